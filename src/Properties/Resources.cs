using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Logodesignfinal.Properties
{
    /// <summary>
    /// The images of Properties/Resources.resx, embedded as Logodesignfinal.Properties.Resources.resources.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Logodesignfinal.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Toolbar image of "Export To Image".
        /// </summary>
        internal static Bitmap img_save
        {
            get { return (Bitmap)ResourceManager.GetObject("img_save", resourceCulture); }
        }

        /// <summary>
        /// Toolbar image of "Export To PDF".
        /// </summary>
        internal static Bitmap pdf_save
        {
            get { return (Bitmap)ResourceManager.GetObject("pdf_save", resourceCulture); }
        }

        /// <summary>
        /// Toolbar image of "Export To Template".
        /// </summary>
        internal static Bitmap temp_save
        {
            get { return (Bitmap)ResourceManager.GetObject("temp_save", resourceCulture); }
        }
    }
}
