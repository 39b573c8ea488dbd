/*
 * Shows a fixed-size About dialog whose text is a caption followed, on a new line, by
 * Application.ProductVersion. The protected constructor takes the title, caption and button text,
 * so about_cn only passes Chinese strings. The OK button is also the AcceptButton, so Enter closes
 * the form as a click does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace datalogger
{
    /// <summary>The About box; about_cn is its Chinese twin.</summary>
    public class about : Form
    {
        private Label label_about = new Label();
        private Button button_ok = new Button();

        public about() : this("About", "Temperature and humidity data logger", "OK")
        {
        }

        /// <summary>
        /// The layout is fixed in pixels: the label at 12,12 sized 300 by 60, the button at 237,80
        /// and a client area of 324 by 115.
        /// </summary>
        protected about(string title, string text, string button)
        {
            this.Text = title;
            this.label_about.Text = text + "\r\n" + Application.ProductVersion;
            this.label_about.Name = "label_about";
            this.label_about.Location = new Point(12, 12);
            this.label_about.Size = new Size(300, 60);
            this.button_ok.Text = button;
            this.button_ok.Name = "button_ok";
            this.button_ok.Location = new Point(237, 80);
            this.button_ok.Click += new EventHandler(this.button_ok_Click);
            this.ClientSize = new Size(324, 115);
            this.Controls.AddRange(new Control[] { this.label_about, this.button_ok });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.button_ok;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    public class about_cn : about
    {
        public about_cn() : base("关于", "温湿度记录仪", "确定")
        {
        }
    }

    /// <summary>Created by main_form and never shown.</summary>
    public class sercty : Form
    {
    }
}
