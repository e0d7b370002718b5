/*
 * Saves the current design to a file and exports it as an image, both working from copypanel,
 * which is a rebuilt duplicate of mainpanel. savingpanel and exporttoimage each call pb.Remove and
 * then the instance Make_Copy_Panel, which rebuilds copypanel from mainpanel and runs
 * Normalize_panel on it. Saved records and exported pixels therefore come from that fresh copy,
 * not from the live editing panel. savingpanel turns the page and each child control into
 * serialization records and writes the list with BinaryFormatter. exporttoimage draws copypanel
 * into a bitmap, clips it to the page shape and hands it to the Save_Image dialog, while the
 * fields path, saved, savedonce and bt carry results to the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace Logodesignfinal
{
    public partial class mainform : Form
    {
        /// <summary>
        /// Builds the record list from copypanel and writes it to path. When path is null it asks
        /// for a file first and remembers the choice, so later calls overwrite that same file
        /// without a dialog. Any exception ends up in a message box instead of reaching the menu
        /// handler.
        /// </summary>
        public void savingpanel()
        {
            try
            {
                pb.Remove();

                // copypanel is rebuilt before any record is taken, so the control records below
                // reflect mainpanel's current children rather than whatever copypanel held from an
                // earlier save or export.
                Make_Copy_Panel();

                // The list holds the page record first, then one record per child control in
                // copypanel's control order, and the whole list is serialized as one object.
                List<serialization> databind = new List<serialization>();

                // Page record: most values come from mainpanel, but Width, Height and Location are
                // read from copypanel, as are waterfont, watercolor and waterf, so these reflect
                // the copy after Normalize_panel has run on it.
                databind.Add(new serialization(mainpanel.BackColor, mainpanel.backgroundimage, copypanel.Width, copypanel.Height, copypanel.Location, mainpanel.Controlname, mainpanel.style1, mainpanel.UseGradient, mainpanel.CenterColor, mainpanel.SurroundColor, mainpanel.styleyes, mainpanel.bcimage, mainpanel.Type, mainpanel.GRID, mainpanel.solidbrush, mainpanel.solidcolor, mainpanel.Visible, mainpanel.brightness, mainpanel.contrast, mainpanel.saturation, mainpanel.hue, mainpanel.BackgroundImage, mainpanel.Documentname, mainpanel.Forecolor, mainpanel.Backcolor, mainpanel.Watermark, copypanel.waterfont, copypanel.watercolor, mainpanel.Wmode, mainpanel.wateropacity, mainpanel.txtWaterMark, mainpanel.BorderWidth, mainpanel.BorderColor, mainpanel.BorderStyle1, mainpanel.imagepath, mainpanel.BackgroundImageLayout, mainpanel.Savedname, mainpanel.image1, mainpanel.gridcolor, mainpanel.Gridsize, mainpanel.dashstyle, mainpanel.Originalheight, mainpanel.Originalwidth, copypanel.waterf));

                // Typed locals reused by the loop; each is assigned only inside the branch whose
                // type test passed.
                OrientedTextLabel lb;
                labeltransparent lt;
                Shape shape;
                picturebox1 pic;
                linecontrol lc;
                WordArt wd;
                Signature sg;



                // Controls of any type other than the seven handled here add no record and so are
                // not saved. The tests are separate ifs, not else-if, so each type is checked on
                // its own.
                foreach (Control ctrlelement in copypanel.Controls)
                {


                    if (ctrlelement is Shape)
                    {
                        shape = (Shape)ctrlelement;
                        // Each control kind uses its own serialization constructor overload,
                        // picked by the argument list. The arguments must line up with that
                        // overload's parameters, so adding a saved property means changing both
                        // the call and the constructor.
                        databind.Add(new serialization(shape.Type, shape.UseGradient, shape.CenterColor, shape.SurroundColor, shape.BackColor, shape.Location, shape.Controlname, shape.BackColor, shape.style1, shape.styleyes, shape.bcimage, shape.backgroundimage, shape.Backcolor, shape.Forecolor, shape.BorderStyle1, shape.BorderColor, shape.BorderWidth, shape.Width, shape.Height, shape.BackColor, shape.solidbrush, shape.solidcolor, shape.string1, shape.Opacity, shape.Visible, shape.RotationAngle, shape.ZoomIndex, shape.Locked, shape.TabIndex, shape.Startangle, shape.Sweepangle));
                    }
                    if (ctrlelement is OrientedTextLabel)
                    {
                        lb = (OrientedTextLabel)ctrlelement;
                        databind.Add(new serialization(lb.Text, lb.TextDirection, lb.TextOrientation, lb.RotationAngle, lb.Location, lb.Height, lb.Width, lb.Font, lb.Controlname, lb.ForeColor, lb.UseGradient, lb.CenterColor, lb.SurroundColor, lb.BorderStyle1, lb.BorderColor, lb.BorderWidth, lb.solidbr, lb.solidcolor, lb.Visible, lb.Wraptext, lb.Shrinktext, lb.Usetextgrad, lb.Centercolor1, lb.Surroundcolor1, lb.ZoomIndex, lb.Locked, lb.originalfont, lb.borderneed, lb.TabIndex, lb.alignment));
                    }
                    if (ctrlelement is labeltransparent)
                    {
                        lt = (labeltransparent)ctrlelement;
                        // The labeltransparent record carries the shadow, glow, outline, blur and
                        // colour adjustment values plus originalfont, so all of these are part of
                        // the saved file.
                        databind.Add(new serialization(lt.Text, lt.Updation, lt.RotationAngle, lt.Location, lt.Height, lt.Width, lt.Font, lt.ControlName, lt.ForeColor, lt.XOffset, lt.YOffset, lt.BorderWidth, lt.ShadowColor, lt.BorderColor, lt.GlowColor, lt.Borderneed, lt.OutlineSize, lt.Bluramount, lt.CenterColor, lt.SurroundColor, lt.UseGrad, lt.outlineneeded, lt.drawshadow, lt.glowing, lt.Framing, lt.rotate, lt.OutlineColor, lt.BorderStyle1, lt.Opacity, lt.brightness, lt.contrast, lt.hue, lt.Opacity1, lt.Visible, lt.ZoomIndex, lt.Locked, lt.TabIndex, lt.originalfont));
                    }
                    if (ctrlelement is picturebox1)
                    {
                        pic = (picturebox1)ctrlelement;
                        // Picture records include both the Image and the Imagepath alongside the
                        // colour filter values.
                        databind.Add(new serialization(pic.backgroundImage, pic.BackColor, pic.Width, pic.Height, pic.Location, pic.controlName, pic.BackgroundImageLayout, pic.Image, pic.grayscale, pic.invert, pic.sephia, pic.brightness, pic.contrast, pic.RotationAngle, pic.hue, pic.saturation, pic.Framing, pic.BorderStyle1, pic.BorderColor, pic.BorderWidth, pic.Visible, pic.ZoomIndex, pic.Locked, pic.TabIndex, pic.Opacity, pic.Imagepath));
                    }

                    if (ctrlelement is linecontrol)
                    {
                        lc = (linecontrol)ctrlelement;
                        // Line records take ZoomIndex1 where the other kinds take ZoomIndex.
                        databind.Add(new serialization(lc.Color, lc.Width, lc.Height, lc.Location, lc.Controlname, lc.linewidth, lc.type1, lc.BorderStyle1, lc.startcap, lc.endcap, lc.Opacity, lc.Visible, lc.ZoomIndex1, lc.Locked, lc.TabIndex));
                    }
                    if (ctrlelement is WordArt)
                    {
                        wd = (WordArt)ctrlelement;
                        databind.Add(new serialization(wd.Text, wd.Font, wd.Height, wd.Width, wd.Location, wd.Controlname, wd.solidcolor, wd.solidbrush, wd.Usetextgrad, wd.Centercolor1, wd.Surroundcolor1, wd.styleyes, wd.string1, wd.style1, wd.Forecolor, wd.Backcolor, wd.bcimage, wd.imagepath, wd.backgroundimage, wd.Visible, wd.ZoomIndex, wd.Locked, wd.TabIndex, wd.RotationAngle, wd.originalfont, wd.Wraptext, wd.alignment));
                    }
                    if (ctrlelement is Signature)
                    {
                        sg = (Signature)ctrlelement;
                        // Signature records include Drawnshapes and drawing along with the image,
                        // pencil settings and background colour.
                        databind.Add(new serialization(sg.Height, sg.Width, sg.Location, sg.Controlname, sg.Image, sg.Visible, sg.pencilcolor, sg.pencilwidth, sg.Drawnshapes, sg.ZoomIndex, sg.Locked, sg.TabIndex, sg.Transparent, sg.Imagepath, sg.drawing, sg.bgcolor));
                    }
                }

                // A non-null path means a target file is already known, so it is overwritten
                // without asking.
                if (path != null)
                {
                    // FileMode.Create replaces an existing file of the same name, truncating it to
                    // zero length before the new list is written.
                    Stream stream = File.Open(path, FileMode.Create);

                    BinaryFormatter b_formatter = new BinaryFormatter();
                    // The list is written as a single object graph, so every type reachable from
                    // its records must be serializable. Otherwise Serialize throws and the general
                    // handler below reports it.
                    b_formatter.Serialize(stream, databind);
                    // saved is set only after Serialize returns, so a serialization failure jumps
                    // to the catch blocks with saved unchanged.
                    saved = true;
                    stream.Close();
                    MessageBox.Show("Your Design Log has been saved successfully", Program.SOFTWARE_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // save as
                else
                {
                    // Save-as path: if the user cancels the dialog, nothing is written and path,
                    // saved and savedonce keep their values.
                    SaveFileDialog save = new SaveFileDialog();
                    save.Filter = Program.Log_Filter_Val;
                    if (save.ShowDialog() == DialogResult.OK)
                    {
                        // Storing the chosen name in path makes the next savingpanel call take the
                        // direct branch above; mainpanel.Savedname gets the same name.
                        path = save.FileName;
                        mainpanel.Savedname = save.FileName;
                        Stream stream = File.Open(path, FileMode.Create);

                        BinaryFormatter b_formatter = new BinaryFormatter();
                        b_formatter.Serialize(stream, databind);
                        saved = true;
                        // savedonce is set only in this branch, so it records that a save-as
                        // dialog has completed at least once.
                        savedonce = true;
                        stream.Close();

                        MessageBox.Show("Your Design Log has been saved successfully", Program.SOFTWARE_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }


                }
            }

            catch (IOException)
            {
                // IOException has to be caught before the general Exception handler, because the
                // compiler rejects a derived-type catch placed after its base. Failures from
                // File.Open such as a missing drive or a full disk land here. Access denied raises
                // UnauthorizedAccessException, which is not an IOException, and goes to the
                // handler below.
                MessageBox.Show("Unable to continue saving Design Log." + Environment.NewLine + " " + Environment.NewLine + "Either destination drive is inaccesible or there is no free space available in drive to save Design Log.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any other failure, including one thrown by a serialization constructor or by
                // BinaryFormatter, shows its exception message.
                MessageBox.Show("Unable to save Design Log." + Environment.NewLine + ex.Message, Program.SOFTWARE_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        private void saveDesignLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu entry for Save: saves straight to path when one is set, otherwise asks for a
            // file.
            savingpanel();
        }

      

        private void closeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Calls the form's own lowercase close method, not Form.Close as the handler further
            // down does.
            close();

        }

        

        private void insertImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is set before insertimage runs, so that call sees it as true.
            originalimage = true;
            insertimage();
        }

      

        /// <summary>
        /// Renders copypanel to a bitmap, clips it to the page shape given by mainpanel.Type and
        /// stores the result in bt. Unless export_image_only is set, it then shows bt in the
        /// Save_Image dialog. Nothing happens when mainpanel is hidden, and any exception ends the
        /// export without a message.
        /// </summary>
        private void exporttoimage()
        {
            try
            {
                // bt is cleared first, so after a run it holds a bitmap only if one of the three
                // shape branches ran. A caller using export_image_only reads the result from bt.
                bt = null;
                if (mainpanel.Visible)
                {
                    StringFormat centre = new StringFormat();
                    centre.Alignment = StringAlignment.Center;
                    centre.LineAlignment = StringAlignment.Center;

                    pb.Remove();

                    Make_Copy_Panel();


                    // The bitmap matches copypanel's size and uses 32-bit ARGB, so an alpha
                    // channel is kept; a 400 x 300 page gives a 400 x 300 bitmap.
                    Bitmap bmp = new Bitmap(copypanel.Width, copypanel.Height, PixelFormat.Format32bppArgb);

                    // DrawToBitmap first renders copypanel into the whole bitmap.
                    // Draw_Child_Objects then receives the same panel and bitmap after that
                    // render.
                    copypanel.DrawToBitmap(bmp, new Rectangle(0, 0, copypanel.Width, copypanel.Height));
                    Draw_Child_Objects(copypanel, bmp);

                    // Only Ellipse, Rectangle and RoundedRectangle produce an image here; for any
                    // other Type, bt stays null.
                    if (mainpanel.Type == ShapeType1.Ellipse)
                    {
                        // bt is a new bitmap drawn from bmp at the panel size, so the clipping
                        // below works on bt and leaves bmp as it is.
                        bt = new Bitmap(bmp, copypanel.Width, copypanel.Height);


                        Graphics gs = Graphics.FromImage(bt);


                        gs.SmoothingMode = SmoothingMode.HighQuality;
                        gs.CompositingMode = CompositingMode.SourceOver;
                        gs.CompositingQuality = CompositingQuality.HighQuality;
                        gs.InterpolationMode = InterpolationMode.HighQualityBicubic;


                        // The ellipse spans the whole bitmap: for a 400 x 300 page its bounding
                        // box runs from 0,0 to 400,300. The four corners outside the curve are not
                        // part of the fill.
                        GraphicsPath polygon = new GraphicsPath();
                        polygon.AddEllipse(0, 0, bt.Width, bt.Height);

                        // The brush is created from bt before the Clear call, and the ellipse is
                        // then filled through it.
                        TextureBrush texture = new TextureBrush(bt);

                        // Clearing to white means pixels outside the ellipse come out white in the
                        // export, unlike the Rectangle branch, which clears to transparent.
                        gs.Clear(Color.White);
                        gs.FillPath(texture, polygon);

                        // Draw_Demo_String runs after the fill, so whatever it draws sits on top
                        // of the clipped image; it receives the bitmap's width and height.
                        staticvar.Draw_Demo_String(gs,bt.Width,bt.Height);

                        gs.SmoothingMode = SmoothingMode.HighQuality;
                        gs.CompositingMode = CompositingMode.SourceOver;
                        gs.CompositingQuality = CompositingQuality.HighQuality;
                        gs.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        gs.DrawImage(bt, copypanel.Width, copypanel.Height);
                        // Under Mono, libgdiplus can crash if the finalizer frees these after bt.
                        texture.Dispose();
                        gs.Dispose();

                        

                    }



                    if (mainpanel.Type == ShapeType1.Rectangle)
                    {
                        // Same sequence as the ellipse branch, with a path that covers the whole
                        // bitmap.
                        bt = new Bitmap(bmp, copypanel.Width, copypanel.Height);

                        Graphics gs = Graphics.FromImage(bt);

                        GraphicsPath polygon = new GraphicsPath();
                        if (mainpanel.BorderWidth < 1)
                        {
                            polygon.AddRectangle(new Rectangle(0, 0, bt.Width, bt.Height));
                        }
                        else
                        {
                            polygon.AddRectangle(new Rectangle(0, 0, bt.Width, bt.Height));
                        }

                        TextureBrush texture = new TextureBrush(bt);

                        // Because the path covers every pixel, the clear colour shows only where
                        // the texture itself is transparent. Clearing to Transparent keeps those
                        // pixels transparent instead of turning them white.
                        gs.Clear(Color.Transparent);
                        gs.FillPath(texture, polygon);

                        staticvar.Draw_Demo_String(gs, bt.Width, bt.Height);

                        gs.SmoothingMode = SmoothingMode.HighQuality;
                        gs.CompositingMode = CompositingMode.SourceOver;
                        gs.CompositingQuality = CompositingQuality.HighQuality;
                        gs.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        gs.DrawImage(bt, copypanel.Width, copypanel.Height);
                        texture.Dispose();
                        gs.Dispose();

                    }

                    if (mainpanel.Type == ShapeType1.RoundedRectangle)
                    {
                        bt = new Bitmap(bmp, copypanel.Width, copypanel.Height);

                        Graphics gs = Graphics.FromImage(bt);

                        GraphicsPath polygon = new GraphicsPath();

                        // RoundedRectangle.Create builds the path over the full bitmap, with 20
                        // passed as its last argument.
                        polygon = RoundedRectangle.Create(0, 0, bt.Width, bt.Height, 20);
                        TextureBrush texture = new TextureBrush(bt);

                        // As with the ellipse, the area outside the rounded path is left white.
                        gs.Clear(Color.White);
                        gs.FillPath(texture, polygon);

                        staticvar.Draw_Demo_String(gs, bt.Width, bt.Height);
                        gs.SmoothingMode = SmoothingMode.HighQuality;
                        gs.CompositingMode = CompositingMode.SourceOver;
                        gs.CompositingQuality = CompositingQuality.HighQuality;
                        gs.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        gs.DrawImage(bt, copypanel.Width, copypanel.Height);
                        texture.Dispose();
                        gs.Dispose();
                    }
                    // With export_image_only set, the method stops here and leaves the finished
                    // image in bt for the caller.
                    if (export_image_only) return;
                    // Otherwise bt is given to Save_Image both as the preview image and as
                    // test_img. ShowDialog is modal, so this call returns only once that dialog
                    // closes.
                    Save_Image s = new Save_Image();
                    s.pictureBox1.Image = bt;
                    s.test_img = bt;
                    s.ShowDialog();
                }


            }

            catch (Exception)
            {
            }

        }
        private void saveImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu entry for image export; runs exporttoimage with whatever export_image_only is
            // currently set to.
            exporttoimage();

        }

       

        private void exportToPdfToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Menu entry that starts the PDF export.
            exporttopdf();
        }

        private void eToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Form.Close on this form, unlike the lowercase close() used by the other close menu
            // item.
            Close();
        }

        public void Make_Copy_Panel()
        {
            // Rebuilds the form's own copypanel from mainpanel, then runs Normalize_panel on the
            // result; savingpanel and exporttoimage both call this before reading copypanel.
            Make_Copy_Panel(mainpanel, copypanel);
            Normalize_panel(copypanel);
        }

        /// <summary>
        /// Copies the items and page settings of mainpanel into copypanel. The Template window
        /// passes its own preview and copy panels.
        /// </summary>
        public static void Make_Copy_Panel(mypanel mainpanel, mypanel copypanel)
        {
            // Clearing first stops repeated calls from piling up old copies. copypanel ends up
            // with one new control per handled control in mainpanel, in the same order.
            copypanel.Controls.Clear();

            OrientedTextLabel n1;
            labeltransparent n2;
            Shape temp;
            picturebox1 pbtemp;

           
            linecontrol lctemp;

            WordArt fonttt;
            Signature sg;

            // Each handled type gets a fresh instance whose properties are set one by one from the
            // source; controls of other types are skipped and do not appear in the copy.
            foreach (Control ctrlelement in mainpanel.Controls)
            {
                if (ctrlelement is OrientedTextLabel)
                {
                    // Text labels keep their orientation, direction, gradient, border, wrapping,
                    // shrinking and alignment settings along with position and size.
                    n1 = new OrientedTextLabel();

                    n1.Text = ((OrientedTextLabel)ctrlelement).Text;
                    n1.Font = ((OrientedTextLabel)ctrlelement).Font;
                    n1.RotationAngle = ((OrientedTextLabel)ctrlelement).RotationAngle;
                    n1.TextOrientation = ((OrientedTextLabel)ctrlelement).TextOrientation;
                    n1.TextDirection = ((OrientedTextLabel)ctrlelement).TextDirection;
                    n1.Location = ((OrientedTextLabel)ctrlelement).Location;
                    n1.Width = ((OrientedTextLabel)ctrlelement).Width;
                    n1.Height = ((OrientedTextLabel)ctrlelement).Height;
                    n1.ForeColor = ((OrientedTextLabel)ctrlelement).ForeColor;
                    n1.UseGradient = ((OrientedTextLabel)ctrlelement).UseGradient;
                    n1.CenterColor = ((OrientedTextLabel)ctrlelement).CenterColor;
                    n1.SurroundColor = ((OrientedTextLabel)ctrlelement).SurroundColor;
                    n1.borderneed = ((OrientedTextLabel)ctrlelement).borderneed;
                    n1.BorderStyle1 = ((OrientedTextLabel)ctrlelement).BorderStyle1;
                    n1.BorderColor = ((OrientedTextLabel)ctrlelement).BorderColor;
                    n1.BorderWidth = ((OrientedTextLabel)ctrlelement).BorderWidth;
                    n1.solidbr = ((OrientedTextLabel)ctrlelement).solidbr;
                    n1.solidcolor = ((OrientedTextLabel)ctrlelement).solidcolor;
                    n1.Wraptext = ((OrientedTextLabel)ctrlelement).Wraptext;
                    n1.Shrinktext = ((OrientedTextLabel)ctrlelement).Shrinktext;
                    n1.Usetextgrad = ((OrientedTextLabel)ctrlelement).Usetextgrad;
                    n1.Centercolor1 = ((OrientedTextLabel)ctrlelement).Centercolor1;
                    n1.Surroundcolor1 = ((OrientedTextLabel)ctrlelement).Surroundcolor1;
                    n1.ZoomIndex = ((OrientedTextLabel)ctrlelement).ZoomIndex;
                    n1.originalfont = ((OrientedTextLabel)ctrlelement).originalfont;
                    n1.Locked = ((OrientedTextLabel)ctrlelement).Locked;
                    n1.TabIndex = ((OrientedTextLabel)ctrlelement).TabIndex;
                    n1.alignment = ((OrientedTextLabel)ctrlelement).alignment;
                    // Visible is read from the source control as it stands, so hidden items remain
                    // hidden in the copy.
                    n1.Visible = ctrlelement.Visible;


                    // All properties are set before the control is added, so it joins copypanel
                    // already in its final state.
                    copypanel.Controls.Add(n1);

                }

                if (ctrlelement is labeltransparent)
                {
                    // These labels carry shadow, glow, outline, blur, opacity and colour
                    // adjustment settings, all copied here.
                    n2 = new labeltransparent();

                    n2.Text = ((labeltransparent)ctrlelement).Text;
                    n2.Font = ((labeltransparent)ctrlelement).Font;
                    n2.RotationAngle = ((labeltransparent)ctrlelement).RotationAngle;
                    n2.Updation = ((labeltransparent)ctrlelement).Updation;

                    n2.CenterColor = ((labeltransparent)ctrlelement).CenterColor;
                    n2.SurroundColor = ((labeltransparent)ctrlelement).SurroundColor;
                    n2.UseGrad = ((labeltransparent)ctrlelement).UseGrad;

                    n2.Height = ((labeltransparent)ctrlelement).Height;
                    n2.Width = ((labeltransparent)ctrlelement).Width;
                    n2.Location = ((labeltransparent)ctrlelement).Location;

                    n2.ForeColor = ((labeltransparent)ctrlelement).ForeColor;
                    n2.Bluramount = ((labeltransparent)ctrlelement).Bluramount;
                    n2.BorderStyle1 = ((labeltransparent)ctrlelement).BorderStyle1;
                    n2.BorderColor = ((labeltransparent)ctrlelement).BorderColor;
                    n2.Borderneed = ((labeltransparent)ctrlelement).Borderneed;
                    n2.Framing = ((labeltransparent)ctrlelement).Framing;

                    n2.BorderWidth = ((labeltransparent)ctrlelement).BorderWidth;
                    n2.GlowColor = ((labeltransparent)ctrlelement).GlowColor;

                    n2.OutlineColor = ((labeltransparent)ctrlelement).OutlineColor;
                    n2.OutlineSize = ((labeltransparent)ctrlelement).OutlineSize;

                    n2.XOffset = ((labeltransparent)ctrlelement).XOffset;
                    n2.YOffset = ((labeltransparent)ctrlelement).YOffset;

                    n2.outlineneeded = ((labeltransparent)ctrlelement).outlineneeded;
                    n2.drawshadow = ((labeltransparent)ctrlelement).drawshadow;
                    n2.glowing = ((labeltransparent)ctrlelement).glowing;

                    n2.ShadowColor = ((labeltransparent)ctrlelement).ShadowColor;
                    n2.rotate = ((labeltransparent)ctrlelement).rotate;

                    n2.Opacity = ((labeltransparent)ctrlelement).Opacity;
                    n2.brightness = ((labeltransparent)ctrlelement).brightness;
                    n2.contrast = ((labeltransparent)ctrlelement).contrast;
                    n2.hue = ((labeltransparent)ctrlelement).hue;
                    n2.Opacity1 = ((labeltransparent)ctrlelement).Opacity1;
                    n2.ZoomIndex = ((labeltransparent)ctrlelement).ZoomIndex;
                    n2.Locked = ((labeltransparent)ctrlelement).Locked;
                    n2.TabIndex = ((labeltransparent)ctrlelement).TabIndex;
                    n2.originalfont = ((labeltransparent)ctrlelement).originalfont;
                    n2.Visible = ctrlelement.Visible;
                    // widhgh is taken from originalfont's size when one is set, otherwise from the
                    // current font, truncated to int: a size of 12.75 gives 12.
                    if (n2.originalfont != null)
                        n2.widhgh = (int)((labeltransparent)ctrlelement).originalfont.Size;
                    else
                        n2.widhgh = (int)n2.Font.Size;


                    copypanel.Controls.Add(n2);
                }

               
               if (ctrlelement is Shape)
                {

                    // Shapes copy geometry, fill, gradient, border, opacity and rotation, plus the
                    // Startangle and Sweepangle values.
                    temp = new Shape();

                    temp.Type = ((Shape)ctrlelement).Type;
                    temp.SurroundColor = ((Shape)ctrlelement).SurroundColor;
                    temp.CenterColor = ((Shape)ctrlelement).CenterColor;
                    temp.UseGradient = ((Shape)ctrlelement).UseGradient;
                    temp.Location = ((Shape)ctrlelement).Location;
                    temp.Height = ((Shape)ctrlelement).Height;
                    temp.Width = ((Shape)ctrlelement).Width;
                    temp.BackColor = ((Shape)ctrlelement).BackColor;

                    temp.Forecolor = ((Shape)ctrlelement).Forecolor;
                    temp.Backcolor = ((Shape)ctrlelement).Backcolor;
                    temp.solidbrush = ((Shape)ctrlelement).solidbrush;
                    temp.solidcolor = ((Shape)ctrlelement).solidcolor;
                    temp.styleyes = ((Shape)ctrlelement).styleyes;
                    temp.bcimage = ((Shape)ctrlelement).bcimage;
                    temp.solidcolor = ((Shape)ctrlelement).solidcolor;
                    temp.backgroundimage = ((Shape)ctrlelement).backgroundimage;
                    temp.string1 = ((Shape)ctrlelement).string1;
                    temp.style1 = ((Shape)ctrlelement).style1;
                    temp.string1 = ((Shape)ctrlelement).string1;
                    temp.BorderStyle1 = ((Shape)ctrlelement).BorderStyle1;
                    temp.BorderWidth = ((Shape)ctrlelement).BorderWidth;
                    temp.BorderColor = ((Shape)ctrlelement).BorderColor;
                    temp.Opacity = ((Shape)ctrlelement).Opacity;
                    temp.RotationAngle = ((Shape)ctrlelement).RotationAngle;
                    temp.ZoomIndex=((Shape)ctrlelement).ZoomIndex;
                    temp.Locked=((Shape)ctrlelement).Locked;
                    temp.TabIndex = ((Shape)ctrlelement).TabIndex;
              
                    temp.Startangle = ((Shape)ctrlelement).Startangle;
                    temp.Sweepangle = ((Shape)ctrlelement).Sweepangle;
                    temp.Visible = ctrlelement.Visible;
                    copypanel.Controls.Add(temp);

                }
                if (ctrlelement is picturebox1)
                {
                    // Picture items keep their image, image path, colour filters (grayscale,
                    // invert, sephia, brightness, contrast, hue, saturation), frame and border.
                    pbtemp = new picturebox1();
                    pbtemp.backgroundImage = ((picturebox1)ctrlelement).backgroundImage;
                    pbtemp.BackgroundImageLayout = ((picturebox1)ctrlelement).BackgroundImageLayout;
                    pbtemp.BackColor = ((picturebox1)ctrlelement).BackColor;
                    pbtemp.Width = ((picturebox1)ctrlelement).Width;
                    pbtemp.Height = ((picturebox1)ctrlelement).Height;
                    pbtemp.Image = ((picturebox1)ctrlelement).Image;
                    pbtemp.Location = ((picturebox1)ctrlelement).Location;
                    pbtemp.grayscale = ((picturebox1)ctrlelement).grayscale;
                    pbtemp.invert = ((picturebox1)ctrlelement).invert;
                    pbtemp.sephia = ((picturebox1)ctrlelement).sephia;
                    pbtemp.brightness = ((picturebox1)ctrlelement).brightness;
                    pbtemp.contrast = ((picturebox1)ctrlelement).contrast;
                    pbtemp.RotationAngle = ((picturebox1)ctrlelement).RotationAngle;
                    pbtemp.hue = ((picturebox1)ctrlelement).hue;
                    pbtemp.saturation = ((picturebox1)ctrlelement).saturation;
                    pbtemp.Framing = ((picturebox1)ctrlelement).Framing;
                    pbtemp.BorderStyle1 = ((picturebox1)ctrlelement).BorderStyle1;
                    pbtemp.BorderWidth = ((picturebox1)ctrlelement).BorderWidth;
                    pbtemp.BorderColor = ((picturebox1)ctrlelement).BorderColor;
                    pbtemp.ZoomIndex = ((picturebox1)ctrlelement).ZoomIndex;
                    pbtemp.Locked = ((picturebox1)ctrlelement).Locked;
                    pbtemp.TabIndex = ((picturebox1)ctrlelement).TabIndex;
                    pbtemp.Opacity = ((picturebox1)ctrlelement).Opacity;
                    pbtemp.Imagepath = ((picturebox1)ctrlelement).Imagepath;
                    pbtemp.Visible = ctrlelement.Visible;

                    copypanel.Controls.Add(pbtemp);


                }

                if (ctrlelement is linecontrol)
                {
                    // Lines keep colour, width, type1, start and end caps and opacity; their zoom
                    // value is copied through ZoomIndex1.
                    lctemp = new linecontrol();

                    lctemp.Color = ((linecontrol)ctrlelement).Color;
                    lctemp.Controlname = ((linecontrol)ctrlelement).Controlname;
                    lctemp.Width = ((linecontrol)ctrlelement).Width;
                    lctemp.Height = ((linecontrol)ctrlelement).Height;
                    lctemp.Location = ((linecontrol)ctrlelement).Location;
                    lctemp.type1 = ((linecontrol)ctrlelement).type1;
                    lctemp.linewidth = ((linecontrol)ctrlelement).linewidth;
                    lctemp.BorderStyle1 = ((linecontrol)ctrlelement).BorderStyle1;
                    lctemp.startcap = ((linecontrol)ctrlelement).startcap;
                    lctemp.endcap = ((linecontrol)ctrlelement).endcap;
                    lctemp.Opacity=((linecontrol)ctrlelement).Opacity;
                    lctemp.ZoomIndex1 = ((linecontrol)ctrlelement).ZoomIndex1;
                    lctemp.Locked = ((linecontrol)ctrlelement).Locked;
                    lctemp.TabIndex = ((linecontrol)ctrlelement).TabIndex;
                    lctemp.Visible = ctrlelement.Visible;


                    copypanel.Controls.Add(lctemp);
                }
                if (ctrlelement is WordArt)
                {
                    // WordArt copies text, font, fill style, gradient, background image fields,
                    // wrapping, alignment and rotation.
                    fonttt = new WordArt();

                    fonttt.Text = ((WordArt)ctrlelement).Text;
                    fonttt.Font = ((WordArt)ctrlelement).Font;
                    fonttt.Height = ((WordArt)ctrlelement).Height;
                    fonttt.Width = ((WordArt)ctrlelement).Width;
                    fonttt.Location = ((WordArt)ctrlelement).Location;
                    fonttt.Controlname = ((WordArt)ctrlelement).Controlname;
                    fonttt.solidcolor = ((WordArt)ctrlelement).solidcolor;
                    fonttt.solidbrush = ((WordArt)ctrlelement).solidbrush;
                    fonttt.Usetextgrad = ((WordArt)ctrlelement).Usetextgrad;
                    fonttt.Centercolor1 = ((WordArt)ctrlelement).Centercolor1;
                    fonttt.Surroundcolor1 = ((WordArt)ctrlelement).Surroundcolor1;
                    fonttt.styleyes = ((WordArt)ctrlelement).styleyes;
                    fonttt.string1 = ((WordArt)ctrlelement).string1;
                    fonttt.style1 = ((WordArt)ctrlelement).style1;
                    fonttt.Forecolor = ((WordArt)ctrlelement).Forecolor;
                    fonttt.Backcolor = ((WordArt)ctrlelement).Backcolor;
                    fonttt.bcimage = ((WordArt)ctrlelement).bcimage;
                    fonttt.backgroundimage = ((WordArt)ctrlelement).backgroundimage;
                    fonttt.Visible = ((WordArt)ctrlelement).Visible;

                    fonttt.ZoomIndex=((WordArt)ctrlelement).ZoomIndex;
                    fonttt.Locked = ((WordArt)ctrlelement).Locked;
                    fonttt.TabIndex = ((WordArt)ctrlelement).TabIndex;
                    fonttt.RotationAngle = ((WordArt)ctrlelement).RotationAngle;
                    fonttt.originalfont = ((WordArt)ctrlelement).originalfont;
                    fonttt.Wraptext = ((WordArt)ctrlelement).Wraptext;
                    fonttt.alignment = ((WordArt)ctrlelement).alignment;
                    fonttt.imagepath = ((WordArt)ctrlelement).imagepath;

                    
                    
                    copypanel.Controls.Add(fonttt);

                }
                if (ctrlelement is Signature)
                {
                    // Signatures copy their image, pencil colour and width, Drawnshapes, drawing,
                    // background colour and Transparent flag.
                    sg = new Signature();


                    sg.Height = ((Signature)ctrlelement).Height;
                    sg.Width = ((Signature)ctrlelement).Width;
                    sg.Location = ((Signature)ctrlelement).Location;
                    sg.Controlname = ((Signature)ctrlelement).Controlname;
                    sg.Image = ((Signature)ctrlelement).Image;
                    sg.Visible = ((Signature)ctrlelement).Visible;
                    sg.pencilcolor = ((Signature)ctrlelement).pencilcolor;
                    sg.pencilwidth = ((Signature)ctrlelement).pencilwidth;
                    sg.Drawnshapes = ((Signature)ctrlelement).Drawnshapes;
                    sg.ZoomIndex = ((Signature)ctrlelement).ZoomIndex;
                    sg.Locked = ((Signature)ctrlelement).Locked;
                    sg.TabIndex = ((Signature)ctrlelement).TabIndex;
                    sg.bgcolor = ((Signature)ctrlelement).bgcolor;
                    sg.Transparent = ((Signature)ctrlelement).Transparent;
                    sg.Imagepath = ((Signature)ctrlelement).Imagepath;
                    sg.drawing = ((Signature)ctrlelement).drawing;
                    copypanel.Controls.Add(sg);

                }

            }

            // After the children, the watermark settings are copied, so copypanel carries the same
            // watermark text, opacity, colour, font and mode as mainpanel.
            copypanel.Watermark = mainpanel.Watermark;
            copypanel.txtWaterMark = mainpanel.txtWaterMark;
            copypanel.wateropacity = mainpanel.wateropacity;
            copypanel.watercolor = mainpanel.watercolor;
            copypanel.waterfont = mainpanel.waterfont;
            copypanel.waterf = mainpanel.waterf;
            copypanel.Wmode = mainpanel.Wmode;


            // Page fill, border, shape Type, grid and background settings follow. The copy's Width
            // and Height are set here too, after its children have been added.
            copypanel.Forecolor = mainpanel.Forecolor;
            copypanel.Backcolor = mainpanel.Backcolor;
            copypanel.BackColor = mainpanel.BackColor;
            copypanel.style1 = mainpanel.style1;
            copypanel.UseGradient = mainpanel.UseGradient;
            copypanel.solidbrush = mainpanel.solidbrush;
            copypanel.bcimage = mainpanel.bcimage;
            copypanel.style1 = mainpanel.style1;
            copypanel.styleyes = mainpanel.styleyes;
            copypanel.string1 = mainpanel.string1;
            copypanel.CenterColor = mainpanel.CenterColor;
            copypanel.SurroundColor = mainpanel.SurroundColor;
            copypanel.BackgroundImage = mainpanel.BackgroundImage;
            copypanel.BackgroundImageLayout = mainpanel.BackgroundImageLayout;
            copypanel.BorderWidth = mainpanel.BorderWidth;
            copypanel.BorderColor = mainpanel.BorderColor;
            copypanel.BorderStyle1 = mainpanel.BorderStyle1;
            // Type is the value exporttoimage switches on, reading it from mainpanel, which holds
            // the same value as this copy.
            copypanel.Type = mainpanel.Type;
            copypanel.Width = mainpanel.Width;
            copypanel.Height = mainpanel.Height;
            copypanel.GRID = mainpanel.GRID;
            copypanel.gridcolor = mainpanel.gridcolor;
            copypanel.Gridsize = mainpanel.Gridsize;
            copypanel.solidcolor = mainpanel.solidcolor;
            copypanel.image1 = mainpanel.image1;
            copypanel.imagepath = mainpanel.imagepath;
            copypanel.dashstyle = mainpanel.dashstyle;

            // Invalidate queues a repaint of copypanel so it draws with the copied settings.
            copypanel.Invalidate();
        }
    }
}
