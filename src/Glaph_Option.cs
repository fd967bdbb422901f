/*
 * Shows a dialog for editing graph display settings held in static fields on MainForm: a
 * background color for four tabs and a line width for four channels. On Load, each combo box is
 * bound to a list of color names and set to the stored index, and each text box shows the stored
 * width. OK writes the selected indexes back and clamps each width to 1–10 before closing, while
 * Cancel closes without writing anything. A shared KeyPress handler limits the width boxes to
 * digits, control keys and one period.
 */
using System;
using System.Windows.Forms;

namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    /// <summary>
    /// グラフ表示オプションの設定フォームです。
    /// </summary>
    public class Glaph_Option : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        public Glaph_Option()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so the controls already exist
        /// when the data binding runs.
        /// </summary>
        private void Glaph_Option_Customize_Load(object sender, EventArgs e)
        {
            Glaph_Option_Customize();
        }

        private void Glaph_Option_Customize()
        {
            // Each combo box gets its own array because combo boxes bound to the same list object
            // under one form's BindingContext share one position, so changing one selection would
            // change them all.
            String[] items = { "WHITE", "SKYBLUE", "PINK","YELLOW","GRAY" };
            String[] items_F = { "WHITE", "SKYBLUE", "PINK", "YELLOW","GRAY" };
            String[] items_mm = { "WHITE", "SKYBLUE", "PINK", "YELLOW","GRAY" };
            String[] items_mm2 = { "WHITE", "SKYBLUE", "PINK", "YELLOW","GRAY" };

            comboBox_V_Back_Color.DataSource = items;
            // SelectedIndex is set after DataSource because the list is empty until then. The
            // stored value is a position in the array, for example 1 selects SKYBLUE.
            comboBox_V_Back_Color.SelectedIndex = MainForm.glaph_back_color_V;
            comboBox_F_Back_Color.DataSource = items_F;
            comboBox_F_Back_Color.SelectedIndex = MainForm.glaph_back_color_F;
            comboBox_mm_Back_Color.DataSource = items_mm;
            comboBox_mm_Back_Color.SelectedIndex = MainForm.glaph_back_color_mm;
            comboBox_mm2_Back_Color.DataSource = items_mm2;
            comboBox_mm2_Back_Color.SelectedIndex = MainForm.glaph_back_color_mm2;

            textBox_V_ch1_Line_Width.Text = MainForm.glaph_ch1_line_width.ToString();
            textBox_V_ch2_Line_Width.Text = MainForm.glaph_ch2_line_width.ToString();
            textBox_V_ch3_Line_Width.Text = MainForm.glaph_ch3_line_width.ToString();
            textBox_V_ch4_Line_Width.Text = MainForm.glaph_ch4_line_width.ToString();
        }

        /// <summary>
        /// Turns a width box's text into a width from 1 to 10. Empty text becomes "0", which is
        /// clamped to 1. Text that fails to parse shows the error and falls back to line_width,
        /// which is clamped too.
        /// </summary>
        private float Text_Box_Num_Chk(TextBox tb, float line_width){
            float width = 0;
            if (tb.Text == "")
            {
                // The "0" is written back into the box, so the user sees it until the form closes.
                tb.Text = "0";
            }
            try
            {
                width = float.Parse(tb.Text);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                width = line_width;
            }
            // Clamping comes after parsing or falling back, so 12.5 becomes 10 and 0.5 becomes 1.
            if (width > 10) { width = 10; }
            if (width < 1) { width = 1; }
            return width;
        }

        private void button_GOP_OK_Click(object sender, EventArgs e)
        {
            // Each color is stored as its index in the color-name array, which is the same order
            // Glaph_Option_Customize reads it back in.
            MainForm.glaph_back_color_V = (byte)comboBox_V_Back_Color.SelectedIndex;
            MainForm.glaph_back_color_F =  (byte)comboBox_F_Back_Color.SelectedIndex;
            MainForm.glaph_back_color_mm = (byte)comboBox_mm_Back_Color.SelectedIndex;
            MainForm.glaph_back_color_mm2 = (byte)comboBox_mm2_Back_Color.SelectedIndex;

            // The current value is passed in so a parse failure keeps that channel's old width.
            MainForm.glaph_ch1_line_width = Text_Box_Num_Chk(textBox_V_ch1_Line_Width, MainForm.glaph_ch1_line_width);
            MainForm.glaph_ch2_line_width = Text_Box_Num_Chk(textBox_V_ch2_Line_Width, MainForm.glaph_ch2_line_width);
            MainForm.glaph_ch3_line_width = Text_Box_Num_Chk(textBox_V_ch3_Line_Width, MainForm.glaph_ch3_line_width);
            MainForm.glaph_ch4_line_width = Text_Box_Num_Chk(textBox_V_ch4_Line_Width, MainForm.glaph_ch4_line_width);

            this.Close();
        }

        private void button_GOP_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by the four width text boxes. Setting e.Handled to true drops the typed
        /// character.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // コントロールキーは常に有効
            if (Char.IsControl(e.KeyChar))
            {
                // Letting control keys through keeps Backspace and editing shortcuts working.
                e.Handled = false;
                return;
            }

            // 数字なら有効
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
                return;
            }

            // ピリオドなら、有効にしてよいかチェック
            if (e.KeyChar == '.')
            {
                TextBox target = sender as TextBox;
                // A period is accepted only when the box already has text and no period yet. For
                // example, "3" accepts one, while "" and "3.5" reject it.
                if (target.Text.Length != 0 && target.Text.IndexOf('.') < 0)
                {
                    e.Handled = false;
                    return;
                }
            }

            // その他無効
            e.Handled = true;
            return;
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on the managed-disposal path.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないようにしてください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Glaph_Option));
            this.textBox_V_ch1_Line_Width = new System.Windows.Forms.TextBox();
            this.button_GOP_OK = new System.Windows.Forms.Button();
            this.button_GOP_cancel = new System.Windows.Forms.Button();
            this.label_V_ch1_Line_Width = new System.Windows.Forms.Label();
            this.label_V_Back_Color = new System.Windows.Forms.Label();
            this.comboBox_V_Back_Color = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_mm2_Back_Color = new System.Windows.Forms.Label();
            this.comboBox_mm2_Back_Color = new System.Windows.Forms.ComboBox();
            this.label_F_Back_Color = new System.Windows.Forms.Label();
            this.label_mm_Back_Color = new System.Windows.Forms.Label();
            this.comboBox_mm_Back_Color = new System.Windows.Forms.ComboBox();
            this.comboBox_F_Back_Color = new System.Windows.Forms.ComboBox();
            this.線幅 = new System.Windows.Forms.GroupBox();
            this.label_V_ch4_Line_Width = new System.Windows.Forms.Label();
            this.textBox_V_ch4_Line_Width = new System.Windows.Forms.TextBox();
            this.label_V_ch3_Line_Width = new System.Windows.Forms.Label();
            this.textBox_V_ch3_Line_Width = new System.Windows.Forms.TextBox();
            this.label_V_ch2_Line_Width = new System.Windows.Forms.Label();
            this.textBox_V_ch2_Line_Width = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.線幅.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_V_ch1_Line_Width
            // 
            this.textBox_V_ch1_Line_Width.Location = new System.Drawing.Point(60, 25);
            this.textBox_V_ch1_Line_Width.Name = "textBox_V_ch1_Line_Width";
            this.textBox_V_ch1_Line_Width.Size = new System.Drawing.Size(100, 19);
            this.textBox_V_ch1_Line_Width.TabIndex = 0;
            this.textBox_V_ch1_Line_Width.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_V_ch1_Line_Width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // button_GOP_OK
            // 
            this.button_GOP_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_GOP_OK.Location = new System.Drawing.Point(513, 85);
            this.button_GOP_OK.Name = "button_GOP_OK";
            this.button_GOP_OK.Size = new System.Drawing.Size(75, 23);
            this.button_GOP_OK.TabIndex = 2;
            this.button_GOP_OK.Text = "OK";
            this.button_GOP_OK.UseVisualStyleBackColor = true;
            this.button_GOP_OK.Click += new System.EventHandler(this.button_GOP_OK_Click);
            // 
            // button_GOP_cancel
            // 
            this.button_GOP_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_GOP_cancel.Location = new System.Drawing.Point(513, 114);
            this.button_GOP_cancel.Name = "button_GOP_cancel";
            this.button_GOP_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_GOP_cancel.TabIndex = 3;
            this.button_GOP_cancel.Text = "Cancel";
            this.button_GOP_cancel.UseVisualStyleBackColor = true;
            this.button_GOP_cancel.Click += new System.EventHandler(this.button_GOP_cancel_Click);
            // 
            // label_V_ch1_Line_Width
            // 
            this.label_V_ch1_Line_Width.AutoSize = true;
            this.label_V_ch1_Line_Width.Location = new System.Drawing.Point(31, 28);
            this.label_V_ch1_Line_Width.Name = "label_V_ch1_Line_Width";
            this.label_V_ch1_Line_Width.Size = new System.Drawing.Size(23, 12);
            this.label_V_ch1_Line_Width.TabIndex = 5;
            this.label_V_ch1_Line_Width.Text = "ch1";
            // 
            // label_V_Back_Color
            // 
            this.label_V_Back_Color.AutoSize = true;
            this.label_V_Back_Color.Location = new System.Drawing.Point(23, 28);
            this.label_V_Back_Color.Name = "label_V_Back_Color";
            this.label_V_Back_Color.Size = new System.Drawing.Size(64, 12);
            this.label_V_Back_Color.TabIndex = 4;
            this.label_V_Back_Color.Text = "Voltage tab";
            // 
            // comboBox_V_Back_Color
            // 
            this.comboBox_V_Back_Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_V_Back_Color.Location = new System.Drawing.Point(117, 25);
            this.comboBox_V_Back_Color.Name = "comboBox_V_Back_Color";
            this.comboBox_V_Back_Color.Size = new System.Drawing.Size(121, 20);
            this.comboBox_V_Back_Color.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_mm2_Back_Color);
            this.groupBox1.Controls.Add(this.comboBox_mm2_Back_Color);
            this.groupBox1.Controls.Add(this.label_V_Back_Color);
            this.groupBox1.Controls.Add(this.label_F_Back_Color);
            this.groupBox1.Controls.Add(this.label_mm_Back_Color);
            this.groupBox1.Controls.Add(this.comboBox_V_Back_Color);
            this.groupBox1.Controls.Add(this.comboBox_mm_Back_Color);
            this.groupBox1.Controls.Add(this.comboBox_F_Back_Color);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(276, 143);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "background-color";
            // 
            // label_mm2_Back_Color
            // 
            this.label_mm2_Back_Color.AutoSize = true;
            this.label_mm2_Back_Color.Location = new System.Drawing.Point(23, 106);
            this.label_mm2_Back_Color.Name = "label_mm2_Back_Color";
            this.label_mm2_Back_Color.Size = new System.Drawing.Size(49, 12);
            this.label_mm2_Back_Color.TabIndex = 11;
            this.label_mm2_Back_Color.Text = "Area tab";
            // 
            // comboBox_mm2_Back_Color
            // 
            this.comboBox_mm2_Back_Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_mm2_Back_Color.Location = new System.Drawing.Point(117, 103);
            this.comboBox_mm2_Back_Color.Name = "comboBox_mm2_Back_Color";
            this.comboBox_mm2_Back_Color.Size = new System.Drawing.Size(121, 20);
            this.comboBox_mm2_Back_Color.TabIndex = 12;
            // 
            // label_F_Back_Color
            // 
            this.label_F_Back_Color.AutoSize = true;
            this.label_F_Back_Color.Location = new System.Drawing.Point(23, 54);
            this.label_F_Back_Color.Name = "label_F_Back_Color";
            this.label_F_Back_Color.Size = new System.Drawing.Size(88, 12);
            this.label_F_Back_Color.TabIndex = 7;
            this.label_F_Back_Color.Text = "Capacitance tab";
            // 
            // label_mm_Back_Color
            // 
            this.label_mm_Back_Color.AutoSize = true;
            this.label_mm_Back_Color.Location = new System.Drawing.Point(23, 80);
            this.label_mm_Back_Color.Name = "label_mm_Back_Color";
            this.label_mm_Back_Color.Size = new System.Drawing.Size(59, 12);
            this.label_mm_Back_Color.TabIndex = 9;
            this.label_mm_Back_Color.Text = "Length tab";
            // 
            // comboBox_mm_Back_Color
            // 
            this.comboBox_mm_Back_Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_mm_Back_Color.Location = new System.Drawing.Point(117, 77);
            this.comboBox_mm_Back_Color.Name = "comboBox_mm_Back_Color";
            this.comboBox_mm_Back_Color.Size = new System.Drawing.Size(121, 20);
            this.comboBox_mm_Back_Color.TabIndex = 10;
            // 
            // comboBox_F_Back_Color
            // 
            this.comboBox_F_Back_Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_F_Back_Color.Location = new System.Drawing.Point(117, 51);
            this.comboBox_F_Back_Color.Name = "comboBox_F_Back_Color";
            this.comboBox_F_Back_Color.Size = new System.Drawing.Size(121, 20);
            this.comboBox_F_Back_Color.TabIndex = 8;
            // 
            // 線幅
            // 
            this.線幅.Controls.Add(this.label_V_ch4_Line_Width);
            this.線幅.Controls.Add(this.textBox_V_ch4_Line_Width);
            this.線幅.Controls.Add(this.label_V_ch3_Line_Width);
            this.線幅.Controls.Add(this.textBox_V_ch3_Line_Width);
            this.線幅.Controls.Add(this.label_V_ch2_Line_Width);
            this.線幅.Controls.Add(this.textBox_V_ch2_Line_Width);
            this.線幅.Controls.Add(this.label_V_ch1_Line_Width);
            this.線幅.Controls.Add(this.textBox_V_ch1_Line_Width);
            this.線幅.Location = new System.Drawing.Point(294, 12);
            this.線幅.Name = "線幅";
            this.線幅.Size = new System.Drawing.Size(192, 133);
            this.線幅.TabIndex = 9;
            this.線幅.TabStop = false;
            this.線幅.Text = "The thickness of the line(1-10)";
            // 
            // label_V_ch4_Line_Width
            // 
            this.label_V_ch4_Line_Width.AutoSize = true;
            this.label_V_ch4_Line_Width.Location = new System.Drawing.Point(31, 103);
            this.label_V_ch4_Line_Width.Name = "label_V_ch4_Line_Width";
            this.label_V_ch4_Line_Width.Size = new System.Drawing.Size(23, 12);
            this.label_V_ch4_Line_Width.TabIndex = 15;
            this.label_V_ch4_Line_Width.Text = "ch4";
            // 
            // textBox_V_ch4_Line_Width
            // 
            this.textBox_V_ch4_Line_Width.Location = new System.Drawing.Point(60, 100);
            this.textBox_V_ch4_Line_Width.Name = "textBox_V_ch4_Line_Width";
            this.textBox_V_ch4_Line_Width.Size = new System.Drawing.Size(100, 19);
            this.textBox_V_ch4_Line_Width.TabIndex = 14;
            this.textBox_V_ch4_Line_Width.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_V_ch4_Line_Width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // label_V_ch3_Line_Width
            // 
            this.label_V_ch3_Line_Width.AutoSize = true;
            this.label_V_ch3_Line_Width.Location = new System.Drawing.Point(31, 78);
            this.label_V_ch3_Line_Width.Name = "label_V_ch3_Line_Width";
            this.label_V_ch3_Line_Width.Size = new System.Drawing.Size(23, 12);
            this.label_V_ch3_Line_Width.TabIndex = 12;
            this.label_V_ch3_Line_Width.Text = "ch3";
            // 
            // textBox_V_ch3_Line_Width
            // 
            this.textBox_V_ch3_Line_Width.Location = new System.Drawing.Point(60, 75);
            this.textBox_V_ch3_Line_Width.Name = "textBox_V_ch3_Line_Width";
            this.textBox_V_ch3_Line_Width.Size = new System.Drawing.Size(100, 19);
            this.textBox_V_ch3_Line_Width.TabIndex = 11;
            this.textBox_V_ch3_Line_Width.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_V_ch3_Line_Width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // label_V_ch2_Line_Width
            // 
            this.label_V_ch2_Line_Width.AutoSize = true;
            this.label_V_ch2_Line_Width.Location = new System.Drawing.Point(31, 53);
            this.label_V_ch2_Line_Width.Name = "label_V_ch2_Line_Width";
            this.label_V_ch2_Line_Width.Size = new System.Drawing.Size(23, 12);
            this.label_V_ch2_Line_Width.TabIndex = 9;
            this.label_V_ch2_Line_Width.Text = "ch2";
            // 
            // textBox_V_ch2_Line_Width
            // 
            this.textBox_V_ch2_Line_Width.Location = new System.Drawing.Point(60, 50);
            this.textBox_V_ch2_Line_Width.Name = "textBox_V_ch2_Line_Width";
            this.textBox_V_ch2_Line_Width.Size = new System.Drawing.Size(100, 19);
            this.textBox_V_ch2_Line_Width.TabIndex = 8;
            this.textBox_V_ch2_Line_Width.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_V_ch2_Line_Width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // Glaph_Option
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 162);
            this.Controls.Add(this.線幅);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_GOP_cancel);
            this.Controls.Add(this.button_GOP_OK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Glaph_Option";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Graphic option";
            this.Load += new System.EventHandler(this.Glaph_Option_Customize_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.線幅.ResumeLayout(false);
            this.線幅.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The four width text boxes are internal, while the other controls are private to the
        /// form.
        /// </summary>
        internal System.Windows.Forms.TextBox textBox_V_ch1_Line_Width;
        private System.Windows.Forms.Button button_GOP_OK;
        private System.Windows.Forms.Button button_GOP_cancel;
        private System.Windows.Forms.Label label_V_ch1_Line_Width;
        private System.Windows.Forms.Label label_V_Back_Color;
        private System.Windows.Forms.ComboBox comboBox_V_Back_Color;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_F_Back_Color;
        private System.Windows.Forms.ComboBox comboBox_F_Back_Color;
        private System.Windows.Forms.Label label_mm2_Back_Color;
        private System.Windows.Forms.ComboBox comboBox_mm2_Back_Color;
        private System.Windows.Forms.Label label_mm_Back_Color;
        private System.Windows.Forms.ComboBox comboBox_mm_Back_Color;
        private System.Windows.Forms.GroupBox 線幅;
        private System.Windows.Forms.Label label_V_ch4_Line_Width;
        internal System.Windows.Forms.TextBox textBox_V_ch4_Line_Width;
        private System.Windows.Forms.Label label_V_ch3_Line_Width;
        internal System.Windows.Forms.TextBox textBox_V_ch3_Line_Width;
        private System.Windows.Forms.Label label_V_ch2_Line_Width;
        internal System.Windows.Forms.TextBox textBox_V_ch2_Line_Width;
    }
}
