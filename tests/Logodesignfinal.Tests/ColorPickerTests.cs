/*
 * Opens the colour picker from the buttons of a shape's fill page and checks where the chosen
 * colour lands: the shape, the colour box beside the button, or the canvas. A lambda set by Answer
 * before the button click acts inside the picker, clicking the palette or setting the eyedropper,
 * and then presses OK or Cancel. Palette picks are caught through the ColorChanged event of
 * colorPanel1, so each test knows the exact colour that was chosen.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoRa;
using Xunit;

namespace Logodesignfinal.Tests
{
    /// <summary>
    /// Color_Picker as the "..." colour buttons open it: a pick on the palette, the wheel or the
    /// eyedropper reaches the target the caller's flags name; Cancel puts the old colour back.
    /// </summary>
    public class ColorPickerTests
    {
        /// <summary>
        /// A design with one rectangle from the toolbar, selected by a click, its tab showing the
        /// fill page with the fill mode given by its radio button.
        /// </summary>
        static Shape StartWithShape(mainform m, string fillradio)
        {
            Ui.Click(m, "toolStripButton43");
            // The first Shape among the canvas's controls is taken, and a left click at (3, 3)
            // selects it.
            Shape sh = m.mainpanel.Controls.OfType<Shape>().First();
            Ui.Call(sh, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0));
            RadioButton rb = Ui.Get<RadioButton>(m, fillradio);
            // The radio button's tab is selected before the button is checked, so the page is
            // shown when the fill mode changes.
            TabPage page = PageOf(rb);
            ((TabControl)page.Parent).SelectedTab = page;
            rb.Checked = true;
            return sh;
        }

        static TabPage PageOf(Control c)
        {
            while (!(c is TabPage)) c = c.Parent;
            return (TabPage)c;
        }

        /// <summary>
        /// Answers the next Color_Picker: act picks a colour in it, then its button (OK or
        /// Cancel) is pressed; the box receives the colour the palette raised, if any.
        /// </summary>
        static Color[] Answer(Action<Color_Picker> act, string button)
        {
            Color[] got = new Color[1];
            // Unlike the canvas tests' handler, this one stays in Ui.Answer after the picker is
            // answered, and it dismisses forms other than Color_Picker instead of passing them on.
            Ui.Answer = f =>
            {
                Color_Picker p = f as Color_Picker;
                if (p == null)
                {
                    Ui.Dismiss(f);
                    return;
                }
                // The subscription is made before act runs, so a palette pick made by act is
                // caught.
                Ui.Get<ColorPanel>(p, "colorPanel1").ColorChanged += (s, e) => got[0] = e.Color;
                act(p);
                Ui.Press(p, button);
            };
            return got;
        }

        /// <summary>Presses the mouse on a swatch of the first palette row.</summary>
        static void PaletteClick(Color_Picker p, int swatch)
        {
            // Swatch 5, for example, is pressed at x = 2 + 5 * 16 = 82, y = 2.
            Ui.Call(Ui.Get<ColorPanel>(p, "colorPanel1"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2 + swatch * 16, 2, 0));
        }

        static void Press(mainform m, string button)
        {
            Button b = Ui.Get<Button>(m, button);
            TabPage page = PageOf(b);
            ((TabControl)page.Parent).SelectedTab = page;
            b.PerformClick();
        }

        [Fact]
        public void Palette_pick_confirmed_becomes_the_shape_fill_colour()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Shape sh = StartWithShape(m, "radioButton23");
                Color[] picked = Answer(p => PaletteClick(p, 5), "OK");
                Press(m, "button26");
                // Color.Empty here would mean no palette pick was seen at all.
                Assert.NotEqual(Color.Empty, picked[0]);
                Assert.Equal(picked[0].ToArgb(), sh.solidcolor.ToArgb());
                Assert.Equal(picked[0].ToArgb(), Ui.Get<TextBox>(m, "textBox10").BackColor.ToArgb());
                // m.forecl must be true after the fill colour button has been used.
                Assert.True(m.forecl);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Eyedropper_pick_reaches_the_target_through_the_wheel()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Shape sh = StartWithShape(m, "radioButton23");
                Answer(p =>
                {
                    Ui.Get<ColorPicker.EyedropColorPicker>(p, "eyedropColorPicker1").SelectedColor = Color.FromArgb(12, 34, 56);
                    // The eyedropper's colour must already show on the wheel before OK is pressed.
                    Assert.Equal(Color.FromArgb(12, 34, 56).ToArgb(), Ui.Get<ColorPicker.ColorWheelCtrl>(p, "colorWheelCtrl1").SelectedColor.ToArgb());
                }, "OK");
                Press(m, "button26");
                Assert.Equal(Color.FromArgb(12, 34, 56).ToArgb(), sh.solidcolor.ToArgb());
                Ui.Done(m);
            });
        }

        [Fact]
        public void Cancel_puts_back_the_colour_a_pick_had_changed()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Shape sh = StartWithShape(m, "radioButton23");
                Color before = sh.solidcolor;
                Color seen = Color.Empty;
                Answer(p =>
                {
                    PaletteClick(p, 5);
                    // The shape is read while the picker is still open, which proves the pick
                    // applies at once; Cancel must then restore the earlier colour.
                    seen = sh.solidcolor;
                }, "Cancel");
                Press(m, "button26");
                Assert.NotEqual(before.ToArgb(), seen.ToArgb());
                Assert.Equal(before.ToArgb(), sh.solidcolor.ToArgb());
                Ui.Done(m);
            });
        }

        [Fact]
        public void Gradient_start_colour_button_changes_only_the_centre_colour()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Shape sh = StartWithShape(m, "radioButton22");
                Color surround = sh.SurroundColor;
                Color[] picked = Answer(p => PaletteClick(p, 5), "OK");
                Press(m, "button27");
                Assert.Equal(picked[0].ToArgb(), sh.CenterColor.ToArgb());
                // The surround colour and the solid colour keep their earlier values.
                Assert.Equal(surround.ToArgb(), sh.SurroundColor.ToArgb());
                Assert.NotEqual(picked[0].ToArgb(), sh.solidcolor.ToArgb());
                Ui.Done(m);
            });
        }

        [Fact]
        public void Colorf_mode_puts_the_pick_on_the_canvas_slot_colorf_names()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                // The canvas is put in solid-brush mode, and a picker is built by hand with
                // mainformc and templatec off, colorc on, and defaultclor taken from the canvas.
                m.mainpanel.solidbrush = true;
                colorf cf = new colorf();
                cf.forecl = true;
                Color_Picker picker = new Color_Picker();
                picker.mainformc = false;
                picker.templatec = false;
                picker.colorc = true;
                picker.defaultclor = m.mainpanel.solidcolor;
                Color[] picked = Answer(p => PaletteClick(p, 5), "OK");
                picker.ShowDialog();
                // After ShowDialog returns, both the canvas's solid colour and the colorf's
                // textBox6 hold the pick.
                Assert.Equal(picked[0].ToArgb(), m.mainpanel.solidcolor.ToArgb());
                Assert.Equal(picked[0].ToArgb(), cf.textBox6.BackColor.ToArgb());
                cf.Dispose();
                Ui.Done(m);
            });
        }
    }
}
