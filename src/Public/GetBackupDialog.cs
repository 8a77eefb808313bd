/*
 * Lets the user choose a folder, starting from My Documents, and backs up the database at
 * PublicVars.publicConString there as fileName.bak. The text box holds the folder: the user can
 * type it or fill it with the browse button's folder picker. Yes runs the backup and, on success,
 * sets DialogResult to OK, which closes the dialog. No is the cancel button and closes with Cancel
 * without a backup. A failed backup shows the error and leaves the dialog open for another try.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The backup offered at exit: the user picks a folder and the database is backed up there as
    /// fileName.bak; Cancel closes without a backup.
    /// </summary>
    public class GetBackupDialog : Form
    {
        private readonly string fileName;
        private TextBox textBox1;

        public GetBackupDialog(string fileName)
        {
            this.fileName = fileName;
            this.Text = "تهیه نسخه پشتیبان";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(460, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            Label label1 = new Label();
            label1.Text = "آیا از اطلاعات نسخه پشتیبان تهیه شود؟ پوشه :";
            label1.Location = new Point(220, 20);
            label1.AutoSize = true;
            textBox1 = new TextBox();
            textBox1.Location = new Point(90, 45);
            textBox1.Size = new Size(350, 20);
            // The path box stays left to right inside the right-to-left form, so a Windows path
            // reads in its normal order.
            textBox1.RightToLeft = RightToLeft.No;
            textBox1.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            Button browseBtn = new Button();
            browseBtn.Text = "...";
            browseBtn.Location = new Point(20, 43);
            browseBtn.Size = new Size(60, 24);
            browseBtn.Click += new EventHandler(browseBtn_Click);
            Button okBtn = new Button();
            okBtn.Text = "بله";
            okBtn.Location = new Point(360, 80);
            okBtn.Click += new EventHandler(okBtn_Click);
            Button cancelBtn = new Button();
            cancelBtn.Text = "خیر";
            cancelBtn.Location = new Point(270, 80);
            // Giving the button a DialogResult and making it the CancelButton lets both a click
            // and Escape close the dialog with Cancel, with no handler needed.
            cancelBtn.DialogResult = DialogResult.Cancel;
            this.CancelButton = cancelBtn;
            this.Controls.AddRange(new Control[] { label1, textBox1, browseBtn, okBtn, cancelBtn });
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // The picker opens at the folder now in the text box; if the user cancels the picker,
            // the text is left as it was.
            dlg.SelectedPath = textBox1.Text;
            if (dlg.ShowDialog() == DialogResult.OK)
                textBox1.Text = dlg.SelectedPath;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The text is joined as typed, without trimming; for example, C:\Backup and a
                // fileName of x give C:\Backup\x.bak.
                BackUPDBManual.Backup(Path.Combine(textBox1.Text, fileName + ".bak"), PublicVars.publicConString);
                this.Cursor = Cursors.Default;
                Class1.SuccessMessage();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The cursor is reset here as well, because the throw skips the reset inside the
                // try block.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
