/*
 * Sets the position, size, font, text, visibility and event handlers of the form's controls, and
 * nests them into panels that group them on screen.
 */
using System;
using System.Web;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using Microsoft.Win32;
using System.ComponentModel;
using System.Resources;
using System.Speech.Synthesis;
using iTextSharp.text.pdf;
using iTextSharp.text;
using NPOI.HSSF.UserModel;
using iTextSharp.text.xml;

namespace datalogger
{
    public partial class main_form : Form
    {
        #region InitializeComponent


        /// <summary>
        /// Most of these controls are only configured here, so they must already be constructed.
        /// Only the few added to panel3 and panel_fac are created inline.
        /// </summary>
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main_form));
            this.label_reportLan.Size = new System.Drawing.Size(108, 24);
            this.label_reportLan.TabIndex = 233;
            this.label_reportLan.Text = "Report Lan:";
            // 
            // comboBox_reportLan
            // 
            this.comboBox_reportLan.BackColor = System.Drawing.Color.White;
            this.comboBox_reportLan.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_reportLan.FormattingEnabled = true;
            this.comboBox_reportLan.Items.AddRange(new object[] {
            this.lan_en_jm_ce2,
            this.lan_en_jm_cn2,
            this.lan_en_jm_cr2,
            this.lan_en_jm_cf2});
            this.comboBox_reportLan.Location = new System.Drawing.Point(176, 543);
            this.comboBox_reportLan.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_reportLan.Name = "comboBox_reportLan";
            this.comboBox_reportLan.Size = new System.Drawing.Size(104, 32);
            this.comboBox_reportLan.TabIndex = 234;
            this.comboBox_reportLan.Text = this.lan_en_jm_ce2;
            this.comboBox_reportLan.SelectedIndexChanged += new System.EventHandler(this.comboBox_reportLan_SelectedIndexChanged);
            this.comboBox_reportLan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_reportLan_KeyPress);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.White;
            this.label37.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(12, 14);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(122, 24);
            this.label37.TabIndex = 235;
            this.label37.Text = "编码生成工具:";
            // 
            // comboBox_logo
            // 
            this.comboBox_logo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_logo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_logo.FormattingEnabled = true;
            this.comboBox_logo.Items.AddRange(new object[] {
            "ZallaVan",
            "galrano"});
            this.comboBox_logo.Location = new System.Drawing.Point(36, 51);
            this.comboBox_logo.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_logo.Name = "comboBox_logo";
            this.comboBox_logo.Size = new System.Drawing.Size(118, 32);
            this.comboBox_logo.TabIndex = 236;
            this.comboBox_logo.Text = "ZallaVan";
            this.comboBox_logo.SelectedIndexChanged += new System.EventHandler(this.comboBox_logo_SelectedIndexChanged);
            // 
            // label_logo
            // 
            this.label_logo.AutoSize = true;
            this.label_logo.BackColor = System.Drawing.Color.White;
            this.label_logo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_logo.Location = new System.Drawing.Point(333, 541);
            this.label_logo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_logo.Name = "label_logo";
            this.label_logo.Size = new System.Drawing.Size(108, 24);
            this.label_logo.TabIndex = 237;
            this.label_logo.Text = "Report Lan:";
            // 
            // label_hum_now
            // 
            this.label_hum_now.AutoSize = true;
            this.label_hum_now.BackColor = System.Drawing.Color.White;
            this.label_hum_now.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_hum_now.Location = new System.Drawing.Point(1294, 160);
            this.label_hum_now.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_hum_now.Name = "label_hum_now";
            this.label_hum_now.Size = new System.Drawing.Size(144, 31);
            this.label_hum_now.TabIndex = 238;
            this.label_hum_now.Text = "Hum.  Now";
            // 
            // comboBox_csv
            // 
            this.comboBox_csv.BackColor = System.Drawing.Color.White;
            this.comboBox_csv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_csv.FormattingEnabled = true;
            this.comboBox_csv.Items.AddRange(new object[] {
            ",",
            ";"});
            this.comboBox_csv.Location = new System.Drawing.Point(176, 584);
            this.comboBox_csv.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_csv.Name = "comboBox_csv";
            this.comboBox_csv.Size = new System.Drawing.Size(104, 32);
            this.comboBox_csv.TabIndex = 239;
            this.comboBox_csv.Text = ",";
            this.comboBox_csv.TextChanged += new System.EventHandler(this.comboBox_csv_TextChanged);
            this.comboBox_csv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_csv_KeyPress);
            // 
            // label_csv_symbol
            // 
            this.label_csv_symbol.AutoSize = true;
            this.label_csv_symbol.BackColor = System.Drawing.Color.White;
            this.label_csv_symbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_csv_symbol.Location = new System.Drawing.Point(42, 596);
            this.label_csv_symbol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_csv_symbol.Name = "label_csv_symbol";
            this.label_csv_symbol.Size = new System.Drawing.Size(48, 24);
            this.label_csv_symbol.TabIndex = 240;
            this.label_csv_symbol.Text = "CSV:";
            // 
            // checkBox_disable_on
            // 
            this.checkBox_disable_on.AutoSize = true;
            this.checkBox_disable_on.BackColor = System.Drawing.Color.White;
            this.checkBox_disable_on.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_disable_on.Location = new System.Drawing.Point(1398, 617);
            this.checkBox_disable_on.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_disable_on.Name = "checkBox_disable_on";
            this.checkBox_disable_on.Size = new System.Drawing.Size(22, 21);
            this.checkBox_disable_on.TabIndex = 241;
            this.checkBox_disable_on.UseVisualStyleBackColor = false;
            this.checkBox_disable_on.CheckedChanged += new System.EventHandler(this.checkBox_display_on_CheckedChanged);
            // 
            // label_disable_on
            // 
            this.label_disable_on.AutoSize = true;
            this.label_disable_on.BackColor = System.Drawing.Color.White;
            this.label_disable_on.Enabled = false;
            this.label_disable_on.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_disable_on.Location = new System.Drawing.Point(1166, 616);
            this.label_disable_on.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_disable_on.Name = "label_disable_on";
            this.label_disable_on.Size = new System.Drawing.Size(167, 24);
            this.label_disable_on.TabIndex = 242;
            this.label_disable_on.Text = "Display always on:";
            this.label_disable_on.Click += new System.EventHandler(this.label_display_on_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.White;
            this.label39.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.Location = new System.Drawing.Point(22, 190);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(100, 24);
            this.label39.TabIndex = 243;
            this.label39.Text = "校准证书：";
            // 
            // checkBox_zhengShu_write
            // 
            this.checkBox_zhengShu_write.AutoSize = true;
            this.checkBox_zhengShu_write.Location = new System.Drawing.Point(190, 192);
            this.checkBox_zhengShu_write.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_zhengShu_write.Name = "checkBox_zhengShu_write";
            this.checkBox_zhengShu_write.Size = new System.Drawing.Size(22, 21);
            this.checkBox_zhengShu_write.TabIndex = 244;
            this.checkBox_zhengShu_write.UseVisualStyleBackColor = true;
            // 
            // textBox_jiaozhun_date
            // 
            this.textBox_jiaozhun_date.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_jiaozhun_date.Location = new System.Drawing.Point(481, 349);
            this.textBox_jiaozhun_date.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_jiaozhun_date.Name = "textBox_jiaozhun_date";
            this.textBox_jiaozhun_date.Size = new System.Drawing.Size(196, 31);
            this.textBox_jiaozhun_date.TabIndex = 245;
            this.textBox_jiaozhun_date.Text = "DD/MM/YYYY";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.White;
            this.label40.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Location = new System.Drawing.Point(384, 353);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(100, 24);
            this.label40.TabIndex = 246;
            this.label40.Text = "校准日期：";
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackColor = System.Drawing.Color.White;
            this.pictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox18.Image")));
            this.pictureBox18.Location = new System.Drawing.Point(364, 291);
            this.pictureBox18.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(345, 268);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox18.TabIndex = 247;
            this.pictureBox18.TabStop = false;
            // 
            // textBox_youxiao_date
            // 
            this.textBox_youxiao_date.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_youxiao_date.Location = new System.Drawing.Point(481, 395);
            this.textBox_youxiao_date.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_youxiao_date.Name = "textBox_youxiao_date";
            this.textBox_youxiao_date.Size = new System.Drawing.Size(196, 31);
            this.textBox_youxiao_date.TabIndex = 248;
            this.textBox_youxiao_date.Text = "DD/MM/YYYY";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.White;
            this.label41.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.Location = new System.Drawing.Point(384, 399);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(82, 24);
            this.label41.TabIndex = 249;
            this.label41.Text = "有效期：";
            // 
            // textBox_jiaozhun_temp
            // 
            this.textBox_jiaozhun_temp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_jiaozhun_temp.Location = new System.Drawing.Point(481, 452);
            this.textBox_jiaozhun_temp.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_jiaozhun_temp.Name = "textBox_jiaozhun_temp";
            this.textBox_jiaozhun_temp.Size = new System.Drawing.Size(160, 31);
            this.textBox_jiaozhun_temp.TabIndex = 250;
            this.textBox_jiaozhun_temp.Text = "temp";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.White;
            this.label42.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.Location = new System.Drawing.Point(384, 457);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(100, 24);
            this.label42.TabIndex = 251;
            this.label42.Text = "校准温度：";
            // 
            // textBox_jiaozhun_hum
            // 
            this.textBox_jiaozhun_hum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_jiaozhun_hum.Location = new System.Drawing.Point(481, 505);
            this.textBox_jiaozhun_hum.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_jiaozhun_hum.Name = "textBox_jiaozhun_hum";
            this.textBox_jiaozhun_hum.Size = new System.Drawing.Size(160, 31);
            this.textBox_jiaozhun_hum.TabIndex = 252;
            this.textBox_jiaozhun_hum.Text = "hum";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.White;
            this.label43.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label43.Location = new System.Drawing.Point(384, 509);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(100, 24);
            this.label43.TabIndex = 253;
            this.label43.Text = "校准湿度：";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.White;
            this.label44.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.ForeColor = System.Drawing.Color.DarkGreen;
            this.label44.Location = new System.Drawing.Point(382, 308);
            this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(96, 28);
            this.label44.TabIndex = 254;
            this.label44.Text = "证书信息";
            this.label44.Click += new System.EventHandler(this.label44_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.White;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.Location = new System.Drawing.Point(266, 112);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(26, 24);
            this.label38.TabIndex = 263;
            this.label38.Text = "%";
            // 
            // label_temp_adjust_type
            // 
            this.label_temp_adjust_type.AutoSize = true;
            this.label_temp_adjust_type.BackColor = System.Drawing.Color.White;
            this.label_temp_adjust_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_temp_adjust_type.Location = new System.Drawing.Point(264, 69);
            this.label_temp_adjust_type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_temp_adjust_type.Name = "label_temp_adjust_type";
            this.label_temp_adjust_type.Size = new System.Drawing.Size(28, 24);
            this.label_temp_adjust_type.TabIndex = 262;
            this.label_temp_adjust_type.Text = "℃";
            // 
            // checkBox_adjust_enable
            // 
            this.checkBox_adjust_enable.AutoSize = true;
            this.checkBox_adjust_enable.BackColor = System.Drawing.Color.White;
            this.checkBox_adjust_enable.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_adjust_enable.Location = new System.Drawing.Point(579, 18);
            this.checkBox_adjust_enable.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_adjust_enable.Name = "checkBox_adjust_enable";
            this.checkBox_adjust_enable.Size = new System.Drawing.Size(22, 21);
            this.checkBox_adjust_enable.TabIndex = 261;
            this.checkBox_adjust_enable.UseVisualStyleBackColor = false;
            this.checkBox_adjust_enable.CheckedChanged += new System.EventHandler(this.checkBox_adjust_enable_CheckedChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.White;
            this.label45.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.ForeColor = System.Drawing.Color.DarkGreen;
            this.label45.Location = new System.Drawing.Point(10, 18);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(91, 28);
            this.label45.TabIndex = 260;
            this.label45.Text = "ADJUST";
            // 
            // label_hum_adjust
            // 
            this.label_hum_adjust.AutoSize = true;
            this.label_hum_adjust.BackColor = System.Drawing.Color.White;
            this.label_hum_adjust.Enabled = false;
            this.label_hum_adjust.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_hum_adjust.Location = new System.Drawing.Point(12, 116);
            this.label_hum_adjust.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_hum_adjust.Name = "label_hum_adjust";
            this.label_hum_adjust.Size = new System.Drawing.Size(117, 24);
            this.label_hum_adjust.TabIndex = 258;
            this.label_hum_adjust.Text = "Hum. Adjust";
            // 
            // label_temp_adjust
            // 
            this.label_temp_adjust.AutoSize = true;
            this.label_temp_adjust.BackColor = System.Drawing.Color.White;
            this.label_temp_adjust.Enabled = false;
            this.label_temp_adjust.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_temp_adjust.Location = new System.Drawing.Point(12, 70);
            this.label_temp_adjust.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_temp_adjust.Name = "label_temp_adjust";
            this.label_temp_adjust.Size = new System.Drawing.Size(128, 24);
            this.label_temp_adjust.TabIndex = 257;
            this.label_temp_adjust.Text = "Temp. Adjust:";
            // 
            // comboBox_hum_adjust
            // 
            this.comboBox_hum_adjust.BackColor = System.Drawing.Color.White;
            this.comboBox_hum_adjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_hum_adjust.Enabled = false;
            this.comboBox_hum_adjust.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_hum_adjust.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_hum_adjust.FormattingEnabled = true;
            this.comboBox_hum_adjust.Location = new System.Drawing.Point(159, 106);
            this.comboBox_hum_adjust.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_hum_adjust.Name = "comboBox_hum_adjust";
            this.comboBox_hum_adjust.Size = new System.Drawing.Size(96, 32);
            this.comboBox_hum_adjust.TabIndex = 256;
            // 
            // comboBox_temp_adjust
            // 
            this.comboBox_temp_adjust.BackColor = System.Drawing.Color.White;
            this.comboBox_temp_adjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_temp_adjust.Enabled = false;
            this.comboBox_temp_adjust.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_temp_adjust.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_temp_adjust.FormattingEnabled = true;
            this.comboBox_temp_adjust.Location = new System.Drawing.Point(159, 62);
            this.comboBox_temp_adjust.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_temp_adjust.Name = "comboBox_temp_adjust";
            this.comboBox_temp_adjust.Size = new System.Drawing.Size(96, 32);
            this.comboBox_temp_adjust.TabIndex = 255;
            // 
            // checkBox_adjust_keep
            // 
            this.checkBox_adjust_keep.AutoSize = true;
            this.checkBox_adjust_keep.BackColor = System.Drawing.Color.White;
            this.checkBox_adjust_keep.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_adjust_keep.Location = new System.Drawing.Point(1398, 596);
            this.checkBox_adjust_keep.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_adjust_keep.Name = "checkBox_adjust_keep";
            this.checkBox_adjust_keep.Size = new System.Drawing.Size(22, 21);
            this.checkBox_adjust_keep.TabIndex = 264;
            this.checkBox_adjust_keep.UseVisualStyleBackColor = false;
            this.checkBox_adjust_keep.CheckedChanged += new System.EventHandler(this.checkBox_adjust_keep_CheckedChanged);
            // 
            // label_adjustKeep
            // 
            this.label_adjustKeep.AutoSize = true;
            this.label_adjustKeep.BackColor = System.Drawing.Color.White;
            this.label_adjustKeep.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_adjustKeep.Location = new System.Drawing.Point(1169, 596);
            this.label_adjustKeep.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_adjustKeep.Name = "label_adjustKeep";
            this.label_adjustKeep.Size = new System.Drawing.Size(117, 24);
            this.label_adjustKeep.TabIndex = 265;
            this.label_adjustKeep.Text = "Adjust keep:";
            // 
            // panel_customer
            // 
            this.panel_customer.BackColor = System.Drawing.Color.White;
            this.panel_customer.Controls.Add(this.checkBox_allowConfigCus);
            this.panel_customer.Controls.Add(this.button_logoSelect);
            this.panel_customer.Controls.Add(this.checkBox_setLogo);
            this.panel_customer.Controls.Add(this.textBox_heading);
            this.panel_customer.Controls.Add(this.textBox_setLogo);
            this.panel_customer.Controls.Add(this.label_Udisk);
            this.panel_customer.Controls.Add(this.label_companyName);
            this.panel_customer.Controls.Add(this.label_url);
            this.panel_customer.Controls.Add(this.label_heading);
            this.panel_customer.Controls.Add(this.textBox_udisk);
            this.panel_customer.Controls.Add(this.textBox_companyName);
            this.panel_customer.Controls.Add(this.textBox_companyUrl);
            this.panel_customer.Controls.Add(this.label_userConfig);
            this.panel_customer.Location = new System.Drawing.Point(518, 381);
            this.panel_customer.Margin = new System.Windows.Forms.Padding(4);
            this.panel_customer.Name = "panel_customer";
            this.panel_customer.Size = new System.Drawing.Size(626, 260);
            this.panel_customer.TabIndex = 266;
            // 
            // checkBox_allowConfigCus
            // 
            this.checkBox_allowConfigCus.AutoSize = true;
            this.checkBox_allowConfigCus.Location = new System.Drawing.Point(588, 16);
            this.checkBox_allowConfigCus.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_allowConfigCus.Name = "checkBox_allowConfigCus";
            this.checkBox_allowConfigCus.Size = new System.Drawing.Size(22, 21);
            this.checkBox_allowConfigCus.TabIndex = 391;
            this.checkBox_allowConfigCus.UseVisualStyleBackColor = true;
            this.checkBox_allowConfigCus.CheckedChanged += new System.EventHandler(this.checkBox_allowConfigCus_CheckedChanged);
            // 
            // button_logoSelect
            // 
            this.button_logoSelect.BackColor = System.Drawing.Color.LightSkyBlue;
            this.button_logoSelect.Enabled = false;
            this.button_logoSelect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_logoSelect.Location = new System.Drawing.Point(20, 212);
            this.button_logoSelect.Margin = new System.Windows.Forms.Padding(2);
            this.button_logoSelect.Name = "button_logoSelect";
            this.button_logoSelect.Size = new System.Drawing.Size(128, 41);
            this.button_logoSelect.TabIndex = 390;
            this.button_logoSelect.Text = "Set Logo";
            this.button_logoSelect.UseVisualStyleBackColor = false;
            this.button_logoSelect.Visible = false;
            this.button_logoSelect.Click += new System.EventHandler(this.button_logoSelect_Click);
            // 
            // checkBox_setLogo
            // 
            this.checkBox_setLogo.AutoSize = true;
            this.checkBox_setLogo.Enabled = false;
            this.checkBox_setLogo.Location = new System.Drawing.Point(403, 222);
            this.checkBox_setLogo.Margin = new System.Windows.Forms.Padding(5);
            this.checkBox_setLogo.Name = "checkBox_setLogo";
            this.checkBox_setLogo.Size = new System.Drawing.Size(22, 21);
            this.checkBox_setLogo.TabIndex = 389;
            this.checkBox_setLogo.UseVisualStyleBackColor = true;
            this.checkBox_setLogo.Visible = false;
            this.checkBox_setLogo.CheckedChanged += new System.EventHandler(this.checkBox_setLogo_CheckedChanged);
            // 
            // textBox_setLogo
            // 
            this.textBox_setLogo.BackColor = System.Drawing.Color.White;
            this.textBox_setLogo.Enabled = false;
            this.textBox_setLogo.Font = new System.Drawing.Font("Arial", 8F);
            this.textBox_setLogo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_setLogo.Location = new System.Drawing.Point(194, 219);
            this.textBox_setLogo.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_setLogo.Name = "textBox_setLogo";
            this.textBox_setLogo.Size = new System.Drawing.Size(200, 26);
            this.textBox_setLogo.TabIndex = 388;
            this.textBox_setLogo.Visible = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.White;
            this.label49.Enabled = false;
            this.label49.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.Location = new System.Drawing.Point(771, 629);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(357, 24);
            this.label49.TabIndex = 258;
            this.label49.Text = "俄文时，下面的2,3,4俄文和英文都可以设置";
            this.label49.Visible = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label50.ForeColor = System.Drawing.Color.Red;
            this.label50.Location = new System.Drawing.Point(45, 815);
            this.label50.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(1211, 30);
            this.label50.TabIndex = 385;
            this.label50.Text = "Program.cs中增加函数，然后改变窗体的AutoScaleMode为Dpi，调整分辨率为1920*1080 150%测试";
            this.label50.Visible = false;
            // 
            // panel_adj
            // 
            this.panel_adj.BackColor = System.Drawing.Color.White;
            this.panel_adj.Controls.Add(this.comboBox_temp_adjust);
            this.panel_adj.Controls.Add(this.comboBox_hum_adjust);
            this.panel_adj.Controls.Add(this.label_temp_adjust);
            this.panel_adj.Controls.Add(this.label_hum_adjust);
            this.panel_adj.Controls.Add(this.label38);
            this.panel_adj.Controls.Add(this.label45);
            this.panel_adj.Controls.Add(this.label_temp_adjust_type);
            this.panel_adj.Controls.Add(this.checkBox_adjust_enable);
            this.panel_adj.Location = new System.Drawing.Point(548, 155);
            this.panel_adj.Margin = new System.Windows.Forms.Padding(4);
            this.panel_adj.Name = "panel_adj";
            this.panel_adj.Size = new System.Drawing.Size(158, 168);
            this.panel_adj.TabIndex = 267;
            // 
            // label_pdfFirst
            // 
            this.label_pdfFirst.AutoSize = true;
            this.label_pdfFirst.BackColor = System.Drawing.Color.White;
            this.label_pdfFirst.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_pdfFirst.Location = new System.Drawing.Point(22, 217);
            this.label_pdfFirst.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_pdfFirst.Name = "label_pdfFirst";
            this.label_pdfFirst.Size = new System.Drawing.Size(99, 24);
            this.label_pdfFirst.TabIndex = 269;
            this.label_pdfFirst.Text = "单页PDF：";
            // 
            // checkBox_pdfFirst
            // 
            this.checkBox_pdfFirst.AutoSize = true;
            this.checkBox_pdfFirst.BackColor = System.Drawing.Color.White;
            this.checkBox_pdfFirst.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_pdfFirst.Location = new System.Drawing.Point(190, 219);
            this.checkBox_pdfFirst.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_pdfFirst.Name = "checkBox_pdfFirst";
            this.checkBox_pdfFirst.Size = new System.Drawing.Size(22, 21);
            this.checkBox_pdfFirst.TabIndex = 268;
            this.checkBox_pdfFirst.UseVisualStyleBackColor = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.White;
            this.label46.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.Location = new System.Drawing.Point(652, 458);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(28, 24);
            this.label46.TabIndex = 270;
            this.label46.Text = "℃";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.White;
            this.label47.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label47.Location = new System.Drawing.Point(652, 511);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(26, 24);
            this.label47.TabIndex = 271;
            this.label47.Text = "%";
            // 
            // checkBox_hum_yohua
            // 
            this.checkBox_hum_yohua.AutoSize = true;
            this.checkBox_hum_yohua.BackColor = System.Drawing.Color.White;
            this.checkBox_hum_yohua.Checked = true;
            this.checkBox_hum_yohua.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_hum_yohua.Enabled = false;
            this.checkBox_hum_yohua.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_hum_yohua.Location = new System.Drawing.Point(190, 273);
            this.checkBox_hum_yohua.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_hum_yohua.Name = "checkBox_hum_yohua";
            this.checkBox_hum_yohua.Size = new System.Drawing.Size(22, 21);
            this.checkBox_hum_yohua.TabIndex = 272;
            this.checkBox_hum_yohua.UseVisualStyleBackColor = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.White;
            this.label48.Enabled = false;
            this.label48.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label48.Location = new System.Drawing.Point(22, 271);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(166, 24);
            this.label48.TabIndex = 273;
            this.label48.Text = "湿度优化(配置项)：";
            // 
            // radioButton_brarilor
            // 
            this.radioButton_brarilor.AutoSize = true;
            this.radioButton_brarilor.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_brarilor.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_brarilor.Location = new System.Drawing.Point(4, 6);
            this.radioButton_brarilor.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_brarilor.Name = "radioButton_brarilor";
            this.radioButton_brarilor.Size = new System.Drawing.Size(58, 28);
            this.radioButton_brarilor.TabIndex = 26;
            this.radioButton_brarilor.Text = "SU";
            this.radioButton_brarilor.UseVisualStyleBackColor = false;
            this.radioButton_brarilor.CheckedChanged += new System.EventHandler(this.radioButton_c_CheckedChanged);
            this.radioButton_brarilor.Click += new System.EventHandler(this.radioButton_c_Click);
            // 
            // radioButton_zallavan
            // 
            this.radioButton_zallavan.AutoSize = true;
            this.radioButton_zallavan.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_zallavan.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_zallavan.Location = new System.Drawing.Point(4, 35);
            this.radioButton_zallavan.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_zallavan.Name = "radioButton_zallavan";
            this.radioButton_zallavan.Size = new System.Drawing.Size(70, 28);
            this.radioButton_zallavan.TabIndex = 26;
            this.radioButton_zallavan.Text = "ETO";
            this.radioButton_zallavan.UseVisualStyleBackColor = false;
            this.radioButton_zallavan.CheckedChanged += new System.EventHandler(this.radioButton_c_CheckedChanged);
            this.radioButton_zallavan.Click += new System.EventHandler(this.radioButton_c_Click);
            // 
            // radioButton_s2
            // 
            this.radioButton_s2 = new System.Windows.Forms.RadioButton();
            this.radioButton_s2.AutoSize = true;
            this.radioButton_s2.Location = new System.Drawing.Point(4, 140);
            this.radioButton_s2.Name = "radioButton_s2";
            this.radioButton_s2.Size = new System.Drawing.Size(76, 28);
            this.radioButton_s2.Text = "S2";
            // 
            // radioButton_evvifene
            // 
            this.radioButton_evvifene = new System.Windows.Forms.RadioButton();
            this.radioButton_evvifene.AutoSize = true;
            this.radioButton_evvifene.Location = new System.Drawing.Point(4, 165);
            this.radioButton_evvifene.Name = "radioButton_evvifene";
            this.radioButton_evvifene.Size = new System.Drawing.Size(76, 28);
            this.radioButton_evvifene.Text = "CC";
            // 
            // radioButton_ET20
            // 
            this.radioButton_ET20 = new System.Windows.Forms.RadioButton();
            this.radioButton_ET20.AutoSize = true;
            this.radioButton_ET20.Location = new System.Drawing.Point(4, 190);
            this.radioButton_ET20.Name = "radioButton_ET20";
            this.radioButton_ET20.Size = new System.Drawing.Size(76, 28);
            this.radioButton_ET20.Text = "ET20";
            // 
            // checkBox_c2ai
            // 
            this.checkBox_c2ai = new System.Windows.Forms.CheckBox();
            this.checkBox_c2ai.AutoSize = true;
            this.checkBox_c2ai.Location = new System.Drawing.Point(450, 23);
            this.checkBox_c2ai.Name = "checkBox_c2ai";
            this.checkBox_c2ai.Size = new System.Drawing.Size(140, 21);
            this.checkBox_c2ai.Text = "C2AI";
            // 
            // checkBox_lan_bx_pty
            // 
            this.checkBox_lan_bx_pty = new System.Windows.Forms.CheckBox();
            this.checkBox_lan_bx_pty.AutoSize = true;
            this.checkBox_lan_bx_pty.Location = new System.Drawing.Point(450, 55);
            this.checkBox_lan_bx_pty.Name = "checkBox_lan_bx_pty";
            this.checkBox_lan_bx_pty.Size = new System.Drawing.Size(140, 21);
            this.checkBox_lan_bx_pty.Text = "Português";
            // 
            // checkBox_supportDst
            // 
            this.checkBox_supportDst = new System.Windows.Forms.CheckBox();
            this.checkBox_supportDst.AutoSize = true;
            this.checkBox_supportDst.Location = new System.Drawing.Point(450, 84);
            this.checkBox_supportDst.Name = "checkBox_supportDst";
            this.checkBox_supportDst.Size = new System.Drawing.Size(140, 21);
            this.checkBox_supportDst.Text = "DST";
            // 
            // checkBox_font
            // 
            this.checkBox_font = new System.Windows.Forms.CheckBox();
            this.checkBox_font.AutoSize = true;
            this.checkBox_font.Location = new System.Drawing.Point(450, 111);
            this.checkBox_font.Name = "checkBox_font";
            this.checkBox_font.Size = new System.Drawing.Size(140, 21);
            this.checkBox_font.Text = "Font";
            // 
            // comboBox_timeFormat
            // 
            this.comboBox_timeFormat = new System.Windows.Forms.ComboBox();
            this.comboBox_timeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_timeFormat.Items.AddRange(new object[] { "D", "M", "Y" });
            this.comboBox_timeFormat.Location = new System.Drawing.Point(450, 140);
            this.comboBox_timeFormat.Name = "comboBox_timeFormat";
            this.comboBox_timeFormat.Size = new System.Drawing.Size(100, 26);
            // 
            // comboBox_wakeupSec
            // 
            this.comboBox_wakeupSec = new System.Windows.Forms.ComboBox();
            this.comboBox_wakeupSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_wakeupSec.Items.AddRange(new object[] { "NULL", "1", "2", "5", "10", "30", "60" });
            this.comboBox_wakeupSec.Location = new System.Drawing.Point(450, 170);
            this.comboBox_wakeupSec.Name = "comboBox_wakeupSec";
            this.comboBox_wakeupSec.Size = new System.Drawing.Size(100, 26);
            this.comboBox_wakeupSec.SelectedIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.radioButton_zx_SSP);
            this.panel3.Controls.Add(this.radioButton_jalritor);
            this.panel3.Controls.Add(this.radioButton_brarilor);
            this.panel3.Controls.Add(this.radioButton_zallavan);
            this.panel3.Controls.Add(this.radioButton_s2);
            this.panel3.Controls.Add(this.radioButton_evvifene);
            this.panel3.Controls.Add(this.radioButton_ET20);
            this.panel3.Location = new System.Drawing.Point(230, 98);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(106, 225);
            this.panel3.TabIndex = 274;
            // 
            // radioButton_zx_SSP
            // 
            this.radioButton_zx_SSP.AutoSize = true;
            this.radioButton_zx_SSP.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_zx_SSP.Checked = true;
            this.radioButton_zx_SSP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_zx_SSP.Location = new System.Drawing.Point(4, 115);
            this.radioButton_zx_SSP.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_zx_SSP.Name = "radioButton_zx_SSP";
            this.radioButton_zx_SSP.Size = new System.Drawing.Size(96, 28);
            this.radioButton_zx_SSP.TabIndex = 28;
            this.radioButton_zx_SSP.TabStop = true;
            this.radioButton_zx_SSP.Text = "ZX SS+";
            this.radioButton_zx_SSP.UseVisualStyleBackColor = false;
            // 
            // radioButton_jalritor
            // 
            this.radioButton_jalritor.AutoSize = true;
            this.radioButton_jalritor.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_jalritor.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_jalritor.Location = new System.Drawing.Point(4, 70);
            this.radioButton_jalritor.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_jalritor.Name = "radioButton_jalritor";
            this.radioButton_jalritor.Size = new System.Drawing.Size(76, 28);
            this.radioButton_jalritor.TabIndex = 27;
            this.radioButton_jalritor.Text = "EL19";
            this.radioButton_jalritor.UseVisualStyleBackColor = false;
            // 
            // checkBox_hex
            // 
            this.checkBox_hex.AutoSize = true;
            this.checkBox_hex.BackColor = System.Drawing.Color.White;
            this.checkBox_hex.Location = new System.Drawing.Point(1299, 753);
            this.checkBox_hex.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_hex.Name = "checkBox_hex";
            this.checkBox_hex.Size = new System.Drawing.Size(133, 22);
            this.checkBox_hex.TabIndex = 384;
            this.checkBox_hex.Text = "检查hex文件";
            this.checkBox_hex.UseVisualStyleBackColor = false;
            this.checkBox_hex.Visible = false;
            // 
            // label_crc
            // 
            this.label_crc.AutoSize = true;
            this.label_crc.BackColor = System.Drawing.Color.White;
            this.label_crc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_crc.Location = new System.Drawing.Point(1377, 725);
            this.label_crc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_crc.Name = "label_crc";
            this.label_crc.Size = new System.Drawing.Size(85, 24);
            this.label_crc.TabIndex = 385;
            this.label_crc.Text = "crc value";
            this.label_crc.Visible = false;
            // 
            // checkBox_oneSec
            // 
            this.checkBox_oneSec.AutoSize = true;
            this.checkBox_oneSec.BackColor = System.Drawing.Color.White;
            this.checkBox_oneSec.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_oneSec.Location = new System.Drawing.Point(201, 555);
            this.checkBox_oneSec.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_oneSec.Name = "checkBox_oneSec";
            this.checkBox_oneSec.Size = new System.Drawing.Size(137, 28);
            this.checkBox_oneSec.TabIndex = 386;
            this.checkBox_oneSec.Text = "测试1秒间隔";
            this.checkBox_oneSec.UseVisualStyleBackColor = false;
            this.checkBox_oneSec.Visible = false;
            // 
            // checkBox_pc
            // 
            this.checkBox_pc.AutoSize = true;
            this.checkBox_pc.BackColor = System.Drawing.Color.White;
            this.checkBox_pc.ForeColor = System.Drawing.Color.Red;
            this.checkBox_pc.Location = new System.Drawing.Point(1187, 758);
            this.checkBox_pc.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_pc.Name = "checkBox_pc";
            this.checkBox_pc.Size = new System.Drawing.Size(106, 22);
            this.checkBox_pc.TabIndex = 386;
            this.checkBox_pc.Text = "绑定电脑";
            this.checkBox_pc.UseVisualStyleBackColor = false;
            this.checkBox_pc.Visible = false;
            // 
            // textBox_sec
            // 
            this.textBox_sec.Location = new System.Drawing.Point(218, 508);
            this.textBox_sec.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_sec.Name = "textBox_sec";
            this.textBox_sec.PasswordChar = '*';
            this.textBox_sec.Size = new System.Drawing.Size(118, 28);
            this.textBox_sec.TabIndex = 387;
            this.textBox_sec.TextChanged += new System.EventHandler(this.textBox_sec_TextChanged);
            // 
            // checkBox_light
            // 
            this.checkBox_light.AutoSize = true;
            this.checkBox_light.BackColor = System.Drawing.Color.White;
            this.checkBox_light.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_light.Location = new System.Drawing.Point(1398, 570);
            this.checkBox_light.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_light.Name = "checkBox_light";
            this.checkBox_light.Size = new System.Drawing.Size(22, 21);
            this.checkBox_light.TabIndex = 388;
            this.checkBox_light.UseVisualStyleBackColor = false;
            this.checkBox_light.Visible = false;
            this.checkBox_light.CheckedChanged += new System.EventHandler(this.checkBox_light_CheckedChanged);
            // 
            // label_lightEnable
            // 
            this.label_lightEnable.AutoSize = true;
            this.label_lightEnable.BackColor = System.Drawing.Color.White;
            this.label_lightEnable.Enabled = false;
            this.label_lightEnable.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_lightEnable.Location = new System.Drawing.Point(1169, 570);
            this.label_lightEnable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_lightEnable.Name = "label_lightEnable";
            this.label_lightEnable.Size = new System.Drawing.Size(121, 24);
            this.label_lightEnable.TabIndex = 389;
            this.label_lightEnable.Text = "Light enable:";
            this.label_lightEnable.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButton_utf8);
            this.panel4.Controls.Add(this.radioButton_EY);
            this.panel4.Location = new System.Drawing.Point(141, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(201, 44);
            this.panel4.TabIndex = 390;
            // 
            // radioButton_utf8
            // 
            this.radioButton_utf8.AutoSize = true;
            this.radioButton_utf8.Location = new System.Drawing.Point(67, 10);
            this.radioButton_utf8.Name = "radioButton_utf8";
            this.radioButton_utf8.Size = new System.Drawing.Size(69, 22);
            this.radioButton_utf8.TabIndex = 2;
            this.radioButton_utf8.Text = "UTF8";
            this.radioButton_utf8.UseVisualStyleBackColor = true;
            // 
            // radioButton_EY
            // 
            this.radioButton_EY.AutoSize = true;
            this.radioButton_EY.Checked = true;
            this.radioButton_EY.Location = new System.Drawing.Point(7, 10);
            this.radioButton_EY.Name = "radioButton_EY";
            this.radioButton_EY.Size = new System.Drawing.Size(51, 22);
            this.radioButton_EY.TabIndex = 0;
            this.radioButton_EY.TabStop = true;
            this.radioButton_EY.Text = "俄";
            this.radioButton_EY.UseVisualStyleBackColor = true;
            // 
            // radioButton_FY
            // 
            this.radioButton_FY.AutoSize = true;
            this.radioButton_FY.Location = new System.Drawing.Point(11, 35);
            this.radioButton_FY.Name = "radioButton_FY";
            this.radioButton_FY.Size = new System.Drawing.Size(114, 22);
            this.radioButton_FY.TabIndex = 1;
            this.radioButton_FY.Text = "法-没使用";
            this.radioButton_FY.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.White;
            this.label51.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label51.Location = new System.Drawing.Point(20, 244);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(82, 24);
            this.label51.TabIndex = 392;
            this.label51.Text = "多次性：";
            // 
            // checkBox_isMulti
            // 
            this.checkBox_isMulti.AutoSize = true;
            this.checkBox_isMulti.BackColor = System.Drawing.Color.White;
            this.checkBox_isMulti.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_isMulti.Location = new System.Drawing.Point(190, 246);
            this.checkBox_isMulti.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_isMulti.Name = "checkBox_isMulti";
            this.checkBox_isMulti.Size = new System.Drawing.Size(22, 21);
            this.checkBox_isMulti.TabIndex = 391;
            this.checkBox_isMulti.UseVisualStyleBackColor = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label37);
            this.panel5.Controls.Add(this.button1);
            this.panel5.Controls.Add(this.radioButton_FY);
            this.panel5.Controls.Add(this.textBox_russian);
            this.panel5.Controls.Add(this.textBox_russian_0x);
            this.panel5.Controls.Add(this.panel4);
            this.panel5.Controls.Add(this.button2);
            this.panel5.Location = new System.Drawing.Point(364, 566);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(345, 229);
            this.panel5.TabIndex = 393;
            // 
            // label_hum_alarm_type
            // 
            this.label_hum_alarm_type.AutoSize = true;
            this.label_hum_alarm_type.BackColor = System.Drawing.Color.White;
            this.label_hum_alarm_type.Enabled = false;
            this.label_hum_alarm_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_hum_alarm_type.Location = new System.Drawing.Point(129, 202);
            this.label_hum_alarm_type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_hum_alarm_type.Name = "label_hum_alarm_type";
            this.label_hum_alarm_type.Size = new System.Drawing.Size(110, 24);
            this.label_hum_alarm_type.TabIndex = 19;
            this.label_hum_alarm_type.Text = "Alarm type:";
            // 
            // panel_fac
            // 
            this.panel_fac.Controls.Add(this.panel_adj);
            this.panel_fac.Controls.Add(this.label53);
            this.panel_fac.Controls.Add(this.label52);
            this.panel_fac.Controls.Add(this.panel7);
            this.panel_fac.Controls.Add(this.panel5);
            this.panel_fac.Controls.Add(this.label51);
            this.panel_fac.Controls.Add(this.checkBox_isMulti);
            this.panel_fac.Controls.Add(this.label1);
            this.panel_fac.Controls.Add(this.label20);
            this.panel_fac.Controls.Add(this.checkBox_serial_number);
            this.panel_fac.Controls.Add(this.label3);
            this.panel_fac.Controls.Add(this.textBox_sec);
            this.panel_fac.Controls.Add(this.checkBox_serial_auto_add);
            this.panel_fac.Controls.Add(this.label4);
            this.panel_fac.Controls.Add(this.checkBox_oneSec);
            this.panel_fac.Controls.Add(this.checkBox_c2ai);
            this.panel_fac.Controls.Add(this.checkBox_lan_bx_pty);
            this.panel_fac.Controls.Add(this.checkBox_supportDst);
            this.panel_fac.Controls.Add(this.checkBox_font);
            this.panel_fac.Controls.Add(this.comboBox_timeFormat);
            this.panel_fac.Controls.Add(this.comboBox_wakeupSec);
            this.panel_fac.Controls.Add(this.label_device_type);
            this.panel_fac.Controls.Add(this.label5);
            this.panel_fac.Controls.Add(this.label6);
            this.panel_fac.Controls.Add(this.label7);
            this.panel_fac.Controls.Add(this.panel3);
            this.panel_fac.Controls.Add(this.label8);
            this.panel_fac.Controls.Add(this.label48);
            this.panel_fac.Controls.Add(this.label_device_temp);
            this.panel_fac.Controls.Add(this.checkBox_hum_yohua);
            this.panel_fac.Controls.Add(this.label_device_hum);
            this.panel_fac.Controls.Add(this.label47);
            this.panel_fac.Controls.Add(this.label_device_voltage);
            this.panel_fac.Controls.Add(this.label46);
            this.panel_fac.Controls.Add(this.label24);
            this.panel_fac.Controls.Add(this.label_pdfFirst);
            this.panel_fac.Controls.Add(this.label_device_flash);
            this.panel_fac.Controls.Add(this.checkBox_pdfFirst);
            this.panel_fac.Controls.Add(this.label26);
            this.panel_fac.Controls.Add(this.label_device_crystal);
            this.panel_fac.Controls.Add(this.button_device_status);
            this.panel_fac.Controls.Add(this.label19);
            this.panel_fac.Controls.Add(this.checkBox_no_change);
            this.panel_fac.Controls.Add(this.label44);
            this.panel_fac.Controls.Add(this.textBox_jiaozhun_hum);
            this.panel_fac.Controls.Add(this.label9);
            this.panel_fac.Controls.Add(this.label43);
            this.panel_fac.Controls.Add(this.label10);
            this.panel_fac.Controls.Add(this.textBox_jiaozhun_temp);
            this.panel_fac.Controls.Add(this.textBox_device_temp_low);
            this.panel_fac.Controls.Add(this.label42);
            this.panel_fac.Controls.Add(this.textBox_device_temp_high);
            this.panel_fac.Controls.Add(this.textBox_youxiao_date);
            this.panel_fac.Controls.Add(this.label11);
            this.panel_fac.Controls.Add(this.label41);
            this.panel_fac.Controls.Add(this.textBox_device_hum_low);
            this.panel_fac.Controls.Add(this.textBox_jiaozhun_date);
            this.panel_fac.Controls.Add(this.textBox_device_hum_high);
            this.panel_fac.Controls.Add(this.label40);
            this.panel_fac.Controls.Add(this.label12);
            this.panel_fac.Controls.Add(this.pictureBox18);
            this.panel_fac.Controls.Add(this.label13);
            this.panel_fac.Controls.Add(this.checkBox_zhengShu_write);
            this.panel_fac.Controls.Add(this.label14);
            this.panel_fac.Controls.Add(this.label39);
            this.panel_fac.Controls.Add(this.label15);
            this.panel_fac.Controls.Add(this.textBox_device_voltage_low);
            this.panel_fac.Controls.Add(this.textBox_device_voltage_high);
            this.panel_fac.Controls.Add(this.label17);
            this.panel_fac.Controls.Add(this.label18);
            this.panel_fac.Controls.Add(this.label21);
            this.panel_fac.Controls.Add(this.textBox_sercty);
            this.panel_fac.Controls.Add(this.label23);
            this.panel_fac.Controls.Add(this.label_device_time);
            this.panel_fac.Controls.Add(this.label22);
            this.panel_fac.Controls.Add(this.label25);
            this.panel_fac.Controls.Add(this.checkBox_format);
            this.panel_fac.Controls.Add(this.checkBox_allow_config);
            this.panel_fac.Controls.Add(this.label27);
            this.panel_fac.Controls.Add(this.label28);
            this.panel_fac.Controls.Add(this.label_device_light);
            this.panel_fac.Controls.Add(this.checkBox_scan_code_gun);
            this.panel_fac.Controls.Add(this.label29);
            this.panel_fac.Controls.Add(this.label31);
            this.panel_fac.Controls.Add(this.checkBox_n2_adjust);
            this.panel_fac.Controls.Add(this.label32);
            this.panel_fac.Controls.Add(this.textBox_n2_adjust);
            this.panel_fac.Controls.Add(this.label33);
            this.panel_fac.Controls.Add(this.comboBox_rtd_type);
            this.panel_fac.Controls.Add(this.label_wakeup_sec);
            this.panel_fac.Controls.Add(this.label34);
            this.panel_fac.Controls.Add(this.label36);
            this.panel_fac.Controls.Add(this.checkBox_rtd_limit);
            this.panel_fac.Controls.Add(this.checkBox_customer);
            this.panel_fac.Controls.Add(this.label30);
            this.panel_fac.Controls.Add(this.label35);
            this.panel_fac.Controls.Add(this.button_toDfu);
            this.panel_fac.Controls.Add(this.textBox_mcu_software);
            this.panel_fac.Controls.Add(this.pictureBox1);
            this.panel_fac.Controls.Add(this.pictureBox14);
            this.panel_fac.Controls.Add(this.pictureBox13);
            this.panel_fac.Controls.Add(this.pictureBox12);
            this.panel_fac.Location = new System.Drawing.Point(189, 55);
            this.panel_fac.Name = "panel_fac";
            this.panel_fac.Size = new System.Drawing.Size(723, 803);
            this.panel_fac.TabIndex = 394;
            this.panel_fac.Visible = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.label53.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label53.Location = new System.Drawing.Point(336, 494);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(310, 24);
            this.label53.TabIndex = 397;
            this.label53.Text = "form：2226, 997   user：1495, 997";
            this.label53.Visible = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.label52.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(43, 494);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(277, 24);
            this.label52.TabIndex = 396;
            this.label52.Text = "user：1491, 45   user：189,55  ";
            this.label52.Visible = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label_humidity_alarm);
            this.panel7.Controls.Add(this.pictureBox11);
            this.panel7.Controls.Add(this.label_hum_alarm_delay);
            this.panel7.Controls.Add(this.label_hum_alarm_high);
            this.panel7.Controls.Add(this.label_hum_alarm_low);
            this.panel7.Controls.Add(this.label_hum_alarm_type);
            this.panel7.Controls.Add(this.label_hardware_status);
            this.panel7.Controls.Add(this.button_hardware_check_status);
            this.panel7.Controls.Add(this.label16);
            this.panel7.Controls.Add(this.comboBox_alarm_high);
            this.panel7.Controls.Add(this.label_temp_alarm_high);
            this.panel7.Controls.Add(this.label_temp_alarm_low);
            this.panel7.Controls.Add(this.button_device_connect_status);
            this.panel7.Controls.Add(this.panel1);
            this.panel7.Controls.Add(this.pictureBox15);
            this.panel7.Controls.Add(this.label_temp_alarm2);
            this.panel7.Controls.Add(this.label_temp_alarm_type2);
            this.panel7.Controls.Add(this.comboBox_logo);
            this.panel7.Controls.Add(this.label_logo);
            this.panel7.Controls.Add(this.label_temp_alarm_delay2);
            this.panel7.Controls.Add(this.pictureBox16);
            this.panel7.Controls.Add(this.label_temp_alarm_delay4);
            this.panel7.Controls.Add(this.label_temp_alarm3);
            this.panel7.Controls.Add(this.label_temp_alarm4);
            this.panel7.Controls.Add(this.label_temp_alarm_type3);
            this.panel7.Controls.Add(this.label_temp_alarm_delay3);
            this.panel7.Controls.Add(this.label_temp_alarm_type4);
            this.panel7.Controls.Add(this.pictureBox6);
            this.panel7.Controls.Add(this.comboBox_alarm_high_hum);
            this.panel7.Controls.Add(this.checkBox_alarm_enable_hum);
            this.panel7.Controls.Add(this.comboBox_alarm_delay_hum);
            this.panel7.Controls.Add(this.comboBox_alarm_delay_unit_hum);
            this.panel7.Controls.Add(this.comboBox_alarm_low_hum);
            this.panel7.Controls.Add(this.label_alarm_high_c_f_hum);
            this.panel7.Controls.Add(this.label_alarm_low_c_f_hum);
            this.panel7.Controls.Add(this.comboBox_alarm_type_hum);
            this.panel7.Controls.Add(this.label_alarm_high_c_f);
            this.panel7.Controls.Add(this.label_notice);
            this.panel7.Controls.Add(this.label2);
            this.panel7.Controls.Add(this.label_points1);
            this.panel7.Controls.Add(this.button_read);
            this.panel7.Controls.Add(this.checkBox_lcd_display_all_time);
            this.panel7.Location = new System.Drawing.Point(234, 630);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(95, 68);
            this.panel7.TabIndex = 395;
            this.panel7.Visible = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label54.ForeColor = System.Drawing.Color.Red;
            this.label54.Location = new System.Drawing.Point(45, 764);
            this.label54.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(211, 30);
        }
        #endregion
    }
}
