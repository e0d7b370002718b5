/*
 * Tests the design model on real controls. One test sets many properties on the canvas and on one
 * object of each of seven kinds, saves, empties and reopens the design, then checks every property
 * and bound. Others draw controls into bitmaps and count pixels of an exact colour to check that
 * painting stays inside each outline, and feed mouse events to check moving, resizing with the
 * handles and locking. The last starts a new design after a red one. The private helpers make
 * bitmaps, draw a control over a known background, count pixels and simulate a drag from a
 * control's centre.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Logodesignfinal.Tests
{
    /// <summary>
    /// The design model: a design saved and opened by the program, each object kind's painting,
    /// moving and resizing with the selection handles, and the canvas painting.
    /// </summary>
    public class ModelTests
    {
        /// <summary>
        /// Makes a w by h bitmap with every pixel set to c; the caller owns the returned bitmap.
        /// </summary>
        static Bitmap Filled(int w, int h, Color c)
        {
            Bitmap b = new Bitmap(w, h);
            // The Graphics is disposed on leaving the block, and the bitmap keeps the cleared
            // pixels.
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(c);
            }
            return b;
        }

        /// <summary>
        /// Single throws when parent has no direct child of type T or more than one. A reopened
        /// design therefore fails here if an object was lost or loaded twice. OfType looks only at
        /// the immediate Controls collection, not at nested children.
        /// </summary>
        static T One<T>(Control parent) where T : Control
        {
            return parent.Controls.OfType<T>().Single();
        }

        /// <summary>
        /// Saves the design with the program's own Save to a new file (its message box answered
        /// OK), empties the editor as File > Open does and opens the file again.
        /// </summary>
        static void SaveAndOpen(mainform m)
        {
            // A fresh Guid in the name keeps runs and parallel tests from sharing or overwriting a
            // file.
            string file = Path.Combine(Path.GetTempPath(), "model_test_" + Guid.NewGuid() + ".dlg");
            // The private field path is set by reflection so that savingpanel writes to the temp
            // file rather than to a file the user would pick.
            typeof(mainform).GetField("path", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(m, file);
            m.savingpanel();
            Assert.True(File.Exists(file));
            // Asserting an empty canvas here means every object found after open must have come
            // from the file, not from the controls added before the save.
            m.clearingpanel();
            Assert.Empty(m.mainpanel.Controls);
            m.open(file);
            File.Delete(file);
        }

        /// <summary>The control alone, drawn with DrawToBitmap over white.</summary>
        static Bitmap Draw(Control c)
        {
            // The bitmap starts white, so any pixel the control does not paint reads as White in
            // the pixel checks.
            Bitmap b = Filled(c.Width, c.Height, Color.White);
            c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
            return b;
        }

        /// <summary>How many pixels of r have exactly the colour c.</summary>
        static int Count(Bitmap b, Rectangle r, Color c)
        {
            int n = 0;
            for (int x = r.Left; x < r.Right; x++)
            {
                for (int y = r.Top; y < r.Bottom; y++)
                {
                    // Colours are compared by ToArgb, so only exactly matching pixels count.
                    // Anti-aliased edge pixels of a blended shade are not counted, and a named
                    // colour matches an unnamed one with the same ARGB value.
                    if (b.GetPixel(x, y).ToArgb() == c.ToArgb()) n++;
                }
            }
            return n;
        }

        /// <summary>Pixels of colour c within 4 pixels of the bitmap's edge.</summary>
        static int OnEdge(Bitmap b, Color c)
        {
            // Example: for a 160 by 80 bitmap, the inner rectangle is 4,4 to 156,76, so the result
            // is the count in a 4-pixel frame. When a side is 8 or less, the inner rectangle is
            // empty and every matching pixel counts as edge.
            int all = Count(b, new Rectangle(0, 0, b.Width, b.Height), c);
            return all - Count(b, new Rectangle(4, 4, b.Width - 8, b.Height - 8), c);
        }

        /// <summary>
        /// A left-button press in the middle of c, a move by (dx, dy) and a release, as c's mouse
        /// events.
        /// </summary>
        static void Drag(Control c, int dx, int dy)
        {
            // The press point is the centre of c in c's own coordinates, and the move and release
            // are offset from it by (dx, dy). The control is expected to move or resize by exactly
            // that offset.
            int x = c.Width / 2;
            int y = c.Height / 2;
            // The press, move and release are sent in this order with the left button held on the
            // move. The checked moves come from this sequence as a whole.
            Ui.Call(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Ui.Call(c, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x + dx, y + dy, 0));
            Ui.Call(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x + dx, y + dy, 0));
        }

        /// <summary>A pixel of the canvas drawn with DrawToBitmap over green.</summary>
        static Color Pixel(mypanel p, int x, int y)
        {
            // Green is used instead of white, so a white pixel in the result means the canvas
            // painted white itself and did not leave the spot unpainted.
            Bitmap b = Filled(p.Width, p.Height, Color.Green);
            p.DrawToBitmap(b, new Rectangle(0, 0, p.Width, p.Height));
            return b.GetPixel(x, y);
        }

        [Fact]
        public void Saved_design_opens_with_the_canvas_and_each_objects_properties()
        {
            Ui.Run(() =>
            {
                // Every property set below is read back after SaveAndOpen and compared with its
                // value here.
                mainform m = Ui.Start();
                mypanel p = m.mainpanel;
                p.Type = ShapeType1.Ellipse;
                p.solidbrush = true;
                p.solidcolor = Color.LightBlue;
                p.BackColor = Color.LightBlue;
                p.BorderWidth = 3;
                p.BorderColor = Color.Navy;
                p.BorderStyle1 = DashStyle.Dash;
                p.GRID = true;
                p.gridcolor = Color.Red;
                p.Gridsize = 15;
                p.Watermark = true;
                p.txtWaterMark = "mark";
                p.Wmode = watermode.center;
                p.wateropacity = 100;
                p.watercolor = Color.Green;
                p.brightness = 10;
                p.hue = 40;

                Shape s = new Shape();
                s.Type = ShapeType.Ellipse;
                s.solidbrush = true;
                s.solidcolor = Color.Red;
                s.BorderWidth = 3;
                s.BorderColor = Color.Blue;
                s.BorderStyle1 = DashStyle.Dash;
                s.Opacity = 200;
                s.RotationAngle = 30;
                s.Startangle = 10;
                s.Sweepangle = 200;
                s.Size = new Size(80, 50);
                s.Locked = true;

                OrientedTextLabel t = new OrientedTextLabel();
                t.Text = "Hello";
                t.Font = new Font("Microsoft Sans Serif", 20f, FontStyle.Bold);
                // originalfont is set to the same font as Font on each text object before saving.
                t.originalfont = t.Font;
                t.TextOrientation = Orientation.Circle;
                t.TextDirection = Direction.AntiClockwise;
                t.RotationAngle = 45;
                t.ForeColor = Color.Green;
                t.solidbr = true;
                t.solidcolor = Color.Yellow;
                t.borderneed = true;
                t.BorderWidth = 2;
                t.BorderColor = Color.Maroon;
                t.Wraptext = true;
                t.Usetextgrad = true;
                t.Centercolor1 = Color.Pink;
                t.Surroundcolor1 = Color.Purple;
                t.alignment = StringAlignment.Far;
                t.Size = new Size(120, 90);
                t.Locked = true;

                labeltransparent l = new labeltransparent();
                l.Text = "A";
                l.Font = new Font("Microsoft Sans Serif", 30f);
                l.originalfont = l.Font;
                l.RotationAngle = 20;
                l.ForeColor = Color.Olive;
                l.drawshadow = true;
                l.ShadowColor = Color.Silver;
                l.XOffset = 4;
                l.YOffset = 5;
                l.glowing = true;
                l.GlowColor = Color.Orange;
                l.Bluramount = 3;
                l.outlineneeded = true;
                l.OutlineColor = Color.Teal;
                l.OutlineSize = 2;
                l.Framing = true;
                l.BorderWidth = 2;
                l.UseGrad = true;
                l.CenterColor = Color.Gold;
                l.SurroundColor = Color.Coral;
                l.Opacity = 180;
                l.Opacity1 = 150;
                l.Size = new Size(70, 70);
                l.Locked = true;

                picturebox1 pic = new picturebox1();
                // The images are small solid bitmaps, so one pixel is enough to tell them apart
                // after reopening.
                pic.Image = Filled(10, 10, Color.Red);
                pic.backgroundImage = Filled(10, 10, Color.Blue);
                pic.BackgroundImageLayout = ImageLayout.Zoom;
                pic.grayscale = true;
                pic.sephia = true;
                pic.brightness = 10;
                pic.contrast = 30;
                pic.hue = 40;
                pic.saturation = 50;
                pic.RotationAngle = 90;
                pic.Framing = true;
                pic.BorderWidth = 4;
                pic.BorderColor = Color.Lime;
                pic.BorderStyle1 = DashStyle.Dot;
                pic.Opacity = 0.5f;
                pic.Size = new Size(60, 40);
                pic.Locked = true;

                linecontrol line = new linecontrol();
                line.Color = Color.Magenta;
                line.linewidth = 5;
                line.type1 = linetype.vertical;
                line.BorderStyle1 = DashStyle.DashDot;
                line.startcap = LineCap.Round;
                line.endcap = LineCap.ArrowAnchor;
                line.Opacity = 128;
                line.Size = new Size(20, 90);
                line.Locked = true;

                WordArt w = new WordArt();
                w.Text = "Art";
                w.Font = new Font("Microsoft Sans Serif", 24f);
                w.originalfont = w.Font;
                w.Usetextgrad = false;
                w.solidbrush = true;
                w.solidcolor = Color.Crimson;
                w.Forecolor = Color.Black;
                w.Backcolor = Color.Azure;
                w.RotationAngle = 15;
                w.Wraptext = true;
                w.alignment = StringAlignment.Far;
                w.imagepath = "w.png";
                w.Size = new Size(110, 50);
                w.Locked = true;

                Signature sig = new Signature();
                sig.Image = Filled(30, 20, Color.Indigo);
                sig.pencilcolor = Color.Brown;
                sig.pencilwidth = 3;
                sig.Size = new Size(50, 40);
                sig.Locked = true;

                // Seven objects, one of each kind, so the One lookup after reopening finds exactly
                // one of each.
                Control[] all = { s, t, l, pic, line, w, sig };
                for (int i = 0; i < all.Length; i++)
                {
                    Ui.Call(m, "add_new_control", all[i]);
                    // Each object gets its own location (5 + 10i, 7 + 11i). For example, i = 3
                    // gives (35, 40) for the picture. The Bounds checks below then show that each
                    // object kept its own position and size.
                    all[i].Location = new Point(5 + 10 * i, 7 + 11 * i);
                }

                SaveAndOpen(m);

                // All colour checks compare ToArgb values, because a colour read back from the
                // file need not be a named Color and Color equality would then fail.
                Assert.Equal(ShapeType1.Ellipse, p.Type);
                Assert.True(p.solidbrush);
                Assert.Equal(Color.LightBlue.ToArgb(), p.solidcolor.ToArgb());
                Assert.Equal(Color.LightBlue.ToArgb(), p.BackColor.ToArgb());
                Assert.Equal(3, p.BorderWidth);
                Assert.Equal(Color.Navy.ToArgb(), p.BorderColor.ToArgb());
                Assert.Equal(DashStyle.Dash, p.BorderStyle1);
                Assert.True(p.GRID);
                Assert.Equal(Color.Red.ToArgb(), p.gridcolor.ToArgb());
                Assert.Equal(15, p.Gridsize);
                Assert.True(p.Watermark);
                Assert.Equal("mark", p.txtWaterMark);
                Assert.Equal(watermode.center, p.Wmode);
                Assert.Equal(100, p.wateropacity);
                Assert.Equal(Color.Green.ToArgb(), p.watercolor.ToArgb());
                Assert.Equal(10, p.brightness);
                Assert.Equal(40, p.hue);
                // The test does not set these two values; they are read back as the opened design
                // reports them.
                Assert.Equal(60, p.Originalwidth);
                Assert.Equal(90, p.Originalheight);

                // s2 and the other read-back objects are found by type on the reopened canvas,
                // because the original controls were removed by clearingpanel.
                Shape s2 = One<Shape>(p);
                Assert.Equal(ShapeType.Ellipse, s2.Type);
                Assert.True(s2.solidbrush);
                Assert.Equal(Color.Red.ToArgb(), s2.solidcolor.ToArgb());
                Assert.Equal(3, s2.BorderWidth);
                Assert.Equal(Color.Blue.ToArgb(), s2.BorderColor.ToArgb());
                Assert.Equal(DashStyle.Dash, s2.BorderStyle1);
                Assert.Equal(200, s2.Opacity);
                Assert.Equal(30f, s2.RotationAngle);
                Assert.Equal(10f, s2.Startangle);
                Assert.Equal(200f, s2.Sweepangle);
                // Location (5, 7) from i = 0 and the size 80 by 50 set above.
                Assert.Equal(new Rectangle(5, 7, 80, 50), s2.Bounds);
                Assert.True(s2.Locked);

                OrientedTextLabel t2 = One<OrientedTextLabel>(p);
                Assert.Equal("Hello", t2.Text);
                Assert.Equal(20f, t2.Font.Size);
                Assert.True(t2.Font.Bold);
                Assert.Equal(Orientation.Circle, t2.TextOrientation);
                Assert.Equal(Direction.AntiClockwise, t2.TextDirection);
                Assert.Equal(45f, t2.RotationAngle);
                Assert.Equal(Color.Green.ToArgb(), t2.ForeColor.ToArgb());
                Assert.True(t2.solidbr);
                Assert.Equal(Color.Yellow.ToArgb(), t2.solidcolor.ToArgb());
                Assert.True(t2.borderneed);
                Assert.Equal(2, t2.BorderWidth);
                Assert.Equal(Color.Maroon.ToArgb(), t2.BorderColor.ToArgb());
                Assert.True(t2.Wraptext);
                Assert.True(t2.Usetextgrad);
                Assert.Equal(Color.Pink.ToArgb(), t2.Centercolor1.ToArgb());
                Assert.Equal(Color.Purple.ToArgb(), t2.Surroundcolor1.ToArgb());
                Assert.Equal(StringAlignment.Far, t2.alignment);
                // i = 1 gives the location (15, 18).
                Assert.Equal(new Rectangle(15, 18, 120, 90), t2.Bounds);
                Assert.True(t2.Locked);

                labeltransparent l2 = One<labeltransparent>(p);
                Assert.Equal("A", l2.Text);
                Assert.Equal(30f, l2.Font.Size);
                Assert.Equal(20f, l2.RotationAngle);
                Assert.Equal(Color.Olive.ToArgb(), l2.ForeColor.ToArgb());
                Assert.True(l2.drawshadow);
                Assert.Equal(Color.Silver.ToArgb(), l2.ShadowColor.ToArgb());
                Assert.Equal(4f, l2.XOffset);
                Assert.Equal(5f, l2.YOffset);
                Assert.True(l2.glowing);
                Assert.Equal(Color.Orange.ToArgb(), l2.GlowColor.ToArgb());
                Assert.Equal(3f, l2.Bluramount);
                Assert.True(l2.outlineneeded);
                Assert.Equal(Color.Teal.ToArgb(), l2.OutlineColor.ToArgb());
                Assert.Equal(2f, l2.OutlineSize);
                Assert.True(l2.Framing);
                Assert.Equal(2, l2.BorderWidth);
                Assert.True(l2.UseGrad);
                Assert.Equal(Color.Gold.ToArgb(), l2.CenterColor.ToArgb());
                Assert.Equal(Color.Coral.ToArgb(), l2.SurroundColor.ToArgb());
                Assert.Equal(180, l2.Opacity);
                Assert.Equal(150, l2.Opacity1);
                // i = 2 gives the location (25, 29).
                Assert.Equal(new Rectangle(25, 29, 70, 70), l2.Bounds);
                Assert.True(l2.Locked);

                picturebox1 pic2 = One<picturebox1>(p);
                // The images are compared by the colour of a middle pixel, so the check holds
                // whichever bitmap object the opened control holds.
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)pic2.Image).GetPixel(5, 5).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)pic2.backgroundImage).GetPixel(5, 5).ToArgb());
                Assert.Equal(ImageLayout.Zoom, pic2.BackgroundImageLayout);
                Assert.True(pic2.grayscale);
                Assert.True(pic2.sephia);
                // invert was never set, so this checks that opening does not turn it on.
                Assert.False(pic2.invert);
                Assert.Equal(10, pic2.brightness);
                Assert.Equal(30, pic2.contrast);
                Assert.Equal(40, pic2.hue);
                Assert.Equal(50, pic2.saturation);
                // The picture's rotation angle is compared as a double, unlike the float angles of
                // the shape and labels.
                Assert.Equal(90.0, pic2.RotationAngle);
                Assert.True(pic2.Framing);
                Assert.Equal(4, pic2.BorderWidth);
                Assert.Equal(Color.Lime.ToArgb(), pic2.BorderColor.ToArgb());
                Assert.Equal(DashStyle.Dot, pic2.BorderStyle1);
                // Opacity here is a float fraction, unlike the integer opacities of the shape,
                // label and line.
                Assert.Equal(0.5f, pic2.Opacity);
                Assert.Equal(new Rectangle(35, 40, 60, 40), pic2.Bounds);
                Assert.True(pic2.Locked);

                linecontrol line2 = One<linecontrol>(p);
                Assert.Equal(Color.Magenta.ToArgb(), line2.Color.ToArgb());
                Assert.Equal(5, line2.linewidth);
                Assert.Equal(linetype.vertical, line2.type1);
                Assert.Equal(DashStyle.DashDot, line2.BorderStyle1);
                Assert.Equal(LineCap.Round, line2.startcap);
                Assert.Equal(LineCap.ArrowAnchor, line2.endcap);
                Assert.Equal(128, line2.Opacity);
                // i = 4 gives the location (45, 51).
                Assert.Equal(new Rectangle(45, 51, 20, 90), line2.Bounds);
                Assert.True(line2.Locked);
                // Checks that the reopened line is visible as well as correctly placed.
                Assert.True(line2.Visible);

                WordArt w2 = One<WordArt>(p);
                Assert.Equal("Art", w2.Text);
                Assert.Equal(24f, w2.Font.Size);
                Assert.False(w2.Usetextgrad);
                Assert.True(w2.solidbrush);
                Assert.Equal(Color.Crimson.ToArgb(), w2.solidcolor.ToArgb());
                Assert.Equal(Color.Azure.ToArgb(), w2.Backcolor.ToArgb());
                Assert.Equal(15.0, w2.RotationAngle);
                Assert.True(w2.Wraptext);
                Assert.Equal(StringAlignment.Far, w2.alignment);
                Assert.Equal("w.png", w2.imagepath);
                // i = 5 gives the location (55, 62).
                Assert.Equal(new Rectangle(55, 62, 110, 50), w2.Bounds);
                Assert.True(w2.Locked);

                Signature sig2 = One<Signature>(p);
                Assert.Equal(Color.Indigo.ToArgb(), ((Bitmap)sig2.Image).GetPixel(3, 3).ToArgb());
                Assert.Equal(Color.Brown.ToArgb(), sig2.pencilcolor.ToArgb());
                Assert.Equal(3f, sig2.pencilwidth);
                // i = 6 gives the location (65, 73).
                Assert.Equal(new Rectangle(65, 73, 50, 40), sig2.Bounds);
                Assert.True(sig2.Locked);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Each_object_kind_paints_its_colour_inside_its_outline_only()
        {
            Ui.Run(() =>
            {
                // The ellipse fits the 100 by 60 box. The centre (50, 30) lies inside it, and (3,
                // 3) and (96, 56) lie in corners outside the curve.
                Shape s = new Shape { Size = new Size(100, 60) };
                s.Type = ShapeType.Ellipse;
                s.solidbrush = true;
                s.solidcolor = Color.Red;
                // The border is given the fill colour, so the centre check cannot be upset by
                // where the border runs.
                s.BorderColor = Color.Red;
                Bitmap b = Draw(s);
                Assert.Equal(Color.Red.ToArgb(), b.GetPixel(50, 30).ToArgb());
                Assert.Equal(Color.White.ToArgb(), b.GetPixel(3, 3).ToArgb());
                Assert.Equal(Color.White.ToArgb(), b.GetPixel(96, 56).ToArgb());

                // A wide NE balloon: a narrow tail at three quarters of the width, a round
                // top-right corner. A wide border keeps an SW balloon's fill inside it.
                s.Size = new Size(200, 100);
                s.Type = ShapeType.BallonNE;
                b = Draw(s);
                // (100, 10) sits in the top band of the 200 by 100 control. It must stay white, so
                // the outline does not reach the top edge there.
                Assert.Equal(Color.White.ToArgb(), b.GetPixel(100, 10).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), b.GetPixel(190, 40).ToArgb());
                s.Type = ShapeType.BallonSW;
                s.BorderWidth = 20;
                s.BorderColor = Color.Blue;
                // With a 20-pixel border, the point (190, 40), 10 pixels from the right edge, lies
                // under the border rather than the fill. It reads Blue, not Red.
                Assert.Equal(Color.Blue.ToArgb(), Draw(s).GetPixel(190, 40).ToArgb());

                OrientedTextLabel t = new OrientedTextLabel { Size = new Size(160, 80) };
                t.Text = "HH";
                t.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold);
                t.ForeColor = Color.Red;
                b = Draw(t);
                // More than 100 pure red pixels shows that the text was drawn. OnEdge being zero
                // shows that no glyph reaches within 4 pixels of the control's edge.
                Assert.True(Count(b, new Rectangle(0, 0, 160, 80), Color.Red) > 100);
                Assert.Equal(0, OnEdge(b, Color.Red));

                labeltransparent l = new labeltransparent { Size = new Size(80, 80) };
                l.Text = "H";
                l.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold);
                l.ForeColor = Color.Red;
                b = Draw(l);
                // The same check for a single large letter on an 80 by 80 label.
                Assert.True(Count(b, new Rectangle(0, 0, 80, 80), Color.Red) > 100);
                Assert.Equal(0, OnEdge(b, Color.Red));

                WordArt w = new WordArt { Size = new Size(160, 80) };
                w.Text = "HH";
                w.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold);
                // The gradient is switched off and the solid brush on, so the text is painted in
                // plain red.
                w.Usetextgrad = false;
                w.solidbrush = true;
                w.solidcolor = Color.Red;
                b = Draw(w);
                Assert.True(Count(b, new Rectangle(0, 0, 160, 80), Color.Red) > 100);
                Assert.Equal(0, OnEdge(b, Color.Red));

                // A 2:1 picture zoomed into a square box fills its middle band only.
                picturebox1 pic = new picturebox1 { Size = new Size(100, 100) };
                // Worked numbers: a 20 by 10 image zoomed into 100 by 100 is scaled by 5 to 100 by
                // 50 and centred, covering y 25 to 75. So y 50 is red, and y 10 and y 90 are
                // white.
                pic.backgroundImage = Filled(20, 10, Color.Red);
                pic.BackgroundImageLayout = ImageLayout.Zoom;
                b = Draw(pic);
                Assert.Equal(Color.Red.ToArgb(), b.GetPixel(50, 50).ToArgb());
                Assert.Equal(Color.White.ToArgb(), b.GetPixel(50, 10).ToArgb());
                Assert.Equal(Color.White.ToArgb(), b.GetPixel(50, 90).ToArgb());

                linecontrol line = new linecontrol { Size = new Size(100, 30) };
                line.type1 = linetype.horrizontal;
                line.linewidth = 6;
                line.Color = Color.Red;
                b = Draw(line);
                // A 6-pixel horizontal line across the 30-pixel height is red at y 15 and leaves y
                // 4 and y 26 unpainted.
                Assert.Equal(Color.Red.ToArgb(), b.GetPixel(50, 15).ToArgb());
                Assert.Equal(Color.White.ToArgb(), b.GetPixel(50, 4).ToArgb());
                Assert.Equal(Color.White.ToArgb(), b.GetPixel(50, 26).ToArgb());

                // The drawing's picture is stretched over the control: a dot in its middle
                // quarter stays in the middle.
                Bitmap ink = new Bitmap(20, 20);
                using (Graphics g = Graphics.FromImage(ink))
                {
                    // The red square covers 5 to 15 of the 20-pixel image.
                    g.FillRectangle(Brushes.Red, 5, 5, 10, 10);
                }
                Signature sig = new Signature { Size = new Size(100, 100) };
                sig.Image = ink;
                b = Draw(sig);
                // Stretched by 5 onto 100 by 100, the square covers about 25 to 75. The centre is
                // red, and (10, 10) and (90, 90) stay white.
                Assert.Equal(Color.Red.ToArgb(), b.GetPixel(50, 50).ToArgb());
                Assert.Equal(Color.White.ToArgb(), b.GetPixel(10, 10).ToArgb());
                Assert.Equal(Color.White.ToArgb(), b.GetPixel(90, 90).ToArgb());
            });
        }

        [Fact]
        public void Dragging_moves_the_object_a_handle_resizes_it_and_a_locked_one_stays()
        {
            Ui.Run(() =>
            {
                // This test needs the main window, because selection handles and the Lock button
                // belong to it.
                mainform m = Ui.Start();
                Shape s = new Shape { Size = new Size(80, 50) };
                Ui.Call(m, "add_new_control", s);
                s.Location = new Point(20, 30);

                // The shape starts at (20, 30), so a drag of (15, 12) moves it to (35, 42) without
                // changing its 80 by 50 size.
                Drag(s, 15, 12);
                Assert.Equal(new Rectangle(35, 42, 80, 50), s.Bounds);

                // Handle 4 is the bottom-right one: it moves the right and bottom edges.
                Label[] handles = Ui.Get<Label[]>(Ui.Get<pickbox>(m, "pb"), "handles");
                // The handles are children of the canvas, beside the shape, rather than of the
                // shape itself.
                Assert.Same(m.mainpanel, handles[4].Parent);
                // Worked numbers: width 80 + 20 = 100 and height 50 + 10 = 60, with the location
                // unchanged at (35, 42).
                Drag(handles[4], 20, 10);
                Assert.Equal(new Rectangle(35, 42, 100, 60), s.Bounds);
                // Handle 0, top-left, moves the left and top edges.
                Drag(handles[0], 5, -8);
                // Left 35 + 5 = 40 and top 42 - 8 = 34. The width shrinks 100 - 5 = 95 and the
                // height grows 60 + 8 = 68, so the right and bottom edges stay where handle 4 left
                // them.
                Assert.Equal(new Rectangle(40, 34, 95, 68), s.Bounds);

                // Selected by a click, then locked with the toolbar's Lock button.
                Ui.Call(s, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Ui.Click(m, "toolStripButton_LOCK");
                Assert.True(s.Locked);
                Drag(s, 15, 12);
                Drag(handles[4], 20, 10);
                // Neither a body drag nor a handle drag changes a locked shape; its bounds stay as
                // the last resize left them.
                Assert.Equal(new Rectangle(40, 34, 95, 68), s.Bounds);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Canvas_fill_and_border_follow_its_outline()
        {
            Ui.Run(() =>
            {
                // Each of the three canvas outlines is drawn with the same solid red fill and
                // 4-pixel blue border.
                foreach (ShapeType1 type in new[] { ShapeType1.Rectangle, ShapeType1.Ellipse, ShapeType1.RoundedRectangle })
                {
                    mypanel p = new mypanel { Size = new Size(200, 120), Type = type };
                    p.solidbrush = true;
                    p.solidcolor = Color.Red;
                    p.BackColor = Color.Red;
                    p.BorderWidth = 4;
                    p.BorderColor = Color.Blue;
                    // The centre (100, 60) is inside every outline, so it must show the fill.
                    Assert.Equal(Color.Red.ToArgb(), Pixel(p, 100, 60).ToArgb());
                    // The border runs along the outline: down the left side of every type, round
                    // the corner only on a rectangle, and outside it no fill.
                    Assert.Equal(Color.Blue.ToArgb(), Pixel(p, 2, 60).ToArgb());
                    // (2, 2) lies on the border of a rectangle but outside the curved corner of
                    // the ellipse and the rounded rectangle. In those two cases it must be white,
                    // neither red fill nor the green left where nothing is painted.
                    Color corner = Pixel(p, 2, 2);
                    if (type == ShapeType1.Rectangle)
                    {
                        Assert.Equal(Color.Blue.ToArgb(), corner.ToArgb());
                    }
                    else
                    {
                        Assert.Equal(Color.White.ToArgb(), corner.ToArgb());
                    }
                }

                // The same ellipse with a radial gradient instead of a solid fill.
                mypanel e = new mypanel { Size = new Size(200, 120), Type = ShapeType1.Ellipse };
                e.UseGradient = true;
                e.CenterColor = Color.Red;
                e.SurroundColor = Color.Blue;
                Color mid = Pixel(e, 100, 60);
                // The thresholds allow for blending: the centre must be mostly the centre colour,
                // and a point 3 pixels in from the left edge mostly the surround colour.
                Assert.True(mid.R > 200 && mid.B < 50, mid.ToString());
                Color side = Pixel(e, 3, 60);
                Assert.True(side.B > 200 && side.R < 50, side.ToString());
                // Outside the ellipse the gradient does not spill over; the corner is painted
                // white.
                Assert.Equal(Color.White.ToArgb(), Pixel(e, 2, 2).ToArgb());

                e.UseGradient = false;
                e.bcimage = true;
                e.BackgroundImage = Filled(10, 10, Color.Red);
                e.BackgroundImageLayout = ImageLayout.Tile;
                // With a tiled background image, the image shows inside the ellipse and the corner
                // outside stays white.
                Assert.Equal(Color.Red.ToArgb(), Pixel(e, 100, 60).ToArgb());
                Assert.Equal(Color.White.ToArgb(), Pixel(e, 2, 2).ToArgb());
            });
        }

        [Fact]
        public void New_design_after_a_solid_filled_one_is_white()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                // The canvas's solid colour as the properties page and the colour picker set it.
                m.mainpanel.solidbrush = true;
                m.mainpanel.solidcolor = Color.Red;
                m.mainpanel.BackColor = Color.Red;
                // This handler clicks Create on a start form and dismisses any other form shown
                // during the New command.
                Ui.Answer = f =>
                {
                    if (f is start)
                    {
                        Ui.Click(f, "button_Create");
                    }
                    else
                    {
                        Ui.Dismiss(f);
                    }
                };
                Ui.Click(m, "newToolStripMenuItem1");
                Assert.True(m.mainpanel.Visible);
                // The middle pixel of the new canvas must be white, so no red from the previous
                // design's solid fill carries over.
                Assert.Equal(Color.White.ToArgb(), Pixel(m.mainpanel, m.mainpanel.Width / 2, m.mainpanel.Height / 2).ToArgb());
                Ui.Done(m);
            });
        }
    }
}
