/*
 * Runs the "Get records" path end to end against a Device. Get connects Main to the device's port,
 * queues the given answers and presses Get records, with a script that clicks btnGetRecorder
 * inside LoadLogData. Each test then checks the messages shown, the rows of tbLoadFile, the
 * chart's series or the device's own registers.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace DLUtility.Tests
{
    public class GetRecordsTests
    {
        /// <summary>
        /// These must match the shown message text exactly, down to the trailing carriage return
        /// and space.
        /// </summary>
        private const string Downloaded = "The data downloaded form the data logger 1 OK.\r";
        private const string AddDateTime = "Do you want to add [Date] and [Time] columns to table? ";

        public static Ui Get(Device device, params string[] answers)
        {
            return Get(device, form => { }, answers);
        }

        /// <summary>
        /// Connects Main to the device, opens "Get records", presses Get there and then does what follows.
        /// </summary>
        public static Ui Get(Device device, Action<LoadLogData> then, params string[] answers)
        {
            Ui ui = new Ui();
            ui.Connect(device.Port);
            foreach (string answer in answers)
                ui.Answers.Enqueue(answer);
            ui.Script = form =>
            {
                Ui.Click(form, "btnGetRecorder");
                then(form);
            };
            ui.Press("btnGetRecords");
            return ui;
        }

        public static string[] Rows(DataTable table)
        {
            // Joins each row's values with commas, so a row of date, time, temperature and
            // humidity reads as 04/03/2026,05:06:10,25.10,60.23.
            return table.Rows.Cast<DataRow>().Select(row => string.Join(",", row.ItemArray)).ToArray();
        }

        [Fact]
        public void GetWithThePortClosedEndsInItsFailureMessageAndNoRows()
        {
            // No Device is made and the port is closed, so every Modbus request returns false at
            // once.
            Main.axMSComm1.Close();
            using (Ui ui = new Ui())
            {
                ui.Script = form => Ui.Click(form, "btnGetRecorder");
                ui.Press("btnGetRecords");
                Assert.Equal(new[] { "Function failed." }, ui.Messages);
                Assert.Equal(0, ui.Window.tbLoadFile.Rows.Count);
            }
        }

        [Fact]
        public void EventModeDownloadsTheLogWithTimestampsAndSwitchesLoggingOff()
        {
            // This is event mode with interval index 2 (30 s), starting at 05:06:07. The rows
            // expect the first time rounded up to 05:06:10, then 30 s steps, the 0,0 record shown
            // with the previous record's values, and humidity with two decimals.
            string[] records = { "25.10,60.23", "0,0", "-1.50,45" };
            using (Device device = new Device(0, 2, true, new DateTime(2026, 3, 4, 5, 6, 7), records))
            using (Ui ui = Get(device, "OK", "Yes"))
            {
                Assert.Equal(new[] { Downloaded, AddDateTime, "Get 3 recorders." }, ui.Messages);
                Assert.Equal(new[] {
                    "04/03/2026,05:06:10,25.10,60.23",
                    "04/03/2026,05:06:40,25.10,60.23",
                    "04/03/2026,05:07:10,-1.50,45.00" }, Rows(ui.Window.tbLoadFile));
                Chart chart = Ui.Get<Chart>(ui.Window, "chart1");
                Assert.Equal(new[] { 25.1, 25.1, -1.5 }, chart.Series["Temperature"].Points.Select(p => p.YValues[0]));
                Assert.Equal(new[] { 60.23, 60.23, 45 }, chart.Series["Humidity"].Points.Select(p => p.YValues[0]));

                // The download is expected to switch logging off: the disable time is within a
                // minute of now, and register 65522 reads 0.
                Assert.True((DateTime.Now - Main.DLConfigStatus.LogDisableTime).TotalMinutes < 1);
                byte[] logging = new byte[2];
                Assert.True(Main.DL50M.SendFc3(1, 65522, 1, ref logging));
                Assert.Equal(new byte[] { 0, 0 }, logging);
            }
        }

        [Fact]
        public void AFullRollingLogIsTimedBackFromTheDisableTime()
        {
            // 16368 records fill the log (MaxNumOfRecordIndex) at 10 s each. The last record, i =
            // 16367, is 17.25 and 77.50, since 16367 % 50 = 17 and 16367 % 90 = 77.
            string[] records = Enumerable.Range(0, 16368).Select(i => (i % 50) + ".25," + (i % 90) + ".50").ToArray();
            using (Device device = new Device(1, 0, true, DateTime.Now.AddDays(-3), records))
            {
                DateTime before = DateTime.Now;
                using (Ui ui = Get(device, "OK", "Yes"))
                {
                    DateTime after = DateTime.Now;
                    Assert.Equal("Get 16368 recorders.", ui.Messages.Last());
                    DataRowCollection rows = ui.Window.tbLoadFile.Rows;
                    Assert.Equal(16368, rows.Count);
                    DateTime first = DateTime.ParseExact(rows[0][0] + " " + rows[0][1], "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                    Assert.Equal(0, first.Second % 10);
                    // 163670 s is 16367 steps of 10 s from the first row to the last, so the first
                    // time lies that far before the download. The range allows up to 10 s more for
                    // rounding to a multiple of 10.
                    Assert.InRange(first, before.AddSeconds(-163670 - 10), after.AddSeconds(-163670));
                    Assert.Equal(first.AddSeconds(163670).ToString("HH:mm:ss"), rows[16367][1]);
                    Assert.Equal(new object[] { "17.25", "77.50" }, rows[16367].ItemArray.Skip(2));
                }
            }
        }

        [Fact]
        public void AFullRollingLogWithLoggingOffAndNoDisableTimeIsRefused()
        {
            using (Device device = new Device(1, 0, false, DateTime.Now.AddDays(-3), new[] { "20,50" }))
            using (Ui ui = Get(device))
            {
                Assert.Equal(new[] { "The log data in log mode 1 can't be read because of the log disable time is lost." }, ui.Messages);
                Assert.Equal(0, ui.Window.tbLoadFile.Rows.Count);
            }
        }

        [Fact]
        public void AFailedDownloadLeavesSaveAsFileDisabled()
        {
            // Three days of a full rolling log asked of a device that holds one record: it refuses.
            using (Device device = new Device(1, 0, true, DateTime.Now.AddDays(-3), new[] { "20,50" }))
            using (Ui ui = Get(device))
            {
                Assert.Equal(new[] { "The data downloaded from the data logger 1 fail." }, ui.Messages);
                Assert.False(Ui.Get<System.Windows.Forms.Button>(ui.Window, "btnSaveLogData").Enabled);
            }
        }

        [Fact]
        public void AnEmptyLogHasNoValidData()
        {
            // With no records, register 65523 reads 0, and the download still reports success
            // before the no-data message.
            using (Device device = new Device(0, 0, true, DateTime.Now, new string[0]))
            using (Ui ui = Get(device))
                Assert.Equal(new[] { Downloaded, "No valid data can be read." }, ui.Messages);
        }

        [Fact]
        public void ConnectWithNoAnswerTellsSoAndClosesThePort()
        {
            using (Device device = new Device(0, 0, true, DateTime.Now, new string[0]))
            using (Ui ui = new Ui())
            {
                // The device answers only address 1 and ignores other frames, so a request to
                // address 2 waits out the timeout and Connect gives up.
                Ui.Get<System.Windows.Forms.NumericUpDown>(ui.Main, "nudAddress").Value = 2;
                ui.Connect(device.Port);
                Assert.Equal(new[] { "There was no response from data logger 2." }, ui.Messages);
                Assert.False(Main.axMSComm1.IsOpen);
            }
        }
    }
}
