using System;
using System.Windows.Forms;
using System.Drawing;

namespace Logodesignfinal
{
    partial class Color_Picker
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Color_Picker));
            this.colorPanel1 = new DravoRa.ColorPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.dudColorSetPanel = new System.Windows.Forms.DomainUpDown();
            this.button2 = new System.Windows.Forms.Button();
            this.m_opacitySlider = new ColorPicker.ColorSlider();
            this.m_colorSample = new ColorPicker.LabelRotate();
            this.eyedropColorPicker1 = new ColorPicker.EyedropColorPicker();
            this.colorWheelCtrl1 = new ColorPicker.ColorWheelCtrl();
            this.SuspendLayout();
            // 
            // colorPanel1
            // 
            this.colorPanel1.ColorSortOrder = DravoRa.ColorSortOrder.Brightness;
            this.colorPanel1.CustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.Maroon,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.Aqua,
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192))))),
        System.Drawing.Color.Teal,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))),
        System.Drawing.Color.Magenta,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192))))),
        System.Drawing.Color.Purple,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))),
        System.Drawing.Color.Yellow,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0))))),
        System.Drawing.Color.Olive};
            this.colorPanel1.Location = new System.Drawing.Point(12, 51);
            this.colorPanel1.Name = "colorPanel1";
            this.colorPanel1.Size = new System.Drawing.Size(196, 196);
            this.colorPanel1.TabIndex = 0;
            this.colorPanel1.ColorChanged += new DravoRa.ColorChangedEventHandler(this.colorPanel1_ColorChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(428, 302);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dudColorSetPanel
            // 
            this.dudColorSetPanel.Location = new System.Drawing.Point(12, 22);
            this.dudColorSetPanel.Name = "dudColorSetPanel";
            this.dudColorSetPanel.ReadOnly = true;
            this.dudColorSetPanel.Size = new System.Drawing.Size(194, 20);
            this.dudColorSetPanel.TabIndex = 21;
            this.dudColorSetPanel.SelectedItemChanged += new System.EventHandler(this.dudColorSetPanel_SelectedItemChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(509, 302);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 26;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // m_opacitySlider
            // 
            this.m_opacitySlider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_opacitySlider.BackColor = System.Drawing.Color.Transparent;
            this.m_opacitySlider.BarPadding = new System.Windows.Forms.Padding(60, 12, 80, 25);
            this.m_opacitySlider.Color1 = System.Drawing.Color.White;
            this.m_opacitySlider.Color2 = System.Drawing.Color.Black;
            this.m_opacitySlider.Color3 = System.Drawing.Color.Black;
            this.m_opacitySlider.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_opacitySlider.ForeColor = System.Drawing.Color.Black;
            this.m_opacitySlider.Location = new System.Drawing.Point(297, 268);
            this.m_opacitySlider.Name = "m_opacitySlider";
            this.m_opacitySlider.NumberOfColors = ColorPicker.ColorSlider.eNumberOfColors.Use2Colors;
            this.m_opacitySlider.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.m_opacitySlider.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.m_opacitySlider.Percent = 1F;
            this.m_opacitySlider.RotatePointAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_opacitySlider.Size = new System.Drawing.Size(245, 28);
            this.m_opacitySlider.TabIndex = 25;
            this.m_opacitySlider.Text = "Opacity";
            this.m_opacitySlider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_opacitySlider.TextAngle = 0F;
            this.m_opacitySlider.ValueOrientation = ColorPicker.ColorSlider.eValueOrientation.MinToMax;
            this.m_opacitySlider.Visible = false;
            this.m_opacitySlider.Click += new System.EventHandler(this.m_opacitySlider_Click);
            // 
            // m_colorSample
            // 
            this.m_colorSample.Location = new System.Drawing.Point(12, 254);
            this.m_colorSample.Name = "m_colorSample";
            this.m_colorSample.RotatePointAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_colorSample.Size = new System.Drawing.Size(196, 56);
            this.m_colorSample.TabIndex = 24;
            this.m_colorSample.TabStop = false;
            this.m_colorSample.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_colorSample.TextAngle = 0F;
            this.m_colorSample.Paint += new System.Windows.Forms.PaintEventHandler(this.m_colorSample_Paint);
            this.m_colorSample.Click += new System.EventHandler(this.m_colorSample_Click);
            // 
            // eyedropColorPicker1
            // 
            this.eyedropColorPicker1.Location = new System.Drawing.Point(224, 253);
            this.eyedropColorPicker1.Name = "eyedropColorPicker1";
            this.eyedropColorPicker1.SelectedColor = System.Drawing.Color.Empty;
            this.eyedropColorPicker1.Size = new System.Drawing.Size(67, 56);
            this.eyedropColorPicker1.TabIndex = 23;
            this.eyedropColorPicker1.Text = "eyedropColorPicker1";
            this.eyedropColorPicker1.Zoom = 4;
            this.eyedropColorPicker1.SelectedColorChanged += new System.EventHandler(this.eyedropColorPicker1_SelectedColorChanged);
            // 
            // colorWheelCtrl1
            // 
            this.colorWheelCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.colorWheelCtrl1.Location = new System.Drawing.Point(224, 22);
            this.colorWheelCtrl1.Name = "colorWheelCtrl1";
            this.colorWheelCtrl1.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(221)))), ((int)(((byte)(179)))));
            this.colorWheelCtrl1.Size = new System.Drawing.Size(318, 225);
            this.colorWheelCtrl1.TabIndex = 22;
            this.colorWheelCtrl1.Load += new System.EventHandler(this.colorWheelCtrl1_Load);
            this.colorWheelCtrl1.SelectedColorChanged += new System.EventHandler(this.colorWheelCtrl1_SelectedColorChanged);
            // 
            // Color_Picker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(589, 327);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.m_opacitySlider);
            this.Controls.Add(this.m_colorSample);
            this.Controls.Add(this.eyedropColorPicker1);
            this.Controls.Add(this.colorWheelCtrl1);
            this.Controls.Add(this.dudColorSetPanel);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.colorPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Color_Picker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Color Picker";
            this.Load += new System.EventHandler(this.Color_Picker_Load);
            this.ResumeLayout(false);

        }

        private DravoRa.ColorPanel colorPanel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DomainUpDown dudColorSetPanel;
        private ColorPicker.ColorWheelCtrl colorWheelCtrl1;
        private ColorPicker.EyedropColorPicker eyedropColorPicker1;
        private ColorPicker.LabelRotate m_colorSample;
        private ColorPicker.ColorSlider m_opacitySlider;
        private System.Windows.Forms.Button button2;
    } 
}
