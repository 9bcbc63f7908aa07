/*
 * Reads, writes and compares bulk-stored device parameters and shows them in a grouped DevExpress
 * grid bound to one string-typed DataTable. FilterObjects builds the candidate list Writeobjects,
 * and a read selection or an Excel import narrows it into WriteobjectsReal; ChangeTable turns that
 * list into grid rows. Reads run on backgroundWorker1 and writes on backgroundWorker2. Both poll
 * the main form's document and COMManager, report progress through iFocusedRow and the bar, and
 * hand results back to the grid through FillFbk in their completion handlers. Flags set by the
 * toolbar handlers, chiefly readShowError and bCompare, decide how CustomDrawCell colours the Name
 * column. The constructor reads the main window from the open-forms list, so that window must
 * exist first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel.Design;
using System.Resources;
using Aspose.Cells;
using GeneralObject;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;


namespace DA100
{
    public class BulkReadWriteForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Candidate entries rebuilt by FilterObjects. File import and the read selection look
        /// codes up here, and they flag these same objects, so values loaded from a file live on
        /// the shared BulkWriteObject instances.
        /// </summary>
        public List<UserClass.BulkWriteObject> Writeobjects = new List<UserClass.BulkWriteObject>();
        /// <summary>
        /// Entries currently loaded, from either a read selection or an imported file. ChangeTable
        /// shows rows only for these, and the write button refuses to start while this list is
        /// empty.
        /// </summary>
        public List<UserClass.BulkWriteObject> WriteobjectsReal = new List<UserClass.BulkWriteObject>();
        /// <summary>
        /// Re-fetched in the Load handler and at the start of each read, in the same way as in the
        /// constructor.
        /// </summary>
        MainMDI mainform;
        /// <summary>
        /// Bound to the grid Bulk. It stays null when bulk operation is off, and every grid method
        /// then returns early or is never reached.
        /// </summary>
        public System.Data.DataTable table;
        /// <summary>
        /// Written by the worker threads and read by the progress handlers on the UI thread to move
        /// grid focus and selection. It starts at -1, which is not a data row.
        /// </summary>
        private int iFocusedRow = -1;
        /// <summary>
        /// True while the grid shows the full table, and false while it shows only rows whose two
        /// value columns differ.
        /// </summary>
        bool bShowAll = true;
        /// <summary>
        /// Set after a read or write with failures. CustomDrawCell checks it before compare
        /// colouring, and each new read, write or compare toggle clears it again.
        /// </summary>
        bool readShowError = false;
        /// <summary>
        /// ReadCnt is reset to 0 when a read starts and becomes 1 only if every entry was polled.
        /// readErrorcnt counts the entries whose read flag never came back.
        /// </summary>
        int ReadCnt = 0, readErrorcnt = 0;
        /// <summary>
        /// Half of the progress count of the last pass that ran, e.g. 6 entries written in the
        /// retry pass give 3.
        /// </summary>
        int ActualToalWritecnt = 0;
        /// <summary>
        /// WriteCnt counts the finished write passes (0, 1 or 2). WriteErrorcnt counts timeouts
        /// across both passes.
        /// </summary>
        int WriteCnt = 0, WriteErrorcnt = 0;
        /// <summary>
        /// True while the form is in read mode. toolStripButton2_Click switches to the other mode
        /// and then flips this flag, so the first click moves from read to write.
        /// </summary>
        private bool read = true;
        /// <summary>
        /// WriteobjectsAct is the selected subset being written, and WriteobjectsActRelated is the
        /// part of it that pass two retries.
        /// </summary>
        private List<UserClass.BulkWriteObject> WriteobjectsAct = new List<UserClass.BulkWriteObject>();
        /// <summary>
        /// Filled during pass one with the allowed entries whose code appears in the document's
        /// sRelatedComms list.
        /// </summary>
        private List<UserClass.BulkWriteObject> WriteobjectsActRelated = new List<UserClass.BulkWriteObject>();
        /// <summary>
        /// Set by LoadCompareFiles only after both files were copied into the grid; both are
        /// cleared at the start of each compare load.
        /// </summary>
        private string pathCash1, pathCash2;
        /// <summary>
        /// True while compare mode is on. It turns on green/red Name colouring and makes the
        /// show-differences button visible.
        /// </summary>
        bool bCompare = false;
        /// <summary>
        /// Records the last mode chosen in toolStripButton2_Click, so that leaving compare can
        /// rebuild rows with the matching flag.
        /// </summary>
        private bool blastRead = false;


        /// <summary>
        /// The main form must already be open under the name "MainMDI". Without BulkOperate, table
        /// stays null and the grid methods do nothing.
        /// </summary>
        public BulkReadWriteForm()
        {
            // The designer controls must exist before InitialTable binds the new DataTable to the
            // grid Bulk.
            InitializeComponent();
            // A null result here, when no form with that name is open, makes the next line throw.
            mainform = (MainMDI)Application.OpenForms["MainMDI"];
            if (mainform.doc.FuctionTable.BulkOperate)
            {
                InitialTable();
            }
        }

        /// <summary>
        /// Clears the rows, then adds one row per entry of WriteobjectsReal that is shown, allowed
        /// and visible to the document, in list order. The argument does not change which rows are
        /// built. With a null table it returns at once.
        /// </summary>
        public void ChangeTable(bool read)
        {
            if (table == null)
            { return; }
            // Old rows are dropped first, so repeated calls never duplicate entries.
            ResertTable();
            int i = 0;
            string FatherName = "";
            foreach (UserClass.BulkWriteObject ct in WriteobjectsReal)
            {
                // An entry that ReadXlsFile marked not allowed, such as one with a "NULL" numeric
                // cell, gets no row, so the row count can be smaller than the list count.
                if (ct.bShow && ct.bWriteAllowed && mainform.doc.DecideVisible(ct.communicate))
                {
                    // The part before the first '.' is the group. A code with no '.' becomes its
                    // own group.
                    string[] items = ct.communicate.sFuncCode.Split('.');
                    // The id counts group changes in list order, e.g. codes P1.01, P1.02, P0.05
                    // give ids 1, 1, 2. A prefix that comes back after another group gets a new
                    // id. The Group column sorts its groups by this id, so groups keep list order
                    // instead of being sorted alphabetically.
                    if (FatherName != items[0])
                    {
                        i++;
                        FatherName = items[0];
                    }
                    // Value order must match the column order set up in InitialTable.
                    table.Rows.Add(new object[] { i, items[0], ct.communicate.sFuncCode, ct.communicate.Name, ct.communicate.DataType.ToString(), ct.sValue, ct.dValue, ct.communicate.iDecimalPoint, ct.communicate.dMin,
               ct.communicate.dMax, ct.communicate.Unit, ct.communicate.Description });
                }
            }

        }

        /// <summary>
        /// Sets fixed captions on the toolbar buttons and the progress bar in one of two languages.
        /// Other captions elsewhere come from LanguageTranslater with paired texts. It does nothing
        /// when bulk operation is off.
        /// </summary>
        public void ChangeLanguage(bool chinese)
        {
            if (!mainform.doc.FuctionTable.BulkOperate)
            { return; }
            if (chinese)
            {
                保存SToolStripButton.Text = "保存";
                toolStripButton2.Text = "功能切换";
                toolStripButton5.Text = "开始读取";
                toolStripButton3.Text = "打开";
                toolStripButton1.Text = "开始烧写";
                toolStripButton4.Text = "打印";
                帮助LToolStripButton.Text = "帮助";
                toolStripButton7.Text = "比较";
                barEditItem1.Caption = "操作进度";
            }
            else
            {
                保存SToolStripButton.Text = "Save";
                toolStripButton7.Text = "Compare";
                toolStripButton2.Text = "FunctionSwitch";
                toolStripButton5.Text = "Begin Read";
                toolStripButton3.Text = "Open";
                toolStripButton1.Text = "Begin Write";
                toolStripButton4.Text = "Print";
                帮助LToolStripButton.Text = "Help";
                barEditItem1.Caption = "Operate Percentage";
            }
        }

        /// <summary>
        /// Candidates are BULK-stored, visible, read/write objects. Outside bulk read mode they
        /// come only from the page with the translated "常用参数" name, and the list stays empty if
        /// that page is missing.
        /// </summary>
        public void FilterObjects(List<CommunicateObject> Allobjects)
        {
            // A new list, so flags set on the earlier BulkWriteObject instances are no longer
            // reachable through Writeobjects.
            Writeobjects = new List<UserClass.BulkWriteObject>();
            if (mainform.doc.bBulkReadMode)
            {
                foreach (CommunicateObject co in Allobjects)
                {
                    // Only BULK-stored objects are wrapped. Visibility and the read/write mode are
                    // checked after the wrapper is made, and a wrapper that fails them is dropped.
                    if (co.StorMode == CommunicateObject.eStorMode.BULK)
                   {
                    UserClass.BulkWriteObject bw = new UserClass.BulkWriteObject();
                    bw.communicate = co;
                    if (mainform.doc.DecideVisible(co) 
                        && co.ReadWrite == CommunicateObject.eReadWrite.RW)
                    {
                        Writeobjects.Add(bw);
                    }
                    }
                }
            }
            else
            {
                // The page is looked up by its translated display name, so the match depends on
                // the current language setting.
                UserClass.ShowPage page = mainform.doc.MyPages.Find(x => x.PageName == mainform.LanguageTranslater("常用参数"));
                if (page != null)
                {
                    foreach (CommunicateObject co in page.MyCommucateobjects)
                    {
                        if (co.StorMode == CommunicateObject.eStorMode.BULK)
                        {
                        UserClass.BulkWriteObject bw = new UserClass.BulkWriteObject();
                        bw.communicate = co;
                        if (mainform.doc.DecideVisible(co)
                            && co.ReadWrite == CommunicateObject.eReadWrite.RW)
                        {
                            Writeobjects.Add(bw);
                        }

                        }
                    }
                }
            }
            // The grid is rebuilt from WriteobjectsReal, which this method leaves unchanged, so
            // the rows still show whatever entries were loaded last.
            ChangeTable(true);
        }

        /// <summary>
        /// Rows whose code has no candidate, or that failed or were never read, show the string
        /// "NULL" in both value columns.
        /// </summary>
        void FillFbk()
        {
            CommunicateObject cobject = null;
            UserClass.DisplayHelper dhelper = new UserClass.DisplayHelper(cobject);
            // Each row is matched to its candidate by FuncCode with a linear Find, so the cost
            // grows with rows times candidates.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                string sfunc = table.Rows[i]["FuncCode"].ToString();
                UserClass.BulkWriteObject bw = Writeobjects.Find(x => x.communicate.sFuncCode == sfunc);
                if (bw != null)
                {
                    CommunicateObject c = bw.communicate;
                    // A value counts as good only when the read flag is set and no failure flag is
                    // set. A write that timed out sets bFailed, so its row turns into "NULL" even
                    // if a read flag is present.
                    if (c.bReaded && !c.bFailed)
                    {
                        dhelper = new UserClass.DisplayHelper(c);
                        // Value gets the display text and RealValue the numeric form, both from
                        // the same DisplayHelper over the object just read.
                        table.Rows[i]["Value"] = dhelper.ToStr();
                        table.Rows[i]["RealValue"] = dhelper.ToDouble();
                    }
                    else
                    {
                        table.Rows[i]["Value"] = "NULL";
                        table.Rows[i]["RealValue"] = "NULL";
                    }
                }
                else
                {
                    table.Rows[i]["Value"] = "NULL";
                    table.Rows[i]["RealValue"] = "NULL";
                }
            }
        }

        private void ResertTable()
        {
            // The null check lets callers clear the table even when bulk operation never created
            // it.
            if (table != null)
            { table.Rows.Clear(); }
        }


        /// <summary>
        /// Columns are added without a type, so every cell holds a string. This is why "NULL" can
        /// sit in RealValue next to numbers.
        /// </summary>
        private void InitialTable()
        {
            //建立Table对象  
            table = new DataTable();
            // Rows are added with positional values in ChangeTable and copied by ItemArray in
            // toolStripButton6_Click, so this column order is relied on in both places.
            table.Columns.Add("id");
            table.Columns.Add("Group");
            table.Columns.Add("FuncCode");
            table.Columns.Add("Name");
            table.Columns.Add("Type");
            table.Columns.Add("Value");
            table.Columns.Add("RealValue");
            // The trailing space is part of the name. The grid column's FieldName uses the same
            // string.
            table.Columns.Add("resolution ");
            table.Columns.Add("Min");
            table.Columns.Add("Max");
            table.Columns.Add("Unit");
            table.Columns.Add("Description");
       
            // Binding the grid here is what lets the designer columns find their fields by
            // FieldName.
            Bulk.DataSource = table;

        }
        /// <summary>
        /// Description takes the width left over, e.g. grid 1000 wide and other columns 600 gives
        /// 1000 - 32 - 600 = 368. If nothing is left it best-fits instead.
        /// </summary>
        private void autowidth()
        {
            // Best fit runs first, so the summed widths below reflect the current content.
            BulkView.BestFitColumns();
            int with = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn co in BulkView.Columns)
            {
                // Group and Description are left out of the sum, because Description is the column
                // being sized.
                if (co.FieldName != "Group" && co.FieldName != "Description")
                {
                    with = with + co.Width;
                }
            }
            int changeWith = Bulk.Width - 32 - with;
            if (changeWith > 0)
            {
                // Description takes the remaining width, so the visible columns fill the grid
                // without a horizontal gap.
                ParameterDescription.Width = changeWith;
            }
            else
            {
                ParameterDescription.BestFit();
            }

        }

        /// <summary>
        /// Fetched again on load, in the same way as in the constructor.
        /// </summary>
        private void BulkReadWriteForm_Load(object sender, EventArgs e)
        {
            mainform = (MainMDI)Application.OpenForms["MainMDI"];

        }

        private void BulkReadWriteForm_Resize(object sender, EventArgs e)
        {
            // Every resize re-runs best fit and then stretches Description, so manual column
            // widths do not survive a resize.
            autowidth();
        }

        private void barEditItem2_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
           
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Only the first sheet is read. Row 0 is taken as a header and skipped, so MaxDataRow rows
        /// come back, e.g. data in rows 1 to 10 gives 10 rows. All columns 0 to MaxDataColumn are
        /// kept as text.
        /// </summary>
        private DataTable ReadExcel(string strFileName)
        {
            //创建一个工作簿和一个工作表
            Workbook workbook = new Workbook(strFileName);
            // Other sheets in the workbook are ignored.
            Worksheet worksheet = workbook.Worksheets[0];

            //获取单元格集
            Cells cells = worksheet.Cells;
            //将数据导出到数据表
            return cells.ExportDataTableAsString(1, 0, cells.MaxDataRow, cells.MaxDataColumn + 1, false);
        }

        /// <summary>
        /// Same parsing as ReadXlsFile but it leaves the table alone. Compare uses it to load the
        /// second file over the rows built from the first.
        /// </summary>
        public bool ReadXlsFilealone(string FilePath)
        {
            // Any failure while opening or parsing the workbook is caught and reported below, and
            // the method then returns false without touching WriteobjectsReal.
            DataSet dataset = new DataSet();
            DataTable dt = new DataTable();
            try
            {
                // The exported table has only string cells, so every field read below is text.
                dt = ReadExcel(FilePath);
                // A file without the text (4) and numeric (5) value columns is not a bulk file.
                if (dt.Columns.Count < 6) throw new FormatException(FilePath);
            }
            catch (Exception)
            {
                MessageBox.Show(FilePath + mainform.LanguageTranslater("打开错误|error in opening file"));
                return false;
            }
            // WriteobjectsReal is replaced, but the values are written onto the shared objects in
            // Writeobjects. In compare, this overwrites the first file's sValue and dValue, which
            // is why the first file must be copied into the grid before this runs.
            WriteobjectsReal = new List<UserClass.BulkWriteObject>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Expected file layout after the header row: column 0 is the group, column 1 the
                // code, column 4 the text value and column 5 the numeric value.
                string grp = dt.Rows[i][0].ToString();
                string sfuncCode = dt.Rows[i][1].ToString();
                string stringvlaue = dt.Rows[i][4].ToString();
                // The first row with both group and code empty ends the file. A row that has only
                // a group is skipped.
                if (grp == "" && sfuncCode == "")
                {
                    break;
                }
                else
                {
                    if (sfuncCode != "")
                    {

                        // Codes that are not among the candidate objects are ignored. A duplicate
                        // code overwrites the earlier value and adds the same object again.
                        UserClass.BulkWriteObject bulk = Writeobjects.Find(x => x.communicate.sFuncCode == sfuncCode);
                        if (bulk != null)
                        {
                            // The entry is made visible and allowed here; a "NULL" numeric cell
                            // below withdraws permission again.
                            bulk.bWriteAllowed = true;
                            bulk.sValue = stringvlaue;
                            bulk.bShow = true;
                            // A "NULL" numeric cell, as written for a parameter that could not be
                            // read, keeps the entry out of the write set.
                            if (dt.Rows[i][5].ToString() != "NULL")
                            {
                                // Uses the current culture. Text that is not numeric throws out of
                                // this method; only opening the file is guarded.
                                double doublevalue = Convert.ToDouble(dt.Rows[i][5]);
                                bulk.dValue = doublevalue;
                                WriteobjectsReal.Add(bulk);
                            }
                            else
                            {
                                bulk.bWriteAllowed = false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        public bool ReadXlsFile(string FilePath)
        {
            // Same parsing as ReadXlsFilealone, with two differences. A numeric cell that does not
            // parse marks the entry not allowed instead of throwing, and the rows are rebuilt at
            // the end.
            DataSet dataset = new DataSet();
            DataTable dt = new DataTable();
            try
            {
                // Any failure while opening the workbook or a missing value column returns false
                // after the message, leaving WriteobjectsReal as it was.
                dt = ReadExcel(FilePath);
                // A file without the text (4) and numeric (5) value columns is not a bulk file.
                if (dt.Columns.Count < 6) throw new FormatException(FilePath);
            }
            catch (Exception)
            {
                MessageBox.Show(FilePath + mainform.LanguageTranslater("打开错误|error in opening file"));
                return false;
            }
            WriteobjectsReal = new List<UserClass.BulkWriteObject>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string grp = dt.Rows[i][0].ToString();
                string sfuncCode = dt.Rows[i][1].ToString();
                string stringvlaue = dt.Rows[i][4].ToString();
                if (grp == "" && sfuncCode == "")
                {
                    break;
                }
                else
                {
                    if (sfuncCode != "")
                    {

                        UserClass.BulkWriteObject bulk = Writeobjects.Find(x => x.communicate.sFuncCode == sfuncCode);
                        if (bulk != null)
                        {
                            bulk.bWriteAllowed = true;
                            bulk.sValue = stringvlaue;
                            bulk.bShow = true;
                            double doublevalue;
                            // TryParse also uses the current culture, so a file saved with another
                            // decimal separator may leave entries not allowed.
                            if (dt.Rows[i][5].ToString() != "NULL" && double.TryParse(dt.Rows[i][5].ToString(), out doublevalue))
                            {
                                bulk.dValue = doublevalue;
                                WriteobjectsReal.Add(bulk);
                            }
                            else
                            {
                                bulk.bWriteAllowed = false;
                            }
                        }
                    }
                }
            }
            // Rebuilds the rows from the newly loaded entries, so the grid holds the file's rows
            // before ReviveData or ReviveDataEx copies values in.
            ChangeTable(false);
            return true;
        }

        /// <summary>
        /// Copies the loaded values into the grid and rebuilds AllGroups. Writing refuses to start
        /// while AllGroups is empty.
        /// </summary>
        bool ReviveData()
        {
            // On an empty list it returns false before touching AllGroups, so the groups from an
            // earlier import remain.
            if (WriteobjectsReal.Count <= 0)
            {
                return false;
            }
             // A new list, so groups from any earlier file are dropped.
             mainform.doc.AllGroups = new List<string>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // The rows were built by ChangeTable from this same list, so each row's code is
                // expected to be found here.
                UserClass.BulkWriteObject bulk = WriteobjectsReal.Find(x => x.communicate.sFuncCode == table.Rows[i]["FuncCode"].ToString());
                table.Rows[i]["Value"] = bulk.sValue;
                // The numeric value is written into a string-typed column, so it is stored as
                // text.
                table.Rows[i]["RealValue"] = bulk.dValue;
                string[] groupname = table.Rows[i]["FuncCode"].ToString().Split('.');
                // Only codes with a '.' add a group.
                if (groupname.Length >= 2)
                {
                    // The Contains check keeps each group prefix once, in the order it first
                    // appears in the grid.
                    if (!mainform.doc.AllGroups.Contains(groupname[0]))
                    {
                        mainform.doc.AllGroups.Add(groupname[0]);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Copies each row's sValue from Writeobjects into the named column ("Value" or
        /// "RealValue"), matching rows by FuncCode. It returns false only when there are no
        /// candidates.
        /// </summary>
        bool ReviveDataEx(string valueFileName)
        {
            if (Writeobjects.Count <= 0)
            {
                return false;
            }
            for (int i = 0; i < table.Rows.Count; i++)
            {
                UserClass.BulkWriteObject bulk = Writeobjects.Find(x => x.communicate.sFuncCode  == table.Rows[i]["FuncCode"].ToString ());
                // Only the named column changes; the other value column keeps what was there
                // before.
                table.Rows[i][valueFileName] = bulk.sValue;
                bulk.bShow = table.Rows[i][valueFileName] != table.Rows[i]["Value"];
            }
            return true;
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Closing only hides the form, so the same instance keeps its table and lists for the next
        /// time it is shown.
        /// </summary>
        private void BulkReadWriteForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The main window closing closes it for good; hiding here would keep the program open.
            if (e.CloseReason == CloseReason.MdiFormClosing) return;
            e.Cancel = true;
            this.Hide();
        }
        /// <summary>
        /// Runs on the UI thread after AskForAllparameters returns, whether the read finished or
        /// stopped on a link error.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // ReadCnt is 1 only when the read loop ran to the end.
            if (ReadCnt == 1)
            {
                // The grid gets results only after the whole read; during the read only focus and
                // the bar move.
                FillFbk();

                // Filling the bar to its maximum marks completion, even when some entries failed.
                barEditItem1.EditValue = repositoryItemProgressBar1.Maximum;
                if (readErrorcnt > 0)
                {
                    // From now on, CustomDrawCell paints in red the names whose value is "NULL".
                    readShowError = true;
                }
                // The total is the number of entries chosen for reading, not the number read
                // successfully.
                barStaticItem1.Caption = mainform.LanguageTranslater("读取完毕，总共:|Read finished,total:") 
                    + WriteobjectsReal.Count.ToString() + mainform.LanguageTranslater("个参数，错误|parameters,") + readErrorcnt.ToString() + mainform.LanguageTranslater("个参数!| parameters!");
                MessageBox.Show(mainform.LanguageTranslater("读取完毕，总共:|Read finished,total:") + WriteobjectsReal.Count.ToString()  
                    + mainform.LanguageTranslater("个参数，错误|parameters,") + readErrorcnt.ToString() + mainform.LanguageTranslater("个参数!| parameters!")); 
            }
            // The document flag and the read button are reset on every completion, including a
            // stopped read.
            mainform.doc.bBulkRead = false;
            toolStripButton5.Enabled = true;
        }
        /// <summary>
        /// Runs on the UI thread. The progress value is a count, and the bar's maximum was set to
        /// the entry count when the read started.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            barEditItem1.EditValue  = e.ProgressPercentage;
            // Focus follows the entry last handled by the worker, read from the shared field.
            this.BulkView.FocusedRowHandle = this.iFocusedRow;
            this.BulkView.SelectRow(this.iFocusedRow);
        }

        /// <summary>
        /// Runs on the worker thread. Each entry is polled until its read flag is set or the try
        /// limit is hit.
        /// </summary>
        private bool AskForAllparameters(BackgroundWorker bk)
        {
            // Reads the open forms list again from the worker thread before polling begins.
            mainform = (MainMDI)Application.OpenForms["MainMDI"];
            int progressValue = 0;
            // Both counters are reset here, so the completion handler sees only this run.
            ReadCnt = 0;
            readErrorcnt = 0;
            for (int i = 0; i < WriteobjectsReal.Count; i++)
            {
                CommunicateObject c = WriteobjectsReal[i].communicate;
                int t = 0;
                // The flag is cleared first, so an answer left from an earlier read does not end
                // the loop. Nothing in this loop sets it; only another path reached through
                // Readparameter can end the wait early.
                c.bReaded = false;
                while (!c.bReaded)
                {
                    t++;
                    // The break comes at t = 200 before that read, so there are at most 199 reads
                    // of about 20 ms each per parameter.
                    if (t >= 200)
                    {
                        break;
                    }
                    // On a link error the read button is re-enabled and the message is shown
                    // through Invoke on the main form, because this runs off the UI thread.
                    if (mainform.doc.bCommunateError)
                    {
                        // BackgroundWorker.CancelAsync only requests cancellation, so the method
                        // still stops through the return below.
                        backgroundWorker1.CancelAsync();
                        EnableDelegate etd = new EnableDelegate(EnableRead);
                        // Control.Invoke waits for the UI thread, so the worker stays blocked
                        // until the message box is closed.
                        mainform.Invoke(etd);
                        DispalyDele dp = System.Windows.Forms.MessageBox.Show;
                        mainform.Invoke(dp, "Communicate Stopped,Read failed");
                        // Returns before ReadCnt++, so the completion handler does not fill the
                        // grid.
                        return true;
                    }
                    // The wait comes before each read request, including the first, so every try
                    // costs at least 20 ms.
                    System.Threading.Thread.Sleep(20);
                    mainform.doc.COMManager.Readparameter(c);
                }
                // A timeout counts as an error, but the read moves on to the next entry instead of
                // stopping.
                if (!c.bReaded)
                {
                    readErrorcnt++;
                }
                // The list index is used as a grid row handle. It marks the matching row only
                // while the table holds every entry in list order.
                this.iFocusedRow = i;
                progressValue++;
                // The count is passed as the progress percentage, so it can exceed 100 when more
                // than 100 entries are read.
                bk.ReportProgress(progressValue, mainform.LanguageTranslater("个数:|count:") + progressValue.ToString());
            }
            ReadCnt++;
            return true;
        }
        /// <summary>
        /// Used with Invoke to run UI calls from the worker threads.
        /// </summary>
        public  delegate System.Windows.Forms.DialogResult DispalyDele(string temp);
        /// <summary>
        /// Parameterless delegate for Invoke, used to re-enable the start buttons from a worker.
        /// </summary>
        public delegate void EnableDelegate();
        /// <summary>
        /// Re-enables the read start button; invoked on the UI thread after a link error.
        /// </summary>
        private void EnableRead()
        {
            toolStripButton5.Enabled = true;
        }
        /// <summary>
        /// Re-enables the write start button; invoked on the UI thread after a link error.
        /// </summary>
        private void EnableWrite()
        {
            toolStripButton1.Enabled = true;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The return value is not used. The completion handler judges the outcome from ReadCnt
            // instead.
            AskForAllparameters(backgroundWorker1);
        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
          
        }

        /// <summary>
        /// Writes in two passes. Pass one writes every allowed entry in WriteobjectsAct. Pass two
        /// writes again only the entries whose code is listed in sRelatedComms. WriteCnt goes 0, 1,
        /// 2, and the completion handler acts only when it reaches 2.
        /// </summary>
        private bool WriteAllparameters(BackgroundWorker bk)
        {
            List<string> groups = new List<string>();
            int progressValue = 0;
            WriteCnt = 0;
            WriteErrorcnt = 0;
            UserClass.DisplayHelper device;
            bool isRelated;
            // Rebuilt on each run, so the retry pass covers only related entries found in this
            // run's first pass.
            this.WriteobjectsActRelated = new List<UserClass.BulkWriteObject>();
            for (int i = 0; i < WriteobjectsAct.Count; i++)
            {
                // WriteobjectsAct and the grid rows are in the same order, because ChangeTable
                // showed only the allowed entries.
                this.iFocusedRow = i;
                // Entries that are not allowed are skipped without a progress step.
                if (WriteobjectsAct[i].bWriteAllowed)
                {
                    CommunicateObject c = WriteobjectsAct[i].communicate;
                    // Cleared so the loop needs a fresh read-back before it can end.
                    c.bReaded = false;
                    device = new UserClass.DisplayHelper(c);
                    isRelated = false;
                    // Linear search of sRelatedComms. The first match adds the entry to the retry
                    // list and stops the search, so an entry is added once even if its code is
                    // listed twice.
                    for (int j = 0; j < mainform.doc.sRelatedComms.Count; j++)
                    {
                        if (mainform.doc.sRelatedComms[j] == c.sFuncCode) 
                        {
                            WriteobjectsActRelated.Add(WriteobjectsAct[i]);
                            isRelated = true;
                            break;
                        }
                    }
                    int t = 0;
                    // Each try writes dValue, waits, then reads back. The loop ends once the
                    // read-back flag is set and dDataTransmit equals what DisplayHelper gives for
                    // the object.
                    while ((c.dDataTransmit != device.ToDouble()) || !c.bReaded)
                    {
                        t++;
                        // At t = 200 the loop stops before a 200th write, so there are at most 199
                        // write/read cycles. That is at least 199 × 40 ms ≈ 8 s for one stuck
                        // parameter.
                        if (t >= 200)
                        {
                            // Every entry that gives up is flagged as failed. Only entries that
                            // are not related are counted here; related ones are retried and
                            // counted in pass two.
                            if (!isRelated)
                            {
                                WriteErrorcnt++;
                            }
                            c.bFailed = true;
                            readShowError = true;
                            break;
                          }

                        // If the link fails, both passes stop at once. Returning here leaves
                        // WriteCnt below 2, so the completion handler skips the refill and the
                        // save prompt.
                        if (mainform.doc.bCommunateError)
                        {
                            backgroundWorker2.CancelAsync();
                            EnableDelegate etd = new EnableDelegate(EnableWrite);
                            mainform.Invoke(etd);
                            DispalyDele dp = System.Windows.Forms.MessageBox.Show;
                            mainform.Invoke(dp, "Communicate Stopped,Write failed");
                            // Half the progress count of the pass that was running, e.g.
                            // progressValue 10 gives 5.
                            ActualToalWritecnt = progressValue / 2;
                            return true;
                        }
                        System.Threading.Thread.Sleep(20);
                        // dDataTransmit is reset to the file value before each write. The loop
                        // condition therefore always tests the intended value against what
                        // DisplayHelper reports after the read-back.
                        c.dDataTransmit = WriteobjectsAct[i].dValue;
                        mainform.doc.COMManager.WriteParement(c);
                        System.Threading.Thread.Sleep(20);
                        mainform.doc.COMManager.Readparameter(c);
                    }
                    // Progress counts only the allowed entries that were tried, so its last value
                    // equals WriteobjectsAct.Count when every entry is allowed.
                    progressValue++;
                    bk.ReportProgress(progressValue, mainform.LanguageTranslater("个数:|count:") + progressValue.ToString());
                }
            }
            // WriteCnt reaches 1 here, so the progress handler shows the check caption for the
            // retry pass.
            WriteCnt++;
            // The error count is kept across passes. The total shown at the end covers failures
            // of unrelated entries in pass one and of the related retry pass.
            progressValue = 0;
            // -1 is not a percentage. The progress handler treats it as the start of pass two and
            // sets the bar range to the related count.
            bk.ReportProgress(-1, "");

            // The retry pass runs even when no entry is related. It then reports nothing and goes
            // straight to the second increment.
            for (int i = 0; i < WriteobjectsActRelated.Count; i++)
            {
                // A fresh try counter for each related entry.
                int index = 0;
                // Focus goes to the entry's index in WriteobjectsAct, not to its index in the
                // related list.
                this.iFocusedRow = this.WriteobjectsAct.FindIndex(x => x.communicate.sFuncCode ==
                    this.WriteobjectsActRelated[i].communicate.sFuncCode);
            
                // Related entries were allowed when collected, so this check passes unless the
                // flag changed in between.
                if (WriteobjectsActRelated[i].bWriteAllowed)
                {
                    CommunicateObject c = WriteobjectsActRelated[i].communicate;
                    // The read flag is cleared again, so pass one's read-back does not count
                    // toward the retry.
                    c.bReaded = false;
                    // Clears any failure left from pass one, so the related entry is judged only
                    // on this retry.
                    c.bFailed = false;
                    // A new helper for the retry, built the same way as in pass one.
                    device = new UserClass.DisplayHelper(c); 
                    while (c.dDataTransmit != device.ToDouble() || !c.bReaded)
                    {
                        index++;
                        // The retry pass allows 250 tries (249 cycles, about 10 s) before counting
                        // a failure.
                        if (index >= 250)
                        {
                            WriteErrorcnt++;
                            c.bFailed = true;
                            readShowError = true;
                            break;
                        }
                        if (mainform.doc.bCommunateError)
                        {
                            backgroundWorker2.CancelAsync();
                            EnableDelegate etd = new EnableDelegate(EnableWrite);
                            mainform.Invoke(etd);
                            DispalyDele dp = System.Windows.Forms.MessageBox.Show;
                            mainform.Invoke(dp, "Communicate Stopped,Write failed");
                            ActualToalWritecnt = progressValue / 2;
                            return true;
                        }
                        System.Threading.Thread.Sleep(20);
                        c.dDataTransmit = WriteobjectsActRelated[i].dValue;
                        mainform.doc.COMManager.WriteParement(c);
                        System.Threading.Thread.Sleep(20);
                        mainform.doc.COMManager.Readparameter(c);
                    }
                    // Pass two counts from zero after the reset above, so the bar runs from 0 to
                    // the related count.
                    progressValue++;
                    bk.ReportProgress(progressValue, mainform.LanguageTranslater("个数:|count:") + progressValue.ToString());
                }
            }
            WriteCnt++;
            // e.g. 4 related entries written give 2.
            ActualToalWritecnt = progressValue / 2;
            return true;
        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // As with the read worker, the return value is not used; WriteCnt tells the completion
            // handler how far it got.
            WriteAllparameters(backgroundWorker2);
        }

        private void backgroundWorker2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Sentinel sent between the two write passes. It resets the bar and the focused row
            // and draws nothing.
            if (e.ProgressPercentage == -1)
            {
                // Between passes the bar is rescaled from the full count to the related count, so
                // the retry pass fills it again from zero.
                repositoryItemProgressBar1.Minimum = 0;
                barEditItem1.EditValue = 0;
                // Read on the UI thread while the worker is already in pass two, so the list is
                // fully built by then.
                repositoryItemProgressBar1.Maximum = WriteobjectsActRelated.Count;
                this.iFocusedRow = 0;
                return;
            }
            // The progress count is shown directly as the bar value.
            barEditItem1.EditValue = e.ProgressPercentage;
            // Moves focus to the row of the entry being written, taken from the shared field.
            this.BulkView.FocusedRowHandle = this.iFocusedRow;
            // WriteCnt is 0 during the first pass and 1 during the related retry pass. The caption
            // shows which pass is running.
            if (WriteCnt == 0)
            {
                barEditItem1.Caption = mainform.LanguageTranslater("参数烧写 - [烧写]|Parament write  - [Write]");
            }
            else
            {
                barEditItem1.Caption = mainform.LanguageTranslater("参数烧写 - [校对]|Parament write  - [Check]");
            }
            this.BulkView.SelectRow(this.iFocusedRow);
        }

        /// <summary>
        /// Runs on the UI thread after WriteAllparameters returns, whether both passes ran or a
        /// link error stopped it.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reached only after both write passes. An early return on a link error leaves
            // WriteCnt at 0 or 1.
            if (WriteCnt == 2)       
            {
                // Rows of failed or unread entries show "NULL", so the next CustomDrawCell pass
                // paints their names red when readShowError is set.
                FillFbk();
                // The total counts every selected entry; the error count covers timeouts of both
                // passes.
                barStaticItem1.Caption = mainform.LanguageTranslater("烧写完毕，总共:|Read finished,total:") 
                    + WriteobjectsAct.Count.ToString() + mainform.LanguageTranslater("个参数，错误|parameters,") + WriteErrorcnt.ToString() + mainform.LanguageTranslater("个参数!| parameters!");
                // The bar is filled to its maximum, which at this point is the related count set
                // for pass two.
                barEditItem1.EditValue = repositoryItemProgressBar1.Maximum;
                if (DialogResult.Yes == MessageBox.Show(mainform.LanguageTranslater("烧写完毕，总共:|Read finished,total:") + WriteobjectsAct.Count.ToString() 
                    + mainform.LanguageTranslater("个参数，错误|parameters,") + WriteErrorcnt.ToString() + mainform.LanguageTranslater("个参数!| parameters!"), 
                    mainform.LanguageTranslater("保存通道参数到驱动器|Save channel to driver"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                { 
                    // Saving to EEPROM happens only when the user answers Yes.
                    mainform.SaveToEpromEx();    
                }
            }
            // Like the read handler, it always clears the document flag and re-enables the start
            // button.
            mainform.doc.bBulkRead = false;
            toolStripButton1.Enabled = true;
        }

        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The help file path is the application base directory plus the main form's CHM name,
            // and the topic is chosen by the document's language flag.
            Help.ShowHelp(this,System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + mainform.sCHMName, HelpNavigator.Topic, mainform.doc.bChinese ? "批量操作.htm" : "Batch.htm");
        }
        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// In compare, the two value columns hold file 1 and file 2; otherwise they hold the text
        /// and numeric forms of one value.
        /// </summary>
        void ChangeCaption(bool Compare)
        {
            if (Compare)
            {
                ParameterValue.Caption =mainform.LanguageTranslater("值1|Value1");
                gridColumn4.Caption = mainform.LanguageTranslater("值2|Value2");
            }
            else
            { 
                ParameterValue.Caption =mainform.LanguageTranslater("数据|Read Value");
                gridColumn4.Caption = mainform.LanguageTranslater("数值|Numeric Value");
            }
        }

        /// <summary>
        /// The first file builds the rows and fills Value, and the second fills RealValue on the
        /// same rows. The paths are kept only when neither import step returned early.
        /// </summary>
        public void LoadCompareFiles(string path1, string path2)
        {
            // Both cached paths are cleared first, so a failed load leaves them empty.
            pathCash2 = "";
            pathCash1 = "";
            if (ReadXlsFile(path1))
            {
                // The first file's text values go into Value before the second file overwrites the
                // same shared objects.
                if (!ReviveDataEx("Value"))
                {
                    mainform.parameterHistoryForm.AddInfo(mainform.LanguageTranslater("导入到界面1出错|error in import to UI1"), mainform.LanguageTranslater("警告|warning"), "");
                    return;
                }
            }
            // The second file fills only values; the rows stay those built from the first file.
            if (ReadXlsFilealone(path2))
            {
                if (!ReviveDataEx("RealValue"))
                {
                    mainform.parameterHistoryForm.AddInfo(mainform.LanguageTranslater("导入到界面2出错|error in import to UI2"), mainform.LanguageTranslater("警告|warning"), "");
                    return;
                }
            }
            pathCash1 = path1;
            pathCash2 = path2;
            // Captions and grouping change only after both imports finished.
            ChangeCaption(true);
            BulkView.ExpandAllGroups();

        }

        /// <summary>
        /// Reuses the bar item handler with null arguments, so ending compare from outside follows
        /// the same path as the toolbar.
        /// </summary>
        public void CancleCompare()
        {
            this.barButtonItem8_ItemClick(null, (ItemClickEventArgs)null);
        }

        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
            // It only toggles when compare is on, so calling it outside compare does nothing.
            if (bCompare)
                toolStripButton7_Click(null, null);
        }

        /// <summary>
        /// Only the Name column is recoloured. Error highlighting wins over compare colouring.
        /// </summary>
        private void BulkView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles in the DevExpress grid are group rows; only data rows are coloured.
            int rowIndex = e.RowHandle;
            if (rowIndex < 0)
            { return; }
            // The current DataSource is used, so colouring also works while the filtered copy from
            // toolStripButton6_Click is bound.
            DataTable currentDataSource = Bulk.DataSource as DataTable;
            if (currentDataSource == null)
            { return; }
            if (e.Column.FieldName == "Name")
            {
                if (readShowError)
                {
                    if (currentDataSource.Rows[rowIndex]["Value"].ToString().Trim() == "NULL")
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                        return;
                    }
                    else
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        return;
                    }
                }
                else
                {
                    if (bCompare)
                    {
                        // Strings are compared after trimming, so "1.0" and "1" count as
                        // different.
                        if ((currentDataSource.Rows[rowIndex]["Value"].ToString().Trim()
                        == currentDataSource.Rows[rowIndex]["RealValue"].ToString().Trim()))
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.Lime;
                            return;
                        }
                        else
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.Red;
                            return;
                        }
                    }
                    else
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        return;
                    }
                }
            }
        }

        private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Switching mode is refused while the other mode's worker is running. It also drops the
        /// loaded entries, so the grid empties.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // false means the form is in write mode and this click returns to read mode; the true
            // branch below goes to write mode.
            if (!read)
            {
                //读取

                if (backgroundWorker2.IsBusy)
                {
                    MessageBox.Show(mainform.LanguageTranslater("操作进行中，请稍候切换|Operating in progress，wait a moment"));
                    return;
                }
                // The loaded list is emptied, so the ChangeTable call below leaves the grid with
                // no rows.
                WriteobjectsReal = new List<UserClass.BulkWriteObject>();
                mainform.doc.bBulkRead = false;
                this.Text = mainform.LanguageTranslater("批量操作 - [读取]|BulkOperate - [Read]"); 
                // Remembered so that ending compare rebuilds rows in read mode.
                blastRead = true;
                toolStripButton2.Image = Properties.Resources.Upload;
                toolStripButton2.Text = mainform.LanguageTranslater("读取|Read");
                ParameterValue.Caption = mainform.LanguageTranslater("读取值|Read Value");
                barEditItem1.Caption = mainform.LanguageTranslater("读取百分比|Read Percentage");
                // Read mode shows Save and Begin Read and hides Open and Begin Write; write mode
                // does the reverse.
                保存SToolStripButton.Visible = true;
                toolStripButton5.Visible = true;
                toolStripButton3.Visible = false;
                toolStripButton1.Visible = false;
                ChangeTable(true);
                
            }
            else
            {
                //烧写
                if (backgroundWorker1.IsBusy)
                {
                    MessageBox.Show(mainform.LanguageTranslater("操作进行中，请稍候切换|Operating in progress，wait a moment"));
                    return;
                }
                // Switching to write mode also drops the read results; a file must be opened
                // before writing.
                WriteobjectsReal = new List<UserClass.BulkWriteObject>();
                mainform.doc.bBulkRead = false;
                this.Text = mainform.LanguageTranslater("批量操作 - [烧写]|BulkOperate - [Send]");
                blastRead = false;
                toolStripButton2.Image = Properties.Resources.Download;
                toolStripButton2.Text = mainform.LanguageTranslater("功能切换|FuncSwitch");
                ParameterValue.Caption = mainform.LanguageTranslater("烧写值|Write Value");
                barEditItem1.Caption = mainform.LanguageTranslater("烧写百分比|Write Percentage");
                保存SToolStripButton.Visible = false;
                toolStripButton5.Visible = false;
                toolStripButton3.Visible = true;
                toolStripButton1.Visible = true;
                ChangeTable(false);
            }
            // Flipped only after a switch succeeds; an early return for a busy worker leaves the
            // mode unchanged.
            read = !read;
        }

        private void 保存SToolStripButton_Click(object sender, EventArgs e)
        {
            // Saves what the grid view currently shows, including the filtered copy when that is
            // bound.
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "excel文件(*.xls)|*.xls";
            if (save.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any export error is shown to the user instead of being thrown out of the
                    // click handler.
                    this.BulkView.ExportToXls(save.FileName);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Only .xls files are offered; the filter text follows the document's language.
            OpenFileDialog openFileDialog = new OpenFileDialog();//建立打开文件
            if (mainform.doc.bChinese)
            {
                openFileDialog.Filter = "excel文件(*.xls)|*.xls";
            }
            else
            {
                openFileDialog.Filter = "excel file(*.xls)|*.xls";
            }
            if (openFileDialog.ShowDialog() == DialogResult.OK)//显示打开文件框并响应
            {

                // The group selection form is reset to its first tab, and its handler is called
                // directly so that its state matches.
                mainform.BulkGroupselect.tabControl1.SelectedIndex = 0;
                mainform.BulkGroupselect.tabControl1_SelectedIndexChanged(null,null);
               // A successful parse rebuilds the rows; ReviveData then copies the values and
               // builds the group list that writing needs.
               if (ReadXlsFile(openFileDialog.FileName))
               {
               if (!ReviveData())
               {
                   mainform.parameterHistoryForm.AddInfo(mainform.LanguageTranslater("导入到界面出错|error in import to UI"), mainform.LanguageTranslater("警告|warning"), "");
                   return;
               }
               }
               else
               {
                   // A file that cannot be opened or lacks the value columns is logged to the
                   // parameter history form as a warning.
                   mainform.parameterHistoryForm.AddInfo(mainform.LanguageTranslater("烧写文件错误|Write file error"), mainform.LanguageTranslater("警告|warning"), "");
                   return;
               }
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Nothing starts unless the main form reports a working link.
            if (!mainform.IsCommunicateStateOK())
            {
                return;
            }
            // Without loaded pages there is nothing to read.
            if (mainform.doc.MyPages.Count == 0)
            {
                MessageBox.Show(mainform.LanguageTranslater("请加载正确的配置文件!|Please Add correct config file!"));
                return;
            }
            // The group dialog opens in read mode; its result and the document's SelectGroups
            // decide what gets read.
            mainform.BulkGroupselect.Writed = false;
            mainform.BulkGroupselect.Initial();
            mainform.BulkGroupselect.ShowDialog();
            if (mainform.BulkGroupselect.result != DialogResult.OK)
            {
                return;
            }
            barStaticItem1.Caption = "";
            readShowError = false;
            // A new list, so entries from an earlier read or file are dropped.
            WriteobjectsReal = new List<UserClass.BulkWriteObject>();
            // In bulk read mode only codes whose prefix is one of the chosen groups are read;
            // otherwise every candidate is read.
            if (mainform.doc.bBulkReadMode)
            {
                for (int i = 0; i < Writeobjects.Count; i++)
                {
                    CommunicateObject co = Writeobjects[i].communicate;
                    // An entry is added once, at the first group that matches its prefix.
                    for (int j = 0; j < mainform.doc.SelectGroups.Count; j++)
                    {
                        if (co != null)
                        {
                            string[] items = co.sFuncCode.Split('.');
                            if (items[0] == mainform.doc.SelectGroups[j])
                            {
                                // Chosen entries are marked allowed so that ChangeTable shows
                                // them.
                                Writeobjects[i].bWriteAllowed = true;
                                WriteobjectsReal.Add(Writeobjects[i]);
                                break;
                            }
                        }
                    }
                    co.bReaded = false;
                }
            }
            else
            {
                // Outside bulk read mode every candidate is read, without group filtering.
                for (int i = 0; i < Writeobjects.Count; i++)
                {
                    CommunicateObject co = Writeobjects[i].communicate;
                    Writeobjects[i].bWriteAllowed = true;
                    WriteobjectsReal.Add(Writeobjects[i]);
            
                    co.bReaded = false;
                }
            }
            // Rebuilds the rows from the chosen entries before the worker starts, so row handles
            // line up with list indexes.
            ChangeTable(true);
            // The bar range is one step per chosen entry.
            repositoryItemProgressBar1.Maximum = WriteobjectsReal.Count;
            repositoryItemProgressBar1.Minimum = 0;
            barEditItem1.EditValue = 0;
            // The button stays disabled until the completion handler or a link error re-enables
            // it.
            toolStripButton5.Enabled = false;
            // bBulkRead stays set until the completion handler clears it.
            mainform.doc.bBulkRead = true;
            // AskForAllparameters then runs on the worker thread.
            backgroundWorker1.RunWorkerAsync();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!mainform.IsCommunicateStateOK())
            {
                return;
            }
            // Both lists come from a loaded file, so a file must be opened first.
            if (mainform.doc.AllGroups.Count == 0 || WriteobjectsReal.Count == 0)
            {
                MessageBox.Show(mainform.LanguageTranslater("请选择正确的批量参数记录文件!|Please Select correct quanity file!"));
                return;
            }
            // The group dialog opens in write mode and is filled from the loaded file by
            // InitialWrite.
            mainform.BulkGroupselect.Writed = true;
            // Clears the red marks of any earlier read or write.
            readShowError = false;
            mainform.BulkGroupselect.InitialWrite();
            mainform.BulkGroupselect.ShowDialog();
            if (mainform.BulkGroupselect.result != DialogResult.OK)
            {
                return;
            }
            barStaticItem1.Caption = "";
            // A new write set is built on each start.
            WriteobjectsAct = new List<UserClass.BulkWriteObject>();
            if (mainform.doc.bBulkReadMode)
            {
                for (int i = 0; i < WriteobjectsReal.Count; i++)
                {
                    CommunicateObject co = WriteobjectsReal[i].communicate;
                    // Entries outside the chosen groups are marked not allowed, and
                    // WriteAllparameters skips them.
                    WriteobjectsReal[i].bWriteAllowed = false;
                    for (int j = 0; j < mainform.doc.SelectGroups.Count; j++)
                    {
                        if (co != null)
                        {
                            string[] items = co.sFuncCode.Split('.');
                            if (items[0] == mainform.doc.SelectGroups[j])
                            {
                                WriteobjectsReal[i].bWriteAllowed = true;
                                // Each chosen entry is added once, in the order of the loaded
                                // list.
                                WriteobjectsAct.Add(WriteobjectsReal[i]);
                                break;
                            }
                        }
                    }
                    co.bReaded = false;
                }
            }
            else
            {
                // Outside bulk read mode every loaded entry is written.
                for (int i = 0; i < WriteobjectsReal.Count; i++)
                {
                    CommunicateObject co = WriteobjectsReal[i].communicate;
                    WriteobjectsReal[i].bWriteAllowed = true;
                    WriteobjectsAct.Add(WriteobjectsReal[i]);
                    
                    co.bReaded = false;
                }
            }
            // Entries outside the chosen groups are now not allowed, so ChangeTable leaves them
            // out. Row i of the grid then matches WriteobjectsAct[i], which the worker uses for
            // focus.
            ChangeTable(false);
            // The bar covers pass one; the progress handler rescales it for the retry pass.
            repositoryItemProgressBar1.Maximum = WriteobjectsAct.Count;
            repositoryItemProgressBar1.Minimum = 0;
            barEditItem1.EditValue = 0;
            // The write button stays disabled until the completion handler or a link error
            // re-enables it.
            toolStripButton1.Enabled = false;
            // Set while the write runs; both completion paths clear it.
            mainform.doc.bBulkRead = true;
            backgroundWorker2.RunWorkerAsync();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // The button text shows what the next click will do, so it is set from the state
            // before the flip.
            this.toolStripButton6.Text = bShowAll ? mainform.LanguageTranslater("显示全部|Show All") : mainform.LanguageTranslater("显示不同参数|Show Different");
            this.bShowAll = !bShowAll;
            // The filtered view is a detached copy holding rows whose two value columns differ
            // after trimming. Later edits to table do not reach it.
            if (!bShowAll)
            {
                // A fresh table with the same column names; no typed schema is copied from table.
                DataTable notshowTable = new DataTable();
                notshowTable.Columns.Add("id");
                notshowTable.Columns.Add("Group");
                notshowTable.Columns.Add("FuncCode");
                notshowTable.Columns.Add("Name");
                notshowTable.Columns.Add("Type");
                notshowTable.Columns.Add("Value");
                notshowTable.Columns.Add("RealValue");
                notshowTable.Columns.Add("resolution ");
                notshowTable.Columns.Add("Min");
                notshowTable.Columns.Add("Max");
                notshowTable.Columns.Add("Unit");
                notshowTable.Columns.Add("Description");
                foreach (DataRow dr in table.Rows)
                {
                    
                    // The comparison is on trimmed strings, so "1.0" and "1" count as different
                    // and stay in the filtered view.
                    if (dr["Value"].ToString().Trim() != dr["RealValue"].ToString().Trim())
                    {
                        // Works only because this schema lists the same columns in the same order
                        // as InitialTable.
                        notshowTable.Rows.Add(dr.ItemArray);
                    }
                }
                // Rebinding to the copy keeps table unchanged for the next toggle back.
                Bulk.DataSource = notshowTable;
            }
            else
            {
                Bulk.DataSource = table;
            }
            // Rebinding collapses the groups, so they are expanded again after every toggle.
            BulkView.ExpandAllGroups();
        }

        /// <summary>
        /// Entering compare switches the document to bulk read mode and refilters from all objects.
        /// This setting stays after compare ends.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
           
            if (!bCompare)
            {
                // The mode is switched before filtering, so candidates come from all objects
                // rather than from one page.
                mainform.doc.bBulkReadMode = true;
                FilterObjects(mainform.doc.MyComm);
                // Setting false and then calling the toggle flips it back to true and binds the
                // full table. Compare therefore starts by showing all rows.
                bShowAll = false;
                toolStripButton6_Click(null, null);
            }
            // Compare colouring only shows while readShowError is false, so it is cleared on every
            // toggle.
            readShowError = false; 
            bCompare = !bCompare;
            if (bCompare)
            {
                this.toolStripButton7.Text = mainform.LanguageTranslater("结束对比|End Compare");
                // The compare dialog gets this form and opens modally, so the rest of this handler
                // waits until it closes.
                QuanityCompareForm qm = new QuanityCompareForm(this);
                qm.BringToFront();
                qm.ShowDialog();
            }
            else
            {
                // Leaving compare rebinds the full table and rebuilds rows for whichever of read
                // or write mode was last chosen.
                Bulk.DataSource = table;
                this.toolStripButton7.Text = mainform.LanguageTranslater("对比|Begin Compare");
                ChangeCaption(false);
                // Rebuilds the rows from WriteobjectsReal with the mode flag of the last
                // read/write choice.
                ChangeTable(blastRead);
            }
            // The show-differences button is only reachable in compare mode.
            toolStripButton6.Visible = bCompare;
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Fresh page settings, forced to landscape below, are handed to the print preview of
            // the grid control.
            System.Drawing.Printing.PageSettings ps = new System.Drawing.Printing.PageSettings();
            DevExpress.XtraPrinting.DynamicPrintHelper ph = new DevExpress.XtraPrinting.DynamicPrintHelper();
            // When printing is not available, the click does nothing.
            if (ph.IsPrintingAvailable)
            {

                ph.PageSettings = ps;
                ph.PageSettings.Landscape = true;
                ph.ShowPreview(this.Bulk, true);
            }
        }

        private void 帮助LToolStripButton_Click(object sender, EventArgs e)
        {
            // Same help call as the bar item handler: the CHM path comes from the application base
            // and the topic from the language flag.
            Help.ShowHelp(this, System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + mainform.sCHMName, HelpNavigator.Topic, mainform.doc.bChinese ? "批量操作.htm" : "Batch.htm");
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal of the component container, followed by the base form's
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The FieldName of each grid column here must match a column name
        /// set in InitialTable, including the trailing space in the resolution field, and the Group
        /// column sorts its groups by "id".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BulkReadWriteForm));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Bulk = new DevExpress.XtraGrid.GridControl();
            this.BulkView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FuncCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ParameterUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.保存SToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.帮助LToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bulk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BulkView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox2.Buttons"))))});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox2.Items"),
            resources.GetString("repositoryItemComboBox2.Items1")});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // Bulk
            // 
            resources.ApplyResources(this.Bulk, "Bulk");
            this.Bulk.EmbeddedNavigator.AccessibleDescription = resources.GetString("Bulk.EmbeddedNavigator.AccessibleDescription");
            this.Bulk.EmbeddedNavigator.AccessibleName = resources.GetString("Bulk.EmbeddedNavigator.AccessibleName");
            this.Bulk.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("Bulk.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.Bulk.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Bulk.EmbeddedNavigator.Anchor")));
            this.Bulk.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Bulk.EmbeddedNavigator.BackgroundImage")));
            this.Bulk.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("Bulk.EmbeddedNavigator.BackgroundImageLayout")));
            this.Bulk.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Bulk.EmbeddedNavigator.ImeMode")));
            this.Bulk.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("Bulk.EmbeddedNavigator.MaximumSize")));
            this.Bulk.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("Bulk.EmbeddedNavigator.TextLocation")));
            this.Bulk.EmbeddedNavigator.ToolTip = resources.GetString("Bulk.EmbeddedNavigator.ToolTip");
            this.Bulk.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("Bulk.EmbeddedNavigator.ToolTipIconType")));
            this.Bulk.EmbeddedNavigator.ToolTipTitle = resources.GetString("Bulk.EmbeddedNavigator.ToolTipTitle");
            gridLevelNode1.RelationName = "Level1";
            this.Bulk.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.Bulk.MainView = this.BulkView;
            this.Bulk.Name = "Bulk";
            this.Bulk.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox3,
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemPopupContainerEdit1});
            this.Bulk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.BulkView});
            // 
            // BulkView
            // 
            this.BulkView.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.ColumnFilterButton.BackColor")));
            this.BulkView.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.ColumnFilterButton.BackColor2")));
            this.BulkView.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.ColumnFilterButton.BorderColor")));
            this.BulkView.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.ColumnFilterButton.ForeColor")));
            this.BulkView.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.ColumnFilterButton.GradientMode")));
            this.BulkView.Appearance.ColumnFilterButton.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.ColumnFilterButton.Image")));
            this.BulkView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.BulkView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.BulkView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.BulkView.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.ColumnFilterButtonActive.BackColor")));
            this.BulkView.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.BulkView.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.BulkView.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.BulkView.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.BulkView.Appearance.ColumnFilterButtonActive.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.ColumnFilterButtonActive.Image")));
            this.BulkView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.BulkView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.BulkView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.BulkView.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.Empty.BackColor")));
            this.BulkView.Appearance.Empty.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.Empty.GradientMode")));
            this.BulkView.Appearance.Empty.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.Empty.Image")));
            this.BulkView.Appearance.Empty.Options.UseBackColor = true;
            this.BulkView.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.EvenRow.BackColor")));
            this.BulkView.Appearance.EvenRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.EvenRow.BackColor2")));
            this.BulkView.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.EvenRow.ForeColor")));
            this.BulkView.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.EvenRow.GradientMode")));
            this.BulkView.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.EvenRow.Image")));
            this.BulkView.Appearance.EvenRow.Options.UseBackColor = true;
            this.BulkView.Appearance.EvenRow.Options.UseForeColor = true;
            this.BulkView.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FilterCloseButton.BackColor")));
            this.BulkView.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FilterCloseButton.BackColor2")));
            this.BulkView.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FilterCloseButton.BorderColor")));
            this.BulkView.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FilterCloseButton.ForeColor")));
            this.BulkView.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.FilterCloseButton.GradientMode")));
            this.BulkView.Appearance.FilterCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.FilterCloseButton.Image")));
            this.BulkView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.BulkView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.BulkView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.BulkView.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FilterPanel.BackColor")));
            this.BulkView.Appearance.FilterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FilterPanel.BackColor2")));
            this.BulkView.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FilterPanel.ForeColor")));
            this.BulkView.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.FilterPanel.GradientMode")));
            this.BulkView.Appearance.FilterPanel.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.FilterPanel.Image")));
            this.BulkView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.BulkView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.BulkView.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FixedLine.BackColor")));
            this.BulkView.Appearance.FixedLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.FixedLine.GradientMode")));
            this.BulkView.Appearance.FixedLine.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.FixedLine.Image")));
            this.BulkView.Appearance.FixedLine.Options.UseBackColor = true;
            this.BulkView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FocusedCell.BackColor")));
            this.BulkView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FocusedCell.ForeColor")));
            this.BulkView.Appearance.FocusedCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.FocusedCell.GradientMode")));
            this.BulkView.Appearance.FocusedCell.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.FocusedCell.Image")));
            this.BulkView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.BulkView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.BulkView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FocusedRow.BackColor")));
            this.BulkView.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FocusedRow.BackColor2")));
            this.BulkView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FocusedRow.ForeColor")));
            this.BulkView.Appearance.FocusedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.FocusedRow.GradientMode")));
            this.BulkView.Appearance.FocusedRow.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.FocusedRow.Image")));
            this.BulkView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.BulkView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.BulkView.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FooterPanel.BackColor")));
            this.BulkView.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FooterPanel.BorderColor")));
            this.BulkView.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FooterPanel.ForeColor")));
            this.BulkView.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.FooterPanel.GradientMode")));
            this.BulkView.Appearance.FooterPanel.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.FooterPanel.Image")));
            this.BulkView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.BulkView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.BulkView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.BulkView.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupButton.BackColor")));
            this.BulkView.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupButton.BorderColor")));
            this.BulkView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("BulkView.Appearance.GroupButton.Font")));
            this.BulkView.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupButton.ForeColor")));
            this.BulkView.Appearance.GroupButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.GroupButton.GradientMode")));
            this.BulkView.Appearance.GroupButton.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.GroupButton.Image")));
            this.BulkView.Appearance.GroupButton.Options.UseBackColor = true;
            this.BulkView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.BulkView.Appearance.GroupButton.Options.UseFont = true;
            this.BulkView.Appearance.GroupButton.Options.UseForeColor = true;
            this.BulkView.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupFooter.BackColor")));
            this.BulkView.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupFooter.BorderColor")));
            this.BulkView.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupFooter.ForeColor")));
            this.BulkView.Appearance.GroupFooter.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.GroupFooter.GradientMode")));
            this.BulkView.Appearance.GroupFooter.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.GroupFooter.Image")));
            this.BulkView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.BulkView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.BulkView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.BulkView.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupPanel.BackColor")));
            this.BulkView.Appearance.GroupPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupPanel.BackColor2")));
            this.BulkView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("BulkView.Appearance.GroupPanel.Font")));
            this.BulkView.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupPanel.ForeColor")));
            this.BulkView.Appearance.GroupPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.GroupPanel.GradientMode")));
            this.BulkView.Appearance.GroupPanel.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.GroupPanel.Image")));
            this.BulkView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.BulkView.Appearance.GroupPanel.Options.UseFont = true;
            this.BulkView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.BulkView.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupRow.BackColor")));
            this.BulkView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("BulkView.Appearance.GroupRow.Font")));
            this.BulkView.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupRow.ForeColor")));
            this.BulkView.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.GroupRow.GradientMode")));
            this.BulkView.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.GroupRow.Image")));
            this.BulkView.Appearance.GroupRow.Options.UseBackColor = true;
            this.BulkView.Appearance.GroupRow.Options.UseFont = true;
            this.BulkView.Appearance.GroupRow.Options.UseForeColor = true;
            this.BulkView.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.HeaderPanel.BackColor")));
            this.BulkView.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.HeaderPanel.BorderColor")));
            this.BulkView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("BulkView.Appearance.HeaderPanel.Font")));
            this.BulkView.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.HeaderPanel.ForeColor")));
            this.BulkView.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.HeaderPanel.GradientMode")));
            this.BulkView.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.HeaderPanel.Image")));
            this.BulkView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.BulkView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.BulkView.Appearance.HeaderPanel.Options.UseFont = true;
            this.BulkView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.BulkView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.HideSelectionRow.BackColor")));
            this.BulkView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.HideSelectionRow.ForeColor")));
            this.BulkView.Appearance.HideSelectionRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.HideSelectionRow.GradientMode")));
            this.BulkView.Appearance.HideSelectionRow.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.HideSelectionRow.Image")));
            this.BulkView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.BulkView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.BulkView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.HorzLine.BackColor")));
            this.BulkView.Appearance.HorzLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.HorzLine.GradientMode")));
            this.BulkView.Appearance.HorzLine.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.HorzLine.Image")));
            this.BulkView.Appearance.HorzLine.Options.UseBackColor = true;
            this.BulkView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.OddRow.BackColor")));
            this.BulkView.Appearance.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.OddRow.BackColor2")));
            this.BulkView.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.OddRow.ForeColor")));
            this.BulkView.Appearance.OddRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.OddRow.GradientMode")));
            this.BulkView.Appearance.OddRow.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.OddRow.Image")));
            this.BulkView.Appearance.OddRow.Options.UseBackColor = true;
            this.BulkView.Appearance.OddRow.Options.UseForeColor = true;
            this.BulkView.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.Preview.BackColor")));
            this.BulkView.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.Preview.ForeColor")));
            this.BulkView.Appearance.Preview.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.Preview.GradientMode")));
            this.BulkView.Appearance.Preview.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.Preview.Image")));
            this.BulkView.Appearance.Preview.Options.UseBackColor = true;
            this.BulkView.Appearance.Preview.Options.UseForeColor = true;
            this.BulkView.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.Row.BackColor")));
            this.BulkView.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.Row.ForeColor")));
            this.BulkView.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.Row.GradientMode")));
            this.BulkView.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.Row.Image")));
            this.BulkView.Appearance.Row.Options.UseBackColor = true;
            this.BulkView.Appearance.Row.Options.UseForeColor = true;
            this.BulkView.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.RowSeparator.BackColor")));
            this.BulkView.Appearance.RowSeparator.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.RowSeparator.BackColor2")));
            this.BulkView.Appearance.RowSeparator.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.RowSeparator.GradientMode")));
            this.BulkView.Appearance.RowSeparator.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.RowSeparator.Image")));
            this.BulkView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.BulkView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.SelectedRow.BackColor")));
            this.BulkView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.SelectedRow.ForeColor")));
            this.BulkView.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.SelectedRow.GradientMode")));
            this.BulkView.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.SelectedRow.Image")));
            this.BulkView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.BulkView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.BulkView.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.VertLine.BackColor")));
            this.BulkView.Appearance.VertLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.VertLine.GradientMode")));
            this.BulkView.Appearance.VertLine.Image = ((System.Drawing.Image)(resources.GetObject("BulkView.Appearance.VertLine.Image")));
            this.BulkView.Appearance.VertLine.Options.UseBackColor = true;
            resources.ApplyResources(this.BulkView, "BulkView");
            this.BulkView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FuncCode,
            this.ParameterName,
            this.ParameterValue,
            this.ParameterUnit,
            this.ParameterMax,
            this.ParameterMin,
            this.ParameterDescription,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.BulkView.CustomizationFormBounds = new System.Drawing.Rectangle(428, 279, 216, 194);
            this.BulkView.GridControl = this.Bulk;
            this.BulkView.Name = "BulkView";
            this.BulkView.OptionsView.EnableAppearanceEvenRow = true;
            this.BulkView.OptionsView.EnableAppearanceOddRow = true;
            this.BulkView.OptionsView.ShowGroupPanel = false;
            this.BulkView.PaintStyleName = "WindowsXP";
            this.BulkView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.BulkView_CustomDrawCell);
            // 
            // FuncCode
            // 
            resources.ApplyResources(this.FuncCode, "FuncCode");
            this.FuncCode.FieldName = "FuncCode";
            this.FuncCode.Name = "FuncCode";
            this.FuncCode.OptionsColumn.AllowEdit = false;
            this.FuncCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.FuncCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.FuncCode.OptionsColumn.AllowMove = false;
            this.FuncCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ParameterName
            // 
            resources.ApplyResources(this.ParameterName, "ParameterName");
            this.ParameterName.FieldName = "Name";
            this.ParameterName.Name = "ParameterName";
            this.ParameterName.OptionsColumn.AllowEdit = false;
            this.ParameterName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterName.OptionsColumn.AllowMove = false;
            this.ParameterName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ParameterValue
            // 
            resources.ApplyResources(this.ParameterValue, "ParameterValue");
            this.ParameterValue.ColumnEdit = this.repositoryItemTextEdit1;
            this.ParameterValue.FieldName = "Value";
            this.ParameterValue.Name = "ParameterValue";
            this.ParameterValue.OptionsColumn.AllowEdit = false;
            this.ParameterValue.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterValue.OptionsColumn.AllowMove = false;
            this.ParameterValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete")));
            this.repositoryItemTextEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError")));
            this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
            this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
            this.repositoryItemTextEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder")));
            this.repositoryItemTextEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral")));
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // ParameterUnit
            // 
            resources.ApplyResources(this.ParameterUnit, "ParameterUnit");
            this.ParameterUnit.FieldName = "Unit";
            this.ParameterUnit.Name = "ParameterUnit";
            this.ParameterUnit.OptionsColumn.AllowEdit = false;
            this.ParameterUnit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterUnit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterUnit.OptionsColumn.AllowMove = false;
            this.ParameterUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ParameterMax
            // 
            resources.ApplyResources(this.ParameterMax, "ParameterMax");
            this.ParameterMax.FieldName = "Max";
            this.ParameterMax.Name = "ParameterMax";
            this.ParameterMax.OptionsColumn.AllowEdit = false;
            this.ParameterMax.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterMax.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterMax.OptionsColumn.AllowMove = false;
            this.ParameterMax.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ParameterMin
            // 
            resources.ApplyResources(this.ParameterMin, "ParameterMin");
            this.ParameterMin.FieldName = "Min";
            this.ParameterMin.Name = "ParameterMin";
            this.ParameterMin.OptionsColumn.AllowEdit = false;
            this.ParameterMin.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterMin.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterMin.OptionsColumn.AllowMove = false;
            this.ParameterMin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ParameterDescription
            // 
            resources.ApplyResources(this.ParameterDescription, "ParameterDescription");
            this.ParameterDescription.FieldName = "Description";
            this.ParameterDescription.Name = "ParameterDescription";
            this.ParameterDescription.OptionsColumn.AllowEdit = false;
            this.ParameterDescription.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterDescription.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterDescription.OptionsColumn.AllowMove = false;
            this.ParameterDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterDescription.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Type";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "resolution ";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "Group";
            this.gridColumn3.FieldNameSortGroup = "id";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "RealValue";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemSpinEdit1
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit1, "repositoryItemSpinEdit1");
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemSpinEdit1.Mask.AutoComplete")));
            this.repositoryItemSpinEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.BeepOnError")));
            this.repositoryItemSpinEdit1.Mask.EditMask = resources.GetString("repositoryItemSpinEdit1.Mask.EditMask");
            this.repositoryItemSpinEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemSpinEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit1.Mask.MaskType")));
            this.repositoryItemSpinEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemSpinEdit1.Mask.PlaceHolder")));
            this.repositoryItemSpinEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.SaveLiteral")));
            this.repositoryItemSpinEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetString("repositoryItemImageComboBox1.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items3"), resources.GetString("repositoryItemImageComboBox1.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items6"), resources.GetString("repositoryItemImageComboBox1.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items8"))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemImageComboBox2
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox2, "repositoryItemImageComboBox2");
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox2.Buttons"))))});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items"), resources.GetString("repositoryItemImageComboBox2.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items3"), resources.GetString("repositoryItemImageComboBox2.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items6"), resources.GetString("repositoryItemImageComboBox2.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items8"))))});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // repositoryItemImageComboBox3
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox3, "repositoryItemImageComboBox3");
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox3.Buttons"))))});
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox3.Items"), resources.GetString("repositoryItemImageComboBox3.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox3.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox3.Items3"), resources.GetString("repositoryItemImageComboBox3.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox3.Items5"))))});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit1.Buttons"))))});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            resources.ApplyResources(this.repositoryItemPictureEdit1, "repositoryItemPictureEdit1");
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // repositoryItemTextEdit2
            // 
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit2.Mask.AutoComplete")));
            this.repositoryItemTextEdit2.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.BeepOnError")));
            this.repositoryItemTextEdit2.Mask.EditMask = resources.GetString("repositoryItemTextEdit2.Mask.EditMask");
            this.repositoryItemTextEdit2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit2.Mask.MaskType")));
            this.repositoryItemTextEdit2.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit2.Mask.PlaceHolder")));
            this.repositoryItemTextEdit2.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.SaveLiteral")));
            this.repositoryItemTextEdit2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            resources.ApplyResources(this.repositoryItemPopupContainerEdit1, "repositoryItemPopupContainerEdit1");
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemPopupContainerEdit1.Buttons"))))});
            this.repositoryItemPopupContainerEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.AutoComplete")));
            this.repositoryItemPopupContainerEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.BeepOnError")));
            this.repositoryItemPopupContainerEdit1.Mask.EditMask = resources.GetString("repositoryItemPopupContainerEdit1.Mask.EditMask");
            this.repositoryItemPopupContainerEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemPopupContainerEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.MaskType")));
            this.repositoryItemPopupContainerEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.PlaceHolder")));
            this.repositoryItemPopupContainerEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.SaveLiteral")));
            this.repositoryItemPopupContainerEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemPopupContainerEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barEditItem1,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barStaticItem1});
            this.barManager1.MaxItemId = 14;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.repositoryItemComboBox3});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            this.bar1.Visible = false;
            // 
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Id = 8;
            this.barButtonItem5.ImageIndex = 9;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.ImageIndex = 12;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.ImageIndex = 11;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 5;
            this.barButtonItem3.ImageIndex = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 6;
            this.barButtonItem4.ImageIndex = 1;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem9
            // 
            resources.ApplyResources(this.barButtonItem9, "barButtonItem9");
            this.barButtonItem9.Id = 12;
            this.barButtonItem9.ImageIndex = 13;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // barButtonItem8
            // 
            resources.ApplyResources(this.barButtonItem8, "barButtonItem8");
            this.barButtonItem8.Id = 11;
            this.barButtonItem8.ImageIndex = 10;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barButtonItem7
            // 
            resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
            this.barButtonItem7.Id = 10;
            this.barButtonItem7.ImageIndex = 7;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.Glyph")));
            this.barButtonItem6.Id = 9;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barStaticItem1
            // 
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            this.barStaticItem1.Id = 13;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem1
            // 
            resources.ApplyResources(this.barEditItem1, "barEditItem1");
            this.barEditItem1.AutoFillWidth = true;
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.Id = 1;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemProgressBar1
            // 
            resources.ApplyResources(this.repositoryItemProgressBar1, "repositoryItemProgressBar1");
            this.repositoryItemProgressBar1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar1.Appearance.GradientMode")));
            this.repositoryItemProgressBar1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar1.Appearance.Image")));
            this.repositoryItemProgressBar1.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar1.AppearanceDisabled.GradientMode")));
            this.repositoryItemProgressBar1.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar1.AppearanceDisabled.Image")));
            this.repositoryItemProgressBar1.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar1.AppearanceFocused.GradientMode")));
            this.repositoryItemProgressBar1.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar1.AppearanceFocused.Image")));
            this.repositoryItemProgressBar1.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemProgressBar1.AppearanceReadOnly.GradientMode")));
            this.repositoryItemProgressBar1.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemProgressBar1.AppearanceReadOnly.Image")));
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PaintStyleName = "WindowsXP";
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlTop.Appearance.GradientMode")));
            this.barDockControlTop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlTop.Appearance.Image")));
            this.barDockControlTop.CausesValidation = false;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlBottom.Appearance.GradientMode")));
            this.barDockControlBottom.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlBottom.Appearance.Image")));
            this.barDockControlBottom.CausesValidation = false;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlLeft.Appearance.GradientMode")));
            this.barDockControlLeft.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlLeft.Appearance.Image")));
            this.barDockControlLeft.CausesValidation = false;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlRight.Appearance.GradientMode")));
            this.barDockControlRight.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlRight.Appearance.Image")));
            this.barDockControlRight.CausesValidation = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Back.png");
            this.imageList1.Images.SetKeyName(1, "Down.png");
            this.imageList1.Images.SetKeyName(2, "Floppy.png");
            this.imageList1.Images.SetKeyName(3, "Folder_Open.png");
            this.imageList1.Images.SetKeyName(4, "CD.png");
            this.imageList1.Images.SetKeyName(5, "Edit.png");
            this.imageList1.Images.SetKeyName(6, "bthprops_167.ico");
            // 
            // repositoryItemComboBox3
            // 
            resources.ApplyResources(this.repositoryItemComboBox3, "repositoryItemComboBox3");
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox3.Buttons"))))});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerReportsProgress = true;
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker2_ProgressChanged);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.保存SToolStripButton,
            this.toolStripButton3,
            this.toolStripButton5,
            this.toolStripButton1,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripSeparator,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.帮助LToolStripButton});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton2
            // 
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // 保存SToolStripButton
            // 
            resources.ApplyResources(this.保存SToolStripButton, "保存SToolStripButton");
            this.保存SToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.保存SToolStripButton.Name = "保存SToolStripButton";
            this.保存SToolStripButton.Click += new System.EventHandler(this.保存SToolStripButton_Click);
            // 
            // toolStripButton3
            // 
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton5
            // 
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton1
            // 
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton6
            // 
            resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            resources.ApplyResources(this.toolStripButton7, "toolStripButton7");
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // toolStripButton4
            // 
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // 帮助LToolStripButton
            // 
            resources.ApplyResources(this.帮助LToolStripButton, "帮助LToolStripButton");
            this.帮助LToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.帮助LToolStripButton.Name = "帮助LToolStripButton";
            this.帮助LToolStripButton.Click += new System.EventHandler(this.帮助LToolStripButton_Click);
            // 
            // BulkReadWriteForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Bulk);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BulkReadWriteForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BulkReadWriteForm_FormClosing);
            this.Load += new System.EventHandler(this.BulkReadWriteForm_Load);
            this.Resize += new System.EventHandler(this.BulkReadWriteForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bulk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BulkView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The grid control, bound either to table or to the filtered copy.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Bulk;
        /// <summary>
        /// Public, so code outside this class can reach the view.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView BulkView;
        private DevExpress.XtraGrid.Columns.GridColumn FuncCode;
        private DevExpress.XtraGrid.Columns.GridColumn ParameterName;
        /// <summary>
        /// Bound to "Value". Its caption is changed by the mode switch and by ChangeCaption.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ParameterValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ParameterUnit;
        private DevExpress.XtraGrid.Columns.GridColumn ParameterMax;
        private DevExpress.XtraGrid.Columns.GridColumn ParameterMin;
        /// <summary>
        /// Bound to "Description"; autowidth gives it the width left over.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ParameterDescription;
        /// <summary>
        /// Bound to "Type", which ChangeTable fills from the data type's ToString.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Bound to "resolution " with its trailing space, filled from iDecimalPoint.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Bar bar3;
        /// <summary>
        /// Progress bar item. Its value is an entry count, not a percentage.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        /// <summary>
        /// Read worker: DoWork runs AskForAllparameters, and the completion handler checks ReadCnt.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Group column. It groups by the "Group" field and sorts groups by "id", so groups appear
        /// in list order.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        /// <summary>
        /// Bound to "RealValue". ChangeCaption renames it for compare.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        /// <summary>
        /// Write worker: DoWork runs WriteAllparameters, and the completion handler checks
        /// WriteCnt.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Mode switch between read and write.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton 保存SToolStripButton;
        /// <summary>
        /// Opens a write file; visible only in write mode.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Starts a read; visible only in read mode.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        /// <summary>
        /// Starts a write; visible only in write mode.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        /// <summary>
        /// Toggles between all rows and differing rows; visible only in compare mode.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        /// <summary>
        /// Enters or leaves compare mode.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton 帮助LToolStripButton;
        /// <summary>
        /// Status text for the summary shown after a read or write. It is cleared when a new run
        /// starts.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;

    }
}
