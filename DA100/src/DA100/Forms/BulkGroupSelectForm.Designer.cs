namespace DA100.Forms
{
    partial class BulkGroupSelectForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BulkGroupSelectForm));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Info = new DevExpress.XtraGrid.GridControl();
            this.InfoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.checkedListBox1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // checkedListBox1
            // 
            resources.ApplyResources(this.checkedListBox1, "checkedListBox1");
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            resources.GetString("checkedListBox1.Items"),
            resources.GetString("checkedListBox1.Items1"),
            resources.GetString("checkedListBox1.Items2")});
            this.checkedListBox1.Name = "checkedListBox1";
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.Info);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Info
            // 
            resources.ApplyResources(this.Info, "Info");
            this.Info.EmbeddedNavigator.AccessibleDescription = resources.GetString("Info.EmbeddedNavigator.AccessibleDescription");
            this.Info.EmbeddedNavigator.AccessibleName = resources.GetString("Info.EmbeddedNavigator.AccessibleName");
            this.Info.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("Info.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.Info.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Info.EmbeddedNavigator.Anchor")));
            this.Info.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Info.EmbeddedNavigator.BackgroundImage")));
            this.Info.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("Info.EmbeddedNavigator.BackgroundImageLayout")));
            this.Info.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Info.EmbeddedNavigator.ImeMode")));
            this.Info.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("Info.EmbeddedNavigator.MaximumSize")));
            this.Info.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("Info.EmbeddedNavigator.TextLocation")));
            this.Info.EmbeddedNavigator.ToolTip = resources.GetString("Info.EmbeddedNavigator.ToolTip");
            this.Info.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("Info.EmbeddedNavigator.ToolTipIconType")));
            this.Info.EmbeddedNavigator.ToolTipTitle = resources.GetString("Info.EmbeddedNavigator.ToolTipTitle");
            gridLevelNode1.RelationName = "Level1";
            this.Info.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.Info.MainView = this.InfoView;
            this.Info.Name = "Info";
            this.Info.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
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
            this.Info.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.InfoView});
            // 
            // InfoView
            // 
            this.InfoView.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.ColumnFilterButton.BackColor")));
            this.InfoView.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.ColumnFilterButton.BackColor2")));
            this.InfoView.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.ColumnFilterButton.BorderColor")));
            this.InfoView.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.ColumnFilterButton.ForeColor")));
            this.InfoView.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.ColumnFilterButton.GradientMode")));
            this.InfoView.Appearance.ColumnFilterButton.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.ColumnFilterButton.Image")));
            this.InfoView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.InfoView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.InfoView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.InfoView.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.ColumnFilterButtonActive.BackColor")));
            this.InfoView.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.InfoView.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.InfoView.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.InfoView.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.InfoView.Appearance.ColumnFilterButtonActive.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.ColumnFilterButtonActive.Image")));
            this.InfoView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.InfoView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.InfoView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.InfoView.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.Empty.BackColor")));
            this.InfoView.Appearance.Empty.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.Empty.GradientMode")));
            this.InfoView.Appearance.Empty.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.Empty.Image")));
            this.InfoView.Appearance.Empty.Options.UseBackColor = true;
            this.InfoView.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.EvenRow.BackColor")));
            this.InfoView.Appearance.EvenRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.EvenRow.BackColor2")));
            this.InfoView.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.EvenRow.ForeColor")));
            this.InfoView.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.EvenRow.GradientMode")));
            this.InfoView.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.EvenRow.Image")));
            this.InfoView.Appearance.EvenRow.Options.UseBackColor = true;
            this.InfoView.Appearance.EvenRow.Options.UseForeColor = true;
            this.InfoView.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FilterCloseButton.BackColor")));
            this.InfoView.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FilterCloseButton.BackColor2")));
            this.InfoView.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FilterCloseButton.BorderColor")));
            this.InfoView.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FilterCloseButton.ForeColor")));
            this.InfoView.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.FilterCloseButton.GradientMode")));
            this.InfoView.Appearance.FilterCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.FilterCloseButton.Image")));
            this.InfoView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.InfoView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.InfoView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.InfoView.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FilterPanel.BackColor")));
            this.InfoView.Appearance.FilterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FilterPanel.BackColor2")));
            this.InfoView.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FilterPanel.ForeColor")));
            this.InfoView.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.FilterPanel.GradientMode")));
            this.InfoView.Appearance.FilterPanel.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.FilterPanel.Image")));
            this.InfoView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.InfoView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.InfoView.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FixedLine.BackColor")));
            this.InfoView.Appearance.FixedLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.FixedLine.GradientMode")));
            this.InfoView.Appearance.FixedLine.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.FixedLine.Image")));
            this.InfoView.Appearance.FixedLine.Options.UseBackColor = true;
            this.InfoView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FocusedCell.BackColor")));
            this.InfoView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FocusedCell.ForeColor")));
            this.InfoView.Appearance.FocusedCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.FocusedCell.GradientMode")));
            this.InfoView.Appearance.FocusedCell.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.FocusedCell.Image")));
            this.InfoView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.InfoView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.InfoView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FocusedRow.BackColor")));
            this.InfoView.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FocusedRow.BackColor2")));
            this.InfoView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FocusedRow.ForeColor")));
            this.InfoView.Appearance.FocusedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.FocusedRow.GradientMode")));
            this.InfoView.Appearance.FocusedRow.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.FocusedRow.Image")));
            this.InfoView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.InfoView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.InfoView.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FooterPanel.BackColor")));
            this.InfoView.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FooterPanel.BorderColor")));
            this.InfoView.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.FooterPanel.ForeColor")));
            this.InfoView.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.FooterPanel.GradientMode")));
            this.InfoView.Appearance.FooterPanel.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.FooterPanel.Image")));
            this.InfoView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.InfoView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.InfoView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.InfoView.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.GroupButton.BackColor")));
            this.InfoView.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.GroupButton.BorderColor")));
            this.InfoView.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.GroupButton.ForeColor")));
            this.InfoView.Appearance.GroupButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.GroupButton.GradientMode")));
            this.InfoView.Appearance.GroupButton.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.GroupButton.Image")));
            this.InfoView.Appearance.GroupButton.Options.UseBackColor = true;
            this.InfoView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.InfoView.Appearance.GroupButton.Options.UseForeColor = true;
            this.InfoView.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.GroupFooter.BackColor")));
            this.InfoView.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.GroupFooter.BorderColor")));
            this.InfoView.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.GroupFooter.ForeColor")));
            this.InfoView.Appearance.GroupFooter.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.GroupFooter.GradientMode")));
            this.InfoView.Appearance.GroupFooter.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.GroupFooter.Image")));
            this.InfoView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.InfoView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.InfoView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.InfoView.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.GroupPanel.BackColor")));
            this.InfoView.Appearance.GroupPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.GroupPanel.BackColor2")));
            this.InfoView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("InfoView.Appearance.GroupPanel.Font")));
            this.InfoView.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.GroupPanel.ForeColor")));
            this.InfoView.Appearance.GroupPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.GroupPanel.GradientMode")));
            this.InfoView.Appearance.GroupPanel.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.GroupPanel.Image")));
            this.InfoView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.InfoView.Appearance.GroupPanel.Options.UseFont = true;
            this.InfoView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.InfoView.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.GroupRow.BackColor")));
            this.InfoView.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.GroupRow.ForeColor")));
            this.InfoView.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.GroupRow.GradientMode")));
            this.InfoView.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.GroupRow.Image")));
            this.InfoView.Appearance.GroupRow.Options.UseBackColor = true;
            this.InfoView.Appearance.GroupRow.Options.UseForeColor = true;
            this.InfoView.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.HeaderPanel.BackColor")));
            this.InfoView.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.HeaderPanel.BorderColor")));
            this.InfoView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("InfoView.Appearance.HeaderPanel.Font")));
            this.InfoView.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.HeaderPanel.ForeColor")));
            this.InfoView.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.HeaderPanel.GradientMode")));
            this.InfoView.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.HeaderPanel.Image")));
            this.InfoView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.InfoView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.InfoView.Appearance.HeaderPanel.Options.UseFont = true;
            this.InfoView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.InfoView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.HideSelectionRow.BackColor")));
            this.InfoView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.HideSelectionRow.ForeColor")));
            this.InfoView.Appearance.HideSelectionRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.HideSelectionRow.GradientMode")));
            this.InfoView.Appearance.HideSelectionRow.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.HideSelectionRow.Image")));
            this.InfoView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.InfoView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.InfoView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.HorzLine.BackColor")));
            this.InfoView.Appearance.HorzLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.HorzLine.GradientMode")));
            this.InfoView.Appearance.HorzLine.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.HorzLine.Image")));
            this.InfoView.Appearance.HorzLine.Options.UseBackColor = true;
            this.InfoView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.OddRow.BackColor")));
            this.InfoView.Appearance.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.OddRow.BackColor2")));
            this.InfoView.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.OddRow.ForeColor")));
            this.InfoView.Appearance.OddRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.OddRow.GradientMode")));
            this.InfoView.Appearance.OddRow.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.OddRow.Image")));
            this.InfoView.Appearance.OddRow.Options.UseBackColor = true;
            this.InfoView.Appearance.OddRow.Options.UseForeColor = true;
            this.InfoView.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.Preview.BackColor")));
            this.InfoView.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.Preview.ForeColor")));
            this.InfoView.Appearance.Preview.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.Preview.GradientMode")));
            this.InfoView.Appearance.Preview.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.Preview.Image")));
            this.InfoView.Appearance.Preview.Options.UseBackColor = true;
            this.InfoView.Appearance.Preview.Options.UseForeColor = true;
            this.InfoView.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.Row.BackColor")));
            this.InfoView.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.Row.ForeColor")));
            this.InfoView.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.Row.GradientMode")));
            this.InfoView.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.Row.Image")));
            this.InfoView.Appearance.Row.Options.UseBackColor = true;
            this.InfoView.Appearance.Row.Options.UseForeColor = true;
            this.InfoView.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.RowSeparator.BackColor")));
            this.InfoView.Appearance.RowSeparator.BackColor2 = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.RowSeparator.BackColor2")));
            this.InfoView.Appearance.RowSeparator.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.RowSeparator.GradientMode")));
            this.InfoView.Appearance.RowSeparator.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.RowSeparator.Image")));
            this.InfoView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.InfoView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.SelectedRow.BackColor")));
            this.InfoView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.SelectedRow.ForeColor")));
            this.InfoView.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.SelectedRow.GradientMode")));
            this.InfoView.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.SelectedRow.Image")));
            this.InfoView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.InfoView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.InfoView.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoView.Appearance.VertLine.BackColor")));
            this.InfoView.Appearance.VertLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoView.Appearance.VertLine.GradientMode")));
            this.InfoView.Appearance.VertLine.Image = ((System.Drawing.Image)(resources.GetObject("InfoView.Appearance.VertLine.Image")));
            this.InfoView.Appearance.VertLine.Options.UseBackColor = true;
            resources.ApplyResources(this.InfoView, "InfoView");
            this.InfoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.InfoView.GridControl = this.Info;
            this.InfoView.IndicatorWidth = 30;
            this.InfoView.Name = "InfoView";
            this.InfoView.OptionsBehavior.Editable = false;
            this.InfoView.OptionsSelection.MultiSelect = true;
            this.InfoView.OptionsView.EnableAppearanceEvenRow = true;
            this.InfoView.OptionsView.EnableAppearanceOddRow = true;
            this.InfoView.OptionsView.ShowGroupPanel = false;
            this.InfoView.PaintStyleName = "WindowsXP";
            this.InfoView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.InfoView_CustomDrawRowIndicator);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "2";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemSpinEdit2
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit2, "repositoryItemSpinEdit2");
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemSpinEdit2.Mask.AutoComplete")));
            this.repositoryItemSpinEdit2.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemSpinEdit2.Mask.BeepOnError")));
            this.repositoryItemSpinEdit2.Mask.EditMask = resources.GetString("repositoryItemSpinEdit2.Mask.EditMask");
            this.repositoryItemSpinEdit2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit2.Mask.IgnoreMaskBlank")));
            this.repositoryItemSpinEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit2.Mask.MaskType")));
            this.repositoryItemSpinEdit2.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemSpinEdit2.Mask.PlaceHolder")));
            this.repositoryItemSpinEdit2.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit2.Mask.SaveLiteral")));
            this.repositoryItemSpinEdit2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit2.Mask.ShowPlaceHolders")));
            this.repositoryItemSpinEdit2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEdit2.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemImageComboBox4
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox4, "repositoryItemImageComboBox4");
            this.repositoryItemImageComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox4.Buttons"))))});
            this.repositoryItemImageComboBox4.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items"), resources.GetString("repositoryItemImageComboBox4.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox4.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items3"), resources.GetString("repositoryItemImageComboBox4.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox4.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items6"), resources.GetString("repositoryItemImageComboBox4.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBox4.Items8"))))});
            this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
            // 
            // repositoryItemImageComboBox5
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox5, "repositoryItemImageComboBox5");
            this.repositoryItemImageComboBox5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox5.Buttons"))))});
            this.repositoryItemImageComboBox5.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox5.Items"), resources.GetString("repositoryItemImageComboBox5.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox5.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox5.Items3"), resources.GetString("repositoryItemImageComboBox5.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox5.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox5.Items6"), resources.GetString("repositoryItemImageComboBox5.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBox5.Items8"))))});
            this.repositoryItemImageComboBox5.Name = "repositoryItemImageComboBox5";
            // 
            // repositoryItemImageComboBox6
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox6, "repositoryItemImageComboBox6");
            this.repositoryItemImageComboBox6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox6.Buttons"))))});
            this.repositoryItemImageComboBox6.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox6.Items"), resources.GetString("repositoryItemImageComboBox6.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox6.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox6.Items3"), resources.GetString("repositoryItemImageComboBox6.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox6.Items5"))))});
            this.repositoryItemImageComboBox6.Name = "repositoryItemImageComboBox6";
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox2.Buttons"))))});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemTextEdit3
            // 
            resources.ApplyResources(this.repositoryItemTextEdit3, "repositoryItemTextEdit3");
            this.repositoryItemTextEdit3.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit3.Mask.AutoComplete")));
            this.repositoryItemTextEdit3.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.BeepOnError")));
            this.repositoryItemTextEdit3.Mask.EditMask = resources.GetString("repositoryItemTextEdit3.Mask.EditMask");
            this.repositoryItemTextEdit3.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit3.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit3.Mask.MaskType")));
            this.repositoryItemTextEdit3.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit3.Mask.PlaceHolder")));
            this.repositoryItemTextEdit3.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.SaveLiteral")));
            this.repositoryItemTextEdit3.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemLookUpEdit2
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit2, "repositoryItemLookUpEdit2");
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit2.Buttons"))))});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            resources.ApplyResources(this.repositoryItemPictureEdit2, "repositoryItemPictureEdit2");
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.repositoryItemPictureEdit2.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // repositoryItemTextEdit4
            // 
            resources.ApplyResources(this.repositoryItemTextEdit4, "repositoryItemTextEdit4");
            this.repositoryItemTextEdit4.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit4.Mask.AutoComplete")));
            this.repositoryItemTextEdit4.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.BeepOnError")));
            this.repositoryItemTextEdit4.Mask.EditMask = resources.GetString("repositoryItemTextEdit4.Mask.EditMask");
            this.repositoryItemTextEdit4.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit4.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit4.Mask.MaskType")));
            this.repositoryItemTextEdit4.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit4.Mask.PlaceHolder")));
            this.repositoryItemTextEdit4.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.SaveLiteral")));
            this.repositoryItemTextEdit4.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemPopupContainerEdit2
            // 
            resources.ApplyResources(this.repositoryItemPopupContainerEdit2, "repositoryItemPopupContainerEdit2");
            this.repositoryItemPopupContainerEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemPopupContainerEdit2.Buttons"))))});
            this.repositoryItemPopupContainerEdit2.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemPopupContainerEdit2.Mask.AutoComplete")));
            this.repositoryItemPopupContainerEdit2.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit2.Mask.BeepOnError")));
            this.repositoryItemPopupContainerEdit2.Mask.EditMask = resources.GetString("repositoryItemPopupContainerEdit2.Mask.EditMask");
            this.repositoryItemPopupContainerEdit2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit2.Mask.IgnoreMaskBlank")));
            this.repositoryItemPopupContainerEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemPopupContainerEdit2.Mask.MaskType")));
            this.repositoryItemPopupContainerEdit2.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemPopupContainerEdit2.Mask.PlaceHolder")));
            this.repositoryItemPopupContainerEdit2.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit2.Mask.SaveLiteral")));
            this.repositoryItemPopupContainerEdit2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit2.Mask.ShowPlaceHolders")));
            this.repositoryItemPopupContainerEdit2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit2.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // BulkGroupSelectForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "BulkGroupSelectForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BulkGroupSelectForm_FormClosing);
            this.Load += new System.EventHandler(this.BulkGroupSelectForm_Load);
            this.VisibleChanged += new System.EventHandler(this.BulkGroupSelectForm_VisibleChanged);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private DevExpress.XtraGrid.GridControl Info;
        public DevExpress.XtraGrid.Views.Grid.GridView InfoView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox5;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox6;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit2;
        public System.Windows.Forms.TabControl tabControl1;
    }
}
