/*
 * Defines a Windows Forms control that draws one vector shape, such as a polygon, ellipse, pie,
 * arc, star, rounded rectangle or speech balloon, inside its own client area, with an optional
 * border. Most property setters store a value and then ask for a repaint. OnPaint then calls
 * RefreshPath to build a fresh GraphicsPath sized to the control minus the border, rotates it
 * about the control's centre, and keeps it in the public outline field. It fills that path with
 * one brush chosen by precedence: gradient, hatch, solid colour, then background image. Opacity
 * scales the alpha of every fill and border colour. Hatch patterns are usually chosen by name
 * through string1, which stylepanel maps onto a HatchStyle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Logodesignfinal
{
    public class Shape : UserControl
    {
       public int x;
       public int y;
        /// <summary>
        /// Kept apart from the inherited Control.Name; the constructor sets it to "shapes", and
        /// Controlname reads and writes it.
        /// </summary>
        private System.String name;
        int originalwidth;
        int originalheight;
        private Color fillcolor; //Fill Shape ShapeColor
        private String _imgpath;  //Image Path From The File Form
        ShapeType shape; //Declared to use Enum For The ShapeTypes
        /// <summary>
        /// Defaults to DashStyle.Solid, the enum's zero value, and becomes the border pen's dash
        /// style in OnPaint.
        /// </summary>
        private DashStyle _borderstyle;
        /// <summary>
        /// Defaults to HatchStyle.Horizontal, the enum's zero value; OnPaint reads it only when
        /// stylep is set and no gradient applies.
        /// </summary>
        HatchStyle style;
        String str;
        Image image;
        Color _centercolor = Color.White;
       Color _surroundcolor = Color.White;
        Color _bordercolor = Color.Black;
        Color _solidcolor = Color.White;
        bool stylep = false;
        bool backimage = false;
        Color forecolor = Color.White;
        Color backcolor = Color.White;
        /// <summary>
        /// Stored unclamped; OnPaint clamps it to 0–255 before using it as an alpha multiplier, and
        /// the constructor starts it at 255.
        /// </summary>
        int opacity;
     
        /// <summary>
        /// Holds the path drawn by the most recent OnPaint, in control coordinates and already
        /// rotated; it is null until the first paint, and each paint disposes the previous path
        /// before replacing it.
        /// </summary>
        public GraphicsPath outline = null;
         /// <summary>
         /// Pen width in pixels; the BorderWidth setter lifts negative values to 0, and while
         /// border is on OnPaint also shrinks the shape by this width.
         /// </summary>
         int _borderwidth = 1;
        private bool _usegradient = false;
        private bool _transparent = true;
          bool border = true;
          bool solidbr = false;
          /// <summary>
          /// Starts at -1 and is only stored and returned through Index.
          /// </summary>
          int index = -1;
          /// <summary>
          /// Degrees, applied clockwise about the control's centre in OnPaint; a value of 0 skips
          /// the transform entirely.
          /// </summary>
          float rotationAngle = 0.0f;
          bool locked = false;
          /// <summary>
          /// Start and sweep in degrees for ShapeType.Arc only; GDI+ measures them clockwise from
          /// the positive x-axis, so the defaults draw the quarter from 3 o'clock to 6 o'clock.
          /// </summary>
          float startangle = 0.0f;
          float sweepangle = 90.0f;
          /// <summary>
          /// Every RefreshPath call overwrites w and h with its width and height arguments, so the
          /// cases that read w and h see the same values as the parameters; zoomindex is only
          /// stored.
          /// </summary>
          int zoomindex,w,h;
          /// <summary>
          /// Repaints at once, then turns the Opaque style on only for Color.Transparent, so
          /// WinForms skips erasing the background exactly when the control should show what lies
          /// behind it.
          /// </summary>
          public override Color BackColor
          {
              get
              {
                  return base.BackColor;

              }

              set
              {
                  base.BackColor = value;
                  Refresh();


                  if (value != Color.Transparent)
                  {
                      SetStyle(ControlStyles.Opaque, false);
                  }
                  else
                  {
                      SetStyle(ControlStyles.Opaque, true);
                  }
              }
        }



        public Shape()
        {
            // SupportsTransparentBackColor must be on before BackColor is set to
            // Color.Transparent, because WinForms throws an ArgumentException for a transparent
            // back colour otherwise.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // The BackColor assignment two lines down sets this style again, and it keeps it on
            // because the colour is transparent.
            SetStyle(ControlStyles.Opaque, true);
            this.BackColor = Color.Transparent;
            this.opacity = 255;


            name = "shapes";
        }


      

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams params1 = base.CreateParams;
                // Adds an extended window-style bit to the parameters used when the window handle
                // is created, so it only takes effect at handle creation.
                params1.ExStyle |= 0x20;
                return params1;
            }
        }

        /// <summary>
        /// OnPaint uses this colour only when solidbr is on and neither the gradient nor the hatch
        /// fill applies.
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
        /// Turning the border off also removes the inset that OnPaint leaves for the pen, so the
        /// shape then reaches the control's edges.
        /// </summary>
        public bool borderneed
        {
            get
            {
                return border;
            }
            set
            {
                border = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// ZoomIndex and Locked are only stored; setting them does not repaint.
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

        //The Shape Type .i.e Rectangle,Square...
        public ShapeType Type
        {
            get
            {
                return shape;
            }
            set
            {
                shape = value;
                // Only invalidates; the next OnPaint rebuilds the path from scratch for the new
                // type.
                this.Invalidate();
            }
        }
        //Control Name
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

        //Shape Fill ShapeColor
        public Color Fillcolor
        {
            get
            {
                return fillcolor;
            }
            set
            {
                fillcolor = value;
                this.Invalidate();
            }
        }
        //Transparency Of The Shape
        public bool transparent
        {
            get
            {
                return _transparent;
            }
            set
            {
                _transparent = value;
            }
        }
        //Transparency Level Of The Shape
        public int Opacity
        {
            get
            {
                return opacity;
            }
            set
            {
                // Any int is accepted here; OnPaint clamps it at paint time, so 300 paints as 255
                // and -5 as 0.
                opacity = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Only stores the string; the picture drawn comes from backgroundimage, not from this
        /// path.
        /// </summary>
        public String imagepath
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
        //Gradient Fill The Shape 
        public bool UseGradient
        {
            get { return _usegradient; }
            set { 
                // Highest-precedence fill: when on, the hatch, solid and image settings are
                // ignored, as long as the path has a non-empty bounding box.
                _usegradient = value;
                this.Invalidate();
            }
        }
        //Give Style To The Shape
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

        //Give Style To The Shape
        public HatchStyle style1
        {
            // Setting this directly does not repaint; the string1 setter relies on that, because
            // it invalidates once after stylepanel has assigned the style.
            get
            {
                return style;
            }
            set
            {
                style = value;
            }
        }


        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        //Give Style To The Shape
        public String string1
        {
            get
            {
                return str;
            }
            set
            {
                // Order matters: str must be stored before stylepanel runs, because stylepanel
                // switches on the field and not on its parameter.
                str = value;
                stylepanel(str);
                this.Invalidate();
            }
        }
        public Color CenterColor
        {
            get { return _centercolor; }
            // Refresh repaints immediately, whereas the Invalidate used by most other setters only
            // queues a paint.
            set { _centercolor = value; Refresh(); }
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


        //SurroundColor Of Gradient Fill
        public Color SurroundColor
        {
            get { return _surroundcolor; }
            set { _surroundcolor = value; Refresh(); }
        }
        //Border Width
        public int BorderWidth
        {
            get { return _borderwidth; }
            // A negative width becomes 0, which OnPaint treats as no border and no inset.
            set { _borderwidth = value; if (_borderwidth < 0) _borderwidth = 0; Refresh(); }
        }
        //BorderColor
        public Color BorderColor
        {
            get { return _bordercolor; }
            set { _bordercolor = value; Refresh(); }
        }
        //BorderStyle
        public DashStyle BorderStyle1
        {
            get { return _borderstyle; }
            set { _borderstyle = value; Refresh(); }
        }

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
        /// Does not repaint by itself; the image fill also needs backgroundimage to be non-null and
        /// the three higher-precedence fills to be off.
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

        /// <summary>
        /// Originalwidth and Originalheight are only stored; nothing here resizes the control from
        /// them.
        /// </summary>
        public int Originalwidth
        {
            get
            {
                return originalwidth;
            }
            set
            {
                originalwidth = value;
            }
        }
        public int Originalheight
        {
            get
            {
                return originalheight;
            }
            set
            {
                originalheight = value;
            }
        }
    


        public float Sweepangle
        {
            get
            {
                return sweepangle;
            }
            set
            {
                sweepangle = value;
                this.Invalidate();
            }
        
        }

        public float Startangle
        {
            get
            {
                return startangle;
            }
            set
            {
                startangle = value;
                this.Invalidate();

            }
        }
        /// <summary>
        /// Returns num_points points on the ellipse inscribed in bounds, for PolygonF-style
        /// drawing; RefreshPath calls it with 5.
        /// </summary>
        PointF[] StarPoints(int num_points, Rectangle bounds)
        {
            PointF[] points = new PointF[num_points];

            // Integer division happens before widening to double, so an odd width loses half a
            // pixel: a width of 101 gives cx = 50.
            double cx = bounds.Width / 2;
            double cy = bounds.Height / 2;
            double x0 = bounds.X + cx;
            double y0 = bounds.Y + cy;

            // The walk starts straight up. Each step of 4π/n skips every second vertex of a
            // regular n-gon, so for n = 5 it turns 144° and the outline crosses itself into a
            // pentagram. In a 100×100 box at the origin, the first point is (50, 0) and the
            // second, at 54°, is about (79.4, 90.5).
            double theta = -Math.PI / 2;
            double dtheta = 4 * Math.PI / num_points;

            for (int i = 0; i < num_points; i++)
            {
                points[i] = new PointF(
                    (float)(x0 + cx * Math.Cos(theta)),
                    (float)(y0 + cy * Math.Sin(theta)));
                theta += dtheta;
            }

            return points;
        }
        /// <summary>
        /// Maps a pattern name to a HatchStyle through style1 by exact, case-sensitive comparison;
        /// a null string or a name with no matching case leaves the current style unchanged.
        /// </summary>
        private void stylepanel(String str1)
        {
            switch (str)
            {
                case "BackwardDiagonal":
                    style1 = HatchStyle.BackwardDiagonal;
                    break;
                case "cross":
                    style1 = HatchStyle.Cross;
                    break;
                case "DashedVertical":
                    style1 = HatchStyle.DashedVertical;
                    break;
                case "DarkDownwardDiagonal":
                    style1 = HatchStyle.DarkDownwardDiagonal;
                    break;
                case "DarkHorizontal":
                    style1 = HatchStyle.DarkHorizontal;
                    break;
                case "LightDownwardDiagonal":
                    style1 = HatchStyle.LightDownwardDiagonal;
                    break;
                case "DarkUpwardDiagonal":
                    style1 = HatchStyle.DarkUpwardDiagonal;
                    break;
                case "DarkVertical":
                    style1 = HatchStyle.DarkVertical;
                    break;
                case "DashedDownwardDiagonal":
                    style1 = HatchStyle.DashedDownwardDiagonal;
                    break;
                case "DashedHorizontal":
                    style1 = HatchStyle.DashedHorizontal;
                    break;
                case "DashedUpwardDiagonal":
                    style1 = HatchStyle.DashedUpwardDiagonal;
                    break;
                case "DiagonalBrick":
                    style1 = HatchStyle.DiagonalBrick;
                    break;
                case "DiagonalCross":
                    style1 = HatchStyle.DiagonalCross;
                    break;
                case "Divot":
                    style1 = HatchStyle.Divot;
                    break;
                case "DottedDiamond":
                    style1 = HatchStyle.DottedDiamond;
                    break;
                case "DottedGrid":
                    style1 = HatchStyle.DottedGrid;
                    break;
                case "ForwardDiagonal":
                    style1 = HatchStyle.ForwardDiagonal;
                    break;
                case "Horizontal":
                    style1 = HatchStyle.Horizontal;
                    break;
                case "HorizontalBrick":
                    style1 = HatchStyle.HorizontalBrick;
                   
                    break;
                case "LargeCheckerBoard":
                    style1 = HatchStyle.LargeCheckerBoard;
                    break;
                case "LargeConfetti":
                    style1 = HatchStyle.LargeConfetti;
                    break;
                case "LargeGrid":
                    // LargeGrid and Max share Cross's value in HatchStyle, and Min shares
                    // Horizontal's, so these cases pick the same pattern the named member would.
                    style1 = HatchStyle.Cross;
                    break;
                case "LightHorizontal":
                    style1 = HatchStyle.LightHorizontal;
                    break;
                case "LightUpwardDiagonal":
                    style1 = HatchStyle.LightUpwardDiagonal;
                    break;
                case "LightVertical":
                    style1 = HatchStyle.LightVertical;
                    break;
                case "Max":
                    style1 = HatchStyle.Cross;
                    break;
                case "Min":
                    style1 = HatchStyle.Horizontal;
                    break;
                case "NarrowHorizontal":
                    style1 = HatchStyle.NarrowHorizontal;
                    break;
                case "NarrowVertical":
                    style1 = HatchStyle.NarrowVertical;
                    break;
                case "OutlinedDiamond":
                    style1 = HatchStyle.OutlinedDiamond;
                    break;
                case "Percent05":
                    style1 = HatchStyle.Percent05;
                    break;
                case "Percent10":
                    style1 = HatchStyle.Percent10;
                    break;
                case "Percent20":
                    style1 = HatchStyle.Percent20;
                    break;
                case "Percent25":
                    style1 = HatchStyle.Percent25;
                    break;
                case "Percent50":
                    style1 = HatchStyle.Percent50;
                    break;
                case "Plaid":
                    style1 = HatchStyle.Plaid;
                
                    break;
                case "Shingle":
                    style1 = HatchStyle.Shingle;
                    break;
                case "SmallCheckerBoard":
                    style1 = HatchStyle.SmallCheckerBoard;
                    break;
                case "SmallConfetti":
                    style1 = HatchStyle.SmallConfetti;
                    break;
                case "Trellis":
                    style1 = HatchStyle.Trellis;
                    break;
                case "Vertical":
                    style1 = HatchStyle.Vertical;
                    break;
                case "Wave":
                    style1 = HatchStyle.Wave;
                    break;
                case "ZigZag":
                    style1 = HatchStyle.ZigZag;
                    break;
            }
        }
        /// <summary>
        /// Builds a new path for the shape inside the box (x, y, width, height) and returns it; the
        /// path argument is overwritten before any use, so the caller owns and must dispose the
        /// result. A ShapeType with no case here returns an empty path.
        /// </summary>
        public GraphicsPath RefreshPath(ShapeType shape, int width, int height, GraphicsPath path, int x, int y)
        {
            w = width;
            h = height;
            //graphic path method.(more value)
            path = new GraphicsPath();
            //if shape type exists.
            switch (shape)
            {
                //if shape type is triangle 
                case ShapeType.Triangle:
                    // This case sizes itself from the control's own Width and Height and does not
                    // use x, y or the border inset, so its corners sit on the control's edges.
                    Point triangleP1 = new Point(this.Width / 2, 0);
                    Point triangleP2 = new Point(0, this.Height);
                    Point triangleP3 = new Point(this.Width, this.Height);
                    path.AddPolygon(new Point[] { triangleP1, triangleP2, triangleP3 });
                    break;
              
                    //add custom pie dimension.
                case ShapeType.CustomPie:
                    // Starting at 180° (9 o'clock) and sweeping 270° clockwise leaves out the
                    // lower-left quarter of the ellipse.
                    path.AddPie(x, y, w, h, 180, 270);
                    break;
                //add custom polygon.
                case ShapeType.CustomPolygon:
                    // Eight points alternate between the four box corners and points pulled a
                    // quarter of the way in from each side's midpoint, giving a four-pointed star;
                    // in a 100×80 box at the origin the top edge runs (0,0) → (50,20) → (100,0).
                    path.AddPolygon(new Point[] { new Point(x, y), new Point(width / 2 + x, height / 4 + y), new Point(width + x, y),
                    new Point(width * 3 / 4 + x, height / 2 + y), new Point(width+x, height+y), new Point(width / 2+x, height * 3 / 4+y),
                    new Point(x, height+y),new Point(width / 4+x, height / 2+y)});
                    break;
              
                // The vertices are the midpoints of the four sides; a 100×60 box at the origin
                // gives (0,30), (50,0), (100,30), (50,60).
                case ShapeType.Diamond:
                    //Calculate points of polygon.
                    path.AddPolygon(new Point[] { new Point(x, height / 2+y), new Point(width / 2+x, y), new Point(width+x, height / 2+y),
                    new Point(width / 2 +x, height+y)});
                    break;
                case ShapeType.Rectangle:

                    path.AddRectangle(new Rectangle(x, y, width, height));
                   
                    break;
                case ShapeType.Ellipse:
                   
                    path.AddEllipse(x, y, w, h);
                    
                    break;
                case ShapeType.TriangleUp:
                    //Add polygon Traingle Up.
                    path.AddPolygon(new Point[] { new Point(x, h + y), new Point(w + x, h + y), new Point(w / 2 + x, y) });
                    break;
                case ShapeType.TriangleDown:
                    //Add Polygon Triangle Down.
                    path.AddPolygon(new Point[] { new Point(x, y), new Point(w + x, y), new Point(w / 2 + x, h + y) });
                    break;
                case ShapeType.TriangleLeft:
                    //Add Polygon Triangle Left.
                    path.AddPolygon(new Point[] { new Point(w + x, y), new Point(x, h / 2 + y), new Point(w + x, h + y) });
                    break;
                case ShapeType.TriangleRight:
                    //Add Polygon Triangle Right
                    path.AddPolygon(new Point[] { new Point(x, y), new Point(w + x, h / 2 + y), new Point(x, h + y) });
                    break;
                // RoundedRectangle.Create supplies the whole path, replacing the empty one made
                // above; its last argument drops from 20 to 10 when the control is under 50 pixels
                // in either dimension.
                case ShapeType.RoundedRectangle:

                    //call Add Rounded Rectangle method add value in to path.
                    path = RoundedRectangle.Create(x, y, width, height, 20);
                    if (this.Width < 50 || this.Height < 50)
                    {
                        path = RoundedRectangle.Create(x, y, width, height, 10);
                    }
                    break;
               
                // Corner arcs have diameter w/4, and the body fills the top three quarters of the
                // height. GraphicsPath joins consecutive arcs and lines in one figure with
                // straight segments, so only the tail needs explicit lines. The tail leaves the
                // body's bottom edge at x + 3w/8, reaches its tip at (x + w/4, y + h), and returns
                // up.
                case ShapeType.BallonSW:
                    path.AddArc(x, (y), (w / 4), (w / 4), 180, 90);
                    path.AddArc((w) + x - (w / 4), (y), (w / 4), (w / 4), 270, 90);
                    path.AddArc((w) + x - (w / 4), h * (0.75f) + y - (w / 4), (w / 4), (w / 4), 0, 90);
                    path.AddLine((w / 8) + ((w / 4) + x), (h) * (0.75f) + y, (w / 8) + ((w / 8) + x), (h + y));
                    path.AddLine((w / 8) + ((w / 8) + x), (h + y), (w / 8) + ((w / 8) + x), (h) * (0.75f) + y);
                    path.AddArc(x, (h) * (0.75f) + y - (w / 4), (w / 4), (w / 4), 90, 90);
                    break;
                // Several coordinates here are absolute values (2, width - 3, height - 3) rather
                // than offsets from x and y. The tail drops from the body's bottom edge at
                // three-quarters height to a tip at (w - w/4, h).
                case ShapeType.BallonSE:
                    path.AddArc(x, (y), (w / 4), (w / 4), 180, 90);
                    path.AddLine((width - 3) / 8, 2, width - 3 - (width - 3) / 8, 0);
                    path.AddArc((w) - (w / 4) + x, (y), (w / 4), (w / 4), 270, 90);
                    path.AddLine(width - 3, (width - 3) / 8, width - 3, (height - 3) * (0.75f) - (width - 3) / 8);
                    path.AddArc((w) - (w / 4), (h) * (0.75f) - (w / 4), w / 4, w / 4, 0, 90);
                    path.AddLine((w) - (w / 4), (h) * (0.75f), (w) - (w / 4), h);
                    path.AddLine((w) - (w / 4), h, (w) - (3 * (w) / 8), (h) * (0.75f));
                    path.AddLine((w) - (3 * (w) / 8), (h) * (0.75f), (w / 8), (h) * (0.75f));
                    path.AddArc(2, (h) * (0.75f) - (w / 4), (w / 4), (w / 4), 90, 90);
                    path.AddLine(2, (h) * (0.75f) - (w / 8), 2, (w / 8));

                    break;
                // The body starts at y + h/4 and fills the lower three quarters; the tail rises
                // from its top edge to a tip at (x + w/4, y) and comes back down at x + 3w/8.
                case ShapeType.BallonNW:
                    path.AddArc(width + x - width / 4, height + y - width / 4, width / 4, width / 4, 0, 90);
                    path.AddArc(x, (height) + y - (width / 4), width / 4, width / 4, 90, 90);
                    path.AddArc(x, height * (0.25f) + y, width / 4, width / 4, 180, 90);
                    path.AddLine(width / 4 + x, height * (0.25f) + y, width / 4 + x, y);
                    path.AddLine(width / 4 + x, y, 3 * (width / 8) + x, height * (0.25f) + y);
                    path.AddArc(width - (width / 4) + x, height * (0.25f) + (y), width / 4, width / 4, 270, 90);
                    path.AddLine(width + x, width / 8 + (height * (0.25f) + y), width + x, height + y - (width / 8));
                    break;
                // Laid out like the NW balloon, but with absolute coordinates: the tail tip sits
                // at (3w/4, 2), and the body starts a quarter of the way down.
                case ShapeType.BallonNE:
                    path.AddArc((w) - (w / 4), (h) - (w / 4), (w / 4), (w / 4), 0, 90);
                    path.AddArc(2, ((h) - (w / 4)), (w / 4), (w / 4), 90, 90);
                    path.AddArc(2, (h) * (0.25f), (w / 4), (w / 4), 180, 90);
                    path.AddLine(w / 8, (h) * (0.25f), 5 * (w) / 8, (h) * (0.25f));
                    path.AddLine(5 * (w) / 8, (h) * (0.25f), 3 * (w) / 4, 2);
                    path.AddLine((3 * (w) / 4), 2, 3 * (w) / 4, (h) * (0.25f));
                    path.AddArc((w) - (w / 4), (h) * (0.25f), w / 4, w / 4, 270, 90);
                    path.AddLine(w, (width - 5) / 8 + (h) * (0.25f), w, (h) - (w / 8));
                    break;
                // An open figure: stroking draws just the curve, while FillPath closes it with a
                // straight chord between its ends.
                case ShapeType.Arc:
                    path.AddArc(new Rectangle(x, y, w, h), startangle, sweepangle);
                    break;
                // With FillPath's default alternate fill mode, the central pentagon of the
                // self-crossing star stays unfilled.
                case ShapeType.Star:
                    PointF[] pts = StarPoints(5, new Rectangle(x, y, w, h));
                    path.AddPolygon(pts);
                    break;
              
            }
            return path;
        }


        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Runs before the size check and before any drawing, so whatever it paints lies under
            // the shape.
            MonoTransparency.PaintBehind(this, e.Graphics);
            Graphics g = e.Graphics;
            if (this.Width <= 0 || this.Height <= 0)
            {
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The outline is inset by half the border so the pen stays inside the control.
            int bw = border ? _borderwidth : 0;
            // For example, a 100×80 control with a 4-pixel border gives a 95×75 path offset by (2,
            // 2), and the 4-pixel pen centred on that path reaches from 0 to 99 across. Math.Max
            // keeps each size at least 1 when the border is as wide as the control.
            GraphicsPath path = RefreshPath(shape, Math.Max(1, this.Width - bw - 1), Math.Max(1, this.Height - bw - 1), outline, bw / 2, bw / 2);
            if (rotationAngle != 0)
            {
                using (Matrix m = new Matrix())
                {
                    // Rotates about the control's centre, not the path's; any corners that swing
                    // past the client area are clipped.
                    m.RotateAt(rotationAngle, new PointF(this.Width / 2f, this.Height / 2f));
                    path.Transform(m);
                }
            }
            // The previous path is disposed only after the new one exists, so outline always
            // refers to the geometry now on screen.
            if (outline != null)
            {
                outline.Dispose();
            }
            outline = path;

            // One fill, in the precedence the properties page uses.
            int a = Math.Max(0, Math.Min(255, opacity));
            // a multiplies each colour's own alpha: with opacity 128, an opaque colour gets alpha
            // 255*128/255 = 128, and one with alpha 200 gets 100 after integer truncation.
            Brush fill = null;
            Bitmap faded = null;
            RectangleF bounds = path.GetBounds();
            // When the gradient is on but the path's bounding box is empty, the whole condition
            // fails, so the hatch, solid and image choices below are tried instead.
            if (_usegradient && bounds.Width > 0 && bounds.Height > 0)
            {
                // The centre colour blends outward to a single surround colour used for every
                // point of the path.
                PathGradientBrush pg = new PathGradientBrush(path);
                pg.CenterColor = Color.FromArgb(_centercolor.A * a / 255, _centercolor);
                pg.SurroundColors = new Color[] { Color.FromArgb(_surroundcolor.A * a / 255, _surroundcolor) };
                fill = pg;
            }
            else if (stylep)
            {
                fill = new HatchBrush(style, Color.FromArgb(forecolor.A * a / 255, forecolor), Color.FromArgb(backcolor.A * a / 255, backcolor));
            }
            else if (solidbr)
            {
                fill = new SolidBrush(Color.FromArgb(_solidcolor.A * a / 255, _solidcolor));
            }
            else if (backimage && image != null)
            {
                // Below full opacity, the image is first copied into a bitmap of the same size,
                // with its alpha scaled by a/255 through the colour matrix's Matrix33; at 255 the
                // original image is used as is.
                if (a < 255)
                {
                    faded = new Bitmap(image.Width, image.Height);
                    using (Graphics fg = Graphics.FromImage(faded))
                    using (ImageAttributes ia = new ImageAttributes())
                    {
                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix33 = a / 255f;
                        ia.SetColorMatrix(cm);
                        fg.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, ia);
                    }
                    fill = new TextureBrush(faded);
                }
                else
                {
                    // After either branch, the brush is scaled by control size over image size, so
                    // a 50×25 image on a 200×100 control is scaled by 4 on both axes, regardless
                    // of the path's own bounds.
                    fill = new TextureBrush(image);
                }
                // The picture is stretched over the control.
                ((TextureBrush)fill).ScaleTransform((float)this.Width / image.Width, (float)this.Height / image.Height);
            }
            // With none of the four fills active, nothing is filled and only the border is drawn.
            // The using block disposes the brush first, and only then is the faded bitmap it wraps
            // disposed.
            if (fill != null)
            {
                using (fill)
                {
                    g.FillPath(fill, path);
                }
            }
            if (faded != null)
            {
                faded.Dispose();
            }

            // The pen colour's alpha is scaled by the same opacity as the fill, and a width of 0
            // skips the border even when borderneed is on.
            if (border && _borderwidth > 0)
            {
                using (Pen p = new Pen(Color.FromArgb(_bordercolor.A * a / 255, _bordercolor), _borderwidth))
                {
                    p.DashStyle = _borderstyle;
                    g.DrawPath(p, path);
                }
            }
        }
      

        //Initialize Component
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Shape
            // 
            this.Name = "Shape";
            this.Load += new System.EventHandler(this.Shape_Load);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Empty handler; InitializeComponent attaches it to the Load event.
        /// </summary>
        private void Shape_Load(System.Object sender, System.EventArgs e)
        {

        }
    }
}
