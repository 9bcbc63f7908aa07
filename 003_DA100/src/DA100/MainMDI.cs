using System.Windows.Forms;

namespace DA100
{
    /// <summary>
    /// The main window: an MDI container that every form finds as Application.OpenForms["MainMDI"].
    /// </summary>
    public partial class MainMDI : Form
    {
        public Document doc = new Document();
        public WaveForm waveform;

        public MainMDI()
        {
            InitializeComponent();
        }

        /// <summary>Runs on the window's thread when the drive reports a fault (EMCY).</summary>
        public void SpecialLoadArlamFunc()
        {
        }
    }
}
