/*
 * Holds the main window's shared state: a USB device object, helper dialogs, and many string
 * tables that give each piece of interface and report text in several languages. The constructor
 * attaches an assembly resolver before InitializeComponent, so libraries shipped as embedded
 * resources can be loaded from bytes when the runtime cannot find them on disk. The resolver turns
 * a requested assembly name into a resource key. It first returns a copy already held in a static
 * cache, then tries to load the bytes from the project resources and caches the result. Field
 * initializers run before the constructor body, so any field created inline is built before the
 * resolver is attached.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Reflection;
using System.Media;

namespace datalogger
{
    public partial class main_form : Form
    {
        ////////////////////////////    数据定义    ///////////////////////////////////////////

        private UsbDevice usb_class = new UsbDevice();
        /// <summary>
        /// Public, so other code can read or change the current language code. Only its starting
        /// value is set here; the mapping from this code to a table index is not in this code.
        /// </summary>
        public string worldwide = "en";

        /// <summary>
        /// The about dialogs and the sercty dialog are created once, when main_form is constructed.
        /// As field initializers they run before the constructor attaches the assembly resolver, so
        /// their construction cannot depend on a library that is only available as an embedded
        /// resource.
        /// </summary>
        private about about_dialog = new datalogger.about();
        private about_cn about_cn_dialog = new datalogger.about_cn();
        private sercty log_dialog = new datalogger.sercty();
     

        /// <summary>
        /// Three message and colour pairs, for device, config and other notices. Each starts with a
        /// placeholder text in black and is public, so the text and its colour can be set together
        /// from outside the form.
        /// </summary>
        public string notice_device_msg = "Notice: Device message.";
        public Color notice_device_color = Color.Black;

        public string notice_config_msg = "Notice: Config message.";
        public Color notice_config_color = Color.Black;

        public string notice_other_msg = "Notice: Other message.";
        public Color notice_other_color = Color.Black;


        //多语言变量
        public string[] temperature_jm = { "温度", "Temperature", "Temperature", "Температура" };
        /// <summary>
        /// Each *_jm table holds one entry per language at a fixed position: Chinese at 0, English
        /// at 1, French at 2 and Russian at 3. A caller picks one language position and reads the
        /// same index from every table. A new language therefore needs an entry added at the same
        /// position in every table, or that index reads past the end of a shorter table.
        /// </summary>
        public string[] manual_jm = { "手动", "Manual", "Manuel", "Кноп." };
        public string[] auto_jm = { "自动", "Auto", "Auto.","Авто" };
        public string[] delay_jm = { "延时", "Delay", "Temporisation","Отлож." };
        public string[] timing_jm = { "定时", "Timing", "Timing","Время" };
        /// <summary>
        /// The label text ends with a colon, because the frequency value is shown after it.
        /// </summary>
        public string[] ledFre_jm = { "LED频率:", "LED Fre.:", "Intervalle LEDs:", "LED Частота:" };
        public string[] sec_jm = { "秒", "Sec", "Sec.", "Сек" };
        public string[] min_jm = { "分", "Min", "Min.", "Мин." };
        public string[] hour_jm = { "时", "Hour", "Heure(s).", "Часы" };
        public string[] day_jm = { "天", "Day", "Jour(s).", "День" };
        public string[] single_jm = { "连续型", "Single", "Unique", "Постоянно" };
        public string[] cumulation_jm = { "累积型", "Cumulation", "Cumul", "Суммарная" };


        /// <summary>
        /// These five tables each name one language, written in each interface language. They have
        /// a fifth entry, Portuguese, which the four-entry *_jm tables do not have. An index of 4
        /// is in range here but not in those tables.
        /// </summary>
        public string[] EnglishLabels = { "英文", "English", "Anglais","Англ.","Inglês" };
        public string[] ChineseLabels = { "中文", "Chinese", "Chinois", "Китайский язык","Chinês" };
        public string[] RussianLabels = { "俄文", "Russian", "Russe", "Русский язык","Russo" };
        public string[] FrenchLabels = { "法语", "French", "Français", "Французский язык", "Francês" };
        public string[] PortugueseLabels = { "葡萄牙语", "Portuguese", "Portugais", "Португальский язык", "Português" };

        /// <summary>
        /// Names for the three temperature start conditions: below a value, between two values, and
        /// above a value.
        /// </summary>
        public string[] temp_start_below_jm = { "低于温度启动", "start below temp", "Démarrage en dessous de la température","Запуск при пониженной температуре" };
        public string[] temp_start_between_jm = { "中间温度启动", "start between temp", "Démarrage entre les températures","Запуск при допустимой температуре" };
        public string[] temp_start_above_jm = { "高于温度启动", "start above temp", "Démarrage au-dessus de la température","Запуск при повышенной температуре" };
        //////////////////////////////////////////////////

        public string[] label_device_info_jm = { "设备信息", "DEVICE INFORMATION", "INFORMATION ENREGISTREUR", "Информация об устройстве" };
        /// <summary>
        /// Field labels end with a colon because a value follows on the same line. The S/N text is
        /// the same in English and Russian.
        /// </summary>
        public string[] label_sn_jm = { "序列号:", "S/N:", "N° de Série :", "S/N:"};
        public string[] label_temp_type_jm = { "温度类型:", "Temp. Type:", "Unité T°:", "Темп." };
        public string[] label_start_type_jm = { "启动类型:", "Start Type:", "Démarrage:","Метод пуска:" };
        public string[] label_start_mode_jm = { "启动模式:", "Start Mode:", "Mode Dem.:","Режим пуска:" };
        public string[] label_start_delay_jm = { "启动延时:", "Start Delay:", "Temp. Dem.:","Отлож. пуск:" };
        public string[] label_start_time_jm = { "定时时间:", "Timing:", "Horaire Prog.:","Время запуска:" };
        public string[] label_time_out_jm = { "超时:", "Time Out:", "Temps Dépassé:","Пауза" };
        public string[] label_time_zone_jm = { "时区:", "Time Zone:", "Fuseau H.:","Час. пояс:" };
        public string[] label_log_interval_jm = { "记录间隔:", "Log Interval:", "Intervalle M.:", "Интервал:" };
        public string[] label_log_cycle_jm = { "记录周期:", "Log Cycle:", "Durée Enr.:", "Период:"};
        public string[] label_points1_jm = { "点数:", "Points:", "Points:", "Точки записи" };

        public string[] label_trip_info_jm = { "追溯信息", "TRIP INFORMATION", "COMMENTAIRES ENREGISTREMENT", "Информация об отслеживании" };
        /// <summary>
        /// The text ends with a colon and a space so that a remaining-character count can follow it
        /// directly. The 100-character limit matches the one given in
        /// waring_device_msg_too_long_str.
        /// </summary>
        public string[] label_trip_max_char_nums_jm = { "最大100个英文字符,当前剩余字符数为: ", "100 characters maximum, currently characters remaining: ", "100 caractères maximum, caractères restants: ", "Максимум 100 символов, осталось доступных символов:" };

        /// <summary>
        /// Headings and field labels for the temperature alarm table (type, value, delay) and for
        /// the separate humidity alarm with its low and high limits.
        /// </summary>
        public string[] label_temp_alarm1_jm = { "报警设置", "ALARM SET", "CONFIGURATION DES ALARMES", "Сигнал тревоги" };
        public string[] label_temp_alarm_type_jm = { "报警类型", "TYPE", "Type","Тип сигнала тревоги" };
        public string[] label_temp_alarm_value_jm = { "参数", "Parameter", "Valeur","Значение" };
        public string[] label_temp_alarm_delay_jm = { "报警延时", "DELAY", "Temporisation","Отложенный" };
        public string[] label_humidity_alarm_jm = { "湿度报警", "HUMIDITY ALARM", "Alarme d'humidité", "Сигнал тревоги о влажности"};
        public string[] label_hum_alarm_type_jm = { "报警类型", "Alarm type:", "Type d'alarme", "Тип сигнала тревоги" };
        public string[] label_hum_alarm_low_jm = { "低湿限:", "Alarm Low:", "Alarme basse:", "Тревога низкий уровень влажности" };
        public string[] label_hum_alarm_high_jm = { "高湿限:", "Alarm High:", "Alarme haute:", "Тревога высокий уровень влажности" };

        public string[] label_device_status_jm = { "设备状态", "DEVICE STATUS", "STATUT ENREGISTREUR", "Статус устройства" };
        /// <summary>
        /// Labels for the device status panel: the hardware check result and the connection state.
        /// </summary>
        public string[] label_hard_check_jm = { "硬件校验:", "Hardware Check:", "Vérification Matériel:", "Проверка устр-ва" };
        public string[] label_device_connect_jm = { "设备连接:", "Device Connect:", "Etat de la Connexion:", "Подкл. устр-ва" };

        public string[] label_features_jm = { "其他功能", "OTHER FUNCTIONS", "AUTRES FONCTIONS" , "Другие функции"};
        /// <summary>
        /// Labels for the on/off device options. Each option's behaviour is stated only by these
        /// strings and by the tip_* texts.
        /// </summary>
        public string[] label_manual_stop_jm = { "禁止手动停止:", "Forbid Manual Stop:", "Inactivation Bouton Stop:", "Запрет ручной останов.:" };
        public string[] label_restart_jm = { "重启:", "Restart:", "Redémarrage:", "Перезапуск:" };
        public string[] label_usbNoStop_jm = { "USB不停止:", "USB NO STOP:", "USB NO STOP:", "Отчет без стопа:" };
        public string[] label_lightEnable_jm = { "光感:", "Light enable:", "Lumière Activée:", "Включение подсветки:" };
        public string[] label_auto_config_jm = { "自动配置:", "Auto Config:", "Configuration en Rafale:","Авто настройка:" };
        public string[] a_lan_labelLoop_jm = { "循环覆盖:", "Loop mode:", "Mode boucle:","Цикл:" };
        public string[] a_lan_label_shadow_jm = { "影子模式:", "Shadow:", "Mode ombre:", "Теневой режим:" };
        public string[] label_open_detect_jm = { "开箱检测:", "Open Detect:", "Détection d’ouverture:", "Открытое обнаружение:" };
        public string[] label_display_on_jm = { "屏幕常显:", "Display always on:", "Affichage toujours activé:", "Показать на:" };

        public string[] label_operate_jm = { "操作", "OPERATE", "ACTIONS", "Управление" };

        /// <summary>
        /// Texts for the submit and read buttons and for the password and report-language fields.
        /// </summary>
        public string[] button_write_jm = { "配置", "Submit", "Configurer", "Сохранить" };
        public string[] button_read_jm = { "读取", "Read", "Info", "Читать" };
        public string[] label_password_jm = { "密码:", "Password:", "Passcode:", "Пароль" };
        public string[] label_reportLan_jm = { "报告语言:", "Report Lan:", "Rapport:", "Отчет" };


        /// <summary>
        /// Labels for the user configuration section: drive letter, company name, URL, heading and
        /// calibration hold.
        /// </summary>
        public string[] label_userConfig_jm = { "用户信息", "User Configuration", "CONFIGURATION UTILISATEUR", "Настройки пользователя" };
        public string[] label_Udisk_jm = { "盘符:", "UDISK:", "Disque U:", "UDISK" };
        public string[] label_companyName_jm = { "公司:", "Company Name:", "Entreprise:", "Название компании" };
        public string[] label_url_jm = { "网址:", "URL:", "URL:", "URL" };
        public string[] label_heading_jm = { "抬头:", "Head:", "Entête:", "Раздел" };
        public string[] label_adjustKeep_jm = { "校准保持:", "Adjust maintain:", "Ajuster le maintien:", "Настройка калибровки" };

        public string[] top_temp_start_jm = { "开启\"超时\"选项，可以设置启动延时时间；当延时时间到了之后，即使温度不满足记录条件也会开始记录。", "Once enable \"Time Out\", Even if the temperature is not met, it will still turn on.", "Une fois l’option «\u00A0Temps dépassé\u00A0» activée, à l’issue du délai au démarrage, l'enregistrement commencera même si la température ne satisfait pas les conditions de déclenchement.", "Если нажать \"Пауза\", даже если температура не задана, он все равно включится." };
        //tip
        public string[] tip_forbid_manual_jm = { "->开启\"禁止手动停止\"选项，设备无法用按键停止。", "->Once enable \"Forbid Manual Stop\" function, device cannot be stopped by pressing the button.", "->Une fois la fonction \"Inactivation Bouton Stop\" activée, l'appareil ne peut pas être arrêté en appuyant sur le bouton.","->После включения функции \"Запретить ручную остановку\" устройство не может быть остановлено нажатием кнопки." };
        public string[] tip_auto_config_jm = { "->开启\"自动配置\"选项，当配置设备时，无需按键配置键，直接将设备插入电脑即可自动完成配置。", "->Once enable \"Auto Config\", the device will finish configuration automatically once connect to PC.", "->Une fois la fonction \"Configuration en Rafale\" activée, l'appareil terminera la configuration automatiquement dès qu'il sera connecté au PC.","->Если включить \"Автонастройку\", устройство автоматически завершит настройку после подключения к ПК. " };
        public string[] tip_restart_jm = { "->开启\"重启\"选项，设备无需重新配置即可重新启动。", "->Once enable \"Restart\", device can be started without reconfiguration.", "->Une fois la fonction \"Redémarrage\" activée, l’appareil redémarrera sans nécessiter une nouvelle configuration.","->После включения функции \"Перезапуск\" устройство может быть запущено без перенастройки." };
        public string[] tip_ledFre_jm = { "->设置设备记录中，led的闪烁频率。", "->Set the flashing frequency of the LED in the device record.", "->régler la fréquence de clignotement de la LED dans l'enregistrement de l'appareil.","->Установить частоту сцинтилляции led в записи устройства." };
        public string[] tip_connect_jm = { "点击设备连接按钮，可手动连接设备。", "Click \"Device Connect\" button to connect logger manually.", "Cliquez sur le bouton \"Connecter l'appareil\" pour connecter l’enregistreur manuellement.","Нажмите кнопку \"Подключение устройства\", чтобы подключить регистратор вручную."};
        //tools   工具栏
        public string[] tool_lan_jm = { "语言", "Languages", "Langues", "Язык" };
        public string[] tool_help_jm = { "帮助", "Help", "Aide", "Помощь" };
        public string[] tool_device_jm = { "设备", "Device", "Appareil", "Устройство" };
        public string[] tool_data_jm = { "数据处理", "Data", "Données", "Данные" };
        public string[] tool_use_jm = { "使用说明", "How to use", "Comment utiliser", "Как использовать" };
        public string[] tool_about_jm = { "关于ZallaVan", "About ZallaVan", "About ZallaVan" , "About ZallaVan"};

        //提示框
        
        public string[] waring_device_get_device_msg_str = { "警告: 获取硬件设备信息异常!", "Warning: hardware msg error!", "Avertissement : Message d’Erreur de l’Appareil !" , "Предупреждение: аппаратная ошибка msg! "};
        /// <summary>
        /// Device-state notices. Warning and notice texts carry their own "Warning:" or "Notice:"
        /// prefix in each language, so callers show them without adding one.
        /// </summary>
        public string[] waring_device_check_str = { "警告: 硬件设备校验出现异常!", "Warning: hardware check error!", "Avertissement : Erreur de vérification de l’appareil !", "Предупреждение: ошибка проверки оборудования!" };
        public string[] waring_device_check_battery_low_str = { "警告: 电池电量低，无法进行配置!", "Warning: battery low, unable to config!", "Avertissement : Batterie faible, impossible de configurer !", "Предупреждение: батарея разряжена, настройка невозможна!" };

        public string[] ok_device_state_str = { "通知: 设备状态正常!", "Notice: device state OK!", "Information: État de l'appareil OK !", "Внимание: состояние устройства в порядке! " };

        /// <summary>
        /// The erase and config progress texts end in an ellipsis, because they are shown while the
        /// operation is still running.
        /// </summary>
        public string[] notice_device_flash_erasing_str = { "通知: 存储器擦擦除中......", "Notice: device flash erasing…", "Information : Effacement de la mémoire flash de l'appareil…", "Внимание: удаление данных с флэш-памяти устройства…" };
        public string[] notice_device_config_str = { "通知: 配置中,请稍后......", "Notice: Waiting for configuration…", "Information: En attente de configuration…", "Внимание: Осуществляется настройка… " };

        public string[] notice_device_flash_erase_ok_str = { "通知: 存储器擦擦除成功.", "Notice: device flash erase completed.", "Information: Effacement de la mémoire flash de l'appareil terminé.", "Внимание: завершено удаление данных на флэш-памяти устройства." };
        public string[] waring_device_msg_too_long_str = { "用户信息太长，保持在100个字符以内（包含空格）!", " Trip info too long, please keep within 100 characters (include space)!", "Commentaires trop longs. Veuillez les limiter à 100 caractères (espaces inclus) !", "Слишком много символов, пожалуйста, не превышайте 100 символов (включая пробел)!" };
        

        public string[] ok_device_config_str = { "通知: 配置成功!", "Notice: config successfully!", "Information : Configuration réussie !", "Внимание: настройка прошла успешно!" };
        public string[] waring_device_config_param_str = { "警告: 配置参数错误", "Warning: configuration param error!", "Avertissement : Erreur de paramètre de configuration !", "Предупреждение: ошибка в параметрах конфигурации!" };

        /// <summary>
        /// The format-confirmation texts name YES and NO, so they must match the buttons of the
        /// dialog that shows them. Notice_device_format_flash_select_str is the text for the option
        /// that stops the reminder.
        /// </summary>
        public string[] waring_device_null_str = { "未发现记录仪设备!", "No device found!", "Aucun appareil détecté !", "Устройство не найдено"};
		public string[] Notice_device_format_flash_str = { "配置设备会格式化之前的数据，点击\"是\"继续配置，点击\"否\"取消配置!", "To start a new configuration, the current data will be formatted, click \"YES\" to continue, click \"NO\" to cancel!", "Pour commencer une nouvelle configuration, les données actuelles seront formatées. Cliquez sur \"OUI\" pour continuer, cliquez sur \"NON\" pour annuler !", "Если начать новую настройку, текущие данные будут удалены, нажмите \"ДА\" для продолжения, нажмите \"НЕТ\" для отмены!"};
		public string[] Notice_device_format_flash_select_str = { "不再显示", "No remind", "Ne plus rappeler", "Без напоминаний"};
        public string[] Notice_device_auto_config_format_flash_str = { "自动配置已开启!配置设备会格式化之前的数据，点击\"是\"继续配置，点击\"否\"取消配置!", "Automatic configuration has been enabled! To start a new configuration, the current data will be formatted, click \"YES\" to continue, click \"NO\" to cancel!", "La configuration automatique a été activée ! Pour commencer une nouvelle configuration, les données actuelles seront formatées. Cliquez sur \"OUI\" pour continuer, cliquez sur \"NON\" pour annuler !", "Автоматическая настройка включена! Если начать новую настройку, текущие данные будут удалены, нажмите \"ДА\" для продолжения, нажмите \"НЕТ\" для отмены!"};
        /// <summary>
        /// The text ends with a colon so that a numeric error code can be appended to it.
        /// </summary>
        public string[] waring_device_error_back_data_str = { "设备返回数据异常，异常编码:", "Device back data error, error code:", "Erreur de données de l'appareil, code d'erreur :","Ошибка возврата данных устройства, код ошибки:" };
        public string[] waring_device_error_read_data_str = { "设备读取异常!", "Device read error!", "Erreur de lecture de l'appareil !", "Ошибка считывания с устройства!" };
        public string[] waring_device_error_write_data_str = { "设备写入异常!", "Device write error!", "Erreur d'écriture de l'appareil !", "Ошибка записи на устройство! " };
        public string[] waring_device_error_read_config_data_str = { "设备配置信息读取异常!", "Configuration information read error!", "Erreur de lecture des informations de configuration !", "Ошибка чтения настроек!" };
        public string[] waring_device_error_read_config_no_config_str = { "警告:设备未配置!", "Warning:device is not configured!", "Avertissement : L'appareil n'est pas configuré !", "Предупреждение: устройство не настроено! " };
        public string[] ok_device_get_device_msg_str = { "通知: 获取设备配置信息成功!", "Notice: configuration information read successfully!", "Information : Informations de configuration lues avec succès !", "Внимание: настройки успешно прочитаны!" };

        public string[] waring_device_connect_str = { "通知: 设备已连接!", "Notice: device connected!", "Information : Enregistreur connecté !", "Внимание: устройство подключено! " };
        public string[] waring_device_no_connect_str = { "通知: 设备未连接!", "Notice: device not connected!", "Attention : Enregistreur non connecté !" , "Внимание: устройство не подключено!"};
        /// <summary>
        /// Validation messages for the configuration form. The barcode must be exactly 9 characters
        /// long, and the log interval and log cycle must be neither empty nor zero.
        /// </summary>
        public string[] waring_barcode_len_str = { "警告: 条形码必须为9个字符!", "Warning: barcode must in 9 digits!", "Avertissement : Le code-barres doit comporter 9 chiffres !", "Внимание: штрих-код должен состоять из 9 цифр!" };
        public string[] waring_record_interval_null_str = { "警告: 记录间隔不能为空!", "Warning: log interval required!", "Avertissement : L'intervalle de mesure ne peut pas être vide !", "Внимание: интервал записи не может быть пустым!" };
        public string[] waring_record_cycle_null_str = { "警告: 记录周期不能为空!", "Warning: log cycle required!", "Avertissement : Le cycle de mesure ne peut pas être vide !", "Внимание: период записи не может быть пустым!" };

        public string[] waring_record_interval_zero_str = { "警告:\u00A0记录间隔不能为0!", "Warning: log interval cannot be 0!", "Avertissement : L'intervalle de mesure ne peut pas être 0 !", "Внимание: интервал записи не может быть равен 0!" };
        public string[] waring_record_cycle_zero_str = { "警告: 记录周期不能为0!", "Warning: log cycle cannot be 0!", "Avertissement : Le cycle de mesure ne peut pas être 0 !", "Внимание: период записи не может быть равен 0!" };

        /// <summary>
        /// The log cycle must not be shorter than the log interval, because at least one point must
        /// fall within a cycle.
        /// </summary>
        public string[] waring_interval_more_then_cycle_str = { "警告: 记录周期小于记录间隔,请重新设置!", "Warning: log cycle less than log interval, please reset!", "Avertissement : Le cycle de mesure est incompatible à l'intervalle de mesure, veuillez réinitialiser !", "Внимание: период записи не может быть меньше интервала записи, пожалуйста, измените настройки!" };
        public string[] waring_more_then_max_points_str ={ "警告: 总记录点数超过上限", "Warning: total points exceeds the upper limit.", "Avertissement : Overcap total de points" , "Внимание: общее количество записей превышает лимит"};
        /// <summary>
        /// The first part ends with a space and the second begins with a comma. Placing the maximum
        /// point count between them reads as one sentence.
        /// </summary>
        public string[] waring_more_then_max_points_str1 = { "警告: 总记录点数上限为", "Warning: total recording points maximum is ", "Avertissement : Le nombre total de points d'enregistrement maximum est","Предупреждение: максимальное количество записей составляет" };
        public string[] waring_more_then_max_points_str2 = { ",可通过减小记录周期或增加记录间隔来修正!", ",try shorter log cycle or increase log interval!", "Corrigez en réduisant le cycle de mesure ou en augmentant l'intervalle de mesure !","Попробуйте уменьшить период записи или увеличить интервал записи!" };
        public string[] waring_start_delay_null_str = { "警告: 启动延时不能为空!", "Warning: start delay required!", "Avertissement : Le délai de démarrage ne peut pas être vide !", "Внимание: отложенный старт не установлен!" };
        public string[] waring_alarm_delay_null_str = { "警告: 报警延时不能为空!", "Warning: alarm delay required!", "Avertissement : Le délai d'alarme ne peut pas être vide !" , "Внимание: режим тревоги не установлен!"};

        /// <summary>
        /// The start temperature range must be filled in, and its right-hand value must be higher
        /// than its left-hand value.
        /// </summary>
        public string[] waring_start_mode_temp_null_str = { "警告: 启动温度不能为空!", "Warning: temp required!", "Avertissement : La température de démarrage ne peut pas être vide !" , "Внимание: не задана температура! "};
        public string[] waring_start_mode_temp_high_low__str = { "警告: 启动温度高温需要大于低温!", "Warning: right temp value should higher than left temp value!", "Avertissement : La valeur de température de droite doit être supérieure à la valeur de température de gauche !", "Внимание: значение температуры справа должно быть выше чем слева!" };
        public string[] waring_alarm_null_str = { "警告: 温度温报警线不能为空!", "Warning: temp alarm required!", "Avertissement : La ligne d'alarme de température ne peut pas être vide !", "Внимание: тревога о нарушении температурного режима на задана!" };
        public string[] waring_alarm_low_null_str = { "警告: 温度报警线不能为空!", "Warning: temp alarm required!", "Avertissement : La ligne d'alarme de température ne peut pas être vide !", "Внимание: тревога о понижении температурного режима не задана!"};
        public string[] waring_alarm_high_low_null_str = { "警告: 温度报警线异常!", "Warning: temp alarm error!", "Avertissement : Erreur d'alarme de température !", "Предупреждение: тревога о повышении температурного режима не задана!" };
        public string[] waring_hum_alarm_high_null_str = { "警告: 湿度高温报警线不能为空!", "Warning: humidity alarm high required!", "Avertissement : La ligne d'alarme d'humidité haute ne peut pas être vide !" , "Предупреждение: тревога о повышении режима влажности не задана!"};
        public string[] waring_hum_alarm_low_null_str = { "警告: 湿度低温报警线不能为空!", "Warning: humidity alarm low required!", "Avertissement : La ligne d'alarme d'humidité basse ne peut pas être vide !", "Предупреждение: тревога о снижении  режима влажности не задана!" };

        /// <summary>
        /// For both temperature and humidity, the low alarm limit must be strictly below the high
        /// limit. An equal value is also rejected.
        /// </summary>
        public string[] waring_alarm_low_more_then_high_str = { "警告: 温度低温报警线不能大于或等于高温报警线!", "Warning: temp alarm low should below alarm high!", "Avertissement : La ligne d'alarme de température basse ne peut pas être supérieure ou égale à la ligne d'alarme de température haute !", "Предупреждение: значение нижнего порога тревоги по температуре должно быть меньше верхнего порога тревоги!" };
        public string[] waring_hum_alarm_low_more_then_high_str = { "警告: 湿度低温报警线不能大于或等于高温报警线!", "Warning: humidity alarm low should below alarm high!", "Avertissement : La ligne d'alarme d'humidité basse ne peut pas être supérieure ou égale à la ligne d'alarme d'humidité haute !","Предупреждение: значение нижнего порога тревоги по влажности должно быть меньше верхнего порога тревоги!" };

        /// <summary>
        /// The trip information text has two limits: at most 4 lines, and no Chinese characters.
        /// </summary>
        public string[] waring_message_line_more_then_4_str = { "警告: 用户信息不能超过4行!", "Warning: Trip info cannot exceed 4 lines!", "Avertissement : Les informations utilisateur ne peuvent pas dépasser 4 lignes !", "Предупреждение: Информация не может превышать 4 строк!" };
        public string[] waring_chinese_is_not_allow_str = { "警告: 不能输入中文!", "Warning: Chinese is not allowed!", "Avertissement : Les caractères chinois ne sont pas autorisés !" , "Предупреждение: Использование китайского языка запрещено!"};
        /// <summary>
        /// A timed start must be at least 1 minute later than the current time in the selected time
        /// zone, and at most 30 days ahead.
        /// </summary>
        public string[] waring_timing_must_big_one_min_str = { "定时时间应大于当前设置的时区时间至少1分钟!", "Timing must later at least 1 min than the current time zone time!", "Le temps de minuterie doit être d'au moins 1 minute supérieur à l'heure actuelle du fuseau horaire !" , "Время должно быть как минимум на 1 минуту позже текущего времени часового пояса!"};
        public string[] waring_timing_big_30_days_str = { "最大定时时间为30天，请重新设置。", "The maximum timing is 30 days, please reconfigure.", "Le temps de minuterie maximum est de 30 jours, veuillez le réinitialiser.", "Максимальный срок - 30 дней, пожалуйста, измените настройку. " };

        public string[] waring_message_wrong_str = { "信息输入有误!", "Input message not correct!", "Informations incorrectes !", "Введенное сообщение неверно!" };
        /// <summary>
        /// Short captions and button words for message boxes, one per language like the other
        /// tables.
        /// </summary>
        public string[] waring_str = { "警告", "Warning", "Avertissement", "Предупреждение" };
        public string[] notice_str = { "注意", "Notice", "Avis", "Уведомление" };
        public string[] error_str = { "错误", "Error", "Erreur" , "Ошибка"};
        public string[] sure_str = { "确定", "OK", "OK", "ОК " };
        public string[] yes_str = { "是", "YES", "OUI", "Да" };

        /// <summary>
        /// The config step writes or replaces record.csv and last.csv, and these warnings cover the
        /// case where either file is held open by another program.
        /// </summary>
        public string[] waring_csv_error_str = { "record.csv文件被打开了，请关闭后再配置!", "\"record.csv\" is opened, please close it to config!", "\"record.csv\" est ouvert, veuillez le fermer pour configurer !", "Файл Record.csv открыт, закройте его и настройте заново!" };
        public string[] waring_csv_last_error_str = { "last.csv文件被打开了，请关闭后再配置!", "\"last.csv\" is opened, please close it to config!", "\"last.csv\" est ouvert, veuillez le fermer pour configurer !", "Файл Last.csv открыт. Закройте его и повторите настройку! " };
        /// <summary>
        /// Shown when the device reports that it is single use and can no longer be configured.
        /// </summary>
        public string[] waring_single_use_str = { "当前设备为一次性使用产品，无法进行连接配置!", "Current device is a single use product and cannot be configured!", "L'appareil actuel est un produit à usage unique et ne peut pas être configuré !" , "Данное устройство является одноразовым и не подлежит настройке для подключения!"};

        public ushort company_fixLen = 20; //公司名称固定长度
        public uint HW_validity_period = 780; //设备有效期天数

        /// <summary>
        /// 730 is two 365-day years, the same span as the "&gt;2 years" texts in
        /// HW_long_then_2Years_str.
        /// </summary>
        public uint HW_2_years_days = 730;

        /// <summary>
        /// The fixed software version text for display.
        /// </summary>
        public string version_str = "Software V3.14";

        /// <summary>
        /// Texts for the device's remaining-life line. One reports a number of reference days. The
        /// single-use texts report 1 or 0 remaining uses instead.
        /// </summary>
        public string[] HW_suggest_use_time_len_str = { " 常温或冷藏,参考使用时长(天): ", "Room temperature or refrigerated, reference usage time(days): ", "Température ambiante ou réfrigérée temps d'utilisation de référence (jours) :" , "При комнатной температуре или в холодильнике, ориентировочное время использования (дни):"};
        public string[] HW_long_then_2Years_str = { " >2 年", " >2 years",">2 années" , "2 года"};
        public string[] HW_suggest_use_time_len_single_can_use_str = { " 可使用次数: 1", " Usable times: 1", "Nombre d'utilisations restantes : 1" , "Время использования: 1 "};
        public string[] HW_suggest_use_time_len_single_can_not_use_str = { " 使用次数: 0", " Usable times: 0", "Nombre d'utilisations : 0" , "Время использования: 0"};
        public string[] HW_single_str = { "(单次性使用)", "(Single)", "Usage unique", "Одноразовое использование" };
        public string[] HW_single_can_usb_days = { "天", " days remaining", "jours restants", "Оставшиеся дни" };


        /// <summary>
        /// .NET custom format: two-digit day, then month, then four-digit year, then a 24-hour time
        /// with seconds. In a custom format, "/" is replaced by the current culture's date
        /// separator, so the output can differ from a plain slash under some cultures.
        /// </summary>
        public string customer_id_dateFormat = "dd/MM/yyyy HH:mm:ss";

        /// <summary>
        /// Set to local time when the form is constructed.
        /// </summary>
        private DateTime textBox_barcode_time = DateTime.Now;



        /// <summary>
        /// Only two entries, Chinese and English, unlike the four-language tables. An index above 1
        /// is out of range here.
        /// </summary>
        public string[] no_font_notice_error = { "系统缺少simhei.ttf字体", "No simhei.ttf font." };
        /// <summary>
        /// Fixed text values for a certificate block, held as public strings. The temperature and
        /// humidity readings are kept as text, not as numbers.
        /// </summary>
        public string certNO = "SU0090925";
        public string certDate = "15/11/2022";
        public string certValiDate = "15/11/2024";
        public string product = "T Stream SU";
        public string serialNo = "SU0090925 ";
        public string quantity = "1PC";
        public string temp = "22.5";
        public string humidity = "52.0";


        /////////////详细数据弹窗
        private detail_data detail_data_form = new datalogger.detail_data();


        /// <summary>
        /// Report labels in English, 40 entries. russian_lan matches it position for position, so
        /// an entry added to or removed from one must also be made at the same index in the other.
        /// The last three entries are three date and time layouts: day first, month first, and year
        /// first.
        /// </summary>
        public string[] enlish_lan = {"Report", "Creation Time","Device Information","Serial",
               "Cycle","Interval", "Start Mode", "Start Delay",
                "Type",  "Logging Summary",
                "Highest",  "Lowest",
                "Average",  "First Log",
                "Last Log", "Duration Time",
                "Data Points", "Stop Mode",
                "Alarm Summary","Alarm",
                "Threshold", "Events",
                "First Triggered", "Status",
                "Trip Information", "Temp","Date","Time","Manual","Auto","Delay","Timing","time out","(Sin)","(Cum)",
        "Note:All times shown are based on UTC"," and 24-Hour clock ","[DD/MM/YY HH:MM:SS]","[MM/DD/YY HH:MM:SS]","[YY/MM/DD HH:MM:SS]"};

        /// <summary>
        /// Russian report labels. Each entry must stay at the same index as its English counterpart
        /// in enlish_lan.
        /// </summary>
        public string[] russian_lan = {"Отчет", "Время создания ","Информация об устройстве","Нумерация",
               "Цикл","Интервал", "запускать", "Задерживать",
                "Тип",  "Сводка регистрации",
                "Наибольший",  "Самый низкий",
                "Средний",  "Первый",
                "хвост", "общее время",
                "Точки данных", "остановка",
                "Сводка сигналов тревоги","Тревога",
                "Порог", "События",
                "Первый запуск", "Статус",
                "Информация о поездке", "Температура","Свидание","Время","Руководство","Авто","Задерживать","Сроки","тайм-аут","(Грех)","(А также)",
        "Примечание:Все время показано в формате UTC"," и 24-часовой формат","[ДД/ММ/ГГ ЧЧ:ММ:СС]","[ММ/ДД/ГГ ЧЧ:ММ:СС]","[ГГ/ММ/ДД ЧЧ:ММ:СС]"};

        /// <summary>
        /// The handler is attached before InitializeComponent, so controls or later code that use
        /// types from embedded libraries, such as the iTextSharp types imported above, can resolve
        /// those libraries. Each new main_form attaches another handler, and the static cache keeps
        /// them all returning the same assembly.
        /// </summary>
        public main_form()
        {
            //从资源中加载内嵌的dll
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

            InitializeComponent();
        }

        /// <summary>
        /// Called by the runtime only after its normal probing fails. It returns null to let the
        /// load fail as usual when no matching resource exists.
        /// </summary>
        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Reduces the request to a simple name. For a display name like "itextsharp,
            // Version=..., Culture=neutral" it keeps the text before the first comma, giving
            // "itextsharp". For a bare "foo.dll" it strips the extension, giving "foo".
            string dllName = args.Name.Contains(",") ? args.Name.Substring(0, args.Name.IndexOf(',')) : args.Name.Replace(".dll", "");
            // Resource keys hold underscores where the assembly name has dots.
            // "iTextSharp.xmlworker" becomes "iTextSharp_xmlworker" before the lookup.
            dllName = dllName.Replace(".", "_");
            // A satellite resources request, such as "x.resources" turned into "x_resources", is
            // not looked up among the embedded libraries. Returning null lets the runtime carry on
            // with its own resource fallback.
            if (dllName.EndsWith("_resources"))
            {
                return null;
            }
            // A library already loaded from its bytes is handed back, so all its requests share one
            // copy and its types stay compatible.
            Assembly loaded;
            if (embedded_assemblies.TryGetValue(dllName, out loaded))
            {
                return loaded;
            }
            // The base name is the form's namespace plus ".Properties.Resources". With namespace
            // datalogger this gives "datalogger.Properties.Resources". Moving the form to another
            // namespace changes the name being looked up.
            System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(GetType().Namespace + ".Properties.Resources", Assembly.GetExecutingAssembly());
            // GetObject returns null for a missing key. A resource stored under that key with a
            // type other than byte[] makes the cast throw an InvalidCastException.
            byte[] assemblyBytes = (byte[])resourceManager.GetObject(dllName);
            if (assemblyBytes == null)
            {
                // No embedded copy under this key, so the request is left unresolved.
                return null;
            }
            // Assembly.Load on a byte array loads the library from memory, so the loaded assembly
            // has no file on disk behind it.
            loaded = Assembly.Load(assemblyBytes);
            // Cached under the normalized key, so a later request that reduces to the same name
            // gets this same assembly back.
            embedded_assemblies[dllName] = loaded;
            return loaded;
        }

        /// <summary>
        /// Static, so it is shared by every main_form instance and by every handler those instances
        /// attach. Entries are only added, never removed.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, Assembly> embedded_assemblies = new System.Collections.Generic.Dictionary<string, Assembly>();
    }
}
