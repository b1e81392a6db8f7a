/*
 * Opens a pseudo-terminal pair through libc and keeps the master descriptor. It publishes the
 * slave's device name so the form can open that device as its serial port. The constructor must
 * call posix_openpt, grantpt and unlockpt in that order before ptsname returns a slave path the
 * form can open. Read polls the non-blocking master until it has enough ASCII text or the deadline
 * passes, Write pushes one slice of bytes in a single call, and Dispose closes the master.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Vibration.Tests
{
    /// <summary>
    /// A pseudo-terminal that stands for the board: the form opens its slave as the serial port,
    /// and the test reads and writes the master side.
    /// </summary>
    sealed class Pty : IDisposable
    {
        /// <summary>
        /// These values go straight to posix_openpt, so they must match the platform libc's own
        /// flag values.
        /// </summary>
        const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800;

        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);

        readonly int master;
        public readonly string SlaveName;

        public Pty()
        {
            // Non-blocking matters: Read relies on read returning at once when nothing is waiting.
            master = posix_openpt(O_RDWR | O_NOCTTY | O_NONBLOCK);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new InvalidOperationException("no pseudo-terminal");
            SlaveName = Marshal.PtrToStringAnsi(ptsname(master));
        }

        /// <summary>
        /// What the form sent: count bytes, or all that arrives before the timeout.
        /// </summary>
        public string Read(int count = int.MaxValue, int timeoutMs = 300)
        {
            StringBuilder text = new StringBuilder();
            byte[] buffer = new byte[4096];
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (text.Length < count && DateTime.Now < end) {
                // Capping at count minus what is already held stops a Read(5) from taking part of
                // the next command; with the default count the cap is the 4096-byte buffer.
                long n = (long)read(master, buffer, (IntPtr)Math.Min(buffer.Length, count - text.Length));
                // A zero or negative result, as when nothing is waiting, sleeps 5 ms and retries;
                // the deadline counts from the call, not from the last byte received.
                if (n > 0)
                    text.Append(Encoding.ASCII.GetString(buffer, 0, (int)n));
                else
                    Thread.Sleep(5);
            }
            return text.ToString();
        }

        public void Write(byte[] data, int offset, int count)
        {
            // The P/Invoke call writes from the array's start, so the slice is copied out first.
            byte[] chunk = new byte[count];
            Array.Copy(data, offset, chunk, 0, count);
            if ((long)write(master, chunk, (IntPtr)count) != count)
                throw new InvalidOperationException("short write to the pseudo-terminal");
        }

        public void Dispose()
        {
            close(master);
        }
    }
}
