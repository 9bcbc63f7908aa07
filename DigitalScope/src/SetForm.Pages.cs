/*
 * Lets the user edit the oscilloscope-style display held in MyScope and move between settings
 * pages. Navigation-bar links and group expansion pick a page through SetShowPage and, for page 1,
 * a sub-page through SetShowInsertPage. Font, color, spin and check editors write their values
 * into MyScope's objects and then usually repaint only the control they affect. Buttons choose XML
 * paths for loading or saving settings, and the filter count is written to an ini file beside the
 * application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
 
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

namespace DigitalScope
{
    public partial class SetForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows page 0 with no sub-page selection.
        /// </summary>
        private void navBarItem10_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            SetShowPage(0);
        }

        /// <summary>
        /// Items 1 to 8 and item 9 all open page 1, and item n selects sub-page n-1 (for example,
        /// item 3 selects sub-page 2).
        /// </summary>
        private void navBarItem1_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            SetShowPage(1);
            SetShowInsertPage(0);
           
        }

        private void navBarItem2_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            SetShowPage(1);
            SetShowInsertPage(1);
            
        }

        private void navBarItem3_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            SetShowPage(1);
            SetShowInsertPage(2);
        }

        private void navBarItem4_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            SetShowPage(1);
            SetShowInsertPage(3);
        }

        private void navBarItem5_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            SetShowPage(1);
            SetShowInsertPage(4);
        }

        private void navBarItem6_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            SetShowPage(1);
            SetShowInsertPage(5);
        }

        private void navBarItem7_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            SetShowPage(1);
            SetShowInsertPage(6);
        }

        private void navBarItem8_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            SetShowPage(1);
            SetShowInsertPage(7);
        }

        /// <summary>
        /// Items 11, 13 and 14 open pages 2, 3 and 4 directly, with no sub-page.
        /// </summary>
        private void navBarItem11_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            SetShowPage(2);
        }

       

        private void navBarItem13_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            SetShowPage(3);
        }

        private void navBarItem14_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            SetShowPage(4);
        }

        /// <summary>
        /// Takes only the family name from the editor and always uses size 15, then repaints the
        /// top picture box that draws the label.
        /// </summary>
        private void fontEdit1_EditValueChanged(object sender, EventArgs e)
        {
            
            MyScope.Labelfont = new Font(fontEdit1.EditValue.ToString(), 15);
          
            MyScope.pictureBoxTop.Refresh();
        }

        /// <summary>
        /// Builds the font from two editors: the family comes from fontEdit2 and the size from
        /// spinEdit6. Convert.ToInt32 rounds the decimal to the nearest even integer on a tie, so
        /// 10.5 becomes 10 and 11.5 becomes 12.
        /// </summary>
        private void spinEdit6_ValueChanged(object sender, EventArgs e)
        {
            
            MyScope.legend.font = new Font(fontEdit2.EditValue.ToString(), Convert.ToInt32(spinEdit6.Value));
            SetTreeFont(MyScope.legend.font);
        }

        /// <summary>
        /// The color is applied to both BackColor and BackColor2, so the focused tree cell shows
        /// one solid color rather than a gradient.
        /// </summary>
        private void colorEdit8_EditValueChanged(object sender, EventArgs e)
        {
          
             MyScope.legend.FocusedColor=(Color)colorEdit8.EditValue;
             MyScope.treeList1.Appearance.FocusedCell.BackColor =MyScope.legend.FocusedColor;
             MyScope.treeList1.Appearance.FocusedCell.BackColor2 = MyScope.legend.FocusedColor;
        }

        /// <summary>
        /// Only the stored value changes here, so the new background appears on the graph's next
        /// repaint.
        /// </summary>
        private void colorEdit1_EditValueChanged(object sender, EventArgs e)
        {
            
            MyScope.graphshow.backcolor = (Color)colorEdit1 .EditValue;
         

        }

        /// <summary>
        /// The boundary color is drawn in panelControl1, which is refreshed so the change shows at
        /// once.
        /// </summary>
        private void colorEdit9_EditValueChanged(object sender, EventArgs e)
        {
         
            MyScope.graphshow.Boundcolor = (Color)colorEdit9.EditValue;
          
            MyScope.panelControl1.Refresh();


        }

        /// <summary>
        /// Axis label fonts keep a fixed size of 9. Each handler repaints only the picture box for
        /// its own axis: the bottom box for x, the left box for y.
        /// </summary>
        private void fontEdit4_EditValueChanged(object sender, EventArgs e)
        {
            MyScope.xAxis.LabelFont = new Font(fontEdit4.EditValue.ToString(), 9);
            MyScope.pictureBoxBottom.Refresh();
        }

        private void fontEdit5_EditValueChanged(object sender, EventArgs e)
        {
            MyScope.yAxis1.LabelFont = new Font(fontEdit5.EditValue.ToString(), 9);
            MyScope.pictureBoxLeft.Refresh();
        }

       

        /// <summary>
        /// The color is both remembered in OperAreaColor and handed to SetOperateBackcolor to apply
        /// it to the controls.
        /// </summary>
        private void colorEdit11_EditValueChanged(object sender, EventArgs e)
        {
            Color color = (Color)colorEdit11.EditValue;
            MyScope.OperAreaColor = color;
            MyScope.SetOperateBackcolor(color);
           
        }

        /// <summary>
        /// Unlike spinEdit6, the size here is read from EditValue rather than Value and goes
        /// through the same integer rounding.
        /// </summary>
        private void spinEdit7_ValueChanged(object sender, EventArgs e)
        {
            
            MyScope.datashow.font = new Font(fontEdit3.EditValue.ToString(), Convert.ToInt32(spinEdit7.EditValue));
            MyScope.SetDataShowFont(MyScope.datashow.font);
        }

        /// <summary>
        /// The tab header shares the OperAreaFont instance, while the group caption gets its own
        /// new Font. setOperTabFont receives only the family name.
        /// </summary>
        private void fontEdit6_EditValueChanged(object sender, EventArgs e)
        {
            MyScope.OperAreaFont = new Font(fontEdit6.EditValue.ToString(), 10);
            MyScope.xtraTabControl2.AppearancePage.Header.Font = (Font)(MyScope.OperAreaFont);
            MyScope.groupControl1.AppearanceCaption.Font = new Font(fontEdit6.EditValue.ToString(), 10);

            MyScope.setOperTabFont(fontEdit6.EditValue.ToString());
        }

        private void navBarItem9_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
           
         
            SetShowPage(1);
            SetShowInsertPage(8);
        }

        /// <summary>
        /// Only records the chosen path in ConfigData.filepath and shows it in textEdit4; nothing
        /// is written to disk. Cancelling leaves both values unchanged.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "XML文件|*.xml";
            if (dlg.ShowDialog () == DialogResult.OK)
            {
                MyScope.ConfigData.filepath = dlg.FileName;
                textEdit4.EditValue = dlg.FileName;
            }
            
        }

        private void fontEdit6_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkEdit7_CheckedChanged(object sender, EventArgs e)
        {
            MyScope.AutoRevive = checkEdit7.Checked;
        }

        /// <summary>
        /// configFilePath must be set before ReviveAttributeFromXml, which reads from it. MyRefresh
        /// then redraws with the loaded attributes.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog ();
            dlg.Filter = "XML文件|*.xml";
            if (dlg.ShowDialog () == DialogResult.OK)
            {
                MyScope.configFilePath = dlg.FileName;
                MyScope.ReviveAttributeFromXml();
                MyScope.MyRefresh();
            }
        }

        /// <summary>
        /// As with loading, the path is assigned first because SaveAttributeToXml writes to
        /// configFilePath.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "XML文件|*.xml";
            if (dlg.ShowDialog () == DialogResult.OK)
            {
                MyScope.configFilePath = dlg.FileName;
                MyScope.SaveAttributeToXml();
            }
        }

        /// <summary>
        /// Same body as spinEdit6_ValueChanged, so either event from the spin editor leaves the
        /// legend and tree with the same font.
        /// </summary>
        private void spinEdit6_EditValueChanged(object sender, EventArgs e)
        {
            MyScope.legend.font = new Font(fontEdit2.EditValue.ToString(), Convert.ToInt32(spinEdit6.Value));
            SetTreeFont(MyScope.legend.font);
        }

        /// <summary>
        /// MyRefresh follows the visibility change so the layout is redrawn with or without bar3.
        /// </summary>
        private void checkEdit8_CheckedChanged(object sender, EventArgs e)
        {
           
            MyScope.bar3.Visible = checkEdit8.Checked;
            MyScope.MyRefresh();
        }

        private void xtraTabControl2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The grid row handle is passed on unchanged as the active trigger index, and the right
        /// picture box is repainted to show that selection.
        /// </summary>
        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            MyScope.ActiveTriggleIndex = e.FocusedRowHandle;
            MyScope.pictureBoxRight.Refresh();
        }

        /// <summary>
        /// Restores the original attributes through MyScope. No MyRefresh call follows it here.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            MyScope.ReviveOrignalAttributeFromXml();
        }

        /// <summary>
        /// Reads the group name from the control's ActiveGroup. Each known group calls one of its
        /// link handlers with null arguments, which those handlers never read. Any other group name
        /// does nothing.
        /// </summary>
        private void navBarControl1_GroupExpanded(object sender, NavBarGroupEventArgs e)
        {
            NavBarControl navBarControl = sender as NavBarControl ;
            switch (navBarControl.ActiveGroup .Name)
            {
                case "navBarGroup1":
                    navBarItem1_LinkPressed(null, null);
                    break;
                case "navBarGroup2":
                    navBarItem10_LinkPressed(null, null);
                    break;
                case "navBarGroup3":
                    navBarItem11_LinkPressed(null, null);
                    break;
                case "navBarGroup5":
                    navBarItem14_LinkPressed(null, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Stores the count in MyScope and also saves it under section "ALL", key "FiterCount", in
        /// MSizing.ini in the application base directory. Any reader of the value must use this
        /// exact key spelling.
        /// </summary>
        public void ApplyFilter(int filter)
        {
            MyScope.FilterNumber = filter;
            OperateFile iniFile = new OperateFile();
            string iniFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "MSizing.ini";
            iniFile.IniWriteValue("ALL", "FiterCount", filter.ToString(), iniFilePath);
        }

        /// <summary>
        /// The numeric box holds a decimal, which is converted to int before being applied.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
             ApplyFilter(Convert.ToInt32(numericUpDown1.Value));
        }
        /// <summary>
        /// Presets: ExpertFilter applies 0 and OtherFilter applies 10, both by going through the
        /// same button path as a manual apply.
        /// </summary>
        public void ExpertFilter()
        {
            numericUpDown1.Value = 0;
            button1_Click(null, null);
        }

        public void OtherFilter()
        {
            numericUpDown1.Value = 10;
            button1_Click(null, null);
        }

        /// <summary>
        /// The designer components are released only when disposing is true, but base.Dispose runs
        /// in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
