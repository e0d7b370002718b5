/*
 * Tests that each insert command (text, word art, shapes, images, screenshots, symbols, lines and
 * signatures) adds exactly one object centred on the canvas at the current zoom. Other tests check
 * that clicks, right-clicks, drags and handle drags select, move and resize objects, with undo and
 * redo stepping over each change. Objects holds the shared helpers: it lists the design objects
 * apart from the selection handles, wraps an action to return the single object it added, and
 * builds mouse events for a control's OnMouseDown, OnMouseMove and OnMouseUp. Most tests start at
 * 200 %, so a 100 x 100 shape shows as 200 x 200 and a 14-point font as 28.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Logodesignfinal.Tests
{
    /// <summary>Helpers of InsertTests and EditTests: the canvas's objects and the mouse on them.</summary>
    static class Objects
    {
        /// <summary>The design objects on the canvas, topmost first (the pickbox handles are plain Labels).</summary>
        public static Control[] Of(mainform m)
        {
            // An exact type test: only controls whose type is Label itself are taken as handles,
            // so a class derived from Label still counts as a design object.
            return m.mainpanel.Controls.Cast<Control>().Where(c => c.GetType() != typeof(Label)).ToArray();
        }

        public static Label[] Handles(mainform m)
        {
            // The selection handles; the selection tests expect eight of them around the selected
            // object.
            return m.mainpanel.Controls.Cast<Control>().Where(c => c.GetType() == typeof(Label)).Cast<Label>().ToArray();
        }

        /// <summary>Runs the action and returns the one object it added.</summary>
        public static Control Added(mainform m, Action a)
        {
            // The count taken before the action lets the assert prove that exactly one object was
            // added, not zero or two.
            int n = Of(m).Length;
            a();
            Ui.Pump();
            Assert.Equal(n + 1, Of(m).Length);
            // The newest object is expected at index 0, the top of the z-order. Add_Text checks
            // this by inserting over an existing shape.
            return Of(m)[0];
        }

        public static void AssertCentred(mainform m, Control c)
        {
            // Integer division, so an odd margin rounds down: a 401-pixel-wide canvas and a
            // 200-pixel object give X = 100.
            Assert.Equal(new Point((m.mainpanel.Width - c.Width) / 2, (m.mainpanel.Height - c.Height) / 2), c.Location);
        }

        /// <summary>A press and release of the button at (3,3) of the control, as a click gives.</summary>
        public static void Click(Control c, MouseButtons b = MouseButtons.Left)
        {
            MouseEventArgs e = new MouseEventArgs(b, 1, 3, 3, 0);
            // The pointer is placed on the same spot the event reports, so handlers that read
            // Cursor.Position agree with the event's coordinates.
            Cursor.Position = c.PointToScreen(new Point(3, 3));
            // Down, then up, then click: the order in which WinForms raises them for a real click.
            Ui.Call(c, "OnMouseDown", e);
            Ui.Call(c, "OnMouseUp", e);
            Ui.Call(c, "OnMouseClick", e);
        }

        /// <summary>Presses the left button on the control at (3,3), moves the pointer by (dx,dy) and releases.</summary>
        public static void Drag(Control c, int dx, int dy)
        {
            Point p = c.PointToScreen(new Point(3, 3));
            Cursor.Position = p;
            Ui.Call(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0));
            // The pointer moves by the same offset as the move event, so the screen position and
            // the event position agree at (3+dx, 3+dy).
            Cursor.Position = new Point(p.X + dx, p.Y + dy);
            // A move reports 0 clicks, with the left button still held.
            Ui.Call(c, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 3 + dx, 3 + dy, 0));
            Ui.Call(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 3 + dx, 3 + dy, 0));
        }

        public static bool Saved(mainform m)
        {
            return Ui.Get<bool>(m, "saved");
        }

        public static void SetSaved(mainform m)
        {
            // Public and non-public flags together find the field whatever its access. Setting it
            // to true first lets a test see that the next action alone clears it.
            typeof(mainform).GetField("saved", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(m, true);
        }

        /// <summary>Answers the open-file dialog with the file and every other dialog with Ui.Dismiss.</summary>
        public static Action<Form> OpenFile(string path)
        {
            return f =>
            {
                // The file name box is taken to be the first ComboBox of exactly that type that
                // accepts typed text.
                ComboBox name = Ui.All(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                // Only a form titled Open that has that box is answered; any other form, message
                // boxes included, goes to Ui.Dismiss.
                if (f.Text == "Open" && name != null)
                {
                    name.Text = path;
                    Ui.Press(f, "Open");
                }
                else
                {
                    Ui.Dismiss(f);
                }
            };
        }

        /// <summary>A 20 x 10 picture file of one colour.</summary>
        public static string Picture(Color c)
        {
            // Each call gets a unique name in the system temp folder, so several pictures in one
            // test do not collide.
            string path = Path.Combine(Path.GetTempPath(), "v2pic_" + Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap b = new Bitmap(20, 10))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    // Clear fills all 20 x 10 pixels and PNG is lossless, so any pixel read back
                    // equals c exactly.
                    g.Clear(c);
                }
                b.Save(path, ImageFormat.Png);
            }
            return path;
        }
    }

    public class InsertTests
    {
        /// <summary>A new 60 x 90 mm design at 200 % zoom, picked from View > Zoom.</summary>
        static mainform StartAt200()
        {
            mainform m = Ui.Start();
            Ui.Click(m, "toolStripMenuItem22");
            // Index 5 in the zoom box confirms that the menu pick reached the toolbar's zoom list.
            Assert.Equal(5, m.toolStripComboBox_ZOOM.SelectedIndex);
            return m;
        }

        [Fact]
        public void Add_Text_puts_a_text_label_centred_on_top_at_the_current_zoom()
        {
            Ui.Run(() =>
            {
                mainform m = StartAt200();
                // A rectangle is inserted first so the label lands on top of an existing object,
                // and Added's index 0 then has to find the label.
                Ui.Click(m, "toolStripButton43");
                OrientedTextLabel t = (OrientedTextLabel)Objects.Added(m, () => Ui.Click(m, "addTextToolStripMenuItem"));
                Assert.Equal("Your Text", t.Text);
                // At 200 % the 14-point font shows at 28 points, while originalfont keeps the 100
                // % size.
                Assert.Equal(28f, t.Font.Size);
                Assert.Equal(14f, t.originalfont.Size);
                Objects.AssertCentred(m, t);
                // An insert marks the design as changed and makes it undoable.
                Assert.False(Objects.Saved(m));
                Assert.True(Ui.Get<ToolStripMenuItem>(m, "undoToolStripMenuItem").Enabled);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Word_Art_button_puts_word_art_centred_at_the_current_zoom()
        {
            Ui.Run(() =>
            {
                mainform m = StartAt200();
                WordArt w = (WordArt)Objects.Added(m, () => Ui.Click(m, "toolStripButton23"));
                Assert.Equal("ABCD", w.Text);
                Assert.Equal(28f, w.Font.Size);
                Objects.AssertCentred(m, w);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Shape_buttons_insert_the_shape_their_text_names()
        {
            Ui.Run(() =>
            {
                mainform m = StartAt200();
                Shape s = (Shape)Objects.Added(m, () => Ui.Click(m, "toolStripButton57"));
                Assert.Equal(ShapeType.Star, s.Type);
                // Shown at 200 x 200, while Originalwidth and Originalheight keep the 100 x 100 of
                // 100 % zoom.
                Assert.Equal(new Size(200, 200), s.Size);
                Assert.Equal(new Size(100, 100), new Size(s.Originalwidth, s.Originalheight));
                Objects.AssertCentred(m, s);
                Assert.Equal(ShapeType.TriangleDown, ((Shape)Objects.Added(m, () => Ui.Click(m, "toolStripButton48"))).Type);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Insert_Shapes_menu_inserts_the_shape_of_its_item()
        {
            Ui.Run(() =>
            {
                mainform m = StartAt200();
                Shape s = (Shape)Objects.Added(m, () => Ui.Click(m, "leftTriangleToolStripMenuItem"));
                Assert.Equal(ShapeType.TriangleLeft, s.Type);
                Assert.Equal(new Size(200, 200), s.Size);
                Objects.AssertCentred(m, s);
                Assert.Equal(ShapeType.Star, ((Shape)Objects.Added(m, () => Ui.Click(m, "starToolStripMenuItem"))).Type);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Insert_Image_puts_the_chosen_picture_on_the_canvas()
        {
            Ui.Run(() =>
            {
                mainform m = StartAt200();
                string file = Objects.Picture(Color.Red);
                Ui.Answer = Objects.OpenFile(file);
                picturebox1 p = (picturebox1)Objects.Added(m, () => Ui.Click(m, "insertImageToolStripMenuItem"));
                Assert.Equal(file, p.Imagepath);
                // The image keeps its own 20 x 10 pixels, while the control gets 200 x 200 at this
                // zoom.
                Assert.Equal(new Size(20, 10), p.Image.Size);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)p.Image).GetPixel(5, 5).ToArgb());
                Assert.Equal(new Size(200, 200), p.Size);
                Objects.AssertCentred(m, p);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Insert_Image_of_a_file_that_is_no_picture_says_so_and_adds_nothing()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                string file = Path.Combine(Path.GetTempPath(), "v2_not_a_picture.png");
                // A file named .png that holds plain text.
                File.WriteAllText(file, "text");
                string said = null;
                Action<Form> open = Objects.OpenFile(file);
                // Wraps OpenFile's answer so that a message box's text is recorded before the same
                // form is passed on.
                Ui.Answer = f =>
                {
                    if (f.GetType().Name == "MessageBoxForm") said = Ui.Get<string>(f, "msgbox_text");
                    open(f);
                };
                Ui.Click(m, "toolStripButton25");
                Ui.Pump();
                Assert.Equal("Image is not valid", said);
                // Nothing is added, since the picture failed to load.
                Assert.Empty(Objects.Of(m));
                Ui.Done(m);
            });
        }

        [Fact]
        public void Screenshot_menu_item_and_button_insert_a_picture_of_the_desktop()
        {
            Ui.Run(() =>
            {
                mainform m = StartAt200();
                // The canvas's screen point is taken before the insert. The screenshot has the
                // primary screen's size, so the same coordinates index into it.
                Point canvas = m.mainpanel.PointToScreen(new Point(5, 5));
                picturebox1 p = (picturebox1)Objects.Added(m, () => Ui.Click(m, "insertShapesToolStripMenuItem"));
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, p.Image.Size);
                // The window was hidden: the picture does not show the white canvas.
                Assert.NotEqual(Color.White.ToArgb(), ((Bitmap)p.Image).GetPixel(canvas.X, canvas.Y).ToArgb());
                Assert.Equal(new Size(200, 200), p.Size);
                Objects.AssertCentred(m, p);
                // The window is visible again after the capture.
                Assert.True(m.Visible);
                Assert.IsType<picturebox1>(Objects.Added(m, () => Ui.Click(m, "toolStripButton22")));
                Ui.Done(m);
            });
        }

        [Fact]
        public void Symbol_button_on_the_Symbols_tab_inserts_its_character()
        {
            Ui.Run(() =>
            {
                mainform m = StartAt200();
                // This item hides the left pane panel8, as the Backgrounds test checks, so the
                // Symbols button must show it again.
                Ui.Click(m, "showHideTabsToolStripMenuItem");
                Ui.Click(m, "toolStripButton12");
                TabControl tabs = Ui.Get<TabControl>(m, "tabControl5");
                Assert.True(Ui.Get<Panel>(m, "panel8").Visible);
                Assert.Same(Ui.Get<TabPage>(m, "tabPage28"), tabs.SelectedTab);
                // The first button on the Symbols tab; its Text is the character inserted.
                Button symbol = Ui.All(tabs.SelectedTab).OfType<Button>().First();
                labeltransparent l = (labeltransparent)Objects.Added(m, () => symbol.PerformClick());
                Assert.Equal(symbol.Text, l.Text);
                // A 100-point symbol font in a 200 x 200 control at this zoom.
                Assert.Equal(100f, l.Font.Size);
                Assert.Equal(new Size(200, 200), l.Size);
                Objects.AssertCentred(m, l);
                // Another set of symbols replaces the buttons, and the old ones are disposed.
                Ui.Get<ComboBox>(m, "comboBox11").SelectedIndex = 1;
                // Once comboBox11 picks another set, the earlier button is disposed, so a fresh
                // button is looked up before the second click.
                Assert.True(symbol.IsDisposed);
                symbol = Ui.All(tabs.SelectedTab).OfType<Button>().First();
                Assert.Equal(symbol.Text, ((labeltransparent)Objects.Added(m, () => symbol.PerformClick())).Text);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Background_button_opens_the_hidden_left_pane_on_the_Backgrounds_tab()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Ui.Click(m, "showHideTabsToolStripMenuItem");
                Assert.False(Ui.Get<Panel>(m, "panel8").Visible);
                Ui.Click(m, "toolStripButton7");
                Assert.True(Ui.Get<Panel>(m, "panel8").Visible);
                Assert.Same(Ui.Get<TabPage>(m, "tabPage16"), Ui.Get<TabControl>(m, "tabControl5").SelectedTab);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Line_buttons_insert_horizontal_vertical_and_diagonal_lines()
        {
            Ui.Run(() =>
            {
                mainform m = StartAt200();
                linecontrol h = (linecontrol)Objects.Added(m, () => Ui.Click(m, "toolStripButton17"));
                Assert.Equal(linetype.horrizontal, h.type1);
                // Horizontal lines are 200 x 40 at 200 %, and vertical ones the transpose, 40 x
                // 200.
                Assert.Equal(new Size(200, 40), h.Size);
                Objects.AssertCentred(m, h);
                linecontrol v = (linecontrol)Objects.Added(m, () => Ui.Click(m, "toolStripButton21"));
                Assert.Equal(linetype.vertical, v.type1);
                Assert.Equal(new Size(40, 200), v.Size);
                Assert.Equal(linetype.diagonaldown, ((linecontrol)Objects.Added(m, () => Ui.Click(m, "toolStripButton52"))).type1);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Signature_button_inserts_a_picture_and_a_double_click_replaces_it()
        {
            Ui.Run(() =>
            {
                mainform m = StartAt200();
                string red = Objects.Picture(Color.Red);
                Ui.Answer = Objects.OpenFile(red);
                Signature s = (Signature)Objects.Added(m, () => Ui.Click(m, "toolStripButton11"));
                Assert.Equal(red, s.Imagepath);
                Assert.Equal(new Size(200, 200), s.Size);
                Objects.AssertCentred(m, s);
                string blue = Objects.Picture(Color.Blue);
                Ui.Answer = Objects.OpenFile(blue);
                // The signature is selected first and then double-clicked. The double-click opens
                // a file dialog, which OpenFile answers with the blue picture.
                Objects.Click(s);
                Ui.Call(s, "OnDoubleClick", EventArgs.Empty);
                Ui.Pump();
                Assert.Equal(blue, s.Imagepath);
                // Both the path and the loaded pixels change, so the image itself was replaced.
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)s.Image).GetPixel(5, 5).ToArgb());
                Assert.True(Ui.Get<Panel>(m, "panel12").Visible);
                Ui.Done(m);
            });
        }

        [Fact]
        public void A_click_on_an_object_selects_it()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Ui.Click(m, "toolStripButton43");
                Control a = Objects.Of(m)[0];
                // a is added first and the text after it, so a is not the newest object when it is
                // clicked.
                Ui.Click(m, "addTextToolStripMenuItem");
                Objects.Click(a);
                Assert.Same(a, m.selectedcontrol);
                Label[] handles = Objects.Handles(m);
                // Eight handles, one of them over the object's bottom-right corner.
                Assert.Equal(8, handles.Length);
                Assert.Contains(handles, h => h.Bounds.Contains(a.Right, a.Bottom));
                Assert.True(Ui.Get<Panel>(m, "panel12").Visible);
                // The label names the kind of object selected; toolStripButton43 inserts a
                // rectangle.
                Assert.Equal("Rectangle Properties", Ui.Get<ToolStripLabel>(m, "toolStripLabel2").Text);
                Assert.True(Ui.Get<ToolStripMenuItem>(m, "copyToolStripMenuItem").Enabled);
                Assert.True(Ui.Get<ToolStripMenuItem>(m, "cutToolStripMenuItem").Enabled);
                Assert.True(Ui.Get<ToolStripButton>(m, "toolStripButton_LOCK").Enabled);
                Ui.Done(m);
            });
        }

        [Fact]
        public void A_click_that_moves_nothing_leaves_undo_to_the_insert()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Ui.Click(m, "toolStripButton43");
                // Two clicks without movement. Undo still removes the insert afterwards, so the
                // clicks recorded no undo step.
                Objects.Click(Objects.Of(m)[0]);
                Objects.Click(Objects.Of(m)[0]);
                Ui.Click(m, "undoToolStripMenuItem");
                Assert.Empty(Objects.Of(m));
                Ui.Done(m);
            });
        }

        [Fact]
        public void A_right_click_selects_the_object_and_opens_its_menu()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Ui.Click(m, "toolStripButton43");
                Control a = Objects.Of(m)[0];
                Objects.Click(a, MouseButtons.Right);
                ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(m, "contextMenuStrip_Controls");
                Assert.Same(a, m.selectedcontrol);
                Assert.True(menu.Visible);
                Assert.True(Ui.Get<ToolStripMenuItem>(m, "deleteObjectToolStripMenuItem").Enabled);
                // Closed so the open menu does not outlast the test.
                menu.Close();
                Ui.Done(m);
            });
        }

        [Fact]
        public void A_drag_moves_the_object_and_each_undo_and_redo_steps_over_one_move()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Ui.Click(m, "toolStripButton43");
                Control a = Objects.Of(m)[0];
                Point at = a.Location;
                Point first = new Point(at.X + 30, at.Y + 20);
                // Marked saved so the assert after the drag shows that the move itself cleared the
                // flag.
                Objects.SetSaved(m);
                Objects.Drag(a, 30, 20);
                Assert.Equal(first, a.Location);
                Assert.False(Objects.Saved(m));
                // A second move of (15,40) gives two move steps: undo returns to first, undo again
                // returns to at, and redo goes back to first. Positions are read from the canvas
                // again rather than through a.
                Objects.Drag(a, 15, 40);
                Ui.Click(m, "undoToolStripMenuItem");
                Assert.Equal(first, Objects.Of(m)[0].Location);
                Ui.Click(m, "undoToolStripMenuItem");
                Assert.Equal(at, Objects.Of(m)[0].Location);
                Ui.Click(m, "redoToolStripMenuItem");
                Assert.Equal(first, Objects.Of(m)[0].Location);
                Ui.Done(m);
            });
        }

        [Fact]
        public void A_handle_drag_resizes_the_object_and_undo_and_redo_step_over_it()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Ui.Click(m, "toolStripButton43");
                Control a = Objects.Of(m)[0];
                Objects.Click(a);
                // The handle over the bottom-right corner. Single fails the test if none or
                // several cover it.
                Label corner = Objects.Handles(m).Single(h => h.Bounds.Contains(a.Right, a.Bottom));
                Objects.SetSaved(m);
                Objects.Drag(corner, 30, 20);
                // Dragging that corner by (30,20) grows the 100 x 100 rectangle to 130 x 120.
                Assert.Equal(new Size(130, 120), a.Size);
                Assert.False(Objects.Saved(m));
                // This test uses the toolbar undo and redo buttons; the drag test uses the menu
                // items.
                Ui.Click(m, "toolStripButton_UNDO");
                Assert.Equal(new Size(100, 100), Objects.Of(m)[0].Size);
                Ui.Click(m, "toolStripButton_REDO");
                Assert.Equal(new Size(130, 120), Objects.Of(m)[0].Size);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Pointer_over_an_object_shows_its_canvas_position_in_the_status_bar()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Ui.Click(m, "toolStripButton43");
                Control a = Objects.Of(m)[0];
                Ui.Call(a, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 7, 9, 0));
                // The status bar shows canvas coordinates: the control's Left and Top plus the
                // pointer offset (7,9), with two spaces between the parts. An object at 150,200
                // gives "X:157  Y:209".
                Assert.Equal("X:" + (a.Left + 7) + "  Y:" + (a.Top + 9), Ui.Get<ToolStripStatusLabel>(m, "toolStripStatusLabel1").Text);
                Ui.Done(m);
            });
        }
    }
}
