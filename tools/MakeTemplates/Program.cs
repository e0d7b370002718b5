/*
 * Generates the stock template files and thumbnails, six per category, under the folder given as
 * the first argument. For every template it reuses one mainform's canvas: it clears it, styles the
 * page, and adds one shape and one label. It then takes the window's snapshot and serializes it to
 * Templates/<category>/<name>.dlc. Finally it loads that file back into a fresh mypanel and saves
 * the rendered bitmap to Images/<category>/<name>.png. The zoom control and the two
 * Template_overload methods are reached through reflection with flags that accept public or
 * non-public members.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Logodesignfinal;

namespace MakeTemplates
{
    /// <summary>
    /// Builds each stock template on the main window's canvas (a page, a shape and a text label),
    /// records it with the window's own snapshot routine (undo), saves that record list as the
    /// program saves a design, and renders its thumbnail with Template_overload's reader.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The first entry of each row is the folder name and also the text of its labels; the
        /// remaining entries become file names.
        /// </summary>
        static readonly string[][] Categories =
        {
            new[] { "Abstract", "Abstract1", "Abstract2", "Abstract3", "Abstract4", "Abstract5", "Abstract6" },
            new[] { "Books", "Book1", "Book2", "Book3", "Book4", "Book5", "Book6" },
            new[] { "Children", "Children1", "Children2", "Children3", "Children4", "Children5", "Children6" },
            new[] { "Construction", "Constr1", "Constr2", "Constr3", "Constr4", "Constr5", "Constr6" },
            new[] { "Financial", "Finance1", "Finance2", "Finance3", "Finance4", "Finance5", "Finance6" },
            new[] { "Gifts and Celebration", "Gift1", "Gift2", "Gift3", "Gift4", "Gift5", "Gift6" },
            new[] { "Letter Based", "letter1", "letter2", "letter3", "letter4", "letter5", "letter6" },
            new[] { "Marketing", "market1", "market2", "market3", "market4", "market5", "market6" },
            new[] { "Music", "art1", "art2", "art3", "art4", "Music1", "Music2" },
            new[] { "Nature And Animal", "Nature1", "Nature2", "Nature3", "Nature4", "Nature5", "Nature6" },
            new[] { "Sports", "Sports1", "Sports2", "Sports3", "Sports4", "Sports5", "Sports6" },
            new[] { "Wedding", "wedding1", "wedding2", "wedding3", "wedding4", "wedding5", "wedding6" },
        };

        /// <summary>
        /// These arrays are indexed together by k, so a template's page colour, fill and shape kind
        /// always come from the same slot, while the label colour uses slot (k + 3) % 6.
        /// </summary>
        static readonly Color[] Pages = { Color.LightYellow, Color.AliceBlue, Color.Honeydew, Color.MistyRose, Color.Lavender, Color.WhiteSmoke };
        static readonly Color[] Fills = { Color.OrangeRed, Color.SteelBlue, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Teal };
        static readonly ShapeType[] Kinds = { ShapeType.Ellipse, ShapeType.Star, ShapeType.Diamond, ShapeType.TriangleUp, ShapeType.RoundedRectangle, ShapeType.Rectangle };
        static readonly ShapeType1[] Outlines = { ShapeType1.Rectangle, ShapeType1.RoundedRectangle, ShapeType1.Ellipse };

        [STAThread]
        static void Main(string[] args)
        {
            // args[0] is required; running without an argument throws IndexOutOfRangeException.
            string root = args[0];
            mainform m = new mainform();
            // Reads the ToolStripComboBox field through reflection and keeps its inner ComboBox
            // for setting the zoom index.
            ComboBox zoom = ((ToolStripComboBox)typeof(mainform).GetField("toolStripComboBox_ZOOM", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(m)).ComboBox;
            MethodInfo read = typeof(Template_overload).GetMethod("openuserdefine", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            MethodInfo render = typeof(Template_overload).GetMethod("shapecurve", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            for (int c = 0; c < Categories.Length; c++)
            {
                string folder = Categories[c][0];
                Directory.CreateDirectory(Path.Combine(root, "Templates", folder));
                Directory.CreateDirectory(Path.Combine(root, "Images", folder));
                for (int i = 1; i < Categories[c].Length; i++)
                {
                    string name = Categories[c][i];
                    // Example: Books (c = 1) and Book3 (i = 3) give k = 4, which yields a Lavender
                    // page and a MediumPurple RoundedRectangle. The label is SteelBlue from
                    // Fills[(4 + 3) % 6 = 1], and the outline is Outlines[3 % 3] = Rectangle.
                    int k = (c + i) % 6;
                    mypanel p = m.mainpanel;
                    // The same canvas serves every template, so the previous template's controls
                    // are removed first.
                    p.Controls.Clear();
                    // Originalwidth and Originalheight of 60 are stored with the page; the tests
                    // expect Originalwidth 60 back after loading.
                    p.Originalwidth = 60;
                    p.Originalheight = 60;
                    p.Size = new Size(227, 227);
                    p.Type = Outlines[i % 3];
                    p.solidbrush = true;
                    p.solidcolor = Pages[k];
                    p.BackColor = Pages[k];
                    p.Documentname = name;
                    p.Visible = true;

                    Shape s = new Shape();
                    s.Type = Kinds[k];
                    s.solidbrush = true;
                    s.solidcolor = Fills[k];
                    s.Size = new Size(110, 90);
                    s.Location = new Point(58, 30);
                    p.Controls.Add(s);

                    OrientedTextLabel t = new OrientedTextLabel();
                    t.Text = folder;
                    t.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold);
                    // originalfont is set to the same 14-point bold font that the tests read back
                    // as Font.Size 14.
                    t.originalfont = t.Font;
                    t.ForeColor = Fills[(k + 3) % 6];
                    t.Size = new Size(200, 40);
                    t.Location = new Point(13, 140);
                    p.Controls.Add(t);

                    // The zoom is reset to index 3 before each snapshot, the index the tests
                    // expect after a template opens.
                    zoom.SelectedIndex = 3;
                    // undo() records the canvas into Undolist, and Pop takes that record back off
                    // as the list to save.
                    m.undo();
                    List<serialization> design = m.Undolist.Pop();
                    string file = Path.Combine(root, "Templates", folder, name + ".dlc");
                    // FileMode.Create overwrites a template left from an earlier run.
                    using (Stream stream = File.Open(file, FileMode.Create))
                    {
                        new BinaryFormatter().Serialize(stream, design);
                    }

                    // The thumbnail is drawn from the file just written, read into a fresh
                    // mypanel, so it shows what the reader reconstructs rather than the live
                    // canvas.
                    mypanel shown = new mypanel();
                    read.Invoke(null, new object[] { file, shown });
                    // The returned Bitmap is disposed once it has been saved as PNG.
                    using (Bitmap b = (Bitmap)render.Invoke(null, new object[] { shown }))
                    {
                        b.Save(Path.Combine(root, "Images", folder, name + ".png"), System.Drawing.Imaging.ImageFormat.Png);
                    }
                }
            }
        }
    }
}
