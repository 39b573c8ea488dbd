/*
 * Holds the main window's shared state: device description fields that default to a
 * temperature-and-humidity logger, hardware-check results, message buffers, and the static strings
 * and flags through which the msgbox and msgboxError dialogs get their text and hand back the
 * user's answer. Static members are shared by every form instance and by those dialogs, so a
 * caller sets the dialog strings before showing one and reads the flags after it closes.
 * normal_code and string_extension offer character rules and a bracket cleanup to code outside the
 * form.
 */
using System.Collections.Generic;
using System.IO;

namespace datalogger
{
    public partial class main_form
    {
        // Windows device-change notice (WndProc) and its two events.
        public const int WM_DEVICECHANGE = 0x0219;
        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        /// <summary>
        /// Selects which entry of ChineseLabels ChineseLanguageName returns; starts at 1.
        /// </summary>
        public int worldwide_index = 1;
        /// <summary>Report language of the data window: 0 Chinese, 1 English.</summary>
        public static int detail_data_index = 1;

        /// <summary>
        /// Read-only and read on each call, so it follows later changes to worldwide_index.
        /// </summary>
        public string ChineseLanguageName
        {
            get { return ChineseLabels[worldwide_index]; }
        }

        // Language names shown by the menu and the report language list.
        public string lan_en_jm_cn1 = "中文";
        public string lan_en_jm_cn2 = "Chinese";
        public string lan_en_jm_ce2 = "English";
        public string lan_en_jm_cf2 = "French";
        public string lan_en_jm_cr2 = "Russian";
        public string lan_en_jm_cr4 = "Русский язык";

        /// <summary>Letters of French and Portuguese in windows-1252, beside printable ASCII.</summary>
        public static readonly HashSet<char> FrenchChars = new HashSet<char>("àâæçéèêëîïôœùûüÿÀÂÆÇÉÈÊËÎÏÔŒÙÛÜŸ");
        /// <summary>
        /// Built like FrenchChars, one member per char; both cases are listed because
        /// HashSet&lt;char&gt; compares chars exactly, so 'Ã' and 'ã' are separate entries.
        /// </summary>
        public static readonly HashSet<char> PortugueseChars = new HashSet<char>("áàâãçéêíóôõúüÁÀÂÃÇÉÊÍÓÔÕÚÜ");

        public byte[] Message_buf;
        public byte[] Company_buf;
        public byte[] zhengShu_buf;

        /// <summary>
        /// A value type: since s_all is a field, s_all.message_len = n changes it in place, but a
        /// local copy of s_all can be edited without touching the field.
        /// </summary>
        public struct all_msg
        {
            public string str;
            public ushort message_len;
            public uint company_len;
        }
        public all_msg s_all;

        /// <summary>
        /// The length fields stand apart from the arrays; nothing here keeps logo_len equal to
        /// logo_byte.Length or font_len equal to font_byte.Length.
        /// </summary>
        public struct cus_msg
        {
            public byte[] logo_byte;
            public uint logo_len;
            public uint logo_width;
            public uint logo_height;
            public byte[] font_byte;
            public uint font_len;
        }
        public cus_msg s_cusMsg;

        // What the connected logger is: its serial-number prefix, names, battery and ranges.
        public string HW_device_type = "HT";
        public string HW_device_type_str = "温湿度记录仪";
        public string HW_device_type_en_str = "Temperature & Humidity Logger";
        public string HW_device_bat_type = "ER14250H";
        public string HW_logo_en_str = "Logger";
        public string HW_Temp_Serial_Head = "TP";
        public string HW_Temp_Hum_Serial_Head = "HT";
        public bool HW_device_hum_enable = true;
        public bool HW_device_fac_date_enable = true;
        public uint HW_can_used_time_len;
        public int HW_single_use;
        public int HW_version;
        public int max_points_flag;
        /// <summary>
        /// A ushort, so any point count stored here must fit in 0 to 65535.
        /// </summary>
        public ushort HW_max_points = 16000;
        public int HW_min_temp_level_C = -40;
        public int HW_max_temp_level_C = 85;
        /// <summary>
        /// The Fahrenheit pair is the Celsius pair converted: -40 °C is -40 °F, and 85 × 9 / 5 + 32
        /// = 185 °F.
        /// </summary>
        public int HW_min_temp_level_F = -40;
        public int HW_max_temp_level_F = 185;
        /// <summary>
        /// These two lines are ten times HW_min_temp_level_C and HW_max_temp_level_C: -40 × 10 =
        /// -400 and 85 × 10 = 850.
        /// </summary>
        public int HW_low_temp_config_line = -400;
        public int HW_high_temp_config_line = 850;
        public int HW_high_hum_config_line = 1000;

        // Hardware check results.
        public static int HW_device_check_ok;
        public bool battery_low;
        public bool crystal_error_status;
        public bool flash_error_status;
        public bool temp_error_status;
        public bool hum_error_status;
        public bool light_error_status;
        public bool vol_error_status;
        public bool scan_code_gun_flag;
        public int battery_vol;
        public short temp_adjust_last;
        public short hum_adjust_last;
        public byte mcu_software_version;
        public string temp_vol_tmp = "";
        public string title_str;
        /// <summary>Prefix of the daily factory unlock code; not in these sources.</summary>
        public string open_sercty;

        // The texts and answers of the msgbox and msgboxError dialogs.
        public static string msgbox_str;
        public static string msgbox_str_select;
        public static string msgbox_Error_str;
        public static string msgbox_Error_title_str;
        public static string msgbox_Error_button_str;
        /// <summary>
        /// msgbox sets msgbox_int_back from whichever button is clicked, but only ever sets the two
        /// select flags to true, so a tick from an earlier dialog stays until a caller clears it.
        /// </summary>
        public static bool msgbox_int_back;
        public static bool msgbox_int_select;
        public static bool msgbox_auto_config_select;
        /// <summary>
        /// Chooses which flag a ticked box in msgbox sets: msgbox_auto_config_select while true,
        /// msgbox_int_select otherwise.
        /// </summary>
        public static bool auto_config_flag;

        public StreamWriter sw;

        /// <summary>
        /// Runs the other About menu item's handler with the same sender and arguments, so both
        /// items behave alike.
        /// </summary>
        private void aboutTempSirToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            aboutZallaVanToolStripMenuItem_Click(sender, e);
        }
    }

    /// <summary>The form's character rules, for callers outside it.</summary>
    public static class normal_code
    {
        /// <summary>
        /// Each method only forwards to the main_form static method of the same name with a
        /// normal_code_ prefix, so the rules are kept in one place.
        /// </summary>
        public static bool isEnglish_char(char ch)
        {
            return main_form.normal_code_isEnglish_char(ch);
        }

        public static bool IsFrench_char(char ch)
        {
            return main_form.normal_code_IsFrench_char(ch);
        }

        public static bool IsPortuguese_char(char ch)
        {
            return main_form.normal_code_IsPortuguese_char(ch);
        }

        public static bool IsAllChina_string(string str)
        {
            return main_form.normal_code_IsAllChina_string(str);
        }
    }

    public static class string_extension
    {
        /// <summary>Each of ( ) （ ） becomes a space.</summary>
        public static string ReplaceBracketsWithSpace(this string text)
        {
            // Char-for-char replacement, so the length never changes: "Temp(C)" becomes "Temp C "
            // with the trailing space kept; a null text throws NullReferenceException, since
            // Replace is called on it.
            return text.Replace('(', ' ').Replace(')', ' ').Replace('（', ' ').Replace('）', ' ');
        }
    }
}
