/*
 * Holds the main window's shared state and its constructor: build constants, the USB device
 * object, helper forms, three status-message slots, and a large table of interface, tip, warning
 * and report text. Every four-entry text array lists Chinese, English, French and Russian in that
 * order, so one language index selects matching text from any of them. The constructor attaches an
 * assembly-resolve handler and then builds the controls. When a referenced DLL cannot be found in
 * the normal way, the handler loads it from a byte array stored in the project's resources.
 */
using System;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;//system resources
using System.Runtime.InteropServices;//用来DLL导入

namespace datalogger
{
    public partial class main_form : Form
    {
        /// <summary>
        /// Public width shared across the form. As a ushort it can never hold a negative length;
        /// the largest value it can hold is 65535.
        /// </summary>
        public ushort company_fixLen = 20;//公司信息字段的固定长度
        /// <summary>
        /// Nothing computes this total from its two parts. If either figure in the note beside it
        /// changes, the sum has to be worked out again and entered by hand. UInt32 keeps it
        /// non-negative.
        /// </summary>
        public UInt32 HW_validity_period = 780;//480（24个月）+300（10个月库存）=780。
        /// <summary>
        /// Fixed at 2 × 365 = 730 with no leap day added, so it is a constant day count rather than
        /// a calendar span.
        /// </summary>
        public UInt32 HW_2_years_days = 730;   // 2018-01-01 ~ 2019-12-31 为2年，总计730天
        /// <summary>
        /// The letter just after the space marks a release or test build. Keep that position when
        /// the number is edited.
        /// </summary>
        public string version_str = "Software V3.14";     //电脑软件升级，V开头为正式版本，T开头为测试版本。
        //设备接口实体
        UsbHidDevice usb_class = new UsbHidDevice();
        //用户选择的语言环境
        public string worldwide = "en";
        //创建其他窗口
        about about_dialog = new about();
        /// <summary>
        /// Field initializers run before the constructor body. This form and the others created
        /// here are therefore built before the assembly-resolve handler below is attached. Any DLL
        /// their types need cannot be supplied by that handler.
        /// </summary>
        about_cn about_cn_dialog = new about_cn();
        /// <summary>
        /// Created once, together with main_form, as part of field initialization, like the dialogs
        /// above.
        /// </summary>
        sercty log_dialog = new sercty();
        #region 变量定义区
        /// <summary>
        /// Three text-and-colour pairs, one each for device, config and other notices. Each starts
        /// with placeholder English text in black.
        /// </summary>
        public string notice_device_msg = "Notice: Device message.";
        public Color notice_device_color = Color.Black;
        /// <summary>
        /// The config slot follows the same pattern as the device slot above: a message string
        /// paired with the colour it is shown in.
        /// </summary>
        public string notice_config_msg = "Notice: Config message.";
        public Color notice_config_color = Color.Black;
        public string notice_other_msg = "Notice: Other message.";
        public Color notice_other_color = Color.Black;
        //界面上手动和启动类型IDs
        public string[] temperature_jm = { "温度", "Temperature", "Temperature", "Температура" };
        /// <summary>
        /// As in every four-entry array here, index 0 is Chinese, 1 English, 2 French and 3
        /// Russian. Adding a language means adding an entry at the same position in every array.
        /// </summary>
        public string[] manual_jm = { "手动", "Manual", "Manuel", "Кноп." };
        public string[] delay_jm = { "延时", "Delay", "Temporisation", "Отлож." };
        /// <summary>
        /// Ends with a colon in all four languages, so it reads as a label in front of a value.
        /// </summary>
        public string[] ledFre_jm = { "LED频率:", "LED Fre.:", "Intervalle LEDs:", "LED Частота:" };  
        //时间单位
        public string[] sec_jm = { "秒", "Sec", "Sec.", "Сек" };
        public string[] min_jm = { "分", "Min", "Min.", "Мин." };
        /// <summary>
        /// The French hour and day entries carry "(s)" and a trailing period, so they read as units
        /// after any count, singular or plural.
        /// </summary>
        public string[] hour_jm = { "时", "Hour", "Heure(s).", "Часы" };
        public string[] day_jm = { "天", "Day", "Jour(s).", "День" };
        //启动模式
        public string[] single_jm = { "连续型", "Single", "Unique", "Постоянно" };
        /// <summary>
        /// Paired with single_jm: each start mode has one word per language, at the same index.
        /// </summary>
        public string[] cumulation_jm = { "累积型", "Cumulation", "Cumul", "Суммарная" };
        //报告语言
        public string[] lan_en_jm = { "英文", "English", "Anglais", "Англ." };
        /// <summary>
        /// These four arrays name the same four languages, each written in the current interface
        /// language. For example, lan_fr_jm[1] gives "French" and lan_fr_jm[0] gives the Chinese
        /// word for French.
        /// </summary>
        public string[] lan_cn_jm = { "中文", "Chinese", "Chinois", "Китайский язык" };
        public string[] lan_ru_jm = { "俄文", "Russian", "Russe", "Русский язык" };
        public string[] lan_fr_jm = { "法语", "French", "Français", "Французский язык" };
        //温度启动大中小
        public string[] temp_start_below_jm = { "低于温度启动", "start below temp", "Démarrage en dessous de la température", "Запуск при пониженной температуре" };
        /// <summary>
        /// Three start-by-temperature choices: below, between and above. Each is worded per
        /// language at the same index as its neighbours.
        /// </summary>
        public string[] temp_start_between_jm = { "中间温度启动", "start between temp", "Démarrage entre les températures", "Запуск при допустимой температуре" };
        public string[] temp_start_above_jm = { "高于温度启动", "start above temp", "Démarrage au-dessus de la température", "Запуск при повышенной температуре" };
        //主界面的显示
        public string[] label_device_info_jm = { "设备信息", "DEVICE INFORMATION", "INFORMATION ENREGISTREUR", "Информация об устройстве" };
        /// <summary>
        /// Most label texts end in ':', but some Russian entries (for example in
        /// label_temp_type_jm, label_time_out_jm and label_points1_jm) do not. Code that trims or
        /// splits on the colon must allow for that.
        /// </summary>
        public string[] label_sn_jm = {"序列号:","S/N:","N° de Série :", "S/N:"};
        public string[] label_temp_type_jm = { "温度类型:", "Temp. Type:", "Unité T°:", "Темп." };
        public string[] label_start_type_jm = { "启动类型:", "Start Type:", "Démarrage:", "Метод пуска:" };
        public string[] label_start_mode_jm = { "启动模式:", "Start Mode:", "Mode Dem.:", "Режим пуска:" };
        public string[] label_start_delay_jm = { "启动延时:", "Start Delay:", "Temp. Dem.:", "Отлож. пуск:" };
        public string[] label_start_time_jm = { "定时时间:", "Timing:", "Horaire Prog.:", "Время запуска:" };
        public string[] label_time_out_jm = { "超时:", "Time Out:", "Temps Dépassé:", "Пауза" };
        public string[] label_time_zone_jm = { "时区:", "Time Zone:", "Fuseau H.:", "Час. пояс:" };
        public string[] label_log_interval_jm = { "记录间隔:", "Log Interval:", "Intervalle M.:", "Интервал:" };
        public string[] label_log_cycle_jm = { "记录周期:", "Log Cycle:", "Durée Enr.:", "Период:" };
        public string[] label_points1_jm = { "点数:", "Points:", "Points:", "Точки записи" };

        /// <summary>
        /// Section headings are upper case in English and French, matching the other heading arrays
        /// such as label_device_info_jm.
        /// </summary>
        public string[] label_trip_info_jm = { "追溯信息", "TRIP INFORMATION", "COMMENTAIRES ENREGISTREMENT", "Информация об отслеживании" };
        /// <summary>
        /// A prefix only: the remaining-character count goes after the trailing ": ". The Russian
        /// entry has no space after its colon, so the number follows the colon directly.
        /// </summary>
        public string[] label_trip_max_char_nums_jm = { "最大100个英文字符,当前剩余字符数为: ", "100 characters maximum, currently characters remaining: ", "100 caractères maximum, caractères restants: ", "Максимум 100 символов, осталось доступных символов:" };

        /// <summary>
        /// Alarm section headings and field labels follow. Labels for the same field share an index
        /// across all four languages.
        /// </summary>
        public string[] label_temp_alarm1_jm = { "报警设置", "ALARM SET", "CONFIGURATION DES ALARMES", "Сигнал тревоги" };
        public string[] label_temp_alarm_type_jm = { "报警类型", "TYPE", "Type", "Тип сигнала тревоги" };
        public string[] label_temp_alarm_value_jm = { "参数", "Parameter", "Valeur", "Значение" };
        public string[] label_temp_alarm_delay_jm = { "报警延时", "DELAY", "Temporisation", "Отложенный" };
        public string[] label_humidity_alarm_jm = { "湿度报警", "HUMIDITY ALARM", "Alarme d'humidité", "Сигнал тревоги о влажности" };
        /// <summary>
        /// The Chinese entry has no colon while the other three do, so this label's width differs
        /// by language.
        /// </summary>
        public string[] label_hum_alarm_type_jm = { "报警类型", "Alarm type:", "Type d'alarme", "Тип сигнала тревоги" };
        public string[] label_hum_alarm_low_jm = { "低湿限:", "Alarm Low:", "Alarme basse:", "Тревога низкий уровень влажности" };
        public string[] label_hum_alarm_high_jm = { "高湿限:", "Alarm High:", "Alarme haute:", "Тревога высокий уровень влажности" };

        /// <summary>
        /// Device-status labels. The Russian texts here often drop the colon that the other
        /// languages use.
        /// </summary>
        public string[] label_device_status_jm = { "设备状态", "DEVICE STATUS", "STATUT ENREGISTREUR", "Статус устройства" };
        public string[] label_hard_check_jm = { "硬件校验:", "Hardware Check:", "Vérification Matériel:", "Проверка устр-ва" };
        public string[] label_device_connect_jm = { "设备连接:", "Device Connect:", "Etat de la Connexion:", "Подкл. устр-ва" };
        public string[] label_features_jm = { "其他功能", "OTHER FUNCTIONS", "AUTRES FONCTIONS" , "Другие функции"};
        /// <summary>
        /// Feature switch labels from here down to label_disable_on_jm all end with ':' in the
        /// first three languages.
        /// </summary>
        public string[] label_manual_stop_jm = { "禁止手动停止:", "Forbid Manual Stop:", "Inactivation Bouton Stop:" , "Запрет ручной останов.:"};
        public string[] label_restart_jm = { "重启:", "Restart:", "Redémarrage:" , "Перезапуск"};
        public string[] label_lightEnable_jm = { "光感:", "Light enable:", "Lumière Activée:" , "Включение подсветки:"};
        public string[] label_auto_config_jm = { "自动配置:", "Auto Config:", "Configuration en Rafale:" , "Авто настройка:"};
        public string[] label_open_detect_jm = { "开箱检测:", "Open Detect:", "Détection d’ouverture:" , "Открытое обнаружение:"};
        public string[] label_disable_on_jm = { "屏幕常显:", "Display always on:", "Affichage toujours activé:" , "Дисплей всегда включен:"};

        public string[] label_operate_jm = { "操作", "OPERATE", "ACTIONS", "Управление" };
        /// <summary>
        /// Button captions. "Submit" and "Configurer" name the same write action in English and
        /// French.
        /// </summary>
        public string[] button_write_jm = { "配置", "Submit", "Configurer" , "Сохранить"};
        public string[] button_read_jm = { "读取", "Read", "Info" , "Читать" };

        public string[] label_password_jm = { "密码:", "Password:", "Passcode:", "Пароль" };
        /// <summary>
        /// Labels for the password and the report-language choice. The Russian entries have no
        /// trailing colon.
        /// </summary>
        public string[] label_reportLan_jm = { "报告语言:", "Report Lan:", "Rapport:", "Отчет" };

        public string[] label_userConfig_jm = { "用户信息", "User Configuration", "CONFIGURATION UTILISATEUR", "Настройки пользователя" };
        /// <summary>
        /// User-configuration labels. As in other groups, the Russian entries have no trailing
        /// colon.
        /// </summary>
        public string[] label_Udisk_jm = { "盘符:", "UDISK:", "Disque U:" , "UDISK"};
        public string[] label_companyName_jm = { "公司:", "Company Name:", "Entreprise:", "Название компании" };
        public string[] label_url_jm = { "网址:", "URL:", "URL:", "URL" };
        public string[] label_heading_jm = { "抬头:", "Head:", "Entête:", "Раздел" };
        /// <summary>
        /// Last label in the user-configuration group. Every language except Chinese has a trailing
        /// colon here.
        /// </summary>
        public string[] label_adjustKeep_jm = { "校准保持:", "Adjust maintain:", "Ajuster le maintien:" , "Настройка калибровки"};

        //提示数组
        //top
        public string[] top_temp_start_jm = { "开启\"超时\"选项，可以设置启动延时时间；当延时时间到了之后，即使温度不满足记录条件也会开始记录。", "Once enable \"Time Out\", Even if the temperature is not met, it will still turn on.", "Une fois l’option «\u00A0Temps dépassé\u00A0» activée, à l’issue du délai au démarrage, l'enregistrement commencera même si la température ne satisfait pas les conditions de déclenchement." , "Если нажать \"Пауза\", даже если температура не задана, он все равно включится."};
        //bottom
        public string[] tip_forbid_manual_jm = { "->开启\"禁止手动停止\"选项，设备无法用按键停止。", "->Once enable \"Forbid Manual Stop\" function, device cannot be stopped by pressing the button.", "->Une fois la fonction \"Inactivation Bouton Stop\" activée, l'appareil ne peut pas être arrêté en appuyant sur le bouton.", "->После включения функции \"Запретить ручную остановку\" устройство не может быть остановлено нажатием кнопки." };
        /// <summary>
        /// Tip lines in this group begin with "-&gt;" in every language. top_temp_start_jm and
        /// tip_connect_jm have no arrow.
        /// </summary>
        public string[] tip_auto_config_jm = { "->开启\"自动配置\"选项，当配置设备时，无需按键配置键，直接将设备插入电脑即可自动完成配置。", "->Once enable \"Auto Config\", the device will finish configuration automatically once connect to PC.", "->Une fois la fonction \"Configuration en Rafale\" activée, l'appareil terminera la configuration automatiquement dès qu'il sera connecté au PC.", "->Если включить \"Автонастройку\", устройство автоматически завершит настройку после подключения к ПК. " };
        public string[] tip_restart_jm = { "->开启\"重启\"选项，设备无需重新配置即可重新启动。", "->Once enable \"Restart\", device can be started without reconfiguration.", "->Une fois la fonction \"Redémarrage\" activée, l’appareil redémarrera sans nécessiter une nouvelle configuration.", "->После включения функции \"Перезапуск\" устройство может быть запущено без перенастройки." };
        /// <summary>
        /// Same arrow-prefixed form as the tips above. Each language's entry is one full sentence.
        /// </summary>
        public string[] tip_ledFre_jm = { "->设置设备记录中，led的闪烁频率。", "->Set the flashing frequency of the LED in the device record.", "->régler la fréquence de clignotement de la LED dans l'enregistrement de l'appareil.", "->Установить частоту сцинтилляции led в записи устройства." };
        /// <summary>
        /// Carries no arrow prefix, unlike the bottom tips above it.
        /// </summary>
        public string[] tip_connect_jm = { "点击设备连接按钮，可手动连接设备。", "Click \"Device Connect\" button to connect logger manually.", "Cliquez sur le bouton \"Connecter l'appareil\" pour connecter l’enregistreur manuellement." , "Нажмите кнопку \"Подключение устройства\", чтобы подключить регистратор вручную."};

        //toolMenu
        public string[] tool_lan_jm = { "语言", "Languages", "Langues" , "Язык"};
        /// <summary>
        /// Menu captions, one per language, indexed like the rest.
        /// </summary>
        public string[] tool_help_jm = { "帮助", "Help", "Aide" , "Помощь"};
        public string[] tool_device_jm = { "设备", "Device", "Appareil" , "Устройство" };
        public string[] tool_data_jm = { "数据处理", "Data", "Données" , "Данные" };
        public string[] tool_use_jm = { "使用说明", "How to use", "Comment utiliser", "Как использовать" };
        /// <summary>
        /// The English, French and Russian entries are the same English text, so choosing French or
        /// Russian still shows it in English.
        /// </summary>
        public string[] tool_about_jm = { "关于TempSir", "About TempSir", "About TempSir" , "About TempSir"};
        //信息提示数组
        public string[] waring_device_get_device_msg_str = { "警告: 获取硬件设备信息异常!", "Warning: hardware msg error!", "Avertissement : Message d’Erreur de l’Appareil !" , "Предупреждение: аппаратная ошибка msg! " };
        /// <summary>
        /// Warning and notice texts. Most begin with a localized "Warning:" or "Notice:" prefix, so
        /// the caller adds no prefix of its own.
        /// </summary>
        public string[] waring_device_check_str = { "警告: 硬件设备校验出现异常!", "Warning: hardware check error!", "Avertissement : Erreur de vérification de l’appareil !" , "Предупреждение: ошибка проверки оборудования!"};
        public string[] waring_device_check_battery_low_str = { "警告: 电池电量低，无法进行配置!", "Warning: battery low, unable to config!", "Avertissement : Batterie faible, impossible de configurer !" , "Предупреждение: батарея разряжена, настройка невозможна!"};
        public string[] ok_device_state_str = { "通知: 设备状态正常!", "Notice: device state OK!", "Information: État de l'appareil OK !" , "Внимание: состояние устройства в порядке! "};
        public string[] notice_device_flash_erasing_str = { "通知: 存储器擦擦除中......", "Notice: device flash erasing…", "Information : Effacement de la mémoire flash de l'appareil…" , "Внимание: удаление данных с флэш-памяти устройства…"};
        /// <summary>
        /// The Chinese entry ends with six ASCII dots, while the other three end with the single
        /// ellipsis character "…".
        /// </summary>
        public string[] notice_device_config_str = { "通知: 配置中,请稍后......", "Notice: Waiting for configuration…", "Information: En attente de configuration…" , "Внимание: Осуществляется настройка… "};
        public string[] notice_device_flash_erase_ok_str = { "通知: 存储器擦擦除成功.", "Notice: device flash erase completed.", "Information: Effacement de la mémoire flash de l'appareil terminé." , "Внимание: завершено удаление данных на флэш-памяти устройства."};
        /// <summary>
        /// The 100-character limit, counting spaces, is written into each language's text. Changing
        /// the limit means editing all four entries.
        /// </summary>
        public string[] waring_device_msg_too_long_str = { "用户信息太长，保持在100个字符以内（包含空格）!", " Trip info too long, please keep within 100 characters (include space)!", "Commentaires trop longs. Veuillez les limiter à 100 caractères (espaces inclus) !" , "Слишком много символов, пожалуйста, не превышайте 100 символов (включая пробел)!"};
        public string[] ok_device_config_str = { "通知: 配置成功!", "Notice: config successfully!", "Information : Configuration réussie !" , "Внимание: настройка прошла успешно!"};
        public string[] waring_device_config_param_str = { "警告: 配置参数错误", "Warning: configuration param error!", "Avertissement : Erreur de paramètre de configuration !" , "Предупреждение: ошибка в параметрах конфигурации!"};
        public string[] waring_device_null_str = { "未发现记录仪设备!", "No device found!", "Aucun appareil détecté !" , "Устройство не найдено"};
        /// <summary>
        /// Yes/no prompts. The YES and NO words inside each text name the buttons of the dialog
        /// that shows it.
        /// </summary>
        public string[] Notice_device_format_flash_str = { "配置设备会格式化之前的数据，点击\"是\"继续配置，点击\"否\"取消配置!", "To start a new configuration, the current data will be formatted, click \"YES\" to continue, click \"NO\" to cancel!", "Pour commencer une nouvelle configuration, les données actuelles seront formatées. Cliquez sur \"OUI\" pour continuer, cliquez sur \"NON\" pour annuler !" , "Если начать новую настройку, текущие данные будут удалены, нажмите \"ДА\" для продолжения, нажмите \"НЕТ\" для отмены!"};
        /// <summary>
        /// Short option text meaning the prompt above should not be shown again.
        /// </summary>
        public string[] Notice_device_format_flash_select_str = { "不再显示", "No remind", "Ne plus rappeler" , "Без напоминаний"};
        public string[] Notice_device_auto_config_format_flash_str = { "自动配置已开启!配置设备会格式化之前的数据，点击\"是\"继续配置，点击\"否\"取消配置!", "Automatic configuration has been enabled! To start a new configuration, the current data will be formatted, click \"YES\" to continue, click \"NO\" to cancel!", "La configuration automatique a été activée ! Pour commencer une nouvelle configuration, les données actuelles seront formatées. Cliquez sur \"OUI\" pour continuer, cliquez sur \"NON\" pour annuler !" , "Автоматическая настройка включена! Если начать новую настройку, текущие данные будут удалены, нажмите \"ДА\" для продолжения, нажмите \"НЕТ\" для отмены!"};
        /// <summary>
        /// Ends with a colon; the error code goes after it.
        /// </summary>
        public string[] waring_device_error_back_data_str = { "设备返回数据异常，异常编码:", "Device back data error, error code:", "Erreur de données de l'appareil, code d'erreur :" , "Ошибка возврата данных устройства, код ошибки:"};
        public string[] waring_device_error_read_data_str = { "设备读取异常!", "Device read error!", "Erreur de lecture de l'appareil !" , "Ошибка считывания с устройства!"};
        public string[] waring_device_error_write_data_str = { "设备写入异常!", "Device write error!", "Erreur d'écriture de l'appareil !" , "Ошибка записи на устройство! "};
        public string[] waring_device_error_read_config_data_str = { "设备配置信息读取异常!", "Configuration information read error!", "Erreur de lecture des informations de configuration !" , "Ошибка чтения настроек!"};
        public string[] waring_device_error_read_config_no_config_str = { "警告:设备未配置!", "Warning:device is not configured!", "Avertissement : L'appareil n'est pas configuré !" , "Предупреждение: устройство не настроено! "};
        public string[] ok_device_get_device_msg_str = { "通知: 获取设备配置信息成功!", "Notice: configuration information read successfully!", "Information : Informations de configuration lues avec succès !" , "Внимание: настройки успешно прочитаны!"};
        public string[] waring_device_connect_str = { "通知: 设备已连接!", "Notice: device connected!", "Information : Enregistreur connecté !" , "Внимание: устройство подключено! "};
        public string[] waring_device_no_connect_str = { "通知: 设备未连接!", "Notice: device not connected!", "Attention : Enregistreur non connecté !" , "Внимание: устройство не подключено!"};
        /// <summary>
        /// The required length of 9 is written into each message, so it has to stay in step with
        /// the length check that raises this warning.
        /// </summary>
        public string[] waring_barcode_len_str = { "警告: 条形码必须为9个字符!", "Warning: barcode must in 9 digits!", "Avertissement : Le code-barres doit comporter 9 chiffres !" , "Внимание: штрих-код должен состоять из 9 цифр!"};
        public string[] waring_record_interval_null_str ={ "警告: 记录间隔不能为空!", "Warning: log interval required!", "Avertissement : L'intervalle de mesure ne peut pas être vide !" , "Внимание: интервал записи не может быть пустым!"};
        public string[] waring_record_cycle_null_str = { "警告: 记录周期不能为空!", "Warning: log cycle required!", "Avertissement : Le cycle de mesure ne peut pas être vide !" , "Внимание: период записи не может быть пустым!"};
        public string[] waring_record_interval_zero_str = { "警告:\u00A0记录间隔不能为0!", "Warning: log interval cannot be 0!", "Avertissement : L'intervalle de mesure ne peut pas être 0 !" , "Внимание: интервал записи не может быть равен 0!"};
        public string[] waring_record_cycle_zero_str = { "警告: 记录周期不能为0!", "Warning: log cycle cannot be 0!", "Avertissement : Le cycle de mesure ne peut pas être 0 !" , "Внимание: период записи не может быть равен 0!"};
        /// <summary>
        /// Raised when the log cycle is shorter than the log interval. The message text treats a
        /// cycle smaller than one interval as invalid.
        /// </summary>
        public string[] waring_interval_more_then_cycle_str = { "警告: 记录周期小于记录间隔,请重新设置!", "Warning: log cycle less than log interval, please reset!", "Avertissement : Le cycle de mesure est incompatible à l'intervalle de mesure, veuillez réinitialiser !" , "Внимание: период записи не может быть меньше интервала записи, пожалуйста, измените настройки!"};
        public string[] waring_more_then_max_points_str = { "警告: 总记录点数超过上限", "Warning: total points exceeds the upper limit.", "Avertissement : Overcap total de points" , "Внимание: общее количество записей превышает лимит"};
        /// <summary>
        /// str1, then a number, then str2 are joined in that order. The Chinese and English str2
        /// begin with a comma; the French and Russian ones do not.
        /// </summary>
        public string[] waring_more_then_max_points_str1 = { "警告: 总记录点数上限为", "Warning: total recording points maximum is ", "Avertissement : Le nombre total de points d'enregistrement maximum est" , "Предупреждение: максимальное количество записей составляет"};
        public string[] waring_more_then_max_points_str2 = { ",可通过减小记录周期或增加记录间隔来修正!", ",try shorter log cycle or increase log interval!", "Corrigez en réduisant le cycle de mesure ou en augmentant l'intervalle de mesure !" , "Попробуйте уменьшить период записи или увеличить интервал записи!"};
        public string[] waring_start_delay_null_str = { "警告: 启动延时不能为空!", "Warning: start delay required!", "Avertissement : Le délai de démarrage ne peut pas être vide !" , "Внимание: отложенный старт не установлен!"};
        public string[] waring_alarm_delay_null_str = { "警告: 报警延时不能为空!", "Warning: alarm delay required!", "Avertissement : Le délai d'alarme ne peut pas être vide !" , "Внимание: режим тревоги не установлен!"};
        public string[] waring_start_mode_temp_null_str = { "警告: 启动温度不能为空!", "Warning: temp required!", "Avertissement : La température de démarrage ne peut pas être vide !" , "Внимание: не задана температура! "};
        /// <summary>
        /// The texts require the right-hand (high) start temperature to be above the left-hand
        /// (low) one.
        /// </summary>
        public string[] waring_start_mode_temp_high_low__str = { "警告: 启动温度高温需要大于低温!", "Warning: right temp value should higher than left temp value!", "Avertissement : La valeur de température de droite doit être supérieure à la valeur de température de gauche !" , "Внимание: значение температуры справа должно быть выше чем слева!"};
        public string[] waring_alarm_null_str = { "警告: 温度温报警线不能为空!", "Warning: temp alarm required!", "Avertissement : La ligne d'alarme de température ne peut pas être vide !", "Внимание: тревога о нарушении температурного режима на задана!" };
        public string[] waring_alarm_low_null_str = { "警告: 温度报警线不能为空!", "Warning: temp alarm required!", "Avertissement : La ligne d'alarme de température ne peut pas être vide !", "Внимание: тревога о понижении температурного режима не задана!" };
        public string[] waring_alarm_high_low_null_str = { "警告: 温度报警线异常!", "Warning: temp alarm error!", "Avertissement : Erreur d'alarme de température !", "Предупреждение: тревога о повышении температурного режима не задана!" };
        public string[] waring_hum_alarm_high_null_str = { "警告: 湿度高温报警线不能为空!", "Warning: humidity alarm high required!", "Avertissement : La ligne d'alarme d'humidité haute ne peut pas être vide !", "Предупреждение: тревога о повышении режима влажности не задана!" };
        public string[] waring_hum_alarm_low_null_str = { "警告: 湿度低温报警线不能为空!", "Warning: humidity alarm low required!", "Avertissement : La ligne d'alarme d'humidité basse ne peut pas être vide !", "Предупреждение: тревога о снижении  режима влажности не задана!" };
        /// <summary>
        /// The French text states the rule exactly: a low alarm equal to the high alarm is also
        /// rejected, so low must be strictly below high.
        /// </summary>
        public string[] waring_alarm_low_more_then_high_str ={"警告: 温度低温报警线不能大于或等于高温报警线!","Warning: temp alarm low should below alarm high!","Avertissement : La ligne d'alarme de température basse ne peut pas être supérieure ou égale à la ligne d'alarme de température haute !", "Предупреждение: значение нижнего порога тревоги по температуре должно быть меньше верхнего порога тревоги!" };
        /// <summary>
        /// Same strict low-below-high rule, applied to the humidity alarm lines.
        /// </summary>
        public string[] waring_hum_alarm_low_more_then_high_str = { "警告: 湿度低温报警线不能大于或等于高温报警线!", "Warning: humidity alarm low should below alarm high!", "Avertissement : La ligne d'alarme d'humidité basse ne peut pas être supérieure ou égale à la ligne d'alarme d'humidité haute !", "Предупреждение: значение нижнего порога тревоги по влажности должно быть меньше верхнего порога тревоги!" };
        /// <summary>
        /// The limit of 4 lines is written into every language's text.
        /// </summary>
        public string[] waring_message_line_more_then_4_str = { "警告: 用户信息不能超过4行!", "Warning: Trip info cannot exceed 4 lines!", "Avertissement : Les informations utilisateur ne peuvent pas dépasser 4 lignes !", "Предупреждение: Информация не может превышать 4 строк!"};
        public string[] waring_chinese_is_not_allow_str = { "警告: 不能输入中文!", "Warning: Chinese is not allowed!", "Avertissement : Les caractères chinois ne sont pas autorisés !", "Предупреждение: Использование китайского языка запрещено!"};
        /// <summary>
        /// The start time must be at least one minute after the current time in the chosen time
        /// zone. waring_timing_big_30_days_str sets the upper bound at 30 days.
        /// </summary>
        public string[] waring_timing_must_big_one_min_str ={"定时时间应大于当前设置的时区时间至少1分钟!", "Timing must later at least 1 min than the current time zone time!", "Le temps de minuterie doit être d'au moins 1 minute supérieur à l'heure actuelle du fuseau horaire !", "Время должно быть как минимум на 1 минуту позже текущего времени часового пояса!" };
        public string[] waring_timing_big_30_days_str = { "最大定时时间为30天，请重新设置。", "The maximum timing is 30 days, please reconfigure.", "Le temps de minuterie maximum est de 30 jours, veuillez le réinitialiser.", "Максимальный срок - 30 дней, пожалуйста, измените настройку. " };
        /// <summary>
        /// General fallback text for input that does not match the expected form.
        /// </summary>
        public string[] waring_message_wrong_str = { "信息输入有误!", "Input message not correct!", "Informations incorrectes !", "Введенное сообщение неверно!"};

        //MessegeBox按钮标题
        public string[] waring_str = { "警告", "Warning", "Avertissement", "Предупреждение"};
        /// <summary>
        /// Message box titles and button words share the same language index as the message texts.
        /// </summary>
        public string[] notice_str = { "注意", "Notice", "Avis", "Уведомление"};
        public string[] error_str = { "错误", "Error", "Erreur", "Ошибка"};
        /// <summary>
        /// The Russian entry has a trailing space after "ОК".
        /// </summary>
        public string[] sure_str = { "确定", "OK", "OK", "ОК " };
        public string[] yes_str = { "是", "YES", "OUI", "Да" };

        /// <summary>
        /// Each text names the CSV file involved, so renaming record.csv or last.csv means editing
        /// all four entries.
        /// </summary>
        public string[] waring_csv_error_str = {"record.csv文件被打开了，请关闭后再配置!", "\"record.csv\" is opened, please close it to config!", "\"record.csv\" est ouvert, veuillez le fermer pour configurer !" , "Файл Record.csv открыт, закройте его и настройте заново!"};
        public string[] waring_csv_last_error_str = { "last.csv文件被打开了，请关闭后再配置!", "\"last.csv\" is opened, please close it to config!", "\"last.csv\" est ouvert, veuillez le fermer pour configurer !" , "Файл Last.csv открыт. Закройте его и повторите настройку! "};
        public string[] waring_single_use_str = { "当前设备为一次性使用产品，无法进行连接配置!", "Current device is a single use product and cannot be configured!", "L'appareil actuel est un produit à usage unique et ne peut pas être configuré !" , "Данное устройство является одноразовым и не подлежит настройке для подключения!"};
        /// <summary>
        /// Label placed in front of a day count. The Chinese entry starts with a space.
        /// </summary>
        public string[] HW_suggest_use_time_len_str = { " 常温或冷藏,参考使用时长(天): ", "Room temperature or refrigerated, reference usage time(days): ", "Température ambiante ou réfrigérée temps d'utilisation de référence (jours) :" , "При комнатной температуре или в холодильнике, ориентировочное время использования (дни):"};
        /// <summary>
        /// Text shown in place of a day count when the period is longer than two years.
        /// </summary>
        public string[] HW_long_then_2Years_str = { " >2 年", " >2 years", ">2 années" , "2 года" };
        /// <summary>
        /// Usage-count text for single-use devices: the first variant reports one use left, the
        /// next one zero uses.
        /// </summary>
        public string[] HW_suggest_use_time_len_single_can_use_str = { " 可使用次数: 1", " Usable times: 1", "Nombre d'utilisations restantes : 1" , "Время использования: 1 "};
        public string[] HW_suggest_use_time_len_single_can_not_use_str = { " 使用次数: 0", " Usable times: 0", "Nombre d'utilisations : 0", "Время использования: 0" };
        public string[] HW_single_str = { "(单次性使用)", "(Single)", "Usage unique" , "Одноразовое использование"};
        /// <summary>
        /// Goes after a day count. The Chinese entry has no leading space, while the English entry
        /// starts with one.
        /// </summary>
        public string[] HW_single_can_usb_days = { "天", " days remaining", "jours restants", "Оставшиеся дни" };
        //客戶化规则
        public string customer_id_dateFormat = "dd/MM/yyyy HH:mm:ss";
        /// <summary>
        /// Holds only Chinese and English entries, so only index 0 or 1 may be used with it.
        /// </summary>
        public string[] no_font_notice_error = { "系统缺少simhei.ttf字体", "No simhei.ttf font."};

        /// <summary>
        /// Public certificate and product strings, kept as plain text.
        /// </summary>
        public string certNO = "SU0090925";
        public string certDate = "15/11/2022";
        public string certValiDate = "15/11/2024";
        public string product = "T Stream SU";
        /// <summary>
        /// Differs from certNO only by a trailing space, which becomes part of any text it is
        /// joined into.
        /// </summary>
        public string serialNo = "SU0090925 ";
        public string quantity = "1PC";
        /// <summary>
        /// Temperature and humidity are stored as strings with '.' as the decimal point. Parsing
        /// them with a culture that uses ',' would read them differently.
        /// </summary>
        public string temp = "22.5";
        public string humidity = "52.0";
        #endregion

        /// <summary>
        /// DateTime.Now is taken once, in local time, when the form is constructed, not when the
        /// barcode box is first used.
        /// </summary>
        private DateTime textBox_barcode_time = DateTime.Now;

        /// <summary>
        /// Built once as a field, together with main_form, before the constructor body runs.
        /// </summary>
        private detail_data detail_data_form = new detail_data();

        /// <summary>
        /// Report words in a fixed order: 40 entries, ending with three date-format patterns.
        /// russian_lan must keep the same 40 positions, so an edit at one index has to be repeated
        /// in the other array.
        /// </summary>
        public string[] enlish_lan = {
                                "Report","Creation Time","Device Information","Serial","Cycle", "Interval","Start Mode","Start Delay","Type",
                                "Logging Summary","Highest","Lowest","Average","First Log","Last Log","Duration Time","Data Points",
                                "Stop Mode","Alarm Summary","Alarm","Threshold","Events","First Triggered","Status","Trip Information",
                                "Temp","Date","Time","Manual","Auto","Delay","Timing","time out","(Sin)","(Cum)",
                                "Note:All times shown are based on UTC"," and 24-Hour clock ","[DD/MM/YY HH:MM:SS]","[MM/DD/YY HH:MM:SS]","[YY/MM/DD HH:MM:SS]"};
        /// <summary>
        /// Parallel to enlish_lan: the same count and the same meaning at every index, so a report
        /// picks either array and uses one shared index.
        /// </summary>
        public string[] russian_lan = {
                                "Отчет","Время создания ","Информация об устройстве","Нумерация","Цикл", "Интервал","запускать","Задерживать","Тип",
                                "Сводка регистрации","Наибольший","Самый низкий","Средний","Первый","хвост","общее время","Точки данных",
                                "остановка","Сводка сигналов тревоги","Тревога","Порог","События","Первый запуск","Статус","Информация о поездке",
                                "Температура","Свидание","Время","Руководство","Авто","Задерживать","Сроки","тайм-аут","(Грех)","(А также)",
                                "Примечание:Все время показано в формате UTC"," и 24-часовой формат","[ДД/ММ/ГГ ЧЧ:ММ:СС]","[ММ/ДД/ГГ ЧЧ:ММ:СС]","[ГГ/ММ/ДД ЧЧ:ММ:СС]"};

        /// <summary>
        /// Attaches the resolve handler before building the window's controls.
        /// </summary>
        public main_form()
        {
            // Must come before InitializeComponent. Once designer code touches a type from a DLL
            // that cannot be found on disk, the runtime raises AssemblyResolve, and only a handler
            // that is already attached can supply the bytes.
            System.AppDomain.CurrentDomain.AssemblyResolve +=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            // Designer-generated control setup. Its types can now be resolved through the handler
            // above.
            InitializeComponent();
        }

        /// <summary>
        /// Resolves a missing assembly by name from the embedded resources. For "Foo.Bar,
        /// Culture=neutral" the part before the first comma gives "Foo.Bar"; a bare "Foo.Bar.dll"
        /// has ".dll" removed. Either way, dots then become underscores, giving the resource key
        /// "Foo_Bar". Returning null means this handler cannot supply the assembly, and the load
        /// then fails as it would without the handler.
        /// </summary>
        Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            //获取调入程序集名称  
            string resourceName = args.Name.Contains(",") ? args.Name.Substring(0, args.Name.IndexOf(',')) : args.Name.Replace(".dll", "");
            //默认资源文件中，DLL文件名中的"."会换成"_"，故此这里转换一次文件名  
            resourceName = resourceName.Replace(".", "_");
            //资源名获取  
            if (resourceName.EndsWith("_resources"))
            {
                // Names such as "datalogger.resources" become "datalogger_resources". Returning
                // null for them leaves the runtime to fall back to its default resources instead
                // of looking up a DLL.
                return null;//忽略资源DLL文件加载  
            }
            // The resource base name is built from the form's namespace plus
            // ".Properties.Resources" and is searched in the assembly that contains this code.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(this.GetType().Namespace + ".Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            // GetObject returns null when no resource has that key. A resource that exists but is
            // not a byte array makes the cast throw.
            byte[] bytDll = (byte[])rm.GetObject(resourceName);//从资源取得DLL文件的二进制数据  
            // No embedded resource matched the key, so this handler declines and the runtime's
            // normal failure follows.
            if (bytDll == null)
            {
                return null;
            }
            //返回调入程序集  
            return System.Reflection.Assembly.Load(bytDll);
        }
    }
}
