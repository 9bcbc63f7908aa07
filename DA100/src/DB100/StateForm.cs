/*
 * Shows live values of read-only parameters in one DevExpress grid that is moved between tabs: one
 * tab for each monitor page in the main window's document, plus an optional favourites page that
 * the user builds. A tab change runs ChangePage to rebind the grid. A normal tab gets a fresh copy
 * of EditTable, which FillTable fills. The favourites tab gets SpecialEditTable, which
 * ReInitialSpecialTable rebuilds from SpecialPage. A 400 ms timer writes values and indicator
 * frames into the bound table by row index, and through ChangeAskElement it tells COMManager which
 * objects are on screen. Row i of the bound table must stay paired with
 * CurrentPage.MyCommucateobjects[i], so every edit to the favourites list (add, group, move or
 * delete) ends with ReInitialSpecialTable.
 */
namespace DB100
{
    using DB100.Properties;
    using DB100.UserClass;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraPrinting;
    using GeneralObject;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Status window. One grid is shared by all tabs and rebound to the selected page's table.
    /// Read-only values are refreshed by a timer, and a user-built favourites page is grouped by
    /// header rows.
    /// </summary>
    public class StateForm : Form
    {
        /// <summary>
        /// UpdateTableShow indexes this list with each object's iRealShowIndex, which wraps at 8,
        /// so it must hold at least eight frames in turning order.
        /// </summary>
        private System.Collections.Generic.List<byte[]> Pictures;
        /// <summary>
        /// Besides being frame 0, this is the starting image that FillTable and
        /// ReInitialSpecialTable write into every new row.
        /// </summary>
        private byte[] Picture1;
        private byte[] Picture2;
        private byte[] Picture3;
        private byte[] Picture4;
        private byte[] Picture5;
        private byte[] Picture6;
        private byte[] Picture7;
        private byte[] Picture8;
        /// <summary>
        /// Saved TopRowIndex per tab, written on tab change.
        /// </summary>
        private System.Collections.Generic.List<int> pageSelectRows;
        /// <summary>
        /// Saved FocusedRowHandle for each tab. It is written next to pageSelectRows when the tab
        /// changes, and Intial sizes both lists.
        /// </summary>
        private System.Collections.Generic.List<int> pageFocusRows;
        /// <summary>
        /// The main window, looked up by form name. Several handlers look it up again before use,
        /// and most actions reach the page list, COMManager and the translator through it.
        /// </summary>
        private MainMDI mymdi;
        /// <summary>
        /// Rows for every visible read-only parameter. The normal pages show copies of it
        /// (CurrentEditTable).
        /// </summary>
        private System.Data.DataTable EditTable;
        /// <summary>
        /// Bound to the grid while the favourites tab is shown. Each ReInitialSpecialTable call
        /// replaces it rather than editing it, and the timer writes into it when CurrentPage is
        /// user-defined.
        /// </summary>
        public System.Data.DataTable SpecialEditTable;
        /// <summary>
        /// Rebuilt on every ChangePage for a normal tab. The timer writes values into it by row
        /// index, so its row order must match CurrentPage's object list.
        /// </summary>
        public System.Data.DataTable CurrentEditTable;
        /// <summary>
        /// The object list last passed to FillTable. ChangePage looks names up in it by FuncCode,
        /// and both XML paths hand it to XmlHelper.
        /// </summary>
        private System.Collections.Generic.List<CommunicateObject> Myobjects;
        private byte[] NULLPicture;
        /// <summary>
        /// -1 until the first tab change has been handled.
        /// </summary>
        private int lastpage = -1;
        /// <summary>
        /// The page whose objects pair up row by row with the bound table. ChangePage and
        /// ReadFromXml set it and ReIntialElement clears it. While it is null, the timer only
        /// empties COMManager's list.
        /// </summary>
        private DB100.UserClass.ShowPage CurrentPage;
        /// <summary>
        /// The favourites page in the document's page list, found by name. It is null until one is
        /// created or loaded, and ChangeTabVisibility drops it.
        /// </summary>
        private DB100.UserClass.ShowPage SpecialPage;
        /// <summary>
        /// The favourites tab. The reference is kept even while the tab is detached from tabPara,
        /// so it can be added back without being recreated.
        /// </summary>
        private TabPage SpecialTabPage;
        /// <summary>
        /// Written only here: true while tab 0 is selected, and false once the timer finds the form
        /// hidden.
        /// </summary>
        public bool SpeedRead;
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton 保存SToolStripButton;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton 帮助LToolStripButton;
        private StatusStrip statusStrip1;
        private TabPage P0;
        /// <summary>
        /// The single grid control. ChangePage and InitialPage move it onto the tab that should
        /// show it.
        /// </summary>
        private GridControl Monitor;
        private GridColumn ParameterName;
        private GridColumn ParameterValue;
        private GridColumn ParameterUnit;
        private GridColumn ParameterDescription;
        /// <summary>
        /// Enabled on Load. Each tick refreshes the bound table and the visible-object list.
        /// </summary>
        private Timer timer1;
        public TabControl tabPara;
        public GridView MonitorView;
        /// <summary>
        /// Refresh column. Through repositoryItemPictureEdit1 it shows the byte-array frames stored
        /// in the table.
        /// </summary>
        private GridColumn gridColumn1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Bound to FuncCode. Every lookup from a grid row back to its CommunicateObject reads this
        /// cell.
        /// </summary>
        private GridColumn FuntionCode;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripButton toolStripButton4;
        private ToolStripMenuItem addToToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem addGroupBeforToolStripMenuItem;
        private ToolStripMenuItem 删除组别ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 删除参数ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem 上移ToolStripMenuItem;
        private ToolStripMenuItem 下移ToolStripMenuItem;
        /// <summary>
        /// Right-click menu. ChangePage, ChangePageFunc, row focus and row clicks switch its items'
        /// visibility.
        /// </summary>
        public ContextMenuStrip contextMenuStrip2;

        public StateForm()
        {
            // This must run first, because InitialTable binds to the Monitor grid that it creates.
            this.InitializeComponent();
            // Binds the still empty EditTable, so the grid has a source before any page is loaded.
            this.InitialTable();
            // Found by form name; this is null if the main window is not open.
            this.mymdi = (MainMDI) Application.OpenForms["MainMDI"];
            // The eight frames, in this order, form the turning refresh indicator. iRealShowIndex
            // picks one of them.
            this.Picture1 = BitmapToBytes(DB100.Properties.Resources.Rotate1);
            this.Picture2 = BitmapToBytes(DB100.Properties.Resources.Rotate2);
            this.Picture3 = BitmapToBytes(DB100.Properties.Resources.Rotate3);
            this.Picture4 = BitmapToBytes(DB100.Properties.Resources.Rotate4);
            this.Picture5 = BitmapToBytes(DB100.Properties.Resources.Rotate5);
            this.Picture6 = BitmapToBytes(DB100.Properties.Resources.Rotate6);
            this.Picture7 = BitmapToBytes(DB100.Properties.Resources.Rotate7);
            this.Picture8 = BitmapToBytes(DB100.Properties.Resources.Rotate8);
            this.Pictures = new System.Collections.Generic.List<byte[]>();
            this.Pictures.Add(this.Picture1);
            this.Pictures.Add(this.Picture2);
            this.Pictures.Add(this.Picture3);
            this.Pictures.Add(this.Picture4);
            this.Pictures.Add(this.Picture5);
            this.Pictures.Add(this.Picture6);
            this.Pictures.Add(this.Picture7);
            this.Pictures.Add(this.Picture8);
            // Blank image shown in the Refresh cell of group header rows.
            this.NULLPicture = BitmapToBytes(DB100.Properties.Resources.transpant);
        }

        /// <summary>
        /// Saves only the favourites page, through WriteToXml.
        /// </summary>
        private void 保存SToolStripButton_Click(object sender, EventArgs e)
        {
            this.WriteToXml();
        }

        private void 剪切UToolStripButton_Click(object sender, EventArgs e)
        {
            this.ResfeshCurrentSignal();
        }

        private void 打开OToolStripButton_Click(object sender, EventArgs e)
        {
        }

        private void 打开常用参数页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Re-adds the detached favourites tab. If none was ever created, the user is told to
            // add parameters first.
            if (this.SpecialTabPage != null)
            {
                // The tab is added only when tabPara does not already contain it, so a repeated
                // click does nothing.
                if ((this.SpecialTabPage != null) && !this.tabPara.TabPages.Contains(this.SpecialTabPage))
                {
                    this.tabPara.TabPages.Add(this.SpecialTabPage);
                }
            }
            else
            {
                MessageBox.Show(this.mymdi.LanguageTranslater("常用参数列表无参数，请先添加参数！|Common parameter list is null,please add parameters!"));
            }
        }

        /// <summary>
        /// Opens the help file in the executable's folder at the topic named in the call.
        /// </summary>
        private void 帮助LToolStripButton_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "ServoPlorer help.chm", HelpNavigator.Topic, "状态监控.htm");
        }

        /// <summary>
        /// Moves the focused favourites row one place up, rebuilds the table and keeps the moved
        /// row focused and selected.
        /// </summary>
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the favourites tab has a Tag, so the command does nothing on normal tabs.
            if (this.tabPara.SelectedTab.Tag != null)
            {
                if (this.MonitorView.IsFindPanelVisible)
                {
                    MessageBox.Show(this.mymdi.LanguageTranslater("查找功能下该功能不能使用|Finding can't be used under this function"));
                }
                else
                {
                    // The focused handle is treated as the item's index in the list, and negative
                    // handles are ignored.
                    int focusedRowHandle = this.MonitorView.FocusedRowHandle;
                    if ((focusedRowHandle >= 0) && (this.CurrentPage.MyCommucateobjects.Count != 0))
                    {
                        // Row handles are used directly as list indexes. That only holds while the
                        // grid shows every row unfiltered, which is why the find panel blocks this
                        // command.
                        string func = this.MonitorView.GetRowCellValue(focusedRowHandle, this.FuntionCode).ToString();
                        // Grouped rows on the favourites page have their FuncCode indented by four
                        // spaces, so the cell text is trimmed before matching sFuncCode.
                        CommunicateObject item = this.CurrentPage.MyCommucateobjects.Find(x => (x.sFuncCode == func.Trim()));
                        if ((item != null) && !item.bSpecialUse)
                        {
                            // A row only moves within its own kind: never past a group header, and
                            // never between a grouped and an ungrouped neighbour. This keeps each
                            // group's members directly under their header.
                            if (item != this.CurrentPage.MyCommucateobjects[0])
                            {
                                // The neighbour one row up decides whether the move may happen.
                                // For example, a grouped row at index 3 directly under its header
                                // at index 2 stays put, because that neighbour has bSpecialUse
                                // set.
                                CommunicateObject obj3 = this.CurrentPage.MyCommucateobjects[focusedRowHandle - 1];
                                if (!obj3.bSpecialUse && (obj3.bTabUse == item.bTabUse))
                                {
                                    // Switching MultiSelect off and back on drops the earlier
                                    // selection, so only the moved row ends up selected.
                                    this.MonitorView.OptionsSelection.MultiSelect = false;
                                    // Remove and then Insert at the handle minus 1. For [A, B, C]
                                    // with C focused at index 2, the result is [A, C, B].
                                    this.CurrentPage.MyCommucateobjects.Remove(item);
                                    this.CurrentPage.MyCommucateobjects.Insert(focusedRowHandle - 1, item);
                                    // The table is rebuilt at once. Otherwise the next tick would
                                    // write values for the new order into rows that still follow
                                    // the old order.
                                    this.ReInitialSpecialTable();
                                    this.MonitorView.OptionsSelection.MultiSelect = true;
                                    // Focus and selection follow the item to its new index.
                                    this.MonitorView.FocusedRowHandle = focusedRowHandle - 1;
                                    this.MonitorView.SelectRow(focusedRowHandle - 1);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the focused favourites row one place down, under the same rules as the move-up
        /// command.
        /// </summary>
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.tabPara.SelectedTab.Tag != null)
            {
                if (this.MonitorView.IsFindPanelVisible)
                {
                    MessageBox.Show(this.mymdi.LanguageTranslater("查找功能下该功能不能使用|Finding can't be used under this function"));
                }
                else
                {
                    int focusedRowHandle = this.MonitorView.FocusedRowHandle;
                    if ((focusedRowHandle >= 0) && (this.CurrentPage.MyCommucateobjects.Count != 0))
                    {
                        string func = this.MonitorView.GetRowCellValue(focusedRowHandle, this.FuntionCode).ToString();
                        CommunicateObject item = this.CurrentPage.MyCommucateobjects.Find(x => (x.sFuncCode == func.Trim()));
                        if ((item != null) && !item.bSpecialUse)
                        {
                            // Same rules as moving up, mirrored. The last item cannot move down.
                            if (item != this.CurrentPage.MyCommucateobjects[this.CurrentPage.MyCommucateobjects.Count - 1])
                            {
                                // The focused handle is taken as the item's index, so handle plus
                                // 1 exists because the item is not the last one.
                                CommunicateObject obj3 = this.CurrentPage.MyCommucateobjects[focusedRowHandle + 1];
                                if (!obj3.bSpecialUse && (obj3.bTabUse == item.bTabUse))
                                {
                                    this.MonitorView.OptionsSelection.MultiSelect = false;
                                    this.CurrentPage.MyCommucateobjects.Remove(item);
                                    // For [A, B, C] with A focused at index 0, the result is [B,
                                    // A, C].
                                    this.CurrentPage.MyCommucateobjects.Insert(focusedRowHandle + 1, item);
                                    this.ReInitialSpecialTable();
                                    this.MonitorView.OptionsSelection.MultiSelect = true;
                                    this.MonitorView.FocusedRowHandle = focusedRowHandle + 1;
                                    this.MonitorView.SelectRow(focusedRowHandle + 1);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the last tab, the favourites page, but keeps it in SpecialTabPage so the
        /// open-favourites command can add it back.
        /// </summary>
        private void addGroupAfterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This assumes the favourites tab is last, as it is when addToToolStripMenuItem_Click
            // or ReadFromXml append it.
            this.SpecialTabPage = this.tabPara.TabPages[this.tabPara.TabPages.Count - 1];
            this.tabPara.TabPages.Remove(this.SpecialTabPage);
        }

        /// <summary>
        /// Inserts a named group header before the first selected row and marks every selected row
        /// as a member of the group (bTabUse), which shows them indented.
        /// </summary>
        private void addGroupBeforToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.MonitorView.IsFindPanelVisible)
            {
                MessageBox.Show(this.mymdi.LanguageTranslater("查找功能下该功能不能使用|Finding can't be used under this function"));
            }
            else
            {
                // RefClassValue carries the name typed into AddPageForm back to this handler.
                RefClassValue obj2 = new RefClassValue();
                AddPageForm ex = new AddPageForm(obj2);
                ex.ShowDialog();
                // When the dialog leaves valid false, nothing changes.
                if (ex.valid)
                {
                    // A header is a CommunicateObject with bSpecialUse set. Every handler here
                    // treats such a row as having no parameter to read, move or open.
                    CommunicateObject item = new CommunicateObject {
                        bSpecialUse = true,
                        sChineseName = obj2.Name
                    };
                    int[] selectedRows = this.MonitorView.GetSelectedRows();
                    for (int i = 0; i < selectedRows.GetLength(0); i++)
                    {
                        // Selected handles past the end of the list are skipped rather than
                        // indexed.
                        if (this.SpecialPage.MyCommucateobjects.Count > selectedRows[i])
                        {
                            this.SpecialPage.MyCommucateobjects[selectedRows[i]].bTabUse = true;
                        }
                    }
                    // The header goes above the first selected handle. For example, selecting rows
                    // 3 and 4 flags both, then the header is inserted at 3, pushing them to 4 and
                    // 5.
                    int index = (selectedRows.Length > 0) ? selectedRows[0] : -1;
                    if ((this.SpecialPage != null) && (index >= 0))
                    {
                        // The header is inserted only after the flags are set, so the selected
                        // indexes still point at the member rows.
                        this.SpecialPage.MyCommucateobjects.Insert(index, item);
                        this.ReInitialSpecialTable();
                        // Turning MultiSelect off and on again clears the old selection, so only
                        // the new header ends up selected.
                        this.MonitorView.OptionsSelection.MultiSelect = false;
                        this.MonitorView.OptionsSelection.MultiSelect = true;
                        this.MonitorView.FocusedRowHandle = index;
                        this.MonitorView.SelectRow(index);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the favourites page and its tab on first use. The tab's Tag marks it as
        /// user-defined, and its Name is the key used by ChangeLanguage.
        /// </summary>
        private void addToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mymdi = (MainMDI) Application.OpenForms["MainMDI"];
            // The page is found by comparing PageName with the translator's output for the key,
            // while a new page stores the key itself as its PageName.
            DB100.UserClass.ShowPage specialPage = this.mymdi.doc.MyMonitorPages.Find(x => (x.PageName == this.mymdi.LanguageTranslater("常用参数")));
            if (specialPage == null)
            {
                TabPage item = new TabPage();
                item.Text = this.mymdi.LanguageTranslater("常用参数|Common parameter");
                // ChangePage, ChangePageFunc and the move commands treat any non-null Tag as the
                // favourites tab.
                item.Tag = true;
                item.Name = "常用参数";
                this.tabPara.TabPages.Add(item);
                this.SpecialTabPage = item;
                specialPage = new DB100.UserClass.ShowPage();
                specialPage.bUserDefine = true;
                specialPage.PageName = "常用参数";
                // The page is added last to MyMonitorPages, as the tab was added last to tabPara,
                // so tab index and page index keep matching.
                this.mymdi.doc.MyMonitorPages.Add(specialPage);
            }
            else if ((this.SpecialTabPage != null) && !this.tabPara.TabPages.Contains(this.SpecialTabPage))
            {
                this.tabPara.TabPages.Add(this.SpecialTabPage);
            }
            // The selected tab's page supplies the object count that bounds the selected row
            // handles below.
            int selectedIndex = this.tabPara.SelectedIndex;
            if (selectedIndex >= 0)
            {
                int[] selectedRows = this.MonitorView.GetSelectedRows();
                foreach (int num2 in selectedRows)
                {
                    // Stops at the first selected handle past the end of the page's object list.
                    if (num2 >= this.mymdi.doc.MyMonitorPages[selectedIndex].MyCommucateobjects.Count)
                    {
                        break;
                    }
                    // The code is matched without trimming, because normal pages never indent
                    // their FuncCode cells.
                    string func = this.MonitorView.GetRowCellValue(num2, this.FuntionCode).ToString();
                    CommunicateObject item = this.CurrentPage.MyCommucateobjects.Find(x => (x.sFuncCode == func));
                    // The Contains check keeps a parameter from being added to the favourites
                    // twice.
                    if (!specialPage.MyCommucateobjects.Contains(item))
                    {
                        specialPage.MyCommucateobjects.Add(item);
                    }
                    // SpecialPage is set only inside the loop, so it keeps its earlier value when
                    // no row is selected.
                    this.SpecialPage = specialPage;
                }
            }
        }

        /// <summary>
        /// The Value column is fixed at 60 px. Description takes whatever width remains after the
        /// other columns and a 36 px margin. For example, with a grid 800 px wide and other columns
        /// totalling 400 px, Description gets 364 px. If nothing remains, it is best-fit instead.
        /// </summary>
        private void autoWidth()
        {
            int num = 0;
            // Best fit runs first, so the columns being summed have their content widths.
            this.MonitorView.BestFitColumns();
            // Value is set after best fit, so it always counts as 60 in the sum.
            this.ParameterValue.Width = 60;
            foreach (GridColumn column in this.MonitorView.Columns)
            {
                if (column.FieldName != "Description")
                {
                    // FuncCode and Refresh are included in this sum, unlike the sum in
                    // ChangePageFunc.
                    num += column.Width;
                }
            }
            int width = (this.Monitor.Width - 36) - num;
            if (width > 0)
            {
                this.ParameterDescription.Width = width;
            }
            else
            {
                this.ParameterDescription.BestFit();
            }
        }

        /// <summary>
        /// Saves in the bitmap's own RawFormat, so the bytes keep the resource's encoding. The
        /// grid's picture editor stores images as byte arrays, which is what the Refresh column
        /// holds.
        /// </summary>
        public static byte[] BitmapToBytes(Bitmap Bitmap)
        {
            MemoryStream stream = null;
            try
            {
                stream = new MemoryStream();
                Bitmap.Save(stream, Bitmap.RawFormat);
                // ToArray copies the buffer, so the array stays usable after the stream is closed
                // below.
                return stream.ToArray();
            }
            catch (ArgumentNullException exception)
            {
                throw exception;
            }
            finally
            {
                stream.Close();
            }
        }

        /// <summary>
        /// Builds the list of objects whose rows are on screen. The range runs from TopRowIndex to
        /// the row hit 20 px above the grid's bottom edge, or to the last row when that point hits
        /// no row. Only this list is handed to COMManager. When the form is hidden or minimised,
        /// the list is cleared instead.
        /// </summary>
        private void ChangeAskElement()
        {
            int height = this.Monitor.Height;
            // The hit test at x 1 and 20 px above the grid's bottom finds the last visible row.
            // For example, a 300 px grid is probed at y 280.
            GridHitInfo info = this.MonitorView.CalcHitInfo(new Point(1, height - 20));
            int topRowIndex = this.MonitorView.TopRowIndex;
            int rowHandle = info.RowHandle;
            // A negative handle means the probe landed below the last row, so every row down to
            // the end counts as visible.
            if (rowHandle < 0)
            {
                rowHandle = this.MonitorView.RowCount - 1;
            }
            List<CommunicateObject> list = new List<CommunicateObject>();
            if (this.Visible && (base.WindowState != FormWindowState.Minimized))
            {
                // Every row is walked, not just the window, so rows scrolled out of view get bShow
                // cleared.
                for (int i = 0; i < this.MonitorView.RowCount; i++)
                {
                    if ((i >= topRowIndex) && (i <= rowHandle))
                    {
                        // Group header rows (bSpecialUse) are never added, since they carry no
                        // parameter.
                        if ((i < this.CurrentPage.MyCommucateobjects.Count) && !this.CurrentPage.MyCommucateobjects[i].bSpecialUse)
                        {
                            this.CurrentPage.MyCommucateobjects[i].bShow = true;
                            if (!list.Contains(this.CurrentPage.MyCommucateobjects[i]))
                            {
                                list.Add(this.CurrentPage.MyCommucateobjects[i]);
                            }
                        }
                        continue;
                    }
                    // Rows outside the window index the list without the Count check used above,
                    // so the grid must not hold more rows than CurrentPage has objects.
                    this.CurrentPage.MyCommucateobjects[i].bShow = false;
                }
                // The list is replaced rather than edited, so COMManager gets a new object on each
                // call.
                this.mymdi.doc.COMManager.MyCommucateObjsCurrentMonitorPage = list;
            }
            else
            {
                this.mymdi.doc.COMManager.MyCommucateObjsCurrentMonitorPage.Clear();
            }
        }

        /// <summary>
        /// Moving SelectedIndex away and back forces SelectedIndexChanged, which rebuilds the
        /// current page with names in the new language. From index 0, the decrement gives -1, so
        /// tab 1 is used as the temporary stop instead.
        /// </summary>
        public void ChangeLanguage(bool chinese)
        {
            // Only the favourites tab is renamed here; the other tab texts come from page names
            // when the tabs are built.
            foreach (TabPage page in this.tabPara.TabPages)
            {
                if (page.Name == "常用参数")
                {
                    page.Text = this.mymdi.LanguageTranslater("常用参数|Common parameter", chinese);
                    break;
                }
            }
            if (this.Visible)
            {
                // The index is stored and then stepped away and back. For example, on tab 2 it
                // goes 2, 1, 2, and on tab 0 it goes 0, -1, 1, 0.
                int selectedIndex = this.tabPara.SelectedIndex;
                this.tabPara.SelectedIndex--;
                if (this.tabPara.SelectedIndex == -1)
                {
                    this.tabPara.SelectedIndex = 1;
                }
                this.tabPara.SelectedIndex = selectedIndex;
            }
            else
            {
                int num2 = this.tabPara.SelectedIndex;
                this.tabPara.SelectedIndex--;
                if (this.tabPara.SelectedIndex == -1)
                {
                    this.tabPara.SelectedIndex = 1;
                }
                this.tabPara.SelectedIndex = num2;
                // While the form is hidden, the page is also rebuilt directly through
                // ChangePageFunc.
                this.ChangePageFunc();
            }
        }

        /// <summary>
        /// Rebinds the grid for the selected tab, resizes Description and shows the group and move
        /// commands only on the favourites tab.
        /// </summary>
        private void ChangePageFunc()
        {
            this.ChangePage(this.tabPara.SelectedIndex);
            this.Monitor.Focus();
            this.MonitorView.BestFitColumns();
            // Same rule as autoWidth, but with a 32 px margin and without FuncCode in the sum.
            int num = (this.Monitor.Width - 0x20) - (((this.ParameterName.Width + this.ParameterValue.Width) + this.ParameterUnit.Width) + this.gridColumn1.Width);
            if (num > 0)
            {
                this.ParameterDescription.Width = num;
            }
            else
            {
                this.ParameterDescription.BestFit();
            }
            if (this.tabPara.SelectedTab != null)
            {
                if (this.tabPara.SelectedTab.Tag != null)
                {
                    this.addGroupBeforToolStripMenuItem.Visible = true;
                    this.上移ToolStripMenuItem.Visible = true;
                    this.下移ToolStripMenuItem.Visible = true;
                }
                else
                {
                    this.上移ToolStripMenuItem.Visible = false;
                    this.下移ToolStripMenuItem.Visible = false;
                    this.addGroupBeforToolStripMenuItem.Visible = false;
                }
            }
        }

        /// <summary>
        /// Tab index and MyMonitorPages index are taken to be the same; InitialPage creates the
        /// tabs in that order. A tab whose Tag is set is the favourites page and is bound to
        /// SpecialEditTable. Every other tab gets a copy of EditTable with Name, Unit and
        /// Description read again from Myobjects.
        /// </summary>
        public void ChangePage(int index)
        {
            this.mymdi = (MainMDI) Application.OpenForms["MainMDI"];
            this.tabPara.SuspendLayout();
            if (index >= 0)
            {
                // SpecialPage is found again on every page change, so it follows the document's
                // current list.
                this.SpecialPage = this.mymdi.doc.MyMonitorPages.Find(x => (x.PageName == this.mymdi.LanguageTranslater("常用参数")));
                TabPage page = this.tabPara.TabPages[index];
                if (page.Tag != null)
                {
                    this.ReInitialSpecialTable();
                    // The favourites tab offers the delete commands, and normal tabs offer adding
                    // to favourites.
                    this.addToToolStripMenuItem.Visible = false;
                    this.删除参数ToolStripMenuItem.Visible = true;
                    this.删除组别ToolStripMenuItem.Visible = true;
                }
                else
                {
                    this.addToToolStripMenuItem.Visible = true;
                    this.删除参数ToolStripMenuItem.Visible = false;
                    this.删除组别ToolStripMenuItem.Visible = false;
                    // A new table is built each time, so rows from a previous tab never remain.
                    this.CurrentEditTable = new System.Data.DataTable();
                    this.CurrentEditTable.Columns.Add("Refresh", typeof(byte[]));
                    this.CurrentEditTable.Columns.Add("FuncCode");
                    this.CurrentEditTable.Columns.Add("Name");
                    this.CurrentEditTable.Columns.Add("Value");
                    this.CurrentEditTable.Columns.Add("Unit");
                    this.CurrentEditTable.Columns.Add("Description");
                    foreach (DataRow row in this.EditTable.Rows)
                    {
                        // Every FuncCode in EditTable must exist in Myobjects. A missing code
                        // leaves item null, and the next line throws.
                        CommunicateObject item = this.Myobjects.Find(x => (x.sFuncCode == row["FuncCode"].ToString()));
                        // These writes change the EditTable row itself, so EditTable also picks up
                        // the current language.
                        row["Name"] = item.Name;
                        row["Unit"] = item.Unit;
                        row["Description"] = item.Description;
                        // ItemArray copies the values into a new row, so the timer's writes to
                        // CurrentEditTable never reach EditTable.
                        this.CurrentEditTable.Rows.Add(row.ItemArray);
                    }
                    this.Monitor.DataSource = this.CurrentEditTable;
                }
                // The single grid control is moved onto whichever tab is selected; adding it to a
                // tab takes it off the previous one.
                this.tabPara.TabPages[index].Controls.Add(this.Monitor);
                // CurrentPage comes from SelectedIndex, not from index. The two agree when
                // ChangePageFunc is the caller.
                this.CurrentPage = this.mymdi.doc.MyMonitorPages[this.tabPara.SelectedIndex];
                this.tabPara.ResumeLayout();
            }
        }

        /// <summary>
        /// Drops the favourites page from the document's page list and rebuilds all tabs from what
        /// remains.
        /// </summary>
        public void ChangeTabVisibility()
        {
            if (this.SpecialPage != null)
            {
                this.mymdi.doc.MyMonitorPages.Remove(this.SpecialPage);
            }
            this.SpecialPage = null;
            // InitialPage clears and recreates every tab from the remaining pages, so the
            // favourites tab disappears as well.
            this.InitialPage(this.mymdi.doc.MyMonitorPages);
        }

        /// <summary>
        /// Only read-only parameters (ReadType.R) that DecideVisible accepts get a row. Each row
        /// starts on the first indicator frame, with value 0.
        /// </summary>
        public void FillTable(System.Collections.Generic.List<CommunicateObject> objects, int index)
        {
            // Myobjects is replaced before the rows are built, so later ChangePage lookups use
            // this list.
            this.Myobjects = objects;
            this.EditTable.Rows.Clear();
            foreach (CommunicateObject obj2 in objects)
            {
                // Writable parameters never get a row, nor do objects that DecideVisible rejects.
                if ((obj2.ReadWrite == ReadType.R) && this.mymdi.doc.DecideVisible(obj2))
                {
                    // Value holds 0 until the timer writes the formatted reading.
                    this.EditTable.Rows.Add(new object[] { this.Picture1, obj2.sFuncCode, obj2.Name, 0, obj2.Unit, obj2.Description });
                }
            }
        }

        /// <summary>
        /// Sum of the main column widths plus 60 px of padding; Description is not included.
        /// </summary>
        public int GetWidth()
        {
            return (((this.ParameterName.Width + this.ParameterValue.Width + this.ParameterUnit.Width + this.gridColumn1.Width) + this.FuntionCode.Width) + 60);
        }

        /// <summary>
        /// These six column names are the FieldNames of the grid columns. ChangePage and
        /// ReInitialSpecialTable build the same six columns, and all three must stay in step.
        /// </summary>
        private void InitialTable()
        {
            this.EditTable = new System.Data.DataTable();
            this.EditTable.Columns.Add("Refresh", typeof(byte[]));
            this.EditTable.Columns.Add("FuncCode");
            this.EditTable.Columns.Add("Name");
            this.EditTable.Columns.Add("Value");
            this.EditTable.Columns.Add("Unit");
            this.EditTable.Columns.Add("Description");
            this.Monitor.DataSource = this.EditTable;
        }

        /// <summary>
        /// Makes one slot per page; -1 means nothing has been stored for that page yet. index must
        /// be at least the number of tabs, or the slot write in tabPara_SelectedIndexChanged goes
        /// out of range.
        /// </summary>
        public void Intial(int index)
        {
            // Both lists are replaced, so any rows saved earlier are lost.
            this.pageSelectRows = new System.Collections.Generic.List<int>();
            this.pageFocusRows = new System.Collections.Generic.List<int>();
            for (int i = 0; i < index; i++)
            {
                this.pageFocusRows.Add(-1);
                this.pageSelectRows.Add(-1);
            }
        }

        /// <summary>
        /// Creates one tab per page in list order, so a tab's index matches its page's index. pages
        /// must not be empty, because tab 0 receives the grid.
        /// </summary>
        public void InitialPage(System.Collections.Generic.List<DB100.UserClass.ShowPage> pages)
        {
            this.tabPara.SuspendLayout();
            // Clearing leaves the grid without a tab until it is moved onto the new tab 0 below.
            this.tabPara.TabPages.Clear();
            int num = 0;
            foreach (DB100.UserClass.ShowPage page in pages)
            {
                num++;
                TabPage item = new TabPage {
                    Text = page.PageName
                };
                this.tabPara.TabPages.Add(item);
            }
            this.tabPara.TabPages[0].Controls.Add(this.Monitor);
            // Fill docking makes the grid take the whole tab, which autoWidth relies on when it
            // reads Monitor.Width.
            this.Monitor.Dock = DockStyle.Fill;
            this.tabPara.SelectedIndex = 0;
            this.tabPara.ResumeLayout();
        }

        private void MonitorView_DoubleClick(object sender, EventArgs e)
        {
            // DoubleClick carries no coordinates, so the cursor position is converted to grid
            // coordinates for the hit test.
            Point pt = this.Monitor.PointToClient(MousePosition);
            GridHitInfo info = this.MonitorView.CalcHitInfo(pt);
            int rowHandle = info.RowHandle;
            if (rowHandle >= 0)
            {
                this.MonitorView.FocusedRowHandle = rowHandle;
                this.mymdi = (MainMDI) Application.OpenForms["MainMDI"];
                string func = this.MonitorView.GetRowCellValue(rowHandle, this.FuntionCode).ToString();
                CommunicateObject obj2 = this.CurrentPage.MyCommucateobjects.Find(x => (x.sFuncCode == func.Trim()));
                // Detail view opens only for parameter rows with EffWay 0, never for group
                // headers.
                if (((obj2 != null) && !obj2.bSpecialUse) && (obj2.EffWay == 0))
                {
                    // DetailForm opens non-modally, so several can be open at the same time.
                    new DetailForm(obj2, false).Show();
                }
            }
        }

        /// <summary>
        /// The delete-group command is shown only for rows that are group members. The status bar
        /// shows "tab: parameter".
        /// </summary>
        private void MonitorView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            int focusedRowHandle = this.MonitorView.FocusedRowHandle;
            // The bounds and null checks stop a stale or out-of-range handle from indexing the
            // list.
            if ((((focusedRowHandle >= 0) && (this.CurrentPage != null)) && (focusedRowHandle < this.CurrentPage.MyCommucateobjects.Count)) && (this.CurrentPage.MyCommucateobjects[focusedRowHandle] != null))
            {
                if (this.CurrentPage.MyCommucateobjects[focusedRowHandle].bTabUse)
                {
                    this.删除组别ToolStripMenuItem.Visible = true;
                }
                else
                {
                    this.删除组别ToolStripMenuItem.Visible = false;
                }
                if (this.tabPara.SelectedTab != null)
                {
                    // The status bar shows the tab text, a colon and the parameter name.
                    this.toolStripStatusLabel1.Text = this.tabPara.SelectedTab.Text + ":" + this.CurrentPage.MyCommucateobjects[focusedRowHandle].Name;
                }
            }
        }

        /// <summary>
        /// A negative handle means the click was not on a data row, so adding to favourites is
        /// hidden.
        /// </summary>
        private void MonitorView_RowClick(object sender, RowClickEventArgs e)
        {
            int rowHandle = e.RowHandle;
            if (rowHandle < 0)
            {
                this.addToToolStripMenuItem.Visible = false;
            }
        }

        private void Monitor_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu opens at the cursor's screen position.
                this.contextMenuStrip2.Show(MousePosition);
            }
        }

        /// <summary>
        /// Makes sure a favourites page and tab exist before loading, then fills the page from the
        /// XML file and selects the last tab, where that page sits.
        /// </summary>
        private void ReadFromXml()
        {
            // The helper is given the file path and Myobjects, which FillTable supplies.
            XmlHelper helper = new XmlHelper(this.xmlPath, this.Myobjects);
            DB100.UserClass.ShowPage page = this.mymdi.doc.MyMonitorPages.Find(x => (x.PageName == this.mymdi.LanguageTranslater("常用参数")));
            if (page == null)
            {
                TabPage item = new TabPage();
                item.Text = this.mymdi.LanguageTranslater("常用参数|Common parameter");
                item.Tag = true;
                item.Name = "常用参数";
                this.tabPara.TabPages.Add(item);
                this.SpecialTabPage = item;
                page = new DB100.UserClass.ShowPage();
                page.bUserDefine = true;
                page.PageName = "常用参数";
                this.mymdi.doc.MyMonitorPages.Add(page);
            }
            // page is passed by ref, so ReadXml may replace it. SpecialPage and CurrentPage take
            // whatever comes back.
            helper.ReadXml(ref page);
            this.SpecialPage = page;
            this.CurrentPage = page;
            // When this changes the selected index, the tab-change handler rebinds the grid to the
            // favourites table.
            this.tabPara.SelectedIndex = this.tabPara.TabPages.Count - 1;
        }

        /// <summary>
        /// Only the favourites page is saved. Without one, the user gets a message and nothing is
        /// written.
        /// </summary>
        private void WriteToXml()
        {
            XmlHelper helper = new XmlHelper(this.xmlPath, this.Myobjects);
            if (this.SpecialPage == null)
            {
                MessageBox.Show(this.mymdi.LanguageTranslater("常用参数列表为空|Common parameter list is null"));
            }
            else
            {
                helper.WriteXml(this.SpecialPage);
            }
        }

        /// <summary>
        /// Loads the favourites from xmlPath, or logs a warning in the main window's history form
        /// when the file is absent.
        /// </summary>
        public void ReadCommonList()
        {
            if (!File.Exists(this.xmlPath))
            {
                this.mymdi.parameterHistoryForm.AddInfo(this.mymdi.LanguageTranslater("常用监控xml文件不存在|Config file doesn't exist"), "warning", "");
            }
            else
            {
                this.ReadFromXml();
                // The table is rebuilt after loading, so its rows match the loaded list.
                this.ReInitialSpecialTable();
            }
        }

        /// <summary>
        /// Rebuilds the favourites table from SpecialPage, one row per object in list order. A
        /// group header puts its name in the FuncCode column and leaves the other cells empty.
        /// Grouped members get their code prefixed with four spaces. Every row starts on the first
        /// indicator frame, with value 0.
        /// </summary>
        public void ReInitialSpecialTable()
        {
            this.SpecialEditTable = new System.Data.DataTable();
            this.SpecialEditTable.Columns.Add("Refresh", typeof(byte[]));
            this.SpecialEditTable.Columns.Add("FuncCode");
            this.SpecialEditTable.Columns.Add("Name");
            this.SpecialEditTable.Columns.Add("Value");
            this.SpecialEditTable.Columns.Add("Unit");
            this.SpecialEditTable.Columns.Add("Description");
            // With no SpecialPage, the new empty table is not bound, and the grid keeps its
            // previous source.
            if (this.SpecialPage != null)
            {
                foreach (CommunicateObject obj2 in this.SpecialPage.MyCommucateobjects)
                {
                    if (obj2.bSpecialUse)
                    {
                        this.SpecialEditTable.Rows.Add(new object[] { this.Picture1, obj2.Name, "", 0, "", "" });
                    }
                    else
                    {
                        // A grouped code X is shown as four spaces followed by X; lookups trim the
                        // spaces off again.
                        string str = obj2.bTabUse ? "    " : "";
                        string str2 = str + obj2.sFuncCode;
                        this.SpecialEditTable.Rows.Add(new object[] { this.Picture1, str2, obj2.Name, 0, obj2.Unit, obj2.Description });
                    }
                }
                this.Monitor.DataSource = this.SpecialEditTable;
            }
        }

        /// <summary>
        /// Forgets the favourites tab and the current page, then selects tab 0. The timer refreshes
        /// nothing until ChangePage sets CurrentPage again.
        /// </summary>
        public void ReIntialElement()
        {
            this.SpecialTabPage = null;
            this.CurrentPage = null;
            this.tabPara.SelectedIndex = 0;
        }

        private void ResfeshCurrentSignal()
        {
            int topRowIndex = this.MonitorView.TopRowIndex;
            int dataRowCount = this.MonitorView.DataRowCount;
        }

        /// <summary>
        /// The tab is found by its shown text, so pageName must be in the current language, and the
        /// first match wins.
        /// </summary>
        public void SelectParament(string pageName, string FuncCode)
        {
            foreach (TabPage page in this.tabPara.TabPages)
            {
                if (pageName == page.Text)
                {
                    // When the tab actually changes, the tab-change handler rebinds the grid
                    // before SelectFunc searches it.
                    this.tabPara.SelectedTab = page;
                    this.SelectFunc(FuncCode);
                    break;
                }
            }
        }

        private void SelectFunc(string code)
        {
            // An empty code selects nothing. Codes are compared with the untrimmed cell, so a
            // grouped favourites row only matches with its four leading spaces.
            if (code != "")
            {
                for (int i = 0; i < this.MonitorView.RowCount; i++)
                {
                    if (code == this.MonitorView.GetRowCellValue(i, this.FuntionCode).ToString())
                    {
                        // Turning MultiSelect off and on again drops any earlier selection, so
                        // only the found row stays selected.
                        this.MonitorView.OptionsSelection.MultiSelect = false;
                        this.MonitorView.OptionsSelection.MultiSelect = true;
                        this.MonitorView.SelectRow(i);
                        this.MonitorView.FocusedRowHandle = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Closing is cancelled and the form is hidden instead, so the same instance, with its
        /// pages and favourites, is reused. The main window's menu check is cleared to match.
        /// </summary>
        private void StateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.mymdi = (MainMDI) Application.OpenForms["MainMDI"];
            this.mymdi.StateMenu.Checked = false;
            e.Cancel = true;
            base.Hide();
        }

        /// <summary>
        /// Also wired to the form's Click event. Each window-menu item is renamed from FormName at
        /// the same index, so FormName needs at least as many entries as the menu.
        /// </summary>
        private void StateForm_Load(object sender, EventArgs e)
        {
            this.mymdi = (MainMDI) Application.OpenForms["MainMDI"];
            for (int i = 0; i < this.mymdi.windowsMenu.DropDownItems.Count; i++)
            {
                ToolStripMenuItem item = this.mymdi.windowsMenu.DropDownItems[i] as ToolStripMenuItem;
                if (item != null)
                {
                    this.mymdi.windowsMenu.DropDownItems[i].Name = this.mymdi.FormName[i];
                }
            }
            // The main window's status label shows this form's title.
            this.mymdi.StatusLabel.Text = this.Text;
            // The timer starts only here, so values are not refreshed before Load or a click on
            // the form.
            this.timer1.Enabled = true;
            this.tabPara.SelectedIndex = 0;
        }

        /// <summary>
        /// Keeps Description filling the rest of the grid's width after a resize.
        /// </summary>
        private void StateForm_Resize(object sender, EventArgs e)
        {
            this.autoWidth();
        }

        private void StateForm_Shown(object sender, EventArgs e)
        {
            this.autoWidth();
        }

        /// <summary>
        /// SpeedRead is true only while the first tab is shown. The outgoing tab's top row and
        /// focused row are stored in its slot first. A stale lastpage beyond the slot list falls
        /// back to slot 0.
        /// </summary>
        private void tabPara_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SpeedRead = this.tabPara.SelectedIndex == 0;
            // lastpage is -1 before the first change, so saving is skipped when there is no
            // outgoing tab.
            if (this.lastpage != -1)
            {
                if (this.lastpage >= this.pageSelectRows.Count)
                {
                    this.lastpage = 0;
                }
                this.pageSelectRows[this.lastpage] = this.MonitorView.TopRowIndex;
                this.pageFocusRows[this.lastpage] = this.MonitorView.FocusedRowHandle;
            }
            // Rebinding must come before ChangeAskElement, because it reads the new CurrentPage
            // and row range.
            this.ChangePageFunc();
            this.ChangeAskElement();
            if (((this.mymdi != null) && (this.tabPara.SelectedIndex >= 0)) && (this.tabPara.SelectedIndex < this.mymdi.doc.MyMonitorPages.Count))
            {
                this.autoWidth();
                // lastpage is only updated when the new index has a matching monitor page.
                this.lastpage = this.tabPara.SelectedIndex;
            }
        }

        /// <summary>
        /// Fires every 400 ms. Whenever the grid is not visible or no page is current, the
        /// COMManager list for this page is emptied, so no rows are asked for.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // SpeedRead drops as soon as the form is hidden, and only a tab change sets it again.
            if (!this.Visible)
            {
                this.SpeedRead = false;
            }
            // mymdi must already be set here; Load assigns it before enabling the timer.
            if ((this.CurrentPage != null) && (this.mymdi.doc.COMManager != null))
            {
                // A grid that is not visible asks for nothing, even while a page is current.
                if (!this.Monitor.Visible)
                {
                    this.mymdi.doc.COMManager.MyCommucateObjsCurrentMonitorPage.Clear();
                }
                else
                {
                    // bUserDefine picks the table: the favourites page writes into
                    // SpecialEditTable, and any other page into CurrentEditTable.
                    if (this.CurrentPage.bUserDefine)
                    {
                        this.UpdateTableShow(this.CurrentPage, this.SpecialEditTable);
                    }
                    else
                    {
                        this.UpdateTableShow(this.CurrentPage, this.CurrentEditTable);
                    }
                    this.ChangeAskElement();
                }
            }
            else if (this.mymdi.doc.COMManager != null)
            {
                this.mymdi.doc.COMManager.MyCommucateObjsCurrentMonitorPage.Clear();
            }
        }

        /// <summary>
        /// Runs on every timer tick. Row i of dt must be the row for page.MyCommucateobjects[i], so
        /// the table must be rebuilt whenever the list is reordered, inserted into or shortened. A
        /// fresh value (iUpdateIndex differs from iUpdateShowIndex) restarts the count, and the
        /// indicator then turns for four more ticks. With the 400 ms timer, it keeps spinning for
        /// about 1.6 s after the last update and then stops on its current frame.
        /// </summary>
        public void UpdateTableShow(DB100.UserClass.ShowPage page, System.Data.DataTable dt)
        {
            // dt needs at least as many rows as the list has objects, or dt.Rows[i] throws.
            for (int i = 0; i < page.MyCommucateobjects.Count; i++)
            {
                CommunicateObject obj2 = page.MyCommucateobjects[i];
                if (!obj2.bSpecialUse)
                {
                    // Trace: the tick that sees a new value advances the frame with iTimes 0, the
                    // next three ticks advance it with iTimes 1 to 3, and from iTimes 4 the frame
                    // holds.
                    if (obj2.iUpdateIndex != obj2.iUpdateShowIndex)
                    {
                        obj2.iTimes = 0;
                        obj2.bUpdate = true;
                    }
                    else if (obj2.iTimes < 4)
                    {
                        obj2.bUpdate = true;
                    }
                    else
                    {
                        obj2.bUpdate = false;
                    }
                    if (obj2.bUpdate && !this.mymdi.doc.bCommunateError)
                    {
                        // The frame index wraps through 0..7, one step per tick, matching the
                        // eight entries in Pictures. It does not advance while bCommunateError is
                        // set, so the indicator freezes during a communication error.
                        obj2.iRealShowIndex++;
                        if (obj2.iRealShowIndex == 8)
                        {
                            obj2.iRealShowIndex = 0;
                        }
                        // The seen update index is synced only when the frame advances. During a
                        // communication error, a new value stays pending and keeps resetting
                        // iTimes on every tick.
                        obj2.iUpdateShowIndex = obj2.iUpdateIndex;
                    }
                    dt.Rows[i]["Refresh"] = this.Pictures[obj2.iRealShowIndex];
                    obj2.iTimes++;
                    // The value text is rebuilt on every tick from the object through
                    // DisplayHelper, whether or not it changed.
                    DB100.UserClass.DisplayHelper helper = new DB100.UserClass.DisplayHelper(obj2);
                    dt.Rows[i]["Value"] = helper.ToStr();
                }
                else
                {
                    // Group header rows have no value, so they get the transparent image instead
                    // of a frame.
                    dt.Rows[i]["Refresh"] = this.NULLPicture;
                }
            }
        }

        /// <summary>
        /// Selected handles are taken as ascending. Each removal shifts the later rows up by one,
        /// so num is subtracted. For example, selecting rows 2 and 5 removes index 2 and then index
        /// 4.
        /// </summary>
        private void 删除参数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Row handles are used as indexes into the current page's list. This command is shown
            // only on the favourites tab.
            int[] selectedRows = this.MonitorView.GetSelectedRows();
            int num = 0;
            foreach (int num2 in selectedRows)
            {
                if (num2 < 0)
                {
                    // A negative handle ends the command. Rows removed so far stay removed, and
                    // table and list still agree because they were cut in step.
                    return;
                }
                try
                {
                    // Before a row is removed, the grouped rows right after it lose their group
                    // flag, up to the next header or ungrouped row. This way, removing a header
                    // leaves its members as plain rows.
                    for (int i = (num2 - num) + 1; i < this.CurrentPage.MyCommucateobjects.Count; i++)
                    {
                        // Example: deleting header H from [H, a, b, c], where a and b are grouped,
                        // clears the flags on a and b and stops at c. Removing H then leaves [a,
                        // b, c].
                        CommunicateObject obj2 = this.CurrentPage.MyCommucateobjects[i];
                        if (obj2.bSpecialUse || !obj2.bTabUse)
                        {
                            break;
                        }
                        obj2.bTabUse = false;
                    }
                    // The table row and the list item are removed together so the index mapping in
                    // UpdateTableShow stays aligned. The table is then rebuilt anyway.
                    this.SpecialEditTable.Rows.RemoveAt(num2 - num);
                    this.CurrentPage.MyCommucateobjects.RemoveAt(num2 - num);
                }
                catch (Exception exception)
                {
                    // Any failure shows the exception text and stops without the final rebuild.
                    MessageBox.Show(exception.ToString());
                    return;
                }
                num++;
            }
            this.ReInitialSpecialTable();
        }

        /// <summary>
        /// Only clears the group flag of the selected rows. Group headers themselves stay in the
        /// list.
        /// </summary>
        private void 删除组别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.MonitorView.IsFindPanelVisible)
            {
                MessageBox.Show(this.mymdi.LanguageTranslater("查找功能下该功能不能使用|Finding can't be used under this function"));
            }
            else
            {
                int[] selectedRows = this.MonitorView.GetSelectedRows();
                foreach (int num in selectedRows)
                {
                    if ((num < 0) || (this.CurrentPage == null))
                    {
                        return;
                    }
                    CommunicateObject obj2 = this.CurrentPage.MyCommucateobjects[num];
                    if (obj2 != null)
                    {
                        obj2.bTabUse = false;
                    }
                }
                this.ReInitialSpecialTable();
            }
        }

        /// <summary>
        /// Exports the grid to an .xls file that the user picks. The filter text follows
        /// doc.bChinese.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            if (this.mymdi.doc.bChinese)
            {
                dialog.Filter = "excel文件(*.xls)|*.xls";
            }
            else
            {
                dialog.Filter = "excel file(*.xls)|*.xls";
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.MonitorView.ExportToXls(dialog.FileName);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Hands saving to the main window's parameter editor form.
            this.mymdi.editorparaform.SaveToEeprom();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Hands the restart to the main window.
            this.mymdi.RestartEx();
        }

        /// <summary>
        /// Shows a landscape print preview of the grid.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // A new PageSettings is used, so apart from landscape the printer's defaults apply.
            PageSettings pageSettings = new PageSettings();
            DynamicPrintHelper helper = new DynamicPrintHelper();
            // When printing is not available, nothing is shown.
            if (helper.IsPrintingAvailable)
            {
                helper.PageSettings = pageSettings;
                helper.PageSettings.Landscape = true;
                helper.ShowPreview(this.Monitor, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container holds the timer and the context menu, which are created with it in
            // InitializeComponent.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid is read-only with multi-select and fixed column widths, the
        /// timer runs at 400 ms, and all events are wired here, including the form's Click routed
        /// to StateForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DB100.StateForm));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.保存SToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.帮助LToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabPara = new System.Windows.Forms.TabControl();
            this.P0 = new System.Windows.Forms.TabPage();
            this.Monitor = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.addGroupBeforToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除组别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.删除参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MonitorView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ParameterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.FuntionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabPara.SuspendLayout();
            this.P0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Monitor)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonitorView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保存SToolStripButton,
            this.toolStripSeparator,
            this.toolStripButton1,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.帮助LToolStripButton});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // 保存SToolStripButton
            // 
            this.保存SToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.保存SToolStripButton, "保存SToolStripButton");
            this.保存SToolStripButton.Name = "保存SToolStripButton";
            this.保存SToolStripButton.Click += new System.EventHandler(this.保存SToolStripButton_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Name = "toolStripButton4";
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // 帮助LToolStripButton
            // 
            this.帮助LToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.帮助LToolStripButton, "帮助LToolStripButton");
            this.帮助LToolStripButton.Name = "帮助LToolStripButton";
            this.帮助LToolStripButton.Click += new System.EventHandler(this.帮助LToolStripButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // tabPara
            // 
            this.tabPara.Controls.Add(this.P0);
            resources.ApplyResources(this.tabPara, "tabPara");
            this.tabPara.Name = "tabPara";
            this.tabPara.SelectedIndex = 0;
            this.tabPara.SelectedIndexChanged += new System.EventHandler(this.tabPara_SelectedIndexChanged);
            // 
            // P0
            // 
            this.P0.Controls.Add(this.Monitor);
            resources.ApplyResources(this.P0, "P0");
            this.P0.Name = "P0";
            this.P0.UseVisualStyleBackColor = true;
            // 
            // Monitor
            // 
            this.Monitor.ContextMenuStrip = this.contextMenuStrip2;
            resources.ApplyResources(this.Monitor, "Monitor");
            gridLevelNode1.RelationName = "Level1";
            this.Monitor.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.Monitor.MainView = this.MonitorView;
            this.Monitor.Name = "Monitor";
            this.Monitor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.Monitor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MonitorView});
            this.Monitor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Monitor_MouseClick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToToolStripMenuItem,
            this.toolStripSeparator2,
            this.addGroupBeforToolStripMenuItem,
            this.删除组别ToolStripMenuItem,
            this.toolStripSeparator3,
            this.删除参数ToolStripMenuItem,
            this.toolStripSeparator5,
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            // 
            // addToToolStripMenuItem
            // 
            this.addToToolStripMenuItem.Name = "addToToolStripMenuItem";
            resources.ApplyResources(this.addToToolStripMenuItem, "addToToolStripMenuItem");
            this.addToToolStripMenuItem.Click += new System.EventHandler(this.addToToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // addGroupBeforToolStripMenuItem
            // 
            this.addGroupBeforToolStripMenuItem.Name = "addGroupBeforToolStripMenuItem";
            resources.ApplyResources(this.addGroupBeforToolStripMenuItem, "addGroupBeforToolStripMenuItem");
            this.addGroupBeforToolStripMenuItem.Click += new System.EventHandler(this.addGroupBeforToolStripMenuItem_Click);
            // 
            // 删除组别ToolStripMenuItem
            // 
            this.删除组别ToolStripMenuItem.Name = "删除组别ToolStripMenuItem";
            resources.ApplyResources(this.删除组别ToolStripMenuItem, "删除组别ToolStripMenuItem");
            this.删除组别ToolStripMenuItem.Click += new System.EventHandler(this.删除组别ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // 删除参数ToolStripMenuItem
            // 
            this.删除参数ToolStripMenuItem.Name = "删除参数ToolStripMenuItem";
            resources.ApplyResources(this.删除参数ToolStripMenuItem, "删除参数ToolStripMenuItem");
            this.删除参数ToolStripMenuItem.Click += new System.EventHandler(this.删除参数ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            resources.ApplyResources(this.上移ToolStripMenuItem, "上移ToolStripMenuItem");
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            resources.ApplyResources(this.下移ToolStripMenuItem, "下移ToolStripMenuItem");
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // MonitorView
            // 
            this.MonitorView.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.ColumnFilterButton.BackColor")));
            this.MonitorView.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.ColumnFilterButton.BackColor2")));
            this.MonitorView.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.ColumnFilterButton.BorderColor")));
            this.MonitorView.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.ColumnFilterButton.ForeColor")));
            this.MonitorView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.MonitorView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.MonitorView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.MonitorView.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.ColumnFilterButtonActive.BackColor")));
            this.MonitorView.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.MonitorView.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.MonitorView.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.MonitorView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.MonitorView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.MonitorView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.MonitorView.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.Empty.BackColor")));
            this.MonitorView.Appearance.Empty.Options.UseBackColor = true;
            this.MonitorView.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.EvenRow.BackColor")));
            this.MonitorView.Appearance.EvenRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.EvenRow.BackColor2")));
            this.MonitorView.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.EvenRow.ForeColor")));
            this.MonitorView.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("MonitorView.Appearance.EvenRow.GradientMode")));
            this.MonitorView.Appearance.EvenRow.Options.UseBackColor = true;
            this.MonitorView.Appearance.EvenRow.Options.UseForeColor = true;
            this.MonitorView.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FilterCloseButton.BackColor")));
            this.MonitorView.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FilterCloseButton.BackColor2")));
            this.MonitorView.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FilterCloseButton.BorderColor")));
            this.MonitorView.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FilterCloseButton.ForeColor")));
            this.MonitorView.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("MonitorView.Appearance.FilterCloseButton.GradientMode")));
            this.MonitorView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.MonitorView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.MonitorView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.MonitorView.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FilterPanel.BackColor")));
            this.MonitorView.Appearance.FilterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FilterPanel.BackColor2")));
            this.MonitorView.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FilterPanel.ForeColor")));
            this.MonitorView.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("MonitorView.Appearance.FilterPanel.GradientMode")));
            this.MonitorView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.MonitorView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.MonitorView.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FixedLine.BackColor")));
            this.MonitorView.Appearance.FixedLine.Options.UseBackColor = true;
            this.MonitorView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FocusedCell.BackColor")));
            this.MonitorView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FocusedCell.ForeColor")));
            this.MonitorView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.MonitorView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.MonitorView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FocusedRow.BackColor")));
            this.MonitorView.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FocusedRow.BackColor2")));
            this.MonitorView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FocusedRow.ForeColor")));
            this.MonitorView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.MonitorView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.MonitorView.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FooterPanel.BackColor")));
            this.MonitorView.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FooterPanel.BorderColor")));
            this.MonitorView.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.FooterPanel.ForeColor")));
            this.MonitorView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.MonitorView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.MonitorView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.MonitorView.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.GroupButton.BackColor")));
            this.MonitorView.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.GroupButton.BorderColor")));
            this.MonitorView.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.GroupButton.ForeColor")));
            this.MonitorView.Appearance.GroupButton.Options.UseBackColor = true;
            this.MonitorView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.MonitorView.Appearance.GroupButton.Options.UseForeColor = true;
            this.MonitorView.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.GroupFooter.BackColor")));
            this.MonitorView.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.GroupFooter.BorderColor")));
            this.MonitorView.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.GroupFooter.ForeColor")));
            this.MonitorView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.MonitorView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.MonitorView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.MonitorView.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.GroupPanel.BackColor")));
            this.MonitorView.Appearance.GroupPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.GroupPanel.BackColor2")));
            this.MonitorView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("MonitorView.Appearance.GroupPanel.Font")));
            this.MonitorView.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.GroupPanel.ForeColor")));
            this.MonitorView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.MonitorView.Appearance.GroupPanel.Options.UseFont = true;
            this.MonitorView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.MonitorView.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.GroupRow.BackColor")));
            this.MonitorView.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.GroupRow.ForeColor")));
            this.MonitorView.Appearance.GroupRow.Options.UseBackColor = true;
            this.MonitorView.Appearance.GroupRow.Options.UseForeColor = true;
            this.MonitorView.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.HeaderPanel.BackColor")));
            this.MonitorView.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.HeaderPanel.BorderColor")));
            this.MonitorView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("MonitorView.Appearance.HeaderPanel.Font")));
            this.MonitorView.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.HeaderPanel.ForeColor")));
            this.MonitorView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.MonitorView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.MonitorView.Appearance.HeaderPanel.Options.UseFont = true;
            this.MonitorView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.MonitorView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.HideSelectionRow.BackColor")));
            this.MonitorView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.HideSelectionRow.ForeColor")));
            this.MonitorView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.MonitorView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.MonitorView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.HorzLine.BackColor")));
            this.MonitorView.Appearance.HorzLine.Options.UseBackColor = true;
            this.MonitorView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.OddRow.BackColor")));
            this.MonitorView.Appearance.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.OddRow.BackColor2")));
            this.MonitorView.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.OddRow.ForeColor")));
            this.MonitorView.Appearance.OddRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("MonitorView.Appearance.OddRow.GradientMode")));
            this.MonitorView.Appearance.OddRow.Options.UseBackColor = true;
            this.MonitorView.Appearance.OddRow.Options.UseForeColor = true;
            this.MonitorView.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.Preview.BackColor")));
            this.MonitorView.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.Preview.ForeColor")));
            this.MonitorView.Appearance.Preview.Options.UseBackColor = true;
            this.MonitorView.Appearance.Preview.Options.UseForeColor = true;
            this.MonitorView.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.Row.BackColor")));
            this.MonitorView.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.Row.ForeColor")));
            this.MonitorView.Appearance.Row.Options.UseBackColor = true;
            this.MonitorView.Appearance.Row.Options.UseForeColor = true;
            this.MonitorView.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.RowSeparator.BackColor")));
            this.MonitorView.Appearance.RowSeparator.BackColor2 = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.RowSeparator.BackColor2")));
            this.MonitorView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.MonitorView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.SelectedRow.BackColor")));
            this.MonitorView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.SelectedRow.ForeColor")));
            this.MonitorView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.MonitorView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.MonitorView.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("MonitorView.Appearance.VertLine.BackColor")));
            this.MonitorView.Appearance.VertLine.Options.UseBackColor = true;
            this.MonitorView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ParameterName,
            this.ParameterValue,
            this.ParameterUnit,
            this.ParameterDescription,
            this.gridColumn1,
            this.FuntionCode});
            this.MonitorView.GridControl = this.Monitor;
            this.MonitorView.Name = "MonitorView";
            this.MonitorView.OptionsBehavior.Editable = false;
            this.MonitorView.OptionsSelection.MultiSelect = true;
            this.MonitorView.OptionsView.ColumnAutoWidth = false;
            this.MonitorView.OptionsView.EnableAppearanceEvenRow = true;
            this.MonitorView.OptionsView.EnableAppearanceOddRow = true;
            this.MonitorView.OptionsView.ShowGroupPanel = false;
            this.MonitorView.PaintStyleName = "WindowsXP";
            this.MonitorView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.MonitorView_RowClick);
            this.MonitorView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.MonitorView_FocusedRowChanged);
            this.MonitorView.DoubleClick += new System.EventHandler(this.MonitorView_DoubleClick);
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
            this.ParameterValue.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("ParameterValue.AppearanceCell.BackColor")));
            this.ParameterValue.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(this.ParameterValue, "ParameterValue");
            this.ParameterValue.FieldName = "Value";
            this.ParameterValue.Name = "ParameterValue";
            this.ParameterValue.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterValue.OptionsColumn.AllowMove = false;
            this.ParameterValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ParameterUnit
            // 
            resources.ApplyResources(this.ParameterUnit, "ParameterUnit");
            this.ParameterUnit.FieldName = "Unit";
            this.ParameterUnit.Name = "ParameterUnit";
            this.ParameterUnit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterUnit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterUnit.OptionsColumn.AllowMove = false;
            this.ParameterUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ParameterDescription
            // 
            resources.ApplyResources(this.ParameterDescription, "ParameterDescription");
            this.ParameterDescription.FieldName = "Description";
            this.ParameterDescription.Name = "ParameterDescription";
            this.ParameterDescription.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterDescription.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterDescription.OptionsColumn.AllowMove = false;
            this.ParameterDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn1.FieldName = "Refresh";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // FuntionCode
            // 
            this.FuntionCode.FieldName = "FuncCode";
            this.FuntionCode.Name = "FuntionCode";
            this.FuntionCode.OptionsColumn.AllowEdit = false;
            this.FuntionCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.FuntionCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.FuntionCode.OptionsColumn.AllowMove = false;
            this.FuntionCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // timer1
            // 
            this.timer1.Interval = 400;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // StateForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPara);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "StateForm";
            this.Tag = "1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StateForm_FormClosing);
            this.Load += new System.EventHandler(this.StateForm_Load);
            this.Shown += new System.EventHandler(this.StateForm_Shown);
            this.Click += new System.EventHandler(this.StateForm_Load);
            this.Resize += new System.EventHandler(this.StateForm_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabPara.ResumeLayout(false);
            this.P0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Monitor)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MonitorView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The favourites file sits next to the executable.
        /// </summary>
        public string xmlPath
        {
            get
            {
                // The path is built from ApplicationBase on each read, so it always points into
                // the executable's folder.
                return (AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "MonitorRecord.xml");
            }
        }
    }
}
