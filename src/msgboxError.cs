/*
 * Builds a one-button notice dialog in code whose caption, text and button label all come from
 * main_form statics.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace datalogger
{
    /// <summary>
    /// Error or notice box. Its caption, text and button come from main_form.msgbox_Error_*,
    /// read when it opens: the caller sets them after creating it.
    /// </summary>
    public class msgboxError : Form
    {
        private Label label_msg = new Label();
        private Button button_ok = new Button();

        public msgboxError()
        {
            this.label_msg.Name = "label_msg";
            this.label_msg.Location = new Point(12, 12);
            this.label_msg.Size = new Size(360, 80);
            this.button_ok.Name = "button_ok";
            this.button_ok.Location = new Point(290, 100);
            // The button has no text until OnLoad copies msgbox_Error_button_str into it.
            this.button_ok.Click += new EventHandler(this.button_ok_Click);
            this.ClientSize = new Size(384, 135);
            this.Controls.AddRange(new Control[] { this.label_msg, this.button_ok });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            // Enter clicks OK; no CancelButton is set here.
            this.AcceptButton = this.button_ok;
        }

        protected override void OnLoad(EventArgs e)
        {
            this.Text = main_form.msgbox_Error_title_str;
            this.label_msg.Text = main_form.msgbox_Error_str;
            this.button_ok.Text = main_form.msgbox_Error_button_str;
            base.OnLoad(e);
        }

        /// <summary>
        /// Only closes: nothing is written back, so a caller learns nothing about how the box was
        /// dismissed.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
