namespace DLUtility
{
    partial class LoadLogData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.gbGetRecorder = new System.Windows.Forms.GroupBox();
            this.gbLoadFile = new System.Windows.Forms.GroupBox();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbx_DataSeparator = new System.Windows.Forms.ComboBox();
            this.cbx_DecimalSeparator = new System.Windows.Forms.ComboBox();
            this.lbl_LoggingTypeExample = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSaveLogData = new System.Windows.Forms.Button();
            this.btnGetRecorder = new System.Windows.Forms.Button();
            this.tmrTimeout = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.labStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgLoadFile = new System.Windows.Forms.DataGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt1stLogDateTime = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gpboxChartSetting = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chboxShow3D = new System.Windows.Forms.CheckBox();
            this.chboxShowMargin = new System.Windows.Forms.CheckBox();
            this.cbboxChartType = new System.Windows.Forms.ComboBox();
            this.cbboxPointLabels = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbGetRecorder.SuspendLayout();
            this.gbLoadFile.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLoadFile)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.gpboxChartSetting.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // gbGetRecorder
            // 
            this.gbGetRecorder.Controls.Add(this.groupBox5);
            this.gbGetRecorder.Controls.Add(this.btnSaveLogData);
            this.gbGetRecorder.Controls.Add(this.btnGetRecorder);
            this.gbGetRecorder.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbGetRecorder.Font = new System.Drawing.Font("Arial", 9.75F);
            this.gbGetRecorder.Location = new System.Drawing.Point(0, 0);
            this.gbGetRecorder.Name = "gbGetRecorder";
            this.gbGetRecorder.Size = new System.Drawing.Size(1017, 67);
            this.gbGetRecorder.TabIndex = 10;
            this.gbGetRecorder.TabStop = false;
            // 
            // gbLoadFile
            // 
            this.gbLoadFile.Controls.Add(this.txtFileName);
            this.gbLoadFile.Controls.Add(this.btnLoad);
            this.gbLoadFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbLoadFile.Font = new System.Drawing.Font("Arial", 9.75F);
            this.gbLoadFile.Name = "gbLoadFile";
            this.gbLoadFile.Size = new System.Drawing.Size(220, 49);
            this.gbLoadFile.TabIndex = 10;
            this.gbLoadFile.TabStop = false;
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(87, 17);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(665, 22);
            this.txtFileName.TabIndex = 3;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(6, 14);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 2;
            this.btnLoad.Text = "Load File";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click_1);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbx_DataSeparator);
            this.groupBox5.Controls.Add(this.cbx_DecimalSeparator);
            this.groupBox5.Controls.Add(this.lbl_LoggingTypeExample);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Location = new System.Drawing.Point(161, 13);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(624, 42);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Logging type (.txt )";
            // 
            // cbx_DataSeparator
            // 
            this.cbx_DataSeparator.FormattingEnabled = true;
            this.cbx_DataSeparator.Items.AddRange(new object[] {
            "Space \" \"",
            "Semicolons \";\""});
            this.cbx_DataSeparator.Location = new System.Drawing.Point(356, 13);
            this.cbx_DataSeparator.Name = "cbx_DataSeparator";
            this.cbx_DataSeparator.Size = new System.Drawing.Size(116, 24);
            this.cbx_DataSeparator.TabIndex = 3;
            this.cbx_DataSeparator.Text = "Space \" \"";
            this.cbx_DataSeparator.SelectedIndexChanged += new System.EventHandler(this.cbx_DecimalSeparator_SelectedIndexChanged);
            // 
            // cbx_DecimalSeparator
            // 
            this.cbx_DecimalSeparator.FormattingEnabled = true;
            this.cbx_DecimalSeparator.Items.AddRange(new object[] {
            "Point \".\"",
            "Comma \",\""});
            this.cbx_DecimalSeparator.Location = new System.Drawing.Point(131, 14);
            this.cbx_DecimalSeparator.Name = "cbx_DecimalSeparator";
            this.cbx_DecimalSeparator.Size = new System.Drawing.Size(116, 24);
            this.cbx_DecimalSeparator.TabIndex = 3;
            this.cbx_DecimalSeparator.Text = "Point \".\"";
            this.cbx_DecimalSeparator.SelectedIndexChanged += new System.EventHandler(this.cbx_DecimalSeparator_SelectedIndexChanged);
            // 
            // lbl_LoggingTypeExample
            // 
            this.lbl_LoggingTypeExample.AutoSize = true;
            this.lbl_LoggingTypeExample.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_LoggingTypeExample.Location = new System.Drawing.Point(510, 15);
            this.lbl_LoggingTypeExample.Name = "lbl_LoggingTypeExample";
            this.lbl_LoggingTypeExample.Size = new System.Drawing.Size(18, 18);
            this.lbl_LoggingTypeExample.TabIndex = 0;
            this.lbl_LoggingTypeExample.Text = "--";
            this.lbl_LoggingTypeExample.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(478, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "ex:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(253, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Data separator:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Decimal separator:";
            // 
            // btnSaveLogData
            // 
            this.btnSaveLogData.Enabled = false;
            this.btnSaveLogData.Location = new System.Drawing.Point(71, 21);
            this.btnSaveLogData.Name = "btnSaveLogData";
            this.btnSaveLogData.Size = new System.Drawing.Size(84, 34);
            this.btnSaveLogData.TabIndex = 3;
            this.btnSaveLogData.Text = "Save as file";
            this.btnSaveLogData.UseVisualStyleBackColor = true;
            this.btnSaveLogData.Click += new System.EventHandler(this.btnSaveLogData_Click);
            // 
            // btnGetRecorder
            // 
            this.btnGetRecorder.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnGetRecorder.Location = new System.Drawing.Point(6, 20);
            this.btnGetRecorder.Name = "btnGetRecorder";
            this.btnGetRecorder.Size = new System.Drawing.Size(59, 35);
            this.btnGetRecorder.TabIndex = 0;
            this.btnGetRecorder.Text = "Get";
            this.btnGetRecorder.UseVisualStyleBackColor = true;
            this.btnGetRecorder.Click += new System.EventHandler(this.btnGetRecorder_Click);
            // 
            // tmrTimeout
            // 
            this.tmrTimeout.Tick += new System.EventHandler(this.tmrTimeout_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.labStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 534);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(1017, 24);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 18);
            this.toolStripProgressBar1.Step = 1;
            // 
            // labStatus
            // 
            this.labStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labStatus.Name = "labStatus";
            this.labStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labStatus.Size = new System.Drawing.Size(25, 19);
            this.labStatus.Text = "123";
            this.labStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 67);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(1017, 467);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Records Information";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(2, 17);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gpboxChartSetting);
            this.splitContainer1.Size = new System.Drawing.Size(1013, 448);
            this.splitContainer1.SplitterDistance = 311;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgLoadFile);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 78);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(311, 370);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // dgLoadFile
            // 
            this.dgLoadFile.AllowSorting = false;
            this.dgLoadFile.DataMember = "";
            this.dgLoadFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLoadFile.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgLoadFile.Location = new System.Drawing.Point(2, 17);
            this.dgLoadFile.Name = "dgLoadFile";
            this.dgLoadFile.ReadOnly = true;
            this.dgLoadFile.Size = new System.Drawing.Size(307, 351);
            this.dgLoadFile.TabIndex = 7;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt1stLogDateTime);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(311, 78);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // txt1stLogDateTime
            // 
            this.txt1stLogDateTime.Location = new System.Drawing.Point(11, 45);
            this.txt1stLogDateTime.Name = "txt1stLogDateTime";
            this.txt1stLogDateTime.ReadOnly = true;
            this.txt1stLogDateTime.Size = new System.Drawing.Size(163, 22);
            this.txt1stLogDateTime.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(214, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "The Date & Time of the first log data (D/M/Y):";
            // 
            // gpboxChartSetting
            // 
            this.gpboxChartSetting.Controls.Add(this.groupBox4);
            this.gpboxChartSetting.Controls.Add(this.panel1);
            this.gpboxChartSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpboxChartSetting.Location = new System.Drawing.Point(0, 0);
            this.gpboxChartSetting.Name = "gpboxChartSetting";
            this.gpboxChartSetting.Size = new System.Drawing.Size(699, 448);
            this.gpboxChartSetting.TabIndex = 7;
            this.gpboxChartSetting.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chart1);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 63);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(693, 382);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(223)))), ((int)(((byte)(193)))));
            this.chart1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.chart1.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(64)))), ((int)(((byte)(1)))));
            this.chart1.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chart1.BorderlineWidth = 2;
            this.chart1.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            chartArea1.Area3DStyle.Inclination = 40;
            chartArea1.Area3DStyle.IsClustered = true;
            chartArea1.Area3DStyle.IsRightAngleAxes = false;
            chartArea1.Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chartArea1.Area3DStyle.Perspective = 9;
            chartArea1.Area3DStyle.Rotation = 25;
            chartArea1.Area3DStyle.WallWidth = 3;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisX.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisY.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea1.BackColor = System.Drawing.Color.OldLace;
            chartArea1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chartArea1.BackSecondaryColor = System.Drawing.Color.White;
            chartArea1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea1.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.Name = "ChartArea1";
            chartArea1.ShadowColor = System.Drawing.Color.Transparent;
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend1.IsTextAutoFit = false;
            legend1.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend1.Name = "Default";
            legend1.Position.Auto = false;
            legend1.Position.Height = 7.479224F;
            legend1.Position.Width = 34.21053F;
            legend1.Position.X = 61.14474F;
            legend1.Position.Y = 1.577562F;
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(2, 17);
            this.chart1.Name = "chart1";
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            series1.Legend = "Default";
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
            series1.Name = "Temperature";
            series1.ShadowColor = System.Drawing.Color.Black;
            series1.ShadowOffset = 1;
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(65)))), ((int)(((byte)(140)))), ((int)(((byte)(240)))));
            series2.Legend = "Default";
            series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Triangle;
            series2.Name = "Humidity";
            series2.ShadowColor = System.Drawing.Color.Black;
            series2.ShadowOffset = 1;
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new System.Drawing.Size(689, 363);
            this.chart1.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chboxShow3D);
            this.panel1.Controls.Add(this.chboxShowMargin);
            this.panel1.Controls.Add(this.cbboxChartType);
            this.panel1.Controls.Add(this.cbboxPointLabels);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.panel1.Location = new System.Drawing.Point(3, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(693, 45);
            this.panel1.TabIndex = 8;
            // 
            // chboxShow3D
            // 
            this.chboxShow3D.Location = new System.Drawing.Point(389, 11);
            this.chboxShow3D.Name = "chboxShow3D";
            this.chboxShow3D.Size = new System.Drawing.Size(116, 26);
            this.chboxShow3D.TabIndex = 10;
            this.chboxShow3D.Text = "Display as 3D";
            this.chboxShow3D.CheckedChanged += new System.EventHandler(this.chboxShow3D_CheckedChanged);
            // 
            // chboxShowMargin
            // 
            this.chboxShowMargin.Location = new System.Drawing.Point(512, 11);
            this.chboxShowMargin.Name = "chboxShowMargin";
            this.chboxShowMargin.Size = new System.Drawing.Size(152, 24);
            this.chboxShowMargin.TabIndex = 9;
            this.chboxShowMargin.Text = "Show X Axis Margin";
            this.chboxShowMargin.CheckedChanged += new System.EventHandler(this.chboxShowMargin_CheckedChanged);
            // 
            // cbboxChartType
            // 
            this.cbboxChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbboxChartType.Items.AddRange(new object[] {
            "Line",
            "Spline",
            "StepLine"});
            this.cbboxChartType.Location = new System.Drawing.Point(49, 11);
            this.cbboxChartType.Name = "cbboxChartType";
            this.cbboxChartType.Size = new System.Drawing.Size(90, 24);
            this.cbboxChartType.TabIndex = 8;
            this.cbboxChartType.SelectedIndexChanged += new System.EventHandler(this.cbboxChartType_SelectedIndexChanged);
            // 
            // cbboxPointLabels
            // 
            this.cbboxPointLabels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbboxPointLabels.Items.AddRange(new object[] {
            "None",
            "Auto",
            "TopLeft",
            "Top",
            "TopRight",
            "Right",
            "BottomRight",
            "Bottom",
            "BottomLeft",
            "Left",
            "Center"});
            this.cbboxPointLabels.Location = new System.Drawing.Point(259, 13);
            this.cbboxPointLabels.Name = "cbboxPointLabels";
            this.cbboxPointLabels.Size = new System.Drawing.Size(102, 24);
            this.cbboxPointLabels.TabIndex = 7;
            this.cbboxPointLabels.SelectedIndexChanged += new System.EventHandler(this.cbboxPointLabels_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(164, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 23);
            this.label2.TabIndex = 6;
            this.label2.Text = "Point Labels:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 23);
            this.label1.TabIndex = 5;
            this.label1.Text = "Type:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LoadLogData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 558);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gbGetRecorder);
            this.Controls.Add(this.gbLoadFile);
            this.Name = "LoadLogData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Load Log Data";
            this.Load += new System.EventHandler(this.LoadLogData_Load);
            this.gbGetRecorder.ResumeLayout(false);
            this.gbLoadFile.ResumeLayout(false);
            this.gbLoadFile.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgLoadFile)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gpboxChartSetting.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox gbGetRecorder;
        private System.Windows.Forms.Button btnGetRecorder;
        private System.Windows.Forms.Timer tmrTimeout;
        private System.Windows.Forms.Button btnSaveLogData;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel labStatus;
        private System.Windows.Forms.GroupBox gbLoadFile;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txt1stLogDateTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gpboxChartSetting;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chboxShow3D;
        private System.Windows.Forms.CheckBox chboxShowMargin;
        private System.Windows.Forms.ComboBox cbboxChartType;
        private System.Windows.Forms.ComboBox cbboxPointLabels;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.DataGrid dgLoadFile;
        private System.Windows.Forms.ComboBox cbx_DataSeparator;
        private System.Windows.Forms.ComboBox cbx_DecimalSeparator;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_LoggingTypeExample;
        private System.Windows.Forms.Label label6;
    }
}
