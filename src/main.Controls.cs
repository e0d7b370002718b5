/*
 * Finishes the form's zoom, toolbar and help menus, window settings and event handlers, then ends
 * batched initialization and resumes suspended layouts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Logodesignfinal
{
	public partial class mainform : Form
	{
		/// <summary>
		/// Layout is resumed only after all settings here are applied, so the final PerformLayout
		/// calls place controls once.
		/// </summary>
		private void InitializeComponentPart6()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(mainform));
			this.zoomToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.toolStripMenuItem6,
				this.toolStripMenuItem7,
				this.toolStripMenuItem24,
				this.toolStripMenuItem8,
				this.toolStripMenuItem25,
				this.toolStripMenuItem22,
				this.toolStripMenuItem23,
				this.toolStripMenuItem2
			});
			this.zoomToolStripMenuItem.Image = (Image)resources.GetObject("zoomToolStripMenuItem.Image");
			this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
			this.zoomToolStripMenuItem.Size = new Size(175, 22);
			this.zoomToolStripMenuItem.Text = "Zoom";
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new Size(102, 22);
			this.toolStripMenuItem6.Text = "25%";
			this.toolStripMenuItem6.Click += new EventHandler(this.toolStripMenuItem6_Click);
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new Size(102, 22);
			this.toolStripMenuItem7.Text = "50%";
			this.toolStripMenuItem7.Click += new EventHandler(this.toolStripMenuItem7_Click);
			this.toolStripMenuItem24.Name = "toolStripMenuItem24";
			this.toolStripMenuItem24.Size = new Size(102, 22);
			this.toolStripMenuItem24.Text = "75%";
			this.toolStripMenuItem24.Click += new EventHandler(this.toolStripMenuItem24_Click);
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new Size(102, 22);
			this.toolStripMenuItem8.Text = "100%";
			this.toolStripMenuItem8.Click += new EventHandler(this.toolStripMenuItem8_Click);
			this.toolStripMenuItem25.Name = "toolStripMenuItem25";
			this.toolStripMenuItem25.Size = new Size(102, 22);
			this.toolStripMenuItem25.Text = "150%";
			this.toolStripMenuItem25.Click += new EventHandler(this.toolStripMenuItem25_Click);
			this.toolStripMenuItem22.Name = "toolStripMenuItem22";
			this.toolStripMenuItem22.Size = new Size(102, 22);
			this.toolStripMenuItem22.Text = "200%";
			this.toolStripMenuItem22.Click += new EventHandler(this.toolStripMenuItem22_Click);
			this.toolStripMenuItem23.Name = "toolStripMenuItem23";
			this.toolStripMenuItem23.Size = new Size(102, 22);
			this.toolStripMenuItem23.Text = "300%";
			this.toolStripMenuItem23.Click += new EventHandler(this.toolStripMenuItem23_Click);
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new Size(102, 22);
			this.toolStripMenuItem2.Text = "400%";
			this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
			this.showHideTabsToolStripMenuItem.Image = (Image)resources.GetObject("showHideTabsToolStripMenuItem.Image");
			this.showHideTabsToolStripMenuItem.Name = "showHideTabsToolStripMenuItem";
			this.showHideTabsToolStripMenuItem.Size = new Size(175, 22);
			this.showHideTabsToolStripMenuItem.Text = "Show/Hide Tabs";
			this.showHideTabsToolStripMenuItem.Click += new EventHandler(this.showHideTabsToolStripMenuItem_Click);
			this.showHideDrawingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.standardToolStripMenuItem,
				this.drawingToolStripMenuItem
			});
			this.showHideDrawingToolStripMenuItem.Image = (Image)resources.GetObject("showHideDrawingToolStripMenuItem.Image");
			this.showHideDrawingToolStripMenuItem.Name = "showHideDrawingToolStripMenuItem";
			this.showHideDrawingToolStripMenuItem.Size = new Size(175, 22);
			this.showHideDrawingToolStripMenuItem.Text = "Show/Hide Toolbar";
			this.standardToolStripMenuItem.Image = (Image)resources.GetObject("standardToolStripMenuItem.Image");
			this.standardToolStripMenuItem.Name = "standardToolStripMenuItem";
			this.standardToolStripMenuItem.Size = new Size(121, 22);
			this.standardToolStripMenuItem.Text = "Standard";
			this.standardToolStripMenuItem.Click += new EventHandler(this.standardToolStripMenuItem_Click);
			this.drawingToolStripMenuItem.Image = (Image)resources.GetObject("drawingToolStripMenuItem.Image");
			this.drawingToolStripMenuItem.Name = "drawingToolStripMenuItem";
			this.drawingToolStripMenuItem.Size = new Size(121, 22);
			this.drawingToolStripMenuItem.Text = "Drawing";
			this.drawingToolStripMenuItem.Click += new EventHandler(this.drawingToolStripMenuItem_Click);
			this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.helpToolStripMenuItem1,
				this.aboutUsToolStripMenuItem
			});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			this.helpToolStripMenuItem1.Image = (Image)resources.GetObject("helpToolStripMenuItem1.Image");
			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			this.helpToolStripMenuItem1.Size = new Size(122, 22);
			this.helpToolStripMenuItem1.Text = "Help";
			this.helpToolStripMenuItem1.Click += new EventHandler(this.helpToolStripMenuItem1_Click);
			this.aboutUsToolStripMenuItem.Image = (Image)resources.GetObject("aboutUsToolStripMenuItem.Image");
			this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
			this.aboutUsToolStripMenuItem.Size = new Size(122, 22);
			this.aboutUsToolStripMenuItem.Text = "About us";
			this.aboutUsToolStripMenuItem.Click += new EventHandler(this.aboutUsToolStripMenuItem_Click);
			this.buyNowToolStripMenuItem.Name = "buyNowToolStripMenuItem";
			this.buyNowToolStripMenuItem.Size = new Size(67, 20);
			this.buyNowToolStripMenuItem.Text = "Buy Now";
			this.buyNowToolStripMenuItem.Visible = false;
			this.buyNowToolStripMenuItem.Click += new EventHandler(this.buyNowToolStripMenuItem_Click_1);
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.ControlDark;
			base.ClientSize = new Size(1175, 684);
			base.Controls.Add(this.toolStripContainer1);
			base.Controls.Add(this.panel5);
			base.Controls.Add(this.menuStrip1);
			this.Cursor = Cursors.Default;
			this.DoubleBuffered = true;
			this.ForeColor = SystemColors.ControlText;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MainMenuStrip = this.menuStrip1;
			this.MinimumSize = new Size(600, 600);
			base.Name = "mainform";
			base.StartPosition = FormStartPosition.WindowsDefaultBounds;
			this.Text = "Software Name";
			base.WindowState = FormWindowState.Maximized;
			base.Load += new EventHandler(this.mainform_Load);
			base.SizeChanged += new EventHandler(this.mainform_SizeChanged);
			base.Shown += new EventHandler(this.mainform_Shown);
			base.FormClosing += new FormClosingEventHandler(this.mainform_FormClosing);
			this.contextMenuStrip_Controls.ResumeLayout(false);
			this.contextMenuStrip_Canvas.ResumeLayout(false);
			((ISupportInitialize)this.numericUpDown11).EndInit();
			this.panel12.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.tabControl7.ResumeLayout(false);
			this.tabPage37.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			((ISupportInitialize)this.numericUpDown1).EndInit();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			((ISupportInitialize)this.trackBar4).EndInit();
			((ISupportInitialize)this.trackBar3).EndInit();
			((ISupportInitialize)this.trackBar1).EndInit();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.tabPage38.ResumeLayout(false);
			this.panel16.ResumeLayout(false);
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			((ISupportInitialize)this.numericUpDown12).EndInit();
			((ISupportInitialize)this.numericUpDown5).EndInit();
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			((ISupportInitialize)this.numericUpDown14).EndInit();
			((ISupportInitialize)this.numericUpDown13).EndInit();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			((ISupportInitialize)this.numericUpDown6).EndInit();
			((ISupportInitialize)this.numericUpDown7).EndInit();
			this.tabControl6.ResumeLayout(false);
			this.tabPage32.ResumeLayout(false);
			this.panel32.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.tabPage36.ResumeLayout(false);
			this.panel49.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.panel19.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			((ISupportInitialize)this.trackBar6).EndInit();
			((ISupportInitialize)this.trackBar7).EndInit();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			((ISupportInitialize)this.numericUpDown8).EndInit();
			this.tabControl9.ResumeLayout(false);
			this.tabPage41.ResumeLayout(false);
			this.panel36.ResumeLayout(false);
			this.groupBox25.ResumeLayout(false);
			this.groupBox25.PerformLayout();
			((ISupportInitialize)this.trackBar_img_sat).EndInit();
			((ISupportInitialize)this.trackBar_Img_Cont).EndInit();
			((ISupportInitialize)this.trackBar_Img_Brt).EndInit();
			((ISupportInitialize)this.trackBar_img_Hue).EndInit();
			this.groupBox24.ResumeLayout(false);
			this.groupBox24.PerformLayout();
			((ISupportInitialize)this.trackBar_img_alpha).EndInit();
			((ISupportInitialize)this.trackBar_img_rot).EndInit();
			((ISupportInitialize)this.trackBar_img_Height).EndInit();
			((ISupportInitialize)this.trackBar_img_width).EndInit();
			this.tabPage42.ResumeLayout(false);
			this.panel17.ResumeLayout(false);
			this.groupBox27.ResumeLayout(false);
			this.groupBox27.PerformLayout();
			((ISupportInitialize)this.numericUpDown10).EndInit();
			this.groupBox26.ResumeLayout(false);
			this.groupBox26.PerformLayout();
			this.tabControl4.ResumeLayout(false);
			this.tabPage33.ResumeLayout(false);
			this.panel38.ResumeLayout(false);
			this.groupBox23.ResumeLayout(false);
			this.groupBox23.PerformLayout();
			((ISupportInitialize)this.numericUpDown9).EndInit();
			this.groupBox22.ResumeLayout(false);
			this.groupBox22.PerformLayout();
			this.groupBox21.ResumeLayout(false);
			this.groupBox21.PerformLayout();
			((ISupportInitialize)this.numericUpDown4).EndInit();
			((ISupportInitialize)this.numericUpDown3).EndInit();
			this.groupBox20.ResumeLayout(false);
			this.groupBox20.PerformLayout();
			this.tabPage34.ResumeLayout(false);
			this.panel39.ResumeLayout(false);
			this.panel39.PerformLayout();
			this.tabPage35.ResumeLayout(false);
			this.tabPage35.PerformLayout();
			((ISupportInitialize)this.trackBar19).EndInit();
			((ISupportInitialize)this.trackBar18).EndInit();
			((ISupportInitialize)this.trackBar17).EndInit();
			((ISupportInitialize)this.trackBar8).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.panel46.ResumeLayout(false);
			this.panel46.PerformLayout();
			this.groupBox19.ResumeLayout(false);
			this.groupBox19.PerformLayout();
			this.groupBox18.ResumeLayout(false);
			this.groupBox18.PerformLayout();
			((ISupportInitialize)this.trackBar24).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabControl8.ResumeLayout(false);
			this.tabPage39.ResumeLayout(false);
			this.panel30.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((ISupportInitialize)this.trackBar2).EndInit();
			((ISupportInitialize)this.trackBar20).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((ISupportInitialize)this.numericUpDown16).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((ISupportInitialize)this.trackBar23).EndInit();
			((ISupportInitialize)this.trackBar21).EndInit();
			((ISupportInitialize)this.trackBar25).EndInit();
			((ISupportInitialize)this.trackBar22).EndInit();
			this.tabPage40.ResumeLayout(false);
			this.panel26.ResumeLayout(false);
			this.panel26.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.panel28.ResumeLayout(false);
			this.groupBox30.ResumeLayout(false);
			this.groupBox30.PerformLayout();
			((ISupportInitialize)this.trackBar5).EndInit();
			this.groupBox29.ResumeLayout(false);
			this.groupBox29.PerformLayout();
			this.groupBox28.ResumeLayout(false);
			this.groupBox28.PerformLayout();
			((ISupportInitialize)this.numericUpDown2).EndInit();
			this.tabControl3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.panel62.ResumeLayout(false);
			this.toolStrip_prop.ResumeLayout(false);
			this.toolStrip_prop.PerformLayout();
			this.tabControl5.ResumeLayout(false);
			this.tabPage28.ResumeLayout(false);
			this.tabPage16.ResumeLayout(false);
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.toolStrip_effects.ResumeLayout(false);
			this.toolStrip_effects.PerformLayout();
			this.toolStrip_STD.ResumeLayout(false);
			this.toolStrip_STD.PerformLayout();
			this.toolStrip_Controls.ResumeLayout(false);
			this.toolStrip_Controls.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
