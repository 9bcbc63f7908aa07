namespace DB100
{
    partial class BulkReadWriteForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.C = new System.Windows.Forms.ToolStripButton();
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
            this.BulkView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.BulkView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.BulkView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.BulkView.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.ColumnFilterButtonActive.BackColor")));
            this.BulkView.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.BulkView.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.BulkView.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.BulkView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.BulkView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.BulkView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.BulkView.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.Empty.BackColor")));
            this.BulkView.Appearance.Empty.Options.UseBackColor = true;
            this.BulkView.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.EvenRow.BackColor")));
            this.BulkView.Appearance.EvenRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.EvenRow.BackColor2")));
            this.BulkView.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.EvenRow.ForeColor")));
            this.BulkView.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.EvenRow.GradientMode")));
            this.BulkView.Appearance.EvenRow.Options.UseBackColor = true;
            this.BulkView.Appearance.EvenRow.Options.UseForeColor = true;
            this.BulkView.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FilterCloseButton.BackColor")));
            this.BulkView.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FilterCloseButton.BackColor2")));
            this.BulkView.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FilterCloseButton.BorderColor")));
            this.BulkView.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FilterCloseButton.ForeColor")));
            this.BulkView.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.FilterCloseButton.GradientMode")));
            this.BulkView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.BulkView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.BulkView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.BulkView.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FilterPanel.BackColor")));
            this.BulkView.Appearance.FilterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FilterPanel.BackColor2")));
            this.BulkView.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FilterPanel.ForeColor")));
            this.BulkView.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.FilterPanel.GradientMode")));
            this.BulkView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.BulkView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.BulkView.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FixedLine.BackColor")));
            this.BulkView.Appearance.FixedLine.Options.UseBackColor = true;
            this.BulkView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FocusedCell.BackColor")));
            this.BulkView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FocusedCell.ForeColor")));
            this.BulkView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.BulkView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.BulkView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FocusedRow.BackColor")));
            this.BulkView.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FocusedRow.BackColor2")));
            this.BulkView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FocusedRow.ForeColor")));
            this.BulkView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.BulkView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.BulkView.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FooterPanel.BackColor")));
            this.BulkView.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FooterPanel.BorderColor")));
            this.BulkView.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.FooterPanel.ForeColor")));
            this.BulkView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.BulkView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.BulkView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.BulkView.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupButton.BackColor")));
            this.BulkView.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupButton.BorderColor")));
            this.BulkView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("BulkView.Appearance.GroupButton.Font")));
            this.BulkView.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupButton.ForeColor")));
            this.BulkView.Appearance.GroupButton.Options.UseBackColor = true;
            this.BulkView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.BulkView.Appearance.GroupButton.Options.UseFont = true;
            this.BulkView.Appearance.GroupButton.Options.UseForeColor = true;
            this.BulkView.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupFooter.BackColor")));
            this.BulkView.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupFooter.BorderColor")));
            this.BulkView.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupFooter.ForeColor")));
            this.BulkView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.BulkView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.BulkView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.BulkView.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupPanel.BackColor")));
            this.BulkView.Appearance.GroupPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupPanel.BackColor2")));
            this.BulkView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("BulkView.Appearance.GroupPanel.Font")));
            this.BulkView.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupPanel.ForeColor")));
            this.BulkView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.BulkView.Appearance.GroupPanel.Options.UseFont = true;
            this.BulkView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.BulkView.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupRow.BackColor")));
            this.BulkView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("BulkView.Appearance.GroupRow.Font")));
            this.BulkView.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.GroupRow.ForeColor")));
            this.BulkView.Appearance.GroupRow.Options.UseBackColor = true;
            this.BulkView.Appearance.GroupRow.Options.UseFont = true;
            this.BulkView.Appearance.GroupRow.Options.UseForeColor = true;
            this.BulkView.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.HeaderPanel.BackColor")));
            this.BulkView.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.HeaderPanel.BorderColor")));
            this.BulkView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("BulkView.Appearance.HeaderPanel.Font")));
            this.BulkView.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.HeaderPanel.ForeColor")));
            this.BulkView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.BulkView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.BulkView.Appearance.HeaderPanel.Options.UseFont = true;
            this.BulkView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.BulkView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.HideSelectionRow.BackColor")));
            this.BulkView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.HideSelectionRow.ForeColor")));
            this.BulkView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.BulkView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.BulkView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.HorzLine.BackColor")));
            this.BulkView.Appearance.HorzLine.Options.UseBackColor = true;
            this.BulkView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.OddRow.BackColor")));
            this.BulkView.Appearance.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.OddRow.BackColor2")));
            this.BulkView.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.OddRow.ForeColor")));
            this.BulkView.Appearance.OddRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BulkView.Appearance.OddRow.GradientMode")));
            this.BulkView.Appearance.OddRow.Options.UseBackColor = true;
            this.BulkView.Appearance.OddRow.Options.UseForeColor = true;
            this.BulkView.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.Preview.BackColor")));
            this.BulkView.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.Preview.ForeColor")));
            this.BulkView.Appearance.Preview.Options.UseBackColor = true;
            this.BulkView.Appearance.Preview.Options.UseForeColor = true;
            this.BulkView.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.Row.BackColor")));
            this.BulkView.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.Row.ForeColor")));
            this.BulkView.Appearance.Row.Options.UseBackColor = true;
            this.BulkView.Appearance.Row.Options.UseForeColor = true;
            this.BulkView.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.RowSeparator.BackColor")));
            this.BulkView.Appearance.RowSeparator.BackColor2 = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.RowSeparator.BackColor2")));
            this.BulkView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.BulkView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.SelectedRow.BackColor")));
            this.BulkView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.SelectedRow.ForeColor")));
            this.BulkView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.BulkView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.BulkView.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("BulkView.Appearance.VertLine.BackColor")));
            this.BulkView.Appearance.VertLine.Options.UseBackColor = true;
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
            this.BulkView.OptionsView.ColumnAutoWidth = false;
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
            this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
            this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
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
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Mask.EditMask = resources.GetString("repositoryItemTextEdit2.Mask.EditMask");
            this.repositoryItemTextEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit2.Mask.MaskType")));
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemPopupContainerEdit1.Buttons"))))});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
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
            this.barButtonItem9});
            this.barManager1.MaxItemId = 13;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.repositoryItemComboBox3});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barEditItem1
            // 
            this.barEditItem1.AutoFillWidth = true;
            resources.ApplyResources(this.barEditItem1, "barEditItem1");
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.Id = 1;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PaintStyleName = "WindowsXP";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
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
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Id = 8;
            this.barButtonItem5.ImageIndex = 9;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.Glyph")));
            this.barButtonItem6.Id = 9;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
            this.barButtonItem7.Id = 10;
            this.barButtonItem7.ImageIndex = 7;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem8
            // 
            resources.ApplyResources(this.barButtonItem8, "barButtonItem8");
            this.barButtonItem8.Id = 11;
            this.barButtonItem8.ImageIndex = 10;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Id = 12;
            this.barButtonItem9.ImageIndex = 13;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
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
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.C,
            this.toolStripButton3,
            this.toolStripButton5,
            this.toolStripButton1,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripSeparator,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.帮助LToolStripButton});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::DB100.Properties.Resources.Upload;
            this.toolStripButton2.Name = "toolStripButton2";
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // C
            // 
            this.C.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.C.Image = global::DB100.Properties.Resources.Save;
            this.C.Name = "C";
            resources.ApplyResources(this.C, "C");
            this.C.Click += new System.EventHandler(this.保存SToolStripButton_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::DB100.Properties.Resources.Open;
            this.toolStripButton3.Name = "toolStripButton3";
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::DB100.Properties.Resources.Tip;
            this.toolStripButton6.Name = "toolStripButton6";
            resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton7, "toolStripButton7");
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::DB100.Properties.Resources.Print1;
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
            this.VisibleChanged += new System.EventHandler(this.BulkReadWriteForm_VisibleChanged);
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

        private DevExpress.XtraGrid.GridControl Bulk;
        public DevExpress.XtraGrid.Views.Grid.GridView BulkView;
        private DevExpress.XtraGrid.Columns.GridColumn FuncCode;
        private DevExpress.XtraGrid.Columns.GridColumn ParameterName;
        private DevExpress.XtraGrid.Columns.GridColumn ParameterValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ParameterUnit;
        private DevExpress.XtraGrid.Columns.GridColumn ParameterMax;
        private DevExpress.XtraGrid.Columns.GridColumn ParameterMin;
        private DevExpress.XtraGrid.Columns.GridColumn ParameterDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Bar bar3;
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
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton C;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton 帮助LToolStripButton;
    }
}
