namespace datalogger
{
    partial class detail_data
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(detail_data));
            this.panel_drop = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox_graph = new System.Windows.Forms.PictureBox();
            this.panel_drop_youxiao = new System.Windows.Forms.Panel();
            this.label_tuofang = new System.Windows.Forms.Label();
            this.groupBox_info = new System.Windows.Forms.GroupBox();
            this.label_lowest = new System.Windows.Forms.Label();
            this.label_average_temp = new System.Windows.Forms.Label();
            this.label_highest = new System.Windows.Forms.Label();
            this.label_serial = new System.Windows.Forms.Label();
            this.label_notice = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.title_textBox = new System.Windows.Forms.TextBox();
            this.save_button = new System.Windows.Forms.Button();
            this.stop_dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.start_dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label_stop = new System.Windows.Forms.Label();
            this.label_start = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel_drop.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_graph)).BeginInit();
            this.panel_drop_youxiao.SuspendLayout();
            this.groupBox_info.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_drop
            // 
            this.panel_drop.AllowDrop = true;
            this.panel_drop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_drop.BackgroundImage")));
            this.panel_drop.Controls.Add(this.groupBox2);
            this.panel_drop.Controls.Add(this.panel_drop_youxiao);
            this.panel_drop.Controls.Add(this.groupBox_info);
            this.panel_drop.Controls.Add(this.label_notice);
            this.panel_drop.Controls.Add(this.groupBox1);
            this.panel_drop.Controls.Add(this.listBox1);
            this.panel_drop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_drop.Location = new System.Drawing.Point(0, 0);
            this.panel_drop.Margin = new System.Windows.Forms.Padding(4);
            this.panel_drop.Name = "panel_drop";
            this.panel_drop.Size = new System.Drawing.Size(952, 921);
            this.panel_drop.TabIndex = 2;
            this.panel_drop.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel_drop_DragDrop);
            this.panel_drop.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel_drop_DragEnter);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.pictureBox_graph);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(9, 318);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(939, 598);
            this.groupBox2.TabIndex = 72;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Picture";
            // 
            // pictureBox_graph
            // 
            this.pictureBox_graph.Location = new System.Drawing.Point(9, 26);
            this.pictureBox_graph.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_graph.Name = "pictureBox_graph";
            this.pictureBox_graph.Size = new System.Drawing.Size(921, 560);
            this.pictureBox_graph.TabIndex = 0;
            this.pictureBox_graph.TabStop = false;
            this.pictureBox_graph.Click += new System.EventHandler(this.pictureBox_graph_Click);
            this.pictureBox_graph.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_graph_Paint);
            // 
            // panel_drop_youxiao
            // 
            this.panel_drop_youxiao.AllowDrop = true;
            this.panel_drop_youxiao.Controls.Add(this.label_tuofang);
            this.panel_drop_youxiao.Location = new System.Drawing.Point(474, 18);
            this.panel_drop_youxiao.Margin = new System.Windows.Forms.Padding(4);
            this.panel_drop_youxiao.Name = "panel_drop_youxiao";
            this.panel_drop_youxiao.Size = new System.Drawing.Size(474, 152);
            this.panel_drop_youxiao.TabIndex = 71;
            this.panel_drop_youxiao.Click += new System.EventHandler(this.panel_drop_youxiao_Click);
            this.panel_drop_youxiao.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel_drop_youxiao_DragDrop);
            this.panel_drop_youxiao.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel_drop_youxiao_DragEnter);
            this.panel_drop_youxiao.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_drop_youxiao_Paint);
            // 
            // label_tuofang
            // 
            this.label_tuofang.AutoSize = true;
            this.label_tuofang.BackColor = System.Drawing.Color.Transparent;
            this.label_tuofang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_tuofang.Location = new System.Drawing.Point(166, 66);
            this.label_tuofang.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_tuofang.Name = "label_tuofang";
            this.label_tuofang.Size = new System.Drawing.Size(162, 24);
            this.label_tuofang.TabIndex = 10;
            this.label_tuofang.Text = "csv文件拖放到此处";
            // 
            // groupBox_info
            // 
            this.groupBox_info.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_info.Controls.Add(this.label_lowest);
            this.groupBox_info.Controls.Add(this.label_average_temp);
            this.groupBox_info.Controls.Add(this.label_highest);
            this.groupBox_info.Controls.Add(this.label_serial);
            this.groupBox_info.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_info.Location = new System.Drawing.Point(4, 4);
            this.groupBox_info.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_info.Name = "groupBox_info";
            this.groupBox_info.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_info.Size = new System.Drawing.Size(460, 165);
            this.groupBox_info.TabIndex = 8;
            this.groupBox_info.TabStop = false;
            this.groupBox_info.Text = "INFORMATION";
            // 
            // label_lowest
            // 
            this.label_lowest.AutoSize = true;
            this.label_lowest.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_lowest.Location = new System.Drawing.Point(9, 122);
            this.label_lowest.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_lowest.Name = "label_lowest";
            this.label_lowest.Size = new System.Drawing.Size(127, 24);
            this.label_lowest.TabIndex = 2;
            this.label_lowest.Text = "Lowest Temp:";
            // 
            // label_average_temp
            // 
            this.label_average_temp.AutoSize = true;
            this.label_average_temp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_average_temp.Location = new System.Drawing.Point(9, 140);
            this.label_average_temp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_average_temp.Name = "label_average_temp";
            this.label_average_temp.Size = new System.Drawing.Size(139, 24);
            this.label_average_temp.TabIndex = 3;
            this.label_average_temp.Text = "Average Temp:";
            this.label_average_temp.Visible = false;
            // 
            // label_highest
            // 
            this.label_highest.AutoSize = true;
            this.label_highest.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_highest.Location = new System.Drawing.Point(9, 81);
            this.label_highest.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_highest.Name = "label_highest";
            this.label_highest.Size = new System.Drawing.Size(135, 24);
            this.label_highest.TabIndex = 1;
            this.label_highest.Text = "Highest Temp:";
            // 
            // label_serial
            // 
            this.label_serial.AutoSize = true;
            this.label_serial.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_serial.Location = new System.Drawing.Point(9, 40);
            this.label_serial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_serial.Name = "label_serial";
            this.label_serial.Size = new System.Drawing.Size(138, 24);
            this.label_serial.TabIndex = 0;
            this.label_serial.Text = "Serial Number:";
            // 
            // label_notice
            // 
            this.label_notice.AutoSize = true;
            this.label_notice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label_notice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_notice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label_notice.Location = new System.Drawing.Point(4, 288);
            this.label_notice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_notice.Name = "label_notice";
            this.label_notice.Size = new System.Drawing.Size(71, 24);
            this.label_notice.TabIndex = 70;
            this.label_notice.Text = "Notice:";
            this.label_notice.Click += new System.EventHandler(this.label_notice_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.title_textBox);
            this.groupBox1.Controls.Add(this.save_button);
            this.groupBox1.Controls.Add(this.stop_dateTimePicker);
            this.groupBox1.Controls.Add(this.start_dateTimePicker);
            this.groupBox1.Controls.Add(this.label_stop);
            this.groupBox1.Controls.Add(this.label_start);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(4, 164);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(944, 117);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // title_textBox
            // 
            this.title_textBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.title_textBox.Location = new System.Drawing.Point(380, 21);
            this.title_textBox.Margin = new System.Windows.Forms.Padding(4);
            this.title_textBox.MaxLength = 58;
            this.title_textBox.Multiline = true;
            this.title_textBox.Name = "title_textBox";
            this.title_textBox.Size = new System.Drawing.Size(403, 90);
            this.title_textBox.TabIndex = 28;
            this.title_textBox.TextChanged += new System.EventHandler(this.title_textBox_TextChanged);
            // 
            // save_button
            // 
            this.save_button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(106)))), ((int)(((byte)(12)))));
            this.save_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.save_button.ForeColor = System.Drawing.Color.White;
            this.save_button.Location = new System.Drawing.Point(792, 30);
            this.save_button.Margin = new System.Windows.Forms.Padding(4);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(150, 76);
            this.save_button.TabIndex = 27;
            this.save_button.Text = "SAVE";
            this.save_button.UseVisualStyleBackColor = false;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // stop_dateTimePicker
            // 
            this.stop_dateTimePicker.CalendarForeColor = System.Drawing.Color.Black;
            this.stop_dateTimePicker.CalendarMonthBackground = System.Drawing.Color.White;
            this.stop_dateTimePicker.CalendarTitleBackColor = System.Drawing.Color.Gray;
            this.stop_dateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.stop_dateTimePicker.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stop_dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.stop_dateTimePicker.Location = new System.Drawing.Point(146, 72);
            this.stop_dateTimePicker.Margin = new System.Windows.Forms.Padding(4);
            this.stop_dateTimePicker.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.stop_dateTimePicker.MinDate = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.stop_dateTimePicker.Name = "stop_dateTimePicker";
            this.stop_dateTimePicker.ShowUpDown = true;
            this.stop_dateTimePicker.Size = new System.Drawing.Size(223, 31);
            this.stop_dateTimePicker.TabIndex = 26;
            this.stop_dateTimePicker.Value = new System.DateTime(2018, 8, 28, 0, 0, 0, 0);
            this.stop_dateTimePicker.ValueChanged += new System.EventHandler(this.stop_dateTimePicker_ValueChanged);
            // 
            // start_dateTimePicker
            // 
            this.start_dateTimePicker.CalendarForeColor = System.Drawing.Color.Black;
            this.start_dateTimePicker.CalendarMonthBackground = System.Drawing.Color.White;
            this.start_dateTimePicker.CalendarTitleBackColor = System.Drawing.Color.Gray;
            this.start_dateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.start_dateTimePicker.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.start_dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.start_dateTimePicker.Location = new System.Drawing.Point(146, 32);
            this.start_dateTimePicker.Margin = new System.Windows.Forms.Padding(4);
            this.start_dateTimePicker.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.start_dateTimePicker.MinDate = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.start_dateTimePicker.Name = "start_dateTimePicker";
            this.start_dateTimePicker.ShowUpDown = true;
            this.start_dateTimePicker.Size = new System.Drawing.Size(223, 31);
            this.start_dateTimePicker.TabIndex = 25;
            this.start_dateTimePicker.Value = new System.DateTime(2018, 8, 1, 0, 0, 0, 0);
            this.start_dateTimePicker.ValueChanged += new System.EventHandler(this.start_dateTimePicker_ValueChanged);
            this.start_dateTimePicker.MouseDown += new System.Windows.Forms.MouseEventHandler(this.start_dateTimePicker_MouseDown);
            this.start_dateTimePicker.MouseUp += new System.Windows.Forms.MouseEventHandler(this.start_dateTimePicker_MouseUp);
            // 
            // label_stop
            // 
            this.label_stop.AutoSize = true;
            this.label_stop.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_stop.Location = new System.Drawing.Point(9, 80);
            this.label_stop.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_stop.Name = "label_stop";
            this.label_stop.Size = new System.Drawing.Size(101, 24);
            this.label_stop.TabIndex = 1;
            this.label_stop.Text = "Stop Time:";
            // 
            // label_start
            // 
            this.label_start.AutoSize = true;
            this.label_start.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_start.Location = new System.Drawing.Point(9, 39);
            this.label_start.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_start.Name = "label_start";
            this.label_start.Size = new System.Drawing.Size(102, 24);
            this.label_start.TabIndex = 0;
            this.label_start.Text = "Start Time:";
            // 
            // listBox1
            // 
            this.listBox1.AllowDrop = true;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 18;
            this.listBox1.Location = new System.Drawing.Point(1089, 84);
            this.listBox1.Margin = new System.Windows.Forms.Padding(4);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(330, 22);
            this.listBox1.TabIndex = 0;
            // 
            // detail_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(952, 921);
            this.Controls.Add(this.panel_drop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "detail_data";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.detail_data_Load);
            this.panel_drop.ResumeLayout(false);
            this.panel_drop.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_graph)).EndInit();
            this.panel_drop_youxiao.ResumeLayout(false);
            this.panel_drop_youxiao.PerformLayout();
            this.groupBox_info.ResumeLayout(false);
            this.groupBox_info.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_drop;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button save_button;
        private System.Windows.Forms.DateTimePicker stop_dateTimePicker;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.DateTimePicker start_dateTimePicker;
        private System.Windows.Forms.Label label_stop;
        private System.Windows.Forms.Label label_start;
        private System.Windows.Forms.GroupBox groupBox_info;
        private System.Windows.Forms.Label label_lowest;
        private System.Windows.Forms.Label label_highest;
        private System.Windows.Forms.Label label_serial;
        private System.Windows.Forms.Label label_tuofang;
        private System.Windows.Forms.Label label_notice;
        private System.Windows.Forms.Panel panel_drop_youxiao;
        private System.Windows.Forms.Label label_average_temp;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox_graph;
        private System.Windows.Forms.TextBox title_textBox;
    }
}
