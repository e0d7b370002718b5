using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Logodesignfinal
{
    public partial class mainform : Form
    {
        #region Edit: cut, copy, paste, delete, clone, undo/redo

        /// <summary>
        /// Removes the selected object from the canvas without touching the clipboard. A locked
        /// object only gets the unlock message, as in cut().
        /// </summary>
        private void Delete()
        {
            if (selectedcontrol == null)
            {
                return;
            }
            if (chk_ctrl_is_lock_or_not())
            {
                MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            undo();
            pb.Remove();
            this.mainpanel.Controls.Remove(selectedcontrol);
            // The canvas takes back the focus of the removed control, as in cut().
            this.mainpanel.Focus();
            selectedcontrol = null;
            this.mainpanel.Invalidate();
            undo();
            saved = false;
            if (panel12.Visible)
            {
                show_panel_properties();
            }
            Selection_Commands_Enabled(false);
            this.toolStripButton_COPY.Enabled = false;
            this.copyToolStripMenuItem.Enabled = false;
            this.toolStripButton_LOCK.Enabled = false;
            this.toolStripButton_UN_LOCK.Enabled = false;
            Create_Control_Menu_List();
        }

        /// <summary>
        /// Turns on or off the commands that change the selected object: the list that
        /// Show_RHS_Properties switches for a locked or an unlocked object, plus the Cut menu item.
        /// </summary>
        private void Selection_Commands_Enabled(bool on)
        {
            this.alignToolStripMenuItem.Enabled = on;
            this.leftToolStripMenuItem1.Enabled = on;
            this.rightToolStripMenuItem1.Enabled = on;
            this.centerToolStripMenuItem1.Enabled = on;
            this.topToolStripMenuItem1.Enabled = on;
            this.bottomToolStripMenuItem1.Enabled = on;
            this.bringToFrontToolStripMenuItem.Enabled = on;
            this.sendToBackToolStripMenuItem.Enabled = on;
            this.hideUnhideToolStripMenuItem.Enabled = on;
            this.cloneToolStripMenuItem.Enabled = on;
            this.deleteToolStripMenuItem1.Enabled = on;
            this.cutToolStripMenuItem.Enabled = on;
            this.toolStripButton_PROP.Enabled = on;
            this.toolStripButton_FRONT.Enabled = on;
            this.toolStripButton_BACK.Enabled = on;
            this.toolStripButton_LEFT.Enabled = on;
            this.toolStripButton_RITE.Enabled = on;
            this.toolStripButton_CENTER.Enabled = on;
            this.toolStripButton_TOP.Enabled = on;
            this.toolStripButton_BOTTOM.Enabled = on;
            this.toolStripButton_CUT.Enabled = on;
            this.toolStripButton_DEL.Enabled = on;
        }

        /// <summary>
        /// Puts a copy of the selected object on the canvas, 10 pixels down and right, through the
        /// clipboard.
        /// </summary>
        private void cloneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedcontrol != null)
            {
                copy();
                paste();
            }
        }

        private void toolStripButton35_Click(object sender, EventArgs e)
        {
            cut();
        }

        private void toolStripButton36_Click(object sender, EventArgs e)
        {
            copy();
        }

        private void toolStripButton37_Click(object sender, EventArgs e)
        {
            paste();
        }

        private void toolStripButton38_Click(object sender, EventArgs e)
        {
            Delete();
        }

        /// <summary>
        /// Toolbar twin of the Redo menu item.
        /// </summary>
        private void toolStripButton34_Click(object sender, EventArgs e)
        {
            redoToolStripMenuItem_Click(sender, e);
        }

        #endregion

        #region Arrange: front/back, align, lock, hide

        private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bringfront();
        }

        private void sendToBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sendback();
        }

        /// <summary>
        /// Moves the selected object against an edge of the canvas, or centres it across:
        /// 'L' left, 'R' right, 'C' horizontal centre, 'T' top, 'B' bottom.
        /// </summary>
        private void align_selected(char where)
        {
            Control c = selectedcontrol;
            if (c == null)
            {
                return;
            }
            if (chk_ctrl_is_lock_or_not())
            {
                MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            undo();
            pb.Remove();
            switch (where)
            {
                case 'L':
                    c.Left = 0;
                    break;
                case 'R':
                    c.Left = mainpanel.Width - c.Width;
                    break;
                case 'C':
                    c.Left = (mainpanel.Width - c.Width) / 2;
                    break;
                case 'T':
                    c.Top = 0;
                    break;
                case 'B':
                    c.Top = mainpanel.Height - c.Height;
                    break;
            }
            pb.WireControl(c);
            pb.ShowHandles();
            mainpanel.Invalidate();
            undo();
            saved = false;
        }

        private void leftToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            align_selected('L');
        }

        private void rightToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            align_selected('R');
        }

        private void centerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            align_selected('C');
        }

        private void topToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            align_selected('T');
        }

        private void bottomToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            align_selected('B');
        }

        /// <summary>
        /// Enables Lock for an unlocked selection and Unlock for a locked one; both are off with
        /// nothing selected. To be called whenever an object gets selected.
        /// </summary>
        public void Set_Lock_Buttons()
        {
            bool locked = chk_ctrl_is_lock_or_not();
            this.toolStripButton_LOCK.Enabled = selectedcontrol != null && !locked;
            this.toolStripButton_UN_LOCK.Enabled = selectedcontrol != null && locked;
        }

        /// <summary>
        /// Sets Locked on the selected object, whatever its type. A locked object keeps its place
        /// and size: the pickbox neither moves nor resizes it.
        /// </summary>
        private void Lock_selected(bool value)
        {
            Control c = selectedcontrol;
            if (c == null)
            {
                return;
            }
            undo();
            if (c is Shape)
            {
                ((Shape)c).Locked = value;
            }
            if (c is OrientedTextLabel)
            {
                ((OrientedTextLabel)c).Locked = value;
            }
            if (c is labeltransparent)
            {
                ((labeltransparent)c).Locked = value;
            }
            if (c is picturebox1)
            {
                ((picturebox1)c).Locked = value;
            }
            if (c is linecontrol)
            {
                ((linecontrol)c).Locked = value;
            }
            if (c is WordArt)
            {
                ((WordArt)c).Locked = value;
            }
            if (c is Signature)
            {
                ((Signature)c).Locked = value;
            }
            pb.Remove();
            if (!value)
            {
                pb.WireControl(c);
                pb.ShowHandles();
            }
            Selection_Commands_Enabled(!value);
            Set_Lock_Buttons();
            mainpanel.Invalidate();
            undo();
            saved = false;
        }

        private void toolStripButton_LOCK_Click(object sender, EventArgs e)
        {
            Lock_selected(true);
        }

        private void toolStripButton_UN_LOCK_Click(object sender, EventArgs e)
        {
            Lock_selected(false);
        }

        /// <summary>
        /// Hides the selected object when it is showing; otherwise shows every hidden object on the
        /// canvas again.
        /// </summary>
        private void hideUnhideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = selectedcontrol;
            if (c != null && c.Visible && c.Parent == mainpanel)
            {
                if (chk_ctrl_is_lock_or_not())
                {
                    MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                undo();
                pb.Remove();
                c.Visible = false;
            }
            else
            {
                undo();
                foreach (Control h in mainpanel.Controls)
                {
                    h.Visible = true;
                }
            }
            mainpanel.Invalidate();
            undo();
            saved = false;
        }

        #endregion

        #region Insert toolbar

        private void toolStripButton51_Click(object sender, EventArgs e)
        {
            addTextToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton25_Click(object sender, EventArgs e)
        {
            insertImageToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Opens the left pane on the given tab (Symbols or Backgrounds).
        /// </summary>
        private void Show_Left_Tab(TabPage page)
        {
            this.tabControl5.SelectedTab = page;
            if (!this.panel8.Visible)
            {
                this.panel8.Visible = true;
                this.tabv = false;
                this.centercontrol();
            }
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            Show_Left_Tab(this.tabPage28);
        }

        private void insertBackgroundsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show_Left_Tab(this.tabPage16);
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            insertBackgroundsToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            insert_signature();
        }

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            insert_line(linetype.horrizontal);
        }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            insert_line(linetype.vertical);
        }

        private void toolStripButton52_Click(object sender, EventArgs e)
        {
            insert_line(linetype.diagonaldown);
        }

        private void starToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addshape2(starToolStripMenuItem);
        }

        /// <summary>
        /// Inserts a black 2-pixel line: a 100 x 20 box for a horizontal line, 20 x 100 for a
        /// vertical one and 100 x 100 for a diagonal one, before zoom scaling.
        /// </summary>
        private void insert_line(linetype type)
        {
            if (!this.mainpanel.Visible)
            {
                return;
            }
            this.undo();
            linecontrol l = new linecontrol();
            l.type1 = type;
            l.linewidth = 2;
            if (type == linetype.horrizontal)
            {
                l.Size = new Size(100, 20);
            }
            else if (type == linetype.vertical)
            {
                l.Size = new Size(20, 100);
            }
            else
            {
                l.Size = new Size(100, 100);
            }
            this.add_new_control(l);
        }

        /// <summary>
        /// Inserts a signature object holding a picture chosen from a file, 100 x 100 before zoom
        /// scaling.
        /// </summary>
        private void insert_signature()
        {
            string file;
            Image img = this.choose_picture(out file);
            if (img == null)
            {
                return;
            }
            this.undo();
            Signature s = new Signature();
            s.Size = new Size(100, 100);
            s.Image = img;
            s.Imagepath = file;
            this.add_new_control(s);
        }

        #endregion

        #region File toolbar, export, properties

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            newToolStripMenuItem1_Click(sender, e);
        }

        private void toolStripButton28_Click_1(object sender, EventArgs e)
        {
            openToolStripMenuItem1_Click(sender, e);
        }

        private void toolStripButton29_Click(object sender, EventArgs e)
        {
            closeToolStripMenuItem1_Click(sender, e);
        }

        private void toolStripButton30_Click(object sender, EventArgs e)
        {
            saveDesignLogToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton31_Click(object sender, EventArgs e)
        {
            saveDesignLogAsToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            printToolStripMenuItem1_Click(sender, e);
        }

        private void toPdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exporttopdf();
        }

        private void toImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exporttoimage();
        }

        private void exportToPdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exporttopdf();
        }

        /// <summary>
        /// The canvas menu item captioned "Grid Properties".
        /// </summary>
        private void selectBackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridPropertiesToolStripMenuItem_Click(sender, e);
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show_RHS_Properties();
        }

        /// <summary>
        /// Shows the selected object's properties, or the canvas's when nothing is selected.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            if (selectedcontrol != null)
            {
                Show_RHS_Properties();
            }
            else
            {
                labelPropertiesToolStripMenuItem_Click(sender, e);
            }
        }

        #endregion

        #region Zoom

        /// <summary>
        /// Picks a zoom by its index in toolStripComboBox_ZOOM (0 = 25% … 7 = 400%); its
        /// SelectedIndexChanged does the scaling. Does nothing without an open design.
        /// </summary>
        private void Set_Zoom(int index)
        {
            if (this.mainpanel.Visible && index >= 0 && index < this.toolStripComboBox_ZOOM.Items.Count)
            {
                this.toolStripComboBox_ZOOM.SelectedIndex = index;
            }
        }

        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            Set_Zoom(this.toolStripComboBox_ZOOM.SelectedIndex + 1);
        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            Set_Zoom(this.toolStripComboBox_ZOOM.SelectedIndex - 1);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            Set_Zoom(3);
        }

        /// <summary>
        /// Picks the largest zoom at which the whole canvas fits in panel7 with a 20-pixel margin
        /// on each side, or 25% when none does.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            int cur = this.toolStripComboBox_ZOOM.SelectedIndex;
            if (!this.mainpanel.Visible || cur < 0 || cur >= ZoomFactors.Length)
            {
                return;
            }
            double w = this.mainpanel.Width / ZoomFactors[cur];
            double h = this.mainpanel.Height / ZoomFactors[cur];
            int best = 0;
            for (int k = 0; k < ZoomFactors.Length; k++)
            {
                if (w * ZoomFactors[k] <= this.panel7.ClientSize.Width - 40 && h * ZoomFactors[k] <= this.panel7.ClientSize.Height - 40)
                {
                    best = k;
                }
            }
            Set_Zoom(best);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Set_Zoom(0);
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            Set_Zoom(1);
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            Set_Zoom(2);
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            Set_Zoom(3);
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            Set_Zoom(4);
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            Set_Zoom(5);
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            Set_Zoom(6);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Set_Zoom(7);
        }

        #endregion

        #region View

        private void showHideGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton20_Click(sender, e);
        }

        private void showHideRularToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool on = !this.r1.Visible;
            this.r1.Visible = on;
            this.r2.Visible = on;
        }

        /// <summary>
        /// Shows or hides the left pane; tabv is true while it is hidden, as toolStripButton24_Click
        /// sets it.
        /// </summary>
        private void showHideTabsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tabv = !this.tabv;
            this.panel8.Visible = !this.tabv;
            this.centercontrol();
        }

        /// <summary>
        /// Shows or hides the standard toolbar; standard is true while it is hidden.
        /// </summary>
        private void standardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.standard = !this.standard;
            this.toolStrip_STD.Visible = !this.standard;
        }

        /// <summary>
        /// Shows or hides the insert and shape toolbar; drawing is true while it is hidden.
        /// </summary>
        private void drawingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.drawing = !this.drawing;
            this.toolStrip_Controls.Visible = !this.drawing;
        }

        #endregion

        #region Controls of panel27 and panel29, which no parent shows

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox2.SelectedIndex >= 0)
            {
                this.mainpanel.dashstyle = (DashStyle)Enum.Parse(typeof(DashStyle), this.comboBox2.Text);
            }
        }

        private void numericUpDown11_ValueChanged(object sender, EventArgs e)
        {
            if (this.numericUpDown11.Value > 0)
            {
                this.mainpanel.Gridsize = (int)this.numericUpDown11.Value;
            }
        }

        private void radioButton15_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
