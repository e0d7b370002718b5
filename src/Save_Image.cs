/*
 * Shows a bitmap in a zoomed preview and writes it to disk on request. test_img and pictureBox1
 * are public, so code outside the form supplies the image and its preview. Save... asks for a
 * path, picks the ImageFormat from its extension, saves, and closes the dialog only when the save
 * succeeds.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// Preview of the rendered design (exporttoimage) and the only place it is saved: Save...
    /// writes test_img in the format the chosen file name's extension asks for.
    /// </summary>
    public class Save_Image : Form
    {
        public PictureBox pictureBox1;
        public Bitmap test_img;
        private Button button_Save;
        private Button button_Close;

        public Save_Image()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.button_Save = new Button();
            this.button_Close = new Button();
            this.SuspendLayout();
            this.pictureBox1.Location = new Point(12, 12);
            this.pictureBox1.Size = new Size(300, 300);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.button_Save.Text = "Save...";
            this.button_Save.Location = new Point(124, 324);
            this.button_Save.Size = new Size(90, 26);
            this.button_Save.Click += new EventHandler(this.button_Save_Click);
            this.button_Close.Text = "Close";
            this.button_Close.Location = new Point(222, 324);
            this.button_Close.Size = new Size(90, 26);
            this.button_Close.DialogResult = DialogResult.Cancel;
            this.ClientSize = new Size(324, 362);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Close);
            this.AcceptButton = this.button_Save;
            this.CancelButton = this.button_Close;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Text = "Save Image";
            this.ResumeLayout(false);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // With no bitmap assigned, Save... does nothing and opens no file dialog.
            if (test_img == null)
            {
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "PNG Image (*.png)|*.png|JPEG Image (*.jpg)|*.jpg;*.jpeg|Bitmap Image (*.bmp)|*.bmp|GIF Image (*.gif)|*.gif|TIFF Image (*.tif)|*.tif;*.tiff";
            if (sfd.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            ImageFormat format;
            // Only the typed extension matters, not the chosen filter. logo.JPEG lowercases to
            // .jpeg and is saved as JPEG, while a name with no extension or another one, such as
            // logo.webp, is written as PNG under that name.
            switch (Path.GetExtension(sfd.FileName).ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg":
                    format = ImageFormat.Jpeg;
                    break;
                case ".bmp":
                    format = ImageFormat.Bmp;
                    break;
                case ".gif":
                    format = ImageFormat.Gif;
                    break;
                case ".tif":
                case ".tiff":
                    format = ImageFormat.Tiff;
                    break;
                default:
                    format = ImageFormat.Png;
                    break;
            }
            try
            {
                test_img.Save(sfd.FileName, format);
                MessageBox.Show("Your image has been saved successfully", Program.SOFTWARE_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure, such as a locked file or a GDI+ error, keeps the dialog open so
                // another path can be tried.
                MessageBox.Show("Unable to save the image." + Environment.NewLine + ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
