using System.Collections.Generic;
using GeneralObject;

namespace DA100.UserClass
{
    /// <summary>A tab of the parameter editor or the status monitor and the parameters it lists.</summary>
    public class ShowPage
    {
        public string PageName = "";
        public List<CommunicateObject> MyCommucateobjects = new List<CommunicateObject>();
        /// <summary>The user's own page (favourites), kept in record.xml / MonitorRecord.xml.</summary>
        public bool bUserDefine;
        public bool bUseForCompare;
    }
}
