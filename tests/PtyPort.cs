using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace TS06.Tests
{
    /// <summary>
    /// The board's end of a pseudo-terminal: the program opens Path as its serial port, the test reads what the
    /// program sent and writes the board's replies. (Opening it from Mono needs stubs/modemlines.so preloaded.)
    /// </summary>
    internal class PtyPort : IDisposable
    {
        /// <summary>
        /// Linux values; other platforms number these flags differently.
        /// </summary>
        private const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800, F_SETFL = 4;

        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern int fcntl(int fd, int cmd, int arg);
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);

        private readonly int m_Master;

        public PtyPort()
        {
            // O_NOCTTY keeps the pty from becoming the test process's controlling terminal.
            m_Master = posix_openpt(O_RDWR | O_NOCTTY);
            // The slave side, Path, can only be opened after grantpt and unlockpt; their results
            // are not checked.
            grantpt(m_Master);
            unlockpt(m_Master);
            // Non-blocking, so ReadSent's loop stops when nothing is left instead of waiting.
            fcntl(m_Master, F_SETFL, O_NONBLOCK);
            // ptsname returns a static buffer, so it is copied into a string at once.
            Path = Marshal.PtrToStringAnsi(ptsname(m_Master));
        }

        public string Path { get; private set; }

        /// <summary>
        /// What the program has sent since the last call.
        /// </summary>
        public string ReadSent()
        {
            // Gives the program's writes 20 ms to arrive.
            Thread.Sleep(20);
            StringBuilder sent = new StringBuilder();
            byte[] buf = new byte[4096];
            int n;
            // An empty pty gives -1 and end of input gives 0; either ends the loop.
            while ((n = (int)read(m_Master, buf, (IntPtr)buf.Length)) > 0)
                sent.Append(Encoding.ASCII.GetString(buf, 0, n));
            return sent.ToString();
        }

        public void Write(string reply)
        {
            byte[] data = Encoding.ASCII.GetBytes(reply);
            write(m_Master, data, (IntPtr)data.Length);
            // Gives the program's port 20 ms to see the bytes before the test goes on.
            Thread.Sleep(20);
        }

        public void Dispose()
        {
            close(m_Master);
        }
    }
}
