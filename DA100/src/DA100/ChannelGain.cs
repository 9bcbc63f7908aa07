namespace DA100
{
    /// <summary>
    /// How one scope channel turns the drive's samples into a curve: value / Gain / 10^Demical, as
    /// 16 or 32 bits, signed or not, and the name, unit and range the scope shows.
    /// </summary>
    public class ChannelGain
    {
        public string Name = "";
        public string Unit = "";
        public double Max, Min;
        public double Gain = 1;
        /// <summary>0 a variable, 1 a MENU (bit field) signal.</summary>
        public int DataType;
        public int Demical;
        public bool Bit32, Signed, bfloat;
    }
}
