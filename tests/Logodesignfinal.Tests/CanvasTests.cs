/*
 * Drives the running program through its menus, tabs and dialogs, then checks the canvas twice:
 * once by reading its properties and once by reading the pixels of a rendered copy. Every test
 * runs its steps inside Ui.Run. Each starts a design, changes one setting as a user would, and
 * ends with Ui.Done. Lambdas put into Ui.Answer press the buttons of the dialog that a click
 * opens, so each lambda is set before that click. Colours are compared through ToArgb or a summed
 * RGB distance, because smoothed drawing leaves some pixels only near the expected colour.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DravoRa;
using Xunit;

namespace Logodesignfinal.Tests
{
    /// <summary>
    /// The canvas page of the properties panel (nothing selected), the Backgrounds tab, the
    /// Grid dialog, and the grid and rulers of the View menu.
    /// </summary>
    public class CanvasTests
    {
        /// <summary>
        /// Starts the program with a blank 60 x 90 mm canvas, opens its properties as Edit > Label
        /// Properties does and shows the page asked for (tabPage33 Size, 34 Fill, 35 Effects).
        /// </summary>
        internal static mainform StartOnCanvasPage(string page)
        {
            mainform m = Ui.Start(60, 90);
            Ui.Click(m, "labelPropertiesToolStripMenuItem");
            // Setting SelectedTab shows the page without a click on its tab header, so page must
            // name a TabPage inside tabControl4.
            Ui.Get<TabControl>(m, "tabControl4").SelectedTab = Ui.Get<TabPage>(m, page);
            return m;
        }

        /// <summary>
        /// Makes the next colour picker choose a swatch of its palette and confirm with OK; the
        /// returned box receives the swatch's colour.
        /// </summary>
        static Color[] PickNextFromPalette(int swatch)
        {
            // A one-element array lets the lambda below write the colour after this method has
            // returned. Callers read picked[0] only after the click that opens the picker.
            Color[] got = new Color[1];
            // The handler already in place is kept for two reasons: forms other than the picker
            // are passed on to it, and it is put back once the picker has been answered.
            Action<Form> before = Ui.Answer;
            Ui.Answer = f =>
            {
                Color_Picker p = f as Color_Picker;
                if (p == null)
                {
                    before(f);
                    return;
                }
                ColorPanel palette = Ui.Get<ColorPanel>(p, "colorPanel1");
                // The subscription is made before the mouse press, so the ColorChanged that the
                // press raises lands in got[0]. The press lands at x = 2 + swatch * 16, so swatch
                // 3 is pressed at x = 50, two pixels inside its cell.
                palette.ColorChanged += (s, e) => got[0] = e.Color;
                // The web colours lie in 16-pixel cells; this is the first row.
                Ui.Call(palette, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2 + swatch * 16, 2, 0));
                Ui.Press(p, "OK");
                // Restoring the kept handler makes this a one-shot answer: a picker opened later
                // reaches before, not this code.
                Ui.Answer = before;
            };
            return got;
        }

        /// <summary>
        /// Renders the control at its current size into a new bitmap, so the tests check what
        /// painting produces and not only what is stored.
        /// </summary>
        static Bitmap Shot(Control c)
        {
            Bitmap b = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(b, new Rectangle(Point.Empty, c.Size));
            return b;
        }

        /// <summary>Non-white pixels along the first vertical grid line of a white canvas.</summary>
        static int GridMarks(mainform m)
        {
            Bitmap b = Shot(m.mainpanel);
            int n = 0;
            // Only the first 60 rows of column x = Gridsize are read. With the grid off the count
            // is 0; with it on, every non-white pixel of that line adds one.
            for (int y = 0; y < 60; y++)
            {
                if (b.GetPixel(m.mainpanel.Gridsize, y).ToArgb() != Color.White.ToArgb()) n++;
            }
            return n;
        }

        /// <summary>
        /// Sums the differences of the three channels and ignores alpha. For example, (10, 20, 30)
        /// against (12, 18, 30) gives 2 + 2 + 0 = 4. The result ranges from 0 to 765.
        /// </summary>
        static int Distance(Color a, Color b)
        {
            return Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B);
        }

        static void SameColor(Color expected, Color actual)
        {
            // Comparing ToArgb values instead of the Color structs makes a named colour such as
            // Color.White equal to a pixel read back with the same components, because Color
            // equality also weighs whether a colour is named.
            Assert.Equal(expected.ToArgb(), actual.ToArgb());
        }

        [Fact]
        public void Solid_colour_from_the_picker_fills_the_canvas()
        {
            Ui.Run(() =>
            {
                mainform m = StartOnCanvasPage("tabPage34");
                Ui.Get<RadioButton>(m, "radioButton27").Checked = true;
                Color[] picked = PickNextFromPalette(3);
                Ui.Click(m, "button2");
                // The pick must differ from white; otherwise the checks below would also pass on
                // the untouched white canvas.
                Assert.NotEqual(Color.White.ToArgb(), picked[0].ToArgb());
                SameColor(picked[0], m.mainpanel.solidcolor);
                // The centre pixel shows that the new colour is painted, not only stored in
                // solidcolor.
                SameColor(picked[0], Shot(m.mainpanel).GetPixel(m.mainpanel.Width / 2, m.mainpanel.Height / 2));
                Ui.Done(m);
            });
        }

        [Fact]
        public void Gradient_start_colour_from_the_picker_colours_the_canvas_centre()
        {
            Ui.Run(() =>
            {
                mainform m = StartOnCanvasPage("tabPage34");
                Ui.Get<RadioButton>(m, "radioButton29").Checked = true;
                // Checking the radio button alone must already put the canvas in gradient mode,
                // before any colour is picked.
                Assert.True(m.mainpanel.UseGradient);
                Color[] picked = PickNextFromPalette(3);
                Ui.Click(m, "button29");
                Bitmap b = Shot(m.mainpanel);
                Color centre = b.GetPixel(m.mainpanel.Width / 2, m.mainpanel.Height / 2);
                // The centre only has to come within a distance of 30 of the pick, while the
                // corner at (1, 1) must stay exactly white. So the pick colours the middle and not
                // the whole canvas.
                Assert.True(Distance(centre, picked[0]) < 30, "centre " + centre + " picked " + picked[0]);
                SameColor(Color.White, b.GetPixel(1, 1));
                Ui.Done(m);
            });
        }

        [Fact]
        public void Hatch_style_fills_the_canvas_in_the_style_colours()
        {
            Ui.Run(() =>
            {
                mainform m = StartOnCanvasPage("tabPage34");
                ComboBox styles = Ui.Get<ComboBox>(m, "comboBox6");
                // BackwardDiagonal is the style list's starting text, and choosing hatch mode
                // copies that text into string1.
                Assert.Equal("BackwardDiagonal", styles.Text);
                Ui.Get<RadioButton>(m, "radioButton30").Checked = true;
                Assert.Equal("BackwardDiagonal", m.mainpanel.string1);
                Color[] picked = PickNextFromPalette(3);
                Ui.Click(m, "button31");
                SameColor(picked[0], m.mainpanel.Forecolor);
                Bitmap b = Shot(m.mainpanel);
                int fore = 0, back = 0;
                // Sixteen pixels of row 20, from x = 20 to 35, are read. Some must lie near the
                // fore colour and some must be exactly white, which shows lines with gaps between
                // them.
                for (int x = 0; x < 16; x++)
                {
                    Color c = b.GetPixel(20 + x, 20);
                    // libgdiplus smooths the hatch lines, so the line pixels are only near the colour.
                    if (Distance(c, picked[0]) < 60) fore++;
                    if (c.ToArgb() == Color.White.ToArgb()) back++;
                }
                Assert.True(fore > 0 && back > 0, "fore " + fore + " back " + back);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Background_swatch_tiles_its_image_on_the_canvas()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start(60, 90);
                // Controls[5] is the sixth swatch, so the bg folder must supply at least six
                // images for this index to exist.
                Panel swatch = (Panel)Ui.Get<FlowLayoutPanel>(m, "flowLayoutPanel3").Controls[5];
                Ui.Call(swatch, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.True(m.mainpanel.bcimage);
                Assert.False(m.mainpanel.solidbrush);
                Assert.Equal(ImageLayout.Tile, m.mainpanel.BackgroundImageLayout);
                // A Bitmap copy of the swatch's image supplies the reference pixels that the
                // canvas must repeat.
                Bitmap tile = new Bitmap(swatch.BackgroundImage);
                Bitmap b = Shot(m.mainpanel);
                SameColor(tile.GetPixel(3, 3), b.GetPixel(3, 3));
                // The second comparison, one tile width to the right, runs only when the canvas is
                // wider than the tile. It shows that the image repeats instead of being drawn
                // once.
                if (tile.Width < b.Width)
                {
                    SameColor(tile.GetPixel(3, 3), b.GetPixel(tile.Width + 3, 3));
                }
                Ui.Done(m);
            });
        }

        [Fact]
        public void Background_swatches_come_from_the_images_in_bg_and_skip_other_files()
        {
            // The bg folder beside the program's assembly is renamed aside, so the test decides
            // exactly which files the swatch panel finds at startup.
            string bg = Path.Combine(Path.GetDirectoryName(typeof(mainform).Assembly.Location), "bg");
            string kept = bg + ".kept";
            Directory.Move(bg, kept);
            try
            {
                // The fresh folder holds one real image and one non-image file named Thumbs.db.
                Directory.CreateDirectory(bg);
                File.Copy(Path.Combine(kept, "bg1.png"), Path.Combine(bg, "bg1.png"));
                File.WriteAllText(Path.Combine(bg, "Thumbs.db"), "not an image");
                Ui.Run(() =>
                {
                    mainform m = Ui.Start(60, 90);
                    // Single throws unless exactly one swatch exists, so the text file must yield
                    // no swatch. The visible canvas shows that startup carried on past it.
                    Panel swatch = (Panel)Ui.Get<FlowLayoutPanel>(m, "flowLayoutPanel3").Controls.Cast<Control>().Single();
                    Assert.NotNull(swatch.BackgroundImage);
                    Assert.True(m.mainpanel.Visible);
                    Ui.Done(m);
                });
            }
            finally
            {
                // The scratch folder is deleted before the move back because Directory.Move fails
                // when the destination exists. Running in finally restores the real images even
                // when an assertion fails.
                Directory.Delete(bg, true);
                Directory.Move(kept, bg);
            }
        }

        [Fact]
        public void Size_page_names_the_document_and_Apply_gives_the_canvas_the_size_in_mm()
        {
            Ui.Run(() =>
            {
                mainform m = StartOnCanvasPage("tabPage33");
                Ui.Get<TextBox>(m, "textBox6").Text = "Bakery";
                // The name field writes through to Documentname at once, with no Apply needed.
                Assert.Equal("Bakery", m.mainpanel.Documentname);
                Ui.Get<NumericUpDown>(m, "numericUpDown3").Value = 50;
                Ui.Get<NumericUpDown>(m, "numericUpDown4").Value = 100;
                // Until Apply is pressed, the new sizes sit only in the number boxes, and the
                // canvas keeps its 60 mm width.
                Assert.Equal(60, m.mainpanel.Originalwidth);
                Ui.Click(m, "button35");
                // Millimetres are turned into pixels at 96 per inch and 25.4 mm per inch. 100 mm
                // gives 377.95, rounded to 378 wide; 50 mm gives 188.98, rounded to 189 high. So
                // numericUpDown4 holds the width and numericUpDown3 the height.
                Assert.Equal(new Size((int)Math.Round(100 * 96 / 25.4), (int)Math.Round(50 * 96 / 25.4)), m.mainpanel.Size);
                Assert.Equal(100, m.mainpanel.Originalwidth);
                Assert.Equal(50, m.mainpanel.Originalheight);
                // r1 must take the canvas's new width as well.
                Assert.Equal(m.mainpanel.Width, m.r1.Width);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Get_size_from_printer_takes_the_paper_size_in_mm()
        {
            Ui.Run(() =>
            {
                mainform m = StartOnCanvasPage("tabPage33");
                string said = null;
                // The printer picker and page setup are confirmed as they come.
                Ui.Answer = f =>
                {
                    // Only the message box text is recorded. Every form, message box or not, is
                    // dismissed, so none stays open.
                    if (f.GetType().Name == "MessageBoxForm") said = Ui.Get<string>(f, "msgbox_text");
                    Ui.Dismiss(f);
                };
                Ui.Click(m, "button10");
                NumericUpDown height = Ui.Get<NumericUpDown>(m, "numericUpDown3");
                NumericUpDown width = Ui.Get<NumericUpDown>(m, "numericUpDown4");
                // The expected outcome depends on the machine. Without printers the message
                // appears and the height keeps its starting 90 mm.
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
                {
                    Assert.Equal("No printer is installed", said);
                    Assert.Equal(90, height.Value);
                }
                else
                {
                    System.Drawing.Printing.PaperSize paper = Ui.Get<PageSetupDialog>(m, "pageSetupDialog1").PageSettings.PaperSize;
                    // PaperSize is measured in hundredths of an inch, so multiplying by 0.254
                    // gives millimetres: a height of 1100 becomes 279.4 mm. Both sides are rounded
                    // to two decimals before comparing.
                    Assert.Equal(Math.Round(paper.Height * 0.254, 2), Math.Round((double)height.Value, 2));
                    Assert.Equal(Math.Round(paper.Width * 0.254, 2), Math.Round((double)width.Value, 2));
                    Ui.Click(m, "button35");
                    // The cast truncates, so a 279.4 mm height is expected as 279 after Apply.
                    Assert.Equal((int)height.Value, m.mainpanel.Originalheight);
                }
                Ui.Done(m);
            });
        }

        [Fact]
        public void Grid_dialog_values_reach_the_canvas()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start(60, 90);
                // Edit > Grid Properties, confirmed.
                Ui.Answer = f =>
                {
                    // This lambda sets the Grid dialog's controls directly and confirms: grid on,
                    // size 30, blue, solid lines.
                    Ui.Get<CheckBox>(f, "checkBox1").Checked = true;
                    Ui.Get<NumericUpDown>(f, "numericUpDown1").Value = 30;
                    Ui.Get<Panel>(f, "panel1").BackColor = Color.Blue;
                    Ui.Get<ComboBox>(f, "comboBox1").SelectedItem = DashStyle.Solid;
                    Ui.Press(f, "OK");
                };
                Ui.Click(m, "gridPropertiesToolStripMenuItem");
                Assert.True(m.mainpanel.GRID);
                Assert.Equal(30, m.mainpanel.Gridsize);
                Assert.Equal(DashStyle.Solid, m.mainpanel.dashstyle);
                Bitmap b = Shot(m.mainpanel);
                // With lines every 30 pixels, (30, 45) lies on the second vertical line and must
                // be the chosen blue. (45, 45) falls midway between lines and stays white.
                SameColor(Color.Blue, b.GetPixel(30, 45));
                SameColor(Color.White, b.GetPixel(45, 45));
                // The canvas menu's Grid Properties (offered while the grid is on), cancelled:
                // nothing changes.
                bool asked = false;
                Ui.Answer = f =>
                {
                    // asked records that the canvas menu really opened the Grid dialog. The
                    // checkbox is cleared before Cancel, so a Cancel that applied the values would
                    // turn the grid off.
                    asked = f is Grid;
                    Ui.Get<CheckBox>(f, "checkBox1").Checked = false;
                    Ui.Press(f, "Cancel");
                };
                // The right click on the canvas comes first, as a user would open its menu; the
                // item is then clicked by name.
                Ui.Call(m.mainpanel, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 40, 40, 0));
                Ui.Click(m, "selectBackgroundToolStripMenuItem");
                Assert.True(asked);
                // GRID and Gridsize must keep the values from the first, confirmed dialog.
                Assert.True(m.mainpanel.GRID);
                Assert.Equal(30, m.mainpanel.Gridsize);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Ellipse_shape_leaves_the_canvas_corners_outside()
        {
            Ui.Run(() =>
            {
                mainform m = StartOnCanvasPage("tabPage33");
                Ui.Get<RadioButton>(m, "radioButton26").Checked = true;
                Assert.Equal(ShapeType1.Ellipse, m.mainpanel.Type);
                Bitmap b = Shot(m.mainpanel);
                // With an ellipse, the corner pixel shows the parent's back colour, so nothing is
                // painted outside the ellipse, while the centre stays white.
                SameColor(m.mainpanel.Parent.BackColor, b.GetPixel(1, 1));
                SameColor(Color.White, b.GetPixel(m.mainpanel.Width / 2, m.mainpanel.Height / 2));
                Ui.Get<RadioButton>(m, "radioButton25").Checked = true;
                // Switching back with radioButton25 paints the corner white again.
                SameColor(Color.White, Shot(m.mainpanel).GetPixel(1, 1));
                Ui.Done(m);
            });
        }

        [Fact]
        public void Border_takes_the_picked_colour_width_and_dash_style()
        {
            Ui.Run(() =>
            {
                mainform m = StartOnCanvasPage("tabPage33");
                Ui.Get<NumericUpDown>(m, "numericUpDown9").Value = 4;
                Ui.Get<ComboBox>(m, "comboBox14").SelectedIndex = 0;
                // Index 0 of comboBox14 must map to DashStyle.Dash; the border width is set to 4.
                Assert.Equal(DashStyle.Dash, m.mainpanel.BorderStyle1);
                Color[] picked = PickNextFromPalette(3);
                Ui.Click(m, "button38");
                SameColor(picked[0], m.mainpanel.BorderColor);
                Bitmap b = Shot(m.mainpanel);
                int on = 0, off = 0;
                // Column x = 1 lies within the 4-pixel border. Over the 100 rows from y = 20 to
                // 119, more than 20 must be near the pick (dashes) and more than 10 must be white
                // (gaps).
                for (int y = 20; y < 120; y++)
                {
                    if (Distance(b.GetPixel(1, y), picked[0]) < 60) on++;
                    if (b.GetPixel(1, y).ToArgb() == Color.White.ToArgb()) off++;
                }
                Assert.True(on > 20 && off > 10, "dashes " + on + " gaps " + off);
                // (6, 60) lies past the border width, so it keeps the white fill.
                SameColor(Color.White, b.GetPixel(6, 60));
                Ui.Done(m);
            });
        }

        [Fact]
        public void Image_from_a_file_fills_the_canvas_in_the_chosen_layout()
        {
            Ui.Run(() =>
            {
                // A 40 x 40 red image is written under a unique name in the temp folder. This
                // gives the test a known file to load and a known colour to find.
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "v4_" + Guid.NewGuid().ToString("N") + ".png");
                using (Bitmap img = new Bitmap(40, 40))
                {
                    using (Graphics g = Graphics.FromImage(img)) g.Clear(Color.Red);
                    img.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                }
                mainform m = StartOnCanvasPage("tabPage34");
                Ui.Get<RadioButton>(m, "radioButton28").Checked = true;
                // Index 2 of comboBox15 must map to ImageLayout.Center.
                Ui.Get<ComboBox>(m, "comboBox15").SelectedIndex = 2;
                Ui.Answer = f =>
                {
                    // Only a form whose type is named DialogForm is treated as the file dialog.
                    // Its owner field yields the FileDialog, whose file name box is filled and
                    // whose open button is clicked. Any other form is dismissed.
                    FileDialog fd = f.GetType().Name == "DialogForm" ? Ui.Get<CommonDialog>(f, "owner") as FileDialog : null;
                    if (fd == null) { Ui.Dismiss(f); return; }
                    Ui.Get<ComboBox>(fd, "fileNameComboBox").Text = file;
                    Ui.Click(fd, "openSaveButton");
                };
                Ui.Click(m, "button4");
                Assert.Equal(file, m.mainpanel.imagepath);
                Assert.Equal(ImageLayout.Center, m.mainpanel.BackgroundImageLayout);
                Bitmap b = Shot(m.mainpanel);
                SameColor(Color.Red, b.GetPixel(m.mainpanel.Width / 2, m.mainpanel.Height / 2));
                // Centred, the 40 x 40 image covers the middle of the canvas. (2, 2) lies outside
                // it and stays white.
                SameColor(Color.White, b.GetPixel(2, 2));
                Ui.Done(m);
                System.IO.File.Delete(file);
            });
        }

        [Fact]
        public void Effect_preset_previews_and_Apply_puts_it_on_the_canvas()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start(60, 90);
                // Swatch 5 gives the canvas a background image before the effects page is used.
                Panel swatch = (Panel)Ui.Get<FlowLayoutPanel>(m, "flowLayoutPanel3").Controls[5];
                Ui.Call(swatch, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Ui.Click(m, "labelPropertiesToolStripMenuItem");
                TabPage effects = Ui.Get<TabPage>(m, "tabPage35");
                Ui.Get<TabControl>(m, "tabControl4").SelectedTab = effects;
                // The mouse entering the effects page is simulated. The check that follows
                // requires trackBar18 to be enabled afterwards.
                Ui.Call(effects, "OnMouseEnter", EventArgs.Empty);
                Assert.True(Ui.Get<TrackBar>(m, "trackBar18").Enabled);
                Bgimagedisp preset = Ui.Get<Bgimagedisp>(m, "bgimagedisp1");
                Color before = Shot(m.mainpanel).GetPixel(3, 3);
                // Clicking a preset copies its hue and saturation into trackBar18 and trackBar19
                // and puts a preview in bgimagedisp5. The preview must be a different image from
                // image1.
                Ui.Call(preset, "OnClick", EventArgs.Empty);
                Assert.Equal(preset.hue, Ui.Get<TrackBar>(m, "trackBar18").Value);
                Assert.Equal(preset.saturation, Ui.Get<TrackBar>(m, "trackBar19").Value);
                Image preview = Ui.Get<Bgimagedisp>(m, "bgimagedisp5").BackgroundImage;
                Assert.NotSame(m.mainpanel.image1, preview);
                // The canvas pixel must be unchanged, so the preset only previews until Apply is
                // pressed.
                SameColor(before, Shot(m.mainpanel).GetPixel(3, 3));
                Ui.Click(m, "button14");
                // Apply (button14) gives the canvas the very preview image, the same instance,
                // along with the preset's hue; the corner pixel then changes.
                Assert.Same(preview, m.mainpanel.BackgroundImage);
                Assert.Equal(preset.hue, m.mainpanel.hue);
                Assert.NotEqual(before.ToArgb(), Shot(m.mainpanel).GetPixel(3, 3).ToArgb());
                Ui.Done(m);
            });
        }

        [Fact]
        public void New_design_clears_the_background_effects()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start(60, 90);
                Panel swatch = (Panel)Ui.Get<FlowLayoutPanel>(m, "flowLayoutPanel3").Controls[5];
                Ui.Call(swatch, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Ui.Click(m, "labelPropertiesToolStripMenuItem");
                TabPage effects = Ui.Get<TabPage>(m, "tabPage35");
                Ui.Get<TabControl>(m, "tabControl4").SelectedTab = effects;
                Ui.Call(effects, "OnMouseEnter", EventArgs.Empty);
                // Clicking another preset sets effect values for New to clear.
                Ui.Call(Ui.Get<Bgimagedisp>(m, "bgimagedisp2"), "OnClick", EventArgs.Empty);
                Ui.Click(m, "newToolStripMenuItem1");
                Assert.Null(m.mainpanel.image1);
                Assert.Null(m.mainpanel.BackgroundImage);
                Assert.Null(Ui.Get<Bgimagedisp>(m, "bgimagedisp5").BackgroundImage);
                // The track bars return to 0 and 100.
                Assert.Equal(0, Ui.Get<TrackBar>(m, "trackBar18").Value);
                Assert.Equal(100, Ui.Get<TrackBar>(m, "trackBar19").Value);
                Ui.Click(m, "labelPropertiesToolStripMenuItem");
                Ui.Get<TabControl>(m, "tabControl4").SelectedTab = effects;
                Ui.Call(effects, "OnMouseEnter", EventArgs.Empty);
                // Reopening the effects page after New, with no background image, leaves the
                // effect controls disabled.
                Assert.False(Ui.Get<TrackBar>(m, "trackBar18").Enabled);
                Assert.False(Ui.Get<Button>(m, "button14").Enabled);
                Ui.Done(m);
            });
        }

        [Fact]
        public void View_menu_and_toolbar_toggle_the_grid_and_the_rulers()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start(60, 90);
                Ui.Click(m, "showHideGToolStripMenuItem");
                Assert.True(m.mainpanel.GRID);
                // A count above zero shows the lines are drawn. After the toolbar button the count
                // must be exactly zero, so the menu item and the button both flip GRID.
                Assert.True(GridMarks(m) > 0);
                Ui.Click(m, "toolStripButton_GRID");
                Assert.False(m.mainpanel.GRID);
                Assert.Equal(0, GridMarks(m));
                Assert.True(m.r1.Visible && m.r2.Visible);
                // The rulers item switches r1 and r2 together: both off after one click, both on
                // after the second.
                Ui.Click(m, "showHideRularToolStripMenuItem");
                Assert.False(m.r1.Visible || m.r2.Visible);
                Ui.Click(m, "showHideRularToolStripMenuItem");
                Assert.True(m.r1.Visible && m.r2.Visible);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Rulers_follow_the_canvas_when_it_zooms_and_scrolls()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start(60, 90);
                // Index 7 is the last zoom entry; the checks below expect a factor of 4.0, and r1
                // and r2 must match the enlarged canvas.
                m.toolStripComboBox_ZOOM.SelectedIndex = 7;
                Assert.Equal(m.mainpanel.Width, m.r1.Width);
                Assert.Equal(m.mainpanel.Height, m.r2.Height);
                // The scales still count the label's centimetres.
                Assert.Equal(4.0, m.r1.ZoomFactor);
                Assert.Equal(4.0, m.r2.ZoomFactor);
                Panel host = Ui.Get<Panel>(m, "panel7");
                int top = m.mainpanel.Top;
                host.AutoScrollPosition = new Point(0, 120);
                // OnScroll is called with an EndScroll at the same offset of 120 that
                // AutoScrollPosition was given, as a scroll bar drag would end.
                Ui.Call(host, "OnScroll", new ScrollEventArgs(ScrollEventType.EndScroll, 0, 120, ScrollOrientation.VerticalScroll));
                Assert.True(m.mainpanel.Top < top);
                // After the scroll, r2 must sit exactly 25 pixels below the canvas top, and r1
                // must start at the canvas left.
                Assert.Equal(m.mainpanel.Top + 25, m.r2.Top);
                Assert.Equal(m.mainpanel.Left, m.r1.Left);
                Ui.Done(m);
            });
        }
    }
}
