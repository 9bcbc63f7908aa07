/*
 * Builds a small fixed-size dialog with a name box, OK and Cancel, and takes its captions from the
 * main window's LanguageTranslater. OK with a non-blank name writes the trimmed name into the
 * RefClassValue the caller passed in, sets valid and closes the dialog, so the caller reads the
 * name from its own object afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GeneralObject;

namespace DA100
{
    /// <summary>Asks for the name of a group header on a favourites page; OK fills the caller's RefClassValue.</summary>
    public class AddPageForm : Form
    {
        /// <summary>True once OK was pressed with a name.</summary>
        public bool valid;
        RefClassValue result;
        TextBox nameBox = new TextBox { Location = new Point(12, 34), Width = 260 };

        public AddPageForm(RefClassValue value)
        {
            result = value;
            // A form named "MainMDI" must be open, because the translator calls below use it right
            // away.
            MainMDI mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            Text = mymdi.LanguageTranslater("添加分组|Add group");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(284, 100);
            Button ok = new Button { Text = mymdi.LanguageTranslater("确定|OK"), Location = new Point(116, 66) };
            // Cancel closes the dialog through its DialogResult alone, with no handler, so valid
            // stays false.
            Button cancel = new Button { Text = mymdi.LanguageTranslater("取消|Cancel"), Location = new Point(197, 66), DialogResult = DialogResult.Cancel };
            ok.Click += ok_Click;
            Controls.Add(new Label { Text = mymdi.LanguageTranslater("分组名称:|Group name:"), Location = new Point(12, 12), AutoSize = true });
            Controls.AddRange(new Control[] { nameBox, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name leaves the dialog open and changes nothing.
            if (nameBox.Text.Trim() == "")
                return;
            result.Name = nameBox.Text.Trim();
            valid = true;
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
