namespace DA100
{
    partial class AlarmForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmForm));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.AlarmHistoryControl = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn26 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ErrorControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.ErrorView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmHistoryControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorView)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator2,
            this.toolStripButton6});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton1
            // 
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.CheckOnClick = true;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButton2
            // 
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButton6
            // 
            resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.AlarmHistoryControl);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // AlarmHistoryControl
            // 
            resources.ApplyResources(this.AlarmHistoryControl, "AlarmHistoryControl");
            this.AlarmHistoryControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("AlarmHistoryControl.EmbeddedNavigator.AccessibleDescription");
            this.AlarmHistoryControl.EmbeddedNavigator.AccessibleName = resources.GetString("AlarmHistoryControl.EmbeddedNavigator.AccessibleName");
            this.AlarmHistoryControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("AlarmHistoryControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.AlarmHistoryControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("AlarmHistoryControl.EmbeddedNavigator.Anchor")));
            this.AlarmHistoryControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AlarmHistoryControl.EmbeddedNavigator.BackgroundImage")));
            this.AlarmHistoryControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("AlarmHistoryControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.AlarmHistoryControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("AlarmHistoryControl.EmbeddedNavigator.ImeMode")));
            this.AlarmHistoryControl.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("AlarmHistoryControl.EmbeddedNavigator.Margin")));
            this.AlarmHistoryControl.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("AlarmHistoryControl.EmbeddedNavigator.MaximumSize")));
            this.AlarmHistoryControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("AlarmHistoryControl.EmbeddedNavigator.TextLocation")));
            this.AlarmHistoryControl.EmbeddedNavigator.ToolTip = resources.GetString("AlarmHistoryControl.EmbeddedNavigator.ToolTip");
            this.AlarmHistoryControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("AlarmHistoryControl.EmbeddedNavigator.ToolTipIconType")));
            this.AlarmHistoryControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("AlarmHistoryControl.EmbeddedNavigator.ToolTipTitle");
            this.AlarmHistoryControl.MainView = this.advBandedGridView1;
            this.AlarmHistoryControl.Name = "AlarmHistoryControl";
            this.AlarmHistoryControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRichTextEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemRadioGroup1,
            this.repositoryItemRadioGroup2});
            this.AlarmHistoryControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.ColumnFilterButton.BackColor")));
            this.advBandedGridView1.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.ColumnFilterButton.BackColor2")));
            this.advBandedGridView1.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.ColumnFilterButton.BorderColor")));
            this.advBandedGridView1.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.ColumnFilterButton.ForeColor")));
            this.advBandedGridView1.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.ColumnFilterButton.GradientMode")));
            this.advBandedGridView1.Appearance.ColumnFilterButton.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.ColumnFilterButton.Image")));
            this.advBandedGridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.advBandedGridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.ColumnFilterButtonActive.BackColor")));
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.ColumnFilterButtonActive.Image")));
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.Empty.BackColor")));
            this.advBandedGridView1.Appearance.Empty.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.Empty.GradientMode")));
            this.advBandedGridView1.Appearance.Empty.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.Empty.Image")));
            this.advBandedGridView1.Appearance.Empty.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.EvenRow.BackColor")));
            this.advBandedGridView1.Appearance.EvenRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.EvenRow.BackColor2")));
            this.advBandedGridView1.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.EvenRow.ForeColor")));
            this.advBandedGridView1.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.EvenRow.GradientMode")));
            this.advBandedGridView1.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.EvenRow.Image")));
            this.advBandedGridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FilterCloseButton.BackColor")));
            this.advBandedGridView1.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FilterCloseButton.BackColor2")));
            this.advBandedGridView1.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FilterCloseButton.BorderColor")));
            this.advBandedGridView1.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FilterCloseButton.ForeColor")));
            this.advBandedGridView1.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.FilterCloseButton.GradientMode")));
            this.advBandedGridView1.Appearance.FilterCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.FilterCloseButton.Image")));
            this.advBandedGridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.advBandedGridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FilterPanel.BackColor")));
            this.advBandedGridView1.Appearance.FilterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FilterPanel.BackColor2")));
            this.advBandedGridView1.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FilterPanel.ForeColor")));
            this.advBandedGridView1.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.FilterPanel.GradientMode")));
            this.advBandedGridView1.Appearance.FilterPanel.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.FilterPanel.Image")));
            this.advBandedGridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FixedLine.BackColor")));
            this.advBandedGridView1.Appearance.FixedLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.FixedLine.GradientMode")));
            this.advBandedGridView1.Appearance.FixedLine.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.FixedLine.Image")));
            this.advBandedGridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FocusedCell.BackColor")));
            this.advBandedGridView1.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FocusedCell.ForeColor")));
            this.advBandedGridView1.Appearance.FocusedCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.FocusedCell.GradientMode")));
            this.advBandedGridView1.Appearance.FocusedCell.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.FocusedCell.Image")));
            this.advBandedGridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FocusedRow.BackColor")));
            this.advBandedGridView1.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FocusedRow.BackColor2")));
            this.advBandedGridView1.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FocusedRow.ForeColor")));
            this.advBandedGridView1.Appearance.FocusedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.FocusedRow.GradientMode")));
            this.advBandedGridView1.Appearance.FocusedRow.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.FocusedRow.Image")));
            this.advBandedGridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FooterPanel.BackColor")));
            this.advBandedGridView1.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FooterPanel.BorderColor")));
            this.advBandedGridView1.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.FooterPanel.ForeColor")));
            this.advBandedGridView1.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.FooterPanel.GradientMode")));
            this.advBandedGridView1.Appearance.FooterPanel.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.FooterPanel.Image")));
            this.advBandedGridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.advBandedGridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.GroupButton.BackColor")));
            this.advBandedGridView1.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.GroupButton.BorderColor")));
            this.advBandedGridView1.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.GroupButton.ForeColor")));
            this.advBandedGridView1.Appearance.GroupButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.GroupButton.GradientMode")));
            this.advBandedGridView1.Appearance.GroupButton.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.GroupButton.Image")));
            this.advBandedGridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.advBandedGridView1.Appearance.GroupButton.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.GroupFooter.BackColor")));
            this.advBandedGridView1.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.GroupFooter.BorderColor")));
            this.advBandedGridView1.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.GroupFooter.ForeColor")));
            this.advBandedGridView1.Appearance.GroupFooter.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.GroupFooter.GradientMode")));
            this.advBandedGridView1.Appearance.GroupFooter.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.GroupFooter.Image")));
            this.advBandedGridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.advBandedGridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.GroupPanel.BackColor")));
            this.advBandedGridView1.Appearance.GroupPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.GroupPanel.BackColor2")));
            this.advBandedGridView1.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.GroupPanel.Font")));
            this.advBandedGridView1.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.GroupPanel.ForeColor")));
            this.advBandedGridView1.Appearance.GroupPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.GroupPanel.GradientMode")));
            this.advBandedGridView1.Appearance.GroupPanel.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.GroupPanel.Image")));
            this.advBandedGridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.GroupRow.BackColor")));
            this.advBandedGridView1.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.GroupRow.ForeColor")));
            this.advBandedGridView1.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.GroupRow.GradientMode")));
            this.advBandedGridView1.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.GroupRow.Image")));
            this.advBandedGridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.HeaderPanel.BackColor")));
            this.advBandedGridView1.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.HeaderPanel.BorderColor")));
            this.advBandedGridView1.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.HeaderPanel.Font")));
            this.advBandedGridView1.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.HeaderPanel.ForeColor")));
            this.advBandedGridView1.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.HeaderPanel.GradientMode")));
            this.advBandedGridView1.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.HeaderPanel.Image")));
            this.advBandedGridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.advBandedGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.HideSelectionRow.BackColor")));
            this.advBandedGridView1.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.HideSelectionRow.ForeColor")));
            this.advBandedGridView1.Appearance.HideSelectionRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.HideSelectionRow.GradientMode")));
            this.advBandedGridView1.Appearance.HideSelectionRow.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.HideSelectionRow.Image")));
            this.advBandedGridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.HorzLine.BackColor")));
            this.advBandedGridView1.Appearance.HorzLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.HorzLine.GradientMode")));
            this.advBandedGridView1.Appearance.HorzLine.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.HorzLine.Image")));
            this.advBandedGridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.OddRow.BackColor")));
            this.advBandedGridView1.Appearance.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.OddRow.BackColor2")));
            this.advBandedGridView1.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.OddRow.ForeColor")));
            this.advBandedGridView1.Appearance.OddRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.OddRow.GradientMode")));
            this.advBandedGridView1.Appearance.OddRow.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.OddRow.Image")));
            this.advBandedGridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.Preview.BackColor")));
            this.advBandedGridView1.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.Preview.ForeColor")));
            this.advBandedGridView1.Appearance.Preview.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.Preview.GradientMode")));
            this.advBandedGridView1.Appearance.Preview.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.Preview.Image")));
            this.advBandedGridView1.Appearance.Preview.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.Preview.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.Row.BackColor")));
            this.advBandedGridView1.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.Row.ForeColor")));
            this.advBandedGridView1.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.Row.GradientMode")));
            this.advBandedGridView1.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.Row.Image")));
            this.advBandedGridView1.Appearance.Row.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.Row.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.RowSeparator.BackColor")));
            this.advBandedGridView1.Appearance.RowSeparator.BackColor2 = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.RowSeparator.BackColor2")));
            this.advBandedGridView1.Appearance.RowSeparator.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.RowSeparator.GradientMode")));
            this.advBandedGridView1.Appearance.RowSeparator.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.RowSeparator.Image")));
            this.advBandedGridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.SelectedRow.BackColor")));
            this.advBandedGridView1.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.SelectedRow.ForeColor")));
            this.advBandedGridView1.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.SelectedRow.GradientMode")));
            this.advBandedGridView1.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.SelectedRow.Image")));
            this.advBandedGridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.advBandedGridView1.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("advBandedGridView1.Appearance.VertLine.BackColor")));
            this.advBandedGridView1.Appearance.VertLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("advBandedGridView1.Appearance.VertLine.GradientMode")));
            this.advBandedGridView1.Appearance.VertLine.Image = ((System.Drawing.Image)(resources.GetObject("advBandedGridView1.Appearance.VertLine.Image")));
            this.advBandedGridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand7,
            this.gridBand8,
            this.gridBand3,
            this.gridBand4});
            resources.ApplyResources(this.advBandedGridView1, "advBandedGridView1");
            this.advBandedGridView1.ColumnPanelRowHeight = 20;
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn26,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn9});
            this.advBandedGridView1.GridControl = this.AlarmHistoryControl;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsBehavior.Editable = false;
            this.advBandedGridView1.OptionsCustomization.AllowFilter = false;
            this.advBandedGridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.advBandedGridView1.OptionsCustomization.AllowSort = false;
            this.advBandedGridView1.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.advBandedGridView1.OptionsView.EnableAppearanceOddRow = true;
            this.advBandedGridView1.OptionsView.ShowColumnHeaders = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.PaintStyleName = "WindowsXP";
            this.advBandedGridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.bandedGridColumn6, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridBand1.AppearanceHeader.GradientMode")));
            this.gridBand1.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridBand1.AppearanceHeader.Image")));
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand1, "gridBand1");
            this.gridBand1.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand5});
            this.gridBand1.OptionsBand.AllowMove = false;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridBand6.AppearanceHeader.GradientMode")));
            this.gridBand6.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridBand6.AppearanceHeader.Image")));
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand6, "gridBand6");
            this.gridBand6.Columns.Add(this.bandedGridColumn2);
            this.gridBand6.OptionsBand.AllowMove = false;
            // 
            // bandedGridColumn2
            // 
            resources.ApplyResources(this.bandedGridColumn2, "bandedGridColumn2");
            this.bandedGridColumn2.FieldName = "MainCode";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridBand5.AppearanceHeader.GradientMode")));
            this.gridBand5.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridBand5.AppearanceHeader.Image")));
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand5, "gridBand5");
            this.gridBand5.Columns.Add(this.bandedGridColumn3);
            this.gridBand5.OptionsBand.AllowMove = false;
            // 
            // bandedGridColumn3
            // 
            resources.ApplyResources(this.bandedGridColumn3, "bandedGridColumn3");
            this.bandedGridColumn3.FieldName = "SubCode";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridBand2.AppearanceHeader.GradientMode")));
            this.gridBand2.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridBand2.AppearanceHeader.Image")));
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand2, "gridBand2");
            this.gridBand2.Columns.Add(this.bandedGridColumn4);
            this.gridBand2.OptionsBand.AllowMove = false;
            // 
            // bandedGridColumn4
            // 
            resources.ApplyResources(this.bandedGridColumn4, "bandedGridColumn4");
            this.bandedGridColumn4.FieldName = "ErrorName";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridBand7.AppearanceHeader.GradientMode")));
            this.gridBand7.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridBand7.AppearanceHeader.Image")));
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand7, "gridBand7");
            this.gridBand7.Columns.Add(this.bandedGridColumn6);
            this.gridBand7.OptionsBand.AllowMove = false;
            // 
            // bandedGridColumn6
            // 
            resources.ApplyResources(this.bandedGridColumn6, "bandedGridColumn6");
            this.bandedGridColumn6.FieldName = "ErrorTime";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridBand8.AppearanceHeader.GradientMode")));
            this.gridBand8.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridBand8.AppearanceHeader.Image")));
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand8, "gridBand8");
            this.gridBand8.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand9,
            this.gridBand10,
            this.gridBand11});
            this.gridBand8.OptionsBand.AllowMove = false;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridBand9.AppearanceHeader.GradientMode")));
            this.gridBand9.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridBand9.AppearanceHeader.Image")));
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand9, "gridBand9");
            this.gridBand9.Columns.Add(this.bandedGridColumn7);
            this.gridBand9.OptionsBand.AllowMove = false;
            // 
            // bandedGridColumn7
            // 
            resources.ApplyResources(this.bandedGridColumn7, "bandedGridColumn7");
            this.bandedGridColumn7.FieldName = "ErrorRecord";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridBand10.AppearanceHeader.GradientMode")));
            this.gridBand10.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridBand10.AppearanceHeader.Image")));
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand10, "gridBand10");
            this.gridBand10.Columns.Add(this.bandedGridColumn8);
            this.gridBand10.OptionsBand.AllowMove = false;
            // 
            // bandedGridColumn8
            // 
            resources.ApplyResources(this.bandedGridColumn8, "bandedGridColumn8");
            this.bandedGridColumn8.FieldName = "Clear";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridBand11.AppearanceHeader.GradientMode")));
            this.gridBand11.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridBand11.AppearanceHeader.Image")));
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand11, "gridBand11");
            this.gridBand11.Columns.Add(this.bandedGridColumn9);
            this.gridBand11.OptionsBand.AllowMove = false;
            // 
            // bandedGridColumn9
            // 
            resources.ApplyResources(this.bandedGridColumn9, "bandedGridColumn9");
            this.bandedGridColumn9.FieldName = "Stop";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridBand3.AppearanceHeader.GradientMode")));
            this.gridBand3.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridBand3.AppearanceHeader.Image")));
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gridBand3, "gridBand3");
            this.gridBand3.Columns.Add(this.bandedGridColumn5);
            this.gridBand3.OptionsBand.AllowMove = false;
            // 
            // bandedGridColumn5
            // 
            resources.ApplyResources(this.bandedGridColumn5, "bandedGridColumn5");
            this.bandedGridColumn5.FieldName = "ErrorReason";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridBand4.AppearanceHeader.GradientMode")));
            this.gridBand4.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridBand4.AppearanceHeader.Image")));
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand4, "gridBand4");
            this.gridBand4.Columns.Add(this.bandedGridColumn26);
            this.gridBand4.OptionsBand.AllowMove = false;
            // 
            // bandedGridColumn26
            // 
            resources.ApplyResources(this.bandedGridColumn26, "bandedGridColumn26");
            this.bandedGridColumn26.FieldName = "Solution";
            this.bandedGridColumn26.Name = "bandedGridColumn26";
            this.bandedGridColumn26.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemRichTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemRichTextEdit1, "repositoryItemRichTextEdit1");
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemMemoEdit1
            // 
            resources.ApplyResources(this.repositoryItemMemoEdit1, "repositoryItemMemoEdit1");
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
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
            // repositoryItemRadioGroup1
            // 
            resources.ApplyResources(this.repositoryItemRadioGroup1, "repositoryItemRadioGroup1");
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items"), resources.GetString("repositoryItemRadioGroup1.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items2"), resources.GetString("repositoryItemRadioGroup1.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items4"), resources.GetString("repositoryItemRadioGroup1.Items5"))});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemRadioGroup2
            // 
            resources.ApplyResources(this.repositoryItemRadioGroup2, "repositoryItemRadioGroup2");
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup2.Items"), resources.GetString("repositoryItemRadioGroup2.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup2.Items2"), resources.GetString("repositoryItemRadioGroup2.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup2.Items4"), resources.GetString("repositoryItemRadioGroup2.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroup2.Items6"), resources.GetString("repositoryItemRadioGroup2.Items7"))});
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.ErrorControl);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ErrorControl
            // 
            resources.ApplyResources(this.ErrorControl, "ErrorControl");
            this.ErrorControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("ErrorControl.EmbeddedNavigator.AccessibleDescription");
            this.ErrorControl.EmbeddedNavigator.AccessibleName = resources.GetString("ErrorControl.EmbeddedNavigator.AccessibleName");
            this.ErrorControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("ErrorControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.ErrorControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ErrorControl.EmbeddedNavigator.Anchor")));
            this.ErrorControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ErrorControl.EmbeddedNavigator.BackgroundImage")));
            this.ErrorControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("ErrorControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.ErrorControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ErrorControl.EmbeddedNavigator.ImeMode")));
            this.ErrorControl.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("ErrorControl.EmbeddedNavigator.Margin")));
            this.ErrorControl.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("ErrorControl.EmbeddedNavigator.MaximumSize")));
            this.ErrorControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("ErrorControl.EmbeddedNavigator.TextLocation")));
            this.ErrorControl.EmbeddedNavigator.ToolTip = resources.GetString("ErrorControl.EmbeddedNavigator.ToolTip");
            this.ErrorControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("ErrorControl.EmbeddedNavigator.ToolTipIconType")));
            this.ErrorControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("ErrorControl.EmbeddedNavigator.ToolTipTitle");
            gridLevelNode1.RelationName = "Level1";
            this.ErrorControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.ErrorControl.MainView = this.gridView1;
            this.ErrorControl.Name = "ErrorControl";
            this.ErrorControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemRichTextEdit2});
            this.ErrorControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.ErrorView});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButton.BackColor")));
            this.gridView1.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButton.BackColor2")));
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButton.BorderColor")));
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButton.ForeColor")));
            this.gridView1.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.ColumnFilterButton.GradientMode")));
            this.gridView1.Appearance.ColumnFilterButton.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.ColumnFilterButton.Image")));
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridView1.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridView1.Appearance.ColumnFilterButtonActive.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.ColumnFilterButtonActive.Image")));
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.Empty.BackColor")));
            this.gridView1.Appearance.Empty.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.Empty.GradientMode")));
            this.gridView1.Appearance.Empty.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.Empty.Image")));
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.EvenRow.BackColor")));
            this.gridView1.Appearance.EvenRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.EvenRow.BackColor2")));
            this.gridView1.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.EvenRow.ForeColor")));
            this.gridView1.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.EvenRow.GradientMode")));
            this.gridView1.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.EvenRow.Image")));
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FilterCloseButton.BackColor")));
            this.gridView1.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FilterCloseButton.BackColor2")));
            this.gridView1.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FilterCloseButton.BorderColor")));
            this.gridView1.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FilterCloseButton.ForeColor")));
            this.gridView1.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.FilterCloseButton.GradientMode")));
            this.gridView1.Appearance.FilterCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.FilterCloseButton.Image")));
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FilterPanel.BackColor")));
            this.gridView1.Appearance.FilterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FilterPanel.BackColor2")));
            this.gridView1.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FilterPanel.ForeColor")));
            this.gridView1.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.FilterPanel.GradientMode")));
            this.gridView1.Appearance.FilterPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.FilterPanel.Image")));
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FixedLine.BackColor")));
            this.gridView1.Appearance.FixedLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.FixedLine.GradientMode")));
            this.gridView1.Appearance.FixedLine.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.FixedLine.Image")));
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FocusedCell.BackColor")));
            this.gridView1.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FocusedCell.ForeColor")));
            this.gridView1.Appearance.FocusedCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.FocusedCell.GradientMode")));
            this.gridView1.Appearance.FocusedCell.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.FocusedCell.Image")));
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FocusedRow.BackColor")));
            this.gridView1.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FocusedRow.BackColor2")));
            this.gridView1.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FocusedRow.ForeColor")));
            this.gridView1.Appearance.FocusedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.FocusedRow.GradientMode")));
            this.gridView1.Appearance.FocusedRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.FocusedRow.Image")));
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FooterPanel.BackColor")));
            this.gridView1.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FooterPanel.BorderColor")));
            this.gridView1.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FooterPanel.ForeColor")));
            this.gridView1.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.FooterPanel.GradientMode")));
            this.gridView1.Appearance.FooterPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.FooterPanel.Image")));
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupButton.BackColor")));
            this.gridView1.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupButton.BorderColor")));
            this.gridView1.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupButton.ForeColor")));
            this.gridView1.Appearance.GroupButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.GroupButton.GradientMode")));
            this.gridView1.Appearance.GroupButton.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.GroupButton.Image")));
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupFooter.BackColor")));
            this.gridView1.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupFooter.BorderColor")));
            this.gridView1.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupFooter.ForeColor")));
            this.gridView1.Appearance.GroupFooter.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.GroupFooter.GradientMode")));
            this.gridView1.Appearance.GroupFooter.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.GroupFooter.Image")));
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupPanel.BackColor")));
            this.gridView1.Appearance.GroupPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupPanel.BackColor2")));
            this.gridView1.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.GroupPanel.Font")));
            this.gridView1.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupPanel.ForeColor")));
            this.gridView1.Appearance.GroupPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.GroupPanel.GradientMode")));
            this.gridView1.Appearance.GroupPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.GroupPanel.Image")));
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupRow.BackColor")));
            this.gridView1.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.GroupRow.ForeColor")));
            this.gridView1.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.GroupRow.GradientMode")));
            this.gridView1.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.GroupRow.Image")));
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HeaderPanel.BackColor")));
            this.gridView1.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HeaderPanel.BorderColor")));
            this.gridView1.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.HeaderPanel.Font")));
            this.gridView1.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HeaderPanel.ForeColor")));
            this.gridView1.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.HeaderPanel.GradientMode")));
            this.gridView1.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.HeaderPanel.Image")));
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HideSelectionRow.BackColor")));
            this.gridView1.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HideSelectionRow.ForeColor")));
            this.gridView1.Appearance.HideSelectionRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.HideSelectionRow.GradientMode")));
            this.gridView1.Appearance.HideSelectionRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.HideSelectionRow.Image")));
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HorzLine.BackColor")));
            this.gridView1.Appearance.HorzLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.HorzLine.GradientMode")));
            this.gridView1.Appearance.HorzLine.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.HorzLine.Image")));
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.OddRow.BackColor")));
            this.gridView1.Appearance.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.OddRow.BackColor2")));
            this.gridView1.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.OddRow.ForeColor")));
            this.gridView1.Appearance.OddRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.OddRow.GradientMode")));
            this.gridView1.Appearance.OddRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.OddRow.Image")));
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.Preview.BackColor")));
            this.gridView1.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.Preview.ForeColor")));
            this.gridView1.Appearance.Preview.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.Preview.GradientMode")));
            this.gridView1.Appearance.Preview.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.Preview.Image")));
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.Row.BackColor")));
            this.gridView1.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.Row.ForeColor")));
            this.gridView1.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.Row.GradientMode")));
            this.gridView1.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.Row.Image")));
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.RowSeparator.BackColor")));
            this.gridView1.Appearance.RowSeparator.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.RowSeparator.BackColor2")));
            this.gridView1.Appearance.RowSeparator.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.RowSeparator.GradientMode")));
            this.gridView1.Appearance.RowSeparator.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.RowSeparator.Image")));
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.SelectedRow.BackColor")));
            this.gridView1.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.SelectedRow.ForeColor")));
            this.gridView1.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.SelectedRow.GradientMode")));
            this.gridView1.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.SelectedRow.Image")));
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.VertLine.BackColor")));
            this.gridView1.Appearance.VertLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView1.Appearance.VertLine.GradientMode")));
            this.gridView1.Appearance.VertLine.Image = ((System.Drawing.Image)(resources.GetObject("gridView1.Appearance.VertLine.Image")));
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn5,
            this.gridColumn9,
            this.gridColumn13,
            this.gridColumn17,
            this.gridColumn18});
            this.gridView1.GridControl = this.ErrorControl;
            this.gridView1.GroupCount = 1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.AllowCellMerge = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn17, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn1.AppearanceHeader.GradientMode")));
            this.gridColumn1.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn1.AppearanceHeader.Image")));
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn5.AppearanceHeader.GradientMode")));
            this.gridColumn5.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn5.AppearanceHeader.Image")));
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "Unit";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.AllowMove = false;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn9.AppearanceHeader.GradientMode")));
            this.gridColumn9.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn9.AppearanceHeader.Image")));
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Value";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.AllowMove = false;
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn13.AppearanceHeader.GradientMode")));
            this.gridColumn13.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn13.AppearanceHeader.Image")));
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumn13.FieldName = "ErrorName";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemMemoEdit2
            // 
            resources.ApplyResources(this.repositoryItemMemoEdit2, "repositoryItemMemoEdit2");
            this.repositoryItemMemoEdit2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemMemoEdit2.Appearance.GradientMode")));
            this.repositoryItemMemoEdit2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemMemoEdit2.Appearance.Image")));
            this.repositoryItemMemoEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // gridColumn17
            // 
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.FieldName = "ErrorRecord";
            this.gridColumn17.FieldNameSortGroup = "sort";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn18
            // 
            resources.ApplyResources(this.gridColumn18, "gridColumn18");
            this.gridColumn18.FieldName = "sort";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemPictureEdit1
            // 
            resources.ApplyResources(this.repositoryItemPictureEdit1, "repositoryItemPictureEdit1");
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // repositoryItemRichTextEdit2
            // 
            resources.ApplyResources(this.repositoryItemRichTextEdit2, "repositoryItemRichTextEdit2");
            this.repositoryItemRichTextEdit2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("repositoryItemRichTextEdit2.Appearance.Font")));
            this.repositoryItemRichTextEdit2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemRichTextEdit2.Appearance.GradientMode")));
            this.repositoryItemRichTextEdit2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemRichTextEdit2.Appearance.Image")));
            this.repositoryItemRichTextEdit2.Appearance.Options.UseFont = true;
            this.repositoryItemRichTextEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemRichTextEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemRichTextEdit2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemRichTextEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemRichTextEdit2.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("repositoryItemRichTextEdit2.AppearanceReadOnly.Font")));
            this.repositoryItemRichTextEdit2.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("repositoryItemRichTextEdit2.AppearanceReadOnly.GradientMode")));
            this.repositoryItemRichTextEdit2.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemRichTextEdit2.AppearanceReadOnly.Image")));
            this.repositoryItemRichTextEdit2.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryItemRichTextEdit2.EncodingWebName = "GB18030";
            this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
            this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
            // 
            // ErrorView
            // 
            this.ErrorView.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.ColumnFilterButton.BackColor")));
            this.ErrorView.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.ColumnFilterButton.BackColor2")));
            this.ErrorView.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.ColumnFilterButton.BorderColor")));
            this.ErrorView.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.ColumnFilterButton.ForeColor")));
            this.ErrorView.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.ColumnFilterButton.GradientMode")));
            this.ErrorView.Appearance.ColumnFilterButton.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.ColumnFilterButton.Image")));
            this.ErrorView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.ErrorView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.ErrorView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.ErrorView.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.ColumnFilterButtonActive.BackColor")));
            this.ErrorView.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.ErrorView.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.ErrorView.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.ErrorView.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.ErrorView.Appearance.ColumnFilterButtonActive.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.ColumnFilterButtonActive.Image")));
            this.ErrorView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.ErrorView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.ErrorView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.ErrorView.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.Empty.BackColor")));
            this.ErrorView.Appearance.Empty.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.Empty.GradientMode")));
            this.ErrorView.Appearance.Empty.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.Empty.Image")));
            this.ErrorView.Appearance.Empty.Options.UseBackColor = true;
            this.ErrorView.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.EvenRow.BackColor")));
            this.ErrorView.Appearance.EvenRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.EvenRow.BackColor2")));
            this.ErrorView.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.EvenRow.ForeColor")));
            this.ErrorView.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.EvenRow.GradientMode")));
            this.ErrorView.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.EvenRow.Image")));
            this.ErrorView.Appearance.EvenRow.Options.UseBackColor = true;
            this.ErrorView.Appearance.EvenRow.Options.UseForeColor = true;
            this.ErrorView.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FilterCloseButton.BackColor")));
            this.ErrorView.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FilterCloseButton.BackColor2")));
            this.ErrorView.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FilterCloseButton.BorderColor")));
            this.ErrorView.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FilterCloseButton.ForeColor")));
            this.ErrorView.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.FilterCloseButton.GradientMode")));
            this.ErrorView.Appearance.FilterCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.FilterCloseButton.Image")));
            this.ErrorView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.ErrorView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.ErrorView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.ErrorView.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FilterPanel.BackColor")));
            this.ErrorView.Appearance.FilterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FilterPanel.BackColor2")));
            this.ErrorView.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FilterPanel.ForeColor")));
            this.ErrorView.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.FilterPanel.GradientMode")));
            this.ErrorView.Appearance.FilterPanel.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.FilterPanel.Image")));
            this.ErrorView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.ErrorView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.ErrorView.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FixedLine.BackColor")));
            this.ErrorView.Appearance.FixedLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.FixedLine.GradientMode")));
            this.ErrorView.Appearance.FixedLine.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.FixedLine.Image")));
            this.ErrorView.Appearance.FixedLine.Options.UseBackColor = true;
            this.ErrorView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FocusedCell.BackColor")));
            this.ErrorView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FocusedCell.ForeColor")));
            this.ErrorView.Appearance.FocusedCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.FocusedCell.GradientMode")));
            this.ErrorView.Appearance.FocusedCell.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.FocusedCell.Image")));
            this.ErrorView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.ErrorView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.ErrorView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FocusedRow.BackColor")));
            this.ErrorView.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FocusedRow.BackColor2")));
            this.ErrorView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FocusedRow.ForeColor")));
            this.ErrorView.Appearance.FocusedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.FocusedRow.GradientMode")));
            this.ErrorView.Appearance.FocusedRow.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.FocusedRow.Image")));
            this.ErrorView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.ErrorView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.ErrorView.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FooterPanel.BackColor")));
            this.ErrorView.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FooterPanel.BorderColor")));
            this.ErrorView.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.FooterPanel.ForeColor")));
            this.ErrorView.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.FooterPanel.GradientMode")));
            this.ErrorView.Appearance.FooterPanel.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.FooterPanel.Image")));
            this.ErrorView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.ErrorView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.ErrorView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.ErrorView.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.GroupButton.BackColor")));
            this.ErrorView.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.GroupButton.BorderColor")));
            this.ErrorView.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.GroupButton.ForeColor")));
            this.ErrorView.Appearance.GroupButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.GroupButton.GradientMode")));
            this.ErrorView.Appearance.GroupButton.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.GroupButton.Image")));
            this.ErrorView.Appearance.GroupButton.Options.UseBackColor = true;
            this.ErrorView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.ErrorView.Appearance.GroupButton.Options.UseForeColor = true;
            this.ErrorView.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.GroupFooter.BackColor")));
            this.ErrorView.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.GroupFooter.BorderColor")));
            this.ErrorView.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.GroupFooter.ForeColor")));
            this.ErrorView.Appearance.GroupFooter.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.GroupFooter.GradientMode")));
            this.ErrorView.Appearance.GroupFooter.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.GroupFooter.Image")));
            this.ErrorView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.ErrorView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.ErrorView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.ErrorView.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.GroupPanel.BackColor")));
            this.ErrorView.Appearance.GroupPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.GroupPanel.BackColor2")));
            this.ErrorView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("ErrorView.Appearance.GroupPanel.Font")));
            this.ErrorView.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.GroupPanel.ForeColor")));
            this.ErrorView.Appearance.GroupPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.GroupPanel.GradientMode")));
            this.ErrorView.Appearance.GroupPanel.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.GroupPanel.Image")));
            this.ErrorView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.ErrorView.Appearance.GroupPanel.Options.UseFont = true;
            this.ErrorView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.ErrorView.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.GroupRow.BackColor")));
            this.ErrorView.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.GroupRow.ForeColor")));
            this.ErrorView.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.GroupRow.GradientMode")));
            this.ErrorView.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.GroupRow.Image")));
            this.ErrorView.Appearance.GroupRow.Options.UseBackColor = true;
            this.ErrorView.Appearance.GroupRow.Options.UseForeColor = true;
            this.ErrorView.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.HeaderPanel.BackColor")));
            this.ErrorView.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.HeaderPanel.BorderColor")));
            this.ErrorView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("ErrorView.Appearance.HeaderPanel.Font")));
            this.ErrorView.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.HeaderPanel.ForeColor")));
            this.ErrorView.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.HeaderPanel.GradientMode")));
            this.ErrorView.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.HeaderPanel.Image")));
            this.ErrorView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.ErrorView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.ErrorView.Appearance.HeaderPanel.Options.UseFont = true;
            this.ErrorView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.ErrorView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.HideSelectionRow.BackColor")));
            this.ErrorView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.HideSelectionRow.ForeColor")));
            this.ErrorView.Appearance.HideSelectionRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.HideSelectionRow.GradientMode")));
            this.ErrorView.Appearance.HideSelectionRow.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.HideSelectionRow.Image")));
            this.ErrorView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.ErrorView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.ErrorView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.HorzLine.BackColor")));
            this.ErrorView.Appearance.HorzLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.HorzLine.GradientMode")));
            this.ErrorView.Appearance.HorzLine.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.HorzLine.Image")));
            this.ErrorView.Appearance.HorzLine.Options.UseBackColor = true;
            this.ErrorView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.OddRow.BackColor")));
            this.ErrorView.Appearance.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.OddRow.BackColor2")));
            this.ErrorView.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.OddRow.ForeColor")));
            this.ErrorView.Appearance.OddRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.OddRow.GradientMode")));
            this.ErrorView.Appearance.OddRow.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.OddRow.Image")));
            this.ErrorView.Appearance.OddRow.Options.UseBackColor = true;
            this.ErrorView.Appearance.OddRow.Options.UseForeColor = true;
            this.ErrorView.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.Preview.BackColor")));
            this.ErrorView.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.Preview.ForeColor")));
            this.ErrorView.Appearance.Preview.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.Preview.GradientMode")));
            this.ErrorView.Appearance.Preview.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.Preview.Image")));
            this.ErrorView.Appearance.Preview.Options.UseBackColor = true;
            this.ErrorView.Appearance.Preview.Options.UseForeColor = true;
            this.ErrorView.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.Row.BackColor")));
            this.ErrorView.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.Row.ForeColor")));
            this.ErrorView.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.Row.GradientMode")));
            this.ErrorView.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.Row.Image")));
            this.ErrorView.Appearance.Row.Options.UseBackColor = true;
            this.ErrorView.Appearance.Row.Options.UseForeColor = true;
            this.ErrorView.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.RowSeparator.BackColor")));
            this.ErrorView.Appearance.RowSeparator.BackColor2 = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.RowSeparator.BackColor2")));
            this.ErrorView.Appearance.RowSeparator.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.RowSeparator.GradientMode")));
            this.ErrorView.Appearance.RowSeparator.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.RowSeparator.Image")));
            this.ErrorView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.ErrorView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.SelectedRow.BackColor")));
            this.ErrorView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.SelectedRow.ForeColor")));
            this.ErrorView.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.SelectedRow.GradientMode")));
            this.ErrorView.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.SelectedRow.Image")));
            this.ErrorView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.ErrorView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.ErrorView.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("ErrorView.Appearance.VertLine.BackColor")));
            this.ErrorView.Appearance.VertLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ErrorView.Appearance.VertLine.GradientMode")));
            this.ErrorView.Appearance.VertLine.Image = ((System.Drawing.Image)(resources.GetObject("ErrorView.Appearance.VertLine.Image")));
            this.ErrorView.Appearance.VertLine.Options.UseBackColor = true;
            resources.ApplyResources(this.ErrorView, "ErrorView");
            this.ErrorView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16});
            this.ErrorView.GridControl = this.ErrorControl;
            this.ErrorView.Name = "ErrorView";
            this.ErrorView.OptionsBehavior.Editable = false;
            this.ErrorView.OptionsSelection.MultiSelect = true;
            this.ErrorView.OptionsView.AllowCellMerge = true;
            this.ErrorView.OptionsView.ColumnAutoWidth = false;
            this.ErrorView.OptionsView.EnableAppearanceEvenRow = true;
            this.ErrorView.OptionsView.EnableAppearanceOddRow = true;
            this.ErrorView.OptionsView.ShowGroupPanel = false;
            this.ErrorView.PaintStyleName = "WindowsXP";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Main1";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "Sub1";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "Name1";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "Main2";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "Sub2";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "Name2";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "Main3";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "Sub3";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "Name3";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "Main4";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.FieldName = "Sub4";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.FieldName = "Name4";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridBand16
            // 
            resources.ApplyResources(this.gridBand16, "gridBand16");
            // 
            // bandedGridColumn1
            // 
            resources.ApplyResources(this.bandedGridColumn1, "bandedGridColumn1");
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            // 
            // AlarmForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "AlarmForm";
            this.Tag = "2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlarmForm_FormClosing);
            this.Load += new System.EventHandler(this.AlarmForm_Load);
            this.Click += new System.EventHandler(this.AlarmForm_Load);
            this.Resize += new System.EventHandler(this.AlarmForm_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AlarmHistoryControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ErrorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private DevExpress.XtraGrid.GridControl ErrorControl;
        public DevExpress.XtraGrid.Views.Grid.GridView ErrorView;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.GridControl AlarmHistoryControl;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        public System.Windows.Forms.TabControl tabControl1;
    }
}
