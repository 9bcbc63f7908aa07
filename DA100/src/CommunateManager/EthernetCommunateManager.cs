using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using GeneralObject;

namespace CommunateManager
{
    /// <summary>The Ethernet link: the drive's link frames (README) over TCP, addressed by USBData.bIndex; it also carries the fault history.</summary>
    public class EthernetCommunateManager : CommunateManager
    {
        private TcpClient client;
        private NetworkStream stream;

        public EthernetCommunateManager(List<CommunicateObject> objs, List<ErrorObject> errobjects, List<ErrorRecord> erroRecords)
            : base(objs, errobjects, erroRecords)
        {
            communateType = CommunateType.Ethernet;
        }

        /// <summary>Connects to the drive at host:port and starts receiving and polling: 0, or -1 when it does not answer.</summary>
        public int Start(string host, int port)
        {
            try
            {
                client = new TcpClient(host, port);
            }
            catch (SocketException)
            {
                return open = -1;
            }
            stream = client.GetStream();
            open = 0;
            ReceiveThread = new Thread(() => ReceiveFrames((buffer, offset) =>
            {
                try
                {
                    int got = stream.Read(buffer, offset, buffer.Length - offset);
                    return got > 0 ? got : -1;
                }
                catch (Exception e) when (e is IOException || e is ObjectDisposedException)
                {
                    return -1;
                }
            })) { IsBackground = true };
            ReceiveThread.Start();
            AskThread = new Thread(() => AskLoop(x => x.USBData.bIndex != 0, 2)) { IsBackground = true };
            AskThread.Start();
            return 0;
        }

        public override int Stop()
        {
            lock (this)
            {
                if (open != 0)
                    return -1;
                open = -1;
                client.Close();
            }
            return 0;
        }

        public override int WriteParement(CommunicateObject obj)
        {
            return Send(Request(obj, true));
        }

        public override int Readparameter(CommunicateObject obj)
        {
            return Send(Request(obj, false));
        }

        private int Send(byte[] frame)
        {
            lock (this)
                try
                {
                    if (open != 0)
                        return -1;
                    stream.Write(frame, 0, frame.Length);
                    return 0;
                }
                catch (IOException)
                {
                    return -1;
                }
        }

        /// <summary>Asks the drive for its recorded data, the fault history: its records go to the alarm window as they come.</summary>
        public void AskForWave()
        {
            errorRead = true;
            Send(new[] { (byte)'H' });
        }
    }
}
