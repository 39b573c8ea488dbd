/*
 * Sets the layout, fonts, list items, resource images and event handlers for the form's settings,
 * status and menu controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Runtime;
using System.Windows.Forms;
using System.Speech.Synthesis;


namespace datalogger
{
    public partial class main_form : Form
    {
        /// <summary>
        /// Every control except checkBox_dst must already be constructed before this runs, because
        /// only that one is created here.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main_form));
            // 
            // dateTimePicker_t
            // 
            this.dateTimePicker_t.Name = "dateTimePicker_t";
            this.dateTimePicker_t.ShowUpDown = true;
            this.dateTimePicker_t.Size = new System.Drawing.Size(223, 31);
            this.dateTimePicker_t.TabIndex = 24;
            this.dateTimePicker_t.Value = new System.DateTime(2018, 3, 25, 0, 0, 0, 0);
            this.dateTimePicker_t.Visible = false;
            // 
            // label_start_time
            // 
            this.label_start_time.AutoSize = true;
            this.label_start_time.BackColor = System.Drawing.Color.White;
            this.label_start_time.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_start_time.Location = new System.Drawing.Point(264, 674);
            this.label_start_time.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_start_time.Name = "label_start_time";
            this.label_start_time.Size = new System.Drawing.Size(74, 24);
            this.label_start_time.TabIndex = 23;
            this.label_start_time.Text = "Timing:";
            this.label_start_time.Visible = false;
            // 
            // comboBox_start_mode
            // 
            this.comboBox_start_mode.BackColor = System.Drawing.Color.White;
            this.comboBox_start_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_start_mode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_start_mode.FormattingEnabled = true;
            this.comboBox_start_mode.Items.AddRange(new object[] {
            "Manual"});
            this.comboBox_start_mode.Location = new System.Drawing.Point(176, 218);
            this.comboBox_start_mode.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_start_mode.Name = "comboBox_start_mode";
            this.comboBox_start_mode.Size = new System.Drawing.Size(100, 32);
            this.comboBox_start_mode.TabIndex = 22;
            this.comboBox_start_mode.Tag = "";
            this.comboBox_start_mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_start_mode_SelectedIndexChanged);
            // 
            // label_start_mode
            // 
            this.label_start_mode.AutoSize = true;
            this.label_start_mode.BackColor = System.Drawing.Color.White;
            this.label_start_mode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_start_mode.Location = new System.Drawing.Point(42, 270);
            this.label_start_mode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_start_mode.Name = "label_start_mode";
            this.label_start_mode.Size = new System.Drawing.Size(111, 24);
            this.label_start_mode.TabIndex = 21;
            this.label_start_mode.Text = "Start Mode:";
            // 
            // label_sn
            // 
            this.label_sn.AutoSize = true;
            this.label_sn.BackColor = System.Drawing.Color.White;
            this.label_sn.Enabled = false;
            this.label_sn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_sn.Location = new System.Drawing.Point(42, 130);
            this.label_sn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_sn.Name = "label_sn";
            this.label_sn.Size = new System.Drawing.Size(47, 24);
            this.label_sn.TabIndex = 20;
            this.label_sn.Text = "S/N:";
            // 
            // comboBox_cycle_unit
            // 
            this.comboBox_cycle_unit.BackColor = System.Drawing.Color.White;
            this.comboBox_cycle_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cycle_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_cycle_unit.FormattingEnabled = true;
            this.comboBox_cycle_unit.Items.AddRange(new object[] {
            "Min",
            "Hour",
            "Day"});
            this.comboBox_cycle_unit.Location = new System.Drawing.Point(308, 450);
            this.comboBox_cycle_unit.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_cycle_unit.Name = "comboBox_cycle_unit";
            this.comboBox_cycle_unit.Size = new System.Drawing.Size(94, 32);
            this.comboBox_cycle_unit.TabIndex = 18;
            // 
            // label_log_cycle
            // 
            this.label_log_cycle.AutoSize = true;
            this.label_log_cycle.BackColor = System.Drawing.Color.White;
            this.label_log_cycle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_log_cycle.Location = new System.Drawing.Point(42, 456);
            this.label_log_cycle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_log_cycle.Name = "label_log_cycle";
            this.label_log_cycle.Size = new System.Drawing.Size(97, 24);
            this.label_log_cycle.TabIndex = 16;
            this.label_log_cycle.Text = "Log Cycle:";
            // 
            // comboBox_cycle
            // 
            this.comboBox_cycle.BackColor = System.Drawing.Color.White;
            this.comboBox_cycle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_cycle.FormattingEnabled = true;
            this.comboBox_cycle.Location = new System.Drawing.Point(176, 450);
            this.comboBox_cycle.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_cycle.Name = "comboBox_cycle";
            this.comboBox_cycle.Size = new System.Drawing.Size(100, 32);
            this.comboBox_cycle.TabIndex = 17;
            this.comboBox_cycle.Text = "30";
            this.comboBox_cycle.SelectedIndexChanged += new System.EventHandler(this.comboBox_cycle_SelectedIndexChanged);
            this.comboBox_cycle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_cycle_KeyPress);
            // 
            // comboBox_interval_unit
            // 
            this.comboBox_interval_unit.BackColor = System.Drawing.Color.White;
            this.comboBox_interval_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_interval_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_interval_unit.FormattingEnabled = true;
            this.comboBox_interval_unit.Items.AddRange(new object[] {
            "Min",
            "Hour"});
            this.comboBox_interval_unit.Location = new System.Drawing.Point(308, 404);
            this.comboBox_interval_unit.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_interval_unit.Name = "comboBox_interval_unit";
            this.comboBox_interval_unit.Size = new System.Drawing.Size(94, 32);
            this.comboBox_interval_unit.TabIndex = 15;
            this.comboBox_interval_unit.SelectedIndexChanged += new System.EventHandler(this.comboBox_interval_unit_SelectedIndexChanged);
            // 
            // label_log_interval
            // 
            this.label_log_interval.AutoSize = true;
            this.label_log_interval.BackColor = System.Drawing.Color.White;
            this.label_log_interval.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_log_interval.Location = new System.Drawing.Point(42, 410);
            this.label_log_interval.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_log_interval.Name = "label_log_interval";
            this.label_log_interval.Size = new System.Drawing.Size(115, 24);
            this.label_log_interval.TabIndex = 13;
            this.label_log_interval.Text = "Log Interval:";
            // 
            // comboBox_interval
            // 
            this.comboBox_interval.BackColor = System.Drawing.Color.White;
            this.comboBox_interval.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_interval.FormattingEnabled = true;
            this.comboBox_interval.Location = new System.Drawing.Point(176, 404);
            this.comboBox_interval.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_interval.Name = "comboBox_interval";
            this.comboBox_interval.Size = new System.Drawing.Size(100, 32);
            this.comboBox_interval.TabIndex = 14;
            this.comboBox_interval.Text = "5";
            this.comboBox_interval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_interval_KeyPress);
            // 
            // comboBox_start_delay_unit
            // 
            this.comboBox_start_delay_unit.BackColor = System.Drawing.Color.White;
            this.comboBox_start_delay_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_start_delay_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_start_delay_unit.FormattingEnabled = true;
            this.comboBox_start_delay_unit.Items.AddRange(new object[] {
            "Min",
            "Hour",
            "Day"});
            this.comboBox_start_delay_unit.Location = new System.Drawing.Point(308, 310);
            this.comboBox_start_delay_unit.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_start_delay_unit.Name = "comboBox_start_delay_unit";
            this.comboBox_start_delay_unit.Size = new System.Drawing.Size(94, 32);
            this.comboBox_start_delay_unit.TabIndex = 9;
            // 
            // label_start_delay
            // 
            this.label_start_delay.AutoSize = true;
            this.label_start_delay.BackColor = System.Drawing.Color.White;
            this.label_start_delay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_start_delay.Location = new System.Drawing.Point(42, 316);
            this.label_start_delay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_start_delay.Name = "label_start_delay";
            this.label_start_delay.Size = new System.Drawing.Size(109, 24);
            this.label_start_delay.TabIndex = 7;
            this.label_start_delay.Text = "Start Delay:";
            // 
            // comboBox_start_delay
            // 
            this.comboBox_start_delay.BackColor = System.Drawing.Color.White;
            this.comboBox_start_delay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_start_delay.FormattingEnabled = true;
            this.comboBox_start_delay.Location = new System.Drawing.Point(176, 310);
            this.comboBox_start_delay.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_start_delay.Name = "comboBox_start_delay";
            this.comboBox_start_delay.Size = new System.Drawing.Size(100, 32);
            this.comboBox_start_delay.TabIndex = 8;
            this.comboBox_start_delay.Text = "30";
            this.comboBox_start_delay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_start_delay_KeyPress);
            // 
            // label_time_zone
            // 
            this.label_time_zone.AutoSize = true;
            this.label_time_zone.BackColor = System.Drawing.Color.White;
            this.label_time_zone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_time_zone.Location = new System.Drawing.Point(42, 363);
            this.label_time_zone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_time_zone.Name = "label_time_zone";
            this.label_time_zone.Size = new System.Drawing.Size(104, 24);
            this.label_time_zone.TabIndex = 1;
            this.label_time_zone.Text = "Time Zone:";
            // 
            // comboBox_time_zone
            // 
            this.comboBox_time_zone.BackColor = System.Drawing.Color.White;
            this.comboBox_time_zone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_time_zone.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_time_zone.FormattingEnabled = true;
            this.comboBox_time_zone.Items.AddRange(new object[] {
            "UTC",
            "UTC+1",
            "UTC+2",
            "UTC+3",
            "UTC+3:30",
            "UTC+4",
            "UTC+4:30",
            "UTC+5",
            "UTC+5:30",
            "UTC+5:45",
            "UTC+6",
            "UTC+6:30",
            "UTC+7",
            "UTC+8",
            "UTC+8:45",
            "UTC+9",
            "UTC+9:30",
            "UTC+10",
            "UTC+10:30",
            "UTC+11",
            "UTC+12",
            "UTC+12:45",
            "UTC-1",
            "UTC-2",
            "UTC-3",
            "UTC-3:30",
            "UTC-4",
            "UTC-5",
            "UTC-6",
            "UTC-7",
            "UTC-8",
            "UTC-9",
            "UTC-9:30",
            "UTC-10",
            "UTC-11"});
            this.comboBox_time_zone.Location = new System.Drawing.Point(176, 357);
            this.comboBox_time_zone.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_time_zone.Name = "comboBox_time_zone";
            this.comboBox_time_zone.Size = new System.Drawing.Size(115, 28);
            this.comboBox_time_zone.TabIndex = 6;
            // 
            // checkBox_dst
            // 
            this.checkBox_dst = new System.Windows.Forms.CheckBox();
            this.checkBox_dst.AutoSize = true;
            this.checkBox_dst.Location = new System.Drawing.Point(430, 420);
            this.checkBox_dst.Name = "checkBox_dst";
            this.checkBox_dst.Size = new System.Drawing.Size(60, 21);
            this.checkBox_dst.Text = "DST";
            this.checkBox_dst.Visible = false;
            this.checkBox_dst.CheckedChanged += new System.EventHandler(this.checkBox_dst_CheckedChanged);
            // 
            // timer_check
            // 
            this.timer_check.Enabled = true;
            this.timer_check.Interval = 50;
            this.timer_check.Tick += new System.EventHandler(this.timer_check_Tick);
            // 
            // timer_hardware
            // 
            this.timer_hardware.Tick += new System.EventHandler(this.timer_hardware_Tick);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox3.Location = new System.Drawing.Point(6, 873);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(1470, 64);
            this.pictureBox3.TabIndex = 37;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.White;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(518, 63);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(626, 314);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 39;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.White;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(21, 103);
            this.pictureBox6.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(470, 286);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 40;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Visible = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.White;
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(1156, 63);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(312, 278);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 41;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.White;
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(1156, 351);
            this.pictureBox8.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(312, 290);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 42;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.White;
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(26, 656);
            this.pictureBox9.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(1119, 202);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 43;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.White;
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new System.Drawing.Point(1156, 656);
            this.pictureBox10.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(312, 202);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 44;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.White;
            this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.Location = new System.Drawing.Point(11, 0);
            this.pictureBox11.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(73, 36);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 45;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Visible = false;
            // 
            // label_device_info
            // 
            this.label_device_info.AutoSize = true;
            this.label_device_info.BackColor = System.Drawing.Color.White;
            this.label_device_info.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_device_info.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_device_info.Location = new System.Drawing.Point(34, 74);
            this.label_device_info.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_device_info.Name = "label_device_info";
            this.label_device_info.Size = new System.Drawing.Size(245, 28);
            this.label_device_info.TabIndex = 46;
            this.label_device_info.Text = "DEVICE INFORMATION";
            // 
            // comboBox_start_mode_temp_h
            // 
            this.comboBox_start_mode_temp_h.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_start_mode_temp_h.FormattingEnabled = true;
            this.comboBox_start_mode_temp_h.Location = new System.Drawing.Point(112, 74);
            this.comboBox_start_mode_temp_h.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_start_mode_temp_h.Name = "comboBox_start_mode_temp_h";
            this.comboBox_start_mode_temp_h.Size = new System.Drawing.Size(88, 32);
            this.comboBox_start_mode_temp_h.TabIndex = 34;
            this.comboBox_start_mode_temp_h.Text = "25.0";
            this.comboBox_start_mode_temp_h.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_start_mode_temp_h_KeyPress);
            this.comboBox_start_mode_temp_h.Leave += new System.EventHandler(this.comboBox_start_mode_temp_h_Leave);
            // 
            // pictureBox_temp_start
            // 
            this.pictureBox_temp_start.BackColor = System.Drawing.Color.White;
            this.pictureBox_temp_start.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_temp_start.Location = new System.Drawing.Point(4, 8);
            this.pictureBox_temp_start.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_temp_start.Name = "pictureBox_temp_start";
            this.pictureBox_temp_start.Size = new System.Drawing.Size(220, 155);
            this.pictureBox_temp_start.TabIndex = 48;
            this.pictureBox_temp_start.TabStop = false;
            this.pictureBox_temp_start.Visible = false;
            // 
            // label_trip_info
            // 
            this.label_trip_info.AutoSize = true;
            this.label_trip_info.BackColor = System.Drawing.Color.White;
            this.label_trip_info.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_trip_info.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_trip_info.Location = new System.Drawing.Point(40, 675);
            this.label_trip_info.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_trip_info.Name = "label_trip_info";
            this.label_trip_info.Size = new System.Drawing.Size(165, 28);
            this.label_trip_info.TabIndex = 49;
            this.label_trip_info.Text = "INFORMATION";
            // 
            // label_temp_alarm1
            // 
            this.label_temp_alarm1.AutoSize = true;
            this.label_temp_alarm1.BackColor = System.Drawing.Color.White;
            this.label_temp_alarm1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_temp_alarm1.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_temp_alarm1.Location = new System.Drawing.Point(525, 74);
            this.label_temp_alarm1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_temp_alarm1.Name = "label_temp_alarm1";
            this.label_temp_alarm1.Size = new System.Drawing.Size(130, 28);
            this.label_temp_alarm1.TabIndex = 50;
            this.label_temp_alarm1.Text = "ALARM SET";
            // 
            // label_humidity_alarm
            // 
            this.label_humidity_alarm.AutoSize = true;
            this.label_humidity_alarm.BackColor = System.Drawing.Color.White;
            this.label_humidity_alarm.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_humidity_alarm.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_humidity_alarm.Location = new System.Drawing.Point(112, 148);
            this.label_humidity_alarm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_humidity_alarm.Name = "label_humidity_alarm";
            this.label_humidity_alarm.Size = new System.Drawing.Size(200, 28);
            this.label_humidity_alarm.TabIndex = 51;
            this.label_humidity_alarm.Text = "HUMIDITY ALARM";
            // 
            // label_device_status
            // 
            this.label_device_status.AutoSize = true;
            this.label_device_status.BackColor = System.Drawing.Color.White;
            this.label_device_status.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_device_status.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_device_status.Location = new System.Drawing.Point(1167, 78);
            this.label_device_status.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_device_status.Name = "label_device_status";
            this.label_device_status.Size = new System.Drawing.Size(171, 28);
            this.label_device_status.TabIndex = 52;
            this.label_device_status.Text = "DEVICE STATUS";
            // 
            // label_features
            // 
            this.label_features.AutoSize = true;
            this.label_features.BackColor = System.Drawing.Color.White;
            this.label_features.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_features.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_features.Location = new System.Drawing.Point(1167, 366);
            this.label_features.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_features.Name = "label_features";
            this.label_features.Size = new System.Drawing.Size(211, 28);
            this.label_features.TabIndex = 53;
            this.label_features.Text = "OTHER FUNCTIONS";
            // 
            // label_operate
            // 
            this.label_operate.AutoSize = true;
            this.label_operate.BackColor = System.Drawing.Color.White;
            this.label_operate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_operate.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_operate.Location = new System.Drawing.Point(1167, 675);
            this.label_operate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_operate.Name = "label_operate";
            this.label_operate.Size = new System.Drawing.Size(107, 28);
            this.label_operate.TabIndex = 56;
            this.label_operate.Text = "OPERATE";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pictureBox_temp_start_shuoming);
            this.panel2.Controls.Add(this.comboBox_start_mode_temp_l);
            this.panel2.Controls.Add(this.comboBox_start_mode_temp_h);
            this.panel2.Controls.Add(this.label_temp_start);
            this.panel2.Controls.Add(this.label_time_out);
            this.panel2.Controls.Add(this.comboBox_temp_start);
            this.panel2.Controls.Add(this.checkBox_time_out);
            this.panel2.Controls.Add(this.pictureBox_temp_start);
            this.panel2.Location = new System.Drawing.Point(392, 127);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(91, 56);
            this.panel2.TabIndex = 57;
            this.panel2.Visible = false;
            // 
            // pictureBox_temp_start_shuoming
            // 
            this.pictureBox_temp_start_shuoming.BackColor = System.Drawing.Color.White;
            this.pictureBox_temp_start_shuoming.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_temp_start_shuoming.Image")));
            this.pictureBox_temp_start_shuoming.Location = new System.Drawing.Point(195, 122);
            this.pictureBox_temp_start_shuoming.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_temp_start_shuoming.Name = "pictureBox_temp_start_shuoming";
            this.pictureBox_temp_start_shuoming.Size = new System.Drawing.Size(24, 28);
            this.pictureBox_temp_start_shuoming.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_temp_start_shuoming.TabIndex = 79;
            this.pictureBox_temp_start_shuoming.TabStop = false;
            // 
            // label_temp_start
            // 
            this.label_temp_start.AutoSize = true;
            this.label_temp_start.BackColor = System.Drawing.Color.White;
            this.label_temp_start.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_temp_start.Location = new System.Drawing.Point(96, 75);
            this.label_temp_start.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_temp_start.Name = "label_temp_start";
            this.label_temp_start.Size = new System.Drawing.Size(23, 24);
            this.label_temp_start.TabIndex = 68;
            this.label_temp_start.Text = "~";
            // 
            // label_time_out
            // 
            this.label_time_out.AutoSize = true;
            this.label_time_out.BackColor = System.Drawing.Color.White;
            this.label_time_out.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_time_out.Location = new System.Drawing.Point(8, 124);
            this.label_time_out.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_time_out.Name = "label_time_out";
            this.label_time_out.Size = new System.Drawing.Size(94, 24);
            this.label_time_out.TabIndex = 80;
            this.label_time_out.Text = "Time Out:";
            // 
            // comboBox_temp_start
            // 
            this.comboBox_temp_start.BackColor = System.Drawing.Color.White;
            this.comboBox_temp_start.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_temp_start.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_temp_start.FormattingEnabled = true;
            this.comboBox_temp_start.Items.AddRange(new object[] {
            "start below temp",
            "start between temp",
            "start above temp"});
            this.comboBox_temp_start.Location = new System.Drawing.Point(9, 26);
            this.comboBox_temp_start.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_temp_start.Name = "comboBox_temp_start";
            this.comboBox_temp_start.Size = new System.Drawing.Size(192, 32);
            this.comboBox_temp_start.TabIndex = 49;
            this.comboBox_temp_start.SelectedIndexChanged += new System.EventHandler(this.comboBox_temp_start_SelectedIndexChanged);
            // 
            // label_start_type
            // 
            this.label_start_type.AutoSize = true;
            this.label_start_type.BackColor = System.Drawing.Color.White;
            this.label_start_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_start_type.Location = new System.Drawing.Point(42, 224);
            this.label_start_type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_start_type.Name = "label_start_type";
            this.label_start_type.Size = new System.Drawing.Size(102, 24);
            this.label_start_type.TabIndex = 58;
            this.label_start_type.Text = "Start Type:";
            // 
            // comboBox_start_type
            // 
            this.comboBox_start_type.BackColor = System.Drawing.Color.White;
            this.comboBox_start_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_start_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_start_type.FormattingEnabled = true;
            this.comboBox_start_type.Items.AddRange(new object[] {
            "Delay",
            "Temperature"});
            this.comboBox_start_type.Location = new System.Drawing.Point(176, 264);
            this.comboBox_start_type.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_start_type.Name = "comboBox_start_type";
            this.comboBox_start_type.Size = new System.Drawing.Size(100, 32);
            this.comboBox_start_type.TabIndex = 59;
            this.comboBox_start_type.Tag = "";
            this.comboBox_start_type.SelectedIndexChanged += new System.EventHandler(this.comboBox_start_type_SelectedIndexChanged);
            // 
            // pictureBox_full_power
            // 
            this.pictureBox_full_power.BackColor = System.Drawing.Color.White;
            this.pictureBox_full_power.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_full_power.Image")));
            this.pictureBox_full_power.Location = new System.Drawing.Point(1190, 134);
            this.pictureBox_full_power.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_full_power.Name = "pictureBox_full_power";
            this.pictureBox_full_power.Size = new System.Drawing.Size(96, 48);
            this.pictureBox_full_power.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_full_power.TabIndex = 65;
            this.pictureBox_full_power.TabStop = false;
            // 
            // pictureBox_middle_power
            // 
            this.pictureBox_middle_power.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_middle_power.Image")));
            this.pictureBox_middle_power.Location = new System.Drawing.Point(1188, 134);
            this.pictureBox_middle_power.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_middle_power.Name = "pictureBox_middle_power";
            this.pictureBox_middle_power.Size = new System.Drawing.Size(96, 48);
            this.pictureBox_middle_power.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_middle_power.TabIndex = 66;
            this.pictureBox_middle_power.TabStop = false;
            // 
            // pictureBox_no_power
            // 
            this.pictureBox_no_power.BackColor = System.Drawing.Color.White;
            this.pictureBox_no_power.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_no_power.Image")));
            this.pictureBox_no_power.Location = new System.Drawing.Point(1188, 134);
            this.pictureBox_no_power.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_no_power.Name = "pictureBox_no_power";
            this.pictureBox_no_power.Size = new System.Drawing.Size(96, 48);
            this.pictureBox_no_power.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_no_power.TabIndex = 67;
            this.pictureBox_no_power.TabStop = false;
            // 
            // label_new_notice
            // 
            this.label_new_notice.AutoSize = true;
            this.label_new_notice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label_new_notice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_new_notice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(178)))), ((int)(((byte)(45)))));
            this.label_new_notice.Location = new System.Drawing.Point(21, 896);
            this.label_new_notice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_new_notice.Name = "label_new_notice";
            this.label_new_notice.Size = new System.Drawing.Size(75, 25);
            this.label_new_notice.TabIndex = 69;
            this.label_new_notice.Text = "Notice:";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.中文ToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(83, 21);
            this.toolStripMenuItem1.Text = "Languages";
            // 
            // 中文ToolStripMenuItem
            // 
            this.中文ToolStripMenuItem.Name = "中文ToolStripMenuItem";
            this.中文ToolStripMenuItem.Size = new System.Drawing.Size(154, 30);
            this.中文ToolStripMenuItem.Text = lan_en_jm_cn1;
            this.中文ToolStripMenuItem.Click += new System.EventHandler(this.中文ToolStripMenuItem1_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(154, 30);
            this.englishToolStripMenuItem.Text = lan_en_jm_ce2;
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.howToUseToolStripMenuItem,
            this.aboutTempSirSoftwareToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(47, 21);
            this.toolStripMenuItem2.Text = "Help";
            // 
            // howToUseToolStripMenuItem
            // 
            this.howToUseToolStripMenuItem.Name = "howToUseToolStripMenuItem";
            this.howToUseToolStripMenuItem.Size = new System.Drawing.Size(222, 30);
            this.howToUseToolStripMenuItem.Text = "How to use";
            // 
            // aboutTempSirSoftwareToolStripMenuItem
            // 
            this.aboutTempSirSoftwareToolStripMenuItem.BackColor = System.Drawing.Color.Red;
            this.aboutTempSirSoftwareToolStripMenuItem.Name = "aboutTempSirSoftwareToolStripMenuItem";
            this.aboutTempSirSoftwareToolStripMenuItem.Size = new System.Drawing.Size(222, 30);
            this.aboutTempSirSoftwareToolStripMenuItem.Text = "About TempSir";
            this.aboutTempSirSoftwareToolStripMenuItem.Click += new System.EventHandler(this.aboutTempSirToolStripMenuItem_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 32000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // pictureBox_features_shuoming
            // 
            this.pictureBox_features_shuoming.BackColor = System.Drawing.Color.White;
            this.pictureBox_features_shuoming.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_features_shuoming.Image")));
            this.pictureBox_features_shuoming.Location = new System.Drawing.Point(1438, 608);
            this.pictureBox_features_shuoming.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_features_shuoming.Name = "pictureBox_features_shuoming";
            this.pictureBox_features_shuoming.Size = new System.Drawing.Size(24, 28);
            this.pictureBox_features_shuoming.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_features_shuoming.TabIndex = 79;
            this.pictureBox_features_shuoming.TabStop = false;
            // 
            // pictureBox_device_info_shuoming
            // 
            this.pictureBox_device_info_shuoming.BackColor = System.Drawing.Color.White;
            this.pictureBox_device_info_shuoming.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_device_info_shuoming.Image")));
            this.pictureBox_device_info_shuoming.Location = new System.Drawing.Point(476, 600);
            this.pictureBox_device_info_shuoming.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_device_info_shuoming.Name = "pictureBox_device_info_shuoming";
            this.pictureBox_device_info_shuoming.Size = new System.Drawing.Size(24, 28);
            this.pictureBox_device_info_shuoming.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_device_info_shuoming.TabIndex = 78;
            this.pictureBox_device_info_shuoming.TabStop = false;
            this.pictureBox_device_info_shuoming.Visible = false;
            // 
            // pictureBox_device_status_shuoming
            // 
            this.pictureBox_device_status_shuoming.BackColor = System.Drawing.Color.White;
            this.pictureBox_device_status_shuoming.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_device_status_shuoming.Image")));
            this.pictureBox_device_status_shuoming.Location = new System.Drawing.Point(1438, 298);
            this.pictureBox_device_status_shuoming.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_device_status_shuoming.Name = "pictureBox_device_status_shuoming";
            this.pictureBox_device_status_shuoming.Size = new System.Drawing.Size(24, 28);
            this.pictureBox_device_status_shuoming.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_device_status_shuoming.TabIndex = 88;
            this.pictureBox_device_status_shuoming.TabStop = false;
            // 
            // label_notice
            // 
            this.label_notice.AutoSize = true;
            this.label_notice.Location = new System.Drawing.Point(379, 93);
            this.label_notice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_notice.Name = "label_notice";
            this.label_notice.Size = new System.Drawing.Size(62, 18);
            this.label_notice.TabIndex = 89;
            this.label_notice.Text = "label1";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(202, 93);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(45, 50);
            this.panel1.TabIndex = 92;
            this.panel1.Visible = false;
            // 
            // label_message_len
            // 
            this.label_message_len.AutoSize = true;
            this.label_message_len.BackColor = System.Drawing.Color.White;
            this.label_message_len.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_message_len.Location = new System.Drawing.Point(562, 771);
            this.label_message_len.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_message_len.Name = "label_message_len";
            this.label_message_len.Size = new System.Drawing.Size(43, 24);
            this.label_message_len.TabIndex = 93;
            this.label_message_len.Text = "100";
            this.label_message_len.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DarkGreen;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 28);
            this.label1.TabIndex = 95;
            this.label1.Text = "内部使用";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(10, 7);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(345, 300);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 94;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(270, 141);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 24);
            this.label2.TabIndex = 96;
            this.label2.Text = "当前设备类型：";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(20, 82);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(154, 24);
            this.label3.TabIndex = 97;
            this.label3.Text = "序列号自动递增：";
            // 
            // checkBox_serial_auto_add
            // 
            this.checkBox_serial_auto_add.AutoSize = true;
            this.checkBox_serial_auto_add.Location = new System.Drawing.Point(190, 84);
            this.checkBox_serial_auto_add.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_serial_auto_add.Name = "checkBox_serial_auto_add";
            this.checkBox_serial_auto_add.Size = new System.Drawing.Size(22, 21);
            this.checkBox_serial_auto_add.TabIndex = 98;
            this.checkBox_serial_auto_add.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(36, 766);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 24);
            this.label4.TabIndex = 99;
            this.label4.Text = "设备类型：";
            // 
            // label_device_type
            // 
            this.label_device_type.AutoSize = true;
            this.label_device_type.BackColor = System.Drawing.Color.White;
            this.label_device_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_device_type.Location = new System.Drawing.Point(156, 766);
            this.label_device_type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_device_type.Name = "label_device_type";
            this.label_device_type.Size = new System.Drawing.Size(64, 24);
            this.label_device_type.TabIndex = 100;
            this.label_device_type.Text = "无设备";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(36, 584);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 24);
            this.label5.TabIndex = 101;
            this.label5.Text = "温度：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(36, 610);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 24);
            this.label6.TabIndex = 102;
            this.label6.Text = "湿度：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(36, 636);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 24);
            this.label7.TabIndex = 103;
            this.label7.Text = "电压：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.DarkGreen;
            this.label8.Location = new System.Drawing.Point(17, 553);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(138, 28);
            this.label8.TabIndex = 105;
            this.label8.Text = "当前设备情况";
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.White;
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new System.Drawing.Point(10, 548);
            this.pictureBox12.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(345, 247);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabIndex = 104;
            this.pictureBox12.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(19, 359);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(136, 24);
            this.label9.TabIndex = 106;
            this.label9.Text = "允许温度范围：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(20, 397);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(136, 24);
            this.label10.TabIndex = 107;
            this.label10.Text = "允许湿度范围：";
            // 
            // textBox_device_temp_low
            // 
            this.textBox_device_temp_low.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_device_temp_low.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_device_temp_low.Location = new System.Drawing.Point(150, 356);
            this.textBox_device_temp_low.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_device_temp_low.Name = "textBox_device_temp_low";
            this.textBox_device_temp_low.Size = new System.Drawing.Size(60, 31);
            this.textBox_device_temp_low.TabIndex = 108;
            this.textBox_device_temp_low.Text = "10";
            this.textBox_device_temp_low.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_temp_low_KeyPress);
            this.textBox_device_temp_low.Leave += new System.EventHandler(this.textBox_device_temp_low_Leave);
            // 
            // textBox_device_temp_high
            // 
            this.textBox_device_temp_high.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_device_temp_high.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_device_temp_high.Location = new System.Drawing.Point(241, 356);
            this.textBox_device_temp_high.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_device_temp_high.Name = "textBox_device_temp_high";
            this.textBox_device_temp_high.Size = new System.Drawing.Size(60, 31);
            this.textBox_device_temp_high.TabIndex = 109;
            this.textBox_device_temp_high.Text = "45";
            this.textBox_device_temp_high.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_temp_high_KeyPress);
            this.textBox_device_temp_high.Leave += new System.EventHandler(this.textBox_device_temp_high_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(214, 369);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 24);
            this.label11.TabIndex = 110;
            this.label11.Text = "~";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(214, 398);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 24);
            this.label12.TabIndex = 113;
            this.label12.Text = "~";
            // 
            // textBox_device_hum_high
            // 
            this.textBox_device_hum_high.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_device_hum_high.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_device_hum_high.Location = new System.Drawing.Point(241, 393);
            this.textBox_device_hum_high.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_device_hum_high.Name = "textBox_device_hum_high";
            this.textBox_device_hum_high.Size = new System.Drawing.Size(60, 31);
            this.textBox_device_hum_high.TabIndex = 112;
            this.textBox_device_hum_high.Text = "90";
            this.textBox_device_hum_high.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_hum_high_KeyPress);
            this.textBox_device_hum_high.Leave += new System.EventHandler(this.textBox_device_hum_high_Leave);
            // 
            // textBox_device_hum_low
            // 
            this.textBox_device_hum_low.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_device_hum_low.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_device_hum_low.Location = new System.Drawing.Point(150, 393);
            this.textBox_device_hum_low.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_device_hum_low.Name = "textBox_device_hum_low";
            this.textBox_device_hum_low.Size = new System.Drawing.Size(60, 31);
            this.textBox_device_hum_low.TabIndex = 111;
            this.textBox_device_hum_low.Text = "20";
            this.textBox_device_hum_low.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_hum_low_KeyPress);
            this.textBox_device_hum_low.Leave += new System.EventHandler(this.textBox_device_hum_low_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(314, 362);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(28, 24);
            this.label13.TabIndex = 114;
            this.label13.Text = "℃";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(314, 398);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 24);
            this.label14.TabIndex = 115;
            this.label14.Text = "%";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(20, 440);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(136, 24);
            this.label15.TabIndex = 116;
            this.label15.Text = "允许电压范围：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.White;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(214, 435);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(23, 24);
            this.label17.TabIndex = 119;
            this.label17.Text = "~";
            // 
            // textBox_device_voltage_high
            // 
            this.textBox_device_voltage_high.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_device_voltage_high.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_device_voltage_high.Location = new System.Drawing.Point(241, 431);
            this.textBox_device_voltage_high.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_device_voltage_high.Name = "textBox_device_voltage_high";
            this.textBox_device_voltage_high.Size = new System.Drawing.Size(60, 31);
            this.textBox_device_voltage_high.TabIndex = 118;
            this.textBox_device_voltage_high.Text = "3.50";
            this.textBox_device_voltage_high.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_voltage_high_KeyPress);
            this.textBox_device_voltage_high.Leave += new System.EventHandler(this.textBox_device_voltage_high_Leave);
            // 
            // textBox_device_voltage_low
            // 
            this.textBox_device_voltage_low.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_device_voltage_low.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_device_voltage_low.Location = new System.Drawing.Point(150, 431);
            this.textBox_device_voltage_low.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_device_voltage_low.Name = "textBox_device_voltage_low";
            this.textBox_device_voltage_low.Size = new System.Drawing.Size(60, 31);
            this.textBox_device_voltage_low.TabIndex = 117;
            this.textBox_device_voltage_low.Text = "3.09";
            this.textBox_device_voltage_low.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_voltage_low_KeyPress);
            this.textBox_device_voltage_low.Leave += new System.EventHandler(this.textBox_device_voltage_low_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.White;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(314, 435);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(22, 24);
            this.label18.TabIndex = 120;
            this.label18.Text = "V";
            // 
            // label_device_temp
            // 
            this.label_device_temp.AutoSize = true;
            this.label_device_temp.BackColor = System.Drawing.Color.White;
            this.label_device_temp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_device_temp.Location = new System.Drawing.Point(156, 584);
            this.label_device_temp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_device_temp.Name = "label_device_temp";
            this.label_device_temp.Size = new System.Drawing.Size(56, 24);
            this.label_device_temp.TabIndex = 121;
            this.label_device_temp.Text = "NULL";
            // 
            // label_device_hum
            // 
            this.label_device_hum.AutoSize = true;
            this.label_device_hum.BackColor = System.Drawing.Color.White;
            this.label_device_hum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_device_hum.Location = new System.Drawing.Point(156, 610);
            this.label_device_hum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_device_hum.Name = "label_device_hum";
            this.label_device_hum.Size = new System.Drawing.Size(56, 24);
            this.label_device_hum.TabIndex = 122;
            this.label_device_hum.Text = "NULL";
            // 
            // label_device_voltage
            // 
            this.label_device_voltage.AutoSize = true;
            this.label_device_voltage.BackColor = System.Drawing.Color.White;
            this.label_device_voltage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_device_voltage.Location = new System.Drawing.Point(156, 636);
            this.label_device_voltage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_device_voltage.Name = "label_device_voltage";
            this.label_device_voltage.Size = new System.Drawing.Size(56, 24);
            this.label_device_voltage.TabIndex = 123;
            this.label_device_voltage.Text = "NULL";
            // 
            // label_device_flash
            // 
            this.label_device_flash.AutoSize = true;
            this.label_device_flash.BackColor = System.Drawing.Color.White;
            this.label_device_flash.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_device_flash.Location = new System.Drawing.Point(156, 662);
            this.label_device_flash.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_device_flash.Name = "label_device_flash";
            this.label_device_flash.Size = new System.Drawing.Size(56, 24);
            this.label_device_flash.TabIndex = 125;
            this.label_device_flash.Text = "NULL";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.White;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(36, 662);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(82, 24);
            this.label24.TabIndex = 124;
            this.label24.Text = "存储器：";
            // 
            // label_device_crystal
            // 
            this.label_device_crystal.AutoSize = true;
            this.label_device_crystal.BackColor = System.Drawing.Color.White;
            this.label_device_crystal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_device_crystal.Location = new System.Drawing.Point(156, 688);
            this.label_device_crystal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_device_crystal.Name = "label_device_crystal";
            this.label_device_crystal.Size = new System.Drawing.Size(56, 24);
            this.label_device_crystal.TabIndex = 127;
            this.label_device_crystal.Text = "NULL";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.White;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(36, 688);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(64, 24);
            this.label26.TabIndex = 126;
            this.label26.Text = "晶振：";
            // 
            // button_device_status
            // 
            this.button_device_status.BackColor = System.Drawing.Color.Gainsboro;
            this.button_device_status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_device_status.Location = new System.Drawing.Point(307, 20);
            this.button_device_status.Margin = new System.Windows.Forms.Padding(4);
            this.button_device_status.Name = "button_device_status";
            this.button_device_status.Size = new System.Drawing.Size(38, 38);
            this.button_device_status.TabIndex = 128;
            this.button_device_status.UseVisualStyleBackColor = false;
            this.button_device_status.Click += new System.EventHandler(this.button_device_status_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.White;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(26, 64);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(483, 576);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 38;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(6, 45);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1470, 822);
            this.pictureBox2.TabIndex = 36;
            this.pictureBox2.TabStop = false;
            // 
            // checkBox_no_change
            // 
            this.checkBox_no_change.AutoSize = true;
            this.checkBox_no_change.Location = new System.Drawing.Point(190, 111);
            this.checkBox_no_change.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_no_change.Name = "checkBox_no_change";
            this.checkBox_no_change.Size = new System.Drawing.Size(22, 21);
            this.checkBox_no_change.TabIndex = 130;
            this.checkBox_no_change.UseVisualStyleBackColor = true;
            this.checkBox_no_change.CheckedChanged += new System.EventHandler(this.checkBox_no_change_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(22, 109);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 24);
            this.label19.TabIndex = 129;
            this.label19.Text = "禁止修改：";
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.White;
            this.pictureBox13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox13.Image")));
            this.pictureBox13.Location = new System.Drawing.Point(10, 314);
            this.pictureBox13.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(345, 231);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox13.TabIndex = 131;
            this.pictureBox13.TabStop = false;
            // 
            // roundButtonhardware_check_status
            // 
            this.roundButtonhardware_check_status.BackColor = System.Drawing.Color.White;
            this.roundButtonhardware_check_status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.roundButtonhardware_check_status.Location = new System.Drawing.Point(1383, 213);
            this.roundButtonhardware_check_status.Margin = new System.Windows.Forms.Padding(4);
            this.roundButtonhardware_check_status.Name = "roundButtonhardware_check_status";
            this.roundButtonhardware_check_status.Size = new System.Drawing.Size(38, 22);
            this.roundButtonhardware_check_status.TabIndex = 133;
            this.roundButtonhardware_check_status.UseVisualStyleBackColor = false;
            this.roundButtonhardware_check_status.Click += new System.EventHandler(this.roundButtonhardware_check_status_Click);
            // 
            // roundButton_device_connect_status
            // 
            this.roundButton_device_connect_status.BackColor = System.Drawing.Color.White;
            this.roundButton_device_connect_status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.roundButton_device_connect_status.Location = new System.Drawing.Point(1383, 262);
            this.roundButton_device_connect_status.Margin = new System.Windows.Forms.Padding(4);
            this.roundButton_device_connect_status.Name = "roundButton_device_connect_status";
            this.roundButton_device_connect_status.Size = new System.Drawing.Size(38, 22);
            this.roundButton_device_connect_status.TabIndex = 134;
            this.roundButton_device_connect_status.UseVisualStyleBackColor = false;
            this.roundButton_device_connect_status.Click += new System.EventHandler(this.roundButton_device_connect_status_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.White;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.Color.DarkGreen;
            this.label21.Location = new System.Drawing.Point(20, 320);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
        }
    }
}
