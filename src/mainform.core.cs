using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Logodesignfinal
{
    public partial class mainform
    {
        /// <summary>
        /// The running main window, set first thing in mainform_Load.
        /// </summary>
        public static mainform staticvar;

        /// <summary>
        /// Zoom factor of each toolStripComboBox_ZOOM index (25 % to 400 %).
        /// </summary>
        private static readonly double[] ZoomFactors = { 0.25, 0.5, 0.75, 1, 1.5, 2, 3, 4 };

        /// <summary>
        /// The x code of each toolStripComboBox_ZOOM index, as the insert routines set it.
        /// </summary>
        private static readonly double[] ZoomCodes = { -4, -2, -3, 1, 1.5, 2, 3, 4 };

        /// <summary>
        /// The zoom factor of toolStripComboBox_ZOOM (1 when none is chosen).
        /// </summary>
        private double ZoomFactor()
        {
            int i = this.toolStripComboBox_ZOOM.SelectedIndex;
            return (i >= 0 && i < ZoomFactors.Length) ? ZoomFactors[i] : 1;
        }

        /// <summary>
        /// Scales a new control, built at 100 %, to zoom factor f: its size, and the font of the
        /// text objects (a shrinking text label keeps its 12 pt font).
        /// </summary>
        private void changedsize(Control c, double f)
        {
            c.Size = new Size(Convert.ToInt32(c.Width * f), Convert.ToInt32(c.Height * f));
            if (c is labeltransparent || c is WordArt || (c is OrientedTextLabel && !((OrientedTextLabel)c).Shrinktext))
            {
                c.Font = new Font(c.Font.FontFamily, c.Font.Size * (float)f, c.Font.Style);
            }
        }

        /// <summary>
        /// Re-fits a WordArt box measured at 100 % to zoom factor f. Its font is already zoomed,
        /// so only the size changes.
        /// </summary>
        private void changedsize2(Control w, double f)
        {
            w.Size = new Size(Convert.ToInt32(w.Width * f), Convert.ToInt32(w.Height * f));
        }

        /// <summary>
        /// Scales a new control to the zoom chosen in toolStripComboBox_ZOOM and sets x to that
        /// zoom's code, as the insert routines do for each index.
        /// </summary>
        private void changedsize_to_zoom(Control c)
        {
            int i = this.toolStripComboBox_ZOOM.SelectedIndex;
            if (i >= 0 && i < ZoomFactors.Length)
            {
                this.changedsize(c, ZoomFactors[i]);
                this.x = ZoomCodes[i];
            }
        }

        /// <summary>
        /// Puts a new control centred and on top of the canvas, records it and wires the object
        /// handlers, as insert_wordart does.
        /// </summary>
        private void add_new_control(Control c)
        {
            this.addedcontrol = true;
            this.saved = false;
            this.changedsize_to_zoom(c);
            c.Location = new Point((this.mainpanel.Width - c.Width) / 2, (this.mainpanel.Height - c.Height) / 2);
            this.mainpanel.Controls.Add(c);
            this.Create_Control_Menu_List();
            c.TabIndex = bringfronttabindex(this.mainpanel);
            c.BringToFront();
            this.mainpanel.Invalidate();
            this.undo();
            pb.WireControl(c);
            c.MouseClick += new MouseEventHandler(this.control_MouseClick);
            c.MouseUp += new MouseEventHandler(this.control_mouseup);
            c.DoubleClick += new System.EventHandler(this.control_Doubleclick);
            c.MouseMove += new MouseEventHandler(this.control_MouseMove);
            c.Resize += new System.EventHandler(this.control_resize);
        }

        /// <summary>
        /// The colour a new text label is written in: the window's text colour.
        /// </summary>
        private Color currentcol()
        {
            return this.ForeColor;
        }

        /// <summary>
        /// Inserts a new text label in 14 pt Microsoft Sans Serif and the given colour, sized to
        /// its measured text.
        /// </summary>
        private void Insert_Text_Label_Method(Color col)
        {
            if (!this.mainpanel.Visible)
            {
                return;
            }
            OrientedTextLabel a = new OrientedTextLabel();
            this.undo();
            a.Text = "Your Text";
            a.ForeColor = col;
            a.Font = new Font("Microsoft Sans Serif", 14f);
            a.originalfont = new Font("Microsoft Sans Serif", 14f);
            Graphics grap = this.CreateGraphics();
            SizeF sz = grap.MeasureString(a.Text, a.Font);
            a.Size = new Size((int)sz.Width + 15, (int)sz.Height + 15);
            this.add_new_control(a);
        }

        /// <summary>
        /// Asks for a picture file and returns a copy of its picture, or null when the dialog is
        /// cancelled or the file is no picture (after saying so).
        /// </summary>
        private Image choose_picture(out string file)
        {
            file = null;
            OpenFileDialog file1 = new OpenFileDialog();
            file1.Filter = "All Supported Formats (*jpeg;*jpg;*png;*gif;*bmp;*tiff;*tif)|*.jpeg;*.jpg;*.png;*.gif;*.bmp;*.tiff;*.tif";
            if (file1.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            try
            {
                using (Image src = Image.FromFile(file1.FileName))
                {
                    file = file1.FileName;
                    return new Bitmap(src);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Image is not valid", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Inserts a picture chosen from a file, 100 x 100 before zoom scaling.
        /// </summary>
        private void insertimage()
        {
            string file;
            Image img = this.choose_picture(out file);
            if (img == null)
            {
                return;
            }
            this.undo();
            picturebox1 p = new picturebox1();
            p.BackgroundImageLayout = ImageLayout.Stretch;
            p.Size = new Size(100, 100);
            p.BackColor = Color.Transparent;
            p.Image = img;
            p.backgroundImage = img;
            p.Imagepath = file;
            this.add_new_control(p);
        }

        /// <summary>
        /// Selects the clicked object: handles, properties tab and the commands that act on a
        /// selection; the right button opens the object's menu.
        /// </summary>
        private void control_MouseClick(object sender, MouseEventArgs e)
        {
            this.selectedcontrol = (Control)sender;
            this.chk_ctrl_is_lock_or_not();
            pb.WireControl(this.selectedcontrol);
            pb.SelectControl(this.selectedcontrol, e);
            this.Show_RHS_Properties();
            this.toolStripButton_COPY.Enabled = true;
            this.copyToolStripMenuItem.Enabled = true;
            this.cutToolStripMenuItem.Enabled = this.toolStripButton_CUT.Enabled;
            this.Set_Lock_Buttons();
            this.mainpanel.Invalidate();
            pb.ShowHandles();
            if (e.Button == MouseButtons.Right)
            {
                this.contextMenuStrip_Controls.Show(this.selectedcontrol, e.Location);
            }
        }

        /// <summary>
        /// Opens the properties tab of the double-clicked object. A drawing first takes a new
        /// picture from a file, as label113 on its Drawing tab tells the user.
        /// </summary>
        private void control_Doubleclick(object sender, EventArgs e)
        {
            this.selectedcontrol = (Control)sender;
            Signature s = sender as Signature;
            if (s != null && !s.Locked)
            {
                string file;
                Image img = this.choose_picture(out file);
                if (img != null)
                {
                    this.undo();
                    s.Image = img;
                    s.Imagepath = file;
                    this.undo();
                    this.saved = false;
                }
            }
            this.Show_RHS_Properties();
        }

        /// <summary>
        /// Before a move or a resize with the handles: the snapshot of the state before it, the
        /// first of the pair that Undo takes back, as the other edits record.
        /// </summary>
        private void control_changing(object sender, EventArgs e)
        {
            this.undo();
        }

        /// <summary>
        /// After the object was moved or resized with the handles: the snapshot after it. A plain
        /// click records none, so Undo still undoes the last change.
        /// </summary>
        private void control_mouseup(object sender, MouseEventArgs e)
        {
            if (!pb.Changed)
            {
                return;
            }
            this.undo();
            this.saved = false;
        }

        private void control_MouseMove(object sender, MouseEventArgs e)
        {
            Control c = (Control)sender;
            this.toolStripStatusLabel1.Text = "X:" + (c.Left + e.X).ToString() + "  Y:" + (c.Top + e.Y).ToString();
        }

        private void control_resize(object sender, EventArgs e)
        {
            this.saved = false;
            ((Control)sender).Invalidate();
        }
    }
}
