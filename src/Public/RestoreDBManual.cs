/*
 * Replaces table contents in the program's database with those saved in a DataSet XML file that
 * carries its own schema. The constructor builds the form's controls in code. Browse fills the
 * path box, and restore asks for confirmation before calling the static Restore with
 * PublicVars.publicConString. Restore works table by table in the file's order: it deletes every
 * row of the same-named database table, then inserts the file's rows one at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Restores the program's database from a file that BackUPDBManual wrote: the rows of each
    /// table in the file replace that table's rows.
    /// </summary>
    public class RestoreDBManual : Form
    {
        private TextBox textBox1;
        private Button browseBtn;
        private Button restoreBtn;

        public RestoreDBManual()
        {
            this.Text = "بازیابی اطلاعات";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(460, 110);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            Label label1 = new Label();
            label1.Text = "فایل پشتیبان :";
            label1.Location = new Point(370, 20);
            label1.AutoSize = true;
            textBox1 = new TextBox();
            textBox1.Location = new Point(90, 17);
            textBox1.Size = new Size(270, 20);
            textBox1.RightToLeft = RightToLeft.No;
            browseBtn = new Button();
            browseBtn.Text = "...";
            browseBtn.Location = new Point(20, 15);
            browseBtn.Size = new Size(60, 24);
            browseBtn.Click += new EventHandler(browseBtn_Click);
            restoreBtn = new Button();
            restoreBtn.Text = "بازیابی";
            restoreBtn.Location = new Point(20, 60);
            restoreBtn.Size = new Size(160, 30);
            restoreBtn.Click += new EventHandler(restoreBtn_Click);
            this.Controls.AddRange(new Control[] { label1, textBox1, browseBtn, restoreBtn });
        }

        /// <summary>Replaces the rows of every table held in the file with the file's rows, in the database of conString.</summary>
        public static void Restore(string fileName, string conString)
        {
            DataSet ds = new DataSet();
            // ReadSchema takes the tables, columns and types from the schema inside the file, so
            // values come back typed rather than as text.
            ds.ReadXml(fileName, XmlReadMode.ReadSchema);
            using (SqlConnection cnn = new SqlConnection(conString))
            {
                cnn.Open();
                // Each table's delete and inserts run on the open connection with no transaction
                // around them. An exception partway through leaves earlier tables already replaced
                // and the current one partly filled.
                foreach (DataTable t in ds.Tables)
                {
                    SqlCommand del = new SqlCommand("delete from [" + t.TableName + "]", cnn);
                    del.ExecuteNonQuery();
                    List<string> names = new List<string>();
                    List<string> values = new List<string>();
                    for (int i = 0; i < t.Columns.Count; i++)
                    {
                        names.Add("[" + t.Columns[i].ColumnName + "]");
                        values.Add("@p" + i);
                    }
                    // Built once per table from the file's column order. Columns pk and name give
                    // "insert into [t]([pk],[name]) values(@p0,@p1)", so values are matched to
                    // database columns by name, not by position.
                    string insert = "insert into [" + t.TableName + "](" + string.Join(",", names) + ") values(" + string.Join(",", values) + ")";
                    foreach (DataRow row in t.Rows)
                    {
                        SqlCommand cmd = new SqlCommand(insert, cnn);
                        for (int i = 0; i < t.Columns.Count; i++)
                            cmd.Parameters.AddWithValue("@p" + i, row[i]);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Backup Files|*.bak";
            if (dlg.ShowDialog() == DialogResult.OK)
                textBox1.Text = dlg.FileName;
        }

        private void restoreBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("اطلاعات فعلی با اطلاعات فایل پشتیبان جایگزین می شود. ادامه می دهید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            try
            {
                // The wait cursor is reset both on success and in the catch. The form closes only
                // after a successful restore, so after an error the user can try another file.
                this.Cursor = Cursors.WaitCursor;
                Restore(textBox1.Text, PublicVars.publicConString);
                this.Cursor = Cursors.Default;
                Class1.SuccessMessage();
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
