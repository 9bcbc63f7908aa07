/*
 * Lets the user pick which pages or groups a bulk read or write covers, and hands the choice back
 * through the main MDI form's document. Initial (read) or InitialWrite (write) fills the checked
 * list from main.doc, every item checked; the button copies the checked names into
 * main.doc.SelectGroups and sets result to OK. The second tab shows a two-column grid of the
 * function code and name of each write object. Switching tabs also sets bBulkReadMode and
 * re-filters the bulk read/write form. The button handler uses the cached main, so VisibleChanged
 * or an Initial call must have set it first.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DA100.UserClass;

#endregion

namespace DA100.Forms
{
    /// <summary>
    /// Form to select group
    /// </summary>
    public partial class BulkGroupSelectForm : Form
    {
        /// <summary>
        /// Looked up by the form name "MainMDI" in Application.OpenForms, so it is null if no form
        /// of that name is open.
        /// </summary>
        private MainMDI main;
        /// <summary>
        /// Outcome read by the caller after closing; OK only when the button ran with at least one
        /// list item.
        /// </summary>
        public DialogResult result;
        private DataTable Table;
        /// <summary>
        /// Read through main.BulkGroupselect: false lists Writeobjects in the grid, true lists
        /// WriteobjectsReal.
        /// </summary>
        public bool Writed;

        public BulkGroupSelectForm()
        {
            InitializeComponent();

            // Добавляем в таблицу 2 столбца
            InitialTable();
        }

        /// <summary>
        /// Column names "1" and "2" match the grid columns' FieldName values, so the grid binds
        /// them without extra mapping. The table is built once, and later refreshes only clear and
        /// refill its rows.
        /// </summary>
        private void InitialTable()
        {
            Table = new DataTable();

            Table.Columns.Add("1");
            Table.Columns.Add("2");

            Info.DataSource = Table;
        }


        //Отображение задания на записи
        private void ShowTable2()
        {
            main = (MainMDI)Application.OpenForms["MainMDI"];

            Table.Rows.Clear();
            // Objects with a null communicate are skipped, so the grid can have fewer rows than
            // the list.
            foreach (BulkWriteObject bwObj in main.bulkReadWriteForm.WriteobjectsReal.Where(bwObj => bwObj.communicate != null))
            {
                Table.Rows.Add(new object[]
                               {
                                   bwObj.communicate.sFuncCode,
                                   bwObj.communicate.Name
                               });
            }
        }

        //Отображение задания
        private void ShowTable()
        {
            main = (MainMDI)Application.OpenForms["MainMDI"];

            Table.Rows.Clear();
            foreach (BulkWriteObject bwObj in main.bulkReadWriteForm.Writeobjects.Where(bwObj => bwObj.communicate != null))
            {
                Table.Rows.Add(new object[]
                               {
                                   bwObj.communicate.sFuncCode,
                                   bwObj.communicate.Name
                               });
            }
        }

        //инициализация формы для режима группового чтения
        public void Initial()
        {
            main = (MainMDI)Application.OpenForms["MainMDI"];

            if (main != null)
            {
                checkedListBox1.Items.Clear();
                for (int i = 0; i < main.doc.MyPages.Count; i++)
                {
                    // The match is case-sensitive: a page named "P1" is listed, one named "p1" is
                    // not.
                    if (!main.doc.MyPages[i].PageName.Contains("P")) continue;
                    checkedListBox1.Items.Add(main.doc.MyPages[i].PageName);
                    checkedListBox1.SetItemChecked(checkedListBox1.Items.Count - 1, true);
                }
            }
        }

        //инициализация формы для группового записи
        public void InitialWrite()
        {
            main = (MainMDI)Application.OpenForms["MainMDI"];

            if (main != null)
            {
                checkedListBox1.Items.Clear();
                for (int i = 0; i < main.doc.AllGroups.Count; i++)
                {
                    checkedListBox1.Items.Add(main.doc.AllGroups[i]);
                    checkedListBox1.SetItemChecked(checkedListBox1.Items.Count - 1, true);
                }
            }
        }

        private void BulkGroupSelectForm_Load(object sender, EventArgs e)
        {
            // Load fires only on the first show; VisibleChanged resets the result on later shows.
            result = DialogResult.Cancel;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With an empty list, result stays Cancel and the form stays open.
            if (checkedListBox1.Items.Count == 0)
            {
                result = DialogResult.Cancel;
                return;
            }

            // A fresh list replaces any earlier selection. If items exist but none is checked, it
            // stays empty and result is still OK.
            main.doc.SelectGroups = new List<string>();
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                if (checkedListBox1.GetItemChecked(i))
                    main.doc.SelectGroups.Add(checkedListBox1.Items[i].ToString());

            result = DialogResult.OK;
            Close();
        }

        private void BulkGroupSelectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shown as a dialog it closes for real (a closed dialog is kept, not disposed): only then are
            // the windows it disabled enabled again.
            if (Modal) return;
            // Cancelling the close and hiding keeps this one instance alive, so checks and the grid
            // carry over to the next show.
            e.Cancel = true;
            Hide();
        }

        public void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            main = (MainMDI)Application.OpenForms["MainMDI"];

            // Tab 0 means read mode; any other tab index means write mode.
            main.doc.bBulkReadMode = tabControl1.SelectedIndex == 0 ? true : false;

            main.bulkReadWriteForm.FilterObjects(main.doc.MyComm);

            // Only the grid tab needs refilling; tab 0 keeps its checks.
            if (tabControl1.SelectedIndex == 1)
            {
                if (!main.BulkGroupselect.Writed)
                    ShowTable();
                else
                    ShowTable2();
            }
        }

        private void BulkGroupSelectForm_VisibleChanged(object sender, EventArgs e)
        {
            main = (MainMDI)Application.OpenForms["MainMDI"];
            // Every show starts as a cancel; only the OK button sets OK.
            if (Visible) result = DialogResult.Cancel;

            if (Visible && tabControl1.SelectedIndex == 1)
            {
                if (!main.BulkGroupselect.Writed)
                    ShowTable();
                else
                    ShowTable2();
            }
        }

        private void InfoView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows have non-negative handles, so other rows keep their indicator blank.
            // Handle 0 shows "1", giving one-based numbering within the 30-pixel indicator.
            if (e.Info.IsRowIndicator)
                if (e.RowHandle >= 0)
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
    }
}
