/*
 * Lets the user edit or remove a customized report layout kept in the PrintCustomize table for the
 * current fpCode. The constructor stores the source form, print pattern and main file location,
 * and every later query uses them. Editing logs a history row and seeds a PrintCustomize row from
 * the main report file if no match exists. It then opens the newest matching layout in the
 * Stimulsoft designer through a temp .mrt file and writes the result back. Removing deletes all
 * matching rows, so the next edit starts again from the main file.
 */
using MainForm;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Public.PrintCustomize
{
    public partial class PCMain2 : Form
    {
        /// <summary>
        /// May hold several form keys joined by '-'. Both queries treat each part as an alternative
        /// match.
        /// </summary>
        string sourceForm;
        string sourcePrint;
        string mainFileAddress;
        string mainFileName;
        long pk;
        /// <summary>
        /// mainFileAddress and mainFileName are joined with no separator when the file is read, so
        /// the address must already end with one.
        /// </summary>
        public PCMain2(string sourceForm, string sourcePrint, string mainFileAddress, string mainFileName, long pk)
        {
            this.mainFileName = mainFileName;
            this.sourceForm = sourceForm;
            this.sourcePrint = sourcePrint;
            this.mainFileAddress = mainFileAddress;
            this.pk = pk;
            InitializeComponent();
        }

        #region private vareas

        private void buttonX2_Click(object sender, EventArgs e)
        {
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Escape closes the form. Every other key is ignored.
        /// </summary>
        private void PCNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }

        }

        void GetInfo()
        {

        }

        /// <summary>
        /// Appends the financial-period name and user name to the title, for example
        /// "Title-P1-ali".
        /// </summary>
        private void PCNew_Load(object sender, EventArgs e)
        {
            Text = Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;

            GetInfo();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset clears values left on the shared history object before the new fields are
                // set. Insert then writes one row whether or not the editing below succeeds.
                Public.DBManagement.MainDB.UsersHistory.Reset();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ویرایش گزارش | " + sourceForm + " | " + sourcePrint;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "printCustomize";
                Public.DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);

                string cond = string.Empty;

                string[] tmpStr = null;
                // With sourceForm "a-b" the result is "(sourceForm = 'a' or sourceForm = 'b')".
                // Without a dash it is " sourceForm = 'a'". A trailing dash yields an extra empty
                // part that matches sourceForm = ''.
                if (sourceForm.Contains("-"))
                {
                    tmpStr = sourceForm.Split(char.Parse("-"));

                    cond = "(";

                    for (int i = 0; i < tmpStr.Length; i++)
                    {
                        if (i == 0)
                        {
                            cond = cond + "sourceForm = '" + EscapeSql(tmpStr[i]) + "'";
                        }
                        else
                        {
                            cond = cond + " or sourceForm = '" + EscapeSql(tmpStr[i]) + "'";
                        }
                    }

                    cond = cond + ")";
                }
                else
                {
                    cond = " sourceForm = '" + EscapeSql(sourceForm) + "'";
                }

                System.Data.DataTable dt = new System.Data.DataTable();
                DBManagement.MainAction main = new DBManagement.MainAction();
                dt = main.PublicSelectThread("select * from PrintCustomize where sourcePattern = '" + EscapeSql(sourcePrint) + "' and " + cond + " and fpcode = " + PublicVars.fpCode, PublicVars.publicConString);

                // When nothing matches, a row is seeded with the bytes of the main report file.
                // For a dashed key only the last part is stored as sourceForm, so "a-b" stores
                // "b", which the OR condition still matches.
                if (dt.Rows.Count == 0)
                {
                    Public.DBManagement.MainDB.PrintCustomize.Reset();
                    Public.DBManagement.MainDB.PrintCustomize.PrintCustomize_createdUserPK = Convert.ToInt64(PublicVars.userPK);
                    Public.DBManagement.MainDB.PrintCustomize.PrintCustomize_date = Public.Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.PrintCustomize.PrintCustomize_fileName = sourcePrint;
                    Public.DBManagement.MainDB.PrintCustomize.PrintCustomize_fpCode = PublicVars.fpCode;
                    Public.DBManagement.MainDB.PrintCustomize.PrintCustomize_name = "customize";
                    Public.DBManagement.MainDB.PrintCustomize.PrintCustomize_path = "";
                    Public.DBManagement.MainDB.PrintCustomize.PrintCustomize_reportFile = Public.Class1.ConvertFileToByte(mainFileAddress + mainFileName);
                    Public.DBManagement.MainDB.PrintCustomize.PrintCustomize_sourcePattern = sourcePrint;
                    if (tmpStr == null)
                    {
                        Public.DBManagement.MainDB.PrintCustomize.PrintCustomize_sourceForm = sourceForm;
                    }
                    else
                    {
                        Public.DBManagement.MainDB.PrintCustomize.PrintCustomize_sourceForm = tmpStr[tmpStr.Length - 1];
                    }
                    Public.DBManagement.MainDB.PrintCustomize.PrintCustomize_time = Public.Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.PrintCustomize.Insert(PublicVars.publicConString);
                }
                Stimulsoft.Report.StiReport stul = new Stimulsoft.Report.StiReport();

                DataTable dt2 = new DataTable();
                // The rows are re-read ordered by pk, so the last row has the highest pk. When
                // several rows match, for example one per sourceForm alternative, only that newest
                // row is edited.
                dt2 = Public.DBManagement.MainAction.PublicSelect("select pk,reportFile,sourcePattern from printCustomize where PrintCustomize.sourcePattern= '" + EscapeSql(sourcePrint) + "' and " + cond + " and fpCode = " + PublicVars.fpCode.ToString() + " order by pk");

                if (dt2.Rows.Count > 0)
                {

                    // Writes the stored bytes to StartupPath\temp\<sourcePattern>.mrt and loads
                    // the report from there. Whatever that file holds after Design returns is read
                    // back and saved into the same row's reportFile.
                    Public.Class1.ConvertByteToFile(System.Windows.Forms.Application.StartupPath + "\\temp\\", dt2.Rows[dt2.Rows.Count - 1]["sourcePattern"].ToString() + ".mrt", (byte[])dt2.Rows[dt2.Rows.Count - 1]["reportFile"]);
                    stul.Load(System.Windows.Forms.Application.StartupPath + "\\temp\\" + Path.GetFileName(dt2.Rows[dt2.Rows.Count - 1]["sourcePattern"].ToString() + ".mrt"));
                    stul.Design();
                    Public.DBManagement.MainAction.PublicUpdateCMDImage("printCustomize", "reportFile", Convert.ToInt64(dt2.Rows[dt2.Rows.Count - 1]["pk"]), Public.Class1.ConvertFileToByte(System.Windows.Forms.Application.StartupPath + "\\temp\\" + dt2.Rows[dt2.Rows.Count - 1]["sourcePattern"].ToString() + ".mrt"));

                    // The temp file is removed only on this path. If an exception is thrown
                    // earlier it stays on disk.
                    File.Delete(System.Windows.Forms.Application.StartupPath + "\\temp\\" + dt2.Rows[dt2.Rows.Count - 1]["sourcePattern"].ToString() + ".mrt");
                }
                dt.Dispose();
                dt2.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure, from the history insert through the write-back, ends here as a
                // message box. Rows already inserted are kept.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// The confirmation defaults to No (Button2). On Yes it builds the same sourceForm
        /// condition as buttonX3_Click and deletes every matching PrintCustomize row for this
        /// pattern and fpCode.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    string cond = string.Empty;

                    if (sourceForm.Contains("-"))
                    {
                        string[] tmpStr = sourceForm.Split(char.Parse("-"));

                        cond = "(";

                        for (int i = 0; i < tmpStr.Length; i++)
                        {
                            if (i == 0)
                            {
                                cond = cond + "sourceForm = '" + EscapeSql(tmpStr[i]) + "'";
                            }
                            else
                            {
                                cond = cond + " or sourceForm = '" + EscapeSql(tmpStr[i]) + "'";
                            }
                        }

                        cond = cond + ")";
                    }
                    else
                    {
                        cond = "sourceForm = '" + EscapeSql(sourceForm) + "'";
                    }

                    DBManagement.MainAction main;
                    main = new DBManagement.MainAction();
                    // Here cond has no leading space, but " where " already supplies one, so the
                    // query is the same shape as the select.
                    main.PublicIUDThread("delete from PrintCustomize where " + cond + " and sourcePattern = '" + EscapeSql(sourcePrint) + "' and fpCode = " + PublicVars.fpCode, PublicVars.publicConString);

                    Public.Class1.SuccessMessage();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
