using System.Windows.Forms;

namespace DA100
{
    public partial class EditoParaForm : Form
    {
        /// <summary>Hides a control from the worker thread (through Invoke).</summary>
        delegate void HideDele();
        /// <summary>Shows a message from the worker thread (through Invoke).</summary>
        delegate DialogResult DispalyDele(string text);

        /// <summary>The tip box has no scroll bars: it grows or shrinks to its text.</summary>
        private void richTextBox_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            richTextBox1.Height = e.NewRectangle.Height + richTextBox1.Margin.Vertical;
        }
    }
}
