using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// One saved item of a design: the canvas ("mainpanel") or one object on it. A design, and
    /// each undo/redo snapshot, is a List of these written with BinaryFormatter. The kind is told
    /// by name (the object's Controlname) and picks the constructor; each constructor fills only
    /// the fields of its kind. Field names are shared between kinds, so one name has one type:
    /// solidcolor is the solid-brush flag and solidcolor1 its colour.
    /// </summary>
    [Serializable]
    public class serialization
    {
        // Common to all kinds
        public string name;
        public Point location;
        public int Width;
        public int Height;
        public bool visible;
        public bool Locked;
        public int tabindex;
        public int Zoomingindex;

        // Colours, images and fonts
        public Color BackColor;
        public Color backcolor;
        public Color forecolor;
        public Image backgroundimage;
        public Image BackGroundImage;
        public ImageLayout backimagelayout;
        public Image image;
        public Font font;
        public Font originalfont;
        public string text;
        public string imagepath;

        // Fill
        public bool UseGradient;
        public Color CenterColor;
        public Color SurroundColor;
        public HatchStyle style;
        public bool styletr;
        public bool bimage;
        public string sytylename;
        public bool solidcolor;
        public Color solidcolor1;
        public int opacity;

        // Border
        public int BorderWidth;
        public Color BorderColor;
        public DashStyle borderstyle;
        public bool Borderneed;

        // Image adjustments
        public int brightness;
        public int contrast;
        public int hue;
        public int saturation;

        // Canvas (mypanel)
        public ShapeType1 type1;
        public bool grid;
        public string documentname;
        public bool watermtrue;
        public Font watermfont;
        public Color watermcolor;
        public watermode watermmode;
        public int watermopacity;
        public string watermtext;
        public string savedname;
        public Image image1;
        public Color gridcolor;
        public int gridsize;
        public DashStyle dashstyle;
        public int originalheight;
        public int originalwidth;
        public Font waterf;

        // Shape
        public ShapeType Type;
        public float Rotateangle;
        public float strarang;
        public float swwepang;

        // OrientedTextLabel and WordArt
        public Direction TextDirection;
        public Orientation TextOrientation;
        public float RotationAngle;
        public bool wrapmode;
        public bool shrinkmode;
        public bool textgrad;
        public Color centertextcolor;
        public Color surroundtextcolor;
        public StringAlignment stringalign;

        // labeltransparent
        public updation updation;
        public float XOffset;
        public float YOffset;
        public float OutlineSize;
        public float Bluramount;
        public Color ShadowColor;
        public Color GlowColor;
        public Color OutlineColor;
        public bool outlineneed;
        public bool shadowneed;
        public bool glowneede;
        public bool frameneed;
        public bool rotate;
        public int opacity1;

        // picturebox1 (rotateangle also holds the WordArt angle)
        public bool grayscale;
        public bool invert;
        public bool sephia;
        public bool Framing;
        public double rotateangle;
        public float imageopacity;

        // linecontrol
        public Color linecolor;
        public int linew;
        public linetype linetype;
        public LineCap startc;
        public LineCap endc;
        public int lopacity;

        // Signature
        public Color pencilcolor;
        public float pencilwidth;
        public Pencil.Shapes Graphicsshapes;
        public bool transparent;
        public bool drawing;
        public Color bgcolor;

        /// <summary>
        /// Canvas (mypanel), 44 values.
        /// </summary>
        public serialization(Color BackColor, Image backgroundimage, int Width, int Height, Point location, string name,
            HatchStyle style, bool UseGradient, Color CenterColor, Color SurroundColor, bool styletr, bool bimage,
            ShapeType1 type1, bool grid, bool solidcolor, Color solidcolor1, bool visible,
            int brightness, int contrast, int saturation, int hue, Image BackGroundImage, string documentname,
            Color forecolor, Color backcolor, bool watermtrue, Font watermfont, Color watermcolor, watermode watermmode, int watermopacity, string watermtext,
            int BorderWidth, Color BorderColor, DashStyle borderstyle, string imagepath, ImageLayout backimagelayout,
            string savedname, Image image1, Color gridcolor, int gridsize, DashStyle dashstyle, int originalheight, int originalwidth, Font waterf)
        {
            this.BackColor = BackColor;
            this.backgroundimage = backgroundimage;
            this.Width = Width;
            this.Height = Height;
            this.location = location;
            this.name = name;
            this.style = style;
            this.UseGradient = UseGradient;
            this.CenterColor = CenterColor;
            this.SurroundColor = SurroundColor;
            this.styletr = styletr;
            this.bimage = bimage;
            this.type1 = type1;
            this.grid = grid;
            this.solidcolor = solidcolor;
            this.solidcolor1 = solidcolor1;
            this.visible = visible;
            this.brightness = brightness;
            this.contrast = contrast;
            this.saturation = saturation;
            this.hue = hue;
            this.BackGroundImage = BackGroundImage;
            this.documentname = documentname;
            this.forecolor = forecolor;
            this.backcolor = backcolor;
            this.watermtrue = watermtrue;
            this.watermfont = watermfont;
            this.watermcolor = watermcolor;
            this.watermmode = watermmode;
            this.watermopacity = watermopacity;
            this.watermtext = watermtext;
            this.BorderWidth = BorderWidth;
            this.BorderColor = BorderColor;
            this.borderstyle = borderstyle;
            this.imagepath = imagepath;
            this.backimagelayout = backimagelayout;
            this.savedname = savedname;
            this.image1 = image1;
            this.gridcolor = gridcolor;
            this.gridsize = gridsize;
            this.dashstyle = dashstyle;
            this.originalheight = originalheight;
            this.originalwidth = originalwidth;
            this.waterf = waterf;
        }

        /// <summary>
        /// Shape, 31 values. BackColor is passed three times (positions 5, 8 and 20); the first is
        /// kept.
        /// </summary>
        public serialization(ShapeType Type, bool UseGradient, Color CenterColor, Color SurroundColor, Color BackColor,
            Point location, string name, Color BackColor2, HatchStyle style, bool styletr, bool bimage, Image backgroundimage,
            Color backcolor, Color forecolor, DashStyle borderstyle, Color BorderColor, int BorderWidth, int Width, int Height,
            Color BackColor3, bool solidcolor, Color solidcolor1, string sytylename, int opacity, bool visible,
            float Rotateangle, int Zoomingindex, bool Locked, int tabindex, float strarang, float swwepang)
        {
            this.Type = Type;
            this.UseGradient = UseGradient;
            this.CenterColor = CenterColor;
            this.SurroundColor = SurroundColor;
            this.BackColor = BackColor;
            this.location = location;
            this.name = name;
            this.style = style;
            this.styletr = styletr;
            this.bimage = bimage;
            this.backgroundimage = backgroundimage;
            this.backcolor = backcolor;
            this.forecolor = forecolor;
            this.borderstyle = borderstyle;
            this.BorderColor = BorderColor;
            this.BorderWidth = BorderWidth;
            this.Width = Width;
            this.Height = Height;
            this.solidcolor = solidcolor;
            this.solidcolor1 = solidcolor1;
            this.sytylename = sytylename;
            this.opacity = opacity;
            this.visible = visible;
            this.Rotateangle = Rotateangle;
            this.Zoomingindex = Zoomingindex;
            this.Locked = Locked;
            this.tabindex = tabindex;
            this.strarang = strarang;
            this.swwepang = swwepang;
        }

        /// <summary>
        /// OrientedTextLabel, 30 values.
        /// </summary>
        public serialization(string text, Direction TextDirection, Orientation TextOrientation, float RotationAngle, Point location,
            int Height, int Width, Font font, string name, Color forecolor, bool UseGradient, Color CenterColor, Color SurroundColor,
            DashStyle borderstyle, Color BorderColor, int BorderWidth, bool solidcolor, Color solidcolor1, bool visible,
            bool wrapmode, bool shrinkmode, bool textgrad, Color centertextcolor, Color surroundtextcolor, int Zoomingindex, bool Locked,
            Font originalfont, bool Borderneed, int tabindex, StringAlignment stringalign)
        {
            this.text = text;
            this.TextDirection = TextDirection;
            this.TextOrientation = TextOrientation;
            this.RotationAngle = RotationAngle;
            this.location = location;
            this.Height = Height;
            this.Width = Width;
            this.font = font;
            this.name = name;
            this.forecolor = forecolor;
            this.UseGradient = UseGradient;
            this.CenterColor = CenterColor;
            this.SurroundColor = SurroundColor;
            this.borderstyle = borderstyle;
            this.BorderColor = BorderColor;
            this.BorderWidth = BorderWidth;
            this.solidcolor = solidcolor;
            this.solidcolor1 = solidcolor1;
            this.visible = visible;
            this.wrapmode = wrapmode;
            this.shrinkmode = shrinkmode;
            this.textgrad = textgrad;
            this.centertextcolor = centertextcolor;
            this.surroundtextcolor = surroundtextcolor;
            this.Zoomingindex = Zoomingindex;
            this.Locked = Locked;
            this.originalfont = originalfont;
            this.Borderneed = Borderneed;
            this.tabindex = tabindex;
            this.stringalign = stringalign;
        }

        /// <summary>
        /// labeltransparent (symbol), 38 values.
        /// </summary>
        public serialization(string text, updation updation, float RotationAngle, Point location, int Height, int Width, Font font,
            string name, Color forecolor, float XOffset, float YOffset, int BorderWidth, Color ShadowColor, Color BorderColor,
            Color GlowColor, bool Borderneed, float OutlineSize, float Bluramount, Color CenterColor, Color SurroundColor,
            bool UseGradient, bool outlineneed, bool shadowneed, bool glowneede, bool frameneed, bool rotate, Color OutlineColor,
            DashStyle borderstyle, int opacity, int brightness, int contrast, int hue, int opacity1, bool visible,
            int Zoomingindex, bool Locked, int tabindex, Font originalfont)
        {
            this.text = text;
            this.updation = updation;
            this.RotationAngle = RotationAngle;
            this.location = location;
            this.Height = Height;
            this.Width = Width;
            this.font = font;
            this.name = name;
            this.forecolor = forecolor;
            this.XOffset = XOffset;
            this.YOffset = YOffset;
            this.BorderWidth = BorderWidth;
            this.ShadowColor = ShadowColor;
            this.BorderColor = BorderColor;
            this.GlowColor = GlowColor;
            this.Borderneed = Borderneed;
            this.OutlineSize = OutlineSize;
            this.Bluramount = Bluramount;
            this.CenterColor = CenterColor;
            this.SurroundColor = SurroundColor;
            this.UseGradient = UseGradient;
            this.outlineneed = outlineneed;
            this.shadowneed = shadowneed;
            this.glowneede = glowneede;
            this.frameneed = frameneed;
            this.rotate = rotate;
            this.OutlineColor = OutlineColor;
            this.borderstyle = borderstyle;
            this.opacity = opacity;
            this.brightness = brightness;
            this.contrast = contrast;
            this.hue = hue;
            this.opacity1 = opacity1;
            this.visible = visible;
            this.Zoomingindex = Zoomingindex;
            this.Locked = Locked;
            this.tabindex = tabindex;
            this.originalfont = originalfont;
        }

        /// <summary>
        /// picturebox1, 26 values.
        /// </summary>
        public serialization(Image backgroundimage, Color BackColor, int Width, int Height, Point location, string name,
            ImageLayout backimagelayout, Image image, bool grayscale, bool invert, bool sephia, int brightness, int contrast,
            double rotateangle, int hue, int saturation, bool Framing, DashStyle borderstyle, Color BorderColor, int BorderWidth,
            bool visible, int Zoomingindex, bool Locked, int tabindex, float imageopacity, string imagepath)
        {
            this.backgroundimage = backgroundimage;
            this.BackColor = BackColor;
            this.Width = Width;
            this.Height = Height;
            this.location = location;
            this.name = name;
            this.backimagelayout = backimagelayout;
            this.image = image;
            this.grayscale = grayscale;
            this.invert = invert;
            this.sephia = sephia;
            this.brightness = brightness;
            this.contrast = contrast;
            this.rotateangle = rotateangle;
            this.hue = hue;
            this.saturation = saturation;
            this.Framing = Framing;
            this.borderstyle = borderstyle;
            this.BorderColor = BorderColor;
            this.BorderWidth = BorderWidth;
            this.visible = visible;
            this.Zoomingindex = Zoomingindex;
            this.Locked = Locked;
            this.tabindex = tabindex;
            this.imageopacity = imageopacity;
            this.imagepath = imagepath;
        }

        /// <summary>
        /// linecontrol, 15 values.
        /// </summary>
        public serialization(Color linecolor, int Width, int Height, Point location, string name, int linew, linetype linetype,
            DashStyle borderstyle, LineCap startc, LineCap endc, int lopacity, bool visible, int Zoomingindex, bool Locked, int tabindex)
        {
            this.linecolor = linecolor;
            this.Width = Width;
            this.Height = Height;
            this.location = location;
            this.name = name;
            this.linew = linew;
            this.linetype = linetype;
            this.borderstyle = borderstyle;
            this.startc = startc;
            this.endc = endc;
            this.lopacity = lopacity;
            this.visible = visible;
            this.Zoomingindex = Zoomingindex;
            this.Locked = Locked;
            this.tabindex = tabindex;
        }

        /// <summary>
        /// WordArt, 27 values. Colour comes before the solid flag here, the other way round from
        /// Shape. The rotation goes to rotateangle (double, like WordArt.RotationAngle).
        /// </summary>
        public serialization(string text, Font font, int Height, int Width, Point location, string name, Color solidcolor1,
            bool solidcolor, bool textgrad, Color centertextcolor, Color surroundtextcolor, bool styletr, string sytylename,
            HatchStyle style, Color forecolor, Color backcolor, bool bimage, string imagepath, Image backgroundimage, bool visible,
            int Zoomingindex, bool Locked, int tabindex, double rotateangle, Font originalfont, bool wrapmode, StringAlignment stringalign)
        {
            this.text = text;
            this.font = font;
            this.Height = Height;
            this.Width = Width;
            this.location = location;
            this.name = name;
            this.solidcolor1 = solidcolor1;
            this.solidcolor = solidcolor;
            this.textgrad = textgrad;
            this.centertextcolor = centertextcolor;
            this.surroundtextcolor = surroundtextcolor;
            this.styletr = styletr;
            this.sytylename = sytylename;
            this.style = style;
            this.forecolor = forecolor;
            this.backcolor = backcolor;
            this.bimage = bimage;
            this.imagepath = imagepath;
            this.backgroundimage = backgroundimage;
            this.visible = visible;
            this.Zoomingindex = Zoomingindex;
            this.Locked = Locked;
            this.tabindex = tabindex;
            this.rotateangle = rotateangle;
            this.originalfont = originalfont;
            this.wrapmode = wrapmode;
            this.stringalign = stringalign;
        }

        /// <summary>
        /// Signature (pencil drawing), 16 values.
        /// </summary>
        public serialization(int Height, int Width, Point location, string name, Image image, bool visible, Color pencilcolor,
            float pencilwidth, Pencil.Shapes Graphicsshapes, int Zoomingindex, bool Locked, int tabindex, bool transparent,
            string imagepath, bool drawing, Color bgcolor)
        {
            this.Height = Height;
            this.Width = Width;
            this.location = location;
            this.name = name;
            this.image = image;
            this.visible = visible;
            this.pencilcolor = pencilcolor;
            this.pencilwidth = pencilwidth;
            this.Graphicsshapes = Graphicsshapes;
            this.Zoomingindex = Zoomingindex;
            this.Locked = Locked;
            this.tabindex = tabindex;
            this.transparent = transparent;
            this.imagepath = imagepath;
            this.drawing = drawing;
            this.bgcolor = bgcolor;
        }
    }

    /// <summary>
    /// Binds only the types that a design file holds: the items, their colours, points, sizes,
    /// fonts, pictures and enums. A design or template file from elsewhere can make the reader
    /// build no other object.
    /// </summary>
    public class serializationBinder : SerializationBinder
    {
        static readonly Type[] Held = { typeof(List<serialization>), typeof(serialization), typeof(Pencil.Shapes), typeof(Color), typeof(Point), typeof(Size), typeof(Font), typeof(Bitmap) };

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type t = Type.GetType(typeName + ", " + assemblyName);
            if (t != null && (t.IsEnum || t.IsPrimitive || t == typeof(string) || Array.IndexOf(Held, t) >= 0))
                return t;
            throw new SerializationException("A design file can't hold " + typeName + ".");
        }
    }
}
