/*
 * Exercises bulk read, bulk write, file compare and history re-send against the simulated drive
 * through the real menus and toolbar buttons. The constructor edits a copy of the shipped workbook
 * and points DA100_CONFIG at it before the program starts. It also runs a 50 ms UI timer that
 * answers the modal dialogs the jobs open, so each button press returns. Tests save the grid to a
 * temp .xls, change cells with NPOI, load the file back and check the drive with a forced read.
 * Dispose stops the timer, closes the program and clears the variable.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DA100;
using DA100.Forms;
using DA100.UserClass;
using GeneralObject;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Bulk read/write/compare and re-send history, from the program's start on the simulated drive. The
    /// shipped workbook's P1.00-P1.05 are made bulk (RW, storage BULK) in a copy the program and the drive load.
    /// </summary>
    public class BulkTests : IDisposable
    {
        readonly MainMDI m;
        /// <summary>
        /// A Forms timer ticks on the UI thread even while a modal dialog runs its own message
        /// loop, which is what lets it click that dialog's buttons.
        /// </summary>
        readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Paths typed into the compare dialog. Only the compare test sets them.
        /// </summary>
        string compare1, compare2;

        public BulkTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            HSSFWorkbook book;
            using (FileStream f = File.OpenRead(Path.Combine(dir, "Config", "DA100.xls")))
                book = new HSSFWorkbook(f);
            ISheet sheet = book.GetSheet("参数表");
            // GetRow returns null for a missing row, and the ?. chain turns that into an empty
            // code that matches nothing.
            for (int r = 0; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                string code = row?.GetCell(0)?.ToString() ?? "";
                // The prefix P1.0 with an ordinal compare against P1.05 keeps P1.00 to P1.05 only.
                // P1.06 and later sort after P1.05, and P1.1x fails the prefix; column 15 of each
                // kept row gets BULK.
                if (code.StartsWith("P1.0") && string.CompareOrdinal(code, "P1.05") <= 0)
                    row.GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("BULK");
                // Column 28 of P1.00's row is given the code P1.01.
                if (code == "P1.00")
                    row.GetCell(28, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("P1.01");
            }
            // The edited copy goes to a random temp file, so the shipped workbook is left as it
            // was.
            string config = Temp(".xls");
            using (FileStream f = File.Create(config))
                book.Write(f);
            // This must be set before StartTests.Start so that the program and the drive load the
            // copy.
            Environment.SetEnvironmentVariable("DA100_CONFIG", config);
            // Answers the modal dialogs the jobs open: group choice OK, the compare files, message boxes No/OK.
            answer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first, because a click can close a form
                // while Application.OpenForms is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only a visible group-choice form is accepted.
                    if (f is BulkGroupSelectForm && f.Visible)
                        ((Button)f.Controls.Find("button1", true)[0]).PerformClick();
                    else if (f is QuanityCompareForm)
                    {
                        // Outside the compare test both paths are null.
                        f.Controls.Find("textBox1", true)[0].Text = compare1;
                        f.Controls.Find("textBox2", true)[0].Text = compare2;
                        ((Button)f.Controls.Find("buttonOK", true)[0]).PerformClick();
                    }
                    else if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The No button is pressed when the box has one; otherwise the box's first
                        // button is pressed.
                        Button[] buttons = f.Controls.OfType<Button>().ToArray();
                        (buttons.FirstOrDefault(b => b.DialogResult == DialogResult.No) ?? buttons[0]).PerformClick();
                    }
                }
            };
            // The timer starts before the program, so dialogs raised during start-up are answered
            // too.
            answer.Start();
            m = StartTests.Start(StartTests.Ini(false));
            // The constructor fails if the link is not up within Wait's limit.
            Wait(() => m.IsCommunicateStateOK());
        }

        public void Dispose()
        {
            // The timer is stopped first so that no Tick reaches forms that are being closed.
            answer.Stop();
            StartTests.Close(m);
            Environment.SetEnvironmentVariable("DA100_CONFIG", null);
        }

        static string Temp(string ext)
        {
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ext);
        }

        static void Wait(Func<bool> done)
        {
            // Up to 500 rounds of DoEvents and a 20 ms sleep, about 10 s. Unlike the waits in the
            // other files, it asserts at the end, so a time-out fails right here.
            for (int i = 0; i < 500 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static void Invoke(object o, string method, params object[] args)
        {
            // Only non-public instance methods are searched. An unmatched name gives null and
            // Invoke then throws.
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        void Menu(string name)
        {
            // Searches the second level under every top menu and clicks each item with that name.
            // Deeper submenus are not searched.
            foreach (ToolStripMenuItem top in m.MainMenuStrip.Items)
                foreach (ToolStripItem item in top.DropDownItems)
                    if (item.Name == name)
                        item.PerformClick();
        }

        /// <summary>Opens the bulk form, reads the chosen groups from the drive and saves the grid as the save button does.</summary>
        BulkReadWriteForm ReadAndSave(string file)
        {
            Menu("bulkMenu");
            BulkReadWriteForm f = m.bulkReadWriteForm;
            // toolStripButton5 starts the bulk read. The timer accepts the group choice it opens,
            // and the wait ends when doc.bBulkRead is false again.
            Get<ToolStripButton>(f, "toolStripButton5").PerformClick();
            Wait(() => !m.doc.bBulkRead);
            f.BulkView.ExportToXls(file);
            return f;
        }

        /// <summary>Sets a row's text and numeric value (columns 4 and 5) in a saved file.</summary>
        static void SetValue(string file, string code, string value)
        {
            HSSFWorkbook book;
            using (FileStream f = File.OpenRead(file))
                book = new HSSFWorkbook(f);
            ISheet sheet = book.GetSheetAt(0);
            // Starts at row 1 to skip the header and compares column 1 as text. Every row up to
            // LastRowNum must exist, because a null row would throw.
            for (int r = 1; r <= sheet.LastRowNum; r++)
                if (sheet.GetRow(r).GetCell(1).StringCellValue == code)
                {
                    sheet.GetRow(r).GetCell(4).SetCellValue(value);
                    sheet.GetRow(r).GetCell(5).SetCellValue(value);
                }
            using (FileStream f = File.Create(file))
                book.Write(f);
        }

        double DriveValue(string code)
        {
            CommunicateObject co = m.doc.MyComm.Find(x => x.sFuncCode == code);
            // Forced read as in the other files, but the result goes through DisplayHelper, so the
            // decimal point is applied. P1.00 typed as 55 reads 550 raw in EditorTests, while this
            // returns the scaled value, for example 50.5.
            co.bReaded = false;
            m.doc.COMManager.Readparameter(co);
            Wait(() => co.bReaded);
            return new DisplayHelper(co).ToDouble();
        }

        [Fact]
        public void BulkWriteOfASavedFileLeavesTheDriveHoldingItsValues()
        {
            string file = Temp(".xls");
            BulkReadWriteForm f = ReadAndSave(file);
            // Six write objects, the P1.00 to P1.05 rows the constructor marked BULK.
            Assert.Equal(6, f.WriteobjectsReal.Count);
            SetValue(file, "P1.00", "50.5");
            SetValue(file, "P1.04", "20");
            Get<ToolStripButton>(f, "toolStripButton2").PerformClick();   // to write mode
            // What the open button does once its file dialog returns the file.
            m.BulkGroupselect.tabControl1_SelectedIndexChanged(null, null);
            // ReadXlsFile loads the edited file. ReviveData, which is private, is then invoked
            // before toolStripButton1 writes, and the wait reuses the bulk flag.
            Assert.True(f.ReadXlsFile(file));
            Invoke(f, "ReviveData");
            Get<ToolStripButton>(f, "toolStripButton1").PerformClick();
            Wait(() => !m.doc.bBulkRead);
            Assert.Equal(50.5, DriveValue("P1.00"));
            Assert.Equal(20, DriveValue("P1.04"));
            // The file does not change P1.01, and it still reads 27 after the write.
            Assert.Equal(27, DriveValue("P1.01"));
        }

        [Fact]
        public void CompareMarksExactlyTheDifferingRows()
        {
            compare1 = Temp(".xls");
            compare2 = Temp(".xls");
            BulkReadWriteForm f = ReadAndSave(compare1);
            // compare2 is compare1 with only P1.02 changed to 30, so exactly one row differs.
            File.Copy(compare1, compare2);
            SetValue(compare2, "P1.02", "30");
            // toolStripButton7 opens the compare dialog, which the timer fills with both paths.
            // All six rows are shown until toolStripButton6 filters them.
            Get<ToolStripButton>(f, "toolStripButton7").PerformClick();
            Assert.Equal(6, f.BulkView.RowCount);
            Get<ToolStripButton>(f, "toolStripButton6").PerformClick();   // only the differences
            Assert.Equal(1, f.BulkView.RowCount);
            Assert.Equal("P1.02", f.BulkView.GetRowCellValue(0, "FuncCode"));
            Assert.Equal("30", f.BulkView.GetRowCellValue(0, "RealValue"));
        }

        [Fact]
        public void AFileWithoutTheValueColumnsIsRefused()
        {
            string file = Temp(".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            for (int r = 0; r < 3; r++)
                for (int c = 0; c < 3; c++)
                    sheet.CreateRow(r).CreateCell(c).SetCellValue(r == 0 ? "Group" : "P1.0" + r);
            using (FileStream s = File.Create(file))
                book.Write(s);
            Menu("bulkMenu");
            // Each form is opened through its menu before its ReadXlsFile is called.
            Assert.False(m.bulkReadWriteForm.ReadXlsFile(file));
            Menu("resendMenu");
            Assert.False(m.historyResendForm.ReadXlsFile(file));
        }

        [Fact]
        public void ResendWritesOnlyTheTickedRows()
        {
            string file = Temp(".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            // Each entry is a code and a value. Codes go in column 1 under a FuncCode header,
            // values in column 4, and group P1 in column 0.
            string[][] rows = { new[] { "P1.00", "50.5" }, new[] { "P1.01", "30.5" }, new[] { "P1.04", "20" } };
            sheet.CreateRow(0).CreateCell(1).SetCellValue("FuncCode");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                row.CreateCell(0).SetCellValue("P1");
                row.CreateCell(1).SetCellValue(rows[r][0]);
                row.CreateCell(4).SetCellValue(rows[r][1]);
            }
            using (FileStream s = File.Create(file))
                book.Write(s);
            Menu("resendMenu");
            HistoryResendForm h = m.historyResendForm;
            Assert.True(h.ReadXlsFile(file));
            // LoadTable is private and fills the grid from the file just read.
            Invoke(h, "LoadTable");
            // Untick the second row in the grid's check column.
            DevExpress.XtraGrid.Views.Grid.GridView view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(h, "parameterView");
            // Row handle 1 is the second row written, P1.01.
            view.FocusedRowHandle = 1;
            view.FocusedColumn = view.Columns["Select"];
            // The check box is changed through the active editor, and CloseEditor commits the
            // change to the row.
            view.ShowEditor();
            ((DevExpress.XtraEditors.CheckEdit)view.ActiveEditor).Checked = false;
            view.CloseEditor();
            // The unticked P1.01 keeps 27, while 50.5 and 20 arrive for P1.00 and P1.04.
            Get<ToolStripButton>(h, "保存SToolStripButton").PerformClick();
            Assert.Equal(50.5, DriveValue("P1.00"));
            Assert.Equal(27, DriveValue("P1.01"));
            Assert.Equal(20, DriveValue("P1.04"));
        }
    }
}
