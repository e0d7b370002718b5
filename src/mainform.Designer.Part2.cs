/*
 * Lays out the editor's side-panel controls, setting their positions, slider and spinner ranges,
 * starting values and event handlers for the image, text, colour and effect settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Security.Permissions;
using System.Drawing.Imaging;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms.VisualStyles;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Security;

namespace Logodesignfinal
{
    public partial class mainform : Form
    {

        /// <summary>
        /// Every field touched here must already hold a control instance, or the first assignment
        /// throws a NullReferenceException.
        /// </summary>
        void InitializeComponentPart2()
        {
           

            this.label20.Size = new System.Drawing.Size(77, 15);
           
            this.label20.TabIndex = 30;
            this.label20.Text = "Frame Width";
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(19, 77);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(76, 15);
            this.label21.TabIndex = 32;
            this.label21.Text = "Frame Color";
            this.groupBox13.Controls.Add(this.trackBar4);
            this.groupBox13.Controls.Add(this.label5);
            this.groupBox13.Controls.Add(this.trackBar3);
            this.groupBox13.Controls.Add(this.trackBar1);
            this.groupBox13.Controls.Add(this.label2);
            this.groupBox13.Controls.Add(this.label4);
            this.groupBox13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox13.Location = new System.Drawing.Point(5, 167);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(232, 157);
            this.groupBox13.TabIndex = 52;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Image Adjustment";
            // 
            // trackBar4
            // 
            this.trackBar4.AutoSize = false;
            this.trackBar4.BackColor = System.Drawing.Color.White;
            this.trackBar4.Location = new System.Drawing.Point(86, 105);
            this.trackBar4.Maximum = 255;
            this.trackBar4.Minimum = 5;
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Size = new System.Drawing.Size(138, 30);
            this.trackBar4.TabIndex = 52;
            this.trackBar4.Value = 255;
            this.trackBar4.Scroll += new System.EventHandler(this.trackBar4_Scroll);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(11, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 15);
            this.label5.TabIndex = 11;
            this.label5.Text = "Alpha";
            // 
            // trackBar3
            // 
            this.trackBar3.AutoSize = false;
            this.trackBar3.Location = new System.Drawing.Point(89, 37);
            this.trackBar3.Maximum = 360;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(141, 30);
            this.trackBar3.TabIndex = 33;
            this.trackBar3.Scroll += new System.EventHandler(this.trackBar3_Scroll);
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.Location = new System.Drawing.Point(79, 73);
            this.trackBar1.Maximum = 300;
            this.trackBar1.Minimum = 5;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(39, 30);
            this.trackBar1.TabIndex = 30;
            this.trackBar1.Value = 10;
            this.trackBar1.Visible = false;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 15);
            this.label2.TabIndex = 8;
            this.label2.Text = "Width/Height";
            this.label2.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 15);
            this.label4.TabIndex = 10;
            this.label4.Text = "Rotation Angle";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label14);
            this.groupBox12.Controls.Add(this.label32);
            this.groupBox12.Controls.Add(this.button18);
            this.groupBox12.Controls.Add(this.radioButton18);
            this.groupBox12.Controls.Add(this.textBox2);
            this.groupBox12.Controls.Add(this.button19);
            this.groupBox12.Controls.Add(this.button17);
            this.groupBox12.Controls.Add(this.textBox4);
            this.groupBox12.Controls.Add(this.label33);
            this.groupBox12.Controls.Add(this.radioButton3);
            this.groupBox12.Controls.Add(this.textBox3);
            this.groupBox12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.Location = new System.Drawing.Point(5, 0);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(232, 163);
            this.groupBox12.TabIndex = 44;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Color";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(40, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 15);
            this.label14.TabIndex = 37;
            this.label14.Text = "Fill Color";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(40, 99);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 15);
            this.label32.TabIndex = 35;
            this.label32.Text = "Start Color";
            // 
            // button18
            // 
            this.button18.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button18.Enabled = false;
            this.button18.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button18.Location = new System.Drawing.Point(175, 98);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(40, 23);
            this.button18.TabIndex = 33;
            this.button18.Text = "...";
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // radioButton18
            // 
            this.radioButton18.AutoSize = true;
            this.radioButton18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton18.Location = new System.Drawing.Point(14, 21);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new System.Drawing.Size(97, 20);
            this.radioButton18.TabIndex = 27;
            this.radioButton18.TabStop = true;
            this.radioButton18.Text = "Solid Color";
            this.radioButton18.UseVisualStyleBackColor = true;
            this.radioButton18.CheckedChanged += new System.EventHandler(this.radioButton18_CheckedChanged);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.White;
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(123, 46);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(46, 21);
            this.textBox2.TabIndex = 30;
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button19.Enabled = false;
            this.button19.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button19.Location = new System.Drawing.Point(175, 128);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(40, 23);
            this.button19.TabIndex = 34;
            this.button19.Text = "...";
            this.button19.UseVisualStyleBackColor = false;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button17
            // 
            this.button17.Enabled = false;
            this.button17.Location = new System.Drawing.Point(175, 44);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(40, 23);
            this.button17.TabIndex = 29;
            this.button17.Text = "...";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.Color.White;
            this.textBox4.Enabled = false;
            this.textBox4.Location = new System.Drawing.Point(123, 130);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(46, 21);
            this.textBox4.TabIndex = 32;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(40, 132);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(62, 15);
            this.label33.TabIndex = 36;
            this.label33.Text = "End Color";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton3.Location = new System.Drawing.Point(13, 71);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(105, 20);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Fill Gradient";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.White;
            this.textBox3.Enabled = false;
            this.textBox3.Location = new System.Drawing.Point(123, 99);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(46, 21);
            this.textBox3.TabIndex = 31;
            // 
            // tabPage38
            // 
            this.tabPage38.Controls.Add(this.panel16);
            this.tabPage38.Location = new System.Drawing.Point(4, 22);
            this.tabPage38.Name = "tabPage38";
            this.tabPage38.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage38.Size = new System.Drawing.Size(250, 494);
            this.tabPage38.TabIndex = 1;
            this.tabPage38.Text = "Other Effects";
            this.tabPage38.UseVisualStyleBackColor = true;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.White;
            this.panel16.Controls.Add(this.groupBox16);
            this.panel16.Controls.Add(this.groupBox17);
            this.panel16.Controls.Add(this.groupBox15);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(3, 3);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(244, 488);
            this.panel16.TabIndex = 30;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.textBox34);
            this.groupBox16.Controls.Add(this.checkBox11);
            this.groupBox16.Controls.Add(this.label108);
            this.groupBox16.Controls.Add(this.numericUpDown12);
            this.groupBox16.Controls.Add(this.button39);
            this.groupBox16.Controls.Add(this.numericUpDown5);
            this.groupBox16.Controls.Add(this.label107);
            this.groupBox16.Controls.Add(this.label74);
            this.groupBox16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox16.Location = new System.Drawing.Point(5, 170);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(232, 150);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Glow";
            // 
            // textBox34
            // 
            this.textBox34.BackColor = System.Drawing.Color.White;
            this.textBox34.Location = new System.Drawing.Point(116, 116);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(50, 21);
            this.textBox34.TabIndex = 52;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(6, 19);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(54, 19);
            this.checkBox11.TabIndex = 53;
            this.checkBox11.Text = "Glow";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(27, 119);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(68, 15);
            this.label108.TabIndex = 54;
            this.label108.Text = "Glow Color";
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.Enabled = false;
            this.numericUpDown12.Location = new System.Drawing.Point(116, 78);
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.ReadOnly = true;
            this.numericUpDown12.Size = new System.Drawing.Size(95, 21);
            this.numericUpDown12.TabIndex = 34;
            this.numericUpDown12.ValueChanged += new System.EventHandler(this.numericUpDown12_ValueChanged);
            // 
            // button39
            // 
            this.button39.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button39.Location = new System.Drawing.Point(171, 114);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(40, 23);
            this.button39.TabIndex = 55;
            this.button39.Text = "...";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click_1);
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Enabled = false;
            this.numericUpDown5.Location = new System.Drawing.Point(116, 46);
            this.numericUpDown5.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.ReadOnly = true;
            this.numericUpDown5.Size = new System.Drawing.Size(95, 21);
            this.numericUpDown5.TabIndex = 33;
            this.numericUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_ValueChanged);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(27, 82);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(78, 15);
            this.label107.TabIndex = 55;
            this.label107.Text = "Glow Opacity";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(27, 49);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(69, 15);
            this.label74.TabIndex = 54;
            this.label74.Text = "Glow Width";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.textBox35);
            this.groupBox17.Controls.Add(this.checkBox12);
            this.groupBox17.Controls.Add(this.label111);
            this.groupBox17.Controls.Add(this.numericUpDown14);
            this.groupBox17.Controls.Add(this.label110);
            this.groupBox17.Controls.Add(this.numericUpDown13);
            this.groupBox17.Controls.Add(this.label109);
            this.groupBox17.Controls.Add(this.button40);
            this.groupBox17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox17.Location = new System.Drawing.Point(5, 335);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(232, 143);
            this.groupBox17.TabIndex = 1;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Outline";
            // 
            // textBox35
            // 
            this.textBox35.BackColor = System.Drawing.Color.White;
            this.textBox35.Location = new System.Drawing.Point(117, 106);
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new System.Drawing.Size(50, 21);
            this.textBox35.TabIndex = 52;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(6, 20);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(65, 19);
            this.checkBox12.TabIndex = 53;
            this.checkBox12.Text = "Outline";
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(27, 77);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(89, 15);
            this.label111.TabIndex = 58;
            this.label111.Text = "Outline Opacity";
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.Enabled = false;
            this.numericUpDown14.Location = new System.Drawing.Point(117, 74);
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.ReadOnly = true;
            this.numericUpDown14.Size = new System.Drawing.Size(95, 21);
            this.numericUpDown14.TabIndex = 36;
            this.numericUpDown14.ValueChanged += new System.EventHandler(this.numericUpDown14_ValueChanged);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(27, 47);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(80, 15);
            this.label110.TabIndex = 55;
            this.label110.Text = "Outline Width";
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.Enabled = false;
            this.numericUpDown13.Location = new System.Drawing.Point(117, 42);
            this.numericUpDown13.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.ReadOnly = true;
            this.numericUpDown13.Size = new System.Drawing.Size(95, 21);
            this.numericUpDown13.TabIndex = 35;
            this.numericUpDown13.ValueChanged += new System.EventHandler(this.numericUpDown13_ValueChanged);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(27, 111);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(79, 15);
            this.label109.TabIndex = 56;
            this.label109.Text = "Outline Color";
            // 
            // button40
            // 
            this.button40.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button40.Location = new System.Drawing.Point(174, 105);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(40, 23);
            this.button40.TabIndex = 57;
            this.button40.Text = "...";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.textBox33);
            this.groupBox15.Controls.Add(this.checkBox10);
            this.groupBox15.Controls.Add(this.button8);
            this.groupBox15.Controls.Add(this.label7);
            this.groupBox15.Controls.Add(this.numericUpDown6);
            this.groupBox15.Controls.Add(this.label19);
            this.groupBox15.Controls.Add(this.numericUpDown7);
            this.groupBox15.Controls.Add(this.label6);
            this.groupBox15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox15.Location = new System.Drawing.Point(5, 4);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(232, 151);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Shadow";
            // 
            // textBox33
            // 
            this.textBox33.BackColor = System.Drawing.Color.White;
            this.textBox33.Location = new System.Drawing.Point(116, 119);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(50, 21);
            this.textBox33.TabIndex = 32;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(6, 26);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(71, 19);
            this.checkBox10.TabIndex = 52;
            this.checkBox10.Text = "Shadow";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // button8
            // 
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button8.Location = new System.Drawing.Point(171, 118);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(40, 23);
            this.button8.TabIndex = 56;
            this.button8.Text = "...";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 15);
            this.label7.TabIndex = 5;
            this.label7.Text = "Shadow Height";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Enabled = false;
            this.numericUpDown6.Location = new System.Drawing.Point(116, 56);
            this.numericUpDown6.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown6.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.ReadOnly = true;
            this.numericUpDown6.Size = new System.Drawing.Size(95, 21);
            this.numericUpDown6.TabIndex = 26;
            this.numericUpDown6.ValueChanged += new System.EventHandler(this.numericUpDown6_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(17, 124);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 15);
            this.label19.TabIndex = 30;
            this.label19.Text = "Shadow Color";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Enabled = false;
            this.numericUpDown7.Location = new System.Drawing.Point(116, 88);
            this.numericUpDown7.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.ReadOnly = true;
            this.numericUpDown7.Size = new System.Drawing.Size(95, 21);
            this.numericUpDown7.TabIndex = 25;
            this.numericUpDown7.ValueChanged += new System.EventHandler(this.numericUpDown7_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 15);
            this.label6.TabIndex = 4;
            this.label6.Text = "Shadow Width";
            // 
            // tabControl6
            // 
            this.tabControl6.Controls.Add(this.tabPage32);
            this.tabControl6.Controls.Add(this.tabPage36);
            this.tabControl6.Controls.Add(this.tabPage2);
            this.tabControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl6.Location = new System.Drawing.Point(0, 2650);
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.SelectedIndex = 0;
            this.tabControl6.Size = new System.Drawing.Size(241, 464);
            this.tabControl6.TabIndex = 33;
            this.tabControl6.Visible = false;
            // 
            // tabPage32
            // 
            this.tabPage32.Controls.Add(this.panel32);
            this.tabPage32.Location = new System.Drawing.Point(4, 22);
            this.tabPage32.Name = "tabPage32";
            this.tabPage32.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage32.Size = new System.Drawing.Size(233, 438);
            this.tabPage32.TabIndex = 0;
            this.tabPage32.Text = "Text And Font";
            this.tabPage32.UseVisualStyleBackColor = true;
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.White;
            this.panel32.Controls.Add(this.groupBox7);
            this.panel32.Controls.Add(this.groupBox6);
            this.panel32.Controls.Add(this.groupBox5);
            this.panel32.Controls.Add(this.groupBox4);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel32.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel32.Location = new System.Drawing.Point(3, 3);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(227, 432);
            this.panel32.TabIndex = 31;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.comboBox13);
            this.groupBox7.Controls.Add(this.label102);
            this.groupBox7.Controls.Add(this.label101);
            this.groupBox7.Controls.Add(this.comboBox12);
            this.groupBox7.Location = new System.Drawing.Point(6, 319);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(232, 99);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Alignment";
            // 
            // comboBox13
            // 
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.Enabled = false;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Items.AddRange(new object[] {
            "Center",
            "Far",
            "Near"});
            this.comboBox13.Location = new System.Drawing.Point(105, 62);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(118, 23);
            this.comboBox13.TabIndex = 34;
            this.comboBox13.SelectedIndexChanged += new System.EventHandler(this.comboBox13_SelectedIndexChanged);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(9, 66);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(91, 15);
            this.label102.TabIndex = 39;
            this.label102.Text = " Line Alignment";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(8, 29);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(85, 15);
            this.label101.TabIndex = 38;
            this.label101.Text = "Text Alignment";
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.Enabled = false;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Items.AddRange(new object[] {
            "Center",
            "Far",
            "Near"});
            this.comboBox12.Location = new System.Drawing.Point(105, 23);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(118, 23);
            this.comboBox12.TabIndex = 32;
            this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.comboBox12_SelectedIndexChanged_1);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBox7);
            this.groupBox6.Controls.Add(this.checkBox6);
            this.groupBox6.Location = new System.Drawing.Point(6, 246);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(232, 62);
            this.groupBox6.TabIndex = 41;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Text Mode";
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(143, 28);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(85, 19);
            this.checkBox7.TabIndex = 35;
            this.checkBox7.Text = "Shrink Text";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(10, 28);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(79, 19);
            this.checkBox6.TabIndex = 34;
            this.checkBox6.Text = "Wrap Text";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged_1);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button24);
            this.groupBox5.Controls.Add(this.textBox5);
            this.groupBox5.Location = new System.Drawing.Point(6, 172);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(232, 63);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Font Settings";
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(175, 23);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(54, 23);
            this.button24.TabIndex = 1;
            this.button24.Text = "Font";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(7, 25);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(161, 21);
            this.textBox5.TabIndex = 2;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label95);
            this.groupBox4.Controls.Add(this.textBox30);
            this.groupBox4.Location = new System.Drawing.Point(6, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(232, 155);
            this.groupBox4.TabIndex = 41;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Text Settings";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(133, 11);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(68, 15);
            this.label95.TabIndex = 3;
            this.label95.Text = "Characters";
            // 
            // textBox30
            // 
            this.textBox30.HideSelection = false;
            this.textBox30.Location = new System.Drawing.Point(6, 29);
            this.textBox30.MaxLength = 130;
            this.textBox30.Multiline = true;
            this.textBox30.Name = "textBox30";
            this.textBox30.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox30.Size = new System.Drawing.Size(220, 116);
            this.textBox30.TabIndex = 0;
            this.textBox30.TextChanged += new System.EventHandler(this.textBox30_TextChanged);
            this.textBox30.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox30_KeyDown);
            this.textBox30.Leave += new System.EventHandler(this.textBox30_Leave);
            this.textBox30.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox30_KeyUp);
            this.textBox30.Enter += new System.EventHandler(this.textBox30_Enter);
            // 
            // tabPage36
            // 
            this.tabPage36.Controls.Add(this.panel49);
            this.tabPage36.Location = new System.Drawing.Point(4, 22);
            this.tabPage36.Name = "tabPage36";
            this.tabPage36.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage36.Size = new System.Drawing.Size(250, 438);
            this.tabPage36.TabIndex = 1;
            this.tabPage36.Text = "Color Effects";
            this.tabPage36.UseVisualStyleBackColor = true;
            // 
            // panel49
            // 
            this.panel49.BackColor = System.Drawing.Color.White;
            this.panel49.Controls.Add(this.groupBox9);
            this.panel49.Controls.Add(this.groupBox8);
            this.panel49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel49.Location = new System.Drawing.Point(3, 3);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(244, 432);
            this.panel49.TabIndex = 35;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label36);
            this.groupBox9.Controls.Add(this.label34);
            this.groupBox9.Controls.Add(this.label11);
            this.groupBox9.Controls.Add(this.radioButton21);
            this.groupBox9.Controls.Add(this.radioButton20);
            this.groupBox9.Controls.Add(this.textBox17);
            this.groupBox9.Controls.Add(this.textBox18);
            this.groupBox9.Controls.Add(this.button20);
            this.groupBox9.Controls.Add(this.textBox16);
            this.groupBox9.Controls.Add(this.button22);
            this.groupBox9.Controls.Add(this.radioButton19);
            this.groupBox9.Controls.Add(this.button21);
            this.groupBox9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.Location = new System.Drawing.Point(7, 199);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(232, 233);
            this.groupBox9.TabIndex = 15;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "BackGround";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(40, 189);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(62, 15);
            this.label36.TabIndex = 48;
            this.label36.Text = "End Color";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(40, 157);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 15);
            this.label34.TabIndex = 48;
            this.label34.Text = "Start Color";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(40, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 15);
            this.label11.TabIndex = 48;
            this.label11.Text = "Fill Color";
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton21.Location = new System.Drawing.Point(8, 27);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(126, 20);
            this.radioButton21.TabIndex = 7;
            this.radioButton21.TabStop = true;
            this.radioButton21.Text = "Set Transparent";
            this.radioButton21.UseVisualStyleBackColor = true;
            this.radioButton21.CheckedChanged += new System.EventHandler(this.radioButton21_CheckedChanged);
            // 
            // radioButton20
            // 
            this.radioButton20.AutoSize = true;
            this.radioButton20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton20.Location = new System.Drawing.Point(8, 64);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new System.Drawing.Size(99, 20);
            this.radioButton20.TabIndex = 8;
            this.radioButton20.TabStop = true;
            this.radioButton20.Text = "Solid Brush";
            this.radioButton20.UseVisualStyleBackColor = true;
            this.radioButton20.CheckedChanged += new System.EventHandler(this.radioButton20_CheckedChanged);
            // 
            // textBox17
            // 
            this.textBox17.Enabled = false;
            this.textBox17.Location = new System.Drawing.Point(123, 185);
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            this.textBox17.Size = new System.Drawing.Size(47, 21);
            this.textBox17.TabIndex = 36;
            // 
            // textBox18
            // 
            this.textBox18.Enabled = false;
            this.textBox18.Location = new System.Drawing.Point(123, 155);
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            this.textBox18.Size = new System.Drawing.Size(47, 21);
            this.textBox18.TabIndex = 37;
            // 
            // button20
            // 
            this.button20.Enabled = false;
            this.button20.Location = new System.Drawing.Point(176, 184);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(40, 23);
            this.button20.TabIndex = 6;
            this.button20.Text = "...";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // textBox16
            // 
            this.textBox16.Enabled = false;
            this.textBox16.Location = new System.Drawing.Point(123, 92);
            this.textBox16.Name = "textBox16";
            this.textBox16.ReadOnly = true;
            this.textBox16.Size = new System.Drawing.Size(47, 21);
            this.textBox16.TabIndex = 35;
            // 
            // button22
            // 
            this.button22.Enabled = false;
            this.button22.Location = new System.Drawing.Point(176, 91);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(40, 23);
            this.button22.TabIndex = 0;
            this.button22.Text = "...";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton19.Location = new System.Drawing.Point(8, 131);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(81, 20);
            this.radioButton19.TabIndex = 9;
            this.radioButton19.TabStop = true;
            this.radioButton19.Text = "Gradient";
            this.radioButton19.UseVisualStyleBackColor = true;
            this.radioButton19.CheckedChanged += new System.EventHandler(this.radioButton19_CheckedChanged);
            // 
            // button21
            // 
            this.button21.Enabled = false;
            this.button21.Location = new System.Drawing.Point(176, 152);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(40, 23);
            this.button21.TabIndex = 5;
            this.button21.Text = "...";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label99);
            this.groupBox8.Controls.Add(this.label35);
            this.groupBox8.Controls.Add(this.radioButton2);
            this.groupBox8.Controls.Add(this.textBox29);
            this.groupBox8.Controls.Add(this.label100);
            this.groupBox8.Controls.Add(this.textBox28);
            this.groupBox8.Controls.Add(this.button36);
            this.groupBox8.Controls.Add(this.textBox15);
            this.groupBox8.Controls.Add(this.button23);
            this.groupBox8.Controls.Add(this.radioButton1);
            this.groupBox8.Controls.Add(this.button37);
            this.groupBox8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.Location = new System.Drawing.Point(7, 4);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(232, 183);
            this.groupBox8.TabIndex = 14;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Foreground";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(40, 146);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(62, 15);
            this.label99.TabIndex = 46;
            this.label99.Text = "End Color";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(40, 56);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(56, 15);
            this.label35.TabIndex = 47;
            this.label35.Text = "Fill Color";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.Location = new System.Drawing.Point(6, 24);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(99, 20);
            this.radioButton2.TabIndex = 35;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Solid Brush";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // textBox29
            // 
            this.textBox29.Enabled = false;
            this.textBox29.Location = new System.Drawing.Point(123, 141);
            this.textBox29.Name = "textBox29";
            this.textBox29.ReadOnly = true;
            this.textBox29.Size = new System.Drawing.Size(50, 21);
            this.textBox29.TabIndex = 43;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(40, 114);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(65, 15);
            this.label100.TabIndex = 45;
            this.label100.Text = "Start Color";
            // 
            // textBox28
            // 
            this.textBox28.Enabled = false;
            this.textBox28.Location = new System.Drawing.Point(123, 111);
            this.textBox28.Name = "textBox28";
            this.textBox28.ReadOnly = true;
            this.textBox28.Size = new System.Drawing.Size(50, 21);
            this.textBox28.TabIndex = 44;
            // 
            // button36
            // 
            this.button36.Enabled = false;
            this.button36.Location = new System.Drawing.Point(176, 139);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(40, 23);
            this.button36.TabIndex = 41;
            this.button36.Text = "...";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click_2);
            // 
            // textBox15
            // 
            this.textBox15.Enabled = false;
            this.textBox15.Location = new System.Drawing.Point(123, 54);
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new System.Drawing.Size(47, 21);
            this.textBox15.TabIndex = 34;
            // 
            // button23
            // 
            this.button23.Enabled = false;
            this.button23.Location = new System.Drawing.Point(176, 52);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(40, 23);
            this.button23.TabIndex = 7;
            this.button23.Text = "...";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.Location = new System.Drawing.Point(8, 83);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(81, 20);
            this.radioButton1.TabIndex = 42;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Gradient";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged_1);
            // 
            // button37
            // 
            this.button37.Enabled = false;
            this.button37.Location = new System.Drawing.Point(176, 109);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(40, 23);
            this.button37.TabIndex = 40;
            this.button37.Text = "...";
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel19);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(250, 438);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "Other Effects";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.White;
            this.panel19.Controls.Add(this.groupBox11);
            this.panel19.Controls.Add(this.groupBox10);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(3, 3);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(244, 432);
            this.panel19.TabIndex = 10;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.trackBar6);
            this.groupBox11.Controls.Add(this.label91);
            this.groupBox11.Controls.Add(this.trackBar7);
            this.groupBox11.Controls.Add(this.label70);
            this.groupBox11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.Location = new System.Drawing.Point(6, 191);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(232, 132);
            this.groupBox11.TabIndex = 68;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Other";
            // 
            // trackBar6
            // 
            this.trackBar6.AutoSize = false;
            this.trackBar6.Location = new System.Drawing.Point(100, 69);
            this.trackBar6.Maximum = 360;
            this.trackBar6.Name = "trackBar6";
            this.trackBar6.Size = new System.Drawing.Size(126, 26);
            this.trackBar6.TabIndex = 41;
            this.trackBar6.Scroll += new System.EventHandler(this.trackBar6_Scroll);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.Location = new System.Drawing.Point(7, 75);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(86, 15);
            this.label91.TabIndex = 34;
            this.label91.Text = "Rotation Angle";
            // 
            // trackBar7
            // 
            this.trackBar7.AutoSize = false;
            this.trackBar7.BackColor = System.Drawing.Color.White;
            this.trackBar7.Location = new System.Drawing.Point(97, 27);
            this.trackBar7.Maximum = 100;
            this.trackBar7.Name = "trackBar7";
            this.trackBar7.Size = new System.Drawing.Size(126, 25);
            this.trackBar7.TabIndex = 40;
            this.trackBar7.Scroll += new System.EventHandler(this.trackBar7_Scroll);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(7, 30);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(82, 15);
            this.label70.TabIndex = 12;
            this.label70.Text = "Transparency";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.textBox26);
            this.groupBox10.Controls.Add(this.checkBox9);
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.Controls.Add(this.comboBox1);
            this.groupBox10.Controls.Add(this.label16);
            this.groupBox10.Controls.Add(this.numericUpDown8);
            this.groupBox10.Controls.Add(this.label15);
            this.groupBox10.Controls.Add(this.button6);
            this.groupBox10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox10.Location = new System.Drawing.Point(6, 7);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(232, 164);
            this.groupBox10.TabIndex = 40;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Border";
            // 
            // textBox26
            // 
            this.textBox26.Enabled = false;
            this.textBox26.Location = new System.Drawing.Point(101, 87);
            this.textBox26.Name = "textBox26";
            this.textBox26.ReadOnly = true;
            this.textBox26.Size = new System.Drawing.Size(47, 21);
            this.textBox26.TabIndex = 67;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Checked = true;
            this.checkBox9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox9.Location = new System.Drawing.Point(6, 19);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(97, 19);
            this.checkBox9.TabIndex = 0;
            this.checkBox9.Text = "Show Border";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(8, 126);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 15);
            this.label17.TabIndex = 6;
            this.label17.Text = "Border Width";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Dash",
            "DashDot",
            "DashDotDot",
            "Solid"});
            this.comboBox1.Location = new System.Drawing.Point(101, 51);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(125, 23);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(7, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 15);
            this.label16.TabIndex = 5;
            this.label16.Text = "Border Color";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Enabled = false;
            this.numericUpDown8.Location = new System.Drawing.Point(102, 122);
            this.numericUpDown8.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.ReadOnly = true;
            this.numericUpDown8.Size = new System.Drawing.Size(47, 21);
            this.numericUpDown8.TabIndex = 2;
            this.numericUpDown8.ValueChanged += new System.EventHandler(this.numericUpDown8_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(8, 54);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 15);
            this.label15.TabIndex = 4;
            this.label15.Text = "Border Style";
            // 
            // button6
            // 
            this.button6.Enabled = false;
            this.button6.Location = new System.Drawing.Point(163, 85);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(40, 23);
            this.button6.TabIndex = 3;
            this.button6.Text = "...";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // tabControl9
            // 
            this.tabControl9.Controls.Add(this.tabPage41);
            this.tabControl9.Controls.Add(this.tabPage42);
            this.tabControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl9.Location = new System.Drawing.Point(0, 2166);
            this.tabControl9.Name = "tabControl9";
            this.tabControl9.SelectedIndex = 0;
            this.tabControl9.Size = new System.Drawing.Size(241, 484);
            this.tabControl9.TabIndex = 42;
            this.tabControl9.Visible = false;
            // 
            // tabPage41
            // 
            this.tabPage41.Controls.Add(this.panel36);
            this.tabPage41.Location = new System.Drawing.Point(4, 22);
            this.tabPage41.Name = "tabPage41";
            this.tabPage41.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage41.Size = new System.Drawing.Size(233, 458);
            this.tabPage41.TabIndex = 0;
            this.tabPage41.Text = "Image Processing";
            this.tabPage41.UseVisualStyleBackColor = true;
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.White;
            this.panel36.Controls.Add(this.button_img_reset);
            this.panel36.Controls.Add(this.groupBox25);
            this.panel36.Controls.Add(this.groupBox24);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel36.Location = new System.Drawing.Point(3, 3);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(227, 452);
            this.panel36.TabIndex = 29;
            // 
            // button_img_reset
            // 
            this.button_img_reset.Location = new System.Drawing.Point(76, 410);
            this.button_img_reset.Name = "button_img_reset";
            this.button_img_reset.Size = new System.Drawing.Size(75, 23);
            this.button_img_reset.TabIndex = 55;
            this.button_img_reset.Text = "Reset";
            this.button_img_reset.UseVisualStyleBackColor = true;
            this.button_img_reset.Click += new System.EventHandler(this.button_img_reset_Click);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.label84);
            this.groupBox25.Controls.Add(this.label85);
            this.groupBox25.Controls.Add(this.trackBar_img_sat);
            this.groupBox25.Controls.Add(this.label83);
            this.groupBox25.Controls.Add(this.trackBar_Img_Cont);
            this.groupBox25.Controls.Add(this.trackBar_Img_Brt);
            this.groupBox25.Controls.Add(this.label82);
            this.groupBox25.Controls.Add(this.trackBar_img_Hue);
            this.groupBox25.Location = new System.Drawing.Point(6, 221);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(231, 183);
            this.groupBox25.TabIndex = 54;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Image Processing";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(159, 154);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(55, 13);
            this.label84.TabIndex = 31;
            this.label84.Text = "Saturation";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(37, 156);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(56, 13);
            this.label85.TabIndex = 32;
            this.label85.Text = "Brightness";
            // 
            // trackBar_img_sat
            // 
            this.trackBar_img_sat.AutoSize = false;
            this.trackBar_img_sat.BackColor = System.Drawing.Color.White;
            this.trackBar_img_sat.Location = new System.Drawing.Point(120, 112);
            this.trackBar_img_sat.Maximum = 100;
            this.trackBar_img_sat.Minimum = 1;
            this.trackBar_img_sat.Name = "trackBar_img_sat";
            this.trackBar_img_sat.Size = new System.Drawing.Size(110, 30);
            this.trackBar_img_sat.TabIndex = 37;
            this.trackBar_img_sat.Value = 100;
            this.trackBar_img_sat.ValueChanged += new System.EventHandler(this.trackBar16_ValueChanged);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(159, 70);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(46, 13);
            this.label83.TabIndex = 29;
            this.label83.Text = "Contrast";
            // 
            // trackBar_Img_Cont
            // 
            this.trackBar_Img_Cont.AutoSize = false;
            this.trackBar_Img_Cont.BackColor = System.Drawing.Color.White;
            this.trackBar_Img_Cont.Location = new System.Drawing.Point(120, 33);
            this.trackBar_Img_Cont.Maximum = 100;
            this.trackBar_Img_Cont.Name = "trackBar_Img_Cont";
            this.trackBar_Img_Cont.Size = new System.Drawing.Size(110, 30);
            this.trackBar_Img_Cont.TabIndex = 35;
            this.trackBar_Img_Cont.Value = 20;
            this.trackBar_Img_Cont.ValueChanged += new System.EventHandler(this.trackBar14_ValueChanged);
            this.trackBar_Img_Cont.Scroll += new System.EventHandler(this.trackBar14_Scroll);
            // 
            // trackBar_Img_Brt
            // 
            this.trackBar_Img_Brt.AutoSize = false;
            this.trackBar_Img_Brt.BackColor = System.Drawing.Color.White;
            this.trackBar_Img_Brt.Location = new System.Drawing.Point(7, 112);
            this.trackBar_Img_Brt.Maximum = 100;
            this.trackBar_Img_Brt.Minimum = -100;
            this.trackBar_Img_Brt.Name = "trackBar_Img_Brt";
            this.trackBar_Img_Brt.Size = new System.Drawing.Size(110, 30);
            this.trackBar_Img_Brt.TabIndex = 36;
            this.trackBar_Img_Brt.Value = 1;
            this.trackBar_Img_Brt.ValueChanged += new System.EventHandler(this.trackBar15_ValueChanged);
            this.trackBar_Img_Brt.Scroll += new System.EventHandler(this.trackBar15_Scroll);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(42, 74);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(27, 13);
            this.label82.TabIndex = 30;
            this.label82.Text = "Hue";
            // 
            // trackBar_img_Hue
            // 
            this.trackBar_img_Hue.AutoSize = false;
            this.trackBar_img_Hue.BackColor = System.Drawing.Color.White;
            this.trackBar_img_Hue.Location = new System.Drawing.Point(8, 33);
            this.trackBar_img_Hue.Maximum = 100;
            this.trackBar_img_Hue.Minimum = -100;
            this.trackBar_img_Hue.Name = "trackBar_img_Hue";
            this.trackBar_img_Hue.Size = new System.Drawing.Size(110, 30);
            this.trackBar_img_Hue.TabIndex = 34;
            this.trackBar_img_Hue.Value = 1;
            this.trackBar_img_Hue.ValueChanged += new System.EventHandler(this.trackBar13_ValueChanged);
            this.trackBar_img_Hue.Scroll += new System.EventHandler(this.trackBar13_Scroll);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.trackBar_img_alpha);
            this.groupBox24.Controls.Add(this.trackBar_img_rot);
            this.groupBox24.Controls.Add(this.label73);
            this.groupBox24.Controls.Add(this.trackBar_img_Height);
            this.groupBox24.Controls.Add(this.label42);
            this.groupBox24.Controls.Add(this.label43);
            this.groupBox24.Controls.Add(this.label44);
            this.groupBox24.Controls.Add(this.trackBar_img_width);
            this.groupBox24.Location = new System.Drawing.Point(2, 7);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(235, 206);
            this.groupBox24.TabIndex = 0;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Image Adjustment";
            // 
            // trackBar_img_alpha
            // 
            this.trackBar_img_alpha.AutoSize = false;
            this.trackBar_img_alpha.BackColor = System.Drawing.Color.White;
            this.trackBar_img_alpha.Location = new System.Drawing.Point(121, 116);
            this.trackBar_img_alpha.Maximum = 100;
            this.trackBar_img_alpha.Name = "trackBar_img_alpha";
            this.trackBar_img_alpha.Size = new System.Drawing.Size(110, 30);
            this.trackBar_img_alpha.TabIndex = 52;
            this.trackBar_img_alpha.Value = 100;
            this.trackBar_img_alpha.ValueChanged += new System.EventHandler(this.trackBar12_ValueChanged);
            this.trackBar_img_alpha.Scroll += new System.EventHandler(this.trackBar_img_alpha_Scroll);
            // 
            // trackBar_img_rot
            // 
            this.trackBar_img_rot.AutoSize = false;
            this.trackBar_img_rot.BackColor = System.Drawing.Color.White;
            this.trackBar_img_rot.Location = new System.Drawing.Point(6, 116);
            this.trackBar_img_rot.Maximum = 500;
            this.trackBar_img_rot.Name = "trackBar_img_rot";
            this.trackBar_img_rot.Size = new System.Drawing.Size(110, 30);
            this.trackBar_img_rot.TabIndex = 52;
            this.trackBar_img_rot.Scroll += new System.EventHandler(this.trackBar11_Scroll);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(38, 68);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(35, 13);
            this.label73.TabIndex = 52;
            this.label73.Text = "Width";
            // 
            // trackBar_img_Height
            // 
            this.trackBar_img_Height.AutoSize = false;
            this.trackBar_img_Height.BackColor = System.Drawing.Color.White;
            this.trackBar_img_Height.Location = new System.Drawing.Point(122, 28);
            this.trackBar_img_Height.Maximum = 300;
            this.trackBar_img_Height.Minimum = 20;
            this.trackBar_img_Height.Name = "trackBar_img_Height";
            this.trackBar_img_Height.Size = new System.Drawing.Size(110, 30);
            this.trackBar_img_Height.TabIndex = 53;
            this.trackBar_img_Height.Value = 150;
            this.trackBar_img_Height.Scroll += new System.EventHandler(this.trackBar10_Scroll);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(156, 68);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(38, 13);
            this.label42.TabIndex = 8;
            this.label42.Text = "Height";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(28, 159);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(77, 13);
            this.label43.TabIndex = 11;
            this.label43.Text = "Rotation Angle";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(162, 158);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(34, 13);
            this.label44.TabIndex = 10;
            this.label44.Text = "Alpha";
            // 
            // trackBar_img_width
            // 
            this.trackBar_img_width.AutoSize = false;
            this.trackBar_img_width.BackColor = System.Drawing.Color.White;
            this.trackBar_img_width.Location = new System.Drawing.Point(3, 28);
            this.trackBar_img_width.Maximum = 300;
            this.trackBar_img_width.Minimum = 20;
            this.trackBar_img_width.Name = "trackBar_img_width";
            this.trackBar_img_width.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trackBar_img_width.Size = new System.Drawing.Size(110, 30);
            this.trackBar_img_width.TabIndex = 53;
            this.trackBar_img_width.Value = 150;
            this.trackBar_img_width.Scroll += new System.EventHandler(this.trackBar9_Scroll);
            // 
            // tabPage42
            // 
            this.tabPage42.Controls.Add(this.panel17);
            this.tabPage42.Location = new System.Drawing.Point(4, 22);
            this.tabPage42.Name = "tabPage42";
            this.tabPage42.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage42.Size = new System.Drawing.Size(250, 458);
            this.tabPage42.TabIndex = 1;
            this.tabPage42.Text = "Other Effects";
            this.tabPage42.UseVisualStyleBackColor = true;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.White;
            this.panel17.Controls.Add(this.groupBox27);
            this.panel17.Controls.Add(this.groupBox26);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(3, 3);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(244, 452);
            this.panel17.TabIndex = 30;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.textBox25);
            this.groupBox27.Controls.Add(this.checkBox_Img_Border);
            this.groupBox27.Controls.Add(this.numericUpDown10);
            this.groupBox27.Controls.Add(this.comboBox3);
            this.groupBox27.Controls.Add(this.label12);
            this.groupBox27.Controls.Add(this.label45);
            this.groupBox27.Controls.Add(this.button7);
            this.groupBox27.Controls.Add(this.label46);
            this.groupBox27.Location = new System.Drawing.Point(6, 149);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(228, 175);
            this.groupBox27.TabIndex = 32;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Border";
            // 
            // textBox25
            // 
            this.textBox25.Enabled = false;
            this.textBox25.Location = new System.Drawing.Point(106, 104);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(53, 20);
            this.textBox25.TabIndex = 40;
            // 
            // checkBox_Img_Border
            // 
            this.checkBox_Img_Border.AutoSize = true;
            this.checkBox_Img_Border.Location = new System.Drawing.Point(24, 26);
            this.checkBox_Img_Border.Name = "checkBox_Img_Border";
            this.checkBox_Img_Border.Size = new System.Drawing.Size(57, 17);
            this.checkBox_Img_Border.TabIndex = 32;
            this.checkBox_Img_Border.Text = "Border";
            this.checkBox_Img_Border.UseVisualStyleBackColor = true;
        }
    }
}
