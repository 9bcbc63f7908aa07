/*
 * Covers startup: `MainMDI` loads the config workbook and `MSizing.ini`, shows the wizard on a
 * first run, and goes straight to the saved link otherwise. `Ini`, `Start` and `Close` are shared
 * with the other test classes. `Ini` makes a private copy of the shipped ini with FirstRun set,
 * `Start` points a form at it and shows it, and `Close` tears the form down. The round-trip test
 * saves settings through the wizard, closes the form, then starts a new form on the same file to
 * prove the two agree.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommunateManager;
using DA100;
using GeneralObject;
using Xunit;

namespace Tests
{
    /// <summary>The program's start: MainMDI with its document, the config workbook, MSizing.ini and the wizard.</summary>
    public class StartTests
    {
        internal static string Ini(bool firstRun)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
            // `bool.ToString` gives "True" or "False", so it is lowercased to match the ini's
            // spelling. If the shipped file lacks the exact text "FirstRun=true", the copy is left
            // unchanged.
            File.WriteAllText(path, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MSizing.ini")).Replace("FirstRun=true", "FirstRun=" + firstRun.ToString().ToLower()));
            return path;
        }

        internal static MainMDI Start(string ini)
        {
            // The path must be set before `Show`, because the assertions made after `Show` depend
            // on the workbook and ini already being loaded. `DoEvents` lets the messages queued by
            // showing the form run before the test continues.
            MainMDI m = new MainMDI { MSizingfilePath = ini };
            m.Show();
            Application.DoEvents();
            return m;
        }

        internal static void Close(MainMDI m)
        {
            m.Close();
            m.Dispose();
        }

        [Fact]
        public void StartLoadsTheShippedWorkbookAndShowsTheWizardOnTheFirstRun()
        {
            MainMDI m = Start(Ini(true));
            try
            {
                CommunicateObject heartbeat = m.doc.MyComm.Find(x => x.sChineseName == "CANopen心跳周期");
                Assert.Equal(0x1017, (int)heartbeat.CANOpenData.iIndex);
                Assert.True(heartbeat.CANOpenData.bEnable);
                CommunicateObject enable = m.doc.MyComm.Find(x => x.sChineseName == "内部伺服使能");
                Assert.Equal("使能", enable.ValueToListNameChinese[1]);
                Assert.Equal("Disable", enable.ValueToListNameEnglish[0]);
                Assert.Equal("P0", m.doc.MyPages[0].PageName);
                // Read-only objects must never appear on the parameter pages.
                Assert.DoesNotContain(m.doc.MyPages.SelectMany(p => p.MyCommucateobjects), x => x.ReadWrite == CommunicateObject.eReadWrite.RO);
                Assert.Contains(m.doc.MyMonitorPages, p => p.PageName == "U0");
                // The second fault row leaves function code and main code blank: both come from the row above.
                Assert.Equal(1, m.doc.MyErrors[1].iMainCode);
                Assert.Equal("当前故障码", m.doc.MyErrors[1].Communicateobject.sChineseName);
                // Mode groups are keyed by the combined "Chinese|English" name taken from the
                // workbook.
                Assert.Equal(3, m.doc.ModeSetComs["位置模式|Position mode"].Count);
                Assert.Equal(6, m.doc.MyMotos[0].MotorMembers.Count);
                Assert.True(m.initform.Visible);
                // No manager exists until the wizard's link is started.
                Assert.Null(m.doc.COMManager);
            }
            finally { Close(m); }
        }

        [Fact]
        public void AWorkbookWithoutTheFaultSheetIsRefused()
        {
            // The form is never shown, so nothing is loaded from the ini. Only `ReadConfig` is
            // exercised, on a copy of the shipped workbook with the fault sheet removed.
            MainMDI m = new MainMDI();
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xls");
            NPOI.HSSF.UserModel.HSSFWorkbook book;
            using (FileStream f = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "DA100.xls")))
                book = new NPOI.HSSF.UserModel.HSSFWorkbook(f);
            book.RemoveSheetAt(book.GetSheetIndex("故障表"));
            using (FileStream f = File.Create(path))
                book.Write(f);
            // A failed load must leave `MyComm` empty, not half-filled from the sheets read before
            // the fault sheet was found missing.
            Assert.False(m.doc.ReadConfig(path));
            Assert.Empty(m.doc.MyComm);
            m.Dispose();
        }

        [Fact]
        public void LanguageTranslaterPicksTheLanguagesHalf()
        {
            MainMDI m = new MainMDI();
            // Text is split at '|': the Chinese half is returned by default and the English half
            // when `false` is passed. Text without '|' comes back unchanged.
            Assert.Equal("使能", m.LanguageTranslater("使能|Enable"));
            Assert.Equal("Enable", m.LanguageTranslater("使能|Enable", false));
            Assert.Equal("P0", m.LanguageTranslater("P0", false));
            m.Dispose();
        }
        [Fact]
        public void TheWizardsIniIsWhatTheStartReads()
        {
            string ini = Ini(true);
            MainMDI m = Start(ini);
            try
            {
                m.initform.radioEnglish.Checked = true;
                m.initform.CommCAN.Checked = true;
                m.initform.BaudRateBox.SelectedIndex = 3;
                // `nodeId` is set as the string "7" and must come back as the integer `nodeid` 7
                // after the restart.
                m.nodeId = "7";
                // The form is closed only after `WriteIni` has saved, so the second form reads the
                // finished file.
                m.initform.WriteIni();
            }
            finally { Close(m); }
            m = new MainMDI { MSizingfilePath = ini };
            try
            {
                m.Show();
                Assert.False(m.doc.bChinese);
                Assert.Equal(7, m.nodeid);
                Assert.Equal(3, m.bordrateIndex);
                // Not the first run any more: the start goes straight to the CAN link.
                Assert.False(m.initform.Visible);
                Assert.Equal(CommunateType.CANOpen, m.doc.Comminicatetype);
                // Because English was chosen, `Name` now yields the English half of the workbook
                // text.
                Assert.Equal("Control mode", m.doc.MyComm[0].Name);
            }
            finally { Close(m); }
        }

        [Fact]
        public void ChangeComModeCanOpenTalksToTheSimulatedDrive()
        {
            MainMDI m = Start(Ini(true));
            try
            {
                m.doc.ChangeComMode(CommunateType.CANOpen);
                m.IntialManager();
                // Choosing CANOpen must produce a `CANopenCommunateManager`. The heartbeat read
                // below then waits up to about 100 × 20 ms for a fresh reply from the simulated
                // drive.
                Assert.IsType<CANopenCommunateManager>(m.doc.COMManager);
                Assert.True(m.IsCommunicateStateOK());
                CommunicateObject heartbeat = m.doc.MyComm.Find(x => x.sChineseName == "CANopen心跳周期");
                heartbeat.bReaded = false;
                m.doc.COMManager.Readparameter(heartbeat);
                for (int i = 0; i < 100 && !heartbeat.bReaded; i++) Thread.Sleep(20);
                Assert.Equal(1000, heartbeat.dDataReceive);
            }
            finally { Close(m); }
        }
    }
}
