/*
 * Event handlers for a waveform window, reaching shared state through the open MainMDI form's doc
 * object. A timer tick lifts the refresh pause, and each lookup editor pushes one channel's name,
 * unit and fixed range to the document and its port manager. A label and a numeric box take turns:
 * a double-click shows the box, and Enter writes its value over Modbus and shows the label again.
 */
using System;
using System.Windows.Forms;
using DB100.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraWizard;
using ModbusPalCSharp;
using CommunicatePortManagement;

namespace DB100
{
    public partial class WaveForm : Form
    {
        private void tickTimes_Tick(object sender, EventArgs e)
        {
            // Disabling first makes the timer fire once per start before refreshing resumes.
            tickTimes.Enabled = false;
            StopRefresh = false;
        }


        private void searchLookUpEdit9_EditValueChanged(object sender, EventArgs e)
        {
            var searchLeft = sender as SearchLookUpEdit;
            if (searchLeft.EditValue == null) return;

            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            // The channel comes from the editor's name, so "searchLookUpEdit11" gives 11 - 9 = 2,
            // and editors 9 to 12 map to channels 0 to 3.
            int index = Convert.ToInt32(searchLeft.Name.ToString().Replace("searchLookUpEdit", "")) - 9;
            // Channel attributes change only outside realtime mode and only for channels 0 to 3.
            if (Realtime || index > 3) return;
            mymdi.doc.ChannelGains[index].Max = 65535;
            mymdi.doc.ChannelGains[index].Min = -65536;
            mymdi.doc.ChannelGains[index].Name = lookupHighEdits[index].Text;
            mymdi.doc.ChannelGains[index].Unit = DictionaryUnits[lookupHighEdits[index].Text];
            mymdi.doc.COMManager.changeChannelAttribute(index);
            mymdi.doc.COMManager.lastChanged[index] = false;
        }

        private void NoteNumeric_ValueChanged(object sender, EventArgs e)
        {
        }


        private void NoteNumeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GeneralObject.CommunicateObject comobject = new GeneralObject.CommunicateObject();
                // Enter sends the value as a double to Modbus parameter index 4100.
                comobject.ModbusData.bIndex = 4100;
                comobject.dDataTransmit = Convert.ToDouble(NoteNumeric.Value);
                mymdi.doc.MyModbusManager.WriteParement(comobject);
                NoteNumeric.Visible = false;
                labelControl17.Visible = true;
                labelControl17.BringToFront();
            }
        }

        private void labelControl16_DoubleClick(object sender, EventArgs e)
        {
            // Convert.ToDecimal throws a FormatException if the label text is not numeric.
            NoteNumeric.Value = Convert.ToDecimal(labelControl17.Text);
            NoteNumeric.Visible = true;
            labelControl17.Visible = false;
            NoteNumeric.BringToFront();
        }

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
