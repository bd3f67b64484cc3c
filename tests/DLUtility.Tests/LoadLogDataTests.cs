/*
 * Checks the log window's loading, saving, separator and chart options by driving the real forms
 * through Ui. Each test queues file paths and message-box answers, sets a Script that runs on the
 * LoadLogData window when it opens, and then presses a button of Main. The assertions read the
 * collected message texts, the window's table and chart, or the files it wrote. TempFile supplies
 * the paths, and the records either come from a Device or are written straight into those files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace DLUtility.Tests
{
    public class LoadLogDataTests
    {
        private static readonly string[] Records = { "25.10,60.23", "0,0", "-1.50,45" };

        private static string TempFile(string extension, params string[] lines)
        {
            // The random name keeps tests apart; the file is created only when lines are given, so
            // save tests get a path with no file behind it.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extension);
            if (lines.Length > 0)
                File.WriteAllLines(file, lines);
            return file;
        }

        /// <summary>
        /// Queues the file for the open dialog, then clicks Load inside the window; the caller owns
        /// and disposes the returned Ui.
        /// </summary>
        private static Ui LoadFile(string file, bool withDateAndTime = false)
        {
            Ui ui = new Ui();
            ui.Files.Enqueue(file);
            ui.Script = form =>
            {
                Assert.True(Ui.Get<GroupBox>(form, "gbLoadFile").Visible);
                // File mode has no Date/Time choice of its own; the reader's Date/Time branch takes this.
                LoadLogData.isAddDT2table = withDateAndTime;
                Ui.Click(form, "btnLoad");
            };
            ui.Press("btnLoadFile");
            return ui;
        }

        [Fact]
        public void LoadFileFillsTheTableAndBothSeriesOfTheChart()
        {
            // The lines carry a date and time, but without the Date/Time flag only the two values
            // reach the table, and "25.10" comes back as 25.1.
            using (Ui ui = LoadFile(TempFile(".txt", "2026/12/01,10:00:00,25.10,60.23", "2026/12/01,10:00:10,-1.5,45")))
            {
                Assert.Empty(ui.Messages);
                Assert.Equal(new[] { "25.1,60.23", "-1.5,45" }, GetRecordsTests.Rows(ui.Window.tbLoadFile));
                Chart chart = Ui.Get<Chart>(ui.Window, "chart1");
                Assert.Equal(new[] { 25.1, -1.5 }, chart.Series["Temperature"].Points.Select(p => p.YValues[0]));
                Assert.Equal(new[] { 60.23, 45 }, chart.Series["Humidity"].Points.Select(p => p.YValues[0]));
            }
        }

        [Fact]
        public void FilesSavedWithOrWithoutDateAndTimeLoadBack()
        {
            // Explicit "+" signs and trailing zeros read back as plain numbers, so "+45.00"
            // becomes 45.
            using (Ui ui = LoadFile(TempFile(".csv", "+25.10,+60.23", "-1.50,+45.00")))
            {
                Assert.Empty(ui.Messages);
                Assert.Equal(new[] { "25.1,60.23", "-1.5,45" }, GetRecordsTests.Rows(ui.Window.tbLoadFile));
            }
            // With the flag set, the date and time are kept exactly as written, and only the
            // values are normalised.
            using (Ui ui = LoadFile(TempFile(".csv", "14/12/2026,05:06:00,+25.10,+60.23"), true))
            {
                Assert.Empty(ui.Messages);
                Assert.Equal(new[] { "14/12/2026,05:06:00,25.1,60.23" }, GetRecordsTests.Rows(ui.Window.tbLoadFile));
            }
        }

        [Fact]
        public void AMalformedFileKeepsTheRowsBeforeItAndIsReported()
        {
            // The second line holds no values, so loading stops there with one message while the
            // first row stays.
            using (Ui ui = LoadFile(TempFile(".txt", "2026/12/01,10:00:00,25.10,60.23", "no records here")))
            {
                Assert.StartsWith("The file could not be loaded. ", Assert.Single(ui.Messages));
                Assert.Equal(new[] { "25.1,60.23" }, GetRecordsTests.Rows(ui.Window.tbLoadFile));
            }
        }

        [Fact]
        public void SaveAsFileWritesCsvAndTextWithAndWithoutDateAndTime()
        {
            // Paths in save order: CSV then text with date and time, then CSV then text without.
            string[] files = { TempFile(".csv"), TempFile(".txt"), TempFile(".csv"), TempFile(".txt") };
            using (Device device = new Device(0, 0, true, new DateTime(2026, 3, 4, 5, 6, 0), Records))
            using (Ui ui = new Ui())
            {
                ui.Connect(device.Port);
                // Each message box takes the next answer in the order the boxes open.
                foreach (string answer in new[] { "OK", "Yes", "OK", "OK", "OK", "OK", "No" })
                    ui.Answers.Enqueue(answer);
                foreach (string file in files)
                    ui.Files.Enqueue(file);
                ui.Script = form =>
                {
                    // Index 1 picks a comma decimal and a semicolon separator; the expected files
                    // show these apply only to .txt, while .csv keeps "." and ",".
                    Ui.Get<ComboBox>(form, "cbx_DecimalSeparator").SelectedIndex = 1;
                    Ui.Get<ComboBox>(form, "cbx_DataSeparator").SelectedIndex = 1;
                    // Each round fetches the records and then saves twice, and each save takes the
                    // next queued path, so four files are written.
                    for (int i = 0; i < 2; i++)
                    {
                        Ui.Click(form, "btnGetRecorder");
                        Ui.Click(form, "btnSaveLogData");
                        Ui.Click(form, "btnSaveLogData");
                    }
                };
                ui.Press("btnGetRecords");
                Assert.Equal(4, ui.Messages.Count(m => m == "File save successfully."));
            }
            // The times step 10 s from the device's start at 05:06:00, and every value gets a sign
            // and two decimals.
            Assert.Equal(new[] { "04/03/2026,05:06:00,+25.10,+60.23", "04/03/2026,05:06:10,+25.10,+60.23", "04/03/2026,05:06:20,-1.50,+45.00" },
                File.ReadAllLines(files[0]));
            Assert.Equal(new[] { "04/03/2026;05:06:00;+25,10;+60,23", "04/03/2026;05:06:10;+25,10;+60,23", "04/03/2026;05:06:20;-1,50;+45,00" },
                File.ReadAllLines(files[1]));
            Assert.Equal(new[] { "+25.10,+60.23", "+25.10,+60.23", "-1.50,+45.00" }, File.ReadAllLines(files[2]));
            Assert.Equal(new[] { "+25,10;+60,23", "+25,10;+60,23", "-1,50;+45,00" }, File.ReadAllLines(files[3]));
        }

        [Fact]
        public void ChosenSeparatorsChangeTheExampleAndAreReadBackFromSettingIni()
        {
            using (Ui ui = new Ui())
            {
                ui.Script = form =>
                {
                    Ui.Get<ComboBox>(form, "cbx_DecimalSeparator").SelectedIndex = 0;
                    Ui.Get<ComboBox>(form, "cbx_DataSeparator").SelectedIndex = 0;
                    // Index 0 of both boxes gives a "." decimal and a space between values.
                    Assert.Equal("+25.10 +60.23", Ui.Get<Label>(form, "lbl_LoggingTypeExample").Text);
                    Ui.Get<ComboBox>(form, "cbx_DecimalSeparator").SelectedIndex = 1;
                    Ui.Get<ComboBox>(form, "cbx_DataSeparator").SelectedIndex = 1;
                    Assert.Equal("+25,10;+60,23", Ui.Get<Label>(form, "lbl_LoggingTypeExample").Text);
                };
                ui.Press("btnGetRecords");
                // The empty script lets the reopened window close untouched, so the combo boxes
                // show what the first window left behind.
                ui.Script = form => { };
                ui.Press("btnLoadFile");
                Assert.Equal("Comma \",\"", Ui.Get<ComboBox>(ui.Window, "cbx_DecimalSeparator").Text);
                Assert.Equal("Semicolons \";\"", Ui.Get<ComboBox>(ui.Window, "cbx_DataSeparator").Text);
            }
        }

        [Fact]
        public void ChartOptionsReachTheChart()
        {
            using (Device device = new Device(0, 0, true, DateTime.Now, Records))
            using (Ui ui = GetRecordsTests.Get(device, form =>
            {
                // With these indexes the series become StepLine, and their labels are shown on
                // top.
                Ui.Get<ComboBox>(form, "cbboxChartType").SelectedIndex = 2;
                Ui.Get<ComboBox>(form, "cbboxPointLabels").SelectedIndex = 3;
                Ui.Get<CheckBox>(form, "chboxShow3D").Checked = true;
                Ui.Get<CheckBox>(form, "chboxShowMargin").Checked = true;
            }, "OK", "No"))
            {
                Chart chart = Ui.Get<Chart>(ui.Window, "chart1");
                foreach (Series series in chart.Series)
                {
                    Assert.Equal(SeriesChartType.StepLine, series.ChartType);
                    Assert.True(series.IsValueShownAsLabel);
                    Assert.Equal("Top", series["LabelStyle"]);
                    // With these options the series have no markers and a border width of 1.
                    Assert.Equal(MarkerStyle.None, series.MarkerStyle);
                    Assert.Equal(1, series.BorderWidth);
                }
                Assert.True(chart.ChartAreas[0].Area3DStyle.Enable3D);
                Assert.True(chart.ChartAreas[0].AxisX.IsMarginVisible);
            }
        }
    }
}
