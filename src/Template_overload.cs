/*
 * Shows the saved custom designs found in the Templates\Custom folder beside the program as a grid
 * of clickable previews, and lets the user pick one or delete it. On load, each file is read by
 * openuserdefine into one shared offscreen canvas, which shapecurve renders and crops to the
 * canvas outline before the result is scaled into a PictureBox. The chosen preview is held in the
 * field c, which both mouse clicks and the list box set, so the highlight in the grid and the
 * selection in the list follow each other. Deleting removes the file, the list entry and the
 * preview, and the form closes once no previews are left.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Drawing.Imaging;
namespace Logodesignfinal
{
    public partial class Template_overload : Form
    {
        /// <summary>
        /// The preview box last chosen by a click or through the list box. The delete button acts
        /// on it, and it stays null until the first selection.
        /// </summary>
        Control c;
        /// <summary>
        /// One offscreen canvas reused for every preview. The load loop clears its children and
        /// reloads it for each file, so page settings from an earlier file carry over when a later
        /// file holds no "mainpanel" item.
        /// </summary>
        mypanel userpanel = new mypanel();
        /// <summary>
        /// Border thickness in pixels, used for all four sides by DrawControlBorder.
        /// </summary>
        private const int BORDER_SIZE = 4;
        /// <summary>
        /// InitializeComponent creates flowLayoutPanel1, listBox1 and the buttons that the Load
        /// handler and the click handlers then work on.
        /// </summary>
        public Template_overload()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Renders the given canvas to a bitmap clipped to its outline (Template uses it too).
        /// </summary>
        internal static System.Drawing.Bitmap shapecurve(mypanel userpanel)
        {
            // Stays null, and is returned as null, when the canvas Type is none of the three
            // shapes tested below.
            System.Drawing.Bitmap Croped = null;
            // The bitmap has exactly the canvas size, so DrawToBitmap copies the whole panel from
            // offset 0,0.
            Bitmap mypanel1 = new Bitmap(userpanel.Width, userpanel.Height);
            userpanel.DrawToBitmap(mypanel1, new Rectangle(0, 0, userpanel.Width, userpanel.Height));
            // Called with the canvas and its bitmap before any cropping, so whatever this call
            // does to the bitmap is carried into each shape branch below.
            mainform.Draw_Child_Objects(userpanel, mypanel1);
            // Ellipse: the ellipse path spans the whole bitmap, so a 200x100 canvas gives an
            // ellipse 200 wide and 100 tall touching all four edges. The bitmap is cleared to
            // white and the ellipse is filled with a texture brush built on the rendered image, so
            // the corners outside the ellipse end up white.
            if (userpanel.Type == ShapeType1.Ellipse)
            {
                //Set Image dimensions

                Croped = new Bitmap(mypanel1, new Size(userpanel.Width, userpanel.Height));

                //Create Graphic of the new Image
                Graphics G = Graphics.FromImage(Croped);

                // These settings are made before FillPath so that the ellipse edge is antialiased
                // when it is filled.
                G.SmoothingMode = SmoothingMode.HighQuality;

                G.CompositingMode = CompositingMode.SourceOver;
                G.CompositingQuality = CompositingQuality.HighQuality;
                G.InterpolationMode = InterpolationMode.HighQualityBicubic;

                //Create a new Graphic Path

                GraphicsPath GraphicPath = new GraphicsPath();
                //Set the shape and dimensions
                GraphicPath.AddEllipse(0, 0, Croped.Width, Croped.Height);
                //User a texture brush to paint the image onto the shape
                TextureBrush Brush = new TextureBrush(Croped);
                G.Clear(Color.White);
                G.FillPath(Brush, GraphicPath);
                // Setting the same values again after the fill only affects the DrawImage call
                // that follows.
                G.SmoothingMode = SmoothingMode.HighQuality;

                G.CompositingMode = CompositingMode.SourceOver;
                G.CompositingQuality = CompositingQuality.HighQuality;
                G.InterpolationMode = InterpolationMode.HighQualityBicubic;
                G.DrawImage(Croped, userpanel.Width, userpanel.Height);
                // Croped itself is not disposed because it is the return value; the caller owns
                // it.
                Brush.Dispose();
                G.Dispose();
            }

            // Rectangle: either arm of the BorderWidth test adds the same full-size rectangle, so
            // the whole rendered image is filled back in. Unlike the other two branches, the clear
            // color here is Transparent.
            if (userpanel.Type == ShapeType1.Rectangle)
            {
                Croped = new Bitmap(mypanel1, new Size(userpanel.Width, userpanel.Height));
                Graphics G = Graphics.FromImage(Croped);
                GraphicsPath GraphicPath = new GraphicsPath();
                if (userpanel.BorderWidth < 1)
                {
                    GraphicPath.AddRectangle(new Rectangle(0, 0, Croped.Width, Croped.Height));
                }
                else
                {
                    GraphicPath.AddRectangle(new Rectangle(0, 0, Croped.Width, Croped.Height));
                }
                TextureBrush Brush = new TextureBrush(Croped);
                G.Clear(Color.Transparent);
                G.FillPath(Brush, GraphicPath);
                G.SmoothingMode = SmoothingMode.HighQuality;

                G.CompositingMode = CompositingMode.SourceOver;
                G.CompositingQuality = CompositingQuality.HighQuality;
                G.InterpolationMode = InterpolationMode.HighQualityBicubic;
                G.DrawImage(Croped, userpanel.Width, userpanel.Height);
                Brush.Dispose();
                G.Dispose();
            }

            // Rounded rectangle: the path comes from RoundedRectangle.Create, with 10 passed as
            // its last argument, and the bitmap is cleared to white, so the area outside the
            // rounded corners ends up white.
            if (userpanel.Type == ShapeType1.RoundedRectangle)
            {
                Croped = new Bitmap(mypanel1, new Size(userpanel.Width, userpanel.Height));
                Graphics G = Graphics.FromImage(Croped);
                GraphicsPath GraphicPath = new GraphicsPath();
                GraphicPath = RoundedRectangle.Create(0, 0, Croped.Width, Croped.Height, 10);
                TextureBrush Brush = new TextureBrush(Croped);
                G.Clear(Color.White);
                G.FillPath(Brush, GraphicPath);
                G.SmoothingMode = SmoothingMode.HighQuality;

                G.CompositingMode = CompositingMode.SourceOver;
                G.CompositingQuality = CompositingQuality.HighQuality;
                G.InterpolationMode = InterpolationMode.HighQualityBicubic;
                G.DrawImage(Croped, userpanel.Width, userpanel.Height);
                Brush.Dispose();
                G.Dispose();
            }
            // The three tests check one value, so at most one branch runs and its bitmap is what
            // is returned.
            return Croped;
        }
        /// <summary>
        /// Builds &lt;program folder&gt;\Templates\Custom from the running assembly's location.
        /// Directory.GetFiles throws DirectoryNotFoundException when that folder is missing, and
        /// nothing here catches it.
        /// </summary>
        private void Template_overload_Load(object sender, EventArgs e)
        {
            string execPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string templatepath = Path.Combine(execPath, "Templates");
            templatepath = Path.Combine(templatepath, "Custom");
            // GetFiles with no pattern returns every file in the folder, not only .dlc files.
            string[] dirs = Directory.GetFiles(templatepath);
            // With no files, the grid and the list are left as InitializeComponent made them.
            if (dirs.Length > 0)
            {
                string[] jpgdir = Directory.GetFiles(templatepath);
                PictureBox[] mybox = new PictureBox[jpgdir.Length];

                // Only the grid is cleared before filling; listBox1 is not cleared here.
                flowLayoutPanel1.Controls.Clear();
                for (int i = 0; i < jpgdir.Length; i++)
                {
                    // The canvas is shared, so the previous file's controls are removed before the
                    // next load. Page settings are replaced only when the file contains a
                    // "mainpanel" item.
                    userpanel.Controls.Clear();
                    openuserdefine(jpgdir[i], userpanel);
                    // The scaling below needs a non-null bitmap, so each loaded canvas must have a
                    // Type that shapecurve handles.
                    System.Drawing.Bitmap imobj = shapecurve(userpanel);
                    Bitmap[] mobj=new Bitmap[jpgdir.Length];
                    // Scales to 150x150 whatever the canvas aspect ratio, so a 400x200 canvas is
                    // shrunk about 2.67 times across but only about 1.33 times down.
                    mobj[i] = (Bitmap)(new Bitmap(imobj,new Size(150,150)));
                    mybox[i] = new PictureBox();
                    // The name is the file name without its extension, so "Logo1.dlc" gives
                    // "Logo1" and the list shows "Logo1.dlc". This name is the key that links the
                    // box, the list entry and the file for clicking, list selection and deleting.
                    string imname = Path.GetFileNameWithoutExtension(jpgdir[i].ToString());
                    mybox[i].Name = imname;
                    listBox1.Items.Add(mybox[i].Name + ".dlc");
                    mybox[i].BackColor = Color.White;
                    mybox[i].BorderStyle = BorderStyle.FixedSingle;
                    mybox[i].Visible = true;
                    mybox[i].Image = mobj[i];
                    // A 160x160 box with CenterImage leaves a 5-pixel margin around the 150x150
                    // image. The white back color shows there as a frame and turns HotTrack when
                    // the box is selected.
                    mybox[i].SizeMode = PictureBoxSizeMode.CenterImage;
                    mybox[i].Size = new System.Drawing.Size(160, 160);
                    // Only the click handler does any work; the MouseDown and MouseUp handlers are
                    // empty.
                    mybox[i].MouseClick += new MouseEventHandler(Template_MouseClick);
                    mybox[i].MouseDown += new MouseEventHandler(Template_MouseDown);
                    mybox[i].MouseUp += new MouseEventHandler(Template_MouseUp);
                    string name1 = mybox[i].Name;
                    string filename1 = Path.Combine(templatepath, name1 + ".dlc");
                    flowLayoutPanel1.Controls.Add(mybox[i]);

                }

            }


        }

        /// <summary>
        /// Stores the clicked box in c, highlights it, turns every other box white, and then
        /// selects the matching list entry. Setting SelectedItem raises
        /// listBox1_SelectedIndexChanged when the selection changes, which repeats the same
        /// highlighting for the same box. The empty catch discards any exception.
        /// </summary>
        private void Template_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                c = (Control)sender;
               
                c.BackColor = SystemColors.HotTrack;

                foreach (Control c1 in flowLayoutPanel1.Controls)
                {
                    // Boxes are compared by Name, so two files that differ only in extension, such
                    // as "a.dlc" and "a.txt", give two boxes named "a" that both keep the
                    // highlight.
                    if (c.Name != c1.Name)
                        c1.BackColor = Color.White;
                }
                listBox1.SelectedItem = c.Name + ".dlc";
            }
            catch { }
        }
       
        /// <summary>
        /// Reads a saved design (.dlc) into the given canvas: page settings and items, at saved
        /// size. Template uses it for its previews too.
        /// </summary>
        public static void openuserdefine(string path, mypanel userpanel)
        {
            // Declared outside the try so that the finally block can close the stream even when
            // deserializing fails.
            Stream openfileStream = null;
            try
            {
                // File.Open throws when the path does not exist. That exception, like every other
                // one in this block, ends in the empty catch below.
                openfileStream = File.Open(path, FileMode.Open);
                BinaryFormatter deserializer = new BinaryFormatter();
                // The binder is assigned before Deserialize so that type resolution goes through
                // serializationBinder.
                deserializer.Binder = new serializationBinder();
                // The file must hold a single List<serialization>. Any other root type makes this
                // cast throw, and the catch below takes it.
                List<serialization> desobj = (List<serialization>)deserializer.Deserialize(openfileStream);

                // Each item is dispatched on its name string. The match is exact and
                // case-sensitive, and items with unknown names are skipped silently. New controls
                // are appended to userpanel.Controls in the saved order.
                foreach (serialization item in desobj)
                {
                    // Text label: restores text, font, rotation, gradient, border, wrap and shrink
                    // settings. Location, Width and Height are used exactly as saved, with no
                    // scaling to the current canvas size.
                    if (item.name == "Textlabel")
                    {
                        OrientedTextLabel textlabel = new OrientedTextLabel();
                        textlabel.Text = item.text;
                        textlabel.Font = item.font;
                        textlabel.RotationAngle = item.RotationAngle;
                        textlabel.TextOrientation = item.TextOrientation;
                        textlabel.TextDirection = item.TextDirection;
                        textlabel.Location = item.location;
                        textlabel.Width = item.Width;
                        textlabel.Height = item.Height;
                        textlabel.Location = item.location;
                        textlabel.ForeColor = item.forecolor;
                        textlabel.UseGradient = item.UseGradient;
                        textlabel.CenterColor = item.CenterColor;
                        textlabel.SurroundColor = item.SurroundColor;
                        textlabel.borderneed = item.Borderneed;
                        textlabel.BorderStyle1 = item.borderstyle;
                        textlabel.BorderColor = item.BorderColor;
                        textlabel.BorderWidth = item.BorderWidth;
                        textlabel.solidbr = item.solidcolor;
                        textlabel.solidcolor = item.solidcolor1;
                        textlabel.Wraptext = item.wrapmode;
                        textlabel.Shrinktext = item.shrinkmode;
                        textlabel.Usetextgrad = item.textgrad;
                        textlabel.Centercolor1 = item.centertextcolor;
                        textlabel.Surroundcolor1 = item.surroundtextcolor;
                        textlabel.originalfont = item.originalfont;
                        textlabel.ZoomIndex = item.Zoomingindex;
                        textlabel.Locked = item.Locked;
                        textlabel.TabIndex = item.tabindex;
                        userpanel.Controls.Add(textlabel);
                    }
                    // "labelfont" becomes a labeltransparent. Along with the text and gradient, it
                    // restores the effect settings: blur, outline, shadow offset and color, glow,
                    // and the color adjustments.
                    if (item.name == "labelfont")
                    {

                        labeltransparent glabel = new labeltransparent();
                        glabel.Text = item.text;
                        glabel.Font = item.font;
                        glabel.RotationAngle = item.RotationAngle;
                        glabel.Updation = item.updation;
                        glabel.CenterColor = item.CenterColor;
                        glabel.SurroundColor = item.SurroundColor;
                        glabel.UseGrad = item.UseGradient;
                        glabel.Font = item.font;
                        glabel.Height = item.Height;
                        glabel.Width = item.Width;
                        glabel.Location = item.location;
                        glabel.ForeColor = item.forecolor;
                        glabel.Bluramount = item.Bluramount;
                        glabel.BorderStyle1 = item.borderstyle;
                        glabel.BorderColor = item.BorderColor;
                        glabel.BorderStyle1 = item.borderstyle;
                        glabel.Borderneed = item.Borderneed;
                        glabel.Framing = item.frameneed;
                        glabel.BorderWidth = item.BorderWidth;
                        glabel.GlowColor = item.GlowColor;
                        glabel.OutlineColor = item.OutlineColor;
                        glabel.OutlineSize = item.OutlineSize;
                        glabel.XOffset = item.XOffset;
                        glabel.YOffset = item.YOffset;
                        glabel.outlineneeded = item.outlineneed;
                        glabel.drawshadow = item.shadowneed;
                        glabel.glowing = item.glowneede;
                        glabel.ShadowColor = item.ShadowColor;
                         
                        glabel.rotate = item.rotate;
                        glabel.Opacity = item.opacity;
                        glabel.brightness = item.brightness;
                        glabel.contrast = item.contrast;
                        glabel.hue = item.hue;
                        glabel.Opacity1 = item.opacity1;
                        glabel.ZoomIndex = item.Zoomingindex;
                        glabel.Locked = item.Locked;
                        glabel.TabIndex = item.tabindex;
                        glabel.originalfont = item.originalfont;
                        userpanel.Controls.Add(glabel);
                    }
                    // Shapes: Type chooses the outline drawn, and Startangle and Sweepangle are
                    // copied from the strarang and swwepang fields.
                    if (item.name == "shapes")
                    {
                        Shape shapeobj = new Shape();
                        shapeobj.Type = item.Type;
                        shapeobj.SurroundColor = item.SurroundColor;
                        shapeobj.CenterColor = item.CenterColor;
                        shapeobj.UseGradient = item.UseGradient;
                        shapeobj.Location = item.location;
                        shapeobj.Height = item.Height;
                        shapeobj.Width = item.Width;
                        shapeobj.BackColor = item.BackColor;
                        shapeobj.Forecolor = item.forecolor;
                        shapeobj.Backcolor = item.backcolor;
                        shapeobj.solidbrush = item.solidcolor;
                        shapeobj.solidcolor = item.solidcolor1;
                        shapeobj.styleyes = item.styletr;
                        shapeobj.bcimage = item.bimage;
                        shapeobj.solidcolor = item.solidcolor1;
                        shapeobj.backgroundimage = item.backgroundimage;
                        shapeobj.string1 = item.sytylename;
                        shapeobj.style1 = item.style;
                        shapeobj.string1 = item.sytylename;
                        shapeobj.BorderStyle1 = item.borderstyle;
                        shapeobj.BorderWidth = item.BorderWidth;
                        
                        shapeobj.BorderColor = item.BorderColor;
                        shapeobj.Opacity = item.opacity;
                        shapeobj.RotationAngle =item.Rotateangle;
                        shapeobj.ZoomIndex = item.Zoomingindex;
                        shapeobj.Locked = item.Locked;
                        shapeobj.TabIndex = item.tabindex;
                        shapeobj.Startangle = item.strarang;
                        shapeobj.Sweepangle = item.swwepang;
                        
                        userpanel.Controls.Add(shapeobj);
                    }
                    // Picture item: the image plus its color adjustments and frame. Opacity is
                    // taken from imageopacity rather than from the opacity field used by the
                    // labels and shapes.
                    if (item.name == "pictureboxname")
                    {
                        Logodesignfinal.picturebox1 p1 = new picturebox1();
                        p1.backgroundImage = item.backgroundimage;
                        p1.BackgroundImageLayout = item.backimagelayout;
                        p1.BackColor = item.BackColor;
                        p1.Width = item.Width;
                        p1.Height = item.Height;
                        p1.Image = item.image;
                        p1.Location = item.location;

                        p1.grayscale = item.grayscale;
                        p1.invert = item.invert;
                        p1.sephia = item.sephia;
                        p1.brightness = item.brightness;
                        p1.contrast = item.contrast;
                        p1.RotationAngle = item.rotateangle;
                        p1.hue = item.hue;
                        p1.saturation = item.saturation;
                        p1.Framing = item.Framing;
                        p1.BorderStyle1 = item.borderstyle;
                        p1.BorderWidth = item.BorderWidth;
                       
                        p1.BorderColor = item.BorderColor;
                        p1.ZoomIndex = item.Zoomingindex;
                        p1.Locked = item.Locked;
                        p1.TabIndex = item.tabindex;
                        p1.Opacity = item.imageopacity;   
                        
                        userpanel.Controls.Add(p1);

                    }
                    // Line: Controlname is set to item.name, which inside this branch is always
                    // "linecontrol".
                    if (item.name == "linecontrol")
                    {
                        linecontrol line1 = new linecontrol();
                        line1.Color = item.linecolor;
                        line1.Controlname = item.name;
                        line1.Width = item.Width;
                        line1.Height = item.Height;
                        line1.Location = item.location;
                        line1.type1 = item.linetype;
                        line1.linewidth = item.linew;
                        line1.BorderStyle1 = item.borderstyle;
                        line1.startcap = item.startc;
                        line1.endcap = item.endc;
                        line1.Opacity = item.lopacity;
                        line1.ZoomIndex1 = item.Zoomingindex;

                        line1.Locked = item.Locked;
                        line1.TabIndex = item.tabindex;
                        userpanel.Controls.Add(line1);
                    }
                    // Word art: restores text, font, gradient text colors and the named style.
                    // Visible is taken from the saved visible flag.
                    if (item.name == "wordart")
                    {
                        WordArt wordart1 = new WordArt();
                        wordart1.Text = item.text;
                        wordart1.Font = item.font;
                        wordart1.Height = item.Height;
                        wordart1.Width = item.Width;
                        wordart1.Location = item.location;
                        wordart1.Controlname = item.name;
                        wordart1.solidcolor = item.solidcolor1;
                        wordart1.solidbrush =item.solidcolor;
                        wordart1.Usetextgrad = item.textgrad;
                        wordart1.Centercolor1 = item.centertextcolor;
                        wordart1.Surroundcolor1 = item.surroundtextcolor;
                        wordart1.styleyes = item.styletr;
                        wordart1.string1 = item.sytylename;
                        wordart1.style1 = item.style;
                        wordart1.Forecolor = item.forecolor;
                        wordart1.Backcolor = item.backcolor;
                        wordart1.bcimage = item.bimage;
                        wordart1.backgroundimage = item.backgroundimage;
                        wordart1.Visible = item.visible;
                        wordart1.ZoomIndex = item.Zoomingindex;
                        wordart1.Locked = item.Locked;
                        wordart1.TabIndex = item.tabindex;
                        wordart1.originalfont = item.originalfont;
                        userpanel.Controls.Add(wordart1);
                    }

                    // "mainpanel" changes the canvas itself instead of adding a child. Its Width,
                    // Height and Type are what shapecurve later uses for the render size and the
                    // crop shape. Originalwidth and Originalheight are restored alongside them.
                    if (item.name == "mainpanel")
                    {
                        userpanel.BackColor = item.BackColor;
                        userpanel.bcimage = item.bimage;
                        userpanel.backgroundimage = item.backgroundimage;
                        userpanel.Width = item.Width;
                        userpanel.Height = item.Height;
                        userpanel.Location = item.location;
                        userpanel.Name = item.name;
                        userpanel.style1 = item.style;
                        userpanel.styleyes = item.styletr;

                        userpanel.UseGradient = item.UseGradient;
                        userpanel.CenterColor = item.CenterColor;
                        userpanel.SurroundColor = item.SurroundColor;
                        userpanel.Type = item.type1;
                        userpanel.BackgroundImage = item.BackGroundImage;
                        userpanel.BackgroundImageLayout = item.backimagelayout;
                        userpanel.brightness = item.brightness;
                        userpanel.contrast = item.contrast;
                        userpanel.saturation = item.saturation;
                        userpanel.hue = item.hue;
                        userpanel.Documentname = item.documentname;
                        userpanel.GRID = item.grid;
                        userpanel.solidbrush = item.solidcolor;
                        userpanel.solidcolor = item.solidcolor1;
                        userpanel.Backcolor = item.backcolor;
                        userpanel.Forecolor = item.forecolor;

                        userpanel.BorderColor = item.BorderColor;
                        userpanel.BorderWidth = item.BorderWidth;
                        userpanel.BorderStyle1 = item.borderstyle;

                        userpanel.Watermark = item.watermtrue;
                        userpanel.waterfont = item.watermfont;
                        userpanel.watercolor = item.watermcolor;
                        userpanel.Wmode = item.watermmode;
                        userpanel.wateropacity = item.watermopacity;
                        userpanel.txtWaterMark = item.watermtext;
                        userpanel.Originalwidth = item.originalwidth;
                        userpanel.Originalheight = item.originalheight;


                    }
                    // Pencil drawing: a Signature control gets its image, pencil color and width,
                    // and the list of drawn shapes from Graphicsshapes.
                    if (item.name == "Pencildraw")
                    {
                        Signature signature = new Signature();
                        signature.Height = item.Height;
                        signature.Width = item.Width;
                        signature.Location = item.location;
                        signature.Controlname = item.name;
                        signature.Image = item.image;
                        signature.Visible = item.visible;
                        signature.pencilcolor = item.pencilcolor;
                        signature.pencilwidth = item.pencilwidth;
                        signature.Drawnshapes = item.Graphicsshapes;
                        signature.ZoomIndex = item.Zoomingindex;

                        signature.Locked = item.Locked;
                        signature.TabIndex = item.tabindex;
                        userpanel.Controls.Add(signature);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs in every path, including after a swallowed exception. Controls added before
                // a failure stay on the canvas.
                if (openfileStream != null)
                    openfileStream.Close();
            }
        }
        /// <summary>
        /// Empty; attached to every preview box by the Load handler, so releasing a mouse button
        /// does nothing extra.
        /// </summary>
        private void Template_MouseUp(object sender, MouseEventArgs e)
        {
            
        }
       
        /// <summary>
        /// Empty; attached to every preview box by the Load handler, so pressing a mouse button
        /// does nothing extra.
        /// </summary>
        private void Template_MouseDown(object sender, MouseEventArgs e)
        {
           
        }
        /// <summary>
        /// Paints a 4-pixel solid blue border on all four sides straight onto the control's surface
        /// through CreateGraphics. Because it does not draw from a Paint handler, the control's
        /// next repaint erases the border.
        /// </summary>
        private void DrawControlBorder(object sender)
        {
            //Convert sender to control.
            Control c = (Control)sender;

            //Get the control's Graphics object.
            Graphics g = c.CreateGraphics();

            System.Windows.Forms.ControlPaint.DrawBorder(
                    g, 
                    c.ClientRectangle,
                    Color.Blue,
                    BORDER_SIZE,
                    System.Windows.Forms.ButtonBorderStyle.Solid,
                    Color.Blue,
                    BORDER_SIZE,
                    System.Windows.Forms.ButtonBorderStyle.Solid,
                    Color.Blue,
                    BORDER_SIZE,
                    System.Windows.Forms.ButtonBorderStyle.Solid,
                    Color.Blue,
                    BORDER_SIZE, 
                    System.Windows.Forms.ButtonBorderStyle.Solid);

            // The Graphics from CreateGraphics belongs to the caller and has to be disposed here.
            g.Dispose();
        }

        /// <summary>
        /// Deletes the selected template. The cast assumes c is a PictureBox, and c is only ever
        /// set from the sender of a click on a box or from controls in flowLayoutPanel1, which the
        /// Load handler fills only with PictureBoxes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (c != null)
            {
                PictureBox p = (PictureBox)c;
                // The preview's image is detached before the box is removed from the grid.
                p.Image = null;
                p.ImageLocation = null;
                listBox1.Items.Remove(p.Name + ".dlc");
                string execPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string templatepath = Path.Combine(execPath, "Templates");
                templatepath = Path.Combine(templatepath, "Custom");
                // The path is rebuilt from the box name plus ".dlc", so box "Logo1" maps to
                // Templates\Custom\Logo1.dlc. FileInfo.Delete does nothing when no such file
                // exists.
                string filename1 = Path.Combine(templatepath, c.Name + ".dlc");
                FileInfo fi = new FileInfo(filename1);
                fi.Delete();
                flowLayoutPanel1.Controls.Remove(c);
            }
            // This check runs even when nothing is selected, and it closes the form once the grid
            // is empty.
            if (flowLayoutPanel1.Controls.Count == 0)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Finds the box whose name plus ".dlc" equals the selected text, stores it in c and
        /// highlights it. When SelectedItem is null, for example after the selected entry is
        /// removed, ToString throws, and the empty catch leaves everything unchanged.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
              try
            {
                string s = listBox1.SelectedItem.ToString()  ;
                Control o1;
                    foreach (object o in flowLayoutPanel1.Controls)
                    {
                       o1 = (Control)o;
                        if (o1.Name + ".dlc" == s)
                        {
                           
                            // When no box matches, c keeps its previous value, and the second loop
                            // highlights around that box instead.
                            c= o1;
                            c.BackColor = SystemColors.HotTrack;
                        }

                    }
                    foreach (object o in flowLayoutPanel1.Controls)
                    {
                        o1 = (Control)o;
                        // While c is still null, c.Name throws here, and the catch below takes it.
                        if (c.Name != o1.Name)
                            o1.BackColor = Color.White;
                    }
            }
            catch { }
        }

        /// <summary>
        /// Closes the form without changing any template.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Empty paint handler; the grid draws only its child boxes.
        /// </summary>
        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
