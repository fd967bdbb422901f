/*
 * Holds the state of the main measurement window: index and format constants for four measured
 * quantities over four channels, timing and flag fields, axis-scale values, the graph controls for
 * each quantity and the serial port for the link. Quantities and channels both use indices 0 to 3,
 * so the annotation arrays and the per-channel controls line up by those constants. Some display
 * settings are static fields copied from the application settings at type initialization, while
 * the CSV save location is read for each instance. The constructor builds the designer controls
 * and then the random generator, and closing the form releases the serial port before disposal
 * frees the designer container.
 */
using System;
using System.Diagnostics;
using System.Management;
using System.Windows.Forms;
using NationalInstruments.UI;
using System.IO.Ports;
using System.Threading;

namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    public partial class MainForm : Form
    {
        #region 定数
        /// <summary>
        /// Named aliases for true and false; as const fields they are replaced by their literal
        /// values at compile time.
        /// </summary>
        private const bool OK = true;
        private const bool NG = false;

        //グラフの表示点数
        private const int GLAPH_LEN = 36000;  //100ms毎 = 1時間

        //データで保持しているデータ数
        const int DATA_LEN = 4;              
        //保持しているCHの数
        const int CH_LEN = 4;

        //計測名称の配列番号
        const byte V = 0;   //ボルト
        /// <summary>
        /// Together with V these give indices 0 to 3, so each fits an array of DATA_LEN (4)
        /// entries.
        /// </summary>
        const byte F = 1;   //ファラッド
        const byte mm = 2;  //ミリメートル
        const byte mm2 = 3; //平方ミリメートル

        //チャンネルの配列番号
        const byte ch1 = 0;
        /// <summary>
        /// Channel indices 0 to 3 cover CH_LEN (4) slots, for example V_ch[ch3] is index 2, the
        /// third channel.
        /// </summary>
        const byte ch2 = 1;
        const byte ch3 = 2;
        const byte ch4 = 3;

        //各データの表示桁数
        const string ch_V_display_digit = "F3";
        /// <summary>
        /// Standard .NET fixed-point formats: "F3" keeps three decimals, so 1.23456 shows as 1.235,
        /// "F1" turns 12.34 into 12.3, and "F0" rounds to a whole number, so 12.6 shows as 13.
        /// </summary>
        const string ch_F_display_digit = "F1";
        const string ch_mm_display_digit = "F1";
        const string ch_mm2_display_digit = "F0";
        #endregion


        #region 変数

        /// <summary>
        /// Container released by Dispose below when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can update controls
        /// without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer timer_100ms;
        /// <summary>
        /// Stopwatch measures elapsed time from a high-resolution counter, so system clock changes
        /// do not affect it, unlike a difference of DateTime values.
        /// </summary>
        private Stopwatch sw;
        private DateTime startTime;
        /// <summary>
        /// These flags have no initializer and start as false until code sets them.
        /// </summary>
        private bool CSV_add_flag;
        private bool CSV_read_flag;
        private bool BT_Slave_flag;
        private bool Graph_change_flag_V;
        private bool Graph_change_flag_F;
        private bool Graph_change_flag_mm;
        private bool Graph_change_flag_mm2;
        private long time_cnt_difference;

        private string CSV_FilePath;

        //Channelの軸変数
        private double V_scale_X;
        /// <summary>
        /// Each quantity has an X value and a Y top and bottom pair; all start at 0.0 until
        /// assigned.
        /// </summary>
        private double V_scale_Y_top;
        private double V_scale_Y_btm;
        private double F_scale_X;
        private double F_scale_Y_top;
        private double F_scale_Y_btm;
        private double mm_scale_X;
        private double mm_scale_Y_top;
        private double mm_scale_Y_btm;
        private double mm2_scale_X;
        private double mm2_scale_Y_top;
        private double mm2_scale_Y_btm;

        /// <summary>
        /// Static, so each value is shared by every MainForm instance and reachable from other
        /// classes in the assembly; Read_CSV starts as null and Read_End as 0.
        /// </summary>
        internal static string Read_CSV;
        internal static int Read_End = 0;

        private int  maxValue = 0;

        //CSVファイル保存先
        private string Save_CSV = Properties.Settings.Default.Save_CSV;

        //グラフの背景色（番号）と線幅
        internal static byte glaph_back_color_V = Properties.Settings.Default.glaph_back_color_V;
        /// <summary>
        /// Static initializers copy these settings once, when the class is first initialized, so
        /// later changes to Properties.Settings.Default do not reach these fields unless code
        /// assigns them again.
        /// </summary>
        internal static byte glaph_back_color_F = Properties.Settings.Default.glaph_back_color_F;
        internal static byte glaph_back_color_mm = Properties.Settings.Default.glaph_back_color_mm;
        internal static byte glaph_back_color_mm2 = Properties.Settings.Default.glaph_back_color_mm2;
        internal static float glaph_ch1_line_width = Properties.Settings.Default.glaph_ch1_line_width;
        internal static float glaph_ch2_line_width = Properties.Settings.Default.glaph_ch2_line_width;
        internal static float glaph_ch3_line_width = Properties.Settings.Default.glaph_ch3_line_width;
        internal static float glaph_ch4_line_width = Properties.Settings.Default.glaph_ch4_line_width;

        #endregion

        /// <summary>
        /// Assigned in the constructor after InitializeComponent, so it is still null while
        /// InitializeComponent runs.
        /// </summary>
        Random random;

        /// <summary>
        /// Each array has CH_LEN (4) slots indexed by ch1 to ch4; field initializers create the
        /// arrays before the constructor body runs, and every slot stays null until an annotation
        /// is stored in it.
        /// </summary>
        NationalInstruments.UI.ComplexPointAnnotation[] V_ch = new NationalInstruments.UI.ComplexPointAnnotation[CH_LEN];
        NationalInstruments.UI.ComplexPointAnnotation[] F_ch = new NationalInstruments.UI.ComplexPointAnnotation[CH_LEN];
        NationalInstruments.UI.ComplexPointAnnotation[] mm_ch = new NationalInstruments.UI.ComplexPointAnnotation[CH_LEN];
        NationalInstruments.UI.ComplexPointAnnotation[] mm2_ch = new NationalInstruments.UI.ComplexPointAnnotation[CH_LEN];

        /// <summary>
        /// If its DataReceived event is handled, SerialPort raises it on a thread-pool thread, not
        /// the UI thread.
        /// </summary>
        private SerialPort serialPort_Bluegiga;
        /// <summary>
        /// None of these control fields has an initializer, so each stays null until assigned.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ToolStripMenuItem 環境設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem シリアルポート設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem グラフオプションToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip_setting;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.Label label_sec;
        private System.Windows.Forms.Label label_time;
        private System.Windows.Forms.Panel Main_panel;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBox_ch1;
        private System.Windows.Forms.Label label_ch1;
        private System.Windows.Forms.Label label_ch3;
        private System.Windows.Forms.Label ch4_unit;
        private System.Windows.Forms.Label ch1_unit;
        private System.Windows.Forms.TextBox textBox_ch2;
        private System.Windows.Forms.Label ch3_unit;
        private System.Windows.Forms.TextBox textBox_ch3;
        private System.Windows.Forms.Label label_ch4;
        private System.Windows.Forms.Label ch2_unit;
        private System.Windows.Forms.Label label_ch2;
        private System.Windows.Forms.TextBox textBox_ch4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button_V_get;
        private System.Windows.Forms.Label label_ch1_offset;
        private System.Windows.Forms.TextBox textBox_ch1_offset;
        private System.Windows.Forms.TabControl tabControl_glaph;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label_volt;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Each of the four quantities has the same set of members: one ComplexGraph, four point
        /// annotations, four plots named per channel, and one X and one Y axis.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.ComplexGraph complexGraph_V;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_V_ch1;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_V_ch2;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_V_ch3;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_V_ch4;
        private NationalInstruments.UI.ComplexPlot complexPlot_V_ch1;
        private NationalInstruments.UI.ComplexXAxis complexXAxis_V;
        private NationalInstruments.UI.ComplexYAxis complexYAxis_V;
        private NationalInstruments.UI.ComplexPlot complexPlot_V_ch2;
        private NationalInstruments.UI.ComplexPlot complexPlot_V_ch3;
        private NationalInstruments.UI.ComplexPlot complexPlot_V_ch4;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label_farad;
        private System.Windows.Forms.Label label7;
        private NationalInstruments.UI.WindowsForms.ComplexGraph complexGraph_F;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_F_ch1;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_F_ch2;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_F_ch3;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_F_ch4;
        private NationalInstruments.UI.ComplexPlot complexPlot_F_ch1;
        private NationalInstruments.UI.ComplexXAxis complexXAxis_F;
        private NationalInstruments.UI.ComplexYAxis complexYAxis_F;
        private NationalInstruments.UI.ComplexPlot complexPlot_F_ch2;
        private NationalInstruments.UI.ComplexPlot complexPlot_F_ch3;
        private NationalInstruments.UI.ComplexPlot complexPlot_F_ch4;
        private System.Windows.Forms.Label label_mm;
        private System.Windows.Forms.Label label10;
        private NationalInstruments.UI.WindowsForms.ComplexGraph complexGraph_mm;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_mm_ch1;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_mm_ch2;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_mm_ch3;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_mm_ch4;
        private NationalInstruments.UI.ComplexPlot complexPlot_mm_ch1;
        private NationalInstruments.UI.ComplexXAxis complexXAxis_mm;
        private NationalInstruments.UI.ComplexYAxis complexYAxis_mm;
        private NationalInstruments.UI.ComplexPlot complexPlot_mm_ch2;
        private NationalInstruments.UI.ComplexPlot complexPlot_mm_ch3;
        private NationalInstruments.UI.ComplexPlot complexPlot_mm_ch4;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button connectButton;
        private System.Windows.Forms.TextBox textBox_COMport;
        private System.Windows.Forms.Label label_port;
        private System.Windows.Forms.TextBox textBox_connect;
        private System.Windows.Forms.Label label_connect;
        private System.Windows.Forms.TextBox textBox_timer;
        private System.Windows.Forms.TextBox textBox_CSV_Name;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label_mm2;
        private System.Windows.Forms.Label label2;
        private NationalInstruments.UI.WindowsForms.ComplexGraph complexGraph_mm2;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_mm2_ch1;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_mm2_ch2;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_mm2_ch3;
        private NationalInstruments.UI.ComplexPointAnnotation ComplexPointAnnotation_mm2_ch4;
        private NationalInstruments.UI.ComplexPlot complexPlot_mm2_ch1;
        private NationalInstruments.UI.ComplexXAxis complexXAxis_mm2;
        private NationalInstruments.UI.ComplexYAxis complexYAxis_mm2;
        private NationalInstruments.UI.ComplexPlot complexPlot_mm2_ch2;
        private NationalInstruments.UI.ComplexPlot complexPlot_mm2_ch3;
        private NationalInstruments.UI.ComplexPlot complexPlot_mm2_ch4;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CSVファイル読み込みToolStripMenuItem;
        private System.Windows.Forms.TrackBar trackBar_glaph;
        /// <summary>
        /// For each quantity there is an X scale box, Y top and Y bottom boxes and a scale button,
        /// matching the scale fields above by name.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_V_Y_scale_top;
        private System.Windows.Forms.TextBox textBox_V_X_scale;
        private System.Windows.Forms.Button button_V_scale;
        private System.Windows.Forms.Label label_volume_range;
        private System.Windows.Forms.Button button_F_scale;
        private System.Windows.Forms.TextBox textBox_F_Y_scale_top;
        private System.Windows.Forms.TextBox textBox_F_X_scale;
        private System.Windows.Forms.Button button_mm_scale;
        private System.Windows.Forms.TextBox textBox_mm_Y_scale_top;
        private System.Windows.Forms.TextBox textBox_mm_X_scale;
        private System.Windows.Forms.Button button_mm2_scale;
        private System.Windows.Forms.TextBox textBox_mm2_Y_scale_top;
        private System.Windows.Forms.TextBox textBox_mm2_X_scale;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.Label label_ch2_offset;
        private System.Windows.Forms.TextBox textBox_ch2_offset;
        private System.Windows.Forms.Label label_ch4_offset;
        private System.Windows.Forms.TextBox textBox_ch4_offset;
        private System.Windows.Forms.Label label_ch3_offset;
        private System.Windows.Forms.TextBox textBox_ch3_offset;
        private System.Windows.Forms.Button button_Reset;
        private System.Windows.Forms.ToolStripMenuItem 静電容量算出定数ToolStripMenuItem;
        private System.Windows.Forms.Button button_clear;
        private System.Windows.Forms.ToolStripMenuItem センサー係数ToolStripMenuItem;
        private System.Windows.Forms.Label label_CSV;
        private System.Windows.Forms.CheckBox checkBox_ch4;
        private System.Windows.Forms.CheckBox checkBox_ch3;
        private System.Windows.Forms.CheckBox checkBox_ch2;
        private System.Windows.Forms.CheckBox checkBox_ch1;
        /// <summary>
        /// A value written to a ProgressBar must lie between its Minimum and Maximum, or setting
        /// Value throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.Label label_battery;
        private System.Windows.Forms.ProgressBar progressBar_battery;
        private System.Windows.Forms.TextBox textBox_V_Y_scale_btm;
        private System.Windows.Forms.TextBox textBox_F_Y_scale_btm;
        private System.Windows.Forms.TextBox textBox_mm_Y_scale_btm;
        private System.Windows.Forms.Button measurement_button;
        private System.Windows.Forms.ToolStripMenuItem CSVファイル保存先ToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox_mm2_Y_scale_btm;



        public MainForm()
        {
            InitializeComponent();
            
            // One instance is kept for the form, so repeated draws continue a single sequence
            // instead of reseeding each time.
            random = new Random();
        }


        //フォームを閉じる時
        protected override void Dispose(bool disposing)
        {
            // disposing is true for an explicit Dispose call and false when called from a
            // finalizer, where managed objects must not be touched; the null check skips a
            // container that was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
                
            }
            // Called whether or not disposing is true, so the Form base class still releases its
            // own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// FormClosing fires before the form closes and is disposed, so closing the port here frees
        /// the COM port for other programs as the window shuts.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (serialPort_Bluegiga.IsOpen)
            {
                serialPort_Bluegiga.Close();
            }
        }

    }
    
}
