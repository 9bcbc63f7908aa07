/*
 * Builds a dialog for four drive parameters that it finds by name in the document's parameter
 * list, one row each. The constructor gives each row either a drop-down (for list parameters other
 * than the level) or a numeric box. It disables any row whose parameter was not found. ok_Click
 * walks the rows in the same index order, where 0 is the channel and 2 the level.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GeneralObject;

namespace DA100
{
    /// <summary>
    /// The high-speed capture's trigger: channel (of the channels being sampled), edge, level and
    /// the share of points before the trigger. OK writes channel, edge and share to the drive; the
    /// level is kept by the scope form, which writes it scaled to the trigger channel at the next
    /// capture (WaveForm.button6_Click).
    /// </summary>
    public class WaveTriggleSet : Form
    {
        private MainMDI mymdi;
        /// <summary>
        /// Parallel to editors and to the names array, so index i means the same parameter in both;
        /// an entry is null when no parameter with that name exists.
        /// </summary>
        private CommunicateObject[] objects;
        private Control[] editors;

        public WaveTriggleSet(int channelCount)
        {
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            string[] names = { "高速示波器触发通道", "高速示波器触发方式", "高速示波器触发电平", "高速示波器触发采样区域" };
            string[] captions = { "触发通道|Trigger channel", "触发方式|Trigger edge", "触发电平|Trigger level", "触发采样区域|Pre-trigger share" };
            objects = new CommunicateObject[names.Length];
            editors = new Control[names.Length];
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            for (int i = 0; i < names.Length; i++)
            {
                CommunicateObject co = mymdi.doc.MyComm.Find(x => x.sChineseName == names[i]);
                objects[i] = co;
                table.Controls.Add(new Label { Text = mymdi.LanguageTranslater(captions[i]), AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                if (co != null && co.DisMode == CommunicateObject.eDisMode.LIST && i != 2)
                {
                    ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
                    foreach (KeyValuePair<int, string> kv in mymdi.doc.bChinese ? co.ValueToListNameChinese : co.ValueToListNameEnglish)
                    {
                        // Keeps only channel keys below the channel count, floored at 1; for
                        // example, a count of 2 keeps keys 0 and 1.
                        if (i != 0 || kv.Key < Math.Max(channelCount, 1))
                            box.Items.Add(kv.Value);
                    }
                    // Preselects the item whose text equals the parameter's current displayed
                    // value.
                    box.SelectedItem = new UserClass.DisplayHelper(co).ToStr();
                    editors[i] = box;
                }
                else
                {
                    // The level gets three decimals and the other rows whole numbers, all within
                    // ±1,000,000 unless narrowed below.
                    NumericUpDown num = new NumericUpDown { Width = 160, DecimalPlaces = i == 2 ? 3 : 0, Minimum = -1000000, Maximum = 1000000 };
                    if (i == 0)
                    {
                        num.Minimum = 0;
                        // The channel box spans 0 to count−1, so a count of 0 still allows channel
                        // 0.
                        num.Maximum = Math.Max(channelCount, 1) - 1;
                    }
                    // The level is never read from the drive; it comes from the scope form's
                    // remembered value, and -1 there means none, leaving the box at 0.
                    if (i == 2 && mymdi.waveform.LastHighlevelValue != -1)
                        num.Value = (decimal)mymdi.waveform.LastHighlevelValue;
                    else if (co != null && i != 2)
                        num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, (decimal)new UserClass.DisplayHelper(co).ToDouble()));
                    editors[i] = num;
                }
                editors[i].Enabled = co != null;
                table.Controls.Add(editors[i], 1, i);
            }
            Button ok = new Button { Text = mymdi.LanguageTranslater("确定|OK"), DialogResult = DialogResult.OK };
            ok.Click += new EventHandler(ok_Click);
            table.Controls.Add(ok, 1, names.Length);
            Controls.Add(table);
            AcceptButton = ok;
            Text = mymdi.LanguageTranslater("触发设置|Trigger settings");
            ClientSize = new System.Drawing.Size(340, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < objects.Length; i++)
            {
                if (objects[i] == null)
                    continue;
                if (i == 2)
                    mymdi.waveform.LastHighlevelValue = (double)((NumericUpDown)editors[i]).Value;
                else if (editors[i] is ComboBox)
                    mymdi.doc.COMManager.WriteTxtCmd(objects[i].sChineseName, (string)((ComboBox)editors[i]).SelectedItem);
                else
                    mymdi.doc.COMManager.WriteTxtCmd(objects[i].sChineseName, ((NumericUpDown)editors[i]).Value.ToString());
            }
            Close();
        }
    }
}
