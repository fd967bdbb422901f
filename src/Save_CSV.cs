/*
 * A modal dialog for choosing a folder path. The caller sets Save_CSV_Dir before showing it, and
 * Load copies that path into the text box. Browse opens a folder picker at the typed path and
 * writes back the chosen folder only when the picker returns OK. The OK button stores the box text
 * in Save_CSV_Dir, while Cancel leaves the property as the caller set it.
 */
using System;
using System.Windows.Forms;

namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    /// <summary>
    /// CSVファイル保存先の設定フォームです。
    /// </summary>
    public class Save_CSV : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public string Save_CSV_Dir { get; set; }

        public Save_CSV()
        {
            InitializeComponent();
        }

        private void Save_CSV_Load(object sender, EventArgs e)
        {
            textBox_dir.Text = Save_CSV_Dir;
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = textBox_dir.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    textBox_dir.Text = dialog.SelectedPath;
                }
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Any text is stored as typed, including an empty box. The button's DialogResult then
            // closes the dialog after this handler returns.
            Save_CSV_Dir = textBox_dir.Text;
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
            this.label_dir = new System.Windows.Forms.Label();
            this.textBox_dir = new System.Windows.Forms.TextBox();
            this.button_browse = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_dir
            // 
            this.label_dir.AutoSize = true;
            this.label_dir.Location = new System.Drawing.Point(12, 15);
            this.label_dir.Name = "label_dir";
            this.label_dir.Text = "Folder";
            // 
            // textBox_dir
            // 
            this.textBox_dir.Location = new System.Drawing.Point(60, 12);
            this.textBox_dir.Name = "textBox_dir";
            this.textBox_dir.Size = new System.Drawing.Size(330, 19);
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
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(315, 45);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(396, 45);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // Save_CSV
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(484, 80);
            this.Controls.Add(this.label_dir);
            this.Controls.Add(this.textBox_dir);
            this.Controls.Add(this.button_browse);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Save_CSV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save the CSV file to";
            this.Load += new System.EventHandler(this.Save_CSV_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_dir;
        private System.Windows.Forms.TextBox textBox_dir;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_cancel;
    }
}
