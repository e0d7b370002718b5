/*
 * Provides a transparent drawing surface that shows a stored picture stretched to its own size
 * over whatever lies behind it. Painting first draws the content behind the control through
 * MonoTransparency, then runs the base paint and Paint handlers, then draws the picture, so the
 * picture lands on top. Pen colour, width, shapes, zoom, lock state and paths are kept as settable
 * values for other code, and only setting Image triggers a repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace Logodesignfinal
{
    public class Signature : UserControl
    {
        #region Variables
        private int zoomindex;
        private Image image;
        private bool locked = false;
        private string name;

        private bool _drawing = false;
        /// <summary>
        /// New drawing defaults to a black pen one unit wide.
        /// </summary>
        private Color CurrentColour = Color.Black;
        private float CurrentWidth = 1.0F;
        private Pencil.Shapes newdrawshapes = new Pencil.Shapes();
        private Color _bgcolor = Color.White;
        private string imagepath;
        private bool transparent;
        #endregion
        #region Constructor
        public Signature()
        {   
            this.name = "Pencildraw";

            BackColor = Color.Transparent;
            SetStyle(ControlStyles.SupportsTransparentBackColor,true);
            // With Opaque set, the framework does not erase the background, so OnPaint must cover
            // every pixel, and PaintBehind supplies that.
            SetStyle(ControlStyles.Opaque,true);
            
        }
        #endregion

        #region Handing the transparency of User Control TAL
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the extended transparent window style, which has windows beneath this one
                // paint first so their content can show through.
                cp.ExStyle |= 0x00000020;
                return cp;
            }
        }
        #endregion
        #region Propertyof the Control
        #region Image
        
        public Image Image
        {
            get { return this.image; }
            set { this.image = value;
            // Invalidating here makes a new picture appear on the next paint; the other setters
            // only store their value.
            this.Invalidate();
            }
        }
        #endregion

        #region Locked
        public bool Locked
        {
            get { return this.locked; }
            set { this.locked = value; }
        }
        #endregion
        #region Zoomindex
       
        public int ZoomIndex
        {
            get { return this.zoomindex; }
            set { this.zoomindex = value; }
        }
        #endregion
       
        #region Controlname
       
        public string Controlname
        {
            get { return this.name; }
            set { this.name = value; }
        }
        #endregion

        #region bgcolor
        public Color bgcolor
        {
            get { return _bgcolor; }
            set { _bgcolor = value; }
        }
        #endregion
        #region drawing

        public bool drawing
        {
            get { return _drawing; }
            set { _drawing = value; }
        }
        #endregion
        #region pencilcolor

        public Color pencilcolor
        {
            get { return CurrentColour; }
            set { CurrentColour = value; }
        }
        #endregion
        #region Transparent
        public bool Transparent
        {
            get { return transparent; }
            set { transparent = value; }
        }
        #endregion
        #region pencilwidth
        public float pencilwidth
        {
            get { return CurrentWidth; }
            set { CurrentWidth = value; }
        }
        #endregion 
        #region Drawnshapes
        public Pencil.Shapes Drawnshapes
        {
            get { return newdrawshapes; }
            set { newdrawshapes = value; }
        }
        #endregion 
        #region Imagepath
        public string Imagepath
        {
            get { return imagepath; }
            set { imagepath = value; }
        }
        #endregion
        #endregion

        #region Changed
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
         }
        #endregion 
        #region Drawing and Invalidating the paint
        protected override void OnPaint(PaintEventArgs e)
        {
            // Runs before base.OnPaint so that Paint handlers and the picture are layered over the
            // background.
            MonoTransparency.PaintBehind(this, e.Graphics);
            base.OnPaint(e);
            // The drawing is kept as a picture, stretched over the control so it follows zoom.
            if (this.image != null && this.Width > 0 && this.Height > 0)
            {
                using (ImageAttributes ia = new ImageAttributes())
                {
                    // Mirrored edge pixels keep the stretched picture from fading at its border.
                    ia.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // The full source picture, in pixels, is mapped onto the whole client area
                    // without keeping the aspect ratio: a 100x50 picture on a 200x200 control is
                    // scaled 2x across and 4x down.
                    e.Graphics.DrawImage(this.image, new Rectangle(0, 0, this.Width, this.Height), 0, 0, this.image.Width, this.image.Height, GraphicsUnit.Pixel, ia);
                }
            }
        }

        #endregion 
    }
}
