/*
 * Keeps the data logger's settings form and device status display current, using two timer
 * handlers. timer_check_Tick re-validates every input on each tick. It clamps or truncates values
 * in place, paints bad fields red and posts a warning through notice_set; when nothing fails it
 * restores the last device message. timer_hardware_Tick reads the device handle and the
 * hardware_check result, adapts device-dependent controls and may start an automatic write.
 * notice_set and notice_device_set share one notice label, but only notice_device_set stores its
 * colour and text, and that stored pair is what the restore shows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace datalogger
{
    public partial class main_form : Form
    {
        /// <summary>
        /// Re-checks the whole form on every tick and repairs what it can in place. IsBad collects
        /// any failure. Each notice_set call overwrites the single notice label, so the message
        /// left showing comes from the last failing check in the order below. Text that cannot be
        /// parsed throws, and the empty catch at the end drops the rest of the pass. Checks after
        /// the failing one then keep their earlier colours until a later tick gets past that point.
        /// </summary>
        private void timer_check_Tick(object sender, EventArgs e)
        {
            Boolean IsBad = false;
            UInt32 message_lines;
            UInt32 cycle_secConvert, interval_secConvert;
            UInt32 max_points;
            UInt32 points = 0;
            // Both thresholds start at 0, so the between-mode comparison still has values when a
            // threshold box is empty.
            double starttemp = 0;
            double starttemp2 = 0;

            // Snapshot of HW_max_points, used as the upper bound in the point-count check further
            // down.
            max_points = HW_max_points; //最大记录点数 HW_max_points

            try
            {
                // The zone label is visible only while the start date-time picker is enabled, and
                // it always mirrors the selected zone text.
                label_utc.Visible = dateTimePicker_t.Enabled;
                label_utc.Text = comboBox_time_zone.Text;

                //Barcode
                if (textBox_barcode.Text.Length != 9)
                {
                    // A barcode must be exactly nine characters long. A wrong length is the only
                    // barcode error that also posts a notice.
                    textBox_barcode.BackColor = Color.Red;
                    IsBad = true;
                    notice_set(Color.Red, waring_barcode_len_str[worldwide_index]);
                }
                else
                {
                   // With nine characters, the first two must equal the first two of
                   // HW_device_type; a barcode starting "AB" needs a device type starting "AB". A
                   // mismatch only turns the box red and sets IsBad, with no notice. A device type
                   // shorter than two characters throws into the catch.
                   if(textBox_barcode.Text.Substring(0, 2) != HW_device_type.Substring(0, 2) ) //如果条码前缀与记录仪器型号不符
                    {
                        textBox_barcode.BackColor = Color.Red;
                        IsBad = true;
                    }
                    else
                    {
                        textBox_barcode.BackColor = Color.White;
                    }
                }

                // Truncation runs after the check, so a ten-character entry is flagged red on this
                // tick and re-checked as nine characters on the next. Moving the caret to the end
                // lets typing continue after the cut text.
                if (textBox_barcode.Text.Length > 9)
                {
                    textBox_barcode.Text = textBox_barcode.Text.Substring(0, 9);
                    textBox_barcode.Select(textBox_barcode.Text.Length, 0);
                }

                //start mode
                if (comboBox_start_type.Text == "Temperature" || comboBox_start_type.Text == "温度")
                {

                    // Index 0 shows only the low threshold, 2 only the high threshold, and 1 shows
                    // both plus the between label. Both boxes are still validated below, whatever
                    // is visible.
                    if (comboBox_temp_start.SelectedIndex == 0) // la
                    {
                        comboBox_start_mode_temp_l.Visible = true;
                        comboBox_start_mode_temp_h.Visible = false;
                        label_temp_start.Visible = false;
                    }
                    if (comboBox_temp_start.SelectedIndex == 2) // ha
                    {
                        comboBox_start_mode_temp_l.Visible = false;
                        comboBox_start_mode_temp_h.Visible = true;
                        label_temp_start.Visible = false;
                    }
                    if (comboBox_temp_start.SelectedIndex == 1) // sc
                    {
                        comboBox_start_mode_temp_l.Visible = true;
                        comboBox_start_mode_temp_h.Visible = true;
                        label_temp_start.Visible = true;
                    }

                    //start mode low temp------------------------------------------------------------------------
                    if (comboBox_start_mode_temp_l.Text == "")
                    {
                        comboBox_start_mode_temp_l.BackColor = Color.Red;
                        notice_set(Color.Red, waring_start_mode_temp_null_str[worldwide_index]);
                        IsBad = true;
                    }
                    else
                    {
                        // A non-empty low box is cleared to white before parsing. Non-numeric text
                        // throws at the parse and ends the tick through the catch.
                        comboBox_start_mode_temp_l.BackColor = Color.White;
                        //------------------------------------------------
                        starttemp = Convert.ToDouble(comboBox_start_mode_temp_l.Text);
                        // Out-of-range values are rewritten in the box. Below the minimum becomes
                        // the minimum; above the maximum becomes the maximum minus one, which
                        // keeps room for a higher threshold. For a Celsius range of -40 to 85,
                        // entering 90 gives 84. The box is parsed again afterwards, so starttemp
                        // holds the clamped value.
                        if (radioButton_c.Checked)
                        {
                            if (starttemp < HW_min_temp_level_C)
                            {
                                comboBox_start_mode_temp_l.Text = HW_min_temp_level_C.ToString();
                                comboBox_start_mode_temp_l.Select(comboBox_start_mode_temp_l.Text.Length, 0);
                            }
                            else if (starttemp > HW_max_temp_level_C)
                            {
                                comboBox_start_mode_temp_l.Text = (HW_max_temp_level_C - 1).ToString();
                                comboBox_start_mode_temp_l.Select(comboBox_start_mode_temp_l.Text.Length, 0);
                            }
                        }
                        else
                        {
                            if (starttemp < HW_min_temp_level_F)
                            {
                                comboBox_start_mode_temp_l.Text = HW_min_temp_level_F.ToString();
                                comboBox_start_mode_temp_l.Select(comboBox_start_mode_temp_l.Text.Length, 0);
                            }
                            else if (starttemp > HW_max_temp_level_F)
                            {
                                comboBox_start_mode_temp_l.Text = (HW_max_temp_level_F - 1).ToString();
                                comboBox_start_mode_temp_l.Select(comboBox_start_mode_temp_l.Text.Length, 0);
                            }
                        }
                        //------------------------------------------------
                        starttemp = Convert.ToDouble(comboBox_start_mode_temp_l.Text);
                    }

                    //start mode high temp-------------------------------------------------------------------------
                    if (comboBox_start_mode_temp_h.Text == "")
                    {
                        // Unlike the low box, a non-empty high box is not set to white here. Its
                        // colour is settled by the between-mode comparison or the reset below.
                        comboBox_start_mode_temp_h.BackColor = Color.Red;
                        notice_set(Color.Red, waring_start_mode_temp_null_str[worldwide_index]);
                        IsBad = true;
                    }
                    else
                    {
                        //------------------------------------------------
                        starttemp2 = Convert.ToDouble(comboBox_start_mode_temp_h.Text);
                        // This mirrors the low clamp. Below the minimum becomes the minimum plus
                        // one, and above the maximum becomes the maximum, so the high threshold is
                        // at least one degree above the lowest allowed value. The re-parse after
                        // the clamp leaves starttemp2 holding the corrected value.
                        if (radioButton_c.Checked)
                        {
                            if (starttemp2 < HW_min_temp_level_C)
                            {
                                comboBox_start_mode_temp_h.Text = (HW_min_temp_level_C + 1).ToString();
                                comboBox_start_mode_temp_h.Select(comboBox_start_mode_temp_h.Text.Length, 0);
                            }
                            else if (starttemp2 > HW_max_temp_level_C)
                            {
                                comboBox_start_mode_temp_h.Text = HW_max_temp_level_C.ToString();
                                comboBox_start_mode_temp_h.Select(comboBox_start_mode_temp_h.Text.Length, 0);
                            }
                        }
                        else
                        {
                            if (starttemp2 < HW_min_temp_level_F)
                            {
                                comboBox_start_mode_temp_h.Text = (HW_min_temp_level_F + 1).ToString();
                                comboBox_start_mode_temp_h.Select(comboBox_start_mode_temp_h.Text.Length, 0);
                            }
                            else if (starttemp2 > HW_max_temp_level_F)
                            {
                                comboBox_start_mode_temp_h.Text = HW_max_temp_level_F.ToString();
                                comboBox_start_mode_temp_h.Select(comboBox_start_mode_temp_h.Text.Length, 0);
                            }
                        }
                        starttemp2 = Convert.ToDouble(comboBox_start_mode_temp_h.Text);
                        //------------------------------------------------
                    }

                    // Only the between mode compares the two thresholds. Equal values pass; only
                    // low above high fails. For example, low 10 and high 5 turns the high box red.
                    if (comboBox_temp_start.SelectedIndex == 1) // sc
                    {
                        if (starttemp > starttemp2)
                        {
                            comboBox_start_mode_temp_h.BackColor = Color.Red;
                            notice_set(Color.Red, waring_start_mode_temp_high_low__str[worldwide_index]);
                            IsBad = true;
                        }
                        else
                        {
                            comboBox_start_mode_temp_h.BackColor = Color.White;
                        }
                    }
                    else//强制复位便显示颜色
                    {
                        // In the single-threshold modes both boxes are forced white. Only IsBad
                        // and the notice still record an empty threshold found above.
                        comboBox_start_mode_temp_h.BackColor = Color.White;
                        comboBox_start_mode_temp_l.BackColor = Color.White;
                    }
                }

                //start mode delay -------------------------------------------------------------------------------------------------                
                if (comboBox_start_delay.Text == "")
                {
                    comboBox_start_delay.BackColor = Color.Red;
                    notice_set(Color.Red, waring_start_delay_null_str[worldwide_index]);
                    IsBad = true;
                }
                else
                {
                    comboBox_start_delay.BackColor = Color.White;
                }

                // In day units the delay is capped at 30. The text is parsed as an unsigned
                // integer, so an empty or non-numeric box throws here and ends the tick through
                // the catch.
                if (comboBox_start_delay_unit.Text == "天" || comboBox_start_delay_unit.Text == "Day") //天最大为30天
                {
                    if (Convert.ToUInt32(comboBox_start_delay.Text) > 30) // warning
                    {
                        comboBox_start_delay.Text = "30";
                    }
                }

                // Delays are limited to two characters, so in other units the largest accepted
                // entry is 99.
                if (comboBox_start_delay.Text.Length > 2)
                {
                    comboBox_start_delay.Text = comboBox_start_delay.Text.Substring(0, 2);
                    comboBox_start_delay.Select(comboBox_start_delay.Text.Length, 0);
                }

                //start delay time relative to now
                if(dateTimePicker_t.Enabled)
                {
                    // Aligns the picker's seconds with the clock. Adding now.Second minus
                    // picker.Second always leaves the seconds field equal to the current second,
                    // with no carry into minutes. Example: a picker at :10 with the clock at :45
                    // gains 35 seconds.
                    dateTimePicker_t.Value = dateTimePicker_t.Value.AddSeconds(-(dateTimePicker_t.Value.Second - DateTime.Now.Second));
                }
                // Shows the current time in the chosen zone. Zones with a minute part are listed
                // with their offset in minutes; UTC+5:45 is 5*60+45 = 345, and negative zones
                // subtract.
                switch (comboBox_time_zone.Text)
                {
                    case "UTC":
                        label_utcx.Text = DateTime.UtcNow.ToString(customer_id_dateFormat);
                        break;
                    case "UTC-9:30":
                        label_utcx.Text = DateTime.UtcNow.AddMinutes(-570).ToString(customer_id_dateFormat);
                        break;
                    case "UTC-3:30":
                        label_utcx.Text = DateTime.UtcNow.AddMinutes(-210).ToString(customer_id_dateFormat);
                        break;
                    case "UTC+3:30":
                        label_utcx.Text = DateTime.UtcNow.AddMinutes(210).ToString(customer_id_dateFormat);
                        break;
                    case "UTC+4:30":
                        label_utcx.Text = DateTime.UtcNow.AddMinutes(270).ToString(customer_id_dateFormat);
                        break;
                    case "UTC+5:30":
                        label_utcx.Text = DateTime.UtcNow.AddMinutes(330).ToString(customer_id_dateFormat);
                        break;
                    case "UTC+5:45":
                        label_utcx.Text = DateTime.UtcNow.AddMinutes(345).ToString(customer_id_dateFormat);
                        break;
                    case "UTC+6:30":
                        label_utcx.Text = DateTime.UtcNow.AddMinutes(390).ToString(customer_id_dateFormat);
                        break;
                    case "UTC+8:45":
                        label_utcx.Text = DateTime.UtcNow.AddMinutes(525).ToString(customer_id_dateFormat);
                        break;
                    case "UTC+9:30":
                        label_utcx.Text = DateTime.UtcNow.AddMinutes(570).ToString(customer_id_dateFormat);
                        break;
                    case "UTC+10:30":
                        label_utcx.Text = DateTime.UtcNow.AddMinutes(630).ToString(customer_id_dateFormat);
                        break;
                    case "UTC+12:45":
                        label_utcx.Text = DateTime.UtcNow.AddMinutes(765).ToString(customer_id_dateFormat);
                        break;
                    default:
                        // Whole-hour zones parse the text after the first three characters as a
                        // signed hour count, so "UTC+8" yields 8 and "UTC-5" yields -5. Zone text
                        // in any other form throws into the catch.
                        Int16 tt = Convert.ToInt16(comboBox_time_zone.Text.Substring(3, comboBox_time_zone.Text.Length - 3));
                        label_utcx.Text = DateTime.UtcNow.AddHours(tt).ToString(customer_id_dateFormat);
                        break;
                }
                //-------------------------------------------------------------------------------------------------
                //timer record   start

                if (comboBox_interval.Text == "")
                {
                    // An empty interval or cycle box is flagged here, but the parse further down
                    // then throws, so the point-count checks are skipped on that tick.
                    comboBox_interval.BackColor = Color.Red;
                    notice_set(Color.Red, waring_record_interval_null_str[worldwide_index]);
                    IsBad = true;
                }

                if (comboBox_cycle.Text == "")
                {
                    comboBox_cycle.BackColor = Color.Red;
                    notice_set(Color.Red, waring_record_cycle_null_str[worldwide_index]);
                    IsBad = true;
                }

                // Intervals are limited to two characters, so at most 99 of the selected unit.
                if (comboBox_interval.Text.Length > 2)
                {
                    comboBox_interval.Text = comboBox_interval.Text.Substring(0, 2);
                    comboBox_interval.Select(comboBox_interval.Text.Length, 0);
                }

                // A cycle of three or more characters is capped at 255 when larger, then cut to
                // three characters. "300" becomes "255", and so does "1000". The day and non-day
                // branches apply the same rule.
                if (comboBox_cycle_unit.Text == day_jm[worldwide_index]) //天
                {
                    if (comboBox_cycle.Text.Length >= 3)
                    {
                        UInt32 interval_sec_cc;
                        interval_sec_cc = Convert.ToUInt32(comboBox_cycle.Text);
                        if (interval_sec_cc > 255)
                        {
                            comboBox_cycle.Text = "255";
                        }
                        comboBox_cycle.Text = comboBox_cycle.Text.Substring(0, 3);
                        comboBox_cycle.Select(comboBox_cycle.Text.Length, 0);
                    }
                }
                else
                {
                    UInt32 interval_sec_cc;
                    if (comboBox_cycle.Text.Length >= 3)
                    {
                        interval_sec_cc = Convert.ToUInt32(comboBox_cycle.Text);
                        if (interval_sec_cc > 255)
                        {
                            comboBox_cycle.Text = "255";
                        }
                        comboBox_cycle.Text = comboBox_cycle.Text.Substring(0, 3);
                        comboBox_cycle.Select(comboBox_cycle.Text.Length, 0);
                    }
                }

                // Interval in seconds. Minutes are the default when the unit text matches none of
                // the localized unit names; 5 minutes gives 300, and 2 hours gives 7200.
                interval_secConvert = (Convert.ToUInt32(comboBox_interval.Text)) * 60;
                if (comboBox_interval_unit.Text == sec_jm[worldwide_index]) //秒
                {
                    interval_secConvert = (Convert.ToUInt32(comboBox_interval.Text));
                }
                else if (comboBox_interval_unit.Text == min_jm[worldwide_index]) //分
                {
                    interval_secConvert = (Convert.ToUInt32(comboBox_interval.Text)) * 60;
                }                
                else if (comboBox_interval_unit.Text == hour_jm[worldwide_index]) //小时
                {
                    interval_secConvert = (Convert.ToUInt32(comboBox_interval.Text)) * 60 * 60;
                }

                // Cycle in seconds, defaulting to days when no unit name matches. For example, 30
                // days gives 30*86400 = 2,592,000.
                cycle_secConvert = (Convert.ToUInt32(comboBox_cycle.Text)) * 3600 * 24;
                if (comboBox_cycle_unit.Text == min_jm[worldwide_index]) //分
                {
                    cycle_secConvert = (Convert.ToUInt32(comboBox_cycle.Text)) * 60;
                }
                else if (comboBox_cycle_unit.Text == hour_jm[worldwide_index]) //小时
                {
                    cycle_secConvert = (Convert.ToUInt32(comboBox_cycle.Text)) * 60 * 60;
                }
                else if (comboBox_cycle_unit.Text == day_jm[worldwide_index]) //天
                {
                    cycle_secConvert = (Convert.ToUInt32(comboBox_cycle.Text)) * 3600 * 24;
                }


                //记录点数计算
                if ((interval_secConvert == 0) || (cycle_secConvert == 0))
                {
                    // A zero in either field would leave the point count undefined, so the label
                    // shows "--" instead of dividing by zero.
                    if (interval_secConvert == 0)
                    {
                        comboBox_interval.BackColor = Color.Red;
                        notice_set(Color.Red, waring_record_interval_zero_str[worldwide_index]);
                        IsBad = true;
                        label_points.ForeColor = Color.Red;
                        label_points.Text = "--";
                    }
                    if (cycle_secConvert == 0)
                    {
                        comboBox_cycle.BackColor = Color.Red;
                        notice_set(Color.Red, waring_record_cycle_zero_str[worldwide_index]);
                        IsBad = true;
                        label_points.ForeColor = Color.Red;
                        label_points.Text = "--";
                    }
                }
                else if (cycle_secConvert < interval_secConvert)
                {
                    // A cycle shorter than one interval is an error. Integer division then shows 0
                    // points, as with a 60-second cycle and a 120-second interval.
                    comboBox_interval.BackColor = Color.Red;
                    comboBox_cycle.BackColor = Color.Red;
                    points = cycle_secConvert / interval_secConvert;
                    label_points.ForeColor = Color.Red;
                    label_points.Text = points.ToString();
                    IsBad = true;
                    notice_set(Color.Red, waring_interval_more_then_cycle_str[worldwide_index]);
                }
                else if ((cycle_secConvert / interval_secConvert) > max_points) // 最大可测点数
                {
                    // Exceeding max_points is reported only while max_points_flag is 1; otherwise
                    // this branch leaves the colours and the points label unchanged. Example:
                    // 2,592,000 s / 300 s = 8640 points, flagged when max_points is smaller.
                    // Without a device handle the message omits the numeric limit.
                    if (max_points_flag == 1)
                    {
                        comboBox_interval.BackColor = Color.Red;
                        comboBox_cycle.BackColor = Color.Red;
                        IsBad = true;
                        points = cycle_secConvert / interval_secConvert;
                        label_points.Text = points.ToString();
                        label_points.ForeColor = Color.Red;
                        if (usb_class.HidHandle == 0)
                        {
                            notice_set(Color.Red, waring_more_then_max_points_str[worldwide_index] + waring_more_then_max_points_str2[worldwide_index]);
                        }
                        else
                        {
                            notice_set(Color.Red, waring_more_then_max_points_str1[worldwide_index] + max_points.ToString() + waring_more_then_max_points_str2[worldwide_index]);
                        }
                    }
                }
                else
                {
                    // Normal case: the computed count is shown in black and both fields are reset
                    // to white.
                    comboBox_interval.BackColor = Color.White;
                    comboBox_cycle.BackColor = Color.White;
                    points = cycle_secConvert / interval_secConvert;
                    label_points.ForeColor = Color.Black;
                    label_points.Text = points.ToString();
                }

                //timer record   end
                //-------------------------------------------------------------------------------------------------


                // alarm enable 
                if (checkBox_alarm_enable1.Checked)
                {
                    // The same block is repeated for alarms 1 to 4. Each one requires a delay,
                    // cuts the delay to four characters and requires a threshold. When a threshold
                    // is filled in, the alarm's own threshold box is set to white.
                    Int16 check1;

                    if (comboBox_alarm_delay1.Text == "")
                    {
                        comboBox_alarm_delay1.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_delay_null_str[worldwide_index]);
                        IsBad = true;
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

                    check1 = 0;
                    if (comboBox_alarm_temp1.Text == "")
                    {
                        comboBox_alarm_temp1.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_null_str[worldwide_index]);
                        IsBad = true;
                        check1 = 1;
                    }
                    if (check1 == 0)
                    {
                        comboBox_alarm_temp1.BackColor = Color.White;
                    }

                }


                if (checkBox_alarm_enable2.Checked)
                {
                    Int16 check2;
                    if (comboBox_alarm_delay2.Text == "")
                    {
                        comboBox_alarm_delay2.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_delay_null_str[worldwide_index]);
                        IsBad = true;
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

                    check2 = 0;
                    if (comboBox_alarm_temp2.Text == "")
                    {
                        comboBox_alarm_temp2.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_null_str[worldwide_index]);
                        IsBad = true;
                        check2 = 1;
                    }
                    if (check2 == 0)
                    {
                        comboBox_alarm_temp2.BackColor = Color.White;
                    }

                }

                if (checkBox_alarm_enable3.Checked)
                {
                    Int16 check3;
                    if (comboBox_alarm_delay3.Text == "")
                    {
                        comboBox_alarm_delay3.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_delay_null_str[worldwide_index]);
                        IsBad = true;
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

                    check3 = 0;
                    if (comboBox_alarm_temp3.Text == "")
                    {
                        comboBox_alarm_temp3.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_null_str[worldwide_index]);
                        IsBad = true;
                        check3 = 1;
                    }
                    if (check3 == 0)
                    {
                        comboBox_alarm_temp3.BackColor = Color.White;
                    }

                }

                if (checkBox_alarm_enable4.Checked)
                {
                    Int16 check4;
                    if (comboBox_alarm_delay4.Text == "")
                    {
                        comboBox_alarm_delay4.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_delay_null_str[worldwide_index]);
                        IsBad = true;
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

                    check4 = 0;
                    if (comboBox_alarm_temp4.Text == "")
                    {
                        comboBox_alarm_temp4.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_null_str[worldwide_index]);
                        IsBad = true;
                        check4 = 1;
                    }
                    if (check4 == 0)
                    {
                        comboBox_alarm_temp4.BackColor = Color.White;
                    }

                }

                // Calls the alarm-enable change handler directly on every tick, with null sender
                // and arguments, so that handler has to work without either.
                checkBox_alarm_enable_CheckedChanged(null, null);



                // Humidity limits are checked only when HW_device_hum_enable is set. Both boxes
                // are parsed even after one was found empty. An empty or non-numeric box throws
                // into the catch, which skips the message and serial-number checks for this tick.
                if (HW_device_hum_enable) //如装置具备湿度
                {
                    if (comboBox_alarm_high_hum.Text == "")
                    {
                        comboBox_alarm_high_hum.BackColor = Color.Red;
                        notice_set(Color.Red, waring_hum_alarm_high_null_str[worldwide_index]);
                        IsBad = true;
                    }
                    else
                    {
                        comboBox_alarm_high_hum.BackColor = Color.White;
                    }

                    if (comboBox_alarm_low_hum.Text == "")
                    {
                        comboBox_alarm_low_hum.BackColor = Color.Red;
                        notice_set(Color.Red, waring_hum_alarm_low_null_str[worldwide_index]);
                        IsBad = true;
                    }
                    else
                    {
                        comboBox_alarm_low_hum.BackColor = Color.White;
                    }

                    double hhum1, lhum1;

                    hhum1 = Convert.ToDouble(comboBox_alarm_high_hum.Text);
                    lhum1 = Convert.ToDouble(comboBox_alarm_low_hum.Text);

                    // Each humidity limit is clamped to 0 to 100 on its own, so 120 becomes 100
                    // and -5 becomes 0.
                    if (hhum1 < 0)
                    {
                        comboBox_alarm_high_hum.Text = "0";
                        comboBox_alarm_high_hum.Select(comboBox_alarm_high_hum.Text.Length, 0);
                    }
                    else if (hhum1 > 100)
                    {
                        comboBox_alarm_high_hum.Text = "100";
                        comboBox_alarm_high_hum.Select(comboBox_alarm_high_hum.Text.Length, 0);
                    }

                    if (lhum1 < 0)
                    {
                        comboBox_alarm_low_hum.Text = "0";
                        comboBox_alarm_low_hum.Select(comboBox_alarm_low_hum.Text.Length, 0);
                    }
                    else if (lhum1 > 100)
                    {
                        comboBox_alarm_low_hum.Text = "100";
                        comboBox_alarm_low_hum.Select(comboBox_alarm_low_hum.Text.Length, 0);
                    }

                    // Re-read after clamping so the comparison uses the corrected values. Equal
                    // limits count as an error: the low limit must be strictly below the high one.
                    hhum1 = Convert.ToDouble(comboBox_alarm_high_hum.Text);
                    lhum1 = Convert.ToDouble(comboBox_alarm_low_hum.Text);
                    if (lhum1 >= hhum1)
                    {
                        comboBox_alarm_high_hum.BackColor = Color.Red;
                        comboBox_alarm_low_hum.BackColor = Color.Red;
                        notice_set(Color.Red, waring_hum_alarm_low_more_then_high_str[worldwide_index]);
                        IsBad = true;
                    }
                    else
                    {
                        comboBox_alarm_high_hum.BackColor = Color.White;
                        comboBox_alarm_low_hum.BackColor = Color.White;
                    }

                }
                else
                {
                    // Without humidity, the humidity alarm checkbox is disabled unless the
                    // serial-number option is checked, and its change handler is rerun afterwards.
                    if (!checkBox_serial_number.Checked)
                    {
                        checkBox_alarm_enable_hum.Enabled = false;
                        checkBox_alarm_enable_hum_CheckedChanged(null, null);
                    }
                }


                // message
                checkBox_alarm_enable_hum_CheckedChanged(null, null);

                // Line count is the index of the line holding the last character, plus one, so
                // text ending on line index 3 counts as 4 lines. More than four lines fails.
                message_lines = Convert.ToUInt32(textBox_message.GetLineFromCharIndex(textBox_message.Text.Length)) + 1;
                if (message_lines > 4)
                {
                    textBox_message.BackColor = Color.Red;
                    notice_set(Color.Red, waring_message_line_more_then_4_str[worldwide_index]);
                    IsBad = true;
                }
                else
                {
                    textBox_message.BackColor = Color.White;
                }


                //------------------------------
                //中文用红色提示
                char[] Chararr = textBox_message.Text.ToCharArray();  //string类型转成char[]类型
                // Every character is scanned. A character in the 0x4E00 to 0x9FBB range fails only
                // when worldwide_index is 1 or HW_version is not 2, and a device handle is open.
                // The notice is re-posted for each such character with the same result.
                for (int t = 0; t < Chararr.Length; t++)
                {
                    if ((worldwide_index == 1) || (HW_version != 2))//内销版不允许中文
                    {
                        if ((Chararr[t] >= 0x4E00) && (Chararr[t] <= 0x9FBB) && (usb_class.HidHandle != 0))
                        {
                            textBox_message.BackColor = Color.Red;
                            notice_set(Color.Red, waring_chinese_is_not_allow_str[worldwide_index]);
                            IsBad = true;
                        }
                    }

                }

                //-------------------------------

                if (!IsBad)
                {
                    // notice_set overwrites the shared notice label, so a clean pass puts back the
                    // message and colour last saved by notice_device_set. Once a field error is
                    // fixed, the device status shows again.
                    notice_device_set(notice_device_color, notice_device_msg); //恢复上一次的状态
                }

                // Serial-number mode compares each low/high pair as rounded, scaled integers.
                // Temperature and humidity are in tenths and voltage in hundredths, so 3.25 V
                // becomes 325. Equal values count as a failure. These checks only colour the
                // boxes; they post no notice, leave IsBad alone and run after the restore above.
                if (checkBox_serial_number.Checked)
                {
                    Int32 low_temp1, high_temp1;

                    low_temp1 = Convert.ToInt32(Convert.ToDouble(textBox_device_temp_low.Text) * 10);
                    high_temp1 = Convert.ToInt32(Convert.ToDouble(textBox_device_temp_high.Text) * 10);
                    if (low_temp1 >= high_temp1)
                    {
                        textBox_device_temp_low.BackColor = Color.Red;
                        textBox_device_temp_high.BackColor = Color.Red;
                    }
                    else
                    {
                        textBox_device_temp_low.BackColor = Color.White;
                        textBox_device_temp_high.BackColor = Color.White;
                    }

                    low_temp1 = Convert.ToInt32(Convert.ToDouble(textBox_device_hum_low.Text) * 10);
                    high_temp1 = Convert.ToInt32(Convert.ToDouble(textBox_device_hum_high.Text) * 10);
                    if (low_temp1 >= high_temp1)
                    {
                        textBox_device_hum_low.BackColor = Color.Red;
                        textBox_device_hum_high.BackColor = Color.Red;
                    }
                    else
                    {
                        textBox_device_hum_low.BackColor = Color.White;
                        textBox_device_hum_high.BackColor = Color.White;
                    }

                    low_temp1 = Convert.ToInt32(Convert.ToDouble(textBox_device_voltage_low.Text) * 100);
                    high_temp1 = Convert.ToInt32(Convert.ToDouble(textBox_device_voltage_high.Text) * 100);
                    if (low_temp1 >= high_temp1)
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
            catch (Exception)
            {

            }


        }

        /// <summary>
        /// Handles one hardware poll. It turns its own timer off first, so it runs once each time
        /// timer_hardware is enabled again. With a device handle open it adapts device-specific
        /// controls, runs hardware_check, reports the result, may trigger an automatic write and
        /// updates the window title. Without a handle it resets the status indicators to the
        /// disconnected look. Any exception ends the pass silently with the timer still off.
        /// </summary>
        private void timer_hardware_Tick(object sender, EventArgs e)
        {
            try
            {
                timer_hardware.Enabled = false;

                if (usb_class.HidHandle != 0)
                {
                    // The open-detect option is shown only for device type "LS". For other types
                    // it is hidden and also unchecked, so a hidden option does not stay selected.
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

                    // Both connection indicators use the same green that notice_device_set
                    // substitutes for Lime.
                    button_device_connect_status.BackColor = Color.FromArgb(00, 178, 45);
                    roundButton_device_connect_status.BackColor = Color.FromArgb(00, 178, 45);
                    notice_device_set(Color.Lime, waring_device_connect_str[worldwide_index]);
                    // The wake-up seconds label shows "10" for the one logo string tested here and
                    // "60" for any other.
                    if (HW_logo_en_str == "Marthon")
                    {
                        label_wakeup_sec.Text = "10";
                    }
                    else
                    {
                        label_wakeup_sec.Text = "60";
                    }

                    // On humidity devices, alarm channels 3 and 4 become percentage alarms
                    // offering 0 to 100. Otherwise they take alarm 1's unit label and the Celsius
                    // range from HW_min_temp_level_C to HW_max_temp_level_C. Either way the lists
                    // are rebuilt and the defaults set to 30 and 70.
                    if (HW_device_hum_enable)
                    {
                        label_alarm_temp_c_f3.Text = "%";
                        label_alarm_temp_c_f4.Text = "%";

                        comboBox_alarm_temp3.Items.Clear();
                        comboBox_alarm_temp4.Items.Clear();
                        for (Int16 i = 0; i <= 100; i++)
                        {
                            comboBox_alarm_temp3.Items.Add(i.ToString());
                            comboBox_alarm_temp4.Items.Add(i.ToString());
                        }
                        comboBox_alarm_temp3.Text = "30";
                        comboBox_alarm_temp4.Text = "70";
                    }
                    else
                    {
                        label_alarm_temp_c_f3.Text = label_alarm_temp_c_f1.Text;
                        label_alarm_temp_c_f4.Text = label_alarm_temp_c_f1.Text;

                        comboBox_alarm_temp3.Items.Clear();
                        comboBox_alarm_temp4.Items.Clear();
                        for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
                        {
                            comboBox_alarm_temp3.Items.Add(i.ToString());
                            comboBox_alarm_temp4.Items.Add(i.ToString());
                        }
                        comboBox_alarm_temp3.Text = "30";
                        comboBox_alarm_temp4.Text = "70";
                    }

                    // The humidity alarm checkbox is enabled only when the device type equals
                    // HW_Temp_Hum_Serial_Head; for any other type it is also unchecked.
                    if (HW_device_type == HW_Temp_Hum_Serial_Head) //如是表贴式则允许编辑湿度超限告警
                    {
                        checkBox_alarm_enable_hum.Enabled = true;
                    }
                    else
                    {
                        checkBox_alarm_enable_hum.Enabled = false;
                        checkBox_alarm_enable_hum.Checked = false;
                    }


                    int ret1;

                    // A result of 0 posts the device-message warning and stops. A result of 1
                    // posts the check warning and stops unless configuration is allowed anyway. A
                    // low battery stops the same way, but with configuration allowed it continues
                    // without a new message. Any other result reports the device as OK.
                    ret1 = hardware_check();
                    if (ret1 == 0)
                    {
                        notice_device_set(Color.Red, waring_device_get_device_msg_str[worldwide_index]);
                        return;
                    }
                    if (ret1 == 1)
                    {
                        notice_device_set(Color.Red, waring_device_check_str[worldwide_index]);
                        if (checkBox_allow_config.Checked == false)
                        {
                            return;
                        }
                    }
                    else if (battery_low == true)
                    {
                        if (checkBox_allow_config.Checked == false)
                        {
                            notice_device_set(Color.Red, waring_device_check_battery_low_str[worldwide_index]);
                            return;
                        }
                    }
                    else
                    {
                        notice_device_set(Color.Lime, ok_device_state_str[worldwide_index]);
                    }

                    // Automatic configuration needs the auto-config box checked and the write
                    // button enabled. Unless msgbox_auto_config_select is already true, a modal
                    // ConfirmDialog comes first. The message fields are filled and msgbox_int_back
                    // is reset to false before it opens; only a true value there after it closes
                    // triggers button_write_Click. auto_config_flag is true only while the dialog
                    // is open.
                    if ((checkBox_auto_config.Checked) && (button_write.Enabled))
                    {
                        if (msgbox_auto_config_select == false) //如果不是选择确定，则弹出显示日记窗口
                        {
                            auto_config_flag = true;
                            ConfirmDialog pForm2 = new ConfirmDialog();
                            msgbox_str = Notice_device_auto_config_format_flash_str[worldwide_index];
                            msgbox_str_select = Notice_device_format_flash_select_str[worldwide_index];
                            msgbox_int_back = false;
                            pForm2.ShowDialog();
                            pForm2.Dispose();
                            auto_config_flag = false;
                            if (msgbox_int_back)
                            {
                                button_write_Click(null, null); //重激发一次修改记录动作

                            }
                        }
                        else
                        {
                            button_write_Click(null, null); //重激发一次修改记录动作

                        }
                    }


                    // The title shows the version and device type, using the English type text
                    // when worldwide_index is 1. When HW_device_fac_date_enable is set it also
                    // shows the usable-time count.
                    label_device_type.Text = HW_device_type_str;

                    if (HW_device_fac_date_enable)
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

                    // Processes pending window messages so the updated controls repaint before the
                    // handler returns.
                    Application.DoEvents();
                }
                else
                {
                    // With no device handle, the status controls return to their disconnected
                    // state. The not-connected notice is saved through notice_device_set, so clean
                    // check passes restore that message.
                    label_device_type.Text = "无设备";
                    this.Text = title_str;

                    button_device_connect_status.BackColor = Color.White; // reconnect
                    button_hardware_check_status.BackColor = Color.White;

                    roundButtonhardware_check_status.BackColor = Color.Gainsboro;
                    roundButton_device_connect_status.BackColor = Color.Gainsboro; //reconnect


                    button_device_status.BackColor = Color.Gainsboro;

                    pictureBox_full_power.Visible = false;
                    pictureBox_middle_power.Visible = false;
                    pictureBox_no_power.Visible = true;

                    label_hardware_status.Text = "";
                    notice_device_set(Color.Red, waring_device_no_connect_str[worldwide_index]);
                    toolTip.SetToolTip(roundButtonhardware_check_status, "");
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Posts a form-validation message without saving it, so the next clean check pass replaces
        /// it with the stored device notice. Only the named Color.Red is swapped for the custom
        /// red; an ARGB-built red passes through unchanged. DoEvents repaints the label at once.
        /// </summary>
        private void notice_set(Color color_fp, string str_fp)
        {
            if (color_fp == Color.Red)
            {
                color_fp = Color.FromArgb(255, 03, 32);
            }
            label_new_notice.ForeColor = color_fp;
            label_new_notice.Text = str_fp;
            Application.DoEvents();
        }

        /// <summary>
        /// Posts a device-status message on the same label. Red and Lime are first swapped for the
        /// custom shades. The resulting colour and text are stored in notice_device_color and
        /// notice_device_msg, which timer_check_Tick restores on passes with no errors.
        /// </summary>
        private void notice_device_set(Color color_fp, string str_fp)
        {
            if (color_fp == Color.Red)
            {
                color_fp = Color.FromArgb(255, 03, 32);
            }
            else if (color_fp == Color.Lime)
            {
                color_fp = Color.FromArgb(00, 178, 45);
            }
            label_new_notice.ForeColor = color_fp;
            label_new_notice.Text = str_fp;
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
    }
}
