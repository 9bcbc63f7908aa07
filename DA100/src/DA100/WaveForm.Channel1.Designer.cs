using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Aspose.Cells;
using DevExpress.Utils;
using System.Data.OleDb;
using System.Security.Cryptography.X509Certificates;
using System.Timers;
using System.Net.Sockets;

namespace DA100
{
    /// <summary>
    /// WaveForm的摘要说明
    /// </summary>
    public partial class WaveForm : Form
    {
        /// <summary>
        /// Must run last, since it calls EndInit and ResumeLayout for every group box and editor.
        /// Clicking the form also reruns WaveForm_Load.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaveForm));
            this.labelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl1.Appearance.GradientMode")));
            this.labelControl1.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.HoverImage")));
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.PressedImage")));
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.DoubleClick += new System.EventHandler(this.labelControl1_DoubleClick);
            // 
            // SignedCheck1
            // 
            resources.ApplyResources(this.SignedCheck1, "SignedCheck1");
            this.SignedCheck1.Checked = true;
            this.SignedCheck1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SignedCheck1.Name = "SignedCheck1";
            this.SignedCheck1.UseVisualStyleBackColor = true;
            this.SignedCheck1.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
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
            // bit32check1
            // 
            resources.ApplyResources(this.bit32check1, "bit32check1");
            this.bit32check1.Checked = true;
            this.bit32check1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bit32check1.Name = "bit32check1";
            this.bit32check1.UseVisualStyleBackColor = true;
            this.bit32check1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bit32check1_MouseClick);
            // 
            // Addrcheck1
            // 
            resources.ApplyResources(this.Addrcheck1, "Addrcheck1");
            this.Addrcheck1.Name = "Addrcheck1";
            this.Addrcheck1.UseVisualStyleBackColor = true;
            this.Addrcheck1.CheckedChanged += new System.EventHandler(this.Addrcheck4_CheckedChanged_1);
            this.Addrcheck1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Addrcheck1_MouseClick);
            // 
            // searchLookUpEdit1
            // 
            resources.ApplyResources(this.searchLookUpEdit1, "searchLookUpEdit1");
            this.searchLookUpEdit1.Name = "searchLookUpEdit1";
            this.searchLookUpEdit1.Properties.AccessibleDescription = resources.GetString("searchLookUpEdit1.Properties.AccessibleDescription");
            this.searchLookUpEdit1.Properties.AccessibleName = resources.GetString("searchLookUpEdit1.Properties.AccessibleName");
            this.searchLookUpEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("searchLookUpEdit1.Properties.AutoHeight")));
            this.searchLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit1.Properties.Buttons"))))});
            this.searchLookUpEdit1.Properties.NullValuePrompt = resources.GetString("searchLookUpEdit1.Properties.NullValuePrompt");
            this.searchLookUpEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("searchLookUpEdit1.Properties.NullValuePromptShowForEmptyValue")));
            this.searchLookUpEdit1.Properties.View = this.searchLookUpEdit1View;
            this.searchLookUpEdit1.EditValueChanged += new System.EventHandler(this.searchLookUpEdit1_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.ColumnFilterButton.BackColor")));
            this.searchLookUpEdit1View.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.ColumnFilterButton.BackColor2")));
            this.searchLookUpEdit1View.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.ColumnFilterButton.BorderColor")));
            this.searchLookUpEdit1View.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.ColumnFilterButton.ForeColor")));
            this.searchLookUpEdit1View.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.ColumnFilterButton.GradientMode")));
            this.searchLookUpEdit1View.Appearance.ColumnFilterButton.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.ColumnFilterButton.Image")));
            this.searchLookUpEdit1View.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.searchLookUpEdit1View.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.BackColor")));
            this.searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.Image")));
            this.searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.searchLookUpEdit1View.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.Empty.BackColor")));
            this.searchLookUpEdit1View.Appearance.Empty.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.Empty.GradientMode")));
            this.searchLookUpEdit1View.Appearance.Empty.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.Empty.Image")));
            this.searchLookUpEdit1View.Appearance.Empty.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.EvenRow.BackColor")));
            this.searchLookUpEdit1View.Appearance.EvenRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.EvenRow.BackColor2")));
            this.searchLookUpEdit1View.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.EvenRow.ForeColor")));
            this.searchLookUpEdit1View.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.EvenRow.GradientMode")));
            this.searchLookUpEdit1View.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.EvenRow.Image")));
            this.searchLookUpEdit1View.Appearance.EvenRow.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.EvenRow.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FilterCloseButton.BackColor")));
            this.searchLookUpEdit1View.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FilterCloseButton.BackColor2")));
            this.searchLookUpEdit1View.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FilterCloseButton.BorderColor")));
            this.searchLookUpEdit1View.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FilterCloseButton.ForeColor")));
            this.searchLookUpEdit1View.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.FilterCloseButton.GradientMode")));
            this.searchLookUpEdit1View.Appearance.FilterCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.FilterCloseButton.Image")));
            this.searchLookUpEdit1View.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.searchLookUpEdit1View.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FilterPanel.BackColor")));
            this.searchLookUpEdit1View.Appearance.FilterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FilterPanel.BackColor2")));
            this.searchLookUpEdit1View.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FilterPanel.ForeColor")));
            this.searchLookUpEdit1View.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.FilterPanel.GradientMode")));
            this.searchLookUpEdit1View.Appearance.FilterPanel.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.FilterPanel.Image")));
            this.searchLookUpEdit1View.Appearance.FilterPanel.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.FilterPanel.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FixedLine.BackColor")));
            this.searchLookUpEdit1View.Appearance.FixedLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.FixedLine.GradientMode")));
            this.searchLookUpEdit1View.Appearance.FixedLine.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.FixedLine.Image")));
            this.searchLookUpEdit1View.Appearance.FixedLine.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FocusedCell.BackColor")));
            this.searchLookUpEdit1View.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FocusedCell.ForeColor")));
            this.searchLookUpEdit1View.Appearance.FocusedCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.FocusedCell.GradientMode")));
            this.searchLookUpEdit1View.Appearance.FocusedCell.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.FocusedCell.Image")));
            this.searchLookUpEdit1View.Appearance.FocusedCell.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.FocusedCell.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FocusedRow.BackColor")));
            this.searchLookUpEdit1View.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FocusedRow.BackColor2")));
            this.searchLookUpEdit1View.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FocusedRow.ForeColor")));
            this.searchLookUpEdit1View.Appearance.FocusedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.FocusedRow.GradientMode")));
            this.searchLookUpEdit1View.Appearance.FocusedRow.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.FocusedRow.Image")));
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FooterPanel.BackColor")));
            this.searchLookUpEdit1View.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FooterPanel.BorderColor")));
            this.searchLookUpEdit1View.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.FooterPanel.ForeColor")));
            this.searchLookUpEdit1View.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.FooterPanel.GradientMode")));
            this.searchLookUpEdit1View.Appearance.FooterPanel.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.FooterPanel.Image")));
            this.searchLookUpEdit1View.Appearance.FooterPanel.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.searchLookUpEdit1View.Appearance.FooterPanel.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupButton.BackColor")));
            this.searchLookUpEdit1View.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupButton.BorderColor")));
            this.searchLookUpEdit1View.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupButton.ForeColor")));
            this.searchLookUpEdit1View.Appearance.GroupButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupButton.GradientMode")));
            this.searchLookUpEdit1View.Appearance.GroupButton.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupButton.Image")));
            this.searchLookUpEdit1View.Appearance.GroupButton.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.GroupButton.Options.UseBorderColor = true;
            this.searchLookUpEdit1View.Appearance.GroupButton.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupFooter.BackColor")));
            this.searchLookUpEdit1View.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupFooter.BorderColor")));
            this.searchLookUpEdit1View.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupFooter.ForeColor")));
            this.searchLookUpEdit1View.Appearance.GroupFooter.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupFooter.GradientMode")));
            this.searchLookUpEdit1View.Appearance.GroupFooter.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupFooter.Image")));
            this.searchLookUpEdit1View.Appearance.GroupFooter.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.searchLookUpEdit1View.Appearance.GroupFooter.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupPanel.BackColor")));
            this.searchLookUpEdit1View.Appearance.GroupPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupPanel.BackColor2")));
            this.searchLookUpEdit1View.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupPanel.Font")));
            this.searchLookUpEdit1View.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupPanel.ForeColor")));
            this.searchLookUpEdit1View.Appearance.GroupPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupPanel.GradientMode")));
            this.searchLookUpEdit1View.Appearance.GroupPanel.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupPanel.Image")));
            this.searchLookUpEdit1View.Appearance.GroupPanel.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.GroupPanel.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.GroupPanel.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupRow.BackColor")));
            this.searchLookUpEdit1View.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupRow.ForeColor")));
            this.searchLookUpEdit1View.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupRow.GradientMode")));
            this.searchLookUpEdit1View.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.GroupRow.Image")));
            this.searchLookUpEdit1View.Appearance.GroupRow.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.GroupRow.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.HeaderPanel.BackColor")));
            this.searchLookUpEdit1View.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.HeaderPanel.BorderColor")));
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("searchLookUpEdit1View.Appearance.HeaderPanel.Font")));
            this.searchLookUpEdit1View.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.HeaderPanel.ForeColor")));
            this.searchLookUpEdit1View.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.HeaderPanel.GradientMode")));
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.HeaderPanel.Image")));
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.HideSelectionRow.BackColor")));
            this.searchLookUpEdit1View.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.HideSelectionRow.ForeColor")));
            this.searchLookUpEdit1View.Appearance.HideSelectionRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.HideSelectionRow.GradientMode")));
            this.searchLookUpEdit1View.Appearance.HideSelectionRow.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.HideSelectionRow.Image")));
            this.searchLookUpEdit1View.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.HorzLine.BackColor")));
            this.searchLookUpEdit1View.Appearance.HorzLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.HorzLine.GradientMode")));
            this.searchLookUpEdit1View.Appearance.HorzLine.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.HorzLine.Image")));
            this.searchLookUpEdit1View.Appearance.HorzLine.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.OddRow.BackColor")));
            this.searchLookUpEdit1View.Appearance.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.OddRow.BackColor2")));
            this.searchLookUpEdit1View.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.OddRow.ForeColor")));
            this.searchLookUpEdit1View.Appearance.OddRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.OddRow.GradientMode")));
            this.searchLookUpEdit1View.Appearance.OddRow.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.OddRow.Image")));
            this.searchLookUpEdit1View.Appearance.OddRow.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.OddRow.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.Preview.BackColor")));
            this.searchLookUpEdit1View.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.Preview.ForeColor")));
            this.searchLookUpEdit1View.Appearance.Preview.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.Preview.GradientMode")));
            this.searchLookUpEdit1View.Appearance.Preview.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.Preview.Image")));
            this.searchLookUpEdit1View.Appearance.Preview.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.Preview.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.Row.BackColor")));
            this.searchLookUpEdit1View.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.Row.ForeColor")));
            this.searchLookUpEdit1View.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.Row.GradientMode")));
            this.searchLookUpEdit1View.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.Row.Image")));
            this.searchLookUpEdit1View.Appearance.Row.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.Row.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.RowSeparator.BackColor")));
            this.searchLookUpEdit1View.Appearance.RowSeparator.BackColor2 = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.RowSeparator.BackColor2")));
            this.searchLookUpEdit1View.Appearance.RowSeparator.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.RowSeparator.GradientMode")));
            this.searchLookUpEdit1View.Appearance.RowSeparator.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.RowSeparator.Image")));
            this.searchLookUpEdit1View.Appearance.RowSeparator.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.SelectedRow.BackColor")));
            this.searchLookUpEdit1View.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.SelectedRow.ForeColor")));
            this.searchLookUpEdit1View.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.SelectedRow.GradientMode")));
            this.searchLookUpEdit1View.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.SelectedRow.Image")));
            this.searchLookUpEdit1View.Appearance.SelectedRow.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.SelectedRow.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("searchLookUpEdit1View.Appearance.VertLine.BackColor")));
            this.searchLookUpEdit1View.Appearance.VertLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("searchLookUpEdit1View.Appearance.VertLine.GradientMode")));
            this.searchLookUpEdit1View.Appearance.VertLine.Image = ((System.Drawing.Image)(resources.GetObject("searchLookUpEdit1View.Appearance.VertLine.Image")));
            this.searchLookUpEdit1View.Appearance.VertLine.Options.UseBackColor = true;
            resources.ApplyResources(this.searchLookUpEdit1View, "searchLookUpEdit1View");
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.EnableAppearanceEvenRow = true;
            this.searchLookUpEdit1View.OptionsView.EnableAppearanceOddRow = true;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.PaintStyleName = "WindowsXP";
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
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainer1);
            this.KeyPreview = true;
            this.Name = "WaveForm";
            this.Tag = "7";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WaveForm_FormClosing);
            this.Load += new System.EventHandler(this.WaveForm_Load);
            this.VisibleChanged += new System.EventHandler(this.WaveForm_VisibleChanged);
            this.Click += new System.EventHandler(this.WaveForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
