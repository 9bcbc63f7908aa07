using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using NationalInstruments.UI;
using System.Threading;
using OEMClass;
using ControllerClass;
using DAL;
using GeneralFormatFile;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;



namespace DA100
{
    public partial class WaveForm : Form
    {

        

        /// <summary>
        /// Static, so every WaveForm instance shares this timer; its Tick runs on the UI thread,
        /// never a worker thread.
        /// </summary>
        private static System.Windows.Forms.Timer SampleConfirmtimer = new System.Windows.Forms.Timer();
    }
}
