namespace GeneralObject
{
    /// <summary>A bit field of a MENU parameter: bitlength bits from startbit.</summary>
    public class BitStruct
    {
        public int startbit;
        public int bitlength;
        public int subindex;
        public string Name;
    }
}
