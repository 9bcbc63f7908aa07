using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DA100
{
    partial class ModeSetForm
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModeSetForm));
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            DriverControl = new DevExpress.XtraGrid.GridControl();
            contextMenuStrip1 = new ContextMenuStrip(components);
            expandAllToolStripMenuItem = new ToolStripMenuItem();
            collapseallToolStripMenuItem = new ToolStripMenuItem();
            DriverView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn12 = new GridColumn();
            gridColumn18 = new GridColumn();
            gridColumn24 = new GridColumn();
            gridColumn30 = new GridColumn();
            repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            imageList1 = new ImageList(components);
            gridColumn36 = new GridColumn();
            repositoryItemImageComboBox7 = new RepositoryItemImageComboBox();
            imageList2 = new ImageList(components);
            gridColumn38 = new GridColumn();
            repositoryItemImageComboBox8 = new RepositoryItemImageComboBox();
            imageList3 = new ImageList(components);
            gridColumn39 = new GridColumn();
            gridColumn40 = new GridColumn();
            gridColumn41 = new GridColumn();
            gridColumn42 = new GridColumn();
            gridColumn109 = new GridColumn();
            gridColumn6 = new GridColumn();
            repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
            gridColumn7 = new GridColumn();
            repositoryItemTimeEdit1 = new RepositoryItemTimeEdit();
            repositoryItemRadioGroup1 = new RepositoryItemRadioGroup();
            repositoryItemRadioGroup2 = new RepositoryItemRadioGroup();
            repositoryItemComboBox3 = new RepositoryItemComboBox();
            repositoryItemSpinEdit3 = new RepositoryItemSpinEdit();
            repositoryItemSpinEdit4 = new RepositoryItemSpinEdit();
            toolTipController1 = new ToolTipController(components);
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripButton6 = new ToolStripButton();
            toolStripButton7 = new ToolStripButton();
            toolStripButton5 = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripButton4 = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            timer1 = new Timer(components);
            Savebutton = new DevExpress.XtraEditors.SimpleButton();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DriverControl).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DriverView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTimeEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit4).BeginInit();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            resources.ApplyResources(tabControl1, "tabControl1");
            toolTipController1.SetAllowHtmlText(tabControl1, (DefaultBoolean)resources.GetObject("tabControl1.AllowHtmlText"));
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            toolTipController1.SetTitle(tabControl1, resources.GetString("tabControl1.Title"));
            toolTipController1.SetToolTip(tabControl1, resources.GetString("tabControl1.ToolTip"));
            toolTipController1.SetToolTipIconType(tabControl1, (ToolTipIconType)resources.GetObject("tabControl1.ToolTipIconType"));
            tabControl1.SelectedIndexChanged += new System.EventHandler(tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            resources.ApplyResources(tabPage1, "tabPage1");
            toolTipController1.SetAllowHtmlText(tabPage1, (DefaultBoolean)resources.GetObject("tabPage1.AllowHtmlText"));
            tabPage1.Controls.Add(DriverControl);
            tabPage1.Name = "tabPage1";
            toolTipController1.SetTitle(tabPage1, resources.GetString("tabPage1.Title"));
            toolTipController1.SetToolTip(tabPage1, resources.GetString("tabPage1.ToolTip"));
            toolTipController1.SetToolTipIconType(tabPage1, (ToolTipIconType)resources.GetObject("tabPage1.ToolTipIconType"));
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // DriverControl
            // 
            resources.ApplyResources(DriverControl, "DriverControl");
            DriverControl.ContextMenuStrip = contextMenuStrip1;
            DriverControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("DriverControl.EmbeddedNavigator.AccessibleDescription");
            DriverControl.EmbeddedNavigator.AccessibleName = resources.GetString("DriverControl.EmbeddedNavigator.AccessibleName");
            DriverControl.EmbeddedNavigator.AllowHtmlTextInToolTip = (DefaultBoolean)resources.GetObject("DriverControl.EmbeddedNavigator.AllowHtmlTextInToolTip");
            DriverControl.EmbeddedNavigator.Anchor = (AnchorStyles)resources.GetObject("DriverControl.EmbeddedNavigator.Anchor");
            DriverControl.EmbeddedNavigator.BackgroundImage = (Image)resources.GetObject("DriverControl.EmbeddedNavigator.BackgroundImage");
            DriverControl.EmbeddedNavigator.BackgroundImageLayout = (ImageLayout)resources.GetObject("DriverControl.EmbeddedNavigator.BackgroundImageLayout");
            DriverControl.EmbeddedNavigator.ImeMode = (ImeMode)resources.GetObject("DriverControl.EmbeddedNavigator.ImeMode");
            DriverControl.EmbeddedNavigator.TextLocation = (DevExpress.XtraEditors.NavigatorButtonsTextLocation)resources.GetObject("DriverControl.EmbeddedNavigator.TextLocation");
            DriverControl.EmbeddedNavigator.ToolTip = resources.GetString("DriverControl.EmbeddedNavigator.ToolTip");
            DriverControl.EmbeddedNavigator.ToolTipIconType = (ToolTipIconType)resources.GetObject("DriverControl.EmbeddedNavigator.ToolTipIconType");
            DriverControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("DriverControl.EmbeddedNavigator.ToolTipTitle");
            DriverControl.LookAndFeel.UseDefaultLookAndFeel = false;
            DriverControl.LookAndFeel.UseWindowsXPTheme = true;
            DriverControl.MainView = DriverView;
            DriverControl.Name = "DriverControl";
            DriverControl.RepositoryItems.AddRange(new RepositoryItem[] {
            repositoryItemTimeEdit1,
            repositoryItemImageComboBox1,
            repositoryItemRadioGroup1,
            repositoryItemRadioGroup2,
            repositoryItemComboBox3,
            repositoryItemSpinEdit3,
            repositoryItemSpinEdit4,
            repositoryItemImageComboBox7,
            repositoryItemImageComboBox8,
            repositoryItemPictureEdit1});
            DriverControl.ToolTipController = toolTipController1;
            DriverControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            DriverView});
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(contextMenuStrip1, "contextMenuStrip1");
            toolTipController1.SetAllowHtmlText(contextMenuStrip1, (DefaultBoolean)resources.GetObject("contextMenuStrip1.AllowHtmlText"));
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            expandAllToolStripMenuItem,
            collapseallToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            toolTipController1.SetTitle(contextMenuStrip1, resources.GetString("contextMenuStrip1.Title"));
            toolTipController1.SetToolTip(contextMenuStrip1, resources.GetString("contextMenuStrip1.ToolTip"));
            toolTipController1.SetToolTipIconType(contextMenuStrip1, (ToolTipIconType)resources.GetObject("contextMenuStrip1.ToolTipIconType"));
            // 
            // expandAllToolStripMenuItem
            // 
            resources.ApplyResources(expandAllToolStripMenuItem, "expandAllToolStripMenuItem");
            expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
            expandAllToolStripMenuItem.Click += new System.EventHandler(expandAllToolStripMenuItem_Click);
            // 
            // collapseallToolStripMenuItem
            // 
            resources.ApplyResources(collapseallToolStripMenuItem, "collapseallToolStripMenuItem");
            collapseallToolStripMenuItem.Name = "collapseallToolStripMenuItem";
            collapseallToolStripMenuItem.Click += new System.EventHandler(collapseallToolStripMenuItem_Click);
            // 
            // DriverView
            // 
            DriverView.Appearance.ColumnFilterButton.BackColor = (Color)resources.GetObject("DriverView.Appearance.ColumnFilterButton.BackColor");
            DriverView.Appearance.ColumnFilterButton.BackColor2 = (Color)resources.GetObject("DriverView.Appearance.ColumnFilterButton.BackColor2");
            DriverView.Appearance.ColumnFilterButton.BorderColor = (Color)resources.GetObject("DriverView.Appearance.ColumnFilterButton.BorderColor");
            DriverView.Appearance.ColumnFilterButton.ForeColor = (Color)resources.GetObject("DriverView.Appearance.ColumnFilterButton.ForeColor");
            DriverView.Appearance.ColumnFilterButton.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.ColumnFilterButton.GradientMode");
            DriverView.Appearance.ColumnFilterButton.Image = (Image)resources.GetObject("DriverView.Appearance.ColumnFilterButton.Image");
            DriverView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            DriverView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            DriverView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            DriverView.Appearance.ColumnFilterButtonActive.BackColor = (Color)resources.GetObject("DriverView.Appearance.ColumnFilterButtonActive.BackColor");
            DriverView.Appearance.ColumnFilterButtonActive.BackColor2 = (Color)resources.GetObject("DriverView.Appearance.ColumnFilterButtonActive.BackColor2");
            DriverView.Appearance.ColumnFilterButtonActive.BorderColor = (Color)resources.GetObject("DriverView.Appearance.ColumnFilterButtonActive.BorderColor");
            DriverView.Appearance.ColumnFilterButtonActive.ForeColor = (Color)resources.GetObject("DriverView.Appearance.ColumnFilterButtonActive.ForeColor");
            DriverView.Appearance.ColumnFilterButtonActive.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.ColumnFilterButtonActive.GradientMode");
            DriverView.Appearance.ColumnFilterButtonActive.Image = (Image)resources.GetObject("DriverView.Appearance.ColumnFilterButtonActive.Image");
            DriverView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            DriverView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            DriverView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            DriverView.Appearance.Empty.BackColor = (Color)resources.GetObject("DriverView.Appearance.Empty.BackColor");
            DriverView.Appearance.Empty.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.Empty.GradientMode");
            DriverView.Appearance.Empty.Image = (Image)resources.GetObject("DriverView.Appearance.Empty.Image");
            DriverView.Appearance.Empty.Options.UseBackColor = true;
            DriverView.Appearance.EvenRow.BackColor = (Color)resources.GetObject("DriverView.Appearance.EvenRow.BackColor");
            DriverView.Appearance.EvenRow.BackColor2 = (Color)resources.GetObject("DriverView.Appearance.EvenRow.BackColor2");
            DriverView.Appearance.EvenRow.ForeColor = (Color)resources.GetObject("DriverView.Appearance.EvenRow.ForeColor");
            DriverView.Appearance.EvenRow.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.EvenRow.GradientMode");
            DriverView.Appearance.EvenRow.Image = (Image)resources.GetObject("DriverView.Appearance.EvenRow.Image");
            DriverView.Appearance.EvenRow.Options.UseBackColor = true;
            DriverView.Appearance.EvenRow.Options.UseForeColor = true;
            DriverView.Appearance.FilterCloseButton.BackColor = (Color)resources.GetObject("DriverView.Appearance.FilterCloseButton.BackColor");
            DriverView.Appearance.FilterCloseButton.BackColor2 = (Color)resources.GetObject("DriverView.Appearance.FilterCloseButton.BackColor2");
            DriverView.Appearance.FilterCloseButton.BorderColor = (Color)resources.GetObject("DriverView.Appearance.FilterCloseButton.BorderColor");
            DriverView.Appearance.FilterCloseButton.ForeColor = (Color)resources.GetObject("DriverView.Appearance.FilterCloseButton.ForeColor");
            DriverView.Appearance.FilterCloseButton.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.FilterCloseButton.GradientMode");
            DriverView.Appearance.FilterCloseButton.Image = (Image)resources.GetObject("DriverView.Appearance.FilterCloseButton.Image");
            DriverView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            DriverView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            DriverView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            DriverView.Appearance.FilterPanel.BackColor = (Color)resources.GetObject("DriverView.Appearance.FilterPanel.BackColor");
            DriverView.Appearance.FilterPanel.BackColor2 = (Color)resources.GetObject("DriverView.Appearance.FilterPanel.BackColor2");
            DriverView.Appearance.FilterPanel.ForeColor = (Color)resources.GetObject("DriverView.Appearance.FilterPanel.ForeColor");
            DriverView.Appearance.FilterPanel.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.FilterPanel.GradientMode");
            DriverView.Appearance.FilterPanel.Image = (Image)resources.GetObject("DriverView.Appearance.FilterPanel.Image");
            DriverView.Appearance.FilterPanel.Options.UseBackColor = true;
            DriverView.Appearance.FilterPanel.Options.UseForeColor = true;
            DriverView.Appearance.FixedLine.BackColor = (Color)resources.GetObject("DriverView.Appearance.FixedLine.BackColor");
            DriverView.Appearance.FixedLine.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.FixedLine.GradientMode");
            DriverView.Appearance.FixedLine.Image = (Image)resources.GetObject("DriverView.Appearance.FixedLine.Image");
            DriverView.Appearance.FixedLine.Options.UseBackColor = true;
            DriverView.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("DriverView.Appearance.FocusedCell.BackColor");
            DriverView.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("DriverView.Appearance.FocusedCell.ForeColor");
            DriverView.Appearance.FocusedCell.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.FocusedCell.GradientMode");
            DriverView.Appearance.FocusedCell.Image = (Image)resources.GetObject("DriverView.Appearance.FocusedCell.Image");
            DriverView.Appearance.FocusedCell.Options.UseBackColor = true;
            DriverView.Appearance.FocusedCell.Options.UseForeColor = true;
            DriverView.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("DriverView.Appearance.FocusedRow.BackColor");
            DriverView.Appearance.FocusedRow.BackColor2 = (Color)resources.GetObject("DriverView.Appearance.FocusedRow.BackColor2");
            DriverView.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject("DriverView.Appearance.FocusedRow.ForeColor");
            DriverView.Appearance.FocusedRow.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.FocusedRow.GradientMode");
            DriverView.Appearance.FocusedRow.Image = (Image)resources.GetObject("DriverView.Appearance.FocusedRow.Image");
            DriverView.Appearance.FocusedRow.Options.UseBackColor = true;
            DriverView.Appearance.FocusedRow.Options.UseForeColor = true;
            DriverView.Appearance.FooterPanel.BackColor = (Color)resources.GetObject("DriverView.Appearance.FooterPanel.BackColor");
            DriverView.Appearance.FooterPanel.BorderColor = (Color)resources.GetObject("DriverView.Appearance.FooterPanel.BorderColor");
            DriverView.Appearance.FooterPanel.ForeColor = (Color)resources.GetObject("DriverView.Appearance.FooterPanel.ForeColor");
            DriverView.Appearance.FooterPanel.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.FooterPanel.GradientMode");
            DriverView.Appearance.FooterPanel.Image = (Image)resources.GetObject("DriverView.Appearance.FooterPanel.Image");
            DriverView.Appearance.FooterPanel.Options.UseBackColor = true;
            DriverView.Appearance.FooterPanel.Options.UseBorderColor = true;
            DriverView.Appearance.FooterPanel.Options.UseForeColor = true;
            DriverView.Appearance.GroupButton.BackColor = (Color)resources.GetObject("DriverView.Appearance.GroupButton.BackColor");
            DriverView.Appearance.GroupButton.BorderColor = (Color)resources.GetObject("DriverView.Appearance.GroupButton.BorderColor");
            DriverView.Appearance.GroupButton.Font = (Font)resources.GetObject("DriverView.Appearance.GroupButton.Font");
            DriverView.Appearance.GroupButton.ForeColor = (Color)resources.GetObject("DriverView.Appearance.GroupButton.ForeColor");
            DriverView.Appearance.GroupButton.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.GroupButton.GradientMode");
            DriverView.Appearance.GroupButton.Image = (Image)resources.GetObject("DriverView.Appearance.GroupButton.Image");
            DriverView.Appearance.GroupButton.Options.UseBackColor = true;
            DriverView.Appearance.GroupButton.Options.UseBorderColor = true;
            DriverView.Appearance.GroupButton.Options.UseFont = true;
            DriverView.Appearance.GroupButton.Options.UseForeColor = true;
            DriverView.Appearance.GroupFooter.BackColor = (Color)resources.GetObject("DriverView.Appearance.GroupFooter.BackColor");
            DriverView.Appearance.GroupFooter.BorderColor = (Color)resources.GetObject("DriverView.Appearance.GroupFooter.BorderColor");
            DriverView.Appearance.GroupFooter.ForeColor = (Color)resources.GetObject("DriverView.Appearance.GroupFooter.ForeColor");
            DriverView.Appearance.GroupFooter.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.GroupFooter.GradientMode");
            DriverView.Appearance.GroupFooter.Image = (Image)resources.GetObject("DriverView.Appearance.GroupFooter.Image");
            DriverView.Appearance.GroupFooter.Options.UseBackColor = true;
            DriverView.Appearance.GroupFooter.Options.UseBorderColor = true;
            DriverView.Appearance.GroupFooter.Options.UseForeColor = true;
            DriverView.Appearance.GroupPanel.BackColor = (Color)resources.GetObject("DriverView.Appearance.GroupPanel.BackColor");
            DriverView.Appearance.GroupPanel.BackColor2 = (Color)resources.GetObject("DriverView.Appearance.GroupPanel.BackColor2");
            DriverView.Appearance.GroupPanel.Font = (Font)resources.GetObject("DriverView.Appearance.GroupPanel.Font");
            DriverView.Appearance.GroupPanel.ForeColor = (Color)resources.GetObject("DriverView.Appearance.GroupPanel.ForeColor");
            DriverView.Appearance.GroupPanel.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.GroupPanel.GradientMode");
            DriverView.Appearance.GroupPanel.Image = (Image)resources.GetObject("DriverView.Appearance.GroupPanel.Image");
            DriverView.Appearance.GroupPanel.Options.UseBackColor = true;
            DriverView.Appearance.GroupPanel.Options.UseFont = true;
            DriverView.Appearance.GroupPanel.Options.UseForeColor = true;
            DriverView.Appearance.GroupRow.BackColor = (Color)resources.GetObject("DriverView.Appearance.GroupRow.BackColor");
            DriverView.Appearance.GroupRow.Font = (Font)resources.GetObject("DriverView.Appearance.GroupRow.Font");
            DriverView.Appearance.GroupRow.ForeColor = (Color)resources.GetObject("DriverView.Appearance.GroupRow.ForeColor");
            DriverView.Appearance.GroupRow.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.GroupRow.GradientMode");
            DriverView.Appearance.GroupRow.Image = (Image)resources.GetObject("DriverView.Appearance.GroupRow.Image");
            DriverView.Appearance.GroupRow.Options.UseBackColor = true;
            DriverView.Appearance.GroupRow.Options.UseFont = true;
            DriverView.Appearance.GroupRow.Options.UseForeColor = true;
            DriverView.Appearance.HeaderPanel.BackColor = (Color)resources.GetObject("DriverView.Appearance.HeaderPanel.BackColor");
            DriverView.Appearance.HeaderPanel.BorderColor = (Color)resources.GetObject("DriverView.Appearance.HeaderPanel.BorderColor");
            DriverView.Appearance.HeaderPanel.Font = (Font)resources.GetObject("DriverView.Appearance.HeaderPanel.Font");
            DriverView.Appearance.HeaderPanel.ForeColor = (Color)resources.GetObject("DriverView.Appearance.HeaderPanel.ForeColor");
            DriverView.Appearance.HeaderPanel.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.HeaderPanel.GradientMode");
            DriverView.Appearance.HeaderPanel.Image = (Image)resources.GetObject("DriverView.Appearance.HeaderPanel.Image");
            DriverView.Appearance.HeaderPanel.Options.UseBackColor = true;
            DriverView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            DriverView.Appearance.HeaderPanel.Options.UseFont = true;
            DriverView.Appearance.HeaderPanel.Options.UseForeColor = true;
            DriverView.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject("DriverView.Appearance.HideSelectionRow.BackColor");
            DriverView.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject("DriverView.Appearance.HideSelectionRow.ForeColor");
            DriverView.Appearance.HideSelectionRow.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.HideSelectionRow.GradientMode");
            DriverView.Appearance.HideSelectionRow.Image = (Image)resources.GetObject("DriverView.Appearance.HideSelectionRow.Image");
            DriverView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            DriverView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            DriverView.Appearance.HorzLine.BackColor = (Color)resources.GetObject("DriverView.Appearance.HorzLine.BackColor");
            DriverView.Appearance.HorzLine.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.HorzLine.GradientMode");
            DriverView.Appearance.HorzLine.Image = (Image)resources.GetObject("DriverView.Appearance.HorzLine.Image");
            DriverView.Appearance.HorzLine.Options.UseBackColor = true;
            DriverView.Appearance.OddRow.BackColor = (Color)resources.GetObject("DriverView.Appearance.OddRow.BackColor");
            DriverView.Appearance.OddRow.BackColor2 = (Color)resources.GetObject("DriverView.Appearance.OddRow.BackColor2");
            DriverView.Appearance.OddRow.ForeColor = (Color)resources.GetObject("DriverView.Appearance.OddRow.ForeColor");
            DriverView.Appearance.OddRow.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.OddRow.GradientMode");
            DriverView.Appearance.OddRow.Image = (Image)resources.GetObject("DriverView.Appearance.OddRow.Image");
            DriverView.Appearance.OddRow.Options.UseBackColor = true;
            DriverView.Appearance.OddRow.Options.UseForeColor = true;
            DriverView.Appearance.Preview.BackColor = (Color)resources.GetObject("DriverView.Appearance.Preview.BackColor");
            DriverView.Appearance.Preview.ForeColor = (Color)resources.GetObject("DriverView.Appearance.Preview.ForeColor");
            DriverView.Appearance.Preview.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.Preview.GradientMode");
            DriverView.Appearance.Preview.Image = (Image)resources.GetObject("DriverView.Appearance.Preview.Image");
            DriverView.Appearance.Preview.Options.UseBackColor = true;
            DriverView.Appearance.Preview.Options.UseForeColor = true;
            DriverView.Appearance.Row.BackColor = (Color)resources.GetObject("DriverView.Appearance.Row.BackColor");
            DriverView.Appearance.Row.ForeColor = (Color)resources.GetObject("DriverView.Appearance.Row.ForeColor");
            DriverView.Appearance.Row.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.Row.GradientMode");
            DriverView.Appearance.Row.Image = (Image)resources.GetObject("DriverView.Appearance.Row.Image");
            DriverView.Appearance.Row.Options.UseBackColor = true;
            DriverView.Appearance.Row.Options.UseForeColor = true;
            DriverView.Appearance.RowSeparator.BackColor = (Color)resources.GetObject("DriverView.Appearance.RowSeparator.BackColor");
            DriverView.Appearance.RowSeparator.BackColor2 = (Color)resources.GetObject("DriverView.Appearance.RowSeparator.BackColor2");
            DriverView.Appearance.RowSeparator.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.RowSeparator.GradientMode");
            DriverView.Appearance.RowSeparator.Image = (Image)resources.GetObject("DriverView.Appearance.RowSeparator.Image");
            DriverView.Appearance.RowSeparator.Options.UseBackColor = true;
            DriverView.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("DriverView.Appearance.SelectedRow.BackColor");
            DriverView.Appearance.SelectedRow.BackColor2 = (Color)resources.GetObject("DriverView.Appearance.SelectedRow.BackColor2");
            DriverView.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject("DriverView.Appearance.SelectedRow.ForeColor");
            DriverView.Appearance.SelectedRow.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.SelectedRow.GradientMode");
            DriverView.Appearance.SelectedRow.Image = (Image)resources.GetObject("DriverView.Appearance.SelectedRow.Image");
            DriverView.Appearance.SelectedRow.Options.UseBackColor = true;
            DriverView.Appearance.SelectedRow.Options.UseForeColor = true;
            DriverView.Appearance.VertLine.BackColor = (Color)resources.GetObject("DriverView.Appearance.VertLine.BackColor");
            DriverView.Appearance.VertLine.GradientMode = (LinearGradientMode)resources.GetObject("DriverView.Appearance.VertLine.GradientMode");
            DriverView.Appearance.VertLine.Image = (Image)resources.GetObject("DriverView.Appearance.VertLine.Image");
            DriverView.Appearance.VertLine.Options.UseBackColor = true;
            resources.ApplyResources(DriverView, "DriverView");
            DriverView.Columns.AddRange(new GridColumn[] {
            gridColumn1,
            gridColumn2,
            gridColumn3,
            gridColumn4,
            gridColumn5,
            gridColumn12,
            gridColumn18,
            gridColumn24,
            gridColumn30,
            gridColumn36,
            gridColumn38,
            gridColumn39,
            gridColumn40,
            gridColumn41,
            gridColumn42,
            gridColumn109,
            gridColumn6,
            gridColumn7});
            DriverView.GridControl = DriverControl;
            DriverView.GroupCount = 1;
            DriverView.Name = "DriverView";
            DriverView.OptionsBehavior.Editable = false;
            DriverView.OptionsSelection.MultiSelect = true;
            DriverView.OptionsView.ColumnAutoWidth = false;
            DriverView.OptionsView.EnableAppearanceEvenRow = true;
            DriverView.OptionsView.EnableAppearanceOddRow = true;
            DriverView.OptionsView.ShowGroupPanel = false;
            DriverView.PaintStyleName = "WindowsXP";
            DriverView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            DriverView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(DriverView_RowClick);
            DriverView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(DriverView_CustomDrawCell);
            DriverView.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(DriverView_CustomRowCellEditForEditing);
            DriverView.TopRowChanged += new System.EventHandler(DriverView_TopRowChanged);
            DriverView.ShowingEditor += new System.ComponentModel.CancelEventHandler(DriverView_ShowingEditor);
            DriverView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(DriverView_FocusedRowChanged);
            DriverView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(DriverView_FocusedColumnChanged);
            DriverView.DoubleClick += new System.EventHandler(DriverView_DoubleClick);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(gridColumn1, "gridColumn1");
            gridColumn1.FieldName = "Type";
            gridColumn1.FieldNameSortGroup = "id";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn1.OptionsColumn.AllowMove = false;
            gridColumn1.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(gridColumn2, "gridColumn2");
            gridColumn2.FieldName = "Name";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn2.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn2.OptionsColumn.AllowMove = false;
            gridColumn2.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.BackColor = (Color)resources.GetObject("gridColumn3.AppearanceCell.BackColor");
            gridColumn3.AppearanceCell.GradientMode = (LinearGradientMode)resources.GetObject("gridColumn3.AppearanceCell.GradientMode");
            gridColumn3.AppearanceCell.Image = (Image)resources.GetObject("gridColumn3.AppearanceCell.Image");
            gridColumn3.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(gridColumn3, "gridColumn3");
            gridColumn3.FieldName = "Value";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn3.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn3.OptionsColumn.AllowMove = false;
            gridColumn3.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(gridColumn4, "gridColumn4");
            gridColumn4.FieldName = "Unit";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn4.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn4.OptionsColumn.AllowMove = false;
            gridColumn4.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gridColumn5
            // 
            resources.ApplyResources(gridColumn5, "gridColumn5");
            gridColumn5.FieldName = "Description";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn5.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn5.OptionsColumn.AllowMove = false;
            gridColumn5.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gridColumn12
            // 
            resources.ApplyResources(gridColumn12, "gridColumn12");
            gridColumn12.FieldName = "max";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowEdit = false;
            gridColumn12.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn12.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn12.OptionsColumn.AllowMove = false;
            gridColumn12.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gridColumn18
            // 
            resources.ApplyResources(gridColumn18, "gridColumn18");
            gridColumn18.FieldName = "min";
            gridColumn18.Name = "gridColumn18";
            gridColumn18.OptionsColumn.AllowEdit = false;
            gridColumn18.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn18.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn18.OptionsColumn.AllowMove = false;
            gridColumn18.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gridColumn24
            // 
            resources.ApplyResources(gridColumn24, "gridColumn24");
            gridColumn24.FieldName = "default";
            gridColumn24.Name = "gridColumn24";
            gridColumn24.OptionsColumn.AllowEdit = false;
            gridColumn24.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn24.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn24.OptionsColumn.AllowMove = false;
            gridColumn24.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gridColumn30
            // 
            resources.ApplyResources(gridColumn30, "gridColumn30");
            gridColumn30.ColumnEdit = repositoryItemImageComboBox1;
            gridColumn30.FieldName = "rw";
            gridColumn30.Name = "gridColumn30";
            gridColumn30.OptionsColumn.AllowEdit = false;
            gridColumn30.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn30.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn30.OptionsColumn.AllowMove = false;
            gridColumn30.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn30.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBox1.Buttons"))});
            repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetString("repositoryItemImageComboBox1.Items1"), (int)resources.GetObject("repositoryItemImageComboBox1.Items2")),
            new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items3"), resources.GetString("repositoryItemImageComboBox1.Items4"), (int)resources.GetObject("repositoryItemImageComboBox1.Items5")),
            new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items6"), resources.GetString("repositoryItemImageComboBox1.Items7"), (int)resources.GetObject("repositoryItemImageComboBox1.Items8"))});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageList1;
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "Compact Disk.ico");
            imageList1.Images.SetKeyName(1, "Burn Disk.ico");
            imageList1.Images.SetKeyName(2, "Cancel.ico");
            // 
            // gridColumn36
            // 
            resources.ApplyResources(gridColumn36, "gridColumn36");
            gridColumn36.ColumnEdit = repositoryItemImageComboBox7;
            gridColumn36.FieldName = "effect";
            gridColumn36.Name = "gridColumn36";
            gridColumn36.OptionsColumn.AllowEdit = false;
            gridColumn36.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn36.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn36.OptionsColumn.AllowMove = false;
            gridColumn36.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn36.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemImageComboBox7
            // 
            resources.ApplyResources(repositoryItemImageComboBox7, "repositoryItemImageComboBox7");
            repositoryItemImageComboBox7.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBox7.Buttons"))});
            repositoryItemImageComboBox7.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox7.Items"), resources.GetString("repositoryItemImageComboBox7.Items1"), (int)resources.GetObject("repositoryItemImageComboBox7.Items2")),
            new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox7.Items3"), resources.GetString("repositoryItemImageComboBox7.Items4"), (int)resources.GetObject("repositoryItemImageComboBox7.Items5")),
            new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox7.Items6"), resources.GetString("repositoryItemImageComboBox7.Items7"), (int)resources.GetObject("repositoryItemImageComboBox7.Items8"))});
            repositoryItemImageComboBox7.Name = "repositoryItemImageComboBox7";
            repositoryItemImageComboBox7.SmallImages = imageList2;
            // 
            // imageList2
            // 
            imageList2.ImageStream = (ImageListStreamer)resources.GetObject("imageList2.ImageStream");
            imageList2.TransparentColor = Color.Transparent;
            imageList2.Images.SetKeyName(0, "Picture.ico");
            imageList2.Images.SetKeyName(1, "Play.ico");
            imageList2.Images.SetKeyName(2, "Pause.ico");
            // 
            // gridColumn38
            // 
            resources.ApplyResources(gridColumn38, "gridColumn38");
            gridColumn38.ColumnEdit = repositoryItemImageComboBox8;
            gridColumn38.FieldName = "save";
            gridColumn38.Name = "gridColumn38";
            gridColumn38.OptionsColumn.AllowEdit = false;
            gridColumn38.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn38.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn38.OptionsColumn.AllowMove = false;
            gridColumn38.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn38.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemImageComboBox8
            // 
            resources.ApplyResources(repositoryItemImageComboBox8, "repositoryItemImageComboBox8");
            repositoryItemImageComboBox8.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBox8.Buttons"))});
            repositoryItemImageComboBox8.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox8.Items"), resources.GetString("repositoryItemImageComboBox8.Items1"), (int)resources.GetObject("repositoryItemImageComboBox8.Items2")),
            new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox8.Items3"), resources.GetString("repositoryItemImageComboBox8.Items4"), (int)resources.GetObject("repositoryItemImageComboBox8.Items5"))});
            repositoryItemImageComboBox8.Name = "repositoryItemImageComboBox8";
            repositoryItemImageComboBox8.SmallImages = imageList3;
            // 
            // imageList3
            // 
            imageList3.ImageStream = (ImageListStreamer)resources.GetObject("imageList3.ImageStream");
            imageList3.TransparentColor = Color.Transparent;
            imageList3.Images.SetKeyName(0, "Save.ico");
            imageList3.Images.SetKeyName(1, "Synchronize.ico");
            imageList3.Images.SetKeyName(2, "Undo.ico");
            // 
            // gridColumn39
            // 
            resources.ApplyResources(gridColumn39, "gridColumn39");
            gridColumn39.FieldName = "F";
            gridColumn39.Name = "gridColumn39";
            gridColumn39.OptionsColumn.AllowEdit = false;
            gridColumn39.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn39.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn39.OptionsColumn.AllowMove = false;
            gridColumn39.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gridColumn40
            // 
            resources.ApplyResources(gridColumn40, "gridColumn40");
            gridColumn40.FieldName = "P";
            gridColumn40.Name = "gridColumn40";
            gridColumn40.OptionsColumn.AllowEdit = false;
            gridColumn40.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn40.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn40.OptionsColumn.AllowMove = false;
            gridColumn40.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gridColumn41
            // 
            resources.ApplyResources(gridColumn41, "gridColumn41");
            gridColumn41.FieldName = "S";
            gridColumn41.Name = "gridColumn41";
            gridColumn41.OptionsColumn.AllowEdit = false;
            gridColumn41.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn41.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn41.OptionsColumn.AllowMove = false;
            gridColumn41.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gridColumn42
            // 
            resources.ApplyResources(gridColumn42, "gridColumn42");
            gridColumn42.FieldName = "T";
            gridColumn42.Name = "gridColumn42";
            gridColumn42.OptionsColumn.AllowEdit = false;
            gridColumn42.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn42.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn42.OptionsColumn.AllowMove = false;
            gridColumn42.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gridColumn109
            // 
            resources.ApplyResources(gridColumn109, "gridColumn109");
            gridColumn109.FieldName = "func";
            gridColumn109.Name = "gridColumn109";
            gridColumn109.OptionsColumn.AllowEdit = false;
            gridColumn109.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn109.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn109.OptionsColumn.AllowMove = false;
            gridColumn109.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn109.Tag = "6";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(gridColumn6, "gridColumn6");
            gridColumn6.ColumnEdit = repositoryItemPictureEdit1;
            gridColumn6.FieldName = "pic";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn6.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn6.OptionsColumn.AllowMove = false;
            gridColumn6.OptionsColumn.AllowSize = false;
            gridColumn6.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn6.OptionsColumn.FixedWidth = true;
            gridColumn6.OptionsColumn.ShowCaption = false;
            // 
            // repositoryItemPictureEdit1
            // 
            resources.ApplyResources(repositoryItemPictureEdit1, "repositoryItemPictureEdit1");
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(gridColumn7, "gridColumn7");
            gridColumn7.FieldName = "Modified";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn7.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn7.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn7.OptionsColumn.AllowMove = false;
            gridColumn7.OptionsColumn.AllowSize = false;
            gridColumn7.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn7.OptionsColumn.FixedWidth = true;
            gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemTimeEdit1
            // 
            resources.ApplyResources(repositoryItemTimeEdit1, "repositoryItemTimeEdit1");
            repositoryItemTimeEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            repositoryItemTimeEdit1.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("repositoryItemTimeEdit1.Mask.AutoComplete");
            repositoryItemTimeEdit1.Mask.BeepOnError = (bool)resources.GetObject("repositoryItemTimeEdit1.Mask.BeepOnError");
            repositoryItemTimeEdit1.Mask.EditMask = resources.GetString("repositoryItemTimeEdit1.Mask.EditMask");
            repositoryItemTimeEdit1.Mask.IgnoreMaskBlank = (bool)resources.GetObject("repositoryItemTimeEdit1.Mask.IgnoreMaskBlank");
            repositoryItemTimeEdit1.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemTimeEdit1.Mask.MaskType");
            repositoryItemTimeEdit1.Mask.PlaceHolder = (char)resources.GetObject("repositoryItemTimeEdit1.Mask.PlaceHolder");
            repositoryItemTimeEdit1.Mask.SaveLiteral = (bool)resources.GetObject("repositoryItemTimeEdit1.Mask.SaveLiteral");
            repositoryItemTimeEdit1.Mask.ShowPlaceHolders = (bool)resources.GetObject("repositoryItemTimeEdit1.Mask.ShowPlaceHolders");
            repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat");
            repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // repositoryItemRadioGroup1
            // 
            resources.ApplyResources(repositoryItemRadioGroup1, "repositoryItemRadioGroup1");
            repositoryItemRadioGroup1.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items"), resources.GetString("repositoryItemRadioGroup1.Items1")),
            new RadioGroupItem(resources.GetObject("repositoryItemRadioGroup1.Items2"), resources.GetString("repositoryItemRadioGroup1.Items3"))});
            repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemRadioGroup2
            // 
            resources.ApplyResources(repositoryItemRadioGroup2, "repositoryItemRadioGroup2");
            repositoryItemRadioGroup2.AllowAsyncSelection = false;
            repositoryItemRadioGroup2.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(resources.GetObject("repositoryItemRadioGroup2.Items"), resources.GetString("repositoryItemRadioGroup2.Items1")),
            new RadioGroupItem(resources.GetObject("repositoryItemRadioGroup2.Items2"), resources.GetString("repositoryItemRadioGroup2.Items3"))});
            repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            // 
            // repositoryItemComboBox3
            // 
            resources.ApplyResources(repositoryItemComboBox3, "repositoryItemComboBox3");
            repositoryItemComboBox3.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemComboBox3.Buttons"))});
            repositoryItemComboBox3.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox3.Items"),
            resources.GetString("repositoryItemComboBox3.Items1"),
            resources.GetString("repositoryItemComboBox3.Items2"),
            resources.GetString("repositoryItemComboBox3.Items3"),
            resources.GetString("repositoryItemComboBox3.Items4")});
            repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // repositoryItemSpinEdit3
            // 
            resources.ApplyResources(repositoryItemSpinEdit3, "repositoryItemSpinEdit3");
            repositoryItemSpinEdit3.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            repositoryItemSpinEdit3.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("repositoryItemSpinEdit3.Mask.AutoComplete");
            repositoryItemSpinEdit3.Mask.BeepOnError = (bool)resources.GetObject("repositoryItemSpinEdit3.Mask.BeepOnError");
            repositoryItemSpinEdit3.Mask.EditMask = resources.GetString("repositoryItemSpinEdit3.Mask.EditMask");
            repositoryItemSpinEdit3.Mask.IgnoreMaskBlank = (bool)resources.GetObject("repositoryItemSpinEdit3.Mask.IgnoreMaskBlank");
            repositoryItemSpinEdit3.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemSpinEdit3.Mask.MaskType");
            repositoryItemSpinEdit3.Mask.PlaceHolder = (char)resources.GetObject("repositoryItemSpinEdit3.Mask.PlaceHolder");
            repositoryItemSpinEdit3.Mask.SaveLiteral = (bool)resources.GetObject("repositoryItemSpinEdit3.Mask.SaveLiteral");
            repositoryItemSpinEdit3.Mask.ShowPlaceHolders = (bool)resources.GetObject("repositoryItemSpinEdit3.Mask.ShowPlaceHolders");
            repositoryItemSpinEdit3.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("repositoryItemSpinEdit3.Mask.UseMaskAsDisplayFormat");
            repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // repositoryItemSpinEdit4
            // 
            resources.ApplyResources(repositoryItemSpinEdit4, "repositoryItemSpinEdit4");
            repositoryItemSpinEdit4.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            repositoryItemSpinEdit4.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("repositoryItemSpinEdit4.Mask.AutoComplete");
            repositoryItemSpinEdit4.Mask.BeepOnError = (bool)resources.GetObject("repositoryItemSpinEdit4.Mask.BeepOnError");
            repositoryItemSpinEdit4.Mask.EditMask = resources.GetString("repositoryItemSpinEdit4.Mask.EditMask");
            repositoryItemSpinEdit4.Mask.IgnoreMaskBlank = (bool)resources.GetObject("repositoryItemSpinEdit4.Mask.IgnoreMaskBlank");
            repositoryItemSpinEdit4.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemSpinEdit4.Mask.MaskType");
            repositoryItemSpinEdit4.Mask.PlaceHolder = (char)resources.GetObject("repositoryItemSpinEdit4.Mask.PlaceHolder");
            repositoryItemSpinEdit4.Mask.SaveLiteral = (bool)resources.GetObject("repositoryItemSpinEdit4.Mask.SaveLiteral");
            repositoryItemSpinEdit4.Mask.ShowPlaceHolders = (bool)resources.GetObject("repositoryItemSpinEdit4.Mask.ShowPlaceHolders");
            repositoryItemSpinEdit4.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("repositoryItemSpinEdit4.Mask.UseMaskAsDisplayFormat");
            repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // toolTipController1
            // 
            toolTipController1.AutoPopDelay = 2000;
            // 
            // toolStrip1
            // 
            resources.ApplyResources(toolStrip1, "toolStrip1");
            toolTipController1.SetAllowHtmlText(toolStrip1, (DefaultBoolean)resources.GetObject("toolStrip1.AllowHtmlText"));
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            toolStripButton1,
            toolStripButton2,
            toolStripButton3,
            toolStripSeparator1,
            toolStripButton6,
            toolStripButton7,
            toolStripButton5,
            toolStripSeparator2,
            toolStripButton4});
            toolStrip1.Name = "toolStrip1";
            toolTipController1.SetTitle(toolStrip1, resources.GetString("toolStrip1.Title"));
            toolTipController1.SetToolTip(toolStrip1, resources.GetString("toolStrip1.ToolTip"));
            toolTipController1.SetToolTipIconType(toolStrip1, (ToolTipIconType)resources.GetObject("toolStrip1.ToolTipIconType"));
            // 
            // toolStripButton1
            // 
            resources.ApplyResources(toolStripButton1, "toolStripButton1");
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            resources.ApplyResources(toolStripButton2, "toolStripButton2");
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            resources.ApplyResources(toolStripButton3, "toolStripButton3");
            toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButton6
            // 
            resources.ApplyResources(toolStripButton6, "toolStripButton6");
            toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton6.Name = "toolStripButton6";
            toolStripButton6.Click += new System.EventHandler(toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            resources.ApplyResources(toolStripButton7, "toolStripButton7");
            toolStripButton7.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton7.Name = "toolStripButton7";
            toolStripButton7.Click += new System.EventHandler(toolStripButton7_Click);
            // 
            // toolStripButton5
            // 
            resources.ApplyResources(toolStripButton5, "toolStripButton5");
            toolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Click += new System.EventHandler(toolStripButton5_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButton4
            // 
            resources.ApplyResources(toolStripButton4, "toolStripButton4");
            toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Click += new System.EventHandler(toolStripButton4_Click);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(statusStrip1, "statusStrip1");
            toolTipController1.SetAllowHtmlText(statusStrip1, (DefaultBoolean)resources.GetObject("statusStrip1.AllowHtmlText"));
            statusStrip1.Name = "statusStrip1";
            toolTipController1.SetTitle(statusStrip1, resources.GetString("statusStrip1.Title"));
            toolTipController1.SetToolTip(statusStrip1, resources.GetString("statusStrip1.ToolTip"));
            toolTipController1.SetToolTipIconType(statusStrip1, (ToolTipIconType)resources.GetObject("statusStrip1.ToolTipIconType"));
            // 
            // timer1
            // 
            timer1.Interval = 500;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            // 
            // Savebutton
            // 
            resources.ApplyResources(Savebutton, "Savebutton");
            Savebutton.Appearance.Font = (Font)resources.GetObject("Savebutton.Appearance.Font");
            Savebutton.Appearance.GradientMode = (LinearGradientMode)resources.GetObject("Savebutton.Appearance.GradientMode");
            Savebutton.Appearance.Image = (Image)resources.GetObject("Savebutton.Appearance.Image");
            Savebutton.Appearance.Options.UseFont = true;
            Savebutton.LookAndFeel.UseDefaultLookAndFeel = false;
            Savebutton.LookAndFeel.UseWindowsXPTheme = true;
            Savebutton.Name = "Savebutton";
            Savebutton.Click += new System.EventHandler(Savebutton_Click);
            // 
            // ModeSetForm
            // 
            resources.ApplyResources(this, "$this");
            toolTipController1.SetAllowHtmlText(this, (DefaultBoolean)resources.GetObject("$this.AllowHtmlText"));
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(Savebutton);
            Controls.Add(tabControl1);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Name = "ModeSetForm";
            Tag = "6";
            toolTipController1.SetTitle(this, resources.GetString("$this.Title"));
            toolTipController1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            toolTipController1.SetToolTipIconType(this, (ToolTipIconType)resources.GetObject("$this.ToolTipIconType"));
            FormClosing += new FormClosingEventHandler(ModeSetForm_FormClosing);
            Load += new System.EventHandler(ModeSetForm_Load);
            VisibleChanged += new System.EventHandler(ModeSetForm_VisibleChanged);
            Resize += new System.EventHandler(ModeSetForm_Resize);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DriverControl).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DriverView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTimeEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit4).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraGrid.GridControl DriverControl;
        public DevExpress.XtraGrid.Views.Grid.GridView DriverView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn109;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem expandAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collapseallToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.SimpleButton Savebutton;
    }
}
