using System;
using System.Drawing;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// Page-colour swatches used by Color_Picker in its colorf mode: the flags say which slot the
    /// picked colour goes to, and the matching text box shows it. cvar is the open instance.
    /// </summary>
    public class colorf : Form
    {
        public static colorf cvar;

        public bool forecl = false;
        public bool center = false;
        public bool surround = false;
        public bool styleforecl = false;
        public bool stylebackcl = false;

        /// <summary>Gradient centre colour.</summary>
        public TextBox textBox1;
        /// <summary>Gradient surround colour.</summary>
        public TextBox textBox2;
        /// <summary>Pattern fore colour.</summary>
        public TextBox textBox3;
        /// <summary>Pattern back colour.</summary>
        public TextBox textBox4;
        /// <summary>Solid colour.</summary>
        public TextBox textBox6;

        public colorf()
        {
            InitializeComponent();
            cvar = this;
            this.FormClosed += (s, e) => cvar = null;
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox6 = new TextBox();
            this.SuspendLayout();
            string[] names = { "Solid colour", "Gradient centre", "Gradient surround", "Pattern fore colour", "Pattern back colour" };
            TextBox[] boxes = { this.textBox6, this.textBox1, this.textBox2, this.textBox3, this.textBox4 };
            for (int i = 0; i < boxes.Length; i++)
            {
                Label label = new Label();
                label.Text = names[i];
                label.Location = new Point(12, 16 + i * 30);
                label.AutoSize = true;
                boxes[i].ReadOnly = true;
                boxes[i].Location = new Point(140, 12 + i * 30);
                boxes[i].Size = new Size(60, 20);
                this.Controls.Add(label);
                this.Controls.Add(boxes[i]);
            }
            this.ClientSize = new Size(216, 166);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.Text = "Page Colours";
            this.ResumeLayout(false);
        }
    }
}
