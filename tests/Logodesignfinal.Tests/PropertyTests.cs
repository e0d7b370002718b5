/*
 * Drives the main form's properties tabs through their own controls and checks the canvas objects
 * those controls edit. Each test starts a form and inserts two objects of one kind. It selects the
 * first with a simulated left click, changes the tab's controls and asserts the object's fields.
 * It then selects the second object and the first again, and asserts that the controls show the
 * first object's values. Track bars are moved with Drag so the scroll handler runs, colour buttons
 * are pressed only after PickerAnswers has set the reply to the colour dialog, and pictures come
 * from a temporary file.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Logodesignfinal.Tests
{
    /// <summary>
    /// The properties tabs of the canvas objects: each object is inserted through the program's
    /// insert routine and selected by a click, its tab's controls are set, and the object must
    /// take the values and show them again when it is selected anew.
    /// </summary>
    public class PropertyTests
    {
        /// <summary>
        /// Looks up a control of the form by its field name, so every name used below must match
        /// the form's field exactly.
        /// </summary>
        static T Field<T>(mainform m, string name)
        {
            return Ui.Get<T>(m, name);
        }

        /// <summary>Selects an object as a click on it does.</summary>
        static void Select(Control c)
        {
            // The click at (3, 3) falls inside any object larger than 3 x 3 pixels. OnMouseClick
            // is protected on Control, so it is reached by name rather than called from here.
            Ui.Call(c, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0));
            Ui.Pump();
        }

        /// <summary>The objects of type T on the canvas, newest (front) first.</summary>
        static T[] Objects<T>(mainform m) where T : Control
        {
            // Only direct children of mainpanel are found, so an object placed inside another
            // control is not returned.
            return m.mainpanel.Controls.OfType<T>().ToArray();
        }

        /// <summary>Moves a track bar as a user drag does: Value, then Scroll.</summary>
        static void Drag(mainform m, string bar, int value)
        {
            TrackBar t = Field<TrackBar>(m, bar);
            // Setting Value raises ValueChanged but not Scroll, so a form that listens only to
            // Scroll needs the OnScroll call that follows. A value outside the bar's
            // Minimum..Maximum makes the setter throw ArgumentOutOfRangeException.
            t.Value = value;
            Ui.Call(t, "OnScroll", EventArgs.Empty);
        }

        /// <summary>Opens the tab page that holds a button and clicks it, as a user does.</summary>
        static void Press(mainform m, string button)
        {
            Button b = Field<Button>(m, button);
            Control c = b.Parent;
            // A button that is not inside any TabPage walks up to a null parent, and the loop then
            // throws NullReferenceException.
            while (!(c is TabPage))
            {
                c = c.Parent;
            }
            ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            // PerformClick raises Click only when the button can be selected, and a button on a
            // hidden tab page cannot be. That is why its tab is selected first.
            b.PerformClick();
        }

        /// <summary>Answers the next Color_Picker by turning its wheel to c and pressing OK.</summary>
        static void PickerAnswers(Color c)
        {
            // Any form that is not a Color_Picker is dismissed rather than answered, so an
            // unexpected dialog is not fed a colour.
            Ui.Answer = f =>
            {
                if (f is Color_Picker)
                {
                    // The colour is set on the wheel before OK is pressed, so OK returns the
                    // picker with c chosen.
                    Ui.Get<ColorPicker.ColorWheelCtrl>(f, "colorWheelCtrl1").SelectedColor = c;
                    Ui.Press(f, "OK");
                }
                else
                {
                    Ui.Dismiss(f);
                }
            };
        }

        static Color Center(Image img)
        {
            // Reads the middle pixel, e.g. (20, 20) for the 40 x 40 pictures inserted below. The
            // cast requires a Bitmap, so a metafile would throw InvalidCastException.
            return ((Bitmap)img).GetPixel(img.Width / 2, img.Height / 2);
        }

        [Fact]
        public void Text_label_tab_sets_the_label_and_shows_it_again()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                // Two labels are inserted so that there is another object to select; moving away
                // and back makes the tab load its values from the label.
                Ui.Click(m, "toolStripButton51");
                Ui.Click(m, "toolStripButton51");
                OrientedTextLabel tl = Objects<OrientedTextLabel>(m)[0];
                OrientedTextLabel other = Objects<OrientedTextLabel>(m)[1];
                Select(tl);
                // tabControl6 showing proves that the click selected the label.
                Assert.True(Field<TabControl>(m, "tabControl6").Visible);

                // The reply is set before the button is pressed, because the picker opens while
                // the click is being handled.
                PickerAnswers(Color.Red);
                Press(m, "button23");
                Assert.Equal(Color.Red.ToArgb(), tl.ForeColor.ToArgb());

                Field<TextBox>(m, "textBox30").Text = "Hello there";
                Field<CheckBox>(m, "checkBox6").Checked = true;
                Field<ComboBox>(m, "comboBox12").SelectedIndex = 2;
                Field<ComboBox>(m, "comboBox13").SelectedIndex = 1;
                Field<RadioButton>(m, "radioButton1").Checked = true;
                Field<RadioButton>(m, "radioButton19").Checked = true;
                Field<CheckBox>(m, "checkBox9").Checked = true;
                Field<ComboBox>(m, "comboBox1").SelectedIndex = 1;
                Field<NumericUpDown>(m, "numericUpDown8").Value = 3;
                // trackBar7 at 40 comes out as Opacity 102 below, so the bar and the property are
                // on different scales; after reselection the bar reads 40 again.
                Drag(m, "trackBar7", 40);
                Drag(m, "trackBar6", 90);

                Assert.Equal("Hello there", tl.Text);
                Assert.True(tl.Wraptext);
                // comboBox12 at index 2 gives Near and comboBox13 at index 1 gives Far. The later
                // checks compare the combos' Text, so the item texts must match the enum names.
                Assert.Equal(StringAlignment.Near, tl.alignment);
                Assert.Equal(StringAlignment.Far, tl.linealignment);
                // With the two radio buttons checked above, both gradient flags are on and solidbr
                // is off.
                Assert.True(tl.Usetextgrad);
                Assert.True(tl.UseGradient);
                Assert.False(tl.solidbr);
                Assert.True(tl.borderneed);
                Assert.Equal(DashStyle.DashDot, tl.BorderStyle1);
                Assert.Equal(3, tl.BorderWidth);
                Assert.Equal(102, tl.Opacity);
                Assert.Equal(90, tl.RotationAngle);

                // Selecting the other label first means the controls are refilled when tl is
                // selected again. The asserts below therefore read what the tab loads from tl, not
                // what the test typed.
                Select(other);
                Select(tl);
                Assert.Equal("Hello there", Field<TextBox>(m, "textBox30").Text);
                Assert.True(Field<CheckBox>(m, "checkBox6").Checked);
                Assert.Equal("Near", Field<ComboBox>(m, "comboBox12").Text);
                Assert.Equal("Far", Field<ComboBox>(m, "comboBox13").Text);
                Assert.True(Field<RadioButton>(m, "radioButton1").Checked);
                Assert.True(Field<RadioButton>(m, "radioButton19").Checked);
                Assert.Equal("DashDot", Field<ComboBox>(m, "comboBox1").Text);
                Assert.Equal(3, Field<NumericUpDown>(m, "numericUpDown8").Value);
                Assert.Equal(40, Field<TrackBar>(m, "trackBar7").Value);
                Assert.Equal(90, Field<TrackBar>(m, "trackBar6").Value);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Selecting_wrapped_text_neither_refits_it_nor_records_a_step()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Ui.Click(m, "toolStripButton51");
                Ui.Click(m, "toolStripButton51");
                OrientedTextLabel tl = Objects<OrientedTextLabel>(m)[0];
                OrientedTextLabel plain = Objects<OrientedTextLabel>(m)[1];
                Select(tl);
                Field<CheckBox>(m, "checkBox6").Checked = true;
                // checkBox6 and checkBox7 turn on Wraptext and Shrinktext, as the last assert
                // confirms.
                Field<CheckBox>(m, "checkBox7").Checked = true;
                // The size is set by hand after wrapping is on, so any refit on selection would be
                // seen as a changed size.
                tl.Size = new Size(200, 90);
                Ui.Click(m, "toolStripButton23");
                Ui.Click(m, "toolStripButton23");
                WordArt wa = Objects<WordArt>(m)[0];
                WordArt plainart = Objects<WordArt>(m)[1];
                Select(wa);
                // checkBox13 turns on Wraptext for the WordArt; its size is then set by hand, as
                // for the label.
                Field<CheckBox>(m, "checkBox13").Checked = true;
                wa.Size = new Size(210, 95);

                // The step count is taken after plain is selected, so only the four selections
                // that follow are measured, and none of them may add to Undolist.
                Select(plain);
                int steps = m.Undolist.Count;
                Select(tl);
                Select(plainart);
                Select(wa);
                // Both sizes must still equal those set by hand, e.g. 200 x 90, which shows that
                // selection did not refit the wrapped text.
                Assert.Equal(new Size(200, 90), tl.Size);
                Assert.Equal(new Size(210, 95), wa.Size);
                Assert.Equal(steps, m.Undolist.Count);
                Assert.True(tl.Wraptext && tl.Shrinktext && wa.Wraptext);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Symbol_tab_sets_the_symbol_and_shows_it_again()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                // The first button in flowLayoutPanel1 inserts a symbol; pressing it twice gives
                // two labeltransparent objects.
                Button symbol = Field<FlowLayoutPanel>(m, "flowLayoutPanel1").Controls.OfType<Button>().First();
                symbol.PerformClick();
                symbol.PerformClick();
                labeltransparent lt = Objects<labeltransparent>(m)[0];
                labeltransparent other = Objects<labeltransparent>(m)[1];
                Select(lt);
                // tabControl7 showing proves that the symbol is selected.
                Assert.True(Field<TabControl>(m, "tabControl7").Visible);

                PickerAnswers(Color.Red);
                Press(m, "button17");
                Assert.Equal(Color.Red.ToArgb(), lt.ForeColor.ToArgb());

                // trackBar3 and trackBar4 reach RotationAngle and Opacity unchanged.
                Drag(m, "trackBar3", 30);
                Drag(m, "trackBar4", 120);
                Field<RadioButton>(m, "radioButton3").Checked = true;
                Field<CheckBox>(m, "checkBox1").Checked = true;
                Field<ComboBox>(m, "comboBox7").SelectedIndex = 1;
                Field<NumericUpDown>(m, "numericUpDown1").Value = 4;
                Field<CheckBox>(m, "checkBox10").Checked = true;
                // The shadow, glow and outline numbers are on other scales than their fields:
                // numericUpDown6 = 6 gives XOffset 3, numericUpDown5 = 4 gives Bluramount 2,
                // numericUpDown12 = 40 gives glowopacity 102, and numericUpDown14 = 60 gives
                // Opacity1 153.
                Field<NumericUpDown>(m, "numericUpDown6").Value = 6;
                Field<NumericUpDown>(m, "numericUpDown7").Value = 4;
                Field<CheckBox>(m, "checkBox11").Checked = true;
                Field<NumericUpDown>(m, "numericUpDown5").Value = 4;
                Field<NumericUpDown>(m, "numericUpDown12").Value = 40;
                Field<CheckBox>(m, "checkBox12").Checked = true;
                Field<NumericUpDown>(m, "numericUpDown13").Value = 4;
                Field<NumericUpDown>(m, "numericUpDown14").Value = 60;

                Assert.Equal(30, lt.RotationAngle);
                Assert.Equal(120, lt.Opacity);
                Assert.True(lt.UseGrad);
                Assert.True(lt.Framing);
                Assert.Equal(DashStyle.DashDot, lt.BorderStyle1);
                Assert.Equal(4, lt.BorderWidth);
                Assert.True(lt.drawshadow);
                Assert.Equal(3, lt.XOffset);
                Assert.Equal(2, lt.YOffset);
                Assert.True(lt.glowing);
                Assert.Equal(2, lt.Bluramount);
                Assert.Equal(102, lt.glowopacity);
                Assert.True(lt.outlineneeded);
                Assert.Equal(2, lt.OutlineSize);
                Assert.Equal(153, lt.Opacity1);

                Select(other);
                Select(lt);
                Assert.Equal(30, Field<TrackBar>(m, "trackBar3").Value);
                Assert.Equal(120, Field<TrackBar>(m, "trackBar4").Value);
                Assert.True(Field<RadioButton>(m, "radioButton3").Checked);
                Assert.True(Field<CheckBox>(m, "checkBox1").Checked);
                // The combo is compared by index here, not by text as on the other tabs.
                Assert.Equal(1, Field<ComboBox>(m, "comboBox7").SelectedIndex);
                Assert.Equal(4, Field<NumericUpDown>(m, "numericUpDown1").Value);
                Assert.True(Field<CheckBox>(m, "checkBox10").Checked);
                Assert.Equal(6, Field<NumericUpDown>(m, "numericUpDown6").Value);
                Assert.Equal(4, Field<NumericUpDown>(m, "numericUpDown7").Value);
                Assert.True(Field<CheckBox>(m, "checkBox11").Checked);
                Assert.Equal(4, Field<NumericUpDown>(m, "numericUpDown5").Value);
                // The value shown again is rebuilt from glowopacity and may not come back as
                // exactly 40, so it is compared after rounding, as is numericUpDown14.
                Assert.Equal(40, Math.Round(Field<NumericUpDown>(m, "numericUpDown12").Value));
                Assert.True(Field<CheckBox>(m, "checkBox12").Checked);
                Assert.Equal(4, Field<NumericUpDown>(m, "numericUpDown13").Value);
                Assert.Equal(60, Math.Round(Field<NumericUpDown>(m, "numericUpDown14").Value));
                Ui.Done(m);
            });
        }

        [Fact]
        public void WordArt_tab_sets_wrap_and_alignment_and_shows_them_again()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Ui.Click(m, "toolStripButton23");
                Ui.Click(m, "toolStripButton23");
                WordArt wa = Objects<WordArt>(m)[0];
                WordArt other = Objects<WordArt>(m)[1];
                Select(wa);
                // tabControl1 showing proves that the WordArt is selected.
                Assert.True(Field<TabControl>(m, "tabControl1").Visible);

                // With wrapping on, comboBox17 must be enabled; its index 2 gives Near.
                Field<CheckBox>(m, "checkBox13").Checked = true;
                Field<ComboBox>(m, "comboBox17").SelectedIndex = 2;
                Assert.True(wa.Wraptext);
                Assert.True(Field<ComboBox>(m, "comboBox17").Enabled);
                Assert.Equal(StringAlignment.Near, wa.alignment);

                // Raises OnEnter on the text box as entering it does, and the Cut menu item must
                // then be disabled.
                Ui.Call(Field<TextBox>(m, "textBox32"), "OnEnter", EventArgs.Empty);
                Assert.False(Ui.Get<ToolStripMenuItem>(m, "cutToolStripMenuItem").Enabled);

                Select(other);
                // The other WordArt was never wrapped, so selecting it must clear checkBox13; this
                // shows the box is reloaded for each object.
                Assert.False(Field<CheckBox>(m, "checkBox13").Checked);
                Select(wa);
                Assert.True(Field<CheckBox>(m, "checkBox13").Checked);
                Assert.Equal("Near", Field<ComboBox>(m, "comboBox17").Text);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Shape_tab_sets_size_border_and_fill()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Ui.Click(m, "toolStripButton43");
                Ui.Click(m, "toolStripButton43");
                Shape sh = Objects<Shape>(m)[0];
                Shape other = Objects<Shape>(m)[1];
                Select(sh);
                // tabControl8 showing proves that the shape is selected.
                Assert.True(Field<TabControl>(m, "tabControl8").Visible);

                // trackBar21 and trackBar22 set the width and height, which are checked below as
                // 150 x 120.
                Drag(m, "trackBar21", 150);
                Drag(m, "trackBar22", 120);
                Field<ComboBox>(m, "comboBox5").SelectedIndex = 0;
                Field<NumericUpDown>(m, "numericUpDown16").Value = 4;
                Drag(m, "trackBar2", 100);
                Drag(m, "trackBar20", 45);
                // With radioButton23 checked, the colour picked through button26 must become
                // solidcolor with solidbrush on.
                Field<RadioButton>(m, "radioButton23").Checked = true;
                PickerAnswers(Color.Red);
                Press(m, "button26");
                Assert.True(sh.solidbrush);
                Assert.Equal(Color.Red.ToArgb(), sh.solidcolor.ToArgb());

                // radioButton17 turns styleyes on and clears the solid, gradient and transparent
                // flags; comboBox4 at index 1 selects the style named cross.
                Field<RadioButton>(m, "radioButton17").Checked = true;
                Field<ComboBox>(m, "comboBox4").SelectedIndex = 1;
                Assert.Equal(new Size(150, 120), sh.Size);
                Assert.Equal(DashStyle.Dash, sh.BorderStyle1);
                Assert.Equal(4, sh.BorderWidth);
                Assert.Equal(100, sh.Opacity);
                Assert.Equal(45, sh.RotationAngle);
                Assert.True(sh.styleyes);
                Assert.False(sh.solidbrush || sh.UseGradient || sh.transparent);
                Assert.Equal("cross", sh.string1);

                // The fill choices exclude one another: gradient clears styleyes, then transparent
                // clears gradient.
                Field<RadioButton>(m, "radioButton22").Checked = true;
                Assert.True(sh.UseGradient);
                Assert.False(sh.styleyes);
                Field<RadioButton>(m, "radioButton24").Checked = true;
                Assert.True(sh.transparent);
                Assert.False(sh.UseGradient);

                Select(other);
                Select(sh);
                Assert.Equal(150, Field<TrackBar>(m, "trackBar21").Value);
                Assert.Equal(120, Field<TrackBar>(m, "trackBar22").Value);
                Assert.Equal("Dash", Field<ComboBox>(m, "comboBox5").Text);
                Assert.Equal(4, Field<NumericUpDown>(m, "numericUpDown16").Value);
                Assert.Equal(100, Field<TrackBar>(m, "trackBar2").Value);
                Assert.Equal(45, Field<TrackBar>(m, "trackBar20").Value);
                // The last fill chosen, transparent, is the one shown again.
                Assert.True(Field<RadioButton>(m, "radioButton24").Checked);
                Ui.Done(m);
            });
        }

        /// <summary>
        /// Inserts a 40 x 40 picture of one colour with Insert Image (its file dialog answered
        /// with a temporary file) and selects it; the Image tab must show.
        /// </summary>
        static picturebox1 InsertPicture(mainform m, Color colour)
        {
            // A fixed name in the temporary folder. The file is deleted once Insert Image returns,
            // so the picture must be loaded by then.
            string file = Path.Combine(Path.GetTempPath(), "proptest_img.png");
            using (Bitmap b = new Bitmap(40, 40))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(colour);
                }
                b.Save(file);
            }
            Ui.Answer = f =>
            {
                // The name box is taken as the first ComboBox with DropDown style, which accepts
                // typing. A form that lacks one, or whose caption is not Open, is dismissed.
                ComboBox name = Ui.All(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (f.Text == "Open" && name != null)
                {
                    // A full path is typed, so the dialog's current folder does not matter.
                    name.Text = file;
                    Ui.Press(f, "Open");
                }
                else
                {
                    Ui.Dismiss(f);
                }
            };
            // The handler is set before the click, because the dialog opens while the click is
            // being handled.
            Ui.Click(m, "insertImageToolStripMenuItem");
            File.Delete(file);
            picturebox1 p = Objects<picturebox1>(m)[0];
            Select(p);
            // tabControl9 showing proves that the picture is selected.
            Assert.True(Field<TabControl>(m, "tabControl9").Visible);
            return p;
        }

        [Fact]
        public void Image_tab_rebuilds_the_picture_and_reset_restores_it()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                // A middle colour, (180, 60, 40), leaves room for brightening to show in green and
                // blue.
                picturebox1 p = InsertPicture(m, Color.FromArgb(180, 60, 40));
                Color before = Center(p.backgroundImage);

                // These bars are set without Drag; the asserts just after them show the picture is
                // rebuilt on a value change alone.
                Field<TrackBar>(m, "trackBar_Img_Brt").Value = 50;
                Color bright = Center(p.backgroundImage);
                Assert.Equal(50, p.brightness);
                // At brightness 50, green and blue must each rise by more than 60, e.g. from 60 to
                // above 120.
                Assert.True(bright.G > before.G + 60 && bright.B > before.B + 60);

                Field<CheckBox>(m, "checkBox_Img_Gray").Checked = true;
                Color gray = Center(p.backgroundImage);
                Assert.True(p.grayscale);
                // Gray means the three channels lie within 2 of one another.
                Assert.True(Math.Abs(gray.R - gray.G) <= 2 && Math.Abs(gray.G - gray.B) <= 2);
                // Still brightened: the picture is rebuilt with every setting, not the last one.
                Assert.True(gray.R > 150);

                // Alpha 50 gives Opacity 0.5f, and the centre's alpha must lie between 120 and
                // 135, about half of 255.
                Field<TrackBar>(m, "trackBar_img_alpha").Value = 50;
                Assert.Equal(0.5f, p.Opacity);
                Assert.InRange(Center(p.backgroundImage).A, 120, 135);
                Field<TrackBar>(m, "trackBar_img_Hue").Value = 30;
                Field<TrackBar>(m, "trackBar_Img_Cont").Value = 60;
                Field<TrackBar>(m, "trackBar_img_sat").Value = 40;
                Field<CheckBox>(m, "checkBox_Img_Sepia").Checked = true;
                Field<CheckBox>(m, "checkBox_Img_Invert_Clr").Checked = true;
                // Rotation and size are dragged, so their scroll handlers run.
                Drag(m, "trackBar_img_rot", 45);
                Drag(m, "trackBar_img_width", 150);
                Drag(m, "trackBar_img_Height", 80);
                Field<CheckBox>(m, "checkBox_Img_Border").Checked = true;
                Field<ComboBox>(m, "comboBox3").SelectedIndex = 2;
                Field<NumericUpDown>(m, "numericUpDown10").Value = 5;
                Assert.Equal(30, p.hue);
                Assert.Equal(60, p.contrast);
                Assert.Equal(40, p.saturation);
                Assert.True(p.sephia && p.invert);
                Assert.Equal(45, p.RotationAngle);
                // After a 45 degree turn the corner pixel (0, 0) of the rebuilt picture must be
                // fully transparent.
                Assert.Equal(0, ((Bitmap)p.backgroundImage).GetPixel(0, 0).A);
                Assert.Equal(new Size(150, 80), p.Size);
                Assert.True(p.Framing);
                Assert.Equal(DashStyle.DashDotDot, p.BorderStyle1);
                Assert.Equal(5, p.BorderWidth);

                // Reset must clear every effect and restore a 100 x 100 object showing the 40 x 40
                // picture.
                Press(m, "button_img_reset");
                Assert.False(p.grayscale || p.sephia || p.invert || p.Framing);
                Assert.Equal(0, p.RotationAngle);
                Assert.Equal(new Size(100, 100), p.Size);
                Assert.Equal(new Size(40, 40), p.backgroundImage.Size);
                Color back = Center(p.backgroundImage);
                // Red and blue must return within 8 of the start, e.g. R between 172 and 188 for a
                // start of 180.
                Assert.InRange(back.R, before.R - 8, before.R + 8);
                Assert.InRange(back.B, before.B - 8, before.B + 8);
                Ui.Done(m);
            });
        }

        /// <summary>
        /// Channels that the colour matrix takes below 0 or above 255 are clamped, as GDI+ does on
        /// Windows, not wrapped round (libgdiplus).
        /// </summary>
        [Fact]
        public void Image_tab_colour_effects_clamp_each_channel()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                // Pure red starts two channels at 0 and one at 255, so any effect that pushes a
                // channel past either end shows up.
                picturebox1 p = InsertPicture(m, Color.Red);

                // Hue -100 turns the hues by 180 degrees: red becomes a teal.
                Field<TrackBar>(m, "trackBar_img_Hue").Value = -100;
                Color teal = Center(p.backgroundImage);
                Assert.True(teal.R < 10 && teal.G > 80 && teal.B > 80, teal.ToString());

                Field<TrackBar>(m, "trackBar_img_Hue").Value = 0;
                // Hue is set back to 0 first, so only brightness -100 acts; every channel must end
                // below 10.
                Field<TrackBar>(m, "trackBar_Img_Brt").Value = -100;
                Color black = Center(p.backgroundImage);
                Assert.True(black.R < 10 && black.G < 10 && black.B < 10, black.ToString());

                Press(m, "button_img_reset");
                Color red = Center(p.backgroundImage);
                // Reset must bring back pure red: R above 245, G and B below 10.
                Assert.True(red.R > 245 && red.G < 10 && red.B < 10, red.ToString());
                Ui.Done(m);
            });
        }

        [Fact]
        public void Line_tab_sets_the_line_and_shows_it_again()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Ui.Click(m, "toolStripButton17");
                Ui.Click(m, "toolStripButton17");
                linecontrol lc = Objects<linecontrol>(m)[0];
                linecontrol other = Objects<linecontrol>(m)[1];
                Select(lc);
                // tabControl2 showing proves that the line is selected.
                Assert.True(Field<TabControl>(m, "tabControl2").Visible);

                PickerAnswers(Color.Red);
                Press(m, "button33");
                Assert.Equal(Color.Red.ToArgb(), lc.Color.ToArgb());

                // numericUpDown2 sets linewidth, comboBox8 index 1 gives DashDot, radioButton33
                // gives diagonalup, comboBox9 index 7 gives an ArrowAnchor start cap and
                // comboBox10 index 1 a Round end cap.
                Field<NumericUpDown>(m, "numericUpDown2").Value = 5;
                Field<ComboBox>(m, "comboBox8").SelectedIndex = 1;
                Field<RadioButton>(m, "radioButton33").Checked = true;
                Field<ComboBox>(m, "comboBox9").SelectedIndex = 7;
                Field<ComboBox>(m, "comboBox10").SelectedIndex = 1;
                // trackBar5 reaches the line's Opacity unchanged, at 100.
                Drag(m, "trackBar5", 100);
                Assert.Equal(5, lc.linewidth);
                Assert.Equal(DashStyle.DashDot, lc.BorderStyle1);
                Assert.Equal(linetype.diagonalup, lc.type1);
                Assert.Equal(LineCap.ArrowAnchor, lc.startcap);
                Assert.Equal(LineCap.Round, lc.endcap);
                Assert.Equal(100, lc.Opacity);

                Select(other);
                Select(lc);
                Assert.Equal(5, Field<NumericUpDown>(m, "numericUpDown2").Value);
                Assert.Equal("DashDot", Field<ComboBox>(m, "comboBox8").Text);
                Assert.True(Field<RadioButton>(m, "radioButton33").Checked);
                // The cap combos are compared by index, since their values were set by index.
                Assert.Equal(7, Field<ComboBox>(m, "comboBox9").SelectedIndex);
                Assert.Equal(1, Field<ComboBox>(m, "comboBox10").SelectedIndex);
                Assert.Equal(100, Field<TrackBar>(m, "trackBar5").Value);
                Ui.Done(m);
            });
        }
    }
}
