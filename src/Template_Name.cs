/*
 * Builds a fixed, centred dialog in code. Enter runs the OK check and Escape closes the dialog
 * with DialogResult.Cancel. A rejected name shows a message and keeps the dialog open for another
 * try.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// Asks for the name of a custom template. OK accepts a non-empty name that is a valid file
    /// name and leaves it in mainform.staticvar.temp_name_main, where export_to_template reads it.
    /// </summary>
    public class Template_Name : Form
    {
        private Label label1;
        public TextBox textBox1;
        private Button button_OK;
        private Button button_Cancel;

        public Template_Name()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            this.label1.Text = "Template name:";
            this.label1.Location = new Point(12, 18);
            this.label1.AutoSize = true;
            this.textBox1.Location = new Point(106, 14);
            this.textBox1.Size = new Size(210, 20);
            this.textBox1.MaxLength = 50;
            this.button_OK.Text = "OK";
            this.button_OK.Location = new Point(134, 50);
            this.button_OK.Size = new Size(88, 26);
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Location = new Point(228, 50);
            this.button_Cancel.Size = new Size(88, 26);
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.ClientSize = new Size(330, 88);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Text = "Export as Template";
            this.ResumeLayout(false);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // The name is trimmed first, so a name made only of spaces counts as empty.
            string name = textBox1.Text.Trim();
            if (name == string.Empty)
            {
                MessageBox.Show("Please enter a template name", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Path.GetInvalidFileNameChars covers the platform's forbidden characters, and the
            // explicit list matches the message text. So "logo:1" is rejected here while "logo 1"
            // passes.
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.IndexOfAny(new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) >= 0)
            {
                MessageBox.Show("A template name cannot contain any of these characters: \\ / : * ? \" < > |", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            mainform.staticvar.temp_name_main = name;
            // Assigning DialogResult closes the form when it was shown with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
