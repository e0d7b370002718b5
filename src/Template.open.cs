/*
 * Turns the design chosen in the Template dialog into the main window's current document. A canvas
 * source is flattened into a list of serialization entries, the page first and then one per
 * supported child control. That list is written to temptmp.dlc with BinaryFormatter and rebuilt by
 * mainform.staticvar.open(). A stock or custom template goes to open() directly. Every route then
 * leaves the main window alike: empty undo history, page size in the numeric boxes and print size,
 * name Document1, zoom re-applied, rulers shown, dialog closed.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using iTextSharp.text.pdf;
namespace Logodesignfinal
{
    public partial class Template : System.Windows.Forms.Form
        {
          /// <summary>
          /// Works entirely through the single mainform.staticvar instance, changing its mainpanel,
          /// undo list, toolbar and numeric boxes directly; nothing is returned. The two catch
          /// blocks wrap the whole body. An IOException from any step, including one that escapes
          /// open(), shows the disk-space message, and any other exception shows its own text. A
          /// failure after this.Hide() leaves the dialog hidden, since neither handler shows it
          /// again.
          /// </summary>
          private void button2_Click(object sender, System.EventArgs e)
                {
                    try
                    {

                        // The zoom combo is set to its fourth entry before anything is read, so
                        // the preview and the main canvas work from the same zoom setting while
                        // the page is copied and reloaded.
                        if (mainform.staticvar.toolStripComboBox_ZOOM.SelectedIndex != 3)
                        {
                            // Assigning a different index raises SelectedIndexChanged on the
                            // combo. Whatever the main window does on a zoom change therefore runs
                            // now, on the old design, before anything is cleared.
                            mainform.staticvar.toolStripComboBox_ZOOM.SelectedIndex = 3;
                        }
                        // Exactly one of three sources is applied: the preview canvas in panel1,
                        // the canvas in panel3, or a stock or custom template when
                        // panel_Def_templates is visible. The first two branches write the canvas
                        // to a temporary file and load it back through the same open() used for
                        // saved documents, so both routes rebuild the canvas in the same way.
                        if (this.panel1.Visible == true)
                        {
                            // make_copy fills copypanel, and everything below reads from
                            // copypanel, not from the visible preview. It must run before
                            // resizepanelagain and before any properties are read.
                            make_copy();

                            // srlz lives only in this branch. Once it is serialised, open() sees
                            // nothing but the file, so every value the main canvas needs must be
                            // inside an entry.
                            List<serialization> srlz = new List<serialization>();

                            // The copy is resized before its properties are captured, so the page
                            // entry records mainwidth and mainheight after the resize. Capturing
                            // first would save the page at the preview size.
                            resizepanelagain(copypanel);


                            // The first list entry always describes the page itself: background,
                            // gradient, grid, watermark, border and original size. Every entry
                            // after it is one child control, so the page entry must stay at index
                            // 0.
                            srlz.Add(new serialization(copypanel.BackColor, copypanel.BackgroundImage, mainwidth, mainheight, loc,
                            copypanel.Controlname, copypanel.style1, copypanel.UseGradient, copypanel.CenterColor,
                            copypanel.SurroundColor, copypanel.styleyes, copypanel.bcimage, copypanel.Type, copypanel.GRID,
                            copypanel.solidbrush, copypanel.solidcolor, copypanel.Visible, copypanel.brightness, copypanel.contrast,
                            copypanel.saturation, copypanel.hue, copypanel.BackgroundImage, copypanel.Documentname, copypanel.Forecolor,
                            copypanel.Backcolor, copypanel.Watermark, this.waterfont, copypanel.watercolor, copypanel.Wmode, copypanel.wateropacity, copypanel.txtWaterMark,
                            copypanel.BorderWidth, copypanel.BorderColor, copypanel.BorderStyle1, copypanel.imagepath, copypanel.BackgroundImageLayout, copypanel.Savedname,
                             copypanel.image1, copypanel.gridcolor, copypanel.Gridsize, copypanel.dashstyle, copypanel.Originalheight,
                            copypanel.Originalwidth, waterfont));

                            // Children are saved in the order of the Controls collection, which is
                            // the stacking order, so the rebuilt canvas layers them the same way.
                            // A child that matches none of the types below is not written and does
                            // not come back.
                            foreach (var variable in copypanel.Controls)
                            {
                                // The cast cannot fail, since a Controls collection holds only
                                // Control objects.
                                Control c = (Control)variable;
                                // These checks are separate ifs, not else-ifs. A control that
                                // passes more than one type test is added once for each test it
                                // passes.
                                if (c is Shape)
                                {
                                    // sh.BackColor fills three separate parameters of this
                                    // overload, so all three receive the same colour. Startangle
                                    // and Sweepangle close the list, after Locked and TabIndex.
                                    Shape sh = (Shape)c;
                                    // This constructor overload is chosen by its argument list.
                                    // Its order and types must match what open() expects when the
                                    // entry is read back, so fields cannot be reordered here
                                    // alone.
                                    srlz.Add(new serialization(sh.Type, sh.UseGradient, sh.CenterColor, sh.SurroundColor,
                                    sh.BackColor, sh.Location, sh.Controlname, sh.BackColor, sh.style1, sh.styleyes,
                                    sh.bcimage, sh.backgroundimage, sh.Backcolor, sh.Forecolor, sh.BorderStyle1,
                                    sh.BorderColor, sh.BorderWidth, sh.Width, sh.Height, sh.BackColor, sh.solidbrush, sh.solidcolor,
                                    sh.string1, sh.Opacity, sh.Visible, sh.RotationAngle, sh.ZoomIndex, sh.Locked, sh.TabIndex,
                                    sh.Startangle, sh.Sweepangle));

                                }
                                // Like the labeltransparent and WordArt entries, this one starts
                                // with a string. C# picks the overload from the types and count of
                                // all the arguments, so these entries are told apart only by what
                                // follows the text. A change that made two argument lists match
                                // would make the call ambiguous or bind it to another constructor.
                                if (c is OrientedTextLabel)
                                {
                                    OrientedTextLabel ot = (OrientedTextLabel)c;
                                    // originalfont is stored next to Font, so the loaded label
                                    // keeps its unscaled font as well as the one shown at the
                                    // current zoom.
                                    srlz.Add(new serialization(ot.Text, ot.TextDirection, ot.TextOrientation, ot.RotationAngle, ot.Location, ot.Height, ot.Width,
                                    ot.Font, ot.Controlname, ot.ForeColor, ot.UseGradient, ot.CenterColor, ot.SurroundColor,
                                    ot.BorderStyle1, ot.BorderColor, ot.BorderWidth, ot.solidbr, ot.solidcolor, ot.Visible,
                                    ot.Wraptext, ot.Shrinktext, ot.Usetextgrad, ot.Centercolor1, ot.Surroundcolor1, ot.ZoomIndex, ot.Locked, ot.originalfont, ot.borderneed,
                                    ot.TabIndex,ot.alignment));
                                }
                                // Because the type tests are independent, their order decides only
                                // the order in which one control's entries are appended, never
                                // whether an entry is made.
                                if (c is labeltransparent)
                                {
                                    labeltransparent lt = (labeltransparent)c;
                                    // This argument list has to keep its exact order and count,
                                    // because the overload picked and the meaning of each position
                                    // depend on it. That includes the second Opacity argument.
                                    srlz.Add(new serialization(lt.Text, lt.Updation, lt.RotationAngle, lt.Location, lt.Height, lt.Width,
                                    lt.Font, lt.ControlName, lt.ForeColor, lt.XOffset, lt.YOffset, lt.BorderWidth, lt.ShadowColor,
                                    lt.BorderColor, lt.GlowColor, lt.Borderneed, lt.OutlineSize, lt.Bluramount, lt.CenterColor, lt.SurroundColor, lt.UseGrad, lt.outlineneeded,
                                    lt.drawshadow, lt.glowing, lt.Framing, lt.rotate, lt.OutlineColor, lt.BorderStyle1, lt.Opacity, lt.brightness, lt.contrast, lt.hue, lt.Opacity, lt.Visible,
                                    lt.ZoomIndex, lt.Locked, lt.TabIndex, lt.originalfont));
                                }
                                // The picture entry stores grayscale, invert, sephia, brightness,
                                // contrast, hue and saturation as values of their own, each in a
                                // fixed parameter position, next to both Image and
                                // backgroundImage.
                                if (c is picturebox1)
                                {
                                    picturebox1 pb1 = (picturebox1)c;
                                    // Imagepath is saved next to the Image itself, so the loaded
                                    // picture keeps the file it came from.
                                    srlz.Add(new serialization(pb1.backgroundImage, pb1.BackColor, pb1.Width, pb1.Height, pb1.Location,
                                    pb1.controlName, pb1.BackgroundImageLayout, pb1.Image, pb1.grayscale, pb1.invert, pb1.sephia, pb1.brightness,
                                    pb1.contrast, pb1.RotationAngle, pb1.hue, pb1.saturation, pb1.Framing, pb1.BorderStyle1, pb1.BorderColor, pb1.BorderWidth, pb1.Visible, pb1.ZoomIndex, pb1.Locked, pb1.TabIndex
                                    , pb1.Opacity, pb1.Imagepath));
                                }
                                // For a line, Color, linewidth, type1, the two caps, BorderStyle1
                                // and Opacity are the only appearance values written. Width,
                                // Height and Location give its extent.
                                if (c is linecontrol)
                                {
                                    linecontrol li = (linecontrol)c;
                                    // Line controls expose ZoomIndex1, not ZoomIndex, and this
                                    // overload takes that property.
                                    srlz.Add(new serialization(li.Color, li.Width, li.Height, li.Location, li.Controlname,
                                    li.linewidth, li.type1, li.BorderStyle1, li.startcap, li.endcap, li.Opacity, li.Visible,li.ZoomIndex1, li.Locked, li.TabIndex));
                                }
                                if (c is WordArt)
                                {
                                    WordArt wa = (WordArt)c;
                                    // Wraptext and alignment come last here, after originalfont,
                                    // while the OrientedTextLabel entry has Wraptext in the
                                    // middle. Each overload fixes its own order, so positions
                                    // cannot be copied from one call to another.
                                    srlz.Add(new serialization(wa.Text, wa.Font, wa.Height, wa.Width, wa.Location,
                                    wa.Controlname, wa.solidcolor, wa.solidbrush, wa.Usetextgrad, wa.Centercolor1,
                                    wa.Surroundcolor1, wa.styleyes, wa.string1, wa.style1, wa.Forecolor, wa.Backcolor, wa.bcimage,
                                    wa.imagepath, wa.backgroundimage, wa.Visible,wa.ZoomIndex, wa.Locked, wa.TabIndex, wa.RotationAngle,wa.originalfont
                                    , wa.Wraptext,wa.alignment));
                                }
                                // Height comes before Width for Signature, as for both label types
                                // and WordArt, whereas Shape, picturebox1 and linecontrol pass
                                // Width first. Both are int, so swapping them in one call would
                                // compile and store each size in the other's place.
                                if (c is Signature)
                                {
                                    Signature sig = (Signature)c;
                                    // Both the drawn strokes (Drawnshapes) and the rendered Image
                                    // are saved, so the signature can be drawn again or shown as
                                    // it is.
                                    srlz.Add(new serialization(sig.Height, sig.Width, sig.Location,
                                    sig.Controlname, sig.Image, sig.Visible, sig.pencilcolor, sig.pencilwidth, sig.Drawnshapes, sig.ZoomIndex, sig.Locked,
                                    sig.TabIndex, sig.Transparent, sig.Imagepath, sig.drawing, sig.bgcolor));
                                }
                            }


                            // The temporary file sits in the folder of the running assembly, so it
                            // needs write access there. A failure to open it surfaces as an
                            // IOException and reaches the disk-space message at the bottom.
                            string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                            // filename here and filepath further down are built the same way from
                            // exebase, so the writer and open() use one path.
                            string filename = System.IO.Path.Combine(exebase, "temptmp.dlc");
                            // FileMode.Create truncates any temptmp.dlc left from an earlier run,
                            // so stale content is never read back.
                            Stream str = File.Open(filename, FileMode.Create);
                            // BinaryFormatter walks every object reachable from srlz, so every
                            // value put into a serialization entry, images and fonts included,
                            // must be of a serialisable type. If one is not, Serialize throws
                            // SerializationException. That is not an IOException, so the general
                            // catch shows only its message.
                            BinaryFormatter bf = new BinaryFormatter();
                            bf.Serialize(str, srlz);
                            // The stream is closed before open() reads the same path. Leaving it
                            // open would keep a handle on the file while it is read and again when
                            // it is deleted.
                            str.Close();



                            // The dialog is hidden before the main canvas is rebuilt, so the
                            // rebuild happens on the main window. The dialog is closed at the end
                            // of the branch.
                            this.Hide();
                            // The main canvas is cleared first so the loaded controls are not
                            // added on top of the old design.
                            mainform.staticvar.clearingpanel();
                            string filepath = System.IO.Path.Combine(exebase, "temptmp.dlc");
                            // open() rebuilds mainpanel from the list that was just written. The
                            // page entry sets the Originalwidth and Originalheight values read a
                            // few lines down.
                            mainform.staticvar.open(filepath);
                            // FileInfo.Delete does nothing when the file no longer exists. It
                            // throws IOException when the file is still in use, and that exception
                            // reaches the disk-space message at the bottom.
                            FileInfo f = new FileInfo(filepath);
                            // The file is deleted only after open() has returned. Deleting it
                            // earlier would leave nothing to load.
                            f.Delete();
                            // The canvas now holds a new design, so undo history from the previous
                            // one is dropped, and the undo and redo buttons and menu items are
                            // turned off to match the empty list.
                            mainform.staticvar.Undolist.Clear();
                            mainform.staticvar.toolStripButton_UNDO.Enabled = false;
                            mainform.staticvar.toolStripButton_REDO.Enabled = false;
                            mainform.staticvar.undoToolStripMenuItem.Enabled = false;
                            mainform.staticvar.redoToolStripMenuItem.Enabled = false;
                            // Resetting addedcontrol and the cursor leaves no tool from the
                            // previous document armed on the new canvas.
                            mainform.staticvar.addedcontrol = false;
                            mainform.staticvar.mainpanel.Cursor = Cursors.Default;
                            // NumericUpDown.Value throws ArgumentOutOfRangeException when the
                            // value is outside its Minimum..Maximum range. In that case the catch
                            // writes a fixed size to both the controls and the print size. The
                            // print values in the try are set after the control values, so a throw
                            // leaves them to the catch.
                            try
                            {
                                // numericUpDown4 takes the width and numericUpDown3 the height,
                                // the same pairing the fallback in the catch uses.
                                mainform.staticvar.numericUpDown4.Value = mainform.staticvar.mainpanel.Originalwidth;
                                // Example: the width is accepted but the height is out of range.
                                // numericUpDown4 already shows the loaded width when this line
                                // throws, and the catch then overwrites it with 320, so both boxes
                                // end on the fallback together.
                                mainform.staticvar.numericUpDown3.Value = mainform.staticvar.mainpanel.Originalheight;
                                // Casting to double cannot throw, so once both boxes have accepted
                                // their values these two lines always complete.
                                mainform.staticvar.printheight = (double)(mainform.staticvar.mainpanel.Originalheight);
                                mainform.staticvar.printwidth = (double)(mainform.staticvar.mainpanel.Originalwidth);
                            }
                            catch
                            {
                                // The fallback keeps the print size and the two numeric boxes in
                                // agreement: height 450, width 320.
                                mainform.staticvar.printheight = 450;
                                mainform.staticvar.printwidth = 320;
                                // If 320 is itself outside numericUpDown4's range, this assignment
                                // throws from inside the catch. The outer handler then shows that
                                // exception's message and every step after this block is skipped,
                                // leaving printheight and printwidth at 450 and 320.
                                mainform.staticvar.numericUpDown4.Value = 320;
                                mainform.staticvar.numericUpDown3.Value = 450;

                            }

                            // panelw and panelh record the canvas size as it is after loading, not
                            // the page size held in Originalwidth and Originalheight.
                            mainform.staticvar.panelw = mainform.staticvar.mainpanel.Width;
                            mainform.staticvar.panelh = mainform.staticvar.mainpanel.Height;


                            mainform.staticvar.enablebuttons();
                            // A document built from a template counts as unsaved, even though
                            // nothing has been edited yet.
                            mainform.staticvar.saved = false;
                            // The name box and the panel's Documentname are both reset, so the new
                            // design never carries the name of the template or the temporary file.
                            mainform.staticvar.textBox6.Text = "Document1";
                            mainform.staticvar.mainpanel.Documentname = "Document1";
                            // Setting the index to -1 first makes the following assignment of 3 a
                            // real change. SelectedIndexChanged then fires and the zoom is applied
                            // to the new controls even when the combo already showed entry 3.
                            mainform.staticvar.toolStripComboBox_ZOOM.SelectedIndex = -1;
                            mainform.staticvar.toolStripComboBox_ZOOM.SelectedIndex = 3;

                            // setting rulers
                            mainform.staticvar.r1.Visible = true;
                            // The rulers r1 and r2 are shown whatever their state was before, so a
                            // loaded design always opens with rulers visible.
                            mainform.staticvar.r2.Visible = true;
                            // The preview controls in the dialog are removed once their design has
                            // been moved to the main canvas.
                            flowLayoutPanel1.Controls.Clear();
                            // Close does not end the method: execution continues past this if/else
                            // to the panel_Def_templates check.
                            this.Close();
                        }
                        else if (this.panel3.Visible == true)
                        {
                            // This branch serialises mypanel4 directly, with no copy and no
                            // resize. The page entry takes mypanel4.Width and Height as they are,
                            // and takes borderwidth and bordercolor from fields of this dialog
                            // instead of the panel.
                            List<serialization> srlz = new List<serialization>();

                            // In this page entry the middle watermark-font argument is
                            // mypanel4.waterfont and the last is this dialog's waterfont; the
                            // preview branch passes the dialog's field in both places. The second
                            // argument is mypanel4.backgroundimage, lower case, where the preview
                            // branch passes BackgroundImage. Both spellings are used as they
                            // stand.
                            srlz.Add(new serialization(mypanel4.BackColor, mypanel4.backgroundimage, mypanel4.Width, mypanel4.Height, loc, mypanel4.Controlname,
                            mypanel4.style1, mypanel4.UseGradient, mypanel4.CenterColor, mypanel4.SurroundColor, mypanel4.styleyes, mypanel4.bcimage,
                            mypanel4.Type, mypanel4.GRID, mypanel4.solidbrush, mypanel4.solidcolor, mypanel4.Visible, mypanel4.brightness, mypanel4.contrast, mypanel4.saturation, mypanel4.hue,
                            mypanel4.BackgroundImage, mypanel4.Documentname, mypanel4.Forecolor, mypanel4.Backcolor, mypanel4.Watermark, mypanel4.waterfont, mypanel4.watercolor,
                            mypanel4.Wmode, mypanel4.wateropacity, mypanel4.txtWaterMark, borderwidth, bordercolor, mypanel4.BorderStyle1,
                            mypanel4.imagepath, mypanel4.BackgroundImageLayout, mypanel4.Savedname, mypanel4.image1, mypanel4.gridcolor, mypanel4.Gridsize, mypanel4.dashstyle,
                            mypanel4.Originalheight, mypanel4.Originalwidth, waterfont));
                            // Same rule as for the preview canvas: only the listed control types
                            // are written, in stacking order, and each type check stands alone.
                            foreach (var variable in mypanel4.Controls)
                            {
                                Control c = (Control)variable;
                                // Each type test and constructor call in this loop matches the
                                // preview loop argument for argument. A change to what one control
                                // type writes has to be made in both loops to keep the two routes
                                // alike.
                                if (c is Shape)
                                {
                                    Shape sh = (Shape)c;
                                    // This call is identical to the preview loop's Shape call,
                                    // including the three sh.BackColor positions and the closing
                                    // Startangle and Sweepangle.
                                    srlz.Add(new serialization(sh.Type, sh.UseGradient, sh.CenterColor, sh.SurroundColor,
                                    sh.BackColor, sh.Location, sh.Controlname, sh.BackColor, sh.style1, sh.styleyes,
                                    sh.bcimage, sh.backgroundimage, sh.Backcolor, sh.Forecolor, sh.BorderStyle1,
                                    sh.BorderColor, sh.BorderWidth, sh.Width, sh.Height, sh.BackColor, sh.solidbrush, sh.solidcolor,
                                    sh.string1, sh.Opacity, sh.Visible, sh.RotationAngle, sh.ZoomIndex, sh.Locked, sh.TabIndex, sh.Startangle, sh.Sweepangle));

                                }
                                if (c is OrientedTextLabel)
                                {
                                    OrientedTextLabel ot = (OrientedTextLabel)c;
                                    // Same OrientedTextLabel argument list as the preview loop,
                                    // ending with TabIndex and alignment.
                                    srlz.Add(new serialization(ot.Text, ot.TextDirection, ot.TextOrientation, ot.RotationAngle, ot.Location, ot.Height, ot.Width,
                                    ot.Font, ot.Controlname, ot.ForeColor, ot.UseGradient, ot.CenterColor, ot.SurroundColor,
                                    ot.BorderStyle1, ot.BorderColor, ot.BorderWidth, ot.solidbr, ot.solidcolor, ot.Visible,
                                    ot.Wraptext, ot.Shrinktext, ot.Usetextgrad, ot.Centercolor1, ot.Surroundcolor1, ot.ZoomIndex, ot.Locked, ot.originalfont, ot.borderneed, ot.TabIndex
                                    , ot.alignment));
                                }
                                if (c is labeltransparent)
                                {
                                    labeltransparent lt = (labeltransparent)c;
                                    srlz.Add(new serialization(lt.Text, lt.Updation, lt.RotationAngle, lt.Location, lt.Height, lt.Width,
                                    lt.Font, lt.ControlName, lt.ForeColor, lt.XOffset, lt.YOffset, lt.BorderWidth,
                                    lt.ShadowColor, lt.BorderColor, lt.GlowColor, lt.Borderneed, lt.OutlineSize, lt.Bluramount,
                                    lt.CenterColor, lt.SurroundColor, lt.UseGrad, lt.outlineneeded,
                                    lt.drawshadow, lt.glowing, lt.Framing, lt.rotate, lt.OutlineColor, lt.BorderStyle1, lt.Opacity, lt.brightness, lt.contrast, lt.hue, lt.Opacity, lt.Visible,
                                    lt.ZoomIndex, lt.Locked, lt.TabIndex, lt.originalfont));
                                }
                                if (c is picturebox1)
                                {
                                    picturebox1 pb1 = (picturebox1)c;
                                    // Same picturebox1 argument list as the preview loop, ending
                                    // with Opacity and Imagepath.
                                    srlz.Add(new serialization(pb1.backgroundImage, pb1.BackColor, pb1.Width, pb1.Height, pb1.Location,
                                    pb1.controlName, pb1.BackgroundImageLayout, pb1.Image, pb1.grayscale, pb1.invert, pb1.sephia, pb1.brightness,
                                    pb1.contrast, pb1.RotationAngle, pb1.hue, pb1.saturation, pb1.Framing, pb1.BorderStyle1, pb1.BorderColor, pb1.BorderWidth, pb1.Visible, pb1.ZoomIndex, pb1.Locked, pb1.TabIndex,
                                    pb1.Opacity, pb1.Imagepath));
                                }
                                if (c is linecontrol)
                                {
                                    linecontrol li = (linecontrol)c;
                                    srlz.Add(new serialization(li.Color, li.Width, li.Height, li.Location, li.Controlname,
                                    li.linewidth, li.type1, li.BorderStyle1, li.startcap, li.endcap, li.Opacity, li.Visible,li.ZoomIndex1, li.Locked, li.TabIndex));
                                }
                                if (c is WordArt)
                                {
                                    WordArt wa = (WordArt)c;
                                    // Same WordArt argument list as the preview loop, down to the
                                    // final Wraptext and alignment.
                                    srlz.Add(new serialization(wa.Text, wa.Font, wa.Height, wa.Width, wa.Location,
                                    wa.Controlname, wa.solidcolor, wa.solidbrush, wa.Usetextgrad, wa.Centercolor1,
                                    wa.Surroundcolor1, wa.styleyes, wa.string1, wa.style1, wa.Forecolor, wa.Backcolor, wa.bcimage,
                                    wa.imagepath, wa.backgroundimage, wa.Visible, wa.ZoomIndex, wa.Locked, wa.TabIndex, wa.RotationAngle,wa.originalfont, wa.Wraptext, wa.alignment));
                                }
                                if (c is Signature)
                                {
                                    Signature sig = (Signature)c;
                                    // Same Signature argument list as the preview loop, with
                                    // Height again ahead of Width.
                                    srlz.Add(new serialization(sig.Height, sig.Width, sig.Location,
                                    sig.Controlname, sig.Image, sig.Visible, sig.pencilcolor, sig.pencilwidth, sig.Drawnshapes, sig.ZoomIndex, sig.Locked,
                                    sig.TabIndex, sig.Transparent, sig.Imagepath, sig.drawing, sig.bgcolor));
                                }
                            }
                            // exebase and filename are declared again because the first branch's
                            // variables are scoped to its own block.
                            string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                            string filename = System.IO.Path.Combine(exebase, "temptmp.dlc");
                            // The free-space check applies to the drive that holds the temporary
                            // file, found from the root of its path.
                            string lpf = System.IO.Directory.GetDirectoryRoot(filename);
                            // GetDirectoryRoot returns the volume root of the path, such as C:\
                            // for a path on drive C. If the root is a network share rather than a
                            // drive letter, the DriveInfo constructor throws ArgumentException,
                            // which the general catch reports by its message.
                            DriveInfo oRequestedDrive = new DriveInfo(lpf);

                            // AvailableFreeSpace counts only the space the current user may use,
                            // so a disk quota can make it smaller than the drive's total free
                            // space.
                            long ldFreeBytesAvailableToUser = oRequestedDrive.AvailableFreeSpace;
                            // Free bytes are divided by 1024 and the result is compared with 80.
                            // For example, 102,400 free bytes gives 100, which passes.
                            float ldFreeMBAvailableToUser = ldFreeBytesAvailableToUser / 1024f;
                            // The file is written only when the check passes. Otherwise nothing
                            // has been cleared yet, so returning leaves the main canvas untouched
                            // and the dialog open.
                            if (ldFreeMBAvailableToUser > 80)
                            {
                                // The comparison is strict. Exactly 81,920 free bytes gives 80 and
                                // fails, while 81,921 bytes gives about 80.001 and passes.
                                Stream str = File.Open(filename, FileMode.Create);
                                BinaryFormatter bf = new BinaryFormatter();
                                bf.Serialize(str, srlz);
                                str.Close();
                            }
                            else
                            {
                                // This text is the same as the one the IOException catch at the
                                // bottom shows.
                                MessageBox.Show("Can not open template,there is not enough space on disk available to process this command", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // return leaves the whole handler, so the template check after
                                // this if/else is not reached either.
                                return;
                            }

                            // Clearing comes after the file has been written, so a failed write
                            // never leaves the main canvas empty.
                            mainform.staticvar.clearingpanel();
                            string filepath = System.IO.Path.Combine(exebase, "temptmp.dlc");
                            mainform.staticvar.open(filepath);
                            FileInfo f = new FileInfo(filepath);
                            // As in the first branch, the file is removed only after open() has
                            // read it.
                            f.Delete();
                            mainform.staticvar.Undolist.Clear();
                            mainform.staticvar.toolStripButton_UNDO.Enabled = false;
                            mainform.staticvar.toolStripButton_REDO.Enabled = false;
                            mainform.staticvar.undoToolStripMenuItem.Enabled = false;
                            mainform.staticvar.redoToolStripMenuItem.Enabled = false;
                            mainform.staticvar.addedcontrol = false;
                            mainform.staticvar.saved = false;
                            mainform.staticvar.mainpanel.Cursor = Cursors.Default;
                            // The same range fallback as above: an out-of-range original size
                            // falls back to 450 by 320.
                            try
                            {
                                // Example: a loaded page with Originalwidth 210 and Originalheight
                                // 297 puts 210 in numericUpDown4 and 297 in numericUpDown3. It
                                // also sets printwidth to 210.0 and printheight to 297.0, provided
                                // both numbers lie within the boxes' ranges.
                                mainform.staticvar.numericUpDown4.Value = mainform.staticvar.mainpanel.Originalwidth;
                                mainform.staticvar.numericUpDown3.Value = mainform.staticvar.mainpanel.Originalheight;
                                mainform.staticvar.printheight = (double)(mainform.staticvar.mainpanel.Originalheight);
                                mainform.staticvar.printwidth = (double)(mainform.staticvar.mainpanel.Originalwidth);
                            }
                            catch
                            {
                                mainform.staticvar.printheight = 450;
                                mainform.staticvar.printwidth = 320;
                                mainform.staticvar.numericUpDown4.Value = 320;
                                mainform.staticvar.numericUpDown3.Value = 450;
                            }
                            // panelw and panelh are taken after the numeric boxes are set and
                            // before the zoom reset below. Any size change that follows a zoom
                            // change happens after they are recorded.
                            mainform.staticvar.panelw = mainform.staticvar.mainpanel.Width;
                            mainform.staticvar.panelh = mainform.staticvar.mainpanel.Height;
                            mainform.staticvar.enablebuttons();
                            mainform.staticvar.textBox6.Text = "Document1";
                            mainform.staticvar.mainpanel.Documentname = "Document1";
                            // The zoom is reset to -1 and then set to 3 so the change event fires
                            // for the freshly loaded controls.
                            mainform.staticvar.toolStripComboBox_ZOOM.SelectedIndex = -1;
                            mainform.staticvar.toolStripComboBox_ZOOM.SelectedIndex = 3;
                            // setting rulers
                            mainform.staticvar.r1.Visible = true;
                            mainform.staticvar.r2.Visible = true;
                            // flowLayoutPanel1 is emptied in this branch as well, although the
                            // design came from mypanel4 and not from flowLayoutPanel1.
                            flowLayoutPanel1.Controls.Clear();
                            // This branch hides and then closes the dialog. The check on
                            // panel_Def_templates below still runs afterwards, because it is a
                            // plain if, not an else-if.
                            this.Hide();
                            this.Close();

                        }
                        // Stock templates are opened straight from their .dlc files under
                        // Templates, with no temporary copy, so no disk-space check applies here.
                        if (panel_Def_templates.Visible == true)
                        {
                            // lost_fty holds the clicked thumbnail. With nothing picked, the else
                            // below opens the first Abstract template as the default.
                            if (lost_fty != null)
                            {
                                // The canvas is cleared before the name lookup, so if no branch
                                // below opens a file, the main canvas is left empty.
                                mainform.staticvar.clearingpanel();

                                // Each thumbnail name maps to one fixed file: the prefix selects
                                // the category folder and the digit selects the file within it.
                                // Adding a thumbnail means adding a branch here with the matching
                                // name, and renaming a file means changing its path here.
                                if (lost_fty.Name == "picbox_0")
                                {
                                    // picbox_0 joins Application.StartupPath to a string that
                                    // starts with a backslash. Plain concatenation adds no
                                    // separator, so that leading backslash is what separates the
                                    // folder from Templates.
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    // Some branches build the path from Application.StartupPath
                                    // and others from the executing assembly's folder. Both point
                                    // to the same Templates folder only when they resolve to the
                                    // same directory.
                                    string pp = Application.StartupPath + @"\Templates\Abstract\Abstract1.dlc";
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "picbox_1")
                                {
                                    // mainpanel.Controls is cleared again just before open(), so
                                    // nothing added between clearingpanel and this point survives.
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    // From here on the base folder comes from the executing
                                    // assembly. GetDirectoryName drops the file name from
                                    // Location, leaving the folder that holds the assembly.
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    // Path.Combine appends the second part because it is relative.
                                    // A second argument starting with a drive or a separator would
                                    // replace exebase entirely.
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Abstract\Abstract2.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "picbox_2")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Abstract\Abstract3.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "picbox_3")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Abstract\Abstract4.dlc");
                                    mainform.staticvar.open(pp);


                                }
                                else if (lost_fty.Name == "picbox_4")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Abstract\Abstract5.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "picbox_5")
                                {
                                    // picbox_5 is the last Abstract branch. A name such as
                                    // picbox_6 matches nothing in this chain and reaches the
                                    // custom-template test, so nothing opens unless list index 12
                                    // is selected.
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Abstract\Abstract6.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "Gpicbox_0")
                                {
                                    // The G prefix selects Gifts and Celebration. As in most
                                    // categories, the file number is the thumbnail digit plus one,
                                    // so Gpicbox_3 opens Gift4.dlc.
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Gifts and Celebration\Gift1.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "Gpicbox_1")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Gifts and Celebration\Gift2.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "Gpicbox_2")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Gifts and Celebration\Gift3.dlc");
                                    mainform.staticvar.open(pp);


                                }
                                else if (lost_fty.Name == "Gpicbox_3")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Gifts and Celebration\Gift4.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "Gpicbox_4")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Gifts and Celebration\Gift5.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "Gpicbox_5")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Gifts and Celebration\Gift6.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "cpicbox_0")
                                {
                                    // Whole names are compared, so cpicbox_0 here and cnpicbox_0
                                    // of Construction never match each other despite sharing a
                                    // first letter.
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Children\Children1.dlc");
                                    mainform.staticvar.open(pp);
                                }
                                else if (lost_fty.Name == "cpicbox_1")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Children\Children2.dlc");
                                    mainform.staticvar.open(pp);
                                }
                                else if (lost_fty.Name == "cpicbox_2")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Children\Children3.dlc");
                                    mainform.staticvar.open(pp);


                                }
                                else if (lost_fty.Name == "cpicbox_3")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Children\Children4.dlc");
                                    mainform.staticvar.open(pp);


                                }
                                else if (lost_fty.Name == "cpicbox_4")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Children\Children5.dlc");
                                    mainform.staticvar.open(pp);


                                }
                                else if (lost_fty.Name == "cpicbox_5")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Children\Children6.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "spicbox_0")
                                {
                                    // == compares names ordinally and by case, so a thumbnail
                                    // named Spicbox_0 would match no branch.
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Sports\Sports1.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "spicbox_1")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Sports\Sports2.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "spicbox_2")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Sports\Sports3.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "spicbox_3")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Sports\Sports4.dlc");
                                    mainform.staticvar.open(pp);


                                }
                                else if (lost_fty.Name == "spicbox_4")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Sports\Sports5.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "spicbox_5")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Sports\Sports6.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "fpicbox_0")
                                {
                                    // The folder is Financial while the files are named Finance1
                                    // to Finance6. On a case-sensitive file system both parts must
                                    // match the installed files letter for letter.
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Financial\Finance1.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "fpicbox_1")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Financial\Finance2.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "fpicbox_2")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Financial\Finance3.dlc");
                                    mainform.staticvar.open(pp);


                                }
                                else if (lost_fty.Name == "fpicbox_3")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Financial\Finance4.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "fpicbox_4")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Financial\Finance5.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "fpicbox_5")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Financial\Finance6.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "cnpicbox_0")
                                {
                                    // Construction's files are named Constr1 to Constr6, so
                                    // cnpicbox_2 opens Constr3.dlc.
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Construction\Constr1.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "cnpicbox_1")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Construction\Constr2.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "cnpicbox_2")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Construction\Constr3.dlc");
                                    mainform.staticvar.open(pp);


                                }
                                else if (lost_fty.Name == "cnpicbox_3")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Construction\Constr4.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "cnpicbox_4")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Construction\Constr5.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "cnpicbox_5")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Construction\Constr6.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "bpicbox_0")
                                {
                                    // Each branch declares its own exebase and pp inside its
                                    // braces, so the same names can be reused in every branch
                                    // without clashing.
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Books\Book1.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "bpicbox_1")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Books\Book2.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "bpicbox_2")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Books\Book3.dlc");
                                    mainform.staticvar.open(pp);


                                }
                                else if (lost_fty.Name == "bpicbox_3")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Books\Book4.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "bpicbox_4")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Books\Book5.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "bpicbox_5")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Books\Book6.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "npicbox_0")
                                {
                                    // The folder name Nature And Animal contains spaces.
                                    // Path.Combine treats them as ordinary characters, so no
                                    // quoting is needed.
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Nature And Animal\Nature1.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "npicbox_1")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Nature And Animal\Nature2.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "npicbox_2")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Nature And Animal\Nature3.dlc");
                                    mainform.staticvar.open(pp);


                                }
                                else if (lost_fty.Name == "npicbox_3")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Nature And Animal\Nature4.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "npicbox_4")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Nature And Animal\Nature5.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "npicbox_5")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Nature And Animal\Nature6.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "ampicbox_0")
                                {
                                    // Music folder: the first four thumbnails open the art files
                                    // and the last two open the Music files.
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Music\art1.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "ampicbox_1")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Music\art2.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "ampicbox_2")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Music\art3.dlc");
                                    mainform.staticvar.open(pp);


                                }
                                else if (lost_fty.Name == "ampicbox_3")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Music\art4.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "ampicbox_4")
                                {
                                    // Here the file number restarts: ampicbox_4 opens Music1.dlc,
                                    // not art5.dlc, so the digit-plus-one rule holds only for the
                                    // art files.
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Music\Music1.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "ampicbox_5")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Music\Music2.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "wpicbox_0")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    // The Wedding templates use lowercase file names joined to
                                    // Application.StartupPath. The path has to match the file on
                                    // disk.
                                    string pp = Application.StartupPath + @"\Templates\Wedding\wedding1.dlc";
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "wpicbox_1")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string pp = Application.StartupPath + @"\Templates\Wedding\wedding2.dlc";
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "wpicbox_2")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string pp = Application.StartupPath + @"\Templates\Wedding\wedding3.dlc";
                                    mainform.staticvar.open(pp);


                                }
                                else if (lost_fty.Name == "wpicbox_3")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string pp = Application.StartupPath + @"\Templates\Wedding\wedding4.dlc";
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "wpicbox_4")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string pp = Application.StartupPath + @"\Templates\Wedding\wedding5.dlc";
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "wpicbox_5")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string pp = Application.StartupPath + @"\Templates\Wedding\wedding6.dlc";
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "mapicbox_0")
                                {
                                    // Marketing file names start with lower-case market, like the
                                    // Wedding and Letter Based files and unlike the capitalised
                                    // names of most other categories.
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Marketing\market1.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "mapicbox_1")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Marketing\market2.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "mapicbox_2")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Marketing\market3.dlc");
                                    mainform.staticvar.open(pp);


                                }
                                else if (lost_fty.Name == "mapicbox_3")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Marketing\market4.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "mapicbox_4")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Marketing\market5.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "mapicbox_5")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Marketing\market6.dlc");
                                    mainform.staticvar.open(pp);

                                }

                                else if (lost_fty.Name == "lpicbox_0")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Letter Based\letter1.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "lpicbox_1")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Letter Based\letter2.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "lpicbox_2")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Letter Based\letter3.dlc");
                                    mainform.staticvar.open(pp);


                                }
                                else if (lost_fty.Name == "lpicbox_3")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Letter Based\letter4.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "lpicbox_4")
                                {
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Letter Based\letter5.dlc");
                                    mainform.staticvar.open(pp);

                                }
                                else if (lost_fty.Name == "lpicbox_5")
                                {
                                    // lpicbox_5 is the last stock name and opens letter6.dlc. Any
                                    // name not matched by now goes on to the custom test.
                                    mainform.staticvar.mainpanel.Controls.Clear();
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    string pp = System.IO.Path.Combine(exebase, @"Templates\Letter Based\letter6.dlc");
                                    mainform.staticvar.open(pp);

                                }
                               else if(listBox1.SelectedIndex == 12)
                                {
                                    // This test is reached only when the name matched none of the
                                    // stock names above. A custom template named like a stock
                                    // thumbnail, say Gpicbox_2, opens the stock Gift3.dlc and not
                                    // its own file.
                                    string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                    // filepath here is the Templates\Custom folder, not a file.
                                    // The thumbnail name plus .dlc is added below, so a thumbnail
                                    // named Logo opens Templates\Custom\Logo.dlc.
                                    string filepath = System.IO.Path.Combine(exebase, @"Templates\Custom");
                                    // The name is taken as it is, so a name containing path
                                    // characters changes the resolved path.
                                    string pp = System.IO.Path.Combine(filepath, lost_fty.Name + ".dlc");
                                    // No mainpanel.Controls.Clear() runs in this branch. Only the
                                    // earlier clearingpanel call comes before open().
                                    mainform.staticvar.open(pp);
                                }
                            }
                            else
                            {
                                // With no thumbnail picked, the default template is loaded the
                                // same way as picbox_0.
                                mainform.staticvar.mainpanel.Controls.Clear();
                                // This path clears mainpanel.Controls but does not call
                                // clearingpanel, which runs first whenever a thumbnail has been
                                // picked.
                                string pp = Application.StartupPath + @"\Templates\Abstract\Abstract1.dlc";
                                mainform.staticvar.open(pp);
                            }
                            // This reset runs whichever template, if any, was opened above:
                            // unsaved state, empty undo history, and disabled undo and redo
                            // controls.
                            mainform.staticvar.saved = false;
                            mainform.staticvar.Undolist.Clear();
                            mainform.staticvar.toolStripButton_UNDO.Enabled = false;
                            mainform.staticvar.toolStripButton_REDO.Enabled = false;
                            mainform.staticvar.undoToolStripMenuItem.Enabled = false;
                            mainform.staticvar.redoToolStripMenuItem.Enabled = false;
                            mainform.staticvar.addedcontrol = false;
                            mainform.staticvar.mainpanel.Cursor = Cursors.Default;
                            // The page size comes from the loaded template. Values outside the
                            // numeric controls' range fall back to height 450 and width 320.
                            try
                            {
                                // When a thumbnail was picked but its name matched no branch,
                                // open() has not run. These values are then whatever mainpanel
                                // held after clearingpanel.
                                mainform.staticvar.numericUpDown4.Value = mainform.staticvar.mainpanel.Originalwidth;
                                mainform.staticvar.numericUpDown3.Value = mainform.staticvar.mainpanel.Originalheight;
                                mainform.staticvar.printheight = (double)(mainform.staticvar.mainpanel.Originalheight);
                                mainform.staticvar.printwidth = (double)(mainform.staticvar.mainpanel.Originalwidth);
                            }
                            catch
                            {
                                mainform.staticvar.printheight = 450;
                                mainform.staticvar.printwidth = 320;
                                mainform.staticvar.numericUpDown4.Value = 320;
                                mainform.staticvar.numericUpDown3.Value = 450;

                            }

                            mainform.staticvar.panelw = mainform.staticvar.mainpanel.Width;
                            mainform.staticvar.panelh = mainform.staticvar.mainpanel.Height;
                            mainform.staticvar.enablebuttons();
                            mainform.staticvar.textBox6.Text = "Document1";
                            mainform.staticvar.mainpanel.Documentname = "Document1";
                            // Setting the zoom to -1 and then 3 makes sure the zoom change is
                            // applied to the template's controls.
                            mainform.staticvar.toolStripComboBox_ZOOM.SelectedIndex = -1;
                            mainform.staticvar.toolStripComboBox_ZOOM.SelectedIndex = 3;
                            // setting rulers
                            mainform.staticvar.r1.Visible = true;
                            mainform.staticvar.r2.Visible = true;
                            flowLayoutPanel1.Controls.Clear();
                            // Hide and Close are the last steps of this branch, so every
                            // main-window update above is finished before the dialog disappears.
                            this.Hide();
                            this.Close();
                        }


                    }
                    catch (System.IO.IOException)
                    {
                        // This catch must stay ahead of catch (Exception), since C# rejects a
                        // specific handler placed after a general one. FileNotFoundException and
                        // DirectoryNotFoundException both derive from IOException. A template file
                        // or folder that open() cannot find therefore also shows this message, if
                        // that exception leaves open().
                        MessageBox.Show("Can not open template,there is not enough space on disk available to process this command", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }
                    catch (Exception ex)
                    {
                        // Any other failure shows only its message. Steps that already ran, such
                        // as clearing the canvas, are not rolled back.
                        MessageBox.Show(ex.Message);
                    }
                }
        }
    }
