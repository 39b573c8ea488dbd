/*
 * Two timer handlers keep the logger settings form in step with what the user has typed and with
 * the attached USB device. timer_check_Tick re-checks the setting fields on each tick. It paints
 * bad fields red, clamps or trims values in place and recomputes the sample count in label_points,
 * and any failed check sets onlyone_flag. timer_hardware_Tick switches its own timer off first.
 * When usb_class.HidHandle is not 0 it refreshes the device-dependent controls, acts on the result
 * of hardware_check and may start a write; when it is 0 it resets the status indicators.
 * notice_set and notice_device_set both write label_new_notice, so each message replaces the last,
 * and only notice_device_set keeps its message in notice_device_color and notice_device_msg for
 * later restoring. Both tick bodies sit in a try block whose empty catch ends the tick at the
 * first exception, such as parsing empty or non-numeric text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace datalogger
{
    public partial class main_form : System.Windows.Forms.Form 
    {

        /// <summary>
        /// Re-checks the form from top to bottom on every tick. Each failing check writes its
        /// warning through notice_set, which overwrites label_new_notice, so the message left on
        /// screen comes from the last failing check in this order. Several steps parse text with
        /// Convert. An empty or non-numeric entry that reaches one of them throws, and the empty
        /// catch at the end skips every later step until the next tick.
        /// </summary>
        void timer_check_Tick(object sender, EventArgs e)
        {
            int temp_int;


            // points holds the recording duration in seconds, not a count of samples; the number
            // of samples shown to the user is points / interval_sec.
            UInt32 points, interval_sec;                                //采样时长，采样间(秒)
            UInt32 int_8_temp;
            // Set by every failing field check below. Only when it stays false to the end is the
            // saved device message put back on the notice label.
            bool onlyone_flag = false;
            UInt32 maxp;
            UInt32 temp_l;
            Double dd1 = 0, dd2 = 0;

            // The device's point limit is read once per tick and compared with the computed sample
            // count further down.
            maxp = HW_max_points;

            try
            {
                // Shows the chosen zone name beside the zoned clock written to label_utcx below.
                label_utc.Text = comboBox_time_zone.Text;
                //***************************************序列号****************************************************//
                if (textBox_barcode.Text.Length != 9)
                {
                    // The serial in textBox_barcode must be exactly nine characters long; a wrong
                    // length paints the box red and shows the length warning.
                    textBox_barcode.BackColor = Color.Red;
                    notice_set(Color.Red, waring_barcode_len_str[worldwide_index]);
                    onlyone_flag = true;
                }
                else
                {
                    // The first two characters must also match those of HW_device_type. A mismatch
                    // only paints the box red and sets the flag, with no notice text. Substring(0,
                    // 2) throws when HW_device_type is shorter than two characters, which ends the
                    // tick through the catch.
                    if (textBox_barcode.Text.Substring(0, 2) != HW_device_type.Substring(0, 2))
                    {
                        textBox_barcode.BackColor = Color.Red;
                        onlyone_flag = true;
                    }
                    else
                    {
                        textBox_barcode.BackColor = Color.White;
                    }
                }

                // Longer entries are cut back only after the length check, so a ten-character
                // entry shows red on this tick and the trimmed nine characters are checked on the
                // next tick.
                if (textBox_barcode.Text.Length > 9)
                {
                    textBox_barcode.Text = textBox_barcode.Text.Substring(0, 9);
                    // Puts the caret at the end of the rewritten text so the user keeps typing
                    // after it; each later Select(Text.Length, 0) does the same after a value is
                    // replaced.
                    textBox_barcode.Select(textBox_barcode.Text.Length, 0);
                }
                //***************************************序列号****************************************************//

                //***************************************温度****************************************************//
                if (comboBox_start_type.Text == "Temperature" || comboBox_start_type.Text == "温度")
                {
                    // This block runs only when the start type reads "Temperature" or "温度". Index
                    // 0 shows only the low threshold box, index 2 only the high box, and index 1
                    // shows both plus the label between them. Both boxes are still checked below,
                    // whether or not they are visible.
                    if (comboBox_temp_start.SelectedIndex == 0)
                    {
                        comboBox_start_mode_temp_l.Visible = true;
                        comboBox_start_mode_temp_h.Visible = false;
                        label_temp_start.Visible = false;
                    }
                    else if (comboBox_temp_start.SelectedIndex == 2)
                    {
                        comboBox_start_mode_temp_l.Visible = false;
                        comboBox_start_mode_temp_h.Visible = true;
                        label_temp_start.Visible = false;
                    }
                    else if (comboBox_temp_start.SelectedIndex == 1)
                    {
                        comboBox_start_mode_temp_l.Visible = true;
                        comboBox_start_mode_temp_h.Visible = true;
                        label_temp_start.Visible = true;
                    }

                    // An empty low threshold is marked red. Otherwise the value is parsed and kept
                    // inside the limits of the selected unit: the Celsius limits when
                    // radioButton_c is checked, the Fahrenheit ones otherwise.
                    if (comboBox_start_mode_temp_l.Text == "")
                    {
                        comboBox_start_mode_temp_l.BackColor = Color.Red;
                        notice_set(Color.Red, waring_start_mode_temp_null_str[worldwide_index]);
                        onlyone_flag = true;
                    }
                    else
                    {
                        comboBox_start_mode_temp_l.BackColor = Color.White;
                        dd1 = Convert.ToDouble(comboBox_start_mode_temp_l.Text);

                        if (radioButton_c.Checked)
                        {

                            if (dd1 < HW_min_temp_level_C)
                            {
                                // A low threshold below the minimum is raised to the minimum
                                // itself.
                                comboBox_start_mode_temp_l.Text = HW_min_temp_level_C.ToString();
                                comboBox_start_mode_temp_l.Select(comboBox_start_mode_temp_l.Text.Length, 0);
                            }
                            else if (dd1 > HW_max_temp_level_C)
                            {
                                // A low threshold above the maximum becomes one less than the
                                // maximum; with a maximum of 70, a typed 85 turns into 69.
                                comboBox_start_mode_temp_l.Text = (HW_max_temp_level_C - 1).ToString();
                                comboBox_start_mode_temp_l.Select(comboBox_start_mode_temp_l.Text.Length, 0);
                            }
                        }
                        else
                        {
                            if (dd1 < HW_min_temp_level_F)
                            {
                                comboBox_start_mode_temp_l.Text = HW_min_temp_level_F.ToString();
                                comboBox_start_mode_temp_l.Select(comboBox_start_mode_temp_l.Text.Length, 0);
                            }
                            else if (dd1 > HW_max_temp_level_F)
                            {
                                comboBox_start_mode_temp_l.Text = (HW_max_temp_level_F - 1).ToString();
                                comboBox_start_mode_temp_l.Select(comboBox_start_mode_temp_l.Text.Length, 0);
                            }

                        }

                        // Parsed again so that dd1 holds the clamped value used by the range
                        // comparison below, not the value as typed.
                        dd1 = Convert.ToDouble(comboBox_start_mode_temp_l.Text);

                    }

                    if (comboBox_start_mode_temp_h.Text == "")
                    {
                        comboBox_start_mode_temp_h.BackColor = Color.Red;
                        notice_set(Color.Red, waring_start_mode_temp_null_str[worldwide_index]);
                        onlyone_flag = true;
                    }
                    else
                    {
                        // The high threshold follows the mirror rule: below the minimum it becomes
                        // minimum + 1, above the maximum it becomes the maximum. With a minimum of
                        // -40, a typed -55 turns into -39.
                        dd2 = Convert.ToDouble(comboBox_start_mode_temp_h.Text);
                        if (radioButton_c.Checked)
                        {

                            if (dd2 < HW_min_temp_level_C)
                            {
                                comboBox_start_mode_temp_h.Text = (HW_min_temp_level_C + 1).ToString();
                                comboBox_start_mode_temp_h.Select(comboBox_start_mode_temp_h.Text.Length, 0);
                            }
                            else if (dd2 > HW_max_temp_level_C)
                            {
                                comboBox_start_mode_temp_h.Text = HW_max_temp_level_C.ToString();
                                comboBox_start_mode_temp_h.Select(comboBox_start_mode_temp_h.Text.Length, 0);
                            }
                        }
                        else
                        {
                            if (dd2 < HW_min_temp_level_F)
                            {
                                comboBox_start_mode_temp_h.Text = (HW_min_temp_level_F + 1).ToString();
                                comboBox_start_mode_temp_h.Select(comboBox_start_mode_temp_h.Text.Length, 0);
                            }
                            else if (dd2 > HW_max_temp_level_F)
                            {
                                comboBox_start_mode_temp_h.Text = HW_max_temp_level_F.ToString();
                                comboBox_start_mode_temp_h.Select(comboBox_start_mode_temp_h.Text.Length, 0);
                            }

                        }

                        // Parsed again so that dd2 also holds the clamped value for the
                        // comparison.
                        dd2 = Convert.ToDouble(comboBox_start_mode_temp_h.Text);

                    }
                    // Only the two-threshold mode (index 1) requires low not above high, and equal
                    // values pass: low 10 and high 8 turn the high box red. The other modes reset
                    // both boxes to white.
                    if (comboBox_temp_start.SelectedIndex == 1)
                    {
                        if (dd1 > dd2)
                        {
                            comboBox_start_mode_temp_h.BackColor = Color.Red;
                            notice_set(Color.Red, waring_start_mode_temp_high_low__str[worldwide_index]);
                            onlyone_flag = true;
                        }
                        else
                        {
                            comboBox_start_mode_temp_h.BackColor = Color.White;
                        }

                    }
                    else
                    {
                        comboBox_start_mode_temp_h.BackColor = Color.White;
                        comboBox_start_mode_temp_l.BackColor = Color.White;
                    }


                }
                //***************************************温度****************************************************//
                //***************************************延时****************************************************//
                if (comboBox_start_delay.Text == "")
                {
                    // An empty start delay is marked red here and set back to white once it has
                    // text.
                    comboBox_start_delay.BackColor = Color.Red;
                    notice_set(Color.Red, waring_start_delay_null_str[worldwide_index]);
                    onlyone_flag = true;
                }
                else
                {
                    comboBox_start_delay.BackColor = Color.White;
                }


                // With the day unit the delay is capped at 30. Convert.ToUInt32 throws on empty
                // text here, so an empty delay in day units ends the tick just after it is marked
                // red.
                if (comboBox_start_delay_unit.Text == day_jm[worldwide_index])
                {
                    if (Convert.ToUInt32(comboBox_start_delay.Text) > 30)
                    {
                        comboBox_start_delay.Text = "30";
                    }
                }
                // In any unit the delay is trimmed to two characters, so it never exceeds 99.
                if (comboBox_start_delay.Text.Length > 2)
                {
                    comboBox_start_delay.Text = comboBox_start_delay.Text.Substring(0, 2);
                    comboBox_start_delay.Select(comboBox_start_delay.Text.Length, 0);
                }


                //***************************************延时****************************************************//


                //***************************************全球化采样时间****************************************************//
                DateTime now_using_time = DateTime.Now;
                // Holds the whole-hour offset parsed in the default case of the switch.
                Int32 timezone_int;
                // Builds the current time in the chosen zone from DateTime.UtcNow. The named cases
                // are the zones with a fractional offset, given in minutes; for example,
                // "UTC+5:45" is 5 × 60 + 45 = 345 minutes.
                switch (comboBox_time_zone.Text)
                {
                    case "UTC":
                        now_using_time = DateTime.UtcNow;
                        break;
                    case "UTC-9:30":
                        now_using_time = DateTime.UtcNow.AddMinutes(-570);
                        break;
                    case "UTC-3:30":
                        now_using_time = DateTime.UtcNow.AddMinutes(-210);
                        break;
                    case "UTC+3:30":
                        now_using_time = DateTime.UtcNow.AddMinutes(+210);
                        break;
                    case "UTC+4:30":
                        now_using_time = DateTime.UtcNow.AddMinutes(+270);
                        break;
                    case "UTC+5:30":
                        now_using_time = DateTime.UtcNow.AddMinutes(+330);
                        break;
                    case "UTC+5:45":
                        now_using_time = DateTime.UtcNow.AddMinutes(+345);
                        break;
                    case "UTC+6:30":
                        now_using_time = DateTime.UtcNow.AddMinutes(+390);
                        break;
                    case "UTC+8:45":
                        now_using_time = DateTime.UtcNow.AddMinutes(+525);
                        break;
                    case "UTC+9:30":
                        now_using_time = DateTime.UtcNow.AddMinutes(+570);
                        break;
                    case "UTC+10:30":
                        now_using_time = DateTime.UtcNow.AddMinutes(+630);
                        break;
                    case "UTC+12:45":
                        now_using_time = DateTime.UtcNow.AddMinutes(+765);
                        break;
                    default:
                        // Any other name is read as whole hours after its three-character prefix.
                        // "UTC+8" gives "+8", which parses to 8, so the clock shows UtcNow plus 8
                        // hours. A name with a colon that is not listed above would throw in
                        // Convert.ToInt16 and end the tick.
                        timezone_int = Convert.ToInt16(comboBox_time_zone.Text.Substring(3, comboBox_time_zone.Text.Length - 3));
                        now_using_time = DateTime.UtcNow.AddHours(timezone_int);
                        break;

                }

                // Shows the zoned time in customer_id_dateFormat.
                label_utcx.Text = now_using_time.ToString(customer_id_dateFormat);

                // When the start type is timing_jm, the chosen start must lie between one minute
                // and seven days after the zoned time, and a value outside that window is moved to
                // the nearer bound.
                if (dateTimePicker_t.Visible)
                {
                    if (comboBox_start_type.Text == timing_jm[worldwide_index])
                    {
                        if (dateTimePicker_t.Value < now_using_time.AddMinutes(1))
                        {
                            dateTimePicker_t.Value = now_using_time.AddMinutes(1);
                        }
                        else if (dateTimePicker_t.Value > now_using_time.AddDays(7))
                        {
                            dateTimePicker_t.Value = now_using_time.AddDays(7);
                        }
                        else
                        {
                            // Inside the window only the seconds field changes, to the seconds of
                            // the local clock. 10:15:42 with DateTime.Now.Second at 7 gets
                            // AddSeconds(-42 + 7) and becomes 10:15:07. Every zone offset above is
                            // a whole number of minutes, so local and zoned seconds agree.
                            dateTimePicker_t.Value = dateTimePicker_t.Value.AddSeconds(-dateTimePicker_t.Value.Second + DateTime.Now.Second);
                        }


                    }
                    else
                    {
                        // For other start types the seconds are aligned the same way, without the
                        // window check.
                        dateTimePicker_t.Value = dateTimePicker_t.Value.AddSeconds(-dateTimePicker_t.Value.Second + DateTime.Now.Second);
                    }

                }
                //***************************************全球化采样时间****************************************************//
                //***************************************采样*采样间   时长*周期****************************************************//
                if (comboBox_interval.Text == "")
                {
                    // An empty interval or cycle is marked red here. The Convert calls further
                    // down then throw on the empty text, so the tick stops before the sample count
                    // and the alarm checks.
                    comboBox_interval.BackColor = Color.Red;
                    notice_set(Color.Red, waring_record_interval_null_str[worldwide_index]);
                    onlyone_flag = true;
                }

                if (comboBox_cycle.Text == "")
                {
                    comboBox_cycle.BackColor = Color.Red;
                    notice_set(Color.Red, waring_record_cycle_null_str[worldwide_index]);
                    onlyone_flag = true;
                }
                // The interval is trimmed to two characters, so it never exceeds 99 of its unit.
                if (comboBox_interval.Text.Length > 2)
                {
                    comboBox_interval.Text = comboBox_interval.Text.Substring(0, 2);
                    comboBox_interval.Select(comboBox_interval.Text.Length, 0);
                }

                // In either unit branch, a cycle of three or more digits above 255 is replaced by
                // "255", and shorter entries are at most 99. The longest duration is therefore 255
                // days, 255 × 86400 = 22,032,000 seconds, which fits in a UInt32.
                if (comboBox_cycle_unit.Text == day_jm[worldwide_index])
                {

                    if (comboBox_cycle.Text.Length >= 3)
                    {
                        temp_l = Convert.ToUInt32(comboBox_cycle.Text);
                        if (temp_l > 255)
                        {
                            comboBox_cycle.Text = "255";
                            comboBox_cycle.Text = comboBox_cycle.Text.Substring(0, 3);
                            comboBox_cycle.Select(comboBox_cycle.Text.Length, 0);
                        }


                    }

                }
                else
                {
                    if (comboBox_cycle.Text.Length >= 3)
                    {
                        temp_l = Convert.ToUInt32(comboBox_cycle.Text);
                        if (temp_l > 255)
                        {
                            comboBox_cycle.Text = "255";
                            comboBox_cycle.Text = comboBox_cycle.Text.Substring(0, 3);
                            comboBox_cycle.Select(comboBox_cycle.Text.Length, 0);
                        }


                    }

                }

                // Minutes is the default, so a unit matching none of sec_jm, min_jm or hour_jm
                // keeps it; 10 with min_jm gives 600 seconds.
                interval_sec = Convert.ToUInt32(comboBox_interval.Text) * 60;//假设按照分钟计算采样间隔
                if (comboBox_interval_unit.Text == sec_jm[worldwide_index])
                {
                    interval_sec = Convert.ToUInt32(comboBox_interval.Text);//按照秒计算采样间隔
                }
                else if (comboBox_interval_unit.Text == min_jm[worldwide_index])
                {
                    interval_sec = Convert.ToUInt32(comboBox_interval.Text) * 60;//按照分钟计算采样间隔
                }
                else if (comboBox_interval_unit.Text == hour_jm[worldwide_index])
                {
                    interval_sec = Convert.ToUInt32(comboBox_interval.Text) * 3600;//按照小时计算采样间隔
                }




                // The duration in seconds, with days as the default: 7 days gives 7 × 86400 =
                // 604,800.
                points = Convert.ToUInt32(comboBox_cycle.Text) * 3600 * 24;                             //假设按照天计算采样时长
                if (comboBox_cycle_unit.Text == min_jm[worldwide_index])
                {
                    points = Convert.ToUInt32(comboBox_cycle.Text) * 60;                        //按照分钟计算采样时长
                }
                else if (comboBox_cycle_unit.Text == hour_jm[worldwide_index])
                {
                    points = Convert.ToUInt32(comboBox_cycle.Text) * 3600;                      //按照小时计算采样时长
                }
                else if (comboBox_cycle_unit.Text == day_jm[worldwide_index])
                {
                    points = Convert.ToUInt32(comboBox_cycle.Text) * 3600 * 24;                 //按照天计算采样时长
                }


                // A zero interval or a zero duration gives no sample count, so label_points shows
                // "--" in red. When both are zero, the cycle warning is the one left showing
                // because it is written last.
                if (interval_sec == 0 || points == 0)
                {
                    if (interval_sec == 0)
                    {
                        comboBox_interval.BackColor = Color.Red;
                        notice_set(Color.Red, waring_record_interval_zero_str[worldwide_index]);
                        onlyone_flag = true;

                        label_points.ForeColor = Color.Red;
                        label_points.Text = "--";

                    }
                    if (points == 0)
                    {
                        comboBox_cycle.BackColor = Color.Red;
                        notice_set(Color.Red, waring_record_cycle_zero_str[worldwide_index]);
                        onlyone_flag = true;
                        label_points.ForeColor = Color.Red;
                        label_points.Text = "--";

                    }

                }
                else if (points < interval_sec)
                {
                    // A duration shorter than the interval gives 0 through integer division, shown
                    // in red with both boxes red. A 30-minute cycle with a 1-hour interval gives
                    // 1800 / 3600 = 0.
                    comboBox_interval.BackColor = Color.Red;
                    comboBox_cycle.BackColor = Color.Red;
                    int_8_temp = points / interval_sec;
                    label_points.ForeColor = Color.Red;
                    label_points.Text = int_8_temp.ToString();
                    onlyone_flag = true;
                    notice_set(Color.Red, waring_interval_more_then_cycle_str[worldwide_index]);
                }
                else
                {
                    // A 10-minute interval and a 7-day cycle give 604800 / 600 = 1008 samples,
                    // which passes whenever maxp is at least 1008.
                    if ((points / interval_sec) > maxp)
                    {
                        // A count above maxp is flagged only when max_points_flag is 1. Otherwise
                        // nothing in this branch runs, and the boxes and label keep the colours
                        // and text from the previous tick.
                        if (max_points_flag == 1)
                        {

                            comboBox_interval.BackColor = Color.Red;
                            comboBox_cycle.BackColor = Color.Red;
                            onlyone_flag = true;
                            int_8_temp = points / interval_sec;
                            label_points.Text = int_8_temp.ToString();
                            label_points.ForeColor = Color.Red;
                            // With HidHandle 0 the message joins waring_more_then_max_points_str
                            // and _str2. With a device, waring_more_then_max_points_str1 is used
                            // and maxp is placed between the two parts.
                            if (usb_class.HidHandle == 0)
                            {
                                notice_set(Color.Red, waring_more_then_max_points_str[worldwide_index] + waring_more_then_max_points_str2[worldwide_index]);
                            }
                            else
                            {
                                notice_set(Color.Red, waring_more_then_max_points_str1[worldwide_index] + maxp.ToString() + waring_more_then_max_points_str2[worldwide_index]);
                            }
                        }

                    }
                    else
                    {
                        comboBox_interval.BackColor = Color.White;
                        comboBox_cycle.BackColor = Color.White;

                        // Within the limit, both boxes go white and the count is shown in black.
                        int_8_temp = points / interval_sec;
                        label_points.ForeColor = Color.Black;
                        label_points.Text = int_8_temp.ToString();
                    }

                }
                //***************************************采样*采样间   时长*周期****************************************************//
                //***************************************报警1****************************************************//
                if (checkBox_alarm_enable1.Checked)
                {
                    // Checked only for enabled alarms, so a disabled alarm's boxes keep their last
                    // colour. The delay must have text and is then trimmed to four characters, at
                    // most 9999.
                    if (comboBox_alarm_delay1.Text == "")
                    {
                        comboBox_alarm_delay1.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_delay_null_str[worldwide_index]);
                        onlyone_flag = true;
                    }
                    else
                    {
                        comboBox_alarm_delay1.BackColor = Color.White;
                    }

                    if (comboBox_alarm_delay1.Text.Length > 4)
                    {
                        comboBox_alarm_delay1.Text = comboBox_alarm_delay1.Text.Substring(0, 4);
                        comboBox_alarm_delay1.Select(comboBox_alarm_delay1.Text.Length, 0);
                    }


                    // temp_int is set to 1 when the alarm value is empty, so the box turns
                    // white only when it has text. Alarms 2 to 4 repeat this pattern.
                    temp_int = 0;
                    if (comboBox_alarm_temp1.Text == "")
                    {
                        comboBox_alarm_temp1.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_null_str[worldwide_index]);
                        onlyone_flag = true;
                        temp_int = 1;
                    }
                    if (temp_int == 0)
                    {
                        comboBox_alarm_temp1.BackColor = Color.White;
                    }

                }
                //***************************************报警1****************************************************//
                //***************************************报警2****************************************************//
                if (checkBox_alarm_enable2.Checked)
                {
                    // Alarms 2 to 4 apply the same three checks to their own boxes.
                    if (comboBox_alarm_delay2.Text == "")
                    {
                        comboBox_alarm_delay2.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_delay_null_str[worldwide_index]);
                        onlyone_flag = true;
                    }
                    else
                    {
                        comboBox_alarm_delay2.BackColor = Color.White;
                    }

                    if (comboBox_alarm_delay2.Text.Length > 4)
                    {
                        comboBox_alarm_delay2.Text = comboBox_alarm_delay2.Text.Substring(0, 4);
                        comboBox_alarm_delay2.Select(comboBox_alarm_delay2.Text.Length, 0);
                    }

                    temp_int = 0;
                    if (comboBox_alarm_temp2.Text == "")
                    {
                        comboBox_alarm_temp2.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_null_str[worldwide_index]);
                        onlyone_flag = true;
                        temp_int = 1;
                    }
                    if (temp_int == 0)
                    {
                        comboBox_alarm_temp2.BackColor = Color.White;
                    }
                }
                //***************************************报警2****************************************************//
                //***************************************报警3****************************************************//
                if (checkBox_alarm_enable3.Checked)
                {
                    if (comboBox_alarm_delay3.Text == "")
                    {
                        comboBox_alarm_delay3.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_delay_null_str[worldwide_index]);
                        onlyone_flag = true;
                    }
                    else
                    {
                        comboBox_alarm_delay3.BackColor = Color.White;
                    }

                    if (comboBox_alarm_delay3.Text.Length > 4)
                    {
                        comboBox_alarm_delay3.Text = comboBox_alarm_delay3.Text.Substring(0, 4);
                        comboBox_alarm_delay3.Select(comboBox_alarm_delay3.Text.Length, 0);
                    }

                    temp_int = 0;
                    if (comboBox_alarm_temp3.Text == "")
                    {
                        comboBox_alarm_temp3.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_null_str[worldwide_index]);
                        onlyone_flag = true;
                        temp_int = 1;
                    }
                    if (temp_int == 0)
                    {
                        comboBox_alarm_temp3.BackColor = Color.White;
                    }
                }
                //***************************************报警3****************************************************//
                //***************************************报警4****************************************************//
                if (checkBox_alarm_enable4.Checked)
                {
                    if (comboBox_alarm_delay4.Text == "")
                    {
                        comboBox_alarm_delay4.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_delay_null_str[worldwide_index]);
                        onlyone_flag = true;
                    }
                    else
                    {
                        comboBox_alarm_delay4.BackColor = Color.White;
                    }

                    if (comboBox_alarm_delay4.Text.Length > 4)
                    {
                        comboBox_alarm_delay4.Text = comboBox_alarm_delay4.Text.Substring(0, 4);
                        comboBox_alarm_delay4.Select(comboBox_alarm_delay4.Text.Length, 0);
                    }

                    temp_int = 0;
                    if (comboBox_alarm_temp4.Text == "")
                    {
                        comboBox_alarm_temp4.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_null_str[worldwide_index]);
                        onlyone_flag = true;
                        temp_int = 1;
                    }
                    if (temp_int == 0)
                    {
                        comboBox_alarm_temp4.BackColor = Color.White;
                    }
                }

                //***************************************报警4****************************************************//
                //***********************检查报警1-4******************************//
                checkBox_alarm_enable_CheckedChanged(null, null);
                //***********************检查报警1-4******************************//
                //***************************************湿度报警****************************************************//

                if (!HW_device_hum_enable)
                {
                    // When the device has no humidity support and checkBox_serial_number is
                    // unchecked, the humidity alarm checkbox is disabled on each tick and its
                    // handler is run with null arguments.
                    if (!checkBox_serial_number.Checked)
                    {
                        checkBox_alarm_enable_hum.Enabled = false;
                        checkBox_alarm_enable_hum_CheckedChanged(null, null);
                    }
                }
                else
                {
                    //***************************************高湿报警****************************************************//
                    if (comboBox_alarm_high_hum.Text == "")
                    {
                        // With humidity support, both humidity limits must have text.
                        comboBox_alarm_high_hum.BackColor = Color.Red;
                        notice_set(Color.Red, waring_hum_alarm_high_null_str[worldwide_index]);
                        onlyone_flag = true;
                    }
                    else
                    {
                        comboBox_alarm_high_hum.BackColor = Color.White;
                    }
                    //***************************************低湿报警****************************************************//
                    if (comboBox_alarm_low_hum.Text == "")
                    {
                        comboBox_alarm_low_hum.BackColor = Color.Red;
                        notice_set(Color.Red, waring_hum_alarm_low_null_str[worldwide_index]);
                        onlyone_flag = true;
                    }
                    else
                    {
                        comboBox_alarm_low_hum.BackColor = Color.White;
                    }
                    //***************************************湿度上下限比较****************************************************//
                    dd2 = Convert.ToDouble(comboBox_alarm_high_hum.Text);
                    // Both limits are parsed here. Empty text throws just after being marked red,
                    // which ends the tick.
                    dd1 = Convert.ToDouble(comboBox_alarm_low_hum.Text);

                    // Limits outside 0 to 100 are rewritten as text, but dd1 and dd2 keep the
                    // typed values for the comparison below. Low 120 with high 90 shows as 100 and
                    // 90, and still fails because 120 ≥ 90.
                    if (dd2 < 0.0)
                    {
                        comboBox_alarm_high_hum.Text = "0";
                        comboBox_alarm_high_hum.Select(comboBox_alarm_high_hum.Text.Length, 0);
                    }
                    else if (dd2 > 100.0)
                    {
                        comboBox_alarm_high_hum.Text = "100";
                        comboBox_alarm_high_hum.Select(comboBox_alarm_high_hum.Text.Length, 0);
                    }
                    if (dd1 < 0.0)
                    {
                        comboBox_alarm_low_hum.Text = "0";
                        comboBox_alarm_low_hum.Select(comboBox_alarm_low_hum.Text.Length, 0);
                    }
                    else if (dd1 > 100.0)
                    {
                        comboBox_alarm_low_hum.Text = "100";
                        comboBox_alarm_low_hum.Select(comboBox_alarm_low_hum.Text.Length, 0);
                    }

                    // The low limit must be strictly below the high limit, so equal limits turn
                    // both boxes red.
                    if (dd1 >= dd2)
                    {
                        comboBox_alarm_high_hum.BackColor = Color.Red;
                        comboBox_alarm_low_hum.BackColor = Color.Red;
                        notice_set(Color.Red, waring_hum_alarm_low_more_then_high_str[worldwide_index]);
                        onlyone_flag = true;
                    }
                    else
                    {
                        comboBox_alarm_high_hum.BackColor = Color.White;
                        comboBox_alarm_low_hum.BackColor = Color.White;
                    }

                }

                // The humidity alarm checkbox handler runs on every tick, whichever branch ran
                // above.
                checkBox_alarm_enable_hum_CheckedChanged(null, null);
                //***************************************湿度报警****************************************************//

                //***************************************信息****************************************************//

                temp_int = textBox_message.GetLineFromCharIndex(textBox_message.Text.Length) + 1;//获取总行数

                // GetLineFromCharIndex at the end of the text gives the index of the last line,
                // and one more gives the line count. More than four lines is red; otherwise
                // textBox_message_Leave runs with null arguments.
                if (temp_int > 4)
                {
                    textBox_message.BackColor = Color.Red;
                    notice_set(Color.Red, waring_message_line_more_then_4_str[worldwide_index]);
                    onlyone_flag = true;
                }
                else
                {
                    textBox_message_Leave(null, null);
                }
                // Each character of the message is scanned for the range check below.
                char[] cList = textBox_message.Text.ToCharArray();

                for (int i = 0; i < cList.Length; i++)
                {
                    if ((worldwide_index == 1 || HW_version != 2) && cList[i] >= '一' && cList[i] <= '\u9fbb' && usb_class.HidHandle != 0)
                    {
                        textBox_message.BackColor = Color.Red;
                        notice_set(Color.Red, waring_chinese_is_not_allow_str[worldwide_index]);
                        onlyone_flag = true;
                    }

                }

                //***************************************信息****************************************************//

                if (!onlyone_flag)
                {
                    // When no check failed on this tick, the device message saved by
                    // notice_device_set replaces any old field warning. The saved colour is
                    // already mapped, so it passes through unchanged.
                    notice_device_set(notice_device_color, notice_device_msg);
                }

                // The device range pairs are checked only when checkBox_serial_number is checked.
                // Each value is scaled and cut to an int: by 10 for temperature and humidity, by
                // 100 for voltage. Low must then be strictly below high, so 25.04 and 25.09 both
                // become 250 and the pair turns red. These checks colour boxes but do not set
                // onlyone_flag, and empty text throws here.
                if (checkBox_serial_number.Checked == true)
                {

                    int tempa, tempc;
                    tempa = (int)(Convert.ToDouble(textBox_device_temp_low.Text) * 10);
                    tempc = (int)(Convert.ToDouble(textBox_device_temp_high.Text) * 10);
                    if (tempa >= tempc)
                    {
                        textBox_device_temp_low.BackColor = Color.Red;
                        textBox_device_temp_high.BackColor = Color.Red;
                    }
                    else
                    {
                        textBox_device_temp_low.BackColor = Color.White;
                        textBox_device_temp_high.BackColor = Color.White;
                    }
                    tempa = (int)(Convert.ToDouble(textBox_device_hum_low.Text) * 10);
                    tempc = (int)(Convert.ToDouble(textBox_device_hum_high.Text) * 10);

                    if (tempa >= tempc)
                    {
                        textBox_device_hum_low.BackColor = Color.Red;
                        textBox_device_hum_high.BackColor = Color.Red;
                    }
                    else
                    {
                        textBox_device_hum_low.BackColor = Color.White;
                        textBox_device_hum_high.BackColor = Color.White;
                    }

                    tempa = (int)(Convert.ToDouble(textBox_device_voltage_low.Text) * 100);
                    tempc = (int)(Convert.ToDouble(textBox_device_voltage_high.Text) * 100);
                    if (tempa >= tempc)
                    {
                        textBox_device_voltage_low.BackColor = Color.Red;
                        textBox_device_voltage_high.BackColor = Color.Red;
                    }
                    else
                    {
                        textBox_device_voltage_low.BackColor = Color.White;
                        textBox_device_voltage_high.BackColor = Color.White;
                    }

                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Runs when the hardware timer fires. With a device it refreshes the device-dependent
        /// controls, reports the hardware_check result and may start an automatic write; without
        /// one it resets every status indicator.
        /// </summary>
        void timer_hardware_Tick(object sender, EventArgs e)
        {
            try
            {

                // The timer is switched off before any work, so the body runs once for each time
                // timer_hardware is enabled, including on the early returns below.
                timer_hardware.Enabled = false;

                //获取硬件hid句柄是否存在，如果不存在则认为无硬件需要断开连接
                if (usb_class.HidHandle != 0)
                {
                    // The open-detect controls are shown only for device type "LS"; other types
                    // hide them and clear the checkbox.
                    if (HW_device_type == "LS")
                    {
                        label_open_detect.Visible = true;
                        checkBox_open_detect.Visible = true;
                    }
                    else
                    {
                        label_open_detect.Visible = false;
                        checkBox_open_detect.Visible = false;
                        checkBox_open_detect.Checked = false;
                    }

                    // The connection indicators use the same green, RGB (0, 178, 45), that
                    // notice_device_set uses for Lime.
                    button_device_connect_status.BackColor = Color.FromArgb(0, 178, 45);
                    roundButton_device_connect_status.BackColor = Color.FromArgb(0, 178, 45);

                    notice_device_set(Color.Lime, waring_device_connect_str[worldwide_index]);
                    // label_wakeup_sec shows 10 when HW_logo_en_str equals the one logo string
                    // compared here, and 60 otherwise.
                    if (HW_logo_en_str == "Evreno")
                    {

                        label_wakeup_sec.Text = "10";
                    }
                    else
                    {
                        label_wakeup_sec.Text = "60";
                    }

                    string bFont1;
                    string bFont2;
                    int i;
                    // On humidity devices, alarms 3 and 4 switch to % with the choices 0 to 100.
                    // Their current text is saved before Items.Clear and written back after the
                    // refill; if writing it back throws, fixed defaults are used instead.
                    if (HW_device_hum_enable)
                    {
                        label_alarm_temp_c_f3.Text = "%";
                        label_alarm_temp_c_f4.Text = "%";
                        bFont1 = comboBox_alarm_temp3.Text;
                        bFont2 = comboBox_alarm_temp4.Text;

                        comboBox_alarm_temp3.Items.Clear();
                        comboBox_alarm_temp4.Items.Clear();

                        for (i = 0; i <= 100; i++)
                        {
                            comboBox_alarm_temp3.Items.Add(i.ToString());
                            comboBox_alarm_temp4.Items.Add(i.ToString());
                        }
                        try
                        {
                            comboBox_alarm_temp3.Text = bFont1;
                            comboBox_alarm_temp4.Text = bFont2;
                        }
                        catch (System.Exception)
                        {
                            comboBox_alarm_temp3.Text = "30.0";
                            comboBox_alarm_temp4.Text = "70.0";
                        }

                    }
                    else
                    {
                        // Otherwise alarms 3 and 4 copy alarm 1's unit label, and their list holds
                        // every integer from HW_min_temp_level_C to HW_max_temp_level_C inclusive,
                        // with the same save-and-restore of their text.
                        label_alarm_temp_c_f3.Text = label_alarm_temp_c_f1.Text;
                        label_alarm_temp_c_f4.Text = label_alarm_temp_c_f1.Text;

                        bFont1 = comboBox_alarm_temp3.Text;
                        bFont2 = comboBox_alarm_temp4.Text;

                        comboBox_alarm_temp3.Items.Clear();
                        comboBox_alarm_temp4.Items.Clear();
                        for (i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
                        {
                            comboBox_alarm_temp3.Items.Add(i.ToString());
                            comboBox_alarm_temp4.Items.Add(i.ToString());
                        }
                        try
                        {
                            comboBox_alarm_temp3.Text = bFont1;
                            comboBox_alarm_temp4.Text = bFont2;
                        }
                        catch (System.Exception)
                        {
                            comboBox_alarm_temp3.Text = "2.0";
                            comboBox_alarm_temp4.Text = "0.0";
                        }
                    }
                    // The humidity alarm checkbox is enabled only when HW_device_type equals
                    // HW_Temp_Hum_Serial_Head; otherwise it is disabled and unchecked.
                    if (HW_device_type == HW_Temp_Hum_Serial_Head)
                    {
                        checkBox_alarm_enable_hum.Enabled = true;
                    }
                    else
                    {
                        checkBox_alarm_enable_hum.Enabled = false;
                        checkBox_alarm_enable_hum.Checked = false;
                    }

                    //显示硬件检测状态
                    i = hardware_check();

                    // Result 0 means the device message could not be read, and the tick stops.
                    // Result 1 shows the check warning and stops unless checkBox_allow_config is
                    // checked. Any other result with battery_low set stops with the battery
                    // warning unless config is allowed, in which case no notice is written. Only
                    // the remaining case shows the OK message.
                    if (i == 0)
                    {
                        notice_device_set(Color.Red, waring_device_get_device_msg_str[worldwide_index]);
                        return;
                    }
                    else if (i == 1)
                    {
                        notice_device_set(Color.Red, waring_device_check_str[worldwide_index]);
                        if (!checkBox_allow_config.Checked)
                        {
                            return;
                        }
                    }
                    else if (battery_low == true)
                    {
                        if (!checkBox_allow_config.Checked)
                        {
                            notice_device_set(Color.Red, waring_device_check_battery_low_str[worldwide_index]);
                            return;
                        }

                    }
                    else
                    {
                        notice_device_set(Color.Lime, ok_device_state_str[worldwide_index]);
                    }

                    // The automatic write needs checkBox_auto_config checked and button_write
                    // enabled. When msgbox_auto_config_select is already true, it writes at once
                    // without asking.
                    if (checkBox_auto_config.Checked)
                    {
                        if (button_write.Enabled)
                        {
                            if (!msgbox_auto_config_select)
                            {
                                auto_config_flag = true;
                                // The dialog is set up through form fields. msgbox_str and
                                // msgbox_str_select are set, msgbox_int_back is reset to false,
                                // and auto_config_flag stays true while ShowDialog blocks.
                                // button_write_Click runs only if msgbox_int_back is true once the
                                // dialog returns.
                                msgbox msgbox_form999999 = new msgbox();
                                msgbox_str = Notice_device_auto_config_format_flash_str[worldwide_index];
                                msgbox_str_select = Notice_device_format_flash_select_str[worldwide_index];
                                msgbox_int_back = false;

                                msgbox_form999999.ShowDialog();//方法一：会阻塞本窗口
                                auto_config_flag = false;
                                if (msgbox_int_back)
                                {
                                    button_write_Click(null, null);
                                }
                            }
                            else
                            {
                                button_write_Click(null, null);
                            }

                        }


                    }
                    // The title is version_str plus the device type name, taken from
                    // HW_device_type_en_str when worldwide_index is 1. With
                    // HW_device_fac_date_enable set, HW_can_used_time_len and the days text are
                    // added in parentheses.
                    label_device_type.Text = HW_device_type_str;
                    if (HW_device_fac_date_enable == true)
                    {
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
                        if (worldwide_index == 1)
                        {
                            this.Text = version_str + " " + HW_device_type_en_str;
                        }
                        else
                        {
                            this.Text = version_str + " " + HW_device_type_str;
                        }
                    }


                    // Lets the form repaint the updated controls before the handler returns.
                    Application.DoEvents();
                }
                else
                {
                    // With no device, the title goes back to title_str and the type label to its
                    // fixed text. The status buttons are cleared, the empty-battery picture is
                    // shown and the tooltip emptied. The no-connection notice is also saved as the
                    // device message to restore.
                    label_device_type.Text = "无设备";
                    this.Text = title_str;
                    button_device_connect_status.BackColor = Color.White;
                    button_hardware_check_status.BackColor = Color.White;
                    roundButtonhardware_check_status.BackColor = Color.Gainsboro;
                    roundButton_device_connect_status.BackColor = Color.Gainsboro;
                    button_device_status.BackColor = Color.Gainsboro;
                    pictureBox_full_power.Visible = false;
                    pictureBox_middle_power.Visible = false;
                    pictureBox_no_power.Visible = true;

                    label_hardware_status.Text = "";
                    notice_device_set(Color.Red, waring_device_no_connect_str[worldwide_index]);
                    //tooltip
                    toolTip.SetToolTip(roundButtonhardware_check_status, "");

                    Application.DoEvents();

                }
            }
            catch (System.Exception)
            {
            }

        }


        //硬件提示
        void notice_set(Color color_fp, String str_fp)
        {
            // Writes a field warning to label_new_notice, replacing plain Red with RGB (255, 3,
            // 32). The message is not stored, so timer_check_Tick can later cover it with the
            // saved device message.
            if (color_fp == Color.Red)
            {
                color_fp = Color.FromArgb(255, 3, 32);
            }

            label_new_notice.ForeColor = color_fp;
            label_new_notice.Text = str_fp;

            // Processes pending window messages so the label repaints at once, even though it is
            // called partway through a tick handler.
            Application.DoEvents();
        }


        //硬件提示
        void notice_device_set(Color color_fp, String str_fp)
        {
            // Maps Red to RGB (255, 3, 32) and Lime to RGB (0, 178, 45) and leaves other colours
            // as given, then shows the message on the shared notice label.
            if (color_fp == Color.Red)
            {
                color_fp = Color.FromArgb(255, 3, 32);
            }
            else if(color_fp ==Color.Lime)
            {
                color_fp = Color.FromArgb(0, 178, 45);
            }

            label_new_notice.ForeColor = color_fp;
            label_new_notice.Text = str_fp;

            // The mapped colour and text are kept so timer_check_Tick can bring the device message
            // back once no field warning remains.
            notice_device_color = color_fp;
            notice_device_msg = str_fp;
            Application.DoEvents();
        }



        private void button_get_config_Click(object sender, EventArgs e)
        {
        }

        private void button_save_config_Click(object sender, EventArgs e)
        {
        }




        private void radioButton_temp_Click(object sender, EventArgs e)
        {
            // Does nothing without a device; otherwise it runs hardware_check to refresh the
            // temperature status and ignores the returned code.
            if (usb_class.HidHandle == 0)
            {
                return;
            }
            //更新温度状态
            hardware_check();

        }

        private void radioButton_hum_Click(object sender, EventArgs e)
        {
            // Same as the temperature button: it returns when HidHandle is 0, otherwise it
            // refreshes the status through hardware_check.
            if (usb_class.HidHandle == 0)
            {
                return;
            }
            //更新湿度状态
            hardware_check();
        }

    }
}
