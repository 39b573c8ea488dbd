/*
 * Exercises the form's jobs that need no logger: switching language, switching between Celsius and
 * Fahrenheit, limiting the trip message, checking company text and interval input, the About boxes
 * and the developer byte dumps. Every UI test runs through Ui.Run with a detached App and reads
 * results back from controls, from app.Dialogs or from the files the form writes in the working
 * directory. The last test calls the static character rules of normal_code and the
 * ReplaceBracketsWithSpace extension directly, with no form.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace datalogger.Tests
{
    /// <summary>The form's own jobs, with no logger needed.</summary>
    public class FormTests
    {
        [Fact]
        public void Each_language_item_relabels_the_form_and_writes_lang_bin()
        {
            Ui.Run(() =>
            {
                using (App app = new App(attached: false))
                {
                    // Each menu item must write its language code to lang.bin and put that
                    // language's label on the Submit button; English comes last, so the form is
                    // left in English.
                    var items = new[]
                    {
                        new { Item = "ZWToolStripMenuItem1", Lang = "cn", Submit = "配置" },
                        new { Item = "frenchToolStripMenuItem", Lang = "fr", Submit = "Configurer" },
                        new { Item = "RuToolStripMenuItem", Lang = "ru", Submit = "Сохранить" },
                        new { Item = "englishToolStripMenuItem1", Lang = "en", Submit = "Submit" },
                    };
                    foreach (var item in items)
                    {
                        app.Click(item.Item);
                        Assert.Equal(item.Lang, File.ReadAllText("lang.bin"));
                        Assert.Equal(item.Submit, app.Get<Button>("button_write").Text);
                    }
                }
            });
        }

        [Fact]
        public void Fahrenheit_converts_the_alarm_and_start_temperatures_and_Celsius_converts_back()
        {
            Ui.Run(() =>
            {
                using (App app = new App(attached: false))
                {
                    ComboBox alarm = app.Get<ComboBox>("comboBox_alarm_temp1");
                    ComboBox start = app.Get<ComboBox>("comboBox_start_mode_temp_l");
                    ComboBox high = app.Get<ComboBox>("comboBox_alarm_high");
                    ComboBox empty = app.Get<ComboBox>("comboBox_alarm_temp2");
                    ComboBox humidity = app.Get<ComboBox>("comboBox_alarm_temp3");
                    // Only the alarm and start-temperature boxes are converted; the humidity box
                    // and an empty box must stay as they are.
                    alarm.Text = "25";
                    start.Text = "-40";
                    empty.Text = "";
                    humidity.Text = "50";
                    // Checking Fahrenheit converts at once: 25 °C × 9/5 + 32 = 77, and −40 stays
                    // −40 but gains a decimal, "-40.0".
                    app.Get<RadioButton>("radioButton_f").Checked = true;
                    Assert.Equal("77", alarm.Text);
                    Assert.Equal("-40.0", start.Text);
                    // The high alarm box shows 46.4 °F, which is 8 °C, the value it is checked
                    // against after converting back.
                    Assert.Equal("46.4", high.Text);
                    Assert.Equal("", empty.Text);
                    Assert.Equal("50", humidity.Text);
                    Assert.Equal("℉", app.Get<Label>("label_alarm_temp_c_f1").Text);
                    app.Get<RadioButton>("radioButton_c").Checked = true;
                    Assert.Equal("25", alarm.Text);
                    // Parsed as a number because the text can come back as "8" or "8.0"; either
                    // equals 8.
                    Assert.Equal(8.0, double.Parse(high.Text));
                    Assert.Equal("50", humidity.Text);
                }
            });
        }

        [Fact]
        public void Trip_message_counts_down_and_stops_at_100_bytes()
        {
            Ui.Run(() =>
            {
                using (App app = new App(attached: false))
                {
                    // 30 single-byte characters leave 100 − 30 = 70, shown both in the count label
                    // and at the end of the trip label.
                    app.Type("textBox_message", new string('a', 30));
                    Assert.Equal("70", app.Get<Label>("label_message_len").Text);
                    Assert.EndsWith("remaining: 70", app.Get<Label>("label_trip_max_char_nums").Text);
                    app.Type("textBox_message", "(b)" + new string('c', 90));
                    // The brackets are dropped, and typing stops at 100: 30 a's, the b and 69 c's
                    // make exactly 100.
                    Assert.Equal(new string('a', 30) + "b" + new string('c', 69), app.Get<TextBox>("textBox_message").Text);
                    Assert.Equal("0", app.Get<Label>("label_message_len").Text);
                    // Setting Text directly is limited too: each é counts two toward the 100, so
                    // 60 are cut to 50 and nothing remains.
                    app.Get<TextBox>("textBox_message").Text = new string('é', 60);
                    Assert.Equal(new string('é', 50), app.Get<TextBox>("textBox_message").Text);
                    Assert.Equal("0", app.Get<Label>("label_message_len").Text);
                }
            });
        }

        [Fact]
        public void Company_url_and_heading_refuse_non_ascii_text()
        {
            Ui.Run(() =>
            {
                using (App app = new App(attached: false))
                {
                    foreach (string box in new[] { "textBox_companyName", "textBox_companyUrl", "textBox_heading" })
                    {
                        app.Type(box, "Acme (Ltd)");
                        // Brackets become spaces as they are typed, and plain ASCII keeps the box
                        // white.
                        Assert.Equal("Acme  Ltd ", app.Get<TextBox>(box).Text);
                        Assert.Equal(Color.White, app.Get<TextBox>(box).BackColor);
                        // A non-ASCII character is not removed; the box turns red instead.
                        app.Type(box, "é");
                        Assert.Equal(Color.Red, app.Get<TextBox>(box).BackColor);
                    }
                }
            });
        }

        [Fact]
        public void Live_validation_flags_a_zero_interval_and_a_cycle_shorter_than_the_interval()
        {
            Ui.Run(() =>
            {
                using (App app = new App(attached: false))
                {
                    Label notice = app.Get<Label>("label_new_notice");
                    app.Get<ComboBox>("comboBox_interval").Text = "0";
                    // A zero interval is flagged in the notice label and in the box's colour while
                    // typing, before any Submit.
                    Assert.True(app.Wait(() => notice.Text == "Warning: log interval cannot be 0!"));
                    Assert.Equal(Color.Red, app.Get<ComboBox>("comboBox_interval").BackColor);

                    app.Get<ComboBox>("comboBox_interval").Text = "30";
                    app.Get<ComboBox>("comboBox_cycle").Text = "10";
                    app.Get<ComboBox>("comboBox_cycle_unit").Text = "Min";
                    // A 10-minute cycle is judged shorter than an interval of 30, so the cycle box
                    // is the one turned red.
                    Assert.True(app.Wait(() => notice.Text == "Warning: log cycle less than log interval, please reset!"));
                    Assert.Equal(Color.Red, app.Get<ComboBox>("comboBox_cycle").BackColor);
                }
            });
        }

        [Fact]
        public void About_shows_the_English_box_or_the_Chinese_one()
        {
            Ui.Run(() =>
            {
                using (App app = new App(attached: false))
                {
                    // The first About box is opened in English; after switching to Chinese, the
                    // other About item opens the Chinese box.
                    app.Click("aboutTempSirSoftwareToolStripMenuItem");
                    app.Click("ZWToolStripMenuItem1");
                    app.Click("aboutZallaVanToolStripMenuItem");
                    Assert.Equal(2, app.Dialogs.Count);
                    Assert.StartsWith("about: About", app.Dialogs[0]);
                    Assert.StartsWith("about_cn: 关于", app.Dialogs[1]);
                }
            });
        }

        [Fact]
        public void Developer_TEXT_and_CODE_buttons_dump_the_text_bytes()
        {
            Ui.Run(() =>
            {
                using (App app = new App(attached: false))
                {
                    app.Get<TextBox>("textBox_russian").Text = "Да";
                    app.Click("button1");
                    // The expected dump lists one byte for each letter, then the terminator, and
                    // the count 3.
                    Assert.Equal(",{0xc4,0xe0,'\\0'}=3", app.Get<TextBox>("textBox_russian_0x").Text);
                    app.Click("button2");
                    string[] lines = File.ReadAllLines("russion.txt");
                    Assert.NotEmpty(lines);
                    // Each line of russion.txt must hold bytes in lowercase hex, a '\0' terminator
                    // and a count.
                    Assert.All(lines, l => Assert.Matches(@"\{(0x[0-9a-f]{2},)+'\\0'\}=\d+$", l));
                }
            });
        }

        [Fact]
        public void Character_rules_of_the_report_languages()
        {
            Assert.True(normal_code.isEnglish_char('~'));
            Assert.False(normal_code.isEnglish_char('é'));
            Assert.False(normal_code.isEnglish_char('\n'));
            Assert.True(normal_code.IsFrench_char('é'));
            Assert.True(normal_code.IsFrench_char('a'));
            Assert.False(normal_code.IsFrench_char('ã'));
            Assert.True(normal_code.IsPortuguese_char('ã'));
            Assert.False(normal_code.IsPortuguese_char('œ'));
            // Returns true for a string with one Chinese character among Latin ones, and false for
            // Latin only.
            Assert.True(normal_code.IsAllChina_string("a中"));
            Assert.False(normal_code.IsAllChina_string("abc"));
            // Both ASCII and full-width brackets become spaces; the first nine characters are
            // compared.
            Assert.Equal(" a b c d ", "(a)b（c）d)".ReplaceBracketsWithSpace().Substring(0, 9));
        }
    }
}
