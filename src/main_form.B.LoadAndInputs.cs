/*
 * Sets up the main logger window and keeps its configuration inputs consistent with each other.
 * main_form_Load fills the drop-down lists with their allowed values and defaults, and writes a
 * header to record.csv when that file does not exist. It then calls set_worldwide with "en" and
 * lan_cn_en_ru_fuc, opens the USB link and enables timer_hardware; main_form_FormClosed releases
 * the link. The ℃ and ℉ radio handlers convert the temperature thresholds between units, rebuild
 * the temperature lists over the matching HW_ range, and reset the calibration offset to zero.
 * KeyPress handlers admit only the characters a field may hold, Leave handlers reformat thresholds
 * to one decimal, and CheckedChanged handlers enable or grey each alarm's controls.
 */
using System;
using System.Windows.Forms;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using System.Runtime.InteropServices;
using iTextSharp.text;
using iTextSharp.text.pdf;

using System.Speech.Synthesis;

namespace datalogger
{
    public partial class main_form : Form
    {

        /// <summary>
        /// The body is empty, but main_form_Load still calls it after the text boxes are set up, so
        /// anything added here runs once during load.
        /// </summary>
        public void logo_text()
        {
        }

        /// <summary>
        /// Runs once before the form is first shown. Each list is filled here before its Text is
        /// set, and the temperature lists start with the ℃ range; the radio handlers below later
        /// clear and refill them when the unit changes.
        /// </summary>
        private void main_form_Load(object sender, EventArgs e)
        {
            label_temp_now.Text = "";
            label_hum_now.Text = "";

                  
            // version_str and comboBox_time_zone are each assigned twice. Only the second
            // assignments remain, and the block below copies version_str to the window title.
            version_str = "Software V3.23";


            comboBox_time_zone.Text = "UTC+8";

            version_str = "Calnoto";
            comboBox_time_zone.Text = "UTC+2";

            // .NET custom pattern: a two-digit day before a two-digit month, a four-digit year and
            // a 24-hour clock. The panel made visible on the next line is hidden again in the
            // second block, so it ends hidden.
            customer_id_dateFormat = "dd/MM/yyyy HH:mm:ss";
            panel_customer.Visible = true;
            {
                // The braces only group statements, so the block runs every time. The adjust-keep
                // and disable-on options are unchecked and hidden together with their labels.
                checkBox_adjust_keep.Checked = false;
                checkBox_adjust_keep.Visible = false;
                label_adjustKeep.Visible = false;

                checkBox_disable_on.Visible = false;
                checkBox_disable_on.Checked = false;
                label_disable_on.Visible = false;


                // The language menu stays visible, but the two entries hidden here cannot be
                // picked from it.
                languagesToolStripMenuItem.Visible = true;
                ZWToolStripMenuItem1.Visible = false;
                RuToolStripMenuItem.Visible = false;
                // The title uses version_str as it stands after its second assignment above.
                this.Text = version_str;
                panel_adj.Visible = false;

            }
            {
                //温湿度产品
                panel_customer.Visible = false;
                label_ledFre.Visible = true;
                comboBox_ledFre.Text = "60";
                comboBox_ledFre.Visible = true;
                label_ledFreSec.Visible = true;
                // The four help texts are picked by worldwide_index as it stands at this point,
                // which is before the try block further down sets it to 1. The tooltip keeps that
                // text until something sets it again.
                toolTip.SetToolTip(pictureBox_features_shuoming, tip_forbid_manual_jm[worldwide_index] +
                              Environment.NewLine +
                              tip_auto_config_jm[worldwide_index]+
                              Environment.NewLine +
                              tip_restart_jm[worldwide_index]+
                              Environment.NewLine+
                              tip_ledFre_jm[worldwide_index]
                );
            }

            //date time;
            {
                // This runs only when checkBox_timecontrol is checked at load. A current year past
                // the fixed limit shows a message and calls Application.Exit. Application.Exit
                // returns to this method, so the rest of the load still runs before the forms
                // close.
                if (checkBox_timecontrol.Checked )
                {
                    DateTime dateTime1;
                    dateTime1 = System.DateTime.Now;
                    if (dateTime1.Year > 2024)
                    {
                        MessageBox.Show("error-2024");
                        Application.Exit();
                    }
                }
            }
            // Resets the message length in s_all and gives Message_buf a new 512-byte array, so
            // earlier buffer contents are dropped.
            s_all.message_len = 0;
            Message_buf = new byte[512];
            comboBox_start_mode.Text = "Manual";
            comboBox_start_type.Text = "Delay";
            // Start-delay choices run from 0 to 99, interval choices from 1 to 99, and cycle
            // choices from 1 to 254. The KeyPress handlers below still let the user type values
            // that are not in these lists.
            for (int i = 0; i < 100; i++)
            {
                comboBox_start_delay.Items.Add(i.ToString());
            }
            comboBox_start_delay.Text = "1";
            comboBox_start_delay_unit.Text = "Min";
            // The picker's Text is set from the current local time as a long time string.
            dateTimePicker_t.Text = System.DateTime.Now.ToLongTimeString();
            for (int i = 1; i < 100; i++)
            {
                comboBox_interval.Items.Add(i.ToString());
            }
            comboBox_interval.Text = "1";
            comboBox_interval_unit.Text = "Min";

            for (int i = 1; i < 255; i++)
            {
                comboBox_cycle.Items.Add(i.ToString());
            }

            comboBox_cycle.Text = "1";
            comboBox_cycle_unit.Text = "Day";

            // All four alarm slots start as a single alarm with a 5 Min delay; each delay list
            // holds 0 to 99.
            comboBox_alarm_type1.Text = "Single";
            comboBox_alarm_type2.Text = "Single";
            comboBox_alarm_type3.Text = "Single";
            comboBox_alarm_type4.Text = "Single";
            for (int i = 0; i < 100; i++)
            {
                comboBox_alarm_delay1.Items.Add(i.ToString());
                comboBox_alarm_delay2.Items.Add(i.ToString());
                comboBox_alarm_delay3.Items.Add(i.ToString());
                comboBox_alarm_delay4.Items.Add(i.ToString());
            }
            comboBox_alarm_delay1.Text = "5";
            comboBox_alarm_delay2.Text = "5";
            comboBox_alarm_delay3.Text = "5";
            comboBox_alarm_delay4.Text = "5";


            comboBox_alarm_delay_unit1.Text = "Min";
            comboBox_alarm_delay_unit2.Text = "Min";
            comboBox_alarm_delay_unit3.Text = "Min";
            comboBox_alarm_delay_unit4.Text = "Min";

            // Every whole degree from HW_min_temp_level_C to HW_max_temp_level_C is added, both
            // limits included. If the minimum exceeded the maximum, these lists would stay empty.
            for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
            {
                comboBox_alarm_high.Items.Add(i.ToString());
            }


            for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
            {
                comboBox_alarm_temp1.Items.Add(i.ToString());
                comboBox_alarm_temp2.Items.Add(i.ToString());
                comboBox_alarm_temp3.Items.Add(i.ToString());
                comboBox_alarm_temp4.Items.Add(i.ToString());
            }

            // The humidity alarm gets the same defaults as the temperature slots: Single, a 5 Min
            // delay and a delay list from 0 to 99.
            comboBox_alarm_type_hum.Text = "Single";


            for (int i = 0; i < 100; i++)
            {
                comboBox_alarm_delay_hum.Items.Add(i.ToString());
            }
            comboBox_alarm_delay_hum.Text = "5";



            comboBox_alarm_delay_unit_hum.Text = "Min";

            // Humidity thresholds list whole percents from 1 to 99. The unit handlers never
            // rebuild these two lists.
            for (int i = 1; i < 100; i++)
            {
                comboBox_alarm_high_hum.Items.Add(i.ToString());
            }


            for (int i = 1; i < 100; i++)
            {
                comboBox_alarm_low_hum.Items.Add(i.ToString());
            }

            // The start-by-temperature bounds get the same ℃ range. The unit handlers convert the
            // text in these boxes but never clear or refill their lists, so the items stay in ℃
            // after a switch to ℉.
            for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
            {
                comboBox_start_mode_temp_l.Items.Add(i.ToString());
            }
            for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
            {
                comboBox_start_mode_temp_h.Items.Add(i.ToString());
            }

            label_hardware_status.Text = "";
            // Setting SelectedIndex to 0 selects the first designer item and throws
            // ArgumentOutOfRangeException if the list is empty.
            comboBox_temp_start.SelectedIndex = 0;


            // The header is written only when record.csv is missing from the current working
            // directory. An existing file is left as it is, and its header is not compared with
            // this column list.
            if (!File.Exists("record.csv"))
            {
                // File.AppendText creates the missing file. sw is closed right after the header,
                // so the file is not held open past this block.
                sw = File.AppendText("record.csv");
                {
                    // The header is one comma-separated line with no quoting, so a column name
                    // must not contain a comma.
                    sw.WriteLine("Serial Number,Wake Up,Record Interval,Record Cycle,Start Delay,TimeZone,Time,Language,csv,Start Type,Manual Stop,USB Stop,Restart,Temp Unit,Alarm1 Type,Alarm1 Delay,Alarm1 HL,Alarm1 Temp.,Alarm2 Type,Alarm2 Delay,Alarm2 HL,Alarm2 Temp.,Alarm3 Type,Alarm3 Delay,Alarm3 HL,Alarm3 Temp.,Alarm4 Type,Alarm4 Delay,Alarm4 HL,Alarm4 Temp.,Secret,Adj,temp. Adj,hum. Adj,pdf one page,Trip Info.,Device Type,Hardware Check,Serial Number,Vol,Temp. Now,Low,High,Back");

                }
                sw.Close();


            }

            string str_tip = "Once enable \"Time Out\", user could set start delay time also;"
           + Environment.NewLine
           + "Even temperature not meet requirements the device will still start after start delay time arrived.";



            toolTip.SetToolTip(pictureBox_temp_start_shuoming, str_tip);
            // SetToolTip replaces earlier text for the same control, so the status icon ends with
            // the connect hint set two lines below.
            toolTip.SetToolTip(this.pictureBox_device_info_shuoming, "");
            toolTip.SetToolTip(this.pictureBox_device_status_shuoming, "");
            toolTip.SetToolTip(this.pictureBox_device_status_shuoming, "Click \"Device Connect\" button to connect logger manually.");
            toolTip.SetToolTip(this.checkBox_no_change, "解禁时需要在右侧框体内输入秘钥!");
            toolTip.SetToolTip(this.checkBox_customer, "使能时，表示进入客户端模式，目前是：1、不显示可使用时长。");

            // Any exception from set_worldwide is swallowed, so a failed language setup keeps the
            // texts set so far and the load goes on. worldwide_index is 1 in either case.
            try
            {
                worldwide_index = 1;
                set_worldwide("en");
            }
            catch (Exception) { }
            // Of the three power icons, only the empty one is shown at start.
            pictureBox_full_power.Visible = false;
            pictureBox_middle_power.Visible = false;
            pictureBox_no_power.Visible = true;

            // title_str keeps the window title as it stands after the language setup.
            title_str = this.Text;

            // Each label is greyed to match the current state of its checkbox. The open-detect
            // label and checkbox are then hidden outright.
            label_manual_stop.Enabled = checkBox_manual_stop_enable.Checked;
            label_restart.Enabled = checkBox_restart_enable.Checked;
            label_auto_config.Enabled = checkBox_auto_config.Checked;
            label_open_detect.Enabled = checkBox_open_detect.Checked;
            label_open_detect.Visible = false;
            checkBox_open_detect.Visible = false;

            {
                // The USB connection is opened at load and released in main_form_FormClosed
                // through usb_class.Dispose. The hardware timer is enabled only after the connect
                // call.
                usb_class.usb_connect();
            }

            //时间
            timer_hardware.Enabled = true;


            //textbox
            textBox_udisk.ImeMode = ImeMode.Disable;
            // These boxes take keystrokes without an input-method editor, so text composed through
            // an IME cannot be entered. textBox_udisk, set just above, works the same way.
            textBox_companyName.ImeMode = ImeMode.Disable;
            textBox_companyUrl.ImeMode = ImeMode.Disable;
            textBox_heading.ImeMode = ImeMode.Disable;


            // lan_cn_en_ru_fuc runs after set_worldwide, so any text it sets is the text that
            // stays.
            logo_text();

            lan_cn_en_ru_fuc();


            // Each integer is divided by 10, which gives exact one-decimal labels with no drift
            // from adding 0.1 over and over. The range -150 to 150 gives 301 items, "-15.0" to
            // "15.0", the same list the ℃ branch of the unit handlers builds.
            for (int i = -150; i <= 150; i++)
            {
                float temp_float;
                temp_float=i;
                comboBox_temp_adjust.Items.Add((temp_float / 10).ToString("0.0"));
            }
            comboBox_temp_adjust.Text = "0.0";

            // The range -250 to 250 gives 501 items, "-25.0" to "25.0". The unit handlers never
            // touch this list.
            for (int i = -250; i <= 250; i++)
            {
                float temp_float;
                temp_float = i ;
                comboBox_hum_adjust.Items.Add((temp_float / 10).ToString("0.0"));
            }
            comboBox_hum_adjust.Text = "0.0";

            // Today's date is built by hand as dd/MM/yyyy with zero padding, so day 5 gives "05".
            // The next box gets the same day and month two years later.
            textBox_jiaozhun_date.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000");
            textBox_youxiao_date.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + (DateTime.Now.Year + 2).ToString("0000");
            // Preset calibration values are stored as plain text; nothing here parses or checks
            // them.
            textBox_jiaozhun_temp.Text = "24.8";
            textBox_jiaozhun_hum.Text = "46.6";

        }

        private void main_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            usb_class.Dispose();
        }

        private void radioButton_c_CheckedChanged(object sender, EventArgs e)
        {
            // This is raised both when radioButton_c becomes checked and when it becomes
            // unchecked. In both cases the unit labels take radioButton_c's text. The conversion
            // runs only on the checked side, while the list rebuild below runs on both sides and
            // picks its range from radioButton_c.Checked.
            label_alarm_high_c_f.Text = this.radioButton_c.Text;
            label_alarm_temp_c_f1.Text = this.radioButton_c.Text;
            label_alarm_temp_c_f2.Text = this.radioButton_c.Text;
            label_alarm_temp_c_f3.Text = this.radioButton_c.Text;
            label_alarm_temp_c_f4.Text = this.radioButton_c.Text;

            double c_temp;
            if (radioButton_c.Checked)
            {
                // Both radio buttons share one group, so switching units raises this handler and
                // radioButton_f_CheckedChanged once each. Only the handler whose button became
                // checked converts; the other one only rebuilds lists. Example: 77.0 ℉ gives (77 -
                // 32) * 5 / 9 = 25.0 ℃. A box holding no number, such as "" or "-", is left as it
                // is, and so are slots 3 and 4 on humidity devices, where they hold %.
                if (double.TryParse(comboBox_alarm_high.Text, out c_temp))
                {
                    // comboBox_alarm_high is converted here, but this handler neither clears nor
                    // refills its list, unlike radioButton_f_CheckedChanged. The box therefore
                    // keeps the one-decimal text written here.
                    comboBox_alarm_high.Text = ((c_temp - 32.0) * 5.0 / 9.0).ToString("0.0");
                }
                if (double.TryParse(comboBox_alarm_temp1.Text, out c_temp))
                {
                    comboBox_alarm_temp1.Text = ((c_temp - 32.0) * 5.0 / 9.0).ToString("0.0");
                }
                if (double.TryParse(comboBox_alarm_temp2.Text, out c_temp))
                {
                    comboBox_alarm_temp2.Text = ((c_temp - 32.0) * 5.0 / 9.0).ToString("0.0");
                }
                if (!HW_device_hum_enable && double.TryParse(comboBox_alarm_temp3.Text, out c_temp))
                {
                    comboBox_alarm_temp3.Text = ((c_temp - 32.0) * 5.0 / 9.0).ToString("0.0");
                }
                if (!HW_device_hum_enable && double.TryParse(comboBox_alarm_temp4.Text, out c_temp))
                {
                    comboBox_alarm_temp4.Text = ((c_temp - 32.0) * 5.0 / 9.0).ToString("0.0");
                }

                // The start-by-temperature bounds are converted, and their lists are left as built
                // at load, so they keep the one-decimal text.
                if (double.TryParse(comboBox_start_mode_temp_l.Text, out c_temp))
                {
                    comboBox_start_mode_temp_l.Text = ((c_temp - 32.0) * 5.0 / 9.0).ToString("0.0");
                }
                if (double.TryParse(comboBox_start_mode_temp_h.Text, out c_temp))
                {
                    comboBox_start_mode_temp_h.Text = ((c_temp - 32.0) * 5.0 / 9.0).ToString("0.0");
                }
            }


            // Values are read before Items.Clear so they can be written back after the lists are
            // rebuilt. They are written back with the default ToString, not "0.0", so "25.0" comes
            // back as "25"; text that is no number is written back unchanged.
            string alarm1_temp = plain_number(comboBox_alarm_temp1.Text);
            string alarm2_temp = plain_number(comboBox_alarm_temp2.Text);
            string alarm3_temp = plain_number(comboBox_alarm_temp3.Text);
            string alarm4_temp = plain_number(comboBox_alarm_temp4.Text);

            comboBox_alarm_temp1.Items.Clear();
            comboBox_alarm_temp2.Items.Clear();
            comboBox_alarm_temp3.Items.Clear();
            comboBox_alarm_temp4.Items.Clear();
            // The range follows radioButton_c.Checked at this moment, so when this handler runs
            // for the unchecked side it builds the ℉ range. Example: slot 1 holds "25.0" and the
            // unit switches to ℉. The ℉ handler writes "77.0", plain_number turns it into "77",
            // and that text matches a list item when 77 lies inside the ℉ range.
            if (radioButton_c.Checked)
            {
                for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
                {

                    comboBox_alarm_temp1.Items.Add(i.ToString());
                    comboBox_alarm_temp2.Items.Add(i.ToString());
                    comboBox_alarm_temp3.Items.Add(i.ToString());
                    comboBox_alarm_temp4.Items.Add(i.ToString());
                }


                comboBox_alarm_temp1.Text = alarm1_temp.ToString();
                comboBox_alarm_temp2.Text = alarm2_temp.ToString();
                comboBox_alarm_temp3.Text = alarm3_temp.ToString();
                comboBox_alarm_temp4.Text = alarm4_temp.ToString();

                // The offset goes back to "0.0" on every unit switch, so a chosen offset is
                // neither kept nor converted.
                comboBox_temp_adjust.Items.Clear();
                for (int i = -150; i <= 150; i++)
                {
                    float temp_float;
                    temp_float = i;
                    comboBox_temp_adjust.Items.Add((temp_float / 10).ToString("0.0"));
                }
                comboBox_temp_adjust.Text = "0.0";
                label_temp_adjust_type.Text = "℃";
            }
            else
            {
                for (int i = HW_min_temp_level_F; i <= HW_max_temp_level_F; i++)
                {

                    comboBox_alarm_temp1.Items.Add(i.ToString());
                    comboBox_alarm_temp2.Items.Add(i.ToString());
                    comboBox_alarm_temp3.Items.Add(i.ToString());
                    comboBox_alarm_temp4.Items.Add(i.ToString());
                }


                comboBox_alarm_temp1.Text =alarm1_temp.ToString();
                comboBox_alarm_temp2.Text = alarm2_temp.ToString();
                comboBox_alarm_temp3.Text = alarm3_temp.ToString();
                comboBox_alarm_temp4.Text = alarm4_temp.ToString();

                comboBox_temp_adjust.Items.Clear();
                // ℉ offsets span -27.0 to 27.0 in 0.1 steps, 541 items. 15 ℃ of difference times
                // 9/5 is 27 ℉, so both lists cover the same span.
                for (int i = -270; i <= 270; i++)
                {
                    float temp_float;
                    temp_float = i;
                    comboBox_temp_adjust.Items.Add((temp_float / 10).ToString("0.0"));
                }
                comboBox_temp_adjust.Text = "0.0";
                label_temp_adjust_type.Text = "℉";
            }


        }

        // A number comes back in the default format, so "25.0" gives "25"; other text, such as
        // "" or "-", comes back unchanged.
        private static string plain_number(string text)
        {
            // TryParse accepts leading and trailing spaces, so " 7 " gives "7", and "-3.0" gives
            // "-3".
            double value;
            return double.TryParse(text, out value) ? value.ToString() : text;
        }

        /// <summary>
        /// The body is empty; unit changes go through the CheckedChanged handlers.
        /// </summary>
        private void radioButton_c_Click(object sender, EventArgs e)
        {

        }

        private void radioButton_f_CheckedChanged(object sender, EventArgs e)
        {
            // Works like radioButton_c_CheckedChanged with the labels taken from radioButton_f's
            // text. It also saves, clears and refills comboBox_alarm_high together with the four
            // slot lists.
            label_alarm_high_c_f.Text = this.radioButton_f.Text;
            label_alarm_temp_c_f1.Text = this.radioButton_f.Text;
            label_alarm_temp_c_f2.Text = this.radioButton_f.Text;
            label_alarm_temp_c_f3.Text = this.radioButton_f.Text;
            label_alarm_temp_c_f4.Text = this.radioButton_f.Text;
            double cf_temp;

            if (radioButton_f.Checked)
            {
                // Example: 25.0 ℃ gives 25 * 9 / 5 + 32 = 77.0 ℉. Boxes holding no number, and
                // slots 3 and 4 on humidity devices, are left as they are, as in the ℃ handler.
                if (double.TryParse(comboBox_alarm_high.Text, out cf_temp))
                {
                    comboBox_alarm_high.Text = (cf_temp * 9.0 / 5.0 + 32.0).ToString("0.0");
                }

                if (double.TryParse(comboBox_alarm_temp1.Text, out cf_temp))
                {
                    comboBox_alarm_temp1.Text = (cf_temp * 9.0 / 5.0 + 32.0).ToString("0.0");
                }
                if (double.TryParse(comboBox_alarm_temp2.Text, out cf_temp))
                {
                    comboBox_alarm_temp2.Text = (cf_temp * 9.0 / 5.0 + 32.0).ToString("0.0");
                }
                if (!HW_device_hum_enable && double.TryParse(comboBox_alarm_temp3.Text, out cf_temp))
                {
                    comboBox_alarm_temp3.Text = (cf_temp * 9.0 / 5.0 + 32.0).ToString("0.0");
                }
                if (!HW_device_hum_enable && double.TryParse(comboBox_alarm_temp4.Text, out cf_temp))
                {
                    comboBox_alarm_temp4.Text = (cf_temp * 9.0 / 5.0 + 32.0).ToString("0.0");
                }

                if (double.TryParse(comboBox_start_mode_temp_l.Text, out cf_temp))
                {
                    comboBox_start_mode_temp_l.Text = (cf_temp * 9.0 / 5.0 + 32.0).ToString("0.0");
                }
                if (double.TryParse(comboBox_start_mode_temp_h.Text, out cf_temp))
                {
                    comboBox_start_mode_temp_h.Text = (cf_temp * 9.0 / 5.0 + 32.0).ToString("0.0");
                }

            }


            string alarm1_temp = plain_number(comboBox_alarm_temp1.Text);
            string alarm2_temp = plain_number(comboBox_alarm_temp2.Text);
            string alarm3_temp = plain_number(comboBox_alarm_temp3.Text);
            string alarm4_temp = plain_number(comboBox_alarm_temp4.Text);

            // The high threshold is saved the same way as the slots, so "77.0" comes back as "77"
            // after the rebuild.
            string alarm_high = plain_number(comboBox_alarm_high.Text);

            comboBox_alarm_temp1.Items.Clear();
            comboBox_alarm_temp2.Items.Clear();
            comboBox_alarm_temp3.Items.Clear();
            comboBox_alarm_temp4.Items.Clear();
            comboBox_alarm_high.Items.Clear();

            // The range is again picked by radioButton_c.Checked rather than radioButton_f, so
            // both handlers build the same list for the same final state.
            if (radioButton_c.Checked)
            {
                for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
                {

                    comboBox_alarm_temp1.Items.Add(i.ToString());
                    comboBox_alarm_temp2.Items.Add(i.ToString());
                    comboBox_alarm_temp3.Items.Add(i.ToString());
                    comboBox_alarm_temp4.Items.Add(i.ToString());
                    comboBox_alarm_high.Items.Add(i.ToString());
                }


                comboBox_alarm_temp1.Text = alarm1_temp.ToString();
                comboBox_alarm_temp2.Text = alarm2_temp.ToString();
                comboBox_alarm_temp3.Text = alarm3_temp.ToString();
                comboBox_alarm_temp4.Text = alarm4_temp.ToString();
                comboBox_alarm_high.Text = alarm_high.ToString();

                comboBox_temp_adjust.Items.Clear();
                for (int i = -150; i <= 150; i++)
                {
                    float temp_float;
                    temp_float = i;
                    comboBox_temp_adjust.Items.Add((temp_float / 10).ToString("0.0"));
                }
                comboBox_temp_adjust.Text = "0.0";
                label_temp_adjust_type.Text = "℃";

            }
            else
            {
                for (int i = HW_min_temp_level_F; i <= HW_max_temp_level_F; i++)
                {

                    comboBox_alarm_temp1.Items.Add(i.ToString());
                    comboBox_alarm_temp2.Items.Add(i.ToString());
                    comboBox_alarm_temp3.Items.Add(i.ToString());
                    comboBox_alarm_temp4.Items.Add(i.ToString());
                    comboBox_alarm_high.Items.Add(i.ToString());
                }


                comboBox_alarm_temp1.Text = alarm1_temp.ToString();
                comboBox_alarm_temp2.Text = alarm2_temp.ToString();
                comboBox_alarm_temp3.Text = alarm3_temp.ToString();
                comboBox_alarm_temp4.Text = alarm4_temp.ToString();
                comboBox_alarm_high.Text = alarm_high.ToString();

                comboBox_temp_adjust.Items.Clear();

                for (int i = -270; i <= 270; i++)
                {
                    float temp_float;
                    temp_float = i;
                    comboBox_temp_adjust.Items.Add((temp_float / 10).ToString("0.0"));
                }
                comboBox_temp_adjust.Text = "0.0";
                label_temp_adjust_type.Text = "℉";
            }

        }

        private void radioButton_f_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The body is empty; changing the start mode changes no other control here.
        /// </summary>
        private void comboBox_start_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The body is empty. Only checkBox_time_out_CheckedChanged enables or greys the delay
        /// controls, and only for the temperature start type.
        /// </summary>
        private void comboBox_start_type_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_time_out_CheckedChanged(object sender, EventArgs e)
        {
            // The start type is matched by its displayed text in English or Chinese, so a renamed
            // list entry would no longer match. For any other start type the delay controls keep
            // their current state.
            if ((comboBox_start_type.Text == "Temperature" ||
                comboBox_start_type.Text == "温度"
                ))
            {
                //当为温度启动模式时！
                {
                    comboBox_start_delay.Enabled = checkBox_time_out.Checked;
                    comboBox_start_delay_unit.Enabled = checkBox_time_out.Checked;

                    label_time_out.Enabled = checkBox_time_out.Checked;
                    label_start_delay.Enabled = checkBox_time_out.Checked;
                }
            }
        }
        //start mode temp
        private void comboBox_start_mode_temp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key starts rejected and passes only if allowed. Digits, backspace and '-'
            // always pass, with no limit on where or how often '-' appears. '.' passes only when
            // the text has no dot yet and the caret is not at the start. The check reads
            // comboBox_start_mode_temp_l, not sender. Char.IsNumber also passes non-ASCII numeric
            // characters such as fullwidth digits.
            e.Handled = true;
            //key be 1,backspace,.,0-9

            if (Char.IsNumber(e.KeyChar) ||
                (e.KeyChar == (char)8) ||
                (e.KeyChar == '.') ||
                (e.KeyChar == '-')
                )
            {
                //input key is .
                if (e.KeyChar == '.')
                {
                    if (comboBox_start_mode_temp_l.Text.IndexOf(".") == -1
                         && comboBox_start_mode_temp_l.SelectionStart > 0
                         )
                    { e.Handled = false; }
                }
                else
                { e.Handled = false; }
            }
        }

        private void comboBox_start_mode_temp_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_start_mode_temp_l.Text = Convert.ToDouble(comboBox_start_mode_temp_l.Text).ToString("0.0");
            }
            catch (Exception)
            {

            }
        }

        private void comboBox_start_mode_temp_h_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same filter as comboBox_start_mode_temp_KeyPress, reading
            // comboBox_start_mode_temp_h instead.
            e.Handled = true;
            //key be 1,backspace,.,0-9

            if (Char.IsNumber(e.KeyChar) ||
                (e.KeyChar == (char)8) ||
                (e.KeyChar == '.') ||
                (e.KeyChar == '-'))
            {
                //input key is .
                if (e.KeyChar == '.')
                {
                    if (comboBox_start_mode_temp_h.Text.IndexOf(".") == -1
                         && comboBox_start_mode_temp_h.SelectionStart > 0
                         )
                    { e.Handled = false; }
                }
                else
                { e.Handled = false; }
            }
        }

        private void comboBox_start_mode_temp_h_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_start_mode_temp_h.Text = Convert.ToDouble(comboBox_start_mode_temp_h.Text).ToString("0.0");
            }
            catch (Exception)
            {

            }
        }

        private void comboBox_start_delay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace pass. A digit is refused once the text already has three or
            // more characters, so "123" followed by '4' is rejected. Length counts the whole text,
            // so typing over a selection of a three-character value is refused too. A key that
            // passes leaves e.Handled at its default false.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == (char)8)
            {
                if (e.KeyChar != (char)8 && comboBox_start_delay.Text.Length > 2)
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void comboBox_interval_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same three-character limit as the start delay, written as nested checks.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == (char)8)
            {
                if (e.KeyChar != (char)8)
                {
                    if (comboBox_interval.Text.Length > 2)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void comboBox_cycle_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace pass, with no length limit, so values beyond the list's
            // 254 can be typed.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == (char)8)
            { }
            else
            {
                e.Handled = true;
            }
        }

        private void comboBox_alarm_delay1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The alarm-delay filters here admit digits and backspace with no length limit, so a
            // typed delay can go past the list's 99.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == (char)8)
            { }
            else
            {
                e.Handled = true;
            }
        }

        private void comboBox_alarm_delay2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == (char)8)
            { }
            else
            {
                e.Handled = true;
            }
        }

        private void comboBox_alarm_delay3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == (char)8)
            { }
            else
            {
                e.Handled = true;
            }
        }

        //alarm high temp
        private void comboBox_alarm_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same filter as the start-temperature boxes: '-' passes anywhere, and '.'
            // passes once and not at the start.
            e.Handled = true;
            //key be 1,backspace,.,0-9

            if (Char.IsNumber(e.KeyChar) ||
                (e.KeyChar == (char)8) ||
                (e.KeyChar == '.') ||
                (e.KeyChar == '-')
                )
            {
                //input key is .
                if (e.KeyChar == '.')
                {
                    if (comboBox_alarm_high.Text.IndexOf(".") == -1
                         && comboBox_alarm_high.SelectionStart > 0
                         )
                    { e.Handled = false; }
                }
                else
                { e.Handled = false; }
            }
        }

        private void comboBox_alarm_high_Leave(object sender, EventArgs e)
        {
            try
            {
                // Example: "-5" becomes "-5.0". Text that does not parse stays unchanged because
                // the exception is caught.
                comboBox_alarm_high.Text = Convert.ToDouble(comboBox_alarm_high.Text).ToString("0.0");
            }
            catch (Exception)
            {

            }
        }

        private void comboBox_alarm_temp1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            //key be 1,backspace,.,0-9

            if (Char.IsNumber(e.KeyChar) ||
                (e.KeyChar == (char)8) ||
                (e.KeyChar == '.') ||
                (e.KeyChar == '-'))
            {
                //input key is .
                if (e.KeyChar == '.')
                {
                    if (comboBox_alarm_temp1.Text.IndexOf(".") == -1
                         && comboBox_alarm_temp1.SelectionStart > 0
                         )
                    { e.Handled = false; }
                }
                else
                { e.Handled = false; }
            }
        }

        private void comboBox_alarm_temp1_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_alarm_temp1.Text = Convert.ToDouble(comboBox_alarm_temp1.Text).ToString("0.0");
            }
            catch (Exception)
            {

            }
        }

        private void comboBox_alarm_temp2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            //key be 1,backspace,.,0-9

            if (Char.IsNumber(e.KeyChar) ||
                (e.KeyChar == (char)8) ||
                (e.KeyChar == '.') ||
                (e.KeyChar == '-')
                )
            {
                //input key is .
                if (e.KeyChar == '.')
                {
                    if (comboBox_alarm_temp2.Text.IndexOf(".") == -1
                         && comboBox_alarm_temp2.SelectionStart > 0
                         )
                    { e.Handled = false; }
                }
                else
                { e.Handled = false; }
            }
        }

        private void comboBox_alarm_temp2_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_alarm_temp2.Text = Convert.ToDouble(comboBox_alarm_temp2.Text).ToString("0.0");
            }
            catch (Exception)
            {

            }
        }

        private void comboBox_alarm_temp3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            //key be 1,backspace,.,0-9

            if (Char.IsNumber(e.KeyChar) ||
                (e.KeyChar == (char)8) ||
                (e.KeyChar == '.') ||
                (e.KeyChar == '-')
                )
            {
                //input key is .
                if (e.KeyChar == '.')
                {
                    if (comboBox_alarm_temp3.Text.IndexOf(".") == -1
                        && comboBox_alarm_temp3.SelectionStart > 0
                        )
                    { e.Handled = false; }
                }
                else
                { e.Handled = false; }
            }
        }

        private void comboBox_alarm_temp3_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_alarm_temp3.Text = Convert.ToDouble(comboBox_alarm_temp3.Text).ToString("0.0");
            }
            catch (Exception)
            {

            }
        }

        private void comboBox_alarm_delay_hum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == (char)8)
            { }
            else
            {
                e.Handled = true;
            }
        }

        //alarm high hum
        private void comboBox_alarm_high_hum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This filter matches the temperature filter but leaves out '-', so a negative
            // humidity threshold cannot be typed.
            e.Handled = true;
            //key be 1,backspace,.,0-9

            if (Char.IsNumber(e.KeyChar) ||
                (e.KeyChar == (char)8) ||
                (e.KeyChar == '.')
                )
            {
                //input key is .
                if (e.KeyChar == '.')
                {
                    if (comboBox_alarm_high_hum.Text.IndexOf(".") == -1
                         && comboBox_alarm_high_hum.SelectionStart > 0
                         )
                    { e.Handled = false; }
                }
                else
                { e.Handled = false; }
            }
        }

        private void comboBox_alarm_high_hum_Leave(object sender, EventArgs e)
        {
            try
            {
                // On leaving, the text is reformatted to one decimal, so "60" becomes "60.0". Text
                // that does not parse, such as "" or ".", stays as it is.
                comboBox_alarm_high_hum.Text = Convert.ToDouble(comboBox_alarm_high_hum.Text).ToString("0.0");
            }
            catch (Exception)
            {

            }
        }

        //alarm low hum
        private void comboBox_alarm_low_hum_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            //key be 1,backspace,.,0-9

            if (Char.IsNumber(e.KeyChar) ||
                (e.KeyChar == (char)8) ||
                (e.KeyChar == '.')
                )
            {
                //input key is .
                if (e.KeyChar == '.')
                {
                    if (comboBox_alarm_low_hum.Text.IndexOf(".") == -1
                         && comboBox_alarm_low_hum.SelectionStart > 0
                         )
                    { e.Handled = false; }
                }
                else
                { e.Handled = false; }
            }
        }

        private void comboBox_alarm_low_hum_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_alarm_low_hum.Text = Convert.ToDouble(comboBox_alarm_low_hum.Text).ToString("0.0");
            }
            catch (Exception)
            {

            }
        }

        private void checkBox_alarm_enable_CheckedChanged(object sender, EventArgs e)
        {
            //需要进入解禁状态修改
            if (checkBox_no_change.Checked)
            { return; }
            // While checkBox_no_change is checked, the handler returns first and the slot's
            // controls keep whatever enabled state they had. Slot 1 toggles its type, delay,
            // low/high and threshold boxes and its unit label, but not the type and delay labels
            // that slots 2 and 3 toggle.
            comboBox_alarm_type1.Enabled = checkBox_alarm_enable1.Checked;
            comboBox_alarm_delay1.Enabled = checkBox_alarm_enable1.Checked;
            comboBox_alarm_delay_unit1.Enabled = checkBox_alarm_enable1.Checked;

            comboBox_low_high1.Enabled = checkBox_alarm_enable1.Checked;
            comboBox_alarm_temp1.Enabled = checkBox_alarm_enable1.Checked;
            label_alarm_temp_c_f1.Enabled = checkBox_alarm_enable1.Checked;
        }

        private void checkBox_alarm_enable2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_no_change.Checked)
            { return; }
            comboBox_alarm_type2.Enabled = checkBox_alarm_enable2.Checked;
            comboBox_alarm_delay2.Enabled = checkBox_alarm_enable2.Checked;
            comboBox_alarm_delay_unit2.Enabled = checkBox_alarm_enable2.Checked;

            comboBox_low_high2.Enabled = checkBox_alarm_enable2.Checked;
            comboBox_alarm_temp2.Enabled = checkBox_alarm_enable2.Checked;
            label_temp_alarm_type2.Enabled = checkBox_alarm_enable2.Checked;
            label_temp_alarm_delay2.Enabled = checkBox_alarm_enable2.Checked;
            label_alarm_temp_c_f2.Enabled = checkBox_alarm_enable2.Checked;
        }

        private void checkBox_alarm_enable3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_no_change.Checked)
            { return; }
            comboBox_alarm_type3.Enabled = checkBox_alarm_enable3.Checked;
            comboBox_alarm_delay3.Enabled = checkBox_alarm_enable3.Checked;
            comboBox_alarm_delay_unit3.Enabled = checkBox_alarm_enable3.Checked;

            comboBox_low_high3.Enabled = checkBox_alarm_enable3.Checked;
            comboBox_alarm_temp3.Enabled = checkBox_alarm_enable3.Checked;
            label_temp_alarm_type3.Enabled = checkBox_alarm_enable3.Checked;
            label_temp_alarm_delay3.Enabled = checkBox_alarm_enable3.Checked;
            label_alarm_temp_c_f3.Enabled = checkBox_alarm_enable3.Checked;
        }



        private void checkBox_alarm_enable_hum_CheckedChanged(object sender, EventArgs e)
        {
            bool enable;
            // A disabled checkbox turns every humidity alarm control off even while it stays
            // checked. Unlike the temperature slot handlers, this handler does not consult
            // checkBox_no_change.
            if (checkBox_alarm_enable_hum.Enabled)
            {
                enable = checkBox_alarm_enable_hum.Checked;
            }
            else
            {
                enable = false;
            }

            comboBox_alarm_type_hum.Enabled = enable;
            comboBox_alarm_delay_hum.Enabled = enable;
            comboBox_alarm_delay_unit_hum.Enabled = enable;
            comboBox_alarm_high_hum.Enabled = enable;
            comboBox_alarm_low_hum.Enabled = enable;

            label_hum_alarm_type.Enabled = enable;
            label_hum_alarm_delay.Enabled = enable;
            label_hum_alarm_low.Enabled = enable;
            label_hum_alarm_high.Enabled = enable;

            label_alarm_high_c_f_hum.Enabled = enable;
            label_alarm_low_c_f_hum.Enabled = enable;
        }

    }
}
