/*
 * Runs the configuration form's event handlers: it applies the interface language, filters and
 * reformats numeric entry boxes, locks or unlocks the configuration controls behind an access
 * code, and drives serial-number entry from a barcode scanner. The chosen language is kept in
 * worldwide and worldwide_index, and every *_jm table read here is indexed by worldwide_index, so
 * set_worldwide must have run before any handler that reads that index. Device handlers check
 * usb_class.HidHandle or call usb_class.usb_connect and enable timer_hardware. The scanner path
 * runs KeyPress then TextChanged on textBox_barcode, sharing textBox_barcode_time and
 * scan_code_gun_flag, and ends by calling button_write_Click.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Speech.Synthesis;
using System.Threading;
using System.Windows.Forms;

namespace datalogger
{
    public partial class main_form : Form
    {
        /// <summary>
        /// Selecting the temperature unit only triggers hardware_check when usb_class.HidHandle is
        /// non-zero; with a zero handle the click does nothing.
        /// </summary>
        private void radioButton_temp_Click(object sender, EventArgs e)
        {
            if (usb_class.HidHandle == 0)
            {
                return;
            }
            hardware_check();
        }

        /// <summary>
        /// Same guard as the temperature button: with a zero HidHandle the click is ignored,
        /// otherwise hardware_check runs.
        /// </summary>
        private void radioButton_hum_Click(object sender, EventArgs e)
        {
            if (usb_class.HidHandle == 0)
            {
                return;
            }
            hardware_check();
        }

        /// <summary>
        /// The read button shares the guard: nothing happens until usb_class.HidHandle is non-zero.
        /// </summary>
        private void button_read_Click(object sender, EventArgs e)
        {
            if (usb_class.HidHandle == 0)
            {
                return;
            }
            hardware_check();
        }

        /// <summary>
        /// The label is greyed out whenever its checkbox is unchecked, so the label's Enabled state
        /// mirrors the option's on/off state.
        /// </summary>
        private void checkBox_manual_stop_enable_CheckedChanged(object sender, EventArgs e)
        {
            label_manual_stop.Enabled = checkBox_manual_stop_enable.Checked;
        }

        private void checkBox_restart_enable_CheckedChanged(object sender, EventArgs e)
        {
            label_restart.Enabled = checkBox_restart_enable.Checked;
        }

        /// <summary>
        /// Besides greying the label, unchecking auto-configure also clears
        /// msgbox_auto_config_select; checking it again leaves that flag as it is.
        /// </summary>
        private void checkBox_auto_config_CheckedChanged(object sender, EventArgs e)
        {
            label_auto_config.Enabled = checkBox_auto_config.Checked;
            if (!checkBox_auto_config.Checked)
            {
                msgbox_auto_config_select = false;
            }
        }

        private void checkBox_open_detect_CheckedChanged(object sender, EventArgs e)
        {
            label_open_detect.Enabled = checkBox_open_detect.Checked;
        }

        /// <summary>
        /// Switches every visible caption to one language by indexing the *_jm string tables with
        /// worldwide_index, then rebuilds each drop-down's item list. Because lists are cleared and
        /// refilled, any selection the user made in those combo boxes is replaced by the default
        /// shown here.
        /// </summary>
        public void set_worldwide(string yuyan)
        {
            string text = "";
            worldwide = yuyan;
            // Maps the language code to a table index: "cn" is 0, "en" 1, "fr" 2, "ru" 3, and any
            // other code falls back to 1, while worldwide still keeps the unrecognised code as
            // given.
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
            // Russian captions get an 8.5 point font on the two start labels and every other
            // language gets 9 point, so switching away from Russian restores the larger size.
            if (yuyan == "ru")
            {
                label_start_type.Font = new Font(label_start_type.Font.Name, 8.5f);
                label_start_mode.Font = new Font(label_start_mode.Font.Name, 8.5f);
            }
            else
            {
                label_start_type.Font = new Font(label_start_type.Font.Name, 9f);
                label_start_mode.Font = new Font(label_start_mode.Font.Name, 9f);
            }
            // The window title is built from version_str and the device type string and is the
            // same in every language.
            Text = version_str + " " + HW_device_type_en_str;
            label_device_info.Text = label_device_info_jm[worldwide_index];
            label_sn.Text = label_sn_jm[worldwide_index];
            label_temp_type.Text = label_temp_type_jm[worldwide_index];
            label_start_type.Text = label_start_type_jm[worldwide_index];
            text = manual_jm[worldwide_index];
            // Each combo box follows the same pattern: clear the items, add the translated
            // entries, then set Text to the default entry. Here the start mode list holds a single
            // entry, so the box always shows it.
            comboBox_start_mode.Items.Clear();
            comboBox_start_mode.Items.Add(manual_jm[worldwide_index]);
            comboBox_start_mode.Text = text;
            label_start_mode.Text = label_start_mode_jm[worldwide_index];
            text = delay_jm[worldwide_index];
            comboBox_start_type.Items.Clear();
            comboBox_start_type.Items.Add(delay_jm[worldwide_index]);
            comboBox_start_type.Text = text;
            label_start_delay.Text = label_start_delay_jm[worldwide_index];
            // The delay unit list holds three entries (minutes, hours, days) and is reset to
            // minutes on every language change.
            comboBox_start_delay_unit.Items.Clear();
            comboBox_start_delay_unit.Items.Add(min_jm[worldwide_index]);
            comboBox_start_delay_unit.Items.Add(hour_jm[worldwide_index]);
            comboBox_start_delay_unit.Items.Add(day_jm[worldwide_index]);
            comboBox_start_delay_unit.Text = min_jm[worldwide_index];
            label_start_time.Text = label_start_time_jm[worldwide_index];
            label_time_out.Text = label_time_out_jm[worldwide_index];
            // Checkbox captions are blanked because a separate label beside each box carries the
            // translated text.
            checkBox_time_out.Text = "";
            comboBox_temp_start.Items.Clear();
            comboBox_temp_start.Items.Add(temp_start_below_jm[worldwide_index]);
            comboBox_temp_start.Items.Add(temp_start_between_jm[worldwide_index]);
            comboBox_temp_start.Items.Add(temp_start_above_jm[worldwide_index]);
            comboBox_temp_start.Text = temp_start_below_jm[worldwide_index];
            label_time_zone.Text = label_time_zone_jm[worldwide_index];
            label_log_interval.Text = label_log_interval_jm[worldwide_index];
            comboBox_interval_unit.Items.Clear();
            comboBox_interval_unit.Items.Add(min_jm[worldwide_index]);
            comboBox_interval_unit.Items.Add(hour_jm[worldwide_index]);
            comboBox_interval_unit.Text = min_jm[worldwide_index];
            label_log_cycle.Text = label_log_cycle_jm[worldwide_index];
            comboBox_cycle_unit.Items.Clear();
            comboBox_cycle_unit.Items.Add(min_jm[worldwide_index]);
            comboBox_cycle_unit.Items.Add(hour_jm[worldwide_index]);
            comboBox_cycle_unit.Items.Add(day_jm[worldwide_index]);
            // Unlike the other unit lists, the log cycle unit defaults to days rather than
            // minutes.
            comboBox_cycle_unit.Text = day_jm[worldwide_index];
            label_points1.Text = label_points1_jm[worldwide_index];
            label_trip_info.Text = label_trip_info_jm[worldwide_index];
            label_trip_max_char_nums.Text = label_trip_max_char_nums_jm[worldwide_index];
            label_temp_alarm1.Text = label_temp_alarm1_jm[worldwide_index];
            checkBox_alarm_enable1.Text = "";
            label_temp_alarm_type.Text = label_temp_alarm_type_jm[worldwide_index];
            label_temp_alarm_value.Text = label_temp_alarm_value_jm[worldwide_index];
            label_temp_alarm_delay.Text = label_temp_alarm_delay_jm[worldwide_index];
            // The four temperature alarm rows and the humidity row each get the same two type
            // entries and three delay units, defaulting to the first type and to minutes.
            comboBox_alarm_type1.Items.Clear();
            comboBox_alarm_type1.Items.Add(single_jm[worldwide_index]);
            comboBox_alarm_type1.Items.Add(cumulation_jm[worldwide_index]);
            comboBox_alarm_type1.Text = single_jm[worldwide_index];
            comboBox_alarm_delay_unit1.Items.Clear();
            comboBox_alarm_delay_unit1.Items.Add(min_jm[worldwide_index]);
            comboBox_alarm_delay_unit1.Items.Add(hour_jm[worldwide_index]);
            comboBox_alarm_delay_unit1.Items.Add(day_jm[worldwide_index]);
            comboBox_alarm_delay_unit1.Text = min_jm[worldwide_index];
            comboBox_alarm_type2.Items.Clear();
            comboBox_alarm_type2.Items.Add(single_jm[worldwide_index]);
            comboBox_alarm_type2.Items.Add(cumulation_jm[worldwide_index]);
            comboBox_alarm_type2.Text = single_jm[worldwide_index];
            comboBox_alarm_delay_unit2.Items.Clear();
            comboBox_alarm_delay_unit2.Items.Add(min_jm[worldwide_index]);
            comboBox_alarm_delay_unit2.Items.Add(hour_jm[worldwide_index]);
            comboBox_alarm_delay_unit2.Items.Add(day_jm[worldwide_index]);
            comboBox_alarm_delay_unit2.Text = min_jm[worldwide_index];
            comboBox_alarm_type3.Items.Clear();
            comboBox_alarm_type3.Items.Add(single_jm[worldwide_index]);
            comboBox_alarm_type3.Items.Add(cumulation_jm[worldwide_index]);
            comboBox_alarm_type3.Text = single_jm[worldwide_index];
            comboBox_alarm_delay_unit3.Items.Clear();
            comboBox_alarm_delay_unit3.Items.Add(min_jm[worldwide_index]);
            comboBox_alarm_delay_unit3.Items.Add(hour_jm[worldwide_index]);
            comboBox_alarm_delay_unit3.Items.Add(day_jm[worldwide_index]);
            comboBox_alarm_delay_unit3.Text = min_jm[worldwide_index];
            comboBox_alarm_type4.Items.Clear();
            comboBox_alarm_type4.Items.Add(single_jm[worldwide_index]);
            comboBox_alarm_type4.Items.Add(cumulation_jm[worldwide_index]);
            comboBox_alarm_type4.Text = single_jm[worldwide_index];
            comboBox_alarm_delay_unit4.Items.Clear();
            comboBox_alarm_delay_unit4.Items.Add(min_jm[worldwide_index]);
            comboBox_alarm_delay_unit4.Items.Add(hour_jm[worldwide_index]);
            comboBox_alarm_delay_unit4.Items.Add(day_jm[worldwide_index]);
            comboBox_alarm_delay_unit4.Text = min_jm[worldwide_index];
            label_humidity_alarm.Text = label_humidity_alarm_jm[worldwide_index];
            checkBox_alarm_enable_hum.Text = "";
            label_hum_alarm_type.Text = label_hum_alarm_type_jm[worldwide_index];
            comboBox_alarm_type_hum.Items.Clear();
            comboBox_alarm_type_hum.Items.Add(single_jm[worldwide_index]);
            comboBox_alarm_type_hum.Items.Add(cumulation_jm[worldwide_index]);
            comboBox_alarm_type_hum.Text = single_jm[worldwide_index];
            // The humidity delay label reuses the temperature alarm delay text table.
            label_hum_alarm_delay.Text = label_temp_alarm_delay_jm[worldwide_index];
            comboBox_alarm_delay_unit_hum.Items.Clear();
            comboBox_alarm_delay_unit_hum.Items.Add(min_jm[worldwide_index]);
            comboBox_alarm_delay_unit_hum.Items.Add(hour_jm[worldwide_index]);
            comboBox_alarm_delay_unit_hum.Items.Add(day_jm[worldwide_index]);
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
            label_lightEnable.Text = label_lightEnable_jm[worldwide_index];
            label_disable_on.Text = label_disable_on_jm[worldwide_index];
            checkBox_restart_enable.Text = "";
            label_auto_config.Text = label_auto_config_jm[worldwide_index];
            checkBox_auto_config.Text = "";
            label_open_detect.Text = label_open_detect_jm[worldwide_index];
            label_operate.Text = label_operate_jm[worldwide_index];
            button_write.Text = button_write_jm[worldwide_index];
            button_getDeviceConfigMsg.Text = button_read_jm[worldwide_index];
            // The report language list has an English and a French entry, and the French entry is
            // selected whatever the interface language is.
            comboBox_reportLan.Items.Clear();
            comboBox_reportLan.Items.Add(lan_en_jm[worldwide_index]);
            comboBox_reportLan.Items.Add(lan_fr_jm[worldwide_index]);
            comboBox_reportLan.Text = lan_fr_jm[worldwide_index];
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
            label_disable_on.Text = label_disable_on_jm[worldwide_index];
            toolTip.SetToolTip(pictureBox_temp_start_shuoming, top_temp_start_jm[worldwide_index]);
            toolTip.SetToolTip(pictureBox_device_info_shuoming, "");
            toolTip.SetToolTip(pictureBox_device_status_shuoming, "");
            // The features tooltip joins four translated tips with line breaks into one multi-line
            // hint.
            toolTip.SetToolTip(pictureBox_features_shuoming, tip_forbid_manual_jm[worldwide_index] + Environment.NewLine + tip_auto_config_jm[worldwide_index] + Environment.NewLine + tip_restart_jm[worldwide_index] + Environment.NewLine + tip_ledFre_jm[worldwide_index]);
            toolTip.SetToolTip(pictureBox_device_status_shuoming, tip_connect_jm[worldwide_index]);
            languagesToolStripMenuItem.Text = tool_lan_jm[worldwide_index];
            helpToolStripMenuItem.Text = tool_help_jm[worldwide_index];
            deviceToolStripMenuItem.Text = tool_device_jm[worldwide_index];
            DataToolStripMenuItem.Text = tool_data_jm[worldwide_index];
            aboutZallaVanToolStripMenuItem.Text = tool_about_jm[worldwide_index];
            // Clears any pending notice text and message so nothing in the old language stays on
            // screen.
            label_new_notice.Text = "";
            notice_device_msg = "";
        }

        /// <summary>
        /// The choice is written to lang.bin, a relative path that resolves against the current
        /// working directory, replacing any earlier content, and then applied at once.
        /// </summary>
        private void 中文ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            File.WriteAllText("lang.bin", "cn");
            set_worldwide("cn");
        }

        private void englishToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            File.WriteAllText("lang.bin", "en");
            set_worldwide("en");
        }

        /// <summary>
        /// Index 1 (English, also the fallback for unknown codes) shows about_dialog; every other
        /// index, including French and Russian, shows about_cn_dialog.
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
        /// While the form is unlocked the barcode box and its label follow this checkbox; while
        /// locked they stay disabled. Checking the box also starts a USB connection attempt and
        /// enables timer_hardware, and unchecking does neither.
        /// </summary>
        private void checkBox_serial_number_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_no_change.Checked)
            {
                textBox_barcode.Enabled = checkBox_serial_number.Checked;
                label_sn.Enabled = checkBox_serial_number.Checked;
            }
            if (checkBox_serial_number.Checked)
            {
                usb_class.usb_connect();
                timer_hardware.Enabled = true;
            }
        }

        /// <summary>
        /// Runs hardware_check only when serial numbering is on and a device handle is open;
        /// otherwise the click is ignored.
        /// </summary>
        private void roundButtonhardware_check_status_Click(object sender, EventArgs e)
        {
            if (checkBox_serial_number.Checked && usb_class.HidHandle != 0)
            {
                hardware_check();
            }
        }

        /// <summary>
        /// Always tries to connect and enables timer_hardware, with no check of the current handle
        /// or options.
        /// </summary>
        private void roundButton_device_connect_status_Click(object sender, EventArgs e)
        {
            usb_class.usb_connect();
            timer_hardware.Enabled = true;
        }

        /// <summary>
        /// Rejects every key by default and re-allows only digits, backspace, '.' and '-'. A '.' is
        /// accepted only if the text has no dot yet and the caret is not at position 0, so ".5"
        /// cannot be typed but "0.5" can. The minus sign is not position-checked here.
        /// </summary>
        private void textBox_device_temp_low_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_temp_low.Text.IndexOf(".") == -1 && textBox_device_temp_low.SelectionStart > 0)
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        private void textBox_device_temp_low_Leave(object sender, EventArgs e)
        {
            try
            {
                double num = Convert.ToDouble(textBox_device_temp_low.Text);
                textBox_device_temp_low.Text = num.ToString("0.0");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same key filter as the low temperature box, minus sign included.
        /// </summary>
        private void textBox_device_temp_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_temp_high.Text.IndexOf(".") == -1 && textBox_device_temp_high.SelectionStart > 0)
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Same one-decimal normalisation as the low temperature box, with unparsable text left
        /// untouched.
        /// </summary>
        private void textBox_device_temp_high_Leave(object sender, EventArgs e)
        {
            try
            {
                double num = Convert.ToDouble(textBox_device_temp_high.Text);
                textBox_device_temp_high.Text = num.ToString("0.0");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Humidity entry uses the temperature filter without '-', so only non-negative values can
        /// be typed.
        /// </summary>
        private void textBox_device_hum_low_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == '.')
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_hum_low.Text.IndexOf(".") == -1 && textBox_device_hum_low.SelectionStart > 0)
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Rounds to one decimal on leave, e.g. "55" becomes "55.0"; text that fails to parse is
        /// kept as typed.
        /// </summary>
        private void textBox_device_hum_low_Leave(object sender, EventArgs e)
        {
            try
            {
                double num = Convert.ToDouble(textBox_device_hum_low.Text);
                textBox_device_hum_low.Text = num.ToString("0.0");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same non-negative filter as the low humidity box.
        /// </summary>
        private void textBox_device_hum_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == '.')
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_hum_high.Text.IndexOf(".") == -1 && textBox_device_hum_high.SelectionStart > 0)
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        private void textBox_device_hum_high_Leave(object sender, EventArgs e)
        {
            try
            {
                double num = Convert.ToDouble(textBox_device_hum_high.Text);
                textBox_device_hum_high.Text = num.ToString("0.0");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Voltage entry allows digits, backspace and a single '.' not in first position, and no
        /// minus sign.
        /// </summary>
        private void textBox_device_voltage_low_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == '.')
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_voltage_low.Text.IndexOf(".") == -1 && textBox_device_voltage_low.SelectionStart > 0)
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Voltage is normalised to two decimals, e.g. "3" becomes "3.00" and "3.456" becomes
        /// "3.46"; unparsable text stays as typed.
        /// </summary>
        private void textBox_device_voltage_low_Leave(object sender, EventArgs e)
        {
            try
            {
                double num = Convert.ToDouble(textBox_device_voltage_low.Text);
                textBox_device_voltage_low.Text = num.ToString("0.00");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same filter as the low voltage box.
        /// </summary>
        private void textBox_device_voltage_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == '.')
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_voltage_high.Text.IndexOf(".") == -1 && textBox_device_voltage_high.SelectionStart > 0)
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Two-decimal normalisation matching the low voltage box.
        /// </summary>
        private void textBox_device_voltage_high_Leave(object sender, EventArgs e)
        {
            try
            {
                double num = Convert.ToDouble(textBox_device_voltage_high.Text);
                textBox_device_voltage_high.Text = num.ToString("0.00");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Connects and starts timer_hardware only when serial numbering is enabled; otherwise the
        /// button does nothing.
        /// </summary>
        private void button_device_status_Click(object sender, EventArgs e)
        {
            if (checkBox_serial_number.Checked)
            {
                usb_class.usb_connect();
                timer_hardware.Enabled = true;
            }
        }

        /// <summary>
        /// The write button caption reflects whether the next write is a format. English text is
        /// used only for index 1; every other language index gets the Chinese captions, not its own
        /// translation.
        /// </summary>
        private void checkBox_format_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_format.Checked)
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
            else if (worldwide_index == 1)
            {
                button_write.Text = "Submit";
            }
            else
            {
                button_write.Text = "配置";
            }
        }

        /// <summary>
        /// Locks or unlocks almost the whole configuration area. Unlocking requires an access code;
        /// on success each control is re-enabled, and alarm and feature controls are re-enabled
        /// only as far as their own checkboxes allow.
        /// </summary>
        private void checkBox_no_change_CheckedChanged(object sender, EventArgs e)
        {
            bool flag;
            if (checkBox_no_change.Checked)
            {
                label_sn.Enabled = false;
                textBox_barcode.Enabled = false;
            }
            else
            {
                // The expected code is open_sercty followed by (month + day) XOR 0xFF in decimal.
                // For 14 March: 3 + 14 = 17, and 17 ^ 255 = 238, so the code ends in "238". The
                // value changes every day.
                string text = open_sercty + ((DateTime.Now.Month + DateTime.Now.Day) ^ 0xFF).ToString();
                // If the typed code matches neither the day's code nor the fixed master string,
                // the box is forced back to checked and the unlock is abandoned.
                if (textBox_sercty.Text != text && !(textBox_sercty.Text == "MASTER_CODE_PLACEHOLDER"))
                {
                    // Setting Checked here raises CheckedChanged again, and that nested call runs
                    // the full lock branch, so the form ends up locked before this return.
                    checkBox_no_change.Checked = true;
                    return;
                }
                label_sn.Enabled = checkBox_serial_number.Checked;
                textBox_barcode.Enabled = checkBox_serial_number.Checked;
            }
            
            // From here on every control's Enabled state is the inverse of the lock checkbox,
            // unless a group rule below narrows it.
            label_temp_type.Enabled = !checkBox_no_change.Checked;
            radioButton_c.Enabled = !checkBox_no_change.Checked;
            radioButton_f.Enabled = !checkBox_no_change.Checked;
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
            textBox_message.Enabled = !checkBox_no_change.Checked;
            // The temperature alarm group is enabled only when the form is unlocked and
            // checkBox_alarm_enable1 is ticked; flag carries that result to all four alarm rows
            // and the high limit controls.
            if (checkBox_no_change.Checked)
            {
                checkBox_alarm_enable1.Enabled = false;
                flag = false;
            }
            else
            {
                checkBox_alarm_enable1.Enabled = true;
                flag = checkBox_alarm_enable1.Checked;
            }
            comboBox_alarm_type1.Enabled = flag;
            comboBox_alarm_delay1.Enabled = flag;
            comboBox_alarm_delay_unit1.Enabled = flag;
            label_alarm_temp_c_f1.Enabled = flag;
            comboBox_alarm_temp1.Enabled = flag;
            comboBox_alarm_type2.Enabled = flag;
            comboBox_alarm_delay2.Enabled = flag;
            comboBox_alarm_delay_unit2.Enabled = flag;
            label_alarm_temp_c_f2.Enabled = flag;
            comboBox_alarm_temp2.Enabled = flag;
            comboBox_alarm_type3.Enabled = flag;
            comboBox_alarm_delay3.Enabled = flag;
            comboBox_alarm_delay_unit3.Enabled = flag;
            label_alarm_temp_c_f3.Enabled = flag;
            comboBox_alarm_temp3.Enabled = flag;
            comboBox_alarm_type4.Enabled = flag;
            comboBox_alarm_delay4.Enabled = flag;
            comboBox_alarm_delay_unit4.Enabled = flag;
            label_alarm_temp_c_f4.Enabled = flag;
            comboBox_alarm_temp4.Enabled = flag;
            label_temp_alarm_delay.Enabled = flag;
            label_temp_alarm_low.Enabled = flag;
            label_temp_alarm_high.Enabled = flag;
            label_alarm_high_c_f.Enabled = flag;
            comboBox_alarm_high.Enabled = flag;
            if (checkBox_no_change.Checked)
            {
                checkBox_alarm_enable_hum.Enabled = false;
                flag = false;
            }
            else
            {
                // The humidity alarm checkbox is turned on only when the barcode starts with
                // HW_Temp_Hum_Serial_Head. A barcode shorter than two characters makes Substring
                // throw, which is swallowed; in that case, and for any other prefix, the checkbox
                // keeps its previous Enabled state.
                try
                {
                    string head = textBox_barcode.Text.Substring(0, 2);
                    if (head == HW_Temp_Hum_Serial_Head)
                    {
                        checkBox_alarm_enable_hum.Enabled = true;
                    }
                }
                catch (Exception)
                {
                }
                // The humidity fields then follow the humidity checkbox's Checked value, whatever
                // its Enabled state.
                flag = checkBox_alarm_enable_hum.Checked;
            }
            comboBox_alarm_type_hum.Enabled = flag;
            comboBox_alarm_delay_hum.Enabled = flag;
            comboBox_alarm_delay_unit_hum.Enabled = flag;
            comboBox_alarm_high_hum.Enabled = flag;
            comboBox_alarm_low_hum.Enabled = flag;
            label_hum_alarm_type.Enabled = flag;
            label_hum_alarm_delay.Enabled = flag;
            label_hum_alarm_low.Enabled = flag;
            label_hum_alarm_high.Enabled = flag;
            label_alarm_high_c_f_hum.Enabled = flag;
            label_alarm_low_c_f_hum.Enabled = flag;
            // When locked, all four feature options and their labels are disabled. When unlocked,
            // the checkboxes come back and each label follows its own Checked value, matching the
            // individual CheckedChanged handlers above.
            if (checkBox_no_change.Checked)
            {
                flag = false;
                label_manual_stop.Enabled = flag;
                checkBox_manual_stop_enable.Enabled = flag;
                label_restart.Enabled = flag;
                checkBox_restart_enable.Enabled = flag;
                label_auto_config.Enabled = flag;
                checkBox_auto_config.Enabled = flag;
                label_open_detect.Enabled = flag;
                checkBox_open_detect.Enabled = flag;
            }
            else
            {
                checkBox_manual_stop_enable.Enabled = true;
                checkBox_restart_enable.Enabled = true;
                checkBox_auto_config.Enabled = true;
                checkBox_open_detect.Enabled = true;
                label_manual_stop.Enabled = checkBox_manual_stop_enable.Checked;
                label_restart.Enabled = checkBox_restart_enable.Checked;
                label_auto_config.Enabled = checkBox_auto_config.Checked;
                label_open_detect.Enabled = checkBox_open_detect.Checked;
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
            // The language, help and device menus are disabled while locked, so the language
            // cannot be changed in that state.
            languagesToolStripMenuItem.Enabled = !checkBox_no_change.Checked;
            helpToolStripMenuItem.Enabled = !checkBox_no_change.Checked;
            deviceToolStripMenuItem.Enabled = !checkBox_no_change.Checked;
            label27.Enabled = !checkBox_no_change.Checked;
            label29.Enabled = !checkBox_no_change.Checked;
            checkBox_scan_code_gun.Enabled = !checkBox_no_change.Checked;
            // This check runs in both states: with serial numbering and scanner mode on, the
            // barcode box is enabled again even while the rest of the form is locked, so scanning
            // keeps working.
            if (checkBox_serial_number.Checked && checkBox_scan_code_gun.Checked)
            {
                textBox_barcode.Enabled = true;
            }
        }

        /// <summary>
        /// Checking this box enables the write button, but unchecking it does not disable the
        /// button again.
        /// </summary>
        private void checkBox_allow_config_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_allow_config.Checked)
            {
                button_write.Enabled = true;
            }
        }

        /// <summary>
        /// The strings are stored in this form's fields rather than passed to the dialog, and they
        /// are set before ShowDialog blocks until the dialog closes. A new dialog is created for
        /// each call and disposed afterwards.
        /// </summary>
        public void msgbox_error_show(string error_str, string title_string, string button_str)
        {
            msgboxError msgboxError = new msgboxError();
            msgbox_Error_str = error_str;
            msgbox_Error_title_str = title_string;
            msgbox_Error_button_str = button_str;
            msgboxError.ShowDialog();
            msgboxError.Dispose();
        }

        private void main_form_Shown(object sender, EventArgs e)
        {
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void comboBox_temp_start_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void howToUseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turning scanner mode on focuses the barcode box and clears it so the next scan starts
        /// from empty text.
        /// </summary>
        private void checkBox_scan_code_gun_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_scan_code_gun.Checked)
            {
                textBox_barcode.Focus();
                textBox_barcode.Text = "";
            }
        }

        /// <summary>
        /// Treats a gap of more than 50 ms between keystrokes in a partly filled box as manual
        /// typing: the partial text is wiped and that key is discarded. For example, if "VC1" is
        /// present and the next key comes 200 ms later, the box is cleared and the key dropped.
        /// </summary>
        private void textBox_barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (checkBox_serial_number.Checked && checkBox_scan_code_gun.Checked)
            {
                DateTime now = DateTime.Now;
                // An empty box or a box already holding 9 characters is never reset here, so the
                // first key of a new scan always gets through.
                if (textBox_barcode.TextLength != 0 && textBox_barcode.TextLength != 9 && now.Subtract(textBox_barcode_time).TotalMilliseconds > 50.0)
                {
                    textBox_barcode.Text = "";
                    e.Handled = true;
                }
                // The timestamp is updated on every key in scanner mode, including a discarded
                // one, so each gap is measured from the previous keystroke.
                textBox_barcode_time = DateTime.Now;
            }
        }

        /// <summary>
        /// Acts when a complete 9-character code is in the box. A known prefix with a numeric tail
        /// triggers an immediate write, and an unknown prefix clears the box.
        /// </summary>
        private void textBox_barcode_TextChanged(object sender, EventArgs e)
        {
            // scan_code_gun_flag blocks re-entry, because clearing textBox_barcode.Text inside
            // this handler raises TextChanged again.
            if (checkBox_serial_number.Checked && checkBox_scan_code_gun.Checked && !scan_code_gun_flag)
            {
                scan_code_gun_flag = true;
                if (textBox_barcode.Text.Length == 9)
                {
                    // Accepts a set of two-letter prefixes, including HW_Temp_Serial_Head and
                    // HW_Temp_Hum_Serial_Head. Any "EAH" code already passes the "EA" test, so the
                    // separate "EAH" test only matters for the digit check below.
                    if (textBox_barcode.Text.Substring(0, 2) == "VC" || textBox_barcode.Text.Substring(0, 2) == "TT" || textBox_barcode.Text.Substring(0, 2) == "EA" || textBox_barcode.Text.Substring(0, 3) == "EAH" || textBox_barcode.Text.Substring(0, 2) == HW_Temp_Serial_Head || textBox_barcode.Text.Substring(0, 2) == "SS" || textBox_barcode.Text.Substring(0, 2) == HW_Temp_Hum_Serial_Head || textBox_barcode.Text.Substring(0, 2) == "GS" || textBox_barcode.Text.Substring(0, 2) == "ML")
                    {
                        try
                        {
                            // Convert.ToInt32 is used only to verify the tail is numeric:
                            // "EAH123456" checks "123456" (6 digits after 3 letters), and
                            // "VC1234567" checks "1234567" (7 digits after 2 letters). A
                            // non-numeric tail throws, and the catch returns straight away without
                            // clearing the box.
                            if (textBox_barcode.Text.Substring(0, 3) == "EAH")
                            {
                                Convert.ToInt32(textBox_barcode.Text.Substring(3, 6));
                            }
                            else
                            {
                                Convert.ToInt32(textBox_barcode.Text.Substring(2, 7));
                            }
                            textBox_barcode.BackColor = Color.White;
                            // msgbox_int_select is set before the write handler is invoked
                            // directly, with null sender and event arguments.
                            msgbox_int_select = true;
                            button_write_Click(null, null);
                            // Sleep runs on the UI thread, so the form does not respond for half a
                            // second after each write.
                            Thread.Sleep(500);
                            textBox_barcode.Focus();
                            // Clearing the box prepares it for the next scan; the TextChanged this
                            // raises is skipped because scan_code_gun_flag is still true.
                            textBox_barcode.Text = "";
                        }
                        catch
                        {
                            return;
                        }
                    }
                    else
                    {
                        textBox_barcode.Text = "";
                    }
                }
            }
            scan_code_gun_flag = false;
        }

        /// <summary>
        /// Keys are accepted only while checkBox_n2_adjust is ticked, with the same digit,
        /// backspace, '-' and single-dot rules as the temperature boxes. While it is unticked every
        /// key is swallowed and the text is reset to "0".
        /// </summary>
        private void textBox_n2_adjust_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (checkBox_n2_adjust.Checked)
            {
                if (char.IsNumber(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == '.' || e.KeyChar == '-')
                {
                    if (e.KeyChar == '.' && (textBox_n2_adjust.Text.IndexOf(".") != -1 || textBox_n2_adjust.SelectionStart <= 0))
                    {
                        return;
                    }
                    e.Handled = false;
                }
            }
            else
            {
                textBox_n2_adjust.Text = "0";
            }
        }

        /// <summary>
        /// Rounds the adjustment to one decimal on leave, e.g. "-2" becomes "-2.0"; text that does
        /// not parse is left unchanged.
        /// </summary>
        private void textBox_n2_adjust_Leave(object sender, EventArgs e)
        {
            try
            {
                double num = Convert.ToDouble(textBox_n2_adjust.Text);
                textBox_n2_adjust.Text = num.ToString("0.0");
            }
            catch (Exception)
            {
            }
        }
    }
}
