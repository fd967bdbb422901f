/*
 * Input helpers shared by the settings dialogs: textBox_KeyPress is hooked to each number box to
 * filter typing, and Text_Box_Num_Chk parses the text when OK is pressed.
 */
using System;
using System.Windows.Forms;

namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    /// <summary>
    /// 設定フォームの数値入力欄（数字と小数点ひとつ）
    /// </summary>
    internal static class Number_Input
    {
        internal static void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // No minus key is accepted, so only non-negative values can be typed; a period is
            // refused as the first character or when one is already present.
            TextBox target = sender as TextBox;
            // コントロールキーと数字は有効、ピリオドは1つだけ有効、その他無効
            e.Handled = !(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar)
                || (e.KeyChar == '.' && target.Text.Length != 0 && target.Text.IndexOf('.') < 0));
        }

        // 数値でなければメッセージを出して false（呼び出し側はフォームを閉じない）
        internal static bool Text_Box_Num_Chk(TextBox tb, out double val)
        {
            if (double.TryParse(tb.Text, out val))
            {
                return true;
            }
            MessageBox.Show("Please input a number: " + tb.Text);
            return false;
        }
    }
}
