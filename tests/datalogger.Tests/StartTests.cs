/*
 * Checks what loading the form sets up: the record.csv header, the local time zone, the
 * not-connected notice and the language read from lang.bin. Both tests build a detached App inside
 * Ui.Run and inspect it right after construction.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace datalogger.Tests
{
    public class StartTests
    {
        [Fact]
        public void Load_writes_the_record_header_and_shows_the_time_zone_and_no_device()
        {
            Ui.Run(() =>
            {
                using (App app = new App(attached: false))
                {
                    string[] record = File.ReadAllLines("record.csv");
                    // A fresh load leaves record.csv with the header line only and no data rows.
                    Assert.Single(record);
                    Assert.StartsWith("Serial Number,Wake Up,Record Interval", record[0]);
                    // The time-zone box shows the local base offset, formatted by the form's own
                    // FormatUtcOffset.
                    Assert.Equal(app.Form.FormatUtcOffset(TimeZoneInfo.Local.BaseUtcOffset), app.Get<ComboBox>("comboBox_time_zone").Text);
                    Assert.True(app.Wait(() => app.Get<Label>("label_new_notice").Text == "Notice: device not connected!"));
                    Assert.Equal("Submit", app.Get<Button>("button_write").Text);
                }
            });
        }

        [Fact]
        public void Load_takes_the_language_from_lang_bin()
        {
            Ui.Run(() =>
            {
                // The App is given "cn" as the stored language, so the form starts in Chinese.
                using (App app = new App(attached: false, lang: "cn"))
                {
                    Assert.Equal("配置", app.Get<Button>("button_write").Text);
                }
            });
        }
    }
}
