using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
namespace Logodesignfinal.Tests
{
    public class V4Diag
    {
        static void W(string s) { System.IO.File.AppendAllText("/tmp/v4/diag.txt", "\n" + s); }
        [Fact]
        public void Diag()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start(60, 90);
                W("before mp " + m.mainpanel.Bounds + " r1 " + m.r1.Bounds+ " zoom " + m.toolStripComboBox_ZOOM.SelectedIndex);
                m.toolStripComboBox_ZOOM.SelectedIndex = 7;
                W("zoom mp " + m.mainpanel.Bounds + " r1 " + m.r1.Bounds);
                Ui.Call(m, "rularsize");
                W("rs mp " + m.mainpanel.Bounds + " r1 " + m.r1.Bounds + " max " + m.r1.MaximumSize + " dock " + m.r1.Dock + " anchor " + m.r1.Anchor + " auto " + m.r1.AutoSize);
                m.r1.Size = new Size(500, 21);
                W("set r1 " + m.r1.Bounds);
                Ui.Pump();
                W("pump mp " + m.mainpanel.Bounds + " r1 " + m.r1.Bounds);
                Panel host = Ui.Get<Panel>(m, "panel7");
                W("host " + host.Bounds + " client " + host.ClientSize + " disp " + host.DisplayRectangle + " asp " + host.AutoScrollPosition + " vs " + host.VerticalScroll.Visible + " hs " + host.HorizontalScroll.Visible);
                W("mp " + m.mainpanel.Bounds + " r1 " + m.r1.Bounds + " r2 " + m.r2.Bounds + " r1p " + m.r1.Parent.Name + m.r1.Parent.Bounds + " r2p " + m.r2.Parent.Name + m.r2.Parent.Bounds);
                host.AutoScrollPosition = new Point(80, 120);
                W("after asp " + host.AutoScrollPosition + " mp " + m.mainpanel.Bounds);
                host.VerticalScroll.Value = 100;
                W("after vs " + host.AutoScrollPosition + " mp " + m.mainpanel.Bounds);
                Ui.Pump();
                W("after pump " + host.AutoScrollPosition + " mp " + m.mainpanel.Bounds + " r2 " + m.r2.Bounds);
                m.Dispose();
            });
        }
    }
}
