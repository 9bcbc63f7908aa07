/*
 * Shows one CommunicateObject as read-only text lines. When editable, it adds a value box, filled
 * with the current formatted value, and a Write button. Write turns the text into a number and
 * stores it in dDataTransmit, keeping the last received value as the before-value. It then sends
 * the object through the document's COMManager, adds it to the parameter history form, marks it
 * modified and asks the main window to watch the send.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DA100.UserClass;
using GeneralObject;

namespace DA100
{
    /// <summary>
    /// A parameter's details: code, name, value, range, default, attributes and explanation. When
    /// editable, a value can be typed and written to the drive.
    /// </summary>
    public class DetailForm : Form
    {
        MainMDI mymdi;
        CommunicateObject co;
        TextBox valueBox = new TextBox { Location = new Point(12, 232), Width = 200 };

        public DetailForm(CommunicateObject co, bool editable)
        {
            this.co = co;
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            DisplayHelper disp = new DisplayHelper(co);
            Text = co.sFuncCode + " " + co.Name;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 266);
            TextBox info = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, 12), Size = new Size(396, 210) };
            // The default goes to ToStrEx scaled by 10^iDecimalPoint, so dDefault 1.5 with
            // iDecimalPoint 2 passes 150. The CAN line prints the index as four hex digits and the
            // subindex as two, for example 0x2000.01.
            info.Lines = new[]
            {
                mymdi.LanguageTranslater("功能码|Code") + ": " + co.sFuncCode,
                mymdi.LanguageTranslater("名称|Name") + ": " + co.Name,
                mymdi.LanguageTranslater("当前值|Value") + ": " + disp.ToStr() + " " + co.Unit,
                mymdi.LanguageTranslater("范围|Range") + ": " + co.dMin + " ~ " + co.dMax,
                mymdi.LanguageTranslater("默认值|Default") + ": " + disp.ToStrEx(co.dDefault * Math.Pow(10, co.iDecimalPoint)),
                mymdi.LanguageTranslater("属性|Attributes") + ": " + co.ReadWrite + ", " + co.EffWay + ", " + co.StorMode,
                "CAN: 0x" + co.CANOpenData.iIndex.ToString("X4") + "." + co.CANOpenData.iSubIndex.ToString("X2"),
                co.Description,
            };
            Controls.Add(info);
            // A read-only view ends here, without a value box or Write button.
            if (!editable)
                return;
            valueBox.Text = disp.ToStr();
            Button write = new Button { Text = mymdi.LanguageTranslater("写入|Write"), Location = new Point(224, 231) };
            write.Click += write_Click;
            Controls.AddRange(new Control[] { valueBox, write });
        }

        /// <summary>Takes a list item's name, a 0x hex number or a number in display units; a value out of range is refused.</summary>
        private void write_Click(object sender, EventArgs e)
        {
            string text = valueBox.Text.Trim();
            double v;
            // LIST parameters take the key of a matching item name. Text starting with "0x" is
            // read as an unsigned 32-bit hex number, so "0x1A" gives 26. Any other text must parse
            // as a double within dMin..dMax.
            if (co.DisMode == CommunicateObject.eDisMode.LIST)
            {
                // The plain, Chinese and English name tables are searched in that order. An entry
                // matches on its raw text or its translation, and the first match wins.
                var item = co.ValueToListName.Concat(co.ValueToListNameChinese).Concat(co.ValueToListNameEnglish).FirstOrDefault(x => x.Value == text || mymdi.LanguageTranslater(x.Value) == text);
                // FirstOrDefault returns a default pair with a null Value when nothing matched.
                if (item.Value == null)
                {
                    MessageBox.Show(mymdi.LanguageTranslater("无此选项|No such item"));
                    return;
                }
                v = item.Key;
            }
            else if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                v = Convert.ToUInt32(text.Substring(2), 16);
            else if (!double.TryParse(text, out v) || v > co.dMax || v < co.dMin)
            {
                // A parse failure and an out-of-range number both show this same message.
                MessageBox.Show(co.Name + mymdi.LanguageTranslater(":超出范围|:out of range"));
                return;
            }
            // When communication is not OK, nothing is written and the typed text stays in the
            // box.
            if (!mymdi.IsCommunicateStateOK())
                return;
            co.dDataTransmit = v;
            // The before-value is taken from the last received value before the write is sent.
            co.dDataBeforeTransmit = co.dDataReceive;
            mymdi.doc.COMManager.WriteParement(co);
            mymdi.parameterHistoryForm.Addparameter(co);
            co.bModified = true;
            mymdi.BeginWatchSend(co);
        }
    }
}
