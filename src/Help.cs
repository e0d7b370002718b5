/*
 * Lays out fixed, read-only help text in a scrolling box. The OK button has tab index 0 and closes
 * the dialog on Enter or Escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// Help > Help: short usage notes. Declared in this namespace, so mainform's "new Help()"
    /// binds here and not to System.Windows.Forms.Help.
    /// </summary>
    public class Help : Form
    {
        private TextBox textBox1;
        private Button button1;

        public Help()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.SuspendLayout();
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Location = new Point(12, 12);
            this.textBox1.Size = new Size(456, 300);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = string.Join(Environment.NewLine, new string[]
            {
                "Getting started",
                "- File > New: a blank canvas of a chosen size and shape, a ready-made template, or your own design built from template parts.",
                "- File > Open: a saved design log.",
                "",
                "Adding objects",
                "- Use the Insert menu or the drawing toolbar for text, WordArt, images, shapes, lines and symbols.",
                "- Click an object to select it; drag it or its handles to move or resize it.",
                "- The properties panel on the right changes the selected object, or the canvas when nothing is selected.",
                "- Right-click an object for cut, copy, paste, delete and front/back order. Locked objects cannot be changed.",
                "",
                "Canvas",
                "- Label Properties sets the background (colour, gradient, pattern, image), border, watermark and size in millimetres.",
                "- View: zoom, grid and rulers. Edit > Grid Properties sets grid size, colour and line style.",
                "",
                "Saving and output",
                "- File > Save Design Log keeps the design for later editing.",
                "- Export: to an image (PNG, JPEG, BMP, GIF, TIFF), to PDF, or as a custom template.",
                "- File > Print prints the design at its size in millimetres.",
                "",
                "Undo and Redo (Edit menu or toolbar) step through your changes."
            });
            this.button1.Text = "OK";
            this.button1.Location = new Point(378, 322);
            this.button1.Size = new Size(90, 26);
            this.button1.DialogResult = DialogResult.OK;
            this.button1.TabIndex = 0;
            this.ClientSize = new Size(480, 360);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.AcceptButton = this.button1;
            this.CancelButton = this.button1;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Text = Program.SOFTWARE_NAME + " Help";
            this.ResumeLayout(false);
        }
    }
}
