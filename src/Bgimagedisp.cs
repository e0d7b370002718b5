using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// Thumbnail of the canvas background shown with one preset adjustment. The four values are
    /// the preset; mainform builds BackgroundImage from them and copies them to the effect bars
    /// when the thumbnail is clicked.
    /// </summary>
    public class Bgimagedisp : Panel
    {
        private int _brightness;
        private int _contrast;
        private int _hue;
        private int _saturation;

        public int brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        public int contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        public int hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        public int saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }
    }
}
