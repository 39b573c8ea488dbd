/*
 * Drives each device job of the main form against the logger object reached through app.Logger,
 * then checks both the form and what that object kept. It looks at the reports in Received, the
 * committed Config bytes, the Blocks kept per command, and the Resets and InDfu markers. Most
 * tests start attached, fill controls and Submit, and read the configuration at fixed offsets
 * through U16, U32 and Ascii. Tests built with attached: false attach and plug the logger
 * themselves. Wait polls a condition so that the form's timers can run between steps.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace datalogger.Tests
{
    /// <summary>The jobs that talk to the logger, each from its own control.</summary>
    public class DeviceTests
    {
        /// <summary>
        /// U16 and U32 read with BitConverter in the machine's byte order, the same call
        /// StandInLogger uses to write its reply fields and read report headers.
        /// </summary>
        private static int U16(byte[] b, int at) { return BitConverter.ToUInt16(b, at); }

        private static uint U32(byte[] b, int at) { return BitConverter.ToUInt32(b, at); }

        /// <summary>
        /// Trailing zero bytes are trimmed, so a fixed-width field padded with them compares equal
        /// to its text.
        /// </summary>
        private static string Ascii(byte[] b, int at, int length) { return Encoding.ASCII.GetString(b, at, length).TrimEnd('\0'); }

        [Fact]
        public void Device_Connect_runs_the_hardware_check_and_shows_the_status()
        {
            Ui.Run(() =>
            {
                using (App app = new App(attached: false))
                {
                    app.Get<ComboBox>("comboBox_cycle").Text = "10";
                    // The App starts unplugged and the logger is marked attached only now, so the
                    // connect button finds the device, not startup.
                    app.Logger.Attached = true;
                    // Clearing the 16 bit turns the default 0x77 into 0x67. The test then expects
                    // checkBox_shadow disabled while checkBox_LoopEnable stays enabled.
                    app.Logger.FeatureSupport = 0x77 & ~16;
                    app.Click("roundButton_device_connect_status");
                    app.Connected();
                    // The readings are StandInLogger's defaults, 23.5 and 45.0, which its status
                    // reply carries as the tenths 235 and 450.
                    Assert.Equal("23.5 ℃", app.Get<Label>("label_temp_now").Text);
                    Assert.Equal("45.0%RH", app.Get<Label>("label_hum_now").Text);
                    // BatteryCentivolts keeps its default of 340 here, and for that level the
                    // full-power picture is expected.
                    Assert.True(app.Get<PictureBox>("pictureBox_full_power").Visible);
                    // The expected count is 780 less the whole days since FactoryDate, measured
                    // from UtcNow.
                    int days = 780 - (int)(DateTime.UtcNow - app.Logger.FactoryDate).TotalDays;
                    Assert.EndsWith("-( " + days + " days remaining )", app.Form.Text);
                    Assert.True(app.Get<CheckBox>("checkBox_LoopEnable").Enabled);
                    Assert.False(app.Get<CheckBox>("checkBox_shadow").Enabled);
                    Assert.Equal(app.En("ok_device_state_str"), app.Get<Label>("label_new_notice").Text);
                }
            });
        }

        [Fact]
        public void Submit_erases_then_writes_the_message_and_the_configuration_the_form_holds()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    // A reading of -5 takes the sign-and-magnitude branch in Status: tenths -50
                    // are sent as 0x8000 | 50.
                    app.Logger.Temperature = -5;
                    app.Connected();
                    app.Get<ComboBox>("comboBox_interval").Text = "5";
                    app.Get<ComboBox>("comboBox_start_delay").Text = "2";
                    app.Get<ComboBox>("comboBox_time_zone").Text = "UTC+8";
                    app.Get<CheckBox>("checkBox_alarm_enable1").Checked = true;
                    app.Get<ComboBox>("comboBox_alarm_temp1").Text = "-5";
                    app.Get<ComboBox>("comboBox_low_high1").Text = "＜";
                    app.Get<ComboBox>("comboBox_alarm_delay1").Text = "3";
                    app.Type("textBox_password", "1234");
                    app.Type("textBox_message", "Keep cold");
                    app.Submit();

                    // Exactly one dialog is expected, and it is of the msgbox kind.
                    Assert.Equal(new[] { "msgbox" }, app.Dialogs.Select(d => d.Split(':')[0]));
                    // The third report received is expected to be the erase, command 16 with
                    // expand 0, so it comes before the configuration is written.
                    Assert.Equal(16, app.Logger.Received[2][1]);
                    Assert.Equal(0, app.Logger.Received[2][2]);
                    byte[] c = app.Logger.Config;
                    Assert.Equal('C', (char)c[0]);
                    Assert.Equal("HT0000001", Ascii(c, 1, 9));
                    // The interval is stored as a count times the unit at 14, so their product
                    // must be 5 min = 300 s. The start delay at 22 uses the same unit: 2 min = 120
                    // s.
                    Assert.Equal(300, U16(c, 16) * U16(c, 14));
                    // The cycle is not set in this test and is expected at 10 days, 864000 s.
                    Assert.Equal(10u * 24 * 3600, U32(c, 18));
                    Assert.Equal(120, U16(c, 22) * U16(c, 14));
                    Assert.Equal("+8", Ascii(c, 26, 8));
                    Assert.Equal('M', (char)c[42]);
                    Assert.Equal('C', (char)c[43]);
                    Assert.Equal('S', (char)c[52]);
                    Assert.Equal('L', (char)c[53]);
                    // The alarm level of -5 is expected as 50 tenths with the 0x8000 sign bit set,
                    // and its 3 min delay as 180 s.
                    Assert.Equal(0x8000 | 50, U16(c, 54));
                    Assert.Equal(180u, U32(c, 56));
                    Assert.Equal(4, c[84]);
                    Assert.Equal("1234", Ascii(c, 85, 8));
                    // The message goes to its own block, kept under command 6, not into the
                    // configuration.
                    Assert.Contains("Keep cold", app.Logger.BlockText(6));
                    Assert.Equal(app.En("ok_device_config_str"), app.Get<Label>("label_new_notice").Text);
                    // last.csv is expected to begin with the serial and the written settings.
                    // record.csv is expected to have two lines after this one write.
                    Assert.StartsWith("HT0000001,60,5Min,10Day,2Min,UTC+8,", File.ReadAllText("last.csv"));
                    Assert.Contains(",1234,adj disable,", File.ReadAllText("last.csv"));
                    Assert.Equal(2, File.ReadAllLines("record.csv").Length);
                    Assert.Matches(",HT0000001,[0-9.]+,-5,", File.ReadAllLines("record.csv")[1]);
                }
            });
        }

        [Fact]
        public void Read_fills_the_form_back_from_the_logger()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.Get<ComboBox>("comboBox_interval").Text = "5";
                    app.Get<CheckBox>("checkBox_alarm_enable1").Checked = true;
                    app.Get<ComboBox>("comboBox_alarm_temp1").Text = "-5";
                    app.Type("textBox_password", "1234");
                    app.Submit();
                    // The form is moved away from what was written, so the read must restore each
                    // value, including the cycle this test never set.
                    app.Get<ComboBox>("comboBox_interval").Text = "9";
                    app.Get<ComboBox>("comboBox_cycle").Text = "3";
                    app.Get<CheckBox>("checkBox_alarm_enable1").Checked = false;
                    app.Get<TextBox>("textBox_password").Text = "";

                    app.Click("button_getDeviceConfigMsg");
                    Assert.Equal(app.En("ok_device_get_device_msg_str"), app.Get<Label>("label_new_notice").Text);
                    Assert.Equal("5", app.Get<ComboBox>("comboBox_interval").Text);
                    Assert.Equal("10", app.Get<ComboBox>("comboBox_cycle").Text);
                    Assert.True(app.Get<CheckBox>("checkBox_alarm_enable1").Checked);
                    // The read-back alarm level is shown with one decimal.
                    Assert.Equal("-5.0", app.Get<ComboBox>("comboBox_alarm_temp1").Text);
                    Assert.Equal("1234", app.Get<TextBox>("textBox_password").Text);
                }
            });
        }

        [Fact]
        public void Plugging_in_a_logger_with_auto_config_asks_then_configures_and_remembers_the_answer()
        {
            Ui.Run(() =>
            {
                using (App app = new App(attached: false))
                {
                    // A serial already in the box keeps this test clear of the form's 50 ms
                    // validation timer, which otherwise may not have run between the hardware
                    // check and the automatic write.
                    app.Get<ComboBox>("comboBox_cycle").Text = "10";
                    app.Get<TextBox>("textBox_barcode").Text = app.Logger.Serial;
                    Assert.True(app.Wait(() => app.Get<TextBox>("textBox_barcode").BackColor == System.Drawing.Color.White));
                    app.Get<CheckBox>("checkBox_auto_config").Checked = true;
                    // The queued answer is given to the first dialog that asks. Choosing remember
                    // is expected to carry over to later plugs.
                    app.Answers.Enqueue("remember");
                    app.Logger.Attached = true;
                    app.PlugEvent();
                    // The automatic write happens after the plug is noticed, so the test polls for
                    // up to 5000 ms for a committed configuration.
                    Assert.True(app.Wait(() => app.Logger.Config != null, 5000));
                    Assert.Single(app.Dialogs);
                    Assert.StartsWith("msgbox: " + app.En("Notice_device_auto_config_format_flash_str"), app.Dialogs[0]);

                    // Unplugging, clearing the configuration and plugging in again must configure
                    // a second time without a new dialog, because the answer was remembered.
                    app.Logger.Attached = false;
                    app.PlugEvent();
                    app.Logger.Config = null;
                    app.Logger.Attached = true;
                    app.PlugEvent();
                    Assert.True(app.Wait(() => app.Logger.Config != null, 5000));
                    Assert.Single(app.Dialogs);
                }
            });
        }

        [Fact]
        public void Format_only_erases_and_writes_nothing_else()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    // A non-null configuration makes the erase visible: command 16 with expand 0
                    // sets Config back to null in StandInLogger.
                    app.Logger.Config = new byte[192];
                    app.Get<CheckBox>("checkBox_format").Checked = true;
                    Assert.Equal("Format", app.Get<Button>("button_write").Text);
                    app.Submit();
                    Assert.True(app.Sent(16, 0));
                    Assert.Null(app.Logger.Config);
                    // No configuration report (command 1) or message report (command 6) may follow
                    // the erase, and record.csv keeps a single line.
                    Assert.DoesNotContain(app.Logger.Received, r => r[1] == 1 || r[1] == 6);
                    Assert.Single(File.ReadAllLines("record.csv"));
                }
            });
        }

        [Fact]
        public void Calibration_offsets_go_into_the_configuration()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.Get<CheckBox>("checkBox_adjust_enable").Checked = true;
                    app.Get<ComboBox>("comboBox_temp_adjust").Text = "1.5";
                    app.Get<ComboBox>("comboBox_hum_adjust").Text = "-2.0";
                    app.Submit();
                    byte[] c = app.Logger.Config;
                    // Byte 93 is expected to be 1, followed by signed tenths: 1.5 gives 15 at 94
                    // and -2.0 gives -20 at 96. Status copies byte 93 and the four bytes from 94
                    // into its reply.
                    Assert.Equal(1, c[93]);
                    Assert.Equal(15, BitConverter.ToInt16(c, 94));
                    Assert.Equal(-20, BitConverter.ToInt16(c, 96));
                    Assert.Contains(",NA,adj enable,1.5,-2.0,", File.ReadAllText("last.csv"));
                }
            });
        }

        [Fact]
        public void Certificate_pdf_is_written_to_coc_pdf_and_sent_with_command_17()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    // The program tests for "<folder>\\name.png", a plain file name here, and the PDF
                    // library then reads <folder>/name.png.
                    foreach (string image in new[] { "inspector_en.png", "zhang.png" })
                    {
                        using (System.Drawing.Bitmap blank = new System.Drawing.Bitmap(4, 4))
                        {
                            blank.Save(image, System.Drawing.Imaging.ImageFormat.Png);
                        }
                        File.Copy(image, Directory.GetCurrentDirectory() + "\\" + image);
                    }
                    // With the certificate option and radioButton_s2 set, Submit is expected to
                    // write coc.pdf to the working folder.
                    app.Get<CheckBox>("checkBox_zhengShu_write").Checked = true;
                    app.Get<RadioButton>("radioButton_s2").Checked = true;
                    app.Submit();
                    byte[] pdf = File.ReadAllBytes("coc.pdf");
                    Assert.StartsWith("%PDF", Encoding.ASCII.GetString(pdf, 0, 4));
                    string page = Encoding.ASCII.GetString(new iTextSharp.text.pdf.PdfReader(pdf).GetPageContent(1));
                    // This text is searched for as a literal string in the page content, unlike
                    // the data report, whose text is glyph ids.
                    Assert.Contains("(Lab certifies that the product", page);
                    // The block kept for command 17 must equal the file byte for byte, and the
                    // configuration must hold its length at 113.
                    Assert.Equal(pdf, app.Logger.Blocks[17]);
                    Assert.Equal((uint)app.Logger.Blocks[17].Length, U32(app.Logger.Config, 113));
                }
            });
        }

        [Fact]
        public void Serial_number_mode_configures_on_a_scan_and_auto_increments_the_serial()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.Get<ComboBox>("comboBox_cycle").Text = "10";
                    app.Connected();
                    // The condition never holds, so this just waits the full 300 ms, letting the
                    // form's timers run after the connect.
                    app.Wait(() => false, 300);
                    // The firmware box gets the logger's Firmware value, 150, as text.
                    app.Get<TextBox>("textBox_mcu_software").Text = app.Logger.Firmware.ToString();
                    app.Get<CheckBox>("checkBox_serial_number").Checked = true;
                    app.Get<CheckBox>("checkBox_scan_code_gun").Checked = true;
                    // With the scan gun option on, typing the code alone is expected to configure
                    // the logger with that serial at bytes 1 to 9, raising no dialog.
                    app.Type("textBox_barcode", "HT0000042");
                    Assert.Equal("HT0000042", Ascii(app.Logger.Config, 1, 9));
                    Assert.Empty(app.Dialogs);

                    app.Get<CheckBox>("checkBox_scan_code_gun").Checked = false;
                    app.Get<CheckBox>("checkBox_serial_auto_add").Checked = true;
                    app.Get<TextBox>("textBox_barcode").Text = "HT0000050";
                    // Without the scan gun, the write waits for the button. First the box must
                    // turn white, which the test takes as the form having accepted the serial.
                    Assert.True(app.Wait(() => app.Get<TextBox>("textBox_barcode").BackColor == System.Drawing.Color.White));
                    app.Click("button_write");
                    Assert.Equal("HT0000050", Ascii(app.Logger.Config, 1, 9));
                    // After the write, the serial's trailing number is expected to go up by one,
                    // from 50 to 51.
                    Assert.Equal("HT0000051", app.Get<TextBox>("textBox_barcode").Text);
                }
            });
        }

        [Fact]
        public void Serial_number_mode_with_the_font_and_logo_options_sends_both_and_announces_the_font_length()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.Connected();
                    app.Wait(() => false, 300);
                    app.Get<TextBox>("textBox_mcu_software").Text = app.Logger.Firmware.ToString();
                    app.Get<CheckBox>("checkBox_serial_number").Checked = true;
                    app.Get<CheckBox>("checkBox_font").Checked = true;
                    string logo = Path.Combine(app.Dir, "logo.png");
                    using (Bitmap image = new Bitmap(24, 8))
                        image.Save(logo, ImageFormat.Png);
                    app.Get<CheckBox>("checkBox_setLogo").Checked = true;
                    app.Get<TextBox>("textBox_setLogo").Text = logo;
                    app.Click("button_write");
                    using (MemoryStream font = new MemoryStream())
                    {
                        // The block for command 21 must equal the font embedded in the program's
                        // assembly, and the configuration must give its length at 109.
                        typeof(main_form).Assembly.GetManifestResourceStream("datalogger.Resources.ru_en_font.ttf").CopyTo(font);
                        Assert.Equal(font.ToArray(), app.Logger.Blocks[21]);
                    }
                    Assert.Equal((uint)app.Logger.Blocks[21].Length, U32(app.Logger.Config, 109));
                    // The logo is sent under command 18 as the file's unchanged bytes.
                    Assert.Equal(File.ReadAllBytes(logo), app.Logger.Blocks[18]);
                }
            });
        }

        [Fact]
        public void Settings_lock_and_factory_limits_stay_shut_without_their_codes()
        {
            Ui.Run(() =>
            {
                using (App app = new App(attached: false))
                {
                    // Locking disables the settings. With a wrong code in textBox_sercty,
                    // unchecking the lock is expected to be undone, so the box stays checked.
                    app.Get<CheckBox>("checkBox_no_change").Checked = true;
                    Assert.False(app.Get<ComboBox>("comboBox_interval").Enabled);
                    app.Get<TextBox>("textBox_sercty").Text = "guess";
                    app.Get<CheckBox>("checkBox_no_change").Checked = false;
                    Assert.True(app.Get<CheckBox>("checkBox_no_change").Checked);
                    Assert.False(app.Get<ComboBox>("comboBox_interval").Enabled);

                    // A wrong code in textBox_sec leaves the factory limit boxes disabled.
                    app.Get<TextBox>("textBox_sec").Text = "guess";
                    Assert.False(app.Get<TextBox>("textBox_device_temp_low").Enabled);
                }
            });
        }

        [Fact]
        public void Firmware_check_gate_then_DFU_and_reset_each_send_their_command()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.Get<CheckBox>("checkBox_hex").Checked = true;
                    // With the firmware option set and none of its files present, Submit is
                    // expected to raise one dialog and never erase the logger.
                    app.Submit();
                    Assert.Single(app.Dialogs);
                    Assert.False(app.Sent(16, 0));

                    // The program names them with Windows separators, plain characters here.
                    Directory.CreateDirectory("hex\\\\");
                    // The hex file goes into a folder whose name ends in two backslashes, and the
                    // nine ASCII bytes are its whole content.
                    File.WriteAllBytes(Path.Combine("hex\\\\", "logger.hex"), Encoding.ASCII.GetBytes("123456789"));
                    File.WriteAllText("file\\\\eto.bin", "3421780262");
                    app.Click("button_write");
                    // label_crc is expected to show the text stored in file\\\\eto.bin, after
                    // which the erase is expected to be sent.
                    Assert.Equal("3421780262", app.Get<Label>("label_crc").Text);
                    Assert.True(app.Sent(16, 0));

                    app.Click("button_toDfu");
                    // Command 32 sets InDfu in StandInLogger, and command 16 with expand 1 adds
                    // one to Resets.
                    Assert.True(app.Logger.InDfu);
                    app.Click("button_reset");
                    Assert.Equal(1, app.Logger.Resets);
                }
            });
        }
    }
}
