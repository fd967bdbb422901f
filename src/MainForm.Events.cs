/*
 * Handles the main window's user actions and its periodic timer for a four-channel measurement
 * display. Menu items open modal dialogs and, only when one returns OK, copy values from static
 * fields or Receive_Data into Properties.Settings and save them. Start_Flg_Chk starts a run by
 * locking the input boxes, reading the offsets and creating a CSV file with a fixed header, or
 * stops it. While start_flg is set, the 100 ms tick buffers and writes samples and stops the run
 * at GLAPH_LEN. A saved CSV can be loaded back into the same buffers. The track bar and scale
 * boxes then choose which slice of the buffer and which axis ranges the current tab shows; most
 * state is shared through Receive_Data, with glaph_flg selecting the active data set.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    public partial class MainForm : Form
    {
        #region create CSV

        /// <summary>
        /// click CSV Create button
        /// </summary>

        private void CSV_Create()
        {
            // Builds a new file only while CSV_add_flag is false. Once a header has been written
            // the flag is true, so later calls return without touching any file for as long as it
            // stays true.
            if (CSV_add_flag == false)
            {
                // The timestamp format carries its own leading underscore. An empty name gives
                // "V0_yyyyMMddHHmmss.csv" and the name "run1" gives "V0_run1_yyyyMMddHHmmss.csv",
                // both inside the Save_CSV directory.
                if (textBox_CSV_Name.Text.Length == 0)
                {
                    CSV_FilePath = Save_CSV + "\\V0" + DateTime.Now.ToString("_yyyyMMddHHmmss") + ".csv";
                }
                else
                {
                    CSV_FilePath = Save_CSV + "\\V0_" + textBox_CSV_Name.Text + DateTime.Now.ToString("_yyyyMMddHHmmss") + ".csv";
                }
                try
                {
                    // File.Create makes a new file or empties an existing one. The empty using
                    // block closes the returned stream at once so the StreamWriter below can open
                    // the same path.
                    using (File.Create(CSV_FilePath)) { }
                }
                catch (Exception e)
                {
                    // A failure here is only reported. The header block below still runs and
                    // reports its own error if the path cannot be opened.
                    CSV_add_flag = false;
                    MessageBox.Show(e.Message);
                }
                try
                {
                    // The header layout is fixed because Form_Read_CSV_Closed relies on it. The
                    // "\n" added before WriteLine's own line break yields a blank line, so the
                    // header is nine lines: name, date, blank, two title lines, coefficient
                    // values, blank, two data title lines.
                    StreamWriter file = new StreamWriter(CSV_FilePath, true, Encoding.UTF8);
                    // The trailing comma is part of the format: the reader removes the last
                    // character of this line to recover the name.
                    file.WriteLine(textBox_CSV_Name.Text + ",");
                    file.WriteLine(",Date," + DateTime.Now.ToString("yy/MM/dd") + "," + DateTime.Now.ToString("HH:mm:ss") + "\n");
                    file.WriteLine(",The coefficient of sensor (Length),,,,The coefficient of sensor (Area),,,,Offset Input,");
                    file.WriteLine(",ch1,ch2,ch3,ch4,ch1,ch2,ch3,ch4,ch1,ch2,ch3,ch4,");
                    // Values follow the titles two lines up: four length coefficients, four area
                    // coefficients, then the four offset inputs formatted with ch_V_display_digit.
                    file.WriteLine("," + Receive_Data.const_ch1_mm.ToString() + "," + Receive_Data.const_ch2_mm.ToString() + "," + Receive_Data.const_ch3_mm.ToString() + ","
                        + Receive_Data.const_ch4_mm.ToString() + "," + Receive_Data.const_ch1_mm2.ToString() + "," + Receive_Data.const_ch2_mm2.ToString() + ","
                        + Receive_Data.const_ch3_mm2.ToString() + "," + Receive_Data.const_ch4_mm2.ToString() + "," + Receive_Data.ch1_cable_farad.ToString(ch_V_display_digit) + ","
                        + Receive_Data.ch2_cable_farad.ToString(ch_V_display_digit) + "," + Receive_Data.ch3_cable_farad.ToString(ch_V_display_digit) + ","
                        + Receive_Data.ch4_cable_farad.ToString(ch_V_display_digit) + "\n");
                    // Column 0 of each data row is the time. When a file is loaded, parsing starts
                    // at column 1.
                    file.WriteLine("Time(s),Voltage(V),,,,Capacitance(pF),,,,Area(mm2),,,,");
                    file.WriteLine(",ch1,ch2,ch3,ch4,ch1,ch2,ch3,ch4,ch1,ch2,ch3,ch4,");
                    file.Close();
                    // Set only after the whole header has been written. Sensor_coefficient
                    // receives this flag as Flg when its dialog opens.
                    CSV_add_flag = true;
                }
                catch (Exception e)
                {
                    CSV_add_flag = false;
                    MessageBox.Show(e.Message);
                }
            }
        }
        #endregion

        #region tabControl1 event

        /// <summary>
        /// change graph tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Tabs are matched by control Name. Each case sets glaph_flg and the unit suffix on
            // all four channel labels. An unknown name changes neither but still refreshes.
            switch (tabControl_glaph.SelectedTab.Name)
            {
                // Voltage tab
                case "tabPage1":
                    Receive_Data.glaph_flg = V;
                    ch1_unit_Text("(V)");
                    ch2_unit_Text("(V)");
                    ch3_unit_Text("(V)");
                    ch4_unit_Text("(V)");
                    break;
                // Capacitance tab
                case "tabPage2":
                    Receive_Data.glaph_flg = F;
                    ch1_unit_Text("(pF)");
                    ch2_unit_Text("(pF)");
                    ch3_unit_Text("(pF)");
                    ch4_unit_Text("(pF)");
                    break;
                // Length tab
                case "tabPage3":
                    Receive_Data.glaph_flg = mm;
                    ch1_unit_Text("(mm)");
                    ch2_unit_Text("(mm)");
                    ch3_unit_Text("(mm)");
                    ch4_unit_Text("(mm)");
                    break;
                // Area tab
                case "tabPage4":
                    Receive_Data.glaph_flg = mm2;
                    ch1_unit_Text("(mm2)");
                    ch2_unit_Text("(mm2)");
                    ch3_unit_Text("(mm2)");
                    ch4_unit_Text("(mm2)");
                    break;
                default:
                    break;
            }
            // Both calls come after the switch, so they already see the new glaph_flg.
            RefreshData();
            Data_Dsp();
        }

        #endregion

        #region menu item event

        /// <summary>
        /// click version information button
        /// </summary>
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            version_Form f_version = new version_Form();
            f_version.FormBorderStyle = FormBorderStyle.FixedSingle;
            // ShowDialog(this) makes the main form the owner and blocks until the dialog closes.
            f_version.ShowDialog(this);
        }

        /// <summary>
        /// click serial port setting button
        /// </summary>
        private void シリアルポート設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SerialPort_setting_Form f_serialPort = new SerialPort_setting_Form();
            SerialPort1_Get();
            f_serialPort.FormBorderStyle = FormBorderStyle.FixedSingle;
            f_serialPort.ShowDialog(this);
            // Only an OK result closes and reconfigures the port. Any other result leaves the
            // connection and the data untouched.
            if (f_serialPort.DialogResult == DialogResult.OK)
            {
                SerialPort_setting_Form_Closed();
            }
        }

        /// <summary>
        /// click save CSV button
        /// </summary>
        private void CSVファイル保存ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Save_CSV save_csv_Form = new Save_CSV();
            save_csv_Form.FormBorderStyle = FormBorderStyle.FixedSingle;
            // The dialog starts from the current directory and hands back its possibly edited
            // Save_CSV_Dir. That value is applied and persisted only on OK.
            save_csv_Form.Save_CSV_Dir = Save_CSV;
            save_csv_Form.ShowDialog(this);
            if (save_csv_Form.DialogResult == DialogResult.OK)
            {
                Save_CSV_Closed(save_csv_Form.Save_CSV_Dir);
            }

        }

        /// <summary>
        /// click save CSV file button
        /// </summary>
        public void Save_CSV_Closed(string csv_dir)
        {
            // CSV_Create reads this directory for new files. Writing it to user settings and
            // saving keeps it across restarts.
            Save_CSV = csv_dir;
            Properties.Settings.Default.Save_CSV = Save_CSV;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// click read CSV file button
        /// </summary>
        private void CSVファイル読み込みToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Read_CSV form_read_csv = new Form_Read_CSV();
            form_read_csv.FormBorderStyle = FormBorderStyle.FixedSingle;
            // The loader reads the path from Read_CSV, which is not assigned in this handler.
            form_read_csv.Save_CSV_Dir = Save_CSV;
            form_read_csv.ShowDialog(this);
            if (form_read_csv.DialogResult == DialogResult.OK)
            {
                Form_Read_CSV_Closed();
            }
        }
        /// <summary>
        /// Close 'Form_Read_CSV'
        /// read the selected CSV file into the graph buffer
        /// </summary>

        public void Form_Read_CSV_Closed()
        {
            // Capture is stopped, the buffers are cleared and read mode is marked before the
            // existence check. A missing file therefore still leaves an empty display with
            // CSV_read_flag set.
            Start_Flg_Chk(false);
            Data_Clear();
            CSV_read_flag = true;

            if (File.Exists(Read_CSV) == false)
            {
                MessageBox.Show("Not found");
                return;
            }
            StreamReader CSV_File = null;
            try
            {
                CSV_File = new StreamReader(Read_CSV, Encoding.Default);
                string read_line = CSV_File.ReadLine();
                // The first line is the CSV name plus the comma CSV_Create wrote, so "run1,"
                // becomes "run1". An empty file makes ReadLine return null, and the resulting
                // exception is reported by the catch below.
                read_line = read_line.Remove(read_line.Length - 1, 1);
                textBox_CSV_Name_Text(read_line);
                // Skips the remaining eight header lines, from date to the second data title line,
                // so the next ReadLine returns the first data row.
                for (byte i = 0; i < 8; i++)
                {
                    read_line = CSV_File.ReadLine();
                }
                string CSV_line = CSV_File.ReadLine();
                while (CSV_line != null)
                {
                    // csv starts at 1 to pass over the time column and advances once per parsed
                    // value. If CH_LEN is 4, the first data set takes columns 1–4, the next 5–8,
                    // and so on.
                    string[] CSV_data = CSV_line.Split(',');
                    for (int i = 0, csv = 1; i < DATA_LEN; i++)
                    {
                        // The data set at index mm is not read from the file and no columns are
                        // consumed for it. Its Calculate_Val entries are not touched here.
                        if (i != mm)
                        {
                            for (int j = 0; j < CH_LEN; j++, csv++)
                            {
                                // double.Parse uses the current culture. A short row or a
                                // non-numeric cell throws and ends the load in the catch, and rows
                                // already pushed stay in the buffer.
                                Receive_Data.Calculate_Val[i, j] = double.Parse(CSV_data[csv]);
                            }
                        }
                    }
                    // Each parsed row goes through Set_Glaph_Buf, the same call the timer makes
                    // for a live sample.
                    Set_Glaph_Buf();
                    CSV_line = CSV_File.ReadLine();
                }
                CSV_File.Close();
                // ary_ep is used here as the count of buffered points. The slider range becomes
                // 0..ary_ep-1 and the label shows that last index over 10, so ary_ep 601 gives
                // maximum 600 and label "60.0".
                if (Receive_Data.ary_ep != 0)
                {
                    trackBar_glaph_Maximum(Receive_Data.ary_ep - 1);
                    trackBar_glaph_Value(Receive_Data.ary_ep - 1);
                    label_volume_range_Text(((Receive_Data.ary_ep - 1) / 10.0).ToString("F1"));
                }
                // A non-zero Read_End inside the slider range replaces the end position as the
                // starting slider value.
                if (Read_End != 0 && Read_End <= trackBar_glaph.Maximum)
                {
                    trackBar_glaph_Value(Read_End);
                }
                trackBar_glaph_Enabled_Set(true);
                // Applies the current tab's window and axis ranges to the chosen slider position
                // before any scroll happens.
                TrackBar_Event();
            }
            catch (Exception e)
            {
                if (CSV_File != null) { CSV_File.Close(); }
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Close 'serialPort_setting_Form'
        /// </summary>
        public void SerialPort_setting_Form_Closed()
        {
            // The port is closed before SerialPort1_Set applies the new settings. Afterwards the
            // UI and connection flag are reset and the data cleared, so the user must connect
            // again.
            if (serialPort_Bluegiga.IsOpen == true)
            {
                serialPort_Bluegiga.Close();
            }
            SerialPort1_Set();
            connectButton_Text("Connect");
            Start_Flg_Chk(false);
            Serial_Port_Init.connect_flg = false;
            textBox_COMport_Clear();
            Data_Clear();
        }

        /// <summary>
        /// click glaph option button
        /// </summary>
        private void グラフオプションToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Glaph_Option form_glaph_option = new Glaph_Option();
            form_glaph_option.FormBorderStyle = FormBorderStyle.FixedSingle;
            form_glaph_option.ShowDialog(this);
            if (form_glaph_option.DialogResult == DialogResult.OK)
            {
                // The new colours and widths are applied to the graphs first, then copied from the
                // static MainForm fields into settings and saved together.
                glaph_back_color();
                glaph_line_width();
                Properties.Settings.Default.glaph_ch1_line_width = MainForm.glaph_ch1_line_width;
                Properties.Settings.Default.glaph_ch2_line_width = MainForm.glaph_ch2_line_width;
                Properties.Settings.Default.glaph_ch3_line_width = MainForm.glaph_ch3_line_width;
                Properties.Settings.Default.glaph_ch4_line_width = MainForm.glaph_ch4_line_width;
                Properties.Settings.Default.glaph_back_color_V = MainForm.glaph_back_color_V;
                Properties.Settings.Default.glaph_back_color_F = MainForm.glaph_back_color_F;
                Properties.Settings.Default.glaph_back_color_mm = MainForm.glaph_back_color_mm;
                Properties.Settings.Default.glaph_back_color_mm2 = MainForm.glaph_back_color_mm2;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// click const farad button
        /// </summary>
        private void 静電容量算出定数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Const_Farad form_const = new Const_Farad();
            form_const.FormBorderStyle = FormBorderStyle.FixedSingle;
            form_const.ShowDialog(this);
            if (form_const.DialogResult == DialogResult.OK)
            {
                // Only the value in Receive_Data.const_farad is persisted; nothing is read back
                // from the dialog object except its DialogResult.
                Properties.Settings.Default.const_farad = Receive_Data.const_farad;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// click sensor coefficient button
        /// </summary>
        private void センサー係数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sensor_coefficient form_coefficient = new Sensor_coefficient();
            form_coefficient.FormBorderStyle = FormBorderStyle.FixedSingle;
            form_coefficient.Flg = CSV_add_flag;
            form_coefficient.ShowDialog(this);
            if (form_coefficient.DialogResult == DialogResult.OK)
            {
                // The eight coefficients are taken from Receive_Data, not from the dialog, so any
                // edit must already be stored there when OK is returned.
                Properties.Settings.Default.const_ch1_mm = Receive_Data.const_ch1_mm;
                Properties.Settings.Default.const_ch2_mm = Receive_Data.const_ch2_mm;
                Properties.Settings.Default.const_ch3_mm = Receive_Data.const_ch3_mm;
                Properties.Settings.Default.const_ch4_mm = Receive_Data.const_ch4_mm;
                Properties.Settings.Default.const_ch1_mm2 = Receive_Data.const_ch1_mm2;
                Properties.Settings.Default.const_ch2_mm2 = Receive_Data.const_ch2_mm2;
                Properties.Settings.Default.const_ch3_mm2 = Receive_Data.const_ch3_mm2;
                Properties.Settings.Default.const_ch4_mm2 = Receive_Data.const_ch4_mm2;
                Properties.Settings.Default.Save();
            }
        }
        #endregion

        #region button event
        /// <summary>
        /// transmit off or on
        /// </summary>
        /// <param name="flg"></param>
        private void Start_Flg_Chk(bool flg)
        {
            // true starts a run and false stops it.
            if (flg == true)
            {
                // Starting is refused without a message once hour_timer_cnt has reached GLAPH_LEN,
                // the same limit at which the timer ends a run.
                if (Receive_Data.hour_timer_cnt < GLAPH_LEN)
                {
                    Receive_Data.start_flg = true;
                    startButton_Text("Stop");
                    textBox_CSV_Name_ReadOnly_Set(true);
                    textBox_ch1_offset_ReadOnly_Set(true);
                    textBox_ch2_offset_ReadOnly_Set(true);
                    textBox_ch3_offset_ReadOnly_Set(true);
                    textBox_ch4_offset_ReadOnly_Set(true);
                    trackBar_glaph_Enabled_Set(false);
                    // Each offset box is parsed on its own. Empty or unparsable text sets that
                    // offset to 0 and rewrites the box to "0", so the CSV header records the value
                    // actually used.
                    try
                    {
                        Receive_Data.ch1_cable_farad = double.Parse(textBox_ch1_offset.Text);
                    }
                    catch
                    {
                        Receive_Data.ch1_cable_farad = 0;
                        textBox_ch1_offset_Text("0");
                    }
                    try
                    {
                        Receive_Data.ch2_cable_farad = double.Parse(textBox_ch2_offset.Text);
                    }
                    catch
                    {
                        Receive_Data.ch2_cable_farad = 0;
                        textBox_ch2_offset_Text("0");
                    }
                    try
                    {
                        Receive_Data.ch3_cable_farad = double.Parse(textBox_ch3_offset.Text);
                    }
                    catch
                    {
                        Receive_Data.ch3_cable_farad = 0;
                        textBox_ch3_offset_Text("0");
                    }
                    try
                    {
                        Receive_Data.ch4_cable_farad = double.Parse(textBox_ch4_offset.Text);
                    }
                    catch
                    {
                        Receive_Data.ch4_cable_farad = 0;
                        textBox_ch4_offset_Text("0");
                    }
                    try
                    {
                        // Coefficients are saved at every start and then written into the new
                        // file's header by CSV_Create. An exception from either is shown, but
                        // start_flg stays true and the run continues.
                        Properties.Settings.Default.const_ch1_mm = Receive_Data.const_ch1_mm;
                        Properties.Settings.Default.const_ch2_mm = Receive_Data.const_ch2_mm;
                        Properties.Settings.Default.const_ch3_mm = Receive_Data.const_ch3_mm;
                        Properties.Settings.Default.const_ch4_mm = Receive_Data.const_ch4_mm;
                        Properties.Settings.Default.const_ch1_mm2 = Receive_Data.const_ch1_mm2;
                        Properties.Settings.Default.const_ch2_mm2 = Receive_Data.const_ch2_mm2;
                        Properties.Settings.Default.const_ch3_mm2 = Receive_Data.const_ch3_mm2;
                        Properties.Settings.Default.const_ch4_mm2 = Receive_Data.const_ch4_mm2;
                        Properties.Settings.Default.Save();
                        CSV_Create();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
            }
            else
            {
                // Stopping re-enables the slider and fits its range to the points collected so
                // far, through TrackBar_Value_change.
                Receive_Data.start_flg = false;
                trackBar_glaph_Enabled_Set(true);
                startButton_Text("Start");
                TrackBar_Value_change();
            }
        }

        /// <summary>
        /// click all clear button
        /// </summary>
        private void button_clear_Click(object sender, EventArgs e)
        {
            // Clearing is refused while a run is active.
            if (Receive_Data.start_flg == false)
            {
                Data_Clear();
            }
            else
            {
                MessageBox.Show("Please stop of measurement");
            }
        }

        /// <summary>
        /// channel check box: show or hide the channel's plots
        /// </summary>
        private void Change_ch_Display(object sender, EventArgs e)
        {
            // One handler serves all four check boxes. It reads every box, not only the sender,
            // and applies each channel's state to that channel's plot on all four tabs.
            complexPlot_V_ch1.Visible = checkBox_ch1.Checked;
            complexPlot_V_ch2.Visible = checkBox_ch2.Checked;
            complexPlot_V_ch3.Visible = checkBox_ch3.Checked;
            complexPlot_V_ch4.Visible = checkBox_ch4.Checked;

            complexPlot_F_ch1.Visible = checkBox_ch1.Checked;
            complexPlot_F_ch2.Visible = checkBox_ch2.Checked;
            complexPlot_F_ch3.Visible = checkBox_ch3.Checked;
            complexPlot_F_ch4.Visible = checkBox_ch4.Checked;

            complexPlot_mm_ch1.Visible = checkBox_ch1.Checked;
            complexPlot_mm_ch2.Visible = checkBox_ch2.Checked;
            complexPlot_mm_ch3.Visible = checkBox_ch3.Checked;
            complexPlot_mm_ch4.Visible = checkBox_ch4.Checked;

            complexPlot_mm2_ch1.Visible = checkBox_ch1.Checked;
            complexPlot_mm2_ch2.Visible = checkBox_ch2.Checked;
            complexPlot_mm2_ch3.Visible = checkBox_ch3.Checked;
            complexPlot_mm2_ch4.Visible = checkBox_ch4.Checked;
        }

        private void label_connect_Click(object sender, EventArgs e)
        {
        }

        private void label_volt_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region textBox event
        /// <summary>
        /// allow only numeric input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //文字がコントロール文字の場合は、イベントをキャンセルしない
            if (Char.IsControl(e.KeyChar))
            {
                // Control characters such as Backspace pass through so normal editing keeps
                // working.
                e.Handled = false;
                return;
            }
            //文字が小数点数値の場合は、イベントをキャンセルしない
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
                return;
            }
            // A dot is accepted only when the box is non-empty and has no dot yet, so "12" may
            // become "12." but "" or "1.5" reject it. The check looks at the whole text, not the
            // caret position. A minus sign falls through to the final rejection.
            if (e.KeyChar == '.')
            {
                TextBox textBox = sender as TextBox;
                if (textBox.Text.Length == 0 || textBox.Text.IndexOf('.') >= 0)
                {
                    e.Handled = true; // ignore
                    return;
                }
                else
                {
                    e.Handled = false; // allow
                    return;
                }
            }

            //それ以外はイベントをキャンセルする
            e.Handled = true;
        }

        #endregion

        #region timer
        /// <summary>
        /// 100ms timer
        /// </summary>
        private void timer_100ms_Tick(object sender, EventArgs e)
        {
            // one_sec_timer_cnt cycles 0..9, so the block below runs on every tenth tick.
            const long _100ms = 100;                  //100ms
            Receive_Data.one_sec_timer_cnt = (byte)((Receive_Data.one_sec_timer_cnt + 1) % 10);
            if (Receive_Data.one_sec_timer_cnt == 0)
            {
                Connect_Decision(Serial_Port_Init.connect_flg);

                if (Serial_Port_Init.connect_flg == false)
                {
                    progressBar_battery.Value = 0;
                    if (serialPort_Bluegiga.IsOpen == true)
                    {
                        // While not connected but with the port open, the mode command is sent
                        // again on each of those ticks.
                        serialPort1_SETMODE_Send(BT_Slave_flag);
                    }
                }
                else
                {
                    // The bar value is battery_capacity minus 1, clamped to 0..0.5 and scaled by
                    // 1000. A capacity of 1.37 gives 370, and anything above 1.5 gives 500.
                    double val = 0;
                    val = Receive_Data.battery_capacity - 1;
                    if (val < 0)
                    {
                        progressBar_battery.Value = 0;
                    }
                    else if (val > 0.50)
                    {
                        progressBar_battery.Value = 500;
                    }
                    else
                    {
                        progressBar_battery.Value = (int)(val * 1000);
                    }
                }
            }
            if (Receive_Data.start_flg == true)
            {
                // Drift correction: the first tick only records startTime. Later ticks compute
                // remainder = (100 - elapsed ms) % 100, keeping the sign. After 115 ms that is
                // -15, so the interval becomes 85 with an accumulated -15. An 85 ms tick then
                // gives +15, bringing the total back to 0 and the interval to 100. Only the
                // Milliseconds component is used, and the guard keeps Interval at 1 or above.
                if (startTime != System.DateTime.MinValue)
                {
                    System.DateTime timeNow = System.DateTime.Now;
                    System.TimeSpan spanFromLastTime = timeNow.Subtract(startTime);
                    startTime = System.DateTime.Now;
                    long remainder = (_100ms - spanFromLastTime.Milliseconds) % _100ms;
                    if ((remainder + time_cnt_difference) > 0 - _100ms)
                    {
                        timer_100ms.Interval = (int)(_100ms + remainder + time_cnt_difference);
                        time_cnt_difference = remainder + time_cnt_difference;
                    }
                }
                else
                {
                    startTime = System.DateTime.Now;
                }
                // A sample is buffered, drawn and written only while receive_error_cnt is at most
                // 2. Each write raises it by one, so unless the counter is lowered again, writing
                // stops after three ticks while time keeps counting.
                if (Receive_Data.receive_error_cnt <= 2)
                {
                    Set_Glaph_Buf();
                    RefreshData();
                    CSV_Output();
                    Receive_Data.receive_error_cnt++;
                }
                // timer_cntup cycles 0..9. The display refreshes when it is 5 or 0, and at 0 the
                // elapsed time shows as hour_timer_cnt / 10, e.g. 1230 gives "123".
                Receive_Data.timer_cntup = (short)((Receive_Data.timer_cntup + 1) % 10);
                Receive_Data.hour_timer_cnt++;

                if (Receive_Data.timer_cntup == 5)
                {
                    Data_Dsp();
                }
                else if (Receive_Data.timer_cntup == 0)
                {
                    Data_Dsp();
                    textBox_timer_Text((Receive_Data.hour_timer_cnt / 10.0).ToString());
                    // The run ends once hour_timer_cnt reaches GLAPH_LEN. This check happens only
                    // on ticks where timer_cntup is 0.
                    if (Receive_Data.hour_timer_cnt >= GLAPH_LEN)
                    {
                        Start_Flg_Chk(false);
                    }
                }
            }
        }

        #endregion

        #region trackBar event
        /// <summary>
        /// trackbar slider change
        /// </summary>
        private void trackBar_glaph_Scroll(object sender, EventArgs e)
        {
            TrackBar_Event();
        }

        /// <summary>
        /// scale sliding function
        /// scale set to buffer
        /// </summary>
        private void TrackBar_Event()
        {
            // time_scale takes the active tab's X span, which button_scale_Click keeps between 10
            // and 3600. An unknown glaph_flg leaves it 0.
            double time_scale = 0;
            switch (Receive_Data.glaph_flg)
            {
                case V:
                    time_scale = V_scale_X;
                    break;
                case F:
                    time_scale = F_scale_X;
                    break;
                case mm:
                    time_scale = mm_scale_X;
                    break;
                case mm2:
                    time_scale = mm2_scale_X;
                    break;
                default:
                    break;
            }
            // Moves the window end ary_ep. With at least twice the span left after the slider,
            // e.g. Value 100, span 10, Maximum 500, the end becomes 100+1+20 = 121. Otherwise
            // ary_ep moves to Value+1 only if it is at or before the slider, and is left unchanged
            // if it is already past it.
            if ((trackBar_glaph.Maximum - trackBar_glaph.Value) >= time_scale * 2)
            {
                Receive_Data.ary_ep = trackBar_glaph.Value + 1 + (int)(time_scale * 2);
            }
            else if (Receive_Data.ary_ep <= trackBar_glaph.Value)
            {
                Receive_Data.ary_ep = trackBar_glaph.Value + 1;
            }
            // The axes are reset to 0..scale_X whatever the slider position, so the X axis stays
            // fixed while the buffer window moves.
            switch (Receive_Data.glaph_flg)
            {
                case V:
                    complexXAxis_V.Range = new NationalInstruments.UI.Range(0, V_scale_X);
                    complexYAxis_V.Range = new NationalInstruments.UI.Range(V_scale_Y_btm, V_scale_Y_top);
                    break;
                case F:
                    complexXAxis_F.Range = new NationalInstruments.UI.Range(0, F_scale_X);
                    complexYAxis_F.Range = new NationalInstruments.UI.Range(F_scale_Y_btm, F_scale_Y_top);
                    break;
                case mm:
                    complexXAxis_mm.Range = new NationalInstruments.UI.Range(0, mm_scale_X);
                    complexYAxis_mm.Range = new NationalInstruments.UI.Range(mm_scale_Y_btm, mm_scale_Y_top);
                    break;
                case mm2:
                    complexXAxis_mm2.Range = new NationalInstruments.UI.Range(0, mm2_scale_X);
                    complexYAxis_mm2.Range = new NationalInstruments.UI.Range(mm2_scale_Y_btm, mm2_scale_Y_top);
                    break;
                default:
                    break;
            }
            RefreshData();
        }
        /// <summary>
        /// after read csv flie
        /// trackBar scale change
        /// </summary>
        private void TrackBar_Value_change()
        {
            // After a run the slider range is fitted to the collected points, e.g. ary_ep 301
            // gives Maximum 300 and label "30.0". With ary_ep 0 the slider is left as it is.
            if (Receive_Data.ary_ep != 0)
            {
                trackBar_glaph_Maximum(Receive_Data.ary_ep - 1);
                trackBar_glaph_Value(Receive_Data.ary_ep - 1);
                label_volume_range_Text(((Receive_Data.ary_ep - 1) / 10.0).ToString("F1"));
            }
        }
        #endregion

        #region button event
        /// <summary>
        /// click scale set button
        /// </summary>
        private void button_scale_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the active tab is handled: three boxes are parsed, clamped by glaph_len,
                // then written to the fields, boxes, settings and axes. Text that fails to parse
                // throws before any field changes, and the catch shows the message.
                double scale_X, scale_Y_top, scale_Y_btm;
                switch (Receive_Data.glaph_flg)
                {
                    case V:
                        scale_X = double.Parse(textBox_V_X_scale.Text);
                        scale_Y_top = double.Parse(textBox_V_Y_scale_top.Text);
                        scale_Y_btm = double.Parse(textBox_V_Y_scale_btm.Text);
                        // Locals can have their address taken without fixed. glaph_len rewrites
                        // the three values in place, which needs unsafe code enabled for the
                        // project.
                        unsafe
                        {
                            glaph_len(&scale_X, &scale_Y_top, &scale_Y_btm);
                        }
                        V_scale_X = scale_X;
                        V_scale_Y_top = scale_Y_top;
                        V_scale_Y_btm = scale_Y_btm;
                        // The boxes are rewritten with the clamped values so they show what was
                        // actually applied.
                        textBox_V_Y_scale_top_Text(V_scale_Y_top.ToString());
                        textBox_V_Y_scale_btm_Text(V_scale_Y_btm.ToString());
                        textBox_V_X_scale_Text(V_scale_X.ToString());
                        Properties.Settings.Default.V_scale_X = V_scale_X;
                        Properties.Settings.Default.V_scale_Y_top = V_scale_Y_top;
                        Properties.Settings.Default.V_scale_Y_btm = V_scale_Y_btm;
                        complexXAxis_V.Range = new NationalInstruments.UI.Range(0, V_scale_X);
                        complexYAxis_V.Range = new NationalInstruments.UI.Range(V_scale_Y_btm, V_scale_Y_top);
                        break;
                    case F:
                        scale_X = double.Parse(textBox_F_X_scale.Text);
                        scale_Y_top = double.Parse(textBox_F_Y_scale_top.Text);
                        scale_Y_btm = double.Parse(textBox_F_Y_scale_btm.Text);
                        unsafe
                        {
                            glaph_len(&scale_X, &scale_Y_top, &scale_Y_btm);
                        }
                        F_scale_X = scale_X;
                        F_scale_Y_top = scale_Y_top;
                        F_scale_Y_btm = scale_Y_btm;
                        textBox_F_Y_scale_top_Text(F_scale_Y_top.ToString());
                        textBox_F_Y_scale_btm_Text(F_scale_Y_btm.ToString());
                        textBox_F_X_scale_Text(F_scale_X.ToString());
                        Properties.Settings.Default.F_scale_X = F_scale_X;
                        Properties.Settings.Default.F_scale_Y_top = F_scale_Y_top;
                        Properties.Settings.Default.F_scale_Y_btm = F_scale_Y_btm;
                        complexXAxis_F.Range = new NationalInstruments.UI.Range(0, F_scale_X);
                        complexYAxis_F.Range = new NationalInstruments.UI.Range(F_scale_Y_btm, F_scale_Y_top);
                        break;
                    case mm:
                        scale_X = double.Parse(textBox_mm_X_scale.Text);
                        scale_Y_top = double.Parse(textBox_mm_Y_scale_top.Text);
                        scale_Y_btm = double.Parse(textBox_mm_Y_scale_btm.Text);
                        unsafe
                        {
                            glaph_len(&scale_X, &scale_Y_top, &scale_Y_btm);
                        }
                        mm_scale_X = scale_X;
                        mm_scale_Y_top = scale_Y_top;
                        mm_scale_Y_btm = scale_Y_btm;
                        textBox_mm_Y_scale_top_Text(mm_scale_Y_top.ToString());
                        textBox_mm_Y_scale_btm_Text(mm_scale_Y_btm.ToString());
                        textBox_mm_X_scale_Text(mm_scale_X.ToString());
                        Properties.Settings.Default.mm_scale_X = mm_scale_X;
                        Properties.Settings.Default.mm_scale_Y_top = mm_scale_Y_top;
                        Properties.Settings.Default.mm_scale_Y_btm = mm_scale_Y_btm;
                        complexXAxis_mm.Range = new NationalInstruments.UI.Range(0, mm_scale_X);
                        complexYAxis_mm.Range = new NationalInstruments.UI.Range(mm_scale_Y_btm, mm_scale_Y_top);
                        break;
                    case mm2:
                        scale_X = double.Parse(textBox_mm2_X_scale.Text);
                        scale_Y_top = double.Parse(textBox_mm2_Y_scale_top.Text);
                        scale_Y_btm = double.Parse(textBox_mm2_Y_scale_btm.Text);
                        unsafe
                        {
                            glaph_len(&scale_X, &scale_Y_top, &scale_Y_btm);
                        }
                        mm2_scale_X = scale_X;
                        mm2_scale_Y_top = scale_Y_top;
                        mm2_scale_Y_btm = scale_Y_btm;
                        textBox_mm2_Y_scale_top_Text(mm2_scale_Y_top.ToString());
                        textBox_mm2_Y_scale_btm_Text(mm2_scale_Y_btm.ToString());
                        textBox_mm2_X_scale_Text(mm2_scale_X.ToString());
                        Properties.Settings.Default.mm2_scale_X = mm2_scale_X;
                        Properties.Settings.Default.mm2_scale_Y_top = mm2_scale_Y_top;
                        Properties.Settings.Default.mm2_scale_Y_btm = mm2_scale_Y_btm;
                        complexXAxis_mm2.Range = new NationalInstruments.UI.Range(0, mm2_scale_X);
                        complexYAxis_mm2.Range = new NationalInstruments.UI.Range(mm2_scale_Y_btm, mm2_scale_Y_top);
                        break;
                    default:
                        break;
                }
                RefreshData();
                // Settings are saved once after the switch, whichever tab's values changed.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// scale change function
        /// </summary>
        /// <param name="scale_X"></param>
        /// <param name="scale_Y_top"></param>
        /// <param name="scale_Y_btm"></param>
        unsafe private void glaph_len(double* scale_X, double* scale_Y_top, double* scale_Y_btm)
        {
            // The top of the Y range must be at least 0.1 on the V tab or 100 on other tabs, and
            // at most 10000.
            double min = Receive_Data.glaph_flg == V ? 0.1 : 100; // min 0.1(V) or 100
            if (*scale_Y_top < min)
            {
                *scale_Y_top = min;
            }
            else if (*scale_Y_top > 10000)
            {
                *scale_Y_top = 10000; // max 10000
            }
            // The bottom is kept at 0 or above and at least gap below the top. On the V tab, top
            // 0.1 with bottom 0.5 gives 0. On another tab, top 500 with bottom 450 gives 400. A
            // negative bottom becomes 0 without the gap check.
            double gap = Receive_Data.glaph_flg == V ? 0.1 : 100; // 0.1(V) or 100 difference
            if (*scale_Y_btm < 0)
            {
                *scale_Y_btm = 0;
            }
            else if (*scale_Y_top - gap < *scale_Y_btm)
            {
                *scale_Y_btm = *scale_Y_top - gap < 0 ? 0 : *scale_Y_top - gap;
            }
            // The X span is clamped to 10..3600 seconds, so 5 becomes 10 and 7200 becomes 3600.
            if (*scale_X < 10) // 10(sec)
            {
                *scale_X = 10;
            }
            else if (*scale_X > 3600) // 3600(sec)
            {
                *scale_X = 3600;
            }
        }
        #endregion

    }
}
