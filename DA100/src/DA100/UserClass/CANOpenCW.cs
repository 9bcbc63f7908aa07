/*
 * Builds and classifies CANopen frames for a node through a CANopenCommunateManager. The
 * constructor sends an NMT start frame at once. canDispatch sorts received frames by the function
 * code held in the upper bits of the COB-ID. WriteSDO and ReadSDO build expedited SDO download and
 * upload requests addressed to 0x600 plus the node ID. WriteSDO sizes its frame with the nested
 * ComplexData, which inside this class shadows CanOpenDef.ComplexData.
 */
using System;
using System.Windows.Forms;
using ZLG;
using CommunateManager;
using CanOpenDef;
using GeneralObject;

namespace DA100.UserClass
{
    public class CANopenCW
    {
        /// <summary>
        /// Function codes, each equal to COB-ID &gt;&gt; 7; canDispatch's case labels use the same
        /// numbers.
        /// </summary>
        public const byte NMT = 0;
        public const byte SYNC = 1;
        public const byte TIME_STAMP = 2;
        public const byte PDO1tx = 3;
        public const byte PDO1rx = 4;
        public const byte PDO2tx = 5;
        public const byte PDO2rx = 6;
        public const byte PDO3tx = 7;
        public const byte PDO3rx = 8;
        public const byte PDO4tx = 9;
        public const byte PDO4rx = 10;
        public const byte SDOtx = 11;
        public const byte SDOrx = 12;
        public const byte NODE_GUARD = 14;
        public const byte LSS = 15;

        public int NodeId;
        public CANopenCommunateManager CANopenmanager;

        /// <summary>
        /// Sending happens in the constructor, so the manager must be able to transmit before a
        /// CANopenCW is created. The SendData result is discarded here.
        /// </summary>
        public CANopenCW(CANopenCommunateManager manager)
        {
            CANopenmanager = manager;
            StartNode(manager);
        }

        /// <summary>
        /// 启动从站
        /// </summary>
        /// <param name="manager"></param>
        /// <returns></returns>
        public int StartNode(CANopenCommunateManager manager)
        {
            // NMT frame: byte 0 is command 0x01 (start remote node) and byte 1 is node ID 0, which
            // in CANopen addresses every node. ID is not assigned here and stays as Init leaves
            // it.
            VCI_CAN_OBJ send = new VCI_CAN_OBJ();
            send.Init();
            send.RemoteFlag = 0;
            send.DataLen = 2;
            send.Data[0] = 0x01;
            send.Data[1] = 0x00;
            // Returns whatever SendData reports.
            return  CANopenmanager.SendData(send);
        }

        /// <summary>
        /// 对接收到的数据进行分发
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public CanopenCommunateObject canDispatch(VCI_CAN_OBJ message)
        {
            // Only the low 16 bits are kept, which holds any 11-bit standard ID. Shifting right by
            // 7 drops the 7-bit node ID: 0x581 >> 7 = 11 gives SDO, and 0x701 >> 7 = 14 gives
            // NODEGUARD.
            ushort cobid = (ushort)(message.ID &  0xFFFF);
            switch (cobid >> 7)
            {
                case 1:
                    // 0x80 itself is SYNC and maps to NULL; 0x81 to 0xFF carry a node ID and are
                    // treated as emergency frames.
                    if (cobid == 0x80)
                        return CanopenCommunateObject.NULL;
                    else
                        return CanopenCommunateObject.EMCY;
                // TIME_STAMP (2) maps to NULL, as do LSS (15) and any unlisted code such as 13.
                case 2:
                    return CanopenCommunateObject.NULL;
                // Codes 3 to 10 are the four transmit and receive PDO pairs.
                case 3:
                    return CanopenCommunateObject.PDO;
                case 4:
                    return CanopenCommunateObject.PDO;
                case 5:
                    return CanopenCommunateObject.PDO;
                case 6:
                    return CanopenCommunateObject.PDO;
                case 7:
                    return CanopenCommunateObject.PDO;
                case 8:
                    return CanopenCommunateObject.PDO;
                case 9:
                    return CanopenCommunateObject.PDO;
                case 10:
                    return CanopenCommunateObject.PDO;
                case 11:
                    // 11 and 12 both count as SDO, so frames from a node (0x580 + ID) and frames
                    // to it (0x600 + ID) are classified alike.
                    return CanopenCommunateObject.SDO;
                case 12:
                    return CanopenCommunateObject.SDO;
                case 14:
                    return CanopenCommunateObject.NODEGUARD;
                case 15:
                    return CanopenCommunateObject.NULL;
                default:
                    return CanopenCommunateObject.NULL;
            }
        }

        /// <summary>
        /// SDO写命令
        /// </summary>
        /// <param name="NodeId"></param>
        /// <param name="co"></param>
        /// <returns></returns>
        public int WriteSDO(int NodeId, CommunicateObject co)
        {
            // Returns -2 when the entry is missing or disabled, and -1 when the value needs more
            // than 4 bytes or its type has no conversion. Otherwise it returns the SendData result.
            if (co.CANOpenData == null || !co.CANOpenData.bEnable)
                return -2;
            // Resolves to the nested CANopenCW.ComplexData. Its constructor sets length from
            // co.DataType (1, 2, 4 or 8) and leaves it 0 for non-integer types.
            ComplexData data = new ComplexData( co.DataType, co.CANOpenData.Data64);
            VCI_CAN_OBJ send = new VCI_CAN_OBJ();
            send.Init();
            // SDO request COB-ID: node 5 gives 0x605.
            UInt32 cobid =  (UInt32)(NodeId + 0x600);
            send.ID = cobid;
            send.RemoteFlag = 0;
            send.DataLen = 8;

            // Only 1- to 4-byte values fit an expedited transfer, so 64-bit types and types with
            // no length are refused before anything is sent. The command byte is 0x20 (initiate
            // download), with bits 2-3 holding the number of unused data bytes and 0x03 setting
            // the expedited and size bits. Length 2 gives 0x20 | 0x08 | 0x03 = 0x2B, and length 4
            // gives 0x23.
            if(data.length > 4 || data.length == 0)
                return  -1;               
            else if (data.length <= 4)
                send.Data[0] = (byte)(0x20 | ((4 - data.length) << 2) | 0x03);
            
            // The index goes little-endian into bytes 1-2 and the subindex into byte 3, so 0x6040
            // sub 0 gives 40 60 00.
            send.Data[1] = (byte)(co.CANOpenData.iIndex & 0xFF);
            send.Data[2] = (byte)(co.CANOpenData.iIndex >> 8 & 0xFF);
            send.Data[3] = (byte)(co.CANOpenData.iSubIndex);

            // The length check above keeps b to at most 4 bytes, so the value lands in bytes 4 to
            // 7, least significant first; trailing unused bytes are not written here.
            Byte[] b = data.ConvertToBytes();
            for (int i = 0; i < b.GetLength(0); i++)
            {
                send.Data[i + 4] = b[i]; 
            }

            // The frame already carries 0x301F; only the caller's entry has its index set to 0,
            // after the frame is built.
            if (co.CANOpenData.iIndex == 0x301F)
                co.CANOpenData.iIndex = 0x0;
            return  CANopenmanager.SendData(send);
        }

        /// <summary>
        /// SDO读命令
        /// </summary>
        /// <param name="NodeId"></param>
        /// <param name="co"></param>
        /// <returns></returns>
        public int ReadSDO(int NodeId, CommunicateObject co)
        {
            // Returns -2 for a missing or disabled entry, the same rule as WriteSDO.
            if (co.CANOpenData == null || !co.CANOpenData.bEnable)
                return -2;
            VCI_CAN_OBJ send = new VCI_CAN_OBJ();
            send.Init();
            UInt32 cobid = (UInt32)(NodeId + 0x600);
            send.ID = cobid;
            send.RemoteFlag = 0;
            send.DataLen = 8;
            // 0x40 is the initiate-upload request; bytes 4 to 7 carry no value in an upload
            // request.
            send.Data[0] = 0x40;
            send.Data[1] = (byte)(co.CANOpenData.iIndex & 0xFF);
            send.Data[2] = (byte)(co.CANOpenData.iIndex >> 8 & 0xFF);
            send.Data[3] = (byte)(co.CANOpenData.iSubIndex);

            // The frame already carries subindex 0xFF; afterwards the caller's entry is reset to
            // subindex 0.
            if (co.CANOpenData.iSubIndex == 0xFF)
                co.CANOpenData.iSubIndex = 0;
            return   CANopenmanager.SendData(send);
        }

        /// <summary>
        /// 数据类型转换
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
            /// Stores data unchanged and sets length from the type; WriteSDO reads that length.
            /// </summary>
            public ComplexData(eDataType edatatype, object data)
            {
                datatpye = edatatype;
                Value = data;
                DataConvert(edatatype, data);
            }

            /// <summary>
            /// Encodes Value least significant byte first into an array sized to the type. Types
            /// without a case return a zero-filled 100-byte array. WriteSDO never reaches that
            /// case, because those types keep length 0 and are refused first.
            /// </summary>
            public Byte[] ConvertToBytes()
            {
                Byte[] val = new Byte[100];
                switch (datatpye)
                {
                    case eDataType.int8:
                        val = new Byte[1];
                        // Convert.ToUInt64 throws OverflowException for a negative Value, so an
                        // int8 here must be zero or positive; the same holds for int16 with
                        // Convert.ToUInt32 below.
                        val[0] = (Byte)(Convert.ToUInt64(Value) & 0xff);
                        length = 1;
                        break;
                    case eDataType.int16:
                        val = new Byte[2];
                        val[0] = (Byte)(Convert.ToUInt32(Value) & 0xff);
                        val[1] = (Byte)((Convert.ToUInt32(Value) >> 8) & 0xff);
                        length = 2;
                        break;
                    case eDataType.int32:
                        // Value must be a boxed UInt64. Its low 32 bits are kept and stored back
                        // into Value as Int32, so 0x1_0000_0005 becomes 5.
                        UInt64 tmp = (UInt64)Value;
                        Int32 x = (Int32)(tmp & 0xFFFFFFFF);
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
                        val[0] = (Byte)(Convert.ToInt64(Value) & 0xff);
                        val[1] = (Byte)((Convert.ToInt64(Value) >> 8) & 0xff);
                        val[2] = (Byte)((Convert.ToInt64(Value) >> 16) & 0xff);
                        val[3] = (Byte)((Convert.ToInt64(Value) >> 24) & 0xff);
                        length = 4;
                        break;
                    case eDataType.uint8:
                        val = new Byte[1];
                        val[0] = (Byte)((Convert.ToByte(Value)) & 0xff);
                        length = 1;
                        break;
                    case eDataType.uint16:
                        val = new Byte[2];
                        val[0] = (Byte)(Convert.ToUInt16(Value) & 0xff);
                        val[1] = (Byte)((Convert.ToUInt16(Value) >> 8) & 0xff);
                        length = 2;
                        break;
                    case eDataType.uint32:
                        val = new Byte[4];
                        val[0] = (Byte)(Convert.ToUInt32(Value) & 0xff);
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
            /// Only length varies by type: 1 for int8 and uint8, 2 for int16 and uint16, 4 for
            /// int32 and uint32, and 8 for int64 and uint64. Boolean and the remaining types leave
            /// length at 0, which makes WriteSDO return -1 for them.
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

    }
}
