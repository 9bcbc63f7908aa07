using System.Collections.Generic;

namespace GeneralObject
{
    /// <summary>One unit of a MENU parameter's bit-field popup and the bit fields it holds.</summary>
    public class BitUnit
    {
        public string Name;
        public CommunicateObject Owner;
        public int index;
        public List<BitStruct> bits = new List<BitStruct>();

        public BitUnit(string name, CommunicateObject owner)
        {
            Name = name;
            Owner = owner;
        }
    }
}
