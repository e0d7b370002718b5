/*
 * Named choices for color sets, color sort orders and a color axis, plus the sender-and-arguments
 * handler signature for color-change events.
 */
using System.Resources;
using System.ComponentModel.Design;

namespace DravoRa
{
    public enum ColorSet
    {
        System,
        Web,
        Custom
    }

    public enum ColorSortOrder
    {
        Name,
        Brightness,
        Hue,
        Saturation,
        Distance,
        Unsorted
    }

    public delegate void ColorChangedEventHandler(object sender, ColorChangedEventArgs e);

    public enum ZAxis
    {
        red,
        blue,
        green
    }
}
