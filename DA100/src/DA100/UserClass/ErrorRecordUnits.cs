using System.Collections.Generic;
using GeneralObject;

namespace DA100.UserClass
{
    /// <summary>
    /// One group of the drive's fault history as it arrives: the recorded parameters (Elements)
    /// with their raw values as text (ElemenStr), and per fault of the table the word of its
    /// active sub-code bits (errorStr). bIndex is the group number, -1 before any arrived.
    /// </summary>
    public class ErrorRecordUnits
    {
        public int bIndex = -1;
        public List<CommunicateObject> Elements = new List<CommunicateObject>();
        public List<string> ElemenStr = new List<string>();
        public List<ErrorObject> errors = new List<ErrorObject>();
        public List<ushort> errorStr = new List<ushort>();
    }
}
