/*
 * Pastes a drawing element from the clipboard onto mainpanel and converts its geometry from the
 * zoom level it was copied at to the level currently chosen in toolStripComboBox_ZOOM. paste()
 * gets a control from CtrlCloneTst.ControlFactory, moves it 10 pixels right and down, and then
 * tests it against seven element types. Each matching block clears Locked, passes the control to
 * pb.WireControl, and multiplies its Size and Location by a factor chosen from an 8×8 grid of
 * stored ZoomIndex against SelectedIndex; the three text types also scale their Font size. Only
 * then is the control added to mainpanel, the control menu list rebuilt, the control brought to
 * the front and given a tab index, and the form's mouse, double-click and resize handlers
 * attached. undo() runs before the clipboard is read and again after the add, and any exception
 * ends the paste silently.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Logodesignfinal
{
    public partial class mainform : Form
    {
        /// <summary>
        /// Reads three things: the clipboard, the SelectedIndex of toolStripComboBox_ZOOM, and the
        /// ZoomIndex stored on the pasted control (ZoomIndex1 for lines). Every factor in the
        /// method equals m[SelectedIndex] / m[ZoomIndex], where m is 1, 2, 3, 4, 6, 8, 12, 16 for
        /// indices 0 to 7, written as literals rounded to three or four decimals. For example,
        /// stored index 2 (m = 3) pasted at selection 5 (m = 8) gives 8/3, written 2.667. The
        /// method returns nothing; its result is a new child of mainpanel.
        /// </summary>
        private void paste()
        {
            // This try wraps the whole paste, so an exception anywhere is swallowed by the empty
            // catch at the end, whether it comes from the clipboard read, a property access, a
            // Font constructor or the menu rebuild. Work done before the throw is not reversed.
            // undo() has already run by then. If the throw comes after mainpanel.Controls.Add, the
            // control stays on the panel without the mouse and resize handlers attached in the
            // last lines.
            try
            {
                // Runs before the clipboard is read and before anything on mainpanel changes.
                // undo() is called a second time near the end, after the control has been added
                // and the menu list rebuilt, so any change to undo() affects both points of the
                // paste. This call always runs, even when the clipboard yields nothing usable and
                // the paste fails on the next lines.
                undo();

                // Gets the control to paste from the clipboard through the factory, and the rest
                // of the method works directly on this object. If the factory yields null, reading
                // Location on the next line throws NullReferenceException. The catch then ends the
                // paste with nothing added to mainpanel, after undo() has already run once.
                Control contr = CtrlCloneTst.ControlFactory.GetCtrlFromClipBoard();
                // Moves the copy 10 pixels right and down from its stored position, so it does not
                // sit exactly over the source. This happens before the zoom conversion, so the
                // offset is scaled along with the rest. Example: a control stored at (100, 40)
                // with ZoomIndex 0, pasted at SelectedIndex 1, becomes (110, 50) here and (220,
                // 100) after the ×2 branch, a visible shift of 20 pixels. At SelectedIndex 0 from
                // stored index 7 the same 10 pixels shrink to under one.
                contr.Location = new System.Drawing.Point(contr.Location.X + 10, contr.Location.Y + 10);
                // Sets the control visible while it still has no parent. It is not drawn on
                // mainpanel until Controls.Add runs near the end, after all resizing, so only the
                // converted size and position ever reach the panel.
                contr.Show();

                // Each element type has its own independent if rather than an else-if chain. A
                // control whose type passed two of these tests would therefore be unlocked, wired
                // and rescaled once for each test it passed. A control that is none of the seven
                // types skips every block. It is still added to mainpanel, at its clipboard size
                // and with only the 10-pixel move, and it gets the same event handlers.
                if (contr is picturebox1)
                {
                    // The cast cannot fail once the is test has passed. The typed variable is
                    // needed for Locked and ZoomIndex, which the base Control type held in contr
                    // does not expose.
                    picturebox1 pictureboxpaste = (picturebox1)contr;
                    // Clears Locked whenever this block runs, so a pasted picture always starts
                    // unlocked, even if the picture that was copied was locked.
                    pictureboxpaste.Locked = false;
                    // Called before the zoom conversion, so WireControl sees the moved clipboard
                    // size and position. The multiplications below then overwrite Size and
                    // Location on this same object.
                    pb.WireControl(pictureboxpaste);
                    // At SelectedIndex 0, m = 1, the smallest value in the table, so every factor
                    // in this group is 1/m[ZoomIndex], which is 1 or less. Example: a picture
                    // stored at ZoomIndex 3 that is 200×120 at (80, 40) after the move becomes
                    // 50×30 at (20, 10). SelectedIndex -1, which a ComboBox reports when nothing
                    // is selected, matches none of the eight groups, so the picture keeps its
                    // clipboard size.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 0)
                    {
                        // The stored level and the current level are the same, so the factor is 1.
                        // The two lines assign the existing width, height and position back
                        // unchanged, and the geometry stays as it came from the clipboard plus the
                        // 10-pixel move.
                        if (pictureboxpaste.ZoomIndex == 0)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width, pictureboxpaste.Height);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X, pictureboxpaste.Location.Y);
                        }
                        // A picture stored at m = 2 is halved to match m = 1. Each product is cast
                        // to int, which truncates toward zero.
                        if (pictureboxpaste.ZoomIndex == 1)
                        {
                            // Factor 1/2, computed in double and cast back to int. Odd sizes lose
                            // half a pixel: 101×75 becomes 50×37. A negative coordinate truncates
                            // toward zero as well, so an X of -7 becomes -3, not -4. Whole pixels
                            // are the only unit Size and Point accept here.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.5), (int)(pictureboxpaste.Height * 0.5));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.5), (int)
                                (pictureboxpaste.Location.Y * 0.5));
                        }
                        // The stored level has m = 3, so the picture is reduced to a third of its
                        // linear size.
                        if (pictureboxpaste.ZoomIndex == 2)
                        {
                            // 0.33 is written for one third and sits slightly below it, so the
                            // shortfall grows with size. A width of 90 gives 29.7, truncated to
                            // 29. A width of 600 gives 198 rather than 200. A position of (60, 30)
                            // becomes (19, 9), since 19.8 and 9.9 are both truncated.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.33), (int)(pictureboxpaste.Height * 0.33));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.33), (int)
                                (pictureboxpaste.Location.Y * 0.33));
                        }
                        if (pictureboxpaste.ZoomIndex == 3)
                        {
                            // Factor 1/4 from stored m = 4, which is exact in binary, so only the
                            // truncation of fractions causes loss. 160×80 at (40, 20) becomes
                            // 40×20 at (10, 5). A width of 30 gives 7.5, which becomes 7.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.25), (int)(pictureboxpaste.Height * 0.25));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.25), (int)
                                (pictureboxpaste.Location.Y * 0.25));
                        }
                        if (pictureboxpaste.ZoomIndex == 4)
                        {
                            // 0.167 is one sixth rounded up to three places. A width of 600 gives
                            // 100.2, truncated to 100. A 5-pixel dimension gives 0.835 and becomes
                            // 0, so very small pictures can end up with no visible extent.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.167), (int)(pictureboxpaste.Height *
                                0.167));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.167), (int)
                                (pictureboxpaste.Location.Y * 0.167));
                        }
                        if (pictureboxpaste.ZoomIndex == 5)
                        {
                            // Factor 1/8 from stored m = 8. A 12-pixel edge gives 1.5 and becomes
                            // 1. A 400-pixel edge becomes exactly 50. A position of (170, 90)
                            // becomes (21, 11), since 21.25 and 11.25 are truncated.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.125), (int)(pictureboxpaste.Height * 0.125));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.125), (int)
                                (pictureboxpaste.Location.Y * 0.125));
                        }
                        if (pictureboxpaste.ZoomIndex == 6)
                        {
                            // 0.0834 is one twelfth rounded up to four places. 1200 gives 100.08,
                            // truncated to 100, and 240 gives 20.016, truncated to 20. Any
                            // dimension under 12 pixels gives less than 1 and becomes 0.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.0834), (int)(pictureboxpaste.Height *
                                0.0834));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.0834), (int)
                                (pictureboxpaste.Location.Y * 0.0834));
                        }
                        if (pictureboxpaste.ZoomIndex == 7)
                        {
                            // This is the largest reduction in the method, 1/16, from stored m =
                            // 16 to m = 1. A 160-pixel edge becomes 10, and anything under 16
                            // pixels becomes 0. The 10-pixel paste move adds less than one pixel
                            // to the final position.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.0625), (int)(pictureboxpaste.Height *
                                0.0625));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.0625), (int)
                                (pictureboxpaste.Location.Y * 0.0625));
                        }
                    }
                    // At SelectedIndex 1, m = 2. This group doubles a picture stored at level 0,
                    // keeps one stored at level 1, and shrinks every higher stored level by
                    // 2/m[ZoomIndex]. Example: stored level 4 (m = 6) gives 2/6, written 0.334.
                    // The factors are 2, 1, 0.667, 0.5, 0.334, 0.25, 0.1667 and 0.125 for stored
                    // levels 0 to 7.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 1)
                    {
                        if (pictureboxpaste.ZoomIndex == 0)
                        {
                            // Doubling in int arithmetic is exact, so no cast is needed. 75×40 at
                            // (30, 12) becomes 150×80 at (60, 24). The int product only overflows
                            // for sizes far beyond any Control dimension.
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 2, pictureboxpaste.Height * 2);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 2, pictureboxpaste.Location.Y * 2);
                        }
                        if (pictureboxpaste.ZoomIndex == 1)
                        {
                            // Same level on both sides, so the existing size and position are
                            // assigned back unchanged.
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width, pictureboxpaste.Height);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X, pictureboxpaste.Location.Y);
                        }
                        if (pictureboxpaste.ZoomIndex == 2)
                        {
                            // 2/3 is written as 0.667, slightly above it. A width of 150 gives
                            // 100.05, truncated to 100. A width of 90 gives 60.03, truncated to
                            // 60. A position of (33, 12) becomes (22, 8).
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.667), (int)(pictureboxpaste.Height *
                                0.667));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.667), (int)
                                (pictureboxpaste.Location.Y * 0.667));
                        }
                        if (pictureboxpaste.ZoomIndex == 3)
                        {
                            // Stored m = 4 reduced to m = 2 gives exactly one half. 81×41 becomes
                            // 40×20 after truncation.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.5), (int)(pictureboxpaste.Height * 0.5));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.5), (int)
                                (pictureboxpaste.Location.Y * 0.5));
                        }
                        if (pictureboxpaste.ZoomIndex == 4)
                        {
                            // 2/6 is rounded up to 0.334. A width of 300 gives 100.2, truncated to
                            // 100. A height of 3 gives 1.002 and becomes 1.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.334), (int)(pictureboxpaste.Height *
                                0.334));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.334), (int)
                                (pictureboxpaste.Location.Y * 0.334));
                        }
                        if (pictureboxpaste.ZoomIndex == 5)
                        {
                            // 2/8 is one quarter. 120×44 at (16, 8) becomes 30×11 at (4, 2).
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.25), (int)(pictureboxpaste.Height * 0.25));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.25), (int)
                                (pictureboxpaste.Location.Y * 0.25));
                        }
                        if (pictureboxpaste.ZoomIndex == 6)
                        {
                            // 2/12 is written 0.1667. A width of 120 gives 20.004, truncated to
                            // 20. A position of (60, 18) becomes (10, 3).
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.1667), (int)(pictureboxpaste.Height *
                                0.1667));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.1667), (int)
                                (pictureboxpaste.Location.Y * 0.1667));
                        }
                        if (pictureboxpaste.ZoomIndex == 7)
                        {
                            // 2/16 is one eighth. A 320×96 picture becomes 40×12.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.125), (int)(pictureboxpaste.Height *
                                0.125));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.125), (int)
                                (pictureboxpaste.Location.Y * 0.125));
                        }
                    }
                    // At SelectedIndex 2, m = 3. The factors run from 3 for stored level 0 down to
                    // 3/16 = 0.1875 for level 7, and stored level 2 is the unchanged case. The
                    // full row is 3, 1.5, 1, 0.75, 0.5, 0.375, 0.25 and 0.1875.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 2)
                    {
                        if (pictureboxpaste.ZoomIndex == 0)
                        {
                            // Tripling in int arithmetic, no rounding. 40×25 at (10, 10) becomes
                            // 120×75 at (30, 30).
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 3, pictureboxpaste.Height * 3);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 3, pictureboxpaste.Location.Y * 3);
                        }
                        if (pictureboxpaste.ZoomIndex == 1)
                        {
                            // Factor 1.5 needs the double and the cast. A width of 25 gives 37.5,
                            // truncated to 37. 40×30 at (10, 20) becomes 60×45 at (15, 30),
                            // because even values scale exactly.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 1.5), (int)(pictureboxpaste.Height * 1.5));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 1.5), (int)
                                (pictureboxpaste.Location.Y * 1.5));
                        }
                        if (pictureboxpaste.ZoomIndex == 2)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width, pictureboxpaste.Height);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X, pictureboxpaste.Location.Y);
                        }
                        if (pictureboxpaste.ZoomIndex == 3)
                        {
                            // 3/4: 50 gives 37.5, truncated to 37, and 80 becomes exactly 60.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.75), (int)(pictureboxpaste.Height * 0.75));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.75), (int)
                                (pictureboxpaste.Location.Y * 0.75));
                        }
                        if (pictureboxpaste.ZoomIndex == 4)
                        {
                            // 3/6 is exactly one half. 64×33 becomes 32×16.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.5), (int)(pictureboxpaste.Height * 0.5));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.5), (int)
                                (pictureboxpaste.Location.Y * 0.5));
                        }
                        if (pictureboxpaste.ZoomIndex == 5)
                        {
                            // 3/8 = 0.375 is exact in binary, so 80 gives exactly 30. 81 gives
                            // 30.375, truncated to 30.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.375), (int)(pictureboxpaste.Height *
                                0.375));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.375), (int)
                                (pictureboxpaste.Location.Y * 0.375));
                        }
                        if (pictureboxpaste.ZoomIndex == 6)
                        {
                            // 3/12 is one quarter. 48×20 at (12, 12) becomes 12×5 at (3, 3).
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.25), (int)(pictureboxpaste.Height * 0.25));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.25), (int)
                                (pictureboxpaste.Location.Y * 0.25));
                        }
                        if (pictureboxpaste.ZoomIndex == 7)
                        {
                            // 3/16 is written 0.1875, which is exact. 160 gives 30, and 100 gives
                            // 18.75, truncated to 18.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.1875), (int)(pictureboxpaste.Height *
                                0.1875));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.1875), (int)
                                (pictureboxpaste.Location.Y * 0.1875));
                        }
                    }
                    // At SelectedIndex 3, m = 4. This is the unchanged case for stored level 3, a
                    // whole-number enlargement for levels 0 and 1, and 4/3 for level 2. Stored
                    // levels 4 to 7 shrink by 0.667, 0.5, 0.334 and 0.25.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 3)
                    {
                        if (pictureboxpaste.ZoomIndex == 0)
                        {
                            // Quadrupling in int arithmetic. 30×20 at (5, 5) becomes 120×80 at
                            // (20, 20).
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 4, pictureboxpaste.Height * 4);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 4, pictureboxpaste.Location.Y * 4);
                        }
                        if (pictureboxpaste.ZoomIndex == 1)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 2, pictureboxpaste.Height * 2);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 2, pictureboxpaste.Location.Y * 2);
                        }
                        if (pictureboxpaste.ZoomIndex == 2)
                        {
                            // 4/3 is written 1.334. A width of 75 gives 100.05, truncated to 100.
                            // A width of 30 gives 40.02, truncated to 40. A position of (15, 9)
                            // becomes (20, 12).
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 1.334), (int)(pictureboxpaste.Height *
                                1.334));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 1.334), (int)
                                (pictureboxpaste.Location.Y * 1.334));
                        }
                        if (pictureboxpaste.ZoomIndex == 3)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width, pictureboxpaste.Height);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X, pictureboxpaste.Location.Y);
                        }
                        if (pictureboxpaste.ZoomIndex == 4)
                        {
                            // 4/6 is written 0.667, the same literal used for 2/3. 120 gives
                            // 80.04, truncated to 80.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.667), (int)(pictureboxpaste.Height *
                                0.667));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.667), (int)
                                (pictureboxpaste.Location.Y * 0.667));
                        }
                        if (pictureboxpaste.ZoomIndex == 5)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.5), (int)(pictureboxpaste.Height * 0.5));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.5), (int)
                                (pictureboxpaste.Location.Y * 0.5));
                        }
                        if (pictureboxpaste.ZoomIndex == 6)
                        {
                            // 4/12 is written 0.334. 90 gives 30.06, truncated to 30.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.334), (int)(pictureboxpaste.Height *
                                0.334));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.334), (int)
                                (pictureboxpaste.Location.Y * 0.334));
                        }
                        if (pictureboxpaste.ZoomIndex == 7)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.25), (int)(pictureboxpaste.Height * 0.25));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.25), (int)
                                (pictureboxpaste.Location.Y * 0.25));
                        }
                    }
                    // At SelectedIndex 4, m = 6. Stored levels 0 to 2 are enlarged by the whole
                    // numbers 6, 3 and 2, and level 3 by 1.5. Level 4 is unchanged. Levels 5 to 7
                    // shrink by 0.75, 0.5 and 0.375.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 4)
                    {
                        if (pictureboxpaste.ZoomIndex == 0)
                        {
                            // ×6 in int arithmetic. Size and Location are multiplied directly, so
                            // a 50×20 box at (12, 8) becomes 300×120 at (72, 48).
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 6, pictureboxpaste.Height * 6);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 6, pictureboxpaste.Location.Y * 6);
                        }
                        if (pictureboxpaste.ZoomIndex == 1)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 3, pictureboxpaste.Height * 3);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 3, pictureboxpaste.Location.Y * 3);
                        }
                        if (pictureboxpaste.ZoomIndex == 2)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 2, pictureboxpaste.Height * 2);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 2, pictureboxpaste.Location.Y * 2);
                        }
                        if (pictureboxpaste.ZoomIndex == 3)
                        {
                            // 6/4 = 1.5 with truncation. A 21-pixel edge gives 31.5 and becomes
                            // 31.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 1.5), (int)(pictureboxpaste.Height * 1.5));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 1.5), (int)
                                (pictureboxpaste.Location.Y * 1.5));
                        }
                        if (pictureboxpaste.ZoomIndex == 4)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width, pictureboxpaste.Height);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X, pictureboxpaste.Location.Y);
                        }
                        if (pictureboxpaste.ZoomIndex == 5)
                        {
                            // 6/8 = 0.75. 100×50 becomes 75×37, since 37.5 is truncated.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.75), (int)(pictureboxpaste.Height * 0.75));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.75), (int)
                                (pictureboxpaste.Location.Y * 0.75));
                        }
                        if (pictureboxpaste.ZoomIndex == 6)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.5), (int)(pictureboxpaste.Height * 0.5));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.5), (int)
                                (pictureboxpaste.Location.Y * 0.5));
                        }
                        if (pictureboxpaste.ZoomIndex == 7)
                        {
                            // 6/16 = 0.375. 160×40 becomes 60×15.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.375), (int)(pictureboxpaste.Height *
                                0.375));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.375), (int)
                                (pictureboxpaste.Location.Y * 0.375));
                        }
                    }
                    // At SelectedIndex 5, m = 8. Stored level 2 (m = 3) and level 4 (m = 6) give
                    // the non-integer factors 8/3 and 8/6, written 2.667 and 1.334. The other
                    // levels give 8, 4, 2, 1, 0.667 and 0.5.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 5)
                    {
                        if (pictureboxpaste.ZoomIndex == 0)
                        {
                            // ×8 in int arithmetic. 15×10 at (4, 6) becomes 120×80 at (32, 48).
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 8, pictureboxpaste.Height * 8);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 8, pictureboxpaste.Location.Y * 8);
                        }
                        if (pictureboxpaste.ZoomIndex == 1)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 4, pictureboxpaste.Height * 4);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 4, pictureboxpaste.Location.Y * 4);
                        }
                        if (pictureboxpaste.ZoomIndex == 2)
                        {
                            // 8/3 is written 2.667. A width of 30 gives 80.01, truncated to 80. A
                            // width of 45 gives 120.015, truncated to 120.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 2.667), (int)(pictureboxpaste.Height *
                                2.667));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 2.667), (int)
                                (pictureboxpaste.Location.Y * 2.667));
                        }
                        if (pictureboxpaste.ZoomIndex == 3)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 2, pictureboxpaste.Height * 2);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 2, pictureboxpaste.Location.Y * 2);
                        }
                        if (pictureboxpaste.ZoomIndex == 4)
                        {
                            // 8/6 is written 1.334. 45 gives 60.03, truncated to 60.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 1.334), (int)(pictureboxpaste.Height *
                                1.334));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 1.334), (int)
                                (pictureboxpaste.Location.Y * 1.334));
                        }
                        if (pictureboxpaste.ZoomIndex == 5)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width, pictureboxpaste.Height);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X, pictureboxpaste.Location.Y);
                        }
                        if (pictureboxpaste.ZoomIndex == 6)
                        {
                            // 8/12 is written 0.667. 45 gives 30.015, truncated to 30.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.667), (int)(pictureboxpaste.Height *
                                0.667));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.667), (int)
                                (pictureboxpaste.Location.Y * 0.667));
                        }
                        if (pictureboxpaste.ZoomIndex == 7)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.5), (int)(pictureboxpaste.Height * 0.5));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.5), (int)
                                (pictureboxpaste.Location.Y * 0.5));
                        }
                    }
                    // At SelectedIndex 6, m = 12. This gives the whole-number factors 12, 6, 4, 3
                    // and 2 for stored levels 0 to 4, 1.5 for level 5, 1 for level 6 and 0.75 for
                    // level 7.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 6)
                    {
                        if (pictureboxpaste.ZoomIndex == 0)
                        {
                            // ×12 in int arithmetic. A 20×10 picture at (5, 5) becomes 240×120 at
                            // (60, 60). Whole-number factors give exact multiples because no cast
                            // is involved.
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 12, pictureboxpaste.Height * 12);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 12, pictureboxpaste.Location.Y * 12);
                        }
                        if (pictureboxpaste.ZoomIndex == 1)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 6, pictureboxpaste.Height * 6);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 6, pictureboxpaste.Location.Y * 6);
                        }
                        if (pictureboxpaste.ZoomIndex == 2)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 4, pictureboxpaste.Height * 4);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 4, pictureboxpaste.Location.Y * 4);
                        }
                        if (pictureboxpaste.ZoomIndex == 3)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 3, pictureboxpaste.Height * 3);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 3, pictureboxpaste.Location.Y * 3);
                        }
                        if (pictureboxpaste.ZoomIndex == 4)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 2, pictureboxpaste.Height * 2);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 2, pictureboxpaste.Location.Y * 2);
                        }
                        if (pictureboxpaste.ZoomIndex == 5)
                        {
                            // 12/8 = 1.5. A 7-pixel edge gives 10.5 and becomes 10.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 1.5), (int)(pictureboxpaste.Height * 1.5));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 1.5), (int)
                                (pictureboxpaste.Location.Y * 1.5));
                        }
                        if (pictureboxpaste.ZoomIndex == 6)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width, pictureboxpaste.Height);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X, pictureboxpaste.Location.Y);
                        }
                        if (pictureboxpaste.ZoomIndex == 7)
                        {
                            // 12/16 = 0.75. 10 gives 7.5, truncated to 7.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 0.75), (int)(pictureboxpaste.Height *
                                0.75));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 0.75), (int)
                                (pictureboxpaste.Location.Y * 0.75));
                        }
                    }
                    // At SelectedIndex 7, m = 16, the largest value, so every factor in this group
                    // is 1 or more. Stored level 2 gives 16/3, written 5.334, and level 4 gives
                    // 16/6, written 2.667. The others are 16, 8, 4, 2 and 1.334.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 7)
                    {
                        if (pictureboxpaste.ZoomIndex == 0)
                        {
                            // ×16 from stored level 0. The 10-pixel paste move added earlier
                            // becomes 160 pixels here, so the copy lands well away from the source
                            // on screen.
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 16, pictureboxpaste.Height * 16);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 16, pictureboxpaste.Location.Y * 16);
                        }
                        if (pictureboxpaste.ZoomIndex == 1)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 8, pictureboxpaste.Height * 8);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 8, pictureboxpaste.Location.Y * 8);
                        }
                        if (pictureboxpaste.ZoomIndex == 2)
                        {
                            // 16/3 is written 5.334. A width of 15 gives 80.01, truncated to 80.
                            // The position (10, 10) becomes (53, 53).
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 5.334), (int)(pictureboxpaste.Height *
                                5.334));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 5.334), (int)
                                (pictureboxpaste.Location.Y * 5.334));
                        }
                        if (pictureboxpaste.ZoomIndex == 3)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 4, pictureboxpaste.Height * 4);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 4, pictureboxpaste.Location.Y * 4);
                        }
                        if (pictureboxpaste.ZoomIndex == 4)
                        {
                            // 16/6 is written 2.667. 30 gives 80.01, truncated to 80.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 2.667), (int)(pictureboxpaste.Height *
                                2.667));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 2.667), (int)
                                (pictureboxpaste.Location.Y * 2.667));
                        }
                        if (pictureboxpaste.ZoomIndex == 5)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width * 2, pictureboxpaste.Height * 2);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X * 2, pictureboxpaste.Location.Y * 2);
                        }
                        if (pictureboxpaste.ZoomIndex == 6)
                        {
                            // 16/12 is written 1.334. 60 gives 80.04, truncated to 80.
                            pictureboxpaste.Size = new System.Drawing.Size((int)(pictureboxpaste.Width * 1.334), (int)(pictureboxpaste.Height *
                                1.334));
                            pictureboxpaste.Location = new System.Drawing.Point((int)(pictureboxpaste.Location.X * 1.334), (int)
                                (pictureboxpaste.Location.Y * 1.334));
                        }
                        if (pictureboxpaste.ZoomIndex == 7)
                        {
                            pictureboxpaste.Size = new System.Drawing.Size(pictureboxpaste.Width, pictureboxpaste.Height);
                            pictureboxpaste.Location = new System.Drawing.Point(pictureboxpaste.Location.X, pictureboxpaste.Location.Y);
                        }
                    }
                }

                // Shapes get the same size-and-position conversion as pictures, with no font step,
                // and the stored level is read from the Shape's own ZoomIndex property.
                if (contr is Shape)
                {
                    // A typed view of the same object as contr, so every change below lands on the
                    // control that is later added to mainpanel.
                    Shape shapepaste = (Shape)contr;
                    // Clears Locked whenever this block runs, regardless of the Locked value the
                    // copied shape had.
                    shapepaste.Locked = false;
                    // Wiring happens on the moved shape before the zoom conversion, the same order
                    // as for every other type in this method.
                    pb.WireControl(shapepaste);
                    // Target m = 1. Example: a shape stored at ZoomIndex 1 (m = 2) that was 100×60
                    // at (40, 30) is moved to (50, 40) and then halved, ending at 50×30 at (25,
                    // 20).
                    if (toolStripComboBox_ZOOM.SelectedIndex == 0)
                    {
                        if (shapepaste.ZoomIndex == 0)
                        {
                            // The two levels match, so the current values are assigned back
                            // unchanged.
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width, shapepaste.Height);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X, shapepaste.Location.Y);
                        }
                        if (shapepaste.ZoomIndex == 1)
                        {
                            // One half. A 33-pixel edge becomes 16.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.5), (int)(shapepaste.Height * 0.5));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.5), (int)
                                (shapepaste.Location.Y * 0.5));
                        }
                        if (shapepaste.ZoomIndex == 2)
                        {
                            // The one-third literal is slightly below a third. A 33×33 shape gives
                            // 10.89, truncated to 10, one pixel under a true third of 11.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.33), (int)(shapepaste.Height * 0.33));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.33), (int)
                                (shapepaste.Location.Y * 0.33));
                        }
                        if (shapepaste.ZoomIndex == 3)
                        {
                            // One quarter. 82×42 becomes 20×10.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.25), (int)(shapepaste.Height * 0.25));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.25), (int)
                                (shapepaste.Location.Y * 0.25));
                        }
                        if (shapepaste.ZoomIndex == 4)
                        {
                            // 1/6 is written 0.167. 120 gives 20.04, truncated to 20.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.167), (int)(shapepaste.Height *
                                0.167));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.167), (int)
                                (shapepaste.Location.Y * 0.167));
                        }
                        if (shapepaste.ZoomIndex == 5)
                        {
                            // 1/8. A position of (88, 40) becomes (11, 5).
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.125), (int)(shapepaste.Height * 0.125));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.125), (int)
                                (shapepaste.Location.Y * 0.125));
                        }
                        if (shapepaste.ZoomIndex == 6)
                        {
                            // 1/12 is written 0.0834. 36 gives 3.0024 and becomes 3. 11 gives
                            // 0.9174 and becomes 0, so a shape narrower than 12 pixels ends with
                            // zero width.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.0834), (int)(shapepaste.Height *
                                0.0834));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.0834), (int)
                                (shapepaste.Location.Y * 0.0834));
                        }
                        if (shapepaste.ZoomIndex == 7)
                        {
                            // 1/16. A position of (200, 100) becomes (12, 6), since 12.5 and 6.25
                            // are both truncated.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.0625), (int)(shapepaste.Height *
                                0.0625));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.0625), (int)
                                (shapepaste.Location.Y * 0.0625));
                        }
                    }

                    // Target m = 2. Stored level 0 doubles, level 1 is unchanged, and higher
                    // levels shrink by 2/m[ZoomIndex].
                    if (toolStripComboBox_ZOOM.SelectedIndex == 1)
                    {
                        if (shapepaste.ZoomIndex == 0)
                        {
                            // Doubling in int arithmetic. 45×45 at (7, 3) becomes 90×90 at (14,
                            // 6).
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 2, shapepaste.Height * 2);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 2, shapepaste.Location.Y * 2);
                        }
                        if (shapepaste.ZoomIndex == 1)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width, shapepaste.Height);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X, shapepaste.Location.Y);
                        }
                        if (shapepaste.ZoomIndex == 2)
                        {
                            // 2/3 is written 0.667. 60×30 becomes 40×20, since 40.02 and 20.01 are
                            // truncated.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.667), (int)(shapepaste.Height *
                                0.667));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.667), (int)
                                (shapepaste.Location.Y * 0.667));
                        }
                        if (shapepaste.ZoomIndex == 3)
                        {
                            // 2/4 is one half. 99 becomes 49.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.5), (int)(shapepaste.Height * 0.5));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.5), (int)
                                (shapepaste.Location.Y * 0.5));
                        }
                        if (shapepaste.ZoomIndex == 4)
                        {
                            // 2/6 is written 0.334. 60 gives 20.04, truncated to 20, and 3 gives
                            // 1.002, truncated to 1.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.334), (int)(shapepaste.Height *
                                0.334));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.334), (int)
                                (shapepaste.Location.Y * 0.334));
                        }
                        if (shapepaste.ZoomIndex == 5)
                        {
                            // 2/8 is one quarter. 90 gives 22.5, truncated to 22.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.25), (int)(shapepaste.Height * 0.25));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.25), (int)
                                (shapepaste.Location.Y * 0.25));
                        }
                        if (shapepaste.ZoomIndex == 6)
                        {
                            // 2/12 is written 0.1667. 60 gives 10.002 and becomes 10.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.1667), (int)(shapepaste.Height *
                                0.1667));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.1667), (int)
                                (shapepaste.Location.Y * 0.1667));
                        }
                        if (shapepaste.ZoomIndex == 7)
                        {
                            // 2/16 is one eighth, exact in binary. 64×40 becomes 8×5.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.125), (int)(shapepaste.Height *
                                0.125));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.125), (int)
                                (shapepaste.Location.Y * 0.125));
                        }
                    }

                    // Target m = 3. The factors are 3, 1.5, 1, 0.75, 0.5, 0.375, 0.25 and 0.1875
                    // for stored levels 0 to 7.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 2)
                    {
                        if (shapepaste.ZoomIndex == 0)
                        {
                            // Tripling in int arithmetic. 12×8 at (2, 2) becomes 36×24 at (6, 6).
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 3, shapepaste.Height * 3);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 3, shapepaste.Location.Y * 3);
                        }
                        if (shapepaste.ZoomIndex == 1)
                        {
                            // 1.5. 33 gives 49.5, truncated to 49, while even sizes scale exactly.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 1.5), (int)(shapepaste.Height * 1.5));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 1.5), (int)
                                (shapepaste.Location.Y * 1.5));
                        }
                        if (shapepaste.ZoomIndex == 2)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width, shapepaste.Height);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X, shapepaste.Location.Y);
                        }
                        if (shapepaste.ZoomIndex == 3)
                        {
                            // 0.75. 40×30 at (8, 4) becomes 30×22 at (6, 3); 22.5 is truncated.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.75), (int)(shapepaste.Height * 0.75));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.75), (int)
                                (shapepaste.Location.Y * 0.75));
                        }
                        if (shapepaste.ZoomIndex == 4)
                        {
                            // 3/6 is one half. 70 becomes 35.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.5), (int)(shapepaste.Height * 0.5));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.5), (int)
                                (shapepaste.Location.Y * 0.5));
                        }
                        if (shapepaste.ZoomIndex == 5)
                        {
                            // 3/8. 24×16 becomes 9×6.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.375), (int)(shapepaste.Height *
                                0.375));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.375), (int)
                                (shapepaste.Location.Y * 0.375));
                        }
                        if (shapepaste.ZoomIndex == 6)
                        {
                            // 3/12 is one quarter. 44 becomes 11.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.25), (int)(shapepaste.Height * 0.25));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.25), (int)
                                (shapepaste.Location.Y * 0.25));
                        }
                        if (shapepaste.ZoomIndex == 7)
                        {
                            // 3/16. 32 gives exactly 6, and 50 gives 9.375, truncated to 9.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.1875), (int)(shapepaste.Height *
                                0.1875));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.1875), (int)
                                (shapepaste.Location.Y * 0.1875));
                        }
                    }

                    // Target m = 4, the unchanged case for stored level 3.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 3)
                    {
                        if (shapepaste.ZoomIndex == 0)
                        {
                            // ×4 in int arithmetic. 25×10 at (3, 7) becomes 100×40 at (12, 28).
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 4, shapepaste.Height * 4);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 4, shapepaste.Location.Y * 4);
                        }
                        if (shapepaste.ZoomIndex == 1)
                        {
                            // 4/2 is exactly 2, applied in int arithmetic with no rounding.
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 2, shapepaste.Height * 2);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 2, shapepaste.Location.Y * 2);
                        }
                        if (shapepaste.ZoomIndex == 2)
                        {
                            // 4/3 is written 1.334. 60 gives 80.04 and becomes 80. 3 gives 4.002
                            // and becomes 4.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 1.334), (int)(shapepaste.Height *
                                1.334));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 1.334), (int)
                                (shapepaste.Location.Y * 1.334));
                        }
                        if (shapepaste.ZoomIndex == 3)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width, shapepaste.Height);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X, shapepaste.Location.Y);
                        }
                        if (shapepaste.ZoomIndex == 4)
                        {
                            // 4/6 is written 0.667, the same literal as 2/3 elsewhere. 120 gives
                            // 80.04 and becomes 80.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.667), (int)(shapepaste.Height *
                                0.667));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.667), (int)
                                (shapepaste.Location.Y * 0.667));
                        }
                        if (shapepaste.ZoomIndex == 5)
                        {
                            // 4/8 is one half. 55 becomes 27.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.5), (int)(shapepaste.Height * 0.5));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.5), (int)
                                (shapepaste.Location.Y * 0.5));
                        }
                        if (shapepaste.ZoomIndex == 6)
                        {
                            // 4/12 is written 0.334. 90 gives 30.06 and becomes 30.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.334), (int)(shapepaste.Height *
                                0.334));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.334), (int)
                                (shapepaste.Location.Y * 0.334));
                        }
                        if (shapepaste.ZoomIndex == 7)
                        {
                            // 4/16 is one quarter. 202 gives 50.5 and becomes 50.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.25), (int)(shapepaste.Height * 0.25));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.25), (int)
                                (shapepaste.Location.Y * 0.25));
                        }
                    }

                    // Target m = 6. Stored level 4 is unchanged, level 3 takes the 1.5 factor with
                    // truncation, and levels 5 to 7 shrink.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 4)
                    {
                        if (shapepaste.ZoomIndex == 0)
                        {
                            // ×6 in int arithmetic. 9×4 becomes 54×24.
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 6, shapepaste.Height * 6);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 6, shapepaste.Location.Y * 6);
                        }
                        if (shapepaste.ZoomIndex == 1)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 3, shapepaste.Height * 3);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 3, shapepaste.Location.Y * 3);
                        }
                        if (shapepaste.ZoomIndex == 2)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 2, shapepaste.Height * 2);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 2, shapepaste.Location.Y * 2);
                        }
                        if (shapepaste.ZoomIndex == 3)
                        {
                            // 6/4 = 1.5 from stored m = 4. 21 gives 31.5 and becomes 31.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 1.5), (int)(shapepaste.Height * 1.5));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 1.5), (int)
                                (shapepaste.Location.Y * 1.5));
                        }
                        if (shapepaste.ZoomIndex == 4)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width, shapepaste.Height);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X, shapepaste.Location.Y);
                        }
                        if (shapepaste.ZoomIndex == 5)
                        {
                            // 6/8 = 0.75. 50 gives 37.5 and becomes 37.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.75), (int)(shapepaste.Height * 0.75));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.75), (int)
                                (shapepaste.Location.Y * 0.75));
                        }
                        if (shapepaste.ZoomIndex == 6)
                        {
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.5), (int)(shapepaste.Height * 0.5));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.5), (int)
                                (shapepaste.Location.Y * 0.5));
                        }
                        if (shapepaste.ZoomIndex == 7)
                        {
                            // 6/16 = 0.375. 40 gives exactly 15.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.375), (int)(shapepaste.Height *
                                0.375));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.375), (int)
                                (shapepaste.Location.Y * 0.375));
                        }
                    }

                    // Target m = 8. The factors are 8, 4, 2.667, 2, 1.334, 1, 0.667 and 0.5.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 5)
                    {
                        if (shapepaste.ZoomIndex == 0)
                        {
                            // ×8 in int arithmetic. 6×6 at (1, 1) becomes 48×48 at (8, 8).
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 8, shapepaste.Height * 8);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 8, shapepaste.Location.Y * 8);
                        }
                        if (shapepaste.ZoomIndex == 1)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 4, shapepaste.Height * 4);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 4, shapepaste.Location.Y * 4);
                        }
                        if (shapepaste.ZoomIndex == 2)
                        {
                            // 8/3 is written 2.667. 12 gives 32.004 and becomes 32.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 2.667), (int)(shapepaste.Height *
                                2.667));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 2.667), (int)
                                (shapepaste.Location.Y * 2.667));
                        }
                        if (shapepaste.ZoomIndex == 3)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 2, shapepaste.Height * 2);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 2, shapepaste.Location.Y * 2);
                        }
                        if (shapepaste.ZoomIndex == 4)
                        {
                            // 8/6 is written 1.334. 45 gives 60.03 and becomes 60.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 1.334), (int)(shapepaste.Height *
                                1.334));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 1.334), (int)
                                (shapepaste.Location.Y * 1.334));
                        }
                        if (shapepaste.ZoomIndex == 5)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width, shapepaste.Height);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X, shapepaste.Location.Y);
                        }
                        if (shapepaste.ZoomIndex == 6)
                        {
                            // 8/12 is written 0.667. 45 gives 30.015 and becomes 30.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.667), (int)(shapepaste.Height *
                                0.667));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.667), (int)
                                (shapepaste.Location.Y * 0.667));
                        }
                        if (shapepaste.ZoomIndex == 7)
                        {
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.5), (int)(shapepaste.Height * 0.5));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.5), (int)
                                (shapepaste.Location.Y * 0.5));
                        }
                    }

                    // Target m = 12. All factors for stored levels 0 to 4 are whole numbers, so
                    // those cases scale exactly.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 6)
                    {
                        if (shapepaste.ZoomIndex == 0)
                        {
                            // ×12 in int arithmetic. A 1-pixel-high shape becomes 12 pixels high,
                            // with no rounding.
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 12, shapepaste.Height * 12);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 12, shapepaste.Location.Y * 12);
                        }
                        if (shapepaste.ZoomIndex == 1)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 6, shapepaste.Height * 6);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 6, shapepaste.Location.Y * 6);
                        }
                        if (shapepaste.ZoomIndex == 2)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 4, shapepaste.Height * 4);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 4, shapepaste.Location.Y * 4);
                        }
                        if (shapepaste.ZoomIndex == 3)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 3, shapepaste.Height * 3);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 3, shapepaste.Location.Y * 3);
                        }
                        if (shapepaste.ZoomIndex == 4)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 2, shapepaste.Height * 2);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 2, shapepaste.Location.Y * 2);
                        }
                        if (shapepaste.ZoomIndex == 5)
                        {
                            // 12/8 = 1.5. 11 gives 16.5 and becomes 16.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 1.5), (int)(shapepaste.Height * 1.5));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 1.5), (int)
                                (shapepaste.Location.Y * 1.5));
                        }
                        if (shapepaste.ZoomIndex == 6)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width, shapepaste.Height);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X, shapepaste.Location.Y);
                        }
                        if (shapepaste.ZoomIndex == 7)
                        {
                            // 12/16 = 0.75. 10 gives 7.5 and becomes 7.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 0.75), (int)(shapepaste.Height * 0.75));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 0.75), (int)
                                (shapepaste.Location.Y * 0.75));
                        }
                    }

                    // Target m = 16. Every factor here is at least 1.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 7)
                    {
                        if (shapepaste.ZoomIndex == 0)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 16, shapepaste.Height * 16);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 16, shapepaste.Location.Y * 16);
                        }
                        if (shapepaste.ZoomIndex == 1)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 8, shapepaste.Height * 8);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 8, shapepaste.Location.Y * 8);
                        }
                        if (shapepaste.ZoomIndex == 2)
                        {
                            // 16/3 is written 5.334. 30 gives 160.02 and becomes 160.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 5.334), (int)(shapepaste.Height *
                                5.334));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 5.334), (int)
                                (shapepaste.Location.Y * 5.334));
                        }
                        if (shapepaste.ZoomIndex == 3)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 4, shapepaste.Height * 4);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 4, shapepaste.Location.Y * 4);
                        }
                        if (shapepaste.ZoomIndex == 4)
                        {
                            // 16/6 is written 2.667. 60 gives 160.02 and becomes 160.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 2.667), (int)(shapepaste.Height *
                                2.667));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 2.667), (int)
                                (shapepaste.Location.Y * 2.667));
                        }
                        if (shapepaste.ZoomIndex == 5)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width * 2, shapepaste.Height * 2);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X * 2, shapepaste.Location.Y * 2);
                        }
                        if (shapepaste.ZoomIndex == 6)
                        {
                            // 16/12 is written 1.334. 120 gives 160.08 and becomes 160.
                            shapepaste.Size = new System.Drawing.Size((int)(shapepaste.Width * 1.334), (int)(shapepaste.Height *
                                1.334));
                            shapepaste.Location = new System.Drawing.Point((int)(shapepaste.Location.X * 1.334), (int)
                                (shapepaste.Location.Y * 1.334));
                        }
                        if (shapepaste.ZoomIndex == 7)
                        {
                            shapepaste.Size = new System.Drawing.Size(shapepaste.Width, shapepaste.Height);
                            shapepaste.Location = new System.Drawing.Point(shapepaste.Location.X, shapepaste.Location.Y);
                        }
                    }
                }

                // Oriented text labels get the size-and-position conversion plus a font step: the
                // em size is multiplied by the same factor as a float, so the text grows and
                // shrinks with its box. Only the family, size and style are carried over. The
                // Font(FontFamily, float, FontStyle) constructor measures in points, whatever unit
                // the old Font used.
                if (contr is OrientedTextLabel)
                {

                    // The cast cannot fail after the is test, and it exposes Locked, ZoomIndex and
                    // the Font the label draws with.
                    OrientedTextLabel orientedtextpaste = (OrientedTextLabel)contr;
                    // The pasted label always starts unlocked when this block runs.
                    orientedtextpaste.Locked = false;
                    // Called with the label's clipboard font and box, before either is scaled.
                    pb.WireControl(orientedtextpaste);
                    // Target m = 1. Each branch divides the font size, box and position by the
                    // stored m. Example: at ZoomIndex 1, a 24-point font and a 200×50 box at (60,
                    // 20) become 12 points and 100×25 at (30, 10).
                    if (toolStripComboBox_ZOOM.SelectedIndex == 0)
                    {
                        if (orientedtextpaste.ZoomIndex == 0)
                        {
                            // Unchanged level. The font is rebuilt from its own family, size and
                            // style, and the box and position are assigned back as they are.
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width, orientedtextpaste.Height);
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size, orientedtextpaste.Font.Style);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X, orientedtextpaste.Location.Y);
                        }
                        if (orientedtextpaste.ZoomIndex == 1)
                        {
                            // The Font is set first, then Size. Width and Height are read after
                            // the new Font is assigned, so if the label changes its own size when
                            // its font changes, that new size is the one that gets halved.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.5F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.5), (int)
                                (orientedtextpaste.Height * 0.5));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.5), (int)
                                (orientedtextpaste.Location.Y * 0.5));
                        }
                        if (orientedtextpaste.ZoomIndex == 2)
                        {
                            // 0.33F: a 24-point font becomes 7.92 points. Font keeps fractional
                            // sizes, while the box is truncated to whole pixels, so 90 becomes 29.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.33F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.33), (int)
                                (orientedtextpaste.Height * 0.33));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.33), (int)
                                (orientedtextpaste.Location.Y * 0.33));
                        }
                        if (orientedtextpaste.ZoomIndex == 3)
                        {
                            // One quarter. 16 points becomes 4, and a 100×40 box becomes 25×10.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.25F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.25), (int)
                                (orientedtextpaste.Height * 0.25));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.25), (int)
                                (orientedtextpaste.Location.Y * 0.25));
                        }
                        if (orientedtextpaste.ZoomIndex == 4)
                        {
                            // 0.167F: 12 points gives about 2.0 points, and a 60-pixel width gives
                            // 10.02, which becomes 10.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.167F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.167), (int)
                                (orientedtextpaste.Height * 0.167));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.167), (int)
                                (orientedtextpaste.Location.Y * 0.167));
                        }
                        if (orientedtextpaste.ZoomIndex == 5)
                        {
                            // One eighth. An 8-point font drops to 1 point, and a 40×16 box
                            // becomes 5×2.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.125F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.125), (int)
                                (orientedtextpaste.Height * 0.125));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.125), (int)
                                (orientedtextpaste.Location.Y * 0.125));
                        }
                        if (orientedtextpaste.ZoomIndex == 6)
                        {
                            // 0.0834F: a 10-point font becomes 0.834 points. The Font constructor
                            // rejects a size of zero or less, but any positive stored size still
                            // gives a positive result here.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.0834F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.0834), (int)
                                (orientedtextpaste.Height * 0.0834));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.0834), (int)
                                (orientedtextpaste.Location.Y * 0.0834));
                        }
                        if (orientedtextpaste.ZoomIndex == 7)
                        {
                            // 1/16. 16 points becomes exactly 1 point, and a 320-pixel width
                            // becomes 20.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.0625F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.0625), (int)
                                (orientedtextpaste.Height * 0.0625));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.0625), (int)
                                (orientedtextpaste.Location.Y * 0.0625));
                        }
                    }

                    // Target m = 2. The font, box and position are all multiplied by
                    // 2/m[ZoomIndex].
                    if (toolStripComboBox_ZOOM.SelectedIndex == 1)
                    {
                        if (orientedtextpaste.ZoomIndex == 0)
                        {
                            // Font.Size * 2 promotes the int to float, so 11 points becomes 22.0.
                            // The box and position double in int arithmetic.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 2, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 2, orientedtextpaste.Height * 2);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 2, orientedtextpaste.Location.Y * 2);
                        }
                        if (orientedtextpaste.ZoomIndex == 1)
                        {
                            // Unchanged level. The font is rebuilt with the same family, size and
                            // style.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width, orientedtextpaste.Height);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X, orientedtextpaste.Location.Y);
                        }
                        if (orientedtextpaste.ZoomIndex == 2)
                        {
                            // 0.667F: 18 points gives 12.006, and a box 150 wide gives 100.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.667F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.667), (int)
                                (orientedtextpaste.Height * 0.667));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.667), (int)
                                (orientedtextpaste.Location.Y * 0.667));
                        }
                        if (orientedtextpaste.ZoomIndex == 3)
                        {
                            // One half. 13 points becomes 6.5, and 51×21 becomes 25×10.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.5F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.5), (int)
                                (orientedtextpaste.Height * 0.5));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.5), (int)
                                (orientedtextpaste.Location.Y * 0.5));
                        }
                        if (orientedtextpaste.ZoomIndex == 4)
                        {
                            // 0.334F: 12 points gives 4.008, and a 300-pixel width gives 100.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.334F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.334), (int)
                                (orientedtextpaste.Height * 0.334));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.334), (int)
                                (orientedtextpaste.Location.Y * 0.334));
                        }
                        if (orientedtextpaste.ZoomIndex == 5)
                        {
                            // One quarter. 20 points becomes 5.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.25F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.25), (int)
                                (orientedtextpaste.Height * 0.25));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.25), (int)
                                (orientedtextpaste.Location.Y * 0.25));
                        }
                        if (orientedtextpaste.ZoomIndex == 6)
                        {
                            // 0.1667F: 12 points gives 2.0004, and a 120-pixel width gives 20.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.1667F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.1667), (int)
                                (orientedtextpaste.Height * 0.1667));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.1667), (int)
                                (orientedtextpaste.Location.Y * 0.1667));
                        }
                        if (orientedtextpaste.ZoomIndex == 7)
                        {
                            // One eighth. 24 points gives 3, and a position of (80, 40) becomes
                            // (10, 5).
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.125F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.125), (int)
                                (orientedtextpaste.Height * 0.125));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.125), (int)
                                (orientedtextpaste.Location.Y * 0.125));
                        }
                    }

                    // Target m = 3. The font scale runs from 3 down to 0.1875 across the stored
                    // levels.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 2)
                    {
                        if (orientedtextpaste.ZoomIndex == 0)
                        {
                            // ×3. 10 points becomes 30, and a 40×12 box becomes 120×36.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 3, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 3, orientedtextpaste.Height * 3);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 3, orientedtextpaste.Location.Y * 3);
                        }
                        if (orientedtextpaste.ZoomIndex == 1)
                        {
                            // 1.5F: 9 points becomes 13.5 points, which stays fractional, while a
                            // 25-pixel height becomes 37.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 1.5F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 1.5), (int)
                                (orientedtextpaste.Height * 1.5));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 1.5), (int)
                                (orientedtextpaste.Location.Y * 1.5));
                        }
                        if (orientedtextpaste.ZoomIndex == 2)
                        {
                            // Unchanged level. The same values are assigned back.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width, orientedtextpaste.Height);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X, orientedtextpaste.Location.Y);
                        }
                        if (orientedtextpaste.ZoomIndex == 3)
                        {
                            // 0.75F: 14 points becomes 10.5, and a 30-pixel height gives 22.5,
                            // which becomes 22.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.75F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.75), (int)
                                (orientedtextpaste.Height * 0.75));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.75), (int)
                                (orientedtextpaste.Location.Y * 0.75));
                        }
                        if (orientedtextpaste.ZoomIndex == 4)
                        {
                            // One half. 22 points becomes 11.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.5F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.5), (int)
                                (orientedtextpaste.Height * 0.5));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.5), (int)
                                (orientedtextpaste.Location.Y * 0.5));
                        }
                        if (orientedtextpaste.ZoomIndex == 5)
                        {
                            // 0.375F: 16 points gives 6, and a 40-pixel width gives 15.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.375F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.375), (int)
                                (orientedtextpaste.Height * 0.375));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.375), (int)
                                (orientedtextpaste.Location.Y * 0.375));
                        }
                        if (orientedtextpaste.ZoomIndex == 6)
                        {
                            // One quarter. 36 points becomes 9.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.25F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.25), (int)
                                (orientedtextpaste.Height * 0.25));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.25), (int)
                                (orientedtextpaste.Location.Y * 0.25));
                        }
                        if (orientedtextpaste.ZoomIndex == 7)
                        {
                            // 0.1875F: 16 points gives 3, and a 64-pixel width gives 12.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.1875F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.1875), (int)
                                (orientedtextpaste.Height * 0.1875));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.1875), (int)
                                (orientedtextpaste.Location.Y * 0.1875));
                        }
                    }

                    // Target m = 4. Stored level 3 keeps its font size, box and position.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 3)
                    {
                        if (orientedtextpaste.ZoomIndex == 0)
                        {
                            // ×4. 6 points becomes 24, and a 30×10 box becomes 120×40.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 4, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 4, orientedtextpaste.Height * 4);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 4, orientedtextpaste.Location.Y * 4);
                        }
                        if (orientedtextpaste.ZoomIndex == 1)
                        {
                            // ×2 from stored m = 2. 9.5 points becomes 19.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 2, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 2, orientedtextpaste.Height * 2);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 2, orientedtextpaste.Location.Y * 2);
                        }
                        if (orientedtextpaste.ZoomIndex == 2)
                        {
                            // 1.334F: 9 points gives 12.006 points, and a 30-pixel width gives 40.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 1.334F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 1.334), (int)
                                (orientedtextpaste.Height * 1.334));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 1.334), (int)
                                (orientedtextpaste.Location.Y * 1.334));
                        }
                        if (orientedtextpaste.ZoomIndex == 3)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width, orientedtextpaste.Height);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X, orientedtextpaste.Location.Y);
                        }
                        if (orientedtextpaste.ZoomIndex == 4)
                        {
                            // 0.667F from m = 6 to m = 4: 15 points gives 10.005.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.667F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.667), (int)
                                (orientedtextpaste.Height * 0.667));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.667), (int)
                                (orientedtextpaste.Location.Y * 0.667));
                        }
                        if (orientedtextpaste.ZoomIndex == 5)
                        {
                            // One half. 21 points becomes 10.5.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.5F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.5), (int)
                                (orientedtextpaste.Height * 0.5));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.5), (int)
                                (orientedtextpaste.Location.Y * 0.5));
                        }
                        if (orientedtextpaste.ZoomIndex == 6)
                        {
                            // 0.334F from m = 12 to m = 4: 30 points gives 10.02.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.334F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.334), (int)
                                (orientedtextpaste.Height * 0.334));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.334), (int)
                                (orientedtextpaste.Location.Y * 0.334));
                        }
                        if (orientedtextpaste.ZoomIndex == 7)
                        {
                            // One quarter. 48 points becomes 12.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.25F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.25), (int)
                                (orientedtextpaste.Height * 0.25));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.25), (int)
                                (orientedtextpaste.Location.Y * 0.25));
                        }
                    }

                    // Target m = 6. Font factors are 6, 3, 2, 1.5, 1, 0.75, 0.5 and 0.375.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 4)
                    {
                        if (orientedtextpaste.ZoomIndex == 0)
                        {
                            // ×6. 4-point text becomes 24 points.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 6, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 6, orientedtextpaste.Height * 6);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 6, orientedtextpaste.Location.Y * 6);
                        }
                        if (orientedtextpaste.ZoomIndex == 1)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 3, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 3, orientedtextpaste.Height * 3);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 3, orientedtextpaste.Location.Y * 3);
                        }
                        if (orientedtextpaste.ZoomIndex == 2)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 2, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 2, orientedtextpaste.Height * 2);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 2, orientedtextpaste.Location.Y * 2);
                        }
                        if (orientedtextpaste.ZoomIndex == 3)
                        {
                            // 1.5F: a box 50 wide at X 15 becomes 75 wide at X 22.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 1.5F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 1.5), (int)
                                (orientedtextpaste.Height * 1.5));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 1.5), (int)
                                (orientedtextpaste.Location.Y * 1.5));
                        }
                        if (orientedtextpaste.ZoomIndex == 4)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width, orientedtextpaste.Height);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X, orientedtextpaste.Location.Y);
                        }
                        if (orientedtextpaste.ZoomIndex == 5)
                        {
                            // 0.75F: 18 points gives 13.5.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.75F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.75), (int)
                                (orientedtextpaste.Height * 0.75));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.75), (int)
                                (orientedtextpaste.Location.Y * 0.75));
                        }
                        if (orientedtextpaste.ZoomIndex == 6)
                        {
                            // One half. 30 points becomes 15.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.5F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.5), (int)
                                (orientedtextpaste.Height * 0.5));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.5), (int)
                                (orientedtextpaste.Location.Y * 0.5));
                        }
                        if (orientedtextpaste.ZoomIndex == 7)
                        {
                            // 0.375F: 32 points gives 12.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.375F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.375), (int)
                                (orientedtextpaste.Height * 0.375));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.375), (int)
                                (orientedtextpaste.Location.Y * 0.375));
                        }
                    }

                    // Target m = 8. Stored levels 2 and 4 use the rounded factors 2.667 and 1.334.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 5)
                    {
                        if (orientedtextpaste.ZoomIndex == 0)
                        {
                            // ×8. 3 points becomes 24, and a 25×8 box becomes 200×64.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 8, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 8, orientedtextpaste.Height * 8);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 8, orientedtextpaste.Location.Y * 8);
                        }
                        if (orientedtextpaste.ZoomIndex == 1)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 4, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 4, orientedtextpaste.Height * 4);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 4, orientedtextpaste.Location.Y * 4);
                        }
                        if (orientedtextpaste.ZoomIndex == 2)
                        {
                            // 2.667F: 6 points gives 16.002.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 2.667F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 2.667), (int)
                                (orientedtextpaste.Height * 2.667));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 2.667), (int)
                                (orientedtextpaste.Location.Y * 2.667));
                        }
                        if (orientedtextpaste.ZoomIndex == 3)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 2, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 2, orientedtextpaste.Height * 2);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 2, orientedtextpaste.Location.Y * 2);
                        }
                        if (orientedtextpaste.ZoomIndex == 4)
                        {
                            // 1.334F: 6 points gives 8.004.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 1.334F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 1.334), (int)
                                (orientedtextpaste.Height * 1.334));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 1.334), (int)
                                (orientedtextpaste.Location.Y * 1.334));
                        }
                        if (orientedtextpaste.ZoomIndex == 5)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width, orientedtextpaste.Height);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X, orientedtextpaste.Location.Y);
                        }
                        if (orientedtextpaste.ZoomIndex == 6)
                        {
                            // 0.667F: 12 points gives 8.004.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.667F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.667), (int)
                                (orientedtextpaste.Height * 0.667));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.667), (int)
                                (orientedtextpaste.Location.Y * 0.667));
                        }
                        if (orientedtextpaste.ZoomIndex == 7)
                        {
                            // One half. 17 points becomes 8.5.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.5F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.5), (int)
                                (orientedtextpaste.Height * 0.5));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.5), (int)
                                (orientedtextpaste.Location.Y * 0.5));
                        }
                    }

                    // Target m = 12. The whole-number factors 12, 6, 4, 3 and 2 apply for stored
                    // levels 0 to 4.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 6)
                    {
                        if (orientedtextpaste.ZoomIndex == 0)
                        {
                            // ×12. A 12-point label becomes 144 points, and a 200-pixel box
                            // becomes 2400.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 12, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 12, orientedtextpaste.Height * 12);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 12, orientedtextpaste.Location.Y * 12);
                        }
                        if (orientedtextpaste.ZoomIndex == 1)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 6, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 6, orientedtextpaste.Height * 6);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 6, orientedtextpaste.Location.Y * 6);
                        }
                        if (orientedtextpaste.ZoomIndex == 2)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 4, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 4, orientedtextpaste.Height * 4);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 4, orientedtextpaste.Location.Y * 4);
                        }
                        if (orientedtextpaste.ZoomIndex == 3)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 3, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 3, orientedtextpaste.Height * 3);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 3, orientedtextpaste.Location.Y * 3);
                        }
                        if (orientedtextpaste.ZoomIndex == 4)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 2, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 2, orientedtextpaste.Height * 2);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 2, orientedtextpaste.Location.Y * 2);
                        }
                        if (orientedtextpaste.ZoomIndex == 5)
                        {
                            // 1.5F: 10 points becomes 15.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 1.5F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 1.5), (int)
                                (orientedtextpaste.Height * 1.5));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 1.5), (int)
                                (orientedtextpaste.Location.Y * 1.5));
                        }
                        if (orientedtextpaste.ZoomIndex == 6)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width, orientedtextpaste.Height);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X, orientedtextpaste.Location.Y);
                        }
                        if (orientedtextpaste.ZoomIndex == 7)
                        {
                            // 0.75F: 16 points gives 12.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 0.75F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 0.75), (int)
                                (orientedtextpaste.Height * 0.75));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 0.75), (int)
                                (orientedtextpaste.Location.Y * 0.75));
                        }
                    }

                    // Target m = 16, the largest. Every font factor here is 1 or more.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 7)
                    {
                        if (orientedtextpaste.ZoomIndex == 0)
                        {
                            // ×16. 8 points becomes 128, and a position of (30, 30) after the move
                            // becomes (480, 480).
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 16, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 16, orientedtextpaste.Height * 16);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 16, orientedtextpaste.Location.Y * 16);
                        }
                        if (orientedtextpaste.ZoomIndex == 1)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 8, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 8, orientedtextpaste.Height * 8);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 8, orientedtextpaste.Location.Y * 8);
                        }
                        if (orientedtextpaste.ZoomIndex == 2)
                        {
                            // 5.334F: 3 points gives 16.002.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 5.334F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 5.334), (int)
                                (orientedtextpaste.Height * 5.334));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 5.334), (int)
                                (orientedtextpaste.Location.Y * 5.334));
                        }
                        if (orientedtextpaste.ZoomIndex == 3)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 4, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 4, orientedtextpaste.Height * 4);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 4, orientedtextpaste.Location.Y * 4);
                        }
                        if (orientedtextpaste.ZoomIndex == 4)
                        {
                            // 2.667F: 6 points gives 16.002.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 2.667F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 2.667), (int)
                                (orientedtextpaste.Height * 2.667));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 2.667), (int)
                                (orientedtextpaste.Location.Y * 2.667));
                        }
                        if (orientedtextpaste.ZoomIndex == 5)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 2, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width * 2, orientedtextpaste.Height * 2);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X * 2, orientedtextpaste.Location.Y * 2);
                        }
                        if (orientedtextpaste.ZoomIndex == 6)
                        {
                            // 1.334F: 12 points gives 16.008.
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size * 1.334F, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size((int)(orientedtextpaste.Width * 1.334), (int)
                                (orientedtextpaste.Height * 1.334));
                            orientedtextpaste.Location = new System.Drawing.Point((int)(orientedtextpaste.Location.X * 1.334), (int)
                                (orientedtextpaste.Location.Y * 1.334));
                        }
                        if (orientedtextpaste.ZoomIndex == 7)
                        {
                            orientedtextpaste.Font = new System.Drawing.Font(orientedtextpaste.Font.FontFamily, orientedtextpaste.Font.Size, orientedtextpaste.Font.Style);
                            orientedtextpaste.Size = new System.Drawing.Size(orientedtextpaste.Width, orientedtextpaste.Height);
                            orientedtextpaste.Location = new System.Drawing.Point(orientedtextpaste.Location.X, orientedtextpaste.Location.Y);
                        }
                    }


                }

                // Transparent labels use the same three-part conversion as the oriented labels:
                // font em size, then box, then position, all by m[SelectedIndex] / m[ZoomIndex].
                if (contr is labeltransparent)
                {

                    // The typed view exposes ZoomIndex and Locked on the same object that contr
                    // refers to.
                    labeltransparent labelpaste = (labeltransparent)contr;
                    // Clears Locked when this block runs.
                    labelpaste.Locked = false;
                    // Wired with the clipboard font and box, before any scaling.
                    pb.WireControl(labelpaste);
                    // Target m = 1. Example at stored level 2: a 15-point font and a 90×30 box at
                    // (60, 30) become 4.95 points and 29×9 at (19, 9).
                    if (toolStripComboBox_ZOOM.SelectedIndex == 0)
                    {
                        if (labelpaste.ZoomIndex == 0)
                        {
                            // Size is written before Font here, the reverse of the scaling
                            // branches, and Size gets its own current width and height.
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width, labelpaste.Height);
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size, labelpaste.Font.Style);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X, labelpaste.Location.Y);
                        }

                        if (labelpaste.ZoomIndex == 1)
                        {
                            // Halved font: 10 points becomes 5, and a 45-pixel width becomes 22.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.5F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.5), (int)(labelpaste.Height * 0.5));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.5), (int)
                                (labelpaste.Location.Y * 0.5));
                        }
                        if (labelpaste.ZoomIndex == 2)
                        {
                            // 0.33F: 30 points gives 9.9, and a 30-pixel height gives 9.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.33F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.33), (int)(labelpaste.Height * 0.33));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.33), (int)
                                (labelpaste.Location.Y * 0.33));
                        }
                        if (labelpaste.ZoomIndex == 3)
                        {
                            // One quarter. 28 points becomes 7.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.25F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.25), (int)(labelpaste.Height * 0.25));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.25), (int)
                                (labelpaste.Location.Y * 0.25));
                        }
                        if (labelpaste.ZoomIndex == 4)
                        {
                            // 0.167F: 30 points gives 5.01.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.167F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.167), (int)(labelpaste.Height * 0.167));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.167), (int)
                                (labelpaste.Location.Y * 0.167));
                        }
                        if (labelpaste.ZoomIndex == 5)
                        {
                            // One eighth. 20 points becomes 2.5.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.125F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.125), (int)(labelpaste.Height * 0.125));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.125), (int)
                                (labelpaste.Location.Y * 0.125));
                        }
                        if (labelpaste.ZoomIndex == 6)
                        {
                            // 0.0834F: 24 points gives about 2.0, and a 48-pixel width gives 4.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.0834F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.0834), (int)(labelpaste.Height * 0.0834));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.0834), (int)
                                (labelpaste.Location.Y * 0.0834));
                        }
                        if (labelpaste.ZoomIndex == 7)
                        {
                            // 0.0625F: 32 points gives exactly 2.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.0625F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.0625), (int)(labelpaste.Height * 0.0625));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.0625), (int)
                                (labelpaste.Location.Y * 0.0625));
                        }
                    }

                    // Target m = 2. Stored level 1 is unchanged.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 1)
                    {
                        if (labelpaste.ZoomIndex == 0)
                        {
                            // Doubling. 7 points becomes 14, and 33×9 at (4, 4) becomes 66×18 at
                            // (8, 8).
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 2, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 2, labelpaste.Height * 2);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 2, labelpaste.Location.Y * 2);
                        }
                        if (labelpaste.ZoomIndex == 1)
                        {
                            // Unchanged level. The Font is rebuilt with the same size.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width, labelpaste.Height);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X, labelpaste.Location.Y);
                        }
                        if (labelpaste.ZoomIndex == 2)
                        {
                            // 0.667F: 21 points gives 14.007, and a box 21 wide gives 14.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.667F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.667), (int)(labelpaste.Height * 0.667));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.667), (int)
                                (labelpaste.Location.Y * 0.667));
                        }
                        if (labelpaste.ZoomIndex == 3)
                        {
                            // One half. 9 points becomes 4.5.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.5F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.5), (int)(labelpaste.Height * 0.5));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.5), (int)
                                (labelpaste.Location.Y * 0.5));
                        }
                        if (labelpaste.ZoomIndex == 4)
                        {
                            // 0.334F: 24 points gives 8.016.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.334F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.334), (int)(labelpaste.Height * 0.334));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.334), (int)
                                (labelpaste.Location.Y * 0.334));
                        }
                        if (labelpaste.ZoomIndex == 5)
                        {
                            // One quarter. 44 points becomes 11.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.25F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.25), (int)(labelpaste.Height * 0.25));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.25), (int)
                                (labelpaste.Location.Y * 0.25));
                        }
                        if (labelpaste.ZoomIndex == 6)
                        {
                            // 0.1667F: 30 points gives 5.001.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.1667F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.1667), (int)(labelpaste.Height * 0.1667));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.1667), (int)
                                (labelpaste.Location.Y * 0.1667));
                        }
                        if (labelpaste.ZoomIndex == 7)
                        {
                            // One eighth. 40 points becomes 5.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.125F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.125), (int)(labelpaste.Height * 0.125));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.125), (int)
                                (labelpaste.Location.Y * 0.125));
                        }
                    }

                    // Target m = 3.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 2)
                    {
                        if (labelpaste.ZoomIndex == 0)
                        {
                            // ×3. 5 points becomes 15.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 3, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 3, labelpaste.Height * 3);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 3, labelpaste.Location.Y * 3);
                        }
                        if (labelpaste.ZoomIndex == 1)
                        {
                            // 1.5F: 11 points becomes 16.5.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 1.5F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 1.5), (int)(labelpaste.Height * 1.5));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 1.5), (int)
                                (labelpaste.Location.Y * 1.5));
                        }
                        if (labelpaste.ZoomIndex == 2)
                        {
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width, labelpaste.Height);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X, labelpaste.Location.Y);
                        }
                        if (labelpaste.ZoomIndex == 3)
                        {
                            // 0.75F: 8 points becomes 6.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.75F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.75), (int)(labelpaste.Height * 0.75));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.75), (int)
                                (labelpaste.Location.Y * 0.75));
                        }
                        if (labelpaste.ZoomIndex == 4)
                        {
                            // One half. 27 points becomes 13.5.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.5F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.5), (int)(labelpaste.Height * 0.5));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.5), (int)
                                (labelpaste.Location.Y * 0.5));
                        }
                        if (labelpaste.ZoomIndex == 5)
                        {
                            // 0.375F: 24 points gives 9.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.375F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.375), (int)(labelpaste.Height * 0.375));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.375), (int)
                                (labelpaste.Location.Y * 0.375));
                        }
                        if (labelpaste.ZoomIndex == 6)
                        {
                            // One quarter. 18 points becomes 4.5.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.25F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.25), (int)(labelpaste.Height * 0.25));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.25), (int)
                                (labelpaste.Location.Y * 0.25));
                        }
                        if (labelpaste.ZoomIndex == 7)
                        {
                            // 0.1875F: 32 points gives 6.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.1875F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.1875), (int)(labelpaste.Height * 0.1875));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.1875), (int)
                                (labelpaste.Location.Y * 0.1875));
                        }
                    }

                    // Target m = 4.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 3)
                    {
                        if (labelpaste.ZoomIndex == 0)
                        {
                            // ×4. 2.5 points becomes 10.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 4, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 4, labelpaste.Height * 4);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 4, labelpaste.Location.Y * 4);
                        }
                        if (labelpaste.ZoomIndex == 1)
                        {
                            // ×2. A 17×9 box becomes 34×18.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 2, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 2, labelpaste.Height * 2);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 2, labelpaste.Location.Y * 2);
                        }
                        if (labelpaste.ZoomIndex == 2)
                        {
                            // 1.334F: 12 points gives 16.008, and a 12-pixel width gives 16.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 1.334F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 1.334), (int)(labelpaste.Height * 1.334));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 1.334), (int)
                                (labelpaste.Location.Y * 1.334));
                        }
                        if (labelpaste.ZoomIndex == 3)
                        {
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width, labelpaste.Height);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X, labelpaste.Location.Y);
                        }
                        if (labelpaste.ZoomIndex == 4)
                        {
                            // 0.667F: 6 points gives 4.002.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.667F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.667), (int)(labelpaste.Height * 0.667));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.667), (int)
                                (labelpaste.Location.Y * 0.667));
                        }
                        if (labelpaste.ZoomIndex == 5)
                        {
                            // One half. 26 points becomes 13.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.5F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.5), (int)(labelpaste.Height * 0.5));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.5), (int)
                                (labelpaste.Location.Y * 0.5));
                        }
                        if (labelpaste.ZoomIndex == 6)
                        {
                            // 0.334F: 36 points gives 12.024.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.334F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.334), (int)(labelpaste.Height * 0.334));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.334), (int)
                                (labelpaste.Location.Y * 0.334));
                        }
                        if (labelpaste.ZoomIndex == 7)
                        {
                            // One quarter. 40 points gives 10.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.25F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.25), (int)(labelpaste.Height * 0.25));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.25), (int)
                                (labelpaste.Location.Y * 0.25));
                        }
                    }

                    // Target m = 6.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 4)
                    {
                        if (labelpaste.ZoomIndex == 0)
                        {
                            // ×6. 2 points becomes 12.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 6, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 6, labelpaste.Height * 6);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 6, labelpaste.Location.Y * 6);
                        }
                        if (labelpaste.ZoomIndex == 1)
                        {
                            // ×3. 4 points becomes 12.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 3, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 3, labelpaste.Height * 3);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 3, labelpaste.Location.Y * 3);
                        }
                        if (labelpaste.ZoomIndex == 2)
                        {
                            // ×2. 6 points becomes 12.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 2, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 2, labelpaste.Height * 2);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 2, labelpaste.Location.Y * 2);
                        }
                        if (labelpaste.ZoomIndex == 3)
                        {
                            // 1.5F: a 35×15 box at (9, 9) becomes 52×22 at (13, 13).
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 1.5F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 1.5), (int)(labelpaste.Height * 1.5));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 1.5), (int)
                                (labelpaste.Location.Y * 1.5));
                        }
                        if (labelpaste.ZoomIndex == 4)
                        {
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width, labelpaste.Height);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X, labelpaste.Location.Y);
                        }
                        if (labelpaste.ZoomIndex == 5)
                        {
                            // 0.75F: 20 points gives 15.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.75F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.75), (int)(labelpaste.Height * 0.75));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.75), (int)
                                (labelpaste.Location.Y * 0.75));
                        }
                        if (labelpaste.ZoomIndex == 6)
                        {
                            // One half. 19 points becomes 9.5.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.5F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.5), (int)(labelpaste.Height * 0.5));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.5), (int)
                                (labelpaste.Location.Y * 0.5));
                        }
                        if (labelpaste.ZoomIndex == 7)
                        {
                            // 0.375F: 8 points gives 3.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.375F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.375), (int)(labelpaste.Height * 0.375));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.375), (int)
                                (labelpaste.Location.Y * 0.375));
                        }
                    }

                    // Target m = 8.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 5)
                    {
                        if (labelpaste.ZoomIndex == 0)
                        {
                            // ×8. 1.5 points becomes 12.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 8, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 8, labelpaste.Height * 8);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 8, labelpaste.Location.Y * 8);
                        }
                        if (labelpaste.ZoomIndex == 1)
                        {
                            // ×4. 3 points becomes 12.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 4, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 4, labelpaste.Height * 4);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 4, labelpaste.Location.Y * 4);
                        }
                        if (labelpaste.ZoomIndex == 2)
                        {
                            // 2.667F: 9 points gives 24.003.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 2.667F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 2.667), (int)(labelpaste.Height * 2.667));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 2.667), (int)
                                (labelpaste.Location.Y * 2.667));
                        }
                        if (labelpaste.ZoomIndex == 3)
                        {
                            // ×2. 12 points becomes 24.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 2, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 2, labelpaste.Height * 2);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 2, labelpaste.Location.Y * 2);
                        }
                        if (labelpaste.ZoomIndex == 4)
                        {
                            // 1.334F: 18 points gives 24.012.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 1.334F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 1.334), (int)(labelpaste.Height * 1.334));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 1.334), (int)
                                (labelpaste.Location.Y * 1.334));
                        }
                        if (labelpaste.ZoomIndex == 5)
                        {
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width, labelpaste.Height);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X, labelpaste.Location.Y);
                        }
                        if (labelpaste.ZoomIndex == 6)
                        {
                            // 0.667F: 36 points gives 24.012.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.667F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.667), (int)(labelpaste.Height * 0.667));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.667), (int)
                                (labelpaste.Location.Y * 0.667));
                        }
                        if (labelpaste.ZoomIndex == 7)
                        {
                            // One half. 48 points gives 24.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.5F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.5), (int)(labelpaste.Height * 0.5));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.5), (int)
                                (labelpaste.Location.Y * 0.5));
                        }
                    }

                    // Target m = 12.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 6)
                    {
                        if (labelpaste.ZoomIndex == 0)
                        {
                            // ×12. 1-point text becomes 12 points.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 12, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 12, labelpaste.Height * 12);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 12, labelpaste.Location.Y * 12);
                        }
                        if (labelpaste.ZoomIndex == 1)
                        {
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 6, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 6, labelpaste.Height * 6);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 6, labelpaste.Location.Y * 6);
                        }
                        if (labelpaste.ZoomIndex == 2)
                        {
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 4, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 4, labelpaste.Height * 4);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 4, labelpaste.Location.Y * 4);
                        }
                        if (labelpaste.ZoomIndex == 3)
                        {
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 3, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 3, labelpaste.Height * 3);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 3, labelpaste.Location.Y * 3);
                        }
                        if (labelpaste.ZoomIndex == 4)
                        {
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 2, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 2, labelpaste.Height * 2);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 2, labelpaste.Location.Y * 2);
                        }
                        if (labelpaste.ZoomIndex == 5)
                        {
                            // 1.5F: 8 points gives 12.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 1.5F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 1.5), (int)(labelpaste.Height * 1.5));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 1.5), (int)
                                (labelpaste.Location.Y * 1.5));
                        }
                        if (labelpaste.ZoomIndex == 6)
                        {
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width, labelpaste.Height);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X, labelpaste.Location.Y);
                        }
                        if (labelpaste.ZoomIndex == 7)
                        {
                            // 0.75F: 16 points gives 12.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 0.75F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 0.75), (int)(labelpaste.Height * 0.75));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 0.75), (int)
                                (labelpaste.Location.Y * 0.75));
                        }
                    }

                    // Target m = 16.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 7)
                    {
                        if (labelpaste.ZoomIndex == 0)
                        {
                            // ×16. 2 points becomes 32.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 16, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 16, labelpaste.Height * 16);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 16, labelpaste.Location.Y * 16);
                        }
                        if (labelpaste.ZoomIndex == 1)
                        {
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 8, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 8, labelpaste.Height * 8);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 8, labelpaste.Location.Y * 8);
                        }
                        if (labelpaste.ZoomIndex == 2)
                        {
                            // 5.334F: 3 points gives 16.002, and a box 9 wide gives 48.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 5.334F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 5.334), (int)(labelpaste.Height * 5.334));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 5.334), (int)
                                (labelpaste.Location.Y * 5.334));
                        }
                        if (labelpaste.ZoomIndex == 3)
                        {
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 4, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 4, labelpaste.Height * 4);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 4, labelpaste.Location.Y * 4);
                        }
                        if (labelpaste.ZoomIndex == 4)
                        {
                            // 2.667F: a box 45 wide gives 120.015 and becomes 120.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 2.667F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 2.667), (int)(labelpaste.Height * 2.667));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 2.667), (int)
                                (labelpaste.Location.Y * 2.667));
                        }
                        if (labelpaste.ZoomIndex == 5)
                        {
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 2, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width * 2, labelpaste.Height * 2);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X * 2, labelpaste.Location.Y * 2);
                        }
                        if (labelpaste.ZoomIndex == 6)
                        {
                            // 1.334F: 9 points gives 12.006.
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size * 1.334F, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size((int)(labelpaste.Width * 1.334), (int)(labelpaste.Height * 1.334));
                            labelpaste.Location = new System.Drawing.Point((int)(labelpaste.Location.X * 1.334), (int)
                                (labelpaste.Location.Y * 1.334));
                        }
                        if (labelpaste.ZoomIndex == 7)
                        {
                            labelpaste.Font = new System.Drawing.Font(labelpaste.Font.FontFamily, labelpaste.Font.Size, labelpaste.Font.Style);
                            labelpaste.Size = new System.Drawing.Size(labelpaste.Width, labelpaste.Height);
                            labelpaste.Location = new System.Drawing.Point(labelpaste.Location.X, labelpaste.Location.Y);
                        }
                    }
                }

                // Lines are converted like pictures and shapes, by Size and Location only, but the
                // stored level comes from ZoomIndex1 rather than ZoomIndex.
                if (contr is linecontrol)
                {

                    // The cast exposes ZoomIndex1 and Locked.
                    linecontrol linepaste = (linecontrol)contr;
                    // Clears Locked when this block runs.
                    linepaste.Locked = false;
                    // Wired before scaling, in the same order as the other types.
                    pb.WireControl(linepaste);
                    // Target m = 1. Example: a 160×4 control at (20, 50) stored at level 3 is
                    // moved to (30, 60), then quartered to 40×1 at (7, 15).
                    if (toolStripComboBox_ZOOM.SelectedIndex == 0)
                    {
                        if (linepaste.ZoomIndex1 == 0)
                        {
                            // Unchanged level. The values are assigned back.
                            linepaste.Size = new System.Drawing.Size(linepaste.Width, linepaste.Height);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X, linepaste.Location.Y);
                        }

                        if (linepaste.ZoomIndex1 == 1)
                        {
                            // One half. A 3-pixel dimension becomes 1, since 1.5 is truncated.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.5), (int)(linepaste.Height * 0.5));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.5), (int)
                                (linepaste.Location.Y * 0.5));
                        }
                        if (linepaste.ZoomIndex1 == 2)
                        {
                            // 0.33: a 2-pixel dimension gives 0.66, truncated to 0.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.33), (int)(linepaste.Height * 0.33));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.33), (int)
                                (linepaste.Location.Y * 0.33));
                        }
                        if (linepaste.ZoomIndex1 == 3)
                        {
                            // One quarter. 6 gives 1.5 and becomes 1.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.25), (int)(linepaste.Height * 0.25));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.25), (int)
                                (linepaste.Location.Y * 0.25));
                        }
                        if (linepaste.ZoomIndex1 == 4)
                        {
                            // 0.167: 300 gives 50.1 and becomes 50.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.167), (int)(linepaste.Height * 0.167));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.167), (int)
                                (linepaste.Location.Y * 0.167));
                        }
                        if (linepaste.ZoomIndex1 == 5)
                        {
                            // One eighth. 100 gives 12.5 and becomes 12.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.125), (int)(linepaste.Height * 0.125));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.125), (int)
                                (linepaste.Location.Y * 0.125));
                        }
                        if (linepaste.ZoomIndex1 == 6)
                        {
                            // 0.0834: 120 gives 10.008 and becomes 10. Dimensions under 12 pixels
                            // become 0.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.0834), (int)(linepaste.Height * 0.0834));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.0834), (int)
                                (linepaste.Location.Y * 0.0834));
                        }
                        if (linepaste.ZoomIndex1 == 7)
                        {
                            // 1/16. 320 gives 20.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.0625), (int)(linepaste.Height * 0.0625));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.0625), (int)
                                (linepaste.Location.Y * 0.0625));
                        }
                    }

                    // Target m = 2.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 1)
                    {
                        if (linepaste.ZoomIndex1 == 0)
                        {
                            // ×2. 100×2 at (10, 10) becomes 200×4 at (20, 20).
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 2, linepaste.Height * 2);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 2, linepaste.Location.Y * 2);
                        }
                        if (linepaste.ZoomIndex1 == 1)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width, linepaste.Height);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X, linepaste.Location.Y);
                        }
                        if (linepaste.ZoomIndex1 == 2)
                        {
                            // 0.667: 300 gives 200.1 and becomes 200.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.667), (int)(linepaste.Height * 0.667));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.667), (int)
                                (linepaste.Location.Y * 0.667));
                        }
                        if (linepaste.ZoomIndex1 == 3)
                        {
                            // One half. 5 gives 2.5 and becomes 2.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.5), (int)(linepaste.Height * 0.5));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.5), (int)
                                (linepaste.Location.Y * 0.5));
                        }
                        if (linepaste.ZoomIndex1 == 4)
                        {
                            // 0.334: 150 gives 50.1 and becomes 50.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.334), (int)(linepaste.Height * 0.334));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.334), (int)
                                (linepaste.Location.Y * 0.334));
                        }
                        if (linepaste.ZoomIndex1 == 5)
                        {
                            // One quarter. 18 gives 4.5 and becomes 4.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.25), (int)(linepaste.Height * 0.25));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.25), (int)
                                (linepaste.Location.Y * 0.25));
                        }
                        if (linepaste.ZoomIndex1 == 6)
                        {
                            // 0.1667: 600 gives 100.02 and becomes 100.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.1667), (int)(linepaste.Height * 0.1667));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.1667), (int)
                                (linepaste.Location.Y * 0.1667));
                        }
                        if (linepaste.ZoomIndex1 == 7)
                        {
                            // One eighth. 400 gives 50.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.125), (int)(linepaste.Height * 0.125));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.125), (int)
                                (linepaste.Location.Y * 0.125));
                        }
                    }
                    // Target m = 3.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 2)
                    {
                        if (linepaste.ZoomIndex1 == 0)
                        {
                            // ×3. 40×2 becomes 120×6.
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 3, linepaste.Height * 3);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 3, linepaste.Location.Y * 3);
                        }
                        if (linepaste.ZoomIndex1 == 1)
                        {
                            // 1.5: a 5-pixel dimension gives 7.5 and becomes 7.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 1.5), (int)(linepaste.Height * 1.5));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 1.5), (int)
                                (linepaste.Location.Y * 1.5));
                        }
                        if (linepaste.ZoomIndex1 == 2)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width, linepaste.Height);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X, linepaste.Location.Y);
                        }
                        if (linepaste.ZoomIndex1 == 3)
                        {
                            // 0.75: 200 gives 150.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.75), (int)(linepaste.Height * 0.75));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.75), (int)
                                (linepaste.Location.Y * 0.75));
                        }
                        if (linepaste.ZoomIndex1 == 4)
                        {
                            // One half. 7 becomes 3.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.5), (int)(linepaste.Height * 0.5));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.5), (int)
                                (linepaste.Location.Y * 0.5));
                        }
                        if (linepaste.ZoomIndex1 == 5)
                        {
                            // 0.375: 200 gives 75.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.375), (int)(linepaste.Height * 0.375));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.375), (int)
                                (linepaste.Location.Y * 0.375));
                        }
                        if (linepaste.ZoomIndex1 == 6)
                        {
                            // One quarter. 10 gives 2.5 and becomes 2.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.25), (int)(linepaste.Height * 0.25));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.25), (int)
                                (linepaste.Location.Y * 0.25));
                        }
                        if (linepaste.ZoomIndex1 == 7)
                        {
                            // 0.1875: 400 gives 75.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.1875), (int)(linepaste.Height * 0.1875));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.1875), (int)
                                (linepaste.Location.Y * 0.1875));
                        }
                    }

                    // Target m = 4.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 3)
                    {
                        if (linepaste.ZoomIndex1 == 0)
                        {
                            // ×4. 25×1 becomes 100×4.
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 4, linepaste.Height * 4);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 4, linepaste.Location.Y * 4);
                        }
                        if (linepaste.ZoomIndex1 == 1)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 2, linepaste.Height * 2);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 2, linepaste.Location.Y * 2);
                        }
                        if (linepaste.ZoomIndex1 == 2)
                        {
                            // 1.334: 150 gives 200.1 and becomes 200.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 1.334), (int)(linepaste.Height * 1.334));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 1.334), (int)
                                (linepaste.Location.Y * 1.334));
                        }
                        if (linepaste.ZoomIndex1 == 3)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width, linepaste.Height);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X, linepaste.Location.Y);
                        }
                        if (linepaste.ZoomIndex1 == 4)
                        {
                            // 0.667: 30 gives 20.01 and becomes 20.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.667), (int)(linepaste.Height * 0.667));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.667), (int)
                                (linepaste.Location.Y * 0.667));
                        }
                        if (linepaste.ZoomIndex1 == 5)
                        {
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.5), (int)(linepaste.Height * 0.5));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.5), (int)
                                (linepaste.Location.Y * 0.5));
                        }
                        if (linepaste.ZoomIndex1 == 6)
                        {
                            // 0.334: 600 gives 200.4 and becomes 200.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.334), (int)(linepaste.Height * 0.334));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.334), (int)
                                (linepaste.Location.Y * 0.334));
                        }
                        if (linepaste.ZoomIndex1 == 7)
                        {
                            // One quarter. 7 gives 1.75 and becomes 1.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.25), (int)(linepaste.Height * 0.25));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.25), (int)
                                (linepaste.Location.Y * 0.25));
                        }
                    }

                    // Target m = 6.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 4)
                    {
                        if (linepaste.ZoomIndex1 == 0)
                        {
                            // ×6. A length of 50 becomes 300.
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 6, linepaste.Height * 6);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 6, linepaste.Location.Y * 6);
                        }
                        if (linepaste.ZoomIndex1 == 1)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 3, linepaste.Height * 3);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 3, linepaste.Location.Y * 3);
                        }
                        if (linepaste.ZoomIndex1 == 2)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 2, linepaste.Height * 2);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 2, linepaste.Location.Y * 2);
                        }
                        if (linepaste.ZoomIndex1 == 3)
                        {
                            // 1.5: 3 gives 4.5 and becomes 4.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 1.5), (int)(linepaste.Height * 1.5));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 1.5), (int)
                                (linepaste.Location.Y * 1.5));
                        }
                        if (linepaste.ZoomIndex1 == 4)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width, linepaste.Height);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X, linepaste.Location.Y);
                        }
                        if (linepaste.ZoomIndex1 == 5)
                        {
                            // 0.75: 2 gives 1.5 and becomes 1.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.75), (int)(linepaste.Height * 0.75));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.75), (int)
                                (linepaste.Location.Y * 0.75));
                        }
                        if (linepaste.ZoomIndex1 == 6)
                        {
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.5), (int)(linepaste.Height * 0.5));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.5), (int)
                                (linepaste.Location.Y * 0.5));
                        }
                        if (linepaste.ZoomIndex1 == 7)
                        {
                            // 0.375: 2 gives 0.75 and becomes 0.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.375), (int)(linepaste.Height * 0.375));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.375), (int)
                                (linepaste.Location.Y * 0.375));
                        }
                    }

                    // Target m = 8.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 5)
                    {
                        if (linepaste.ZoomIndex1 == 0)
                        {
                            // ×8. 12×1 becomes 96×8.
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 8, linepaste.Height * 8);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 8, linepaste.Location.Y * 8);
                        }
                        if (linepaste.ZoomIndex1 == 1)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 4, linepaste.Height * 4);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 4, linepaste.Location.Y * 4);
                        }
                        if (linepaste.ZoomIndex1 == 2)
                        {
                            // 2.667: 75 gives 200.025 and becomes 200.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 2.667), (int)(linepaste.Height * 2.667));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 2.667), (int)
                                (linepaste.Location.Y * 2.667));
                        }
                        if (linepaste.ZoomIndex1 == 3)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 2, linepaste.Height * 2);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 2, linepaste.Location.Y * 2);
                        }
                        if (linepaste.ZoomIndex1 == 4)
                        {
                            // 1.334: 300 gives 400.2 and becomes 400.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 1.334), (int)(linepaste.Height * 1.334));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 1.334), (int)
                                (linepaste.Location.Y * 1.334));
                        }
                        if (linepaste.ZoomIndex1 == 5)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width, linepaste.Height);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X, linepaste.Location.Y);
                        }
                        if (linepaste.ZoomIndex1 == 6)
                        {
                            // 0.667: 3 gives 2.001 and becomes 2.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.667), (int)(linepaste.Height * 0.667));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.667), (int)
                                (linepaste.Location.Y * 0.667));
                        }
                        if (linepaste.ZoomIndex1 == 7)
                        {
                            // One half. 1 gives 0.5 and becomes 0.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.5), (int)(linepaste.Height * 0.5));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.5), (int)
                                (linepaste.Location.Y * 0.5));
                        }
                    }

                    // Target m = 12.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 6)
                    {
                        if (linepaste.ZoomIndex1 == 0)
                        {
                            // ×12. Both Width and Height are multiplied, so a 100×1 control
                            // becomes 1200×12.
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 12, linepaste.Height * 12);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 12, linepaste.Location.Y * 12);
                        }
                        if (linepaste.ZoomIndex1 == 1)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 6, linepaste.Height * 6);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 6, linepaste.Location.Y * 6);
                        }
                        if (linepaste.ZoomIndex1 == 2)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 4, linepaste.Height * 4);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 4, linepaste.Location.Y * 4);
                        }
                        if (linepaste.ZoomIndex1 == 3)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 3, linepaste.Height * 3);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 3, linepaste.Location.Y * 3);
                        }
                        if (linepaste.ZoomIndex1 == 4)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 2, linepaste.Height * 2);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 2, linepaste.Location.Y * 2);
                        }
                        if (linepaste.ZoomIndex1 == 5)
                        {
                            // 1.5: 9 gives 13.5 and becomes 13.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 1.5), (int)(linepaste.Height * 1.5));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 1.5), (int)
                                (linepaste.Location.Y * 1.5));
                        }
                        if (linepaste.ZoomIndex1 == 6)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width, linepaste.Height);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X, linepaste.Location.Y);
                        }
                        if (linepaste.ZoomIndex1 == 7)
                        {

                            // 0.75: 100×4 becomes 75×3.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 0.75), (int)(linepaste.Height * 0.75));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 0.75), (int)
                                (linepaste.Location.Y * 0.75));
                        }
                    }

                    // Target m = 16.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 7)
                    {
                        if (linepaste.ZoomIndex1 == 0)
                        {
                            // ×16. 10×1 becomes 160×16.
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 16, linepaste.Height * 16);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 16, linepaste.Location.Y * 16);
                        }
                        if (linepaste.ZoomIndex1 == 1)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 8, linepaste.Height * 8);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 8, linepaste.Location.Y * 8);
                        }
                        if (linepaste.ZoomIndex1 == 2)
                        {
                            // 5.334: 30 gives 160.02 and becomes 160.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 5.334), (int)(linepaste.Height * 5.334));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 5.334), (int)
                                (linepaste.Location.Y * 5.334));
                        }
                        if (linepaste.ZoomIndex1 == 3)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 4, linepaste.Height * 4);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 4, linepaste.Location.Y * 4);
                        }
                        if (linepaste.ZoomIndex1 == 4)
                        {
                            // 2.667: 3 gives 8.001 and becomes 8.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 2.667), (int)(linepaste.Height * 2.667));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 2.667), (int)
                                (linepaste.Location.Y * 2.667));
                        }
                        if (linepaste.ZoomIndex1 == 5)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width * 2, linepaste.Height * 2);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X * 2, linepaste.Location.Y * 2);
                        }
                        if (linepaste.ZoomIndex1 == 6)
                        {
                            // 1.334: 3 gives 4.002 and becomes 4.
                            linepaste.Size = new System.Drawing.Size((int)(linepaste.Width * 1.334), (int)(linepaste.Height * 1.334));
                            linepaste.Location = new System.Drawing.Point((int)(linepaste.Location.X * 1.334), (int)
                                (linepaste.Location.Y * 1.334));
                        }
                        if (linepaste.ZoomIndex1 == 7)
                        {
                            linepaste.Size = new System.Drawing.Size(linepaste.Width, linepaste.Height);
                            linepaste.Location = new System.Drawing.Point(linepaste.Location.X, linepaste.Location.Y);
                        }
                    }
                }

                // WordArt controls get the font step as well as box and position, in the same
                // order as the label types: Font, then Size, then Location.
                if (contr is WordArt)
                {

                    // The cast exposes ZoomIndex, Locked and the Font.
                    WordArt wordsPaste = (WordArt)contr;
                    // Clears Locked when this block runs.
                    wordsPaste.Locked = false;
                    // Wired with the clipboard font and box, before scaling.
                    pb.WireControl(wordsPaste);
                    // Target m = 1. Example at stored level 5 (m = 8): 40-point text in a 400×96
                    // box at (120, 80) is moved to (130, 90), then becomes 5 points and 50×12 at
                    // (16, 11).
                    if (toolStripComboBox_ZOOM.SelectedIndex == 0)
                    {
                        if (wordsPaste.ZoomIndex == 0)
                        {
                            // Unchanged level. Size comes first, then a rebuilt Font with
                            // identical values.
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width, wordsPaste.Height);
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size, wordsPaste.Font.Style);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X, wordsPaste.Location.Y);
                        }

                        if (wordsPaste.ZoomIndex == 1)
                        {
                            // 0.5F: 7 points gives 3.5.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.5F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.5), (int)(wordsPaste.Height * 0.5));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.5), (int)
                                (wordsPaste.Location.Y * 0.5));
                        }
                        if (wordsPaste.ZoomIndex == 2)
                        {
                            // 0.33F: 36 points gives 11.88.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.33F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.33), (int)(wordsPaste.Height * 0.33));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.33), (int)
                                (wordsPaste.Location.Y * 0.33));
                        }
                        if (wordsPaste.ZoomIndex == 3)
                        {
                            // One quarter. 22 points gives 5.5.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.25F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.25), (int)(wordsPaste.Height * 0.25));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.25), (int)
                                (wordsPaste.Location.Y * 0.25));
                        }
                        if (wordsPaste.ZoomIndex == 4)
                        {
                            // 0.167F: 18 points gives 3.006.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.167F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.167), (int)(wordsPaste.Height * 0.167));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.167), (int)
                                (wordsPaste.Location.Y * 0.167));
                        }
                        if (wordsPaste.ZoomIndex == 5)
                        {
                            // One eighth. 12 points gives 1.5.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.125F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.125), (int)(wordsPaste.Height * 0.125));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.125), (int)
                                (wordsPaste.Location.Y * 0.125));
                        }
                        if (wordsPaste.ZoomIndex == 6)
                        {
                            // 0.0834F: 48 points gives 4.0032.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.0834F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.0834), (int)(wordsPaste.Height * 0.0834));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.0834), (int)
                                (wordsPaste.Location.Y * 0.0834));
                        }
                        if (wordsPaste.ZoomIndex == 7)
                        {
                            // 0.0625F: 48 points gives 3.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.0625F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.0625), (int)(wordsPaste.Height * 0.0625));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.0625), (int)
                                (wordsPaste.Location.Y * 0.0625));
                        }
                    }

                    // Target m = 2.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 1)
                    {
                        if (wordsPaste.ZoomIndex == 0)
                        {
                            // ×2. 9 points becomes 18.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 2, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 2, wordsPaste.Height * 2);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 2, wordsPaste.Location.Y * 2);
                        }
                        if (wordsPaste.ZoomIndex == 1)
                        {
                            // Unchanged level.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width, wordsPaste.Height);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X, wordsPaste.Location.Y);
                        }
                        if (wordsPaste.ZoomIndex == 2)
                        {
                            // 0.667F: 36 points gives 24.012.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.667F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.667), (int)(wordsPaste.Height * 0.667));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.667), (int)
                                (wordsPaste.Location.Y * 0.667));
                        }
                        if (wordsPaste.ZoomIndex == 3)
                        {
                            // One half. 15 points gives 7.5.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.5F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.5), (int)(wordsPaste.Height * 0.5));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.5), (int)
                                (wordsPaste.Location.Y * 0.5));
                        }
                        if (wordsPaste.ZoomIndex == 4)
                        {
                            // 0.334F: 60 points gives 20.04.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.334F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.334), (int)(wordsPaste.Height * 0.334));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.334), (int)
                                (wordsPaste.Location.Y * 0.334));
                        }
                        if (wordsPaste.ZoomIndex == 5)
                        {
                            // One quarter. 30 points gives 7.5.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.25F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.25), (int)(wordsPaste.Height * 0.25));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.25), (int)
                                (wordsPaste.Location.Y * 0.25));
                        }
                        if (wordsPaste.ZoomIndex == 6)
                        {
                            // 0.1667F: 60 points gives 10.002.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.1667F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.1667), (int)(wordsPaste.Height * 0.1667));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.1667), (int)
                                (wordsPaste.Location.Y * 0.1667));
                        }
                        if (wordsPaste.ZoomIndex == 7)
                        {
                            // 0.125F: 40 points gives 5.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.125F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.125), (int)(wordsPaste.Height * 0.125));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.125), (int)
                                (wordsPaste.Location.Y * 0.125));
                        }
                    }

                    // Target m = 3.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 2)
                    {
                        if (wordsPaste.ZoomIndex == 0)
                        {
                            // ×3. 7 points becomes 21.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 3, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 3, wordsPaste.Height * 3);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 3, wordsPaste.Location.Y * 3);
                        }
                        if (wordsPaste.ZoomIndex == 1)
                        {
                            // 1.5F: 13 points becomes 19.5.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 1.5F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 1.5), (int)(wordsPaste.Height * 1.5));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 1.5), (int)
                                (wordsPaste.Location.Y * 1.5));
                        }
                        if (wordsPaste.ZoomIndex == 2)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width, wordsPaste.Height);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X, wordsPaste.Location.Y);
                        }
                        if (wordsPaste.ZoomIndex == 3)
                        {
                            // 0.75F: 28 points gives 21.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.75F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.75), (int)(wordsPaste.Height * 0.75));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.75), (int)
                                (wordsPaste.Location.Y * 0.75));
                        }
                        if (wordsPaste.ZoomIndex == 4)
                        {
                            // One half. 42 points gives 21.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.5F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.5), (int)(wordsPaste.Height * 0.5));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.5), (int)
                                (wordsPaste.Location.Y * 0.5));
                        }
                        if (wordsPaste.ZoomIndex == 5)
                        {
                            // 0.375F: 40 points gives 15.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.375F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.375), (int)(wordsPaste.Height * 0.375));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.375), (int)
                                (wordsPaste.Location.Y * 0.375));
                        }
                        if (wordsPaste.ZoomIndex == 6)
                        {
                            // One quarter. 60 points gives 15.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.25F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.25), (int)(wordsPaste.Height * 0.25));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.25), (int)
                                (wordsPaste.Location.Y * 0.25));
                        }
                        if (wordsPaste.ZoomIndex == 7)
                        {
                            // 0.1875F: 64 points gives 12.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.1875F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.1875), (int)(wordsPaste.Height * 0.1875));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.1875), (int)
                                (wordsPaste.Location.Y * 0.1875));
                        }
                    }

                    // Target m = 4.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 3)
                    {
                        if (wordsPaste.ZoomIndex == 0)
                        {
                            // ×4. 5 points becomes 20.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 4, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 4, wordsPaste.Height * 4);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 4, wordsPaste.Location.Y * 4);
                        }
                        if (wordsPaste.ZoomIndex == 1)
                        {
                            // ×2. 10 points becomes 20.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 2, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 2, wordsPaste.Height * 2);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 2, wordsPaste.Location.Y * 2);
                        }
                        if (wordsPaste.ZoomIndex == 2)
                        {
                            // 1.334F: 15 points gives 20.01.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 1.334F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 1.334), (int)(wordsPaste.Height * 1.334));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 1.334), (int)
                                (wordsPaste.Location.Y * 1.334));
                        }
                        if (wordsPaste.ZoomIndex == 3)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width, wordsPaste.Height);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X, wordsPaste.Location.Y);
                        }
                        if (wordsPaste.ZoomIndex == 4)
                        {
                            // 0.667F: 30 points gives 20.01.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.667F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.667), (int)(wordsPaste.Height * 0.667));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.667), (int)
                                (wordsPaste.Location.Y * 0.667));
                        }
                        if (wordsPaste.ZoomIndex == 5)
                        {
                            // One half. 40 points gives 20.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.5F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.5), (int)(wordsPaste.Height * 0.5));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.5), (int)
                                (wordsPaste.Location.Y * 0.5));
                        }
                        if (wordsPaste.ZoomIndex == 6)
                        {
                            // 0.334F: 60 points gives 20.04.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.334F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.334), (int)(wordsPaste.Height * 0.334));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.334), (int)
                                (wordsPaste.Location.Y * 0.334));
                        }
                        if (wordsPaste.ZoomIndex == 7)
                        {
                            // One quarter. 80 points gives 20.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.25F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.25), (int)(wordsPaste.Height * 0.25));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.25), (int)
                                (wordsPaste.Location.Y * 0.25));
                        }
                    }

                    // Target m = 6.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 4)
                    {
                        if (wordsPaste.ZoomIndex == 0)
                        {
                            // ×6. 5 points becomes 30.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 6, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 6, wordsPaste.Height * 6);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 6, wordsPaste.Location.Y * 6);
                        }
                        if (wordsPaste.ZoomIndex == 1)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 3, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 3, wordsPaste.Height * 3);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 3, wordsPaste.Location.Y * 3);
                        }
                        if (wordsPaste.ZoomIndex == 2)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 2, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 2, wordsPaste.Height * 2);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 2, wordsPaste.Location.Y * 2);
                        }
                        if (wordsPaste.ZoomIndex == 3)
                        {
                            // 1.5F: 20 points becomes 30.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 1.5F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 1.5), (int)(wordsPaste.Height * 1.5));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 1.5), (int)
                                (wordsPaste.Location.Y * 1.5));
                        }
                        if (wordsPaste.ZoomIndex == 4)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width, wordsPaste.Height);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X, wordsPaste.Location.Y);
                        }
                        if (wordsPaste.ZoomIndex == 5)
                        {
                            // 0.75F: 40 points gives 30.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.75F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.75), (int)(wordsPaste.Height * 0.75));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.75), (int)
                                (wordsPaste.Location.Y * 0.75));
                        }
                        if (wordsPaste.ZoomIndex == 6)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.5F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.5), (int)(wordsPaste.Height * 0.5));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.5), (int)
                                (wordsPaste.Location.Y * 0.5));
                        }
                        if (wordsPaste.ZoomIndex == 7)
                        {
                            // 0.375F: 80 points gives 30.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.375F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.375), (int)(wordsPaste.Height * 0.375));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.375), (int)
                                (wordsPaste.Location.Y * 0.375));
                        }
                    }

                    // Target m = 8.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 5)
                    {
                        if (wordsPaste.ZoomIndex == 0)
                        {
                            // ×8. 5 points becomes 40.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 8, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 8, wordsPaste.Height * 8);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 8, wordsPaste.Location.Y * 8);
                        }
                        if (wordsPaste.ZoomIndex == 1)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 4, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 4, wordsPaste.Height * 4);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 4, wordsPaste.Location.Y * 4);
                        }
                        if (wordsPaste.ZoomIndex == 2)
                        {
                            // 2.667F: 15 points gives 40.005.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 2.667F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 2.667), (int)(wordsPaste.Height * 2.667));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 2.667), (int)
                                (wordsPaste.Location.Y * 2.667));
                        }
                        if (wordsPaste.ZoomIndex == 3)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 2, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 2, wordsPaste.Height * 2);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 2, wordsPaste.Location.Y * 2);
                        }
                        if (wordsPaste.ZoomIndex == 4)
                        {
                            // 1.334F: 30 points gives 40.02.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 1.334F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 1.334), (int)(wordsPaste.Height * 1.334));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 1.334), (int)
                                (wordsPaste.Location.Y * 1.334));
                        }
                        if (wordsPaste.ZoomIndex == 5)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width, wordsPaste.Height);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X, wordsPaste.Location.Y);
                        }
                        if (wordsPaste.ZoomIndex == 6)
                        {
                            // 0.667F: 60 points gives 40.02.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.667F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.667), (int)(wordsPaste.Height * 0.667));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.667), (int)
                                (wordsPaste.Location.Y * 0.667));
                        }
                        if (wordsPaste.ZoomIndex == 7)
                        {
                            // 0.5F: 80 points gives 40.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.5F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.5), (int)(wordsPaste.Height * 0.5));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.5), (int)
                                (wordsPaste.Location.Y * 0.5));
                        }
                    }

                    // Target m = 12.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 6)
                    {
                        if (wordsPaste.ZoomIndex == 0)
                        {
                            // ×12. 3 points becomes 36.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 12, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 12, wordsPaste.Height * 12);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 12, wordsPaste.Location.Y * 12);
                        }
                        if (wordsPaste.ZoomIndex == 1)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 6, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 6, wordsPaste.Height * 6);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 6, wordsPaste.Location.Y * 6);
                        }
                        if (wordsPaste.ZoomIndex == 2)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 4, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 4, wordsPaste.Height * 4);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 4, wordsPaste.Location.Y * 4);
                        }
                        if (wordsPaste.ZoomIndex == 3)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 3, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 3, wordsPaste.Height * 3);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 3, wordsPaste.Location.Y * 3);
                        }
                        if (wordsPaste.ZoomIndex == 4)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 2, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 2, wordsPaste.Height * 2);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 2, wordsPaste.Location.Y * 2);
                        }
                        if (wordsPaste.ZoomIndex == 5)
                        {
                            // 1.5F: 24 points becomes 36.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 1.5F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 1.5), (int)(wordsPaste.Height * 1.5));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 1.5), (int)
                                (wordsPaste.Location.Y * 1.5));
                        }
                        if (wordsPaste.ZoomIndex == 6)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width, wordsPaste.Height);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X, wordsPaste.Location.Y);
                        }
                        if (wordsPaste.ZoomIndex == 7)
                        {
                            // 0.75F: 48 points gives 36.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 0.75F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 0.75), (int)(wordsPaste.Height * 0.75));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 0.75), (int)
                                (wordsPaste.Location.Y * 0.75));
                        }
                    }

                    // Target m = 16.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 7)
                    {
                        if (wordsPaste.ZoomIndex == 0)
                        {
                            // ×16. 3 points becomes 48.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 16, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 16, wordsPaste.Height * 16);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 16, wordsPaste.Location.Y * 16);
                        }
                        if (wordsPaste.ZoomIndex == 1)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 8, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 8, wordsPaste.Height * 8);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 8, wordsPaste.Location.Y * 8);
                        }
                        if (wordsPaste.ZoomIndex == 2)
                        {
                            // 5.334F: 9 points gives 48.006.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 5.334F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 5.334), (int)(wordsPaste.Height * 5.334));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 5.334), (int)
                                (wordsPaste.Location.Y * 5.334));
                        }
                        if (wordsPaste.ZoomIndex == 3)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 4, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 4, wordsPaste.Height * 4);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 4, wordsPaste.Location.Y * 4);
                        }
                        if (wordsPaste.ZoomIndex == 4)
                        {
                            // 2.667F: 18 points gives 48.006.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 2.667F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 2.667), (int)(wordsPaste.Height * 2.667));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 2.667), (int)
                                (wordsPaste.Location.Y * 2.667));
                        }
                        if (wordsPaste.ZoomIndex == 5)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 2, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width * 2, wordsPaste.Height * 2);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X * 2, wordsPaste.Location.Y * 2);
                        }
                        if (wordsPaste.ZoomIndex == 6)
                        {
                            // 1.334F: 36 points gives 48.024.
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size * 1.334F, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size((int)(wordsPaste.Width * 1.334), (int)(wordsPaste.Height * 1.334));
                            wordsPaste.Location = new System.Drawing.Point((int)(wordsPaste.Location.X * 1.334), (int)
                                (wordsPaste.Location.Y * 1.334));
                        }
                        if (wordsPaste.ZoomIndex == 7)
                        {
                            wordsPaste.Font = new System.Drawing.Font(wordsPaste.Font.FontFamily, wordsPaste.Font.Size, wordsPaste.Font.Style);
                            wordsPaste.Size = new System.Drawing.Size(wordsPaste.Width, wordsPaste.Height);
                            wordsPaste.Location = new System.Drawing.Point(wordsPaste.Location.X, wordsPaste.Location.Y);
                        }
                    }
                }

                // Signatures use the size-and-position conversion without a font step, with the
                // level read from the Signature's ZoomIndex.
                if (contr is Signature)
                {
                    // The cast exposes ZoomIndex and Locked.
                    Signature signaturepaste = (Signature)contr;
                    // Clears Locked when this block runs.
                    signaturepaste.Locked = false;
                    // Wired before scaling.
                    pb.WireControl(signaturepaste);
                    // Target m = 1. Example at stored level 4 (m = 6): 300×90 at (150, 60) is
                    // moved to (160, 70), then becomes 50×15 at (26, 11).
                    if (toolStripComboBox_ZOOM.SelectedIndex == 0)
                    {
                        if (signaturepaste.ZoomIndex == 0)
                        {
                            // Unchanged level. The values are assigned back.
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width, signaturepaste.Height);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X, signaturepaste.Location.Y);
                        }
                        if (signaturepaste.ZoomIndex == 1)
                        {
                            // One half. 99×45 becomes 49×22.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.5), (int)(signaturepaste.Height * 0.5));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.5), (int)
                                (signaturepaste.Location.Y * 0.5));
                        }
                        if (signaturepaste.ZoomIndex == 2)
                        {
                            // 0.33: 300 gives 99, against a true third of 100.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.33), (int)(signaturepaste.Height * 0.33));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.33), (int)
                                (signaturepaste.Location.Y * 0.33));
                        }
                        if (signaturepaste.ZoomIndex == 3)
                        {
                            // One quarter. 250 gives 62.5 and becomes 62.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.25), (int)(signaturepaste.Height * 0.25));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.25), (int)
                                (signaturepaste.Location.Y * 0.25));
                        }
                        if (signaturepaste.ZoomIndex == 4)
                        {
                            // 0.167: 180 gives 30.06 and becomes 30.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.167), (int)(signaturepaste.Height * 0.167));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.167), (int)
                                (signaturepaste.Location.Y * 0.167));
                        }
                        if (signaturepaste.ZoomIndex == 5)
                        {
                            // One eighth. 250 gives 31.25 and becomes 31.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.125), (int)(signaturepaste.Height * 0.125));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.125), (int)
                                (signaturepaste.Location.Y * 0.125));
                        }
                        if (signaturepaste.ZoomIndex == 6)
                        {
                            // 0.0834: 600 gives 50.04 and becomes 50.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.0834), (int)(signaturepaste.Height * 0.0834));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.0834), (int)
                                (signaturepaste.Location.Y * 0.0834));
                        }
                        if (signaturepaste.ZoomIndex == 7)
                        {
                            // 1/16. 250 gives 15.625 and becomes 15.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.0625), (int)(signaturepaste.Height * 0.0625));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.0625), (int)
                                (signaturepaste.Location.Y * 0.0625));
                        }
                    }

                    // Target m = 2.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 1)
                    {
                        if (signaturepaste.ZoomIndex == 0)
                        {
                            // ×2. 125×40 becomes 250×80.
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 2, signaturepaste.Height * 2);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 2, signaturepaste.Location.Y * 2);
                        }
                        if (signaturepaste.ZoomIndex == 1)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width, signaturepaste.Height);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X, signaturepaste.Location.Y);
                        }
                        if (signaturepaste.ZoomIndex == 2)
                        {
                            // 0.667: 450 gives 300.15 and becomes 300.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.667), (int)(signaturepaste.Height *
                                0.667));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.667), (int)
                                (signaturepaste.Location.Y * 0.667));
                        }
                        if (signaturepaste.ZoomIndex == 3)
                        {
                            // One half. 301 becomes 150.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.5), (int)(signaturepaste.Height * 0.5));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.5), (int)
                                (signaturepaste.Location.Y * 0.5));
                        }
                        if (signaturepaste.ZoomIndex == 4)
                        {
                            // 0.334: 450 gives 150.3 and becomes 150.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.334), (int)(signaturepaste.Height *
                                0.334));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.334), (int)
                                (signaturepaste.Location.Y * 0.334));
                        }
                        if (signaturepaste.ZoomIndex == 5)
                        {
                            // One quarter. 602 gives 150.5 and becomes 150.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.25), (int)(signaturepaste.Height * 0.25));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.25), (int)
                                (signaturepaste.Location.Y * 0.25));
                        }
                        if (signaturepaste.ZoomIndex == 6)
                        {
                            // 0.1667: 900 gives 150.03 and becomes 150.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.1667), (int)(signaturepaste.Height *
                                0.1667));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.1667), (int)
                                (signaturepaste.Location.Y * 0.1667));
                        }
                        if (signaturepaste.ZoomIndex == 7)
                        {
                            // 0.125: 1000 gives 125.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.125), (int)(signaturepaste.Height *
                                0.125));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.125), (int)
                                (signaturepaste.Location.Y * 0.125));
                        }
                    }

                    // Target m = 3.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 2)
                    {
                        if (signaturepaste.ZoomIndex == 0)
                        {
                            // ×3. 100×30 becomes 300×90.
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 3, signaturepaste.Height * 3);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 3, signaturepaste.Location.Y * 3);
                        }
                        if (signaturepaste.ZoomIndex == 1)
                        {
                            // 1.5: 125 gives 187.5 and becomes 187.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 1.5), (int)(signaturepaste.Height * 1.5));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 1.5), (int)
                                (signaturepaste.Location.Y * 1.5));
                        }
                        if (signaturepaste.ZoomIndex == 2)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width, signaturepaste.Height);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X, signaturepaste.Location.Y);
                        }
                        if (signaturepaste.ZoomIndex == 3)
                        {
                            // 0.75: 250 gives 187.5 and becomes 187.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.75), (int)(signaturepaste.Height * 0.75));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.75), (int)
                                (signaturepaste.Location.Y * 0.75));
                        }
                        if (signaturepaste.ZoomIndex == 4)
                        {
                            // One half. 375 gives 187.5 and becomes 187.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.5), (int)(signaturepaste.Height * 0.5));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.5), (int)
                                (signaturepaste.Location.Y * 0.5));
                        }
                        if (signaturepaste.ZoomIndex == 5)
                        {
                            // 0.375: 500 gives 187.5 and becomes 187.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.375), (int)(signaturepaste.Height *
                                0.375));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.375), (int)
                                (signaturepaste.Location.Y * 0.375));
                        }
                        if (signaturepaste.ZoomIndex == 6)
                        {
                            // One quarter. 750 gives 187.5 and becomes 187.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.25), (int)(signaturepaste.Height * 0.25));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.25), (int)
                                (signaturepaste.Location.Y * 0.25));
                        }
                        if (signaturepaste.ZoomIndex == 7)
                        {
                            // 0.1875: 1000 gives 187.5 and becomes 187.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.1875), (int)(signaturepaste.Height *
                                0.1875));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.1875), (int)
                                (signaturepaste.Location.Y * 0.1875));
                        }
                    }

                    // Target m = 4.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 3)
                    {
                        if (signaturepaste.ZoomIndex == 0)
                        {
                            // ×4. 75 becomes 300.
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 4, signaturepaste.Height * 4);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 4, signaturepaste.Location.Y * 4);
                        }
                        if (signaturepaste.ZoomIndex == 1)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 2, signaturepaste.Height * 2);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 2, signaturepaste.Location.Y * 2);
                        }
                        if (signaturepaste.ZoomIndex == 2)
                        {
                            // 1.334: 225 gives 300.15 and becomes 300.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 1.334), (int)(signaturepaste.Height *
                                1.334));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 1.334), (int)
                                (signaturepaste.Location.Y * 1.334));
                        }
                        if (signaturepaste.ZoomIndex == 3)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width, signaturepaste.Height);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X, signaturepaste.Location.Y);
                        }
                        if (signaturepaste.ZoomIndex == 4)
                        {
                            // 0.667: 450 gives 300.15 and becomes 300.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.667), (int)(signaturepaste.Height *
                                0.667));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.667), (int)
                                (signaturepaste.Location.Y * 0.667));
                        }
                        if (signaturepaste.ZoomIndex == 5)
                        {
                            // One half. 600 gives 300.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.5), (int)(signaturepaste.Height * 0.5));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.5), (int)
                                (signaturepaste.Location.Y * 0.5));
                        }
                        if (signaturepaste.ZoomIndex == 6)
                        {
                            // 0.334: 900 gives 300.6 and becomes 300.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.334), (int)(signaturepaste.Height *
                                0.334));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.334), (int)
                                (signaturepaste.Location.Y * 0.334));
                        }
                        if (signaturepaste.ZoomIndex == 7)
                        {
                            // 0.25: 1200 gives 300.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.25), (int)(signaturepaste.Height *
                                0.25));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.25), (int)
                                (signaturepaste.Location.Y * 0.25));
                        }
                    }

                    // Target m = 6.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 4)
                    {
                        if (signaturepaste.ZoomIndex == 0)
                        {
                            // ×6. 50×15 becomes 300×90.
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 6, signaturepaste.Height * 6);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 6, signaturepaste.Location.Y * 6);
                        }
                        if (signaturepaste.ZoomIndex == 1)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 3, signaturepaste.Height * 3);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 3, signaturepaste.Location.Y * 3);
                        }
                        if (signaturepaste.ZoomIndex == 2)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 2, signaturepaste.Height * 2);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 2, signaturepaste.Location.Y * 2);
                        }
                        if (signaturepaste.ZoomIndex == 3)
                        {
                            // 1.5: 200 gives 300.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 1.5), (int)(signaturepaste.Height * 1.5));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 1.5), (int)
                                (signaturepaste.Location.Y * 1.5));
                        }
                        if (signaturepaste.ZoomIndex == 4)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width, signaturepaste.Height);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X, signaturepaste.Location.Y);
                        }
                        if (signaturepaste.ZoomIndex == 5)
                        {
                            // 0.75: 400 gives 300.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.75), (int)(signaturepaste.Height * 0.75));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.75), (int)
                                (signaturepaste.Location.Y * 0.75));
                        }
                        if (signaturepaste.ZoomIndex == 6)
                        {
                            // One half. 600 gives 300.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.5), (int)(signaturepaste.Height * 0.5));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.5), (int)
                                (signaturepaste.Location.Y * 0.5));
                        }
                        if (signaturepaste.ZoomIndex == 7)
                        {
                            // 0.375: 800 gives 300.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.375), (int)(signaturepaste.Height *
                                0.375));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.375), (int)
                                (signaturepaste.Location.Y * 0.375));
                        }
                    }

                    // Target m = 8.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 5)
                    {
                        if (signaturepaste.ZoomIndex == 0)
                        {
                            // ×8. 50 becomes 400.
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 8, signaturepaste.Height * 8);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 8, signaturepaste.Location.Y * 8);
                        }
                        if (signaturepaste.ZoomIndex == 1)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 4, signaturepaste.Height * 4);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 4, signaturepaste.Location.Y * 4);
                        }
                        if (signaturepaste.ZoomIndex == 2)
                        {
                            // 2.667: 150 gives 400.05 and becomes 400.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 2.667), (int)(signaturepaste.Height *
                                2.667));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 2.667), (int)
                                (signaturepaste.Location.Y * 2.667));
                        }
                        if (signaturepaste.ZoomIndex == 3)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 2, signaturepaste.Height * 2);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 2, signaturepaste.Location.Y * 2);
                        }
                        if (signaturepaste.ZoomIndex == 4)
                        {
                            // 1.334: 300 gives 400.2 and becomes 400.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 1.334), (int)(signaturepaste.Height *
                                1.334));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 1.334), (int)
                                (signaturepaste.Location.Y * 1.334));
                        }
                        if (signaturepaste.ZoomIndex == 5)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width, signaturepaste.Height);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X, signaturepaste.Location.Y);
                        }
                        if (signaturepaste.ZoomIndex == 6)
                        {
                            // 0.667: 600 gives 400.2 and becomes 400.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.667), (int)(signaturepaste.Height *
                                0.667));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.667), (int)
                                (signaturepaste.Location.Y * 0.667));
                        }
                        if (signaturepaste.ZoomIndex == 7)
                        {
                            // One half. 800 gives 400.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.5), (int)(signaturepaste.Height * 0.5));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.5), (int)
                                (signaturepaste.Location.Y * 0.5));
                        }
                    }

                    // Target m = 12.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 6)
                    {
                        if (signaturepaste.ZoomIndex == 0)
                        {
                            // ×12. 25×8 becomes 300×96.
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 12, signaturepaste.Height * 12);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 12, signaturepaste.Location.Y * 12);
                        }
                        if (signaturepaste.ZoomIndex == 1)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 6, signaturepaste.Height * 6);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 6, signaturepaste.Location.Y * 6);
                        }
                        if (signaturepaste.ZoomIndex == 2)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 4, signaturepaste.Height * 4);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 4, signaturepaste.Location.Y * 4);
                        }
                        if (signaturepaste.ZoomIndex == 3)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 3, signaturepaste.Height * 3);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 3, signaturepaste.Location.Y * 3);
                        }
                        if (signaturepaste.ZoomIndex == 4)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 2, signaturepaste.Height * 2);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 2, signaturepaste.Location.Y * 2);
                        }
                        if (signaturepaste.ZoomIndex == 5)
                        {
                            // 1.5: 401 gives 601.5 and becomes 601.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 1.5), (int)(signaturepaste.Height * 1.5));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 1.5), (int)
                                (signaturepaste.Location.Y * 1.5));
                        }
                        if (signaturepaste.ZoomIndex == 6)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width, signaturepaste.Height);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X, signaturepaste.Location.Y);
                        }
                        if (signaturepaste.ZoomIndex == 7)
                        {
                            // 0.75: 801 gives 600.75 and becomes 600.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 0.75), (int)(signaturepaste.Height * 0.75));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 0.75), (int)
                                (signaturepaste.Location.Y * 0.75));
                        }
                    }

                    // Target m = 16.
                    if (toolStripComboBox_ZOOM.SelectedIndex == 7)
                    {
                        if (signaturepaste.ZoomIndex == 0)
                        {
                            // ×16. 25×6 becomes 400×96.
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 16, signaturepaste.Height * 16);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 16, signaturepaste.Location.Y * 16);
                        }
                        if (signaturepaste.ZoomIndex == 1)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 8, signaturepaste.Height * 8);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 8, signaturepaste.Location.Y * 8);
                        }
                        if (signaturepaste.ZoomIndex == 2)
                        {
                            // 5.334: 75 gives 400.05 and becomes 400.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 5.334), (int)(signaturepaste.Height *
                                5.334));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 5.334), (int)
                                (signaturepaste.Location.Y * 5.334));
                        }
                        if (signaturepaste.ZoomIndex == 3)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 4, signaturepaste.Height * 4);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 4, signaturepaste.Location.Y * 4);
                        }
                        if (signaturepaste.ZoomIndex == 4)
                        {
                            // 2.667: 150 gives 400.05 and becomes 400.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 2.667), (int)(signaturepaste.Height *
                                2.667));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 2.667), (int)
                                (signaturepaste.Location.Y * 2.667));
                        }
                        if (signaturepaste.ZoomIndex == 5)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width * 2, signaturepaste.Height * 2);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X * 2, signaturepaste.Location.Y * 2);
                        }
                        if (signaturepaste.ZoomIndex == 6)
                        {
                            // 1.334: 300 gives 400.2 and becomes 400.
                            signaturepaste.Size = new System.Drawing.Size((int)(signaturepaste.Width * 1.334), (int)(signaturepaste.Height *
                                1.334));
                            signaturepaste.Location = new System.Drawing.Point((int)(signaturepaste.Location.X * 1.334), (int)
                                (signaturepaste.Location.Y * 1.334));
                        }
                        if (signaturepaste.ZoomIndex == 7)
                        {
                            signaturepaste.Size = new System.Drawing.Size(signaturepaste.Width, signaturepaste.Height);
                            signaturepaste.Location = new System.Drawing.Point(signaturepaste.Location.X, signaturepaste.Location.Y);
                        }
                    }
                }

                // Adds the converted control to mainpanel only after all scaling, so it joins the
                // panel at its final size and position. From here on, its Location is measured
                // from the panel's client area.
                mainpanel.Controls.Add(contr);
                // Create_Control_Menu_List runs after the add, so whatever it reads from mainpanel
                // already includes the new control.
                Create_Control_Menu_List();
                // This is the second undo() call of the paste. It runs after the control is on the
                // panel and the menu list has been rebuilt.
                undo();
                // BringToFront moves the control to the front of mainpanel's z-order, index 0 in
                // its Controls collection, so it draws over existing elements.
                contr.BringToFront();
                // TabIndex takes the value that bringfronttabindex returns for mainpanel, computed
                // after BringToFront.
                contr.TabIndex = bringfronttabindex(mainpanel);
                // Invalidate marks mainpanel's whole client area for repainting, so the next paint
                // includes the new child.
                mainpanel.Invalidate();
                // The form's handlers are attached last. If anything above threw, the catch skips
                // these lines, and an exception thrown after the add leaves the control on the
                // panel without them. Each paste works on a new object from the factory, so each
                // handler is attached once per pasted control.
                contr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_MouseClick);
                // DoubleClick uses the plain EventHandler delegate rather than MouseEventHandler,
                // hence the different handler signature.
                contr.DoubleClick += new System.EventHandler(this.control_Doubleclick);
                // MouseUp and MouseMove both use MouseEventHandler. This line names it with its
                // full namespace and the next relies on the using directive; both refer to the
                // same type.
                contr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_mouseup);
                contr.MouseMove += new MouseEventHandler(this.control_MouseMove);
                // Resize is attached after the zoom conversion, so the Size assignments above
                // never reach control_resize; only later size changes fire it.
                contr.Resize += new EventHandler(this.control_resize);
            }
            catch { }
        }
    }
}
