/*
 * Lays out the dialog in code. The version comes from the executing assembly, with (demo) appended
 * when Program.It_Is_DEMO_OK is true.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// Help > About: product name and version.
    /// </summary>
    public class About_Us : Form
    {
        private Label label1;
        private Label label2;
        private Button button1;

        public About_Us()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.button1 = new Button();
            this.SuspendLayout();
            this.label1.Text = Program.SOFTWARE_NAME;
            this.label1.Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold);
            this.label1.Location = new Point(16, 16);
            this.label1.Size = new Size(290, 26);
            this.label2.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString()
                + (Program.It_Is_DEMO_OK ? " (demo)" : "");
            this.label2.Location = new Point(16, 48);
            this.label2.Size = new Size(290, 20);
            this.button1.Text = "OK";
            this.button1.Location = new Point(116, 80);
            this.button1.Size = new Size(90, 26);
            this.button1.DialogResult = DialogResult.OK;
            this.ClientSize = new Size(322, 120);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.AcceptButton = this.button1;
            this.CancelButton = this.button1;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Text = "About " + Program.SOFTWARE_NAME;
            this.ResumeLayout(false);
        }
    }
}
