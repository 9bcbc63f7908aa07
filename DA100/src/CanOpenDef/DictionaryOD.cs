/*
 * Models a device's parameter table in memory, plus the per-node state kept beside it. Object_Data
 * owns a list of Dictionary entries found by uID, each holding a SubIndex list of Dic_Subindex
 * records with type, access, name, numeric range and value. Every Dic_Subindex wraps its value in
 * a ComplexData, which turns boxed integers into little-endian byte arrays and back while
 * recording the width in length. Object_Data also holds lists for PDO status, SDO transfers,
 * heartbeat entries and timers, a four-slot state table and error arrays.
 */
using System;
using System.Collections.Generic;

namespace CanOpenDef
{
    /// <summary>
    /// Per-PDO settings plus the last frame seen; the constructor calls Init on last_message so
    /// each new status starts from an initialised message object.
    /// </summary>
    public class PDO_status
    {
        public Byte transmit_type_parameter;
        public Int16 event_timer;
        public Int16 inhibit_timer;
        public ZLG.VCI_CAN_OBJ last_message;
        public PDO_status()
        {
            last_message.Init();
        }
    }

    public class SDO_Transfer
    {
        /// <summary>
        /// Fixes the size of the data buffer below, so a transfer held in one SDO_Transfer can
        /// carry at most 32 bytes at once.
        /// </summary>
        public const Byte SDO_MAX_LENGTH_TRANSFERT = 32;
        public Byte nodeId;
        public Byte whoami;
        public Byte state;
        public Byte toggle;
        public UInt32 abortCode;
        public UInt16 index;
        public Byte subIndex;
        public UInt32 count;
        public UInt32 offset;
        public Byte[] data = new byte[SDO_MAX_LENGTH_TRANSFERT];
        public eDataType dataType;
        /// <summary>
        /// Starts at -1 rather than 0.
        /// </summary>
        public Int16 timer = -1;
        public Callback callback;

        public delegate int Callback();
    }

    /// <summary>
    /// Holds a typed value together with its encoded byte width; the constructor overload picked at
    /// compile time decides whether the input is stored as given (object) or decoded from bytes
    /// (byte[]).
    /// </summary>
    public class ComplexData
    {
        public eDataType datatpye;
        public object Value;
        public UInt32 length;

        public ComplexData()
        {

        }

        /// <summary>
        /// Chosen whenever the argument's static type is object, even if the runtime value is a
        /// byte array, so Dic_Subindex always lands here and never decodes bytes.
        /// </summary>
        public ComplexData(eDataType edatatype, object data)
        {
            datatpye = edatatype;
            Value = data;
            DataConvert(edatatype, data);
        }

        /// <summary>
        /// Decodes the first bytes of data according to the type, so data must hold at least the
        /// type's width (e.g. 4 bytes for int32) or indexing throws IndexOutOfRangeException.
        /// </summary>
        public ComplexData(eDataType ddatatype, byte[] data)
        {
            datatpye = ddatatype;
            Value = data;
            DataConverted(ddatatype, data);
        }

        /// <summary>
        /// Encodes Value little-endian with the width of datatpye and refreshes length to match;
        /// for example uint16 0x1234 becomes { 0x34, 0x12 } with length 2.
        /// </summary>
        public Byte[] ConvertToBytes()
        {
            Byte[] val = new Byte[100];
            switch (datatpye)
            {
                case eDataType.int8:
                    val = new Byte[1];
                    // Convert.ToSByte throws OverflowException for values outside -128..127;
                    // masking afterwards keeps negatives as their two's-complement byte, so -1
                    // becomes 0xFF.
                    val[0] = (Byte)((Convert.ToSByte(Value)) & 0xff);
                    length = 1;
                    break;
                case eDataType.int16:
                    val = new Byte[2];
                    val[0] = (Byte)(Convert.ToInt16 (Value) & 0xff);
                    val[1] = (Byte)((Convert.ToInt16(Value) >> 8) & 0xff);
                    length = 2;
                    break;
                case eDataType.int32:
                    // Value may be any boxed integer (an int from received bytes or from an earlier
                    // call, or a UInt64). The low 32 bits are reinterpreted as signed, for example
                    // 0x80000000 becomes -2147483648.
                    UInt64 tmp = Value is UInt64 ? (UInt64)Value : (UInt64)Convert.ToInt64(Value);
                    Int32 x = (Int32)(tmp & 0xffffffff);
                    // Value is replaced by the Int32 so the shifts below read one normalised
                    // number and later calls start from an int; for example a UInt64 0xFFFFFFFF
                    // becomes -1 and encodes as FF FF FF FF.
                    Value = x;
                    val = new Byte[4];
                    val[0] = (Byte)(Convert.ToInt32(Value) & 0xff);
                    val[1] = (Byte)((Convert.ToInt32(Value) >> 8) & 0xff);
                    val[2] = (Byte)((Convert.ToInt32(Value) >> 16) & 0xff);
                    val[3] = (Byte)((Convert.ToInt32(Value) >> 24) & 0xff);
                    length = 4;
                    break;
                case eDataType.int64:
                    val = new Byte[8];
                    // The arithmetic right shift keeps the sign in the top byte, so -2 encodes as
                    // FE FF FF FF FF FF FF FF.
                    val[0] = (Byte)(Convert.ToInt64(Value) & 0xff);
                    val[1] = (Byte)((Convert.ToInt64(Value) >> 8) & 0xff);
                    val[2] = (Byte)((Convert.ToInt64(Value) >> 16) & 0xff);
                    val[3] = (Byte)((Convert.ToInt64(Value) >> 24) & 0xff);
                    val[4] = (Byte)((Convert.ToInt64(Value) >> 32) & 0xff);
                    val[5] = (Byte)((Convert.ToInt64(Value) >> 40) & 0xff);
                    val[6] = (Byte)((Convert.ToInt64(Value) >> 48) & 0xff);
                    val[7] = (Byte)((Convert.ToInt64(Value) >> 56) & 0xff);
                    length = 8;
                    break;
                case eDataType.uint8:
                    val = new Byte[1];
                    val[0] = (Byte)((Convert.ToByte (Value)) & 0xff);
                    length = 1;
                    break;
                case eDataType.uint16:
                    val = new Byte[2];
                    // Convert.ToUInt16 accepts the boxed int that DataConverted stores for uint16,
                    // so a decoded value re-encodes to the same two bytes.
                    val[0] = (Byte)(Convert.ToUInt16 (Value) & 0xff);
                    val[1] = (Byte)((Convert.ToUInt16(Value) >> 8) & 0xff);
                    length = 2;
                    break;
                case eDataType.uint32:
                    val = new Byte[4];
                    val[0] = (Byte)(Convert.ToUInt32 (Value) & 0xff);
                    val[1] = (Byte)((Convert.ToUInt32(Value) >> 8) & 0xff);
                    val[2] = (Byte)((Convert.ToUInt32(Value) >> 16) & 0xff);
                    val[3] = (Byte)((Convert.ToUInt32(Value) >> 24) & 0xff);
                    length = 4;
                    break;
                case eDataType.uint64:
                    val = new Byte[8];
                    val[0] = (Byte)(Convert.ToUInt64(Value) & 0xff);
                    val[1] = (Byte)((Convert.ToUInt64(Value) >> 8) & 0xff);
                    val[2] = (Byte)((Convert.ToUInt64(Value) >> 16) & 0xff);
                    val[3] = (Byte)((Convert.ToUInt64(Value) >> 24) & 0xff);
                    val[4] = (Byte)((Convert.ToUInt64(Value) >> 32) & 0xff);
                    val[5] = (Byte)((Convert.ToUInt64(Value) >> 40) & 0xff);
                    val[6] = (Byte)((Convert.ToUInt64(Value) >> 48) & 0xff);
                    val[7] = (Byte)((Convert.ToUInt64(Value) >> 56) & 0xff);
                    length = 8;
                    break;
                case eDataType.boolean:
                    break;
                case eDataType.real32:
                    break;
                case eDataType.visible_string:
                    break;
                case eDataType.octet_string:
                    break;
                case eDataType.unicode_string:
                    break;
                case eDataType.time_of_day:
                    break;
                case eDataType.domain:
                    break;
                case eDataType.int24:
                    break;
                case eDataType.real64:
                    break;
                default:
                    break;
            }
            return val;
        }

        /// <summary>
        /// Assembles the integer from least significant byte first and sets length to the width
        /// consumed; only data[0..width-1] are read, so longer arrays are accepted and the extra
        /// bytes ignored.
        /// </summary>
        void DataConverted(eDataType datatype, byte[] data)
        {
            switch (datatype)
            {
                case eDataType.boolean:
                    break;
                case eDataType.int8:
                    Value = (SByte)(data[0]);
                    length = 1;
                    break;
                case eDataType.int16:
                    // The sum is computed as int and then narrowed, so bytes FF FF give 65535
                    // which wraps to -1 as Int16.
                    Value = (Int16)(data[0] + (data[1] << 8));
                    length = 2;
                    break;
                case eDataType.int32:
                    // Shifting data[3] by 24 in int arithmetic carries bit 7 of the last byte into
                    // the sign, so 00 00 00 80 decodes to -2147483648; the result is boxed as
                    // Int32.
                    Value = data[0] + (data[1] << 8) + (data[2] << 16) + (data[3] << 24);
                    length = 4;
                    break;
                case eDataType.int64:
                    // Each byte except the first is widened to Int64 before shifting so the upper
                    // 32 bits are not lost; the first byte is promoted by the addition itself.
                    Value = data[0] + ((Int64)data[1] << 8) + ((Int64)data[2] << 16) + ((Int64)data[3] << 24) +
                        ((Int64)data[4] << 32) + ((Int64)data[5] << 40) + ((Int64)data[6] << 48) + ((Int64)data[7] << 56);
                    length = 8;
                    break;
                case eDataType.uint8:
                    Value = (Byte)(data[0]);
                    length = 1;
                    break;
                case eDataType.uint16:
                    // Both operands are int, so the stored value is a boxed Int32 in 0..65535, not
                    // a UInt16; unboxing it directly as UInt16 would throw InvalidCastException.
                    Value = data[0] + (data[1] << 8);
                    length = 2;
                    break;
                case eDataType.uint32:
                    // Widening to UInt32 before shifting keeps byte 3 unsigned, so 00 00 00 80
                    // decodes to 2147483648 and is boxed as UInt32.
                    Value = data[0] + ((UInt32)data[1] << 8) + ((UInt32)data[2] << 16) + ((UInt32)data[3] << 24);
                    length = 4;
                    break;
                case eDataType.uint64:
                    Value = data[0] + ((UInt64)data[1] << 8) + ((UInt64)data[2] << 16) + ((UInt64)data[3] << 24) +
                        ((UInt64)data[4] << 32) + ((UInt64)data[5] << 40) + ((UInt64)data[6] << 48) + ((UInt64)data[7] << 56);
                    length = 8;
                    break;
                case eDataType.real32:
                    break;
                case eDataType.visible_string:
                    break;
                case eDataType.octet_string:
                    break;
                case eDataType.unicode_string:
                    break;
                case eDataType.time_of_day:
                    break;
                case eDataType.domain:
                    break;
                case eDataType.int24:
                    break;
                case eDataType.real64:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Keeps the supplied object as Value without changing its boxed type and records the byte
        /// width the type implies; boolean keeps the value but leaves length untouched.
        /// </summary>
        void DataConvert(eDataType datatype, Object data)
        {
            switch (datatype)
            {
                case eDataType.boolean:
                    Value = data;
                    break;
                case eDataType.int8:
                    Value = data;
                    length = 1;
                    break;
                case eDataType.int16:
                    Value = data;
                    length = 2;
                    break;
                case eDataType.int32:
                    length = 4;
                    UInt64 tmp = (UInt64)Value;
                    Int32 Y = (Int32)(tmp & 0xFFFFFFFF);
                    Value = Y;
                    Value = data;
                    break;
                case eDataType.int64:
                    length = 8;
                    Value = data;
                    break;
                case eDataType.uint8:
                    Value = data;
                    length = 1;
                    break;
                case eDataType.uint16:
                    Value = data;
                    length = 2;
                    break;
                case eDataType.uint32:
                    Value = data;
                    length = 4;
                    break;
                case eDataType.uint64:
                    length = 8;
                    Value = data;
                    break;
                case eDataType.real32:
                    break;
                case eDataType.visible_string:
                    break;
                case eDataType.octet_string:
                    break;
                case eDataType.unicode_string:
                    break;
                case eDataType.time_of_day:
                    break;
                case eDataType.domain:
                    break;
                case eDataType.int24:
                    break;
                case eDataType.real64:
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// One entry of a dictionary: type, access rights, display name, inclusive numeric bounds,
    /// mapping flag and the value in both raw and wrapped form.
    /// </summary>
    public class Dic_Subindex
    {
        public eDataType Datatype;
        public eAccessType AccessType;
        public String parameterName;
        public Double dMax;
        public Double dMin;
        public UInt32 Size;
        public object Value;
        public ComplexData cValue;
        public Boolean bMapable;

        public Dic_Subindex(eDataType datatype, eAccessType accesstype, String paraname,
            Double max, Double min, Boolean mapable, Object data)
        {
            AccessType = accesstype;
            Datatype = datatype;
            parameterName = paraname;
            dMax = max;
            dMin = min;
            bMapable = mapable;
            // Value and cValue.Value first hold the same boxed object; later writes to one, such
            // as the int32 rewrite in ConvertToBytes, do not update the other.
            Value = data;
            cValue = new ComplexData(datatype, Value);
        }
    }

    public class Dictionary
    {
        public UInt16 uSubNumb;
        /// <summary>
        /// Starts empty; entries are added by callers, and uSubNumb is stored as given without
        /// being checked against SubIndex.Count.
        /// </summary>
        public List<Dic_Subindex> SubIndex;
        /// <summary>
        /// The key matched by Object_Data.ValueRangeCheck when looking up an entry.
        /// </summary>
        public UInt32 uID;
        public String sName;

        public Dictionary(string name, UInt16 subNumb, UInt32 ID)
        {
            SubIndex = new List<Dic_Subindex>();

            sName = name;
            uID = ID;
            uSubNumb = subNumb;
        }
    };

    public class Quick_Index
    {
        public UInt16 SDO_SVR;
        public UInt16 SDO_CLT;
        public UInt16 PDO_RCV;
        public UInt16 PDO_RCV_MAP;
        public UInt16 PDO_TRS;
        public UInt16 PDO_TRS_MAP;
    }

    public class s_errors
    {
        public UInt16 errCode;
        public Byte errRegMask;
        public Byte active;
    }

    public class Object_Data
    {
        public Byte uDeviceId;
        /// <summary>
        /// Quick_Index is a class, so firstindex and lastindex share the instances passed to the
        /// constructor; changes made through the caller's references show here too.
        /// </summary>
        public Quick_Index firstindex;
        public Quick_Index lastindex;
        public UInt16 objectSize;
        public Boolean bslave;
        public List<Dictionary> dictionaries;
        public Object uValue;
        public List<PDO_status> pdostatuses;
        public List<SDO_Transfer> transfers;

        //NMT control
        public eNodeState nodeState;
        public s_state_communication CurrentCommunicationState;

        //Emergency
        public eErrorState error_state;
        public byte error_history_size;
        public byte error_number;
        public UInt32[] error_first_element;
        public byte error_register;
        public uint error_cobid;
        public s_errors[] error_data;

        public List<eNodeState> NMTable;

        public Int16 syncTimer;
        public UInt32 COB_ID_Sync;
        public UInt32 Sync_Cycle_Period;
        public Byte toggle;

        //节点保护跟随
        public Byte ConsumerHeartbeatCount = 1;
        public List<UInt32> ConsumerHeartbeatEntries;
        public List<Int16> ConsumerHeartBeatTimers;
        public Int16 ProducerHeartBeatTime;
        public Int16 ProducerHeartBeatTimer;

        public Object_Data(UInt16 deviceid, Quick_Index firstindex, Quick_Index lastindex, Boolean isslave, eNodeState nodestate, s_state_communication comstate)
        {
            dictionaries = new List<Dictionary>();
            pdostatuses = new List<PDO_status>();
            transfers = new List<SDO_Transfer>();
            error_first_element = new uint[32];
            ConsumerHeartbeatEntries = new List<UInt32>();
            ConsumerHeartBeatTimers = new List<Int16>();
            // Adds one zero per consumer to both lists together, keeping ConsumerHeartbeatEntries
            // and ConsumerHeartBeatTimers the same length so an index into one is valid for the
            // other.
            for (int i = 0; i < ConsumerHeartbeatCount; i++)
            {
                ConsumerHeartBeatTimers.Add(0);
                ConsumerHeartbeatEntries.Add(0);
            }
            NMTable = new List<eNodeState>();
            // Fills four slots, so NMTable indexes 0 to 3 are valid right after construction.
            for (int i = 0; i < 4; i++)
            {
                NMTable.Add(eNodeState.Initialisation);
            }
            // Creates 25 slots that are all null references because s_errors is a class; each slot
            // must be assigned before its fields are used.
            error_data = new s_errors[25];

            // Narrowing keeps only the low 8 bits, so a device id of 0x105 is stored as 5.
            uDeviceId = (byte)deviceid;
            this.firstindex = firstindex;
            this.lastindex = lastindex;
            bslave = isslave;
            nodeState = nodestate;
            CurrentCommunicationState = comstate;
        }

        /// <summary>
        /// 检测值的范围
        /// </summary>
        /// <param name="index"></param>
        /// <param name="subindex"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public byte ValueRangeCheck(UInt16 index, Byte subindex, Object value)
        {
            // Find returns null when no dictionary has this uID, and the next line then throws
            // NullReferenceException.
            Dictionary dic = this.dictionaries.Find(x => x.uID == index);
            // subindex is used as a position in the SubIndex list, and value must be a boxed
            // Double because it is unboxed directly; the bounds are inclusive, so with dMin 0 and
            // dMax 100 a value of 100.0 returns 1 and 100.5 returns 0.
            if (((Double)value > dic.SubIndex[subindex].dMax) ||
            ((Double)value < dic.SubIndex[subindex].dMin))
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// canopen 初始化
        /// </summary>
        /// <returns></returns>
        public byte initialisation()
        {
            return 1;
        }

        /// <summary>
        /// canopen pre-operational
        /// </summary>
        /// <returns></returns>
        public byte preOperational()
        {
            return 1;
        }

        /// <summary>
        /// canopen operational
        /// </summary>
        /// <returns></returns>
        public byte operational()
        {
            return 1;
        }

        /// <summary>
        /// canopen stopped
        /// </summary>
        /// <returns></returns>
        public byte stopped()
        {
            return 1;
        }

        public byte NMT_Slave_Node_Reset_Callback()
        {
            return 1;
        }

        public byte NMT_Slave_Communications_Reset_Callback()
        {
            return 1;
        }

        /// <summary>
        /// Returns the dictionary at list position index rather than searching by uID, so an index
        /// outside 0..Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public Dictionary scanODSubIndex(int index)
        {
            return dictionaries[index];
        }

        public byte post_emcy()
        {
            return 1;
        }

        public byte _post_SlaveBootup(Byte SlaveID)
        {
            return 1;
        }
    }

    /// <summary>
    /// Stores one ushort per communication service; the constructor sets seven of them, and
    /// CommType keeps its default of 0 until assigned.
    /// </summary>
    public class s_state_communication
    {
        public ushort csBoot_Up;
        public ushort csSDO;
        public ushort csEmergency;
        public ushort csSYNC;
        public ushort csHeartbeat;
        public ushort csPDO;
        public ushort csLSS;
        public ushort CommType;

        public s_state_communication(ushort bootup, ushort sdo, ushort emergency, ushort sync, ushort heartbeat, ushort pdo, ushort lss)
        {
            csBoot_Up = bootup;
            csSDO = sdo;
            csEmergency = emergency;
            csSYNC = sync;
            csHeartbeat = heartbeat;
            csPDO = pdo;
            csLSS = lss;
        }
    };
}
