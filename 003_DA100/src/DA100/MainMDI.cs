using System.Windows.Forms;

namespace DA100
{
    /// <summary>
    /// The main window: an MDI container that every form finds as Application.OpenForms["MainMDI"].
    /// </summary>
    public partial class MainMDI : Form
    {
        public MainMDI()
        {
            InitializeComponent();
        }
    }
}
