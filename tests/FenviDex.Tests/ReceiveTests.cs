using System.Windows.Forms;
using Xunit;

namespace FenviDex.Tests
{
    // Decoding the board's frames and the dongle's connection events (Receive_Data through MainForm.get_Data).
    public class ReceiveTests
    {
        /// <summary>
        /// unit 0 is volts, 1 pF, 2 mm and 3 mm2; ch 0 is ch1.
        /// </summary>
        static double Val(int unit, int ch)
        {
            return ((double[,])Ui.Get(Ui.Receive_Data, "Calculate_Val"))[unit, ch];
        }

        [Fact]
        public void A_frame_decodes_into_volts_picofarads_mm_and_mm2_with_offsets_and_coefficients()
        {
            var form = Ui.Open();
            Ui.Set(Ui.Receive_Data, "ch1_cable_farad", 0.1);
            Ui.Set(Ui.Receive_Data, "ch3_cable_farad", 0.1);
            Ui.Set(Ui.Receive_Data, "const_farad", 2.0);
            Ui.Set(Ui.Receive_Data, "const_ch1_mm", 3.0);
            Ui.Set(Ui.Receive_Data, "const_ch1_mm2", 4.0);

            Ui.Feed(form, Ui.Frame(0x400, 0x800, 0x010, 0xC00));

            // set_buf holds the volts before the 0.1 offset; Val(0, 0) is 0.1 less.
            Assert.Equal(0.832093505859375, ((double[])Ui.Get(Ui.Receive_Data, "set_buf"))[0], 9);
            Assert.Equal(0.732093505859375, Val(0, 0), 9);
            // pF is volts after offset times const_farad: 0.7321 × 2 = 1.4642; mm is that times
            // const_ch1_mm, 3, and mm2 is sqrt(4 × 1.4642).
            Assert.Equal(1.46418701171875, Val(1, 0), 9);
            Assert.Equal(4.39256103515625, Val(2, 0), 9);
            Assert.Equal(2.420071909442982, Val(3, 0), 9);
            Assert.Equal(1.664593505859375, Val(0, 1), 9);
            Assert.Equal(0, Val(0, 2));                       // below its offset: 0, not negative
            Assert.Equal(2.497093505859375, Val(0, 3), 9);    // 0x0C inside a frame is data

            // a frame cut short in ch4: the whole channels decode, ch4 keeps its value, the next frame decodes
            Ui.Feed(form, 0x0C, 0x08, 0x00, 0xE9, 0x08, 0x00, 0xE9, 0x08, 0x00, 0xE9, 0x04, 0x1F);
            // ch1 0x800 minus the 0.1 offset: 1.6646 − 0.1 = 1.5646.
            Assert.Equal(1.564593505859375, Val(0, 0), 9);
            Assert.Equal(2.497093505859375, Val(0, 3), 9);
            Ui.Feed(form, Ui.Frame(0x400, 0x800, 0x010, 0x400));
            Assert.Equal(0.832093505859375, Val(0, 3), 9);
            form.Close();
        }

        [Fact]
        public void Connection_events_set_and_clear_the_link_and_a_disconnection_stops_the_measurement()
        {
            var form = Ui.Open();
            // The connection event alone sets connect_flg; no frame is needed.
            Ui.Feed(form, Ui.Connection);
            Assert.True(Ui.Get<bool>(Ui.Serial_Port_Init, "connect_flg"));

            // the attributes_value event before each frame changes neither the link nor the decoding
            Ui.Feed(form, Ui.Frame(0x400, 0x400, 0x400, 0x400));
            Assert.True(Ui.Get<bool>(Ui.Serial_Port_Init, "connect_flg"));
            Assert.Equal(0.832093505859375, Val(0, 2), 9);

            Ui.Set(Ui.Receive_Data, "start_flg", true);
            // A disconnection during a measurement must stop it and reset the window as Stop
            // would.
            Ui.Feed(form, Ui.Disconnected);
            Assert.False(Ui.Get<bool>(Ui.Serial_Port_Init, "connect_flg"));
            Assert.False(Ui.Get<bool>(Ui.Receive_Data, "start_flg"));
            Assert.Equal("NG", Ui.Get<TextBox>(form, "textBox_connect").Text);
            Assert.Equal("Start", Ui.Get<Button>(form, "startButton").Text);
            form.Close();
        }
    }
}
