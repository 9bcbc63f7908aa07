/*
 * Gives a Scope display a settings window: the form keeps the Scope passed to its constructor, and
 * nearly every editor handler writes one chosen value into that Scope and redraws the affected
 * area so the change shows at once. Handlers redraw pictureBoxGraph for plot, grid and cursor
 * changes, pictureBoxTop for title and label, pictureBoxBottom for the X axis and pictureBoxLeft
 * for the Y axis; tree-list, data-display and time-range changes go through other Scope members.
 * Closing only hides the form, so one instance and its editor values last for the whole session.
 * ReviveFilter reapplies a count stored in an ini file, changeChinese switches captions between
 * Chinese and English, and SetShowPage shows one page of xtraTabControl1 at a time.
 */
using System;
using System.Drawing;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Data;
using DevExpress;
namespace DigitalScope
{
    public partial class SetForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Scope that every handler reads and writes; it is assigned as the last step of the
        /// constructor.
        /// </summary>
        private Scope MyScope;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem6;
        private DevExpress.XtraNavBar.NavBarItem navBarItem7;
        private DevExpress.XtraNavBar.NavBarItem navBarItem8;
        private DevExpress.XtraNavBar.NavBarItem navBarItem10;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem11;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem13;
        private DevExpress.XtraNavBar.NavBarItem navBarItem14;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage13;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.GroupBox groupBox7;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.GroupBox groupBox8;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        /// <summary>
        /// Public, unlike most columns, so code outside the form can reach this column directly.
        /// </summary>
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage14;
        private System.Windows.Forms.GroupBox groupBox11;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraNavBar.NavBarItem navBarItem9;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        /// <summary>
        /// The editors from here on are public, so code outside the form can read or set their
        /// values directly.
        /// </summary>
        public DevExpress.XtraEditors.FontEdit fontEdit6;
        public DevExpress.XtraEditors.ColorEdit colorEdit11;
        public DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        public DevExpress.XtraEditors.ColorEdit colorEdit1;
        public DevExpress.XtraEditors.CheckEdit checkEdit1;
        public DevExpress.XtraEditors.ColorEdit colorEdit2;
        public DevExpress.XtraEditors.FontEdit fontEdit1;
        public DevExpress.XtraEditors.TextEdit textEdit1;
        public DevExpress.XtraEditors.FontEdit fontEdit2;
        public DevExpress.XtraEditors.ColorEdit colorEdit3;
        public DevExpress.XtraEditors.CheckEdit checkEdit3;
        public DevExpress.XtraEditors.CheckEdit checkEdit2;
        public DevExpress.XtraEditors.TextEdit textEdit3;
        public DevExpress.XtraEditors.CheckEdit checkEdit5;
        public DevExpress.XtraEditors.CheckEdit checkEdit4;
        public System.Windows.Forms.ComboBox comboBox4;
        public DevExpress.XtraEditors.TextEdit textEdit2;
        public DevExpress.XtraEditors.SpinEdit spinEdit2;
        public DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        public DevExpress.XtraEditors.SpinEdit spinEdit1;
        public DevExpress.XtraEditors.FontEdit fontEdit3;
        public DevExpress.XtraEditors.ColorEdit colorEdit4;
        public DevExpress.XtraEditors.ColorEdit colorEdit6;
        public DevExpress.XtraEditors.ColorEdit colorEdit5;
        public DevExpress.XtraEditors.SpinEdit spinEdit5;
        public DevExpress.XtraEditors.SpinEdit spinEdit4;
        public DevExpress.XtraEditors.SpinEdit spinEdit3;
        public DevExpress.XtraEditors.ColorEdit colorEdit7;
        public DevExpress.XtraEditors.SpinEdit spinEdit6;
        public DevExpress.XtraEditors.ColorEdit colorEdit8;
        public DevExpress.XtraEditors.ColorEdit colorEdit9;
        public DevExpress.XtraEditors.FontEdit fontEdit5;
        public DevExpress.XtraEditors.FontEdit fontEdit4;
        public DevExpress.XtraEditors.SpinEdit spinEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private System.Windows.Forms.GroupBox groupBox12;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private System.Windows.Forms.GroupBox groupBox13;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        public DevExpress.XtraEditors.CheckEdit checkEdit8;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        public DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        public System.Data.DataTable Triggletable;


        /// <summary>
        /// Created by the field initializer, so the table exists before the constructor body runs
        /// InitialTable.
        /// </summary>
        System.Data.DataTable ChannelSetTable = new DataTable();

        /// <summary>
        /// Builds the designer controls first, then the two tables, and stores the scope last.
        /// </summary>
        public SetForm(Scope scope)
        {
            InitializeComponent();
            // InitialTable runs after InitializeComponent, so the designer controls already exist
            // when it runs.
            InitialTable();
            InitialTriggletable();
            // The scope is stored only here, after the table setup; every handler below
            // dereferences MyScope.
            MyScope = scope;
        }
        /// <summary>
        /// Reads the saved filter count from MSizing.ini, puts it into numericUpDown1, and
        /// reapplies it through button1_Click.
        /// </summary>
        public void ReviveFilter()//还原滤波设置
        {
            OperateFile file = new OperateFile();
            // ApplicationBase is the application's folder; the file name is appended with no
            // separator added, so the path relies on that string already ending in one.
            string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            path = path + "MSizing.ini";
            // Section "ALL", key "FiterCount", spelled as stored in the file; the result is used
            // as text and converted below.
            string filerpath = file.IniReadValue("ALL", "FiterCount", path);
            // An empty or non-numeric value makes Convert.ToInt32 throw, and a number outside
            // numericUpDown1's Minimum..Maximum makes the Value setter throw; either way the empty
            // catch leaves the old value and skips button1_Click.
            try
            {
                numericUpDown1.Value = Convert.ToInt32(filerpath);
                // Runs the same handler a click on button1 would run, with a null sender and null
                // event args, so the loaded count takes effect without user action.
                button1_Click(null, null);
            }
            catch { }
        }
        /// <summary>
        /// Closing the window does not dispose the form; it stays alive and can be shown again with
        /// its tables and editor values intact.
        /// </summary>
        private void SetForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Cancel stops the close, and Hide then removes the window from view; without Cancel
            // the form would be disposed and later calls to its methods would fail.
            e.Cancel = true; this.Hide();

        }
        //显示绘图区背景颜色
        private void colorEdit1_Properties_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is unboxed to Color, so a null or non-Color value throws here; the graph
            // box is then redrawn with the new background.
            MyScope.graphshow.backcolor = (Color)this.colorEdit1.EditValue;
            MyScope.pictureBoxGraph.Refresh();
        }
        //是否显示标签
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The label is drawn in the top picture box, so only that box is refreshed.
            MyScope.Labelvisible = checkEdit1.Checked;
            MyScope.pictureBoxTop.Refresh();
        }
        //设置标签的颜色
        private void colorEdit2_EditValueChanged(object sender, EventArgs e)
        {
            MyScope.LabelColor = (Color)this.colorEdit2.EditValue;
            MyScope.pictureBoxTop.Refresh();
        }
        /// <summary>
        /// Sets both BackColor and BackColor2 to the same color for the hint, empty area and rows,
        /// so any gradient between the two colors is flat.
        /// </summary>
        private void SetTreeBackColor(Color color)
        {
            MyScope.treeList1.Appearance.CustomizationFormHint.BackColor = color;
            MyScope.treeList1.Appearance.CustomizationFormHint.BackColor2 = color;

            MyScope.treeList1.Appearance.Empty.BackColor = color;
            MyScope.treeList1.Appearance.Empty.BackColor2 = color;

            MyScope.treeList1.Appearance.Row.BackColor2 = color;
            MyScope.treeList1.Appearance.Row.BackColor = color;

        }
        /// <summary>
        /// Puts one font on the customization hint, the rows and the focused cell, so the focused
        /// cell does not keep a different font.
        /// </summary>
        private void SetTreeFont(Font font)
        {

            MyScope.treeList1.Appearance.CustomizationFormHint.Font = font;
            MyScope.treeList1.Appearance.Row.Font = font;
            MyScope.treeList1.Appearance.FocusedCell.Font = font;
        }
        //设置wavetable的背景颜色
        private void colorEdit3_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the color on the legend first, then pushes that stored value to the tree list
            // so the two stay equal.
            MyScope.legend.backcolor = (Color)this.colorEdit3.EditValue;
            SetTreeBackColor(MyScope.legend.backcolor);
        }
        //设置wavetable字体
        private void fontEdit2_EditValueChanged(object sender, EventArgs e)
        {
            // Only the family changes: the editor's value, as text, names the family and the old
            // size is kept; for example a 9-point font switched to Tahoma becomes 9-point Tahoma.
            MyScope.legend.font = new Font(this.fontEdit2.EditValue.ToString(), MyScope.legend.font.Size);
            SetTreeFont(MyScope.legend.font);
        }
        // 是否显示X标签的标签
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            // X-axis changes redraw only the bottom picture box, where that axis is drawn.
            MyScope.xAxis.LabelVisible = checkEdit2.Checked;
            MyScope.pictureBoxBottom.Refresh();
        }
        //是否显示X 标签的刻度线
        private void checkEdit3_CheckedChanged(object sender, EventArgs e)
        {
            MyScope.xAxis.LineVisible = checkEdit3.Checked;
            MyScope.pictureBoxBottom.Refresh();
        }
        //设置X轴的字符串
        private void textEdit2_EditValueChanged(object sender, EventArgs e)
        {
            // Text longer than 10 characters is rejected with a message; the scope keeps its
            // previous label while the editor still shows the long text.
            if (this.textEdit2.Text.Length > 10) { XtraMessageBox.Show("为保证显示效果，字符串长度不能超过10"); return; }
            MyScope.xAxis.LabelValue = this.textEdit2.EditValue.ToString();
            MyScope.pictureBoxBottom.Refresh();
        }
        //设置X轴的单位长度
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection would fail the number conversion below, so it is skipped.
            if (string.IsNullOrEmpty(comboBox4.Text)) return;
            // Every "s" is removed and the number is scaled by 1000, so "2s" becomes 2000 and
            // "0.5s" becomes 500; the conversion follows the current culture's number format.
            double te = Convert.ToDouble((comboBox4.Text.ToString()).Replace("s", "")) * 1000;
            // An unchanged range returns before the time and full refresh below run again.
            if (te == MyScope.TimeRange) return;
            MyScope.TimeRange = te;
            // The value passed is the centre of the current X range plus the new range scaled back
            // down by 1000; for a range of 0..10 and a new TimeRange of 2000 it is 5 + 2 = 7.
            MyScope.SetReviveCurrentTime(MyScope.xAxis.Range.Min * 0.5 + MyScope.xAxis.Range.Max * 0.5 + MyScope.TimeRange / 1000);
            // MyRefresh runs after both the range and the time are set, so the redraw uses the new
            // values together.
            MyScope.MyRefresh();
        }
        //是否显示Y轴标签
        private void checkEdit5_CheckedChanged(object sender, EventArgs e)
        {
            // Y-axis changes redraw only the left picture box.
            MyScope.yAxis1.LabelVisible = checkEdit5.Checked;
            MyScope.pictureBoxLeft.Refresh();
        }
        //是否显示Y轴刻度
        private void checkEdit4_CheckedChanged(object sender, EventArgs e)
        {
            MyScope.yAxis1.LineVisible = checkEdit4.Checked;
            MyScope.pictureBoxLeft.Refresh();
        }
        //设置Y轴Label的字符串
        private void textEdit3_EditValueChanged(object sender, EventArgs e)
        {
            // The Y label is limited to 4 characters; longer text shows a message and leaves the
            // previous label in place.
            if (this.textEdit3.Text.Length > 4) { XtraMessageBox.Show("为保证显示效果，字符串长度不能超过4"); return; }
            MyScope.yAxis1.LabelValue = this.textEdit3.EditValue.ToString();
            MyScope.pictureBoxLeft.Refresh();
        }
        //设置光标线的宽度
        private void spinEdit1_ValueChanged(object sender, EventArgs e)
        {
            // SpinEdit.Value is a decimal, and Convert.ToInt32 rounds it to the nearest integer
            // with ties to even, so 2.5 gives 2 and 3.5 gives 4.
            MyScope.Curose.width = Convert.ToInt32(spinEdit1.Value);
            MyScope.pictureBoxGraph.Refresh();
        }
        //设置光标线的长度
        private void spinEdit2_EditValueChanged(object sender, EventArgs e)
        {
            // Same conversion as the width: the decimal spin value is rounded to an int before it
            // is stored.
            MyScope.Curose.length = Convert.ToInt32(spinEdit2.Value);
            MyScope.pictureBoxGraph.Refresh();
        }
        //设置显示框的底色
        private void colorEdit4_EditValueChanged(object sender, EventArgs e)
        {
            // Any exception from the cast or from SetDataShowBackColor is shown in full in a
            // message box instead of leaving the handler.
            try
            {
                // SetDataShowBackColor runs before datashow.backcolor is stored, so if it throws
                // the stored color keeps its old value.
                MyScope.SetDataShowBackColor((Color)this.colorEdit4.EditValue);
                MyScope.datashow.backcolor = (Color)this.colorEdit4.EditValue;
            }
            catch (Exception ww)
            {
                XtraMessageBox.Show(ww.ToString());
            }
        }
        //设置datashow的字体
        private void fontEdit3_EditValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the legend font: a new family at the old size, stored first and then
            // passed to SetDataShowFont.
            MyScope.datashow.font = new Font(this.fontEdit3.EditValue.ToString(), MyScope.datashow.font.Size);
            MyScope.SetDataShowFont(MyScope.datashow.font);
        }
        //设置刻度字体的颜色
        private void colorEdit5_EditValueChanged(object sender, EventArgs e)
        {
            // Scale text is drawn on both axes, so the left and bottom boxes are both refreshed.
            MyScope._DividerFontColor = (Color)this.colorEdit5.EditValue;
            MyScope.pictureBoxLeft.Refresh();
            MyScope.pictureBoxBottom.Refresh();
        }
        //设置刻度的颜色
        private void colorEdit6_EditValueChanged(object sender, EventArgs e)
        {
            MyScope.DividerColor = (Color)this.colorEdit6.EditValue;
            MyScope.pictureBoxLeft.Refresh();
            MyScope.pictureBoxBottom.Refresh();
        }
        //设置网格颜色
        private void colorEdit7_EditValueChanged(object sender, EventArgs e)
        {
            MyScope.Grid.LineColor = (Color)this.colorEdit7.EditValue;
            MyScope.pictureBoxGraph.Refresh();
        }
        //设置小网格的颜色
        private void spinEdit5_EditValueChanged(object sender, EventArgs e)
        {
            // The spin value becomes the alpha channel over the main grid line's RGB; for example
            // 80 with a red grid gives translucent red, and Color.FromArgb throws for an alpha
            // outside 0..255.
            MyScope.Grid.LineMinorColor = Color.FromArgb(Convert.ToInt32(this.spinEdit5.EditValue), MyScope.Grid.LineColor);
            // The minor color is copied from LineColor only when this spin changes; colorEdit7's
            // handler sets LineColor alone.
            MyScope.pictureBoxGraph.Refresh();
        }
        //设置网格的数量
        private void spinEdit3_EditValueChanged(object sender, EventArgs e)
        {
            // The number of main grid divisions, converted from the spin value to an int before
            // the graph is redrawn.
            MyScope.Grid.LineDivision = Convert.ToInt32(this.spinEdit3.EditValue);
            MyScope.pictureBoxGraph.Refresh();
        }
        //设置次网格的数量
        private void spinEdit4_EditValueChanged(object sender, EventArgs e)
        {
            // The number of minor divisions, stored and redrawn the same way as the main grid
            // count.
            MyScope.Grid.LineMinorDivision = Convert.ToInt32(this.spinEdit4.EditValue);
            MyScope.pictureBoxGraph.Refresh();
        }

        //设置图谱标题
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue.ToString() gives the title text, and the title is drawn in the top picture
            // box.
            MyScope.Title = this.textEdit1.EditValue.ToString();
            MyScope.pictureBoxTop.Refresh();
        }
        //设置绘图光标的样式
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 gives a solid line; any other index, including -1 when nothing is selected,
            // gives a dotted line.
            if (comboBoxEdit1.SelectedIndex == 0) MyScope.Curose.LineStyle = Scope.DrawStyle.Line;
            else
                MyScope.Curose.LineStyle = Scope.DrawStyle.Dot;
            MyScope.pictureBoxGraph.Refresh();
        }
        //设置X轴显示模式      
        private void comboBoxEdit2_EditValueChanged(object sender, EventArgs e)
        {
            // Index 0 shows plain numbers on the X axis; any other index, including -1, shows a
            // time format.
            if (comboBoxEdit2.SelectedIndex == 0) MyScope.xAxis.xFormat = Scope.TimeMode.Numeric;
            else
                MyScope.xAxis.xFormat = Scope.TimeMode.Time;
            MyScope.pictureBoxBottom.Refresh();
        }
        /// <summary>
        /// Passing true sets Chinese captions and false sets English ones; both branches touch the
        /// same controls, and controls not named here keep their designer text.
        /// </summary>
        public void changeChinese(bool chinese)//设置窗口值
        {
            // Each branch sets the window title, the navigation bar captions, group box and label
            // texts, tab page texts, save buttons and grid column captions in the same order.
            if (chinese)
            {
                this.Text = "设置";
                this.navBarGroup2.Caption = "通道设置";
                this.navBarItem10.Caption = "通道设置";
                this.navBarGroup3.Caption = "触发设置";
                this.navBarItem11.Caption = "触发设置";
                this.navBarGroup1.Caption = "显示设置";
                this.navBarItem1.Caption = "绘图区";
                this.navBarItem3.Caption = "坐标轴";
                this.navBarItem7.Caption = "状态栏";
                this.navBarGroup5.Caption = "保存设置";
                this.navBarItem14.Caption = "保存设置";

                this.groupBox1.Text = "标签";
                this.labelControl3.Text = "标签可见性";
                this.labelControl4.Text = "标签内容";
                this.labelControl5.Text = "标签字体";
                this.groupBox3.Text = "背景";
                this.labelControl7.Text = "背景颜色";
                this.labelControl8.Text = "字体";
                this.labelControl26.Text = "字体大小";
                this.labelControl27.Text = "选中色";
                this.groupBox4.Text = "X轴";
                this.labelControl9.Text = "标签可见性";
                this.labelControl10.Text = "刻度可见性";
                this.labelControl11.Text = "标签内容";
                this.labelControl21.Text = "显示格式";
                this.groupBox5.Text = "Y轴";
                this.labelControl15.Text = "标签可见性";
                this.labelControl14.Text = "刻度可见性";
                this.labelControl13.Text = "标签内容";
                this.groupBox9.Text = "状态栏";
                this.labelControl25.Text = "状态栏可见性";

                this.xtraTabPage3.Text = "绘图区";
                this.xtraTabPage8.Text = "坐标轴";
                this.xtraTabPage12.Text = "状态栏";

                this.xtraTabPage2.Text = "通道设置";
                this.xtraTabPage1.Text = "显示设置";
                this.xtraTabPage5.Text = "触发设置";
                this.xtraTabPage7.Text = "工具栏设置";
                this.xtraTabPage6.Text = "保存设置";

                this.groupBox12.Text = "自动";
                this.labelControl31.Text = "保存地址";
                this.simpleButton1.Text = "选择";
                this.groupBox13.Text = "手动";
                this.simpleButton4.Text = "恢复出厂";
                this.simpleButton2.Text = "恢复配置";
                this.simpleButton3.Text = "保存配置";

                // Captions for the channel grid's columns; gridColumn4 is not given one here.
                gridColumn2.Caption = "选择";
                gridColumn1.Caption = "通道名称";
                gridColumn3.Caption = "颜色";
                gridColumn15.Caption = "数据类型";
                gridColumn5.Caption = "最大值";
                gridColumn6.Caption = "最小值";
                gridColumn7.Caption = "增益";
                gridColumn8.Caption = "偏置";
                gridColumn9.Caption = "单位";

                // Captions for the trigger grid's columns.
                gridColumn11.Caption = "选择";
                gridColumn10.Caption = "通道名称";
                gridColumn12.Caption = "触发值";
                gridColumn13.Caption = "触发方式";
                gridColumn14.Caption = "触发状态";
            }
            else
            {
                this.Text = "Setting";
                this.navBarGroup2.Caption = "Channel";
                this.navBarItem10.Caption = "Channel";
                this.navBarGroup3.Caption = "Trigger";
                this.navBarItem11.Caption = "Trigger";
                this.navBarGroup1.Caption = "Display";
                this.navBarItem1.Caption = "Graphic Region";
                this.navBarItem3.Caption = "Axis";
                this.navBarItem7.Caption = "Status Bar";
                this.navBarGroup5.Caption = "Save";
                this.navBarItem14.Caption = "Save";

                this.groupBox1.Text = "Label";
                this.labelControl3.Text = "Label Visiblity";
                this.labelControl4.Text = "Label Content";
                this.labelControl5.Text = "Label Font";
                this.groupBox3.Text = "BackPage";
                this.labelControl7.Text = "BackColor";
                this.labelControl8.Text = "Font";
                this.labelControl26.Text = "Font Size";
                this.labelControl27.Text = "Select Color";
                this.groupBox4.Text = "X Axis";
                this.labelControl9.Text = "Label Visibility";
                this.labelControl10.Text = "Dividor Visibility";
                this.labelControl11.Text = "Label Content";
                this.labelControl21.Text = "Display Format";
                this.groupBox5.Text = "Y Axis";
                this.labelControl15.Text = "Label Visibility";
                this.labelControl14.Text = "Dividor Visibility";
                this.labelControl13.Text = "Label Content";
                this.groupBox9.Text = "Status Bar";
                this.labelControl25.Text = "Status visibility";

                this.xtraTabPage3.Text = "Graphic Region";
                this.xtraTabPage8.Text = "Axis";
                this.xtraTabPage12.Text = "Status Bar";

                this.xtraTabPage2.Text = "Channel";
                this.xtraTabPage1.Text = "Display";
                this.xtraTabPage5.Text = "Trigger";
                this.xtraTabPage7.Text = "ToolBar";
                this.xtraTabPage6.Text = "Save";


                this.groupBox12.Text = "Auto";
                this.labelControl31.Text = "Save path";
                this.simpleButton1.Text = "Select";
                this.groupBox13.Text = "Manual ";
                this.simpleButton4.Text = "Restore Manufacturer ";
                this.simpleButton2.Text = "Restore Config";
                this.simpleButton3.Text = "Save Config";

                gridColumn2.Caption = "Select";
                gridColumn1.Caption = "Name";
                gridColumn3.Caption = "Color";
                gridColumn15.Caption = "DataType";
                gridColumn5.Caption = "Max";
                gridColumn6.Caption = "Min";
                gridColumn7.Caption = "Gain";
                gridColumn8.Caption = "Offset";
                gridColumn9.Caption = "Unit";

                gridColumn11.Caption = "Select";
                gridColumn10.Caption = "Name";
                gridColumn12.Caption = "Triggle Value";
                gridColumn13.Caption = "Triggle Mode";
                gridColumn14.Caption = "Triggle State";
            }
        }

        /// <summary>
        /// Opens on tab page 0 and copies the saved file path from the scope's ConfigData into
        /// textEdit4.
        /// </summary>
        private void SetForm_Load(object sender, EventArgs e)
        {
            SetShowPage(0);
            textEdit4.EditValue = MyScope.ConfigData.filepath;

        }
        /// <summary>
        /// Shows only the page at index and selects it by hiding every page first; an index outside
        /// the page list throws.
        /// </summary>
        private void SetShowPage(int index)
        {
            // Layout is suspended while pages are hidden and shown, and resumed once at the end,
            // so the control is laid out once instead of after every change.
            xtraTabControl1.SuspendLayout();
            if (index == 1)//1显示通道设置页
            {
                // For index 1, nothing changes when page 1 is already selected, so the pages are
                // not hidden and shown again.
                if (xtraTabControl1.SelectedTabPageIndex != 1)
                {
                    foreach (DevExpress.XtraTab.XtraTabPage temp in xtraTabControl1.TabPages)
                    {
                        temp.PageVisible = false;
                    }

                    xtraTabControl1.TabPages[index].PageVisible = true;
                    xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[index];
                }
            }
            else
            {
                // Any index other than 1 always hides all pages and shows the chosen one, even
                // when it is already selected.
                foreach (DevExpress.XtraTab.XtraTabPage temp in xtraTabControl1.TabPages)
                {
                    temp.PageVisible = false;
                }

                // The page is made visible before it is selected, since every page was just
                // hidden.
                xtraTabControl1.TabPages[index].PageVisible = true;
                xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[index];
            }
            xtraTabControl1.ResumeLayout();
        }
        /// <summary>
        /// Selects a page on xtraTabControl2 without hiding the others, unlike SetShowPage; an
        /// index outside the page list throws.
        /// </summary>
        private void SetShowInsertPage(int index)
        {
            xtraTabControl2.SuspendLayout();
            xtraTabControl2.SelectedTabPage = xtraTabControl2.TabPages[index];
            xtraTabControl2.ResumeLayout();
        }
    }
}
