/*
 * About box that shows a fixed product label and the version number of the assembly containing
 * this form; OK closes it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    /// <summary>
    /// バージョン情報のフォームです。
    /// </summary>
    public class version_Form : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public version_Form()
        {
            InitializeComponent();
            // Set after InitializeComponent because label_version is created there and the
            // designer leaves its text empty.
            label_version.Text = "Version " + typeof(version_Form).Assembly.GetName().Version.ToString();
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
            this.label_name = new System.Windows.Forms.Label();
            this.label_version = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Location = new System.Drawing.Point(20, 20);
            this.label_name.Name = "label_name";
            this.label_name.Text = "FenviDex";
            // 
            // label_version
            // 
            this.label_version.AutoSize = true;
            this.label_version.Location = new System.Drawing.Point(20, 45);
            this.label_version.Name = "label_version";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(157, 75);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // version_Form
            // 
            this.AcceptButton = this.button_OK;
            this.ClientSize = new System.Drawing.Size(250, 110);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.label_version);
            this.Controls.Add(this.button_OK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "version_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Version";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.Label label_version;
        private System.Windows.Forms.Button button_OK;
    }
}
