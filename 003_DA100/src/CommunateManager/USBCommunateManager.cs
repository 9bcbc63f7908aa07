using System.Windows.Forms;
using DA100;

namespace CommunateManager
{
    /// <summary>
    /// The drive's USB link, whose bulk endpoint carries a recorded high-speed scope capture once
    /// the capture handshake (WaveForm.button6_Click) has reached the transfer state, and the fault
    /// history. This tool opens no USB device (its link is the CAN adapter), so a fetch finds no
    /// link: the status bar says so and the scope form stops waiting for the data.
    /// </summary>
    public class USBCommunateManager
    {
        /// <summary>True while a capture fetch is running.</summary>
        public bool bWaveQuanity;
        /// <summary>The fault history (DA100) or the recorded data (other models) is to be collected.</summary>
        public bool ErrorRead, WaveRead;

        public void startError() { ErrorRead = true; }

        public void stopError() { ErrorRead = false; }

        public void startWave() { WaveRead = true; }

        public void startWaveQuanity(bool start)
        {
            MainMDI mainform = (MainMDI)Application.OpenForms["MainMDI"];
            bWaveQuanity = false;
            if (!start || mainform == null)
                return;
            mainform.BeginInvoke((MethodInvoker)delegate
            {
                mainform.Status.Text = mainform.LanguageTranslater("没有USB连接，无法读取高速采样数据|No USB link: the capture data can't be fetched");
                mainform.waveform.DestoryTimer();
            });
        }
    }
}
