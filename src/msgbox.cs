/*
 * Builds a small fixed-size YES/NO dialog in code and passes its result back through static fields
 * of main_form instead of a DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace datalogger
{
    /// <summary>
    /// YES/NO confirmation. Shows main_form.msgbox_str and a "don't remind" box labelled
    /// main_form.msgbox_str_select; both are read when the dialog opens, since the caller sets
    /// them after creating it. YES sets main_form.msgbox_int_back. A ticked box sets
    /// main_form.msgbox_auto_config_select while auto_config_flag is set, else msgbox_int_select.
    /// </summary>
    public class msgbox : Form
    {
        /// <summary>
        /// Created at declaration, so the constructor only has to place them and wire their events.
        /// </summary>
        private Label label_msg = new Label();
        private CheckBox checkBox_select = new CheckBox();
        private Button button_yes = new Button();
        private Button button_no = new Button();

        public msgbox()
        {
            this.label_msg.Name = "label_msg";
            this.label_msg.Location = new Point(12, 12);
            this.label_msg.Size = new Size(360, 60);
            this.checkBox_select.Name = "checkBox_select";
            this.checkBox_select.Location = new Point(12, 80);
            this.checkBox_select.Size = new Size(360, 20);
            this.button_yes.Name = "button_yes";
            this.button_yes.Location = new Point(200, 110);
            this.button_yes.Text = "YES";
            this.button_yes.Click += new EventHandler(this.button_yes_Click);
            this.button_no.Name = "button_no";
            this.button_no.Location = new Point(290, 110);
            this.button_no.Text = "NO";
            this.button_no.Click += new EventHandler(this.button_no_Click);
            this.ClientSize = new Size(384, 145);
            this.Controls.AddRange(new Control[] { this.label_msg, this.checkBox_select, this.button_yes, this.button_no });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            // Enter clicks YES and Escape clicks NO, so keyboard answers go through the same
            // handlers and set the same flags.
            this.AcceptButton = this.button_yes;
            this.CancelButton = this.button_no;
        }

        protected override void OnLoad(EventArgs e)
        {
            this.label_msg.Text = main_form.msgbox_str;
            this.checkBox_select.Text = main_form.msgbox_str_select;
            // base.OnLoad raises the Load event, so Load handlers already see the texts set above.
            base.OnLoad(e);
        }

        /// <summary>
        /// An unticked box leaves both select flags as they were; only msgbox_int_back is always
        /// written.
        /// </summary>
        private void button_yes_Click(object sender, EventArgs e)
        {
            main_form.msgbox_int_back = true;
            if (this.checkBox_select.Checked)
            {
                if (main_form.auto_config_flag)
                {
                    main_form.msgbox_auto_config_select = true;
                }
                else
                {
                    main_form.msgbox_int_select = true;
                }
            }
            this.Close();
        }

        /// <summary>
        /// The tick box is not read here, so NO never changes a select flag; closing by the title
        /// bar runs neither handler and leaves msgbox_int_back at its previous value.
        /// </summary>
        private void button_no_Click(object sender, EventArgs e)
        {
            main_form.msgbox_int_back = false;
            this.Close();
        }
    }
}
