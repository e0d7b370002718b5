using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Logodesignfinal.Tests
{
    public class InsertTests
    {
        static void Log(string s) { System.IO.File.AppendAllText("/tmp/v2/probe.txt", s + "\n"); }
        static Control[] Objects(mainform m)
        {
            return m.mainpanel.Controls.Cast<Control>().Where(c => c.GetType() != typeof(Label)).ToArray();
        }

        static void Dump(Form f)
        {
            Log("FORM " + f.GetType().FullName + " '" + f.Text + "'");
            foreach (Control c in Ui.All(f)) Log("  " + c.GetType().FullName + " name=" + c.Name + " text=" + c.Text);
        }

        static MouseEventArgs Me(MouseButtons b, int x, int y, int clicks = 1) { return new MouseEventArgs(b, clicks, x, y, 0); }

        [Fact]
        public void Probe3()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Ui.Click(m, "toolStripButton43");
                Ui.Click(m, "toolStripButton39");
                Control a = Objects(m)[1], b = Objects(m)[0];
                Log("a " + a.Bounds + " b " + b.Bounds + " sel " + m.selectedcontrol + " undo " + Ui.Get<System.Collections.ICollection>(m, "Undolist").Count + " saved " + Ui.Get<bool>(m, "saved"));
                typeof(mainform).GetField("saved", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(m, true);
                Ui.Call(a, "OnMouseDown", Me(MouseButtons.Left, 5, 5));
                Ui.Call(a, "OnMouseUp", Me(MouseButtons.Left, 5, 5));
                Ui.Call(a, "OnMouseClick", Me(MouseButtons.Left, 5, 5));
                Ui.Pump();
                Log("after click sel=" + (m.selectedcontrol == a) + " handles=" + m.mainpanel.Controls.Cast<Control>().Count(c => c.GetType() == typeof(Label)) + " copy " + Ui.Get<ToolStripButton>(m, "toolStripButton_COPY").Enabled + " undo " + Ui.Get<System.Collections.ICollection>(m, "Undolist").Count + " saved " + Ui.Get<bool>(m, "saved"));
                Log("panel12 " + Ui.Get<Panel>(m, "panel12").Visible);
                Ui.Call(a, "OnMouseMove", Me(MouseButtons.None, 7, 9));
                Log("status " + Ui.Get<ToolStripStatusLabel>(m, "toolStripStatusLabel1").Text);
                // drag
                Point scr = a.PointToScreen(new Point(5, 5));
                Cursor.Position = scr;
                Ui.Pump();
                Log("cursor " + Cursor.Position + " wanted " + scr);
                Ui.Call(a, "OnMouseDown", Me(MouseButtons.Left, 5, 5));
                Cursor.Position = new Point(scr.X + 20, scr.Y + 10);
                Ui.Pump();
                Ui.Call(a, "OnMouseMove", Me(MouseButtons.Left, 25, 15));
                Ui.Call(a, "OnMouseUp", Me(MouseButtons.Left, 25, 15));
                Log("after drag a " + a.Bounds);
                // right click
                Ui.Call(b, "OnMouseDown", Me(MouseButtons.Right, 5, 5));
                Ui.Call(b, "OnMouseUp", Me(MouseButtons.Right, 5, 5));
                Ui.Call(b, "OnMouseClick", Me(MouseButtons.Right, 5, 5));
                ContextMenuStrip cm = Ui.Get<ContextMenuStrip>(m, "contextMenuStrip_Controls");
                Log("after right sel=" + (m.selectedcontrol == b) + " menu visible " + cm.Visible + " items " + cm.Items.Count);
                cm.Close();
                Ui.Call(b, "OnDoubleClick", EventArgs.Empty);
                Log("after dbl");
                m.Dispose();
            });
        }

        [Fact]
        public void Probe2()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Ui.Click(m, "wordArtToolStripMenuItem");
                Log("wordart100 " + Objects(m)[0].Bounds);
                bool dumped = false;
                Ui.Answer = f => { if (!dumped) { Dump(f); dumped = true; } Ui.CloseAll(f); };
                Ui.Click(m, "insertImageToolStripMenuItem");
                Log("after image " + Objects(m).Length);
                Ui.Answer = Ui.Dismiss;
                Ui.Click(m, "insertShapesToolStripMenuItem");
                Log("after screenshot menu " + Objects(m).Length + " " + Objects(m)[0].GetType().Name + Objects(m)[0].Bounds + " visible " + m.Visible);
                Ui.Click(m, "toolStripButton22");
                Log("after screenshot btn " + Objects(m).Length + " " + Objects(m)[0].GetType().Name + Objects(m)[0].Bounds + " visible " + m.Visible);
                Ui.Click(m, "toolStripButton12");
                TabControl t5 = Ui.Get<TabControl>(m, "tabControl5");
                Log("symbols tab: " + t5.SelectedTab.Name + " " + t5.SelectedTab.Text + " panel8 " + Ui.Get<Panel>(m, "panel8").Visible);
                Button sym = Ui.All(t5.SelectedTab).OfType<Button>().First();
                Log("symbol button " + sym.Text + " font " + sym.Font.Name);
                sym.PerformClick();
                Log("after symbol " + Objects(m).Length + " " + Objects(m)[0].GetType().Name + Objects(m)[0].Bounds + " " + Objects(m)[0].Text + " font " + Objects(m)[0].Font.Size);
                m.Dispose();
            });
        }

        [Fact]
        public void Probe()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Log("zoom " + m.toolStripComboBox_ZOOM.SelectedIndex + " panel " + m.mainpanel.Size + " objs " + Objects(m).Length);
                Ui.Click(m, "addTextToolStripMenuItem");
                Ui.Pump();
                foreach (Control c in Objects(m)) Log("obj " + c.GetType().Name + " " + c.Bounds + " font " + c.Font.Size);
                m.toolStripComboBox_ZOOM.SelectedIndex = 5;
                Ui.Pump();
                Log("zoom " + m.toolStripComboBox_ZOOM.SelectedIndex + " panel " + m.mainpanel.Size);
                foreach (Control c in Objects(m)) Log("obj " + c.GetType().Name + " " + c.Bounds + " font " + c.Font.Size);
                foreach (string b in new[] { "addTextToolStripMenuItem", "wordArtToolStripMenuItem", "toolStripButton43", "toolStripButton39", "rectangleToolStripMenuItem", "starToolStripMenuItem", "toolStripButton17", "toolStripButton21", "toolStripButton52", "toolStripButton51", "toolStripButton23", "toolStripButton1" })
                {
                    int n = Objects(m).Length;
                    try { Ui.Click(m, b); } catch (Exception ex) { Log(b + " threw " + ex); }
                    Ui.Pump();
                    Control[] o = Objects(m);
                    Log(b + ": " + n + " -> " + o.Length + " last " + (o.Length > 0 ? o[0].GetType().Name + " " + o[0].Bounds + " " + o[0].Text : ""));
                }
                m.Dispose();
            });
        }
    }
}
