/*
 * Dialog that edits one shared value, Receive_Data.const_farad. Load copies the current value into
 * the text box, and OK writes the parsed text back and closes with DialogResult.OK. If the text
 * does not parse, a message appears and the form stays open; Cancel closes without writing
 * anything.
 */
using System;
using System.Windows.Forms;

namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    /// <summary>
    /// 静電容量算出定数（開発者オプション）の設定フォームです。
    /// </summary>
    public class Const_Farad : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public Const_Farad()
        {
            InitializeComponent();
        }

        private void Const_Farad_Load(object sender, EventArgs e)
        {
            textBox_const_farad.Text = Receive_Data.const_farad.ToString();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            double val;
            // Text_Box_Num_Chk shows its own message on failure, so this branch only has to leave
            // the dialog open by not setting DialogResult.
            if (Number_Input.Text_Box_Num_Chk(textBox_const_farad, out val))
            {
                Receive_Data.const_farad = val;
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
            this.label_const_farad = new System.Windows.Forms.Label();
            this.textBox_const_farad = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_const_farad
            // 
            this.label_const_farad.AutoSize = true;
            this.label_const_farad.Location = new System.Drawing.Point(12, 15);
            this.label_const_farad.Name = "label_const_farad";
            this.label_const_farad.Text = "Capacitance constant (pF/V)";
            // 
            // textBox_const_farad
            // 
            this.textBox_const_farad.Location = new System.Drawing.Point(180, 12);
            this.textBox_const_farad.Name = "textBox_const_farad";
            this.textBox_const_farad.Size = new System.Drawing.Size(100, 19);
            this.textBox_const_farad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_const_farad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Number_Input.textBox_KeyPress);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(124, 45);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(205, 45);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // Const_Farad
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(294, 80);
            this.Controls.Add(this.label_const_farad);
            this.Controls.Add(this.textBox_const_farad);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Const_Farad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Developer Options";
            this.Load += new System.EventHandler(this.Const_Farad_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_const_farad;
        private System.Windows.Forms.TextBox textBox_const_farad;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_cancel;
    }
}
