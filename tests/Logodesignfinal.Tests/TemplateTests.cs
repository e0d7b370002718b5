/*
 * Drives the Template window through its real dialogs and checks what lands on the main canvas.
 * StartWith builds a mainform and installs a handler on Ui.Answer. Using Top and First, that
 * handler presses the welcome dialog's button once. It runs the test's action once on the Template
 * window after a category is selected, and sends any other dialog to a supplied handler or to
 * Ui.Dismiss. Each test then compares the canvas with the .dlc record list that Read takes
 * straight from disk. Files made in Templates/Custom get random names and are deleted in finally
 * blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace Logodesignfinal.Tests
{
    public class TemplateTests
    {
        /// <summary>
        /// Folder of the assembly that holds mainform; the tests read stock templates from its
        /// Templates subfolder and write user templates under Templates/Custom there.
        /// </summary>
        static readonly string ExeDir = Path.GetDirectoryName(typeof(mainform).Assembly.Location);

        /// <summary>The user's template folder beside the program (a test build does not make it).</summary>
        static string Custom()
        {
            string dir = Path.Combine(ExeDir, "Templates", "Custom");
            // CreateDirectory does nothing when the folder already exists, so calling Custom from
            // every test is harmless.
            Directory.CreateDirectory(dir);
            return dir;
        }

        static List<serialization> Read(string file)
        {
            using (Stream s = File.OpenRead(file))
            {
                // The cast expects the file to hold a List<serialization>, as the MakeTemplates
                // tool writes it; any other content throws InvalidCastException.
                return (List<serialization>)new BinaryFormatter().Deserialize(s);
            }
        }

        /// <summary>The topmost open modal form, or null.</summary>
        static Form Top()
        {
            Form f = null;
            // Later entries in Application.OpenForms overwrite earlier ones, so the last modal,
            // visible form in that collection is returned; non-modal forms such as the main window
            // are skipped.
            foreach (Form o in Application.OpenForms)
            {
                if (o.Modal && o.Visible) f = o;
            }
            return f;
        }

        /// <summary>Acts once on the form (true the first time it is seen).</summary>
        static bool First(Form f)
        {
            // The form's Tag serves as the marker, so any Tag a form already holds is overwritten
            // on first sight; a second call on the same form returns false.
            if ("done".Equals(f.Tag)) return false;
            f.Tag = "done";
            return true;
        }

        /// <summary>Clicks a button after the current timer tick, so a dialog it opens gets answered too.</summary>
        static void Later(Form f, string button)
        {
            // BeginInvoke queues the click on f's message loop instead of running it inside the
            // current handler, so that handler returns before any modal dialog the button opens.
            f.BeginInvoke((MethodInvoker)(() => Ui.Click(f, button)));
        }

        static T Item<T>(Control panel) where T : Control
        {
            // Only direct children are searched, and the result is null when none has type T.
            return panel.Controls.OfType<T>().FirstOrDefault();
        }

        /// <summary>The saved place and size of the first record of that kind.</summary>
        static Rectangle Bounds(List<serialization> design, string kind)
        {
            // First throws InvalidOperationException if no record has that name; only the first
            // match is used, such as the single shape or text label of a stock template.
            serialization r = design.First(d => d.name == kind);
            return new Rectangle(r.location, new Size(r.Width, r.Height));
        }

        static void Pick(Control tile)
        {
            // The event arguments describe a left single click at (5, 5) with no wheel delta.
            Ui.Call(tile, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        /// <summary>
        /// Starts the main window; the welcome dialog's button opens the Template window, which
        /// is driven by use (after the tick, so the dialogs it opens are answered too) once its
        /// first category is shown (a failure there closes it and is thrown here). Other dialogs
        /// get Ui.Dismiss, or other when given.
        /// </summary>
        static mainform StartWith(string welcomebutton, Action<Template> use, Action<Form> other = null)
        {
            // Reflection clears the static filename field of Logodesignfinal.Program before the
            // window is built; because the field is static, a value set by an earlier test in the
            // same process would otherwise remain.
            typeof(mainform).Assembly.GetType("Logodesignfinal.Program").GetField("filename").SetValue(null, null);
            // Holds an exception thrown by use on the UI thread so it can be rethrown on this
            // stack after Ui.Pump returns.
            Exception failed = null;
            Ui.Answer = ignored =>
            {
                Form f = Top();
                if (f == null) return;
                Template t = f as Template;
                // The welcome dialog is matched either as WelcomeForm or as exactly start; the
                // first time it appears its button is clicked later, and on a later appearance
                // Ui.CloseAll is called instead.
                if (f is WelcomeForm || f.GetType() == typeof(start))
                {
                    // the dialog stays open when the Template window is cancelled
                    if (First(f)) Later(f, welcomebutton);
                    else Ui.CloseAll(f);
                }
                else if (t != null)
                {
                    // use runs only once listBox1 has a selection, that is, once a category is
                    // shown, and First limits it to one run per Template instance; BeginInvoke
                    // defers it until this handler has returned.
                    if (Ui.Get<ListBox>(t, "listBox1").SelectedIndex >= 0 && First(t)) t.BeginInvoke((MethodInvoker)(() =>
                    {
                        // A failure closes the Template window and is stored in failed rather than
                        // thrown from inside the message loop.
                        try { use(t); }
                        catch (Exception ex) { failed = ex; t.Close(); }
                    }));
                }
                else if (other != null)
                {
                    other(f);
                }
                else
                {
                    Ui.Dismiss(f);
                }
            };
            mainform m = new mainform();
            m.Show();
            Ui.Pump();
            // The main window is handed to Ui.Done before the exception is rethrown, as each test
            // does at its end.
            if (failed != null)
            {
                Ui.Done(m);
                throw new Exception("in the Template window: " + failed.Message, failed);
            }
            return m;
        }

        [Fact]
        public void Stock_template_picked_in_the_gallery_opens_on_the_main_canvas()
        {
            Ui.Run(() =>
            {
                mainform m = StartWith("button_Template", t =>
                {
                    // Category index 1 with tile bpicbox_2 is expected to load Book3.dlc, the file
                    // read below for comparison.
                    Ui.Get<ListBox>(t, "listBox1").SelectedIndex = 1;
                    Pick(Ui.Get<Panel>(t, "panel_Def_templates").Controls["bpicbox_2"]);
                    Ui.Click(t, "button2");
                });
                List<serialization> saved = Read(Path.Combine(ExeDir, "Templates", "Books", "Book3.dlc"));
                Assert.True(m.mainpanel.Visible);
                // saved[0] is the page record, so its Width and Height must equal the canvas size,
                // and every later record must yield exactly one control, hence Count - 1.
                Assert.Equal(new Size(saved[0].Width, saved[0].Height), m.mainpanel.Size);
                Assert.Equal(saved.Count - 1, m.mainpanel.Controls.Count);
                Shape shape = Item<Shape>(m.mainpanel);
                OrientedTextLabel text = Item<OrientedTextLabel>(m.mainpanel);
                Assert.Equal(Bounds(saved, "shapes"), shape.Bounds);
                Assert.Equal(Bounds(saved, "Textlabel"), text.Bounds);
                // 14 points and the text Books match what MakeTemplates writes into every label of
                // the Books category.
                Assert.Equal(14f, text.Font.Size);
                Assert.Equal("Books", text.Text);
                Assert.Equal(saved.First(d => d.name == "shapes").solidcolor1.ToArgb(), shape.solidcolor.ToArgb());
                // the editor is ready as after New
                Assert.Equal("Document1", m.textBox6.Text);
                // Index 3 is the zoom that MakeTemplates selects before snapshotting each
                // template, and an empty Undolist shows that loading leaves nothing to undo.
                Assert.Equal(3, m.toolStripComboBox_ZOOM.SelectedIndex);
                Assert.Empty(m.Undolist);
                // Both the Template window and the welcome dialog must be closed once button2 has
                // loaded the design.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Template || f is WelcomeForm);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Customised_template_opens_with_the_chosen_background_at_its_saved_size()
        {
            Ui.Run(() =>
            {
                mainform m = StartWith("button_Template", t =>
                {
                    // Category 2 with tile cpicbox_3 is expected to be Children4.dlc; button6
                    // comes before picking ItemNum_10 from flowLayoutPanel_bg, which the test
                    // expects to apply bg2.png.
                    Ui.Get<ListBox>(t, "listBox1").SelectedIndex = 2;
                    Pick(Ui.Get<Panel>(t, "panel_Def_templates").Controls["cpicbox_3"]);
                    Ui.Click(t, "button6");
                    Pick(Ui.Get<FlowLayoutPanel>(t, "flowLayoutPanel_bg").Controls["ItemNum_10"]);
                    Ui.Click(t, "button2");
                });
                List<serialization> saved = Read(Path.Combine(ExeDir, "Templates", "Children", "Children4.dlc"));
                Assert.Equal(new Size(saved[0].Width, saved[0].Height), m.mainpanel.Size);
                Assert.Equal(Bounds(saved, "shapes"), Item<Shape>(m.mainpanel).Bounds);
                Assert.Equal(Bounds(saved, "Textlabel"), Item<OrientedTextLabel>(m.mainpanel).Bounds);
                Assert.Equal(14f, Item<OrientedTextLabel>(m.mainpanel).Font.Size);
                // bcimage, BackgroundImage and imagepath must all reflect the picked background
                // while the parts keep their saved bounds.
                Assert.True(m.mainpanel.bcimage);
                Assert.NotNull(m.mainpanel.BackgroundImage);
                Assert.Equal("bg2.png", Path.GetFileName(m.mainpanel.imagepath));
                Assert.Equal("Document1", m.textBox6.Text);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Own_design_built_from_a_template_part_opens_on_the_main_canvas()
        {
            Ui.Run(() =>
            {
                // Captured inside the Template window so they can be checked after it has closed.
                Shape preview = null, own = null;
                Control moved = null;
                mainform m = StartWith("button_Own", t =>
                {
                    // Tile picbox_1 is expected to show Abstract2.dlc's parts in mypanel2; picking
                    // the preview shape should put a copy into mypanel4 and make it movecon, which
                    // Assert.Same checks below.
                    Pick(Ui.Get<FlowLayoutPanel>(t, "flowLayoutPanel_Temp_IMG").Controls["picbox_1"]);
                    preview = Item<Shape>(Ui.Get<mypanel>(t, "mypanel2"));
                    Pick(preview);
                    own = Item<Shape>(t.mypanel4);
                    moved = t.movecon;
                    Ui.Click(t, "button_colour");
                    Ui.Click(t, "button2");
                }, f =>
                {
                    // The colour dialog opened by button_colour is answered with red through its
                    // wheel control and OK; all other dialogs are dismissed.
                    if (f is Color_Picker)
                    {
                        Ui.Get<ColorPicker.ColorWheelCtrl>(f, "colorWheelCtrl1").SelectedColor = Color.Red;
                        Ui.Press(f, "OK");
                    }
                    else Ui.Dismiss(f);
                });
                List<serialization> saved = Read(Path.Combine(ExeDir, "Templates", "Abstract", "Abstract2.dlc"));
                Assert.NotNull(own);
                Assert.Same(own, moved);
                Assert.True(m.mainpanel.Visible);
                Shape s = Assert.IsType<Shape>(Assert.Single(m.mainpanel.Controls.Cast<Control>()));
                // the part comes at its saved size, not the preview's
                Assert.NotEqual(preview.Size, s.Size);
                // Bounds come from the saved record, and the fill chosen in the colour dialog must
                // have been carried onto the canvas copy.
                Assert.Equal(Bounds(saved, "shapes"), s.Bounds);
                Assert.True(s.solidbrush);
                Assert.Equal(Color.Red.ToArgb(), s.solidcolor.ToArgb());
                Assert.Equal(new Size(saved[0].Width, saved[0].Height), m.mainpanel.Size);
                // 60 is the Originalwidth MakeTemplates gives every template page.
                Assert.Equal(60, m.mainpanel.Originalwidth);
                Assert.Equal("Document1", m.textBox6.Text);
                Ui.Done(m);
            });
        }

        [Fact]
        public void A_part_added_to_the_own_design_comes_in_front_of_the_parts_before_it()
        {
            Ui.Run(() =>
            {
                Control[] own = null;
                OrientedTextLabel second = null;
                mainform m = StartWith("button_Own", t =>
                {
                    Pick(Ui.Get<FlowLayoutPanel>(t, "flowLayoutPanel_Temp_IMG").Controls["picbox_1"]);
                    mypanel preview = Ui.Get<mypanel>(t, "mypanel2");
                    Pick(Item<Shape>(preview));
                    Pick(Item<OrientedTextLabel>(preview));
                    second = (OrientedTextLabel)t.movecon;
                    own = t.mypanel4.Controls.Cast<Control>().ToArray();
                    // The window is closed without button2, so only the own-design panel captured
                    // above is checked.
                    t.Close();
                });
                // Index 0 of a WinForms Controls collection is the front of the z-order, so the
                // label picked second must come first and the earlier shape second.
                Assert.Equal(2, own.Length);
                Assert.Same(second, own[0]);
                Assert.IsType<Shape>(own[1]);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Design_exported_as_a_template_is_listed_in_the_users_category_and_opens_again()
        {
            // A random eight-character suffix keeps the template name unique, so repeated runs are
            // unlikely to clash over the file in Templates/Custom.
            string name = "v6_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string file = Path.Combine(Custom(), name + ".dlc");
            try
            {
                Ui.Run(() =>
                {
                    mainform m = Ui.Start(60, 90);
                    Ui.Click(m, "rectangleToolStripMenuItem");
                    Shape before = Item<Shape>(m.mainpanel);
                    // Red fill, position (10, 20) and a yellow page give distinct values to
                    // compare after the template is reopened.
                    before.solidbrush = true;
                    before.solidcolor = Color.Red;
                    before.Location = new Point(10, 20);
                    m.mainpanel.BackColor = Color.Yellow;
                    // exported at 200 %, kept at its own size
                    m.toolStripComboBox_ZOOM.SelectedIndex = 5;
                    // Replaces the dialog handler for the export: the naming dialog gets the
                    // test's name and OK, and anything else is dismissed.
                    Ui.Answer = f =>
                    {
                        if (f is Template_Name)
                        {
                            ((Template_Name)f).textBox1.Text = name;
                            Ui.Press(f, "OK");
                        }
                        else Ui.Dismiss(f);
                    };
                    Ui.Click(m, "toTemplateToolStripMenuItem");
                    // Export must have written name.dlc into Templates/Custom before the main
                    // window is done.
                    Assert.True(File.Exists(file));
                    Ui.Done(m);

                    string[] listed = null;
                    m = StartWith("button_Template", t =>
                    {
                        // Index 12 is the category the test expects to list Templates/Custom,
                        // shown in the panel named fl with one control per template, named after
                        // it.
                        Ui.Get<ListBox>(t, "listBox1").SelectedIndex = 12;
                        FlowLayoutPanel fl = Ui.Get<FlowLayoutPanel>(t, "fl");
                        listed = fl.Controls.Cast<Control>().Select(c => c.Name).ToArray();
                        Pick(fl.Controls[name]);
                        Ui.Click(t, "button2");
                    });
                    Assert.Contains(name, listed);
                    Shape s = Assert.IsType<Shape>(Assert.Single(m.mainpanel.Controls.Cast<Control>()));
                    // The shape is expected at (10, 20) and 100 by 100, unchanged by the zoom
                    // index 5 active at export.
                    Assert.Equal(new Rectangle(10, 20, 100, 100), s.Bounds);
                    Assert.Equal(Color.Red.ToArgb(), s.solidcolor.ToArgb());
                    Assert.Equal(Color.Yellow.ToArgb(), m.mainpanel.BackColor.ToArgb());
                    Assert.Equal(60, m.mainpanel.Originalwidth);
                    Assert.Equal("Document1", m.textBox6.Text);
                    Ui.Done(m);
                });
            }
            finally
            {
                // File.Delete does not throw when the file is already gone, so cleanup works
                // whether or not the test reached the export.
                File.Delete(file);
            }
        }

        [Fact]
        public void Manage_deletes_a_user_template_and_the_category_no_longer_lists_it()
        {
            string name = "v6_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string file = Path.Combine(Custom(), name + ".dlc");
            // A copy of the stock Book1.dlc serves as the user template to delete, so no export is
            // needed first.
            File.Copy(Path.Combine(ExeDir, "Templates", "Books", "Book1.dlc"), file);
            try
            {
                Ui.Run(() =>
                {
                    string[] shown = null, after = null;
                    mainform m = StartWith("button_Template", t =>
                    {
                        Ui.Get<ListBox>(t, "listBox1").SelectedIndex = 12;
                        // button8 is expected to open Template_overload, which the second handler
                        // answers; after is read once that handler has run.
                        Ui.Click(t, "button8");
                        after = Ui.All(Ui.Get<Panel>(t, "panel_Def_templates")).Select(c => c.Name).ToArray();
                        Ui.Click(t, "button_cancel");
                    }, f =>
                    {
                        if (f is Template_overload)
                        {
                            ListBox list = Ui.Get<ListBox>(f, "listBox1");
                            shown = list.Items.Cast<object>().Select(o => o.ToString()).ToArray();
                            // Items are file names with the .dlc extension; Close is pressed only
                            // if the dialog is still visible after Delete.
                            list.SelectedItem = name + ".dlc";
                            Ui.Press(f, "Delete");
                            if (f.Visible) Ui.Press(f, "Close");
                        }
                        else Ui.Dismiss(f);
                    });
                    Assert.Contains(name + ".dlc", shown);
                    // Delete must remove the file on disk, and the panel read afterwards must no
                    // longer hold a control with that name.
                    Assert.False(File.Exists(file));
                    Assert.DoesNotContain(name, after);
                    Ui.Done(m);
                });
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
