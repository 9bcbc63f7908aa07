using GeneralObject;

namespace DA100.UserClass
{
    /// <summary>
    /// One parameter of a bulk read or write: the value to write (as shown and as a number in
    /// display units), whether its row is shown and whether it takes part in the operation.
    /// </summary>
    public class BulkWriteObject
    {
        public CommunicateObject communicate;
        public bool bShow = true;
        public bool bWriteAllowed;
        public string sValue = "";
        public double dValue;
    }
}
