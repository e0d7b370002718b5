using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// The "Text" object of the canvas: a transparent label whose text is rotated about its centre
    /// (Orientation.Rotate) or laid out character by character along an ellipse (Circle) or half
    /// ellipse (Arc). The background, text fill and border follow the properties page
    /// (tabControl6).
    /// </summary>
    public class OrientedTextLabel : Label
    {
        #region Variables

        string name;
        int zoomindex = 0;
        bool locked = false;
        Font _originalfont;
        Orientation textorientation = Orientation.Rotate;
        Direction textdirection = Direction.Clockwise;
        float rotationAngle = 0.0f;
        bool _solidbr = false;
        Color _solidcolor = Color.White;
        bool _usegradient = false;
        Color _centercolor = Color.White;
        Color _surroundcolor = Color.White;
        bool textusegrad = false;
        Color _centercolor1 = Color.Yellow;
        Color _surroundcolor1 = Color.Green;
        bool border = false;
        Color _bordercolor = Color.Black;
        int _borderwidth = 1;
        DashStyle _borderstyle = DashStyle.Solid;
        int opacity = 255;
        StringAlignment _alignment = StringAlignment.Center;
        StringAlignment _linealignment = StringAlignment.Center;
        bool wraptext = false;
        bool shrinktext = false;

        #endregion

        #region Constructor

        public OrientedTextLabel()
        {
            // Must come before BackColor = Transparent, which a Label rejects otherwise.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.Opaque, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, false);

            // The save and undo readers pick the kind by this tag and never set it themselves.
            name = "Textlabel";
            this.BackColor = Color.Transparent;
        }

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

        #region Properties

        /// <summary>
        /// The record tag ("Textlabel"), separate from Control.Name.
        /// </summary>
        public string Controlname
        {
            get { return name; }
            set { name = value; }
        }

        public int ZoomIndex
        {
            get { return zoomindex; }
            set { zoomindex = value; }
        }

        public bool Locked
        {
            get { return locked; }
            set { locked = value; }
        }

        /// <summary>
        /// The font chosen by the user, before zoom scaling.
        /// </summary>
        public Font originalfont
        {
            get { return _originalfont; }
            set { _originalfont = value; }
        }

        public Orientation TextOrientation
        {
            get { return textorientation; }
            set { textorientation = value; this.Invalidate(); }
        }

        public Direction TextDirection
        {
            get { return textdirection; }
            set { textdirection = value; this.Invalidate(); }
        }

        /// <summary>
        /// Degrees, clockwise, about the centre. Used in Rotate mode.
        /// </summary>
        public float RotationAngle
        {
            get { return rotationAngle; }
            set { rotationAngle = value; this.Invalidate(); }
        }

        /// <summary>
        /// Solid background; wins over UseGradient when both are set.
        /// </summary>
        public bool solidbr
        {
            get { return _solidbr; }
            set { _solidbr = value; this.Invalidate(); }
        }

        public Color solidcolor
        {
            get { return _solidcolor; }
            set { _solidcolor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Gradient background from CenterColor to SurroundColor.
        /// </summary>
        public bool UseGradient
        {
            get { return _usegradient; }
            set { _usegradient = value; this.Invalidate(); }
        }

        public Color CenterColor
        {
            get { return _centercolor; }
            set { _centercolor = value; this.Invalidate(); }
        }

        public Color SurroundColor
        {
            get { return _surroundcolor; }
            set { _surroundcolor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Gradient text from Centercolor1 to Surroundcolor1; otherwise the text is ForeColor.
        /// </summary>
        public bool Usetextgrad
        {
            get { return textusegrad; }
            set { textusegrad = value; this.Invalidate(); }
        }

        public Color Centercolor1
        {
            get { return _centercolor1; }
            set { _centercolor1 = value; this.Invalidate(); }
        }

        public Color Surroundcolor1
        {
            get { return _surroundcolor1; }
            set { _surroundcolor1 = value; this.Invalidate(); }
        }

        public bool borderneed
        {
            get { return border; }
            set { border = value; this.Invalidate(); }
        }

        public Color BorderColor
        {
            get { return _bordercolor; }
            set { _bordercolor = value; this.Invalidate(); }
        }

        public int BorderWidth
        {
            get { return _borderwidth; }
            set { _borderwidth = value; if (_borderwidth < 0) _borderwidth = 0; this.Invalidate(); }
        }

        public DashStyle BorderStyle1
        {
            get { return _borderstyle; }
            set { _borderstyle = value; this.Invalidate(); }
        }

        /// <summary>
        /// Alpha 0..255 of the text and the background.
        /// </summary>
        public int Opacity
        {
            get { return opacity; }
            set { opacity = value; this.Invalidate(); }
        }

        public StringAlignment alignment
        {
            get { return _alignment; }
            set { _alignment = value; this.Invalidate(); }
        }

        public StringAlignment linealignment
        {
            get { return _linealignment; }
            set { _linealignment = value; this.Invalidate(); }
        }

        public bool Wraptext
        {
            get { return wraptext; }
            set { wraptext = value; this.Invalidate(); }
        }

        /// <summary>
        /// When set, text that does not fit the box is drawn with a smaller font.
        /// </summary>
        public bool Shrinktext
        {
            get { return shrinktext; }
            set { shrinktext = value; this.Invalidate(); }
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            MonoTransparency.PaintBehind(this, e.Graphics);
            Graphics g = e.Graphics;
            int w = this.ClientSize.Width;
            int h = this.ClientSize.Height;
            if (w <= 0 || h <= 0)
            {
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle client = new Rectangle(0, 0, w, h);

            // Background: solid wins over gradient; with neither the label stays transparent.
            if (_solidbr)
            {
                using (SolidBrush b = new SolidBrush(Alpha(_solidcolor)))
                {
                    g.FillRectangle(b, client);
                }
            }
            else if (_usegradient)
            {
                using (Brush b = GradientBrush(client, Alpha(_centercolor), Alpha(_surroundcolor)))
                {
                    g.FillRectangle(b, client);
                }
            }

            string s = this.Text;
            if (!string.IsNullOrEmpty(s))
            {
                using (GraphicsPath path = BuildTextPath(g, s, w, h))
                {
                    RectangleF bounds = path.GetBounds();
                    if (bounds.Width > 0 && bounds.Height > 0)
                    {
                        Brush b;
                        if (textusegrad)
                        {
                            b = GradientBrush(bounds, Alpha(_centercolor1), Alpha(_surroundcolor1));
                        }
                        else
                        {
                            b = new SolidBrush(Alpha(this.ForeColor));
                        }
                        using (b)
                        {
                            g.FillPath(b, path);
                        }
                    }
                }
            }

            if (border && _borderwidth > 0)
            {
                using (Pen p = new Pen(_bordercolor, _borderwidth))
                {
                    p.DashStyle = _borderstyle;
                    // Square edges need no smoothing, which would blur them across two pixels.
                    g.SmoothingMode = SmoothingMode.None;
                    float half = _borderwidth / 2f;
                    g.DrawRectangle(p, half, half, w - _borderwidth, h - _borderwidth);
                }
            }
        }

        /// <summary>
        /// The text as a path in client coordinates, laid out by TextOrientation.
        /// </summary>
        private GraphicsPath BuildTextPath(Graphics g, string s, int w, int h)
        {
            GraphicsPath path = new GraphicsPath();
            Font font = this.Font;
            float dpi = g.DpiY;

            if (textorientation == Orientation.Rotate)
            {
                using (StringFormat fmt = new StringFormat())
                {
                    fmt.Alignment = _alignment;
                    fmt.LineAlignment = _linealignment;
                    if (!wraptext)
                    {
                        fmt.FormatFlags |= StringFormatFlags.NoWrap;
                    }
                    float size = dpi * font.SizeInPoints / 72;
                    if (shrinktext)
                    {
                        // Measure at the current size and scale down until the text fits.
                        SizeF need = g.MeasureString(s, font, wraptext ? w : int.MaxValue, fmt);
                        if (need.Width > w || need.Height > h)
                        {
                            float k = Math.Min(w / need.Width, h / need.Height);
                            size *= k;
                        }
                    }
                    // Laid out around the origin, then turned and moved to the centre.
                    RectangleF rect = new RectangleF(-w / 2f, -h / 2f, w, h);
                    path.AddString(s, font.FontFamily, (int)font.Style, size, rect, fmt);
                }
                using (Matrix m = new Matrix())
                {
                    m.Translate(w / 2f, h / 2f);
                    m.Rotate(rotationAngle);
                    path.Transform(m);
                }
                return path;
            }

            // Circle / Arc: each character is centred on an ellipse fitted to the box (inset by
            // half a line), turned to follow it, and given a share of the sweep in proportion to
            // its width.
            float lineh = font.GetHeight(g);
            float emsize = dpi * font.SizeInPoints / 72;
            float rx = w / 2f - lineh / 2f;
            float ry = h / 2f - lineh / 2f;
            if (rx < 1) rx = 1;
            if (ry < 1) ry = 1;
            float cx = w / 2f;
            float cy = h / 2f;

            using (StringFormat fmt = (StringFormat)StringFormat.GenericTypographic.Clone())
            {
                fmt.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
                float[] widths = new float[s.Length];
                float total = 0;
                for (int i = 0; i < s.Length; i++)
                {
                    widths[i] = g.MeasureString(s[i].ToString(), font, PointF.Empty, fmt).Width;
                    if (widths[i] <= 0) widths[i] = lineh / 4;
                    total += widths[i];
                }

                bool clockwise = textdirection == Direction.Clockwise;
                float sweep = textorientation == Orientation.Circle ? 360f : 180f;
                // Clockwise: the text starts at the left (Arc) or the top (Circle) and runs over
                // the top, letters standing outward. Anticlockwise: it runs under the bottom from
                // the left, letters standing inward, so it still reads left to right.
                float start;
                if (textorientation == Orientation.Circle)
                {
                    start = clockwise ? 270f : 90f;
                }
                else
                {
                    start = 180f;
                }
                float done = 0;
                for (int i = 0; i < s.Length; i++)
                {
                    float mid = (done + widths[i] / 2) / total * sweep;
                    done += widths[i];
                    float theta = clockwise ? start + mid : start - mid;
                    double rad = theta * Math.PI / 180.0;
                    float px = cx + rx * (float)Math.Cos(rad);
                    float py = cy + ry * (float)Math.Sin(rad);
                    float turn = clockwise ? theta + 90f : theta - 90f;

                    using (GraphicsPath ch = new GraphicsPath())
                    {
                        ch.AddString(s[i].ToString(), font.FontFamily, (int)font.Style, emsize, new PointF(-widths[i] / 2, -lineh / 2), fmt);
                        using (Matrix m = new Matrix())
                        {
                            m.Translate(px, py);
                            m.Rotate(turn);
                            ch.Transform(m);
                        }
                        path.AddPath(ch, false);
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// A centre-to-edge gradient over r.
        /// </summary>
        private static Brush GradientBrush(RectangleF r, Color center, Color surround)
        {
            using (GraphicsPath gp = new GraphicsPath())
            {
                gp.AddRectangle(r);
                PathGradientBrush b = new PathGradientBrush(gp);
                b.CenterColor = center;
                b.SurroundColors = new Color[] { surround };
                return b;
            }
        }

        /// <summary>
        /// c with its alpha scaled by Opacity.
        /// </summary>
        private Color Alpha(Color c)
        {
            int o = Math.Max(0, Math.Min(255, opacity));
            return Color.FromArgb(c.A * o / 255, c);
        }

        #endregion
    }
}
