/*
 * Shows the device's alarms in two grids. The first tab holds the current alarm list: the
 * designer's timer1 calls mRefresh every 500 ms, which copies mymdi.doc.MyErrorRecords into
 * ErrorTable. The second tab holds the alarm history, read from the device in numbered groups
 * after toolStripButton3 is pressed. AddElement turns each received group into 11 rows of
 * ErrorHistoryTable, and the USB path for DA100 also checks each group inside the button handler.
 * The separate `timer` is a one-shot watchdog: if a read is not finished before it expires,
 * time_Elapsed reports failure and re-enables the read button. Closing the form only hides it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using GeneralObject;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DA100.UserClass;
using System.Threading;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;



namespace DA100
{
    public partial class AlarmForm : Form
    {
        /// <summary>
        /// Main MDI form found by name; every device call here goes through its doc and COMManager.
        /// </summary>
        MainMDI mymdi;
        /// <summary>
        /// Watchdog for a history read, separate from the designer's timer1. toolStripButton3_Click
        /// sets its interval and starts it, and a finished read stops it. It is still enabled only
        /// while a read is in progress, which the USB loop checks to detect a timeout.
        /// </summary>
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Bound to AlarmHistoryControl; its column names must match the banded columns' FieldName
        /// values, or those columns show empty.
        /// </summary>
        private DataTable ErrorTable;
        /// <summary>
        /// Bound to ErrorControl; gridView1 groups rows by ErrorRecord and orders the groups by the
        /// "sort" column.
        /// </summary>
        private DataTable ErrorHistoryTable;
        /// <summary>
        /// Last value read for the "故障恢复" parameter (1 gives true); toolStripButton1 writes the
        /// opposite of it.
        /// </summary>
        private bool errorRecover = false;
        /// <summary>
        /// bIndex of the last group passed to AddElement, or -1 before any group arrives.
        /// </summary>
        private int lastindex = -1;
        /// <summary>
        /// Index of the next history group expected. AddElement keeps a group only when its bIndex
        /// equals this value, so repeated or out-of-order groups add no rows.
        /// </summary>
        int CurrentErrorindex = 0;
        /// <summary>
        /// Group number the device held before the read; it is written back once the read succeeds.
        /// </summary>
        int ErrorCnt = 0;
        bool readError = false;


        public AlarmForm()
        {
            InitializeComponent();
            // If no open form is named "MainMDI", mymdi is null and the first later use of
            // mymdi.doc throws.
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];

            // Both tables must exist before timer1's first tick reaches mRefresh.
            InitialTable();
        }


        /// <summary>
        /// Creates both tables with untyped (string) columns and binds them to the grids. It also
        /// attaches the watchdog handler, once per call.
        /// </summary>
        public void InitialTable()
        {
            #region 当前故障表

            ErrorTable = new DataTable();
            ErrorTable.Columns.Add("MainCode");
            ErrorTable.Columns.Add("SubCode");
            ErrorTable.Columns.Add("ErrorName");
            ErrorTable.Columns.Add("ErrorTime");
            ErrorTable.Columns.Add("ErrorRecord");
            ErrorTable.Columns.Add("Clear");
            ErrorTable.Columns.Add("Stop");
            ErrorTable.Columns.Add("ErrorReason");
            ErrorTable.Columns.Add("Solution");

            AlarmHistoryControl.DataSource = ErrorTable;
            #endregion

            #region 历史故障表
            ErrorHistoryTable = new DataTable();
            ErrorHistoryTable.Columns.Add("sort");
            ErrorHistoryTable.Columns.Add("ErrorRecord");
            ErrorHistoryTable.Columns.Add("ErrorName");
            ErrorHistoryTable.Columns.Add("Name");
            ErrorHistoryTable.Columns.Add("Value");
            ErrorHistoryTable.Columns.Add("Unit");

            ErrorControl.DataSource = ErrorHistoryTable;
            #endregion

            timer.Tick += new EventHandler(time_Elapsed);

        }


        /// <summary>
        /// Asks COMManager to update the error records, then brings ErrorTable in line with them.
        /// The table is rebuilt only when the counts differ or when some record's name is not among
        /// the current rows. Otherwise the rows stay as they are, so an unchanged list adds no
        /// churn on each 500 ms tick.
        /// </summary>
        public void mRefresh()
        {
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            mymdi.doc.COMManager.UpdateErrorRecord();
            // No records means no alarms, so the grid is emptied.
            if (mymdi.doc.MyErrorRecords.Count == 0)
            {
                ErrorTable.Rows.Clear();
                return;
            }

            if (ErrorTable.Rows.Count != mymdi.doc.MyErrorRecords.Count)
            {
                ErrorTable.Rows.Clear();

                foreach(ErrorRecord er in mymdi.doc.MyErrorRecords)
                {
                    // Null records are skipped, so the row count can stay below Count, and the
                    // next tick then rebuilds again.
                    if (er != null)
                    {
                        // Values follow the column order of InitialTable; each flag shows "√" for
                        // true and "○" for false.
                        ErrorTable.Rows.Add( er.error.iMainCode, er.error.iSubCode, er.error.Name, er.time, (er.error.BeRecorded ? "√" : "○"),
                            (er.error.BeCleared ? "√" : "○"), (er.error.BeStopped ? "√" : "○"), er.error.Casus, er.error.Resolve );
                    }
                }
            }
            else
            {
                // With equal counts, rows are compared by name only. Example: rows A,B and records
                // B,A give no rebuild and keep the order A,B. A change in code, time or flags
                // under the same names is not shown either.
                List<string> ericHeadList = new List<string>();
                foreach (DataRow row in ErrorTable.Rows)
                {
                    ericHeadList.Add(row["ErrorName"].ToString().Trim());
                }
                bool isEqual = true;
                for (int i = 0; i < mymdi.doc.MyErrorRecords.Count; i++) 
                {
                    ErrorRecord er = mymdi.doc.MyErrorRecords[i];
                    //compare each item
                    if (!ericHeadList.Contains(er.error.Name))
                    {
                        isEqual = false;
                        break;
                    }
                }

                if (!isEqual)
                {
                    ErrorTable.Rows.Clear();

                    for (int i = 0; i < mymdi.doc.MyErrorRecords.Count; i++)
                    {
                        ErrorRecord er = mymdi.doc.MyErrorRecords[i];
                       
                        if (er != null)
                        {
                            ErrorTable.Rows.Add(er.error.iMainCode, er.error.iSubCode, er.error.Name, er.time, (er.error.BeRecorded ? "√" : "○"),
                               (er.error.BeCleared ? "√" : "○"), (er.error.BeStopped ? "√" : "○"), er.error.Casus, er.error.Resolve);
                        }
                    }
                }
            }
        }

        // 这里的功能为当窗口每次关闭时，自动通知MainMDI，故障窗口关闭
        private void AlarmForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps this instance and its tables alive, so the form can be
            // shown again later.
            e.Cancel = true;
            this.Hide();
            mymdi.doc.COMManager.AskForErrorTimes = 0;
            mymdi.AlarmMenu.Checked = false;
        }

        /// <summary>
        /// Bound to both Load and Click. It renames each menu item of windowsMenu to the FormName
        /// entry at the same index, so FormName needs at least as many entries as the menu. It then
        /// starts timer1.
        /// </summary>
        private void AlarmForm_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < mymdi.windowsMenu.DropDownItems.Count; i++)
            {
                if (mymdi.windowsMenu.DropDownItems[i] as ToolStripMenuItem != null)
                {
                    mymdi.windowsMenu.DropDownItems[i].Name = mymdi.FormName[i];
                }
            }
            mymdi.StatusLabel.Text = this.Text;
            timer1.Enabled = true;
        }

        /// <summary>
        /// mRefresh runs on every tick even while the form is hidden. The recovery parameter is
        /// read, and the button and title updated, only while the form is visible.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            mRefresh();
            if (this.Visible)
            {
                // The button's checked state, its caption and the window title all follow the
                // value just read.
                CommunicateObject errorrec = mymdi.doc.MyComm.Find(x => x.sChineseName == "故障恢复");
                mymdi.doc.COMManager.Readparameter(errorrec);
                errorRecover = errorrec.dDataReceive == 1;
                toolStripButton1.Checked = errorRecover;
                if (errorRecover)
                    toolStripButton1.Text = mymdi.LanguageTranslater("故障可清除|Error Cleary");
                else
                    toolStripButton1.Text = mymdi.LanguageTranslater("故障不可清除|Error UnCleary");


                // The title takes the form "<alarm info> - [<recovery state>]".
                string state = mymdi.LanguageTranslater("故障信息|Alarm information") + " - [";
                if (errorRecover)
                    state += mymdi.LanguageTranslater("故障可清除|Error Cleary");
                else
                    state += mymdi.LanguageTranslater("故障不可清除|Error UnCleary");
                state += "]";
                this.Text = state;
            }
        }

        /// <summary>
        /// BestFitColumns runs first, then four bands get fixed widths. All column widths except
        /// Solution's are summed (ErrorReason's own width included), and ErrorReason is set to
        /// whatever width the control has left after a 32 px reserve. Example: control 1000 px and
        /// sum 700 px gives ErrorReason 268 px. A result of 0 or less best-fits ErrorReason
        /// instead.
        /// </summary>
        private void autoWidth()
        {
            advBandedGridView1.BestFitColumns();

            #region Error可以填满所有表格
            //历史故障
            gridBand1.Width = 130;
            gridBand7.Width = 180;
            gridBand2.Width = 240;
            gridBand8.Width = 166;

            //计算所有列宽之和
            int total_width = 0;
            foreach (BandedGridColumn item in this.advBandedGridView1.Columns)
            {
                //原因和排除方法可动态宽度
                if (item.FieldName != "Solution")
                {
                    total_width += item.Width; 
                }
            }

            int restcolwidth = AlarmHistoryControl.Width - 32 - total_width;
            if (restcolwidth > 0 )
            {
                this.bandedGridColumn5.Width = restcolwidth;
            }
            else
            {
                this.bandedGridColumn5.BestFit();
            }
            #endregion
        }
        private void AlarmForm_Resize(object sender, EventArgs e)
        {
            autoWidth();
        }

        /// <summary>
        /// Exports gridView1 after expanding all its groups; any export exception is shown in a
        /// message box.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "excel文件(*.xls)|*.xls";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.gridView1.ExpandAllGroups();
                try
                {
                    gridView1.ExportToXls(dlg.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes the opposite of the last value read; the button and title show the new state at
        /// the next timer1 tick.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (errorRecover)
                mymdi.doc.COMManager.WriteTxtCmd
                        ("故障恢复", "禁止");
            else
                mymdi.doc.COMManager.WriteTxtCmd
                       ("故障恢复", "使能");
        }

        /// <summary>
        /// Handles one received history group. Each element's raw text in ElemenStr is parsed as
        /// UInt64 (FormatException if not numeric) and formatted by DisplayHelper. Each error i is
        /// reported when bit iSubCode of errorStr[i] is set. A group equal to CurrentErrorindex
        /// adds 11 rows: "sort" is the index, ErrorRecord is the index plus 1, and each row carries
        /// one element's name, value and unit.
        /// </summary>
        public void AddElement(UserClass.ErrorRecordUnits eu)
        {
            int i = 0;
            List<string> str = new List<string>();
            foreach (CommunicateObject elem in eu.Elements)
            {
                DisplayHelper dp = new DisplayHelper(elem);
                ulong valueInt = Convert.ToUInt64(eu.ElemenStr[i]);
                string valueToStr = dp.ToStrEx64(valueInt);
                str.Add(valueToStr);
                i++;
            }
            i = 0;
            StringBuilder sb = new StringBuilder();
            foreach (ErrorObject err in eu.errors)
            {
                ushort errorIndex = eu.errorStr[i];
                // Example: errorStr[i] = 5 (binary 101) and iSubCode = 2 gives (5 >> 2) & 1 = 1,
                // so this error is listed.
                int iError = (errorIndex >> err.iSubCode) & 1;
                if (iError == 1)
                {
                    sb.Append(err.iMainCode.ToString() + "-" + err.iSubCode.ToString() + " : " + err.Name + Environment.NewLine + Environment.NewLine);
                }
                i++;
            }
            // A group with no set bits still adds rows, with "No Error" as its ErrorName.
            if (sb.ToString() == "")
                sb.Append("No Error");
            if (eu.bIndex == lastindex)
            {
                lastindex = eu.bIndex;
            }
            if (CurrentErrorindex == eu.bIndex)
            {
                // Needs at least 11 Elements (and so 11 formatted values); fewer throws
                // ArgumentOutOfRangeException.
                for (int j = 0; j < 11; j++)
                {
                    ErrorHistoryTable.Rows.Add(CurrentErrorindex.ToString(), (CurrentErrorindex + 1).ToString(), sb.ToString(),
                        eu.Elements[j].Name, str[j],
                        eu.Elements[j].Unit);
                }
                 
                CurrentErrorindex++;
            }
            lastindex = eu.bIndex;
            // DA100 over Ethernet finishes here once 9 groups are stored; the USB path for DA100
            // finishes in toolStripButton3_Click instead.
            if (mymdi.doc.Comminicatetype == CommunateManager.CommunateType.Ethernet && mymdi.doc.MyprojectName == ProjectName.DA100)
            {
                // On completion the watchdog is stopped, the saved group number is written back,
                // and reading is re-enabled with the second write. The two writes are spaced by 15
                // ms, as elsewhere in this form.
                if (CurrentErrorindex == 9) 
                {
                    timer.Enabled = false;
                    //读取成功
                    mymdi.doc.COMManager.WriteTxtCmd
                        ("故障记录读取组号", ErrorCnt.ToString());
                    Thread.Sleep(15);
                    mymdi.doc.COMManager.WriteTxtCmd
                         ("故障记录读取使能", "使能");

                    toolStripButton3.Enabled = true;
                     MessageBox.Show(mymdi.LanguageTranslater("读取成功|Read Successfully"));
                     autoWidth();
                }
            }
            if (mymdi.doc.MyprojectName != ProjectName.DA100)
            {
                if (CurrentErrorindex==9)
                {
                    timer.Enabled = false;
                    //读取成功
                    mymdi.doc.ErrorReadEnable = false;
                    mymdi.doc.COMManager.WriteTxtCmd
                        ("故障记录读取组号", ErrorCnt.ToString());
                    Thread.Sleep(15);
                    mymdi.doc.COMManager.WriteTxtCmd
                         ("故障记录读取使能", "使能");

                    toolStripButton3.Enabled = true;
                     MessageBox.Show(mymdi.LanguageTranslater("读取成功|Read Successfully"));
                     autoWidth();
                }
            }
        }
  

        /// <summary>
        /// Returns 0 when no object has that name, so ErrorCnt is then 0.
        /// </summary>
        private double GetCurrentValue(string chineseName)
        {
            CommunicateObject com = mymdi.doc.MyComm.Find(x => x.sChineseName == chineseName);
            if (com != null)
            {
                DisplayHelper dh = new DisplayHelper(com);
                return dh.ToDouble();
            }
            else
                return 0;
        }

        /// <summary>
        /// Starts a history read once the connection is OK. It clears the history, resets the
        /// expected group to 0 and sets the watchdog interval (2000 ms for DA200, 13000 ms
        /// otherwise). It saves the device's group number into ErrorCnt and refuses CANOpen. Each
        /// branch below either finishes at once or leaves completion to AddElement or the watchdog.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (!mymdi.IsCommunicateStateOK())
                return;
            ErrorHistoryTable.Rows.Clear();
            CurrentErrorindex = 0;
            int errorCnt = 0;
            timer.Interval = mymdi.doc.MyprojectName == ProjectName.DA200 ? 2000 : 13000;
            timer.Enabled = false;
            toolStripButton3.Enabled = false;
            ErrorCnt = (int)GetCurrentValue("故障记录读取组号");
            if (mymdi.doc.Comminicatetype == CommunateManager.CommunateType.CANOpen)//判断是否为CAN连接
            {
                toolStripButton3.Enabled = true;
                MessageBox.Show(mymdi.LanguageTranslater("该功能目前不能再CAN下使用!|this function so far could not be used under CAN mode!"));
                return;
            }

            if (mymdi.doc.MyprojectName == ProjectName.DA100)
            {

                // DA100 over USB reads groups 0 to 9 in this loop. For each group it writes the
                // group number, triggers a read, waits 300 ms and checks doc.errorUnits.bIndex.
                // DoEvents lets the watchdog tick; if it has fired, the timer is disabled and the
                // loop returns, because time_Elapsed has already reported failure.
                if (mymdi.doc.Comminicatetype == CommunateManager.CommunateType.USB)
                {
                    tabControl1.SelectedIndex = 1;
                    #region  读故障使能
                    readError = false;
                    timer.Enabled = true;
                    mymdi.doc.MyUSBManager.startError();
                    Thread.Sleep(15);
                    for (int i = 0; i < 10; i++)
                    {
                        mymdi.doc.COMManager.WriteTxtCmd//写故障记录读取组号
                            ("故障记录读取组号", i.ToString());
                        Thread.Sleep(15);
                        Application.DoEvents();
                        if (!timer.Enabled)
                            return;
                        mymdi.doc.COMManager.WriteTxtCmd//上位机读故障记录使能
                               ("上位机故障记录读取使能", "1");

                        Thread.Sleep(300);
                        Application.DoEvents();
                        if (!timer.Enabled)
                            return;
                        if (mymdi.doc.errorUnits.bIndex != i)
                        {
                            errorCnt++;
                            if (errorCnt <= 5)
                            {
                                // A mismatch re-requests the same group. errorCnt resets only
                                // after a match, so the sixth consecutive mismatch for one group
                                // fails the whole read.
                                i--;
                                continue;
                            }
                            #region 错误
                            readError = true;
                            timer.Enabled = false;
                            CurrentErrorindex = 0;
                            mymdi.doc.MyUSBManager.stopError();

                            toolStripButton3.Enabled = true;
                            MessageBox.Show(mymdi.LanguageTranslater("读取失败|Read Error"));
                            return;
                            #endregion
                        }
                        errorCnt = 0;
                    }
                    #endregion
                    // All ten groups matched: the USB error stream and the watchdog are stopped,
                    // and the saved group number is restored.
                    CurrentErrorindex = 0;
                    mymdi.doc.MyUSBManager.stopError();
                    timer.Enabled = false;


                    autoWidth();
                    //读取成功
                    mymdi.doc.COMManager.WriteTxtCmd
                        ("故障记录读取组号", ErrorCnt.ToString());
                    Thread.Sleep(15);
                    mymdi.doc.COMManager.WriteTxtCmd
                         ("故障记录读取使能", "使能");

                    toolStripButton3.Enabled = true;
                     MessageBox.Show(mymdi.LanguageTranslater("读取成功|Read Successfully"));

                }
                else
                {
                    if (mymdi.doc.Comminicatetype == CommunateManager.CommunateType.Ethernet)
                    {
                        // DA100 over Ethernet only starts the transfer here; AddElement finishes
                        // it after 9 groups, or the watchdog reports failure.
                        mymdi.doc.MyEthernetManager.AskForWave();
                        mymdi.doc.COMManager.WriteTxtCmd//上位机读故障记录使能
                               ("上位机故障记录读取使能", "1");
                        timer.Enabled = true;
                    }
                }
            }
            else
            {
                if (mymdi.doc.Comminicatetype == CommunateManager.CommunateType.USB)
                {
                    // Other projects over USB set ErrorReadEnable and finish in AddElement.
                    mymdi.doc.ErrorReadEnable = true;
                    mymdi.doc.MyUSBManager.startWave();
                    mymdi.doc.COMManager.WriteTxtCmd//上位机读故障记录使能
                        ("上位机故障记录读取使能", "1");
                    timer.Enabled = true;
                }
                else 
                {
                    toolStripButton3.Enabled = true;
                    MessageBox.Show(mymdi.LanguageTranslater("该项目不支持以太网!|this Project do not support ethernet!"));
                } 
            }
        }

 

        /// <summary>
        /// The watchdog fires at most once per start because it disables itself first. It reports
        /// failure and re-enables the read button; rows already added stay in the history grid.
        /// </summary>
        private void time_Elapsed(object sender, EventArgs e)
        {
            timer.Enabled = false;
            if (mymdi.doc.Comminicatetype == CommunateManager.CommunateType.USB)
            {
                CurrentErrorindex = 0;
                mymdi.doc.MyUSBManager.stopError();
                CurrentErrorindex = 0;
                toolStripButton3.Enabled = true;
                mymdi.doc.ErrorReadEnable = false;
                MessageBox.Show(mymdi.LanguageTranslater("读取失败|Read Error"));
            }
            else
            {
                mymdi.doc.ErrorReadEnable = false;
                toolStripButton3.Enabled = true;
                MessageBox.Show(mymdi.LanguageTranslater("读取失败|Read Error"));
            }
        }

        /// <summary>
        /// Always writes the disable value, unlike toolStripButton1, which toggles.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            mymdi.doc.COMManager.WriteTxtCmd
                ("故障恢复", "禁止");
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Opens the help file at the application base path plus sCHMName, with the topic
            // chosen by doc.bChinese.
            Help.ShowHelp(this, AppDomain.CurrentDomain.SetupInformation.ApplicationBase + mymdi.sCHMName, HelpNavigator.Topic, mymdi.doc.bChinese ? "故障信息.htm" : "alarm.htm");
        }

        /// <summary>
        /// Sends the clear command only; ErrorTable changes on later timer1 ticks, once the records
        /// change.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            mymdi.doc.COMManager.WriteTxtCmd
               ("故障记录清除使能", "使能");
        }
    }
}
