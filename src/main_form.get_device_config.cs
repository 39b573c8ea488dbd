using System;
using System.Windows.Forms;

namespace datalogger
{
    public partial class main_form
    {
        /// <summary>
        /// Reads the 192-byte configuration back from the logger and sets the form's controls from
        /// it, the inverse of main_config_message. Returns 0 when the read fails, 2 when the block
        /// is not a configuration (head is neither 'C' nor 'F'), and 1 otherwise. Values that the
        /// block stores in seconds are shown in the largest unit of the box that holds them
        /// exactly, so submitting the form again packs the same bytes.
        /// </summary>
        public unsafe int get_device_config()
        {
            int i;
            string text;

            if (get_config() == 0)
            {
                return 0;
            }
            if (usb_class.s_back_hid_config.head != (byte)'C' && usb_class.s_back_hid_config.head != (byte)'F')
            {
                return 2;
            }
            hid_config cfg = usb_class.s_back_hid_config;

            void set_time(ComboBox value, ComboBox unit, uint sec)
            {
                uint div = 60;
                unit.Text = min_jm[worldwide_index];
                if (sec != 0 && sec % 86400 == 0 && unit.Items.Contains(day_jm[worldwide_index]))
                {
                    div = 86400;
                    unit.Text = day_jm[worldwide_index];
                }
                else if (sec != 0 && sec % 3600 == 0 && unit.Items.Contains(hour_jm[worldwide_index]))
                {
                    div = 3600;
                    unit.Text = hour_jm[worldwide_index];
                }
                else if (sec % 60 != 0 && unit.Items.Contains(sec_jm[worldwide_index]))
                {
                    div = 1;
                    unit.Text = sec_jm[worldwide_index];
                }
                value.Text = (sec / div).ToString();
            }

            void set_alarm(alarm_set alarm, CheckBox enable, ComboBox type, ComboBox delay, ComboBox delay_unit, ComboBox low_high, ComboBox temp)
            {
                enable.Checked = alarm.alarm_type != (byte)'N';
                if (enable.Checked)
                {
                    type.Text = alarm.alarm_type == (byte)'S' ? single_jm[worldwide_index] : cumulation_jm[worldwide_index];
                    set_time(delay, delay_unit, alarm.alarm_delay_sec);
                    low_high.Text = alarm.alarm_mode == (byte)'L' ? "＜" : "＞";
                    double value = (alarm.alarm_temp & 0x7fff) / 10.0;
                    if ((alarm.alarm_temp & 0x8000) != 0)
                    {
                        value = -value;
                    }
                    temp.Text = value.ToString("0.0");
                }
            }

            // A 9-character barcode in scan-gun mode writes the configuration at once
            // (textBox_barcode_TextChanged), so the box is left alone in that mode.
            if (!(checkBox_serial_number.Checked && checkBox_scan_code_gun.Checked))
            {
                text = "";
                for (i = 0; i < 9; i++)
                {
                    text += (char)cfg.device_id[i];
                }
                textBox_barcode.Text = text;
            }

            // The unit goes first: switching it rebuilds the temperature lists and resets the
            // calibration offset, which are set further down.
            if (cfg.temp_type == (byte)'C')
            {
                radioButton_c.Checked = true;
            }
            else
            {
                radioButton_f.Checked = true;
            }

            label_wakeup_sec.Text = cfg.wakeup_interval_sec.ToString();
            if (comboBox_ledFre.Visible)
            {
                comboBox_ledFre.Text = label_wakeup_sec.Text;
            }
            if (checkBox_oneSec.Checked)
            {
                comboBox_wakeupSec.Text = label_wakeup_sec.Text;
            }

            // In one-second mode the interval text is read as seconds whatever its unit.
            if (checkBox_oneSec.Checked && comboBox_wakeupSec.Text != "NULL")
            {
                comboBox_interval_unit.Text = sec_jm[worldwide_index];
                comboBox_interval.Text = (cfg.record_multi * cfg.wakeup_interval_sec).ToString();
            }
            else
            {
                set_time(comboBox_interval, comboBox_interval_unit, (uint)(cfg.record_multi * cfg.wakeup_interval_sec));
            }
            set_time(comboBox_cycle, comboBox_cycle_unit, cfg.record_cycle_sec);

            // A timed start is packed as a delay counted from the moment of packing, so it is
            // shown back as that delay.
            comboBox_start_mode.Text = cfg.start_type == (byte)'M' ? manual_jm[worldwide_index] : auto_jm[worldwide_index];
            comboBox_start_type.Text = delay_jm[worldwide_index];
            set_time(comboBox_start_delay, comboBox_start_delay_unit, (uint)(cfg.start_delay_multi * cfg.wakeup_interval_sec));

            text = "UTC";
            for (i = 0; i < 8 && cfg.time_zone[i] != 0; i++)
            {
                text += (char)cfg.time_zone[i];
            }
            comboBox_time_zone.Text = text;

            if (cfg.dataFormat == (byte)'D')
            {
                comboBox_timeFormat.SelectedIndex = 0;
            }
            else if (cfg.dataFormat == (byte)'M')
            {
                comboBox_timeFormat.SelectedIndex = 1;
            }
            else
            {
                comboBox_timeFormat.SelectedIndex = 2;
            }

            switch (cfg.lan)
            {
                case (byte)'C':
                    comboBox_reportLan.Text = ChineseLabels[worldwide_index];
                    break;
                case (byte)'R':
                    comboBox_reportLan.Text = RussianLabels[worldwide_index];
                    break;
                case (byte)'F':
                    comboBox_reportLan.Text = FrenchLabels[worldwide_index];
                    break;
                case (byte)'P':
                    comboBox_reportLan.Text = PortugueseLabels[worldwide_index];
                    break;
                default:
                    comboBox_reportLan.Text = EnglishLabels[worldwide_index];
                    break;
            }
            comboBox_csv.Text = cfg.csv_symbol == (byte)',' ? "," : ";";

            checkBox_manual_stop_enable.Checked = cfg.manual_stop_disable == 1;
            checkBox_usbNoStop.Checked = cfg.usb_stop_disable == 1;
            checkBox_shadow.Checked = cfg.shadowEnable == 1;
            checkBox_lastPoint.Checked = cfg.enableLastPoint == 1;
            checkBox_LoopEnable.Checked = cfg.cycleEnable == 1;
            checkBox_restart_enable.Checked = cfg.restart_enable == 1;

            set_alarm(cfg.alarm1, checkBox_alarm_enable1, comboBox_alarm_type1, comboBox_alarm_delay1, comboBox_alarm_delay_unit1, comboBox_low_high1, comboBox_alarm_temp1);
            set_alarm(cfg.alarm2, checkBox_alarm_enable2, comboBox_alarm_type2, comboBox_alarm_delay2, comboBox_alarm_delay_unit2, comboBox_low_high2, comboBox_alarm_temp2);
            set_alarm(cfg.alarm3, checkBox_alarm_enable3, comboBox_alarm_type3, comboBox_alarm_delay3, comboBox_alarm_delay_unit3, comboBox_low_high3, comboBox_alarm_temp3);
            set_alarm(cfg.alarm4, checkBox_alarm_enable4, comboBox_alarm_type4, comboBox_alarm_delay4, comboBox_alarm_delay_unit4, comboBox_low_high4, comboBox_alarm_temp4);

            text = "";
            for (i = 0; i < cfg.password_len; i++)
            {
                text += (char)cfg.a_password[i];
            }
            textBox_password.Text = text;

            // Unchecking adjust enable checks "keep", which would resend the offsets last read
            // from the device, so keep is cleared after it.
            checkBox_adjust_enable.Checked = cfg.adjust_enable == 1;
            checkBox_adjust_keep.Checked = false;
            if (checkBox_adjust_enable.Checked)
            {
                comboBox_temp_adjust.Text = (cfg.temp_adjust / 10.0).ToString("0.0");
                comboBox_hum_adjust.Text = (cfg.hum_adjust / 10.0).ToString("0.0");
            }

            checkBox_pdfFirst.Checked = cfg.pdf_firstEnable == 1;
            checkBox_disable_on.Checked = cfg.display_alwaysOn == 1;
            checkBox_hum_yohua.Checked = cfg.hum_jzEnable == 1;
            checkBox_light.Checked = cfg.light_enable == 1;
            checkBox_isMulti.Checked = cfg.isMulti == 1;
            return 1;
        }
    }
}
