/*
 * Runs a colour-picker dialog and pushes the chosen colour straight onto whichever design element
 * the caller is editing. A palette, an eyedropper and the OK button all feed the colour wheel, and
 * the wheel's change handler is the single place that routes a colour to its target. The public
 * flags mainformc, templatec and colorc are set by the caller before showing the form and choose
 * the target: the main form's selected control or main panel, the template's moved control, or the
 * main panel driven by the colour form. Per-part flags on those forms pick which property receives
 * the colour. Cancel writes defaultclor back through the same routing and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace Logodesignfinal
{
    public partial class Color_Picker : System.Windows.Forms.Form
    {
        /// <summary>
        /// Last colour pushed to a target. The wheel handler compares each new colour with it to
        /// skip repeats, and the sample swatch paints it. It starts as AntiqueWhite, which is not
        /// the wheel's starting colour.
        /// </summary>
        Color m_selectedColor = Color.AntiqueWhite;
        /// <summary>
        /// Opacity used only by the sample preview, kept within 0.0 to 1.0. It never changes the
        /// alpha of the colour sent to a target.
        /// </summary>
        float m_opacity = 1.0F;
        /// <summary>
        /// Colour that Cancel writes back to the same properties the wheel would have changed. The
        /// caller must set it, usually to the target's colour before editing; otherwise Cancel
        /// writes the default empty Color.
        /// </summary>
        public Color defaultclor;
        /// <summary>
        /// Mode flags checked in the order mainformc, templatec, colorc, and the first true one
        /// wins. If none is true, a colour change only refreshes the swatch and invalidates the
        /// main panel.
        /// </summary>
        public bool mainformc;
        public bool templatec;
        public bool colorc;

        public Color_Picker()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Palette click handler. It does not route the colour itself; it hands the colour to the
        /// wheel so routing happens in one place.
        /// </summary>
        private void colorPanel1_ColorChanged(object sender, DravoRa.ColorChangedEventArgs e)
        {
            // Setting the wheel keeps it in step with the palette, and its handler applies the
            // colour while it still differs from m_selectedColor.
            colorWheelCtrl1.SelectedColor = e.Color;
            // This must come after the wheel assignment. If it came first, the wheel handler would
            // find the colour equal to m_selectedColor and skip routing.
            m_selectedColor = e.Color;
        }

        /// <summary>
        /// OK handler. It calls the wheel handler directly so that a wheel colour not yet applied
        /// is pushed to the target before closing. If the wheel colour already equals
        /// m_selectedColor, the call does nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // For example, if the wheel still shows its starting (244,221,179) and m_selectedColor
            // still holds AntiqueWhite, the two differ and that starting colour is applied.
            colorWheelCtrl1_SelectedColorChanged(colorWheelCtrl1, e);
            Close();
        }

        /// <summary>
        /// Switching the colour set in the up-down box swaps the palette's swatches. The item is
        /// cast straight to DravoRa.ColorSet, so the list must hold only values of that enum, as
        /// the Load handler adds them.
        /// </summary>
        private void dudColorSetPanel_SelectedItemChanged(object sender, EventArgs e)
        {
            colorPanel1.ColorSet = (DravoRa.ColorSet)this.dudColorSetPanel.SelectedItem;
        }

        /// <summary>
        /// Sets up the palette chooser and hooks the opacity slider. This has to run before the
        /// user interacts, because the slider has no handler until here.
        /// </summary>
        private void Color_Picker_Load(object sender, EventArgs e)
        {
            // Enum.GetValues returns every ColorSet value in order, so the up-down box lists each
            // set once.
            dudColorSetPanel.Items.AddRange(Enum.GetValues(typeof(DravoRa.ColorSet)));
            // Index 1 picks the second ColorSet value. Setting it raises SelectedItemChanged,
            // which loads that set into the palette before the form is shown.
            dudColorSetPanel.SelectedIndex=1;
            m_opacitySlider.SelectedValueChanged += new EventHandler(OnOpacityValueChanged);
           
        }

        /// <summary>
        /// Central routing handler, raised by the wheel and called by OK. It reads the wheel's
        /// colour, stops if it equals the last applied colour, and otherwise writes it into the
        /// target chosen by the mode flags. It also paints the matching swatch text box on the
        /// owning form so that form shows the new colour.
        /// </summary>
        private void colorWheelCtrl1_SelectedColorChanged(object sender, EventArgs e)
        {
            // Any exception raised while routing is caught and discarded. Assignments made before
            // it stay in effect, and because m_selectedColor is already updated, the same colour
            // will not be routed again until a different one is picked.
            try
            {
                Color pcol = colorWheelCtrl1.SelectedColor;
                // Duplicate guard, which stops repeated events and the OK call from reapplying the
                // same colour and redrawing for nothing.
                if (pcol!=m_selectedColor)
                {
                    m_selectedColor = pcol;
                    // Repaints the preview swatch so it shows the new colour at the current
                    // opacity.
                    m_colorSample.Refresh();
                    // Main-form mode: with a control selected, only that control is recoloured;
                    // with none selected, the main panel itself is recoloured.
                    if (mainformc)
                    {
                        if (mainform.staticvar.selectedcontrol != null)
                        {
#region  Selected control procedures
                            // Controls are tested by type in a fixed order, and only the first
                            // match is handled. Within each type, the control's own style flags
                            // say which colour properties are in use. The main form's part flags
                            // (center, surround, forecl, borderc and so on) say which of those
                            // parts the user is editing.
                            if (mainform.staticvar.selectedcontrol is OrientedTextLabel)
                            {
                                OrientedTextLabel oset = (OrientedTextLabel)mainform.staticvar.selectedcontrol;
                                // Text colour of an OrientedTextLabel. With a text gradient,
                                // center takes priority over surround, so only one gradient stop
                                // changes per pick; without one, forecl routes the colour to
                                // ForeColor.
                                if (oset.Usetextgrad)
                                {
                                    if (mainform.staticvar.center)
                                    {
                                        mainform.staticvar.textBox28.BackColor = pcol;
                                        oset.Centercolor1 = pcol;
                                    }
                                    else if (mainform.staticvar.surround)
                                    {
                                        mainform.staticvar.textBox29.BackColor = pcol;
                                        oset.Surroundcolor1 = pcol;
                                    }
                                }
                                else
                                {
                                    if (mainform.staticvar.forecl)
                                    {
                                        oset.ForeColor = pcol;
                                        mainform.staticvar.textBox15.BackColor = pcol;
                                    }
                                }
                                // Background is handled separately from text. A solid background
                                // uses forclbg; otherwise a gradient background takes centerbg or
                                // surroundbg, again one stop at most.
                                if (oset.solidbr)
                                {
                                    if (mainform.staticvar.forclbg)
                                    {
                                        mainform.staticvar.textBox16.BackColor = pcol;
                                        oset.solidcolor = pcol;
                                    }
                                }
                                else if (oset.UseGradient)
                                {
                                    if (mainform.staticvar.centerbg)
                                    {
                                        mainform.staticvar.textBox18.BackColor = pcol;
                                        oset.CenterColor = pcol;
                                    }
                                    else if (mainform.staticvar.surroundbg)
                                    {
                                        mainform.staticvar.textBox17.BackColor = pcol;
                                        oset.SurroundColor = pcol;
                                    }
                                }
                                // Border colour is written only when the label draws a border and
                                // the border part is being edited, so one pick can change text,
                                // background and border together.
                                if (oset.borderneed)
                                {
                                    if (mainform.staticvar.borderc)
                                    {
                                        mainform.staticvar.textBox26.BackColor = pcol;
                                        oset.BorderColor = pcol;
                                    }
                                }
                            }
                            else if (mainform.staticvar.selectedcontrol is linecontrol)
                            {
                                // A line has a single colour, so it is set with no part flag
                                // checked.
                                linecontrol line = (linecontrol)mainform.staticvar.selectedcontrol;
                                line.Color = pcol;
                                mainform.staticvar.textBox9.BackColor = pcol;
                            }
                            else if (mainform.staticvar.selectedcontrol is Shape)
                            {
                                Shape cshape = (Shape)mainform.staticvar.selectedcontrol;
                                // A shape's fill mode is exactly one of solid, gradient or style,
                                // tested in that order. Unlike the label case, center and surround
                                // are separate ifs, so both gradient stops can take the same
                                // colour in one pick.
                                if (cshape.solidbrush)
                                {
                                    if (mainform.staticvar.forecl)
                                    {
                                        mainform.staticvar.textBox10.BackColor = pcol;
                                        cshape.solidcolor = pcol;
                                    }
                                }
                                else if (cshape.UseGradient)
                                {
                                    if (mainform.staticvar.center)
                                    {
                                        mainform.staticvar.textBox11.BackColor = pcol;
                                        cshape.CenterColor = pcol;
                                    }
                                    if (mainform.staticvar.surround)
                                    {
                                        mainform.staticvar.textBox12.BackColor = pcol;
                                        cshape.SurroundColor = pcol;
                                    }
                                }
                                else if (cshape.styleyes)
                                {
                                    // Style mode, where styleforecl and stylebackcl pick the fore
                                    // and back colours; both can be set at once.
                                    if (mainform.staticvar.styleforecl)
                                    {
                                        mainform.staticvar.textBox13.BackColor = pcol;
                                        cshape.Forecolor = pcol;
                                    }
                                    if (mainform.staticvar.stylebackcl)
                                    {
                                        mainform.staticvar.textBox14.BackColor = pcol;
                                        cshape.Backcolor = pcol;
                                    }
                                }
                                // Shape border, handled after the fill whatever the fill mode is.
                                if (cshape.borderneed)
                                {
                                    if (mainform.staticvar.borderc)
                                    {
                                        mainform.staticvar.textBox24.BackColor = pcol;
                                        cshape.BorderColor = pcol;
                                    }
                                }
                            }
                            else if (mainform.staticvar.selectedcontrol is labeltransparent)
                            {
                                labeltransparent lab = (labeltransparent)mainform.staticvar.selectedcontrol;
                                // Transparent label text follows the same rule as
                                // OrientedTextLabel: one gradient stop, or ForeColor when there is
                                // no gradient.
                                if (lab.UseGrad)
                                {
                                    if (mainform.staticvar.center)
                                    {
                                        mainform.staticvar.textBox3.BackColor = pcol;
                                        lab.CenterColor = pcol;
                                    }
                                    else if (mainform.staticvar.surround)
                                    {
                                        mainform.staticvar.textBox4.BackColor = pcol;
                                        lab.SurroundColor = pcol;
                                    }
                                }
                                else
                                {
                                    if (mainform.staticvar.forecl)
                                    {
                                        lab.ForeColor = pcol;
                                        mainform.staticvar.textBox2.BackColor = pcol;
                                    }
                                }
                                // Each effect below (frame, shadow, glow, outline) is written only
                                // when the label has that effect on and the matching part flag is
                                // set. The checks are independent, so several effects can take the
                                // colour together.
                                if (lab.Framing)
                                {
                                    if (mainform.staticvar.borderc)
                                    {
                                        mainform.staticvar.textBox27.BackColor = pcol;
                                        lab.BorderColor = pcol;
                                    }
                                }
                                if (lab.drawshadow)
                                {
                                    if (mainform.staticvar.shadowc)
                                    {
                                        mainform.staticvar.textBox33.BackColor = pcol;
                                        lab.ShadowColor = pcol;
                                    }
                                }
                                if (lab.glowing)
                                {
                                    if (mainform.staticvar.glowc)
                                    {
                                        mainform.staticvar.textBox34.BackColor = pcol;
                                        lab.GlowColor = pcol;
                                    }
                                }
                                if (lab.outlineneeded)
                                {
                                    if (mainform.staticvar.outc)
                                    {
                                        mainform.staticvar.textBox35.BackColor = pcol;
                                        lab.OutlineColor = pcol;
                                    }
                                }
                            }
                            else if (mainform.staticvar.selectedcontrol is WordArt)
                            {
                                WordArt lab = (WordArt)mainform.staticvar.selectedcontrol;
                                // For WordArt, the solid-brush check and the text-gradient check
                                // are separate ifs, so with both flags on, solidcolor and a
                                // gradient stop can change together. Style colours apply only when
                                // there is no text gradient.
                                if (lab.solidbrush)
                                {
                                    if (mainform.staticvar.forecl)
                                    {
                                        mainform.staticvar.textBox39.BackColor = pcol;
                                        lab.solidcolor = pcol;
                                    }
                                }
                                if (lab.Usetextgrad)
                                {
                                    if (mainform.staticvar.center)
                                    {
                                        mainform.staticvar.textBox44.BackColor = pcol;
                                        lab.Centercolor1 = pcol;
                                    }
                                    if (mainform.staticvar.surround)
                                    {
                                        mainform.staticvar.textBox43.BackColor = pcol;
                                        lab.Surroundcolor1 = pcol;
                                    }
                                }
                                else if (lab.styleyes)
                                {
                                    if (mainform.staticvar.styleforecl)
                                    {
                                        mainform.staticvar.textBox41.BackColor = pcol;
                                        lab.Forecolor = pcol;
                                    }
                                    if (mainform.staticvar.stylebackcl)
                                    {
                                        mainform.staticvar.textBox40.BackColor = pcol;
                                        lab.Backcolor = pcol;
                                    }
                                }
                            }
                            else if (mainform.staticvar.selectedcontrol is picturebox1)
                            {
                                // A picture box takes only a border colour, which is written
                                // unconditionally.
                                picturebox1 picbx = (picturebox1)mainform.staticvar.selectedcontrol;
                                mainform.staticvar.textBox25.BackColor = pcol;
                                picbx.BorderColor = pcol;
                            }
                            
#endregion
                        }
                        else
                        {
                            // No control selected, so the colour goes to the main panel. For a
                            // solid fill, BackColor is set alongside solidcolor so the panel's
                            // plain background matches. The fill branches follow the same solid,
                            // gradient, style order as for a shape.
                            if (mainform.staticvar.mainpanel.solidbrush)
                            {
                                if (mainform.staticvar.forecl)
                                {
                                    mainform.staticvar.textBox19.BackColor = pcol;
                                    mainform.staticvar.mainpanel.solidcolor = pcol;
                                    mainform.staticvar.mainpanel.BackColor = pcol;
                                }
                            }
                            else if (mainform.staticvar.mainpanel.UseGradient)
                            {
                                if (mainform.staticvar.center)
                                {
                                    mainform.staticvar.textBox20.BackColor = pcol;
                                    mainform.staticvar.mainpanel.CenterColor = pcol;
                                }
                                if (mainform.staticvar.surround)
                                {
                                    mainform.staticvar.textBox21.BackColor = pcol;
                                    mainform.staticvar.mainpanel.SurroundColor = pcol;
                                }
                            }
                            else if (mainform.staticvar.mainpanel.styleyes)
                            {
                                if (mainform.staticvar.styleforecl)
                                {
                                    mainform.staticvar.textBox22.BackColor = pcol;
                                    mainform.staticvar.mainpanel.Forecolor = pcol;
                                }
                                if (mainform.staticvar.stylebackcl)
                                {
                                    mainform.staticvar.textBox23.BackColor = pcol;
                                    mainform.staticvar.mainpanel.Backcolor = pcol;
                                }
                            }
                            // The panel's border is not gated by a border-on flag, only by the
                            // part flag.
                            if (mainform.staticvar.borderc)
                            {
                                mainform.staticvar.textBox31.BackColor = pcol;
                                mainform.staticvar.mainpanel.BorderColor = pcol;
                            }
                        }
                        // Redraws the panel so both control and panel changes appear at once.
                        mainform.staticvar.mainpanel.Invalidate();
                    }
                    else if (templatec)
                    {
                        // Template mode recolours only the template's moved control, with no part
                        // flags. Each type test is an independent if, and each type has its own
                        // rule for when the colour is accepted.
                        if (Template.tvar != null)
                        {
                            if (Template.tvar.movecon != null)
                            {
                                if (Template.tvar.movecon is labeltransparent)
                                {
                                    labeltransparent lab = (labeltransparent)Template.tvar.movecon;
                                    if (!lab.UseGrad)
                                    {
                                        lab.ForeColor = pcol;
                                    }
                                }
                                // For OrientedTextLabel the test is UseGradient, the flag that
                                // picks the gradient background in main-form mode, not the
                                // text-gradient flag.
                                if (Template.tvar.movecon is OrientedTextLabel)
                                {
                                    OrientedTextLabel oset = (OrientedTextLabel)Template.tvar.movecon;
                                    if (!oset.UseGradient)
                                    {
                                        oset.ForeColor = pcol;
                                    }
                                }
                                if (Template.tvar.movecon is linecontrol)
                                {
                                    linecontrol line = (linecontrol)Template.tvar.movecon;
                                    line.Color = pcol;
                                }
                                if (Template.tvar.movecon is WordArt)
                                {
                                    WordArt lab = (WordArt)Template.tvar.movecon;
                                    if (lab.solidbrush)
                                    {
                                        lab.solidcolor = pcol;
                                    }
                                }
                                if (Template.tvar.movecon is Shape)
                                {
                                    Shape cshape = (Shape)Template.tvar.movecon;
                                    // A shape is switched to a solid fill before the colour is
                                    // set, so the pick shows even if the shape had a gradient or
                                    // style fill.
                                    cshape.solidbrush = true;
                                    cshape.solidcolor = pcol;
                                }
                            }
                        }
                        // Redraws the template's panel so the moved control's new colour appears.
                        Template.tvar.mypanel4.Invalidate();
                    }
                    else if (colorc)
                    {
                        // Colour-form mode writes to the main panel but reads its part flags from
                        // the colour form and paints that form's swatches. Border colour is not
                        // handled in this mode.
                        if (colorf.cvar != null)
                        {
                            // Same solid, gradient, style order as the main-panel case, so only
                            // the panel's active fill mode is changed.
                            if (mainform.staticvar.mainpanel.solidbrush)
                            {
                                if (colorf.cvar.forecl)
                                {
                                    colorf.cvar.textBox6.BackColor = pcol;
                                    mainform.staticvar.mainpanel.solidcolor = pcol;
                                    mainform.staticvar.mainpanel.BackColor = pcol;
                                }
                            }
                            else if (mainform.staticvar.mainpanel.UseGradient)
                            {
                                if (colorf.cvar.center)
                                {
                                    colorf.cvar.textBox1.BackColor = pcol;
                                    mainform.staticvar.mainpanel.CenterColor = pcol;
                                }
                                if (colorf.cvar.surround)
                                {
                                    colorf.cvar.textBox2.BackColor = pcol;
                                    mainform.staticvar.mainpanel.SurroundColor = pcol;
                                }
                            }
                            else if (mainform.staticvar.mainpanel.styleyes)
                            {
                                if (colorf.cvar.styleforecl)
                                {
                                    colorf.cvar.textBox3.BackColor = pcol;
                                    mainform.staticvar.mainpanel.Forecolor = pcol;
                                }
                                if (colorf.cvar.stylebackcl)
                                {
                                    colorf.cvar.textBox4.BackColor = pcol;
                                    mainform.staticvar.mainpanel.Backcolor = pcol;
                                }
                            }
                        }
                    }
                    // Invalidated after every applied colour in every mode, so main panel elements
                    // are redrawn even when the change went to the template.
                    mainform.staticvar.mainpanel.Invalidate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opacity slider handler, hooked up in Load. It clamps Percent into 0.0 to 1.0, so for
        /// example 1.3 becomes 1.0 and -0.2 becomes 0.0. It then repaints the preview.
        /// </summary>
        private void OnOpacityValueChanged(object sender, EventArgs e)
        {
            m_opacity = Math.Max(0.0F, m_opacitySlider.Percent);
            m_opacity = Math.Min(1.0F, m_opacity);

            m_colorSample.Refresh();
        }

        /// <summary>
        /// Draws the preview as two halves: the left half is the selected colour at the current
        /// opacity, and the right half is the same colour fully opaque.
        /// </summary>
        private void m_colorSample_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rcDraw = m_colorSample.ClientRectangle;
            // Insets the area by 4 pixels per side. A 196-by-56 client area becomes x=4, y=4,
            // width 188, height 48.
            rcDraw.Inflate(-4, -4);
            // Halving the width gives 94, so the left half covers x 4 to 97.
            rcDraw.Width /= 2;
            // Alpha is floor(255 × opacity), so opacity 0.5 gives alpha 127 and 1.0 gives 255. The
            // colour's own RGB is kept and its alpha replaced.
            Color col = Color.FromArgb((int)Math.Floor(255 * m_opacity), m_selectedColor);
            SolidBrush br = new SolidBrush(col);
            e.Graphics.FillRectangle(br, rcDraw);
            // Moving right by one half-width (94) puts the second rectangle at x=98, directly
            // beside the first.
            rcDraw.X += rcDraw.Width;
            e.Graphics.FillRectangle(Brushes.White, rcDraw);
            // Alpha 255 shows the colour with no transparency for comparison.
            col = Color.FromArgb(255, m_selectedColor);
            br = new SolidBrush(col);
            e.Graphics.FillRectangle(br, rcDraw);
        }

        /// <summary>
        /// Eyedropper handler. It only forwards the sampled colour to the wheel, whose change
        /// handler then routes it like any other pick.
        /// </summary>
        private void eyedropColorPicker1_SelectedColorChanged(object sender, EventArgs e)
        {
            colorWheelCtrl1.SelectedColor = eyedropColorPicker1.SelectedColor;
        }

        /// <summary>
        /// Cancel handler. It writes defaultclor through the same mode and part-flag routing as the
        /// wheel handler, then closes the form. There is no duplicate check and no try/catch here,
        /// and the wheel and m_selectedColor are left unchanged.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The mode flags are checked in the same order as in the wheel handler, so Cancel
            // restores exactly the property that a pick in that mode would have changed.
            if (mainformc)
            {
                #region control sel
                // The same type order and per-part rules as the wheel handler, so a field added to
                // one routine needs the same change in the other for Cancel to undo it.
                if (mainform.staticvar.selectedcontrol != null)
                {
                    if (mainform.staticvar.selectedcontrol is OrientedTextLabel)
                    {
                        OrientedTextLabel oset = (OrientedTextLabel)mainform.staticvar.selectedcontrol;
                        if (oset.Usetextgrad)
                        {
                            if (mainform.staticvar.center)
                            {
                                mainform.staticvar.textBox28.BackColor = defaultclor;
                                oset.Centercolor1 = defaultclor;
                            }
                            else if (mainform.staticvar.surround)
                            {
                                mainform.staticvar.textBox29.BackColor = defaultclor;
                                oset.Surroundcolor1 = defaultclor;
                            }
                        }
                        else
                        {
                            if (mainform.staticvar.forecl)
                            {
                                oset.ForeColor = defaultclor;
                                mainform.staticvar.textBox15.BackColor = defaultclor;
                            }
                        }
                        if (oset.solidbr)
                        {
                            if (mainform.staticvar.forclbg)
                            {
                                mainform.staticvar.textBox16.BackColor = defaultclor;
                                oset.solidcolor = defaultclor;
                            }
                        }
                        else if (oset.UseGradient)
                        {
                            if (mainform.staticvar.centerbg)
                            {
                                mainform.staticvar.textBox18.BackColor = defaultclor;
                                oset.CenterColor = defaultclor;
                            }
                            else if (mainform.staticvar.surroundbg)
                            {
                                mainform.staticvar.textBox17.BackColor = defaultclor;
                                oset.SurroundColor = defaultclor;
                            }
                        }
                        if (oset.borderneed)
                        {
                            if (mainform.staticvar.borderc)
                            {
                                mainform.staticvar.textBox26.BackColor = defaultclor;
                                oset.BorderColor = defaultclor;
                            }
                        }
                    }
                    else if (mainform.staticvar.selectedcontrol is linecontrol)
                    {
                        linecontrol line = (linecontrol)mainform.staticvar.selectedcontrol;
                        line.Color = defaultclor;
                        mainform.staticvar.textBox9.BackColor = defaultclor;
                    }
                    else if (mainform.staticvar.selectedcontrol is Shape)
                    {
                        Shape cshape = (Shape)mainform.staticvar.selectedcontrol;
                        // As in the wheel routine, the shape's fill mode picks solid, gradient or
                        // style, and both gradient stops can be reset together.
                        if (cshape.solidbrush)
                        {
                            if (mainform.staticvar.forecl)
                            {
                                mainform.staticvar.textBox10.BackColor = defaultclor;
                                cshape.solidcolor = defaultclor;
                            }
                        }
                        else if (cshape.UseGradient)
                        {
                            if (mainform.staticvar.center)
                            {
                                mainform.staticvar.textBox11.BackColor = defaultclor;
                                cshape.CenterColor = defaultclor;
                            }
                            if (mainform.staticvar.surround)
                            {
                                mainform.staticvar.textBox12.BackColor = defaultclor;
                                cshape.SurroundColor = defaultclor;
                            }
                        }
                        else if (cshape.styleyes)
                        {
                            if (mainform.staticvar.styleforecl)
                            {
                                mainform.staticvar.textBox13.BackColor = defaultclor;
                                cshape.Forecolor = defaultclor;
                            }
                            if (mainform.staticvar.stylebackcl)
                            {
                                mainform.staticvar.textBox14.BackColor = defaultclor;
                                cshape.Backcolor = defaultclor;
                            }
                        }
                        if (cshape.borderneed)
                        {
                            if (mainform.staticvar.borderc)
                            {
                                mainform.staticvar.textBox24.BackColor = defaultclor;
                                cshape.BorderColor = defaultclor;
                            }
                        }
                    }
                    else if (mainform.staticvar.selectedcontrol is labeltransparent)
                    {
                        labeltransparent lab = (labeltransparent)mainform.staticvar.selectedcontrol;
                        if (lab.UseGrad)
                        {
                            if (mainform.staticvar.center)
                            {
                                mainform.staticvar.textBox3.BackColor = defaultclor;
                                lab.CenterColor = defaultclor;
                            }
                            else if (mainform.staticvar.surround)
                            {
                                mainform.staticvar.textBox4.BackColor = defaultclor;
                                lab.SurroundColor = defaultclor;
                            }
                        }
                        else
                        {
                            if (mainform.staticvar.forecl)
                            {
                                lab.ForeColor = defaultclor;
                                mainform.staticvar.textBox2.BackColor = defaultclor;
                            }
                        }
                        if (lab.Framing)
                        {
                            if (mainform.staticvar.borderc)
                            {
                                mainform.staticvar.textBox27.BackColor = defaultclor;
                                lab.BorderColor = defaultclor;
                            }
                        }
                        if (lab.drawshadow)
                        {
                            if (mainform.staticvar.shadowc)
                            {
                                mainform.staticvar.textBox33.BackColor = defaultclor;
                                lab.ShadowColor = defaultclor;
                            }
                        }
                        if (lab.glowing)
                        {
                            if (mainform.staticvar.glowc)
                            {
                                mainform.staticvar.textBox34.BackColor = defaultclor;
                                lab.GlowColor = defaultclor;
                            }
                        }
                        if (lab.outlineneeded)
                        {
                            if (mainform.staticvar.outc)
                            {
                                mainform.staticvar.textBox35.BackColor = defaultclor;
                                lab.OutlineColor = defaultclor;
                            }
                        }
                    }
                    else if (mainform.staticvar.selectedcontrol is WordArt)
                    {
                        WordArt lab = (WordArt)mainform.staticvar.selectedcontrol;
                        if (lab.solidbrush)
                        {
                            if (mainform.staticvar.forecl)
                            {
                                mainform.staticvar.textBox39.BackColor = defaultclor;
                                lab.solidcolor = defaultclor;
                            }
                        }
                        if (lab.Usetextgrad)
                        {
                            if (mainform.staticvar.center)
                            {
                                mainform.staticvar.textBox44.BackColor = defaultclor;
                                lab.Centercolor1 = defaultclor;
                            }
                            if (mainform.staticvar.surround)
                            {
                                mainform.staticvar.textBox43.BackColor = defaultclor;
                                lab.Surroundcolor1 = defaultclor;
                            }
                        }
                        else if (lab.styleyes)
                        {
                            if (mainform.staticvar.styleforecl)
                            {
                                mainform.staticvar.textBox41.BackColor = defaultclor;
                                lab.Forecolor = defaultclor;
                            }
                            if (mainform.staticvar.stylebackcl)
                            {
                                mainform.staticvar.textBox40.BackColor = defaultclor;
                                lab.Backcolor = defaultclor;
                            }
                        }
                    }
                    else if (mainform.staticvar.selectedcontrol is picturebox1)
                    {
                        picturebox1 picbx = (picturebox1)mainform.staticvar.selectedcontrol;
                        mainform.staticvar.textBox25.BackColor = defaultclor;
                        picbx.BorderColor = defaultclor;
                    }
                }
            #endregion
            #region mainpanel
                else
                {
                    // No control selected, so the main panel's active fill and its border go back
                    // to defaultclor. BackColor is reset alongside solidcolor.
                    if (mainform.staticvar.mainpanel.solidbrush)
                    {
                        if (mainform.staticvar.forecl)
                        {
                            mainform.staticvar.textBox19.BackColor = defaultclor;
                            mainform.staticvar.mainpanel.solidcolor = defaultclor;
                            mainform.staticvar.mainpanel.BackColor = defaultclor;
                        }
                    }
                    else if (mainform.staticvar.mainpanel.UseGradient)
                    {
                        if (mainform.staticvar.center)
                        {
                            mainform.staticvar.textBox20.BackColor = defaultclor;
                            mainform.staticvar.mainpanel.CenterColor = defaultclor;
                        }
                        if (mainform.staticvar.surround)
                        {
                            mainform.staticvar.textBox21.BackColor = defaultclor;
                            mainform.staticvar.mainpanel.SurroundColor = defaultclor;
                        }
                    }
                    else if (mainform.staticvar.mainpanel.styleyes)
                    {
                        if (mainform.staticvar.styleforecl)
                        {
                            mainform.staticvar.textBox22.BackColor = defaultclor;
                            mainform.staticvar.mainpanel.Forecolor = defaultclor;
                        }
                        if (mainform.staticvar.stylebackcl)
                        {
                            mainform.staticvar.textBox23.BackColor = defaultclor;
                            mainform.staticvar.mainpanel.Backcolor = defaultclor;
                        }
                    }
                    if (mainform.staticvar.borderc)
                    {
                        mainform.staticvar.textBox31.BackColor = defaultclor;
                        mainform.staticvar.mainpanel.BorderColor = defaultclor;
                    }
                }
                // Redraws the panel so the restored colours appear before the dialog closes.
                mainform.staticvar.mainpanel.Invalidate();
#endregion
            }
            else if (templatec)
            {
                // Template restore. The type tests and gates mirror the wheel routine, except for
                // the shape case below.
                if (Template.tvar != null)
                {
                    if (Template.tvar.movecon != null)
                    {
                        if (Template.tvar.movecon is labeltransparent)
                        {
                            labeltransparent lab = (labeltransparent)Template.tvar.movecon;
                            if (!lab.UseGrad)
                            {
                                lab.ForeColor = defaultclor;
                            }
                        }
                        if (Template.tvar.movecon is OrientedTextLabel)
                        {
                            OrientedTextLabel oset = (OrientedTextLabel)Template.tvar.movecon;
                            if (!oset.UseGradient)
                            {
                                oset.ForeColor = defaultclor;
                            }
                        }
                        if (Template.tvar.movecon is linecontrol)
                        {
                            linecontrol line = (linecontrol)Template.tvar.movecon;
                            line.Color = defaultclor;
                        }
                        if (Template.tvar.movecon is WordArt)
                        {
                            WordArt lab = (WordArt)Template.tvar.movecon;
                            if (lab.solidbrush)
                            {
                                lab.solidcolor = defaultclor;
                            }
                        }
                        if (Template.tvar.movecon is Shape)
                        {
                            Shape cshape = (Shape)Template.tvar.movecon;
                            // Only solidcolor is written here, and solidbrush stays at whatever
                            // value it has.
                            cshape.solidcolor = defaultclor;
                        }
                    }
                }
                Template.tvar.mypanel4.Invalidate();
            }
            else if (colorc)
            {
                // Colour-form restore. Flags come from the colour form, and writes go to the main
                // panel and that form's swatches.
                if (colorf.cvar != null)
                {
                    if (mainform.staticvar.mainpanel.solidbrush)
                    {
                        if (colorf.cvar.forecl)
                        {
                            colorf.cvar.textBox6.BackColor = defaultclor;
                            mainform.staticvar.mainpanel.solidcolor = defaultclor;
                            mainform.staticvar.mainpanel.BackColor = defaultclor;
                        }
                    }
                    else if (mainform.staticvar.mainpanel.UseGradient)
                    {
                        if (colorf.cvar.center)
                        {
                            colorf.cvar.textBox1.BackColor = defaultclor;
                            mainform.staticvar.mainpanel.CenterColor = defaultclor;
                        }
                        if (colorf.cvar.surround)
                        {
                            colorf.cvar.textBox2.BackColor = defaultclor;
                            mainform.staticvar.mainpanel.SurroundColor = defaultclor;
                        }
                    }
                    else if (mainform.staticvar.mainpanel.styleyes)
                    {
                        if (colorf.cvar.styleforecl)
                        {
                            colorf.cvar.textBox3.BackColor = defaultclor;
                            mainform.staticvar.mainpanel.Forecolor = defaultclor;
                        }
                        if (colorf.cvar.stylebackcl)
                        {
                            colorf.cvar.textBox4.BackColor = defaultclor;
                            mainform.staticvar.mainpanel.Backcolor = defaultclor;
                        }
                    }
                }
            }
            // Closes in every mode, including when no mode flag is set and nothing was restored.
            Close();
        }

        private void m_opacitySlider_Click(object sender, EventArgs e)
        {

        }

        private void m_colorSample_Click(object sender, EventArgs e)
        {

        }

        private void colorWheelCtrl1_Load(object sender, EventArgs e)
        {

        }

    }
}
