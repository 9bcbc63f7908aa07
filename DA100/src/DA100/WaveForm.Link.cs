using System.Windows.Forms;

namespace DA100
{
    public partial class WaveForm : Form
    {
        /// <summary>
        /// A new link (the settings wizard's choice) starts a new time axis: the samples of the old
        /// link are dropped.
        /// </summary>
        public void ChangeCom(CommunateManager.CommunateType type)
        {
            if (scope1 != null)
                scope1.ClearChannelData();
        }
    }
}
