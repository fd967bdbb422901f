/*
 * Receives bytes from a serial device, splits them into four channel readings, derives four values
 * per channel and plots their history on four graphs: V, F, mm and mm2. get_Data walks
 * Receive_Data.data_buf as a small state machine held in set_flag, and fills the ch1_data to
 * ch4_data queues. When the end byte arrives, set_Data turns those queues into Calculate_Val.
 * Set_Glaph_Buf copies Calculate_Val into glaph_buf at the wrapping write index ary_ep.
 * RefreshData then redraws the graph picked by glaph_flg through GenerateData, and in CSV mode
 * moves cursor annotations through CSV_Read. The small setter helpers at the end run control
 * updates on the UI thread when they are called from another thread.
 */
using System;
using System.IO.Ports;
using System.Diagnostics;

using System.ComponentModel;
using System.Windows.Forms;

using NationalInstruments;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using NationalInstruments.Examples.ComplexPointAnnotation.Properties;

namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Windows Forms expects its UI thread to run in a single-threaded apartment, and this
        /// attribute sets that up for Main.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.DoEvents();
            Application.Run(new MainForm());
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The serial port settings are read before they are applied, so SerialPort1_Set works
            // with the values SerialPort1_Get just loaded.
            SerialPort1_Get();
            SerialPort1_Set();

            sw = new Stopwatch();
            sw.Reset();
            // The graphs are set up last, after the serial port and stopwatch exist.
            glaph_init();
        }

        /// <summary>
        /// The four graphs are set up one block at a time. Each block loads three saved scale
        /// settings, shows them in the scale text boxes, puts the four point annotations into an
        /// array indexed by ch1 to ch4, and sets the axis ranges from those settings.
        /// </summary>
        private void glaph_init()
        {
            V_scale_X = Settings.Default.V_scale_X;
            V_scale_Y_top = Settings.Default.V_scale_Y_top;
            V_scale_Y_btm = Settings.Default.V_scale_Y_btm;

            textBox_V_Y_scale_top_Text(V_scale_Y_top.ToString());
            textBox_V_Y_scale_btm_Text(V_scale_Y_btm.ToString());
            textBox_V_X_scale_Text(V_scale_X.ToString());

            // These arrays let CSV_Read and RefreshData reach a graph's four cursor annotations by
            // channel index instead of by field name.
            V_ch[ch1] = ComplexPointAnnotation_V_ch1;
            V_ch[ch2] = ComplexPointAnnotation_V_ch2;
            V_ch[ch3] = ComplexPointAnnotation_V_ch3;
            V_ch[ch4] = ComplexPointAnnotation_V_ch4;

            // The X axis always starts at 0 and ends at the saved X scale. The Y axis runs from
            // the saved bottom value to the saved top value.
            complexXAxis_V.Range = new Range(0, V_scale_X);
            complexYAxis_V.Range = new Range(V_scale_Y_btm, V_scale_Y_top);

            F_scale_X = Settings.Default.F_scale_X;
            F_scale_Y_top = Settings.Default.F_scale_Y_top;
            F_scale_Y_btm = Settings.Default.F_scale_Y_btm;

            textBox_F_Y_scale_top_Text(F_scale_Y_top.ToString());
            textBox_F_Y_scale_btm_Text(F_scale_Y_btm.ToString());
            textBox_F_X_scale_Text(F_scale_X.ToString());

            F_ch[ch1] = ComplexPointAnnotation_F_ch1;
            F_ch[ch2] = ComplexPointAnnotation_F_ch2;
            F_ch[ch3] = ComplexPointAnnotation_F_ch3;
            F_ch[ch4] = ComplexPointAnnotation_F_ch4;

            complexXAxis_F.Range = new Range(0, F_scale_X);
            complexYAxis_F.Range = new Range(F_scale_Y_btm, F_scale_Y_top);

            mm_scale_X = Settings.Default.mm_scale_X;
            mm_scale_Y_top = Settings.Default.mm_scale_Y_top;
            mm_scale_Y_btm = Settings.Default.mm_scale_Y_btm;

            textBox_mm_Y_scale_top_Text(mm_scale_Y_top.ToString());
            textBox_mm_Y_scale_btm_Text(mm_scale_Y_btm.ToString());
            textBox_mm_X_scale_Text(mm_scale_X.ToString());

            mm_ch[ch1] = ComplexPointAnnotation_mm_ch1;
            mm_ch[ch2] = ComplexPointAnnotation_mm_ch2;
            mm_ch[ch3] = ComplexPointAnnotation_mm_ch3;
            mm_ch[ch4] = ComplexPointAnnotation_mm_ch4;

            complexXAxis_mm.Range = new Range(0, mm_scale_X);
            complexYAxis_mm.Range = new Range(mm_scale_Y_btm, mm_scale_Y_top);

            mm2_scale_X = Settings.Default.mm2_scale_X;
            mm2_scale_Y_top = Settings.Default.mm2_scale_Y_top;
            mm2_scale_Y_btm = Settings.Default.mm2_scale_Y_btm;

            textBox_mm2_Y_scale_top_Text(mm2_scale_Y_top.ToString());
            textBox_mm2_Y_scale_btm_Text(mm2_scale_Y_btm.ToString());
            textBox_mm2_X_scale_Text(mm2_scale_X.ToString());

            mm2_ch[ch1] = ComplexPointAnnotation_mm2_ch1;
            mm2_ch[ch2] = ComplexPointAnnotation_mm2_ch2;
            mm2_ch[ch3] = ComplexPointAnnotation_mm2_ch3;
            mm2_ch[ch4] = ComplexPointAnnotation_mm2_ch4;

            complexXAxis_mm2.Range = new Range(0, mm2_scale_X);
            complexYAxis_mm2.Range = new Range(mm2_scale_Y_btm, mm2_scale_Y_top);

            // The "default" placeholder is replaced with the Documents folder under the current
            // user's profile path, which is built from SystemInformation.UserName.
            if (Save_CSV == "default")
            {
                Save_CSV = "C:\\Users\\" + SystemInformation.UserName + "\\Documents";
            }

            glaph_back_color();
            glaph_line_width();

            // The cursor trackbar starts disabled; Data_Clear disables it the same way.
            trackBar_glaph_Enabled_Set(false);

            // With every flag false, the first RefreshData call that finds the data past the X
            // scale switches that axis to FixedLooseScale.
            Graph_change_flag_V = false;
            Graph_change_flag_F = false;
            Graph_change_flag_mm = false;
            Graph_change_flag_mm2 = false;
        }

        // グラフの背景色（Glaph_Option の一覧の番号）
        private void glaph_back_color()
        {
            // The five colours are indexed by each graph's setting, so every glaph_back_color_*
            // value must be 0 to 4 or the lookup throws IndexOutOfRangeException.
            System.Drawing.Color[] colors = { System.Drawing.Color.White, System.Drawing.Color.SkyBlue, System.Drawing.Color.Pink, System.Drawing.Color.Yellow, System.Drawing.Color.Gray };

            complexGraph_V.PlotAreaColor = colors[glaph_back_color_V];
            complexGraph_F.PlotAreaColor = colors[glaph_back_color_F];
            complexGraph_mm.PlotAreaColor = colors[glaph_back_color_mm];
            complexGraph_mm2.PlotAreaColor = colors[glaph_back_color_mm2];
        }

        // 各チャンネルの線幅
        private void glaph_line_width()
        {
            // Each channel's width is shared by its plot on all four graphs, so ch1 looks the same
            // on V, F, mm and mm2.
            complexPlot_V_ch1.LineWidth = glaph_ch1_line_width;
            complexPlot_V_ch2.LineWidth = glaph_ch2_line_width;
            complexPlot_V_ch3.LineWidth = glaph_ch3_line_width;
            complexPlot_V_ch4.LineWidth = glaph_ch4_line_width;

            complexPlot_F_ch1.LineWidth = glaph_ch1_line_width;
            complexPlot_F_ch2.LineWidth = glaph_ch2_line_width;
            complexPlot_F_ch3.LineWidth = glaph_ch3_line_width;
            complexPlot_F_ch4.LineWidth = glaph_ch4_line_width;

            complexPlot_mm_ch1.LineWidth = glaph_ch1_line_width;
            complexPlot_mm_ch2.LineWidth = glaph_ch2_line_width;
            complexPlot_mm_ch3.LineWidth = glaph_ch3_line_width;
            complexPlot_mm_ch4.LineWidth = glaph_ch4_line_width;

            complexPlot_mm2_ch1.LineWidth = glaph_ch1_line_width;
            complexPlot_mm2_ch2.LineWidth = glaph_ch2_line_width;
            complexPlot_mm2_ch3.LineWidth = glaph_ch3_line_width;
            complexPlot_mm2_ch4.LineWidth = glaph_ch4_line_width;
        }

        // データをプロット。
        // ch_num : 0-3
        public ComplexDouble[] GenerateData(int factor, int ch_num)
        {
            // The point count is the current write index, and it is also stored in the maxValue
            // field that RefreshData checks afterwards. When ary_ep is 0 the array is empty and
            // the plot draws nothing.
            maxValue = Receive_Data.ary_ep;

            // プロットするデータを生成。
            ComplexDouble[] Data = new ComplexDouble[maxValue];

            for (int i = 0; i < maxValue; i++)
            {
                // Ten samples make up one X unit. For example, with ary_ep = 25 the points run
                // from x = 0.0 to x = 2.4. Y is the stored value for this graph index (factor) and
                // channel.
                Data[i].Real = i / 10.0;
                Data[i].Imaginary = Receive_Data.glaph_buf[factor, ch_num, i];
            }
            return Data;
        }

        // データ更新
        private void RefreshData()
        {
            // Only the graph selected by glaph_flg is redrawn. The four cases do the same steps,
            // each with its own scale fields, axes, flag and plots.
            switch (Receive_Data.glaph_flg)
            {
                // V Graph
                case V:
                    // The data has reached the right edge when ary_ep / 10.0 is at least the X
                    // scale. For example, with V_scale_X = 60, this happens at ary_ep = 600.
                    if (Receive_Data.ary_ep / 10.0 >= V_scale_X)
                    {
                        if (!Graph_change_flag_V)
                        {
                            Graph_change_flag_V = true;  // 多重でスケール変更しない為

                            // The switch to FixedLooseScale happens once per crossing, and the
                            // range is set back to 0 to the X scale and the saved Y limits. The
                            // flag stops later refreshes from repeating this.
                            complexXAxis_V.Mode = AxisMode.FixedLooseScale;
                            complexXAxis_V.Range = new Range(0, V_scale_X);
                            complexYAxis_V.Range = new Range(V_scale_Y_btm, V_scale_Y_top);
                        }
                    }
                    else
                    {
                        // When the point count falls back below the scale, for example after a
                        // clear, the axis goes back to Fixed and the flag is reset so the next
                        // crossing switches it again.
                        if (Graph_change_flag_V)
                        {
                            Graph_change_flag_V = false;  // 多重でスケール変更しない為

                            complexXAxis_V.Mode = AxisMode.Fixed;
                        }
                    }
                    // In CSV mode the cursor annotations move to the trackbar position, and
                    // checked channels show a diamond marker; Glaph_Data_Clear hides these markers
                    // again. The X scale is parsed again from its text box on each refresh.
                    if (CSV_read_flag)
                    {
                        CSV_Read(V_ch, Graph_change_flag_V, (double.Parse(textBox_V_X_scale.Text)), V, ch_V_display_digit);
                        if (checkBox_ch1.Checked) { V_ch[ch1].ShapeStyle = ShapeStyle.Diamond; }
                        if (checkBox_ch2.Checked) { V_ch[ch2].ShapeStyle = ShapeStyle.Diamond; }
                        if (checkBox_ch3.Checked) { V_ch[ch3].ShapeStyle = ShapeStyle.Diamond; }
                        if (checkBox_ch4.Checked) { V_ch[ch4].ShapeStyle = ShapeStyle.Diamond; }
                    }

                    // Only checked channels are replotted. An unchecked channel keeps whatever it
                    // last plotted until ClearData is called.
                    if (checkBox_ch1.Checked) { complexPlot_V_ch1.PlotComplex(GenerateData(V, ch1)); }
                    if (checkBox_ch2.Checked) { complexPlot_V_ch2.PlotComplex(GenerateData(V, ch2)); }
                    if (checkBox_ch3.Checked) { complexPlot_V_ch3.PlotComplex(GenerateData(V, ch3)); }
                    if (checkBox_ch4.Checked) { complexPlot_V_ch4.PlotComplex(GenerateData(V, ch4)); }

                    break;

                // F Graph
                case F:
                    // The steps are the same as in the V case, but with the F scales,
                    // complexXAxis_F/complexYAxis_F and Graph_change_flag_F.
                    if (Receive_Data.ary_ep / 10.0 >= F_scale_X)
                    {
                        if (!Graph_change_flag_F)
                        {
                            Graph_change_flag_F = true;  // 多重でスケール変更しない為

                            complexXAxis_F.Mode = AxisMode.FixedLooseScale;
                            complexXAxis_F.Range = new Range(0, F_scale_X);
                            complexYAxis_F.Range = new Range(F_scale_Y_btm, F_scale_Y_top);
                        }
                    }
                    else
                    {
                         if (Graph_change_flag_F)
                        {
                            Graph_change_flag_F = false;  // 多重でスケール変更しない為

                            complexXAxis_F.Mode = AxisMode.Fixed;
                          }
                    }

                    if (CSV_read_flag)
                    {
                        CSV_Read(F_ch, Graph_change_flag_F, (double.Parse(textBox_F_X_scale.Text)), F, ch_F_display_digit);
                        if (checkBox_ch1.Checked) { F_ch[ch1].ShapeStyle = ShapeStyle.Diamond; }
                        if (checkBox_ch2.Checked) { F_ch[ch2].ShapeStyle = ShapeStyle.Diamond; }
                        if (checkBox_ch3.Checked) { F_ch[ch3].ShapeStyle = ShapeStyle.Diamond; }
                        if (checkBox_ch4.Checked) { F_ch[ch4].ShapeStyle = ShapeStyle.Diamond; }
                    }

                    if (checkBox_ch1.Checked) { complexPlot_F_ch1.PlotComplex(GenerateData(F, ch1)); }
                    if (checkBox_ch2.Checked) { complexPlot_F_ch2.PlotComplex(GenerateData(F, ch2)); }
                    if (checkBox_ch3.Checked) { complexPlot_F_ch3.PlotComplex(GenerateData(F, ch3)); }
                    if (checkBox_ch4.Checked) { complexPlot_F_ch4.PlotComplex(GenerateData(F, ch4)); }

                    break;

                // mm Graph
                case mm:
                    // The steps are the same as in the V case, but with the mm scales, axes and
                    // flag.
                    if (Receive_Data.ary_ep / 10.0 >= mm_scale_X)
                    {
                        if (!Graph_change_flag_mm)
                        {
                            Graph_change_flag_mm = true;  // 多重でスケール変更しない為

                            complexXAxis_mm.Mode = AxisMode.FixedLooseScale;
                            complexXAxis_mm.Range = new Range(0, mm_scale_X);
                            complexYAxis_mm.Range = new Range(mm_scale_Y_btm, mm_scale_Y_top);
                        }
                    }
                    else
                    {
                        if (Graph_change_flag_mm)
                        {
                            Graph_change_flag_mm = false;  // 多重でスケール変更しない為

                            complexXAxis_mm.Mode = AxisMode.Fixed;
                        }
                    }

                    if (CSV_read_flag)
                    {
                        CSV_Read(mm_ch, Graph_change_flag_mm, (double.Parse(textBox_mm_X_scale.Text)), mm, ch_mm_display_digit);
                        if (checkBox_ch1.Checked) { mm_ch[ch1].ShapeStyle = ShapeStyle.Diamond; }
                        if (checkBox_ch2.Checked) { mm_ch[ch2].ShapeStyle = ShapeStyle.Diamond; }
                        if (checkBox_ch3.Checked) { mm_ch[ch3].ShapeStyle = ShapeStyle.Diamond; }
                        if (checkBox_ch4.Checked) { mm_ch[ch4].ShapeStyle = ShapeStyle.Diamond; }
                    }

                    if (checkBox_ch1.Checked) { complexPlot_mm_ch1.PlotComplex(GenerateData(mm, ch1)); }
                    if (checkBox_ch2.Checked) { complexPlot_mm_ch2.PlotComplex(GenerateData(mm, ch2)); }
                    if (checkBox_ch3.Checked) { complexPlot_mm_ch3.PlotComplex(GenerateData(mm, ch3)); }
                    if (checkBox_ch4.Checked) { complexPlot_mm_ch4.PlotComplex(GenerateData(mm, ch4)); }

                    break;

                // mm^2 Graph
                case mm2:
                    // The steps are the same as in the V case, but with the mm2 scales, axes and
                    // flag.
                    if (Receive_Data.ary_ep / 10.0 >= mm2_scale_X)
                    {
                        if (!Graph_change_flag_mm2)
                        {
                            Graph_change_flag_mm2 = true;  // 多重でスケール変更しない為

                            complexXAxis_mm2.Mode = AxisMode.FixedLooseScale;
                            complexXAxis_mm2.Range = new Range(0, mm2_scale_X);
                            complexYAxis_mm2.Range = new Range(mm2_scale_Y_btm, mm2_scale_Y_top);
                        }
                    }
                    else
                    {
                        if (Graph_change_flag_mm2)
                        {
                            Graph_change_flag_mm2 = false;  // 多重でスケール変更しない為

                            complexXAxis_mm2.Mode = AxisMode.Fixed;
                        }
                    }

                    if (CSV_read_flag)
                    {
                        CSV_Read(mm2_ch, Graph_change_flag_mm2, (double.Parse(textBox_mm2_X_scale.Text)), mm2, ch_mm2_display_digit);
                        if (checkBox_ch1.Checked) { mm2_ch[ch1].ShapeStyle = ShapeStyle.Diamond; }
                        if (checkBox_ch2.Checked) { mm2_ch[ch2].ShapeStyle = ShapeStyle.Diamond; }
                        if (checkBox_ch3.Checked) { mm2_ch[ch3].ShapeStyle = ShapeStyle.Diamond; }
                        if (checkBox_ch4.Checked) { mm2_ch[ch4].ShapeStyle = ShapeStyle.Diamond; }
                    }

                    if (checkBox_ch1.Checked) { complexPlot_mm2_ch1.PlotComplex(GenerateData(mm2, ch1)); }
                    if (checkBox_ch2.Checked) { complexPlot_mm2_ch2.PlotComplex(GenerateData(mm2, ch2)); }
                    if (checkBox_ch3.Checked) { complexPlot_mm2_ch3.PlotComplex(GenerateData(mm2, ch3)); }
                    if (checkBox_ch4.Checked) { complexPlot_mm2_ch4.PlotComplex(GenerateData(mm2, ch4)); }

                    break;
            }

            // maxValue is set only inside GenerateData, so if no channel was checked this test
            // uses the count from an earlier refresh. The label shows the trackbar value divided
            // by 10, so 37 becomes "3.7".
            if (maxValue != 0)
            {
                label_volume_range_Text((trackBar_glaph.Value / 10.0).ToString("F1"));
            }
        }

        private void Set_Glaph_Buf()
        {
            // The current value of every graph index and channel is copied into the same time
            // slot, so all four graphs stay aligned on one sample index.
            for (int i = 0; i < DATA_LEN; i++)
            {
                for (int j = 0; j < CH_LEN; j++)
                {
                    Receive_Data.glaph_buf[i, j, Receive_Data.ary_ep] = Receive_Data.Calculate_Val[i, j];
                }
            }
            // The write index wraps to 0 after the last slot (GLAPH_LEN - 1). Because GenerateData
            // plots ary_ep points, the plotted history starts again from slot 0 after a wrap.
            Receive_Data.ary_ep = (Receive_Data.ary_ep + 1) % GLAPH_LEN;
        }

        private void CSV_Read(NationalInstruments.UI.ComplexPointAnnotation[] ch, bool flag, double scale, byte data, string display_digit)
        {
            // The trackbar counts samples, and dividing by 10 matches the X spacing from
            // GenerateData. Multiplying back by 10 recovers the sample index into glaph_buf, so a
            // trackbar value of 37 gives x = 3.7 and index 37.
            double point_x = trackBar_glaph.Value / 10.0;

            for (byte i = 0; i < ch.Length; i++)
            {
                // Annotation i is placed on channel i's value at the cursor. This pairing depends
                // on the array order set in glaph_init.
                ch[i].SetPosition(new ComplexDouble(point_x, Receive_Data.glaph_buf[data, i, (int)(point_x * 10)]));

                // The four text boxes show the values at the cursor, formatted with the graph's
                // display_digit format string.
                textBox_ch1_Text(Receive_Data.glaph_buf[data, ch1, (int)(point_x * 10)].ToString(display_digit));
                textBox_ch2_Text(Receive_Data.glaph_buf[data, ch2, (int)(point_x * 10)].ToString(display_digit));
                textBox_ch3_Text(Receive_Data.glaph_buf[data, ch3, (int)(point_x * 10)].ToString(display_digit));
                textBox_ch4_Text(Receive_Data.glaph_buf[data, ch4, (int)(point_x * 10)].ToString(display_digit));

                // This is integer division, so a trackbar value of 37 shows as "3".
                textBox_timer_Text((trackBar_glaph.Value / 10).ToString());
            }
        }

        private void Glaph_Data_Clear()
        {
            // The write index goes back to 0 before the buffer is reallocated, so the next
            // Set_Glaph_Buf call writes slot 0 of an all-zero buffer.
            Receive_Data.ary_ep = 0;  // データを格納するポインタを初期化
            Receive_Data.glaph_buf = new double[DATA_LEN, CH_LEN, GLAPH_LEN];
            Receive_Data.Calculate_Val = new double[4, 4];

            // set_buf holds the last converted raw value per channel. Zeroing it keeps old
            // readings from showing after a clear.
            Receive_Data.set_buf[ch1] = 0;
            Receive_Data.set_buf[ch2] = 0;
            Receive_Data.set_buf[ch3] = 0;
            Receive_Data.set_buf[ch4] = 0;

            // ClearData removes the plotted points from each graph.
            complexGraph_V.ClearData();
            complexGraph_F.ClearData();
            complexGraph_mm.ClearData();
            complexGraph_mm2.ClearData();

            // The cursor markers are hidden. RefreshData sets them back to Diamond only while CSV
            // mode is on.
            ComplexPointAnnotation_V_ch1.ShapeStyle = ShapeStyle.None;
            ComplexPointAnnotation_V_ch2.ShapeStyle = ShapeStyle.None;
            ComplexPointAnnotation_V_ch3.ShapeStyle = ShapeStyle.None;
            ComplexPointAnnotation_V_ch4.ShapeStyle = ShapeStyle.None;

            ComplexPointAnnotation_F_ch1.ShapeStyle = ShapeStyle.None;
            ComplexPointAnnotation_F_ch2.ShapeStyle = ShapeStyle.None;
            ComplexPointAnnotation_F_ch3.ShapeStyle = ShapeStyle.None;
            ComplexPointAnnotation_F_ch4.ShapeStyle = ShapeStyle.None;

            ComplexPointAnnotation_mm_ch1.ShapeStyle = ShapeStyle.None;
            ComplexPointAnnotation_mm_ch2.ShapeStyle = ShapeStyle.None;
            ComplexPointAnnotation_mm_ch3.ShapeStyle = ShapeStyle.None;
            ComplexPointAnnotation_mm_ch4.ShapeStyle = ShapeStyle.None;

            ComplexPointAnnotation_mm2_ch1.ShapeStyle = ShapeStyle.None;
            ComplexPointAnnotation_mm2_ch2.ShapeStyle = ShapeStyle.None;
            ComplexPointAnnotation_mm2_ch3.ShapeStyle = ShapeStyle.None;
            ComplexPointAnnotation_mm2_ch4.ShapeStyle = ShapeStyle.None;
        }

        private void Data_Clear()
        {
            // The CSV file name is cleared only in CSV mode. The timer display and counters are
            // always reset.
            if (CSV_read_flag) { textBox_CSV_Name_Clear(); }
            textBox_timer_Clear();

            Receive_Data.timer_cntup = 0;
            Receive_Data.hour_timer_cnt = 0;

            Glaph_Data_Clear();
            // The value is set to 0 before the maximum is set to 0, so the trackbar goes down to
            // an empty range.
            trackBar_glaph_Value(0);
            trackBar_glaph_Maximum(0);

            label_volume_range_Text("0.0");
            trackBar_glaph_Enabled_Set(false);
            textBox_CSV_Name_ReadOnly_Set(false);
            textBox_ch1_offset_ReadOnly_Set(false);
            textBox_ch2_offset_ReadOnly_Set(false);
            textBox_ch3_offset_ReadOnly_Set(false);
            textBox_ch4_offset_ReadOnly_Set(false);

            // Both CSV flags are cleared before RefreshData, so the refresh below skips CSV_Read
            // and only redraws the now-empty plots.
            CSV_add_flag = false;
            CSV_read_flag = false;

            RefreshData();
            Data_Dsp();
        }


        private void Command_Chk()
        {
            // Each byte is copied into both status queues: connection_status gets a copy from
            // Peek, and disconnected_status gets the byte removed from data_buf. Each call
            // therefore takes exactly one byte off data_buf, which lets get_Data's loop move
            // forward.
            Receive_Data.connection_status.Enqueue(Receive_Data.data_buf.Peek());
            Receive_Data.disconnected_status.Enqueue(Receive_Data.data_buf.Dequeue());

            // Once six or more bytes have been gathered, the received sequence is checked against
            // connection_ary. The first mismatch clears command_chk_flg and stops the comparison,
            // leaving any uncompared bytes in the queue.
            if (Receive_Data.disconnected_status.Count >= 6)
            {
                for (byte i = 0; i < Receive_Data.connection_ary.Length; i++)
                {
                    if (!Receive_Data.connection_ary[i].Equals(Receive_Data.connection_status.Dequeue()))
                    {
                        Receive_Data.command_chk_flg = false;
                        break;
                    }
                }

                // If the sequence did not match connection_ary, it is then checked against
                // disconnected_ary. A mismatch there sets command_chk_flg back to true, so only a
                // full disconnected match leaves it false.
                if (Receive_Data.command_chk_flg == false)
                {
                    for (byte i = 0; i < Receive_Data.disconnected_ary.Length; i++)
                    {
                        if (!Receive_Data.disconnected_ary[i].Equals(Receive_Data.disconnected_status.Dequeue()))
                        {
                            Receive_Data.command_chk_flg = true;
                            break;
                        }
                    }
                }
                else if (Serial_Port_Init.connect_flg == false)
                {
                    // A full match with connection_ary marks the port as connected, if it was not
                    // connected already.
                    Serial_Port_Init.connect_flg = true;
                }


                // The flag is still false only when the bytes failed connection_ary and matched
                // disconnected_ary. In that case, start is cleared and the port is marked as
                // disconnected.
                if (Receive_Data.command_chk_flg == false)
                {
                    Start_Flg_Chk(false);
                    Serial_Port_Init.connect_flg = false;
                    Connect_Decision(false);
                    Receive_Data.command_chk_flg = false;
                }
                // set_flag 0 sends get_Data back to waiting for a 0x0c byte, which ends this
                // check.
                Receive_Data.set_flag = 0;
            }

            // This check runs after the first block, so it sees connection_status after that block
            // has removed the bytes it compared. If exactly six remain and command_chk_flg is
            // true, the same disconnect steps run.
            if (Receive_Data.connection_status.Count == 6)
            {
                if (Receive_Data.command_chk_flg == true)
                {
                    Start_Flg_Chk(false);
                    Serial_Port_Init.connect_flg = false;
                    Connect_Decision(false);
                    Receive_Data.command_chk_flg = false;
                }
                Receive_Data.set_flag = 0;
            }
        }

        private void get_Data()
        {
            // Every branch removes exactly one byte from data_buf, so the loop ends when the
            // buffer is empty. set_flag carries the parse state between calls: 0 is idle, 1 to 4
            // are the channel being filled, and 9 is the command check.
            while (Receive_Data.data_buf.Count > 0)
            {
                // A 0x80 byte is checked first and takes effect in any state. It starts a command
                // check with empty status queues and command_chk_flg set to true.
                if (Receive_Data.data_buf.Peek().Equals((byte)0x80))
                {
                    Receive_Data.set_flag = 9;
                    Receive_Data.data_buf.Dequeue();
                    Receive_Data.connection_status.Clear();
                    Receive_Data.disconnected_status.Clear();
                    Receive_Data.command_chk_flg = true;
                }
                else
                {
                    // A 0x0c byte starts a frame only from the idle state. In any other state it
                    // falls through to the checks below, and in states 1 to 4 it is stored as
                    // data.
                    if (Receive_Data.data_buf.Peek().Equals((byte)0x0c) && Receive_Data.set_flag == 0)
                    {
                        Receive_Data.set_flag = 1;
                        Receive_Data.data_buf.Dequeue();
                        Receive_Data.ch1_data.Clear();
                    }
                    else
                    {
                        // Each 0xE9 byte moves filling on to the next channel and empties that
                        // channel's queue. Inside a frame, any byte with this value counts as a
                        // separator, never as data.
                        if (Receive_Data.data_buf.Peek().Equals((byte)0xE9) && Receive_Data.set_flag != 0)
                        {
                            Receive_Data.set_flag++;
                            Receive_Data.data_buf.Dequeue();

                            if (Receive_Data.set_flag.Equals((byte)2))
                            {
                                Receive_Data.ch2_data.Clear();
                            }
                            else if (Receive_Data.set_flag.Equals((byte)3))
                            {
                                Receive_Data.ch3_data.Clear();
                            }
                            else if (Receive_Data.set_flag.Equals((byte)4))
                            {
                                Receive_Data.ch4_data.Clear();
                            }
                        }
                        else if (Receive_Data.data_buf.Peek().Equals((byte)0x1f))
                        {
                            // A 0x1f byte ends the frame. The queued channel bytes are converted
                            // before the byte is removed and the state goes back to idle.
                            set_Data();

                            Receive_Data.data_buf.Dequeue();
                            Receive_Data.set_flag = 0;
                            Receive_Data.receive_error_cnt = 0;
                        }
                        else if (Receive_Data.set_flag == 9)
                        {
                            // In state 9, each byte goes to Command_Chk, which removes it from
                            // data_buf itself.
                            Command_Chk();
                        }
                        else if (Receive_Data.set_flag == 1)
                        {
                            // In states 1 to 4, the byte is appended to the queue of the channel
                            // being filled.
                            Receive_Data.ch1_data.Enqueue(Receive_Data.data_buf.Dequeue());
                        }
                        else if (Receive_Data.set_flag == 2)
                        {
                            Receive_Data.ch2_data.Enqueue(Receive_Data.data_buf.Dequeue());
                        }
                        else if (Receive_Data.set_flag == 3)
                        {
                            Receive_Data.ch3_data.Enqueue(Receive_Data.data_buf.Dequeue());
                        }
                        else if (Receive_Data.set_flag == 4)
                        {
                            Receive_Data.ch4_data.Enqueue(Receive_Data.data_buf.Dequeue());
                        }
                        else
                        {
                            // Bytes outside a frame, or in an unknown state, are dropped.
                            Receive_Data.data_buf.Dequeue();
                        }
                    }
                }
            }
        }

        private void set_Data()
        {
            // Each channel is converted only if its queue holds at least two bytes. A channel with
            // fewer keeps its previous set_buf and Calculate_Val values.
            double glaph_data = 0;
            double val = 3.33;
            short x_div = 4096;

            if (Receive_Data.ch1_data.Count > 1)
            {
                // The first queued byte is the high byte and the second is the low byte. For
                // example, 0x08 then 0x00 gives 2048, and (2048 - 0.5) / 4096 * 3.33 ≈ 1.6646.
                glaph_data = Receive_Data.ch1_data.Dequeue() << 8;
                glaph_data += Receive_Data.ch1_data.Dequeue();
                glaph_data = ((glaph_data - 0.5) / x_div) * val;
                Receive_Data.set_buf[ch1] = glaph_data;

                // The channel's cable_farad value is subtracted, and the result is clamped at 0.
                // For example, 1.6646 - 1.7 gives 0 rather than a negative number.
                Receive_Data.Calculate_Val[V, ch1] = Receive_Data.set_buf[ch1] - Receive_Data.ch1_cable_farad < 0 ? 0 : (Receive_Data.set_buf[ch1] - Receive_Data.ch1_cable_farad);
                // Each derived value is built from the one before it. F is the V result times
                // const_farad; mm scales F linearly; mm2 is the square root of F times the
                // channel's mm2 constant.
                Receive_Data.Calculate_Val[F, ch1] = Receive_Data.Calculate_Val[V, ch1] * Receive_Data.const_farad;
                Receive_Data.Calculate_Val[mm, ch1] = Receive_Data.Calculate_Val[F, ch1] * Receive_Data.const_ch1_mm;
                Receive_Data.Calculate_Val[mm2, ch1] = Math.Sqrt(Receive_Data.Calculate_Val[F, ch1] * Receive_Data.const_ch1_mm2);

                glaph_data = 0;
            }

            // Channels 2 to 4 repeat the ch1 steps, each with its own queue, cable_farad and
            // mm/mm2 constants.
            if (Receive_Data.ch2_data.Count > 1)
            {
                glaph_data = Receive_Data.ch2_data.Dequeue() << 8;
                glaph_data += Receive_Data.ch2_data.Dequeue();
                glaph_data = ((glaph_data - 0.5) / x_div) * val;
                Receive_Data.set_buf[ch2] = glaph_data;

                Receive_Data.Calculate_Val[V, ch2] = Receive_Data.set_buf[ch2] - Receive_Data.ch2_cable_farad < 0 ? 0 : (Receive_Data.set_buf[ch2] - Receive_Data.ch2_cable_farad);
                Receive_Data.Calculate_Val[F, ch2] = Receive_Data.Calculate_Val[V, ch2] * Receive_Data.const_farad;
                Receive_Data.Calculate_Val[mm, ch2] = Receive_Data.Calculate_Val[F, ch2] * Receive_Data.const_ch2_mm;
                Receive_Data.Calculate_Val[mm2, ch2] = Math.Sqrt(Receive_Data.Calculate_Val[F, ch2] * Receive_Data.const_ch2_mm2);

                glaph_data = 0;
            }

            if (Receive_Data.ch3_data.Count > 1)
            {
                glaph_data = Receive_Data.ch3_data.Dequeue() << 8;
                glaph_data += Receive_Data.ch3_data.Dequeue();
                glaph_data = ((glaph_data - 0.5) / x_div) * val;
                Receive_Data.set_buf[ch3] = glaph_data;

                Receive_Data.Calculate_Val[V, ch3] = Receive_Data.set_buf[ch3] - Receive_Data.ch3_cable_farad < 0 ? 0 : (Receive_Data.set_buf[ch3] - Receive_Data.ch3_cable_farad);
                Receive_Data.Calculate_Val[F, ch3] = Receive_Data.Calculate_Val[V, ch3] * Receive_Data.const_farad;
                Receive_Data.Calculate_Val[mm, ch3] = Receive_Data.Calculate_Val[F, ch3] * Receive_Data.const_ch3_mm;
                Receive_Data.Calculate_Val[mm2, ch3] = Math.Sqrt(Receive_Data.Calculate_Val[F, ch3] * Receive_Data.const_ch3_mm2);

                glaph_data = 0;
            }

            if (Receive_Data.ch4_data.Count > 1)
            {
                glaph_data = Receive_Data.ch4_data.Dequeue() << 8;
                glaph_data += Receive_Data.ch4_data.Dequeue();
                glaph_data = ((glaph_data - 0.5) / x_div) * val;
                Receive_Data.set_buf[ch4] = glaph_data;

                Receive_Data.Calculate_Val[V, ch4] = Receive_Data.set_buf[ch4] - Receive_Data.ch4_cable_farad < 0 ? 0 : (Receive_Data.set_buf[ch4] - Receive_Data.ch4_cable_farad);
                Receive_Data.Calculate_Val[F, ch4] = Receive_Data.Calculate_Val[V, ch4] * Receive_Data.const_farad;
                Receive_Data.Calculate_Val[mm, ch4] = Receive_Data.Calculate_Val[F, ch4] * Receive_Data.const_ch4_mm;
                Receive_Data.Calculate_Val[mm2, ch4] = Math.Sqrt(Receive_Data.Calculate_Val[F, ch4] * Receive_Data.const_ch4_mm2);

                glaph_data = 0;
            }
        }

        public static double ToRoundDown(double dValue, int iDigits)
        {
            // Truncates toward zero at iDigits decimal places. With 2 digits, 1.239 becomes
            // floor(123.9) / 100 = 1.23, -1.239 becomes ceiling(-123.9) / 100 = -1.23, and 0 stays
            // 0.
            double dCoef = System.Math.Pow(10, iDigits);

            return dValue > 0 ? Math.Floor(dValue * dCoef) / dCoef :
                                Math.Ceiling(dValue * dCoef) / dCoef;
        }

        /// <summary>
        /// Each delegate matches the signature of a control helper below, so that helper can pass
        /// itself to Invoke when called from a non-UI thread.
        /// </summary>
        private delegate void Control_Properties(bool flg);
        private delegate void Control_Clear();
        private delegate void Control_Text_Box(string str);
        private delegate void Control_Color(System.Drawing.Color color);
        private delegate void Control_Num(int num);

        private void textBox_CSV_Name_ReadOnly_Set(bool flg)
        {
            // When called from another thread, this method runs itself again on the UI thread
            // through Invoke, which waits until it finishes. On the UI thread InvokeRequired is
            // false, so the property is set directly.
            if (this.textBox_CSV_Name.InvokeRequired)
            {
                Control_Properties d = new Control_Properties(textBox_CSV_Name_ReadOnly_Set);
                this.Invoke(d, new object[] { flg });
            }
            else
            {
                textBox_CSV_Name.ReadOnly = flg;
            }
        }

        private void textBox_CSV_Name_Clear()
        {
            // This uses the same UI-thread pattern, with an empty argument array because
            // Control_Clear takes no parameters.
            if (this.textBox_CSV_Name.InvokeRequired)
            {
                Control_Clear d = new Control_Clear(textBox_CSV_Name_Clear);
                this.Invoke(d, new object[] { });
            }
            else
            {
                textBox_CSV_Name.Clear();
            }
        }
    }      
}
