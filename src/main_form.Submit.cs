/*
 * Handles the alarm and message input controls of the main form and drives the writing of a
 * configuration to a USB HID logger. Key and leave handlers filter and reformat typed values.
 * Checkbox handlers turn each alarm group's controls on or off. The write button first runs
 * hex_file_check, which compares a CRC-32 of the single .hex file with the text stored in eto.bin,
 * and calls device_config only when that check passes. device_config validates the form, connects,
 * checks the hardware and erases the device, then sends certificate, logo, font, message, company
 * and finally the 192-byte configuration block, in that order, and appends a record line to
 * record.csv. get_config reads that 192-byte block back in four reports.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Speech.Synthesis;
using System.Text;
using System.Windows.Forms;

namespace datalogger
{
    public partial class main_form : Form
    {
        /// <summary>
        /// Reformats the high humidity limit to one decimal place when focus leaves. For example
        /// "45" becomes "45.0" and "45.06" becomes "45.1".
        /// </summary>
        private void comboBox_alarm_high_hum_Leave(object sender, EventArgs e)
        {
            try
            {
                this.comboBox_alarm_high_hum.Text = Convert.ToDouble(comboBox_alarm_high_hum.Text).ToString("0.0");
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Lets only digits, backspace and a single decimal point into the low humidity box.
        /// </summary>
        private void comboBox_alarm_low_hum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key is rejected by default and only re-admitted by the branches below, so
            // letters, signs and every other character are swallowed.
            e.Handled = true;

            //数字和退格 
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                //判断字符是否为. 
                if (e.KeyChar == '.')
                {
                    //如果文本框中已经含有. 则这次输入的无效 
                    if (comboBox_alarm_low_hum.Text.IndexOf(".") == -1 && comboBox_alarm_low_hum.SelectionStart > 0)
                        e.Handled = false;
                    else
                        return;
                }
                else 
                    e.Handled = false;
            }
        }

        /// <summary>
        /// Same one-decimal reformatting as the high humidity box; text that does not parse is left
        /// unchanged.
        /// </summary>
        private void comboBox_alarm_low_hum_Leave(object sender, EventArgs e)
        {
            try
            {
                this.comboBox_alarm_low_hum.Text = Convert.ToDouble(comboBox_alarm_low_hum.Text).ToString("0.0");
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Enables or disables alarm group 1's type, delay, unit, low/high selector, temperature
        /// and unit label together with its checkbox.
        /// </summary>
        private void checkBox_alarm_enable_CheckedChanged(object sender, EventArgs e)
        {
            // While checkBox_no_change is ticked, the controls keep their current Enabled state
            // whatever the checkbox becomes.
            if (this.checkBox_no_change.Checked == true)
                return;

            this.comboBox_alarm_type1.Enabled = this.checkBox_alarm_enable1.Checked;
            this.comboBox_alarm_delay1.Enabled = this.checkBox_alarm_enable1.Checked;
            this.comboBox_alarm_delay_unit1.Enabled = this.checkBox_alarm_enable1.Checked;
            this.comboBox_low_high1.Enabled = this.checkBox_alarm_enable1.Checked;
            this.comboBox_alarm_temp1.Enabled = this.checkBox_alarm_enable1.Checked;
            this.label_alarm_temp_c_f1.Enabled = this.checkBox_alarm_enable1.Checked;
        }

        /// <summary>
        /// Same toggle for alarm group 2, which also covers that group's type and delay labels.
        /// </summary>
        private void checkBox_alarm_enable2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_no_change.Checked == true)
                return;

            this.comboBox_alarm_type2.Enabled = this.checkBox_alarm_enable2.Checked;
            this.comboBox_alarm_delay2.Enabled = this.checkBox_alarm_enable2.Checked;
            this.comboBox_alarm_delay_unit2.Enabled = this.checkBox_alarm_enable2.Checked;
            this.comboBox_low_high2.Enabled = this.checkBox_alarm_enable2.Checked;
            this.comboBox_alarm_temp2.Enabled = this.checkBox_alarm_enable2.Checked;
            this.label_temp_alarm_type2.Enabled = this.checkBox_alarm_enable2.Checked;
            this.label_temp_alarm_delay2.Enabled = this.checkBox_alarm_enable2.Checked;
            this.label_alarm_temp_c_f2.Enabled = this.checkBox_alarm_enable2.Checked;
        }

        /// <summary>
        /// Same toggle for alarm group 3.
        /// </summary>
        private void checkBox_alarm_enable3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_no_change.Checked == true)
                return;

            this.comboBox_alarm_type3.Enabled = this.checkBox_alarm_enable3.Checked;
            this.comboBox_alarm_delay3.Enabled = this.checkBox_alarm_enable3.Checked;
            this.comboBox_alarm_delay_unit3.Enabled = this.checkBox_alarm_enable3.Checked;
            this.comboBox_low_high3.Enabled = this.checkBox_alarm_enable3.Checked;
            this.comboBox_alarm_temp3.Enabled = this.checkBox_alarm_enable3.Checked;
            this.label_temp_alarm_type3.Enabled = this.checkBox_alarm_enable3.Checked;
            this.label_temp_alarm_delay3.Enabled = this.checkBox_alarm_enable3.Checked;
            this.label_alarm_temp_c_f3.Enabled = this.checkBox_alarm_enable3.Checked;
        }

        /// <summary>
        /// Enables the humidity alarm controls only when the humidity checkbox is both enabled and
        /// checked. This handler does not consult checkBox_no_change.
        /// </summary>
        private void checkBox_alarm_enable_hum_CheckedChanged(object sender, EventArgs e)
        {
            // device_config disables the humidity checkbox for devices that are not
            // HW_Temp_Hum_Serial_Head. In that case every humidity control is switched off here,
            // even if the box still shows a tick.
            bool hum_temp_enable;
            //湿度
            if (this.checkBox_alarm_enable_hum.Enabled == true)
                hum_temp_enable = this.checkBox_alarm_enable_hum.Checked;
            else
                hum_temp_enable = false;

            this.comboBox_alarm_type_hum.Enabled = hum_temp_enable;
            this.comboBox_alarm_delay_hum.Enabled = hum_temp_enable;
            this.comboBox_alarm_delay_unit_hum.Enabled = hum_temp_enable;
            this.comboBox_alarm_high_hum.Enabled = hum_temp_enable;
            this.comboBox_alarm_low_hum.Enabled = hum_temp_enable;
            this.label_hum_alarm_type.Enabled = hum_temp_enable;
            this.label_hum_alarm_delay.Enabled = hum_temp_enable;
            this.label_hum_alarm_low.Enabled = hum_temp_enable;
            this.label_hum_alarm_high.Enabled = hum_temp_enable;
            this.label_alarm_high_c_f_hum.Enabled = hum_temp_enable;
            this.label_alarm_low_c_f_hum.Enabled = hum_temp_enable;
        }

        /// <summary>
        /// Keeps the message free of brackets and within 100 bytes in the system ANSI code page,
        /// and shows how many bytes remain.
        /// </summary>
        private void textBox_message_TextChanged(object sender, EventArgs e)
        {
            this.textBox_message.Text = this.textBox_message.Text.ReplaceBracketsWithSpace();

            if (Encoding.Default.GetBytes(this.textBox_message.Text).Length > 100)
            {
                // The cut happens once the text is over 100 bytes in the system ANSI code page, and
                // it keeps the first 100 bytes. Sixty two-byte characters are 120 bytes, so the text
                // is cut back to the first 50 of them.
                this.textBox_message.Text = Encoding.Default.GetString(Encoding.Default.GetBytes(this.textBox_message.Text), 0, 100);
            }

            // Remaining bytes, not characters: 30 ASCII characters leave 70, and 30 two-byte
            // characters leave 40.
            this.label_message_len.Text = (100 - Encoding.Default.GetBytes(this.textBox_message.Text).Length).ToString();
            // The prefix text comes from the table for the current UI language, selected by
            // worldwide_index.
            String tmp_str = label_trip_max_char_nums_jm[worldwide_index];
            this.label_trip_max_char_nums.Text = tmp_str + this.label_message_len.Text;

        }

        /// <summary>
        /// Filters each typed character of the message by byte budget, brackets and the character
        /// set of the chosen report language.
        /// </summary>
        private void textBox_message_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is always accepted, so the text can still be shortened once the byte limit
            // is reached.
            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
                return;
            }

            // Uses >= so no character is added once the text holds exactly 100 bytes. Pasted text
            // is not seen here; it is cut back by the TextChanged handler instead.
            if (Encoding.Default.GetBytes(this.textBox_message.Text.ToCharArray()).Length >= 100)
            {
                e.Handled = true;
                return;
            }
            // Both ASCII and full-width parentheses are refused, which matches
            // ReplaceBracketsWithSpace in TextChanged.
            if (e.KeyChar == '(' || e.KeyChar == ')' || e.KeyChar == '（' || e.KeyChar == '）')
            {
                e.Handled = true;
                return;

            }

            // For English, Russian and French reports, any character that takes more than one byte
            // in the ANSI code page is refused before the per-language test.
            if (comboBox_reportLan.Text == EnglishLabels[worldwide_index] || comboBox_reportLan.Text == RussianLabels[worldwide_index]
                || comboBox_reportLan.Text == FrenchLabels[worldwide_index]
                )
            {
                if (Encoding.Default.GetBytes(e.KeyChar.ToString()).Length > 1)
                {
                    e.Handled = true;
                    return;
                }
            }
            //判断是否是英语字符
            if (comboBox_reportLan.Text == EnglishLabels[worldwide_index])
            {
                // English reports accept only characters that pass normal_code.isEnglish_char.
                if (!normal_code.isEnglish_char(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (comboBox_reportLan.Text == RussianLabels[worldwide_index])
            {

            }//判断是否是法语字符
            else if (comboBox_reportLan.Text == FrenchLabels[worldwide_index])
            {
                // French reports accept only characters that pass normal_code.IsFrench_char.
                if (!normal_code.IsFrench_char(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
            }
            else  if (comboBox_reportLan.Text == PortugueseLabels[worldwide_index])
            {
                // Portuguese is not part of the multi-byte check above, so only IsPortuguese_char
                // decides.
                if (!normal_code.IsPortuguese_char(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
            }//判断是否是中文全角字符  
            else if (!normal_code.IsAllChina_string( e.KeyChar.ToString()) && !normal_code.isEnglish_char(e.KeyChar))
            {
                // Every other report language accepts a character only if it passes either the
                // Chinese string test or the English character test.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Computes the standard reflected CRC-32 (polynomial 0xEDB88320), with the register
        /// starting at all ones and the result inverted at the end. An empty array therefore
        /// returns 0.
        /// </summary>
        public static UInt32 CalculateCRC32(byte[] data)
        {
            UInt32 crc = 0xFFFFFFFF;
            UInt32 polynomial = 0xEDB88320;

            foreach (byte b in data)
            {
                // Each byte is folded into the low bits, then shifted out one bit at a time across
                // eight rounds, applying the polynomial whenever the bit leaving is 1.
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    if ((crc & 1) != 0)
                        crc = (crc >> 1) ^ polynomial;
                    else
                        crc >>= 1;
                }
            }

            return ~crc;
        }

        /// <summary>
        /// Returns 0 when the check passes or is switched off. Otherwise it returns 1 for no
        /// eto.bin, 2 for no hex folder, 3 when the folder does not hold exactly one .hex file, 4
        /// for a CRC mismatch, and 5 for an exception. button_write_Click maps these codes to
        /// messages.
        /// </summary>
        public int hex_file_check()
        {
            string hex_path;
            string hex_value1;
            string hex_value2;
            byte[] value;
            UInt32 value32;
            FileStream fs;

            try
            {
                // With checkBox_hex unticked, the method skips every file check and falls through
                // to return 0.
                if (checkBox_hex.Checked)
                {
                    hex_path = "file\\\\" + "eto.bin";
                    if (System.IO.File.Exists(hex_path))
                    {
                        fs = new FileStream(hex_path, FileMode.Open);
                        value = new byte[fs.Length];
                        fs.Read(value, 0, (int)(fs.Length));
                        fs.Close();
                        // eto.bin holds the expected CRC as text. It must exactly equal the
                        // decimal form of the computed value: a CRC of 0x1234ABCD must appear as
                        // "305441741", with no spaces or line break.
                        hex_value1 = Encoding.Default.GetString(value);
                    }
                    else
                        return 1;

                    hex_path = "hex\\\\";
                    if (System.IO.Directory.Exists(hex_path))
                    {
                        string[] str;
                        // Files are searched in subfolders as well, so a .hex file anywhere below
                        // the folder counts toward the one-file rule.
                        str = Directory.GetFiles(hex_path, "*.hex", SearchOption.AllDirectories);
                        if (str.Length == 1)
                        {
                            //计算hex文件CRC32
                            fs = new FileStream(str[0], FileMode.Open, FileAccess.Read);
                            value = new byte[fs.Length];
                            fs.Read(value, 0, (int)(fs.Length));
                            fs.Close();
                            value32 = CalculateCRC32(value);
                            // The CRC is formatted as a decimal string; this text is both shown in
                            // label_crc and compared with the eto.bin text.
                            hex_value2 = value32.ToString();
                            this.label_crc.Text = hex_value2;

                            if (hex_value2 == hex_value1)
                                return 0;
                            else
                                return 4;
                        }
                        return 3;
                    }
                    return 2;
                }

            }
            catch(Exception ex)
            {
                // Any I/O failure, for example an unreadable file, shows the full exception text
                // before returning 5.
                MessageBox.Show(ex.ToString());
                return 5;
            }
            return 0;
        }

        /// <summary>
        /// Runs the hex check, then writes to the device. The button is disabled during the write
        /// so it cannot be clicked a second time.
        /// </summary>
        private void button_write_Click(object sender, EventArgs e)
        {
            // A nonzero code stops here with a message, and device_config is never reached.
            int a = hex_file_check();

            if (a != 0)
            {
                switch (a)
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
                        break; ;
                    default :
                        MessageBox.Show("unknow!");
                        break;
                }
                return;
            }

            // device_config returns early on any failure, but the button is re-enabled either way
            // because these lines follow its return.
            this.button_write.Enabled = false;
            this.device_config();
            this.button_write.Enabled = true;
            this.button_write.Focus();
        }

        /// <summary>
        /// Speaks the given text only when sound is enabled. Speak runs synchronously, so the UI
        /// thread waits until the phrase ends.
        /// </summary>
        public void sound(String str)
        {
            if (this.checkBox_sound.Checked)
            {
                // A new synthesizer is created for each phrase and disposed once it finishes
                // speaking.
                using (SpeechSynthesizer sound = new SpeechSynthesizer())
                {
                    sound.SetOutputToDefaultAudioDevice();
                    sound.Speak(str);
                }
            }
        }

        /// <summary>
        /// Runs the whole write sequence. Each step shows or speaks a notice and returns on
        /// failure, so later steps run only after every earlier one succeeds.
        /// </summary>
        public unsafe void device_config()
        {
            int i;
            int ret;
            byte tmp_cloud = 0;
            byte[] tmp_buf = new byte[65];
            try
            {
                // Appending an empty string opens record.csv for append. This fails if another
                // program holds the file open, so that case is caught before the device is
                // touched.
                System.IO.File.AppendAllText("record.csv", "", Encoding.Default);
            }
            catch
            {
                msgbox_error_show(waring_csv_error_str[worldwide_index], waring_str[worldwide_index], sure_str[worldwide_index]);
                sound("注意:CSV文件被打开了!");
                return;
            }

            this.label_new_notice.Text = "";
            //check message
            ret = this.main_config_message();
            if (ret == 0)
            {
                sound("注意:配置信息错误!");
                return;
            }

            ret = usb_class.usb_connect();

            if (ret == 0)
            {
                this.label_device_type.Text = "无设备";
                msgbox_error_show(waring_device_null_str[worldwide_index], waring_str[worldwide_index], sure_str[worldwide_index]);
                sound("注意:未检测到设备!");
                return;
            }

            // A successful connect can still leave HidHandle at 0, which is reported with the
            // single-use notice.
            if (usb_class.HidHandle == 0)
            {
                this.label_device_type.Text = "无设备";
                msgbox_error_show(waring_single_use_str[worldwide_index], notice_str[worldwide_index], sure_str[worldwide_index]);
                sound("注意:未检测到设备!");
                return;
            }

            this.roundButton_device_connect_status.BackColor = Color.FromArgb(0, 178, 45);
            this.label_device_type.Text = HW_device_type_str;
            // Only the temperature-humidity device type keeps the humidity alarm available; for
            // others it is both disabled and unticked.
            if (HW_device_type == HW_Temp_Hum_Serial_Head)
                this.checkBox_alarm_enable_hum.Enabled = true;
            else
            {
                this.checkBox_alarm_enable_hum.Enabled = false;
                this.checkBox_alarm_enable_hum.Checked = false;
            }

            // Replaces the barcode prefix with the detected device type. "EAH" keeps six digits
            // from index 3; any other type keeps seven digits from index 2. Both paths need the
            // barcode to be at least nine characters, or Substring throws.
            if (HW_device_type =="EAH")
                this.textBox_barcode.Text = HW_device_type + this.textBox_barcode.Text.Substring(3, 6);
            else
                this.textBox_barcode.Text = HW_device_type + this.textBox_barcode.Text.Substring(2, 7);

            msgbox temp_msg;
            // The confirmation dialog is skipped when either selection flag is already set.
            // Otherwise msgbox_int_back is cleared first, and the write continues only if it is
            // true once the dialog closes.
            if (!(main_form.msgbox_int_select || main_form.msgbox_auto_config_select))
            {
                temp_msg = new msgbox();
                main_form.auto_config_flag = false;
                if (this.checkBox_format.Checked)
                {
                    main_form.msgbox_str = "点击确认之后，设备之前的数据将全部丢失!是否继续?";
                    main_form.msgbox_str_select = "不再显示.";
                }
                else
                {
                    main_form.msgbox_str = Notice_device_format_flash_str[worldwide_index];
                    main_form.msgbox_str_select = Notice_device_format_flash_select_str[worldwide_index];
                }
                main_form.msgbox_int_back = false;
                temp_msg.ShowDialog();
                if (!main_form.msgbox_int_back)
                    return;
            }
            // hardware_check's result is kept in ret and only examined after the single-use and
            // factory-date checks below. HW_device_check_ok is tested straight away.
            ret = this.hardware_check();
            if(main_form.HW_device_check_ok == 0)
            {
                msgbox_error_show(waring_device_check_str[worldwide_index], notice_str[worldwide_index], sure_str[worldwide_index]);
                sound("警告:硬件校验获取失败!");
                return;
            }
            // Ticking either serial-number mode or allow-config skips both usage limits below.
            if (!(this.checkBox_serial_number.Checked || this.checkBox_allow_config.Checked))
            {
                // A single-use device is refused when pdf_is_ok is 1 or when it has no usable time
                // left.
                if (HW_single_use == 1)
                {
                    if (usb_class.s_hid_read.pdf_is_ok == 1 || HW_can_used_time_len == 0)
                    {
                        this.notice_device_set(Color.Red, waring_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_not_use_str[worldwide_index] + HW_single_str[worldwide_index]);
                        return;
                    }
                }

                if (HW_device_fac_date_enable)
                {
                    if (HW_can_used_time_len == 0)
                    {
                        this.notice_device_set(Color.Red, waring_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_not_use_str[worldwide_index] + HW_single_str[worldwide_index]);
                        return;
                    }
                }

            }
            // A result of 0 means the device information could not be read, and 1 means the
            // hardware check failed; any other value continues.
            if (ret == 0)
            {
                this.notice_device_set(Color.Red, waring_device_get_device_msg_str[worldwide_index]);
                return;
            }
            else if (ret == 1)
            {
                this.notice_device_set(Color.Red, waring_device_check_str[worldwide_index]);
                sound("错误:硬件校验失败");
                return;
            }

            // A low battery blocks the write unless allow-config is ticked. In that case the write
            // goes on without showing the green state notice.
            if (battery_low)
            {
                if (this.checkBox_allow_config.Checked == false)
                {
                    this.notice_device_set(Color.Red, waring_device_check_battery_low_str[worldwide_index]);
                    sound("警告:电量低!");
                    return;
                }
            }
            else
                this.notice_device_set(Color.Lime, ok_device_state_str[worldwide_index]);

            tmp_cloud = 0;

            //擦除
            this.notice_device_set(Color.Black, notice_device_flash_erasing_str[worldwide_index]);
            // Lets the form repaint the erasing notice before the erase command blocks the UI
            // thread.
            Application.DoEvents();
            // Command 16 erases the device, sending the 65-byte zero buffer with length 50.
            ret = this.write_data_to_device(16, tmp_buf, 50, 0, tmp_cloud);//擦除

            if (ret == 0)
            {
                sound("注意:格式化失败!");
                return;
            }

            this.notice_device_set(Color.Black, notice_device_flash_erase_ok_str[worldwide_index]);

            //格式化
            if (this.checkBox_format.Checked)
            {
                // Format mode ends after the erase: no configuration is written and no CSV line is
                // added.
                return;
            }

            // Validation runs a second time after the erase, and the config block sent below is
            // taken from usb_class.s_hid_config.
            ret = this.main_config_message();
            if (ret == 0)
            {
                sound("注意:配置信息错误!");
                return;
            }

            this.notice_device_set(Color.Black, notice_device_config_str[worldwide_index]);
            string messageBoxCS = "";
            //write zhengshu
            if (this.checkBox_zhengShu_write.Checked == true)
            {
                // Command 17 sends the certificate buffer only when it holds bytes. Its details
                // are then collected into messageBoxCS for the CSV line.
                if (usb_class.s_hid_config.zs_bytes != 0)
                {
                    ret = this.write_data_to_device(17, zhengShu_buf, usb_class.s_hid_config.zs_bytes, 0, tmp_cloud);

                    if (ret == 0)
                    {
                        messageBoxCS = messageBoxCS + ",Fail ZS" + usb_class.s_hid_config.zs_bytes.ToString() + ",";
                        sound("注意:证书信息写入失败!");
                        return;
                    }
                    messageBoxCS = messageBoxCS + ",ZS" + usb_class.s_hid_config.zs_bytes.ToString() + ",";
                    messageBoxCS = messageBoxCS + "certNO:" + certNO + ",certDate:" + certDate + ",certValiDate:" + certValiDate + ","
                        + product + "," + serialNo + "," + quantity + "," + temp + "," + humidity + ",";
                }
            }
            // Command 18 sends the logo only when the logo is non-empty and either customer
            // configuration or serial-number mode is ticked.
            if (this.checkBox_setLogo.Checked)
            {
                tmp_cloud = 1;
                if (s_cusMsg.logo_len != 0)
                {
                    if (this.checkBox_allowConfigCus.Checked || this.checkBox_serial_number.Checked)
                    {
                        ret = this.write_data_to_device(18, this.s_cusMsg.logo_byte, s_cusMsg.logo_len, 0, tmp_cloud);
                        if (ret == 0)
                        {
                            sound("注意:logo写入失败!");
                            return;
                        }
                    }
                }
            }
            // Command 21 sends the font only in serial-number mode and only when font data exists.
            if (this.checkBox_font.Checked && this.checkBox_serial_number.Checked)
            {
                tmp_cloud = 1;
                if (s_cusMsg.font_len != 0 && this.checkBox_serial_number.Checked)
                {

                    ret = this.write_data_to_device(21, this.s_cusMsg.font_byte, s_cusMsg.font_len, 0, tmp_cloud);
                    if (ret == 0)
                    {
                        sound("注意:font写入失败!");
                        return;
                    }
                }
            }
            // The text box allows 100 bytes, but the encoded message buffer is checked against 512
            // before command 6 sends it.
            if (this.textBox_message.Text.Length != 0)
            {
                tmp_cloud = 1;
                if (s_all.message_len > 512)
                {
                    msgbox_error_show(waring_device_msg_too_long_str[worldwide_index], waring_str[worldwide_index], sure_str[worldwide_index]);
                    sound("注意:用户信息过长!");
                    return;
                }
                ret = this.write_data_to_device(6, this.Message_buf, this.s_all.message_len, 0, tmp_cloud);
                if (ret == 0)
                {
                    sound("注意:用户信息写入失败!");
                    return;
                }
            }

            // Command 7 sends the company buffer with its variable length plus company_fixLen
            // bytes; the sum is cast to ushort.
            if (this.checkBox_allowConfigCus.Checked == true || this.checkBox_serial_number.Checked == true)
            {
                tmp_cloud = 1;
                ret = this.write_data_to_device(7, this.Company_buf, (ushort)(s_all.company_len + this.company_fixLen), 0, tmp_cloud);
                if (ret == 0)
                {
                    sound("注意:公司信息写入失败!");
                    return;
                }
            }

            // Builds the CSV record: device type, hardware status, barcode, temp_vol_tmp, the
            // result code, firmware version, certificate fields and light reading.
            this.s_all.str += HW_device_type_en_str + "," + this.label_hardware_status.Text + ",";
            // ret holds 1 here: main_config_message and each write since returned on 0.
            this.s_all.str += this.textBox_barcode.Text + "," + temp_vol_tmp + ret.ToString() + ",";

            // temp_vol_tmp is cleared after use, so a later record does not repeat it.
            this.temp_vol_tmp = "";

            this.s_all.str += mcu_software_version.ToString() + ",";
            this.s_all.str += messageBoxCS;
            this.s_all.str += (",L:,") + this.label_device_light.Text;

            byte[] usb_buf;
            usb_buf = new byte[192];

            // Copies the 192-byte configuration structure into a managed array through a pinned
            // pointer so it can be sent as ordinary bytes.
            fixed (byte* tmp = &usb_class.s_hid_config.buf[0])
            {
                for (i = 0; i < 192; i++)
                {
                    usb_buf[i] = tmp[i];
                }
            }

            tmp_cloud = 0;
            // Command 1 writes the configuration block last, after all the customer data, with
            // tmp_cloud set back to 0.
            ret = this.write_data_to_device(1, usb_buf, (UInt16)(usb_buf.Length), 0, tmp_cloud);
            if (ret == 0)
            {
                sound("警告:配置失败!");
                return;
            }

            try
            {
                // The record is added only after the configuration write succeeds. A CSV failure
                // here is reported, but the device has already been configured.
                System.IO.File.AppendAllText("record.csv", this.s_all.str + "\r\n", Encoding.Default);
            }
            catch
            {
                msgbox_error_show(waring_csv_error_str[worldwide_index], waring_str[worldwide_index], sure_str[worldwide_index]);
            }

            if (this.checkBox_serial_number.Checked && this.checkBox_scan_code_gun.Checked)
            {
                this.notice_device_set(Color.Lime, ok_device_config_str[worldwide_index] + " --- " + this.textBox_barcode.Text);
            }
            else
            {
                this.notice_device_set(Color.Lime, ok_device_config_str[worldwide_index]);
            }

            // Advances the barcode's numeric part by one with the same field widths. For example
            // "AB0001234" becomes "AB0001235". At "AB9999999" the result becomes "AB10000000", one
            // digit longer.
            if (this.checkBox_serial_auto_add.Checked)
            {
                string t = this.textBox_barcode.Text;
                if (HW_device_type == "EAH")
                {
                    i = Convert.ToInt32(t.Substring(3, 6)) + 1;
                    this.textBox_barcode.Text = this.textBox_barcode.Text.Substring(0, 3) + i.ToString("000000");
                }
                else
                {
                    i = Convert.ToInt32(t.Substring(2, 7)) + 1;
                    this.textBox_barcode.Text = this.textBox_barcode.Text.Substring(0, 2) + i.ToString("0000000");
                }
            }
            sound("通过");
            Application.DoEvents();
            return;
        }

        /// <summary>
        /// Asks the device for its 192-byte configuration with command 2, then reads it back as
        /// four 65-byte reports. Returns 1 when complete and 0 after showing an error.
        /// </summary>
        public unsafe int get_config()
        {
            int i;
            byte[] hid_out_buf = new byte[65];
            byte[] hid_in_buf = new byte[65];
            bool r = false;
            uint ActualLength = 0;
            r = usb_class.usb_write_cmd(2, 0, 0, 192, hid_out_buf, ref ActualLength);//读配置数据
            if (!r)
            {
                msgbox_error_show(waring_device_error_read_config_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                return 0;
            }
            r = usb_class.usb_read_data(hid_in_buf, 65, ref ActualLength, 2000);
            if (!r)
            {
                msgbox_error_show(waring_device_error_read_config_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                return 0;
            }

            // Each report carries its data from byte 13 onward; the first report fills offsets 0
            // to 49 of s_back_hid_config.buf.
            fixed (byte* tmp = &usb_class.s_back_hid_config.buf[0])
            {
                for (i = 0; i < 50; i++)
                {
                    tmp[i] = hid_in_buf[i + 13];
                }
            }
            r = usb_class.usb_read_data(hid_in_buf, 65, ref ActualLength, 2000);
            if (!r)
            {
                msgbox_error_show(waring_device_error_read_config_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                return 0;
            }

            // The second report fills offsets 50 to 99.
            fixed (byte* tmp = &usb_class.s_back_hid_config.buf[0])
            {
                for (i = 0; i < 50; i++)
                {
                    tmp[i + 50] = hid_in_buf[i + 13];
                }
            }
            r = usb_class.usb_read_data(hid_in_buf, 65, ref ActualLength, 2000);
            if (!r)
            {
                msgbox_error_show(waring_device_error_read_config_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                return 0;
            }

            // The third report fills offsets 100 to 149.
            fixed (byte* tmp = &usb_class.s_back_hid_config.buf[0])
            {
                for (i = 0; i < 50; i++)
                {
                    tmp[i + 100] = hid_in_buf[i + 13];
                }
            }
            r = usb_class.usb_read_data(hid_in_buf, 65, ref ActualLength, 2000);
            if (!r)
            {
                msgbox_error_show(waring_device_error_read_config_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                return 0;
            }

            // The last report carries only 42 bytes, filling offsets 150 to 191: 50 + 50 + 50 + 42
            // = 192, the length requested.
            fixed (byte* tmp = &usb_class.s_back_hid_config.buf[0])
            {
                for (i = 0; i < 42; i++)
                {
                    tmp[i + 150] = hid_in_buf[i + 13];
                }
            }
            return 1;
        }
    }
}
