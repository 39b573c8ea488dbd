namespace datalogger
{
    using System.Windows.Forms;

    public partial class main_form : System.Windows.Forms.Form
    {
        /// <summary>
        /// 设计器所需的变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 私有方法：初始化组件的外观
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.label_auto_config = new System.Windows.Forms.Label();

            this.comboBox_alarm_type_hum = new System.Windows.Forms.ComboBox();

            this.label_alarm_low_c_f_hum = new System.Windows.Forms.Label();

            this.label_alarm_high_c_f_hum = new System.Windows.Forms.Label();

            this.label_hum_alarm_low = new System.Windows.Forms.Label();

            this.comboBox_alarm_low_hum = new System.Windows.Forms.ComboBox();

            this.label_hum_alarm_high = new System.Windows.Forms.Label();

            this.comboBox_alarm_high_hum = new System.Windows.Forms.ComboBox();

            this.comboBox_alarm_delay_unit_hum = new System.Windows.Forms.ComboBox();

            this.comboBox_alarm_delay_hum = new System.Windows.Forms.ComboBox();

            this.label_hum_alarm_delay = new System.Windows.Forms.Label();

            this.checkBox_auto_config = new System.Windows.Forms.CheckBox();

            this.label20 = new System.Windows.Forms.Label();

            this.label_trip_max_char_nums = new System.Windows.Forms.Label();

            this.textBox_message = new System.Windows.Forms.TextBox();

            this.checkBox_serial_number = new System.Windows.Forms.CheckBox();

            this.label_hardware_status = new System.Windows.Forms.Label();

            this.label_hard_check = new System.Windows.Forms.Label();

            this.button_hardware_check_status = new System.Windows.Forms.Button();

            this.label_device_connect = new System.Windows.Forms.Label();

            this.button_device_connect_status = new System.Windows.Forms.Button();

            this.button_write = new System.Windows.Forms.Button();

            this.button_read = new System.Windows.Forms.Button();

            this.comboBox_alarm_type1 = new System.Windows.Forms.ComboBox();

            this.label_temp_alarm_type = new System.Windows.Forms.Label();

            this.label_alarm_temp_c_f1 = new System.Windows.Forms.Label();

            this.label_alarm_high_c_f = new System.Windows.Forms.Label();

            this.label_temp_alarm_low = new System.Windows.Forms.Label();

            this.comboBox_alarm_temp1 = new System.Windows.Forms.ComboBox();

            this.label_temp_alarm_high = new System.Windows.Forms.Label();

            this.comboBox_alarm_high = new System.Windows.Forms.ComboBox();

            this.comboBox_alarm_delay_unit1 = new System.Windows.Forms.ComboBox();

            this.comboBox_alarm_delay1 = new System.Windows.Forms.ComboBox();

            this.label_temp_alarm_delay = new System.Windows.Forms.Label();

            this.label_restart = new System.Windows.Forms.Label();

            this.checkBox_restart_enable = new System.Windows.Forms.CheckBox();

            this.checkBox_alarm_enable_hum = new System.Windows.Forms.CheckBox();

            this.label_manual_stop = new System.Windows.Forms.Label();

            this.checkBox_manual_stop_enable = new System.Windows.Forms.CheckBox();

            this.checkBox_alarm_enable1 = new System.Windows.Forms.CheckBox();

            this.label16 = new System.Windows.Forms.Label();

            this.checkBox_lcd_display_all_time = new System.Windows.Forms.CheckBox();

            this.checkBox_time_out = new System.Windows.Forms.CheckBox();

            this.comboBox_start_mode_temp_l = new System.Windows.Forms.ComboBox();

            this.label_points = new System.Windows.Forms.Label();

            this.label_points1 = new System.Windows.Forms.Label();

            this.label_utcx = new System.Windows.Forms.Label();

            this.radioButton_f = new System.Windows.Forms.RadioButton();

            this.radioButton_c = new System.Windows.Forms.RadioButton();

            this.label_temp_type = new System.Windows.Forms.Label();

            this.textBox_barcode = new System.Windows.Forms.TextBox();

            this.dateTimePicker_t = new System.Windows.Forms.DateTimePicker();

            this.label_start_time = new System.Windows.Forms.Label();

            this.comboBox_start_mode = new System.Windows.Forms.ComboBox();

            this.label_start_mode = new System.Windows.Forms.Label();

            this.label_sn = new System.Windows.Forms.Label();

            this.comboBox_cycle_unit = new System.Windows.Forms.ComboBox();

            this.label_log_cycle = new System.Windows.Forms.Label();

            this.comboBox_cycle = new System.Windows.Forms.ComboBox();

            this.comboBox_interval_unit = new System.Windows.Forms.ComboBox();

            this.label_log_interval = new System.Windows.Forms.Label();

            this.comboBox_interval = new System.Windows.Forms.ComboBox();

            this.comboBox_start_delay_unit = new System.Windows.Forms.ComboBox();

            this.label_start_delay = new System.Windows.Forms.Label();

            this.comboBox_start_delay = new System.Windows.Forms.ComboBox();

            this.label_time_zone = new System.Windows.Forms.Label();

            this.comboBox_time_zone = new System.Windows.Forms.ComboBox();

            this.timer_check = new System.Windows.Forms.Timer(this.components);

            this.timer_hardware = new System.Windows.Forms.Timer(this.components);

            this.pictureBox3 = new System.Windows.Forms.PictureBox();

            this.pictureBox5 = new System.Windows.Forms.PictureBox();

            this.pictureBox6 = new System.Windows.Forms.PictureBox();

            this.pictureBox7 = new System.Windows.Forms.PictureBox();

            this.pictureBox8 = new System.Windows.Forms.PictureBox();

            this.pictureBox9 = new System.Windows.Forms.PictureBox();

            this.pictureBox10 = new System.Windows.Forms.PictureBox();

            this.pictureBox11 = new System.Windows.Forms.PictureBox();

            this.label_device_info = new System.Windows.Forms.Label();

            this.comboBox_start_mode_temp_h = new System.Windows.Forms.ComboBox();

            this.pictureBox_temp_start = new System.Windows.Forms.PictureBox();

            this.label_trip_info = new System.Windows.Forms.Label();

            this.label_temp_alarm1 = new System.Windows.Forms.Label();

            this.label_humidity_alarm = new System.Windows.Forms.Label();

            this.label_device_status = new System.Windows.Forms.Label();

            this.label_features = new System.Windows.Forms.Label();

            this.label_operate = new System.Windows.Forms.Label();

            this.panel2 = new System.Windows.Forms.Panel();

            this.pictureBox_temp_start_shuoming = new System.Windows.Forms.PictureBox();

            this.label_temp_start = new System.Windows.Forms.Label();

            this.label_time_out = new System.Windows.Forms.Label();

            this.comboBox_temp_start = new System.Windows.Forms.ComboBox();

            this.label_start_type = new System.Windows.Forms.Label();

            this.comboBox_start_type = new System.Windows.Forms.ComboBox();

            this.pictureBox_full_power = new System.Windows.Forms.PictureBox();

            this.pictureBox_middle_power = new System.Windows.Forms.PictureBox();

            this.pictureBox_no_power = new System.Windows.Forms.PictureBox();

            this.label_new_notice = new System.Windows.Forms.Label();

            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();

            this.中文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();

            this.howToUseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.aboutZallaVanSoftwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.aboutTempSirSoftwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.toolTip = new System.Windows.Forms.ToolTip(this.components);

            this.pictureBox_features_shuoming = new System.Windows.Forms.PictureBox();

            this.pictureBox_device_info_shuoming = new System.Windows.Forms.PictureBox();

            this.pictureBox_device_status_shuoming = new System.Windows.Forms.PictureBox();

            this.label_notice = new System.Windows.Forms.Label();

            this.panel1 = new System.Windows.Forms.Panel();

            this.label_message_len = new System.Windows.Forms.Label();

            this.label1 = new System.Windows.Forms.Label();

            this.pictureBox1 = new System.Windows.Forms.PictureBox();

            this.label2 = new System.Windows.Forms.Label();

            this.label3 = new System.Windows.Forms.Label();

            this.checkBox_serial_auto_add = new System.Windows.Forms.CheckBox();

            this.label4 = new System.Windows.Forms.Label();

            this.label_device_type = new System.Windows.Forms.Label();

            this.label5 = new System.Windows.Forms.Label();

            this.label6 = new System.Windows.Forms.Label();

            this.label7 = new System.Windows.Forms.Label();

            this.label8 = new System.Windows.Forms.Label();

            this.pictureBox12 = new System.Windows.Forms.PictureBox();

            this.label9 = new System.Windows.Forms.Label();

            this.label10 = new System.Windows.Forms.Label();

            this.textBox_device_temp_low = new System.Windows.Forms.TextBox();

            this.textBox_device_temp_high = new System.Windows.Forms.TextBox();

            this.label11 = new System.Windows.Forms.Label();

            this.label12 = new System.Windows.Forms.Label();

            this.textBox_device_hum_high = new System.Windows.Forms.TextBox();

            this.textBox_device_hum_low = new System.Windows.Forms.TextBox();

            this.label13 = new System.Windows.Forms.Label();

            this.label14 = new System.Windows.Forms.Label();

            this.label15 = new System.Windows.Forms.Label();

            this.label17 = new System.Windows.Forms.Label();

            this.textBox_device_voltage_high = new System.Windows.Forms.TextBox();

            this.textBox_device_voltage_low = new System.Windows.Forms.TextBox();

            this.label18 = new System.Windows.Forms.Label();

            this.label_device_temp = new System.Windows.Forms.Label();

            this.label_device_hum = new System.Windows.Forms.Label();

            this.label_device_voltage = new System.Windows.Forms.Label();

            this.label_device_flash = new System.Windows.Forms.Label();

            this.label24 = new System.Windows.Forms.Label();

            this.label_device_crystal = new System.Windows.Forms.Label();

            this.label26 = new System.Windows.Forms.Label();

            this.button_device_status = new System.Windows.Forms.Button();

            this.pictureBox4 = new System.Windows.Forms.PictureBox();

            this.pictureBox2 = new System.Windows.Forms.PictureBox();

            this.checkBox_no_change = new System.Windows.Forms.CheckBox();

            this.label19 = new System.Windows.Forms.Label();

            this.pictureBox13 = new System.Windows.Forms.PictureBox();

            this.roundButtonhardware_check_status = new System.Windows.Forms.Button();

            this.roundButton_device_connect_status = new System.Windows.Forms.Button();

            this.label21 = new System.Windows.Forms.Label();

            this.textBox_sercty = new System.Windows.Forms.TextBox();

            this.languagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.ZWToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();

            this.englishToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();

            this.frenchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.RuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.aboutZallaVanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.menuStrip1 = new System.Windows.Forms.MenuStrip();

            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.DataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.label_device_time = new System.Windows.Forms.Label();

            this.label23 = new System.Windows.Forms.Label();

            this.label22 = new System.Windows.Forms.Label();

            this.label25 = new System.Windows.Forms.Label();

            this.checkBox_format = new System.Windows.Forms.CheckBox();

            this.checkBox_allow_config = new System.Windows.Forms.CheckBox();

            this.label27 = new System.Windows.Forms.Label();

            this.checkBox_open_detect = new System.Windows.Forms.CheckBox();

            this.label_open_detect = new System.Windows.Forms.Label();

            this.label28 = new System.Windows.Forms.Label();

            this.label_device_light = new System.Windows.Forms.Label();

            this.label29 = new System.Windows.Forms.Label();

            this.checkBox_scan_code_gun = new System.Windows.Forms.CheckBox();

            this.checkBox_customer = new System.Windows.Forms.CheckBox();

            this.label30 = new System.Windows.Forms.Label();

            this.pictureBox14 = new System.Windows.Forms.PictureBox();

            this.checkBox_n2_adjust = new System.Windows.Forms.CheckBox();

            this.label31 = new System.Windows.Forms.Label();

            this.label32 = new System.Windows.Forms.Label();

            this.textBox_n2_adjust = new System.Windows.Forms.TextBox();

            this.label33 = new System.Windows.Forms.Label();

            this.comboBox_rtd_type = new System.Windows.Forms.ComboBox();

            this.label34 = new System.Windows.Forms.Label();

            this.checkBox_rtd_limit = new System.Windows.Forms.CheckBox();

            this.label_utc = new System.Windows.Forms.Label();

            this.checkBox_first_cn = new System.Windows.Forms.CheckBox();

            this.checkBox_timecontrol = new System.Windows.Forms.CheckBox();

            this.checkBox_sound = new System.Windows.Forms.CheckBox();

            this.comboBox_low_high1 = new System.Windows.Forms.ComboBox();

            this.comboBox_low_high2 = new System.Windows.Forms.ComboBox();

            this.label_alarm_temp_c_f2 = new System.Windows.Forms.Label();

            this.comboBox_alarm_temp2 = new System.Windows.Forms.ComboBox();

            this.comboBox_alarm_delay_unit2 = new System.Windows.Forms.ComboBox();

            this.label_temp_alarm_delay2 = new System.Windows.Forms.Label();

            this.comboBox_alarm_delay2 = new System.Windows.Forms.ComboBox();

            this.comboBox_alarm_type2 = new System.Windows.Forms.ComboBox();

            this.checkBox_alarm_enable2 = new System.Windows.Forms.CheckBox();

            this.label_temp_alarm_type2 = new System.Windows.Forms.Label();

            this.label_temp_alarm2 = new System.Windows.Forms.Label();

            this.pictureBox15 = new System.Windows.Forms.PictureBox();

            this.comboBox_low_high3 = new System.Windows.Forms.ComboBox();

            this.label_alarm_temp_c_f3 = new System.Windows.Forms.Label();

            this.comboBox_alarm_temp3 = new System.Windows.Forms.ComboBox();

            this.comboBox_alarm_delay_unit3 = new System.Windows.Forms.ComboBox();

            this.label_temp_alarm_delay3 = new System.Windows.Forms.Label();

            this.comboBox_alarm_delay3 = new System.Windows.Forms.ComboBox();

            this.comboBox_alarm_type3 = new System.Windows.Forms.ComboBox();

            this.checkBox_alarm_enable3 = new System.Windows.Forms.CheckBox();

            this.label_temp_alarm_type3 = new System.Windows.Forms.Label();

            this.label_temp_alarm3 = new System.Windows.Forms.Label();

            this.pictureBox16 = new System.Windows.Forms.PictureBox();

            this.button_toDfu = new System.Windows.Forms.Button();

            this.button_reset = new System.Windows.Forms.Button();

            this.textBox_mcu_software = new System.Windows.Forms.TextBox();

            this.label35 = new System.Windows.Forms.Label();

            this.button_getDeviceConfigMsg = new System.Windows.Forms.Button();

            this.label_temp_now = new System.Windows.Forms.Label();

            this.label36 = new System.Windows.Forms.Label();

            this.label_wakeup_sec = new System.Windows.Forms.Label();

            this.label_temp_alarm_value = new System.Windows.Forms.Label();

            this.comboBox_low_high4 = new System.Windows.Forms.ComboBox();

            this.label_alarm_temp_c_f4 = new System.Windows.Forms.Label();

            this.comboBox_alarm_temp4 = new System.Windows.Forms.ComboBox();

            this.comboBox_alarm_delay_unit4 = new System.Windows.Forms.ComboBox();

            this.comboBox_alarm_delay4 = new System.Windows.Forms.ComboBox();

            this.comboBox_alarm_type4 = new System.Windows.Forms.ComboBox();

            this.checkBox_alarm_enable4 = new System.Windows.Forms.CheckBox();

            this.label_userConfig = new System.Windows.Forms.Label();

            this.pictureBox17 = new System.Windows.Forms.PictureBox();

            this.label_Udisk = new System.Windows.Forms.Label();

            this.label_companyName = new System.Windows.Forms.Label();

            this.label_url = new System.Windows.Forms.Label();

            this.label_heading = new System.Windows.Forms.Label();

            this.textBox_udisk = new System.Windows.Forms.TextBox();

            this.textBox_companyName = new System.Windows.Forms.TextBox();

            this.textBox_companyUrl = new System.Windows.Forms.TextBox();

            this.textBox_heading = new System.Windows.Forms.TextBox();

            this.label_password = new System.Windows.Forms.Label();

            this.textBox_password = new System.Windows.Forms.TextBox();

            this.label_temp_alarm_delay4 = new System.Windows.Forms.Label();

            this.label_temp_alarm_type4 = new System.Windows.Forms.Label();

            this.label_temp_alarm4 = new System.Windows.Forms.Label();

            this.textBox_russian = new System.Windows.Forms.TextBox();

            this.textBox_russian_0x = new System.Windows.Forms.TextBox();

            this.button1 = new System.Windows.Forms.Button();

            this.button2 = new System.Windows.Forms.Button();

            this.label_reportLan = new System.Windows.Forms.Label();

            this.comboBox_reportLan = new System.Windows.Forms.ComboBox();

            this.label37 = new System.Windows.Forms.Label();

            this.comboBox_logo = new System.Windows.Forms.ComboBox();

            this.label_logo = new System.Windows.Forms.Label();

            this.label_hum_now = new System.Windows.Forms.Label();

            this.comboBox_csv = new System.Windows.Forms.ComboBox();

            this.label_csv_symbol = new System.Windows.Forms.Label();

            this.checkBox_disable_on = new System.Windows.Forms.CheckBox();

            this.label_disable_on = new System.Windows.Forms.Label();

            this.label39 = new System.Windows.Forms.Label();

            this.checkBox_zhengShu_write = new System.Windows.Forms.CheckBox();

            this.textBox_jiaozhun_date = new System.Windows.Forms.TextBox();

            this.label40 = new System.Windows.Forms.Label();

            this.pictureBox18 = new System.Windows.Forms.PictureBox();

            this.textBox_youxiao_date = new System.Windows.Forms.TextBox();

            this.label41 = new System.Windows.Forms.Label();

            this.textBox_jiaozhun_temp = new System.Windows.Forms.TextBox();

            this.label42 = new System.Windows.Forms.Label();

            this.textBox_jiaozhun_hum = new System.Windows.Forms.TextBox();

            this.label43 = new System.Windows.Forms.Label();

            this.label44 = new System.Windows.Forms.Label();

            this.label38 = new System.Windows.Forms.Label();

            this.label_temp_adjust_type = new System.Windows.Forms.Label();

            this.checkBox_adjust_enable = new System.Windows.Forms.CheckBox();

            this.label45 = new System.Windows.Forms.Label();

            this.label_hum_adjust = new System.Windows.Forms.Label();

            this.label_temp_adjust = new System.Windows.Forms.Label();

            this.comboBox_hum_adjust = new System.Windows.Forms.ComboBox();

            this.comboBox_temp_adjust = new System.Windows.Forms.ComboBox();

            this.checkBox_adjust_keep = new System.Windows.Forms.CheckBox();

            this.label_adjustKeep = new System.Windows.Forms.Label();

            this.panel_customer = new System.Windows.Forms.Panel();

            this.checkBox_allowConfigCus = new System.Windows.Forms.CheckBox();

            this.button_logoSelect = new System.Windows.Forms.Button();

            this.checkBox_setLogo = new System.Windows.Forms.CheckBox();

            this.textBox_setLogo = new System.Windows.Forms.TextBox();

            this.label49 = new System.Windows.Forms.Label();

            this.label50 = new System.Windows.Forms.Label();

            this.panel_adj = new System.Windows.Forms.Panel();

            this.label_pdfFirst = new System.Windows.Forms.Label();

            this.checkBox_pdfFirst = new System.Windows.Forms.CheckBox();

            this.label46 = new System.Windows.Forms.Label();

            this.label47 = new System.Windows.Forms.Label();

            this.checkBox_hum_yohua = new System.Windows.Forms.CheckBox();

            this.label48 = new System.Windows.Forms.Label();

            this.radioButton_brarilor = new System.Windows.Forms.RadioButton();

            this.radioButton_zallavan = new System.Windows.Forms.RadioButton();

            this.panel3 = new System.Windows.Forms.Panel();

            this.radioButton_zx_SSP = new System.Windows.Forms.RadioButton();

            this.radioButton_jalritor = new System.Windows.Forms.RadioButton();

            this.checkBox_hex = new System.Windows.Forms.CheckBox();

            this.label_crc = new System.Windows.Forms.Label();

            this.checkBox_oneSec = new System.Windows.Forms.CheckBox();

            this.checkBox_pc = new System.Windows.Forms.CheckBox();

            this.textBox_sec = new System.Windows.Forms.TextBox();

            this.checkBox_light = new System.Windows.Forms.CheckBox();

            this.label_lightEnable = new System.Windows.Forms.Label();

            this.panel4 = new System.Windows.Forms.Panel();

            this.radioButton_utf8 = new System.Windows.Forms.RadioButton();

            this.radioButton_EY = new System.Windows.Forms.RadioButton();

            this.radioButton_FY = new System.Windows.Forms.RadioButton();

            this.label51 = new System.Windows.Forms.Label();

            this.checkBox_isMulti = new System.Windows.Forms.CheckBox();

            this.panel5 = new System.Windows.Forms.Panel();

            this.label_hum_alarm_type = new System.Windows.Forms.Label();

            this.panel_fac = new System.Windows.Forms.Panel();

            this.label53 = new System.Windows.Forms.Label();

            this.label52 = new System.Windows.Forms.Label();

            this.panel7 = new System.Windows.Forms.Panel();

            this.label54 = new System.Windows.Forms.Label();

            this.comboBox_ledFre = new System.Windows.Forms.ComboBox();

            this.label_ledFre = new System.Windows.Forms.Label();

            this.label_ledFreSec = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_temp_start)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_temp_start_shuoming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_full_power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_middle_power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_no_power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_features_shuoming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_device_info_shuoming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_device_status_shuoming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            this.panel_customer.SuspendLayout();
            this.panel_adj.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel_fac.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();

            this.label_auto_config.AutoSize = true;
            this.label_auto_config.BackColor = System.Drawing.Color.White;
            this.label_auto_config.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_auto_config.Location = new System.Drawing.Point(1166, 468);
            this.label_auto_config.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_auto_config.Name = "label_auto_config";
            this.label_auto_config.Size = new System.Drawing.Size(118, 24);
            this.label_auto_config.TabIndex = 39;
            this.label_auto_config.Text = "Auto Config:";

            this.comboBox_alarm_type_hum.BackColor = System.Drawing.Color.White;
            this.comboBox_alarm_type_hum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_alarm_type_hum.Enabled = false;
            this.comboBox_alarm_type_hum.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_alarm_type_hum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_alarm_type_hum.FormattingEnabled = true;
            this.comboBox_alarm_type_hum.Items.AddRange(new object[] {
            "Single",
            "Cumulation"});
            this.comboBox_alarm_type_hum.Location = new System.Drawing.Point(253, 234);
            this.comboBox_alarm_type_hum.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_alarm_type_hum.Name = "comboBox_alarm_type_hum";
            this.comboBox_alarm_type_hum.Size = new System.Drawing.Size(100, 32);
            this.comboBox_alarm_type_hum.TabIndex = 29;

            this.label_alarm_low_c_f_hum.AutoSize = true;
            this.label_alarm_low_c_f_hum.BackColor = System.Drawing.Color.White;
            this.label_alarm_low_c_f_hum.Enabled = false;
            this.label_alarm_low_c_f_hum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_alarm_low_c_f_hum.Location = new System.Drawing.Point(371, 411);
            this.label_alarm_low_c_f_hum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_alarm_low_c_f_hum.Name = "label_alarm_low_c_f_hum";
            this.label_alarm_low_c_f_hum.Size = new System.Drawing.Size(26, 24);
            this.label_alarm_low_c_f_hum.TabIndex = 18;
            this.label_alarm_low_c_f_hum.Text = "%";

            this.label_alarm_high_c_f_hum.AutoSize = true;
            this.label_alarm_high_c_f_hum.BackColor = System.Drawing.Color.White;
            this.label_alarm_high_c_f_hum.Enabled = false;
            this.label_alarm_high_c_f_hum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_alarm_high_c_f_hum.Location = new System.Drawing.Point(371, 354);
            this.label_alarm_high_c_f_hum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_alarm_high_c_f_hum.Name = "label_alarm_high_c_f_hum";
            this.label_alarm_high_c_f_hum.Size = new System.Drawing.Size(26, 24);
            this.label_alarm_high_c_f_hum.TabIndex = 17;
            this.label_alarm_high_c_f_hum.Text = "%";

            this.label_hum_alarm_low.AutoSize = true;
            this.label_hum_alarm_low.BackColor = System.Drawing.Color.White;
            this.label_hum_alarm_low.Enabled = false;
            this.label_hum_alarm_low.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_hum_alarm_low.Location = new System.Drawing.Point(129, 315);
            this.label_hum_alarm_low.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_hum_alarm_low.Name = "label_hum_alarm_low";
            this.label_hum_alarm_low.Size = new System.Drawing.Size(119, 24);
            this.label_hum_alarm_low.TabIndex = 16;
            this.label_hum_alarm_low.Text = "Alarm Low：";

            this.comboBox_alarm_low_hum.BackColor = System.Drawing.Color.White;
            this.comboBox_alarm_low_hum.Enabled = false;
            this.comboBox_alarm_low_hum.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_alarm_low_hum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_alarm_low_hum.FormattingEnabled = true;
            this.comboBox_alarm_low_hum.Location = new System.Drawing.Point(253, 353);
            this.comboBox_alarm_low_hum.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_alarm_low_hum.Name = "comboBox_alarm_low_hum";
            this.comboBox_alarm_low_hum.Size = new System.Drawing.Size(100, 32);
            this.comboBox_alarm_low_hum.TabIndex = 8;
            this.comboBox_alarm_low_hum.Text = "30.0";
            this.comboBox_alarm_low_hum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_low_hum_KeyPress);
            this.comboBox_alarm_low_hum.Leave += new System.EventHandler(this.comboBox_alarm_low_hum_Leave);

            this.label_hum_alarm_high.AutoSize = true;
            this.label_hum_alarm_high.BackColor = System.Drawing.Color.White;
            this.label_hum_alarm_high.Enabled = false;
            this.label_hum_alarm_high.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_hum_alarm_high.Location = new System.Drawing.Point(129, 367);
            this.label_hum_alarm_high.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_hum_alarm_high.Name = "label_hum_alarm_high";
            this.label_hum_alarm_high.Size = new System.Drawing.Size(113, 24);
            this.label_hum_alarm_high.TabIndex = 1;
            this.label_hum_alarm_high.Text = "Alarm High:";

            this.comboBox_alarm_high_hum.BackColor = System.Drawing.Color.White;
            this.comboBox_alarm_high_hum.Enabled = false;
            this.comboBox_alarm_high_hum.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_alarm_high_hum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_alarm_high_hum.FormattingEnabled = true;
            this.comboBox_alarm_high_hum.Location = new System.Drawing.Point(253, 399);
            this.comboBox_alarm_high_hum.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_alarm_high_hum.Name = "comboBox_alarm_high_hum";
            this.comboBox_alarm_high_hum.Size = new System.Drawing.Size(100, 32);
            this.comboBox_alarm_high_hum.TabIndex = 6;
            this.comboBox_alarm_high_hum.Text = "70.0";
            this.comboBox_alarm_high_hum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_high_hum_KeyPress);
            this.comboBox_alarm_high_hum.Leave += new System.EventHandler(this.comboBox_alarm_high_hum_Leave);

            this.comboBox_alarm_delay_unit_hum.BackColor = System.Drawing.Color.White;
            this.comboBox_alarm_delay_unit_hum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_alarm_delay_unit_hum.Enabled = false;
            this.comboBox_alarm_delay_unit_hum.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_alarm_delay_unit_hum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_alarm_delay_unit_hum.FormattingEnabled = true;
            this.comboBox_alarm_delay_unit_hum.Items.AddRange(new object[] {
            "Min",
            "Hour",
            "Day"});
            this.comboBox_alarm_delay_unit_hum.Location = new System.Drawing.Point(359, 291);
            this.comboBox_alarm_delay_unit_hum.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_alarm_delay_unit_hum.Name = "comboBox_alarm_delay_unit_hum";
            this.comboBox_alarm_delay_unit_hum.Size = new System.Drawing.Size(78, 32);
            this.comboBox_alarm_delay_unit_hum.TabIndex = 12;

            this.comboBox_alarm_delay_hum.BackColor = System.Drawing.Color.White;
            this.comboBox_alarm_delay_hum.Enabled = false;
            this.comboBox_alarm_delay_hum.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_alarm_delay_hum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_alarm_delay_hum.FormattingEnabled = true;
            this.comboBox_alarm_delay_hum.Location = new System.Drawing.Point(253, 291);
            this.comboBox_alarm_delay_hum.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_alarm_delay_hum.Name = "comboBox_alarm_delay_hum";
            this.comboBox_alarm_delay_hum.Size = new System.Drawing.Size(100, 32);
            this.comboBox_alarm_delay_hum.TabIndex = 11;
            this.comboBox_alarm_delay_hum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_delay_hum_KeyPress);

            this.label_hum_alarm_delay.AutoSize = true;
            this.label_hum_alarm_delay.BackColor = System.Drawing.Color.White;
            this.label_hum_alarm_delay.Enabled = false;
            this.label_hum_alarm_delay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_hum_alarm_delay.Location = new System.Drawing.Point(129, 259);
            this.label_hum_alarm_delay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_hum_alarm_delay.Name = "label_hum_alarm_delay";
            this.label_hum_alarm_delay.Size = new System.Drawing.Size(120, 24);
            this.label_hum_alarm_delay.TabIndex = 10;
            this.label_hum_alarm_delay.Text = "Alarm Delay:";

            this.checkBox_auto_config.AutoSize = true;
            this.checkBox_auto_config.BackColor = System.Drawing.Color.White;
            this.checkBox_auto_config.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_auto_config.Location = new System.Drawing.Point(1392, 470);
            this.checkBox_auto_config.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_auto_config.Name = "checkBox_auto_config";
            this.checkBox_auto_config.Size = new System.Drawing.Size(22, 21);
            this.checkBox_auto_config.TabIndex = 38;
            this.checkBox_auto_config.UseVisualStyleBackColor = false;
            this.checkBox_auto_config.CheckedChanged += new System.EventHandler(this.checkBox_auto_config_CheckedChanged);

            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.White;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(20, 55);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(118, 24);
            this.label20.TabIndex = 37;
            this.label20.Text = "序列号配置：";

            this.label_trip_max_char_nums.AutoSize = true;
            this.label_trip_max_char_nums.BackColor = System.Drawing.Color.White;
            this.label_trip_max_char_nums.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_trip_max_char_nums.Location = new System.Drawing.Point(50, 770);
            this.label_trip_max_char_nums.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_trip_max_char_nums.Name = "label_trip_max_char_nums";
            this.label_trip_max_char_nums.Size = new System.Drawing.Size(508, 24);
            this.label_trip_max_char_nums.TabIndex = 17;
            this.label_trip_max_char_nums.Text = "100 characters maximum, currently characters remaining: ";

            this.textBox_message.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_message.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_message.Location = new System.Drawing.Point(50, 722);
            this.textBox_message.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_message.Name = "textBox_message";
            this.textBox_message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_message.Size = new System.Drawing.Size(1069, 31);
            this.textBox_message.TabIndex = 1;
            this.textBox_message.TextChanged += new System.EventHandler(this.textBox_message_TextChanged);
            this.textBox_message.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_message_KeyPress);

            this.checkBox_serial_number.AutoSize = true;
            this.checkBox_serial_number.Location = new System.Drawing.Point(190, 57);
            this.checkBox_serial_number.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_serial_number.Name = "checkBox_serial_number";
            this.checkBox_serial_number.Size = new System.Drawing.Size(22, 21);
            this.checkBox_serial_number.TabIndex = 36;
            this.checkBox_serial_number.UseVisualStyleBackColor = true;
            this.checkBox_serial_number.CheckedChanged += new System.EventHandler(this.checkBox_serial_number_CheckedChanged);

            this.label_hardware_status.AutoSize = true;
            this.label_hardware_status.BackColor = System.Drawing.Color.White;
            this.label_hardware_status.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_hardware_status.Location = new System.Drawing.Point(86, 47);
            this.label_hardware_status.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_hardware_status.Name = "label_hardware_status";
            this.label_hardware_status.Size = new System.Drawing.Size(56, 24);
            this.label_hardware_status.TabIndex = 20;
            this.label_hardware_status.Text = "NUM";
            this.label_hardware_status.Visible = false;

            this.label_hard_check.AutoSize = true;
            this.label_hard_check.BackColor = System.Drawing.Color.White;
            this.label_hard_check.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_hard_check.Location = new System.Drawing.Point(1182, 210);
            this.label_hard_check.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_hard_check.Name = "label_hard_check";
            this.label_hard_check.Size = new System.Drawing.Size(155, 24);
            this.label_hard_check.TabIndex = 19;
            this.label_hard_check.Text = "Hardware Check:";

            this.button_hardware_check_status.BackColor = System.Drawing.Color.White;
            this.button_hardware_check_status.Enabled = false;
            this.button_hardware_check_status.Location = new System.Drawing.Point(90, 83);
            this.button_hardware_check_status.Margin = new System.Windows.Forms.Padding(4);
            this.button_hardware_check_status.Name = "button_hardware_check_status";
            this.button_hardware_check_status.Size = new System.Drawing.Size(30, 22);
            this.button_hardware_check_status.TabIndex = 18;
            this.button_hardware_check_status.UseVisualStyleBackColor = false;
            this.button_hardware_check_status.Visible = false;

            this.label_device_connect.AutoSize = true;
            this.label_device_connect.BackColor = System.Drawing.Color.White;
            this.label_device_connect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_device_connect.Location = new System.Drawing.Point(1182, 260);
            this.label_device_connect.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_device_connect.Name = "label_device_connect";
            this.label_device_connect.Size = new System.Drawing.Size(147, 24);
            this.label_device_connect.TabIndex = 17;
            this.label_device_connect.Text = "Device Connect:";

            this.button_device_connect_status.BackColor = System.Drawing.Color.White;
            this.button_device_connect_status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_device_connect_status.Enabled = false;
            this.button_device_connect_status.Location = new System.Drawing.Point(129, 88);
            this.button_device_connect_status.Margin = new System.Windows.Forms.Padding(4);
            this.button_device_connect_status.Name = "button_device_connect_status";
            this.button_device_connect_status.Size = new System.Drawing.Size(51, 21);
            this.button_device_connect_status.TabIndex = 1;
            this.button_device_connect_status.UseVisualStyleBackColor = false;
            this.button_device_connect_status.Visible = false;

            this.button_write.BackColor = System.Drawing.Color.FromArgb(244, 106, 12);
            this.button_write.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_write.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_write.ForeColor = System.Drawing.Color.White;
            this.button_write.Location = new System.Drawing.Point(1196, 783);
            this.button_write.Margin = new System.Windows.Forms.Padding(4);
            this.button_write.Name = "button_write";
            this.button_write.Size = new System.Drawing.Size(236, 63);
            this.button_write.TabIndex = 0;
            this.button_write.Text = "Submit";
            this.button_write.UseVisualStyleBackColor = false;
            this.button_write.Click += new System.EventHandler(this.button_write_Click);

            this.button_read.Location = new System.Drawing.Point(30, 66);
            this.button_read.Margin = new System.Windows.Forms.Padding(4);
            this.button_read.Name = "button_read";
            this.button_read.Size = new System.Drawing.Size(112, 34);
            this.button_read.TabIndex = 1;
            this.button_read.Text = "read";
            this.button_read.UseVisualStyleBackColor = true;
            this.button_read.Click += new System.EventHandler(this.button_read_Click);

            this.comboBox_alarm_type1.BackColor = System.Drawing.Color.White;
            this.comboBox_alarm_type1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_alarm_type1.Enabled = false;
            this.comboBox_alarm_type1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_alarm_type1.FormattingEnabled = true;
            this.comboBox_alarm_type1.Items.AddRange(new object[] {
            "Single",
            "Cumulation"});
            this.comboBox_alarm_type1.Location = new System.Drawing.Point(564, 146);
            this.comboBox_alarm_type1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_alarm_type1.Name = "comboBox_alarm_type1";
            this.comboBox_alarm_type1.Size = new System.Drawing.Size(138, 32);
            this.comboBox_alarm_type1.TabIndex = 29;

            this.label_temp_alarm_type.AutoSize = true;
            this.label_temp_alarm_type.BackColor = System.Drawing.Color.White;
            this.label_temp_alarm_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_temp_alarm_type.Location = new System.Drawing.Point(564, 114);
            this.label_temp_alarm_type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_temp_alarm_type.Name = "label_temp_alarm_type";
            this.label_temp_alarm_type.Size = new System.Drawing.Size(52, 24);
            this.label_temp_alarm_type.TabIndex = 19;
            this.label_temp_alarm_type.Text = "TYPE";

            this.label_alarm_temp_c_f1.AutoSize = true;
            this.label_alarm_temp_c_f1.BackColor = System.Drawing.Color.White;
            this.label_alarm_temp_c_f1.Enabled = false;
            this.label_alarm_temp_c_f1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_alarm_temp_c_f1.Location = new System.Drawing.Point(891, 152);
            this.label_alarm_temp_c_f1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_alarm_temp_c_f1.Name = "label_alarm_temp_c_f1";
            this.label_alarm_temp_c_f1.Size = new System.Drawing.Size(28, 24);
            this.label_alarm_temp_c_f1.TabIndex = 18;
            this.label_alarm_temp_c_f1.Text = "℃";

            this.label_alarm_high_c_f.AutoSize = true;
            this.label_alarm_high_c_f.BackColor = System.Drawing.Color.White;
            this.label_alarm_high_c_f.Enabled = false;
            this.label_alarm_high_c_f.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_alarm_high_c_f.Location = new System.Drawing.Point(289, 681);
            this.label_alarm_high_c_f.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_alarm_high_c_f.Name = "label_alarm_high_c_f";
            this.label_alarm_high_c_f.Size = new System.Drawing.Size(28, 24);
            this.label_alarm_high_c_f.TabIndex = 17;
            this.label_alarm_high_c_f.Text = "℃";

            this.label_temp_alarm_low.AutoSize = true;
            this.label_temp_alarm_low.BackColor = System.Drawing.Color.White;
            this.label_temp_alarm_low.Enabled = false;
            this.label_temp_alarm_low.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_temp_alarm_low.Location = new System.Drawing.Point(92, 533);
            this.label_temp_alarm_low.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_temp_alarm_low.Name = "label_temp_alarm_low";
            this.label_temp_alarm_low.Size = new System.Drawing.Size(119, 24);
            this.label_temp_alarm_low.TabIndex = 16;
            this.label_temp_alarm_low.Text = "Alarm Low：";
            this.label_temp_alarm_low.Visible = false;

            this.comboBox_alarm_temp1.BackColor = System.Drawing.Color.White;
            this.comboBox_alarm_temp1.Enabled = false;
            this.comboBox_alarm_temp1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_alarm_temp1.FormattingEnabled = true;
            this.comboBox_alarm_temp1.Location = new System.Drawing.Point(802, 146);
            this.comboBox_alarm_temp1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_alarm_temp1.Name = "comboBox_alarm_temp1";
            this.comboBox_alarm_temp1.Size = new System.Drawing.Size(82, 32);
            this.comboBox_alarm_temp1.TabIndex = 8;
            this.comboBox_alarm_temp1.Text = "2.0";
            this.comboBox_alarm_temp1.SelectedIndexChanged += new System.EventHandler(this.comboBox_alarm_low_SelectedIndexChanged);
            this.comboBox_alarm_temp1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_temp1_KeyPress);
            this.comboBox_alarm_temp1.Leave += new System.EventHandler(this.comboBox_alarm_temp1_Leave);

            this.label_temp_alarm_high.AutoSize = true;
            this.label_temp_alarm_high.BackColor = System.Drawing.Color.White;
            this.label_temp_alarm_high.Enabled = false;
            this.label_temp_alarm_high.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_temp_alarm_high.Location = new System.Drawing.Point(50, 640);
            this.label_temp_alarm_high.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_temp_alarm_high.Name = "label_temp_alarm_high";
            this.label_temp_alarm_high.Size = new System.Drawing.Size(113, 24);
            this.label_temp_alarm_high.TabIndex = 1;
            this.label_temp_alarm_high.Text = "Alarm High:";
            this.label_temp_alarm_high.Visible = false;

            this.comboBox_alarm_high.BackColor = System.Drawing.Color.White;
            this.comboBox_alarm_high.Enabled = false;
            this.comboBox_alarm_high.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_alarm_high.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_alarm_high.FormattingEnabled = true;
            this.comboBox_alarm_high.Location = new System.Drawing.Point(176, 639);
            this.comboBox_alarm_high.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_alarm_high.Name = "comboBox_alarm_high";
            this.comboBox_alarm_high.Size = new System.Drawing.Size(100, 32);
            this.comboBox_alarm_high.TabIndex = 6;
            this.comboBox_alarm_high.Text = "8.0";
            this.comboBox_alarm_high.Visible = false;
            this.comboBox_alarm_high.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_high_KeyPress);
            this.comboBox_alarm_high.Leave += new System.EventHandler(this.comboBox_alarm_high_Leave);

            this.comboBox_alarm_delay_unit1.BackColor = System.Drawing.Color.White;
            this.comboBox_alarm_delay_unit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_alarm_delay_unit1.Enabled = false;
            this.comboBox_alarm_delay_unit1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_alarm_delay_unit1.FormattingEnabled = true;
            this.comboBox_alarm_delay_unit1.Items.AddRange(new object[] {
            "Min",
            "Hour",
            "Day"});
            this.comboBox_alarm_delay_unit1.Location = new System.Drawing.Point(1050, 146);
            this.comboBox_alarm_delay_unit1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_alarm_delay_unit1.Name = "comboBox_alarm_delay_unit1";
            this.comboBox_alarm_delay_unit1.Size = new System.Drawing.Size(78, 32);
            this.comboBox_alarm_delay_unit1.TabIndex = 12;

            this.comboBox_alarm_delay1.BackColor = System.Drawing.Color.White;
            this.comboBox_alarm_delay1.Enabled = false;
            this.comboBox_alarm_delay1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_alarm_delay1.FormattingEnabled = true;
            this.comboBox_alarm_delay1.Location = new System.Drawing.Point(944, 146);
            this.comboBox_alarm_delay1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_alarm_delay1.Name = "comboBox_alarm_delay1";
            this.comboBox_alarm_delay1.Size = new System.Drawing.Size(100, 32);
            this.comboBox_alarm_delay1.TabIndex = 11;
            this.comboBox_alarm_delay1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_delay1_KeyPress);

            this.label_temp_alarm_delay.AutoSize = true;
            this.label_temp_alarm_delay.BackColor = System.Drawing.Color.White;
            this.label_temp_alarm_delay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_temp_alarm_delay.Location = new System.Drawing.Point(944, 114);
            this.label_temp_alarm_delay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_temp_alarm_delay.Name = "label_temp_alarm_delay";
            this.label_temp_alarm_delay.Size = new System.Drawing.Size(67, 24);
            this.label_temp_alarm_delay.TabIndex = 10;
            this.label_temp_alarm_delay.Text = "DELAY";

            this.label_restart.AutoSize = true;
            this.label_restart.BackColor = System.Drawing.Color.White;
            this.label_restart.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_restart.Location = new System.Drawing.Point(1166, 507);
            this.label_restart.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_restart.Name = "label_restart";
            this.label_restart.Size = new System.Drawing.Size(75, 24);
            this.label_restart.TabIndex = 36;
            this.label_restart.Text = "Restart:";

            this.checkBox_restart_enable.AutoSize = true;
            this.checkBox_restart_enable.BackColor = System.Drawing.Color.White;
            this.checkBox_restart_enable.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_restart_enable.Location = new System.Drawing.Point(1392, 509);
            this.checkBox_restart_enable.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_restart_enable.Name = "checkBox_restart_enable";
            this.checkBox_restart_enable.Size = new System.Drawing.Size(22, 21);
            this.checkBox_restart_enable.TabIndex = 35;
            this.checkBox_restart_enable.UseVisualStyleBackColor = false;
            this.checkBox_restart_enable.CheckedChanged += new System.EventHandler(this.checkBox_restart_enable_CheckedChanged);
            // 
            // label_usbNoStop
            // 
            this.label_usbNoStop = new System.Windows.Forms.Label();
            this.label_usbNoStop.AutoSize = true;
            this.label_usbNoStop.Enabled = false;
            this.label_usbNoStop.Location = new System.Drawing.Point(300, 549);
            this.label_usbNoStop.Name = "label_usbNoStop";
            this.label_usbNoStop.Size = new System.Drawing.Size(150, 24);
            // 
            // checkBox_usbNoStop
            // 
            this.checkBox_usbNoStop = new System.Windows.Forms.CheckBox();
            this.checkBox_usbNoStop.AutoSize = true;
            this.checkBox_usbNoStop.Location = new System.Drawing.Point(470, 551);
            this.checkBox_usbNoStop.Name = "checkBox_usbNoStop";
            this.checkBox_usbNoStop.Size = new System.Drawing.Size(22, 21);
            this.checkBox_usbNoStop.CheckedChanged += new System.EventHandler(this.checkBox_usbNoStop_CheckedChanged);
            // 
            // label_shadow
            // 
            this.label_shadow = new System.Windows.Forms.Label();
            this.label_shadow.AutoSize = true;
            this.label_shadow.Enabled = false;
            this.label_shadow.Location = new System.Drawing.Point(300, 584);
            this.label_shadow.Name = "label_shadow";
            this.label_shadow.Size = new System.Drawing.Size(150, 24);
            // 
            // checkBox_shadow
            // 
            this.checkBox_shadow = new System.Windows.Forms.CheckBox();
            this.checkBox_shadow.AutoSize = true;
            this.checkBox_shadow.Location = new System.Drawing.Point(470, 586);
            this.checkBox_shadow.Name = "checkBox_shadow";
            this.checkBox_shadow.Size = new System.Drawing.Size(22, 21);
            this.checkBox_shadow.CheckedChanged += new System.EventHandler(this.checkBox_shadow_CheckedChanged);
            // 
            // label_loop
            // 
            this.label_loop = new System.Windows.Forms.Label();
            this.label_loop.AutoSize = true;
            this.label_loop.Enabled = false;
            this.label_loop.Location = new System.Drawing.Point(300, 612);
            this.label_loop.Name = "label_loop";
            this.label_loop.Size = new System.Drawing.Size(150, 24);
            // 
            // checkBox_LoopEnable
            // 
            this.checkBox_LoopEnable = new System.Windows.Forms.CheckBox();
            this.checkBox_LoopEnable.AutoSize = true;
            this.checkBox_LoopEnable.Location = new System.Drawing.Point(470, 614);
            this.checkBox_LoopEnable.Name = "checkBox_LoopEnable";
            this.checkBox_LoopEnable.Size = new System.Drawing.Size(22, 21);
            this.checkBox_LoopEnable.CheckedChanged += new System.EventHandler(this.checkBox_LoopEnable_CheckedChanged);
            // 
            // checkBox_lastPoint
            // 
            this.checkBox_lastPoint = new System.Windows.Forms.CheckBox();
            this.checkBox_lastPoint.AutoSize = true;
            this.checkBox_lastPoint.Location = new System.Drawing.Point(300, 515);
            this.checkBox_lastPoint.Name = "checkBox_lastPoint";
            this.checkBox_lastPoint.Size = new System.Drawing.Size(140, 21);
            this.checkBox_lastPoint.Text = "Last point";

            this.checkBox_alarm_enable_hum.AutoSize = true;
            this.checkBox_alarm_enable_hum.BackColor = System.Drawing.Color.White;
            this.checkBox_alarm_enable_hum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_alarm_enable_hum.Location = new System.Drawing.Point(385, 191);
            this.checkBox_alarm_enable_hum.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_alarm_enable_hum.Name = "checkBox_alarm_enable_hum";
            this.checkBox_alarm_enable_hum.Size = new System.Drawing.Size(22, 21);
            this.checkBox_alarm_enable_hum.TabIndex = 33;
            this.checkBox_alarm_enable_hum.UseVisualStyleBackColor = false;
            this.checkBox_alarm_enable_hum.CheckedChanged += new System.EventHandler(this.checkBox_alarm_enable_hum_CheckedChanged);

            this.label_manual_stop.AutoSize = true;
            this.label_manual_stop.BackColor = System.Drawing.Color.White;
            this.label_manual_stop.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_manual_stop.Location = new System.Drawing.Point(1166, 429);
            this.label_manual_stop.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_manual_stop.Name = "label_manual_stop";
            this.label_manual_stop.Size = new System.Drawing.Size(186, 24);
            this.label_manual_stop.TabIndex = 28;
            this.label_manual_stop.Text = "Forbid Manual Stop:";

            this.checkBox_manual_stop_enable.AutoSize = true;
            this.checkBox_manual_stop_enable.BackColor = System.Drawing.Color.White;
            this.checkBox_manual_stop_enable.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_manual_stop_enable.Location = new System.Drawing.Point(1392, 431);
            this.checkBox_manual_stop_enable.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_manual_stop_enable.Name = "checkBox_manual_stop_enable";
            this.checkBox_manual_stop_enable.Size = new System.Drawing.Size(22, 21);
            this.checkBox_manual_stop_enable.TabIndex = 0;
            this.checkBox_manual_stop_enable.UseVisualStyleBackColor = false;
            this.checkBox_manual_stop_enable.CheckedChanged += new System.EventHandler(this.checkBox_manual_stop_enable_CheckedChanged);

            this.checkBox_alarm_enable1.AutoSize = true;
            this.checkBox_alarm_enable1.BackColor = System.Drawing.Color.White;
            this.checkBox_alarm_enable1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_alarm_enable1.Location = new System.Drawing.Point(531, 153);
            this.checkBox_alarm_enable1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_alarm_enable1.Name = "checkBox_alarm_enable1";
            this.checkBox_alarm_enable1.Size = new System.Drawing.Size(22, 21);
            this.checkBox_alarm_enable1.TabIndex = 28;
            this.checkBox_alarm_enable1.UseVisualStyleBackColor = false;
            this.checkBox_alarm_enable1.CheckedChanged += new System.EventHandler(this.checkBox_alarm_enable_CheckedChanged);

            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(174, 55);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(206, 18);
            this.label16.TabIndex = 32;
            this.label16.Text = "LCD Display All Time：";
            this.label16.Visible = false;

            this.checkBox_lcd_display_all_time.AutoSize = true;
            this.checkBox_lcd_display_all_time.Location = new System.Drawing.Point(30, 10);
            this.checkBox_lcd_display_all_time.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_lcd_display_all_time.Name = "checkBox_lcd_display_all_time";
            this.checkBox_lcd_display_all_time.Size = new System.Drawing.Size(22, 21);
            this.checkBox_lcd_display_all_time.TabIndex = 31;
            this.checkBox_lcd_display_all_time.UseVisualStyleBackColor = true;

            this.checkBox_time_out.AutoSize = true;
            this.checkBox_time_out.BackColor = System.Drawing.Color.White;
            this.checkBox_time_out.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_time_out.Location = new System.Drawing.Point(152, 123);
            this.checkBox_time_out.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_time_out.Name = "checkBox_time_out";
            this.checkBox_time_out.Size = new System.Drawing.Size(22, 21);
            this.checkBox_time_out.TabIndex = 38;
            this.checkBox_time_out.UseVisualStyleBackColor = false;
            this.checkBox_time_out.CheckedChanged += new System.EventHandler(this.checkBox_time_out_CheckedChanged);

            this.comboBox_start_mode_temp_l.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_start_mode_temp_l.FormattingEnabled = true;
            this.comboBox_start_mode_temp_l.Location = new System.Drawing.Point(9, 70);
            this.comboBox_start_mode_temp_l.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_start_mode_temp_l.Name = "comboBox_start_mode_temp_l";
            this.comboBox_start_mode_temp_l.Size = new System.Drawing.Size(92, 32);
            this.comboBox_start_mode_temp_l.TabIndex = 33;
            this.comboBox_start_mode_temp_l.Text = "20.0";
            this.comboBox_start_mode_temp_l.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_start_mode_temp_KeyPress);
            this.comboBox_start_mode_temp_l.Leave += new System.EventHandler(this.comboBox_start_mode_temp_Leave);

            this.label_points.AutoSize = true;
            this.label_points.BackColor = System.Drawing.Color.White;
            this.label_points.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_points.Location = new System.Drawing.Point(414, 456);
            this.label_points.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_points.Name = "label_points";
            this.label_points.Size = new System.Drawing.Size(65, 24);
            this.label_points.TabIndex = 32;
            this.label_points.Text = "16000";

            this.label_points1.AutoSize = true;
            this.label_points1.BackColor = System.Drawing.Color.White;
            this.label_points1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_points1.Location = new System.Drawing.Point(17, 430);
            this.label_points1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_points1.Name = "label_points1";
            this.label_points1.Size = new System.Drawing.Size(67, 24);
            this.label_points1.TabIndex = 31;
            this.label_points1.Text = "Points:";
            this.label_points1.Visible = false;

            this.label_utcx.AutoSize = true;
            this.label_utcx.BackColor = System.Drawing.Color.White;
            this.label_utcx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_utcx.Location = new System.Drawing.Point(307, 363);
            this.label_utcx.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_utcx.Name = "label_utcx";
            this.label_utcx.Size = new System.Drawing.Size(193, 24);
            this.label_utcx.TabIndex = 29;
            this.label_utcx.Text = "2018-04-12 20:00:05";

            this.radioButton_f.AutoSize = true;
            this.radioButton_f.BackColor = System.Drawing.Color.White;
            this.radioButton_f.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_f.Location = new System.Drawing.Point(241, 174);
            this.radioButton_f.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_f.Name = "radioButton_f";
            this.radioButton_f.Size = new System.Drawing.Size(53, 28);
            this.radioButton_f.TabIndex = 27;
            this.radioButton_f.Text = "℉";
            this.radioButton_f.UseVisualStyleBackColor = false;
            this.radioButton_f.CheckedChanged += new System.EventHandler(this.radioButton_f_CheckedChanged);
            this.radioButton_f.Click += new System.EventHandler(this.radioButton_f_Click);

            this.radioButton_c.AutoSize = true;
            this.radioButton_c.BackColor = System.Drawing.Color.White;
            this.radioButton_c.Checked = true;
            this.radioButton_c.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_c.Location = new System.Drawing.Point(176, 174);
            this.radioButton_c.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_c.Name = "radioButton_c";
            this.radioButton_c.Size = new System.Drawing.Size(53, 28);
            this.radioButton_c.TabIndex = 26;
            this.radioButton_c.TabStop = true;
            this.radioButton_c.Text = "℃";
            this.radioButton_c.UseVisualStyleBackColor = false;
            this.radioButton_c.CheckedChanged += new System.EventHandler(this.radioButton_c_CheckedChanged);
            this.radioButton_c.Click += new System.EventHandler(this.radioButton_c_Click);

            this.label_temp_type.AutoSize = true;
            this.label_temp_type.BackColor = System.Drawing.Color.White;
            this.label_temp_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_temp_type.Location = new System.Drawing.Point(42, 177);
            this.label_temp_type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_temp_type.Name = "label_temp_type";
            this.label_temp_type.Size = new System.Drawing.Size(110, 24);
            this.label_temp_type.TabIndex = 25;
            this.label_temp_type.Text = "Temp Type:";

            this.textBox_barcode.Enabled = false;
            this.textBox_barcode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_barcode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_barcode.Location = new System.Drawing.Point(176, 126);
            this.textBox_barcode.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_barcode.MaxLength = 9;
            this.textBox_barcode.Name = "textBox_barcode";
            this.textBox_barcode.ShortcutsEnabled = false;
            this.textBox_barcode.Size = new System.Drawing.Size(114, 31);
            this.textBox_barcode.TabIndex = 0;
            this.textBox_barcode.Text = "VC0079901";
            this.textBox_barcode.TextChanged += new System.EventHandler(this.textBox_barcode_TextChanged);
            this.textBox_barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_barcode_KeyPress);

            this.dateTimePicker_t.CalendarForeColor = System.Drawing.Color.Black;
            this.dateTimePicker_t.CalendarMonthBackground = System.Drawing.Color.White;
            this.dateTimePicker_t.CalendarTitleBackColor = System.Drawing.Color.Gray;
            this.dateTimePicker_t.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker_t.Enabled = false;
            this.dateTimePicker_t.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTimePicker_t.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_t.Location = new System.Drawing.Point(393, 669);
            this.dateTimePicker_t.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePicker_t.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker_t.MinDate = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #region Windows 窗体设计器生成的代码

        #endregion

        private System.Windows.Forms.Label label_auto_config;
        private System.Windows.Forms.ComboBox comboBox_alarm_type_hum;
        private System.Windows.Forms.Label label_alarm_low_c_f_hum;
        private System.Windows.Forms.Label label_alarm_high_c_f_hum;
        private System.Windows.Forms.Label label_hum_alarm_low;
        private System.Windows.Forms.ComboBox comboBox_alarm_low_hum;
        private System.Windows.Forms.Label label_hum_alarm_high;
        private System.Windows.Forms.ComboBox comboBox_alarm_high_hum;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit_hum;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_hum;
        private System.Windows.Forms.Label label_hum_alarm_delay;
        private System.Windows.Forms.CheckBox checkBox_auto_config;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label_trip_max_char_nums;
        private System.Windows.Forms.TextBox textBox_message;
        private System.Windows.Forms.CheckBox checkBox_serial_number;
        private System.Windows.Forms.Label label_hardware_status;
        private System.Windows.Forms.Label label_hard_check;
        private System.Windows.Forms.Button button_hardware_check_status;
        private System.Windows.Forms.Label label_device_connect;
        private System.Windows.Forms.Button button_device_connect_status;
        private System.Windows.Forms.Button button_write;
        private System.Windows.Forms.Button button_read;
        private System.Windows.Forms.ComboBox comboBox_alarm_type1;
        private System.Windows.Forms.Label label_temp_alarm_type;
        private System.Windows.Forms.Label label_alarm_temp_c_f1;
        private System.Windows.Forms.Label label_alarm_high_c_f;
        private System.Windows.Forms.Label label_temp_alarm_low;
        private System.Windows.Forms.ComboBox comboBox_alarm_temp1;
        private System.Windows.Forms.Label label_temp_alarm_high;
        private System.Windows.Forms.ComboBox comboBox_alarm_high;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit1;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay1;
        private System.Windows.Forms.Label label_temp_alarm_delay;
        private System.Windows.Forms.Label label_restart;
        private System.Windows.Forms.CheckBox checkBox_restart_enable;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable_hum;
        private System.Windows.Forms.Label label_manual_stop;
        private System.Windows.Forms.CheckBox checkBox_manual_stop_enable;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox checkBox_lcd_display_all_time;
        private System.Windows.Forms.CheckBox checkBox_time_out;
        private System.Windows.Forms.ComboBox comboBox_start_mode_temp_l;
        private System.Windows.Forms.Label label_points;
        private System.Windows.Forms.Label label_points1;
        private System.Windows.Forms.Label label_utcx;
        private System.Windows.Forms.RadioButton radioButton_f;
        private System.Windows.Forms.RadioButton radioButton_c;
        private System.Windows.Forms.Label label_temp_type;
        private System.Windows.Forms.TextBox textBox_barcode;
        private System.Windows.Forms.DateTimePicker dateTimePicker_t;
        private System.Windows.Forms.Label label_start_time;
        private System.Windows.Forms.ComboBox comboBox_start_mode;
        private System.Windows.Forms.Label label_start_mode;
        private System.Windows.Forms.Label label_sn;
        private System.Windows.Forms.ComboBox comboBox_cycle_unit;
        private System.Windows.Forms.Label label_log_cycle;
        private System.Windows.Forms.ComboBox comboBox_cycle;
        private System.Windows.Forms.ComboBox comboBox_interval_unit;
        private System.Windows.Forms.Label label_log_interval;
        private System.Windows.Forms.ComboBox comboBox_interval;
        private System.Windows.Forms.ComboBox comboBox_start_delay_unit;
        private System.Windows.Forms.Label label_start_delay;
        private System.Windows.Forms.ComboBox comboBox_start_delay;
        private System.Windows.Forms.Label label_time_zone;
        private System.Windows.Forms.ComboBox comboBox_time_zone;
        private System.Windows.Forms.Timer timer_check;
        private System.Windows.Forms.Timer timer_hardware;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Label label_device_info;
        private System.Windows.Forms.ComboBox comboBox_start_mode_temp_h;
        private System.Windows.Forms.PictureBox pictureBox_temp_start;
        private System.Windows.Forms.Label label_trip_info;
        private System.Windows.Forms.Label label_temp_alarm1;
        private System.Windows.Forms.Label label_humidity_alarm;
        private System.Windows.Forms.Label label_device_status;
        private System.Windows.Forms.Label label_features;
        private System.Windows.Forms.Label label_operate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox_temp_start_shuoming;
        private System.Windows.Forms.Label label_temp_start;
        private System.Windows.Forms.Label label_time_out;
        private System.Windows.Forms.ComboBox comboBox_temp_start;
        private System.Windows.Forms.Label label_start_type;
        private System.Windows.Forms.ComboBox comboBox_start_type;
        private System.Windows.Forms.PictureBox pictureBox_full_power;
        private System.Windows.Forms.PictureBox pictureBox_middle_power;
        private System.Windows.Forms.PictureBox pictureBox_no_power;
        private System.Windows.Forms.Label label_new_notice;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 中文ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem howToUseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutZallaVanSoftwareToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.PictureBox pictureBox_features_shuoming;
        private System.Windows.Forms.PictureBox pictureBox_device_info_shuoming;
        private System.Windows.Forms.PictureBox pictureBox_device_status_shuoming;
        private System.Windows.Forms.Label label_notice;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_message_len;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox_serial_auto_add;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_device_type;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_device_temp_low;
        private System.Windows.Forms.TextBox textBox_device_temp_high;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_device_hum_high;
        private System.Windows.Forms.TextBox textBox_device_hum_low;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_device_voltage_high;
        private System.Windows.Forms.TextBox textBox_device_voltage_low;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label_device_temp;
        private System.Windows.Forms.Label label_device_hum;
        private System.Windows.Forms.Label label_device_voltage;
        private System.Windows.Forms.Label label_device_flash;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label_device_crystal;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button button_device_status;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.CheckBox checkBox_no_change;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Button roundButtonhardware_check_status;
        private System.Windows.Forms.Button roundButton_device_connect_status;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox_sercty;
        private System.Windows.Forms.ToolStripMenuItem languagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZWToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem frenchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutZallaVanToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DataToolStripMenuItem;
        private System.Windows.Forms.Label label_device_time;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox checkBox_format;
        private System.Windows.Forms.CheckBox checkBox_allow_config;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox checkBox_open_detect;
        private System.Windows.Forms.Label label_open_detect;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label_device_light;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox checkBox_scan_code_gun;
        private System.Windows.Forms.CheckBox checkBox_customer;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.CheckBox checkBox_n2_adjust;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBox_n2_adjust;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox comboBox_rtd_type;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.CheckBox checkBox_rtd_limit;
        private System.Windows.Forms.Label label_utc;
        private System.Windows.Forms.CheckBox checkBox_first_cn;
        private System.Windows.Forms.CheckBox checkBox_timecontrol;
        private System.Windows.Forms.CheckBox checkBox_sound;
        private System.Windows.Forms.ComboBox comboBox_low_high1;
        private System.Windows.Forms.ComboBox comboBox_low_high2;
        private System.Windows.Forms.Label label_alarm_temp_c_f2;
        private System.Windows.Forms.ComboBox comboBox_alarm_temp2;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit2;
        private System.Windows.Forms.Label label_temp_alarm_delay2;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay2;
        private System.Windows.Forms.ComboBox comboBox_alarm_type2;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable2;
        private System.Windows.Forms.Label label_temp_alarm_type2;
        private System.Windows.Forms.Label label_temp_alarm2;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.ComboBox comboBox_low_high3;
        private System.Windows.Forms.Label label_alarm_temp_c_f3;
        private System.Windows.Forms.ComboBox comboBox_alarm_temp3;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit3;
        private System.Windows.Forms.Label label_temp_alarm_delay3;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay3;
        private System.Windows.Forms.ComboBox comboBox_alarm_type3;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable3;
        private System.Windows.Forms.Label label_temp_alarm_type3;
        private System.Windows.Forms.Label label_temp_alarm3;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Button button_toDfu;
        private System.Windows.Forms.Button button_reset;
        private System.Windows.Forms.TextBox textBox_mcu_software;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button button_getDeviceConfigMsg;
        private System.Windows.Forms.Label label_temp_now;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label_wakeup_sec;
        private System.Windows.Forms.Label label_temp_alarm_value;
        private System.Windows.Forms.ComboBox comboBox_low_high4;
        private System.Windows.Forms.Label label_alarm_temp_c_f4;
        private System.Windows.Forms.ComboBox comboBox_alarm_temp4;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit4;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay4;
        private System.Windows.Forms.ComboBox comboBox_alarm_type4;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable4;
        private System.Windows.Forms.Label label_userConfig;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Label label_Udisk;
        private System.Windows.Forms.Label label_companyName;
        private System.Windows.Forms.Label label_url;
        private System.Windows.Forms.Label label_heading;
        private System.Windows.Forms.TextBox textBox_udisk;
        private System.Windows.Forms.TextBox textBox_companyName;
        private System.Windows.Forms.TextBox textBox_companyUrl;
        private System.Windows.Forms.TextBox textBox_heading;
        private System.Windows.Forms.Label label_password;
        private System.Windows.Forms.TextBox textBox_password;
        private System.Windows.Forms.Label label_temp_alarm_delay4;
        private System.Windows.Forms.Label label_temp_alarm_type4;
        private System.Windows.Forms.Label label_temp_alarm4;
        private System.Windows.Forms.TextBox textBox_russian;
        private System.Windows.Forms.TextBox textBox_russian_0x;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label_reportLan;
        private System.Windows.Forms.ComboBox comboBox_reportLan;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox comboBox_logo;
        private System.Windows.Forms.Label label_logo;
        private System.Windows.Forms.Label label_hum_now;
        private System.Windows.Forms.ComboBox comboBox_csv;
        private System.Windows.Forms.Label label_csv_symbol;
        private System.Windows.Forms.CheckBox checkBox_disable_on;
        private System.Windows.Forms.Label label_disable_on;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.CheckBox checkBox_zhengShu_write;
        private System.Windows.Forms.TextBox textBox_jiaozhun_date;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.TextBox textBox_youxiao_date;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBox_jiaozhun_temp;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBox_jiaozhun_hum;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label_temp_adjust_type;
        private System.Windows.Forms.CheckBox checkBox_adjust_enable;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label_hum_adjust;
        private System.Windows.Forms.Label label_temp_adjust;
        private System.Windows.Forms.ComboBox comboBox_hum_adjust;
        private System.Windows.Forms.ComboBox comboBox_temp_adjust;
        private System.Windows.Forms.CheckBox checkBox_adjust_keep;
        private System.Windows.Forms.Label label_adjustKeep;
        private System.Windows.Forms.Panel panel_customer;
        private System.Windows.Forms.CheckBox checkBox_allowConfigCus;
        private System.Windows.Forms.Button button_logoSelect;
        private System.Windows.Forms.CheckBox checkBox_setLogo;
        private System.Windows.Forms.TextBox textBox_setLogo;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Panel panel_adj;
        private System.Windows.Forms.Label label_pdfFirst;
        private System.Windows.Forms.CheckBox checkBox_pdfFirst;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.CheckBox checkBox_hum_yohua;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.RadioButton radioButton_brarilor;
        private System.Windows.Forms.RadioButton radioButton_zallavan;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButton_zx_SSP;
        private System.Windows.Forms.RadioButton radioButton_jalritor;
        private System.Windows.Forms.CheckBox checkBox_hex;
        private System.Windows.Forms.Label label_crc;
        private System.Windows.Forms.CheckBox checkBox_oneSec;
        private System.Windows.Forms.CheckBox checkBox_pc;
        private System.Windows.Forms.TextBox textBox_sec;
        private System.Windows.Forms.CheckBox checkBox_light;
        private System.Windows.Forms.Label label_lightEnable;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton radioButton_utf8;
        private System.Windows.Forms.RadioButton radioButton_EY;
        private System.Windows.Forms.RadioButton radioButton_FY;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.CheckBox checkBox_isMulti;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label_hum_alarm_type;
        private System.Windows.Forms.Panel panel_fac;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox comboBox_ledFre;
        private System.Windows.Forms.Label label_ledFre;
        private System.Windows.Forms.Label label_ledFreSec;
        private System.Windows.Forms.ToolStripMenuItem aboutTempSirSoftwareToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBox_LoopEnable;
        private System.Windows.Forms.CheckBox checkBox_c2ai;
        private System.Windows.Forms.CheckBox checkBox_dst;
        private System.Windows.Forms.CheckBox checkBox_font;
        private System.Windows.Forms.CheckBox checkBox_lan_bx_pty;
        private System.Windows.Forms.CheckBox checkBox_lastPoint;
        private System.Windows.Forms.CheckBox checkBox_shadow;
        private System.Windows.Forms.CheckBox checkBox_supportDst;
        private System.Windows.Forms.CheckBox checkBox_usbNoStop;
        private System.Windows.Forms.ComboBox comboBox_timeFormat;
        private System.Windows.Forms.ComboBox comboBox_wakeupSec;
        private System.Windows.Forms.Label label_loop;
        private System.Windows.Forms.Label label_shadow;
        private System.Windows.Forms.Label label_usbNoStop;
        private System.Windows.Forms.RadioButton radioButton_s2;
        private System.Windows.Forms.RadioButton radioButton_evvifene;
        private System.Windows.Forms.RadioButton radioButton_ET20;
    }
}
