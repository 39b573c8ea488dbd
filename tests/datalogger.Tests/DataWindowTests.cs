/*
 * Drives the data window end to end. Open writes a logger CSV into the working folder, opens
 * detail_data from the main form's Data menu and drops the CSV on it. Each test then reads the
 * window's private labels and fields through reflection, moves the date pickers or invokes
 * handlers, and checks the PDF and XLS that the save handler leaves in app.Dir. Call always pumps
 * the message loop after a handler, so work the handler queued has run before anything is read
 * back. PdfText and Workbook read the saved reports back: the PDF by mapping glyph ids through its
 * fonts' ToUnicode tables, the XLS through NPOI.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace datalogger.Tests
{
    /// <summary>The data window: open a logger CSV, narrow the time window, save the reports.</summary>
    public class DataWindowTests
    {
        // Three readings on 1 May and three on 2 May, one hour apart; 2 May holds the extremes.
        private const string Rows =
            "2024-05-01,21:00:00,4.0,{0}\n2024-05-01,22:00:00,6.0,{1}\n2024-05-01,23:00:00,7.5,{2}Door open\n" +
            "2024-05-02,00:00:00,3.0,{3}\n2024-05-02,01:00:00,25.0,{4}\n2024-05-02,02:00:00,2.5,{5}\n";

        [Fact]
        public void Dropping_a_logger_csv_shows_its_summary_curve_range_and_path()
        {
            Open(false, (app, w, csv) =>
            {
                // The average traces as (4.0 + 6.0 + 7.5 + 3.0 + 25.0 + 2.5) / 6 = 48 / 6 = 8.0,
                // and label_notice is expected to hold the full path of the dropped file.
                Assert.Equal(new[] { "Serial Number: T24050001", "Highest: 25.0°C", "Lowest: 2.5°C", "Average: 8.0°C", csv },
                    new[] { "label_serial", "label_highest", "label_lowest", "label_average_temp", "label_notice" }.Select(l => Field<Label>(w, l).Text));
                // The curve's time range runs from the first reading to the last, 1 May 21:00 to 2
                // May 02:00.
                Assert.Equal(new DateTime(2024, 5, 1, 21, 0, 0), w.date1_graph);
                Assert.Equal(new DateTime(2024, 5, 2, 2, 0, 0), w.date2_graph);
                // Scale rule: step (25.0 - 2.0) / 10 + 2 = 4, bottom floor(2.0) - 2 = 0, top 10 steps up.
                Assert.Equal(new[] { 0.0, 40.0 }, new[] { w.min_temp_graph, w.max_temp_graph });
                // No message box may have been raised while the file loaded.
                Assert.Empty(app.Dialogs);
            });
        }

        [Fact]
        public void Narrowing_the_pickers_to_one_day_updates_the_summary_and_curve()
        {
            Open(false, (app, w, csv) =>
            {
                // Setting Value on the picker is expected to refresh the window at once, with no
                // pump. The window keeps the 21:00, 22:00 and 23:00 readings, whose average 17.5 /
                // 3 = 5.83 shows as 5.8.
                Field<DateTimePicker>(w, "stop_dateTimePicker").Value = new DateTime(2024, 5, 1, 23, 59, 0);
                Assert.Equal(new[] { "Highest: 7.5°C", "Lowest: 4.0°C", "Average: 5.8°C" },
                    new[] { "label_highest", "label_lowest", "label_average_temp" }.Select(l => Field<Label>(w, l).Text));
                Assert.Equal(new DateTime(2024, 5, 1, 23, 0, 0), w.date2_graph);
                // The alarm range 2.0~8.0 now spans the data: step 2, axis 0 to 20.
                Assert.Equal(20.0, w.max_temp_graph);

                // The start now lies after the stop of 1 May 23:59, so no reading is left: the
                // lowest shows as a double dash and the notice reads No Data instead of a path.
                Field<DateTimePicker>(w, "start_dateTimePicker").Value = new DateTime(2024, 5, 2, 0, 0, 0);
                Assert.Equal("Lowest: --", Field<Label>(w, "label_lowest").Text);
                Assert.Equal("No Data", Field<Label>(w, "label_notice").Text);
                Assert.Empty(app.Dialogs);
            });
        }

        [Fact]
        public void Save_writes_the_pdf_and_the_xls_with_its_chart_sheet()
        {
            Open(false, (app, w, csv) =>
            {
                // The save handler is invoked with a null sender, so it must not depend on which
                // control raised it.
                Call(w, "save_button_Click", EventArgs.Empty);
                Assert.Empty(app.Dialogs);
                // Saved fails unless exactly one report matches. The PDF and XLS must therefore
                // share one base name, the serial followed by a 14-digit stamp, which the notice
                // repeats with both extensions.
                string pdf = Saved(app, "T24050001-*.pdf");
                Assert.Equal(Path.ChangeExtension(pdf, ".xls"), Saved(app, "T24050001-*.xls"));
                Assert.Matches(@"^Success,T24050001-\d{14}\.xls\|pdf$", Field<Label>(w, "label_notice").Text);

                // PdfText ends each shown string with a line break, so every expected piece below
                // must come from a single text operation.
                string text = PdfText(pdf);
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));
                // The 23:00 reading, the one that carries the Door open event, is expected with a
                // 1. prefix and the unit; the readings list uses two-digit years with each value
                // after three spaces.
                foreach (string s in new[] { "Data Logger Report", "T24050001", "25.0°C", "2.5°C", "8.0°C", "1.2024-05-01 23:00:00 7.5°C", "24/05/01 21:00:00   4.0", "24/05/02 02:00:00   2.5" })
                {
                    Assert.Contains(s, text);
                }

                HSSFWorkbook book = Workbook(pdf);
                ISheet sheet = book.GetSheetAt(0);
                Assert.Equal("T24050001", sheet.SheetName);
                // Row 3, column 1 is expected to hold the number of data points, 6, as a numeric
                // cell.
                Assert.Equal(6, sheet.GetRow(3).GetCell(1).NumericCellValue);
                // The header on row 18 is followed by one row per reading, so rows 18 to 24 give
                // seven values. Row 21 is the third reading, and its event text sits in column 3.
                Assert.Equal(new[] { "Date", "2024-05-01", "2024-05-01", "2024-05-01", "2024-05-02", "2024-05-02", "2024-05-02" }, Column(sheet, 18, 0));
                Assert.Equal(new[] { "4.0", "6.0", "7.5", "3.0", "25.0", "2.5" }, Column(sheet, 19, 2));
                Assert.Equal("Door open", sheet.GetRow(21).GetCell(3).StringCellValue);
                Assert.Equal("data curve", book.GetSheetName(1));
                // The picture on the curve sheet is expected to begin with the PNG signature
                // bytes.
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, ((HSSFPictureData)book.GetAllPictures()[0]).Data.Take(4));
            });
        }

        [Fact]
        public void Chinese_report_of_a_humidity_logger_saves_a_pdf_and_xls()
        {
            Open(true, (app, w, csv) =>
            {
                // With humidity in the file, the highest label holds both maxima, 25.0°C and
                // 70.0%, in the Chinese labels chosen before the window opened.
                Assert.Equal("最高: 25.0°C  70.0%", Field<Label>(w, "label_highest").Text);
                Call(w, "save_button_Click", EventArgs.Empty);
                Assert.Empty(app.Dialogs);
                string pdf = Saved(app, "H24050002-*.pdf");
                string text = PdfText(pdf);
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));
                foreach (string s in new[] { "温度数据报告", "序列号", "最高", "追溯信息", "连续", "累积", "H24050002", "25.0" })
                {
                    Assert.Contains(s, text);
                }

                HSSFWorkbook book = Workbook(pdf);
                ISheet sheet = book.GetSheetAt(0);
                Assert.Equal("曲线图", book.GetSheetName(1));
                // The Chinese sheet puts its header one row lower, at 19. It adds the humidity
                // column at 3, which moves the events to column 4 on row 22.
                Assert.Equal(new[] { "日期", "2024-05-01" }, Column(sheet, 19, 0).Take(2));
                // The humidity cells are the strings Open formats into the rows, in file order.
                Assert.Equal(new[] { "40.0", "45.0", "50.0", "55.0", "70.0", "30.0" }, Column(sheet, 20, 3));
                Assert.Equal("Door open", sheet.GetRow(22).GetCell(4).StringCellValue);
            });
        }

        [Fact]
        public void A_file_that_is_not_a_logger_csv_gets_the_file_error_and_a_good_file_still_opens()
        {
            Open(false, (app, w, csv) =>
            {
                // The file is written relative to the working folder but dropped from app.Dir, so
                // the test relies on these being the same folder.
                File.WriteAllText("notes.txt", "shopping list\nmilk\n");
                Drop(w, Path.Combine(app.Dir, "notes.txt"));
                Assert.NotEmpty(app.Dialogs);
                // Every dialog raised, however many, must be the OK box with the window's second
                // file error message. The notice is cleared to an empty string.
                Assert.All(app.Dialogs, d => Assert.Equal("MessageBoxForm: OK | " + w.file_error[1], d));
                Assert.Equal("", Field<Label>(w, "label_notice").Text);

                // A good drop after the failed one loads normally, so a failure must leave nothing
                // behind that blocks the next file.
                Drop(w, csv);
                Assert.Equal(csv, Field<Label>(w, "label_notice").Text);
                Assert.Equal("Highest: 25.0°C", Field<Label>(w, "label_highest").Text);
            });
        }

        [Fact]
        public void A_file_without_readings_or_a_missing_path_gets_the_file_error()
        {
            Open(false, (app, w, csv) =>
            {
                string text = File.ReadAllText(csv);
                // Cutting the CSV at the first date keeps every header line and the column header,
                // but no readings.
                File.WriteAllText("empty.csv", text.Substring(0, text.IndexOf("2024-05-01")));
                Drop(w, Path.Combine(app.Dir, "empty.csv"));
                Drop(w, Path.Combine(app.Dir, "missing.csv"));
                // A file with no readings and a path that does not exist each give exactly one
                // file error box, in drop order.
                Assert.Equal(Enumerable.Repeat("MessageBoxForm: OK | " + w.file_error[1], 2), app.Dialogs);
                Assert.Equal("", Field<Label>(w, "label_notice").Text);
            });
        }

        [Fact]
        public void Saving_part_of_a_fahrenheit_file_gives_its_mkt_in_fahrenheit()
        {
            Open(false, (app, w, csv) =>
            {
                // The unit is changed in place and the file dropped again, because the first drop
                // in Open read it as °C.
                File.WriteAllText(csv, File.ReadAllText(csv).Replace("Temp Unit,°C", "Temp Unit,°F"));
                Drop(w, csv);
                Field<DateTimePicker>(w, "start_dateTimePicker").Value = new DateTime(2024, 5, 2, 0, 0, 0);
                Call(w, "save_button_Click", EventArgs.Empty);
                Assert.Empty(app.Dialogs);
                // 3.0, 25.0 and 2.5°F are -16.1, -3.9 and -16.4°C: MKT -9.6°C, which is 14.7°F.
                Assert.Contains("14.7°F", PdfText(Saved(app, "T24050001-*.pdf")));
            });
        }

        /// <summary>
        /// Starts the program with the report fonts in its working folder, writes a logger CSV
        /// (temperature only, or with humidity for the Chinese report), opens the data window and
        /// drops the CSV on it before the steps run.
        /// </summary>
        private static void Open(bool chinese, Action<App, detail_data, string> steps)
        {
            Ui.Run(() =>
            {
                using (App app = new App(attached: false))
                {
                    // File.Copy without the overwrite flag throws when the target exists. Each run
                    // therefore needs a working folder that does not yet hold these two font
                    // names.
                    File.Copy("/usr/share/fonts/truetype/arphic-gbsn00lp/gbsn00lp.ttf", "simhei.ttf");
                    File.Copy("/usr/share/fonts/truetype/liberation/LiberationSans-Regular.ttf", "Arial.ttf");
                    string serial = chinese ? "H24050002" : "T24050001";
                    string hum = chinese ? "Humidity alarm Range/Allow time/Alarm status,20.0%~80.0%,1h Cum,OK\n" : "";
                    // For the Chinese run, each cell adds a humidity value and its comma before
                    // the Events column. Otherwise the six entries are null, which string.Format
                    // writes as empty, so each row has only its temperature column.
                    string[] cells = chinese ? new[] { "40.0,", "45.0,", "50.0,", "55.0,", "70.0,", "30.0," } : new string[6];
                    string csv = Path.Combine(app.Dir, serial + ".csv");
                    // The CSV is the header lines, a blank line, the column header and then the
                    // six rows. The time zone is stated both on its own line and in the Time
                    // column's name.
                    File.WriteAllText(csv,
                        "Serial Number," + serial + "\nTime Zone,UTC+08:00\nData Points,6\nTemp Unit,°C\nStart Delay,0min\nLog Interval,1h\n" +
                        "Log Duration,6h\nTemp alarm Range/Allow time/Alarm status,2.0~8.0,30min Sin,ALARM\n" + hum + "Trip Information,Cold chain\n\n" +
                        "Date,Time(24hr UTC+08:00),Temperature(°C)," + (chinese ? "Humidity(RH%)," : "") + "Events\n" + string.Format(Rows, cells));
                    if (chinese)
                    {
                        // The report language is chosen on the main form before the window opens,
                        // and the window is expected to take it from there.
                        app.Get<ComboBox>("comboBox_reportLan").Text = app.Form.ChineseLanguageName;
                    }
                    app.Inside<detail_data>("DataToolStripMenuItem", w =>
                    {
                        // The static main_form.detail_data_index is expected to be 0 for the
                        // Chinese report and 1 for the English one.
                        Assert.Equal(chinese ? 0 : 1, main_form.detail_data_index);
                        Drop(w, csv);
                        steps(app, w, csv);
                    });
                }
            });
        }

        /// <summary>
        /// Instance members of any visibility, so the tests can reach the window's private controls
        /// and handlers.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static T Field<T>(detail_data w, string name)
        {
            // GetField returns null for an unknown name, so a misspelled control name fails here
            // with a NullReferenceException.
            return (T)typeof(detail_data).GetField(name, Any).GetValue(w);
        }

        private static void Call(detail_data w, string handler, EventArgs e)
        {
            // Handlers get a null sender. The pump afterwards lets queued work run before the test
            // reads the result.
            typeof(detail_data).GetMethod(handler, Any).Invoke(w, new object[] { null, e });
            App.Pump();
        }

        /// <summary>What a drop of one file on the window does.</summary>
        private static void Drop(detail_data w, string path)
        {
            // The drag data carries the single path under the FileDrop format, at position 0, 0,
            // with no keys held and Move both allowed and chosen.
            Call(w, "panel_drop_youxiao_DragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
        }

        private static string Saved(App app, string pattern)
        {
            // Assert.Single fails when the pattern matches no file or several, so each test may
            // save only once.
            return Assert.Single(Directory.GetFiles(app.Dir, pattern));
        }

        private static HSSFWorkbook Workbook(string pdf)
        {
            // The XLS is found by swapping the PDF's extension, and the workbook is read whole
            // while the stream is open.
            using (FileStream xls = File.OpenRead(Path.ChangeExtension(pdf, ".xls")))
            {
                return new HSSFWorkbook(xls);
            }
        }

        /// <summary>The text of one column from a row down to the last row.</summary>
        private static IEnumerable<string> Column(ISheet sheet, int fromRow, int column)
        {
            // LastRowNum is the zero-based index of the last row, so the count from fromRow
            // through it is LastRowNum - fromRow + 1. Every cell read this way must hold text.
            return Enumerable.Range(fromRow, sheet.LastRowNum - fromRow + 1).Select(r => sheet.GetRow(r).GetCell(column).StringCellValue);
        }

        /// <summary>
        /// The text shown on every page, one shown string a line. The report writes glyph ids, so
        /// they are mapped back to characters through each font's ToUnicode table.
        /// </summary>
        private static string PdfText(string path)
        {
            PdfReader reader = new PdfReader(path);
            Dictionary<int, char> chars = new Dictionary<int, char>();
            // Glyph maps come only from page 1's fonts. A later page that used another font would
            // hit an unmapped id below and throw.
            PdfDictionary fonts = reader.GetPageN(1).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Font);
            foreach (PdfName font in fonts.Keys)
            {
                PrStream map = (PrStream)PdfReader.GetPdfObject(fonts.GetAsDict(font).Get(PdfName.Tounicode));
                // Each match keeps the first and last code of a start, end, target triple. A range
                // is thus mapped only at its start, which is enough when start and end are equal.
                foreach (Match m in Regex.Matches(Encoding.ASCII.GetString(PdfReader.GetStreamBytes(map)), @"<(\w+)>\s*<\w+>\s*<(\w+)>"))
                {
                    chars[Convert.ToInt32(m.Groups[1].Value, 16)] = (char)Convert.ToInt32(m.Groups[2].Value, 16);
                }
            }
            StringBuilder text = new StringBuilder();
            for (int page = 1; page <= reader.NumberOfPages; page++)
            {
                PdfContentParser parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(page)));
                List<PdfObject> operands = new List<PdfObject>();
                // The parser fills operands with the operands followed by their operator, and
                // returns an empty list at the end of the content.
                while (parser.Parse(operands).Count > 0)
                {
                    // Only Tj strings are read; text shown through TJ arrays is skipped.
                    if (operands.Last().ToString() == "Tj")
                    {
                        byte[] glyphs = ((PdfString)operands[0]).GetOriginalBytes();
                        for (int i = 0; i + 1 < glyphs.Length; i += 2)
                        {
                            // Each glyph id is two bytes, high byte first, looked up in the map.
                            // An id that no font maps throws KeyNotFoundException.
                            text.Append(chars[glyphs[i] << 8 | glyphs[i + 1]]);
                        }
                        text.Append('\n');
                    }
                }
            }
            reader.Close();
            return text.ToString();
        }
    }
}
