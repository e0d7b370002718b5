using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// Selection handles for the objects on the canvas. A wired object is selected by pressing
    /// the mouse on it and can then be dragged; the eight handles put around the selected object
    /// resize it. An object whose Locked property is true is selected but neither moved nor
    /// resized. The handles are small Labels added to the object's Parent while it is selected
    /// and taken out of Parent.Controls again by Remove.
    /// </summary>
    public class pickbox
    {
        private const int BOX_SIZE = 7;
        private const int MIN_SIZE = 10;

        /// <summary>
        /// The selected object, kept after Remove so that ShowHandles can show its handles again.
        /// </summary>
        private Control m_control;

        /// <summary>
        /// Handles in the order top-left, top, top-right, right, bottom-right, bottom,
        /// bottom-left, left. Created on first use.
        /// </summary>
        private Label[] handles;

        /// <summary>
        /// Raised, with the selected control as sender, when the mouse is released on a handle
        /// after the drag has resized the control. The release after a move reaches the
        /// control's own MouseUp instead.
        /// </summary>
        public event MouseEventHandler HandleReleased;

        /// <summary>
        /// Raised, with the selected control as sender, just before the first step of a drag
        /// that moves or resizes it, while it still has its bounds from before the drag.
        /// </summary>
        public event EventHandler Changing;

        /// <summary>
        /// True once the drag that began with the last press on the selected control or on a
        /// handle has moved or resized the control; a plain click leaves it false.
        /// </summary>
        public bool Changed
        {
            get { return changed; }
        }

        private bool dragging = false;
        private int resizing = -1;
        private bool changed = false;
        private Point startMouse;
        private Rectangle startBounds;

        /// <summary>
        /// Lets a press on the control select it and a drag move it. Calling it again for the
        /// same control changes nothing.
        /// </summary>
        public void WireControl(Control ctl)
        {
            if (ctl == null)
            {
                return;
            }
            // Removing first keeps the handlers attached once however often this is called.
            ctl.MouseDown -= ctl_MouseDown;
            ctl.MouseMove -= ctl_MouseMove;
            ctl.MouseUp -= ctl_MouseUp;
            ctl.MouseDown += ctl_MouseDown;
            ctl.MouseMove += ctl_MouseMove;
            ctl.MouseUp += ctl_MouseUp;
        }

        /// <summary>
        /// Makes sender the selected control and shows the handles around it.
        /// </summary>
        public void SelectControl(object sender, EventArgs e)
        {
            Control c = sender as Control;
            if (c == null)
            {
                return;
            }
            if (c != m_control)
            {
                Remove();
            }
            m_control = c;
            ShowHandles();
        }

        /// <summary>
        /// Puts the handles around the selected control at its present bounds, on top of its
        /// siblings. Does nothing useful when the control is gone from its parent.
        /// </summary>
        public void ShowHandles()
        {
            if (m_control == null || m_control.IsDisposed || m_control.Parent == null)
            {
                Remove();
                return;
            }
            CreateHandles();
            Control parent = m_control.Parent;
            bool locked = IsLocked(m_control);
            for (int i = 0; i < handles.Length; i++)
            {
                Label h = handles[i];
                if (h.Parent != parent)
                {
                    if (h.Parent != null)
                    {
                        h.Parent.Controls.Remove(h);
                    }
                    parent.Controls.Add(h);
                }
                h.Cursor = locked ? Cursors.Default : HandleCursor(i);
                h.Visible = true;
                h.BringToFront();
            }
            PlaceHandles();
        }

        /// <summary>
        /// Takes the handles out of their parent's Controls. Safe and cheap to call at any time,
        /// also with nothing selected.
        /// </summary>
        public void Remove()
        {
            dragging = false;
            resizing = -1;
            if (handles == null)
            {
                return;
            }
            for (int i = 0; i < handles.Length; i++)
            {
                Label h = handles[i];
                if (h.Parent != null)
                {
                    h.Parent.Controls.Remove(h);
                }
            }
        }

        private void CreateHandles()
        {
            if (handles != null)
            {
                bool usable = true;
                foreach (Label h in handles)
                {
                    if (h.IsDisposed)
                    {
                        usable = false;
                    }
                }
                if (usable)
                {
                    return;
                }
            }
            handles = new Label[8];
            for (int i = 0; i < handles.Length; i++)
            {
                Label h = new Label();
                h.Size = new Size(BOX_SIZE, BOX_SIZE);
                h.BackColor = Color.White;
                h.BorderStyle = BorderStyle.FixedSingle;
                h.TabStop = false;
                h.Tag = i;
                h.Cursor = HandleCursor(i);
                h.MouseDown += handle_MouseDown;
                h.MouseMove += handle_MouseMove;
                h.MouseUp += handle_MouseUp;
                handles[i] = h;
            }
        }

        private static Cursor HandleCursor(int i)
        {
            switch (i % 4)
            {
                case 0:
                    return Cursors.SizeNWSE;
                case 1:
                    return Cursors.SizeNS;
                case 2:
                    return Cursors.SizeNESW;
                default:
                    return Cursors.SizeWE;
            }
        }

        /// <summary>
        /// Centres each handle on its corner or edge midpoint of the selected control.
        /// </summary>
        private void PlaceHandles()
        {
            if (handles == null || m_control == null)
            {
                return;
            }
            Rectangle r = m_control.Bounds;
            int half = BOX_SIZE / 2;
            int left = r.Left - half;
            int midx = r.Left + r.Width / 2 - half;
            int right = r.Right - half;
            int top = r.Top - half;
            int midy = r.Top + r.Height / 2 - half;
            int bottom = r.Bottom - half;
            handles[0].Location = new Point(left, top);
            handles[1].Location = new Point(midx, top);
            handles[2].Location = new Point(right, top);
            handles[3].Location = new Point(right, midy);
            handles[4].Location = new Point(right, bottom);
            handles[5].Location = new Point(midx, bottom);
            handles[6].Location = new Point(left, bottom);
            handles[7].Location = new Point(left, midy);
        }

        /// <summary>
        /// True when the control has a bool Locked property that is set (Shape, WordArt,
        /// picturebox1, linecontrol, Signature, OrientedTextLabel, labeltransparent).
        /// </summary>
        private static bool IsLocked(Control c)
        {
            PropertyInfo p = c.GetType().GetProperty("Locked", BindingFlags.Public | BindingFlags.Instance);
            if (p == null || p.PropertyType != typeof(bool) || !p.CanRead)
            {
                return false;
            }
            return (bool)p.GetValue(c, null);
        }

        private void ctl_MouseDown(object sender, MouseEventArgs e)
        {
            Control c = (Control)sender;
            SelectControl(c, e);
            changed = false;
            if (e.Button != MouseButtons.Left || IsLocked(c))
            {
                return;
            }
            // Screen coordinates, so the moving control does not change the reference point. They
            // come from the event, not from the pointer read now, which may have moved on.
            dragging = true;
            startMouse = c.PointToScreen(e.Location);
            startBounds = c.Bounds;
        }

        private void ctl_MouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging || sender != m_control)
            {
                return;
            }
            if ((e.Button & MouseButtons.Left) == 0)
            {
                dragging = false;
                return;
            }
            Point p = ((Control)sender).PointToScreen(e.Location);
            Point newloc = new Point(startBounds.X + p.X - startMouse.X, startBounds.Y + p.Y - startMouse.Y);
            if (m_control.Location != newloc)
            {
                OnChanging();
                m_control.Location = newloc;
                changed = true;
                PlaceHandles();
            }
        }

        private void ctl_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        private void handle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || m_control == null || IsLocked(m_control))
            {
                return;
            }
            resizing = (int)((Control)sender).Tag;
            changed = false;
            startMouse = ((Control)sender).PointToScreen(e.Location);
            startBounds = m_control.Bounds;
        }

        private void handle_MouseMove(object sender, MouseEventArgs e)
        {
            if (resizing < 0 || m_control == null)
            {
                return;
            }
            if ((e.Button & MouseButtons.Left) == 0)
            {
                resizing = -1;
                return;
            }
            Point p = ((Control)sender).PointToScreen(e.Location);
            int dx = p.X - startMouse.X;
            int dy = p.Y - startMouse.Y;
            int l = startBounds.Left;
            int t = startBounds.Top;
            int r = startBounds.Right;
            int b = startBounds.Bottom;
            // Handles 0, 6 and 7 move the left edge, 2, 3 and 4 the right edge, 0, 1 and 2 the
            // top edge, 4, 5 and 6 the bottom edge.
            bool moveleft = resizing == 0 || resizing == 6 || resizing == 7;
            bool moveright = resizing == 2 || resizing == 3 || resizing == 4;
            bool movetop = resizing == 0 || resizing == 1 || resizing == 2;
            bool movebottom = resizing == 4 || resizing == 5 || resizing == 6;
            if (moveleft)
            {
                l = Math.Min(l + dx, r - MIN_SIZE);
            }
            if (moveright)
            {
                r = Math.Max(r + dx, l + MIN_SIZE);
            }
            if (movetop)
            {
                t = Math.Min(t + dy, b - MIN_SIZE);
            }
            if (movebottom)
            {
                b = Math.Max(b + dy, t + MIN_SIZE);
            }
            Rectangle nb = Rectangle.FromLTRB(l, t, r, b);
            if (m_control.Bounds != nb)
            {
                OnChanging();
                m_control.Bounds = nb;
                changed = true;
                PlaceHandles();
            }
        }

        private void OnChanging()
        {
            if (!changed && Changing != null)
            {
                Changing(m_control, EventArgs.Empty);
            }
        }

        private void handle_MouseUp(object sender, MouseEventArgs e)
        {
            resizing = -1;
            if (changed && m_control != null && HandleReleased != null)
            {
                HandleReleased(m_control, e);
            }
        }
    }
}
