/*
 * Checks that a saved X scale of 30 reaches both its text box and the voltage X axis when the main
 * window opens.
 */
using System.Windows.Forms;
using NationalInstruments.UI;
using Xunit;

namespace FenviDex.Tests
{
    // Start: the main window, its scales and axes from the saved settings.
    public class StartTests
    {
        [Fact]
        public void Main_window_starts_from_the_saved_settings()
        {
            // Written before opening because OpenKeepingSettings keeps the settings, while Open
            // would reset them first.
            Ui.Set(Ui.Settings, "V_scale_X", 30.0);
            var form = Ui.OpenKeepingSettings();
            Assert.Equal("30", Ui.Get<TextBox>(form, "textBox_V_X_scale").Text);
            Assert.Equal("3.5", Ui.Get<TextBox>(form, "textBox_V_Y_scale_top").Text);
            Assert.Equal(30, Ui.Get<ComplexXAxis>(form, "complexXAxis_V").Range.Maximum);
            Assert.Equal(2000, Ui.Get<ComplexYAxis>(form, "complexYAxis_F").Range.Maximum);
            // Closing disposes the window, which also disposes its message-box closer timer.
            form.Close();
        }
    }
}
