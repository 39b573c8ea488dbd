/*
 * Event handlers and helpers for the main window's settings and tools tab. They keep text fields
 * within byte limits and mark them red when they hold characters the chosen report language cannot
 * take. They enable or disable groups of controls together from checkboxes, and send fixed HID
 * commands through write_data_to_device. They also turn a logging interval into a day count and
 * shift the time-zone selection when daylight saving applies. Several handlers call one another,
 * for example comboBox_reportLan_SelectedIndexChanged calling textBox_message_Leave, so the
 * message is checked again against the new language.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Speech.Synthesis;

namespace datalogger
{
    public partial class main_form : Form
    {
        private void textBox_n2_adjust_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is blocked first and only let through on the paths below, so any key not
            // listed is dropped. Char.IsNumber also accepts non-ASCII Unicode digits.
            e.Handled = true;
            if (checkBox_n2_adjust.Checked)
            {
                // Key code 8 is backspace, which is let through so the user can delete.
                if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
                {
                    if (e.KeyChar == '.')
                    {
                        // A decimal point is accepted only if there is none yet and the caret is
                        // not at position 0. So ".5" cannot be typed, but "0.5" can.
                        if (textBox_n2_adjust.Text.IndexOf(".") == -1 && textBox_n2_adjust.SelectionStart > 0)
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
            else
            {
                // While adjustment is off, any key press resets the field to "0" instead of
                // editing it.
                textBox_n2_adjust.Text = "0";
            }
        }

        private void textBox_n2_adjust_Leave(object sender, EventArgs e)
        {
            try
            {
                // Reformats the value to one decimal place on leaving, e.g. "3" becomes "3.0" and
                // "12.34" becomes "12.3". Text that does not parse throws and is left unchanged.
                textBox_n2_adjust.Text = (Convert.ToDouble(textBox_n2_adjust.Text)).ToString("0.0");
            }
            catch (Exception)
            {
            }
        }

        #region //****不要动的代码****
        private void comboBox_alarm_low_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
        private void DataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Index 1 is used for every report language except Chinese, which uses 0. It is set
            // before the modal dialog opens so the dialog can read it.
            detail_data_index = 1;
            if (comboBox_reportLan.Text == ChineseLanguageName)
            {
                detail_data_index = 0;
            }
            detail_data_form.ShowDialog();
        }
        private void comboBox_interval_unit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void languagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void button_toDfu_Click(object sender, EventArgs e)
        {
            byte[] data_buffer = new byte[65];
            // Sends command 0x20 with an all-zero 65-byte buffer. Unlike the report buttons below,
            // this does not check HidHandle first.
            write_data_to_device(0x20, data_buffer, 50, 0, 0);
        }

        private void button_reset_Click(object sender, EventArgs e)
        {
            byte[] data_buffer = new byte[65];
            // Uses the same command 0x10 as button_allreport and button_firstToAll. Only the last
            // argument differs: 0x01 here, 0x16 and 0x17 there.
            write_data_to_device(0x10, data_buffer, 50, 0, 0x01);
        }
        private void button_getDeviceConfigMsg_Click(object sender, EventArgs e)
        {
            // A handle of 0 means no device is open, so the read is not attempted.
            if (usb_class.HidHandle == 0)
            {
                notice_device_set(Color.Red, waring_device_no_connect_str[worldwide_index]);
                return;
            }
            // Result codes: 0 means the read failed, 2 means the device has no configuration, and
            // any other value counts as success.
            int res = get_device_config();
            if (res == 0)
            {
                notice_device_set(Color.Red, waring_device_error_read_config_data_str[worldwide_index]);
            }
            else if (res == 2)
            {
                notice_device_set(Color.Red, waring_device_error_read_config_no_config_str[worldwide_index]);
            }
            else
            {
                notice_device_set(Color.Lime, ok_device_get_device_msg_str[worldwide_index]);
            }

        }

        private void textBox_password_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires before the new character is inserted, so this only trims text that is
            // already longer than 8. TextChanged below also catches pasted text.
            if (textBox_password.Text.Length > 8)
            {
                textBox_password.Text = textBox_password.Text.Substring(0, 8);
            }
        }

        private void textBox_password_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text raises TextChanged again. On that second pass the length is 8, so the
            // recursion stops.
            if (textBox_password.Text.Length > 8)
            {
                textBox_password.Text = textBox_password.Text.Substring(0, 8);
            }
        }

        private void checkBox_alarm_enable4_CheckedChanged(object sender, EventArgs e)
        {
            // While checkBox_no_change is checked, the alarm-4 controls keep their current enabled
            // state.
            if (checkBox_no_change.Checked)
            {
                return;
            }
            // All alarm-4 inputs and labels follow the enable checkbox together.
            comboBox_alarm_type4.Enabled = checkBox_alarm_enable4.Checked;
            comboBox_alarm_delay4.Enabled = checkBox_alarm_enable4.Checked;
            comboBox_alarm_delay_unit4.Enabled = checkBox_alarm_enable4.Checked;
            comboBox_low_high4.Enabled = checkBox_alarm_enable4.Checked;
            comboBox_alarm_temp4.Enabled = checkBox_alarm_enable4.Checked;
            label_temp_alarm_type4.Enabled = checkBox_alarm_enable4.Checked;
            label_temp_alarm_delay4.Enabled = checkBox_alarm_enable4.Checked;
            label_alarm_temp_c_f4.Enabled = checkBox_alarm_enable4.Checked;
        }
        private void textBox_companyDeviceType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < ' ' && e.KeyChar > 128)
            {
                e.Handled = true;
                return;
            }

            // Although this handler belongs to the device-type box, it measures and trims
            // textBox_udisk. Encoding.ASCII gives one byte per character, turning non-ASCII
            // characters into '?', so the byte count equals the character count.
            if (Encoding.ASCII.GetBytes(textBox_udisk.Text.ToCharArray()).Length >= 11)
            {
                // At 11 bytes or more, every key except backspace is dropped, and the text is cut
                // back to exactly 11. The >= 11 test ensures GetString has at least 11 bytes to
                // read.
                e.Handled = true;
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                // Round-tripping through Encoding.ASCII also replaces any non-ASCII characters in
                // the kept part with '?'.
                textBox_udisk.Text = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(textBox_udisk.Text), 0, 11);
            }
        }

        private void textBox_companyDeviceType_TextChanged(object sender, EventArgs e)
        {
            // Catches pasted text that the KeyPress limit cannot stop, trimming it to 11
            // characters.
            if (textBox_udisk.Text.Length >= 11)
            {
                textBox_udisk.Text = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(textBox_udisk.Text), 0, 11);
            }
            // Red marks text holding a character outside codes 32–127. White means every character
            // is printable ASCII.
            if (normal_code_IsAllEnglish_string(textBox_udisk.Text))
            {
                textBox_udisk.BackColor = Color.White;
            }
            else
            {
                textBox_udisk.BackColor = Color.Red;
            }
        }

        private void textBox_companyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < ' ' && e.KeyChar > 128)
            {
                e.Handled = true;
                return;
            }
            // Same limit scheme as the U-disk field, with 70 bytes for the company name.
            if (Encoding.ASCII.GetBytes(textBox_companyName.Text.ToCharArray()).Length >= 70)
            {
                e.Handled = true;
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                textBox_companyName.Text = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(textBox_companyName.Text), 0, 70);
            }
        }

        private void textBox_companyName_TextChanged(object sender, EventArgs e)
        {
            // 公司名称
            textBox_companyName.Text = textBox_companyName.Text.ReplaceBracketsWithSpace();
            // After the bracket replacement, the text is trimmed to 70 ASCII bytes and then
            // colour-checked.
            if (this.textBox_companyName.Text.Length >= 70)
            {
                textBox_companyName.Text = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(textBox_companyName.Text), 0, 70);
            }
            if (normal_code_IsAllEnglish_string(textBox_companyName.Text))
            {
                textBox_companyName.BackColor = Color.White;
            }
            else
            {
                textBox_companyName.BackColor = Color.Red;
            }
        }

        private void textBox_companyUrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < ' ' && e.KeyChar > 128)
            {
                e.Handled = true;
                return;
            }
            // Same limit scheme, with 80 bytes for the URL.
            if (Encoding.ASCII.GetBytes(textBox_companyUrl.Text.ToCharArray()).Length >= 80)
            {
                e.Handled = true;
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                textBox_companyUrl.Text = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(textBox_companyUrl.Text), 0, 80);
            }
        }

        private void textBox_companyUrl_TextChanged(object sender, EventArgs e)
        {
            // 公司网址
            textBox_companyUrl.Text = textBox_companyUrl.Text.ReplaceBracketsWithSpace();
            // Trims pasted URL text to 80 ASCII bytes, then marks non-printable or non-ASCII
            // content in red.
            if (this.textBox_companyUrl.Text.Length >= 80)
            {
                textBox_companyUrl.Text = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(textBox_companyUrl.Text), 0, 80);
            }
            if (normal_code_IsAllEnglish_string(textBox_companyUrl.Text))
            {
                textBox_companyUrl.BackColor = Color.White;
            }
            else
            {
                textBox_companyUrl.BackColor = Color.Red;
            }
        }

        private void textBox_heading_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < ' ' && e.KeyChar > 128)
            {
                e.Handled = true;
                return;
            }
            // Same limit scheme, with 40 bytes for the heading.
            if (Encoding.ASCII.GetBytes(textBox_heading.Text.ToCharArray()).Length >= 40)
            {
                e.Handled = true;
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                textBox_heading.Text = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(textBox_heading.Text), 0, 40);
            }
        }

        private void textBox_heading_TextChanged(object sender, EventArgs e)
        {
            // 报表上部标题
            textBox_heading.Text = textBox_heading.Text.ReplaceBracketsWithSpace();
            // Trims the heading to 40 ASCII bytes, then applies the same red or white check.
            if (this.textBox_heading.Text.Length >= 40)
            {
                textBox_heading.Text = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(textBox_heading.Text), 0, 40);
            }
            if (normal_code_IsAllEnglish_string(textBox_heading.Text))
            {
                textBox_heading.BackColor = Color.White;
            }
            else
            {
                textBox_heading.BackColor = Color.Red;
            }
        }


        private void button1_Click(object sender, EventArgs e)
        {
            Encoding encoding;
            string res = "";
            // Windows-1251 is chosen by radioButton_EY and Windows-1252 by radioButton_FY.
            // Otherwise UTF-8 is used.
            if (radioButton_EY.Checked)
            {
                encoding = Encoding.GetEncoding("windows-1251");
            }
            else if (radioButton_FY.Checked)
            {
                encoding = Encoding.GetEncoding("windows-1252");
            }
            else
            {
                encoding = Encoding.UTF8;
            }
            byte[] utf8Bytes = encoding.GetBytes(textBox_russian.Text);

            // Builds a C-style byte initializer with a trailing '\0' terminator, then appends "="
            // and the byte count including that terminator. For example, "AB" gives
            // ",{0x41,0x42,'\0'}=3".
            res += ",{";
            for (int i = 0; i < utf8Bytes.Length; i++)
            {
                res += "0x";
                res += utf8Bytes[i].ToString("x2");
                res += ",";
            }
            res += "'\\0'}";
            res = res + "=" + (utf8Bytes.Length + 1).ToString();
            this.textBox_russian_0x.Text = res;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Encoding encoding;
            byte[] utf8Bytes;
            string res = "";
            encoding = Encoding.GetEncoding("windows-1251");
            {
                // The file is deleted first so that AppendText starts a new file instead of adding
                // to an earlier run.
                if (File.Exists("russion.txt"))
                {
                    File.Delete("russion.txt");
                }
                if (!File.Exists("russion.txt"))
                {
                    StreamWriter sr = File.AppendText("russion.txt");
                    // Each russian_lan entry becomes one line, prefixed by the enlish_lan entry at
                    // the same index and three spaces. enlish_lan therefore needs at least as many
                    // entries as russian_lan.
                    for (int i = 0; i < russian_lan.Length; i++)
                    {
                        utf8Bytes = encoding.GetBytes(russian_lan[i]);
                        res += ",{";
                        for (int j = 0; j < utf8Bytes.Length; j++)
                        {
                            res += "0x";
                            res += utf8Bytes[j].ToString("x2");
                            res += ",";
                        }
                        res += "'\\0'}";
                        res = res + "=" + (utf8Bytes.Length + 1).ToString();
                        sr.WriteLine(enlish_lan[i] + "   " + res);
                        // The accumulator is cleared so each line holds only its own entry.
                        res = "";
                    }
                    sr.Close();
                }

            }
        }

        private void comboBox_reportLan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing is blocked, so the report language can only change by picking an item from
            // the list.
            e.Handled = true;
        }
        private void comboBox_logo_SelectedIndexChanged(object sender, EventArgs e)
        {
            logo_text();
        }
        public void ApplyLanguageImeMode()
        {
            // The input method editor is switched on only when Chinese is the report language, so
            // Chinese text can be entered there and nowhere else.
            if (comboBox_reportLan.Text == ChineseLabels[worldwide_index])
            {
                textBox_message.ImeMode = ImeMode.On;
            }
            else
            {
                textBox_message.ImeMode = ImeMode.Disable;
            }
        }

        private void comboBox_reportLan_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplyLanguageImeMode();
            // The message is checked again because the allowed character set depends on the report
            // language. Null arguments are fine, since the Leave handler does not read them.
            textBox_message_Leave(null, null);
        }

        private void comboBox_csv_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks typing so the CSV choice comes only from the list.
            e.Handled = true;
        }

        private void comboBox_csv_TextChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_display_on_CheckedChanged(object sender, EventArgs e)
        {
            // label_disable_on follows checkBox_disable_on's state, not the sender's.
            label_disable_on.Enabled = checkBox_disable_on.Checked;
        }

        private void pictureBox10_Click(object sender, EventArgs e)
        {

        }

        private void checkBox_adjust_enable_CheckedChanged(object sender, EventArgs e)
        {
            label_temp_adjust.Enabled = checkBox_adjust_enable.Checked;
            comboBox_temp_adjust.Enabled = checkBox_adjust_enable.Checked;
            label_hum_adjust.Enabled = checkBox_adjust_enable.Checked;
            comboBox_hum_adjust.Enabled = checkBox_adjust_enable.Checked;
             // Enabling adjustment clears the keep option, and disabling adjustment sets it.
             if (checkBox_adjust_enable.Checked)
            {
                checkBox_adjust_keep.Checked = false;
            }
            else
            {
                checkBox_adjust_keep.Checked = true;
            }
            // Keep is enabled only while it is checked. So after enabling adjustment, keep ends up
            // unchecked and greyed out.
            checkBox_adjust_keep.Enabled = checkBox_adjust_keep.Checked;
            label_adjustKeep.Enabled = checkBox_adjust_keep.Checked;
        }

        private void checkBox_adjust_keep_CheckedChanged(object sender, EventArgs e)
        {
            label_adjustKeep.Enabled = checkBox_adjust_keep.Checked;
        }

        private void label_display_on_Click(object sender, EventArgs e)
        {

        }

        private void main_form_SizeChanged(object sender, EventArgs e)
        {

        }

        private void textBox_sec_TextChanged(object sender, EventArgs e)
        {
            // Only this exact code unlocks the six device-limit fields. Any other text, including
            // a partly typed code, locks them again.
            if (textBox_sec.Text == "024655")
            {
                textBox_device_temp_low.Enabled = true;
                textBox_device_temp_high.Enabled = true;
                textBox_device_hum_low.Enabled = true;
                textBox_device_hum_high.Enabled = true;
                textBox_device_voltage_low.Enabled = true;
                textBox_device_voltage_high.Enabled = true;
            }
            else
            {
                textBox_device_temp_low.Enabled = false;
                textBox_device_temp_high.Enabled = false;
                textBox_device_hum_low.Enabled = false;
                textBox_device_hum_high.Enabled = false;
                textBox_device_voltage_low.Enabled = false;
                textBox_device_voltage_high.Enabled = false;
            }
        }
        private void button_logoSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog selectFile = new OpenFileDialog();
            // Only .jpg files are offered. The chosen path goes into textBox_setLogo and its
            // background is reset to white.
            selectFile.Filter = "Logo file(*.jpg) | *.jpg";
            if (selectFile.ShowDialog() == DialogResult.OK)
            {
                string filePath = selectFile.FileName;
                this.textBox_setLogo.Text = filePath;
                this.textBox_setLogo.BackColor = Color.White;
            }
        }

        private void checkBox_light_CheckedChanged(object sender, EventArgs e)
        {
            label_lightEnable.Enabled = checkBox_light.Checked;
        }

        private void checkBox_allowConfigCus_CheckedChanged(object sender, EventArgs e)
        {
            // All customisation inputs are enabled or disabled together. This also re-enables the
            // heading even if checkBox_setLogo is checked, until that checkbox changes again.
            label_Udisk.Enabled = checkBox_allowConfigCus.Checked;
            textBox_udisk.Enabled = checkBox_allowConfigCus.Checked;
            label_companyName.Enabled = checkBox_allowConfigCus.Checked;
            textBox_companyName.Enabled = checkBox_allowConfigCus.Checked;
            label_url.Enabled = checkBox_allowConfigCus.Checked;
            textBox_companyUrl.Enabled = checkBox_allowConfigCus.Checked;
            label_heading.Enabled = checkBox_allowConfigCus.Checked;
            textBox_heading.Enabled = checkBox_allowConfigCus.Checked;
            button_logoSelect.Enabled = checkBox_allowConfigCus.Checked;
            textBox_setLogo.Enabled = checkBox_allowConfigCus.Checked;
            checkBox_setLogo.Enabled = checkBox_allowConfigCus.Checked;
        }

        private void checkBox_setLogo_CheckedChanged(object sender, EventArgs e)
        {
            // A checked logo option disables the heading inputs, and unchecking it enables them
            // again.
            label_heading.Enabled = !checkBox_setLogo.Checked;
            textBox_heading.Enabled = !checkBox_setLogo.Checked;
        }

        private void frenchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The language code is saved to lang.bin in the working directory before set_worldwide
            // applies it.
            File.WriteAllText("lang.bin", "fr");
            set_worldwide("fr");
        }

        private void checkBox_first_cn_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_cycle_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void label44_Click(object sender, EventArgs e)
        {

        }

        private void русскийЯзыкToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the French item: the "ru" code is saved to lang.bin, then applied.
            File.WriteAllText("lang.bin", "ru");
            set_worldwide("ru");
        }

        public bool normal_code_IsAllEnglish_string(string strValue)
        {
            // Returns true for an empty string, and false on the first character outside the
            // accepted range.
            char[] char_value = strValue.ToCharArray();
            for (int i = 0; i < char_value.Length; i++)
            {
                if (!normal_code_isEnglish_char(char_value[i]))
                {
                    return false;
                }
            }
            return true;
        }
        public static bool normal_code_isEnglish_char(char ch)
        {
            // Accepts codes 32–127 inclusive, so space and code 127 pass while control characters
            // and all non-ASCII characters fail.
            if (ch > 127 || ch < 32)
            {
                return false;
            }
            return true;
        }

        public bool normal_code_IsFrench_string(string strValue)
        {
            foreach (char ch in strValue)
            {
                // 允许法语字符或普通ASCII可打印字符
                if (ch < 32 || ch > 126)
                {
                    if (!FrenchChars.Contains(ch))
                        return false;
                }
            }
            return true;
        }
        public static bool normal_code_IsFrench_char(char strValue)
        {
            // Same test as normal_code_IsFrench_string, for a single character.
            if (strValue < 32 || strValue > 126)
            {
                if (!FrenchChars.Contains(strValue))
                    return false;
            }
            return true;
        }
        public bool IsPortugueseString(string strValue)
        {
            // Null or empty text counts as valid.
            if (string.IsNullOrEmpty(strValue))
                return true;

            foreach (char ch in strValue)
            {
                // 允许ASCII可打印字符或葡萄牙语字符
                if (ch < 32 || ch > 126)
                {
                    if (!PortugueseChars.Contains(ch))
                        return false;
                }
            }
            return true;
        }
        public static bool normal_code_IsPortuguese_char(char strValue)
        {
            // Single-character form of IsPortugueseString.
            if (strValue < 32 || strValue > 126)
            {
                if (!PortugueseChars.Contains(strValue))
                    return false;
            }
            return true;
        }

        public static bool normal_code_IsAllChina_string(string strValue)
        {
            // IsMatch succeeds if the text contains at least one character in the U+4E00–U+9FA5
            // range. Other characters do not affect the result, so mixed Latin and ideograph text
            // also returns true.
            bool bFlag = System.Text.RegularExpressions.Regex.IsMatch(strValue, @"[\u4e00-\u9fa5]");
            return bFlag;
        }

        public static string TruncateToByteLength(string input, int maxByteLength)
        {
            // Null, empty, or a non-positive limit all give an empty string.
            if (string.IsNullOrEmpty(input) || maxByteLength <= 0)
            {
                return string.Empty;
            }

            // 将字符串转换为字节数组
            byte[] bytes = Encoding.GetEncoding("GB2312").GetBytes(input);

            // 如果已经不超过最大长度，直接返回
            if (bytes.Length <= maxByteLength)
            {
                // Text already within the limit is returned unchanged, without a GB2312 round
                // trip.
                return input;
            }

            // 从最大长度位置向前搜索安全截断点
            int truncationIndex = FindSafeTruncationIndex(bytes, maxByteLength);

            // 根据截断点创建新的字符串
            return Encoding.GetEncoding("GB2312").GetString(bytes, 0, truncationIndex);
        }

        /// <summary>
        /// Returns how many leading bytes can be kept without splitting a two-byte GB2312
        /// character. It scans back from maxLength and stops at the first cut point that either
        /// follows an ASCII byte or ends an even run of high bytes.
        /// </summary>
        private static int FindSafeTruncationIndex(byte[] bytes, int maxLength)
        {
            // 从最大长度位置向前搜索，直到找到一个安全的截断点
            for (int i = maxLength; i > 0; i--)
            {
                // 如果当前字节是ASCII字符（<= 127），则这是一个安全的截断点
                if (bytes[i - 1] <= 127)
                {
                    // The byte just before the cut is ASCII, so no character is split. For
                    // example, with bytes 41 D6 D0 and maxLength 2, i=2 fails the even-run test,
                    // and i=1 returns here, keeping only 0x41.
                    return i;
                }

                // 向前统计连续的高字节（大于127）
                int start = i - 1;
                // Walks back over the run of consecutive high bytes that ends at the cut.
                while (start > 0 && bytes[start - 1] > 127)
                {
                    start--;
                }
                int highByteCount = i - start;

                // 连续高字节为偶数个，说明中文字符完整，可以截断
                if (highByteCount % 2 == 0)
                {
                    // An even run is complete byte pairs. For example, with bytes 41 D6 D0 CE and
                    // maxLength 3, the run D6 D0 has length 2, so 3 is returned: the ASCII byte
                    // plus one whole character.
                    return i;
                }
            }

            // 如果没有找到安全的截断点，返回0
            return 0;
        }

        private void checkBox_usbNoStop_CheckedChanged(object sender, EventArgs e)
        {
            label_usbNoStop.Enabled = checkBox_usbNoStop.Checked;
        }

        private void radioButton_zx_SSP_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button_allreport_Click(object sender, EventArgs e)
        {
            byte[] data_buffer = new byte[65];
            // With no device handle, the button silently does nothing.
            if (usb_class.HidHandle == 0)
                return;
            // Command 0x10 with a last argument of 0x16.
            write_data_to_device(0x10, data_buffer, 50, 0, 0x16);
        }

        private void button_firstToAll_Click(object sender, EventArgs e)
        {
            byte[] data_buffer = new byte[65];
            // Same connection guard as button_allreport.
            if (usb_class.HidHandle == 0)
                return;
            // Command 0x10 with a last argument of 0x17.
            write_data_to_device(0x10, data_buffer, 50, 0, 0x17);
        }

        private void checkBox_oneSec_CheckedChanged(object sender, EventArgs e)
        {
            // Reapplies the current language setting whenever this option changes.
            set_worldwide(worldwide);
        }

        private void checkBox_shadow_CheckedChanged(object sender, EventArgs e)
        {
            label_shadow.Enabled = checkBox_shadow.Checked;
        }

        private void checkBox_LoopEnable_CheckedChanged(object sender, EventArgs e)
        {
            label_loop.Enabled = checkBox_LoopEnable.Checked;
        }

        private void textBox_message_Leave(object sender, EventArgs e)
        {
            bool bFlag_val = true;
            // An empty message is always valid, so it is shown white and not truncated.
            if (textBox_message.Text == "")
            {
                textBox_message.BackColor = Color.White;
                return;
            }
            // Text containing a CJK ideograph is cut to 100 GB2312 bytes so no double-byte
            // character is split. Other text is cut to 100 characters.
            if (normal_code_IsAllChina_string(textBox_message.Text))
            {
                textBox_message.Text = TruncateToByteLength(textBox_message.Text, 100);
            }
            else if (textBox_message.Text.Length > 100)
            {
                textBox_message.Text = textBox_message.Text.Substring(0, 100);
            }
            // Replaces both ASCII and full-width parentheses with spaces. The loop repeats until a
            // pass changes nothing, which here is always the second pass.
            do
            {
                bFlag_val = true;
                if (textBox_message.Text.Contains(")"))
                {
                    textBox_message.Text = textBox_message.Text.Replace(")", " ");
                    bFlag_val = false;
                }
                if (textBox_message.Text.Contains("("))
                {
                    textBox_message.Text = textBox_message.Text.Replace("(", " ");
                    bFlag_val = false;
                }
                if (textBox_message.Text.Contains("）") == true)
                {
                    textBox_message.Text = textBox_message.Text.Replace("）", " ");
                    bFlag_val = false;
                }
                if (textBox_message.Text.Contains("（"))
                {
                    textBox_message.Text = textBox_message.Text.Replace("（", " ");
                    bFlag_val = false;
                }
            } while (!bFlag_val);
            // 报表语言
            if (comboBox_reportLan.Text == EnglishLabels[worldwide_index])
            {
                // English allows only characters with codes 32–127.
                if (!normal_code_IsAllEnglish_string(textBox_message.Text))
                {
                    textBox_message.BackColor = Color.Red;
                    return;
                }
                textBox_message.BackColor = Color.White;
                return;
            }
            if (comboBox_reportLan.Text == FrenchLabels[worldwide_index])
            {
                if (!normal_code_IsFrench_string(textBox_message.Text))
                {
                    textBox_message.BackColor = Color.Red;
                    return;
                }
                textBox_message.BackColor = Color.White;
                return;
            }
            // Chinese accepts text that contains at least one ideograph, or text that is entirely
            // printable ASCII.
            if (comboBox_reportLan.Text == ChineseLabels[worldwide_index])
            {
                if (!normal_code_IsAllChina_string(textBox_message.Text) && !normal_code_IsAllEnglish_string(textBox_message.Text))
                {
                    textBox_message.BackColor = Color.Red;
                    return;
                }
                textBox_message.BackColor = Color.White;
                return;
            }
            if (comboBox_reportLan.Text == RussianLabels[worldwide_index])
            {
                // Russian rejects only text containing a CJK ideograph. Every other character is
                // allowed.
                if (normal_code_IsAllChina_string(textBox_message.Text))
                {
                    textBox_message.BackColor = Color.Red;
                    return;
                }
                textBox_message.BackColor = Color.White;
                return;
            }
            if (comboBox_reportLan.Text == PortugueseLabels[worldwide_index])
            {
                if (!IsPortugueseString(textBox_message.Text))
                {
                    textBox_message.BackColor = Color.Red;
                    return;
                }
                textBox_message.BackColor = Color.White;
                return;
            }
            // A report language that matches none of the labels above leaves the message marked
            // valid.
            textBox_message.BackColor = Color.White;
        }

        private void comboBox_interval_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                UInt32 intervalT;
                // 步进最小单位为秒
                if (comboBox_interval_unit.Text == sec_jm[worldwide_index])
                {
                    intervalT = Convert.ToUInt16(comboBox_interval.Text);
                }
                else if (comboBox_interval_unit.Text == min_jm[worldwide_index])
                {
                    intervalT = Convert.ToUInt16(comboBox_interval.Text) * 60u;
                }
                else if (comboBox_interval_unit.Text == hour_jm[worldwide_index])
                {
                    intervalT = Convert.ToUInt16(comboBox_interval.Text) * 3600u;
                }
                else
                {
                    // Any unit other than seconds, minutes or hours is treated as days.
                    intervalT = Convert.ToUInt16(comboBox_interval.Text) * 3600u * 24u;
                }
                UInt32 cycleT;
                // The recording cycle in whole days is interval seconds × HW_max_points ÷ 86400,
                // truncated. For example, a 10-minute interval (600 s) with 32000 points would
                // give 600 × 32000 / 86400 = 222 days.
                cycleT = intervalT * HW_max_points / 86400;
                // The cycle is always shown in days and is capped at 255.
                if (cycleT <= 255)
                {
                    comboBox_cycle_unit.Text = day_jm[worldwide_index];
                    comboBox_cycle.Text = cycleT.ToString();
                }
                else
                {
                    comboBox_cycle_unit.Text = day_jm[worldwide_index];
                    comboBox_cycle.Text = "255";
                }
            }
            catch (Exception)
            {
            }
        }
        private void checkBox_dst_CheckedChanged(object sender, EventArgs e)
        {
            DateTime dtm = DateTime.Now;
            // 检查是否处于夏令时
            bool isDaylightSaving = TimeZoneInfo.Local.IsDaylightSavingTime(dtm);
            try
            {
                if (checkBox_dst.Checked)
                {
                    if (isDaylightSaving)
                    {
                        // dst == 1   IsDaylightSaving == 1
                        if (comboBox_time_zone.SelectedIndex == comboBox_time_zone.Items.Count - 1)
                        {
                            comboBox_time_zone.SelectedIndex = 0;
                            return;
                        }
                        // Steps forward and stops at the first item whose text is six characters
                        // or shorter. Stepping past the end makes SelectedIndex throw, which the
                        // catch handles.
                        for (int i = 0; i < comboBox_time_zone.Items.Count; i++)
                        {
                            comboBox_time_zone.SelectedIndex = comboBox_time_zone.SelectedIndex + 1;
                            if (comboBox_time_zone.Text.Length <= 6)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (isDaylightSaving)
                    {
                        // dst == 0   IsDaylightSaving == 1
                        if (comboBox_time_zone.SelectedIndex == 0)
                        {
                            comboBox_time_zone.SelectedIndex = comboBox_time_zone.Items.Count - 1;
                            return;
                        }
                        // Steps backward with the same six-character rule, mirroring the checked
                        // case.
                        for (int i = 0; i < comboBox_time_zone.Items.Count; i++)
                        {
                            comboBox_time_zone.SelectedIndex = comboBox_time_zone.SelectedIndex - 1;
                            if (comboBox_time_zone.Text.Length <= 6)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // On any failure the selection returns to the first zone and DST is cleared.
                // Unchecking raises CheckedChanged again, which then takes the unchecked branch.
                comboBox_time_zone.SelectedIndex = 0;
                checkBox_dst.Checked = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The component container is released only on an explicit dispose, not during
            // finalization. The base Form then releases the window itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
}
}
