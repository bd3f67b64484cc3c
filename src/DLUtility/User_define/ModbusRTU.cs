using System;
using System.IO.Ports;

namespace DLUtility.User_define
{
    /// <summary>
    /// Modbus RTU master over one serial port. Each request waits up to TimeoutMs for its reply,
    /// and a call returns false on no answer, a bad CRC, an exception reply or a closed port.
    /// </summary>
    public class ModbusRTU
    {
        /// <summary>
        /// Records asked for in one FC 0x46 request, so that the reply frame stays within 256 bytes.
        /// </summary>
        public const int RecordsPerFrame = 60;
        public int TimeoutMs = 1000;
        private SerialPort _Port;

        public ModbusRTU(SerialPort port)
        {
            _Port = port;
        }

        /// <summary>
        /// Reads count registers from start; their bytes, high byte first, are copied to values
        /// from index 0.
        /// </summary>
        public bool SendFc3(byte address, ushort start, ushort count, ref byte[] values)
        {
            byte[] reply = Request(address, 0x03, start, count, 3 + count * 2);
            if (reply == null || reply[2] != count * 2)
                return false;
            Array.Copy(reply, 3, values, 0, count * 2);
            return true;
        }

        /// <summary>
        /// Writes one coil, 0xFF00 for on and 0 for off. The device's echo is copied to reply.
        /// </summary>
        public bool SendFc5(byte address, ushort coil, ushort value, ref byte[] reply)
        {
            byte[] echo = Request(address, 0x05, coil, value, 6);
            if (echo == null)
                return false;
            Array.Copy(echo, reply, 6);
            return true;
        }

        /// <summary>
        /// Reads the log, oldest record first and 4 bytes a record, until records is full. An empty
        /// buffer sends nothing.
        /// </summary>
        public bool SendFc46(byte address, ref byte[] records)
        {
            int total = records.Length / 4;
            for (int start = 0; start < total; start += RecordsPerFrame)
            {
                int count = Math.Min(RecordsPerFrame, total - start);
                byte[] reply = Request(address, 0x46, (ushort)start, (ushort)count, 3 + count * 4);
                if (reply == null || reply[2] != count * 4)
                    return false;
                Array.Copy(reply, 3, records, start * 4, count * 4);
            }
            return true;
        }

        /// <summary>
        /// CRC-16 of the first length bytes: polynomial 0xA001, start 0xFFFF. Frames carry it low
        /// byte first.
        /// </summary>
        public static ushort Crc16(byte[] frame, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= frame[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        /// <summary>
        /// Sends address, function and two 16-bit words, and returns the reply of replyLength bytes
        /// without its CRC, or null.
        /// </summary>
        private byte[] Request(byte address, byte function, ushort word1, ushort word2, int replyLength)
        {
            if (!_Port.IsOpen)
                return null;
            byte[] frame = { address, function, (byte)(word1 >> 8), (byte)word1, (byte)(word2 >> 8), (byte)word2, 0, 0 };
            ushort crc = Crc16(frame, 6);
            frame[6] = (byte)crc;
            frame[7] = (byte)(crc >> 8);
            _Port.DiscardInBuffer();
            _Port.Write(frame, 0, frame.Length);

            byte[] reply = new byte[replyLength + 2];
            int received = 0;
            _Port.ReadTimeout = TimeoutMs;
            try
            {
                while (received < reply.Length)
                {
                    received += _Port.Read(reply, received, reply.Length - received);
                    // An exception reply sets the function's high bit and is shorter: stop there.
                    if (received >= 2 && reply[1] != function)
                        return null;
                }
            }
            catch (TimeoutException)
            {
                return null;
            }
            crc = Crc16(reply, replyLength);
            if (reply[0] != address || reply[replyLength] != (byte)crc || reply[replyLength + 1] != (byte)(crc >> 8))
                return null;
            Array.Resize(ref reply, replyLength);
            return reply;
        }
    }
}
