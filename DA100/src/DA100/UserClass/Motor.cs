using System.Collections.Generic;
using GeneralObject;

namespace DA100.UserClass
{
    /// <summary>One motor's table: its parameters with the values to write.</summary>
    public class Motor
    {
        public string MotorName = "";
        public int MotorIndex;
        public List<MotorStruct> MotorMembers = new List<MotorStruct>();
    }

    /// <summary>A motor-table parameter, its group ("中文|English") and the value to write as text.</summary>
    public class MotorStruct
    {
        public CommunicateObject communicateObject;
        public string GroupName = "";
        public string SetValuestr = "";
    }
}
