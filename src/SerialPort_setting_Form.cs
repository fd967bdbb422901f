/*
 * A modal dialog that edits the serial settings held in the static Serial_Port_Init class. Load
 * lists the PortsTable captions and fixed choices for the other options, then selects the current
 * shared values. OK writes the selections back into the same fields, and Cancel writes nothing.
 * PortsTable must be filled before the form is shown, because the port list is built from it only
 * on Load.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    /// <summary>
    /// 接続するシリアルポートの設定フォームです。
    /// </summary>
    public class SerialPort_setting_Form : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public SerialPort_setting_Form()
        {
            InitializeComponent();
        }

        private void SerialPort_setting_Form_Load(object sender, EventArgs e)
        {
            foreach (string caption in Serial_Port_Init.PortsTable.Keys)
            {
                comboBox_port.Items.Add(caption);
            }
            // SelectedItem changes only when the value equals a listed item. The default "COM999",
            // or any caption no longer in the table, leaves no port selected.
            comboBox_port.SelectedItem = Serial_Port_Init.CmbPortName;
            // Baud rate and data bits are listed as strings so that they equal the string fields
            // they are matched against. For example, "115200" selects the last entry.
            comboBox_baud_rate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            comboBox_baud_rate.SelectedItem = Serial_Port_Init.BaudRate;
            comboBox_data_bits.Items.AddRange(new object[] { "7", "8" });
            comboBox_data_bits.SelectedItem = Serial_Port_Init.DataBits;
            comboBox_parity.Items.AddRange(new object[] { Parity.None, Parity.Odd, Parity.Even, Parity.Mark, Parity.Space });
            comboBox_parity.SelectedItem = Serial_Port_Init.Parity;
            comboBox_stop_bits.Items.AddRange(new object[] { StopBits.One, StopBits.OnePointFive, StopBits.Two });
            comboBox_stop_bits.SelectedItem = Serial_Port_Init.StopBits;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // With no port selected, the previous CmbPortName is kept. It holds a caption, not a
            // PortsTable value.
            if (comboBox_port.SelectedItem != null)
            {
                Serial_Port_Init.CmbPortName = (string)comboBox_port.SelectedItem;
            }
            // These lines rely on Load having selected an entry, which it does when each shared
            // field equals one of the listed values. The enum casts unbox the chosen Parity and
            // StopBits.
            Serial_Port_Init.BaudRate = (string)comboBox_baud_rate.SelectedItem;
            Serial_Port_Init.DataBits = (string)comboBox_data_bits.SelectedItem;
            Serial_Port_Init.Parity = (Parity)comboBox_parity.SelectedItem;
            Serial_Port_Init.StopBits = (StopBits)comboBox_stop_bits.SelectedItem;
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

        private void InitializeComponent()
        {
            this.label_port = new System.Windows.Forms.Label();
            this.comboBox_port = new System.Windows.Forms.ComboBox();
            this.label_baud_rate = new System.Windows.Forms.Label();
            this.comboBox_baud_rate = new System.Windows.Forms.ComboBox();
            this.label_data_bits = new System.Windows.Forms.Label();
            this.comboBox_data_bits = new System.Windows.Forms.ComboBox();
            this.label_parity = new System.Windows.Forms.Label();
            this.comboBox_parity = new System.Windows.Forms.ComboBox();
            this.label_stop_bits = new System.Windows.Forms.Label();
            this.comboBox_stop_bits = new System.Windows.Forms.ComboBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_port, comboBox_port
            // 
            this.label_port.AutoSize = true;
            this.label_port.Location = new System.Drawing.Point(12, 15);
            this.label_port.Text = "Port";
            this.comboBox_port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_port.Location = new System.Drawing.Point(90, 12);
            this.comboBox_port.Name = "comboBox_port";
            this.comboBox_port.Size = new System.Drawing.Size(300, 20);
            // 
            // label_baud_rate, comboBox_baud_rate
            // 
            this.label_baud_rate.AutoSize = true;
            this.label_baud_rate.Location = new System.Drawing.Point(12, 41);
            this.label_baud_rate.Text = "Baud rate";
            this.comboBox_baud_rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_baud_rate.Location = new System.Drawing.Point(90, 38);
            this.comboBox_baud_rate.Name = "comboBox_baud_rate";
            this.comboBox_baud_rate.Size = new System.Drawing.Size(121, 20);
            // 
            // label_data_bits, comboBox_data_bits
            // 
            this.label_data_bits.AutoSize = true;
            this.label_data_bits.Location = new System.Drawing.Point(12, 67);
            this.label_data_bits.Text = "Data bits";
            this.comboBox_data_bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_data_bits.Location = new System.Drawing.Point(90, 64);
            this.comboBox_data_bits.Name = "comboBox_data_bits";
            this.comboBox_data_bits.Size = new System.Drawing.Size(121, 20);
            // 
            // label_parity, comboBox_parity
            // 
            this.label_parity.AutoSize = true;
            this.label_parity.Location = new System.Drawing.Point(12, 93);
            this.label_parity.Text = "Parity";
            this.comboBox_parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_parity.Location = new System.Drawing.Point(90, 90);
            this.comboBox_parity.Name = "comboBox_parity";
            this.comboBox_parity.Size = new System.Drawing.Size(121, 20);
            // 
            // label_stop_bits, comboBox_stop_bits
            // 
            this.label_stop_bits.AutoSize = true;
            this.label_stop_bits.Location = new System.Drawing.Point(12, 119);
            this.label_stop_bits.Text = "Stop bits";
            this.comboBox_stop_bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_stop_bits.Location = new System.Drawing.Point(90, 116);
            this.comboBox_stop_bits.Name = "comboBox_stop_bits";
            this.comboBox_stop_bits.Size = new System.Drawing.Size(121, 20);
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(234, 150);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(315, 150);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // SerialPort_setting_Form
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(404, 186);
            this.Controls.Add(this.label_port);
            this.Controls.Add(this.comboBox_port);
            this.Controls.Add(this.label_baud_rate);
            this.Controls.Add(this.comboBox_baud_rate);
            this.Controls.Add(this.label_data_bits);
            this.Controls.Add(this.comboBox_data_bits);
            this.Controls.Add(this.label_parity);
            this.Controls.Add(this.comboBox_parity);
            this.Controls.Add(this.label_stop_bits);
            this.Controls.Add(this.comboBox_stop_bits);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerialPort_setting_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set the option of the serial port to connect";
            this.Load += new System.EventHandler(this.SerialPort_setting_Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_port;
        private System.Windows.Forms.ComboBox comboBox_port;
        private System.Windows.Forms.Label label_baud_rate;
        private System.Windows.Forms.ComboBox comboBox_baud_rate;
        private System.Windows.Forms.Label label_data_bits;
        private System.Windows.Forms.ComboBox comboBox_data_bits;
        private System.Windows.Forms.Label label_parity;
        private System.Windows.Forms.ComboBox comboBox_parity;
        private System.Windows.Forms.Label label_stop_bits;
        private System.Windows.Forms.ComboBox comboBox_stop_bits;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_cancel;
    }
}
