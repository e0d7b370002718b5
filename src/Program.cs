using System;
using System.Windows.Forms;

namespace Logodesignfinal
{
    static class Program
    {
        public static string SOFTWARE_NAME = "Logo Designer";

        /// <summary>
        /// The purchase flag: true in the unpaid demo, which marks exports and shows the demo
        /// close box. Nothing in this program turns it off.
        /// </summary>
        public static bool It_Is_DEMO_OK = true;

        /// <summary>
        /// The design to open at start-up: the first argument, or null without one.
        /// </summary>
        public static string filename = null;

        public static string Log_Filter_Val = "Design Log (*.dlg)|*.dlg";

        public static string Main_Website = "http://www.shop.example/";

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0)
            {
                filename = args[0];
            }
            Application.Run(new mainform());
        }
    }
}
