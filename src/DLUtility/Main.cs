/*
 * Connects to one data logger over Modbus RTU, reads its log settings into the shared
 * DLConfigStatus and shows them in labStatus, then opens LoadLogData modally in one of two modes
 * chosen by isGetRecorder. The port, the Modbus master and the settings are all static, so they
 * outlive this window and are shared with LoadLogData.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using DLUtility.User_define;

namespace DLUtility
{
    /// <summary>
    /// The start window. It connects to the data logger and opens LoadLogData, which reads the
    /// statics below.
    /// </summary>
    public partial class Main : Form
    {
        public static bool isGetRecorder;
        public static string tmpGstr;
        public static DL100_Recorder[] testRecorders;
        public static DL_ConfigStatus DLConfigStatus;
        public static SerialPort axMSComm1 = new SerialPort();
        /// <summary>
        /// Static initializers run in textual order, so axMSComm1 already exists here. DL50M always
        /// talks through that same port object, so Connect opening or closing it decides whether
        /// any later request goes out.
        /// </summary>
        public static ModbusRTU DL50M = new ModbusRTU(axMSComm1);
        /// <summary>
        /// The seconds of each log interval index.
        /// </summary>
        public static int[] logSecond = { 10, 20, 30, 60, 120, 300, 600, 1800, 3600 };
        /// <summary>
        /// The log's capacity in records.
        /// </summary>
        public static uint MaxNumOfRecordIndex = 16368;

        public Main()
        {
            InitializeComponent();
            cbboxPort.Items.AddRange(new Tools().GetExistCOMPort());
        }

        /// <summary>
        /// Opens the port and reads the log settings, registers 65520-65522. With no answer the
        /// port is closed again.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            byte[] buff = new byte[6];
            // A SerialPort refuses a new PortName while it is open, so a second Connect closes the
            // port first. The address and nickname are set before the request, so a failed Connect
            // still leaves them naming the logger that was tried.
            if (axMSComm1.IsOpen)
                axMSComm1.Close();
            DLConfigStatus.ModuleProtocol = DLProtocol.ModbusRTU;
            DLConfigStatus.ModuleRTUAddress = (byte)nudAddress.Value;
            DLConfigStatus.ModuleNickName = "data logger " + nudAddress.Value;
            labStatus.Text = "Not connected";
            try
            {
                axMSComm1.PortName = cbboxPort.Text;
                axMSComm1.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
                return;
            }
            if (!DL50M.SendFc3(DLConfigStatus.ModuleRTUAddress, 65520, 3, ref buff))
            {
                axMSComm1.Close();
                MessageBox.Show("There was no response from " + DLConfigStatus.ModuleNickName + ".", "Error");
                return;
            }
            // The six bytes are three registers, high byte first. For {0,1, 0,2, 0,1} the mode is
            // 1, the interval index is 2 (30 s) and logging is on. Only the low byte of the third
            // register is tested.
            DLConfigStatus.LogMode = (buff[0] << 8) + buff[1];
            DLConfigStatus.LogTimeIntervalIndex = (buff[2] << 8) + buff[3];
            DLConfigStatus.IsEnableLogFunction = buff[5] == 1;
            labStatus.Text = "Connected: " + (CLog_Mode)DLConfigStatus.LogMode + " mode, every "
                + logSecond[DLConfigStatus.LogTimeIntervalIndex] + " s, logging "
                + (DLConfigStatus.IsEnableLogFunction ? "on" : "off");
        }

        private void btnGetRecords_Click(object sender, EventArgs e)
        {
            isGetRecorder = true;
            new LoadLogData().ShowDialog();
        }

        private void btnLoadFile_Click(object sender, EventArgs e)
        {
            isGetRecorder = false;
            new LoadLogData().ShowDialog();
        }
    }
}
