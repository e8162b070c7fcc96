using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace PanelManager.Tests
{
    /// <summary>
    /// A faulty or silent panel that a test plays on a pseudo-terminal linked as Link. Answer gets
    /// all the text received since the last reply and returns the next reply, or null to wait.
    /// </summary>
    class FakePanel : IDisposable
    {
        public readonly string Link;
        readonly Func<string, string> answer;
        readonly int master, line;
        readonly Thread thread;
        volatile bool stop;

        public FakePanel(string link, Func<string, string> answer)
        {
            this.Link = link;
            this.answer = answer;
            master = posix_openpt(2 | 0x100);  // O_RDWR | O_NOCTTY
            grantpt(master);
            unlockpt(master);
            string name = Marshal.PtrToStringAnsi(ptsname(master));
            line = open(name, 2 | 0x100);  // kept open so the line stays up between the program's opens
            unlink(link);
            symlink(name, link);
            thread = new Thread(serve);
            thread.IsBackground = true;
            thread.Start();
        }

        void serve()
        {
            StringBuilder received = new StringBuilder();
            byte[] buffer = new byte[20000];
            while (!stop)
            {
                int[] pollFd = { master, 1 };  // struct pollfd: fd, then events POLLIN and revents as two shorts
                if (poll(pollFd, 1, 100) <= 0)
                    continue;
                int n = read(master, buffer, (IntPtr)buffer.Length);
                if (n <= 0)
                    continue;
                received.Append(Encoding.ASCII.GetString(buffer, 0, n));
                string reply = answer(received.ToString());
                if (reply != null)
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(reply);
                    // A write that a signal (Mono's garbage collector) interrupts sends only a part
                    for (int sent = 0; sent < bytes.Length; )
                    {
                        byte[] rest = new byte[bytes.Length - sent];
                        Array.Copy(bytes, sent, rest, 0, rest.Length);
                        sent += Math.Max(0, write(master, rest, (IntPtr)rest.Length));
                    }
                    received.Length = 0;
                }
            }
        }

        public void Dispose()
        {
            stop = true;
            thread.Join();
            unlink(Link);
            close(line);
            close(master);
        }

        /// <summary>
        /// The panel's memory in the encoding of the serial line and of GW21 files.
        /// </summary>
        public static string Encode(byte[] data)
        {
            StringBuilder text = new StringBuilder();
            foreach (byte b in data)
                text.Append((char)('0' + (b & 0x0F))).Append((char)('0' + (b >> 4)));
            return text.ToString();
        }

        /// <summary>
        /// Starts the panel stand-in of stubs/ on link, from the GW21 file given, saving writes to saved.
        /// </summary>
        public static Process StandIn(string link, string given, string saved)
        {
            string stubs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(FakePanel).Assembly.Location), "../../../../stubs"));
            Process panel = Process.Start(new ProcessStartInfo(Path.Combine(stubs, "panel"), link + " " + given + " " + saved) { UseShellExecute = false, RedirectStandardOutput = true });
            panel.StandardOutput.ReadLine();  // listening
            return panel;
        }

        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int poll(int[] fds, int count, int timeout);
        [DllImport("libc")] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int unlink(string path);
    }
}
