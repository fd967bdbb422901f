namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    partial class MainForm
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです - このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.timer_100ms = new System.Windows.Forms.Timer(this.components);
            this.serialPort_Bluegiga = new System.IO.Ports.SerialPort(this.components);
            this.ComplexPointAnnotation_V_ch1 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.complexXAxis_V = new NationalInstruments.UI.ComplexXAxis();
            this.complexYAxis_V = new NationalInstruments.UI.ComplexYAxis();
            this.ComplexPointAnnotation_V_ch2 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.ComplexPointAnnotation_V_ch3 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.ComplexPointAnnotation_V_ch4 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.環境設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.シリアルポート設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.グラフオプションToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.センサー係数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.静電容量算出定数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CSVファイル保存先ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip_setting = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CSVファイル読み込みToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.Main_panel = new System.Windows.Forms.Panel();
            this.measurement_button = new System.Windows.Forms.Button();
            this.label_battery = new System.Windows.Forms.Label();
            this.progressBar_battery = new System.Windows.Forms.ProgressBar();
            this.label_CSV = new System.Windows.Forms.Label();
            this.textBox_CSV_Name = new System.Windows.Forms.TextBox();
            this.textBox_connect = new System.Windows.Forms.TextBox();
            this.button_clear = new System.Windows.Forms.Button();
            this.label_connect = new System.Windows.Forms.Label();
            this.label_time = new System.Windows.Forms.Label();
            this.connectButton = new System.Windows.Forms.Button();
            this.textBox_timer = new System.Windows.Forms.TextBox();
            this.startButton = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button_Reset = new System.Windows.Forms.Button();
            this.label_ch4_offset = new System.Windows.Forms.Label();
            this.textBox_ch4_offset = new System.Windows.Forms.TextBox();
            this.label_ch3_offset = new System.Windows.Forms.Label();
            this.textBox_ch3_offset = new System.Windows.Forms.TextBox();
            this.label_ch2_offset = new System.Windows.Forms.Label();
            this.textBox_ch2_offset = new System.Windows.Forms.TextBox();
            this.button_V_get = new System.Windows.Forms.Button();
            this.label_ch1_offset = new System.Windows.Forms.Label();
            this.textBox_ch1_offset = new System.Windows.Forms.TextBox();
            this.textBox_COMport = new System.Windows.Forms.TextBox();
            this.label_sec = new System.Windows.Forms.Label();
            this.label_port = new System.Windows.Forms.Label();
            this.label_volume_range = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBox_ch4 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch3 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch2 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch1 = new System.Windows.Forms.CheckBox();
            this.textBox_ch3 = new System.Windows.Forms.TextBox();
            this.ch4_unit = new System.Windows.Forms.Label();
            this.label_ch3 = new System.Windows.Forms.Label();
            this.label_ch1 = new System.Windows.Forms.Label();
            this.label_ch4 = new System.Windows.Forms.Label();
            this.ch3_unit = new System.Windows.Forms.Label();
            this.textBox_ch4 = new System.Windows.Forms.TextBox();
            this.textBox_ch1 = new System.Windows.Forms.TextBox();
            this.ch1_unit = new System.Windows.Forms.Label();
            this.label_ch2 = new System.Windows.Forms.Label();
            this.textBox_ch2 = new System.Windows.Forms.TextBox();
            this.ch2_unit = new System.Windows.Forms.Label();
            this.tabControl_glaph = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.textBox_V_Y_scale_btm = new System.Windows.Forms.TextBox();
            this.complexGraph_V = new NationalInstruments.UI.WindowsForms.ComplexGraph();
            this.complexPlot_V_ch1 = new NationalInstruments.UI.ComplexPlot();
            this.complexPlot_V_ch2 = new NationalInstruments.UI.ComplexPlot();
            this.complexPlot_V_ch3 = new NationalInstruments.UI.ComplexPlot();
            this.complexPlot_V_ch4 = new NationalInstruments.UI.ComplexPlot();
            this.label_volt = new System.Windows.Forms.Label();
            this.button_V_scale = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_V_X_scale = new System.Windows.Forms.TextBox();
            this.textBox_V_Y_scale_top = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textBox_F_Y_scale_btm = new System.Windows.Forms.TextBox();
            this.complexGraph_F = new NationalInstruments.UI.WindowsForms.ComplexGraph();
            this.ComplexPointAnnotation_F_ch1 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.complexXAxis_F = new NationalInstruments.UI.ComplexXAxis();
            this.complexYAxis_F = new NationalInstruments.UI.ComplexYAxis();
            this.ComplexPointAnnotation_F_ch2 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.ComplexPointAnnotation_F_ch3 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.ComplexPointAnnotation_F_ch4 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.complexPlot_F_ch1 = new NationalInstruments.UI.ComplexPlot();
            this.complexPlot_F_ch2 = new NationalInstruments.UI.ComplexPlot();
            this.complexPlot_F_ch3 = new NationalInstruments.UI.ComplexPlot();
            this.complexPlot_F_ch4 = new NationalInstruments.UI.ComplexPlot();
            this.button_F_scale = new System.Windows.Forms.Button();
            this.label_farad = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_F_Y_scale_top = new System.Windows.Forms.TextBox();
            this.textBox_F_X_scale = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.textBox_mm2_Y_scale_btm = new System.Windows.Forms.TextBox();
            this.complexGraph_mm2 = new NationalInstruments.UI.WindowsForms.ComplexGraph();
            this.ComplexPointAnnotation_mm2_ch1 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.complexXAxis_mm2 = new NationalInstruments.UI.ComplexXAxis();
            this.complexYAxis_mm2 = new NationalInstruments.UI.ComplexYAxis();
            this.ComplexPointAnnotation_mm2_ch2 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.ComplexPointAnnotation_mm2_ch3 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.ComplexPointAnnotation_mm2_ch4 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.complexPlot_mm2_ch1 = new NationalInstruments.UI.ComplexPlot();
            this.complexPlot_mm2_ch2 = new NationalInstruments.UI.ComplexPlot();
            this.complexPlot_mm2_ch3 = new NationalInstruments.UI.ComplexPlot();
            this.complexPlot_mm2_ch4 = new NationalInstruments.UI.ComplexPlot();
            this.label_mm2 = new System.Windows.Forms.Label();
            this.button_mm2_scale = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_mm2_Y_scale_top = new System.Windows.Forms.TextBox();
            this.textBox_mm2_X_scale = new System.Windows.Forms.TextBox();
            this.trackBar_glaph = new System.Windows.Forms.TrackBar();
            this.button_mm_scale = new System.Windows.Forms.Button();
            this.label_mm = new System.Windows.Forms.Label();
            this.textBox_mm_Y_scale_top = new System.Windows.Forms.TextBox();
            this.textBox_mm_Y_scale_btm = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_mm_X_scale = new System.Windows.Forms.TextBox();
            this.complexGraph_mm = new NationalInstruments.UI.WindowsForms.ComplexGraph();
            this.ComplexPointAnnotation_mm_ch1 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.complexXAxis_mm = new NationalInstruments.UI.ComplexXAxis();
            this.complexYAxis_mm = new NationalInstruments.UI.ComplexYAxis();
            this.ComplexPointAnnotation_mm_ch2 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.ComplexPointAnnotation_mm_ch3 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.ComplexPointAnnotation_mm_ch4 = new NationalInstruments.UI.ComplexPointAnnotation();
            this.complexPlot_mm_ch1 = new NationalInstruments.UI.ComplexPlot();
            this.complexPlot_mm_ch2 = new NationalInstruments.UI.ComplexPlot();
            this.complexPlot_mm_ch3 = new NationalInstruments.UI.ComplexPlot();
            this.complexPlot_mm_ch4 = new NationalInstruments.UI.ComplexPlot();
            this.menuStrip_setting.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.Main_panel.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabControl_glaph.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.complexGraph_V)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.complexGraph_F)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.complexGraph_mm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_glaph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complexGraph_mm)).BeginInit();
            this.SuspendLayout();
            // 
            // timer_100ms
            // 
            this.timer_100ms.Enabled = true;
            this.timer_100ms.Tick += new System.EventHandler(this.timer_100ms_Tick);
            // 
            // serialPort_Bluegiga
            // 
            this.serialPort_Bluegiga.BaudRate = 115200;
            this.serialPort_Bluegiga.PortName = "COM0";
            this.serialPort_Bluegiga.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // ComplexPointAnnotation_V_ch1
            // 
            this.ComplexPointAnnotation_V_ch1.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_V_ch1.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_V_ch1.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_V_ch1.ShapeFillColor = System.Drawing.Color.Red;
            this.ComplexPointAnnotation_V_ch1.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_V_ch1.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_V_ch1.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_V_ch1.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_V_ch1.XAxis = this.complexXAxis_V;
            this.ComplexPointAnnotation_V_ch1.YAxis = this.complexYAxis_V;
            // 
            // complexXAxis_V
            // 
            this.complexXAxis_V.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.complexXAxis_V.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.ZoomAroundMouse;
            this.complexXAxis_V.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F2");
            this.complexXAxis_V.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.complexXAxis_V.Range = new NationalInstruments.UI.Range(0D, 1D);
            // 
            // complexYAxis_V
            // 
            this.complexYAxis_V.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.ZoomAroundMouse;
            this.complexYAxis_V.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F2");
            this.complexYAxis_V.Mode = NationalInstruments.UI.AxisMode.AutoScaleLoose;
            this.complexYAxis_V.OriginLineVisible = false;
            this.complexYAxis_V.Range = new NationalInstruments.UI.Range(0D, 3.5D);
            // 
            // ComplexPointAnnotation_V_ch2
            // 
            this.ComplexPointAnnotation_V_ch2.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_V_ch2.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_V_ch2.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_V_ch2.ShapeFillColor = System.Drawing.Color.Green;
            this.ComplexPointAnnotation_V_ch2.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_V_ch2.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_V_ch2.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_V_ch2.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_V_ch2.XAxis = this.complexXAxis_V;
            this.ComplexPointAnnotation_V_ch2.YAxis = this.complexYAxis_V;
            // 
            // ComplexPointAnnotation_V_ch3
            // 
            this.ComplexPointAnnotation_V_ch3.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_V_ch3.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_V_ch3.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_V_ch3.ShapeFillColor = System.Drawing.Color.Blue;
            this.ComplexPointAnnotation_V_ch3.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_V_ch3.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_V_ch3.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_V_ch3.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_V_ch3.XAxis = this.complexXAxis_V;
            this.ComplexPointAnnotation_V_ch3.YAxis = this.complexYAxis_V;
            // 
            // ComplexPointAnnotation_V_ch4
            // 
            this.ComplexPointAnnotation_V_ch4.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_V_ch4.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_V_ch4.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_V_ch4.ShapeFillColor = System.Drawing.Color.Black;
            this.ComplexPointAnnotation_V_ch4.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_V_ch4.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_V_ch4.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_V_ch4.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_V_ch4.XAxis = this.complexXAxis_V;
            this.ComplexPointAnnotation_V_ch4.YAxis = this.complexYAxis_V;
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "FenviDex";
            this.notifyIcon.Visible = true;
            // 
            // 環境設定ToolStripMenuItem
            // 
            this.環境設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.シリアルポート設定ToolStripMenuItem,
            this.グラフオプションToolStripMenuItem,
            this.センサー係数ToolStripMenuItem,
            this.静電容量算出定数ToolStripMenuItem,
            this.CSVファイル保存先ToolStripMenuItem});
            this.環境設定ToolStripMenuItem.Name = "環境設定ToolStripMenuItem";
            this.環境設定ToolStripMenuItem.Size = new System.Drawing.Size(62, 22);
            this.環境設定ToolStripMenuItem.Text = "Setting";
            // 
            // シリアルポート設定ToolStripMenuItem
            // 
            this.シリアルポート設定ToolStripMenuItem.Name = "シリアルポート設定ToolStripMenuItem";
            this.シリアルポート設定ToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.シリアルポート設定ToolStripMenuItem.Text = "Set the option of the serial port to connect";
            this.シリアルポート設定ToolStripMenuItem.Click += new System.EventHandler(this.シリアルポート設定ToolStripMenuItem_Click);
            // 
            // グラフオプションToolStripMenuItem
            // 
            this.グラフオプションToolStripMenuItem.Name = "グラフオプションToolStripMenuItem";
            this.グラフオプションToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.グラフオプションToolStripMenuItem.Text = "Graphic option";
            this.グラフオプションToolStripMenuItem.Click += new System.EventHandler(this.グラフオプションToolStripMenuItem_Click);
            // 
            // センサー係数ToolStripMenuItem
            // 
            this.センサー係数ToolStripMenuItem.Name = "センサー係数ToolStripMenuItem";
            this.センサー係数ToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.センサー係数ToolStripMenuItem.Text = "Input the coefficient of sensor";
            this.センサー係数ToolStripMenuItem.Click += new System.EventHandler(this.センサー係数ToolStripMenuItem_Click);

            // 
            // 静電容量算出定数ToolStripMenuItem
            // 
            this.静電容量算出定数ToolStripMenuItem.Name = "静電容量算出定数ToolStripMenuItem";
            this.静電容量算出定数ToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.静電容量算出定数ToolStripMenuItem.Text = "Developer Options";
            this.静電容量算出定数ToolStripMenuItem.Click += new System.EventHandler(this.静電容量算出定数ToolStripMenuItem_Click);
            // 
            // CSVファイル保存先ToolStripMenuItem
            // 
            this.CSVファイル保存先ToolStripMenuItem.Name = "CSVファイル保存先ToolStripMenuItem";
            this.CSVファイル保存先ToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.CSVファイル保存先ToolStripMenuItem.Text = "Save the CSV file to";
            this.CSVファイル保存先ToolStripMenuItem.Click += new System.EventHandler(this.CSVファイル保存ToolStripMenuItem_Click_1);
            // 
            // menuStrip_setting
            // 
            this.menuStrip_setting.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip_setting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.環境設定ToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
            this.menuStrip_setting.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_setting.Name = "menuStrip_setting";
            this.menuStrip_setting.Size = new System.Drawing.Size(854, 26);
            this.menuStrip_setting.TabIndex = 15;
            this.menuStrip_setting.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CSVファイル読み込みToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(40, 22);
            this.ファイルToolStripMenuItem.Text = "File";
            // 
            // CSVファイル読み込みToolStripMenuItem
            // 
            this.CSVファイル読み込みToolStripMenuItem.Name = "CSVファイル読み込みToolStripMenuItem";
            this.CSVファイル読み込みToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.CSVファイル読み込みToolStripMenuItem.Text = "Read the preserved CSV file";
            this.CSVファイル読み込みToolStripMenuItem.Click += new System.EventHandler(this.CSVファイル読み込みToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョン情報ToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(46, 22);
            this.ヘルプToolStripMenuItem.Text = "Help";
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.バージョン情報ToolStripMenuItem.Text = "Version";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.Main_panel);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(854, 716);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(854, 742);
            this.toolStripContainer1.TabIndex = 39;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip_setting);
            // 
            // Main_panel
            // 
            this.Main_panel.Controls.Add(this.measurement_button);
            this.Main_panel.Controls.Add(this.label_battery);
            this.Main_panel.Controls.Add(this.progressBar_battery);
            this.Main_panel.Controls.Add(this.label_CSV);
            this.Main_panel.Controls.Add(this.textBox_CSV_Name);
            this.Main_panel.Controls.Add(this.textBox_connect);
            this.Main_panel.Controls.Add(this.button_clear);
            this.Main_panel.Controls.Add(this.label_connect);
            this.Main_panel.Controls.Add(this.label_time);
            this.Main_panel.Controls.Add(this.connectButton);
            this.Main_panel.Controls.Add(this.textBox_timer);
            this.Main_panel.Controls.Add(this.startButton);
            this.Main_panel.Controls.Add(this.groupBox5);
            this.Main_panel.Controls.Add(this.textBox_COMport);
            this.Main_panel.Controls.Add(this.label_sec);
            this.Main_panel.Controls.Add(this.label_port);
            this.Main_panel.Controls.Add(this.label_volume_range);
            this.Main_panel.Controls.Add(this.groupBox6);
            this.Main_panel.Controls.Add(this.tabControl_glaph);
            this.Main_panel.Controls.Add(this.trackBar_glaph);
            this.Main_panel.Controls.Add(this.button_mm_scale);
            this.Main_panel.Controls.Add(this.label_mm);
            this.Main_panel.Controls.Add(this.textBox_mm_Y_scale_top);
            this.Main_panel.Controls.Add(this.textBox_mm_Y_scale_btm);
            this.Main_panel.Controls.Add(this.label10);
            this.Main_panel.Controls.Add(this.textBox_mm_X_scale);
            this.Main_panel.Controls.Add(this.complexGraph_mm);
            this.Main_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_panel.Location = new System.Drawing.Point(0, 0);
            this.Main_panel.Name = "Main_panel";
            this.Main_panel.Size = new System.Drawing.Size(854, 716);
            this.Main_panel.TabIndex = 38;
            // 
            // measurement_button
            // 
            this.measurement_button.Location = new System.Drawing.Point(665, 583);
            this.measurement_button.Name = "measurement_button";
            this.measurement_button.Size = new System.Drawing.Size(75, 23);
            this.measurement_button.TabIndex = 54;
            this.measurement_button.Text = "Measurement";
            this.measurement_button.UseVisualStyleBackColor = true;
            this.measurement_button.Visible = false;
            this.measurement_button.Click += new System.EventHandler(this.button1_Click);
            // 
            // label_battery
            // 
            this.label_battery.AutoSize = true;
            this.label_battery.Location = new System.Drawing.Point(13, 559);
            this.label_battery.Name = "label_battery";
            this.label_battery.Size = new System.Drawing.Size(43, 12);
            this.label_battery.TabIndex = 53;
            this.label_battery.Text = "Battery";
            this.label_battery.Visible = false;
            // 
            // progressBar_battery
            // 
            this.progressBar_battery.Location = new System.Drawing.Point(110, 556);
            this.progressBar_battery.Maximum = 500;
            this.progressBar_battery.Name = "progressBar_battery";
            this.progressBar_battery.Size = new System.Drawing.Size(238, 18);
            this.progressBar_battery.TabIndex = 52;
            this.progressBar_battery.Visible = false;
            // 
            // label_CSV
            // 
            this.label_CSV.AutoSize = true;
            this.label_CSV.Location = new System.Drawing.Point(11, 588);
            this.label_CSV.Name = "label_CSV";
            this.label_CSV.Size = new System.Drawing.Size(95, 12);
            this.label_CSV.TabIndex = 51;
            this.label_CSV.Text = "Name of CSV file";
            // 
            // textBox_CSV_Name
            // 
            this.textBox_CSV_Name.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_CSV_Name.Location = new System.Drawing.Point(110, 586);
            this.textBox_CSV_Name.MaxLength = 20;
            this.textBox_CSV_Name.Name = "textBox_CSV_Name";
            this.textBox_CSV_Name.ShortcutsEnabled = false;
            this.textBox_CSV_Name.Size = new System.Drawing.Size(238, 19);
            this.textBox_CSV_Name.TabIndex = 44;
            // 
            // textBox_connect
            // 
            this.textBox_connect.Location = new System.Drawing.Point(578, 556);
            this.textBox_connect.Name = "textBox_connect";
            this.textBox_connect.ReadOnly = true;
            this.textBox_connect.Size = new System.Drawing.Size(70, 19);
            this.textBox_connect.TabIndex = 31;
            this.textBox_connect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_clear
            // 
            this.button_clear.Location = new System.Drawing.Point(746, 583);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(75, 23);
            this.button_clear.TabIndex = 43;
            this.button_clear.Text = "Clear";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // 
            // label_connect
            // 
            this.label_connect.AutoSize = true;
            this.label_connect.Location = new System.Drawing.Point(540, 559);
            this.label_connect.Name = "label_connect";
            this.label_connect.Size = new System.Drawing.Size(32, 12);
            this.label_connect.TabIndex = 30;
            this.label_connect.Text = "State";
            this.label_connect.Click += new System.EventHandler(this.label_connect_Click);
            // 
            // label_time
            // 
            this.label_time.AutoSize = true;
            this.label_time.Location = new System.Drawing.Point(351, 588);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(71, 12);
            this.label_time.TabIndex = 39;
            this.label_time.Text = "Elapsed time";
            // 
            // connectButton
            // 
            this.connectButton.Location = new System.Drawing.Point(664, 554);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new System.Drawing.Size(75, 23);
            this.connectButton.TabIndex = 2;
            this.connectButton.Text = "Connect";
            this.connectButton.UseVisualStyleBackColor = true;
            this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // textBox_timer
            // 
            this.textBox_timer.Location = new System.Drawing.Point(425, 585);
            this.textBox_timer.Name = "textBox_timer";
            this.textBox_timer.ReadOnly = true;
            this.textBox_timer.Size = new System.Drawing.Size(80, 19);
            this.textBox_timer.TabIndex = 42;
            this.textBox_timer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(746, 554);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(75, 23);
            this.startButton.TabIndex = 4;
            this.startButton.Text = "Start";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button_Reset);
            this.groupBox5.Controls.Add(this.label_ch4_offset);
            this.groupBox5.Controls.Add(this.textBox_ch4_offset);
            this.groupBox5.Controls.Add(this.label_ch3_offset);
            this.groupBox5.Controls.Add(this.textBox_ch3_offset);
            this.groupBox5.Controls.Add(this.label_ch2_offset);
            this.groupBox5.Controls.Add(this.textBox_ch2_offset);
            this.groupBox5.Controls.Add(this.button_V_get);
            this.groupBox5.Controls.Add(this.label_ch1_offset);
            this.groupBox5.Controls.Add(this.textBox_ch1_offset);
            this.groupBox5.Location = new System.Drawing.Point(461, 619);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(371, 70);
            this.groupBox5.TabIndex = 40;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Offset input(V)";
            // 
            // button_Reset
            // 
            this.button_Reset.Location = new System.Drawing.Point(285, 40);
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.Size = new System.Drawing.Size(75, 23);
            this.button_Reset.TabIndex = 32;
            this.button_Reset.Text = "Reset";
            this.button_Reset.UseVisualStyleBackColor = true;
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // label_ch4_offset
            // 
            this.label_ch4_offset.AutoSize = true;
            this.label_ch4_offset.Location = new System.Drawing.Point(151, 43);
            this.label_ch4_offset.Name = "label_ch4_offset";
            this.label_ch4_offset.Size = new System.Drawing.Size(23, 12);
            this.label_ch4_offset.TabIndex = 31;
            this.label_ch4_offset.Text = "ch4";
            // 
            // textBox_ch4_offset
            // 
            this.textBox_ch4_offset.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_ch4_offset.Location = new System.Drawing.Point(187, 40);
            this.textBox_ch4_offset.MaxLength = 20;
            this.textBox_ch4_offset.Name = "textBox_ch4_offset";
            this.textBox_ch4_offset.ShortcutsEnabled = false;
            this.textBox_ch4_offset.Size = new System.Drawing.Size(80, 19);
            this.textBox_ch4_offset.TabIndex = 30;
            this.textBox_ch4_offset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ch4_offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // label_ch3_offset
            // 
            this.label_ch3_offset.AutoSize = true;
            this.label_ch3_offset.ForeColor = System.Drawing.Color.Blue;
            this.label_ch3_offset.Location = new System.Drawing.Point(18, 43);
            this.label_ch3_offset.Name = "label_ch3_offset";
            this.label_ch3_offset.Size = new System.Drawing.Size(23, 12);
            this.label_ch3_offset.TabIndex = 29;
            this.label_ch3_offset.Text = "ch3";
            // 
            // textBox_ch3_offset
            // 
            this.textBox_ch3_offset.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_ch3_offset.Location = new System.Drawing.Point(54, 40);
            this.textBox_ch3_offset.MaxLength = 20;
            this.textBox_ch3_offset.Name = "textBox_ch3_offset";
            this.textBox_ch3_offset.ShortcutsEnabled = false;
            this.textBox_ch3_offset.Size = new System.Drawing.Size(80, 19);
            this.textBox_ch3_offset.TabIndex = 28;
            this.textBox_ch3_offset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ch3_offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // label_ch2_offset
            // 
            this.label_ch2_offset.AutoSize = true;
            this.label_ch2_offset.ForeColor = System.Drawing.Color.Green;
            this.label_ch2_offset.Location = new System.Drawing.Point(151, 18);
            this.label_ch2_offset.Name = "label_ch2_offset";
            this.label_ch2_offset.Size = new System.Drawing.Size(23, 12);
            this.label_ch2_offset.TabIndex = 27;
            this.label_ch2_offset.Text = "ch2";
            // 
            // textBox_ch2_offset
            // 
            this.textBox_ch2_offset.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_ch2_offset.Location = new System.Drawing.Point(187, 15);
            this.textBox_ch2_offset.MaxLength = 20;
            this.textBox_ch2_offset.Name = "textBox_ch2_offset";
            this.textBox_ch2_offset.ShortcutsEnabled = false;
            this.textBox_ch2_offset.Size = new System.Drawing.Size(80, 19);
            this.textBox_ch2_offset.TabIndex = 26;
            this.textBox_ch2_offset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ch2_offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // button_V_get
            // 
            this.button_V_get.Location = new System.Drawing.Point(285, 11);
            this.button_V_get.Name = "button_V_get";
            this.button_V_get.Size = new System.Drawing.Size(75, 23);
            this.button_V_get.TabIndex = 25;
            this.button_V_get.Text = "Automatic";
            this.button_V_get.UseVisualStyleBackColor = true;
            this.button_V_get.Click += new System.EventHandler(this.Auto_Offset_Button_Click);
            // 
            // label_ch1_offset
            // 
            this.label_ch1_offset.AutoSize = true;
            this.label_ch1_offset.ForeColor = System.Drawing.Color.Red;
            this.label_ch1_offset.Location = new System.Drawing.Point(18, 18);
            this.label_ch1_offset.Name = "label_ch1_offset";
            this.label_ch1_offset.Size = new System.Drawing.Size(23, 12);
            this.label_ch1_offset.TabIndex = 21;
            this.label_ch1_offset.Text = "ch1";
            // 
            // textBox_ch1_offset
            // 
            this.textBox_ch1_offset.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_ch1_offset.Location = new System.Drawing.Point(54, 15);
            this.textBox_ch1_offset.MaxLength = 20;
            this.textBox_ch1_offset.Name = "textBox_ch1_offset";
            this.textBox_ch1_offset.ShortcutsEnabled = false;
            this.textBox_ch1_offset.Size = new System.Drawing.Size(80, 19);
            this.textBox_ch1_offset.TabIndex = 18;
            this.textBox_ch1_offset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ch1_offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // textBox_COMport
            // 
            this.textBox_COMport.Location = new System.Drawing.Point(423, 556);
            this.textBox_COMport.Name = "textBox_COMport";
            this.textBox_COMport.ReadOnly = true;
            this.textBox_COMport.Size = new System.Drawing.Size(70, 19);
            this.textBox_COMport.TabIndex = 29;
            this.textBox_COMport.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_sec
            // 
            this.label_sec.AutoSize = true;
            this.label_sec.Location = new System.Drawing.Point(511, 588);
            this.label_sec.Name = "label_sec";
            this.label_sec.Size = new System.Drawing.Size(23, 12);
            this.label_sec.TabIndex = 41;
            this.label_sec.Text = "sec";
            // 
            // label_port
            // 
            this.label_port.AutoSize = true;
            this.label_port.Location = new System.Drawing.Point(361, 559);
            this.label_port.Name = "label_port";
            this.label_port.Size = new System.Drawing.Size(86, 12);
            this.label_port.TabIndex = 24;
            this.label_port.Text = "Connecting port";
            // 
            // label_volume_range
            // 
            this.label_volume_range.AutoSize = true;
            this.label_volume_range.Location = new System.Drawing.Point(800, 521);
            this.label_volume_range.Name = "label_volume_range";
            this.label_volume_range.Size = new System.Drawing.Size(11, 12);
            this.label_volume_range.TabIndex = 50;
            this.label_volume_range.Text = "0";
            this.label_volume_range.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox6
            // 
            this.groupBox6.AutoSize = true;
            this.groupBox6.Controls.Add(this.checkBox_ch4);
            this.groupBox6.Controls.Add(this.checkBox_ch3);
            this.groupBox6.Controls.Add(this.checkBox_ch2);
            this.groupBox6.Controls.Add(this.checkBox_ch1);
            this.groupBox6.Controls.Add(this.textBox_ch3);
            this.groupBox6.Controls.Add(this.ch4_unit);
            this.groupBox6.Controls.Add(this.label_ch3);
            this.groupBox6.Controls.Add(this.label_ch1);
            this.groupBox6.Controls.Add(this.label_ch4);
            this.groupBox6.Controls.Add(this.ch3_unit);
            this.groupBox6.Controls.Add(this.textBox_ch4);
            this.groupBox6.Controls.Add(this.textBox_ch1);
            this.groupBox6.Controls.Add(this.ch1_unit);
            this.groupBox6.Controls.Add(this.label_ch2);
            this.groupBox6.Controls.Add(this.textBox_ch2);
            this.groupBox6.Controls.Add(this.ch2_unit);
            this.groupBox6.Location = new System.Drawing.Point(14, 610);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(404, 117);
            this.groupBox6.TabIndex = 41;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Channel data";
            // 
            // checkBox_ch4
            // 
            this.checkBox_ch4.AutoSize = true;
            this.checkBox_ch4.Checked = true;
            this.checkBox_ch4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch4.Location = new System.Drawing.Point(214, 45);
            this.checkBox_ch4.Name = "checkBox_ch4";
            this.checkBox_ch4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_ch4.TabIndex = 40;
            this.checkBox_ch4.UseVisualStyleBackColor = true;
            this.checkBox_ch4.CheckStateChanged += new System.EventHandler(this.Change_ch_Display);
            // 
            // checkBox_ch3
            // 
            this.checkBox_ch3.AutoSize = true;
            this.checkBox_ch3.Checked = true;
            this.checkBox_ch3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch3.Location = new System.Drawing.Point(27, 45);
            this.checkBox_ch3.Name = "checkBox_ch3";
            this.checkBox_ch3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_ch3.TabIndex = 39;
            this.checkBox_ch3.UseVisualStyleBackColor = true;
            this.checkBox_ch3.CheckStateChanged += new System.EventHandler(this.Change_ch_Display);
            // 
            // checkBox_ch2
            // 
            this.checkBox_ch2.AutoSize = true;
            this.checkBox_ch2.Checked = true;
            this.checkBox_ch2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch2.Location = new System.Drawing.Point(214, 20);
            this.checkBox_ch2.Name = "checkBox_ch2";
            this.checkBox_ch2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_ch2.TabIndex = 38;
            this.checkBox_ch2.UseVisualStyleBackColor = true;
            this.checkBox_ch2.CheckedChanged += new System.EventHandler(this.Change_ch_Display);
            // 
            // checkBox_ch1
            // 
            this.checkBox_ch1.AutoSize = true;
            this.checkBox_ch1.Checked = true;
            this.checkBox_ch1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch1.Location = new System.Drawing.Point(27, 20);
            this.checkBox_ch1.Name = "checkBox_ch1";
            this.checkBox_ch1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_ch1.TabIndex = 37;
            this.checkBox_ch1.UseVisualStyleBackColor = true;
            this.checkBox_ch1.CheckedChanged += new System.EventHandler(this.Change_ch_Display);
            // 
            // textBox_ch3
            // 
            this.textBox_ch3.Location = new System.Drawing.Point(77, 42);
            this.textBox_ch3.Name = "textBox_ch3";
            this.textBox_ch3.ReadOnly = true;
            this.textBox_ch3.Size = new System.Drawing.Size(80, 19);
            this.textBox_ch3.TabIndex = 30;
            this.textBox_ch3.Text = "0.000";
            this.textBox_ch3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ch4_unit
            // 
            this.ch4_unit.AutoSize = true;
            this.ch4_unit.Location = new System.Drawing.Point(351, 45);
            this.ch4_unit.Name = "ch4_unit";
            this.ch4_unit.Size = new System.Drawing.Size(21, 12);
            this.ch4_unit.TabIndex = 36;
            this.ch4_unit.Text = "(V)";
            // 
            // label_ch3
            // 
            this.label_ch3.AutoSize = true;
            this.label_ch3.ForeColor = System.Drawing.Color.Blue;
            this.label_ch3.Location = new System.Drawing.Point(48, 45);
            this.label_ch3.Name = "label_ch3";
            this.label_ch3.Size = new System.Drawing.Size(23, 12);
            this.label_ch3.TabIndex = 25;
            this.label_ch3.Text = "ch3";
            // 
            // label_ch1
            // 
            this.label_ch1.AutoSize = true;
            this.label_ch1.ForeColor = System.Drawing.Color.Red;
            this.label_ch1.Location = new System.Drawing.Point(48, 20);
            this.label_ch1.Name = "label_ch1";
            this.label_ch1.Size = new System.Drawing.Size(23, 12);
            this.label_ch1.TabIndex = 23;
            this.label_ch1.Text = "ch1";
            // 
            // label_ch4
            // 
            this.label_ch4.AutoSize = true;
            this.label_ch4.Location = new System.Drawing.Point(235, 45);
            this.label_ch4.Name = "label_ch4";
            this.label_ch4.Size = new System.Drawing.Size(23, 12);
            this.label_ch4.TabIndex = 26;
            this.label_ch4.Text = "ch4";
            // 
            // ch3_unit
            // 
            this.ch3_unit.AutoSize = true;
            this.ch3_unit.Location = new System.Drawing.Point(163, 45);
            this.ch3_unit.Name = "ch3_unit";
            this.ch3_unit.Size = new System.Drawing.Size(21, 12);
            this.ch3_unit.TabIndex = 35;
            this.ch3_unit.Text = "(V)";
            // 
            // textBox_ch4
            // 
            this.textBox_ch4.Location = new System.Drawing.Point(265, 42);
            this.textBox_ch4.Name = "textBox_ch4";
            this.textBox_ch4.ReadOnly = true;
            this.textBox_ch4.Size = new System.Drawing.Size(80, 19);
            this.textBox_ch4.TabIndex = 31;
            this.textBox_ch4.Text = "0.000";
            this.textBox_ch4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_ch1
            // 
            this.textBox_ch1.Location = new System.Drawing.Point(77, 17);
            this.textBox_ch1.Name = "textBox_ch1";
            this.textBox_ch1.ReadOnly = true;
            this.textBox_ch1.Size = new System.Drawing.Size(80, 19);
            this.textBox_ch1.TabIndex = 28;
            this.textBox_ch1.Text = "0.000";
            this.textBox_ch1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ch1_unit
            // 
            this.ch1_unit.AutoSize = true;
            this.ch1_unit.Location = new System.Drawing.Point(163, 20);
            this.ch1_unit.Name = "ch1_unit";
            this.ch1_unit.Size = new System.Drawing.Size(21, 12);
            this.ch1_unit.TabIndex = 33;
            this.ch1_unit.Text = "(V)";
            // 
            // label_ch2
            // 
            this.label_ch2.AutoSize = true;
            this.label_ch2.ForeColor = System.Drawing.Color.Green;
            this.label_ch2.Location = new System.Drawing.Point(235, 20);
            this.label_ch2.Name = "label_ch2";
            this.label_ch2.Size = new System.Drawing.Size(23, 12);
            this.label_ch2.TabIndex = 24;
            this.label_ch2.Text = "ch2";
            // 
            // textBox_ch2
            // 
            this.textBox_ch2.Location = new System.Drawing.Point(265, 17);
            this.textBox_ch2.Name = "textBox_ch2";
            this.textBox_ch2.ReadOnly = true;
            this.textBox_ch2.Size = new System.Drawing.Size(80, 19);
            this.textBox_ch2.TabIndex = 29;
            this.textBox_ch2.Text = "0.000";
            this.textBox_ch2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ch2_unit
            // 
            this.ch2_unit.AutoSize = true;
            this.ch2_unit.Location = new System.Drawing.Point(351, 20);
            this.ch2_unit.Name = "ch2_unit";
            this.ch2_unit.Size = new System.Drawing.Size(21, 12);
            this.ch2_unit.TabIndex = 34;
            this.ch2_unit.Text = "(V)";
            // 
            // tabControl_glaph
            // 
            this.tabControl_glaph.Controls.Add(this.tabPage1);
            this.tabControl_glaph.Controls.Add(this.tabPage2);
            this.tabControl_glaph.Controls.Add(this.tabPage4);
            this.tabControl_glaph.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl_glaph.Location = new System.Drawing.Point(0, 0);
            this.tabControl_glaph.Name = "tabControl_glaph";
            this.tabControl_glaph.SelectedIndex = 0;
            this.tabControl_glaph.Size = new System.Drawing.Size(854, 512);
            this.tabControl_glaph.TabIndex = 0;
            this.tabControl_glaph.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.textBox_V_Y_scale_btm);
            this.tabPage1.Controls.Add(this.complexGraph_V);
            this.tabPage1.Controls.Add(this.label_volt);
            this.tabPage1.Controls.Add(this.button_V_scale);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.textBox_V_X_scale);
            this.tabPage1.Controls.Add(this.textBox_V_Y_scale_top);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(846, 486);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Voltage (V)";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // textBox_V_Y_scale_btm
            // 
            this.textBox_V_Y_scale_btm.Location = new System.Drawing.Point(3, 411);
            this.textBox_V_Y_scale_btm.Name = "textBox_V_Y_scale_btm";
            this.textBox_V_Y_scale_btm.Size = new System.Drawing.Size(50, 19);
            this.textBox_V_Y_scale_btm.TabIndex = 17;
            // 
            // complexGraph_V
            // 
            this.complexGraph_V.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.complexGraph_V.Annotations.AddRange(new NationalInstruments.UI.ComplexAnnotation[] {
            this.ComplexPointAnnotation_V_ch1,
            this.ComplexPointAnnotation_V_ch2,
            this.ComplexPointAnnotation_V_ch3,
            this.ComplexPointAnnotation_V_ch4});
            this.complexGraph_V.CaptionBackColor = System.Drawing.SystemColors.Window;
            this.complexGraph_V.InteractionMode = ((NationalInstruments.UI.ComplexGraphInteractionModes)((((((NationalInstruments.UI.ComplexGraphInteractionModes.ZoomX | NationalInstruments.UI.ComplexGraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.PanX) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.EditRange));
            this.complexGraph_V.Location = new System.Drawing.Point(55, 6);
            this.complexGraph_V.MinimumSize = new System.Drawing.Size(10, 10);
            this.complexGraph_V.Name = "complexGraph_V";
            this.complexGraph_V.PlotAreaColor = System.Drawing.Color.WhiteSmoke;
            this.complexGraph_V.Plots.AddRange(new NationalInstruments.UI.ComplexPlot[] {
            this.complexPlot_V_ch1,
            this.complexPlot_V_ch2,
            this.complexPlot_V_ch3,
            this.complexPlot_V_ch4});
            this.complexGraph_V.Size = new System.Drawing.Size(785, 442);
            this.complexGraph_V.TabIndex = 4;
            this.complexGraph_V.XAxes.AddRange(new NationalInstruments.UI.ComplexXAxis[] {
            this.complexXAxis_V});
            this.complexGraph_V.YAxes.AddRange(new NationalInstruments.UI.ComplexYAxis[] {
            this.complexYAxis_V});
            // 
            // complexPlot_V_ch1
            // 
            this.complexPlot_V_ch1.ArrowColor = System.Drawing.Color.Black;
            this.complexPlot_V_ch1.ArrowDisplayMode = NationalInstruments.UI.PlotArrowDisplayMode.CreateAutomaticMode();
            this.complexPlot_V_ch1.ArrowStyle = NationalInstruments.UI.ArrowStyle.None;
            this.complexPlot_V_ch1.HistoryCapacity = 3610;
            this.complexPlot_V_ch1.LineColor = System.Drawing.Color.Red;
            this.complexPlot_V_ch1.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_V_ch1.LineWidth = 2F;
            this.complexPlot_V_ch1.PointColor = System.Drawing.Color.Gold;
            this.complexPlot_V_ch1.XAxis = this.complexXAxis_V;
            this.complexPlot_V_ch1.YAxis = this.complexYAxis_V;
            // 
            // complexPlot_V_ch2
            // 
            this.complexPlot_V_ch2.HistoryCapacity = 3610;
            this.complexPlot_V_ch2.LineColor = System.Drawing.Color.Green;
            this.complexPlot_V_ch2.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_V_ch2.LineWidth = 2F;
            this.complexPlot_V_ch2.XAxis = this.complexXAxis_V;
            this.complexPlot_V_ch2.YAxis = this.complexYAxis_V;
            // 
            // complexPlot_V_ch3
            // 
            this.complexPlot_V_ch3.HistoryCapacity = 3610;
            this.complexPlot_V_ch3.LineColor = System.Drawing.Color.Blue;
            this.complexPlot_V_ch3.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_V_ch3.LineWidth = 2F;
            this.complexPlot_V_ch3.XAxis = this.complexXAxis_V;
            this.complexPlot_V_ch3.YAxis = this.complexYAxis_V;
            // 
            // complexPlot_V_ch4
            // 
            this.complexPlot_V_ch4.HistoryCapacity = 3610;
            this.complexPlot_V_ch4.LineColor = System.Drawing.Color.Black;
            this.complexPlot_V_ch4.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_V_ch4.LineWidth = 2F;
            this.complexPlot_V_ch4.XAxis = this.complexXAxis_V;
            this.complexPlot_V_ch4.YAxis = this.complexYAxis_V;
            // 
            // label_volt
            // 
            this.label_volt.AutoSize = true;
            this.label_volt.Location = new System.Drawing.Point(2, 198);
            this.label_volt.Name = "label_volt";
            this.label_volt.Size = new System.Drawing.Size(46, 12);
            this.label_volt.TabIndex = 11;
            this.label_volt.Text = " Volt(V)";
            this.label_volt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_volt.Click += new System.EventHandler(this.label_volt_Click);
            // 
            // button_V_scale
            // 
            this.button_V_scale.Location = new System.Drawing.Point(10, 454);
            this.button_V_scale.Name = "button_V_scale";
            this.button_V_scale.Size = new System.Drawing.Size(75, 23);
            this.button_V_scale.TabIndex = 16;
            this.button_V_scale.Text = "Scale set";
            this.button_V_scale.UseVisualStyleBackColor = true;
            this.button_V_scale.Click += new System.EventHandler(this.button_scale_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(177, 459);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "Time(sec)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_V_X_scale
            // 
            this.textBox_V_X_scale.Location = new System.Drawing.Point(250, 456);
            this.textBox_V_X_scale.Name = "textBox_V_X_scale";
            this.textBox_V_X_scale.Size = new System.Drawing.Size(80, 19);
            this.textBox_V_X_scale.TabIndex = 12;
            this.textBox_V_X_scale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // textBox_V_Y_scale_top
            // 
            this.textBox_V_Y_scale_top.Location = new System.Drawing.Point(3, 8);
            this.textBox_V_Y_scale_top.Name = "textBox_V_Y_scale_top";
            this.textBox_V_Y_scale_top.Size = new System.Drawing.Size(50, 19);
            this.textBox_V_Y_scale_top.TabIndex = 13;
            this.textBox_V_Y_scale_top.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.textBox_F_Y_scale_btm);
            this.tabPage2.Controls.Add(this.complexGraph_F);
            this.tabPage2.Controls.Add(this.button_F_scale);
            this.tabPage2.Controls.Add(this.label_farad);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.textBox_F_Y_scale_top);
            this.tabPage2.Controls.Add(this.textBox_F_X_scale);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(846, 486);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Capacitance (C)";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textBox_F_Y_scale_btm
            // 
            this.textBox_F_Y_scale_btm.Location = new System.Drawing.Point(3, 411);
            this.textBox_F_Y_scale_btm.Name = "textBox_F_Y_scale_btm";
            this.textBox_F_Y_scale_btm.Size = new System.Drawing.Size(50, 19);
            this.textBox_F_Y_scale_btm.TabIndex = 22;
            // 
            // complexGraph_F
            // 
            this.complexGraph_F.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.complexGraph_F.Annotations.AddRange(new NationalInstruments.UI.ComplexAnnotation[] {
            this.ComplexPointAnnotation_F_ch1,
            this.ComplexPointAnnotation_F_ch2,
            this.ComplexPointAnnotation_F_ch3,
            this.ComplexPointAnnotation_F_ch4});
            this.complexGraph_F.InteractionMode = ((NationalInstruments.UI.ComplexGraphInteractionModes)(((((NationalInstruments.UI.ComplexGraphInteractionModes.ZoomX | NationalInstruments.UI.ComplexGraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.EditRange));
            this.complexGraph_F.Location = new System.Drawing.Point(55, 6);
            this.complexGraph_F.MinimumSize = new System.Drawing.Size(10, 10);
            this.complexGraph_F.Name = "complexGraph_F";
            this.complexGraph_F.PlotAreaColor = System.Drawing.Color.WhiteSmoke;
            this.complexGraph_F.Plots.AddRange(new NationalInstruments.UI.ComplexPlot[] {
            this.complexPlot_F_ch1,
            this.complexPlot_F_ch2,
            this.complexPlot_F_ch3,
            this.complexPlot_F_ch4});
            this.complexGraph_F.Size = new System.Drawing.Size(785, 442);
            this.complexGraph_F.TabIndex = 4;
            this.complexGraph_F.XAxes.AddRange(new NationalInstruments.UI.ComplexXAxis[] {
            this.complexXAxis_F});
            this.complexGraph_F.YAxes.AddRange(new NationalInstruments.UI.ComplexYAxis[] {
            this.complexYAxis_F});
            // 
            // ComplexPointAnnotation_F_ch1
            // 
            this.ComplexPointAnnotation_F_ch1.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_F_ch1.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_F_ch1.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_F_ch1.ShapeFillColor = System.Drawing.Color.Red;
            this.ComplexPointAnnotation_F_ch1.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_F_ch1.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_F_ch1.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_F_ch1.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_F_ch1.XAxis = this.complexXAxis_F;
            this.ComplexPointAnnotation_F_ch1.YAxis = this.complexYAxis_F;
            // 
            // complexXAxis_F
            // 
            this.complexXAxis_F.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.ZoomAroundMouse;
            this.complexXAxis_F.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F2");
            this.complexXAxis_F.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.complexXAxis_F.Range = new NationalInstruments.UI.Range(0D, 1D);
            // 
            // complexYAxis_F
            // 
            this.complexYAxis_F.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.ZoomAroundMouse;
            this.complexYAxis_F.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F2");
            this.complexYAxis_F.Mode = NationalInstruments.UI.AxisMode.AutoScaleLoose;
            this.complexYAxis_F.OriginLineVisible = false;
            this.complexYAxis_F.Range = new NationalInstruments.UI.Range(0, 2000);
            // 
            // ComplexPointAnnotation_F_ch2
            // 
            this.ComplexPointAnnotation_F_ch2.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_F_ch2.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_F_ch2.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_F_ch2.ShapeFillColor = System.Drawing.Color.Green;
            this.ComplexPointAnnotation_F_ch2.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_F_ch2.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_F_ch2.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_F_ch2.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_F_ch2.XAxis = this.complexXAxis_F;
            this.ComplexPointAnnotation_F_ch2.YAxis = this.complexYAxis_F;
            // 
            // ComplexPointAnnotation_F_ch3
            // 
            this.ComplexPointAnnotation_F_ch3.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_F_ch3.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_F_ch3.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_F_ch3.ShapeFillColor = System.Drawing.Color.Blue;
            this.ComplexPointAnnotation_F_ch3.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_F_ch3.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_F_ch3.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_F_ch3.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_F_ch3.XAxis = this.complexXAxis_F;
            this.ComplexPointAnnotation_F_ch3.YAxis = this.complexYAxis_F;
            // 
            // ComplexPointAnnotation_F_ch4
            // 
            this.ComplexPointAnnotation_F_ch4.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_F_ch4.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_F_ch4.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_F_ch4.ShapeFillColor = System.Drawing.Color.Black;
            this.ComplexPointAnnotation_F_ch4.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_F_ch4.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_F_ch4.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_F_ch4.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_F_ch4.XAxis = this.complexXAxis_F;
            this.ComplexPointAnnotation_F_ch4.YAxis = this.complexYAxis_F;
            // 
            // complexPlot_F_ch1
            // 
            this.complexPlot_F_ch1.ArrowDisplayMode = NationalInstruments.UI.PlotArrowDisplayMode.CreateAutomaticMode();
            this.complexPlot_F_ch1.ArrowStyle = NationalInstruments.UI.ArrowStyle.None;
            this.complexPlot_F_ch1.HistoryCapacity = 3610;
            this.complexPlot_F_ch1.LineColor = System.Drawing.Color.Red;
            this.complexPlot_F_ch1.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_F_ch1.LineWidth = 2F;
            this.complexPlot_F_ch1.PointColor = System.Drawing.Color.Gold;
            this.complexPlot_F_ch1.XAxis = this.complexXAxis_F;
            this.complexPlot_F_ch1.YAxis = this.complexYAxis_F;
            // 
            // complexPlot_F_ch2
            // 
            this.complexPlot_F_ch2.HistoryCapacity = 3610;
            this.complexPlot_F_ch2.LineColor = System.Drawing.Color.Green;
            this.complexPlot_F_ch2.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_F_ch2.LineWidth = 2F;
            this.complexPlot_F_ch2.XAxis = this.complexXAxis_F;
            this.complexPlot_F_ch2.YAxis = this.complexYAxis_F;
            // 
            // complexPlot_F_ch3
            // 
            this.complexPlot_F_ch3.HistoryCapacity = 3610;
            this.complexPlot_F_ch3.LineColor = System.Drawing.Color.Blue;
            this.complexPlot_F_ch3.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_F_ch3.LineWidth = 2F;
            this.complexPlot_F_ch3.XAxis = this.complexXAxis_F;
            this.complexPlot_F_ch3.YAxis = this.complexYAxis_F;
            // 
            // complexPlot_F_ch4
            // 
            this.complexPlot_F_ch4.HistoryCapacity = 3610;
            this.complexPlot_F_ch4.LineColor = System.Drawing.Color.Black;
            this.complexPlot_F_ch4.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_F_ch4.LineWidth = 2F;
            this.complexPlot_F_ch4.XAxis = this.complexXAxis_F;
            this.complexPlot_F_ch4.YAxis = this.complexYAxis_F;
            // 
            // button_F_scale
            // 
            this.button_F_scale.Location = new System.Drawing.Point(10, 454);
            this.button_F_scale.Name = "button_F_scale";
            this.button_F_scale.Size = new System.Drawing.Size(75, 23);
            this.button_F_scale.TabIndex = 21;
            this.button_F_scale.Text = "Scale set";
            this.button_F_scale.UseVisualStyleBackColor = true;
            this.button_F_scale.Click += new System.EventHandler(this.button_scale_Click);
            // 
            // label_farad
            // 
            this.label_farad.AutoSize = true;
            this.label_farad.Location = new System.Drawing.Point(2, 197);
            this.label_farad.Name = "label_farad";
            this.label_farad.Size = new System.Drawing.Size(52, 12);
            this.label_farad.TabIndex = 11;
            this.label_farad.Text = "Capa(pF)";
            this.label_farad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(177, 459);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "Time(sec)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_F_Y_scale_top
            // 
            this.textBox_F_Y_scale_top.Location = new System.Drawing.Point(3, 8);
            this.textBox_F_Y_scale_top.Name = "textBox_F_Y_scale_top";
            this.textBox_F_Y_scale_top.Size = new System.Drawing.Size(50, 19);
            this.textBox_F_Y_scale_top.TabIndex = 18;
            this.textBox_F_Y_scale_top.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // textBox_F_X_scale
            // 
            this.textBox_F_X_scale.Location = new System.Drawing.Point(250, 456);
            this.textBox_F_X_scale.Name = "textBox_F_X_scale";
            this.textBox_F_X_scale.Size = new System.Drawing.Size(80, 19);
            this.textBox_F_X_scale.TabIndex = 17;
            this.textBox_F_X_scale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.textBox_mm2_Y_scale_btm);
            this.tabPage4.Controls.Add(this.complexGraph_mm2);
            this.tabPage4.Controls.Add(this.label_mm2);
            this.tabPage4.Controls.Add(this.button_mm2_scale);
            this.tabPage4.Controls.Add(this.label2);
            this.tabPage4.Controls.Add(this.textBox_mm2_Y_scale_top);
            this.tabPage4.Controls.Add(this.textBox_mm2_X_scale);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(846, 486);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "Area(mm2)";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // textBox_mm2_Y_scale_btm
            // 
            this.textBox_mm2_Y_scale_btm.Location = new System.Drawing.Point(3, 411);
            this.textBox_mm2_Y_scale_btm.Name = "textBox_mm2_Y_scale_btm";
            this.textBox_mm2_Y_scale_btm.Size = new System.Drawing.Size(50, 19);
            this.textBox_mm2_Y_scale_btm.TabIndex = 32;
            // 
            // complexGraph_mm2
            // 
            this.complexGraph_mm2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.complexGraph_mm2.Annotations.AddRange(new NationalInstruments.UI.ComplexAnnotation[] {
            this.ComplexPointAnnotation_mm2_ch1,
            this.ComplexPointAnnotation_mm2_ch2,
            this.ComplexPointAnnotation_mm2_ch3,
            this.ComplexPointAnnotation_mm2_ch4});
            this.complexGraph_mm2.InteractionMode = ((NationalInstruments.UI.ComplexGraphInteractionModes)(((((NationalInstruments.UI.ComplexGraphInteractionModes.ZoomX | NationalInstruments.UI.ComplexGraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.EditRange));
            this.complexGraph_mm2.Location = new System.Drawing.Point(55, 6);
            this.complexGraph_mm2.MinimumSize = new System.Drawing.Size(10, 10);
            this.complexGraph_mm2.Name = "complexGraph_mm2";
            this.complexGraph_mm2.PlotAreaColor = System.Drawing.Color.WhiteSmoke;
            this.complexGraph_mm2.Plots.AddRange(new NationalInstruments.UI.ComplexPlot[] {
            this.complexPlot_mm2_ch1,
            this.complexPlot_mm2_ch2,
            this.complexPlot_mm2_ch3,
            this.complexPlot_mm2_ch4});
            this.complexGraph_mm2.Size = new System.Drawing.Size(785, 442);
            this.complexGraph_mm2.TabIndex = 4;
            this.complexGraph_mm2.XAxes.AddRange(new NationalInstruments.UI.ComplexXAxis[] {
            this.complexXAxis_mm2});
            this.complexGraph_mm2.YAxes.AddRange(new NationalInstruments.UI.ComplexYAxis[] {
            this.complexYAxis_mm2});
            // 
            // ComplexPointAnnotation_mm2_ch1
            // 
            this.ComplexPointAnnotation_mm2_ch1.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_mm2_ch1.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_mm2_ch1.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_mm2_ch1.ShapeFillColor = System.Drawing.Color.Red;
            this.ComplexPointAnnotation_mm2_ch1.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_mm2_ch1.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_mm2_ch1.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_mm2_ch1.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_mm2_ch1.XAxis = this.complexXAxis_mm2;
            this.ComplexPointAnnotation_mm2_ch1.YAxis = this.complexYAxis_mm2;
            // 
            // complexXAxis_mm2
            // 
            this.complexXAxis_mm2.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.ZoomAroundMouse;
            this.complexXAxis_mm2.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F2");
            this.complexXAxis_mm2.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.complexXAxis_mm2.Range = new NationalInstruments.UI.Range(0D, 1D);
            // 
            // complexYAxis_mm2
            // 
            this.complexYAxis_mm2.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.ZoomAroundMouse;
            this.complexYAxis_mm2.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F2");
            this.complexYAxis_mm2.Mode = NationalInstruments.UI.AxisMode.AutoScaleLoose;
            this.complexYAxis_mm2.OriginLineVisible = false;
            this.complexYAxis_mm2.Range = new NationalInstruments.UI.Range(0D, 1000D);
            // 
            // ComplexPointAnnotation_mm2_ch2
            // 
            this.ComplexPointAnnotation_mm2_ch2.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_mm2_ch2.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_mm2_ch2.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_mm2_ch2.ShapeFillColor = System.Drawing.Color.Green;
            this.ComplexPointAnnotation_mm2_ch2.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_mm2_ch2.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_mm2_ch2.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_mm2_ch2.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_mm2_ch2.XAxis = this.complexXAxis_mm2;
            this.ComplexPointAnnotation_mm2_ch2.YAxis = this.complexYAxis_mm2;
            // 
            // ComplexPointAnnotation_mm2_ch3
            // 
            this.ComplexPointAnnotation_mm2_ch3.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_mm2_ch3.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_mm2_ch3.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_mm2_ch3.ShapeFillColor = System.Drawing.Color.Blue;
            this.ComplexPointAnnotation_mm2_ch3.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_mm2_ch3.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_mm2_ch3.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_mm2_ch3.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_mm2_ch3.XAxis = this.complexXAxis_mm2;
            this.ComplexPointAnnotation_mm2_ch3.YAxis = this.complexYAxis_mm2;
            // 
            // ComplexPointAnnotation_mm2_ch4
            // 
            this.ComplexPointAnnotation_mm2_ch4.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_mm2_ch4.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_mm2_ch4.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_mm2_ch4.ShapeFillColor = System.Drawing.Color.Black;
            this.ComplexPointAnnotation_mm2_ch4.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_mm2_ch4.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_mm2_ch4.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_mm2_ch4.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_mm2_ch4.XAxis = this.complexXAxis_mm2;
            this.ComplexPointAnnotation_mm2_ch4.YAxis = this.complexYAxis_mm2;
            // 
            // complexPlot_mm2_ch1
            // 
            this.complexPlot_mm2_ch1.ArrowDisplayMode = NationalInstruments.UI.PlotArrowDisplayMode.CreateAutomaticMode();
            this.complexPlot_mm2_ch1.ArrowStyle = NationalInstruments.UI.ArrowStyle.None;
            this.complexPlot_mm2_ch1.HistoryCapacity = 3610;
            this.complexPlot_mm2_ch1.LineColor = System.Drawing.Color.Red;
            this.complexPlot_mm2_ch1.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_mm2_ch1.LineWidth = 2F;
            this.complexPlot_mm2_ch1.PointColor = System.Drawing.Color.Gold;
            this.complexPlot_mm2_ch1.XAxis = this.complexXAxis_mm2;
            this.complexPlot_mm2_ch1.YAxis = this.complexYAxis_mm2;
            // 
            // complexPlot_mm2_ch2
            // 
            this.complexPlot_mm2_ch2.HistoryCapacity = 3610;
            this.complexPlot_mm2_ch2.LineColor = System.Drawing.Color.Green;
            this.complexPlot_mm2_ch2.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_mm2_ch2.LineWidth = 2F;
            this.complexPlot_mm2_ch2.XAxis = this.complexXAxis_mm2;
            this.complexPlot_mm2_ch2.YAxis = this.complexYAxis_mm2;
            // 
            // complexPlot_mm2_ch3
            // 
            this.complexPlot_mm2_ch3.HistoryCapacity = 3610;
            this.complexPlot_mm2_ch3.LineColor = System.Drawing.Color.Blue;
            this.complexPlot_mm2_ch3.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_mm2_ch3.LineWidth = 2F;
            this.complexPlot_mm2_ch3.XAxis = this.complexXAxis_mm2;
            this.complexPlot_mm2_ch3.YAxis = this.complexYAxis_mm2;
            // 
            // complexPlot_mm2_ch4
            // 
            this.complexPlot_mm2_ch4.ArrowColor = System.Drawing.Color.Black;
            this.complexPlot_mm2_ch4.HistoryCapacity = 3610;
            this.complexPlot_mm2_ch4.LineColor = System.Drawing.Color.Black;
            this.complexPlot_mm2_ch4.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_mm2_ch4.LineWidth = 2F;
            this.complexPlot_mm2_ch4.XAxis = this.complexXAxis_mm2;
            this.complexPlot_mm2_ch4.YAxis = this.complexYAxis_mm2;
            // 
            // label_mm2
            // 
            this.label_mm2.AutoSize = true;
            this.label_mm2.Location = new System.Drawing.Point(-3, 198);
            this.label_mm2.Name = "label_mm2";
            this.label_mm2.Size = new System.Drawing.Size(61, 12);
            this.label_mm2.TabIndex = 11;
            this.label_mm2.Text = "Area(mm2)";
            this.label_mm2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_mm2_scale
            // 
            this.button_mm2_scale.Location = new System.Drawing.Point(10, 454);
            this.button_mm2_scale.Name = "button_mm2_scale";
            this.button_mm2_scale.Size = new System.Drawing.Size(75, 23);
            this.button_mm2_scale.TabIndex = 31;
            this.button_mm2_scale.Text = "Scale set";
            this.button_mm2_scale.UseVisualStyleBackColor = true;
            this.button_mm2_scale.Click += new System.EventHandler(this.button_scale_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(177, 459);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "Time(sec)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_mm2_Y_scale_top
            // 
            this.textBox_mm2_Y_scale_top.Location = new System.Drawing.Point(3, 8);
            this.textBox_mm2_Y_scale_top.Name = "textBox_mm2_Y_scale_top";
            this.textBox_mm2_Y_scale_top.Size = new System.Drawing.Size(50, 19);
            this.textBox_mm2_Y_scale_top.TabIndex = 28;
            this.textBox_mm2_Y_scale_top.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // textBox_mm2_X_scale
            // 
            this.textBox_mm2_X_scale.Location = new System.Drawing.Point(250, 456);
            this.textBox_mm2_X_scale.Name = "textBox_mm2_X_scale";
            this.textBox_mm2_X_scale.Size = new System.Drawing.Size(80, 19);
            this.textBox_mm2_X_scale.TabIndex = 27;
            this.textBox_mm2_X_scale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // trackBar_glaph
            // 
            this.trackBar_glaph.LargeChange = 1;
            this.trackBar_glaph.Location = new System.Drawing.Point(14, 518);
            this.trackBar_glaph.Maximum = 0;
            this.trackBar_glaph.Name = "trackBar_glaph";
            this.trackBar_glaph.Size = new System.Drawing.Size(780, 45);
            this.trackBar_glaph.TabIndex = 49;
            this.trackBar_glaph.TickFrequency = 100;
            this.trackBar_glaph.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_glaph.Scroll += new System.EventHandler(this.trackBar_glaph_Scroll);
            // 
            // button_mm_scale
            // 
            this.button_mm_scale.Location = new System.Drawing.Point(96, 393);
            this.button_mm_scale.Name = "button_mm_scale";
            this.button_mm_scale.Size = new System.Drawing.Size(75, 23);
            this.button_mm_scale.TabIndex = 26;
            this.button_mm_scale.Text = "Scale set";
            this.button_mm_scale.UseVisualStyleBackColor = true;
            this.button_mm_scale.Click += new System.EventHandler(this.button_scale_Click);
            // 
            // label_mm
            // 
            this.label_mm.AutoSize = true;
            this.label_mm.Location = new System.Drawing.Point(177, 380);
            this.label_mm.Name = "label_mm";
            this.label_mm.Size = new System.Drawing.Size(55, 12);
            this.label_mm.TabIndex = 11;
            this.label_mm.Text = "Leng(mm)";
            this.label_mm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_mm_Y_scale_top
            // 
            this.textBox_mm_Y_scale_top.Location = new System.Drawing.Point(228, 395);
            this.textBox_mm_Y_scale_top.Name = "textBox_mm_Y_scale_top";
            this.textBox_mm_Y_scale_top.Size = new System.Drawing.Size(50, 19);
            this.textBox_mm_Y_scale_top.TabIndex = 23;
            this.textBox_mm_Y_scale_top.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // textBox_mm_Y_scale_btm
            // 
            this.textBox_mm_Y_scale_btm.Location = new System.Drawing.Point(284, 395);
            this.textBox_mm_Y_scale_btm.Name = "textBox_mm_Y_scale_btm";
            this.textBox_mm_Y_scale_btm.Size = new System.Drawing.Size(50, 19);
            this.textBox_mm_Y_scale_btm.TabIndex = 27;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(340, 402);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "Time(sec)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_mm_X_scale
            // 
            this.textBox_mm_X_scale.Location = new System.Drawing.Point(401, 397);
            this.textBox_mm_X_scale.Name = "textBox_mm_X_scale";
            this.textBox_mm_X_scale.Size = new System.Drawing.Size(80, 19);
            this.textBox_mm_X_scale.TabIndex = 22;
            this.textBox_mm_X_scale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // complexGraph_mm
            // 
            this.complexGraph_mm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.complexGraph_mm.Annotations.AddRange(new NationalInstruments.UI.ComplexAnnotation[] {
            this.ComplexPointAnnotation_mm_ch1,
            this.ComplexPointAnnotation_mm_ch2,
            this.ComplexPointAnnotation_mm_ch3,
            this.ComplexPointAnnotation_mm_ch4});
            this.complexGraph_mm.InteractionMode = ((NationalInstruments.UI.ComplexGraphInteractionModes)(((((((NationalInstruments.UI.ComplexGraphInteractionModes.ZoomX | NationalInstruments.UI.ComplexGraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.PanX) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.PanY) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.ComplexGraphInteractionModes.EditRange));
            this.complexGraph_mm.Location = new System.Drawing.Point(34, 9);
            this.complexGraph_mm.MinimumSize = new System.Drawing.Size(10, 10);
            this.complexGraph_mm.Name = "complexGraph_mm";
            this.complexGraph_mm.PlotAreaColor = System.Drawing.Color.WhiteSmoke;
            this.complexGraph_mm.Plots.AddRange(new NationalInstruments.UI.ComplexPlot[] {
            this.complexPlot_mm_ch1,
            this.complexPlot_mm_ch2,
            this.complexPlot_mm_ch3,
            this.complexPlot_mm_ch4});
            this.complexGraph_mm.Size = new System.Drawing.Size(785, 442);
            this.complexGraph_mm.TabIndex = 4;
            this.complexGraph_mm.XAxes.AddRange(new NationalInstruments.UI.ComplexXAxis[] {
            this.complexXAxis_mm});
            this.complexGraph_mm.YAxes.AddRange(new NationalInstruments.UI.ComplexYAxis[] {
            this.complexYAxis_mm});
            // 
            // ComplexPointAnnotation_mm_ch1
            // 
            this.ComplexPointAnnotation_mm_ch1.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_mm_ch1.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_mm_ch1.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_mm_ch1.ShapeFillColor = System.Drawing.Color.Red;
            this.ComplexPointAnnotation_mm_ch1.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_mm_ch1.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_mm_ch1.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_mm_ch1.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_mm_ch1.XAxis = this.complexXAxis_mm;
            this.ComplexPointAnnotation_mm_ch1.YAxis = this.complexYAxis_mm;
            // 
            // complexXAxis_mm
            // 
            this.complexXAxis_mm.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.ZoomAroundMouse;
            this.complexXAxis_mm.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F2");
            this.complexXAxis_mm.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.complexXAxis_mm.Range = new NationalInstruments.UI.Range(0D, 1D);
            // 
            // complexYAxis_mm
            // 
            this.complexYAxis_mm.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.ZoomAroundMouse;
            this.complexYAxis_mm.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F2");
            this.complexYAxis_mm.Mode = NationalInstruments.UI.AxisMode.AutoScaleLoose;
            this.complexYAxis_mm.OriginLineVisible = false;
            this.complexYAxis_mm.Range = new NationalInstruments.UI.Range(0D, 1000D);
            // 
            // ComplexPointAnnotation_mm_ch2
            // 
            this.ComplexPointAnnotation_mm_ch2.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_mm_ch2.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_mm_ch2.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_mm_ch2.ShapeFillColor = System.Drawing.Color.Green;
            this.ComplexPointAnnotation_mm_ch2.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_mm_ch2.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_mm_ch2.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_mm_ch2.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_mm_ch2.XAxis = this.complexXAxis_mm;
            this.ComplexPointAnnotation_mm_ch2.YAxis = this.complexYAxis_mm;
            // 
            // ComplexPointAnnotation_mm_ch3
            // 
            this.ComplexPointAnnotation_mm_ch3.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_mm_ch3.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_mm_ch3.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_mm_ch3.ShapeFillColor = System.Drawing.Color.Blue;
            this.ComplexPointAnnotation_mm_ch3.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_mm_ch3.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_mm_ch3.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_mm_ch3.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_mm_ch3.XAxis = this.complexXAxis_mm;
            this.ComplexPointAnnotation_mm_ch3.YAxis = this.complexYAxis_mm;
            // 
            // ComplexPointAnnotation_mm_ch4
            // 
            this.ComplexPointAnnotation_mm_ch4.ArrowHeadStyle = NationalInstruments.UI.ArrowStyle.None;
            this.ComplexPointAnnotation_mm_ch4.ArrowLineStyle = NationalInstruments.UI.LineStyle.None;
            this.ComplexPointAnnotation_mm_ch4.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.MiddleCenter, -104F, -70F);
            this.ComplexPointAnnotation_mm_ch4.ShapeFillColor = System.Drawing.Color.Black;
            this.ComplexPointAnnotation_mm_ch4.ShapeSize = new System.Drawing.Size(14, 14);
            this.ComplexPointAnnotation_mm_ch4.ShapeStyle = NationalInstruments.UI.ShapeStyle.None;
            this.ComplexPointAnnotation_mm_ch4.ToolTipFormatString = "{R:N:G5}+{I:N:G5}i [ {M:N:F3} ]";
            this.ComplexPointAnnotation_mm_ch4.ToolTipMode = NationalInstruments.UI.AnnotationToolTipMode.AllAttributes;
            this.ComplexPointAnnotation_mm_ch4.XAxis = this.complexXAxis_mm;
            this.ComplexPointAnnotation_mm_ch4.YAxis = this.complexYAxis_mm;
            // 
            // complexPlot_mm_ch1
            // 
            this.complexPlot_mm_ch1.ArrowDisplayMode = NationalInstruments.UI.PlotArrowDisplayMode.CreateAutomaticMode();
            this.complexPlot_mm_ch1.ArrowStyle = NationalInstruments.UI.ArrowStyle.None;
            this.complexPlot_mm_ch1.HistoryCapacity = 3610;
            this.complexPlot_mm_ch1.LineColor = System.Drawing.Color.Red;
            this.complexPlot_mm_ch1.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_mm_ch1.LineWidth = 2F;
            this.complexPlot_mm_ch1.PointColor = System.Drawing.Color.Gold;
            this.complexPlot_mm_ch1.XAxis = this.complexXAxis_mm;
            this.complexPlot_mm_ch1.YAxis = this.complexYAxis_mm;
            // 
            // complexPlot_mm_ch2
            // 
            this.complexPlot_mm_ch2.HistoryCapacity = 3610;
            this.complexPlot_mm_ch2.LineColor = System.Drawing.Color.Green;
            this.complexPlot_mm_ch2.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_mm_ch2.LineWidth = 2F;
            this.complexPlot_mm_ch2.XAxis = this.complexXAxis_mm;
            this.complexPlot_mm_ch2.YAxis = this.complexYAxis_mm;
            // 
            // complexPlot_mm_ch3
            // 
            this.complexPlot_mm_ch3.HistoryCapacity = 3610;
            this.complexPlot_mm_ch3.LineColor = System.Drawing.Color.Blue;
            this.complexPlot_mm_ch3.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_mm_ch3.LineWidth = 2F;
            this.complexPlot_mm_ch3.XAxis = this.complexXAxis_mm;
            this.complexPlot_mm_ch3.YAxis = this.complexYAxis_mm;
            // 
            // complexPlot_mm_ch4
            // 
            this.complexPlot_mm_ch4.ArrowColor = System.Drawing.Color.Black;
            this.complexPlot_mm_ch4.HistoryCapacity = 3610;
            this.complexPlot_mm_ch4.LineColor = System.Drawing.Color.Black;
            this.complexPlot_mm_ch4.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.complexPlot_mm_ch4.LineWidth = 2F;
            this.complexPlot_mm_ch4.XAxis = this.complexXAxis_mm;
            this.complexPlot_mm_ch4.YAxis = this.complexYAxis_mm;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(854, 742);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip_setting;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FenviDex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);

            this.menuStrip_setting.ResumeLayout(false);
            this.menuStrip_setting.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.Main_panel.ResumeLayout(false);
            this.Main_panel.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabControl_glaph.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.complexGraph_V)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.complexGraph_F)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.complexGraph_mm2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_glaph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complexGraph_mm)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
