using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using iTextSharp.text.pdf;

namespace Logodesignfinal
{
    public partial class mainform : Form
    {
        /// <summary>
        /// While true, exporttoimage only renders the design into bt and skips the Save_Image
        /// dialog (PDF export and printing).
        /// </summary>
        private bool export_image_only;

        /// <summary>
        /// Readies the editor for the design now on mainpanel (100 % size, visible), as the
        /// Template window does after loading one: empty undo history, page and print size from
        /// Originalwidth/Originalheight, commands on, document name, zoom 100 % and rulers.
        /// </summary>
        public void Ready_Editor(string documentname, bool issaved)
        {
            Undolist.Clear();
            Redolist.Clear();
            toolStripButton_UNDO.Enabled = false;
            toolStripButton_REDO.Enabled = false;
            undoToolStripMenuItem.Enabled = false;
            redoToolStripMenuItem.Enabled = false;
            addedcontrol = false;
            mainpanel.Cursor = Cursors.Default;
            // Out-of-range sizes fall back to 320 x 450, as in Template.
            try
            {
                numericUpDown4.Value = mainpanel.Originalwidth;
                numericUpDown3.Value = mainpanel.Originalheight;
                printheight = (double)(mainpanel.Originalheight);
                printwidth = (double)(mainpanel.Originalwidth);
            }
            catch
            {
                printheight = 450;
                printwidth = 320;
                numericUpDown4.Value = 320;
                numericUpDown3.Value = 450;
            }
            panelw = mainpanel.Width;
            panelh = mainpanel.Height;
            enablebuttons();
            saved = issaved;
            textBox6.Text = documentname;
            mainpanel.Documentname = documentname;
            // The design is at 100 %; -1 then 3 makes the zoom handler run and centre it.
            x = 1;
            toolStripComboBox_ZOOM.SelectedIndex = -1;
            toolStripComboBox_ZOOM.SelectedIndex = 3;
            r1.Visible = true;
            r2.Visible = true;
        }

        /// <summary>
        /// Loads a saved design or template (BinaryFormatter List of serialization) onto
        /// mainpanel: the "mainpanel" record sets the page, the other records are rebuilt as
        /// undo does. Callers clear the canvas first.
        /// </summary>
        public void open(string filepath)
        {
            List<serialization> design;
            using (Stream stream = File.Open(filepath, FileMode.Open, FileAccess.Read))
            {
                design = (List<serialization>)new BinaryFormatter { Binder = new serializationBinder() }.Deserialize(stream);
            }
            foreach (serialization item in design)
            {
                if (item.name == "mainpanel")
                {
                    mainpanel.BackColor = item.BackColor;
                    mainpanel.backgroundimage = item.backgroundimage;
                    mainpanel.Size = new Size(item.Width, item.Height);
                    mainpanel.Location = item.location;
                    mainpanel.Name = item.name;
                    mainpanel.style1 = item.style;
                    mainpanel.UseGradient = item.UseGradient;
                    mainpanel.CenterColor = item.CenterColor;
                    mainpanel.SurroundColor = item.SurroundColor;
                    mainpanel.styleyes = item.styletr;
                    mainpanel.bcimage = item.bimage;
                    mainpanel.Type = item.type1;
                    mainpanel.GRID = item.grid;
                    mainpanel.solidbrush = item.solidcolor;
                    mainpanel.solidcolor = item.solidcolor1;
                    mainpanel.brightness = item.brightness;
                    mainpanel.contrast = item.contrast;
                    mainpanel.saturation = item.saturation;
                    mainpanel.hue = item.hue;
                    mainpanel.BackgroundImage = item.BackGroundImage;
                    mainpanel.Documentname = item.documentname;
                    mainpanel.Forecolor = item.forecolor;
                    mainpanel.Backcolor = item.backcolor;
                    mainpanel.Watermark = item.watermtrue;
                    mainpanel.waterfont = item.watermfont;
                    mainpanel.watercolor = item.watermcolor;
                    mainpanel.Wmode = item.watermmode;
                    mainpanel.wateropacity = item.watermopacity;
                    mainpanel.txtWaterMark = item.watermtext;
                    mainpanel.BorderWidth = item.BorderWidth;
                    mainpanel.BorderColor = item.BorderColor;
                    mainpanel.BorderStyle1 = item.borderstyle;
                    mainpanel.imagepath = item.imagepath;
                    mainpanel.BackgroundImageLayout = item.backimagelayout;
                    mainpanel.Savedname = item.savedname;
                    mainpanel.image1 = item.image1;
                    mainpanel.gridcolor = item.gridcolor;
                    mainpanel.Gridsize = item.gridsize;
                    mainpanel.dashstyle = item.dashstyle;
                    mainpanel.Originalheight = item.originalheight;
                    mainpanel.Originalwidth = item.originalwidth;
                    mainpanel.waterf = item.waterf;
                    mainpanel.Visible = true;
                }
            }
            Restore_Design_Items(design);
            // The loaded page and items are at 100 %.
            x = 1;
        }

        /// <summary>
        /// Opens a design log in place of the current design. On failure the editor is left
        /// empty and a message is shown.
        /// </summary>
        void openlog(string filepath)
        {
            try
            {
                clearingpanel();
                open(filepath);
                Ready_Editor(mainpanel.Documentname ?? "Document1", true);
            }
            catch (Exception ex)
            {
                mainpanel.Visible = false;
                Message_Box_Show("Unable to open the design log." + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// File > Open: asks for a design log and opens it.
        /// </summary>
        public void open2()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = Program.Log_Filter_Val;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                openlog(ofd.FileName);
                if (mainpanel.Visible)
                {
                    path = ofd.FileName;
                    mainpanel.Savedname = ofd.FileName;
                    toolStripComboBox_ZOOM.SelectedIndex = 3;
                    centercontrol();
                }
            }
        }

        /// <summary>
        /// Empties and hides the canvas and resets it to a white page, as newlabel does, but
        /// leaves the commands and the New dialog alone.
        /// </summary>
        public void clearingpanel()
        {
            pb.Remove();
            selectedcontrol = null;
            mainpanel.Controls.Clear();

            mainpanel.BackColor = Color.White;
            if (mainpanel.BackgroundImage != null)
            {
                mainpanel.BackgroundImage = null;
            }
            bgnull();
            mainpanel.bcimage = false;
            mainpanel.styleyes = false;
            mainpanel.BorderWidth = 0;
            mainpanel.BorderColor = Color.White;
            comboBox6.SelectedIndex = -1;
            mainpanel.Watermark = false;
            mainpanel.txtWaterMark = "Your Name " + (char)169 + " " + DateTime.Now.Year + ", All Rights Reserved";
            mainpanel.waterfont = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            mainpanel.waterf = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            mainpanel.watercolor = Color.Black;
            mainpanel.Cursor = Cursors.Default;

            mainpanel.UseGradient = false;
            mainpanel.CenterColor = Color.White;
            mainpanel.SurroundColor = Color.White;

            mainpanel.Forecolor = Color.White;
            mainpanel.Backcolor = Color.White;
            mainpanel.backgroundimage = null;
            mainpanel.imagepath = null;
            mainpanel.GRID = false;
            mainpanel.Savedname = null;
            mainpanel.Invalidate();
            mainpanel.Visible = false;
            tabControl4.Visible = false;
            tabControl9.Visible = false;
            tabControl6.Visible = false;
            tabControl7.Visible = false;
            tabControl2.Visible = false;
            tabControl8.Visible = false;
            Hide_RHS_Prop_Panel();
            toolStripComboBox_ZOOM.SelectedIndex = 3;
            x = 1;
            addedcontrol = false;
            r1.Visible = false;
            r2.Visible = false;
            toolStripLabel2.Text = "Properties";
            Undolist.Clear();
            Redolist.Clear();
            trackBar8.Value = 0;
            trackBar17.Value = 20;
            trackBar18.Value = 0;
            trackBar19.Value = 100;
        }

        /// <summary>
        /// Save As: savingpanel with no current path, so it always asks for a file. A cancelled
        /// dialog keeps the old path.
        /// </summary>
        void saveas()
        {
            string oldpath = path;
            path = null;
            savingpanel();
            if (path == null)
            {
                path = oldpath;
            }
        }

        /// <summary>
        /// File > Close: offers to save, then leaves the editor empty with the commands off.
        /// </summary>
        void close()
        {
            if (mainpanel.Visible && saved == false)
            {
                DialogResult result = MessageBox.Show("Do you want to save changes before closing the document?", Program.SOFTWARE_NAME, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                if (result == DialogResult.Yes)
                {
                    savingpanel();
                    if (saved == false)
                    {
                        return;
                    }
                }
            }
            clearingpanel();
            saved = false;
            path = null;
            Disable_button();
        }

        /// <summary>
        /// Renders the design as exporttoimage does and returns it, or null with no design.
        /// </summary>
        private Bitmap Render_Design_Image()
        {
            export_image_only = true;
            try
            {
                exporttoimage();
            }
            finally
            {
                export_image_only = false;
            }
            return bt;
        }

        /// <summary>
        /// Prints the design at its size in millimetres (printwidth x printheight) on the printer
        /// and paper chosen with "Get size from Printer", if any.
        /// </summary>
        void print()
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show("No printer is installed", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Bitmap image = Render_Design_Image();
            if (image == null)
            {
                return;
            }
            PrintDocument pd = new PrintDocument();
            if (pageSetupDialog1.Document != null)
            {
                pd.PrinterSettings = pageSetupDialog1.Document.PrinterSettings;
                pd.DefaultPageSettings = pageSetupDialog1.Document.DefaultPageSettings;
            }
            pd.DocumentName = mainpanel.Documentname;
            pd.PrintPage += (s, e) =>
            {
                e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                e.Graphics.DrawImage(image, new RectangleF(0, 0, (float)printwidth, (float)printheight));
            };
            PrintDialog dialog = new PrintDialog();
            dialog.Document = pd;
            try
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    pd.Print();
                }
            }
            catch (Exception ex)
            {
                Message_Box_Show("Unable to print." + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Saves the design image (as exporttoimage renders it) as a one-page PDF of the design's
        /// size in millimetres.
        /// </summary>
        void exporttopdf()
        {
            Bitmap image = Render_Design_Image();
            if (image == null)
            {
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "PDF Document (*.pdf)|*.pdf";
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                byte[] png;
                using (MemoryStream ms = new MemoryStream())
                {
                    image.Save(ms, ImageFormat.Png);
                    png = ms.ToArray();
                }
                float w = (float)(printwidth * 72 / 25.4);
                float h = (float)(printheight * 72 / 25.4);
                iTextSharp.text.Document document = new iTextSharp.text.Document(new iTextSharp.text.Rectangle(w, h), 0, 0, 0, 0);
                using (FileStream fs = new FileStream(sfd.FileName, FileMode.Create))
                {
                    PdfWriter.GetInstance(document, fs);
                    document.Open();
                    iTextSharp.text.Image pdfimage = iTextSharp.text.Image.GetInstance(png);
                    pdfimage.ScaleAbsolute(w, h);
                    pdfimage.SetAbsolutePosition(0, 0);
                    document.Add(pdfimage);
                    document.Close();
                }
                MessageBox.Show("Your design has been exported to PDF successfully", Program.SOFTWARE_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (IOException)
            {
                MessageBox.Show("Unable to continue exporting to PDF." + Environment.NewLine + " " + Environment.NewLine + "Either destination drive is inaccesible or there is no free space available in drive to save the file.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Message_Box_Show(ex.Message);
            }
        }

        /// <summary>
        /// Brings a copy of the canvas from the current zoom to 100 %: page size, watermark font
        /// and items (place, size and font), and marks every item as taken at zoom index 3 (100 %),
        /// so loaders do not rescale it again. The page gets the canvas's size in mm (printwidth x
        /// printheight, decimals kept) at 96 pixels per inch, as the canvas tab's Apply gives it,
        /// not its zoomed size (already rounded) scaled back.
        /// </summary>
        void Normalize_panel(mypanel p)
        {
            double f = 1 / ZoomFactor();
            p.Size = new Size(Convert.ToInt32(printwidth * 96 / 25.4), Convert.ToInt32(printheight * 96 / 25.4));
            if (p.Watermark)
            {
                p.waterfont = new Font(p.waterfont.FontFamily, p.waterfont.Size * (float)f, p.waterfont.Style);
            }
            foreach (Control c in p.Controls)
            {
                c.Location = new Point(Convert.ToInt32(c.Left * f), Convert.ToInt32(c.Top * f));
                // A shrinking text label keeps its size at every zoom (bringnewsize1).
                OrientedTextLabel ot = c as OrientedTextLabel;
                if (ot == null || !ot.Shrinktext || ot.originalfont == null)
                {
                    changedsize(c, f);
                }
                if (c is Shape) ((Shape)c).ZoomIndex = 3;
                if (ot != null) ot.ZoomIndex = 3;
                if (c is labeltransparent) ((labeltransparent)c).ZoomIndex = 3;
                if (c is picturebox1) ((picturebox1)c).ZoomIndex = 3;
                if (c is linecontrol) ((linecontrol)c).ZoomIndex1 = 3;
                if (c is WordArt) ((WordArt)c).ZoomIndex = 3;
                if (c is Signature) ((Signature)c).ZoomIndex = 3;
            }
        }

        /// <summary>
        /// Under Mono, DrawToBitmap paints a control without its children: paints each visible
        /// child over the parent's image at its place, the bottom one first.
        /// </summary>
        internal static void Draw_Child_Objects(Control parent, Bitmap bmp)
        {
            if (!MonoTransparency.OnMono)
            {
                return;
            }
            for (int i = parent.Controls.Count - 1; i >= 0; i--)
            {
                Control c = parent.Controls[i];
                if (c.Visible)
                {
                    c.DrawToBitmap(bmp, c.Bounds);
                }
            }
        }

        /// <summary>
        /// Marks an exported image "DEMO" across its middle in the demo build.
        /// </summary>
        void Draw_Demo_String(Graphics g, int width, int height)
        {
            if (!Program.It_Is_DEMO_OK)
            {
                return;
            }
            float size = Math.Max(8f, Math.Min(width / 3.5f, height / 1.5f));
            using (Font font = new Font(FontFamily.GenericSansSerif, size, FontStyle.Bold, GraphicsUnit.Pixel))
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(120, Color.Gray)))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                g.DrawString("DEMO", font, brush, new RectangleF(0, 0, width, height), format);
            }
        }

        /// <summary>
        /// Logs a message without showing anything (standard error).
        /// </summary>
        void Message_Box_Log(string message)
        {
            Console.Error.WriteLine(Program.SOFTWARE_NAME + ": " + message);
        }

        void Message_Box_Show(string message)
        {
            MessageBox.Show(message, Program.SOFTWARE_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens a web address in the default browser; a failure is only logged. Under Mono,
        /// whose shell execute of a web address fails, xdg-open hands it to the desktop's browser.
        /// </summary>
        void Open_Link(string url)
        {
            try
            {
                if (MonoTransparency.OnMono)
                {
                    Process.Start(new ProcessStartInfo("xdg-open", url) { UseShellExecute = false });
                }
                else
                {
                    Process.Start(url);
                }
            }
            catch (Exception ex)
            {
                Message_Box_Log(ex.Message);
            }
        }
    }
}
