/*
 * Drives the main window's CSV read menu through its modal dialog and checks what a loaded record
 * puts into the graph buffer, the ch1 box, the ch1 marker and the track bar. Each test opens its
 * own window, records or names a file, reads it back and closes the window. The recorded file is
 * deleted right after it is read, so the checks run on what was loaded into memory, not on the
 * file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NationalInstruments;
using NationalInstruments.UI;
using Xunit;
using MainForm = NationalInstruments.Examples.ComplexPointAnnotation.MainForm;

namespace FenviDex.Tests
{
    // File > Read the preserved CSV file, and the track bar over what it loaded.
    public class CsvReadTests
    {
        /// <summary>
        /// Passes the menu handler call as the trigger that opens the dialog. The fill action then
        /// types the file and the track bar position and presses OK while the dialog is up.
        /// </summary>
        static void Read(MainForm form, string file, string position)
        {
            Ui.WithModal("Form_Read_CSV", dialog =>
            {
                Ui.Get<TextBox>(dialog, "textBox_file").Text = file;
                Ui.Get<TextBox>(dialog, "textBox_position").Text = position;
                Ui.Get<Button>(dialog, "button_OK").PerformClick();
            }, () => Ui.Call(form, "CSVファイル読み込みToolStripMenuItem_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void A_recorded_CSV_loads_into_the_graphs_from_its_first_row_with_the_track_bar_at_the_given_position()
        {
            var form = Ui.OpenConnected();
            // Four frames are recorded under the name "load" and the CSV path is returned. Clear
            // then empties the record, so anything the graphs show afterwards can only come from
            // the file.
            string csv = Ui.Record(form, "load", 0x400, 0x500, 0x600, 0x700);
            Ui.Call(form, "button_clear_Click", null, EventArgs.Empty);

            // a position that is not a number is refused and the dialog stays open to correct it
            string message = Ui.Refused("Form_Read_CSV", d =>
            {
                // The first pass leaves the position empty, and the dialog refuses it. The second
                // action corrects the position to 0.2 so the read goes through, and the refusal
                // text is returned for the check below.
                Ui.Get<TextBox>(d, "textBox_file").Text = csv;
                Ui.Get<TextBox>(d, "textBox_position").Text = "";
            }, d => Ui.Get<TextBox>(d, "textBox_position").Text = "0.2",
                () => Ui.Call(form, "CSVファイル読み込みToolStripMenuItem_Click", null, EventArgs.Empty));
            // Deleting the file here means every assertion below reads what was loaded, not the
            // file on disk.
            File.Delete(csv);
            Assert.Equal("Please input a number: ", message);
            Assert.Equal("load", Ui.Get<TextBox>(form, "textBox_CSV_Name").Text);
            var track = Ui.Get<TrackBar>(form, "trackBar_glaph");
            // Four rows give a last index of 3. Position 0.2 lands on step 2, because each step is
            // 0.1 s; the next test shows step 1 labelled 0.1.
            Assert.Equal(3, track.Maximum);
            Assert.Equal(2, track.Value);
            Assert.True(track.Enabled);
            // The last index is the row. Row 2, the track bar's step, holds 1.2483, which the ch1
            // box shows with three decimals as 1.248.
            double[,,] buf = (double[,,])Ui.Get(Ui.Receive_Data, "glaph_buf");
            Assert.Equal(0.8321, buf[0, 0, 0], 4);
            Assert.Equal(1.2483, buf[0, 0, 2], 4);
            Assert.Equal("1.248", Ui.Get<TextBox>(form, "textBox_ch1").Text);
            // The marker sits at (time, value): the real part is the 0.2 s position and the
            // imaginary part is ch1's volts in that row.
            var marker = Ui.Get<ComplexPointAnnotation>(form, "ComplexPointAnnotation_V_ch1");
            Assert.Equal(ShapeStyle.Diamond, marker.ShapeStyle);
            Assert.Equal(0.2, marker.Position.Real, 6);
            Assert.Equal(1.2483, marker.Position.Imaginary, 4);
            form.Close();
        }

        [Fact]
        public void The_track_bar_moves_the_cursor_values_and_markers_over_a_loaded_record()
        {
            var form = Ui.OpenConnected();
            string csv = Ui.Record(form, "track", 0x400, 0x500, 0x600, 0x700);
            // Unlike 0.2 in the previous test, position 0 leaves the bar on the last row, value 3.
            Read(form, csv, "0");
            File.Delete(csv);
            var track = Ui.Get<TrackBar>(form, "trackBar_glaph");
            Assert.Equal(3, track.Value);

            track.Value = 1;
            // Setting Value from code does not raise Scroll, so the handler is called directly to
            // refresh the ch1 box, the time label and the marker for row 1.
            Ui.Call(form, "trackBar_glaph_Scroll", track, EventArgs.Empty);
            Assert.Equal("1.040", Ui.Get<TextBox>(form, "textBox_ch1").Text);
            Assert.Equal("0.1", Ui.Get<Label>(form, "label_volume_range").Text);
            ComplexDouble at = Ui.Get<ComplexPointAnnotation>(form, "ComplexPointAnnotation_V_ch1").Position;
            Assert.Equal(0.1, at.Real, 6);
            Assert.Equal(1.0402, at.Imaginary, 4);
            form.Close();
        }

        [Fact]
        public void A_missing_file_is_reported()
        {
            var form = Ui.Open();
            string message = null;
            // The read dialog's OK leads to a message box. The outer WithModal keeps that box's
            // text and closes it, while Read inside handles the read dialog itself.
            Ui.WithModal("MessageBoxForm", box => { message = (string)Ui.Get(box, "msgbox_text"); box.Close(); },
                () => Read(form, Path.Combine(Path.GetTempPath(), "no-such-file.csv"), "0"));
            Assert.Equal("Not found", message);
            form.Close();
        }
    }
}
