/*
 * Checks three library pieces without the main window: a Shape copied through ControlFactory's
 * clipboard and read back, the desktop capture from CaptureScreen, and ColorPanel's reaction to a
 * click. Every test body is passed to Ui.Run. The palette test relies on ClickFirstSwatch, so the
 * colour it checks is whatever the panel's ColorChanged event reported.
 */
using System.Drawing;
using System.Windows.Forms;
using CtrlCloneTst;
using DravoRa;
using Xunit;

namespace Logodesignfinal.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void Shape_on_the_clipboard_comes_back_with_its_properties()
        {
            Ui.Run(() =>
            {
                Shape s = new Shape();
                s.Type = ShapeType.Ellipse;
                s.solidcolor = Color.Red;
                s.BorderWidth = 3;
                s.Size = new Size(70, 40);
                s.Locked = true;
                s.ZoomIndex = 5;
                ControlFactory.CopyCtrl2ClipBoard(s);
                Shape back = (Shape)ControlFactory.GetCtrlFromClipBoard();
                // NotSame shows the Shape read back is a separate object, so every equal property
                // below was carried through the clipboard rather than shared.
                Assert.NotSame(s, back);
                Assert.Equal(ShapeType.Ellipse, back.Type);
                // Colours are compared by ToArgb because Color equality also compares the
                // known-colour name, and a colour read back may lack that name.
                Assert.Equal(Color.Red.ToArgb(), back.solidcolor.ToArgb());
                Assert.Equal(3, back.BorderWidth);
                Assert.Equal(new Size(70, 40), back.Size);
                Assert.True(back.Locked);
                Assert.Equal(5, back.ZoomIndex);
            });
        }

        [Fact]
        public void Desktop_image_has_the_screen_size()
        {
            Ui.Run(() =>
            {
                Bitmap b = CaptureScreen.GetDesktopImage();
                Assert.NotNull(b);
                // The capture must cover exactly the primary screen's bounds.
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, b.Size);
            });
        }

        static Color ClickFirstSwatch(ColorPanel p)
        {
            // Stays Color.Empty if no ColorChanged event fires, so a click that misses every
            // swatch fails the colour asserts instead of passing.
            Color got = Color.Empty;
            p.ColorChanged += (s, e) => got = e.Color;
            p.Size = new Size(200, 20);
            // A left press at (1, 1) on a 200 by 20 panel hits the first swatch.
            Ui.Call(p, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            return got;
        }

        [Fact]
        public void Palette_click_raises_the_swatch_colour_in_its_sort_order()
        {
            Ui.Run(() =>
            {
                Color[] custom = { Color.White, Color.Red, Color.Black, Color.Yellow };
                ColorPanel unsorted = new ColorPanel { ColorSet = ColorSet.Custom, ColorSortOrder = ColorSortOrder.Unsorted, CustomColors = custom };
                // Unsorted keeps the array order, so the first swatch is White, the first entry.
                Assert.Equal(Color.White.ToArgb(), ClickFirstSwatch(unsorted).ToArgb());
                ColorPanel bright = new ColorPanel { ColorSet = ColorSet.Custom, ColorSortOrder = ColorSortOrder.Brightness, CustomColors = custom };
                // Black is the darkest of the four colours, so a brightness sort puts it in the
                // first swatch.
                Assert.Equal(Color.Black.ToArgb(), ClickFirstSwatch(bright).ToArgb());
            });
        }
    }
}
