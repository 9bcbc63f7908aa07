using System;
using CanOpenDef;

namespace DA100.UserClass
{
    /// <summary>An abort or error reported by the drive.</summary>
    public class CANopenError
    {
        public CanopenCommunateObject type;
        public DateTime time;
        public uint ErrorCode;
        public string Name;
    }
}
