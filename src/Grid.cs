/*
 * Moves grid settings between mainform.staticvar.mainpanel and four controls. Grid_Load copies
 * GRID, Gridsize, gridcolor and dashstyle in, the colour button changes only the panel1 swatch,
 * and button_OK_Click copies all four back and repaints the canvas.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// Grid settings of the canvas: shown or not, spacing in pixels, colour and line style. OK
    /// writes them to mainpanel; Cancel changes nothing.
    /// </summary>
    public class Grid : Form
    {
        private CheckBox checkBox1;
        private Label label1;
        private NumericUpDown numericUpDown1;
        private Label label2;
        private Panel panel1;
        private Button button_Colour;
        private Label label3;
        private ComboBox comboBox1;
        private Button button_OK;
        private Button button_Cancel;

        public Grid()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.checkBox1 = new CheckBox();
            this.label1 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.button_Colour = new Button();
            this.label3 = new Label();
            this.comboBox1 = new ComboBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            this.checkBox1.Text = "Show grid";
            this.checkBox1.Location = new Point(16, 14);
            this.checkBox1.AutoSize = true;
            this.label1.Text = "Grid size (px):";
            this.label1.Location = new Point(16, 48);
            this.label1.AutoSize = true;
            this.numericUpDown1.Location = new Point(120, 46);
            this.numericUpDown1.Size = new Size(70, 20);
            this.numericUpDown1.Minimum = 5;
            this.numericUpDown1.Maximum = 100;
            this.label2.Text = "Colour:";
            this.label2.Location = new Point(16, 80);
            this.label2.AutoSize = true;
            this.panel1.Location = new Point(120, 76);
            this.panel1.Size = new Size(40, 22);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.button_Colour.Text = "Choose...";
            this.button_Colour.Location = new Point(168, 75);
            this.button_Colour.Size = new Size(80, 24);
            this.button_Colour.Click += new EventHandler(this.button_Colour_Click);
            this.label3.Text = "Line style:";
            this.label3.Location = new Point(16, 114);
            this.label3.AutoSize = true;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new Point(120, 110);
            this.comboBox1.Size = new Size(128, 21);
            this.comboBox1.Items.AddRange(new object[] { DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot });
            this.button_OK.Text = "OK";
            this.button_OK.Location = new Point(72, 150);
            this.button_OK.Size = new Size(84, 26);
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Location = new Point(164, 150);
            this.button_Cancel.Size = new Size(84, 26);
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.ClientSize = new Size(266, 190);
            this.Controls.AddRange(new Control[] { this.checkBox1, this.label1, this.numericUpDown1, this.label2, this.panel1,
                this.button_Colour, this.label3, this.comboBox1, this.button_OK, this.button_Cancel });
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Text = "Grid Properties";
            this.Load += new EventHandler(this.Grid_Load);
            this.ResumeLayout(false);
        }

        private void Grid_Load(object sender, EventArgs e)
        {
            mypanel canvas = mainform.staticvar.mainpanel;
            checkBox1.Checked = canvas.GRID;
            // Value throws when it is set outside Minimum..Maximum, so the stored size is clamped
            // first: a Gridsize of 3 shows as 5, and 250 shows as 100.
            numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, canvas.Gridsize));
            // An empty colour shows as LightGray, and pressing OK then stores LightGray on the
            // panel.
            panel1.BackColor = canvas.gridcolor.IsEmpty ? Color.LightGray : canvas.gridcolor;
            comboBox1.SelectedItem = canvas.dashstyle;
            // A dashstyle that is not in the list, such as DashStyle.Custom, leaves nothing
            // selected. Index 0, Solid, is chosen instead, which also keeps the cast in
            // button_OK_Click from meeting null.
            if (comboBox1.SelectedIndex < 0)
            {
                comboBox1.SelectedIndex = 0;
            }
        }

        private void button_Colour_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = panel1.BackColor;
            if (cd.ShowDialog(this) == DialogResult.OK)
            {
                panel1.BackColor = cd.Color;
            }
        }

        /// <summary>
        /// Applies the settings between two undo snapshots, as the grid toolbar toggle does.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            mainform m = mainform.staticvar;
            m.undo();
            m.mainpanel.GRID = checkBox1.Checked;
            m.mainpanel.Gridsize = (int)numericUpDown1.Value;
            m.mainpanel.gridcolor = panel1.BackColor;
            m.mainpanel.dashstyle = (DashStyle)comboBox1.SelectedItem;
            m.undo();
            m.saved = false;
            m.mainpanel.Invalidate();
            this.DialogResult = DialogResult.OK;
        }
    }
}
