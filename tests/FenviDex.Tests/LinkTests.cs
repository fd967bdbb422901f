/*
 * Runs the serial link end to end against Bled112.exe, a separate process started under mono that
 * creates a link file and sends the volts listed in a text file. The order matters: the link must
 * exist and WIN32_SERIALPORT must name it before the window opens. Connect then opens the port,
 * and Ui.Tick drives the window until the connection flag is up. Start records until the sent
 * volts run out and the link reports NG. Two shorter tests cover Connect with no port and closing
 * the window while the port is open.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FenviDex.Tests
{
    // The serial link: Connect / Disconnect, the dongle's events and frames, closing the window.
    public class LinkTests
    {
        [Fact]
        public void Connect_shows_State_OK_records_the_volts_sent_and_NG_stops_the_measurement_at_the_end()
        {
            // A new folder per run holds the link, the volts file and the CSV, so repeated runs do
            // not collide.
            string dir = Path.Combine(Path.GetTempPath(), "fenvidex-link-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string link = Path.Combine(dir, "ttyBLE"), volts = Path.Combine(dir, "volts.txt");
            // Twenty identical lines of four channel volts; the first CSV row must show these
            // values.
            File.WriteAllLines(volts, Enumerable.Repeat("1.2,2.5,0.8,3.0", 20));
            var bled112 = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bled112.exe") + "\" \"" + link + "\" \"" + volts + "\"") { UseShellExecute = false });
            try
            {
                // Waits until the helper has created the link before the port list points at it.
                Assert.True(Ui.Until(() => File.Exists(link)));
                // The other device is listed first; the COM port box showing the link path proves
                // that Connect picked the Bluegiga caption.
                Environment.SetEnvironmentVariable("WIN32_SERIALPORT", "COM1 Other device=/dev/null;Bluegiga Bluetooth Low Energy (COM3)=" + link);
                var form = Ui.Open();
                // The CSV goes into the run folder, so the finally block removes it.
                Ui.Set(form, "Save_CSV", dir);

                Ui.Call(form, "connectButton_Click", null, EventArgs.Empty);
                Assert.Equal("Disconnect", Ui.Get<Button>(form, "connectButton").Text);
                Assert.Equal(link, Ui.Get<TextBox>(form, "textBox_COMport").Text);
                // Ticking inside the wait lets the window's timer-driven code run while the flag
                // is polled.
                Assert.True(Ui.Until(() => { Ui.Tick(form); return Ui.Get<bool>(Ui.Serial_Port_Init, "connect_flg"); }));
                // Ten more ticks give the state box time to show OK.
                for (int i = 0; i < 10; i++) { Ui.Tick(form); }
                Assert.Equal("OK", Ui.Get<TextBox>(form, "textBox_connect").Text);
                Assert.True(Ui.Until(() => Math.Abs(((double[])Ui.Get(Ui.Receive_Data, "set_buf"))[0] - 1.2) < 0.01));

                Ui.Call(form, "startButton_Click", null, EventArgs.Empty);
                Assert.True(Ui.Get<bool>(Ui.Receive_Data, "start_flg"));
                // Once the volts run out the measurement stops by itself, and the connection box
                // then turns NG.
                Assert.True(Ui.Until(() => { Ui.Tick(form); return !Ui.Get<bool>(Ui.Receive_Data, "start_flg"); }));
                Assert.True(Ui.Until(() => Ui.Get<TextBox>(form, "textBox_connect").Text == "NG"));
                Assert.Equal("Start", Ui.Get<Button>(form, "startButton").Text);

                // Skip(9) passes the header lines. Each data row holds the time in column 0 and
                // the ch1 to ch4 volts in columns 1 to 4.
                string[] rows = File.ReadAllLines(Ui.Get<string>(form, "CSV_FilePath")).Skip(9).ToArray();
                Assert.NotEmpty(rows);
                string[] first = rows[0].Split(',');
                Assert.Equal(1.2, double.Parse(first[1]), 2);
                Assert.Equal(2.5, double.Parse(first[2]), 2);
                Assert.Equal(0.8, double.Parse(first[3]), 2);
                Assert.Equal(3.0, double.Parse(first[4]), 2);

                // The second click disconnects, and the port's IsOpen property confirms that it
                // closed.
                Ui.Call(form, "connectButton_Click", null, EventArgs.Empty);
                Assert.Equal("Connect", Ui.Get<Button>(form, "connectButton").Text);
                Assert.False(Ui.Get<bool>(Ui.Get(form, "serialPort_Bluegiga"), "IsOpen"));
                form.Close();
            }
            finally
            {
                Environment.SetEnvironmentVariable("WIN32_SERIALPORT", null);
                // Gives the helper five seconds to exit and kills it after that, so no process
                // outlives the test.
                if (!bled112.WaitForExit(5000)) { bled112.Kill(); }
                Directory.Delete(dir, true);
                // The pattern matches temp files whose names start with the run folder's name and
                // a backslash. Where the separator is '/', a path joined with '\' becomes a single
                // file with such a name.
                foreach (string f in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(dir) + "\\*")) { File.Delete(f); }
            }
        }

        [Fact]
        public void Connect_without_a_port_shows_the_open_error_and_the_program_goes_on()
        {
            // With no ports listed Connect cannot open one. The message names COM0, the button
            // stays Connect, and the test goes on.
            Environment.SetEnvironmentVariable("WIN32_SERIALPORT", null);
            var form = Ui.Open();
            string message = Ui.Message(() => Ui.Call(form, "connectButton_Click", null, EventArgs.Empty));
            Assert.Contains("COM0", message);
            Assert.Equal("Connect", Ui.Get<Button>(form, "connectButton").Text);
            form.Close();
        }

        [Fact]
        public void Closing_the_window_closes_the_port()
        {
            Environment.SetEnvironmentVariable("WIN32_SERIALPORT", "Bluegiga Bluetooth Low Energy (COM3)=/dev/null");
            var form = Ui.Open();
            // The list is read while the window opens, so clearing it afterwards does not stop
            // Connect from opening /dev/null.
            Environment.SetEnvironmentVariable("WIN32_SERIALPORT", null);
            Ui.Call(form, "connectButton_Click", null, EventArgs.Empty);
            object port = Ui.Get(form, "serialPort_Bluegiga");
            Assert.True(Ui.Get<bool>(port, "IsOpen"));
            // Close alone must close the port, with no Disconnect first.
            form.Close();
            Assert.False(Ui.Get<bool>(port, "IsOpen"));
        }
    }
}
