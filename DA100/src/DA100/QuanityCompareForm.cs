/*
 * Builds a fixed-size dialog in code with two file rows, each a text box plus a browse button that
 * fills the box from a file picker limited to .xls files. OK passes both paths to the owning bulk
 * form only if both files exist, then closes the dialog. Cancel calls the bulk form first, then
 * closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DA100
{
    /// <summary>
    /// The compare dialog of the bulk form: picks two saved bulk files; OK loads them side by side
    /// (LoadCompareFiles), Cancel leaves the compare (CancleCompare).
    /// </summary>
    public class QuanityCompareForm : Form
    {
        private readonly BulkReadWriteForm bulkForm;
        private readonly MainMDI mainform;
        private TextBox textBox1, textBox2;

        public QuanityCompareForm(BulkReadWriteForm form)
        {
            bulkForm = form;
            // Finds the main window by its form name, which it sets to "MainMDI". If that form is
            // not open, this yields null and the next line throws.
            mainform = (MainMDI)Application.OpenForms["MainMDI"];
            Text = mainform.LanguageTranslater("批量参数对比|Compare bulk files");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 130);
            // Rows sit at y = 15 and y = 50; the returned boxes are what OK reads the paths from.
            textBox1 = AddFileRow(mainform.LanguageTranslater("文件1|File 1"), 15, "textBox1");
            textBox2 = AddFileRow(mainform.LanguageTranslater("文件2|File 2"), 50, "textBox2");
            Button ok = new Button { Name = "buttonOK", Text = mainform.LanguageTranslater("确定|OK"), Location = new Point(330, 92), Size = new Size(80, 26) };
            Button cancel = new Button { Name = "buttonCancel", Text = mainform.LanguageTranslater("取消|Cancel"), Location = new Point(420, 92), Size = new Size(80, 26) };
            ok.Click += buttonOK_Click;
            cancel.Click += buttonCancel_Click;
            Controls.Add(ok);
            Controls.Add(cancel);
            // Enter clicks OK and Esc clicks Cancel, so Esc also runs CancleCompare.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private TextBox AddFileRow(string caption, int top, string name)
        {
            TextBox box = new TextBox { Name = name, Location = new Point(80, top), Size = new Size(380, 23) };
            Button browse = new Button { Text = "...", Location = new Point(465, top - 1), Size = new Size(35, 25) };
            // The lambda captures this row's own box, so each browse button writes only to its own
            // row.
            browse.Click += (s, e) =>
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "excel文件(*.xls)|*.xls";
                if (open.ShowDialog() == DialogResult.OK)
                    box.Text = open.FileName;
            };
            Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            Controls.Add(box);
            Controls.Add(browse);
            return box;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // File.Exists is false for an empty or malformed path, so a blank row shows the
            // message and the dialog stays open.
            if (!File.Exists(textBox1.Text) || !File.Exists(textBox2.Text))
            {
                MessageBox.Show(mainform.LanguageTranslater("请选择两个批量参数记录文件!|Please select two bulk files!"));
                return;
            }
            bulkForm.LoadCompareFiles(textBox1.Text, textBox2.Text);
            // Setting DialogResult on a modal form closes it, and this happens only after the
            // files are loaded.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            bulkForm.CancleCompare();
            DialogResult = DialogResult.Cancel;
        }
    }
}
