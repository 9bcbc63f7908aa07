// Stand-in for the drive's Ethernet port: while the stand-ins are loaded, the simulated drive
// (stubs/ZLG, the one behind its USB and RS-485 ports) listens on this machine's loopback, port 5020, and
// answers its link frames (SimulatedDrive.Links.cs). MSizing.ini's IP and Port point the program at it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using ZLG;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace SimulatedDevices
{
    public static class EthernetDrive
    {
        public const int Port = 5020;

        /// <summary>Plugs the drive in; when the port is taken (another program's stand-in), that drive answers.</summary>
        [ModuleInitializer]
        internal static void PlugIn()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, Port);
            try
            {
                listener.Start();
            }
            catch (SocketException)
            {
                return;
            }
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        static void Serve(TcpClient client)
        {
            List<byte> input = new List<byte>(), output = new List<byte>();
            byte[] buffer = new byte[4096];
            using (client)
                try
                {
                    NetworkStream stream = client.GetStream();
                    for (int n; (n = stream.Read(buffer, 0, buffer.Length)) > 0; output.Clear())
                    {
                        input.AddRange(new ArraySegment<byte>(buffer, 0, n));
                        lock (SimulatedDrive.Shared)
                            SimulatedDrive.Shared.LinkFrames(input, output);
                        stream.Write(output.ToArray(), 0, output.Count);
                    }
                }
                catch (IOException)
                {
                }
        }
    }
}
