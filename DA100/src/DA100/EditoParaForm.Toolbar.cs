/*
 * Handles the toolbar, context-menu and grid events of the parameter editor: sending an edited
 * value to the device, managing rows of the custom page, choosing bit fields in the detail grid,
 * reading every parameter to list those that differ from their defaults, and export, print and
 * navigation. toolStripButton1_Click is the central write path: it takes the pending text in value
 * (typed by the user or set by gridView1_DoubleClick), converts it according to the parameter's
 * DisMode, writes it through COMManager and marks the affected rows unsaved. Handlers share form
 * state: value, valueDatedResult, CommunateObjInuse, GroupIndex, CurrentPage and CurrentEditTable.
 * The difference scan runs in order: toolStripButton4_Click_1 counts and starts backgroundWorker1,
 * DoWork calls AskForAllparameters, and RunWorkerCompleted calls Compareparameters to rebuild the
 * page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Linq;
using DA100.UserClass;
using Microsoft.Win32;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

namespace DA100
{
    public partial class EditoParaForm : Form
    {

        #region //changopara操作
        /// <summary>
        /// Writes the pending value of the focused parameter to the device, then updates modified
        /// flags, status text and the save prompt. Any exception is caught at the end, which clears
        /// value and shows the exception text.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!mymdi.IsCommunicateStateOK())
            {
                return;
            }
            try
            {
                // The saved handle is used below as a position in both
                // CurrentPage.MyCommucateobjects and CurrentEditTable.Rows, so grid row handles
                // must match those list positions.
                int focusedRowHandle = EditoP0View.FocusedRowHandle;//先保存当前行号
                EditoP0View.FocusedRowHandle = -1;

                if (focusedRowHandle < 0)
                {
                    return;
                }
                if (CurrentPage == null)
                {
                    return;
                }
                int topindex = EditoP0View.TopRowIndex;
                int handlerrow = EditoP0View.FocusedRowHandle;

                GeneralObject.CommunicateObject comm;
                comm = this.CurrentPage.MyCommucateobjects[focusedRowHandle];

                // On denial the pending text is dropped so that it does not carry over to a later
                // write.
                if (!mymdi.doc.DecideEditableRight(comm))  //权限检查
                {
                    MessageBox.Show(mymdi.LanguageTranslater("权限不足，无法修改|Authority Denied，can't modify"));
                    this.value = "";
                    return;
                }

                // An empty value means no new text was supplied, so the row's current Value cell
                // is sent, and valueDatedResult is set for the DEC check that follows.
                if (this.value == "")
                {
                    this.value = this.CurrentEditTable.Rows[focusedRowHandle]["Value"].ToString();
                    this.valueDatedResult = true;
                }
                // A DEC parameter is written only while valueDatedResult is true; otherwise the
                // pending text is discarded and nothing is sent.
                if (comm.DisMode == GeneralObject.CommunicateObject.eDisMode.DEC && !valueDatedResult)
                {
                    this.value = "";
                    return;
                }
                if (comm.DisMode == GeneralObject.CommunicateObject.eDisMode.STRING)
                {
                    if (value == null || value == "")
                    {
                        return;
                    }

                    // For STRING parameters the text is the function code of another parameter. It
                    // is replaced by that parameter's CANopen index shifted left 8 bits plus its
                    // subindex. Example: index 0x2000, subindex 3 gives 8192*256+3 = 2097155.
                    GeneralObject.CommunicateObject finded = this.mymdi.doc.MyComm.Find(x => x.sFuncCode == value);
                    // An unknown code clears value and shows a message.
                    if (finded == null)
                    {
                        value = "";
                        MessageBox.Show(mymdi.LanguageTranslater("无此参数，请重新输入|No such parameter,please enter again"));
                    }
                    else
                    {
                        UInt32 targetComvalue = (UInt32)(finded.CANOpenData.iIndex << 8) + (UInt32)finded.CANOpenData.iSubIndex;

                        value = targetComvalue.ToString();
                    }


                }
                else if (comm.DisMode == GeneralObject.CommunicateObject.eDisMode.BiTSPLIT)
                {

                    // Inputs of 100 or more are shifted into the upper byte range: 105 becomes
                    // 105-100+256 = 261, while 42 stays 42. Text that is not a valid Int16 throws
                    // and ends in the catch below.
                    Int16 shortemp = System.Convert.ToInt16(value);
                    if (shortemp >= 100)
                    {
                        shortemp -= 100;
                        shortemp += 256;
                    }
                    value = shortemp.ToString();
                }
                // For LIST parameters the text is a display name. Its key is searched in the
                // Chinese map first and then in the English map. First throws when neither map
                // contains the text, which also ends in the catch.
                if (comm.DisMode == GeneralObject.CommunicateObject.eDisMode.LIST)
                {
                    KeyValuePair<int, string> pair = new KeyValuePair<int, string>();
                    if (comm.ValueToListNameChinese.ContainsValue(value))
                    {
                        pair = comm.ValueToListNameChinese.First(x => x.Value == value);
                    }
                    else
                    {
                        pair = comm.ValueToListNameEnglish.First(x => x.Value == value);
                    }
                    {
                        int keytemp = pair.Key;
                        {
                            comm.dDataTransmit = (double)keytemp;
                        }
                    }
                }
                else
                {
                    if (comm.DisMode == GeneralObject.CommunicateObject.eDisMode.HEX)
                    {
                        // A "0x" or "0X" prefix selects base-16 parsing as an unsigned 32-bit
                        // number ("0x1A" gives 26). Any other text is parsed as a decimal double.
                        if (value.Contains("0x"))
                        {
                            comm.dDataTransmit = Convert.ToUInt32(value.Replace("0x", ""), 16);
                        }
                        else if (value.Contains("0X"))
                        {
                            comm.dDataTransmit = Convert.ToUInt32(value.Replace("0X", ""), 16);
                        }
                        else
                        {
                            comm.dDataTransmit = (double)System.Convert.ToDouble(value);
                        }
                    }
                    else if (comm.DisMode != GeneralObject.CommunicateObject.eDisMode.MENU)
                    {
                        // 64-bit parameters take their value from int64temp through DataTransmit64
                        // instead of from value.
                        if (comm.DataType != CanOpenDef.eDataType.int64)
                            comm.dDataTransmit = (double)System.Convert.ToDouble(value);
                        else
                            comm.DataTransmit64 = (UInt64)System.Convert.ToInt64(this.int64temp);
                    }
                }

                // Records the last received value before the write replaces it.
                comm.dDataBeforeTransmit = comm.dDataReceive;
                mymdi = (MainMDI)Application.OpenForms["MainMDI"];
                // The write and the history entry both use the same comm object prepared above.
                mymdi.doc.COMManager.WriteParement(comm);
                this.mymdi.parameterHistoryForm.Addparameter(comm);
                comm.bModified = true;
                // The Modified cell text follows the doc.bChinese language flag.
                CurrentEditTable.Rows[focusedRowHandle]["Modified"] = mymdi.doc.bChinese ? "未保存" : "Unsave";
                this.CommunateObjInuse = comm;
                // RST parameters always need a restart to take effect. STOP parameters need one
                // only while mymdi.IGBTStop is false. Every other EffWay clears the flag.
                if (CommunateObjInuse.EffWay == GeneralObject.CommunicateObject.eEffWay.RST)
                {
                    this.CommunateObjInuse.bModifiedUnRestart = true;
                }
                else if (CommunateObjInuse.EffWay == GeneralObject.CommunicateObject.eEffWay.STOP)
                {
                    if (mymdi.IGBTStop == false)
                    {
                        this.CommunateObjInuse.bModifiedUnRestart = true;
                    }
                    else
                    {
                        this.CommunateObjInuse.bModifiedUnRestart = false;
                    }
                }
                else
                {
                    this.CommunateObjInuse.bModifiedUnRestart = false;
                }

                // Each related parameter is marked modified in the document, and its grid row is
                // flagged unsaved. Rows.Find searches by the table's primary key, so it relies on
                // that key holding the function code.
                if (CommunateObjInuse.RelatedComsFuncName.Count > 0)
                {
                    foreach (string name in CommunateObjInuse.RelatedComsFuncName)
                    {
                        GeneralObject.CommunicateObject CommunateObjTmp = mymdi.doc.MyComm.Find(x => x.sFuncCode == name);
                        if (CommunateObjTmp != null)
                        {
                            CommunateObjTmp.bModified = true;
                            if (CommunateObjInuse.EffWay == GeneralObject.CommunicateObject.eEffWay.RST)
                            {
                                this.CommunateObjInuse.bModifiedUnRestart = true;
                            }
                        }
                        DataRow dataRowFinded = CurrentEditTable.Rows.Find(name);
                        if (dataRowFinded != null)
                        {
                            dataRowFinded["Modified"] = mymdi.doc.bChinese ? "未保存" : "Unsave";
                        }
                    }
                }
                // The pending text is cleared so that the next click falls back to the cell value.
                this.value = "";
                EditoP0View.FocusedColumn = EditoP0View.Columns[0];
                EditoP0View.FocusedRowHandle = -1;
                EditoP0View.FocusedRowHandle = handlerrow;
                // Restoring the saved TopRowIndex keeps the grid at its previous scroll position
                // after the write.
                EditoP0View.TopRowIndex = topindex;
                autoWidth();
                // The status line shows the tab name, the parameter name and its old→new text.
                toolStripStatusLabel1.Text = tabPara.SelectedTab.Text + mymdi.LanguageTranslater(":参数修改|:parameter modified ") + comm.Name + "_" + comm.oldStr + "→" + comm.newStr;

                mymdi.motorform.UpdateModified();
                mymdi.Modesetform.UpdateModified();
                // Parameters stored in EEPROM are either saved at once or flagged with the Save
                // button. With auto-save, a 100 ms pause and a message pump run before
                // SaveToEpromEx.
                if (comm.StorMode == GeneralObject.CommunicateObject.eStorMode.Eeprom)
                {
                    if (this.AutoSaveToEprom == true)
                    {
                        System.Threading.Thread.Sleep(100);
                        Application.DoEvents();
                        mymdi.SaveToEpromEx();
                    }
                    else
                    {
                        // Without auto-save, the Save button is moved onto the current tab at
                        // ButtonRect. A new 3-second timer then hides it. Each write creates its
                        // own timer, which disposes itself on its first tick.
                        if (tabPara.SelectedTab != null && !tabPara.SelectedTab.Controls.Contains(this.Savebutton))
                        {
                            tabPara.SelectedTab.Controls.Add(this.Savebutton);
                        }
                        Savebutton.Visible = true;
                        Savebutton.Bounds = this.ButtonRect;
                        Savebutton.BringToFront();
                        Savebutton.Show();
                        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                        timer.Interval = 3 * 1000;
                        timer.Tick += new EventHandler(timer_Tick);
                        timer.Enabled = true;
                    }
                }
                this.mymdi.BeginWatchSend(comm);
            }
            catch (Exception ex)
            {
                this.value = "";
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// One-shot handler: stops and disposes the timer that raised it and hides the Save button.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
            timer.Enabled = false;
            Savebutton.Visible = false;
            timer.Dispose();
        }


        /// <summary>
        /// Selects the first tab whose displayed text equals pageName, then focuses the given
        /// function code on it. If no tab matches, nothing happens.
        /// </summary>
        public void SelectParament(string pageName, string FuncCode)
        {
            foreach (TabPage tabpage in tabPara.TabPages)
            {
                if (pageName == tabpage.Text)
                {
                    tabPara.SelectedTab = tabpage;
                    SelectFunc(FuncCode);
                    break;
                }
            }
        }
        /// <summary>
        /// Scans the visible rows in order and selects and focuses the first row whose FuncCode
        /// cell equals code. An empty code does nothing.
        /// </summary>
        private void SelectFunc(string code)
        {
            if (code == "")
            {
                return;
            }
            for (int i = 0; i < EditoP0View.RowCount; i++)
            {
                if (code == EditoP0View.GetRowCellValue(i, FuncCode).ToString())
                {
                    this.EditoP0View.OptionsSelection.MultiSelect = false;
                    this.EditoP0View.OptionsSelection.MultiSelect = true;
                    EditoP0View.SelectRow(i);
                    EditoP0View.FocusedRowHandle = i;
                    return;
                }
            }
        }
        /// <summary>
        /// Reruns the tab-change handler with null arguments so that the current page, including
        /// its Modified column, is rebuilt.
        /// </summary>
        public void MarkModified()
        {
            this.tabPara_SelectedIndexChanged(null, null);
        }
        #endregion



        private void EditoParaForm_Resize(object sender, EventArgs e)
        {
            autoWidth();
        }

        /// <summary>
        /// Best-fits all columns, fixes the Value column at 100 px, and then gives the Description
        /// column whatever width is left. Example: grid 800 px wide, other columns totalling 500
        /// px, gives 800-21-17-500 = 262 px. If nothing is left, Description is best-fitted
        /// instead.
        /// </summary>
        private void autoWidth()
        {
            EditoP0View.BestFitColumns();
            ParameterValue.Width = 100;
            int Width = 0;
            foreach (GridColumn col in EditoP0View.Columns)
            {

                if (col.FieldName != "Description")
                {
                    Width += col.Width;
                }
            }
            int de = EditoP0.Width - 21 - 17 - Width;
            if (de > 0)
            {
                ParameterDescription.Width = de;
            }
            else
            {
                ParameterDescription.BestFit();
            }
        }

        private void EditoParaForm_Shown(object sender, EventArgs e)
        {
            autoWidth();
        }

        /// <summary>
        /// Every focus change turns editing off and hides the Save button and the text box. The
        /// menu item that removes grouping is shown only when the focused parameter has bTabUse
        /// set.
        /// </summary>
        private void EditoP0View_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            EditoP0View.OptionsBehavior.Editable = false;
            Savebutton.Visible = false;
            richTextBox1.Visible = false;
            int focusHandle = EditoP0View.FocusedRowHandle;
            if (focusHandle < 0 || CurrentPage == null)
                return;
            // Guards against a focused handle beyond the page's parameter list.
            if (focusHandle >= CurrentPage.MyCommucateobjects.Count)
            {
                return;
            }
            GeneralObject.CommunicateObject comm = CurrentPage.MyCommucateobjects[focusHandle];
            if (comm != null)
            {
                if (comm.bTabUse == true)
                {
                    去除组别ToolStripMenuItem.Visible = true;
                }
                else
                {
                    去除组别ToolStripMenuItem.Visible = false;
                }
                if (tabPara.SelectedTab != null)
                {
                    toolStripStatusLabel1.Text = tabPara.SelectedTab.Text + ":" + comm.Name;
                }
            }
        }

        /// <summary>
        /// Editing is only ever switched off here, whenever focus leaves the Value column, and
        /// never switched on.
        /// </summary>
        private void EditoP0View_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn.FieldName != "Value")
            {
                this.EditoP0View.OptionsBehavior.Editable = false;
            }
        }


        /// <summary>
        /// Adds the common-parameter tab back when it has been closed. If it is already open, or
        /// has no page object, a message is shown instead.
        /// </summary>
        private void 打开常数参数页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.SpecialTabPage != null)
            {
                if (!this.tabPara.TabPages.Contains(this.SpecialTabPage))
                {
                    this.tabPara.TabPages.Add(this.SpecialTabPage);
                }
                else
                {
                    MessageBox.Show(mymdi.LanguageTranslater("常用参数列表已打开"));
                }
            }
            else
            {
                MessageBox.Show(mymdi.LanguageTranslater("常用参数列表无参数，请先添加参数！|Common parameter page don't cotain parameter,please add some"));
            }
        }

        /// <summary>
        /// Deletes the selected rows from the custom page. Indexsub makes up for the shift caused
        /// by earlier removals. Example: with rows 2 and 5 selected, row 2 is removed first, so the
        /// old row 5 now sits at 4 = 5-1.
        /// </summary>
        private void 删除参数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] targeRow = EditoP0View.GetSelectedRows();
            int Indexsub = 0;
            foreach (int index in targeRow)
            {
                // A negative handle stops the loop before ReInitialSpecialTable runs.
                if (index < 0)
                {
                    return;
                }
                try
                {
                    // Walks the rows after the deleted one and clears bTabUse on each. The walk
                    // stops at a bSpecialUse row, at a row already without bTabUse, or at the last
                    // row, which is never cleared.
                    for (int circle = index - Indexsub + 1; circle < CurrentPage.MyCommucateobjects.Count; circle++)
                    {
                        if (circle == CurrentPage.MyCommucateobjects.Count - 1)
                        {
                            break;
                        }
                        GeneralObject.CommunicateObject comm = CurrentPage.MyCommucateobjects[circle];
                        if (comm.bSpecialUse || comm.bTabUse == false)
                        {
                            break;
                        }
                        comm.bTabUse = false;
                    }

                    // The row is removed from SpecialEditTable and from the page list at the same
                    // position, so both stay aligned.
                    SpecialEditTable.Rows.RemoveAt(index - Indexsub);
                    CurrentPage.MyCommucateobjects.RemoveAt(index - Indexsub);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }
                Indexsub++;
            }
            this.ReInitialSpecialTable();
        }

        /// <summary>
        /// Clears bTabUse on every selected parameter, then rebuilds the custom table. A negative
        /// handle aborts without the rebuild.
        /// </summary>
        private void 去除组别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] targeRow = EditoP0View.GetSelectedRows();
            foreach (int index in targeRow)
            {
                if (index < 0 || CurrentPage == null)
                {
                    return;
                }
                GeneralObject.CommunicateObject comm = null;
                comm = CurrentPage.MyCommucateobjects[index];
                if (comm != null)
                {
                    comm.bTabUse = false;
                }
            }
            this.ReInitialSpecialTable();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {

        }
        #region 位详细操作


        /// <summary>
        /// In the bit-detail grid, a click in the MainFunc column chooses a bit group. GroupIndex
        /// stores the position relative to the top visible row, not the row handle: with
        /// TopRowIndex 2 and a click on handle 4, GroupIndex is 2.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = (GridView)gridView1;
            GridHitInfo hi = view.CalcHitInfo(new Point(e.X, e.Y));
            if (hi.RowHandle < 0 || hi.Column == null)
            {
                return;
            }
            if (hi.Column.FieldName == "MainFunc")//GroupIndex在滚动条变化时,也会捕捉
            {
                int currentroom = hi.RowHandle - gridView1.TopRowIndex;
                this.GroupIndex = currentroom;
                int index = EditoP0View.FocusedRowHandle;
                string values = "";
                GeneralObject.CommunicateObject comm = this.CurrentPage.MyCommucateobjects[index];
                int topindex = gridView1.TopRowIndex;
                // Positions beyond the parameter's bit groups are ignored.
                if (currentroom >= comm.Bitunits.Count)
                {
                    return;
                }
                // Every group name is retranslated and stripped of its arrow, and then only the
                // chosen group gets a trailing "→". The result is stored back into
                // Bitunits[c].Name.
                for (int c = 0; c < comm.Bitunits.Count; c++)
                {
                    values = mymdi.LanguageTranslater(comm.Bitunits[c].Name);
                    values = values.Replace("→", "");
                    if (c == currentroom)
                        values += "→";
                    comm.Bitunits[c].Name = values;
                }
                ChangeIndexVsSubindex(comm, currentroom);
            }
            else
            {
                // A click in any other column closes the active cell editor.
                gridView1.CloseEditor();
            }
        }
        /// <summary>
        /// After a scroll, focus is moved to the same relative position GroupIndex, so the focused
        /// group follows the visible window. The group display is then refreshed for the focused
        /// parameter.
        /// </summary>
        private void gridView1_TopRowChanged(object sender, EventArgs e)
        {
            if (GroupIndex >= 0)
            {
                gridView1.FocusedRowHandle = gridView1.TopRowIndex + GroupIndex;
            }
            gridView1.FocusedColumn = this.gridColumn5;
            if (EditoP0View.FocusedRowHandle < 0)
            {
                return;
            }
            GeneralObject.CommunicateObject comm = CurrentPage.MyCommucateobjects[EditoP0View.FocusedRowHandle];
            ChangeGroupShow(comm);
        }

        /// <summary>
        /// A double-click on a SubFunc cell writes the chosen bit field. It needs a focused
        /// parameter that has bit units and a chosen group.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.FocusedColumn.FieldName != "SubFunc")
            {
                return;
            }

            int topindex = EditoP0View.TopRowIndex;
            int handlerrow = gridView1.FocusedRowHandle;
            int handlerrow1 = EditoP0View.FocusedRowHandle;
            if (handlerrow < 0 || handlerrow1 < 0)
            {
                return;
            }
            GeneralObject.CommunicateObject comm = CurrentPage.MyCommucateobjects[handlerrow1];
            if (comm.Bitunits == null || comm.Bitunits.Count <= 0 || GroupIndex < 0)
            {
                return;
            }
            // The three SetIdValue calls pack the group index, the bit length and the start bit of
            // the chosen bit into one ID32. Any exception, such as an out-of-range bits index, is
            // swallowed, and the partly filled id is still used.
            ID32 id32 = new ID32(0);
            try
            {
                id32.SetIdValue(10, 4, (uint)GroupIndex);//选中当前主索引
                id32.SetIdValue(5, 5, (uint)comm.Bitunits[GroupIndex].bits[handlerrow].bitlength);
                id32.SetIdValue(0, 5, (uint)comm.Bitunits[GroupIndex].bits[handlerrow].startbit);
            }
            catch (Exception ex)
            {

            }


            comm.dDataTransmit = id32.Id;

            // Setting value to the cell text stops toolStripButton1_Click from falling back to the
            // Value cell. PerformClick then runs the normal write path.
            value = gridView1.GetFocusedValue().ToString();
            this.toolStripButton1.PerformClick();
        }
        #endregion

        /// <summary>
        /// Opens the page for parameters that differ from their defaults, found by a fixed page
        /// name. Its position in MyPages is assumed to equal its tab index.
        /// </summary>
        private void toolStripButton4_Click_1(object sender, EventArgs e)
        {
            int index = mymdi.doc.MyPages.FindIndex(XmlHelper => XmlHelper.PageName == "不同参数");
            if (index < 0 || index >= tabPara.TabPages.Count)
            {
                return;
            }
            TabPage tabpage = tabPara.TabPages[index];
            if (tabpage == null)
            {
                return;
            }
            tabPara.SelectedTab = tabpage;
            ShowPage selectpage = mymdi.doc.MyPages.Find(x => x.PageName == "不同参数");
            if (selectpage == null)
            {
                return;
            }
            panel2.Parent = EditoP0;
            panel2.Visible = true;
            panel2.BringToFront();
            this.progressBar1.Value = 0;
            int allCount = 0;
            // The progress maximum is the number of read-write parameters that DecideVisible
            // accepts, the same filter AskForAllparameters uses.
            for (int c = 0; c < mymdi.doc.MyComm.Count; c++)
            {
                GeneralObject.CommunicateObject comm = mymdi.doc.MyComm[c];
                if (comm.ReadWrite == GeneralObject.CommunicateObject.eReadWrite.RW)
                {
                    if (mymdi.doc.DecideVisible(comm))
                    {
                        allCount++;
                    }
                }
            }

            // Tabs are disabled until RunWorkerCompleted enables them again.
            tabPara.Enabled = false;
            this.progressBar1.Maximum = allCount;
            label1.Text = mymdi.LanguageTranslater("个数:0|count:0");
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// ProgressPercentage carries the count of parameters read so far rather than a percentage,
        /// which fits because Maximum was set to the total count.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
            label1.Text = e.UserState.ToString();
            label1.Update();
        }

        /// <summary>
        /// Runs on the UI thread after the worker returns, including after a communication error.
        /// It fills the bar, rebuilds the page and enables the tabs again.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.progressBar1.Value = this.progressBar1.Maximum;
            this.Compareparameters();
            this.panel2.Visible = false;
            tabPara.Enabled = true;
        }
        /// <summary>
        /// Runs on the worker thread. For each read-write, visible parameter it clears bReaded and
        /// sends a read request every 15 ms; the loop ends only when bReaded becomes true or
        /// bCommunateError is set. Progress is reported on every retry, with the count of
        /// parameters finished so far.
        /// </summary>
        private bool AskForAllparameters(BackgroundWorker bk)
        {
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            int readedcount = 0;
            for (int c = 0; c < mymdi.doc.MyComm.Count; c++)
            {
                GeneralObject.CommunicateObject comm = mymdi.doc.MyComm[c];
                if (comm.ReadWrite == GeneralObject.CommunicateObject.eReadWrite.RW)
                {
                    if (mymdi.doc.DecideVisible(comm))
                    {
                        comm.bReaded = false;
                        while (comm.bReaded == false)
                        {
                            // On a communication error the worker is cancelled, and the panel is
                            // hidden and a message shown through mymdi.Invoke, so that both run on
                            // the UI thread. Both exit paths return true.
                            if (mymdi.doc.bCommunateError == true)
                            {
                                backgroundWorker1.CancelAsync();
                                HideDele hided = new HideDele(panel2.Hide);
                                mymdi.Invoke(hided);
                                DispalyDele dele = new DispalyDele(MessageBox.Show);
                                mymdi.Invoke(dele, "Communicate Stopped,Read failed");
                                return true;
                            }
                            System.Threading.Thread.Sleep(15);
                            mymdi.doc.COMManager.Readparameter(comm);
                            bk.ReportProgress(readedcount, mymdi.LanguageTranslater("个数:|count:") + readedcount.ToString());

                        }
                        readedcount++;
                    }
                }
            }
            return true;
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            this.AskForAllparameters(backgroundWorker1);
        }

        private void Compareparameters()
        {
            this.CurrentPage.MyCommucateobjects = new List<GeneralObject.CommunicateObject>();
            for (int c = 0; c < mymdi.doc.MyComm.Count; c++)
            {
                GeneralObject.CommunicateObject comm = mymdi.doc.MyComm[c];
                if (comm.ReadWrite == GeneralObject.CommunicateObject.eReadWrite.RW)
                {
                    if (mymdi.doc.DecideVisible(comm))
                    {
                        DisplayHelper helper = new DisplayHelper(comm);
                        double value = helper.ToDouble();
                        if (comm.dDefault != value)
                        {
                            this.CurrentPage.MyCommucateobjects.Add(comm);
                        }
                    }
                }
            }
            int index = mymdi.doc.MyPages.FindIndex(XmlHelper => XmlHelper.PageName == "不同参数");
            this.ChangePage(index);

            MessageBox.Show(mymdi.LanguageTranslater("共添加参数:|add parameters:") + this.CurrentPage.MyCommucateobjects.Count.ToString() + "个");
        }

        /// <summary>
        /// Exports the main grid to the .xls file the user picks, and shows any export error as a
        /// message.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "excel文件(*.xls)|*.xls";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    EditoP0View.ExportToXls(fileDialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Sends the save command, clears bModified on every parameter, and then refreshes the
        /// current page so the unsaved marks disappear.
        /// </summary>
        public void SaveToEeprom()
        {
            mymdi.doc.COMManager.WriteTxtCmd("参数保存", "使能");
            for (int c = 0; c < mymdi.doc.MyComm.Count; c++)
            {
                mymdi.doc.MyComm[c].bModified = false;
            }
            this.tabPara_SelectedIndexChanged(null, null);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            mymdi.SaveToEpromEx();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            mymdi.RestartEx();
        }

        /// <summary>
        /// Shows a landscape print preview of the main grid, but only when printing is available.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            PageSettings psettings = new PageSettings();
            DynamicPrintHelper dph = new DynamicPrintHelper();
            if (dph.IsPrintingAvailable)
            {
                dph.PageSettings = psettings;
                dph.PageSettings.Landscape = true;
                dph.ShowPreview(EditoP0, true);
            }
        }

        /// <summary>
        /// Before an editor opens, records the focused parameter in CommunateObjInuse, or null when
        /// no valid row is focused. Without edit permission, the Value column's editor is removed
        /// and opening is cancelled.
        /// </summary>
        private void EditoP0View_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int FocusedRowHandle = EditoP0View.FocusedRowHandle;
            if (this.CurrentPage == null || FocusedRowHandle < 0 || FocusedRowHandle >= CurrentPage.MyCommucateobjects.Count)
            {
                this.CommunateObjInuse = null;
                return;
            }
            this.CommunateObjInuse = this.CurrentPage.MyCommucateobjects[FocusedRowHandle];
            if (CommunateObjInuse != null)
            {
                if (!mymdi.doc.DecideEditableRight(CommunateObjInuse))  //权限检查
                {
                    this.ParameterValue.ColumnEdit = null;
                    e.Cancel = true;
                }
            }
        }

        private void 帮助LToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file path is the application base directory plus sCHMName, and the topic
            // depends on the language flag.
            Help.ShowHelp(this, AppDomain.CurrentDomain.SetupInformation.ApplicationBase + mymdi.sCHMName, HelpNavigator.Topic, mymdi.doc.bChinese ? "参数设置.htm" : "parametersetting.htm");
        }

        /// <summary>
        /// Moves the focused parameter one place up within its group on the custom page. This is
        /// refused while the find panel is visible, because the focused row handle is used directly
        /// as a list position.
        /// </summary>
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabPara.SelectedTab.Tag == null)
            {
                return;
            }
            if (EditoP0View.IsFindPanelVisible)
            {
                MessageBox.Show(mymdi.LanguageTranslater("查找功能下该功能不能使用|Finding can't be used under this function"));
                return;
            }
            int row = EditoP0View.FocusedRowHandle;
            if (row >= 0 && CurrentPage.MyCommucateobjects.Count > 0)
            {
                string func = EditoP0View.GetRowCellValue(row, FuncCode).ToString();
                // The object is looked up by function code, but its neighbour by row position, so
                // the two must agree.
                GeneralObject.CommunicateObject obj = CurrentPage.MyCommucateobjects.Find(x => x.sFuncCode == func.Trim());
                if (obj == null)
                {
                    return;
                }
                if (obj.bSpecialUse)
                {
                    return;
                }
                if (obj == CurrentPage.MyCommucateobjects[0])
                {
                    return;
                }
                GeneralObject.CommunicateObject nextobj = CurrentPage.MyCommucateobjects[row - 1];
                if (nextobj.bSpecialUse)
                {
                    return;
                }

                // A move never swaps a bSpecialUse row, and never crosses between grouped and
                // ungrouped rows.
                if (nextobj.bTabUse != obj.bTabUse)//不在同一分组
                    return;

                this.EditoP0View.OptionsSelection.MultiSelect = false;
                // After Remove, Insert at row-1 places the object just before its old neighbour.
                // After the rebuild, the moved row is focused and selected again.
                CurrentPage.MyCommucateobjects.Remove(obj);
                CurrentPage.MyCommucateobjects.Insert(row - 1, obj);
                this.ReInitialSpecialTable();
                this.EditoP0View.OptionsSelection.MultiSelect = true;
                EditoP0View.FocusedRowHandle = row - 1;
                this.EditoP0View.SelectRow(row - 1);
            }
        }

        /// <summary>
        /// Mirror of the move-up handler: swaps the focused parameter with the next one, under the
        /// same checks. The last parameter cannot move down.
        /// </summary>
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabPara.SelectedTab.Tag == null)
            {
                return;
            }
            if (EditoP0View.IsFindPanelVisible)
            {
                MessageBox.Show(mymdi.LanguageTranslater("查找功能下该功能不能使用|Finding can't be used under this function"));
                return;
            }
            int row = EditoP0View.FocusedRowHandle;
            if (row >= 0 && CurrentPage.MyCommucateobjects.Count > 0)
            {
                string func = EditoP0View.GetRowCellValue(row, FuncCode).ToString();
                GeneralObject.CommunicateObject obj = CurrentPage.MyCommucateobjects.Find(x => x.sFuncCode == func.Trim());
                if (obj == null)
                {
                    return;
                }
                if (obj.bSpecialUse)
                {
                    return;
                }
                if (obj == CurrentPage.MyCommucateobjects[CurrentPage.MyCommucateobjects.Count - 1])
                {
                    return;
                }
                GeneralObject.CommunicateObject nextobj = CurrentPage.MyCommucateobjects[row + 1];
                if (nextobj.bSpecialUse)
                {
                    return;
                }
                if (nextobj.bTabUse != obj.bTabUse)//不在同一分组
                    return;
                this.EditoP0View.OptionsSelection.MultiSelect = false;
                CurrentPage.MyCommucateobjects.Remove(obj);
                CurrentPage.MyCommucateobjects.Insert(row + 1, obj);
                this.ReInitialSpecialTable();
                this.EditoP0View.OptionsSelection.MultiSelect = true;
                EditoP0View.FocusedRowHandle = row + 1;
                this.EditoP0View.SelectRow(row + 1);
            }

        }

        /// <summary>
        /// Hides this form and shows the mode settings form as an MDI child in the same location
        /// and size.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.mymdi.Modesetform.MdiParent = mymdi;
            mymdi.Modesetform.BringToFront();
            mymdi.Modesetform.Show();
            mymdi.Modesetform.Location = this.Location;
            mymdi.Modesetform.Size = this.Size;
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {

        }

        private void EditoP0View_MouseMove(object sender, MouseEventArgs e)
        {

        }
    }
}
