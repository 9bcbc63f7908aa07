/*
 * Writes one value to a single CommunicateObject through the manager's WriteParement, after
 * checking that the value type fits the object's DisMode. Each write method returns 0 on success,
 * -1 when no object was found, -2 for a DisMode that does not accept that value type, and -3 from
 * WriteList for an unknown label.
 */
using System.Linq;
using System.Collections.Generic;
using GeneralObject;

namespace CommunateManager
{
    public class WriteparameterHelper
    {
        CommunicateObject co;
        CommunateManager manager;

        public WriteparameterHelper(string Name, List<CommunicateObject> objects, CommunateManager Manager)
        {
            manager = Manager;
            // List.Find yields null when no object has this name, so every later write returns -1.
            co = objects.Find(x => x.sChineseName == Name);
        }

        public WriteparameterHelper(CommunicateObject commobject, CommunateManager Manager)
        {
            manager = Manager;
            co = commobject;
        }

        public int Write(uint value)
        {
            if (co == null)
                return -1;
            // Integer writes are accepted only for STRING or HEX display modes.
            if (co.DisMode != CommunicateObject.eDisMode.STRING && co.DisMode != CommunicateObject.eDisMode.HEX)
                return -2;

            co.dDataTransmit = value;
            manager.WriteParement(co);

            return 0;
        }
        
        public int Write(double value)
        {
            if (co == null)
                return -1;
            // Numeric writes are accepted only for DEC, HEX or LIST display modes.
            if (co.DisMode != CommunicateObject.eDisMode.DEC && co.DisMode != CommunicateObject.eDisMode.HEX && co.DisMode != CommunicateObject.eDisMode.LIST)
                return -2;

            co.dDataTransmit = value;
            manager.WriteParement(co);

            return 0;
        }

        public int WriteList(string value)
        {
            if (co == null)
                return -1;
            if (co.DisMode != CommunicateObject.eDisMode.LIST)
                return -2;
            if (!co.ValueToListNameChinese.ContainsValue(value))
                return -3;
            // When several keys share the label, the first one found when enumerating the
            // dictionary is written.
            KeyValuePair<int, string> kvList = co.ValueToListNameChinese.First(x => x.Value == value);
            int key = kvList.Key;
            co.dDataTransmit = key;
            manager.WriteParement(co);

            return 0;
        }
    }
}
