/*
 * Runs the digital scope window of a form that talks to a device through a table of named signals.
 * InitialObjects looks up the scope signals by their configured Chinese names, collects them into
 * AskCommunicateObjects and hooks handlers for status and speed changes. While the form is shown,
 * or ReadInfo forces it, timer1 hands that list to the COMManager for polling, and the Update
 * methods copy received values into the per-channel controls and clear Auto. Clicks and lookups
 * write values back, and choosing a channel signal writes its CANopen ID and rebuilds its
 * ChannelGains entry. A high-speed capture is a handshake on one command signal: 0, 1, then 2 are
 * written, each waiting for WaveCmd to echo it, and a 2 s timer retries through code 3 until
 * CmdChange sees the status go from 1 to 2 or DestoryTimer ends the transfer.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DA100.UserClass;
using GeneralObject;

namespace DA100
{
    public partial class WaveForm : Form
    {
        /// <summary>
        /// Must run before the timers and handlers below use these fields, since it creates every
        /// list they read. The order of the lookups here fixes the order in which the signals are
        /// polled.
        /// </summary>
        public void InitialObjects(List<CommunicateObject> coms)
        {
            // NullObjects stays empty; timer1_Tick hands it to the COMManager to stop scope
            // polling while the form is hidden or minimized.
            AskCommunicateObjects = new List<CommunicateObject>();
            NullObjects = new List<CommunicateObject>();
            // Single signals are added to the poll list only when the lookup finds them.
            HighSpeedChannel = coms.Find(x => x.sChineseName == "高速示波器触发通道");
            HighSpeedTriggleMode = coms.Find(x => x.sChineseName == "高速示波器触发方式");
            HighSpeedEffect = coms.Find(x => x.sChineseName == "高速示波器触发电平");
            HighSpeedSamplePointCnt = coms.Find(x => x.sChineseName == "高速示波器触发采样区域");
            if (HighSpeedChannel != null)
            {
                AskCommunicateObjects.Add(HighSpeedChannel);
            }
            if (HighSpeedTriggleMode != null)
            {
                AskCommunicateObjects.Add(HighSpeedTriggleMode);
            }
            if (HighSpeedEffect != null)
            {
                AskCommunicateObjects.Add(HighSpeedEffect);
            }
            if (HighSpeedSamplePointCnt != null)
            {
                AskCommunicateObjects.Add(HighSpeedSamplePointCnt);
            }
           
            FuncStrs = new List<CommunicateObject>();
            CommunicateObject co;
            // Each loop adds whatever the lookup returns, so each of the four per-channel lists
            // holds exactly four entries and position i stands for channel i+1. The Update methods
            // and the MouseClick handlers index by that position.
            for (int i = 1; i <= 4; i++)
            {
                co = coms.Find(x => x.sChineseName == "功能码" + i.ToString());
                FuncStrs.Add(co);
                AskCommunicateObjects.Add(co);
            }
            Adresses = new List<CommunicateObject>();
            for (int i = 1; i <= 4; i++)
            {
                CommunicateObject coad;
                coad = coms.Find(x => x.sChineseName == "地址码" + i.ToString());
                Adresses.Add(coad);
                AskCommunicateObjects.Add(coad);
            }
            Bit32s = new List<CommunicateObject>();
            Modes = new List<CommunicateObject>();
            for (int i = 1; i <= 4; i++)
            {
                CommunicateObject bitco;
                bitco = coms.Find(x => x.sChineseName == "高速示波器通道" + i.ToString() + "数据长度");
                Bit32s.Add(bitco);
                AskCommunicateObjects.Add(bitco);
            }

            for (int i = 1; i <= 4; i++)
            {
                CommunicateObject mode;
                mode = coms.Find(x => x.sChineseName == "高速示波器地址模式" + i.ToString());
                Modes.Add(mode);
                AskCommunicateObjects.Add(mode);
            }
            ChannelNumber = coms.Find(x => x.sChineseName == "示波器高速采样通道数");
            if (ChannelNumber != null)
            {
                AskCommunicateObjects.Add(ChannelNumber);
            }
            WaveCmd = coms.Find(x => x.sChineseName == "示波器高速采样状态");
            if (WaveCmd != null)
            {
                AskCommunicateObjects.Add(WaveCmd);
                // Every WaveCmd update reaches CmdChange, which drives the capture handshake.
                WaveCmd.DataReceived += new CommunicateObject.SignalReceived(CmdChange);
            }
            SpeedCmd = coms.Find(x => x.sChineseName == "示波器速度模式");
            if (SpeedCmd != null)
            {
                AskCommunicateObjects.Add(SpeedCmd);
                // SpeedChange keeps StartTime in step with the received speed mode.
                SpeedCmd.DataReceived += new CommunicateObject.SignalReceived(SpeedChange);
            }
            SampleModeCmd = coms.Find(x => x.sChineseName == "示波器高速采样模式");
            if (SampleModeCmd != null)
            {
                AskCommunicateObjects.Add(SampleModeCmd);            
            }
            WaveCom = coms.Find(x => x.sChineseName == "示波器通讯指令");
            if (WaveCom != null)
            {
                AskCommunicateObjects.Add(WaveCom);
            }
            SampleSourceCmd = coms.Find(x => x.sChineseName == "示波器高速采样触发源");
            if (SampleSourceCmd != null)
            {
                AskCommunicateObjects.Add(SampleSourceCmd);               
            }

            // Every capture step in button6_Click, ReadStepWaveQuanity and ResertAskQuanityWave is
            // written to this signal by name.
            HighSpeedCmd = coms.Find(x => x.sChineseName == "高速示波器通讯指令");
            if (HighSpeedCmd != null)
            {
                AskCommunicateObjects.Add(HighSpeedCmd);
            }
            else
            {
                mymdi.DisposeSplash();
                MessageBox.Show("Signal doesn't exist:高速示波器通讯指令,check cofing file");
            }
        }
        /// <summary>
        /// StartTime is true only while the speed mode reads 0, the value button5_Click treats as
        /// low speed.
        /// </summary>
        private void SpeedChange(CommunicateObject co)
        {
            if (co.dDataReceive == 0)
            {
                StartTime = true;
            }
            else
            {
                StartTime = false;
            }
        }

        /// <summary>
        /// Counts other than 1, 2 or 4 leave the label unchanged, but channelCnt still takes the
        /// value, and button7_Click passes channelCnt to the trigger dialog.
        /// </summary>
        private void ChannelNumberChange(CommunicateObject co)
        {
            if (co.dDataReceive == 1)
            {
                labelControl5.Text = "1CH";
            }
            else if (co.dDataReceive == 2)
            {
                labelControl5.Text = "2CHs";
            }
            else if (co.dDataReceive == 4)
            {
                labelControl5.Text = "4CHs";
            }
            channelCnt = (int)co.dDataReceive;
        }

        /// <summary>
        /// Only a step from 1 (request acknowledged) to 2 (transmit started) marks the data as
        /// arriving; a step from 3 to 2 does not match. QuanityAsktimes is 1 after the first start
        /// and rises by one per reset, so the USB read is started only while it is below 4.
        /// </summary>
        private void CmdChange(CommunicateObject co)
        {
            if (co.dDataReceive == 2 && co.dDataReceiveLast == 1)
            {
                // A value of 1 tells timer_Tick that data arrived, so no retry is issued.
                WaveQuanityDataReceive = 1;
                if (QuanityAsktimes < 4)
                {
                    mymdi.doc.MyUSBManager.startWaveQuanity(true);
                }
            }
        }

        /// <summary>
        /// Maps a received function code back to a signal: DisplayHelper renders it as text, and
        /// the signal whose sFuncCode matches supplies the name to show. Positions 0 to 3 go to
        /// searchLookUpEdit1, 2, 4 and 7, the controls that searchLookUpEdit1_EditValueChanged maps
        /// back to channels 0 to 3. When nothing matches, the lookup is left unchanged.
        /// </summary>
        private void UpdateFuncCode(CommunicateObject co1)
        {
            DisplayHelper displayd = new DisplayHelper(co1);
            string sfunc = displayd.ToStr();
            CommunicateObject com = mymdi.doc.MyComm.Find(x => x.sFuncCode == sfunc);
            if (com == null)
            {
                return;
            }
            for (int i = 0; i < FuncStrs.Count; i++)
            {
                if (co1 == FuncStrs[i])
                {
                    if (i == 0)
                    {
                        searchLookUpEdit1.EditValue = com.Name;
                    }
                    else if (i == 1)
                    {
                        searchLookUpEdit2.EditValue = com.Name;
                    }
                    else if (i == 2)
                    {
                        searchLookUpEdit4.EditValue = com.Name;
                    }
                    else if (i == 3)
                    {
                        searchLookUpEdit7.EditValue = com.Name;
                    }
                    // Clearing Auto lets the gain handlers for searchLookUpEdit3, 6 and 8 act on
                    // later edits.
                    Auto = false;
                }
            }

        }

        /// <summary>
        /// Shows the received address as DisplayHelper text in textEdit1 to textEdit4, by list
        /// position.
        /// </summary>
        private void UpdateAdressCode(CommunicateObject co1)
        {
            if (co1 == null)
            {
                return;
            }
            DisplayHelper displayd = new DisplayHelper(co1);
            string sfunc = displayd.ToStr();
            for (int i = 0; i < Adresses.Count; i++)
            {
                if (co1 == Adresses[i])
                {
                    if (i == 0)
                    {

                        textEdit1.EditValue = sfunc;
                    }
                    else if (i == 1)
                    {
                        textEdit2.EditValue = sfunc;
                    }
                    else if (i == 2)
                    {
                        textEdit3.EditValue = sfunc;
                    }
                    else if (i == 3)
                    {
                        textEdit4.EditValue = sfunc;
                    }
                    Auto = false;
                }
            }
        }
        /// <summary>
        /// 刷新32位信号的状态
        /// </summary>
        /// <param name="co1"></param>
        private void UpdateBitCode(CommunicateObject co1)
        {
            if (co1 == null)
            {
                return;
            }
            // A received 3 means 32-bit and any other value 16-bit; bit32check1_MouseClick writes
            // only 3 or 1.
            bool bits32 = (co1.dDataReceive == 3) ? true : false;
            for (int i = 0; i < Bit32s.Count; i++)
            {
                if (co1 == Bit32s[i])
                {
                    if (i == 0)
                    {
                        bit32check1.Checked = bits32;
                        bit32check1.Text = bits32 ? "32位" : "16位";

                    }
                    else if (i == 1)
                    {
                        bit32check2.Text = bits32 ? "32位" : "16位";
                        bit32check2.Checked = bits32;

                    }
                    else if (i == 2)
                    {
                        bit32check3.Text = bits32 ? "32位" : "16位";
                        bit32check3.Checked = bits32;

                    }
                    else if (i == 3)
                    {
                        bit32check4.Text = bits32 ? "32位" : "16位";
                        bit32check4.Checked = bits32;
                    }
                    Auto = false;
                }

            }
        }
        /// <summary>
        /// 刷新地址模式的值
        /// </summary>
        /// <param name="co1"></param>
        private void UpdateMode(CommunicateObject co1)
        {
            if (co1 == null)
            {
                return;
            }
            // A received 1 checks the box and any other value clears it; Addrcheck1_MouseClick
            // writes only 0 or 1.
            bool bits32 = (co1.dDataReceive == 1) ? true : false;
            for (int i = 0; i < Modes.Count; i++)
            {
                if (co1 == Modes[i])
                {
                    if (i == 0)
                    {
                        Addrcheck1.Checked = bits32;
                    }
                    else if (i == 1)
                    {
                        Addrcheck2.Checked = bits32;
                    }
                    else if (i == 2)
                    {
                        Addrcheck3.Checked = bits32;
                    }
                    else if (i == 3)
                    {
                        Addrcheck4.Checked = bits32;
                    }
                    Auto = false;
                }

            }
        }

        /// <summary>
        /// Forces polling of the scope signals even while the form is hidden or minimized, through
        /// AskSelf in timer1_Tick.
        /// </summary>
        public void ReadInfo()
        {
            AskSelf = true;
            timer1.Enabled = true;
        }
        /// <summary>
        /// Only clears the override; timer1 keeps running, so polling goes on while the form is
        /// visible and not minimized.
        /// </summary>
        public void StopReadInfo()
        {
            AskSelf = false;

        }

        /// <summary>
        /// Each tick picks the list the COMManager polls for this page: the scope signals when
        /// forced or on screen, otherwise the empty list.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (AskSelf ||
                (Visible && WindowState != FormWindowState.Minimized))
            {
                mymdi.doc.COMManager.MyCommucateObjsWavePage = AskCommunicateObjects;
            }
            else
            {
                mymdi.doc.COMManager.MyCommucateObjsWavePage = NullObjects;
            }

            // WaveEnableComobj is resent whenever its received raw value differs from its transmit
            // value scaled by its decimal places. For example, transmit 1.5 with iDecimalPoint 1
            // becomes 15 and is compared with a received 15. It is written again on every tick
            // until the two agree.
            if (mymdi.WaveEnableComobj != null 
                && mymdi.WaveEnableComobj.dDataTransmit * Math.Pow(10,mymdi.WaveEnableComobj.iDecimalPoint) != mymdi.WaveEnableComobj.dDataReceive)
            {
                mymdi.doc.COMManager.WriteParement(mymdi.WaveEnableComobj);
            }
            // LanguageTranslater takes a 'Chinese|English' pair; the mode suffix is empty unless
            // the scope is in scaled mode.
            string stitle = (scope1.isScaledMode) ?"[放大模式]|[Scaled Mode]":"";
            this.Text = mymdi.LanguageTranslater("示波器|Digital Scope")  + mymdi.LanguageTranslater(stitle);
        }

        private void checkBox2_CheckedChanged_1(object sender, EventArgs e)
        {


         }


        private void Addrcheck2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Addrcheck3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Addrcheck4_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Auto blocks gain changes until an Update method has cleared it. EditValue is a 1-based
        /// row of BasesStruct, and the gain is 2^Qformat / dBase: for example, Qformat 15 and dBase
        /// 1000 give 32768/1000 = 32.768. The result is stored for the second channel,
        /// ChannelGains[1].
        /// </summary>
        private void searchLookUpEdit3_EditValueChanged(object sender, EventArgs e)
        {
            if (Auto)
            {
                return;
            }
            int index = Convert.ToInt32(searchLookUpEdit3.EditValue);
            double channelgain = Math.Pow(2, mymdi.GainCalculateform.BasesStruct[index - 1].Qformat) / mymdi.GainCalculateform.BasesStruct[index - 1].dBase;
            mymdi.doc.ChannelGains[1].Gain = channelgain;
        }

        /// <summary>
        /// Same gain rule as searchLookUpEdit3, stored in ChannelGains[2].
        /// </summary>
        private void searchLookUpEdit6_EditValueChanged_1(object sender, EventArgs e)
        {
            if (Auto)
            {
                return;
            }
            int index = Convert.ToInt32(searchLookUpEdit6.EditValue);
            double channelgain = Math.Pow(2, mymdi.GainCalculateform.BasesStruct[index - 1].Qformat) / mymdi.GainCalculateform.BasesStruct[index - 1].dBase;
            mymdi.doc.ChannelGains[2].Gain = channelgain;

        }

        /// <summary>
        /// Same gain rule as searchLookUpEdit3, stored in ChannelGains[3].
        /// </summary>
        private void searchLookUpEdit8_EditValueChanged(object sender, EventArgs e)
        {
            if (Auto)
            {
                return;
            }
            int index = Convert.ToInt32(searchLookUpEdit8.EditValue);
            double channelgain = Math.Pow(2, mymdi.GainCalculateform.BasesStruct[index - 1].Qformat) / mymdi.GainCalculateform.BasesStruct[index - 1].dBase;
            mymdi.doc.ChannelGains[3].Gain = channelgain;
        }
        private void searchLookUpEdit2_EditValueChanged(object sender, EventArgs e)
        {
 
        }
        private void searchLookUpEdit4_EditValueChanged(object sender, EventArgs e)
        {
 
        }
        private void searchLookUpEdit7_EditValueChanged(object sender, EventArgs e)
        {
 
        }

        private void bit32check2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void bit32check3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void bit32check4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Opens a topic of the compiled help file in the application folder, choosing the
            // topic by the UI language.
            Help.ShowHelp(this, AppDomain.CurrentDomain.SetupInformation.ApplicationBase + mymdi.sCHMName, HelpNavigator.Topic, (mymdi.doc.bChinese) ? "示波器1.htm" : "Dititalscope.htm");

        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            mymdi.SaveToEpromEx();
        }
        /// <summary>
        /// index is 0-based into ChannelGains.
        /// </summary>
        public string GetName(int index)
        {
            string name = mymdi.doc.ChannelGains[index].Name;
            return name;
        }
        /// <summary>
        /// Acts only when the speed mode reads 1. It stops the wave thread, disables scope
        /// communication, waits 50 ms and selects low speed, like the high-to-low branch of
        /// button5_Click but without enabling communication again.
        /// </summary>
        public void AutoHigh()
        {
            if (SpeedCmd.dDataReceive == 1)
            {
                stopWaveThread();
                mymdi.doc.COMManager.WriteTxtCmd("示波器通讯指令", "禁止");
                System.Threading.Thread.Sleep(50);
                mymdi.doc.COMManager.WriteTxtCmd("示波器速度模式", "低速");
            }
        }
        /// <summary>
        /// Rebuilds the four ChannelGains entries from the signals they name, so range, unit and
        /// decimals follow the signal table. Menu signals get a range of 0 to 2^bitlength
        /// (bitlength 3 gives 0 to 8); other signals use dMin and dMax. A name that is not found
        /// leaves that channel as it was.
        /// </summary>
        private void ReLoadChannelShow()
        {
            CommunicateObject com;
            for (int i = 0; i < 4; i++)
            {
                com = mymdi.doc.MyComm.Find(x => x.Name == mymdi.doc.ChannelGains[i].Name);
                if(com == null)
                {
                    continue;
                }
                if (com.DisMode == CommunicateObject.eDisMode.MENU)
                {
                    mymdi.doc.ChannelGains[i].DataType = 1;//menu
                    mymdi.doc.ChannelGains[i].Name = com.Name;
                    mymdi.doc.ChannelGains[i].Max = Math.Pow(2, com.bitlength);
                    mymdi.doc.ChannelGains[i].Min = 0;
                    mymdi.doc.ChannelGains[i].Unit = com.Unit == null ? "" : com.Unit;
                }
                else
                {
                    mymdi.doc.ChannelGains[i].DataType = 0;//variable
                    mymdi.doc.ChannelGains[i].Max = com.dMax;
                    mymdi.doc.ChannelGains[i].Min = com.dMin;
                    mymdi.doc.ChannelGains[i].Name = com.Name;
                    mymdi.doc.ChannelGains[i].Unit = com.Unit == null ? "" : com.Unit;
                }
                mymdi.doc.ChannelGains[i].Demical = com.iDecimalPoint;
                // Each entry is pushed with changeChannelAttribute before its lastChanged flag is
                // cleared; button6_Click clears all four flags the same way before a capture.
                mymdi.doc.COMManager.changeChannelAttribute(i);
                mymdi.doc.COMManager.lastChanged[i] = false;
            }
        }

        public void button5_Click(object sender, EventArgs e)
        {
            if (!mymdi.IsCommunicateStateOK())
            {
                return;
            }
            // This is a toggle: 0 (low) switches to high speed and reloads channel attributes, and
            // any other value switches to low speed, where the samples stream again.
            if (SpeedCmd.dDataReceive == 0)
            {
                // Streaming stops and communication is disabled before the speed switch, with a 50
                // ms pause between the two writes.
                stopWaveThread();
                mymdi.doc.COMManager.WriteTxtCmd("示波器通讯指令", "禁止");
                System.Threading.Thread.Sleep(50);
                mymdi.doc.COMManager.WriteTxtCmd("示波器速度模式", "高速");
                ReLoadChannelShow();
            }
            else
            {
                mymdi.doc.COMManager.WriteTxtCmd("示波器通讯指令", "禁止");
                System.Threading.Thread.Sleep(50);
                mymdi.doc.COMManager.WriteTxtCmd("示波器速度模式", "低速");
                mymdi.doc.COMManager.WriteTxtCmd("示波器通讯指令", "使能");
                scope1.clicktimes = 0;
            }
            // Read after the writes, so ReviveSave follows whatever speed value SpeedCmd holds at
            // this moment.
            scope1.ReviveSave = SpeedCmd.dDataReceive == 0;
        }

        /// <summary>
        /// Indexes 0, 1 and 2 select 4, 2 and 1 channels, and -1 (no selection) sends nothing. The
        /// combo box then gives way to labelControl5, which ChannelNumberChange fills from the
        /// received count.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sdata = "";
            if (comboBox1.SelectedIndex == -1)
            {
                return;
            }
            if (comboBox1.SelectedIndex == 0)
            {
                sdata = "4CHs";
            }
            else if (comboBox1.SelectedIndex == 1)
            {
                sdata = "2CHs";
            }
            else if (comboBox1.SelectedIndex == 2)
            {
                sdata = "1CH";
            }
            
            mymdi.doc.COMManager.WriteTxtCmd("示波器高速采样通道数", sdata);
            comboBox1.Visible = false;
            labelControl5.BringToFront();
            labelControl5.Visible = true;
        }

        private void changeButtonEnable (object  a, EventArgs e)
        {
            button6.Enabled = true;
        }
        /// <summary>
        /// Runs changeButtonEnable through Control.Invoke on mymdi, which blocks until it has run
        /// on the UI thread, so the capture code and DestoryTimer can re-enable button6 from any
        /// thread.
        /// </summary>
        public void EnableButton()
        {        
            mymdi.Invoke(new EventHandler(changeButtonEnable));
        }
        /// <summary>
        /// Step 2 of the capture: it sends 2 and polls WaveCmd for the echo up to 100 times at 10
        /// ms, about 1 s, over at most 3 attempts. Application.DoEvents keeps the message loop
        /// running, so received values and CmdChange are processed during the wait.
        /// </summary>
        private void ReadStepWaveQuanity()
        {
            int i;
            int askTimes = 0;
            // Set before the start is sent, so CmdChange (1) and DestoryTimer (0) are not overwritten.
            WaveQuanityDataReceive = -1;//等待通讯完成
            do
            {
                mymdi.doc.COMManager.WriteTxtCmd("高速示波器通讯指令", "2");//start transmit 
                i = 0;
                while (i++ < 100)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                    if (WaveCmd.dDataReceive == 2)
                    {
                        break;
                    }

                }
                if (i >= 100)
                {
                    askTimes++;//retry 3 times
                    continue;
                }
                break;

            } while (askTimes < 3);
            // After three failed attempts the capture stops and button6 is enabled again.
            if (askTimes >= 3)
            {
                MessageBox.Show("Data not Sended");
                EnableButton();
                return;
            }

            // Marks the first request of a capture; ResertAskQuanityWave raises it to 2, 3 and 4,
            // and timer_Tick gives up once it exceeds 3.
            QuanityAsktimes = 1;
            // Disposetimer checks once, after 2 s, whether CmdChange has marked the data as
            // arriving; timer_Tick disposes it after that single tick.
            Disposetimer = new System.Windows.Forms.Timer();
            Disposetimer.Interval = 2000;
            Disposetimer.Tick += new EventHandler(timer_Tick);
            // Not when DestoryTimer has already ended the transfer during the wait above.
            Disposetimer.Enabled = WaveQuanityDataReceive != 0;
        }

        /// <summary>
        /// Starts a capture from the button: it restores the trigger level, clears old data, runs
        /// steps 0 and 1 of the handshake, then hands over to SampleConfirmtimer.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (!mymdi.IsCommunicateStateOK())
            {
                return;
            }
            // The received trigger-channel value indexes ChannelObjects, which
            // searchLookUpEdit1_EditValueChanged fills by channel position 0 to 3.
            CommunicateObject comtrigglechannel = ChannelObjects[(int)HighSpeedChannel.dDataReceive];
            if (comtrigglechannel != null                
                && HighSpeedEffect != null)
            {
                // A LastHighlevelValue of -1 means there is no level to restore. Otherwise it is
                // scaled by the trigger channel's decimals, so 2.5 with iDecimalPoint 1 is written
                // as 25.
                if (LastHighlevelValue != -1)
                {
                    CommunateManager.WriteparameterHelper helper = new CommunateManager.WriteparameterHelper(HighSpeedEffect, mymdi.doc.COMManager);
                    helper.Write((double)LastHighlevelValue * Math.Pow(10,comtrigglechannel.iDecimalPoint) );
                }
                    
            }
            
            // The USB reader is stopped and button6 stays disabled until EnableButton runs on
            // failure or completion; lastChanged is cleared for all four channels.
            mymdi.doc.MyUSBManager.startWaveQuanity(false); 
            button6.Enabled = false;
            scope1.ClearChannelData();
            for (int i = 0; i < 4; i++)
            {
                mymdi.doc.COMManager.lastChanged[i] = false;
            }
            // Writes 0 and waits for WaveCmd to report 0, then writes 1 and waits for 1, each with
            // 3 attempts of about 1 s. 1 is sent only after 0 has been echoed.
            int csta = 0;
            int askTimes = 0;
            do
            {
                csta = 0;
                mymdi.doc.COMManager.WriteTxtCmd("高速示波器通讯指令", "0");//write first
                while (csta++ < 100)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                    if (WaveCmd.dDataReceive == 0)
                    {
                        break;
                    }
                }
                if (csta >= 100)
                {
                    askTimes++;//retry 3 times
                    continue;
                }
                break;
            }while (askTimes < 3);
            if (askTimes >= 3)
            {
                MessageBox.Show("HighSpeed not prepared");
                EnableButton();
                return;
            }
         
            askTimes = 0;
            do{
                csta = 0;
                mymdi.doc.COMManager.WriteTxtCmd("高速示波器通讯指令", "1");//Send Request
                while (csta++ < 100)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                    if (WaveCmd.dDataReceive == 1)
                    {
                        break;
                    }
                }
                if (csta >= 100)
                {
                    askTimes++;//retry 3 times
                    continue;
                }
                break;
            }while (askTimes < 3);
            if (askTimes >= 3)
            {
                MessageBox.Show("HighSpeed send fail");
                EnableButton();
                return;
            }

            // The earlier confirm timer is disposed, so only the newest one keeps polling.
            if (SampleConfirmtimer != null)
            {
                SampleConfirmtimer.Dispose();
            }
            SampleConfirmtimer = new System.Windows.Forms.Timer();
            SampleConfirmtimer.Interval = 300;
            SampleConfirmtimer.Tick += new EventHandler(SampleConfirmtimer_Tick);
            SampleConfirmtimer.Enabled = true;
        }

        /// <summary>
        /// Every 300 ms checks for request state 1, then starts transmission and stops itself.
        /// </summary>
        private void SampleConfirmtimer_Tick(object sender, EventArgs e) 
        {
            if(WaveCmd.dDataReceive == 1)
            {
                ReadStepWaveQuanity();
                SampleConfirmtimer.Enabled = false;
            }            
        }

        /// <summary>
        /// 每次回应都等待一段时间，如果没有回应再次重发
        /// </summary>
        public void ResertAskQuanityWave()
        {
            // Retry path called from timer_Tick. It counts the attempt, sends 3 and waits for its
            // echo, then sends 2 and waits for that echo, each wait lasting about 1 s.
            QuanityAsktimes++;
            int i = 0;
            int askTimes = 0;
            do
            {
                mymdi.doc.COMManager.WriteTxtCmd("高速示波器通讯指令", "3");//resert transmit                
                i = 0;
                while (i++ < 100)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                    if (WaveCmd.dDataReceive == 3)
                    {
                        break;
                    }
                }
                if (i >= 100)
                {
                    askTimes++;//retry 3 times
                    continue;
                }
                break;
            } while (askTimes < 3);
            if (askTimes >= 3)
            {
                MessageBox.Show("Resert High speed Transfer fail");
                EnableButton();
                return;
            }
            // Starting transmission again gets only two attempts, one fewer than the other
            // handshake steps.
            askTimes = 0;
            do
            {
                mymdi.doc.COMManager.WriteTxtCmd("高速示波器通讯指令", "2");//start transmit 
                i = 0;
                while (i++ < 100)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                    if (WaveCmd.dDataReceive == 2)
                    {
                        break;
                    }

                }
                if (i >= 100)
                {
                    askTimes++;//retry 2 times
                    continue;
                }
                break;
            } while (askTimes < 2);
            if (askTimes >= 2)
            {
                MessageBox.Show("Data not sended");
                EnableButton();
                return;
            }
            // A fresh 2 s timer is armed, with WaveQuanityDataReceive reset to -1 for the next
            // check in timer_Tick.
            Disposetimer = new System.Windows.Forms.Timer();
            Disposetimer.Interval = 2000;
            WaveQuanityDataReceive = -1;//等待通讯完成
            Disposetimer.Enabled = true;
            Disposetimer.Tick += new EventHandler(timer_Tick);
            //开始计时等待数据回来
        }
       /// <summary>
       /// 消除定时器
       /// </summary>
        public void DestoryTimer()
        {
            // A value of 0 ends the transfer. The disposed timer no longer ticks, and if this runs
            // during the wait in ReadStepWaveQuanity, that method leaves its new timer disabled.
            WaveQuanityDataReceive = 0;
            if (Disposetimer != null)
                Disposetimer.Dispose();
            EnableButton();
        }
        /// <summary>
        /// Runs once per armed timer. Unless CmdChange has set 1, it retries: ticks with
        /// QuanityAsktimes at 1, 2 and 3 each call ResertAskQuanityWave, which raises the count,
        /// and the tick at 4 reports the timeout. The sender is disposed in every case.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (WaveQuanityDataReceive != 1)
            {
                if (QuanityAsktimes > 3)
                {
                    MessageBox.Show("State Change Timeout");
                    EnableButton();
                }
                else
                {
                    ResertAskQuanityWave();//没接受到，继续请求
                }
            }
            ((System.Windows.Forms.Timer)sender).Dispose();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Opens the trigger settings dialog with channelCnt, owned by this form.
            WaveTriggleSet triglle = new WaveTriggleSet(channelCnt);
            triglle.BringToFront();
            triglle.Show(this);

        }

        /// <summary>
        /// Shared by the four address checkboxes: the digit after 'Addrcheck' picks the channel, so
        /// Addrcheck3 gives index 2. The value written toggles the received mode (0 becomes 1,
        /// anything else becomes 0) and ignores the checkbox state.
        /// </summary>
        private void Addrcheck1_MouseClick(object sender, MouseEventArgs e)
        {
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            CheckBox ch1 =sender as CheckBox;
            int index = Convert.ToInt32(ch1.Name.ToString().Replace("Addrcheck", ""))-1;
            if (Modes[index].dDataReceive == 0)
            {
                Modes[index].dDataTransmit = 1;           
            }
            else
            {
                Modes[index].dDataTransmit = 0;
            }
            CommunateManager.WriteparameterHelper helper = new CommunateManager.WriteparameterHelper(Modes[index], mymdi.doc.COMManager);
            helper.Write(Modes[index].dDataTransmit);
        }

    

        /// <summary>
        /// Same scheme for data length: bit32check2 gives index 1, a received 1 (16-bit) writes 3
        /// (32-bit), and any other value writes 1.
        /// </summary>
        private void bit32check1_MouseClick(object sender, MouseEventArgs e)
        {
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            CheckBox ch1 = sender as CheckBox;
            int index = Convert.ToInt32(ch1.Name.ToString().Replace("bit32check", "")) - 1;
            if (Bit32s[index].dDataReceive == 1)
            {
                Bit32s[index].dDataTransmit = 3;
            }
            else
            {
                Bit32s[index].dDataTransmit = 1;
            }
            CommunateManager.WriteparameterHelper helper = new CommunateManager.WriteparameterHelper(Bit32s[index], mymdi.doc.COMManager);
            helper.Write(Bit32s[index].dDataTransmit);
        }

        /// <summary>
        /// Shared by the channel signal lookups. Control numbers 1, 2, 4 and 7 map to channels 0,
        /// 1, 2 and 3: 4 gives 3 and then 2, and 7 gives 6 and then 3. The chosen signal's CANopen
        /// ID is written to that channel's parameter-number signal, and its data type sets the
        /// channel's length and sign.
        /// </summary>
        private void searchLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit LookEdit = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (LookEdit.EditValue == null)
            {
                return;
            }
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            int index = Convert.ToInt32(LookEdit.Name.ToString().Replace("searchLookUpEdit", "")) - 1;
            if (index > 1)
            {
                if (index == 3)
                {
                    index = 2;
                }
                else
                {
                    index = 3;
                }
            }
            string sselect = LookEdit.EditValue.ToString();
            CommunateManager.WriteparameterHelper helper = new CommunateManager.WriteparameterHelper("示波器通道" + (index+1).ToString() + "参数序号", mymdi.doc.MyComm, mymdi.doc.COMManager);
            CommunicateObject com = mymdi.doc.MyComm.Find(x => x.Name == sselect);
            // Signals without CANOpenData are ignored, leaving ChannelObjects and ChannelGains
            // unchanged.
            if (com == null || com.CANOpenData == null)
            {
                return;
            }
            ChannelObjects[index] = com;
            // Packs index and subindex into one value, so index 0x2001 and subindex 3 give
            // 0x200103.
            uint comID = (uint)(com.CANOpenData.iIndex << 8) + (uint)com.CANOpenData.iSubIndex;
            // 16-bit types select 16-bit length and 32- and 64-bit types select 32-bit, with
            // SignedBoxes following the type's sign. uint8 and any other type change neither.
            switch (com.DataType)
            {
                case CanOpenDef.eDataType.int16:
                    mymdi.doc.COMManager.WriteTxtCmd("示波器通道"+(index+1).ToString()+"数据长度", "16位");
                    SignedBoxes[index].Checked = true;
                    break;
                case CanOpenDef.eDataType.uint16:
                    mymdi.doc.COMManager.WriteTxtCmd("示波器通道" + (index + 1).ToString() + "数据长度", "16位");
                    SignedBoxes[index].Checked = false;
                    break;
                case CanOpenDef.eDataType.uint32:
                    mymdi.doc.COMManager.WriteTxtCmd("示波器通道" + (index + 1).ToString() + "数据长度", "32位");
                    SignedBoxes[index].Checked = false;
                    break;
                case CanOpenDef.eDataType.int32:
                    mymdi.doc.COMManager.WriteTxtCmd("示波器通道" + (index + 1).ToString() + "数据长度", "32位");
                    SignedBoxes[index].Checked = true;
                    break;
                case CanOpenDef.eDataType.int64:
                    mymdi.doc.COMManager.WriteTxtCmd("示波器通道" + (index + 1).ToString() + "数据长度", "32位");
                    SignedBoxes[index].Checked = true;
                    break;
                case CanOpenDef.eDataType.uint64:
                    mymdi.doc.COMManager.WriteTxtCmd("示波器通道" + (index + 1).ToString() + "数据长度", "32位");
                    SignedBoxes[index].Checked = false;
                    break;
                case CanOpenDef.eDataType.uint8:
                    break;
            }
            //将信息在通道简介更改，使信号发给数据发送线程
            if (com.DisMode == CommunicateObject.eDisMode.MENU)
            {
                mymdi.doc.ChannelGains[index].DataType = 1;//menu
                mymdi.doc.ChannelGains[index].Name = com.Name;
                mymdi.doc.ChannelGains[index].Max = Math.Pow(2, com.bitlength);
                mymdi.doc.ChannelGains[index].Min = 0;
                mymdi.doc.ChannelGains[index].Unit = com.Unit == null ? "" : com.Unit;
            }
            else
            {
                mymdi.doc.ChannelGains[index].DataType = 0;//variable
                mymdi.doc.ChannelGains[index].Max = com.dMax;
                mymdi.doc.ChannelGains[index].Min = com.dMin;
                mymdi.doc.ChannelGains[index].Name = com.Name;
                mymdi.doc.ChannelGains[index].Unit = com.Unit == null?"":com.Unit;
            }

            // The ID is written three times, 10 ms apart, with messages pumped between writes.
            for (int i = 0; i < 3; i++)
            {
                helper.Write((uint)comID);
                System.Threading.Thread.Sleep(10);
                Application.DoEvents();
            }
            
            // Restarts timerElapse with timeInuse set, so timeInuse stays true for one timer
            // interval after the change until timerElapse_Tick clears it.
            timerElapse.Enabled = false;
            timeInuse = false;
            timerElapse.Stop();
            timeInuse = true;
            timerElapse.Enabled = true;
            // Decimals are set last, then the entry is pushed with changeChannelAttribute and its
            // lastChanged flag cleared, as in ReLoadChannelShow.
            mymdi.doc.ChannelGains[index].Demical = com.iDecimalPoint;
            mymdi.doc.COMManager.changeChannelAttribute(index);
            mymdi.doc.COMManager.lastChanged[index] = false;
        }

        /// <summary>
        /// Fires once per start: it ends the timeInuse window opened by a channel change.
        /// </summary>
        private void timerElapse_Tick(object sender, EventArgs e)
        {
            timeInuse = false;
            timerElapse.Enabled = false;
        }

    }
}
