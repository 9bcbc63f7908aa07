/*
 * Drives the scope form, the application-control wizards and the ECAM workbook helpers through
 * their own controls, in a program started on the simulated drive, then checks most results by
 * reading the parameter back from the drive. Each test gets a fresh window from the field
 * initializer, and Dispose stops the link before closing that window. Controls are reached by
 * field name through reflection. Wait pumps window messages while it polls, so work the link posts
 * to the window thread can run before the asserts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DA100;
using DA100.UserClass;
using GeneralObject;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>The scope form, application control and the ECAM helpers, in a program started on the simulated drive.</summary>
    public class AppCtrlWaveTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance of the class for each test, so every test starts its own
        /// window and link here.
        /// </summary>
        readonly MainMDI mdi = StartTests.Start(StartTests.Ini(false));

        public void Dispose()
        {
            mdi.doc.COMManager.Stop();
            StartTests.Close(mdi);
        }

        /// <summary>
        /// Reads a control by its field name, public or private. GetField returns null for an
        /// unknown name, so a misspelt name fails the test with a NullReferenceException rather
        /// than an assert.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Polls done every 10 ms, up to tries times (the default 300 is about 3 s). It calls
        /// Application.DoEvents on each pass, so calls posted to the window with BeginInvoke, such
        /// as changeChannelAttribute's, run while the test thread waits. It returns silently on
        /// timeout, and the caller's assert reports the failure.
        /// </summary>
        static void Wait(Func<bool> done, int tries = 300)
        {
            for (int i = 0; i < tries && !done(); i++)
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }
        }

        double ReadBack(string name)
        {
            CommunicateObject co = mdi.doc.MyComm.Find(x => x.sChineseName == name);
            // Clearing bReaded first means the value returned comes from a reply to this read, not
            // from an earlier poll. The assert fails if no reply arrives within Wait's time.
            co.bReaded = false;
            mdi.doc.COMManager.Readparameter(co);
            Wait(() => co.bReaded);
            Assert.True(co.bReaded);
            return co.dDataReceive;
        }

        [Fact]
        public void ChoosingAChannelSignalWritesItsSourceAndTheDrivesSamplesArePlotted()
        {
            Field<ToolStripMenuItem>(mdi, "waveMenu").PerformClick();
            // Setting the lookup's EditValue is expected to write the drive's channel 2 source
            // parameter, read back as 0x230200. It also names channel 2's gain entry, which sits
            // at index 1.
            Field<DevExpress.XtraEditors.SearchLookUpEdit>(mdi.waveform, "searchLookUpEdit2").EditValue = "程序JOG速度设定";
            Assert.Equal(0x230200, ReadBack("示波器通道2参数序号"));
            Assert.Equal("程序JOG速度设定", mdi.doc.ChannelGains[1].Name);
            DigitalScope.Scope.WaveChanel channel = mdi.waveform.scope1.Channels[1];
            // The channel's latest sample becomes 500 once the drive's samples of that parameter
            // are plotted. The program-jog wizard test expects the same 500 from this parameter.
            Wait(() => channel.PreValue == 500);
            Assert.Equal(500, channel.PreValue);
        }

        [Fact]
        public void TheScopeShowsTheSourceTheDriveReportsForEachChannel()
        {
            Field<ToolStripMenuItem>(mdi, "waveMenu").PerformClick();
            DevExpress.XtraEditors.SearchLookUpEdit channel4 = Field<DevExpress.XtraEditors.SearchLookUpEdit>(mdi.waveform, "searchLookUpEdit7");
            // Nothing is written here: channel 4's lookup is filled from the drive's own report of
            // its source, which is expected to be 母线电压.
            Wait(() => channel4.EditValue != null);
            Assert.Equal("母线电压", channel4.EditValue);
        }

        [Fact]
        public void TheHighSpeedCaptureHandshakeRunsUpToTheUsbFetch()
        {
            Field<ToolStripMenuItem>(mdi, "waveMenu").PerformClick();
            Button capture = Field<Button>(mdi.waveform, "button6");
            // Called directly with null arguments. The capture button is expected to appear once
            // high-speed mode is set.
            mdi.waveform.button5_Click(null, null);   // to high speed
            Wait(() => capture.Visible);
            EditorTests.Answering(() => capture.PerformClick());
            // The status bar's mention of USB marks the step where the test stops. The drive's
            // high-speed sampling state is then read back as 2.
            Wait(() => mdi.Status.Text.Contains("USB"));
            Assert.Contains("USB", mdi.Status.Text);
            Assert.Equal(2, ReadBack("示波器高速采样状态"));
        }

        [Fact]
        public void OfflineInertiaTuningRunsUntilTheDriveEndsItAndShowsTheRatio()
        {
            Field<ToolStripMenuItem>(mdi, "appCtrlMenu").PerformClick();
            TextBox result = Field<TextBox>(mdi.appCtrlForm, "textBox1");
            Field<DevExpress.XtraWizard.WizardControl>(mdi.appCtrlForm, "wizardControl1").SelectedPageIndex = 3;   // 运行测量
            EditorTests.Answering(() =>
            {
                Field<Button>(mdi.appCtrlForm, "button5").PerformClick();
                // Up to 800 tries, about 8 s, because the measurement runs until the drive ends
                // it.
                Wait(() => result.Text != "", 800);
            });
            Assert.Equal("100", result.Text);   // the load's ratio, 负载惯量比
            // After the run, the drive's 惯量离线整定 is read back as 0.
            Assert.Equal(0, ReadBack("惯量离线整定"));
        }

        [Fact]
        public void OfflineTuningIsRefusedWhileEasyJogRuns()
        {
            // Puts the drive in the application state this test treats as easy jog.
            mdi.doc.COMManager.WriteTxtCmd("应用控制状态", "10");
            Field<ToolStripMenuItem>(mdi, "appCtrlMenu").PerformClick();
            Field<DevExpress.XtraWizard.WizardControl>(mdi.appCtrlForm, "wizardControl1").SelectedPageIndex = 3;
            CommunicateObject state = mdi.doc.MyComm.Find(x => x.sChineseName == "应用控制状态");
            // Waits for the polled value to show 10, so the wizard sees that state before the
            // click.
            Wait(() => state.dDataReceive == 10);
            EditorTests.Answering(() => Field<Button>(mdi.appCtrlForm, "button5").PerformClick());
            // The refusal is checked on the drive: 惯量离线整定 stays at 0 after the click.
            Assert.Equal(0, ReadBack("惯量离线整定"));
        }

        [Fact]
        public void TheProgramJogWizardsWriteIsConfirmedByReadBack()
        {
            Field<ToolStripMenuItem>(mdi, "appCtrlMenu").PerformClick();
            DA100.Forms.AppCtrlForm form = mdi.appCtrlForm;
            Field<DevExpress.XtraNavBar.NavBarControl>(form, "navBarControl1").ActiveGroup = Field<DevExpress.XtraNavBar.NavBarGroup>(form, "navBarGroup2");
            DevExpress.XtraWizard.WizardControl wizard = Field<DevExpress.XtraWizard.WizardControl>(form, "wizardControl2");
            CommunicateObject speed = mdi.doc.MyComm.Find(x => x.sChineseName == "程序JOG速度设定");
            speed.bReaded = false;
            Wait(() => speed.bReaded);   // the group's parameters are polled now
            wizard.SelectedPageIndex = 1;   // the parameter page loads the drive's values
            // 500 is the drive's value for 程序JOG速度设定, loaded into numericUpDown4.
            Assert.Equal(500, Field<NumericUpDown>(form, "numericUpDown4").Value);
            Field<NumericUpDown>(form, "numericUpDown2").Value = 2345;
            wizard.SelectedPageIndex = 2;
            // button2 on the last page starts the write. The progress bar reaching its maximum
            // marks the write done, and the read-back confirms the drive holds 2345.
            Field<Button>(form, "button2").PerformClick();
            ProgressBar bar = Field<ProgressBar>(form, "progressBar3");
            Wait(() => bar.Value == bar.Maximum);
            Assert.Equal(bar.Maximum, bar.Value);
            Assert.Equal(2345, ReadBack("程序JOG移动量设定"));
        }

        [Fact]
        public void TheEcamHelpersRoundTripAWorkbook()
        {
            // A fresh random folder keeps these files apart from other runs.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("ecm");
            IRow header = sheet.CreateRow(0);
            header.CreateCell(0).SetCellValue("n");
            header.CreateCell(1).SetCellValue("w");
            foreach (int r in new[] { 1, 3 })   // row 2 is empty: Open skips it
            {
                IRow row = sheet.CreateRow(r);
                row.CreateCell(0).SetCellValue(r);
                // Column w holds r * 100, so rows 1 and 3 carry 100 and 300.
                row.CreateCell(1).SetCellValue(r * 100);
            }
            using (FileStream f = File.Create(Path.Combine(dir, "in.xls")))
                book.Write(f);
            HSSFWorkbook template = new HSSFWorkbook();
            // The markers use the &=name.column form that WorkbookDesigner.Process expands
            // downward from their row, one table row per sheet row.
            IRow marker = template.CreateSheet("ecm").CreateRow(1);
            marker.CreateCell(0).SetCellValue("&=table1.n");
            marker.CreateCell(1).SetCellValue("&=table1.w");
            // The template is written as ECAM_templeC, beside the Templepath ECAM_temple that the
            // helper is given.
            using (FileStream f = File.Create(Path.Combine(dir, "ECAM_templeC")))
                template.Write(f);

            ECAMCofingHelper helper = new ECAMCofingHelper { Templepath = Path.Combine(dir, "ECAM_temple") };
            DataTable table = new DataTable();
            List<string> value;
            helper.Open(Path.Combine(dir, "in.xls"), 0, out value, ref table);
            Assert.Equal(2, table.Rows.Count);
            helper.Save(Path.Combine(dir, "out.xls"), 0, value, table);

            List<int> column;
            Assert.True(new ECAMDataHelper().ReadFileManTable(Path.Combine(dir, "out.xls"), out column));
            // The w column of the saved workbook comes back as 100 and 300, in row order.
            Assert.Equal(new List<int> { 100, 300 }, column);

            KnitStruct knit = new KnitStruct();
            Assert.True(new ECAMDataHelper().WriteFile(Path.Combine(dir, "knit.xls"), new KnitStruct { Table = table }));
            Assert.True(new ECAMDataHelper().ReadFile(Path.Combine(dir, "knit.xls"), knit));
            // Compares row 1, column 1 as text: the original table's value against what ReadFile
            // loaded from the written knit.xls.
            Assert.Equal(table.Rows[1][1].ToString(), knit.Table.Rows[1][1]);
        }
    }
}
