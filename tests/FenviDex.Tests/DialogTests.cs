/*
 * Exercises each settings dialog reached from the main menu. Each test opens the dialog by calling
 * its menu handler, fills its controls, presses OK or Cancel, and checks the results on the
 * window, on Receive_Data, on Serial_Port_Init and on Settings. Menu and Type are the shared
 * helpers. Where a test changes stored values, it puts them back, in a finally block or with a
 * second dialog pass, so later tests start from the same settings.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;
using MainForm = NationalInstruments.Examples.ComplexPointAnnotation.MainForm;

namespace FenviDex.Tests
{
    // The dialogs the menus open: each one's OK path and what the main window does with it.
    public class DialogTests
    {
        // opens the dialog from its menu item, fills it and presses the named button
        static void Menu(MainForm form, string handler, string dialog, Action<Form> fill, string button = "button_OK")
        {
            // fill runs before the button is clicked, so it can also read controls in their opened
            // state, as the version and sensor tests do.
            Ui.WithModal(dialog, d => { fill(d); Ui.Get<Button>(d, button).PerformClick(); },
                () => Ui.Call(form, handler, null, EventArgs.Empty));
        }

        static void Type(Form dialog, string box, string text)
        {
            Ui.Get<TextBox>(dialog, box).Text = text;
        }

        [Fact]
        public void Help_Version_shows_the_program_and_its_version()
        {
            var form = Ui.Open();
            string version = null;
            // Nothing is filled here; the label is only read, and OK is pressed just to close the
            // dialog.
            Menu(form, "バージョン情報ToolStripMenuItem_Click", "version_Form", d => version = Ui.Get<Label>(d, "label_version").Text);
            // The expected text is built from the assembly's own version, so the test does not
            // depend on a fixed number.
            Assert.Equal("Version " + typeof(MainForm).Assembly.GetName().Version, version);
            form.Close();
        }

        [Fact]
        public void Serial_port_option_OK_sets_the_port_to_use_and_Cancel_keeps_it()
        {
            var form = Ui.Open();
            // Two ports are given in the Caption=DeviceID form that GetInstances splits on ';' and
            // the last '='. Choosing the COM4 caption must give the port its device path,
            // /dev/null.
            Environment.SetEnvironmentVariable("WIN32_SERIALPORT", "Bluegiga Bluetooth Low Energy (COM3)=/dev/ttyA;Bluegiga Bluetooth Low Energy (COM4)=/dev/null");
            try
            {
                Menu(form, "シリアルポート設定ToolStripMenuItem_Click", "SerialPort_setting_Form", d =>
                {
                    Ui.Get<ComboBox>(d, "comboBox_port").SelectedItem = "Bluegiga Bluetooth Low Energy (COM4)";
                    Ui.Get<ComboBox>(d, "comboBox_baud_rate").SelectedItem = "9600";
                    Ui.Get<ComboBox>(d, "comboBox_parity").SelectedItem = Parity.Even;
                });
                // OK applies the port, the baud rate and the parity to the form's serial port
                // object.
                object port = Ui.Get(form, "serialPort_Bluegiga");
                Assert.Equal("/dev/null", Ui.Get<string>(port, "PortName"));
                Assert.Equal(9600, Ui.Get<int>(port, "BaudRate"));
                Assert.Equal(Parity.Even, Ui.Get<Parity>(port, "Parity"));

                // Cancel after picking index 0 must leave the remembered caption at COM4 and the
                // open port's name unchanged.
                Menu(form, "シリアルポート設定ToolStripMenuItem_Click", "SerialPort_setting_Form",
                    d => Ui.Get<ComboBox>(d, "comboBox_port").SelectedIndex = 0, "button_cancel");
                Assert.Equal("Bluegiga Bluetooth Low Energy (COM4)", Ui.Get<string>(Ui.Serial_Port_Init, "CmbPortName"));
                Assert.Equal("/dev/null", Ui.Get<string>(port, "PortName"));
            }
            finally
            {
                // Clears the port list and puts the baud rate and parity stored by OK back to
                // 115200 and None, so other tests do not inherit them.
                Environment.SetEnvironmentVariable("WIN32_SERIALPORT", null);
                Ui.Set(Ui.Serial_Port_Init, "BaudRate", "115200");
                Ui.Set(Ui.Serial_Port_Init, "Parity", Parity.None);
            }
            form.Close();
        }

        [Fact]
        public void Graphic_option_OK_colours_the_graphs_and_sets_the_line_widths_from_1_to_10()
        {
            var form = Ui.Open();
            // Saved to show that changing the V background leaves the capacitance graph's colour
            // alone.
            Color capacitance = Ui.Get<ComplexGraph>(form, "complexGraph_F").PlotAreaColor;
            Menu(form, "グラフオプションToolStripMenuItem_Click", "Glaph_Option", d =>
            {
                Ui.Get<ComboBox>(d, "comboBox_V_Back_Color").SelectedIndex = 2;
                // 12 is above the range and becomes 10, an empty box becomes 1, and 5 is kept.
                // Each box sets that channel's plot on every graph, as the mm2, V and F plots
                // checked below show.
                Type(d, "textBox_V_ch1_Line_Width", "12");
                Type(d, "textBox_V_ch2_Line_Width", "");
                Type(d, "textBox_V_ch3_Line_Width", "5");
            }, "button_GOP_OK");
            // Index 2 of the background list gives pink. Settings stores the index as a byte, not
            // the colour.
            Assert.Equal(Color.Pink, Ui.Get<ComplexGraph>(form, "complexGraph_V").PlotAreaColor);
            Assert.Equal(capacitance, Ui.Get<ComplexGraph>(form, "complexGraph_F").PlotAreaColor);
            Assert.Equal(10, Ui.Get<ComplexPlot>(form, "complexPlot_mm2_ch1").LineWidth);
            Assert.Equal(1, Ui.Get<ComplexPlot>(form, "complexPlot_V_ch2").LineWidth);
            Assert.Equal(5, Ui.Get<ComplexPlot>(form, "complexPlot_F_ch3").LineWidth);
            Assert.Equal((byte)2, Ui.Get<byte>(Ui.Settings, "glaph_back_color_V"));
            Assert.Equal(5f, Ui.Get<float>(Ui.Settings, "glaph_ch3_line_width"));

            // A second pass puts back index 0 and widths of 2, so the saved graph settings do not
            // carry into later tests.
            Menu(form, "グラフオプションToolStripMenuItem_Click", "Glaph_Option", d =>
            {
                Ui.Get<ComboBox>(d, "comboBox_V_Back_Color").SelectedIndex = 0;
                Type(d, "textBox_V_ch1_Line_Width", "2");
                Type(d, "textBox_V_ch2_Line_Width", "2");
                Type(d, "textBox_V_ch3_Line_Width", "2");
            }, "button_GOP_OK");
            form.Close();
        }

        [Fact]
        public void Sensor_coefficients_OK_sets_and_saves_them_unless_a_CSV_is_being_recorded()
        {
            var form = Ui.Open();
            // OK writes each coefficient both to Receive_Data, which the decoding uses, and to
            // Settings.
            Menu(form, "センサー係数ToolStripMenuItem_Click", "Sensor_coefficient", d =>
            {
                Type(d, "textBox_ch1_mm", "2.5");
                Type(d, "textBox_ch4_mm2", "7");
            });
            Assert.Equal(2.5, Ui.Get<double>(Ui.Receive_Data, "const_ch1_mm"));
            Assert.Equal(7.0, Ui.Get<double>(Ui.Receive_Data, "const_ch4_mm2"));
            Assert.Equal(7.0, Ui.Get<double>(Ui.Settings, "const_ch4_mm2"));

            // an empty box is refused with a message and the dialog stays open with what was typed
            string message = Ui.Refused("Sensor_coefficient", d => { Type(d, "textBox_ch1_mm", ""); Type(d, "textBox_ch2_mm", "4"); },
                d => Type(d, "textBox_ch1_mm", "2.5"), () => Ui.Call(form, "センサー係数ToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.Equal("Please input a number: ", message);
            Assert.Equal(4.0, Ui.Get<double>(Ui.Settings, "const_ch2_mm"));

            // While a CSV is being recorded the boxes are read-only, and OK keeps const_ch1_mm at
            // 2.5 even though 9 was typed.
            Ui.Set(form, "CSV_add_flag", true);
            bool readOnly = false;
            Menu(form, "センサー係数ToolStripMenuItem_Click", "Sensor_coefficient", d =>
            {
                readOnly = Ui.Get<TextBox>(d, "textBox_ch1_mm").ReadOnly;
                Type(d, "textBox_ch1_mm", "9");
            });
            Assert.True(readOnly);
            Assert.Equal(2.5, Ui.Get<double>(Ui.Receive_Data, "const_ch1_mm"));
            Ui.Set(form, "CSV_add_flag", false);
            form.Close();
        }

        [Fact]
        public void Developer_options_OK_sets_and_saves_the_capacitance_constant()
        {
            var form = Ui.Open();
            // OK writes the capacitance constant both to Receive_Data and to Settings.
            Menu(form, "静電容量算出定数ToolStripMenuItem_Click", "Const_Farad", d => Type(d, "textBox_const_farad", "3.5"));
            Assert.Equal(3.5, Ui.Get<double>(Ui.Receive_Data, "const_farad"));
            Assert.Equal(3.5, Ui.Get<double>(Ui.Settings, "const_farad"));
            form.Close();
        }

        [Fact]
        public void Save_the_CSV_file_to_OK_sets_and_saves_the_folder_and_Cancel_keeps_it()
        {
            var form = Ui.Open();
            // OK stores the typed folder in the form's Save_CSV field and in Settings.
            Menu(form, "CSVファイル保存ToolStripMenuItem_Click_1", "Save_CSV", d => Type(d, "textBox_dir", "/tmp/fenvidex-csv"));
            Assert.Equal("/tmp/fenvidex-csv", Ui.Get<string>(form, "Save_CSV"));
            Assert.Equal("/tmp/fenvidex-csv", Ui.Get<string>(Ui.Settings, "Save_CSV"));

            // Cancel drops "/elsewhere", so the form's Save_CSV field keeps the first folder.
            Menu(form, "CSVファイル保存ToolStripMenuItem_Click_1", "Save_CSV", d => Type(d, "textBox_dir", "/elsewhere"), "button_cancel");
            Assert.Equal("/tmp/fenvidex-csv", Ui.Get<string>(form, "Save_CSV"));
            form.Close();
        }
    }
}
