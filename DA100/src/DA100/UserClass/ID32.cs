using System;

namespace DA100.UserClass
{
    /// <summary>
    /// A 32-bit value built from bit fields: SetIdValue(10, 4, group), (5, 5, length), (0, 5, start)
    /// packs a MENU parameter's bit-field address as group &lt;&lt; 10 | length &lt;&lt; 5 | start.
    /// </summary>
    public class ID32
    {
        public uint Id;

        public ID32(uint id)
        {
            Id = id;
        }

        /// <summary>Puts v into the width bits from startBit; a value wider than the field is refused.</summary>
        public void SetIdValue(int startBit, int width, uint v)
        {
            uint mask = width >= 32 ? uint.MaxValue : (1u << width) - 1;
            if (startBit < 0 || startBit + width > 32 || v > mask)
                throw new ArgumentOutOfRangeException("v", v, "bits " + startBit + ".." + (startBit + width - 1));
            Id = (Id & ~(mask << startBit)) | (v << startBit);
        }
    }
}
