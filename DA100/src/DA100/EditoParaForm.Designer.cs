namespace DA100
{
    partial class EditoParaForm
    {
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.打开OToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.保存SToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.帮助LToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPara = new System.Windows.Forms.TabControl();
            this.P0 = new System.Windows.Forms.TabPage();
            this.EditoP0 = new DevExpress.XtraGrid.GridControl();
            this.EditoP0View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FuncCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterDefaultValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Attribute1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Attribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Attribute3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Attribute4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ParameterDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemImageComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPopupContainerEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToMonitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addGroupBeforToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.去除组别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.删除参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.FadeTimer = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.Savebutton = new DevExpress.XtraEditors.SimpleButton();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPara.SuspendLayout();
            this.P0.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开OToolStripButton,
            this.保存SToolStripButton,
            this.toolStripSeparator,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripSeparator5,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripSeparator7,
            this.帮助LToolStripButton});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            this.打开OToolStripButton.Name = "打开OToolStripButton";
            this.打开OToolStripButton.Text = "打开常用";
            this.打开OToolStripButton.ToolTipText = "从record.xml打开常用参数";
            this.打开OToolStripButton.Click += new System.EventHandler(this.打开OToolStripButton_Click);
            this.保存SToolStripButton.Name = "保存SToolStripButton";
            this.保存SToolStripButton.Text = "保存常用";
            this.保存SToolStripButton.ToolTipText = "常用参数保存到record.xml";
            this.保存SToolStripButton.Click += new System.EventHandler(this.保存SToolStripButton_Click);
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "写入";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "保存到EEPROM";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "复位";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "不同参数";
            this.toolStripButton4.ToolTipText = "列出与默认值不同的参数";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click_1);
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "导出";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "打印";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "调试助手";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Visible = false;
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.帮助LToolStripButton.Name = "帮助LToolStripButton";
            this.帮助LToolStripButton.Text = "帮助";
            this.帮助LToolStripButton.Click += new System.EventHandler(this.帮助LToolStripButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Name = "statusStrip1";
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabPara);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // tabPara
            // 
            this.tabPara.Controls.Add(this.P0);
            this.tabPara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPara.Name = "tabPara";
            this.tabPara.SelectedIndex = 0;
            this.tabPara.SelectedIndexChanged += new System.EventHandler(this.tabPara_SelectedIndexChanged);
            this.P0.Controls.Add(this.EditoP0);
            this.P0.Name = "P0";
            this.P0.Text = "P0";
            // 
            // EditoP0
            // 
            this.EditoP0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditoP0.MainView = this.EditoP0View;
            this.EditoP0.Name = "EditoP0";
            this.EditoP0.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox3,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemImageComboBox4,
            this.repositoryItemImageComboBox5,
            this.repositoryItemImageComboBox6,
            this.repositoryItemComboBox2,
            this.repositoryItemTextEdit3,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemPictureEdit2,
            this.repositoryItemTextEdit4,
            this.repositoryItemPopupContainerEdit2});
            this.EditoP0.ToolTipController = this.toolTipController1;
            this.EditoP0.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.EditoP0View});
            this.EditoP0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditoP0_MouseClick);
            // 
            // EditoP0View
            // 
            this.EditoP0View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn7,
            this.FuncCode,
            this.ParameterName,
            this.ParameterValue,
            this.ParameterUnit,
            this.ParameterMin,
            this.ParameterMax,
            this.ParameterDefaultValue,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.Attribute1,
            this.Attribute2,
            this.Attribute3,
            this.Attribute4,
            this.ParameterDescription});
            this.EditoP0View.GridControl = this.EditoP0;
            this.EditoP0View.Name = "EditoP0View";
            this.EditoP0View.OptionsBehavior.Editable = false;
            this.EditoP0View.OptionsSelection.MultiSelect = true;
            this.EditoP0View.OptionsView.ColumnAutoWidth = false;
            this.EditoP0View.OptionsView.ShowGroupPanel = false;
            this.EditoP0View.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.EditoP0View_CellValueChanged);
            this.EditoP0View.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.EditoP0View_CustomRowCellEditForEditing);
            this.EditoP0View.DoubleClick += new System.EventHandler(this.EditoP0View_DoubleClick);
            this.EditoP0View.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.EditoP0View_FocusedColumnChanged);
            this.EditoP0View.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.EditoP0View_FocusedRowChanged);
            this.EditoP0View.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.EditoP0View_ShowingEditor);
            // 
            // grid columns (fields of the page tables)
            // 
            this.gridColumn4.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn4.FieldName = "Refresh";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ShowCaption = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.Width = 20;
            this.gridColumn7.Caption = "状态";
            this.gridColumn7.FieldName = "Modified";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.FuncCode.Caption = "功能码";
            this.FuncCode.FieldName = "FuncCode";
            this.FuncCode.Name = "FuncCode";
            this.FuncCode.OptionsColumn.AllowEdit = false;
            this.FuncCode.Visible = true;
            this.ParameterName.Caption = "名称";
            this.ParameterName.FieldName = "Name";
            this.ParameterName.Name = "ParameterName";
            this.ParameterName.OptionsColumn.AllowEdit = false;
            this.ParameterName.Visible = true;
            this.ParameterValue.Caption = "设定值";
            this.ParameterValue.FieldName = "Value";
            this.ParameterValue.Name = "ParameterValue";
            this.ParameterValue.Visible = true;
            this.ParameterValue.Width = 100;
            this.ParameterUnit.Caption = "单位";
            this.ParameterUnit.FieldName = "Unit";
            this.ParameterUnit.Name = "ParameterUnit";
            this.ParameterUnit.OptionsColumn.AllowEdit = false;
            this.ParameterUnit.Visible = true;
            this.ParameterMin.Caption = "最小值";
            this.ParameterMin.FieldName = "Min";
            this.ParameterMin.Name = "ParameterMin";
            this.ParameterMin.OptionsColumn.AllowEdit = false;
            this.ParameterMin.Visible = true;
            this.ParameterMax.Caption = "最大值";
            this.ParameterMax.FieldName = "Max";
            this.ParameterMax.Name = "ParameterMax";
            this.ParameterMax.OptionsColumn.AllowEdit = false;
            this.ParameterMax.Visible = true;
            this.ParameterDefaultValue.Caption = "出厂值";
            this.ParameterDefaultValue.FieldName = "DefaultValue";
            this.ParameterDefaultValue.Name = "ParameterDefaultValue";
            this.ParameterDefaultValue.OptionsColumn.AllowEdit = false;
            this.ParameterDefaultValue.Visible = true;
            this.gridColumn1.Caption = "读写";
            this.gridColumn1.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn1.FieldName = "RW";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn2.Caption = "生效";
            this.gridColumn2.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn2.FieldName = "TakeEffect";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn3.Caption = "存储";
            this.gridColumn3.ColumnEdit = this.repositoryItemImageComboBox3;
            this.gridColumn3.FieldName = "Save";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.Attribute1.Caption = "F";
            this.Attribute1.FieldName = "F";
            this.Attribute1.Name = "Attribute1";
            this.Attribute1.OptionsColumn.AllowEdit = false;
            this.Attribute1.Visible = true;
            this.Attribute2.Caption = "P";
            this.Attribute2.FieldName = "P";
            this.Attribute2.Name = "Attribute2";
            this.Attribute2.OptionsColumn.AllowEdit = false;
            this.Attribute2.Visible = true;
            this.Attribute3.Caption = "S";
            this.Attribute3.FieldName = "S";
            this.Attribute3.Name = "Attribute3";
            this.Attribute3.OptionsColumn.AllowEdit = false;
            this.Attribute3.Visible = true;
            this.Attribute4.Caption = "T";
            this.Attribute4.FieldName = "T";
            this.Attribute4.Name = "Attribute4";
            this.Attribute4.OptionsColumn.AllowEdit = false;
            this.Attribute4.Visible = true;
            this.ParameterDescription.Caption = "说明";
            this.ParameterDescription.FieldName = "Description";
            this.ParameterDescription.Name = "ParameterDescription";
            this.ParameterDescription.OptionsColumn.AllowEdit = false;
            this.ParameterDescription.Visible = true;
            // 
            // repository items
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("读写", "0", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("只读", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("只写", "2", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList1;
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("立即生效", "0", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("重启生效", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("停机生效", "2", -1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imageList2;
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("EEPROM", "0", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Flash", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("BULK", "2", -1)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            this.repositoryItemImageComboBox3.SmallImages = this.imageList3;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.EditValueChanged += new System.EventHandler(this.repositoryItemComboBox1_EditValueChanged);
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit1_EditValueChanged);
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemPopupContainerEdit1.PopupControl = this.popupContainerControl1;
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
            this.repositoryItemImageComboBox5.Name = "repositoryItemImageComboBox5";
            this.repositoryItemImageComboBox6.Name = "repositoryItemImageComboBox6";
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            this.repositoryItemPopupContainerEdit2.PopupControl = this.popupContainerControl1;
            // 
            // popupContainerControl1: the bit-field popup of MENU parameters
            // 
            this.popupContainerControl1.Controls.Add(this.gridControl1);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(360, 220);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            this.gridView1.TopRowChanged += new System.EventHandler(this.gridView1_TopRowChanged);
            this.gridColumn5.Caption = "功能组";
            this.gridColumn5.FieldName = "MainFunc";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn6.Caption = "功能(双击写入)";
            this.gridColumn6.FieldName = "SubFunc";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToToolStripMenuItem,
            this.addToMonitorToolStripMenuItem,
            this.toolStripSeparator1,
            this.addGroupBeforToolStripMenuItem,
            this.去除组别ToolStripMenuItem,
            this.toolStripSeparator3,
            this.删除参数ToolStripMenuItem,
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.addToToolStripMenuItem.Name = "addToToolStripMenuItem";
            this.addToToolStripMenuItem.Text = "添加到常用参数";
            this.addToToolStripMenuItem.Click += new System.EventHandler(this.addToToolStripMenuItem_Click);
            this.addToMonitorToolStripMenuItem.Name = "addToMonitorToolStripMenuItem";
            this.addToMonitorToolStripMenuItem.Text = "添加到常用监控";
            this.addToMonitorToolStripMenuItem.Click += new System.EventHandler(this.addToMonitorToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.addGroupBeforToolStripMenuItem.Name = "addGroupBeforToolStripMenuItem";
            this.addGroupBeforToolStripMenuItem.Text = "添加分组";
            this.addGroupBeforToolStripMenuItem.Click += new System.EventHandler(this.addGroupBeforToolStripMenuItem_Click);
            this.去除组别ToolStripMenuItem.Name = "去除组别ToolStripMenuItem";
            this.去除组别ToolStripMenuItem.Text = "去除组别";
            this.去除组别ToolStripMenuItem.Click += new System.EventHandler(this.去除组别ToolStripMenuItem_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.删除参数ToolStripMenuItem.Name = "删除参数ToolStripMenuItem";
            this.删除参数ToolStripMenuItem.Text = "删除参数";
            this.删除参数ToolStripMenuItem.Click += new System.EventHandler(this.删除参数ToolStripMenuItem_Click);
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.Text = "上移";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.Text = "下移";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // timers, worker
            // 
            this.timer1.Interval = 400;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.FadeTimer.Interval = 50;
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // panel2: progress of the read for "different parameters"
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Location = new System.Drawing.Point(200, 120);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(320, 64);
            this.panel2.Visible = false;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 8);
            this.label1.Name = "label1";
            this.progressBar1.Location = new System.Drawing.Point(10, 30);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(298, 20);
            // 
            // Savebutton: shown on the tab for a while after an EEPROM parameter was written
            // 
            this.Savebutton.Location = new System.Drawing.Point(420, 0);
            this.Savebutton.Name = "Savebutton";
            this.Savebutton.Size = new System.Drawing.Size(110, 26);
            this.Savebutton.Text = "保存到EEPROM";
            this.Savebutton.Visible = false;
            this.Savebutton.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.ButtonRect = this.Savebutton.Bounds;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(300, 40);
            this.richTextBox1.Visible = false;
            // 
            // EditoParaForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "EditoParaForm";
            this.Text = "参数设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditoParaForm_FormClosing);
            this.Load += new System.EventHandler(this.EditoParaForm_Load);
            this.Shown += new System.EventHandler(this.EditoParaForm_Shown);
            this.Resize += new System.EventHandler(this.EditoParaForm_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabPara.ResumeLayout(false);
            this.P0.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
