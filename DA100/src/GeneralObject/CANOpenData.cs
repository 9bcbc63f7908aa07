using System;
using ZLG;

namespace GeneralObject
{
    /// <summary>
    /// Where a parameter lives in the drive's CANopen object dictionary, the raw value to send and
    /// the last reply frame.
    /// </summary>
    public class CANOpenData
    {
        public bool bEnable;
        public int iIndex;
        public int iSubIndex;
        public bool bMappable;
        public UInt64 Data64;
        public VCI_CAN_OBJ CANOpenDataReceive;
    }
}
