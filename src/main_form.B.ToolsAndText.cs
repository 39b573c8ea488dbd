/*
 * Handlers for the main data-logger form's settings and tools controls. Most keep dependent
 * controls enabled or disabled in step with a checkbox or combo box. Several limit text boxes to a
 * fixed length of printable ASCII, checking both on key press and on text change. Others send
 * fixed commands to the HID device through write_data_to_device or read its configuration, and two
 * menu items store a language code in lang.bin before applying it. A pair of tool buttons turn
 * text into comma-separated hex byte lists, either on screen or into a file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Text.RegularExpressions;


using System.IO;

using System.Security;



using System.Media;

using System.Speech.Synthesis;
 
using Microsoft.Win32;

namespace datalogger
{
    public partial class main_form : Form
    {
        private void comboBox_alarm_low_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void DataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Detail index 1 is the default; it drops to 0 only when the report language combo
            // shows exactly lan_en_jm_cn1. It is set before the modal dialog opens so the form can
            // read it.
            detail_data_index = 1;
            if (comboBox_reportLan.Text == lan_en_jm_cn1)
            {
                detail_data_index = 0;
            }
            detail_data_form.ShowDialog();
        }

        private void comboBox_interval_unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both the English and Chinese seconds labels count. For example, choosing "Sec"
            // forces the interval to 30 and locks it. Any other unit unlocks it and leaves the
            // current value.
            bool isSeconds = comboBox_interval_unit.Text == "Sec" || comboBox_interval_unit.Text == "秒";
            if (isSeconds)
            {
                comboBox_interval.Text = "30";
                comboBox_interval.Enabled = false;
            }
            else
            {
                comboBox_interval.Enabled = true;
            }
        }

        private void languagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void button_toDfu_Click(object sender, EventArgs e)
        {
            // The buffer is a zeroed 65-byte array; only the command code 32 and mode 0 differ
            // from the reset button below.
            byte[] buffer = new byte[65];
            byte mode = 0;
            write_data_to_device(32, buffer, 50u, 0u, mode);
        }

        private void button_reset_Click(object sender, EventArgs e)
        {
            // Same call shape as the DFU button, but with command code 16 and mode 1.
            byte[] buffer = new byte[65];
            byte mode = 1;
            write_data_to_device(16, buffer, 50u, 0u, mode);
        }

        private void button_getDeviceConfigMsg_Click(object sender, EventArgs e)
        {
            // A zero HID handle is treated as no connected device, so no read is attempted.
            if (usb_class.HidHandle == 0)
            {
                notice_device_set(Color.Red, waring_device_no_connect_str[worldwide_index]);
                return;
            }

            int result = get_device_config();
            // Code 0 is a read failure and 2 means the device holds no configuration. Every other
            // value, including 1, is reported in green as success.
            switch (result)
            {
                case 0:
                    notice_device_set(Color.Red, waring_device_error_read_config_data_str[worldwide_index]);
                    break;
                case 2:
                    notice_device_set(Color.Red, waring_device_error_read_config_no_config_str[worldwide_index]);
                    break;
                default:
                    notice_device_set(Color.Lime, ok_device_get_device_msg_str[worldwide_index]);
                    break;
            }
        }

        private void textBox_password_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress runs before the typed character is inserted, so this trims only text
            // already present. The TextChanged call catches pasted text and the ninth typed
            // character.
            limit_password_length();
        }

        private void textBox_password_TextChanged(object sender, EventArgs e)
        {
            limit_password_length();
        }

        private void limit_password_length()
        {
            if (textBox_password.Text.Length > 8)
            {
                textBox_password.Text = textBox_password.Text.Substring(0, 8);
            }
        }

        private void checkBox_alarm_enable4_CheckedChanged(object sender, EventArgs e)
        {
            // While checkBox_no_change is checked, the alarm-4 controls keep whatever enabled
            // state they already have.
            if (checkBox_no_change.Checked)
            {
                return;
            }

            bool enabled = checkBox_alarm_enable4.Checked;
            comboBox_alarm_type4.Enabled = enabled;
            comboBox_alarm_delay4.Enabled = enabled;
            comboBox_alarm_delay_unit4.Enabled = enabled;
            comboBox_low_high4.Enabled = enabled;
            comboBox_alarm_temp4.Enabled = enabled;
            label_temp_alarm_type4.Enabled = enabled;
            label_temp_alarm_delay4.Enabled = enabled;
            label_alarm_temp_c_f4.Enabled = enabled;
        }

        private void limit_ascii_key_press(TextBox textBox, KeyPressEventArgs e, int maxLength, int cutLength)
        {
            if (e.KeyChar < ' ' && e.KeyChar > 128)
            {
                e.Handled = true;
                return;
            }

            // Encoding.ASCII yields one byte per char, replacing non-ASCII chars with '?', so this
            // compares the character count. At or past the limit, every key except backspace (char
            // 8) is swallowed. The text is then cut to cutLength, turning any non-ASCII characters
            // into '?'.
            if (Encoding.ASCII.GetBytes(textBox.Text.ToCharArray()).Length >= maxLength)
            {
                e.Handled = e.KeyChar != 8;
                textBox.Text = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(textBox.Text), 0, cutLength);
            }
        }

        private void limit_ascii_text_changed(TextBox textBox, int maxLength)
        {
            // For example, 75 pasted characters in the company name box are cut to the first 70.
            // The length check runs before the cut, so GetString never asks for more bytes than
            // exist.
            if (textBox.Text.Length >= maxLength)
            {
                textBox.Text = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(textBox.Text), 0, maxLength);
            }

            // Red marks any character outside 32–127. Once the text is cut at the limit, non-ASCII
            // characters are already '?', so red can only remain below the limit.
            textBox.BackColor = normal_code_IsAllEnglish_string(textBox.Text) ? Color.White : Color.Red;
        }

        private void textBox_companyDeviceType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // These two handlers limit textBox_udisk, not the box named in the handler, to 11
            // characters.
            limit_ascii_key_press(textBox_udisk, e, 11, 11);
        }

        private void textBox_companyDeviceType_TextChanged(object sender, EventArgs e)
        {
            limit_ascii_text_changed(textBox_udisk, 11);
        }

        private void textBox_companyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            limit_ascii_key_press(textBox_companyName, e, 70, 70);
        }

        private void textBox_companyName_TextChanged(object sender, EventArgs e)
        {
            limit_ascii_text_changed(textBox_companyName, 70);
        }

        private void textBox_companyUrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            limit_ascii_key_press(textBox_companyUrl, e, 80, 80);
        }

        private void textBox_companyUrl_TextChanged(object sender, EventArgs e)
        {
            limit_ascii_text_changed(textBox_companyUrl, 80);
        }

        private void textBox_heading_KeyPress(object sender, KeyPressEventArgs e)
        {
            limit_ascii_key_press(textBox_heading, e, 40, 40);
        }

        private void textBox_heading_TextChanged(object sender, EventArgs e)
        {
            limit_ascii_text_changed(textBox_heading, 40);
        }

        private static string bytes_to_c_array(byte[] bytes)
        {
            // For the bytes C0 41 the result is ",{0xc0,0x41,'\0'}=3". The count includes the
            // trailing '\0' terminator.
            StringBuilder builder = new StringBuilder(",{");
            foreach (byte value in bytes)
            {
                builder.Append("0x").Append(value.ToString("x2")).Append(",");
            }
            builder.Append("'\\0'}");
            builder.Append("=").Append((bytes.Length + 1).ToString());
            return builder.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Encoding encoding;
            // windows-1251 is used when radioButton_EY is checked, windows-1252 when
            // radioButton_FY is checked, and UTF-8 otherwise.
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

            byte[] bytes = encoding.GetBytes(textBox_russian.Text);
            textBox_russian_0x.Text = bytes_to_c_array(bytes);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Encoding encoding = Encoding.GetEncoding("windows-1251");
            // The relative path resolves against the current working directory. Deleting first
            // makes AppendText start an empty file instead of adding to an old one.
            if (File.Exists("russion.txt"))
            {
                File.Delete("russion.txt");
            }

            if (!File.Exists("russion.txt"))
            {
                StreamWriter writer = File.AppendText("russion.txt");
                for (int index = 0; index < russian_lan.Length; index++)
                {
                    // Each russian_lan entry is encoded in windows-1251 and written after the
                    // enlish_lan entry at the same index. enlish_lan must therefore be at least as
                    // long as russian_lan.
                    byte[] bytes = encoding.GetBytes(russian_lan[index]);
                    writer.WriteLine(enlish_lan[index] + "   " + bytes_to_c_array(bytes));
                }
                writer.Close();
            }
        }

        private void comboBox_reportLan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key as handled blocks typing, so the text changes only through list
            // selection. comboBox_csv uses the same rule below.
            e.Handled = true;
        }

        private void comboBox_logo_SelectedIndexChanged(object sender, EventArgs e)
        {
            logo_text();
        }

        public void lan_cn_en_ru_fuc()
        {
            // IME input is turned on only when the report language combo matches the Chinese entry
            // for the current UI language (worldwide_index).
            if (comboBox_reportLan.Text == lan_cn_jm[worldwide_index])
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
            lan_cn_en_ru_fuc();
        }

        private void comboBox_csv_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_csv_TextChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_disable_on_CheckedChanged(object sender, EventArgs e)
        {
            label_disable_on.Enabled = checkBox_disable_on.Checked;
        }

        private void pictureBox10_Click(object sender, EventArgs e)
        {
        }

        private void checkBox_adjust_enable_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = checkBox_adjust_enable.Checked;
            label_temp_adjust.Enabled = enabled;
            comboBox_temp_adjust.Enabled = enabled;
            label_hum_adjust.Enabled = enabled;
            comboBox_hum_adjust.Enabled = enabled;

            // Keep is the inverse of adjust. Turning adjustment on unchecks keep and disables it,
            // and turning it off checks and enables it. Setting Checked here also raises
            // checkBox_adjust_keep_CheckedChanged.
            checkBox_adjust_keep.Checked = !enabled;
            checkBox_adjust_keep.Enabled = checkBox_adjust_keep.Checked;
            label_adjustKeep.Enabled = checkBox_adjust_keep.Checked;
        }

        private void checkBox_adjust_keep_CheckedChanged(object sender, EventArgs e)
        {
            label_adjustKeep.Enabled = checkBox_adjust_keep.Checked;
        }

        private void label_disable_on_Click(object sender, EventArgs e)
        {
        }

        private void main_form_SizeChanged(object sender, EventArgs e)
        {
        }

        private void textBox_sec_TextChanged(object sender, EventArgs e)
        {
            // The six device limit boxes are editable only while textBox_sec holds exactly this
            // literal. Any other text, including a partial match, locks them again.
            bool unlocked = textBox_sec.Text == "024655";
            textBox_device_temp_low.Enabled = unlocked;
            textBox_device_temp_high.Enabled = unlocked;
            textBox_device_hum_low.Enabled = unlocked;
            textBox_device_hum_high.Enabled = unlocked;
            textBox_device_voltage_low.Enabled = unlocked;
            textBox_device_voltage_high.Enabled = unlocked;
        }

        private void button_logoSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Logo file(*.jpg) | *.jpg";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textBox_setLogo.Text = dialog.FileName;
                // A chosen file sets the path and resets the background to white. Cancelling
                // leaves both unchanged.
                textBox_setLogo.BackColor = Color.White;
            }
        }

        private void checkBox_light_CheckedChanged(object sender, EventArgs e)
        {
            label_lightEnable.Enabled = checkBox_light.Checked;
        }

        private void checkBox_allowConfigCus_CheckedChanged(object sender, EventArgs e)
        {
            // This re-enables the heading controls even when checkBox_setLogo is checked.
            // checkBox_setLogo_CheckedChanged disables them only when that box itself changes.
            bool enabled = checkBox_allowConfigCus.Checked;
            label_Udisk.Enabled = enabled;
            textBox_udisk.Enabled = enabled;
            label_companyName.Enabled = enabled;
            textBox_companyName.Enabled = enabled;
            label_url.Enabled = enabled;
            textBox_companyUrl.Enabled = enabled;
            label_heading.Enabled = enabled;
            textBox_heading.Enabled = enabled;
            button_logoSelect.Enabled = enabled;
            textBox_setLogo.Enabled = enabled;
            checkBox_setLogo.Enabled = enabled;
        }

        private void checkBox_setLogo_CheckedChanged(object sender, EventArgs e)
        {
            label_heading.Enabled = !checkBox_setLogo.Checked;
            textBox_heading.Enabled = !checkBox_setLogo.Checked;
        }

        private void frenchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two-letter code is written to lang.bin in the working directory, replacing its
            // content, before set_worldwide applies it. The Russian menu item below does the same
            // with "ru".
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
            File.WriteAllText("lang.bin", "ru");
            set_worldwide("ru");
        }

        public bool normal_code_IsAllEnglish_string(string strValue)
        {
            // An empty string returns true, because the loop never finds a failing character.
            foreach (char character in strValue)
            {
                if (!normal_code_isEnglish_char(character))
                {
                    return false;
                }
            }
            return true;
        }

        public bool normal_code_isEnglish_char(char e)
        {
            // This is true for codes 32 through 127 inclusive. For example, 'A' (65) passes, while
            // tab (9) and 'é' (233) fail.
            return !(e > 127 || e < ' ');
        }

        public bool normal_code_IsAllChina_string(string strValue)
        {
            // The pattern is not anchored, so this returns true when any one character is in the
            // CJK range U+4E00–U+9FA5. For example, "abc中" returns true.
            return Regex.IsMatch(strValue, "[\\u4e00-\\u9fa5]");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null when the designer created no components. The base Dispose
            // runs last in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
