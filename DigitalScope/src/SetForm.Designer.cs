using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;

namespace DigitalScope
{
    partial class SetForm
    {
        /// <summary>Puts each label beside its editor, one pair a row, in a group box at (x, y) on page.</summary>
        static GroupBox Rows(Control page, GroupBox box, int x, int y, params Control[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2)
            {
                pairs[i].SetBounds(10, 24 + i / 2 * 30, 120, 22);
                pairs[i + 1].SetBounds(134, 20 + i / 2 * 30, 170, 24);
                box.Controls.Add(pairs[i]);
                box.Controls.Add(pairs[i + 1]);
            }
            box.SetBounds(x, y, 320, 30 + pairs.Length / 2 * 30);
            page.Controls.Add(box);
            return box;
        }

        static void Captions(params object[] controlAndText)
        {
            for (int i = 0; i < controlAndText.Length; i += 2) ((Control)controlAndText[i]).Text = (string)controlAndText[i + 1];
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            foreach (var f in typeof(SetForm).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
            {
                // Every control, column, editor and nav bar field is created here; the settings below place them.
                if (f.GetValue(this) == null && f.FieldType != typeof(Scope) && f.FieldType != typeof(System.Data.DataTable)
                    && f.FieldType.Namespace != "System.ComponentModel" && f.FieldType.GetConstructor(Type.EmptyTypes) != null)
                    f.SetValue(this, Activator.CreateInstance(f.FieldType));
            }
            this.SuspendLayout();

            // Navigation: each item shows a page of xtraTabControl1, the display items a sub-page of xtraTabControl2.
            navBarControl1.Dock = DockStyle.Left; navBarControl1.Width = 170;
            NavBarItem[] items = { navBarItem1, navBarItem2, navBarItem3, navBarItem4, navBarItem5, navBarItem6, navBarItem7, navBarItem8, navBarItem9 };
            string[] captions = { "绘图区", "标签", "坐标轴", "光标", "网格刻度", "显示框", "状态栏", "操作区", "滤波" };
            for (int i = 0; i < items.Length; i++) { items[i].Caption = captions[i]; navBarGroup1.ItemLinks.Add(items[i]); }
            navBarGroup2.ItemLinks.Add(navBarItem10); navBarGroup3.ItemLinks.Add(navBarItem11);
            navBarGroup4.ItemLinks.Add(navBarItem13); navBarGroup5.ItemLinks.Add(navBarItem14);
            navBarGroup4.Caption = navBarItem13.Caption = "工具栏设置";
            NavBarGroup[] groups = { navBarGroup1, navBarGroup2, navBarGroup3, navBarGroup4, navBarGroup5 };
            for (int i = 0; i < groups.Length; i++) groups[i].Name = "navBarGroup" + (i + 1);
            navBarControl1.Groups.AddRange(groups);
            navBarControl1.Items.AddRange(new[] { navBarItem1, navBarItem2, navBarItem3, navBarItem4, navBarItem5, navBarItem6, navBarItem7, navBarItem8, navBarItem9, navBarItem10, navBarItem11, navBarItem13, navBarItem14 });
            navBarControl1.ActiveGroup = navBarGroup1;

            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.TabPages.AddRange(new[] { xtraTabPage2, xtraTabPage1, xtraTabPage5, xtraTabPage7, xtraTabPage6 });
            xtraTabControl2.Dock = DockStyle.Fill;
            xtraTabControl2.TabPages.AddRange(new[] { xtraTabPage3, xtraTabPage4, xtraTabPage8, xtraTabPage9, xtraTabPage10, xtraTabPage11, xtraTabPage12, xtraTabPage13, xtraTabPage14 });
            for (int i = 0; i < captions.Length; i++) xtraTabControl2.TabPages[i].Text = captions[i];
            xtraTabPage1.Controls.Add(xtraTabControl2);

            // Channel grid: visible, name, colour, style, max, min, gain, offset, unit, data type.
            gridControl1.Dock = DockStyle.Fill;
            GridColumn[] cols1 = { gridColumn2, gridColumn1, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7, gridColumn8, gridColumn9, gridColumn15 };
            string[] fields1 = { "Checked", "Name", "Color", "LineStyle", "Max", "Min", "Gain", "Offset", "Unit", "DataType" };
            for (int i = 0; i < cols1.Length; i++) { cols1[i].FieldName = fields1[i]; cols1[i].Caption = fields1[i]; gridView1.Columns.Add(cols1[i]); cols1[i].Visible = true; cols1[i].VisibleIndex = i; }
            gridColumn2.ColumnEdit = repositoryItemCheckEdit1; gridColumn2.Width = 50;
            gridColumn3.ColumnEdit = repositoryItemColorEdit1;
            gridColumn4.ColumnEdit = repositoryItemComboBox1; gridColumn4.Caption = "线型/Style";
            repositoryItemComboBox1.Items.AddRange(Enum.GetNames(typeof(Scope.DrawStyle)));
            gridColumn5.ColumnEdit = repositoryItemSpinEdit1; gridColumn6.ColumnEdit = repositoryItemSpinEdit2;
            gridColumn7.ColumnEdit = repositoryItemSpinEdit3; gridColumn8.ColumnEdit = repositoryItemSpinEdit4;
            gridColumn15.ColumnEdit = repositoryItemComboBox4;
            repositoryItemComboBox4.Items.AddRange(Enum.GetNames(typeof(Scope.DataType)));
            gridControl1.MainView = gridView1;
            xtraTabPage2.Controls.Add(gridControl1);

            // Trigger grid: enabled, name, edge, level, state.
            gridControl2.Dock = DockStyle.Fill;
            GridColumn[] cols2 = { gridColumn11, gridColumn10, gridColumn13, gridColumn12, gridColumn14 };
            string[] fields2 = { "Checked", "Name", "TriggleType", "TriggleValue", "TriggleOutput" };
            for (int i = 0; i < cols2.Length; i++) { cols2[i].FieldName = fields2[i]; cols2[i].Caption = fields2[i]; gridView2.Columns.Add(cols2[i]); cols2[i].Visible = true; cols2[i].VisibleIndex = i; }
            gridColumn11.ColumnEdit = repositoryItemCheckEdit2; gridColumn11.Width = 50;
            gridColumn10.OptionsColumn.ReadOnly = true; gridColumn14.OptionsColumn.ReadOnly = true; gridColumn14.Width = 100;
            gridColumn13.ColumnEdit = repositoryItemComboBox3;
            repositoryItemComboBox3.Items.AddRange(new object[] { "Up", "Down" });
            gridColumn12.ColumnEdit = repositoryItemSpinEdit9;
            foreach (var spin in new[] { repositoryItemSpinEdit1, repositoryItemSpinEdit2, repositoryItemSpinEdit3, repositoryItemSpinEdit4, repositoryItemSpinEdit9 })
                spin.Mask.EditMask = "n3";
            gridControl2.MainView = gridView2;
            xtraTabPage5.Controls.Add(gridControl2);

            // Display sub-pages.
            Captions(labelControl7, "背景颜色", labelControl6, "边框颜色", labelControl8, "字体", labelControl26, "字体大小", labelControl27, "选中色",
                labelControl1, "通道表背景", labelControl12, "标签颜色", labelControl16, "时间范围", labelControl17, "X轴字体",
                labelControl18, "Y轴字体", labelControl19, "光标宽度", labelControl20, "光标长度", labelControl22, "光标样式",
                labelControl23, "网格颜色", labelControl24, "小网格透明度", labelControl28, "网格数", labelControl29, "小网格数",
                labelControl30, "刻度字体颜色", labelControl32, "刻度颜色", labelControl33, "显示框底色", labelControl34, "显示框字体",
                labelControl35, "显示框字号", label5, "操作区颜色", label24, "操作区字体", labelControl2, "滤波点数", label25, "显示工具栏",
                label26, "启动时恢复配置", button1, "应用", groupBox7, "光标", groupBox8, "网格刻度", groupBox2, "显示框", groupBox10, "操作区",
                groupBox11, "滤波", groupBox6, "工具栏", checkEdit6, "", checkEdit1, "", checkEdit2, "", checkEdit3, "", checkEdit4, "", checkEdit5, "",
                checkEdit7, "", checkEdit8, "");
            Rows(xtraTabPage3, groupBox3, 8, 8, labelControl7, colorEdit1, labelControl6, colorEdit9, labelControl1, colorEdit3,
                labelControl8, fontEdit2, labelControl26, spinEdit6, labelControl27, colorEdit8);
            Rows(xtraTabPage4, groupBox1, 8, 8, labelControl3, checkEdit1, labelControl4, textEdit1, labelControl5, fontEdit1, labelControl12, colorEdit2);
            Rows(xtraTabPage8, groupBox4, 8, 8, labelControl9, checkEdit2, labelControl10, checkEdit3, labelControl11, textEdit2,
                labelControl21, comboBoxEdit2, labelControl16, comboBox4, labelControl17, fontEdit4);
            Rows(xtraTabPage8, groupBox5, 8, 220, labelControl15, checkEdit5, labelControl14, checkEdit4, labelControl13, textEdit3, labelControl18, fontEdit5);
            Rows(xtraTabPage9, groupBox7, 8, 8, labelControl19, spinEdit1, labelControl20, spinEdit2, labelControl22, comboBoxEdit1);
            Rows(xtraTabPage10, groupBox8, 8, 8, labelControl23, colorEdit7, labelControl24, spinEdit5, labelControl28, spinEdit3,
                labelControl29, spinEdit4, labelControl30, colorEdit5, labelControl32, colorEdit6);
            Rows(xtraTabPage11, groupBox2, 8, 8, labelControl33, colorEdit4, labelControl34, fontEdit3, labelControl35, spinEdit7);
            Rows(xtraTabPage12, groupBox9, 8, 8, labelControl25, checkEdit6);
            Rows(xtraTabPage13, groupBox10, 8, 8, label5, colorEdit11, label24, fontEdit6);
            Rows(xtraTabPage14, groupBox11, 8, 8, labelControl2, numericUpDown1, new Label(), button1);
            Rows(xtraTabPage7, groupBox6, 8, 8, label25, checkEdit8);
            Rows(xtraTabPage6, groupBox12, 8, 8, labelControl31, textEdit4, new Label(), simpleButton1, label26, checkEdit7);
            Rows(xtraTabPage6, groupBox13, 8, 140, new Label(), simpleButton3, new Label(), simpleButton2, new Label(), simpleButton4);
            textEdit4.Properties.ReadOnly = true;

            // Values matching the scope's defaults, set before the handlers are attached.
            colorEdit1.EditValue = Color.Black; colorEdit9.EditValue = SystemColors.Control; colorEdit3.EditValue = Color.Black;
            colorEdit8.EditValue = Color.Silver; colorEdit2.EditValue = Color.Black; colorEdit7.EditValue = Color.Gray;
            colorEdit5.EditValue = Color.Black; colorEdit6.EditValue = Color.Black; colorEdit4.EditValue = Color.Black;
            colorEdit11.EditValue = Color.FromArgb(235, 236, 239);
            fontEdit1.EditValue = "微软雅黑"; fontEdit2.EditValue = fontEdit3.EditValue = fontEdit4.EditValue = fontEdit5.EditValue = fontEdit6.EditValue = "宋体";
            spinEdit7.Properties.MinValue = spinEdit6.Properties.MinValue = 1; spinEdit7.Properties.MaxValue = spinEdit6.Properties.MaxValue = 72;
            spinEdit1.Properties.MaxValue = 20; spinEdit2.Properties.MaxValue = 10000; spinEdit3.Properties.MaxValue = spinEdit4.Properties.MaxValue = 50;
            spinEdit6.Value = 9; spinEdit7.Value = 9;
            spinEdit1.Value = 2; spinEdit2.Value = 1000; spinEdit3.Value = 10; spinEdit4.Value = 2;
            spinEdit5.Properties.MaxValue = 255; spinEdit5.Value = 50;
            checkEdit1.Checked = checkEdit2.Checked = checkEdit3.Checked = checkEdit4.Checked = checkEdit6.Checked = checkEdit7.Checked = checkEdit8.Checked = true;
            textEdit1.EditValue = "scope"; textEdit2.EditValue = "X axis"; textEdit3.EditValue = "Y";
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.Items.AddRange(new object[] { "0.1s", "0.2s", "0.5s", "1s", "2s", "5s", "10s", "20s", "50s", "100s", "200s" });
            comboBox4.SelectedIndex = 3;
            comboBoxEdit1.Properties.Items.AddRange(new object[] { "实线/Solid", "点线/Dot" }); comboBoxEdit1.SelectedIndex = 0;
            comboBoxEdit2.Properties.Items.AddRange(new object[] { "数值/Numeric", "时间/Time" }); comboBoxEdit2.SelectedIndex = 0;
            numericUpDown1.Minimum = 0; numericUpDown1.Maximum = 100;

            navBarItem1.LinkClicked += navBarItem1_LinkPressed; navBarItem2.LinkClicked += navBarItem2_LinkPressed;
            navBarItem3.LinkClicked += navBarItem3_LinkPressed; navBarItem4.LinkClicked += navBarItem4_LinkPressed;
            navBarItem5.LinkClicked += navBarItem5_LinkPressed; navBarItem6.LinkClicked += navBarItem6_LinkPressed;
            navBarItem7.LinkClicked += navBarItem7_LinkPressed; navBarItem8.LinkClicked += navBarItem8_LinkPressed;
            navBarItem9.LinkClicked += navBarItem9_LinkPressed; navBarItem10.LinkClicked += navBarItem10_LinkPressed;
            navBarItem11.LinkClicked += navBarItem11_LinkPressed; navBarItem13.LinkClicked += navBarItem13_LinkPressed;
            navBarItem14.LinkClicked += navBarItem14_LinkPressed;
            navBarControl1.ActiveGroupChanged += navBarControl1_GroupExpanded;
            colorEdit1.Properties.EditValueChanged += colorEdit1_Properties_EditValueChanged;
            checkEdit1.CheckedChanged += checkEdit1_CheckedChanged;
            colorEdit2.EditValueChanged += colorEdit2_EditValueChanged;
            colorEdit3.EditValueChanged += colorEdit3_EditValueChanged;
            fontEdit2.EditValueChanged += fontEdit2_EditValueChanged;
            checkEdit2.CheckedChanged += checkEdit2_CheckedChanged;
            checkEdit3.CheckedChanged += checkEdit3_CheckedChanged;
            textEdit2.EditValueChanged += textEdit2_EditValueChanged;
            comboBox4.SelectedIndexChanged += comboBox4_SelectedIndexChanged;
            checkEdit5.CheckedChanged += checkEdit5_CheckedChanged;
            checkEdit4.CheckedChanged += checkEdit4_CheckedChanged;
            textEdit3.EditValueChanged += textEdit3_EditValueChanged;
            spinEdit1.ValueChanged += spinEdit1_ValueChanged;
            spinEdit2.EditValueChanged += spinEdit2_EditValueChanged;
            colorEdit4.EditValueChanged += colorEdit4_EditValueChanged;
            fontEdit3.EditValueChanged += fontEdit3_EditValueChanged;
            colorEdit5.EditValueChanged += colorEdit5_EditValueChanged;
            colorEdit6.EditValueChanged += colorEdit6_EditValueChanged;
            colorEdit7.EditValueChanged += colorEdit7_EditValueChanged;
            spinEdit5.EditValueChanged += spinEdit5_EditValueChanged;
            spinEdit3.EditValueChanged += spinEdit3_EditValueChanged;
            spinEdit4.EditValueChanged += spinEdit4_EditValueChanged;
            textEdit1.EditValueChanged += textEdit1_EditValueChanged;
            comboBoxEdit1.SelectedIndexChanged += comboBoxEdit1_SelectedIndexChanged;
            comboBoxEdit2.EditValueChanged += comboBoxEdit2_EditValueChanged;
            fontEdit1.EditValueChanged += fontEdit1_EditValueChanged;
            spinEdit6.ValueChanged += spinEdit6_ValueChanged;
            colorEdit8.EditValueChanged += colorEdit8_EditValueChanged;
            colorEdit9.EditValueChanged += colorEdit9_EditValueChanged;
            fontEdit4.EditValueChanged += fontEdit4_EditValueChanged;
            fontEdit5.EditValueChanged += fontEdit5_EditValueChanged;
            colorEdit11.EditValueChanged += colorEdit11_EditValueChanged;
            spinEdit7.ValueChanged += spinEdit7_ValueChanged;
            fontEdit6.EditValueChanged += fontEdit6_EditValueChanged;
            checkEdit6.CheckedChanged += (s, e) => MyScope.statusStrip1.Visible = checkEdit6.Checked;
            checkEdit7.CheckedChanged += checkEdit7_CheckedChanged;
            checkEdit8.CheckedChanged += checkEdit8_CheckedChanged;
            simpleButton1.Click += simpleButton1_Click;
            simpleButton2.Click += simpleButton2_Click;
            simpleButton3.Click += simpleButton3_Click;
            simpleButton4.Click += simpleButton4_Click;
            button1.Click += button1_Click;
            gridView1.CellValueChanged += gridView1_CellValueChanged;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            gridView2.FocusedRowChanged += gridView2_FocusedRowChanged;

            this.Controls.Add(xtraTabControl1);
            this.Controls.Add(navBarControl1);
            this.ClientSize = new Size(760, 470);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置";
            this.FormClosing += SetForm_FormClosing;
            this.Load += SetForm_Load;
            this.ResumeLayout(false);
        }
    }
}
