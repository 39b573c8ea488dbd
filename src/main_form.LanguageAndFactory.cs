/*
 * Configuration-form handlers for a USB data logger. set_worldwide maps a language code to
 * worldwide_index and rebuilds every label, combo box list, tooltip and menu caption from the *_jm
 * string arrays, resetting each rebuilt combo to a default entry. checkBox_no_change works as a
 * lock: unchecking it needs a matching unlock code, and otherwise the handler re-checks the box
 * and most controls are disabled. The numeric threshold text boxes filter keystrokes and normalise
 * their decimal places when focus leaves. The barcode box tells a scanner from typing by key
 * timing; a valid 9-character serial starts a write through button_write_Click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.SS;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.HSSF.Util;
using System.Threading;
using System.Speech.Synthesis;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Windows.Forms;

namespace datalogger
{
    public partial class main_form : Form
    {
        /// <summary>
        /// Reads the device settings only when a USB handle is open; with HidHandle at 0 the click
        /// does nothing and no message is shown.
        /// </summary>
        private void button_read_Click(object sender, System.EventArgs e)
        {
            if (usb_class.HidHandle == 0)	// 没有USB设备
            {
                return;
            }
            hardware_check();
        }

        /// <summary>
        /// The caption label's Enabled state follows the check box, so a disabled caption shows the
        /// feature is off; the next handlers apply the same rule to their own check boxes.
        /// </summary>
        private void checkBox_manual_stop_enable_CheckedChanged(object sender, EventArgs e)
        {
            label_manual_stop.Enabled = checkBox_manual_stop_enable.Checked;
        }

        private void checkBox_restart_enable_CheckedChanged(object sender, EventArgs e)
        {
            label_restart.Enabled = checkBox_restart_enable.Checked;
        }

        private void checkBox_auto_config_CheckedChanged(object sender, EventArgs e)
        {
            label_auto_config.Enabled = checkBox_auto_config.Checked;
            // Unchecking also clears msgbox_auto_config_select. Checking the box leaves that flag
            // as it was.
            if (checkBox_auto_config.Checked == false)
            {
                msgbox_auto_config_select = false;
            }
        }

        private void checkBox_open_detect_CheckedChanged(object sender, EventArgs e)
        {
            label_open_detect.Enabled = checkBox_open_detect.Checked;
        }

        /// <summary>
        /// Rebuilds all user-visible text for one language. Each *_jm array is indexed by
        /// worldwide_index, so every array needs an entry at each index 0–3. Combo boxes are
        /// cleared and refilled, so any earlier selection is lost and a default entry is chosen
        /// again. This includes combos a device read may have filled in.
        /// </summary>
        public void set_worldwide(string yuyan)
        {
            string comboItemTemp;
            worldwide = yuyan;
            // Codes other than "cn", "en", "fr" and "ru" fall back to index 1, the same index as
            // "en"; for example "de" gives 1.
            if (yuyan == "cn")
            {
                worldwide_index = 0;
            }
            else if (yuyan == "en")
            {
                worldwide_index = 1;
            }
            else if (yuyan == "fr")
            {
                worldwide_index = 2;
            }
            else if (yuyan == "ru")
            {
                worldwide_index = 3;
            }
            else
            {
                worldwide_index = 1;
            }

            // Russian captions for the two start labels get an 8.5-point font and the others get 9
            // points. Both keep the label's current font family.
            if (yuyan == "ru")
            {
                label_start_type.Font = new System.Drawing.Font(label_start_type.Font.Name, (float)8.5);
                label_start_mode.Font = new System.Drawing.Font(label_start_mode.Font.Name, (float)8.5);
            }
            else
            {
                label_start_type.Font = new System.Drawing.Font(label_start_type.Font.Name, 9);
                label_start_mode.Font = new System.Drawing.Font(label_start_mode.Font.Name, 9);
            }
            // The window title is built from the version and device-type strings and does not
            // depend on the chosen language.
            this.Text = version_str + " " + HW_device_type_en_str;

            label_device_info.Text = label_device_info_jm[worldwide_index];
            label_sn.Text = label_sn_jm[worldwide_index];
            label_temp_type.Text = label_temp_type_jm[worldwide_index];


            label_start_type.Text = label_start_type_jm[worldwide_index];
            // Keeps the new language's manual entry so it can be selected again after the list is
            // cleared and refilled.
            comboItemTemp = manual_jm[worldwide_index];
            comboBox_start_mode.Items.Clear();
            comboBox_start_mode.Items.AddRange(new object[] //显示窗口
            {
                manual_jm[worldwide_index],
                auto_jm[worldwide_index],
            });
            // After every language change, the start mode shows the manual entry.
            comboBox_start_mode.Text = comboItemTemp;
            label_start_mode.Text = label_start_mode_jm[worldwide_index];
            ////////
            comboItemTemp = delay_jm[worldwide_index];
            comboBox_start_type.Items.Clear();
            comboBox_start_type.Items.Add(delay_jm[worldwide_index]);
            // The timing start type is listed only when the start mode shows the auto entry. The
            // start mode was set to the manual entry just above.
            if (comboBox_start_mode.Text == auto_jm[worldwide_index])
            {
                comboBox_start_type.Items.Add(timing_jm[worldwide_index]);
            }
            // If assigning the text throws, the handler selects index 0 instead. That index always
            // holds the delay entry added above.
            try
            {
                comboBox_start_type.Text = comboItemTemp;
            }
            catch (Exception)
            {
                comboBox_start_type.SelectedIndex = 0;
            }
            label_start_delay.Text = label_start_delay_jm[worldwide_index];
            comboBox_start_delay_unit.Items.Clear();
            comboBox_start_delay_unit.Items.AddRange(new object[] //显示窗口
            {
                min_jm[worldwide_index],
                hour_jm[worldwide_index],
                day_jm[worldwide_index],
            });
            // Default units after a rebuild: the start delay, log interval and all alarm delays go
            // to minutes, and the log cycle goes to days. The temperature-start combo goes to its
            // "below" entry.
            comboBox_start_delay_unit.Text = min_jm[worldwide_index];

            label_start_time.Text = label_start_time_jm[worldwide_index];

            label_time_out.Text = label_time_out_jm[worldwide_index];
            checkBox_time_out.Text = "";

            comboBox_temp_start.Items.Clear();
            comboBox_temp_start.Items.AddRange(new object[] //显示窗口
            {
                temp_start_below_jm[worldwide_index],
                temp_start_between_jm[worldwide_index],
                temp_start_above_jm[worldwide_index],
            });
            comboBox_temp_start.Text = temp_start_below_jm[worldwide_index];


            label_time_zone.Text = label_time_zone_jm[worldwide_index];
            label_log_interval.Text = label_log_interval_jm[worldwide_index];

            comboBox_interval_unit.Items.Clear();
            // A seconds unit is offered first only while checkBox_oneSec is checked. Minutes stay
            // the default either way, so the seconds entry is never preselected here.
            if (checkBox_oneSec.Checked == true)
            {
                comboBox_interval_unit.Items.Add(sec_jm[worldwide_index]);
            }
            comboBox_interval_unit.Items.AddRange(new object[] //显示窗口
            {
                min_jm[worldwide_index],
                hour_jm[worldwide_index],
            });
            comboBox_interval_unit.Text = min_jm[worldwide_index];
            label_log_cycle.Text = label_log_cycle_jm[worldwide_index];
            comboBox_cycle_unit.Items.Clear();
            comboBox_cycle_unit.Items.AddRange(new object[] //显示窗口
            {
                min_jm[worldwide_index],
                hour_jm[worldwide_index],
                day_jm[worldwide_index],
            });
            comboBox_cycle_unit.Text = day_jm[worldwide_index];

            label_points1.Text = label_points1_jm[worldwide_index];
            label_trip_info.Text = label_trip_info_jm[worldwide_index];
            label_trip_max_char_nums.Text = label_trip_max_char_nums_jm[worldwide_index];
            label_temp_alarm1.Text = label_temp_alarm1_jm[worldwide_index];
            checkBox_alarm_enable1.Text = "";


            label_temp_alarm_type.Text = label_temp_alarm_type_jm[worldwide_index];
            label_temp_alarm_value.Text = label_temp_alarm_value_jm[worldwide_index];
            label_temp_alarm_delay.Text = label_temp_alarm_delay_jm[worldwide_index];

            // The four temperature alarm rows get identical lists: alarm type single or
            // cumulation, defaulting to single; delay unit minute, hour or day, defaulting to
            // minute.
            comboBox_alarm_type1.Items.Clear();
            comboBox_alarm_type1.Items.AddRange(new object[] //显示窗口
            {
                single_jm[worldwide_index],
                cumulation_jm[worldwide_index],
            });
            comboBox_alarm_type1.Text = single_jm[worldwide_index];

            comboBox_alarm_delay_unit1.Items.Clear();
            comboBox_alarm_delay_unit1.Items.AddRange(new object[] //显示窗口
            {
                min_jm[worldwide_index],
                hour_jm[worldwide_index],
                day_jm[worldwide_index],
            });
            comboBox_alarm_delay_unit1.Text = min_jm[worldwide_index];

            comboBox_alarm_type2.Items.Clear();
            comboBox_alarm_type2.Items.AddRange(new object[] //显示窗口
            {
                single_jm[worldwide_index],
                cumulation_jm[worldwide_index],
            });
            comboBox_alarm_type2.Text = single_jm[worldwide_index];

            comboBox_alarm_delay_unit2.Items.Clear();
            comboBox_alarm_delay_unit2.Items.AddRange(new object[] //显示窗口
            {
                min_jm[worldwide_index],
                hour_jm[worldwide_index],
                day_jm[worldwide_index],
            });
            comboBox_alarm_delay_unit2.Text = min_jm[worldwide_index];

            comboBox_alarm_type3.Items.Clear();
            comboBox_alarm_type3.Items.AddRange(new object[] //显示窗口
            {
                single_jm[worldwide_index],
                cumulation_jm[worldwide_index],
            });
            comboBox_alarm_type3.Text = single_jm[worldwide_index];

            comboBox_alarm_delay_unit3.Items.Clear();
            comboBox_alarm_delay_unit3.Items.AddRange(new object[] //显示窗口
            {
                min_jm[worldwide_index],
                hour_jm[worldwide_index],
                day_jm[worldwide_index],
            });
            comboBox_alarm_delay_unit3.Text = min_jm[worldwide_index];

            comboBox_alarm_type4.Items.Clear();
            comboBox_alarm_type4.Items.AddRange(new object[] //显示窗口
            {
                single_jm[worldwide_index],
                cumulation_jm[worldwide_index],
            });
            comboBox_alarm_type4.Text = single_jm[worldwide_index];

            comboBox_alarm_delay_unit4.Items.Clear();
            comboBox_alarm_delay_unit4.Items.AddRange(new object[] //显示窗口
            {
                min_jm[worldwide_index],
                hour_jm[worldwide_index],
                day_jm[worldwide_index],
            });
            comboBox_alarm_delay_unit4.Text = min_jm[worldwide_index];

            label_humidity_alarm.Text = label_humidity_alarm_jm[worldwide_index];
            checkBox_alarm_enable_hum.Text = "";

            label_hum_alarm_type.Text = label_hum_alarm_type_jm[worldwide_index];

            comboBox_alarm_type_hum.Items.Clear();
            comboBox_alarm_type_hum.Items.AddRange(new object[] //显示窗口
            {
                single_jm[worldwide_index],
                cumulation_jm[worldwide_index],
            });
            comboBox_alarm_type_hum.Text = single_jm[worldwide_index];

            // The humidity delay caption reuses the temperature delay string, since there is no
            // separate humidity array for it.
            label_hum_alarm_delay.Text = label_temp_alarm_delay_jm[worldwide_index];

            comboBox_alarm_delay_unit_hum.Items.Clear();
            comboBox_alarm_delay_unit_hum.Items.AddRange(new object[] //显示窗口
            {
                min_jm[worldwide_index],
                hour_jm[worldwide_index],
                day_jm[worldwide_index],
            });
            comboBox_alarm_delay_unit_hum.Text = min_jm[worldwide_index];

            label_hum_alarm_low.Text = label_hum_alarm_low_jm[worldwide_index];
            label_hum_alarm_high.Text = label_hum_alarm_high_jm[worldwide_index];



            label_device_status.Text = label_device_status_jm[worldwide_index];
            label_hard_check.Text = label_hard_check_jm[worldwide_index];
            label_device_connect.Text = label_device_connect_jm[worldwide_index];
            label_features.Text = label_features_jm[worldwide_index];
            label_manual_stop.Text = label_manual_stop_jm[worldwide_index];
            checkBox_manual_stop_enable.Text = "";
            label_restart.Text = label_restart_jm[worldwide_index];
            label_usbNoStop.Text = label_usbNoStop_jm[worldwide_index];
            label_loop.Text = a_lan_labelLoop_jm[worldwide_index];
            label_shadow.Text = a_lan_label_shadow_jm[worldwide_index];
            label_lightEnable.Text = label_lightEnable_jm[worldwide_index];
            label_disable_on.Text = label_display_on_jm[worldwide_index];


            checkBox_restart_enable.Text = "";
            label_auto_config.Text = label_auto_config_jm[worldwide_index];
            checkBox_auto_config.Text = "";
            label_open_detect.Text = label_open_detect_jm[worldwide_index];
            label_operate.Text = label_operate_jm[worldwide_index];

            button_write.Text = button_write_jm[worldwide_index];
            button_getDeviceConfigMsg.Text = button_read_jm[worldwide_index];

            // The report language list keeps a fixed order (English, Russian, French, Chinese,
            // then Portuguese only when checkBox_lan_bx_pty is checked). Each name is written in
            // the UI language, and English is the default.
            comboBox_reportLan.Items.Clear();
            comboBox_reportLan.Items.Add(EnglishLabels[worldwide_index]);
            comboBox_reportLan.Items.Add(RussianLabels[worldwide_index]);
            comboBox_reportLan.Items.Add(FrenchLabels[worldwide_index]);
            comboBox_reportLan.Items.Add(ChineseLabels[worldwide_index]);
            if (checkBox_lan_bx_pty.Checked)
            {
                comboBox_reportLan.Items.Add(PortugueseLabels[worldwide_index]);
            }
            comboBox_reportLan.Text = EnglishLabels[worldwide_index];

            label_ledFreSec.Text = sec_jm[worldwide_index];
            label_ledFre.Text = ledFre_jm[worldwide_index];
            label_password.Text = label_password_jm[worldwide_index];
            label_reportLan.Text = label_reportLan_jm[worldwide_index];
            label_userConfig.Text = label_userConfig_jm[worldwide_index];
            label_Udisk.Text = label_Udisk_jm[worldwide_index];
            label_companyName.Text = label_companyName_jm[worldwide_index];
            label_url.Text = label_url_jm[worldwide_index];
            label_heading.Text = label_heading_jm[worldwide_index];
            label_adjustKeep.Text = label_adjustKeep_jm[worldwide_index];
            label_disable_on.Text = label_display_on_jm[worldwide_index];

            // Tooltips are attached to the help picture boxes. The features tooltip joins three
            // tip strings, one per line.
            toolTip.SetToolTip(this.pictureBox_temp_start_shuoming, top_temp_start_jm[worldwide_index]);
            toolTip.SetToolTip(this.pictureBox_device_info_shuoming, "");
            toolTip.SetToolTip(this.pictureBox_device_status_shuoming, "");
            toolTip.SetToolTip(this.pictureBox_features_shuoming, tip_forbid_manual_jm[worldwide_index] + Environment.NewLine + tip_auto_config_jm[worldwide_index]
                + Environment.NewLine + tip_restart_jm[worldwide_index]);
            toolTip.SetToolTip(this.pictureBox_device_status_shuoming, tip_connect_jm[worldwide_index]);
            languagesToolStripMenuItem.Text = tool_lan_jm[worldwide_index];
            helpToolStripMenuItem.Text = tool_help_jm[worldwide_index];
            deviceToolStripMenuItem.Text = tool_device_jm[worldwide_index];
            DataToolStripMenuItem.Text = tool_data_jm[worldwide_index];
            aboutZallaVanToolStripMenuItem.Text = tool_about_jm[worldwide_index];

            // Clears any pending notice text and message, so a notice shown in the old language is
            // not left on screen.
            label_new_notice.Text = "";
            notice_device_msg = "";

        }

        /// <summary>
        /// The choice goes into "lang.bin" in the current working directory, replacing the file's
        /// contents, and then takes effect at once. Only Chinese and English have menu handlers
        /// here.
        /// </summary>
        private void 中文ToolStripMenuItem1_Click(object sender, EventArgs e)  //切换语言
        {
            System.IO.File.WriteAllText("lang.bin", "cn");
            set_worldwide("cn");	//设置国际化的语言
        }
        private void englishToolStripMenuItem1_Click(object sender, EventArgs e) //切换语言
        {
            System.IO.File.WriteAllText("lang.bin", "en");
            set_worldwide("en");	//设置国际化的语言
        }

        private void howToUseToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index 1 (English, or any unrecognised code) opens about_dialog. Every other index,
        /// including French and Russian, opens about_cn_dialog.
        /// </summary>
        private void aboutZallaVanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (worldwide_index == 1)
            {
                about_dialog.ShowDialog();
            }
            else
            {
                about_cn_dialog.ShowDialog();
            }
        }


        /// <summary>
        /// The barcode box and its caption follow this check box only while the lock box is
        /// unchecked. Checking it also starts a USB connection and the hardware timer.
        /// </summary>
        private void checkBox_serial_number_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_no_change.Checked == false)
            {
                textBox_barcode.Enabled = checkBox_serial_number.Checked;
                label_sn.Enabled = checkBox_serial_number.Checked;
            }
            if (checkBox_serial_number.Checked == true)
            {
                usb_class.usb_connect();
                timer_hardware.Enabled = true;
            }
        }


        /// <summary>
        /// Runs the hardware check only when serial numbering is on and a USB handle is open.
        /// </summary>
        private void roundButtonhardware_check_status_Click(object sender, EventArgs e)
        {
            if (checkBox_serial_number.Checked == true)
            {
                if (usb_class.HidHandle == 0)	// 没有USB设备
                {
                    return;
                }
                hardware_check();
            }
        }

        /// <summary>
        /// Starts a USB connection attempt and enables timer_hardware on every click, with no
        /// precondition.
        /// </summary>
        private void roundButton_device_connect_status_Click(object sender, EventArgs e)
        {
            usb_class.usb_connect();
            timer_hardware.Enabled = true;
        }

        /// <summary>
        /// Setting Handled to true first rejects every key by default. Only digits, backspace (char
        /// 8), '.' and '-' are let through. char.IsNumber also accepts non-ASCII digit characters,
        /// which the Leave handler may then fail to parse.
        /// </summary>
        private void textBox_device_temp_low_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)8) || (e.KeyChar == '.') || (e.KeyChar == '-'))
            {
                // A decimal point is accepted only if the box has none yet and the caret is not at
                // position 0. A minus sign is accepted at any position.
                if (e.KeyChar == '.')
                {
                    if (textBox_device_temp_low.Text.IndexOf(".") == -1 && textBox_device_temp_low.SelectionStart > 0)
                    {
                        e.Handled = false;
                    }
                    return;
                }
                e.Handled = false;
            }
        }

        /// <summary>
        /// On leaving, the value is rewritten with one decimal place; for example "12" becomes
        /// "12.0" and "3.46" becomes "3.5". Text that does not parse, such as "" or "-", stays as
        /// typed because the exception is swallowed.
        /// </summary>
        private void textBox_device_temp_low_Leave(object sender, EventArgs e)
        {
            try
            {
                textBox_device_temp_low.Text = Convert.ToDouble(textBox_device_temp_low.Text).ToString("0.0");
            }
            catch (Exception)
            {
            }
        }

        private void textBox_device_temp_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)8) || (e.KeyChar == '.') || (e.KeyChar == '-'))
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_temp_high.Text.IndexOf(".") == -1 && textBox_device_temp_high.SelectionStart > 0)
                    {
                        e.Handled = false;
                    }
                    return;
                }
                e.Handled = false;
            }
        }

        private void textBox_device_temp_high_Leave(object sender, EventArgs e)
        {
            try
            {
                textBox_device_temp_high.Text = Convert.ToDouble(textBox_device_temp_high.Text).ToString("0.0");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike the temperature boxes, the humidity and voltage boxes reject '-', so only
        /// non-negative values can be typed.
        /// </summary>
        private void textBox_device_hum_low_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)8) || (e.KeyChar == '.'))
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_hum_low.Text.IndexOf(".") == -1 && textBox_device_hum_low.SelectionStart > 0)
                    {
                        e.Handled = false;
                    }
                    return;
                }
                e.Handled = false;
            }
        }

        private void textBox_device_hum_low_Leave(object sender, EventArgs e)
        {
            try
            {
                textBox_device_hum_low.Text = Convert.ToDouble(textBox_device_hum_low.Text).ToString("0.0");
            }
            catch (Exception)
            {
            }
        }

        private void textBox_device_hum_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)8) || (e.KeyChar == '.'))
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_hum_high.Text.IndexOf(".") == -1 && textBox_device_hum_high.SelectionStart > 0)
                    {
                        e.Handled = false;
                    }
                    return;
                }
                e.Handled = false;
            }
        }

        private void textBox_device_hum_high_Leave(object sender, EventArgs e)
        {
            try
            {
                textBox_device_hum_high.Text = Convert.ToDouble(textBox_device_hum_high.Text).ToString("0.0");
            }
            catch (Exception)
            {
            }
        }

        private void textBox_device_voltage_low_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)8) || (e.KeyChar == '.'))
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_voltage_low.Text.IndexOf(".") == -1 && textBox_device_voltage_low.SelectionStart > 0)
                    {
                        e.Handled = false;
                    }
                    return;
                }
                e.Handled = false;
            }
        }

        private void textBox_device_voltage_low_Leave(object sender, EventArgs e)
        {
            try
            {
                // Voltage limits keep two decimal places; for example "3" becomes "3.00" and
                // "3.456" becomes "3.46".
                textBox_device_voltage_low.Text = Convert.ToDouble(textBox_device_voltage_low.Text).ToString("0.00");
            }
            catch (Exception)
            {
            }
        }

        private void textBox_device_voltage_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)8) || (e.KeyChar == '.'))
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_voltage_high.Text.IndexOf(".") == -1 && textBox_device_voltage_high.SelectionStart > 0)
                    {
                        e.Handled = false;
                    }
                    return;
                }
                e.Handled = false;
            }
        }

        private void textBox_device_voltage_high_Leave(object sender, EventArgs e)
        {
            try
            {
                textBox_device_voltage_high.Text = Convert.ToDouble(textBox_device_voltage_high.Text).ToString("0.00");
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Unlike the connect-status button, this one starts a USB connection only while serial
        /// numbering is checked.
        /// </summary>
        private void button_device_status_Click(object sender, EventArgs e)
        {
            if (checkBox_serial_number.Checked == true)
            {
                usb_class.usb_connect();
                timer_hardware.Enabled = true;
            }
        }


        /// <summary>
        /// The write button's caption switches between a format caption and a submit caption. Index
        /// 1 gets the English caption and every other index gets the Chinese literal, so French and
        /// Russian also show Chinese here.
        /// </summary>
        private void checkBox_format_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_format.Checked == true)
            {
                if (worldwide_index == 1)
                {
                    button_write.Text = "Format";
                }
                else
                {
                    button_write.Text = "格式化";
                }
            }
            else
            {
                if (worldwide_index == 1)
                {
                    button_write.Text = "Submit";
                }
                else
                {
                    button_write.Text = "配置";
                }
            }
        }

        private void checkBox_no_change_CheckedChanged(object sender, EventArgs e)
        {
            bool state_flag;
            // The date-based unlock code is open_sercty followed by (month + day) XOR 0xff in
            // decimal. For example, on the 14th of March, 3 + 14 = 17 and 17 ^ 255 = 238, so "238"
            // is appended.
            String open_sercity = open_sercty + (((DateTime.Now.Month + DateTime.Now.Day) ^ 0xff)).ToString();

            if (checkBox_no_change.Checked == true)
            {
                label_sn.Enabled = false;
                textBox_barcode.Enabled = false;
            }
            else
            {
                // Unlocking needs textBox_sercty to match either the date-based code or a fixed
                // literal. On a mismatch, setting Checked back to true fires this handler again
                // through the locked branch, and that call disables the controls. The outer call
                // then returns early.
                if ((textBox_sercty.Text != open_sercity) && (textBox_sercty.Text != "838489A"))
                {
                    checkBox_no_change.Checked = true;
                    return;
                }
                else
                {
                    label_sn.Enabled = checkBox_serial_number.Checked;
                    textBox_barcode.Enabled = checkBox_serial_number.Checked;
                }
            }
            // Every control in this block is enabled exactly when the lock box is unchecked.
            label_temp_type.Enabled = !checkBox_no_change.Checked;
            radioButton_c.Enabled = !checkBox_no_change.Checked;
            radioButton_f.Enabled = !checkBox_no_change.Checked;
            textBox_message.Enabled = !checkBox_no_change.Checked;

            label_start_type.Enabled = !checkBox_no_change.Checked;
            comboBox_start_mode.Enabled = !checkBox_no_change.Checked;
            label_start_mode.Enabled = !checkBox_no_change.Checked;
            comboBox_start_type.Enabled = !checkBox_no_change.Checked;
            label_start_delay.Enabled = !checkBox_no_change.Checked;
            comboBox_start_delay.Enabled = !checkBox_no_change.Checked;
            comboBox_start_delay_unit.Enabled = !checkBox_no_change.Checked;
            comboBox_temp_start.Enabled = !checkBox_no_change.Checked;
            comboBox_start_mode_temp_l.Enabled = !checkBox_no_change.Checked;
            comboBox_start_mode_temp_h.Enabled = !checkBox_no_change.Checked;
            label_time_out.Enabled = !checkBox_no_change.Checked;
            checkBox_time_out.Enabled = !checkBox_no_change.Checked;
            label_start_time.Enabled = !checkBox_no_change.Checked;
            dateTimePicker_t.Enabled = !checkBox_no_change.Checked;
            label_time_zone.Enabled = !checkBox_no_change.Checked;
            comboBox_time_zone.Enabled = !checkBox_no_change.Checked;
            label_utcx.Enabled = !checkBox_no_change.Checked;
            label_log_interval.Enabled = !checkBox_no_change.Checked;
            comboBox_interval.Enabled = !checkBox_no_change.Checked;
            comboBox_interval_unit.Enabled = !checkBox_no_change.Checked;
            label_log_cycle.Enabled = !checkBox_no_change.Checked;
            comboBox_cycle.Enabled = !checkBox_no_change.Checked;
            comboBox_cycle_unit.Enabled = !checkBox_no_change.Checked;
            label_points1.Enabled = !checkBox_no_change.Checked;
            label_points.Enabled = !checkBox_no_change.Checked;


            // While locked, the temperature alarm check box and all alarm fields are disabled.
            // Once unlocked, the check box is enabled and the alarm fields follow its checked
            // state.
            if (checkBox_no_change.Checked == true)
            {
                checkBox_alarm_enable1.Enabled = false;
                state_flag = false;
            }
            else
            {
                checkBox_alarm_enable1.Enabled = true;
                state_flag = checkBox_alarm_enable1.Checked;
            }
            comboBox_alarm_type1.Enabled = state_flag;
            comboBox_alarm_delay1.Enabled = state_flag;
            comboBox_alarm_delay_unit1.Enabled = state_flag;
            label_alarm_temp_c_f1.Enabled = state_flag;
            comboBox_alarm_temp1.Enabled = state_flag;
            comboBox_alarm_type2.Enabled = state_flag;
            comboBox_alarm_delay2.Enabled = state_flag;
            comboBox_alarm_delay_unit2.Enabled = state_flag;
            label_alarm_temp_c_f2.Enabled = state_flag;
            comboBox_alarm_temp2.Enabled = state_flag;
            comboBox_alarm_type3.Enabled = state_flag;
            comboBox_alarm_delay3.Enabled = state_flag;
            comboBox_alarm_delay_unit3.Enabled = state_flag;
            label_alarm_temp_c_f3.Enabled = state_flag;
            comboBox_alarm_temp3.Enabled = state_flag;
            comboBox_alarm_type4.Enabled = state_flag;
            comboBox_alarm_delay4.Enabled = state_flag;
            comboBox_alarm_delay_unit4.Enabled = state_flag;
            label_alarm_temp_c_f4.Enabled = state_flag;
            comboBox_alarm_temp4.Enabled = state_flag;
            label_temp_alarm_delay.Enabled = state_flag;
            label_temp_alarm_low.Enabled = state_flag;
            label_temp_alarm_high.Enabled = state_flag;
            label_alarm_high_c_f.Enabled = state_flag;
            comboBox_alarm_high.Enabled = state_flag;

            if (checkBox_no_change.Checked == true)
            {
                checkBox_alarm_enable_hum.Enabled = false;
                state_flag = false;
            }
            else
            {
                try
                {
                    // The humidity alarm check box is enabled only when the barcode starts with
                    // HW_Temp_Hum_Serial_Head. If the barcode has fewer than two characters,
                    // Substring throws and the check box keeps its current Enabled state.
                    if (textBox_barcode.Text.Substring(0, 2) == HW_Temp_Hum_Serial_Head)
                    {
                        checkBox_alarm_enable_hum.Enabled = true;
                    }
                }
                catch (Exception)
                {
                }
                // The humidity fields follow the check box's checked state even when the check box
                // itself is disabled.
                state_flag = checkBox_alarm_enable_hum.Checked;
            }
            comboBox_alarm_type_hum.Enabled = state_flag;
            comboBox_alarm_delay_hum.Enabled = state_flag;
            comboBox_alarm_delay_unit_hum.Enabled = state_flag;
            comboBox_alarm_high_hum.Enabled = state_flag;
            comboBox_alarm_low_hum.Enabled = state_flag;
            label_hum_alarm_type.Enabled = state_flag;
            label_hum_alarm_delay.Enabled = state_flag;
            label_hum_alarm_low.Enabled = state_flag;
            label_hum_alarm_high.Enabled = state_flag;
            label_alarm_high_c_f_hum.Enabled = state_flag;
            label_alarm_low_c_f_hum.Enabled = state_flag;


            //**************设置特性的控件enable值***********
            if (checkBox_no_change.Checked == true)
            {
                // Locking disables the feature captions and three of the feature check boxes.
                state_flag = false;
                label_manual_stop.Enabled = state_flag;
                checkBox_manual_stop_enable.Enabled = state_flag;
                label_restart.Enabled = state_flag;
                checkBox_restart_enable.Enabled = state_flag;
                label_auto_config.Enabled = state_flag;
                checkBox_auto_config.Enabled = state_flag;
                label_open_detect.Enabled = state_flag;
                label_usbNoStop.Enabled = state_flag;
            }
            else
            {
                // Unlocking re-enables those three check boxes. Each caption then follows its own
                // check box, using the same rule as the CheckedChanged handlers above.
                checkBox_manual_stop_enable.Enabled = true;
                checkBox_restart_enable.Enabled = true;
                checkBox_auto_config.Enabled = true;
                label_manual_stop.Enabled = checkBox_manual_stop_enable.Checked;
                label_restart.Enabled = checkBox_restart_enable.Checked;
                label_auto_config.Enabled = checkBox_auto_config.Checked;
                label_open_detect.Enabled = checkBox_open_detect.Checked;
                label_usbNoStop.Enabled = checkBox_usbNoStop.Checked;
            }

            label20.Enabled = !checkBox_no_change.Checked;
            checkBox_serial_number.Enabled = !checkBox_no_change.Checked;
            label3.Enabled = !checkBox_no_change.Checked;
            checkBox_serial_auto_add.Enabled = !checkBox_no_change.Checked;

            label9.Enabled = !checkBox_no_change.Checked;
            label11.Enabled = !checkBox_no_change.Checked;
            textBox_device_temp_low.Enabled = !checkBox_no_change.Checked;
            textBox_device_temp_high.Enabled = !checkBox_no_change.Checked;
            label10.Enabled = !checkBox_no_change.Checked;
            label12.Enabled = !checkBox_no_change.Checked;
            textBox_device_hum_low.Enabled = !checkBox_no_change.Checked;
            textBox_device_hum_high.Enabled = !checkBox_no_change.Checked;
            textBox_device_voltage_low.Enabled = !checkBox_no_change.Checked;
            textBox_device_voltage_high.Enabled = !checkBox_no_change.Checked;
            label18.Enabled = !checkBox_no_change.Checked;
            label17.Enabled = !checkBox_no_change.Checked;
            label15.Enabled = !checkBox_no_change.Checked;
            label14.Enabled = !checkBox_no_change.Checked;
            label13.Enabled = !checkBox_no_change.Checked;
            checkBox_format.Enabled = !checkBox_no_change.Checked;
            checkBox_allow_config.Enabled = !checkBox_no_change.Checked;

            languagesToolStripMenuItem.Enabled = !checkBox_no_change.Checked;
            helpToolStripMenuItem.Enabled = !checkBox_no_change.Checked;
            deviceToolStripMenuItem.Enabled = !checkBox_no_change.Checked;
            label27.Enabled = !checkBox_no_change.Checked;
            label29.Enabled = !checkBox_no_change.Checked;
            checkBox_scan_code_gun.Enabled = !checkBox_no_change.Checked;

            // This runs in both branches, so with serial numbering and scanner mode on, the
            // barcode box stays usable while the form is locked.
            if ((checkBox_serial_number.Checked == true) && (checkBox_scan_code_gun.Checked == true))
            {
                textBox_barcode.Enabled = true;
            }
        }

        /// <summary>
        /// Checking enables the write button. Unchecking does nothing here, so the button stays
        /// enabled.
        /// </summary>
        private void checkBox_allow_config_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_allow_config.Checked == true)
            {
                button_write.Enabled = true;
            }
        }

        /// <summary>
        /// The text, title and button caption are stored in form fields before the modal dialog
        /// opens. ShowDialog blocks until the dialog closes, and only then is the dialog disposed.
        /// </summary>
        public void msgbox_error_show(String error_str, String title_string, String button_str)
        {
            msgboxError error_dialog = new msgboxError();
            msgbox_Error_str = error_str;
            msgbox_Error_title_str = title_string;
            msgbox_Error_button_str = button_str;
            error_dialog.ShowDialog();
            error_dialog.Dispose();
        }

        private void main_form_Shown(object sender, EventArgs e)
        {
            // Mono difference: its X11 windows do not stack in Controls order, and its restacking leaves
            // out windows of zero size (the empty AutoSize labels), so restack once shown, last to first.
            Control[] stack = new Control[Controls.Count];
            // The controls are copied to an array first, because BringToFront changes the order of
            // the Controls collection being walked.
            Controls.CopyTo(stack, 0);
            // Walking from the last index to the first leaves index 0 on top. That matches the
            // Windows Forms rule that the first control in Controls is frontmost.
            for (int i = stack.Length - 1; i >= 0; i--)
            {
                bool empty = stack[i] is Label && stack[i].Text == "";
                // The blank text is temporary: the label gets a space only for the BringToFront
                // call and is restored to empty at once.
                if (empty) stack[i].Text = " ";
                stack[i].BringToFront();
                if (empty) stack[i].Text = "";
            }
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void comboBox_temp_start_SelectedIndexChanged(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Turning scanner mode on focuses the barcode box and empties it, ready for the next scan.
        /// </summary>
        private void checkBox_scan_code_gun_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_scan_code_gun.Checked == true)
            {
                textBox_barcode.Focus();
                textBox_barcode.Text = "";
            }
        }

        /// <summary>
        /// Tells a scanner from typing by the gap between keystrokes. The check is skipped when the
        /// box is empty (first character) or already holds 9 characters.
        /// </summary>
        private void textBox_barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((checkBox_serial_number.Checked == true) && checkBox_scan_code_gun.Checked == true)
            {
                DateTime key_new = DateTime.Now;
                if ((textBox_barcode.TextLength != 0) && (textBox_barcode.TextLength != 9))
                {
                    double total_usr = key_new.Subtract(textBox_barcode_time).TotalMilliseconds;
                    // If more than 50 ms passed since the previous key, the text is cleared and
                    // the key dropped. For example, a key pressed 200 ms after the third character
                    // wipes the box.
                    if (total_usr > 50)
                    {
                        textBox_barcode.Text = "";
                        e.Handled = true;
                    }
                }
                // The timestamp is updated after every key in scanner mode, including dropped
                // keys, so each gap is measured from the latest keystroke.
                textBox_barcode_time = DateTime.Now;
            }
        }
        private void textBox_barcode_TextChanged(object sender, EventArgs e)
        {
            if ((checkBox_serial_number.Checked == true) && checkBox_scan_code_gun.Checked == true)
            {
                // The flag guards against re-entry: assigning textBox_barcode.Text inside this
                // handler raises TextChanged again, and that nested call skips processing.
                if (scan_code_gun_flag == false)
                {
                    scan_code_gun_flag = true;
                    // Only a complete 9-character code is checked; shorter text is left to build
                    // up.
                    if (textBox_barcode.Text.Length == 9)   // vh0000000
                    {
                        // Accepted prefixes are fixed two-letter codes, the two HW_* serial heads,
                        // and "EAH". Any code starting with "EAH" also matches the "EA" test.
                        if ((textBox_barcode.Text.Substring(0, 2) == "TB") || (textBox_barcode.Text.Substring(0, 2) == "VC")
                            || (textBox_barcode.Text.Substring(0, 2) == "TT")
                            || (textBox_barcode.Text.Substring(0, 2) == "EA") || (textBox_barcode.Text.Substring(0, 3) == "EAH")
                            || (textBox_barcode.Text.Substring(0, 2) == HW_Temp_Serial_Head) || (textBox_barcode.Text.Substring(0, 2) == "SS")
                            || (textBox_barcode.Text.Substring(0, 2) == HW_Temp_Hum_Serial_Head) || (textBox_barcode.Text.Substring(0, 2) == "GS")
                            || (textBox_barcode.Text.Substring(0, 2) == "ML"))
                        {
                            try
                            {
                                // The rest of the code must parse as an integer: 6 characters
                                // after "EAH", or else 7 after the two-letter prefix. For example
                                // "TB1234567" parses "1234567". A parse failure returns with the
                                // text left in place.
                                if (textBox_barcode.Text.Substring(0, 3) == "EAH")
                                {
                                    Convert.ToInt32(textBox_barcode.Text.Substring(3, 6));
                                }
                                else
                                {
                                    Convert.ToInt32(textBox_barcode.Text.Substring(2, 7));
                                }
                                textBox_barcode.BackColor = System.Drawing.Color.White;
                                msgbox_int_select = true; //系列号为数字
                                // A valid serial starts the same write as the write button, with
                                // msgbox_int_select set to mark the serial as numeric.
                                button_write_Click(null, null);
                                // Blocks the UI thread for 500 ms, then refocuses and empties the
                                // box for the next scan.
                                Thread.Sleep(500);
                                textBox_barcode.Focus();
                                textBox_barcode.Text = "";
                            }
                            catch
                            {
                                return;
                            }
                        }
                        else //读取消失，清空
                        {
                            // A 9-character code with an unrecognised prefix is discarded.
                            textBox_barcode.Text = "";
                        }
                    }
                }
            }
            // Clears the guard on the normal exit paths so the next text change is processed.
            scan_code_gun_flag = false;
        }
    }
}
