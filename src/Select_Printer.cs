/*
 * Fills a drop-down with the installed printer names on load and preselects the system default.
 * Both buttons only set DialogResult, so the choice stays in the public comboBox1.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// Picks one of the installed printers; the caller reads comboBox1.Text after OK.
    /// </summary>
    public class Select_Printer : Form
    {
        private Label label1;
        public ComboBox comboBox1;
        private Button button_OK;
        private Button button_Cancel;

        public Select_Printer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.comboBox1 = new ComboBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            this.label1.Text = "Printer:";
            this.label1.Location = new Point(12, 18);
            this.label1.AutoSize = true;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new Point(66, 14);
            this.comboBox1.Size = new Size(250, 21);
            this.button_OK.Text = "OK";
            this.button_OK.Location = new Point(134, 50);
            this.button_OK.Size = new Size(88, 26);
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Location = new Point(228, 50);
            this.button_Cancel.Size = new Size(88, 26);
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.ClientSize = new Size(330, 88);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Text = "Select Printer";
            this.Load += new EventHandler(this.Select_Printer_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lists the installed printers with the default one selected.
        /// </summary>
        private void Select_Printer_Load(object sender, EventArgs e)
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                comboBox1.Items.Add(printer);
            }
            // A new PrinterSettings names the default printer. If that name is not in the list,
            // this assignment selects nothing.
            comboBox1.SelectedItem = new PrinterSettings().PrinterName;
            // With no printers installed, Count is 0, so nothing is selected and comboBox1.Text
            // stays empty.
            if (comboBox1.SelectedIndex < 0 && comboBox1.Items.Count > 0)
            {
                comboBox1.SelectedIndex = 0;
            }
        }
    }
}
