using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// Stands in for WS_EX_TRANSPARENT under Mono, whose X11 WinForms ignores that style, so a
    /// control with ControlStyles.Opaque would otherwise show an unpainted (black) box.
    /// </summary>
    internal static class MonoTransparency
    {
        /// <summary>
        /// True when running under Mono.
        /// </summary>
        internal static readonly bool OnMono = Type.GetType("Mono.Runtime") != null;
        static readonly MethodInfo getStyle = typeof(Control).GetMethod("GetStyle", BindingFlags.Instance | BindingFlags.NonPublic);
        static readonly Painter painter = OnMono ? new Painter() : null;
        [ThreadStatic]
        static int depth;

        /// <summary>
        /// On Mono, for a control with the Opaque style, paints into g what lies behind c: its
        /// parent, then the visible siblings below c in z-order that overlap it. Does nothing
        /// on Windows, and nothing for the siblings' own calls made while this one runs.
        /// </summary>
        internal static void PaintBehind(Control c, Graphics g)
        {
            Control parent = c.Parent;
            if (!OnMono || depth > 0 || parent == null || !IsOpaque(c))
            {
                return;
            }
            depth++;
            try
            {
                Rectangle bounds = c.Bounds;
                GraphicsState state = g.Save();
                g.TranslateTransform(-c.Left, -c.Top);
                PaintEventArgs pe = new PaintEventArgs(g, bounds);
                painter.Paint(parent, pe, true);
                g.Restore(state);

                // Index 0 is the top of the z-order, so the lowest sibling is drawn first.
                Control.ControlCollection siblings = parent.Controls;
                for (int i = siblings.Count - 1; i >= 0; i--)
                {
                    Control s = siblings[i];
                    if (s == c)
                    {
                        break;
                    }
                    if (!s.Visible || !s.Bounds.IntersectsWith(bounds))
                    {
                        continue;
                    }
                    state = g.Save();
                    g.TranslateTransform(s.Left - c.Left, s.Top - c.Top);
                    g.IntersectClip(new Rectangle(0, 0, s.Width, s.Height));
                    Rectangle r = new Rectangle(c.Left - s.Left, c.Top - s.Top, c.Width, c.Height);
                    r.Intersect(new Rectangle(0, 0, s.Width, s.Height));
                    pe = new PaintEventArgs(g, r);
                    // An Opaque sibling erases no background of its own, as in a real paint.
                    painter.Paint(s, pe, !IsOpaque(s));
                    g.Restore(state);
                }
            }
            finally
            {
                depth--;
            }
        }

        static bool IsOpaque(Control c)
        {
            return getStyle != null && (bool)getStyle.Invoke(c, new object[] { ControlStyles.Opaque });
        }

        /// <summary>
        /// Gives access to the protected InvokePaintBackground and InvokePaint.
        /// </summary>
        sealed class Painter : Control
        {
            internal void Paint(Control target, PaintEventArgs e, bool background)
            {
                if (background)
                {
                    InvokePaintBackground(target, e);
                }
                InvokePaint(target, e);
            }
        }
    }
}
