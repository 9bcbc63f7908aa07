/*
 * Runs the grid of the parameter editor: page switching, choosing an editor for each cell,
 * collecting typed values, periodic refresh and the user-built "common parameter" page. Switching
 * tabs saves the top and focused row of the page being left in pageSelectRows/pageFocusRows and
 * restores them for the new page. timer1 rewrites values and refresh icons through
 * UpdateTableShow. CalcuateCommobeElements then hands the rows now on screen to COMManager as the
 * objects for the current page. Editor handlers write the typed value into the shared field value,
 * and Enter passes it on to toolStripButton1_Click. The common page can be filled from selected
 * rows and saved to or loaded from xmlPath through XmlHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GeneralObject;
using CanOpenDef;
using DA100.UserClass;
using CommunateManager;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;


namespace DA100
{
    public partial class EditoParaForm : Form
    {
        /// <summary>
        /// Saves the scroll and focus state of the page being left, indexed by lastpage, and
        /// restores the state stored for the new page. The restore comes after ChangePageFunc, so
        /// it acts on the grid as it stands after the page change.
        /// </summary>
        public void tabPara_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lastpage != -1)
            {
                // If lastpage is past the end of the saved-state lists, index 0 is used instead,
                // so the write below cannot go out of range.
                if (lastpage >= pageSelectRows.Count)
                {
                    lastpage = 0;
                }

                pageSelectRows[lastpage] = EditoP0View.TopRowIndex;
                pageFocusRows[lastpage] = EditoP0View.FocusedRowHandle;
            }

            ChangePageFunc();

            mymdi = (MainMDI)Application.OpenForms["MainMDI"];

            // With no main form, or a tab index outside doc.MyPages, this returns before lastpage
            // is updated, so the old index is kept.
            if (mymdi == null || tabPara.SelectedIndex < 0 || tabPara.SelectedIndex >= mymdi.doc.MyPages.Count) return;

            CalcuateCommobeElements();

            autoWidth();
            lastpage = tabPara.SelectedIndex;
            if (lastpage != -1)
            {
                // -1 marks a page with no stored position, so the top row falls back to 0. Focus
                // falls back to 0 only when the grid has rows, so an empty grid keeps -1.
                if (pageSelectRows[lastpage] == -1)
                {
                    pageSelectRows[lastpage] = 0;
                }
                if (EditoP0View.RowCount != 0 && pageFocusRows[lastpage] == -1)
                {
                    pageFocusRows[lastpage] = 0;
                }

                // Turning MultiSelect off and back on drops the selection left over from the
                // previous page, so only the restored row ends up selected.
                EditoP0View.OptionsSelection.MultiSelect = false;
                EditoP0View.OptionsSelection.MultiSelect = true;
                EditoP0View.TopRowIndex = pageSelectRows[lastpage];
                EditoP0View.FocusedRowHandle = pageFocusRows[lastpage];
                EditoP0View.SelectRow(pageFocusRows[lastpage]);
            }
        }

        /// <summary>
        /// A right click opens the row context menu at the cursor's screen position.
        /// </summary>
        private void EditoP0_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip2.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Finds the common parameter page in doc.MyPages, or creates it with a new tab. It then
        /// appends each selected row's object to that page. The lookup compares against the
        /// translated name, while a newly created page stores the untranslated one.
        /// </summary>
        private void addToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            ShowPage special = new ShowPage();
            special = mymdi.doc.MyPages.Find(x => x.PageName == mymdi.LanguageTranslater("常用参数"));
            if (special == null)
            {
                TabPage tab = new System.Windows.Forms.TabPage();
                tab.Text = mymdi.LanguageTranslater("常用参数|Common parameter");
                tab.Name = "常用参数";
                // A non-null Tag marks this tab as the user-defined one;
                // addToMonitorToolStripMenuItem_Click checks Tag to decide whether to rebuild its
                // table.
                tab.Tag = true;
                tabPara.TabPages.Add(tab);

                SpecialTabPage = tab;
                special = new ShowPage();
                special.bUserDefine = true;
                special.PageName = "常用参数";
                mymdi.doc.MyPages.Add(special);
            }
            else
            {
                // The page exists but its tab may have been taken off the control by
                // addGroupAfterToolStripMenuItem_Click, so the kept SpecialTabPage is put back.
                if (SpecialTabPage != null && !tabPara.TabPages.Contains(SpecialTabPage))
                {
                    tabPara.TabPages.Add(SpecialTabPage);
                }
            }
            int indexOfTab = tabPara.SelectedIndex;
            if (indexOfTab < 0)
            {
                return;
            }
            /*遍历选中的行*/
            int[] SelectedRows = EditoP0View.GetSelectedRows();
            // Each selected row's function code is looked up in CurrentPage and added only if not
            // already present, so adding the same rows twice creates no duplicates. The loop stops
            // at the first handle past the object count of the selected page.
            foreach (int i in SelectedRows)
            {
                if (i >= mymdi.doc.MyPages[indexOfTab].MyCommucateobjects.Count) break;
                string func = EditoP0View.GetRowCellValue(i, FuncCode).ToString();
                CommunicateObject co = CurrentPage.MyCommucateobjects.Find(x => x.sFuncCode == func);
                if (!special.MyCommucateobjects.Contains(co))
                {
                    special.MyCommucateobjects.Add(co);
                }
                // SpecialPage is set only inside the loop, so it stays unchanged when no row is
                // processed.
                SpecialPage = special;
            }
        }

        /// <summary>
        /// Asks for a name and builds a group header object (bSpecialUse) from it. Selected rows of
        /// SpecialPage get bTabUse, and the header is inserted at the first selected index.
        /// Example: selection {2,5} flags objects 2 and 5, then inserts the header at 2, so the
        /// former object 2 moves to 3.
        /// </summary>
        private void addGroupBeforToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefClassValue o = new RefClassValue();
            AddPageForm apf = new AddPageForm(o);
            apf.ShowDialog();
            if (!apf.valid) return;
            CommunicateObject comtemp = new CommunicateObject();
            comtemp.bSpecialUse = true;
            comtemp.sChineseName = o.Name;

            int[] SelectedRows = EditoP0View.GetSelectedRows();
            // The dialog runs before this check, so an entered name is dropped when nothing is
            // selected or there is no special page.
            if (SpecialPage == null || SelectedRows.Length == 0) return;
            for (int i = 0; i < SelectedRows.GetLength(0); i++)
            {
                if (SpecialPage.MyCommucateobjects.Count > SelectedRows[i])
                {
                    SpecialPage.MyCommucateobjects[SelectedRows[i]].bTabUse = true;
                }
            }

            int indexToAdd = SelectedRows[0];
            if (SpecialPage != null && indexToAdd >= 0)
            {
                SpecialPage.MyCommucateobjects.Insert(indexToAdd, comtemp);
                // The special table is rebuilt before the focus moves, so the new header row
                // exists when it is selected.
                ReInitialSpecialTable();
                EditoP0View.OptionsSelection.MultiSelect = false;
                EditoP0View.OptionsSelection.MultiSelect = true;
                EditoP0View.FocusedRowHandle = indexToAdd;
                EditoP0View.SelectRow(indexToAdd);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Removes the last tab and keeps it in SpecialTabPage so the add handler can restore it;
        /// this relies on the special tab being last.
        /// </summary>
        private void addGroupAfterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SpecialTabPage = tabPara.TabPages[tabPara.TabPages.Count - 1];
            tabPara.TabPages.Remove(SpecialTabPage);
        }

        /// <summary>
        /// Hit-tests the cursor so a double click off any row does nothing. A double click on the
        /// Value column only makes the grid editable. On any other column the grid becomes
        /// read-only and a DetailForm opens for the row's object, editable as DecideEditableRight
        /// decides.
        /// </summary>
        private void EditoP0View_DoubleClick(object sender, EventArgs e)
        {
            Point p = EditoP0.PointToClient(Control.MousePosition);
            GridHitInfo hi = EditoP0View.CalcHitInfo(p);
            int rowHandle = hi.RowHandle;
            if (rowHandle < 0)
            {
                return;
            }
            EditoP0View.FocusedRowHandle = rowHandle;
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            int tabIndex = tabPara.SelectedIndex;

            string func = EditoP0View.GetRowCellValue(rowHandle, FuncCode).ToString();

            // The function code is trimmed before this lookup, unlike the lookups in the other
            // handlers.
            CommunicateObject co = CurrentPage.MyCommucateobjects.Find(x => x.sFuncCode == func.Trim());
            string strCol = EditoP0View.FocusedColumn.FieldName;

            if (strCol == "Value")
            {
                EditoP0View.OptionsBehavior.Editable = true;
                return;
            }
            else
            {
                EditoP0View.OptionsBehavior.Editable = false;
            }
            /*判定数值是否合法*/
            if (co == null)
            {
                return;
            }
            // Group header rows have no parameter behind them, so no detail window opens.
            if (co.bSpecialUse)
            {
                // 分组通道
                return;
            }
            bool editable = mymdi.doc.DecideEditableRight(co);
            DetailForm df = new DetailForm(co, editable);
            df.Show();
        }

        /// <summary>
        /// Chooses the in-place editor for the Value column from the row object's DisMode. A row
        /// handle outside CurrentPage clears CommunateObjInuse and closes the editor.
        /// </summary>
        private void EditoP0View_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            if (CurrentPage == null || (e.RowHandle < 0) || (e.RowHandle >= CurrentPage.MyCommucateobjects.Count))
            {
                CommunateObjInuse = null;
                EditoP0View.CloseEditor();
                return;
            }
            if (e.Column == ParameterValue)
            {
                string func = EditoP0View.GetRowCellValue(e.RowHandle, FuncCode).ToString();

                CommunicateObject co = CurrentPage.MyCommucateobjects.Find(x => x.sFuncCode == func);
                // CommunateObjInuse records which object the open editor belongs to.
                CommunateObjInuse = co;

                if (co != null)
                {
                    if (co.DisMode == CommunicateObject.eDisMode.LIST)
                    {
                        // A new combo box is built on each edit, holding the translated list names
                        // in the order of the ValueToListName keys. Its change handler stores the
                        // chosen text in value.
                        repositoryItemComboBox1 = new RepositoryItemComboBox();
                        foreach (int key in co.ValueToListName.Keys)
                        {
                            repositoryItemComboBox1.Items.Add(mymdi.LanguageTranslater(co.ValueToListName[key]));
                        }
                        repositoryItemComboBox1.EditValueChanged += new EventHandler(repositoryItemLookUpEdit1_EditValueChanged);
                        repositoryItemComboBox1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
                        repositoryItemComboBox1.KeyDown += new KeyEventHandler(repositoryItemSpinEdit1_KeyDown);

                        e.RepositoryItem = repositoryItemComboBox1;
                    }
                    else if (co.DisMode == CommunicateObject.eDisMode.BIN)
                    {
                        e.RepositoryItem = repositoryItemTextEdit1;
                    }
                    else if (co.DisMode == CommunicateObject.eDisMode.DEC || co.DisMode == CommunicateObject.eDisMode.BiTSPLIT)
                    {
                        // A new spin editor per edit. iDecimalPoint 2 gives the mask "f2" and an
                        // increment of 1/10^2 = 0.01.
                        repositoryItemSpinEdit1 = new RepositoryItemSpinEdit();

                        repositoryItemSpinEdit1.EditValueChanged += new EventHandler(repositoryItemSpinEdit1_EditValueChanged);
                        repositoryItemSpinEdit1.KeyDown += new KeyEventHandler(repositoryItemSpinEdit1_KeyDown);
                        repositoryItemSpinEdit1.ValidateOnEnterKey = true;


                        repositoryItemSpinEdit1.Validating += new System.ComponentModel.CancelEventHandler(repositoryItemSpinEdit1_Validating);
                        repositoryItemSpinEdit1.Mask.EditMask = ("f" + co.iDecimalPoint.ToString());


                        // The range defaults to the full decimal range and is narrowed to the long
                        // range for int64 parameters.
                        repositoryItemSpinEdit1.MaxValue = decimal.MaxValue;
                        repositoryItemSpinEdit1.MinValue = decimal.MinValue;
                        if (co.DataType == eDataType.int64)
                        {
                            repositoryItemSpinEdit1.MaxValue = long.MaxValue;
                            repositoryItemSpinEdit1.MinValue = long.MinValue;
                        }

                        repositoryItemSpinEdit1.Increment = (decimal)(1 / Math.Pow(10, co.iDecimalPoint));

                        e.RepositoryItem = repositoryItemSpinEdit1;
                    }
                    else if (co.DisMode == CommunicateObject.eDisMode.STRING)
                    {
                        e.RepositoryItem = repositoryItemTextEdit2;
                    }
                    else if (co.DisMode == CommunicateObject.eDisMode.MENU)
                    {
                        // For MENU mode, PopupTable is filled from bit unit 0 before the popup
                        // editor is shown.
                        ChangeIndexVsSubindex(co, 0);
                        e.RepositoryItem = repositoryItemPopupContainerEdit1;
                    }
                    else
                    {
                        // Any other display mode gets no editor.
                        EditoP0View.CloseEditor();
                    }
                    // Clears value so a value left from a previous cell cannot carry over into
                    // this edit.
                    value = "";
                }
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }
        
        /// <summary>
        /// Writes translated bit-unit names into column 0 of PopupTable, shifted by gridView1's top
        /// row. With TopRowIndex 2, rows 0 and 1 get "" and row 2 gets Bitunits[0]. PopupTable must
        /// already hold at least gridView1.RowCount rows.
        /// </summary>
        private void ChangeGroupShow(CommunicateObject co)
        {
            int StartIndex = gridView1.TopRowIndex;

            for (int i = 0; i < gridView1.RowCount; i++)
            {
                string str = "";
                int j = i - StartIndex;
                if ((j < co.Bitunits.Count) && (j >= 0))
                {
                    str = mymdi.LanguageTranslater(co.Bitunits[j].Name);
                }
                PopupTable.Rows[i][0] = str;
            }
        }

        /// <summary>
        /// Rebuilds PopupTable with one row per bit of Bitunits[index]. Column 1 holds the bit
        /// name, and column 0 holds the name of bit unit i when such a unit exists. An out-of-range
        /// index throws, and the exception text is shown in a message box.
        /// </summary>
        private void ChangeIndexVsSubindex(CommunicateObject co, int index)
        {
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            PopupTable.Rows.Clear();
            try
            {
                int ShowNum = 0;
                int StartIndex = gridView1.TopRowIndex;
                ShowNum = co.Bitunits[index].bits.Count;
                for (int i = 0; i < ShowNum; i++)
                {
                    string str1 = "";
                    if (i < co.Bitunits.Count && i >=0)
                    {
                        str1 = mymdi.LanguageTranslater(co.Bitunits[i].Name);
                    }

                    string str2 = mymdi.LanguageTranslater(co.Bitunits[index].bits[i].Name);

                    PopupTable.Rows.Add(new object[] {str1,str2 });
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.ToString());
            }
        }

        /// <summary>
        /// Stores the selected item's text, or "" when nothing valid is selected.
        /// </summary>
        private void repositoryItemLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit combox = sender as DevExpress.XtraEditors.ComboBoxEdit;

            if (combox.SelectedIndex >= 0 && combox.SelectedIndex < combox.Properties.Items.Count)
            {
                value = combox.Properties.Items[combox.SelectedIndex].ToString();
            }
            else
            {
                value = "";
            }
        }

        /// <summary>
        /// Parses the text as hexadecimal and stores the decimal string, so "1A" becomes 26 and
        /// then "26". Empty input leaves value unchanged. Text that does not parse or fit in 32
        /// bits shows an error and clears value.
        /// </summary>
        private void repositoryItemTextEdit1_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit te = sender as DevExpress.XtraEditors.TextEdit;
            if (te.EditValue == null || te.EditValue.ToString() == "")
            {
                return;
            }
            try
            {
                UInt32 v = Convert.ToUInt32(te.EditValue.ToString(), 16);



                value = v.ToString();
            }
            catch (Exception ec)
            {
                MessageBox.Show(mymdi.LanguageTranslater("格式输入错误!|Input format error!"));
                value = "";
            }
        }

        /// <summary>
        /// On Enter, checks the focused row and CurrentPage, then calls toolStripButton1_Click with
        /// null arguments. A row past the object list throws on indexing and is shown as a message
        /// box.
        /// </summary>
        private void repositoryItemSpinEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    int row = EditoP0View.FocusedRowHandle;
                    if (row < 0)
                    {
                        return;
                    }
                    if (CurrentPage == null)
                    {
                        return;
                    }
                    CommunicateObject co = CurrentPage.MyCommucateobjects[row];
                    if (co == null)
                    {
                        return;
                    }

                    toolStripButton1_Click(null, null);
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.ToString());
            }
        }

        private void repositoryItemComboBox1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void EditoP0View_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Value != null)
            {
            }
        }

        /// <summary>
        /// Stores the spin value as a double string, and truncated toward zero in int64temp. For
        /// 3.7, value becomes "3.7" and int64temp becomes 3.
        /// </summary>
        private void repositoryItemSpinEdit1_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SpinEdit sp = sender as DevExpress.XtraEditors.SpinEdit;

            double dout = Convert.ToDouble(sp.Value);

            int64temp = (Int64)sp.Value;

            value = dout.ToString();
        }

        /// <summary>
        /// Row j of dt is filled from object j of the page. The refresh icon cycles through
        /// Pictures 0..7. When iUpdateIndex differs from iUpdateShowIndex, iTimes resets and the
        /// icon keeps advancing while iTimes &lt; 4. A change therefore animates on four ticks
        /// (iTimes 0,1,2,3) and then stops at 4.
        /// </summary>
        public void UpdateTableShow(ShowPage page, DataTable dt)
        {
            for (int j = 0; j < page.MyCommucateobjects.Count; j++)
            {
                CommunicateObject co = page.MyCommucateobjects[j];

                if (co.bSpecialUse)
                {
                    // Group header rows show the blank picture and get no value.
                    dt.Rows[j]["Refresh"] = NULLPicture;
                }
                else
                {
                    if (co.iUpdateIndex != co.iUpdateShowIndex)
                    {
                        co.iTimes = 0;
                        co.bUpdate = true;
                    }
                    else
                    {
                        if (co.iTimes < 4)
                        {
                            co.bUpdate = true;
                        }
                        else
                        {
                            co.bUpdate = false;
                        }
                    }
                    // The icon only advances, and the change is only marked as shown, while
                    // doc.bCommunateError is false.
                    if (co.bUpdate && !mymdi.doc.bCommunateError)
                    {
                        co.iRealShowIndex++;
                        if (co.iRealShowIndex == 8)
                        {
                            co.iRealShowIndex = 0;
                        }
                        co.iUpdateShowIndex = co.iUpdateIndex;
                    }
                    // Only the row with function code "P0.00" has its Max column refreshed.
                    if (co.sFuncCode == "P0.00")
                    {
                        dt.Rows[j]["Max"] = co.dMax.ToString();
                    }
                    dt.Rows[j]["Refresh"] = Pictures[co.iRealShowIndex];
                    co.iTimes++;
                    // The Value text is rewritten on every tick, whether or not the icon advanced.
                    DisplayHelper disp = new DisplayHelper(co);
                    dt.Rows[j]["Value"] = disp.ToStr();
                }
            }
        }

        /// <summary>
        /// Hit-tests a point 20 pixels above the grid's bottom to find the last visible row. When
        /// that point is not on a row, for example in a short list, the last row is used.
        /// Non-header rows between the top and last visible rows get bShow true and are collected
        /// once each. Rows outside that range get bShow false.
        /// </summary>
        private void CalcuateCommobeElements()
        {
            int height = EditoP0.Height - 20;
            GridHitInfo lastRowInfo = EditoP0View.CalcHitInfo(new System.Drawing.Point(1, height));
            int currentTopIndex = EditoP0View.TopRowIndex;
            int currentLastIndex = lastRowInfo.RowHandle;
            if (currentLastIndex < 0)
            {
                currentLastIndex = EditoP0View.RowCount - 1;
            }
            if (this.Visible && WindowState != FormWindowState.Minimized)
            {
                List<CommunicateObject> listco = new List<CommunicateObject>();
                for (int j = 0; j < EditoP0View.RowCount; j++)
                {
                    if (j < CurrentPage.MyCommucateobjects.Count)
                    {
                        if (j >= currentTopIndex && j <= currentLastIndex)
                        {
                            if (!CurrentPage.MyCommucateobjects[j].bSpecialUse)
                            {
                                CurrentPage.MyCommucateobjects[j].bShow = true;
                                /*防止两个隐藏项重复加入*/
                                if (!listco.Contains(CurrentPage.MyCommucateobjects[j]))
                                {
                                    listco.Add(CurrentPage.MyCommucateobjects[j]);

                                }
                            }
                        }
                        else
                        {
                            CurrentPage.MyCommucateobjects[j].bShow = false;
                        }
                    }
                }
                // The collected list replaces the manager's list. When the form is hidden or
                // minimized the manager's list is cleared instead.
                mymdi.doc.COMManager.MyCommucateObjsCurrentPage = listco;
            }
            else
            {
                mymdi.doc.COMManager.MyCommucateObjsCurrentPage.Clear();
            }
        }
    
        /// <summary>
        /// Clears the manager's list when there is no page or the grid is not visible. Otherwise it
        /// refreshes the table bound to the current page and recomputes the visible set. mymdi must
        /// already be set before the first tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (CurrentPage == null || mymdi.doc.COMManager == null)
            {
                if (mymdi.doc.COMManager != null)
                {
                    mymdi.doc.COMManager.MyCommucateObjsCurrentPage.Clear();
                }
                return;
            }

            if (!EditoP0.Visible)
            {
                mymdi.doc.COMManager.MyCommucateObjsCurrentPage.Clear();
                return;
            }
            // User-defined pages are shown through SpecialEditTable, and regular pages through
            // CurrentEditTable.
            if (CurrentPage.bUserDefine)
            {
                UpdateTableShow(CurrentPage, SpecialEditTable);
            }
            else
            {
                UpdateTableShow(CurrentPage, CurrentEditTable);
            }
            CalcuateCommobeElements();
        }

        private void 打开OToolStripButton_Click(object sender, EventArgs e)
        {
            ReadCommonList();
        }

        private void 保存SToolStripButton_Click(object sender, EventArgs e)
        {
            WriteToXml();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Like the add handler, but adds to doc.MyMonitorPages and to the tab control of
        /// mymdi.stateform, without updating SpecialTabPage. It returns at the first out-of-range
        /// row, skipping the rebuild. The state form's special table is rebuilt only when its
        /// selected tab carries a Tag.
        /// </summary>
        private void addToMonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            ShowPage special = new ShowPage();
            special = mymdi.doc.MyMonitorPages.Find(x => x.PageName == mymdi.LanguageTranslater("常用参数"));
            if (special == null)
            {
                TabPage tab = new System.Windows.Forms.TabPage();
                tab.Text = mymdi.LanguageTranslater("常用参数|Common parameter");
                tab.Name = "常用参数";
                tab.Tag = true;
                mymdi.stateform.tabPara.TabPages.Add(tab);

                special = new ShowPage();
                special.bUserDefine = true;
                special.PageName = "常用参数";
                mymdi.doc.MyMonitorPages.Add(special);
            }
            int indexOfTab = tabPara.SelectedIndex;
            if (indexOfTab < 0)
            {
                return;
            }
            /*遍历选中的行*/
            int[] SelectedRows = EditoP0View.GetSelectedRows();
            foreach (int i in SelectedRows)
            {
                if (i >= mymdi.doc.MyPages[indexOfTab].MyCommucateobjects.Count) return;
                string func = EditoP0View.GetRowCellValue(i, FuncCode).ToString();
                CommunicateObject co = CurrentPage.MyCommucateobjects.Find(x => x.sFuncCode == func);
                if (!special.MyCommucateobjects.Contains(co))
                {
                    special.MyCommucateobjects.Add(co);
                }
            }
            if (mymdi.stateform.tabPara.SelectedTab.Tag != null)
            {
                mymdi.stateform.ReInitialSpecialTable();
            }
        }

        /// <summary>
        /// Ensures the common page and its tab exist, then lets XmlHelper fill the page from
        /// xmlPath. The page becomes both SpecialPage and CurrentPage, and the last tab is selected
        /// on the assumption that it is the special one.
        /// </summary>
        private void ReadFromXml()
        {
            //从XML文件中读取对象
            XmlHelper xmlhelper = new XmlHelper(xmlPath, Myobjects);
            ShowPage special = new ShowPage();
            special = mymdi.doc.MyPages.Find(x => x.PageName == mymdi.LanguageTranslater("常用参数"));
            if (special == null)
            {
                TabPage tab = new System.Windows.Forms.TabPage();
                tab.Text = mymdi.LanguageTranslater("常用参数|Common parameter");
                tab.Name = "常用参数";
                tab.Tag = true;
                tabPara.TabPages.Add(tab);

                SpecialTabPage = tab;
                special = new ShowPage();
                special.bUserDefine = true;
                special.PageName = mymdi.LanguageTranslater("常用参数");
                mymdi.doc.MyPages.Add(special);
            }
            xmlhelper.ReadXml(ref special);
            SpecialPage = special;

            CurrentPage = special;
            tabPara.SelectedIndex = tabPara.TabPages.Count - 1;
        }

        /// <summary>
        /// Writes SpecialPage to xmlPath; with no special page it only shows a message.
        /// </summary>
        private void WriteToXml()
        {
            //写入XML文件
            XmlHelper xmlhelper = new XmlHelper(xmlPath, Myobjects);
            if (SpecialPage == null)
            {
                MessageBox.Show(mymdi.LanguageTranslater("常用参数列表为空|Common parameter list is null"));
                return;
            }
            xmlhelper.WriteXml(SpecialPage);
        }

        /// <summary>
        /// A missing file is reported as a warning in parameterHistoryForm. Otherwise the page is
        /// loaded and its table rebuilt.
        /// </summary>
        public void ReadCommonList()
        {
            if (!File.Exists(xmlPath))
            {
                mymdi.parameterHistoryForm.AddInfo(mymdi.LanguageTranslater("xml文件不存在|Xml config file doesn't exist"), "Warning", "");
                return;
            }
            ReadFromXml();
            ReInitialSpecialTable();
        }

        /// <summary>
        /// Closing is cancelled and the form only hides, so its pages and state are kept. While it
        /// is hidden the grid is not Visible, and the timer clears the manager's list.
        /// </summary>
        private void EditoParaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Creates a WriteparameterHelper from a command name, the document's port and COMManager,
        /// then calls WriteList with a name string.
        /// </summary>
        private void 粘贴PToolStripButton_Click(object sender, EventArgs e)
        {
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];

            CommunateManager.WriteparameterHelper wh = new WriteparameterHelper("EEPROM存储命令", mymdi.doc.MyComm, mymdi.doc.COMManager);
            wh.WriteList("使能");
        }

        /// <summary>
        /// 更新参数列表修改值
        /// </summary>
        public void UpdateModified()
        {
            // Sets each row's Modified text. bModified takes priority, giving the unsaved text;
            // otherwise bModifiedUnRestart gives the not-in-effect text; otherwise the text is
            // empty. Rows without a matching object are left untouched, and only CurrentEditTable
            // is written.
            for (int i = 0; i < CurrentEditTable.Rows.Count; i++)
            {
                if (i < CurrentPage.MyCommucateobjects.Count)
                {
                    if (CurrentPage.MyCommucateobjects[i].bModified)
                    {
                        CurrentEditTable.Rows[i]["Modified"] =
                            mymdi.doc.bChinese ? "未保存" : "Unsave";
                    }
                    else
                    {
                        CurrentEditTable.Rows[i]["Modified"] = CurrentPage.MyCommucateobjects[i].bModifiedUnRestart
                            ? mymdi.doc.bChinese ? "未生效" : "Uneffect" : "";
                    }
                }
            }

        }
    }



}
