/*
 * Holds one static Windows Forms timer for the WaveForm class; its interval, handler and start are
 * not set here.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Controls;
using GeneralObject;
using DB100.Object;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Threading;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using DB100.Data;

namespace DB100
{
    public partial class WaveForm : Form
    {
        /// <summary>
        /// Being static, one timer serves all WaveForm instances, and its Tick runs on the UI
        /// thread.
        /// </summary>
        private static System.Windows.Forms.Timer SampleConfirmtimer = new System.Windows.Forms.Timer();
    }
}
