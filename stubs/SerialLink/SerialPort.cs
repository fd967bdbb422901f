// Stand-in for System.IO.Ports.SerialPort where Mono's cannot serve FenviDex (its DataReceived is never raised,
// ReceivedBytesThreshold cannot be set, Open fails on a pseudo-terminal): compiled into FenviDex only where $(OS)
// is not Windows_NT, where this source type wins over System.dll's (warning CS0436). It opens PortName as a
// terminal device (the pseudo-terminal of stubs/Bled112), reads it on a background thread and raises DataReceived.
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.IO.Ports
{
    /// <summary>
    /// Open starts a thread that polls the device, queues what it reads and raises DataReceived;
    /// Read and BytesToRead drain that queue under its lock, and Close stops the thread by clearing
    /// its session.
    /// </summary>
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs { }

    public class SerialPort : Component
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);

        private const int O_RDWR = 2, O_NOCTTY = 0x100, POLLIN = 1;
        private readonly Queue<byte> received = new Queue<byte>();
        private int fd = -1;
        private object session;

        /// <summary>
        /// StopBits and ReceivedBytesThreshold default to zero here, unlike .NET's One and 1.
        /// </summary>
        public SerialPort(IContainer container)
        {
            container.Add(this);
            PortName = "COM1";
            BaudRate = 9600;
            DataBits = 8;
        }

        public event SerialDataReceivedEventHandler DataReceived;

        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }
        public int ReceivedBytesThreshold { get; set; }
        public bool IsOpen { get { return fd >= 0; } }

        public int BytesToRead { get { lock (received) { return received.Count; } } }

        /// <summary>
        /// Line settings are never applied to the device, unlike .NET.
        /// </summary>
        public void Open()
        {
            int opened = open(PortName, O_RDWR | O_NOCTTY);
            if (opened < 0) { throw new IOException("The port '" + PortName + "' could not be opened (errno " + Marshal.GetLastWin32Error() + ")."); }
            fd = opened;
            object mine = session = new object();
            Thread reader = new Thread(() => Receive(opened, mine));
            reader.IsBackground = true;
            reader.Start();
        }

        public void Close()
        {
            int opened = fd;
            fd = -1;
            session = null;
            if (opened >= 0) { close(opened); }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen) { throw new InvalidOperationException("The port is closed."); }
            byte[] part = new byte[count];
            Array.Copy(buffer, offset, part, 0, count);
            write(fd, part, (IntPtr)count);
        }

        /// <summary>
        /// Returns 0 at once when the queue is empty, unlike .NET, which blocks for data or
        /// ReadTimeout.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                int n = Math.Min(count, received.Count);
                for (int i = 0; i < n; i++) { buffer[offset + i] = received.Dequeue(); }
                return n;
            }
        }

        // reads the device until it is closed here or hangs up, raising DataReceived for what arrives
        private void Receive(int opened, object mine)
        {
            byte[] buf = new byte[4096];
            PollFd[] fds = { new PollFd { fd = opened, events = POLLIN } };
            while (session == mine)
            {
                if (poll(fds, 1, 100) <= 0) { continue; }
                int n = (int)read(opened, buf, (IntPtr)buf.Length);
                if (n <= 0 || session != mine) { return; }
                lock (received)
                {
                    for (int i = 0; i < n; i++) { received.Enqueue(buf[i]); }
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler != null) { handler(this, new SerialDataReceivedEventArgs()); }
            }
        }

        protected override void Dispose(bool disposing)
        {
            Close();
            base.Dispose(disposing);
        }
    }
}
