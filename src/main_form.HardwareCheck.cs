/*
 * Reads a data logger's hardware record over USB HID and turns it into form state: serial-number
 * barcode, feature checkboxes, temperature and alarm lists, health flags, battery icon, record
 * capacity, usable days and whether writing is allowed. hardware_check sends a read command
 * through write_data_to_device, then reads the reply from usb_class.s_hid_read. It writes the
 * results into shared form fields such as the *_error_status flags, HW_single_use, HW_max_points
 * and HW_can_used_time_len. It builds a compact status string in label_hardware_status piece by
 * piece, then copies it into a tooltip. WndProc reacts to Windows device-change messages by
 * reconnecting and enabling timer_hardware.
 */
using System;
using System.Linq;

using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using HID;
using HidLibrary;
using System.Speech.Synthesis;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Microsoft.Win32;

namespace datalogger
{
    public partial class main_form : Form
    {
        /// <summary>
        /// Returns 0 when no device answers, when no serial appears after retries, or when
        /// serial-number mode finds a firmware version that differs from textBox_mcu_software.
        /// Returns 1 when the crystal, flash, temperature or humidity check fails, and 2 otherwise.
        /// Voltage and light faults are shown but leave the result at 2. The UI is updated in place
        /// before any later return of 0, so a version mismatch still leaves the new labels on
        /// screen. Text fields parsed with Convert throw out of this method when they hold no valid
        /// number.
        /// </summary>
        public unsafe int hardware_check()
        {
            // Nonzero after write_data_to_device means a reply arrived. The code treats zero as
            // failure.
            int usb_type = 0;
            // Holds the command byte first. Outside serial-number mode it is later overwritten
            // with the first serial byte.
            byte id_byte = 0x0;
            byte[] data_in = new byte[65];
            UInt16 usb_read_serial_number_flag = 0;
            // Cleared at the start so that a failed read leaves no stale CSV values from an
            // earlier device.
            temp_vol_tmp = "";

            // Serial-number mode reads once and counts the read as valid whatever the serial bytes
            // hold. Only usb_type decides success here.
            if (checkBox_serial_number.Checked == true)
            {
                id_byte = (byte)CMD.C_CMD_READ_HW_DATA;
                usb_type = write_data_to_device(16, data_in,
                          50,
                          0, id_byte);

                usb_read_serial_number_flag = 1;
            }
            else
            {
                // Up to three attempts. An attempt succeeds only when the reply arrived and the
                // serial's first byte is nonzero. The loop breaks before the sleep, so a first-try
                // success costs no delay. Three failures block the calling thread for about three
                // seconds.
                for (int i = 0; i < 3; i++)
                {
                    id_byte = (byte)CMD.C_CMD_READ_HW_DATA;
                    usb_type = write_data_to_device(16, data_in,
                              50,
                              0, id_byte);

                    if (usb_type != 0)
                    {
                        // Pinning the serial_number field gives a byte pointer into the read
                        // structure. It is indexed below as a run of at least nine bytes.
                        fixed (byte* tmp_str = &usb_class.s_hid_read.serial_number)
                        {
                            if ((*tmp_str) != 0x0)
                            {
                                usb_read_serial_number_flag = 1;
                                break;
                            }
                        }
                    }

                    Thread.Sleep(1000);
                }
            }

            // Both conditions are needed: a reply with an empty serial outside serial-number mode
            // still returns 0.
            if ((usb_type == 0) || (usb_read_serial_number_flag == 0))
            {
                return 0;
            }

            {
                // Starts as passing. Each serial-number-mode check below can clear it, and it
                // decides button_write at the end.
                HW_device_check_ok = 1;
                fixed (byte* tmp_str = &usb_class.s_hid_read.serial_number)
                {
                    if (checkBox_serial_number.Checked == false)
                    {
                        // id_byte is reused here to hold the first serial byte. The humidity
                        // range check further down compares it with 'H', so this
                        // assignment must stay before that check. In serial-number mode it keeps
                        // the command value instead.
                        id_byte = (*tmp_str);
                        textBox_barcode.Text = "";
                        // Every byte, even a zero, is appended, but a zero byte then clears the
                        // box. Only the characters after the last zero survive. For example, bytes
                        // A,B,0,C,D,E,F,G,H give "CDEFGH", and a serial with no zero among its
                        // first nine bytes gives all nine.
                        for (int i = 0; i < 9; i++)
                        {
                            textBox_barcode.Text += (char)tmp_str[i];
                            if (tmp_str[i] == 0)
                            {
                                textBox_barcode.Text = "";
                            }
                        }

                        // The barcode characters, at most nine, are written back into the
                        // config's device_id. A serial that ends in zero bytes leaves fewer.
                        fixed (byte* hw_id = &usb_class.s_hid_config.device_id[0])
                        {
                            for (int i = 0; i < 9 && i < textBox_barcode.Text.Length; i++)
                            {
                                // Takes the single character at position i and casts it to byte,
                                // keeping only its low eight bits.
                                hw_id[i] = (byte)textBox_barcode.Text.Substring(i, 1).ToArray()[0];
                            }
                        }
                    }
                } 
            }


            // Needs firmware 148 or later with bit value 8 of fuc_support clear. The same pattern
            // follows for each feature below: when supported, the checkbox is enabled and its
            // label mirrors the check state. When not supported, both are disabled and the box is
            // unchecked, so an unsupported option is never left selected.
            if ((usb_class.s_hid_read.mcu_soft_version >= 148) && ((usb_class.s_hid_read.fuc_support & 8) == 0))
            {
                checkBox_usbNoStop.Enabled = true;
                if (checkBox_usbNoStop.Checked == true)
                {
                    label_usbNoStop.Enabled = true;
                }
                else
                {
                    label_usbNoStop.Enabled = false;
                }
            }
            else
            {
                label_usbNoStop.Enabled = false;
                checkBox_usbNoStop.Enabled = false;
                checkBox_usbNoStop.Checked = false;
            }

            //影子功能支持
            if ((usb_class.s_hid_read.fuc_support & 16) == 16)
            {
                checkBox_shadow.Enabled = true;
                if (checkBox_shadow.Checked == true)
                {
                    label_shadow.Enabled = true;
                }
                else
                {
                    label_shadow.Enabled = false;
                }
            }
            else
            {
                label_shadow.Enabled = false;
                checkBox_shadow.Enabled = false;
                checkBox_shadow.Checked = false;
            }

            //循环功能支持
            if ((usb_class.s_hid_read.fuc_support & 32) == 32)
            {
                checkBox_LoopEnable.Enabled = true;
                if (checkBox_LoopEnable.Checked == true)
                {
                    label_loop.Enabled = true;
                }
                else
                {
                    label_loop.Enabled = false;
                }
            }
            else
            {
                label_loop.Enabled = false;
                checkBox_LoopEnable.Enabled = false;
                checkBox_LoopEnable.Checked = false;
            }

            //打开显示功能支持
            if ((usb_class.s_hid_read.fuc_support & 2) == 2)
            {
                checkBox_disable_on.Enabled = true;
                if (checkBox_disable_on.Checked == true)
                {
                    label_disable_on.Enabled = true;
                }
                else
                {
                    label_disable_on.Enabled = false;
                }
            }
            else
            {
                label_disable_on.Enabled = false;
                checkBox_disable_on.Enabled = false;
                checkBox_disable_on.Checked = false;
            }

            //打开光感初始功能支持
            if ((usb_class.s_hid_read.fuc_support & 4) == 4)
            {
                checkBox_light.Enabled = true;
                if (checkBox_light.Checked == true)
                {
                    label_lightEnable.Enabled = true;
                }
                else
                {
                    label_lightEnable.Enabled = false;
                }
            }
            else
            {
                checkBox_light.Checked = false;
                checkBox_light.Enabled = false;
                label_lightEnable.Enabled = false;
            }

            //启动延迟和检测间隔功能支持
            if ((usb_class.s_hid_read.fuc_support & 64) == 64)
            {
                if (comboBox_start_mode.Items.Count == 1)
                {
                    comboBox_start_mode.Items.Clear();
                    comboBox_start_mode.Items.Add(manual_jm[worldwide_index]);
                    comboBox_start_mode.Items.Add(auto_jm[worldwide_index]);
                    comboBox_start_mode.SelectedIndex = 0;
                }
                if (comboBox_start_type.Items.Count == 1)
                {
                    comboBox_start_type.Items.Clear();
                    comboBox_start_type.Items.Add(delay_jm[worldwide_index]);
                    comboBox_start_type.Items.Add(timing_jm[worldwide_index]);
                    comboBox_start_type.SelectedIndex = 0;
                }
            }
            else
            {
                if (comboBox_start_mode.Items.Count > 1)
                {
                    comboBox_start_mode.Items.Clear();
                    comboBox_start_mode.Items.Add(manual_jm[worldwide_index]);
                    comboBox_start_mode.SelectedIndex = 0;
                }
                if (comboBox_start_type.Items.Count > 1)
                {
                    comboBox_start_type.Items.Clear();
                    comboBox_start_type.Items.Add(delay_jm[worldwide_index]);
                    comboBox_start_type.SelectedIndex = 0;
                }
            }


            // The current low and high texts are read before the item lists are cleared, so they
            // can be put back after the lists are rebuilt in the chosen unit.
            double len = Convert.ToDouble(comboBox_start_mode_temp_l.Text);
            double len2 = Convert.ToDouble(comboBox_start_mode_temp_h.Text);
            comboBox_start_mode_temp_l.Items.Clear();
            comboBox_start_mode_temp_h.Items.Clear();
            if (radioButton_c.Checked == true)
            {
                // One entry per whole degree, both ends included. For example, a range of -40 to
                // 85 gives 126 entries in each list.
                for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
                {
                    comboBox_start_mode_temp_l.Items.Add(i.ToString());
                    comboBox_start_mode_temp_h.Items.Add(i.ToString());
                }

                // A saved value is restored only when it lies inside the new unit's range.
                // Otherwise the text is not set here.
                if ((len >= HW_min_temp_level_C) && (len <= HW_max_temp_level_C))
                {
                    comboBox_start_mode_temp_l.Text = len.ToString();
                }
                if ((len2 >= HW_min_temp_level_C) && (len2 <= HW_max_temp_level_C))
                {
                    comboBox_start_mode_temp_h.Text = len2.ToString();
                }
            }
            else
            {
                for (int i = HW_min_temp_level_F; i <= HW_max_temp_level_F; i++)
                {
                    comboBox_start_mode_temp_l.Items.Add(i.ToString());
                    comboBox_start_mode_temp_h.Items.Add(i.ToString());
                }

                if ((len >= HW_min_temp_level_F) && (len <= HW_max_temp_level_F))
                {
                    comboBox_start_mode_temp_l.Text = len.ToString();
                }
                if ((len2 >= HW_min_temp_level_F) && (len2 <= HW_max_temp_level_F))
                {
                    comboBox_start_mode_temp_h.Text = len2.ToString();
                }
            }

            // Unlike the start limits above, the alarm values are restored with no range check, so
            // a value outside the new list stays in the text.
            len = Convert.ToDouble(comboBox_alarm_temp1.Text);
            len2 = Convert.ToDouble(comboBox_alarm_high.Text);
            comboBox_alarm_temp1.Items.Clear();
            comboBox_alarm_high.Items.Clear();
            if (radioButton_c.Checked == true)
            {
                for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
                {
                    comboBox_alarm_temp1.Items.Add(i.ToString());
                    comboBox_alarm_high.Items.Add(i.ToString());
                }
                comboBox_alarm_temp1.Text = len.ToString();
                comboBox_alarm_high.Text  = len2.ToString();
            }
            else
            {
                for (int i = HW_min_temp_level_F; i <= HW_max_temp_level_F; i++)
                {
                    comboBox_alarm_temp1.Items.Add(i.ToString());
                    comboBox_alarm_high.Items.Add(i.ToString());
                }
                comboBox_alarm_temp1.Text = len.ToString();
                comboBox_alarm_high.Text  = len2.ToString();
            }


            // This assignment, not an append, resets the status string. The crystal step must
            // therefore stay first, and every later step appends to it.
            if (usb_class.s_hid_read.crystal == 1)
            {
                crystal_error_status = true;
                label_hardware_status.Text = "C1";

                // Only serial-number mode shows the crystal result in its own label and fails the
                // device for it. In the other mode it only sets the flag and status code.
                if (checkBox_serial_number.Checked == true)
                {
                    label_device_crystal.Text = "异常";
                    label_device_crystal.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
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
                    label_device_crystal.BackColor = System.Drawing.Color.White;
                }

            }


            // The light reading is shown in every mode, but its flag does not affect the return
            // value or the status button colour.
            if (usb_class.s_hid_read.light_state == 1)
            {
                light_error_status = true;
                label_hardware_status.Text += "L1";
                label_device_light.Text = usb_class.s_hid_read.light_data.ToString();
                label_device_light.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
            }
            else
            {
                light_error_status = false;
                label_hardware_status.Text += "L0";
                label_device_light.Text = usb_class.s_hid_read.light_data.ToString();
                label_device_light.BackColor = System.Drawing.Color.White;
            }

            if (checkBox_serial_number.Checked == true)
            {
                // Shows the device clock, which stores a two-digit year, as a padded date-time
                // under a fixed 20 prefix.
                label_device_time.Text = "20" + usb_class.s_hid_read.s_rtc.year.ToString("00") + "-" + usb_class.s_hid_read.s_rtc.month.ToString("00") + "-" + usb_class.s_hid_read.s_rtc.day.ToString("00") + " " +
                  usb_class.s_hid_read.s_rtc.hour.ToString("00") + ":" + usb_class.s_hid_read.s_rtc.min.ToString("00") + ":" + usb_class.s_hid_read.s_rtc.sec.ToString("00");
                // Values up to 99, 12, 31, 23, 59 and 59 pass, with month and day from 1. Others
                // are highlighted.
                if ((usb_class.s_hid_read.s_rtc.year > 99) || (usb_class.s_hid_read.s_rtc.month == 0) || (usb_class.s_hid_read.s_rtc.month > 12) || (usb_class.s_hid_read.s_rtc.day == 0) || (usb_class.s_hid_read.s_rtc.day > 31) || (usb_class.s_hid_read.s_rtc.hour > 23) ||
                     (usb_class.s_hid_read.s_rtc.min > 59) || (usb_class.s_hid_read.s_rtc.sec > 59))
                {
                    label_device_time.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
                }
                else
                {
                    label_device_time.BackColor = System.Drawing.Color.White;
                }
            }

            // Like the crystal check, only serial-number mode fails the device for a flash fault.
            if (usb_class.s_hid_read.flash == 1)
            {
                flash_error_status = true;
                label_hardware_status.Text += "F1";

                if (checkBox_serial_number.Checked == true)
                {
                    label_device_flash.Text = "异常";
                    label_device_flash.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
                    HW_device_check_ok = 0;
                }
            }
            else
            {
                flash_error_status = false;
                label_hardware_status.Text += "F0";

                if (checkBox_serial_number.Checked == true)
                {
                    label_device_flash.Text = "正常";
                    label_device_flash.BackColor = System.Drawing.Color.White;
                }
            }

            int tmp_temp            = 0;   /* 温度数据辅助量 */
            // The raw reading is sign and magnitude in tenths of a degree: bit 15 is the sign and
            // the low 15 bits the size. For example, 0x80FA gives -250 (-25.0) and 0x00FA gives
            // 250 (25.0).
            if ((usb_class.s_hid_read.temp & 0x8000) != 0)
            {
                tmp_temp = -(usb_class.s_hid_read.temp & 0x7fff);
            }
            else
            {
               tmp_temp = usb_class.s_hid_read.temp;
            }

            // The "00.0" format pads to two integer digits, so 5 tenths shows as 00.5 and -250
            // shows as -25.0.
            label_temp_now.Text = (tmp_temp / 10.0f).ToString("00.0") + " ℃";
            if (HW_device_hum_enable == true)
            {
                label_hum_now.Visible = true;
                label_hum_now.Text = (usb_class.s_hid_read.hum / 10.0f).ToString("00.0") + "%RH";
            }
            else
            {
                label_hum_now.Visible = false;
            }

            if (checkBox_serial_number.Checked == true)
            {
                label_device_temp.Text = (tmp_temp / 10.0f).ToString("00.0") + " ℃";
                int t1, t2;
                // Limits are typed in degrees and scaled to tenths to match tmp_temp. The test is
                // strict: with limits 20 and 30, readings 201 to 299 pass, and 200 or 300 fail.
                t1 = (int)(Convert.ToDouble(textBox_device_temp_low.Text) * 10.0d);
                t2 = (int)(Convert.ToDouble(textBox_device_temp_high.Text) * 10.0d);
                if ((tmp_temp > (t1)) && (tmp_temp < (t2)))
                {
                    label_device_temp.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    label_device_temp.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
                    HW_device_check_ok = 0;
                }
            }

            // rtd_type 50 checks the configured range first, then the RTD error code. Types 100
            // and 200 check only the error code, and a fault reports the code instead of the
            // temperature. Any other type checks only the range. The status suffix uses the raw
            // unsigned reading, so a negative temperature appears in its encoded form.
            if((usb_class.s_hid_read.rtd_type == 50) || (usb_class.s_hid_read.rtd_type == 100) || (usb_class.s_hid_read.rtd_type == 200))
            {
                if (usb_class.s_hid_read.rtd_type == 50)
                {
                    if ((tmp_temp > HW_high_temp_config_line) || (tmp_temp < HW_low_temp_config_line))
                    {
                        temp_error_status = true;
                        // Limit lines are compared with the signed reading in tenths.
                        label_hardware_status.Text += "T1" + usb_class.s_hid_read.temp.ToString();
                    }
                    else
                    {
                        if (usb_class.s_hid_read.rtd_error_code != 0)
                        {
                            temp_error_status = true;
                            label_hardware_status.Text += "T1RTD" + usb_class.s_hid_read.temp.ToString();
                        }
                        else
                        {

                            temp_error_status = false;
                            label_hardware_status.Text += "T0" + usb_class.s_hid_read.temp.ToString();
                        }
                    }
                }
                else
                {
                    if (usb_class.s_hid_read.rtd_error_code != 0)
                    {
                        temp_error_status = true;
                        label_hardware_status.Text += "T1" + usb_class.s_hid_read.rtd_error_code.ToString();
                    }
                    else
                    {

                        temp_error_status = false;
                        label_hardware_status.Text += "T0" + usb_class.s_hid_read.temp.ToString();
                    }
                }
            }
            else
            {
                if ((tmp_temp > HW_high_temp_config_line) || (tmp_temp < HW_low_temp_config_line))
                {
                    temp_error_status = true;
                    label_hardware_status.Text += "T1" + usb_class.s_hid_read.temp.ToString();
                }
                else
                {
                    temp_error_status = false;
                    label_hardware_status.Text += "T0" + usb_class.s_hid_read.temp.ToString();
                }
            }

            // In serial-number mode humidity never sets a fault flag. Its limit check is done
            // separately below and affects only HW_device_check_ok.
            if (checkBox_serial_number.Checked == true)
            {
                if (HW_device_hum_enable == true)
                {
                    hum_error_status = false;
                    label_hardware_status.Text += "H0" + usb_class.s_hid_read.hum.ToString();
                }
                else
                {
                    hum_error_status = false;
                }
            }
            else
            {
                // The humidity range is checked only outside serial-number mode, for a serial
                // starting with 'H' and the temperature-humidity serial head. In every other case
                // humidity is never reported as a fault.
                if ((id_byte == 'H') && (HW_device_type == HW_Temp_Hum_Serial_Head))
                {
                    hum_error_status = false;

                    {
                        // HW_high_hum_config_line is compared with the raw humidity value, which
                        // is in tenths as the display code shows.
                        if ((usb_class.s_hid_read.hum > HW_high_hum_config_line) || (usb_class.s_hid_read.hum < 0))
                        {
                            hum_error_status = true;
                            label_hardware_status.Text += "H1" + usb_class.s_hid_read.hum.ToString();
                        }
                        else
                        {
                            hum_error_status = false;
                            label_hardware_status.Text += "H0" + usb_class.s_hid_read.hum.ToString();
                        }
                    }
                }
                else
                {
                    {
                        hum_error_status = false;
                    }
                }
            }


            if (checkBox_serial_number.Checked == true)
            {
                if (HW_device_hum_enable == true)
                {
                    // Humidity is in tenths of a percent, and the limits are scaled by 10 in the
                    // same way. The test is strict: with limits 10 and 90, raw values 101 to 899
                    // pass.
                    label_device_hum.Text = (usb_class.s_hid_read.hum / 10.0f).ToString("00.0") + " %";
                    int t1, t2;
                    t1 = (int)(Convert.ToDouble(textBox_device_hum_low.Text) * 10.0d);
                    t2 = (int)(Convert.ToDouble(textBox_device_hum_high.Text) * 10.0d);
                    if ((usb_class.s_hid_read.hum > (t1)) && (usb_class.s_hid_read.hum < (t2)))
                    {
                        label_device_hum.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        label_device_hum.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
                        HW_device_check_ok = 0;
                    }
                }
                else
                {
                    // A device without humidity shows NULL and never fails this check.
                    label_device_hum.Text = "NULL";
                    label_device_hum.BackColor = System.Drawing.Color.White;
                }
            }

            // The switch comes from the stored config structure (s_hid_config), not from the
            // reply. The adjust values are taken only when that config enables adjustment.
            // Otherwise both are zeroed.
            if(usb_class.s_hid_config.adjust_enable == 1)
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


            // Voltage is in hundredths of a volt, so 305 means 3.05 V. The CSV holds voltage, the
            // signed temp divided by 10, and the low and high limits, each followed by a comma.
            battery_vol = usb_class.s_hid_read.vol;
            // Every field, the last included, ends with a comma, so other fields can be appended
            // after it.
            temp_vol_tmp = (Convert.ToDouble(usb_class.s_hid_read.vol)/100).ToString() + ","      //客户回传数据
                         + (Convert.ToDouble(tmp_temp)/10).ToString() + ","      //温度
                         + textBox_device_temp_low.Text + "," + textBox_device_temp_high.Text + ",";  //温度上下限


            if (checkBox_serial_number.Checked == true)
            {
                // Limits are typed in volts and scaled to hundredths. The test is strict: with
                // limits 3.00 and 3.40, readings 301 to 339 pass.
                label_device_voltage.Text = (battery_vol / 100.0f).ToString("0.00") + " V";

                int t1, t2;
                t1 = (int)(Convert.ToDouble(textBox_device_voltage_low.Text) * 100.0d);
                t2 = (int)(Convert.ToDouble(textBox_device_voltage_high.Text) * 100.0d);
                if ((battery_vol > t1) && (battery_vol < t2))
                {
                    label_device_voltage.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    label_device_voltage.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
                    HW_device_check_ok = 0;
                }
            }


            // All four thresholds are in hundredths of a volt. low_volt sets the battery-low
            // status. The other three choose the battery icon. Any unknown battery type uses the
            // same values as ER14250H.
            UInt16 low_volt, high_volt, middle_volt, no_power_volt;

            if (HW_device_bat_type== "ER14250H")
            {
                low_volt = 320;/* 大于11​分储存的电压情况*/
                high_volt = 330;
                middle_volt = 320;
                no_power_volt = 300;/* less then 11minute data int battery*/
            }
            else if (HW_device_bat_type == "CR2032" || HW_device_bat_type == "CR2450")
            {
                low_volt = 270;/* 大于11​分储存的电压情况*/
                high_volt = 280;
                middle_volt = 270;
                no_power_volt = 230;/* less then 11minute data int battery*/
            }
            else if (HW_device_bat_type=="LR03")
            {
                low_volt = 101;/* 大于11​分储存的电压情况*/
                high_volt = 145;
                    middle_volt = 135;
                no_power_volt = 101;/* less then 11minute data int battery*/
            }
            else if (HW_device_bat_type == "2*ER14250H")
            {
                low_volt = 640;/* 大于11​分储存的电压情况*/
                high_volt = 660;
                middle_volt = 640;
                no_power_volt = 600;/* less then 11minute data int battery*/
            }
            else
            {
                low_volt = 320;/* 大于11​分储存的电压情况*/
                high_volt = 330;
                middle_volt = 320;
                no_power_volt = 300;/* less then 11minute data int battery*/
            }
            // For example, with CR2032 a reading of 269 reports V1 and battery_low, while 270
            // reports V0.
            if (usb_class.s_hid_read.vol < low_volt)
            {
                vol_error_status = true;
                battery_low      = true;
                label_hardware_status.Text += "V1" + usb_class.s_hid_read.vol.ToString();
            }
            else
            {
                vol_error_status = false;
                battery_low      = false;
                label_hardware_status.Text += "V0" + usb_class.s_hid_read.vol.ToString();
            }

            // The two lowest branches both show the empty icon, so any reading at or below
            // middle_volt shows it. With CR2032, 281 shows full, 275 middle, and 270 or 200 empty.
            if (usb_class.s_hid_read.vol > high_volt)
            {
                pictureBox_full_power.Visible   = true;
                pictureBox_middle_power.Visible = false;
                pictureBox_no_power.Visible     = false;
            }

            else if (usb_class.s_hid_read.vol > middle_volt)
            {
                pictureBox_full_power.Visible   = false;
                pictureBox_middle_power.Visible = true;
                pictureBox_no_power.Visible     = false;
            }

            else if (usb_class.s_hid_read.vol > no_power_volt)/* less then 11minute data int battery*/
            {
                pictureBox_full_power.Visible   = false;
                pictureBox_middle_power.Visible = false;
                pictureBox_no_power.Visible     = true;
            }

            else
            {
                pictureBox_full_power.Visible   = false;
                pictureBox_middle_power.Visible = false;
                pictureBox_no_power.Visible     = true;
            }

            // Only version 2 is kept. Any other value is stored as 0.
            if (usb_class.s_hid_read.version != 2)
            {
                HW_version = 0;
            }
            else
            {
                HW_version = 2;
            }

            mcu_software_version = usb_class.s_hid_read.mcu_soft_version;


            // The adjust-keep option is offered when bit value 1 of fuc_support is set, or else
            // when the reply reports adjustment enabled. Otherwise it is disabled and unchecked.
            if ((usb_class.s_hid_read.fuc_support & 1) == 1)
            {
                checkBox_adjust_keep.Enabled = true;
                if (checkBox_adjust_keep.Checked == true)
                {
                    label_adjustKeep.Enabled = true;
                }
                else
                {
                    label_adjustKeep.Enabled = false;
                }
            }
            else
            {
                if (usb_class.s_hid_read.adjust_enable == 1)
                {
                    checkBox_adjust_keep.Enabled = true;
                    if (checkBox_adjust_keep.Checked == true)
                    {
                        label_adjustKeep.Enabled = true;
                    }
                    else
                    {                        
                        label_adjustKeep.Enabled = false;
                    }
                }
                else
                {
                    label_adjustKeep.Enabled = false;
                    checkBox_adjust_keep.Enabled = false;
                    checkBox_adjust_keep.Checked = false;
                }
            }


            // Set to 1 only when the barcode falls in one of the listed number ranges below.
            int is_c2ai = 0;

            // Firmware below 147 skips this block and leaves HW_single_use at its earlier value.
            // From 147, bit value 1 of fuc_config marks the device as reusable.
            if (mcu_software_version >= 147)/* new version*/
            {
                if ((usb_class.s_hid_read.fuc_config & 1) == 1)
                {
                    HW_single_use = 0;
                    checkBox_restart_enable.Enabled = true;
                }
                else
                {
                    if (checkBox_c2ai.Checked == true)
                    {
                        try
                        {
                            // Reads barcode characters 2 to 8 as a number. A barcode shorter than
                            // nine characters or with non-digits throws, and the empty catch
                            // leaves is_c2ai at 0, so the device counts as single-use.
                            UInt32 tmp = Convert.ToUInt32(textBox_barcode.Text.Substring(2, 7));
                            if (((tmp >= 159314) && (tmp <= 159463)) || ((tmp >= 162856) && (tmp <= 163005)))
                            {
                                HW_single_use = 0;
                                checkBox_restart_enable.Enabled = true;
                                is_c2ai = 1;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    if (is_c2ai == 0)
                    {
                        HW_single_use = 1;

                        // The isMulti checkbox keeps the restart and loop options open on a
                        // single-use device. Loop is enabled even when bit value 32 turned it off
                        // above.
                        if (checkBox_isMulti.Checked == true)
                        {
                            checkBox_restart_enable.Enabled = true;
                            checkBox_LoopEnable.Enabled = true;
                        }
                        else
                        {

                            label_restart.Enabled = false;
                            checkBox_restart_enable.Enabled = false;
                            checkBox_restart_enable.Checked = false;

                            label_loop.Enabled = false;
                            checkBox_LoopEnable.Enabled = false;
                            checkBox_LoopEnable.Checked = false;
                        }
                    }
                }
            }

            // Bit value 4 of fuc_config sets fixed capacities, halved when humidity is recorded.
            // Without it the value is only raised to a floor of 8000 or 16000, never lowered. For
            // example, an earlier 28800 stays 28800.
            if ((usb_class.s_hid_read.fuc_config & 4) == 4)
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
                        HW_max_points = 16000 ;
                    }
                }
                
            }

            // Set after HW_max_points is final for this device.
            max_points_flag = 1;

            if (checkBox_serial_number.Checked == true)
            {
                // Convert.ToByte throws when the text is not a whole number from 0 to 255. A
                // mismatch returns 0 after the message, with the labels and flags above already
                // updated.
                if (mcu_software_version != Convert.ToByte(textBox_mcu_software.Text))
                {
                    MessageBox.Show("软件版本错误,请联系软件提供者.");
                    return 0;
                }
            }

            // Appends the error code, factory date, battery model, PDF flag, device type with
            // single-use digit, and version. These codes make up the tooltip text set below.
            label_hardware_status.Text += "E" + usb_class.s_hid_read.error.ToString();
            label_hardware_status.Text += "FD" + usb_class.s_hid_read.factory_year.ToString() + "#" + 
                                           usb_class.s_hid_read.factory_month.ToString() + "#" +
                                           usb_class.s_hid_read.factory_day.ToString() + "BM"+
                                           usb_class.s_hid_read.battery_mpdel.ToString();

            label_hardware_status.Text += "PF" + usb_class.s_hid_read.pdf_is_ok.ToString();
            label_hardware_status.Text += HW_device_type + HW_single_use.ToString();
            label_hardware_status.Text += "VER" + usb_class.s_hid_read.version.ToString();

            if (HW_device_fac_date_enable == true)
            {
                try
                {                    
                    CultureInfo provider = CultureInfo.InvariantCulture;
                    // Only years 18 to 99 with month up to 12 and day up to 31 reach parsing.
                    // Month or day 0, or a day the month lacks, makes ParseExact throw. The empty
                    // catch then leaves HW_can_used_time_len at its earlier value.
                    if((usb_class.s_hid_read.factory_year >= 18) && (usb_class.s_hid_read.factory_year < 100) &&
                        (usb_class.s_hid_read.factory_month <= 12) && (usb_class.s_hid_read.factory_day <= 31))
                    {                        
                        label_utcx.Text = (DateTime.UtcNow).ToString();
                        
                        string tmpss = "20" + usb_class.s_hid_read.factory_year.ToString("00") +
                                       usb_class.s_hid_read.factory_month.ToString("00") +
                                       usb_class.s_hid_read.factory_day.ToString("00");
                        String format = "yyyyMMdd";
                        DateTime result = DateTime.ParseExact(tmpss, format, provider);
     
                        // Ticks divided by 10,000,000 give seconds. The divide and multiply by 60
                        // drops the seconds past the last whole minute.
                        long e1 = result.Ticks / 10000000L / 60L *60L;
                        long e2 = DateTime.UtcNow.Ticks / 10000000L / 60L * 60L;

                        // A factory date still ahead adds the whole days until it to the validity
                        // period.
                        if (DateTime.UtcNow.Ticks <= result.Ticks)
                        {
                           HW_can_used_time_len = (UInt32)(HW_validity_period + (e1 - e2) / 60L / 60L / 24L);
                        }
                        else
                        {
                           // Days elapsed since the factory date are subtracted from the validity
                           // period and floored at 0. For example, 100.5 days elapsed becomes 100,
                           // and a period of 365 leaves 265. A period of 90 leaves 0.
                           HW_can_used_time_len = (UInt32)((DateTime.UtcNow.Ticks / 10000000L / 60L * 60L - result.Ticks / 10000000L / 60L * 60L) / 60L / 60L / 24L);
                           if (HW_validity_period > HW_can_used_time_len)
                           {
                             HW_can_used_time_len = HW_validity_period - HW_can_used_time_len;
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

                // Index 1 selects the English type name in the title. Every other language index
                // uses the default name.
                if (worldwide_index != 1)
                {
                    this.Text = version_str + " " + HW_device_type_str + "-( " + HW_can_used_time_len.ToString() + HW_single_can_usb_days[worldwide_index] + " )";
                }
                else
                {
                    this.Text = version_str + " " + HW_device_type_en_str + "-( " + HW_can_used_time_len.ToString() + HW_single_can_usb_days[worldwide_index] + " )";
                }
            }
            else
            {
                // Set to 1 so the zero-days tests below never block writing when the factory date
                // is not used.
                HW_can_used_time_len = 1;
                if (worldwide_index != 1)
                {
                    this.Text = version_str + " " + HW_device_type_str;
                }
                else
                {
                    this.Text = version_str + " " + HW_device_type_en_str;
                }
            }

             

            // Enabled first, then possibly disabled in three steps whose order matters. Single-use
            // devices are blocked when the PDF flag is 1 or no days remain, and reusable ones only
            // when dated with no days left. Serial-number mode then replaces the result with
            // HW_device_check_ok, even if that re-enables a blocked device. allow_config, checked
            // last, overrides all of these.
            button_write.Enabled = true;
            if (HW_single_use == 1)
            {
                if ((usb_class.s_hid_read.pdf_is_ok == 1) || (HW_can_used_time_len == 0))
                {
                    notice_device_set(Color.Red, waring_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_not_use_str[worldwide_index] + HW_single_str[worldwide_index]);
                    button_write.Enabled = false;
                }
                else
                {
                    notice_device_set(Color.Lime, waring_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_use_str[worldwide_index] + HW_single_str[worldwide_index]);
                }
            }
            else
            {
                if ((HW_device_fac_date_enable == true) && (HW_can_used_time_len == 0))
                {
                    notice_device_set(Color.Red, waring_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_not_use_str[worldwide_index] + HW_single_str[worldwide_index]);
                    button_write.Enabled = false;
                }
            }

            // Unlike the padded time label, this and label_notice use unpadded fields, so 5
            // minutes shows as 5, not 05.
            label_hardware_status.Text += "D20" + usb_class.s_hid_read.s_rtc.year.ToString() + '-' + usb_class.s_hid_read.s_rtc.month.ToString() + '-' + usb_class.s_hid_read.s_rtc.day.ToString() + ' ' +
                                           usb_class.s_hid_read.s_rtc.hour.ToString() + ':' + usb_class.s_hid_read.s_rtc.min.ToString() + ':' + usb_class.s_hid_read.s_rtc.sec.ToString();

            int ret = 2;
            // The tooltip takes the status string here, so any code appended after this line would
            // not reach it.
            toolTip.SetToolTip(this.roundButtonhardware_check_status, label_hardware_status.Text);
            // Only these four flags turn the buttons red and make the return value 1. Light and
            // voltage faults do not.
            if (crystal_error_status || flash_error_status || temp_error_status || hum_error_status)
            {
                button_hardware_check_status.BackColor = Color.FromArgb(255, 3, 32);

                roundButtonhardware_check_status.BackColor = Color.FromArgb(255, 3, 32);
                ret = 1;
            }
            else
            {
                button_hardware_check_status.BackColor = Color.FromArgb(0, 178, 45);

                roundButtonhardware_check_status.BackColor = Color.FromArgb(0, 178, 45);
            }

            label_notice.Text = "20" + usb_class.s_hid_read.s_rtc.year.ToString() + '-' + usb_class.s_hid_read.s_rtc.month.ToString() + '-' + usb_class.s_hid_read.s_rtc.day.ToString() + ' ' +
                                usb_class.s_hid_read.s_rtc.hour.ToString() + ':' + usb_class.s_hid_read.s_rtc.min.ToString() + ':' + usb_class.s_hid_read.s_rtc.sec.ToString();



            if (checkBox_serial_number.Checked == true)
            {
                if (HW_device_check_ok == 1)
                {
                    button_device_status.BackColor = Color.FromArgb(0, 178, 45);
                    button_write.Enabled = true;

                }
                else
                {
                    button_device_status.BackColor = Color.FromArgb(255, 3, 32);
                    button_write.Enabled = false;
                }
            }

            if(checkBox_allow_config.Checked == true)
            {
                button_write.Enabled = true;
            }

            return ret;
        }

        /// <summary>
        /// Handles device-change messages before normal processing. base.WndProc runs for every
        /// message, handled or not.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_DEVICECHANGE)
            {
                // Reconnection is skipped only when serial-number mode and the scan-gun option are
                // both checked.
                if ((checkBox_serial_number.Checked == false) || (checkBox_scan_code_gun.Checked == false))
                {
                    // Arrival and removal are handled the same way: usb_connect runs again and
                    // timer_hardware is enabled.
                    if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)
                    {
                        usb_class.usb_connect();
                        timer_hardware.Enabled = true;
                    }
                    else if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)
                    {
                        usb_class.usb_connect();
                        timer_hardware.Enabled = true;
                    }
                }
            }

            base.WndProc(ref m);
        }
    }    
}
