/*
 * Writes the right-hand property panel back to the selected canvas object, for symbols
 * (labeltransparent), text labels (OrientedTextLabel) and word art (WordArt). Every handler first
 * checks that selectedcontrol has the expected type, so an event with nothing selected, or with
 * another kind selected, changes nothing; most handlers then set one property and invalidate
 * mainpanel. Changes that can alter a text's extent go through TextPropsFitLabel, which measures
 * with a temporary Graphics, sizes the box by TextPropsWrapBands or by the measured text, and
 * rescales through TextPropsRefitToZoom when it measured at 100 %. A font lives in two places,
 * originalfont unzoomed and Font zoomed or pinned to 12 pt, and the font, wrap and shrink handlers
 * keep the two in step. The wrap and shrink check boxes also test allow first, and they call
 * undo() after a committed change, as button24_Click does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// Property panel handlers of the symbol (tabControl7), the text label (tabControl6) and the
    /// word art text settings (tabControl1). Each writes its control back to the selected object,
    /// the inverse of what Show_RHS_Properties loads.
    /// </summary>
    public partial class mainform
    {
        /// <summary>
        /// The items of comboBox12, comboBox13 and comboBox17 in list order.
        /// </summary>
        private static readonly StringAlignment[] TextPropsAlignItems = { StringAlignment.Center, StringAlignment.Far, StringAlignment.Near };

        #region helpers

        /// <summary>
        /// Rescales a box measured at 100 % to the zoom in toolStripComboBox_ZOOM (size only) and
        /// sets x to that zoom's code, as textBox32_KeyUp does.
        /// </summary>
        private void TextPropsRefitToZoom(Control c)
        {
            // SelectedIndex is -1 when the zoom box has no selection; the bounds check then leaves
            // both the size and x untouched, and it also covers a box with more items than
            // ZoomFactors.
            int i = this.toolStripComboBox_ZOOM.SelectedIndex;
            if (i >= 0 && i < ZoomFactors.Length)
            {
                // The factor and the code are read at the zoom box's item index, so ZoomFactors,
                // ZoomCodes and the box items must stay in the same order.
                this.changedsize2(c, ZoomFactors[i]);
                this.x = ZoomCodes[i];
            }
        }

        /// <summary>
        /// Sizes a wrapped text box from its single-line width at 100 %, with the bands of
        /// button41_Click. A width on a band edge leaves the size as it was.
        /// </summary>
        private static void TextPropsWrapBands(Control c, SizeF sz)
        {
            // Each band is tested on its own, and at most one matches because the ranges do not
            // overlap. Example: a single-line measurement of 120.6 by 18.4 gives 125 by 18,
            // because the casts truncate.
            if (sz.Width < 250)
            {
                c.Size = new Size((int)sz.Width + 5, (int)sz.Height);
            }
            // From here on the width is fixed per band, and the height is the truncated line
            // height times a line count: a 600 by 20 measurement falls in the 500–800 band and
            // gives 250 by 60.
            if (sz.Width > 250 && sz.Width < 500)
            {
                c.Size = new Size(250, (int)sz.Height * 2);
            }
            if (sz.Width > 500 && sz.Width < 800)
            {
                c.Size = new Size(250, (int)sz.Height * 3);
            }
            if (sz.Width > 800 && sz.Width < 1000)
            {
                c.Size = new Size(250, (int)sz.Height * 4);
            }
            if (sz.Width > 1000 && sz.Width < 1500)
            {
                c.Size = new Size(300, (int)sz.Height * 5);
            }
            if (sz.Width > 1500 && sz.Width < 2000)
            {
                c.Size = new Size(300, (int)sz.Height * 6);
            }
            // The last two bands jump to 8 and then 10 lines. A width of 10000 or more matches no
            // band and keeps the old size, just as the band edges do.
            if (sz.Width > 2000 && sz.Width < 5000)
            {
                c.Size = new Size(350, (int)sz.Height * 8);
            }
            if (sz.Width > 5000 && sz.Width < 10000)
            {
                c.Size = new Size(400, (int)sz.Height * 10);
            }
        }

        /// <summary>
        /// Fits a text label's box to its text. Shrinking text keeps the box (the text is fitted
        /// into it); wrapped text takes the bands measured on originalfont and then the zoom;
        /// otherwise the box is the measured text (current, zoomed font) plus 5. Empty text keeps
        /// the box.
        /// </summary>
        private void TextPropsFitLabel(OrientedTextLabel tl)
        {
            // Shrinking text is fitted into the box it already has, so that box is left as is; an
            // empty label also keeps its last size.
            if (tl.Shrinktext || tl.Text == String.Empty)
            {
                return;
            }
            // The form's Graphics is used only to measure, and it is disposed at the end of the
            // method.
            Graphics grap = this.CreateGraphics();
            if (tl.Wraptext)
            {
                // originalfont is the unzoomed font, so its measurement is at 100 % and the bands
                // are rescaled by the zoom afterwards. Without it, the current Font already
                // carries the zoom, and its bands are used directly with no rescale.
                if (tl.originalfont != null)
                {
                    TextPropsWrapBands(tl, grap.MeasureString(tl.Text, tl.originalfont));
                    TextPropsRefitToZoom(tl);
                }
                else
                {
                    TextPropsWrapBands(tl, grap.MeasureString(tl.Text, tl.Font));
                }
            }
            else
            {
                // Unwrapped text takes its measured size plus 5 in each direction, so 120 by 20
                // becomes 125 by 25. This font is already zoomed, so no rescale follows.
                SizeF sz = grap.MeasureString(tl.Text, tl.Font);
                tl.Size = new Size((int)sz.Width + 5, (int)sz.Height + 5);
            }
            grap.Dispose();
        }

        /// <summary>
        /// The edit menu items are off while a property text box has the focus; its own shortcuts
        /// are on (textBox30_Leave / textBox32_Leave revert this).
        /// </summary>
        private void TextPropsEditMenuOff(TextBox box)
        {
            // ShortcutsEnabled lets the box's own keyboard editing work. The form's edit and align
            // menu items are turned off so that they do not also act while the box has the focus.
            box.ShortcutsEnabled = true;
            this.alignToolStripMenuItem.Enabled = false;
            this.cutToolStripMenuItem.Enabled = false;
            this.copyToolStripMenuItem.Enabled = false;
            this.undoToolStripMenuItem.Enabled = false;
            this.redoToolStripMenuItem.Enabled = false;
            this.pasteToolStripMenuItem1.Enabled = false;
        }

        #endregion

        #region symbol (labeltransparent), tabControl7

        private void trackBar3_Scroll(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                pb.Remove();
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // The bar value is used as the angle with no scaling, and rotate is set together
                // with each new angle.
                lt.RotationAngle = trackBar3.Value;
                lt.rotate = true;
                mainpanel.Invalidate();
            }
        }

        /// <summary>
        /// Font size of the symbol (the bar is hidden in the designer).
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                pb.Remove();
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // The bar value becomes the point size, while family and style are kept. A new
                // Font is built because a Font's size cannot be changed in place.
                lt.Font = new Font(lt.Font.FontFamily, trackBar1.Value, lt.Font.Style);
                mainpanel.Invalidate();
            }
        }

        private void trackBar4_Scroll(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // Unlike the glow and outline opacities, this opacity takes the bar value
                // unscaled.
                lt.Opacity = trackBar4.Value;
                mainpanel.Invalidate();
            }
        }

        private void radioButton18_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being cleared as well as the one being set.
            // Returning on the cleared one means only the newly chosen fill mode writes to the
            // symbol.
            if (!radioButton18.Checked)
            {
                return;
            }
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // Solid mode leaves only the foreground color button usable and shows ForeColor in
                // its swatch; the two gradient swatches are blanked to white.
                lt.UseGrad = false;
                button17.Enabled = true;
                button18.Enabled = false;
                button19.Enabled = false;
                PropsSwatch(textBox2, lt.ForeColor);
                textBox3.BackColor = Color.White;
                textBox4.BackColor = Color.White;
                mainpanel.Invalidate();
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButton3.Checked)
            {
                return;
            }
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // Gradient mode mirrors radioButton18: the center and surround buttons and
                // swatches are live, and the solid swatch is blanked.
                lt.UseGrad = true;
                button17.Enabled = false;
                button18.Enabled = true;
                button19.Enabled = true;
                PropsSwatch(textBox3, lt.CenterColor);
                PropsSwatch(textBox4, lt.SurroundColor);
                textBox2.BackColor = Color.White;
                mainpanel.Invalidate();
            }
        }

        private void button17_Click(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // The symbol's current color is handed to PropsPickColor together with the forecl
                // field, which is passed by ref so the helper can replace it.
                PropsPickColor(ref forecl, lt.ForeColor);
            }
        }

        private void button18_Click(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // Choosing either gradient color turns UseGrad on before the picker opens,
                // whatever the fill radio buttons show.
                lt.UseGrad = true;
                PropsPickColor(ref center, lt.CenterColor);
            }
        }

        private void button19_Click(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                lt.UseGrad = true;
                PropsPickColor(ref surround, lt.SurroundColor);
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // Framing follows the box. The border swatch is refreshed only when framing is
                // turned on, and keeps its last color when framing is turned off.
                lt.Framing = checkBox1.Checked;
                if (checkBox1.Checked)
                {
                    PropsSwatch(textBox27, lt.BorderColor);
                }
                mainpanel.Invalidate();
            }
        }

        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the combo is cleared, so it is checked before
            // PropsDashItems is indexed; the combo items must be in the same order as that array.
            if (selectedcontrol != null && selectedcontrol is labeltransparent && comboBox7.SelectedIndex >= 0)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                lt.BorderStyle1 = PropsDashItems[comboBox7.SelectedIndex];
                mainpanel.Invalidate();
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // The cast truncates any fraction, e.g. 2.7 would give a width of 2.
                lt.BorderWidth = (int)numericUpDown1.Value;
                mainpanel.Invalidate();
            }
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // The two offset boxes are enabled only while the shadow is on, and the shadow
                // swatch is refreshed from ShadowColor when the shadow is turned on.
                lt.drawshadow = checkBox10.Checked;
                numericUpDown6.Enabled = checkBox10.Checked;
                numericUpDown7.Enabled = checkBox10.Checked;
                if (checkBox10.Checked)
                {
                    PropsSwatch(textBox33, lt.ShadowColor);
                }
                mainpanel.Invalidate();
            }
        }

        /// <summary>
        /// The shadow offsets are shown doubled (Show_RHS_Properties).
        /// </summary>
        private void numericUpDown6_ValueChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // The division is done in decimal before the float conversion, so a shown value of
                // 7 stores an offset of 3.5.
                lt.XOffset = (float)(numericUpDown6.Value / 2);
                mainpanel.Invalidate();
            }
        }

        private void numericUpDown7_ValueChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                lt.YOffset = (float)(numericUpDown7.Value / 2);
                mainpanel.Invalidate();
            }
        }

        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // The glow follows the same pattern as the shadow: the blur and opacity boxes are
                // live only while glowing is on, and the swatch shows GlowColor when it is turned
                // on.
                lt.glowing = checkBox11.Checked;
                numericUpDown5.Enabled = checkBox11.Checked;
                numericUpDown12.Enabled = checkBox11.Checked;
                if (checkBox11.Checked)
                {
                    PropsSwatch(textBox34, lt.GlowColor);
                }
                mainpanel.Invalidate();
            }
        }

        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // The blur amount is halved like the shadow offsets, so 9 becomes 4.5.
                lt.Bluramount = (float)(numericUpDown5.Value / 2);
                mainpanel.Invalidate();
            }
        }

        /// <summary>
        /// Glow opacity in percent; stored on 0..255.
        /// </summary>
        private void numericUpDown12_ValueChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // Math.Round on a decimal rounds midpoints to even: 50 % gives 127.5 and stores
                // 128, 30 % gives 76.5 and stores 76, and 100 % stores 255.
                lt.glowopacity = (int)Math.Round(numericUpDown12.Value * 2.55m);
                mainpanel.Invalidate();
            }
        }

        private void button39_Click_1(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                PropsPickColor(ref glowc, lt.GlowColor);
            }
        }

        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // The outline size and opacity boxes follow the check box, and the outline swatch
                // shows OutlineColor when the outline is turned on.
                lt.outlineneeded = checkBox12.Checked;
                numericUpDown13.Enabled = checkBox12.Checked;
                numericUpDown14.Enabled = checkBox12.Checked;
                if (checkBox12.Checked)
                {
                    PropsSwatch(textBox35, lt.OutlineColor);
                }
                mainpanel.Invalidate();
            }
        }

        private void numericUpDown13_ValueChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // The outline size is halved too, so 3 becomes 1.5.
                lt.OutlineSize = (float)(numericUpDown13.Value / 2);
                mainpanel.Invalidate();
            }
        }

        /// <summary>
        /// Outline opacity in percent; stored on 0..255.
        /// </summary>
        private void numericUpDown14_ValueChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                // This uses the same percent conversion as glowopacity, e.g. 10 % gives 25.5 and
                // stores 26, rounded to even.
                lt.Opacity1 = (int)Math.Round(numericUpDown14.Value * 2.55m);
                mainpanel.Invalidate();
            }
        }

        private void button40_Click(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                labeltransparent lt = (labeltransparent)selectedcontrol;
                PropsPickColor(ref outc, lt.OutlineColor);
            }
        }

        #endregion

        #region text label (OrientedTextLabel), tabControl6

        private void textBox30_TextChanged(object sender, EventArgs e)
        {
            // Each change writes the text straight to the label, while the box size is fitted
            // separately in textBox30_KeyUp.
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                if (textBox30.Text.Length > 0)
                {
                    // The count shows 130 minus the length, so 10 characters show "Characters:
                    // 120"; it is refreshed only while the box holds text.
                    label95.Text = "Characters: " + (130 - textBox30.Text.Length);
                }
                pb.Remove();
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                tl.Text = textBox30.Text;
            }
        }

        /// <summary>
        /// Resizes the selected text label to fit its text after each key release.
        /// </summary>
        private void textBox30_KeyUp(object sender, KeyEventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                pb.Remove();
                // Fitting runs on key release, after TextChanged has already written the new text
                // to the label.
                TextPropsFitLabel((OrientedTextLabel)selectedcontrol);
                mainpanel.Invalidate();
            }
        }

        private void textBox30_Enter(object sender, EventArgs e)
        {
            TextPropsEditMenuOff(textBox30);
        }

        /// <summary>
        /// Applies the font chosen in fontDialog1 (set up by Show_RHS_Properties). Font gets the
        /// current zoom, or 12 pt while the text shrinks; originalfont keeps the chosen font.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // Nothing on the label changes unless the dialog returns OK.
                if (fontDialog1.ShowDialog() == DialogResult.OK)
                {
                    pb.Remove();
                    Font f = fontDialog1.Font;
                    // While shrinking, Font is pinned to 12 pt and textBox5 shows 12, whatever
                    // size originalfont keeps.
                    if (tl.Shrinktext)
                    {
                        // The dialog is pinned to 12 pt here, so the unshrunk size is kept.
                        float size = tl.originalfont != null ? tl.originalfont.Size : f.Size;
                        // Family and style come from the dialog and only the size is carried over;
                        // with no earlier originalfont, the dialog's pinned 12 pt becomes the
                        // size.
                        tl.originalfont = new Font(f.FontFamily, size, f.Style);
                        tl.Font = new Font(f.FontFamily, 12, f.Style);
                        textBox5.Text = f.Name + ",12";
                    }
                    else
                    {
                        // Without shrinking, the chosen font is kept as the unzoomed one, and Font
                        // is that font times the zoom, e.g. 20 pt at a factor of 1.5 gives 30 pt.
                        // textBox5 shows the unzoomed size truncated, so 18.75 pt shows as 18.
                        tl.originalfont = f;
                        tl.Font = new Font(f.FontFamily, (float)(f.Size * ZoomFactor()), f.Style);
                        textBox5.Text = f.Name + "," + ((int)f.Size).ToString();
                    }
                    // The box is refitted to the new font before undo() and the repaint;
                    // TextPropsFitLabel returns early while shrinking, so the box is kept in that
                    // case.
                    TextPropsFitLabel(tl);
                    undo();
                    mainpanel.Invalidate();
                }
            }
        }

        private void checkBox6_CheckedChanged_1(object sender, EventArgs e)
        {
            // The alignment combos follow wrapping even while the panel is being filled.
            comboBox12.Enabled = checkBox6.Checked;
            comboBox13.Enabled = checkBox6.Checked;
            // When allow is false, the label and the dialog limits are left alone and undo() is
            // not called.
            if (!allow)
            {
                return;
            }
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                pb.Remove();
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                tl.Wraptext = checkBox6.Checked;
                // While shrinking, the dialog stays pinned to 12 pt; otherwise its 8–72 range is
                // restored.
                if (!tl.Shrinktext)
                {
                    fontDialog1.MaxSize = 72;
                    fontDialog1.MinSize = 8;
                }
                // Wrapping decides which branch TextPropsFitLabel takes, so the box is refitted at
                // once.
                TextPropsFitLabel(tl);
                mainpanel.Invalidate();
                undo();
            }
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (!allow)
            {
                return;
            }
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                pb.Remove();
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // A missing originalfont is rebuilt from the zoomed Font by dividing out the zoom,
                // so 30 pt at 1.5 gives 20 pt. This has to happen before Font is set to 12 below,
                // so that turning shrink off has an unzoomed size to return to.
                if (tl.originalfont == null)
                {
                    tl.originalfont = new Font(tl.Font.FontFamily, (float)(tl.Font.Size / ZoomFactor()), tl.Font.Style);
                }
                tl.Shrinktext = checkBox7.Checked;
                if (checkBox7.Checked)
                {
                    // With shrink on, the dialog is pinned to exactly 12 pt and Font becomes 12 pt
                    // in the same family and style. The box is not refitted, because shrinking
                    // text keeps its box.
                    fontDialog1.MaxSize = 12;
                    fontDialog1.MinSize = 12;
                    tl.Font = new Font(tl.Font.Name, 12, tl.Font.Style);
                    fontDialog1.Font = tl.Font;
                    textBox5.Text = tl.originalfont.Name + ",12";
                }
                else
                {
                    // With shrink off, the dialog range returns to 8–72 and starts from
                    // originalfont. Font becomes originalfont rescaled by the current zoom, and
                    // the box is then refitted to it.
                    fontDialog1.MaxSize = 72;
                    fontDialog1.MinSize = 8;
                    fontDialog1.Font = tl.originalfont;
                    tl.Font = new Font(tl.originalfont.FontFamily, (float)(tl.originalfont.Size * ZoomFactor()), tl.originalfont.Style);
                    textBox5.Text = tl.originalfont.Name + "," + ((int)tl.originalfont.Size).ToString();
                    TextPropsFitLabel(tl);
                }
                mainpanel.Invalidate();
                undo();
            }
        }

        private void comboBox12_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel && comboBox12.SelectedIndex >= 0)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // Index 0 maps to Center, 1 to Far and 2 to Near, as TextPropsAlignItems lists
                // them; a cleared combo (-1) is ignored.
                tl.alignment = TextPropsAlignItems[comboBox12.SelectedIndex];
                mainpanel.Invalidate();
            }
        }

        private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel && comboBox13.SelectedIndex >= 0)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // linealignment uses the same three-item list as alignment, so comboBox13 must
                // list its items in that order too.
                tl.linealignment = TextPropsAlignItems[comboBox13.SelectedIndex];
                mainpanel.Invalidate();
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButton2.Checked)
            {
                return;
            }
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // Solid text fill leaves only the foreground color button live, shows ForeColor in
                // its swatch, and blanks the two gradient swatches.
                tl.Usetextgrad = false;
                button23.Enabled = true;
                button37.Enabled = false;
                button36.Enabled = false;
                PropsSwatch(textBox15, tl.ForeColor);
                textBox28.BackColor = Color.White;
                textBox29.BackColor = Color.White;
                mainpanel.Invalidate();
            }
        }

        private void radioButton1_CheckedChanged_1(object sender, EventArgs e)
        {
            if (!radioButton1.Checked)
            {
                return;
            }
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // Gradient text fill uses Centercolor1 and Surroundcolor1, which are separate from
                // CenterColor and SurroundColor, the background gradient colors set under
                // radioButton19.
                tl.Usetextgrad = true;
                button23.Enabled = false;
                button37.Enabled = true;
                button36.Enabled = true;
                PropsSwatch(textBox28, tl.Centercolor1);
                PropsSwatch(textBox29, tl.Surroundcolor1);
                textBox15.BackColor = Color.White;
                mainpanel.Invalidate();
            }
        }

        private void button23_Click(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                PropsPickColor(ref forecl, tl.ForeColor);
            }
        }

        private void button37_Click(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // Choosing a text gradient color turns Usetextgrad on before the picker opens.
                tl.Usetextgrad = true;
                PropsPickColor(ref center, tl.Centercolor1);
            }
        }

        private void button36_Click_2(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                tl.Usetextgrad = true;
                PropsPickColor(ref surround, tl.Surroundcolor1);
            }
        }

        private void radioButton21_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButton21.Checked)
            {
                return;
            }
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // With no background, solidbr and UseGradient are both cleared, all three
                // background color buttons are disabled, and their swatches are blanked.
                tl.solidbr = false;
                tl.UseGradient = false;
                button22.Enabled = false;
                button21.Enabled = false;
                button20.Enabled = false;
                textBox16.BackColor = Color.White;
                textBox18.BackColor = Color.White;
                textBox17.BackColor = Color.White;
                mainpanel.Invalidate();
            }
        }

        private void radioButton20_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButton20.Checked)
            {
                return;
            }
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // A solid background sets solidbr on and UseGradient off, so only button22 is live
                // and textBox16 shows solidcolor.
                tl.solidbr = true;
                tl.UseGradient = false;
                button22.Enabled = true;
                button21.Enabled = false;
                button20.Enabled = false;
                PropsSwatch(textBox16, tl.solidcolor);
                textBox18.BackColor = Color.White;
                textBox17.BackColor = Color.White;
                mainpanel.Invalidate();
            }
        }

        private void radioButton19_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButton19.Checked)
            {
                return;
            }
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // A gradient background sets UseGradient on and solidbr off; button21 and button20
                // then pick the center and surround colors.
                tl.UseGradient = true;
                tl.solidbr = false;
                button22.Enabled = false;
                button21.Enabled = true;
                button20.Enabled = true;
                PropsSwatch(textBox18, tl.CenterColor);
                PropsSwatch(textBox17, tl.SurroundColor);
                textBox16.BackColor = Color.White;
                mainpanel.Invalidate();
            }
        }

        private void button22_Click(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // The background colors use their own ref fields, forclbg, centerbg and
                // surroundbg, apart from the text fill fields.
                PropsPickColor(ref forclbg, tl.solidcolor);
            }
        }

        private void button21_Click(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                PropsPickColor(ref centerbg, tl.CenterColor);
            }
        }

        private void button20_Click(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                PropsPickColor(ref surroundbg, tl.SurroundColor);
            }
        }

        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // The border style, width and color controls are enabled only while a border is
                // wanted, and the swatch shows BorderColor when the border is turned on.
                tl.borderneed = checkBox9.Checked;
                comboBox1.Enabled = checkBox9.Checked;
                numericUpDown8.Enabled = checkBox9.Checked;
                button6.Enabled = checkBox9.Checked;
                if (checkBox9.Checked)
                {
                    PropsSwatch(textBox26, tl.BorderColor);
                }
                mainpanel.Invalidate();
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel && comboBox1.SelectedIndex >= 0)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // This uses the same dash list and item order as the symbol's comboBox7.
                tl.BorderStyle1 = PropsDashItems[comboBox1.SelectedIndex];
                mainpanel.Invalidate();
            }
        }

        private void numericUpDown8_ValueChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // The cast truncates any fraction, as with the symbol's border width.
                tl.BorderWidth = (int)numericUpDown8.Value;
                mainpanel.Invalidate();
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                PropsPickColor(ref borderc, tl.BorderColor);
            }
        }

        /// <summary>
        /// Transparency bar in percent; Opacity is stored on 0..255. Rounding up keeps the bar
        /// value when Show_RHS_Properties converts back with a truncating division.
        /// </summary>
        private void trackBar7_Scroll(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // Ceiling is used instead of Round, so 30 % gives 76.5 and stores 77, 1 % gives
                // 2.55 and stores 3, and 100 % stores 255.
                tl.Opacity = (int)Math.Ceiling(trackBar7.Value * 2.55m);
                mainpanel.Invalidate();
            }
        }

        private void trackBar6_Scroll(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
            {
                pb.Remove();
                OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;
                // The angle is the bar value unscaled, as with the symbol's trackBar3.
                tl.RotationAngle = trackBar6.Value;
                mainpanel.Invalidate();
            }
        }

        #endregion

        #region word art (WordArt), tabControl1

        /// <summary>
        /// "Auto Manage": wraps the word art text and re-fits its box as button41_Click does, the
        /// bands or the measured text plus 10, both measured at 100 % and then zoomed.
        /// </summary>
        private void checkBox13_CheckedChanged(object sender, EventArgs e)
        {
            // The alignment combo follows wrapping even while the panel is being filled.
            comboBox17.Enabled = checkBox13.Checked;
            // With allow false, the combo is still enabled or disabled, but the word art is not
            // touched and undo() is not called.
            if (!allow)
            {
                return;
            }
            if (selectedcontrol != null && selectedcontrol is WordArt)
            {
                pb.Remove();
                WordArt WAT = (WordArt)selectedcontrol;
                WAT.Wraptext = checkBox13.Checked;
                // originalfont, when present, gives a 100 % measurement; otherwise the current
                // Font, which already carries the zoom, is measured.
                Font f = WAT.originalfont != null ? WAT.originalfont : WAT.Font;
                Graphics grap = this.CreateGraphics();
                SizeF sz = grap.MeasureString(WAT.Text, f);
                // The Graphics is needed only for the measurement, so it is disposed before any
                // sizing.
                grap.Dispose();
                // Empty text keeps the current size, although the wrap flag is still written.
                if (WAT.Text != String.Empty)
                {
                    if (WAT.Wraptext)
                    {
                        TextPropsWrapBands(WAT, sz);
                    }
                    else
                    {
                        // Unwrapped word art gets a margin of 10, twice the text label's 5, so 300
                        // by 40 becomes 310 by 50.
                        WAT.Size = new Size((int)sz.Width + 10, (int)sz.Height + 10);
                    }
                    // Only a 100 % measurement is rescaled; a size measured on the zoomed Font is
                    // used as it is.
                    if (WAT.originalfont != null)
                    {
                        TextPropsRefitToZoom(WAT);
                    }
                }
                mainpanel.Invalidate();
                undo();
            }
        }

        private void comboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is WordArt && comboBox17.SelectedIndex >= 0)
            {
                WordArt WAT = (WordArt)selectedcontrol;
                // comboBox17 must list its items in the same order as comboBox12, since both map
                // through TextPropsAlignItems.
                WAT.alignment = TextPropsAlignItems[comboBox17.SelectedIndex];
                mainpanel.Invalidate();
            }
        }

        private void textBox32_Enter(object sender, EventArgs e)
        {
            TextPropsEditMenuOff(textBox32);
        }

        #endregion
    }
}
