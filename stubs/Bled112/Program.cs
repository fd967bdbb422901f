// Stand-in for the Bluegiga BLED112 dongle and the four-channel sensor board behind it (a device these machines lack).
// It makes a raw pseudo-terminal, links its slave at LINK, and speaks BGAPI as the dongle does: it answers
// gap_set_mode with the connection_status event, then sends one attributes_value event holding a sensor frame
// for each input line "v1,v2,v3,v4" (volts, from FILE or standard input) every 100 ms, and at the end the
// disconnected event.   Usage: mono Bled112.exe LINK [FILE]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

static class Program
{
    [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
    [DllImport("libc")] static extern int grantpt(int fd);
    [DllImport("libc")] static extern int unlockpt(int fd);
    [DllImport("libc")] static extern IntPtr ptsname(int fd);
    [DllImport("libc")] static extern int open(string path, int flags);
    [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
    [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
    [DllImport("libc")] static extern int tcsetattr(int fd, int actions, byte[] termios);
    [DllImport("libc")] static extern int symlink(string target, string link);
    [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
    [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);

    const int O_RDWR = 2, O_NOCTTY = 0x100;
    static readonly byte[] gap_set_mode = { 0x00, 0x02, 0x06, 0x01, 0x02, 0x02 };

    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: mono Bled112.exe LINK [FILE]");
            return 2;
        }
        int master = posix_openpt(O_RDWR | O_NOCTTY);
        if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
        {
            Console.Error.WriteLine("no pseudo-terminal: errno " + Marshal.GetLastWin32Error());
            return 1;
        }
        string slave = Marshal.PtrToStringAnsi(ptsname(master));
        int hold = open(slave, O_RDWR | O_NOCTTY); // kept open, so that the master never reads a hang-up
        byte[] termios = new byte[256];
        tcgetattr(hold, termios);
        cfmakeraw(termios);
        tcsetattr(hold, 0, termios);
        File.Delete(args[0]);
        symlink(slave, args[0]);
        Console.Error.WriteLine(args[0] + " -> " + slave);

        WaitFor(master, gap_set_mode);
        Send(master, 0x00, 0x02, 0x06, 0x01, 0x00, 0x00);
        Send(master, 0x80, 0x10, 0x03, 0x00, 0x00, 0x05, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x00, 0x27, 0x00, 0xC8, 0x00, 0x00, 0x00, 0xFF);

        TextReader input = args.Length > 1 ? new StreamReader(args[1]) : Console.In;
        string line;
        while ((line = input.ReadLine()) != null)
        {
            string[] volts = line.Split(',');
            if (volts.Length < 4) { continue; }
            List<byte> bytes = new List<byte> { 0x80, 0x14, 0x02, 0x00, 0x00, 0x02, 0x11, 0x00, 0x00, 0x00, 0x0D, 0x0C };
            for (int ch = 0; ch < 4; ch++)
            {
                int code = (int)Math.Round(double.Parse(volts[ch], CultureInfo.InvariantCulture) / 3.33 * 4096 + 0.5);
                code = Math.Max(0, Math.Min(4095, code));
                bytes.Add((byte)(code >> 8));
                bytes.Add((byte)(code & 0xFF));
                bytes.Add(ch < 3 ? (byte)0xE9 : (byte)0x1F);
            }
            Send(master, bytes.ToArray());
            Thread.Sleep(100);
        }
        Send(master, 0x80, 0x03, 0x03, 0x04, 0x00, 0x13, 0x02);
        Thread.Sleep(1000);
        File.Delete(args[0]);
        return 0;
    }

    static void Send(int fd, params byte[] bytes)
    {
        write(fd, bytes, (IntPtr)bytes.Length);
    }

    // reads the master until the program has written the given command
    static void WaitFor(int fd, byte[] command)
    {
        byte[] buf = new byte[1];
        List<byte> last = new List<byte>();
        while ((int)read(fd, buf, (IntPtr)1) == 1)
        {
            last.Add(buf[0]);
            if (last.Count > command.Length) { last.RemoveAt(0); }
            if (last.Count == command.Length && SameBytes(last, command)) { return; }
        }
    }

    static bool SameBytes(List<byte> a, byte[] b)
    {
        for (int i = 0; i < b.Length; i++) { if (a[i] != b[i]) { return false; } }
        return true;
    }
}
