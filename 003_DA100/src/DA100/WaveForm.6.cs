using System.Windows.Forms;

namespace DA100
{
    public partial class WaveForm : Form
    {
        public DigitalScope.Scope scope1;
    }
}
