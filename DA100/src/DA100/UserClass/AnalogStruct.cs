using System;
using System.Collections.Generic;
using GeneralObject;

namespace DA100.UserClass
{
    /// <summary>
    /// One analog channel and its parameters, found by Chinese name from its prefix ("模拟量输入1",
    /// "模拟量输出2"): an input has function, offset, dead zone, gain, polarity, filter time and
    /// over-voltage; an output has function, output mode, offset and gain.
    /// </summary>
    public class AnalogStruct
    {
        public bool bIn;
        public CommunicateObject communicateObject;
        public CommunicateObject OffsetObject, DeadZoneObject, GainObject, PolarObject, FilterTimeObject, OverVoltageObject, OutputModeObject;

        public AnalogStruct(List<CommunicateObject> com, string prefix, bool input)
        {
            Func<string, CommunicateObject> find = s => com.Find(x => x.sChineseName == prefix + s);
            bIn = input;
            communicateObject = find("功能选择");
            OffsetObject = find("偏置");
            GainObject = find("增益");
            if (input)
            {
                DeadZoneObject = find("死区");
                PolarObject = find("极性");
                FilterTimeObject = find("滤波时间");
                OverVoltageObject = find("过压");
            }
            else
                OutputModeObject = find("输出模式");
        }

        /// <summary>The 3 inputs, then the 2 outputs of the drive's parameters.</summary>
        public static List<AnalogStruct> FromParameters(List<CommunicateObject> com)
        {
            List<AnalogStruct> analogs = new List<AnalogStruct>();
            for (int i = 1; i <= 3; i++)
                analogs.Add(new AnalogStruct(com, "模拟量输入" + i, true));
            for (int i = 1; i <= 2; i++)
                analogs.Add(new AnalogStruct(com, "模拟量输出" + i, false));
            return analogs;
        }

        /// <summary>
        /// When this channel's direction is the shown one, takes the drive's present values as the
        /// values to send, so that a write sends back what was not edited.
        /// </summary>
        public void SetRefAsSend(bool shownIn)
        {
            if (bIn != shownIn)
                return;
            foreach (CommunicateObject co in new[] { communicateObject, OffsetObject, GainObject, DeadZoneObject, PolarObject, FilterTimeObject, OverVoltageObject, OutputModeObject })
                if (co != null)
                    co.dDataTransmit = co.dDataReceive / Math.Pow(10, co.iDecimalPoint);
        }
    }
}
