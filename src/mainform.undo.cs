/*
 * Rebuilds the logo canvas from a list of saved serialization entries, sized for the zoom level
 * now selected. doundo pops the newest snapshot off Undolist and pushes that same list onto
 * Redolist. It then enables both redo controls and passes the list to Restore_Design_Items.
 * Restore_Design_Items walks the entries in order and, by each entry's name, builds one of seven
 * element kinds. For each it copies the saved properties and rescales size and position, and for
 * the three text kinds the font, from the saved zoom level to the one in toolStripComboBox_ZOOM.
 * It then adds the control to mainpanel and attaches the shared handlers and pb.WireControl.
 */
namespace Logodesignfinal
{
    using Logodesignfinal.Custom_Controls;
    using Logodesignfinal.Properties;
    using RulerControl;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO.Compression;
    using System.Resources;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// main window to design Logowith logo designer
    /// </summary>
    public partial class mainform : System.Windows.Forms.Form
    {
           #region Logo Action

        /// <summary>
        /// Restores the previous design from the undo stack
        /// </summary>
        private void doundo()
        {
            //handling the events to the objects in the panel

              if (Undolist.Count > 0)
                {
                    // Clearing first means every element shown afterwards comes only from the
                    // popped snapshot. An entry whose name matches none of the branches below
                    // leaves nothing on the panel. This only runs when the undo stack is not
                    // empty, so with nothing to undo the design, the redo stack and both redo
                    // controls stay as they were.
                    mainpanel.Controls.Clear();
                    // The canvas takes back the focus of a removed control, as in cut().
                    mainpanel.Focus();
                   
                    List<serialization> formundoelements = new List<serialization>();
                  
                    // Reached only when Count > 0, so Pop never runs on an empty stack.
                    formundoelements = Undolist.Pop(); //pop from the undo stack

                    // The snapshot being restored is the one pushed onto the redo stack. It is
                    // pushed before any control is rebuilt, so it is on that stack even if
                    // rebuilding stops partway through the list.
                    Redolist.Push(formundoelements); //push to the redo stack
                  
                    // Redo is enabled whenever a snapshot was popped, even one with no entries.
                    toolStripButton_REDO.Enabled = true;
                    // The menu item and the toolbar button are switched on together, so both
                    // routes to redo agree. The undo controls are left as they are here, even when
                    // this pop empties Undolist.
                    redoToolStripMenuItem.Enabled = true;
                    
                    // The rebuild reads toolStripComboBox_ZOOM at this moment, so a snapshot taken
                    // at one zoom level comes back sized for whichever level is selected when undo
                    // runs. The entries are only read and never written, so restoring the same
                    // snapshot again at the same level gives the same sizes, and truncation does
                    // not build up across repeated restores.
                    Restore_Design_Items(formundoelements);
                }
        }

        /// <summary>
        /// Rebuilds the items of a snapshot or saved design on mainpanel, scaled from each item's
        /// saved zoom to the zoom now selected, and wires them. Used by doundo and open.
        /// </summary>
        private void Restore_Design_Items(List<serialization> formundoelements)
        {
                {
                    #region doundo

                    // The branches below are separate ifs on distinct literals, so at most one
                    // runs for each entry. Entries are rebuilt in list order, which is also the
                    // order they join mainpanel.Controls and so decides how they overlap.
                    foreach (serialization prop in formundoelements)
                    {
                        // This entry restores only the panel's name and grid and never touches its
                        // children, so its position in the snapshot does not change the result.
                        if (prop.name=="mainpanel")
                        {
                            // Within this branch prop.name is always "mainpanel".
                            mainpanel.Name = prop.name;
                            // GRID takes the saved grid setting directly, and nothing else in the
                            // snapshot depends on it.
                            mainpanel.GRID = prop.grid;
                            // A control has only one parent at a time, so this places mainpanel
                            // inside panel7 and takes it from any other parent it had. It does not
                            // touch the panel's own children.
                            panel7.Controls.Add(mainpanel);
                        }

                        // A "Textlabel" entry becomes an OrientedTextLabel. All properties are
                        // copied at the saved zoom, then Font, Size and Location are scaled to the
                        // current zoom before the label is added.
                        if (prop.name == "Textlabel")
                        {
                            // Each Textlabel entry gets a brand-new control, and none of the
                            // controls removed from the panel are reused. So every property this
                            // branch does not assign keeps the control's default value.
                            OrientedTextLabel textlabel = new OrientedTextLabel();
                            
                            // Text is copied as saved. No zoom branch reads or alters it, so the
                            // same string appears at every zoom level.
                            textlabel.Text = prop.text;
                       
                            // Font must be set before the zoom blocks, which build the scaled font
                            // from textlabel.Font, not from prop.font.
                            textlabel.Font = prop.font;
                            
                            // The rotation is copied as saved and none of the zoom branches touch
                            // it. A label turned 30 degrees stays at 30 whether it is shown at
                            // half or at sixteen times its saved size.
                            textlabel.RotationAngle = prop.RotationAngle;
                            
                            // TextOrientation and, on the next line, TextDirection are plain
                            // copies from the entry and do not depend on zoom.
                            textlabel.TextOrientation = prop.TextOrientation;
                            
                            textlabel.TextDirection = prop.TextDirection;
                            
                            // Width and Height are set here at the saved zoom level. The zoom
                            // blocks read them back, so these assignments must come before them.
                            textlabel.Width = prop.Width;
                            
                            textlabel.Height = prop.Height;
                           
                            // ForeColor and the background gradient group on the following lines
                            // (UseGradient, CenterColor, SurroundColor) are copied as saved and
                            // are unchanged by any zoom level.
                            textlabel.ForeColor = prop.forecolor;
                            
                            textlabel.UseGradient = prop.UseGradient;
                            
                            textlabel.CenterColor = prop.CenterColor;
                            
                            textlabel.SurroundColor = prop.SurroundColor;
                            
                            // The border flag, style, color and width are restored as a group from
                            // Borderneed, borderstyle, BorderColor and BorderWidth, read in that
                            // order.
                            textlabel.borderneed = prop.Borderneed;
                            
                            textlabel.BorderStyle1 = prop.borderstyle;
                     
                            textlabel.BorderColor=prop.BorderColor;
                            
                            // BorderWidth is not scaled. A border 3 wide stays 3 when the label is
                            // shown at twice or at half its saved size, so the border looks
                            // thicker relative to a shrunken label.
                            textlabel.BorderWidth = prop.BorderWidth;
                         
                            // The names cross over: solidbr takes prop.solidcolor while solidcolor
                            // takes prop.solidcolor1. Shapes and word art follow the same pairing.
                            textlabel.solidbr = prop.solidcolor;
                          
                            textlabel.solidcolor =prop.solidcolor1;
                            
                            // Wraptext and Shrinktext come from wrapmode and shrinkmode. Both are
                            // plain copies that no zoom branch touches.
                            textlabel.Wraptext = prop.wrapmode;
                            
                            textlabel.Shrinktext = prop.shrinkmode;
                          
                            // The text gradient flag and its two colors (textgrad,
                            // centertextcolor, surroundtextcolor) form a second set. It is
                            // separate from the background gradient copied from UseGradient,
                            // CenterColor and SurroundColor, and each set can be on or off on its
                            // own.
                            textlabel.Usetextgrad =prop.textgrad;
                          
                            textlabel.Centercolor1 =prop.centertextcolor;
                     
                            textlabel.Surroundcolor1=prop.surroundtextcolor;
                     
                            // originalfont is copied as saved. Only Font is scaled below, so
                            // originalfont stays at the saved-zoom size.
                            textlabel.originalfont = prop.originalfont;
                    
                            // Locked is only copied, and nothing in this method reads it. The
                            // label gets every handler and pb.WireControl whether it is locked or
                            // not.
                            textlabel.Locked = prop.Locked;
                       
                            // Location is scaled by the same factor as the size, so the gaps
                            // between elements grow and shrink with them. X 40 at a factor of 2
                            // becomes 80.
                            textlabel.Location = prop.location;
                       
                            // A hidden label is still built, scaled, added and wired. Visible only
                            // decides whether it shows, so the size it carries already matches the
                            // selected zoom.
                            textlabel.Visible = prop.visible;
                       
                            // ZoomIndex is the zoom level at which the saved Width, Height, Font
                            // and Location were recorded. The blocks below compare it with the
                            // level now selected in toolStripComboBox_ZOOM.
                            textlabel.ZoomIndex = prop.Zoomingindex;
                    
                            
                            // TabIndex restores the saved tab order value. The stacking order is
                            // separate and comes from the order in which entries are added, plus
                            // the BringToFront below.
                            textlabel.TabIndex = prop.tabindex;

                            // alignment takes the saved stringalign value. Like the other text
                            // settings it is a plain copy that zoom does not change.
                            textlabel.alignment = prop.stringalign;

            
                            //zoom based on zoomscale
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 0)
                            {
                                // Zoom levels 0 to 7 act as weights 1, 2, 3, 4, 6, 8, 12 and 16.
                                // Every branch in these blocks multiplies by the weight of the
                                // selected level divided by the weight of the saved ZoomIndex.
                                // Level 0 has weight 1, so this block divides by the saved weight:
                                // 1, 0.5, 0.33, 0.25, 0.167, 0.125, 0.0834 and 0.0625 for saved
                                // levels 0 to 7. If either index lies outside 0 to 7, for example
                                // -1 when the combo box has no selection, no branch matches and
                                // the label keeps its saved size, font and position.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    // Same level, factor 1, so size, font and position are rebuilt
                                    // with their saved values.
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    // The Font(FontFamily, float, FontStyle) constructor measures
                                    // size in points and keeps only family and style. Every
                                    // rebuilt font in these blocks therefore takes the saved Size
                                    // as points and drops any other setting of the saved font.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size, textlabel.Font.Style);
                                    // Point is a value type, so rebuilding it from its own X and Y
                                    // leaves the position exactly as saved: a label at (40, 25)
                                    // stays at (40, 25).
                                    textlabel.Location=new Point(textlabel.Location.X, textlabel.Location.Y);

                                }
                                // Saved at level 1 (weight 2) and shown at level 0 (weight 1): an
                                // 18pt font becomes 9pt and a location of (60, 34) becomes (30,
                                // 17).
                                if (textlabel.ZoomIndex == 1)
                                {
                                    // Factor 1/2: a width of 241 gives 120.5, and the int cast
                                    // truncates it to 120.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.5f, textlabel.Font.Style);
                                    // Width and Height are halved separately, starting from the
                                    // saved values set above. So 300 by 57 gives 150 by 28.5,
                                    // which is stored as 150 by 28.
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.5), (int)(textlabel.Height * 0.5));
                                    // The int cast truncates toward zero. A negative Y of -9 gives
                                    // -4.5 and becomes -4, while a positive 9 gives 4.5 and
                                    // becomes 4, so the two sides of the origin round in opposite
                                    // directions.
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.5),(int)(textlabel.Location.Y*0.5));

                                }
                                // Saved at level 2 (weight 3), shown at level 0: a 12pt font
                                // becomes about 3.96pt, and Y 45 gives 14.85, stored as 14.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    // Factor 1/3, written as 0.33, so results run a little low: a
                                    // width of 300 gives 99, not 100.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.33f, textlabel.Font.Style);
                                    // A width of 3 gives 0.99, which truncates to 0, so a very
                                    // narrow label saved at this level can come back with no width
                                    // at all.
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.33), (int)(textlabel.Height * 0.33));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.33),(int)(textlabel.Location.Y*0.33));

                                }
                                // Saved at level 3 (weight 4), shown at level 0: a size of 200 by
                                // 48 becomes 50 by 12, and X 10 gives 2.5, stored as 2.
                                if (textlabel.ZoomIndex == 3)
                                {
                                    // Factor 1/4: a 14pt font becomes 3.5pt, which the float size
                                    // keeps exactly.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.25f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.25), (int)(textlabel.Height * 0.25));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.25),(int)(textlabel.Location.Y*0.25));

                                }
                                // Saved at level 4 (weight 6), shown at level 0: a 24pt font
                                // becomes about 4.008pt, and X 90 gives 15.03, stored as 15.
                                if (textlabel.ZoomIndex == 4)
                                {
                                    // Factor 1/6, written as 0.167: a width of 600 gives 100.2,
                                    // truncated to 100.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.167f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.167), (int)(textlabel.Height * 0.167));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.167),(int)(textlabel.Location.Y*0.167));

                                }
                                // Saved at level 5 (weight 8), shown at level 0: a 32pt font
                                // becomes exactly 4pt and a height of 96 becomes exactly 12, since
                                // 0.125 is exact in binary and so adds no rounding of its own.
                                if (textlabel.ZoomIndex == 5)
                                {
                                    // Factor 1/8: X 37 gives 4.625, truncated to 4.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.125f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.125), (int)(textlabel.Height * 0.125));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.125),(int)(textlabel.Location.Y*0.125));

                                }
                                // Saved at level 6 (weight 12), shown at level 0: a 24pt font
                                // becomes about 2.0016pt, and Y 240 gives 20.016, stored as 20.
                                if (textlabel.ZoomIndex == 6)
                                {
                                    // Factor 1/12, written as 0.0834: a width of 120 gives 10.008,
                                    // truncated to 10. A width of 11 gives 0.917 and so 0.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.0834f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.0834), (int)(textlabel.Height * 0.0834));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.0834),(int)(textlabel.Location.Y*0.0834));

                                }
                                // Saved at level 7 (weight 16), shown at level 0: a 48pt font
                                // becomes 3pt and X 320 becomes exactly 20. This is the strongest
                                // shrink in the table.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    // Factor 1/16: any width or height below 16 truncates to 0.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.0625f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.0625), (int)(textlabel.Height * 0.0625));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.0625),(int)(textlabel.Location.Y*0.0625));

                                }
                            }

                            // Selected level 1, weight 2: factors 2, 1, 0.667, 0.5, 0.334, 0.25,
                            // 0.1667 and 0.125 for saved levels 0 to 7. A label saved at level 0
                            // with width 150 at X 40 becomes width 300 at X 80.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 1)
                            {
                                // Saved at level 0, shown at level 1: factor 2, so a 9pt font
                                // becomes 18pt and a size of 80 by 30 becomes 160 by 60.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    // Whole-number factors multiply the ints directly, so nothing
                                    // is lost to truncation.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 2, textlabel.Height * 2);
                                    // Doubling an int needs no cast and loses nothing: an odd X of
                                    // 37 becomes exactly 74.
                                    textlabel.Location=new Point(textlabel.Location.X*2,textlabel.Location.Y*2);

                                }
                                // Even at factor 1 a new Font is built from family, size and
                                // style. The label therefore ends up holding a fresh Font object
                                // rather than the one taken from prop.font.
                                if (textlabel.ZoomIndex == 1)
                                {
                                    // Saved level equals the selected level, so the label keeps
                                    // its saved font, size and position.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    textlabel.Location=new Point(textlabel.Location.X,textlabel.Location.Y);

                                }
                                // Saved at level 2 (weight 3), shown at level 1 (weight 2): a 15pt
                                // font becomes about 10.005pt, and Y 45 gives 30.015, stored as
                                // 30.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    // Factor 2/3, written as 0.667: a width of 150 gives 100.05,
                                    // truncated to 100.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.667f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.667), (int)(textlabel.Height * 0.667));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.667),(int)(textlabel.Location.Y*0.667));

                                }
                                // Saved at level 3 (weight 4), shown at level 1 (weight 2): factor
                                // 1/2, so a 20pt font becomes 10pt, and a width of 99 gives 49.5,
                                // stored as 49.
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.5), (int)(textlabel.Height * 0.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.5),(int)(textlabel.Location.Y*0.5));

                                }
                                // Saved at level 4 (weight 6), shown at level 1: an 18pt font
                                // becomes about 6.012pt, and X 60 gives 20.04, stored as 20.
                                if (textlabel.ZoomIndex == 4)
                                {
                                    // Factor 2/6, written as 0.334: a width of 300 gives 100.2,
                                    // truncated to 100.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.334f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.334), (int)(textlabel.Height * 0.334));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.334),(int)(textlabel.Location.Y*0.334));

                                }
                                // Saved at level 5 (weight 8), shown at level 1: factor 2/8, so a
                                // height of 70 gives 17.5, stored as 17, and a 12pt font becomes
                                // 3pt.
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.25f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.25), (int)(textlabel.Height * 0.25));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.25),(int)(textlabel.Location.Y*0.25));

                                }
                                // Saved at level 6 (weight 12), shown at level 1: a 36pt font
                                // becomes about 6.0012pt, and X 600 gives 100.02, stored as 100.
                                if (textlabel.ZoomIndex == 6)
                                {
                                    // Factor 2/12, written as 0.1667: a width of 120 gives 20.004,
                                    // truncated to 20.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.1667f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.1667), (int)(textlabel.Height * 0.1667));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.1667),(int)(textlabel.Location.Y*0.1667));

                                }
                                // Saved at level 7 (weight 16), shown at level 1: factor 2/16, so
                                // a 64pt font becomes 8pt, and X 100 gives 12.5, stored as 12.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.125f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.125), (int)(textlabel.Height * 0.125));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.125),(int)(textlabel.Location.Y*0.125));

                                }
                            }

                            // Selected level 2, weight 3: factors 3, 1.5, 1, 0.75, 0.5, 0.375,
                            // 0.25 and 0.1875. A label saved at level 3 with width 200 and a 16pt
                            // font becomes width 150 and 12pt.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 2)
                            {
                                // Saved at level 0, shown at level 2 (weight 3): factor 3, so an
                                // 11pt font becomes 33pt and X 14 becomes 42, both without any
                                // cast.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 3.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 3, textlabel.Height * 3);
                                    textlabel.Location=new Point(textlabel.Location.X*3,textlabel.Location.Y*3);

                                }
                                // Saved at level 1, shown at level 2: a 9pt font becomes 13.5pt,
                                // which the float size keeps, while X 31 gives 46.5 and is stored
                                // as 46. The font keeps its half point but the position loses it.
                                if (textlabel.ZoomIndex == 1)
                                {
                                    // Factor 3/2: a width of 75 gives 112.5, truncated to 112.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 1.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 1.5), (int)(textlabel.Height * 1.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*1.5),(int)(textlabel.Location.Y*1.5));

                                }
                                // Saved and selected levels are both 2 (weight 3). The font is
                                // rebuilt at the same size, and the size and position are
                                // reassigned unchanged.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    textlabel.Location=new Point(textlabel.Location.X,textlabel.Location.Y);

                                }
                                // Saved at level 3 (weight 4), shown at level 2: factor 3/4, so a
                                // width of 150 gives 112.5, stored as 112, and a 10pt font becomes
                                // 7.5pt.
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.75f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.75), (int)(textlabel.Height * 0.75));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.75),(int)(textlabel.Location.Y*0.75));

                                }
                                // Saved at level 4 (weight 6), shown at level 2 (weight 3): factor
                                // 1/2, so a height of 35 gives 17.5, stored as 17, and a 22pt font
                                // becomes 11pt.
                                if (textlabel.ZoomIndex == 4)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.5), (int)(textlabel.Height * 0.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.5),(int)(textlabel.Location.Y*0.5));

                                }
                                // Saved at level 5 (weight 8), shown at level 2: factor 3/8, so a
                                // width of 100 gives 37.5, stored as 37, and a 16pt font becomes
                                // 6pt.
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.375f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.375), (int)(textlabel.Height * 0.375));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.375),(int)(textlabel.Location.Y*0.375));

                                }
                                // Saved at level 6 (weight 12), shown at level 2: factor 3/12, so
                                // a 48pt font becomes 12pt, and Y 130 gives 32.5, stored as 32.
                                if (textlabel.ZoomIndex == 6)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.25f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.25), (int)(textlabel.Height * 0.25));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.25),(int)(textlabel.Location.Y*0.25));

                                }
                                // Saved at level 7, shown at level 2: a 32pt font becomes 6pt, and
                                // Y 50 gives 9.375, stored as 9.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    // Factor 3/16: a width of 160 gives exactly 30.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.1875f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.1875), (int)(textlabel.Height * 0.1875));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.1875),(int)(textlabel.Location.Y*0.1875));

                                }
                            }

                            // Selected level 3, weight 4: factors 4, 2, 1.334, 1, 0.667, 0.5,
                            // 0.334 and 0.25. A label saved at level 1 with X 55 lands at X 110.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 3)
                            {
                                // Saved at level 0, shown at level 3 (weight 4): factor 4, so a
                                // 6pt font becomes 24pt and a size of 50 by 20 becomes 200 by 80.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 4.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 4, textlabel.Height * 4);
                                    textlabel.Location=new Point(textlabel.Location.X*4,textlabel.Location.Y*4);

                                }
                                // Saved at level 1 (weight 2), shown at level 3: factor 2, so a
                                // 7pt font becomes 14pt and a height of 13 becomes 26.
                                if (textlabel.ZoomIndex == 1)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 2, textlabel.Height * 2);
                                    textlabel.Location=new Point(textlabel.Location.X*2,textlabel.Location.Y*2);

                                }
                                // Y 45 at this factor gives 60.03 and is stored as 60, so the
                                // position stays close to the exact four-thirds ratio.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    // Factor 4/3, written as 1.334: a width of 90 gives 120.06,
                                    // truncated to 120, and a 9pt font becomes about 12.006pt.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 1.334f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 1.334), (int)(textlabel.Height * 1.334));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*1.334),(int)(textlabel.Location.Y*1.334));

                                }
                                // Both levels are 3 (weight 4). The branch rebuilds the font at
                                // the same size and leaves the size and position as saved.
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    textlabel.Location=new Point(textlabel.Location.X,textlabel.Location.Y);

                                }
                                // Saved at level 4 (weight 6), shown at level 3: factor 4/6, so X
                                // 30 gives 20.01, stored as 20, and a 12pt font becomes about
                                // 8.004pt.
                                if (textlabel.ZoomIndex == 4)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.667f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.667), (int)(textlabel.Height * 0.667));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.667),(int)(textlabel.Location.Y*0.667));

                                }
                                // Saved at level 5 (weight 8), shown at level 3: factor 4/8, so a
                                // width of 81 gives 40.5, stored as 40, and a 26pt font becomes
                                // 13pt.
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.5), (int)(textlabel.Height * 0.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.5),(int)(textlabel.Location.Y*0.5));

                                }
                                // Saved at level 6, shown at level 3: Y 36 gives 12.024, stored as
                                // 12, and a 30pt font becomes about 10.02pt.
                                if (textlabel.ZoomIndex == 6)
                                {
                                    // Factor 4/12, written as 0.334, the same value used for 2/6.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.334f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.334), (int)(textlabel.Height * 0.334));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.334),(int)(textlabel.Location.Y*0.334));

                                }
                                // Saved at level 7 (weight 16), shown at level 3: factor 4/16, so
                                // a 40pt font becomes 10pt, and a width of 102 gives 25.5, stored
                                // as 25.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.25f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.25), (int)(textlabel.Height * 0.25));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.25),(int)(textlabel.Location.Y*0.25));

                                }
                            }

                            // Selected level 4, weight 6: factors 6, 3, 2, 1.5, 1, 0.75, 0.5 and
                            // 0.375. A label saved at level 7 with width 160 becomes width 60.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 4)
                            {
                                // A width of 25 becomes 150. Whole-number factors multiply the int
                                // directly, with no cast and no truncation.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    // Factor 6: a 10pt font becomes 60pt and X 30 becomes 180.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 6.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 6, textlabel.Height * 6);
                                    textlabel.Location=new Point(textlabel.Location.X*6,textlabel.Location.Y*6);

                                }
                                // Saved at level 1 (weight 2), shown at level 4 (weight 6): factor
                                // 3, so X 20 becomes 60 and a 5pt font becomes 15pt.
                                if (textlabel.ZoomIndex == 1)
                                {
                                    textlabel.Font = new Font(textlabel.Font.FontFamily, textlabel.Font.Size * 3.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 3, textlabel.Height * 3);
                                    textlabel.Location=new Point(textlabel.Location.X*3,textlabel.Location.Y*3);

                                }
                                // Saved at level 2 (weight 3), shown at level 4: factor 2, so a
                                // height of 22 becomes 44 and a 9pt font becomes 18pt.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 2, textlabel.Height * 2);
                                    textlabel.Location=new Point(textlabel.Location.X*2,textlabel.Location.Y*2);

                                }
                                // Saved at level 3 (weight 4), shown at level 4: factor 6/4, so a
                                // width of 33 gives 49.5, stored as 49, and an 8pt font becomes
                                // 12pt.
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 1.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 1.5), (int)(textlabel.Height * 1.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*1.5),(int)(textlabel.Location.Y*1.5));

                                }
                                // Both levels are 4 (weight 6), so the saved size, font and
                                // position stand.
                                if (textlabel.ZoomIndex == 4)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    textlabel.Location=new Point(textlabel.Location.X,textlabel.Location.Y);

                                }
                                // Saved at level 5 (weight 8), shown at level 4: factor 6/8, so X
                                // 50 gives 37.5, stored as 37, and a 20pt font becomes 15pt.
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.75f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.75), (int)(textlabel.Height * 0.75));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.75),(int)(textlabel.Location.Y*0.75));

                                }
                                // Saved at level 6 (weight 12), shown at level 4: factor 6/12, so
                                // a 22pt font becomes 11pt, and a height of 41 gives 20.5, stored
                                // as 20.
                                if (textlabel.ZoomIndex == 6)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.5), (int)(textlabel.Height * 0.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.5),(int)(textlabel.Location.Y*0.5));

                                }
                                // Saved at level 7 (weight 16), shown at level 4: factor 6/16, so
                                // X 200 becomes exactly 75 and a 24pt font becomes 9pt.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.375f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.375), (int)(textlabel.Height * 0.375));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.375),(int)(textlabel.Location.Y*0.375));

                                }
                            }

                            // Selected level 5, weight 8: factors 8, 4, 2.667, 2, 1.334, 1, 0.667
                            // and 0.5. A label saved at level 2 with width 30 gives 80.01,
                            // truncated to 80.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 5)
                            {
                                // Saved at level 0, shown at level 5 (weight 8): factor 8, so a
                                // 5pt font becomes 40pt and X 12 becomes 96.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 8.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 8, textlabel.Height * 8);
                                    textlabel.Location=new Point(textlabel.Location.X*8,textlabel.Location.Y*8);

                                }
                                // Saved at level 1 (weight 2), shown at level 5: factor 4, so a
                                // width of 45 becomes 180 and a 6pt font becomes 24pt.
                                if (textlabel.ZoomIndex == 1)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 4.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 4, textlabel.Height * 4);
                                    textlabel.Location=new Point(textlabel.Location.X*4,textlabel.Location.Y*4);

                                }
                                // Factor 8/3 is written as 2.667: a 9pt font becomes about
                                // 24.003pt, and X 15 gives 40.005, stored as 40.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2.667f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 2.667), (int)(textlabel.Height * 2.667));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*2.667),(int)(textlabel.Location.Y*2.667));

                                }
                                // Saved at level 3 (weight 4), shown at level 5: factor 2, so Y 19
                                // becomes 38 and an 11pt font becomes 22pt.
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 2, textlabel.Height * 2);
                                    textlabel.Location=new Point(textlabel.Location.X*2,textlabel.Location.Y*2);

                                }
                                // A 12pt font becomes about 16.008pt, and Y 15 gives 20.01, stored
                                // as 20.
                                if (textlabel.ZoomIndex == 4)
                                {
                                    // Factor 8/6, written as 1.334: a width of 60 gives 80.04,
                                    // truncated to 80.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 1.334f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 1.334), (int)(textlabel.Height * 1.334));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*1.334),(int)(textlabel.Location.Y*1.334));

                                }
                                // Both levels are 5 (weight 8), so nothing is rescaled.
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size , textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    textlabel.Location=new Point(textlabel.Location.X,textlabel.Location.Y);

                                }
                                // Y 90 gives 60.03, stored as 60, and an 18pt font becomes about
                                // 12.006pt.
                                if (textlabel.ZoomIndex == 6)
                                {
                                    // Factor 8/12, written as 0.667, the same value used for 2/3.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.667f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.667), (int)(textlabel.Height * 0.667));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.667),(int)(textlabel.Location.Y*0.667));

                                }
                                // Saved at level 7 (weight 16), shown at level 5: factor 8/16, so
                                // a width of 75 gives 37.5, stored as 37, and a 30pt font becomes
                                // 15pt.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.5), (int)(textlabel.Height * 0.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.5),(int)(textlabel.Location.Y*0.5));

                                }
                            }

                            // Selected level 6, weight 12: factors 12, 6, 4, 3, 2, 1.5, 1 and
                            // 0.75. A label saved at level 0 with a 10pt font at X 25 becomes
                            // 120pt at X 300.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 6)
                            {
                                // At factor 12 a width of 40 becomes 480, so a label saved at the
                                // smallest level can reach far beyond the size it was saved at.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 12.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width *12, textlabel.Height * 12);
                                    textlabel.Location=new Point(textlabel.Location.X*12,textlabel.Location.Y*12);

                                }
                                // Saved at level 1 (weight 2), shown at level 6 (weight 12):
                                // factor 6, so a 4pt font becomes 24pt and a height of 15 becomes
                                // 90.
                                if (textlabel.ZoomIndex == 1)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 6.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width *6, textlabel.Height * 6);
                                    textlabel.Location=new Point(textlabel.Location.X*6,textlabel.Location.Y*6);

                                }
                                // Saved at level 2 (weight 3), shown at level 6: factor 4, so X 33
                                // becomes 132 and a 5pt font becomes 20pt.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 4.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 4, textlabel.Height * 4);
                                    textlabel.Location=new Point(textlabel.Location.X*4,textlabel.Location.Y*4);

                                }
                                // Saved at level 3 (weight 4), shown at level 6: factor 3, so a
                                // 7pt font becomes 21pt and a width of 70 becomes 210.
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 3.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 3, textlabel.Height * 3);
                                    textlabel.Location=new Point(textlabel.Location.X*3,textlabel.Location.Y*3);

                                }
                                // Saved at level 4 (weight 6), shown at level 6: factor 2, so Y 48
                                // becomes 96.
                                if (textlabel.ZoomIndex == 4)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 2, textlabel.Height * 2);
                                    textlabel.Location=new Point(textlabel.Location.X*2,textlabel.Location.Y*2);

                                }
                                // Saved at level 5 (weight 8), shown at level 6: factor 12/8, so a
                                // width of 51 gives 76.5, stored as 76, and a 14pt font becomes
                                // 21pt.
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 1.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 1.5), (int)(textlabel.Height * 1.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*1.5),(int)(textlabel.Location.Y*1.5));

                                }
                                // Both levels are 6 (weight 12), so the saved values stand.
                                if (textlabel.ZoomIndex == 6)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size , textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    textlabel.Location=new Point(textlabel.Location.X,textlabel.Location.Y);

                                }
                                // Saved at level 7 (weight 16), shown at level 6: factor 12/16, so
                                // X 90 gives 67.5, stored as 67, and a 28pt font becomes 21pt.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.75f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.75), (int)(textlabel.Height * 0.75));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.75),(int)(textlabel.Location.Y*0.75));

                                }
                            }

                            // Selected level 7, weight 16: factors 16, 8, 5.334, 4, 2.667, 2,
                            // 1.334 and 1. This gives the largest growth: a label saved at level 0
                            // with width 100 becomes 1600 wide.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 7)
                            {
                                // Saved at level 0, shown at level 7 (weight 16): factor 16, so a
                                // 10pt font becomes 160pt and X 50 becomes 800.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 16.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 16, textlabel.Height * 16);
                                    textlabel.Location=new Point(textlabel.Location.X*16,textlabel.Location.Y*16);

                                }
                                // Saved at level 1 (weight 2), shown at level 7: factor 8, so a
                                // 6pt font becomes 48pt and Y 11 becomes 88.
                                if (textlabel.ZoomIndex == 1)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 8.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 8, textlabel.Height * 8);
                                    textlabel.Location=new Point(textlabel.Location.X*8,textlabel.Location.Y*8);

                                }
                                // A 6pt font becomes about 32.004pt, and X 45 gives 240.03, stored
                                // as 240.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    // Factor 16/3, written as 5.334: a width of 30 gives 160.02,
                                    // truncated to 160.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 5.334f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 5.334), (int)(textlabel.Height * 5.334));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*5.334),(int)(textlabel.Location.Y*5.334));

                                }
                                // Saved at level 3 (weight 4), shown at level 7: factor 4, so a
                                // height of 18 becomes 72 and an 8pt font becomes 32pt.
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 4.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 4, textlabel.Height * 4);
                                    textlabel.Location=new Point(textlabel.Location.X*4,textlabel.Location.Y*4);

                                }
                                // A 9pt font becomes about 24.003pt, and Y 30 gives 80.01, stored
                                // as 80.
                                if (textlabel.ZoomIndex == 4)
                                {
                                    // Factor 16/6, written as 2.667: a width of 60 gives 160.02,
                                    // truncated to 160.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2.667f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 2.667), (int)(textlabel.Height * 2.667));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*2.667),(int)(textlabel.Location.Y*2.667));

                                }
                                // Saved at level 5 (weight 8), shown at level 7: factor 2, so a
                                // 13pt font becomes 26pt and X 41 becomes 82.
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 2, textlabel.Height * 2);
                                    textlabel.Location=new Point(textlabel.Location.X*2,textlabel.Location.Y*2);

                                }
                                // A width of 75 gives 100.05, stored as 100, and a 15pt font
                                // becomes about 20.01pt.
                                if (textlabel.ZoomIndex == 6)
                                {
                                    // Factor 16/12, written as 1.334, the same value used for 4/3
                                    // and 8/6.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 1.334f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 1.334), (int)(textlabel.Height * 1.334));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*1.334),(int)(textlabel.Location.Y*1.334));

                                }
                                // Both levels are 7 (weight 16), so the saved values stand. In
                                // every branch the label's ZoomIndex stays at the saved level,
                                // because none of them sets it to the selected level.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size , textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    textlabel.Location=new Point(textlabel.Location.X,textlabel.Location.Y);

                                }
                            }

                          
                            // The label joins the panel already at its final size and position.
                            mainpanel.Controls.Add(textlabel);
                           
                            // Controls.Add places a new control behind the ones already in the
                            // panel, and BringToFront lifts this rotated text label above them
                            // all. Other kinds are not brought forward, so among them an earlier
                            // entry covers a later one. Of two text labels, the later entry ends
                            // on top.
                            textlabel.BringToFront();
                     
                            // Handlers are attached only after the label has been sized, added and
                            // passed to pb.WireControl. Because of that, the size and position
                            // changes above never reach control_resize or the mouse handlers.
                            pb.WireControl(textlabel);

                           

                                    #region Text Events Attaching

                                    //events for text
                                textlabel.MouseUp += new MouseEventHandler(control_mouseup);
                                // Text labels get DoubleClick, so double-clicking a restored text
                                // label reaches control_Doubleclick. Lines and word art restored
                                // further down get no such handler.
                                textlabel.DoubleClick += new EventHandler(control_Doubleclick);
                                // Each += adds one subscription. The label was created in this
                                // pass, so each handler is attached to it exactly once.
                                textlabel.MouseClick += new MouseEventHandler(control_MouseClick);
                                // MouseClick, MouseUp, MouseMove and Resize are attached to every
                                // kind this method builds, and only DoubleClick differs from kind
                                // to kind.
                                textlabel.MouseMove += new MouseEventHandler(control_MouseMove);
                                textlabel.Resize += new EventHandler(control_resize);


                                    #endregion

                        }

                        // A "labelfont" entry becomes a labeltransparent with its own set of
                        // effect properties. Font, Size and Location then go through the same zoom
                        // table as the rotated text label.
                        if (prop.name == "labelfont")
                        {
                            // This branch restores no orientation, direction, wrap or shrink
                            // settings. Instead it restores blur, glow, outline, shadow and the
                            // brightness, contrast and hue adjustments.
                            labeltransparent textlabel = new labeltransparent();
                            
                            // Text is copied as saved, and the zoom blocks never touch it.
                            textlabel.Text = prop.text;
                          
                            // The zoom blocks build the scaled font from this value, so it must be
                            // set before them.
                            textlabel.Font = prop.font;
                           
                            // RotationAngle comes from prop.RotationAngle, as for the rotated text
                            // label, and it is not scaled by zoom.
                            textlabel.RotationAngle = prop.RotationAngle;
                          
                            // Updation is a plain copy of prop.updation, and nothing else in this
                            // method reads it.
                            textlabel.Updation = prop.updation;
               
                            textlabel.CenterColor = prop.CenterColor;
                 
                            textlabel.SurroundColor = prop.SurroundColor;
               
                            // The control names its gradient flag UseGrad, but the value comes
                            // from the same prop.UseGradient that text labels and shapes read.
                            textlabel.UseGrad = prop.UseGradient;
                    
                            // widhgh gets the saved font size truncated to int, so 12.75 becomes
                            // 12. It reads prop.font, not the label's Font, so it stays at the
                            // saved-zoom value after the font below is scaled.
                            textlabel.widhgh = (int)(prop.font.Size);
                          
                            // These saved-zoom dimensions are the input to the scaling below. With
                            // level 0 selected and a saved level of 1, a height of 40 set here
                            // comes back as 20.
                            textlabel.Height = prop.Height;
                          
                            textlabel.Width = prop.Width;
                         
                            textlabel.ForeColor = prop.forecolor;
                         
                            // Bluramount is copied unscaled, so the blur keeps its saved strength
                            // at every zoom level.
                            textlabel.Bluramount = prop.Bluramount;
                       
                            textlabel.BorderStyle1 = prop.borderstyle;
                      
                            textlabel.BorderColor = prop.BorderColor;
                     
                            // Borderneed, BorderStyle1, BorderColor and BorderWidth form the
                            // border group, and BorderWidth is not scaled with the label.
                            textlabel.Borderneed = prop.Borderneed;
                        
                            textlabel.BorderWidth = prop.BorderWidth;
                          
                            textlabel.GlowColor = prop.GlowColor;
                        
                            textlabel.OutlineColor = prop.OutlineColor;
                        
                            // OutlineSize is not scaled: an outline of 2 stays 2 when the label is
                            // doubled or halved.
                            textlabel.OutlineSize = prop.OutlineSize;
                          
                            // XOffset and YOffset are not scaled either, so a shadow offset of (3,
                            // 3) keeps its pixel distance while the label grows or shrinks around
                            // it.
                            textlabel.XOffset = prop.XOffset;
                         
                            textlabel.YOffset = prop.YOffset;
                  
                            // The three effect switches come from outlineneed, shadowneed and
                            // glowneede in turn, and each is a plain copy.
                            textlabel.outlineneeded = prop.outlineneed;
                        
                            textlabel.drawshadow = prop.shadowneed;
                        
                            textlabel.glowing = prop.glowneede;
                    
                            textlabel.ShadowColor = prop.ShadowColor;
                       
                            // Framing takes prop.frameneed here, while pictures further down read
                            // prop.Framing.
                            textlabel.Framing = prop.frameneed;
                            
                            // rotate is a separate member from RotationAngle and is filled from
                            // prop.rotate.
                            textlabel.rotate = prop.rotate;
                           
                            // Opacity and Opacity1 are separate members, filled from prop.opacity
                            // and prop.opacity1 respectively.
                            textlabel.Opacity = prop.opacity;
                       
                            // brightness, contrast and hue come from the same prop members that
                            // pictures read later in this method.
                            textlabel.brightness = prop.brightness;
                        
                            textlabel.contrast = prop.contrast;
                          
                            textlabel.hue = prop.hue;
                          
                            textlabel.Opacity1 = prop.opacity1;
                          
                            // A hidden transparent label is still built, scaled, added and wired,
                            // so its size already matches the selected zoom.
                            textlabel.Visible = prop.visible;
                         
                            // Locked is only copied, and nothing in this method reads it.
                            textlabel.Locked = prop.Locked;

                       // Saved zoom level for this label, compared with the combo box below
                       // exactly as for the rotated text label.
                       textlabel.ZoomIndex = prop.Zoomingindex;

                        // Location is taken from the entry and then scaled below by the same
                        // factor as Size. Scaling works about mainpanel's top-left corner, so a
                        // label at X 0 stays at 0 at every zoom level.
                        textlabel.Location = prop.location;
                        
                        // TabIndex is copied as saved. Stacking still follows the order of
                        // additions, and this kind is never brought to front.
                        textlabel.TabIndex = prop.tabindex;


                            //zoom based on zoomscale
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 0)
                            {
                                // With level 0 selected, a transparent label saved at level 3 with
                                // height 64 and a 24pt font comes back at height 16 and 6pt.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    // At factor 1 a size of 120 by 40 stays 120 by 40.
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    // A new Font is built even at factor 1, so the label holds a
                                    // fresh Font object with the saved family, size and style.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size, textlabel.Font.Style);
                                    textlabel.Location=new Point(textlabel.Location.X,textlabel.Location.Y);

                                }
                                // Saved at level 1, shown at level 0: a 20pt font becomes 10pt,
                                // while widhgh, set earlier from prop.font, stays 20.
                                if (textlabel.ZoomIndex == 1)
                                {
                                    textlabel.Font = new Font(textlabel.Font.FontFamily, textlabel.Font.Size * 0.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.5), (int)(textlabel.Height * 0.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.5),(int)(textlabel.Location.Y*0.5));

                                }
                                // Saved at level 2, shown at level 0: a 30pt font becomes about
                                // 9.9pt, and a width of 200 gives 66.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.33f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.33), (int)(textlabel.Height * 0.33));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.33),(int)(textlabel.Location.Y*0.33));

                                }
                                // Saved at level 3, shown at level 0: X 122 gives 30.5, stored as
                                // 30.
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.25f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.25), (int)(textlabel.Height * 0.25));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.25),(int)(textlabel.Location.Y*0.25));

                                }
                                // Saved at level 4, shown at level 0: a height of 6 gives about
                                // 1.002, stored as 1.
                                if (textlabel.ZoomIndex == 4)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.167f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.167), (int)(textlabel.Height * 0.167));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.167),(int)(textlabel.Location.Y*0.167));

                                }
                                // Saved at level 5, shown at level 0: a 40pt font becomes 5pt, and
                                // Y 84 gives 10.5, stored as 10.
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.125f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.125), (int)(textlabel.Height * 0.125));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.125),(int)(textlabel.Location.Y* 0.125));

                                }
                                // Saved at level 6, shown at level 0: a width of 13 gives about
                                // 1.084, stored as 1, and a 60pt font becomes about 5.004pt.
                                if (textlabel.ZoomIndex == 6)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.0834f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.0834), (int)(textlabel.Height * 0.0834));
                                    textlabel.Location=new Point((int)(textlabel.Location.X* 0.0834),(int)(textlabel.Location.Y*0.0834));

                                }
                                // Saved at level 7, shown at level 0: a height of 40 gives 2.5,
                                // stored as 2, and a 16pt font becomes 1pt.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.0625f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.0625), (int)(textlabel.Height * 0.0625));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.0625),(int)(textlabel.Location.Y*0.0625));

                                }
                            }

                            // With level 1 selected, a label saved at level 4 uses 0.334: a height
                            // of 90 gives 30.06, truncated to 30.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 1)
                            {
                                if (textlabel.ZoomIndex == 0)
                                {
                                    // The int 2 is widened to float, so this matches the 2.0f used
                                    // elsewhere: an 11pt font becomes 22pt, while X 13 becomes 26.
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 2, textlabel.Height * 2);
                                    textlabel.Location=new Point(textlabel.Location.X*2,textlabel.Location.Y*2);

                                }
                                // Saved and selected levels are both 1 (weight 2), so the saved
                                // values stand.
                                if (textlabel.ZoomIndex == 1)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    textlabel.Location=new Point( textlabel.Location.X,textlabel.Location.Y);

                                }
                                // Saved at level 2, shown at level 1: X 60 gives 40.02, stored as
                                // 40, and a 15pt font becomes about 10.005pt.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.667f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.667), (int)(textlabel.Height * 0.667));
                                    textlabel.Location=new Point((int)(textlabel.Location.X* 0.667),(int)(textlabel.Location.Y*0.667));

                                }
                                // Saved at level 3, shown at level 1: a height of 51 gives 25.5,
                                // stored as 25.
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.5), (int)(textlabel.Height * 0.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.5),(int)(textlabel.Location.Y*0.5));

                                }
                                if (textlabel.ZoomIndex == 4)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.334f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.334), (int)(textlabel.Height * 0.334));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.334),(int)(textlabel.Location.Y*0.334));

                                }
                                // Saved at level 5, shown at level 1: a 28pt font becomes 7pt, and
                                // X 30 gives 7.5, stored as 7.
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font(textlabel.Font.FontFamily, textlabel.Font.Size * 0.25f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.25), (int)(textlabel.Height * 0.25));
                                    textlabel.Location=new Point((int)(textlabel.Location.X* 0.25),(int)(textlabel.Location.Y*0.25));

                                }
                                // Saved at level 6, shown at level 1: a width of 300 gives 50.01,
                                // stored as 50.
                                if (textlabel.ZoomIndex == 6)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.1667f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.1667), (int)(textlabel.Height * 0.1667));
                                    textlabel.Location=new Point((int)(textlabel.Location.X* 0.1667),(int)(textlabel.Location.Y*0.1667));

                                }
                                // Saved at level 7, shown at level 1: a width of 60 gives 7.5,
                                // stored as 7, and a 24pt font becomes 3pt.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    textlabel.Font = new Font(textlabel.Font.FontFamily, textlabel.Font.Size * 0.125f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.125), (int)(textlabel.Height * 0.125));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.125),(int)(textlabel.Location.Y*0.125));

                                }
                            }

                            // With level 2 selected, a label saved at level 7 uses 0.1875: a width
                            // of 320 gives exactly 60.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 2)
                            {
                                // Saved at level 0, shown at level 2: factor 3, so a height of 25
                                // becomes 75 and a 7pt font becomes 21pt.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 3.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 3, textlabel.Height * 3);
                                    textlabel.Location=new Point(textlabel.Location.X*3,textlabel.Location.Y*3);

                                }
                                // Saved at level 1, shown at level 2: a 7pt font becomes 10.5pt,
                                // and a width of 41 gives 61.5, stored as 61.
                                if (textlabel.ZoomIndex == 1)
                                {
                                    textlabel.Font = new Font(textlabel.Font.FontFamily, textlabel.Font.Size * 1.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 1.5), (int)(textlabel.Height * 1.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X* 1.5),(int)(textlabel.Location.Y*1.5));

                                }
                                if (textlabel.ZoomIndex == 2)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size , textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    textlabel.Location=new Point(textlabel.Location.X,textlabel.Location.Y);

                                }
                                // Saved at level 3, shown at level 2: X 70 gives 52.5, stored as
                                // 52, and a 16pt font becomes 12pt.
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.75f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.75), (int)(textlabel.Height * 0.75));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.75),(int)(textlabel.Location.Y*0.75));

                                }
                                // Saved at level 4, shown at level 2: factor 3/6, so a 26pt font
                                // becomes 13pt.
                                if (textlabel.ZoomIndex == 4)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.5), (int)(textlabel.Height * 0.5));
                                    textlabel.Location=new Point((int)( textlabel.Location.X*0.5),(int)(textlabel.Location.Y*0.5));

                                }
                                // Saved at level 5, shown at level 2: a height of 64 becomes
                                // exactly 24.
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.375f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.375), (int)(textlabel.Height * 0.375));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.375),(int)(textlabel.Location.Y* 0.375));

                                }
                                // Saved at level 6, shown at level 2: Y 150 gives 37.5, stored as
                                // 37.
                                if (textlabel.ZoomIndex == 6)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.25f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.25), (int)(textlabel.Height * 0.25));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.25),(int)(textlabel.Location.Y*0.25));

                                }
                                if (textlabel.ZoomIndex == 7)
                                {
                                    textlabel.Font = new Font(textlabel.Font.FontFamily, textlabel.Font.Size * 0.1875f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.1875), (int)(textlabel.Height * 0.1875));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.1875),(int)(textlabel.Location.Y*0.1875));

                                }
                            }

                            // With level 3 selected, a label saved at level 1 doubles: X 55
                            // becomes 110.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 3)
                            {
                                // Saved at level 0, shown at level 3: factor 4, so a 3pt font
                                // becomes 12pt and a width of 30 becomes 120.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    textlabel.Font = new Font(textlabel.Font.FontFamily, textlabel.Font.Size * 4.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 4, textlabel.Height * 4);
                                    textlabel.Location=new Point( textlabel.Location.X*4,textlabel.Location.Y*4);

                                }
                                if (textlabel.ZoomIndex == 1)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 2, textlabel.Height * 2);
                                    textlabel.Location=new Point( textlabel.Location.X*2 , textlabel.Location.Y*2);

                                }
                                // Saved at level 2, shown at level 3: a width of 60 gives 80.04,
                                // stored as 80.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 1.334f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 1.334), (int)(textlabel.Height * 1.334));
                                    textlabel.Location=new Point((int)( textlabel.Location.X*1.334),(int)(textlabel.Location.Y*1.334));

                                }
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size , textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    textlabel.Location=new Point( textlabel.Location.X,textlabel.Location.Y);

                                }
                                // Saved at level 4, shown at level 3: a height of 36 gives 24.012,
                                // stored as 24.
                                if (textlabel.ZoomIndex == 4)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.667f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.667), (int)(textlabel.Height * 0.667));
                                    textlabel.Location=new Point((int)(textlabel.Location.X* 0.667),(int)(textlabel.Location.Y*0.667));

                                }
                                // Saved at level 5, shown at level 3: X 55 gives 27.5, stored as
                                // 27.
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.5), (int)(textlabel.Height * 0.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.5),(int)(textlabel.Location.Y*0.5));

                                }
                                // Saved at level 6, shown at level 3: a 27pt font becomes about
                                // 9.018pt.
                                if (textlabel.ZoomIndex == 6)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.334f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.334), (int)(textlabel.Height * 0.334));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.334),(int)(textlabel.Location.Y* 0.334));

                                }
                                // Saved at level 7, shown at level 3: a width of 130 gives 32.5,
                                // stored as 32.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.25f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.25), (int)(textlabel.Height * 0.25));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.25),(int)(textlabel.Location.Y*0.25));

                                }
                            }

                            // With level 4 selected, a label saved at level 3 uses 1.5: a width of
                            // 45 gives 67.5, truncated to 67.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 4)
                            {
                                // Saved at level 0, shown at level 4: factor 6, so X 8 becomes 48.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 6.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 6, textlabel.Height * 6);
                                    textlabel.Location=new Point(textlabel.Location.X*6,textlabel.Location.Y*6);

                                }
                                // Saved at level 1, shown at level 4: factor 3, so a 9pt font
                                // becomes 27pt.
                                if (textlabel.ZoomIndex == 1)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 3.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 3, textlabel.Height * 3);
                                    textlabel.Location=new Point(textlabel.Location.X*3,textlabel.Location.Y*3);

                                }
                                // Saved at level 2, shown at level 4: factor 2, so a height of 17
                                // becomes 34.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 2, textlabel.Height * 2);
                                    textlabel.Location=new Point(textlabel.Location.X*2,textlabel.Location.Y*2);

                                }
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 1.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 1.5), (int)(textlabel.Height * 1.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*1.5),(int)(textlabel.Location.Y*1.5));

                                }
                                if (textlabel.ZoomIndex == 4)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size , textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    textlabel.Location=new Point(textlabel.Location.X,textlabel.Location.Y);

                                }
                                // Saved at level 5, shown at level 4: a width of 90 gives 67.5,
                                // stored as 67.
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font(textlabel.Font.FontFamily, textlabel.Font.Size * 0.75f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.75), (int)(textlabel.Height * 0.75));
                                    textlabel.Location=new Point( (int)(textlabel.Location.X*0.75),(int)(textlabel.Location.Y*0.75));

                                }
                                // Saved at level 6, shown at level 4: Y 25 gives 12.5, stored as
                                // 12.
                                if (textlabel.ZoomIndex == 6)
                                {
                                    textlabel.Font = new Font(textlabel.Font.FontFamily, textlabel.Font.Size * 0.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.5), (int)(textlabel.Height * 0.5));
                                    textlabel.Location=new Point((int)( textlabel.Location.X*0.5),(int)(textlabel.Location.Y*0.5));

                                }
                                // Saved at level 7, shown at level 4: a 40pt font becomes 15pt,
                                // and X 20 gives 7.5, stored as 7.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.375f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.375), (int)(textlabel.Height * 0.375));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.375),(int)(textlabel.Location.Y*0.375));

                                }
                            }

                            // With level 5 selected, a label saved at level 6 uses 0.667: a width
                            // of 90 gives 60.03, truncated to 60.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 5)
                            {
                                // Saved at level 0, shown at level 5: factor 8, so a width of 14
                                // becomes 112.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 8.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 8, textlabel.Height * 8);
                                    textlabel.Location=new Point(textlabel.Location.X*8,textlabel.Location.Y*8);

                                }
                                if (textlabel.ZoomIndex == 1)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 4.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 4, textlabel.Height * 4);
                                    textlabel.Location=new Point(textlabel.Location.X*4,textlabel.Location.Y*4);

                                }
                                // Saved at level 2, shown at level 5: a height of 12 gives 32.004,
                                // stored as 32.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2.667f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 2.667), (int)(textlabel.Height * 2.667));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*2.667),(int)(textlabel.Location.Y* 2.667));

                                }
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 2, textlabel.Height * 2);
                                    textlabel.Location=new Point(textlabel.Location.X*2,textlabel.Location.Y*2);

                                }
                                // Saved at level 4, shown at level 5: X 45 gives 60.03, stored as
                                // 60.
                                if (textlabel.ZoomIndex == 4)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 1.334f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 1.334), (int)(textlabel.Height * 1.334));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*1.334),(int)(textlabel.Location.Y*1.334));

                                }
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size , textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    textlabel.Location=new Point(textlabel.Location.X,textlabel.Location.Y);

                                }
                                if (textlabel.ZoomIndex == 6)
                                {
                                    textlabel.Font = new Font(textlabel.Font.FontFamily, textlabel.Font.Size * 0.667f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.667), (int)(textlabel.Height * 0.667));
                                    textlabel.Location=new Point((int)( textlabel.Location.X*0.667),(int)(textlabel.Location.Y*0.667));

                                }
                                // Saved at level 7, shown at level 5: factor 8/16, so a 30pt font
                                // becomes 15pt.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.5), (int)(textlabel.Height * 0.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.5),(int)(textlabel.Location.Y* 0.5));

                                }
                            }

                            // With level 6 selected, a label saved at level 5 uses 1.5: a 10pt
                            // font becomes 15pt.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 6)
                            {
                                // Saved at level 0, shown at level 6: factor 12, so a height of 9
                                // becomes 108.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 12.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 12, textlabel.Height * 12);
                                    textlabel.Location=new Point(textlabel.Location.X*12,textlabel.Location.Y*12);

                                }
                                if (textlabel.ZoomIndex == 1)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 6.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 6, textlabel.Height * 6);
                                    textlabel.Location=new Point(textlabel.Location.X*6,textlabel.Location.Y*6);

                                }
                                // Saved at level 2, shown at level 6: factor 4, so a 5pt font
                                // becomes 20pt.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 4.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 4, textlabel.Height * 4);
                                    textlabel.Location=new Point(textlabel.Location.X*4,textlabel.Location.Y*4);

                                }
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font(textlabel.Font.FontFamily, textlabel.Font.Size * 3.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 3, textlabel.Height * 3);
                                    textlabel.Location=new Point(textlabel.Location.X*3,textlabel.Location.Y*3);

                                }
                                if (textlabel.ZoomIndex == 4)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 2, textlabel.Height * 2);
                                    textlabel.Location=new Point(textlabel.Location.X*2,textlabel.Location.Y*2);

                                }
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font(textlabel.Font.FontFamily, textlabel.Font.Size * 1.5f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 1.5), (int)(textlabel.Height * 1.5));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*1.5),(int)(textlabel.Location.Y*1.5));

                                }
                                if (textlabel.ZoomIndex == 6)
                                {
                                    textlabel.Font = new Font(textlabel.Font.FontFamily, textlabel.Font.Size , textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    textlabel.Location=new Point(textlabel.Location.X,textlabel.Location.Y);

                                }
                                // Saved at level 7, shown at level 6: a width of 50 gives 37.5,
                                // stored as 37.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 0.75f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 0.75), (int)(textlabel.Height * 0.75));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*0.75),(int)(textlabel.Location.Y*0.75));

                                }
                            }

                            // With level 7 selected, a label saved at level 4 uses 2.667: Y 12
                            // gives 32.004, truncated to 32.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 7)
                            {
                                // Saved at level 0, shown at level 7: factor 16, so X 9 becomes
                                // 144.
                                if (textlabel.ZoomIndex == 0)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 16.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 16, textlabel.Height * 16);
                                    textlabel.Location=new Point(textlabel.Location.X*16,textlabel.Location.Y*16);

                                }
                                if (textlabel.ZoomIndex == 1)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 8.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 8, textlabel.Height * 8);
                                    textlabel.Location=new Point(textlabel.Location.X*8,textlabel.Location.Y*8);

                                }
                                // Saved at level 2, shown at level 7: a height of 9 gives 48.006,
                                // stored as 48.
                                if (textlabel.ZoomIndex == 2)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 5.334f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 5.334), (int)(textlabel.Height * 5.334));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*5.334),(int)(textlabel.Location.Y*5.334));

                                }
                                if (textlabel.ZoomIndex == 3)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 4.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 4, textlabel.Height * 4);
                                    textlabel.Location=new Point(textlabel.Location.X*4,textlabel.Location.Y*4);

                                }
                                if (textlabel.ZoomIndex == 4)
                                {
                                    textlabel.Font = new Font(textlabel.Font.FontFamily, textlabel.Font.Size * 2.667f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 2.667), (int)(textlabel.Height * 2.667));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*2.667),(int)(textlabel.Location.Y*2.667));

                                }
                                if (textlabel.ZoomIndex == 5)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 2.0f, textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width * 2, textlabel.Height * 2);
                                    textlabel.Location=new Point(textlabel.Location.X*2,textlabel.Location.Y*2);

                                }
                                // Saved at level 6, shown at level 7: a 21pt font becomes about
                                // 28.014pt.
                                if (textlabel.ZoomIndex == 6)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size * 1.334f, textlabel.Font.Style);
                                    textlabel.Size = new Size((int)(textlabel.Width * 1.334), (int)(textlabel.Height * 1.334));
                                    textlabel.Location=new Point((int)(textlabel.Location.X*1.334),(int)(textlabel.Location.Y*1.334));

                                }
                                // Both levels are 7. In every branch for this label, ZoomIndex
                                // keeps the saved level after scaling.
                                if (textlabel.ZoomIndex == 7)
                                {
                                    textlabel.Font = new Font( textlabel.Font.FontFamily, textlabel.Font.Size , textlabel.Font.Style);
                                    textlabel.Size = new Size(textlabel.Width, textlabel.Height);
                                    textlabel.Location=new Point(textlabel.Location.X,textlabel.Location.Y);

                                }
                            }
                          
                     

                            // This label is not brought to front, so it sits behind the controls
                            // added before it.
                            mainpanel.Controls.Add(textlabel);
                     
                            #region Events For transparent Label

                            // Handlers are attached after the label is scaled and added, so the
                            // size changes above do not reach control_resize. Unlike the rotated
                            // text label, pb.WireControl comes after the handlers here.
                            textlabel.MouseClick += new MouseEventHandler(control_MouseClick);
                            // Transparent labels get DoubleClick as well as the other four
                            // handlers.
                            textlabel.DoubleClick += new EventHandler(control_Doubleclick);

                            textlabel.MouseUp += new MouseEventHandler(control_mouseup);


                            textlabel.MouseMove += new MouseEventHandler(control_MouseMove);
                            textlabel.Resize += new EventHandler(control_resize);

                            #endregion
                            pb.WireControl(textlabel);

                      }

                        // A "shapes" entry becomes a Shape. Shapes carry no font, so the zoom
                        // table below scales only Size and Location.
                        if (prop.name == "shapes")
                        {
                            // A Shape has no font and no text, so this branch restores only
                            // appearance, geometry, rotation and arc angles.
                            Shape shape = new Shape();
                    
                            // Type is a plain copy, and nothing later in this branch depends on
                            // its value.
                            shape.Type = prop.Type;
                            
                            shape.SurroundColor = prop.SurroundColor;
                           
                            shape.CenterColor = prop.CenterColor;
                            
                            // UseGradient, together with SurroundColor and CenterColor above,
                            // forms the fill gradient group, copied as saved.
                            shape.UseGradient = prop.UseGradient;
                           
                            // Height and Width here are saved-zoom values. With level 3 selected
                            // and a saved level of 1 they double, so 40 by 25 becomes 80 by 50.
                            shape.Height = prop.Height;
                            
                            shape.Width = prop.Width;
                            
                            // BackColor and Backcolor are two different members: the first takes
                            // prop.BackColor, the second prop.backcolor.
                            shape.BackColor = prop.BackColor;
                           
                            // Forecolor, with a lower-case c, takes prop.forecolor, the same
                            // member the text label's ForeColor reads.
                            shape.Forecolor = prop.forecolor;
                          
                            shape.Backcolor = prop.backcolor;
                          
                            shape.solidbrush = prop.solidcolor;
                           
                            shape.solidcolor =prop.solidcolor1;
                           
                            // The style flag, style value and style name come from styletr, style
                            // and sytylename, and word art further down reads the same three
                            // members.
                            shape.styleyes = prop.styletr;
                            
                            // bcimage and backgroundimage take prop.bimage and
                            // prop.backgroundimage, and word art reads the same pair.
                            shape.bcimage = prop.bimage;
                      
                            shape.backgroundimage = prop.backgroundimage;
                          
                            shape.style1 = prop.style;
                          
                            shape.string1 = prop.sytylename;
                       
                            shape.BorderStyle1 = prop.borderstyle;
                         
                            // BorderWidth is not scaled, so a border 2 wide stays 2 when the shape
                            // is shown eight times larger.
                            shape.BorderWidth = prop.BorderWidth;
                       
                            shape.BorderColor = prop.BorderColor;
                        
                            // Opacity comes from prop.opacity, the member transparent labels also
                            // read.
                            shape.Opacity = prop.opacity;
                       
                            // The rotation comes from prop.Rotateangle, not from
                            // prop.RotationAngle as for text labels.
                            shape.RotationAngle = prop.Rotateangle;
                       
                            // A hidden shape is still built, scaled, added and wired.
                            shape.Visible = prop.visible;
                          
                            // The saved Location is measured from mainpanel's top-left corner.
                            // Scaling about that corner moves each shape toward or away from it in
                            // proportion, so two shapes 10 apart end up 20 apart when doubled.
                            shape.Location = prop.location;
                            
                            // Locked is only copied, and nothing in this method reads it.
                            shape.Locked = prop.Locked;

                      // Shapes key the scaling on ZoomIndex, as labels do, while lines use
                      // ZoomIndex1 instead.
                      shape.ZoomIndex = prop.Zoomingindex;

            

                                // TabIndex is restored as saved and does not change which shape
                                // sits on top.
                                shape.TabIndex = prop.tabindex;

                            // Startangle and Sweepangle are copied as saved and are not scaled by
                            // zoom.
                            shape.Startangle = prop.strarang;

                            shape.Sweepangle = prop.swwepang;
       
               
                            //zoom based on zoomscale

                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 0)
                            {
                                // With level 0 selected, a shape saved at level 4 uses 0.167: a
                                // width of 60 gives 10.02, truncated to 10.
                                if (shape.ZoomIndex == 0)
                                {
                                    // At factor 1 this shape keeps its saved size. Adding a zoom
                                    // level would need one more selected-level block, and one more
                                    // saved-level branch in every block, for each of the seven
                                    // element kinds here.
                                    shape.Size = new Size(shape.Width, shape.Height);
                                    shape.Location = new Point(shape.Location.X, shape.Location.Y);
                                }
                                if (shape.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 0: 90 by 45 becomes 45 by
                                    // 22, with the odd height truncated from 22.5.
                                    shape.Size = new Size((int)(shape.Width * 0.5), (int)(shape.Height * 0.5));
                                    shape.Location = new Point((int)(shape.Location.X * 0.5), (int)(shape.Location.Y * 0.5));

                                }
                                if (shape.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 0: a size of 100 by 60
                                    // gives 33 by 19.8, stored as 33 by 19.
                                    shape.Size = new Size((int)(shape.Width * 0.33), (int)(shape.Height * 0.33));
                                    shape.Location = new Point((int)(shape.Location.X * 0.33), (int)(shape.Location.Y * 0.33));

                                }
                                if (shape.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 0: a size of 50 by 30 gives
                                    // 12.5 by 7.5, stored as 12 by 7.
                                    shape.Size = new Size((int)(shape.Width * 0.25), (int)(shape.Height * 0.25));
                                    shape.Location = new Point((int)(shape.Location.X * 0.25), (int)(shape.Location.Y * 0.25));

                                }
                                if (shape.ZoomIndex == 4)
                                {
                                    shape.Size = new Size((int)(shape.Width * 0.167), (int)(shape.Height * 0.167));
                                    shape.Location = new Point((int)(shape.Location.X * 0.167), (int)(shape.Location.Y * 0.167));

                                }
                                if (shape.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 0: X 200 becomes 25, and a
                                    // height of 20 gives 2.5, stored as 2.
                                    shape.Size = new Size((int)(shape.Width * 0.125), (int)(shape.Height * 0.125));
                                    shape.Location = new Point((int)(shape.Location.X * 0.125), (int)(shape.Location.Y * 0.125));

                                }
                                if (shape.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 0: a width of 240 gives
                                    // 20.016, stored as 20.
                                    shape.Size = new Size((int)(shape.Width * 0.0834), (int)(shape.Height * 0.0834));
                                    shape.Location = new Point((int)(shape.Location.X * 0.0834), (int)(shape.Location.Y * 0.0834));

                                }
                                if (shape.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 0: a size of 320 by 15
                                    // gives 20 by 0.9375, stored as 20 by 0.
                                    shape.Size = new Size((int)(shape.Width * 0.0625), (int)(shape.Height * 0.0625));
                                    shape.Location = new Point((int)(shape.Location.X * 0.0625), (int)(shape.Location.Y * 0.0625));

                                }
                            }

                            // With level 1 selected, a shape saved at level 2 uses 0.667: a width
                            // of 30 gives 20.01, truncated to 20.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 1)
                            {
                                if (shape.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 1: factor 2, so a size of
                                    // 35 by 18 becomes 70 by 36.
                                    shape.Size = new Size(shape.Width * 2, shape.Height * 2);
                                    shape.Location = new Point(shape.Location.X * 2, shape.Location.Y * 2);

                                }
                                if (shape.ZoomIndex == 1)
                                {
                                    // Both levels are 1, so the saved size stands.
                                    shape.Size = new Size(shape.Width, shape.Height);
                                    shape.Location = new Point(shape.Location.X, shape.Location.Y);

                                }
                                if (shape.ZoomIndex == 2)
                                {
                                    shape.Size = new Size((int)(shape.Width * 0.667), (int)(shape.Height * 0.667));
                                    shape.Location = new Point((int)(shape.Location.X * 0.667), (int)(shape.Location.Y * 0.667));

                                }
                                if (shape.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 1: a width of 45 gives
                                    // 22.5, stored as 22.
                                    shape.Size = new Size((int)(shape.Width * 0.5), (int)(shape.Height * 0.5));
                                    shape.Location = new Point((int)(shape.Location.X * 0.5), (int)(shape.Location.Y * 0.5));

                                }
                                if (shape.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 1: a height of 150 gives
                                    // 50.1, stored as 50.
                                    shape.Size = new Size((int)(shape.Width * 0.334), (int)(shape.Height * 0.334));
                                    shape.Location = new Point((int)(shape.Location.X * 0.334), (int)(shape.Location.Y * 0.334));

                                }
                                if (shape.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 1: X 90 gives 22.5, stored
                                    // as 22.
                                    shape.Size = new Size((int)(shape.Width * 0.25), (int)(shape.Height * 0.25));
                                    shape.Location = new Point((int)(shape.Location.X * 0.25), (int)(shape.Location.Y * 0.25));

                                }
                                if (shape.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 1: a width of 180 gives
                                    // 30.006, stored as 30.
                                    shape.Size = new Size((int)(shape.Width * 0.1667), (int)(shape.Height * 0.1667));
                                    shape.Location = new Point((int)(shape.Location.X * 0.1667), (int)(shape.Location.Y * 0.1667));

                                }
                                if (shape.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 1: a height of 100 gives
                                    // 12.5, stored as 12.
                                    shape.Size = new Size((int)(shape.Width * 0.125), (int)(shape.Height * 0.125));
                                    shape.Location = new Point((int)(shape.Location.X * 0.125), (int)(shape.Location.Y * 0.125));

                                }
                            }

                            // With level 2 selected, a shape saved at level 5 uses 0.375: a width
                            // of 80 gives exactly 30.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 2)
                            {
                                if (shape.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 2: factor 3, so a size of
                                    // 30 by 20 becomes 90 by 60.
                                    shape.Size = new Size(shape.Width * 3, shape.Height * 3);
                                    shape.Location = new Point(shape.Location.X * 3, shape.Location.Y * 3);

                                }
                                if (shape.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 2: a width of 25 gives
                                    // 37.5, stored as 37.
                                    shape.Size = new Size((int)(shape.Width * 1.5), (int)(shape.Height * 1.5));
                                    shape.Location = new Point((int)(shape.Location.X * 1.5), (int)(shape.Location.Y * 1.5));

                                }
                                if (shape.ZoomIndex == 2)
                                {
                                    shape.Size = new Size(shape.Width, shape.Height);
                                    shape.Location = new Point(shape.Location.X, shape.Location.Y);

                                }
                                if (shape.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 2: a height of 30 gives
                                    // 22.5, stored as 22.
                                    shape.Size = new Size((int)(shape.Width * 0.75), (int)(shape.Height * 0.75));
                                    shape.Location = new Point((int)(shape.Location.X * 0.75), (int)(shape.Location.Y * 0.75));

                                }
                                if (shape.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 2: X 61 gives 30.5, stored
                                    // as 30.
                                    shape.Size = new Size((int)(shape.Width * 0.5), (int)(shape.Height * 0.5));
                                    shape.Location = new Point((int)(shape.Location.X * 0.5), (int)(shape.Location.Y * 0.5));

                                }
                                if (shape.ZoomIndex == 5)
                                {
                                    shape.Size = new Size((int)(shape.Width * 0.375), (int)(shape.Height * 0.375));
                                    shape.Location = new Point((int)(shape.Location.X * 0.375), (int)(shape.Location.Y * 0.375));

                                }
                                if (shape.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 2: a width of 90 gives
                                    // 22.5, stored as 22.
                                    shape.Size = new Size((int)(shape.Width * 0.25), (int)(shape.Height * 0.25));
                                    shape.Location = new Point((int)(shape.Location.X * 0.25), (int)(shape.Location.Y * 0.25));

                                }
                                if (shape.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 2: Y 100 gives 18.75,
                                    // stored as 18.
                                    shape.Size = new Size((int)(shape.Width * 0.1875), (int)(shape.Height * 0.1875));
                                    shape.Location = new Point((int)(shape.Location.X * 0.1875), (int)(shape.Location.Y * 0.1875));

                                }
                            }

                            // With level 3 selected, a shape saved at level 6 uses 0.334: a width
                            // of 36 gives 12.024, truncated to 12.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 3)
                            {
                                if (shape.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 3: factor 4, so X 17
                                    // becomes 68.
                                    shape.Size = new Size(shape.Width * 4, shape.Height * 4);
                                    shape.Location = new Point(shape.Location.X * 4, shape.Location.Y * 4);

                                }
                                if (shape.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 3: factor 2, so a size of
                                    // 12 by 7 becomes 24 by 14.
                                    shape.Size = new Size(shape.Width * 2, shape.Height * 2);
                                    shape.Location = new Point(shape.Location.X * 2, shape.Location.Y * 2);

                                }
                                if (shape.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 3: a width of 30 gives
                                    // 40.02, stored as 40.
                                    shape.Size = new Size((int)(shape.Width * 1.334), (int)(shape.Height * 1.334));
                                    shape.Location = new Point((int)(shape.Location.X * 1.334), (int)(shape.Location.Y * 1.334));

                                }
                                if (shape.ZoomIndex == 3)
                                {
                                    shape.Size = new Size(shape.Width, shape.Height);
                                    shape.Location = new Point(shape.Location.X, shape.Location.Y);

                                }
                                if (shape.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 3: a height of 45 gives
                                    // 30.015, stored as 30.
                                    shape.Size = new Size((int)(shape.Width * 0.667), (int)(shape.Height * 0.667));
                                    shape.Location = new Point((int)(shape.Location.X * 0.667), (int)(shape.Location.Y * 0.667));

                                }
                                if (shape.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 3: X 33 gives 16.5, stored
                                    // as 16.
                                    shape.Size = new Size((int)(shape.Width * 0.5), (int)(shape.Height * 0.5));
                                    shape.Location = new Point((int)(shape.Location.X * 0.5), (int)(shape.Location.Y * 0.5));

                                }
                                if (shape.ZoomIndex == 6)
                                {
                                    shape.Size = new Size((int)(shape.Width * 0.334), (int)(shape.Height * 0.334));
                                    shape.Location = new Point((int)(shape.Location.X * 0.334), (int)(shape.Location.Y * 0.334));

                                }
                                if (shape.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 3: a width of 66 gives
                                    // 16.5, stored as 16.
                                    shape.Size = new Size((int)(shape.Width * 0.25), (int)(shape.Height * 0.25));
                                    shape.Location = new Point((int)(shape.Location.X * 0.25), (int)(shape.Location.Y * 0.25));

                                }
                            }

                            // With level 4 selected, a shape saved at level 7 uses 0.375: a height
                            // of 48 gives 18.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 4)
                            {
                                if (shape.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 4: factor 6, so a height of
                                    // 11 becomes 66.
                                    shape.Size = new Size(shape.Width * 6, shape.Height * 6);
                                    shape.Location = new Point(shape.Location.X * 6, shape.Location.Y * 6);

                                }
                                if (shape.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 4: factor 3, so X 27
                                    // becomes 81.
                                    shape.Size = new Size(shape.Width * 3, shape.Height * 3);
                                    shape.Location = new Point(shape.Location.X * 3, shape.Location.Y * 3);

                                }
                                if (shape.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 4: factor 2, so a width of
                                    // 44 becomes 88.
                                    shape.Size = new Size(shape.Width * 2, shape.Height * 2);
                                    shape.Location = new Point(shape.Location.X * 2, shape.Location.Y * 2);

                                }
                                if (shape.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 4: a width of 21 gives
                                    // 31.5, stored as 31.
                                    shape.Size = new Size((int)(shape.Width * 1.5), (int)(shape.Height * 1.5));
                                    shape.Location = new Point((int)(shape.Location.X * 1.5), (int)(shape.Location.Y * 1.5));

                                }
                                if (shape.ZoomIndex == 4)
                                {
                                    shape.Size = new Size(shape.Width, shape.Height);
                                    shape.Location = new Point(shape.Location.X, shape.Location.Y);

                                }
                                if (shape.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 4: Y 10 gives 7.5, stored
                                    // as 7.
                                    shape.Size = new Size((int)(shape.Width * 0.75), (int)(shape.Height * 0.75));
                                    shape.Location = new Point((int)(shape.Location.X * 0.75), (int)(shape.Location.Y * 0.75));

                                }
                                if (shape.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 4: a size of 99 by 50 gives
                                    // 49.5 by 25, stored as 49 by 25.
                                    shape.Size = new Size((int)(shape.Width * 0.5), (int)(shape.Height * 0.5));
                                    shape.Location = new Point((int)(shape.Location.X * 0.5), (int)(shape.Location.Y * 0.5));

                                }
                                if (shape.ZoomIndex == 7)
                                {
                                    shape.Size = new Size((int)(shape.Width * 0.375), (int)(shape.Height * 0.375));
                                    shape.Location = new Point((int)(shape.Location.X * 0.375), (int)(shape.Location.Y * 0.375));

                                }
                            }

                            // With level 5 selected, a shape saved at level 0 is multiplied by 8:
                            // X 15 becomes 120.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 5)
                            {
                                if (shape.ZoomIndex == 0)
                                {
                                    shape.Size = new Size(shape.Width * 8, shape.Height * 8);
                                    shape.Location = new Point(shape.Location.X * 8, shape.Location.Y * 8);

                                }
                                if (shape.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 5: factor 4, so a width of
                                    // 15 becomes 60.
                                    shape.Size = new Size(shape.Width * 4, shape.Height * 4);
                                    shape.Location = new Point(shape.Location.X * 4, shape.Location.Y * 4);

                                }
                                if (shape.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 5: a height of 6 gives
                                    // 16.002, stored as 16.
                                    shape.Size = new Size((int)(shape.Width * 2.667), (int)(shape.Height * 2.667));
                                    shape.Location = new Point((int)(shape.Location.X * 2.667), (int)(shape.Location.Y * 2.667));

                                }
                                if (shape.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 5: factor 2, so Y 43
                                    // becomes 86.
                                    shape.Size = new Size(shape.Width * 2, shape.Height * 2);
                                    shape.Location = new Point(shape.Location.X * 2, shape.Location.Y * 2);

                                }
                                if (shape.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 5: a width of 30 gives
                                    // 40.02, stored as 40.
                                    shape.Size = new Size((int)(shape.Width * 1.334), (int)(shape.Height * 1.334));
                                    shape.Location = new Point((int)(shape.Location.X * 1.334), (int)(shape.Location.Y * 1.334));

                                }
                                if (shape.ZoomIndex == 5)
                                {
                                    shape.Size = new Size(shape.Width, shape.Height);
                                    shape.Location = new Point(shape.Location.X, shape.Location.Y);

                                }
                                if (shape.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 5: a width of 120 gives
                                    // 80.04, stored as 80.
                                    shape.Size = new Size((int)(shape.Width * 0.667), (int)(shape.Height * 0.667));
                                    shape.Location = new Point((int)(shape.Location.X * 0.667), (int)(shape.Location.Y * 0.667));

                                }
                                if (shape.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 5: X 25 gives 12.5, stored
                                    // as 12.
                                    shape.Size = new Size((int)(shape.Width * 0.5), (int)(shape.Height * 0.5));
                                    shape.Location = new Point((int)(shape.Location.X * 0.5), (int)(shape.Location.Y * 0.5));

                                }
                            }

                            // With level 6 selected, a shape saved at level 7 uses 0.75: a width
                            // of 100 gives 75.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 6)
                            {
                                if (shape.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 6: factor 12, so a height
                                    // of 7 becomes 84.
                                    shape.Size = new Size(shape.Width * 12, shape.Height * 12);
                                    shape.Location = new Point(shape.Location.X * 12, shape.Location.Y * 12);

                                }
                                if (shape.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 6: factor 6, so X 11
                                    // becomes 66.
                                    shape.Size = new Size(shape.Width * 6, shape.Height * 6);
                                    shape.Location = new Point(shape.Location.X * 6, shape.Location.Y * 6);

                                }
                                if (shape.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 6: factor 4, so a width of
                                    // 13 becomes 52.
                                    shape.Size = new Size(shape.Width * 4, shape.Height * 4);
                                    shape.Location = new Point(shape.Location.X * 4, shape.Location.Y * 4);

                                }
                                if (shape.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 6: factor 3, so a size of
                                    // 20 by 15 becomes 60 by 45.
                                    shape.Size = new Size(shape.Width * 3, shape.Height * 3);
                                    shape.Location = new Point(shape.Location.X * 3, shape.Location.Y * 3);

                                }
                                if (shape.ZoomIndex == 4)
                                {
                                    shape.Size = new Size(shape.Width * 2, shape.Height * 2);
                                    shape.Location = new Point(shape.Location.X * 2, shape.Location.Y * 2);

                                }
                                if (shape.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 6: a width of 9 gives 13.5,
                                    // stored as 13.
                                    shape.Size = new Size((int)(shape.Width * 1.5), (int)(shape.Height * 1.5));
                                    shape.Location = new Point((int)(shape.Location.X * 1.5), (int)(shape.Location.Y * 1.5));

                                }
                                if (shape.ZoomIndex == 6)
                                {
                                    shape.Size = new Size(shape.Width, shape.Height);
                                    shape.Location = new Point(shape.Location.X, shape.Location.Y);

                                }
                                if (shape.ZoomIndex == 7)
                                {
                                    shape.Size = new Size((int)(shape.Width * 0.75), (int)(shape.Height * 0.75));
                                    shape.Location = new Point((int)(shape.Location.X * 0.75), (int)(shape.Location.Y * 0.75));

                                }
                            }

                            // With level 7 selected, a shape saved at level 2 uses 5.334: a width
                            // of 15 gives 80.01, truncated to 80.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 7)
                            {
                                if (shape.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 7: factor 16, so a 25 by 10
                                    // shape becomes 400 by 160.
                                    shape.Size = new Size(shape.Width * 16, shape.Height * 16);
                                    shape.Location = new Point(shape.Location.X * 16, shape.Location.Y * 16);

                                }
                                if (shape.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 7: factor 8, so Y 6 becomes
                                    // 48.
                                    shape.Size = new Size(shape.Width * 8, shape.Height * 8);
                                    shape.Location = new Point(shape.Location.X * 8, shape.Location.Y * 8);

                                }
                                if (shape.ZoomIndex == 2)
                                {
                                    shape.Size = new Size((int)(shape.Width * 5.334), (int)(shape.Height * 5.334));
                                    shape.Location = new Point((int)(shape.Location.X * 5.334), (int)(shape.Location.Y * 5.334));

                                }
                                if (shape.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 7: factor 4, so a width of
                                    // 33 becomes 132.
                                    shape.Size = new Size(shape.Width * 4, shape.Height * 4);
                                    shape.Location = new Point(shape.Location.X * 4, shape.Location.Y * 4);

                                }
                                if (shape.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 7: a height of 12 gives
                                    // 32.004, stored as 32.
                                    shape.Size = new Size((int)(shape.Width * 2.667), (int)(shape.Height * 2.667));
                                    shape.Location = new Point((int)(shape.Location.X * 2.667), (int)(shape.Location.Y * 2.667));

                                }
                                if (shape.ZoomIndex == 5)
                                {
                                    shape.Size = new Size(shape.Width * 2, shape.Height * 2);
                                    shape.Location = new Point(shape.Location.X * 2, shape.Location.Y * 2);

                                }
                                if (shape.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 7: a width of 45 gives
                                    // 60.03, stored as 60.
                                    shape.Size = new Size((int)(shape.Width * 1.334), (int)(shape.Height * 1.334));
                                    shape.Location = new Point((int)(shape.Location.X * 1.334), (int)(shape.Location.Y * 1.334));

                                }
                                if (shape.ZoomIndex == 7)
                                {
                                    // Both levels are 7. Here, as in every branch, the shape's
                                    // ZoomIndex keeps the saved level.
                                    shape.Size = new Size(shape.Width, shape.Height);
                                    shape.Location = new Point(shape.Location.X, shape.Location.Y);

                                }
                            }

                     
                            mainpanel.Controls.Add(shape);

                            #region events

                                        // Shapes get all five handlers, including DoubleClick.
                                        // They are attached after the shape is scaled and added,
                                        // and before pb.WireControl.
                                        shape.MouseUp += new MouseEventHandler(control_mouseup);
                                        shape.DoubleClick += new EventHandler(control_Doubleclick);
                                        shape.MouseClick += new MouseEventHandler(control_MouseClick);
                                        shape.MouseMove += new MouseEventHandler(control_MouseMove);
                                        shape.Resize += new EventHandler(control_resize);

                            #endregion
                            pb.WireControl(shape);

                        }

                        // A "pictureboxname" entry becomes a picturebox1. Image adjustments are
                        // copied as saved, and only Size and Location follow the zoom.
                        if (prop.name == "pictureboxname")
                        {
                            // A picture has no font, so only its box and position are scaled, and
                            // the image adjustments are restored as saved.
                            picturebox1 picture = new picturebox1();
                            // backgroundImage, with a lower-case b, is filled from
                            // prop.backgroundimage, and BackgroundImageLayout from
                            // prop.backimagelayout.
                            picture.backgroundImage = prop.backgroundimage;
                            picture.BackgroundImageLayout = prop.backimagelayout;
                            // BackColor comes from prop.BackColor, the member shapes also read for
                            // their BackColor.
                            picture.BackColor = prop.BackColor;
                                            
                            // Width and Height here are saved-zoom values. With level 4 selected
                            // and a saved level of 2, a 100 by 75 picture becomes 200 by 150.
                            picture.Width = prop.Width;
                            picture.Height = prop.Height;
                            // Within this branch prop.name is always "pictureboxname", so every
                            // restored picture gets that controlName.
                            picture.controlName = prop.name;
                            // Image is assigned from the entry, and the zoom blocks change the
                            // control's box, not the Image.
                            picture.Image = prop.image;
                            // The grayscale, invert and sephia flags are copied as a set and do
                            // not depend on zoom.
                            picture.grayscale = prop.grayscale;
                            picture.invert = prop.invert;
                            picture.sephia = prop.sephia;
                            // brightness and contrast come from the same prop members the
                            // transparent label reads.
                            picture.brightness = prop.brightness;
                            picture.contrast = prop.contrast;
                            // The rotation comes from prop.rotateangle, a different member from
                            // the prop.Rotateangle used for shapes.
                            picture.RotationAngle = prop.rotateangle;
                            picture.hue = prop.hue;
                            // saturation is read only for pictures in this method, and no other
                            // kind uses prop.saturation.
                            picture.saturation = prop.saturation;
                            // Pictures read prop.Framing, while transparent labels read
                            // prop.frameneed.
                            picture.Framing = prop.Framing;
                            // The border style, width and color are copied unscaled, so a border 4
                            // wide stays 4 at any zoom level.
                            picture.BorderStyle1 = prop.borderstyle;
                            picture.BorderWidth = prop.BorderWidth;
                            picture.BorderColor = prop.BorderColor;
                            picture.Visible = prop.visible;
                            picture.Locked = prop.Locked;
                            // Opacity comes from prop.imageopacity, not from prop.opacity as for
                            // shapes and transparent labels.
                            picture.Opacity = prop.imageopacity;

                       // ZoomIndex is the picture's saved level and the key for the scaling
                       // blocks.
                       picture.ZoomIndex = prop.Zoomingindex;

                       // Location is built from the saved X and Y. A picture at (80, 40) saved at
                       // level 1 and shown at level 0 ends at (40, 20).
                       picture.Location=new Point(prop.location.X,prop.location.Y);

                          // TabIndex is restored as saved and does not change the stacking order.
                          picture.TabIndex = prop.tabindex;

          
                            //zoom based on zoomscale

                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 0)
                            {
                                // With level 0 selected, a picture saved at level 7 uses 0.0625: a
                                // width of 15 gives 0.9375, truncated to 0, while 16 gives 1.
                                if (picture.ZoomIndex == 0)
                                {
                                    // At factor 1 a 64 by 48 picture keeps its size.
                                    picture.Size = new Size(picture.Width, picture.Height);
                                    picture.Location = new Point(picture.Location.X, picture.Location.Y);

                                }
                                if (picture.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 0: a size of 101 by 80
                                    // gives 50.5 by 40, stored as 50 by 40.
                                    picture.Size = new Size((int)(picture.Width * 0.5), (int)(picture.Height * 0.5));
                                    picture.Location = new Point((int)(picture.Location.X*0.5),(int)( picture.Location.Y*0.5));

                                }
                                if (picture.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 0: X 100 gives 33, and Y 50
                                    // gives 16.5, stored as 16.
                                    picture.Size = new Size((int)(picture.Width * 0.33), (int)(picture.Height * 0.33));
                                    picture.Location = new Point((int)(picture.Location.X * 0.33),(int)( picture.Location.Y*0.33));

                                }
                                if (picture.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 0: a width of 130 gives
                                    // 32.5, stored as 32.
                                    picture.Size = new Size((int)(picture.Width * 0.25), (int)(picture.Height * 0.25));
                                    picture.Location = new Point((int)(picture.Location.X* 0.25 ),(int)( picture.Location.Y*0.25));

                                }
                                if (picture.ZoomIndex == 4)
                                {
                                    // The first factor is written .167, the same value as 0.167,
                                    // so a width of 300 gives 50.1, stored as 50.
                                    picture.Size = new Size((int)(picture.Width * .167), (int)(picture.Height * 0.167));
                                    picture.Location = new Point((int)(picture.Location.X*0.167),(int)( picture.Location.Y*0.167));

                                }
                                if (picture.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 0: a height of 100 gives
                                    // 12.5, stored as 12.
                                    picture.Size = new Size((int)(picture.Width * 0.125), (int)(picture.Height *0.125));
                                    picture.Location = new Point((int)(picture.Location.X*0.125),(int)( picture.Location.Y* 0.125));

                                }
                                if (picture.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 0: a width of 600 gives
                                    // 50.04, stored as 50.
                                    picture.Size = new Size((int)(picture.Width * 0.0834), (int)(picture.Height *0.0834));
                                    picture.Location = new Point((int)(picture.Location.X* 0.0834 ),(int)( picture.Location.Y*0.0834));

                                }
                                if (picture.ZoomIndex == 7)
                                {
                                    picture.Size = new Size((int)(picture.Width * 0.0625), (int)(picture.Height * 0.0625));
                                    picture.Location = new Point((int)(picture.Location.X * 0.0625), (int)(picture.Location.Y * 0.0625));

                                }
                            }

                            // With level 1 selected, a picture saved at level 6 uses 0.1667: a
                            // width of 240 gives 40.008, truncated to 40.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 1)
                            {
                                if (picture.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 1: factor 2, so a 64 by 64
                                    // picture becomes 128 by 128.
                                    picture.Size = new Size(picture.Width * 2, picture.Height* 2);
                                    picture.Location = new Point(picture.Location.X*2, picture.Location.Y*2);

                                }
                                if (picture.ZoomIndex == 1)
                                {
                                    picture.Size = new Size(picture.Width , picture.Height);
                                    picture.Location = new Point(picture.Location.X, picture.Location.Y);

                                }
                                if (picture.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 1: a height of 90 gives
                                    // 60.03, stored as 60.
                                    picture.Size = new Size((int)(picture.Width * 0.667), (int)(picture.Height * 0.667));
                                    picture.Location = new Point((int)(picture.Location.X* 0.667),(int)( picture.Location.Y*0.667));

                                }
                                if (picture.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 1: Y 75 gives 37.5, stored
                                    // as 37.
                                    picture.Size = new Size((int)(picture.Width * 0.5), (int)(picture.Height * 0.5));
                                    picture.Location = new Point((int)(picture.Location.X * 0.5), (int)(picture.Location.Y * 0.5));

                                }
                                if (picture.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 1: a width of 210 gives
                                    // 70.14, stored as 70.
                                    picture.Size = new Size((int)(picture.Width * 0.334), (int)(picture.Height * 0.334));
                                    picture.Location = new Point((int)(picture.Location.X * 0.334), (int)(picture.Location.Y * 0.334));

                                }
                                if (picture.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 1: a height of 50 gives
                                    // 12.5, stored as 12.
                                    picture.Size = new Size((int)(picture.Width * 0.25), (int)(picture.Height * 0.25));
                                    picture.Location = new Point((int)(picture.Location.X * 0.25), (int)(picture.Location.Y * 0.25));

                                }
                                if (picture.ZoomIndex == 6)
                                {
                                    picture.Size = new Size((int)(picture.Width * 0.1667), (int)(picture.Height * 0.1667));
                                    picture.Location = new Point((int)(picture.Location.X * 0.1667), (int)(picture.Location.Y * 0.1667));

                                }
                                if (picture.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 1: a width of 200 becomes
                                    // exactly 25.
                                    picture.Size = new Size((int)(picture.Width * 0.125), (int)(picture.Height * 0.125));
                                    picture.Location = new Point((int)(picture.Location.X * 0.125), (int)(picture.Location.Y * 0.125));

                                }
                            }

                            // With level 2 selected, a picture saved at level 1 uses 1.5: X 33
                            // gives 49.5, truncated to 49.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 2)
                            {
                                if (picture.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 2: factor 3, so a width of
                                    // 40 becomes 120.
                                    picture.Size = new Size(picture.Width * 3, picture.Height * 3);
                                    picture.Location = new Point(picture.Location.X * 3, picture.Location.Y * 3);

                                }
                                if (picture.ZoomIndex == 1)
                                {
                                    picture.Size = new Size((int)(picture.Width * 1.5), (int)(picture.Height * 1.5));
                                    picture.Location = new Point((int)(picture.Location.X * 1.5), (int)(picture.Location.Y * 1.5));

                                }
                                if (picture.ZoomIndex == 2)
                                {
                                    // Both levels are 2, so the saved size stands.
                                    picture.Size = new Size(picture.Width , picture.Height );
                                    picture.Location = new Point(picture.Location.X , picture.Location.Y );

                                }
                                if (picture.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 2: a width of 90 gives
                                    // 67.5, stored as 67.
                                    picture.Size = new Size((int)(picture.Width * 0.75), (int)(picture.Height * 0.75));
                                    picture.Location = new Point((int)(picture.Location.X* 0.75),(int)( picture.Location.Y*0.75));

                                }
                                if (picture.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 2: a height of 45 gives
                                    // 22.5, stored as 22.
                                    picture.Size = new Size((int)(picture.Width * 0.5), (int)(picture.Height * 0.5));
                                    picture.Location = new Point((int)(picture.Location.X * 0.5), (int)(picture.Location.Y * 0.5));

                                }
                                if (picture.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 2: X 40 becomes exactly 15.
                                    picture.Size = new Size((int)(picture.Width * 0.375), (int)(picture.Height * 0.375));
                                    picture.Location = new Point((int)(picture.Location.X * 0.375), (int)(picture.Location.Y * 0.375));

                                }
                                if (picture.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 2: a width of 250 gives
                                    // 62.5, stored as 62.
                                    picture.Size = new Size((int)(picture.Width * 0.25), (int)(picture.Height * 0.25));
                                    picture.Location = new Point((int)(picture.Location.X * 0.25), (int)(picture.Location.Y * 0.25));

                                }
                                if (picture.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 2: a height of 64 becomes
                                    // exactly 12.
                                    picture.Size = new Size((int)(picture.Width * 0.1875), (int)(picture.Height * 0.1875));
                                    picture.Location = new Point((int)(picture.Location.X * 0.1875), (int)(picture.Location.Y * 0.1875));

                                }
                            }

                            // With level 3 selected, a picture saved at level 5 halves: a width of
                            // 101 gives 50.5, truncated to 50.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 3)
                            {
                                if (picture.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 3: factor 4, so X 12
                                    // becomes 48.
                                    picture.Size = new Size(picture.Width * 4, picture.Height * 4);
                                    picture.Location = new Point(picture.Location.X*4, picture.Location.Y*4);

                                }
                                if (picture.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 3: factor 2, so a size of
                                    // 55 by 33 becomes 110 by 66.
                                    picture.Size = new Size(picture.Width*2, picture.Height*2);
                                    picture.Location = new Point(picture.Location.X*2, picture.Location.Y*2);

                                }
                                if (picture.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 3: a width of 75 gives
                                    // 100.05, stored as 100.
                                    picture.Size = new Size((int)(picture.Width *1.334), (int)(picture.Height * 1.334));
                                    picture.Location = new Point((int)(picture.Location.X * 1.334),(int)( picture.Location.Y*1.334));

                                }
                                if (picture.ZoomIndex == 3)
                                {
                                    picture.Size = new Size(picture.Width , picture.Height);
                                    picture.Location = new Point(picture.Location.X , picture.Location.Y );

                                }
                                if (picture.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 3: X 90 gives 60.03, stored
                                    // as 60.
                                    picture.Size = new Size((int)(picture.Width *0.667), (int)(picture.Height * 0.667));
                                    picture.Location = new Point((int)(picture.Location.X * 0.667), (int)(picture.Location.Y * 0.667));

                                }
                                if (picture.ZoomIndex == 5)
                                {
                                    picture.Size = new Size((int)(picture.Width * 0.5), (int)(picture.Height * 0.5));
                                    picture.Location = new Point((int)(picture.Location.X * 0.5), (int)(picture.Location.Y * 0.5));

                                }
                                if (picture.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 3: a height of 60 gives
                                    // 20.04, stored as 20.
                                    picture.Size = new Size((int)(picture.Width * 0.334), (int)(picture.Height * 0.334));
                                    picture.Location = new Point((int)(picture.Location.X * 0.334), (int)(picture.Location.Y * 0.334));

                                }
                                if (picture.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 3: a width of 98 gives
                                    // 24.5, stored as 24.
                                    picture.Size = new Size((int)(picture.Width * 0.25), (int)(picture.Height * 0.25));
                                    picture.Location = new Point((int)(picture.Location.X * 0.25), (int)( picture.Location.Y*0.25));

                                }
                            }

                            // With level 4 selected, a picture saved at level 2 doubles, and whole
                            // factors lose nothing to truncation.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 4)
                            {
                                if (picture.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 4: factor 6, so a height of
                                    // 15 becomes 90.
                                    picture.Size = new Size(picture.Width * 6, picture.Height * 6);
                                    picture.Location = new Point(picture.Location.X * 6, picture.Location.Y * 6);

                                }
                                if (picture.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 4: factor 3, so X 14
                                    // becomes 42.
                                    picture.Size = new Size(picture.Width * 3, picture.Height * 3);
                                    picture.Location = new Point(picture.Location.X * 3, picture.Location.Y * 3);

                                }
                                if (picture.ZoomIndex == 2)
                                {
                                    picture.Size = new Size(picture.Width * 2, picture.Height * 2);
                                    picture.Location = new Point(picture.Location.X * 2, picture.Location.Y * 2);

                                }
                                if (picture.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 4: a width of 67 gives
                                    // 100.5, stored as 100.
                                    picture.Size = new Size((int)(picture.Width *1.5), (int)(picture.Height *1.5) );
                                    picture.Location = new Point((int)(picture.Location.X * 1.5),(int)( picture.Location.Y*1.5));

                                }
                                if (picture.ZoomIndex == 4)
                                {
                                    picture.Size = new Size(picture.Width, picture.Height);
                                    picture.Location = new Point(picture.Location.X, picture.Location.Y);

                                }
                                if (picture.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 4: a height of 50 gives
                                    // 37.5, stored as 37.
                                    picture.Size = new Size((int)(picture.Width * 0.75), (int)(picture.Height * 0.75));
                                    picture.Location = new Point((int)(picture.Location.X * 0.75), (int)(picture.Location.Y * 0.75));

                                }
                                if (picture.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 4: X 45 gives 22.5, stored
                                    // as 22.
                                    picture.Size = new Size((int)(picture.Width * 0.5), (int)(picture.Height * 0.5));
                                    picture.Location = new Point((int)(picture.Location.X * 0.5), (int)(picture.Location.Y * 0.5));

                                }
                                if (picture.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 4: a width of 96 becomes
                                    // exactly 36.
                                    picture.Size = new Size((int)(picture.Width * 0.375), (int)(picture.Height * 0.375));
                                    picture.Location = new Point((int)(picture.Location.X * 0.375), (int)(picture.Location.Y * 0.375));

                                }
                            }

                            // With level 5 selected, a picture saved at level 4 uses 1.334: a
                            // width of 75 gives 100.05, truncated to 100.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 5)
                            {
                                if (picture.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 5: factor 8, so a 20 by 15
                                    // picture becomes 160 by 120.
                                    picture.Size = new Size(picture.Width * 8, picture.Height * 8);
                                    picture.Location = new Point(picture.Location.X * 8, picture.Location.Y * 8);

                                }
                                if (picture.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 5: factor 4, so Y 13
                                    // becomes 52.
                                    picture.Size = new Size(picture.Width * 4, picture.Height * 4);
                                    picture.Location = new Point(picture.Location.X * 4, picture.Location.Y * 4);

                                }
                                if (picture.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 5: a width of 45 gives
                                    // 120.015, stored as 120.
                                    picture.Size = new Size((int)(picture.Width * 2.667), (int)(picture.Height * 2.667));
                                    picture.Location = new Point((int)(picture.Location.X * 2.667), (int)(picture.Location.Y * 2.667));

                                }
                                if (picture.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 5: factor 2, so a height of
                                    // 37 becomes 74.
                                    picture.Size = new Size(picture.Width * 2, picture.Height * 2);
                                    picture.Location = new Point(picture.Location.X * 2, picture.Location.Y * 2);

                                }
                                if (picture.ZoomIndex == 4)
                                {
                                    picture.Size = new Size((int)(picture.Width * 1.334), (int)(picture.Height * 1.334));
                                    picture.Location = new Point((int)(picture.Location.X * 1.334), (int)(picture.Location.Y * 1.334));

                                }
                                if (picture.ZoomIndex == 5)
                                {
                                    picture.Size = new Size(picture.Width , picture.Height );
                                    picture.Location = new Point(picture.Location.X , picture.Location.Y );

                                }
                                if (picture.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 5: a height of 150 gives
                                    // 100.05, stored as 100.
                                    picture.Size = new Size((int)(picture.Width * 0.667), (int)(picture.Height * 0.667));
                                    picture.Location = new Point((int)(picture.Location.X * 0.667), (int)(picture.Location.Y * 0.667));

                                }
                                if (picture.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 5: a width of 81 gives
                                    // 40.5, stored as 40.
                                    picture.Size = new Size((int)(picture.Width * 0.5), (int)(picture.Height * 0.5));
                                    picture.Location = new Point((int)(picture.Location.X * 0.5), (int)(picture.Location.Y * 0.5));

                                }
                            }

                            // With level 6 selected, a picture saved at level 3 triples: a width
                            // of 50 becomes 150.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 6)
                            {
                                if (picture.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 6: factor 12, so X 5
                                    // becomes 60.
                                    picture.Size = new Size(picture.Width * 12, picture.Height * 12);
                                    picture.Location = new Point(picture.Location.X * 12, picture.Location.Y * 12);

                                }
                                if (picture.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 6: factor 6, so a width of
                                    // 30 becomes 180.
                                    picture.Size = new Size(picture.Width * 6, picture.Height * 6);
                                    picture.Location = new Point(picture.Location.X * 6, picture.Location.Y * 6);

                                }
                                if (picture.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 6: factor 4, so a height of
                                    // 21 becomes 84.
                                    picture.Size = new Size(picture.Width * 4, picture.Height * 4);
                                    picture.Location = new Point(picture.Location.X * 4, picture.Location.Y * 4);

                                }
                                if (picture.ZoomIndex == 3)
                                {
                                    picture.Size = new Size(picture.Width * 3, picture.Height * 3);
                                    picture.Location = new Point(picture.Location.X * 3, picture.Location.Y * 3);

                                }
                                if (picture.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 6: factor 2, so Y 66
                                    // becomes 132.
                                    picture.Size = new Size(picture.Width * 2, picture.Height * 2);
                                    picture.Location = new Point(picture.Location.X * 2, picture.Location.Y * 2);

                                }
                                if (picture.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 6: a width of 35 gives
                                    // 52.5, stored as 52.
                                    picture.Size = new Size((int)(picture.Width * 1.5), (int)(picture.Height * 1.5));
                                    picture.Location = new Point((int)(picture.Location.X * 1.5), (int)(picture.Location.Y * 1.5));

                                }
                                if (picture.ZoomIndex == 6)
                                {
                                    picture.Size = new Size(picture.Width , picture.Height );
                                    picture.Location = new Point(picture.Location.X , picture.Location.Y );

                                }
                                if (picture.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 6: a height of 90 gives
                                    // 67.5, stored as 67.
                                    picture.Size = new Size((int)(picture.Width * 0.75), (int)(picture.Height * 0.75));
                                    picture.Location = new Point((int)(picture.Location.X * 0.75), (int)(picture.Location.Y * 0.75));

                                }
                            }

                            // With level 7 selected, a picture saved at level 5 doubles, while one
                            // saved at level 7 keeps its saved values.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 7)
                            {
                                if (picture.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 7: factor 16, so a 32 by 32
                                    // picture becomes 512 by 512.
                                    picture.Size = new Size(picture.Width * 16, picture.Height * 16);
                                    picture.Location = new Point(picture.Location.X * 16, picture.Location.Y * 16);

                                }
                                if (picture.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 7: factor 8, so X 20
                                    // becomes 160.
                                    picture.Size = new Size(picture.Width * 8, picture.Height * 8);
                                    picture.Location = new Point(picture.Location.X * 8, picture.Location.Y * 8);

                                }
                                if (picture.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 7: a width of 45 gives
                                    // 240.03, stored as 240.
                                    picture.Size = new Size((int)(picture.Width * 5.334), (int)(picture.Height * 5.334));
                                    picture.Location = new Point((int)(picture.Location.X * 5.334), (int)(picture.Location.Y * 5.334));

                                }
                                if (picture.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 7: factor 4, so a height of
                                    // 26 becomes 104.
                                    picture.Size = new Size(picture.Width * 4, picture.Height * 4);
                                    picture.Location = new Point(picture.Location.X * 4, picture.Location.Y * 4);

                                }
                                if (picture.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 7: a height of 90 gives
                                    // 240.03, stored as 240.
                                    picture.Size = new Size((int)(picture.Width * 2.667), (int)(picture.Height * 2.667));
                                    picture.Location = new Point((int)(picture.Location.X * 2.667), (int)(picture.Location.Y * 2.667));

                                }
                                if (picture.ZoomIndex == 5)
                                {
                                    picture.Size = new Size(picture.Width * 2, picture.Height * 2);
                                    picture.Location = new Point(picture.Location.X * 2, picture.Location.Y * 2);

                                }
                                if (picture.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 7: X 30 gives 40.02, stored
                                    // as 40.
                                    picture.Size = new Size((int)(picture.Width * 1.334), (int)(picture.Height * 1.334));
                                    picture.Location = new Point((int)(picture.Location.X * 1.334), (int)(picture.Location.Y * 1.334));

                                }
                                if (picture.ZoomIndex == 7)
                                {
                                    picture.Size = new Size(picture.Width, picture.Height);
                                    picture.Location = new Point(picture.Location.X, picture.Location.Y);

                                }
                            }

                
                            mainpanel.Controls.Add(picture);

                            #region events

                            // Pictures get all five handlers, attached after scaling and adding,
                            // and before pb.WireControl.
                            picture.MouseUp += new MouseEventHandler(control_mouseup);
                            picture.DoubleClick += new EventHandler(control_Doubleclick);
                             picture.MouseMove += new MouseEventHandler(control_MouseMove);
                             picture.MouseClick += new MouseEventHandler(control_MouseClick);
                             picture.Resize += new EventHandler(control_resize);

                            #endregion
                            pb.WireControl(picture);

                        }

                        // A "linecontrol" entry becomes a linecontrol, and only the control's Size
                        // and Location follow the zoom.
                        if (prop.name == "linecontrol")
                        {
                            // A line has no font or text. Its stroke settings are restored as
                            // saved, and only its control box and position follow the zoom.
                            linecontrol line = new linecontrol();
                        
                            // The stroke color comes from prop.linecolor, a member no other kind
                            // reads here.
                            line.Color = prop.linecolor;
                       
                            // Within this branch prop.name is always "linecontrol".
                            line.Controlname = prop.name;
                    
                            // Width and Height give the box the line sits in, at the saved zoom.
                            // With level 2 selected and a saved level of 0, a 100 by 4 box becomes
                            // 300 by 12.
                            line.Width = prop.Width;

                            line.Height = prop.Height;
                          
                            // type1 takes prop.linetype and is not affected by zoom.
                            line.type1 = prop.linetype;
                            
                            // linewidth is copied as saved and never scaled. A stroke width of 4
                            // stays 4 at every zoom while the control's box grows or shrinks.
                            line.linewidth = prop.linew;
                          
                            // BorderStyle1 comes from the shared prop.borderstyle member.
                            line.BorderStyle1 = prop.borderstyle;
                           
                            // The start and end caps come from startc and endc and are plain
                            // copies.
                            line.startcap = prop.startc;
                          
                            line.endcap = prop.endc;
                           
                            // Opacity comes from prop.lopacity, not prop.opacity as for shapes.
                            line.Opacity = prop.lopacity;
                      
                            // Lines keep their saved zoom level in ZoomIndex1, not ZoomIndex, and
                            // the zoom blocks below test that member.
                            line.ZoomIndex1 = prop.Zoomingindex;
                           
                            // Locked is only copied, and nothing in this method reads it.
                            line.Locked = prop.Locked;

                      
                      // Location is rebuilt from the saved X and Y and then scaled below along
                      // with the box.
                      line.Location=new Point(prop.location.X,prop.location.Y);

                          // TabIndex is restored as saved.
                          line.TabIndex = prop.tabindex;

      
                            //zoom based on zoomscale

                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 0)
                            {
                                // With level 0 selected, a line saved at level 1 halves: a height
                                // of 3 gives 1.5, truncated to 1.
                                if (line.ZoomIndex1 == 0)
                                {
                                    // At factor 1 a 150 by 6 line box stays 150 by 6.
                                    line.Size = new Size(line.Width, line.Height);
                                    line.Location = new Point(line.Location.X, line.Location.Y);

                                }
                                if (line.ZoomIndex1 == 1)
                                {
                                    line.Size = new Size((int)(line.Width * 0.5), (int)(line.Height * 0.5));
                                    line.Location = new Point((int)(line.Location.X * 0.5), (int)(line.Location.Y * 0.5));

                                }
                                if (line.ZoomIndex1 == 2)
                                {
                                    // Saved at level 2, shown at level 0: a 200 by 2 box gives 66
                                    // by 0.66, stored as 66 by 0, so a thin line's box can lose
                                    // its whole height.
                                    line.Size = new Size((int)(line.Width * 0.33), (int)(line.Height * 0.33));
                                    line.Location = new Point((int)(line.Location.X * 0.33), (int)(line.Location.Y * 0.33));

                                }
                                if (line.ZoomIndex1 == 3)
                                {
                                    // Saved at level 3, shown at level 0: X 30 gives 7.5, stored
                                    // as 7.
                                    line.Size = new Size((int)(line.Width * 0.25), (int)(line.Height * 0.25));
                                    line.Location = new Point((int)(line.Location.X * 0.25), (int)(line.Location.Y * 0.25));

                                }
                                if (line.ZoomIndex1 == 4)
                                {
                                    // Saved at level 4, shown at level 0: a width of 120 gives
                                    // 20.04, stored as 20.
                                    line.Size = new Size((int)(line.Width * 0.167), (int)(line.Height * 0.167));
                                    line.Location = new Point((int)(line.Location.X * 0.167), (int)(line.Location.Y * 0.167));

                                }
                                if (line.ZoomIndex1 == 5)
                                {
                                    // Saved at level 5, shown at level 0: a height of 12 gives
                                    // 1.5, stored as 1.
                                    line.Size = new Size((int)(line.Width * 0.125), (int)(line.Height * 0.125));
                                    line.Location = new Point((int)(line.Location.X * 0.125), (int)(line.Location.Y * 0.125));

                                }
                                if (line.ZoomIndex1 == 6)
                                {
                                    // Saved at level 6, shown at level 0: a width of 360 gives
                                    // 30.024, stored as 30.
                                    line.Size = new Size((int)(line.Width * 0.0834), (int)(line.Height * 0.0834));
                                    line.Location = new Point((int)(line.Location.X * 0.0834), (int)(line.Location.Y * 0.0834));

                                }
                                if (line.ZoomIndex1 == 7)
                                {
                                    // Saved at level 7, shown at level 0: a 400 by 8 box gives 25
                                    // by 0.5, stored as 25 by 0.
                                    line.Size = new Size((int)(line.Width * 0.0625), (int)(line.Height * 0.0625));
                                    line.Location = new Point((int)(line.Location.X * 0.0625), (int)(line.Location.Y * 0.0625));

                                }
                            }

                            // With level 1 selected, a line saved at level 0 doubles: width 120 at
                            // X 10 becomes 240 at X 20.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 1)
                            {
                                if (line.ZoomIndex1 == 0)
                                {
                                    line.Size = new Size(line.Width * 2, line.Height * 2);
                                    line.Location = new Point(line.Location.X * 2, line.Location.Y * 2);

                                }
                                if (line.ZoomIndex1 == 1)
                                {
                                    // Both levels are 1, so the saved box stands.
                                    line.Size = new Size(line.Width, line.Height);
                                    line.Location = new Point(line.Location.X, line.Location.Y);

                                }
                                if (line.ZoomIndex1 == 2)
                                {
                                    // Saved at level 2, shown at level 1: a width of 90 gives
                                    // 60.03, stored as 60.
                                    line.Size = new Size((int)(line.Width * 0.667), (int)(line.Height * 0.667));
                                    line.Location = new Point((int)(line.Location.X * 0.667), (int)(line.Location.Y * 0.667));

                                }
                                if (line.ZoomIndex1 == 3)
                                {
                                    // Saved at level 3, shown at level 1: a height of 5 gives 2.5,
                                    // stored as 2.
                                    line.Size = new Size((int)(line.Width * 0.5), (int)(line.Height * 0.5));
                                    line.Location = new Point((int)(line.Location.X * 0.5), (int)(line.Location.Y * 0.5));

                                }
                                if (line.ZoomIndex1 == 4)
                                {
                                    // Saved at level 4, shown at level 1: X 150 gives 50.1, stored
                                    // as 50.
                                    line.Size = new Size((int)(line.Width * 0.334), (int)(line.Height * 0.334));
                                    line.Location = new Point((int)(line.Location.X * 0.334), (int)(line.Location.Y * 0.334));

                                }
                                if (line.ZoomIndex1 == 5)
                                {
                                    // Saved at level 5, shown at level 1: a width of 100 becomes
                                    // 25.
                                    line.Size = new Size((int)(line.Width * 0.25), (int)(line.Height * 0.25));
                                    line.Location = new Point((int)(line.Location.X * 0.25), (int)(line.Location.Y * 0.25));

                                }
                                if (line.ZoomIndex1 == 6)
                                {
                                    // Saved at level 6, shown at level 1: a width of 600 gives
                                    // 100.02, stored as 100.
                                    line.Size = new Size((int)(line.Width * 0.1667), (int)(line.Height * 0.1667));
                                    line.Location = new Point((int)(line.Location.X * 0.1667), (int)(line.Location.Y * 0.1667));

                                }
                                if (line.ZoomIndex1 == 7)
                                {
                                    // Saved at level 7, shown at level 1: a height of 12 gives
                                    // 1.5, stored as 1.
                                    line.Size = new Size((int)(line.Width * 0.125), (int)(line.Height * 0.125));
                                    line.Location = new Point((int)(line.Location.X * 0.125), (int)(line.Location.Y * 0.125));

                                }
                            }

                            // With level 2 selected, a line saved at level 4 halves: a width of
                            // 201 gives 100.5, truncated to 100.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 2)
                            {
                                if (line.ZoomIndex1 == 0)
                                {
                                    // Saved at level 0, shown at level 2: factor 3, so a height of
                                    // 2 becomes 6.
                                    line.Size = new Size(line.Width * 3, line.Height * 3);
                                    line.Location = new Point(line.Location.X * 3, line.Location.Y * 3);

                                }
                                if (line.ZoomIndex1 == 1)
                                {
                                    // Saved at level 1, shown at level 2: a height of 3 gives 4.5,
                                    // stored as 4.
                                    line.Size = new Size((int)(line.Width * 1.5), (int)(line.Height * 1.5));
                                    line.Location = new Point((int)(line.Location.X * 1.5), (int)(line.Location.Y * 1.5));

                                }
                                if (line.ZoomIndex1 == 2)
                                {
                                    line.Size = new Size(line.Width, line.Height);
                                    line.Location = new Point(line.Location.X, line.Location.Y);

                                }
                                if (line.ZoomIndex1 == 3)
                                {
                                    // Saved at level 3, shown at level 2: a width of 130 gives
                                    // 97.5, stored as 97.
                                    line.Size = new Size((int)(line.Width * 0.75), (int)(line.Height * 0.75));
                                    line.Location = new Point((int)(line.Location.X * 0.75), (int)(line.Location.Y * 0.75));

                                }
                                if (line.ZoomIndex1 == 4)
                                {
                                    line.Size = new Size((int)(line.Width * 0.5), (int)(line.Height * 0.5));
                                    line.Location = new Point((int)(line.Location.X * 0.5), (int)(line.Location.Y * 0.5));

                                }
                                if (line.ZoomIndex1 == 5)
                                {
                                    // Saved at level 5, shown at level 2: a width of 200 becomes
                                    // 75.
                                    line.Size = new Size((int)(line.Width * 0.375), (int)(line.Height * 0.375));
                                    line.Location = new Point((int)(line.Location.X * 0.375), (int)(line.Location.Y * 0.375));

                                }
                                if (line.ZoomIndex1 == 6)
                                {
                                    // Saved at level 6, shown at level 2: Y 50 gives 12.5, stored
                                    // as 12.
                                    line.Size = new Size((int)(line.Width * 0.25), (int)(line.Height * 0.25));
                                    line.Location = new Point((int)(line.Location.X * 0.25), (int)(line.Location.Y * 0.25));

                                }
                                if (line.ZoomIndex1 == 7)
                                {
                                    // Saved at level 7, shown at level 2: a height of 20 gives
                                    // 3.75, stored as 3.
                                    line.Size = new Size((int)(line.Width * 0.1875), (int)(line.Height * 0.1875));
                                    line.Location = new Point((int)(line.Location.X * 0.1875), (int)(line.Location.Y * 0.1875));

                                }
                            }

                            // With level 3 selected, a line saved at level 7 uses 0.25: a width of
                            // 10 gives 2.5, truncated to 2.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 3)
                            {
                                if (line.ZoomIndex1 == 0)
                                {
                                    // Saved at level 0, shown at level 3: factor 4, so a 50 by 3
                                    // box becomes 200 by 12.
                                    line.Size = new Size(line.Width * 4, line.Height * 4);
                                    line.Location = new Point(line.Location.X * 4, line.Location.Y * 4);

                                }
                                if (line.ZoomIndex1 == 1)
                                {
                                    // Saved at level 1, shown at level 3: factor 2, so X 75
                                    // becomes 150.
                                    line.Size = new Size(line.Width * 2, line.Height * 2);
                                    line.Location = new Point(line.Location.X * 2, line.Location.Y * 2);

                                }
                                if (line.ZoomIndex1 == 2)
                                {
                                    // Saved at level 2, shown at level 3: a width of 150 gives
                                    // 200.1, stored as 200.
                                    line.Size = new Size((int)(line.Width * 1.334), (int)(line.Height * 1.334));
                                    line.Location = new Point((int)(line.Location.X * 1.334), (int)(line.Location.Y * 1.334));

                                }
                                if (line.ZoomIndex1 == 3)
                                {
                                    line.Size = new Size(line.Width , line.Height );
                                    line.Location = new Point(line.Location.X , line.Location.Y );

                                }
                                if (line.ZoomIndex1 == 4)
                                {
                                    // Saved at level 4, shown at level 3: a height of 6 gives
                                    // 4.002, stored as 4.
                                    line.Size = new Size((int)(line.Width * 0.667), (int)(line.Height * 0.667));
                                    line.Location = new Point((int)(line.Location.X * 0.667), (int)(line.Location.Y * 0.667));

                                }
                                if (line.ZoomIndex1 == 5)
                                {
                                    // Saved at level 5, shown at level 3: a width of 45 gives
                                    // 22.5, stored as 22.
                                    line.Size = new Size((int)(line.Width * 0.5), (int)(line.Height * 0.5));
                                    line.Location = new Point((int)(line.Location.X * 0.5), (int)(line.Location.Y * 0.5));

                                }
                                if (line.ZoomIndex1 == 6)
                                {
                                    // Saved at level 6, shown at level 3: X 90 gives 30.06, stored
                                    // as 30.
                                    line.Size = new Size((int)(line.Width * 0.334), (int)(line.Height * 0.334));
                                    line.Location = new Point((int)(line.Location.X * 0.334), (int)(line.Location.Y * 0.334));

                                }
                                if (line.ZoomIndex1 == 7)
                                {
                                    line.Size = new Size((int)(line.Width * 0.25), (int)(line.Height * 0.25));
                                    line.Location = new Point((int)(line.Location.X * 0.25), (int)(line.Location.Y * 0.25));

                                }
                            }

                            // With level 4 selected, a line saved at level 6 halves: a height of 5
                            // gives 2.5, truncated to 2.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 4)
                            {
                                if (line.ZoomIndex1 == 0)
                                {
                                    // Saved at level 0, shown at level 4: factor 6, so a height of
                                    // 3 becomes 18.
                                    line.Size = new Size(line.Width * 6, line.Height * 6);
                                    line.Location = new Point(line.Location.X * 6, line.Location.Y * 6);

                                }
                                if (line.ZoomIndex1 == 1)
                                {
                                    // Saved at level 1, shown at level 4: factor 3, so a width of
                                    // 70 becomes 210.
                                    line.Size = new Size(line.Width * 3, line.Height * 3);
                                    line.Location = new Point(line.Location.X * 3, line.Location.Y * 3);

                                }
                                if (line.ZoomIndex1 == 2)
                                {
                                    // Saved at level 2, shown at level 4: factor 2, so Y 19
                                    // becomes 38.
                                    line.Size = new Size(line.Width * 2, line.Height * 2);
                                    line.Location = new Point(line.Location.X * 2, line.Location.Y * 2);

                                }
                                if (line.ZoomIndex1 == 3)
                                {
                                    // Saved at level 3, shown at level 4: a height of 5 gives 7.5,
                                    // stored as 7.
                                    line.Size = new Size((int)(line.Width * 1.5), (int)(line.Height * 1.5));
                                    line.Location = new Point((int)(line.Location.X * 1.5), (int)(line.Location.Y * 1.5));

                                }
                                if (line.ZoomIndex1 == 4)
                                {
                                    line.Size = new Size(line.Width , line.Height );
                                    line.Location = new Point(line.Location.X , line.Location.Y );

                                }
                                if (line.ZoomIndex1 == 5)
                                {
                                    // Saved at level 5, shown at level 4: a width of 10 gives 7.5,
                                    // stored as 7.
                                    line.Size = new Size((int)(line.Width * 0.75), (int)(line.Height * 0.75));
                                    line.Location = new Point((int)(line.Location.X * 0.75), (int)(line.Location.Y * 0.75));

                                }
                                if (line.ZoomIndex1 == 6)
                                {
                                    line.Size = new Size((int)(line.Width * 0.5), (int)(line.Height * 0.5));
                                    line.Location = new Point((int)(line.Location.X * 0.5), (int)(line.Location.Y * 0.5));

                                }
                                if (line.ZoomIndex1 == 7)
                                {
                                    // Saved at level 7, shown at level 4: a width of 160 becomes
                                    // 60.
                                    line.Size = new Size((int)(line.Width * 0.375), (int)(line.Height * 0.375));
                                    line.Location = new Point((int)(line.Location.X * 0.375), (int)(line.Location.Y * 0.375));

                                }
                            }

                            // With level 5 selected, a line saved at level 2 uses 2.667: a width
                            // of 3 gives 8.001, truncated to 8.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 5)
                            {
                                if (line.ZoomIndex1 == 0)
                                {
                                    // Saved at level 0, shown at level 5: factor 8, so a height of
                                    // 2 becomes 16.
                                    line.Size = new Size(line.Width * 8, line.Height * 8);
                                    line.Location = new Point(line.Location.X * 8, line.Location.Y * 8);

                                }
                                if (line.ZoomIndex1 == 1)
                                {
                                    // Saved at level 1, shown at level 5: factor 4, so X 33
                                    // becomes 132.
                                    line.Size = new Size(line.Width * 4, line.Height * 4);
                                    line.Location = new Point(line.Location.X * 4, line.Location.Y * 4);

                                }
                                if (line.ZoomIndex1 == 2)
                                {
                                    line.Size = new Size((int)(line.Width * 2.667), (int)(line.Height * 2.667));
                                    line.Location = new Point((int)(line.Location.X * 2.667), (int)(line.Location.Y * 2.667));

                                }
                                if (line.ZoomIndex1 == 3)
                                {
                                    // Saved at level 3, shown at level 5: factor 2, so a 90 by 5
                                    // box becomes 180 by 10.
                                    line.Size = new Size(line.Width * 2, line.Height * 2);
                                    line.Location = new Point(line.Location.X * 2, line.Location.Y * 2);

                                }
                                if (line.ZoomIndex1 == 4)
                                {
                                    // Saved at level 4, shown at level 5: a width of 150 gives
                                    // 200.1, stored as 200.
                                    line.Size = new Size((int)(line.Width * 1.334), (int)(line.Height * 1.334));
                                    line.Location = new Point((int)(line.Location.X * 1.334), (int)(line.Location.Y * 1.334));

                                }
                                if (line.ZoomIndex1 == 5)
                                {
                                    line.Size = new Size(line.Width , line.Height );
                                    line.Location = new Point(line.Location.X , line.Location.Y );

                                }
                                if (line.ZoomIndex1 == 6)
                                {
                                    // Saved at level 6, shown at level 5: a height of 6 gives
                                    // 4.002, stored as 4.
                                    line.Size = new Size((int)(line.Width * 0.667), (int)(line.Height * 0.667));
                                    line.Location = new Point((int)(line.Location.X * 0.667), (int)(line.Location.Y * 0.667));

                                }
                                if (line.ZoomIndex1 == 7)
                                {
                                    // Saved at level 7, shown at level 5: a height of 7 gives 3.5,
                                    // stored as 3.
                                    line.Size = new Size((int)(line.Width * 0.5), (int)(line.Height * 0.5));
                                    line.Location = new Point((int)(line.Location.X * 0.5), (int)(line.Location.Y * 0.5));

                                }
                            }

                            // With level 6 selected, a line saved at level 1 is multiplied by 6: a
                            // width of 25 becomes 150.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 6)
                            {
                                if (line.ZoomIndex1 == 0)
                                {
                                    // Saved at level 0, shown at level 6: factor 12, so a height
                                    // of 1 becomes 12.
                                    line.Size = new Size(line.Width * 12, line.Height * 12);
                                    line.Location = new Point(line.Location.X * 12, line.Location.Y * 12);

                                }
                                if (line.ZoomIndex1 == 1)
                                {
                                    line.Size = new Size(line.Width * 6, line.Height * 6);
                                    line.Location = new Point(line.Location.X * 6, line.Location.Y * 6);

                                }
                                if (line.ZoomIndex1 == 2)
                                {
                                    // Saved at level 2, shown at level 6: factor 4, so X 24
                                    // becomes 96.
                                    line.Size = new Size(line.Width * 4, line.Height * 4);
                                    line.Location = new Point(line.Location.X * 4, line.Location.Y * 4);

                                }
                                if (line.ZoomIndex1 == 3)
                                {
                                    // Saved at level 3, shown at level 6: factor 3, so a height of
                                    // 4 becomes 12.
                                    line.Size = new Size(line.Width * 3, line.Height * 3);
                                    line.Location = new Point(line.Location.X * 3, line.Location.Y * 3);

                                }
                                if (line.ZoomIndex1 == 4)
                                {
                                    // Saved at level 4, shown at level 6: factor 2, so a width of
                                    // 65 becomes 130.
                                    line.Size = new Size(line.Width * 2, line.Height * 2);
                                    line.Location = new Point(line.Location.X * 2, line.Location.Y * 2);

                                }
                                if (line.ZoomIndex1 == 5)
                                {
                                    // Saved at level 5, shown at level 6: a height of 3 gives 4.5,
                                    // stored as 4.
                                    line.Size = new Size((int)(line.Width * 1.5), (int)(line.Height * 1.5));
                                    line.Location = new Point((int)(line.Location.X * 1.5), (int)(line.Location.Y * 1.5));

                                }
                                if (line.ZoomIndex1 == 6)
                                {
                                    line.Size = new Size(line.Width , line.Height );
                                    line.Location = new Point(line.Location.X , line.Location.Y );

                                }
                                if (line.ZoomIndex1 == 7)
                                {
                                    // Saved at level 7, shown at level 6: X 30 gives 22.5, stored
                                    // as 22.
                                    line.Size = new Size((int)(line.Width * 0.75), (int)(line.Height * 0.75));
                                    line.Location = new Point((int)(line.Location.X * 0.75), (int)(line.Location.Y * 0.75));

                                }
                            }

                            // With level 7 selected, a line saved at level 3 is multiplied by 4: Y
                            // 35 becomes 140.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 7)
                            {
                                if (line.ZoomIndex1 == 0)
                                {
                                    // Saved at level 0, shown at level 7: factor 16, so a 20 by 1
                                    // box becomes 320 by 16.
                                    line.Size = new Size(line.Width * 16, line.Height * 16);
                                    line.Location = new Point(line.Location.X * 16, line.Location.Y * 16);

                                }
                                if (line.ZoomIndex1 == 1)
                                {
                                    // Saved at level 1, shown at level 7: factor 8, so a width of
                                    // 35 becomes 280.
                                    line.Size = new Size(line.Width * 8, line.Height * 8);
                                    line.Location = new Point(line.Location.X * 8, line.Location.Y * 8);

                                }
                                if (line.ZoomIndex1 == 2)
                                {
                                    // Saved at level 2, shown at level 7: a height of 3 gives
                                    // 16.002, stored as 16.
                                    line.Size = new Size((int)(line.Width * 5.334), (int)(line.Height * 5.334));
                                    line.Location = new Point((int)(line.Location.X * 5.334), (int)(line.Location.Y * 5.334));

                                }
                                if (line.ZoomIndex1 == 3)
                                {
                                    line.Size = new Size(line.Width * 4, line.Height * 4);
                                    line.Location = new Point(line.Location.X * 4, line.Location.Y * 4);

                                }
                                if (line.ZoomIndex1 == 4)
                                {
                                    // Saved at level 4, shown at level 7: a width of 60 gives
                                    // 160.02, stored as 160.
                                    line.Size = new Size((int)(line.Width * 2.667), (int)(line.Height * 2.667));
                                    line.Location = new Point((int)(line.Location.X * 2.667), (int)(line.Location.Y * 2.667));

                                }
                                if (line.ZoomIndex1 == 5)
                                {
                                    // Saved at level 5, shown at level 7: factor 2, so Y 41
                                    // becomes 82.
                                    line.Size = new Size(line.Width * 2, line.Height * 2);
                                    line.Location = new Point(line.Location.X * 2, line.Location.Y * 2);

                                }
                                if (line.ZoomIndex1 == 6)
                                {
                                    // Saved at level 6, shown at level 7: a height of 9 gives
                                    // 12.006, stored as 12.
                                    line.Size = new Size((int)(line.Width * 1.334), (int)(line.Height * 1.334));
                                    line.Location = new Point((int)(line.Location.X * 1.334), (int)(line.Location.Y * 1.334));

                                }
                                if (line.ZoomIndex1 == 7)
                                {
                                    // Both levels are 7. As in every branch, the line's ZoomIndex1
                                    // keeps the saved level after scaling.
                                    line.Size = new Size(line.Width, line.Height);
                                    line.Location = new Point(line.Location.X, line.Location.Y);

                                }
                            }

                          
                            mainpanel.Controls.Add(line);
                          
                            pb.WireControl(line);


                  
                                // Lines get no DoubleClick handler, so double-clicking a restored
                                // line does not reach control_Doubleclick. Here pb.WireControl
                                // runs before the handlers.
                                line.MouseClick += new MouseEventHandler(control_MouseClick);
                                line.MouseUp += new MouseEventHandler(control_mouseup);
                                line.MouseMove += new MouseEventHandler(control_MouseMove);
                                line.Resize += new EventHandler(control_resize);

                        }

                        // A "wordart" entry becomes a WordArt. Like text labels, its Font is
                        // scaled along with Size and Location.
                        if (prop.name == "wordart")
                        {
                            // Word art restores text, font, colors, style, images, wrap and
                            // alignment, and its font is scaled along with its box.
                            WordArt word = new WordArt();
               
                            // Text is copied as saved, and no zoom branch changes it.
                            word.Text = prop.text;
             
                            // Set before the zoom blocks, which build the scaled font from
                            // word.Font.
                            word.Font = prop.font;
                 
                            // Height and Width are saved-zoom values read back by the zoom blocks.
                            // With level 1 selected and a saved level of 0, a 120 by 40 box
                            // becomes 240 by 80.
                            word.Height = prop.Height;
                  
                            word.Width = prop.Width;
             
                            // Location is built from the saved X and Y, then scaled below with the
                            // box about mainpanel's top-left corner.
                            word.Location =new Point(prop.location.X,prop.location.Y);
          
                            // Within this branch prop.name is always "wordart".
                            word.Controlname = prop.name;
                   
                            word.solidcolor = prop.solidcolor1;
                        
                            word.solidbrush = prop.solidcolor;
                          
                            // The text gradient set (flag, centre color and surround color) uses
                            // the same prop members the rotated text label reads.
                            word.Usetextgrad = prop.textgrad;
                            
                            word.Centercolor1 = prop.centertextcolor;
                    
                            word.Surroundcolor1 =prop.surroundtextcolor;
                      
                            // The style flag, name and value come from styletr, sytylename and
                            // style, the same members shapes read.
                            word.styleyes = prop.styletr;
                           
                            word.string1 = prop.sytylename;
                          
                            word.style1 = prop.style;
                           
                            // Forecolor and Backcolor take prop.forecolor and prop.backcolor,
                            // which shapes share.
                            word.Forecolor = prop.forecolor;
                        
                            word.Backcolor = prop.backcolor;
                         
                            // bcimage and backgroundimage come from prop.bimage and
                            // prop.backgroundimage.
                            word.bcimage = prop.bimage;
                           
                            word.backgroundimage = prop.backgroundimage;
                           
                            // Hidden word art is still built, scaled, added and wired.
                            word.Visible =prop.visible;
                     
                            // Locked is only copied, and nothing in this method reads it.
                            word.Locked = prop.Locked;

                    // ZoomIndex is the saved level that picks the branch below.
                    word.ZoomIndex = prop.Zoomingindex;
                    
                   // TabIndex is restored as saved.
                   word.TabIndex = prop.tabindex;

                   // originalfont stays at the saved-zoom size, since only Font is scaled below.
                   word.originalfont = prop.originalfont;

                   // imagepath is copied as saved, and nothing in this method reads it.
                   word.imagepath = prop.imagepath;

                   // Wraptext takes prop.wrapmode, as the rotated text label does, but word art
                   // gets no shrink setting here.
                   word.Wraptext = prop.wrapmode;

                   // alignment takes prop.stringalign, shared with the rotated text label.
                   word.alignment = prop.stringalign;

                   // RotationAngle comes from prop.rotateangle, the member pictures read, not from
                   // prop.RotationAngle as for the two label kinds. It is not scaled.
                   word.RotationAngle = prop.rotateangle;

                    //zoom based on zoomscale
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 0)
                            {
                                // With level 0 selected, word art saved at level 5 uses 0.125: a
                                // 36pt font becomes 4.5pt and a width of 200 becomes 25.
                                if (word.ZoomIndex == 0)
                                {
                                    // At factor 1 a 200 by 60 box stays 200 by 60.
                                    word.Size = new Size(word.Width, word.Height);
                                    // A new Font is built even at factor 1, from the saved family,
                                    // size and style.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size, word.Font.Style);
                                    word.Location = new Point(word.Location.X, word.Location.Y);

                                }
                                if (word.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 0: a 30pt font becomes
                                    // 15pt, and a width of 75 gives 37.5, stored as 37.
                                    word.Font = new Font(word.Font.FontFamily, word.Font.Size * 0.5f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.5), (int)(word.Height * 0.5));
                                    word.Location = new Point((int)(word.Location.X * 0.5), (int)(word.Location.Y * 0.5));

                                }
                                if (word.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 0: a 24pt font becomes
                                    // about 7.92pt, and X 50 gives 16.5, stored as 16.
                                    word.Font = new Font(word.Font.FontFamily, word.Font.Size * 0.33f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.33), (int)(word.Height * 0.33));
                                    word.Location = new Point((int)(word.Location.X * 0.33), (int)(word.Location.Y * 0.33));

                                }
                                if (word.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 0: an 18pt font becomes
                                    // 4.5pt, and a height of 70 gives 17.5, stored as 17.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.25f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.25), (int)(word.Height * 0.25));
                                    word.Location = new Point((int)(word.Location.X * 0.25), (int)(word.Location.Y * 0.25));

                                }
                                if (word.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 0: a 30pt font becomes
                                    // about 5.01pt, and a width of 300 gives 50.1, stored as 50.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.167f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.167), (int)(word.Height * 0.167));
                                    word.Location = new Point((int)(word.Location.X * 0.167), (int)(word.Location.Y * 0.167));

                                }
                                if (word.ZoomIndex == 5)
                                {
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.125f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.125), (int)(word.Height * 0.125));
                                    word.Location = new Point((int)(word.Location.X * 0.125), (int)(word.Location.Y * 0.125));

                                }
                                if (word.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 0: a 36pt font becomes
                                    // about 3.0024pt, and X 360 gives 30.024, stored as 30.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.0834f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.0834), (int)(word.Height * 0.0834));
                                    word.Location = new Point((int)(word.Location.X * 0.0834), (int)(word.Location.Y * 0.0834));

                                }
                                if (word.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 0: a 64pt font becomes 4pt,
                                    // and a width of 100 gives 6.25, stored as 6.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.0625f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.0625), (int)(word.Height * 0.0625));
                                    word.Location = new Point((int)(word.Location.X * 0.0625), (int)(word.Location.Y * 0.0625));

                                }
                            }

                            // With level 1 selected, word art saved at level 7 uses 0.125: X 60
                            // gives 7.5, truncated to 7.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 1)
                            {
                                if (word.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 1: factor 2, so a 14pt font
                                    // becomes 28pt and Y 23 becomes 46.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 2.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 2, word.Height * 2);
                                    word.Location = new Point(word.Location.X * 2, word.Location.Y * 2);

                                }
                                if (word.ZoomIndex == 1)
                                {
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size, word.Font.Style);
                                    word.Size = new Size(word.Width, word.Height);
                                    word.Location = new Point(word.Location.X, word.Location.Y);

                                }
                                if (word.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 1: a 21pt font becomes
                                    // about 14.007pt, and a width of 150 gives 100.05, stored as
                                    // 100.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.667f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.667), (int)(word.Height * 0.667));
                                    word.Location = new Point((int)(word.Location.X * 0.667), (int)(word.Location.Y * 0.667));

                                }
                                if (word.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 1: a 25pt font becomes
                                    // 12.5pt, while a height of 25 gives 12.5 and is stored as 12.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.5f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.5), (int)(word.Height * 0.5));
                                    word.Location = new Point((int)(word.Location.X * 0.5), (int)(word.Location.Y * 0.5));

                                }
                                if (word.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 1: a 36pt font becomes
                                    // about 12.024pt.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.334f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.334), (int)(word.Height * 0.334));
                                    word.Location = new Point((int)(word.Location.X * 0.334), (int)(word.Location.Y * 0.334));

                                }
                                if (word.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 1: a width of 90 gives
                                    // 22.5, stored as 22, and a 32pt font becomes 8pt.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.25f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.25), (int)(word.Height * 0.25));
                                    word.Location = new Point((int)(word.Location.X * 0.25), (int)(word.Location.Y * 0.25));

                                }
                                if (word.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 1: a 48pt font becomes
                                    // about 8.0016pt.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.1667f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.1667), (int)(word.Height * 0.1667));
                                    word.Location = new Point((int)(word.Location.X * 0.1667), (int)(word.Location.Y * 0.1667));

                                }
                                if (word.ZoomIndex == 7)
                                {
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.125f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.125), (int)(word.Height * 0.125));
                                    word.Location = new Point((int)(word.Location.X * 0.125), (int)(word.Location.Y * 0.125));

                                }
                            }

                            // With level 2 selected, word art saved at level 6 uses 0.25: a 40pt
                            // font becomes 10pt.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 2)
                            {
                                if (word.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 2: factor 3, so a 12pt font
                                    // becomes 36pt and a width of 55 becomes 165.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 3.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 3, word.Height * 3);
                                    word.Location = new Point(word.Location.X * 3, word.Location.Y * 3);

                                }
                                if (word.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 2: a 15pt font becomes
                                    // 22.5pt, and a height of 33 gives 49.5, stored as 49.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 1.5f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 1.5), (int)(word.Height * 1.5));
                                    word.Location = new Point((int)(word.Location.X * 1.5), (int)(word.Location.Y * 1.5));

                                }
                                if (word.ZoomIndex == 2)
                                {
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size , word.Font.Style);
                                    word.Size = new Size(word.Width, word.Height);
                                    word.Location = new Point(word.Location.X, word.Location.Y);

                                }
                                if (word.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 2: a 20pt font becomes
                                    // 15pt, and X 30 gives 22.5, stored as 22.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.75f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.75), (int)(word.Height * 0.75));
                                    word.Location = new Point((int)(word.Location.X * 0.75), (int)(word.Location.Y * 0.75));

                                }
                                if (word.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 2: a width of 71 gives
                                    // 35.5, stored as 35.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.5f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.5), (int)(word.Height * 0.5));
                                    word.Location = new Point((int)(word.Location.X * 0.5), (int)(word.Location.Y * 0.5));

                                }
                                if (word.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 2: a 24pt font becomes 9pt
                                    // and a height of 40 becomes 15.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.375f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.375), (int)(word.Height * 0.375));
                                    word.Location = new Point((int)(word.Location.X * 0.375), (int)(word.Location.Y * 0.375));

                                }
                                if (word.ZoomIndex == 6)
                                {
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.25f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.25), (int)(word.Height * 0.25));
                                    word.Location = new Point((int)(word.Location.X * 0.25), (int)(word.Location.Y * 0.25));

                                }
                                if (word.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 2: a 48pt font becomes 9pt,
                                    // and a width of 100 gives 18.75, stored as 18.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.1875f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.1875), (int)(word.Height * 0.1875));
                                    word.Location = new Point((int)(word.Location.X * 0.1875), (int)(word.Location.Y * 0.1875));

                                }
                            }

                            // With level 3 selected, word art saved at level 5 halves: a height of
                            // 45 gives 22.5, truncated to 22.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 3)
                            {
                                if (word.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 3: factor 4, so a 9pt font
                                    // becomes 36pt.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 4.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 4, word.Height * 4);
                                    word.Location = new Point(word.Location.X * 4, word.Location.Y * 4);

                                }
                                if (word.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 3: factor 2, so a 100 by 30
                                    // box becomes 200 by 60.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 2.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 2, word.Height * 2);
                                    word.Location = new Point(word.Location.X * 2, word.Location.Y * 2);

                                }
                                if (word.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 3: a 15pt font becomes
                                    // about 20.01pt, and a width of 30 gives 40.02, stored as 40.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 1.334f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 1.334), (int)(word.Height * 1.334));
                                    word.Location = new Point((int)(word.Location.X * 1.334), (int)(word.Location.Y * 1.334));

                                }
                                if (word.ZoomIndex == 3)
                                {
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size , word.Font.Style);
                                    word.Size = new Size(word.Width, word.Height);
                                    word.Location = new Point(word.Location.X, word.Location.Y);

                                }
                                if (word.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 3: a 27pt font becomes
                                    // about 18.009pt.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.667f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.667), (int)(word.Height * 0.667));
                                    word.Location = new Point((int)(word.Location.X * 0.667), (int)(word.Location.Y * 0.667));

                                }
                                if (word.ZoomIndex == 5)
                                {
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.5f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.5), (int)(word.Height * 0.5));
                                    word.Location = new Point((int)(word.Location.X * 0.5), (int)(word.Location.Y * 0.5));

                                }
                                if (word.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 3: a width of 90 gives
                                    // 30.06, stored as 30.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.334f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.334), (int)(word.Height * 0.334));
                                    word.Location = new Point((int)(word.Location.X * 0.334), (int)(word.Location.Y * 0.334));

                                }
                                if (word.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 3: factor 4/16, so a 36pt
                                    // font becomes 9pt.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.25f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.25), (int)(word.Height * 0.25));
                                    word.Location = new Point((int)(word.Location.X * 0.25), (int)(word.Location.Y * 0.25));

                                }
                            }

                            // With level 4 selected, word art saved at level 0 is multiplied by 6:
                            // an 8pt font becomes 48pt.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 4)
                            {
                                if (word.ZoomIndex == 0)
                                {
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 6.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 6, word.Height * 6);
                                    word.Location = new Point(word.Location.X * 6, word.Location.Y * 6);

                                }
                                if (word.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 4: factor 3, so a 10pt font
                                    // becomes 30pt.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 3.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 3, word.Height * 3);
                                    word.Location = new Point(word.Location.X * 3, word.Location.Y * 3);

                                }
                                if (word.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 4: factor 2, so X 37
                                    // becomes 74.
                                    word.Font = new Font(word.Font.FontFamily, word.Font.Size * 2.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 2, word.Height * 2);
                                    word.Location = new Point(word.Location.X * 2, word.Location.Y * 2);

                                }
                                if (word.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 4: a 13pt font becomes
                                    // 19.5pt, and a width of 41 gives 61.5, stored as 61.
                                    word.Font = new Font(word.Font.FontFamily, word.Font.Size * 1.5f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 1.5), (int)(word.Height * 1.5));
                                    word.Location = new Point((int)(word.Location.X * 1.5), (int)(word.Location.Y * 1.5));

                                }
                                if (word.ZoomIndex == 4)
                                {
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size , word.Font.Style);
                                    word.Size =new Size(word.Width, word.Height);
                                    word.Location = new Point(word.Location.X, word.Location.Y);

                                }
                                if (word.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 4: a 16pt font becomes
                                    // 12pt, and a height of 50 gives 37.5, stored as 37.
                                    word.Font = new Font(word.Font.FontFamily, word.Font.Size * 0.75f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.75), (int)(word.Height * 0.75));
                                    word.Location = new Point((int)(word.Location.X * 0.75), (int)(word.Location.Y * 0.75));

                                }
                                if (word.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 4: factor 6/12, so a 30pt
                                    // font becomes 15pt.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.5f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.5), (int)(word.Height * 0.5));
                                    word.Location = new Point((int)(word.Location.X * 0.5), (int)(word.Location.Y * 0.5));

                                }
                                if (word.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 4: a 40pt font becomes
                                    // 15pt, and a width of 100 gives 37.5, stored as 37.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.375f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.375), (int)(word.Height * 0.375));
                                    word.Location = new Point((int)(word.Location.X * 0.375), (int)(word.Location.Y * 0.375));

                                }
                            }

                            // With level 5 selected, word art saved at level 1 is multiplied by 4:
                            // a width of 70 becomes 280.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 5)
                            {
                                if (word.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 5: factor 8, so a 4pt font
                                    // becomes 32pt.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 8.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 8, word.Height * 8);
                                    word.Location = new Point(word.Location.X * 8, word.Location.Y * 8);

                                }
                                if (word.ZoomIndex == 1)
                                {
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 4.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 4, word.Height * 4);
                                    word.Location = new Point(word.Location.X * 4, word.Location.Y * 4);

                                }
                                if (word.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 5: a 6pt font becomes about
                                    // 16.002pt, and a width of 60 gives 160.02, stored as 160.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 2.667f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 2.667), (int)(word.Height * 2.667));
                                    word.Location = new Point((int)(word.Location.X * 2.667), (int)(word.Location.Y * 2.667));

                                }
                                if (word.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 5: factor 2, so a height of
                                    // 27 becomes 54.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 2.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 2, word.Height * 2);
                                    word.Location = new Point(word.Location.X * 2, word.Location.Y * 2);

                                }
                                if (word.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 5: an 18pt font becomes
                                    // about 24.012pt, and Y 30 gives 40.02, stored as 40.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 1.334f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 1.334), (int)(word.Height * 1.334));
                                    word.Location = new Point((int)(word.Location.X * 1.334), (int)(word.Location.Y * 1.334));

                                }
                                if (word.ZoomIndex == 5)
                                {
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size , word.Font.Style);
                                    word.Size = new Size(word.Width, word.Height);
                                    word.Location = new Point(word.Location.X, word.Location.Y);

                                }
                                if (word.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 5: a 24pt font becomes
                                    // about 16.008pt.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.667f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.667), (int)(word.Height * 0.667));
                                    word.Location = new Point((int)(word.Location.X * 0.667), (int)(word.Location.Y * 0.667));

                                }
                                if (word.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 5: a width of 77 gives
                                    // 38.5, stored as 38.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.5f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.5), (int)(word.Height * 0.5));
                                    word.Location = new Point((int)(word.Location.X * 0.5), (int)(word.Location.Y * 0.5));

                                }
                            }

                            // With level 6 selected, word art saved at level 2 is multiplied by 4:
                            // a 12pt font becomes 48pt.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 6)
                            {
                                if (word.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 6: factor 12, so a 3pt font
                                    // becomes 36pt.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 12.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 12, word.Height * 12);
                                    word.Location = new Point(word.Location.X * 12, word.Location.Y * 12);

                                }
                                if (word.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 6: factor 6, so X 15
                                    // becomes 90.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 6.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 6, word.Height * 6);
                                    word.Location = new Point(word.Location.X * 6, word.Location.Y * 6);

                                }
                                if (word.ZoomIndex == 2)
                                {
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 4.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 4, word.Height * 4);
                                    word.Location = new Point(word.Location.X * 4, word.Location.Y * 4);

                                }
                                if (word.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 6: factor 3, so a height of
                                    // 25 becomes 75.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 3.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 3, word.Height * 3);
                                    word.Location = new Point(word.Location.X * 3, word.Location.Y * 3);

                                }
                                if (word.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 6: factor 2, so a 17pt font
                                    // becomes 34pt.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 2.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 2, word.Height * 2);
                                    word.Location = new Point(word.Location.X * 2, word.Location.Y * 2);

                                }
                                if (word.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 6: a width of 45 gives
                                    // 67.5, stored as 67.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 1.5f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 1.5), (int)(word.Height * 1.5));
                                    word.Location = new Point((int)(word.Location.X * 1.5), (int)(word.Location.Y * 1.5));

                                }
                                if (word.ZoomIndex == 6)
                                {
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size , word.Font.Style);
                                    word.Size = new Size(word.Width, word.Height);
                                    word.Location = new Point(word.Location.X , word.Location.Y );

                                }
                                if (word.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 6: a 20pt font becomes
                                    // 15pt, and a height of 30 gives 22.5, stored as 22.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 0.75f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 0.75), (int)(word.Height * 0.75));
                                    word.Location = new Point((int)(word.Location.X * 0.75), (int)(word.Location.Y * 0.75));

                                }
                            }

                            // With level 7 selected, word art saved at level 6 uses 1.334: an 18pt
                            // font becomes about 24.012pt, and a width of 90 gives 120.06,
                            // truncated to 120.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 7)
                            {
                                if (word.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 7: factor 16, so a 5pt font
                                    // becomes 80pt.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 16.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 16, word.Height * 16);
                                    word.Location = new Point(word.Location.X * 16, word.Location.Y * 16);

                                }
                                if (word.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 7: factor 8, so a width of
                                    // 25 becomes 200.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 8.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 8, word.Height * 8);
                                    word.Location = new Point(word.Location.X * 8, word.Location.Y * 8);

                                }
                                if (word.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 7: a 3pt font becomes about
                                    // 16.002pt, and a height of 15 gives 80.01, stored as 80.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 5.334f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 5.334),(int)( word.Height * 5.334));
                                    word.Location = new Point((int)(word.Location.X * 5.334), (int)(word.Location.Y * 5.334));

                                }
                                if (word.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 7: factor 4, so Y 22
                                    // becomes 88.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 4.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 4, word.Height * 4);
                                    word.Location = new Point(word.Location.X * 4, word.Location.Y * 4);

                                }
                                if (word.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 7: a 12pt font becomes
                                    // about 32.004pt.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 2.667f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 2.667), (int)(word.Height * 2.667));
                                    word.Location = new Point((int)(word.Location.X * 2.667), (int)(word.Location.Y * 2.667));

                                }
                                if (word.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 7: factor 2, so a height of
                                    // 19 becomes 38.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 2.0f, word.Font.Style);
                                    word.Size = new Size(word.Width * 2, word.Height * 2);
                                    word.Location = new Point(word.Location.X * 2, word.Location.Y * 2);

                                }
                                if (word.ZoomIndex == 6)
                                {
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size * 1.334f, word.Font.Style);
                                    word.Size = new Size((int)(word.Width * 1.334), (int)(word.Height * 1.334));
                                    word.Location = new Point((int)(word.Location.X * 1.334), (int)(word.Location.Y * 1.334));

                                }
                                if (word.ZoomIndex == 7)
                                {
                                    // Both levels are 7. As in every branch, word art's ZoomIndex
                                    // keeps the saved level after scaling.
                                    word.Font = new Font( word.Font.FontFamily, word.Font.Size , word.Font.Style);
                                    word.Size = new Size(word.Width, word.Height);
                                    word.Location = new Point(word.Location.X, word.Location.Y);

                                }
                            }

                            mainpanel.Controls.Add(word);
                            pb.WireControl(word);

                                // Word art gets no DoubleClick handler. The handlers come after
                                // scaling and adding, so the resize above does not reach
                                // control_resize.
                                word.MouseClick += new MouseEventHandler(control_MouseClick);
                                word.MouseUp += new MouseEventHandler(control_mouseup);
                                word.MouseMove += new MouseEventHandler(control_MouseMove);
                                word.Resize += new EventHandler(control_resize);

                        }

                        // A "Pencildraw" entry becomes a Signature, and only the control's Size
                        // and Location follow the zoom.
                        if (prop.name == "Pencildraw")
                        {
                            // A freehand drawing has no font or text. Its pen settings and drawn
                            // shapes are handed over as saved, and only the control's box and
                            // position follow the zoom.
                            Signature signature = new Signature();
                     
                            // Height and Width are saved-zoom values. With level 5 selected and a
                            // saved level of 1, a 60 by 20 drawing box becomes 240 by 80.
                            signature.Height = prop.Height;
                  
                            signature.Width = prop.Width;
               
                            // Location is taken from the entry as saved and scaled below about
                            // mainpanel's top-left corner.
                            signature.Location = prop.location;
                    
                            // Within this branch prop.name is always "Pencildraw".
                            signature.Controlname = prop.name;
                    
                            // Image is assigned from the entry, and the zoom blocks resize the
                            // control, not the Image.
                            signature.Image = prop.image;
                          
                            // A hidden drawing is still built, scaled, added and wired.
                            signature.Visible = prop.visible;

                            // pencilcolor is a plain copy, independent of zoom.
                            signature.pencilcolor = prop.pencilcolor;
                            // pencilwidth is copied as saved and not scaled with the zoom.
                            signature.pencilwidth = prop.pencilwidth;
                            // Drawnshapes is handed over as saved. The zoom blocks below change
                            // only the control's Size and Location, not the shapes it holds.
                            signature.Drawnshapes = prop.Graphicsshapes;

                          // Locked is only copied, and nothing in this method reads it.
                          signature.Locked = prop.Locked;
                          // TabIndex is restored as saved.
                          signature.TabIndex = prop.tabindex;
                          // ZoomIndex is the saved level that picks the branch below.
                          signature.ZoomIndex = prop.Zoomingindex;


                            //zoom based on zoomscale

                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 0)
                            {
                                // With level 0 selected, a drawing saved at level 2 uses 0.33: a
                                // width of 150 gives 49.5, truncated to 49.
                                if (signature.ZoomIndex == 0)
                                {
                                    // At factor 1 a drawing at (30, 45) stays at (30, 45).
                                    signature.Size = new Size(signature.Width, signature.Height);
                                    signature.Location = new Point(signature.Location.X, signature.Location.Y);

                                }
                                if (signature.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 0: a 99 by 60 box gives
                                    // 49.5 by 30, stored as 49 by 30.
                                    signature.Size = new Size((int)(signature.Width * 0.5), (int)(signature.Height * 0.5));
                                    signature.Location = new Point((int)(signature.Location.X * 0.5), (int)(signature.Location.Y * 0.5));

                                }
                                if (signature.ZoomIndex == 2)
                                {
                                    signature.Size = new Size((int)(signature.Width * 0.33), (int)(signature.Height * 0.33));
                                    signature.Location = new Point((int)(signature.Location.X * 0.33), (int)(signature.Location.Y * 0.33));

                                }
                                if (signature.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 0: X 70 gives 17.5, stored
                                    // as 17.
                                    signature.Size = new Size((int)(signature.Width * 0.25), (int)(signature.Height * 0.25));
                                    signature.Location = new Point((int)(signature.Location.X * 0.25), (int)(signature.Location.Y * 0.25));

                                }
                                if (signature.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 0: a height of 180 gives
                                    // 30.06, stored as 30.
                                    signature.Size = new Size((int)(signature.Width * 0.167), (int)(signature.Height * 0.167));
                                    signature.Location = new Point((int)(signature.Location.X * 0.167), (int)(signature.Location.Y * 0.167));

                                }
                                if (signature.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 0: a width of 60 gives 7.5,
                                    // stored as 7.
                                    signature.Size = new Size((int)(signature.Width * 0.125), (int)(signature.Height * 0.125));
                                    signature.Location = new Point((int)(signature.Location.X * 0.125), (int)(signature.Location.Y * 0.125));

                                }
                                if (signature.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 0: a width of 250 gives
                                    // 20.85, stored as 20.
                                    signature.Size = new Size((int)(signature.Width * 0.0834), (int)(signature.Height * 0.0834));
                                    signature.Location = new Point((int)(signature.Location.X * 0.0834), (int)(signature.Location.Y * 0.0834));

                                }
                                if (signature.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 0: a 100 by 40 box gives
                                    // 6.25 by 2.5, stored as 6 by 2.
                                    signature.Size = new Size((int)(signature.Width * 0.0625), (int)(signature.Height * 0.0625));
                                    signature.Location = new Point((int)(signature.Location.X * 0.0625), (int)(signature.Location.Y * 0.0625));

                                }
                            }

                            // With level 1 selected, a drawing saved at level 3 halves: a width of
                            // 77 gives 38.5, truncated to 38.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 1)
                            {
                                if (signature.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 1: factor 2, so Y 17
                                    // becomes 34.
                                    signature.Size = new Size(signature.Width * 2, signature.Height * 2);
                                    signature.Location = new Point(signature.Location.X * 2, signature.Location.Y * 2);

                                }
                                if (signature.ZoomIndex == 1)
                                {
                                    signature.Size = new Size(signature.Width, signature.Height);
                                    signature.Location = new Point(signature.Location.X, signature.Location.Y);

                                }
                                if (signature.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 1: a height of 60 gives
                                    // 40.02, stored as 40.
                                    signature.Size = new Size((int)(signature.Width * 0.667), (int)(signature.Height * 0.667));
                                    signature.Location = new Point((int)(signature.Location.X * 0.667), (int)(signature.Location.Y * 0.667));

                                }
                                if (signature.ZoomIndex == 3)
                                {
                                    signature.Size = new Size((int)(signature.Width * 0.5), (int)(signature.Height * 0.5));
                                    signature.Location = new Point((int)(signature.Location.X * 0.5), (int)(signature.Location.Y * 0.5));

                                }
                                if (signature.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 1: a width of 30 gives
                                    // 10.02, stored as 10.
                                    signature.Size = new Size((int)(signature.Width * 0.334), (int)(signature.Height * 0.334));
                                    signature.Location = new Point((int)(signature.Location.X * 0.334), (int)(signature.Location.Y * 0.334));

                                }
                                if (signature.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 1: Y 50 gives 12.5, stored
                                    // as 12.
                                    signature.Size = new Size((int)(signature.Width * 0.25), (int)(signature.Height * 0.25));
                                    signature.Location = new Point((int)(signature.Location.X * 0.25), (int)(signature.Location.Y * 0.25));

                                }
                                if (signature.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 1: a height of 120 gives
                                    // 20.004, stored as 20.
                                    signature.Size = new Size((int)(signature.Width * 0.1667), (int)(signature.Height * 0.1667));
                                    signature.Location = new Point((int)(signature.Location.X * 0.1667), (int)(signature.Location.Y * 0.1667));

                                }
                                if (signature.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 1: a width of 70 gives
                                    // 8.75, stored as 8.
                                    signature.Size = new Size((int)(signature.Width * 0.125), (int)(signature.Height * 0.125));
                                    signature.Location = new Point((int)(signature.Location.X * 0.125), (int)(signature.Location.Y * 0.125));

                                }
                            }

                            // With level 2 selected, a drawing saved at level 0 triples: a height
                            // of 40 becomes 120.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 2)
                            {
                                if (signature.ZoomIndex == 0)
                                {
                                    signature.Size = new Size(signature.Width * 3, signature.Height * 3);
                                    signature.Location = new Point(signature.Location.X * 3, signature.Location.Y * 3);

                                }
                                if (signature.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 2: a width of 55 gives
                                    // 82.5, stored as 82.
                                    signature.Size = new Size((int)(signature.Width * 1.5), (int)(signature.Height * 1.5));
                                    signature.Location = new Point((int)(signature.Location.X * 1.5), (int)(signature.Location.Y * 1.5));

                                }
                                if (signature.ZoomIndex == 2)
                                {
                                    // Both levels are 2, so the saved box stands.
                                    signature.Size = new Size(signature.Width , signature.Height);
                                    signature.Location = new Point(signature.Location.X, signature.Location.Y);

                                }
                                if (signature.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 2: a height of 70 gives
                                    // 52.5, stored as 52.
                                    signature.Size = new Size((int)(signature.Width * 0.75), (int)(signature.Height * 0.75));
                                    signature.Location = new Point((int)(signature.Location.X * 0.75), (int)(signature.Location.Y * 0.75));

                                }
                                if (signature.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 2: X 25 gives 12.5, stored
                                    // as 12.
                                    signature.Size = new Size((int)(signature.Width * 0.5), (int)(signature.Height * 0.5));
                                    signature.Location = new Point((int)(signature.Location.X * 0.5), (int)(signature.Location.Y * 0.5));

                                }
                                if (signature.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 2: a width of 120 becomes
                                    // 45.
                                    signature.Size = new Size((int)(signature.Width * 0.375), (int)(signature.Height * 0.375));
                                    signature.Location = new Point((int)(signature.Location.X * 0.375), (int)(signature.Location.Y * 0.375));

                                }
                                if (signature.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 2: a height of 30 gives
                                    // 7.5, stored as 7.
                                    signature.Size = new Size((int)(signature.Width * 0.25), (int)(signature.Height * 0.25));
                                    signature.Location = new Point((int)(signature.Location.X * 0.25), (int)(signature.Location.Y * 0.25));

                                }
                                if (signature.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 2: a width of 200 gives
                                    // 37.5, stored as 37.
                                    signature.Size = new Size((int)(signature.Width * 0.1875), (int)(signature.Height * 0.1875));
                                    signature.Location = new Point((int)(signature.Location.X * 0.1875), (int)(signature.Location.Y * 0.1875));

                                }
                            }

                            // With level 3 selected, a drawing saved at level 4 uses 0.667: a
                            // width of 120 gives 80.04, truncated to 80.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 3)
                            {
                                if (signature.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 3: factor 4, so a 25 by 10
                                    // drawing becomes 100 by 40.
                                    signature.Size = new Size(signature.Width * 4, signature.Height * 4);
                                    signature.Location = new Point(signature.Location.X * 4, signature.Location.Y * 4);

                                }
                                if (signature.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 3: factor 2, so X 63
                                    // becomes 126.
                                    signature.Size = new Size(signature.Width * 2, signature.Height * 2);
                                    signature.Location = new Point(signature.Location.X * 2, signature.Location.Y * 2);

                                }
                                if (signature.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 3: a height of 45 gives
                                    // 60.03, stored as 60.
                                    signature.Size = new Size((int)(signature.Width * 1.334), (int)(signature.Height * 1.334));
                                    signature.Location = new Point((int)(signature.Location.X * 1.334), (int)(signature.Location.Y * 1.334));

                                }
                                if (signature.ZoomIndex == 3)
                                {
                                    signature.Size = new Size(signature.Width , signature.Height );
                                    signature.Location = new Point(signature.Location.X , signature.Location.Y );

                                }
                                if (signature.ZoomIndex == 4)
                                {
                                    signature.Size = new Size((int)(signature.Width * 0.667), (int)(signature.Height * 0.667));
                                    signature.Location = new Point((int)(signature.Location.X * 0.667), (int)(signature.Location.Y * 0.667));

                                }
                                if (signature.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 3: a width of 35 gives
                                    // 17.5, stored as 17.
                                    signature.Size = new Size((int)(signature.Width * 0.5), (int)(signature.Height * 0.5));
                                    signature.Location = new Point((int)(signature.Location.X * 0.5), (int)(signature.Location.Y * 0.5));

                                }
                                if (signature.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 3: Y 60 gives 20.04, stored
                                    // as 20.
                                    signature.Size = new Size((int)(signature.Width * 0.334), (int)(signature.Height * 0.334));
                                    signature.Location = new Point((int)(signature.Location.X * 0.334), (int)(signature.Location.Y * 0.334));

                                }
                                if (signature.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 3: a height of 50 gives
                                    // 12.5, stored as 12.
                                    signature.Size = new Size((int)(signature.Width * 0.25), (int)(signature.Height * 0.25));
                                    signature.Location = new Point((int)(signature.Location.X * 0.25), (int)(signature.Location.Y * 0.25));

                                }
                            }

                            // With level 4 selected, a drawing saved at level 1 triples: X 21
                            // becomes 63.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 4)
                            {
                                if (signature.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 4: factor 6, so a width of
                                    // 20 becomes 120.
                                    signature.Size = new Size(signature.Width * 6, signature.Height * 6);
                                    signature.Location = new Point(signature.Location.X * 6, signature.Location.Y * 6);

                                }
                                if (signature.ZoomIndex == 1)
                                {
                                    signature.Size = new Size(signature.Width * 3, signature.Height * 3);
                                    signature.Location = new Point(signature.Location.X * 3, signature.Location.Y * 3);

                                }
                                if (signature.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 4: factor 2, so a height of
                                    // 45 becomes 90.
                                    signature.Size = new Size(signature.Width * 2, signature.Height * 2);
                                    signature.Location = new Point(signature.Location.X * 2, signature.Location.Y * 2);

                                }
                                if (signature.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 4: a width of 65 gives
                                    // 97.5, stored as 97.
                                    signature.Size = new Size((int)(signature.Width * 1.5), (int)(signature.Height *1.5 ));
                                    signature.Location = new Point((int)(signature.Location.X * 1.5), (int)(signature.Location.Y * 1.5));

                                }
                                if (signature.ZoomIndex == 4)
                                {
                                    signature.Size = new Size(signature.Width, signature.Height);
                                    signature.Location = new Point(signature.Location.X, signature.Location.Y);

                                }
                                if (signature.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 4: Y 30 gives 22.5, stored
                                    // as 22.
                                    signature.Size = new Size((int)(signature.Width * 0.75), (int)(signature.Height * 0.75));
                                    signature.Location = new Point((int)(signature.Location.X * 0.75), (int)(signature.Location.Y * 0.75));

                                }
                                if (signature.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 4: a width of 111 gives
                                    // 55.5, stored as 55.
                                    signature.Size = new Size((int)(signature.Width * 0.5), (int)(signature.Height * 0.5));
                                    signature.Location = new Point((int)(signature.Location.X * 0.5), (int)(signature.Location.Y * 0.5));

                                }
                                if (signature.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 4: a height of 40 becomes
                                    // 15.
                                    signature.Size = new Size((int)(signature.Width * 0.375), (int)(signature.Height * 0.375));
                                    signature.Location = new Point((int)(signature.Location.X * 0.375), (int)(signature.Location.Y * 0.375));

                                }
                            }

                            // With level 5 selected, a drawing saved at level 3 doubles: a width
                            // of 64 becomes 128.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 5)
                            {
                                if (signature.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 5: factor 8, so X 7 becomes
                                    // 56.
                                    signature.Size = new Size(signature.Width * 8, signature.Height * 8);
                                    signature.Location = new Point(signature.Location.X * 8, signature.Location.Y * 8);

                                }
                                if (signature.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 5: factor 4, so a height of
                                    // 22 becomes 88.
                                    signature.Size = new Size(signature.Width * 4, signature.Height * 4);
                                    signature.Location = new Point(signature.Location.X * 4, signature.Location.Y * 4);

                                }
                                if (signature.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 5: a width of 30 gives
                                    // 80.01, stored as 80.
                                    signature.Size = new Size((int)(signature.Width * 2.667), (int)(signature.Height *2.667));
                                    signature.Location = new Point((int)(signature.Location.X * 2.667), (int)(signature.Location.Y * 2.667));

                                }
                                if (signature.ZoomIndex == 3)
                                {
                                    signature.Size = new Size(signature.Width * 2, signature.Height * 2);
                                    signature.Location = new Point(signature.Location.X * 2, signature.Location.Y * 2);

                                }
                                if (signature.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 5: a height of 90 gives
                                    // 120.06, stored as 120.
                                    signature.Size = new Size((int)(signature.Width * 1.334), (int)(signature.Height * 1.334));
                                    signature.Location = new Point((int)(signature.Location.X * 1.334), (int)(signature.Location.Y * 1.334));

                                }
                                if (signature.ZoomIndex == 5)
                                {
                                    signature.Size = new Size(signature.Width , signature.Height );
                                    signature.Location = new Point(signature.Location.X , signature.Location.Y );

                                }
                                if (signature.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 5: X 60 gives 40.02, stored
                                    // as 40.
                                    signature.Size = new Size((int)(signature.Width * 0.667), (int)(signature.Height * 0.667));
                                    signature.Location = new Point((int)(signature.Location.X * 0.667), (int)(signature.Location.Y * 0.667));

                                }
                                if (signature.ZoomIndex == 7)
                                {
                                    // Saved at level 7, shown at level 5: a width of 51 gives
                                    // 25.5, stored as 25.
                                    signature.Size = new Size((int)(signature.Width * 0.5), (int)(signature.Height * 0.5));
                                    signature.Location = new Point((int)(signature.Location.X * 0.5), (int)(signature.Location.Y * 0.5));

                                }
                            }

                            // With level 6 selected, a drawing saved at level 7 uses 0.75: a width
                            // of 10 gives 7.5, truncated to 7.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 6)
                            {
                                if (signature.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 6: factor 12, so a 10 by 5
                                    // drawing becomes 120 by 60.
                                    signature.Size = new Size(signature.Width * 12, signature.Height * 12);
                                    signature.Location = new Point( signature.Location.X * 12, signature.Location.Y * 12);

                                }
                                if (signature.ZoomIndex == 1)
                                {
                                    // Saved at level 1, shown at level 6: factor 6, so Y 9 becomes
                                    // 54.
                                    signature.Size = new Size(signature.Width * 6, signature.Height * 6);
                                    signature.Location = new Point(signature.Location.X * 6, signature.Location.Y * 6);

                                }
                                if (signature.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 6: factor 4, so a width of
                                    // 27 becomes 108.
                                    signature.Size = new Size(signature.Width * 4, signature.Height * 4);
                                    signature.Location = new Point(signature.Location.X * 4, signature.Location.Y * 4);

                                }
                                if (signature.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 6: factor 3, so a height of
                                    // 14 becomes 42.
                                    signature.Size = new Size(signature.Width * 3, signature.Height * 3);
                                    signature.Location = new Point(signature.Location.X * 3, signature.Location.Y * 3);

                                }
                                if (signature.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 6: factor 2, so X 44
                                    // becomes 88.
                                    signature.Size = new Size(signature.Width * 2, signature.Height * 2);
                                    signature.Location = new Point(signature.Location.X * 2, signature.Location.Y * 2);

                                }
                                if (signature.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 6: a height of 25 gives
                                    // 37.5, stored as 37.
                                    signature.Size = new Size((int)(signature.Width * 1.5), (int)(signature.Height * 1.5));
                                    signature.Location = new Point((int)(signature.Location.X * 1.5), (int)(signature.Location.Y * 1.5));

                                }
                                if (signature.ZoomIndex == 6)
                                {
                                    signature.Size = new Size(signature.Width , signature.Height);
                                    signature.Location = new Point( signature.Location.X , signature.Location.Y );

                                }
                                if (signature.ZoomIndex == 7)
                                {
                                    signature.Size = new Size((int)(signature.Width * 0.75), (int)(signature.Height * 0.75));
                                    signature.Location = new Point((int)(signature.Location.X * 0.75), (int)(signature.Location.Y * 0.75));

                                }
                            }

                            // With level 7 selected, a drawing saved at level 1 is multiplied by
                            // 8: a width of 30 becomes 240.
                            if (this.toolStripComboBox_ZOOM.SelectedIndex == 7)
                            {
                                if (signature.ZoomIndex == 0)
                                {
                                    // Saved at level 0, shown at level 7: factor 16, so a height
                                    // of 6 becomes 96.
                                    signature.Size = new Size(signature.Width * 16, signature.Height * 16);
                                    signature.Location = new Point( signature.Location.X * 16, signature.Location.Y * 16);

                                }
                                if (signature.ZoomIndex == 1)
                                {
                                    signature.Size = new Size(signature.Width * 8, signature.Height * 8);
                                    signature.Location = new Point(signature.Location.X * 8, signature.Location.Y * 8);

                                }
                                if (signature.ZoomIndex == 2)
                                {
                                    // Saved at level 2, shown at level 7: a width of 60 gives
                                    // 320.04, stored as 320.
                                    signature.Size = new Size((int)(signature.Width * 5.334), (int)(signature.Height *5.334));
                                    signature.Location = new Point((int)(signature.Location.X * 5.334),(int)(signature.Location.Y * 5.334));

                                }
                                if (signature.ZoomIndex == 3)
                                {
                                    // Saved at level 3, shown at level 7: factor 4, so X 18
                                    // becomes 72.
                                    signature.Size = new Size(signature.Width * 4, signature.Height * 4);
                                    signature.Location = new Point(signature.Location.X * 4, signature.Location.Y * 4);

                                }
                                if (signature.ZoomIndex == 4)
                                {
                                    // Saved at level 4, shown at level 7: a height of 30 gives
                                    // 80.01, stored as 80.
                                    signature.Size = new Size((int)(signature.Width * 2.667), (int)(signature.Height *2.667 ));
                                    signature.Location = new Point((int)(signature.Location.X * 2.667),(int)(signature.Location.Y * 2.667));

                                }
                                if (signature.ZoomIndex == 5)
                                {
                                    // Saved at level 5, shown at level 7: factor 2, so a width of
                                    // 39 becomes 78.
                                    signature.Size = new Size(signature.Width * 2, signature.Height * 2);
                                    signature.Location = new Point(signature.Location.X * 2, signature.Location.Y * 2);

                                }
                                if (signature.ZoomIndex == 6)
                                {
                                    // Saved at level 6, shown at level 7: Y 15 gives 20.01, stored
                                    // as 20.
                                    signature.Size = new Size((int)(signature.Width * 1.334), (int)(signature.Height * 1.334));
                                    signature.Location = new Point((int)(signature.Location.X * 1.334), (int)(signature.Location.Y * 1.334));

                                }
                                if (signature.ZoomIndex == 7)
                                {
                                    // Both levels are 7. As in every branch, the drawing's
                                    // ZoomIndex keeps the saved level after scaling.
                                    signature.Size = new Size(signature.Width , signature.Height );
                                    signature.Location = new Point(signature.Location.X , signature.Location.Y );

                                }
                            }



                           
                            mainpanel.Controls.Add(signature);
                           
                            pb.WireControl(signature);
                            

                                    // Freehand drawings get all five handlers. They are attached
                                    // after scaling and after pb.WireControl, so the resize above
                                    // does not reach control_resize.
                                    signature.MouseClick += new MouseEventHandler(control_MouseClick);
                                    signature.MouseUp += new MouseEventHandler(control_mouseup);
                                    signature.DoubleClick += new EventHandler(control_Doubleclick);
                                    signature.MouseMove += new MouseEventHandler(control_MouseMove);
                                    signature.Resize += new EventHandler(control_resize);


                        }
                        // This call sits inside the loop, so it runs once per snapshot entry of
                        // any name, including "mainpanel" and unmatched ones. Each time, it runs
                        // after that entry's control is already in the panel. With an empty
                        // snapshot it never runs.
                        Create_Control_Menu_List();
                    }

                    #endregion




                }

        }

      #endregion


    }
}
