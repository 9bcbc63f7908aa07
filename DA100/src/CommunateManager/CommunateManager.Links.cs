using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DA100;
using DA100.UserClass;
using GeneralObject;

namespace CommunateManager
{
    /// <summary>
    /// What the links that ask the drive for each value share (USB, Ethernet, Modbus): the poller,
    /// and for USB and Ethernet the link frames of the README (addressed by USBData.bIndex).
    /// </summary>
    public abstract partial class CommunateManager
    {
        /// <summary>Fault records (startError / AskForWave) and the high-speed capture (startWaveQuanity) are wanted.</summary>
        protected bool errorRead, waveRead;

        /// <summary>
        /// Polls until the link closes: the main window's shown parameters, the system state and the
        /// scope command, the fault parameters while AskForErrorTimes asks for them, then every
        /// form's list; each readable object with an address on this link is requested, pause ms apart.
        /// </summary>
        protected void AskLoop(Predicate<CommunicateObject> addressed, int pause)
        {
            while (open == 0)
            {
                IEnumerable<CommunicateObject> ask = MainformComObjects.ToArray().Concat(MyCommucateObjsCurrentPage.ToArray())
                    .Concat(MyCommucateObjsCurrentMonitorPage.ToArray()).Concat(MyCommucateObjsModePage.ToArray())
                    .Where(x => x != null && x.bShow).Concat(new[] { SystemState, StoCommobject });
                if (AskForErrorTimes != 0)
                {
                    ask = ask.Concat(EMcyObjects);
                    if (AskForErrorTimes > 0)
                        AskForErrorTimes--;
                }
                ask = ask.Concat(AppformComObjects.ToArray()).Concat(MyCommucateObjsWavePage.ToArray()).Concat(MyCommucateObjsDigitalPage.ToArray())
                    .Concat(MyCommucateObjsAnalogPage.ToArray()).Concat(MyCommucateObjsSpecialPage.ToArray());
                foreach (CommunicateObject co in ask.ToList())
                    if (open == 0 && co != null && co.ReadWrite != CommunicateObject.eReadWrite.WO && !co.bSpecialUse && addressed(co))
                    {
                        Readparameter(co);
                        Thread.Sleep(pause);
                    }
                Thread.Sleep(10);
            }
        }

        /// <summary>The raw value to write (dDataTransmit scaled and cut to the type), noting newStr as the CAN link does.</summary>
        protected static UInt64 TransmitRaw(CommunicateObject co)
        {
            co.newStr = new DisplayHelper(co).ToStrEx(co.dDataTransmit * Math.Pow(10, co.iDecimalPoint));
            co.TransmitDeal();
            return co.CANOpenData.Data64;
        }

        /// <summary>The link frame R idx16 (read) or, with a value, W idx16 val32 (write).</summary>
        protected static byte[] Request(CommunicateObject co, bool write)
        {
            List<byte> frame = new List<byte> { (byte)(write ? 'W' : 'R'), (byte)co.USBData.bIndex, (byte)(co.USBData.bIndex >> 8) };
            if (write)
                frame.AddRange(BitConverter.GetBytes((uint)TransmitRaw(co)));
            return frame.ToArray();
        }

        /// <summary>A message for the user in the main window's status bar.</summary>
        protected void Report(string text)
        {
            if (mainform != null)
                mainform.BeginInvoke((MethodInvoker)(() => mainform.Status.Text = mainform.LanguageTranslater(text)));
        }

        /// <summary>
        /// Reads the drive's link frames until the link closes: read puts bytes at the given offset of
        /// the buffer and returns how many (0 when none came in time, less than 0 when the link is gone).
        /// </summary>
        protected void ReceiveFrames(Func<byte[], int, int> read)
        {
            byte[] buffer = new byte[1 << 16];
            int count = 0, used;
            while (open == 0)
            {
                int got = read(buffer, count);
                if (got < 0)
                    break;
                for (count += got; count > 0 && (used = Dispatch(buffer, count)) > 0; count -= used)
                    Array.Copy(buffer, used, buffer, 0, count - used);
            }
        }

        /// <summary>Handles the frame at the start of the buffer; its length, 0 while it is incomplete.</summary>
        private int Dispatch(byte[] b, int count)
        {
            switch ((char)b[0])
            {
                case 'V':
                    if (count < 7)
                        return 0;
                    ushort index = BitConverter.ToUInt16(b, 1);
                    foreach (CommunicateObject co in MyCommucateObjs)
                        if (co.USBData.bIndex == index)
                            co.ReceiveValue(BitConverter.ToUInt32(b, 3));
                    if (mainform != null)
                        mainform.doc.heartbeatTimes++;
                    return 7;
                case 'A':
                    if (count < 3)
                        return 0;
                    Report("驱动器无此参数: USB " + BitConverter.ToUInt16(b, 1).ToString("X4") + "|No such parameter on the drive: USB " + BitConverter.ToUInt16(b, 1).ToString("X4"));
                    return 3;
                case 'F':
                    int elements = count < 3 ? 0 : b[2];
                    if (count < 3 || count < 3 + 6 * elements)
                        return 0;
                    if (errorRead)
                        Record(b, elements);
                    return 3 + 6 * elements;
                case 'S':
                    int channels = count < 6 ? 0 : b[1], points = count < 6 ? 0 : BitConverter.ToUInt16(b, 2);
                    if (count < 6 || count < 6 + 4 * channels * points)
                        return 0;
                    if (waveRead)
                        Plot(b, channels, points, BitConverter.ToUInt16(b, 4) * 1e-6);
                    return 6 + 4 * channels * points;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// One group of the fault history as doc.errorUnits, handed to the alarm window: the recorded
        /// parameters and their values, and per fault of the table the recorded value of its parameter.
        /// </summary>
        private void Record(byte[] b, int elements)
        {
            ErrorRecordUnits eu = new ErrorRecordUnits { bIndex = b[1], errors = MyErrorObjects };
            Dictionary<CommunicateObject, uint> values = new Dictionary<CommunicateObject, uint>();
            for (int i = 0; i < elements; i++)
            {
                CommunicateObject co = MyCommucateObjs.Find(x => x.USBData.bIndex == BitConverter.ToUInt16(b, 3 + 6 * i));
                if (co == null)
                    continue;
                values[co] = BitConverter.ToUInt32(b, 5 + 6 * i);
                eu.Elements.Add(co);
                eu.ElemenStr.Add(values[co].ToString());
            }
            foreach (ErrorObject err in MyErrorObjects)
                eu.errorStr.Add((ushort)(err.Communicateobject != null && values.ContainsKey(err.Communicateobject) ? values[err.Communicateobject] : 0));
            mainform.doc.errorUnits = eu;
            mainform.BeginInvoke((MethodInvoker)(() => mainform.alarmform.AddElement(eu)));
        }

        /// <summary>The high-speed capture into the scope's channels, scaled as the channel gains say; then the scope's wait ends.</summary>
        private void Plot(byte[] b, int channels, int points, double period)
        {
            DigitalScope.Scope scope = mainform.waveform.scope1;
            for (int c = 0; c < channels && c < scope.Channels.Count; c++)
            {
                ChannelGain g = mainform.doc.ChannelGains[c];
                if (!lastChanged[c])
                {
                    changeChannelAttribute(c);
                    lastChanged[c] = true;
                }
                for (int i = 0; i < points; i++)
                {
                    uint raw = BitConverter.ToUInt32(b, 6 + 4 * (i * channels + c));
                    double show = g.Bit32 ? (g.Signed ? (int)raw : (double)raw) : (g.Signed ? (short)raw : (ushort)raw);
                    scope.Channels[c].AddData(i * period, show / g.Gain / Math.Pow(10, g.Demical));
                }
            }
            waveRead = false;
            mainform.BeginInvoke((MethodInvoker)mainform.waveform.DestoryTimer);
        }
    }
}
