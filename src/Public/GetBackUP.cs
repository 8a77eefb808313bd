/*
 * Shows a small fixed dialog that names the target folder. Once the form is first shown, it backs
 * up the database at PublicVars.publicConString to fileName.bak inside path, reports any failure
 * in a message box and then closes itself.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The automatic backup at exit: once shown, it backs the database up as fileName.bak in the
    /// folder path (a row of backupPath) and closes.
    /// </summary>
    public class GetBackUP : Form
    {
        private readonly string path;
        private readonly string fileName;

        public GetBackUP(string path, string fileName)
        {
            this.path = path;
            this.fileName = fileName;
            this.Text = "تهیه نسخه پشتیبان";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(360, 70);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // With no control box the title bar has no close button, so the user cannot dismiss
            // the dialog while the backup runs.
            this.ControlBox = false;
            Label label1 = new Label();
            label1.Text = "در حال تهیه نسخه پشتیبان در " + path;
            label1.Dock = DockStyle.Fill;
            label1.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(label1);
            this.Shown += new EventHandler(GetBackUP_Shown);
        }

        private void GetBackUP_Shown(object sender, EventArgs e)
        {
            // Refresh paints the label before the backup blocks the UI thread, so the folder
            // message is visible during the wait.
            this.Refresh();
            try
            {
                BackUPDBManual.Backup(Path.Combine(path, fileName + ".bak"), PublicVars.publicConString);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Close runs after both success and failure, so the form never stays open after the
            // attempt.
            this.Close();
        }
    }
}
