/*
 * Tests saving, opening, close prompts and image and PDF export by driving the design program's
 * menus on the shared UI thread that Ui.Run provides. Each test builds a design with Design,
 * queues file names and button texts in a Dialogs object that becomes Ui.Answer, and then clicks a
 * menu item. The 50 ms timer in Ui answers each modal dialog the click opens, taking the queued
 * answers in order, so each queue must list its answers in the order the program asks for them.
 * Output goes to a per-instance temporary directory, and finished main windows are handed to
 * Ui.Done instead of being closed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace Logodesignfinal.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own directory, and Dispose
    /// removes it afterwards.
    /// </summary>
    public class FileTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so two instances never share a
        /// directory name.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "FileTests_" + Guid.NewGuid().ToString("N"));

        public FileTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes files the program wrote and any subdirectory a
            // test left behind.
            Directory.Delete(dir, true);
        }

        string Temp(string ext)
        {
            // Only a path is returned and no file is created, so a later File.Exists check shows
            // that the program wrote it.
            return Path.Combine(dir, Guid.NewGuid().ToString("N") + ext);
        }

        /// <summary>
        /// Answers the topmost modal form: a file dialog takes the next of Files, a question box
        /// (Yes/No/Cancel) the next of Buttons, other message boxes OK; the text of every message
        /// box is kept in Asked. The export preview presses Save... once the tick has returned.
        /// </summary>
        class Dialogs
        {
            /// <summary>
            /// A name is peeked, typed and clicked, and only then dequeued: if the click throws,
            /// the same name is tried again on the next tick.
            /// </summary>
            public readonly Queue<string> Files = new Queue<string>();
            /// <summary>
            /// Peek on an empty queue throws, and Answer swallows that, so a question box with no
            /// queued button stays open and is retried on each tick.
            /// </summary>
            public readonly Queue<string> Buttons = new Queue<string>();
            /// <summary>
            /// Tests match these texts by substring, so only part of a message has to be known.
            /// </summary>
            public readonly List<string> Asked = new List<string>();

            /// <summary>
            /// A dialog not yet ready (buttons not placed, file list loading) can throw here; the
            /// throw would end the test process from the timer, so the answer waits for the next tick.
            /// </summary>
            public void Answer(Form ignored)
            {
                try
                {
                    Answer_Top();
                }
                catch (Exception)
                {
                }
            }

            void Answer_Top()
            {
                // The last visible modal form in OpenForms order is taken as the topmost; the
                // timer passes the first one, which is why Answer ignores its argument.
                Form f = null;
                foreach (Form o in Application.OpenForms)
                {
                    if (o.Modal && o.Visible) f = o;
                }
                if (f == null) return;
                // A file dialog appears as a form of type name DialogForm that keeps the dialog in
                // its owner field; Ui.Get searches base types for it. If that value is not a
                // FileDialog, fd is null and the form falls to the later branches.
                FileDialog fd = f.GetType().Name == "DialogForm" ? Ui.Get<CommonDialog>(f, "owner") as FileDialog : null;
                if (fd != null)
                {
                    // With no queued name the dialog is cancelled, so an unexpected file dialog
                    // ends as a cancel and the test does not hang.
                    if (Files.Count == 0) { Ui.CloseAll(f); return; }
                    Ui.Get<ComboBox>(fd, "fileNameComboBox").Text = Files.Peek();
                    Ui.Click(fd, "openSaveButton");
                    Files.Dequeue();
                }
                else if (f.GetType().Name == "MessageBoxForm")
                {
                    // Boxes that only have OK are pressed without touching Buttons; any other box
                    // uses the next queued button, which is removed only after the press succeeds.
                    MessageBoxButtons b = Ui.Get<MessageBoxButtons>(f, "msgbox_buttons");
                    Ui.Press(f, b == MessageBoxButtons.OK ? "OK" : Buttons.Peek());
                    if (b != MessageBoxButtons.OK) Buttons.Dequeue();
                    Asked.Add(Ui.Get<string>(f, "msgbox_text"));
                }
                else if (f is Save_Image)
                {
                    // Tag marks the preview once, so the next 50 ms ticks do not post more presses
                    // of Save....
                    if (!"pressed".Equals(f.Tag))
                    {
                        f.Tag = "pressed";
                        // Posting the press lets this tick handler return before Save... runs.
                        f.BeginInvoke((MethodInvoker)(() => Ui.Press(f, "Save...")));
                    }
                }
                else
                {
                    // Dismiss presses No, or else OK, and cancels the form when it has neither
                    // button.
                    Ui.Dismiss(f);
                }
            }
        }

        /// <summary>
        /// Returns the first control of type T in mainpanel's Controls order, or null if there is
        /// none; the tests rely on each design holding one shape and one label.
        /// </summary>
        static T Item<T>(mainform m) where T : Control
        {
            foreach (Control c in m.mainpanel.Controls)
            {
                if (c is T) return (T)c;
            }
            return null;
        }

        /// <summary>
        /// A 60 x 90 mm design with a red rectangle at the top left and a blue text label at the
        /// bottom, inserted from the Insert menu; dialogs are then answered by d.
        /// </summary>
        static mainform Design(Dialogs d)
        {
            // Answer is replaced only after Start returns, so the welcome dialog is still answered
            // by Start's own handler with the 60 x 90 size.
            mainform m = Ui.Start(60, 90);
            Ui.Answer = d.Answer;
            Ui.Click(m, "rectangleToolStripMenuItem");
            Shape s = Item<Shape>(m);
            s.solidbrush = true;
            s.solidcolor = Color.Red;
            // The saved-design tests expect bounds of (10, 10, 100, 100), so this pixel is well
            // inside the red fill.
            s.Location = new Point(10, 10);
            Ui.Click(m, "addTextToolStripMenuItem");
            OrientedTextLabel t = Item<OrientedTextLabel>(m);
            t.Text = "Logo";
            t.ForeColor = Color.Blue;
            // The PNG export check looks for blue in x 10 to 59 and y 260 to 289, starting from
            // this location.
            t.Location = new Point(10, 260);
            return m;
        }

        static bool Red(Color c)
        {
            // A loose bound rather than an exact match, so that colour shifts from JPEG or GIF
            // encoding still count as red: (250, 10, 5) passes.
            return c.R > 200 && c.G < 60 && c.B < 60;
        }

        [Fact]
        public void Saved_design_opens_again_with_its_items_and_page()
        {
            Ui.Run(() =>
            {
                Dialogs d = new Dialogs();
                mainform m = Design(d);
                // The background is set after Design so that the test can check the page colour is
                // saved with the items.
                m.mainpanel.BackColor = Color.Yellow;
                string file = Temp(".dlg");
                d.Files.Enqueue(file);
                Ui.Click(m, "toolStripButton_Save_As");
                Assert.True(File.Exists(file));
                // The old shape is kept to show that the opened shape is a new object and not the
                // old one left in place.
                Shape before = Item<Shape>(m);

                d.Files.Enqueue(file);
                Ui.Click(m, "openToolStripMenuItem1");
                Shape s = Item<Shape>(m);
                OrientedTextLabel t = Item<OrientedTextLabel>(m);
                Assert.NotSame(before, s);
                // Exactly two controls shows that opening replaced the panel's items rather than
                // adding to them.
                Assert.Equal(2, m.mainpanel.Controls.Count);
                Assert.Equal(ShapeType.Rectangle, s.Type);
                Assert.Equal(Color.Red.ToArgb(), s.solidcolor.ToArgb());
                Assert.Equal(new Rectangle(10, 10, 100, 100), s.Bounds);
                Assert.Equal("Logo", t.Text);
                Assert.Equal(Color.Blue.ToArgb(), t.ForeColor.ToArgb());
                Assert.Equal(14f, t.Font.Size);
                Assert.Equal(new Point(10, 260), t.Location);
                Assert.Equal(Color.Yellow.ToArgb(), m.mainpanel.BackColor.ToArgb());
                // 60 is the width in mm given to Ui.Start through Design.
                Assert.Equal(60, m.mainpanel.Originalwidth);
                Assert.True(m.mainpanel.Visible);
                // The private path field, read by reflection, must now name the opened file.
                Assert.Equal(file, Ui.Get<string>(m, "path"));
                Ui.Done(m);
            });
        }

        [Fact]
        public void Design_saved_at_200_percent_opens_at_its_own_size()
        {
            Ui.Run(() =>
            {
                Dialogs d = new Dialogs();
                mainform m = Design(d);
                Size page = m.mainpanel.Size;
                // Index 5 is 200 %: the 100-pixel shape becomes 200 wide, as the next line
                // asserts.
                m.toolStripComboBox_ZOOM.SelectedIndex = 5;
                Assert.Equal(200, Item<Shape>(m).Width);
                string file = Temp(".dlg");
                d.Files.Enqueue(file);
                Ui.Click(m, "saveDesignLogAsToolStripMenuItem");

                d.Files.Enqueue(file);
                Ui.Click(m, "openToolStripMenuItem1");
                // page was taken at 100 % before zooming, so the opened design comes back at 100 %
                // size and not at the 200 % it was saved at.
                Assert.Equal(page, m.mainpanel.Size);
                Assert.Equal(new Rectangle(10, 10, 100, 100), Item<Shape>(m).Bounds);
                Assert.Equal(14f, Item<OrientedTextLabel>(m).Font.Size);
                Ui.Done(m);
            });
        }

        [Fact]
        public void File_given_to_the_program_opens_at_start()
        {
            Ui.Run(() =>
            {
                Dialogs d = new Dialogs();
                mainform m = Design(d);
                string file = Temp(".dlg");
                d.Files.Enqueue(file);
                Ui.Click(m, "saveDesignLogAsToolStripMenuItem");
                Ui.Done(m);

                // The argument must be set before the mainform is constructed, and the finally
                // block clears it again so that later tests start without a file.
                Set_Filename(file);
                try
                {
                    // Ui.Start is not used because it clears Program.filename; Ui.Answer still
                    // holds d.Answer from Design.
                    mainform n = new mainform();
                    n.Show();
                    Ui.Pump();
                    Assert.True(n.mainpanel.Visible);
                    Assert.Equal(Color.Red.ToArgb(), Item<Shape>(n).solidcolor.ToArgb());
                    Assert.Equal("Logo", Item<OrientedTextLabel>(n).Text);
                    Assert.Equal(file, Ui.Get<string>(n, "path"));
                    // Save is enabled because the window already has a path from the argument.
                    Assert.True(n.toolStripButton_Save.Enabled);
                    Ui.Done(n);
                }
                finally
                {
                    Set_Filename(null);
                }
            });
        }

        /// <summary>Program.filename: the design given as the program's argument.</summary>
        static void Set_Filename(string f)
        {
            // A null value gives the start without a file argument that Ui.Start also sets.
            typeof(mainform).Assembly.GetType("Logodesignfinal.Program").GetField("filename").SetValue(null, f);
        }

        [Fact]
        public void Close_asks_to_save_a_changed_design()
        {
            Ui.Run(() =>
            {
                Dialogs d = new Dialogs();
                mainform m = Design(d);
                // Cancel at the save prompt must keep the design, so the panel stays visible with
                // both items.
                d.Buttons.Enqueue("Cancel");
                Ui.Click(m, "closeToolStripMenuItem1");
                Assert.Contains(d.Asked, a => a.Contains("save changes before closing"));
                Assert.True(m.mainpanel.Visible);
                Assert.Equal(2, m.mainpanel.Controls.Count);

                string file = Temp(".dlg");
                // Yes at the prompt leads to a save dialog that takes the queued file; after that,
                // closing hides and empties the panel.
                d.Buttons.Enqueue("Yes");
                d.Files.Enqueue(file);
                Ui.Click(m, "closeToolStripMenuItem1");
                Assert.True(File.Exists(file));
                Assert.False(m.mainpanel.Visible);
                Assert.Empty(m.mainpanel.Controls);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Closing_the_window_stays_open_when_the_design_can_not_be_saved()
        {
            Ui.Run(() =>
            {
                Dialogs d = new Dialogs();
                mainform m = Design(d);
                // The design is saved into this folder and the folder is then deleted, so the
                // design's path points nowhere. The added circle marks the design as changed, so
                // Yes at close tries to save to that missing path.
                string gone = Path.Combine(dir, "gone");
                Directory.CreateDirectory(gone);
                d.Files.Enqueue(Path.Combine(gone, "d.dlg"));
                Ui.Click(m, "saveDesignLogAsToolStripMenuItem");
                Directory.Delete(gone, true);
                Ui.Click(m, "circleToolStripMenuItem");
                d.Buttons.Enqueue("Yes");
                // The save fails, so the window must stay: it is not disposed and still holds its
                // three items.
                m.Close();
                Assert.Contains(d.Asked, a => a.Contains("Unable to continue saving"));
                Assert.False(m.IsDisposed);
                Assert.Equal(3, m.mainpanel.Controls.Count);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Yes_to_save_before_opening_saves_then_opens()
        {
            Ui.Run(() =>
            {
                Dialogs d = new Dialogs();
                mainform m = Design(d);
                string other = Temp(".dlg");
                d.Files.Enqueue(other);
                Ui.Click(m, "saveDesignLogAsToolStripMenuItem");
                // The first window only serves to write the other file that is opened later.
                Ui.Done(m);

                m = Ui.Start(60, 90);
                Ui.Answer = d.Answer;
                Ui.Click(m, "circleToolStripMenuItem");
                string mine = Temp(".dlg");
                // The queues follow the order of the dialogs: Yes to the "before opening"
                // question, then a save dialog for the new unsaved canvas (mine), then the open
                // dialog (other).
                d.Buttons.Enqueue("Yes");
                d.Files.Enqueue(mine);
                d.Files.Enqueue(other);
                Ui.Click(m, "openToolStripMenuItem1");
                Assert.Contains(d.Asked, a => a.Contains("save changes before opening"));
                Assert.True(File.Exists(mine));
                Assert.Equal(ShapeType.Rectangle, Item<Shape>(m).Type);
                Assert.Equal("Logo", Item<OrientedTextLabel>(m).Text);
                Assert.Equal(other, Ui.Get<string>(m, "path"));
                Ui.Done(m);
            });
        }

        [Fact]
        public void Export_to_image_from_each_place_saves_every_object_in_the_asked_format()
        {
            Ui.Run(() =>
            {
                Dialogs d = new Dialogs();
                mainform m = Design(d);
                // The four entries are paired by index with ext and format, so each entry is
                // tested with a different format.
                string[] from = { "saveImageToolStripMenuItem", "toolStripButton_IMG", "toImageToolStripMenuItem", "exportToImageToolStripMenuItem" };
                string[] ext = { ".png", ".jpg", ".bmp", ".gif" };
                ImageFormat[] format = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Gif };
                for (int i = 0; i < from.Length; i++)
                {
                    string file = Temp(ext[i]);
                    d.Files.Enqueue(file);
                    Ui.Click(m, from[i]);
                    Assert.True(File.Exists(file), from[i]);
                    using (Bitmap b = new Bitmap(file))
                    {
                        // Comparing RawFormat shows the encoder matches the extension, not just
                        // the file name.
                        Assert.Equal(format[i].Guid, b.RawFormat.Guid);
                        Assert.Equal(m.mainpanel.Size, b.Size);
                        // Pixel (30, 30) is inside the rectangle, which spans (10, 10) to (110,
                        // 110).
                        Assert.True(Red(b.GetPixel(30, 30)), from[i] + " " + b.GetPixel(30, 30));
                        // Only the lossless PNG is checked for the grey mark and the blue text.
                        if (i == 0)
                        {
                            // The demo mark: grey over the white middle of the page.
                            int grey = 0;
                            for (int x = 0; x < b.Width; x++)
                            {
                                Color c = b.GetPixel(x, b.Height / 2);
                                // A pixel counts as grey when red is below 235 and the channels
                                // differ by less than 8, so white at 255 is not counted; only the
                                // middle row is scanned.
                                if (c.R < 235 && Math.Abs(c.R - c.G) < 8 && Math.Abs(c.G - c.B) < 8) grey++;
                            }
                            Assert.True(grey > 20, "demo mark " + grey);
                            // The text label's blue.
                            bool blue = false;
                            for (int x = 10; x < 60; x++)
                            {
                                for (int y = 260; y < 290; y++)
                                {
                                    Color c = b.GetPixel(x, y);
                                    if (c.B > 150 && c.R < 100 && c.G < 100) blue = true;
                                }
                            }
                            Assert.True(blue, "text label");
                        }
                    }
                }
                Ui.Done(m);
            });
        }

        /// <summary>An export at a zoom other than 100 % has the design's 100 % pixel size, for a
        /// size in mm with decimals (A5 from the printer) too.</summary>
        [Fact]
        public void Export_at_75_percent_has_the_size_of_the_design_at_100_percent()
        {
            Ui.Run(() =>
            {
                Dialogs d = new Dialogs();
                mainform m = CanvasTests.StartOnCanvasPage("tabPage33");
                // 148.34 x 209.80 mm at 96 pixels per inch is 560.65 x 792.94, which rounds to the
                // 561 x 793 checked below.
                Ui.Get<NumericUpDown>(m, "numericUpDown4").Value = 148.34m;
                Ui.Get<NumericUpDown>(m, "numericUpDown3").Value = 209.80m;
                Ui.Click(m, "button35");
                Size full = m.mainpanel.Size;
                Ui.Answer = d.Answer;
                // Index 2 is 75 %, as the next line confirms.
                m.toolStripComboBox_ZOOM.SelectedIndex = 2;
                Assert.Equal("75%", m.toolStripComboBox_ZOOM.Text);
                string file = Temp(".png");
                d.Files.Enqueue(file);
                Ui.Click(m, "toolStripButton_IMG");
                using (Bitmap b = new Bitmap(file))
                {
                    Assert.Equal(new Size(561, 793), full);
                    Assert.Equal(full, b.Size);
                }
                Ui.Done(m);
            });
        }

        [Fact]
        public void Export_to_pdf_from_each_place_gives_a_page_of_the_design_size_showing_it()
        {
            Ui.Run(() =>
            {
                Dialogs d = new Dialogs();
                mainform m = Design(d);
                string[] from = { "exportToPdfToolStripMenuItem1", "toolStripButton_PDF", "toPdfToolStripMenuItem", "exportToPdfToolStripMenuItem" };
                foreach (string item in from)
                {
                    string file = Temp(".pdf");
                    d.Files.Enqueue(file);
                    Ui.Click(m, item);
                    Assert.True(File.Exists(file), item);
                    PdfReader r = new PdfReader(file);
                    iTextSharp.text.Rectangle page = r.GetPageSize(1);
                    // PDF units are 1/72 inch and an inch is 25.4 mm, so 60 mm is about 170.08
                    // points and 90 mm about 255.12; the 1 is the decimal precision.
                    Assert.Equal(60 * 72 / 25.4, page.Width, 1);
                    Assert.Equal(90 * 72 / 25.4, page.Height, 1);
                    PdfDictionary xobjects = r.GetPageN(1).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
                    PrStream image = null;
                    // The loop keeps the last XObject in the page resources, which the test takes
                    // to be the design image.
                    foreach (PdfName key in xobjects.Keys)
                    {
                        image = (PrStream)PdfReader.GetPdfObject(xobjects.Get(key));
                    }
                    // The image width equals the panel's pixel width, so the design is embedded
                    // without resampling.
                    int w = image.GetAsNumber(PdfName.Width).IntValue;
                    Assert.Equal(m.mainpanel.Width, w);
                    byte[] rgb = PdfReader.GetStreamBytes(image);
                    // The offset assumes 3 bytes per pixel with no row padding: row 30 starts at
                    // pixel 30 * w, and 30 more pixels along gives pixel (30, 30).
                    int at = (30 * w + 30) * 3;
                    Assert.True(Red(Color.FromArgb(rgb[at], rgb[at + 1], rgb[at + 2])), item);
                    // Closing the reader releases the file before the next export and before
                    // Dispose deletes the directory.
                    r.Close();
                }
                Ui.Done(m);
            });
        }
    }
}
