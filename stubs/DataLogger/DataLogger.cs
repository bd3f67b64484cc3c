// Stand-in for the temperature/humidity data logger, which can't be had here: a console program that
// answers Modbus RTU requests at address 1 on a serial port, from what its command line gives it.
//   DataLogger.exe PORT LOGMODE INTERVALINDEX LOGGING FIRSTLOGTIME FILE
// LOGMODE 0 (Event) or 1 (BlockRolling); LOGGING 1 (on) or 0 (off); FIRSTLOGTIME as 2026-12-13T10:00:07;
// FILE holds the log, one "temperature,humidity" record a line, oldest first.
// FC 03 reads registers 65520-65531: log mode, interval index, logging, number of records, and at
// 65529-65531 the first log time as six bytes (year - 2000, month, day, hour, minute, second).
// FC 05 on coil 256 switches logging on (FF00) or off (0000). FC 0x46 (start, count) reads records,
// 4 bytes each: temperature then humidity, signed 16-bit big-endian, in hundredths.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using DLUtility.User_define;

static class DataLogger
{
    const byte Address = 1;
    const int FirstRegister = 65520;

    static void Main(string[] args)
    {
        List<byte> log = new List<byte>();
        foreach (string line in File.ReadAllLines(args[5]))
        {
            if (line.Trim() == "")
                continue;
            foreach (string value in line.Split(','))
            {
                short hundredths = (short)Math.Round(double.Parse(value, CultureInfo.InvariantCulture) * 100);
                log.Add((byte)(hundredths >> 8));
                log.Add((byte)hundredths);
            }
        }
        DateTime first = DateTime.ParseExact(args[4], "s", CultureInfo.InvariantCulture);
        ushort[] registers = new ushort[12];
        registers[0] = ushort.Parse(args[1]);
        registers[1] = ushort.Parse(args[2]);
        registers[2] = ushort.Parse(args[3]);
        registers[3] = (ushort)(log.Count / 4);
        registers[9] = (ushort)((first.Year - 2000) << 8 | first.Month);
        registers[10] = (ushort)(first.Day << 8 | first.Hour);
        registers[11] = (ushort)(first.Minute << 8 | first.Second);

        SerialPort port = new SerialPort(args[0]);
        port.Open();
        Console.WriteLine("ready");
        byte[] request = new byte[8];
        while (true)
        {
            for (int received = 0; received < request.Length; )
                received += port.Read(request, received, request.Length - received);
            ushort crc = ModbusRTU.Crc16(request, 6);
            if (request[6] != (byte)crc || request[7] != (byte)(crc >> 8))
            {
                port.DiscardInBuffer();
                continue;
            }
            if (request[0] != Address)
                continue;
            int word1 = request[2] << 8 | request[3];
            int word2 = request[4] << 8 | request[5];
            List<byte> reply = new List<byte> { Address, request[1] };
            if (request[1] == 0x03 && word1 >= FirstRegister && word1 + word2 <= FirstRegister + registers.Length)
            {
                reply.Add((byte)(word2 * 2));
                for (int i = word1 - FirstRegister; i < word1 - FirstRegister + word2; i++)
                {
                    reply.Add((byte)(registers[i] >> 8));
                    reply.Add((byte)registers[i]);
                }
            }
            else if (request[1] == 0x05 && word1 == 256 && (word2 == 0xFF00 || word2 == 0))
            {
                registers[2] = (ushort)(word2 == 0 ? 0 : 1);
                reply.AddRange(new[] { request[2], request[3], request[4], request[5] });
            }
            else if (request[1] == 0x46 && word2 * 4 <= 255 && (word1 + word2) * 4 <= log.Count)
            {
                reply.Add((byte)(word2 * 4));
                reply.AddRange(log.GetRange(word1 * 4, word2 * 4));
            }
            else
            {
                // An exception reply: illegal function (1) or illegal data address (2).
                reply[1] |= 0x80;
                reply.Add((byte)(request[1] == 0x03 || request[1] == 0x05 || request[1] == 0x46 ? 2 : 1));
            }
            crc = ModbusRTU.Crc16(reply.ToArray(), reply.Count);
            reply.Add((byte)crc);
            reply.Add((byte)(crc >> 8));
            port.Write(reply.ToArray(), 0, reply.Count);
        }
    }
}
