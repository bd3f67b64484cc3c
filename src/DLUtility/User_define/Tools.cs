/*
 * Holds small stateless helpers: warning message boxes, binary and hex string formatting, a
 * busy-wait delay, tick interval arithmetic, serial port listing and hex-string parsing. Each
 * method works only on its arguments, so calls can come in any order.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace DLUtility.User_define
{
    class Tools
    {
        /// <summary>
        /// Returns the DialogResult name as text, e.g. "OK" or "Cancel", so callers compare against
        /// those strings.
        /// </summary>
        public string ShowMessage(string bufstr, bool IsNeedCancelButton)
        {
            if (IsNeedCancelButton)
            {
                return System.Windows.Forms.MessageBox.Show(bufstr, "請確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning).ToString();
            }
            else
            {
                return System.Windows.Forms.MessageBox.Show(bufstr, "請確認", MessageBoxButtons.OK, MessageBoxIcon.Warning).ToString();
            }
        }
          
        /// <summary>
        /// Pads with leading zeros up to ConvBits, e.g. 5 with 8 gives "101", then "00000101";
        /// longer results come back unpadded.
        /// </summary>
        public string DecToXBin(byte InputData, byte ConvBits)
        {
            string buf;
            UInt16 k = 0;
            buf = Convert.ToString(InputData, 2);
            k = Convert.ToUInt16(buf.Length);
            if (k < ConvBits)
            {
                for (byte i = 0; i < ConvBits - k; i++)
                {
                    buf = "0" + buf;
                }
            }
            return buf;
        }

        /// <summary>
        /// If InputData is already longer than TotalNumber, the loop never runs and the input
        /// returns unchanged; e.g. "7" with 3 gives "007".
        /// </summary>
        public string FrontAddZero(string InputData, byte TotalNumber)
        {
            string TempData = InputData;
            string TempData2 = InputData;
            for (byte i = 0; i < TotalNumber-InputData.Length; i++)
            {
                TempData = "0" + TempData2;
                TempData2 = TempData;
            }
            if (TotalNumber == InputData.Length)
            {
                return InputData;
            }
            else
            {
                return TempData;
            }
            
        }

        /// <summary>
        /// Busy-waits, blocking the calling thread; ticks are 100 ns, so dividing by 10000 yields
        /// milliseconds, and the loop ends once strictly more than Xms have passed.
        /// </summary>
        public void Delay_ms(int Xms)
        {
            //程式碼延遲用
            long StartTicks = DateTime.Now.Ticks;
            while (true)
            {
                if ((DateTime.Now.Ticks - StartTicks) / 10000 > Xms)
                {
                    break;
                }
            }
        }


        /// <summary>
        /// Ticks are 100 ns, so dividing by 10 gives microseconds, e.g. 25000 ticks gives 2500.
        /// </summary>
        public int CalculateInterval(long StartTicks, long EndTicks)
        {
            return (int)((EndTicks - StartTicks) / 10);
        }

        public string[] GetExistCOMPort()
        {            
            return System.IO.Ports.SerialPort.GetPortNames();
        }

        /// <summary>
        /// Spaces are removed, then each character pair is parsed as one hex byte, e.g. "0A FF"
        /// gives {0x0A, 0xFF}; an odd digit count makes the last Substring throw.
        /// </summary>
        public byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        /// <summary>
        /// Reverses the first eight characters, e.g. "00000101" becomes "10100000"; shorter input
        /// throws.
        /// </summary>
        public string Swap_Byte_BIN(string BIN_Intput)
        {
            string Swap_Output = "";

            for (int i = 0; i < 8; i++)
            {
                Swap_Output = Swap_Output + BIN_Intput.Substring(7 - i, 1);
            }
            return Swap_Output;
        }

        /// <summary>
        /// Swaps the first two characters, e.g. "A5" becomes "5A", dropping any after them.
        /// </summary>
        public string Swap_Byte_HEX(string HEX_Intput)
        { 
            return HEX_Intput.Substring(1, 1) + HEX_Intput.Substring(0, 1);
        }

    }
}
