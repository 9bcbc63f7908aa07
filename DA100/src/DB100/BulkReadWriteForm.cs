/*
 * Shows the device's writable parameters in a grouped grid and moves their values in bulk between
 * the device, Excel sheets and the screen. FilterObjects builds Writeobjects from the main
 * document's parameter list. ChangeTable turns that list into rows of the bound DataTable, and
 * FillFbk, ReviveData and ReviveDataEx fill the value columns from the objects after a device read
 * or a file import. Reading and writing run on two BackgroundWorkers that pause the main window's
 * polling through signleRead, poll each object's bReaded flag and report progress back to the
 * grid. The completion handlers finish only when the ReadCnt or WriteCnt counters show that the
 * whole run got through. Compare mode loads two sheets into the Value and RealValue columns, then
 * colours or filters rows by whether those match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralObject;
using DB100.UserClass;
using System.Threading;

namespace DB100
{
    public partial class BulkReadWriteForm : Form
    {
        /// <summary>
        /// The MDI parent found by its form name; its doc holds the parameter list, the Modbus and
        /// COM managers and the language setting this form relies on. It is looked up again in Load
        /// and at the start of both worker jobs.
        /// </summary>
        MainMDI mainform;
        /// <summary>
        /// Holds the full set of grid rows; the grid is bound to this table except while the
        /// show-different filter binds a filtered copy.
        /// </summary>
        public DataTable table;
        /// <summary>
        /// Parameters eligible for bulk work, rebuilt by FilterObjects each time the form becomes
        /// visible. Every grid row is built from one entry here and is matched back by function
        /// code, so the table and this list must stay in step.
        /// </summary>
        List<BulkWriteObject> Writeobjects = new List<BulkWriteObject>();
        /// <summary>
        /// Result of the P9.00 probe in FilterObjects: true only when that parameter read back as
        /// 100, which lets P9 parameters into Writeobjects.
        /// </summary>
        bool CodeInputed = false;

        /// <summary>
        /// Set to 1 only when AskForAllparameters reaches the end of the list; otherwise the read
        /// completion handler does nothing, so an aborted read leaves the grid untouched.
        /// </summary>
        int ReadCnt = 0;
        /// <summary>
        /// Half of the write success counter i, taken at the end or abort of WriteAllparameters and
        /// shown in the final message against Writeobjects.Count.
        /// </summary>
        int ActualToalWritecnt = 0;
        /// <summary>
        /// Incremented once after each of the three write passes; the completion handler finishes
        /// the write (P0.17 reset and save) only when it is 3.
        /// </summary>
        int WriteCnt = 0;
        /// <summary>
        /// Row to highlight during a write; the worker thread sets it and
        /// backgroundWorker2_ProgressChanged reads it on the UI thread.
        /// </summary>
        int iFocusedRow = -1;
        /// <summary>
        /// File paths of the last compare, set only after both sheets loaded without a revive
        /// failure.
        /// </summary>
        string pathCash1;
        string pathCash2;

        /// <summary>
        /// True while the grid shows every row, false while it shows only rows whose two value
        /// columns differ.
        /// </summary>
        bool bShowAll = true;
        /// <summary>
        /// Compare-mode flag toggled by toolStripButton7; BulkView_CustomDrawCell colours names
        /// only when it is set.
        /// </summary>
        bool bCompare = false;
        /// <summary>
        /// Mode chosen by the last read/write toggle, passed to ChangeTable when compare mode ends.
        /// </summary>
        bool blastRead = false;
        /// <summary>
        /// True while the form is in write mode; it starts false, so the first click of
        /// toolStripButton2 switches to write mode.
        /// </summary>
        bool Write;

        public BulkReadWriteForm()
        {
            // InitialTable must follow InitializeComponent because it binds the new DataTable to
            // the Bulk grid created there.
            InitializeComponent();
            InitialTable();
            mainform = (MainMDI)Application.OpenForms["MainMDI"];
        }

        /// <summary>
        /// Rebuilds every row from Writeobjects, skipping objects with bShow false and those the
        /// document reports as not visible. The id column numbers runs of function codes that share
        /// the prefix before the dot, and the Group column sorts its groups by it: for P0.01, P0.02
        /// and P1.00 the ids are 1, 1, 2. Value and RealValue start at 0 until a read or import
        /// fills them.
        /// </summary>
        public void ChangeTable(bool read)
        {
            ResertTable();
            int groupid = 0;
            string groupfuncCode = "";
            foreach (BulkWriteObject obj in Writeobjects)
            {
                if (obj.bShow == false) continue;
                if (!mainform.doc.DecideVisible(obj.communicate)) continue;
                string[] temp = obj.communicate.sFuncCode.Split('.');
                // A prefix that reappears after a different one starts a new group id, so groups
                // follow list order rather than merging.
                if (groupfuncCode != temp[0])
                {
                    groupid++;
                    groupfuncCode = temp[0];
                }
                // Values follow the column order set by InitialTable; iDecimalPoint fills the
                // resolution column.
                table.Rows.Add(new object[] { groupid,temp[0],
                    obj.communicate.sFuncCode,obj.communicate.Name,obj.communicate.DataType.ToString(),0,0,
                    obj.communicate.iDecimalPoint,obj.communicate.dMin,obj.communicate.dMax,
                    obj.communicate.Unit,obj.communicate.Description });
            }
        }
        /// <summary>
        /// Rebuilds the table first, which clears any read or loaded values, then sets the toolbar
        /// and progress captions for the chosen language.
        /// </summary>
        public void ChangeLanguage(bool chinese)
        {
            ChangeTable(true);
            if (chinese)
            {
                C.Text = "保存";
                toolStripButton2.Text = "读取";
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
                C.Text = "Save";
                toolStripButton7.Text = "Compare";
                toolStripButton2.Text = "Read";
                toolStripButton5.Text = "Begin Read";
                toolStripButton3.Text = "Open";
                toolStripButton1.Text = "Begin Write";
                toolStripButton4.Text = "Print";
                帮助LToolStripButton.Text = "Help";
                barEditItem1.Caption = "Operate Percentage";
            }
        }

        /// <summary>
        /// Runs on the UI thread each time the form becomes visible. It pauses polling and probes
        /// P9.00. It then keeps every parameter that is not stored in Flash, is visible and is
        /// read/write, with P9 codes kept only when the probe returned 100. Finally it rebuilds the
        /// table from the new list.
        /// </summary>
        public void FilterObjects(List<CommunicateObject> Allobjects)
        {
      
            // Setting signleRead pauses online monitoring, as the comment in AskForAllparameters
            // notes; it stays set until the probe is over.
            mainform.doc.MyModbusManager.signleRead = true;
            Thread.Sleep(400);
            CommunicateObject obj = mainform.doc.MyComm.Find(delegate(CommunicateObject x)
            {
                return x.sFuncCode == "P9.00";
            });
            // If P9.00 is not in the list, CodeInputed keeps its value from the previous call.
            if (obj != null)
            {
                obj.bReaded = false;
                int count = 0;
                // Re-sends the read every 10 ms and pumps messages so the window stays responsive.
                // After 201 requests, about two seconds, it gives up and treats the code as not
                // entered.
                while (!obj.bReaded)
                {
                    mainform.doc.COMManager.Readparameter(obj);
                    Thread.Sleep(10);
                    Application.DoEvents();
                    count++;
                    if (count > 200)
                    {
                        CodeInputed = false;
                        break;
                    }
                }
                if (obj.bReaded)
                {
                    if(obj.dDataReceive == 100)
                    {
                        CodeInputed = true;
                    }
                    else
                    {
                        CodeInputed = false;
                    }
                }
            }
            mainform.doc.MyModbusManager.signleRead = false;
            
            
            // A new list replaces the old one, so the flags and values an earlier import set on
            // the objects (bWriteAllowed, sValue, dValue, bShow) are dropped.
            Writeobjects = new List<BulkWriteObject>();
            foreach (CommunicateObject obj1 in Allobjects)
            {
                if (obj1.StorMode != CommunicateObject.eStorMode.Flash)
                {
                    BulkWriteObject newobj = new BulkWriteObject();
                    newobj.communicate = obj1;
                    if (mainform.doc.DecideVisible(obj1))
                    {                      
                        if (obj1.ReadWrite == CommunicateObject.eReadWrite.RW)
                        {
                            if (CodeInputed)
                            {
                                this.Writeobjects.Add(newobj);
                            }
                            else
                            {
                                // Contains matches P9 anywhere in the code, not only as the
                                // prefix.
                                if (!obj1.sFuncCode.Contains("P9"))
                                {
                                    this.Writeobjects.Add(newobj);
                                }
                            }
                        }
                    }
                }             
            }
            ChangeTable(true);
        }

        /// <summary>
        /// Copies each object's last read into its row after a device read: the display text into
        /// Value and the numeric value into RealValue. An object whose read did not complete gets
        /// the text NULL instead, the same marker ReadXlsFile checks for in a sheet.
        /// </summary>
        private void FillFbk()
        {
            CommunicateObject objtemp = null;
            DisplayHelper helper = new DisplayHelper(objtemp);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                string sfunc = table.Rows[i]["FuncCode"].ToString();
                // The lookup is by function code and expects a match, since ChangeTable built each
                // row from this list.
                BulkWriteObject Writeobject = Writeobjects.Find(delegate(BulkWriteObject x)
                {
                    return x.communicate.sFuncCode == sfunc;
                });
                CommunicateObject obj = Writeobject.communicate;
                if (obj.bReaded)
                {
                    helper = new DisplayHelper(obj);
                    table.Rows[i]["Value"] = helper.ToStr();
                    table.Rows[i]["RealValue"] = helper.ToDouble();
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
            table.Rows.Clear();
        }

        /// <summary>
        /// Column names are the grid columns' FieldNames, including the trailing space in
        /// resolution; renaming either side unbinds that column. Add(name) creates string columns,
        /// so ids, limits and read values are stored as text.
        /// </summary>
        private void InitialTable()
        {
            table = new DataTable();
            table.Columns.Add("id");
            table.Columns.Add("Group");
            table.Columns.Add("FuncCode");
            table.Columns.Add("Name");
            table.Columns.Add("Type");
            table.Columns.Add("Value");
            table.Columns.Add("RealValue");
            table.Columns.Add("resolution ");
            table.Columns.Add("Min");
            table.Columns.Add("Max");
            table.Columns.Add("Unit");
            table.Columns.Add("Description");

            // This binding is what the grid shows until toolStripButton6 swaps in a filtered copy.
            Bulk.DataSource = table;
        }

        /// <summary>
        /// Best-fits every column, then gives the description column whatever width the grid has
        /// left after the other columns (Group excluded) and a 32-pixel margin. With a 900-pixel
        /// grid and 600 pixels of other columns, the description gets 268; if nothing is left, it
        /// is best-fitted instead.
        /// </summary>
        private void autowidth()
        {
            BulkView.BestFitColumns();
            int totalWidth = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in BulkView.Columns)
            {
                if ((c.FieldName != "Group") && (c.FieldName != "Description"))
                {
                    totalWidth += c.Width;
                }
            }
            int restWidth = Bulk.Width - 32 - totalWidth;
            if (restWidth > 0)
            {
                ParameterDescription.Width = restWidth;
            }
            else
            {
                ParameterDescription.BestFit();
            }
        }

        private void BulkReadWriteForm_Load(object sender, EventArgs e)
        {
            mainform = (MainMDI)Application.OpenForms["MainMDI"];
        }

        private void BulkReadWriteForm_Resize(object sender, EventArgs e)
        {
            // Re-runs the width split so the description column fills the new width.
            autowidth();
        }

        private void barEditItem2_EditValueChanged(object sender, EventArgs e)
        {

        }


        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        public bool ReadXlsFile(string FilePath)
        {
            DataTable excelDataTable = new DataTable();
            Aspose.Cells.Workbook workbook1 = new Aspose.Cells.Workbook(FilePath);
            Aspose.Cells.Worksheet worksheet1 = workbook1.Worksheets[0];
            Aspose.Cells.Cells cells1 = worksheet1.Cells;
            // Starting at row 1 skips the header row, and MaxDataRow rows are exported, so a sheet
            // whose last used row index is 10 gives data rows 1 to 10; every cell comes back as
            // text.
            excelDataTable = cells1.ExportDataTableAsString(1, 0, cells1.MaxDataRow, cells1.MaxDataColumn + 1, false);

            for (int i = 0; i < excelDataTable.Rows.Count; i++)
            {
                string sFunc = excelDataTable.Rows[i][0].ToString();
                string sName = excelDataTable.Rows[i][1].ToString();
                string sIndex = excelDataTable.Rows[i][4].ToString();
                // The first row with both leading cells empty ends the import, so rows after a
                // blank line are ignored.
                if ((sFunc == "") && (sName == ""))
                {
                    break;
                }
                // Rows naming a code not in Writeobjects, such as one FilterObjects left out, are
                // skipped; objects absent from the sheet keep their earlier flags.
                if (sName != "")
                {
                    string sfuncCode = sName;
                    BulkWriteObject Writeobject = Writeobjects.Find(delegate(BulkWriteObject x)
                    {
                        return x.communicate.sFuncCode == sfuncCode;
                    });
                    if (Writeobject != null)
                    {
                        Writeobject.bWriteAllowed = true;
                        Writeobject.sValue = sIndex;
                        // A NULL value cell keeps the parameter out of the write, although its
                        // sValue has already been set.
                        if (excelDataTable.Rows[i][5].ToString() != "NULL")
                        {
                            double dvalue = Convert.ToDouble(excelDataTable.Rows[i][5]);
                            Writeobject.dValue = dvalue;
                        }
                        else
                        {
                            Writeobject.bWriteAllowed = false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Shows imported values by copying each row's object's sValue into Value and dValue into
        /// RealValue. It returns false only for an empty Writeobjects, which the Open handler
        /// reports as an import error.
        /// </summary>
        private bool ReviveData()
        {
            if (Writeobjects.Count <= 0)
            {
                return false;
            }

            for (int i = 0; i < table.Rows.Count; i++)
            {
                BulkWriteObject Writeobject = Writeobjects.Find(delegate(BulkWriteObject x)
                {
                    // Find runs the predicate before i changes, so the captured loop variable
                    // always refers to the current row.
                    return x.communicate.sFuncCode == table.Rows[i]["FuncCode"].ToString();
                });
                table.Rows[i]["Value"] = Writeobject.sValue;
                table.Rows[i]["RealValue"] = Writeobject.dValue;
            }
            return true;
        }

        /// <summary>
        /// Compare-mode variant of ReviveData. It writes sValue into the column named by the
        /// argument, then sets the object's bShow from a comparison of that cell with the Value
        /// cell; ChangeTable skips objects whose bShow is false.
        /// </summary>
        private bool ReviveDataEx(string valueFileName)//valueFile just means "Value"/"RealValue"
        {
            if (Writeobjects.Count <= 0)
            {
                return false;
            }

            for (int i = 0; i < table.Rows.Count; i++)
            {
                BulkWriteObject Writeobject = Writeobjects.Find(delegate(BulkWriteObject x)
                {
                    return x.communicate.sFuncCode == table.Rows[i]["FuncCode"].ToString();
                });
                table.Rows[i][valueFileName] = Writeobject.sValue;
                Writeobject.bShow =  !((table.Rows[i][valueFileName]) == (table.Rows[i]["Value"]));
            }
            return true;
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BulkReadWriteForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the form, so the same instance, table and workers are reused;
            // showing it again raises VisibleChanged and a fresh FilterObjects.
            e.Cancel = true;
            this.Hide();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after the read worker ends. ReadCnt is 1 only when
            // AskForAllparameters went through the whole list, so after a communication abort the
            // grid keeps its old values, and the worker has already re-enabled the button.
            if (ReadCnt == 1)
            {
                FillFbk();
                barEditItem1.EditValue = repositoryItemProgressBar1.Maximum;
                toolStripButton5.Enabled = true;
                mainform.doc.MyModbusManager.signleRead = false;
                // LanguageTranslater is given Chinese|English pairs; the total is the size of
                // Writeobjects, which includes parameters that timed out.
                MessageBox.Show(mainform.LanguageTranslater("读取完毕，总共:|Read finished,total:") + Writeobjects.Count.ToString() + mainform.LanguageTranslater("个参数|parameters"));
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The read worker reports its success counter as the percentage. That value doubles as
            // the progress-bar position (the bar's maximum is Writeobjects.Count) and as the grid
            // row handle to focus.
            barEditItem1.EditValue = e.ProgressPercentage;
            BulkView.FocusedRowHandle = e.ProgressPercentage;
            BulkView.SelectRow(e.ProgressPercentage);
        }

        /// <summary>
        /// Runs on the read worker thread. For each object it clears bReaded and re-sends a read
        /// every 10 ms until the communication side sets the flag, up to 14 requests; a timeout
        /// shows an error and moves on. i counts finished reads, because a timeout's i-- cancels
        /// the i++ after the loop: with 5 objects and one timeout, i ends at 4.
        /// </summary>
        private bool AskForAllparameters(BackgroundWorker bk)
        {
            mainform = (MainMDI)Application.OpenForms["MainMDI"];
            int i = 0;
            ReadCnt = 0;
            //如果正处于在线监测则暂停在线监测
            mainform.doc.MyModbusManager.signleRead=true;
            Thread.Sleep(500);
            for (int j = 0; j < Writeobjects.Count; j++)
            {
                CommunicateObject obj = Writeobjects[j].communicate;
                int waitCount = 0;
                obj.bReaded = false;
                while (!obj.bReaded)
                {
                    waitCount++;
                    if (waitCount >= 15)
                    {
                        i--;

                        DispalyDele messageBox = MessageBox.Show; //声明一个委托,并实例化
                        // Invoke on the main form runs MessageBox.Show on the UI thread and blocks
                        // this worker until the box is closed, so the read pauses while an error
                        // is on screen.
                        this.mainform.Invoke(messageBox, new object[] { "Read Error:" + obj.sFuncCode + obj.Name });//也是控件处理委托的方式 
                        break;
                    }

                    // A communication error aborts the whole run: polling resumes and the Begin
                    // Read button is re-enabled through Invoke. Returning before ReadCnt++ makes
                    // the completion handler skip filling the grid.
                    if (mainform.doc.bCommunateError)
                    {
                        this.backgroundWorker1.CancelAsync();
                        DispalyDele messageBox = MessageBox.Show; //声明一个委托,并实例化
                        mainform.doc.MyModbusManager.signleRead=false;
                        EnableDelegate myeventdelegate = new EnableDelegate(this.EnableButtonRead);
                        this.mainform.Invoke(myeventdelegate);
                        this.mainform.Invoke(messageBox, new object[] { "Communicate Stopped,Read failed" });//也是控件处理委托的方式 
                        return true;
                    }
                    Thread.Sleep(10);
                    
                     mainform.doc.COMManager.Readparameter(obj);
                    // Progress is reported after every request, not only after a finished read, so
                    // the same row can be reported many times.
                    bk.ReportProgress(i, mainform.LanguageTranslater("个数:|count:") + i.ToString());
                }
                i++;
            }
            ReadCnt++;
            return true;
        }
        /// <summary>
        /// Matches MessageBox.Show(string), so that method can be marshalled through Invoke.
        /// </summary>
        public delegate DialogResult DispalyDele(string temp);
        /// <summary>
        /// Parameterless callback used to re-enable a toolbar button from a worker.
        /// </summary>
        public delegate void EnableDelegate();
        public void EnableButtonRead()
        {
            toolStripButton5.Enabled = true;
        }
        public void EnableButtonWrite()
        {
            toolStripButton1.Enabled = true;
        }
      
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The return value is discarded; the outcome reaches the completion handler through
            // ReadCnt.
            AskForAllparameters(backgroundWorker1);
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Runs on the write worker after P0.17 has been set to 1, making three passes over objects
        /// with bWriteAllowed. Pass one writes dValue and reads back until they match, pass two
        /// only re-reads, and pass three writes again any object that still does not match.
        /// WriteCnt rises after each pass. Each object gets up to 49 attempts per pass before a
        /// Write Error is shown and its name recorded.
        /// </summary>
        private bool WriteAllparameters(BackgroundWorker bk)
        {
            List<string> nameList = new List<string>();
            mainform.doc.MyModbusManager.signleRead = true;
            Thread.Sleep(500);
            // i counts objects finished in passes one and two (a timeout's i-- cancels the i++),
            // so i/2 drives the progress bar and iFocusedRow across both passes. With 10 allowed
            // objects, it runs 0 to 5 in pass one and 5 to 10 in pass two.
            int i = 0;
            WriteCnt = 0;
            for (int j = 0; j < Writeobjects.Count; j++)
            {
                iFocusedRow = i / 2;
                if (Writeobjects[j].bWriteAllowed )
                {
                    if (Writeobjects[j].communicate.sFuncCode == "P0.17")
                    {
                        // P0.17 is left to DoWork and the completion handler, which set it to 1
                        // before the passes and to 0 after them; the continue also leaves it out
                        // of i.
                        continue;
                    }
                    CommunicateObject obj = Writeobjects[j].communicate;
                    obj.bReaded = false;

                    DisplayHelper helper = new DisplayHelper(obj);
                    int waitCount = 0;

                    while ((obj.dDataTransmit != helper.ToDouble())||(!obj.bReaded))
                    {
                        waitCount++;
                        if (waitCount >= 50)
                        {
                            DispalyDele messageBox = MessageBox.Show; //声明一个委托,并实例化
                            // Pass one shows an error on every timeout; passes two and three show
                            // one only for names not yet in nameList.
                            this.mainform.Invoke(messageBox, new object[] { "Write Error:" + obj.sFuncCode+ obj.Name });//也是控件处理委托的方式 
                            if (!nameList.Contains(obj.Name))
                            {
                                nameList.Add(obj.Name);
                            }
                            i--;
                            break;

                        }

                        // On a communication error, the write stops with WriteCnt below 3, so the
                        // completion handler neither resets P0.17 nor saves; ActualToalWritecnt
                        // keeps the count so far.
                        if (mainform.doc.bCommunateError)
                        {
                            this.backgroundWorker2.CancelAsync();
                            DispalyDele messageBox = MessageBox.Show; //声明一个委托,并实例化
                            this.mainform.Invoke(messageBox, new object[] { "Communicate Stopped,Write failed" });//也是控件处理委托的方式 
                            EnableDelegate myeventdelegate = new EnableDelegate(this.EnableButtonWrite);
                            this.mainform.Invoke(myeventdelegate);
                            mainform.doc.MyModbusManager.signleRead = false;
                            ActualToalWritecnt = (i / 2);
                            return true;
                        }

                        Thread.Sleep(10);
                        // The value to write is placed in dDataTransmit before WriteParamentEx is
                        // called with the object.
                        obj.dDataTransmit = Writeobjects[j].dValue;
                            mainform.doc.MyModbusManager.WriteParamentEx(obj);
                        Thread.Sleep(10);
                        mainform.doc.COMManager.Readparameter(obj);

                        bk.ReportProgress(i / 2, mainform.LanguageTranslater("个数:|count:") + (i / 2).ToString());
                    }
                    i++;
                }
            }
            WriteCnt++;
            // Pass two clears bReaded and only polls reads, up to 49 times per object; it writes
            // nothing.
            for (int j = 0; j < Writeobjects.Count; j++)
            {
                int waitCount = 0;
                iFocusedRow = i / 2;
                if (Writeobjects[j].bWriteAllowed)
                {
                    if (Writeobjects[j].communicate.sFuncCode == "P0.17")
                    {
                        continue;
                    }
                    CommunicateObject obj = Writeobjects[j].communicate;
                    obj.bReaded = false;
    
                    DisplayHelper helper = new DisplayHelper(obj);                                              
                    while (!obj.bReaded)
                    {
                        waitCount++;
                        if (waitCount >= 50)
                        {
                            if (!nameList.Contains(obj.Name))
                            {
                                nameList.Add(obj.Name);
                                DispalyDele messageBox = MessageBox.Show; //声明一个委托,并实例化
                                this.mainform.Invoke(messageBox, new object[] { "Write Error:" + obj.sFuncCode + obj.Name });//也是控件处理委托的方式 
                            }
                            i--;
                            break;

                        }

                        if (mainform.doc.bCommunateError)
                        {
                            this.backgroundWorker2.CancelAsync();
                            DispalyDele messageBox = MessageBox.Show; //声明一个委托,并实例化
                            EnableDelegate myeventdelegate = new EnableDelegate(this.EnableButtonWrite);
                            this.mainform.Invoke(myeventdelegate);
                            this.mainform.Invoke(messageBox, new object[] { "Communicate Stopped,Write failed" });//也是控件处理委托的方式 
                            mainform.doc.MyModbusManager.signleRead = false;
                            ActualToalWritecnt = (i / 2);
                            return true;
                        }

                        mainform.doc.COMManager.Readparameter(obj);                      

                        Thread.Sleep(10);
                        bk.ReportProgress(i / 2, mainform.LanguageTranslater("个数:|count:") + (i / 2).ToString());
                    }
                    i++;
                }
            }
            WriteCnt++;
            // Pass three does not clear bReaded, so an object whose pass-two read completed and
            // whose value already matches needs no request at all. Its timeouts do not change i.
            for (int j = 0; j < Writeobjects.Count; j++)
            {
                int waitCount = 0;
                if (Writeobjects[j].bWriteAllowed)
                {
                    if (Writeobjects[j].communicate.sFuncCode == "P0.17")
                    {
                        continue;
                    }
                    CommunicateObject obj = Writeobjects[j].communicate;

                    DisplayHelper helper = new DisplayHelper(obj);
                    while ((obj.dDataTransmit != helper.ToDouble()) || (!obj.bReaded))
                    {
                        waitCount++;
                        if (waitCount >= 50)
                        {
                            if (!nameList.Contains(obj.Name))
                            {
                                nameList.Add(obj.Name);
                                DispalyDele messageBox = MessageBox.Show; //声明一个委托,并实例化
                                this.mainform.Invoke(messageBox, new object[] { "Write Error:" + obj.sFuncCode + obj.Name });//也是控件处理委托的方式 
                            }
                            break;

                        }

                        if (mainform.doc.bCommunateError)
                        {
                            this.backgroundWorker2.CancelAsync();
                            DispalyDele messageBox = MessageBox.Show; //声明一个委托,并实例化
                            EnableDelegate myeventdelegate = new EnableDelegate(this.EnableButtonWrite);
                            this.mainform.Invoke(myeventdelegate);
                            this.mainform.Invoke(messageBox, new object[] { "Communicate Stopped,Write failed" });//也是控件处理委托的方式 
                            mainform.doc.MyModbusManager.signleRead = false;
                            mainform.doc.MyModbusManager.signleRead = false;
                            ActualToalWritecnt = (i / 2);
                            return true;
                        }

                        Thread.Sleep(10);
                        obj.dDataTransmit = Writeobjects[j].dValue;
                        mainform.doc.MyModbusManager.WriteParamentEx(obj);
                        Thread.Sleep(10);
                        mainform.doc.COMManager.Readparameter(obj);

                    }
                    
                }
            }
            // Reaching here leaves WriteCnt at 3, the value the completion handler checks.
            WriteCnt++;
                        mainform.doc.MyModbusManager.signleRead = false;

            ActualToalWritecnt = (i / 2);
            return true;
        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            mainform = (MainMDI)Application.OpenForms["MainMDI"];
            // Sets P0.17 to 1 and waits 50 ms before the passes; the completion handler sets it
            // back to 0.
            mainform.doc.MyModbusManager.WriteFuncCmd("P0.17", 1);
            Thread.Sleep(50);
            WriteAllparameters(backgroundWorker2);
        }
      
        private void backgroundWorker2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            {
                // The percentage is i/2 from the worker, while the row comes from iFocusedRow,
                // which the worker updates separately.
                barEditItem1.EditValue = e.ProgressPercentage;

                BulkView.FocusedRowHandle = iFocusedRow;
                BulkView.SelectRow(iFocusedRow);
            }
            
        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Finishes a complete write on the UI thread: P0.17 is set to 0 both before and after
            // SaveToEpromEx, polling resumes and the button is re-enabled. After an aborted write,
            // WriteCnt is below 3 and none of this runs.
            if (WriteCnt == 3)
            {
                Thread.Sleep(100);
                System.Windows.Forms.Application.DoEvents();
                mainform.doc.MyModbusManager.WriteFuncCmd("P0.17", 0);
                mainform.SaveToEpromEx();
                mainform.doc.MyModbusManager.WriteFuncCmd("P0.17", 0);

                toolStripButton1.Enabled = true;

                mainform.doc.MyModbusManager.signleRead = false;
                // The denominator counts every object in Writeobjects, including those not allowed
                // to be written.
                MessageBox.Show(mainform.LanguageTranslater("烧写完毕，总共:|Write finished,total:") + ActualToalWritecnt.ToString() + "/" + Writeobjects.Count.ToString() + mainform.LanguageTranslater("个参数|parameters"));
            }
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the bulk-operation topic of the help file in the application folder, the same
            // topic as the toolbar help button.
            System.Windows.Forms.Help.ShowHelp(this, AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "ServoPlorer help.chm", HelpNavigator.Topic, "批量操作.htm");
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void ChangeCaption(bool Compare)
        {
            // In compare mode the two value columns are named after the two loaded sheets;
            // otherwise they show the read text and its numeric value.
            if (Compare)
            {
                ParameterValue.Caption = mainform.LanguageTranslater("值1|Value1");
                gridColumn4.Caption = mainform.LanguageTranslater("值2|Value2");
            }
            else
            {
                ParameterValue.Caption = mainform.LanguageTranslater("数据|Read Value");
                gridColumn4.Caption = mainform.LanguageTranslater("数值|Numeric Value");
            }
        }

        /// <summary>
        /// Fills Value from the first sheet and RealValue from the second. ReadXlsFile overwrites
        /// sValue on the shared Writeobjects, so the first sheet must be copied into the grid
        /// before the second is read. On a revive failure, it logs a warning and returns with both
        /// cached paths left empty.
        /// </summary>
        public void LoadCompareFiles(string path1,string path2)
        {
            pathCash2 = "";
            pathCash1 = "";
            // Rebuilding first resets the row list and both value columns before the sheets are
            // loaded.
            ChangeTable(true);
            if (ReadXlsFile(path1))
            {
                if (!ReviveDataEx("Value"))
                {
                    mainform.parameterHistoryForm.AddInfo(mainform.LanguageTranslater("导入到界面1出错|error in import to UI1"),
                        mainform.LanguageTranslater("警告|warning"),"");
                    return;
                }
            }
            if (ReadXlsFile(path2))
            {
                if (!ReviveDataEx("RealValue"))
                {
                    mainform.parameterHistoryForm.AddInfo(mainform.LanguageTranslater("导入到界面2出错|error in import to UI2"),
                        mainform.LanguageTranslater("警告|warning"), "");
                    return;
                }
            }
            pathCash1 = path1;
            pathCash2 = path2;

            ChangeCaption(true);
            BulkView.ExpandAllGroups();


        }
        public void CancleCompare()
        {
            barButtonItem8_ItemClick(null, null);
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Colours only the Name cell: black outside compare mode, lime when the row's trimmed
        /// Value and RealValue texts are equal, red otherwise. It reads the grid's current
        /// DataSource rather than the table field, so it sees the filtered copy while only
        /// differing rows are shown; the row handle is used directly as the row index.
        /// </summary>
        private void BulkView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            int rowid = e.RowHandle;
            if (rowid < 0) return;
            DataTable table = Bulk.DataSource as DataTable;
            if (table == null) return;
            if (e.Column.FieldName == "Name")
            {
                if (bCompare == false)
                {
                    e.Appearance.ForeColor = Color.Black;
                }
                else
                {
                    if (table.Rows[rowid]["Value"].ToString().Trim() == table.Rows[rowid]["RealValue"].ToString().Trim())
                    {
                        e.Appearance.ForeColor = Color.Lime;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                }
            }
        }

        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Toggles between read mode and write mode, testing Write before flipping it. True means
        /// the form was in write mode and now switches to read mode, showing Save and Begin Read.
        /// False switches to write mode, showing Open and Begin Write. Both branches rebuild the
        /// table, which clears the shown values.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {

            if (Write)
            {
                blastRead = true;
                toolStripButton2.Image = DB100.Properties.Resources.Upload;
                toolStripButton2.Text = mainform.LanguageTranslater("读取|Read");
                ParameterValue.Caption = mainform.LanguageTranslater("读取值|Read Value");
                barEditItem1.Caption = mainform.LanguageTranslater("读取百分比|Read Percentage");
                C.Visible = true;
                this.toolStripButton5.Visible = true;
                toolStripButton3.Visible = false;
                toolStripButton1.Visible = false;
                this.ChangeTable(true);
            }
            else
            {
                blastRead = false;
                toolStripButton2.Image = DB100.Properties.Resources.Download;
                toolStripButton2.Text = mainform.LanguageTranslater("烧写|Write");
                ParameterValue.Caption = mainform.LanguageTranslater("烧写值|Write Value");
                barEditItem1.Caption = mainform.LanguageTranslater("烧写百分比|Write Percentage");
                C.Visible = false;
                this.toolStripButton5.Visible = false;
                toolStripButton3.Visible = true;
                toolStripButton1.Visible = true;
                this.ChangeTable(false);
            }
            // The title is chosen from Write before the flip below, so it names the mode just
            // entered.
            this.Text = mainform.LanguageTranslater(Write?"批量操作 - [读取]|BulkOperate - [Read]":"批量操作 - [烧写]|BulkOperate - [Write]");
            Write = !Write;
        }
        /// <summary>
        /// Exports the grid's current view, so while the show-different filter is bound, only the
        /// differing rows are saved.
        /// </summary>
        private void 保存SToolStripButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            if (mainform.doc.bChinese)
            {
                dlg.Filter = "excel文件(*.xls)|*.xls";
            }
            else
            {
                dlg.Filter = "excel file(*.xls)|*.xls";
            }
            if (dlg.ShowDialog() == DialogResult.OK)
            {               
                this.BulkView.ExportToXls(dlg.FileName);
            }
        }

        /// <summary>
        /// Imports a sheet into Writeobjects and then into the grid; failures are logged to the
        /// main form's history panel rather than shown in a message box.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (mainform.doc.bChinese)
            {
                dlg.Filter = "excel文件(*.xls)|*.xls";
            }
            else
            {
                dlg.Filter = "excel file(*.xls)|*.xls";
            }
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (ReadXlsFile(dlg.FileName))
                {
                    if (!ReviveData())
                    {
                        mainform.parameterHistoryForm.AddInfo(mainform.LanguageTranslater("导入到界面出错|error in import to UI"),
                            mainform.LanguageTranslater("警告|warning"), "");
                        return;
                    }
                }
                else
                {
                    mainform.parameterHistoryForm.AddInfo(mainform.LanguageTranslater("烧写文件错误|Write file error"),
                        mainform.LanguageTranslater("警告|warning"),"");
                }
            }
        }

        /// <summary>
        /// Returns without starting if the main form reports a bad link. The button stays disabled
        /// until the completion handler or a communication abort re-enables it, which also keeps
        /// RunWorkerAsync from being called while the worker is busy.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (!mainform.IsCommunicateStateOK()) return;
            this.repositoryItemProgressBar1.Maximum = Writeobjects.Count;
            this.repositoryItemProgressBar1.Minimum = 0;
            barEditItem1.EditValue = 0;
            toolStripButton5.Enabled = false;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Same set-up as Begin Read, for the write worker; the progress maximum counts every
        /// object in Writeobjects, including those not allowed to be written.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!mainform.IsCommunicateStateOK()) return;
            this.repositoryItemProgressBar1.Maximum = Writeobjects.Count;
            this.repositoryItemProgressBar1.Minimum = 0;
            barEditItem1.EditValue = 0;
            toolStripButton1.Enabled = false;
            backgroundWorker2.RunWorkerAsync();
        }

        /// <summary>
        /// Toggles between showing every row and only rows whose trimmed Value and RealValue
        /// differ. The filtered rows go into a new table with the same columns, so the table field
        /// keeps all the data and is rebound on the way back.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            bShowAll = !bShowAll;
            if (bShowAll)
            {
                toolStripButton6.Text = mainform.LanguageTranslater("显示全部|Show All");
            }
            else
            {
                toolStripButton6.Text = mainform.LanguageTranslater("显示不同参数|Show Different");
            }
            if (!bShowAll)
            {
                DataTable temp = new DataTable();
                temp.Columns.Add("id");
                temp.Columns.Add("Group");
                temp.Columns.Add("FuncCode");
                temp.Columns.Add("Name");
                temp.Columns.Add("Type");
                temp.Columns.Add("Value");
                temp.Columns.Add("RealValue");
                temp.Columns.Add("resolution ");
                temp.Columns.Add("Min");
                temp.Columns.Add("Max");
                temp.Columns.Add("Unit");
                temp.Columns.Add("Description");

                foreach (DataRow row in table.Rows)
                {
                    if (row["Value"].ToString().Trim() != row["RealValue"].ToString().Trim())
                    {
                        temp.Rows.Add(row.ItemArray);
                    }
                }
                Bulk.DataSource = temp;
            }
            else
            {
                Bulk.DataSource = table;
            }
            BulkView.ExpandAllGroups();
        }

        /// <summary>
        /// Toggles compare mode. Starting it opens QuanityCompareForm modally with this form.
        /// Ending it rebinds the full table, restores the captions and rebuilds the rows for the
        /// mode of the last read/write toggle, which clears the compared values. The show-different
        /// button is visible only during compare mode.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            bCompare = !bCompare;
            if (bCompare)
            {
                toolStripButton7.Text = mainform.LanguageTranslater("结束对比|End Compare");
                QuanityCompareForm qcf = new QuanityCompareForm(this);
                qcf.BringToFront();
                qcf.ShowDialog();
            }
            else
            {
                Bulk.DataSource = table;
                toolStripButton7.Text = mainform.LanguageTranslater("对比|Begin Compare");
                ChangeCaption(false);
                ChangeTable(blastRead);
            }
            toolStripButton6.Visible = bCompare;
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Opens a landscape print preview of the grid when printing is available; otherwise
            // nothing happens.
            System.Drawing.Printing.PageSettings set = new System.Drawing.Printing.PageSettings();
            DevExpress.XtraPrinting.DynamicPrintHelper print = new DevExpress.XtraPrinting.DynamicPrintHelper();
            if (print.IsPrintingAvailable == true)
            {
                print.PageSettings = set;
                print.PageSettings.Landscape = true;
                print.ShowPreview(this.Bulk, true);
            }
        }

        private void BulkReadWriteForm_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on every show, including after the close button hid the form, so the parameter
            // list and the P9.00 probe are refreshed each time; hiding does nothing.
            if (this.Visible)
            {
                FilterObjects(mainform.doc.MyComm);
            }
        }

        private void 帮助LToolStripButton_Click(object sender, EventArgs e)
        {
            // Same help topic as barButtonItem6.
            System.Windows.Forms.Help.ShowHelp(this, AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "ServoPlorer help.chm", HelpNavigator.Topic, "批量操作.htm");
        }
   
    }

}
