using System.Collections.Generic;
using GeneralObject;

namespace DA100.UserClass
{
    /// <summary>A named group of parameters ("中文|English"): a tuning-assistant group or a driver/encoder/… table.</summary>
    public class CommonObject
    {
        public string GroupName = "";
        public List<CommunicateObject> Members = new List<CommunicateObject>();
    }
}
