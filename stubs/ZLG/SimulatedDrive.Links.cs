// Stand-in for the servo drive's USB, Ethernet and RS-485 ports (the same drive and object dictionary
// as its CAN port): parameters addressed by the workbook's USB index (col 24) and Modbus address
// (col 32), the fault history, and the high-speed scope capture. Each fault raised (RaiseFault) is
// recorded, newest first, up to ten groups: the recorded objects' values at that moment, the fault
// code among them; a group without a fault reads zeros; "故障记录清除使能" = 1 clears the records.
//   Link frames (USB, Ethernet), little-endian: R idx16 → V idx16 val32 (A idx16: no such index);
//   W idx16 val32 → V (the stored value), and when it sets "上位机故障记录读取使能" to 1, the fault
//   record of group "故障记录读取组号": F group n (idx16 val32)×n; H → the ten records; Q → the capture:
//   S channels n16 period_us16 (val32 × channels)×n.
//   Modbus RTU at slave "RS485站号": 0x03 / 0x06 / 0x10, one parameter per request (1 register up to
//   16 bits, 2 registers high word first for 32 bits), exceptions 01/02/03.
using System;
using System.Collections.Generic;
using NPOI.SS.UserModel;

namespace ZLG
{
    public partial class SimulatedDrive
    {
        /// <summary>The drive's USB index and Modbus address of each object.</summary>
        readonly Dictionary<int, int> keyOfUsb = new Dictionary<int, int>(), keyOfModbus = new Dictionary<int, int>();
        /// <summary>What a fault record holds: the first eleven read-only objects (the monitor values).</summary>
        readonly List<int> recorded = new List<int>();
        /// <summary>The fault records kept, newest first: the recorded objects' values.</summary>
        const int Groups = 10;
        readonly List<uint[]> records = new List<uint[]>();
        /// <summary>The last high-speed capture: samples × channels, raw.</summary>
        uint[][] capture = new uint[0][];
        const int CapturePoints = 1000, CapturePeriodUs = 100;
        /// <summary>The drive behind the USB, Ethernet and RS-485 ports: the powered one (also on the CAN bus), else powered now.</summary>
        public static SimulatedDrive Shared
        {
            get
            {
                lock (typeof(SimulatedDrive))
                    return current ?? new SimulatedDrive(frame => { });
            }
        }

        void Link(IRow row, int key)
        {
            if (Text(row, 24) != "")
                keyOfUsb[Convert.ToInt32(Text(row, 24).Replace("0x", ""), 16)] = key;
            int address;
            if (int.TryParse(Text(row, 32), out address))
                keyOfModbus[address] = key;
            if (Text(row, 13) == "RO" && recorded.Count < 11)
                recorded.Add(key);
        }

        Entry Find(Dictionary<int, int> keys, int address, out int key)
        {
            Entry entry = null;
            lock (od)
                if (keys.TryGetValue(address, out key))
                    od.TryGetValue(key, out entry);
            return entry;
        }

        int Key(string name)
        {
            int key;
            return keyOfName.TryGetValue(name, out key) ? key : -1;
        }

        /// <summary>A write from USB, Ethernet or Modbus; the high-speed scope's state follows its step, 1 takes a capture.</summary>
        void Store(int key, Entry entry, uint raw)
        {
            lock (od)
                entry.Raw = entry.Size == 4 ? raw : raw & ((1u << (8 * entry.Size)) - 1);
            ClearRecords(key, entry.Raw);
            if (key != Key("高速示波器通讯指令"))
                return;
            Set("示波器高速采样状态", raw);
            if (raw != 1)
                return;
            int channels = 1 << (int)Math.Min(2, Value("示波器高速采样通道数"));
            uint[][] samples = new uint[CapturePoints][];
            for (int i = 0; i < CapturePoints; i++)
            {
                samples[i] = new uint[channels];
                for (int c = 0; c < channels; c++)
                    samples[i][c] = ValueAt(Value("示波器通道" + (c + 1) + "参数序号"));
            }
            capture = samples;
        }

        /// <summary>Answers the link frames (USB, Ethernet) waiting in input; the replies go to output.</summary>
        public void LinkFrames(List<byte> input, List<byte> output)
        {
            while (input.Count > 0)
            {
                int length = input[0] == 'R' ? 3 : input[0] == 'W' ? 7 : 1;
                if (input.Count < length)
                    return;
                byte[] f = input.GetRange(0, length).ToArray();
                input.RemoveRange(0, length);
                if (f[0] == 'H')
                    for (int g = 0; g < Groups; g++)
                        output.AddRange(Record(g));
                else if (f[0] == 'Q')
                {
                    uint[][] samples = capture;
                    int channels = samples.Length == 0 ? 0 : samples[0].Length;
                    output.AddRange(new byte[] { (byte)'S', (byte)channels });
                    output.AddRange(BitConverter.GetBytes((ushort)samples.Length));
                    output.AddRange(BitConverter.GetBytes((ushort)CapturePeriodUs));
                    foreach (uint[] sample in samples)
                        foreach (uint v in sample)
                            output.AddRange(BitConverter.GetBytes(v));
                }
                else if (length > 1)
                {
                    int key;
                    Entry entry = Find(keyOfUsb, f[1] | f[2] << 8, out key);
                    if (entry == null)
                    {
                        output.AddRange(new byte[] { (byte)'A', f[1], f[2] });
                        continue;
                    }
                    if (f[0] == 'W')
                        Store(key, entry, BitConverter.ToUInt32(f, 3));
                    output.AddRange(new byte[] { (byte)'V', f[1], f[2] });
                    output.AddRange(BitConverter.GetBytes(Extended(entry)));
                    if (f[0] == 'W' && key == Key("上位机故障记录读取使能") && entry.Raw == 1)
                        output.AddRange(Record((int)Value("故障记录读取组号") % Groups));
                }
            }
        }

        /// <summary>Records the recorded objects' values as the newest fault.</summary>
        void KeepRecord()
        {
            lock (od)
            {
                records.Insert(0, recorded.ConvertAll(key => Extended(od[key])).ToArray());
                if (records.Count > Groups)
                    records.RemoveAt(Groups);
            }
        }

        /// <summary>A write of 1 to "故障记录清除使能" clears the fault records.</summary>
        void ClearRecords(int key, uint raw)
        {
            if (key == Key("故障记录清除使能") && raw == 1)
                lock (od)
                    records.Clear();
        }

        List<byte> Record(int group)
        {
            uint[] values;
            lock (od)
                values = group < records.Count ? records[group] : new uint[recorded.Count];
            List<byte> f = new List<byte> { (byte)'F', (byte)group, (byte)recorded.Count };
            for (int i = 0; i < recorded.Count; i++)
            {
                foreach (KeyValuePair<int, int> usb in keyOfUsb)
                    if (usb.Value == recorded[i])
                        f.AddRange(BitConverter.GetBytes((ushort)usb.Key));
                f.AddRange(BitConverter.GetBytes(values[i]));
            }
            return f;
        }

        /// <summary>Answers one Modbus RTU request; null when it is not for this drive or its CRC is wrong.</summary>
        public byte[] Modbus(byte[] request)
        {
            int n = request.Length;
            if (n < 8 || request[1] == 0x10 && n != 9 + request[6] || Crc(request, n - 2) != (request[n - 2] | request[n - 1] << 8) || request[0] != Value("RS485站号"))
                return null;
            int key, count = request[4] << 8 | request[5];
            Entry entry = Find(keyOfModbus, request[2] << 8 | request[3], out key);
            int registers = entry == null ? 0 : entry.Size == 4 ? 2 : 1;
            List<byte> reply = new List<byte> { request[0], request[1] };
            byte error = request[1] != 3 && request[1] != 6 && request[1] != 0x10 ? (byte)1 : entry == null ? (byte)2
                : request[1] != 6 && count != registers || request[1] == 6 && registers != 1 ? (byte)3 : (byte)0;
            if (error != 0)
            {
                reply[1] |= 0x80;
                reply.Add(error);
            }
            else if (request[1] == 3)
            {
                uint v = Extended(entry);
                reply.Add((byte)(2 * registers));
                if (registers == 2)
                    reply.AddRange(new[] { (byte)(v >> 24), (byte)(v >> 16) });
                reply.AddRange(new[] { (byte)(v >> 8), (byte)v });
            }
            else
            {
                Store(key, entry, request[1] == 6 ? (uint)count : registers == 1 ? (uint)(request[7] << 8 | request[8])
                    : (uint)(request[7] << 24 | request[8] << 16 | request[9] << 8 | request[10]));
                for (int i = 2; i < 6; i++)
                    reply.Add(request[i]);
            }
            int crc = Crc(reply.ToArray(), reply.Count);
            reply.Add((byte)crc);
            reply.Add((byte)(crc >> 8));
            return reply.ToArray();
        }

        /// <summary>The Modbus CRC-16 (polynomial 0xA001, start 0xFFFF) of the first length bytes.</summary>
        public static int Crc(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++)
                    crc = (crc & 1) != 0 ? crc >> 1 ^ 0xA001 : crc >> 1;
            }
            return crc;
        }
    }
}
