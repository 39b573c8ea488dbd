/*
 * Checks a firmware file against a stored checksum, then pushes a configuration to a USB
 * data-logger and logs each successful run to record.csv. The write button runs hex_file_check
 * first and calls device_config only when it returns 0. device_config works in a fixed order: it
 * opens the CSV, builds the config, connects, confirms, runs the hardware and battery checks,
 * erases flash, then writes the optional blocks and finally the 192-byte config block. The result
 * strings and flags it relies on are form fields shared with the rest of the partial class.
 * get_config reads the 192-byte config block back into s_back_hid_config.buf.
 */
using System;
using System.Drawing;
using System.IO;
using System.Speech.Synthesis;
using System.Text;
using System.Windows.Forms;

namespace datalogger
{
    public unsafe partial class main_form : Form
    {
        private void textBox_message_TextChanged(object sender, EventArgs e)
        {
            // The 100-byte limit is counted in Encoding.Default bytes, not characters, so
            // multi-byte characters use up the budget faster.
            if (Encoding.Default.GetBytes(textBox_message.Text).Length > 100)
            {
                // Assigning Text here raises TextChanged again, but the second pass is already
                // within 100 bytes, so the recursion stops there.
                textBox_message.Text = Encoding.Default.GetString(Encoding.Default.GetBytes(textBox_message.Text), 0, 100);
            }
            // Shows how many bytes are left; for example, 40 bytes of text shows 60.
            label_message_len.Text = (100 - Encoding.Default.GetBytes(textBox_message.Text).Length).ToString();
            var string_msg = label_trip_max_char_nums_jm[worldwide_index];
            label_trip_max_char_nums.Text = string_msg + label_message_len.Text;
        }

        private void textBox_message_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Once the text holds 100 bytes or more, every key is swallowed except backspace (char
            // 8), so the user can still delete.
            if (Encoding.Default.GetBytes(textBox_message.Text.ToCharArray()).Length >= 100)
            {
                e.Handled = true;

                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                textBox_message.Text = Encoding.Default.GetString(Encoding.Default.GetBytes(textBox_message.Text), 0, 100);
            }
            // ASCII and full-width parentheses are always rejected, whatever the length or line
            // count.
            if (e.KeyChar == '(' || e.KeyChar == ')' || e.KeyChar == '）' || e.KeyChar == '（')
            {
                e.Handled = true;
                return;
            }
            // GetLineFromCharIndex at the end of the text gives the last line's zero-based index,
            // so adding 1 gives the number of lines.
            var counttemp = textBox_message.GetLineFromCharIndex(textBox_message.Text.Length) + 1;
            // With exactly four lines, Enter is blocked so no fifth line can be started; text that
            // already runs past four lines turns the box red instead.
            if (counttemp == 4)
            {
                if (e.KeyChar == '\n' || e.KeyChar == '\r')
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (counttemp > 4)
            {
                textBox_message.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// Computes the bitwise CRC-32 with the reflected polynomial 0xEDB88320, a starting value
        /// of all ones and a final inversion. The bytes "123456789" give 0xCBF43926, and an empty
        /// array gives 0.
        /// </summary>
        public static UInt32 CalculateCRC32(byte[] data)
        {
            UInt32 crc = 0xFFFFFFFF;

            UInt32 polynomial = 0xEDB88320;

            foreach (byte b in data)
            {
                crc ^= (UInt32)b;
                for (int i = 0; i < 8; i++)
                {
                    if ((crc & 1) != 0)
                    {
                        crc = (crc >> 1) ^ polynomial;
                    }
                    else
                    {
                        crc >>= 1;
                    }
                }
            }
            return ~crc;
        }
        /// <summary>
        /// Returns 0 on a match or when checkBox_hex is unchecked. Otherwise it returns 1 when
        /// eto.bin is missing, 2 when the hex folder is missing, 3 when the folder tree holds zero
        /// or several .hex files, 4 on a checksum mismatch, and 5 on any exception.
        /// button_write_Click maps these codes to messages.
        /// </summary>
        public int hex_file_check()
        {
            string file_path;
            string crc32;
            try
            {
                if (checkBox_hex.Checked)
                {
                    // Paths are relative, so they resolve against the process's current working
                    // directory.
                    file_path = "file\\\\eto.bin";
                    string file_data;
                    if (File.Exists(file_path))
                    {
                        FileStream stream = new FileStream(file_path, FileMode.Open);
                        Byte[] byteData = new Byte[stream.Length];
                        stream.Read(byteData, 0, (int)stream.Length);
                        stream.Close();
                        // The whole of eto.bin is compared as text, so it must contain exactly the
                        // decimal CRC digits and nothing else, not even a trailing newline.
                        file_data = Encoding.Default.GetString(byteData);
                    }
                    else
                    {
                        return 1;
                    }
                    file_path = "hex\\\\";
                    if (Directory.Exists(file_path))
                    {
                        // The search includes subfolders, so a .hex file nested anywhere below hex
                        // counts toward the single-file rule.
                        string[] files = Directory.GetFiles(file_path, "*.hex", SearchOption.AllDirectories);
                        if (files.Length == 1)
                        {
                            FileStream stream = new FileStream(files[0], FileMode.Open, FileAccess.Read);
                            Byte[] byteData = new Byte[stream.Length];
                            stream.Read(byteData, 0, (int)stream.Length);
                            stream.Close();
                            UInt32 crc = CalculateCRC32(byteData);
                            // The CRC is formatted as an unsigned decimal string, for example
                            // 3421780262 rather than hex CBF43926, and that is the form eto.bin
                            // must hold.
                            crc32 = crc.ToString();
                            label_crc.Text = crc32;
                            if (crc32 == file_data)
                            {
                                return 0;
                            }
                            else
                            {
                                return 4;
                            }
                        }
                        return 3;
                    }
                    return 2;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return 5;
            }
            return 0;
        }
        private void button_write_Click(object sender, EventArgs e)
        {
            // f becomes 1 only when device_config returns normally, including through any of its
            // early returns.
            Int32 f = 0;
            // Any nonzero code shows its message and stops the click before the device is touched.
            int hex_ok = hex_file_check();
            if (hex_ok != 0)
            {
                switch (hex_ok)
                {
                    case 1:
                        MessageBox.Show("no eto.bin file!");
                        break;
                    case 2:
                        MessageBox.Show("no hex path!");
                        break;
                    case 3:
                        MessageBox.Show("more hex file in hex path!");
                        break;
                    case 4:
                        MessageBox.Show("check error!");
                        break;
                    case 5:
                        MessageBox.Show("try catch error!");
                        break;
                    default:
                        MessageBox.Show("unknow!");
                        break;
                }
                return;
            }
            // The button stays disabled while configuring because device_config calls
            // Application.DoEvents, which could otherwise deliver a second click and start an
            // overlapping run. It is enabled again even when device_config throws.
            button_write.Enabled = false;
            try
            {
                device_config();
                f = 1;
            }
            finally
            {
                button_write.Enabled = true;
            }
            button_write.Focus();
            if (f == 0)
            {
                MessageBox.Show("无法配置!");
            }
        }
        public void sound(string str)
        {
            // Speak is synchronous, so the UI thread blocks until the phrase finishes. A new
            // synthesizer is created and disposed on every call.
            if (checkBox_sound.Checked)
            {
                using (SpeechSynthesizer player = new SpeechSynthesizer())
                {
                    player.SetOutputToDefaultAudioDevice();
                    player.Speak(str);
                }
            }
        }
        public void device_config()
        {
            int i;
            int j;
            Byte[] to_write_data;
            Byte mod;
            // Left all zero; its first 50 bytes are the payload for the erase command below.
            Byte[] tmp_arr = new byte[65];
            try
            {
                // Appending an empty string opens record.csv for writing without changing it. If
                // another program holds the file open, the run aborts here, before any device I/O,
                // so a configured device never lacks its CSV row for that reason.
                File.AppendAllText("record.csv", "", Encoding.Default);
            }
            catch
            {
                msgbox_error_show(waring_csv_error_str[worldwide_index], waring_str[worldwide_index], sure_str[worldwide_index]);
                sound("注意:CSV文件被打开了!");
                return;
            }
            label_new_notice.Text = "";
            // A zero result stops the run; the same call is made again after the writes to produce
            // the values logged to the CSV.
            i = main_config_message();
            if (i == 0)
            {
                sound("注意:配置信息错误!");
                return;
            }
            i = usb_class.usb_connect();
            if (i == 0)
            {
                label_device_type.Text = "无设备";
                msgbox_error_show(waring_device_null_str[worldwide_index], waring_str[worldwide_index], sure_str[worldwide_index]);
                sound("注意:未检测到设备!");
                return;
            }
            // A successful connect is not enough; a zero HidHandle is also treated as no device.
            if (usb_class.HidHandle == 0)
            {
                label_device_type.Text = "无设备";
                msgbox_error_show(waring_single_use_str[worldwide_index], notice_str[worldwide_index], sure_str[worldwide_index]);
                sound("注意:未检测到设备!");
                return;
            }
            roundButton_device_connect_status.BackColor = Color.FromArgb(0, 178, 45);
            label_device_type.Text = HW_device_type_str;
            if (HW_device_type == HW_Temp_Hum_Serial_Head)
            {
                checkBox_alarm_enable_hum.Enabled = true;
            }
            else
            {
                checkBox_alarm_enable_hum.Enabled = false;
                checkBox_alarm_enable_hum.Checked = false;
            }
            // Replaces the barcode prefix with the device type. "EAH" keeps the 6 characters after
            // a 3-character prefix; other types keep the 7 after a 2-character prefix. For
            // example, type "AB" turns "XY1234567" into "AB1234567". A barcode shorter than 9
            // characters makes Substring throw.
            if (HW_device_type == "EAH")
            {
                textBox_barcode.Text = HW_device_type + textBox_barcode.Text.Substring(3, 6);
            }
            else
            {
                textBox_barcode.Text = HW_device_type + textBox_barcode.Text.Substring(2, 7);
            }
            // The confirmation dialog is skipped when either msgbox flag is set. ConfirmDialog
            // reads msgbox_str and msgbox_str_select and reports back through msgbox_int_back,
            // which is reset to false first, so closing the dialog any other way cancels the run.
            if (msgbox_int_select == false)
            {
                if (msgbox_auto_config_select == false)
                {
                    ConfirmDialog dialog = new ConfirmDialog();
                    auto_config_flag = false;
                    if (checkBox_format.Checked)
                    {
                        msgbox_str = "点击确认之后，设备之前的数据将全部丢失!是否继续?";
                        msgbox_str_select = "不再显示.";
                    }
                    else
                    {
                        msgbox_str = Notice_device_format_flash_str[worldwide_index];
                        msgbox_str_select = Notice_device_format_flash_select_str[worldwide_index];
                    }
                    msgbox_int_back = false;
                    dialog.ShowDialog();
                    if (msgbox_int_back == false)
                    {
                        return;
                    }
                }
            }
            // The return value i is kept for the checks further down, but HW_device_check_ok is
            // tested first, and a zero value there aborts before i is examined.
            i = hardware_check();
            if (HW_device_check_ok == 0)
            {
                msgbox_error_show(waring_device_check_str[worldwide_index], notice_str[worldwide_index], sure_str[worldwide_index]);
                sound("警告:硬件校验获取失败!");
                return;
            }
            // The single-use and expiry blocks apply only when neither serial-number mode nor
            // allow-config is checked.
            if (checkBox_serial_number.Checked == false)
            {
                if (checkBox_allow_config.Checked == false)
                {
                    if (HW_single_use == 1)
                    {
                        if (usb_class.s_hid_read.pdf_is_ok == 1 || HW_can_used_time_len == 0)
                        {
                            notice_device_set(Color.Red, waring_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_not_use_str[worldwide_index] + HW_single_str[worldwide_index]);
                            return;
                        }
                    }
                    if (HW_device_fac_date_enable && HW_can_used_time_len == 0)
                    {
                        notice_device_set(Color.Red, waring_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_not_use_str[worldwide_index] + HW_single_str[worldwide_index]);
                        return;
                    }
                }
            }
            // i == 0 means device information could not be read, and i == 1 means the hardware
            // check failed. A low battery blocks the run unless allow-config is checked; in that
            // case the run continues without setting the green status.
            if (i == 0)
            {
                notice_device_set(Color.Red, waring_device_get_device_msg_str[worldwide_index]);
                return;
            }
            if (i == 1)
            {
                notice_device_set(Color.Red, waring_device_check_str[worldwide_index]);
                sound("错误:硬件校验失败");
                return;
            }
            else if (battery_low == true)
            {
                if (checkBox_allow_config.Checked == false)
                {
                    notice_device_set(Color.Red, waring_device_check_battery_low_str[worldwide_index]);
                    sound("警告:电量低!");
                    return;
                }
            }
            else
            {
                notice_device_set(Color.Lime, ok_device_state_str[worldwide_index]);
            }
            mod = 0;
            // DoEvents lets the notice label repaint before the blocking erase call.
            notice_device_set(Color.Black, notice_device_flash_erasing_str[worldwide_index]);
            Application.DoEvents();
            // The flash erase uses mod 0 and the 50 zero bytes of tmp_arr. In format-only mode the
            // run ends right after this succeeds, with nothing else written and no CSV row.
            i = write_data_to_device(16, tmp_arr, 50, 0, mod);
            if (i == 0)
            {
                sound("注意:格式化失败!");
                return;
            }
            notice_device_set(Color.Black, notice_device_flash_erase_ok_str[worldwide_index]);
            if (checkBox_format.Checked)
            {
                return;
            }
            notice_device_set(Color.Black, notice_device_config_str[worldwide_index]);
            var msg = "";
            // The certificate block is still sent with mod 0, because mod only becomes 1 at the
            // optional blocks that follow. Its size and the certificate fields are added to msg,
            // which becomes part of the CSV row.
            if (checkBox_zhengShu_write.Checked == true)
            {
                if (usb_class.s_hid_config.zs_bytes != 0)
                {
                    i = write_data_to_device(17, zhengShu_buf, usb_class.s_hid_config.zs_bytes, 0, mod);
                    if (i == 0)
                    {
                        msg = msg + "," + "Fail ZS" + usb_class.s_hid_config.zs_bytes + ",";
                        sound("注意:证书信息写入失败!");
                        return;
                    }
                    else
                    {
                        msg = msg + "," + "ZS" + usb_class.s_hid_config.zs_bytes + ",";
                        msg = msg + "certNO:" + certNO + ","
                                + "certDate:" + certDate + ","
                                + "certValiDate:" + certValiDate + ","
                                + product + ","
                                + serialNo + ","
                                + quantity + ","
                                + temp + ","
                                + humidity + ",";
                    }
                }
            }
            // The logo is written only when setLogo is checked, logo_len is nonzero, and either
            // allowConfigCus or serial-number mode is checked.
            if (checkBox_setLogo.Checked == true)
            {
                mod = 1;
                if (s_cusMsg.logo_len != 0)
                {
                    if (checkBox_allowConfigCus.Checked == true || checkBox_serial_number.Checked)
                    {
                        i = write_data_to_device(18, s_cusMsg.logo_byte, s_cusMsg.logo_len, 0, mod);
                        if (i == 0)
                        {
                            sound("注意:logo写入失败!");
                            return;
                        }
                    }
                }
            }
            if (textBox_message.Text.Length != 0)
            {
                mod = 1;
                // The check uses s_all.message_len, not the textbox's byte count; lengths over 512
                // are refused before any write.
                if (s_all.message_len > 512)
                {
                    msgbox_error_show(waring_device_msg_too_long_str[worldwide_index], waring_str[worldwide_index], sure_str[worldwide_index]);
                    sound("注意:用户信息过长!");
                    return;
                }
                i = write_data_to_device(6, Message_buf, s_all.message_len, 0, mod);
                if (i == 0)
                {
                    sound("注意:用户信息写入失败!");
                    return;
                }
            }
            if (checkBox_allowConfigCus.Checked || checkBox_serial_number.Checked)
            {
                mod = 1;
                i = write_data_to_device(7, Company_buf, (ushort)(s_all.company_len + company_fixLen), 0, mod);
                if (i == 0)
                {
                    sound("注意:公司信息写入失败!");
                    return;
                }
            }
            // Each failed write above returns at once, so the run ends partway: the flash is
            // already erased and some blocks may already be written.
            i = main_config_message();
            if (i == 0)
            {
                sound("注意:配置信息错误!");
                return;
            }
            // The row appends device type, hardware status, barcode, temp_vol_tmp plus the nonzero
            // result of main_config_message, firmware text, msg, and the light label. temp_vol_tmp
            // is cleared so the next run does not repeat it.
            s_all.str += HW_device_type_en_str + ",";
            s_all.str += label_hardware_status.Text + ",";
            s_all.str += textBox_barcode.Text + ",";
            s_all.str += temp_vol_tmp + (i).ToString() + ",";
            temp_vol_tmp = "";
            s_all.str += textBox_mcu_software.Text + ",";
            s_all.str += msg;
            s_all.str += ",L:,";
            s_all.str += label_device_light.Text;
            to_write_data = new byte[192];
            // Pins the config buffer and copies its first 192 bytes; the buffer must hold at least
            // 192 bytes or the pointer reads past its end.
            fixed (Byte* p_byte = usb_class.s_hid_config.buf)
            {
                for (j = 0; j < 192; j++)
                {
                    to_write_data[j] = p_byte[j];
                }
            }
            mod = 0;
            // The main config block is the last write. The CSV row is appended only after it
            // succeeds.
            i = write_data_to_device(1, to_write_data, (ushort)to_write_data.Length, 0, mod);
            if (i == 0)
            {
                sound("警告:配置失败!");
                return;
            }
            try
            {
                File.AppendAllText("record.csv", s_all.str + "\r\n", Encoding.Default);
            }
            catch
            {
                msgbox_error_show(waring_csv_error_str[worldwide_index], waring_str[worldwide_index], sure_str[worldwide_index]);
            }
            if (checkBox_serial_number.Checked == true)
            {
                if (checkBox_scan_code_gun.Checked == true)
                {
                    notice_device_set(Color.Lime, ok_device_config_str[worldwide_index] + " --- " + textBox_barcode.Text);
                }
                else
                {
                    notice_device_set(Color.Lime, ok_device_config_str[worldwide_index]);
                }
            }
            else
            {
                notice_device_set(Color.Lime, ok_device_config_str[worldwide_index]);
            }
            // Auto-increment keeps the prefix and adds 1 to the numeric part with zero padding.
            // "EAH000123" becomes "EAH000124", and "AB0000099" becomes "AB0000100". A non-numeric
            // part makes Convert.ToInt32 throw; 999999 + 1 becomes 7 digits and lengthens an EAH
            // barcode.
            if (checkBox_serial_auto_add.Checked == true)
            {
                var tmp = textBox_barcode.Text;
                if (HW_device_type == "EAH")
                {
                    int num = Convert.ToInt32(tmp.Substring(3, 6)) + 1;
                    textBox_barcode.Text = textBox_barcode.Text.Substring(0, 3) + num.ToString("000000");
                }
                else
                {
                    int num = Convert.ToInt32(tmp.Substring(2, 7)) + 1;
                    textBox_barcode.Text = textBox_barcode.Text.Substring(0, 2) + num.ToString("0000000");
                }
            }
            sound("通过");
            Application.DoEvents();
        }
        /// <summary>
        /// Requests 192 bytes with command 2, then reads four 65-byte reports, keeping bytes 13
        /// onward of each: 50 + 50 + 50 + 42 = 192. The result goes into the pinned
        /// s_back_hid_config.buf. Any failed write or read shows an error and returns 0, possibly
        /// leaving the buffer partly filled; success returns 1.
        /// </summary>
        public int get_config()
        {
            fixed (Byte* p_buf = usb_class.s_back_hid_config.buf)
            {
                byte[] cmd = new byte[65];
                byte[] re_data = new byte[65];
                Boolean ret = false;
                uint len = 0;
                ret = usb_class.usb_write_cmd(2, 0, 0, 192, cmd, ref len);
                if (ret == false)
                {
                    msgbox_error_show(waring_device_error_read_config_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                    return 0;
                }
                ret = usb_class.usb_read_data(re_data, 65, ref len, 2000);
                if (ret == false)
                {
                    msgbox_error_show(waring_device_error_read_config_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                    return 0;
                }
                for (int j = 0; j < 50; j++)
                {
                    p_buf[j] = re_data[j + 13];
                }
                ret = usb_class.usb_read_data(re_data, 65, ref len, 2000);
                if (ret == false)
                {
                    msgbox_error_show(waring_device_error_read_config_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                    return 0;
                }
                for (int j = 0; j < 50; j++)
                {
                    p_buf[j + 50] = re_data[j + 13];
                }
                ret = usb_class.usb_read_data(re_data, 65, ref len, 2000);
                if (ret == false)
                {
                    msgbox_error_show(waring_device_error_read_config_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                    return 0;
                }
                for (int j = 0; j < 50; j++)
                {
                    p_buf[j + 50 + 50] = re_data[j + 13];
                }
                ret = usb_class.usb_read_data(re_data, 65, ref len, 2000);
                if (ret == false)
                {
                    msgbox_error_show(waring_device_error_read_config_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                    return 0;
                }
                // Only 42 bytes are taken from the last report, because the first three reports
                // already supplied 150 of the 192.
                for (int j = 0; j < 42; j++)
                {
                    p_buf[j + 50 + 50 + 50] = re_data[j + 13];
                }
                return 1;
            }
        }
    }
}
