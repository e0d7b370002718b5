using System.Drawing;
using System.Drawing.Drawing2D;

namespace Logodesignfinal
{
    /// <summary>
    /// Outline of a rectangle with rounded corners, used by Shape and by the canvas and its
    /// exports.
    /// </summary>
    public static class RoundedRectangle
    {
        /// <summary>
        /// Returns a closed path of the rectangle (x, y, w, h) whose corners are quarter circles
        /// of the given radius. The corner size shrinks to fit a rectangle too small for it; a
        /// radius of 0 or less gives a plain rectangle.
        /// </summary>
        public static GraphicsPath Create(int x, int y, int w, int h, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int d = radius * 2;
            if (d > w)
            {
                d = w;
            }
            if (d > h)
            {
                d = h;
            }
            if (d <= 0)
            {
                path.AddRectangle(new Rectangle(x, y, w, h));
                return path;
            }
            // AddArc joins each arc to the previous one with a straight line, so the four
            // arcs and CloseFigure give the four sides as well.
            path.AddArc(x, y, d, d, 180, 90);
            path.AddArc(x + w - d, y, d, d, 270, 90);
            path.AddArc(x + w - d, y + h - d, d, d, 0, 90);
            path.AddArc(x, y + h - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
