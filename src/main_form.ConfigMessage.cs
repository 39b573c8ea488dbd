/*
 * Turns the configuration form into the device image, two byte buffers and a one-line text
 * summary. main_config_message first refuses any field marked red. It then writes header bytes
 * into usb_class.s_hid_config through pinned pointers, appending a matching column to s_all.str
 * for each setting. Next it fills Message_buf with the encoded message, Company_buf with a fixed
 * header plus the customer strings, and s_cusMsg with any font and logo bytes, and it may call
 * zhengshu_pdf. Several steps depend on earlier ones: the wake-up interval feeds every division,
 * and time_now feeds both the clock and a timed start. last.csv is written only after all of this.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;


using System.Reflection;
using System.Resources;



namespace datalogger
{
    public partial class main_form : Form
    {














        /// <summary>
        /// Fills usb_class.s_hid_config, Message_buf, Company_buf and s_cusMsg from the form and
        /// builds the comma-separated summary in s_all.str. Returns 1 only when every field passes
        /// and last.csv is written. Returns 0 on a red field, a missing or oversized file, or any
        /// exception. The method is unsafe, so the project must allow unsafe code.
        /// </summary>
        private unsafe int main_config_message()
        {

            // i is the counter of every loop below. The time-zone step reads it after its loop
            // ends, so no statement may change i between that loop and the terminator write that
            // follows it.
            int i=0;
            double temp_d;
            int temp_i;
            // a and b hold tick counts for a timed start. They are long because DateTime tick
            // values are far beyond the Int32 range.
            long a,b;
            int len;
            string filename;
            // m_crc is 16 bits, so adding header bytes wraps modulo 65,536 in the default
            // unchecked context.
            UInt16 m_crc;
            // m_flag becomes 1 once the windows-1252 path writes an octal escape, and it alone
            // decides whether a UTF-8 copy of the message is appended after the escaped one.
            Int32 m_flag = 0;
            // m_word1 is the write position, first in Message_buf and later in Company_buf. It can
            // be reused because the message step has finished before the company step resets it.
            UInt16 m_word1;
            byte[] temp_b;
            string temp_s1;
            // time_now gets a value in every branch of the zone switch, including default, so it
            // is always set before the summary and clock steps read it.
            DateTime time_now;
            

            // One try covers the pinned block, from the clear to the certificate step. A bad
            // number, a division by zero, an index beyond a buffer, or a failed file or image read
            // all end in the first catch and return 0. Whatever was written before the failure
            // stays in place.
            try
            {
                    // Pinning the arrays lets the raw pointers below write into them. The pointers
                    // are only valid inside this block. No bounds are checked, so buf must hold at
                    // least 192 bytes, device_id at least 9 and a_password at least 8.
                    fixed (byte* patemp_dl = &usb_class.s_hid_config.buf[0])
                        fixed (byte* patemp_dv = &usb_class.s_hid_config.device_id[0])
                            fixed (byte* patemp_eto = &usb_class.s_hid_config.eto_msg[0])
                                fixed (byte* patemp_Adl = &usb_class.s_hid_config.a_password[0])
                                        fixed (byte* patemp_t = &usb_class.s_hid_config.time_zone[0])
                                            {

                                                // The first 192 bytes of buf are cleared on every
                                                // call, before the validity checks. An early return
                                                // therefore still leaves that region zeroed.
                                                for (i = 0; i < 192; i++)
                                                {
                                                    patemp_dl[i] = 0;
                                                }

                                                // A red background is the marker that a field failed
                                                // validation. Any such field ends the call with 0
                                                // before the packet header or the summary is
                                                // touched.
                                                if (textBox_barcode.BackColor == Color.Red)
                                                {
                                                    // Because s_all.str is reset only further down,
                                                    // returning here leaves the summary from the
                                                    // previous call untouched, although the image bytes
                                                    // are already zero.
                                                    return 0;
                                                }
                                                // The interval and duration boxes feed record_multi,
                                                // record_cycle_sec and record_points, so none of
                                                // those is computed from a box marked red.
                                                if (comboBox_interval.BackColor == Color.Red || comboBox_cycle.BackColor == Color.Red)
                                                {
                                                    return 0;
                                                }


                                          
                                                // These four customer text boxes are checked even
                                                // when checkBox_allowConfigCus is unchecked, in
                                                // which case their bytes are later cleared from
                                                // Company_buf.
                                                if (textBox_udisk.BackColor == Color.Red || textBox_companyName.BackColor == Color.Red || textBox_companyUrl.BackColor == Color.Red || textBox_heading.BackColor == Color.Red)
                                                {
                                                    return 0;
                                                }

                                                // The low start threshold is checked only for a
                                                // temperature start. The high threshold is also
                                                // checked when the second start option is selected.
                                                if (comboBox_start_type.Text == temperature_jm[worldwide_index])
                                                {
                                                    if( comboBox_start_mode_temp_l.BackColor == Color.Red)
                                                    {
                                                        return 0;
                                                    }

                                                    if (comboBox_temp_start.SelectedIndex == 1 && comboBox_start_mode_temp_h.BackColor == Color.Red)
                                                    {
                                                        return 0;
                                                    }

                                                }

                                                // Only checkBox_alarm_enable1 gates this check, and
                                                // it covers comboBox_alarm_temp1, 2 and 3 together.
                                                // The fourth threshold box is not part of it.
                                                if (checkBox_alarm_enable1.Checked)
                                                {
                                                    if (comboBox_alarm_temp1.BackColor == Color.Red || comboBox_alarm_temp2.BackColor == Color.Red || comboBox_alarm_temp3.BackColor == Color.Red)
                                                    {
                                                        return 0;
                                                    }
                                                }

                                                // The two humidity boxes are checked only while
                                                // humidity alarms are enabled.
                                                if (checkBox_alarm_enable_hum.Checked)
                                                {
                                                    if (comboBox_alarm_high_hum.BackColor == Color.Red || comboBox_alarm_low_hum.BackColor == Color.Red)
                                                    {
                                                        return 0;
                                                    }
                                                }

                                                // The message box is checked here, before anything
                                                // is encoded. The message itself is encoded much
                                                // later, after the alarm and password steps.
                                                if (textBox_message.BackColor == Color.Red)
                                                {
                                                    return 0;
                                                }
                                                // The summary is rebuilt from scratch on each call.
                                                // Its columns are comma-separated in the order of
                                                // the appends below, so moving a step also moves its
                                                // column in last.csv.
                                                s_all.str = "";

                                                // head is byte 0 of the image: 'F' when the
                                                // serial-number box is checked, and 'C' otherwise.
                                                // The same checkbox also gates font embedding near
                                                // the end, so changing what it means affects both
                                                // places.
                                                if (checkBox_serial_number.Checked)
                                                {

                                                    usb_class.s_hid_config.head = (byte)'F';

                                                }
                                                else
                                                {

                                                    usb_class.s_hid_config.head = (byte)'C';

                                                }


                                                // The first 9 characters of the barcode go to
                                                // device_id, one byte per character, keeping only
                                                // the low 8 bits of each character. A barcode
                                                // shorter than 9 characters makes Substring throw,
                                                // and the catch returns 0.
                                                for (i = 0; i < 9; i++)
                                                {
                                                    patemp_dv[i] = (byte)System.Linq.Enumerable.ToArray(textBox_barcode.Text.Substring(i, 1))[0];
                                                }

                                                // The whole barcode text becomes the first summary
                                                // column, so any characters after the ninth appear
                                                // in last.csv even though they are not sent.
                                                s_all.str += textBox_barcode.Text + ",";




                                                // Only the first two eto_msg bytes are written;
                                                // bytes 2 and 3 keep the zero left by the clear at
                                                // the top.
                                                patemp_eto[0] = (byte)'A';
                                                patemp_eto[1] = (byte)'1';


                                                // The wake-up interval has to be decided before
                                                // record_multi, start_delay_multi and record_points,
                                                // because all of them divide by it. The logo string
                                                // selects a fixed 10 s. Otherwise a visible LED
                                                // frequency box supplies the value, and failing that
                                                // it is 60 s. A wake-up value of 0 makes the later
                                                // integer divisions throw, which ends in the catch
                                                // and a return of 0.
                                                if (HW_logo_en_str == "Evreno")
                                                {
                                                    // label_wakeup_sec is set in every branch, so the
                                                    // form shows the interval actually used. Its text
                                                    // also becomes the summary column further down.
                                                    label_wakeup_sec.Text = "10";
                                                    // When HW_logo_en_str matches, the LED frequency box
                                                    // is not consulted at all. Only the one-second check
                                                    // below can still replace this value.
                                                    usb_class.s_hid_config.wakeup_interval_sec = 10;
                                                }
                                                else if (comboBox_ledFre.Visible)
                                                {
                                                    label_wakeup_sec.Text = comboBox_ledFre.Text;
                                                    // Convert.ToUInt16 throws on empty, non-numeric,
                                                    // negative or over-65,535 text. A box reading 0
                                                    // passes here and fails at the first division below.
                                                    usb_class.s_hid_config.wakeup_interval_sec = Convert.ToUInt16(comboBox_ledFre.Text);
                                                }
                                                else
                                                {
                                                    label_wakeup_sec.Text = "60";
                                                    // With no logo-string match and no visible LED box,
                                                    // 60 s is used. The one-second check below can still
                                                    // replace it.
                                                    usb_class.s_hid_config.wakeup_interval_sec = 60;
                                                }

                                                // One-second mode overrides every choice above
                                                // whenever a wake-up value other than the literal
                                                // "NULL" is picked.
                                                if (checkBox_oneSec.Checked && comboBox_wakeupSec.Text != "NULL")
                                                {
                                                    // comboBox_wakeupSec is parsed by the same rule, so
                                                    // its text must also be a whole number from 0 to
                                                    // 65,535.
                                                    label_wakeup_sec.Text = comboBox_wakeupSec.Text;
                                                    usb_class.s_hid_config.wakeup_interval_sec = Convert.ToUInt16(comboBox_wakeupSec.Text);
                                                }




                                                // Reading the label rather than a box makes this
                                                // column match whichever branch chose the interval,
                                                // including the one-second override.
                                                s_all.str += label_wakeup_sec.Text + ",";



                                                // record_multi is the number of wake-ups between two
                                                // records: the interval in seconds divided by the
                                                // wake-up interval, with integer division. For
                                                // example, 5 minutes with a 60 s wake-up gives 300 /
                                                // 60 = 5, and 90 s with 60 s gives 1. An
                                                // unrecognised unit is read as minutes.
                                                if (comboBox_interval_unit.Text == sec_jm[worldwide_index])
                                                {
                                                    // Seconds are divided directly: 30 s with a 10 s
                                                    // wake-up gives 3. An interval shorter than the
                                                    // wake-up, such as 30 s with 60 s, gives 0.
                                                    usb_class.s_hid_config.record_multi = (ushort)(Convert.ToUInt16(comboBox_interval.Text) / usb_class.s_hid_config.wakeup_interval_sec);
                                                }
                                                else if (comboBox_interval_unit.Text == min_jm[worldwide_index])
                                                {
                                                    // The product is computed as an int, and the cast to
                                                    // ushort keeps only the low 16 bits in the default
                                                    // unchecked context. For example, 10 minutes with a
                                                    // 10 s wake-up gives 600 / 10 = 60.
                                                    usb_class.s_hid_config.record_multi = (ushort)(Convert.ToUInt16(comboBox_interval.Text) * 60 / usb_class.s_hid_config.wakeup_interval_sec);
                                                }
                                                else if (comboBox_interval_unit.Text == hour_jm[worldwide_index])
                                                {
                                                    // Hours: 2 hours with a 60 s wake-up gives 7,200 /
                                                    // 60 = 120.
                                                    usb_class.s_hid_config.record_multi = (ushort)(Convert.ToUInt16(comboBox_interval.Text) * 3600 / usb_class.s_hid_config.wakeup_interval_sec);
                                                }
                                                else if (comboBox_interval_unit.Text == day_jm[worldwide_index])
                                                {
                                                    // Days: 1 day with a 60 s wake-up gives 86,400 / 60
                                                    // = 1,440.
                                                    usb_class.s_hid_config.record_multi = (ushort)(Convert.ToUInt16(comboBox_interval.Text) * 3600 * 24 / usb_class.s_hid_config.wakeup_interval_sec);
                                                }
                                                else
                                                {
                                                    // The fallback repeats the minutes formula, so an
                                                    // empty or unknown unit gives the same result as
                                                    // minutes.
                                                    usb_class.s_hid_config.record_multi = (ushort)(Convert.ToUInt16(comboBox_interval.Text) * 60 / usb_class.s_hid_config.wakeup_interval_sec);
                                                }


                                                // In one-second mode, the interval text is taken as
                                                // seconds whatever unit is selected. This replaces
                                                // the unit-based result just computed.
                                                if (checkBox_oneSec.Checked && comboBox_wakeupSec.Text != "NULL")
                                                {
                                                    // With a 1 s wake-up, 30 in the interval box gives
                                                    // record_multi 30 even when the unit box shows
                                                    // minutes or hours.
                                                    usb_class.s_hid_config.record_multi = (ushort)(Convert.ToUInt16(comboBox_interval.Text) / usb_class.s_hid_config.wakeup_interval_sec);
                                                }
                                                // The number and unit text are joined with no
                                                // separator, so the column reads, for example, 5
                                                // followed directly by the minutes label.
                                                s_all.str += comboBox_interval.Text + comboBox_interval_unit.Text + ",";
                                                // The recording duration is converted to seconds;
                                                // for example, 30 days gives 30 × 86,400 =
                                                // 2,592,000. Unlike the interval, an unrecognised
                                                // unit here is read as days.
                                                if (comboBox_cycle_unit.Text == min_jm[worldwide_index])
                                                {
                                                    // The duration is kept in seconds and does not
                                                    // depend on the wake-up interval. The arithmetic is
                                                    // uint, so 90 minutes gives 5,400.
                                                    usb_class.s_hid_config.record_cycle_sec = Convert.ToUInt32(comboBox_cycle.Text) * 60;
                                                }
                                                else if (comboBox_cycle_unit.Text == hour_jm[worldwide_index])
                                                {
                                                    // Hours: 12 hours gives 43,200 s.
                                                    usb_class.s_hid_config.record_cycle_sec = Convert.ToUInt32(comboBox_cycle.Text) * 3600;
                                                }
                                                else if (comboBox_cycle_unit.Text == day_jm[worldwide_index])
                                                {
                                                    // Days: 2 days gives 172,800 s.
                                                    usb_class.s_hid_config.record_cycle_sec = Convert.ToUInt32(comboBox_cycle.Text) * 3600 * 24;
                                                }
                                                else
                                                {
                                                    // The fallback repeats the days formula, so an empty
                                                    // unit box counts as days here.
                                                    usb_class.s_hid_config.record_cycle_sec = Convert.ToUInt32(comboBox_cycle.Text) * 3600 * 24;
                                                }

                                                s_all.str += comboBox_cycle.Text + comboBox_cycle_unit.Text + ",";


                                                // The start delay is counted in wake-ups. For
                                                // example, 2 hours with a 60 s wake-up gives 7200 /
                                                // 60 = 120. An unrecognised unit is read as minutes.
                                                // A timed automatic start overwrites this value
                                                // further down.
                                                if (comboBox_start_delay_unit.Text == min_jm[worldwide_index])
                                                {
                                                    // The dividend is uint, and the quotient is
                                                    // truncated before the ushort cast. For example, 30
                                                    // minutes with a 60 s wake-up gives 1,800 / 60 = 30
                                                    // wake-ups, and 1 minute with a 600 s wake-up gives
                                                    // 0.
                                                    usb_class.s_hid_config.start_delay_multi = (ushort)(Convert.ToUInt32(comboBox_start_delay.Text) * 60 / usb_class.s_hid_config.wakeup_interval_sec);
                                                }
                                                else if (comboBox_start_delay_unit.Text == hour_jm[worldwide_index])
                                                {
                                                    // Hours: 2 hours with a 60 s wake-up gives 120
                                                    // wake-ups.
                                                    usb_class.s_hid_config.start_delay_multi = (ushort)(Convert.ToUInt32(comboBox_start_delay.Text) * 3600 / usb_class.s_hid_config.wakeup_interval_sec);
                                                }
                                                else if (comboBox_start_delay_unit.Text == day_jm[worldwide_index])
                                                {
                                                    // Days: 1 day with a 600 s wake-up gives 86,400 /
                                                    // 600 = 144.
                                                    usb_class.s_hid_config.start_delay_multi = (ushort)(Convert.ToUInt32(comboBox_start_delay.Text) * 3600 * 24 / usb_class.s_hid_config.wakeup_interval_sec);
                                                }
                                                else
                                                {
                                                    // An empty or unknown unit counts as minutes, as in
                                                    // the first branch.
                                                    usb_class.s_hid_config.start_delay_multi = (ushort)(Convert.ToUInt32(comboBox_start_delay.Text) * 60 / usb_class.s_hid_config.wakeup_interval_sec);
                                                }

                                                // This column records the delay box even when a
                                                // timed start later replaces start_delay_multi.
                                                s_all.str += comboBox_start_delay.Text + comboBox_start_delay_unit.Text + ",";


                                                // "UTC" alone is sent as two zero bytes. Any other
                                                // zone sends the text after the leading "UTC"
                                                // followed by a zero terminator: "UTC+5:30" is
                                                // stored as "+5:30\0". After the loop, i equals the
                                                // text length, so the terminator goes at Length - 3.
                                                // time_zone must therefore hold Length - 2 bytes.
                                                if (comboBox_time_zone.Text == "UTC")
                                                {
                                                    // The other six time_zone bytes are already 0 from
                                                    // the clear at the top.
                                                    patemp_t[0] = 0;
                                                    patemp_t[1] = 0;

                                                }
                                                else
                                                {
                                                    // Starting at index 3 drops the first three
                                                    // characters, so every zone text must begin with the
                                                    // three-character UTC prefix.
                                                    for (i = 3; i < comboBox_time_zone.Text.Length; i++)
                                                    {
                                                        patemp_t[i - 3] = (byte)System.Linq.Enumerable.ToArray(comboBox_time_zone.Text.Substring(i, 1))[0];
                                                    }

                                                    patemp_t[i - 3] = 0;
                                                }
                                                // The zone text is recorded exactly as it appears in
                                                // the box.
                                                s_all.str += comboBox_time_zone.Text + ",";


                                                // time_now is the current wall-clock time in the
                                                // chosen zone, built from UtcNow plus an offset; its
                                                // Kind stays Utc. Zones with a minute part are
                                                // listed one by one, for example UTC+5:45 = 5 × 60 +
                                                // 45 = 345 minutes. The default case parses the text
                                                // after "UTC" as a whole number of hours, so "UTC+8"
                                                // gives +8 h and "UTC-5" gives -5 h. A
                                                // minute-bearing zone missing from this list fails
                                                // to parse, and the catch returns 0.
                                                switch(comboBox_time_zone.Text)
                                                {
                                                    case "UTC":
                                                        // Plain UTC adds no offset.
                                                        time_now = DateTime.UtcNow;
                                                        break;
                                                    // Each listed zone converts its hours and minutes to
                                                    // minutes. For example, UTC-9:30 is -(9 × 60 + 30) =
                                                    // -570, and UTC+12:45 is 12 × 60 + 45 = 765.
                                                    case "UTC-9:30":
                                                        time_now = DateTime.UtcNow.AddMinutes(-570d);
                                                        break;
                                                    case "UTC-3:30":
                                                        time_now = DateTime.UtcNow.AddMinutes(-210d);
                                                        break;
                                                    case "UTC+3:30":
                                                        time_now = DateTime.UtcNow.AddMinutes(210d);
                                                        break;
                                                    case "UTC+4:30":
                                                        time_now = DateTime.UtcNow.AddMinutes(270d);
                                                        break;
                                                    case "UTC+5:30":
                                                        time_now = DateTime.UtcNow.AddMinutes(330d);
                                                        break;
                                                    case "UTC+5:45":
                                                        time_now = DateTime.UtcNow.AddMinutes(345d);
                                                        break;
                                                    case "UTC+6:30":
                                                        time_now = DateTime.UtcNow.AddMinutes(390d);
                                                        break;
                                                    case "UTC+8:45":
                                                        time_now = DateTime.UtcNow.AddMinutes(525d);
                                                        break;
                                                    case "UTC+9:30":
                                                        time_now = DateTime.UtcNow.AddMinutes(570d);
                                                        break;
                                                    case "UTC+10:30":
                                                        time_now = DateTime.UtcNow.AddMinutes(630d);
                                                        break;
                                                    case "UTC+12:45":
                                                        time_now = DateTime.UtcNow.AddMinutes(765d);
                                                        break;

                                                    default:
                                                        // Convert.ToInt16 accepts a leading sign, so
                                                        // "UTC+14" parses as 14 and "UTC-12" as -12.
                                                        temp_i = Convert.ToInt16(comboBox_time_zone.Text.Substring(3, comboBox_time_zone.Text.Length - 3));
                                                        // temp_i holds the hour offset only briefly; the
                                                        // alarm steps reuse it for thresholds.
                                                        time_now = DateTime.UtcNow.AddHours(temp_i);
                                                        break;
                                                }


                                                // The time column begins with an apostrophe.
                                                // DateTime.ToString() formats the value with the
                                                // current culture's patterns, so its text differs
                                                // between systems.
                                                s_all.str += "'" + time_now.ToString() + ",";

                                                // The year is stored as an offset from 2000 in one
                                                // byte, so 2024 is sent as 24. All six fields come
                                                // from the same time_now, so the clock sent to the
                                                // device matches the clock written to the summary.
                                                usb_class.s_hid_config.s_time_set.year = (byte)(time_now.Year - 2000);
                                                usb_class.s_hid_config.s_time_set.month = (byte)time_now.Month;
                                                usb_class.s_hid_config.s_time_set.day = (byte)time_now.Day;
                                                usb_class.s_hid_config.s_time_set.hour = (byte)time_now.Hour;
                                                usb_class.s_hid_config.s_time_set.min = (byte)time_now.Minute;
                                                usb_class.s_hid_config.s_time_set.sec = (byte)time_now.Second;

                                                // Index 0 selects 'D' and index 1 selects 'M'. Any
                                                // other index, including -1 when nothing is
                                                // selected, gives 'Y'.
                                                if (comboBox_timeFormat.SelectedIndex == 0)
                                                {
                                                    usb_class.s_hid_config.dataFormat = (byte)'D';
                                                }
                                                else if (comboBox_timeFormat.SelectedIndex == 1)
                                                {
                                                    usb_class.s_hid_config.dataFormat = (byte)'M';
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.dataFormat = (byte)'Y';
                                                }

                                                // The language is matched against the labels for the
                                                // current UI language. Anything unmatched is sent as
                                                // English. The message encoding further down relies
                                                // on these same comparisons.
                                                if (comboBox_reportLan.Text == EnglishLabels[worldwide_index])
                                                {
                                                    // Each recognised language writes the image byte and
                                                    // its two-letter summary code together, so the two
                                                    // always agree.
                                                    usb_class.s_hid_config.lan = (byte)'E';
                                                    s_all.str += "EN,";
                                                }
                                                else if (comboBox_reportLan.Text == ChineseLabels[worldwide_index])
                                                {
                                                    usb_class.s_hid_config.lan = (byte)'C';
                                                    s_all.str += "CN,";
                                                }
                                                else if (comboBox_reportLan.Text == RussianLabels[worldwide_index])
                                                {
                                                    usb_class.s_hid_config.lan = (byte)'R';
                                                    s_all.str += "RU,";
                                                }
                                                else if (comboBox_reportLan.Text == FrenchLabels[worldwide_index])
                                                {
                                                    usb_class.s_hid_config.lan = (byte)'F';
                                                    s_all.str += "FR,";
                                                }
                                                else if (comboBox_reportLan.Text == PortugueseLabels[worldwide_index])
                                                {
                                                    usb_class.s_hid_config.lan = (byte)'P';
                                                    s_all.str += "PT,";
                                                }
                                                else
                                                {
                                                    // The fallback repeats the English branch, so an
                                                    // empty box also sends 'E' and records EN.
                                                    usb_class.s_hid_config.lan = (byte)'E';
                                                    s_all.str += "EN,";
                                                }

                                                // The two usual separators are spelled out as words,
                                                // so the separator itself cannot add a column to the
                                                // comma-separated summary. Any other choice is
                                                // written as typed.
                                                if (comboBox_csv.Text == ",")
                                                {
                                                    s_all.str += "comma,";
                                                }
                                                else if (comboBox_csv.Text == ";")
                                                {
                                                    s_all.str += "semicolon,";
                                                }
                                                else
                                                {
                                                    s_all.str += comboBox_csv.Text + ",";
                                                }

                                                // Only an exact match with the manual label gives
                                                // 'M'. Every other text, including an empty box,
                                                // makes the start automatic.
                                                if (comboBox_start_mode.Text == manual_jm[worldwide_index])
                                                {
                                                    usb_class.s_hid_config.start_type = (byte)'M';
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.start_type = (byte)'A';

                                                    // Among automatic starts, only the timed type
                                                    // replaces start_delay_multi. Other types keep the
                                                    // value computed from the delay box.
                                                    if (comboBox_start_type.Text == timing_jm[worldwide_index])
                                                    {
                                                        // A timed start replaces the delay computed from the
                                                        // delay box. A tick is 100 ns, so 10,000,000 ticks
                                                        // make one second, and both times are cut to whole
                                                        // seconds first. For example, a picker at 10:30:00
                                                        // with time_now at 10:00:20 gives 1780 s, which is
                                                        // 29 wake-ups at 60 s. This uses time_now from the
                                                        // zone switch, so the picker value is compared in
                                                        // the chosen zone's wall-clock time, and this step
                                                        // must stay after that switch. A picker time already
                                                        // past starts at once.
                                                        a = dateTimePicker_t.Value.Ticks - (dateTimePicker_t.Value.Ticks % 10000000);
                                                        b = time_now.Ticks - (time_now.Ticks % 10000000);
                                                        // Dividing by 10,000,000 gives whole seconds, and
                                                        // dividing by the wake-up interval gives whole
                                                        // wake-ups. Both divisions truncate, so 59 s at a 60
                                                        // s wake-up gives 0.
                                                        usb_class.s_hid_config.start_delay_multi = (ushort)Math.Max(0, ((a - b) / 10000000) / usb_class.s_hid_config.wakeup_interval_sec);
                                                    }

                                                }

                                                // The summary records the start-mode text, not the
                                                // letter sent to the device.
                                                s_all.str += comboBox_start_mode.Text + ",";




                                                // A checked box writes manual_stop_disable = 1 and
                                                // "Disable" to the summary.
                                                if (checkBox_manual_stop_enable.Checked)
                                                {
                                                    usb_class.s_hid_config.manual_stop_disable = 1;
                                                    s_all.str += "Disable,";
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.manual_stop_disable = 0;
                                                    s_all.str += "Enable,";
                                                }

                                                // This switch and the ones below it each write 1 or
                                                // 0 to one image byte and a fixed English phrase to
                                                // the summary, whatever the UI language.
                                                if (checkBox_usbNoStop.Checked)
                                                {
                                                    usb_class.s_hid_config.usb_stop_disable = 1;
                                                    s_all.str += "USB NO STOP,";
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.usb_stop_disable = 0;
                                                    s_all.str += "USB CAN STOP,";
                                                }




                                                if (checkBox_shadow.Checked)
                                                {
                                                    usb_class.s_hid_config.shadowEnable = 1;
                                                    s_all.str += "Shadow Enable,";
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.shadowEnable = 0;
                                                    s_all.str += "Shadow Disable,";
                                                }

                                                if (checkBox_lastPoint.Checked)
                                                {
                                                    usb_class.s_hid_config.enableLastPoint = 1;
                                                    s_all.str += "Last Point Enable,";
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.enableLastPoint = 0;
                                                    s_all.str += "Last Point Disable,";
                                                }

                                                if (checkBox_LoopEnable.Checked)
                                                {
                                                    usb_class.s_hid_config.cycleEnable = 1;
                                                    s_all.str += "Loop Enable,";
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.cycleEnable = 0;
                                                    s_all.str += "Loop Disable,";
                                                }

                                                // The restart column uses the same Enable and
                                                // Disable words as the manual-stop column, but here
                                                // a checked box gives Enable, so the two columns
                                                // read in opposite senses.
                                                if (checkBox_restart_enable.Checked)
                                                {
                                                    usb_class.s_hid_config.restart_enable = 1;
                                                    s_all.str += "Enable,";
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.restart_enable = 0;
                                                    s_all.str += "Disable,";
                                                }


                                                // Celsius gives 'C'. Anything else, including
                                                // neither button being checked, gives 'F'. The
                                                // Fahrenheit summary text starts with a space.
                                                if (radioButton_c.Checked)
                                                {
                                                    usb_class.s_hid_config.temp_type = (byte)'C';
                                                    s_all.str += "C,";
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.temp_type = (byte)'F';
                                                    s_all.str += " F,";
                                                }



                                                // The device gets a comma only when the box holds
                                                // exactly ","; every other choice is sent as a
                                                // semicolon. The summary above records the raw text.
                                                if (comboBox_csv.Text == ",")
                                                {
                                                    usb_class.s_hid_config.csv_symbol = (byte)',';
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.csv_symbol = (byte)';';
                                                }






                                                // All alarm slots are reset to 'N' and the count to
                                                // 0 before the enabled ones are filled in. After the
                                                // four blocks, alarm_sets equals the number of
                                                // checked alarm boxes, 0 to 4.
                                                usb_class.s_hid_config.alarm1.alarm_type = (byte)'N';
                                                
                                                usb_class.s_hid_config.alarm2.alarm_type = (byte)'N';
                                                
                                                usb_class.s_hid_config.alarm3.alarm_type = (byte)'N';
                                                
                                                // alarm4.alarm_type is not reset here. Its own else
                                                // branch, at the end of the alarm steps, writes 'N',
                                                // so every slot's type is written on every call.
                                                usb_class.s_hid_config.alarm_sets = 0;



                                                // Each alarm adds exactly four summary fields: type,
                                                // delay, direction and threshold. A disabled alarm
                                                // adds "NA,NA,NA,NA," so later columns keep their
                                                // positions in last.csv.
                                                if (checkBox_alarm_enable1.Checked)
                                                {
                                                    // The count rises before this alarm's boxes are
                                                    // parsed. A parse failure below still ends in the
                                                    // catch, so a partly filled slot is never reported
                                                    // with a return of 1.
                                                    usb_class.s_hid_config.alarm_sets++;
                                                    // Only the single-alarm label gives 'S'; any other
                                                    // text, including an empty box, gives 'C'.
                                                    if (comboBox_alarm_type1.Text == single_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm1.alarm_type = (byte)'S';
                                                    }
                                                    else
                                                    {
                                                        usb_class.s_hid_config.alarm1.alarm_type = (byte)'C';
                                                    }

                                                    s_all.str += comboBox_alarm_type1.Text + ",";


                                                    // The alarm delay is converted to seconds; for
                                                    // example, 2 hours gives 7200. An unrecognised unit
                                                    // is read as minutes.
                                                    if (comboBox_alarm_delay_unit1.Text == sec_jm[worldwide_index])
                                                    {
                                                        // Seconds pass through unchanged. All units use uint
                                                        // arithmetic: 90 minutes gives 5,400 and 2 days
                                                        // gives 172,800.
                                                        usb_class.s_hid_config.alarm1.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay1.Text);
                                                    }
                                                    else if (comboBox_alarm_delay_unit1.Text == min_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm1.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay1.Text) * 60;
                                                    }
                                                    else if (comboBox_alarm_delay_unit1.Text == hour_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm1.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay1.Text) * 3600;
                                                    }
                                                    else if (comboBox_alarm_delay_unit1.Text == day_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm1.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay1.Text) * 3600 * 24;
                                                    }
                                                    else
                                                    {
                                                        usb_class.s_hid_config.alarm1.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay1.Text) * 60;
                                                    }



                                                    // Number and unit text are joined without a
                                                    // separator, as in the interval column.
                                                    s_all.str += comboBox_alarm_delay1.Text + comboBox_alarm_delay_unit1.Text + ",";

                                                    // Only the full-width ＞ and ＜ characters are
                                                    // recognised. Any other text leaves alarm_mode
                                                    // holding whatever value it had before.
                                                    switch (comboBox_low_high1.Text)
                                                    {
                                                        case "＞":
                                                            usb_class.s_hid_config.alarm1.alarm_mode = (byte)'H';
                                                            break;

                                                        case "＜":
                                                            usb_class.s_hid_config.alarm1.alarm_mode = (byte)'L';
                                                            break;

                                                    }

                                                    // The symbol text goes to the summary even when it
                                                    // matched neither case.
                                                    s_all.str += comboBox_low_high1.Text + ",";


                                                    // The threshold is stored in tenths. The text is
                                                    // parsed with the current culture, multiplied by 10
                                                    // and truncated toward zero by the int cast, so
                                                    // 25.37 gives 253. A negative value is stored as its
                                                    // magnitude with bit 15 set: -12.5 gives -125, which
                                                    // is sent as 125 | 0x8000 = 0x807D. Alarms 2 to 4
                                                    // use this same rule.
                                                    temp_d = 10 * (Convert.ToDouble(comboBox_alarm_temp1.Text));
                                                    temp_i = (int)temp_d;
                                                    if (temp_i < 0)
                                                    {
                                                        usb_class.s_hid_config.alarm1.alarm_temp = (UInt16)(-temp_i);
                                                        usb_class.s_hid_config.alarm1.alarm_temp |= 0x8000;
                                                    }
                                                    else
                                                    {
                                                        usb_class.s_hid_config.alarm1.alarm_temp = (UInt16)temp_i;
                                                    }

                                                    // The summary keeps the typed text, not the encoded
                                                    // tenths.
                                                    s_all.str += comboBox_alarm_temp1.Text + ",";

                                                }
                                                else
                                                {
                                                    // Apart from the type, a disabled alarm keeps the
                                                    // zero mode, threshold and delay bytes left by the
                                                    // clear at the top.
                                                    usb_class.s_hid_config.alarm1.alarm_type = (byte)'N';
                                                    s_all.str += "NA,NA,NA,NA,";
                                                }





                                                // Alarm 2 repeats the alarm 1 steps with its own
                                                // boxes and the alarm2 slot, and adds one to
                                                // alarm_sets.
                                                if (checkBox_alarm_enable2.Checked)
                                                {
                                                    usb_class.s_hid_config.alarm_sets++;
                                                    if (comboBox_alarm_type2.Text == single_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm2.alarm_type = (byte)'S';
                                                    }
                                                    else
                                                    {
                                                        usb_class.s_hid_config.alarm2.alarm_type = (byte)'C';
                                                    }

                                                    s_all.str += comboBox_alarm_type2.Text + ",";


                                                    // Delay units convert as for alarm 1: 3 hours gives
                                                    // 10,800 s, and an unknown unit counts as minutes.
                                                    if (comboBox_alarm_delay_unit2.Text == sec_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm2.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay2.Text);
                                                    }
                                                    else if (comboBox_alarm_delay_unit2.Text == min_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm2.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay2.Text) * 60;
                                                    }
                                                    else if (comboBox_alarm_delay_unit2.Text == hour_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm2.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay2.Text) * 3600;
                                                    }
                                                    else if (comboBox_alarm_delay_unit2.Text == day_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm2.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay2.Text) * 3600 * 24;
                                                    }
                                                    else
                                                    {
                                                        usb_class.s_hid_config.alarm2.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay2.Text) * 60;
                                                    }



                                                    s_all.str += comboBox_alarm_delay2.Text + comboBox_alarm_delay_unit2.Text + ",";


                                                    // Only the full-width symbols set alarm2.alarm_mode;
                                                    // any other text leaves the 0 from the clear.
                                                    switch (comboBox_low_high2.Text)
                                                    {
                                                        case "＞":
                                                            usb_class.s_hid_config.alarm2.alarm_mode = (byte)'H';
                                                            break;

                                                        case "＜":
                                                            usb_class.s_hid_config.alarm2.alarm_mode = (byte)'L';
                                                            break;

                                                    }

                                                    s_all.str += comboBox_low_high2.Text + ",";


                                                    // Same tenths-of-a-degree, sign-and-magnitude
                                                    // encoding as alarm 1.
                                                    temp_d = 10 * (Convert.ToDouble(comboBox_alarm_temp2.Text));
                                                    temp_i = (int)temp_d;
                                                    if (temp_i < 0)
                                                    {
                                                        usb_class.s_hid_config.alarm2.alarm_temp = (UInt16)(-temp_i);
                                                        usb_class.s_hid_config.alarm2.alarm_temp |= 0x8000;
                                                    }
                                                    else
                                                    {
                                                        usb_class.s_hid_config.alarm2.alarm_temp = (UInt16)temp_i;
                                                    }

                                                    s_all.str += comboBox_alarm_temp2.Text + ",";
                                                }
                                                else
                                                {
                                                    // A disabled alarm 2 still adds four NA columns,
                                                    // which keeps alarms 3 and 4 in their usual columns.
                                                    usb_class.s_hid_config.alarm2.alarm_type = (byte)'N';
                                                    s_all.str += "NA,NA,NA,NA,";
                                                }






                                                // Alarm 3 repeats the same steps into the alarm3
                                                // slot.
                                                if (checkBox_alarm_enable3.Checked)
                                                {
                                                    usb_class.s_hid_config.alarm_sets++;
                                                    if (comboBox_alarm_type3.Text == single_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm3.alarm_type = (byte)'S';
                                                    }
                                                    else
                                                    {
                                                        usb_class.s_hid_config.alarm3.alarm_type = (byte)'C';
                                                    }

                                                    s_all.str += comboBox_alarm_type3.Text + ",";


                                                    // 1 day gives 86,400 s; an empty or unknown unit
                                                    // counts as minutes.
                                                    if (comboBox_alarm_delay_unit3.Text == sec_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm3.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay3.Text);
                                                    }
                                                    else if (comboBox_alarm_delay_unit3.Text == min_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm3.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay3.Text) * 60;
                                                    }
                                                    else if (comboBox_alarm_delay_unit3.Text == hour_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm3.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay3.Text) * 3600;
                                                    }
                                                    else if (comboBox_alarm_delay_unit3.Text == day_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm3.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay3.Text) * 3600 * 24;
                                                    }
                                                    else
                                                    {
                                                        usb_class.s_hid_config.alarm3.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay3.Text) * 60;
                                                    }



                                                    s_all.str += comboBox_alarm_delay3.Text + comboBox_alarm_delay_unit3.Text + ",";

                                                    // Full-width ＞ gives 'H' and ＜ gives 'L', as for the
                                                    // earlier alarms.
                                                    switch (comboBox_low_high3.Text)
                                                    {
                                                        case "＞":
                                                            usb_class.s_hid_config.alarm3.alarm_mode = (byte)'H';
                                                            break;

                                                        case "＜":
                                                            usb_class.s_hid_config.alarm3.alarm_mode = (byte)'L';
                                                            break;

                                                    }

                                                    s_all.str += comboBox_low_high3.Text + ",";


                                                    // Same tenths-of-a-degree, sign-and-magnitude
                                                    // encoding as alarm 1.
                                                    temp_d = 10 * (Convert.ToDouble(comboBox_alarm_temp3.Text));
                                                    temp_i = (int)temp_d;
                                                    if (temp_i < 0)
                                                    {
                                                        usb_class.s_hid_config.alarm3.alarm_temp = (UInt16)(-temp_i);
                                                        usb_class.s_hid_config.alarm3.alarm_temp |= 0x8000;
                                                    }
                                                    else
                                                    {
                                                        usb_class.s_hid_config.alarm3.alarm_temp = (UInt16)temp_i;
                                                    }

                                                    s_all.str += comboBox_alarm_temp3.Text + ",";
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.alarm3.alarm_type = (byte)'N';
                                                    s_all.str += "NA,NA,NA,NA,";
                                                }


                                                // Alarm 4 repeats the same steps into alarm4. Its
                                                // checkbox and threshold box took no part in the
                                                // red-field checks at the top, so its threshold text
                                                // is first tested by the parse below.
                                                if (checkBox_alarm_enable4.Checked)
                                                {
                                                    usb_class.s_hid_config.alarm_sets++;
                                                    if (comboBox_alarm_type4.Text == single_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm4.alarm_type = (byte)'S';
                                                    }
                                                    else
                                                    {
                                                        usb_class.s_hid_config.alarm4.alarm_type = (byte)'C';
                                                    }

                                                    s_all.str += comboBox_alarm_type4.Text + ",";


                                                    // 2 minutes gives 120 s.
                                                    if (comboBox_alarm_delay_unit4.Text == sec_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm4.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay4.Text);
                                                    }
                                                    else if (comboBox_alarm_delay_unit4.Text == min_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm4.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay4.Text) * 60;
                                                    }
                                                    else if (comboBox_alarm_delay_unit4.Text == hour_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm4.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay4.Text) * 3600;
                                                    }
                                                    else if (comboBox_alarm_delay_unit4.Text == day_jm[worldwide_index])
                                                    {
                                                        usb_class.s_hid_config.alarm4.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay4.Text) * 3600 * 24;
                                                    }
                                                    else
                                                    {
                                                        usb_class.s_hid_config.alarm4.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay4.Text) * 60;
                                                    }



                                                    s_all.str += comboBox_alarm_delay4.Text + comboBox_alarm_delay_unit4.Text + ",";


                                                    // Any other text leaves alarm4.alarm_mode at the 0
                                                    // from the clear.
                                                    switch (comboBox_low_high4.Text)
                                                    {
                                                        case "＞":
                                                            usb_class.s_hid_config.alarm4.alarm_mode = (byte)'H';
                                                            break;

                                                        case "＜":
                                                            usb_class.s_hid_config.alarm4.alarm_mode = (byte)'L';
                                                            break;

                                                    }

                                                    s_all.str += comboBox_low_high4.Text + ",";

                                                    // Same tenths-of-a-degree, sign-and-magnitude
                                                    // encoding as alarm 1.
                                                    temp_d = 10 * (Convert.ToDouble(comboBox_alarm_temp4.Text));
                                                    temp_i = (int)temp_d;
                                                    if (temp_i < 0)
                                                    {
                                                        usb_class.s_hid_config.alarm4.alarm_temp = (UInt16)(-temp_i);
                                                        usb_class.s_hid_config.alarm4.alarm_temp |= 0x8000;
                                                    }
                                                    else
                                                    {
                                                        usb_class.s_hid_config.alarm4.alarm_temp = (UInt16)temp_i;
                                                    }

                                                    s_all.str += comboBox_alarm_temp4.Text + ",";
                                                }
                                                else
                                                {
                                                    // This branch is the only place in the call that
                                                    // gives alarm4.alarm_type the value 'N'.
                                                    usb_class.s_hid_config.alarm4.alarm_type = (byte)'N';
                                                    s_all.str += "NA,NA,NA,NA,";
                                                }





                                                // Only a password of 1 to 8 characters is sent, one
                                                // byte per character with the low 8 bits kept. An
                                                // empty or longer password sends length 0.
                                                len = textBox_password.Text.Length;

                                                if ((len > 0) && (len <= 8))
                                                {
                                                    // password_len is set only for 1 to 8 characters,
                                                    // which is also the size of a_password, so the loop
                                                    // never writes past it.
                                                    usb_class.s_hid_config.password_len = (byte)len;
                                                    for (i = 0; i < len; i++)
                                                    {
                                                        // Characters fill a_password from byte 0; any bytes
                                                        // past len stay 0 from the clear.
                                                        patemp_Adl[i] = (byte)System.Linq.Enumerable.ToArray(textBox_password.Text.Substring(i, 1))[0];
                                                    }


                                                    // The password is written to the summary as typed
                                                    // and without a trailing comma. The adjustment
                                                    // column below starts with its own comma.
                                                    s_all.str += textBox_password.Text;
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.password_len = 0;
                                                    // An empty or too-long password shows as NA in the
                                                    // summary.
                                                    s_all.str += "NA";
                                                }




                                                // record_points is the recording duration divided by
                                                // the seconds between records. For example, 30 days
                                                // is 2,592,000 s; with record_multi 5 and a 60 s
                                                // wake-up, that gives 2,592,000 / 300 = 8640 points.
                                                // The quotient is held at 65535 as it is narrowed to
                                                // 16 bits, then capped at HW_max_points. If the
                                                // interval is shorter than the wake-up interval,
                                                // record_multi becomes 0 and this division throws;
                                                // the catch below then returns 0.
                                                usb_class.s_hid_config.record_points = (ushort)Math.Min(usb_class.s_hid_config.record_cycle_sec / (usb_class.s_hid_config.record_multi * usb_class.s_hid_config.wakeup_interval_sec), ushort.MaxValue);

                                                if (usb_class.s_hid_config.record_points > HW_max_points)
                                                {
                                                    // After the 65,535 clamp, HW_max_points sets a
                                                    // second upper bound, so record_points never exceeds
                                                    // it.
                                                    usb_class.s_hid_config.record_points = HW_max_points;
                                                }


                                                // Calibration offsets are sent in tenths as signed
                                                // 16-bit values. "Keep" resends the offsets last
                                                // read, temp_adjust_last and hum_adjust_last, rather
                                                // than the box contents.
                                                if (checkBox_adjust_enable.Checked)
                                                {
                                                    usb_class.s_hid_config.adjust_enable = 1;
                                                    usb_class.s_hid_config.temp_adjust = (short)(10 * (Convert.ToDouble(comboBox_temp_adjust.Text)));
                                                    // Humidity uses the same tenths rule: 3.5 gives 35.
                                                    usb_class.s_hid_config.hum_adjust = (short)(10 * (Convert.ToDouble(comboBox_hum_adjust.Text)));
                                                    s_all.str += ",adj enable," + comboBox_temp_adjust.Text + "," + comboBox_hum_adjust.Text;
                                                }
                                                else if (checkBox_adjust_keep.Checked)
                                                {
                                                    usb_class.s_hid_config.adjust_enable = 1;
                                                    // The keep box is consulted only when the adjust box
                                                    // is unchecked, so checking both sends the box
                                                    // values.
                                                    usb_class.s_hid_config.temp_adjust = temp_adjust_last;
                                                    usb_class.s_hid_config.hum_adjust = hum_adjust_last;
                                                    // The summary shows the box texts here, although the
                                                    // values sent are temp_adjust_last and
                                                    // hum_adjust_last.
                                                    s_all.str += ",adj enable," + comboBox_temp_adjust.Text + "," + comboBox_hum_adjust.Text;
                                                }
                                                else
                                                {
                                                    // With adjustment off, zeros are written explicitly,
                                                    // and the summary still carries the box texts after
                                                    // the disable marker.
                                                    usb_class.s_hid_config.adjust_enable = 0;
                                                    usb_class.s_hid_config.temp_adjust = 0;
                                                    usb_class.s_hid_config.hum_adjust = 0;
                                                    s_all.str += ",adj disable," + comboBox_temp_adjust.Text + "," + comboBox_hum_adjust.Text;
                                                }

                                                // From here on, each summary step puts its comma
                                                // first, continuing straight after the password
                                                // column.
                                                if (checkBox_pdfFirst.Checked)
                                                {
                                                    usb_class.s_hid_config.pdf_firstEnable = 1;
                                                    s_all.str += ",one page";
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.pdf_firstEnable = 0;
                                                    s_all.str += ",all";
                                                }





                                                // The on-time is fixed at 30 and is not read from
                                                // the form; the summary then shows that number.
                                                usb_class.s_hid_config.lcd_onSecs = 30;
                                                s_all.str += ",lcd on sec " + usb_class.s_hid_config.lcd_onSecs.ToString();


                                                if (checkBox_disable_on.Checked)
                                                {
                                                    // Both branches set the 16 s interval field to 4;
                                                    // only display_alwaysOn differs between them.
                                                    usb_class.s_hid_config.display_alwaysOn = 1;
                                                    usb_class.s_hid_config.lcd_alwaysOn_16sInterval = 4;
                                                    s_all.str += ",lcd awlays on" + usb_class.s_hid_config.lcd_alwaysOn_16sInterval.ToString(); ;
                                                }
                                                else
                                                {
                                                    s_all.str += ",lcd will off" + usb_class.s_hid_config.lcd_alwaysOn_16sInterval.ToString();
                                                    usb_class.s_hid_config.display_alwaysOn = 0;
                                                    usb_class.s_hid_config.lcd_alwaysOn_16sInterval = 4;
                                                }


                                                // hum_jzEnable mirrors the checkbox, and its 0 or 1
                                                // is appended to the summary as a number.
                                                if (checkBox_hum_yohua.Checked)
                                                {
                                                    usb_class.s_hid_config.hum_jzEnable = 1;
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.hum_jzEnable = 0;
                                                }

                                                s_all.str += ",hum jz" + usb_class.s_hid_config.hum_jzEnable.ToString();



                                                // This array is only a starting value; every
                                                // encoding branch below replaces temp_b with the
                                                // encoder's own output.
                                                temp_b = new byte[512];

                                                usb_class.s_hid_config.msg_csvLen = 0;
                                                m_word1 = 0;//计数总的长度
                                                m_flag = 0;//打印带转义的标志位
                                                // The message encoding follows the report language
                                                // and uses the same label comparisons as the
                                                // language byte above. Russian is stored as raw
                                                // windows-1251 bytes. English, French and Portuguese
                                                // use windows-1252 with octal escapes. Any other
                                                // language uses Encoding.Default, the system ANSI
                                                // code page on .NET Framework. msg_csvLen and
                                                // m_word1 are reset first because every branch
                                                // writes Message_buf from position 0.
                                                if (comboBox_reportLan.Text == RussianLabels[worldwide_index])
                                                {
                                                    
                                                    // windows-1251 is a single-byte code page, so each
                                                    // character becomes one byte and msg_len equals the
                                                    // character count. No escape or second copy is
                                                    // written.
                                                    Encoding encode = Encoding.GetEncoding("windows-1251");
                                                    temp_b = encode.GetBytes(textBox_message.Text);

                                                    // Message_buf is written from m_word1 = 0 and must
                                                    // hold the whole encoded message. An index beyond it
                                                    // raises an exception that ends in the catch.
                                                    for (i = 0; i < temp_b.Length; i++)
                                                    {
                                                        Message_buf[m_word1++] = temp_b[i];
                                                    }
                                                    // msg_len is the byte count of the windows-1251
                                                    // text; msg_csvLen keeps the 0 set before the
                                                    // branch.
                                                    usb_class.s_hid_config.msg_len = (UInt16)(temp_b.Length);
                                                }
                                                else if (comboBox_reportLan.Text == EnglishLabels[worldwide_index] || comboBox_reportLan.Text == FrenchLabels[worldwide_index] || comboBox_reportLan.Text == PortugueseLabels[worldwide_index])
                                                {
                                                    Char[] char1 = new Char[100];
                                                    // windows-1252 is also single-byte, so each
                                                    // non-ASCII Latin character becomes one byte above
                                                    // 127, which the loop below turns into a four-byte
                                                    // escape. Characters outside the code page are
                                                    // replaced by '?'.
                                                    Encoding encode = Encoding.GetEncoding("windows-1252");
                                                    temp_b = encode.GetBytes(textBox_message.Text);

                                                    // m_word1 grows by 1 for each ASCII byte and by 4
                                                    // for each escaped one. A message of n characters, k
                                                    // of them non-ASCII, therefore takes n + 3k bytes.
                                                    for (i = 0; i < temp_b.Length; i++)
                                                    {
                                                        // In the windows-1252 path, bytes above 127 become a
                                                        // backslash followed by three octal digits. For
                                                        // example, é is 0xE9 = 233 = octal 351 and is
                                                        // written as the four bytes \351. All other bytes
                                                        // are copied unchanged. m_flag records that at least
                                                        // one escape was written.
                                                        if (temp_b[i] > 127)
                                                        {
                                                            m_flag = 1;
                                                            // The backslash is written first, then exactly three
                                                            // octal digits.
                                                            Message_buf[m_word1++] = Convert.ToByte('\\');//转义字符
                                                            // Convert.ToString with base 8 gives octal digits
                                                            // without leading zeros; the branches below pad the
                                                            // result to exactly three digits.
                                                            temp_s1 = Convert.ToString(temp_b[i], 8);
                                                            char1 = temp_s1.ToCharArray();
                                                            if (char1.Length >= 3)//宽度三位
                                                            {
                                                                // Each digit character is narrowed to its ASCII
                                                                // code, so the digit 3 is stored as 51.
                                                                Message_buf[m_word1++] = (byte)(int)Convert.ToChar(char1[0]);
                                                                Message_buf[m_word1++] = (byte)(int)Convert.ToChar(char1[1]);
                                                                Message_buf[m_word1++] = (byte)(int)Convert.ToChar(char1[2]);
                                                            }
                                                            else if (char1.Length == 2)
                                                            {
                                                                Message_buf[m_word1++] = (byte)'0';
                                                                Message_buf[m_word1++] = (byte)(int)Convert.ToChar(char1[0]);
                                                                Message_buf[m_word1++] = (byte)(int)Convert.ToChar(char1[1]);
                                                            }
                                                            else
                                                            {
                                                                Message_buf[m_word1++] = (byte)'0';
                                                                Message_buf[m_word1++] = (byte)'0';
                                                                Message_buf[m_word1++] = (byte)(int)Convert.ToChar(char1[0]);

                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Bytes up to 127, including a backslash typed by
                                                            // the user, are copied unchanged.
                                                            Message_buf[m_word1++] = temp_b[i];
                                                        }
                                                    }
                                                    // msg_len counts the escaped bytes only. If any
                                                    // escape occurred, the UTF-8 form of the same
                                                    // message is appended right after it in Message_buf,
                                                    // and its length goes to msg_csvLen. Without an
                                                    // escape, msg_csvLen stays 0 and Message_buf holds
                                                    // just the single copy.
                                                    usb_class.s_hid_config.msg_len = m_word1;
                                                    // For "café", the escaped copy is c a f \ 3 5 1,
                                                    // which is 7 bytes, so msg_len is 7. The UTF-8 copy
                                                    // is 5 bytes, so msg_csvLen is 5 and m_word1 ends at
                                                    // 12.
                                                    if (m_flag == 1)
                                                    {
                                                        // UTF-8 uses two or more bytes for each non-ASCII
                                                        // character, so msg_csvLen can exceed the character
                                                        // count; é takes two bytes.
                                                        encode = Encoding.UTF8;
                                                        temp_b = encode.GetBytes(textBox_message.Text);
                                                        for (i = 0; i < temp_b.Length; i++)
                                                        {
                                                            Message_buf[m_word1++] = temp_b[i];
                                                        }
                                                        // msg_csvLen counts only the UTF-8 copy, and msg_len
                                                        // counts only the escaped copy, so together they
                                                        // equal m_word1.
                                                        usb_class.s_hid_config.msg_csvLen = (UInt16)(temp_b.Length);
                                                    }
                                                }
                                                else
                                                {
                                                    // msg_csvLen stays 0 on this path. With a
                                                    // double-byte ANSI code page, msg_len can exceed the
                                                    // character count.
                                                    temp_b = System.Text.Encoding.Default.GetBytes(textBox_message.Text);

                                                    for (i = 0; i < temp_b.Length; i++)
                                                    {
                                                        Message_buf[m_word1++] = temp_b[i];
                                                    }
                                                    usb_class.s_hid_config.msg_len = (UInt16)(temp_b.Length);
                                                }
                                                // message_len is the total number of bytes used in
                                                // Message_buf: the escaped text plus any UTF-8 copy
                                                // appended after it.
                                                s_all.message_len = m_word1;
                                                // Carriage returns and line feeds are replaced with
                                                // spaces so the message stays on one line of
                                                // last.csv.
                                                String msg_str = textBox_message.Text;
                                                msg_str = msg_str.Replace("\r", " ");
                                                msg_str = msg_str.Replace("\n", " ");
                                                s_all.str += "," + msg_str + ",";

                                                // Company_buf layout: bytes 0 to 3 hold the byte
                                                // lengths of the U-disk text, company name, URL and
                                                // heading. Bytes 4 to 9 hold logo length, width and
                                                // height as 16-bit little-endian values. Bytes 10 to
                                                // 17 are zero, and the last two bytes of the fixed
                                                // part hold the checksum. The four strings follow
                                                // back to back from company_fixLen, in the same
                                                // order as their lengths. Because bytes 0 to 17 and
                                                // the two checksum bytes must not overlap,
                                                // company_fixLen has to be at least 20.
                                                Company_buf = new byte[1024];
                                                // m_word1 now becomes the write position in
                                                // Company_buf, starting right after the fixed
                                                // header.
                                                m_word1 = company_fixLen;

                                                // The U-disk text is packed first, so its bytes
                                                // start exactly at company_fixLen.
                                                temp_b = System.Text.Encoding.ASCII.GetBytes(textBox_udisk.Text);
                                                // Each string length is stored in a single byte, and
                                                // the copy loop runs up to that stored byte. This
                                                // keeps the recorded count and the number of bytes
                                                // copied equal. ASCII encoding replaces any
                                                // non-ASCII character with '?', so the byte count
                                                // equals the character count.
                                                Company_buf[0] = (byte)(temp_b.Count());
                                                // For a string longer than 255 characters, the cast
                                                // wraps the length byte, and the loop copies only
                                                // that many bytes. For example, 300 characters store
                                                // 44 and copy 44.
                                                for (i = 0; i < Company_buf[0]; i++)
                                                {
                                                    // Each loop advances the shared m_word1, so the
                                                    // strings sit back to back with no separators or
                                                    // terminators. The lengths in bytes 0 to 3 are the
                                                    // only way to split them apart.
                                                    Company_buf[m_word1++] = temp_b[i];

                                                }
                                                

                                                temp_b = System.Text.Encoding.ASCII.GetBytes(textBox_companyName.Text);
                                                // The company name follows directly after the U-disk
                                                // bytes, with its length in byte 1.
                                                Company_buf[1] = (byte)(temp_b.Count());
                                                for (i = 0; i < Company_buf[1]; i++)
                                                {
                                                    Company_buf[m_word1++] = temp_b[i];

                                                }
                                                

                                                temp_b = System.Text.Encoding.ASCII.GetBytes(textBox_companyUrl.Text);
                                                    // The URL comes third, with its length in byte 2.
                                                    Company_buf[2] = (byte)(temp_b.Count());
                                                for (i = 0; i < Company_buf[2]; i++)
                                                {
                                                    Company_buf[m_word1++] = temp_b[i];

                                                }
                                             

                                                temp_b = System.Text.Encoding.ASCII.GetBytes(textBox_heading.Text);
                                                // The heading comes last, with its length in byte 3.
                                                // The header and all four strings must fit in the
                                                // 1,024 bytes allocated above, or the copy raises an
                                                // index error that ends in the catch.
                                                Company_buf[3] = (byte)(temp_b.Count());
                                       
                                                for (i = 0; i < Company_buf[3]; i++)
                                                {
                                                    Company_buf[m_word1++] = temp_b[i];

                                                }
                                                // company_len counts only the string bytes that
                                                // follow the fixed header, not the header itself.
                                                s_all.company_len = 0;
                                                // For example, lengths 5, 10, 20 and 8 give
                                                // company_len 43, and the strings then occupy bytes
                                                // company_fixLen to company_fixLen + 42.
                                                s_all.company_len += Company_buf[0];
                                                s_all.company_len += Company_buf[1];
                                                s_all.company_len += Company_buf[2];
                                                s_all.company_len += Company_buf[3];

                                                // When customer fields are not allowed, the whole
                                                // buffer is zeroed and company_len drops to 0. The
                                                // logo fields and checksum below are still written
                                                // into the cleared buffer afterwards, so the header
                                                // carries the logo sizes and a checksum that matches
                                                // them.
                                                if (checkBox_allowConfigCus.Checked)
                                                {
                                                    // With customer fields allowed, each of the four
                                                    // texts is added to the summary behind a short
                                                    // label.
                                                    s_all.str += "udisk:" + textBox_udisk.Text + ",Name:" + textBox_companyName.Text + ",Url:" + textBox_companyUrl.Text + ",Head:" + textBox_heading.Text + ",";
                                                }
                                                else
                                                {
                                                        s_all.company_len = 0;
                                                        Array.Clear(Company_buf, 0, Company_buf.Length);
                                                        s_all.str += "Last Cus Config,";
                                            }

                                                // fontLen is cleared first, so every path that does
                                                // not embed a font leaves 0 in the image.
                                                usb_class.s_hid_config.fontLen = 0;
                                   
                                                
                                                // The font is embedded only when both the font box
                                                // and the serial-number box are checked. It is read
                                                // from the manifest resource named after the
                                                // assembly plus ".Resources.ru_en_font.ttf". The
                                                // limit is 128 × 1024 = 131,072 bytes. A missing
                                                // resource or an oversized font marks the box red
                                                // and returns 0.
                                                if (checkBox_font.Checked && checkBox_serial_number.Checked)
                                                {
                                                    var assembly = Assembly.GetExecutingAssembly();
                                                    // The resource name joins the assembly's simple name
                                                    // with a fixed suffix, so renaming the assembly
                                                    // changes the name looked up.
                                                    var resourceName = assembly.GetName().Name + ".Resources.ru_en_font.ttf";
                                                    // The using block disposes the resource stream on
                                                    // every path, including the early returns inside it.
                                                    using (Stream stream = assembly.GetManifestResourceStream(resourceName))
                                                    {
                                                        if (stream != null)
                                                        {
                                                            // A found resource clears any red left on the font
                                                            // box by an earlier failed call.
                                                            checkBox_font.BackColor = Color.White;
                                                            // The buffer is sized from the stream length before
                                                            // the size test, so an oversized font is allocated
                                                            // and then rejected.
                                                            s_cusMsg.font_byte = new byte[stream.Length];
                                                            s_cusMsg.font_len = (UInt32)s_cusMsg.font_byte.Length;
                                                            // 128 × 1024 is 131,072; a font of exactly that size
                                                            // is accepted.
                                                            if (s_cusMsg.font_len <= 128 * 1024)
                                                            {
                                                                // Only an accepted font is read, and its size in
                                                                // bytes goes to the summary.
                                                                stream.Read(s_cusMsg.font_byte, 0, s_cusMsg.font_byte.Length);
                                                                s_all.str += "ttf font:" + s_cusMsg.font_len.ToString() + ",";
                                                            }
                                                            else
                                                            {
                                                                s_all.str += "ttf font>128K,";
                                                                // On rejection, s_cusMsg.font_len is set to 0, and
                                                                // the red box shows which option failed.
                                                                s_cusMsg.font_len = 0;
                                                                checkBox_font.BackColor = Color.Red;
                                                                MessageBox.Show("font文件超过了128K!");
                                                                return 0;
                                                            }




                                                            // fontLen is written only on this accepted path,
                                                            // after the 128 KB test.
                                                            usb_class.s_hid_config.fontLen = (uint)s_cusMsg.font_byte.Length;
                                                        }
                                                        else
                                                        {
                                                            s_all.str += "no ttf font,";
                                                            checkBox_font.BackColor = Color.Red;
                                                            MessageBox.Show("font文件不存在!");
                                                            return 0;
                                                        }
                                                    }

                                                }
                                                else
                                                {
                                                    // Without both checkboxes no resource is opened;
                                                    // only the fontLen cleared above tells the image
                                                    // that no font is sent.
                                                    s_all.str += "no ttf font,";
                                                }


                                                // The logo file is read whole and its size is stored
                                                // in s_cusMsg. Files up to 32 × 1024 − 1 = 32,767
                                                // bytes are accepted. A larger file or a missing
                                                // path returns 0. Without a logo, length, width and
                                                // height are all 0.
                                                if (checkBox_setLogo.Checked && textBox_setLogo.TextLength != 0)
                                                {
                                                    // The path is taken from the text box as typed; a
                                                    // relative path is resolved against the current
                                                    // working directory.
                                                    filename = textBox_setLogo.Text;
                                                    // File.Exists returns false for an invalid path as
                                                    // well as for a missing file, so both take the
                                                    // red-box branch.
                                                    if (File.Exists(filename))
                                                    {
                                                        // FileMode.Open requires the file to exist. The
                                                        // stream is closed as soon as the bytes are read,
                                                        // before the image is parsed.
                                                        FileStream fileTemp = new FileStream(filename, FileMode.Open);
                                                        s_cusMsg.logo_byte = new byte[fileTemp.Length];
                                                        fileTemp.Read(s_cusMsg.logo_byte, 0, s_cusMsg.logo_byte.Length);
                                                        fileTemp.Close();
                                                        // Image.FromStream parses the bytes to get the width
                                                        // and height; bytes that are not a supported image
                                                        // raise an exception that ends in the catch. The
                                                        // second argument turns on embedded colour
                                                        // management.
                                                        Image mImage = Image.FromStream(new MemoryStream(s_cusMsg.logo_byte), true);

                                                        // logo_len is the file size in bytes; width and
                                                        // height are the parsed image's size in pixels.
                                                        s_cusMsg.logo_len = (UInt32)s_cusMsg.logo_byte.Length;
                                                        s_cusMsg.logo_width = (UInt32)mImage.Width;
                                                        s_cusMsg.logo_height = (UInt32)mImage.Height;

                                                        // The image is disposed at once; only its size is
                                                        // kept.
                                                        mImage.Dispose();
                                                        // The size test runs after s_cusMsg is filled, so a
                                                        // rejected logo leaves its length, width and height
                                                        // in s_cusMsg when the call returns 0.
                                                        if (s_cusMsg.logo_byte.Length > 32 * 1024 - 1)
                                                        {
                                                            // 32 × 1024 − 1 is 32,767, so a file of exactly
                                                            // 32,768 bytes is rejected.
                                                            MessageBox.Show("logo文件超过了最大32K!");
                                                            return 0;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Only the missing-file case marks the path box red;
                                                        // the oversized case just shows a message.
                                                        textBox_setLogo.BackColor = Color.Red;
                                                        MessageBox.Show("logo文件不存在!");
                                                        return 0;
                                                    }
                                                }
                                                else
                                                {
                                                    // Without a logo all three values are 0, so header
                                                    // bytes 4 to 9 become 0 as well.
                                                    s_cusMsg.logo_len = 0;
                                                    s_cusMsg.logo_width = 0;
                                                    s_cusMsg.logo_height = 0;
                                                }

                                                // Logo details reach the summary only when a logo
                                                // was loaded and either customer fields are allowed
                                                // or the serial-number box is checked. The header
                                                // bytes below are written either way.
                                                if (checkBox_setLogo.Checked && s_cusMsg.logo_len != 0 && (checkBox_allowConfigCus.Checked || checkBox_serial_number.Checked))
                                                {
                                                        // Width and height go to the summary as decimal
                                                        // pixel counts, followed by the path as typed.
                                                        s_all.str += "Image len:" + s_cusMsg.logo_len.ToString() + ",Image width:" + s_cusMsg.logo_width.ToString() + ",Image height:" + s_cusMsg.logo_height.ToString() + ",";
                                                        s_all.str += "Image path:" + textBox_setLogo.Text + ",";

                                                }
                                                else
                                                {
                                                    // No Image is written both when no logo was chosen
                                                    // and when a logo was loaded but neither of the two
                                                    // allowing boxes is checked.
                                                    s_all.str += "No Image,";
                                                }

                                                // Each logo value is split into low and high bytes.
                                                // For example, a 20,000-byte logo is 0x4E20, so byte
                                                // 4 is 0x20 and byte 5 is 0x4E.
                                                Company_buf[4] = (byte)(s_cusMsg.logo_len & 0xff);
                                                // Only the low 16 bits of each value are stored; the
                                                // 32,767-byte limit keeps the length within them.
                                                Company_buf[5] = (byte)((s_cusMsg.logo_len >> 8) & 0xff);
                                                Company_buf[6] = (byte)(s_cusMsg.logo_width & 0xff);
                                                Company_buf[7] = (byte)((s_cusMsg.logo_width >> 8) & 0xff);
                                                Company_buf[8] = (byte)(s_cusMsg.logo_height & 0xff);
                                                Company_buf[9] = (byte)((s_cusMsg.logo_height >> 8) & 0xff);

                                                // Bytes 10 to 17 are written as 0 explicitly and are
                                                // still included in the checksum.
                                                Company_buf[10] = 0;
                                                Company_buf[11] = 0;
                                                Company_buf[12] = 0;
                                                Company_buf[13] = 0;
                                                Company_buf[14] = 0;
                                                Company_buf[15] = 0;
                                                Company_buf[16] = 0;
                                                Company_buf[17] = 0;


                                                // The checksum is the 16-bit sum of every fixed
                                                // header byte except the last two. It wraps past
                                                // 65535 and is stored low byte first. It has to run
                                                // after every header byte is final, including the
                                                // logo fields just above. A header write placed
                                                // after this loop would leave the checksum stale.
                                                // The strings packed from company_fixLen onward are
                                                // not part of the sum.
                                                m_crc = 0;
                                                // For example, a header whose only non-zero bytes
                                                // are the lengths 5, 10, 20 and 8 and the logo bytes
                                                // 0x20 and 0x4E sums to 43 + 32 + 78 = 153, so the
                                                // last two header bytes become 153 and 0.
                                                for (i = 0; i < company_fixLen - 2; i++)
                                                {
                                                    // Every byte from 0 to company_fixLen − 3 is added,
                                                    // including the four length bytes, which are 0 when
                                                    // customer fields are not allowed.
                                                    m_crc += Company_buf[i];
                                                }
                                                // The low byte of the checksum sits at
                                                // company_fixLen − 2 and the high byte at
                                                // company_fixLen − 1, so a sum of 0x0199 is stored
                                                // as 0x99 then 0x01.
                                                Company_buf[company_fixLen - 2] = (byte)(m_crc & 0xff);
                                                Company_buf[company_fixLen - 1] = (byte)((m_crc >> 8) & 0xff);


                                                if (checkBox_light.Checked)
                                                {
                                                    // The light flag maps a checked box to 1; the
                                                    // support column further down reads the same box
                                                    // again.
                                                    usb_class.s_hid_config.light_enable = 1;
                                                    s_all.str += "Light Enable,";
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.light_enable = 0;
                                                    s_all.str += "Light Disable,";
                                                }

                                                if (checkBox_isMulti.Checked)
                                                {
                                                    // isMulti follows its checkbox in the same way.
                                                    usb_class.s_hid_config.isMulti = 1;
                                                    s_all.str += "IsMulti,";
                                                }
                                                else
                                                {
                                                    usb_class.s_hid_config.isMulti = 0;
                                                    s_all.str += "NoIsMulti,";
                                                }


                                                // The summary shows whether the light option is
                                                // enabled in the form, and then whether it is
                                                // checked.
                                                if (checkBox_light.Enabled == false)
                                                {
                                                    // A disabled light option is reported as unsupported
                                                    // whether or not its box is checked.
                                                    s_all.str += "NoSupportLight,";
                                                }
                                                else
                                                {
                                                    if (checkBox_light.Checked)
                                                    {
                                                        s_all.str += "SupportLight And Enable,";
                                                    }
                                                    else
                                                    {
                                                        s_all.str += "SupportLight But Disable,";
                                                    }
                                                }
                                                // zs_bytes is reset before zhengshu_pdf runs. A
                                                // return of 0 from that call aborts the whole
                                                // configuration.
                                                usb_class.s_hid_config.zs_bytes = 0;
                                                if (checkBox_zhengShu_write.Checked)
                                                {

                                                    // zhengshu_pdf runs only when the certificate box is
                                                    // checked. Because zs_bytes was cleared just before,
                                                    // it is 0 whenever the box is unchecked.
                                                    if (zhengshu_pdf() == 0)
                                                    {
                                                        MessageBox.Show("证书文件创建失败!!");
                                                        return 0;
                                                    }
                                                }


                                            }
            }
            catch (Exception err)
            {
                // The error names the method and line of the frame that threw. GetFileLineNumber
                // returns 0 when no debug symbols are present.
                StackTrace ss = new StackTrace(err, true);
                // GetFrame(0) is the frame where the exception was raised, which can be a library
                // method such as a Convert parser rather than this method. Every text is picked
                // with worldwide_index, which must be a valid index into each array.
                msgbox_error_show(waring_message_wrong_str[worldwide_index] + "\r\nModule:" + ss.GetFrame(0).GetMethod().DeclaringType.Name + "\r\nLine:" + ss.GetFrame(0).GetFileLineNumber().ToString() + "\r\nReason:" + err.Message, waring_str[worldwide_index], sure_str[worldwide_index]);
                // Fields written before the exception stay in s_hid_config, Message_buf and
                // Company_buf; only the return value reports the failure.
                return 0;
            }


            try
            {


                // The summary is written to last.csv in the current working directory, replacing
                // any earlier file. A write failure returns 0 even though the packet has already
                // been filled.
                File.WriteAllText("last.csv", s_all.str);
            }
            catch (Exception)
            {
                // The CSV failure uses its own localized message with the same title and button
                // texts.
                msgbox_error_show(waring_csv_last_error_str[worldwide_index], waring_str[worldwide_index], sure_str[worldwide_index]);
                return 0;
            }

            // 1 is reached only after the packet has been filled and the summary saved.
            return 1;

        }



    }


}
