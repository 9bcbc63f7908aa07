using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using DigitalScope;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DB100
{
    public partial class WaveForm : Form
    {
        /// <summary>
        /// Texts, masks and layout load from resources; all four textEdits share one KeyDown
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaveForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.button4 = new System.Windows.Forms.Button();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.searchLookUpEdit5 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.searchLookUpEdit3 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.searchLookUpEdit6 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.SignedCheck4 = new System.Windows.Forms.CheckBox();
            this.SignedCheck3 = new System.Windows.Forms.CheckBox();
            this.searchLookUpEdit8 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SignedCheck1 = new System.Windows.Forms.CheckBox();
            this.bit32check4 = new System.Windows.Forms.CheckBox();
            this.Addrcheck1 = new System.Windows.Forms.CheckBox();
            this.Addrcheck4 = new System.Windows.Forms.CheckBox();
            this.bit32check1 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.searchLookUpEdit12 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.searchLookUpEdit7 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SignedCheck2 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.searchLookUpEdit11 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.searchLookUpEdit4 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bit32check3 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.searchLookUpEdit10 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.searchLookUpEdit2 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Addrcheck3 = new System.Windows.Forms.CheckBox();
            this.Addrcheck2 = new System.Windows.Forms.CheckBox();
            this.bit32check2 = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.NoteNumeric = new System.Windows.Forms.NumericUpDown();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.searchLookUpEdit9 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.searchLookUpEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.scope1 = new DigitalScope.Scope();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NoteNumeric)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.textEdit2);
            this.splitContainer1.Panel1.Controls.Add(this.textEdit1);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl1);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainer1.Panel1.Controls.Add(this.button4);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl5);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.searchLookUpEdit5);
            this.splitContainer1.Panel1.Controls.Add(this.textEdit3);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl3);
            this.splitContainer1.Panel1.Controls.Add(this.textEdit4);
            this.splitContainer1.Panel1.Controls.Add(this.searchLookUpEdit3);
            this.splitContainer1.Panel1.Controls.Add(this.searchLookUpEdit6);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl4);
            this.splitContainer1.Panel1.Controls.Add(this.scope1);
            this.splitContainer1.Panel1.Controls.Add(this.SignedCheck4);
            this.splitContainer1.Panel1.Controls.Add(this.SignedCheck3);
            this.splitContainer1.Panel1.Controls.Add(this.searchLookUpEdit8);
            this.splitContainer1.Panel1.Controls.Add(this.SignedCheck1);
            this.splitContainer1.Panel1.Controls.Add(this.bit32check4);
            this.splitContainer1.Panel1.Controls.Add(this.Addrcheck1);
            this.splitContainer1.Panel1.Controls.Add(this.Addrcheck4);
            this.splitContainer1.Panel1.Controls.Add(this.bit32check1);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel2.Controls.Add(this.SignedCheck2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.Addrcheck2);
            this.splitContainer1.Panel2.Controls.Add(this.bit32check2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            // 
            // textEdit2
            // 
            resources.ApplyResources(this.textEdit2, "textEdit2");
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.AccessibleDescription = resources.GetString("textEdit2.Properties.AccessibleDescription");
            this.textEdit2.Properties.AccessibleName = resources.GetString("textEdit2.Properties.AccessibleName");
            this.textEdit2.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit2.Properties.AutoHeight")));
            this.textEdit2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdit2.Properties.Mask.AutoComplete")));
            this.textEdit2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdit2.Properties.Mask.BeepOnError")));
            this.textEdit2.Properties.Mask.EditMask = resources.GetString("textEdit2.Properties.Mask.EditMask");
            this.textEdit2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit2.Properties.Mask.IgnoreMaskBlank")));
            this.textEdit2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit2.Properties.Mask.MaskType")));
            this.textEdit2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdit2.Properties.Mask.PlaceHolder")));
            this.textEdit2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit2.Properties.Mask.SaveLiteral")));
            this.textEdit2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit2.Properties.Mask.ShowPlaceHolders")));
            this.textEdit2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit2.Properties.NullValuePrompt = resources.GetString("textEdit2.Properties.NullValuePrompt");
            this.textEdit2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEdit2.Properties.NullValuePromptShowForEmptyValue")));
            this.textEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AccessibleDescription = resources.GetString("textEdit1.Properties.AccessibleDescription");
            this.textEdit1.Properties.AccessibleName = resources.GetString("textEdit1.Properties.AccessibleName");
            this.textEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit1.Properties.AutoHeight")));
            this.textEdit1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdit1.Properties.Mask.AutoComplete")));
            this.textEdit1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdit1.Properties.Mask.BeepOnError")));
            this.textEdit1.Properties.Mask.EditMask = resources.GetString("textEdit1.Properties.Mask.EditMask");
            this.textEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.textEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit1.Properties.Mask.MaskType")));
            this.textEdit1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdit1.Properties.Mask.PlaceHolder")));
            this.textEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit1.Properties.Mask.SaveLiteral")));
            this.textEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit1.Properties.Mask.ShowPlaceHolders")));
            this.textEdit1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit1.Properties.NullValuePrompt = resources.GetString("textEdit1.Properties.NullValuePrompt");
            this.textEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEdit1.Properties.NullValuePromptShowForEmptyValue")));
            this.textEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.BackColor")));
            this.labelControl1.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.DisabledImage")));
            this.labelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl1.Appearance.GradientMode")));
            this.labelControl1.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.HoverImage")));
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.PressedImage")));
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.DoubleClick += new System.EventHandler(this.labelControl1_DoubleClick);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.BackColor")));
            this.labelControl2.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.DisabledImage")));
            this.labelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl2.Appearance.GradientMode")));
            this.labelControl2.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.HoverImage")));
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.PressedImage")));
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.DoubleClick += new System.EventHandler(this.labelControl1_DoubleClick);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControl5.Appearance.BackColor")));
            this.labelControl5.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.DisabledImage")));
            this.labelControl5.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl5.Appearance.GradientMode")));
            this.labelControl5.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.HoverImage")));
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.PressedImage")));
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.DoubleClick += new System.EventHandler(this.labelControl5_DoubleClick);
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2")});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // searchLookUpEdit5
            // 
            resources.ApplyResources(this.searchLookUpEdit5, "searchLookUpEdit5");
            this.searchLookUpEdit5.Name = "searchLookUpEdit5";
            this.searchLookUpEdit5.Properties.AccessibleDescription = resources.GetString("searchLookUpEdit5.Properties.AccessibleDescription");
            this.searchLookUpEdit5.Properties.AccessibleName = resources.GetString("searchLookUpEdit5.Properties.AccessibleName");
            this.searchLookUpEdit5.Properties.AutoHeight = ((bool)(resources.GetObject("searchLookUpEdit5.Properties.AutoHeight")));
            this.searchLookUpEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit5.Properties.Buttons"))))});
            this.searchLookUpEdit5.Properties.NullValuePrompt = resources.GetString("searchLookUpEdit5.Properties.NullValuePrompt");
            this.searchLookUpEdit5.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("searchLookUpEdit5.Properties.NullValuePromptShowForEmptyValue")));
            this.searchLookUpEdit5.Properties.View = this.gridView4;
            this.searchLookUpEdit5.EditValueChanged += new System.EventHandler(this.searchLookUpEdit5_EditValueChanged);
            // 
            // gridView4
            // 
            this.gridView4.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButton.BackColor")));
            this.gridView4.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButton.BackColor2")));
            this.gridView4.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButton.BorderColor")));
            this.gridView4.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButton.ForeColor")));
            this.gridView4.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.ColumnFilterButton.GradientMode")));
            this.gridView4.Appearance.ColumnFilterButton.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.ColumnFilterButton.Image")));
            this.gridView4.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView4.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView4.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView4.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridView4.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridView4.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridView4.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridView4.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridView4.Appearance.ColumnFilterButtonActive.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.ColumnFilterButtonActive.Image")));
            this.gridView4.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView4.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView4.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView4.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.Empty.BackColor")));
            this.gridView4.Appearance.Empty.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.Empty.GradientMode")));
            this.gridView4.Appearance.Empty.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.Empty.Image")));
            this.gridView4.Appearance.Empty.Options.UseBackColor = true;
            this.gridView4.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.EvenRow.BackColor")));
            this.gridView4.Appearance.EvenRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.EvenRow.BackColor2")));
            this.gridView4.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.EvenRow.ForeColor")));
            this.gridView4.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.EvenRow.GradientMode")));
            this.gridView4.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.EvenRow.Image")));
            this.gridView4.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView4.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView4.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FilterCloseButton.BackColor")));
            this.gridView4.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FilterCloseButton.BackColor2")));
            this.gridView4.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FilterCloseButton.BorderColor")));
            this.gridView4.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FilterCloseButton.ForeColor")));
            this.gridView4.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.FilterCloseButton.GradientMode")));
            this.gridView4.Appearance.FilterCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.FilterCloseButton.Image")));
            this.gridView4.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView4.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView4.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView4.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FilterPanel.BackColor")));
            this.gridView4.Appearance.FilterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FilterPanel.BackColor2")));
            this.gridView4.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FilterPanel.ForeColor")));
            this.gridView4.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.FilterPanel.GradientMode")));
            this.gridView4.Appearance.FilterPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.FilterPanel.Image")));
            this.gridView4.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView4.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView4.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FixedLine.BackColor")));
            this.gridView4.Appearance.FixedLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.FixedLine.GradientMode")));
            this.gridView4.Appearance.FixedLine.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.FixedLine.Image")));
            this.gridView4.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView4.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FocusedCell.BackColor")));
            this.gridView4.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FocusedCell.ForeColor")));
            this.gridView4.Appearance.FocusedCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.FocusedCell.GradientMode")));
            this.gridView4.Appearance.FocusedCell.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.FocusedCell.Image")));
            this.gridView4.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView4.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView4.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FocusedRow.BackColor")));
            this.gridView4.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FocusedRow.BackColor2")));
            this.gridView4.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FocusedRow.ForeColor")));
            this.gridView4.Appearance.FocusedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.FocusedRow.GradientMode")));
            this.gridView4.Appearance.FocusedRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.FocusedRow.Image")));
            this.gridView4.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView4.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FooterPanel.BackColor")));
            this.gridView4.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FooterPanel.BorderColor")));
            this.gridView4.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.FooterPanel.ForeColor")));
            this.gridView4.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.FooterPanel.GradientMode")));
            this.gridView4.Appearance.FooterPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.FooterPanel.Image")));
            this.gridView4.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView4.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView4.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView4.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupButton.BackColor")));
            this.gridView4.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupButton.BorderColor")));
            this.gridView4.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupButton.ForeColor")));
            this.gridView4.Appearance.GroupButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.GroupButton.GradientMode")));
            this.gridView4.Appearance.GroupButton.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.GroupButton.Image")));
            this.gridView4.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView4.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView4.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView4.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupFooter.BackColor")));
            this.gridView4.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupFooter.BorderColor")));
            this.gridView4.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupFooter.ForeColor")));
            this.gridView4.Appearance.GroupFooter.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.GroupFooter.GradientMode")));
            this.gridView4.Appearance.GroupFooter.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.GroupFooter.Image")));
            this.gridView4.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView4.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView4.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView4.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupPanel.BackColor")));
            this.gridView4.Appearance.GroupPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupPanel.BackColor2")));
            this.gridView4.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView4.Appearance.GroupPanel.Font")));
            this.gridView4.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupPanel.ForeColor")));
            this.gridView4.Appearance.GroupPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.GroupPanel.GradientMode")));
            this.gridView4.Appearance.GroupPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.GroupPanel.Image")));
            this.gridView4.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView4.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView4.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView4.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupRow.BackColor")));
            this.gridView4.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.GroupRow.ForeColor")));
            this.gridView4.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.GroupRow.GradientMode")));
            this.gridView4.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.GroupRow.Image")));
            this.gridView4.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView4.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView4.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.HeaderPanel.BackColor")));
            this.gridView4.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.HeaderPanel.BorderColor")));
            this.gridView4.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView4.Appearance.HeaderPanel.Font")));
            this.gridView4.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.HeaderPanel.ForeColor")));
            this.gridView4.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.HeaderPanel.GradientMode")));
            this.gridView4.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.HeaderPanel.Image")));
            this.gridView4.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView4.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView4.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView4.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView4.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.HideSelectionRow.BackColor")));
            this.gridView4.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.HideSelectionRow.ForeColor")));
            this.gridView4.Appearance.HideSelectionRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.HideSelectionRow.GradientMode")));
            this.gridView4.Appearance.HideSelectionRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.HideSelectionRow.Image")));
            this.gridView4.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView4.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView4.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.HorzLine.BackColor")));
            this.gridView4.Appearance.HorzLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.HorzLine.GradientMode")));
            this.gridView4.Appearance.HorzLine.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.HorzLine.Image")));
            this.gridView4.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView4.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.OddRow.BackColor")));
            this.gridView4.Appearance.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.OddRow.BackColor2")));
            this.gridView4.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.OddRow.ForeColor")));
            this.gridView4.Appearance.OddRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.OddRow.GradientMode")));
            this.gridView4.Appearance.OddRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.OddRow.Image")));
            this.gridView4.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView4.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView4.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.Preview.BackColor")));
            this.gridView4.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.Preview.ForeColor")));
            this.gridView4.Appearance.Preview.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.Preview.GradientMode")));
            this.gridView4.Appearance.Preview.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.Preview.Image")));
            this.gridView4.Appearance.Preview.Options.UseBackColor = true;
            this.gridView4.Appearance.Preview.Options.UseForeColor = true;
            this.gridView4.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.Row.BackColor")));
            this.gridView4.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.Row.ForeColor")));
            this.gridView4.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.Row.GradientMode")));
            this.gridView4.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.Row.Image")));
            this.gridView4.Appearance.Row.Options.UseBackColor = true;
            this.gridView4.Appearance.Row.Options.UseForeColor = true;
            this.gridView4.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.RowSeparator.BackColor")));
            this.gridView4.Appearance.RowSeparator.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.RowSeparator.BackColor2")));
            this.gridView4.Appearance.RowSeparator.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.RowSeparator.GradientMode")));
            this.gridView4.Appearance.RowSeparator.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.RowSeparator.Image")));
            this.gridView4.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView4.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.SelectedRow.BackColor")));
            this.gridView4.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.SelectedRow.ForeColor")));
            this.gridView4.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.SelectedRow.GradientMode")));
            this.gridView4.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.SelectedRow.Image")));
            this.gridView4.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView4.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView4.Appearance.VertLine.BackColor")));
            this.gridView4.Appearance.VertLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView4.Appearance.VertLine.GradientMode")));
            this.gridView4.Appearance.VertLine.Image = ((System.Drawing.Image)(resources.GetObject("gridView4.Appearance.VertLine.Image")));
            this.gridView4.Appearance.VertLine.Options.UseBackColor = true;
            resources.ApplyResources(this.gridView4, "gridView4");
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView4.OptionsView.EnableAppearanceOddRow = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.PaintStyleName = "WindowsXP";
            // 
            // textEdit3
            // 
            resources.ApplyResources(this.textEdit3, "textEdit3");
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.AccessibleDescription = resources.GetString("textEdit3.Properties.AccessibleDescription");
            this.textEdit3.Properties.AccessibleName = resources.GetString("textEdit3.Properties.AccessibleName");
            this.textEdit3.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit3.Properties.AutoHeight")));
            this.textEdit3.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdit3.Properties.Mask.AutoComplete")));
            this.textEdit3.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdit3.Properties.Mask.BeepOnError")));
            this.textEdit3.Properties.Mask.EditMask = resources.GetString("textEdit3.Properties.Mask.EditMask");
            this.textEdit3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit3.Properties.Mask.IgnoreMaskBlank")));
            this.textEdit3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit3.Properties.Mask.MaskType")));
            this.textEdit3.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdit3.Properties.Mask.PlaceHolder")));
            this.textEdit3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit3.Properties.Mask.SaveLiteral")));
            this.textEdit3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit3.Properties.Mask.ShowPlaceHolders")));
            this.textEdit3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit3.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit3.Properties.NullValuePrompt = resources.GetString("textEdit3.Properties.NullValuePrompt");
            this.textEdit3.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEdit3.Properties.NullValuePromptShowForEmptyValue")));
            this.textEdit3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControl3.Appearance.BackColor")));
            this.labelControl3.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.DisabledImage")));
            this.labelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl3.Appearance.GradientMode")));
            this.labelControl3.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.HoverImage")));
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.PressedImage")));
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.DoubleClick += new System.EventHandler(this.labelControl1_DoubleClick);
            // 
            // textEdit4
            // 
            resources.ApplyResources(this.textEdit4, "textEdit4");
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.AccessibleDescription = resources.GetString("textEdit4.Properties.AccessibleDescription");
            this.textEdit4.Properties.AccessibleName = resources.GetString("textEdit4.Properties.AccessibleName");
            this.textEdit4.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit4.Properties.AutoHeight")));
            this.textEdit4.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdit4.Properties.Mask.AutoComplete")));
            this.textEdit4.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdit4.Properties.Mask.BeepOnError")));
            this.textEdit4.Properties.Mask.EditMask = resources.GetString("textEdit4.Properties.Mask.EditMask");
            this.textEdit4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit4.Properties.Mask.IgnoreMaskBlank")));
            this.textEdit4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit4.Properties.Mask.MaskType")));
            this.textEdit4.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdit4.Properties.Mask.PlaceHolder")));
            this.textEdit4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit4.Properties.Mask.SaveLiteral")));
            this.textEdit4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit4.Properties.Mask.ShowPlaceHolders")));
            this.textEdit4.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit4.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit4.Properties.NullValuePrompt = resources.GetString("textEdit4.Properties.NullValuePrompt");
            this.textEdit4.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEdit4.Properties.NullValuePromptShowForEmptyValue")));
            this.textEdit4.Enter += new System.EventHandler(this.textEdit4_Enter);
            this.textEdit4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            this.textEdit4.Leave += new System.EventHandler(this.textEdit4_Leave);
            // 
            // searchLookUpEdit3
            // 
            resources.ApplyResources(this.searchLookUpEdit3, "searchLookUpEdit3");
            this.searchLookUpEdit3.Name = "searchLookUpEdit3";
            this.searchLookUpEdit3.Properties.AccessibleDescription = resources.GetString("searchLookUpEdit3.Properties.AccessibleDescription");
            this.searchLookUpEdit3.Properties.AccessibleName = resources.GetString("searchLookUpEdit3.Properties.AccessibleName");
            this.searchLookUpEdit3.Properties.AutoHeight = ((bool)(resources.GetObject("searchLookUpEdit3.Properties.AutoHeight")));
            this.searchLookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit3.Properties.Buttons"))))});
            this.searchLookUpEdit3.Properties.NullValuePrompt = resources.GetString("searchLookUpEdit3.Properties.NullValuePrompt");
            this.searchLookUpEdit3.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("searchLookUpEdit3.Properties.NullValuePromptShowForEmptyValue")));
            this.searchLookUpEdit3.Properties.View = this.gridView2;
            this.searchLookUpEdit3.EditValueChanged += new System.EventHandler(this.searchLookUpEdit3_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButton.BackColor")));
            this.gridView2.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButton.BackColor2")));
            this.gridView2.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButton.BorderColor")));
            this.gridView2.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButton.ForeColor")));
            this.gridView2.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.Appearance.ColumnFilterButton.GradientMode")));
            this.gridView2.Appearance.ColumnFilterButton.Image = ((System.Drawing.Image)(resources.GetObject("gridView2.Appearance.ColumnFilterButton.Image")));
            this.gridView2.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridView2.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridView2.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridView2.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridView2.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridView2.Appearance.ColumnFilterButtonActive.Image = ((System.Drawing.Image)(resources.GetObject("gridView2.Appearance.ColumnFilterButtonActive.Image")));
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView2.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.Empty.BackColor")));
            this.gridView2.Appearance.Empty.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.Appearance.Empty.GradientMode")));
            this.gridView2.Appearance.Empty.Image = ((System.Drawing.Image)(resources.GetObject("gridView2.Appearance.Empty.Image")));
            this.gridView2.Appearance.Empty.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.EvenRow.BackColor")));
            this.gridView2.Appearance.EvenRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.EvenRow.BackColor2")));
            this.gridView2.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.EvenRow.ForeColor")));
            this.gridView2.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.Appearance.EvenRow.GradientMode")));
            this.gridView2.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView2.Appearance.EvenRow.Image")));
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FilterCloseButton.BackColor")));
            this.gridView2.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FilterCloseButton.BackColor2")));
            this.gridView2.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FilterCloseButton.BorderColor")));
            this.gridView2.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FilterCloseButton.ForeColor")));
            this.gridView2.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.Appearance.FilterCloseButton.GradientMode")));
            this.gridView2.Appearance.FilterCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("gridView2.Appearance.FilterCloseButton.Image")));
            this.gridView2.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView2.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView2.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FilterPanel.BackColor")));
            this.gridView2.Appearance.FilterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FilterPanel.BackColor2")));
            this.gridView2.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FilterPanel.ForeColor")));
            this.gridView2.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.Appearance.FilterPanel.GradientMode")));
            this.gridView2.Appearance.FilterPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView2.Appearance.FilterPanel.Image")));
            this.gridView2.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FixedLine.BackColor")));
            this.gridView2.Appearance.FixedLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.Appearance.FixedLine.GradientMode")));
            this.gridView2.Appearance.FixedLine.Image = ((System.Drawing.Image)(resources.GetObject("gridView2.Appearance.FixedLine.Image")));
            this.gridView2.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedCell.BackColor")));
            this.gridView2.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedCell.ForeColor")));
            this.gridView2.Appearance.FocusedCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView2.Appearance.FocusedCell.GradientMode")));
            this.gridView2.Appearance.FocusedCell.Image = ((System.Drawing.Image)(resources.GetObject("gridView2.Appearance.FocusedCell.Image")));
            this.gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView2.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedRow.BackColor")));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
