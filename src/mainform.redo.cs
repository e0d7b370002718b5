/*
 * Rebuilds the canvas from the snapshot on top of Redolist and moves that same snapshot onto
 * Undolist, so the canvas can step back and forth between states. The popped list holds
 * serialization entries, and each entry's name field decides which control type is built from it.
 * Every rebuilt control gets its saved properties, and its size, position and, for the text kinds,
 * font are rescaled from the zoom index it was saved at to the index now chosen in
 * toolStripComboBox_ZOOM. Each control then goes onto mainpanel, to pb.WireControl and to the
 * form's shared mouse and resize handlers, and Create_Control_Menu_List runs once per entry while
 * the canvas fills.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Logodesignfinal
{
    public partial class mainform : Form
    {

        /// <summary>
        /// Redoes the last undone edit by rebuilding the whole canvas from the snapshot on top of
        /// Redolist. Every item comes back as a new control. Nothing from the current canvas is
        /// reused except mainpanel itself. Each item's size, location and, for the text kinds, font
        /// are stored at the zoom level named by its saved index. They are rescaled here to the
        /// zoom level currently selected in toolStripComboBox_ZOOM.
        /// </summary>
        private void doredo()
        {
            // With nothing to redo the method does nothing at all: the canvas, both lists and the
            // undo controls stay as they are. The guard also keeps Pop from running on an empty
            // list.
            if (Redolist.Count > 0)
            {
                // This runs before the panel is cleared, so mainpanel still holds the items of the
                // current canvas at this point. Each rebuilt item is later handed to
                // pb.WireControl on its own.
                pb.Remove();

                // Clearing detaches every item of the current canvas, so from here on the popped
                // snapshot is the only source of what the canvas shows. An item that is not in the
                // snapshot is gone after redo.
                mainpanel.Controls.Clear();
                // The canvas takes back the focus of a removed control, as in cut().
                mainpanel.Focus();
                // The popped list is one whole canvas state: one serialization entry per item,
                // plus an optional "mainpanel" entry for the panel's own settings. Entries are
                // told apart only by their name field.
                List<serialization> list = Redolist.Pop();
                // The same list goes onto Undolist before any item is rebuilt, so a later undo
                // returns to exactly this state. Because the push comes first, the snapshot has
                // already moved from redo to undo even if rebuilding an entry below throws.
                Undolist.Push(list);

                // Undolist now holds at least one snapshot, so both undo entry points are enabled
                // together.
                toolStripButton_UNDO.Enabled = true;
                // The redo button and menu item are not touched here, so when this Pop empties
                // Redolist they keep their current Enabled state; the Count guard above is what
                // stops a later call from popping an empty stack.
                undoToolStripMenuItem.Enabled = true;
                // Entries are rebuilt in list order. Controls.Add puts each new item behind the
                // ones already on the panel, so list order decides the stacking, except that text
                // labels are brought to the front. Each name check below is its own if. An entry
                // whose name matches none of them is skipped without error.
                foreach (serialization control in list)
                {
                    // The panel entry creates no control. It copies the saved name and grid
                    // setting onto the existing mainpanel and adds it to panel7. If the snapshot
                    // has no such entry, mainpanel keeps its current name and grid.
                    if (control.name == "mainpanel")
                    {
                        // Inside this branch control.name is always the literal "mainpanel", so
                        // this assignment can only set that name.
                        mainpanel.Name = control.name;
                        // GRID is the only panel setting taken from the snapshot; every other
                        // property of mainpanel keeps its current value.
                        mainpanel.GRID = control.grid;
                        // mainpanel is the same object throughout the loop and is never
                        // re-created, so items already added to it earlier in this loop stay on it
                        // when it is placed in panel7.
                        panel7.Controls.Add(mainpanel);
                    }
                    // Text label entry. All saved properties are copied first, because the zoom
                    // blocks below read Width, Height, Location and Font back from the label
                    // itself and must see the restored values.
                    if (control.name == "Textlabel")
                    {
                        // A new label is created for every entry, so it carries only what is
                        // copied below plus the defaults of OrientedTextLabel.
                        OrientedTextLabel tlabel = new OrientedTextLabel();
                        tlabel.Text = control.text;
                        // This is the font at the saved zoom level, and it is the base that every
                        // zoom block below multiplies.
                        tlabel.Font = control.font;
                        tlabel.RotationAngle = control.RotationAngle;
                        tlabel.TextOrientation = control.TextOrientation;
                        tlabel.TextDirection = control.TextDirection;
                        // Width and Height hold the values stored at the saved zoom level. The
                        // zoom blocks below turn them into values for the selected level.
                        tlabel.Width = control.Width;
                        tlabel.Height = control.Height;
                        tlabel.ForeColor = (control.forecolor);
                        tlabel.UseGradient = (control.UseGradient);
                        tlabel.CenterColor = (control.CenterColor);
                        tlabel.SurroundColor = (control.SurroundColor);
                        // The border values are copied as saved and no zoom block scales them, so
                        // a 2 pixel border stays 2 pixels at every zoom level.
                        tlabel.borderneed = control.Borderneed;
                        tlabel.BorderStyle1 = control.borderstyle;
                        tlabel.BorderColor = control.BorderColor;
                        tlabel.BorderWidth = control.BorderWidth;
                        // The names cross over here: the label's solidbr is fed from the
                        // snapshot's solidcolor, and its solidcolor from solidcolor1. Keep this
                        // pairing when adding or renaming fields.
                        tlabel.solidbr = control.solidcolor;
                        tlabel.solidcolor = control.solidcolor1;
                        tlabel.Wraptext = control.wrapmode;
                        tlabel.Shrinktext = control.shrinkmode;
                        // Usetextgrad, Centercolor1 and Surroundcolor1 restore a text gradient
                        // that is separate from the UseGradient, CenterColor and SurroundColor set
                        // above.
                        tlabel.Usetextgrad = control.textgrad;
                        tlabel.Centercolor1 = control.centertextcolor;
                        tlabel.Surroundcolor1 = control.surroundtextcolor;
                        // originalfont is restored exactly as saved and is not rescaled; only Font
                        // follows the zoom below.
                        tlabel.originalfont = control.originalfont;
                        // Locked is restored, but the event handlers below are attached whatever
                        // its value.
                        tlabel.Locked = control.Locked;
                        // Location is the saved position at the saved zoom level. It is scaled
                        // about the panel origin together with the size, so items keep their
                        // relative placement. For example (120, 60) saved at index 1 and shown at
                        // index 3 becomes (240, 120).
                        tlabel.Location = control.location;
                        // A label saved as hidden is still rebuilt, scaled, added and wired like
                        // the others, so it keeps its place in the stacking order.
                        tlabel.Visible = control.visible;
                        // ZoomIndex is the zoom index that was in force when this snapshot was
                        // taken. The blocks below compare it with the selected index and multiply
                        // by the ratio between the two levels.
                        tlabel.ZoomIndex = control.Zoomingindex;
                        // TabIndex comes from the snapshot rather than from the order in which
                        // controls are added.
                        tlabel.TabIndex = control.tabindex;

                        // Scale table behind every zoom block in this method: indices 0 to 7
                        // behave as relative scales 1, 2, 3, 4, 6, 8, 12 and 16, and each branch
                        // multiplies by scale[selected] / scale[saved]. With index 0 selected, the
                        // factors for saved indices 0 to 7 are 1, 0.5, 0.33, 0.25, 0.167, 0.125,
                        // 0.0834 and 0.0625. A selected index outside 0 to 7, such as -1 with
                        // nothing selected, matches no block, and the label keeps its saved size,
                        // place and font unscaled. The same holds for a saved ZoomIndex outside 0
                        // to 7.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 0)
                        {

                            // Same level on both sides, so the factor is 1 and the values stay as
                            // restored.
                            if (tlabel.ZoomIndex == 0)
                            {
                                // Size is rebuilt from Width and Height, which already hold the
                                // restored values, so this assigns the same size again.
                                tlabel.Size = new System.Drawing.Size(tlabel.Width, tlabel.Height);
                                // The Font(FontFamily, float, FontStyle) constructor keeps only
                                // family, size and style and measures the size in points. Any
                                // other attribute of the saved font is not carried into the new
                                // one. This applies to every font rebuilt below.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size, tlabel.Font.Style);
                                tlabel.Location = new Point(tlabel.Location.X, tlabel.Location.Y);
                            }
                            // Saved at scale 2, shown at scale 1, so the factor is one half. An 80
                            // × 30 label at (40, 22) with a 16 point font becomes 40 × 15 at (20,
                            // 11) with 8 points.
                            if (tlabel.ZoomIndex == 1)
                            {
                                // The font size is a float and keeps its fraction, e.g. 24 × 0.5 =
                                // 12 and 15 × 0.5 = 7.5 points. Size and Location are ints and the
                                // cast truncates toward zero: width 15 becomes 7, and x = -15
                                // becomes -7, not -8.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.5F, tlabel.Font.Style);
                                // Width and Height are read after the new Font has been assigned,
                                // so any size change made by the Font setter is what gets scaled.
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.5), (int)(tlabel.Height * 0.5));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.5), (int)(tlabel.Location.Y * 0.5));
                            }
                            // Saved at scale 3, shown at scale 1. An 18 point font becomes about
                            // 5.94 points, and location (90, 30) gives (29.7, 9.9), stored as (29,
                            // 9).
                            if (tlabel.ZoomIndex == 2)
                            {
                                // 0.33 stands in for one third. Width 50 gives 16.5, stored as 16,
                                // and a 24 point font becomes about 7.92 points.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.33F, tlabel.Font.Style);
                                // Height 20 gives 6.6, stored as 6.
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.33), (int)(tlabel.Height * 0.33));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.33), (int)(tlabel.Location.Y * 0.33));
                            }
                            // Quarter size: 100 × 40 at (200, 80) becomes 25 × 10 at (50, 20).
                            if (tlabel.ZoomIndex == 3)
                            {
                                // A 20 point font becomes exactly 5 points, because 0.25F is exact
                                // in binary; only the int casts on Size and Location lose a
                                // fraction.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.25F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.25), (int)(tlabel.Height * 0.25));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.25), (int)(tlabel.Location.Y * 0.25));
                            }
                            // Saved at scale 6, shown at scale 1. Location (300, 120) gives (50.1,
                            // 20.04), stored as (50, 20).
                            if (tlabel.ZoomIndex == 4)
                            {
                                // 0.167 stands in for one sixth: width 100 gives 16.7, stored as
                                // 16.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.167F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.167), (int)(tlabel.Height * 0.167));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.167), (int)(tlabel.Location.Y * 0.167));
                            }
                            // One eighth: width 100 gives 12.5, stored as 12, and location (50,
                            // 30) becomes (6, 3).
                            if (tlabel.ZoomIndex == 5)
                            {
                                // A 40 point font becomes exactly 5 points, because 0.125F is
                                // exact; the int casts still truncate the size and position.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.125F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.125), (int)(tlabel.Height * 0.125));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.125), (int)(tlabel.Location.Y * 0.125));
                            }
                            // Saved at scale 12, shown at scale 1. Location (240, 120) gives
                            // (20.016, 10.008), stored as (20, 10).
                            if (tlabel.ZoomIndex == 6)
                            {
                                // 0.0834 stands in for one twelfth: width 100 gives 8.34, stored
                                // as 8, and a 36 point font becomes about 3 points.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.0834F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.0834), (int)(tlabel.Height * 0.0834));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.0834), (int)(tlabel.Location.Y * 0.0834));
                            }
                            // Saved at scale 16, the largest level, shown at scale 1, the
                            // smallest, so this is the strongest shrink in the table. A 64 point
                            // font becomes 4 points.
                            if (tlabel.ZoomIndex == 7)
                            {
                                // One sixteenth, the smallest factor in the table. Width 100 gives
                                // 6.25, stored as 6, and location (50, 30) becomes (3, 1). A width
                                // under 16 truncates to 0.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.0625F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.0625), (int)(tlabel.Height * 0.0625));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.0625), (int)(tlabel.Location.Y * 0.0625));
                            }
                        }

                        // Selected index 1 (scale 2). The factors for saved indices 0 to 7 are 2,
                        // 1, 0.667, 0.5, 0.334, 0.25, 0.1667 and 0.125.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 1)
                        {

                            // Saved at scale 1, shown at scale 2, so everything doubles. A 9 point
                            // font becomes 18 points.
                            if (tlabel.ZoomIndex == 0)
                            {
                                // Whole-number factors multiply the int values directly, so
                                // nothing is lost to rounding. A 40 × 20 label at (10, 5) becomes
                                // 80 × 40 at (20, 10).
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 2, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 2, tlabel.Height * 2);
                                // Negative positions double as well: (-4, 7) becomes (-8, 14).
                                tlabel.Location = new Point(tlabel.Location.X * 2, tlabel.Location.Y * 2);
                            }
                            // Factor 1: the label is shown at the level it was saved at.
                            if (tlabel.ZoomIndex == 1)
                            {
                                // At factor 1 a 70 × 25 label at (12, 8) keeps those values; only
                                // the font object is replaced.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width, tlabel.Height);
                                tlabel.Location = new Point(tlabel.Location.X, tlabel.Location.Y);
                            }
                            // Saved at scale 3, shown at scale 2. A 15 point font becomes about 10
                            // points, and location (45, 21) gives (30.015, 14.007), stored as (30,
                            // 14).
                            if (tlabel.ZoomIndex == 2)
                            {
                                // 0.667 stands in for two thirds: width 100 gives 66.7, stored as
                                // 66.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.667F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.667), (int)(tlabel.Height * 0.667));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.667), (int)(tlabel.Location.Y * 0.667));
                            }
                            // Saved at scale 4, shown at scale 2. Location (37, 19) gives (18.5,
                            // 9.5), stored as (18, 9).
                            if (tlabel.ZoomIndex == 3)
                            {
                                // Half size: a 20 point font becomes 10 points, and width 45 gives
                                // 22.5, stored as 22.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.5f, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.5), (int)(tlabel.Height * 0.5));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.5), (int)(tlabel.Location.Y * 0.5));
                            }
                            // Saved at scale 6, shown at scale 2. Location (90, 60) gives (30.06,
                            // 20.04), stored as (30, 20).
                            if (tlabel.ZoomIndex == 4)
                            {
                                // 0.334 stands in for one third: width 100 gives 33.4, stored as
                                // 33.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.334F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.334), (int)(tlabel.Height * 0.334));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.334), (int)(tlabel.Location.Y * 0.334));
                            }
                            // Saved at scale 8, shown at scale 2, so the factor is one quarter. A
                            // 100 × 40 label at (60, 20) with a 24 point font becomes 25 × 10 at
                            // (15, 5) with 6 points.
                            if (tlabel.ZoomIndex == 5)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.25F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.25), (int)(tlabel.Height * 0.25));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.25), (int)(tlabel.Location.Y * 0.25));
                            }
                            // Saved at scale 12, shown at scale 2. Location (120, 48) gives
                            // (20.004, 8.0016), stored as (20, 8).
                            if (tlabel.ZoomIndex == 6)
                            {
                                // 0.1667 stands in for one sixth: width 100 gives 16.67, stored as
                                // 16.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.1667F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.1667), (int)(tlabel.Height * 0.1667));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.1667), (int)(tlabel.Location.Y * 0.1667));
                            }
                            // Saved at scale 16, shown at scale 2. A 32 point font becomes 4
                            // points.
                            if (tlabel.ZoomIndex == 7)
                            {
                                // One eighth: location (100, 44) becomes (12, 5).
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.125F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.125), (int)(tlabel.Height * 0.125));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.125), (int)(tlabel.Location.Y * 0.125));
                            }
                        }

                        // Selected index 2 (scale 3). The factors for saved indices 0 to 7 are 3,
                        // 1.5, 1, 0.75, 0.5, 0.375, 0.25 and 0.1875.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 2)
                        {

                            // Saved at scale 1, shown at scale 3. Location (7, 13) becomes (21,
                            // 39).
                            if (tlabel.ZoomIndex == 0)
                            {
                                // Triple size: a 10 point font becomes 30 points, and 50 × 20
                                // becomes 150 × 60.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 3, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 3, tlabel.Height * 3);
                                tlabel.Location = new Point(tlabel.Location.X * 3, tlabel.Location.Y * 3);
                            }
                            // Saved at scale 2, shown at scale 3. Location (11, 5) gives (16.5,
                            // 7.5), stored as (16, 7).
                            if (tlabel.ZoomIndex == 1)
                            {
                                // 1.5 times: width 25 gives 37.5, stored as 37, and a 9 point font
                                // becomes 13.5 points.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 1.5F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 1.5), (int)(tlabel.Height * 1.5));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 1.5), (int)(tlabel.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 3. A 60 × 20 label at (9, 9) stays 60 × 20
                            // at (9, 9).
                            if (tlabel.ZoomIndex == 2)
                            {
                                // Factor 1: the saved level equals the selected one.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width, tlabel.Height);
                                tlabel.Location = new Point(tlabel.Location.X, tlabel.Location.Y);
                            }
                            // Saved at scale 4, shown at scale 3. Location (100, 50) becomes (75,
                            // 37), because 37.5 truncates.
                            if (tlabel.ZoomIndex == 3)
                            {
                                // Three quarters: a 10 point font becomes 7.5 points, while width
                                // 10 becomes 7.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.75F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.75), (int)(tlabel.Height * 0.75));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.75), (int)(tlabel.Location.Y * 0.75));
                            }
                            // Saved at scale 6, shown at scale 3, which halves everything. A 90 ×
                            // 35 label at (41, 20) becomes 45 × 17 at (20, 10), and a 14 point
                            // font becomes 7 points.
                            if (tlabel.ZoomIndex == 4)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.5F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.5), (int)(tlabel.Height * 0.5));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.5), (int)(tlabel.Location.Y * 0.5));
                            }
                            // Saved at scale 8, shown at scale 3. A 16 point font becomes 6
                            // points, and location (40, 24) becomes (15, 9).
                            if (tlabel.ZoomIndex == 5)
                            {
                                // 0.375 is three eighths: width 100 gives 37.5, stored as 37.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.375F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.375), (int)(tlabel.Height * 0.375));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.375), (int)(tlabel.Location.Y * 0.375));
                            }
                            // Saved at scale 12, shown at scale 3, so the factor is one quarter.
                            // Width 150 gives 37.5, stored as 37, and a 30 point font becomes 7.5
                            // points.
                            if (tlabel.ZoomIndex == 6)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.25F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.25), (int)(tlabel.Height * 0.25));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.25), (int)(tlabel.Location.Y * 0.25));
                            }
                            // Saved at scale 16, shown at scale 3. A 32 point font becomes 6
                            // points, and location (64, 48) becomes (12, 9).
                            if (tlabel.ZoomIndex == 7)
                            {
                                // 0.1875 is three sixteenths: width 100 gives 18.75, stored as 18,
                                // and width 5 gives 0.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.1875F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.1875), (int)(tlabel.Height * 0.1875));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.1875), (int)(tlabel.Location.Y * 0.1875));
                            }
                        }

                        // Selected index 3 (scale 4). The factors for saved indices 0 to 7 are 4,
                        // 2, 1.334, 1, 0.667, 0.5, 0.334 and 0.25.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 3)
                        {

                            // Saved at scale 1, shown at scale 4. A 25 × 12 label becomes 100 ×
                            // 48, and an 11 point font becomes 44 points.
                            if (tlabel.ZoomIndex == 0)
                            {
                                // Four times: location (30, 12) becomes (120, 48).
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 4, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 4, tlabel.Height * 4);
                                tlabel.Location = new Point(tlabel.Location.X * 4, tlabel.Location.Y * 4);
                            }
                            // Saved at scale 2, shown at scale 4, which doubles everything. A 50 ×
                            // 18 label at (25, 9) with a 12 point font becomes 100 × 36 at (50,
                            // 18) with 24 points.
                            if (tlabel.ZoomIndex == 1)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 2, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 2, tlabel.Height * 2);
                                tlabel.Location = new Point(tlabel.Location.X * 2, tlabel.Location.Y * 2);
                            }
                            // Saved at scale 3, shown at scale 4. Location (30, 15) gives (40.02,
                            // 20.01), stored as (40, 20).
                            if (tlabel.ZoomIndex == 2)
                            {
                                // 1.334 stands in for four thirds: width 100 gives 133.4, stored
                                // as 133, and a 12 point font becomes about 16 points.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 1.334F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 1.334), (int)(tlabel.Height * 1.334));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 1.334), (int)(tlabel.Location.Y * 1.334));
                            }
                            if (tlabel.ZoomIndex == 3)
                            {
                                // Factor 1 at the selected level.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width, tlabel.Height);
                                tlabel.Location = new Point(tlabel.Location.X, tlabel.Location.Y);
                            }
                            // Saved at scale 6, shown at scale 4. A 24 point font becomes about 16
                            // points, and width 90 gives 60.03, stored as 60.
                            if (tlabel.ZoomIndex == 4)
                            {
                                // Two thirds via 0.667: height 45 gives 30.015, stored as 30.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.667F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.667), (int)(tlabel.Height * 0.667));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.667), (int)(tlabel.Location.Y * 0.667));
                            }
                            // Saved at scale 8, shown at scale 4, which halves everything.
                            // Location (33, 17) gives (16.5, 8.5), stored as (16, 8), and a 22
                            // point font becomes 11 points.
                            if (tlabel.ZoomIndex == 5)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.5F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.5), (int)(tlabel.Height * 0.5));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.5), (int)(tlabel.Location.Y * 0.5));
                            }
                            // Saved at scale 12, shown at scale 4. Width 120 gives 40.08, stored
                            // as 40, and a 36 point font becomes about 12 points.
                            if (tlabel.ZoomIndex == 6)
                            {
                                // One third via 0.334: height 45 gives 15.03, stored as 15.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.334F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.334), (int)(tlabel.Height * 0.334));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.334), (int)(tlabel.Location.Y * 0.334));
                            }
                            // Saved at scale 16, shown at scale 4, so the factor is one quarter. A
                            // 96 × 36 label at (48, 22) becomes 24 × 9 at (12, 5), because 5.5
                            // truncates.
                            if (tlabel.ZoomIndex == 7)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.25F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.25), (int)(tlabel.Height * 0.25));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.25), (int)(tlabel.Location.Y * 0.25));
                            }
                        }

                        // Selected index 4 (scale 6). The factors for saved indices 0 to 7 are 6,
                        // 3, 2, 1.5, 1, 0.75, 0.5 and 0.375.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 4)
                        {

                            // Saved at scale 1, shown at scale 6. A 5 point font becomes 30
                            // points.
                            if (tlabel.ZoomIndex == 0)
                            {
                                // Six times: 30 × 10 at (5, 5) becomes 180 × 60 at (30, 30).
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 6, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 6, tlabel.Height * 6);
                                tlabel.Location = new Point(tlabel.Location.X * 6, tlabel.Location.Y * 6);
                            }
                            // Saved at scale 2, shown at scale 6, which triples everything. A 40 ×
                            // 15 label at (10, 4) with an 8 point font becomes 120 × 45 at (30,
                            // 12) with 24 points.
                            if (tlabel.ZoomIndex == 1)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 3, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 3, tlabel.Height * 3);
                                tlabel.Location = new Point(tlabel.Location.X * 3, tlabel.Location.Y * 3);
                            }
                            // Saved at scale 3, shown at scale 6, which doubles everything.
                            // Location (14, 6) becomes (28, 12), and a 13 point font becomes 26
                            // points.
                            if (tlabel.ZoomIndex == 2)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 2, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 2, tlabel.Height * 2);
                                tlabel.Location = new Point(tlabel.Location.X * 2, tlabel.Location.Y * 2);
                            }
                            // Saved at scale 4, shown at scale 6. Width 35 gives 52.5, stored as
                            // 52, and a 7 point font becomes 10.5 points.
                            if (tlabel.ZoomIndex == 3)
                            {
                                // 1.5 times: location (15, 7) becomes (22, 10).
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 1.5F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 1.5), (int)(tlabel.Height * 1.5));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 1.5), (int)(tlabel.Location.Y * 1.5));
                            }
                            if (tlabel.ZoomIndex == 4)
                            {
                                // Factor 1 at the selected level.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width, tlabel.Height);
                                tlabel.Location = new Point(tlabel.Location.X, tlabel.Location.Y);
                            }
                            // Saved at scale 8, shown at scale 6. A 28 point font becomes 21
                            // points, and location (20, 10) becomes (15, 7).
                            if (tlabel.ZoomIndex == 5)
                            {
                                // Three quarters: width 30 gives 22.5, stored as 22.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.75F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.75), (int)(tlabel.Height * 0.75));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.75), (int)(tlabel.Location.Y * 0.75));
                            }
                            // Saved at scale 12, shown at scale 6, which halves everything. A 64 ×
                            // 21 label at (17, 40) becomes 32 × 10 at (8, 20), and an 18 point
                            // font becomes 9 points.
                            if (tlabel.ZoomIndex == 6)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.5F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.5), (int)(tlabel.Height * 0.5));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.5), (int)(tlabel.Location.Y * 0.5));
                            }
                            // Saved at scale 16, shown at scale 6. Location (80, 30) gives (30,
                            // 11.25), stored as (30, 11).
                            if (tlabel.ZoomIndex == 7)
                            {
                                // Three eighths: a 16 point font becomes 6 points, and width 20
                                // gives 7.5, stored as 7.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.375F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.375), (int)(tlabel.Height * 0.375));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.375), (int)(tlabel.Location.Y * 0.375));
                            }
                        }

                        // Selected index 5 (scale 8). The factors for saved indices 0 to 7 are 8,
                        // 4, 2.667, 2, 1.334, 1, 0.667 and 0.5.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 5)
                        {

                            // Saved at scale 1, shown at scale 8. A 20 × 10 label at (3, 2)
                            // becomes 160 × 80 at (24, 16).
                            if (tlabel.ZoomIndex == 0)
                            {
                                // Eight times: a 6 point font becomes 48 points.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 8, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 8, tlabel.Height * 8);
                                tlabel.Location = new Point(tlabel.Location.X * 8, tlabel.Location.Y * 8);
                            }
                            // Saved at scale 2, shown at scale 8, which multiplies by four. A 9
                            // point font becomes 36 points, and location (15, 5) becomes (60, 20).
                            if (tlabel.ZoomIndex == 1)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 4, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 4, tlabel.Height * 4);
                                tlabel.Location = new Point(tlabel.Location.X * 4, tlabel.Location.Y * 4);
                            }
                            // Saved at scale 3, shown at scale 8. A 9 point font becomes about 24
                            // points, and location (12, 6) gives (32.004, 16.002), stored as (32,
                            // 16).
                            if (tlabel.ZoomIndex == 2)
                            {
                                // 2.667 stands in for eight thirds: width 100 gives 266.7, stored
                                // as 266.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 2.667F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 2.667), (int)(tlabel.Height * 2.667));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 2.667), (int)(tlabel.Location.Y * 2.667));
                            }
                            // Saved at scale 4, shown at scale 8, which doubles everything. A 45 ×
                            // 16 label at (11, 3) becomes 90 × 32 at (22, 6).
                            if (tlabel.ZoomIndex == 3)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 2, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 2, tlabel.Height * 2);
                                tlabel.Location = new Point(tlabel.Location.X * 2, tlabel.Location.Y * 2);
                            }
                            // Saved at scale 6, shown at scale 8. A 15 point font becomes about 20
                            // points, and location (60, 45) gives (80.04, 60.03), stored as (80,
                            // 60).
                            if (tlabel.ZoomIndex == 4)
                            {
                                // 1.334 stands in for four thirds: width 30 gives 40.02, stored as
                                // 40.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 1.334F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 1.334), (int)(tlabel.Height * 1.334));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 1.334), (int)(tlabel.Location.Y * 1.334));
                            }
                            if (tlabel.ZoomIndex == 5)
                            {
                                // Factor 1 at the selected level.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width, tlabel.Height);
                                tlabel.Location = new Point(tlabel.Location.X, tlabel.Location.Y);
                            }
                            // Saved at scale 12, shown at scale 8. Width 60 gives 40.02, stored as
                            // 40, and a 27 point font becomes about 18 points.
                            if (tlabel.ZoomIndex == 6)
                            {
                                // 0.667 for two thirds: location (10, 10) becomes (6, 6).
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.667F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.667), (int)(tlabel.Height * 0.667));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.667), (int)(tlabel.Location.Y * 0.667));
                            }
                            // Saved at scale 16, shown at scale 8, which halves everything. A 70 ×
                            // 25 label becomes 35 × 12, and a 21 point font becomes 10.5 points.
                            if (tlabel.ZoomIndex == 7)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.5F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.5), (int)(tlabel.Height * 0.5));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.5), (int)(tlabel.Location.Y * 0.5));
                            }
                        }

                        // Selected index 6 (scale 12). The factors for saved indices 0 to 7 are
                        // 12, 6, 4, 3, 2, 1.5, 1 and 0.75.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 6)
                        {

                            // Saved at scale 1, shown at scale 12. Location (4, 3) becomes (48,
                            // 36).
                            if (tlabel.ZoomIndex == 0)
                            {
                                // Twelve times: a 10 point font becomes 120 points, and width 50
                                // becomes 600.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 12, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 12, tlabel.Height * 12);
                                tlabel.Location = new Point(tlabel.Location.X * 12, tlabel.Location.Y * 12);
                            }
                            // Saved at scale 2, shown at scale 12, which multiplies by six. A 15 ×
                            // 6 label at (5, 2) with a 4 point font becomes 90 × 36 at (30, 12)
                            // with 24 points.
                            if (tlabel.ZoomIndex == 1)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 6, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 6, tlabel.Height * 6);
                                tlabel.Location = new Point(tlabel.Location.X * 6, tlabel.Location.Y * 6);
                            }
                            // Saved at scale 3, shown at scale 12, which multiplies by four. Width
                            // 22 becomes 88, and a 6.5 point font becomes 26 points.
                            if (tlabel.ZoomIndex == 2)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 4, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 4, tlabel.Height * 4);
                                tlabel.Location = new Point(tlabel.Location.X * 4, tlabel.Location.Y * 4);
                            }
                            // Saved at scale 4, shown at scale 12, which triples everything.
                            // Location (17, 8) becomes (51, 24), and a 10 point font becomes 30
                            // points.
                            if (tlabel.ZoomIndex == 3)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 3, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 3, tlabel.Height * 3);
                                tlabel.Location = new Point(tlabel.Location.X * 3, tlabel.Location.Y * 3);
                            }
                            // Saved at scale 6, shown at scale 12, which doubles everything. A 55
                            // × 20 label becomes 110 × 40.
                            if (tlabel.ZoomIndex == 4)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 2, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 2, tlabel.Height * 2);
                                tlabel.Location = new Point(tlabel.Location.X * 2, tlabel.Location.Y * 2);
                            }
                            // Saved at scale 8, shown at scale 12. Location (13, 7) gives (19.5,
                            // 10.5), stored as (19, 10), and a 14 point font becomes 21 points.
                            if (tlabel.ZoomIndex == 5)
                            {
                                // 1.5 times: width 33 gives 49.5, stored as 49.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 1.5F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 1.5), (int)(tlabel.Height * 1.5));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 1.5), (int)(tlabel.Location.Y * 1.5));
                            }
                            if (tlabel.ZoomIndex == 6)
                            {
                                // Factor 1 at the selected level.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width, tlabel.Height);
                                tlabel.Location = new Point(tlabel.Location.X, tlabel.Location.Y);
                            }
                            // Saved at scale 16, shown at scale 12. A 40 point font becomes 30
                            // points, and location (22, 18) gives (16.5, 13.5), stored as (16,
                            // 13).
                            if (tlabel.ZoomIndex == 7)
                            {
                                // Three quarters: width 50 gives 37.5, stored as 37.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 0.75F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 0.75), (int)(tlabel.Height * 0.75));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 0.75), (int)(tlabel.Location.Y * 0.75));
                            }
                        }

                        // Selected index 7 (scale 16), the largest level. The factors for saved
                        // indices 0 to 7 are 16, 8, 5.334, 4, 2.667, 2, 1.334 and 1.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 7)
                        {

                            // Saved at scale 1, shown at scale 16. A 7 point font becomes 112
                            // points.
                            if (tlabel.ZoomIndex == 0)
                            {
                                // The largest factor in the table: a 100 × 50 label at (30, 20)
                                // becomes 1600 × 800 at (480, 320).
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 16, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 16, tlabel.Height * 16);
                                tlabel.Location = new Point(tlabel.Location.X * 16, tlabel.Location.Y * 16);
                            }
                            // Saved at scale 2, shown at scale 16, which multiplies by eight. A 30
                            // × 12 label at (5, 4) becomes 240 × 96 at (40, 32).
                            if (tlabel.ZoomIndex == 1)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 8, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 8, tlabel.Height * 8);
                                tlabel.Location = new Point(tlabel.Location.X * 8, tlabel.Location.Y * 8);
                            }
                            // Saved at scale 3, shown at scale 16. A 6 point font becomes about 32
                            // points, and location (12, 9) gives (64.008, 48.006), stored as (64,
                            // 48).
                            if (tlabel.ZoomIndex == 2)
                            {
                                // 5.334 stands in for sixteen thirds: width 100 gives 533.4,
                                // stored as 533.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 5.334F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 5.334), (int)(tlabel.Height * 5.334));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 5.334), (int)(tlabel.Location.Y * 5.334));
                            }
                            // Saved at scale 4, shown at scale 16, which multiplies by four. A 9
                            // point font becomes 36 points, and width 33 becomes 132.
                            if (tlabel.ZoomIndex == 3)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 4, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 4, tlabel.Height * 4);
                                tlabel.Location = new Point(tlabel.Location.X * 4, tlabel.Location.Y * 4);
                            }
                            // Saved at scale 6, shown at scale 16. A 12 point font becomes about
                            // 32 points, and location (9, 6) gives (24.003, 16.002), stored as
                            // (24, 16).
                            if (tlabel.ZoomIndex == 4)
                            {
                                // 2.667 for eight thirds: width 30 gives 80.01, stored as 80.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 2.667F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 2.667), (int)(tlabel.Height * 2.667));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 2.667), (int)(tlabel.Location.Y * 2.667));
                            }
                            // Saved at scale 8, shown at scale 16, which doubles everything.
                            // Location (26, 14) becomes (52, 28), and an 11 point font becomes 22
                            // points.
                            if (tlabel.ZoomIndex == 5)
                            {
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 2, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width * 2, tlabel.Height * 2);
                                tlabel.Location = new Point(tlabel.Location.X * 2, tlabel.Location.Y * 2);
                            }
                            // Saved at scale 12, shown at scale 16. A 24 point font becomes about
                            // 32 points, and width 90 gives 120.06, stored as 120.
                            if (tlabel.ZoomIndex == 6)
                            {
                                // 1.334 for four thirds: location (75, 15) becomes (100, 20).
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size * 1.334F, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size((int)(tlabel.Width * 1.334), (int)(tlabel.Height * 1.334));
                                tlabel.Location = new Point((int)(tlabel.Location.X * 1.334), (int)(tlabel.Location.Y * 1.334));
                            }
                            if (tlabel.ZoomIndex == 7)
                            {
                                // Factor 1 at the selected level.
                                tlabel.Font = new Font(tlabel.Font.FontFamily, tlabel.Font.Size, tlabel.Font.Style);
                                tlabel.Size = new System.Drawing.Size(tlabel.Width, tlabel.Height);
                                tlabel.Location = new Point(tlabel.Location.X, tlabel.Location.Y);
                            }
                        }

                        // The label joins the panel only after it has its final size, place and
                        // font.
                        mainpanel.Controls.Add(tlabel);
                        // BringToFront moves the label to index 0 of mainpanel.Controls, on top of
                        // every item added so far. Of several text labels, the one latest in the
                        // list ends up on top.
                        tlabel.BringToFront();

                        // WireControl gets the label after it is on mainpanel and before its own
                        // event handlers are attached.
                        pb.WireControl(tlabel);
                        // Handlers are attached only after all Size changes above, so the zoom
                        // rescale fires no control_resize for this label. The label is new, so
                        // each handler is attached exactly once.
                        tlabel.MouseUp += new MouseEventHandler(control_mouseup);
                        tlabel.DoubleClick += new EventHandler(control_Doubleclick);
                        tlabel.MouseClick += new MouseEventHandler(control_MouseClick);
                        tlabel.MouseMove += new MouseEventHandler(control_MouseMove);
                        // Resize is attached last, so from here on only later size changes to this
                        // label reach control_resize.
                        tlabel.Resize += new EventHandler(control_resize);
                    }
                    // Styled text entry, rebuilt as a labeltransparent. Font, Size and Location
                    // follow the same zoom table as the text label.
                    if (control.name == "labelfont")
                    {
                        // A new labeltransparent is built for each entry. Its effect settings come
                        // only from the fields copied below.
                        labeltransparent lb = new labeltransparent();
                        lb.Text = control.text;
                        // This is the font at the saved zoom level, the base that the zoom blocks
                        // below multiply.
                        lb.Font = control.font;
                        lb.RotationAngle = control.RotationAngle;
                        lb.Updation = control.updation;
                        lb.CenterColor = control.CenterColor;
                        lb.SurroundColor = control.SurroundColor;
                        // The snapshot's UseGradient feeds UseGrad here, while the text label
                        // reads the same field into UseGradient. The field is shared between item
                        // kinds.
                        lb.UseGrad = control.UseGradient;
                        lb.Font = control.font;
                        lb.Height = control.Height;
                        lb.Width = control.Width;
                        lb.ForeColor = control.forecolor;
                        // Effect values such as Bluramount, BorderWidth, OutlineSize, XOffset and
                        // YOffset are restored as saved. The zoom blocks below do not scale them;
                        // only Font, Size and Location change.
                        lb.Bluramount = control.Bluramount;
                        lb.BorderStyle1 = control.borderstyle;
                        lb.BorderColor = control.BorderColor;
                        lb.Borderneed = control.Borderneed;
                        lb.BorderWidth = control.BorderWidth;
                        lb.GlowColor = control.GlowColor;
                        lb.OutlineColor = control.OutlineColor;
                        lb.OutlineSize = control.OutlineSize;
                        lb.XOffset = control.XOffset;
                        lb.YOffset = control.YOffset;
                        // The switches outlineneeded, drawshadow, glowing and Framing are restored
                        // alongside their colours and sizes, and each colour or size is copied
                        // whatever its switch holds.
                        lb.outlineneeded = control.outlineneed;
                        lb.drawshadow = control.shadowneed;
                        lb.glowing = control.glowneede;
                        lb.ShadowColor = control.ShadowColor;
                        lb.Framing = control.frameneed;
                        lb.rotate = control.rotate;
                        // Opacity and Opacity1 are two separate members, each fed from its own
                        // snapshot field.
                        lb.Opacity = control.opacity;
                        lb.brightness = control.brightness;
                        lb.contrast = control.contrast;
                        lb.hue = control.hue;
                        lb.Opacity1 = control.opacity1;
                        lb.Visible = control.visible;
                        lb.Locked = control.Locked;

                        // ZoomIndex, Location and TabIndex are restored last, right before the
                        // zoom blocks that read them.
                        lb.ZoomIndex = control.Zoomingindex;
                        lb.Location = control.location;
                        lb.TabIndex = control.tabindex;

                        // Row for selected index 0 of the shared table: 1, 0.5, 0.33, 0.25, 0.167,
                        // 0.125, 0.0834, 0.0625. Width 64 saved at index 5 becomes 8, and an 18
                        // point font becomes 2.25 points.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 0)
                        {
                            // Factor 1. In this branch Size is set before Font, and both keep the
                            // values restored above.
                            if (lb.ZoomIndex == 0)
                            {
                                lb.Size = new System.Drawing.Size(lb.Width, lb.Height);
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size, lb.Font.Style);
                                lb.Location = new Point(lb.Location.X, lb.Location.Y);
                            }
                            // Saved at scale 2, shown at scale 1, which halves everything. A 70 ×
                            // 24 item at (31, 10) with a 20 point font becomes 35 × 12 at (15, 5)
                            // with 10 points.
                            if (lb.ZoomIndex == 1)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.5F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.5), (int)(lb.Height * 0.5));
                                lb.Location = new Point((int)(lb.Location.X * 0.5), (int)(lb.Location.Y * 0.5));
                            }
                            // Saved at scale 3, shown at scale 1. A 27 point font becomes about
                            // 8.91 points, and width 75 gives 24.75, stored as 24.
                            if (lb.ZoomIndex == 2)
                            {
                                // One third via 0.33: location (100, 10) becomes (33, 3).
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.33F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.33), (int)(lb.Height * 0.33));
                                lb.Location = new Point((int)(lb.Location.X * 0.33), (int)(lb.Location.Y * 0.33));
                            }
                            // Saved at scale 4, shown at scale 1, so the factor is one quarter. An
                            // 84 × 30 item at (18, 42) becomes 21 × 7 at (4, 10).
                            if (lb.ZoomIndex == 3)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.25F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.25), (int)(lb.Height * 0.25));
                                lb.Location = new Point((int)(lb.Location.X * 0.25), (int)(lb.Location.Y * 0.25));
                            }
                            // Saved at scale 6, shown at scale 1. Width 150 gives 25.05, stored as
                            // 25, and a 30 point font becomes about 5 points.
                            if (lb.ZoomIndex == 4)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.167F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.167), (int)(lb.Height * 0.167));
                                lb.Location = new Point((int)(lb.Location.X * 0.167), (int)(lb.Location.Y * 0.167));
                            }
                            // Saved at scale 8, shown at scale 1, so the factor is one eighth.
                            // Location (100, 36) gives (12.5, 4.5), stored as (12, 4).
                            if (lb.ZoomIndex == 5)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.125F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.125), (int)(lb.Height * 0.125));
                                lb.Location = new Point((int)(lb.Location.X * 0.125), (int)(lb.Location.Y * 0.125));
                            }
                            // Saved at scale 12, shown at scale 1. A 48 point font becomes about 4
                            // points, and location (360, 120) gives (30.024, 10.008), stored as
                            // (30, 10).
                            if (lb.ZoomIndex == 6)
                            {
                                // One twelfth via 0.0834: width 60 gives 5.004, stored as 5.
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.0834F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.0834), (int)(lb.Height * 0.0834));
                                lb.Location = new Point((int)(lb.Location.X * 0.0834), (int)(lb.Location.Y * 0.0834));
                            }
                            // Saved at scale 16, shown at scale 1, so the factor is one sixteenth.
                            // Height 40 gives 2.5, stored as 2, and a 32 point font becomes 2
                            // points.
                            if (lb.ZoomIndex == 7)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.0625F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.0625), (int)(lb.Height * 0.0625));
                                lb.Location = new Point((int)(lb.Location.X * 0.0625), (int)(lb.Location.Y * 0.0625));
                            }
                        }

                        // Row for selected index 1: 2, 1, 0.667, 0.5, 0.334, 0.25, 0.1667, 0.125.
                        // Width 90 saved at index 2 gives 60.03, stored as 60.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 1)
                        {

                            // Saved at scale 1, shown at scale 2. Location (-6, 9) becomes (-12,
                            // 18).
                            if (lb.ZoomIndex == 0)
                            {
                                // Double size: a 14 point font becomes 28 points, and height 25
                                // becomes 50.
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 2, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 2, lb.Height * 2);
                                lb.Location = new Point(lb.Location.X * 2, lb.Location.Y * 2);
                            }
                            // Saved and shown at scale 2. The font is rebuilt at the same size,
                            // and Size and Location keep their restored values.
                            if (lb.ZoomIndex == 1)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width, lb.Height);
                                lb.Location = new Point(lb.Location.X, lb.Location.Y);
                            }
                            // Saved at scale 3, shown at scale 2. A 12 point font becomes about 8
                            // points, and location (60, 33) gives (40.02, 22.011), stored as (40,
                            // 22).
                            if (lb.ZoomIndex == 2)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.667F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.667), (int)(lb.Height * 0.667));
                                lb.Location = new Point((int)(lb.Location.X * 0.667), (int)(lb.Location.Y * 0.667));
                            }
                            // Saved at scale 4, shown at scale 2, which halves everything. Width
                            // 51 gives 25.5, stored as 25, and a 17 point font becomes 8.5 points.
                            if (lb.ZoomIndex == 3)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.5F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.5), (int)(lb.Height * 0.5));
                                lb.Location = new Point((int)(lb.Location.X * 0.5), (int)(lb.Location.Y * 0.5));
                            }
                            // Saved at scale 6, shown at scale 2. Width 150 gives 50.1, stored as
                            // 50, and location (30, 12) gives (10.02, 4.008), stored as (10, 4).
                            if (lb.ZoomIndex == 4)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.334F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.334), (int)(lb.Height * 0.334));
                                lb.Location = new Point((int)(lb.Location.X * 0.334), (int)(lb.Location.Y * 0.334));
                            }
                            // Saved at scale 8, shown at scale 2, so the factor is one quarter. A
                            // 130 × 50 item gives 32.5 × 12.5, stored as 32 × 12.
                            if (lb.ZoomIndex == 5)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.25F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.25), (int)(lb.Height * 0.25));
                                lb.Location = new Point((int)(lb.Location.X * 0.25), (int)(lb.Location.Y * 0.25));
                            }
                            // Saved at scale 12, shown at scale 2. A 24 point font becomes about 4
                            // points, and location (90, 42) gives (15.003, 7.0014), stored as (15,
                            // 7).
                            if (lb.ZoomIndex == 6)
                            {
                                // One sixth via 0.1667: width 60 gives 10.002, stored as 10.
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.1667F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.1667), (int)(lb.Height * 0.1667));
                                lb.Location = new Point((int)(lb.Location.X * 0.1667), (int)(lb.Location.Y * 0.1667));
                            }
                            // Saved at scale 16, shown at scale 2, so the factor is one eighth. A
                            // 120 × 44 item becomes 15 × 5, and a 40 point font becomes 5 points.
                            if (lb.ZoomIndex == 7)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.125F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.125), (int)(lb.Height * 0.125));
                                lb.Location = new Point((int)(lb.Location.X * 0.125), (int)(lb.Location.Y * 0.125));
                            }
                        }

                        // Row for selected index 2: 3, 1.5, 1, 0.75, 0.5, 0.375, 0.25, 0.1875.
                        // Width 80 saved at index 7 becomes 15.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 2)
                        {

                            // Saved at scale 1, shown at scale 3, which triples everything. A 16 ×
                            // 7 item at (2, 5) becomes 48 × 21 at (6, 15).
                            if (lb.ZoomIndex == 0)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 3, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 3, lb.Height * 3);
                                lb.Location = new Point(lb.Location.X * 3, lb.Location.Y * 3);
                            }
                            // Saved at scale 2, shown at scale 3. A 13 point font becomes 19.5
                            // points, and width 47 gives 70.5, stored as 70.
                            if (lb.ZoomIndex == 1)
                            {
                                // 1.5 times: height 11 gives 16.5, stored as 16.
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 1.5F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 1.5), (int)(lb.Height * 1.5));
                                lb.Location = new Point((int)(lb.Location.X * 1.5), (int)(lb.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 3. Font, size and place stay as restored.
                            if (lb.ZoomIndex == 2)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width, lb.Height);
                                lb.Location = new Point(lb.Location.X, lb.Location.Y);
                            }
                            // Saved at scale 4, shown at scale 3. Location (18, 6) gives (13.5,
                            // 4.5), stored as (13, 4), and an 18 point font becomes 13.5 points.
                            if (lb.ZoomIndex == 3)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.75F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.75), (int)(lb.Height * 0.75));
                                lb.Location = new Point((int)(lb.Location.X * 0.75), (int)(lb.Location.Y * 0.75));
                            }
                            // Saved at scale 6, shown at scale 3, which halves everything. A 97 ×
                            // 31 item becomes 48 × 15.
                            if (lb.ZoomIndex == 4)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.5F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.5), (int)(lb.Height * 0.5));
                                lb.Location = new Point((int)(lb.Location.X * 0.5), (int)(lb.Location.Y * 0.5));
                            }
                            // Saved at scale 8, shown at scale 3. Width 72 gives exactly 27, and a
                            // 24 point font becomes 9 points.
                            if (lb.ZoomIndex == 5)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.375F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.375), (int)(lb.Height * 0.375));
                                lb.Location = new Point((int)(lb.Location.X * 0.375), (int)(lb.Location.Y * 0.375));
                            }
                            // Saved at scale 12, shown at scale 3, so the factor is one quarter.
                            // Location (50, 30) gives (12.5, 7.5), stored as (12, 7).
                            if (lb.ZoomIndex == 6)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.25F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.25), (int)(lb.Height * 0.25));
                                lb.Location = new Point((int)(lb.Location.X * 0.25), (int)(lb.Location.Y * 0.25));
                            }
                            // Saved at scale 16, shown at scale 3. A 16 point font becomes 3
                            // points, and height 30 gives 5.625, stored as 5.
                            if (lb.ZoomIndex == 7)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.1875F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.1875), (int)(lb.Height * 0.1875));
                                lb.Location = new Point((int)(lb.Location.X * 0.1875), (int)(lb.Location.Y * 0.1875));
                            }
                        }

                        // Row for selected index 3: 4, 2, 1.334, 1, 0.667, 0.5, 0.334, 0.25. Width
                        // 60 saved at index 2 gives 80.04, stored as 80.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 3)
                        {

                            // Saved at scale 1, shown at scale 4, which multiplies by four. A 12
                            // point font becomes 48 points, and location (8, 5) becomes (32, 20).
                            if (lb.ZoomIndex == 0)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 4, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 4, lb.Height * 4);
                                lb.Location = new Point(lb.Location.X * 4, lb.Location.Y * 4);
                            }
                            // Saved at scale 2, shown at scale 4, which doubles everything. A 35 ×
                            // 14 item becomes 70 × 28.
                            if (lb.ZoomIndex == 1)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 2, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 2, lb.Height * 2);
                                lb.Location = new Point(lb.Location.X * 2, lb.Location.Y * 2);
                            }
                            // Saved at scale 3, shown at scale 4. A 9 point font becomes about 12
                            // points, and location (21, 15) gives (28.014, 20.01), stored as (28,
                            // 20).
                            if (lb.ZoomIndex == 2)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 1.334F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 1.334), (int)(lb.Height * 1.334));
                                lb.Location = new Point((int)(lb.Location.X * 1.334), (int)(lb.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 4. The values do not change.
                            if (lb.ZoomIndex == 3)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width, lb.Height);
                                lb.Location = new Point(lb.Location.X, lb.Location.Y);
                            }
                            // Saved at scale 6, shown at scale 4. Width 84 gives 56.028, stored as
                            // 56, and a 21 point font becomes about 14 points.
                            if (lb.ZoomIndex == 4)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.667F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.667), (int)(lb.Height * 0.667));
                                lb.Location = new Point((int)(lb.Location.X * 0.667), (int)(lb.Location.Y * 0.667));
                            }
                            // Saved at scale 8, shown at scale 4, which halves everything.
                            // Location (45, 19) gives (22.5, 9.5), stored as (22, 9).
                            if (lb.ZoomIndex == 5)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.5F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.5), (int)(lb.Height * 0.5));
                                lb.Location = new Point((int)(lb.Location.X * 0.5), (int)(lb.Location.Y * 0.5));
                            }
                            // Saved at scale 12, shown at scale 4. Width 75 gives 25.05, stored as
                            // 25, and location (36, 12) gives (12.024, 4.008), stored as (12, 4).
                            if (lb.ZoomIndex == 6)
                            {
                                // 0.334 for one third: a 30 point font becomes about 10.02 points.
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.334F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.334), (int)(lb.Height * 0.334));
                                lb.Location = new Point((int)(lb.Location.X * 0.334), (int)(lb.Location.Y * 0.334));
                            }
                            // Saved at scale 16, shown at scale 4, so the factor is one quarter. A
                            // 28 point font becomes 7 points, and 90 × 30 gives 22.5 × 7.5, stored
                            // as 22 × 7.
                            if (lb.ZoomIndex == 7)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.25F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.25), (int)(lb.Height * 0.25));
                                lb.Location = new Point((int)(lb.Location.X * 0.25), (int)(lb.Location.Y * 0.25));
                            }
                        }

                        // Row for selected index 4: 6, 3, 2, 1.5, 1, 0.75, 0.5, 0.375. Width 40
                        // saved at index 7 is stored as 15.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 4)
                        {

                            // Saved at scale 1, shown at scale 6, which multiplies by six. An 11
                            // point font becomes 66 points, and 14 × 5 becomes 84 × 30.
                            if (lb.ZoomIndex == 0)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 6, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 6, lb.Height * 6);
                                lb.Location = new Point(lb.Location.X * 6, lb.Location.Y * 6);
                            }
                            // Saved at scale 2, shown at scale 6, which triples everything.
                            // Location (13, 4) becomes (39, 12).
                            if (lb.ZoomIndex == 1)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 3, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 3, lb.Height * 3);
                                lb.Location = new Point(lb.Location.X * 3, lb.Location.Y * 3);
                            }
                            // Saved at scale 3, shown at scale 6, which doubles everything. A 7.5
                            // point font becomes 15 points.
                            if (lb.ZoomIndex == 2)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 2, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 2, lb.Height * 2);
                                lb.Location = new Point(lb.Location.X * 2, lb.Location.Y * 2);
                            }
                            // Saved at scale 4, shown at scale 6. Width 27 gives 40.5, stored as
                            // 40, and a 16 point font becomes 24 points.
                            if (lb.ZoomIndex == 3)
                            {
                                // 1.5 times: location (21, 9) becomes (31, 13).
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 1.5F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 1.5), (int)(lb.Height * 1.5));
                                lb.Location = new Point((int)(lb.Location.X * 1.5), (int)(lb.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 6. The values stay as restored.
                            if (lb.ZoomIndex == 4)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width, lb.Height);
                                lb.Location = new Point(lb.Location.X, lb.Location.Y);
                            }
                            // Saved at scale 8, shown at scale 6. Location (26, 10) gives (19.5,
                            // 7.5), stored as (19, 7).
                            if (lb.ZoomIndex == 5)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.75F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.75), (int)(lb.Height * 0.75));
                                lb.Location = new Point((int)(lb.Location.X * 0.75), (int)(lb.Location.Y * 0.75));
                            }
                            // Saved at scale 12, shown at scale 6, which halves everything. A 19
                            // point font becomes 9.5 points, and width 63 becomes 31.
                            if (lb.ZoomIndex == 6)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.5F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.5), (int)(lb.Height * 0.5));
                                lb.Location = new Point((int)(lb.Location.X * 0.5), (int)(lb.Location.Y * 0.5));
                            }
                            // Saved at scale 16, shown at scale 6. Location (64, 24) becomes (24,
                            // 9), and a 40 point font becomes 15 points.
                            if (lb.ZoomIndex == 7)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.375F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.375), (int)(lb.Height * 0.375));
                                lb.Location = new Point((int)(lb.Location.X * 0.375), (int)(lb.Location.Y * 0.375));
                            }
                        }

                        // Row for selected index 5: 8, 4, 2.667, 2, 1.334, 1, 0.667, 0.5. Width 12
                        // saved at index 0 becomes 96.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 5)
                        {

                            // Saved at scale 1, shown at scale 8, which multiplies by eight.
                            // Location (6, 2) becomes (48, 16), and a 5 point font becomes 40
                            // points.
                            if (lb.ZoomIndex == 0)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 8, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 8, lb.Height * 8);
                                lb.Location = new Point(lb.Location.X * 8, lb.Location.Y * 8);
                            }
                            // Saved at scale 2, shown at scale 8, which multiplies by four. A 22 ×
                            // 9 item becomes 88 × 36.
                            if (lb.ZoomIndex == 1)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 4, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 4, lb.Height * 4);
                                lb.Location = new Point(lb.Location.X * 4, lb.Location.Y * 4);
                            }
                            // Saved at scale 3, shown at scale 8. A 9 point font becomes about 24
                            // points, and location (15, 6) gives (40.005, 16.002), stored as (40,
                            // 16).
                            if (lb.ZoomIndex == 2)
                            {
                                // 2.667 for eight thirds: width 30 gives 80.01, stored as 80.
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 2.667F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 2.667), (int)(lb.Height * 2.667));
                                lb.Location = new Point((int)(lb.Location.X * 2.667), (int)(lb.Location.Y * 2.667));
                            }
                            // Saved at scale 4, shown at scale 8, which doubles everything. An 8.5
                            // point font becomes 17 points.
                            if (lb.ZoomIndex == 3)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 2, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 2, lb.Height * 2);
                                lb.Location = new Point(lb.Location.X * 2, lb.Location.Y * 2);
                            }
                            // Saved at scale 6, shown at scale 8. Width 45 gives 60.03, stored as
                            // 60, and location (30, 9) gives (40.02, 12.006), stored as (40, 12).
                            if (lb.ZoomIndex == 4)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 1.334F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 1.334), (int)(lb.Height * 1.334));
                                lb.Location = new Point((int)(lb.Location.X * 1.334), (int)(lb.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 8. The values stay as restored.
                            if (lb.ZoomIndex == 5)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width, lb.Height);
                                lb.Location = new Point(lb.Location.X, lb.Location.Y);
                            }
                            // Saved at scale 12, shown at scale 8. A 30 point font becomes about
                            // 20 points, and width 90 gives 60.03, stored as 60.
                            if (lb.ZoomIndex == 6)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.667F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.667), (int)(lb.Height * 0.667));
                                lb.Location = new Point((int)(lb.Location.X * 0.667), (int)(lb.Location.Y * 0.667));
                            }
                            // Saved at scale 16, shown at scale 8, which halves everything.
                            // Location (31, 17) gives (15.5, 8.5), stored as (15, 8).
                            if (lb.ZoomIndex == 7)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.5F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.5), (int)(lb.Height * 0.5));
                                lb.Location = new Point((int)(lb.Location.X * 0.5), (int)(lb.Location.Y * 0.5));
                            }
                        }

                        // Row for selected index 6: 12, 6, 4, 3, 2, 1.5, 1, 0.75. Width 20 saved
                        // at index 1 becomes 120.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 6)
                        {

                            // Saved at scale 1, shown at scale 12, which multiplies by twelve. A 3
                            // point font becomes 36 points, and 8 × 3 becomes 96 × 36.
                            if (lb.ZoomIndex == 0)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 12, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 12, lb.Height * 12);
                                lb.Location = new Point(lb.Location.X * 12, lb.Location.Y * 12);
                            }
                            // Saved at scale 2, shown at scale 12, which multiplies by six.
                            // Location (7, 3) becomes (42, 18).
                            if (lb.ZoomIndex == 1)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 6, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 6, lb.Height * 6);
                                lb.Location = new Point(lb.Location.X * 6, lb.Location.Y * 6);
                            }
                            // Saved at scale 3, shown at scale 12, which multiplies by four. A 6
                            // point font becomes 24 points.
                            if (lb.ZoomIndex == 2)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 4, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 4, lb.Height * 4);
                                lb.Location = new Point(lb.Location.X * 4, lb.Location.Y * 4);
                            }
                            // Saved at scale 4, shown at scale 12, which triples everything. A 25
                            // × 8 item becomes 75 × 24.
                            if (lb.ZoomIndex == 3)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 3, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 3, lb.Height * 3);
                                lb.Location = new Point(lb.Location.X * 3, lb.Location.Y * 3);
                            }
                            // Saved at scale 6, shown at scale 12, which doubles everything.
                            // Location (14, 21) becomes (28, 42).
                            if (lb.ZoomIndex == 4)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 2, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 2, lb.Height * 2);
                                lb.Location = new Point(lb.Location.X * 2, lb.Location.Y * 2);
                            }
                            // Saved at scale 8, shown at scale 12. A 9 point font becomes 13.5
                            // points, and width 41 gives 61.5, stored as 61.
                            if (lb.ZoomIndex == 5)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 1.5F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 1.5), (int)(lb.Height * 1.5));
                                lb.Location = new Point((int)(lb.Location.X * 1.5), (int)(lb.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 12. The values stay as restored.
                            if (lb.ZoomIndex == 6)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width, lb.Height);
                                lb.Location = new Point(lb.Location.X, lb.Location.Y);
                            }
                            // Saved at scale 16, shown at scale 12. Location (30, 22) gives (22.5,
                            // 16.5), stored as (22, 16).
                            if (lb.ZoomIndex == 7)
                            {
                                // Three quarters: a 13 point font becomes 9.75 points, and width
                                // 13 becomes 9.
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 0.75F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 0.75), (int)(lb.Height * 0.75));
                                lb.Location = new Point((int)(lb.Location.X * 0.75), (int)(lb.Location.Y * 0.75));
                            }
                        }

                        // Row for selected index 7: 16, 8, 5.334, 4, 2.667, 2, 1.334, 1. Width 9
                        // saved at index 0 becomes 144.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 7)
                        {

                            // Saved at scale 1, shown at scale 16, which multiplies by sixteen. A
                            // 4 point font becomes 64 points, and location (2, 3) becomes (32,
                            // 48).
                            if (lb.ZoomIndex == 0)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 16, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 16, lb.Height * 16);
                                lb.Location = new Point(lb.Location.X * 16, lb.Location.Y * 16);
                            }
                            // Saved at scale 2, shown at scale 16, which multiplies by eight. An
                            // 18 × 6 item becomes 144 × 48.
                            if (lb.ZoomIndex == 1)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 8, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 8, lb.Height * 8);
                                lb.Location = new Point(lb.Location.X * 8, lb.Location.Y * 8);
                            }
                            // Saved at scale 3, shown at scale 16. Location (6, 3) gives (32.004,
                            // 16.002), stored as (32, 16).
                            if (lb.ZoomIndex == 2)
                            {
                                // 5.334 for sixteen thirds: an 8 point font becomes about 42.7
                                // points, and width 15 gives 80.01, stored as 80.
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 5.334F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 5.334), (int)(lb.Height * 5.334));
                                lb.Location = new Point((int)(lb.Location.X * 5.334), (int)(lb.Location.Y * 5.334));
                            }
                            // Saved at scale 4, shown at scale 16, which multiplies by four. A 5.5
                            // point font becomes 22 points.
                            if (lb.ZoomIndex == 3)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 4, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 4, lb.Height * 4);
                                lb.Location = new Point(lb.Location.X * 4, lb.Location.Y * 4);
                            }
                            // Saved at scale 6, shown at scale 16. A 9 point font becomes about 24
                            // points, and width 30 gives 80.01, stored as 80.
                            if (lb.ZoomIndex == 4)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 2.667F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 2.667), (int)(lb.Height * 2.667));
                                lb.Location = new Point((int)(lb.Location.X * 2.667), (int)(lb.Location.Y * 2.667));
                            }
                            // Saved at scale 8, shown at scale 16, which doubles everything.
                            // Location (19, 11) becomes (38, 22).
                            if (lb.ZoomIndex == 5)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 2, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width * 2, lb.Height * 2);
                                lb.Location = new Point(lb.Location.X * 2, lb.Location.Y * 2);
                            }
                            // Saved at scale 12, shown at scale 16. A 15 point font becomes about
                            // 20 points, and width 45 gives 60.03, stored as 60.
                            if (lb.ZoomIndex == 6)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size * 1.334F, lb.Font.Style);
                                lb.Size = new System.Drawing.Size((int)(lb.Width * 1.334), (int)(lb.Height * 1.334));
                                lb.Location = new Point((int)(lb.Location.X * 1.334), (int)(lb.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 16. The values stay as restored.
                            if (lb.ZoomIndex == 7)
                            {
                                lb.Font = new Font(lb.Font.FontFamily, lb.Font.Size, lb.Font.Style);
                                lb.Size = new System.Drawing.Size(lb.Width, lb.Height);
                                lb.Location = new Point(lb.Location.X, lb.Location.Y);
                            }
                        }

                        // No BringToFront here, so this item stays behind the items added before
                        // it until a later text label is brought over it.
                        mainpanel.Controls.Add(lb);
                        // Handlers come after the zoom blocks, so the rescale fires no
                        // control_resize for this item.
                        lb.MouseClick += new MouseEventHandler(control_MouseClick);
                        lb.DoubleClick += new EventHandler(control_Doubleclick);
                        lb.MouseUp += new MouseEventHandler(control_mouseup);
                        lb.MouseMove += new MouseEventHandler(control_MouseMove);
                        lb.Resize += new EventHandler(control_resize);
                        // Here WireControl runs after the handlers are attached; for the text
                        // label it runs before them.
                        pb.WireControl(lb);
                    }
                    // Shape entry. A shape has no font, so its zoom blocks scale only Size and
                    // Location.
                    if (control.name == "shapes")
                    {
                        // Each shape entry yields a new Shape. No shape from the cleared canvas is
                        // reused.
                        Shape label = new Shape();
                        // Type is restored as saved, and no zoom block below reads it, so every
                        // shape type scales the same way.
                        label.Type = control.Type;
                        label.SurroundColor = control.SurroundColor;
                        label.CenterColor = control.CenterColor;
                        // UseGradient, CenterColor and SurroundColor come from the same snapshot
                        // fields that the text label reads for its gradient.
                        label.UseGradient = control.UseGradient;
                        label.Height = control.Height;
                        label.Width = control.Width;
                        // BackColor and Backcolor are two separate properties, fed from the two
                        // separate snapshot fields BackColor and backcolor.
                        label.BackColor = control.BackColor;
                        label.Forecolor = (control.forecolor);
                        label.Backcolor = (control.backcolor);
                        // The names cross over as for text labels: solidbrush comes from
                        // solidcolor, and solidcolor from solidcolor1.
                        label.solidbrush = control.solidcolor;
                        label.solidcolor = control.solidcolor1;
                        label.styleyes = control.styletr;
                        label.bcimage = control.bimage;
                        label.backgroundimage = control.backgroundimage;
                        label.style1 = control.style;
                        label.string1 = control.sytylename;
                        label.BorderStyle1 = control.borderstyle;
                        // BorderWidth is not scaled by the zoom blocks, so a 3 pixel border stays
                        // 3 pixels at every level.
                        label.BorderWidth = control.BorderWidth;
                        label.BorderColor = control.BorderColor;
                        label.Opacity = control.opacity;
                        // Shapes read Rotateangle, not the RotationAngle used by text labels or
                        // the rotateangle used by pictures. These are distinct snapshot members,
                        // so mixing them restores the wrong angle.
                        label.RotationAngle = control.Rotateangle;
                        // A hidden shape is still rebuilt, scaled and added, so it keeps its place
                        // in the stacking order.
                        label.Visible = control.visible;
                        // This is the saved position at the saved zoom level. The blocks below
                        // read it back through Location and rescale it.
                        label.Location = control.location;

                        label.Locked = control.Locked;
                        // This is the saved index that the blocks below compare with the index
                        // chosen in the combo box.
                        label.ZoomIndex = control.Zoomingindex;
                        label.TabIndex = control.tabindex;
                        // Startangle and Sweepangle come from strarang and swwepang. Angles do not
                        // depend on zoom and none of the blocks below touch them.
                        label.Startangle = control.strarang;
                        label.Sweepangle = control.swwepang;

                        // Row for selected index 0: 1, 0.5, 0.33, 0.25, 0.167, 0.125, 0.0834,
                        // 0.0625. A 120 × 80 shape saved at index 4 gives 20.04 × 13.36, stored as
                        // 20 × 13.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 0)
                        {

                            // Saved and shown at scale 1. Size and place stay as restored.
                            if (label.ZoomIndex == 0)
                            {
                                label.Size = new System.Drawing.Size(label.Width, label.Height);
                                label.Location = new Point(label.Location.X, label.Location.Y);
                            }
                            // Saved at scale 2, shown at scale 1, which halves everything. A 90 ×
                            // 61 shape at (44, 13) becomes 45 × 30 at (22, 6).
                            if (label.ZoomIndex == 1)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.5), (int)(label.Height * 0.5));
                                label.Location = new Point((int)(label.Location.X * 0.5), (int)(label.Location.Y * 0.5));
                            }
                            // Saved at scale 3, shown at scale 1. Location (150, 45) gives (49.5,
                            // 14.85), stored as (49, 14).
                            if (label.ZoomIndex == 2)
                            {
                                // One third via 0.33: width 120 gives 39.6, stored as 39.
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.33), (int)(label.Height * 0.33));
                                label.Location = new Point((int)(label.Location.X * 0.33), (int)(label.Location.Y * 0.33));
                            }
                            // Saved at scale 4, shown at scale 1, so the factor is one quarter. A
                            // 200 × 100 shape at (80, 40) becomes 50 × 25 at (20, 10).
                            if (label.ZoomIndex == 3)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.25), (int)(label.Height * 0.25));
                                label.Location = new Point((int)(label.Location.X * 0.25), (int)(label.Location.Y * 0.25));
                            }
                            // Saved at scale 6, shown at scale 1. A 180 × 60 shape gives 30.06 ×
                            // 10.02, stored as 30 × 10.
                            if (label.ZoomIndex == 4)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.167), (int)(label.Height * 0.167));
                                label.Location = new Point((int)(label.Location.X * 0.167), (int)(label.Location.Y * 0.167));
                            }
                            // Saved at scale 8, shown at scale 1, so the factor is one eighth. A
                            // 100 × 60 shape gives 12.5 × 7.5, stored as 12 × 7.
                            if (label.ZoomIndex == 5)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.125), (int)(label.Height * 0.125));
                                label.Location = new Point((int)(label.Location.X * 0.125), (int)(label.Location.Y * 0.125));
                            }
                            // Saved at scale 12, shown at scale 1. A 240 × 120 shape gives 20.016
                            // × 10.008, stored as 20 × 10, and any side under 12 becomes 0.
                            if (label.ZoomIndex == 6)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.0834), (int)(label.Height * 0.0834));
                                label.Location = new Point((int)(label.Location.X * 0.0834), (int)(label.Location.Y * 0.0834));
                            }
                            // Saved at scale 16, shown at scale 1, so the factor is one sixteenth.
                            // A 160 × 48 shape at (320, 96) becomes 10 × 3 at (20, 6).
                            if (label.ZoomIndex == 7)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.0625), (int)(label.Height * 0.0625));
                                label.Location = new Point((int)(label.Location.X * 0.0625), (int)(label.Location.Y * 0.0625));
                            }
                        }

                        // Row for selected index 1: 2, 1, 0.667, 0.5, 0.334, 0.25, 0.1667, 0.125.
                        // A 120 × 80 shape saved at index 3 becomes 60 × 40.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 1)
                        {

                            // Saved at scale 1, shown at scale 2, which doubles everything. A 35 ×
                            // 35 shape at (10, 0) becomes 70 × 70 at (20, 0).
                            if (label.ZoomIndex == 0)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 2, label.Height * 2);
                                label.Location = new Point(label.Location.X * 2, label.Location.Y * 2);
                            }
                            // Saved and shown at scale 2. The values do not change.
                            if (label.ZoomIndex == 1)
                            {
                                label.Size = new System.Drawing.Size(label.Width, label.Height);
                                label.Location = new Point(label.Location.X, label.Location.Y);
                            }
                            // Saved at scale 3, shown at scale 2. Location (45, 30) gives (30.015,
                            // 20.01), stored as (30, 20).
                            if (label.ZoomIndex == 2)
                            {
                                // Two thirds via 0.667: width 120 gives 80.04, stored as 80.
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.667), (int)(label.Height * 0.667));
                                label.Location = new Point((int)(label.Location.X * 0.667), (int)(label.Location.Y * 0.667));
                            }
                            // Saved at scale 4, shown at scale 2, which halves everything.
                            // Location (77, 33) gives (38.5, 16.5), stored as (38, 16).
                            if (label.ZoomIndex == 3)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.5), (int)(label.Height * 0.5));
                                label.Location = new Point((int)(label.Location.X * 0.5), (int)(label.Location.Y * 0.5));
                            }
                            // Saved at scale 6, shown at scale 2. A 150 × 90 shape gives 50.1 ×
                            // 30.06, stored as 50 × 30.
                            if (label.ZoomIndex == 4)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.334), (int)(label.Height * 0.334));
                                label.Location = new Point((int)(label.Location.X * 0.334), (int)(label.Location.Y * 0.334));
                            }
                            // Saved at scale 8, shown at scale 2, so the factor is one quarter. A
                            // 110 × 70 shape gives 27.5 × 17.5, stored as 27 × 17.
                            if (label.ZoomIndex == 5)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.25), (int)(label.Height * 0.25));
                                label.Location = new Point((int)(label.Location.X * 0.25), (int)(label.Location.Y * 0.25));
                            }
                            // Saved at scale 12, shown at scale 2. A 120 × 60 shape gives 20.004 ×
                            // 10.002, stored as 20 × 10.
                            if (label.ZoomIndex == 6)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.1667), (int)(label.Height * 0.1667));
                                label.Location = new Point((int)(label.Location.X * 0.1667), (int)(label.Location.Y * 0.1667));
                            }
                            // Saved at scale 16, shown at scale 2, so the factor is one eighth. A
                            // 200 × 100 shape at (48, 24) becomes 25 × 12 at (6, 3).
                            if (label.ZoomIndex == 7)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.125), (int)(label.Height * 0.125));
                                label.Location = new Point((int)(label.Location.X * 0.125), (int)(label.Location.Y * 0.125));
                            }
                        }

                        // Row for selected index 2: 3, 1.5, 1, 0.75, 0.5, 0.375, 0.25, 0.1875. A
                        // 120 × 80 shape saved at index 5 becomes 45 × 30.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 2)
                        {

                            // Saved at scale 1, shown at scale 3, which triples everything. A 30 ×
                            // 20 shape at (5, 7) becomes 90 × 60 at (15, 21).
                            if (label.ZoomIndex == 0)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 3, label.Height * 3);
                                label.Location = new Point(label.Location.X * 3, label.Location.Y * 3);
                            }
                            // Saved at scale 2, shown at scale 3. A 45 × 31 shape gives 67.5 ×
                            // 46.5, stored as 67 × 46.
                            if (label.ZoomIndex == 1)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 1.5), (int)(label.Height * 1.5));
                                label.Location = new Point((int)(label.Location.X * 1.5), (int)(label.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 3. The values do not change.
                            if (label.ZoomIndex == 2)
                            {
                                label.Size = new System.Drawing.Size(label.Width, label.Height);
                                label.Location = new Point(label.Location.X, label.Location.Y);
                            }
                            // Saved at scale 4, shown at scale 3. A 100 × 50 shape gives 75 ×
                            // 37.5, stored as 75 × 37.
                            if (label.ZoomIndex == 3)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.75), (int)(label.Height * 0.75));
                                label.Location = new Point((int)(label.Location.X * 0.75), (int)(label.Location.Y * 0.75));
                            }
                            // Saved at scale 6, shown at scale 3, which halves everything.
                            // Location (23, 41) gives (11.5, 20.5), stored as (11, 20).
                            if (label.ZoomIndex == 4)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.5), (int)(label.Height * 0.5));
                                label.Location = new Point((int)(label.Location.X * 0.5), (int)(label.Location.Y * 0.5));
                            }
                            // Saved at scale 8, shown at scale 3. A 64 × 40 shape becomes 24 × 15.
                            if (label.ZoomIndex == 5)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.375), (int)(label.Height * 0.375));
                                label.Location = new Point((int)(label.Location.X * 0.375), (int)(label.Location.Y * 0.375));
                            }
                            // Saved at scale 12, shown at scale 3, so the factor is one quarter. A
                            // 150 × 90 shape gives 37.5 × 22.5, stored as 37 × 22.
                            if (label.ZoomIndex == 6)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.25), (int)(label.Height * 0.25));
                                label.Location = new Point((int)(label.Location.X * 0.25), (int)(label.Location.Y * 0.25));
                            }
                            // Saved at scale 16, shown at scale 3. Location (80, 32) becomes
                            // exactly (15, 6).
                            if (label.ZoomIndex == 7)
                            {
                                // 0.1875: width 120 gives 22.5, stored as 22.
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.1875), (int)(label.Height * 0.1875));
                                label.Location = new Point((int)(label.Location.X * 0.1875), (int)(label.Location.Y * 0.1875));
                            }
                        }

                        // Row for selected index 3: 4, 2, 1.334, 1, 0.667, 0.5, 0.334, 0.25. A 120
                        // × 80 shape saved at index 2 gives 160.08 × 106.72, stored as 160 × 106.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 3)
                        {

                            // Saved at scale 1, shown at scale 4, which multiplies by four. A 25 ×
                            // 15 shape at (3, 9) becomes 100 × 60 at (12, 36).
                            if (label.ZoomIndex == 0)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 4, label.Height * 4);
                                label.Location = new Point(label.Location.X * 4, label.Location.Y * 4);
                            }
                            // Saved at scale 2, shown at scale 4, which doubles everything. A 60 ×
                            // 45 shape becomes 120 × 90.
                            if (label.ZoomIndex == 1)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 2, label.Height * 2);
                                label.Location = new Point(label.Location.X * 2, label.Location.Y * 2);
                            }
                            // Saved at scale 3, shown at scale 4. Location (60, 15) gives (80.04,
                            // 20.01), stored as (80, 20).
                            if (label.ZoomIndex == 2)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 1.334), (int)(label.Height * 1.334));
                                label.Location = new Point((int)(label.Location.X * 1.334), (int)(label.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 4. The values do not change.
                            if (label.ZoomIndex == 3)
                            {
                                label.Size = new System.Drawing.Size(label.Width, label.Height);
                                label.Location = new Point(label.Location.X, label.Location.Y);
                            }
                            // Saved at scale 6, shown at scale 4. A 90 × 60 shape gives 60.03 ×
                            // 40.02, stored as 60 × 40.
                            if (label.ZoomIndex == 4)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.667), (int)(label.Height * 0.667));
                                label.Location = new Point((int)(label.Location.X * 0.667), (int)(label.Location.Y * 0.667));
                            }
                            // Saved at scale 8, shown at scale 4, which halves everything. A 75 ×
                            // 25 shape gives 37.5 × 12.5, stored as 37 × 12.
                            if (label.ZoomIndex == 5)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.5), (int)(label.Height * 0.5));
                                label.Location = new Point((int)(label.Location.X * 0.5), (int)(label.Location.Y * 0.5));
                            }
                            // Saved at scale 12, shown at scale 4. A 150 × 30 shape gives 50.1 ×
                            // 10.02, stored as 50 × 10.
                            if (label.ZoomIndex == 6)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.334), (int)(label.Height * 0.334));
                                label.Location = new Point((int)(label.Location.X * 0.334), (int)(label.Location.Y * 0.334));
                            }
                            // Saved at scale 16, shown at scale 4, so the factor is one quarter.
                            // Location (130, 70) gives (32.5, 17.5), stored as (32, 17).
                            if (label.ZoomIndex == 7)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.25), (int)(label.Height * 0.25));
                                label.Location = new Point((int)(label.Location.X * 0.25), (int)(label.Location.Y * 0.25));
                            }
                        }

                        // Row for selected index 4: 6, 3, 2, 1.5, 1, 0.75, 0.5, 0.375. A 120 × 80
                        // shape saved at index 0 becomes 720 × 480.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 4)
                        {

                            // Saved at scale 1, shown at scale 6, which multiplies by six.
                            // Location (4, 11) becomes (24, 66).
                            if (label.ZoomIndex == 0)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 6, label.Height * 6);
                                label.Location = new Point(label.Location.X * 6, label.Location.Y * 6);
                            }
                            // Saved at scale 2, shown at scale 6, which triples everything. A 40 ×
                            // 25 shape becomes 120 × 75.
                            if (label.ZoomIndex == 1)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 3, label.Height * 3);
                                label.Location = new Point(label.Location.X * 3, label.Location.Y * 3);
                            }
                            // Saved at scale 3, shown at scale 6, which doubles everything.
                            // Location (33, 17) becomes (66, 34).
                            if (label.ZoomIndex == 2)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 2, label.Height * 2);
                                label.Location = new Point(label.Location.X * 2, label.Location.Y * 2);
                            }
                            // Saved at scale 4, shown at scale 6. Location (13, 21) gives (19.5,
                            // 31.5), stored as (19, 31).
                            if (label.ZoomIndex == 3)
                            {
                                // 1.5 times: width 75 gives 112.5, stored as 112.
                                label.Size = new System.Drawing.Size((int)(label.Width * 1.5), (int)(label.Height * 1.5));
                                label.Location = new Point((int)(label.Location.X * 1.5), (int)(label.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 6. The values do not change.
                            if (label.ZoomIndex == 4)
                            {
                                label.Size = new System.Drawing.Size(label.Width, label.Height);
                                label.Location = new Point(label.Location.X, label.Location.Y);
                            }
                            // Saved at scale 8, shown at scale 6. A 90 × 70 shape gives 67.5 ×
                            // 52.5, stored as 67 × 52.
                            if (label.ZoomIndex == 5)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.75), (int)(label.Height * 0.75));
                                label.Location = new Point((int)(label.Location.X * 0.75), (int)(label.Location.Y * 0.75));
                            }
                            // Saved at scale 12, shown at scale 6, which halves everything. A 101
                            // × 51 shape becomes 50 × 25.
                            if (label.ZoomIndex == 6)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.5), (int)(label.Height * 0.5));
                                label.Location = new Point((int)(label.Location.X * 0.5), (int)(label.Location.Y * 0.5));
                            }
                            // Saved at scale 16, shown at scale 6. A 160 × 96 shape becomes 60 ×
                            // 36.
                            if (label.ZoomIndex == 7)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.375), (int)(label.Height * 0.375));
                                label.Location = new Point((int)(label.Location.X * 0.375), (int)(label.Location.Y * 0.375));
                            }
                        }

                        // Row for selected index 5: 8, 4, 2.667, 2, 1.334, 1, 0.667, 0.5. A 120 ×
                        // 80 shape saved at index 6 gives 80.04 × 53.36, stored as 80 × 53.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 5)
                        {

                            // Saved at scale 1, shown at scale 8, which multiplies by eight. A 15
                            // × 10 shape at (2, 6) becomes 120 × 80 at (16, 48).
                            if (label.ZoomIndex == 0)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 8, label.Height * 8);
                                label.Location = new Point(label.Location.X * 8, label.Location.Y * 8);
                            }
                            // Saved at scale 2, shown at scale 8, which multiplies by four.
                            // Location (21, 8) becomes (84, 32).
                            if (label.ZoomIndex == 1)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 4, label.Height * 4);
                                label.Location = new Point(label.Location.X * 4, label.Location.Y * 4);
                            }
                            // Saved at scale 3, shown at scale 8. A 45 × 30 shape gives 120.015 ×
                            // 80.01, stored as 120 × 80.
                            if (label.ZoomIndex == 2)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 2.667), (int)(label.Height * 2.667));
                                label.Location = new Point((int)(label.Location.X * 2.667), (int)(label.Location.Y * 2.667));
                            }
                            // Saved at scale 4, shown at scale 8, which doubles everything. A 55 ×
                            // 35 shape becomes 110 × 70.
                            if (label.ZoomIndex == 3)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 2, label.Height * 2);
                                label.Location = new Point(label.Location.X * 2, label.Location.Y * 2);
                            }
                            // Saved at scale 6, shown at scale 8. Location (30, 45) gives (40.02,
                            // 60.03), stored as (40, 60).
                            if (label.ZoomIndex == 4)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 1.334), (int)(label.Height * 1.334));
                                label.Location = new Point((int)(label.Location.X * 1.334), (int)(label.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 8. The values do not change.
                            if (label.ZoomIndex == 5)
                            {
                                label.Size = new System.Drawing.Size(label.Width, label.Height);
                                label.Location = new Point(label.Location.X, label.Location.Y);
                            }
                            // Saved at scale 12, shown at scale 8. Location (60, 21) gives (40.02,
                            // 14.007), stored as (40, 14).
                            if (label.ZoomIndex == 6)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.667), (int)(label.Height * 0.667));
                                label.Location = new Point((int)(label.Location.X * 0.667), (int)(label.Location.Y * 0.667));
                            }
                            // Saved at scale 16, shown at scale 8, which halves everything. An 85
                            // × 41 shape gives 42.5 × 20.5, stored as 42 × 20.
                            if (label.ZoomIndex == 7)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.5), (int)(label.Height * 0.5));
                                label.Location = new Point((int)(label.Location.X * 0.5), (int)(label.Location.Y * 0.5));
                            }
                        }

                        // Row for selected index 6: 12, 6, 4, 3, 2, 1.5, 1, 0.75. A 120 × 80 shape
                        // saved at index 7 becomes 90 × 60.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 6)
                        {

                            // Saved at scale 1, shown at scale 12, which multiplies by twelve. A
                            // 10 × 5 shape at (1, 2) becomes 120 × 60 at (12, 24).
                            if (label.ZoomIndex == 0)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 12, label.Height * 12);
                                label.Location = new Point(label.Location.X * 12, label.Location.Y * 12);
                            }
                            // Saved at scale 2, shown at scale 12, which multiplies by six. A 20 ×
                            // 14 shape becomes 120 × 84.
                            if (label.ZoomIndex == 1)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 6, label.Height * 6);
                                label.Location = new Point(label.Location.X * 6, label.Location.Y * 6);
                            }
                            // Saved at scale 3, shown at scale 12, which multiplies by four.
                            // Location (9, 13) becomes (36, 52).
                            if (label.ZoomIndex == 2)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 4, label.Height * 4);
                                label.Location = new Point(label.Location.X * 4, label.Location.Y * 4);
                            }
                            // Saved at scale 4, shown at scale 12, which triples everything. A 40
                            // × 30 shape becomes 120 × 90.
                            if (label.ZoomIndex == 3)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 3, label.Height * 3);
                                label.Location = new Point(label.Location.X * 3, label.Location.Y * 3);
                            }
                            // Saved at scale 6, shown at scale 12, which doubles everything.
                            // Location (25, 18) becomes (50, 36).
                            if (label.ZoomIndex == 4)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 2, label.Height * 2);
                                label.Location = new Point(label.Location.X * 2, label.Location.Y * 2);
                            }
                            // Saved at scale 8, shown at scale 12. An 80 × 55 shape gives 120 ×
                            // 82.5, stored as 120 × 82.
                            if (label.ZoomIndex == 5)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 1.5), (int)(label.Height * 1.5));
                                label.Location = new Point((int)(label.Location.X * 1.5), (int)(label.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 12. The values do not change.
                            if (label.ZoomIndex == 6)
                            {
                                label.Size = new System.Drawing.Size(label.Width, label.Height);
                                label.Location = new Point(label.Location.X, label.Location.Y);
                            }
                            // Saved at scale 16, shown at scale 12. Location (50, 30) gives (37.5,
                            // 22.5), stored as (37, 22).
                            if (label.ZoomIndex == 7)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 0.75), (int)(label.Height * 0.75));
                                label.Location = new Point((int)(label.Location.X * 0.75), (int)(label.Location.Y * 0.75));
                            }
                        }

                        // Row for selected index 7: 16, 8, 5.334, 4, 2.667, 2, 1.334, 1. A 120 ×
                        // 80 shape saved at index 4 gives 320.04 × 213.36, stored as 320 × 213.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 7)
                        {

                            // Saved at scale 1, shown at scale 16, the largest factor. A 12 × 8
                            // shape at (3, 1) becomes 192 × 128 at (48, 16).
                            if (label.ZoomIndex == 0)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 16, label.Height * 16);
                                label.Location = new Point(label.Location.X * 16, label.Location.Y * 16);
                            }
                            // Saved at scale 2, shown at scale 16, which multiplies by eight. A 25
                            // × 10 shape becomes 200 × 80.
                            if (label.ZoomIndex == 1)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 8, label.Height * 8);
                                label.Location = new Point(label.Location.X * 8, label.Location.Y * 8);
                            }
                            // Saved at scale 3, shown at scale 16. A 30 × 15 shape gives 160.02 ×
                            // 80.01, stored as 160 × 80.
                            if (label.ZoomIndex == 2)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 5.334), (int)(label.Height * 5.334));
                                label.Location = new Point((int)(label.Location.X * 5.334), (int)(label.Location.Y * 5.334));
                            }
                            // Saved at scale 4, shown at scale 16, which multiplies by four.
                            // Location (17, 29) becomes (68, 116).
                            if (label.ZoomIndex == 3)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 4, label.Height * 4);
                                label.Location = new Point(label.Location.X * 4, label.Location.Y * 4);
                            }
                            // Saved at scale 6, shown at scale 16. Location (30, 60) gives (80.01,
                            // 160.02), stored as (80, 160).
                            if (label.ZoomIndex == 4)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 2.667), (int)(label.Height * 2.667));
                                label.Location = new Point((int)(label.Location.X * 2.667), (int)(label.Location.Y * 2.667));
                            }
                            // Saved at scale 8, shown at scale 16, which doubles everything. A 64
                            // × 33 shape becomes 128 × 66.
                            if (label.ZoomIndex == 5)
                            {
                                label.Size = new System.Drawing.Size(label.Width * 2, label.Height * 2);
                                label.Location = new Point(label.Location.X * 2, label.Location.Y * 2);
                            }
                            // Saved at scale 12, shown at scale 16. A 90 × 45 shape gives 120.06 ×
                            // 60.03, stored as 120 × 60.
                            if (label.ZoomIndex == 6)
                            {
                                label.Size = new System.Drawing.Size((int)(label.Width * 1.334), (int)(label.Height * 1.334));
                                label.Location = new Point((int)(label.Location.X * 1.334), (int)(label.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 16. The values do not change.
                            if (label.ZoomIndex == 7)
                            {
                                label.Size = new System.Drawing.Size(label.Width, label.Height);
                                label.Location = new Point(label.Location.X, label.Location.Y);
                            }
                        }

                        // The shape is added with its final size; handlers follow, so the rescale
                        // fires no control_resize.
                        mainpanel.Controls.Add(label);
                        // These are the same five handlers the text label gets, each attached once
                        // to this new shape.
                        label.MouseUp += new MouseEventHandler(control_mouseup);
                        label.DoubleClick += new EventHandler(control_Doubleclick);
                        label.MouseClick += new MouseEventHandler(control_MouseClick);
                        label.MouseMove += new MouseEventHandler(control_MouseMove);
                        label.Resize += new EventHandler(control_resize);
                        // WireControl comes last for shapes, after the handlers.
                        pb.WireControl(label);
                    }
                    // Picture entry. Only Size and Location follow the zoom; the image itself is
                    // handed over unchanged.
                    if (control.name == "pictureboxname")
                    {
                        // A new picturebox1 is built for each entry, and its image and adjustment
                        // members come from the snapshot fields below.
                        picturebox1 picture = new picturebox1();
                        picture.backgroundImage = control.backgroundimage;
                        picture.BackgroundImageLayout = (control.backimagelayout);
                        picture.BackColor = (control.BackColor);
                        picture.Width = control.Width;
                        picture.Height = control.Height;
                        // controlName takes the entry's name, which is always "pictureboxname"
                        // inside this branch.
                        picture.controlName = control.name;
                        picture.Image = (control.image);
                        // grayscale, invert and sephia are three separate values, each taken from
                        // its own snapshot field.
                        picture.grayscale = control.grayscale;
                        picture.invert = control.invert;
                        picture.sephia = control.sephia;
                        // The image adjustments and BorderWidth are restored as saved and are not
                        // scaled by zoom.
                        picture.brightness = control.brightness;
                        picture.contrast = control.contrast;
                        // Pictures read rotateangle, a different snapshot member from the
                        // RotationAngle of text labels and the Rotateangle of shapes.
                        picture.RotationAngle = control.rotateangle;
                        picture.hue = control.hue;
                        picture.saturation = control.saturation;
                        picture.Framing = control.Framing;
                        picture.BorderStyle1 = control.borderstyle;
                        picture.BorderWidth = control.BorderWidth;
                        picture.BorderColor = control.BorderColor;
                        picture.Visible = control.visible;
                        picture.Locked = control.Locked;

                        // The picture's saved index goes into ZoomIndex, which the blocks below
                        // compare with the chosen index.
                        picture.ZoomIndex = control.Zoomingindex;
                        picture.Location = control.location;
                        picture.TabIndex = control.tabindex;

                        // Row for selected index 0: 1, 0.5, 0.33, 0.25, 0.167, 0.125, 0.0834,
                        // 0.0625. A 256 × 192 picture saved at index 7 becomes 16 × 12.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 0)
                        {

                            // Saved and shown at scale 1. Size and place stay as restored.
                            if (picture.ZoomIndex == 0)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width, picture.Height);
                                picture.Location = new Point(picture.Location.X, picture.Location.Y);
                            }
                            // Saved at scale 2, shown at scale 1, which halves everything. A 321 ×
                            // 241 picture gives 160.5 × 120.5, stored as 160 × 120.
                            if (picture.ZoomIndex == 1)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.5), (int)(picture.Height * 0.5));
                                picture.Location = new Point((int)(picture.Location.X * 0.5), (int)(picture.Location.Y * 0.5));
                            }
                            // Saved at scale 3, shown at scale 1. A 300 × 200 picture becomes 99 ×
                            // 66.
                            if (picture.ZoomIndex == 2)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.33), (int)(picture.Height * 0.33));
                                picture.Location = new Point((int)(picture.Location.X * 0.33), (int)(picture.Location.Y * 0.33));
                            }
                            // Saved at scale 4, shown at scale 1, so the factor is one quarter.
                            // Location (90, 30) gives (22.5, 7.5), stored as (22, 7).
                            if (picture.ZoomIndex == 3)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.25), (int)(picture.Height * 0.25));
                                picture.Location = new Point((int)(picture.Location.X * 0.25), (int)(picture.Location.Y * 0.25));
                            }
                            // Saved at scale 6, shown at scale 1. A 600 × 300 picture gives 100.2
                            // × 50.1, stored as 100 × 50.
                            if (picture.ZoomIndex == 4)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.167), (int)(picture.Height * 0.167));
                                picture.Location = new Point((int)(picture.Location.X * 0.167), (int)(picture.Location.Y * 0.167));
                            }
                            // Saved at scale 8, shown at scale 1, so the factor is one eighth. A
                            // 400 × 300 picture gives 50 × 37.5, stored as 50 × 37.
                            if (picture.ZoomIndex == 5)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.125), (int)(picture.Height * 0.125));
                                picture.Location = new Point((int)(picture.Location.X * 0.125), (int)(picture.Location.Y * 0.125));
                            }
                            // Saved at scale 12, shown at scale 1. A 720 × 480 picture gives
                            // 60.048 × 40.032, stored as 60 × 40.
                            if (picture.ZoomIndex == 6)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.0834), (int)(picture.Height * 0.0834));
                                picture.Location = new Point((int)(picture.Location.X * 0.0834), (int)(picture.Location.Y * 0.0834));
                            }
                            // Saved at scale 16, shown at scale 1, so the factor is one sixteenth.
                            // Location (40, 24) gives (2.5, 1.5), stored as (2, 1).
                            if (picture.ZoomIndex == 7)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.0625), (int)(picture.Height * 0.0625));
                                picture.Location = new Point((int)(picture.Location.X * 0.0625), (int)(picture.Location.Y * 0.0625));
                            }
                        }

                        // Row for selected index 1: 2, 1, 0.667, 0.5, 0.334, 0.25, 0.1667, 0.125.
                        // A 256 × 192 picture saved at index 4 gives 85.5 × 64.1, stored as 85 ×
                        // 64.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 1)
                        {

                            // Saved at scale 1, shown at scale 2, which doubles everything. A 64 ×
                            // 48 picture at (8, 5) becomes 128 × 96 at (16, 10).
                            if (picture.ZoomIndex == 0)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 2, picture.Height * 2);
                                picture.Location = new Point(picture.Location.X * 2, picture.Location.Y * 2);
                            }
                            // Saved and shown at scale 2. The values do not change.
                            if (picture.ZoomIndex == 1)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width, picture.Height);
                                picture.Location = new Point(picture.Location.X, picture.Location.Y);
                            }
                            // Saved at scale 3, shown at scale 2. A 192 × 144 picture gives
                            // 128.064 × 96.048, stored as 128 × 96.
                            if (picture.ZoomIndex == 2)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.667), (int)(picture.Height * 0.667));
                                picture.Location = new Point((int)(picture.Location.X * 0.667), (int)(picture.Location.Y * 0.667));
                            }
                            // Saved at scale 4, shown at scale 2, which halves everything. A 255 ×
                            // 191 picture gives 127.5 × 95.5, stored as 127 × 95.
                            if (picture.ZoomIndex == 3)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.5), (int)(picture.Height * 0.5));
                                picture.Location = new Point((int)(picture.Location.X * 0.5), (int)(picture.Location.Y * 0.5));
                            }
                            // Saved at scale 6, shown at scale 2. Location (120, 60) gives (40.08,
                            // 20.04), stored as (40, 20).
                            if (picture.ZoomIndex == 4)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.334), (int)(picture.Height * 0.334));
                                picture.Location = new Point((int)(picture.Location.X * 0.334), (int)(picture.Location.Y * 0.334));
                            }
                            // Saved at scale 8, shown at scale 2, so the factor is one quarter. A
                            // 200 × 150 picture gives 50 × 37.5, stored as 50 × 37.
                            if (picture.ZoomIndex == 5)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.25), (int)(picture.Height * 0.25));
                                picture.Location = new Point((int)(picture.Location.X * 0.25), (int)(picture.Location.Y * 0.25));
                            }
                            // Saved at scale 12, shown at scale 2. A 360 × 240 picture gives
                            // 60.012 × 40.008, stored as 60 × 40.
                            if (picture.ZoomIndex == 6)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.1667), (int)(picture.Height * 0.1667));
                                picture.Location = new Point((int)(picture.Location.X * 0.1667), (int)(picture.Location.Y * 0.1667));
                            }
                            // Saved at scale 16, shown at scale 2, so the factor is one eighth.
                            // Location (100, 60) gives (12.5, 7.5), stored as (12, 7).
                            if (picture.ZoomIndex == 7)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.125), (int)(picture.Height * 0.125));
                                picture.Location = new Point((int)(picture.Location.X * 0.125), (int)(picture.Location.Y * 0.125));
                            }
                        }

                        // Row for selected index 2: 3, 1.5, 1, 0.75, 0.5, 0.375, 0.25, 0.1875. A
                        // 256 × 192 picture saved at index 3 becomes 192 × 144.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 2)
                        {

                            // Saved at scale 1, shown at scale 3, which triples everything. A 40 ×
                            // 30 picture at (6, 2) becomes 120 × 90 at (18, 6).
                            if (picture.ZoomIndex == 0)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 3, picture.Height * 3);
                                picture.Location = new Point(picture.Location.X * 3, picture.Location.Y * 3);
                            }
                            // Saved at scale 2, shown at scale 3. An 85 × 63 picture gives 127.5 ×
                            // 94.5, stored as 127 × 94.
                            if (picture.ZoomIndex == 1)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 1.5), (int)(picture.Height * 1.5));
                                picture.Location = new Point((int)(picture.Location.X * 1.5), (int)(picture.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 3. The values do not change.
                            if (picture.ZoomIndex == 2)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width, picture.Height);
                                picture.Location = new Point(picture.Location.X, picture.Location.Y);
                            }
                            // Saved at scale 4, shown at scale 3. Location (50, 18) gives (37.5,
                            // 13.5), stored as (37, 13).
                            if (picture.ZoomIndex == 3)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.75), (int)(picture.Height * 0.75));
                                picture.Location = new Point((int)(picture.Location.X * 0.75), (int)(picture.Location.Y * 0.75));
                            }
                            // Saved at scale 6, shown at scale 3, which halves everything.
                            // Location (41, 29) gives (20.5, 14.5), stored as (20, 14).
                            if (picture.ZoomIndex == 4)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.5), (int)(picture.Height * 0.5));
                                picture.Location = new Point((int)(picture.Location.X * 0.5), (int)(picture.Location.Y * 0.5));
                            }
                            // Saved at scale 8, shown at scale 3. A 256 × 192 picture becomes
                            // exactly 96 × 72.
                            if (picture.ZoomIndex == 5)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.375), (int)(picture.Height * 0.375));
                                picture.Location = new Point((int)(picture.Location.X * 0.375), (int)(picture.Location.Y * 0.375));
                            }
                            // Saved at scale 12, shown at scale 3, so the factor is one quarter. A
                            // 250 × 150 picture gives 62.5 × 37.5, stored as 62 × 37.
                            if (picture.ZoomIndex == 6)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.25), (int)(picture.Height * 0.25));
                                picture.Location = new Point((int)(picture.Location.X * 0.25), (int)(picture.Location.Y * 0.25));
                            }
                            // Saved at scale 16, shown at scale 3. A 256 × 192 picture becomes
                            // exactly 48 × 36.
                            if (picture.ZoomIndex == 7)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.1875), (int)(picture.Height * 0.1875));
                                picture.Location = new Point((int)(picture.Location.X * 0.1875), (int)(picture.Location.Y * 0.1875));
                            }
                        }

                        // Row for selected index 3: 4, 2, 1.334, 1, 0.667, 0.5, 0.334, 0.25. A 256
                        // × 192 picture saved at index 6 gives 85.5 × 64.1, stored as 85 × 64.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 3)
                        {

                            // Saved at scale 1, shown at scale 4, which multiplies by four. A 50 ×
                            // 40 picture at (9, 4) becomes 200 × 160 at (36, 16).
                            if (picture.ZoomIndex == 0)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 4, picture.Height * 4);
                                picture.Location = new Point(picture.Location.X * 4, picture.Location.Y * 4);
                            }
                            // Saved at scale 2, shown at scale 4, which doubles everything. A 128
                            // × 96 picture becomes 256 × 192.
                            if (picture.ZoomIndex == 1)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 2, picture.Height * 2);
                                picture.Location = new Point(picture.Location.X * 2, picture.Location.Y * 2);
                            }
                            // Saved at scale 3, shown at scale 4. A 150 × 90 picture gives 200.1 ×
                            // 120.06, stored as 200 × 120.
                            if (picture.ZoomIndex == 2)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 1.334), (int)(picture.Height * 1.334));
                                picture.Location = new Point((int)(picture.Location.X * 1.334), (int)(picture.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 4. The values do not change.
                            if (picture.ZoomIndex == 3)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width, picture.Height);
                                picture.Location = new Point(picture.Location.X, picture.Location.Y);
                            }
                            // Saved at scale 6, shown at scale 4. A 300 × 150 picture gives 200.1
                            // × 100.05, stored as 200 × 100.
                            if (picture.ZoomIndex == 4)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.667), (int)(picture.Height * 0.667));
                                picture.Location = new Point((int)(picture.Location.X * 0.667), (int)(picture.Location.Y * 0.667));
                            }
                            // Saved at scale 8, shown at scale 4, which halves everything. A 257 ×
                            // 193 picture gives 128.5 × 96.5, stored as 128 × 96.
                            if (picture.ZoomIndex == 5)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.5), (int)(picture.Height * 0.5));
                                picture.Location = new Point((int)(picture.Location.X * 0.5), (int)(picture.Location.Y * 0.5));
                            }
                            // Saved at scale 12, shown at scale 4. Location (90, 45) gives (30.06,
                            // 15.03), stored as (30, 15).
                            if (picture.ZoomIndex == 6)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.334), (int)(picture.Height * 0.334));
                                picture.Location = new Point((int)(picture.Location.X * 0.334), (int)(picture.Location.Y * 0.334));
                            }
                            // Saved at scale 16, shown at scale 4, so the factor is one quarter. A
                            // 512 × 384 picture becomes 128 × 96.
                            if (picture.ZoomIndex == 7)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.25), (int)(picture.Height * 0.25));
                                picture.Location = new Point((int)(picture.Location.X * 0.25), (int)(picture.Location.Y * 0.25));
                            }
                        }

                        // Row for selected index 4: 6, 3, 2, 1.5, 1, 0.75, 0.5, 0.375. A 256 × 192
                        // picture saved at index 5 becomes 192 × 144.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 4)
                        {

                            // Saved at scale 1, shown at scale 6, which multiplies by six. A 32 ×
                            // 24 picture becomes 192 × 144.
                            if (picture.ZoomIndex == 0)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 6, picture.Height * 6);
                                picture.Location = new Point(picture.Location.X * 6, picture.Location.Y * 6);
                            }
                            // Saved at scale 2, shown at scale 6, which triples everything.
                            // Location (15, 10) becomes (45, 30).
                            if (picture.ZoomIndex == 1)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 3, picture.Height * 3);
                                picture.Location = new Point(picture.Location.X * 3, picture.Location.Y * 3);
                            }
                            // Saved at scale 3, shown at scale 6, which doubles everything. A 96 ×
                            // 72 picture becomes 192 × 144.
                            if (picture.ZoomIndex == 2)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 2, picture.Height * 2);
                                picture.Location = new Point(picture.Location.X * 2, picture.Location.Y * 2);
                            }
                            // Saved at scale 4, shown at scale 6. An 85 × 65 picture gives 127.5 ×
                            // 97.5, stored as 127 × 97.
                            if (picture.ZoomIndex == 3)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 1.5), (int)(picture.Height * 1.5));
                                picture.Location = new Point((int)(picture.Location.X * 1.5), (int)(picture.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 6. The values do not change.
                            if (picture.ZoomIndex == 4)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width, picture.Height);
                                picture.Location = new Point(picture.Location.X, picture.Location.Y);
                            }
                            // Saved at scale 8, shown at scale 6. Location (30, 14) gives (22.5,
                            // 10.5), stored as (22, 10).
                            if (picture.ZoomIndex == 5)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.75), (int)(picture.Height * 0.75));
                                picture.Location = new Point((int)(picture.Location.X * 0.75), (int)(picture.Location.Y * 0.75));
                            }
                            // Saved at scale 12, shown at scale 6, which halves everything. A 385
                            // × 289 picture gives 192.5 × 144.5, stored as 192 × 144.
                            if (picture.ZoomIndex == 6)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.5), (int)(picture.Height * 0.5));
                                picture.Location = new Point((int)(picture.Location.X * 0.5), (int)(picture.Location.Y * 0.5));
                            }
                            // Saved at scale 16, shown at scale 6. A 512 × 384 picture becomes
                            // exactly 192 × 144.
                            if (picture.ZoomIndex == 7)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.375), (int)(picture.Height * 0.375));
                                picture.Location = new Point((int)(picture.Location.X * 0.375), (int)(picture.Location.Y * 0.375));
                            }
                        }

                        // Row for selected index 5: 8, 4, 2.667, 2, 1.334, 1, 0.667, 0.5. A 96 ×
                        // 48 picture saved at index 2 gives 256.03 × 128.02, stored as 256 × 128.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 5)
                        {

                            // Saved at scale 1, shown at scale 8, which multiplies by eight. A 24
                            // × 16 picture at (2, 3) becomes 192 × 128 at (16, 24).
                            if (picture.ZoomIndex == 0)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 8, picture.Height * 8);
                                picture.Location = new Point(picture.Location.X * 8, picture.Location.Y * 8);
                            }
                            // Saved at scale 2, shown at scale 8, which multiplies by four. A 48 ×
                            // 36 picture becomes 192 × 144.
                            if (picture.ZoomIndex == 1)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 4, picture.Height * 4);
                                picture.Location = new Point(picture.Location.X * 4, picture.Location.Y * 4);
                            }
                            // Saved at scale 3, shown at scale 8. Location (15, 6) gives (40.005,
                            // 16.002), stored as (40, 16).
                            if (picture.ZoomIndex == 2)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 2.667), (int)(picture.Height * 2.667));
                                picture.Location = new Point((int)(picture.Location.X * 2.667), (int)(picture.Location.Y * 2.667));
                            }
                            // Saved at scale 4, shown at scale 8, which doubles everything.
                            // Location (33, 21) becomes (66, 42).
                            if (picture.ZoomIndex == 3)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 2, picture.Height * 2);
                                picture.Location = new Point(picture.Location.X * 2, picture.Location.Y * 2);
                            }
                            // Saved at scale 6, shown at scale 8. A 144 × 108 picture gives
                            // 192.096 × 144.072, stored as 192 × 144.
                            if (picture.ZoomIndex == 4)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 1.334), (int)(picture.Height * 1.334));
                                picture.Location = new Point((int)(picture.Location.X * 1.334), (int)(picture.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 8. The values do not change.
                            if (picture.ZoomIndex == 5)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width, picture.Height);
                                picture.Location = new Point(picture.Location.X, picture.Location.Y);
                            }
                            // Saved at scale 12, shown at scale 8. A 288 × 216 picture gives
                            // 192.096 × 144.072, stored as 192 × 144.
                            if (picture.ZoomIndex == 6)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.667), (int)(picture.Height * 0.667));
                                picture.Location = new Point((int)(picture.Location.X * 0.667), (int)(picture.Location.Y * 0.667));
                            }
                            // Saved at scale 16, shown at scale 8, which halves everything. A 385
                            // × 287 picture gives 192.5 × 143.5, stored as 192 × 143.
                            if (picture.ZoomIndex == 7)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.5), (int)(picture.Height * 0.5));
                                picture.Location = new Point((int)(picture.Location.X * 0.5), (int)(picture.Location.Y * 0.5));
                            }
                        }

                        // Row for selected index 6: 12, 6, 4, 3, 2, 1.5, 1, 0.75. A 96 × 48
                        // picture saved at index 2 becomes 384 × 192.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 6)
                        {

                            // Saved at scale 1, shown at scale 12, which multiplies by twelve. A
                            // 16 × 12 picture at (1, 1) becomes 192 × 144 at (12, 12).
                            if (picture.ZoomIndex == 0)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 12, picture.Height * 12);
                                picture.Location = new Point(picture.Location.X * 12, picture.Location.Y * 12);
                            }
                            // Saved at scale 2, shown at scale 12, which multiplies by six. A 32 ×
                            // 24 picture becomes 192 × 144.
                            if (picture.ZoomIndex == 1)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 6, picture.Height * 6);
                                picture.Location = new Point(picture.Location.X * 6, picture.Location.Y * 6);
                            }
                            // Saved at scale 3, shown at scale 12, which multiplies by four.
                            // Location (7, 5) becomes (28, 20).
                            if (picture.ZoomIndex == 2)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 4, picture.Height * 4);
                                picture.Location = new Point(picture.Location.X * 4, picture.Location.Y * 4);
                            }
                            // Saved at scale 4, shown at scale 12, which triples everything. A 64
                            // × 48 picture becomes 192 × 144.
                            if (picture.ZoomIndex == 3)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 3, picture.Height * 3);
                                picture.Location = new Point(picture.Location.X * 3, picture.Location.Y * 3);
                            }
                            // Saved at scale 6, shown at scale 12, which doubles everything.
                            // Location (45, 37) becomes (90, 74).
                            if (picture.ZoomIndex == 4)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 2, picture.Height * 2);
                                picture.Location = new Point(picture.Location.X * 2, picture.Location.Y * 2);
                            }
                            // Saved at scale 8, shown at scale 12. A 127 × 95 picture gives 190.5
                            // × 142.5, stored as 190 × 142.
                            if (picture.ZoomIndex == 5)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 1.5), (int)(picture.Height * 1.5));
                                picture.Location = new Point((int)(picture.Location.X * 1.5), (int)(picture.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 12. The values do not change.
                            if (picture.ZoomIndex == 6)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width, picture.Height);
                                picture.Location = new Point(picture.Location.X, picture.Location.Y);
                            }
                            // Saved at scale 16, shown at scale 12. A 255 × 193 picture gives
                            // 191.25 × 144.75, stored as 191 × 144.
                            if (picture.ZoomIndex == 7)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 0.75), (int)(picture.Height * 0.75));
                                picture.Location = new Point((int)(picture.Location.X * 0.75), (int)(picture.Location.Y * 0.75));
                            }
                        }

                        // Row for selected index 7: 16, 8, 5.334, 4, 2.667, 2, 1.334, 1. A 96 × 48
                        // picture saved at index 6 gives 128.06 × 64.03, stored as 128 × 64.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 7)
                        {

                            // Saved at scale 1, shown at scale 16, which multiplies by sixteen. A
                            // 12 × 9 picture at (2, 4) becomes 192 × 144 at (32, 64).
                            if (picture.ZoomIndex == 0)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 16, picture.Height * 16);
                                picture.Location = new Point(picture.Location.X * 16, picture.Location.Y * 16);
                            }
                            // Saved at scale 2, shown at scale 16, which multiplies by eight. A 24
                            // × 18 picture becomes 192 × 144.
                            if (picture.ZoomIndex == 1)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 8, picture.Height * 8);
                                picture.Location = new Point(picture.Location.X * 8, picture.Location.Y * 8);
                            }
                            // Saved at scale 3, shown at scale 16. A 36 × 27 picture gives 192.024
                            // × 144.018, stored as 192 × 144.
                            if (picture.ZoomIndex == 2)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 5.334), (int)(picture.Height * 5.334));
                                picture.Location = new Point((int)(picture.Location.X * 5.334), (int)(picture.Location.Y * 5.334));
                            }
                            // Saved at scale 4, shown at scale 16, which multiplies by four.
                            // Location (11, 7) becomes (44, 28).
                            if (picture.ZoomIndex == 3)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 4, picture.Height * 4);
                                picture.Location = new Point(picture.Location.X * 4, picture.Location.Y * 4);
                            }
                            // Saved at scale 6, shown at scale 16. A 72 × 54 picture gives 192.024
                            // × 144.018, stored as 192 × 144.
                            if (picture.ZoomIndex == 4)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 2.667), (int)(picture.Height * 2.667));
                                picture.Location = new Point((int)(picture.Location.X * 2.667), (int)(picture.Location.Y * 2.667));
                            }
                            // Saved at scale 8, shown at scale 16, which doubles everything. A 96
                            // × 72 picture becomes 192 × 144.
                            if (picture.ZoomIndex == 5)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width * 2, picture.Height * 2);
                                picture.Location = new Point(picture.Location.X * 2, picture.Location.Y * 2);
                            }
                            // Saved at scale 12, shown at scale 16. Location (15, 45) gives
                            // (20.01, 60.03), stored as (20, 60).
                            if (picture.ZoomIndex == 6)
                            {
                                picture.Size = new System.Drawing.Size((int)(picture.Width * 1.334), (int)(picture.Height * 1.334));
                                picture.Location = new Point((int)(picture.Location.X * 1.334), (int)(picture.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 16. The values do not change.
                            if (picture.ZoomIndex == 7)
                            {
                                picture.Size = new System.Drawing.Size(picture.Width, picture.Height);
                                picture.Location = new Point(picture.Location.X, picture.Location.Y);
                            }
                        }

                        // The picture is added with its final size; handlers follow, so the
                        // rescale fires no control_resize.
                        mainpanel.Controls.Add(picture);
                        picture.MouseUp += new MouseEventHandler(control_mouseup);
                        picture.DoubleClick += new EventHandler(control_Doubleclick);
                        picture.MouseClick += new MouseEventHandler(control_MouseClick);
                        picture.MouseMove += new MouseEventHandler(control_MouseMove);
                        picture.Resize += new EventHandler(control_resize);
                        // For pictures WireControl runs last, after all five handlers are
                        // attached.
                        pb.WireControl(picture);
                    }
                    // Line entry. The zoom blocks scale only the line's box and position.
                    if (control.name == "linecontrol")
                    {
                        // A new linecontrol is built for each entry, and its Controlname takes the
                        // entry name "linecontrol".
                        linecontrol line = new linecontrol();
                        line.Color = control.linecolor;
                        line.Controlname = control.name;
                        line.Width = control.Width;
                        line.Height = control.Height;
                        line.type1 = control.linetype;
                        // linewidth is restored as saved and does not change with zoom, so the
                        // stroke keeps its width while the box grows or shrinks.
                        line.linewidth = control.linew;
                        line.BorderStyle1 = control.borderstyle;
                        // startcap and endcap come from startc and endc, and no zoom block touches
                        // them.
                        line.startcap = control.startc;
                        line.endcap = control.endc;
                        // Lines read their opacity from lopacity, not from the opacity field that
                        // shapes and styled text read.
                        line.Opacity = control.lopacity;
                        // Lines keep their saved index in ZoomIndex1 instead of ZoomIndex, and the
                        // blocks below read that property.
                        line.ZoomIndex1 = control.Zoomingindex;
                        line.Locked = control.Locked;
                        // The blocks below read this position back and scale it together with the
                        // box.
                        line.Location = control.location;
                        line.TabIndex = control.tabindex;

                        // Row for selected index 0: 1, 0.5, 0.33, 0.25, 0.167, 0.125, 0.0834,
                        // 0.0625. A 200 × 3 line saved at index 1 becomes 100 × 1, because 1.5
                        // truncates to 1.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 0)
                        {
                            // Saved and shown at scale 1. The box and place stay as restored.
                            if (line.ZoomIndex1 == 0)
                            {
                                line.Size = new System.Drawing.Size(line.Width, line.Height);
                                line.Location = new Point(line.Location.X, line.Location.Y);
                            }
                            // Saved at scale 2, shown at scale 1, which halves everything. A 300 ×
                            // 5 box at (40, 90) gives 150 × 2.5 at (20, 45), stored as 150 × 2.
                            if (line.ZoomIndex1 == 1)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.5), (int)(line.Height * 0.5));
                                line.Location = new Point((int)(line.Location.X * 0.5), (int)(line.Location.Y * 0.5));
                            }
                            // Saved at scale 3, shown at scale 1. A 240 × 9 box gives 79.2 × 2.97,
                            // stored as 79 × 2.
                            if (line.ZoomIndex1 == 2)
                            {
                                // A thin box can collapse here: height 2 × 0.33 = 0.66 truncates
                                // to 0.
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.33), (int)(line.Height * 0.33));
                                line.Location = new Point((int)(line.Location.X * 0.33), (int)(line.Location.Y * 0.33));
                            }
                            // Saved at scale 4, shown at scale 1, so the factor is one quarter. A
                            // 400 × 6 box gives 100 × 1.5, stored as 100 × 1, and a height under 4
                            // becomes 0.
                            if (line.ZoomIndex1 == 3)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.25), (int)(line.Height * 0.25));
                                line.Location = new Point((int)(line.Location.X * 0.25), (int)(line.Location.Y * 0.25));
                            }
                            // Saved at scale 6, shown at scale 1. A 600 × 12 box gives 100.2 ×
                            // 2.004, stored as 100 × 2.
                            if (line.ZoomIndex1 == 4)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.167), (int)(line.Height * 0.167));
                                line.Location = new Point((int)(line.Location.X * 0.167), (int)(line.Location.Y * 0.167));
                            }
                            // Saved at scale 8, shown at scale 1, so the factor is one eighth. An
                            // 800 × 8 box becomes 100 × 1, and any height under 8 becomes 0.
                            if (line.ZoomIndex1 == 5)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.125), (int)(line.Height * 0.125));
                                line.Location = new Point((int)(line.Location.X * 0.125), (int)(line.Location.Y * 0.125));
                            }
                            // Saved at scale 12, shown at scale 1. A 1200 × 24 box gives 100.08 ×
                            // 2.0016, stored as 100 × 2.
                            if (line.ZoomIndex1 == 6)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.0834), (int)(line.Height * 0.0834));
                                line.Location = new Point((int)(line.Location.X * 0.0834), (int)(line.Location.Y * 0.0834));
                            }
                            // Saved at scale 16, shown at scale 1, so the factor is one sixteenth.
                            // A 1600 × 20 box gives 100 × 1.25, stored as 100 × 1.
                            if (line.ZoomIndex1 == 7)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.0625), (int)(line.Height * 0.0625));
                                line.Location = new Point((int)(line.Location.X * 0.0625), (int)(line.Location.Y * 0.0625));
                            }
                        }

                        // Row for selected index 1: 2, 1, 0.667, 0.5, 0.334, 0.25, 0.1667, 0.125.
                        // A 200 × 3 line saved at index 3 gives 100 × 1.5, stored as 100 × 1.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 1)
                        {

                            // Saved at scale 1, shown at scale 2, which doubles everything. A 150
                            // × 3 box at (10, 40) becomes 300 × 6 at (20, 80).
                            if (line.ZoomIndex1 == 0)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 2, line.Height * 2);
                                line.Location = new Point(line.Location.X * 2, line.Location.Y * 2);
                            }
                            // Saved and shown at scale 2. The values do not change.
                            if (line.ZoomIndex1 == 1)
                            {
                                line.Size = new System.Drawing.Size(line.Width, line.Height);
                                line.Location = new Point(line.Location.X, line.Location.Y);
                            }
                            // Saved at scale 3, shown at scale 2. A 300 × 4 box gives 200.1 ×
                            // 2.668, stored as 200 × 2.
                            if (line.ZoomIndex1 == 2)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.667), (int)(line.Height * 0.667));
                                line.Location = new Point((int)(line.Location.X * 0.667), (int)(line.Location.Y * 0.667));
                            }
                            // Saved at scale 4, shown at scale 2, which halves everything. A 101 ×
                            // 7 box gives 50.5 × 3.5, stored as 50 × 3.
                            if (line.ZoomIndex1 == 3)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.5), (int)(line.Height * 0.5));
                                line.Location = new Point((int)(line.Location.X * 0.5), (int)(line.Location.Y * 0.5));
                            }
                            // Saved at scale 6, shown at scale 2. A 600 × 9 box gives 200.4 ×
                            // 3.006, stored as 200 × 3.
                            if (line.ZoomIndex1 == 4)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.334), (int)(line.Height * 0.334));
                                line.Location = new Point((int)(line.Location.X * 0.334), (int)(line.Location.Y * 0.334));
                            }
                            // Saved at scale 8, shown at scale 2, so the factor is one quarter. A
                            // 410 × 10 box gives 102.5 × 2.5, stored as 102 × 2.
                            if (line.ZoomIndex1 == 5)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.25), (int)(line.Height * 0.25));
                                line.Location = new Point((int)(line.Location.X * 0.25), (int)(line.Location.Y * 0.25));
                            }
                            // Saved at scale 12, shown at scale 2. A 600 × 12 box gives 100.02 ×
                            // 2.0004, stored as 100 × 2.
                            if (line.ZoomIndex1 == 6)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.1667), (int)(line.Height * 0.1667));
                                line.Location = new Point((int)(line.Location.X * 0.1667), (int)(line.Location.Y * 0.1667));
                            }
                            // Saved at scale 16, shown at scale 2, so the factor is one eighth. An
                            // 800 × 7 box gives 100 × 0.875, stored as 100 × 0.
                            if (line.ZoomIndex1 == 7)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.125), (int)(line.Height * 0.125));
                                line.Location = new Point((int)(line.Location.X * 0.125), (int)(line.Location.Y * 0.125));
                            }
                        }

                        // Row for selected index 2: 3, 1.5, 1, 0.75, 0.5, 0.375, 0.25, 0.1875. A
                        // 200 × 3 line saved at index 0 becomes 600 × 9.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 2)
                        {

                            // Saved at scale 1, shown at scale 3, which triples everything.
                            // Location (15, 22) becomes (45, 66).
                            if (line.ZoomIndex1 == 0)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 3, line.Height * 3);
                                line.Location = new Point(line.Location.X * 3, line.Location.Y * 3);
                            }
                            // Saved at scale 2, shown at scale 3. A 201 × 3 box gives 301.5 × 4.5,
                            // stored as 301 × 4.
                            if (line.ZoomIndex1 == 1)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 1.5), (int)(line.Height * 1.5));
                                line.Location = new Point((int)(line.Location.X * 1.5), (int)(line.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 3. The values do not change.
                            if (line.ZoomIndex1 == 2)
                            {
                                line.Size = new System.Drawing.Size(line.Width, line.Height);
                                line.Location = new Point(line.Location.X, line.Location.Y);
                            }
                            // Saved at scale 4, shown at scale 3. A 400 × 6 box gives 300 × 4.5,
                            // stored as 300 × 4.
                            if (line.ZoomIndex1 == 3)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.75), (int)(line.Height * 0.75));
                                line.Location = new Point((int)(line.Location.X * 0.75), (int)(line.Location.Y * 0.75));
                            }
                            // Saved at scale 6, shown at scale 3, which halves everything. A 600 ×
                            // 3 box gives 300 × 1.5, stored as 300 × 1.
                            if (line.ZoomIndex1 == 4)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.5), (int)(line.Height * 0.5));
                                line.Location = new Point((int)(line.Location.X * 0.5), (int)(line.Location.Y * 0.5));
                            }
                            // Saved at scale 8, shown at scale 3. An 800 × 8 box becomes exactly
                            // 300 × 3.
                            if (line.ZoomIndex1 == 5)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.375), (int)(line.Height * 0.375));
                                line.Location = new Point((int)(line.Location.X * 0.375), (int)(line.Location.Y * 0.375));
                            }
                            // Saved at scale 12, shown at scale 3, so the factor is one quarter. A
                            // 1200 × 10 box gives 300 × 2.5, stored as 300 × 2.
                            if (line.ZoomIndex1 == 6)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.25), (int)(line.Height * 0.25));
                                line.Location = new Point((int)(line.Location.X * 0.25), (int)(line.Location.Y * 0.25));
                            }
                            // Saved at scale 16, shown at scale 3. A 1600 × 16 box becomes 300 ×
                            // 3, and location (64, 32) becomes (12, 6).
                            if (line.ZoomIndex1 == 7)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.1875), (int)(line.Height * 0.1875));
                                line.Location = new Point((int)(line.Location.X * 0.1875), (int)(line.Location.Y * 0.1875));
                            }
                        }

                        // Row for selected index 3: 4, 2, 1.334, 1, 0.667, 0.5, 0.334, 0.25. A 200
                        // × 3 line saved at index 2 gives 266.8 × 4.0, stored as 266 × 4.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 3)
                        {

                            // Saved at scale 1, shown at scale 4, which multiplies by four. A 100
                            // × 2 box at (5, 5) becomes 400 × 8 at (20, 20).
                            if (line.ZoomIndex1 == 0)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 4, line.Height * 4);
                                line.Location = new Point(line.Location.X * 4, line.Location.Y * 4);
                            }
                            // Saved at scale 2, shown at scale 4, which doubles everything. A 200
                            // × 3 box becomes 400 × 6.
                            if (line.ZoomIndex1 == 1)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 2, line.Height * 2);
                                line.Location = new Point(line.Location.X * 2, line.Location.Y * 2);
                            }
                            // Saved at scale 3, shown at scale 4. Location (30, 60) gives (40.02,
                            // 80.04), stored as (40, 80).
                            if (line.ZoomIndex1 == 2)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 1.334), (int)(line.Height * 1.334));
                                line.Location = new Point((int)(line.Location.X * 1.334), (int)(line.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 4. The values do not change.
                            if (line.ZoomIndex1 == 3)
                            {
                                line.Size = new System.Drawing.Size(line.Width, line.Height);
                                line.Location = new Point(line.Location.X, line.Location.Y);
                            }
                            // Saved at scale 6, shown at scale 4. A 600 × 9 box gives 400.2 ×
                            // 6.003, stored as 400 × 6.
                            if (line.ZoomIndex1 == 4)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.667), (int)(line.Height * 0.667));
                                line.Location = new Point((int)(line.Location.X * 0.667), (int)(line.Location.Y * 0.667));
                            }
                            // Saved at scale 8, shown at scale 4, which halves everything. An 801
                            // × 5 box gives 400.5 × 2.5, stored as 400 × 2.
                            if (line.ZoomIndex1 == 5)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.5), (int)(line.Height * 0.5));
                                line.Location = new Point((int)(line.Location.X * 0.5), (int)(line.Location.Y * 0.5));
                            }
                            // Saved at scale 12, shown at scale 4. A 1200 × 12 box gives 400.8 ×
                            // 4.008, stored as 400 × 4.
                            if (line.ZoomIndex1 == 6)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.334), (int)(line.Height * 0.334));
                                line.Location = new Point((int)(line.Location.X * 0.334), (int)(line.Location.Y * 0.334));
                            }
                            // Saved at scale 16, shown at scale 4, so the factor is one quarter. A
                            // 1600 × 6 box gives 400 × 1.5, stored as 400 × 1.
                            if (line.ZoomIndex1 == 7)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.25), (int)(line.Height * 0.25));
                                line.Location = new Point((int)(line.Location.X * 0.25), (int)(line.Location.Y * 0.25));
                            }
                        }

                        // Row for selected index 4: 6, 3, 2, 1.5, 1, 0.75, 0.5, 0.375. A 200 × 3
                        // line saved at index 7 gives 75 × 1.125, stored as 75 × 1.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 4)
                        {

                            // Saved at scale 1, shown at scale 6, which multiplies by six. A 50 ×
                            // 1 box becomes 300 × 6.
                            if (line.ZoomIndex1 == 0)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 6, line.Height * 6);
                                line.Location = new Point(line.Location.X * 6, line.Location.Y * 6);
                            }
                            // Saved at scale 2, shown at scale 6, which triples everything.
                            // Location (8, 30) becomes (24, 90).
                            if (line.ZoomIndex1 == 1)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 3, line.Height * 3);
                                line.Location = new Point(line.Location.X * 3, line.Location.Y * 3);
                            }
                            // Saved at scale 3, shown at scale 6, which doubles everything. A 150
                            // × 4 box becomes 300 × 8.
                            if (line.ZoomIndex1 == 2)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 2, line.Height * 2);
                                line.Location = new Point(line.Location.X * 2, line.Location.Y * 2);
                            }
                            // Saved at scale 4, shown at scale 6. A 201 × 5 box gives 301.5 × 7.5,
                            // stored as 301 × 7.
                            if (line.ZoomIndex1 == 3)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 1.5), (int)(line.Height * 1.5));
                                line.Location = new Point((int)(line.Location.X * 1.5), (int)(line.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 6. The values do not change.
                            if (line.ZoomIndex1 == 4)
                            {
                                line.Size = new System.Drawing.Size(line.Width, line.Height);
                                line.Location = new Point(line.Location.X, line.Location.Y);
                            }
                            // Saved at scale 8, shown at scale 6. A 402 × 6 box gives 301.5 × 4.5,
                            // stored as 301 × 4.
                            if (line.ZoomIndex1 == 5)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.75), (int)(line.Height * 0.75));
                                line.Location = new Point((int)(line.Location.X * 0.75), (int)(line.Location.Y * 0.75));
                            }
                            // Saved at scale 12, shown at scale 6, which halves everything. A 601
                            // × 3 box gives 300.5 × 1.5, stored as 300 × 1.
                            if (line.ZoomIndex1 == 6)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.5), (int)(line.Height * 0.5));
                                line.Location = new Point((int)(line.Location.X * 0.5), (int)(line.Location.Y * 0.5));
                            }
                            // Saved at scale 16, shown at scale 6. Location (80, 40) becomes
                            // exactly (30, 15).
                            if (line.ZoomIndex1 == 7)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.375), (int)(line.Height * 0.375));
                                line.Location = new Point((int)(line.Location.X * 0.375), (int)(line.Location.Y * 0.375));
                            }
                        }

                        // Row for selected index 5: 8, 4, 2.667, 2, 1.334, 1, 0.667, 0.5. A 200 ×
                        // 3 line saved at index 4 gives 266.8 × 4.0, stored as 266 × 4.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 5)
                        {

                            // Saved at scale 1, shown at scale 8, which multiplies by eight. A 50
                            // × 2 box at (3, 9) becomes 400 × 16 at (24, 72).
                            if (line.ZoomIndex1 == 0)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 8, line.Height * 8);
                                line.Location = new Point(line.Location.X * 8, line.Location.Y * 8);
                            }
                            // Saved at scale 2, shown at scale 8, which multiplies by four. A 100
                            // × 3 box becomes 400 × 12.
                            if (line.ZoomIndex1 == 1)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 4, line.Height * 4);
                                line.Location = new Point(line.Location.X * 4, line.Location.Y * 4);
                            }
                            // Saved at scale 3, shown at scale 8. A 150 × 3 box gives 400.05 ×
                            // 8.001, stored as 400 × 8.
                            if (line.ZoomIndex1 == 2)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 2.667), (int)(line.Height * 2.667));
                                line.Location = new Point((int)(line.Location.X * 2.667), (int)(line.Location.Y * 2.667));
                            }
                            // Saved at scale 4, shown at scale 8, which doubles everything.
                            // Location (47, 12) becomes (94, 24).
                            if (line.ZoomIndex1 == 3)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 2, line.Height * 2);
                                line.Location = new Point(line.Location.X * 2, line.Location.Y * 2);
                            }
                            // Saved at scale 6, shown at scale 8. Location (60, 90) gives (80.04,
                            // 120.06), stored as (80, 120).
                            if (line.ZoomIndex1 == 4)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 1.334), (int)(line.Height * 1.334));
                                line.Location = new Point((int)(line.Location.X * 1.334), (int)(line.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 8. The values do not change.
                            if (line.ZoomIndex1 == 5)
                            {
                                line.Size = new System.Drawing.Size(line.Width, line.Height);
                                line.Location = new Point(line.Location.X, line.Location.Y);
                            }
                            // Saved at scale 12, shown at scale 8. A 600 × 4 box gives 400.2 ×
                            // 2.668, stored as 400 × 2.
                            if (line.ZoomIndex1 == 6)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.667), (int)(line.Height * 0.667));
                                line.Location = new Point((int)(line.Location.X * 0.667), (int)(line.Location.Y * 0.667));
                            }
                            // Saved at scale 16, shown at scale 8, which halves everything. An 800
                            // × 3 box gives 400 × 1.5, stored as 400 × 1.
                            if (line.ZoomIndex1 == 7)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.5), (int)(line.Height * 0.5));
                                line.Location = new Point((int)(line.Location.X * 0.5), (int)(line.Location.Y * 0.5));
                            }
                        }

                        // Row for selected index 6: 12, 6, 4, 3, 2, 1.5, 1, 0.75. A 200 × 3 line
                        // saved at index 5 gives 300 × 4.5, stored as 300 × 4.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 6)
                        {

                            // Saved at scale 1, shown at scale 12, which multiplies by twelve. A
                            // 25 × 1 box becomes 300 × 12.
                            if (line.ZoomIndex1 == 0)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 12, line.Height * 12);
                                line.Location = new Point(line.Location.X * 12, line.Location.Y * 12);
                            }
                            // Saved at scale 2, shown at scale 12, which multiplies by six.
                            // Location (5, 14) becomes (30, 84).
                            if (line.ZoomIndex1 == 1)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 6, line.Height * 6);
                                line.Location = new Point(line.Location.X * 6, line.Location.Y * 6);
                            }
                            // Saved at scale 3, shown at scale 12, which multiplies by four. A 75
                            // × 2 box becomes 300 × 8.
                            if (line.ZoomIndex1 == 2)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 4, line.Height * 4);
                                line.Location = new Point(line.Location.X * 4, line.Location.Y * 4);
                            }
                            // Saved at scale 4, shown at scale 12, which triples everything. A 100
                            // × 3 box becomes 300 × 9.
                            if (line.ZoomIndex1 == 3)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 3, line.Height * 3);
                                line.Location = new Point(line.Location.X * 3, line.Location.Y * 3);
                            }
                            // Saved at scale 6, shown at scale 12, which doubles everything. A 150
                            // × 5 box becomes 300 × 10.
                            if (line.ZoomIndex1 == 4)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 2, line.Height * 2);
                                line.Location = new Point(line.Location.X * 2, line.Location.Y * 2);
                            }
                            // Saved at scale 8, shown at scale 12. Location (21, 33) gives (31.5,
                            // 49.5), stored as (31, 49).
                            if (line.ZoomIndex1 == 5)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 1.5), (int)(line.Height * 1.5));
                                line.Location = new Point((int)(line.Location.X * 1.5), (int)(line.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 12. The values do not change.
                            if (line.ZoomIndex1 == 6)
                            {
                                line.Size = new System.Drawing.Size(line.Width, line.Height);
                                line.Location = new Point(line.Location.X, line.Location.Y);
                            }
                            // Saved at scale 16, shown at scale 12. A 400 × 3 box gives 300 ×
                            // 2.25, stored as 300 × 2.
                            if (line.ZoomIndex1 == 7)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 0.75), (int)(line.Height * 0.75));
                                line.Location = new Point((int)(line.Location.X * 0.75), (int)(line.Location.Y * 0.75));
                            }
                        }

                        // Row for selected index 7: 16, 8, 5.334, 4, 2.667, 2, 1.334, 1. A 200 × 3
                        // line saved at index 1 becomes 1600 × 24.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 7)
                        {

                            // Saved at scale 1, shown at scale 16, which multiplies by sixteen. A
                            // 25 × 1 box at (2, 2) becomes 400 × 16 at (32, 32).
                            if (line.ZoomIndex1 == 0)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 16, line.Height * 16);
                                line.Location = new Point(line.Location.X * 16, line.Location.Y * 16);
                            }
                            // Saved at scale 2, shown at scale 16, which multiplies by eight.
                            // Location (6, 11) becomes (48, 88).
                            if (line.ZoomIndex1 == 1)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 8, line.Height * 8);
                                line.Location = new Point(line.Location.X * 8, line.Location.Y * 8);
                            }
                            // Saved at scale 3, shown at scale 16. A 75 × 3 box gives 400.05 ×
                            // 16.002, stored as 400 × 16.
                            if (line.ZoomIndex1 == 2)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 5.334), (int)(line.Height * 5.334));
                                line.Location = new Point((int)(line.Location.X * 5.334), (int)(line.Location.Y * 5.334));
                            }
                            // Saved at scale 4, shown at scale 16, which multiplies by four. A 100
                            // × 2 box becomes 400 × 8.
                            if (line.ZoomIndex1 == 3)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 4, line.Height * 4);
                                line.Location = new Point(line.Location.X * 4, line.Location.Y * 4);
                            }
                            // Saved at scale 6, shown at scale 16. A 150 × 3 box gives 400.05 ×
                            // 8.001, stored as 400 × 8.
                            if (line.ZoomIndex1 == 4)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 2.667), (int)(line.Height * 2.667));
                                line.Location = new Point((int)(line.Location.X * 2.667), (int)(line.Location.Y * 2.667));
                            }
                            // Saved at scale 8, shown at scale 16, which doubles everything.
                            // Location (19, 23) becomes (38, 46).
                            if (line.ZoomIndex1 == 5)
                            {
                                line.Size = new System.Drawing.Size(line.Width * 2, line.Height * 2);
                                line.Location = new Point(line.Location.X * 2, line.Location.Y * 2);
                            }
                            // Saved at scale 12, shown at scale 16. A 300 × 6 box gives 400.2 ×
                            // 8.004, stored as 400 × 8.
                            if (line.ZoomIndex1 == 6)
                            {
                                line.Size = new System.Drawing.Size((int)(line.Width * 1.334), (int)(line.Height * 1.334));
                                line.Location = new Point((int)(line.Location.X * 1.334), (int)(line.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 16. The values do not change.
                            if (line.ZoomIndex1 == 7)
                            {
                                line.Size = new System.Drawing.Size(line.Width, line.Height);
                                line.Location = new Point(line.Location.X, line.Location.Y);
                            }
                        }

                        // The line is added with its final box; WireControl and the handlers
                        // follow.
                        mainpanel.Controls.Add(line);
                        pb.WireControl(line);
                        // Lines get MouseClick, MouseUp, MouseMove and Resize handlers only;
                        // control_Doubleclick is not attached to them here.
                        line.MouseClick += new MouseEventHandler(control_MouseClick);
                        line.MouseUp += new MouseEventHandler(control_mouseup);
                        line.MouseMove += new MouseEventHandler(control_MouseMove);
                        line.Resize += new EventHandler(control_resize);
                    }
                    // Word art entry. Like the text kinds, it scales Font as well as Size and
                    // Location.
                    if (control.name == "wordart")
                    {
                        // A new WordArt is built for each entry and filled only from the snapshot
                        // fields below.
                        WordArt art = new WordArt();
                        art.Text = control.text;
                        // This is the font at the saved zoom level, the base that the blocks below
                        // multiply.
                        art.Font = control.font;

                        art.Height = control.Height;
                        art.Width = control.Width;
                        // Location is assigned here, early, but the zoom blocks below still read
                        // it back and rescale it.
                        art.Location = control.location;
                        // Inside this branch the entry name is always "wordart", so that is the
                        // value Controlname receives.
                        art.Controlname = control.name;
                        // Same crossed pairing as for text labels and shapes: solidcolor comes
                        // from solidcolor1, and solidbrush from solidcolor.
                        art.solidcolor = control.solidcolor1;
                        art.solidbrush = control.solidcolor;
                        // The text gradient reads the same three snapshot fields that the text
                        // label uses for its own text gradient.
                        art.Usetextgrad = control.textgrad;
                        art.Centercolor1 = control.centertextcolor;
                        art.Surroundcolor1 = control.surroundtextcolor;
                        // styleyes, string1 and style1 come from styletr, sytylename and style,
                        // the same three fields that shapes read.
                        art.styleyes = control.styletr;
                        art.string1 = control.sytylename;
                        art.style1 = control.style;

                        art.Forecolor = (control.forecolor);
                        art.Backcolor = (control.backcolor);
                        // bcimage and backgroundimage come from bimage and backgroundimage, as
                        // they do for shapes.
                        art.bcimage = control.bimage;
                        art.backgroundimage = control.backgroundimage;
                        // A hidden word art is still rebuilt, scaled and added, so it keeps its
                        // place in the stacking order.
                        art.Visible = control.visible;
                        art.Locked = control.Locked;

                        // This is the saved index that the blocks below compare with the index
                        // chosen in the combo box.
                        art.ZoomIndex = control.Zoomingindex;
                        art.TabIndex = control.tabindex;
                        // originalfont is restored as saved; only Font follows the zoom.
                        art.originalfont = control.originalfont;

                        // imagepath is restored as saved, and nothing in this method reads it.
                        art.imagepath = control.imagepath;
                        art.Wraptext = control.wrapmode;
                        // alignment takes the saved stringalign value, and no zoom block touches
                        // it.
                        art.alignment = control.stringalign;

                        // Row for selected index 0: 1, 0.5, 0.33, 0.25, 0.167, 0.125, 0.0834,
                        // 0.0625. A 48 point font saved at index 3 becomes 12 points, and width
                        // 150 becomes 37.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 0)
                        {

                            // Factor 1. As for styled text, Size is set before Font in this branch
                            // only, and both keep their restored values.
                            if (art.ZoomIndex == 0)
                            {
                                art.Size = new System.Drawing.Size(art.Width, art.Height);
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size, art.Font.Style);
                                art.Location = new Point(art.Location.X, art.Location.Y);
                            }
                            // Saved at scale 2, shown at scale 1, which halves everything. A 30
                            // point font becomes 15 points, and 161 × 41 gives 80.5 × 20.5, stored
                            // as 80 × 20.
                            if (art.ZoomIndex == 1)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.5F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.5), (int)(art.Height * 0.5));
                                art.Location = new Point((int)(art.Location.X * 0.5), (int)(art.Location.Y * 0.5));
                            }
                            // Saved at scale 3, shown at scale 1. A 36 point font becomes about
                            // 11.88 points, and location (45, 15) gives (14.85, 4.95), stored as
                            // (14, 4).
                            if (art.ZoomIndex == 2)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.33F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.33), (int)(art.Height * 0.33));
                                art.Location = new Point((int)(art.Location.X * 0.33), (int)(art.Location.Y * 0.33));
                            }
                            // Saved at scale 4, shown at scale 1. Location (90, 30) gives (22.5,
                            // 7.5), stored as (22, 7).
                            if (art.ZoomIndex == 3)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.25F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.25), (int)(art.Height * 0.25));
                                art.Location = new Point((int)(art.Location.X * 0.25), (int)(art.Location.Y * 0.25));
                            }
                            // Saved at scale 6, shown at scale 1. A 60 point font becomes about 10
                            // points, and width 300 gives 50.1, stored as 50.
                            if (art.ZoomIndex == 4)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.167F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.167), (int)(art.Height * 0.167));
                                art.Location = new Point((int)(art.Location.X * 0.167), (int)(art.Location.Y * 0.167));
                            }
                            // Saved at scale 8, shown at scale 1, so the factor is one eighth. A
                            // 64 point font becomes 8 points, and location (100, 44) gives (12.5,
                            // 5.5), stored as (12, 5).
                            if (art.ZoomIndex == 5)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.125F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.125), (int)(art.Height * 0.125));
                                art.Location = new Point((int)(art.Location.X * 0.125), (int)(art.Location.Y * 0.125));
                            }
                            // Saved at scale 12, shown at scale 1. A 72 point font becomes about 6
                            // points, and width 480 gives 40.032, stored as 40.
                            if (art.ZoomIndex == 6)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.0834F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.0834), (int)(art.Height * 0.0834));
                                art.Location = new Point((int)(art.Location.X * 0.0834), (int)(art.Location.Y * 0.0834));
                            }
                            // Saved at scale 16, shown at scale 1, so the factor is one sixteenth.
                            // A 96 point font becomes 6 points, and 320 × 80 becomes 20 × 5.
                            if (art.ZoomIndex == 7)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.0625F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.0625), (int)(art.Height * 0.0625));
                                art.Location = new Point((int)(art.Location.X * 0.0625), (int)(art.Location.Y * 0.0625));
                            }
                        }

                        // Row for selected index 1: 2, 1, 0.667, 0.5, 0.334, 0.25, 0.1667, 0.125.
                        // A 48 point font saved at index 6 becomes about 8 points, and width 150
                        // gives 25.005, stored as 25.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 1)
                        {

                            // Saved at scale 1, shown at scale 2, which doubles everything. A 14
                            // point font becomes 28 points, and location (15, 8) becomes (30, 16).
                            if (art.ZoomIndex == 0)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 2, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 2, art.Height * 2);
                                art.Location = new Point(art.Location.X * 2, art.Location.Y * 2);
                            }
                            // Saved and shown at scale 2. The font is rebuilt at the same size,
                            // and size and place stay as restored.
                            if (art.ZoomIndex == 1)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width, art.Height);
                                art.Location = new Point(art.Location.X, art.Location.Y);
                            }
                            // Saved at scale 3, shown at scale 2. A 24 point font becomes about 16
                            // points, and width 150 gives 100.05, stored as 100.
                            if (art.ZoomIndex == 2)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.667F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.667), (int)(art.Height * 0.667));
                                art.Location = new Point((int)(art.Location.X * 0.667), (int)(art.Location.Y * 0.667));
                            }
                            // Saved at scale 4, shown at scale 2, which halves everything. A 25
                            // point font becomes 12.5 points, and location (61, 33) gives (30.5,
                            // 16.5), stored as (30, 16).
                            if (art.ZoomIndex == 3)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.5F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.5), (int)(art.Height * 0.5));
                                art.Location = new Point((int)(art.Location.X * 0.5), (int)(art.Location.Y * 0.5));
                            }
                            // Saved at scale 6, shown at scale 2. A 36 point font becomes about 12
                            // points, and width 300 gives 100.2, stored as 100.
                            if (art.ZoomIndex == 4)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.334F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.334), (int)(art.Height * 0.334));
                                art.Location = new Point((int)(art.Location.X * 0.334), (int)(art.Location.Y * 0.334));
                            }
                            // Saved at scale 8, shown at scale 2, so the factor is one quarter. A
                            // 44 point font becomes 11 points, and 150 × 50 gives 37.5 × 12.5,
                            // stored as 37 × 12.
                            if (art.ZoomIndex == 5)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.25F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.25), (int)(art.Height * 0.25));
                                art.Location = new Point((int)(art.Location.X * 0.25), (int)(art.Location.Y * 0.25));
                            }
                            // Saved at scale 12, shown at scale 2. Location (120, 60) gives
                            // (20.004, 10.002), stored as (20, 10).
                            if (art.ZoomIndex == 6)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.1667F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.1667), (int)(art.Height * 0.1667));
                                art.Location = new Point((int)(art.Location.X * 0.1667), (int)(art.Location.Y * 0.1667));
                            }
                            // Saved at scale 16, shown at scale 2, so the factor is one eighth. A
                            // 56 point font becomes 7 points, and location (90, 30) gives (11.25,
                            // 3.75), stored as (11, 3).
                            if (art.ZoomIndex == 7)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.125F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.125), (int)(art.Height * 0.125));
                                art.Location = new Point((int)(art.Location.X * 0.125), (int)(art.Location.Y * 0.125));
                            }
                        }

                        // Row for selected index 2: 3, 1.5, 1, 0.75, 0.5, 0.375, 0.25, 0.1875. A
                        // 48 point font saved at index 5 becomes 18 points, and width 150 gives
                        // 56.25, stored as 56.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 2)
                        {

                            // Saved at scale 1, shown at scale 3, which triples everything. An 8
                            // point font becomes 24 points, and 50 × 20 at (4, 6) becomes 150 × 60
                            // at (12, 18).
                            if (art.ZoomIndex == 0)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 3, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 3, art.Height * 3);
                                art.Location = new Point(art.Location.X * 3, art.Location.Y * 3);
                            }
                            // Saved at scale 2, shown at scale 3. A 15 point font becomes 22.5
                            // points, and width 101 gives 151.5, stored as 151.
                            if (art.ZoomIndex == 1)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 1.5F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 1.5), (int)(art.Height * 1.5));
                                art.Location = new Point((int)(art.Location.X * 1.5), (int)(art.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 3. The values stay as restored.
                            if (art.ZoomIndex == 2)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width, art.Height);
                                art.Location = new Point(art.Location.X, art.Location.Y);
                            }
                            // Saved at scale 4, shown at scale 3. A 32 point font becomes 24
                            // points, and location (50, 22) gives (37.5, 16.5), stored as (37,
                            // 16).
                            if (art.ZoomIndex == 3)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.75F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.75), (int)(art.Height * 0.75));
                                art.Location = new Point((int)(art.Location.X * 0.75), (int)(art.Location.Y * 0.75));
                            }
                            // Saved at scale 6, shown at scale 3, which halves everything. A 27
                            // point font becomes 13.5 points, and width 151 gives 75.5, stored as
                            // 75.
                            if (art.ZoomIndex == 4)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.5F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.5), (int)(art.Height * 0.5));
                                art.Location = new Point((int)(art.Location.X * 0.5), (int)(art.Location.Y * 0.5));
                            }
                            // Saved at scale 8, shown at scale 3. Location (40, 16) becomes
                            // exactly (15, 6).
                            if (art.ZoomIndex == 5)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.375F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.375), (int)(art.Height * 0.375));
                                art.Location = new Point((int)(art.Location.X * 0.375), (int)(art.Location.Y * 0.375));
                            }
                            // Saved at scale 12, shown at scale 3, so the factor is one quarter. A
                            // 72 point font becomes 18 points, and width 150 gives 37.5, stored as
                            // 37.
                            if (art.ZoomIndex == 6)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.25F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.25), (int)(art.Height * 0.25));
                                art.Location = new Point((int)(art.Location.X * 0.25), (int)(art.Location.Y * 0.25));
                            }
                            // Saved at scale 16, shown at scale 3. A 64 point font becomes 12
                            // points, and width 150 gives 28.125, stored as 28.
                            if (art.ZoomIndex == 7)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.1875F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.1875), (int)(art.Height * 0.1875));
                                art.Location = new Point((int)(art.Location.X * 0.1875), (int)(art.Location.Y * 0.1875));
                            }
                        }

                        // Row for selected index 3: 4, 2, 1.334, 1, 0.667, 0.5, 0.334, 0.25. A 48
                        // point font saved at index 4 becomes about 32 points, and width 150 gives
                        // 100.05, stored as 100.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 3)
                        {

                            // Saved at scale 1, shown at scale 4, which multiplies by four. A 9
                            // point font becomes 36 points, and width 37 becomes 148.
                            if (art.ZoomIndex == 0)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 4, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 4, art.Height * 4);
                                art.Location = new Point(art.Location.X * 4, art.Location.Y * 4);
                            }
                            // Saved at scale 2, shown at scale 4, which doubles everything. An 18
                            // point font becomes 36 points, and location (21, 9) becomes (42, 18).
                            if (art.ZoomIndex == 1)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 2, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 2, art.Height * 2);
                                art.Location = new Point(art.Location.X * 2, art.Location.Y * 2);
                            }
                            // Saved at scale 3, shown at scale 4. A 27 point font becomes about 36
                            // points, and width 150 gives 200.1, stored as 200.
                            if (art.ZoomIndex == 2)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 1.334F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 1.334), (int)(art.Height * 1.334));
                                art.Location = new Point((int)(art.Location.X * 1.334), (int)(art.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 4. The values stay as restored.
                            if (art.ZoomIndex == 3)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width, art.Height);
                                art.Location = new Point(art.Location.X, art.Location.Y);
                            }
                            // Saved at scale 6, shown at scale 4. Location (45, 30) gives (30.015,
                            // 20.01), stored as (30, 20).
                            if (art.ZoomIndex == 4)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.667F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.667), (int)(art.Height * 0.667));
                                art.Location = new Point((int)(art.Location.X * 0.667), (int)(art.Location.Y * 0.667));
                            }
                            // Saved at scale 8, shown at scale 4, which halves everything. A 33
                            // point font becomes 16.5 points, and width 151 gives 75.5, stored as
                            // 75.
                            if (art.ZoomIndex == 5)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.5F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.5), (int)(art.Height * 0.5));
                                art.Location = new Point((int)(art.Location.X * 0.5), (int)(art.Location.Y * 0.5));
                            }
                            // Saved at scale 12, shown at scale 4. A 36 point font becomes about
                            // 12 points, and width 150 gives 50.1, stored as 50.
                            if (art.ZoomIndex == 6)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.334F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.334), (int)(art.Height * 0.334));
                                art.Location = new Point((int)(art.Location.X * 0.334), (int)(art.Location.Y * 0.334));
                            }
                            // Saved at scale 16, shown at scale 4, so the factor is one quarter. A
                            // 48 point font becomes 12 points, and location (50, 30) gives (12.5,
                            // 7.5), stored as (12, 7).
                            if (art.ZoomIndex == 7)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.25F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.25), (int)(art.Height * 0.25));
                                art.Location = new Point((int)(art.Location.X * 0.25), (int)(art.Location.Y * 0.25));
                            }
                        }

                        // Row for selected index 4: 6, 3, 2, 1.5, 1, 0.75, 0.5, 0.375. A 48 point
                        // font saved at index 3 becomes 72 points, and width 150 becomes 225.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 4)
                        {

                            // Saved at scale 1, shown at scale 6, which multiplies by six. A 4
                            // point font becomes 24 points, and width 25 becomes 150.
                            if (art.ZoomIndex == 0)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 6, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 6, art.Height * 6);
                                art.Location = new Point(art.Location.X * 6, art.Location.Y * 6);
                            }
                            // Saved at scale 2, shown at scale 6, which triples everything. An 8
                            // point font becomes 24 points, and location (13, 7) becomes (39, 21).
                            if (art.ZoomIndex == 1)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 3, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 3, art.Height * 3);
                                art.Location = new Point(art.Location.X * 3, art.Location.Y * 3);
                            }
                            // Saved at scale 3, shown at scale 6, which doubles everything. A 12
                            // point font becomes 24 points, and width 75 becomes 150.
                            if (art.ZoomIndex == 2)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 2, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 2, art.Height * 2);
                                art.Location = new Point(art.Location.X * 2, art.Location.Y * 2);
                            }
                            // Saved at scale 4, shown at scale 6. Location (25, 9) gives (37.5,
                            // 13.5), stored as (37, 13).
                            if (art.ZoomIndex == 3)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 1.5F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 1.5), (int)(art.Height * 1.5));
                                art.Location = new Point((int)(art.Location.X * 1.5), (int)(art.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 6. The values stay as restored.
                            if (art.ZoomIndex == 4)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width, art.Height);
                                art.Location = new Point(art.Location.X, art.Location.Y);
                            }
                            // Saved at scale 8, shown at scale 6. A 32 point font becomes 24
                            // points, and width 150 gives 112.5, stored as 112.
                            if (art.ZoomIndex == 5)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.75F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.75), (int)(art.Height * 0.75));
                                art.Location = new Point((int)(art.Location.X * 0.75), (int)(art.Location.Y * 0.75));
                            }
                            // Saved at scale 12, shown at scale 6, which halves everything. A 48
                            // point font becomes 24 points, and width 301 gives 150.5, stored as
                            // 150.
                            if (art.ZoomIndex == 6)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.5F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.5), (int)(art.Height * 0.5));
                                art.Location = new Point((int)(art.Location.X * 0.5), (int)(art.Location.Y * 0.5));
                            }
                            // Saved at scale 16, shown at scale 6. A 64 point font becomes 24
                            // points, and width 400 becomes exactly 150.
                            if (art.ZoomIndex == 7)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.375F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.375), (int)(art.Height * 0.375));
                                art.Location = new Point((int)(art.Location.X * 0.375), (int)(art.Location.Y * 0.375));
                            }
                        }

                        // Row for selected index 5: 8, 4, 2.667, 2, 1.334, 1, 0.667, 0.5. A 12
                        // point font saved at index 2 becomes about 32 points, and width 150 gives
                        // 400.05, stored as 400.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 5)
                        {

                            // Saved at scale 1, shown at scale 8, which multiplies by eight. A 3
                            // point font becomes 24 points, and location (2, 5) becomes (16, 40).
                            if (art.ZoomIndex == 0)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 8, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 8, art.Height * 8);
                                art.Location = new Point(art.Location.X * 8, art.Location.Y * 8);
                            }
                            // Saved at scale 2, shown at scale 8, which multiplies by four. A 6
                            // point font becomes 24 points, and width 40 becomes 160.
                            if (art.ZoomIndex == 1)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 4, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 4, art.Height * 4);
                                art.Location = new Point(art.Location.X * 4, art.Location.Y * 4);
                            }
                            // Saved at scale 3, shown at scale 8. Location (15, 9) gives (40.005,
                            // 24.003), stored as (40, 24).
                            if (art.ZoomIndex == 2)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 2.667F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 2.667), (int)(art.Height * 2.667));
                                art.Location = new Point((int)(art.Location.X * 2.667), (int)(art.Location.Y * 2.667));
                            }
                            // Saved at scale 4, shown at scale 8, which doubles everything. A 12
                            // point font becomes 24 points, and 75 × 30 becomes 150 × 60.
                            if (art.ZoomIndex == 3)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 2, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 2, art.Height * 2);
                                art.Location = new Point(art.Location.X * 2, art.Location.Y * 2);
                            }
                            // Saved at scale 6, shown at scale 8. An 18 point font becomes about
                            // 24 points, and width 150 gives 200.1, stored as 200.
                            if (art.ZoomIndex == 4)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 1.334F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 1.334), (int)(art.Height * 1.334));
                                art.Location = new Point((int)(art.Location.X * 1.334), (int)(art.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 8. The values stay as restored.
                            if (art.ZoomIndex == 5)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width, art.Height);
                                art.Location = new Point(art.Location.X, art.Location.Y);
                            }
                            // Saved at scale 12, shown at scale 8. A 36 point font becomes about
                            // 24 points, and width 150 gives 100.05, stored as 100.
                            if (art.ZoomIndex == 6)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.667F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.667), (int)(art.Height * 0.667));
                                art.Location = new Point((int)(art.Location.X * 0.667), (int)(art.Location.Y * 0.667));
                            }
                            // Saved at scale 16, shown at scale 8, which halves everything. A 48
                            // point font becomes 24 points, and location (33, 17) gives (16.5,
                            // 8.5), stored as (16, 8).
                            if (art.ZoomIndex == 7)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.5F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.5), (int)(art.Height * 0.5));
                                art.Location = new Point((int)(art.Location.X * 0.5), (int)(art.Location.Y * 0.5));
                            }
                        }

                        // Row for selected index 6: 12, 6, 4, 3, 2, 1.5, 1, 0.75. A 12 point font
                        // saved at index 7 becomes 9 points, and width 150 gives 112.5, stored as
                        // 112.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 6)
                        {

                            // Saved at scale 1, shown at scale 12, which multiplies by twelve. A 2
                            // point font becomes 24 points, and width 13 becomes 156.
                            if (art.ZoomIndex == 0)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 12, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 12, art.Height * 12);
                                art.Location = new Point(art.Location.X * 12, art.Location.Y * 12);
                            }
                            // Saved at scale 2, shown at scale 12, which multiplies by six. A 4
                            // point font becomes 24 points, and location (5, 3) becomes (30, 18).
                            if (art.ZoomIndex == 1)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 6, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 6, art.Height * 6);
                                art.Location = new Point(art.Location.X * 6, art.Location.Y * 6);
                            }
                            // Saved at scale 3, shown at scale 12, which multiplies by four. A 6
                            // point font becomes 24 points, and 40 × 10 becomes 160 × 40.
                            if (art.ZoomIndex == 2)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 4, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 4, art.Height * 4);
                                art.Location = new Point(art.Location.X * 4, art.Location.Y * 4);
                            }
                            // Saved at scale 4, shown at scale 12, which triples everything. An 8
                            // point font becomes 24 points, and width 50 becomes 150.
                            if (art.ZoomIndex == 3)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 3, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 3, art.Height * 3);
                                art.Location = new Point(art.Location.X * 3, art.Location.Y * 3);
                            }
                            // Saved at scale 6, shown at scale 12, which doubles everything. A 12
                            // point font becomes 24 points, and location (19, 27) becomes (38,
                            // 54).
                            if (art.ZoomIndex == 4)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 2, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 2, art.Height * 2);
                                art.Location = new Point(art.Location.X * 2, art.Location.Y * 2);
                            }
                            // Saved at scale 8, shown at scale 12. A 16 point font becomes 24
                            // points, and width 101 gives 151.5, stored as 151.
                            if (art.ZoomIndex == 5)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 1.5F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 1.5), (int)(art.Height * 1.5));
                                art.Location = new Point((int)(art.Location.X * 1.5), (int)(art.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 12. The values stay as restored.
                            if (art.ZoomIndex == 6)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width, art.Height);
                                art.Location = new Point(art.Location.X, art.Location.Y);
                            }
                            // Saved at scale 16, shown at scale 12. Location (30, 14) gives (22.5,
                            // 10.5), stored as (22, 10).
                            if (art.ZoomIndex == 7)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 0.75F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 0.75), (int)(art.Height * 0.75));
                                art.Location = new Point((int)(art.Location.X * 0.75), (int)(art.Location.Y * 0.75));
                            }
                        }

                        // Row for selected index 7: 16, 8, 5.334, 4, 2.667, 2, 1.334, 1. A 12
                        // point font saved at index 2 becomes about 64 points, and width 150 gives
                        // 800.1, stored as 800.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 7)
                        {

                            // Saved at scale 1, shown at scale 16, which multiplies by sixteen. A
                            // 1.5 point font becomes 24 points, and width 10 becomes 160.
                            if (art.ZoomIndex == 0)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 16, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 16, art.Height * 16);
                                art.Location = new Point(art.Location.X * 16, art.Location.Y * 16);
                            }
                            // Saved at scale 2, shown at scale 16, which multiplies by eight. A 3
                            // point font becomes 24 points, and location (4, 6) becomes (32, 48).
                            if (art.ZoomIndex == 1)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 8, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 8, art.Height * 8);
                                art.Location = new Point(art.Location.X * 8, art.Location.Y * 8);
                            }
                            // Saved at scale 3, shown at scale 16. Location (9, 6) gives (48.006,
                            // 32.004), stored as (48, 32).
                            if (art.ZoomIndex == 2)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 5.334F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 5.334), (int)(art.Height * 5.334));
                                art.Location = new Point((int)(art.Location.X * 5.334), (int)(art.Location.Y * 5.334));
                            }
                            // Saved at scale 4, shown at scale 16, which multiplies by four. A 6
                            // point font becomes 24 points, and width 38 becomes 152.
                            if (art.ZoomIndex == 3)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 4, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 4, art.Height * 4);
                                art.Location = new Point(art.Location.X * 4, art.Location.Y * 4);
                            }
                            // Saved at scale 6, shown at scale 16. A 9 point font becomes about 24
                            // points, and width 60 gives 160.02, stored as 160.
                            if (art.ZoomIndex == 4)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 2.667F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 2.667), (int)(art.Height * 2.667));
                                art.Location = new Point((int)(art.Location.X * 2.667), (int)(art.Location.Y * 2.667));
                            }
                            // Saved at scale 8, shown at scale 16, which doubles everything. A 12
                            // point font becomes 24 points, and width 76 becomes 152.
                            if (art.ZoomIndex == 5)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 2, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width * 2, art.Height * 2);
                                art.Location = new Point(art.Location.X * 2, art.Location.Y * 2);
                            }
                            // Saved at scale 12, shown at scale 16. An 18 point font becomes about
                            // 24 points, and width 120 gives 160.08, stored as 160.
                            if (art.ZoomIndex == 6)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size * 1.334F, art.Font.Style);
                                art.Size = new System.Drawing.Size((int)(art.Width * 1.334), (int)(art.Height * 1.334));
                                art.Location = new Point((int)(art.Location.X * 1.334), (int)(art.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 16. The values stay as restored.
                            if (art.ZoomIndex == 7)
                            {
                                art.Font = new Font(art.Font.FontFamily, art.Font.Size, art.Font.Style);
                                art.Size = new System.Drawing.Size(art.Width, art.Height);
                                art.Location = new Point(art.Location.X, art.Location.Y);
                            }
                        }

                        // The word art is added with its final font, size and place; WireControl
                        // and the handlers follow.
                        mainpanel.Controls.Add(art);
                        pb.WireControl(art);
                        // Word art gets MouseClick, MouseUp, MouseMove and Resize handlers only;
                        // control_Doubleclick is not attached here.
                        art.MouseClick += new MouseEventHandler(control_MouseClick);
                        art.MouseUp += new MouseEventHandler(control_mouseup);
                        art.MouseMove += new MouseEventHandler(control_MouseMove);
                        art.Resize += new EventHandler(control_resize);
                    }
                    // Freehand drawing entry, rebuilt as a Signature.
                    if (control.name == "Pencildraw")
                    {
                        // A new Signature is built for each entry, and its strokes come only from
                        // the Drawnshapes value copied below.
                        Signature signature = new Signature();
                        signature.Height = control.Height;
                        signature.Width = control.Width;
                        // This is the saved position at the saved zoom level. The blocks below
                        // read it back and rescale it.
                        signature.Location = control.location;
                        signature.Controlname = control.name;
                        // The drawing's Image comes from the snapshot's image field, the same
                        // field that pictures read.
                        signature.Image = (control.image);
                        // A hidden drawing is still rebuilt, scaled and added, so it keeps its
                        // place in the stacking order.
                        signature.Visible = control.visible;
                        // pencilwidth is restored as saved and does not follow the zoom.
                        signature.pencilcolor = control.pencilcolor;
                        signature.pencilwidth = control.pencilwidth;
                        // Drawnshapes is restored as saved. The zoom blocks below resize and move
                        // the control only, not these shapes.
                        signature.Drawnshapes = control.Graphicsshapes;

                        // ZoomIndex is the last value restored before the zoom blocks compare it
                        // with the chosen index.
                        signature.ZoomIndex = control.Zoomingindex;

                        // Row for selected index 0: 1, 0.5, 0.33, 0.25, 0.167, 0.125, 0.0834,
                        // 0.0625. A 300 × 100 drawing saved at index 2 gives 99 × 33.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 0)
                        {

                            // Saved and shown at scale 1. Size and place stay as restored.
                            if (signature.ZoomIndex == 0)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width, signature.Height);
                                signature.Location = new Point(signature.Location.X, signature.Location.Y);
                            }
                            // Saved at scale 2, shown at scale 1, which halves everything. A 301 ×
                            // 101 drawing gives 150.5 × 50.5, stored as 150 × 50.
                            if (signature.ZoomIndex == 1)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.5), (int)(signature.Height * 0.5));
                                signature.Location = new Point((int)(signature.Location.X * 0.5), (int)(signature.Location.Y * 0.5));
                            }
                            // Saved at scale 3, shown at scale 1. Location (60, 45) gives (19.8,
                            // 14.85), stored as (19, 14).
                            if (signature.ZoomIndex == 2)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.33), (int)(signature.Height * 0.33));
                                signature.Location = new Point((int)(signature.Location.X * 0.33), (int)(signature.Location.Y * 0.33));
                            }
                            // Saved at scale 4, shown at scale 1, so the factor is one quarter. A
                            // 300 × 100 drawing becomes 75 × 25, and location (10, 6) gives (2.5,
                            // 1.5), stored as (2, 1).
                            if (signature.ZoomIndex == 3)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.25), (int)(signature.Height * 0.25));
                                signature.Location = new Point((int)(signature.Location.X * 0.25), (int)(signature.Location.Y * 0.25));
                            }
                            // Saved at scale 6, shown at scale 1. A 300 × 100 drawing gives 50.1 ×
                            // 16.7, stored as 50 × 16.
                            if (signature.ZoomIndex == 4)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.167), (int)(signature.Height * 0.167));
                                signature.Location = new Point((int)(signature.Location.X * 0.167), (int)(signature.Location.Y * 0.167));
                            }
                            // Saved at scale 8, shown at scale 1, so the factor is one eighth. A
                            // 300 × 100 drawing gives 37.5 × 12.5, stored as 37 × 12.
                            if (signature.ZoomIndex == 5)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.125), (int)(signature.Height * 0.125));
                                signature.Location = new Point((int)(signature.Location.X * 0.125), (int)(signature.Location.Y * 0.125));
                            }
                            // Saved at scale 12, shown at scale 1. A 300 × 100 drawing gives 25.02
                            // × 8.34, stored as 25 × 8.
                            if (signature.ZoomIndex == 6)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.0834), (int)(signature.Height * 0.0834));
                                signature.Location = new Point((int)(signature.Location.X * 0.0834), (int)(signature.Location.Y * 0.0834));
                            }
                            // Saved at scale 16, shown at scale 1, so the factor is one sixteenth.
                            // A 300 × 100 drawing gives 18.75 × 6.25, stored as 18 × 6.
                            if (signature.ZoomIndex == 7)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.0625), (int)(signature.Height * 0.0625));
                                signature.Location = new Point((int)(signature.Location.X * 0.0625), (int)(signature.Location.Y * 0.0625));
                            }
                        }

                        // Row for selected index 1: 2, 1, 0.667, 0.5, 0.334, 0.25, 0.1667, 0.125.
                        // A 300 × 100 drawing saved at index 5 gives 75 × 25.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 1)
                        {

                            // Saved at scale 1, shown at scale 2, which doubles everything. A 150
                            // × 50 drawing at (10, 20) becomes 300 × 100 at (20, 40).
                            if (signature.ZoomIndex == 0)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 2, signature.Height * 2);
                                signature.Location = new Point(signature.Location.X * 2, signature.Location.Y * 2);
                            }
                            // Saved and shown at scale 2. The values do not change.
                            if (signature.ZoomIndex == 1)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width, signature.Height);
                                signature.Location = new Point(signature.Location.X, signature.Location.Y);
                            }
                            // Saved at scale 3, shown at scale 2. A 300 × 100 drawing gives 200.1
                            // × 66.7, stored as 200 × 66.
                            if (signature.ZoomIndex == 2)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.667), (int)(signature.Height * 0.667));
                                signature.Location = new Point((int)(signature.Location.X * 0.667), (int)(signature.Location.Y * 0.667));
                            }
                            // Saved at scale 4, shown at scale 2, which halves everything.
                            // Location (45, 13) gives (22.5, 6.5), stored as (22, 6).
                            if (signature.ZoomIndex == 3)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.5), (int)(signature.Height * 0.5));
                                signature.Location = new Point((int)(signature.Location.X * 0.5), (int)(signature.Location.Y * 0.5));
                            }
                            // Saved at scale 6, shown at scale 2. A 300 × 100 drawing gives 100.2
                            // × 33.4, stored as 100 × 33.
                            if (signature.ZoomIndex == 4)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.334), (int)(signature.Height * 0.334));
                                signature.Location = new Point((int)(signature.Location.X * 0.334), (int)(signature.Location.Y * 0.334));
                            }
                            // Saved at scale 8, shown at scale 2. Location (90, 30) gives (22.5,
                            // 7.5), stored as (22, 7).
                            if (signature.ZoomIndex == 5)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.25), (int)(signature.Height * 0.25));
                                signature.Location = new Point((int)(signature.Location.X * 0.25), (int)(signature.Location.Y * 0.25));
                            }
                            // Saved at scale 12, shown at scale 2. A 300 × 100 drawing gives 50.01
                            // × 16.67, stored as 50 × 16.
                            if (signature.ZoomIndex == 6)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.1667), (int)(signature.Height * 0.1667));
                                signature.Location = new Point((int)(signature.Location.X * 0.1667), (int)(signature.Location.Y * 0.1667));
                            }
                            // Saved at scale 16, shown at scale 2, so the factor is one eighth. A
                            // 300 × 100 drawing gives 37.5 × 12.5, stored as 37 × 12.
                            if (signature.ZoomIndex == 7)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.125), (int)(signature.Height * 0.125));
                                signature.Location = new Point((int)(signature.Location.X * 0.125), (int)(signature.Location.Y * 0.125));
                            }
                        }

                        // Row for selected index 2: 3, 1.5, 1, 0.75, 0.5, 0.375, 0.25, 0.1875. A
                        // 300 × 100 drawing saved at index 1 becomes 450 × 150.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 2)
                        {

                            // Saved at scale 1, shown at scale 3, which triples everything. A 100
                            // × 40 drawing becomes 300 × 120.
                            if (signature.ZoomIndex == 0)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 3, signature.Height * 3);
                                signature.Location = new Point(signature.Location.X * 3, signature.Location.Y * 3);
                            }
                            // Saved at scale 2, shown at scale 3. Location (15, 9) gives (22.5,
                            // 13.5), stored as (22, 13).
                            if (signature.ZoomIndex == 1)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 1.5), (int)(signature.Height * 1.5));
                                signature.Location = new Point((int)(signature.Location.X * 1.5), (int)(signature.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 3. The values do not change.
                            if (signature.ZoomIndex == 2)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width, signature.Height);
                                signature.Location = new Point(signature.Location.X, signature.Location.Y);
                            }
                            // Saved at scale 4, shown at scale 3. A 300 × 100 drawing becomes 225
                            // × 75.
                            if (signature.ZoomIndex == 3)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.75), (int)(signature.Height * 0.75));
                                signature.Location = new Point((int)(signature.Location.X * 0.75), (int)(signature.Location.Y * 0.75));
                            }
                            // Saved at scale 6, shown at scale 3, which halves everything. A 301 ×
                            // 99 drawing gives 150.5 × 49.5, stored as 150 × 49.
                            if (signature.ZoomIndex == 4)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.5), (int)(signature.Height * 0.5));
                                signature.Location = new Point((int)(signature.Location.X * 0.5), (int)(signature.Location.Y * 0.5));
                            }
                            // Saved at scale 8, shown at scale 3. A 300 × 100 drawing gives 112.5
                            // × 37.5, stored as 112 × 37.
                            if (signature.ZoomIndex == 5)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.375), (int)(signature.Height * 0.375));
                                signature.Location = new Point((int)(signature.Location.X * 0.375), (int)(signature.Location.Y * 0.375));
                            }
                            // Saved at scale 12, shown at scale 3, so the factor is one quarter. A
                            // 300 × 100 drawing becomes 75 × 25.
                            if (signature.ZoomIndex == 6)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.25), (int)(signature.Height * 0.25));
                                signature.Location = new Point((int)(signature.Location.X * 0.25), (int)(signature.Location.Y * 0.25));
                            }
                            // Saved at scale 16, shown at scale 3. A 320 × 96 drawing becomes
                            // exactly 60 × 18.
                            if (signature.ZoomIndex == 7)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.1875), (int)(signature.Height * 0.1875));
                                signature.Location = new Point((int)(signature.Location.X * 0.1875), (int)(signature.Location.Y * 0.1875));
                            }
                        }

                        // Row for selected index 3: 4, 2, 1.334, 1, 0.667, 0.5, 0.334, 0.25. A 300
                        // × 100 drawing saved at index 4 gives 200.1 × 66.7, stored as 200 × 66.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 3)
                        {

                            // Saved at scale 1, shown at scale 4, which multiplies by four. A 75 ×
                            // 25 drawing at (5, 5) becomes 300 × 100 at (20, 20).
                            if (signature.ZoomIndex == 0)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 4, signature.Height * 4);
                                signature.Location = new Point(signature.Location.X * 4, signature.Location.Y * 4);
                            }
                            // Saved at scale 2, shown at scale 4, which doubles everything. A 150
                            // × 50 drawing becomes 300 × 100.
                            if (signature.ZoomIndex == 1)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 2, signature.Height * 2);
                                signature.Location = new Point(signature.Location.X * 2, signature.Location.Y * 2);
                            }
                            // Saved at scale 3, shown at scale 4. A 225 × 75 drawing gives 300.15
                            // × 100.05, stored as 300 × 100.
                            if (signature.ZoomIndex == 2)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 1.334), (int)(signature.Height * 1.334));
                                signature.Location = new Point((int)(signature.Location.X * 1.334), (int)(signature.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 4. The values do not change.
                            if (signature.ZoomIndex == 3)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width, signature.Height);
                                signature.Location = new Point(signature.Location.X, signature.Location.Y);
                            }
                            // Saved at scale 6, shown at scale 4. Location (30, 60) gives (20.01,
                            // 40.02), stored as (20, 40).
                            if (signature.ZoomIndex == 4)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.667), (int)(signature.Height * 0.667));
                                signature.Location = new Point((int)(signature.Location.X * 0.667), (int)(signature.Location.Y * 0.667));
                            }
                            // Saved at scale 8, shown at scale 4, which halves everything. A 601 ×
                            // 201 drawing gives 300.5 × 100.5, stored as 300 × 100.
                            if (signature.ZoomIndex == 5)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.5), (int)(signature.Height * 0.5));
                                signature.Location = new Point((int)(signature.Location.X * 0.5), (int)(signature.Location.Y * 0.5));
                            }
                            // Saved at scale 12, shown at scale 4. A 900 × 300 drawing gives 300.6
                            // × 100.2, stored as 300 × 100.
                            if (signature.ZoomIndex == 6)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.334), (int)(signature.Height * 0.334));
                                signature.Location = new Point((int)(signature.Location.X * 0.334), (int)(signature.Location.Y * 0.334));
                            }
                            // Saved at scale 16, shown at scale 4, so the factor is one quarter. A
                            // 1202 × 402 drawing gives 300.5 × 100.5, stored as 300 × 100.
                            if (signature.ZoomIndex == 7)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.25), (int)(signature.Height * 0.25));
                                signature.Location = new Point((int)(signature.Location.X * 0.25), (int)(signature.Location.Y * 0.25));
                            }
                        }

                        // Row for selected index 4: 6, 3, 2, 1.5, 1, 0.75, 0.5, 0.375. A 300 × 100
                        // drawing saved at index 6 becomes 150 × 50.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 4)
                        {

                            // Saved at scale 1, shown at scale 6, which multiplies by six. A 50 ×
                            // 20 drawing becomes 300 × 120.
                            if (signature.ZoomIndex == 0)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 6, signature.Height * 6);
                                signature.Location = new Point(signature.Location.X * 6, signature.Location.Y * 6);
                            }
                            // Saved at scale 2, shown at scale 6, which triples everything.
                            // Location (17, 4) becomes (51, 12).
                            if (signature.ZoomIndex == 1)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 3, signature.Height * 3);
                                signature.Location = new Point(signature.Location.X * 3, signature.Location.Y * 3);
                            }
                            // Saved at scale 3, shown at scale 6, which doubles everything. A 150
                            // × 50 drawing becomes 300 × 100.
                            if (signature.ZoomIndex == 2)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 2, signature.Height * 2);
                                signature.Location = new Point(signature.Location.X * 2, signature.Location.Y * 2);
                            }
                            // Saved at scale 4, shown at scale 6. A 201 × 67 drawing gives 301.5 ×
                            // 100.5, stored as 301 × 100.
                            if (signature.ZoomIndex == 3)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 1.5), (int)(signature.Height * 1.5));
                                signature.Location = new Point((int)(signature.Location.X * 1.5), (int)(signature.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 6. The values do not change.
                            if (signature.ZoomIndex == 4)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width, signature.Height);
                                signature.Location = new Point(signature.Location.X, signature.Location.Y);
                            }
                            // Saved at scale 8, shown at scale 6. A 402 × 134 drawing gives 301.5
                            // × 100.5, stored as 301 × 100.
                            if (signature.ZoomIndex == 5)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.75), (int)(signature.Height * 0.75));
                                signature.Location = new Point((int)(signature.Location.X * 0.75), (int)(signature.Location.Y * 0.75));
                            }
                            // Saved at scale 12, shown at scale 6. Location (45, 27) gives (22.5,
                            // 13.5), stored as (22, 13).
                            if (signature.ZoomIndex == 6)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.5), (int)(signature.Height * 0.5));
                                signature.Location = new Point((int)(signature.Location.X * 0.5), (int)(signature.Location.Y * 0.5));
                            }
                            // Saved at scale 16, shown at scale 6. An 800 × 270 drawing gives 300
                            // × 101.25, stored as 300 × 101.
                            if (signature.ZoomIndex == 7)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.375), (int)(signature.Height * 0.375));
                                signature.Location = new Point((int)(signature.Location.X * 0.375), (int)(signature.Location.Y * 0.375));
                            }
                        }

                        // Row for selected index 5: 8, 4, 2.667, 2, 1.334, 1, 0.667, 0.5. A 300 ×
                        // 100 drawing saved at index 7 becomes 150 × 50.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 5)
                        {

                            // Saved at scale 1, shown at scale 8, which multiplies by eight. A 40
                            // × 12 drawing becomes 320 × 96.
                            if (signature.ZoomIndex == 0)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 8, signature.Height * 8);
                                signature.Location = new Point(signature.Location.X * 8, signature.Location.Y * 8);
                            }
                            // Saved at scale 2, shown at scale 8, which multiplies by four.
                            // Location (9, 14) becomes (36, 56).
                            if (signature.ZoomIndex == 1)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 4, signature.Height * 4);
                                signature.Location = new Point(signature.Location.X * 4, signature.Location.Y * 4);
                            }
                            // Saved at scale 3, shown at scale 8. A 120 × 36 drawing gives 320.04
                            // × 96.012, stored as 320 × 96.
                            if (signature.ZoomIndex == 2)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 2.667), (int)(signature.Height * 2.667));
                                signature.Location = new Point((int)(signature.Location.X * 2.667), (int)(signature.Location.Y * 2.667));
                            }
                            // Saved at scale 4, shown at scale 8, which doubles everything. A 160
                            // × 48 drawing becomes 320 × 96.
                            if (signature.ZoomIndex == 3)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 2, signature.Height * 2);
                                signature.Location = new Point(signature.Location.X * 2, signature.Location.Y * 2);
                            }
                            // Saved at scale 6, shown at scale 8. A 240 × 72 drawing gives 320.16
                            // × 96.048, stored as 320 × 96.
                            if (signature.ZoomIndex == 4)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 1.334), (int)(signature.Height * 1.334));
                                signature.Location = new Point((int)(signature.Location.X * 1.334), (int)(signature.Location.Y * 1.334));
                            }
                            // Saved and shown at scale 8. The values do not change.
                            if (signature.ZoomIndex == 5)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width, signature.Height);
                                signature.Location = new Point(signature.Location.X, signature.Location.Y);
                            }
                            // Saved at scale 12, shown at scale 8. A 480 × 144 drawing gives
                            // 320.16 × 96.048, stored as 320 × 96.
                            if (signature.ZoomIndex == 6)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.667), (int)(signature.Height * 0.667));
                                signature.Location = new Point((int)(signature.Location.X * 0.667), (int)(signature.Location.Y * 0.667));
                            }
                            // Saved at scale 16, shown at scale 8. Location (51, 23) gives (25.5,
                            // 11.5), stored as (25, 11).
                            if (signature.ZoomIndex == 7)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.5), (int)(signature.Height * 0.5));
                                signature.Location = new Point((int)(signature.Location.X * 0.5), (int)(signature.Location.Y * 0.5));
                            }
                        }

                        // Row for selected index 6: 12, 6, 4, 3, 2, 1.5, 1, 0.75. A 300 × 100
                        // drawing saved at index 3 becomes 1200 × 400.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 6)
                        {

                            // Saved at scale 1, shown at scale 12, which multiplies by twelve. A
                            // 25 × 8 drawing becomes 300 × 96.
                            if (signature.ZoomIndex == 0)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 12, signature.Height * 12);
                                signature.Location = new Point(signature.Location.X * 12, signature.Location.Y * 12);
                            }
                            // Saved at scale 2, shown at scale 12, which multiplies by six. A 50 ×
                            // 16 drawing becomes 300 × 96.
                            if (signature.ZoomIndex == 1)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 6, signature.Height * 6);
                                signature.Location = new Point(signature.Location.X * 6, signature.Location.Y * 6);
                            }
                            // Saved at scale 3, shown at scale 12, which multiplies by four.
                            // Location (8, 12) becomes (32, 48).
                            if (signature.ZoomIndex == 2)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 4, signature.Height * 4);
                                signature.Location = new Point(signature.Location.X * 4, signature.Location.Y * 4);
                            }
                            // Saved at scale 4, shown at scale 12, which triples everything.
                            // Location (11, 7) becomes (33, 21).
                            if (signature.ZoomIndex == 3)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 3, signature.Height * 3);
                                signature.Location = new Point(signature.Location.X * 3, signature.Location.Y * 3);
                            }
                            // Saved at scale 6, shown at scale 12, which doubles everything. A 150
                            // × 48 drawing becomes 300 × 96.
                            if (signature.ZoomIndex == 4)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 2, signature.Height * 2);
                                signature.Location = new Point(signature.Location.X * 2, signature.Location.Y * 2);
                            }
                            // Saved at scale 8, shown at scale 12. A 201 × 65 drawing gives 301.5
                            // × 97.5, stored as 301 × 97.
                            if (signature.ZoomIndex == 5)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 1.5), (int)(signature.Height * 1.5));
                                signature.Location = new Point((int)(signature.Location.X * 1.5), (int)(signature.Location.Y * 1.5));
                            }
                            // Saved and shown at scale 12. The values do not change.
                            if (signature.ZoomIndex == 6)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width, signature.Height);
                                signature.Location = new Point(signature.Location.X, signature.Location.Y);
                            }
                            // Saved at scale 16, shown at scale 12. A 402 × 130 drawing gives
                            // 301.5 × 97.5, stored as 301 × 97.
                            if (signature.ZoomIndex == 7)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 0.75), (int)(signature.Height * 0.75));
                                signature.Location = new Point((int)(signature.Location.X * 0.75), (int)(signature.Location.Y * 0.75));
                            }
                        }

                        // Row for selected index 7: 16, 8, 5.334, 4, 2.667, 2, 1.334, 1. A 300 ×
                        // 100 drawing saved at index 4 gives 800.1 × 266.7, stored as 800 × 266.
                        if (toolStripComboBox_ZOOM.SelectedIndex == 7)
                        {

                            // Saved at scale 1, shown at scale 16, which multiplies by sixteen. A
                            // 20 × 6 drawing at (1, 2) becomes 320 × 96 at (16, 32).
                            if (signature.ZoomIndex == 0)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 16, signature.Height * 16);
                                signature.Location = new Point(signature.Location.X * 16, signature.Location.Y * 16);
                            }
                            if (signature.ZoomIndex == 1)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 8, signature.Height * 8);
                                signature.Location = new Point(signature.Location.X * 8, signature.Location.Y * 8);
                            }
                            if (signature.ZoomIndex == 2)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 5.334), (int)(signature.Height * 5.334));
                                signature.Location = new Point((int)(signature.Location.X * 5.334), (int)(signature.Location.Y * 5.334));
                            }
                            if (signature.ZoomIndex == 3)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 4, signature.Height * 4);
                                signature.Location = new Point(signature.Location.X * 4, signature.Location.Y * 4);
                            }
                            if (signature.ZoomIndex == 4)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 2.667), (int)(signature.Height * 2.667));
                                signature.Location = new Point((int)(signature.Location.X * 2.667), (int)(signature.Location.Y * 2.667));
                            }
                            if (signature.ZoomIndex == 5)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width * 2, signature.Height * 2);
                                signature.Location = new Point(signature.Location.X * 2, signature.Location.Y * 2);
                            }
                            if (signature.ZoomIndex == 6)
                            {
                                signature.Size = new System.Drawing.Size((int)(signature.Width * 1.334), (int)(signature.Height * 1.334));
                                signature.Location = new Point((int)(signature.Location.X * 1.334), (int)(signature.Location.Y * 1.334));
                            }
                            if (signature.ZoomIndex == 7)
                            {
                                signature.Size = new System.Drawing.Size(signature.Width, signature.Height);
                                signature.Location = new Point(signature.Location.X, signature.Location.Y);
                            }
                        }

                        // The drawing is added with its final size; WireControl and the handlers
                        // follow, so the rescale fires no control_resize.
                        mainpanel.Controls.Add(signature);
                        pb.WireControl(signature);
                        signature.MouseClick += new MouseEventHandler(control_MouseClick);
                        signature.MouseUp += new MouseEventHandler(control_mouseup);
                        signature.DoubleClick += new EventHandler(control_Doubleclick);
                        signature.MouseMove += new MouseEventHandler(control_MouseMove);
                        signature.Resize += new EventHandler(control_resize);
                    }
                    // This call sits inside the foreach, so it runs once after every entry,
                    // including the mainpanel entry. Each call before the last sees a partly
                    // rebuilt canvas. With an empty snapshot it never runs.
                    Create_Control_Menu_List();
                }
            }
        }
    }
}
