/*
 * Checks the main window's measuring controls by calling their handlers directly. Frames are fed
 * with Ui.Feed, and Ui.Tick drives the timer that records rows. Most tests open a connected
 * window, start, feed, tick and stop, then take the CSV path from the form and delete the file.
 * The numbers checked follow from the frames fed and from offsets and coefficients set beforehand.
 * Results are read from the controls and from Receive_Data and Settings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;

namespace FenviDex.Tests
{
    // Start / Stop, Clear, offsets, tabs, scales, channel boxes and number boxes of the main window.
    public class MeasureTests
    {
        [Fact]
        public void Start_writes_the_CSV_header_and_a_row_each_tick_while_frames_come_until_Stop()
        {
            var form = Ui.OpenConnected();
            // Start reads the name and the offsets: 0.5 goes to ch1_cable_farad, and the empty ch2
            // box is rewritten as 0.
            Ui.Get<TextBox>(form, "textBox_CSV_Name").Text = "run";
            Ui.Get<TextBox>(form, "textBox_ch1_offset").Text = "0.5";
            Ui.Get<TextBox>(form, "textBox_ch2_offset").Text = "";

            Ui.Call(form, "startButton_Click", null, EventArgs.Empty);
            Assert.Equal("Stop", Ui.Get<Button>(form, "startButton").Text);
            Assert.Equal(0.5, Ui.Get<double>(Ui.Receive_Data, "ch1_cable_farad"));
            Assert.Equal("0", Ui.Get<TextBox>(form, "textBox_ch2_offset").Text);
            // The name box stays locked for the whole measurement.
            Assert.True(Ui.Get<TextBox>(form, "textBox_CSV_Name").ReadOnly);

            Ui.Feed(form, Ui.Frame(0x800, 0x200, 0x300, 0x500));
            for (int i = 0; i < 5; i++) { Ui.Tick(form); }   // without new frames, three ticks at most are kept
            // Three kept rows make the track bar's maximum 2 after Stop. With nine header lines
            // before them, the file has 12 lines.
            Ui.Call(form, "startButton_Click", null, EventArgs.Empty);
            Assert.Equal("Start", Ui.Get<Button>(form, "startButton").Text);
            Assert.True(Ui.Get<TrackBar>(form, "trackBar_glaph").Enabled);
            Assert.Equal(2, Ui.Get<TrackBar>(form, "trackBar_glaph").Maximum);

            string csv = Ui.Get<string>(form, "CSV_FilePath");
            string[] lines = File.ReadAllLines(csv);
            File.Delete(csv);
            // Index 0 holds the name. Index 5 holds eight values of 1 followed by the four offsets
            // with three decimals. Index 7 holds the column titles for volts, capacitance and
            // area.
            Assert.Equal("run,", lines[0]);
            Assert.Equal(",1,1,1,1,1,1,1,1,0.500,0.000,0.000,0.000", lines[5]);
            Assert.Equal("Time(s),Voltage(V),,,,Capacitance(pF),,,,Area(mm2),,,,", lines[7]);
            Assert.Equal(12, lines.Length);
            // The row at 0.1 s: ch1 is 1.6646 V minus the 0.5 offset, 1.1646. Capacitance equals
            // the volts and area is their square root under the default constants.
            string[] row = lines[10].Split(',');
            Assert.Equal("0.1", row[0]);
            Assert.Equal(1.1646, double.Parse(row[1]), 4);
            Assert.Equal(1.1646, double.Parse(row[5]), 4);
            Assert.Equal(Math.Sqrt(1.164593505859375), double.Parse(row[9]), 4);
            form.Close();
        }

        [Fact]
        public void A_measurement_stops_itself_after_one_hour_and_cannot_start_again()
        {
            var form = Ui.OpenConnected();
            Ui.Call(form, "startButton_Click", null, EventArgs.Empty);
            // 35990 ticks of 0.1 s is 3599 s, so ten more ticks reach 3600 and the measurement
            // stops itself.
            Ui.Set(Ui.Receive_Data, "hour_timer_cnt", 35990);
            Ui.Set(Ui.Receive_Data, "timer_cntup", (short)0);
            for (int i = 0; i < 10; i++) { Ui.Tick(form); }
            Assert.False(Ui.Get<bool>(Ui.Receive_Data, "start_flg"));
            Assert.Equal("3600", Ui.Get<TextBox>(form, "textBox_timer").Text);

            // A second Start after the hour is refused, so start_flg stays false. The CSV from the
            // first Start is then deleted.
            Ui.Call(form, "startButton_Click", null, EventArgs.Empty);
            Assert.False(Ui.Get<bool>(Ui.Receive_Data, "start_flg"));
            File.Delete(Ui.Get<string>(form, "CSV_FilePath"));
            form.Close();
        }

        [Fact]
        public void Clear_empties_the_record_and_the_graphs_and_is_refused_while_measuring()
        {
            var form = Ui.OpenConnected();
            // Only the three recorded points matter here, so the file is deleted at once.
            File.Delete(Ui.Record(form, "clear", 0x400, 0x500, 0x600));
            Assert.Equal(3, Ui.Get<ComplexPlot>(form, "complexPlot_V_ch1").GetComplexData().Length);

            Ui.Call(form, "button_clear_Click", null, EventArgs.Empty);
            // Clear resets the end index ary_ep to 0, empties each plot, sets the track bar's
            // maximum to 0 and blanks the timer box.
            Assert.Equal(0, Ui.Get<int>(Ui.Receive_Data, "ary_ep"));
            Assert.Empty(Ui.Get<ComplexPlot>(form, "complexPlot_V_ch1").GetComplexData());
            Assert.Equal(0, Ui.Get<TrackBar>(form, "trackBar_glaph").Maximum);
            Assert.Equal("", Ui.Get<TextBox>(form, "textBox_timer").Text);

            Ui.Call(form, "startButton_Click", null, EventArgs.Empty);
            Ui.Feed(form, Ui.Frame(0x400, 0x200, 0x300, 0x500));
            Ui.Tick(form);
            // During a measurement Clear is refused with a message, and the one row recorded so
            // far is kept, so ary_ep stays 1.
            Assert.Equal("Please stop of measurement", Ui.Message(() => Ui.Call(form, "button_clear_Click", null, EventArgs.Empty)));
            Assert.Equal(1, Ui.Get<int>(Ui.Receive_Data, "ary_ep"));
            Ui.Call(form, "startButton_Click", null, EventArgs.Empty);
            File.Delete(Ui.Get<string>(form, "CSV_FilePath"));
            form.Close();
        }

        [Fact]
        public void Automatic_takes_the_current_volts_as_offsets_unless_measuring_and_Reset_clears_them()
        {
            var form = Ui.Open();
            Ui.Feed(form, Ui.Frame(0x800, 0x400, 0x300, 0x500));
            // Setting start_flg alone marks the window as measuring, and Automatic must then leave
            // the offsets at 0.
            Ui.Set(Ui.Receive_Data, "start_flg", true);
            Ui.Call(form, "Auto_Offset_Button_Click", null, EventArgs.Empty);
            Assert.Equal(0, Ui.Get<double>(Ui.Receive_Data, "ch1_cable_farad"));

            Ui.Set(Ui.Receive_Data, "start_flg", false);
            Ui.Call(form, "Auto_Offset_Button_Click", null, EventArgs.Empty);
            // With measuring off, ch1's current value, 1.664593505859375, becomes its offset as is
            // and is shown with three decimals as 1.665; ch2's 0.832 is taken the same way.
            Assert.Equal(1.664593505859375, Ui.Get<double>(Ui.Receive_Data, "ch1_cable_farad"));
            Assert.Equal("1.665", Ui.Get<TextBox>(form, "textBox_ch1_offset").Text);
            Assert.Equal("0.832", Ui.Get<TextBox>(form, "textBox_ch2_offset").Text);

            // Reset zeroes the offsets; ch2 is checked both in Receive_Data and in its box, which
            // shows 0.
            Ui.Call(form, "button_Reset_Click", null, EventArgs.Empty);
            Assert.Equal(0, Ui.Get<double>(Ui.Receive_Data, "ch2_cable_farad"));
            Assert.Equal("0", Ui.Get<TextBox>(form, "textBox_ch2_offset").Text);
            form.Close();
        }

        [Fact]
        public void The_graph_tabs_switch_the_units_and_values_of_the_channel_boxes()
        {
            var form = Ui.Open();
            // const_farad 1000 makes capacitance 1000 times the volts, so 1.6646 V shows as 1664.6
            // pF on the capacitance tab.
            Ui.Set(Ui.Receive_Data, "const_farad", 1000.0);
            Ui.Feed(form, Ui.Frame(0x800, 0x200, 0x300, 0x500));
            var tabs = Ui.Get<TabControl>(form, "tabControl_glaph");

            tabs.SelectedTab = Ui.Get<TabPage>(form, "tabPage2");
            Assert.Equal("(pF)", Ui.Get<Label>(form, "ch1_unit").Text);
            Assert.Equal("1664.6", Ui.Get<TextBox>(form, "textBox_ch1").Text);

            // On the area tab ch1 shows 41: the square root of 1664.6 is about 40.8, shown with no
            // decimals.
            tabs.SelectedTab = Ui.Get<TabPage>(form, "tabPage4");
            Assert.Equal("(mm2)", Ui.Get<Label>(form, "ch4_unit").Text);
            Assert.Equal("41", Ui.Get<TextBox>(form, "textBox_ch1").Text);

            // Back on the volts tab the unit returns to (V) and the value to three decimals.
            tabs.SelectedTab = Ui.Get<TabPage>(form, "tabPage1");
            Assert.Equal("(V)", Ui.Get<Label>(form, "ch1_unit").Text);
            Assert.Equal("1.665", Ui.Get<TextBox>(form, "textBox_ch1").Text);
            form.Close();
        }

        [Fact]
        public void Scale_set_clamps_the_scales_shows_them_on_the_axes_and_saves_them()
        {
            var form = Ui.Open();
            // Out-of-range entries are adjusted: X 5 becomes 10, a top of 0.05 becomes 0.1 and a
            // bottom of 0.5 becomes 0. The X value also sets the axis and is saved.
            Ui.Get<TextBox>(form, "textBox_V_X_scale").Text = "5";
            Ui.Get<TextBox>(form, "textBox_V_Y_scale_top").Text = "0.05";
            Ui.Get<TextBox>(form, "textBox_V_Y_scale_btm").Text = "0.5";
            Ui.Call(form, "button_scale_Click", null, EventArgs.Empty);
            Assert.Equal("10", Ui.Get<TextBox>(form, "textBox_V_X_scale").Text);
            Assert.Equal("0.1", Ui.Get<TextBox>(form, "textBox_V_Y_scale_top").Text);
            Assert.Equal("0", Ui.Get<TextBox>(form, "textBox_V_Y_scale_btm").Text);
            Assert.Equal(10, Ui.Get<ComplexXAxis>(form, "complexXAxis_V").Range.Maximum);
            Assert.Equal(10.0, Ui.Get<double>(Ui.Settings, "V_scale_X"));

            // With the capacitance tab selected, the same button applies the F boxes: X 4000
            // becomes 3600, a top of 20000 becomes 10000 and a bottom of 9950 becomes 9900.
            Ui.Get<TabControl>(form, "tabControl_glaph").SelectedTab = Ui.Get<TabPage>(form, "tabPage2");
            Ui.Get<TextBox>(form, "textBox_F_X_scale").Text = "4000";
            Ui.Get<TextBox>(form, "textBox_F_Y_scale_top").Text = "20000";
            Ui.Get<TextBox>(form, "textBox_F_Y_scale_btm").Text = "9950";
            Ui.Call(form, "button_scale_Click", null, EventArgs.Empty);
            var y = Ui.Get<ComplexYAxis>(form, "complexYAxis_F");
            Assert.Equal(9900, y.Range.Minimum);
            Assert.Equal(10000, y.Range.Maximum);
            Assert.Equal(3600, Ui.Get<ComplexXAxis>(form, "complexXAxis_F").Range.Maximum);
            Assert.Equal(9900.0, Ui.Get<double>(Ui.Settings, "F_scale_Y_btm"));
            form.Close();
        }

        [Fact]
        public void A_channel_box_shows_its_plots_on_every_graph_only_while_checked()
        {
            var form = Ui.Open();
            // Setting Checked from code raises CheckedChanged, which hides ch2's plot on all four
            // graphs and leaves ch3's shown.
            Ui.Get<CheckBox>(form, "checkBox_ch2").Checked = false;
            foreach (string graph in new[] { "V", "F", "mm", "mm2" })
            {
                Assert.False(Ui.Get<ComplexPlot>(form, "complexPlot_" + graph + "_ch2").Visible);
                Assert.True(Ui.Get<ComplexPlot>(form, "complexPlot_" + graph + "_ch3").Visible);
            }
            Ui.Get<CheckBox>(form, "checkBox_ch2").Checked = true;
            Assert.True(Ui.Get<ComplexPlot>(form, "complexPlot_mm2_ch2").Visible);
            form.Close();
        }

        [Fact]
        public void Number_boxes_take_digits_and_one_point_after_a_digit()
        {
            var form = Ui.Open();
            var box = Ui.Get<TextBox>(form, "textBox_ch1_offset");
            // Returns e.Handled, which the handler sets to true to reject the key for the text
            // already in the box.
            Func<string, char, bool> refused = (text, key) =>
            {
                box.Text = text;
                var e = new KeyPressEventArgs(key);
                Ui.Call(form, "textBox_KeyPress", box, e);
                return e.Handled;
            };
            // Accepted: a digit in an empty box, a point after a digit, and backspace. Refused: a
            // leading point, a second point, a letter and a minus sign.
            Assert.False(refused("", '7'));
            Assert.False(refused("1", '.'));
            Assert.False(refused("1.2", '\b'));
            Assert.True(refused("", '.'));
            Assert.True(refused("1.2", '.'));
            Assert.True(refused("1", 'a'));
            Assert.True(refused("1", '-'));
            form.Close();
        }
    }
}
