/*
 * Draws a text string as a filled glyph outline on a Label whose own background painting is
 * switched off, so only the letter shapes cover what lies behind them. Most styling setters store
 * a value and invalidate. OnPaint then turns Text into a GraphicsPath through GetStringPath,
 * rotates it about the client centre and fills it with one brush. That brush is chosen from the
 * gradient, hatch, solid, picture and ForeColor settings, in that order. Setting string1 runs
 * stylepanel, which turns a pattern name into the HatchStyle used by the hatch fill. Several
 * properties, such as ZoomIndex, Locked, imagepath and the Re values, are only stored and
 * returned, and play no part in drawing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Timers;

namespace Logodesignfinal
{
	public class WordArt: Label
	{
		#region Variables

        /// <summary>
        /// Backing store for the overridden Text. Painting reads this field, and a null or empty
        /// value ends OnPaint right after the PaintBehind call.
        /// </summary>
        string text;
        
        /// <summary>
        /// Pattern for the hatch fill, set through style1, usually by stylepanel when string1
        /// changes. Until then it keeps the enum's default value, Horizontal.
        /// </summary>
        HatchStyle style;
        string str;
        /// <summary>
        /// Selects the hatch fill, but only when textusegrad is false.
        /// </summary>
        bool stylep;
        /// <summary>
        /// Selects the picture fill, which applies only when the gradient, hatch and solid flags
        /// are all off and image is not null.
        /// </summary>
        bool backimage;
        Image image;
        /// <summary>
        /// Selects the plain colour fill, but only when neither the gradient flag nor the hatch
        /// flag is set.
        /// </summary>
        bool solidbr=false;
        bool locked = false;
        /// <summary>
        /// True by default, so the gradient fill wins until Usetextgrad is set false. Before then,
        /// the other fill flags have no visible effect.
        /// </summary>
        bool textusegrad = true;
        string _imgpath;
        string name = "";
        int zoomindex = 0;
        Color _centercolor1 = Color.Yellow;
        Color _surroundcolor1 = Color.Green;
        Color _solidcolor = Color.White;
        
        /// <summary>
        /// Foreground of the hatch pattern. It is separate from the inherited ForeColor, which only
        /// the last-resort fill reads.
        /// </summary>
        Color forecolor = Color.White;
        /// <summary>
        /// Background of the hatch pattern, not the control's BackColor.
        /// </summary>
        Color backcolor = Color.White;
        /// <summary>
        /// Stored unclamped. OnPaint limits it to 0..255 before scaling each fill colour's alpha
        /// with it.
        /// </summary>
        int opacity=255;
        Font _originalfont;
        StringAlignment _alignment = StringAlignment.Center;

        /// <summary>
        /// Degrees, passed to Matrix.Rotate. Positive values turn clockwise on screen because the y
        /// axis points down.
        /// </summary>
        double rotationAngle;
        
        /// <summary>
        /// When false, NoWrap keeps the text on one line, so a long string runs past the layout
        /// rectangle instead of breaking.
        /// </summary>
        bool wraptext;
        /// <summary>
        /// These three values are only stored and returned. No drawing code in this class reads
        /// them.
        /// </summary>
        int re_width;
        int re_height;
        Font re_font;
        
        
        #endregion

        #region Constructor

        public WordArt()
        {
            // Lets BackColor be set to Transparent below. A Control rejects that colour unless
            // this style is on.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Opaque stops the framework from painting a background before OnPaint, so nothing is
            // filled under the glyphs. OnPaint instead hands its Graphics to
            // MonoTransparency.PaintBehind first.
            this.SetStyle(ControlStyles.Opaque, true);
            // With double buffering off, painting goes straight to the control's surface.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, false);

            // Replaces the empty default from the field declaration. Controlname can change it
            // later.
            name = "wordart";
            // Goes through the overridden BackColor setter, so it also triggers Refresh.
            this.BackColor = Color.Transparent;
            

        }
        /// <summary>
        /// The extended style is read when the window handle is created, so it takes effect only
        /// from handle creation.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20; //WS_EX_TRANSPARENT
                return cp;
            }
        }
        #endregion

        #region Layout properties

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Refresh repaints at once, while the other setters only queue a repaint with
                // Invalidate.
                base.BackColor = value;
                this.Refresh();
            }
        }

        public StringAlignment alignment
        {
            get
            {
                return _alignment;
            }
            set
            {
                // Horizontal alignment inside the layout rectangle. Vertical alignment is always
                // centred in OnPaint.
                _alignment = value;
                this.Invalidate();
            }
        }
        public bool Wraptext
        {
            get
            {
                return wraptext;
            }
            set
            {
                wraptext = value;
                this.Invalidate();
            }
        }
        
#endregion

        #region properties

        /// <summary>
        /// Stored only. Nothing in this class reads it, so setting it causes no repaint.
        /// </summary>
        public int ZoomIndex
        {
            get
            {
                return zoomindex;
            }
            set
            {
                zoomindex = value;
            }
        }
        /// <summary>
        /// Like ZoomIndex, only stored and returned, with no repaint.
        /// </summary>
        public bool Locked
        {
            get
            {
                return locked;
            }
            set
            {
                locked = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Keeps the string in its own field rather than passing it to the Label. OnPaint never
        /// calls the base paint, so only the path drawn from this field appears.
        /// </summary>
        public override string Text
        {
            get
            {
                return text;
            }

            set
            {
                text = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Used only when solidbr is set and the gradient and hatch flags are off. Its own alpha is
        /// combined with Opacity.
        /// </summary>
        public Color solidcolor
        {
            get
            {
                return _solidcolor;
            }
            set
            {
                _solidcolor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Colour at the centre of the rectangle around the rotated text in the gradient fill.
        /// </summary>
        public Color Centercolor1
        {
            get
            {
                return _centercolor1;
            }
            set
            {
                _centercolor1 = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Colour at the corners of that rectangle in the gradient fill. The gradient blends
        /// outwards from Centercolor1 to this colour.
        /// </summary>
        public Color Surroundcolor1
        {
            get
            {
                return _surroundcolor1;
            }
            set
            {
                _surroundcolor1 = value;
                this.Invalidate();
            }
        }
        public bool solidbrush
        {
            get
            {
                return solidbr;
            }
            set
            {
                solidbr = value;
                this.Invalidate();
            }
        }
        public Color Forecolor
        {
            get
            {
                return forecolor;
            }
            set
            {
                forecolor = value;
                this.Invalidate();
            }
        }
        public Color Backcolor
        {
            get
            {
                return backcolor;
            }
            set
            {
                backcolor = value;
                this.Invalidate();
            }
        }


        public bool styleyes
        {
            get
            {
                return stylep;
            }
            set
            {
                stylep = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Does not invalidate. string1 invalidates after stylepanel sets this property, but a
        /// direct assignment shows only at the next repaint.
        /// </summary>
        public HatchStyle style1
        {
            get
            {
                return style;
            }
            set
            {
                style = value;
            }
        }
        /// <summary>
        /// Picture stretched over the text by the texture fill. It is used only when bcimage is
        /// also true.
        /// </summary>
        public Image backgroundimage
        {
            get
            {
                return image;
            }
            set
            {
                image = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Does not invalidate, so switching the picture fill on or off shows only after some other
        /// change repaints the control.
        /// </summary>
        public bool bcimage
        {
            get
            {
                return backimage;
            }
            set
            {
                backimage = value;
            }
        }

        public bool Usetextgrad
        {
            get
            {
                return textusegrad;
            }
            set
            {
                textusegrad = value;
                this.Invalidate();
            }
        }

        public int Opacity
        {
            get
            {
                return opacity;
            }
            set
            {
                opacity = value;
                this.Invalidate();
            }
        }
        public string string1
        {
            get
            {
                return str;
            }
            set
            {
                str = value;
                // A null name skips the lookup and leaves the current hatch style in place, but
                // the invalidate below still runs.
                if (str != null)
                {
                   
                    stylepanel(str);
                    
                }

                this.Invalidate();
            }
        }

       

        /// <summary>
        /// A name string kept apart from Control.Name. It starts as the value set in the
        /// constructor.
        /// </summary>
        public string Controlname
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Stored and returned only. Painting uses this.Font, not this value.
        /// </summary>
        public Font originalfont
        {
            get
            {
                return _originalfont; 
            }
            set 
            { 
               _originalfont = value; 
            }
        }

        public string imagepath
        {
            get
            {
                return _imgpath;
            }
            set
            {
                _imgpath = value;
            }
        }

        public double RotationAngle
        {
            get
            {
                return rotationAngle;
            }
            set
            {
                rotationAngle = value;
                this.Invalidate();
            }
        }

        public int ReHeight
        {
            get
            {
                return re_height;
            }
            set
            {
                re_height = value;
            }
        }

        public int ReWidth
        {
            get
            {
                return re_width;
            }
            set
            {
                re_width = value;
            }
        }

        public Font Refont
        {
            get
            {
                return re_font;
            }
            set
            {
                re_font = value;
            }
        }

        /// <summary>
        /// Adds nothing to the base handling. OnPaint reads ClientSize afresh on each paint, so no
        /// size is cached.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            

            base.OnResize(e);
        }

        /// <summary>
        /// Retrieves a collection of glyph shapes that represent a character string in the specified font.
        /// </summary>
        /// <param name="s"> A character string from which to create the Graphics. </param>
        /// <param name="dpi"> A specified Dots-Per-Inch that is used to draw the string.</param>
        /// <param name="rect"> A rectangle in which the text is drawn. </param>
        /// <param name="font"> The font in which the text is drawn. </param>
        /// <param name="format"> String format to draw the text. </param>
        /// <returns> A graphics path containing the string. </returns> 
        private GraphicsPath GetStringPath(string s, float dpi, RectangleF rect, Font font, StringFormat format)
        {
            // AddString takes the em size in world units, so points are converted with dpi / 72: a
            // 12 pt font at 96 dpi gives 16. The caller owns the returned path; OnPaint disposes
            // it with a using block.
            GraphicsPath path = new GraphicsPath();

            // Convert font size into pixels.
            float size = dpi * font.SizeInPoints / 72;

            // Appends a string as Graphics path.
            path.AddString(s, font.FontFamily, (int)font.Style, size, rect, format);
            
            
            return path;
        }
        /// <summary>
        /// Switches on the field str, not on the parameter; string1 sets the field to the same
        /// value just before calling. Matching is exact and case-sensitive, and a name with no case
        /// leaves style unchanged.
        /// </summary>
        private void stylepanel(string str1)
        {
            switch (str)
            {
                case "BackwardDiagonal":
                    {
                        this.style1 = HatchStyle.BackwardDiagonal;
                        break;
                    }
                // Only this name is lower-case, so "Cross" with a capital letter matches nothing.
                case "cross":
                    {
                        this.style1 = HatchStyle.Cross;
                        break;
                    }
                case "DashedVertical":
                    {
                        this.style1 = HatchStyle.DashedVertical;
                        break;
                    }
                case "DarkDownwardDiagonal":
                    {
                        this.style1 = HatchStyle.DarkDownwardDiagonal;
                        break;
                    }
                case "DarkHorizontal":
                    {
                        this.style1 = HatchStyle.DarkHorizontal;
                        break;
                    }
                case "LightDownwardDiagonal":
                    {
                        this.style1 = HatchStyle.LightDownwardDiagonal;
                        break;
                    }
                case "DarkUpwardDiagonal":
                    {
                        this.style1 = HatchStyle.DarkUpwardDiagonal;
                        break;
                    }
                case "DarkVertical":
                    {
                        this.style1 = HatchStyle.DarkVertical;
                        break;
                    }
                case "DashedDownwardDiagonal":
                    {
                        this.style1 = HatchStyle.DashedDownwardDiagonal;
                        break;
                    }
                case "DashedHorizontal":
                    {
                        this.style1 = HatchStyle.DashedHorizontal;
                        break;
                    }
                case "DashedUpwardDiagonal":
                    {
                        this.style1 = HatchStyle.DashedUpwardDiagonal;
                        break;
                    }
                case "DiagonalBrick":
                    {
                        this.style1 = HatchStyle.DiagonalBrick;
                        break;
                    }
                case "DiagonalCross":
                    {
                        this.style1 = HatchStyle.DiagonalCross;
                        break;
                    }
                case "Divot":
                    {
                        this.style1 = HatchStyle.Divot;
                        break;
                    }
                case "DottedDiamond":
                    {
                        this.style1 = HatchStyle.DottedDiamond;
                        break;
                    }
                case "DottedGrid":
                    {
                        this.style1 = HatchStyle.DottedGrid;
                        break;
                    }
                case "ForwardDiagonal":
                    {
                        this.style1 = HatchStyle.ForwardDiagonal;
                        break;
                    }
                case "Horizontal":
                    {
                        this.style1 = HatchStyle.Horizontal;
                        break;
                    }
                case "HorizontalBrick":
                    {
                        this.style1 = HatchStyle.HorizontalBrick;
                        break;
                    }
                case "LargeCheckerBoard":
                    {
                        this.style1 = HatchStyle.LargeCheckerBoard;
                        break;
                    }
                case "LargeConfetti":
                    {
                        this.style1 = HatchStyle.LargeConfetti;
                        break;
                    }
                // LargeGrid and Max share Cross's value in HatchStyle, and Min shares
                // Horizontal's. These mappings therefore give the same pattern the enum names
                // would.
                case "LargeGrid":
                    {
                        this.style1 = HatchStyle.Cross;
                        break;
                    }
                case "LightHorizontal":
                    {
                        this.style1 = HatchStyle.LightHorizontal;
                        break;
                    }
                case "LightUpwardDiagonal":
                    {
                        this.style1 = HatchStyle.LightUpwardDiagonal;
                        break;
                    }
                case "LightVertical":
                    {
                        this.style1 = HatchStyle.LightVertical;
                        break;
                    }
                case "Max":
                    {
                        this.style1 = HatchStyle.Cross;
                        break;
                    }
                case "Min":
                    {
                        this.style1 = HatchStyle.Horizontal;
                        break;
                    }
                case "NarrowHorizontal":
                    {
                        this.style1 = HatchStyle.NarrowHorizontal;
                        break;
                    }
                case "NarrowVertical":
                    {
                        this.style1 = HatchStyle.NarrowVertical;
                        break;
                    }
                case "OutlinedDiamond":
                    {
                        this.style1 = HatchStyle.OutlinedDiamond;
                        break;
                    }
                case "Percent05":
                    {
                        this.style1 = HatchStyle.Percent05;
                        break;
                    }
                case "Percent10":
                    {
                        this.style1 = HatchStyle.Percent10;
                        break;
                    }
                case "Percent20":
                    {
                        this.style1 = HatchStyle.Percent20;
                        break;
                    }
                case "Percent25":
                    {
                        this.style1 = HatchStyle.Percent25;
                        break;
                    }
                case "Percent50":
                    {
                        this.style1 = HatchStyle.Percent50;
                        break;
                    }
                case "Plaid":
                    {
                        this.style1 = HatchStyle.Plaid;
                        break;
                    }
                case "Shingle":
                    {
                        this.style1 = HatchStyle.Shingle;
                        break;
                    }
                case "SmallCheckerBoard":
                    {
                        this.style1 = HatchStyle.SmallCheckerBoard;
                        break;
                    }
                case "SmallConfetti":
                    {
                        this.style1 = HatchStyle.SmallConfetti;
                        break;
                    }
                case "Trellis":
                    {
                        this.style1 = HatchStyle.Trellis;
                        break;
                    }
                case "Vertical":
                    {
                        this.style1 = HatchStyle.Vertical;
                        break;
                    }
                case "Wave":
                    {
                        this.style1 = HatchStyle.Wave;
                        break;
                    }
                case "ZigZag":
                    {
                        this.style1 = HatchStyle.ZigZag;
                        break;
                    }
            }
        }
        #endregion

        #region events

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Runs before the empty checks below, so it happens on every paint, even when there is
            // no text to draw.
            MonoTransparency.PaintBehind(this, pe.Graphics);
            Graphics g = pe.Graphics;
            int w = this.ClientSize.Width;
            int h = this.ClientSize.Height;
            // With an empty client area or no text, nothing more is drawn.
            if (w <= 0 || h <= 0 || string.IsNullOrEmpty(text))
            {
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;

            using (StringFormat fmt = new StringFormat())
            {
                fmt.Alignment = _alignment;
                // Vertical centring, with the origin-centred rectangle below, puts the midpoint of
                // the text at the origin before rotation.
                fmt.LineAlignment = StringAlignment.Center;
                if (!wraptext)
                {
                    fmt.FormatFlags |= StringFormatFlags.NoWrap;
                }
                // Laid out around the origin, then turned and moved to the centre.
                using (GraphicsPath path = GetStringPath(text, g.DpiY, new RectangleF(-w / 2f, -h / 2f, w, h), this.Font, fmt))
                {
                    using (Matrix m = new Matrix())
                    {
                        // Both calls prepend, so each point is rotated about the origin first and
                        // then shifted to the client centre. Example: with w = 200, h = 100 and an
                        // angle of 90, the layout point (100, 0) rotates to (0, 100) and moves to
                        // (100, 150). That is past the 100-pixel height, so rotated text can be
                        // cut off.
                        m.Translate(w / 2f, h / 2f);
                        m.Rotate((float)rotationAngle);
                        path.Transform(m);
                    }
                    // Bounds of the rotated outline, used to size the gradient and the texture. A
                    // string with no glyphs, such as only spaces, can give an empty rectangle, and
                    // then nothing is filled.
                    RectangleF bounds = path.GetBounds();
                    if (bounds.Width <= 0 || bounds.Height <= 0)
                    {
                        return;
                    }

                    // One fill, in the precedence the properties page uses.
                    int a = Math.Max(0, Math.Min(255, opacity));
                    // a is Opacity clamped to 0..255, and each colour's alpha becomes A * a / 255
                    // in integer arithmetic. For example, A 255 with Opacity 128 gives 128, A 128
                    // with Opacity 128 gives 64, and Opacity 300 acts as 255.
                    Brush fill;
                    // Only the first true flag counts: gradient, then hatch, then solid, then
                    // picture, then the inherited ForeColor.
                    if (textusegrad)
                    {
                        using (GraphicsPath gp = new GraphicsPath())
                        {
                            // The gradient spans the rectangle around the rotated text, not the
                            // glyph outlines. The single surround colour is used for every point
                            // of that rectangle.
                            gp.AddRectangle(bounds);
                            PathGradientBrush pg = new PathGradientBrush(gp);
                            pg.CenterColor = Color.FromArgb(_centercolor1.A * a / 255, _centercolor1);
                            pg.SurroundColors = new Color[] { Color.FromArgb(_surroundcolor1.A * a / 255, _surroundcolor1) };
                            // The using (fill) block below disposes this brush. Only the rectangle
                            // path is disposed here.
                            fill = pg;
                        }
                    }
                    else if (stylep)
                    {
                        // Both hatch colours get the opacity-scaled alpha, so a low Opacity fades
                        // the pattern's background as well as its lines.
                        fill = new HatchBrush(style, Color.FromArgb(forecolor.A * a / 255, forecolor), Color.FromArgb(backcolor.A * a / 255, backcolor));
                    }
                    else if (solidbr)
                    {
                        fill = new SolidBrush(Color.FromArgb(_solidcolor.A * a / 255, _solidcolor));
                    }
                    else if (backimage && image != null)
                    {
                        // The picture is stretched over the text's bounds.
                        TextureBrush tb = new TextureBrush(image);
                        // Both transforms prepend, so the picture is first scaled to the bounds
                        // size and then moved to the bounds corner. Example: a 100 x 50 picture
                        // with bounds of 300 x 40 at (10, 20) is scaled by 3 and 0.8 and starts at
                        // (10, 20).
                        tb.TranslateTransform(bounds.X, bounds.Y);
                        tb.ScaleTransform(bounds.Width / image.Width, bounds.Height / image.Height);
                        fill = tb;
                    }
                    else
                    {
                        // Uses the inherited ForeColor, not the Forecolor property that feeds the
                        // hatch.
                        fill = new SolidBrush(Color.FromArgb(this.ForeColor.A * a / 255, this.ForeColor));
                    }
                    // Disposes whichever brush was chosen once the path has been filled.
                    using (fill)
                    {
                        g.FillPath(fill, path);
                    }
                }
            }
        }


        #endregion
       
     

    }
}
