// Stand-in for the servo drive on the far side of the ZLG adapter: a CANopen node with an object
// dictionary built from the program's config workbook (sheet 参数表: CAN-enabled rows, each from its
// default), an expedited SDO server, the heartbeat of object 0x1017, and the 29-bit scope sample
// frames of the objects named in "示波器通道k参数序号" while the scope is on ("示波器通讯指令" not 0)
// and in real-time mode ("示波器速度模式" 0). It acknowledges each step written to "高速示波器通讯指令" in
// "示波器高速采样状态" and each command of "电机参数存储命令" in "电机参数存储状态", and ends an offline inertia
// identification ("惯量离线整定") by itself. A fault (RaiseFault, since none happens on its own) sets the
// drive's fault-code object, is kept in the fault records and sends an EMCY frame 0x080+node.
// SimulatedDrive.Links.cs: the same drive over USB, Ethernet and Modbus.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ZLG
{
    public partial class SimulatedDrive : IDisposable
    {
        /// <summary>The drive's CANopen node id.</summary>
        public static byte NodeId = 1;

        class Entry
        {
            public uint Raw;
            public int Size;
            public bool Signed;
        }

        readonly Dictionary<int, Entry> od = new Dictionary<int, Entry>();
        readonly Dictionary<string, int> keyOfName = new Dictionary<string, int>();
        readonly Action<VCI_CAN_OBJ> send;
        readonly Stopwatch clock = Stopwatch.StartNew();
        readonly Thread worker;
        volatile bool running = true;
        byte state = 0x7F;
        static SimulatedDrive current;
        long tuningSince = -1;
        /// <summary>Command objects and the state objects that report a written step done.</summary>
        static readonly string[][] Acks = { new[] { "高速示波器通讯指令", "示波器高速采样状态" }, new[] { "电机参数存储命令", "电机参数存储状态" } };

        /// <summary>
        /// Powers the drive up; every frame it sends goes to send. There is one drive: a drive powered
        /// before (behind the other ports) is powered down, and all ports reach this one.
        /// </summary>
        public SimulatedDrive(Action<VCI_CAN_OBJ> send)
        {
            this.send = send;
            string path = Environment.GetEnvironmentVariable("DA100_CONFIG");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "DA100.xls");
            if (File.Exists(path))
                Load(path);
            SimulatedDrive before;
            lock (typeof(SimulatedDrive))
            {
                before = current;
                current = this;
            }
            if (before != null)
                before.PowerDown();
            worker = new Thread(Run) { IsBackground = true };
            worker.Start();
        }

        void Load(string path)
        {
            ISheet sheet;
            using (FileStream file = File.OpenRead(path))
                sheet = new HSSFWorkbook(file).GetSheet("参数表");
            for (int r = 2; sheet != null && r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null || Text(row, 20) != "启用")
                    continue;
                string type = Text(row, 7), def = Text(row, 11);
                int key = Convert.ToInt32(Text(row, 21).Replace("0x", ""), 16) << 8 | Convert.ToInt32(Text(row, 22).Replace("0x", ""), 16);
                long raw = def.Contains("0x") ? Convert.ToInt64(def.Replace("0x", ""), 16)
                    : (long)Math.Round(Convert.ToDouble(def == "" ? "0" : def) * Math.Pow(10, Convert.ToInt32(Text(row, 8) == "" ? "0" : Text(row, 8))));
                keyOfName[Text(row, 1)] = key;
                Link(row, key);
                od[key] = new Entry { Raw = (uint)raw, Size = type.EndsWith("8") ? 1 : type.EndsWith("16") ? 2 : 4, Signed = type.StartsWith("int") };
                if (type == "int64")   // the high word of an int64 sits at subindex 1
                    od[key | 1] = new Entry { Raw = (uint)(raw >> 32), Size = 4 };
            }
        }

        static string Text(IRow row, int col)
        {
            ICell cell = row.GetCell(col);
            return cell == null ? "" : cell.ToString().Trim();
        }

        /// <summary>A frame from the bus.</summary>
        public void Receive(VCI_CAN_OBJ frame)
        {
            if (frame.ExternFlag == 0 && frame.ID == 0 && frame.DataLen >= 2 && (frame.Data[1] == 0 || frame.Data[1] == NodeId))
            {
                if (frame.Data[0] == 0x01) state = 0x05;        // NMT start: operational
                else if (frame.Data[0] == 0x80) state = 0x7F;   // NMT enter pre-operational
                else if (frame.Data[0] == 0x02) state = 0x04;   // NMT stop
            }
            else if (frame.ExternFlag == 0 && frame.ID == 0x600u + NodeId && frame.DataLen == 8 && state != 0x04)
                Sdo(frame.Data);
        }

        void Sdo(byte[] request)
        {
            byte[] reply = new byte[8];
            Array.Copy(request, 1, reply, 1, 3);
            int key = (request[1] | request[2] << 8) << 8 | request[3];
            Entry entry;
            lock (od)
            {
                if (!od.TryGetValue(key, out entry))
                    Abort(reply, 0x06020000);       // object does not exist
                else if (request[0] == 0x40)
                {
                    reply[0] = 0x43;
                    BitConverter.GetBytes(Extended(entry)).CopyTo(reply, 4);
                }
                else if ((request[0] & 0xE3) == 0x23)
                {
                    int size = 4 - (request[0] >> 2 & 3);
                    uint raw = 0;
                    for (int i = 0; i < size; i++)
                        raw |= (uint)request[4 + i] << (8 * i);
                    entry.Raw = raw;
                    ClearRecords(key, raw);
                    reply[0] = 0x60;
                    int ack;
                    foreach (string[] pair in Acks)     // the capture handshake and the motor store
                        if (keyOfName.TryGetValue(pair[0], out ack) && ack == key && keyOfName.TryGetValue(pair[1], out ack))
                            od[ack].Raw = raw;
                }
                else
                    Abort(reply, 0x05040001);       // command specifier not valid
            }
            Send((uint)(0x580 + NodeId), 0, reply);
        }

        /// <summary>The stored value as 32 bits, sign-extended for signed 8/16-bit objects.</summary>
        static uint Extended(Entry entry)
        {
            uint raw = entry.Raw;
            if (entry.Signed && entry.Size < 4 && (raw >> (8 * entry.Size - 1) & 1) == 1)
                raw |= uint.MaxValue << (8 * entry.Size);
            return raw;
        }

        static void Abort(byte[] reply, uint code)
        {
            reply[0] = 0x80;
            BitConverter.GetBytes(code).CopyTo(reply, 4);
        }

        uint Value(string name)
        {
            int key;
            Entry entry;
            lock (od)
                return keyOfName.TryGetValue(name, out key) && od.TryGetValue(key, out entry) ? entry.Raw : 0;
        }

        void Set(string name, uint raw)
        {
            int key;
            lock (od)
                if (keyOfName.TryGetValue(name, out key))
                    od[key].Raw = raw;
        }

        uint ValueAt(uint key)
        {
            Entry entry;
            lock (od)
                return od.TryGetValue((int)key, out entry) ? Extended(entry) : 0;
        }

        void Run()
        {
            long lastBeat = 0;
            while (running)
            {
                uint period = ValueAt(0x101700);
                if (period > 0 && clock.ElapsedMilliseconds - lastBeat >= period)
                {
                    lastBeat = clock.ElapsedMilliseconds;
                    Send((uint)(0x700 + NodeId), 0, new byte[] { state });
                }
                // Offline inertia identification (application state 11) runs 3 s, then the flag
                // clears and 第1惯量比 holds the ratio measured, that of the load (负载惯量比).
                if (Value("惯量离线整定") == 0)
                {
                    if (tuningSince >= 0)
                        Set("应用控制状态", 0);
                    tuningSince = -1;
                }
                else if (tuningSince < 0)
                {
                    tuningSince = clock.ElapsedMilliseconds;
                    Set("应用控制状态", 11);
                }
                else if (clock.ElapsedMilliseconds - tuningSince >= 3000)
                {
                    Set("第1惯量比", Value("负载惯量比"));
                    Set("惯量离线整定", 0);
                }
                if (state == 0x05 && Value("示波器通讯指令") != 0 && Value("示波器速度模式") == 0)
                {
                    // Channels 1/2 and 3/4 each go as a pair of 32-bit samples: ID bits 28..22 the
                    // node, bit 16 the pair, low bits a PDO code so nothing else claims the frame.
                    for (uint pair = 0; pair < 2; pair++)
                    {
                        byte[] data = new byte[8];
                        BitConverter.GetBytes(ValueAt(Value("示波器通道" + (2 * pair + 1) + "参数序号"))).CopyTo(data, 0);
                        BitConverter.GetBytes(ValueAt(Value("示波器通道" + (2 * pair + 2) + "参数序号"))).CopyTo(data, 4);
                        Send((uint)NodeId << 22 | pair << 16 | (0x180u + 0x100u * pair + NodeId), 1, data);
                    }
                }
                Thread.Sleep(2);
            }
        }

        /// <summary>
        /// The powered drive raises a fault: the object named faultObject takes the value bits (its
        /// active sub-code bits; 0 clears) and an EMCY frame carries the value as error code, with
        /// the error register's generic bit set while a fault is active. False when no drive is on.
        /// </summary>
        public static bool RaiseFault(string faultObject, ushort bits)
        {
            SimulatedDrive drive = current;
            int key;
            if (drive == null || !drive.running || !drive.keyOfName.TryGetValue(faultObject, out key))
                return false;
            lock (drive.od)
                drive.od[key].Raw = bits;
            if (bits != 0)
                drive.KeepRecord();
            drive.Send((uint)(0x80 + NodeId), 0, new byte[] { (byte)bits, (byte)(bits >> 8), (byte)(bits != 0 ? 1 : 0), 0, 0, 0, 0, 0 });
            return true;
        }

        void Send(uint id, byte extern29, byte[] data)
        {
            VCI_CAN_OBJ frame = new VCI_CAN_OBJ();
            frame.Init();
            frame.ID = id;
            frame.ExternFlag = extern29;
            frame.DataLen = (byte)data.Length;
            data.CopyTo(frame.Data, 0);
            frame.TimeStamp = (uint)(clock.ElapsedTicks * 10000 / Stopwatch.Frequency);
            send(frame);
        }

        /// <summary>Powers the drive down.</summary>
        public void Dispose()
        {
            lock (typeof(SimulatedDrive))
                if (current == this)
                    current = null;
            PowerDown();
        }

        void PowerDown()
        {
            running = false;
            worker.Join();
        }
    }
}
