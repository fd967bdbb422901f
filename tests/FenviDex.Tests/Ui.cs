using System;
using System.Reflection;
using System.Windows.Forms;
using NationalInstruments.Examples.ComplexPointAnnotation;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FenviDex.Tests
{
    // Reaches MainForm's private members and the program's static state by reflection.
    static class Ui
    {
        /// <summary>
        /// Static as well, so the same helpers reach the program's static fields through a Type.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly Assembly Program = typeof(MainForm).Assembly;
        const string Ns = "NationalInstruments.Examples.ComplexPointAnnotation.";

        public static Type Receive_Data { get { return Program.GetType(Ns + "Receive_Data"); } }
        public static Type Serial_Port_Init { get { return Program.GetType(Ns + "Serial_Port_Init"); } }
        public static object Settings { get { return Program.GetType(Ns + "Properties.Settings").GetProperty("Default", All).GetValue(null); } }

        // the main window as the program starts it, from the default settings and a fresh shared state
        public static MainForm Open()
        {
            // Settings are shared across tests, so each window starts from the defaults unless a
            // test keeps them.
            Settings.GetType().GetMethod("Reset").Invoke(Settings, null);
            return OpenKeepingSettings();
        }

        public static MainForm OpenKeepingSettings()
        {
            // The program's state is static and outlives a window, so each test resets it before
            // building a new one.
            Set(Receive_Data, "start_flg", false);
            Set(Receive_Data, "glaph_flg", (byte)0);
            Set(Receive_Data, "set_flag", (byte)0);
            Set(Receive_Data, "receive_error_cnt", 0);
            Set(Receive_Data, "one_sec_timer_cnt", (byte)0);
            foreach (string ch in new[] { "ch1", "ch2", "ch3", "ch4" })
            {
                Set(Receive_Data, ch + "_cable_farad", 0.0);
                Set(Receive_Data, "const_" + ch + "_mm", 1.0);
                Set(Receive_Data, "const_" + ch + "_mm2", 1.0);
            }
            Set(Receive_Data, "const_farad", 1.0);
            Set(Serial_Port_Init, "connect_flg", false);
            Set(Serial_Port_Init, "CmbPortName", "COM999");
            MainForm form = new MainForm();
            form.Show();
            // The tests call Tick themselves, so samples and counts do not depend on wall-clock
            // time.
            Get<Timer>(form, "timer_100ms").Enabled = false;   // the tests tick it themselves
            // a message box that no test expects is closed after a while, so that its test fails instead of waiting
            Timer closer = new Timer { Interval = 2000 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Only the first message box found is closed each time.
                    if (f.GetType().Name == "MessageBoxForm") { f.Close(); return; }
                }
            };
            closer.Start();
            form.Disposed += (s, e) => closer.Dispose();
            // Clears the record left by an earlier test's window.
            Call(form, "Data_Clear");
            return form;
        }

        // the main window connected, through Connect, to a port that only takes what is written (/dev/null),
        // the dongle's connection event received; CSV files go to a fresh folder name under the temp folder
        public static MainForm OpenConnected()
        {
            Environment.SetEnvironmentVariable("WIN32_SERIALPORT", "Bluegiga Bluetooth Low Energy (COM3)=/dev/null");
            MainForm form = Open();
            Environment.SetEnvironmentVariable("WIN32_SERIALPORT", null);
            Set(form, "Save_CSV", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fenvidex-" + Guid.NewGuid().ToString("N")));
            Call(form, "connectButton_Click", null, EventArgs.Empty);
            Feed(form, Connection);
            return form;
        }

        // Start, one frame and one tick per sample, Stop; the CSV file written
        public static string Record(MainForm form, string name, params int[] ch1_codes)
        {
            Get<TextBox>(form, "textBox_CSV_Name").Text = name;
            Call(form, "startButton_Click", null, EventArgs.Empty);
            foreach (int code in ch1_codes)
            {
                Feed(form, Frame(code, 0x200, 0x300, 0x500));
                Tick(form);
            }
            Call(form, "startButton_Click", null, EventArgs.Empty);
            return Get<string>(form, "CSV_FilePath");
        }

        public static object Get(object target, string name)
        {
            // A Type as target means a static member, read with a null instance.
            Type type = target as Type ?? target.GetType();
            FieldInfo field = type.GetField(name, All);
            if (field != null) { return field.GetValue(target is Type ? null : target); }
            // A name that is neither a field nor a property throws here.
            return type.GetProperty(name, All).GetValue(target is Type ? null : target);
        }

        public static T Get<T>(object target, string name)
        {
            return (T)Get(target, name);
        }

        public static void Set(object target, string name, object value)
        {
            Type type = target as Type ?? target.GetType();
            FieldInfo field = type.GetField(name, All);
            if (field != null) { field.SetValue(target is Type ? null : target, value); return; }
            type.GetProperty(name, All).SetValue(target is Type ? null : target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            // Found by name only, so an overloaded method name throws an ambiguous-match error.
            return type.GetMethod(name, All).Invoke(target is Type ? null : target, args);
        }

        // bytes from the dongle, decoded as the serial port's handler does
        public static void Feed(MainForm form, params byte[] bytes)
        {
            // The queue the serial port's handler fills; get_Data decodes what is in it.
            var data_buf = (System.Collections.Generic.Queue<byte>)Get(Receive_Data, "data_buf");
            foreach (byte b in bytes) { data_buf.Enqueue(b); }
            Call(form, "get_Data");
        }

        // a sensor frame of four 12-bit codes, inside the attributes_value event that carries it
        public static byte[] Frame(int ch1, int ch2, int ch3, int ch4)
        {
            // Each code is sent high byte first, then low byte.
            return new byte[] { 0x80, 0x14, 0x02, 0x00, 0x00, 0x02, 0x11, 0x00, 0x00, 0x00, 0x0D,
                0x0C, (byte)(ch1 >> 8), (byte)ch1, 0xE9, (byte)(ch2 >> 8), (byte)ch2, 0xE9, (byte)(ch3 >> 8), (byte)ch3, 0xE9, (byte)(ch4 >> 8), (byte)ch4, 0x1F };
        }

        public static readonly byte[] Connection = { 0x80, 0x10, 0x03, 0x00, 0x00, 0x05, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x00, 0x27, 0x00, 0xC8, 0x00, 0x00, 0x00, 0xFF };
        public static readonly byte[] Disconnected = { 0x80, 0x03, 0x03, 0x04, 0x00, 0x13, 0x02 };

        public static void Tick(MainForm form)
        {
            Call(form, "timer_100ms_Tick", null, EventArgs.Empty);
        }

        // the text of the message box that start shows, closed here; null if none was shown
        public static string Message(Action start)
        {
            string text = null;
            WithModal("MessageBoxForm", box => { text = (string)Get(box, "msgbox_text"); box.Close(); }, start);
            return text;
        }

        // runs start (which shows a modal window) while act handles the first window whose type name is given
        public static void WithModal(string windowType, Action<Form> act, Action start)
        {
            // start blocks in a modal loop; this timer runs in that loop and finds the window.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == windowType && f.Visible)
                    {
                        // Stopped before act, so a modal window that act opens is not handled by
                        // this timer as well.
                        timer.Stop();
                        act(f);
                        return;
                    }
                }
            };
            timer.Start();
            start();
            // Stopped here too when no window of that type was shown.
            timer.Stop();
            timer.Dispose();
        }

        // runs start, which opens the dialog; fill leaves a box that is not a number and OK is refused with a message
        // (its text is returned); then, the dialog still open, retry corrects it and OK is pressed again
        public static string Refused(string dialog, Action<Form> fill, Action<Form> retry, Action start)
        {
            string message = null;
            Timer again = new Timer { Interval = 100 };
            WithModal(dialog, d =>
            {
                fill(d);
                message = Message(() => Get<Button>(d, "button_OK").PerformClick());
                // Run after this handler returns, so the retry happens while the dialog is still
                // open in its modal loop.
                again.Tick += (s, e) => { again.Stop(); retry(d); Get<Button>(d, "button_OK").PerformClick(); };
                again.Start();
            }, start);
            again.Dispose();
            return message;
        }

        // waits, letting the window handle its messages, until the condition holds (10 s at most)
        public static bool Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            // DoEvents lets serial port events and timers reach the window while the test waits.
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // Checked once more, so a condition met at the deadline still counts.
            return condition();
        }
    }
}
