/*
 * Detects USB device changes and reads a logger's hardware status report, turning it into UI
 * state, limits and a pass/fail result. WndProc reacts to device arrival or removal by calling
 * usb_class.usb_connect and enabling timer_hardware. hardware_check sends a request through
 * write_data_to_device and reads the answer from usb_class.s_hid_read. It then works through
 * crystal, light, clock, flash, temperature, humidity, battery, firmware and shelf-life checks,
 * appending a code for each to label_hardware_status and setting shared fields such as
 * HW_device_check_ok, HW_max_points and HW_can_used_time_len. When checkBox_serial_number is
 * ticked, a stricter mode compares readings against the tolerance text boxes and colors the
 * per-item labels.
 */
using datalogger;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace datalogger
{
    public partial class main_form : Form
    {
        /// <summary>
        /// Intercepts window messages so USB plug and unplug events reach the form. Every message,
        /// handled or not, is still passed to base.WndProc afterwards so the form keeps its normal
        /// behavior.
        /// </summary>
        protected override void WndProc(ref Message m)
        {

            if (m.Msg == WM_DEVICECHANGE)
            {
                // Device changes are ignored only when both checkBox_serial_number and
                // checkBox_scan_code_gun are ticked; if either is clear, arrival and removal are
                // handled.
                if (checkBox_serial_number.Checked == false || checkBox_scan_code_gun.Checked == false)
                {
                    switch (m.WParam.ToInt32())
                    {
                        // Arrival and complete removal take the same path: usb_class.usb_connect()
                        // followed by enabling timer_hardware. Other device-change subtypes pass
                        // through untouched.
                        case DBT_DEVICEARRIVAL:
                            usb_class.usb_connect();
                            timer_hardware.Enabled = true;
                            break;
                        case DBT_DEVICEREMOVECOMPLETE:
                            usb_class.usb_connect();
                            timer_hardware.Enabled = true;
                            break;
                    }
                }
            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// Returns 0 when the device gives a zero length, or never reports a nonzero first serial
        /// byte, or (in serial-number mode) reports the wrong firmware. Returns 1 when any crystal,
        /// flash, temperature or humidity error flag is set, and 2 otherwise. The voltage flag does
        /// not affect the return value. All readings come from usb_class.s_hid_read, read right
        /// after write_data_to_device returns.
        /// </summary>
        public int hardware_check()
        {
            int len = 0;
            byte info_type = 0;
            byte device_idex = 0;
            byte[] pbuf = new byte[64 + 1];
            ushort read_ok = 0;
            // Cleared first so an early return of 0 leaves no stale summary from an earlier
            // device.
            temp_vol_tmp = "";
            // In serial-number mode one request is sent and read_ok is forced to 1, so only a zero
            // length from write_data_to_device counts as failure; the serial number itself is not
            // checked.
            if (checkBox_serial_number.Checked == true)
            {
                info_type = 19;
                len = write_data_to_device(16, pbuf, 50, 0, info_type);
                read_ok = 1;
            }
            else
            {
                // Otherwise up to three requests are made. A try succeeds only when a nonzero
                // length comes back and the first serial_number byte is nonzero. Each failed try
                // sleeps one second, including the last, so a silent device blocks the calling
                // thread for about three seconds before 0 is returned.
                for (int i = 0; i < 3; i++)
                {
                    info_type = 19;
                    len = write_data_to_device(16, pbuf, 50, 0, info_type);

                    if (len != 0)
                    {
                        unsafe
                        {
                            if (usb_class.s_hid_read.serial_number[0] != 0)
                            {
                                read_ok = 1;
                                break;
                            }
                        }
                    }
                    Thread.Sleep(1000);
                }
            }

            // len holds the last try's length, so a nonzero length with a zero first serial byte
            // still fails through read_ok.
            if ((len == 0) || (read_ok == 0))
            {
                return 0;
            }

            // Starts as passed. The later serial-number-mode checks (crystal, flash, temperature,
            // humidity, voltage) can only clear it, never set it back.
            HW_device_check_ok = 1;
            unsafe
            {
                if (checkBox_serial_number.Checked == false)
                {
                    // The first serial byte is kept in device_idex; later it is compared with 'H'
                    // to decide whether the humidity range check runs.
                    device_idex = usb_class.s_hid_read.serial_number[0];
                    textBox_barcode.Text = "";

                    // Builds the barcode text from nine serial bytes. A zero byte is first
                    // appended as '\0' and then the whole text is cleared, so only the characters
                    // after the last zero byte survive; nine nonzero bytes are kept whole.
                    for (int i = 0; i < 9; i++)
                    {
                        textBox_barcode.Text += (char)usb_class.s_hid_read.serial_number[i];
                        if (usb_class.s_hid_read.serial_number[i] == 0)
                        {
                            textBox_barcode.Text = "";
                        }
                    }

                    // Copies the barcode back into the config's device_id. A barcode shorter than
                    // 9 characters is padded with zero bytes.
                    for (int i = 0; i < 9; i++)
                    {
                        // Position i of the padded string becomes device_id[i]; the byte cast
                        // keeps only the low 8 bits of each UTF-16 char.
                        usb_class.s_hid_config.device_id[i] = (byte)textBox_barcode.Text.PadRight(9, '\0').Substring(i, 1).ToArray()[0];
                    }
                }
            }

            // Firmware version 145 or higher sets the point capacity from the humidity option:
            // 14400 with humidity, 28800 without. Older firmware keeps the existing HW_max_points
            // until the fuc_config step below.
            if (usb_class.s_hid_read.mcu_soft_version >= 145)
            {
                if (HW_device_hum_enable == true)
                {
                    HW_max_points = 14400;
                }
                else
                {
                    HW_max_points = 28800;
                }

            }

            // The report-language box is usable only from firmware 146; older firmware disables it
            // and resets it to the first entry.
            if (usb_class.s_hid_read.mcu_soft_version >= 146)
            {
                comboBox_reportLan.Enabled = true;
            }
            else
            {
                comboBox_reportLan.Enabled = false;
                comboBox_reportLan.SelectedIndex = 0;
            }


            {
                double old_start_mode_temp_l = Convert.ToDouble(this.comboBox_start_mode_temp_l.Text);
                double old_start_mode_temp_h = Convert.ToDouble(this.comboBox_start_mode_temp_h.Text);

                this.comboBox_start_mode_temp_l.Items.Clear();
                this.comboBox_start_mode_temp_h.Items.Clear();

                // Both boxes are refilled with every whole degree from the Celsius or Fahrenheit
                // minimum to maximum inclusive, chosen by radioButton_c. A previous value is put
                // back only if it lies inside the new range. A parsed 25.0 prints as "25",
                // matching the item texts.
                if (radioButton_c.Checked == true)
                {
                    for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
                    {
                        this.comboBox_start_mode_temp_l.Items.Add(i.ToString());
                        this.comboBox_start_mode_temp_h.Items.Add(i.ToString());
                    }
                    if (old_start_mode_temp_l >= HW_min_temp_level_C && old_start_mode_temp_l <= HW_max_temp_level_C)
                    {
                        this.comboBox_start_mode_temp_l.Text = old_start_mode_temp_l.ToString();
                    }
                    if (old_start_mode_temp_h >= HW_min_temp_level_C && old_start_mode_temp_h <= HW_max_temp_level_C)
                    {
                        this.comboBox_start_mode_temp_h.Text = old_start_mode_temp_h.ToString();
                    }
                }
                else
                {
                    for (int i = HW_min_temp_level_F; i <= HW_max_temp_level_F; i++)
                    {
                        this.comboBox_start_mode_temp_l.Items.Add(i.ToString());
                        this.comboBox_start_mode_temp_h.Items.Add(i.ToString());
                    }
                    if (old_start_mode_temp_l >= HW_min_temp_level_F && old_start_mode_temp_l <= HW_max_temp_level_F)
                    {
                        this.comboBox_start_mode_temp_l.Text = old_start_mode_temp_l.ToString();
                    }
                    if (old_start_mode_temp_h >= HW_min_temp_level_F && old_start_mode_temp_h <= HW_max_temp_level_F)
                    {
                        this.comboBox_start_mode_temp_h.Text = old_start_mode_temp_h.ToString();
                    }
                }


                // The alarm boxes reuse the same two locals. Unlike the start-mode boxes, their
                // old values are written back unconditionally, even when they fall outside the
                // refilled list.
                old_start_mode_temp_l = Convert.ToDouble(this.comboBox_alarm_temp1.Text);
                old_start_mode_temp_h = Convert.ToDouble(this.comboBox_alarm_high.Text);
                this.comboBox_alarm_temp1.Items.Clear();
                this.comboBox_alarm_high.Items.Clear();

                if (radioButton_c.Checked == true)
                {
                    for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
                    {
                        this.comboBox_alarm_temp1.Items.Add(i.ToString());
                        this.comboBox_alarm_high.Items.Add(i.ToString());
                    }

                    comboBox_alarm_temp1.Text = old_start_mode_temp_l.ToString();
                    comboBox_alarm_high.Text = old_start_mode_temp_h.ToString();

                }
                else
                {
                    for (int i = HW_min_temp_level_F; i <= HW_max_temp_level_F; i++)
                    {
                        this.comboBox_alarm_temp1.Items.Add(i.ToString());
                        this.comboBox_alarm_high.Items.Add(i.ToString());
                    }
                    comboBox_alarm_temp1.Text = old_start_mode_temp_l.ToString();
                    comboBox_alarm_high.Text = old_start_mode_temp_h.ToString();
                }
                {
                    // The crystal step assigns label_hardware_status and every later step appends
                    // to it. On a full pass the codes therefore appear in the order C, L, F, T, H
                    // (when present), V, E, FD, PF, device type, VER, D. In serial-number mode a
                    // crystal fault also clears HW_device_check_ok.
                    if (usb_class.s_hid_read.crystal == 1)
                    {
                        crystal_error_status = true;
                        label_hardware_status.Text = "C1";
                        if (checkBox_serial_number.Checked == true)
                        {
                            label_device_crystal.Text = "异常";
                            label_device_crystal.BackColor = Color.FromArgb(255, 3, 32);
                            HW_device_check_ok = 0;
                        }
                    }
                    else
                    {
                        crystal_error_status = false;
                        label_hardware_status.Text = "C0";
                        if (checkBox_serial_number.Checked == true)
                        {
                            label_device_crystal.Text = "正常";
                            label_device_crystal.BackColor = Color.White;
                        }
                    }
                    // Light status never affects HW_device_check_ok or the return value. Only
                    // light_error_status, the L code and the label color follow it, and the raw
                    // light_data is shown either way.
                    if (usb_class.s_hid_read.light_state == 1)
                    {
                        light_error_status = true;
                        label_hardware_status.Text += ("L1");
                        label_device_light.Text = usb_class.s_hid_read.light_data.ToString();
                        label_device_light.BackColor = Color.FromArgb(255, 3, 32);
                    }
                    else
                    {
                        light_error_status = false;
                        label_hardware_status.Text += ("L0");
                        label_device_light.Text = usb_class.s_hid_read.light_data.ToString();
                        label_device_light.BackColor = Color.White;
                    }
                    if (checkBox_serial_number.Checked == true)
                    {
                        // The two-digit RTC year is prefixed with "20" and all fields are
                        // zero-padded. The label turns red if any field is out of range; day 31 is
                        // accepted for every month.
                        label_device_time.Text = "20" + usb_class.s_hid_read.s_rtc.year.ToString("00") + "-" + usb_class.s_hid_read.s_rtc.month.ToString("00") + "-" + usb_class.s_hid_read.s_rtc.day.ToString("00") + " " + usb_class.s_hid_read.s_rtc.hour.ToString("00") + ":" + usb_class.s_hid_read.s_rtc.min.ToString("00") + ":" + usb_class.s_hid_read.s_rtc.sec.ToString("00");
                        if ((usb_class.s_hid_read.s_rtc.year > 99) || (usb_class.s_hid_read.s_rtc.month == 0) || (usb_class.s_hid_read.s_rtc.month > 12) || (usb_class.s_hid_read.s_rtc.day == 0) || (usb_class.s_hid_read.s_rtc.day > 31) || (usb_class.s_hid_read.s_rtc.hour > 23) || (usb_class.s_hid_read.s_rtc.min > 59) || (usb_class.s_hid_read.s_rtc.sec > 59))
                        {
                            label_device_time.BackColor = Color.FromArgb(255, 3, 32);
                        }
                        else
                        {
                            label_device_time.BackColor = Color.White;
                        }
                    }

                    // Same pattern as the crystal step: the flag and code are always set, while
                    // the label and HW_device_check_ok are touched only in serial-number mode.
                    if (usb_class.s_hid_read.flash == 1)
                    {
                        flash_error_status = true;
                        label_hardware_status.Text += ("F1");
                        if (checkBox_serial_number.Checked == true)
                        {
                            label_device_flash.Text = "异常";
                            label_device_flash.BackColor = Color.FromArgb(255, 3, 32);
                            HW_device_check_ok = 0;
                        }
                    }
                    else
                    {
                        flash_error_status = false;
                        label_hardware_status.Text += ("F0");
                        if (checkBox_serial_number.Checked == true)
                        {
                            label_device_flash.Text = "正常";
                            label_device_flash.BackColor = Color.White;
                        }
                    }

                    {
                        int temp_tmp;
                        float temp_tmp1 = 0;
                        {
                            // The raw temperature is sign-magnitude in tenths of a degree: bit 15
                            // is the sign and the low 15 bits the size. For example 0x00FA gives
                            // 250, shown as 25.0, and 0x8064 gives -100, shown as -10.0. temp_tmp
                            // keeps tenths for all later comparisons.
                            if ((usb_class.s_hid_read.temp & 0x8000) != 0)
                            {
                                temp_tmp = -(usb_class.s_hid_read.temp & 0x7FFF);
                            }
                            else
                            {
                                temp_tmp = usb_class.s_hid_read.temp;
                            }
                            temp_tmp1 = (float)temp_tmp / 10;
                            // The ℃ suffix is used whatever radioButton_c says.
                            label_temp_now.Text = temp_tmp1.ToString("00.0") + " ℃";
                        }
                        if (HW_device_hum_enable == true)
                        {
                            label_hum_now.Visible = true;
                            {
                                // Humidity is also reported in tenths, so a raw 455 shows as
                                // 45.5%.
                                float temp_tmp2 = (float)usb_class.s_hid_read.hum / 10;
                                label_hum_now.Text = temp_tmp2.ToString("00.0") + "%";
                            }
                        }
                        else
                        {
                            label_hum_now.Visible = false;
                        }

                        if (checkBox_serial_number.Checked == true)
                        {
                            label_device_temp.Text = temp_tmp1.ToString("00.0") + " ℃";

                            // The tolerance texts are scaled to tenths and truncated, and the
                            // reading must lie strictly between them, so a reading equal to either
                            // limit fails. With limits 20 and 30, 250 passes but 300 fails.
                            int device_temp_low_check = (int)(System.Convert.ToDouble(textBox_device_temp_low.Text) * 10);
                            int device_temp_high_check = (int)(System.Convert.ToDouble(textBox_device_temp_high.Text) * 10);
                            if ((temp_tmp > device_temp_low_check) && (temp_tmp < device_temp_high_check))
                            {
                                label_device_temp.BackColor = Color.White;
                            }
                            else
                            {
                                label_device_temp.BackColor = Color.FromArgb(255, 3, 32);
                                HW_device_check_ok = 0;
                            }

                        }
                        // RTD types 50, 100 and 200 are handled apart. Type 50 first checks the
                        // configured temperature lines, then the RTD error code. Types 100 and 200
                        // check only the error code, and on failure append that code instead of
                        // the raw temperature. Any other type gets only the range check against
                        // HW_high_temp_config_line and HW_low_temp_config_line, in tenths.
                        if ((usb_class.s_hid_read.rtd_type == 50) || (usb_class.s_hid_read.rtd_type == 100) || (usb_class.s_hid_read.rtd_type == 200))
                        {
                            if (usb_class.s_hid_read.rtd_type == 50)
                            {
                                if ((temp_tmp > HW_high_temp_config_line) || (temp_tmp < HW_low_temp_config_line))
                                {
                                    temp_error_status = true;
                                    label_hardware_status.Text += ("T1" + usb_class.s_hid_read.temp.ToString());
                                }
                                else if (usb_class.s_hid_read.rtd_error_code != 0)
                                {
                                    temp_error_status = true;
                                    label_hardware_status.Text += ("T1RTD" + (usb_class.s_hid_read.temp.ToString()));
                                }
                                else
                                {
                                    temp_error_status = false;
                                    label_hardware_status.Text += ("T0" + usb_class.s_hid_read.temp.ToString());
                                }
                            }
                            else
                            {
                                if (usb_class.s_hid_read.rtd_error_code == 0)
                                {

                                    temp_error_status = false;
                                    label_hardware_status.Text += ("T0" + usb_class.s_hid_read.temp.ToString());
                                }
                                else
                                {
                                    temp_error_status = true;
                                    label_hardware_status.Text += ("T1" + usb_class.s_hid_read.rtd_error_code.ToString());
                                }
                            }
                        }
                        else if ((temp_tmp > HW_high_temp_config_line) || (temp_tmp < HW_low_temp_config_line))
                        {
                            temp_error_status = true;
                            label_hardware_status.Text += ("T1" + usb_class.s_hid_read.temp.ToString());
                        }
                        else
                        {
                            temp_error_status = false;
                            label_hardware_status.Text += ("T0" + usb_class.s_hid_read.temp.ToString());
                        }

                        // In serial-number mode humidity never sets hum_error_status, and an H0
                        // code with the raw value is appended only when humidity is enabled.
                        // Outside that mode the humidity range check runs only for a device whose
                        // first serial byte is 'H' and whose HW_device_type equals
                        // HW_Temp_Hum_Serial_Head.
                        if (checkBox_serial_number.Checked == true)
                        {
                            if (HW_device_hum_enable == true)
                            {
                                hum_error_status = false;
                                label_hardware_status.Text += ("H0" + usb_class.s_hid_read.hum.ToString());
                            }
                            else
                            {
                                hum_error_status = false;
                            }

                        }
                        else if ((device_idex == 'H') && (HW_device_type == HW_Temp_Hum_Serial_Head))
                        {
                            hum_error_status = false;
                            if ((usb_class.s_hid_read.hum > HW_high_hum_config_line) || (usb_class.s_hid_read.hum < 0))
                            {
                                hum_error_status = true;
                                label_hardware_status.Text += ("H1" + usb_class.s_hid_read.hum.ToString());
                            }
                            else
                            {
                                hum_error_status = false;
                                label_hardware_status.Text += ("H0" + usb_class.s_hid_read.hum.ToString());
                            }
                        }
                        else
                        {
                            hum_error_status = false;
                        }


                        // The humidity tolerance works like the temperature one: limits scaled to
                        // tenths, strict inequalities, and a failure clears HW_device_check_ok.
                        // Without humidity the label reads NULL and stays white.
                        if (checkBox_serial_number.Checked == true)
                        {
                            if (HW_device_hum_enable == true)
                            {
                                label_device_hum.Text = ((float)(usb_class.s_hid_read.hum) / 10).ToString("00.0") + " %";
                                int device_hum_low_check = (int)(System.Convert.ToDouble(textBox_device_hum_low.Text) * 10);
                                int device_hum_high_check = (int)(System.Convert.ToDouble(textBox_device_hum_high.Text) * 10);
                                if ((usb_class.s_hid_read.hum > device_hum_low_check) && (usb_class.s_hid_read.hum < device_hum_high_check))
                                {
                                    label_device_hum.BackColor = Color.White;
                                }
                                else
                                {
                                    label_device_hum.BackColor = Color.FromArgb(255, 3, 32);
                                    HW_device_check_ok = 0;
                                }
                            }
                            else
                            {
                                label_device_hum.Text = "NULL";
                                label_device_hum.BackColor = Color.White;
                            }

                        }
                        // The reported adjustment values are kept only when the config's
                        // adjust_enable is 1; otherwise both become 0. The humidity adjustment is
                        // also 0 when humidity is disabled.
                        if (usb_class.s_hid_config.adjust_enable == 1)
                        {
                            temp_adjust_last = usb_class.s_hid_read.temp_adjust;
                            if (HW_device_hum_enable == true)
                            {
                                hum_adjust_last = usb_class.s_hid_read.hum_adjust;
                            }
                            else
                            {
                                hum_adjust_last = 0;
                            }
                        }
                        else
                        {
                            temp_adjust_last = 0;
                            hum_adjust_last = 0;
                        }
                        battery_vol = usb_class.s_hid_read.vol;
                        // Builds a comma-separated summary ending in a comma: volts, temperature
                        // in degrees, then the low and high tolerance texts as typed. With vol 325
                        // and temp_tmp 250 it starts "3.25,25," where the current culture uses a
                        // dot, since Double.ToString follows the current culture.
                        temp_vol_tmp = (Convert.ToDouble(usb_class.s_hid_read.vol) / 100).ToString() + "," + (Convert.ToDouble(temp_tmp) / 10).ToString() + "," + this.textBox_device_temp_low.Text + "," + this.textBox_device_temp_high.Text + ",";

                        if (checkBox_serial_number.Checked == true)
                        {
                            // Voltage is reported in hundredths of a volt, so 325 shows as 3.25 V.
                            // The limits are scaled by 100 and the reading must lie strictly
                            // between them. HW_single_use is read here, before the fuc_config step
                            // below may clear it.
                            label_device_voltage.Text = ((float)battery_vol / 100).ToString("0.00") + " V";
                            int device_vol_low_check;
                            if (HW_single_use == 1)
                            {
                                device_vol_low_check = (int)(System.Convert.ToDouble(this.textBox_device_voltage_low.Text) * 100);
                            }
                            else
                            {
                                device_vol_low_check = (int)(System.Convert.ToDouble(this.textBox_device_voltage_low.Text) * 100);
                            }
                            int device_vol_high_check;
                            device_vol_high_check = (int)(System.Convert.ToDouble(this.textBox_device_voltage_high.Text) * 100);

                            if ((battery_vol > device_vol_low_check) && (battery_vol < device_vol_high_check))
                            {
                                label_device_voltage.BackColor = Color.White;
                            }
                            else
                            {
                                label_device_voltage.BackColor = Color.FromArgb(255, 3, 32);
                                HW_device_check_ok = 0;
                            }

                        }
                        ushort level1_hight_par;
                        ushort level1_middle_par;
                        ushort level2_par;
                        ushort level3_par;
                        // Thresholds for each battery type, in the same hundredths-of-a-volt units
                        // as vol; any unlisted type uses the ER14250H values. level1_hight_par
                        // decides battery_low, and the other three choose the icon.
                        if (HW_device_bat_type == "ER14250H")
                        {
                            level1_hight_par = 320;
                            level1_middle_par = 330;
                            level2_par = 320;
                            level3_par = 300;
                        }
                        else if (HW_device_bat_type == "CR2032" || HW_device_bat_type == "CR2450")
                        {
                            level1_hight_par = 270;
                            level1_middle_par = 280;
                            level2_par = 270;
                            level3_par = 230;
                        }
                        else if (HW_device_bat_type == "LR03")
                        {
                            level1_hight_par = 120;
                            level1_middle_par = 145;
                            level2_par = 135;
                            level3_par = 120;
                        }
                        else if (HW_device_bat_type == "2*ER14250H")
                        {
                            level1_hight_par = 640;
                            level1_middle_par = 660;
                            level2_par = 640;
                            level3_par = 600;
                        }
                        else
                        {
                            level1_hight_par = 320;
                            level1_middle_par = 330;
                            level2_par = 320;
                            level3_par = 300;
                        }

                        // A reading below level1_hight_par counts as low battery, but
                        // vol_error_status is not part of the error test that sets the return
                        // value to 1.
                        if (usb_class.s_hid_read.vol < level1_hight_par)
                        {
                            vol_error_status = true;
                            battery_low = true;
                            label_hardware_status.Text += ("V1" + usb_class.s_hid_read.vol.ToString());
                        }
                        else
                        {
                            vol_error_status = false;
                            battery_low = false;
                            label_hardware_status.Text += ("V0" + usb_class.s_hid_read.vol.ToString());
                        }
                        // The icon follows the first threshold exceeded: above level1_middle_par
                        // full, above level2_par middle, else the no-power icon. With the ER14250H
                        // values, 325 is not above 330 but is above 320, so the middle icon shows
                        // and battery_low stays false.
                        if (usb_class.s_hid_read.vol > level1_middle_par)
                        {
                            pictureBox_full_power.Visible = true;
                            pictureBox_middle_power.Visible = false;
                            pictureBox_no_power.Visible = false;
                        }
                        else if (usb_class.s_hid_read.vol > level2_par)
                        {
                            pictureBox_full_power.Visible = false;
                            pictureBox_middle_power.Visible = true;
                            pictureBox_no_power.Visible = false;
                        }
                        else if (usb_class.s_hid_read.vol > level3_par)
                        {
                            pictureBox_full_power.Visible = false;
                            pictureBox_middle_power.Visible = false;
                            pictureBox_no_power.Visible = true;
                        }
                        else
                        {
                            pictureBox_full_power.Visible = false;
                            pictureBox_middle_power.Visible = false;
                            pictureBox_no_power.Visible = true;
                        }
                        // HW_version becomes 2 only when the device reports exactly 2; any other
                        // value maps to 0.
                        if (usb_class.s_hid_read.version != 2)
                        {
                            HW_version = 0;
                        }
                        else
                        {
                            HW_version = 2;
                        }


                        // The firmware byte is captured here for the serial-number-mode comparison
                        // below.
                        byte mcu_software = usb_class.s_hid_read.mcu_soft_version;
                        {
                            // Bit 0x01 of fuc_config clears HW_single_use; this method never sets
                            // it to 1. Bit 0x04 sets the capacity to 14400 or 28800, as the
                            // version step above does. Without that bit the value is raised to at
                            // least 8000 (with humidity) or 16000, and a larger value already set
                            // is kept.
                            if ((usb_class.s_hid_read.fuc_config & 0x01) == 0x01)
                            {
                                HW_single_use = 0;
                            }
                            if ((usb_class.s_hid_read.fuc_config & 0x04) == 0x04)
                            {
                                if (HW_device_hum_enable == true)
                                {
                                    HW_max_points = 14400;
                                }
                                else
                                {
                                    HW_max_points = 28800;
                                }

                            }
                            else
                            {
                                if (HW_device_hum_enable == true)
                                {
                                    if (HW_max_points <= 8000)
                                    {
                                        HW_max_points = 8000;
                                    }
                                }
                                else
                                {

                                    if (HW_max_points <= 16000)
                                    {
                                        HW_max_points = 16000;
                                    }
                                }
                            }
                            max_points_flag = 1;
                        }
                        // In serial-number mode the firmware byte must equal textBox_mcu_software.
                        // A mismatch shows a message and returns 0, after all the labels above
                        // have already been updated. Text that isn't a number from 0 to 255 makes
                        // Convert.ToByte throw.
                        if ((checkBox_serial_number.Checked == true) && (mcu_software != Convert.ToByte(textBox_mcu_software.Text)))
                        {
                            MessageBox.Show("软件版本错误,请联系软件提供者.");
                            return 0;
                        }


                        // Appends the raw error, factory date fields, battery model, pdf flag,
                        // device type with the single-use flag, and version, all unpadded.
                        label_hardware_status.Text += ("E" + usb_class.s_hid_read.error.ToString());
                        label_hardware_status.Text += ("FD" + usb_class.s_hid_read.factory_year.ToString() + "#" + usb_class.s_hid_read.factory_month.ToString() + "#" + usb_class.s_hid_read.factory_day.ToString() + "BM" + usb_class.s_hid_read.battery_mpdel.ToString());
                        label_hardware_status.Text += ("PF" + usb_class.s_hid_read.pdf_is_ok.ToString());
                        label_hardware_status.Text += (HW_device_type + HW_single_use.ToString());
                        label_hardware_status.Text += ("VER" + usb_class.s_hid_read.version.ToString());

                        if (HW_device_fac_date_enable == true)
                        {
                            /* 使用有效期计算 */
                            try
                            {
                                // InvariantCulture keeps the yyyyMMdd parse independent of the
                                // user's regional settings.
                                System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.InvariantCulture;
                                // Only factory years 18 to 99 with month at most 12 and day at
                                // most 31 are parsed; other dates give 0 remaining days. A month
                                // or day of 0, or a day the month doesn't have, passes this test
                                // but makes ParseExact throw. The empty catch then leaves
                                // HW_can_used_time_len as it was.
                                if ((usb_class.s_hid_read.factory_year >= 18) && (usb_class.s_hid_read.factory_year < 100) && (usb_class.s_hid_read.factory_month <= 12) && (usb_class.s_hid_read.factory_day <= 31))
                                {
                                    label_utcx.Text = DateTime.UtcNow.ToString();
                                    string dateString = "20" + usb_class.s_hid_read.factory_year.ToString("00") + usb_class.s_hid_read.factory_month.ToString("00") + usb_class.s_hid_read.factory_day.ToString("00");
                                    string format = "yyyyMMdd";
                                    DateTime dt = DateTime.ParseExact(dateString, format, provider);
                                    // Dividing ticks by 10,000,000 gives seconds, and /60*60 drops
                                    // the partial minute; the seconds difference divided by 86,400
                                    // gives whole days. If the factory date is still ahead, those
                                    // days are added to HW_validity_period.
                                    if (DateTime.UtcNow.Ticks <= dt.Ticks)
                                    {
                                        HW_can_used_time_len = (uint)((long)HW_validity_period + (dt.Ticks / 10000000 / 60 * 60 - DateTime.UtcNow.Ticks / 10000000 / 60 * 60) / (24 * 60 * 60));
                                    }
                                    else
                                    {
                                        // Otherwise the elapsed whole days are subtracted from
                                        // HW_validity_period, floored at 0. With a period of 365
                                        // and 10 days elapsed, 355 remain; at 365 or more days
                                        // elapsed, 0 remain.
                                        HW_can_used_time_len = (uint)(DateTime.UtcNow.Ticks / 10000000 / 60 * 60 - dt.Ticks / 10000000 / 60 * 60) / (24 * 3600);
                                        if (HW_validity_period > HW_can_used_time_len)
                                        {
                                            HW_can_used_time_len = (HW_validity_period - HW_can_used_time_len);
                                        }
                                        else
                                        {
                                            HW_can_used_time_len = 0;
                                        }
                                    }
                                }
                                else
                                {
                                    HW_can_used_time_len = 0;
                                }



                            }
                            catch (Exception)
                            {

                            }
                            // The title shows the version, the English or local device-type name
                            // chosen by worldwide_index == 1, and the remaining days with a suffix
                            // taken from HW_single_can_usb_days.
                            if (worldwide_index == 1)
                            {
                                this.Text = version_str + " " + HW_device_type_en_str + "-( " + HW_can_used_time_len.ToString() + HW_single_can_usb_days[worldwide_index] + " )";
                            }
                            else
                            {
                                this.Text = version_str + " " + HW_device_type_str + "-( " + HW_can_used_time_len.ToString() + HW_single_can_usb_days[worldwide_index] + " )";
                            }
                        }
                        else
                        {
                            // With the date feature off the remaining days are set to 1, so the
                            // zero-day tests below never disable writing.
                            HW_can_used_time_len = 1;
                            if (worldwide_index == 1)
                            {
                                this.Text = version_str + " " + HW_device_type_en_str;
                            }
                            else
                            {
                                this.Text = version_str + " " + HW_device_type_str;
                            }
                        }
                        // Writing is enabled first and the rules below may disable it. Later rules
                        // win, so the serial-number result and finally checkBox_allow_config
                        // override everything before them.
                        button_write.Enabled = true;
                        // A single-use device is blocked when pdf_is_ok is 1 or no days remain;
                        // otherwise it gets a green notice. A reusable device is blocked only when
                        // the date feature is on and no days remain, and gets no notice otherwise.
                        if (HW_single_use == 1)
                        {
                            if ((usb_class.s_hid_read.pdf_is_ok == 1) || (HW_can_used_time_len == 0))
                            {
                                {
                                    notice_device_set(Color.Red, waring_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_not_use_str[worldwide_index] + HW_single_str[worldwide_index]);
                                }
                                button_write.Enabled = false;
                            }
                            else if (HW_device_fac_date_enable == true)
                            {
                                {
                                    notice_device_set(Color.Lime, waring_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_use_str[worldwide_index] + HW_single_str[worldwide_index]);
                                }
                            }
                            else
                            {
                                {
                                    notice_device_set(Color.Lime, waring_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_use_str[worldwide_index] + HW_single_str[worldwide_index]);
                                }
                            }
                        }
                        else if (HW_device_fac_date_enable == true)
                        {
                            if (HW_can_used_time_len == 0)
                            {
                                {
                                    notice_device_set(Color.Red, waring_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_not_use_str[worldwide_index] + HW_single_str[worldwide_index]);
                                }
                                button_write.Enabled = false;
                            }
                        }


                        // Appends the device clock, unpadded, with a "D20" prefix. The finished
                        // code string then becomes the tooltip of
                        // roundButtonhardware_check_status.
                        label_hardware_status.Text += ("D20" + usb_class.s_hid_read.s_rtc.year.ToString() + "-" + usb_class.s_hid_read.s_rtc.month.ToString() + "-" + usb_class.s_hid_read.s_rtc.day.ToString() + " " + usb_class.s_hid_read.s_rtc.hour.ToString() + ":" + usb_class.s_hid_read.s_rtc.min.ToString() + ":" + usb_class.s_hid_read.s_rtc.sec.ToString());
                        // The return value starts at 2 and drops to 1 when any crystal, flash,
                        // temperature or humidity flag is set; both status buttons turn red or
                        // green to match.
                        len = 2;


                        toolTip.SetToolTip(roundButtonhardware_check_status, label_hardware_status.Text);
                        if (crystal_error_status || flash_error_status || temp_error_status || hum_error_status)
                        {
                            button_hardware_check_status.BackColor = Color.FromArgb(255, 3, 32);
                            roundButtonhardware_check_status.BackColor = Color.FromArgb(255, 3, 32);
                            len = 1;
                        }
                        else
                        {
                            button_hardware_check_status.BackColor = Color.FromArgb(0, 178, 45);
                            roundButtonhardware_check_status.BackColor = Color.FromArgb(0, 178, 45);
                        }

                        // The notice shows the device clock without zero padding, unlike
                        // label_device_time.
                        label_notice.Text = "20" + usb_class.s_hid_read.s_rtc.year.ToString() + "-" + usb_class.s_hid_read.s_rtc.month.ToString() + "-" + usb_class.s_hid_read.s_rtc.day.ToString() + " " + usb_class.s_hid_read.s_rtc.hour.ToString() + ":" + usb_class.s_hid_read.s_rtc.min.ToString() + ":" + usb_class.s_hid_read.s_rtc.sec.ToString();
                        // In serial-number mode HW_device_check_ok decides the device button color
                        // and overrides the write-button state chosen above.
                        if (checkBox_serial_number.Checked == true)
                        {
                            if (HW_device_check_ok == 1)/* 正确了 */
                            {
                                button_device_status.BackColor = Color.FromArgb(0, 178, 45);
                                button_write.Enabled = true;
                            }
                            else
                            {
                                {
                                    button_device_status.BackColor = Color.FromArgb(255, 3, 32);
                                }
                                button_write.Enabled = false;
                            }

                        }
                        // Ticking checkBox_allow_config enables writing regardless of every
                        // earlier check.
                        if (checkBox_allow_config.Checked == true)
                        {
                            button_write.Enabled = true;
                        }

                        return len;
                    }
                }
            }
        }
    }
}
