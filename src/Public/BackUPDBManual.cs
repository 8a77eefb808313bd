/*
 * Backs up the database to one XML file chosen by the user. The constructor builds the controls in
 * code and proposes a path in MyDocuments named by DefaultName; the browse button can replace that
 * path. The backup button passes the path and PublicVars.publicConString to the static Backup.
 * Backup lists the database's base tables, loads each one completely into a DataSet, and writes
 * the set with its schema. Both DefaultName and Backup are static, so they can be used without
 * showing the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Backs up the program's database to a file the user picks: every table, its rows and their
    /// types, written as one DataSet XML file that RestoreDBManual reads back.
    /// </summary>
    public class BackUPDBManual : Form
    {
        private TextBox textBox1;
        private Button browseBtn;
        private Button backupBtn;

        public BackUPDBManual()
        {
            this.Text = "تهیه نسخه پشتیبان";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(460, 110);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            Label label1 = new Label();
            label1.Text = "مسیر فایل :";
            label1.Location = new Point(370, 20);
            label1.AutoSize = true;
            textBox1 = new TextBox();
            textBox1.Location = new Point(90, 17);
            textBox1.Size = new Size(270, 20);
            // The form is right-to-left, but the path box is set left-to-right so a file path
            // reads in its usual order.
            textBox1.RightToLeft = RightToLeft.No;
            textBox1.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), DefaultName() + ".bak");
            browseBtn = new Button();
            browseBtn.Text = "...";
            browseBtn.Location = new Point(20, 15);
            browseBtn.Size = new Size(60, 24);
            browseBtn.Click += new EventHandler(browseBtn_Click);
            backupBtn = new Button();
            backupBtn.Text = "تهیه نسخه پشتیبان";
            backupBtn.Location = new Point(20, 60);
            backupBtn.Size = new Size(160, 30);
            backupBtn.Click += new EventHandler(backupBtn_Click);
            this.Controls.AddRange(new Control[] { label1, textBox1, browseBtn, backupBtn });
        }

        /// <summary>The name the main window gives its backups: database-yyyymmdd-hhmmss (Shamsi date).</summary>
        public static string DefaultName()
        {
            // The Persian calendar supplies the year, month and day; month and day are padded to
            // two digits, so month 3, day 7 at 9:05:02 ends in "0307-090502".
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            DateTime now = DateTime.Now;
            // Hour is the 24-hour value, so 9 pm gives "21".
            return PublicVars.publicDBName + "-" + pc.GetYear(now) + pc.GetMonth(now).ToString("00") + pc.GetDayOfMonth(now).ToString("00") + "-" + now.Hour.ToString("00") + now.Minute.ToString("00") + now.Second.ToString("00");
        }

        /// <summary>Writes every table of the database of conString, with its schema, to the file.</summary>
        public static void Backup(string fileName, string conString)
        {
            using (SqlConnection cnn = new SqlConnection(conString))
            {
                cnn.Open();
                // Views are excluded by table_type; table_catalog is the current database's name,
                // so the or-test keeps every base table of the connected database.
                SqlCommand cmd = new SqlCommand("select table_name from information_schema.tables where table_type = 'BASE TABLE' and (table_schema = @p0 or table_catalog = @p0)", cnn);
                cmd.Parameters.AddWithValue("@p0", cnn.Database);
                DataTable tables = new DataTable();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    tables.Load(reader);
                // The DataSet takes the database name, which becomes the root element name of the
                // XML.
                DataSet ds = new DataSet(cnn.Database);
                foreach (DataRow r in tables.Rows)
                {
                    DataTable t = new DataTable(r[0].ToString());
                    // The name is bracketed so tables whose names contain spaces or reserved words
                    // can still be selected; every row is held in memory until the write.
                    using (SqlDataReader reader = new SqlCommand("select * from [" + t.TableName + "]", cnn).ExecuteReader())
                        t.Load(reader);
                    ds.Tables.Add(t);
                }
                // WriteSchema puts the XSD in the file, so column types come back on reading
                // instead of everything turning into strings.
                ds.WriteXml(fileName, XmlWriteMode.WriteSchema);
            }
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Backup Files|*.bak";
            // Opens the dialog on the current file name, so accepting it unchanged keeps the
            // proposed name.
            dlg.FileName = Path.GetFileName(textBox1.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
                textBox1.Text = dlg.FileName;
        }

        private void backupBtn_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Backup(textBox1.Text, PublicVars.publicConString);
                this.Cursor = Cursors.Default;
                Class1.SuccessMessage();
                this.Close();
            }
            catch (Exception ex)
            {
                // The cursor is reset on the error path too; the form stays open so the path can
                // be changed and the backup tried again.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
