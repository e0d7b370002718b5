/*
 * Exercises the Edit, View and object menus and the matching toolbar buttons on one star or a few
 * objects. The checks cover the canvas's object list, selection handles, enabled items and sizes.
 * Objects.Of lists the canvas objects with the front one at index 0, which the stacking assertions
 * rely on. Most commands are tried through both the menu and the toolbar, and pasted, copied or
 * cloned objects are expected 10 pixels right and down from the original.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Logodesignfinal.Tests
{
    public class EditTests
    {
        /// <summary>A new design with a selected 100 x 100 star from the shape toolbar.</summary>
        static Shape StartWithStar(out mainform m)
        {
            m = Ui.Start();
            Ui.Click(m, "toolStripButton57");
            // The new star is the only object, so index 0 is it; the click selects it for the
            // commands that follow.
            Shape s = (Shape)Objects.Of(m)[0];
            Objects.Click(s);
            return s;
        }

        static bool On(mainform m, string item)
        {
            // Reports whether a menu or toolbar item is enabled, looked up by its name.
            return Ui.Get<ToolStripItem>(m, item).Enabled;
        }

        [Fact]
        public void Cut_then_paste_gives_back_the_object_with_its_properties()
        {
            Ui.Run(() =>
            {
                mainform m;
                Shape s = StartWithStar(out m);
                // Fill colour and border width are set before the cut so the paste can be checked
                // for them.
                s.solidcolor = Color.Red;
                s.BorderWidth = 3;
                Point at = s.Location;
                Ui.Click(m, "cutToolStripMenuItem");
                // After the cut no object or handle is left, and the cut button is off with
                // nothing selected.
                Assert.Empty(Objects.Of(m));
                Assert.Empty(Objects.Handles(m));
                Assert.False(On(m, "toolStripButton_CUT"));
                Ui.Click(m, "toolStripButton_PASTE");
                Shape p = (Shape)Objects.Of(m).Single();
                Assert.Equal(ShapeType.Star, p.Type);
                Assert.Equal(Color.Red.ToArgb(), p.solidcolor.ToArgb());
                Assert.Equal(3, p.BorderWidth);
                Assert.Equal(s.Size, p.Size);
                // The pasted star sits 10 pixels right of and 10 below where the original was.
                Assert.Equal(new Point(at.X + 10, at.Y + 10), p.Location);
                Ui.Done(m);
            });
        }

        /// <summary>
        /// A clicked shape takes the keyboard focus; once it is cut or deleted the focus must stay
        /// in the window, or the window's shortcuts (Ctrl+Z, Ctrl+V …) stop under Mono.
        /// </summary>
        [Fact]
        public void Cut_and_delete_leave_the_keyboard_focus_in_the_window()
        {
            Ui.Run(() =>
            {
                mainform m;
                Shape s = StartWithStar(out m);
                // As a real click gives it.
                s.Focus();
                Ui.Click(m, "cutToolStripMenuItem");
                // The cut shape must lose focus while the window keeps it; the same check follows
                // the delete of the pasted copy.
                Assert.False(s.Focused);
                Assert.True(m.ContainsFocus);
                Ui.Click(m, "toolStripButton_PASTE");
                Shape p = (Shape)Objects.Of(m).Single();
                Objects.Click(p);
                p.Focus();
                Ui.Click(m, "toolStripButton_DEL");
                Assert.False(p.Focused);
                Assert.True(m.ContainsFocus);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Copy_and_paste_from_the_object_menu_add_a_copy_beside_the_original()
        {
            Ui.Run(() =>
            {
                mainform m;
                Shape s = StartWithStar(out m);
                ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(m, "contextMenuStrip_Controls");
                // The menu's Opening sets which items are on; it is closed again before the
                // clipboard is used.
                Objects.Click(s, MouseButtons.Right);
                menu.Close();
                Ui.Click(m, "copyObjectToolStripMenuItem");
                Objects.Click(s, MouseButtons.Right);
                menu.Close();
                Ui.Click(m, "pasteObjectToolStripMenuItem");
                Control[] o = Objects.Of(m);
                Assert.Equal(2, o.Length);
                // The original moves to index 1, so the pasted copy lands in front of it.
                Assert.Same(s, o[1]);
                Assert.Equal(new Point(s.Left + 10, s.Top + 10), o[0].Location);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Clone_puts_a_copy_beside_the_object()
        {
            Ui.Run(() =>
            {
                mainform m;
                Shape s = StartWithStar(out m);
                Ui.Click(m, "cloneToolStripMenuItem");
                Control[] o = Objects.Of(m);
                Assert.Equal(2, o.Length);
                Assert.Equal(ShapeType.Star, ((Shape)o[0]).Type);
                // The clone is also a star, takes the front place, and is offset by 10 in both
                // directions.
                Assert.Equal(new Point(s.Left + 10, s.Top + 10), o[0].Location);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Undo_after_a_delete_brings_the_object_back_and_redo_deletes_it_again()
        {
            Ui.Run(() =>
            {
                mainform m;
                Shape s = StartWithStar(out m);
                Ui.Click(m, "toolStripButton_DEL");
                Assert.Empty(Objects.Of(m));
                // The delete menu item turns off once nothing is selected.
                Assert.False(On(m, "deleteToolStripMenuItem1"));
                Ui.Click(m, "undoToolStripMenuItem");
                Shape back = (Shape)Objects.Of(m).Single();
                Assert.Equal(ShapeType.Star, back.Type);
                // Undo brings back a star with the same bounds as the deleted one.
                Assert.Equal(s.Bounds, back.Bounds);
                Assert.True(On(m, "toolStripButton_REDO") && On(m, "redoToolStripMenuItem"));
                Ui.Click(m, "toolStripButton_REDO");
                Assert.Empty(Objects.Of(m));
                Assert.False(On(m, "toolStripButton_REDO") || On(m, "redoToolStripMenuItem"));
                // The toolbar undo and the menu redo are used this time, so both paths of each
                // command get tried.
                Ui.Click(m, "toolStripButton_UNDO");
                Assert.Single(Objects.Of(m));
                Ui.Click(m, "redoToolStripMenuItem");
                Assert.Empty(Objects.Of(m));
                Ui.Done(m);
            });
        }

        [Fact]
        public void A_locked_object_survives_cut_and_delete()
        {
            Ui.Run(() =>
            {
                mainform m;
                Shape s = StartWithStar(out m);
                Ui.Click(m, "toolStripButton_LOCK");
                Assert.True(s.Locked);
                // Locking disables cut and delete in both the menu and the toolbar, and enables
                // unlock.
                Assert.False(On(m, "cutToolStripMenuItem") || On(m, "toolStripButton_CUT"));
                Assert.False(On(m, "deleteToolStripMenuItem1") || On(m, "toolStripButton_DEL"));
                Assert.True(On(m, "toolStripButton_UN_LOCK"));
                int said = 0;
                Ui.Answer = f =>
                {
                    // Only message boxes asking to unlock the object are counted; every form is
                    // dismissed.
                    if (f.GetType().Name == "MessageBoxForm" && Ui.Get<string>(f, "msgbox_text") == "Please Unlock the object") said++;
                    Ui.Dismiss(f);
                };
                Ui.Click(m, "cutObjectToolStripMenuItem");
                Ui.Click(m, "deleteObjectToolStripMenuItem");
                // The object menu's cut and delete each show the message once on a locked object,
                // and the star remains.
                Assert.Equal(2, said);
                Assert.Same(s, Objects.Of(m).Single());
                Ui.Click(m, "toolStripButton_UN_LOCK");
                Assert.False(s.Locked);
                Ui.Click(m, "deleteToolStripMenuItem1");
                Assert.Empty(Objects.Of(m));
                Ui.Done(m);
            });
        }

        [Fact]
        public void Bring_to_front_and_send_to_back_change_the_stacking_order()
        {
            Ui.Run(() =>
            {
                mainform m;
                Shape s = StartWithStar(out m);
                // A rectangle is added in front of the star, then the star is clicked again so the
                // stacking commands act on it.
                Ui.Click(m, "toolStripButton43");
                Objects.Click(s);
                Ui.Click(m, "toolStripButton_FRONT");
                Assert.Same(s, Objects.Of(m)[0]);
                Ui.Click(m, "sendToBackToolStripMenuItem");
                Assert.Same(s, Objects.Of(m).Last());
                Ui.Click(m, "bringToFrontToolStripMenuItem");
                Assert.Same(s, Objects.Of(m)[0]);
                Ui.Click(m, "toolStripButton_BACK");
                Assert.Same(s, Objects.Of(m).Last());
                Ui.Done(m);
            });
        }

        [Fact]
        public void Align_puts_the_object_against_each_edge_or_in_the_middle()
        {
            Ui.Run(() =>
            {
                mainform m;
                Shape s = StartWithStar(out m);
                Ui.Click(m, "toolStripButton_LEFT");
                Assert.Equal(0, s.Left);
                Ui.Click(m, "rightToolStripMenuItem1");
                Assert.Equal(m.mainpanel.Width, s.Right);
                Ui.Click(m, "toolStripButton_CENTER");
                // Centring uses integer division: a 227-pixel canvas and a 100-pixel star give
                // (227 - 100) / 2 = 63.
                Assert.Equal((m.mainpanel.Width - s.Width) / 2, s.Left);
                Ui.Click(m, "toolStripButton_TOP");
                Assert.Equal(0, s.Top);
                Ui.Click(m, "bottomToolStripMenuItem1");
                Assert.Equal(m.mainpanel.Height, s.Bottom);
                Ui.Click(m, "leftToolStripMenuItem1");
                // Aligning left after aligning to the bottom keeps the bottom position.
                Assert.Equal(new Point(0, m.mainpanel.Height - s.Height), s.Location);
                // The moves must leave the design marked as not saved.
                Assert.False(Objects.Saved(m));
                Ui.Done(m);
            });
        }

        [Fact]
        public void Hide_hides_the_selected_object_and_again_shows_every_hidden_one()
        {
            Ui.Run(() =>
            {
                mainform m;
                Shape s = StartWithStar(out m);
                Ui.Click(m, "hideUnhideToolStripMenuItem");
                Assert.False(s.Visible);
                // Hiding the object also removes its selection handles.
                Assert.Empty(Objects.Handles(m));
                Ui.Click(m, "hideUnhideToolStripMenuItem");
                Assert.True(s.Visible);
                Ui.Done(m);
            });
        }

        [Fact]
        public void The_object_menu_lists_every_object_and_its_item_selects_one()
        {
            Ui.Run(() =>
            {
                mainform m;
                Shape s = StartWithStar(out m);
                Ui.Click(m, "addTextToolStripMenuItem");
                // After text is added, index 0 is the text in front, and the right click opens the
                // object menu on it.
                Objects.Click(Objects.Of(m)[0], MouseButtons.Right);
                ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(m, "contextMenuStrip_Controls");
                // Each object gets an item starting with "Select ", two here; the star's item ends
                // with ". Shape".
                ToolStripItem[] select = menu.Items.Cast<ToolStripItem>().Where(i => i.Text.StartsWith("Select ")).ToArray();
                Assert.Equal(2, select.Length);
                // A click on an item raises the menu's ItemClicked (PerformClick does not under Mono).
                Ui.Call(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(select.Single(i => i.Text.EndsWith(". Shape"))));
                menu.Close();
                Assert.Same(s, m.selectedcontrol);
                // The star becomes the selected control, a handle covers its bottom-right corner,
                // and the label names the star's properties.
                Assert.Contains(Objects.Handles(m), h => h.Bounds.Contains(s.Right, s.Bottom));
                Assert.Equal("Star Properties", Ui.Get<ToolStripLabel>(m, "toolStripLabel2").Text);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Zoom_in_then_actual_size_gives_the_canvas_its_first_size_and_the_rulers_follow()
        {
            Ui.Run(() =>
            {
                mainform m;
                Shape s = StartWithStar(out m);
                Size first = m.mainpanel.Size;
                Control r1 = Ui.Get<Control>(m, "r1"), r2 = Ui.Get<Control>(m, "r2");
                Ui.Click(m, "toolStripButton_ZOOM_IN");
                Assert.Equal("150%", m.toolStripComboBox_ZOOM.Text);
                // One zoom-in step goes to 150%, and the size is rounded half to even: a 227-pixel
                // width gives 340.5, which becomes 340.
                Assert.Equal(new Size((int)Math.Round(first.Width * 1.5, MidpointRounding.ToEven), (int)Math.Round(first.Height * 1.5, MidpointRounding.ToEven)), m.mainpanel.Size);
                // Objects scale too: the 100 x 100 star becomes 150 x 150, and Actual Size returns
                // it to 100 x 100.
                Assert.Equal(new Size(150, 150), s.Size);
                Assert.Equal(m.mainpanel.Width, r1.Width);
                Assert.Equal(m.mainpanel.Height, r2.Height);
                Ui.Click(m, "toolStripButton_ACTUAL");
                Assert.Equal(first, m.mainpanel.Size);
                Assert.Equal(new Size(100, 100), s.Size);
                Assert.Equal(first.Width, r1.Width);
                Assert.Equal(first.Height, r2.Height);
                Ui.Done(m);
            });
        }

        [Fact]
        public void Zoom_out_View_Zoom_and_fit_to_window_pick_their_zoom()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                Size first = m.mainpanel.Size;
                Ui.Click(m, "toolStripButton_ZOOM_OUT");
                Assert.Equal("75%", m.toolStripComboBox_ZOOM.Text);
                Ui.Click(m, "toolStripMenuItem6");
                Assert.Equal("25%", m.toolStripComboBox_ZOOM.Text);
                Assert.Equal((int)Math.Round(first.Width * 0.25, MidpointRounding.ToEven), m.mainpanel.Width);
                Ui.Click(m, "toolStripButton_ZOOM_OUT");
                // Zooming out at 25% stays there, since it is the lowest entry.
                Assert.Equal("25%", m.toolStripComboBox_ZOOM.Text);
                Ui.Click(m, "toolStripMenuItem2");
                Assert.Equal("400%", m.toolStripComboBox_ZOOM.Text);
                Ui.Click(m, "toolStripButton_FIT_TO_WND");
                // f mirrors the zoom list by index, from 25% up to 400%.
                double[] f = { 0.25, 0.5, 0.75, 1, 1.5, 2, 3, 4 };
                int i = m.toolStripComboBox_ZOOM.SelectedIndex;
                Size room = Ui.Get<Control>(m, "panel7").ClientSize - new Size(40, 40);
                // room is panel7's client size less 40 in each direction. The chosen zoom must fit
                // and the next one up must not, unless 400% is chosen. With room 600 x 400 and a
                // 227 x 340 canvas, 100% fits and 150% gives 510 high, so index 3.
                Assert.True(first.Width * f[i] <= room.Width && first.Height * f[i] <= room.Height);
                Assert.True(i == 7 || first.Width * f[i + 1] > room.Width || first.Height * f[i + 1] > room.Height);
                Ui.Done(m);
            });
        }

        [Fact]
        public void View_items_hide_and_show_the_toolbars_and_the_left_tabs()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start();
                // Each pair names a View item and the control it hides or shows; two clicks must
                // hide it and show it again.
                foreach (string[] item in new[] { new[] { "standardToolStripMenuItem", "toolStrip_STD" }, new[] { "drawingToolStripMenuItem", "toolStrip_Controls" }, new[] { "showHideTabsToolStripMenuItem", "panel8" } })
                {
                    Control c = Ui.Get<Control>(m, item[1]);
                    Assert.True(c.Visible);
                    Ui.Click(m, item[0]);
                    Assert.False(c.Visible);
                    Ui.Click(m, item[0]);
                    Assert.True(c.Visible);
                }
                Ui.Done(m);
            });
        }

        [Fact]
        public void Show_Control_Properties_reopens_the_properties_of_the_selected_object()
        {
            Ui.Run(() =>
            {
                mainform m;
                StartWithStar(out m);
                Panel props = Ui.Get<Panel>(m, "panel12");
                Ui.Click(m, "toolStripButton27");
                // toolStripButton27 hides panel12; the Properties item shows it again on the
                // star's page.
                Assert.False(props.Visible);
                Ui.Click(m, "propertiesToolStripMenuItem");
                Assert.True(props.Visible);
                Assert.Equal("Star Properties", Ui.Get<ToolStripLabel>(m, "toolStripLabel2").Text);
                Ui.Done(m);
            });
        }
    }
}
