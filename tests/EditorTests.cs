/*
 * Tests the parameter editor, the favourites page, the tuning assistant, the bit-field popup and
 * the differences page on a program started on the simulated drive. Answering and Click are also
 * used by the other test files. Answering runs an action while a 100 ms UI timer answers the
 * group-name and message-box dialogs it opens, so modal calls return. Each test starts and closes
 * its own program in try/finally, and checks the drive with a forced read that returns the raw
 * count.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DA100;
using DA100.UserClass;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GeneralObject;
using Xunit;

namespace Tests
{
    /// <summary>The parameter editor on the simulated drive, started as the program starts (not the first run: the CAN link at once).</summary>
    public class EditorTests
    {
        /// <summary>Runs act while answering the dialogs it opens: a group name, OK to message boxes.</summary>
        internal static void Answering(Action act)
        {
            // Tick runs inside the modal dialog's message loop on this same thread, so the dialog
            // is answered while act is still blocked showing it.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Copied to a list first, since closing a form changes Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is AddPageForm)
                    {
                        // 组1 is the group name the favourites test expects to find after restart.
                        f.Controls.OfType<TextBox>().First().Text = "组1";
                        ((Button)f.AcceptButton).PerformClick();
                    }
                    else if (f.GetType().Name.Contains("MessageBox"))
                        f.Close();
                }
            };
            t.Start();
            // Disposed in finally, so a failing act cannot leave the timer answering dialogs in
            // later steps.
            try { act(); }
            finally { t.Dispose(); }
        }

        /// <summary>Presses a button of the form's toolbar.</summary>
        internal static void Click(Form form, string button)
        {
            ((ToolStrip)form.Controls.Find("toolStrip1", true)[0]).Items[button].PerformClick();
        }

        /// <summary>
        /// Returns raw dDataReceive without decimals: P1.00 typed as 55 reads 550. It does not
        /// assert bReaded, so a time-out returns the previous value.
        /// </summary>
        static double DriveValue(MainMDI m, CommunicateObject co)
        {
            co.bReaded = false;
            m.doc.COMManager.Readparameter(co);
            for (int i = 0; i < 100 && !co.bReaded; i++) Thread.Sleep(10);
            return co.dDataReceive;
        }

        /// <summary>Types value into the Value cell of the parameter's row, then presses the write button.</summary>
        static CommunicateObject Write(MainMDI m, string page, string code, decimal value)
        {
            EditoParaForm ed = m.editorparaform;
            ed.Show();
            ed.SelectParament(page, code);
            GridView view = ed.EditoP0View;
            view.FocusedColumn = view.Columns["Value"];
            // Editing is switched on before ShowEditor so that the cell opens even if the view was
            // read-only.
            view.OptionsBehavior.Editable = true;
            view.ShowEditor();
            // The value is passed boxed as a decimal.
            view.ActiveEditor.EditValue = value;
            Answering(() => Click(ed, "toolStripButton1"));
            return m.doc.MyComm.Find(x => x.sFuncCode == code);
        }

        /// <summary>A value in range reaches the drive and is marked unsaved; one above the maximum (30000) is refused and not sent.</summary>
        [Theory]
        [InlineData(55, 550, true)]
        [InlineData(30001, 480, false)]
        public void AValueTypedInTheEditorIsWrittenOnlyWhenInRange(int typed, int onDrive, bool modified)
        {
            // 55 gives 550 on the drive with bModified true. 30001 leaves the drive's earlier 480
            // and bModified false.
            MainMDI m = StartTests.Start(StartTests.Ini(false));
            try
            {
                CommunicateObject co = Write(m, "P1", "P1.00", typed);
                Assert.Equal(onDrive, DriveValue(m, co));
                Assert.Equal(modified, co.bModified);
            }
            finally { StartTests.Close(m); }
        }

        [Fact]
        public void FavouritesWithAGroupAreSavedToRecordXmlAndLoadedAtTheNextStart()
        {
            // The same ini serves both starts, so the second start loads the record file the first
            // one saved.
            string ini = StartTests.Ini(false);
            MainMDI m = StartTests.Start(ini);
            EditoParaForm ed = m.editorparaform;
            try
            {
                ed.Show();
                ed.SelectParament("P1", "P1.01");
                ed.EditoP0View.SelectRow(0);
                // The row selected at index 0 goes to favourites, the last tab. On that tab row 1
                // is then selected and a group is inserted before it, named 组1 by Answering.
                ed.contextMenuStrip2.Items["addToToolStripMenuItem"].PerformClick();
                ed.SelectParament(ed.tabPara.TabPages[ed.tabPara.TabCount - 1].Text, "P1.01");
                ed.EditoP0View.ClearSelection();
                ed.EditoP0View.SelectRow(1);
                Answering(() => ed.contextMenuStrip2.Items["addGroupBeforToolStripMenuItem"].PerformClick());
                Click(ed, "保存SToolStripButton");
            }
            finally { StartTests.Close(m); }
            m = StartTests.Start(ini);
            try
            {
                ShowPage page = m.doc.MyPages.Find(x => x.PageName == "常用参数");
                // Group entries are bSpecialUse and compared by Name; parameters are compared by
                // function code.
                Assert.Equal(new[] { "P1.00", "组1", "P1.01" }, page.MyCommucateobjects.Select(x => x.bSpecialUse ? x.Name : x.sFuncCode));
                // The entry after the group is the one marked bTabUse.
                Assert.True(page.MyCommucateobjects[2].bTabUse);
            }
            finally
            {
                StartTests.Close(m);
                // The record file the editor wrote is deleted so that later starts do not load
                // these favourites.
                File.Delete(ed.xmlPath);
            }
        }

        /// <summary>In the tuning assistant, 30001 typed into P1.00's row (maximum 30000) and entered with Enter is refused, not sent, and the editor stays open;
        /// once it is left, the window can be hidden (参数编辑) and shown again.</summary>
        [Fact]
        public void TheTuningAssistantDoesNotWriteAValueAboveTheRowsMaximumEnteredWithEnter()
        {
            MainMDI m = StartTests.Start(StartTests.Ini(false));
            try
            {
                m.modeSetMenu.PerformClick();
                // Waits up to about 1 s for the mode page's object list to fill.
                for (int i = 0; i < 100 && (m.doc.COMManager.MyCommucateObjsModePage?.Count ?? 0) == 0; i++) { Application.DoEvents(); Thread.Sleep(10); }
                GridView view = m.Modesetform.DriverView;
                view.FocusedRowHandle = 0;
                view.FocusedColumn = view.Columns["Value"];
                view.ShowEditor();
                Control typed = view.ActiveEditor.Controls.OfType<NumericUpDown>().Single();
                // The text goes into the NumericUpDown inside the cell editor, one above P1.00's
                // maximum of 30000.
                typed.Text = "30001";
                // OnKeyDown is invoked by reflection with Enter, as a key press would raise it.
                Answering(() => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(typed, new object[] { new KeyEventArgs(Keys.Enter) }));
                CommunicateObject co = m.doc.MyComm.Find(x => x.sFuncCode == "P1.00");
                Assert.Equal(480, DriveValue(m, co));
                Assert.False(co.bModified);
                // The editor still being open shows the value was refused rather than committed.
                Assert.NotNull(view.ActiveEditor);
                // Moving focus to the grid's inner DataGridView leaves the editor.
                // toolStripButton5 then hides the window, and the menu shows it again.
                view.GridControl.Controls.OfType<DataGridView>().Single().Focus();
                Application.DoEvents();
                Click(m.Modesetform, "toolStripButton5");
                m.modeSetMenu.PerformClick();
                Assert.True(m.Modesetform.Visible);
                Assert.Equal(480, DriveValue(m, co));
            }
            finally { StartTests.Close(m); }
        }

        /// <summary>In P0.18's bit-field popup a click on group 2 and a double-click on its second field write that field's ID (group 1, 4 bits from bit 4).</summary>
        [Fact]
        public void ADoubleClickInTheBitFieldPopupWritesTheFieldsId()
        {
            MainMDI m = StartTests.Start(StartTests.Ini(false));
            try
            {
                EditoParaForm ed = m.editorparaform;
                ed.Show();
                ed.SelectParament("P0", "P0.18");
                GridView view = ed.EditoP0View;
                view.FocusedColumn = view.Columns["Value"];
                view.OptionsBehavior.Editable = true;
                view.ShowEditor();
                ((PopupContainerEdit)view.ActiveEditor).ShowPopup();
                // The popup's grid is the first DataGridView inside gridView1's control.
                DataGridView popup = ed.gridView1.GridControl.Controls.OfType<DataGridView>().First();
                Rectangle group2 = popup.GetCellDisplayRectangle(0, 1, false);
                Action<string, EventArgs> raise = (name, e) => typeof(Control).GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(popup, new object[] { e });
                // A left mouse-down 5 pixels inside cell (0, 1) of the popup selects group 2.
                raise("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, group2.X + 5, group2.Y + 5, 0));
                ed.gridView1.FocusedRowHandle = 1;
                ed.gridView1.FocusedColumn = ed.gridView1.Columns["SubFunc"];
                raise("OnDoubleClick", EventArgs.Empty);
                // The expected value is 1024 + 128 + 4 = 1156.
                Assert.Equal((1 << 10) | (4 << 5) | 4, DriveValue(m, m.doc.MyComm.Find(x => x.sFuncCode == "P0.18")));
            }
            finally { StartTests.Close(m); }
        }

        [Fact]
        public void TheDifferencesPageListsExactlyTheParametersChangedOnTheDrive()
        {
            MainMDI m = StartTests.Start(StartTests.Ini(false));
            try
            {
                EditoParaForm ed = m.editorparaform;
                ed.Show();
                // Two parameters are changed directly through the manager before the scan: 第1速度环增益
                // to 30 and 惯量辨识可动范围 to 2.5.
                m.doc.COMManager.WriteTxtCmd("第1速度环增益", "30");
                m.doc.COMManager.WriteTxtCmd("惯量辨识可动范围", "2.5");
                Answering(() =>
                {
                    // toolStripButton4 starts the scan. tabPara is disabled while it runs and
                    // enabled at the end, which is waited for up to about 30 s.
                    Click(ed, "toolStripButton4");
                    for (int i = 0; i < 3000 && !ed.tabPara.Enabled; i++) { Application.DoEvents(); Thread.Sleep(10); }
                });
                ShowPage page = m.doc.MyPages.Find(x => x.PageName == "不同参数");
                // Exactly two codes must be listed, so the two names must map to P1.01 and P1.11.
                Assert.Equal(new[] { "P1.01", "P1.11" }, page.MyCommucateobjects.Select(x => x.sFuncCode));
            }
            finally { StartTests.Close(m); }
        }
    }
}
