/*
 * Holds, in static fields, the state shared across MainForm: a receive buffer with one byte queue
 * per channel, queues and fixed byte patterns for the connection and disconnection events, flags,
 * counters, the measured values with an hour-long history, and coefficients. It has no methods, so
 * all reads and writes happen in other code. The initializers run once, before the class is first
 * used.
 */
using System.Collections.Generic;
using NationalInstruments.Examples.ComplexPointAnnotation.Properties;

namespace NationalInstruments.Examples.ComplexPointAnnotation
{
    /// <summary>
    /// 受信データと計測値（MainForm 全体で共有）
    /// </summary>
    internal static class Receive_Data
    {
        //受信バッファと各チャンネルの受信データ
        internal static Queue<byte> data_buf = new Queue<byte>();
        internal static Queue<byte> ch1_data = new Queue<byte>();
        internal static Queue<byte> ch2_data = new Queue<byte>();
        internal static Queue<byte> ch3_data = new Queue<byte>();
        internal static Queue<byte> ch4_data = new Queue<byte>();

        //BGAPI イベント（0x80 の後）: connection_status（新規接続）と connection_disconnected
        internal static Queue<byte> connection_status = new Queue<byte>();
        internal static Queue<byte> disconnected_status = new Queue<byte>();
        /// <summary>
        /// readonly fixes only the array reference, so the elements of both pattern arrays can
        /// still be written.
        /// </summary>
        internal static readonly byte[] connection_ary = { 0x10, 0x03, 0x00, 0x00, 0x05 };
        internal static readonly byte[] disconnected_ary = { 0x03, 0x03, 0x04, 0x00 };
        internal static bool command_chk_flg;

        internal static byte set_flag;
        internal static int receive_error_cnt;

        //計測値 [V/F/mm/mm2, ch]、グラフ用バッファ（100ms毎 = 1時間）
        internal static double[] set_buf = new double[4];
        internal static double[,] Calculate_Val = new double[4, 4];
        /// <summary>
        /// 4 × 4 × 36000 doubles is 576,000 values, about 4.6 MB, allocated when the class
        /// initializes. The last index runs from 0 to 35999.
        /// </summary>
        internal static double[, ,] glaph_buf = new double[4, 4, 36000];
        internal static int ary_ep;
        internal static byte glaph_flg;

        internal static bool start_flg;
        /// <summary>
        /// As a byte this wraps from 255 to 0 on an unchecked increment, and timer_cntup below tops
        /// out at 32767.
        /// </summary>
        internal static byte one_sec_timer_cnt;
        internal static short timer_cntup;
        internal static int hour_timer_cnt;

        internal static double ch1_cable_farad;
        internal static double ch2_cable_farad;
        internal static double ch3_cable_farad;
        internal static double ch4_cable_farad;
        internal static double battery_capacity;

        //係数（設定から）
        internal static double const_farad = Settings.Default.const_farad;
        internal static double const_ch1_mm = Settings.Default.const_ch1_mm;
        internal static double const_ch2_mm = Settings.Default.const_ch2_mm;
        internal static double const_ch3_mm = Settings.Default.const_ch3_mm;
        internal static double const_ch4_mm = Settings.Default.const_ch4_mm;
        internal static double const_ch1_mm2 = Settings.Default.const_ch1_mm2;
        internal static double const_ch2_mm2 = Settings.Default.const_ch2_mm2;
        internal static double const_ch3_mm2 = Settings.Default.const_ch3_mm2;
        internal static double const_ch4_mm2 = Settings.Default.const_ch4_mm2;
    }
}
