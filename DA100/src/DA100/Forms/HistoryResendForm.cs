/*
 * Loads parameter records from the first sheet of an .xls file, lists them in a grid and writes
 * the ticked ones to the device over the main window's communication manager. ReadXlsFile builds
 * the parametersToSend list, and LoadTable copies that list into ResendTable, which is the grid's
 * data source. The two collections are parallel: row i of the table describes item i of the list,
 * so every edit, delete or move has to change both. A file must be opened before Save can write
 * anything. The send flag is changed through the check-box column, and writing happens only on
 * Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Aspose.Cells;

namespace DA100.Forms
{
    public class HistoryResendForm : Form
    {

        /// <summary>
        /// Looked up by the form name "MainMDI" in the constructor, so the main window must already
        /// be open when this form is created; it supplies the parameter catalogue, the translator,
        /// the history log and the port.
        /// </summary>
        MainMDI mainform;

        /// <summary>
        /// Display copy of parametersToSend, with columns in the order LoadTable fills them.
        /// Columns added by name alone hold strings, so the bool in "Select" is stored as "True" or
        /// "False".
        /// </summary>
        System.Data.DataTable ResendTable;
        /// <summary>
        /// Pairs a catalogue entry matched by function code with the value text read from the file
        /// and a flag that says whether Save writes it.
        /// </summary>
        class TempCommobject
        {
            public GeneralObject.CommunicateObject parameterToSend;
            public string SendStr = "";
            public bool bUse = true;
            public TempCommobject()
            {
                
            }
        }

        /// <summary>
        /// Null until the first file opens successfully. Each later open replaces it with a new
        /// list.
        /// </summary>
        List<TempCommobject> parametersToSend;
 
        public HistoryResendForm()
        {
            InitializeComponent();
            // The cast is to MainMDI, so a different form with that name would throw here.
            mainform = (MainMDI)Application.OpenForms["MainMDI"];
            InitialTable();
        }
        /// <summary>
        /// Column order here must match the object array in LoadTable, because rows are added by
        /// position.
        /// </summary>
        private void InitialTable()
        {
            ResendTable = new DataTable();
            ResendTable.Columns.Add("Select");
            ResendTable.Columns.Add("FuncCode");
            ResendTable.Columns.Add("Name");
            ResendTable.Columns.Add("Value");
            ResendTable.Columns.Add("Unit");
            parameter.DataSource = ResendTable;
        }
        #region "excel file"

        /// <summary>
        /// 读取数据源为EXCEL文件
        /// </summary>
        /// <returns></returns>
        /// 
 
        private System.Data.DataTable ReadExcel(string strFileName)
        {
            // Only the first worksheet is read.
            Workbook excel = new Workbook(strFileName);
            Worksheet sheet = excel.Worksheets[0];
            Aspose.Cells.Cells cells = sheet.Cells;
            // Starts at row 1 to skip the header row and reads MaxDataRow rows, which covers rows
            // 1 through MaxDataRow. All columns up to the last used one come back as strings, with
            // no column names.
            System.Data.DataTable dt = cells.ExportDataTableAsString(1, 0, cells.MaxDataRow, cells.MaxDataColumn + 1, false); ;

            return dt;
        }

        /// <summary>
        /// 读取EXCEL文件内容
        /// </summary>
        public bool ReadXlsFile(string FilePath)
        {
            // Column 1 is the function code and column 4 is the value to send; the other columns
            // are not used.
            DataTable table = new DataTable();
            try
            {
                table = ReadExcel(FilePath);
                // Without the value column (4) the file is not a parameter record.
                if (table.Columns.Count < 5) throw new FormatException(FilePath);
            }
            catch(Exception e1)
            {
                table = null;
                MessageBox.Show(FilePath + mainform.LanguageTranslater("打开错误|error in opening file"));
                return false;
            }

            // Each successful open starts a new list, so rows from a previous file never mix with
            // the new ones.
            parametersToSend = new List<TempCommobject>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                TempCommobject tempCommobject = new TempCommobject();

                // ToString on a cell never yields null, so in practice only the empty check below
                // decides anything.
                string funccode = table.Rows[i][1].ToString();
                if(funccode == null)
                {
                    return false;
                }
                else if (funccode == "")
                {
                    // The first blank code ends the file. For rows with codes "P01", "", "P02",
                    // only P01 is loaded.
                    break;
                }

                // Matching is by exact, case-sensitive string equality against the catalogue. A
                // code with no match is reported and skipped, so the list can be shorter than the
                // sheet.
                GeneralObject.CommunicateObject com = mainform.doc.MyComm.Find(x => x.sFuncCode == funccode);
                if (com == null)
                {
                    MessageBox.Show("parameter not match:" + funccode);
                    continue;
                }
                tempCommobject.parameterToSend = com;
                tempCommobject.SendStr = table.Rows[i][4].ToString();
                 
                // Every loaded row starts ticked, so Save writes all of them unless the user
                // clears some.
                tempCommobject.bUse = true;
                parametersToSend.Add(tempCommobject);               

            }
           
            return true;
        }
        #endregion

        /// <summary>
        /// Rebuilds the whole table from the list. The move handlers rely on this to redraw after
        /// they reorder the list.
        /// </summary>
        private void LoadTable()
        {
            ResendTable.Rows.Clear();
            for (int i = 0; i < parametersToSend.Count; i++)
            {
                ResendTable.Rows.Add(new object[] { parametersToSend[i].bUse,parametersToSend[i].parameterToSend.sFuncCode, 
                    parametersToSend[i].parameterToSend.Name, parametersToSend[i].SendStr, parametersToSend[i].parameterToSend.Unit});
            }
        }

        /// <summary>
        /// The check-box handlers are attached here and not in the designer.
        /// </summary>
        private void HistoryResendForm_Load(object sender, EventArgs e)
        {
            repositoryItemCheckEdit1.QueryCheckStateByValue += new DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventHandler(repositoryItemCheckEdit1_QueryCheckStateByValue);
            repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(repositoryItemCheckEdit1_EditValueChanged);
        }
        /// <summary>
        /// 选中后，改变裸机需要发送的参数是否发送，不会立即发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
        {
            CheckEdit update = sender as CheckEdit;
            // If the index is past the end of the list, the change is ignored.
            int selectedRow = parameterView.GetDataSourceRowIndex(parameterView.FocusedRowHandle);
            if (selectedRow >= parametersToSend.Count)
            {
                return;
            }
            // The focused row handle is mapped to its data source row, which matches the list
            // index even when the grid is sorted.
            parametersToSend[selectedRow].bUse = Convert.ToBoolean(update.EditValue);
        }
        /// <summary>
        /// 界面刷新时
        /// 更新多选框状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemCheckEdit1_QueryCheckStateByValue(object sender, DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventArgs e)
        {
            // The value arrives as a string such as "True" or "False", because the "Select" column
            // is a string column.
            string checkValue = "";
            if (e.Value != null)
            {
                checkValue = Convert.ToString(e.Value);
            }
            else
            {
                checkValue = "true";
            }

            switch (checkValue)
            {
                case "True":
                case "Yes":
                case "1":
                    e.CheckState = System.Windows.Forms.CheckState.Checked;
                    break;
                case "False":
                case "No":
                case "0":
                    e.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    break;
                case "Default":
                    e.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    break;
            }
            // Marking the event handled makes the grid use the state chosen here instead of its
            // own value conversion.
            e.Handled = true;
        }

        private void 打开OToolStripButton_Click(object sender, EventArgs e)
        {
            // Only .xls files are offered. A failed read is logged in the history form, and the
            // grid keeps its previous rows because LoadTable is skipped.
            OpenFileDialog Op = new OpenFileDialog();
            Op.Filter = "excel文件(*.xls)|*.xls";
            if (Op.ShowDialog() == DialogResult.OK)//确定打开
            {
                if(!ReadXlsFile(Op.FileName))
                {
                    mainform.parameterHistoryForm.AddInfo(
                        mainform.LanguageTranslater("历史文件错误|Write file error"),
                        mainform.LanguageTranslater("警告|warning"),
                        "");
             
                    return;
                }
                LoadTable();
            }    


        }
        /// <summary>
        /// 读写值班上面选择读取出的值
        /// </summary>
        /// <returns></returns>
        private bool Writeparameters()
        {
            // Null means no file has been opened yet. The caller then reports failure without
            // showing a message.
            if (parametersToSend == null)
            {
                return false;
            }
            if (parametersToSend.Count == 0)
            {
                MessageBox.Show("No Paramets To write Existed");
                return false;
            }
            for (int i = 0; i < parametersToSend.Count; i++)
            {
                // Rows are written in list order, which the move up and move down items control.
                // Unticked rows are skipped.
                if (parametersToSend[i].bUse == true)
                {
                    mainform.doc.COMManager.WriteTxtCmd(parametersToSend[i].parameterToSend.sChineseName, parametersToSend[i].SendStr);
                    // Waits 10 ms between writes, so N ticked rows take at least N × 10 ms on the
                    // UI thread.
                    Thread.Sleep(10);
                }
            }
            return true;
        }
        private void 保存SToolStripButton_Click(object sender, EventArgs e)
        {
            // Nothing is written and no message is shown unless the main window reports that
            // communication is OK.
            if (mainform.IsCommunicateStateOK() == false)
            {
                return;
            }
            if (Writeparameters())
            {
                MessageBox.Show("修改成功");
            }
            else
            {
                MessageBox.Show("修改失败");
            }
        }

        private void parameterView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Cancelling the close and hiding the form keeps this instance and its loaded list, so
        /// reopening it shows the same rows.
        /// </summary>
        private void HistoryResendForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The main window closing closes it for good; hiding here would keep the program open.
            if (e.CloseReason == CloseReason.MdiFormClosing) return;
            e.Cancel = true;
            this.Hide();
        }

        private void parameterView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Row handles start at 0, so handle 0 shows "1". Negative handles are special rows
                // and get no number.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectRow = this.parameterView.FocusedRowHandle;
            if (selectRow >= 0)
            {
                // The same index is removed from the table and from the list so the two stay
                // parallel.
                int dataRow = this.parameterView.GetDataSourceRowIndex(selectRow);
                ResendTable.Rows.RemoveAt(dataRow);
                parametersToSend.RemoveAt(dataRow);
            }
        }

        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectRow = this.parameterView.FocusedRowHandle;
            // Handle 0 is the top row and cannot move up. The focused handle is used directly as
            // the list index.
            if (selectRow > 0)//第一行不能上移
            {
                DataRow newRow = ResendTable.Rows[selectRow];
                if (newRow != null)
                {
                    // Swaps the item with the one above it in the list, then rebuilds the table.
                    // Moving handle 2 up puts the item at index 1 and focuses row 1.
                    TempCommobject temp = parametersToSend[selectRow];
                    parametersToSend.RemoveAt(selectRow);
                    parametersToSend.Insert(selectRow - 1, temp);
                    LoadTable();
                    this.parameterView.OptionsSelection.MultiSelect = true;
                    this.parameterView.FocusedRowHandle = selectRow - 1;
                    this.parameterView.SelectRow(selectRow - 1);
                }
            }
        }

        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectRow = this.parameterView.FocusedRowHandle;
            // The last row cannot move down, because RowCount - 1 is its handle.
            if (selectRow >= 0 && selectRow != (this.parameterView.RowCount - 1))//最后一行不能下移
            {
                System.Data.DataRow newRow = ResendTable.Rows[selectRow];
                if (newRow != null)
                {
                    TempCommobject temp = parametersToSend[selectRow];
                    parametersToSend.RemoveAt(selectRow);
                    parametersToSend.Insert(selectRow + 1, temp);
                    // After the rebuild, focus moves with the item, so moving handle 1 down
                    // focuses handle 2.
                    LoadTable();
                    this.parameterView.FocusedRowHandle = selectRow + 1;
                    this.parameterView.SelectRow(selectRow + 1);
                }
            }
        }
        /// <summary>
        /// Disposes the designer container, which owns the context menu, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryResendForm));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.打开OToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.保存SToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.帮助LToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.parameter = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parameterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FuncCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parameter)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parameterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开OToolStripButton,
            this.保存SToolStripButton,
            this.toolStripSeparator1,
            this.帮助LToolStripButton});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // 打开OToolStripButton
            // 
            resources.ApplyResources(this.打开OToolStripButton, "打开OToolStripButton");
            this.打开OToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.打开OToolStripButton.Name = "打开OToolStripButton";
            this.打开OToolStripButton.Click += new System.EventHandler(this.打开OToolStripButton_Click);
            // 
            // 保存SToolStripButton
            // 
            resources.ApplyResources(this.保存SToolStripButton, "保存SToolStripButton");
            this.保存SToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.保存SToolStripButton.Name = "保存SToolStripButton";
            this.保存SToolStripButton.Click += new System.EventHandler(this.保存SToolStripButton_Click);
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
            // 
            // parameter
            // 
            resources.ApplyResources(this.parameter, "parameter");
            this.parameter.ContextMenuStrip = this.contextMenuStrip1;
            this.parameter.EmbeddedNavigator.AccessibleDescription = resources.GetString("parameter.EmbeddedNavigator.AccessibleDescription");
            this.parameter.EmbeddedNavigator.AccessibleName = resources.GetString("parameter.EmbeddedNavigator.AccessibleName");
            this.parameter.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("parameter.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.parameter.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("parameter.EmbeddedNavigator.Anchor")));
            this.parameter.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("parameter.EmbeddedNavigator.BackgroundImage")));
            this.parameter.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("parameter.EmbeddedNavigator.BackgroundImageLayout")));
            this.parameter.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("parameter.EmbeddedNavigator.ImeMode")));
            this.parameter.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("parameter.EmbeddedNavigator.TextLocation")));
            this.parameter.EmbeddedNavigator.ToolTip = resources.GetString("parameter.EmbeddedNavigator.ToolTip");
            this.parameter.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("parameter.EmbeddedNavigator.ToolTipIconType")));
            this.parameter.EmbeddedNavigator.ToolTipTitle = resources.GetString("parameter.EmbeddedNavigator.ToolTipTitle");
            gridLevelNode1.RelationName = "Level1";
            this.parameter.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.parameter.MainView = this.parameterView;
            this.parameter.Name = "parameter";
            this.parameter.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox3,
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemCheckEdit1});
            this.parameter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.parameterView});
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 上移ToolStripMenuItem
            // 
            resources.ApplyResources(this.上移ToolStripMenuItem, "上移ToolStripMenuItem");
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            resources.ApplyResources(this.下移ToolStripMenuItem, "下移ToolStripMenuItem");
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            resources.ApplyResources(this.删除ToolStripMenuItem, "删除ToolStripMenuItem");
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // parameterView
            // 
            this.parameterView.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.ColumnFilterButton.BackColor")));
            this.parameterView.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.ColumnFilterButton.BackColor2")));
            this.parameterView.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.ColumnFilterButton.BorderColor")));
            this.parameterView.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.ColumnFilterButton.ForeColor")));
            this.parameterView.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.ColumnFilterButton.GradientMode")));
            this.parameterView.Appearance.ColumnFilterButton.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.ColumnFilterButton.Image")));
            this.parameterView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.parameterView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.parameterView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.parameterView.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.ColumnFilterButtonActive.BackColor")));
            this.parameterView.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.parameterView.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.parameterView.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.parameterView.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.parameterView.Appearance.ColumnFilterButtonActive.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.ColumnFilterButtonActive.Image")));
            this.parameterView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.parameterView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.parameterView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.parameterView.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.Empty.BackColor")));
            this.parameterView.Appearance.Empty.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.Empty.GradientMode")));
            this.parameterView.Appearance.Empty.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.Empty.Image")));
            this.parameterView.Appearance.Empty.Options.UseBackColor = true;
            this.parameterView.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.EvenRow.BackColor")));
            this.parameterView.Appearance.EvenRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.EvenRow.BackColor2")));
            this.parameterView.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.EvenRow.ForeColor")));
            this.parameterView.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.EvenRow.GradientMode")));
            this.parameterView.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.EvenRow.Image")));
            this.parameterView.Appearance.EvenRow.Options.UseBackColor = true;
            this.parameterView.Appearance.EvenRow.Options.UseForeColor = true;
            this.parameterView.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FilterCloseButton.BackColor")));
            this.parameterView.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FilterCloseButton.BackColor2")));
            this.parameterView.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FilterCloseButton.BorderColor")));
            this.parameterView.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FilterCloseButton.ForeColor")));
            this.parameterView.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.FilterCloseButton.GradientMode")));
            this.parameterView.Appearance.FilterCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.FilterCloseButton.Image")));
            this.parameterView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.parameterView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.parameterView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.parameterView.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FilterPanel.BackColor")));
            this.parameterView.Appearance.FilterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FilterPanel.BackColor2")));
            this.parameterView.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FilterPanel.ForeColor")));
            this.parameterView.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.FilterPanel.GradientMode")));
            this.parameterView.Appearance.FilterPanel.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.FilterPanel.Image")));
            this.parameterView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.parameterView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.parameterView.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FixedLine.BackColor")));
            this.parameterView.Appearance.FixedLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.FixedLine.GradientMode")));
            this.parameterView.Appearance.FixedLine.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.FixedLine.Image")));
            this.parameterView.Appearance.FixedLine.Options.UseBackColor = true;
            this.parameterView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FocusedCell.BackColor")));
            this.parameterView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FocusedCell.ForeColor")));
            this.parameterView.Appearance.FocusedCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.FocusedCell.GradientMode")));
            this.parameterView.Appearance.FocusedCell.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.FocusedCell.Image")));
            this.parameterView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.parameterView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.parameterView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FocusedRow.BackColor")));
            this.parameterView.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FocusedRow.BackColor2")));
            this.parameterView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FocusedRow.ForeColor")));
            this.parameterView.Appearance.FocusedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.FocusedRow.GradientMode")));
            this.parameterView.Appearance.FocusedRow.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.FocusedRow.Image")));
            this.parameterView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.parameterView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.parameterView.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FooterPanel.BackColor")));
            this.parameterView.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FooterPanel.BorderColor")));
            this.parameterView.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.FooterPanel.ForeColor")));
            this.parameterView.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.FooterPanel.GradientMode")));
            this.parameterView.Appearance.FooterPanel.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.FooterPanel.Image")));
            this.parameterView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.parameterView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.parameterView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.parameterView.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.GroupButton.BackColor")));
            this.parameterView.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.GroupButton.BorderColor")));
            this.parameterView.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.GroupButton.ForeColor")));
            this.parameterView.Appearance.GroupButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.GroupButton.GradientMode")));
            this.parameterView.Appearance.GroupButton.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.GroupButton.Image")));
            this.parameterView.Appearance.GroupButton.Options.UseBackColor = true;
            this.parameterView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.parameterView.Appearance.GroupButton.Options.UseForeColor = true;
            this.parameterView.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.GroupFooter.BackColor")));
            this.parameterView.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.GroupFooter.BorderColor")));
            this.parameterView.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.GroupFooter.ForeColor")));
            this.parameterView.Appearance.GroupFooter.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.GroupFooter.GradientMode")));
            this.parameterView.Appearance.GroupFooter.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.GroupFooter.Image")));
            this.parameterView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.parameterView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.parameterView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.parameterView.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.GroupPanel.BackColor")));
            this.parameterView.Appearance.GroupPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.GroupPanel.BackColor2")));
            this.parameterView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("parameterView.Appearance.GroupPanel.Font")));
            this.parameterView.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.GroupPanel.ForeColor")));
            this.parameterView.Appearance.GroupPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.GroupPanel.GradientMode")));
            this.parameterView.Appearance.GroupPanel.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.GroupPanel.Image")));
            this.parameterView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.parameterView.Appearance.GroupPanel.Options.UseFont = true;
            this.parameterView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.parameterView.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.GroupRow.BackColor")));
            this.parameterView.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.GroupRow.ForeColor")));
            this.parameterView.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.GroupRow.GradientMode")));
            this.parameterView.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.GroupRow.Image")));
            this.parameterView.Appearance.GroupRow.Options.UseBackColor = true;
            this.parameterView.Appearance.GroupRow.Options.UseForeColor = true;
            this.parameterView.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.HeaderPanel.BackColor")));
            this.parameterView.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.HeaderPanel.BorderColor")));
            this.parameterView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("parameterView.Appearance.HeaderPanel.Font")));
            this.parameterView.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.HeaderPanel.ForeColor")));
            this.parameterView.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.HeaderPanel.GradientMode")));
            this.parameterView.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.HeaderPanel.Image")));
            this.parameterView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.parameterView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.parameterView.Appearance.HeaderPanel.Options.UseFont = true;
            this.parameterView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.parameterView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.HideSelectionRow.BackColor")));
            this.parameterView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.HideSelectionRow.ForeColor")));
            this.parameterView.Appearance.HideSelectionRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.HideSelectionRow.GradientMode")));
            this.parameterView.Appearance.HideSelectionRow.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.HideSelectionRow.Image")));
            this.parameterView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.parameterView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.parameterView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.HorzLine.BackColor")));
            this.parameterView.Appearance.HorzLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.HorzLine.GradientMode")));
            this.parameterView.Appearance.HorzLine.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.HorzLine.Image")));
            this.parameterView.Appearance.HorzLine.Options.UseBackColor = true;
            this.parameterView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.OddRow.BackColor")));
            this.parameterView.Appearance.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.OddRow.BackColor2")));
            this.parameterView.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.OddRow.ForeColor")));
            this.parameterView.Appearance.OddRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.OddRow.GradientMode")));
            this.parameterView.Appearance.OddRow.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.OddRow.Image")));
            this.parameterView.Appearance.OddRow.Options.UseBackColor = true;
            this.parameterView.Appearance.OddRow.Options.UseForeColor = true;
            this.parameterView.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.Preview.BackColor")));
            this.parameterView.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.Preview.ForeColor")));
            this.parameterView.Appearance.Preview.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.Preview.GradientMode")));
            this.parameterView.Appearance.Preview.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.Preview.Image")));
            this.parameterView.Appearance.Preview.Options.UseBackColor = true;
            this.parameterView.Appearance.Preview.Options.UseForeColor = true;
            this.parameterView.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.Row.BackColor")));
            this.parameterView.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.Row.ForeColor")));
            this.parameterView.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.Row.GradientMode")));
            this.parameterView.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.Row.Image")));
            this.parameterView.Appearance.Row.Options.UseBackColor = true;
            this.parameterView.Appearance.Row.Options.UseForeColor = true;
            this.parameterView.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.RowSeparator.BackColor")));
            this.parameterView.Appearance.RowSeparator.BackColor2 = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.RowSeparator.BackColor2")));
            this.parameterView.Appearance.RowSeparator.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.RowSeparator.GradientMode")));
            this.parameterView.Appearance.RowSeparator.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.RowSeparator.Image")));
            this.parameterView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.parameterView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.SelectedRow.BackColor")));
            this.parameterView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.SelectedRow.ForeColor")));
            this.parameterView.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.SelectedRow.GradientMode")));
            this.parameterView.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.SelectedRow.Image")));
            this.parameterView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.parameterView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.parameterView.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("parameterView.Appearance.VertLine.BackColor")));
            this.parameterView.Appearance.VertLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("parameterView.Appearance.VertLine.GradientMode")));
            this.parameterView.Appearance.VertLine.Image = ((System.Drawing.Image)(resources.GetObject("parameterView.Appearance.VertLine.Image")));
            this.parameterView.Appearance.VertLine.Options.UseBackColor = true;
            resources.ApplyResources(this.parameterView, "parameterView");
            this.parameterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FuncCode,
            this.ParameterName,
            this.ParameterValue,
            this.ParameterUnit,
            this.gridColumn1});
            this.parameterView.GridControl = this.parameter;
            this.parameterView.IndicatorWidth = 30;
            this.parameterView.Name = "parameterView";
            this.parameterView.OptionsSelection.MultiSelect = true;
            this.parameterView.OptionsView.EnableAppearanceEvenRow = true;
            this.parameterView.OptionsView.EnableAppearanceOddRow = true;
            this.parameterView.OptionsView.ShowGroupPanel = false;
            this.parameterView.PaintStyleName = "WindowsXP";
            this.parameterView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.parameterView_CustomDrawRowIndicator);
            this.parameterView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.parameterView_CellValueChanged);
            // 
            // FuncCode
            // 
            this.FuncCode.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("FuncCode.AppearanceHeader.GradientMode")));
            this.FuncCode.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("FuncCode.AppearanceHeader.Image")));
            this.FuncCode.AppearanceHeader.Options.UseTextOptions = true;
            this.FuncCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.FuncCode, "FuncCode");
            this.FuncCode.FieldName = "FuncCode";
            this.FuncCode.Name = "FuncCode";
            this.FuncCode.OptionsColumn.AllowEdit = false;
            this.FuncCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.FuncCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.FuncCode.OptionsColumn.AllowMove = false;
            this.FuncCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.FuncCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // ParameterName
            // 
            this.ParameterName.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ParameterName.AppearanceHeader.GradientMode")));
            this.ParameterName.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("ParameterName.AppearanceHeader.Image")));
            this.ParameterName.AppearanceHeader.Options.UseTextOptions = true;
            this.ParameterName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.ParameterName, "ParameterName");
            this.ParameterName.FieldName = "Name";
            this.ParameterName.Name = "ParameterName";
            this.ParameterName.OptionsColumn.AllowEdit = false;
            this.ParameterName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterName.OptionsColumn.AllowMove = false;
            this.ParameterName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // ParameterValue
            // 
            this.ParameterValue.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ParameterValue.AppearanceHeader.GradientMode")));
            this.ParameterValue.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("ParameterValue.AppearanceHeader.Image")));
            this.ParameterValue.AppearanceHeader.Options.UseTextOptions = true;
            this.ParameterValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.ParameterValue, "ParameterValue");
            this.ParameterValue.FieldName = "Value";
            this.ParameterValue.Name = "ParameterValue";
            this.ParameterValue.OptionsColumn.AllowEdit = false;
            this.ParameterValue.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterValue.OptionsColumn.AllowMove = false;
            this.ParameterValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // ParameterUnit
            // 
            this.ParameterUnit.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ParameterUnit.AppearanceHeader.GradientMode")));
            this.ParameterUnit.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("ParameterUnit.AppearanceHeader.Image")));
            this.ParameterUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.ParameterUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.ParameterUnit, "ParameterUnit");
            this.ParameterUnit.FieldName = "Unit";
            this.ParameterUnit.Name = "ParameterUnit";
            this.ParameterUnit.OptionsColumn.AllowEdit = false;
            this.ParameterUnit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterUnit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterUnit.OptionsColumn.AllowMove = false;
            this.ParameterUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ParameterUnit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "Select";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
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
            // HistoryResendForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.parameter);
            this.Controls.Add(this.toolStrip1);
            this.Name = "HistoryResendForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HistoryResendForm_FormClosing);
            this.Load += new System.EventHandler(this.HistoryResendForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parameter)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parameterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton 打开OToolStripButton;
        private System.Windows.Forms.ToolStripButton 保存SToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton 帮助LToolStripButton;
        /// <summary>
        /// Grid whose data source is ResendTable. Its context menu holds the move up, move down and
        /// delete items.
        /// </summary>
        private DevExpress.XtraGrid.GridControl parameter;
        /// <summary>
        /// Main view of the grid. The row handlers read FocusedRowHandle from it to find the row to
        /// act on.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView parameterView;
        private DevExpress.XtraGrid.Columns.GridColumn FuncCode;
        private DevExpress.XtraGrid.Columns.GridColumn ParameterName;
        private DevExpress.XtraGrid.Columns.GridColumn ParameterValue;
        private DevExpress.XtraGrid.Columns.GridColumn ParameterUnit;
        /// <summary>
        /// Bound to the "Select" field and edited with repositoryItemCheckEdit1, so ticking a row
        /// updates the bUse flag of the matching list item.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        
    }
}
