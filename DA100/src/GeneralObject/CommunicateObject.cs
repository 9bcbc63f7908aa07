using System;
using System.Collections.Generic;
using CanOpenDef;

namespace GeneralObject
{
    /// <summary>
    /// One drive parameter as the config workbook describes it, with the value last sent to the
    /// drive (dDataTransmit, in display units) and the value last received (dDataReceive, raw).
    /// </summary>
    public class CommunicateObject
    {
        public enum eReadWrite { RW, RO, WO }
        public enum eDisMode { DEC, HEX, LIST, STRING, MENU, BiTSPLIT, NORMAL_SELECT, BIN }
        /// <summary>IMM takes effect at once, RST after a restart, STOP once the motor stops.</summary>
        public enum eEffWay { IMM, RST, STOP }
        public enum eStorMode { EEP, Eeprom = EEP, Flash, BULK }
        /// <summary>Shown from that user level up.</summary>
        public enum eVisibleMode { USER, EXPERT, FACTORY }

        public delegate void SignalReceived(CommunicateObject obj);
        /// <summary>Raised on the receive thread each time a value arrives.</summary>
        public event SignalReceived DataReceived;

        public string sFuncCode = "";
        public string sChineseName = "";
        public string sEnglishName = "";
        public string sSimpleName = "";
        public string sChinesUnit = "";
        public string sEnglishUnit = "";
        public string sChineseExplain = "";
        public string sEnglishExplain = "";
        public string sList = "";
        public bool bChinese = true;
        public eVisibleMode bVisible;
        public int iModubusAdress;

        public eDataType DataType;
        public eDisMode DisMode;
        public int iDecimalPoint;
        public double dMax, dMin, dDefault;
        public eReadWrite ReadWrite;
        public eEffWay EffWay;
        public eStorMode StorMode;
        public string sRelationF = "", sRelationP = "", sRelationS = "", sRelationT = "";
        public List<string> RelatedComsFuncName = new List<string>();
        public bool bResend;
        public Dictionary<int, string> ValueToListName = new Dictionary<int, string>();
        public Dictionary<int, string> ValueToListNameChinese = new Dictionary<int, string>();
        public Dictionary<int, string> ValueToListNameEnglish = new Dictionary<int, string>();
        public List<BitUnit> Bitunits = new List<BitUnit>();
        public int bitlength;

        public CANOpenData CANOpenData = new CANOpenData();
        public USBData USBData = new USBData();

        public double dDataTransmit;
        public UInt64 DataTransmit64;
        public double dDataBeforeTransmit;
        public string newStr = "", oldStr = "";

        public double dDataReceive;
        public double dDataReceiveLast;
        public bool bReaded;
        public bool bReply;

        public bool bShow, bSpecialUse, bTabUse, bModified, bModifiedUnRestart, bFailed, bUpdate;
        public int iUpdateIndex, iUpdateShowIndex, iRealShowIndex, iTimes;

        /// <summary>The 64-bit value an int64 parameter is assembled in from its two 32-bit halves.</summary>
        private UInt64 receive64;

        public string Name { get { return bChinese ? sChineseName : sEnglishName; } }
        public string Unit { get { return bChinese ? sChinesUnit : sEnglishUnit; } }
        public string Description { get { return bChinese ? sChineseExplain : sEnglishExplain; } }

        /// <summary>
        /// Turns dDataTransmit (display units) into the raw value to send: scaled by
        /// 10^iDecimalPoint, rounded, two's complement cut to the width of DataType.
        /// </summary>
        public void TransmitDeal()
        {
            long raw = (long)Math.Round(dDataTransmit * Math.Pow(10, iDecimalPoint));
            CANOpenData.Data64 = (UInt64)raw & Mask(DataType);
        }

        /// <summary>
        /// Decodes the upload reply in CANOpenData.CANOpenDataReceive by DataType. Replies that
        /// carry no value (a download confirmation) are left alone; int64 goes through ReceiveDealEx.
        /// </summary>
        public void ReceiveDeal()
        {
            byte[] d = CANOpenData.CANOpenDataReceive.Data;
            if (!IsUpload(d) || DataType == eDataType.int64)
                return;
            ReceiveValue(Word(d));
        }

        /// <summary>Stores a raw value as the drive sent it, read by DataType (sign-extended where signed).</summary>
        public void ReceiveValue(UInt64 raw)
        {
            double value;
            switch (DataType)
            {
                case eDataType.int8: value = (sbyte)raw; break;
                case eDataType.uint8: value = (byte)raw; break;
                case eDataType.int16: value = (short)raw; break;
                case eDataType.uint16: value = (ushort)raw; break;
                case eDataType.int32: value = (int)raw; break;
                case eDataType.int64: value = (long)raw; break;
                default: value = raw; break;
            }
            Store(value);
        }

        /// <summary>
        /// Merges one 32-bit half of an int64 reply: the high word (subindex 1) when high is true,
        /// else the low word (subindex 0).
        /// </summary>
        public void ReceiveDealEx(bool high)
        {
            byte[] d = CANOpenData.CANOpenDataReceive.Data;
            if (!IsUpload(d))
                return;
            UInt64 word = Word(d);
            receive64 = high ? (receive64 & 0xFFFFFFFF) | (word << 32) : (receive64 & 0xFFFFFFFF00000000) | word;
            Store((long)receive64);
        }

        private void Store(double value)
        {
            dDataReceiveLast = dDataReceive;
            dDataReceive = value;
            bReaded = true;
            iUpdateIndex++;
            SignalReceived handler = DataReceived;
            if (handler != null)
                handler(this);
        }

        private static bool IsUpload(byte[] d)
        {
            // Initiate upload response: command specifier 2 in the top three bits (0x43, 0x4B, 0x4F ...).
            return d != null && (d[0] & 0xE0) == 0x40;
        }

        private static UInt32 Word(byte[] d)
        {
            return (UInt32)(d[4] | d[5] << 8 | d[6] << 16 | d[7] << 24);
        }

        private static UInt64 Mask(eDataType type)
        {
            switch (type)
            {
                case eDataType.int8:
                case eDataType.uint8:
                    return 0xFF;
                case eDataType.int16:
                case eDataType.uint16:
                    return 0xFFFF;
                case eDataType.int64:
                case eDataType.uint64:
                    return UInt64.MaxValue;
                default:
                    return 0xFFFFFFFF;
            }
        }
    }
}
