/*
 * Shows one page of device parameters in a grouped grid, animates their live values, and writes
 * edited values back. Each tab stands for one key of doc.ModeSetComs. Selecting a tab moves the
 * one shared grid into that tab, and FillTable then rebuilds ModeTable from that page's listed
 * members. A 500 ms timer runs only while the form is visible: on each tick it writes live values
 * and animation frames into the rows, then rebuilds COMManager.MyCommucateObjsModePage. Editing,
 * drawing and sending all find a row's member by its grid row handle in that list. An edit passes
 * through CustomRowCellEditForEditing, then editor events that fill valueStr and dvalue, then
 * Send.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using GeneralObject;
using DA100.UserClass;
namespace DA100
{
    public partial class ModeSetForm : Form
    {
        /// <summary>
        /// The MDI parent, found by name in Application.OpenForms; every document, communication
        /// and sibling-form access goes through it.
        /// </summary>
        MainMDI mainform;
        /// <summary>
        /// Stays null when the parameter assistant feature is off, because the constructor returns
        /// before InitialTable; every public entry point checks the same flag first.
        /// </summary>
        private DataTable ModeTable = null;
        /// <summary>
        /// The member being edited, set when an editor opens or is about to show. Validating and
        /// KeyDown read it, and Send overwrites it from the focused row.
        /// </summary>
        private CommunicateObject CommunateObjInuse;
        /// <summary>
        /// Set by the spin editor's Validating handler; Send refuses to write a DEC member while it
        /// is true.
        /// </summary>
        private bool OutofRange;
        /// <summary>
        /// Text of the pending value; an empty string means nothing is waiting to be sent, and Send
        /// resets it after each write.
        /// </summary>
        private string valueStr;
        /// <summary>
        /// Numeric value that Send copies into dDataTransmit; the spin editor stores the number,
        /// the combo stores the chosen position.
        /// </summary>
        private double dvalue;
        /// <summary>
        /// Bounds of the focused row's Modified cell, captured while drawing, so the Save button
        /// can be placed over that cell.
        /// </summary>
        private Rectangle ButtonRect;
        public ModeSetForm()
        {
            InitializeComponent();

            // Requires the MDI form to be open under the name "MainMDI"; otherwise the cast yields
            // null and the next line throws.
            mainform = (MainMDI)Application.OpenForms["MainMDI"];
            if (!mainform.doc.FuctionTable.ParamentAssistant)
                return;
            InitialTable();
            // Starts with the grid on the first tab; Addpages later replaces the tabs and the grid
            // is re-parented on every tab change.
            tabControl1.TabPages[0].Controls.Add(DriverControl);
        }

        private void InitialTable()
        {
            // Column order must match the object arrays that FillTable passes to Rows.Add, because
            // values are placed by position, not by name.
            ModeTable = new DataTable();
            ModeTable.Columns.Add("Modified");
            ModeTable.Columns.Add("pic", typeof(byte[]));
            // Holds the group index; the Type column sorts and groups by this field, so groups
            // appear in ModeSetComs order rather than alphabetically.
            ModeTable.Columns.Add("id");
            ModeTable.Columns.Add("Type");

            ModeTable.Columns.Add("Name");
            ModeTable.Columns.Add("Value");
            ModeTable.Columns.Add("Unit");
            ModeTable.Columns.Add("Description");
            ModeTable.Columns.Add("max");
            ModeTable.Columns.Add("min");
            ModeTable.Columns.Add("default");
            ModeTable.Columns.Add("rw");
            ModeTable.Columns.Add("effect");
            ModeTable.Columns.Add("save");
            ModeTable.Columns.Add("F");
            ModeTable.Columns.Add("P");
            ModeTable.Columns.Add("S");
            ModeTable.Columns.Add("T");
            ModeTable.Columns.Add("func");

            // The function code is the key, so Send can find related rows with Rows.Find; adding
            // two members with the same code to one page makes Rows.Add throw.
            ModeTable.PrimaryKey = new DataColumn[] { ModeTable.Columns["func"] };
            DriverControl.DataSource = ModeTable;
        }
        /// <summary>
        /// Rebuilding the tabs and the table re-runs LanguageTranslater on tab captions and group
        /// names, and re-applies the Modified texts in the current language.
        /// </summary>
        public void ChangeLanguage(bool chinese)
        {
            if (!mainform.doc.FuctionTable.ParamentAssistant)
                return;
            Addpages(mainform.doc.ModeSetComs);
            FirstFilleTable(mainform.doc.ModeSetComs);
        }
        /// <summary>
        /// A new level can change what DecideVisible admits, so the pages and rows are rebuilt to
        /// add or drop members.
        /// </summary>
        public void ChangeUserLevel(DA100.UserClass.UserLevel level)
        {
            if (!mainform.doc.FuctionTable.ParamentAssistant)
                return;
            Addpages(mainform.doc.ModeSetComs);
            FirstFilleTable(mainform.doc.ModeSetComs);
        }

        public void Addpages(Dictionary<string, List<CommonObject>> ModeSetComs)
        {
            if (!mainform.doc.FuctionTable.ParamentAssistant)
                return;
            // Clearing the tabs also takes DriverControl out of its old page; FirstFilleTable puts
            // it back on page 0.
            tabControl1.TabPages.Clear();
            TabPage newpage;
            foreach (string group in ModeSetComs.Keys)
            {
                newpage = new TabPage();
                newpage.Text = mainform.LanguageTranslater(group);
                // The tab's Name keeps the raw dictionary key, so lookups work whatever language
                // the Text is in.
                newpage.Name = group;
                tabControl1.TabPages.Add(newpage);
            }
        }
        public void FirstFilleTable(Dictionary<string, List<CommonObject>> ModeSetComs)
        {
            if (!mainform.doc.FuctionTable.ParamentAssistant)
                return;
            // With no groups there is no page to host the grid, so nothing is filled.
            if (tabControl1.TabPages.Count <= 0)
                return;
            // Fills from the first page whatever tab was selected before, matching the newly
            // created tab order.
            string name = tabControl1.TabPages[0].Name;
            tabControl1.TabPages[0].Controls.Add(DriverControl);
            FillTable(name, ModeSetComs);
            DriverView.ExpandAllGroups();
        }
        public void FillTable(string name, Dictionary<string, List<CommonObject>> ModeSetComs)
        {
            if (!mainform.doc.FuctionTable.ParamentAssistant)
                return;
            // Counts every group in the page, including groups with no listed members, so ids keep
            // the group order used for sorting.
            int gindex = 0;
            if (mainform.doc.bChinese)
                gridColumn1.Caption = "组别";
            else
                gridColumn1.Caption = "Group";
            // Every call starts from an empty table; rows are never updated in place here, only by
            // UpdateShow and Send.
            ModeTable.Rows.Clear();

            if (ModeSetComs.ContainsKey(name))
            {
                foreach (CommonObject group in ModeSetComs[name])
                {
                    foreach (CommunicateObject mem in group.Members)
                    {
                        // Uses the same filter as CalculateAskElements, which keeps table rows and
                        // poll-list entries in step one for one.
                        if (Listed(mem))
                        {
                            DisplayHelper helper = new DisplayHelper(mem);
                            string modified = "";
                            // A pending restart outranks an unsaved change, so a member with both
                            // flags shows only the restart text.
                            if (mem.bModifiedUnRestart)
                                modified = mainform.doc.bChinese ? "未重启" : "Unrestart";
                            else
                                modified = mem.bModified ? (mainform.doc.bChinese ? "未保存" : "Unsave") : "";
                            // Value starts at 0 and the picture at frame 0; the next timer tick
                            // writes the real value and the animation frame.
                            ModeTable.Rows.Add(new object[]{
                                modified,
                                mainform.editorparaform.Pictures[0],
                                gindex,
                                mainform.LanguageTranslater(group.GroupName),mem.Name,
                                0,mem.Unit,mem.Description,mem.dMax,mem.dMin,mem.dDefault,
                                (int)mem.ReadWrite,(int)mem.EffWay,(int)mem.StorMode,
                                mem.sRelationF,mem.sRelationP,mem.sRelationS,mem.sRelationT,
                                mem.sFuncCode});
                        }
                    }
                    // Incremented once per group, not per row: two groups with 3 and 2 listed rows
                    // get ids 0,0,0,1,1.
                    gindex++;
                }
            }


        }
        public void UpdateModified()
        {
            // Reuses the tab-change path with null arguments: it refills the current page so the
            // Modified texts reflect the members' flags.
            tabControl1_SelectedIndexChanged(null, null);
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == null)
                return;

            // One grid instance is shared by all tabs; it is moved into whichever tab is selected.
            if (!tabControl1.SelectedTab.Controls.Contains(DriverControl))
                tabControl1.SelectedTab.Controls.Add(DriverControl);

            FillTable(tabControl1.SelectedTab.Name, mainform.doc.ModeSetComs);
            DriverView.ExpandAllGroups();

            // Runs one tick at once so values and the poll list follow the new page without
            // waiting for the 500 ms timer.
            timer1_Tick(null, null);
            autoWidth();
        }

        /// <summary>
        /// The form is hidden instead of destroyed so its state survives; hiding stops timer1
        /// through VisibleChanged.
        /// </summary>
        private void ModeSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void UpdateShow()
        {
            if (!mainform.doc.FuctionTable.ParamentAssistant)
                return;
            if (!Visible || WindowState == FormWindowState.Minimized)
                return;
            // Row i is paired with entry i of the poll list from the previous tick; the loop stops
            // when the list is shorter than the table.
            for (int i = 0; i < ModeTable.Rows.Count; i++)
            {
                if (i >= mainform.doc.COMManager.MyCommucateObjsModePage.Count)
                    return;
                CommunicateObject mem = mainform.doc.COMManager.MyCommucateObjsModePage[i];
                DisplayHelper helper = new DisplayHelper(mem);
                // The lowercase name still reaches the "Value" column because DataTable column
                // lookup falls back to a case-insensitive match.
                ModeTable.Rows[i]["value"] = helper.ToStr();


                //更新动画
                if (mem.iUpdateIndex != mem.iUpdateShowIndex)
                {
                    // A new read restarts the count, so the frame advances on this tick and the
                    // next three: iTimes goes 0 to 3 while advancing, then stops at 4.
                    mem.iTimes = 0;
                    mem.bUpdate = true;
                }
                else
                {
                    if (mem.iTimes < 4)
                        mem.bUpdate = true;
                    else
                        mem.bUpdate = false;
                }

                // While communication reports an error the frame is frozen, so stale values do not
                // look live.
                if (mem.bUpdate && !mainform.doc.bCommunateError)
                {
                    mem.iRealShowIndex++;
                    // Frames cycle 0 to 7, so editorparaform.Pictures must hold at least eight
                    // images.
                    if (mem.iRealShowIndex == 8)
                        mem.iRealShowIndex = 0;
                    mem.iUpdateShowIndex = mem.iUpdateIndex;
                }
                mem.iTimes++;
                ModeTable.Rows[i]["pic"] = mainform.editorparaform.Pictures[mem.iRealShowIndex];
            }
        }

        void autoWidth()
        {
            // Best-fit first, then the leftover width goes to one column.
            DriverView.BestFitColumns();
            int sum = 0;
            GridColumn c1 = null;
            foreach (GridColumn c in DriverView.Columns)
            {
                // Type and Description are left out of the sum; c1 ends as Description, the later
                // of the two in column order, while Type keeps its best-fit width.
                if (c.FieldName != "Description" && c.FieldName != "Type")
                    sum += c.Width;
                else
                    c1 = c;
            }

            // The 22 pixels are kept back from the control width; for example, a 900-pixel grid
            // with 700 pixels in the other columns gives Description 178, and if nothing is left
            // Description is best-fitted instead.
            int delta = DriverControl.Width - 22 - sum;
            if (delta > 0)
                c1.Width = delta;
            else
                c1.BestFit();
        }
        /// <summary>
        /// A member gets a table row, and so a place in the polled list, when visible at the user
        /// level; P10.49, P10.50 and P10.51 are always listed, whatever DecideVisible returns.
        /// </summary>
        private bool Listed(CommunicateObject mem)
        {
            return mem.sFuncCode == "P10.49" || mem.sFuncCode == "P10.50" || mem.sFuncCode == "P10.51" || mainform.doc.DecideVisible(mem);
        }

        private void CalculateAskElements()
        {
            // A fresh list is built on every tick. While the form is hidden or minimized it stays
            // empty, so this page asks for nothing.
            mainform.doc.COMManager.MyCommucateObjsModePage = new List<CommunicateObject>();

            //单列页面缓冲区
            string pagename = tabControl1.SelectedTab.Name;
            if (Visible && WindowState != FormWindowState.Minimized)
            {
                // Assumes the selected tab's Name is a key of ModeSetComs, which holds for tabs
                // made by Addpages.
                foreach (CommonObject group in mainform.doc.ModeSetComs[pagename])
                {
                    foreach (CommunicateObject mem in group.Members)
                    {
                        if (Listed(mem))
                            mainform.doc.COMManager.MyCommucateObjsModePage.Add(mem);
                    }
                    group.Members.ForEach(x => x.bShow = true);   // the link polls shown objects only
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!mainform.doc.FuctionTable.ParamentAssistant)
                return;
            // The display is refreshed from the previous list before the list is rebuilt for the
            // current page and level.
            UpdateShow();
            CalculateAskElements();
        }
        private void DriverView_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Only the Value column can be edited; every other column makes the grid read-only
            // again.
            DriverView.OptionsBehavior.Editable = false;
            if (e.FocusedColumn.FieldName == "Value")
            {
                DriverView.OptionsBehavior.Editable = true;
            }
        }

        private void DriverView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The Save prompt belongs to the row just written, so it is hidden once focus moves to
            // another row.
            Savebutton.Visible = false;
            DriverView.OptionsBehavior.Editable = false;
        }


        private void DriverView_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Out-of-range handles, including negative group-row handles, get the default editor
            // and clear the member in use.
            if (mainform.doc.COMManager.MyCommucateObjsModePage == null ||
            e.RowHandle < 0 || e.RowHandle >= mainform.doc.COMManager.MyCommucateObjsModePage.Count)
            {
                CommunateObjInuse = null;
                return;
            }
            e.RepositoryItem = null;
            CommunicateObject mem = mainform.doc.COMManager.MyCommucateObjsModePage[e.RowHandle];
            CommunateObjInuse = mem;
            if (mem != null)
            {
                // A new repository item is made for each edit, so the member's own list, decimals
                // and limits apply.
                if (mem.DisMode == CommunicateObject.eDisMode.LIST)
                {
                    repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                    // Items follow the dictionary's key order, and the chosen position, not the
                    // key, becomes the value sent; the two agree when the keys run 0, 1, 2 in
                    // order.
                    foreach (int value in mem.ValueToListName.Keys)
                        repositoryItemComboBox3.Items.Add(mainform.LanguageTranslater(mem.ValueToListName[value]));
                    repositoryItemComboBox3.SelectedIndexChanged += new EventHandler(repositoryItemComboBox2_SelectedIndexChanged);
                    repositoryItemComboBox3.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
                    repositoryItemComboBox3.KeyDown += new KeyEventHandler(repositoryItemSpinEdit2_KeyDown);
                    e.RepositoryItem = repositoryItemComboBox3;
                }
                else if (mem.DisMode == CommunicateObject.eDisMode.DEC)
                {
                    repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
                    repositoryItemSpinEdit3.EditValueChanged += new EventHandler(repositoryItemSpinEdit2_EditValueChanged);
                    repositoryItemSpinEdit3.KeyDown += new KeyEventHandler(repositoryItemSpinEdit2_KeyDown);
                    repositoryItemSpinEdit3.ValidateOnEnterKey = true;
                    repositoryItemSpinEdit3.Validating += new CancelEventHandler(repositoryItemSpinEdit2_Validating);
                    // The decimal count sets both the format and the step: iDecimalPoint 2 gives
                    // mask "f2" and an increment of 0.01.
                    repositoryItemSpinEdit3.Mask.EditMask = "f" + mem.iDecimalPoint.ToString();
                    // The editor allows -32768 to 65535, widened to the full Int64 range for int64
                    // members; the member's own dMin and dMax are checked later in Validating.
                    repositoryItemSpinEdit3.MaxValue = decimal.Parse(ushort.MaxValue.ToString());
                    repositoryItemSpinEdit3.MinValue = decimal.Parse(short.MinValue.ToString());
                    if (mem.DataType == CanOpenDef.eDataType.int64)
                    {
                        repositoryItemSpinEdit3.MaxValue = decimal.Parse(Int64.MaxValue.ToString());
                        repositoryItemSpinEdit3.MinValue = decimal.Parse(Int64.MinValue.ToString());
                    }
                    repositoryItemSpinEdit3.Increment = (decimal)(1 / Math.Pow(10, mem.iDecimalPoint));
                    e.RepositoryItem = repositoryItemSpinEdit3;
                }
                else
                {
                    // Members shown in any other mode get no editor, so the edit closes at once.
                    DriverView.CloseEditor();
                }
                // Clears any earlier pending value so Send writes only what this editor produces.
                valueStr = "";
            }
        }
        void repositoryItemSpinEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter sends; other keys are left to the editor.
            if (e.KeyCode != Keys.Enter)
                return;
            // A spin edit may not have raised EditValueChanged for typed text, so its current
            // value is read here before sending.
            if (CommunateObjInuse.DisMode == CommunicateObject.eDisMode.DEC)
            {
                DevExpress.XtraEditors.SpinEdit se = sender as DevExpress.XtraEditors.SpinEdit;
                if (se != null)
                {
                    dvalue = Convert.ToDouble(se.Value);
                    valueStr = dvalue.ToString();
                }
            }
            // Goes through the toolbar button so the communication-state check runs before Send.
            toolStripButton1.PerformClick();
        }
        void Send()
        {
            if (valueStr == "")
                return;
            // A negative focused handle is a group row or no row, and there is nothing to write.
            if (DriverView.RowCount < 0 || DriverView.FocusedRowHandle < 0)
                return;

            // Top row and focus are saved so the view can be restored after the refresh below.
            int top = DriverView.TopRowIndex;
            int index = DriverView.FocusedRowHandle;
            if (index >= mainform.doc.COMManager.MyCommucateObjsModePage.Count)
                return;

            CommunateObjInuse = mainform.doc.COMManager.MyCommucateObjsModePage[index];
            if (CommunateObjInuse != null)
            {
                // Validating rejected the last number, so nothing is written; list members are not
                // range-checked here.
                if (OutofRange && CommunateObjInuse.DisMode == CommunicateObject.eDisMode.DEC)
                    return;
                CommunateObjInuse.dDataTransmit = dvalue;
                mainform.doc.COMManager.WriteParement(CommunateObjInuse);
                mainform.parameterHistoryForm.Addparameter(CommunateObjInuse);
                // Keeps the value received before this write.
                CommunateObjInuse.dDataBeforeTransmit = CommunateObjInuse.dDataReceive;

                //uniform modified flag
                DataTable dt = DriverControl.DataSource as DataTable;
                // The row handle is also used as the DataTable row index, which relies on the view
                // showing rows in the order they were added.
                CommunateObjInuse.bModified = true;
                dt.Rows[index]["Modified"] = mainform.doc.bChinese ? "未保存" : "Unsave";
                // RST changes always wait for a restart; STOP changes wait only while
                // mainform.IGBTStop is false; others take effect without a restart.
                if (CommunateObjInuse.EffWay == CommunicateObject.eEffWay.RST)
                    CommunateObjInuse.bModifiedUnRestart = true;
                else if (CommunateObjInuse.EffWay == CommunicateObject.eEffWay.STOP)
                {
                    if (!mainform.IGBTStop)
                        CommunateObjInuse.bModifiedUnRestart = true;
                    else
                        CommunateObjInuse.bModifiedUnRestart = false;
                }
                else
                    CommunateObjInuse.bModifiedUnRestart = false;

                if (dt == null || index < 0 || index >= dt.Rows.Count)
                    return;

                // Members listed as related are marked unsaved too; their rows are found by
                // function code, and rows on other pages are simply not found.
                if (CommunateObjInuse.RelatedComsFuncName.Count > 0)
                {
                    //同时修改关联量
                    foreach (string name in CommunateObjInuse.RelatedComsFuncName)
                    {
                        CommunicateObject mem = mainform.doc.MyComm.Find(x => x.sFuncCode == name);
                        if (mem != null)
                        {
                            mem.bModified = true;
                            if (CommunateObjInuse.EffWay == CommunicateObject.eEffWay.RST)
                                CommunateObjInuse.bModifiedUnRestart = true;
                        }
                        DataRow r1 = dt.Rows.Find(name);
                        if (r1 != null)
                            r1["Modified"] = mainform.doc.bChinese ? "未保存" : "Unsave";
                    }
                }

                // Other forms show the same members, so their Modified marks are refreshed as
                // well.
                mainform.editorparaform.UpdateModified();
                mainform.motorform.UpdateModified();
                valueStr = "";
                autoWidth();
                // Moving focus to the Name column makes the grid read-only through
                // FocusedColumnChanged. Setting the row to -1 and then back forces a focus change,
                // so the row redraws with its new colors.
                DriverView.FocusedColumn = DriverView.Columns[1];
                DriverView.FocusedRowHandle = -1;
                DriverView.FocusedRowHandle = index;
                DriverView.TopRowIndex = top;

                // Only members stored in EEPROM need saving; with auto-save on, the save runs
                // after a short pause that lets pending messages run.
                if (CommunateObjInuse.StorMode == CommunicateObject.eStorMode.EEP)
                {
                    if (mainform.editorparaform.AutoSaveToEprom)
                    {
                        System.Threading.Thread.Sleep(100);
                        Application.DoEvents();
                        mainform.SaveToEpromEx();
                    }
                    else
                    {
                        if (tabControl1.SelectedTab != null)
                            if (!tabControl1.SelectedTab.Controls.Contains(Savebutton))
                                tabControl1.SelectedTab.Controls.Add(Savebutton);
                        Savebutton.Visible = true;
                        // ButtonRect is the Modified cell captured by CustomDrawCell, so the
                        // button covers that cell of the written row.
                        Savebutton.Bounds = ButtonRect;
                        Savebutton.BringToFront();
                        Savebutton.Show();
                        // Each send creates its own one-shot timer that hides the button after 3
                        // seconds and then disposes itself.
                        Timer aTimer = new Timer();
                        aTimer.Interval = 3000;
                        aTimer.Tick += new EventHandler(timer_Tick);
                        aTimer.Enabled = true;
                    }
                }

            }
            // Called on every path that gets past the early returns, even when the list entry was
            // null.
            mainform.BeginWatchSend(CommunateObjInuse);
        }

        void repositoryItemSpinEdit2_EditValueChanged(object sender, EventArgs e)
        {

            // Fires on each change, so the last value in the editor is the one sent.
            DevExpress.XtraEditors.SpinEdit se = sender as DevExpress.XtraEditors.SpinEdit;
            if (se != null)
            {
                dvalue = Convert.ToDouble(se.Value);
                valueStr = dvalue.ToString();
            }


        }
        void timer_Tick(object sender, EventArgs e)
        {
            // Stops and disposes the one-shot timer so it fires only once.
            Timer tm = sender as Timer;
            tm.Enabled = false;
            Savebutton.Visible = false;
            tm.Dispose();
        }
        void repositoryItemComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit cbe = sender as DevExpress.XtraEditors.ComboBoxEdit;
            if (cbe != null)
            {
                // The position in the list is sent; for example, choosing the third item sends 2.
                int index = cbe.SelectedIndex;
                dvalue = (double)index;
                valueStr = cbe.SelectedIndex.ToString();
            }
        }
        void repositoryItemSpinEdit2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.SpinEdit se = sender as DevExpress.XtraEditors.SpinEdit;
            if (se != null)
            {
                OutofRange = false;
                decimal data = se.Value;
                double d1 = (double)data;
                // Limits come from the member: with dMax 100, entering 120 cancels validation,
                // keeps the editor open and shows the message.
                if (d1 > CommunateObjInuse.dMax || d1 < CommunateObjInuse.dMin)
                {
                    e.Cancel = true;
                    OutofRange = true;
                    MessageBox.Show(CommunateObjInuse.Name + mainform.LanguageTranslater(":超出范围|:out of range"));
                }
            }
        }

        private void DriverView_DoubleClick(object sender, EventArgs e)
        {
            Point pt = DriverControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = DriverView.CalcHitInfo(pt);
            int irow = hi.RowHandle;

            // Group rows and clicks outside any row give negative handles.
            if (irow < 0)
                return;
            DriverView.FocusedRowHandle = irow;

            CommunicateObject mem = mainform.doc.COMManager.MyCommucateObjsModePage[irow];
            if (mem == null)
                return;
            string name = DriverView.FocusedColumn.FieldName;
            // A double-click on Value enables editing instead of opening the detail form.
            if (name == "Value")
            {
                DriverView.OptionsBehavior.Editable = true;
                return;
            }
            DriverView.OptionsBehavior.Editable = false;
            if (mem == null)
                return;
            if (mem.bSpecialUse)
                return;
            // Opens the detail dialog modally for any other column unless the member is marked for
            // special use.
            DetailForm df = new DetailForm(mem, true);
            df.ShowDialog();
        }

        private void ModeSetForm_Resize(object sender, EventArgs e)
        {
            autoWidth();
        }

        private void expandAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DriverView.ExpandAllGroups();
        }

        private void collapseallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DriverView.CollapseAllGroups();
        }


        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!mainform.IsCommunicateStateOK())
                return;
            Send();
        }

        /// <summary>
        /// Runs before any editor opens; members the user level may not edit get their editor
        /// removed and the opening cancelled.
        /// </summary>
        private void DriverView_ShowingEditor(object sender, CancelEventArgs e)
        {
            int index = DriverView.FocusedRowHandle;
            if (index < 0)
            {
                CommunateObjInuse = null;
                return;
            }

            CommunateObjInuse = mainform.doc.COMManager.MyCommucateObjsModePage[index];

            if (CommunateObjInuse != null)
            {
                if (mainform.doc.DecideEditableRight(CommunateObjInuse))
                    return;
                // Clearing ColumnEdit affects the whole Value column, not only this row.
                gridColumn3.ColumnEdit = null;
                e.Cancel = true;
            }
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            mainform.SaveToEpromEx();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            mainform.RestartEx();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // The help file sits in the application folder; the topic page depends on the current
            // language.
            Help.ShowHelp(this, AppDomain.CurrentDomain.SetupInformation.ApplicationBase + mainform.sCHMName, HelpNavigator.Topic, mainform.doc.bChinese ? "参数设置.htm" : "parametersetting.htm");
        }

        private void ModeSetForm_Load(object sender, EventArgs e)
        {
            // The T column stays hidden even though it is bound.
            gridColumn42.Visible = false;
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Switches to the editor view in place, handing over this form's position and size.
            Hide();
            mainform.editorparaform.Location = Location;
            mainform.editorparaform.Size = Size;
            mainform.ShowEdit();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "excel文件(*.xls)|*.xls";
            if (savefile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Export errors, such as a file in use, are shown to the user instead of being
                    // thrown.
                    DriverView.ExportToXls(savefile.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            System.Drawing.Printing.PageSettings pageset = new System.Drawing.Printing.PageSettings();
            DevExpress.XtraPrinting.DynamicPrintHelper dph = new DevExpress.XtraPrinting.DynamicPrintHelper();
            if (dph.IsPrintingAvailable)
            {
                dph.PageSettings = pageset;
                dph.PageSettings.Landscape = true;
                // The preview prints the grid as it is laid out, in landscape.
                dph.ShowPreview(DriverControl, true);// use print through dll.
            }

        }

        private void DriverView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Records where the focused row's Modified cell is drawn so Send can place the Save
            // button over it.
            if (e.Column.FieldName == "Modified" && e.RowHandle == DriverView.FocusedRowHandle)
            {
                ButtonRect = e.Bounds;
                Savebutton.Top = ButtonRect.Top;
                Savebutton.Left = ButtonRect.Left;
            }


            if (mainform.doc.COMManager.MyCommucateObjsModePage == null)
                return;
            int i = e.RowHandle;
            if (i < 0 || i >= mainform.doc.COMManager.MyCommucateObjsModePage.Count)
                return;

            CommunicateObject mem = mainform.doc.COMManager.MyCommucateObjsModePage[i];
            // White is the default text color, which leaves the focused row's non-Value cells
            // white on the focused-row background.
            e.Appearance.ForeColor = Color.White;
            // Unsaved or restart-pending members are drawn orange with black text, except the
            // focused Value cell, which keeps the focus colors.
            if (mem.bModified || mem.bModifiedUnRestart)
            {
                e.Appearance.ForeColor = Color.Black;
                if (e.RowHandle == DriverView.FocusedRowHandle && e.Column.FieldName == "Value" && e.Column == DriverView.FocusedColumn)
                {
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor2 = DriverView.Appearance.FocusedCell.BackColor2;
                    e.Appearance.BackColor = DriverView.Appearance.FocusedCell.BackColor;
                    return;
                }
                e.Appearance.BackColor = Color.Orange;
                e.Appearance.BackColor2 = Color.Orange;
                return;
            }



            if (e.RowHandle == DriverView.FocusedRowHandle)
            {
                if (e.Column.FieldName == "Value")
                {
                    if (e.Column == DriverView.FocusedColumn)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = DriverView.Appearance.FocusedCell.BackColor;
                        e.Appearance.BackColor2 = DriverView.Appearance.FocusedCell.BackColor2;

                    }
                    else
                    {
                        e.Appearance.BackColor = DriverView.Appearance.FocusedRow.BackColor;
                        e.Appearance.BackColor2 = DriverView.Appearance.FocusedRow.BackColor2;

                    }
                    return;
                }
                e.Appearance.BackColor = DriverView.Appearance.FocusedRow.BackColor;
                e.Appearance.BackColor2 = DriverView.Appearance.FocusedRow.BackColor2;

            }
            else
            {
                e.Appearance.ForeColor = Color.Black;
                if (e.Column.FieldName != "Value")
                {
                    // Row handles start at 0, so handle 1, the second row, takes the EvenRow
                    // colors.
                    e.Appearance.BackColor = i % 2 == 1 ? DriverView.Appearance.EvenRow.BackColor : DriverView.Appearance.OddRow.BackColor;
                    e.Appearance.BackColor2 = i % 2 == 1 ? DriverView.Appearance.EvenRow.BackColor2 : DriverView.Appearance.OddRow.BackColor2;
                    return;
                }
                // The Value cell of an unfocused row is gray so it stands apart from the read-only
                // columns.
                e.Appearance.BackColor = Color.Gainsboro;
                e.Appearance.BackColor2 = Color.Gainsboro;
            }
        }


        private void DriverView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.RowHandle < 0 || e.RowHandle >= mainform.doc.COMManager.MyCommucateObjsModePage.Count)
                return;
            // Clicks on the Value column skip the hint so it does not cover the editor.
            if (DriverView.RowCount > 0 && DriverView.FocusedColumn.FieldName != "Value")
            {
                DataRow dr = this.DriverView.GetDataRow(e.RowHandle);
                // The hint title shows the function code, the name, and the storage mode, access
                // and effect way, for example "P10.49 - [name](EEP,...)".
                string text = dr["func"].ToString() + " - [" + dr["Name"].ToString() + "]"
                    + "(" + mainform.doc.COMManager.MyCommucateObjsModePage[e.RowHandle].StorMode + "," + mainform.doc.COMManager.MyCommucateObjsModePage[e.RowHandle].ReadWrite + "," + mainform.doc.COMManager.MyCommucateObjsModePage[e.RowHandle].EffWay + ")";
                DevExpress.Utils.ToolTipControllerShowEventArgs addArg = new DevExpress.Utils.ToolTipControllerShowEventArgs();
                addArg.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
                addArg.Title = text;
                addArg.ToolTip = mainform.doc.COMManager.MyCommucateObjsModePage[e.RowHandle].Description;
                addArg.ShowBeak = true;
                addArg.Rounded = true;
                addArg.RoundRadius = 7; //圆角半径
                addArg.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
                addArg.IconType = DevExpress.Utils.ToolTipIconType.Information;
                addArg.IconSize = DevExpress.Utils.ToolTipIconSize.Large;
                // The hint stays up until the grid scrolls, because TopRowChanged hides it.
                addArg.AutoHide = false;
                toolTipController1.ShowHint(addArg);
            }

        }



        private void DriverView_TopRowChanged(object sender, EventArgs e)
        {
            // Scrolling moves the rows away from ButtonRect, so the Save button is hidden.
            Savebutton.Visible = false;
            toolTipController1.HideHint();
        }

        private void Savebutton_Click(object sender, EventArgs e)
        {
            mainform.SaveToEpromEx();
            Savebutton.Visible = false;
        }

        private void ModeSetForm_VisibleChanged(object sender, EventArgs e)
        {
            // Polling and animation run only while the form is shown; a hidden form does no work
            // on each tick.
            timer1.Enabled = this.Visible;
        }
    }
}
