/*
 * Reads temperature and humidity log records either from a recorder over the DL50M link or from a
 * text file, shows them in a read-only grid and a two-series line chart, and writes them back out
 * as a CSV or text file. Both sources go through the same path: the values land in
 * Main.testRecorders, then in tbLoadFile for the grid (text in the current culture) and in
 * tbLoadFile_ForDraw for the chart ("." as the decimal point). isAddDT2table must be set before
 * LoadDataFromFileAndDraw runs, because it fixes whether both tables have two or four columns. The
 * separator choices used for saving are kept in Setting.ini beside the program.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Media;
using DLUtility.User_define;
namespace DLUtility
{
    public partial class LoadLogData : Form
    {
        /// <summary>
        /// Shared receive buffer; WaitForRes and btnGetRecorder_Click each replace it with a new
        /// array of the size they need before a request fills it.
        /// </summary>
        public static byte[] RxBuff2 = new byte[2048];
        public const string tbName2 = "DL-50/100 Recorders";            //表格名稱
        public const string tbName = "Recorders are loaded from file";            //表格名稱
        public const string tbName3 = "Copy file to draw";            //表格名稱

        public static DataGridTableStyle dgStyle = new DataGridTableStyle();
        /// <summary>
        /// col2 and col3 double as the chart's YValueMembers, which are bound by the literal names
        /// "Temperature" and "Humidity", so changing these two strings breaks the chart binding.
        /// </summary>
        public static string col0 = "Date(D/M/Y)";                         //Column名稱
        public static string col1 = "Time(h/m/s)";
        public static string col2 = "Temperature";
        public static string col3 = "Humidity";
        string LogPathFileName;   //Setting.ini文檔所在資料夾

        public int RxCount = 0;
        /// <summary>
        /// Set to 0 before each wait in WaitForRes and set to 1 by the timer tick or by a matching
        /// reply, which ends the wait loop.
        /// </summary>
        public int iTimeOut = 0;
        public System.Data.DataTable tbRecorder = new System.Data.DataTable(tbName2);

        /// <summary>
        /// The grid's table. LoadDataFromFileAndDraw replaces this instance, so anything holding
        /// the old reference keeps the old rows.
        /// </summary>
        public System.Data.DataTable tbLoadFile = new System.Data.DataTable(tbName);
        public System.Data.DataTable tbLoadFile_ForDraw = new System.Data.DataTable(tbName3);  //畫圖用的，沒有檔案氣候時間欄
        public DataSet ds = new DataSet("dss");

        /// <summary>
        /// True gives the grid and chart tables four columns (date, time, temperature, humidity),
        /// false gives only the two value columns; file reads and recorder reads both follow it.
        /// </summary>
        public static bool isAddDT2table;
        public int iRecorderCount;
        /// <summary>
        /// Count of entries read by the last ReadDataFromFile call; btnLoad_Click and btnDraw_Click
        /// draw only when it is above zero.
        /// </summary>
        public static int iLineCount;
        public DataRow dtRow;                                                   //宣告datarow
        public static DataColumn dataColumn;
        public static DataGridTextBoxColumn columnStyle;

        DLUtility.User_define.Logger MyLog = new DLUtility.User_define.Logger();

        public LoadLogData()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Starts with the chart option controls and the save button disabled; btnGetRecorder_Click
        /// enables them after a successful download.
        /// </summary>
        private void LoadLogData_Load(object sender, EventArgs e)
        {            
            //Chart
            cbboxChartType.Enabled = false;
            cbboxPointLabels.Enabled = false;
            chboxShow3D.Enabled = false;
            chboxShowMargin.Enabled = false;

            //progressBar
            toolStripProgressBar1.Visible = false;
            labStatus.Text = String.Empty;

            // Lets the user drag a range on either axis of the chart area.
            chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            chart1.ChartAreas[0].CursorY.IsUserSelectionEnabled = true;
            btnSaveLogData.Enabled = false;

            tbLoadFile.Clear();

            // Main.isGetRecorder picks the mode: false shows only the file panel and forces the
            // two-column layout, true shows only the recorder panel.
            if (Main.isGetRecorder == false)
            {
                gbGetRecorder.Hide();
                isAddDT2table = false;
                gbLoadFile.Visible = true;
                txtFileName.Text = Main.tmpGstr;
            }
            else
            {
                gbLoadFile.Hide();
                gbGetRecorder.Visible = true;
            }
            // LoadIni runs first so that ChangeExample builds its sample from the saved
            // separators.
            LoadIni();
            ChangeExample();
        }

        /// <summary>
        /// Rebuilds both tables with the column layout isAddDT2table gives, binds the grid to the
        /// new tbLoadFile, sizes the grid columns, and in file mode reads the file and binds the
        /// chart. Any rows added earlier are dropped because both tables are replaced.
        /// </summary>
        private void LoadDataFromFileAndDraw()
        {
            tbLoadFile = new System.Data.DataTable();
            if (isAddDT2table)
            {
                tbLoadFile.Columns.Add(col0, System.Type.GetType("System.String"));
                tbLoadFile.Columns.Add(col1, System.Type.GetType("System.String"));
            }                      
            tbLoadFile.Columns.Add(col2, System.Type.GetType("System.String"));           
            tbLoadFile.Columns.Add(col3, System.Type.GetType("System.String"));

            tbLoadFile_ForDraw = new DataTable();  //畫圖用的，沒有檔案氣候時間欄
            if (isAddDT2table)
            {
                tbLoadFile_ForDraw.Columns.Add(col0, System.Type.GetType("System.String"));
                tbLoadFile_ForDraw.Columns.Add(col1, System.Type.GetType("System.String"));
            }
            tbLoadFile_ForDraw.Columns.Add(col2, System.Type.GetType("System.String"));
            tbLoadFile_ForDraw.Columns.Add(col3, System.Type.GetType("System.String"));
            

            // Clearing DataSource first makes the grid drop its binding to the previous table
            // before the new one is assigned.
            dgLoadFile.DataSource = null;
            dgLoadFile.Refresh();
            dgLoadFile.DataSource = tbLoadFile;   //將表格指定給dgLoadFile 的資料來源，dgLoadFile為指定資料來源的名稱

            // This Graphics object is used only to measure header text; it is disposed once the
            // widths are set.
            Graphics f = dgLoadFile.CreateGraphics();
            DataTable dataTable = (System.Data.DataTable)dgLoadFile.DataSource;
            dgLoadFile.TableStyles.Clear();                  //清空表樣式
            dgStyle = new DataGridTableStyle();              //創建一個新表格樣式            
            dgStyle.MappingName = dataTable.TableName;       //將表格名稱指定為表格表樣式名稱
            //可在dataGridTableStyle指定DataGrid控制項，依DataTable的樣式來指定DataGrid的樣式

            int value;
            for (int j = 0; j < dataTable.Columns.Count; j++)
            {

                dataColumn = dataTable.Columns[j];
                columnStyle = new DataGridTextBoxColumn();
                columnStyle.TextBox.Enabled = true;
                columnStyle.HeaderText = dataColumn.ColumnName;
                columnStyle.MappingName = dataColumn.ColumnName;
                // Each column starts as wide as its header text plus 8 pixels; for example a
                // header that measures 70 pixels gives a 78-pixel column.
                value = (int)f.MeasureString(columnStyle.HeaderText, dgLoadFile.Font).Width;
                columnStyle.Width = value + 8;
                dgStyle.GridColumnStyles.Add(columnStyle);   //將欄位插入DataGridTableStyle                        
            }
            dgLoadFile.TableStyles.Add(dgStyle);

            // The first two columns are then resized to the measured width of the col0 and col1
            // texts plus 4, and the grid width becomes those two widths plus 55; in four-column
            // mode the two value columns' widths are added on top.
            dgStyle.GridColumnStyles[0].Width = (int)f.MeasureString(col0, dgLoadFile.Font).Width + 4;
            dgStyle.GridColumnStyles[1].Width = (int)f.MeasureString(col1, dgLoadFile.Font).Width + 4;
            dgLoadFile.Width = dgStyle.GridColumnStyles[0].Width + dgStyle.GridColumnStyles[1].Width + 55;  //調整表格寬度符合內容
            if (isAddDT2table)
            {
                dgStyle.GridColumnStyles[2].Width = (int)f.MeasureString(tbLoadFile.Columns[2].ToString(), dgLoadFile.Font).Width + 4;
                dgStyle.GridColumnStyles[3].Width = (int)f.MeasureString(tbLoadFile.Columns[3].ToString(), dgLoadFile.Font).Width + 4;
                dgLoadFile.Width = dgLoadFile.Width + dgStyle.GridColumnStyles[2].Width + dgStyle.GridColumnStyles[3].Width;
            }
            f.Dispose();
            
            // Only file mode reads here; after a recorder download the caller fills the rows
            // itself.
            if (Main.isGetRecorder == false)
            {
                if (ReadDataFromFile() > 0)
                {
                    // The chart type is selected before the label style because each selection
                    // triggers UpdateChart, which parses the chart type text.
                    cbboxChartType.SelectedIndex = 0;
                    cbboxPointLabels.SelectedIndex = 0;
                    chart1.DataSource = tbLoadFile_ForDraw;
                    chart1.Series["Temperature"].YValueMembers = "Temperature";
                    chart1.Series["Humidity"].YValueMembers = "Humidity";
                    chart1.DataBind();
                }
            }
        }

        /// <summary>
        /// This reads comma-separated lines into testRecorders, tbLoadFile and the chart's
        /// tbLoadFile_ForDraw, and returns the number of lines read. Temperature and humidity are
        /// the last two fields, after the date and time when a line has them, as this tool saves
        /// them. A line with fewer than 2 fields throws, and so does a line past 16368 entries.
        /// </summary>
        private int ReadDataFromFile()//POINT
        {          
            string line = string.Empty;
            // The array has Main.MaxNumOfRecordIndex entries, so a file with more lines than that
            // runs past its end.
            Main.testRecorders = new DL100_Recorder[Main.MaxNumOfRecordIndex];  //創建新陣列，實體

            StreamReader sr = new StreamReader(txtFileName.Text);            
            try
            {
                iLineCount = 0;
                while ((line = sr.ReadLine()) != null)
                {
                    // Fields are split at ",", so a file saved with ";" or a space between values
                    // is not split here.
                    string[] sArray = line.Split(',');
                    string[] date, time;
                    if (isAddDT2table)
                    {
                        // The date fields are read as day, month, year (D/M/Y), as the table and the
                        // saved files write them.
                        date = sArray[0].Split('/');
                        time = sArray[1].Split(':');
                        Main.testRecorders[iLineCount].dt = new DateTime(
                            Convert.ToInt16(date[2]),
                            Convert.ToInt16(date[1]),
                            Convert.ToInt16(date[0]),
                            Convert.ToInt16(time[0]),
                            Convert.ToInt16(time[1]),
                            Convert.ToInt16(time[2]));
                    }

                    Main.testRecorders[iLineCount].Temp = Convert.ToDouble(sArray[sArray.Length - 2]);//浮點數double
                    Main.testRecorders[iLineCount].Humi = Convert.ToDouble(sArray[sArray.Length - 1]);

                    DataRow dr = tbLoadFile.NewRow();
                    if (isAddDT2table)
                    {
                        dr[0] = Main.testRecorders[iLineCount].dt.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        dr[1] = Main.testRecorders[iLineCount].dt.TimeOfDay.ToString();
                        dr[2] = Main.testRecorders[iLineCount].Temp;
                        dr[3] = Main.testRecorders[iLineCount].Humi;
                    }
                    else
                    {
                        dr[0] = Main.testRecorders[iLineCount].Temp;
                        dr[1] = Main.testRecorders[iLineCount].Humi;
                    }

                    // The chart table takes its values with a "." decimal point.
                    DataRow dr2 = tbLoadFile_ForDraw.NewRow();
                    dr2[col2] = Main.testRecorders[iLineCount].Temp.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    dr2[col3] = Main.testRecorders[iLineCount].Humi.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    tbLoadFile_ForDraw.Rows.Add(dr2);

                    tbLoadFile.Rows.Add(dr);
                    iLineCount++;
                }
            }
            finally
            {
                // The file is closed even when a line fails to parse; the exception still reaches
                // the caller.
                sr.Close();
            }
            return iLineCount;
        }

        /// <summary>
        /// Clears the grid table, reads the chosen file into it and draws only when at least one
        /// line was read.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = string.Empty;
            openFileDialog1.DefaultExt = "txt";
            openFileDialog1.Filter = "Text file (*.txt)|*.txt|CSV file (*.CSV)|*.CSV|All files (*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tbLoadFile.Clear();

                string fileName = openFileDialog1.FileNames[0];
                txtFileName.Text = fileName;

                ReadDataFromFile();
                if (iLineCount > 0) DrawResult();
            }
        }

        private void DrawResult()
        {

        }

        private void btnDraw_Click(object sender, EventArgs e)
        {
            // Shows a caution instead of drawing when no file lines have been read.
            if (iLineCount > 0)
            {
                DrawResult();
            }
            else
                MessageBox.Show("No valid data available for drawing the trend chart.", "Caution");

        }

        private void chboxShowChart_CheckedChanged(object sender, EventArgs e)
        {
            UpdateChart();
        }

        /// <summary>
        /// Applies the chart option controls to both series. The chart type comes from Enum.Parse
        /// with case ignored, so "Line", "Spline" and "StepLine" map to the SeriesChartType members
        /// of the same names.
        /// </summary>
        private void UpdateChart()
        {
            //Chart type
            chart1.Series["Temperature"].ChartType = (SeriesChartType)Enum.Parse(typeof(SeriesChartType), cbboxChartType.Text, true);
            chart1.Series["Humidity"].ChartType = (SeriesChartType)Enum.Parse(typeof(SeriesChartType), cbboxChartType.Text, true);
            //Chart label style
            if (chart1.Visible)
            {
                // "None" hides the value labels; every other choice shows them.
                if (cbboxPointLabels.Text != "None")
                {
                    chart1.Series["Temperature"].IsValueShownAsLabel = true;
                    chart1.Series["Humidity"].IsValueShownAsLabel = true;

                    // "Auto" turns labels on without writing the LabelStyle attribute, so the
                    // series keeps the last position chosen before it.
                    if (cbboxPointLabels.Text != "Auto")
                    {
                        chart1.Series["Temperature"]["LabelStyle"] = cbboxPointLabels.Text;
                        chart1.Series["Humidity"]["LabelStyle"] = cbboxPointLabels.Text;
                    }
                }
                else
                {
                    chart1.Series["Temperature"].IsValueShownAsLabel = false;
                    chart1.Series["Humidity"].IsValueShownAsLabel = false;
                }

                // The margin setting is applied only while the chart is visible, together with the
                // labels.
                chart1.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = chboxShowMargin.Checked;
            }
        }

        private void cbboxChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateChart();
        }

        /// <summary>
        /// 3D mode drops the markers and thins the lines to 1 pixel. Turning it off sets circle and
        /// diamond markers and 3-pixel lines, which differ from the square and triangle markers and
        /// 2-pixel lines the designer gives the series.
        /// </summary>
        private void chboxShow3D_CheckedChanged(object sender, EventArgs e)
        {
            chart1.ChartAreas[0].Area3DStyle.Enable3D = chboxShow3D.Checked;
            if (chboxShow3D.Checked)
            {
                chart1.Series["Temperature"].MarkerStyle = MarkerStyle.None;
                chart1.Series["Humidity"].MarkerStyle = MarkerStyle.None;

                chart1.Series["Temperature"].BorderWidth = 1;
                chart1.Series["Humidity"].BorderWidth = 1;
            }
            else
            {
                chart1.Series["Temperature"].MarkerStyle = MarkerStyle.Circle;
                chart1.Series["Humidity"].MarkerStyle = MarkerStyle.Diamond;

                chart1.Series["Temperature"].BorderWidth = 3;
                chart1.Series["Humidity"].BorderWidth = 3;
            }
        }

        private void chboxShowMargin_CheckedChanged(object sender, EventArgs e)
        {
            UpdateChart();
        }

        private void cbboxPointLabels_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateChart();
        }

        /// <summary>
        /// Downloads the log from the recorder in several steps: the record count, the first log
        /// time, then all records in one SendFc46 request. It then asks whether to add date and
        /// time columns, rebuilds the tables and fills one row per record.
        /// </summary>
        private void btnGetRecorder_Click(object sender, EventArgs e)
        {
            short temp16 = 0;
            short humi16 = 0;
            short tempPrevious = 0;
            short humiPrevious = 0;          
            byte[] tmpBuff = new byte[100];
            DateTime rd1stLogTime;
            DateTime logdisTime = new DateTime(1970, 1, 1, 0, 0, 0);

            // Binding the chart to the emptied table clears any curve from a previous download
            // before the new one starts.
            tbLoadFile_ForDraw.Clear();
            chart1.DataSource = tbLoadFile_ForDraw;
            chart1.DataBind();

            tbLoadFile.Clear();            
            //獲取資料時，顯示數據接收和進度條
            toolStripProgressBar1.Visible = true;
            labStatus.Image = Properties.Resources.loading26;
            labStatus.Text = "Data receiving...";
            labStatus.Visible = true;
            toolStripProgressBar1.Style = ProgressBarStyle.Marquee;

            // Starts in two-column layout; the user's answer after the download decides the final
            // layout.
            isAddDT2table = false;

            bool res;
            // In Event mode a SendFc5 request is sent before anything is read; if it fails nothing
            // else is requested.
            if (Main.DLConfigStatus.LogMode == (int)CLog_Mode.Event)  //相等 ==          
            {
                res = Main.DL50M.SendFc5(Main.DLConfigStatus.ModuleRTUAddress, 256, 0, ref tmpBuff);
                if (!res)
                {
                    MessageBox.Show("Function failed.", "Error");//通訊失敗
                    toolStripProgressBar1.Visible = false;
                    labStatus.Visible = false;
                    return;
                }

                // LogDisableTime is updated only when logging was on before this request, so an
                // older disable time is kept otherwise; logging is then marked off.
                if (Main.DLConfigStatus.IsEnableLogFunction)
                {
                    Main.DLConfigStatus.LogDisableTime = DateTime.Now;
                }
                Main.DLConfigStatus.IsEnableLogFunction = false;
            }
            else
            {
                // In other modes nothing is sent; logdisTime is now when logging is still on, or
                // the stored disable time when it is off.
                if (Main.DLConfigStatus.IsEnableLogFunction)
                    logdisTime = DateTime.Now;  //紀錄disable可能時間，看MODE 1是用幾個data判定
                else
                    logdisTime = Main.DLConfigStatus.LogDisableTime;
            }

            //讀取最大儲存數量
            res = Main.DL50M.SendFc3(Main.DLConfigStatus.ModuleRTUAddress, 65523, 1, ref tmpBuff);  //讀出第一個位置
            // Without this value nothing else is read, so the method stops after a message.
            if (res)
            {
                // The first two reply bytes form a big-endian 16-bit value; bytes 0x01 and 0x2C
                // give 300.
                temp16 = (short)((tmpBuff[0] << 8) + tmpBuff[1]);     //高8+低8
                Main.DLConfigStatus.logStartAddress = (uint)temp16;   //起始位置                      
                if (Main.DLConfigStatus.LogMode == (int)CLog_Mode.Event)
                {
                    // In Event mode this value is the number of records to download.
                    Main.DLConfigStatus.numberOfRecorders = Main.DLConfigStatus.logStartAddress;   //取得實際data長度(筆數)
                }
            }
            else
            {
                MessageBox.Show("There was no response from " + Main.DLConfigStatus.ModuleNickName + ".", "Error");
                toolStripProgressBar1.Visible = false;
                labStatus.Visible = false;
                return;
            }

            //讀取開始紀錄"時間"( Main.DLConfigStatus的時間才是寫入的, 其他地方為輸入的值 )
            Main.DLConfigStatus.isValidFirstTimeStamp = false;
            // isValidFirstTimeStamp stays false unless the time read and the DateTime build both
            // succeed, and the row loop then writes zero dates.
            RxBuff2 = new byte[50];
            res = Main.DL50M.SendFc3(Main.DLConfigStatus.ModuleRTUAddress, 65529, 3, ref RxBuff2);  //讀取開始紀錄時間
            if (res)
            {
                try
                {
                    // The reply bytes are year minus 2000, month, day, hour, minute and second in
                    // that order.
                    rd1stLogTime = new DateTime(RxBuff2[0] + 2000, RxBuff2[1], RxBuff2[2], RxBuff2[3], RxBuff2[4], RxBuff2[5]);  //產生時間格式
                    // A start second that is not a multiple of 10 is rounded up to the next one:
                    // 43 becomes 50, and 57 becomes 00 of the next minute.
                    if (RxBuff2[5] % 10 != 0) rd1stLogTime = rd1stLogTime.AddSeconds((10 - RxBuff2[5] % 10));  //週期設定   
                    txt1stLogDateTime.Text = string.Format("{0:dd/MM/yyyy HH:mm:ss}", rd1stLogTime);  //放表格 datetime轉字串
                    Main.DLConfigStatus.FirstTimeStamp = rd1stLogTime;
                    Main.DLConfigStatus.isValidFirstTimeStamp = true;

                    // In Block rolling mode the count follows from the elapsed time: seconds since
                    // the first log divided by the interval, plus one. With a 10-second interval
                    // and 1000 seconds elapsed that is 101 records.
                    if (Main.DLConfigStatus.LogMode == (int)CLog_Mode.BlockRolling)
                    {
                        TimeSpan tsT = DateTime.Now - rd1stLogTime;  //目前時間減開始時間
                        if (((int)tsT.TotalSeconds / Main.logSecond[Main.DLConfigStatus.LogTimeIntervalIndex] + 1) >= Main.MaxNumOfRecordIndex)  //如果目前長度+1達到最大長度
                        {
                            // Once the elapsed count reaches the maximum, the count is taken from
                            // the disable time instead, capped at Main.MaxNumOfRecordIndex;
                            // without a disable time later than the first log the download stops
                            // here.
                            if (logdisTime > rd1stLogTime)
                            {
                                tsT = logdisTime - rd1stLogTime;  //disable time
                                if (((int)tsT.TotalSeconds / Main.logSecond[Main.DLConfigStatus.LogTimeIntervalIndex] + 1) < Main.MaxNumOfRecordIndex)  //disable的時間
                                    Main.DLConfigStatus.numberOfRecorders = (uint)((int)tsT.TotalSeconds / Main.logSecond[Main.DLConfigStatus.LogTimeIntervalIndex] + 1);
                                else
                                    Main.DLConfigStatus.numberOfRecorders = Main.MaxNumOfRecordIndex;  //除號後面轉整數
                            }
                            else
                            {
                                MessageBox.Show("The log data in log mode 1 can't be read because of the log disable time is lost.", "Error");
                                return;
                            }
                        }
                        else
                        {
                            // While the buffer is not yet full, the value read from the recorder
                            // is the record count.
                            Main.DLConfigStatus.numberOfRecorders = Main.DLConfigStatus.logStartAddress;  //未滿256組值(numberOfRecorders)  //lgoEndAddress = numberOfRecorders
                        }
                    }
                }
                catch (ArgumentException)   //catch try
                {
                    // An invalid date or time in the reply makes the DateTime constructor throw;
                    // the text box shows dashes and numberOfRecorders keeps the value it had
                    // before.
                    txt1stLogDateTime.Text = "-----";
                }
            }
            else
            {
                txt1stLogDateTime.Text = "-----";    //無資料顯示-----
            }


            // Each record takes 4 bytes: 2 for temperature, then 2 for humidity.
            RxBuff2 = new byte[Main.DLConfigStatus.numberOfRecorders * 4];//多少byte
            this.Cursor = Cursors.WaitCursor;
            // The wait cursor stays on until the end of the method, on both success and failure.
            res = Main.DL50M.SendFc46(Main.DLConfigStatus.ModuleRTUAddress, ref RxBuff2);          
            if (res)
            {
                MessageBox.Show("The data downloaded form the " + Main.DLConfigStatus.ModuleNickName + " OK.\r", "Info");
                toolStripProgressBar1.Style = ProgressBarStyle.Blocks;//存檔到一半進度條歸零
                toolStripProgressBar1.Value = 0;
                labStatus.Visible = false;
                labStatus.Text = "Data processing...";
                labStatus.Visible = true;

                tbRecorder.Clear();               
                // Records are decoded into two arrays first, before the table layout is chosen.
                int nRecorders = (int)Main.DLConfigStatus.numberOfRecorders;
                double[] temp01 = new double[nRecorders];//類型 名稱 大小
                double[] humi01 = new double[nRecorders];
                int bb = 0;
                for (int i = 0; i < nRecorders; i++)
                {

                    // The operands are evaluated left to right, so the first byte is the high
                    // byte; bytes 0x09 and 0xCE give 2510, and 0xFF and 0x38 give -200 once cast
                    // to short.
                    temp16 = (short)((RxBuff2[bb++] << 8) + (RxBuff2[bb++] & 0xFF));  //
                    humi16 = (short)((RxBuff2[bb++] << 8) + (RxBuff2[bb++] & 0xFF));  //bb++ 下一格用 bb++讀兩格
                    // The first record is kept as read, even when both its values are zero.
                    if (i == 0)
                    {  //20170404修改
                        tempPrevious = temp16;   //第一格為0000則給定為0讀出第二格值
                        humiPrevious = humi16;
                    }
                    else
                    {
                        // After the first record, a pair with both values zero is replaced by the
                        // previous pair; a zero in only one value is kept.
                        if (temp16 == 0 && humi16 == 0)  //連續2格為0則取得下一個值
                        {
                            temp16 = tempPrevious;  //紀錄前一個值
                            humi16 = humiPrevious;
                        }
                        tempPrevious = temp16;  //紀錄這個值
                        humiPrevious = humi16;
                    }
                    // Values are stored in hundredths: 2510 becomes 25.10 and -200 becomes -2.00.
                    temp01[i] = temp16 / 100.00;  //double
                    humi01[i] = humi16 / 100.00;
                    // The bar shows the share of records done as a percentage; record 50 of 200
                    // shows 25.
                    toolStripProgressBar1.Value = (int)((float)i / (float)nRecorders * 100);//進度條顯示                    
                }
                iRecorderCount = nRecorders;  //數字 完整數字

                // A zero record count ends here, before the user is asked about date and time
                // columns.
                if (!(iRecorderCount > 0))  //如果沒有data則顯示
                {
                    MessageBox.Show("No valid data can be read.", "Information");//沒資料
                    toolStripProgressBar1.Visible = false;
                    labStatus.Visible = false;
                    labStatus.Image = null;
                    toolStripProgressBar1.Value = 0;
                    this.Cursor = Cursors.Default;
                    return;
                }
                //數字搬運到真實temp humi值(需8000row)*****************************************************************************
                if (MessageBox.Show("Do you want to add [Date] and [Time] columns to table? ", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    isAddDT2table = true;
                }
                else
                {
                    isAddDT2table = false;
                }
                // With Main.isGetRecorder true this only rebuilds the empty tables in the layout
                // just chosen; the rows are added below.
                LoadDataFromFileAndDraw();
                // The array is resized to exactly the downloaded count and refilled in the loop
                // below.
                Main.testRecorders = new DL100_Recorder[iRecorderCount];  //需完整紀錄資料數量

                int ii = 0;
                labStatus.Visible = false;
                labStatus.Text = "Making table...";
                labStatus.Visible = true;
                toolStripProgressBar1.Value = 0;
                int j = 0;

                //起始時間設定
                DateTime firstTimeStamp = new DateTime();
                // When the Block rolling buffer is full, the start is counted back from the
                // disable time so that the last record falls on it, minus that time's seconds
                // modulo 10. With a 60-second interval, 100 records and a disable second of 37,
                // the start is 60×99 + 7 = 5947 seconds before logdisTime.
                if (Main.DLConfigStatus.LogMode == (int)CLog_Mode.BlockRolling)
                {
                    if (Main.DLConfigStatus.numberOfRecorders < Main.MaxNumOfRecordIndex)
                        firstTimeStamp = Main.DLConfigStatus.FirstTimeStamp;
                    else
                    {
                        int rdTimeLen = -1 * Main.logSecond[Main.DLConfigStatus.LogTimeIntervalIndex] * (iRecorderCount - 1);
                        firstTimeStamp = logdisTime.AddSeconds(rdTimeLen - logdisTime.Second % 10);
                    }
                }
                else
                {
                    //temp_01: iRecorderCount/numberOfRecorders小於16384,numberOfRecorders由第一個起始存值位置到結束寫入的地方為止
                    firstTimeStamp = Main.DLConfigStatus.FirstTimeStamp;
                }

                // The current culture's decimal separator decides below whether the chart text
                // needs converting.
                string point = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                while (ii < iRecorderCount)//完整資料筆數
                {
                    Main.testRecorders[j].Temp = temp01[ii];
                    Main.testRecorders[j].Humi = humi01[ii];
                    if (Main.DLConfigStatus.isValidFirstTimeStamp)
                    {
                        // Every record after the first is one interval later than the one before;
                        // with a 10-second interval and a 12:00:00 start the times run 12:00:00,
                        // 12:00:10, 12:00:20.
                        if (ii != 0)
                            firstTimeStamp = firstTimeStamp.AddSeconds(Main.logSecond[Main.DLConfigStatus.LogTimeIntervalIndex]);
                        Main.testRecorders[j].dt = firstTimeStamp;
                    }
                    DataRow dr;
                    DataRow dr2;
                    dr = tbLoadFile.NewRow();
                    dr2 = tbLoadFile_ForDraw.NewRow();
                    string[] a;
                    string[] b;

                    if (isAddDT2table)
                    {
                        if (Main.DLConfigStatus.isValidFirstTimeStamp)
                        {                                                                     
                            // Dates are written as two-digit day, two-digit month and four-digit
                            // year, and times as hours, minutes and seconds, two digits each; both
                            // tables get the same text.
                            dr2[0] = dr[0] = string.Format("{0:00}", firstTimeStamp.Day)
                                + "/" + string.Format("{0:00}", firstTimeStamp.Month)
                                + "/" + string.Format("{0:0000}", firstTimeStamp.Year);
                            dr2[1] = dr[1] = string.Format("{0:00}", firstTimeStamp.Hour)
                                + ":" + string.Format("{0:00}", firstTimeStamp.Minute)
                                + ":" + string.Format("{0:00}", firstTimeStamp.Second);
                        }
                        else
                        {                        
                            // Without a valid start time, rows still get placeholder date and time
                            // text so that the four columns stay filled.
                            dr2[0] = dr[0] = "00/00/0000";
                            dr2[1] = dr[1] = "00:00:00";                                           
                        }
                        // "###.00" always gives two decimals but no leading zero: 25.1 becomes
                        // "25.10", 0.5 becomes ".50" and 0 becomes ".00", written with the
                        // culture's separator.
                        dr[2] = Main.testRecorders[j].Temp.ToString("###.00");
                        dr[3] = Main.testRecorders[j].Humi.ToString("###.00");

                        // The chart table needs "." as the decimal point; under a "." culture the
                        // grid text is used as it is.
                        if (point == ".")
                        {
                            dr2[2] = Main.testRecorders[j].Temp.ToString("###.00");
                            dr2[3] = Main.testRecorders[j].Humi.ToString("###.00");
                        }
                        else
                        {
                            // Otherwise the text is split at "," and joined again with ".", so
                            // "25,10" becomes "25.10"; text without a comma gets ".00" appended.
                            a = Main.testRecorders[j].Temp.ToString("###.00").Split(',');
                            b = Main.testRecorders[j].Humi.ToString("###.00").Split(',');
                            if (a.Length > 1)
                            {
                                dr2[2] = a[0] + "." + a[1];
                            }
                            else
                            {
                                dr2[2] = a[0] + ".00";
                            }

                            if (b.Length > 1)
                            {
                                dr2[3] = b[0] + "." + b[1];
                            }
                            else
                            {
                                dr2[3] = b[0] + ".00";
                            }
                        }
                    }
                    else
                    {
                        // Two-column layout: the same formatting goes into columns 0 and 1 of both
                        // tables.
                        dr[0] = Main.testRecorders[j].Temp.ToString("###.00");
                        dr[1] = Main.testRecorders[j].Humi.ToString("###.00");

                        if (point == ".")
                        {
                            dr2[0] = Main.testRecorders[j].Temp.ToString("###.00");
                            dr2[1] = Main.testRecorders[j].Humi.ToString("###.00");
                        }
                        else
                        {
                            a = Main.testRecorders[j].Temp.ToString("###.00").Split(',');
                            b = Main.testRecorders[j].Humi.ToString("###.00").Split(',');

                            if (a.Length > 1)
                            {
                                dr2[0] = a[0] + "." + a[1];
                            }
                            else
                            {
                                dr2[0] = a[0] + ".00";
                            }

                            if (b.Length > 1)
                            {
                                dr2[1] = b[0] + "." + b[1];
                            }
                            else
                            {
                                dr2[1] = b[0] + ".00";
                            }
                        }
                    }
                    tbLoadFile.Rows.Add(dr);
                    tbLoadFile_ForDraw.Rows.Add(dr2);

                    toolStripProgressBar1.Value = (int)((float)ii / (float)iRecorderCount * 100);
                    ii++;
                    j++;
                }
                if (j == 0)
                {
                    MessageBox.Show("No valid data can be read.", "Information");//
                    return;
                }
                MessageBox.Show("Get " + iRecorderCount.ToString() + " recorders.", "Information");//

                if (iRecorderCount != j)// recorder number displayed in window is not equal to total count of recorders
                {
                    MessageBox.Show("The number of records was invalid.");
                }
                else
                {
                    // The chart is bound only after all rows are in; selecting the chart options
                    // first runs UpdateChart with a valid chart type.
                    cbboxChartType.SelectedIndex = 0;
                    cbboxPointLabels.SelectedIndex = 0;
                    chart1.DataSource = tbLoadFile_ForDraw;//資料來源為表格  
                    chart1.Series["Temperature"].YValueMembers = "Temperature";
                    chart1.Series["Humidity"].YValueMembers = "Humidity";
                    chart1.DataBind();
                }
                //結束表格和圖*****************************************************************************
                //結束進度條                
                toolStripProgressBar1.Visible = false;
                labStatus.Visible = false;
                labStatus.Image = null;
                toolStripProgressBar1.Value = 0;
                // Saving and the chart options become usable only after a complete, successful
                // download.
                btnSaveLogData.Enabled = true;
                cbboxChartType.Enabled = true;
                cbboxPointLabels.Enabled = true;
                chboxShow3D.Enabled = true;
                chboxShowMargin.Enabled = true;

            }
            else
            {
                // On a failed download the tables keep whatever rows they held and the save button
                // stays disabled.
                labStatus.Text = "Receive data fail!";
                MessageBox.Show("The data downloaded from the " + Main.DLConfigStatus.ModuleNickName + " fail.", "Error");
                btnSaveLogData.Enabled = false;
                toolStripProgressBar1.Visible = false;
                labStatus.Visible = true;
                toolStripProgressBar1.Style = ProgressBarStyle.Blocks;
                toolStripProgressBar1.Value = 0;
            }

            // This runs after both success and failure; the save button keeps the state each
            // branch gave it.
            this.Cursor = Cursors.Default;
            labStatus.Visible = false;
            labStatus.Image = null;
            toolStripProgressBar1.Value = 0;
        }

        /// <summary>
        /// Turns one ASCII hex digit into its value: '7' gives 7 and 'C' gives 12. Lowercase
        /// letters and any other byte give 0.
        /// </summary>
        public byte ascii_to_hex(byte c)//十進位for ascii
        {
            if (c >= '0' && c <= '9') return (byte)(c - '0');
            else if (c >= 'A' && c <= 'F') return (byte)(c - 'A' + 10);
            else return (0);
        }

        /// <summary>
        /// Sends cmd on Main.axMSComm1 and waits until iReadLen bytes have arrived and start with
        /// compareStr. Returns true on a match and false after three timed-out attempts.
        /// </summary>
        public bool WaitForRes(string cmd, int ibufLen, int iReadLen, string compareStr)
        {
            bool ret = false;
            tmrTimeout.Interval = 2000;
            // The reply is read into a fresh shared buffer of ibufLen bytes, which must be at
            // least iReadLen.
            RxBuff2 = new byte[ibufLen];

            // With checksums on, the AddChksum hex text goes between the command and the closing
            // carriage return.
            if (Main.DLConfigStatus.isChksumEnabled)
                cmd = cmd + AddChksum(cmd) + "\r";
            else
                cmd = cmd + "\r";

            // The command is sent up to 3 times, and each attempt waits up to 2 seconds for the
            // reply.
            for (int wtC = 0; wtC < 3; wtC++)
            {
                iTimeOut = 0;
                tmrTimeout.Enabled = true;
                // Input left from an earlier exchange is discarded so that only the reply to this
                // write is compared.
                Main.axMSComm1.DiscardInBuffer();
                Main.axMSComm1.Write(cmd);

                // Application.DoEvents lets the timer's Tick run on this same thread; without it
                // iTimeOut would never change and the loop would not end on a timeout.
                while (iTimeOut == 0)
                {
                    Application.DoEvents();

                    if (Main.axMSComm1.BytesToRead >= iReadLen)
                    {
                        System.Text.ASCIIEncoding ascEnc = new System.Text.ASCIIEncoding();
                        Main.axMSComm1.Read(RxBuff2, 0, iReadLen);  //iReadLen=RxBuff長度，回傳iReadLen個數字byte
                        string temStr = ascEnc.GetString(RxBuff2);
                        // Only the start of the reply is compared; a non-matching reply keeps the
                        // loop waiting for more bytes until the timer fires.
                        if (temStr.Substring(0, compareStr.Length).Equals(compareStr))
                        {
                            tmrTimeout.Enabled = false;
                            iTimeOut = 1;
                            ret = true;
                            // Setting wtC to 3 ends the retry loop after a match.
                            wtC = 3;
                        }
                    }
                }
            }
            return ret;
        }

        private delegate void DelegateType(int x);
        /// <summary>
        /// Fires 2 seconds after WaitForRes arms the timer; it ends the current wait and disarms
        /// the timer.
        /// </summary>
        private void tmrTimeout_Tick(object sender, EventArgs e)   //傳送無回應即終斷
        {
            iTimeOut = 1;                //終斷
            tmrTimeout.Enabled = false;  //停止timer計時
        }

        private void ProgressThread(int value)
        {
            toolStripProgressBar1.Value = value;
        }

        /// <summary>
        /// Writes every row of the grid's current table to the chosen file, one line per row. Each
        /// value gets an explicit sign and two decimals, and the separators depend on the file
        /// extension and on the two separator combo boxes.
        /// </summary>
        private void btnSaveLogData_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = "";
            saveFileDialog1.DefaultExt = "csv";
            saveFileDialog1.Filter = "CSV file (*.csv)|*.csv|Text file (*.txt)|*.txt";
            
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveFileDialog1.FileNames[0];

                FileStream ws = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None);

                StreamWriter ss = new StreamWriter(ws);

                // The extension is the text after the last "."; only "csv" and "CSV" count as CSV,
                // and any other extension is written as text.
                string[] DotStr = fileName.Split('.');
                // The separator is the text between the first pair of quotes, so "Space \" \""
                // gives " " and "Semicolons \";\"" gives ";"; combo text without quotes is used
                // whole.
                string[] D_Separator = cbx_DataSeparator.Text.Split('"');
                string getPoint = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                string Str1, Str2, str3, str4;
                double d1, d2;

                // Values are read back from the grid cells and parsed with the current culture,
                // the same culture the download used to format them.
                for (int j = 0; j < ((System.Data.DataTable)dgLoadFile.DataSource).Rows.Count; j++)
                {

                    d1 = 0;
                    d2 = 0;
                    // Four columns mean date, time, temperature and humidity; the date and time
                    // text is written as it stands.
                    if (((System.Data.DataTable)dgLoadFile.DataSource).Columns.Count == 4)
                    {
                        str3 = dgLoadFile[j, 0].ToString();
                        str4 = dgLoadFile[j, 1].ToString();
                        d1 = System.Convert.ToDouble(dgLoadFile[j, 2]);

                        // A non-negative value gets a "+" and a negative one is formatted from its
                        // absolute value after a "-": 25.1 gives "+25.10", -2 gives "-2.00" and
                        // 0.5 gives "+.50".
                        if (d1 >= 0)
                        {
                            Str1 = "+" + d1.ToString("###.00");
                        }
                        else
                        {
                            Str1 = "-" + (-d1).ToString("###.00");
                        }

                        d2 = System.Convert.ToDouble(dgLoadFile[j, 3]);

                        if (d2 >= 0)
                        {
                            Str2 = "+" + d2.ToString("###.00");
                        }
                        else
                        {
                            Str2 = "-" + (-d2).ToString("###.00");
                        }

                        // CSV uses "," between fields when the culture's decimal point is ".", and
                        // ";" otherwise, so that the separator differs from the decimal mark.
                        if (DotStr[DotStr.Length - 1] == "csv" || DotStr[DotStr.Length - 1] == "CSV")
                        {
                            if (getPoint == ".")
                            {
                                ss.WriteLine(str3 + "," + str4 + "," + Str1 + "," + Str2);
                            }
                            else
                            {
                                ss.WriteLine(str3 + ";" + str4 + ";" + Str1 + ";" + Str2);
                            }
                        }
                        else
                        {
                            // Text files take both the decimal mark and the field separator from
                            // the combo boxes.
                            Str1 = DecimalSeparator(Str1);
                            Str2 = DecimalSeparator(Str2);
                            if (D_Separator.Length > 1)
                            {
                                ss.WriteLine(str3 + D_Separator[1] + str4 + D_Separator[1] + Str1 + D_Separator[1] + Str2);
                            }
                            else
                            {
                                ss.WriteLine(str3 + D_Separator[0] + str4 + D_Separator[0] + Str1 + D_Separator[0] + Str2);
                            }
                        }
                    }
                    else
                    {
                        // Two columns hold only temperature and humidity; the sign, separator and
                        // extension rules are the same.
                        d1 = System.Convert.ToDouble(dgLoadFile[j, 0]);
                        if (d1 >= 0)
                        {
                            Str1 = "+" + d1.ToString("###.00");
                        }
                        else
                        {
                            Str1 = "-" + (-d1).ToString("###.00");
                        }

                        d2 = System.Convert.ToDouble(dgLoadFile[j, 1]);
                        if (d2 >= 0)
                        {
                            Str2 = "+" + d2.ToString("###.00");
                        }
                        else
                        {
                            Str2 = "-" + (-d2).ToString("###.00");
                        }

                        if (DotStr[DotStr.Length - 1] == "csv" || DotStr[DotStr.Length - 1] == "CSV")
                        {
                            if (getPoint == ".")
                            {
                                ss.WriteLine(Str1 + "," + Str2);
                            }
                            else
                            {
                                ss.WriteLine(Str1 + ";" + Str2);
                            }
                        }
                        else
                        {
                            Str1 = DecimalSeparator(Str1);
                            Str2 = DecimalSeparator(Str2);

                            if (D_Separator.Length > 1)
                            {
                                ss.WriteLine(Str1 + D_Separator[1] + Str2);
                            }
                            else
                            {
                                ss.WriteLine(Str1 + D_Separator[0] + Str2);
                            }
                        }
                    }

                    // The bar shows the rows written as a percentage of the row count.
                    toolStripProgressBar1.Value = (int)((float)j / (float)((System.Data.DataTable)dgLoadFile.DataSource).Rows.Count * 100);
                }
                // Closing the writer also closes the FileStream under it.
                ss.Close();
                MessageBox.Show("File save successfully.");
            }
            else
                this.Cursor = Cursors.Default;           
        }

        /// <summary>
        /// Replaces the decimal mark in a formatted number with the one chosen in
        /// cbx_DecimalSeparator. Input is split at both "." and ",", dropping empty parts; only the
        /// first two parts are joined again, so "+25.10" with "Comma \",\"" gives "+25,10" and
        /// "+.50" gives "+,50".
        /// </summary>
        private string DecimalSeparator(string input)
        {
            string Str = "";
            string[] a = input.Split(new string[] { "." , ","}, StringSplitOptions.RemoveEmptyEntries);
            string[] D_Separator = cbx_DecimalSeparator.Text.Split('"');

            if (a.Length > 1)
            {
                if (D_Separator.Length > 1)
                {
                    Str = a[0] + D_Separator[1] + a[1];
                }
                else
                {
                    Str = a[0] + D_Separator[0] + a[1];
                }
            }
            else
            {
                // A number with no decimal part is returned as it came in.
                Str =  input;            
            }
            return Str;
        }

        /// <summary>
        /// A failure while loading a file is shown in a message, and the table keeps the rows read
        /// before it.
        /// </summary>
        private void btnLoad_Click_1(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.FileName = string.Empty;
                openFileDialog1.DefaultExt = "txt";
                openFileDialog1.Filter = "Text file (*.txt)|*.txt|CSV file (*.CSV)|*.CSV|All files (*.*)|*.*";
                // Switching to file mode makes LoadDataFromFileAndDraw read the chosen file
                // instead of only rebuilding the tables.
                Main.isGetRecorder = false;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    txtFileName.Text = openFileDialog1.FileNames[0];
                    // The file is loaded only when Main.tmpGstr is not empty.
                    if (Main.tmpGstr != string.Empty)
                    {
                        LoadDataFromFileAndDraw();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("The file could not be loaded. " + ex.Message, "Error");
            }
        }

        /// <summary>
        /// Adds the command's bytes in Encoding.Default into one byte, letting it wrap past 255,
        /// and returns the sum as uppercase hex without padding. With checksums off it returns an
        /// empty string.
        /// </summary>
        public string AddChksum(string cmdstr)
        {
            if (Main.DLConfigStatus.isChksumEnabled)
            {
                byte[] bChkSum = System.Text.Encoding.Default.GetBytes(cmdstr);
                byte chksum = 0;
                // The loop runs over the string's length, which equals the byte count for
                // single-byte text: "AB" gives 0x41 + 0x42 = 0x83, returned as "83", and a sum of
                // 300 wraps to 44, returned as "2C".
                for (int i = 0; i < cmdstr.Length; i++)
                {
                    chksum = (byte)(chksum + bChkSum[i]);
                }
                // A sum below 16 gives a single hex digit, so the suffix is one or two characters
                // long.
                return string.Format("{0:X}", chksum);
            }
            else
            {
                return string.Empty;
            }
        }

        private void btnSaveOnly_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores both separator choices as "key:value" lines in Setting.ini in the program's
        /// folder, in the form LoadIni reads back.
        /// </summary>
        private void SaveIni()
        {
            string sIniContent = "";
            sIniContent = sIniContent + "Decimal separator:" + cbx_DecimalSeparator.Text + "\r\n" +
                "Data separator:" + cbx_DataSeparator.Text;

            // CodeBase is a file URI; GetDirectoryName turns it into a path that starts with
            // "file:\", and dropping the first 6 characters leaves a plain folder path.
            LogPathFileName = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + "\\Setting.ini";
            LogPathFileName = LogPathFileName.Substring(6);
            MyLog.SetFileName(LogPathFileName);
            MyLog.WriteLog(sIniContent, true);
        }

        /// <summary>
        /// Restores the separator combo texts from Setting.ini, or sets Point and Space when the
        /// file cannot be read.
        /// </summary>
        private void LoadIni()
        {
            List<string> LogFileList = new List<string>();
            LogPathFileName = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + "\\Setting.ini";
            LogPathFileName = LogPathFileName.Substring(6);
            if (MyLog.ReadFile_To_ListString(LogPathFileName, ref LogFileList, false))
            {
                if (LogFileList.Count > 0)
                {
                    for (int x = 0; x < LogFileList.Count; x++)
                    {
                        // Each line is split at ":" into key and value, so a value that itself
                        // contains ":" keeps only its part before the colon; lines with other keys
                        // are ignored.
                        string[] parameter = LogFileList[x].Split(':');
                        if (parameter[0] == "Decimal separator")
                        {
                            cbx_DecimalSeparator.Text = parameter[1];
                        }
                        else if (parameter[0] == "Data separator")
                        {
                            cbx_DataSeparator.Text = parameter[1];
                        }
                    }
                }
            }
            else
            {
                cbx_DecimalSeparator.Text = "Point " + '"' + "." + '"';
                cbx_DataSeparator.Text = "Space " + '"' + " " + '"';
            }
        }

        /// <summary>
        /// Both separator combo boxes raise this handler, so any change refreshes the sample and
        /// rewrites Setting.ini.
        /// </summary>
        private void cbx_DecimalSeparator_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeExample();
            SaveIni();
        }

        /// <summary>
        /// Shows how two values would look in a saved text file with the chosen separators: Point
        /// and Space give "+25.10 +60.23", Comma and Semicolons give "+25,10;+60,23".
        /// </summary>
        private void ChangeExample()
        {
            try
            {
                string[] D_Separator = cbx_DecimalSeparator.Text.Split('"');
                string[] DataSeparator = cbx_DataSeparator.Text.Split('"');

                lbl_LoggingTypeExample.Text = "+25" 
                    + D_Separator[1]                    
                    + "10" 
                    + DataSeparator[1] 
                    + "+60" 
                    + D_Separator[1] 
                    + "23";
            }
            catch 
            {
                // Combo text without a quoted separator makes the index lookup throw; both boxes
                // then go back to Point and Space.
                cbx_DecimalSeparator.Text = "Point " + '"' + "." + '"';
                cbx_DataSeparator.Text = "Space " + '"' + " " + '"';
            }
        }
    }
}
