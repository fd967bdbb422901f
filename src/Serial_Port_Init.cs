/*
 * Static serial settings that SerialPort_setting_Form reads on Load and writes on OK. PortsTable
 * starts empty, its keys fill the port list, and CmbPortName stores the chosen key.
 */
using System.Collections.Generic;
using System.IO.Ports;

namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    /// <summary>
    /// シリアルポートの設定（キャプション → ポート名）と接続状態
    /// </summary>
    internal static class Serial_Port_Init
    {
        internal static Dictionary<string, string> PortsTable = new Dictionary<string, string>();
        internal static string CmbPortName = "COM999";  //未選択
        internal static string BaudRate = "115200";
        internal static string DataBits = "8";
        internal static Parity Parity = Parity.None;
        internal static StopBits StopBits = StopBits.One;
        internal static bool connect_flg;
    }
}
