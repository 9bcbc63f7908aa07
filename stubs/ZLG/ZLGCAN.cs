// Stand-in for the ZLG USB-CAN adapter's API (ZLG.ZLGCAN and its structs), which is a Windows driver
// that cannot be had here. Only the members the program uses.
namespace ZLG
{
    /// <summary>
    /// One CAN frame as the adapter passes it: ID right-aligned (11 or 29 bits), TimeStamp in 0.1 ms ticks.
    /// </summary>
    public struct VCI_CAN_OBJ
    {
        public uint ID;
        public uint TimeStamp;
        public byte TimeFlag;
        public byte SendType;
        public byte RemoteFlag;
        public byte ExternFlag;
        public byte DataLen;
        public byte[] Data;
        public byte[] Reserved;

        public void Init()
        {
            Data = new byte[8];
            Reserved = new byte[3];
        }
    }

    /// <summary>
    /// Adapter settings: acceptance code and mask, and the SJA1000 bit timing registers.
    /// </summary>
    public struct VCI_INIT_CONFIG
    {
        public uint AccCode;
        public uint AccMask;
        public uint Reserved;
        public byte Filter;
        public byte Timing0;
        public byte Timing1;
        public byte Mode;
    }
}
