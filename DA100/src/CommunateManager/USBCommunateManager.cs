using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DA100;
using GeneralObject;
using LibUsbDotNet;
using LibUsbDotNet.Main;

namespace CommunateManager
{
    /// <summary>
    /// The USB link: the drive's link frames (README) over its bulk pipes, addressed by USBData.bIndex;
    /// besides parameters it carries the fault history and the high-speed scope capture.
    /// </summary>
    public class USBCommunateManager : CommunateManager
    {
        /// <summary>The drive's USB vendor and product id.</summary>
        private const int Vid = 0x1234, Pid = 0x0100;
        private UsbDevice device;
        private UsbEndpointWriter writer;

        public USBCommunateManager(List<CommunicateObject> objs, List<ErrorObject> errobjects, List<ErrorRecord> erroRecords)
            : base(objs, errobjects, erroRecords)
        {
            communateType = CommunateType.USB;
        }

        /// <summary>Opens the drive's USB device and starts receiving and polling: 0, or -1 when no drive is plugged in.</summary>
        public int Start()
        {
            device = UsbDevice.OpenUsbDevice(new UsbDeviceFinder(Vid, Pid));
            if (device == null)
                return open = -1;
            writer = device.OpenEndpointWriter(WriteEndpointID.Ep01);
            UsbEndpointReader reader = device.OpenEndpointReader(ReadEndpointID.Ep01);
            open = 0;
            byte[] packet = new byte[4096];
            ReceiveThread = new Thread(() => ReceiveFrames((buffer, offset) =>
            {
                int got;
                ErrorCode result = reader.Read(packet, 100, out got);
                System.Array.Copy(packet, 0, buffer, offset, got);
                return result == ErrorCode.None || result == ErrorCode.IoTimedOut ? got : -1;
            })) { IsBackground = true };
            ReceiveThread.Start();
            AskThread = new Thread(() => AskLoop(x => x.USBData.bIndex != 0, 2)) { IsBackground = true };
            AskThread.Start();
            return 0;
        }

        public override int Stop()
        {
            if (open != 0)
                return -1;
            open = -1;
            device.Close();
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

        /// <summary>0 when the frame went out, -1 when the link is closed or the device refused it.</summary>
        private int Send(byte[] frame)
        {
            int sent;
            lock (this)
                return open == 0 && writer.Write(frame, 100, out sent) == ErrorCode.None ? 0 : -1;
        }

        /// <summary>
        /// true: fetches the drive's high-speed capture into the scope (the drive has reached state 2);
        /// without a USB link the status bar says so and the scope form stops waiting. false: drops a
        /// fetch under way.
        /// </summary>
        public void startWaveQuanity(bool start)
        {
            waveRead = start && open == 0;
            if (waveRead)
                Send(new[] { (byte)'Q' });
            else if (start)
            {
                mainform = (MainMDI)Application.OpenForms["MainMDI"];
                Report("没有USB连接，无法读取高速采样数据|No USB link: the capture data can't be fetched");
                mainform.BeginInvoke((MethodInvoker)mainform.waveform.DestoryTimer);
            }
        }

        /// <summary>The fault records the drive sends from now on go to the alarm window.</summary>
        public void startError()
        {
            errorRead = true;
        }

        public void stopError()
        {
            errorRead = false;
        }

        /// <summary>The recorded data the drive sends from now on (the fault history while doc.ErrorReadEnable) is taken in.</summary>
        public void startWave()
        {
            errorRead = true;
        }
    }
}
