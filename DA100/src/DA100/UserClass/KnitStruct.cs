using System.Data;

namespace DA100.UserClass
{
    /// <summary>A knitting cam table as ECAMDataHelper reads it from a workbook: one row per point, cells as text.</summary>
    public class KnitStruct
    {
        public DataTable Table;

        public void ReadKnitStruct(DataTable dt)
        {
            Table = dt;
        }
    }
}
