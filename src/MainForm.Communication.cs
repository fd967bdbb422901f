/*
 * Connects the form to a serial port adapter and handles the data that comes back. It finds the
 * port through WMI, configures and opens it, and writes fixed command packets. On each
 * DataReceived event it queues the raw bytes into Receive_Data and calls get_Data. Values in
 * Receive_Data.Calculate_Val are shown by Data_Dsp in the channel text boxes, and CSV_Output
 * appends them to a file. DataReceived runs off the UI thread, so every control write goes through
 * a helper that marshals the call to the form's thread. The button handlers share Receive_Data,
 * Serial_Port_Init and form flags such as CSV_add_flag and CSV_read_flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Timers;
using NationalInstruments.UI;

namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    public partial class MainForm : Form
    {
        #region コントロール操作用（スレッド間通信関連）
        //***********************************
        //コントロールへの書き込み用コーナー
        //***********************************
        //テキストボックスへの書き込み用
        private void textBox_CSV_Name_Text(string str) { if (this.textBox_CSV_Name.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_CSV_Name_Text); this.Invoke(Ctl, str); return; } this.textBox_CSV_Name.Text = str; }
        /// <summary>
        /// Every helper in this region uses the same pattern. If the caller is not on the control's
        /// UI thread, the helper wraps itself in a delegate and calls Invoke on the form. The call
        /// then runs again on the UI thread, where InvokeRequired is false, and sets the property.
        /// Invoke is synchronous, so a worker thread such as DataReceived waits until the UI thread
        /// has applied the change.
        /// </summary>
        private void textBox_COMport_Clear () { if (this.textBox_COMport.InvokeRequired) { Control_Clear Ctl = new Control_Clear(textBox_COMport_Clear); this.Invoke(Ctl); return; } this.textBox_COMport.Clear(); }
        private void textBox_COMport_Text(string str) { if (this.textBox_COMport.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_COMport_Text); this.Invoke(Ctl, str); return; } this.textBox_COMport.Text = str; }
        private void textBox_timer_Text(string str) { if (this.textBox_timer.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_timer_Text); this.Invoke(Ctl, str); return; } this.textBox_timer.Text = str; }
        private void textBox_timer_Clear() { if (this.textBox_timer.InvokeRequired) { Control_Clear Ctl = new Control_Clear(textBox_timer_Clear); this.Invoke(Ctl); return; } this.textBox_timer.Clear(); }
        private void textBox_ch1_offset_ReadOnly_Set(bool flg) { if (this.textBox_ch1_offset.InvokeRequired) { Control_Properties Ctl = new Control_Properties(textBox_ch1_offset_ReadOnly_Set); this.Invoke(Ctl, flg); return; } this.textBox_ch1_offset.ReadOnly = flg; }
        private void textBox_ch2_offset_ReadOnly_Set(bool flg) { if (this.textBox_ch2_offset.InvokeRequired) { Control_Properties Ctl = new Control_Properties(textBox_ch2_offset_ReadOnly_Set); this.Invoke(Ctl, flg); return; } this.textBox_ch2_offset.ReadOnly = flg; }
        private void textBox_ch3_offset_ReadOnly_Set(bool flg) { if (this.textBox_ch3_offset.InvokeRequired) { Control_Properties Ctl = new Control_Properties(textBox_ch3_offset_ReadOnly_Set); this.Invoke(Ctl, flg); return; } this.textBox_ch3_offset.ReadOnly = flg; }
        private void textBox_ch4_offset_ReadOnly_Set(bool flg) { if (this.textBox_ch4_offset.InvokeRequired) { Control_Properties Ctl = new Control_Properties(textBox_ch4_offset_ReadOnly_Set); this.Invoke(Ctl, flg); return; } this.textBox_ch4_offset.ReadOnly = flg; }
        private void textBox_ch1_offset_Text(string str) { if (this.textBox_ch1_offset.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_ch1_offset_Text); this.Invoke(Ctl, str); return; } this.textBox_ch1_offset.Text = str; }
        private void textBox_ch2_offset_Text(string str) { if (this.textBox_ch2_offset.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_ch2_offset_Text); this.Invoke(Ctl, str); return; } this.textBox_ch2_offset.Text = str; }
        private void textBox_ch3_offset_Text(string str) { if (this.textBox_ch3_offset.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_ch3_offset_Text); this.Invoke(Ctl, str); return; } this.textBox_ch3_offset.Text = str; }
        private void textBox_ch4_offset_Text(string str) { if (this.textBox_ch4_offset.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_ch4_offset_Text); this.Invoke(Ctl, str); return; } this.textBox_ch4_offset.Text = str; }
        private void textBox_connect_Text(string str) { if (this.textBox_connect.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_connect_Text); this.Invoke(Ctl, str); return; } this.textBox_connect.Text = str; }
        private void textBox_connect_Color(System.Drawing.Color color) { if (this.textBox_connect.InvokeRequired) { Control_Color Ctl = new Control_Color(textBox_connect_Color); this.Invoke(Ctl, color); return; } this.textBox_connect.BackColor = color; }
        /// <summary>
        /// This writes to textBox_ch1_offset, the same control as textBox_ch1_offset_Text.
        /// </summary>
        private void textBox_offset_Text(string str) { if (this.textBox_ch1_offset.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_offset_Text); this.Invoke(Ctl, str); return; } this.textBox_ch1_offset.Text = str; }
        private void textBox_V_Y_scale_top_Text (string str) { if (this.textBox_V_Y_scale_top.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_V_Y_scale_top_Text); this.Invoke(Ctl, str); return; } this.textBox_V_Y_scale_top.Text = str; }
        private void textBox_V_Y_scale_btm_Text (string str) { if (this.textBox_V_Y_scale_btm.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_V_Y_scale_btm_Text); this.Invoke(Ctl, str); return; } this.textBox_V_Y_scale_btm.Text = str; }
        private void textBox_V_X_scale_Text (string str) { if (this.textBox_V_X_scale.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_V_X_scale_Text); this.Invoke(Ctl, str); return; } this.textBox_V_X_scale.Text = str; }
        private void textBox_F_Y_scale_top_Text (string str) { if (this.textBox_F_Y_scale_top.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_F_Y_scale_top_Text); this.Invoke(Ctl, str); return; } this.textBox_F_Y_scale_top.Text = str; }
        private void textBox_F_Y_scale_btm_Text(string str) { if (this.textBox_F_Y_scale_btm.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_F_Y_scale_btm_Text); this.Invoke(Ctl, str); return; } this.textBox_F_Y_scale_btm.Text = str; }
        private void textBox_F_X_scale_Text (string str) { if (this.textBox_F_X_scale.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_F_X_scale_Text); this.Invoke(Ctl, str); return; } this.textBox_F_X_scale.Text = str; }
        private void textBox_mm_Y_scale_top_Text(string str) { if (this.textBox_mm_Y_scale_top.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_mm_Y_scale_top_Text); this.Invoke(Ctl, str); return; } this.textBox_mm_Y_scale_top.Text = str; }
        private void textBox_mm_Y_scale_btm_Text(string str) { if (this.textBox_mm_Y_scale_btm.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_mm_Y_scale_btm_Text); this.Invoke(Ctl, str); return; } this.textBox_mm_Y_scale_btm.Text = str; }
        private void textBox_mm_X_scale_Text(string str) { if (this.textBox_mm_X_scale.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_mm_X_scale_Text); this.Invoke(Ctl, str); return; } this.textBox_mm_X_scale.Text = str; }
        private void textBox_mm2_Y_scale_top_Text(string str) { if (this.textBox_mm2_Y_scale_top.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_mm2_Y_scale_top_Text); this.Invoke(Ctl, str); return; } this.textBox_mm2_Y_scale_top.Text = str; }
        private void textBox_mm2_Y_scale_btm_Text(string str) { if (this.textBox_mm2_Y_scale_btm.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_mm2_Y_scale_btm_Text); this.Invoke(Ctl, str); return; } this.textBox_mm2_Y_scale_btm.Text = str; }
        private void textBox_mm2_X_scale_Text(string str) { if (this.textBox_mm2_X_scale.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_mm2_X_scale_Text); this.Invoke(Ctl, str); return; } this.textBox_mm2_X_scale.Text = str; }        
        private void ch1_unit_Text(string str) { if (this.ch1_unit.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(ch1_unit_Text); this.Invoke(Ctl, str); return; } this.ch1_unit.Text = str; }
        private void ch2_unit_Text(string str) { if (this.ch2_unit.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(ch2_unit_Text); this.Invoke(Ctl, str); return; } this.ch2_unit.Text = str; }
        private void ch3_unit_Text(string str) { if (this.ch3_unit.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(ch3_unit_Text); this.Invoke(Ctl, str); return; } this.ch3_unit.Text = str; }
        private void ch4_unit_Text(string str) { if (this.ch4_unit.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(ch4_unit_Text); this.Invoke(Ctl, str); return; } this.ch4_unit.Text = str; }
        private void textBox_ch1_Text(string str) { if (this.textBox_ch1.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_ch1_Text); this.Invoke(Ctl, str); return; } this.textBox_ch1.Text = str; }
        private void textBox_ch2_Text(string str) { if (this.textBox_ch2.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_ch2_Text); this.Invoke(Ctl, str); return; } this.textBox_ch2.Text = str; }
        private void textBox_ch3_Text(string str) { if (this.textBox_ch3.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_ch3_Text); this.Invoke(Ctl, str); return; } this.textBox_ch3.Text = str; }
        private void textBox_ch4_Text(string str) { if (this.textBox_ch4.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(textBox_ch4_Text); this.Invoke(Ctl, str); return; } this.textBox_ch4.Text = str; }
        private void connectButton_Text(string str) { if (this.connectButton.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(connectButton_Text); this.Invoke(Ctl, str); return; } this.connectButton.Text = str; }
        private void label_volume_range_Text(string str) { if (this.label_volume_range.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(label_volume_range_Text); this.Invoke(Ctl, str); return; } this.label_volume_range.Text = str; }
        /// <summary>
        /// A TrackBar throws ArgumentOutOfRangeException if Value is set outside Minimum to
        /// Maximum. When the range grows, call trackBar_glaph_Maximum before trackBar_glaph_Value.
        /// </summary>
        private void trackBar_glaph_Value(int num) { if (this.trackBar_glaph.InvokeRequired) { Control_Num Ctl = new Control_Num(trackBar_glaph_Value); this.Invoke(Ctl, num); return; } this.trackBar_glaph.Value = num; }
        private void trackBar_glaph_Maximum (int num) { if (this.trackBar_glaph.InvokeRequired) { Control_Num Ctl = new Control_Num(trackBar_glaph_Maximum); this.Invoke(Ctl, num); return; } this.trackBar_glaph.Maximum = num; }
        private void trackBar_glaph_Enabled_Set(bool flg) { if (this.trackBar_glaph.InvokeRequired) { Control_Properties Ctl = new Control_Properties(trackBar_glaph_Enabled_Set); this.Invoke(Ctl, flg); return; } this.trackBar_glaph.Enabled = flg; }
        private void startButton_Text(string str) { if (this.startButton.InvokeRequired) { Control_Text_Box Ctl = new Control_Text_Box(startButton_Text); this.Invoke(Ctl, str); return; } this.startButton.Text = str; }
        //***********************************
        //コントロールへの書き込み用コーナー終
        //***********************************
        #endregion

        #region データ関連
        private void Data_Dsp()
        {
            // glaph_flg chooses which row of Calculate_Val is shown: V, F, mm or mm2. All four
            // channel boxes are then written with that row's own display format string.
            switch (Receive_Data.glaph_flg)
            {
                case V:
                    textBox_ch1_Text(Receive_Data.Calculate_Val[V, ch1].ToString(ch_V_display_digit));
                    textBox_ch2_Text(Receive_Data.Calculate_Val[V, ch2].ToString(ch_V_display_digit));
                    textBox_ch3_Text(Receive_Data.Calculate_Val[V, ch3].ToString(ch_V_display_digit));
                    textBox_ch4_Text(Receive_Data.Calculate_Val[V, ch4].ToString(ch_V_display_digit));
                    break;
                case F:
                    textBox_ch1_Text(Receive_Data.Calculate_Val[F, ch1].ToString(ch_F_display_digit));
                    textBox_ch2_Text(Receive_Data.Calculate_Val[F, ch2].ToString(ch_F_display_digit));
                    textBox_ch3_Text(Receive_Data.Calculate_Val[F, ch3].ToString(ch_F_display_digit));
                    textBox_ch4_Text(Receive_Data.Calculate_Val[F, ch4].ToString(ch_F_display_digit));
                    break;
                case mm:
                    textBox_ch1_Text(Receive_Data.Calculate_Val[mm, ch1].ToString(ch_mm_display_digit));
                    textBox_ch2_Text(Receive_Data.Calculate_Val[mm, ch2].ToString(ch_mm_display_digit));
                    textBox_ch3_Text(Receive_Data.Calculate_Val[mm, ch3].ToString(ch_mm_display_digit));
                    textBox_ch4_Text(Receive_Data.Calculate_Val[mm, ch4].ToString(ch_mm_display_digit));
                    break;
                case mm2:
                    textBox_ch1_Text(Receive_Data.Calculate_Val[mm2, ch1].ToString(ch_mm2_display_digit));
                    textBox_ch2_Text(Receive_Data.Calculate_Val[mm2, ch2].ToString(ch_mm2_display_digit));
                    textBox_ch3_Text(Receive_Data.Calculate_Val[mm2, ch3].ToString(ch_mm2_display_digit));
                    textBox_ch4_Text(Receive_Data.Calculate_Val[mm2, ch4].ToString(ch_mm2_display_digit));
                    break;
                // Any other glaph_flg value returns without writing, so the boxes keep their
                // previous text.
                default:
                    return;
            }
        }
        #endregion

        #region CSV Outputコーナー
        /// <summary>
        /// Appends one CSV row holding the current time count and the calculated values. The file
        /// is opened and closed again for every row.
        /// </summary>
        private void CSV_Output ()
        {
            // Nothing is written unless CSV_add_flag is set. The catch below clears that flag, so
            // logging stops after the first failure instead of showing an error on every row.
            if (CSV_add_flag)
            {
                try
                {
                    string csv_add_str = "";
                    // The true argument opens the file in append mode, which creates the file if
                    // it does not exist. Rows from earlier runs with the same path stay in the
                    // file.
                    StreamWriter sw = new StreamWriter(CSV_FilePath, true, Encoding.UTF8); // true: 追記モード, false: 上書きモード
                    // ファイルの追記モードを有効にして、ストリームライターを開く

                    csv_add_str = (Receive_Data.hour_timer_cnt / 10.0).ToString() + ",";
                    // The first field is hour_timer_cnt divided by 10. For example, a count of 25
                    // is written as "2.5". The nested loops then add each channel's value for
                    // every data kind. A comma follows each value, so the row ends with a trailing
                    // comma.
                    for (int i = 0; i < DATA_LEN; i++)
                    {
                        // The mm row is left out of the file. If DATA_LEN and CH_LEN were both 4
                        // and mm one of those indices, a row would hold 1 + 3 × 4 = 13 fields.
                        if (i != mm)
                        {
                            for (int j = 0; j < CH_LEN; j++)
                            {
                                // "###0.0###" keeps at least one integer digit and one decimal,
                                // and rounds to at most four decimals. For example, 5 becomes
                                // "5.0" and 12.345678 becomes "12.3457".
                                csv_add_str += Receive_Data.Calculate_Val[i, j].ToString("###0.0###");
                                csv_add_str += ",";
                            }
                        }
                    }
                    sw.WriteLine(csv_add_str);
                    sw.Close(); // ストリームライターを閉じて、メモリを開放
                }
                catch (Exception ex)
                {
                    // The message box runs on whichever thread called CSV_Output.
                    CSV_add_flag = false;
                    MessageBox.Show(ex.Message);
                }

            }
        }
        #endregion

        #region serial port communication Send section
        /// <summary>
        /// Writes one of two fixed 6-byte packets, chosen by BT_Slave_flg. connectButton_Click
        /// sends the NG variant just before closing the port, while writing is still possible.
        /// </summary>
        private void serialPort1_SETMODE_Send(bool BT_Slave_flg)
        {
            byte[] data = { 0x00, 0x02, 0x06, 0x01, 0x02, 0x02 };
            byte[] data_Bt_Slave_Enble = { 0x00, 0x02, 0x06, 0x01, 0x00, 0x00 };
            // Only TimeoutException is caught here. Any other error from Write, for example on a
            // closed port, propagates to the caller.
            try
            {
                if (BT_Slave_flg)
                {
                    this.serialPort_Bluegiga.Write(data_Bt_Slave_Enble, 0, data_Bt_Slave_Enble.GetLength(0));
                }
                else if (!BT_Slave_flg)
                {
                    this.serialPort_Bluegiga.Write(data, 0, data.GetLength(0));
                }
            }
            catch(TimeoutException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes a fixed 9-byte packet. connectButton_Click calls this right after the port opens.
        /// </summary>
        private void serialPort1_set_adv_parameters_Send() // アドバタイジング パラメータ設定 
        {
            byte[] data = { 0x00, 0x05, 0x06, 0x08, 0x20, 0x00, 0x20, 0x00, 0x07 };
            try
            {
                this.serialPort_Bluegiga.Write(data, 0, data.GetLength(0));
            }
            catch (TimeoutException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes a fixed 13-byte packet in the same way, with the same timeout-only handling.
        /// </summary>
        private void serialPort1_Interval_Send() // コネクションの間隔を設定する
        {
            byte[] data = { 0x00, 0x09, 0x03, 0x02, 0x00, 0x08, 0x00, 0x18, 0x00, 0x00, 0x00, 0x64, 0x00 };
            try
            {
                this.serialPort_Bluegiga.Write(data, 0, data.GetLength(0));
            }
            catch (TimeoutException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region serialPort1関連
        /// <summary>
        /// SerialPort raises this event on a worker thread, not the UI thread.
        /// ReceivedBytesThreshold is set to 1 in SerialPort1_Set, so the event can fire for as
        /// little as one byte.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // The UI thread may close the port while an event is still pending. Returning here
            // avoids reading from a closed port.
            if (!serialPort_Bluegiga.IsOpen)//Close Proccess from the main thread
            {
                return;
            }
            try
            {
                byte[] rd_buf;
                // The buffer is sized to the bytes available at this moment. Bytes that arrive
                // later raise another event.
                rd_buf = new byte[this.serialPort_Bluegiga.BytesToRead];
                this.serialPort_Bluegiga.Read(rd_buf, 0, rd_buf.Length);
                foreach (byte rd_buf_data in rd_buf)
                {
                    // Bytes are queued one at a time in arrival order. get_Data is called after
                    // each chunk, so it works on everything queued so far, including bytes left
                    // from earlier chunks.
                    Receive_Data.data_buf.Enqueue(rd_buf_data);
                }
                get_Data();
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }
        }

        #endregion

        #region SerialPort_Init_Isolation_Of_Working_Processes
        /// <summary>
        /// Rebuilds Serial_Port_Init.PortsTable from the WMI class Win32_SerialPort. Only ports
        /// whose Caption contains the adapter name string are kept. When no port has been chosen
        /// yet, it also selects a default port.
        /// </summary>
        private void SerialPort1_Get()
        {
            ManagementClass mcSerialPort = new ManagementClass("Win32_SerialPort");
            Serial_Port_Init.PortsTable.Clear();
            foreach (ManagementObject mo in mcSerialPort.GetInstances())
            {
                if (mo.GetPropertyValue("Caption").ToString().Contains("Bluegiga Bluetooth Low Energy"))
                {
                    // The key is the Caption and the value is the DeviceID. SerialPort1_Set later
                    // assigns the DeviceID as the port name.
                    Serial_Port_Init.PortsTable.Add((string)mo.GetPropertyValue("Caption"), (string)mo.GetPropertyValue("DeviceID"));
                }
            }
            // This applies only while CmbPortName still holds the literal compared here. Every key
            // in the table already passed the same Contains filter, so the loop selects the first
            // key in enumeration order.
            if (Serial_Port_Init.CmbPortName.Equals("COM999"))
            {
                foreach (string port_name in Serial_Port_Init.PortsTable.Keys)
                {
                    if (port_name.Contains("Bluegiga Bluetooth Low Energy"))
                    {
                        Serial_Port_Init.CmbPortName = port_name;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Applies Serial_Port_Init settings to the port. It must run while the port is closed,
        /// before Open. CmbPortName is expected to be one of the captions loaded by
        /// SerialPort1_Get.
        /// </summary>
        private void SerialPort1_Set()
        {
            // If no matching port was found, PortName is left unchanged.
            if (Serial_Port_Init.PortsTable.Count != 0)
            {
                string sPortName;
                Serial_Port_Init.PortsTable.TryGetValue(Serial_Port_Init.CmbPortName, out sPortName);
                serialPort_Bluegiga.PortName = sPortName;
            }

            // BaudRate and DataBits are stored as strings. int.Parse throws FormatException if
            // either is not a number.
            serialPort_Bluegiga.BaudRate = int.Parse(Serial_Port_Init.BaudRate);
            serialPort_Bluegiga.DataBits = int.Parse(Serial_Port_Init.DataBits);
            serialPort_Bluegiga.Parity = Serial_Port_Init.Parity;
            serialPort_Bluegiga.StopBits = Serial_Port_Init.StopBits;
            // A threshold of 1 raises DataReceived as soon as any byte is waiting.
            serialPort_Bluegiga.ReceivedBytesThreshold = 1;
        }
        #endregion

        #region Communication_Peripheral_CONTROL

        /// <summary>
        /// Toggles the connection. An open port is shut down and its state reset; a closed port is
        /// configured, opened and sent the advertising parameters. set_flag is reset to 0 in both
        /// cases.
        /// </summary>
        private void connectButton_Click(object sender, EventArgs e) // connectの処理
        {
            Receive_Data.set_flag = 0;
            if (serialPort_Bluegiga.IsOpen)
            {
                // The packet is sent before Close, because writing needs an open port.
                serialPort1_SETMODE_Send(NG);
                serialPort_Bluegiga.Close();
                connectButton_Text("Connect");
                Start_Flg_Chk(NG);
                textBox_COMport_Clear();
                // Clearing connect_flg makes startButton_Click refuse to start until the flag is
                // set again.
                BT_Slave_flag = false;
                Serial_Port_Init.connect_flg = false;
            }
            else
            {
                SerialPort1_Set();
                try
                {
                    // If Open throws, the catch shows the message. The button text, port box and
                    // packet send are skipped, so the form still shows the disconnected state.
                    serialPort_Bluegiga.Open();
                    connectButton_Text("Disconnect");
                    textBox_COMport_Text(serialPort_Bluegiga.PortName);
                    serialPort1_set_adv_parameters_Send();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Starts or stops a measurement only if all of these pass, in order: the port is open,
        /// connect_flg is set, CSV_read_flag is clear, and the CSV name has no invalid file name
        /// characters. Each failed check shows its own message.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e) //start/stopの処理
        {
            if (serialPort_Bluegiga.IsOpen)
            {
                if (Serial_Port_Init.connect_flg)
                {
                    if (!CSV_read_flag)
                    {
                        char[] invalidChars = Path.GetInvalidFileNameChars();
                        // IndexOfAny returns -1 when none of the characters appear. An empty name
                        // also passes this check.
                        if (textBox_CSV_Name.Text.IndexOfAny(invalidChars) < 0)
                        {
                            // Start_Flg_Chk is given OK when idle and NG when running, so each
                            // click flips the state.
                            if (!Receive_Data.start_flg)
                            {       //測定開始用フラグ
                                Start_Flg_Chk(OK);
                            }
                            else
                            {
                                Start_Flg_Chk(NG);
                            }
                        }
                        else
                        {
                            MessageBox.Show("There are characters that cannot be used in the file name.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please press the screen clear button");
                    }
                }
                else
                {
                    MessageBox.Show("Communication status is no good.");
                }
            }
            else
            {
                MessageBox.Show("Port is not open yet");
            }
        }

        /// <summary>
        /// Sets the connection box to "OK" on green or "NG" on red. It goes through the marshaling
        /// helpers, so any thread may call it.
        /// </summary>
        private void Connect_Decision(bool flg)
        {
            if (flg)
            {
                textBox_connect_Text("OK"); textBox_connect_Color(Color.Green);
            }
            else
            {
                textBox_connect_Text("NG"); textBox_connect_Color(Color.Red);
            }
        }

        /// <summary>
        /// Takes the latest set_buf value of each channel as that channel's cable offset and shows
        /// it. This only happens while no measurement is running and CSV logging is off.
        /// </summary>
        private void Auto_Offset_Button_Click(object sender, EventArgs e)
        {
            if (!Receive_Data.start_flg && !CSV_add_flag)
            {
                Receive_Data.ch1_cable_farad = Receive_Data.set_buf[ch1];
                Receive_Data.ch2_cable_farad = Receive_Data.set_buf[ch2];
                Receive_Data.ch3_cable_farad = Receive_Data.set_buf[ch3];
                Receive_Data.ch4_cable_farad = Receive_Data.set_buf[ch4];
                // All four offsets are formatted with the V display format, whichever view
                // glaph_flg is showing.
                textBox_ch1_offset_Text(Receive_Data.ch1_cable_farad.ToString(ch_V_display_digit));
                textBox_ch2_offset_Text(Receive_Data.ch2_cable_farad.ToString(ch_V_display_digit));
                textBox_ch3_offset_Text(Receive_Data.ch3_cable_farad.ToString(ch_V_display_digit));
                textBox_ch4_offset_Text(Receive_Data.ch4_cable_farad.ToString(ch_V_display_digit));
            }
        }

        /// <summary>
        /// Zeros the four cable offsets under the same idle conditions as Auto_Offset_Button_Click.
        /// </summary>
        private void button_Reset_Click(object sender, EventArgs e)
        {
            if (!Receive_Data.start_flg && !CSV_add_flag)
            {
                Receive_Data.ch1_cable_farad = 0;
                Receive_Data.ch2_cable_farad = 0;
                Receive_Data.ch3_cable_farad = 0;
                Receive_Data.ch4_cable_farad = 0;
                // With the default ToString format, a zero offset is shown as "0".
                textBox_ch1_offset_Text(Receive_Data.ch1_cable_farad.ToString());
                textBox_ch2_offset_Text(Receive_Data.ch2_cable_farad.ToString());
                textBox_ch3_offset_Text(Receive_Data.ch3_cable_farad.ToString());
                textBox_ch4_offset_Text(Receive_Data.ch4_cable_farad.ToString());
            }
        }
        #endregion
    }
}
