using System;
using System.Windows.Forms;
using CanOpenDef;
using GeneralObject;

namespace DA100.UserClass
{
    /// <summary>
    /// Shows a parameter's raw value the way its display mode asks: list item, hex, function code
    /// or a number with iDecimalPoint decimals. A helper without a parameter shows "" and 0.
    /// </summary>
    public class DisplayHelper
    {
        CommunicateObject co;

        public DisplayHelper(CommunicateObject obj)
        {
            co = obj;
        }

        /// <summary>Looks the parameter up by its Chinese name among the document's parameters.</summary>
        public DisplayHelper(string chineseName)
        {
            co = ((MainMDI)Application.OpenForms["MainMDI"]).doc.MyComm.Find(x => x.sChineseName == chineseName);
        }

        /// <summary>The last received value as text.</summary>
        public string ToStr()
        {
            return co == null ? "" : ToStrEx(co.dDataReceive);
        }

        /// <summary>The last received value in display units (raw / 10^iDecimalPoint).</summary>
        public double ToDouble()
        {
            return co == null ? 0 : co.dDataReceive / Math.Pow(10, co.iDecimalPoint);
        }

        /// <summary>A raw value as text.</summary>
        public string ToStrEx(double raw)
        {
            if (co == null)
                return "";
            string name;
            switch (co.DisMode)
            {
                case CommunicateObject.eDisMode.LIST:
                    if ((co.bChinese ? co.ValueToListNameChinese : co.ValueToListNameEnglish).TryGetValue((int)raw, out name)
                        || co.ValueToListName.TryGetValue((int)raw, out name))
                        return name;
                    break;
                case CommunicateObject.eDisMode.HEX:
                    return "0x" + Hex(raw);
                case CommunicateObject.eDisMode.BIN:
                    return Hex(raw);
                case CommunicateObject.eDisMode.STRING:
                    // A function code sent as index << 8 | subindex.
                    CommunicateObject target = ((MainMDI)Application.OpenForms["MainMDI"]).doc.MyComm.Find(
                        x => ((x.CANOpenData.iIndex << 8) | x.CANOpenData.iSubIndex) == (long)raw);
                    return target == null ? ((long)raw).ToString() : target.sFuncCode;
                case CommunicateObject.eDisMode.BiTSPLIT:
                    // High byte n and low byte m show as n * 100 + m, as they are typed in.
                    return (((long)raw >> 8) * 100 + ((long)raw & 0xFF)).ToString();
            }
            return (raw / Math.Pow(10, co.iDecimalPoint)).ToString("F" + co.iDecimalPoint);
        }

        /// <summary>A raw 64-bit value as text; int64 parameters take it as signed.</summary>
        public string ToStrEx64(UInt64 raw)
        {
            return ToStrEx(co != null && co.DataType == eDataType.int64 ? (double)(long)raw : raw);
        }

        string Hex(double raw)
        {
            int digits = co.DataType == eDataType.int8 || co.DataType == eDataType.uint8 ? 2
                : co.DataType == eDataType.int16 || co.DataType == eDataType.uint16 ? 4 : 8;
            return ((ulong)(long)raw & ((1UL << (4 * digits)) - 1)).ToString("X" + digits);
        }
    }
}
