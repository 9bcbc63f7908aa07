using System.Collections.Generic;
using System.Xml.Linq;
using GeneralObject;

namespace DA100.UserClass
{
    /// <summary>
    /// Keeps a favourites page in an XML file (record.xml for the editor, MonitorRecord.xml for the
    /// monitor): its parameters by function code, its group headers by name, in page order.
    /// </summary>
    public class XmlHelper
    {
        string path;
        List<CommunicateObject> all;

        /// <param name="allObjects">The parameters the function codes are looked up in.</param>
        public XmlHelper(string path, List<CommunicateObject> allObjects)
        {
            this.path = path;
            all = allObjects;
        }

        /// <summary>Replaces the page's list with the file's; codes no longer known are skipped.</summary>
        public void ReadXml(ref ShowPage page)
        {
            XElement root = XElement.Load(path);
            page.MyCommucateobjects.Clear();
            foreach (XElement e in root.Elements())
            {
                if (e.Name == "Group")
                {
                    page.MyCommucateobjects.Add(new CommunicateObject { bSpecialUse = true, sChineseName = (string)e.Attribute("Name") });
                    continue;
                }
                CommunicateObject co = all.Find(x => x.sFuncCode == (string)e.Attribute("FuncCode"));
                if (co == null || page.MyCommucateobjects.Contains(co))
                    continue;
                co.bTabUse = (bool?)e.Attribute("InGroup") ?? false;
                page.MyCommucateobjects.Add(co);
            }
        }

        public void WriteXml(ShowPage page)
        {
            XElement root = new XElement("Page", new XAttribute("Name", page.PageName));
            foreach (CommunicateObject co in page.MyCommucateobjects)
            {
                if (co.bSpecialUse)
                    root.Add(new XElement("Group", new XAttribute("Name", co.sChineseName)));
                else
                    root.Add(new XElement("Parameter", new XAttribute("FuncCode", co.sFuncCode), new XAttribute("InGroup", co.bTabUse)));
            }
            root.Save(path);
        }
    }
}
