// Stand-in for an RS-485 line to the drive: while the stand-ins are loaded (on Linux), a pseudo-
// terminal pair whose program side is linked as /dev/ttyS10 (or the next free number), so that the
// wizard's port list (SerialPort.GetPortNames) shows it; the simulated drive (stubs/ZLG, the one behind
// its USB and Ethernet ports) answers Modbus RTU on the other side (SimulatedDrive.Links.cs). Needs write
// access to /dev. A pseudo-terminal has no modem lines: Linux refuses the DTR/RTS call with ENOTTY,
// which Mono's SerialPort.Open (expecting EINVAL from a pseudo-terminal) takes as failure, so under
// Mono that call is answered as done (isatty) while this line is plugged in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using ZLG;

namespace SimulatedDevices
{
    public static class SerialLine
    {
        /// <summary>The port name the program sees; null when none could be made.</summary>
        public static string PortName;

        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int readlink(string link, byte[] target, IntPtr size);
        [DllImport("libc")] static extern int read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int write(int fd, byte[] buffer, IntPtr count);
        [DllImport("__Internal")] static extern void mono_dllmap_insert(IntPtr image, string dll, string func, string tdll, string tfunc);

        [ModuleInitializer]
        internal static void PlugIn()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix)
                return;
            try
            {
                int master = posix_openpt(2 | 0x100);   // O_RDWR | O_NOCTTY
                if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                    return;
                string slave = Marshal.PtrToStringAnsi(ptsname(master));
                byte[] target = new byte[256];
                for (int i = 10; i < 100 && PortName == null; i++)
                {
                    string name = "/dev/ttyS" + i;
                    int n = readlink(name, target, (IntPtr)target.Length);
                    if (n > 0 && System.Text.Encoding.ASCII.GetString(target, 0, n) == slave)
                        PortName = name;    // left by a program that ended, pointing at this new terminal
                    else if (File.Exists(name))
                        continue;           // a live port or line; a link left by a dead one is replaced
                    else
                    {
                        File.Delete(name);
                        if (symlink(slave, name) == 0)
                            PortName = name;
                    }
                }
                if (PortName == null)
                    return;
                AppDomain.CurrentDomain.ProcessExit += (s, e) => File.Delete(PortName);
                AppDomain.CurrentDomain.DomainUnload += (s, e) => File.Delete(PortName);
                if (Type.GetType("Mono.Runtime") != null)
                {
                    // The first entry for a library names its file for every call: the whole library first, then the one call.
                    mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "libc.so.6", "isatty");
                    mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", null, "libMonoPosixHelper.so", null);
                }
                new Thread(() => Serve(master)) { IsBackground = true }.Start();
            }
            catch (Exception)
            {
                // no pseudo-terminals here: the line stays unplugged
            }
        }

        /// <summary>Takes the requests off the line (a frame is 8 bytes, 9 + byte count for 0x10) and writes the drive's answers.</summary>
        static void Serve(int master)
        {
            List<byte> line = new List<byte>();
            byte[] buffer = new byte[256];
            while (true)
            {
                int n = read(master, buffer, (IntPtr)buffer.Length);
                if (n <= 0)
                {
                    Thread.Sleep(20);       // the program has not opened the port
                    continue;
                }
                line.AddRange(new ArraySegment<byte>(buffer, 0, n));
                int length;
                while (line.Count >= 8 && line.Count >= (length = line[1] == 0x10 ? 9 + line[6] : 8))
                {
                    byte[] reply = SimulatedDrive.Shared.Modbus(line.GetRange(0, length).ToArray());
                    if (reply == null)
                    {
                        line.Clear();       // not for this drive, or garbled: wait for the next request
                        break;
                    }
                    line.RemoveRange(0, length);
                    write(master, reply, (IntPtr)reply.Length);
                }
            }
        }
    }
}
