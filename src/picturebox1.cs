/*
 * Draws one picture over the control's client area, and optionally a frame around it. The picture
 * is the prepared backgroundImage, or the raw Image when that is null, and only the raw Image gets
 * this control's own rotation and opacity. Brightness, hue, contrast, saturation, the colour
 * flags, Locked, ZoomIndex, Imagepath and the name are stored but never read by OnPaint. Setting
 * backgroundImage, BorderColor, BorderWidth, BorderStyle1 or Framing repaints the control, while
 * other setters leave the caller to invalidate it. Painting first calls
 * MonoTransparency.PaintBehind, then places the picture by the inherited BackgroundImageLayout,
 * then draws the frame after the graphics state is restored.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace Logodesignfinal
{
    public class picturebox1 : UserControl
    {
        /// <summary>
        /// x3 and y3 hold the size the control had when it was built; nothing in this class updates
        /// them on resize.
        /// </summary>
        public int x3;
        public int y3;

        public picturebox1()
        {
            x3 = this.Width;
            y3 = this.Height;
            name = "pictureboxname";

            this.BackColor = Color.Transparent;
            // With Opaque set the framework skips painting the background, so OnPaint has to cover
            // the whole client area itself.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor |
                            ControlStyles.Opaque, true);
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams v = base.CreateParams;
                // Adds the WS_EX_TRANSPARENT extended window style to the native window.
                v.ExStyle |= 0x20;
                return v;
            }
        }
        private bool frame;
        private int _brightness;
        private int _hue;
        private double rotationAngle;
        private bool _grayscale;
        private bool _sephia;
        private string name;
        private bool _invert;
        private bool locked = false;
        private Image image;
        private Image backgroundimage;
        private int zoomindex;
        private string imagepath;

        public string Imagepath
        {
            get { return imagepath; }
            set { imagepath = value; }
        }
        public Image Image
        {
            get { return image; }
            set { image = value; }
        }
        public Image backgroundImage
        {
            get { return backgroundimage; }
            set { backgroundimage = value; this.Invalidate(); }
        }
        public int ZoomIndex
        {
            get { return zoomindex; }
            set { zoomindex = value; }
        }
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

        private Color _bordercolor = Color.Black;
        public Color BorderColor
        {
            get
            {
                return _bordercolor;
            }
            set
            {
                _bordercolor = value;
                this.Refresh();
            }
        }



        public string controlName
        {
            set { name = value; }
            get { return name; }
        }

        /// <summary>
        /// The heigh and widhgh values are stored only. The local h in OnPaint hides this field, so
        /// painting never reads it.
        /// </summary>
        private int h = 100;
        public int heigh
        {
            get { return h; }
            set { h = value; }
        }


        private int _borderwidth = 1;
        public int BorderWidth
        {
            get
            {
                return _borderwidth;
            }
            set
            {
                _borderwidth = value;
                this.Refresh();
            }
        }


        /// <summary>
        /// Setting this does not repaint. A new angle shows only after an invalidate, and only when
        /// backgroundImage is null.
        /// </summary>
        public double RotationAngle
        {
            get { return rotationAngle; }
            set { rotationAngle = value; }
        }


        public int brightness
        {
            set { _brightness = value; }
            get { return _brightness; }
        }

        private float opacity = 1.0F;
        public float Opacity
        {
            get { return opacity; }
            set { opacity = value; }
        }

        private int _contrast = 20;
        public int contrast
        {
            set { _contrast = value; }
            get { return _contrast; }
        }
        public int widhgh
        {
            get { return wh; }
            set { wh = value; }
        }
        private int wh = 100;

        public int hue
        {
            set { _hue = value; }
            get { return _hue; }
        }

        private int _saturation = 100;
        public int saturation
        {
            set { _saturation = value; }
            get { return _saturation; }
        }

        public bool grayscale
        {
            set { _grayscale = value; }
            get { return _grayscale; }
        }

        public bool sephia
        {
            set { _sephia = value; }
            get { return _sephia; }
        }

        public bool invert
        {
            set { _invert = value; }
            get { return _invert; }
        }

        public bool Framing
        {
            set
            {
                frame = value;
                this.Invalidate();
            }
            get
            {
                return frame;
            }
        }

        private DashStyle _borderstyle;
        public DashStyle BorderStyle1
        {
            set
            {
                _borderstyle = value;
                this.Refresh();
            }
            get { return _borderstyle; }
        }

        protected override void OnResize(EventArgs e)
        {

            base.OnResize(e);
        }

        /// <summary>
        /// backgroundImage is the picture as shown, already rebuilt by mainform with the colour
        /// adjustments, opacity and rotation. Only when it is missing is the untouched Image drawn,
        /// and then Opacity and RotationAngle are applied here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Runs before anything else is drawn, so the picture and frame are painted over
            // whatever this call puts down.
            MonoTransparency.PaintBehind(this, e.Graphics);
            Graphics g = e.Graphics;
            int w = this.ClientSize.Width;
            int h = this.ClientSize.Height;
            // A collapsed control can yield a zero size, and dividing by img.Width against zero
            // sizes would give empty rectangles, so painting stops here.
            if (w <= 0 || h <= 0)
            {
                return;
            }
            Image img = backgroundimage;
            bool raw = false;
            if (img == null)
            {
                img = image;
                raw = true;
            }
            if (img != null)
            {
                // Saving the state lets the rotation below be undone before the frame is drawn, so
                // the frame always stays axis-aligned.
                GraphicsState state = g.Save();
                // Mirrored edge pixels keep a stretched picture from fading out at its border.
                ImageAttributes ia = new ImageAttributes();
                ia.SetWrapMode(WrapMode.TileFlipXY);
                if (raw)
                {
                    // Rotates the image about the client centre rather than the top-left corner:
                    // move the origin to the centre, rotate by the angle in degrees, then move it
                    // back.
                    if (rotationAngle != 0)
                    {
                        g.TranslateTransform(w / 2f, h / 2f);
                        g.RotateTransform((float)rotationAngle);
                        g.TranslateTransform(-w / 2f, -h / 2f);
                    }
                    // Matrix33 scales each pixel's alpha by opacity. Values below zero are clamped
                    // to fully transparent, and 1 or more skips the matrix, leaving alpha
                    // unchanged.
                    if (opacity < 1.0f)
                    {
                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix33 = Math.Max(0f, opacity);
                        ia.SetColorMatrix(cm);
                    }
                }
                // Stretch and any layout not handled below keep this full client rectangle, so the
                // picture is scaled to fill the control exactly.
                Rectangle dest = new Rectangle(0, 0, w, h);
                switch (this.BackgroundImageLayout)
                {
                    case ImageLayout.None:
                        dest = new Rectangle(0, 0, img.Width, img.Height);
                        break;
                    case ImageLayout.Center:
                        // When the picture is larger than the client area the offsets go negative,
                        // cropping equal amounts from each side.
                        dest = new Rectangle((w - img.Width) / 2, (h - img.Height) / 2, img.Width, img.Height);
                        break;
                    case ImageLayout.Zoom:
                        // The smaller scale factor keeps the whole picture visible. For example, a
                        // 200x100 client and a 400x100 image give k = min(0.5, 1) = 0.5, a 200x50
                        // size and dest (0, 25, 200, 50).
                        float k = Math.Min((float)w / img.Width, (float)h / img.Height);
                        int zw = (int)(img.Width * k);
                        int zh = (int)(img.Height * k);
                        dest = new Rectangle((w - zw) / 2, (h - zh) / 2, zw, zh);
                        break;
                }
                // Tile is the Control default for BackgroundImageLayout, so this branch runs
                // unless a layout is set. The brush carries the image attributes, so opacity still
                // applies, and the rotation transform also affects the fill.
                if (this.BackgroundImageLayout == ImageLayout.Tile)
                {
                    using (TextureBrush tb = new TextureBrush(img, new Rectangle(0, 0, img.Width, img.Height), ia))
                    {
                        g.FillRectangle(tb, 0, 0, w, h);
                    }
                }
                else
                {
                    g.DrawImage(img, dest, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, ia);
                }
                ia.Dispose();
                g.Restore(state);
            }

            // A zero or negative BorderWidth draws no frame even when Framing is on.
            if (frame && _borderwidth > 0)
            {
                using (Pen p = new Pen(_bordercolor, _borderwidth))
                {
                    p.DashStyle = _borderstyle;
                    // A pen straddles its path, so insetting by half the width keeps the whole
                    // stroke inside. For example, width 4 on a 100x50 client draws at (2, 2) with
                    // size 96x46, covering 0..100 by 0..50.
                    float half = _borderwidth / 2f;
                    g.DrawRectangle(p, half, half, w - _borderwidth, h - _borderwidth);
                }
            }
        }
    }
}
