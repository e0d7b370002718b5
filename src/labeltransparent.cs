/*
 * Draws the label's Text as a vector glyph outline instead of ordinary label text. The outline is
 * centred in the client area and can be turned about its own centre. OnPaint first calls
 * MonoTransparency.PaintBehind and then stacks the layers in a fixed order: shadow, glow, fill,
 * outline, and the frame rectangle last, so each layer covers the ones before it. GlyphPath builds
 * the outline, and the static helpers Alpha, Clamp and GradientBrush supply the colours and
 * brushes. Most property setters store the value and call Invalidate so the next paint shows the
 * change. ZoomIndex, Locked, Updation, Borderneed, brightness, contrast and hue only store their
 * values.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// The "Symbol" object of the canvas: one glyph of a symbol font, drawn centred in a
    /// transparent label with optional rotation, shadow, glow, outline and frame (properties page
    /// tabControl7).
    /// </summary>
    public class labeltransparent : Label
    {
        #region Variables

        string name;
        int zoomindex = 0;
        bool locked = false;
        Font _originalfont;
        int wh;
        updation _updation = updation.Rotate;
        /// <summary>
        /// The default is true, but with rotationAngle at 0 the glyph is not visibly turned until
        /// an angle is set.
        /// </summary>
        bool _rotate = true;
        float rotationAngle = 0.0f;
        bool usegrad = false;
        Color _centercolor = Color.Yellow;
        Color _surroundcolor = Color.Green;
        /// <summary>
        /// 255 keeps each colour's own alpha, because Alpha multiplies the colour's alpha by this
        /// value over 255.
        /// </summary>
        int opacity = 255;
        bool shadow = false;
        Color _shadowcolor = Color.Gray;
        float xoffset = 2.0f;
        float yoffset = 2.0f;
        bool glow = false;
        Color _glowcolor = Color.Yellow;
        /// <summary>
        /// With 2, the glow is drawn as ceil(2 * 2) = 4 strokes.
        /// </summary>
        float bluramount = 2.0f;
        int _glowopacity = 255;
        bool outline = false;
        Color _outlinecolor = Color.Black;
        float outlinesize = 1.0f;
        int opacity1 = 255;
        bool frame = false;
        bool border = false;
        Color _bordercolor = Color.Black;
        int _borderwidth = 1;
        DashStyle _borderstyle = DashStyle.Solid;
        int _brightness = 0;
        int _contrast = 20;
        int _hue = 0;

        #endregion

        #region Constructor

        public labeltransparent()
        {
            // Must come before BackColor = Transparent, which a Label rejects otherwise.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // With Opaque set, the base class erases no background, so OnPaint is responsible for
            // every pixel it wants shown.
            this.SetStyle(ControlStyles.Opaque, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, false);

            // The save and undo readers pick the kind by this tag and never set it themselves.
            name = "labelfont";
            this.BackColor = Color.Transparent;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The bit is ORed in, so the extended styles set by the base class are kept.
                cp.ExStyle |= 0x20; //WS_EX_TRANSPARENT
                return cp;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The record tag ("labelfont"), separate from Control.Name.
        /// </summary>
        public string ControlName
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
        /// The font before zoom scaling.
        /// </summary>
        public Font originalfont
        {
            get { return _originalfont; }
            set { _originalfont = value; }
        }

        /// <summary>
        /// The unscaled font size as an int, the base for resize scaling.
        /// </summary>
        public int widhgh
        {
            get { return wh; }
            set { wh = value; }
        }

        /// <summary>
        /// The last effect applied. Stored only.
        /// </summary>
        public updation Updation
        {
            get { return _updation; }
            set { _updation = value; }
        }

        /// <summary>
        /// When set, the glyph is turned by RotationAngle about the centre.
        /// </summary>
        public bool rotate
        {
            get { return _rotate; }
            // Each invalidating setter only marks the control for repainting; the drawing itself
            // happens in OnPaint.
            set { _rotate = value; this.Invalidate(); }
        }

        public float RotationAngle
        {
            get { return rotationAngle; }
            set { rotationAngle = value; this.Invalidate(); }
        }

        /// <summary>
        /// Gradient fill from CenterColor to SurroundColor; otherwise the glyph is ForeColor.
        /// </summary>
        public bool UseGrad
        {
            get { return usegrad; }
            set { usegrad = value; this.Invalidate(); }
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
        /// Alpha 0..255 of the glyph fill and its shadow.
        /// </summary>
        public int Opacity
        {
            get { return opacity; }
            set { opacity = value; this.Invalidate(); }
        }

        public bool drawshadow
        {
            get { return shadow; }
            set { shadow = value; this.Invalidate(); }
        }

        public Color ShadowColor
        {
            get { return _shadowcolor; }
            set { _shadowcolor = value; this.Invalidate(); }
        }

        public float XOffset
        {
            get { return xoffset; }
            set { xoffset = value; this.Invalidate(); }
        }

        public float YOffset
        {
            get { return yoffset; }
            set { yoffset = value; this.Invalidate(); }
        }

        public bool glowing
        {
            get { return glow; }
            set { glow = value; this.Invalidate(); }
        }

        public Color GlowColor
        {
            get { return _glowcolor; }
            set { _glowcolor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Half the width in pixels of the glow halo.
        /// </summary>
        public float Bluramount
        {
            get { return bluramount; }
            set { bluramount = value; this.Invalidate(); }
        }

        /// <summary>
        /// Alpha 0..255 of the glow.
        /// </summary>
        public int glowopacity
        {
            get { return _glowopacity; }
            set { _glowopacity = value; this.Invalidate(); }
        }

        public bool outlineneeded
        {
            get { return outline; }
            set { outline = value; this.Invalidate(); }
        }

        public Color OutlineColor
        {
            get { return _outlinecolor; }
            set { _outlinecolor = value; this.Invalidate(); }
        }

        public float OutlineSize
        {
            get { return outlinesize; }
            set { outlinesize = value; this.Invalidate(); }
        }

        /// <summary>
        /// Alpha 0..255 of the outline.
        /// </summary>
        public int Opacity1
        {
            get { return opacity1; }
            set { opacity1 = value; this.Invalidate(); }
        }

        /// <summary>
        /// Draws the frame rectangle. Also sets Borderneed, which is saved with it.
        /// </summary>
        public bool Framing
        {
            get { return frame; }
            // The frame and the saved flag stay in step only through this setter. Setting
            // Borderneed alone neither draws the frame nor repaints.
            set { frame = value; border = value; this.Invalidate(); }
        }

        public bool Borderneed
        {
            get { return border; }
            set { border = value; }
        }

        public Color BorderColor
        {
            get { return _bordercolor; }
            set { _bordercolor = value; this.Invalidate(); }
        }

        public int BorderWidth
        {
            get { return _borderwidth; }
            // A negative width is stored as 0. OnPaint skips the frame when the width is 0, so 0
            // turns the frame off.
            set { _borderwidth = value; if (_borderwidth < 0) _borderwidth = 0; this.Invalidate(); }
        }

        public DashStyle BorderStyle1
        {
            get { return _borderstyle; }
            set { _borderstyle = value; this.Invalidate(); }
        }

        /// <summary>
        /// Brightness, contrast and hue are stored and saved only (defaults as picturebox1).
        /// </summary>
        public int brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        public int contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        public int hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            // This runs before the size check and before any layer, so whatever it paints lies
            // beneath the glyph and the frame.
            MonoTransparency.PaintBehind(this, e.Graphics);
            Graphics g = e.Graphics;
            int w = this.ClientSize.Width;
            int h = this.ClientSize.Height;
            // A control of zero or negative size gets nothing beyond the PaintBehind call.
            if (w <= 0 || h <= 0)
            {
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;

            string s = this.Text;
            if (!string.IsNullOrEmpty(s))
            {
                using (GraphicsPath path = GlyphPath(g, s, w, h))
                {
                    RectangleF bounds = path.GetBounds();
                    // Text with no ink, such as a space, gives empty bounds. All glyph layers are
                    // then skipped, but the frame below is still drawn.
                    if (bounds.Width > 0 && bounds.Height > 0)
                    {
                        if (shadow)
                        {
                            // The shadow is drawn from a clone so the translation does not move
                            // the path that the later layers use. With the default offsets of 2
                            // and 2, the shadow sits 2 px right of and 2 px below the glyph, at
                            // the fill's opacity.
                            using (GraphicsPath sp = (GraphicsPath)path.Clone())
                            using (Matrix m = new Matrix())
                            using (SolidBrush b = new SolidBrush(Alpha(_shadowcolor, opacity)))
                            {
                                m.Translate(xoffset, yoffset);
                                sp.Transform(m);
                                g.FillPath(b, sp);
                            }
                        }

                        if (glow && bluramount > 0)
                        {
                            // A soft halo: strokes from wide to narrow, each faint, so the colour
                            // builds up towards the glyph edge.
                            int steps = Math.Max(1, (int)Math.Ceiling(bluramount * 2));
                            // Each stroke is faint and the overlaps add up. With glowopacity 255
                            // and 4 steps, each stroke gets 255 / 5 = 51 by integer division, and
                            // the minimum of 1 stops the glow vanishing entirely when the opacity
                            // is small.
                            Color gc = Alpha(_glowcolor, Math.Max(1, Clamp(_glowopacity) / (steps + 1)));
                            for (int i = steps; i >= 1; i--)
                            {
                                // With bluramount 2 and 4 steps, the pen widths are 8, 6, 4 and 2
                                // px. Each pen is centred on the outline, so the widest reaches 4
                                // px past the edge; the fill drawn next covers the inner half.
                                using (Pen p = new Pen(gc, 4 * bluramount * i / steps))
                                {
                                    p.LineJoin = LineJoin.Round;
                                    g.DrawPath(p, path);
                                }
                            }
                        }

                        Brush fill;
                        if (usegrad)
                        {
                            // The gradient spans the glyph's bounding rectangle, with CenterColor
                            // at its middle. Both colours are scaled by opacity, just as the solid
                            // fill is.
                            fill = GradientBrush(bounds, Alpha(_centercolor, opacity), Alpha(_surroundcolor, opacity));
                        }
                        else
                        {
                            fill = new SolidBrush(Alpha(this.ForeColor, opacity));
                        }
                        // Whichever brush was chosen is disposed here.
                        using (fill)
                        {
                            g.FillPath(fill, path);
                        }

                        // The outline is drawn after the fill, so the half of the pen that lies
                        // inside the glyph covers the fill's edge.
                        if (outline && outlinesize > 0)
                        {
                            using (Pen p = new Pen(Alpha(_outlinecolor, opacity1), outlinesize))
                            {
                                p.LineJoin = LineJoin.Round;
                                g.DrawPath(p, path);
                            }
                        }
                    }
                }
            }

            // The frame does not depend on Text, so an empty label still shows its frame.
            if (frame && _borderwidth > 0)
            {
                using (Pen p = new Pen(_bordercolor, _borderwidth))
                {
                    p.DashStyle = _borderstyle;
                    // Square edges need no smoothing, which would blur them across two pixels.
                    g.SmoothingMode = SmoothingMode.None;
                    // The pen is centred on the rectangle's edge, so insetting by half the width
                    // keeps the whole stroke inside the client area. For example, with a width of
                    // 100 and a pen of 4, the rectangle runs from x 2 with width 96, and the
                    // stroke covers 0 to 100.
                    float half = _borderwidth / 2f;
                    g.DrawRectangle(p, half, half, w - _borderwidth, h - _borderwidth);
                }
            }
        }

        /// <summary>
        /// The glyph outline at the font's size, centred in the client area and turned by
        /// RotationAngle when rotate is set.
        /// </summary>
        private GraphicsPath GlyphPath(Graphics g, string s, int w, int h)
        {
            Font font = this.Font;
            GraphicsPath path = new GraphicsPath();
            // AddString takes the em size in pixels, so points are converted at the device
            // resolution. For example, 12 pt at 96 dpi gives 16 px.
            float size = g.DpiY * font.SizeInPoints / 72;
            using (StringFormat fmt = (StringFormat)StringFormat.GenericTypographic.Clone())
            {
                path.AddString(s, font.FontFamily, (int)font.Style, size, PointF.Empty, fmt);
            }
            // These are the bounds of the actual ink, not of the text's layout box, so the
            // centring follows the visible shape.
            RectangleF b = path.GetBounds();
            using (Matrix m = new Matrix())
            {
                // The Matrix calls prepend, so the points receive the last translation first. The
                // glyph centre is moved to the origin, then rotated, then moved to the client
                // centre. For example, bounds at (3, 5) with size 20 x 30 put the centre at (13,
                // 20), which ends up at (50, 30) in a 100 x 60 client.
                m.Translate(w / 2f, h / 2f);
                if (_rotate)
                {
                    m.Rotate(rotationAngle);
                }
                m.Translate(-(b.X + b.Width / 2), -(b.Y + b.Height / 2));
                path.Transform(m);
            }
            return path;
        }

        private static Brush GradientBrush(RectangleF r, Color center, Color surround)
        {
            using (GraphicsPath gp = new GraphicsPath())
            {
                gp.AddRectangle(r);
                // The caller owns the returned brush; OnPaint disposes it through using (fill).
                PathGradientBrush b = new PathGradientBrush(gp);
                b.CenterColor = center;
                // A single surround colour is used for every point of the rectangle's edge.
                b.SurroundColors = new Color[] { surround };
                return b;
            }
        }

        private static int Clamp(int a)
        {
            // For example, 300 becomes 255 and -5 becomes 0.
            return Math.Max(0, Math.Min(255, a));
        }

        /// <summary>
        /// c with its alpha scaled by a (0..255).
        /// </summary>
        private static Color Alpha(Color c, int a)
        {
            // The RGB values of c are kept. For example, c.A 255 with a 128 gives 128, and c.A 128
            // with a 128 gives 64. A fully transparent colour stays transparent whatever a is.
            return Color.FromArgb(c.A * Clamp(a) / 255, c);
        }

        #endregion
    }
}
