/*
 * Dialog for eight per-channel coefficients, a length and an area value for each of four channels,
 * all kept in static fields of Receive_Data. Load copies the eight values into text boxes; OK
 * parses all of them, writes them back together, then closes with DialogResult.OK. The caller sets
 * Flg before showing the form: when it is true the boxes are read-only, a notice appears, and OK
 * closes without reading or writing any value. Cancel closes without writing.
 */
using System;
using System.Windows.Forms;

namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    /// <summary>
    /// センサー係数（長さ・面積、チャンネル毎）の設定フォームです。
    /// </summary>
    public class Sensor_coefficient : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// CSV記録中（true の間は係数を変更できない）
        /// </summary>
        public bool Flg { get; set; }

        public Sensor_coefficient()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form is first shown, so Flg must already be set; changing it afterwards
        /// does not lock or unlock the boxes.
        /// </summary>
        private void Sensor_coefficient_Load(object sender, EventArgs e)
        {
            textBox_ch1_mm.Text = Receive_Data.const_ch1_mm.ToString();
            textBox_ch2_mm.Text = Receive_Data.const_ch2_mm.ToString();
            textBox_ch3_mm.Text = Receive_Data.const_ch3_mm.ToString();
            textBox_ch4_mm.Text = Receive_Data.const_ch4_mm.ToString();
            textBox_ch1_mm2.Text = Receive_Data.const_ch1_mm2.ToString();
            textBox_ch2_mm2.Text = Receive_Data.const_ch2_mm2.ToString();
            textBox_ch3_mm2.Text = Receive_Data.const_ch3_mm2.ToString();
            textBox_ch4_mm2.Text = Receive_Data.const_ch4_mm2.ToString();
            // Making the boxes read-only, rather than hiding them, keeps the current coefficients
            // visible during recording.
            if (Flg)
            {
                textBox_ch1_mm.ReadOnly = true;
                textBox_ch2_mm.ReadOnly = true;
                textBox_ch3_mm.ReadOnly = true;
                textBox_ch4_mm.ReadOnly = true;
                textBox_ch1_mm2.ReadOnly = true;
                textBox_ch2_mm2.ReadOnly = true;
                textBox_ch3_mm2.ReadOnly = true;
                textBox_ch4_mm2.ReadOnly = true;
                label_recording.Visible = true;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            double ch1_mm, ch2_mm, ch3_mm, ch4_mm, ch1_mm2, ch2_mm2, ch3_mm2, ch4_mm2;
            // While recording, the text is never parsed, so nothing the boxes show can reach
            // Receive_Data.
            if (Flg)
            {
                DialogResult = DialogResult.OK;
            }
            else if (Number_Input.Text_Box_Num_Chk(textBox_ch1_mm, out ch1_mm)
                && Number_Input.Text_Box_Num_Chk(textBox_ch2_mm, out ch2_mm)
                && Number_Input.Text_Box_Num_Chk(textBox_ch3_mm, out ch3_mm)
                && Number_Input.Text_Box_Num_Chk(textBox_ch4_mm, out ch4_mm)
                && Number_Input.Text_Box_Num_Chk(textBox_ch1_mm2, out ch1_mm2)
                && Number_Input.Text_Box_Num_Chk(textBox_ch2_mm2, out ch2_mm2)
                && Number_Input.Text_Box_Num_Chk(textBox_ch3_mm2, out ch3_mm2)
                && Number_Input.Text_Box_Num_Chk(textBox_ch4_mm2, out ch4_mm2))
            {
                // Stores happen only after all eight boxes parse; the && chain stops at the first
                // bad box, shows one message for it, and leaves every field unchanged, so a bad
                // ch3 length skips the last five checks.
                Receive_Data.const_ch1_mm = ch1_mm;
                Receive_Data.const_ch2_mm = ch2_mm;
                Receive_Data.const_ch3_mm = ch3_mm;
                Receive_Data.const_ch4_mm = ch4_mm;
                Receive_Data.const_ch1_mm2 = ch1_mm2;
                Receive_Data.const_ch2_mm2 = ch2_mm2;
                Receive_Data.const_ch3_mm2 = ch3_mm2;
                Receive_Data.const_ch4_mm2 = ch4_mm2;
                DialogResult = DialogResult.OK;
            }
        }

        #region Windows フォーム デザイナで生成されたコード
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows in both group boxes share the same offsets because each child's Location is
        /// relative to its own group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_mm = new System.Windows.Forms.GroupBox();
            this.groupBox_mm2 = new System.Windows.Forms.GroupBox();
            this.label_ch1_mm = new System.Windows.Forms.Label();
            this.textBox_ch1_mm = new System.Windows.Forms.TextBox();
            this.label_ch2_mm = new System.Windows.Forms.Label();
            this.textBox_ch2_mm = new System.Windows.Forms.TextBox();
            this.label_ch3_mm = new System.Windows.Forms.Label();
            this.textBox_ch3_mm = new System.Windows.Forms.TextBox();
            this.label_ch4_mm = new System.Windows.Forms.Label();
            this.textBox_ch4_mm = new System.Windows.Forms.TextBox();
            this.label_ch1_mm2 = new System.Windows.Forms.Label();
            this.textBox_ch1_mm2 = new System.Windows.Forms.TextBox();
            this.label_ch2_mm2 = new System.Windows.Forms.Label();
            this.textBox_ch2_mm2 = new System.Windows.Forms.TextBox();
            this.label_ch3_mm2 = new System.Windows.Forms.Label();
            this.textBox_ch3_mm2 = new System.Windows.Forms.TextBox();
            this.label_ch4_mm2 = new System.Windows.Forms.Label();
            this.textBox_ch4_mm2 = new System.Windows.Forms.TextBox();
            this.label_recording = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.groupBox_mm.SuspendLayout();
            this.groupBox_mm2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_mm
            // 
            this.groupBox_mm.Location = new System.Drawing.Point(12, 12);
            this.groupBox_mm.Name = "groupBox_mm";
            this.groupBox_mm.Size = new System.Drawing.Size(180, 130);
            this.groupBox_mm.Text = "Length";
            // 
            // groupBox_mm2
            // 
            this.groupBox_mm2.Location = new System.Drawing.Point(200, 12);
            this.groupBox_mm2.Name = "groupBox_mm2";
            this.groupBox_mm2.Size = new System.Drawing.Size(180, 130);
            this.groupBox_mm2.Text = "Area";
            // 
            // label_ch1_mm, textBox_ch1_mm
            // 
            this.label_ch1_mm.AutoSize = true;
            this.label_ch1_mm.Location = new System.Drawing.Point(20, 28);
            this.label_ch1_mm.Text = "ch1";
            this.textBox_ch1_mm.Location = new System.Drawing.Point(60, 25);
            this.textBox_ch1_mm.Name = "textBox_ch1_mm";
            this.textBox_ch1_mm.Size = new System.Drawing.Size(100, 19);
            this.textBox_ch1_mm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ch1_mm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Number_Input.textBox_KeyPress);
            this.groupBox_mm.Controls.Add(this.label_ch1_mm);
            this.groupBox_mm.Controls.Add(this.textBox_ch1_mm);
            // 
            // label_ch2_mm, textBox_ch2_mm
            // 
            this.label_ch2_mm.AutoSize = true;
            this.label_ch2_mm.Location = new System.Drawing.Point(20, 53);
            this.label_ch2_mm.Text = "ch2";
            this.textBox_ch2_mm.Location = new System.Drawing.Point(60, 50);
            this.textBox_ch2_mm.Name = "textBox_ch2_mm";
            this.textBox_ch2_mm.Size = new System.Drawing.Size(100, 19);
            this.textBox_ch2_mm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ch2_mm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Number_Input.textBox_KeyPress);
            this.groupBox_mm.Controls.Add(this.label_ch2_mm);
            this.groupBox_mm.Controls.Add(this.textBox_ch2_mm);
            // 
            // label_ch3_mm, textBox_ch3_mm
            // 
            this.label_ch3_mm.AutoSize = true;
            this.label_ch3_mm.Location = new System.Drawing.Point(20, 78);
            this.label_ch3_mm.Text = "ch3";
            this.textBox_ch3_mm.Location = new System.Drawing.Point(60, 75);
            this.textBox_ch3_mm.Name = "textBox_ch3_mm";
            this.textBox_ch3_mm.Size = new System.Drawing.Size(100, 19);
            this.textBox_ch3_mm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ch3_mm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Number_Input.textBox_KeyPress);
            this.groupBox_mm.Controls.Add(this.label_ch3_mm);
            this.groupBox_mm.Controls.Add(this.textBox_ch3_mm);
            // 
            // label_ch4_mm, textBox_ch4_mm
            // 
            this.label_ch4_mm.AutoSize = true;
            this.label_ch4_mm.Location = new System.Drawing.Point(20, 103);
            this.label_ch4_mm.Text = "ch4";
            this.textBox_ch4_mm.Location = new System.Drawing.Point(60, 100);
            this.textBox_ch4_mm.Name = "textBox_ch4_mm";
            this.textBox_ch4_mm.Size = new System.Drawing.Size(100, 19);
            this.textBox_ch4_mm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ch4_mm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Number_Input.textBox_KeyPress);
            this.groupBox_mm.Controls.Add(this.label_ch4_mm);
            this.groupBox_mm.Controls.Add(this.textBox_ch4_mm);
            // 
            // label_ch1_mm2, textBox_ch1_mm2
            // 
            this.label_ch1_mm2.AutoSize = true;
            this.label_ch1_mm2.Location = new System.Drawing.Point(20, 28);
            this.label_ch1_mm2.Text = "ch1";
            this.textBox_ch1_mm2.Location = new System.Drawing.Point(60, 25);
            this.textBox_ch1_mm2.Name = "textBox_ch1_mm2";
            this.textBox_ch1_mm2.Size = new System.Drawing.Size(100, 19);
            this.textBox_ch1_mm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ch1_mm2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Number_Input.textBox_KeyPress);
            this.groupBox_mm2.Controls.Add(this.label_ch1_mm2);
            this.groupBox_mm2.Controls.Add(this.textBox_ch1_mm2);
            // 
            // label_ch2_mm2, textBox_ch2_mm2
            // 
            this.label_ch2_mm2.AutoSize = true;
            this.label_ch2_mm2.Location = new System.Drawing.Point(20, 53);
            this.label_ch2_mm2.Text = "ch2";
            this.textBox_ch2_mm2.Location = new System.Drawing.Point(60, 50);
            this.textBox_ch2_mm2.Name = "textBox_ch2_mm2";
            this.textBox_ch2_mm2.Size = new System.Drawing.Size(100, 19);
            this.textBox_ch2_mm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ch2_mm2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Number_Input.textBox_KeyPress);
            this.groupBox_mm2.Controls.Add(this.label_ch2_mm2);
            this.groupBox_mm2.Controls.Add(this.textBox_ch2_mm2);
            // 
            // label_ch3_mm2, textBox_ch3_mm2
            // 
            this.label_ch3_mm2.AutoSize = true;
            this.label_ch3_mm2.Location = new System.Drawing.Point(20, 78);
            this.label_ch3_mm2.Text = "ch3";
            this.textBox_ch3_mm2.Location = new System.Drawing.Point(60, 75);
            this.textBox_ch3_mm2.Name = "textBox_ch3_mm2";
            this.textBox_ch3_mm2.Size = new System.Drawing.Size(100, 19);
            this.textBox_ch3_mm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ch3_mm2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Number_Input.textBox_KeyPress);
            this.groupBox_mm2.Controls.Add(this.label_ch3_mm2);
            this.groupBox_mm2.Controls.Add(this.textBox_ch3_mm2);
            // 
            // label_ch4_mm2, textBox_ch4_mm2
            // 
            this.label_ch4_mm2.AutoSize = true;
            this.label_ch4_mm2.Location = new System.Drawing.Point(20, 103);
            this.label_ch4_mm2.Text = "ch4";
            this.textBox_ch4_mm2.Location = new System.Drawing.Point(60, 100);
            this.textBox_ch4_mm2.Name = "textBox_ch4_mm2";
            this.textBox_ch4_mm2.Size = new System.Drawing.Size(100, 19);
            this.textBox_ch4_mm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ch4_mm2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Number_Input.textBox_KeyPress);
            this.groupBox_mm2.Controls.Add(this.label_ch4_mm2);
            this.groupBox_mm2.Controls.Add(this.textBox_ch4_mm2);
            // 
            // label_recording
            // 
            this.label_recording.AutoSize = true;
            this.label_recording.Location = new System.Drawing.Point(12, 155);
            this.label_recording.Name = "label_recording";
            this.label_recording.Text = "Cannot be changed while recording a CSV file";
            this.label_recording.Visible = false;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(224, 175);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(305, 175);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // Sensor_coefficient
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(394, 210);
            this.Controls.Add(this.groupBox_mm);
            this.Controls.Add(this.groupBox_mm2);
            this.Controls.Add(this.label_recording);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sensor_coefficient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Input the coefficient of sensor";
            this.Load += new System.EventHandler(this.Sensor_coefficient_Load);
            this.groupBox_mm.ResumeLayout(false);
            this.groupBox_mm.PerformLayout();
            this.groupBox_mm2.ResumeLayout(false);
            this.groupBox_mm2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox_mm;
        private System.Windows.Forms.GroupBox groupBox_mm2;
        private System.Windows.Forms.Label label_ch1_mm;
        private System.Windows.Forms.TextBox textBox_ch1_mm;
        private System.Windows.Forms.Label label_ch2_mm;
        private System.Windows.Forms.TextBox textBox_ch2_mm;
        private System.Windows.Forms.Label label_ch3_mm;
        private System.Windows.Forms.TextBox textBox_ch3_mm;
        private System.Windows.Forms.Label label_ch4_mm;
        private System.Windows.Forms.TextBox textBox_ch4_mm;
        private System.Windows.Forms.Label label_ch1_mm2;
        private System.Windows.Forms.TextBox textBox_ch1_mm2;
        private System.Windows.Forms.Label label_ch2_mm2;
        private System.Windows.Forms.TextBox textBox_ch2_mm2;
        private System.Windows.Forms.Label label_ch3_mm2;
        private System.Windows.Forms.TextBox textBox_ch3_mm2;
        private System.Windows.Forms.Label label_ch4_mm2;
        private System.Windows.Forms.TextBox textBox_ch4_mm2;
        private System.Windows.Forms.Label label_recording;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_cancel;
    }
}
