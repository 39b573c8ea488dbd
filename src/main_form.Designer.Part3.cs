/*
 * Sets position, text, visibility and event handlers for the main form's menus, labels, checkboxes
 * and alarm-setting combo boxes, loading pictures from the form's resources.
 */
namespace datalogger
{
    public partial class main_form : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(main_form));

            //
            // label21
            label21.Size = new System.Drawing.Size(96, 28);    
            label21.TabIndex = 135;
            label21.Text = "区间使用";
            //
            // textBox_sercty
            textBox_sercty.Location = new System.Drawing.Point(223, 115);
            textBox_sercty.Margin = new System.Windows.Forms.Padding(4);
            textBox_sercty.Name = "textBox_sercty";
            textBox_sercty.PasswordChar = '*';
            textBox_sercty.Size = new System.Drawing.Size(118, 28);
            textBox_sercty.TabIndex = 136;
            textBox_sercty.Visible = false;
            //
            // languagesToolStripMenuItem
            languagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ZWToolStripMenuItem1,
            englishToolStripMenuItem1,
            frenchToolStripMenuItem,
            RuToolStripMenuItem});
            languagesToolStripMenuItem.Name = "languagesToolStripMenuItem";
            languagesToolStripMenuItem.Size = new System.Drawing.Size(115, 28);
            languagesToolStripMenuItem.Text = "Languages";
            languagesToolStripMenuItem.Click += new System.EventHandler(languagesToolStripMenuItem_Click);
            //
            // ZWToolStripMenuItem1
            ZWToolStripMenuItem1.Name = "ZWToolStripMenuItem1";
            ZWToolStripMenuItem1.Size = new System.Drawing.Size(211, 30);
            ZWToolStripMenuItem1.Text = lan_en_jm_cn1;
            ZWToolStripMenuItem1.Click += new System.EventHandler(中文ToolStripMenuItem1_Click);
            //
            // englishToolStripMenuItem1
            englishToolStripMenuItem1.Name = "englishToolStripMenuItem1";
            englishToolStripMenuItem1.Size = new System.Drawing.Size(211, 30);
            englishToolStripMenuItem1.Text = lan_en_jm_ce2;
            englishToolStripMenuItem1.Click += new System.EventHandler(englishToolStripMenuItem1_Click);
            //
            // frenchToolStripMenuItem
            frenchToolStripMenuItem.Name = "frenchToolStripMenuItem";
            frenchToolStripMenuItem.Size = new System.Drawing.Size(211, 30);
            frenchToolStripMenuItem.Text = lan_en_jm_cf2;
            frenchToolStripMenuItem.Click += new System.EventHandler(frenchToolStripMenuItem_Click);
            //
            // RuToolStripMenuItem
            RuToolStripMenuItem.Name = "RuToolStripMenuItem";
            RuToolStripMenuItem.Size = new System.Drawing.Size(211, 30);
            RuToolStripMenuItem.Text = lan_en_jm_cr4;
            RuToolStripMenuItem.Click += new System.EventHandler(русскийЯзыкToolStripMenuItem_Click);
            //
            // helpToolStripMenuItem
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            aboutZallaVanToolStripMenuItem});
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new System.Drawing.Size(63, 28);
            helpToolStripMenuItem.Text = "Help";
            helpToolStripMenuItem.Visible = false;
            //
            // aboutZallaVanToolStripMenuItem
            aboutZallaVanToolStripMenuItem.Name = "aboutZallaVanToolStripMenuItem";
            aboutZallaVanToolStripMenuItem.Size = new System.Drawing.Size(222, 30);
            aboutZallaVanToolStripMenuItem.Text = "About ZallaVan";
            aboutZallaVanToolStripMenuItem.Click += new System.EventHandler(aboutZallaVanToolStripMenuItem_Click);
            //
            // menuStrip1
            menuStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            languagesToolStripMenuItem,
            deviceToolStripMenuItem,
            helpToolStripMenuItem});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
            menuStrip1.Size = new System.Drawing.Size(1473, 34);
            menuStrip1.TabIndex = 70;
            menuStrip1.Text = "menuStrip1";
            menuStrip1.UseWaitCursor = true;
            menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(menuStrip1_ItemClicked);
            //
            // deviceToolStripMenuItem
            deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            DataToolStripMenuItem});
            deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            deviceToolStripMenuItem.Size = new System.Drawing.Size(77, 28);
            deviceToolStripMenuItem.Text = "device";
            deviceToolStripMenuItem.Visible = false;
            //
            // DataToolStripMenuItem
            DataToolStripMenuItem.Name = "DataToolStripMenuItem";
            DataToolStripMenuItem.Size = new System.Drawing.Size(133, 30);
            DataToolStripMenuItem.Text = "Data";
            DataToolStripMenuItem.Click += new System.EventHandler(DataToolStripMenuItem_Click);
            //
            // label_device_time
            label_device_time.AutoSize = true;
            label_device_time.BackColor = System.Drawing.Color.White;
            label_device_time.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_device_time.Location = new System.Drawing.Point(156, 740);
            label_device_time.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_device_time.Name = "label_device_time";
            label_device_time.Size = new System.Drawing.Size(56, 24);
            label_device_time.TabIndex = 138;
            label_device_time.Text = "NULL";
            //
            // label23
            label23.AutoSize = true;
            label23.BackColor = System.Drawing.Color.White;
            label23.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label23.Location = new System.Drawing.Point(36, 740);
            label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(100, 24);
            label23.TabIndex = 137;
            label23.Text = "当前时间：";
            //
            // label22
            label22.AutoSize = true;
            label22.BackColor = System.Drawing.Color.White;
            label22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label22.Location = new System.Drawing.Point(182, 26);
            label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(100, 24);
            label22.TabIndex = 139;
            label22.Text = "刷新设备：";
            //
            // label25
            label25.AutoSize = true;
            label25.BackColor = System.Drawing.Color.White;
            label25.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label25.Location = new System.Drawing.Point(182, 323);
            label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(118, 24);
            label25.TabIndex = 141;
            label25.Text = "格式化设备：";
            //
            // checkBox_format
            checkBox_format.AutoSize = true;
            checkBox_format.Location = new System.Drawing.Point(307, 325);
            checkBox_format.Margin = new System.Windows.Forms.Padding(4);
            checkBox_format.Name = "checkBox_format";
            checkBox_format.Size = new System.Drawing.Size(22, 21);
            checkBox_format.TabIndex = 142;
            checkBox_format.UseVisualStyleBackColor = true;
            checkBox_format.CheckedChanged += new System.EventHandler(checkBox_format_CheckedChanged);
            //
            // checkBox_allow_config
            checkBox_allow_config.AutoSize = true;
            checkBox_allow_config.Location = new System.Drawing.Point(190, 138);
            checkBox_allow_config.Margin = new System.Windows.Forms.Padding(4);
            checkBox_allow_config.Name = "checkBox_allow_config";
            checkBox_allow_config.Size = new System.Drawing.Size(22, 21);
            checkBox_allow_config.TabIndex = 143;
            checkBox_allow_config.UseVisualStyleBackColor = true;
            checkBox_allow_config.CheckedChanged += new System.EventHandler(checkBox_allow_config_CheckedChanged);
            //
            // label27
            label27.AutoSize = true;
            label27.BackColor = System.Drawing.Color.White;
            label27.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label27.Location = new System.Drawing.Point(22, 136);
            label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(100, 24);
            label27.TabIndex = 144;
            label27.Text = "强制配置：";
            //
            // checkBox_open_detect
            checkBox_open_detect.AutoSize = true;
            checkBox_open_detect.BackColor = System.Drawing.Color.White;
            checkBox_open_detect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkBox_open_detect.Location = new System.Drawing.Point(1401, 646);
            checkBox_open_detect.Margin = new System.Windows.Forms.Padding(4);
            checkBox_open_detect.Name = "checkBox_open_detect";
            checkBox_open_detect.Size = new System.Drawing.Size(22, 21);
            checkBox_open_detect.TabIndex = 145;
            checkBox_open_detect.UseVisualStyleBackColor = false;
            checkBox_open_detect.Visible = false;
            checkBox_open_detect.CheckedChanged += new System.EventHandler(checkBox_open_detect_CheckedChanged);
            //
            // label_open_detect
            label_open_detect.AutoSize = true;
            label_open_detect.BackColor = System.Drawing.Color.White;
            label_open_detect.Enabled = false;
            label_open_detect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_open_detect.Location = new System.Drawing.Point(1168, 645);
            label_open_detect.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_open_detect.Name = "label_open_detect";
            label_open_detect.Size = new System.Drawing.Size(122, 24);
            label_open_detect.TabIndex = 146;
            label_open_detect.Text = "Open detect:";
            label_open_detect.Visible = false;
            //
            // label28
            label28.AutoSize = true;
            label28.BackColor = System.Drawing.Color.White;
            label28.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label28.Location = new System.Drawing.Point(36, 714);
            label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(46, 24);
            label28.TabIndex = 147;
            label28.Text = "光：";
            //
            // label_device_light
            label_device_light.AutoSize = true;
            label_device_light.BackColor = System.Drawing.Color.White;
            label_device_light.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_device_light.Location = new System.Drawing.Point(156, 714);
            label_device_light.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_device_light.Name = "label_device_light";
            label_device_light.Size = new System.Drawing.Size(56, 24);
            label_device_light.TabIndex = 148;
            label_device_light.Text = "NULL";
            //
            // label29
            label29.AutoSize = true;
            label29.BackColor = System.Drawing.Color.White;
            label29.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label29.Location = new System.Drawing.Point(22, 163);
            label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(118, 24);
            label29.TabIndex = 152;
            label29.Text = "扫码枪使能：";
            //
            // checkBox_scan_code_gun
            checkBox_scan_code_gun.AutoSize = true;
            checkBox_scan_code_gun.Location = new System.Drawing.Point(190, 165);
            checkBox_scan_code_gun.Margin = new System.Windows.Forms.Padding(4);
            checkBox_scan_code_gun.Name = "checkBox_scan_code_gun";
            checkBox_scan_code_gun.Size = new System.Drawing.Size(22, 21);
            checkBox_scan_code_gun.TabIndex = 151;
            checkBox_scan_code_gun.UseVisualStyleBackColor = true;
            checkBox_scan_code_gun.CheckedChanged += new System.EventHandler(checkBox_scan_code_gun_CheckedChanged);
            //
            // checkBox_customer
            checkBox_customer.AutoSize = true;
            checkBox_customer.BackColor = System.Drawing.Color.White;
            checkBox_customer.Checked = true;
            checkBox_customer.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_customer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkBox_customer.Location = new System.Drawing.Point(512, 195);
            checkBox_customer.Margin = new System.Windows.Forms.Padding(4);
            checkBox_customer.Name = "checkBox_customer";
            checkBox_customer.Size = new System.Drawing.Size(22, 21);
            checkBox_customer.TabIndex = 153;
            checkBox_customer.UseVisualStyleBackColor = false;
            checkBox_customer.Visible = false;
            //
            // label30
            label30.AutoSize = true;
            label30.BackColor = System.Drawing.Color.White;
            label30.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label30.Location = new System.Drawing.Point(384, 191);
            label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(82, 24);
            label30.TabIndex = 154;
            label30.Text = "客户端：";
            label30.Visible = false;
            //
            // pictureBox14
            pictureBox14.BackColor = System.Drawing.Color.White;
            pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
            pictureBox14.Location = new System.Drawing.Point(364, 8);
            pictureBox14.Margin = new System.Windows.Forms.Padding(4);
            pictureBox14.Name = "pictureBox14";
            pictureBox14.Size = new System.Drawing.Size(345, 268);
            pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox14.TabIndex = 155;
            pictureBox14.TabStop = false;
            //
            // checkBox_n2_adjust
            checkBox_n2_adjust.AutoSize = true;
            checkBox_n2_adjust.Checked = true;
            checkBox_n2_adjust.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_n2_adjust.Location = new System.Drawing.Point(512, 73);
            checkBox_n2_adjust.Margin = new System.Windows.Forms.Padding(4);
            checkBox_n2_adjust.Name = "checkBox_n2_adjust";
            checkBox_n2_adjust.Size = new System.Drawing.Size(22, 21);
            checkBox_n2_adjust.TabIndex = 156;
            checkBox_n2_adjust.UseVisualStyleBackColor = true;
            checkBox_n2_adjust.Visible = false;
            //
            // label31
            label31.AutoSize = true;
            label31.BackColor = System.Drawing.Color.White;
            label31.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label31.Location = new System.Drawing.Point(384, 71);
            label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(118, 24);
            label31.TabIndex = 157;
            label31.Text = "超低温校准：";
            label31.Visible = false;
            //
            // label32
            label32.AutoSize = true;
            label32.BackColor = System.Drawing.Color.White;
            label32.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label32.ForeColor = System.Drawing.Color.DarkGreen;
            label32.Location = new System.Drawing.Point(382, 20);
            label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(54, 28);
            label32.TabIndex = 158;
            label32.Text = "其他";
            label32.Visible = false;
            //
            // textBox_n2_adjust
            textBox_n2_adjust.Enabled = false;
            textBox_n2_adjust.ImeMode = System.Windows.Forms.ImeMode.Disable;
            textBox_n2_adjust.Location = new System.Drawing.Point(559, 68);
            textBox_n2_adjust.Margin = new System.Windows.Forms.Padding(4);
            textBox_n2_adjust.Name = "textBox_n2_adjust";
            textBox_n2_adjust.Size = new System.Drawing.Size(118, 28);
            textBox_n2_adjust.TabIndex = 159;
            textBox_n2_adjust.Text = "0.7";
            textBox_n2_adjust.Visible = false;
            textBox_n2_adjust.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_n2_adjust_KeyPress);
            textBox_n2_adjust.Leave += new System.EventHandler(textBox_n2_adjust_Leave);
            //
            // label33
            label33.AutoSize = true;
            label33.BackColor = System.Drawing.Color.White;
            label33.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label33.Location = new System.Drawing.Point(384, 110);
            label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(111, 24);
            label33.TabIndex = 160;
            label33.Text = "RTD Type：";
            label33.Visible = false;
            //
            // comboBox_rtd_type
            comboBox_rtd_type.BackColor = System.Drawing.Color.White;
            comboBox_rtd_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_rtd_type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_rtd_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_rtd_type.FormattingEnabled = true;
            comboBox_rtd_type.Items.AddRange(new object[] {
            "NO",
            "VS50",
            "VS100",
            "VS200"});
            comboBox_rtd_type.Location = new System.Drawing.Point(559, 105);
            comboBox_rtd_type.Margin = new System.Windows.Forms.Padding(4);
            comboBox_rtd_type.Name = "comboBox_rtd_type";
            comboBox_rtd_type.Size = new System.Drawing.Size(118, 32);
            comboBox_rtd_type.TabIndex = 161;
            comboBox_rtd_type.Visible = false;
            //
            // label34
            label34.AutoSize = true;
            label34.BackColor = System.Drawing.Color.White;
            label34.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label34.Location = new System.Drawing.Point(384, 149);
            label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(112, 24);
            label34.TabIndex = 162;
            label34.Text = "RTD Limit：";
            label34.Visible = false;
            //
            // checkBox_rtd_limit
            checkBox_rtd_limit.AutoSize = true;
            checkBox_rtd_limit.Checked = true;
            checkBox_rtd_limit.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_rtd_limit.Location = new System.Drawing.Point(512, 153);
            checkBox_rtd_limit.Margin = new System.Windows.Forms.Padding(4);
            checkBox_rtd_limit.Name = "checkBox_rtd_limit";
            checkBox_rtd_limit.Size = new System.Drawing.Size(22, 21);
            checkBox_rtd_limit.TabIndex = 163;
            checkBox_rtd_limit.UseVisualStyleBackColor = true;
            checkBox_rtd_limit.Visible = false;
            //
            // label_utc
            label_utc.AutoSize = true;
            label_utc.BackColor = System.Drawing.Color.White;
            label_utc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_utc.Location = new System.Drawing.Point(622, 674);
            label_utc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_utc.Name = "label_utc";
            label_utc.Size = new System.Drawing.Size(54, 24);
            label_utc.TabIndex = 164;
            label_utc.Text = "UTCx";
            label_utc.Visible = false;
            //
            // checkBox_first_cn
            checkBox_first_cn.AutoSize = true;
            checkBox_first_cn.BackColor = System.Drawing.Color.White;
            checkBox_first_cn.Location = new System.Drawing.Point(1186, 735);
            checkBox_first_cn.Margin = new System.Windows.Forms.Padding(4);
            checkBox_first_cn.Name = "checkBox_first_cn";
            checkBox_first_cn.Size = new System.Drawing.Size(214, 22);
            checkBox_first_cn.TabIndex = 165;
            checkBox_first_cn.Text = "首次为中文（无效了）";
            checkBox_first_cn.UseVisualStyleBackColor = false;
            checkBox_first_cn.Visible = false;
            checkBox_first_cn.CheckedChanged += new System.EventHandler(checkBox_first_cn_CheckedChanged);
            //
            // checkBox_timecontrol
            checkBox_timecontrol.AutoSize = true;
            checkBox_timecontrol.BackColor = System.Drawing.Color.White;
            checkBox_timecontrol.Location = new System.Drawing.Point(1186, 708);
            checkBox_timecontrol.Margin = new System.Windows.Forms.Padding(4);
            checkBox_timecontrol.Name = "checkBox_timecontrol";
            checkBox_timecontrol.Size = new System.Drawing.Size(142, 22);
            checkBox_timecontrol.TabIndex = 171;
            checkBox_timecontrol.Text = "使能时间限制";
            checkBox_timecontrol.UseVisualStyleBackColor = false;
            checkBox_timecontrol.Visible = false;
            //
            // checkBox_sound
            checkBox_sound.AutoSize = true;
            checkBox_sound.BackColor = System.Drawing.Color.White;
            checkBox_sound.Location = new System.Drawing.Point(1340, 713);
            checkBox_sound.Margin = new System.Windows.Forms.Padding(4);
            checkBox_sound.Name = "checkBox_sound";
            checkBox_sound.Size = new System.Drawing.Size(106, 22);
            checkBox_sound.TabIndex = 172;
            checkBox_sound.Text = "使能声音";
            checkBox_sound.UseVisualStyleBackColor = false;
            checkBox_sound.Visible = false;
            //
            // comboBox_low_high1
            comboBox_low_high1.BackColor = System.Drawing.Color.White;
            comboBox_low_high1.Enabled = false;
            comboBox_low_high1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_low_high1.FormattingEnabled = true;
            comboBox_low_high1.Items.AddRange(new object[] {
            "＞",
            "＜"});
            comboBox_low_high1.Location = new System.Drawing.Point(726, 146);
            comboBox_low_high1.Margin = new System.Windows.Forms.Padding(4);
            comboBox_low_high1.Name = "comboBox_low_high1";
            comboBox_low_high1.Size = new System.Drawing.Size(67, 32);
            comboBox_low_high1.TabIndex = 173;
            comboBox_low_high1.Text = "＞";
            //
            // comboBox_low_high2
            comboBox_low_high2.BackColor = System.Drawing.Color.White;
            comboBox_low_high2.Enabled = false;
            comboBox_low_high2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_low_high2.FormattingEnabled = true;
            comboBox_low_high2.Items.AddRange(new object[] {
            "＞",
            "＜"});
            comboBox_low_high2.Location = new System.Drawing.Point(726, 206);
            comboBox_low_high2.Margin = new System.Windows.Forms.Padding(4);
            comboBox_low_high2.Name = "comboBox_low_high2";
            comboBox_low_high2.Size = new System.Drawing.Size(67, 32);
            comboBox_low_high2.TabIndex = 184;
            comboBox_low_high2.Text = "＞";
            //
            // label_alarm_temp_c_f2
            label_alarm_temp_c_f2.AutoSize = true;
            label_alarm_temp_c_f2.BackColor = System.Drawing.Color.White;
            label_alarm_temp_c_f2.Enabled = false;
            label_alarm_temp_c_f2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_alarm_temp_c_f2.Location = new System.Drawing.Point(891, 212);
            label_alarm_temp_c_f2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_alarm_temp_c_f2.Name = "label_alarm_temp_c_f2";
            label_alarm_temp_c_f2.Size = new System.Drawing.Size(28, 24);
            label_alarm_temp_c_f2.TabIndex = 178;
            label_alarm_temp_c_f2.Text = "℃";
            //
            // comboBox_alarm_temp2
            comboBox_alarm_temp2.BackColor = System.Drawing.Color.White;
            comboBox_alarm_temp2.Enabled = false;
            comboBox_alarm_temp2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_alarm_temp2.FormattingEnabled = true;
            comboBox_alarm_temp2.Location = new System.Drawing.Point(802, 206);
            comboBox_alarm_temp2.Margin = new System.Windows.Forms.Padding(4);
            comboBox_alarm_temp2.Name = "comboBox_alarm_temp2";
            comboBox_alarm_temp2.Size = new System.Drawing.Size(82, 32);
            comboBox_alarm_temp2.TabIndex = 174;
            comboBox_alarm_temp2.Text = "2.0";
            comboBox_alarm_temp2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_alarm_temp2_KeyPress);
            comboBox_alarm_temp2.Leave += new System.EventHandler(comboBox_alarm_temp2_Leave);
            //
            // comboBox_alarm_delay_unit2
            comboBox_alarm_delay_unit2.BackColor = System.Drawing.Color.White;
            comboBox_alarm_delay_unit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_alarm_delay_unit2.Enabled = false;
            comboBox_alarm_delay_unit2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_alarm_delay_unit2.FormattingEnabled = true;
            comboBox_alarm_delay_unit2.Items.AddRange(new object[] {
            "Min",
            "Hour",
            "Day"});
            comboBox_alarm_delay_unit2.Location = new System.Drawing.Point(1050, 206);
            comboBox_alarm_delay_unit2.Margin = new System.Windows.Forms.Padding(4);
            comboBox_alarm_delay_unit2.Name = "comboBox_alarm_delay_unit2";
            comboBox_alarm_delay_unit2.Size = new System.Drawing.Size(78, 32);
            comboBox_alarm_delay_unit2.TabIndex = 177;
            //
            // label_temp_alarm_delay2
            label_temp_alarm_delay2.AutoSize = true;
            label_temp_alarm_delay2.BackColor = System.Drawing.Color.White;
            label_temp_alarm_delay2.Enabled = false;
            label_temp_alarm_delay2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_temp_alarm_delay2.Location = new System.Drawing.Point(124, 520);
            label_temp_alarm_delay2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_temp_alarm_delay2.Name = "label_temp_alarm_delay2";
            label_temp_alarm_delay2.Size = new System.Drawing.Size(120, 24);
            label_temp_alarm_delay2.TabIndex = 175;
            label_temp_alarm_delay2.Text = "Alarm Delay:";
            //
            // comboBox_alarm_delay2
            comboBox_alarm_delay2.BackColor = System.Drawing.Color.White;
            comboBox_alarm_delay2.Enabled = false;
            comboBox_alarm_delay2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_alarm_delay2.FormattingEnabled = true;
            comboBox_alarm_delay2.Location = new System.Drawing.Point(944, 206);
            comboBox_alarm_delay2.Margin = new System.Windows.Forms.Padding(4);
            comboBox_alarm_delay2.Name = "comboBox_alarm_delay2";
            comboBox_alarm_delay2.Size = new System.Drawing.Size(100, 32);
            comboBox_alarm_delay2.TabIndex = 176;
            comboBox_alarm_delay2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_alarm_delay2_KeyPress);
            //
            // comboBox_alarm_type2
            comboBox_alarm_type2.BackColor = System.Drawing.Color.White;
            comboBox_alarm_type2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_alarm_type2.Enabled = false;
            comboBox_alarm_type2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_alarm_type2.FormattingEnabled = true;
            comboBox_alarm_type2.Items.AddRange(new object[] {
            "Single",
            "Cumulation"});
            comboBox_alarm_type2.Location = new System.Drawing.Point(564, 206);
            comboBox_alarm_type2.Margin = new System.Windows.Forms.Padding(4);
            comboBox_alarm_type2.Name = "comboBox_alarm_type2";
            comboBox_alarm_type2.Size = new System.Drawing.Size(138, 32);
            comboBox_alarm_type2.TabIndex = 181;
            //
            // checkBox_alarm_enable2
            checkBox_alarm_enable2.AutoSize = true;
            checkBox_alarm_enable2.BackColor = System.Drawing.Color.White;
            checkBox_alarm_enable2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkBox_alarm_enable2.Location = new System.Drawing.Point(531, 213);
            checkBox_alarm_enable2.Margin = new System.Windows.Forms.Padding(4);
            checkBox_alarm_enable2.Name = "checkBox_alarm_enable2";
            checkBox_alarm_enable2.Size = new System.Drawing.Size(22, 21);
            checkBox_alarm_enable2.TabIndex = 180;
            checkBox_alarm_enable2.UseVisualStyleBackColor = false;
            checkBox_alarm_enable2.CheckedChanged += new System.EventHandler(checkBox_alarm_enable2_CheckedChanged);
            //
            // label_temp_alarm_type2
            label_temp_alarm_type2.AutoSize = true;
            label_temp_alarm_type2.BackColor = System.Drawing.Color.White;
            label_temp_alarm_type2.Enabled = false;
            label_temp_alarm_type2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_temp_alarm_type2.Location = new System.Drawing.Point(124, 481);
            label_temp_alarm_type2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_temp_alarm_type2.Name = "label_temp_alarm_type2";
            label_temp_alarm_type2.Size = new System.Drawing.Size(113, 24);
            label_temp_alarm_type2.TabIndex = 179;
            label_temp_alarm_type2.Text = "Alarm Type:";
            //
            // label_temp_alarm2
            label_temp_alarm2.AutoSize = true;
            label_temp_alarm2.BackColor = System.Drawing.Color.White;
            label_temp_alarm2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_temp_alarm2.ForeColor = System.Drawing.Color.DarkGreen;
            label_temp_alarm2.Location = new System.Drawing.Point(111, 441);
            label_temp_alarm2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_temp_alarm2.Name = "label_temp_alarm2";
            label_temp_alarm2.Size = new System.Drawing.Size(164, 28);
            label_temp_alarm2.TabIndex = 183;
            label_temp_alarm2.Text = "TEMP ALARM2";
            //
            // pictureBox15
            pictureBox15.BackColor = System.Drawing.Color.White;
            pictureBox15.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox15.Image")));
            pictureBox15.Location = new System.Drawing.Point(104, 430);
            pictureBox15.Margin = new System.Windows.Forms.Padding(4);
            pictureBox15.Name = "pictureBox15";
            pictureBox15.Size = new System.Drawing.Size(204, 176);
            pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox15.TabIndex = 182;
            pictureBox15.TabStop = false;
            pictureBox15.Visible = false;
            //
            // comboBox_low_high3
            comboBox_low_high3.BackColor = System.Drawing.Color.White;
            comboBox_low_high3.Enabled = false;
            comboBox_low_high3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_low_high3.FormattingEnabled = true;
            comboBox_low_high3.Items.AddRange(new object[] {
            "＞",
            "＜"});
            comboBox_low_high3.Location = new System.Drawing.Point(726, 266);
            comboBox_low_high3.Margin = new System.Windows.Forms.Padding(4);
            comboBox_low_high3.Name = "comboBox_low_high3";
            comboBox_low_high3.Size = new System.Drawing.Size(67, 32);
            comboBox_low_high3.TabIndex = 195;
            comboBox_low_high3.Text = "＞";
            //
            // label_alarm_temp_c_f3
            label_alarm_temp_c_f3.AutoSize = true;
            label_alarm_temp_c_f3.BackColor = System.Drawing.Color.White;
            label_alarm_temp_c_f3.Enabled = false;
            label_alarm_temp_c_f3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_alarm_temp_c_f3.Location = new System.Drawing.Point(891, 272);
            label_alarm_temp_c_f3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_alarm_temp_c_f3.Name = "label_alarm_temp_c_f3";
            label_alarm_temp_c_f3.Size = new System.Drawing.Size(28, 24);
            label_alarm_temp_c_f3.TabIndex = 189;
            label_alarm_temp_c_f3.Text = "℃";
            //
            // comboBox_alarm_temp3
            comboBox_alarm_temp3.BackColor = System.Drawing.Color.White;
            comboBox_alarm_temp3.Enabled = false;
            comboBox_alarm_temp3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_alarm_temp3.FormattingEnabled = true;
            comboBox_alarm_temp3.Location = new System.Drawing.Point(802, 266);
            comboBox_alarm_temp3.Margin = new System.Windows.Forms.Padding(4);
            comboBox_alarm_temp3.Name = "comboBox_alarm_temp3";
            comboBox_alarm_temp3.Size = new System.Drawing.Size(82, 32);
            comboBox_alarm_temp3.TabIndex = 185;
            comboBox_alarm_temp3.Text = "2.0";
            comboBox_alarm_temp3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_alarm_temp3_KeyPress);
            comboBox_alarm_temp3.Leave += new System.EventHandler(comboBox_alarm_temp3_Leave);
            //
            // comboBox_alarm_delay_unit3
            comboBox_alarm_delay_unit3.BackColor = System.Drawing.Color.White;
            comboBox_alarm_delay_unit3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_alarm_delay_unit3.Enabled = false;
            comboBox_alarm_delay_unit3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_alarm_delay_unit3.FormattingEnabled = true;
            comboBox_alarm_delay_unit3.Items.AddRange(new object[] {
            "Min",
            "Hour",
            "Day"});
            comboBox_alarm_delay_unit3.Location = new System.Drawing.Point(1050, 266);
            comboBox_alarm_delay_unit3.Margin = new System.Windows.Forms.Padding(4);
            comboBox_alarm_delay_unit3.Name = "comboBox_alarm_delay_unit3";
            comboBox_alarm_delay_unit3.Size = new System.Drawing.Size(78, 32);
            comboBox_alarm_delay_unit3.TabIndex = 188;
            //
            // label_temp_alarm_delay3
            label_temp_alarm_delay3.AutoSize = true;
            label_temp_alarm_delay3.BackColor = System.Drawing.Color.White;
            label_temp_alarm_delay3.Enabled = false;
            label_temp_alarm_delay3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_temp_alarm_delay3.Location = new System.Drawing.Point(124, 705);
            label_temp_alarm_delay3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_temp_alarm_delay3.Name = "label_temp_alarm_delay3";
            label_temp_alarm_delay3.Size = new System.Drawing.Size(120, 24);
            label_temp_alarm_delay3.TabIndex = 186;
            label_temp_alarm_delay3.Text = "Alarm Delay:";
            //
            // comboBox_alarm_delay3
            comboBox_alarm_delay3.BackColor = System.Drawing.Color.White;
            comboBox_alarm_delay3.Enabled = false;
            comboBox_alarm_delay3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_alarm_delay3.FormattingEnabled = true;
            comboBox_alarm_delay3.Location = new System.Drawing.Point(944, 266);
            comboBox_alarm_delay3.Margin = new System.Windows.Forms.Padding(4);
            comboBox_alarm_delay3.Name = "comboBox_alarm_delay3";
            comboBox_alarm_delay3.Size = new System.Drawing.Size(100, 32);
            comboBox_alarm_delay3.TabIndex = 187;
            comboBox_alarm_delay3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_alarm_delay3_KeyPress);
            //
            // comboBox_alarm_type3
            comboBox_alarm_type3.BackColor = System.Drawing.Color.White;
            comboBox_alarm_type3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_alarm_type3.Enabled = false;
            comboBox_alarm_type3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_alarm_type3.FormattingEnabled = true;
            comboBox_alarm_type3.Items.AddRange(new object[] {
            "Single",
            "Cumulation"});
            comboBox_alarm_type3.Location = new System.Drawing.Point(564, 266);
            comboBox_alarm_type3.Margin = new System.Windows.Forms.Padding(4);
            comboBox_alarm_type3.Name = "comboBox_alarm_type3";
            comboBox_alarm_type3.Size = new System.Drawing.Size(138, 32);
            comboBox_alarm_type3.TabIndex = 192;
            //
            // checkBox_alarm_enable3
            checkBox_alarm_enable3.AutoSize = true;
            checkBox_alarm_enable3.BackColor = System.Drawing.Color.White;
            checkBox_alarm_enable3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkBox_alarm_enable3.Location = new System.Drawing.Point(531, 273);
            checkBox_alarm_enable3.Margin = new System.Windows.Forms.Padding(4);
            checkBox_alarm_enable3.Name = "checkBox_alarm_enable3";
            checkBox_alarm_enable3.Size = new System.Drawing.Size(22, 21);
            checkBox_alarm_enable3.TabIndex = 191;
            checkBox_alarm_enable3.UseVisualStyleBackColor = false;
            checkBox_alarm_enable3.CheckedChanged += new System.EventHandler(checkBox_alarm_enable3_CheckedChanged);
            //
            // label_temp_alarm_type3
            label_temp_alarm_type3.AutoSize = true;
            label_temp_alarm_type3.BackColor = System.Drawing.Color.White;
            label_temp_alarm_type3.Enabled = false;
            label_temp_alarm_type3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_temp_alarm_type3.Location = new System.Drawing.Point(124, 665);
            label_temp_alarm_type3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_temp_alarm_type3.Name = "label_temp_alarm_type3";
            label_temp_alarm_type3.Size = new System.Drawing.Size(113, 24);
            label_temp_alarm_type3.TabIndex = 190;
            label_temp_alarm_type3.Text = "Alarm Type:";
            //
            // label_temp_alarm3
            label_temp_alarm3.AutoSize = true;
            label_temp_alarm3.BackColor = System.Drawing.Color.White;
            label_temp_alarm3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_temp_alarm3.ForeColor = System.Drawing.Color.DarkGreen;
            label_temp_alarm3.Location = new System.Drawing.Point(111, 625);
            label_temp_alarm3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_temp_alarm3.Name = "label_temp_alarm3";
            label_temp_alarm3.Size = new System.Drawing.Size(164, 28);
            label_temp_alarm3.TabIndex = 194;
            label_temp_alarm3.Text = "TEMP ALARM3";
            //
            // pictureBox16
            pictureBox16.BackColor = System.Drawing.Color.White;
            pictureBox16.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox16.Image")));
            pictureBox16.Location = new System.Drawing.Point(51, 474);
            pictureBox16.Margin = new System.Windows.Forms.Padding(4);
            pictureBox16.Name = "pictureBox16";
            pictureBox16.Size = new System.Drawing.Size(204, 176);
            pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox16.TabIndex = 193;
            pictureBox16.TabStop = false;
            pictureBox16.Visible = false;
            //
            // button_toDfu
            button_toDfu.Location = new System.Drawing.Point(286, 265);
            button_toDfu.Margin = new System.Windows.Forms.Padding(4);
            button_toDfu.Name = "button_toDfu";
            button_toDfu.Size = new System.Drawing.Size(52, 34);
            button_toDfu.TabIndex = 196;
            button_toDfu.Text = "DFU";
            button_toDfu.UseVisualStyleBackColor = true;
            button_toDfu.Click += new System.EventHandler(button_toDfu_Click);
            //
            // button_reset
            button_reset.Location = new System.Drawing.Point(1276, 673);
            button_reset.Margin = new System.Windows.Forms.Padding(4);
            button_reset.Name = "button_reset";
            button_reset.Size = new System.Drawing.Size(52, 34);
            button_reset.TabIndex = 197;
            button_reset.Text = "RESET";
            button_reset.UseVisualStyleBackColor = true;
            button_reset.Visible = false;
            button_reset.Click += new System.EventHandler(button_reset_Click);
            //
            // textBox_mcu_software
            textBox_mcu_software.Location = new System.Drawing.Point(150, 469);
            textBox_mcu_software.Margin = new System.Windows.Forms.Padding(4);
            textBox_mcu_software.Name = "textBox_mcu_software";
            textBox_mcu_software.Size = new System.Drawing.Size(151, 28);
            textBox_mcu_software.TabIndex = 198;
            textBox_mcu_software.Text = "141";
            //
            // label35
            label35.AutoSize = true;
            label35.BackColor = System.Drawing.Color.White;
            label35.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label35.Location = new System.Drawing.Point(22, 471);
            label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(100, 24);
            label35.TabIndex = 199;
            label35.Text = "软件版本：";
            //
            // button_getDeviceConfigMsg
            button_getDeviceConfigMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(106)))), ((int)(((byte)(12)))));
            button_getDeviceConfigMsg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_getDeviceConfigMsg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            button_getDeviceConfigMsg.ForeColor = System.Drawing.Color.White;
            button_getDeviceConfigMsg.Location = new System.Drawing.Point(1340, 669);
            button_getDeviceConfigMsg.Margin = new System.Windows.Forms.Padding(4);
            button_getDeviceConfigMsg.Name = "button_getDeviceConfigMsg";
            button_getDeviceConfigMsg.Size = new System.Drawing.Size(93, 40);
            button_getDeviceConfigMsg.TabIndex = 200;
            button_getDeviceConfigMsg.Text = "Read";
            button_getDeviceConfigMsg.UseVisualStyleBackColor = false;
            button_getDeviceConfigMsg.Click += new System.EventHandler(button_getDeviceConfigMsg_Click);
            //
            // label_temp_now
            label_temp_now.AutoSize = true;
            label_temp_now.BackColor = System.Drawing.Color.White;
            label_temp_now.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_temp_now.Location = new System.Drawing.Point(1294, 124);
            label_temp_now.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_temp_now.Name = "label_temp_now";
            label_temp_now.Size = new System.Drawing.Size(153, 31);
            label_temp_now.TabIndex = 201;
            label_temp_now.Text = "Temp.  Now";
            //
            // label36
            label36.AutoSize = true;
            label36.BackColor = System.Drawing.Color.White;
            label36.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label36.Location = new System.Drawing.Point(22, 509);
            label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(100, 24);
            label36.TabIndex = 203;
            label36.Text = "唤醒间隔：";
            //
            // label_wakeup_sec
            label_wakeup_sec.AutoSize = true;
            label_wakeup_sec.BackColor = System.Drawing.Color.White;
            label_wakeup_sec.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_wakeup_sec.Location = new System.Drawing.Point(145, 511);
            label_wakeup_sec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_wakeup_sec.Name = "label_wakeup_sec";
            label_wakeup_sec.Size = new System.Drawing.Size(32, 24);
            label_wakeup_sec.TabIndex = 204;
            label_wakeup_sec.Text = "60";
            //
            // label_temp_alarm_value
            label_temp_alarm_value.AutoSize = true;
            label_temp_alarm_value.BackColor = System.Drawing.Color.White;
            label_temp_alarm_value.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_temp_alarm_value.Location = new System.Drawing.Point(798, 114);
            label_temp_alarm_value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_temp_alarm_value.Name = "label_temp_alarm_value";
            label_temp_alarm_value.Size = new System.Drawing.Size(67, 24);
            label_temp_alarm_value.TabIndex = 206;
            label_temp_alarm_value.Text = "VALUE";
            //
            // comboBox_low_high4
            comboBox_low_high4.BackColor = System.Drawing.Color.White;
            comboBox_low_high4.Enabled = false;
            comboBox_low_high4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_low_high4.FormattingEnabled = true;
            comboBox_low_high4.Items.AddRange(new object[] {
            "＞",
            "＜"});
            comboBox_low_high4.Location = new System.Drawing.Point(726, 326);
            comboBox_low_high4.Margin = new System.Windows.Forms.Padding(4);
            comboBox_low_high4.Name = "comboBox_low_high4";
            comboBox_low_high4.Size = new System.Drawing.Size(67, 32);
            comboBox_low_high4.TabIndex = 213;
            comboBox_low_high4.Text = "＞";
            //
            // label_alarm_temp_c_f4
            label_alarm_temp_c_f4.AutoSize = true;
            label_alarm_temp_c_f4.BackColor = System.Drawing.Color.White;
            label_alarm_temp_c_f4.Enabled = false;
            label_alarm_temp_c_f4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_alarm_temp_c_f4.Location = new System.Drawing.Point(891, 332);
            label_alarm_temp_c_f4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_alarm_temp_c_f4.Name = "label_alarm_temp_c_f4";
            label_alarm_temp_c_f4.Size = new System.Drawing.Size(28, 24);
            label_alarm_temp_c_f4.TabIndex = 210;
            label_alarm_temp_c_f4.Text = "℃";
            //
            // comboBox_alarm_temp4
            comboBox_alarm_temp4.BackColor = System.Drawing.Color.White;
            comboBox_alarm_temp4.Enabled = false;
            comboBox_alarm_temp4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_alarm_temp4.FormattingEnabled = true;
            comboBox_alarm_temp4.Location = new System.Drawing.Point(802, 326);
            comboBox_alarm_temp4.Margin = new System.Windows.Forms.Padding(4);
            comboBox_alarm_temp4.Name = "comboBox_alarm_temp4";
            comboBox_alarm_temp4.Size = new System.Drawing.Size(82, 32);
            comboBox_alarm_temp4.TabIndex = 207;
            comboBox_alarm_temp4.Text = "2.0";
            //
            // comboBox_alarm_delay_unit4
            comboBox_alarm_delay_unit4.BackColor = System.Drawing.Color.White;
            comboBox_alarm_delay_unit4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_alarm_delay_unit4.Enabled = false;
            comboBox_alarm_delay_unit4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_alarm_delay_unit4.FormattingEnabled = true;
            comboBox_alarm_delay_unit4.Items.AddRange(new object[] {
            "Min",
            "Hour",
            "Day"});
            comboBox_alarm_delay_unit4.Location = new System.Drawing.Point(1050, 326);
            comboBox_alarm_delay_unit4.Margin = new System.Windows.Forms.Padding(4);
            comboBox_alarm_delay_unit4.Name = "comboBox_alarm_delay_unit4";
            comboBox_alarm_delay_unit4.Size = new System.Drawing.Size(78, 32);
            comboBox_alarm_delay_unit4.TabIndex = 209;
            //
            // comboBox_alarm_delay4
            comboBox_alarm_delay4.BackColor = System.Drawing.Color.White;
            comboBox_alarm_delay4.Enabled = false;
            comboBox_alarm_delay4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_alarm_delay4.FormattingEnabled = true;
            comboBox_alarm_delay4.Location = new System.Drawing.Point(944, 326);
            comboBox_alarm_delay4.Margin = new System.Windows.Forms.Padding(4);
            comboBox_alarm_delay4.Name = "comboBox_alarm_delay4";
            comboBox_alarm_delay4.Size = new System.Drawing.Size(100, 32);
            comboBox_alarm_delay4.TabIndex = 208;
            //
            // comboBox_alarm_type4
            comboBox_alarm_type4.BackColor = System.Drawing.Color.White;
            comboBox_alarm_type4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_alarm_type4.Enabled = false;
            comboBox_alarm_type4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_alarm_type4.FormattingEnabled = true;
            comboBox_alarm_type4.Items.AddRange(new object[] {
            "Single",
            "Cumulation"});
            comboBox_alarm_type4.Location = new System.Drawing.Point(564, 326);
            comboBox_alarm_type4.Margin = new System.Windows.Forms.Padding(4);
            comboBox_alarm_type4.Name = "comboBox_alarm_type4";
            comboBox_alarm_type4.Size = new System.Drawing.Size(138, 32);
            comboBox_alarm_type4.TabIndex = 212;
            //
            // checkBox_alarm_enable4
            checkBox_alarm_enable4.AutoSize = true;
            checkBox_alarm_enable4.BackColor = System.Drawing.Color.White;
            checkBox_alarm_enable4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkBox_alarm_enable4.Location = new System.Drawing.Point(531, 333);
            checkBox_alarm_enable4.Margin = new System.Windows.Forms.Padding(4);
            checkBox_alarm_enable4.Name = "checkBox_alarm_enable4";
            checkBox_alarm_enable4.Size = new System.Drawing.Size(22, 21);
            checkBox_alarm_enable4.TabIndex = 211;
            checkBox_alarm_enable4.UseVisualStyleBackColor = false;
            checkBox_alarm_enable4.CheckedChanged += new System.EventHandler(checkBox_alarm_enable4_CheckedChanged);

            //
            // label_userConfig
            label_userConfig.AutoSize = true;
            label_userConfig.BackColor = System.Drawing.Color.White;
            label_userConfig.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_userConfig.ForeColor = System.Drawing.Color.DarkGreen;
            label_userConfig.Location = new System.Drawing.Point(12, 9);
            label_userConfig.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_userConfig.Name = "label_userConfig";
            label_userConfig.Size = new System.Drawing.Size(203, 28);
            label_userConfig.TabIndex = 215;
            label_userConfig.Text = "User Configuration";
            //
            // pictureBox17
            pictureBox17.BackColor = System.Drawing.Color.White;
            pictureBox17.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox17.Image")));
            pictureBox17.Location = new System.Drawing.Point(519, 381);
            pictureBox17.Margin = new System.Windows.Forms.Padding(4);
            pictureBox17.Name = "pictureBox17";
            pictureBox17.Size = new System.Drawing.Size(626, 260);
            pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox17.TabIndex = 214;
            pictureBox17.TabStop = false;
            //
            // label_Udisk
            label_Udisk.AutoSize = true;
            label_Udisk.BackColor = System.Drawing.Color.White;
            label_Udisk.Enabled = false;
            label_Udisk.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_Udisk.Location = new System.Drawing.Point(20, 60);
            label_Udisk.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_Udisk.Name = "label_Udisk";
            label_Udisk.Size = new System.Drawing.Size(62, 24);
            label_Udisk.TabIndex = 216;
            label_Udisk.Text = "Udisk:";
            //
            // label_companyName
            label_companyName.AutoSize = true;
            label_companyName.BackColor = System.Drawing.Color.White;
            label_companyName.Enabled = false;
            label_companyName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_companyName.Location = new System.Drawing.Point(20, 98);
            label_companyName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_companyName.Name = "label_companyName";
            label_companyName.Size = new System.Drawing.Size(154, 24);
            label_companyName.TabIndex = 217;
            label_companyName.Text = "Company Name:";
            //
            // label_url
            label_url.AutoSize = true;
            label_url.BackColor = System.Drawing.Color.White;
            label_url.Enabled = false;
            label_url.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_url.Location = new System.Drawing.Point(20, 135);
            label_url.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_url.Name = "label_url";
            label_url.Size = new System.Drawing.Size(48, 24);
            label_url.TabIndex = 218;
            label_url.Text = "URL:";
            //
            // label_heading
            label_heading.AutoSize = true;
            label_heading.BackColor = System.Drawing.Color.White;
            label_heading.Enabled = false;
            label_heading.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_heading.Location = new System.Drawing.Point(20, 172);
            label_heading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_heading.Name = "label_heading";
            label_heading.Size = new System.Drawing.Size(88, 24);
            label_heading.TabIndex = 219;
            label_heading.Text = "Heading:";
            //
            // textBox_udisk
            textBox_udisk.Enabled = false;
            textBox_udisk.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            textBox_udisk.Location = new System.Drawing.Point(194, 54);
            textBox_udisk.Margin = new System.Windows.Forms.Padding(4);
            textBox_udisk.MaxLength = 32768;
            textBox_udisk.Name = "textBox_udisk";
            textBox_udisk.Size = new System.Drawing.Size(416, 31);
            textBox_udisk.TabIndex = 220;
            textBox_udisk.TextChanged += new System.EventHandler(textBox_companyDeviceType_TextChanged);
            textBox_udisk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_companyDeviceType_KeyPress);
            //
            // textBox_companyName
            textBox_companyName.Enabled = false;
            textBox_companyName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            textBox_companyName.Location = new System.Drawing.Point(194, 94);
            textBox_companyName.Margin = new System.Windows.Forms.Padding(4);
            textBox_companyName.MaxLength = 32768;
            textBox_companyName.Name = "textBox_companyName";
            textBox_companyName.Size = new System.Drawing.Size(416, 31);
            textBox_companyName.TabIndex = 221;
            textBox_companyName.TextChanged += new System.EventHandler(textBox_companyName_TextChanged);
            textBox_companyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_companyName_KeyPress);
            //
            // textBox_companyUrl
            textBox_companyUrl.Enabled = false;
            textBox_companyUrl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            textBox_companyUrl.Location = new System.Drawing.Point(194, 135);
            textBox_companyUrl.Margin = new System.Windows.Forms.Padding(4);
            textBox_companyUrl.MaxLength = 32768;
            textBox_companyUrl.Name = "textBox_companyUrl";
            textBox_companyUrl.Size = new System.Drawing.Size(416, 31);
            textBox_companyUrl.TabIndex = 222;
            textBox_companyUrl.TextChanged += new System.EventHandler(textBox_companyUrl_TextChanged);
            textBox_companyUrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_companyUrl_KeyPress);
            //
            // textBox_heading
            textBox_heading.Enabled = false;
            textBox_heading.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            textBox_heading.Location = new System.Drawing.Point(194, 176);
            textBox_heading.Margin = new System.Windows.Forms.Padding(4);
            textBox_heading.MaxLength = 32768;
            textBox_heading.Name = "textBox_heading";
            textBox_heading.Size = new System.Drawing.Size(416, 31);
            textBox_heading.TabIndex = 223;
            textBox_heading.TextChanged += new System.EventHandler(textBox_heading_TextChanged);
            textBox_heading.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_heading_KeyPress);
            //
            // label_password
            label_password.AutoSize = true;
            label_password.BackColor = System.Drawing.Color.White;
            label_password.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_password.Location = new System.Drawing.Point(42, 502);
            label_password.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_password.Name = "label_password";
            label_password.Size = new System.Drawing.Size(95, 24);
            label_password.TabIndex = 225;
            label_password.Text = "Password:";
            //
            // textBox_password
            textBox_password.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            textBox_password.Location = new System.Drawing.Point(176, 498);
            textBox_password.Margin = new System.Windows.Forms.Padding(4);
            textBox_password.Name = "textBox_password";
            textBox_password.Size = new System.Drawing.Size(104, 31);
            textBox_password.TabIndex = 224;
            textBox_password.TextChanged += new System.EventHandler(textBox_password_TextChanged);
            textBox_password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_password_KeyPress);
            //
            // label_temp_alarm_delay4
            label_temp_alarm_delay4.AutoSize = true;
            label_temp_alarm_delay4.BackColor = System.Drawing.Color.White;
            label_temp_alarm_delay4.Enabled = false;
            label_temp_alarm_delay4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_temp_alarm_delay4.Location = new System.Drawing.Point(17, 396);
            label_temp_alarm_delay4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_temp_alarm_delay4.Name = "label_temp_alarm_delay4";
            label_temp_alarm_delay4.Size = new System.Drawing.Size(120, 24);
            label_temp_alarm_delay4.TabIndex = 226;
            label_temp_alarm_delay4.Text = "Alarm Delay:";
            label_temp_alarm_delay4.Visible = false;
            //
            // label_temp_alarm_type4
            label_temp_alarm_type4.AutoSize = true;
            label_temp_alarm_type4.BackColor = System.Drawing.Color.White;
            label_temp_alarm_type4.Enabled = false;
            label_temp_alarm_type4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_temp_alarm_type4.Location = new System.Drawing.Point(327, 667);
            label_temp_alarm_type4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_temp_alarm_type4.Name = "label_temp_alarm_type4";
            label_temp_alarm_type4.Size = new System.Drawing.Size(113, 24);
            label_temp_alarm_type4.TabIndex = 227;
            label_temp_alarm_type4.Text = "Alarm Type:";
            label_temp_alarm_type4.Visible = false;
            //
            // label_temp_alarm4
            label_temp_alarm4.AutoSize = true;
            label_temp_alarm4.BackColor = System.Drawing.Color.White;
            label_temp_alarm4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_temp_alarm4.ForeColor = System.Drawing.Color.DarkGreen;
            label_temp_alarm4.Location = new System.Drawing.Point(112, 735);
            label_temp_alarm4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_temp_alarm4.Name = "label_temp_alarm4";
            label_temp_alarm4.Size = new System.Drawing.Size(164, 28);
            label_temp_alarm4.TabIndex = 228;
            label_temp_alarm4.Text = "TEMP ALARM4";
            //
            // textBox_russian
            textBox_russian.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            textBox_russian.Location = new System.Drawing.Point(16, 56);
            textBox_russian.Margin = new System.Windows.Forms.Padding(4);
            textBox_russian.Multiline = true;
            textBox_russian.Name = "textBox_russian";
            textBox_russian.Size = new System.Drawing.Size(289, 44);
            textBox_russian.TabIndex = 229;
            //
            // textBox_russian_0x
            textBox_russian_0x.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            textBox_russian_0x.Location = new System.Drawing.Point(16, 103);
            textBox_russian_0x.Margin = new System.Windows.Forms.Padding(4);
            textBox_russian_0x.Multiline = true;
            textBox_russian_0x.Name = "textBox_russian_0x";
            textBox_russian_0x.Size = new System.Drawing.Size(289, 50);
            textBox_russian_0x.TabIndex = 230;
            //
            // button1
            button1.Location = new System.Drawing.Point(16, 155);
            button1.Margin = new System.Windows.Forms.Padding(4);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(291, 32);
            button1.TabIndex = 231;
            button1.Text = "TEXT";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            //
            // button2
            button2.Location = new System.Drawing.Point(16, 189);
            button2.Margin = new System.Windows.Forms.Padding(4);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(291, 31);
            button2.TabIndex = 232;
            button2.Text = "CODE";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            //
            // label_reportLan
            label_reportLan.AutoSize = true;
            label_reportLan.BackColor = System.Drawing.Color.White;
            label_reportLan.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_reportLan.Location = new System.Drawing.Point(42, 549);
            label_reportLan.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_reportLan.Name = "label_reportLan";
        }
    }
}
