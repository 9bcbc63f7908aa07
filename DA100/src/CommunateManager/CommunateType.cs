namespace CommunateManager
{
    /// <summary>The links a drive can be reached over; the drive stores the value plus 1.</summary>
    public enum CommunateType
    {
        USB,
        CANOpen,
        Modbus,
        Ethernet
    }
}
