/*
 * Starts socat to link two pseudo-terminals in a fresh temporary folder, writes the records to
 * log.csv there and runs the DataLogger under mono on one end. The other end is left in Port for
 * the program under test. Dispose closes Main's shared port before killing the logger and socat,
 * then deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace DLUtility.Tests
{
    /// <summary>
    /// The data logger stand-in on one end of a socat pseudo-terminal pair; Port is the other end.
    /// </summary>
    public sealed class Device : IDisposable
    {
        public readonly string Port;
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly Process _Socat, _Logger;

        public Device(int logMode, int intervalIndex, bool logging, DateTime firstLogTime, IEnumerable<string> records)
        {
            Directory.CreateDirectory(_Dir);
            string file = Path.Combine(_Dir, "log.csv"), end = Path.Combine(_Dir, "logger");
            File.WriteAllLines(file, records);
            Port = Path.Combine(_Dir, "port");
            _Socat = Process.Start("socat", "pty,raw,echo=0,link=" + end + " pty,raw,echo=0,link=" + Port);
            // Waits at most 100 × 50 ms = 5 s for socat to create both links, and goes on even if
            // they never appear.
            for (int i = 0; i < 100 && !(File.Exists(end) && File.Exists(Port)); i++)
                Thread.Sleep(50);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataLogger.exe");
            string args = string.Join(" ", exe, end, logMode, intervalIndex, logging ? 1 : 0, firstLogTime.ToString("s"), file);
            _Logger = Process.Start(new ProcessStartInfo("mono", args) { UseShellExecute = false, RedirectStandardOutput = true });
            // Returns only after the logger prints its ready line, which it does once its port is
            // open.
            _Logger.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            Main.axMSComm1.Close();
            _Logger.Kill();
            _Socat.Kill();
            Directory.Delete(_Dir, true);
        }
    }
}
