/*
 * Supplies one Windows Forms timer that every WaveForm instance shares.
 */
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;



namespace DA100
{
    public partial class WaveForm : Form
    {

        

        /// <summary>
        /// A Forms timer raises Tick on the UI thread, so handlers may update controls directly.
        /// </summary>
        private static System.Windows.Forms.Timer SampleConfirmtimer = new System.Windows.Forms.Timer();
    }
}
