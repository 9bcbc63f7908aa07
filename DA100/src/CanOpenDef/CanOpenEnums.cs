namespace CanOpenDef
{
    /// <summary>
    /// CANopen data types with their object dictionary codes; the names are the ones the config
    /// workbook's type column holds.
    /// </summary>
    public enum eDataType
    {
        boolean = 0x01,
        int8 = 0x02,
        int16 = 0x03,
        int32 = 0x04,
        uint8 = 0x05,
        uint16 = 0x06,
        uint32 = 0x07,
        real32 = 0x08,
        visible_string = 0x09,
        octet_string = 0x0A,
        unicode_string = 0x0B,
        time_of_day = 0x0C,
        time_difference = 0x0D,
        domain = 0x0F,
        int24 = 0x10,
        real64 = 0x11,
        int64 = 0x15,
        uint64 = 0x1B
    }

    public enum eAccessType
    {
        RO,
        RW
    }

    /// <summary>
    /// NMT states, valued as the heartbeat byte reports them.
    /// </summary>
    public enum eNodeState
    {
        Initialisation = 0x00,
        Disconnected = 0x01,
        Stopped = 0x04,
        Operational = 0x05,
        Pre_operational = 0x7F,
        Unknown_state = 0x0F
    }

    public enum eErrorState
    {
        Error_free,
        Error_occurred
    }

    public enum eNMTCS
    {
        StartRemoteNode,
        StopRemoteNode,
        EnterPreOpreationalMode,
        ResertNode,
        ResertCANopenCommunateManager
    }

    /// <summary>
    /// The kind of a received frame, classified by its function code.
    /// </summary>
    public enum CanopenCommunateObject
    {
        NULL,
        SDO,
        PDO,
        EMCY,
        NODEGUARD
    }

    /// <summary>
    /// SDO server command bytes (byte 0 of a reply frame).
    /// </summary>
    public enum cs : byte
    {
        Upload_Segment_Response = 0x00,
        Initiate_Upload_Response = 0x40,
        Initiate_Download_Reply = 0x60
    }
}
