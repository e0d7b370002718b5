/*
 * A user control that draws one straight line across its client area, styled by color, opacity,
 * width, dash style, end caps and direction, over a see-through background. Property setters store
 * their values, and most of them then call Invalidate or Refresh so that OnPaint redraws with the
 * new state. OnPaint first calls MonoTransparency.PaintBehind, then builds a pen from the stored
 * fields and picks the line's endpoints from the direction. The constructor and CreateParams set
 * up the transparent window, so the control does not fill its own background.
 */
namespace Logodesignfinal
{
    #region using directives
    using System;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using System.Drawing;
    using System.Drawing.Imaging;

    #endregion
    public class linecontrol : System.Windows.Forms.UserControl
    {
        private bool _drawline;
        Color color;
        string name;
        private System.Drawing.Drawing2D.DashStyle _borderstyle;
        #region class level declarations
        linetype type;
        int opacity;

        System.Drawing.Drawing2D.LineCap _startcap;
        System.Drawing.Drawing2D.LineCap _endcap;
        #region Members
        private bool locked;
        #endregion
        /// <summary>
        /// The setter calls Refresh rather than Invalidate, so a new back color repaints at once
        /// instead of waiting for the next paint cycle.
        /// </summary>
        public override System.Drawing.Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                this.Refresh();
            }
        }
        #region Stuff that manipulates the drawing
        /// <summary>
        /// Starts at 1. OnPaint uses it both as the pen width and, halved, as the inset that keeps
        /// the line's ends inside the box.
        /// </summary>
        int penwidth = 1;
        #endregion
        #endregion
        public linecontrol()
        {
            this.BackColor = System.Drawing.Color.Transparent;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // With ControlStyles.Opaque set, WinForms does not paint the background, so whatever
            // OnPaint draws behind the line shows through.
            SetStyle(ControlStyles.Opaque, true);
            color = Color.Black;
            name = "linecontrol";

            // 255 leaves the color's own alpha as it is (see OnPaint).
            opacity = 255;
            this.Size = new Size(100, 100);
        }
        private float rotationAngle = 0;

        private int zoomindex = 0;
        public int ZoomIndex1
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

        public System.Drawing.Color Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
                Invalidate();
            }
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
        public int Opacity
        {
            get
            {
                return opacity;
            }
            set
            {
                opacity = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Unlike most setters here, this one and endcap do not invalidate, so a new cap appears
        /// only at the next repaint.
        /// </summary>
        public LineCap startcap
        {
            get
            {

                return _startcap;

            }
            set
            {
                _startcap = value;
            }
        }
        public LineCap endcap
        {
            get
            {

                return _endcap;

            }
            set
            {
                _endcap = value;

            }
        }
        public int linewidth
        {
            get
            {
                return penwidth;
            }
            set
            {
                penwidth = value;
                this.Invalidate();
            }
        }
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
        public linetype type1
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
                this.Invalidate();

            }
        }
        public DashStyle BorderStyle1
        {
            get
            {
                return _borderstyle;
            }
            set
            {
                _borderstyle = value;
                this.Invalidate();
            }
        }
        public bool linedraw
        {
            get
            {
                return _drawline;
            }
            set
            {
                _drawline = value;

            }
        }
        public float RotationAngle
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
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20; // Turn on WS_EX_TRANSPARENT
                return cp;
            }
        }



        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            MonoTransparency.PaintBehind(this, e.Graphics);
            Graphics g = e.Graphics;
            int w = this.ClientSize.Width;
            int h = this.ClientSize.Height;
            // A zero or negative client size returns after the area behind has been painted, so no
            // pen is created and nothing is drawn.
            if (w <= 0 || h <= 0)
            {
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The setter does not range-check, so the value is clamped here: 300 paints as 255 and
            // -5 paints as 0.
            int a = Math.Max(0, Math.Min(255, opacity));
            // Opacity scales the color's own alpha with integer division. Alpha 200 with opacity
            // 128 gives 200*128/255 = 100, and full alpha with full opacity stays 255. The using
            // block disposes the pen after drawing.
            using (Pen p = new Pen(Color.FromArgb(color.A * a / 255, color), penwidth))
            {
                p.DashStyle = _borderstyle;
                p.StartCap = _startcap;
                p.EndCap = _endcap;
                // The line runs across the whole box, kept half a pen inside its edges.
                float m = penwidth / 2f;
                // For example, with a 100×100 box and width 4 the inset is 2, so horizontal runs
                // from (2,50) to (98,50) and diagonaldown runs from (2,2) to (98,98). A type
                // outside these four cases draws no line.
                switch (type)
                {
                    case linetype.horrizontal:
                        g.DrawLine(p, m, h / 2f, w - m, h / 2f);
                        break;
                    case linetype.vertical:
                        g.DrawLine(p, w / 2f, m, w / 2f, h - m);
                        break;
                    case linetype.diagonaldown:
                        g.DrawLine(p, m, m, w - m, h - m);
                        break;
                    // Diagonalup starts at the bottom-left corner and ends at the top-right.
                    case linetype.diagonalup:
                        g.DrawLine(p, m, h - m, w - m, m);
                        break;
                }
            }
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.Name = "linecontrol";
            this.Load += new System.EventHandler(this.linecontrol_Load);
            this.ResumeLayout(false);
        }


        private void linecontrol_Load(object sender, EventArgs e)
        {
            
        }
    }

}
