/*
 * Prepares the logger configuration form when it loads and keeps its input boxes consistent while
 * the user edits them. The load handler fills each drop-down with its allowed values and defaults,
 * writes the record.csv header when that file is absent, and picks the interface language from
 * lang.bin or the UI culture. It also sets the time zone text through FormatUtcOffset, then calls
 * the USB connect routine and starts the hardware timer. The Celsius and Fahrenheit handlers
 * convert thresholds between units and rebuild the temperature lists from the HW_min/HW_max level
 * bounds, using alarm_text to carry each box's value across the rebuild. The start-mode and
 * start-type handlers chain through SelectedIndex changes so the delay and date controls follow
 * the chosen start type, and the KeyPress and Leave handlers filter typing and reformat numeric
 * boxes to one decimal.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Drawing;
using System.Threading;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.Util;
using NPOI.SS.Formula.Functions;
using NPOI.SS.UserModel;
using NPOI.SS.Converter;
using System.Speech.Synthesis;
namespace datalogger
{
    public partial class main_form : Form
    {
        /// <summary>
        /// Runs once as the form loads, and the order of its steps matters because later steps
        /// overwrite earlier defaults. For example, the time zone box is given two literal texts
        /// before the offset lookup below replaces them, and the daylight-saving block at the end
        /// can set it once more.
        /// </summary>
        private void main_form_Load(object sender, EventArgs e)
        {
            label_temp_now.Text = "";
            label_hum_now.Text = "";
            version_str = "Software V3.28";
            comboBox_time_zone.Text = "UTC+8";
            comboBox_ledFre.Text = "60";
            comboBox_time_zone.Text = "UTC";
            customer_id_dateFormat = "yyyy/MM/dd HH:mm:ss";
            // panel_adj takes panel_customer's exact location and starts hidden, so whenever it is
            // shown it occupies the same area as panel_customer.
            panel_adj.Location = new Point(panel_customer.Location.X, panel_customer.Location.Y);
            panel_adj.Visible = false;
            checkBox_adjust_keep.Checked = false;
            checkBox_adjust_keep.Visible = false;
            label_adjustKeep.Visible = false;
            // The tooltip joins three indexed entries picked by worldwide_index as it stands at
            // this point, which is before the language block below reads lang.bin and may change
            // that index.
            toolTip.SetToolTip(pictureBox_features_shuoming, tip_forbid_manual_jm[worldwide_index] + Environment.NewLine + tip_auto_config_jm[worldwide_index] + Environment.NewLine + tip_restart_jm[worldwide_index]);
            {
                // BaseUtcOffset is the zone's standard offset and leaves out daylight saving, so a
                // zone whose base is +0:00 shows "UTC" even during its summer time; the seasonal
                // shift is reflected separately through checkBox_dst at the end of this handler.
                TimeSpan offset = TimeZoneInfo.Local.BaseUtcOffset;

                try
                {
                    comboBox_time_zone.Text = FormatUtcOffset(offset);
                }
                catch (Exception)
                {
                    comboBox_time_zone.Text = "UTC";
                }
            }
            this.Text = version_str;
            // When checkBox_timecontrol is ticked, the program shows the literal message and calls
            // Application.Exit once the clock reaches the year and month tested in the condition.
            // That covers the tested month or later in the tested year, or any later year.
            if (checkBox_timecontrol.Checked == true)
            {
                DateTime currtime = DateTime.Now;
                if (currtime.Year >= 2026 && currtime.Month >= 11 || currtime.Year >= 2027)
                {
                    MessageBox.Show("error-2026-11");
                    Application.Exit();
                }
            }
            // Resets the shared message length and gives Message_buf a fresh 512-byte array, so no
            // leftover message state survives from before the load.
            s_all.message_len = 0;
            Message_buf = new byte[512];
            comboBox_start_mode.Text = "Manual";
            comboBox_start_type.Text = "Delay";
            // These lists only offer choices: start delay holds 0 to 99, interval 1 to 99 and
            // cycle 1 to 255. The boxes also accept typed digits, which are filtered by the
            // KeyPress handlers further down.
            for (int i = 0; i < 100; i++)
            {
                comboBox_start_delay.Items.Add(i.ToString());
            }
            comboBox_start_delay.Text = "1";
            comboBox_start_delay_unit.Text = "Min";
            dateTimePicker_t.Value = DateTime.Now;
            for (int i = 1; i < 100; i++)
            {
                comboBox_interval.Items.Add(i.ToString());
            }
            comboBox_interval.Text = "1";
            comboBox_interval_unit.Text = "Min";
            for (int i = 1; i < 256; i++)
            {
                comboBox_cycle.Items.Add(i.ToString());
            }
            comboBox_cycle.Text = "20";
            comboBox_cycle_unit.Text = "Day";
            comboBox_alarm_type1.Text = "Single";
            comboBox_alarm_type2.Text = "Single";
            comboBox_alarm_type3.Text = "Single";
            comboBox_alarm_type4.Text = "Single";
            // Each of the four alarm slots gets its own 0 to 99 delay list and defaults to a
            // single-type alarm with a delay of 0 minutes.
            for (int i = 0; i < 100; i++)
            {
                comboBox_alarm_delay1.Items.Add(i.ToString());
                comboBox_alarm_delay2.Items.Add(i.ToString());
                comboBox_alarm_delay3.Items.Add(i.ToString());
                comboBox_alarm_delay4.Items.Add(i.ToString());
            }
            comboBox_alarm_delay1.Text = "0";
            comboBox_alarm_delay2.Text = "0";
            comboBox_alarm_delay3.Text = "0";
            comboBox_alarm_delay4.Text = "0";
            comboBox_alarm_delay_unit1.Text = "Min";
            comboBox_alarm_delay_unit2.Text = "Min";
            comboBox_alarm_delay_unit3.Text = "Min";
            comboBox_alarm_delay_unit4.Text = "Min";

            // Temperature lists hold whole-degree Celsius entries from HW_min_temp_level_C to
            // HW_max_temp_level_C inclusive. The unit handlers later rebuild them from these
            // bounds or from their _F counterparts.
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
            // Humidity alarm defaults to a single-type alarm with a 5-minute delay, and its delay
            // list runs from 0 to 99 like the temperature slots.
            comboBox_alarm_type_hum.Text = "Single";
            for (int i = 0; i < 100; i++)
            {
                comboBox_alarm_delay_hum.Items.Add(i.ToString());
            }
            comboBox_alarm_delay_hum.Text = "5";
            comboBox_alarm_delay_unit_hum.Text = "Min";
            // Humidity high and low lists run from 1 to 99, so 0 and 100 are not offered here.
            // This differs from the 0 to 100 list that the unit handlers give slots 3 and 4 on
            // humidity devices.
            for (int i = 1; i < 100; i++)
            {
                comboBox_alarm_high_hum.Items.Add(i.ToString());
            }
            for (int i = 1; i < 100; i++)
            {
                comboBox_alarm_low_hum.Items.Add(i.ToString());
            }
            // The start-by-temperature low and high thresholds share the Celsius bounds. No
            // default text is set for them here.
            for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
            {
                comboBox_start_mode_temp_l.Items.Add(i.ToString());
            }
            for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
            {
                comboBox_start_mode_temp_h.Items.Add(i.ToString());
            }
            label_hardware_status.Text = "";
            // Setting SelectedIndex to 0 requires the list to already hold at least one entry from
            // the designer; on an empty list this assignment throws ArgumentOutOfRangeException.
            comboBox_temp_start.SelectedIndex = 0;
            // record.csv is a relative path, so it resolves against the process working directory.
            // AppendText creates the file, and the header row is written only when the file does
            // not exist yet. The writer is closed right away so the file is not held open.
            if (System.IO.File.Exists("record.csv") == false)
            {
                sw = System.IO.File.AppendText("record.csv");
                sw.WriteLine("Serial Number,Wake Up,Record Interval,Record Cycle,Start Delay,TimeZone,Time,Language,csv,Start Type,Manual Stop," +
                    "USB Stop,Restart,Temp Unit,Alarm1 Type,Alarm1 Delay,Alarm1 HL,Alarm1 Temp.,Alarm2 Type,Alarm2 Delay,Alarm2 HL,Alarm2 Temp.," +
                    "Alarm3 Type,Alarm3 Delay,Alarm3 HL,Alarm3 Temp.,Alarm4 Type,Alarm4 Delay,Alarm4 HL,Alarm4 Temp.,Secret,Adj,temp. Adj,hum. Adj,"+
                    "pdf one page,Trip Info.,Device Type,Hardware Check,Serial Number,Vol,Temp. Now,Low,High,Back");
                sw.Close();
            }
            // pictureBox_device_status_shuoming is first given empty text and then its final text,
            // so only the second string shows.
            toolTip.SetToolTip(pictureBox_temp_start_shuoming, "Once enable \"Time Out\", user could set start delay time also;" + Environment.NewLine +
                "Even temperature not meet requirements the device will still start after start delay time arrived.");
            toolTip.SetToolTip(pictureBox_device_info_shuoming, "");
            toolTip.SetToolTip(pictureBox_device_status_shuoming, "");
            toolTip.SetToolTip(pictureBox_device_status_shuoming, "Click \"Device Connect\" button to connect logger manually.");
            toolTip.SetToolTip(checkBox_no_change, "解禁时需要在右侧框体内输入秘钥!");
            toolTip.SetToolTip(checkBox_customer, "使能时，表示进入客户端模式，目前是：1、不显示可使用时长。");
            // A lang.bin file takes precedence over the UI culture, and its whole text is
            // compared. Text with a trailing newline or space matches none of "cn", "en" or "fr",
            // which leaves worldwide_index unchanged while the raw text is still passed to
            // set_worldwide. Any exception, such as an unreadable file, is swallowed and the
            // earlier defaults stay.
            try
            {
                if (System.IO.File.Exists("lang.bin"))
                {
                    String lang_type = System.IO.File.ReadAllText("lang.bin");
                    if (lang_type == "cn")
                    {
                        worldwide_index = 0;
                    }
                    else if (lang_type == "en")
                    {
                        worldwide_index = 1;
                    }
                    else if (lang_type == "fr")
                    {
                        worldwide_index = 2;
                    }
                    set_worldwide(lang_type);
                }
                else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "zh-CN")
                {
                    set_worldwide("cn");
                    ZWToolStripMenuItem1.Visible = true;
                }
                else
                {
                    set_worldwide("en");
                }
            }
            catch (Exception) { }

            // The battery icons start at the no-power picture until something else changes their
            // visibility.
            pictureBox_full_power.Visible = false;
            pictureBox_middle_power.Visible = false;
            pictureBox_no_power.Visible = true;
            // title_str records the window text as it stands after the language setup above.
            title_str = this.Text;
            // Each option label's Enabled state mirrors its checkbox at start, so a label appears
            // greyed out while its option is off. The open-detect label and checkbox are then
            // hidden entirely.
            label_manual_stop.Enabled = checkBox_manual_stop_enable.Checked;
            label_restart.Enabled = checkBox_restart_enable.Checked;
            label_auto_config.Enabled = checkBox_auto_config.Checked;
            label_open_detect.Enabled = checkBox_open_detect.Checked;
            label_open_detect.Visible = false;
            checkBox_open_detect.Visible = false;
            // The USB connect call returns before timer_hardware is enabled, so no timer tick can
            // run ahead of it.
            usb_class.usb_connect();
            timer_hardware.Enabled = true;
            // ImeMode.Disable turns off the input method editor for these four boxes.
            // ApplyLanguageImeMode runs afterwards, so any IME setting it makes for the same boxes
            // is the one that takes effect.
            textBox_udisk.ImeMode = ImeMode.Disable;
            textBox_companyName.ImeMode = ImeMode.Disable;
            textBox_companyUrl.ImeMode = ImeMode.Disable;
            textBox_heading.ImeMode = ImeMode.Disable;
            logo_text();
            ApplyLanguageImeMode();
            // The temperature adjustment list runs from -15.0 to 15.0 in 0.1 steps: each integer i
            // is divided by 10 as a float, so i = -150 gives "-15.0" and i = 7 gives "0.7", 301
            // entries in all. The humidity list below uses -250 to 250, which gives -25.0 to 25.0.
            for (int i = -150; i <= 150; i++)
            {
                float temp = i;
                comboBox_temp_adjust.Items.Add((temp / 10).ToString("0.0"));
            }
            comboBox_temp_adjust.Text = "0.0";
            for (int i = -250; i <= 250; i++)
            {
                float temp = i;
                comboBox_hum_adjust.Items.Add((temp / 10).ToString("0.0"));
            }
            comboBox_hum_adjust.Text = "0.0";
            // The calibration date is built as day/month/year, with the day and month padded to
            // two digits and the year to four. The validity date below keeps the same day and
            // month and adds two to the year; both are plain strings.
            textBox_jiaozhun_date.Text = DateTime.Now.Day.ToString("00") + "/"
                                        + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000");
            textBox_youxiao_date.Text = DateTime.Now.Day.ToString("00") + "/"
               + DateTime.Now.Month.ToString("00") + "/" + (System.DateTime.Now.Year + 2).ToString("0000");
            textBox_jiaozhun_temp.Text = "24.8";
            textBox_jiaozhun_hum.Text = "46.6";

            // This block runs only when checkBox_supportDst is ticked. It rebuilds the zone text
            // and, if the current local time falls in daylight saving, ticks and shows
            // checkBox_dst; outside daylight saving that checkbox keeps its designer state. If
            // anything throws, the zone box falls back to its first list entry.
            if (checkBox_supportDst.Checked)
            {
                checkBox_dst.Text = "DST";
                try
                {
                    TimeZoneInfo localZoneInfo = TimeZoneInfo.Local;
                    // This builds the text from the base offset, as the list entries read: +8:00
                    // gives "UTC+8", +5:30 gives "UTC+5:30", and -5:00 gives "UTC-5".
                    comboBox_time_zone.Text = FormatUtcOffset(localZoneInfo.BaseUtcOffset);
                    DateTime currtime = DateTime.Now;
                    bool inDaylightSavings = TimeZoneInfo.Local.IsDaylightSavingTime(currtime);
                    if (inDaylightSavings == true)
                    {
                        checkBox_dst.Checked = true;
                        checkBox_dst.Visible = true;
                    }
                }
                catch (Exception)
                {
                    comboBox_time_zone.SelectedIndex = 0;
                }
            }
        }
        public void logo_text()
        {
        }

        /// <summary>
        /// Turns a UTC offset into the time zone box's text. The sign is taken from the original
        /// offset and Duration() supplies the magnitude, so -5:30 gives sign "-", hours 5 and
        /// minutes 30, producing "UTC-5:30", while +5:05 pads its minutes to "UTC+5:05". Only the
        /// Hours and Minutes components are read, so any whole days or seconds in the TimeSpan are
        /// dropped.
        /// </summary>
        public string FormatUtcOffset(TimeSpan offset)
        {
            string sign = offset >= TimeSpan.Zero ? "+" : "-";
            TimeSpan absOffset = offset.Duration(); // Duration() ignores sign and gives absolute value

            int hours = absOffset.Hours;
            int minutes = absOffset.Minutes;

            // Use a terser display name for zero offset
            if (hours == 0 && minutes == 0)
            {
                // This returns the same bare text the load handler uses as its fallback, with no
                // sign, so a zero offset and a failed lookup show identically.
                return "UTC";
            }

    // Simpler forms: hours only, or hours and minutes (two-digit minutes)
            if (minutes == 0)
            {
                return "UTC" + sign + hours; // e.g. "UTC+9"
            }
            else
            {
                string minStr = minutes < 10 ? "0" + minutes : minutes.ToString();
                return "UTC" + sign + hours + ":" + minStr; // e.g. "UTC+5:30"
            }
        }

        /// <summary>
        /// usb_class is disposed here when the form closes, which pairs with the usb_connect call
        /// made in the load handler.
        /// </summary>
        private void main_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            usb_class.Dispose();
        }

        /// <summary>
        /// An alarm box's number as the unit handlers write it back after the list rebuild; a box
        /// that holds no number (empty, or only "-") keeps its text.
        /// </summary>
        private static string alarm_text(string text)
        {
            // Parses with the current culture, and value.ToString() drops trailing zeros. So
            // "37.0" becomes "37", matching the whole-number list entries, while "25.5" stays
            // "25.5"; text that does not parse is returned unchanged.
            double value;
            return double.TryParse(text, out value) ? value.ToString() : text;
        }

        /// <summary>
        /// Runs whenever radioButton_c is checked or unchecked, and the unit labels take this
        /// button's text on either transition. The conversion block runs only when Celsius has just
        /// become checked, so if the Fahrenheit handler is also raised for the same switch, each
        /// value is converted once. For example, 98.6 in Fahrenheit becomes (98.6 - 32) * 5 / 9 =
        /// 37.0.
        /// </summary>
        private void radioButton_c_CheckedChanged(object sender, EventArgs e)
        {
            label_alarm_high_c_f.Text = radioButton_c.Text;
            label_alarm_temp_c_f1.Text = radioButton_c.Text;
            label_alarm_temp_c_f2.Text = radioButton_c.Text;
            label_alarm_temp_c_f3.Text = radioButton_c.Text;
            label_alarm_temp_c_f4.Text = radioButton_c.Text;
            if (radioButton_c.Checked == true)
            {
                double variate_temp;
                // TryParse skips boxes whose text does not parse, such as empty text, and leaves
                // them unchanged. Results are rounded to one decimal, so 50 becomes "10.0" and 0
                // becomes "-17.8".
                if (double.TryParse(comboBox_alarm_high.Text, out variate_temp))
                    comboBox_alarm_high.Text = ((variate_temp - 32) * 5 / 9).ToString("0.0");
                if (double.TryParse(comboBox_alarm_temp1.Text, out variate_temp))
                    comboBox_alarm_temp1.Text = ((variate_temp - 32) * 5 / 9).ToString("0.0");
                if (double.TryParse(comboBox_alarm_temp2.Text, out variate_temp))
                    comboBox_alarm_temp2.Text = ((variate_temp - 32) * 5 / 9).ToString("0.0");
                // On humidity devices slots 3 and 4 hold humidity in %, which no unit switch converts.
                if (HW_device_hum_enable == false)
                {
                    if (double.TryParse(comboBox_alarm_temp3.Text, out variate_temp))
                        comboBox_alarm_temp3.Text = ((variate_temp - 32) * 5 / 9).ToString("0.0");
                    if (double.TryParse(comboBox_alarm_temp4.Text, out variate_temp))
                        comboBox_alarm_temp4.Text = ((variate_temp - 32) * 5 / 9).ToString("0.0");
                }
                if (double.TryParse(comboBox_start_mode_temp_l.Text, out variate_temp))
                    comboBox_start_mode_temp_l.Text = ((variate_temp - 32) * 5 / 9).ToString("0.0");
                if (double.TryParse(comboBox_start_mode_temp_h.Text, out variate_temp))
                    comboBox_start_mode_temp_h.Text = ((variate_temp - 32) * 5 / 9).ToString("0.0");

            }

            // The four slot texts are read through alarm_text before Items.Clear and written back
            // after the rebuild, so typed or converted values are kept even when the new list has
            // no matching entry.
            float variate_float;
            string alarm_temp1, alarm_temp2, alarm_temp3, alarm_temp4;
            alarm_temp1 = alarm_text(comboBox_alarm_temp1.Text);
            alarm_temp2 = alarm_text(comboBox_alarm_temp2.Text);
            alarm_temp3 = alarm_text(comboBox_alarm_temp3.Text);
            alarm_temp4 = alarm_text(comboBox_alarm_temp4.Text);
            comboBox_alarm_temp1.Items.Clear();
            comboBox_alarm_temp2.Items.Clear();
            comboBox_alarm_temp3.Items.Clear();
            comboBox_alarm_temp4.Items.Clear();
            // Which range is rebuilt depends on radioButton_c's current state, not on which button
            // raised the event. The adjustment list is rebuilt and reset to "0.0", so switching
            // units discards any chosen adjustment. The Fahrenheit range of -27.0 to 27.0 is the
            // Celsius span of 15 degrees scaled by 9/5.
            if (radioButton_c.Checked == true)
            {
                for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
                {
                    comboBox_alarm_temp1.Items.Add(i.ToString());
                    comboBox_alarm_temp2.Items.Add(i.ToString());
                    comboBox_alarm_temp3.Items.Add(i.ToString());
                    comboBox_alarm_temp4.Items.Add(i.ToString());
                }
                comboBox_alarm_temp1.Text = alarm_temp1.ToString();
                comboBox_alarm_temp2.Text = alarm_temp2.ToString();
                comboBox_alarm_temp3.Text = alarm_temp3.ToString();
                comboBox_alarm_temp4.Text = alarm_temp4.ToString();
                comboBox_temp_adjust.Items.Clear();
                for (int i = -150; i <= 150; i++)
                {
                    variate_float = i;
                    comboBox_temp_adjust.Items.Add((variate_float / 10).ToString("0.0"));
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
                comboBox_alarm_temp1.Text = alarm_temp1.ToString();
                comboBox_alarm_temp2.Text = alarm_temp2.ToString();
                comboBox_alarm_temp3.Text = alarm_temp3.ToString();
                comboBox_alarm_temp4.Text = alarm_temp4.ToString();
                comboBox_temp_adjust.Items.Clear();
                for (int i = -270; i <= 270; i++)
                {
                    variate_float = i;
                    comboBox_temp_adjust.Items.Add((variate_float / 10).ToString("0.0"));
                }
                comboBox_temp_adjust.Text = "0.0";
                label_temp_adjust_type.Text = "℉";
            }
            // On humidity devices, slots 3 and 4 become percentage boxes: their labels turn to "%"
            // and their lists are rebuilt as 0 to 100, replacing the temperature lists just added,
            // while the current text is kept. If writing the text back throws, the boxes get
            // "30.0" and "70.0".
            if (HW_device_hum_enable == true)
            {
                label_alarm_temp_c_f3.Text = "%";
                label_alarm_temp_c_f4.Text = "%";
                string comboBox_alarm_temp3_Value, comboBox_alarm_temp4_Value;
                comboBox_alarm_temp3_Value = comboBox_alarm_temp3.Text;
                comboBox_alarm_temp4_Value = comboBox_alarm_temp4.Text;
                comboBox_alarm_temp3.Items.Clear();
                comboBox_alarm_temp4.Items.Clear();
                for (int i = 0; i <= 100; i++)
                {
                    comboBox_alarm_temp3.Items.Add(i.ToString());
                    comboBox_alarm_temp4.Items.Add(i.ToString());
                }
                try
                {
                    comboBox_alarm_temp3.Text = comboBox_alarm_temp3_Value;
                    comboBox_alarm_temp4.Text = comboBox_alarm_temp4_Value;
                }
                catch (Exception)
                {
                    comboBox_alarm_temp3.Text = "30.0";
                    comboBox_alarm_temp4.Text = "70.0";
                }
            }
        }

        private void radioButton_c_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does the reverse conversion of the Celsius handler. When Fahrenheit has just become
        /// checked, each box that parses is converted with C * 9 / 5 + 32 and rounded to one
        /// decimal, so 37 becomes "98.6" and -20 becomes "-4.0". This handler also saves and
        /// rebuilds comboBox_alarm_high together with the four slot lists.
        /// </summary>
        private void radioButton_f_CheckedChanged(object sender, EventArgs e)
        {
            label_alarm_high_c_f.Text = radioButton_f.Text;
            label_alarm_temp_c_f1.Text = radioButton_f.Text;
            label_alarm_temp_c_f2.Text = radioButton_f.Text;
            label_alarm_temp_c_f3.Text = radioButton_f.Text;
            label_alarm_temp_c_f4.Text = radioButton_f.Text;
            if (radioButton_f.Checked == true)
            {
                double variate_temp;
                if (double.TryParse(comboBox_alarm_high.Text, out variate_temp))
                    comboBox_alarm_high.Text = (variate_temp * 9 / 5 + 32).ToString("0.0");
                if (double.TryParse(comboBox_alarm_temp1.Text, out variate_temp))
                    comboBox_alarm_temp1.Text = (variate_temp * 9 / 5 + 32).ToString("0.0");
                if (double.TryParse(comboBox_alarm_temp2.Text, out variate_temp))
                    comboBox_alarm_temp2.Text = (variate_temp * 9 / 5 + 32).ToString("0.0");
                // On humidity devices slots 3 and 4 hold humidity in %, which no unit switch converts.
                if (HW_device_hum_enable == false)
                {
                    if (double.TryParse(comboBox_alarm_temp3.Text, out variate_temp))
                        comboBox_alarm_temp3.Text = (variate_temp * 9 / 5 + 32).ToString("0.0");
                    if (double.TryParse(comboBox_alarm_temp4.Text, out variate_temp))
                        comboBox_alarm_temp4.Text = (variate_temp * 9 / 5 + 32).ToString("0.0");
                }
                if (double.TryParse(comboBox_start_mode_temp_l.Text, out variate_temp))
                    comboBox_start_mode_temp_l.Text = (variate_temp * 9 / 5 + 32).ToString("0.0");
                if (double.TryParse(comboBox_start_mode_temp_h.Text, out variate_temp))
                    comboBox_start_mode_temp_h.Text = (variate_temp * 9 / 5 + 32).ToString("0.0");
            }

            float variate_float;
            string alarm_temp1, alarm_temp2, alarm_temp3, alarm_temp4, alarm_high;
            alarm_temp1 = alarm_text(comboBox_alarm_temp1.Text);
            alarm_temp2 = alarm_text(comboBox_alarm_temp2.Text);
            alarm_temp3 = alarm_text(comboBox_alarm_temp3.Text);
            alarm_temp4 = alarm_text(comboBox_alarm_temp4.Text);
            alarm_high = alarm_text(comboBox_alarm_high.Text);
            comboBox_alarm_temp1.Items.Clear();
            comboBox_alarm_temp2.Items.Clear();
            comboBox_alarm_temp3.Items.Clear();
            comboBox_alarm_temp4.Items.Clear();
            comboBox_alarm_high.Items.Clear();
            // This branches on radioButton_c, so whichever button raised the event, the list built
            // matches the unit that is checked at this moment.
            if (radioButton_c.Checked == true)
            {
                for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
                {
                    comboBox_alarm_temp1.Items.Add(i.ToString());
                    comboBox_alarm_temp2.Items.Add(i.ToString());
                    comboBox_alarm_temp3.Items.Add(i.ToString());
                    comboBox_alarm_temp4.Items.Add(i.ToString());
                    comboBox_alarm_high.Items.Add(i.ToString());
                }
                comboBox_alarm_temp1.Text = alarm_temp1.ToString();
                comboBox_alarm_temp2.Text = alarm_temp2.ToString();
                comboBox_alarm_temp3.Text = alarm_temp3.ToString();
                comboBox_alarm_temp4.Text = alarm_temp4.ToString();
                comboBox_alarm_high.Text = alarm_high.ToString();
                comboBox_temp_adjust.Items.Clear();
                for (int i = -150; i <= 150; i++)
                {
                    variate_float = i;
                    comboBox_temp_adjust.Items.Add((variate_float / 10).ToString("0.0"));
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
                comboBox_alarm_temp1.Text = alarm_temp1.ToString();
                comboBox_alarm_temp2.Text = alarm_temp2.ToString();
                comboBox_alarm_temp3.Text = alarm_temp3.ToString();
                comboBox_alarm_temp4.Text = alarm_temp4.ToString();
                comboBox_alarm_high.Text = alarm_high.ToString();
                comboBox_temp_adjust.Items.Clear();
                for (int i = -270; i <= 270; i++)
                {
                    variate_float = i;
                    comboBox_temp_adjust.Items.Add((variate_float / 10).ToString("0.0"));
                }
                comboBox_temp_adjust.Text = "0.0";
                label_temp_adjust_type.Text = "℉";
            }
            if (HW_device_hum_enable == true)
            {
                label_alarm_temp_c_f3.Text = "%";
                label_alarm_temp_c_f4.Text = "%";
                string comboBox_alarm_temp3_Value, comboBox_alarm_temp4_Value;
                comboBox_alarm_temp3_Value = comboBox_alarm_temp3.Text;
                comboBox_alarm_temp4_Value = comboBox_alarm_temp4.Text;
                comboBox_alarm_temp3.Items.Clear();
                comboBox_alarm_temp4.Items.Clear();
                for (int i = 0; i <= 100; i++)
                {
                    comboBox_alarm_temp3.Items.Add(i.ToString());
                    comboBox_alarm_temp4.Items.Add(i.ToString());
                }
                try
                {
                    comboBox_alarm_temp3.Text = comboBox_alarm_temp3_Value;
                    comboBox_alarm_temp4.Text = comboBox_alarm_temp4_Value;
                }
                catch (Exception)
                {
                    comboBox_alarm_temp3.Text = "30.0";
                    comboBox_alarm_temp4.Text = "70.0";
                }
            }
        }

        private void radioButton_f_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the start-type list from the current language's labels: automatic mode offers
        /// delay and timing, and any other mode offers delay only. Setting SelectedIndex to 0 on
        /// the freshly cleared list moves it from -1, which raises comboBox_start_type's
        /// SelectedIndexChanged and so updates the delay controls.
        /// </summary>
        private void comboBox_start_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_start_mode.Text == auto_jm[worldwide_index])
            {
                comboBox_start_type.Items.Clear();
                comboBox_start_type.Items.Add(delay_jm[worldwide_index]);
                comboBox_start_type.Items.Add(timing_jm[worldwide_index]);
                comboBox_start_type.SelectedIndex = 0;
            }
            else
            {
                comboBox_start_type.Items.Clear();
                comboBox_start_type.Items.Add(delay_jm[worldwide_index]);
                comboBox_start_type.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Compares the visible text with the current language's delay label. A delay start enables
        /// the delay boxes and hides the date picker; any other choice disables them, shows the
        /// picker with its UTC label, and forces the selection to index 1. When index 1 is already
        /// selected, assigning it again raises no event, so the handler does not re-enter itself.
        /// </summary>
        private void comboBox_start_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_start_type.Text == delay_jm[worldwide_index])
            {
                comboBox_start_delay.Enabled = true;
                comboBox_start_delay_unit.Enabled = true;
                dateTimePicker_t.Visible = false;
                label_utc.Visible = false;
            }
            else
            {
                comboBox_start_delay.Enabled = false;
                comboBox_start_delay_unit.Enabled = false;
                dateTimePicker_t.Visible = true;
                label_utc.Visible = true;
                comboBox_start_type.SelectedIndex = 1;
            }
        }
        /// <summary>
        /// Acts only when the start type reads one of the two literal labels compared here. In that
        /// case the timeout checkbox decides whether the start delay, its unit and their labels can
        /// be edited.
        /// </summary>
        private void checkBox_time_out_CheckedChanged(object sender, EventArgs e)
        {
            if (comboBox_start_type.Text == "Temperature" || comboBox_start_type.Text == "温度")
            {
                comboBox_start_delay.Enabled = checkBox_time_out.Checked;
                comboBox_start_delay_unit.Enabled = checkBox_time_out.Checked;
                label_time_out.Enabled = checkBox_time_out.Checked;
                label_start_delay.Enabled = checkBox_time_out.Checked;
            }
        }

        /// <summary>
        /// Handled starts as true, so every key is rejected unless it passes the checks. Digits,
        /// backspace (char 8) and '-' are let through anywhere, while '.' is allowed only when
        /// comboBox_start_mode_temp_l has no dot yet and its caret is not at the start. For
        /// example, in "25" with the caret after the 5 a dot is accepted, but in "25.5" a second
        /// dot is refused.
        /// </summary>
        private void comboBox_start_mode_temp_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;//禁用其他字符
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)8) || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    //判断字符是否存在
                    if (comboBox_start_mode_temp_l.Text.IndexOf(".") == -1 && comboBox_start_mode_temp_l.SelectionStart > 0)//"."不存在,并且字符不是第一个
                    {
                        e.Handled = false;//允许输入“.”号
                    }
                }
                else{
                    e.Handled = false;
                }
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

        /// <summary>
        /// Applies the same filter as the low-threshold box, checking this box's own text and caret
        /// for the dot.
        /// </summary>
        private void comboBox_start_mode_temp_h_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;//禁用其他字符
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)8) || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    //判断字符是否存在
                    if (comboBox_start_mode_temp_h.Text.IndexOf(".") == -1 && comboBox_start_mode_temp_h.SelectionStart > 0)//"."不存在,并且字符不是第一个
                    {
                        e.Handled = false;//允许输入“.”号
                    }
                }
                else{
                    e.Handled = false;
                }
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

        /// <summary>
        /// Digits and backspace pass, and every other key is blocked. A digit is refused once the
        /// text already has more than two characters, so "120" accepts no fourth digit, while
        /// backspace is never limited. The length test counts any selected text too.
        /// </summary>
        private void comboBox_start_delay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char.IsNumber(e.KeyChar)) || e.KeyChar == (char)8))//这是允许输入0-9数字和Backspace键(observer键)
            {
                if (e.KeyChar != (char)8)
                {
                    if (comboBox_start_delay.Text.Length > 2)
                    {
                        e.Handled = true;//禁用其他字符
                        return;
                    }
                }
            }
            else
            {
                e.Handled = true;//禁用其他字符
            }
        }

        /// <summary>
        /// Applies the same three-character digit limit as the start delay box, to the interval
        /// text.
        /// </summary>
        private void comboBox_interval_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((char.IsNumber(e.KeyChar)) || e.KeyChar == (char)8))//这是允许输入0-9数字和Backspace键(observer键)
            {
                if (e.KeyChar != (char)8)
                {
                    if (comboBox_interval.Text.Length > 2)
                    {
                        e.Handled = true;//禁用其他字符
                        return;
                    }
                }
            }
            else
            {
                e.Handled = true;//禁用其他字符
            }
        }

        /// <summary>
        /// The cycle box accepts digits and backspace with no length limit and blocks every other
        /// key.
        /// </summary>
        private void comboBox_cycle_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)))
            {
                if (e.KeyChar != (char)8)//这是允许输入退格键
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Alarm delay boxes 1 to 3 and the humidity delay box all use this digits-plus-backspace
        /// filter with no length limit.
        /// </summary>
        private void comboBox_alarm_delay1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)))
            {
                if (e.KeyChar != (char)8)//这是允许输入退格键
                {
                    e.Handled = true;
                }
            }
        }

        private void comboBox_alarm_delay2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)))
            {
                if (e.KeyChar != (char)8)//这是允许输入退格键
                {
                    e.Handled = true;
                }
            }
        }

        private void comboBox_alarm_delay3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)))
            {
                if (e.KeyChar != (char)8)//这是允许输入退格键
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Uses the same decimal filter as the start threshold boxes: Handled starts true, digits,
        /// backspace and '-' are released, and '.' is accepted once but not in the first position.
        /// </summary>
        private void comboBox_alarm_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;//禁用其他字符
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)8) || (e.KeyChar == '.') || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    //判断字符是否存在
                    if (comboBox_alarm_high.Text.IndexOf(".") == -1 && comboBox_alarm_high.SelectionStart > 0)//"."不存在,并且字符不是第一个
                    {
                        e.Handled = false;//允许输入“.”号
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// On leaving, the high alarm is rewritten to one decimal, for example "30" to "30.0". If
        /// the text does not parse, the exception is caught and the text is left as it is.
        /// </summary>
        private void comboBox_alarm_high_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_alarm_high.Text = Convert.ToDouble(comboBox_alarm_high.Text).ToString("0.0");
            }
            catch (Exception)
            {
            }
        }

        private void comboBox_alarm_temp1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;//禁用其他字符
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)8) || (e.KeyChar == '.') || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    //判断字符是否存在
                    if (comboBox_alarm_temp1.Text.IndexOf(".") == -1 && comboBox_alarm_temp1.SelectionStart > 0)//"."不存在,并且字符不是第一个
                    {
                        e.Handled = false;//允许输入“.”号
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Slot 1 is rewritten to one decimal on leave. The same holds for slot 3 on humidity
        /// devices, so a humidity limit of 70 becomes "70.0", the same form as the defaults the
        /// unit handlers use.
        /// </summary>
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

        /// <summary>
        /// Slot 2's filter repeats slot 1's rules against its own text and caret.
        /// </summary>
        private void comboBox_alarm_temp2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;//禁用其他字符
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)8) || (e.KeyChar == '.') || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    //判断字符是否存在
                    if (comboBox_alarm_temp2.Text.IndexOf(".") == -1 && comboBox_alarm_temp2.SelectionStart > 0)//"."不存在,并且字符不是第一个
                    {
                        e.Handled = false;//允许输入“.”号
                    }
                }
                else
                {
                    e.Handled = false;
                }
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

        /// <summary>
        /// Slot 3 uses the same filter even on humidity devices, so '-' can be typed there although
        /// its list only runs from 0 to 100.
        /// </summary>
        private void comboBox_alarm_temp3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;//禁用其他字符
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)8) || (e.KeyChar == '.') || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    //判断字符是否存在
                    if (comboBox_alarm_temp3.Text.IndexOf(".") == -1 && comboBox_alarm_temp3.SelectionStart > 0)//"."不存在,并且字符不是第一个
                    {
                        e.Handled = false;//允许输入“.”号
                    }
                }
                else
                {
                    e.Handled = false;
                }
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
            if (!(char.IsNumber(e.KeyChar)))
            {
                if (e.KeyChar != (char)8)//这是允许输入退格键
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Humidity high box uses the same filter as the temperature boxes but without '-', so a
        /// negative value cannot be typed. A dot is accepted once and never in the first position.
        /// </summary>
        private void comboBox_alarm_high_hum_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;//禁用其他字符
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)8) || (e.KeyChar == '.'))
            {
                if (e.KeyChar == '.')
                {
                    //判断字符是否存在
                    if (comboBox_alarm_high_hum.Text.IndexOf(".") == -1 && comboBox_alarm_high_hum.SelectionStart > 0)//"."不存在,并且字符不是第一个
                    {
                        e.Handled = false;//允许输入“.”号
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }
        
    }
}
