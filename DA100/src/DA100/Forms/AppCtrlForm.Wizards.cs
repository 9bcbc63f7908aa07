/*
 * Drives the application-control wizards of the servo form. Choosing a NavBar group hides every
 * tab and rebuilds CurrentObjects, the list of parameter objects handed to COMManager as
 * AppformComObjects. It then shows the matching tab with its wizard back on page 0. Reaching a
 * wizard's second page fills the editors from values found by Chinese name in mainform.doc.MyComm.
 * Write buttons send each editor value by name, collect the same objects into WriteParaments, pick
 * CurrentProgessBar and start ParamenWriterConfirmTimer, which resends differing values until one
 * pass finds none. Start buttons first read "应用控制状态" and refuse to run while another mode is
 * active. Closing only hides the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DA100;
using GeneralObject;
using DevExpress.XtraNavBar;
using DA100.UserClass;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;


namespace DA100.Forms
{
    public partial class AppCtrlForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps the chosen left-hand group to a tab and to the set of parameters to poll. The group
        /// name must end in a decimal number after "navBarGroup": navBarGroup3 gives index 2, which
        /// selects the third tab.
        /// </summary>
        private void navBarControl1_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {
            // 伺服控制——应用控制界面—— NavBar的菜单响应事件

            int index =00;
            // Convert.ToInt32 needs a number to remain after the prefix is removed. Subtracting 1
            // turns the 1-based group suffix into a 0-based tab index.
            index = Convert.ToInt32(e.Group.Name.Replace("navBarGroup", "")) - 1;

            // Every tab is hidden first, so that only the tab chosen below ends up visible, or
            // none if the index is out of range.
            foreach (DevExpress.XtraTab.XtraTabPage tabPage in xtraTabControl1.TabPages)
            {// 默认关闭所有的Tab页
                tabPage.PageVisible = false;
            }
           
            // A fresh list is built on each call, so parameters from the previously chosen group
            // are dropped. "应用控制状态" is added before the switch, so it is present for every group.
            CurrentObjects = new List<CommunicateObject>();
            // 添加刷新列表
            AddCommsToList(ref CurrentObjects, "应用控制状态");
            
            switch (index)
            {// 根据菜单参数，即左侧菜单的第index个菜单被选择，添加到需要显示列表中
                case 0:
                    // Names that MyComm does not contain are skipped silently by AddCommsToList,
                    // so the final list can be shorter than the names written here.
                    AddCommsToList(ref CurrentObjects, "惯量在线整定");
                    AddCommsToList(ref CurrentObjects, "第1惯量比");
                    AddCommsToList(ref CurrentObjects, "惯量离线整定");
                    // 惯量辨识参数
                    AddCommsToList(ref CurrentObjects, "惯量辨识加速时间常数");
                    AddCommsToList(ref CurrentObjects, "惯量辨识快慢等级");
                    AddCommsToList(ref CurrentObjects, "机器刚性设定");
                    AddCommsToList(ref CurrentObjects, "惯量辨识运行方式");
                    AddCommsToList(ref CurrentObjects, "惯量辨识可动范围");
                    break;
                case 1:
                    AddCommsToList(ref CurrentObjects, "程序JOG模式选择");
                    AddCommsToList(ref CurrentObjects, "程序JOG移动量设定");
                    AddCommsToList(ref CurrentObjects, "程序JOG速度设定");
                    AddCommsToList(ref CurrentObjects, "程序JOG加减速时间");
                    AddCommsToList(ref CurrentObjects, "程序JOG等待时间");
                    AddCommsToList(ref CurrentObjects, "程序JOG循环次数");
                    AddCommsToList(ref CurrentObjects, "正向位置控制软件限位");
                    AddCommsToList(ref CurrentObjects, "反向位置控制软件限位");
                    AddCommsToList(ref CurrentObjects, "反馈转速");
                    AddCommsToList(ref CurrentObjects, "程序JOG启动");
                    break;
                case 2:
                    // Sixteen segments with five names each. "d2" pads the segment number to two
                    // digits, so i = 3 gives "第03段位置". Together with the three names after the
                    // loop, that makes up to 83 objects.
                    for (int i = 0; i < 16; i++)
                    {
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString("d2") + "段控制字");
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString("d2") + "段位置");
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString("d2") + "目标速度");
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString("d2") + "加/减速时间");
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString("d2") + "延时时间");
                    }
                    AddCommsToList(ref CurrentObjects, "位置指令选择");
                    AddCommsToList(ref CurrentObjects, "段位触发信号");
                    AddCommsToList(ref CurrentObjects, "控制模式选择");
                    break;
                case 3:
                    AddCommsToList(ref CurrentObjects, "原点设定");
                    AddCommsToList(ref CurrentObjects, "回原点方式选择");
                    AddCommsToList(ref CurrentObjects, "上电自动回原点");
                    AddCommsToList(ref CurrentObjects, "回原点第1段高速速度");
                    AddCommsToList(ref CurrentObjects, "回原点第2段低速速度");
                    // "控制模式选择" is also polled in case 2. Each group builds its own list, so the
                    // two never appear together.
                    AddCommsToList(ref CurrentObjects, "控制模式选择");
                    break;
                case 4:
                    // The notch numbers run from 1 to 4 and are not padded, so i = 2 gives
                    // "第2陷波频率". This differs from the two-digit segment names in case 2.
                    for (int i = 1; i <= 4; i++)
                    {
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString() + "陷波频率");
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString() + "陷波Q值");
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString() + "陷波深度选择");
                    }
                    AddCommsToList(ref CurrentObjects, "共振检测有效准位");
                    AddCommsToList(ref CurrentObjects, "共振检测模式设定");
                    AddCommsToList(ref CurrentObjects, "第1机械共振频率");
                    AddCommsToList(ref CurrentObjects, "第2机械共振频率");
                    break;
                case 5:
                    AddCommsToList(ref CurrentObjects, "编码器偏置角");
                    AddCommsToList(ref CurrentObjects, "电机相序");
                    AddCommsToList(ref CurrentObjects, "编码器初始角测试");
                    AddCommsToList(ref CurrentObjects, "相序测试");
                    break;
            }

            // The finished list is handed to COMManager only after it is complete. Because every
            // call builds a new list, a list that was handed over earlier is not modified
            // afterwards.
            mainform.doc.COMManager.AppformComObjects = CurrentObjects;
            
            // 遍历查找得到对应的参数项
            if (index < 6 && index >= 0)
            {
                // The chosen tab's first control is taken as the wizard. A tab with no controls,
                // or whose first control is not a WizardControl, is shown without a page reset.
                if (xtraTabControl1.TabPages[index].Controls.Count > 0)
                { 
                    DevExpress.XtraWizard.WizardControl wizard = xtraTabControl1.TabPages[index].Controls[0] as DevExpress.XtraWizard.WizardControl;
                    if (wizard != null)
                    {
                        wizard.SelectedPageIndex = 0;
                    }   
                }
                // The tab is made visible before it is selected, because a hidden XtraTabPage
                // cannot be the selected page. An index outside 0..5 leaves all tabs hidden.
                xtraTabControl1.TabPages[index].PageVisible = true;
                xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[index];
                
            }
        }
        /// <summary>
        /// Sends wizardControl1 back to wizardPage1.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPage1;
        }
        private void button10_Click(object sender, EventArgs e)
        {


        }

        private void AppCtrlForm_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The item's number minus 1 is used as the page of wizardControl1, so navBarItem3 opens
        /// page 2. A negative result is ignored.
        /// </summary>
        private void navBarItem1_LinkClicked(object sender, NavBarLinkEventArgs e)
        {// 应用控制——惯量在线整定
            
            int index = 0;
            NavBarItem item = sender as NavBarItem;
            if (item != null)
            {
                // The same suffix rule as the group handler applies. The item name must end in a
                // number after "navBarItem".
                index = Convert.ToInt32(item.Name.Replace("navBarItem", "")) - 1;
                if (index >= 0)
                {
                    wizardControl1.SelectedPageIndex = index;
                }
            }       

        }
        /// <summary>
        /// For wizardControl2 the offset is 5, so navBarItem7 opens page 2 and navBarItem5 opens
        /// page 0.
        /// </summary>
        private void navBarItem7_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // 应用控制——程序JOG

            int index = 0;
            NavBarItem item = sender as NavBarItem;
            if (item != null)
            {
                index = Convert.ToInt32(item.Name.Replace("navBarItem", "")) - 5;
                if (index >= 0)
                {
                    wizardControl2.SelectedPageIndex = index;
                }
            }       
        
        }
        /// <summary>
        /// For wizardControl3 the offset is 10, so navBarItem10 opens page 0.
        /// </summary>
        private void navBarItem10_LinkClicked(object sender, NavBarLinkEventArgs e)
        {// 应用控制——位置携带

            int index = 0;
            NavBarItem item = sender as NavBarItem;
            if (item != null)
            {
                index = Convert.ToInt32(item.Name.Replace("navBarItem", "")) - 10;
                if (index >= 0)
                {
                    wizardControl3.SelectedPageIndex = index;
                }
            }       
        }
        /// <summary>
        /// For wizardControl4 the offset is 14, so navBarItem15 opens page 1 and navBarItem14 opens
        /// page 0.
        /// </summary>
        private void navBarItem15_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // 应用控制——共振抑制  
            int index = 0;
            NavBarItem item = sender as NavBarItem;
            if (item != null)
            {
                index = Convert.ToInt32(item.Name.Replace("navBarItem", "")) - 14;
                if (index >= 0)
                {
                    wizardControl4.SelectedPageIndex = index;
                }
            }
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// This only enables the timer. The caller must already have filled WriteParaments and, if
        /// it wants progress shown, set CurrentProgessBar.
        /// </summary>
        private void StartWriteConfirm()
        {
            ParamenWriterConfirmTimer.Enabled = true;
        }
        /// <summary>
        /// Each tick advances the progress bar, then compares every object in WriteParaments with
        /// its read-back value. Any object that differs is written again.
        /// </summary>
        private void ParamenWriterConfirmTimer_Tick(object sender, EventArgs e)
        {
            bool flg = true;

            #region 通信状态检查

            // While communication is in error the whole tick is skipped. The timer stays enabled,
            // so the check resumes once the error clears.
            if (mainform.doc.bCommunateError)
            {
                return;
            }
            // RestartFlg is only cleared here. Nothing else in this tick depends on it.
            if (mainform.doc.RestartFlg)
            {
                mainform.doc.RestartFlg = false;
            }
            #endregion

            // The bar steps on every pass that gets this far, including passes that end up
            // resending values.
            DisplayActiveProcessBar(false, CurrentProgessBar);

            // An empty list, for example when none of the names were found in MyComm, stops the
            // timer without filling the bar.
            if (WriteParaments.Count == 0)
            {
                ParamenWriterConfirmTimer.Enabled = false;
                return;
            }
            foreach (CommunicateObject obj in WriteParaments)
            {
                DisplayHelper readD = new DisplayHelper(obj);

                // This is an exact double comparison between dDataTransmit and the value
                // DisplayHelper gives for the same object. Any difference at all counts as a
                // mismatch.
                if (obj.dDataTransmit != readD.ToDouble())
                {
                    // The mismatched object is sent again, and flg = false keeps the timer running
                    // for another pass.
                    mainform.doc.COMManager.WriteParement(obj);
                    flg = false;
                }
            }

            // Only a pass in which every object matched stops the timer and shows the bar as full.
            if (flg)
            {
                ParamenWriterConfirmTimer.Enabled = false;
                DisplayActiveProcessBar(true, CurrentProgessBar);
            }


        }
        /// <summary>
        /// Returns the value of the first MyComm object whose sChineseName matches, converted to
        /// decimal through DisplayHelper. A name that is not found returns 0, so callers cannot
        /// tell a missing parameter from a zero value.
        /// </summary>
        private decimal GetCurrentValue(string chineseName)
        {// 根据参数的中文名称，获取当前的值
            CommunicateObject obj = mainform.doc.MyComm.Find(x => x.sChineseName == chineseName);
            if (obj != null)
            {
                DisplayHelper helper = new DisplayHelper(obj);
                return (decimal)helper.ToDouble();
            }
            return 00;
        }
        /// <summary>
        /// This is the string version of the lookup. It returns DisplayHelper.ToStr() for the first
        /// match, or "" when the name is not found.
        /// </summary>
        private string GetCurrentValue2(string chineseName)
        {// 根据参数的中文名称，获取当前的值
            CommunicateObject obj = mainform.doc.MyComm.Find(x => x.sChineseName == chineseName);
            if (obj != null)
            {
                DisplayHelper helper = new DisplayHelper(obj);
                return helper.ToStr();
            }
            return "";
        }
        /// <summary>
        /// Appends the first MyComm object whose sChineseName matches. It returns false and leaves
        /// the list unchanged when there is no match. Duplicates are not checked, so the same name
        /// added twice appears twice.
        /// </summary>
        private bool AddCommsToList(ref List<CommunicateObject> objects, string chineseName)
        {
            CommunicateObject obj = mainform.doc.MyComm.Find(x => x.sChineseName == chineseName);
            if (obj != null)
            {
                objects.Add(obj);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each time the form is shown, the group handler is replayed for the active group. This
        /// rebuilds the poll list and shows the matching tab, even though the NavBar itself raised
        /// no event.
        /// </summary>
        private void AppCtrlForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // 解决最大化后第一次不显示的问题（最大化后左侧显示NavBarGroup_1默认激活）
                if (navBarControl1.ActiveGroup == null)
                {
                    // With no active group, the first group is used, so showing the form always
                    // selects a tab.
                    navBarGroupLast = navBarGroup1;
               }
               else
               {
                  navBarGroupLast = navBarControl1.ActiveGroup;
                 }
                NavBarGroupEventArgs args = new NavBarGroupEventArgs(navBarGroupLast);
                // A null sender is acceptable because the handler reads only e.Group.
                navBarControl1_ActiveGroupChanged(null, args);
            }
            // timer1 runs only while the form is visible, and it stops when the form is hidden.
            timer1.Enabled = this.Visible;
        }


        /// <summary>
        /// Writes the inertia-tuning editors to the drive by name. Each combo box must have a
        /// selection, because its Items list is indexed by SelectedIndex and the item text is what
        /// gets sent.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            //3. 写参数的时候，根据当前的参数和需要写入的参数进行状态反馈。
            mainform.doc.COMManager.WriteTxtCmd("惯量在线整定", comboBox2.Items[comboBox2.SelectedIndex].ToString());
            mainform.doc.COMManager.WriteTxtCmd("惯量辨识加速时间常数", numericUpDown27.Value.ToString());
            mainform.doc.COMManager.WriteTxtCmd("惯量辨识快慢等级", comboBox4.Items[comboBox4.SelectedIndex].ToString());
            mainform.doc.COMManager.WriteTxtCmd("惯量辨识运行方式", comboBox5.Items[comboBox5.SelectedIndex].ToString());
            mainform.doc.COMManager.WriteTxtCmd("机器刚性设定", numericUpDown12.Value.ToString());
            mainform.doc.COMManager.WriteTxtCmd("惯量辨识可动范围", numericUpDown13.Value.ToString());
            // The bar and the confirm list are set before StartWriteConfirm, so the first tick
            // already sees them.
            CurrentProgessBar = progressBar1;
            WriteParaments = new List<CommunicateObject>();
            // The names here match the names written above, so the confirm loop checks exactly the
            // values that were just sent.
            AddCommsToList(ref WriteParaments, "惯量在线整定");
            AddCommsToList(ref WriteParaments, "惯量辨识加速时间常数");
            AddCommsToList(ref WriteParaments, "惯量辨识快慢等级");
            AddCommsToList(ref WriteParaments, "机器刚性设定");
            AddCommsToList(ref WriteParaments, "惯量辨识运行方式");
            AddCommsToList(ref WriteParaments, "惯量辨识可动范围");            
            StartWriteConfirm();

        }

        /// <summary>
        /// Closing is cancelled and the form hidden, so the same instance and its state are reused
        /// on the next show. The main window's closing goes through.
        /// </summary>
        private void AppCtrlForm_FormClosing(object sender, FormClosingEventArgs e)
        {// 当某个窗口创建了，但是如果从来没有显示过，那么关闭的动作就会起作用，从而摧毁整个窗口。因此将该构建动作修改如下：
            // When the MDI parent is closing, the event is left alone so that shutdown can
            // proceed.
            if (e.CloseReason == CloseReason.MdiFormClosing)
                return;
            e.Cancel = true;
            this.Hide();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            mainform.doc.COMManager.WriteTxtCmd("内部伺服使能", "使能");
        }

        private void button8_Click(object sender, EventArgs e)
        {
            mainform.doc.COMManager.WriteTxtCmd("内部伺服使能", "禁止");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // mainform is fetched again from the open forms before it is used for translation and
            // the write.
            mainform = Application.OpenForms["MainMDI"] as MainMDI;
            decimal currentAppCtrlValue = GetCurrentValue("应用控制状态");
            // Only state 0 (standby) reaches the write. Every other state, 10 included, shows a
            // message and returns.
            switch ((int)currentAppCtrlValue)
            {
                case 10:
                    //10:Easy jog
                    MessageBox.Show(mainform.LanguageTranslater("Easy jog正在运行，该功能不能启动!|Easy jog is running, this function can't be used!"));
                    return;
                case 2:
                    //2：相序测试
                    MessageBox.Show(mainform.LanguageTranslater("相序测试正在运行，该功能不能启动!|Phase order auto-tuning is running, this function can't be used!"));
                    return;
                case 5:
                    //5：回原点
                    MessageBox.Show(mainform.LanguageTranslater("回原点正在运行，该功能不能启动!|Homing is running, this function can't be used!"));
                    return;
                case 7:
                    //7：点动运行
                    MessageBox.Show(mainform.LanguageTranslater("点动运行正在运行，该功能不能启动!|PTP is running, this function can't be used!"));
                    return;
                case 1:
                    //1：编码器初始角测试
                    MessageBox.Show(mainform.LanguageTranslater("编码器初始角测试正在运行，该功能不能启动!|Encoder offset auto-tuning is running, this function can't be used!"));
                    return;
                case 11:
                    //11:离线惯量辨识
                    MessageBox.Show(mainform.LanguageTranslater("离线惯量辨识正在运行，该功能不能启动!|Offline Inertia identification is running, this function can't be used!"));
                    return;
                case 12:
                    //12:频率特性
                    MessageBox.Show(mainform.LanguageTranslater("频率特性正在运行，该功能不能运行!|FFT is running, this function can't be used!"));
                    return;
                default:
                    MessageBox.Show(mainform.LanguageTranslater("其他应用模式正在运行，该功能不能运行!|Other application is running, this function can't be used!"));
                    return;
                case 0:
                    // 0：待机
                    break;
            }
            // Offline tuning is started by writing "使能". Completion is then tracked by timer2
            // rather than by the confirm timer.
            mainform.doc.COMManager.WriteTxtCmd("惯量离线整定", "使能");
            WriteParaments = new List<CommunicateObject>();
            AddCommsToList(ref WriteParaments, "惯量离线整定");
            // Sleep blocks the UI thread for 500 ms. DoEvents then processes the queued messages
            // before timer2 is enabled.
            Thread.Sleep(500);// 可能出现连续读的情况，如果第一个数据读写太快
            Application.DoEvents();
            // timer2 polls "惯量离线整定" until it reads 0.
            timer2.Enabled = true;
           
        }

        /// <summary>
        /// Writes "禁止" to stop offline tuning. timer2 is not stopped here; it stops itself once the
        /// flag reads 0.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            mainform.doc.COMManager.WriteTxtCmd("惯量离线整定", "禁止");
        }
        /// <summary>
        /// Shows activity on CurrentBar. When not finished, it steps by 1 and wraps: with Minimum 0
        /// and Maximum 100, a value of 99 becomes 100, and the next call sets it back to 0. When
        /// finished, the bar jumps to Maximum.
        /// </summary>
        private void DisplayActiveProcessBar(bool finished, ProgressBar CurrentBar)
        {
            // A null bar means no write is being tracked, so nothing is drawn.
            if (CurrentBar == null)
            {// 当不是读写参数时，禁止显示
                return;
            }
            if (!finished)
            {
                if (CurrentBar.Value < CurrentBar.Maximum)
                {
                    CurrentBar.Value += 1;
                }
                else
                {
                    CurrentBar.Value = CurrentBar.Minimum;
                }

            }
            else
            {
                CurrentBar.Value = CurrentBar.Maximum;
            }

        }

        /// <summary>
        /// A nonzero "惯量离线整定" means tuning is still running, so the bar keeps cycling. Zero ends
        /// the wait.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (GetCurrentValue("惯量离线整定") != 0)
            {
                DisplayActiveProcessBar(false, progressBar2);
            }
            else
            {
                
                DisplayActiveProcessBar(true, progressBar2);
                timer2.Enabled = false;
                // The result is the current "第1惯量比" shown as a decimal string. A name missing from
                // MyComm would show 0.
                textBox1.Text = GetCurrentValue("第1惯量比").ToString();
                // The success message appears as soon as the flag reads 0, whatever caused it to
                // become 0.
                MessageBox.Show(mainform.LanguageTranslater("辨识成功|Diagnose successfully"));
            }
        }

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {

            // Finish only hides the form. The instance, and the values in its editors, stay in
            // memory for the next show.
            this.Hide();
        }

        private void wizardControl2_FinishClick(object sender, CancelEventArgs e)
        {
            this.Hide();
        }

        private void wizardControl3_FinishClick(object sender, CancelEventArgs e)
        {
            this.Hide();
        }

        private void wizardControl4_FinishClick(object sender, CancelEventArgs e)
        {
            this.Hide();
        }
        private void wizardPage2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the program-JOG editors, including both software position limits. It then
        /// confirms the same eight names using progressBar3.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            mainform.doc.COMManager.WriteTxtCmd("程序JOG模式选择", numericUpDown1.Value.ToString());
            mainform.doc.COMManager.WriteTxtCmd("程序JOG移动量设定", numericUpDown2.Value.ToString());
            mainform.doc.COMManager.WriteTxtCmd("程序JOG速度设定", numericUpDown4.Value.ToString());
            mainform.doc.COMManager.WriteTxtCmd("程序JOG加减速时间", numericUpDown3.Value.ToString());
            mainform.doc.COMManager.WriteTxtCmd("程序JOG等待时间", numericUpDown6.Value.ToString());
            mainform.doc.COMManager.WriteTxtCmd("程序JOG循环次数", numericUpDown5.Value.ToString());            
            mainform.doc.COMManager.WriteTxtCmd("反向位置控制软件限位", numericUpDown38.Value.ToString());
            mainform.doc.COMManager.WriteTxtCmd("正向位置控制软件限位", numericUpDown39.Value.ToString());
            CurrentProgessBar = progressBar3;
            WriteParaments = new List<CommunicateObject>();
            AddCommsToList(ref WriteParaments, "程序JOG模式选择");
            AddCommsToList(ref WriteParaments, "程序JOG移动量设定");
            AddCommsToList(ref WriteParaments, "程序JOG速度设定");
            AddCommsToList(ref WriteParaments, "程序JOG加减速时间");
            AddCommsToList(ref WriteParaments, "程序JOG等待时间");
            AddCommsToList(ref WriteParaments, "程序JOG循环次数");
            AddCommsToList(ref WriteParaments, "正向位置控制软件限位");
            AddCommsToList(ref WriteParaments, "反向位置控制软件限位");
            StartWriteConfirm();
        }

        private void button10_Click_1(object sender, EventArgs e)
        {
            // Rotation starts only while checkBox2 is checked. Otherwise the click does nothing.
            if (checkBox2.Checked)
            {
                // The status is read through the refreshed mainform before any rotation starts.
                mainform = Application.OpenForms["MainMDI"] as MainMDI;
                decimal currentAppCtrlValue = GetCurrentValue("应用控制状态");
                // This uses the same busy check as the offline tuning start, with state 10 again
                // refused after its message.
                switch ((int)currentAppCtrlValue)
                {
                    case 10:
                        //10:Easy jog
                        MessageBox.Show(mainform.LanguageTranslater("Easy jog正在运行，该功能不能启动!|Easy jog is running, this function can't be used!"));
                        return;
                    case 2:
                        //2：相序测试
                        MessageBox.Show(mainform.LanguageTranslater("相序测试正在运行，该功能不能启动!|Phase order auto-tuning is running, this function can't be used!"));
                        return;
                    case 5:
                        //5：回原点
                        MessageBox.Show(mainform.LanguageTranslater("回原点正在运行，该功能不能启动!|Homing is running, this function can't be used!"));
                        return;
                    case 7:
                        //7：点动运行
                        MessageBox.Show(mainform.LanguageTranslater("点动运行正在运行，该功能不能启动!|PTP is running, this function can't be used!"));
                        return;
                    case 1:
                        //1：编码器初始角测试
                        MessageBox.Show(mainform.LanguageTranslater("编码器初始角测试正在运行，该功能不能启动!|Encoder offset auto-tuning is running, this function can't be used!"));
                        return;
                    case 11:
                        //11:离线惯量辨识
                        MessageBox.Show(mainform.LanguageTranslater("离线惯量辨识正在运行，该功能不能启动!|Offline Inertia identification is running, this function can't be used!"));
                        return;
                    case 12:
                        //12:频率特性
                        MessageBox.Show(mainform.LanguageTranslater("频率特性正在运行，该功能不能运行!|FFT is running, this function can't be used!"));
                        return;
                    default:
                        MessageBox.Show(mainform.LanguageTranslater("其他应用模式正在运行，该功能不能运行!|Other application is running, this function can't be used!"));
                        return;
                    case 0:
                        break;
                }
                // RotateTimer is enabled and its Tag is set within the same UI-thread handler, so
                // no tick can run before the Tag holds the direction.
                RotateTimer.Enabled = true;
                RotateTimer.Tag = "顺时针";
            }
        }

        /// <summary>
        /// This mirrors button10_Click_1, but with the "逆时针" direction.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            // Rotation needs checkBox2 to be checked.
            if (checkBox2.Checked)
            {
                mainform = Application.OpenForms["MainMDI"] as MainMDI;
                decimal currentAppCtrlValue = GetCurrentValue("应用控制状态");
                // Any status other than 0 shows a message and stops here. Only 0 reaches the
                // timer.
                switch ((int)currentAppCtrlValue)
                {
                    case 10:
                        //10:Easy jog
                        MessageBox.Show(mainform.LanguageTranslater("Easy jog正在运行，该功能不能启动!|Easy jog is running, this function can't be used!"));
                        return;
                    case 2:
                        //2：相序测试
                        MessageBox.Show(mainform.LanguageTranslater("相序测试正在运行，该功能不能启动!|Phase order auto-tuning is running, this function can't be used!"));
                        return;
                    case 5:
                        //5：回原点
                        MessageBox.Show(mainform.LanguageTranslater("回原点正在运行，该功能不能启动!|Homing is running, this function can't be used!"));
                        return;
                    case 7:
                        //7：点动运行
                        MessageBox.Show(mainform.LanguageTranslater("点动运行正在运行，该功能不能启动!|PTP is running, this function can't be used!"));
                        return;
                    case 1:
                        //1：编码器初始角测试
                        MessageBox.Show(mainform.LanguageTranslater("编码器初始角测试正在运行，该功能不能启动!|Encoder offset auto-tuning is running, this function can't be used!"));
                        return;
                    case 11:
                        //11:离线惯量辨识
                        MessageBox.Show(mainform.LanguageTranslater("离线惯量辨识正在运行，该功能不能启动!|Offline Inertia identification is running, this function can't be used!"));
                        return;
                    case 12:
                        //12:频率特性
                        MessageBox.Show(mainform.LanguageTranslater("频率特性正在运行，该功能不能运行!|FFT is running, this function can't be used!"));
                        return;
                    default:
                        MessageBox.Show(mainform.LanguageTranslater("其他应用模式正在运行，该功能不能运行!|Other application is running, this function can't be used!"));
                        return;
                    case 0:
                        break;
                }
                RotateTimer.Enabled = true;
                RotateTimer.Tag = "逆时针";
            }
        }

        /// <summary>
        /// Forward program JOG is allowed in state 0 and also in state 10. All other states are
        /// refused.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            //正向JOG：应用控制模块的“程序JOG”界面中“正向JOG”按钮    正向JOG的命令字
            //（0）功能码“程序JOG启动”直接写函数地址“程序JOG模式选择”
            mainform = Application.OpenForms["MainMDI"] as MainMDI;
            decimal currentAppCtrlValue = GetCurrentValue("应用控制状态");
            // The cast truncates the decimal status before the switch. Any state that is not
            // listed falls to the default refusal.
            switch ((int)currentAppCtrlValue)
            {
                case 2:
                    //2：相序测试
                    MessageBox.Show(mainform.LanguageTranslater("相序测试正在运行，该功能不能启动!|Phase order auto-tuning is running, this function can't be used!"));
                    return;
                case 5:
                    //5：回原点
                    MessageBox.Show(mainform.LanguageTranslater("回原点正在运行，该功能不能启动!|Homing is running, this function can't be used!"));
                    return;
                case 7:
                    //7：点动运行
                    MessageBox.Show(mainform.LanguageTranslater("点动运行正在运行，该功能不能启动!|PTP is running, this function can't be used!"));
                    return;
                case 1:
                    //1：编码器初始角测试
                    MessageBox.Show(mainform.LanguageTranslater("编码器初始角测试正在运行，该功能不能启动!|Encoder offset auto-tuning is running, this function can't be used!"));
                    return;
                case 11:
                    //11:离线惯量辨识
                    MessageBox.Show(mainform.LanguageTranslater("离线惯量辨识正在运行，该功能不能启动!|Offline Inertia identification is running, this function can't be used!"));
                    return;
                case 12:
                    //12:频率特性
                    MessageBox.Show(mainform.LanguageTranslater("频率特性正在运行，该功能不能运行!|FFT is running, this function can't be used!"));
                    return;
                default:
                    MessageBox.Show(mainform.LanguageTranslater("其他应用模式正在运行，该功能不能运行!|Other application is running, this function can't be used!"));
                    return;
                case 0:
                case 10:
                    break;
            }
            // CurrentProgessBar is not reassigned here, so the confirm loop steps whichever bar
            // the last parameter write selected, if any.
            mainform.doc.COMManager.WriteTxtCmd("程序JOG启动", "正向");
            WriteParaments = new List<CommunicateObject>();
            AddCommsToList(ref WriteParaments, "程序JOG启动");
            StartWriteConfirm();
        }

        /// <summary>
        /// Stop is sent without a status check, so it can be issued in any state.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            //停止：应用控制模块的“程序JOG”界面中“停止”按键    停止的命令字
            //（0）功能码“程序JOG启动”直接写函数地址“程序JOG模式选择”
            mainform.doc.COMManager.WriteTxtCmd("程序JOG启动", "停机");
            // The confirm loop resends "停机" until the read-back value matches.
            WriteParaments = new List<CommunicateObject>();
            AddCommsToList(ref WriteParaments, "程序JOG启动");
            StartWriteConfirm();
        }

        /// <summary>
        /// Writes the homing editors and confirms them on progressBar6.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            mainform.doc.COMManager.WriteTxtCmd("原点设定", numericUpDown29.Value.ToString());
            mainform.doc.COMManager.WriteTxtCmd("回原点方式选择", numericUpDown7.Value.ToString());
            // "上电自动回原点" is sent as the combo box's index number, not as its item text as button3
            // does.
            mainform.doc.COMManager.WriteTxtCmd("上电自动回原点", comboBox3.SelectedIndex.ToString());
            mainform.doc.COMManager.WriteTxtCmd("回原点第1段高速速度", numericUpDown8.Value.ToString());
            mainform.doc.COMManager.WriteTxtCmd("回原点第2段低速速度", numericUpDown9.Value.ToString());
            CurrentProgessBar = progressBar6;
            WriteParaments = new List<CommunicateObject>();
            AddCommsToList(ref WriteParaments, "原点设定");
            AddCommsToList(ref WriteParaments, "回原点方式选择");
            AddCommsToList(ref WriteParaments, "上电自动回原点");
            AddCommsToList(ref WriteParaments, "回原点第1段高速速度");
            AddCommsToList(ref WriteParaments, "回原点第2段低速速度");
            StartWriteConfirm();
        }

        /// <summary>
        /// numerics holds three editors per notch: 3*i is the frequency, 3*i+1 the Q value and
        /// 3*i+2 the depth. With i = 2, notch 3 uses numerics[6], [7] and [8].
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i < 4; i++)
            {
                mainform.doc.COMManager.WriteTxtCmd("第" + (i + 1).ToString() + "陷波频率", numerics[3 * i].Value.ToString());
                mainform.doc.COMManager.WriteTxtCmd("第" + (i + 1).ToString() + "陷波Q值", numerics[3 * i + 1].Value.ToString());
                mainform.doc.COMManager.WriteTxtCmd("第" + (i + 1).ToString() + "陷波深度选择", numerics[3 * i + 2].Value.ToString());
            }
            // The two mechanical resonance frequencies are displayed in case 4 but are not written
            // here.
            mainform.doc.COMManager.WriteTxtCmd("共振检测有效准位", numericUpDown28.Value.ToString());
            mainform.doc.COMManager.WriteTxtCmd("共振检测模式设定", comboBox6.SelectedIndex.ToString());
            CurrentProgessBar = progressBar4;
            WriteParaments = new List<CommunicateObject>();
            // This loop runs from 1 to 4 where the write loop used i+1, so both loops produce the
            // same names.
            for (i = 1; i <= 4; i++)
            {
                AddCommsToList(ref WriteParaments, "第" + i.ToString() + "陷波频率");
                AddCommsToList(ref WriteParaments, "第" + i.ToString() + "陷波Q值");
                AddCommsToList(ref WriteParaments, "第" + i.ToString() + "陷波深度选择");
            }
            AddCommsToList(ref WriteParaments, "共振检测有效准位");
            AddCommsToList(ref WriteParaments, "共振检测模式设定");
            StartWriteConfirm();
        }

        /// <summary>
        /// Fills the editors only when a wizard reaches its second page. Which editors are filled
        /// depends on the active NavBar group.
        /// </summary>
        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            DevExpress.XtraWizard.WizardControl wizard = sender as DevExpress.XtraWizard.WizardControl;
            // The cast assumes the sender is a WizardControl. The check uses that wizard's own
            // page index.
            if (wizard.SelectedPageIndex !=1)
            {//只有是第2个界面的时候，才自动地读取参数。
                return;
            }
            int index = 00;
            // The active group selects which editors to fill, with the same suffix rule as the
            // group change, falling back to the first group when none is active.
            index = Convert.ToInt32((navBarControl1.ActiveGroup ?? navBarGroup1).Name.Replace("navBarGroup", "")) - 1;
            string str;
            DisplayHelper helper;
            switch (index)
            {
                // Every value written to a NumericUpDown must lie between its Minimum and Maximum,
                // and every combo box index must exist. Otherwise the assignment throws.
                case 0:
                    {
                        // 惯量辨识参数
                        comboBox2.SelectedIndex = (int)GetCurrentValue("惯量在线整定");
                        numericUpDown27.Value = GetCurrentValue("惯量辨识加速时间常数");
                        comboBox4.SelectedIndex = (int)GetCurrentValue("惯量辨识快慢等级");
                        numericUpDown12.Value = GetCurrentValue("机器刚性设定");
                        comboBox5.SelectedIndex = (int)GetCurrentValue("惯量辨识运行方式");
                        numericUpDown13.Value = GetCurrentValue("惯量辨识可动范围");
                        break;
                    }
                case 1:
                    {
                        numericUpDown1.Value = GetCurrentValue("程序JOG模式选择");
                        numericUpDown2.Value = GetCurrentValue("程序JOG移动量设定");
                        numericUpDown4.Value = GetCurrentValue("程序JOG速度设定");
                        numericUpDown3.Value = GetCurrentValue("程序JOG加减速时间");
                        numericUpDown6.Value = GetCurrentValue("程序JOG等待时间");
                        numericUpDown5.Value = GetCurrentValue("程序JOG循环次数");
                        numericUpDown38.Value = GetCurrentValue("反向位置控制软件限位");
                        numericUpDown39.Value = GetCurrentValue("正向位置控制软件限位");
                        break;
                    }
                // Cases 2 and 3 fill the same homing editors and the segment table.
                case 2:
                case 3:
                    {
                        numericUpDown29.Value = GetCurrentValue("原点设定");
                        numericUpDown7.Value = GetCurrentValue("回原点方式选择");
                        comboBox3.SelectedIndex = (int)GetCurrentValue("上电自动回原点");
                        numericUpDown8.Value = GetCurrentValue("回原点第1段高速速度");
                        numericUpDown9.Value = GetCurrentValue("回原点第2段低速速度");
                        numericUpDown11.Value = GetCurrentValue("段位触发信号");
                        str = "";
                        helper = new DisplayHelper(str);
                        for (int i = 0; i < 16; i++)
                        {//16段位置       
                            // DotPositonTable must contain at least 16 rows. Columns 1 to 5
                            // receive target speed, accel/decel time, delay, control word and
                            // position. Here DisplayHelper is built from a name string rather than
                            // from an object.
                            helper = new DisplayHelper("第" + i.ToString("d2") + "目标速度");
                            DotPositonTable.Rows[i][1] = helper.ToStr();
                            helper = new DisplayHelper("第" + i.ToString("d2") + "加/减速时间");
                            DotPositonTable.Rows[i][2] = helper.ToStr();
                            helper = new DisplayHelper("第" + i.ToString("d2") + "延时时间");
                            DotPositonTable.Rows[i][3] = helper.ToStr();
                            helper = new DisplayHelper("第" + i.ToString("d2") + "段控制字");
                            DotPositonTable.Rows[i][4] = helper.ToStr();
                            helper = new DisplayHelper("第" + i.ToString("d2") + "段位置");
                            DotPositonTable.Rows[i][5] = helper.ToStr();
                        }
                        break;
                    }
                case 4:
                    {
                        // The same 3-per-notch layout of numerics is used as in button18_Click.
                        for (int i = 0; i < 4; i++)
                        {
                            numerics[3 * i].Value = GetCurrentValue("第" +(i+1).ToString() + "陷波频率");
                            numerics[3 * i + 1].Value = GetCurrentValue("第" + (i+1).ToString() + "陷波Q值");
                            numerics[3 * i + 2].Value = GetCurrentValue("第" + (i+1).ToString() + "陷波深度选择");
                        }
                        numericUpDown28.Value = GetCurrentValue("共振检测有效准位");
                        comboBox6.SelectedIndex = (int)GetCurrentValue("共振检测模式设定");
                        // The mechanical resonance frequencies are only shown in these editors.
                        numericUpDown10.Value = GetCurrentValue("第1机械共振频率");
                        numericUpDown17.Value = GetCurrentValue("第2机械共振频率");
                        break;
                    }
                // The encoder group has no editors to fill.
                case 5:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// The checked state is toggled in code on each mouse click. Unchecking stops RotateTimer
        /// first and then sends the jog stop, so no further rotation tick runs after the stop.
        /// </summary>
        private void checkBox2_MouseClick(object sender, MouseEventArgs e)
        {
            checkBox2.Checked = !checkBox2.Checked;
            if (!checkBox2.Checked)
            {
                RotateTimer.Enabled = false;
                // The stop command is confirmed through the write loop, which resends it until it
                // reads back.
                mainform.doc.COMManager.WriteTxtCmd("点动命令", "停止");
                WriteParaments = new List<CommunicateObject>();
                AddCommsToList(ref WriteParaments, "点动命令");
                StartWriteConfirm();
            }
        }
    }
}
