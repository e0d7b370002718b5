using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// Property panel handlers of the shape (tabControl8), the image (tabControl9), the line
    /// (tabControl2) and the canvas (tabControl4), plus the background effect helpers. Each
    /// handler writes its control back to the selected object or to mainpanel, the inverse of
    /// what Show_RHS_Properties and show_panel_properties load.
    /// </summary>
    public partial class mainform
    {
        /// <summary>
        /// The items of the border and line style combo boxes in list order.
        /// </summary>
        private static readonly DashStyle[] PropsDashItems = { DashStyle.Dash, DashStyle.DashDot, DashStyle.DashDotDot, DashStyle.Solid };

        /// <summary>
        /// The items of comboBox9 and comboBox10 in list order (the item texts carry tabs, so the
        /// index is mapped, as Show_RHS_Properties does).
        /// </summary>
        private static readonly LineCap[] ShapePropsCapItems = { LineCap.Square, LineCap.Round, LineCap.Triangle, LineCap.NoAnchor, LineCap.SquareAnchor, LineCap.RoundAnchor, LineCap.DiamondAnchor, LineCap.ArrowAnchor, LineCap.Custom, LineCap.AnchorMask, LineCap.Flat };

        /// <summary>
        /// The 43 names that the stylepanel switch of Shape, WordArt and mypanel understands, in
        /// its order ("cross" is lower case there).
        /// </summary>
        private static readonly string[] ShapePropsHatchNames = { "BackwardDiagonal", "cross", "DashedVertical", "DarkDownwardDiagonal", "DarkHorizontal", "LightDownwardDiagonal", "DarkUpwardDiagonal", "DarkVertical", "DashedDownwardDiagonal", "DashedHorizontal", "DashedUpwardDiagonal", "DiagonalBrick", "DiagonalCross", "Divot", "DottedDiamond", "DottedGrid", "ForwardDiagonal", "Horizontal", "HorizontalBrick", "LargeCheckerBoard", "LargeConfetti", "LargeGrid", "LightHorizontal", "LightUpwardDiagonal", "LightVertical", "Max", "Min", "NarrowHorizontal", "NarrowVertical", "OutlinedDiamond", "Percent05", "Percent10", "Percent20", "Percent25", "Percent50", "Plaid", "Shingle", "SmallCheckerBoard", "SmallConfetti", "Trellis", "Vertical", "Wave", "ZigZag" };

        /// <summary>
        /// The mainpanel.image1 for which the Background Effects page was last filled; null makes
        /// tabPage35_MouseEnter fill it again.
        /// </summary>
        private Image bgeffectsource;

        #region helpers

        /// <summary>
        /// Opens Color_Picker with target the only colour flag set, as button48_Click does, then
        /// takes a snapshot and repaints.
        /// </summary>
        private void PropsPickColor(ref bool target, Color current)
        {
            Color_Picker pic = new Color_Picker();
            pic.mainformc = true;
            pic.templatec = false;
            pic.colorc = false;
            forecl = false;
            center = false;
            surround = false;
            borderc = false;
            shadowc = false;
            glowc = false;
            outc = false;
            styleforecl = false;
            stylebackcl = false;
            forclbg = false;
            centerbg = false;
            surroundbg = false;
            target = true;
            pic.defaultclor = current;
            pic.ShowDialog();
            undo();
            mainpanel.Invalidate();
        }

        /// <summary>
        /// Colour picker for the canvas page. Color_Picker writes to mainpanel only while nothing
        /// is selected; the page is also shown for a locked selection, so the selection is dropped.
        /// </summary>
        private void ShapePropsPickCanvasColor(ref bool target, Color current)
        {
            pb.Remove();
            selectedcontrol = null;
            PropsPickColor(ref target, current);
        }

        /// <summary>
        /// Shows a colour in a swatch text box. A colour with alpha leaves the swatch as it is; a
        /// TextBox cannot show it.
        /// </summary>
        private static void PropsSwatch(TextBox box, Color c)
        {
            if (c.A == 255)
            {
                box.BackColor = c;
            }
        }

        /// <summary>
        /// Puts the handles back around c after its size changed, as button_img_reset_Click does.
        /// </summary>
        private void ShapePropsRewire(Control c)
        {
            pb.Remove();
            pb.WireControl(c);
            pb.ShowHandles();
            mainpanel.Invalidate();
        }

        /// <summary>
        /// The selected image, by the exact type test of button_img_reset_Click, or null.
        /// </summary>
        private picturebox1 ShapePropsImage()
        {
            if (selectedcontrol != null && selectedcontrol.GetType() == typeof(picturebox1))
            {
                return (picturebox1)selectedcontrol;
            }
            return null;
        }

        /// <summary>
        /// Returns a new 32 bpp copy of src with the colour matrix applied to each pixel, each
        /// channel clamped to 0..255 as GDI+ does on Windows (libgdiplus's SetColorMatrix wraps a
        /// channel that leaves that range round instead).
        /// </summary>
        private static Bitmap ShapePropsApplyMatrix(Bitmap src, float[][] matrix)
        {
            Bitmap result = new Bitmap(src.Width, src.Height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(src, new Rectangle(0, 0, src.Width, src.Height), 0, 0, src.Width, src.Height, GraphicsUnit.Pixel);
            }
            BitmapData data = result.LockBits(new Rectangle(0, 0, result.Width, result.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte[] px = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, px, 0, px.Length);
            // The bytes of a pixel are blue, green, red, alpha; the matrix rows are red, green,
            // blue, alpha and the constant 1.
            int[] at = { 2, 1, 0, 3 };
            float[] v = new float[5];
            for (int y = 0; y < data.Height; y++)
            {
                for (int p = y * data.Stride; p < y * data.Stride + data.Width * 4; p += 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        v[i] = px[p + at[i]] / 255f;
                    }
                    v[4] = 1;
                    for (int j = 0; j < 4; j++)
                    {
                        float s = 0;
                        for (int i = 0; i < 5; i++)
                        {
                            s += v[i] * matrix[i][j];
                        }
                        px[p + at[j]] = (byte)Math.Max(0, Math.Min(255, Math.Round(s * 255)));
                    }
                }
            }
            Marshal.Copy(px, 0, data.Scan0, px.Length);
            result.UnlockBits(data);
            return result;
        }

        /// <summary>
        /// The 5 x 5 identity colour matrix.
        /// </summary>
        private static float[][] ShapePropsIdentity()
        {
            float[][] m = new float[5][];
            for (int i = 0; i < 5; i++)
            {
                m[i] = new float[5];
                m[i][i] = 1;
            }
            return m;
        }

        /// <summary>
        /// a then b, for GDI+ row-vector colour matrices.
        /// </summary>
        private static float[][] ShapePropsMultiply(float[][] a, float[][] b)
        {
            float[][] m = new float[5][];
            for (int i = 0; i < 5; i++)
            {
                m[i] = new float[5];
                for (int j = 0; j < 5; j++)
                {
                    float s = 0;
                    for (int k = 0; k < 5; k++)
                    {
                        s += a[i][k] * b[k][j];
                    }
                    m[i][j] = s;
                }
            }
            return m;
        }

        private static void ShapePropsDispose(ref Bitmap b)
        {
            if (b != null)
            {
                b.Dispose();
                b = null;
            }
        }

        /// <summary>
        /// Rebuilds the image as shown from its source img with every setting of the Image page:
        /// hue, saturation, brightness and contrast, then the grayscale, sepia and invert filters,
        /// then opacity and rotation. The intermediate bitmaps are kept only until the next rebuild.
        /// </summary>
        private void ShapePropsRebuildImage(picturebox1 pbox)
        {
            // img is the source copied by Show_RHS_Properties; it is only that of pbox when pbox
            // has an Image of its own.
            if (img == null || pbox.Image == null)
            {
                return;
            }
            try
            {
                ShapePropsDispose(ref brightimage);
                ShapePropsDispose(ref grayimage);
                ShapePropsDispose(ref sephiaimage);
                ShapePropsDispose(ref invertimage);
                ShapePropsDispose(ref transparentimage);
                brightimage = (Bitmap)UpdateImagebg(img, pbox.hue, pbox.saturation, pbox.brightness, pbox.contrast);
                Bitmap current = brightimage;
                if (pbox.grayscale)
                {
                    float[][] gray = {
                        new float[] { 0.299f, 0.299f, 0.299f, 0, 0 },
                        new float[] { 0.587f, 0.587f, 0.587f, 0, 0 },
                        new float[] { 0.114f, 0.114f, 0.114f, 0, 0 },
                        new float[] { 0, 0, 0, 1, 0 },
                        new float[] { 0, 0, 0, 0, 1 } };
                    grayimage = ShapePropsApplyMatrix(current, gray);
                    current = grayimage;
                }
                if (pbox.sephia)
                {
                    float[][] sepia = {
                        new float[] { 0.393f, 0.349f, 0.272f, 0, 0 },
                        new float[] { 0.769f, 0.686f, 0.534f, 0, 0 },
                        new float[] { 0.189f, 0.168f, 0.131f, 0, 0 },
                        new float[] { 0, 0, 0, 1, 0 },
                        new float[] { 0, 0, 0, 0, 1 } };
                    sephiaimage = ShapePropsApplyMatrix(current, sepia);
                    current = sephiaimage;
                }
                if (pbox.invert)
                {
                    float[][] invert = {
                        new float[] { -1, 0, 0, 0, 0 },
                        new float[] { 0, -1, 0, 0, 0 },
                        new float[] { 0, 0, -1, 0, 0 },
                        new float[] { 0, 0, 0, 1, 0 },
                        new float[] { 1, 1, 1, 0, 1 } };
                    invertimage = ShapePropsApplyMatrix(current, invert);
                    current = invertimage;
                }
                transparentimage = SetImageOpacity(current, pbox.Opacity);
                if (transparentimage != null)
                {
                    current = transparentimage;
                }
                // RotateImage copies the resolution, which a new bitmap lacks under Mono (0 dpi,
                // refused by SetResolution).
                if (current.HorizontalResolution <= 0 || current.VerticalResolution <= 0)
                {
                    current.SetResolution(96, 96);
                }
                pbox.backgroundImage = RotateImage(current, (float)pbox.RotationAngle);
                mainpanel.Invalidate();
            }
            catch (OutOfMemoryException)
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Fills the Background Effects page for the canvas image: the four effect bars and the
        /// Apply/Reset buttons are usable only in image fill with a source image. The preview and
        /// the four preset thumbnails are rebuilt only when the source image changed, so a preview
        /// that is not yet applied survives.
        /// </summary>
        private void ShapePropsLoadBgEffects()
        {
            bool on = mainpanel.bcimage && mainpanel.image1 != null;
            trackBar8.Enabled = on;
            trackBar17.Enabled = on;
            trackBar18.Enabled = on;
            trackBar19.Enabled = on;
            button14.Enabled = on;
            button34.Enabled = on;
            if (!on || bgeffectsource == mainpanel.image1)
            {
                return;
            }
            bgeffectsource = mainpanel.image1;
            bgimagedisp5.BackgroundImage = mainpanel.BackgroundImage;
            bgimagedisp1.BackgroundImage = UpdateImagebg((Bitmap)mainpanel.image1, bgimagedisp1.hue, bgimagedisp1.saturation, bgimagedisp1.brightness, bgimagedisp1.contrast);
            bgimagedisp2.BackgroundImage = UpdateImagebg((Bitmap)mainpanel.image1, bgimagedisp2.hue, bgimagedisp2.saturation, bgimagedisp2.brightness, bgimagedisp2.contrast);
            bgimagedisp3.BackgroundImage = UpdateImagebg((Bitmap)mainpanel.image1, bgimagedisp3.hue, bgimagedisp3.saturation, bgimagedisp3.brightness, bgimagedisp3.contrast);
            bgimagedisp4.BackgroundImage = UpdateImagebg((Bitmap)mainpanel.image1, bgimagedisp4.hue, bgimagedisp4.saturation, bgimagedisp4.brightness, bgimagedisp4.contrast);
            bgimagedisp1.BackgroundImageLayout = ImageLayout.Zoom;
            bgimagedisp2.BackgroundImageLayout = ImageLayout.Zoom;
            bgimagedisp3.BackgroundImageLayout = ImageLayout.Zoom;
            bgimagedisp4.BackgroundImageLayout = ImageLayout.Zoom;
            bgimagedisp5.BackgroundImageLayout = ImageLayout.Zoom;
            trackBar8.Value = mainpanel.brightness;
            trackBar17.Value = mainpanel.contrast;
            trackBar18.Value = mainpanel.hue;
            trackBar19.Value = mainpanel.saturation;
        }

        /// <summary>
        /// Puts the canvas into one fill mode (0 solid, 1 gradient, 2 style, 3 image): sets its
        /// flag, clears the others, enables that mode's buttons only and shows its swatches, the
        /// others white, as radioButton38_CheckedChanged does for WordArt.
        /// </summary>
        private void ShapePropsCanvasFill(int mode)
        {
            mainpanel.solidbrush = mode == 0;
            mainpanel.UseGradient = mode == 1;
            mainpanel.styleyes = mode == 2;
            mainpanel.bcimage = mode == 3;
            button2.Enabled = mode == 0;
            button29.Enabled = mode == 1;
            button32.Enabled = mode == 1;
            comboBox6.Enabled = mode == 2;
            button31.Enabled = mode == 2;
            button30.Enabled = mode == 2;
            button4.Enabled = mode == 3;
            textBox19.BackColor = Color.White;
            textBox20.BackColor = Color.White;
            textBox21.BackColor = Color.White;
            textBox22.BackColor = Color.White;
            textBox23.BackColor = Color.White;
            if (mode != 3)
            {
                // The canvas shows its BackgroundImage only in image fill; radioButton28 builds it
                // again from image1.
                mainpanel.BackgroundImage = null;
                textBox8.Text = "";
            }
        }

        /// <summary>
        /// Puts the selected shape into one fill mode (0 none, 1 solid, 2 gradient, 3 style), as
        /// the canvas does.
        /// </summary>
        private void ShapePropsShapeFill(Shape sh, int mode)
        {
            sh.transparent = mode == 0;
            sh.solidbrush = mode == 1;
            sh.UseGradient = mode == 2;
            sh.styleyes = mode == 3;
            sh.bcimage = false;
            button26.Enabled = mode == 1;
            button27.Enabled = mode == 2;
            button25.Enabled = mode == 2;
            comboBox4.Enabled = mode == 3;
            button15.Enabled = mode == 3;
            button16.Enabled = mode == 3;
            textBox10.BackColor = Color.White;
            textBox11.BackColor = Color.White;
            textBox12.BackColor = Color.White;
            textBox13.BackColor = Color.White;
            textBox14.BackColor = Color.White;
        }

        #endregion

        #region Shape (tabControl8)

        private void trackBar21_Scroll(object sender, EventArgs e)
        {
            if (selectedcontrol is Shape sh)
            {
                sh.Width = trackBar21.Value;
                ShapePropsRewire(sh);
            }
        }

        private void trackBar22_Scroll(object sender, EventArgs e)
        {
            if (selectedcontrol is Shape sh)
            {
                sh.Height = trackBar22.Value;
                ShapePropsRewire(sh);
            }
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (selectedcontrol is Shape sh && comboBox5.SelectedIndex != -1)
            {
                sh.BorderStyle1 = PropsDashItems[comboBox5.SelectedIndex];
                mainpanel.Invalidate();
            }
        }

        private void button28_Click(object sender, EventArgs e)
        {
            if (selectedcontrol is Shape sh)
            {
                PropsPickColor(ref borderc, sh.BorderColor);
            }
        }

        private void numericUpDown16_ValueChanged(object sender, EventArgs e)
        {
            if (selectedcontrol is Shape sh)
            {
                sh.BorderWidth = (int)numericUpDown16.Value;
                mainpanel.Invalidate();
            }
        }

        private void trackBar2_Scroll_1(object sender, EventArgs e)
        {
            if (selectedcontrol is Shape sh)
            {
                sh.Opacity = trackBar2.Value;
                mainpanel.Invalidate();
            }
        }

        private void trackBar20_Scroll(object sender, EventArgs e)
        {
            if (selectedcontrol is Shape sh)
            {
                pb.Remove();
                sh.RotationAngle = trackBar20.Value;
                mainpanel.Invalidate();
            }
        }

        private void radioButton24_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton24.Checked && selectedcontrol is Shape sh)
            {
                ShapePropsShapeFill(sh, 0);
                sh.Invalidate();
                mainpanel.Invalidate();
            }
        }

        private void radioButton23_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton23.Checked && selectedcontrol is Shape sh)
            {
                ShapePropsShapeFill(sh, 1);
                PropsSwatch(textBox10, sh.solidcolor);
                mainpanel.Invalidate();
            }
        }

        private void radioButton22_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton22.Checked && selectedcontrol is Shape sh)
            {
                ShapePropsShapeFill(sh, 2);
                PropsSwatch(textBox11, sh.CenterColor);
                PropsSwatch(textBox12, sh.SurroundColor);
                mainpanel.Invalidate();
            }
        }

        private void radioButton17_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton17.Checked && selectedcontrol is Shape sh)
            {
                ShapePropsShapeFill(sh, 3);
                // The combo and the shape show the same hatch: a shape without one takes the
                // combo's.
                if (sh.string1 == null && comboBox4.SelectedIndex != -1)
                {
                    sh.string1 = comboBox4.Text;
                }
                PropsSwatch(textBox13, sh.Forecolor);
                PropsSwatch(textBox14, sh.Backcolor);
                mainpanel.Invalidate();
            }
        }

        private void button26_Click(object sender, EventArgs e)
        {
            if (selectedcontrol is Shape sh)
            {
                PropsPickColor(ref forecl, sh.solidcolor);
            }
        }

        private void button27_Click(object sender, EventArgs e)
        {
            if (selectedcontrol is Shape sh)
            {
                PropsPickColor(ref center, sh.CenterColor);
            }
        }

        private void button25_Click(object sender, EventArgs e)
        {
            if (selectedcontrol is Shape sh)
            {
                PropsPickColor(ref surround, sh.SurroundColor);
            }
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (selectedcontrol is Shape sh && comboBox4.SelectedIndex != -1)
            {
                sh.string1 = comboBox4.Text;
                mainpanel.Invalidate();
            }
        }

        private void button15_Click(object sender, EventArgs e)
        {
            if (selectedcontrol is Shape sh)
            {
                if (comboBox4.SelectedIndex == -1)
                {
                    MessageBox.Show("Please Select Style", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    PropsPickColor(ref styleforecl, sh.Forecolor);
                }
            }
        }

        private void button16_Click(object sender, EventArgs e)
        {
            if (selectedcontrol is Shape sh)
            {
                if (comboBox4.SelectedIndex == -1)
                {
                    MessageBox.Show("Please Select Style", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    PropsPickColor(ref stylebackcl, sh.Backcolor);
                }
            }
        }

        #endregion

        #region Image (tabControl9)

        private void trackBar9_Scroll(object sender, EventArgs e)
        {
            picturebox1 pbox = ShapePropsImage();
            if (pbox != null)
            {
                pbox.Width = trackBar_img_width.Value;
                ShapePropsRewire(pbox);
            }
        }

        private void trackBar10_Scroll(object sender, EventArgs e)
        {
            picturebox1 pbox = ShapePropsImage();
            if (pbox != null)
            {
                pbox.Height = trackBar_img_Height.Value;
                ShapePropsRewire(pbox);
            }
        }

        private void trackBar11_Scroll(object sender, EventArgs e)
        {
            picturebox1 pbox = ShapePropsImage();
            if (pbox != null)
            {
                pbox.RotationAngle = trackBar_img_rot.Value;
                ShapePropsRebuildImage(pbox);
            }
        }

        private void trackBar12_ValueChanged(object sender, EventArgs e)
        {
            picturebox1 pbox = ShapePropsImage();
            if (allowimage && pbox != null)
            {
                pbox.Opacity = trackBar_img_alpha.Value / 100f;
                ShapePropsRebuildImage(pbox);
            }
        }

        private void trackBar13_ValueChanged(object sender, EventArgs e)
        {
            picturebox1 pbox = ShapePropsImage();
            if (allowimage && pbox != null)
            {
                pbox.hue = trackBar_img_Hue.Value;
                ShapePropsRebuildImage(pbox);
            }
        }

        private void trackBar13_Scroll(object sender, EventArgs e)
        {
            // trackBar13_ValueChanged does the work.
        }

        private void trackBar14_ValueChanged(object sender, EventArgs e)
        {
            picturebox1 pbox = ShapePropsImage();
            if (allowimage && pbox != null)
            {
                pbox.contrast = trackBar_Img_Cont.Value;
                ShapePropsRebuildImage(pbox);
            }
        }

        private void trackBar14_Scroll(object sender, EventArgs e)
        {
            // trackBar14_ValueChanged does the work.
        }

        private void trackBar15_ValueChanged(object sender, EventArgs e)
        {
            picturebox1 pbox = ShapePropsImage();
            if (allowimage && pbox != null)
            {
                pbox.brightness = trackBar_Img_Brt.Value;
                ShapePropsRebuildImage(pbox);
            }
        }

        private void trackBar16_ValueChanged(object sender, EventArgs e)
        {
            picturebox1 pbox = ShapePropsImage();
            if (allowimage && pbox != null)
            {
                pbox.saturation = trackBar_img_sat.Value;
                ShapePropsRebuildImage(pbox);
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            picturebox1 pbox = ShapePropsImage();
            if (allowimage && pbox != null)
            {
                pbox.grayscale = checkBox_Img_Gray.Checked;
                ShapePropsRebuildImage(pbox);
            }
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            picturebox1 pbox = ShapePropsImage();
            if (allowimage && pbox != null)
            {
                pbox.sephia = checkBox_Img_Sepia.Checked;
                ShapePropsRebuildImage(pbox);
            }
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            picturebox1 pbox = ShapePropsImage();
            if (allowimage && pbox != null)
            {
                pbox.invert = checkBox_Img_Invert_Clr.Checked;
                ShapePropsRebuildImage(pbox);
            }
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            // The border controls follow the box also while Show_RHS_Properties loads it.
            comboBox3.Enabled = checkBox_Img_Border.Checked;
            numericUpDown10.Enabled = checkBox_Img_Border.Checked;
            button7.Enabled = checkBox_Img_Border.Checked;
            picturebox1 pbox = ShapePropsImage();
            if (allowimage && pbox != null)
            {
                pbox.Framing = checkBox_Img_Border.Checked;
                if (pbox.Framing)
                {
                    PropsSwatch(textBox25, pbox.BorderColor);
                }
                mainpanel.Invalidate();
            }
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            picturebox1 pbox = ShapePropsImage();
            if (allowimage && pbox != null && comboBox3.SelectedIndex != -1)
            {
                pbox.BorderStyle1 = PropsDashItems[comboBox3.SelectedIndex];
                mainpanel.Invalidate();
            }
        }

        private void numericUpDown10_ValueChanged(object sender, EventArgs e)
        {
            picturebox1 pbox = ShapePropsImage();
            if (allowimage && pbox != null)
            {
                pbox.BorderWidth = (int)numericUpDown10.Value;
                mainpanel.Invalidate();
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            picturebox1 pbox = ShapePropsImage();
            if (pbox != null)
            {
                PropsPickColor(ref borderc, pbox.BorderColor);
            }
        }

        #endregion

        #region Line (tabControl2)

        private void button33_Click(object sender, EventArgs e)
        {
            if (selectedcontrol is linecontrol lc)
            {
                PropsPickColor(ref forecl, lc.Color);
            }
        }

        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            if (selectedcontrol is linecontrol lc)
            {
                lc.linewidth = (int)numericUpDown2.Value;
                mainpanel.Invalidate();
            }
        }

        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (selectedcontrol is linecontrol lc && comboBox8.SelectedIndex != -1)
            {
                lc.BorderStyle1 = PropsDashItems[comboBox8.SelectedIndex];
                mainpanel.Invalidate();
            }
        }

        private void radioButton31_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton31.Checked && selectedcontrol is linecontrol lc)
            {
                lc.type1 = linetype.horrizontal;
                mainpanel.Invalidate();
            }
        }

        private void radioButton32_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton32.Checked && selectedcontrol is linecontrol lc)
            {
                lc.type1 = linetype.vertical;
                mainpanel.Invalidate();
            }
        }

        private void radioButton33_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton33.Checked && selectedcontrol is linecontrol lc)
            {
                lc.type1 = linetype.diagonalup;
                mainpanel.Invalidate();
            }
        }

        private void radioButton34_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton34.Checked && selectedcontrol is linecontrol lc)
            {
                lc.type1 = linetype.diagonaldown;
                mainpanel.Invalidate();
            }
        }

        private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (selectedcontrol is linecontrol lc && comboBox9.SelectedIndex != -1)
            {
                // The cap setters do not repaint.
                lc.startcap = ShapePropsCapItems[comboBox9.SelectedIndex];
                lc.Invalidate();
                mainpanel.Invalidate();
            }
        }

        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (selectedcontrol is linecontrol lc && comboBox10.SelectedIndex != -1)
            {
                lc.endcap = ShapePropsCapItems[comboBox10.SelectedIndex];
                lc.Invalidate();
                mainpanel.Invalidate();
            }
        }

        private void trackBar5_Scroll(object sender, EventArgs e)
        {
            if (selectedcontrol is linecontrol lc)
            {
                lc.Opacity = trackBar5.Value;
                mainpanel.Invalidate();
            }
        }

        #endregion

        #region Canvas (tabControl4)

        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            mainpanel.Documentname = textBox6.Text;
        }

        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            // The label height is committed by Apply (button35_Click_2).
        }

        private void numericUpDown3_Leave(object sender, EventArgs e)
        {
            // Reading Value commits typed text, clamped to 30..450 mm.
            numericUpDown3.Value = numericUpDown3.Value;
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            // The label width is committed by Apply (button35_Click_2).
        }

        private void numericUpDown4_Leave(object sender, EventArgs e)
        {
            numericUpDown4.Value = numericUpDown4.Value;
        }

        /// <summary>
        /// Applies the label size in millimetres: it becomes the page and print size, and the
        /// canvas is resized to it at 96 pixels per inch times the current zoom, then centred.
        /// </summary>
        private void button35_Click_2(object sender, EventArgs e)
        {
            if (!mainpanel.Visible)
            {
                return;
            }
            pb.Remove();
            mainpanel.Originalheight = (int)numericUpDown3.Value;
            mainpanel.Originalwidth = (int)numericUpDown4.Value;
            printheight = (double)numericUpDown3.Value;
            printwidth = (double)numericUpDown4.Value;
            double f = ZoomFactor();
            mainpanel.Size = new Size(Convert.ToInt32(printwidth * 96 / 25.4 * f), Convert.ToInt32(printheight * 96 / 25.4 * f));
            // Factor 1 changes no size; it centres the canvas in panel7 and moves the rulers.
            bringnewsize1(mainpanel, 1);
            panelw = mainpanel.Width;
            panelh = mainpanel.Height;
            mainpanel.Invalidate();
            saved = false;
            undo();
        }

        private void radioButton25_CheckedChanged_1(object sender, EventArgs e)
        {
            if (radioButton25.Checked && mainpanel.Type != ShapeType1.Rectangle)
            {
                mainpanel.Type = ShapeType1.Rectangle;
                mainpanel.Invalidate();
                undo();
            }
        }

        private void radioButton26_CheckedChanged_1(object sender, EventArgs e)
        {
            if (radioButton26.Checked && mainpanel.Type != ShapeType1.Ellipse)
            {
                mainpanel.Type = ShapeType1.Ellipse;
                mainpanel.Invalidate();
                undo();
            }
        }

        private void radioButton35_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton35.Checked && mainpanel.Type != ShapeType1.RoundedRectangle)
            {
                mainpanel.Type = ShapeType1.RoundedRectangle;
                mainpanel.Invalidate();
                undo();
            }
        }

        private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox14.SelectedIndex != -1)
            {
                mainpanel.BorderStyle1 = PropsDashItems[comboBox14.SelectedIndex];
                mainpanel.Invalidate();
            }
        }

        private void button38_Click(object sender, EventArgs e)
        {
            ShapePropsPickCanvasColor(ref borderc, mainpanel.BorderColor);
        }

        private void numericUpDown9_ValueChanged_1(object sender, EventArgs e)
        {
            mainpanel.BorderWidth = (int)numericUpDown9.Value;
            mainpanel.Invalidate();
        }

        private void radioButton27_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton27.Checked)
            {
                ShapePropsCanvasFill(0);
                mainpanel.BackColor = mainpanel.solidcolor;
                PropsSwatch(textBox19, mainpanel.solidcolor);
                mainpanel.Invalidate();
            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            ShapePropsPickCanvasColor(ref forecl, mainpanel.solidcolor);
        }

        private void radioButton29_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton29.Checked)
            {
                ShapePropsCanvasFill(1);
                PropsSwatch(textBox20, mainpanel.CenterColor);
                PropsSwatch(textBox21, mainpanel.SurroundColor);
                mainpanel.Invalidate();
            }
        }

        private void button29_Click(object sender, EventArgs e)
        {
            ShapePropsPickCanvasColor(ref center, mainpanel.CenterColor);
        }

        private void button32_Click(object sender, EventArgs e)
        {
            ShapePropsPickCanvasColor(ref surround, mainpanel.SurroundColor);
        }

        private void radioButton30_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton30.Checked)
            {
                ShapePropsCanvasFill(2);
                // The combo and the canvas show the same hatch: a canvas without one takes the
                // combo's.
                if (mainpanel.string1 == null && comboBox6.SelectedIndex != -1)
                {
                    mainpanel.string1 = comboBox6.Text;
                }
                PropsSwatch(textBox22, mainpanel.Forecolor);
                PropsSwatch(textBox23, mainpanel.Backcolor);
                mainpanel.Invalidate();
            }
        }

        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // newlabel clears the combo with SelectedIndex = -1; that leaves the canvas as it is.
            if (comboBox6.SelectedIndex != -1)
            {
                mainpanel.string1 = comboBox6.Text;
                mainpanel.Invalidate();
            }
        }

        private void button31_Click(object sender, EventArgs e)
        {
            if (comboBox6.SelectedIndex == -1)
            {
                MessageBox.Show("Please Select Style", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ShapePropsPickCanvasColor(ref styleforecl, mainpanel.Forecolor);
            }
        }

        private void button30_Click(object sender, EventArgs e)
        {
            if (comboBox6.SelectedIndex == -1)
            {
                MessageBox.Show("Please Select Style", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ShapePropsPickCanvasColor(ref stylebackcl, mainpanel.Backcolor);
            }
        }

        private void radioButton28_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton28.Checked)
            {
                ShapePropsCanvasFill(3);
                // Back from another fill mode: the shown image is built again from its source
                // with the stored adjustments.
                if (mainpanel.BackgroundImage == null && mainpanel.image1 != null)
                {
                    mainpanel.BackgroundImage = UpdateImagebg((Bitmap)mainpanel.image1, mainpanel.hue, mainpanel.saturation, mainpanel.brightness, mainpanel.contrast);
                }
                textBox8.Text = mainpanel.imagepath;
                if (mainpanel.imagepath == null)
                {
                    textBox8.Text = "Default";
                }
                mainpanel.Invalidate();
            }
        }

        /// <summary>
        /// Loads a canvas background image of at most 6 MB from a file, as button49_Click does
        /// for WordArt, with neutral adjustments and the layout chosen in comboBox15.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog file1 = new OpenFileDialog();
                file1.Filter = "All Supported Formats (*jpeg;*jpg;*png;*gif;*bmp;*tiff;*tif)|*.jpeg;*.jpg;*.png;*.gif;*.bmp;*.tiff;*.tif|JPEG Files (*.jpeg;*.jpg)|*.jpeg;*.jpg|PNG Files (*.png)|*.png|GIF Files (*.gif)|*.gif|Bitmap Files(*.bmp)|*.bmp|TIFF Files(*tiff;*tif)|*.tiff;*tif";
                if (file1.ShowDialog() == DialogResult.OK)
                {
                    FileInfo inffile = new FileInfo(file1.FileName);
                    float fileInMb = (float)inffile.Length / (1024 * 1024);
                    if (fileInMb > 6)
                    {
                        MessageBox.Show("Image size is too large,maximum image size can be 6 mb", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        Bitmap bmp;
                        // A copy, so the file is not kept open.
                        using (Image tempimg = Image.FromFile(file1.FileName))
                        {
                            bmp = new Bitmap(tempimg);
                        }
                        pb.Remove();
                        selectedcontrol = null;
                        mainpanel.styleyes = false;
                        mainpanel.UseGradient = false;
                        mainpanel.solidbrush = false;
                        mainpanel.bcimage = true;
                        mainpanel.image1 = bmp;
                        mainpanel.BackgroundImage = bmp;
                        mainpanel.imagepath = file1.FileName;
                        textBox8.Text = file1.FileName;
                        mainpanel.brightness = 0;
                        mainpanel.contrast = 20;
                        mainpanel.saturation = 100;
                        mainpanel.hue = 0;
                        if (comboBox15.SelectedIndex == -1)
                        {
                            comboBox15.SelectedIndex = 0;
                        }
                        else
                        {
                            comboBox15_SelectedIndexChanged(comboBox15, EventArgs.Empty);
                        }
                        bgeffectsource = null;
                        ShapePropsLoadBgEffects();
                        mainpanel.Invalidate();
                        saved = false;
                        undo();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Image is not valid", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The effect bars work on the canvas image only; entering the page enables them and
        /// fills the previews when the canvas has one.
        /// </summary>
        private void tabPage35_MouseEnter(object sender, EventArgs e)
        {
            ShapePropsLoadBgEffects();
        }

        /// <summary>
        /// A preset thumbnail copies its values to the effect bars; their ValueChanged handlers
        /// update the preview, and Apply (button14) commits it.
        /// </summary>
        private void BgDisp_MouseClick(object sender, EventArgs e)
        {
            Bgimagedisp d = (Bgimagedisp)sender;
            if (mainpanel.image1 == null)
            {
                return;
            }
            trackBar8.Value = d.brightness;
            trackBar17.Value = d.contrast;
            trackBar18.Value = d.hue;
            trackBar19.Value = d.saturation;
        }

        /// <summary>
        /// A background swatch of the left pane becomes the canvas image, tiled, with neutral
        /// adjustments, as Template.shapes_mouseclick does for its canvases.
        /// </summary>
        private void shapes_mouseclick(object sender, MouseEventArgs e)
        {
            Control a = (Control)sender;
            if (!mainpanel.Visible || a.BackgroundImage == null)
            {
                return;
            }
            mainpanel.styleyes = false;
            mainpanel.UseGradient = false;
            mainpanel.solidbrush = false;
            mainpanel.bcimage = true;
            mainpanel.imagepath = null;
            mainpanel.BackgroundImageLayout = ImageLayout.Tile;
            mainpanel.image1 = a.BackgroundImage;
            mainpanel.BackgroundImage = a.BackgroundImage;
            mainpanel.brightness = 0;
            mainpanel.contrast = 20;
            mainpanel.saturation = 100;
            mainpanel.hue = 0;
            bgeffectsource = null;
            mainpanel.Invalidate();
            // The canvas page, when it is on screen, shows the new fill.
            if (panel12.Visible && tabControl4.Visible)
            {
                show_panel_properties();
            }
            saved = false;
            undo();
        }

        #endregion

        #region Background effects, hatch names, canvas host

        /// <summary>
        /// Shows in bgimagedisp5 the canvas source image with the four effect bars applied. Apply
        /// (button14) puts it on the canvas.
        /// </summary>
        void UpdateImage()
        {
            bgimagedisp5.BackgroundImage = UpdateImagebg((Bitmap)mainpanel.image1, trackBar18.Value, trackBar19.Value, trackBar8.Value, trackBar17.Value);
        }

        /// <summary>
        /// Returns an adjusted copy of src, or null for a null src. hue -100..100 turns the hues by
        /// up to 180 degrees either way, sat 0..100 goes from gray to the original colours, bright
        /// -100..100 darkens to black or lightens to white, and contrast 0..100 scales around mid
        /// gray (20 keeps it, 0 is flat gray, 100 triples it). hue 0, sat 100, bright 0 and
        /// contrast 20 leave the pixels as they are.
        /// </summary>
        Image UpdateImagebg(Bitmap src, int hue, int sat, int bright, int contrast)
        {
            if (src == null)
            {
                return null;
            }
            // Hue: rotation about the gray axis (luminance-preserving form).
            double angle = hue * 1.8 * Math.PI / 180;
            float cos = (float)Math.Cos(angle);
            float sin = (float)Math.Sin(angle);
            float[][] h = ShapePropsIdentity();
            h[0][0] = 0.213f + cos * 0.787f - sin * 0.213f;
            h[1][0] = 0.715f - cos * 0.715f - sin * 0.715f;
            h[2][0] = 0.072f - cos * 0.072f + sin * 0.928f;
            h[0][1] = 0.213f - cos * 0.213f + sin * 0.143f;
            h[1][1] = 0.715f + cos * 0.285f + sin * 0.140f;
            h[2][1] = 0.072f - cos * 0.072f - sin * 0.283f;
            h[0][2] = 0.213f - cos * 0.213f - sin * 0.787f;
            h[1][2] = 0.715f - cos * 0.715f + sin * 0.715f;
            h[2][2] = 0.072f + cos * 0.928f + sin * 0.072f;
            // Saturation: blend with the luminance.
            float s = Math.Max(0, Math.Min(100, sat)) / 100f;
            float[] lum = { 0.3086f, 0.6094f, 0.0820f };
            float[][] sm = ShapePropsIdentity();
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    sm[i][j] = (1 - s) * lum[i] + (i == j ? s : 0);
                }
            }
            // Contrast around 0.5, then brightness as an offset.
            float c = contrast <= 20 ? Math.Max(0, contrast) / 20f : 1 + (Math.Min(100, contrast) - 20) / 40f;
            float b = Math.Max(-100, Math.Min(100, bright)) / 100f;
            float[][] cb = ShapePropsIdentity();
            for (int i = 0; i < 3; i++)
            {
                cb[i][i] = c;
                cb[4][i] = 0.5f * (1 - c) + b;
            }
            float[][] m = ShapePropsMultiply(ShapePropsMultiply(h, sm), cb);
            return ShapePropsApplyMatrix(src, m);
        }

        /// <summary>
        /// Fills a hatch style combo with the names the stylepanel switches understand.
        /// </summary>
        void FillHatchStyles(ComboBox cb)
        {
            cb.Items.Clear();
            cb.Items.AddRange(ShapePropsHatchNames);
        }

        /// <summary>
        /// Clears the background effect state for a new design: previews, the canvas source
        /// image, the four bars back to neutral, and the bars and their buttons off.
        /// </summary>
        void bgnull()
        {
            // image1 first, so the bar changes below do not rebuild a preview.
            mainpanel.image1 = null;
            bgeffectsource = null;
            bgimagedisp1.BackgroundImage = null;
            bgimagedisp2.BackgroundImage = null;
            bgimagedisp3.BackgroundImage = null;
            bgimagedisp4.BackgroundImage = null;
            bgimagedisp5.BackgroundImage = null;
            trackBar8.Value = 0;
            trackBar17.Value = 20;
            trackBar18.Value = 0;
            trackBar19.Value = 100;
            trackBar8.Enabled = false;
            trackBar17.Enabled = false;
            trackBar18.Enabled = false;
            trackBar19.Enabled = false;
            button14.Enabled = false;
            button34.Enabled = false;
        }

        private void panel7_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling moves mainpanel inside panel7; the rulers follow it.
            rularsize();
        }

        private void tabControl3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
