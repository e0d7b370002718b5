/*
 * Lays out a fixed notice in code. Its one button is both AcceptButton and CancelButton, so Enter,
 * Escape or a click returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// The demo close box, shown when the demo build exits.
    /// </summary>
    public class Exit : Form
    {
        private Label label1;
        private Button button1;

        public Exit()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.button1 = new Button();
            this.SuspendLayout();
            this.label1.Text = "Thank you for trying " + Program.SOFTWARE_NAME + " (demo version)." + Environment.NewLine + Environment.NewLine
                + "Designs exported from the demo carry a DEMO mark.";
            this.label1.Location = new Point(16, 16);
            this.label1.Size = new Size(310, 60);
            this.button1.Text = "OK";
            this.button1.Location = new Point(126, 86);
            this.button1.Size = new Size(90, 26);
            this.button1.DialogResult = DialogResult.OK;
            this.ClientSize = new Size(342, 126);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.AcceptButton = this.button1;
            this.CancelButton = this.button1;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Text = Program.SOFTWARE_NAME;
            this.ResumeLayout(false);
        }
    }
}
