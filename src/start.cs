using System;
using System.Drawing;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// The New dialog: a blank canvas of a chosen size and shape, a stock template, an own design
    /// from template parts, or a saved design. newlabel has already emptied the editor, so every
    /// choice builds the new design itself; the dialog stays open until one of them has shown a
    /// canvas, or until button3 closes it with the editor left empty.
    /// </summary>
    public partial class start : Form
    {
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private NumericUpDown numericUpDown_Width;
        private NumericUpDown numericUpDown_Height;
        private RadioButton radioButton_Rectangle;
        private RadioButton radioButton_Ellipse;
        private RadioButton radioButton_Rounded;
        private Button button_Create;
        private Button button_Template;
        private Button button_Own;
        private Button button_Open;
        public Button button3;

        public start()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.numericUpDown_Width = new NumericUpDown();
            this.numericUpDown_Height = new NumericUpDown();
            this.radioButton_Rectangle = new RadioButton();
            this.radioButton_Ellipse = new RadioButton();
            this.radioButton_Rounded = new RadioButton();
            this.button_Create = new Button();
            this.button_Template = new Button();
            this.button_Own = new Button();
            this.button_Open = new Button();
            this.button3 = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            this.label1.Text = "Width (MM):";
            this.label1.Location = new Point(12, 28);
            this.label1.AutoSize = true;
            this.numericUpDown_Width.Location = new Point(110, 26);
            this.numericUpDown_Width.Size = new Size(80, 20);
            this.numericUpDown_Width.Minimum = 30;
            this.numericUpDown_Width.Maximum = 320;
            this.numericUpDown_Width.Value = 60;
            this.label2.Text = "Height (MM):";
            this.label2.Location = new Point(12, 58);
            this.label2.AutoSize = true;
            this.numericUpDown_Height.Location = new Point(110, 56);
            this.numericUpDown_Height.Size = new Size(80, 20);
            this.numericUpDown_Height.Minimum = 30;
            this.numericUpDown_Height.Maximum = 450;
            this.numericUpDown_Height.Value = 90;
            this.label3.Text = "Shape:";
            this.label3.Location = new Point(12, 90);
            this.label3.AutoSize = true;
            this.radioButton_Rectangle.Text = "Rectangle";
            this.radioButton_Rectangle.Location = new Point(110, 88);
            this.radioButton_Rectangle.AutoSize = true;
            this.radioButton_Rectangle.Checked = true;
            this.radioButton_Ellipse.Text = "Ellipse";
            this.radioButton_Ellipse.Location = new Point(110, 112);
            this.radioButton_Ellipse.AutoSize = true;
            this.radioButton_Rounded.Text = "Rounded Rectangle";
            this.radioButton_Rounded.Location = new Point(110, 136);
            this.radioButton_Rounded.AutoSize = true;
            this.button_Create.Text = "Create";
            this.button_Create.Location = new Point(110, 166);
            this.button_Create.Size = new Size(100, 26);
            this.button_Create.Click += new EventHandler(this.button_Create_Click);
            this.groupBox1.Text = "Blank design";
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Size = new Size(250, 206);
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.numericUpDown_Width, this.label2,
                this.numericUpDown_Height, this.label3, this.radioButton_Rectangle, this.radioButton_Ellipse,
                this.radioButton_Rounded, this.button_Create });

            this.button_Template.Text = "Use a template...";
            this.button_Template.Location = new Point(276, 20);
            this.button_Template.Size = new Size(140, 28);
            this.button_Template.Click += new EventHandler(this.button_Template_Click);
            this.button_Own.Text = "Create your own...";
            this.button_Own.Location = new Point(276, 56);
            this.button_Own.Size = new Size(140, 28);
            this.button_Own.Click += new EventHandler(this.button_Own_Click);
            this.button_Open.Text = "Open design...";
            this.button_Open.Location = new Point(276, 92);
            this.button_Open.Size = new Size(140, 28);
            this.button_Open.Click += new EventHandler(this.button_Open_Click);
            this.button3.Text = "Close";
            this.button3.Location = new Point(276, 190);
            this.button3.Size = new Size(140, 28);
            this.button3.DialogResult = DialogResult.Cancel;

            this.ClientSize = new Size(430, 232);
            this.Controls.AddRange(new Control[] { this.groupBox1, this.button_Template, this.button_Own, this.button_Open, this.button3 });
            this.CancelButton = this.button3;
            this.AcceptButton = this.button_Create;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Text = "New Design";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows a blank white canvas of the chosen size (mm, at 96 pixels per inch) and shape.
        /// </summary>
        private void button_Create_Click(object sender, EventArgs e)
        {
            mypanel canvas = mainform.staticvar.mainpanel;
            if (radioButton_Ellipse.Checked)
            {
                canvas.Type = ShapeType1.Ellipse;
            }
            else if (radioButton_Rounded.Checked)
            {
                canvas.Type = ShapeType1.RoundedRectangle;
            }
            else
            {
                canvas.Type = ShapeType1.Rectangle;
            }
            canvas.BackColor = Color.White;
            canvas.Originalwidth = (int)numericUpDown_Width.Value;
            canvas.Originalheight = (int)numericUpDown_Height.Value;
            canvas.Size = new Size((int)Math.Round(canvas.Originalwidth * 96 / 25.4), (int)Math.Round(canvas.Originalheight * 96 / 25.4));
            canvas.Visible = true;
            mainform.staticvar.Ready_Editor("Document1", false);
            this.Close();
        }

        private void button_Template_Click(object sender, EventArgs e)
        {
            new Template { use_default = true }.ShowDialog(this);
            Close_If_Shown();
        }

        private void button_Own_Click(object sender, EventArgs e)
        {
            new Template { create_own = true }.ShowDialog(this);
            Close_If_Shown();
        }

        private void button_Open_Click(object sender, EventArgs e)
        {
            mainform.staticvar.open2();
            Close_If_Shown();
        }

        /// <summary>
        /// Closes the dialog once a design is on the canvas; a cancelled choice leaves it open.
        /// </summary>
        private void Close_If_Shown()
        {
            if (mainform.staticvar.mainpanel.Visible)
            {
                this.Close();
            }
        }
    }
}
