using System;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// The start-up chooser: the New dialog's choices under a welcome title. Closing it leaves the
    /// editor empty; File > New and File > Open still work.
    /// </summary>
    public class WelcomeForm : start
    {
        public WelcomeForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Text = "Welcome to " + Program.SOFTWARE_NAME;
        }
    }
}
