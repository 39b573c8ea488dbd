/*
 * Drives the logger form through fault cases and checks that each one is reported and that no
 * configuration goes out. Every test runs its body through Ui.Run and builds its own App, either
 * detached or joined with app.Connected(), and sets the fake logger's fields before clicking
 * buttons. Outcomes are read from the notice label, from app.Dialogs (the texts of the dialogs
 * shown, in order) and from app.Sent, which must stay false wherever a job has to stop. Expected
 * texts are built with app.En, so they follow the English resources rather than fixed strings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace datalogger.Tests
{
    /// <summary>The faults the logger jobs must stop on.</summary>
    public class ErrorPathTests
    {
        [Fact]
        public void Without_a_logger_Submit_says_no_device_and_Read_says_not_connected()
        {
            Ui.Run(() =>
            {
                using (App app = new App(attached: false))
                {
                    // A cycle and a barcode are filled in first so the form's own input checks
                    // pass and Submit reaches the device check.
                    app.Get<ComboBox>("comboBox_cycle").Text = "10";
                    app.Get<TextBox>("textBox_barcode").Text = "HT0000001";
                    // The barcode box turns white only once its live check accepts the text;
                    // clicking earlier could test the wrong warning.
                    Assert.True(app.Wait(() => app.Get<TextBox>("textBox_barcode").BackColor == System.Drawing.Color.White));
                    app.Click("button_write");
                    // Submit with no device raises exactly one error dialog, whose text is title,
                    // message and button joined by " | ".
                    Assert.Equal("msgboxError: Warning | " + app.En("waring_device_null_str") + " | OK", app.Dialogs.Single());
                    app.Click("button_getDeviceConfigMsg");
                    // Read with no device reports through the notice label instead.
                    Assert.Equal(app.En("waring_device_no_connect_str"), app.Get<Label>("label_new_notice").Text);
                }
            });
        }

        [Fact]
        public void A_silent_logger_makes_Read_report_a_read_error()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.Connected();
                    // With the logger connected but silent, Read gets no answer; the error goes to
                    // a dialog and to the notice label.
                    app.Logger.Silent = true;
                    app.Click("button_getDeviceConfigMsg");
                    Assert.Contains(app.En("waring_device_error_read_config_data_str"), app.Dialogs.Single());
                    Assert.Equal(app.En("waring_device_error_read_config_data_str"), app.Get<Label>("label_new_notice").Text);
                }
            });
        }

        [Fact]
        public void A_serial_shorter_than_nine_bytes_passes_the_hardware_check()
        {
            Ui.Run(() =>
            {
                using (App app = new App(attached: false))
                {
                    // Seven characters, under the nine-byte serial length; the hardware check must
                    // still accept the logger.
                    app.Logger.Serial = "HT00001";
                    app.Logger.Attached = true;
                    app.Click("roundButton_device_connect_status");
                    Assert.True(app.Wait(() => app.Get<Label>("label_new_notice").Text == app.En("ok_device_state_str")));
                }
            });
        }

        [Fact]
        public void An_unconfigured_logger_gives_not_configured_on_Read()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.Connected();
                    app.Click("button_getDeviceConfigMsg");
                    // A connected logger with no stored configuration makes Read report "no
                    // config" and not a read error.
                    Assert.Equal(app.En("waring_device_error_read_config_no_config_str"), app.Get<Label>("label_new_notice").Text);
                }
            });
        }

        [Fact]
        public void A_device_error_code_stops_the_configuration_and_is_shown()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.Connected();
                    // A nonzero code 5 in the reply aborts the job; the code is appended to the
                    // error text, and the logger keeps no Config.
                    app.Logger.ErrorCodes[1] = 5;
                    app.Submit();
                    Assert.Contains(app.En("waring_device_error_back_data_str") + "5", app.Dialogs.Last());
                    Assert.Null(app.Logger.Config);
                    Assert.False(app.Sent(1, 1));
                }
            });
        }

        [Fact]
        public void An_empty_or_zero_interval_or_cycle_sends_nothing()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.Connected();
                    // Each pair is interval then cycle: an empty or a zero value in either field.
                    foreach (var bad in new[] { new[] { "", "10" }, new[] { "0", "10" }, new[] { "1", "" }, new[] { "1", "0" } })
                    {
                        app.Get<ComboBox>("comboBox_interval").Text = bad[0];
                        app.Get<ComboBox>("comboBox_cycle").Text = bad[1];
                        // The never-true condition only lets 200 pass, so the live checks settle
                        // before the click.
                        app.Wait(() => false, 200);
                        app.Click("button_write");
                    }
                    // These inputs are blocked silently: no dialog is shown and Sent(16, 0) stays
                    // false.
                    Assert.Empty(app.Dialogs);
                    Assert.False(app.Sent(16, 0));
                }
            });
        }

        [Fact]
        public void A_low_battery_a_used_single_use_logger_or_an_expired_logger_blocks_Submit()
        {
            Ui.Run(() =>
            {
                // Built with start: false so the logger's battery, feature and date fields are set
                // before Start reads them; each case uses a fresh App.
                using (App app = new App(start: false))
                {
                    app.Logger.BatteryCentivolts = 300;
                    app.Start();
                    app.Submit();
                    Assert.Equal(app.En("waring_device_check_battery_low_str"), app.Get<Label>("label_new_notice").Text);
                    Assert.False(app.Sent(16, 0));
                }
                using (App app = new App(start: false))
                {
                    // Together with PdfDone, this setting makes the form treat the logger as a
                    // used single-use device.
                    app.Logger.FeatureConfig = 4;
                    app.Logger.PdfDone = true;
                    app.Start();
                    app.Get<ComboBox>("comboBox_cycle").Text = "10";
                    // The barcode box is filled with the logger's serial once the device is read,
                    // which shows the checks have run.
                    Assert.True(app.Wait(() => app.Get<TextBox>("textBox_barcode").Text == app.Logger.Serial));
                    Assert.False(app.Get<Button>("button_write").Enabled);
                    // Write is already disabled; the click is still made so a blocked Submit is
                    // proven to send nothing.
                    app.Wait(() => false, 300);
                    app.Click("button_write");
                    // The notice is three resource strings joined in this order.
                    Assert.Equal(app.En("waring_device_connect_str") + app.En("HW_suggest_use_time_len_single_can_not_use_str") + app.En("HW_single_str"), app.Get<Label>("label_new_notice").Text);
                    Assert.False(app.Sent(16, 0));
                }
                using (App app = new App(start: false))
                {
                    // With this factory date the title must count down to "0 days remaining", and
                    // Submit is disabled.
                    app.Logger.FactoryDate = DateTime.Today.AddDays(-781);
                    app.Start();
                    Assert.True(app.Wait(() => app.Form.Text.Contains("days remaining")));
                    Assert.Contains("-( 0 days remaining )", app.Form.Text);
                    Assert.False(app.Get<Button>("button_write").Enabled);
                    app.Wait(() => false, 300);
                    app.Click("button_write");
                    Assert.False(app.Sent(16, 0));
                }
            });
        }
    }
}
