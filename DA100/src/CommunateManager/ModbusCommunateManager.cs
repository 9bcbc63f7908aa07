using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;
using GeneralObject;

namespace CommunateManager
{
    /// <summary>
    /// The Modbus link: Modbus RTU over a serial port, one parameter per request at its
    /// iModubusAdress (read holding registers 0x03, write single 0x06 up to 16 bits, write multiple
    /// 0x10 high word first for wider types).
    /// </summary>
    public class ModbusCommunateManager : CommunateManager
    {
        private SerialPort port;
        private byte slave;

        public ModbusCommunateManager(List<CommunicateObject> objs, List<ErrorObject> errobjects, List<ErrorRecord> erroRecords)
            : base(objs, errobjects, erroRecords)
        {
            communateType = CommunateType.Modbus;
        }

        /// <summary>Opens the port (8 data bits) for the drive at slaveId and starts polling: 0, or -1 when the port cannot be opened.</summary>
        public int Start(string portName, int baudRate, Parity parity, StopBits stopBits, byte slaveId)
        {
            slave = slaveId;
            try
            {
                port = new SerialPort(portName, baudRate, parity, 8, stopBits) { ReadTimeout = 500 };
                port.Open();
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                return open = -1;
            }
            open = 0;
            AskThread = new Thread(() => AskLoop(x => true, 0)) { IsBackground = true };
            AskThread.Start();
            return 0;
        }

        public override int Stop()
        {
            if (open != 0)
                return -1;
            lock (this)
            {
                open = -1;
                port.Close();
            }
            return 0;
        }

        /// <summary>Reads the parameter into obj: 0, -1 without an answer, else the drive's exception code.</summary>
        public override int Readparameter(CommunicateObject obj)
        {
            int registers = Registers(obj);
            byte[] reply;
            int result = Transact(obj, new byte[] { 3, 0, 0, 0, (byte)registers }, out reply);
            if (result != 0)
                return result;
            UInt64 raw = 0;
            for (int i = 0; i < registers; i++)
                raw = raw << 16 | (UInt64)(reply[3 + 2 * i] << 8 | reply[4 + 2 * i]);
            obj.ReceiveValue(raw);
            return 0;
        }

        /// <summary>Writes obj.dDataTransmit: 0, -1 without an answer, else the drive's exception code.</summary>
        public override int WriteParement(CommunicateObject obj)
        {
            int registers = Registers(obj);
            UInt64 raw = TransmitRaw(obj);
            List<byte> pdu = new List<byte> { 6, 0, 0 };
            if (registers > 1)
                pdu = new List<byte> { 0x10, 0, 0, 0, (byte)registers, (byte)(2 * registers) };
            for (int i = registers - 1; i >= 0; i--)
                pdu.AddRange(new[] { (byte)(raw >> (16 * i + 8)), (byte)(raw >> (16 * i)) });
            byte[] reply;
            return Transact(obj, pdu.ToArray(), out reply);
        }

        /// <summary>Registers of the parameter: one up to 16 bits, two for 32, four for 64.</summary>
        private static int Registers(CommunicateObject obj)
        {
            string type = obj.DataType.ToString();
            return type.EndsWith("8") || type.EndsWith("16") ? 1 : type.EndsWith("64") ? 4 : 2;
        }

        /// <summary>
        /// Sends pdu (function code first, the address filled in from obj) to the slave and waits for
        /// the answer; an exception answer or silence is reported in the status bar.
        /// </summary>
        private int Transact(CommunicateObject obj, byte[] pdu, out byte[] reply)
        {
            reply = null;
            byte[] frame = new byte[pdu.Length + 3];
            frame[0] = slave;
            pdu.CopyTo(frame, 1);
            frame[2] = (byte)(obj.iModubusAdress >> 8);
            frame[3] = (byte)obj.iModubusAdress;
            int crc = Crc(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            lock (this)
            {
                if (open != 0)
                    return -1;
                try
                {
                    port.DiscardInBuffer();
                    port.Write(frame, 0, frame.Length);
                    byte[] head = Receive(3);
                    int length = (head[1] & 0x80) != 0 ? 5 : head[1] == 3 ? 5 + head[2] : 8;
                    reply = new byte[length];
                    head.CopyTo(reply, 0);
                    Receive(length - 3).CopyTo(reply, 3);
                }
                catch (TimeoutException)
                {
                    Report("Modbus无应答: " + obj.sFuncCode + "|No Modbus answer: " + obj.sFuncCode);
                    return -1;
                }
            }
            if (Crc(reply, reply.Length - 2) != (reply[reply.Length - 2] | reply[reply.Length - 1] << 8))
                return -1;
            if (mainform != null)
                mainform.doc.heartbeatTimes++;
            if ((reply[1] & 0x80) == 0)
                return 0;
            Report("Modbus异常 " + reply[2] + ": " + obj.sFuncCode + "|Modbus exception " + reply[2] + ": " + obj.sFuncCode);
            return reply[2];
        }

        private byte[] Receive(int count)
        {
            byte[] data = new byte[count];
            for (int got = 0; got < count; )
                got += port.Read(data, got, count - got);
            return data;
        }

        /// <summary>The Modbus CRC-16 (polynomial 0xA001, start 0xFFFF) of the first length bytes.</summary>
        private static int Crc(byte[] data, int length)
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
