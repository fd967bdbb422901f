/*
 * Dialog that picks a CSV file and a start position, then passes both out through MainForm's
 * static Read_CSV and Read_End. The caller sets Save_CSV_Dir before showing the form: Load uses it
 * to prefill the path box, and Browse uses it as the file dialog's starting folder. OK sets both
 * fields only when the position parses, otherwise the form stays open; Cancel leaves them
 * untouched.
 */
using System;
using System.Windows.Forms;

namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    /// <summary>
    /// 保存したCSVファイルを読み込むフォームです。
    /// </summary>
    public class Form_Read_CSV : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read in Load and in Browse, so it must be set before the form is shown.
        /// </summary>
        public string Save_CSV_Dir { get; set; }

        public Form_Read_CSV()
        {
            InitializeComponent();
        }

        private void Form_Read_CSV_Load(object sender, EventArgs e)
        {
            // The trailing backslash leaves the box ready for a file name to be typed after the
            // folder.
            textBox_file.Text = Save_CSV_Dir + "\\";
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory = Save_CSV_Dir;
                dialog.Filter = "CSV file (*.csv)|*.csv|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    textBox_file.Text = dialog.FileName;
                }
            }
        }

        // 表示位置（秒、0 = 最後）はトラックバーの目盛り（0.1秒）にする
        private void button_OK_Click(object sender, EventArgs e)
        {
            double position;
            if (Number_Input.Text_Box_Num_Chk(textBox_position, out position))
            {
                MainForm.Read_CSV = textBox_file.Text;
                // Seconds become tenths, for example 1.25 gives 12.5, which Math.Round rounds to
                // even, so Read_End is 12; 0 stays 0.
                MainForm.Read_End = (int)Math.Round(position * 10);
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

        private void InitializeComponent()
        {
            this.label_file = new System.Windows.Forms.Label();
            this.textBox_file = new System.Windows.Forms.TextBox();
            this.button_browse = new System.Windows.Forms.Button();
            this.label_position = new System.Windows.Forms.Label();
            this.textBox_position = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_file
            // 
            this.label_file.AutoSize = true;
            this.label_file.Location = new System.Drawing.Point(12, 15);
            this.label_file.Name = "label_file";
            this.label_file.Text = "CSV file";
            // 
            // textBox_file
            // 
            this.textBox_file.Location = new System.Drawing.Point(110, 12);
            this.textBox_file.Name = "textBox_file";
            this.textBox_file.Size = new System.Drawing.Size(280, 19);
            // 
            // button_browse
            // 
            this.button_browse.Location = new System.Drawing.Point(396, 10);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(75, 23);
            this.button_browse.Text = "Browse...";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // label_position
            // 
            this.label_position.AutoSize = true;
            this.label_position.Location = new System.Drawing.Point(12, 41);
            this.label_position.Name = "label_position";
            this.label_position.Text = "Position (sec, 0 = end)";
            // 
            // textBox_position
            // 
            this.textBox_position.Location = new System.Drawing.Point(150, 38);
            this.textBox_position.Name = "textBox_position";
            this.textBox_position.Size = new System.Drawing.Size(80, 19);
            this.textBox_position.Text = "0";
            this.textBox_position.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_position.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Number_Input.textBox_KeyPress);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(315, 70);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(396, 70);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // Form_Read_CSV
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(484, 105);
            this.Controls.Add(this.label_file);
            this.Controls.Add(this.textBox_file);
            this.Controls.Add(this.button_browse);
            this.Controls.Add(this.label_position);
            this.Controls.Add(this.textBox_position);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Read_CSV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Read the preserved CSV file";
            this.Load += new System.EventHandler(this.Form_Read_CSV_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_file;
        private System.Windows.Forms.TextBox textBox_file;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.Label label_position;
        private System.Windows.Forms.TextBox textBox_position;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_cancel;
    }
}
