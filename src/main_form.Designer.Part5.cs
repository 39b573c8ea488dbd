/*
 * Finishes building the main window: last controls, form settings, events and resumed layout.
 */
namespace datalogger
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    public partial class main_form : Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main_form));
            // 
            // label54
            // 
            this.label54.TabIndex = 395;
            this.label54.Text = "窗体改为Sizable";
            this.label54.Visible = false;
            // 
            // comboBox_ledFre
            // 
            this.comboBox_ledFre.BackColor = System.Drawing.Color.White;
            this.comboBox_ledFre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ledFre.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_ledFre.FormattingEnabled = true;
            this.comboBox_ledFre.Items.AddRange(new object[] {
                                    "5",
                                    "10",
                                    "15",
                                    "20",
                                    "30",
                                    "60"});
            this.comboBox_ledFre.Location = new System.Drawing.Point(1356, 542);
            this.comboBox_ledFre.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_ledFre.Name = "comboBox_ledFre";
            this.comboBox_ledFre.Size = new System.Drawing.Size(58, 32);
            this.comboBox_ledFre.TabIndex = 396;
            this.comboBox_ledFre.Visible = false;
            // 
            // label_ledFre
            // 
            this.label_ledFre.AutoSize = true;
            this.label_ledFre.BackColor = System.Drawing.Color.White;
            this.label_ledFre.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ledFre.Location = new System.Drawing.Point(1166, 546);
            this.label_ledFre.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ledFre.Name = "label_ledFre";
            this.label_ledFre.Size = new System.Drawing.Size(79, 24);
            this.label_ledFre.TabIndex = 397;
            this.label_ledFre.Text = "LED Fre.";
            this.label_ledFre.Visible = false;
            // 
            // label_ledFreSec
            // 
            this.label_ledFreSec.AutoSize = true;
            this.label_ledFreSec.BackColor = System.Drawing.Color.White;
            this.label_ledFreSec.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ledFreSec.Location = new System.Drawing.Point(1419, 546);
            this.label_ledFreSec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ledFreSec.Name = "label_ledFreSec";
            this.label_ledFreSec.Size = new System.Drawing.Size(37, 24);
            this.label_ledFreSec.TabIndex = 398;
            this.label_ledFreSec.Text = "sec";
            this.label_ledFreSec.Visible = false;
            // 
            // main_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1473, 941);
            this.Controls.Add(this.label_ledFreSec);
            this.Controls.Add(this.label_ledFre);
            this.Controls.Add(this.comboBox_ledFre);
            this.Controls.Add(this.panel_fac);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.checkBox_light);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.label_lightEnable);
            this.Controls.Add(this.checkBox_pc);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.label_crc);
            this.Controls.Add(this.checkBox_hex);
            this.Controls.Add(this.panel_customer);
            this.Controls.Add(this.checkBox_adjust_keep);
            this.Controls.Add(this.label_adjustKeep);
            this.Controls.Add(this.label_disable_on);
            this.Controls.Add(this.checkBox_disable_on);
            this.Controls.Add(this.label_csv_symbol);
            this.Controls.Add(this.comboBox_csv);
            this.Controls.Add(this.label_hum_now);
            this.Controls.Add(this.label_reportLan);
            this.Controls.Add(this.comboBox_reportLan);
            this.Controls.Add(this.label_password);
            this.Controls.Add(this.textBox_password);
            this.Controls.Add(this.pictureBox17);
            this.Controls.Add(this.comboBox_low_high4);
            this.Controls.Add(this.label_alarm_temp_c_f4);
            this.Controls.Add(this.comboBox_alarm_temp4);
            this.Controls.Add(this.comboBox_alarm_delay_unit4);
            this.Controls.Add(this.comboBox_alarm_delay4);
            this.Controls.Add(this.comboBox_alarm_type4);
            this.Controls.Add(this.checkBox_alarm_enable4);
            this.Controls.Add(this.label_temp_alarm_value);
            this.Controls.Add(this.label_temp_now);
            this.Controls.Add(this.button_getDeviceConfigMsg);
            this.Controls.Add(this.button_reset);
            this.Controls.Add(this.comboBox_low_high3);
            this.Controls.Add(this.label_alarm_temp_c_f3);
            this.Controls.Add(this.comboBox_alarm_temp3);
            this.Controls.Add(this.comboBox_alarm_delay_unit3);
            this.Controls.Add(this.comboBox_alarm_delay3);
            this.Controls.Add(this.comboBox_alarm_type3);
            this.Controls.Add(this.checkBox_alarm_enable3);
            this.Controls.Add(this.comboBox_low_high2);
            this.Controls.Add(this.label_alarm_temp_c_f2);
            this.Controls.Add(this.comboBox_alarm_temp2);
            this.Controls.Add(this.comboBox_alarm_delay_unit2);
            this.Controls.Add(this.comboBox_alarm_delay2);
            this.Controls.Add(this.comboBox_alarm_type2);
            this.Controls.Add(this.checkBox_alarm_enable2);
            this.Controls.Add(this.comboBox_low_high1);
            this.Controls.Add(this.checkBox_sound);
            this.Controls.Add(this.checkBox_timecontrol);
            this.Controls.Add(this.checkBox_first_cn);
            this.Controls.Add(this.label_utc);
            this.Controls.Add(this.checkBox_open_detect);
            this.Controls.Add(this.label_open_detect);
            this.Controls.Add(this.roundButton_device_connect_status);
            this.Controls.Add(this.roundButtonhardware_check_status);
            this.Controls.Add(this.label_message_len);
            this.Controls.Add(this.label_log_interval);
            this.Controls.Add(this.label_operate);
            this.Controls.Add(this.label_trip_info);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.button_write);
            this.Controls.Add(this.label_alarm_temp_c_f1);
            this.Controls.Add(this.comboBox_alarm_temp1);
            this.Controls.Add(this.textBox_barcode);
            this.Controls.Add(this.comboBox_cycle_unit);
            this.Controls.Add(this.label_log_cycle);
            this.Controls.Add(this.comboBox_cycle);
            this.Controls.Add(this.comboBox_interval_unit);
            this.Controls.Add(this.comboBox_interval);
            this.Controls.Add(this.comboBox_alarm_delay_unit1);
            this.Controls.Add(this.label_temp_alarm_delay);
            this.Controls.Add(this.comboBox_alarm_delay1);
            this.Controls.Add(this.comboBox_start_delay_unit);
            this.Controls.Add(this.label_start_delay);
            this.Controls.Add(this.comboBox_start_delay);
            this.Controls.Add(this.label_time_zone);
            this.Controls.Add(this.comboBox_time_zone);
            this.Controls.Add(this.checkBox_dst);
            this.Controls.Add(this.checkBox_manual_stop_enable);
            this.Controls.Add(this.textBox_message);
            this.Controls.Add(this.label_sn);
            this.Controls.Add(this.comboBox_start_mode);
            this.Controls.Add(this.label_start_mode);
            this.Controls.Add(this.label_start_time);
            this.Controls.Add(this.comboBox_alarm_type1);
            this.Controls.Add(this.checkBox_alarm_enable1);
            this.Controls.Add(this.label_temp_alarm_type);
            this.Controls.Add(this.radioButton_f);
            this.Controls.Add(this.radioButton_c);
            this.Controls.Add(this.label_temp_type);
            this.Controls.Add(this.label_manual_stop);
            this.Controls.Add(this.label_trip_max_char_nums);
            this.Controls.Add(this.dateTimePicker_t);
            this.Controls.Add(this.label_hard_check);
            this.Controls.Add(this.label_device_connect);
            this.Controls.Add(this.label_utcx);
            this.Controls.Add(this.label_points);
            this.Controls.Add(this.label_restart);
            this.Controls.Add(this.checkBox_restart_enable);
            this.Controls.Add(this.label_usbNoStop);
            this.Controls.Add(this.checkBox_usbNoStop);
            this.Controls.Add(this.label_shadow);
            this.Controls.Add(this.checkBox_shadow);
            this.Controls.Add(this.label_loop);
            this.Controls.Add(this.checkBox_LoopEnable);
            this.Controls.Add(this.checkBox_lastPoint);
            this.Controls.Add(this.checkBox_auto_config);
            this.Controls.Add(this.label_auto_config);
            this.Controls.Add(this.label_device_info);
            this.Controls.Add(this.label_temp_alarm1);
            this.Controls.Add(this.label_device_status);
            this.Controls.Add(this.label_features);
            this.Controls.Add(this.label_start_type);
            this.Controls.Add(this.comboBox_start_type);
            this.Controls.Add(this.pictureBox_full_power);
            this.Controls.Add(this.pictureBox_middle_power);
            this.Controls.Add(this.pictureBox_no_power);
            this.Controls.Add(this.label_new_notice);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pictureBox_device_info_shuoming);
            this.Controls.Add(this.pictureBox_features_shuoming);
            this.Controls.Add(this.pictureBox_device_status_shuoming);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox2);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "main_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Software V3.21";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.main_form_FormClosed);
            this.Load += new System.EventHandler(this.main_form_Load);
            this.Shown += new System.EventHandler(this.main_form_Shown);
            this.SizeChanged += new System.EventHandler(this.main_form_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_temp_start)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_temp_start_shuoming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_full_power)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_middle_power)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_no_power)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_features_shuoming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_device_info_shuoming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_device_status_shuoming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            this.panel_customer.ResumeLayout(false);
            this.panel_customer.PerformLayout();
            this.panel_adj.ResumeLayout(false);
            this.panel_adj.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel_fac.ResumeLayout(false);
            this.panel_fac.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
