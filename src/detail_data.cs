/*
 * Loads a logger's CSV export, shows its summary and curve in this form, and on save writes a
 * report for a chosen time range as a PDF and an Excel workbook. A drop calls get_csv_file, which
 * fills origal_all from the header lines and list_all from the readings; update_param_graph then
 * sets the axis fields that pictureBox_graph_Paint draws from. A picker change calls temp_update,
 * which parses the file again and filters list_middle. save_button_Click parses again, recomputes
 * statistics, alarms and MKT into new_all, writes the PDF, renders a PNG through creat_graph and
 * embeds it in the workbook. Both hum_flag and fenhao_douhao come from the parser, so parsing must
 * run before every later step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Drawing;
using System.Data;
using System.Text;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using iTextSharp.text;
using NPOI.HSSF.UserModel;
using System.Diagnostics;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using Rectangle = iTextSharp.text.Rectangle;

namespace datalogger
{
    public partial class detail_data : Form
    {
        /// <summary>
        /// Header keys compared with the first field of each header line in get_csv_file. Each
        /// English key has a *_cn partner further down, and either one is accepted.
        /// save_button_Click also writes the English keys back out when it builds str_csv_file_all,
        /// so the text it produces uses the same keys the parser reads.
        /// </summary>
        public const string serial_number_str = "Serial Number";
        public const string time_zone_str = "Time Zone";  
        public const string data_points_str = "Data Points";
        public const string temp_unit_str = "Temp Unit"; 
        public const string start_delay_str = "Start Delay";  
        public const string log_interval_str = "Log Interval"; 
        public const string log_duration_str = "Log Duration";
        /// <summary>
        /// The alarm line carries three fields after the key: the range as "low~high", the allowed
        /// time with its unit and type, and a status. get_csv_file splits the line again on its own
        /// separator to reach fields 2 and 3.
        /// </summary>
        public const string temp_alarm_str = "Temp alarm Range/Allow time/Alarm status"; 
        public const string hum_alarm_str = "Humidity alarm Range/Allow time/Alarm status";
        public const string trip_info_str = "Trip Information"; 
        public const string trip_info_str1 = "Trip Info"; 
        /// <summary>
        /// Matching is exact, so the key must include the trailing '/' to be recognised. Files
        /// whose summary lines use the "/Humidity" forms below are matched by the *_temp_hum_str
        /// keys instead.
        /// </summary>
        public const string highest_temp_str = "Highest Temp/"; 
        public const string lowest_temp_str = "Lowest Temp";   
        public const string averagr_temp_str = "Average Temp";  
        /// <summary>
        /// Summary keys used by files from humidity loggers. On these lines field 1 holds the
        /// temperature and field 2 holds the humidity followed by one trailing character, which the
        /// parser strips before converting.
        /// </summary>
        public const string highest_temp_hum_str = "Highest Temp/Humidity"; 
        public const string lowest_temp_hum_str = "Lowest Temp/Humidity";   
        public const string averagr_temp_hum_str = "Average Temp/Humidity";  
        public const string mkt_temp_str = "MKT"; 
        /// <summary>
        /// The header line whose first field equals this key (or its *_cn partner) ends the header:
        /// get_csv_file sets its flag to 1, and every later non-empty line is parsed as a reading.
        /// </summary>
        public const string date_time_temp_events_str = "Date"; 
        /// <summary>
        /// Partner keys for files whose header labels are in Chinese. They are compared with the
        /// same first field as the English keys, so a file may use either set on any line.
        /// </summary>
        public const string serial_number_str_cn = "序列号";
        public const string time_zone_str_cn = "时区";
        public const string data_points_str_cn = "数据点数";
        public const string temp_unit_str_cn = "温度单位";
        public const string start_delay_str_cn = "启动延时";
        public const string log_interval_str_cn = "记录间隔";
        public const string log_duration_str_cn = "记录时长";
        public const string temp_alarm_str_cn = "报警范围/允许时长/状态";
        public const string hum_alarm_str_cn = "报警范围/允许时长/状态";
        public const string trip_info_str_cn = "追溯信息"; 
        public const string highest_temp_str_cn = "最高温度";
        public const string lowest_temp_str_cn = "最低温度";
        public const string averagr_temp_str_cn = "平均温度";
        public const string highest_temp_hum_str_cn = "最高温度/湿度";
        public const string lowest_temp_hum_str_cn = "最低温度/湿度";
        public const string averagr_temp_hum_str_cn = "平均温度/湿度";
        public const string mkt_temp_str_cn = "平均动力学温度";
        public const string date_time_temp_events_str_cn = "日期";
        /// <summary>
        /// Set to true at the end of a successful save and back to false on form load and on each
        /// new drop. label_notice_Click opens the startup folder only while it is true, so the
        /// notice link works only after files were written.
        /// </summary>
        public bool file_is_created_B = false;
        /// <summary>
        /// Both are set by the drop handler just before it assigns the two pickers. Each picker's
        /// first ValueChanged after a drop sees its flag set, clears it and skips temp_update, so
        /// the pickers moving to the file's first and last times do not trigger a second parse.
        /// </summary>
        public bool new_file_droped_H_B = false;
        public bool new_file_droped_L_B = false; 
        public bool graph_update_B;
        /// <summary>
        /// Axis state shared by update_param_graph, save_button_Click, creat_graph and
        /// pictureBox_graph_Paint. The drawing methods label row i of the y axis with max minus
        /// interval times i, and map a value v to a height by (v - min) / (max - min).
        /// </summary>
        public double max_temp_graph;
        public double min_temp_graph;
        public double max_hum_graph;
        public double min_hum_graph;
        /// <summary>
        /// Step between the eleven y-axis labels of the temperature scale. It is at least 2
        /// whenever the maximum is not below the minimum, so max_temp_graph - min_temp_graph is at
        /// least 20 and never zero as a divisor.
        /// </summary>
        public int interval_graph;
        public DateTime date1_graph;
        public DateTime date2_graph;
        /// <summary>
        /// One tenth of the time span between the first and last reading in ticks. The x-axis label
        /// i shows date1_graph plus i times this value, so label 10 lands on date2_graph, apart
        /// from the remainder lost in the integer division.
        /// </summary>
        public long date1_date2_ticks;
        /// <summary>
        /// One reading row. date and time are kept as the text read from the file (with the date
        /// reordered when needed), while dt holds their parsed form, which the time-range filters
        /// compare by ticks.
        /// </summary>
        public class csv_file
        {
            public string date { get; set; }
            public string time { get; set; }
            public double temp { get; set; }
            public double hum { get; set; } 
            /// <summary>
            /// Text of the events column. A non-empty value makes the reading a marked event: it is
            /// numbered on both graphs, listed in the PDF summary when among the first eight, and
            /// shown in green in the PDF table.
            /// </summary>
            public string marked { get; set; }       
            /// <summary>
            /// Filled by the constructor from date and time, so it reflects the same text stored in
            /// those two fields.
            /// </summary>
            public DateTime dt { get; set; }
            public csv_file(string date, string time, double temp, double hum, string marked)
            {
                this.date = date;
                this.time = time;
                this.temp = temp;
                this.hum = hum;
                this.marked = marked;
                // Convert.ToDateTime parses with the current culture and throws FormatException on
                // text it cannot read. When that happens inside get_csv_file, the exception goes
                // to its catch, so the whole file is rejected instead of that one row.
                this.dt = Convert.ToDateTime(date+" "+time);
            }
        }

        /// <summary>
        /// Returns 1 when parsing finishes, and also when the path does not exist, in which case
        /// list_all stays empty. Returns 0 after showing file_error when any exception is thrown
        /// while reading. Only list_all, mark_nums, fenhao_douhao and hum_flag are reset first;
        /// other origal_all fields keep the values of an earlier file unless the new file has the
        /// matching header line.
        /// </summary>
        public int get_csv_file(String file_path)
        {
            // 0 while reading header lines, 1 once the "Date" heading line has been seen; from
            // then on each non-empty line is parsed as a reading.
            int flag = 0;
            // Cleared first so a second parse of the same file (from save or a picker change) does
            // not append the readings a second time.
            list_all.Clear();
            this.origal_all.mark_nums = 0;        
            fenhao_douhao = 0;     
            hum_flag = 0;    
            if (File.Exists(file_path))
            {
                try
                {
                    // Reads with System.Text.Encoding.Default, so the Chinese header keys match
                    // only when the file's byte encoding agrees with that default. The reader is
                    // kept in the sr_all field and disposed on both the success path and in the
                    // catch.
                    sr_all = new StreamReader(file_path, System.Text.Encoding.Default);
                    while (!sr_all.EndOfStream)
                    {
                        string str_r;
                        string temp_str = sr_all.ReadLine();
                        // Empty lines are skipped in both sections. The blank lines that separate
                        // header blocks therefore do not end the header; only the "Date" line
                        // does.
                        if (temp_str != "")
                        {
                            if (flag == 0)
                            {
                                 // Decided once per parse from the first non-empty line. If
                                 // splitting that line on ',' gives a serial key as its first
                                 // field, fenhao_douhao becomes 2 and lines are split on ',';
                                 // otherwise it becomes 1 and lines are split on ';'. For example
                                 // "Serial Number;H01" splits on ',' into the whole line, which is
                                 // not a key, so the file is read as ';'-separated.
                                 if(fenhao_douhao == 0){   
                                    str_r = temp_str.Split(',')[0];
                                    if (str_r == serial_number_str || str_r == serial_number_str_cn) { 
                                        this.fenhao_douhao = 2;
                                    }
                                    else {
                                        this.fenhao_douhao = 1;
                                    }
                                 }

                                 string[] sArray;
                                 if (this.fenhao_douhao == 1)
                                 {
                                     // IndexOf returns -1 on a line without the separator, and
                                     // Substring with a length of -1 throws
                                     // ArgumentOutOfRangeException. That exception lands in the
                                     // catch, so a header line without the separator makes the
                                     // parse return 0.
                                     str_r = temp_str.Substring(0, temp_str.IndexOf(";"));                                  
                                     sArray = temp_str.Split(';');
                                 }
                                 else
                                 {
                                     str_r = temp_str.Substring(0, temp_str.IndexOf(","));
                                     sArray = temp_str.Split(',');
                                 }
                                
                                // The serial number is field 1. If its first character is 'H',
                                // hum_flag becomes 1, which switches readings to the five-column
                                // layout (date, time, temperature, humidity, events) and turns on
                                // the humidity parts of the labels, graphs and reports.
                                if (str_r == serial_number_str || str_r == serial_number_str_cn)
                                {
                                    this.origal_all.serial_number = sArray[1];
                                    // ToCharArray(0, 1) throws when the serial field is empty,
                                    // which also ends the parse through the catch.
                                    if (this.origal_all.serial_number.ToCharArray(0, 1)[0] == 'H')
                                    {
                                        this.hum_flag = 1;
                                    }
                                }
                                else if (str_r == time_zone_str || str_r == time_zone_str_cn) { this.origal_all.time_zone = sArray[1]; }
                                else if (str_r == data_points_str || str_r == data_points_str_cn) { this.origal_all.data_points = sArray[1]; }
                                else if (str_r == temp_unit_str || str_r == temp_unit_str_cn)
                                {
                                    this.origal_all.temp_unit = sArray[1];
                                    // "Celsius" or "°C" gives "°C"; any other unit text gives
                                    // "°F". temp_unit keeps the original text for the CSV and
                                    // Excel output, while temp_unit_c_f is the suffix shown after
                                    // every temperature and the switch for the °F handling in the
                                    // MKT code.
                                    if (this.origal_all.temp_unit == "Celsius" ||this.origal_all.temp_unit == "°C" )
                                        this.origal_all.temp_unit_c_f = "°C";
                                    else
                                        this.origal_all.temp_unit_c_f = "°F";
                                }
                                else if (str_r == start_delay_str || str_r == start_delay_str_cn) { this.origal_all.start_delay = sArray[1]; }
                                else if (str_r == log_interval_str || str_r == log_interval_str_cn)
                                {
                                    // The interval is converted to seconds from either an "h" or a
                                    // "min" suffix. For example "5min" gives 5 * 60 = 300 and "1h"
                                    // gives 3600. Text with neither suffix makes Substring throw,
                                    // and the parse returns 0.
                                    this.origal_all.log_interval = sArray[1];
                                    int temp_i = this.origal_all.log_interval.IndexOf("min");
                                    if (this.fenhao_douhao == 1)
                                    {
                                        sArray = temp_str.Split(';');
                                    }
                                    else
                                    {
                                        sArray = temp_str.Split(',');
                                    }
                                    if (temp_i == -1)
                                    {
                                        this.origal_all.log_interval_sec = Convert.ToDouble(sArray[1].Substring(0, sArray[1].IndexOf('h'))) * 3600;
                                    }
                                    else
                                    {
                                        this.origal_all.log_interval_sec = Convert.ToDouble(sArray[1].Substring(0, sArray[1].IndexOf("min"))) * 60;
                                    }
                                }
                                else if (str_r == log_duration_str || str_r == log_duration_str_cn) { this.origal_all.log_duration = sArray[1]; }
                                else if (str_r == temp_alarm_str || str_r == temp_alarm_str_cn)
                                {
                                    string[] sArray_temp;
                                    if (this.fenhao_douhao == 1)
                                    {
                                        sArray_temp = temp_str.Split(';');
                                    }
                                    else
                                    {
                                        sArray_temp = temp_str.Split(',');
                                    }
                                    if (sArray_temp[1] == "N/A")
                                    {
                                        this.origal_all.th_temp_alarm_str = "N/A";
                                        this.origal_all.th_temp_alarm_type = "N/A";
                                    }
                                    else
                                    {
                                        this.origal_all.th_temp_alarm_str = "Yes";
                                        this.origal_all.th_temp_alarm_rang_low = Convert.ToDouble(sArray_temp[1].Substring(0, sArray_temp[1].IndexOf('~')));
                                        this.origal_all.th_temp_alarm_rang_high = Convert.ToDouble(sArray_temp[1].Substring(sArray_temp[1].IndexOf('~') + 1));
                                        this.origal_all.th_temp_alarm_delay = sArray_temp[2];
                                        // The allowed-time unit is found by testing for 'd', then
                                        // 'h', then 's', and finally "min", and the number before
                                        // the first matching letter is scaled to seconds.
                                        // "2h(Cum)" gives 7200; "30min(Sin)" contains none of 'd',
                                        // 'h' or lowercase 's', so it gives 30 * 60 = 1800. Only
                                        // the text before the first unit letter is read, so
                                        // "1h30min" gives 3600.
                                        int temp_i = sArray_temp[2].IndexOf('d');
                                        if (temp_i == -1)
                                        {
                                            temp_i = sArray_temp[2].IndexOf('h');
                                            if (temp_i == -1)
                                            {
                                                temp_i = sArray_temp[2].IndexOf('s');
                                                if (temp_i == -1)
                                                {
                                                    this.origal_all.th_temp_alarm_allow_time_sec = Convert.ToDouble(sArray_temp[2].Substring(0, sArray_temp[2].IndexOf("min"))) * 60;
                                                }
                                                else
                                                {
                                                    this.origal_all.th_temp_alarm_allow_time_sec = Convert.ToDouble(sArray_temp[2].Substring(0, sArray_temp[2].IndexOf("s")));
                                                }
                                            }
                                            else
                                            {
                                                this.origal_all.th_temp_alarm_allow_time_sec = Convert.ToDouble(sArray_temp[2].Substring(0, sArray_temp[2].IndexOf("h"))) * 3600;
                                            }
                                        }
                                        else
                                        {
                                            this.origal_all.th_temp_alarm_allow_time_sec = Convert.ToDouble(sArray_temp[2].Substring(0, sArray_temp[2].IndexOf("d"))) * 24 * 3600;
                                        }
                                        // "Sin" (or the Chinese equivalent) anywhere in the
                                        // allowed-time field selects the type that
                                        // save_button_Click resets whenever a reading returns
                                        // inside the range. Any other text counts as "Cum", which
                                        // keeps counting across in-range gaps.
                                        if (sArray_temp[2].IndexOf("Sin") != -1 ||sArray_temp[2].IndexOf("连续") != -1)
                                        {
                                            this.origal_all.th_temp_alarm_type = "Sin";
                                        }
                                        else
                                        {
                                            this.origal_all.th_temp_alarm_type = "Cum";
                                        }

                                        // The file's own status text is kept in origal_all.
                                        // save_button_Click recomputes th_temp_alarm_status for
                                        // new_all from the selected readings.
                                        this.origal_all.th_temp_alarm_status = sArray_temp[3];
                                    }
                                }
                                else if (str_r == hum_alarm_str || str_r == hum_alarm_str_cn)
                                {
                                    string[] sArray_temp;
                                    if (this.fenhao_douhao == 1)
                                    {
                                        sArray_temp = temp_str.Split(';');
                                    }
                                    else
                                    {
                                        sArray_temp = temp_str.Split(',');
                                    }
                                    // Same layout as the temperature alarm line. An "N/A" field 1
                                    // turns the humidity alarm off and leaves the humidity range
                                    // fields as they were.
                                    if (sArray_temp[1] == "N/A")
                                    {
                                        this.origal_all.th_hum_alarm_str = "N/A";
                                        this.origal_all.th_hum_alarm_type = "N/A";
                                    }
                                    else
                                    {
                                        this.origal_all.th_hum_alarm_str = "Yes";
                                        // For humidity, the low limit ends at the first '%'. The
                                        // high limit is the rest after '~', without its '%'.
                                        this.origal_all.th_hum_alarm_rang_low = Convert.ToDouble(sArray_temp[1].Substring(0, sArray_temp[1].IndexOf('%')));
                                        this.origal_all.th_hum_alarm_rang_high = Convert.ToDouble(sArray_temp[1].Substring(sArray_temp[1].IndexOf('~') + 1).TrimEnd('%'));
                                        // The allowed time uses the same unit order as the
                                        // temperature alarm: 'd', then 'h', then 's', then "min".
                                        this.origal_all.th_hum_alarm_delay = sArray_temp[2];
                                        int temp_i = sArray_temp[2].IndexOf('d');
                                        if (temp_i == -1)
                                        {
                                            temp_i = sArray_temp[2].IndexOf('h');
                                            if (temp_i == -1)
                                            {
                                                temp_i = sArray_temp[2].IndexOf('s');
                                                if (temp_i == -1)
                                                {
                                                    this.origal_all.th_hum_alarm_allow_time_sec = Convert.ToDouble(sArray_temp[2].Substring(0, sArray_temp[2].IndexOf("min"))) * 60;
                                                }
                                                else
                                                {
                                                    this.origal_all.th_hum_alarm_allow_time_sec = Convert.ToDouble(sArray_temp[2].Substring(0, sArray_temp[2].IndexOf("s")));
                                                }
                                            }
                                            else
                                            {
                                                this.origal_all.th_hum_alarm_allow_time_sec = Convert.ToDouble(sArray_temp[2].Substring(0, sArray_temp[2].IndexOf("h"))) * 3600;
                                            }
                                        }
                                        else
                                        {
                                            this.origal_all.th_hum_alarm_allow_time_sec = Convert.ToDouble(sArray_temp[2].Substring(0, sArray_temp[2].IndexOf("d"))) * 24 * 3600;
                                        }
                                        if (sArray_temp[2].IndexOf("Sin") != -1 ||sArray_temp[2].IndexOf("连续") != -1)
                                        {
                                            this.origal_all.th_hum_alarm_type = "Sin";
                                        }
                                        else
                                        {
                                            this.origal_all.th_hum_alarm_type = "Cum";
                                        }
                                        this.origal_all.th_hum_alarm_status = sArray_temp[3];
                                    }
                                }
                                else if (str_r == trip_info_str || str_r == trip_info_str_cn || str_r == trip_info_str1) { this.origal_all.trip_info = sArray[1]; }
                                else if (str_r == highest_temp_str || str_r == highest_temp_str_cn){ this.origal_all.highest_temp = sArray[1];}
                                else if (str_r == lowest_temp_str || str_r == lowest_temp_str_cn){this.origal_all.lowest_temp = sArray[1];}
                                else if (str_r == averagr_temp_str || str_r == averagr_temp_str_cn) { this.origal_all.average_temp = sArray[1]; }
                                else if (str_r == mkt_temp_str || str_r == mkt_temp_str_cn) { this.origal_all.mkt_temp = sArray[1]; }
                                else if (str_r == date_time_temp_events_str || str_r == date_time_temp_events_str_cn) { flag = 1; }
                                else if (str_r == highest_temp_hum_str || str_r == highest_temp_hum_str_cn){ this.origal_all.highest_temp = sArray[1];double temp_d = Convert.ToDouble(sArray[2].Substring(0, sArray[2].Length - 1)); this.origal_all.highest_hum = temp_d.ToString("0.0"); }
                                else if (str_r == lowest_temp_hum_str || str_r == lowest_temp_hum_str_cn){ this.origal_all.lowest_temp = sArray[1]; double temp_d = Convert.ToDouble(sArray[2].Substring(0, sArray[2].Length - 1)); this.origal_all.lowest_hum = temp_d.ToString("0.0"); }
                                else if (str_r == averagr_temp_hum_str || str_r == averagr_temp_hum_str_cn) { this.origal_all.average_temp = sArray[1]; double temp_d = Convert.ToDouble(sArray[2].Substring(0, sArray[2].Length - 1)); this.origal_all.average_hum = temp_d.ToString("0.0"); }
                            }
                            else
                            {
                                // Reading rows are split with the separator chosen for the header,
                                // so a file must use one separator throughout.
                                string[] sArray;
                                if (this.fenhao_douhao == 1)
                                {
                                    sArray = temp_str.Split(';');
                                }
                                else
                                {
                                    sArray = temp_str.Split(',');
                                }                               
                                UInt32 temp_d = Convert.ToUInt32(this.origal_all.data_points);
                                // When the first four characters of the date contain '/', the date
                                // is rebuilt from its characters: positions 6–9, then 3–4, then
                                // 0–1. For example "28/08/2018" becomes "2018/08/28". A date that
                                // already starts with four digits, such as "2018/08/28", is kept
                                // as it is.
                                string tem_str = sArray[0].Substring(0, 4);
                                if (tem_str.Contains('/'))
                                {
                                    tem_str = sArray[0].Substring(6, 4) + "/" + sArray[0].Substring(3, 2) + "/" + sArray[0].Substring(0, 2);
                                    sArray[0] = tem_str;
                                    // Humidity rows are date, time, temperature, humidity, events.
                                    // Other rows are date, time, temperature, events, with
                                    // humidity stored as 0. Values pass through Convert.ToSingle,
                                    // so a reading like 25.1 is held as the nearest float, and the
                                    // alarm comparisons in save_button_Click use that value.
                                    if (this.hum_flag == 1)
                                    {
                                        list_all.Add(new csv_file(sArray[0], sArray[1], Convert.ToSingle(sArray[2]), Convert.ToSingle(sArray[3]), sArray[4]));
                                    }
                                    else
                                    {
                                        list_all.Add(new csv_file(sArray[0], sArray[1], Convert.ToSingle(sArray[2]), 0, sArray[3]));
                                    }
                                }
                                else
                                {
                                    // Same column mapping as above, for dates that are kept as
                                    // written.
                                    if (this.hum_flag == 1)
                                    {
                                        list_all.Add(new csv_file(sArray[0], sArray[1], Convert.ToSingle(sArray[2]), Convert.ToSingle(sArray[3]), sArray[4]));
                                    }
                                    else
                                    {
                                        list_all.Add(new csv_file(sArray[0], sArray[1], Convert.ToSingle(sArray[2]), 0, sArray[3]));
                                    }
                                }
                                // Up to eight marked readings get a text entry in origal_all.mark
                                // for the PDF summary; later marks still keep their marked text in
                                // list_all but get no entry here. For humidity files the events
                                // column is index 4, and the entry is "date time temperature+unit
                                // humidity%".
                                if (this.hum_flag == 1)
                                {
                                    if (sArray[4] != "" && this.origal_all.mark_nums < 8)
                                    {
                                        if (hum_flag == 1) {
                                            this.origal_all.mark[this.origal_all.mark_nums] = sArray[0] + " " + sArray[1] + " " + sArray[2] + this.origal_all.temp_unit_c_f + " " + sArray[3] + "%";
                                        }
                                        else 
                                        {
                                            this.origal_all.mark[this.origal_all.mark_nums] = sArray[0] + " " + sArray[1] + " " + sArray[2] + this.origal_all.temp_unit_c_f;
                                        }
                                        this.origal_all.mark_nums++;
                                    }
                                }
                                else
                                {
                                    // For files without humidity the events column is index 3, and
                                    // the entry holds date, time and the temperature with its
                                    // unit.
                                    if (sArray[3] != "" && this.origal_all.mark_nums < 8)
                                    {
                                        if (hum_flag == 1) {
                                            this.origal_all.mark[this.origal_all.mark_nums] = sArray[0] + " " + sArray[1] + " " + sArray[2] + this.origal_all.temp_unit_c_f + " " + sArray[3];
                                        }
                                        else
                                        {
                                            this.origal_all.mark[this.origal_all.mark_nums] = sArray[0] + " " + sArray[1] + " " + sArray[2] + this.origal_all.temp_unit_c_f;
                                        }
                                        this.origal_all.mark_nums++;
                                    }
                                }
                            }
                        }      
                    }
                    // The reader is disposed here after the last line. Because sr_all is a field,
                    // the catch below can still reach and dispose it when a line throws midway.
                    sr_all.Dispose();
                }
                catch (Exception)
                {
                    // Any exception while reading or converting shows file_error and returns 0.
                    // list_all then holds only the rows added before the failure; callers check
                    // for 0 and stop before using it.
                    MessageBox.Show(file_error[main_form.detail_data_index]);
                    if (sr_all != null)
                    {
                        sr_all.Dispose();
                    }
                    return 0;
                }
            }
            // Reached both after a full parse and when the file does not exist. The drop handler
            // tells the two apart by checking list_all.Count.
            return 1;
        }
        /// <summary>
        /// Holds one file's header values plus the statistics and alarm results computed from its
        /// readings. origal_all is filled by the parser; new_all receives the results for the
        /// selected time range.
        /// </summary>
        public class detail    
        {
            public string serial_number;
            public string time_zone;
            public string data_points;
            public string temp_unit;
            public string temp_unit_c_f;
            public string start_delay;
            public string log_interval;
            /// <summary>
            /// Seconds between readings. save_button_Click divides the allowed alarm time by it to
            /// get a reading count and multiplies reading counts by it to get durations.
            /// </summary>
            public double log_interval_sec;
            public string log_duration;
            public string recorder_time;
            public string stop_mode;
            public string th_temp_alarm_str;
            public double th_temp_alarm_rang_low;
            public double th_temp_alarm_rang_high;
            /// <summary>
            /// Allowed time outside the range, in seconds, as parsed from the alarm line's second
            /// field.
            /// </summary>
            public double th_temp_alarm_allow_time_sec;
            public string th_temp_alarm_delay;
            public string th_hum_alarm_str;
            public double th_hum_alarm_rang_low;
            public double th_hum_alarm_rang_high;
            public double th_hum_alarm_allow_time_sec;           
            public string th_hum_alarm_delay;
            public string th_temp_alarm_type;           
            public string th_temp_alarm_status;
            public string th_temp_low_alarm_status;
            public string th_temp_high_alarm_status;
            /// <summary>
            /// The totals, violation counts and first-trip times are set by save_button_Click
            /// alone, from the readings in the selected range.
            /// </summary>
            public string th_temp_low_alarm_total_time;
            public double th_temp_low_alarm_nums;
            public string th_temp_low_first_trip_time;
            public string th_temp_high_alarm_total_time;
            public double th_temp_high_alarm_nums;
            public string th_temp_high_first_trip_time;          
            public string th_hum_alarm_type;
            public string th_hum_alarm_status;
            public string th_hum_low_alarm_status;
            public string th_hum_high_alarm_status;
            public string th_hum_low_alarm_total_time;
            public double th_hum_low_alarm_nums;
            public string th_hum_low_first_trip_time;
            public string th_hum_high_alarm_total_time;
            public double th_hum_high_alarm_nums;
            public string th_hum_high_first_trip_time;
            public string trip_info;
            public string highest_temp;
            public string lowest_temp;
            public string average_temp;
            public string mkt_temp;
            public string highest_hum;
            public string lowest_hum;
            public string average_hum;
            /// <summary>
            /// Number of used entries in mark, capped at 8 by the parser so it never passes the
            /// array's length.
            /// </summary>
            public int mark_nums;
            public string[] mark = new string[8];
            public detail()
            {

            }
        }



        /// <summary>
        /// Built by save_button_Click as comma-separated text in the input file's layout: header
        /// lines, summary lines and one line per selected reading.
        /// </summary>
        private string str_csv_file_all;
        StreamReader sr_all;
        /// <summary>
        /// Step of the humidity axis labels on its fixed 0–100 scale, giving eleven labels 0, 10,
        /// …, 100.
        /// </summary>
        public int interval_hum_graph = 10;
        /// <summary>
        /// Holds the PNG that creat_graph renders. The stream is reused across saves: creat_graph
        /// empties it before writing, and save_button_Click reads it back from position 0 to embed
        /// the image in the workbook.
        /// </summary>
        public MemoryStream stream_pic = new MemoryStream();
        /// <summary>
        /// Each of these arrays has three entries, indexed by main_form.detail_data_index. Entry 0
        /// holds Chinese text and entries 1 and 2 hold English text; index 0 also selects the
        /// simhei.ttf font and the Chinese sheet name.
        /// </summary>
        public string[] pdf_cn_en_data_report = new string[] { "温度数据报告", "Data Logger Report", "Data Logger Report" };
        public string[] pdf_cn_en_create_date = new string[] { "创建日期:", "Report Creation Time:", "Report Creation Time:" };
        public string[] pdf_cn_en_config_msg = new string[] { "配置信息", "Device Information", "Device Information" };
        public string[] pdf_cn_en_serial_number = new string[] { "序列号:", "Serial Number:", "Serial Number:" };
        public string[] pdf_cn_en_log_interval = new string[] { "记录间隔:", "Log Interval:", "Log Interval:" };
        public string[] pdf_cn_en_start_delay = new string[] { "启动延时:", "Start Delay:", "Start Delay:" };
        public string[] pdf_cn_en_log_summary = new string[] { "记录概要", "Logging Summary", "Logging Summary" };
        public string[] pdf_cn_en_max = new string[] { "最高:", "Highest:", "Highest:" };
        public string[] pdf_cn_en_min = new string[] { "最低:", "Lowest:", "Lowest:" };
        public string[] pdf_cn_en_avg = new string[] { "平均:", "Average:", "Average:" };
        public string[] pdf_cn_en_first_log = new string[] { "启动时间:", "Start Time:", "Start Time:" };
        public string[] pdf_cn_en_last_log = new string[] { "停止时间:", "Stop Time:", "Stop Time:" };
        public string[] pdf_cn_en_record_len = new string[] { "记录时长:", "Duration Time:", "Duration Time:" };
        public string[] pdf_cn_en_data_points = new string[] { "数据点数:", "Data Points:", "Data Points:" };
        public string[] pdf_cn_en_stop_mode = new string[] { "停止模式:", "Stop Mode:", "Stop Mode:" };
        public string[] pdf_cn_en_stop_mode1 = new string[] { "手动", "Manual", "Manual" };
        public string[] pdf_cn_en_mark_event = new string[] { "标记事件:", "Marked Events:", "Marked Events:" };
        public string[] pdf_cn_en_alarm = new string[] { "报警", "Alarm Zones", "Alarm Zones" };
        public string[] pdf_cn_en_alarm_time_len = new string[] { "总时长", "Total Time", "Total Time" };
        public string[] pdf_cn_en_alarm_allow_time_len = new string[] { "允许时长", "Allow Time", "Allow Time" };
        public string[] pdf_cn_en_alarm_up_times = new string[] { " 超温次数", "No. of violation", "No. of violation" };
        public string[] pdf_cn_en_alarm_first_triggered = new string[] { "首次触发", "First Triggered", "First Triggered" };
        public string[] pdf_cn_en_alarm_status = new string[] { "状态", "Status", "Status" };
        public string[] pdf_cn_en_high = new string[] { "高>:", "High>:", "High>:" };
        public string[] pdf_cn_en_low = new string[] { "低<:", "Low <:", "Low <:" };
        /// <summary>
        /// Some entries carry a trailing ':' and some do not; the Excel code trims ':' so both give
        /// the same "(type)" text.
        /// </summary>
        public string[] pdf_cn_en_sin = new string[] { "连续:", "Sin", "Sin" };
        public string[] pdf_cn_en_cum = new string[] { "累积:", "Cum:", "Cum:" };
        public string[] pdf_cn_en_trip_info = new string[] { "追溯信息", "Trip Information", "Trip Information" };
        public string[] pdf_cn_en_date_time = new string[] { "日期/时间", "Date/Time", "Date/Time" };
        public string[] pdf_cn_en_company = new string[] { "", "", "" };
        public string[] pdf_cn_en_date = new string[] { " 日期    时间     ", "  Date   Time     ", "  Date   Time     " };
        public string[] pdf_cn_en_hum_date = new string[] { "日期    时间     ", " Date    Time    ", " Date    Time    " };
        public string[] excel_cn_en_utc = new string[] { "时区", "Time zone", "Time zone" };
        public string[] excel_cn_en_unit = new string[] { "温度单位", "Unit", "Unit" };
        public string[] excel_cn_en_alarm = new string[] { "报警范围/允许时长/状态", "Alarm range/Allow time/Status", "Alarm range/Allow time/Status" };
        public string[] excel_cn_en_max_temp = new string[] { "最高温度", "Highest Temp", "Highest Temp" };
        public string[] excel_cn_en_min_temp = new string[] { "最低温度", "Lowest Temp", "Lowest Temp" };
        public string[] excel_cn_en_avg_temp = new string[] { "平均温度", "Average Temp", "Average Temp" };
        public string[] excel_cn_en_mkt_temp = new string[] { "平均动力学温度", "MKT", "MKT" };
        public string[] excel_cn_en_date = new string[] { "日期", "Date", "Date" };
        public string[] excel_cn_en_time = new string[] { "时间(24小时", "Time(24hr", "Time(24hr" };
        public string[] excel_cn_en_temp = new string[] { "温度(", "Temperature(", "Temperature(" };
        public string[] excel_cn_en_hum = new string[] { "湿度(", "Humidity(", "Humidity(" };
        public string[] excel_cn_en_event = new string[] { "标记事件", "Events", "Events" };
        public string[] excel_cn_en_minute = new string[] { "分钟", " min", " min" };
        /// <summary>
        /// Written into the Excel alarm row when the alarm is off.
        /// </summary>
        public string[] excel_cn_en_alarm_set = new string[] { "N/A", " N/A", " N/A" };
        /// <summary>
        /// Shown by every failure path: a parse that throws, an empty drop, and any exception
        /// during a save.
        /// </summary>
        public string[] file_error = new string[] { "注意:保存异常，csv文件不合法或被占用!", "Notice: Save error, csv file is illegal or occupied!", "Notice: Save error, csv file is illegal or occupied!" };
        public string[] file_here = new string[] { "csv文件拖放到此处", "csv file here.", "csv file here." };
        public string[] select_time_error = new string[] { "所选的时间范围内没有数据", "No Data", "No Data" };
        public string[] label_notice_str = new string[] { "保存成功,", "Success,", "Success," };
        public string[] notice_str = new string[] { "通知", "Notice", "Notice" };
        public string[] no_font_notice_error = new string[] { "系统缺少Arial.ttf字体", "No Arial.ttf font.", "No Arial.ttf font." };
        public string[] groupBox_info_cn_en = new string[] { "信息", "Information", "Information" };
        public string[] label_serial_cn_en = new string[] { "序列号: ", "Serial Number: ", "Serial Number: " };
        public string[] label_highest_cn_en = new string[] { "最高: ", "Highest: ", "Highest: " };
        public string[] label_lowest_cn_en = new string[] { "最低: ", "Lowest: ", "Lowest: " };
        public string[] label_average_cn_en = new string[] { "平均: ", "Average: ", "Average: " };
        public string[] label_start_time_cn_en = new string[] { "起始时间:", "Start Time:", "Start Time:" };
        public string[] label_stop_time_cn_en = new string[] { "结束时间:", "Stop Time:", "Stop Time:" };
        public string[] button_serial_cn_en = new string[] { "保存", "SAVE", "SAVE" };
        public string[] label_tuofang_cn_en = new string[] { "csv文件拖放到此处", "Drag and drop csv files here", "Drag and drop csv files here" };
        public string[] groupbox_graph_cn_en = new string[] { "图形", "Picture", "Picture" };
        //storage memory of the raw data
        public detail origal_all = new detail();
        //storage memory of the serches data
        public detail new_all = new detail();
        /// <summary>
        /// 1 when the serial number starts with 'H'. It selects the five-column reading layout and
        /// turns on every humidity label, curve, table column and alarm row. Reset to 0 at the
        /// start of each parse.
        /// </summary>
        public int hum_flag = 0;
        /// <summary>
        /// 0 before the first non-empty line of a parse, then 1 for ';'-separated or 2 for
        /// ','-separated lines, as decided in get_csv_file.
        /// </summary>
        public int fenhao_douhao = 0;
        /// <summary>
        /// Every reading of the most recently parsed file, in file order. The graph and table code
        /// rely on that order for the x positions and the first and last times.
        /// </summary>
        List<csv_file> list_all = new List<csv_file>();
        /// <summary>
        /// Readings between the two picker times. Right after a drop it is the same List object as
        /// list_all, not a copy.
        /// </summary>
        List<csv_file> list_middle = new List<csv_file>();
        /// <summary>
        /// Path of the first dropped file. save_button_Click and temp_update parse it again from
        /// disk each time, so later changes to the file show up in the next update or save.
        /// </summary>
        string file_path_all = "";  
   

        public detail_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Accepts a drag only when it carries file paths, and shows the Move effect for it.
        /// </summary>
        private void listBox1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) //是否是文件
                e.Effect = DragDropEffects.Move;  //files
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Appends each dropped path to listBox1 without parsing any of them.
        /// </summary>
        private void listBox1_DragDrop(object sender, DragEventArgs e)
        {
            String[] files = (String[])e.Data.GetData(DataFormats.FileDrop);
            this.listBox1.Items.AddRange(files);
        }

        private void panel_drop_DragEnter(object sender, DragEventArgs e)
        {
            
        }

        private void panel_drop_DragDrop(object sender, DragEventArgs e)
        {
           
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Saves the selected time range. It parses the file again, filters list_middle, recomputes
        /// the statistics, alarm results, MKT and duration into new_all, updates the labels, then
        /// writes a PDF and an .xls workbook named after the serial number and the current time.
        /// Any exception inside the try shows file_error followed by the exception text.
        /// </summary>
        private void save_button_Click(object sender, EventArgs e)
        {
            // The picker text follows the designer's "yyyy-MM-dd HH:mm:ss" custom format, which
            // DateTime.Parse reads back including seconds. Seconds matter because both ends of the
            // filter below are inclusive.
            DateTime start_dt_time = DateTime.Parse(start_dateTimePicker.Text);
            DateTime stop_dt_time = DateTime.Parse(stop_dateTimePicker.Text);
            try
            {              
                // Parsing again here makes list_all and origal_all match the file on disk before
                // anything is filtered.
                int flag = get_csv_file(file_path_all);
                if (flag == 0)
                {
                    MessageBox.Show(file_error[main_form.detail_data_index]);
                    return;
                }

                // Copies the header values into new_all. After a drop the two names refer to one
                // object, so in that case each line assigns a field to itself.
                new_all.serial_number = origal_all.serial_number;
                new_all.time_zone = origal_all.time_zone;
                new_all.temp_unit = origal_all.temp_unit;
                new_all.temp_unit_c_f = origal_all.temp_unit_c_f;           
                new_all.start_delay = origal_all.start_delay;
                new_all.log_interval = origal_all.log_interval;
                new_all.log_interval_sec = origal_all.log_interval_sec;
                new_all.log_duration = origal_all.log_duration;                

                new_all.th_temp_alarm_str = origal_all.th_temp_alarm_str;
                new_all.th_temp_alarm_allow_time_sec = origal_all.th_temp_alarm_allow_time_sec;
                new_all.th_temp_alarm_delay = origal_all.th_temp_alarm_delay;
                new_all.th_temp_alarm_type = origal_all.th_temp_alarm_type;


                new_all.th_hum_alarm_str = origal_all.th_hum_alarm_str;
                new_all.th_hum_alarm_allow_time_sec = origal_all.th_hum_alarm_allow_time_sec;
                new_all.th_hum_alarm_delay = origal_all.th_hum_alarm_delay;
                new_all.th_hum_alarm_type = origal_all.th_hum_alarm_type;

                new_all.trip_info = origal_all.trip_info;                
              
                // Copies mark_nums entries. mark_nums is at most 8, matching the array length.
                new_all.mark_nums = origal_all.mark_nums;
                for (int i = 0; i < new_all.mark_nums; ++i)
                {
                    new_all.mark[i] = origal_all.mark[i];              
                }

                // Both bounds are inclusive. For example, with readings every 5 minutes and a
                // range of 08:00:00 to 09:00:00, both end readings are kept, giving 13.
                list_middle = list_all.Where(p => p.dt.Ticks >= start_dt_time.Ticks && p.dt.Ticks <= stop_dt_time.Ticks).ToList();              
                // An empty range stops here with a notice, before Max, Min and Average, which
                // throw on an empty sequence, and before anything is written.
                if (list_middle.Count == 0)
                {
                    MessageBox.Show(select_time_error[main_form.detail_data_index]);
                    return;
                }
                //根据时间段重新统计参数               
                new_all.highest_temp =list_middle.Max(p => p.temp).ToString("0.0");
                new_all.lowest_temp = list_middle.Min(p => p.temp).ToString("0.0"); ;                
              
                // Humidity extremes are computed for every file; without humidity every hum value
                // is 0, so both become "0.0".
                new_all.highest_hum = list_middle.Max(p => p.hum).ToString("0.0"); ;
                new_all.lowest_hum = list_middle.Min(p => p.hum).ToString("0.0"); ;
               

                // In either branch the average is taken over list_middle only.
                if (list_all.Count == list_middle.Count)
                {
                    new_all.average_temp =list_middle.Average(p => p.temp).ToString("0.0");
                    new_all.average_hum = list_middle.Average(p => p.hum).ToString("0.0");                
                }
                else
                {                      
                    new_all.average_temp =list_middle.Average(p => p.temp).ToString("0.0"); 
                    new_all.average_hum =list_middle.Average(p => p.hum).ToString("0.0");                
                }
               
                // With the alarm off, the limits are set to the observed extremes of the selected
                // readings. Those values then appear in the CSV alarm line, and when the PDF scale
                // is widened to the limits it stays at the data's own range. They are written into
                // origal_all and copied to new_all on the next lines.
                if (new_all.th_temp_alarm_str == "N/A")
                {
                    origal_all.th_temp_alarm_rang_high = list_middle.Max(p => p.temp);
                    origal_all.th_temp_alarm_rang_low = list_middle.Min(p => p.temp); 
                }
                new_all.th_temp_alarm_rang_low = origal_all.th_temp_alarm_rang_low;
                new_all.th_temp_alarm_rang_high = origal_all.th_temp_alarm_rang_high;
                // Same treatment for humidity: with its alarm off, the limits become the observed
                // humidity extremes.
                if (new_all.th_hum_alarm_str == "N/A")
                {
                    origal_all.th_hum_alarm_rang_high = list_middle.Max(p => p.hum);
                    origal_all.th_hum_alarm_rang_low = list_middle.Min(p => p.hum);                 
                }
                new_all.th_hum_alarm_rang_low = origal_all.th_hum_alarm_rang_low;
                new_all.th_hum_alarm_rang_high = origal_all.th_hum_alarm_rang_high;

                //温度超限参数
                double temp_double = 0;
                // Allowed time converted to a whole number of readings, truncated toward zero. For
                // example, 1800 s allowed at a 300 s interval gives 6; 1000 s at 300 s gives 3.
                // With 0, a single out-of-range reading already counts as a violation.
                int allowed_nums = (int)(new_all.th_temp_alarm_allow_time_sec / new_all.log_interval_sec);
                int lowe_temp_nums = 0;
                int high_temp_nums = 0;
                int lowe_temp_allowed_nums = 0;
                int high_temp_allowed_nums = 0;
                // Defaults that stay in place when no reading leaves the range: "OK" statuses,
                // "N/A" first-trip times and "0s" totals.
                new_all.th_temp_high_alarm_nums = 0;
                new_all.th_temp_low_alarm_nums = 0;
                new_all.th_temp_alarm_status = "OK";
                new_all.th_temp_high_alarm_status = "OK";
                new_all.th_temp_low_alarm_status = "OK";
                new_all.th_temp_high_first_trip_time = "N/A";
                new_all.th_temp_low_first_trip_time = "N/A";
                new_all.th_temp_high_alarm_total_time = "0s";
                new_all.th_temp_low_alarm_total_time = "0s";
              
                
                // One pass serves two purposes: it adds every selected reading to the MKT sum, and
                // it counts temperature excursions when the alarm is on.
                for (int i = 0; i < list_middle.Count; i++)
                {                    
                    // Each term is exp(-ΔH/R / T) with the usual MKT constant ΔH/R = 10000 K.
                    // A °F reading is first turned into degrees Celsius, then 273.15 is added.
                    // Example: a 25.0°C reading adds exp(-10000 / 298.15), about exp(-33.54).
                    temp_double = temp_double + Math.Exp(-10000.0 / ((new_all.temp_unit_c_f == "°F" ? (list_middle[i].temp - 32) / 1.8 : list_middle[i].temp) + 273.15));

                    // Excursion counting starts at the second selected reading, while the MKT sum
                    // above includes the first.
                    if (new_all.th_temp_alarm_str == "Yes" && i != 0)
                    {
                        // Two counters rise per reading above the limit: high_temp_nums counts
                        // them all for the total time, and high_temp_allowed_nums counts toward
                        // the next violation. When the second reaches allowed_nums, one violation
                        // is recorded and it restarts. With allowed_nums 3 and seven high readings
                        // in a row, violations are counted at the 3rd and 6th, and the total is 7
                        // readings.
                        if (list_middle[i].temp > new_all.th_temp_alarm_rang_high )
                        {
                            high_temp_allowed_nums++;
                            high_temp_nums++;
                            // The first-trip time is the reading on which the first violation is
                            // counted, which is allowed_nums readings into the excursion, not the
                            // reading where it began.
                            if (high_temp_allowed_nums >= allowed_nums)
                            {
                                new_all.th_temp_high_alarm_nums++;
                                if (new_all.th_temp_high_alarm_nums == 1)
                                {
                                    new_all.th_temp_high_first_trip_time = list_middle[i].date + " " + list_middle[i].time;
                                }
                                new_all.th_temp_alarm_status = "ALARM";
                                new_all.th_temp_high_alarm_status = "ALARM";
                                high_temp_allowed_nums = 0;
                            }
                        }
                        else if(list_middle[i].temp < new_all.th_temp_alarm_rang_low)
                        {
                            // Mirror of the high branch for readings below the low limit, with its
                            // own pair of counters, violation count and first-trip time.
                            lowe_temp_allowed_nums++;
                            lowe_temp_nums++;
                            if (lowe_temp_allowed_nums >= allowed_nums)
                            {
                                new_all.th_temp_low_alarm_nums++;
                                if (new_all.th_temp_low_alarm_nums == 1)
                                {
                                    new_all.th_temp_low_first_trip_time = list_middle[i].date + " " + list_middle[i].time;
                                }
                                new_all.th_temp_alarm_status = "ALARM";
                                new_all.th_temp_low_alarm_status = "ALARM";
                                lowe_temp_allowed_nums = 0;
                            }
                        }
                        else
                        {
                            // "Sin" clears both pending counters whenever a reading is back in
                            // range, so only consecutive readings add up to a violation. "Cum"
                            // keeps them: with allowed_nums 3, the pattern high, in, high, in,
                            // high counts one violation on the third high reading.
                            if (new_all.th_temp_alarm_type == "Sin")
                            {
                                high_temp_allowed_nums = 0;
                                lowe_temp_allowed_nums = 0;
                            }
                        }
                    }
                }

                // Total time outside the range is the count of such readings times the interval.
                // For example 7 readings at 300 s give 2100 s, which sec_to_time prints as
                // "35min".
                if (new_all.th_temp_alarm_str == "Yes")
                {
                    // The cast to int truncates any fractional seconds before formatting.
                    new_all.th_temp_high_alarm_total_time = sec_to_time((int)(high_temp_nums * new_all.log_interval_sec));
                    new_all.th_temp_low_alarm_total_time = sec_to_time((int)(lowe_temp_nums * new_all.log_interval_sec));
                }

                // When the range covers every reading, the MKT text read from the file is kept
                // unchanged; otherwise it is recomputed from the sum built above.
                if (list_all.Count == list_middle.Count)
                {
                    new_all.mkt_temp = origal_all.mkt_temp;
                }
                else
                {             
                    // MKT = -10000 / ln(mean of the terms) - 273.15 in degrees Celsius, turned back
                    // into °F for a °F file. When all readings are equal, this gives back that
                    // same temperature.
                    double mkt = -10000.0 / Math.Log(temp_double / list_middle.Count) - 273.15;
                    new_all.mkt_temp = (new_all.temp_unit_c_f == "°F" ? mkt * 1.8 + 32 : mkt).ToString("0.0");
                }


                //湿度超限参数
                allowed_nums = (int)(new_all.th_hum_alarm_allow_time_sec / new_all.log_interval_sec);
                // The temperature counters are reset and reused for humidity, and allowed_nums has
                // just been recomputed from the humidity allowed time.
                lowe_temp_nums = 0;
                high_temp_nums = 0;
                lowe_temp_allowed_nums = 0;
                high_temp_allowed_nums = 0;
                new_all.th_hum_high_alarm_nums = 0;
                new_all.th_hum_low_alarm_nums = 0;
                new_all.th_hum_alarm_status = "OK";
                new_all.th_hum_high_alarm_status = "OK";
                new_all.th_hum_low_alarm_status = "OK";
                new_all.th_hum_high_first_trip_time = "N/A";
                new_all.th_hum_low_first_trip_time = "N/A";
                new_all.th_hum_high_alarm_total_time = "0s";
                new_all.th_hum_low_alarm_total_time = "0s";
               

                for (int i = 0; i < list_middle.Count; i++)
                {
                    // Same counting rules as for temperature: the first selected reading is
                    // skipped, counters restart after each violation, and "Sin" clears them on
                    // in-range readings.
                    if (new_all.th_hum_alarm_str == "Yes" && i != 0)
                    {
                        if (list_middle[i].hum > new_all.th_hum_alarm_rang_high)
                        {
                            high_temp_allowed_nums++;
                            high_temp_nums++;
                            if (high_temp_allowed_nums >= allowed_nums)
                            {
                                new_all.th_hum_high_alarm_nums++;
                                if (new_all.th_hum_high_alarm_nums == 1)
                                {
                                    new_all.th_hum_high_first_trip_time = list_middle[i].date + " " + list_middle[i].time;
                                }
                                new_all.th_hum_alarm_status = "ALARM";
                                new_all.th_hum_high_alarm_status = "ALARM";
                                high_temp_allowed_nums = 0;
                            }
                        }
                        else if (list_middle[i].hum < new_all.th_hum_alarm_rang_low)
                        {
                            lowe_temp_allowed_nums++;
                            lowe_temp_nums++;
                            if (lowe_temp_allowed_nums >= allowed_nums)
                            {
                                new_all.th_hum_low_alarm_nums++;
                                if (new_all.th_hum_low_alarm_nums == 1)
                                {
                                    new_all.th_hum_low_first_trip_time = list_middle[i].date + " " + list_middle[i].time;
                                }
                                new_all.th_hum_alarm_status = "ALARM";
                                new_all.th_hum_low_alarm_status = "ALARM";
                                lowe_temp_allowed_nums = 0;
                            }
                        }
                        else
                        {
                            if (new_all.th_hum_alarm_type == "Sin")
                            {
                                high_temp_allowed_nums = 0;
                                lowe_temp_allowed_nums = 0;
                            }
                        }
                    }
                }

                // Totals are formatted only when the humidity alarm is on; otherwise the "0s"
                // defaults set above remain.
                if (new_all.th_hum_alarm_str == "Yes")
                {
                    new_all.th_hum_high_alarm_total_time = sec_to_time((int)(high_temp_nums * new_all.log_interval_sec));
                    new_all.th_hum_low_alarm_total_time = sec_to_time((int)(lowe_temp_nums * new_all.log_interval_sec));
                }

                // Duration covers the gaps between readings, so it is one interval less than the
                // count. For example 13 readings at 300 s give 3600 s, shown as "1h".
                if (list_middle.Count > 0)
                {
                    new_all.recorder_time = sec_to_time((int)((list_middle.Count - 1) * new_all.log_interval_sec));
                }
                else
                {
                    new_all.recorder_time = sec_to_time((int)((list_middle.Count) * new_all.log_interval_sec));
                }
             

                // The form labels now show the statistics of the selected range, not of the whole
                // file.
                label_serial.Text = label_serial_cn_en[main_form.detail_data_index] + new_all.serial_number;
                if (hum_flag == 1)
                {
                    label_highest.Text = label_highest_cn_en[main_form.detail_data_index] + new_all.highest_temp + new_all.temp_unit_c_f + "  " + new_all.highest_hum + "%";
                    label_lowest.Text = label_lowest_cn_en[main_form.detail_data_index] + new_all.lowest_temp + new_all.temp_unit_c_f + "  " + new_all.lowest_hum + "%";
                    label_average_temp.Text = label_average_cn_en[main_form.detail_data_index] + new_all.average_temp + new_all.temp_unit_c_f + "  " + new_all.average_hum + "%";
                }
                else
                {
                    label_highest.Text = label_highest_cn_en[main_form.detail_data_index] + new_all.highest_temp + new_all.temp_unit_c_f;
                    label_lowest.Text = label_lowest_cn_en[main_form.detail_data_index] + new_all.lowest_temp + new_all.temp_unit_c_f;
                    label_average_temp.Text = label_average_cn_en[main_form.detail_data_index] + new_all.average_temp + new_all.temp_unit_c_f;
                  
                }

                // The text follows the input file's layout with the English keys and ',' as
                // separator, whatever separator the input used. The data point count is the number
                // of selected readings.
                str_csv_file_all = "";
                str_csv_file_all += serial_number_str + "," + new_all.serial_number + "\r\n";               
                str_csv_file_all += time_zone_str + "," + new_all.time_zone + "\r\n";               
                // This is the number of selected readings, not the count from the file's own
                // header.
                str_csv_file_all += data_points_str + "," + list_middle.Count.ToString() + "\r\n";               
                str_csv_file_all += temp_unit_str + "," + new_all.temp_unit + "\r\n";               
                str_csv_file_all += start_delay_str + "," + new_all.start_delay + "\r\n";                
                str_csv_file_all += log_interval_str + "," + new_all.log_interval + "\r\n";               
                str_csv_file_all += log_duration_str + "," + new_all.log_duration + "\r\n";

                // The range is written with one decimal. With the alarm off this is the observed
                // minimum and maximum assigned above.
                str_csv_file_all += temp_alarm_str + "," + new_all.th_temp_alarm_rang_low.ToString("0.0") +"~"+ new_all.th_temp_alarm_rang_high.ToString("0.0") + "," + new_all.th_temp_alarm_delay + "," + new_all.th_temp_alarm_status + "\r\n"; 
                
                if (hum_flag == 1)
                {
                    str_csv_file_all += hum_alarm_str + "," + new_all.th_hum_alarm_rang_low.ToString("0.0") + "~" + new_all.th_hum_alarm_rang_high.ToString("0.0") + "," + new_all.th_hum_alarm_delay + "," + new_all.th_hum_alarm_status + "\r\n"; 
                }
                // Two blank lines separate the header blocks; get_csv_file skips blank lines, so
                // they do not end the header.
                str_csv_file_all += "\r\n\r\n";

                // The summary lines hold the selected-range values. The humidity forms use the
                // combined keys but list only the temperature value after them.
                if (hum_flag == 1){
                    str_csv_file_all += trip_info_str + "," + new_all.trip_info + "\r\n";                  
                    str_csv_file_all += highest_temp_hum_str+","+ new_all.highest_temp+ "\r\n";                    
                    str_csv_file_all += lowest_temp_hum_str +","+ new_all.lowest_temp +"\r\n";                 
                    str_csv_file_all += averagr_temp_hum_str+","+ new_all.average_temp+ "\r\n";                  
                    str_csv_file_all += mkt_temp_str + "," + new_all.mkt_temp + "\r\n"; 
                }
                else{
                    str_csv_file_all += trip_info_str + "," + new_all.trip_info + "\r\n";                   
                    str_csv_file_all += highest_temp_str+","+ new_all.highest_temp + "\r\n";                    
                    str_csv_file_all += lowest_temp_str+","+ new_all.lowest_temp + "\r\n";                 
                    str_csv_file_all += averagr_temp_str +","+ new_all.average_temp+ "\r\n";                   
                    str_csv_file_all += mkt_temp_str + "," + new_all.mkt_temp + "\r\n"; 
                }

                str_csv_file_all += "\r\n\r\n";

                if (hum_flag == 1)
                {
                    // This heading starts with "Date", the key that moves get_csv_file from header
                    // lines to readings.
                    str_csv_file_all += "Date,Time(24hr " + new_all.time_zone + "),Temperature(" + new_all.temp_unit + "),Humidity(RH%),Events" +"\r\n";
                }
                else
                {
                    str_csv_file_all += "Date,Time(24hr " + new_all.time_zone + "),Temperature(" + new_all.temp_unit + "),Events" + "\r\n";
                }

                // One line per selected reading, with values rounded to one decimal and the events
                // text copied as read.
                if (hum_flag == 1){                 
                    for (int i = 0; i < list_middle.Count; i++)
                    {                      
                        str_csv_file_all += list_middle[i].date + "," + list_middle[i].time + "," + list_middle[i].temp.ToString("0.0")+ "," + list_middle[i].hum.ToString("0.0") + "," + list_middle[i].marked + "\r\n";
                    }
                }
                else{
                    for (int i = 0; i < list_middle.Count; i++){
                        str_csv_file_all += list_middle[i].date + "," + list_middle[i].time + "," + list_middle[i].temp.ToString("0.0") + "," + list_middle[i].marked + "\r\n";
                    }
                }

              
                DateTime dt_now;
                dt_now = DateTime.Now;
                // Builds a 14-digit suffix from the current year, month, day, hour, minute and
                // second, with a leading '-'. The PDF and the workbook share it, and two saves in
                // the same second produce the same names, which FileMode.Create overwrites.
                string time_csv_pdf = "-" + dt_now.Year.ToString("0000") + dt_now.Month.ToString("00") + dt_now.Day.ToString("00") + dt_now.Hour.ToString("00") + dt_now.Minute.ToString("00") + dt_now.Second.ToString("00");


                // PDF coordinates start at the bottom-left corner in points, so the y values used
                // below count up from the bottom of the 842-point page.
                Rectangle pagesize = new Rectangle(0, 0, 596, 842);
                Document doc = new Document(pagesize);  // A4 210 x 297 mm
                BaseFont bf = null;
                string arial_str = "";          
              
                   
                // Index 0 uses simhei.ttf and the other indexes use Arial.ttf, so Chinese labels
                // are drawn with a font that has their glyphs.
                if (main_form.detail_data_index == 0)
                {
                    arial_str = "simhei.ttf";
                }
                else
                {
                    arial_str = "Arial.ttf";
                }

                // The font file is first looked for in the current working directory.
                string str_arial_file = Path.Combine(Directory.GetCurrentDirectory(), arial_str);

                // Falling back to the Windows fonts folder; if the file is in neither place, a
                // notice is shown and the save stops before any output file is created.
                if (!File.Exists(str_arial_file))
                {                                   
                    if (!File.Exists("c:\\\\windows\\\\fonts\\\\" + arial_str))
                    {
                        MessageBox.Show(no_font_notice_error[main_form.detail_data_index], notice_str[main_form.detail_data_index]);
                        return;
                    }
                    // IDENTITY_H with EMBEDDED makes iTextSharp address glyphs by Unicode and
                    // embed the font, which is what allows the Chinese strings to render.
                    bf = BaseFont.CreateFont("c:\\windows\\fonts\\" + arial_str, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);     
                }
                else      
                {                   
                    bf = BaseFont.CreateFont(str_arial_file, BaseFont.IDENTITY_H, BaseFont.EMBEDDED); 
                }
              
               


               // The PDF is written into the current working directory, named from the serial
               // number and the time suffix.
               PdfWriter PDFwriter = PdfWriter.GetInstance(doc, new FileStream(new_all.serial_number + time_csv_pdf + ".pdf",FileMode.Create));  // <-- Create PDF output stream

				// 添加账户密码
                int permit = PdfWriter.ALLOW_PRINTING | PdfWriter.ALLOW_COPY;
                // Encryption with a null user password, so the file opens without one; the
                // permissions granted are printing and copying.
                PDFwriter.SetEncryption(true, null, "<PDF_OWNER_PASSWORD>", permit);
                int num_page;
                // Page count is one summary page plus one table page per 600 readings (6 columns
                // of 100). For example 1200 readings give 1200 / 600 + 1 = 3 pages, and 1201 give
                // 1201 / 600 + 2 = 4.
                if (list_middle.Count % 600 == 0)
                {
                    num_page = list_middle.Count / 600 + 1;
                } 
                else 
                {
                    num_page = list_middle.Count / 600 + 1 + 1; 
                }
               
                // The document must be opened before any content is added. All of page one is then
                // drawn on DirectContent at absolute positions rather than through flowing
                // elements.
                doc.Open();         
             


					// over and cb below refer to the same PdfContentByte, so settings such as
					// colour, line width and dash carry over from one drawing step to the next.
					PdfContentByte over = PDFwriter.DirectContent;
                    over.SetLineWidth(Convert.ToSingle(0.5));
                    over.SetColorStroke(iTextSharp.text.BaseColor.Black);
                    // Section rules at y 704, 637, 558, 493 and 411 and a footer rule at 45,
                    // collected into one path and drawn by the single Stroke below.
                    over.MoveTo(53, 704);
                    over.LineTo(543, 704);
                    over.MoveTo(53, 637);
                    over.LineTo(543, 637);
                    over.MoveTo(53, 558);
                    over.LineTo(543, 558);
                    over.MoveTo(53, 493);
                    over.LineTo(543, 493); 
                    
                    
                     over.MoveTo(53, 411);
                    over.LineTo(543, 411); 

                    
                    over.MoveTo(50, 45);
                    over.LineTo(568, 45);

                     over.MoveTo(50, 45);
                    over.LineTo(568, 45);
                    over.Stroke(); 
                
                    PdfContentByte cb = over; 
                
                        // Every ShowText must sit between BeginText and EndText; the path drawing
                        // further down happens outside such blocks.
                        cb.BeginText();
                        cb.SetFontAndSize(bf, 18);
                        cb.SetColorFill(iTextSharp.text.BaseColor.Black);
                        cb.SetTextMatrix(53, 772);
                        cb.ShowText(pdf_cn_en_data_report[main_form.detail_data_index]);
                        // Title text from the form's box, limited by its designer MaxLength of 58
                        // characters.
                        cb.SetFontAndSize(bf, 9);
                        cb.SetTextMatrix(53, 758);
                        cb.ShowText(this.title_textBox.Text);
                        cb.SetFontAndSize(bf, 9);
                        cb.SetTextMatrix(53, 744);
                        // The creation line shows the timestamp of the last selected reading
                        // rather than the current time.
                        cb.ShowText(pdf_cn_en_create_date[main_form.detail_data_index] + list_middle[list_middle.Count - 1].date + " " + list_middle[list_middle.Count - 1].time);
                        cb.SetTextMatrix(53, 730);
                     

                        cb.SetColorFill(iTextSharp.text.BaseColor.Red);
                        // The time zone and the date format hint are drawn in red; the fill colour
                        // is set back to black right after.
                        cb.ShowText(new_all.time_zone+" [YY/MM/DD HH:MM:SS]");
                        cb.SetTextMatrix(53, 707);
                        cb.SetFontAndSize(bf, 11);
                        cb.SetColorFill(iTextSharp.text.BaseColor.Black);                      
                        cb.ShowText(pdf_cn_en_config_msg[main_form.detail_data_index]);
                        cb.SetTextMatrix(53, 693);
                        cb.SetFontAndSize(bf, 9);
                        cb.ShowText(pdf_cn_en_serial_number[main_form.detail_data_index]);
                        // Values in this block sit 70 points to the right of their labels: labels
                        // at x 53, 230 and 408, values at 123, 300 and 478.
                        cb.SetTextMatrix(123, 693);
                        cb.ShowText(new_all.serial_number);
                        cb.SetTextMatrix(53, 679);
                        // Label and value here are fixed text.
                        cb.ShowText("VER:");
                        cb.SetTextMatrix(123, 679);                      
                        cb.ShowText("V2.5");                       
                        cb.SetTextMatrix(230, 693);
                        cb.ShowText(pdf_cn_en_log_interval[main_form.detail_data_index]);
                        cb.SetTextMatrix(300, 693);
                        cb.ShowText(new_all.log_interval);
                        cb.SetTextMatrix(408, 693);
                        cb.ShowText(pdf_cn_en_start_delay[main_form.detail_data_index]);
                        cb.SetTextMatrix(478, 693);
                        cb.ShowText(new_all.start_delay);
                        
                        // Logging summary: highest, lowest, average and MKT at y 626, 612, 598 and
                        // 584, with humidity values added at x 173 for humidity files.
                        cb.SetTextMatrix(53, 641);
                        cb.SetFontAndSize(bf, 11);
                        cb.ShowText(pdf_cn_en_log_summary[main_form.detail_data_index]);
                        cb.SetTextMatrix(53, 626);
                        cb.SetFontAndSize(bf, 9);
                        // These values are the selected-range statistics computed earlier in this
                        // method.
                        cb.ShowText(pdf_cn_en_max[main_form.detail_data_index]);
                        cb.SetTextMatrix(123, 626);
                        cb.ShowText(new_all.highest_temp+new_all.temp_unit_c_f);
                        // The humidity column is drawn only for files whose serial number starts
                        // with 'H'.
                        if (hum_flag == 1)
                        {
                            cb.SetTextMatrix(173, 626);
                            cb.ShowText(new_all.highest_hum + "%");
                        }

                        cb.SetTextMatrix(53, 612);
                        cb.ShowText(pdf_cn_en_min[main_form.detail_data_index]);
                        cb.SetTextMatrix(123, 612);
                        cb.ShowText(new_all.lowest_temp+new_all.temp_unit_c_f);
                        if (hum_flag == 1)
                        {
                            cb.SetTextMatrix(173, 612);
                            cb.ShowText(new_all.lowest_hum + "%");
                        }

                        cb.SetTextMatrix(53, 598);
                        cb.ShowText(pdf_cn_en_avg[main_form.detail_data_index]);
                        cb.SetTextMatrix(123, 598);
                        cb.ShowText(new_all.average_temp+new_all.temp_unit_c_f);
                        if (hum_flag == 1)
                        {
                            cb.SetTextMatrix(173, 598);
                            cb.ShowText(new_all.average_hum + "%");
                        }


                        cb.SetTextMatrix(53, 584);
                        cb.ShowText("MKT:");
                        cb.SetTextMatrix(123, 584);
                        cb.ShowText(new_all.mkt_temp + new_all.temp_unit_c_f);


                        // The right-hand column of the summary shows start, stop, duration and
                        // point count, taken from the first and last selected readings.
                        cb.SetTextMatrix(230, 626);
                        cb.ShowText(pdf_cn_en_first_log[main_form.detail_data_index]);
                        cb.SetTextMatrix(300, 626);
                        DateTime temp_dt;
                            // The date and time text is parsed again so it can be written as
                            // year/month/day hour:minute:second; a four-digit year prints in full
                            // under the "00" format.
                            temp_dt = DateTime.Parse(list_middle[0].date + " " + list_middle[0].time);
                       
                            cb.ShowText(temp_dt.Year.ToString("00") + '/' + temp_dt.Month.ToString("00") + '/' + temp_dt.Day.ToString("00") + " " + temp_dt.Hour.ToString("00") + ":" + temp_dt.Minute.ToString("00") + ":" + temp_dt.Second.ToString("00"));
                       

                       
                        cb.SetTextMatrix(230, 612);
                        cb.ShowText(pdf_cn_en_last_log[main_form.detail_data_index]);
                        cb.SetTextMatrix(300, 612);
                        temp_dt = DateTime.Parse(list_middle[list_middle.Count-1].date + " " + list_middle[list_middle.Count - 1].time);

                            cb.ShowText(temp_dt.Year.ToString("00") + '/' + temp_dt.Month.ToString("00") + '/' + temp_dt.Day.ToString("00") + " " + temp_dt.Hour.ToString("00") + ":" + temp_dt.Minute.ToString("00") + ":" + temp_dt.Second.ToString("00"));
                     
                        cb.SetTextMatrix(230, 598);
                        cb.ShowText(pdf_cn_en_record_len[main_form.detail_data_index]);
                        cb.SetTextMatrix(300, 598);
                        // recorder_time was computed above as (count - 1) times the interval.
                        cb.ShowText(new_all.recorder_time);
                        cb.SetTextMatrix(230, 584);
                        cb.ShowText(pdf_cn_en_data_points[main_form.detail_data_index]);
                        cb.SetTextMatrix(300, 584);
                        // The point count is that of the selected range.
                        cb.ShowText(list_middle.Count.ToString());
                    


                        cb.SetTextMatrix(53, 560);
                        cb.SetFontAndSize(bf, 11);
                        cb.ShowText(pdf_cn_en_mark_event[main_form.detail_data_index]);
                        cb.SetTextMatrix(53, 546);
                        cb.SetFontAndSize(bf, 9);
                                 
                                // Shows "N/A" when there are no marks; otherwise up to eight
                                // numbered entries laid out in three columns (x 53, 226 and 400),
                                // with three rows in the first two columns and two in the last.
                                if (new_all.mark_nums == 0)
                                {
                                    cb.ShowText("N/A");
                                }
                                else
                                {
                                    // Marks are drawn in green (0, 200, 18), the colour also used
                                    // for marked rows in the table and the mark lines on the
                                    // chart.
                                    cb.SetRgbColorFill(0, 200, 18);
                                    for (int i = 0; i < new_all.mark_nums; i++)
                                    {
                                        // Each case moves the text position to the slot for entry
                                        // i before it is written.
                                        switch (i)                                       
                                        {                                          
                                            case 0:
                                                cb.SetTextMatrix(53, 546);
                                                break;
                                            case 1:
                                                cb.SetTextMatrix(53, 532);
                                                break;
                                            case 2:
                                                cb.SetTextMatrix(53, 518);
                                                break;
                                            case 3:
                                                cb.SetTextMatrix(226, 546);
                                                break;
                                            case 4:
                                                cb.SetTextMatrix(226, 532);
                                                break;
                                            case 5:
                                                cb.SetTextMatrix(226, 518);
                                                break;
                                            case 6:
                                                cb.SetTextMatrix(400, 546);
                                                break;
                                            case 7:
                                                cb.SetTextMatrix(400, 532);
                                                break;
                                        }
                                        cb.ShowText((i+1).ToString()+"."+new_all.mark[i]);                                                          
                                    }
                                }
                           
						// Fill colour back to black after the green marks. Column headings of the
						// alarm table go at x 53, 143, 228, 300, 413 and 513 on the line y 496.
						cb.SetColorFill(iTextSharp.text.BaseColor.Black);
						cb.SetFontAndSize(bf, 11);
						cb.SetTextMatrix(53, 496);
						cb.ShowText(pdf_cn_en_alarm[main_form.detail_data_index]);
						cb.SetTextMatrix(143, 496);
						cb.ShowText(pdf_cn_en_alarm_time_len[main_form.detail_data_index]);
						cb.SetTextMatrix(228, 496);
						cb.ShowText(pdf_cn_en_alarm_allow_time_len[main_form.detail_data_index]);
						cb.SetTextMatrix(300, 496);
						cb.ShowText(pdf_cn_en_alarm_up_times[main_form.detail_data_index]);
						cb.SetTextMatrix(413, 496);
						cb.ShowText(pdf_cn_en_alarm_first_triggered[main_form.detail_data_index]);
						cb.SetTextMatrix(513, 496);
						cb.ShowText(pdf_cn_en_alarm_status[main_form.detail_data_index]);
                               // Table rows use the smaller 9-point size.
                               cb.SetFontAndSize(bf, 9);
						cb.SetTextMatrix(53, 481);
						// With the alarm on, one row for the high limit (y 481) and one for the
						// low limit (y 467) give the limit, total time, allowed time text,
						// violation count, first trip and status; with it off, a single "N/A" is
						// written.
						if (new_all.th_temp_alarm_str == "Yes")
						{

							// The limit is appended with the default double formatting, so 25
							// prints as "25" and 25.5 as "25.5", unlike the "0.0" formatting used
							// elsewhere.
							cb.ShowText(pdf_cn_en_high[main_form.detail_data_index] + new_all.th_temp_alarm_rang_high +new_all.temp_unit_c_f);
							cb.SetTextMatrix(143, 481);
							cb.ShowText(new_all.th_temp_high_alarm_total_time);
							cb.SetTextMatrix(228, 481);
                                    // For index 0 the "Sin" or "Cum" inside the allowed-time text
                                    // is replaced by its Chinese word; other indexes show the text
                                    // as read from the file.
                                    if (main_form.detail_data_index == 0)
                                    {
                                        if (new_all.th_temp_alarm_type == "Sin")
                                        {
                                            cb.ShowText(new_all.th_temp_alarm_delay.Replace("Sin", "连续"));
                                        }
                                        else
                                        {
                                            cb.ShowText(new_all.th_temp_alarm_delay.Replace("Cum", "累积")); 
                                        }
                                    }
                                    else
                                    {
                                        cb.ShowText(new_all.th_temp_alarm_delay);
                                    }
							cb.SetTextMatrix(323, 481);
							cb.ShowText(new_all.th_temp_high_alarm_nums+"");
							cb.SetTextMatrix(413, 481);
							cb.ShowText(new_all.th_temp_high_first_trip_time);
							cb.SetTextMatrix(513, 481);
							cb.ShowText(new_all.th_temp_high_alarm_status);

							cb.SetTextMatrix(53, 467);
							// The low-limit row repeats the layout of the high-limit row 14 points
							// lower.
							cb.ShowText(pdf_cn_en_low[main_form.detail_data_index] + new_all.th_temp_alarm_rang_low +new_all.temp_unit_c_f);
							cb.SetTextMatrix(143, 467);
							cb.ShowText(new_all.th_temp_low_alarm_total_time);
							cb.SetTextMatrix(228, 467);
                                    if (main_form.detail_data_index == 0)
                                    {
                                        if (new_all.th_temp_alarm_type == "Sin")
                                        {
                                            cb.ShowText(new_all.th_temp_alarm_delay.Replace("Sin", "连续"));
                                        }
                                        else
                                        {
                                            cb.ShowText(new_all.th_temp_alarm_delay.Replace("Cum", "累积")); 
                                        }
                                    }
                                    else
                                    {
                                        cb.ShowText(new_all.th_temp_alarm_delay);
                                    }
							cb.SetTextMatrix(323, 467);
							cb.ShowText(new_all.th_temp_low_alarm_nums +"");
							cb.SetTextMatrix(413, 467);
							cb.ShowText(new_all.th_temp_low_first_trip_time);
							cb.SetTextMatrix(513, 467);
							cb.ShowText(new_all.th_temp_low_alarm_status);
						}
						else
						{
							cb.ShowText("N/A");
						}

						// Humidity alarm rows at y 453 and 439 appear only for humidity files,
						// with "%" after the limits.
						if (hum_flag == 1)
						{
                                   cb.SetFontAndSize(bf, 9);
                                  
							// With the humidity alarm off, the row shows only "N/A".
							cb.SetTextMatrix(53, 453);
							if (new_all.th_hum_alarm_str == "Yes")
							{

								cb.ShowText(pdf_cn_en_high[main_form.detail_data_index] + new_all.th_hum_alarm_rang_high + "%");
								cb.SetTextMatrix(143, 453);
								cb.ShowText(new_all.th_hum_high_alarm_total_time);
								cb.SetTextMatrix(228, 453);
                                     if (main_form.detail_data_index == 0)
                                        {
                                            if (new_all.th_hum_alarm_type == "Sin")
                                            {
                                                cb.ShowText(new_all.th_hum_alarm_delay.Replace("Sin", "连续")); 
                                            }
                                            else
                                            {
                                                cb.ShowText(new_all.th_hum_alarm_delay.Replace("Cum", "累积")); 
                                            }
                                        }
                                        else
                                        {
                                            cb.ShowText(new_all.th_hum_alarm_delay); 
                                        }
								cb.SetTextMatrix(323, 453);
								cb.ShowText(new_all.th_hum_high_alarm_nums + "");
								cb.SetTextMatrix(413, 453);
								cb.ShowText(new_all.th_hum_high_first_trip_time);
								cb.SetTextMatrix(513, 453);
								cb.ShowText(new_all.th_hum_high_alarm_status);

								cb.SetTextMatrix(53, 439);
								cb.ShowText(pdf_cn_en_low[main_form.detail_data_index] + new_all.th_hum_alarm_rang_low + "%");
								cb.SetTextMatrix(143, 439);
								cb.ShowText(new_all.th_hum_low_alarm_total_time);
								cb.SetTextMatrix(228, 439);
                                    if (main_form.detail_data_index == 0)
                                    {
                                        if (new_all.th_hum_alarm_type == "Sin")
                                        {
                                            cb.ShowText(new_all.th_hum_alarm_delay.Replace("Sin", "连续")); 
                                        }
                                        else
                                        {
                                           cb.ShowText(new_all.th_hum_alarm_delay.Replace("Cum", "累积")); 
                                        }
                                    }
                                    else
                                    {
                                        cb.ShowText(new_all.th_hum_alarm_delay); 
                                    }
								cb.SetTextMatrix(323, 439);
								cb.ShowText(new_all.th_hum_low_alarm_nums + "");
								cb.SetTextMatrix(413, 439);
								cb.ShowText(new_all.th_hum_low_first_trip_time);
								cb.SetTextMatrix(513, 439);
								cb.ShowText(new_all.th_hum_low_alarm_status);

							}
							else
							{
								cb.ShowText("N/A");
							}
						}
					
						// Trip information starts under its heading at y 415 and is wrapped by the
						// loop below.
						cb.SetColorFill(iTextSharp.text.BaseColor.Black);
						cb.SetFontAndSize(bf, 11);
						cb.SetTextMatrix(53, 415);
						cb.ShowText(pdf_cn_en_trip_info[main_form.detail_data_index]);
						cb.SetFontAndSize(bf, 9);
						// Wraps the trip text by width: characters with codes strictly between
						// 0x4E00 and 0x9FA5 count 2 and others count 1. When the running width
						// passes 75, the buffered line is drawn at y 399 - 14 * k. For example 80
						// Latin characters put 76 on the first line and 4 on the second at y 385.
						StringBuilder sb = new StringBuilder();
						int k = 0;
						int j = 0;
                        int temp_l = 0;
						// A null trip_info makes Length throw, which ends the save in its catch.
						for (; j < new_all.trip_info.Length; j++)
						{
                            sb.Append(new_all.trip_info[j]);
                            // Reading the char as an int gives its UTF-16 code, which the range
                            // test below compares.
                            int code = new_all.trip_info[j]; 
                            if(code>0x4E00&&code<0x9FA5)  //Unicode编码范围  
                           {   
                               temp_l = temp_l + 2;
                           }
                            else  
                            {  
                                 temp_l++;  
                           }  
                            // The buffer is drawn and cleared before the next character is added,
                            // so each wrapped line holds the character that crossed the limit.
                            if (temp_l > 75)
							{
								cb.SetTextMatrix(53, 399 - 14 * k);
								cb.ShowText(sb.ToString().Trim());
								sb.Clear();
								k++;
                                // After the fifth drawn line the loop stops, and the rest of the
                                // text is not drawn.
                                if (k > 4)
                                {                                 
                                    break;
                                }
                                temp_l = 0;
							}
						}
						// Draws the remainder after the last wrap, one line below the last drawn
						// line.
						cb.SetTextMatrix(53, 399 - 14 * k);
						cb.ShowText(sb.ToString().Trim());
						cb.SetTextMatrix(540, 20);
						// Page number of the first page; later pages print theirs as i + 2 of
						// num_page.
						cb.ShowText("1/" + num_page.ToString());
						cb.SetFontAndSize(bf, 10);
						// The unit label above the axis moves left for humidity files to leave
						// room for the "[RH%]" label at x 61.
						if (hum_flag == 1)
						{
							cb.SetTextMatrix(30, 330);

						}
						else
						{
							cb.SetTextMatrix(35, 330);
						}

						cb.ShowText("["+new_all.temp_unit_c_f+"]");
						if (hum_flag == 1)
						{
							cb.SetTextMatrix(61, 330);
							cb.ShowText("[RH%]");
						}
						cb.SetFontAndSize(bf, 10);
						cb.SetTextMatrix(500, 60);
						cb.ShowText(pdf_cn_en_date_time[main_form.detail_data_index]);
						// A text block must be closed before path drawing; the chart frame below
						// is a path.
						cb.EndText();
						cb.SetColorStroke(iTextSharp.text.BaseColor.Black);
						cb.SetLineWidth(Convert.ToSingle(0.5));
						// The chart area spans x 80 to 540 and y 100 to 320 (460 by 220 points).
						// The curve and label positions below are computed from these numbers.
						cb.Rectangle(80,  100, 460, 220);   
						cb.Stroke();
					

						cb.SetColorStroke(iTextSharp.text.BaseColor.LightGray);
						cb.SetLineWidth(0.4f);
						cb.SetLineDash(3, 3, 0);
						// Dashed light-grey grid: 9 inner verticals 46 points apart divide the
						// width into 10, and 19 inner horizontals 11 points apart divide the
						// height into 20.
						for (int i = 1; i < 10; i += 1)
						{
							cb.MoveTo(80 + i * 46, 100);
							cb.LineTo(80 + i * 46, 320);
						}

						// Both grid sets are drawn by the single Stroke that follows.
						for (int i = 1; i < 20; i += 1)
						{
							cb.MoveTo(80, 100 + i * 11);
							cb.LineTo(540, 100 + i * 11);
						}
						cb.Stroke();
					

						//产生纵坐标

						double max_temp_scale = list_middle.Max(p => p.temp);
						// The y scale starts from the data's extremes and is widened to include
						// the alarm limits, so the limit lines stay inside the chart.
						double min_temp_scale = list_middle.Min(p => p.temp);


						// When the alarm is off, the limits were set to the data extremes above,
						// so this widening changes nothing.
						if (max_temp_scale < new_all.th_temp_alarm_rang_high)
						{
							max_temp_scale = new_all.th_temp_alarm_rang_high;
						}

						if (min_temp_scale > new_all.th_temp_alarm_rang_low)
						{
							min_temp_scale = new_all.th_temp_alarm_rang_low;
						}

						// Step between the eleven labels, truncated; the +2 keeps it at least 2.
						// For example, data from 18.3 to 26.7 with limits 2 and 8 widen the
						// minimum to 2, giving (26.7 - 2) / 10 + 2 = 4.47, which truncates to 4.
						int y_interval = (int)((max_temp_scale - min_temp_scale) / 10 + 2);
                       
						// The minimum is floored and lowered by 2, and the maximum is set ten
						// steps above it. Continuing the example: 0 to 40 in steps of 4. Since the
						// step is at least the span / 10 + 1, the ten steps cover the span plus
						// the shift of up to 3.
						min_temp_scale = Math.Floor(min_temp_scale) - 2;
						max_temp_scale = min_temp_scale + 10 * y_interval;


						cb.BeginText();
                        cb.SetFontAndSize(bf, 7);
						// Eleven labels, one per 22 points (two grid rows), from the minimum at
						// the bottom to the maximum at the top. They move to x 35 for humidity
						// files so the humidity labels fit at x 66.
						for (int i = 0; i < 11; i++)
						{
							if (hum_flag == 1)
							{
                                cb.SetTextMatrix(35, 100 + i * 22 - 2);
								
							}
							else
							{
								cb.SetTextMatrix(62, 100 + i * 22 - 2);
								
							}
							
							cb.ShowText((min_temp_scale + y_interval * i).ToString());
						}
						//产生右侧湿度纵坐标
						double max_hum_scale = 0;
						double min_hum_scale = 0;
						// The humidity axis is fixed at 0 to 100 in steps of 10, regardless of the
						// readings.
						if (hum_flag == 1)
						{
							max_hum_scale = 100;
							min_hum_scale = 0;
                            cb.SetFontAndSize(bf, 7);
							for (int i = 0; i < 11; i++)
							{
								cb.SetTextMatrix(66, 100 + i * 22 - 2);
								cb.ShowText((10*i).ToString());
							}
						}
						cb.EndText();
					

						// Span of the temperature scale, at least 20 by the step rule above, used
						// as the divisor when mapping readings to heights.
						double y_dot_interval = max_temp_scale - min_temp_scale;


						cb.SetLineWidth(Convert.ToSingle(0.5));
						if (hum_flag == 1)
						{
							cb.SetColorStroke(iTextSharp.text.BaseColor.Red);
						}
						else
						{
							cb.SetColorStroke(iTextSharp.text.BaseColor.Blue);
						}
						cb.SetLineDash(3, 0, 0);
						// Maps a temperature to a height in points: 100 + (t - min) * 220 / span.
						// On the 0–40 example, 20.0 maps to 100 + 20 * 220 / 40 = 210.
						double temp_y = 100 + (list_middle[0].temp - min_temp_scale) * 220 / y_dot_interval;
						double temp_x = 80;
						double x_dot_interval;

						// Readings are spread evenly across the 460-point width, so the x position
						// depends on the index rather than the time. A single reading gets a
						// spacing of 460 and is drawn at x 80.
						if (list_middle.Count > 1)
						{
							x_dot_interval = 460.0 / (list_middle.Count - 1);
						}
						else
						{
							x_dot_interval = 460.0 / list_middle.Count;
						}

                        double[] mark_x = new double[8];
                        int mark_n = 0;

						// The path starts at the first reading, so the first LineTo in the loop
						// goes to the same point.
						cb.MoveTo((float)temp_x, (float)temp_y);
						for (int i = 0; i < list_middle.Count; i++)
						{
							temp_y = 100 + (list_middle[i].temp - min_temp_scale) * 220 / y_dot_interval;
                            // The x positions of the first eight marked readings are kept for the
                            // mark lines drawn after the curves.
                            if(list_middle[i].marked!="" && mark_n<8){
                                mark_x[mark_n] = 80 + i * x_dot_interval;
                                mark_n = mark_n + 1;
                            } 
                            // The temperature curve is red for humidity files and blue otherwise,
                            // as set before the loop.
                            cb.LineTo((float)(80 + i * x_dot_interval), (float)temp_y);
                           
                        }
                        cb.Stroke();

						// The humidity curve is mapped onto the fixed 0–100 scale and drawn in
						// blue.
						if (hum_flag == 1)
						{
							temp_x = 80;
							temp_y = 100 + (list_middle[0].hum - 0) * 220 / (100);
							cb.SetColorStroke(iTextSharp.text.BaseColor.Blue);
							cb.MoveTo((float)temp_x, (float)temp_y);
							for (int i = 0; i < list_middle.Count; i++)
							{
								// Height is 100 + h * 2.2; for example 55% maps to 221.
								temp_y = 100 + list_middle[i].hum * 220 / (100);
								cb.LineTo((float)(80 + i * x_dot_interval), (float)temp_y);
							}
						}
						cb.Stroke();
                   
                   
                    //画标记的线
                     
                    cb.SetLineWidth(Convert.ToSingle(0.2));
					cb.SetRgbColorStroke(0, 200, 18);
                    // Each mark gets a thin green line from the bottom to the top of the chart,
                    // then a diagonal to its number above the chart at x 110 + 40 * k, y 330.
                    for (int k_r = 0; k_r < mark_n; k_r++)
                    {
                        cb.MoveTo((float)mark_x[k_r], 100.5f);
                        cb.LineTo((float)mark_x[k_r], 320.5f);
                        // Number positions sit 40 points apart, so the eight possible marks fit
                        // between x 110 and 390.
                        cb.LineTo(110 + k_r * 40, 330);
                    }
                    cb.Stroke();

                    // Draws the numbers 1 to mark_n at the ends of the diagonals, in the order the
                    // marks occur.
                    cb.BeginText();
                    cb.SetRgbColorFill(0, 200, 18); 
                    cb.SetFontAndSize(bf, 7);
                    for (int k_r= 0; k_r < mark_n; k_r++)
                    {
                        cb.SetTextMatrix(110 + k_r * 40, 330);
                        cb.ShowText((k_r+1).ToString());
                    }
                    cb.EndText();    

						// With the temperature alarm on, the limits are drawn as dashed lines
						// across the chart, with legend swatches and values at x 435 and 490. The
						// status box at the top right is drawn here as well.
						if (new_all.th_temp_alarm_str == "Yes")
						{
							cb.SetLineWidth(Convert.ToSingle(1));
							cb.SetLineDash(4, 3, 0);
							double temp = (new_all.th_temp_alarm_rang_high - min_temp_scale) * 220 / y_dot_interval;
							cb.SetColorStroke(iTextSharp.text.BaseColor.Red);
							cb.MoveTo(80, (float)(100 + temp));
							cb.LineTo(540, (float)(100 + temp));
							// Humidity files place the temperature legend at y 343, keeping y 333
							// free for the humidity legend.
							if (hum_flag == 1)
							{
								cb.MoveTo(435, 343);
								cb.LineTo(452, 343);
							}
							else
							{
								cb.MoveTo(435, 333);
								cb.LineTo(452, 333);
							}
							cb.Stroke();
							cb.BeginText();
							cb.SetFontAndSize(bf, 7);
							cb.SetColorFill(iTextSharp.text.BaseColor.Red);
							if (hum_flag == 1)
							{
								cb.SetTextMatrix(455, 341);
							}
							else
							{
								cb.SetTextMatrix(455, 331);
							}
							cb.ShowText("[" + new_all.th_temp_alarm_rang_high + new_all.temp_unit_c_f + "]");
							cb.EndText();


                            
							// The low-limit line is red on humidity files and blue otherwise,
							// matching that file's temperature curve colour.
							temp = (new_all.th_temp_alarm_rang_low - min_temp_scale) * 220 / y_dot_interval;

							// The stroke colour is chosen before the line is added, since Stroke
							// draws the whole path in the current colour.
							if (hum_flag == 1)
							{
								cb.SetColorStroke(iTextSharp.text.BaseColor.Red);
							}
							else
							{
								cb.SetColorStroke(iTextSharp.text.BaseColor.Blue);
							}
							cb.MoveTo(80, (float)(100 + temp));
							cb.LineTo(540, (float)(100 + temp));
							if (hum_flag == 1)
							{
								cb.MoveTo(490, 343);
								cb.LineTo(507, 343);
							}
							else
							{
								cb.MoveTo(490, 333);
								cb.LineTo(507, 333);
							}
							cb.Stroke();
							cb.BeginText();
							cb.SetFontAndSize(bf, 7);
							if (hum_flag == 1)
							{
								cb.SetColorFill(iTextSharp.text.BaseColor.Red);
								cb.SetTextMatrix(509, 341);
							}
							else
							{
								cb.SetColorFill(iTextSharp.text.BaseColor.Blue);
								cb.SetTextMatrix(509, 331);
							}
							cb.ShowText("[" + new_all.th_temp_alarm_rang_low + new_all.temp_unit_c_f + "]");
							cb.EndText();
							cb.SetLineWidth(Convert.ToSingle(0.5));
							cb.SetLineDash(3, 0, 0);
							cb.SetColorStroke(iTextSharp.text.BaseColor.Black);
							// Status box 40 by 40 points next to the report title.
							cb.Rectangle(469, 752, 40, 40);
							cb.Stroke();
							// For humidity files the box shows ALARM if either the temperature or
							// the humidity status is ALARM. When the humidity alarm is also on,
							// the block below draws the box again in the same place.
							if (hum_flag == 1)
							{
								if (new_all.th_temp_alarm_status == "ALARM" || new_all.th_hum_alarm_status == "ALARM")
								{
									cb.SetLineWidth(Convert.ToSingle(4));
									cb.SetLineDash(3, 0, 0);
									cb.SetColorStroke(iTextSharp.text.BaseColor.Red);

									cb.MoveTo(475, 758);
									cb.LineTo(503, 786);

									cb.MoveTo(475, 786);
									cb.LineTo(503, 758);

									cb.Stroke();
									// A wide white band across the red cross leaves room for the
									// "ALARM" text drawn on it.
									cb.SetLineWidth(Convert.ToSingle(9));
									cb.SetColorStroke(iTextSharp.text.BaseColor.White);
									cb.MoveTo(473, 772);
									cb.LineTo(508, 772);
									cb.Stroke();

									cb.BeginText();
									cb.SetFontAndSize(bf, 8);
									cb.SetColorFill(iTextSharp.text.BaseColor.Red);
									cb.SetTextMatrix(479, 769);
									cb.ShowText("ALARM");
									cb.EndText();
								}
								else
								{
									// A green check with "OK" on a white band when no violation
									// was counted.
									cb.SetLineWidth(Convert.ToSingle(4));
									cb.SetLineDash(3, 0, 0);
									cb.SetRgbColorStroke(0, 200, 18);

									cb.MoveTo(472, 775);
									cb.LineTo(485, 760);
									cb.LineTo(503, 788);
									cb.Stroke();
									cb.SetLineWidth(Convert.ToSingle(9));
									cb.SetColorStroke(iTextSharp.text.BaseColor.White);
									cb.MoveTo(473, 768);
									cb.LineTo(508, 768);
									cb.Stroke();

									cb.BeginText();
									cb.SetFontAndSize(bf, 8);


									cb.SetRgbColorFill(0, 200, 18);
									cb.SetTextMatrix(481, 765);
									cb.ShowText("OK");
									cb.EndText();
								}
							}
							else
							{
								if (new_all.th_temp_alarm_status == "ALARM")
								{
									cb.SetLineWidth(Convert.ToSingle(4));
									cb.SetLineDash(3, 0, 0);
									cb.SetColorStroke(iTextSharp.text.BaseColor.Red);

									cb.MoveTo(475, 758);
									cb.LineTo(503, 786);

									cb.MoveTo(475, 786);
									cb.LineTo(503, 758);

									cb.Stroke();
									cb.SetLineWidth(Convert.ToSingle(9));
									cb.SetColorStroke(iTextSharp.text.BaseColor.White);
									cb.MoveTo(473, 772);
									cb.LineTo(508, 772);
									cb.Stroke();

									cb.BeginText();
									cb.SetFontAndSize(bf, 8);
									cb.SetColorFill(iTextSharp.text.BaseColor.Red);
									cb.SetTextMatrix(479, 769);
									cb.ShowText("ALARM");
									cb.EndText();
								}
								else
								{
									cb.SetLineWidth(Convert.ToSingle(4));
									cb.SetLineDash(3, 0, 0);
									cb.SetRgbColorStroke(0, 200, 18);

									cb.MoveTo(472, 775);
									cb.LineTo(485, 760);
									cb.LineTo(503, 788);
									cb.Stroke();
									cb.SetLineWidth(Convert.ToSingle(9));
									cb.SetColorStroke(iTextSharp.text.BaseColor.White);
									cb.MoveTo(473, 768);
									cb.LineTo(508, 768);
									cb.Stroke();

									cb.BeginText();
									cb.SetFontAndSize(bf, 8);
									cb.SetRgbColorFill(0, 200, 18);
									cb.SetTextMatrix(481, 765);
									cb.ShowText("OK");
									cb.EndText();
								}
							}


						}
					



						// The humidity limit lines are drawn only for humidity files with that
						// alarm on. They are blue and mapped onto the fixed 0–100 scale.
						if (hum_flag == 1 && new_all.th_hum_alarm_str == "Yes")
						{
							cb.SetLineWidth(Convert.ToSingle(1));
							cb.SetLineDash(4, 3, 0);
							// Height above the chart base is h * 220 / 100; for example a 75%
							// limit sits 165 points up, at y 265.
							double temp = (new_all.th_hum_alarm_rang_high - 0) * 220 / 100;
							cb.SetColorStroke(iTextSharp.text.BaseColor.Blue);
							cb.MoveTo(80, (float)(100 + temp));
							cb.LineTo(540, (float)(100 + temp));
							cb.MoveTo(435, 333);
							cb.LineTo(452, 333);
							cb.Stroke();
							cb.BeginText();
							cb.SetFontAndSize(bf, 7);

							cb.SetColorFill(iTextSharp.text.BaseColor.Blue);
							cb.SetTextMatrix(455, 331);
							cb.ShowText("[" + new_all.th_hum_alarm_rang_high + "%]");
							cb.EndText();

							temp = (new_all.th_hum_alarm_rang_low - 0) * 220 / 100;
							cb.SetColorStroke(iTextSharp.text.BaseColor.Blue);		
							cb.MoveTo(80, (float)(100 + temp));
							cb.LineTo(540, (float)(100 + temp));
							cb.MoveTo(490, 333);
							cb.LineTo(507, 333);
							cb.Stroke();
							cb.BeginText();
							cb.SetFontAndSize(bf, 7);
							cb.SetColorFill(iTextSharp.text.BaseColor.Blue);
							cb.SetTextMatrix(509, 331);
							cb.ShowText("[" + new_all.th_hum_alarm_rang_low + "%]");
							cb.EndText();

							cb.SetLineWidth(Convert.ToSingle(0.5));
							cb.SetLineDash(3, 0, 0);
							cb.SetColorStroke(iTextSharp.text.BaseColor.Black);
							// The status box is drawn again here so humidity files with only the
							// humidity alarm on also get one; the test combines both statuses.
							cb.Rectangle(469, 752, 40, 40);
							cb.Stroke();
							// Either status at ALARM gives the red cross; otherwise the green
							// check is drawn.
							if (new_all.th_temp_alarm_status == "ALARM" || new_all.th_hum_alarm_status == "ALARM")
							{
								cb.SetLineWidth(Convert.ToSingle(4));
								cb.SetLineDash(3, 0, 0);
								cb.SetColorStroke(iTextSharp.text.BaseColor.Red);

								cb.MoveTo(475, 758);
								cb.LineTo(503, 786);

								cb.MoveTo(475, 786);
								cb.LineTo(503, 758);

								cb.Stroke();
								cb.SetLineWidth(Convert.ToSingle(9));
								cb.SetColorStroke(iTextSharp.text.BaseColor.White);
								cb.MoveTo(473, 772);
								cb.LineTo(508, 772);
								cb.Stroke();

								cb.BeginText();
								cb.SetFontAndSize(bf, 8);
								cb.SetColorFill(iTextSharp.text.BaseColor.Red);
								cb.SetTextMatrix(479, 769);
								cb.ShowText("ALARM");
								cb.EndText();
							}
							else
							{
								cb.SetLineWidth(Convert.ToSingle(4));
								cb.SetLineDash(3, 0, 0);
								cb.SetRgbColorStroke(0, 200, 18);

								cb.MoveTo(472, 775);
								cb.LineTo(485, 760);
								cb.LineTo(503, 788);
								cb.Stroke();
								cb.SetLineWidth(Convert.ToSingle(9));
								cb.SetColorStroke(iTextSharp.text.BaseColor.White);
								cb.MoveTo(473, 768);
								cb.LineTo(508, 768);
								cb.Stroke();

								cb.BeginText();
								cb.SetFontAndSize(bf, 8);


								cb.SetRgbColorFill(0, 200, 18);
								cb.SetTextMatrix(481, 765);
								cb.ShowText("OK");
								cb.EndText();
							}

						}
					   

						//产生横坐标


						  DateTime date1 = DateTime.Parse(list_middle[0].date + " " + list_middle[0].time);
						  // The x labels use the first and last selected readings as the ends of
						  // the time axis.
						  DateTime date2 = DateTime.Parse(list_middle[list_middle.Count-1].date + " " + list_middle[list_middle.Count - 1].time);
						  // One tenth of the span between them. For example, a one-hour span gives
						  // labels six minutes apart.
						  long ticks = (date2.Ticks - date1.Ticks) / 10;
						cb.BeginText();
						cb.SetColorFill(iTextSharp.text.BaseColor.Black);
						// Eleven labels, 46 points apart to match the grid, each with a date line
						// at y 87 and a time line at y 79.
						for (int i = 0; i < 11; i++)
						{
							cb.SetTextMatrix(66 + 46 * i, 87);
							DateTime now_date = date1.AddTicks(ticks * i);
							// The year is printed as Year - 2000 with two digits.
							cb.ShowText((now_date.Year - 2000).ToString("00") + '/' + now_date.Month.ToString("00") + '/' + now_date.Day.ToString("00"));
							
                            cb.SetTextMatrix(66+46*i, 79);
                            cb.ShowText(now_date.Hour.ToString("00")+":"+now_date.Minute.ToString("00")+":"+now_date.Second.ToString("00"));
                               
                        }
                            
                                    // Footer text on page one, matching the footer drawn on each
                                    // table page.
                                    cb.SetFontAndSize(bf, 9);
                                    cb.SetColorFill(iTextSharp.text.BaseColor.Gray);
                                    cb.SetTextMatrix(50, 35);
                                    cb.ShowText(pdf_cn_en_company[main_form.detail_data_index]);


						cb.EndText();


						// Each table page holds 600 readings in 6 columns of 100 rows, read down
						// one column and then the next. The reading index is i * 600 + l * 100 +
						// row, so page i = 1, column l = 2, row 5 shows reading 805.
						int reading_index = 0;
						for (int i = 0; i < num_page - 1; i++)
						{
							// NewPage starts a fresh page; cb keeps writing to the current page's
							// direct content.
							doc.NewPage();
							cb.MoveTo(50, 780);
							cb.LineTo(66, 780);
							cb.LineTo(58, 770);
							cb.Fill();
							cb.SetLineWidth(Convert.ToSingle(0.3));
							// A 480 by 720 frame split by verticals every 80 points into six
							// columns, with a heading band ending at y 765.
							cb.Rectangle(70, 60, 480, 720);
							cb.MoveTo(150, 60);
							cb.LineTo(150, 780);
							cb.MoveTo(230, 60);
							cb.LineTo(230, 780);
							cb.MoveTo(310, 60);
							cb.LineTo(310, 780);
							cb.MoveTo(390, 60);
							cb.LineTo(390, 780);
							cb.MoveTo(470, 60);
							cb.LineTo(470, 780);

							cb.MoveTo(70, 765);
							cb.LineTo(550, 765);

							cb.MoveTo(50, 45);
							cb.LineTo(568, 45);
							cb.Stroke();

                            cb.BeginText();
                            cb.SetFontAndSize(bf, 9);
                            cb.SetColorFill(iTextSharp.text.BaseColor.Gray);
                            cb.SetTextMatrix(50, 35);
                            cb.ShowText(pdf_cn_en_company[main_form.detail_data_index]);
                           

							cb.SetColorFill(iTextSharp.text.BaseColor.Black);
							cb.SetTextMatrix(540, 20);
							cb.ShowText((i + 2).ToString() + "/" + num_page.ToString());



							cb.SetFontAndSize(bf, 7);
							// One heading per column, adding a humidity column for humidity files.
							for (int m = 0; m < 6; m++)
							{
								cb.SetTextMatrix(71 + 80 * m, 768);
								if (hum_flag == 1)
								{
									cb.ShowText(pdf_cn_en_hum_date[main_form.detail_data_index] + new_all.temp_unit_c_f + "      %");
								}
								else
								{
									cb.ShowText(pdf_cn_en_date[main_form.detail_data_index] + new_all.temp_unit_c_f);
								}
                                      
							}
							// Humidity rows use a 5-point font so date, time, temperature and
							// humidity fit in an 80-point column.
							if (hum_flag == 1)
							{
								
								cb.SetFontAndSize(bf, 5);
							}
							else
							{
								cb.SetFontAndSize(bf, 6);
							}
							// Columns are filled left to right, each top to bottom with rows 7
							// points apart.
							for (int l = 0; l < 6; l++)
							{

								for (int row = 0; row < 100; row++)
								{
									cb.SetTextMatrix(71 + 80 * l, 765 - 7 * (row + 1));
									// Positions past the last reading get empty text, so the last
									// page may be partly blank.
									reading_index = i * 600 + l * 100 + row;
									if (reading_index < list_middle.Count)
									{
                                        cb.SetColorFill(iTextSharp.text.BaseColor.Black);
                                        // Rows outside the limits are coloured red (above) or blue
                                        // (below), but only for files without humidity with the
                                        // alarm on; otherwise they stay black.
                                        if (hum_flag != 1 && new_all.th_temp_alarm_str == "Yes")
                                        {
                                            if (list_middle[reading_index].temp > new_all.th_temp_alarm_rang_high)
                                            {
                                                cb.SetColorFill(iTextSharp.text.BaseColor.Red);
                                            }
                                            else if (list_middle[reading_index].temp < new_all.th_temp_alarm_rang_low)
                                            {
                                                cb.SetColorFill(iTextSharp.text.BaseColor.Blue);
                                            }
                                        }
                                        // A marked reading is shown in green, which replaces any
                                        // alarm colour.
                                        if (list_middle[reading_index].marked != "")
										{
											cb.SetRgbColorFill(0, 200, 18);
										}

										
										// Each row parses the date and time again to print them in
										// yy/MM/dd HH:mm:ss form.
										temp_dt = DateTime.Parse(list_middle[reading_index].date + " " + list_middle[reading_index].time);

										if (hum_flag == 1)
										{

											cb.ShowText((temp_dt.Year - 2000).ToString("00")  + '/'+ temp_dt.Month.ToString("00") + '/' + temp_dt.Day.ToString("00") + " " + temp_dt.Hour.ToString("00") + ":" + temp_dt.Minute.ToString("00") + ":" + temp_dt.Second.ToString("00")+"    " + list_middle[reading_index].temp.ToString("0.0"));
											// The humidity value goes 64 points into the column,
											// after the date, time and temperature text.
											cb.SetTextMatrix(135 + 80 * l, 765 - 7 * (row + 1));
											cb.ShowText(list_middle[reading_index].hum.ToString("0.0"));
										}
										else
										{
											cb.ShowText((temp_dt.Year - 2000).ToString("00")  + '/'+ temp_dt.Month.ToString("00") + '/' + temp_dt.Day.ToString("00") + " " + temp_dt.Hour.ToString("00") + ":" + temp_dt.Minute.ToString("00") + ":" + temp_dt.Second.ToString("00") + "   " + list_middle[reading_index].temp.ToString("0.0"));
										}
									}
									else
									{
										// Empty text keeps the position change without drawing
										// anything for rows past the data.
										cb.ShowText("");
									}

								}

							}

							cb.EndText();
						}



					

					// Closing the document writes the PDF out. The scale fields set next must be
					// in place before creat_graph and the picture box repaint.
					doc.Close();
                    // The same scale as the PDF chart is stored for the screen and image graphs,
                    // so all three show the same axes.
                    max_temp_graph = max_temp_scale;
                    min_temp_graph = min_temp_scale;
  
                    if (hum_flag == 1)
                    {
                        max_hum_graph = max_hum_scale;
                        min_hum_graph = min_hum_scale;
                    }
                    interval_hum_graph = 10;                 
                    
                    // Stored for the drawing methods, which label rows from the maximum downward
                    // by this step.
                    interval_graph = y_interval;
                    date1_graph = date1;
                    date2_graph = date2;
                    date1_date2_ticks = ticks;
                    
                    // creat_graph renders the PNG into stream_pic, which the workbook code below
                    // reads; Refresh repaints the on-screen chart from the same fields.
                    creat_graph();
                    pictureBox_graph.Refresh();
                  


                       // The workbook takes the same name and timestamp as the PDF, with an .xls
                       // extension, written in the binary format that NPOI's HSSF classes produce.
                       string str_csv_file_path_all = new_all.serial_number + time_csv_pdf + ".xls";

                        //创建文件流
                        FileStream file_stream_all = new FileStream(str_csv_file_path_all, FileMode.Create);


                        //创建HSSFWorkbook对象
                        HSSFWorkbook hssfworkbook_all = new HSSFWorkbook();

                        //创建sheet对象
                        NPOI.SS.UserModel.ISheet sheet1_all = hssfworkbook_all.CreateSheet(new_all.serial_number);
                        // The second sheet holds only the chart image; its name and the first
                        // sheet's column width depend on the index.
                        NPOI.SS.UserModel.ISheet sheet2_all;
                        if (main_form.detail_data_index == 0)
                        {
                            sheet2_all = hssfworkbook_all.CreateSheet("曲线图");
                            sheet1_all.DefaultColumnWidth = 24;

                        }
                        else
                        {
                            sheet2_all = hssfworkbook_all.CreateSheet("data curve");
                            sheet1_all.DefaultColumnWidth = 30;
                        }
                        // One left-aligned 11-point Arial style is shared by every cell of the
                        // first sheet.
                        NPOI.SS.UserModel.ICellStyle cell_style_all = hssfworkbook_all.CreateCellStyle();
                        cell_style_all.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                        NPOI.SS.UserModel.IFont font_all = hssfworkbook_all.CreateFont();
                        // NPOI font heights are in twentieths of a point, so 220 means 11 points.
                        font_all.FontHeight = 220;
                        font_all.FontName = "Arial";
                        cell_style_all.SetFont(font_all);

                        int main_row;
                        int main_column;
                        // Rows and cells are created up front for the header block (19 rows, or 20
                        // with the extra humidity alarm row) plus one row per reading, with 4 or 5
                        // columns. The writes below use GetRow and GetCell, which return only
                        // cells created here.
                        int row_num = 19;
                        int column_num = 4;
                        if (hum_flag == 1)
                        {
                            row_num = 20;
                            column_num = 5;
                        }

                        // With 13 readings and no humidity this creates rows 0 to 31, and the last
                        // reading lands on row 31.
                        for (main_row = 0; main_row < row_num + list_middle.Count; ++main_row)
                        {
                            sheet1_all.CreateRow(main_row);                        
                            for (main_column = 0; main_column < column_num; ++main_column)
                            {
                                sheet1_all.GetRow(main_row).CreateCell(main_column);
                                sheet1_all.GetRow(main_row).GetCell(main_column).CellStyle = cell_style_all;
                                
                            }

                        }

                        HSSFCellStyle date_style_all = (HSSFCellStyle)hssfworkbook_all.CreateCellStyle();

                        NPOI.SS.UserModel.ICell cell_all;
                        main_row = 0;
                        // Row 0 holds the title text; the serial number, time zone, point count,
                        // unit, start delay, interval, duration and alarm rows follow.
                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        cell_all.SetCellValue(title_textBox.Text);
                        main_row++;
                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        // The PDF labels are reused with their trailing ':' trimmed.
                        cell_all.SetCellValue(pdf_cn_en_serial_number[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值
                        cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                        cell_all.SetCellValue(new_all.serial_number); //设置excel单元格的值
                        main_row++;
                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        cell_all.SetCellValue(excel_cn_en_utc[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值
                        cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                        cell_all.SetCellValue(new_all.time_zone);
                        main_row++;
                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        cell_all.SetCellValue(pdf_cn_en_data_points[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值
                        cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                        cell_all.SetCellValue(list_middle.Count);
                        main_row++;
                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        cell_all.SetCellValue(excel_cn_en_unit[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值
                        cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                        string str_temp_unit = "";
                        // "°C" is written for "Celsius" or "°C" units and "°F" otherwise;
                        // str_temp_unit reuses the symbol in the temperature column heading.
                        if (new_all.temp_unit == "Celsius" || new_all.temp_unit == "°C")
                        {
                            if (main_form.detail_data_index == 0)
                            {
                                cell_all.SetCellValue("°C");
                                str_temp_unit = "°C";
                            }
                            else
                            {
                                cell_all.SetCellValue("°C");
                                str_temp_unit = "°C";
                            }
                        }
                        else {
                            if (main_form.detail_data_index == 0)
                            {
                                cell_all.SetCellValue("°F");
                                str_temp_unit = "°F";
                            }
                            else {
                                cell_all.SetCellValue("°F");
                                str_temp_unit = "°F";
                            }
                        }


                        main_row++;
                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        cell_all.SetCellValue(pdf_cn_en_start_delay[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值
                        cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                        cell_all.SetCellValue(new_all.start_delay);
                        main_row++;
                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        cell_all.SetCellValue(pdf_cn_en_log_interval[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值
                        cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                        cell_all.SetCellValue(new_all.log_interval);

                        main_row++;
                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        cell_all.SetCellValue(pdf_cn_en_record_len[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值
                        cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                        cell_all.SetCellValue(new_all.recorder_time);
                        main_row++;

                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        cell_all.SetCellValue(excel_cn_en_alarm[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值

                        // With the alarm on, the row holds the range, the allowed time in minutes
                        // with its type, and the status; with it off, the "N/A" text in column 1.
                        if (new_all.th_temp_alarm_str == "Yes")
                        {

                            cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                            cell_all.SetCellValue(new_all.th_temp_alarm_rang_low.ToString("0.0") + "~" + new_all.th_temp_alarm_rang_high.ToString("0.0")); //设置excel单元格的值

                            // The allowed seconds, truncated to int, become a TimeSpan so that
                            // TotalMinutes can print them in minutes.
                            TimeSpan tsdelay1 = new TimeSpan(0, 0, (int)(new_all.th_temp_alarm_allow_time_sec));
                            string alarm_type_str = "";
                            if (new_all.th_temp_alarm_type == "Sin")
                            {
                                alarm_type_str = pdf_cn_en_sin[main_form.detail_data_index].Trim(':');
                            }
                            else
                            {
                                alarm_type_str = pdf_cn_en_cum[main_form.detail_data_index].Trim(':');
                            }
                            cell_all = sheet1_all.GetRow(main_row).GetCell(2); //创建列
                            // For example, 1800 s with type "Sin" at index 1 gives "30 min(Sin)".
                            cell_all.SetCellValue(tsdelay1.TotalMinutes + excel_cn_en_minute[main_form.detail_data_index] + "(" + alarm_type_str + ")"); //设置excel单元格的值

                            cell_all = sheet1_all.GetRow(main_row).GetCell(3); //创建列
                            cell_all.SetCellValue(new_all.th_temp_alarm_status); //设置excel单元格的值
                        }
                        else
                        {
                            cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                            cell_all.SetCellValue(excel_cn_en_alarm_set[main_form.detail_data_index]); //设置excel单元格的值
                        }

                        // Humidity files get a second alarm row built the same way from the
                        // humidity fields.
                        if (hum_flag == 1)
                        {
                            main_row++;
                            cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                            cell_all.SetCellValue(excel_cn_en_alarm[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值
                            if (new_all.th_hum_alarm_str == "Yes")
                            {
                                cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                                cell_all.SetCellValue(new_all.th_hum_alarm_rang_low.ToString("0.0") + "~" + new_all.th_hum_alarm_rang_high.ToString("0.0")); //设置excel单元格的值
                                TimeSpan tsdelay1 = new TimeSpan(0, 0, (int)(new_all.th_hum_alarm_allow_time_sec));
                                string alarm_type_str = "";
                                if (new_all.th_hum_alarm_type == "Sin")
                                {
                                    alarm_type_str = pdf_cn_en_sin[main_form.detail_data_index].Trim(':');
                                }
                                else
                                {
                                    alarm_type_str = pdf_cn_en_cum[main_form.detail_data_index].Trim(':');
                                }
                                cell_all = sheet1_all.GetRow(main_row).GetCell(2); //创建列
                                cell_all.SetCellValue(tsdelay1.TotalMinutes + excel_cn_en_minute[main_form.detail_data_index] + "(" + alarm_type_str + ")"); //设置excel单元格的值
                                cell_all = sheet1_all.GetRow(main_row).GetCell(3); //创建列
                                cell_all.SetCellValue(new_all.th_hum_alarm_status); //设置excel单元格的值
                            }
                            else
                            {
                                cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                                cell_all.SetCellValue(excel_cn_en_alarm_set[main_form.detail_data_index]); //设置excel单元格的值
                            }


                        }

                        // Three increments leave two blank rows before the summary block.
                        main_row++;
                        main_row++;
                        main_row++;
                        // Trip information and the highest, lowest, average and MKT values follow,
                        // with the humidity value in column 2 for humidity files.
                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        cell_all.SetCellValue(pdf_cn_en_trip_info[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值
                        cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                        cell_all.SetCellValue(new_all.trip_info);
                        main_row++;
                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        cell_all.SetCellValue(excel_cn_en_max_temp[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值
                        cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                        cell_all.SetCellValue(new_all.highest_temp);
                        if (hum_flag == 1)
                        {
                            cell_all = sheet1_all.GetRow(main_row).GetCell(2); //创建列
                            cell_all.SetCellValue(new_all.highest_hum);
                        }
                        main_row++;
                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        cell_all.SetCellValue(excel_cn_en_min_temp[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值
                        cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                        cell_all.SetCellValue(new_all.lowest_temp);
                        if (hum_flag == 1)
                        {
                            cell_all = sheet1_all.GetRow(main_row).GetCell(2); //创建列
                            cell_all.SetCellValue(new_all.lowest_hum);
                        }
                        main_row++;
                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        cell_all.SetCellValue(excel_cn_en_avg_temp[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值
                        cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                        cell_all.SetCellValue(new_all.average_temp);
                        if (hum_flag == 1)
                        {
                            cell_all = sheet1_all.GetRow(main_row).GetCell(2); //创建列
                            cell_all.SetCellValue(new_all.average_hum);
                        }

                        main_row++;
                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        cell_all.SetCellValue(excel_cn_en_mkt_temp[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值
                        cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                        cell_all.SetCellValue(new_all.mkt_temp);
                        



                        main_row++;
                        main_row++;
                        main_row++;
                        // Two more blank rows, then the column headings: date, time with its zone,
                        // temperature with its unit, humidity for humidity files, and events.
                        cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                        cell_all.SetCellValue(excel_cn_en_date[main_form.detail_data_index].TrimEnd(':')); //设置excel单元格的值
                        cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                        // The heading text is closed with ')' here because the label arrays hold
                        // only the opening part.
                        cell_all.SetCellValue(excel_cn_en_time[main_form.detail_data_index].TrimEnd(':')+" "+new_all.time_zone+")");
                        cell_all = sheet1_all.GetRow(main_row).GetCell(2); //创建列
                        cell_all.SetCellValue(excel_cn_en_temp[main_form.detail_data_index].TrimEnd(':') + " " + str_temp_unit + ")");
                        if (hum_flag == 1)
                        {
                            cell_all = sheet1_all.GetRow(main_row).GetCell(3); //创建列
                            cell_all.SetCellValue(excel_cn_en_hum[main_form.detail_data_index].TrimEnd(':')+" %)");
                            cell_all = sheet1_all.GetRow(main_row).GetCell(4); //创建列
                            cell_all.SetCellValue(excel_cn_en_event[main_form.detail_data_index].TrimEnd(':'));
                        }
                        else
                        {
                            cell_all = sheet1_all.GetRow(main_row).GetCell(3); //创建列
                            cell_all.SetCellValue(excel_cn_en_event[main_form.detail_data_index].TrimEnd(':'));
                        }
                        // One row per selected reading, in order, below the headings.
                        for (int i_row = 0; i_row < list_middle.Count; ++i_row)
                        {
                            main_row++;
                            cell_all = sheet1_all.GetRow(main_row).GetCell(0); //创建列
                            cell_all.SetCellValue(list_middle[i_row].date); //设置excel单元格的值
                            cell_all = sheet1_all.GetRow(main_row).GetCell(1); //创建列
                            cell_all.SetCellValue(list_middle[i_row].time); //设置excel单元格的值

                            cell_all = sheet1_all.GetRow(main_row).GetCell(2); //创建列
                            // Temperature and humidity are stored as "0.0" text rather than as
                            // numeric cells.
                            cell_all.SetCellValue(list_middle[i_row].temp.ToString("0.0"));

                            // Column 3 takes the events text; for humidity files cell is moved to
                            // column 4 after the humidity value is written.
                            cell_all = sheet1_all.GetRow(main_row).GetCell(3); //创建列

                            if (hum_flag == 1)
                            {
                                cell_all = sheet1_all.GetRow(main_row).GetCell(3); //创建列
                                cell_all.SetCellValue(list_middle[i_row].hum.ToString("0.0"));
                                cell_all = sheet1_all.GetRow(main_row).GetCell(4); //创建列
                            }        
                            cell_all.SetCellValue(list_middle[i_row].marked);
                        }

                        // The PNG bytes are read back from the start of stream_pic, which
                        // creat_graph filled just before.
                        byte[] buffer_all = new byte[stream_pic.Length];
                        stream_pic.Seek(0, SeekOrigin.Begin);
                        stream_pic.Read(buffer_all, 0, buffer_all.Length);
                        int pictureIdx = hssfworkbook_all.AddPicture(buffer_all, NPOI.SS.UserModel.PictureType.PNG);

                        // The picture is anchored at the top-left cell of the chart sheet.
                        HSSFPatriarch patriarch = (HSSFPatriarch)sheet2_all.CreateDrawingPatriarch();
                        // All-zero anchor offsets and cells place the image at the first cell;
                        // Resize then sets its size from the picture's own dimensions.
                        HSSFClientAnchor anchor = new HSSFClientAnchor(0, 0, 0, 0, 0, 0, 0, 0);
                        HSSFPicture pict = (HSSFPicture)patriarch.CreatePicture(anchor, pictureIdx);
                        pict.Resize();


                        // The whole workbook is written to the file stream, which is closed on the
                        // next line.
                        hssfworkbook_all.Write(file_stream_all);

                        file_stream_all.Close();                                        
                       

                        // The notice shows the shared base name with ".xls|pdf" and looks like a
                        // link; clicking it opens the application's startup folder.
                        label_notice.Text = label_notice_str[main_form.detail_data_index] + new_all.serial_number + time_csv_pdf+".xls|pdf";
                        label_notice.Cursor = Cursors.Hand;
                        label_notice.Font = new Font(label_notice.Font.Name, label_notice.Font.Size, FontStyle.Underline);

                        // This flag is what lets label_notice_Click act.
                        file_is_created_B = true;
                    }

                    catch (Exception ex)
                    {
                        // Any exception in the save shows file_error followed by the full
                        // exception text.
                        MessageBox.Show(file_error[main_form.detail_data_index]);
                        MessageBox.Show(ex.ToString());
                    }
                   
                
         
        }

        /// <summary>
        /// Formats seconds as compact text from the non-zero day, hour, minute and second parts, in
        /// that order. For example 3725 gives "1h2min5s", 90000 gives "1d1h", and 0 gives "0s".
        /// </summary>
        public string sec_to_time(int sec)
        {
            string out_str = "";
            TimeSpan ts = new TimeSpan(0, 0, sec);
            // Each part is appended only when non-zero, so 3600 gives "1h" with no "0min0s".
            if (ts.Days != 0)
            {
                out_str = ts.Days + "d";
            }
            if (ts.Hours != 0)
            {
                out_str = out_str + ts.Hours + "h";
            }
            if (ts.Minutes != 0)
            {
                out_str = out_str + ts.Minutes + "min";
            }
            if (ts.Seconds != 0)
            {
                out_str = out_str + ts.Seconds + "s";
            }
            // Without this check, 0 would give an empty string.
            if (sec == 0)
            {
                out_str = "0s";
            }
            return out_str;
        }

        //生成图像文件
        public void creat_graph()
        {
            // Renders the chart for the workbook as a 1280 by 768 PNG, using the same axis fields
            // as the screen paint. It needs list_middle to be non-empty and the graph fields to be
            // set. Any exception is swallowed; if it happens before the save step, stream_pic
            // keeps its earlier contents.
            try
            {
                int width = 1280;
                int height = 768;
                // The bitmap and its Graphics are disposed at the end of the try.
                Bitmap image = new Bitmap(width, height);
                int size = 10;
                int size1 = 14;
                Graphics g = Graphics.FromImage(image);
                g.Clear(Color.White);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                using (Pen pen = new Pen(Color.Black, 1))
                using (Pen pen1 = new Pen(Color.LightGray, 1))
                using (Pen pen2 = new Pen(Color.Blue, 1))
                using (Pen pen3 = new Pen(Color.Red, 1))
                using (Pen pen5 = new Pen(Color.LightGray, 1))
                using (Pen pen7 = new Pen(Color.Red, 2))
                using (Pen pen8 = new Pen(Color.Blue, 2))
                using (Pen pen9 = new Pen(Color.DarkGreen, 1))
                using (Pen pen10 = new Pen(Color.Black, 1))
                using (Brush brush = new SolidBrush(Color.Black))
                {
                    // Grid lines use a 5-on, 5-off dash; the limit pens pen7 and pen8 share the
                    // pattern.
                    pen5.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    pen5.DashPattern = new float[] { 5, 5 };


                    pen7.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    pen7.DashPattern = new float[] { 5, 5 };

                    pen8.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    pen8.DashPattern = new float[] { 5, 5 };


                    // On humidity files the low temperature limit is red, like the temperature
                    // curve.
                    if (hum_flag == 1)
                    {
                        pen8.Color = Color.Red;
                    }


                    using (Font font = new Font("Arial", size, FontStyle.Regular))
                    using (Font font2 = new Font("Arial", size1, FontStyle.Regular))
                    {
                        // The plot box starts a tenth of the image in from the top-left and spans
                        // eight tenths of it: begin_x = 128, begin_y = 76.8, v_w = 1024, v_h =
                        // 614.4.
                        float scale = 10;
                        float scale_y = 8 * scale / 10;

                        // Every label and curve position below is measured from these four values.
                        float begin_x = width / scale;
                        float begin_y = height / scale;
                        float v_w = width * scale_y / scale;
                        float v_h = height * scale_y / scale;
                        int i, j, k;

                        for (i = 1; i < 10; i++)
                        {
                            g.DrawLine(pen5, begin_x + i * v_w / 10, begin_y, begin_x + i * v_w / 10, begin_y + v_h);

                        }

                        for (j = 1; j < 20; j++)
                        {
                            g.DrawLine(pen5, begin_x, begin_y + j * v_h / 20, begin_x + v_w, begin_y + j * v_h / 20);
                        }






                        // Unit labels sit above the left edge, with "[%RH]" beside the temperature
                        // unit for humidity files.
                        if (hum_flag == 1)
                        {
                            g.DrawString("[" + new_all.temp_unit_c_f + "]", font2, brush, begin_x - size - 8 * size, begin_y - 4 * size);
                            g.DrawString("[%RH]", font2, brush, begin_x - 5 * size, begin_y - 4 * size);
                        }
                        else
                        {
                            g.DrawString("[" + new_all.temp_unit_c_f + "]", font2, brush, begin_x - 8 * size, begin_y - 4 * size);
                        }


                        //产生纵坐标
                        for (i = 0; i < 11; i++)
                        {
                            if (hum_flag == 1)
                            {
                                // Screen y grows downward, so row i from the top is labelled max -
                                // interval * i; with a 0–40 scale in steps of 4 the top shows 40
                                // and the bottom 0.
                                g.DrawString((max_temp_graph - interval_graph * i).ToString(), font, brush, begin_x - 8 * size, begin_y + i * v_h / 10 - size);
                                g.DrawString((max_hum_graph - interval_hum_graph * i).ToString(), font, brush, begin_x - 4 * size, begin_y + i * v_h / 10 - size);
                            }
                            else
                            {
                                g.DrawString((max_temp_graph - interval_graph * i).ToString(), font, brush, begin_x - 4 * size, begin_y + i * v_h / 10 - size);
                            }
                        }

                        //产生横坐标
                        for (i = 0; i < 11; i++)
                        {
                            // Eleven time labels at the grid verticals, each offset left by 3 font
                            // sizes to centre it.
                            g.DrawString(date1_graph.AddTicks(date1_date2_ticks * i).ToString("yy/MM/dd"), font, brush, begin_x + i * v_w / 10 - 3 * size, begin_y + v_h + size);
                            g.DrawString(date1_graph.AddTicks(date1_date2_ticks * i).ToString("HH:mm:ss"), font, brush, begin_x + i * v_w / 10 - 3 * size, begin_y + v_h + 3 * size);
                        }

                        float[] mark_x = new float[8];
                        int mark_n = 0;
                        // Readings are spread evenly over v_w; with more than one, the last lands
                        // on the right edge of the plot.
                        float x_dot_interval = v_w / list_middle.Count;
                        if (list_middle.Count > 1)
                        {
                            x_dot_interval = v_w / (list_middle.Count - 1);
                        }
                        else
                        {
                            x_dot_interval = v_w / (list_middle.Count);
                        }

                        int n = list_middle.Count;
                        float temp_x1 = 0, temp_y1 = 0;
                        float temp_x2 = begin_x;
                        // Values map upward from the bottom edge: y = begin_y + v_h - (v - min) *
                        // v_h / (max - min). The minimum lands on the bottom edge and the maximum
                        // on the top.
                        float temp_y2 = (float)(begin_y + v_h - (list_middle[0].temp - min_temp_graph) * (v_h) / (max_temp_graph - min_temp_graph));

                        // The humidity curve's start point uses the fixed 0–100 range stored in
                        // max_hum_graph and min_hum_graph.
                        if (hum_flag == 1)
                        {
                            temp_x1 = begin_x;
                            temp_y1 = (float)(begin_y + v_h - (list_middle[0].hum - min_hum_graph) * (v_h) / (max_hum_graph - min_hum_graph));
                        }

                        // Short dashed legend swatches and coloured brushes for the limit values
                        // shown above the plot.
                        Pen pen_alarm1 = new Pen(Color.Red, 2);
                        pen_alarm1.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                        pen_alarm1.DashPattern = new float[] { 2, 2 };

                        Brush brush_alarm1 = new SolidBrush(Color.Red);

                        Pen pen_alarm2 = new Pen(Color.Blue, 2);
                        pen_alarm2.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                        pen_alarm2.DashPattern = new float[] { 2, 2 };

                        Brush brush_alarm2 = new SolidBrush(Color.Blue);
                        if (hum_flag == 1)
                        {
                            pen_alarm2.Color = Color.Red;
                            brush_alarm2 = new SolidBrush(Color.Red);
                        }
                        // The temperature limits are drawn as dashed lines across the plot, with
                        // legend entries at the top right; humidity files place these entries one
                        // row higher so the humidity legend fits below.
                        if (new_all.th_temp_alarm_str == "Yes")
                        {
                            float temp;
                            temp = (float)(begin_y + v_h - (new_all.th_temp_alarm_rang_high - min_temp_graph) * (v_h) / (max_temp_graph - min_temp_graph));
                            g.DrawLine(pen7, begin_x, temp, begin_x + v_w, temp);

                            temp = (float)(begin_y + v_h - (new_all.th_temp_alarm_rang_low - min_temp_graph) * (v_h) / (max_temp_graph - min_temp_graph));
                            g.DrawLine(pen8, begin_x, temp, begin_x + v_w, temp);

                            if (hum_flag == 1)
                            {
                                g.DrawLine(pen_alarm1, begin_x + v_w - 14 * size, begin_y - 2 * size - 3 * size / 2, begin_x + v_w - 17 * size, begin_y - 2 * size - 3 * size / 2);
                                g.DrawString("[" + new_all.th_temp_alarm_rang_high.ToString("0.0") + new_all.temp_unit_c_f + "]", font, brush_alarm1, begin_x + v_w - 14 * size + size / 2, begin_y - 4 * size - size / 4);

                                g.DrawLine(pen_alarm2, begin_x + v_w - 5 * size, begin_y - 2 * size - 3 * size / 2, begin_x + v_w - 8 * size, begin_y - 2 * size - 3 * size / 2);
                                g.DrawString("[" + new_all.th_temp_alarm_rang_low.ToString("0.0") + new_all.temp_unit_c_f + "]", font, brush_alarm2, begin_x + v_w - 5 * size + size / 2, begin_y - 4 * size - size / 4);
                            }
                            else
                            {
                                temp = (float)(begin_y + v_h - (new_all.th_temp_alarm_rang_high - min_temp_graph) * (v_h) / (max_temp_graph - min_temp_graph));
                                g.DrawLine(pen7, begin_x, temp, begin_x + v_w, temp);

                                temp = (float)(begin_y + v_h - (new_all.th_temp_alarm_rang_low - min_temp_graph) * (v_h) / (max_temp_graph - min_temp_graph));
                                g.DrawLine(pen8, begin_x, temp, begin_x + v_w, temp);
                                g.DrawLine(pen_alarm1, begin_x + v_w - 14 * size, begin_y - 3 * size / 2, begin_x + v_w - 17 * size, begin_y - 3 * size / 2);
                                g.DrawString("[" + new_all.th_temp_alarm_rang_high.ToString("0.0") + new_all.temp_unit_c_f + "]", font, brush_alarm1, begin_x + v_w - 14 * size + size / 2, begin_y - 2 * size - size / 4);

                                g.DrawLine(pen_alarm2, begin_x + v_w - 5 * size, begin_y - 3 * size / 2, begin_x + v_w - 8 * size, begin_y - 3 * size / 2);
                                g.DrawString("[" + new_all.th_temp_alarm_rang_low.ToString("0.0") + new_all.temp_unit_c_f + "]", font, brush_alarm2, begin_x + v_w - 5 * size + size / 2, begin_y - 2 * size - size / 4);
                            }

                        }
                        // The pens and brushes are switched to blue before the humidity limit
                        // lines, so the humidity entries are blue while the temperature ones drawn
                        // above keep their colours.
                        if (hum_flag == 1)
                        {
                            pen7.Color = Color.Blue;
                            pen8.Color = Color.Blue;
                            pen_alarm1.Color = Color.Blue;
                            pen_alarm2.Color = Color.Blue;

                            brush_alarm1 = new SolidBrush(Color.Blue);
                            brush_alarm2 = new SolidBrush(Color.Blue);

                            temp_x1 = begin_x;
                            temp_y1 = (float)(begin_y + v_h - (list_middle[0].hum - min_hum_graph) * (v_h) / (max_hum_graph - min_hum_graph));

                            if (new_all.th_hum_alarm_str == "Yes")
                            {
                                float temp;
                                temp = (float)(begin_y + v_h - (new_all.th_hum_alarm_rang_high - min_hum_graph) * (v_h) / (max_hum_graph - min_hum_graph));
                                g.DrawLine(pen7, begin_x, temp, begin_x + v_w, temp);

                                temp = (float)(begin_y + v_h - (new_all.th_hum_alarm_rang_low - min_hum_graph) * (v_h) / (max_hum_graph - min_hum_graph));
                                g.DrawLine(pen8, begin_x, temp, begin_x + v_w, temp);
                                g.DrawLine(pen_alarm1, begin_x + v_w - 14 * size, begin_y - 3 * size / 2, begin_x + v_w - 17 * size, begin_y - 3 * size / 2);
                                g.DrawString("[" + new_all.th_hum_alarm_rang_high.ToString("0.0") + "%]", font, brush_alarm1, begin_x + v_w - 14 * size + size / 2, begin_y - 2 * size - size / 4);

                                g.DrawLine(pen_alarm2, begin_x + v_w - 5 * size, begin_y - 3 * size / 2, begin_x + v_w - 8 * size, begin_y - 3 * size / 2);
                                g.DrawString("[" + new_all.th_hum_alarm_rang_low.ToString("0.0") + "%]", font, brush_alarm2, begin_x + v_w - 5 * size + size / 2, begin_y - 2 * size - size / 4);
                            }

                        }


                        // The temperature curve is drawn segment by segment from the previous
                        // point; the first segment goes from the first point to itself.
                        for (k = 0; k < list_middle.Count; k++)
                        {
                            float temp_y;
                            temp_y = (float)(begin_y + v_h - (list_middle[k].temp - min_temp_graph) * (v_h) / (max_temp_graph - min_temp_graph));
                            if (list_middle[k].marked != "" && mark_n < 8)
                            {
                                mark_x[mark_n] = begin_x + k * x_dot_interval;
                                mark_n = mark_n + 1;

                            }

                            // Red for humidity files, blue otherwise, matching the PDF chart.
                            if (hum_flag == 1)
                            {
                                g.DrawLine(pen3, temp_x2, temp_y2, begin_x + k * x_dot_interval, temp_y);
                            }
                            else
                            {
                                g.DrawLine(pen2, temp_x2, temp_y2, begin_x + k * x_dot_interval, temp_y);
                            }
                            temp_x2 = begin_x + k * x_dot_interval;
                            temp_y2 = temp_y;
                        }





                        // The humidity curve is drawn in blue with pen2 on the 0–100 scale.
                        if (hum_flag == 1)
                        {
                            for (k = 0; k < list_middle.Count; k++)
                            {
                                float temp_y;


                                temp_y = (float)(begin_y + v_h - (list_middle[k].hum - min_hum_graph) * (v_h) / (max_hum_graph - min_hum_graph));
                                g.DrawLine(pen2, temp_x1, temp_y1, begin_x + k * x_dot_interval, temp_y);

                                temp_x1 = begin_x + k * x_dot_interval;
                                temp_y1 = temp_y;
                            }
                        }

                        // Each of up to eight marks gets a dark-green vertical line and its number
                        // above the plot.
                        for (k = 0; k < mark_n; k++)
                        {
                            g.DrawLine(pen9, mark_x[k], begin_y, mark_x[k], begin_y + v_h);
                            g.DrawString((k + 1).ToString(), font, brush, mark_x[k] - size / 2, begin_y - 2 * size);
                        }
                        // The frame is drawn last so it lies over the curve ends at the plot
                        // edges.
                        g.DrawRectangle(pen10, begin_x, begin_y, v_w, v_h);
                    }
                }

                // The stream is rewound and emptied before saving, so a shorter PNG does not leave
                // bytes of an earlier one behind.
                stream_pic.Seek(0, SeekOrigin.Begin);
                stream_pic.SetLength(0);

                // PNG matches the PictureType the workbook code declares when it adds the picture.
                image.Save(stream_pic, System.Drawing.Imaging.ImageFormat.Png);
                g.Dispose();
                image.Dispose();
            }
            catch
            {       
            }          
        }

        private void pictureBox1_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void pictureBox1_DragEnter(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Applies the texts for the selected index to the labels, the button and the group boxes,
        /// and resets the notice to plain, non-clickable text.
        /// </summary>
        private void detail_data_Load(object sender, EventArgs e)
        {      
            // The titles set here replace the designer's English defaults.
            groupBox_info.Text = groupBox_info_cn_en[main_form.detail_data_index];

            label_serial.Text = label_serial_cn_en[main_form.detail_data_index];
            label_highest.Text = label_highest_cn_en[main_form.detail_data_index];
            label_lowest.Text = label_lowest_cn_en[main_form.detail_data_index];
            label_average_temp.Text = label_average_cn_en[main_form.detail_data_index];


            label_start.Text = label_start_time_cn_en[main_form.detail_data_index];
            label_stop.Text = label_stop_time_cn_en[main_form.detail_data_index];
            save_button.Text =  button_serial_cn_en[main_form.detail_data_index];
            groupBox2.Text = groupbox_graph_cn_en[main_form.detail_data_index];



            // A fresh form starts with no link in the notice and with file_is_created_B false.
            this.label_notice.Text = "";
            this.label_notice.Cursor = System.Windows.Forms.Cursors.Default;
            label_notice.Font = new Font(label_notice.Font.Name, label_notice.Font.Size, FontStyle.Regular);
            file_is_created_B = false;
            this.label_tuofang.Text = file_here[main_form.detail_data_index];
        }

        /// <summary>
        /// Every dropped path is added to listBox1, but only the first one is parsed and used.
        /// </summary>
        private void panel_drop_youxiao_DragDrop(object sender, DragEventArgs e)
        {
            //获得拖出文件的路径
            String[] files = (String[])e.Data.GetData(DataFormats.FileDrop);
            listBox1.Items.AddRange(files);
            // This path is stored so later picker changes and saves read the same file again.
            file_path_all = files[0];
            // A missing file returns 1 with list_all empty, which the check below also rejects.
            int flag = get_csv_file(file_path_all);
            // A path that does not exist or a file without data rows leaves list_all empty, and
            // is rejected like a file that does not parse.
            if (flag == 0 || list_all.Count == 0)
            {
                this.label_notice.Text = "";
                this.label_notice.Cursor = System.Windows.Forms.Cursors.Default;
                label_notice.Font = new Font(label_notice.Font.Name, label_notice.Font.Size, FontStyle.Regular);
                file_is_created_B = false;
                MessageBox.Show(file_error[main_form.detail_data_index]);
                return;
            }
            // Both flags are set before the pickers are assigned, so the ValueChanged events
            // raised by those assignments skip temp_update.
            new_file_droped_H_B = true;
            new_file_droped_L_B = true;   
            // The labels show whole-file values computed from list_all.
            label_serial.Text = label_serial_cn_en[main_form.detail_data_index] + origal_all.serial_number;
            // These need at least one reading, because Max, Min and Average throw on an empty
            // list; the check above keeps an empty list from reaching them.
            origal_all.highest_temp =list_all.Max(p=>p.temp).ToString("0.0"); 
            origal_all.lowest_temp = list_all.Min(p => p.temp).ToString("0.0"); 
            origal_all.average_temp = list_all.Average(p => p.temp).ToString("0.0");
            origal_all.highest_hum = list_all.Max(p => p.hum).ToString("0.0"); 
            origal_all.lowest_hum = list_all.Min(p => p.hum).ToString("0.0"); 
            origal_all.average_hum = list_all.Average(p => p.hum).ToString("0.0");
            // Humidity files show the humidity value after the temperature on each label.
            if (hum_flag == 1)
            {
                label_highest.Text = label_highest_cn_en[main_form.detail_data_index] + origal_all.highest_temp + origal_all.temp_unit_c_f + "  " + origal_all.highest_hum + "%";
                label_lowest.Text = label_lowest_cn_en[main_form.detail_data_index] + origal_all.lowest_temp + origal_all.temp_unit_c_f + "  " + origal_all.lowest_hum + "%";
                label_average_temp.Text = label_average_cn_en[main_form.detail_data_index] + origal_all.average_temp + origal_all.temp_unit_c_f + "  " + origal_all.average_hum + "%";
            }
            else
            {
                label_highest.Text = label_highest_cn_en[main_form.detail_data_index] + origal_all.highest_temp + origal_all.temp_unit_c_f;
                label_lowest.Text = label_lowest_cn_en[main_form.detail_data_index] + origal_all.lowest_temp + origal_all.temp_unit_c_f;
                label_average_temp.Text = label_average_cn_en[main_form.detail_data_index] + origal_all.average_temp + origal_all.temp_unit_c_f;
            }
            if (list_all.Count > 0)
            {
                // The pickers move to the first and last reading times. A value outside the
                // designer's MinDate to MaxDate range makes the setter throw, and this handler has
                // no catch.
                this.start_dateTimePicker.Value = Convert.ToDateTime(list_all[0].date + " " + list_all[0].time);
                this.stop_dateTimePicker.Value = Convert.ToDateTime(list_all[list_all.Count - 1].date + " " + list_all[list_all.Count - 1].time);
            }
            // The notice shows the dropped path as plain text until a save succeeds.
            this.label_notice.Text = file_path_all;
            this.label_notice.Cursor = System.Windows.Forms.Cursors.Default;
            label_notice.Font = new Font(label_notice.Font.Name, label_notice.Font.Size, FontStyle.Regular);
            file_is_created_B = false;
            // list_middle becomes the same List object as list_all, so the graph shows the whole
            // file until a picker change filters it.
            list_middle = list_all;
            // From here on new_all and origal_all are one object, so a write through either name
            // is seen through both, and later parses overwrite the values a save stored in
            // new_all.
            new_all = origal_all;
            // Sets the graph scale from every reading and repaints the screen chart.
            update_param_graph(list_all);
        }

        /// <summary>
        /// Computes the graph scale from list with the same rules as the PDF chart, stores it in
        /// the shared fields and repaints the picture box. list must be non-empty, because Max, Min
        /// and list[0] throw on an empty list.
        /// </summary>
        public void update_param_graph(List<csv_file> list)
        {
            double max_temp_scale = list.Max(p => p.temp);
            double min_temp_scale = list.Min(p => p.temp);
            // The scale is widened to the alarm limits held in new_all, as in save_button_Click.
            if (max_temp_scale < new_all.th_temp_alarm_rang_high)
            {
                max_temp_scale = new_all.th_temp_alarm_rang_high;
            }
            if (min_temp_scale > new_all.th_temp_alarm_rang_low)
            {
                min_temp_scale = new_all.th_temp_alarm_rang_low;
            }
            // Step of at least 2, with the minimum floored and lowered by 2 and the maximum ten
            // steps above; see the worked example in save_button_Click.
            int y_interval = (int)((max_temp_scale - min_temp_scale) / 10 + 2);
            min_temp_scale = Math.Floor(min_temp_scale) - 2;
            max_temp_scale = min_temp_scale + 10 * y_interval;
            DateTime date1 = DateTime.Parse(list[0].date + " " + list[0].time);
            DateTime date2 = DateTime.Parse(list[list.Count - 1].date + " " + list[list.Count - 1].time);
            // When the first and last readings share one time, the step is 0 and every x label
            // shows the same time.
            long ticks = (date2.Ticks - date1.Ticks) / 10;

            max_temp_graph = max_temp_scale;
            min_temp_graph = min_temp_scale;
            interval_graph = y_interval;
            date1_graph = date1;
            date2_graph = date2;
            date1_date2_ticks = ticks;
            // The humidity axis is fixed at 0–100 in steps of 10.
            if (hum_flag == 1)
            {
                max_hum_graph = 100;
                min_hum_graph = 0;
                interval_hum_graph = 10;
            }
            // Refresh forces an immediate repaint, which runs pictureBox_graph_Paint with the new
            // fields.
            pictureBox_graph.Refresh();
        }

        /// <summary>
        /// Accepts the drag only when it carries file paths.
        /// </summary>
        private void panel_drop_youxiao_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) //是否是文件
                e.Effect = DragDropEffects.Move;  //files
            else
                e.Effect = DragDropEffects.None;
        }

        private void panel_drop_youxiao_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void panel_drop_youxiao_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the application's startup folder through Process.Start once a save has written
        /// files; before that a click does nothing.
        /// </summary>
        private void label_notice_Click(object sender, EventArgs e)
        {
            string path = Application.StartupPath;
            if (file_is_created_B)
            {
                Process.Start(path);
            }

        }

        /// <summary>
        /// The first change after a drop only clears its flag; later changes recompute the range
        /// statistics.
        /// </summary>
        private void start_dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (new_file_droped_L_B)
            {
                this.new_file_droped_L_B = false;
            }
            else
            {
                temp_update();
            }
        }

        /// <summary>
        /// Same handling for the stop picker, with its own flag.
        /// </summary>
        private void stop_dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (new_file_droped_H_B)
            {
                this.new_file_droped_H_B = false;
            }
            else
            {
                temp_update();
            }
        }

        /// <summary>
        /// Updates the labels and the screen chart for the picker range without writing any file.
        /// The file is parsed again, and the readings between the two picker times become
        /// list_middle. Any exception shows its full text.
        /// </summary>
        public void temp_update()
        {
            DateTime start_dt_time = DateTime.Parse(start_dateTimePicker.Text);
            DateTime stop_dt_time = DateTime.Parse(stop_dateTimePicker.Text);
            try
            {
                // Before any drop the path is empty, File.Exists is false and list_all stays
                // empty, so the empty-range branch below runs.
                int flag = get_csv_file(file_path_all);
                if (flag == 0)
                {
                    MessageBox.Show(file_error[main_form.detail_data_index]);
                    return;
                }

                // Same inclusive tick filter as in save_button_Click.
                list_middle = list_all.Where(p => p.dt.Ticks >= start_dt_time.Ticks && p.dt.Ticks <= stop_dt_time.Ticks).ToList();
                // An empty range shows "--" on the labels and the notice text. list_middle stays
                // empty, so the next paint stops when it reaches list_middle[0], and its catch
                // leaves only the frame, grid and labels already drawn.
                if (list_middle.Count == 0)
                {
                    this.label_highest.Text = label_highest_cn_en[main_form.detail_data_index] + "--";
                    this.label_lowest.Text = label_lowest_cn_en[main_form.detail_data_index] + "--";
                    this.label_average_temp.Text = label_average_cn_en[main_form.detail_data_index] + "--";
                    this.label_notice.Text = select_time_error[main_form.detail_data_index];
                    return;
                }            
                // A non-empty range restores the file path in the notice, replacing any "No Data"
                // text.
                label_notice.Text = file_path_all;

                new_all.temp_unit_c_f = origal_all.temp_unit_c_f;              
                new_all.highest_temp= list_middle.Max(p => p.temp).ToString("0.0"); 
                new_all.lowest_temp=list_middle.Min(p => p.temp).ToString("0.0");
                new_all.average_temp=list_middle.Average(p => p.temp).ToString("0.0"); 
                // Humidity statistics are recomputed only for humidity files.
                if (hum_flag == 1)
                {
                    new_all.highest_hum= list_middle.Max(p => p.hum).ToString("0.0"); 
                    new_all.lowest_hum=list_middle.Min(p => p.hum).ToString("0.0"); 
                    new_all.average_hum=list_middle.Average(p => p.hum).ToString("0.0");
                }
                new_all.temp_unit_c_f = origal_all.temp_unit_c_f;

                // The limits are copied from origal_all for the scale computation; after a drop
                // both names refer to the same object.
                new_all.th_temp_alarm_rang_high = origal_all.th_temp_alarm_rang_high;
                new_all.th_temp_alarm_rang_low = origal_all.th_temp_alarm_rang_low;
                if (hum_flag == 1)
                {
                    new_all.th_hum_alarm_rang_high = origal_all.th_hum_alarm_rang_high;
                    new_all.th_hum_alarm_rang_low = origal_all.th_hum_alarm_rang_low;
                }
                if (hum_flag == 1)
                {
                    label_highest.Text = label_highest_cn_en[main_form.detail_data_index] + new_all.highest_temp + new_all.temp_unit_c_f + "  " + new_all.highest_hum + "%";
                    label_lowest.Text = label_lowest_cn_en[main_form.detail_data_index] + new_all.lowest_temp + new_all.temp_unit_c_f + "  " + new_all.lowest_hum + "%";
                    label_average_temp.Text = label_average_cn_en[main_form.detail_data_index] + new_all.average_temp + new_all.temp_unit_c_f + "  " + new_all.average_hum + "%";
                }
                else
                {
                    label_highest.Text = label_highest_cn_en[main_form.detail_data_index] + new_all.highest_temp + new_all.temp_unit_c_f;
                    label_lowest.Text = label_lowest_cn_en[main_form.detail_data_index] + new_all.lowest_temp + new_all.temp_unit_c_f;
                    label_average_temp.Text = label_average_cn_en[main_form.detail_data_index] + new_all.average_temp + new_all.temp_unit_c_f;
                }

                // The screen chart is rescaled to the selected readings and repainted.
                update_param_graph(list_middle);



            }
            catch (Exception ex)
            {
                // The full exception text is shown, and the labels keep whatever was set before
                // the exception.
                MessageBox.Show(ex.ToString());
            }

        }

        private void start_dateTimePicker_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void start_dateTimePicker_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void pictureBox_graph_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws the chart straight onto the picture box on each repaint, with the layout of
        /// creat_graph scaled to the control's size and smaller fonts. Any exception, for example
        /// an empty list_middle before the first drop, is swallowed, and drawing stops at that
        /// point.
        /// </summary>
        private void pictureBox_graph_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                int size = 8;
                int size1 = 10;
                System.Drawing.Graphics g = e.Graphics;
                using (Pen pen = new Pen(Color.Black, 1))
                using (Pen pen1 = new Pen(Color.LightGray, 1))
                using (Pen pen2 = new Pen(Color.Blue, 1))
                using (Pen pen3 = new Pen(Color.Red, 1))
                using (Pen pen5 = new Pen(Color.LightGray, 1))
                using (Pen pen7 = new Pen(Color.Red, 2))
                using (Pen pen8 = new Pen(Color.Blue, 2))
                using (Pen pen9 = new Pen(Color.DarkGreen, 1))
                using (Pen pen10 = new Pen(Color.Black, 1))
                using (Brush brush = new SolidBrush(Color.Black))
                {
                    pen5.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    pen5.DashPattern = new float[] { 5, 5 };


                    pen7.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    pen7.DashPattern = new float[] { 5, 5 };

                    pen8.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    pen8.DashPattern = new float[] { 5, 5 };


                    if (hum_flag == 1)
                    {
                        pen8.Color = Color.Red;
                    }


                    using (Font font = new Font("Arial", size, FontStyle.Regular))
                    using (Font font1 = new Font("Arial", size1, FontStyle.Regular))
                    {
                        float scale = 10;
                        float scale_y = 8 * scale / 10;

                        // With the designer size of 921 by 560, the plot starts at (92.1, 56) and
                        // spans 736.8 by 448.
                        float begin_x = pictureBox_graph.Width / scale;
                        float begin_y = pictureBox_graph.Height / scale;
                        float v_w = pictureBox_graph.Width * scale_y / scale;
                        float v_h = pictureBox_graph.Height * scale_y / scale;

                        int i, j, k;
                        // Here the frame is drawn first, before the grid and curves.
                        g.DrawRectangle(pen10, begin_x, begin_y, v_w, v_h);
                        for (i = 1; i < 10; i++)
                        {
                            g.DrawLine(pen5, begin_x + i * v_w / 10, begin_y, begin_x + i * v_w / 10, begin_y + v_h);
                        }
                        for (j = 1; j < 20; j++)
                        {
                            g.DrawLine(pen5, begin_x, begin_y + j * v_h / 20, begin_x + v_w, begin_y + j * v_h / 20);
                        }


                        // Only the temperature unit label is drawn; humidity labels come from the
                        // axis loop below.
                        g.DrawString("[" + new_all.temp_unit_c_f + "]", font1, brush, begin_x - 5 * size, begin_y - 4 * size);

                        //产生纵坐标
                        for (i = 0; i < 11; i++)
                        {
                            // Humidity files show the temperature labels further left, with the
                            // 0–100 humidity labels beside them.
                            if (hum_flag == 1)
                            {
                                g.DrawString((max_temp_graph - interval_graph * i).ToString(), font, brush, begin_x - 8 * size, begin_y + i * v_h / 10 - size * 4 / 5);
                                g.DrawString((max_hum_graph - interval_hum_graph * i).ToString(), font, brush, begin_x - 4 * size, begin_y + i * v_h / 10 - size * 4 / 5);
                            }
                            else
                            {
                                g.DrawString((max_temp_graph - interval_graph * i).ToString(), font, brush, begin_x - 4 * size, begin_y + i * v_h / 10 - size * 4 / 5);
                            }
                        }

                        //产生横坐标
                        for (i = 0; i < 11; i++)
                        {
                            // Dates and times are formatted with "yy/MM/dd" and "HH:mm:ss", giving
                            // the same text as the PDF labels.
                            g.DrawString(date1_graph.AddTicks(date1_date2_ticks * i).ToString("yy/MM/dd"), font, brush, begin_x + i * v_w / 10 - 3 * size, begin_y + v_h + size);
                            g.DrawString(date1_graph.AddTicks(date1_date2_ticks * i).ToString("HH:mm:ss"), font, brush, begin_x + i * v_w / 10 - 3 * size, begin_y + v_h + 3 * size);
                        }

                        float[] mark_x = new float[8];
                        int mark_n = 0;
                        // The same even spacing as creat_graph: readings are placed by index
                        // across the plot width.
                        float x_dot_interval = v_w / list_middle.Count;
                        if (list_middle.Count > 1)
                        {
                            x_dot_interval = v_w / (list_middle.Count - 1);
                        }
                        else
                        {
                            x_dot_interval = v_w / (list_middle.Count);
                        }

                        int n = list_middle.Count;
                        float temp_x1 = 0, temp_y1 = 0;
                        float temp_x2 = begin_x;
                        // The same downward mapping as creat_graph; the divisor is at least 20
                        // once update_param_graph has run.
                        float temp_y2 = (float)(begin_y + v_h - (list_middle[0].temp - min_temp_graph) * (v_h) / (max_temp_graph - min_temp_graph));


                        Pen pen_alarm1 = new Pen(Color.Red, 2);
                        pen_alarm1.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                        pen_alarm1.DashPattern = new float[] { 2, 2 };

                        Brush brush_alarm1 = new SolidBrush(Color.Red);

                        Pen pen_alarm2 = new Pen(Color.Blue, 2);
                        pen_alarm2.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                        pen_alarm2.DashPattern = new float[] { 2, 2 };

                        Brush brush_alarm2 = new SolidBrush(Color.Blue);
                        if (hum_flag == 1)
                        {
                            pen_alarm2.Color = Color.Red;
                            brush_alarm2 = new SolidBrush(Color.Red);
                        }

                        // The high-limit line and legend are drawn before the low-limit ones, each
                        // with its own legend row depending on hum_flag.
                        if (new_all.th_temp_alarm_str == "Yes")
                        {
                            float temp;
                            temp = (float)(begin_y + v_h - (new_all.th_temp_alarm_rang_high - min_temp_graph) * (v_h) / (max_temp_graph - min_temp_graph));
                            g.DrawLine(pen7, begin_x, temp, begin_x + v_w, temp);
                            if (hum_flag == 1)
                            {
                                g.DrawLine(pen_alarm1, begin_x + v_w - 14 * size, begin_y - 2 * size - 3 * size / 2, begin_x + v_w - 17 * size, begin_y - 2 * size - 3 * size / 2);
                                g.DrawString("[" + new_all.th_temp_alarm_rang_high.ToString("0.0") + new_all.temp_unit_c_f + "]", font, brush_alarm1, begin_x + v_w - 14 * size + size / 2, begin_y - 4 * size - size / 4);
                            }
                            else
                            {
                                g.DrawLine(pen_alarm1, begin_x + v_w - 14 * size, begin_y - 3 * size / 2, begin_x + v_w - 17 * size, begin_y - 3 * size / 2);
                                g.DrawString("[" + new_all.th_temp_alarm_rang_high.ToString("0.0") + new_all.temp_unit_c_f + "]", font, brush_alarm1, begin_x + v_w - 14 * size + size / 2, begin_y - 2 * size - size / 4);
                            }
                            temp = (float)(begin_y + v_h - (new_all.th_temp_alarm_rang_low - min_temp_graph) * (v_h) / (max_temp_graph - min_temp_graph));
                            g.DrawLine(pen8, begin_x, temp, begin_x + v_w, temp);
                            if (hum_flag == 1)
                            {
                                g.DrawLine(pen_alarm2, begin_x + v_w - 5 * size, begin_y - 2 * size - 3 * size / 2, begin_x + v_w - 8 * size, begin_y - 2 * size - 3 * size / 2);
                                g.DrawString("[" + new_all.th_temp_alarm_rang_low.ToString("0.0") + new_all.temp_unit_c_f + "]", font, brush_alarm2, begin_x + v_w - 5 * size + size / 2, begin_y - 4 * size - size / 4);

                            }
                            else
                            {
                                g.DrawLine(pen_alarm2, begin_x + v_w - 5 * size, begin_y - 3 * size / 2, begin_x + v_w - 8 * size, begin_y - 3 * size / 2);
                                g.DrawString("[" + new_all.th_temp_alarm_rang_low.ToString("0.0") + new_all.temp_unit_c_f + "]", font, brush_alarm2, begin_x + v_w - 5 * size + size / 2, begin_y - 2 * size - size / 4);
                            }

                        }
                        // Pens and brushes turn blue for the humidity limit lines, which are drawn
                        // only when the humidity alarm is on.
                        if (hum_flag == 1)
                        {
                            pen7.Color = Color.Blue;
                            pen8.Color = Color.Blue;
                            pen_alarm1.Color = Color.Blue;
                            pen_alarm2.Color = Color.Blue;

                            brush_alarm1 = new SolidBrush(Color.Blue);
                            brush_alarm2 = new SolidBrush(Color.Blue);

                            temp_x1 = begin_x;
                            temp_y1 = (float)(begin_y + v_h - (list_middle[0].hum - min_hum_graph) * (v_h) / (max_hum_graph - min_hum_graph));
                            if (new_all.th_hum_alarm_str == "Yes")
                            {
                                float temp;
                                temp = (float)(begin_y + v_h - (new_all.th_hum_alarm_rang_high - min_hum_graph) * (v_h) / (max_hum_graph - min_hum_graph));
                                g.DrawLine(pen7, begin_x, temp, begin_x + v_w, temp);

                                temp = (float)(begin_y + v_h - (new_all.th_hum_alarm_rang_low - min_hum_graph) * (v_h) / (max_hum_graph - min_hum_graph));
                                g.DrawLine(pen8, begin_x, temp, begin_x + v_w, temp);
                                g.DrawLine(pen_alarm1, begin_x + v_w - 14 * size, begin_y - 3 * size / 2, begin_x + v_w - 17 * size, begin_y - 3 * size / 2);
                                g.DrawString("[" + new_all.th_hum_alarm_rang_high.ToString("0.0") + "%]", font, brush_alarm1, begin_x + v_w - 14 * size + size / 2, begin_y - 2 * size - size / 4);

                                g.DrawLine(pen_alarm2, begin_x + v_w - 5 * size, begin_y - 3 * size / 2, begin_x + v_w - 8 * size, begin_y - 3 * size / 2);
                                g.DrawString("[" + new_all.th_hum_alarm_rang_low.ToString("0.0") + "%]", font, brush_alarm2, begin_x + v_w - 5 * size + size / 2, begin_y - 2 * size - size / 4);
                            }

                        }


                        // The temperature curve collects the mark positions as it goes; for
                        // humidity files they are collected again in the humidity loop below.
                        for (k = 0; k < list_middle.Count; k++)
                        {
                            float temp_y;
                            temp_y = (float)(begin_y + v_h - (list_middle[k].temp - min_temp_graph) * (v_h) / (max_temp_graph - min_temp_graph));
                            if (list_middle[k].marked != "" && mark_n < 8)
                            {
                                mark_x[mark_n] = begin_x + k * x_dot_interval;
                                mark_n = mark_n + 1;

                            }

                            if (hum_flag == 1)
                            {
                                g.DrawLine(pen3, temp_x2, temp_y2, begin_x + k * x_dot_interval, temp_y);
                            }
                            else
                            {
                                g.DrawLine(pen2, temp_x2, temp_y2, begin_x + k * x_dot_interval, temp_y);
                            }
                            temp_x2 = begin_x+k * x_dot_interval;
                            temp_y2 = temp_y;
                        }




                       

                        // Humidity curve on the 0–100 scale, drawn in blue after the pens were
                        // recoloured above. It walks the same readings, so the marks are collected
                        // afresh rather than a second time.
                        if (hum_flag == 1)
                        {
                            mark_n = 0;
                            for (k = 0; k < list_middle.Count; k++)
                            {
                                float temp_y;


                                temp_y = (float)(begin_y + v_h - (list_middle[k].hum - min_hum_graph) * (v_h) / (max_hum_graph - min_hum_graph));
                                if (list_middle[k].marked != "" && mark_n < 8)
                                {
                                    mark_x[mark_n] = begin_x + k * x_dot_interval;
                                    mark_n = mark_n + 1;

                                }
                                g.DrawLine(pen2, temp_x1, temp_y1, begin_x + k * x_dot_interval, temp_y);

                                temp_x1 = begin_x+ k * x_dot_interval;
                                temp_y1 = temp_y;
                            }
                        }



                        // Up to eight marks are drawn as dark-green verticals with their numbers
                        // above the plot.
                        for (k = 0; k < mark_n; k++)
                        {
                            g.DrawLine(pen9, mark_x[k], begin_y, mark_x[k], begin_y + v_h);
                            g.DrawString((k + 1).ToString(), font, brush, mark_x[k] - size / 2, begin_y - 2 * size);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Captures the picture box as drawn into a bitmap of its size and saves it as a JPEG to a
        /// fixed file path.
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            Bitmap img = new Bitmap(pictureBox_graph.Width, pictureBox_graph.Height);  //先产生一个图片对象   
            pictureBox_graph.DrawToBitmap(img, pictureBox_graph.ClientRectangle);  //绘制到这个图片对象中   
            img.Save("D:\\Picture1.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            img.Dispose();
        }

        private void title_textBox_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Shows the title's character count, which the designer's MaxLength limits to 58.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            MessageBox.Show(title_textBox.Text.Length.ToString());
        }    
    }
}
