/*
 * Refreshes a four-channel oscilloscope form on a timer and writes the user's edits back to the
 * shared document. timer2_Tick reads the device's mode, width and speed values. It then sets the
 * check boxes, labels and editors, and copies each channel's name, unit, width, sign and float
 * flags into mymdi.doc.ChannelGains and the scope control. Key, double-click and check handlers
 * switch a channel between a typed memory address and a function code matched in MyComm; they can
 * also write an address to the device and swap a label for an editor. SavePreChannelInfo and
 * ReviveChannelInfo keep and later restore the picked names in channelNames, and hiding the form
 * writes a text command through COMManager.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GeneralObject;

namespace DA100
{
    public partial class WaveForm : Form
    {
        /// <summary>
        /// 定时显示相应的参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // The tick does nothing while the form is hidden, so no controls or channel gains
            // change then.
            if (!Visible)
                return;
            for (int i = 0; i < 4; i++)
            {
                // A receive value of exactly 1.0 puts the channel in address mode; any other value
                // selects function-code mode.
                AdressesBoxes[i].Checked = Modes[i].dDataReceive == 1.0 ? true : false;
                Bit32Boxes[i].Enabled = AdressesBoxes[i].Checked;
                // Float is allowed only for a 32-bit channel in address mode. Bit32Boxes are
                // updated further down in this tick, so this line reads the width set on the
                // previous tick.
                floats[i].Enabled = Bit32Boxes[i].Checked && AdressesBoxes[i].Checked;
                // Guards against a scope that holds fewer than four channels.
                if (i < scope1.Channels.Count)
                    scope1.Channels[i].bFloat = floats[i].Checked;
                SignedBoxes[i].Enabled = AdressesBoxes[i].Checked;
                lookupBaseEdits[i].Enabled = AdressesBoxes[i].Checked;
                // The function-code picker and the address options are exclusive: exactly one side
                // is enabled.
                lookupSelectEdits[i].Enabled = !AdressesBoxes[i].Checked;
                if (!AdressesBoxes[i].Checked)
                {
                    labelcontrls[i].BringToFront();
                    labelcontrls[i].Visible = true;
                    textEdits[i].Visible = false;
                    // Outside address mode the editor is closed, the base is reset to 1 and float
                    // is cleared.
                    lookupBaseEdits[i].EditValue = 1;
                    floats[i].Checked = false;

                }
                else
                {

                    // Address-mode channels always show zero decimals.
                    mymdi.doc.ChannelGains[i].Demical = 0;
                }
                if (!Bit32Boxes[i].Checked)
                {
                    floats[i].Checked = false;
                }
            }
            CommunicateObject item = null;
            DA100.UserClass.DisplayHelper myhelp = new DA100.UserClass.DisplayHelper(item);
           // While timeInuse is set, the picker, units and scope channel attributes are left as
           // they are for this tick.
           if (!timeInuse)
                for (int i = 0; i < 4; i++)
                {
                    // The function string is turned into a code and matched on sFuncCode; the
                    // first match in MyComm wins.
                    myhelp = new DA100.UserClass.DisplayHelper(FuncStrs[i]);
                    string sfunc = myhelp.ToStr();
                    CommunicateObject item1 = mymdi.doc.MyComm.Find(x => x.sFuncCode == sfunc);//增加引用空置判断，如果项目变了
                    // This continue skips only the channel whose function code is not
                    // found in MyComm. The other channels and the rest of the tick are
                    // still refreshed.
                    if (item1 == null)   //可能出现运行时内部空置的情况
                        continue;        //通讯列表与调试列表不一致
                    lookupSelectEdits[i].EditValue = item1.Name;
                    if (!AdressesBoxes[i].Checked)
                    {
                        mymdi.doc.ChannelGains[i].Unit = item1.Unit;
                        // channelnamesTemp caches the last name pushed to the scope, so
                        // ChangeChannelAttribute runs only when that name changes, not on every
                        // tick.
                        if (channelnamesTemp[i] != item1.Name)
                            scope1.ChangeChannelAttribute(i, GetName(i), mymdi.doc.ChannelGains[i].Unit, mymdi.doc.ChannelGains[i].Max, mymdi.doc.ChannelGains[i].Min);
                        channelnamesTemp[i] = item1.Name;
                    }
                    else
                    {
                        // Address-mode channels have no unit, so "-" is used.
                        mymdi.doc.ChannelGains[i].Unit = "-";
                        if (channelnamesTemp[i] != labelcontrls[i].Text)
                            scope1.ChangeChannelAttribute(i, GetName(i), mymdi.doc.ChannelGains[i].Unit, mymdi.doc.ChannelGains[i].Max, mymdi.doc.ChannelGains[i].Min);
                        channelnamesTemp[i] = labelcontrls[i].Text;
                    }
                }
            for (int i = 0; i < 4; i++)
            {
                myhelp = new DA100.UserClass.DisplayHelper(Adresses[i]);
                // The label shows the address rendered by DisplayHelper, and that text becomes the
                // channel name in address mode.
                labelcontrls[i].Text = myhelp.ToStr();
            }

            for (int i = 0; i < 4; i++)
            {
                // The mapping is inverted: a receive value of 1.0 means 16-bit and anything else
                // means 32-bit. For example, 0.0 checks the box and sets its text to the
                // "32位|32bit" entry passed through LanguageTranslater.
                Bit32Boxes[i].Checked = Bit32s[i].dDataReceive == 1.0 ? false : true;
                Bit32Boxes[i].Text = Bit32Boxes[i].Checked ? mymdi.LanguageTranslater("32位|32bit") : mymdi.LanguageTranslater("16位|16bit");
            }
            // Channel names follow the same split as above: the address label text, or the
            // matching MyComm item's name. An unmatched function code keeps the previous name.
            for (int i = 0; i < 4; i++)
            {
                if (AdressesBoxes[i].Checked)
                {
                    mymdi.doc.ChannelGains[i].Name = labelcontrls[i].Text;
                }
                else
                {
                    myhelp = new DA100.UserClass.DisplayHelper(FuncStrs[i]);
                    string sfunc = myhelp.ToStr();
                    CommunicateObject item1 = mymdi.doc.MyComm.Find(x => x.sFuncCode == sfunc);
                    //增加引用空置判断，如果项目变了
                    if (item1 != null)
                        mymdi.doc.ChannelGains[i].Name = item1.Name;
                }
            }

            ChannelNumberChange(ChannelNumber);
            // A speed value of 0.0 means real-time (high speed); any other value means low speed.
            Realtime = SpeedCmd.dDataReceive == 0.0;
           // lastMode holds the truncated speed value from the previous tick. On a change, the
           // combo box handler is rerun, and in real time the buttons are re-enabled.
           if (lastMode != (int)SpeedCmd.dDataReceive)
            {
                comboBox1_SelectedIndexChanged(null, null);
                if (Realtime)
                    EnableButton();
            }
           if (Realtime)
               button5.Text = mymdi.LanguageTranslater("高速|High"); 
           else
               button5.Text = mymdi.LanguageTranslater("低速|Low"); 
            #region Real time
           button7.Visible = !Realtime;
           for (int i = 0; i < 4; i++)
           {
               // Copies the width, sign and float choices into the shared gains on every tick.
               mymdi.doc.ChannelGains[i].Bit32 = Bit32Boxes[i].Checked;
               mymdi.doc.ChannelGains[i].Signed = SignedBoxes[i].Checked;
               mymdi.doc.ChannelGains[i].bfloat = floats[i].Checked;
           }
            lastMode = (int)SpeedCmd.dDataReceive;
            // Realtime is inverted here and inverted back at the start of the Record region. As a
            // result, button6, comboBox1 and labelControl5 show only in low-speed mode, and the
            // field still ends the tick with its true value.
            Realtime =! Realtime;
            button6.Visible = Realtime;
            comboBox1.Visible = Realtime;
            labelControl5.Visible = Realtime;
            #endregion

            #region Record
            Realtime = !Realtime;
            button4.Visible = Realtime;
            if (!Realtime)
            {
                // In low-speed mode the channel count shown in labelControl5 gates the group boxes
                // by name. "2CHs" enables boxes whose names contain 1 or 2, "1CH" only those
                // containing 1, and any other text leaves the boxes unchanged.
                if (labelControl5.Text == "4CHs")
                {
                    foreach (GroupBox box in ChannelBoxes)
                    {
                        box.Enabled = true;
                    }
                }
                else if (labelControl5.Text == "2CHs")
                {
                    foreach (GroupBox box in ChannelBoxes)
                    {
                        if (box.Name.Contains("1") || box.Name.Contains("2"))
                            box.Enabled = true;
                        else
                            box.Enabled = false;
                    }
                }
                else if (labelControl5.Text == "1CH")
                {
                    foreach (GroupBox box in ChannelBoxes)
                    {
                        if (box.Name.Contains("1"))
                            box.Enabled = true;
                        else
                            box.Enabled = false;
                    }
                }  
            }
            else
            {
                // Real-time mode enables every channel box.
                foreach (GroupBox box in ChannelBoxes)
                {
                    box.Enabled = true;
                }
            }
            #endregion
        }
        /// <summary>
        /// textEdit 的键盘按下事件，如果是回车写入相应的地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                mymdi = ((MainMDI)Application.OpenForms["MainMDI"]);
                DevExpress.XtraEditors.TextEdit editx = sender as DevExpress.XtraEditors.TextEdit;
                // The channel number comes from the control name and is 1-based; for example,
                // textEdit3 gives 3, and the indexes below use i - 1.
                int i = Convert.ToInt32(editx.Name.ToString().Replace("textEdit", ""));
                string name1 = "示波器通道" + i.ToString() + "地址";
                // The parameter name is built from the channel number and passed to the write
                // helper with MyComm and COMManager.
                CommunateManager.WriteparameterHelper help = new CommunateManager.WriteparameterHelper(name1, mymdi.doc.MyComm, mymdi.doc.COMManager);
                uint address = 0;
                string temp = editx.EditValue.ToString();
                // Only a lowercase "0x" prefix is parsed as hex, so "0x1A" writes 26. "0X1A" falls
                // through to the decimal branch, fails to parse and shows the error.
                if (temp.StartsWith("0x"))
                {
                    temp = temp.Replace("0x", "");
                    try
                    {
                        address = Convert.ToUInt32(temp,16);
                    }
                    catch (Exception)
                    {
                        // A bad hex value shows the error and writes nothing.
                        MessageBox.Show("输入格式有误,请重新输入!");
                        return;
                    }
                }
                else
                {
                    // Decimal input is not written; it is only rewritten as hex. For example,
                    // "4096" becomes "0x1000", and a second Enter then writes 4096.
                    try
                    {
                        address = Convert.ToUInt32(temp);
                        editx.EditValue = "0x" + address.ToString("X");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("输入格式有误,请重新输入!");
                    }
                    return;
                }
                // After the write, the channel is named with a single 0x prefix, its lastChanged
                // flag is cleared, and the editor is swapped back to the label.
                help.Write(address);
                string prestr = editx.EditValue.ToString().Contains("0x") ? "" : "0x";
                mymdi.doc.ChannelGains[i - 1].Name = prestr + editx.EditValue.ToString();
                mymdi.doc.COMManager.lastChanged[i - 1] = false;
                labelcontrls[i - 1].BringToFront();
                labelcontrls[i - 1].Visible = true;
                textEdits[i - 1].Visible = false;
            }
        }

        private void textEdit4_Enter(object sender, EventArgs e)
        {

        }

        private void textEdit4_Leave(object sender, EventArgs e)
        {

        }

        private void labelControl1_DoubleClick(object sender, EventArgs e)
        {
            mymdi = ((MainMDI)Application.OpenForms["MainMDI"]);
            DevExpress.XtraEditors.LabelControl label = sender as DevExpress.XtraEditors.LabelControl;
            // labelControlN maps to index N-1, and editing is allowed only in address mode.
            int i = Convert.ToInt32(label.Name.Replace("labelControl", "")) - 1;
            if (!AdressesBoxes[i].Checked)
                return;
            label.Visible = false;
            textEdits[i].Text = label.Text;
            textEdits[i].Visible = true;
            textEdits[i].BringToFront();
            textEdits[i].Focus();
            // Every other editor is closed, so at most one channel is being edited at a time.
            for (int j = 0; j < 4; j++)
            {
                if (j != i)
                {
                    labelcontrls[j].BringToFront();
                    labelcontrls[j].Visible = true;
                    textEdits[j].Visible = false;
                }
            }

        }

        private void scope1_Load_1(object sender, EventArgs e)
        {

        }

        private void labelControl5_DoubleClick(object sender, EventArgs e)
        {
            labelControl5.Visible = false;
            comboBox1.BringToFront();
            comboBox1.Visible = true;
        }

        private void Addrcheck4_CheckedChanged_1(object sender, EventArgs e)
        {
            mymdi = ((MainMDI)Application.OpenForms["MainMDI"]);
            CheckBox tempbox = sender as CheckBox;
            // The index is taken from the check box name, and names outside 1 to 4 are ignored.
            int i = Convert.ToInt32(tempbox.Name.ToString().Replace("Addrcheck", ""))-1;
            if (i >= 0 && i < 4)
            {
                DevExpress.XtraEditors.TextEdit edit = textEdits[i];
                if (tempbox.Checked)
                {
                    // Address mode names the channel from the label with a single 0x prefix and
                    // forces zero decimals.
                    string prestr = labelcontrls[i].Text.Contains("0x") ? "" : "0x";
                    mymdi.doc.ChannelGains[i].Name = prestr + labelcontrls[i].Text.ToString();
                    mymdi.doc.ChannelGains[i].Demical = 0;
                    mymdi.doc.COMManager.lastChanged[i] = false;
                    return;
                }
                else
                {
                    // Function mode takes the name and decimal count from the matching MyComm
                    // item; with no match, the gain is left unchanged.
                    DA100.UserClass.DisplayHelper myhelp = new DA100.UserClass.DisplayHelper(FuncStrs[i]);
                    string sfunc = myhelp.ToStr();
                    CommunicateObject item = mymdi.doc.MyComm.Find(x => x.sFuncCode == sfunc);
                    if (item != null)
                    {
                        mymdi.doc.ChannelGains[i].Name = item.Name;
                        mymdi.doc.ChannelGains[i].Demical = item.iDecimalPoint;
                        mymdi.doc.COMManager.lastChanged[i] = false;
                    }
                }
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            mymdi.ScreenCapture();
        }

        private void WaveForm_VisibleChanged(object sender, EventArgs e)
        {
            // The command is written only when the form is hidden; showing the form writes
            // nothing.
            if (Visible)
                return;
            mymdi.doc.COMManager.WriteTxtCmd("示波器通讯指令", "禁止");
        }
        /// <summary>
        /// 保存当前通道命名
        /// </summary>
        public void SavePreChannelInfo()
        {
            for (int i = 0; i < 4; i++)
            {
                // A null picker value is stored as null, not as an empty string.
                if (lookupSelectEdits[i].EditValue != null)
                {
                    channelNames[i] = lookupSelectEdits[i].EditValue.ToString();
                }
                else
                {
                    channelNames[i] = null;
                }
            }
        }
        /// <summary>
        /// 恢复曾经的命名
        /// </summary>
        public void ReviveChannelInfo()
        {
            for (int i = 0; i < 4; i++)
            {
                lookupSelectEdits[i].EditValue = channelNames[i];
                // Each restore sleeps 100 ms and pumps messages, so events raised by each
                // EditValue change run before the next channel. The four channels block the UI
                // thread for about 400 ms.
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when called with disposing true, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
