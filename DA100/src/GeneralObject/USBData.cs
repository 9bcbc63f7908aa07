namespace GeneralObject
{
    /// <summary>The parameter's address on the USB link.</summary>
    public class USBData
    {
        public ushort bIndex;
    }
}
