using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Logodesignfinal.Tests
{
    public class EditTests
    {
        static void Log(string s) { System.IO.File.AppendAllText("/tmp/v2/probe.txt", s + "\n"); }
        static Control[] Objects(mainform m)
        {
            return m.mainpanel.Controls.Cast<Control>().Where(c => c.GetType() != typeof(Label)).ToArray();
        }
        static void Select(Control c)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0);
            Ui.Call(c, "OnMouseDown", e);
            Ui.Call(c, "OnMouseUp", e);
            Ui.Call(c, "OnMouseClick", e);
        }
        static string D(mainform m) { return string.Join(" | ", Objects(m).Select(c => c.GetType().Name + c.Bounds + (c.Visible ? "" : " hidden"))) + " undo=" + Ui.Get<System.Collections.ICollection>(m, "Undolist").Count + " redo=" + Ui.Get<System.Collections.ICollection>(m, "Redolist").Count; }

        [Fact]
        public void Probe3()
        {
            Log("xunit thread " + System.Threading.Thread.CurrentThread.ManagedThreadId);
            Ui.Run(() =>
            {
                Form host = (Form)typeof(Ui).GetField("host", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
                Log("body thread " + System.Threading.Thread.CurrentThread.ManagedThreadId + " host.InvokeRequired " + host.InvokeRequired + " handle " + host.IsHandleCreated);
                Application.Idle += (a, b) => { };
                host.BeginInvoke((MethodInvoker)(() => Log("loop thread " + System.Threading.Thread.CurrentThread.ManagedThreadId)));
            });
            System.Threading.Thread.Sleep(300);
        }

        [Fact]
        public void Probe2()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Control r1 = Ui.Get<Control>(m, "r1");
                m.toolStripComboBox_ZOOM.SelectedIndexChanged += (a, b) => Log("  event idx " + m.toolStripComboBox_ZOOM.SelectedIndex + " x " + Ui.Get<double>(m, "x") + " panel " + m.mainpanel.Size + " r1 " + r1.Size);
                r1.SizeChanged += (a, b) => Log("  r1 size " + r1.Size + " thread " + System.Threading.Thread.CurrentThread.ManagedThreadId + " at " + string.Join(" <", Environment.StackTrace.Split('\n').Skip(3).Take(40).Select(w => w.Trim().Split('(')[0])));
                m.mainpanel.Move += (a, b) => Log("  panel size " + m.mainpanel.Size + " at " + Environment.StackTrace.Split('\n').Skip(3).Take(6).Aggregate("", (q, w) => q + " <" + w.Trim()));
                Log("body thread " + System.Threading.Thread.CurrentThread.ManagedThreadId + " start " + m.mainpanel.Size + " r1 " + r1.Size + " " + r1.Location + " vis " + r1.Visible);
                foreach (int i in new[] { 5, 0, 3, 0, 7, 0, 1, 2 })
                {
                    m.toolStripComboBox_ZOOM.SelectedIndex = i;
                    Log(i + ": " + m.mainpanel.Size + " r1 " + r1.Size + " " + r1.Location + " r2 " + Ui.Get<Control>(m, "r2").Size);
                }
                m.Dispose();
            });
        }

        [Fact]
        public void Probe()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Ui.Click(m, "toolStripButton43");
                Shape s = (Shape)Objects(m)[0];
                s.solidcolor = Color.Red; s.BorderWidth = 3;
                Select(s);
                Log("start " + D(m));
                Ui.Click(m, "cutToolStripMenuItem");
                Log("after cut " + D(m) + " paste enabled " + Ui.Get<ToolStripMenuItem>(m, "pasteToolStripMenuItem1").Enabled);
                Ui.Click(m, "pasteToolStripMenuItem1");
                Log("after paste " + D(m));
                Shape p = (Shape)Objects(m)[0];
                Log("pasted color " + p.solidcolor + " bw " + p.BorderWidth + " same " + (p == s));
                Select(p);
                Ui.Click(m, "toolStripButton_DEL");
                Log("after del " + D(m));
                Ui.Click(m, "undoToolStripMenuItem");
                Log("after undo " + D(m));
                Ui.Click(m, "toolStripButton_REDO");
                Log("after redo " + D(m));
                Ui.Click(m, "toolStripButton_UNDO");
                Log("after undo2 " + D(m));
                Ui.Click(m, "redoToolStripMenuItem");
                Log("after redo2 " + D(m));
                Ui.Click(m, "toolStripButton43");
                Select(Objects(m)[0]);
                Ui.Click(m, "cloneToolStripMenuItem");
                Log("after clone " + D(m));
                Select(Objects(m)[0]);
                Ui.Click(m, "toolStripButton_LOCK");
                Log("locked " + ((Shape)Objects(m)[0]).Locked);
                Ui.Click(m, "toolStripButton_CUT");
                Log("after cut locked " + D(m));
                Ui.Click(m, "deleteToolStripMenuItem1");
                Log("after del locked " + D(m));
                Ui.Call(m, "cut");
                Log("after cut() locked " + D(m));
                Ui.Call(m, "Delete");
                Log("after Delete() locked " + D(m));
                Ui.Click(m, "toolStripButton_UN_LOCK");
                Ui.Click(m, "toolStripButton_LEFT");
                Log("after left " + D(m));
                Ui.Click(m, "bottomToolStripMenuItem1");
                Log("after bottom " + D(m));
                Ui.Click(m, "toolStripButton_BACK");
                Log("after back " + D(m));
                Ui.Click(m, "bringToFrontToolStripMenuItem");
                Log("after front " + D(m));
                Ui.Click(m, "hideUnhideToolStripMenuItem");
                Log("after hide " + D(m));
                Ui.Click(m, "hideUnhideToolStripMenuItem");
                Log("after unhide " + D(m));
                Size first = m.mainpanel.Size;
                Ui.Click(m, "toolStripButton_ZOOM_IN");
                Log("zoom in " + m.toolStripComboBox_ZOOM.Text + " " + m.mainpanel.Size + " r1 " + Ui.Get<Control>(m, "r1").Size + " " + D(m));
                Ui.Click(m, "toolStripButton_ZOOM_IN");
                Ui.Click(m, "toolStripButton_ZOOM_OUT");
                Log("zoom in out " + m.toolStripComboBox_ZOOM.Text + " " + m.mainpanel.Size);
                Ui.Click(m, "toolStripButton_ACTUAL");
                Log("actual " + m.toolStripComboBox_ZOOM.Text + " " + m.mainpanel.Size + " first " + first + " " + D(m));
                Ui.Click(m, "toolStripButton_FIT_TO_WND");
                Log("fit " + m.toolStripComboBox_ZOOM.Text + " " + m.mainpanel.Size + " panel7 " + Ui.Get<Control>(m, "panel7").ClientSize);
                Ui.Click(m, "toolStripMenuItem6");
                Log("25% " + m.toolStripComboBox_ZOOM.Text + " " + m.mainpanel.Size + " r1 " + Ui.Get<Control>(m, "r1").Size);
                Ui.Click(m, "toolStripMenuItem8");
                ContextMenuStrip cm = Ui.Get<ContextMenuStrip>(m, "contextMenuStrip_Controls");
                Log("menu items: " + string.Join(", ", cm.Items.Cast<ToolStripItem>().Select(i => i.Text)));
                Ui.Click(m, "standardToolStripMenuItem");
                Log("std visible " + Ui.Get<Control>(m, "toolStrip_STD").Visible);
                Ui.Click(m, "drawingToolStripMenuItem");
                Log("drawing visible " + Ui.Get<Control>(m, "toolStrip_Controls").Visible);
                Ui.Click(m, "showHideTabsToolStripMenuItem");
                Log("tabs visible " + Ui.Get<Control>(m, "panel8").Visible);
                m.Dispose();
            });
        }
    }
}
