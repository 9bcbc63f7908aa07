namespace GeneralObject
{
    /// <summary>CAN bit rates the adapter can be started with.</summary>
    public enum Baurate
    {
        kbps1000,
        kbps800,
        kbps500,
        kbps250,
        kbps125,
        kbps100,
        kbps50,
        kbps20,
        kbps10,
        kbps5
    }
}
