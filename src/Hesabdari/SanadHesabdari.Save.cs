/*
 * Saves the accounting voucher on the form as one SHHeader row plus one SHBody row per line of
 * grid1, all scoped to the current fiscal period in PublicVars.fpCode. buttonX1_Click runs several
 * checks in turn: a row cap when PublicVars.hasLock is false, then the date and its fiscal range,
 * then the voucher code and its uniqueness, then the coding, description and amounts of every row.
 * The form's status field picks the path: "new" inserts the header and then its rows, and "edit"
 * deletes the rows listed in deletedRows and then updates or inserts rows by their edit flag. Both
 * paths write a UsersHistory entry where shown, offer printing and reload grid2 through the shared
 * query field. SqlNumber checks each number that is joined into SQL text, and any exception,
 * including its FormatException, ends in the catch block, which shows the message.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using Stimulsoft.Report;
using Telerik.WinControls.UI;
using Region = DevComponents.SuperGrid.Region;

namespace Hesabdari
{
    public partial class SanadHesabdari : Form
    {
        /// <summary>
        /// Handles the save button. Every check that fails shows a notice and returns, so nothing
        /// is written until all the checks have passed. UsersHistory, SHHeader and SHBody are used
        /// as shared records. Each one is Reset, filled one field at a time and then written by
        /// Insert with publicConString, so a write uses only the fields set since its last Reset.
        /// Apart from the row deletions and the Insert calls, every write is a SQL string built
        /// here and passed to PublicIUD.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // No transaction is opened here. If a step throws, the rows already inserted, updated
            // or deleted before it stay in the database, and the catch only shows the exception's
            // message.
            try
            {
                // cs is used only by the two maxNumber calls further down, one for the base number
                // (mabna) and one for the pk passed to Print.
                Public.Class1 cs = new Public.Class1();
                //بدست آوردن تعداد سند ها برای بررسی نسخه
                if (Public.PublicVars.hasLock==false)
                {
                DataTable tblCounts = new DataTable();
                // Counts the type 1 headers of the current fiscal period. The result is a single
                // row with the count in the column "co".
                tblCounts =
                    Public.DBManagement.MainAction.PublicSelect(
                        "select count(pk) as co from SHHeader where type = 1 and fpCode = " +
                        Public.PublicVars.fpCode.ToString());
                // An empty result skips the cap and lets the save go on, just as a count below the
                // limit does.
                if (tblCounts.Rows.Count < 1)
                {

                }
                else
                {
                    // The cap is inclusive at 50. With 49 stored vouchers the save goes on and can
                    // store the 50th. With 50 or more, the ExamVersion dialog opens and nothing is
                    // saved.
                    if (Convert.ToInt64(tblCounts.Rows[0]["co"]) < 50)
                    {

                    }
                    else
                    {
                        // ShowDialog blocks until the dialog closes. The form is disposed at once
                        // and the method returns before any date or grid check, so this path
                        // writes nothing.
                        Public.ExamVersion ev = new Public.ExamVersion();
                        ev.ShowDialog();
                        ev.Dispose();
                        return;
                    }
                }
                // The count table is disposed only on the path that goes on. On the early return
                // above it is left to the garbage collector.
                tblCounts.Dispose();
                }

                // An empty date shows a notice but does not return. Every later step sits inside
                // the else branch, so none of them runs.
                if (calendar2.GetDate() == string.Empty)
                {
                    MessageBox.Show("کاربر گرامی ، لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                else
                {
                    // A date outside the fiscal period is reported, and the method returns before
                    // anything is written or cleared.
                    if (!Public.Class1.IsDateInFPRange(calendar2.GetDate(), Public.PublicVars.fpCode))
                    {
                        MessageBox.Show("کاربر گرامی ، تاریخ وارد شده در محدوده سال مالی نمی باشد", "توجه", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        // Focus goes back to the date control so the user can correct the date at
                        // once.
                        calendar2.Focus();
                        return;
                    }

                    if (Public.Class1.IsDateInFPRange(calendar2.GetDate(), Public.PublicVars.fpCode))
                    {
                        // SimpleText is what the database queries use as the code. An empty Text
                        // stops the save here, before SqlNumber could reject it.
                        if (nTextBox1.Text == string.Empty)
                        {
                            MessageBox.Show("کاربر گرامی ، لطفا کد سند را وارد نمائید", "توجه", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            nTextBox1.Focus();
                            return;
                        }
                        else
                        {
                            // The status field set elsewhere on the form chooses between inserting
                            // ("new") and updating ("edit"). For any other value both blocks are
                            // skipped, but the grid checks below still run and can still report
                            // row errors.
                            if (status == "new")
                            {
                                DataTable codesLoader = new DataTable();
                                // SqlNumber throws FormatException if SimpleText does not parse as
                                // a number. The exception ends in the catch block, so no duplicate
                                // check result is ever shown for such text. The test matches the
                                // code column of any header in this fiscal period, whatever its
                                // type.
                                codesLoader =
                                    Public.DBManagement.MainAction.PublicSelect(
                                        "select code from shheader where code = " + SqlNumber(nTextBox1.SimpleText) +
                                        " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                // A single matching row is enough to reject the code. The table is
                                // disposed only on the branch that goes on.
                                if (codesLoader.Rows.Count > 0)
                                {
                                    MessageBox.Show("کاربر گرامی ، کد سند قبلا ثبت شده است لطفا کد دیگری وارد نمائید",
                                        "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    nTextBox1.Focus();
                                    nTextBox1.SelectAll();
                                    return;
                                }
                                else
                                {
                                    codesLoader.Dispose();
                                }
                            }

                            // Reassigning CurrentCell moves the grid off an amount cell before the
                            // rows are read. Starting on bedehkar, this test moves to bestankar
                            // and the next test moves back. Both amount columns therefore end on
                            // bedehkar of the same row, and any other column is left as it was.
                            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "bedehkar")
                            {
                                grid1.CurrentCell = grid1["bestankar", grid1.CurrentCell.RowIndex];
                            }

                            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "bestankar")
                            {
                                grid1.CurrentCell = grid1["bedehkar", grid1.CurrentCell.RowIndex];
                            }

                            if (calendar2.GetDate() == string.Empty)
                            {
                                MessageBox.Show("کاربر گرامی ، لطفا تاریخ سند را وارد نمائید", "توجه", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                calendar2.Focus();
                            }

                            // Every row is checked before any message is shown, so a single save
                            // attempt lists all the faulty rows. The lists hold 1-based row
                            // numbers: the first for bad coding, the second for rows whose amounts
                            // are both zero, the third for empty descriptions.
                            bool isOk = true;
                            ArrayList countErrors1 = new ArrayList();
                            ArrayList countErrors2 = new ArrayList();
                            ArrayList countErrors3 = new ArrayList();

                            // The last grid row is left out of the check. The total loop and the
                            // insert loop in the new path use the same bound, so the rows checked
                            // are the rows summed and saved there.
                            for (int x = 0; x < grid1.Rows.Count - 1; x++)
                            {
                                if (grid1["bedehkar", x].Tag == null)
                                {
                                    grid1["bedehkar", x].Tag = "0";
                                    grid1["bedehkar", x].Value = "0";
                                }

                                if (grid1["bestankar", x].Tag == null)
                                {
                                    grid1["bestankar", x].Tag = "0";
                                    grid1["bestankar", x].Value = "0";
                                }

                                // Convert.ToInt64 of a null Tag gives 0, so a row with an empty
                                // tafsili column passes a 0 for that level. Whether the six codes
                                // form a valid combination is decided entirely by CheckCodesAreOK.
                                if (Public.Class1.CheckCodesAreOK(Convert.ToInt64(grid1["kol", x].Tag),
                                        Convert.ToInt64(grid1["moeen", x].Tag),
                                        Convert.ToInt64(grid1["tafsili1", x].Tag),
                                        Convert.ToInt64(grid1["tafsili2", x].Tag),
                                        Convert.ToInt64(grid1["tafsili3", x].Tag),
                                        Convert.ToInt64(grid1["tafsili4", x].Tag)))
                                {
                                }
                                else
                                {
                                    // The list stores the row number as users count it. The first
                                    // grid row (x = 0) is reported as 1.
                                    countErrors1.Add(x + 1);
                                    isOk = false;
                                }

                                // A null description becomes an empty string here. The next test
                                // therefore reports it as empty instead of throwing on ToString.
                                if (grid1["description", x].Value == null)
                                {
                                    grid1["description", x].Value = string.Empty;
                                }

                                if (grid1["description", x].Value.ToString() == string.Empty)
                                {
                                    countErrors3.Add(x + 1);
                                    isOk = false;
                                }

                                // The test compares the Tag text with "0". Both the defaults set
                                // above and a Tag that is exactly "0" count as a zero amount, and
                                // a row counts as an error only if both sides are zero.
                                if ((grid1["bedehkar", x].Tag.ToString() == "0") &&
                                    (grid1["bestankar", x].Tag.ToString() == "0"))
                                {
                                    countErrors2.Add(x + 1);
                                    isOk = false;
                                }
                            }

                            // Up to three notices appear, one after another, in this order:
                            // coding, then description, then amounts. That order differs from the
                            // numbering of the lists.
                            if (isOk == false)
                            {
                                if (countErrors1.Count > 0)
                                {
                                    // The joiner follows every number, the last one included. For
                                    // bad rows 2 and 5 the message reads: prefix, then " 2 و ",
                                    // then " 5 و ", then the closing phrase.
                                    string errorMessage = "کاربر گرامی کدینگ حسابداری در خط های ";
                                    for (int i = 0; i < countErrors1.Count; i++)
                                    {
                                        errorMessage = errorMessage + " " + countErrors1[i]?.ToString() + " و ";
                                    }

                                    errorMessage = errorMessage + " اشتباه می باشند";
                                    MessageBox.Show(errorMessage, "توجه", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                }

                                // Built the same way as the coding message, from the rows whose
                                // description was null or empty.
                                if (countErrors3.Count > 0)
                                {
                                    string errorMessage = "کاربر گرامی شرح در خط های ";
                                    for (int i = 0; i < countErrors3.Count; i++)
                                    {
                                        errorMessage = errorMessage + " " + countErrors3[i]?.ToString() + " و ";
                                    }

                                    errorMessage = errorMessage + " خالی می باشند";
                                    MessageBox.Show(errorMessage, "توجه", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                }

                                // Built the same way, from the rows where both bedehkar and
                                // bestankar were still "0".
                                if (countErrors2.Count > 0)
                                {
                                    string errorMessage = "کاربر گرامی مبلغ بدهکار و بستانکار در خط های ";
                                    for (int i = 0; i < countErrors2.Count; i++)
                                    {
                                        errorMessage = errorMessage + " " + countErrors2[i]?.ToString() + " و ";
                                    }

                                    errorMessage = errorMessage + " هر دو صفر وارد شده اند";
                                    MessageBox.Show(errorMessage, "توجه", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                }

                                // Returns after the notices, so no row is saved. The "0" defaults
                                // and the empty descriptions written into the grid during the
                                // check remain.
                                return;
                            }


                            // Totals are summed as double from the Tag amounts. Later they are
                            // compared for exact equality, and only that comparison lets the combo
                            // box choose a status above 1.
                            double totalBedehkarBody = 0, totalBestankarBody = 0;
                            for (int i = 0; i < grid1.Rows.Count - 1; i++)
                            {
                                totalBedehkarBody += Convert.ToDouble(grid1["bedehkar", i].Tag);
                                totalBestankarBody += Convert.ToDouble(grid1["bestankar", i].Tag);
                            }

                            if (status == "new")
                            {
                                // The new path runs only if the user holds the "sanadHesabdarinew"
                                // permission. Without it, a notice is shown and nothing is
                                // written.
                                if (Public.Class1.HasAccessIUD("sanadHesabdarinew") == true)
                                {
                                    // label11 takes the next base number (mabna) from
                                    // cs.maxNumber. The same text then goes into the history
                                    // description, the header's mabna column and the notice shown
                                    // to the user after saving.
                                    label11.Text = cs
                                        .maxNumber("mabna", "shheader", 
                                            Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
                                    Public.DBManagement.MainDB.UsersHistory.Reset();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date =
                                        Public.Class1.GetCurrentDate();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description =
                                        "ثبت سند حسابداری به شماره " + nTextBox1.SimpleText + " و شماره مبنای " +
                                        label11.Text.Trim() + " تاریخ " + calendar2.GetDate() +
                                        " شرح " + textBox1.Text.Trim();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time =
                                        Public.Class1.GetCurrentTime();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName =
                                        Public.PublicVars.userName;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK =
                                        Convert.ToInt64(Public.PublicVars.userPK);
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode =
                                        Public.PublicVars.fpCode;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "sanadHesabdari";
                                    // The history entry is written before the header. If the
                                    // header or body inserts fail, this entry still records a
                                    // save.
                                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars
                                        .publicConString);

                                    Public.DBManagement.MainDB.SHHeader.Reset();
                                    // The typed number is stored as hesabdariCode. The code column
                                    // takes maxNumberWithFpCode's value for this fiscal period
                                    // instead.
                                    Public.DBManagement.MainDB.SHHeader.SHHeader_hesabdariCode =
                                        Convert.ToInt64(nTextBox1.SimpleText);
                                    Public.DBManagement.MainDB.SHHeader.SHHeader_code = Public.Class1
                                        .maxNumberWithFpCode("code", "shheader", Public.PublicVars.fpCode);
                                    Public.DBManagement.MainDB.SHHeader.SHHeader_date = calendar2.GetDate();
                                    Public.DBManagement.MainDB.SHHeader.SHHeader_time = Public.Class1.GetCurrentTime();
                                    Public.DBManagement.MainDB.SHHeader.SHHeader_mabna =
                                        Convert.ToInt64(label11.Text);
                                    // The header keeps the whole shenavarTbl table as one string
                                    // built by MakeShenavarToString.
                                    Public.DBManagement.MainDB.SHHeader.SHHeader_shenavar =
                                        Public.Class1.MakeShenavarToString(shenavarTbl);
                                    Public.DBManagement.MainDB.SHHeader.SHHeader_description = textBox1.Text.Trim();
                                    // Only a balanced voucher uses the combo box: index 0 to 3
                                    // maps to status 1 to 4, so index 2 gives status 3. An
                                    // unbalanced voucher is always stored with status 1.
                                    if (totalBedehkarBody == totalBestankarBody)
                                    {
                                        if (comboBox1.SelectedIndex == 0)
                                        {
                                            Public.DBManagement.MainDB.SHHeader.SHHeader_status = 1;
                                        }

                                        if (comboBox1.SelectedIndex == 1)
                                        {
                                            Public.DBManagement.MainDB.SHHeader.SHHeader_status = 2;
                                        }

                                        if (comboBox1.SelectedIndex == 2)
                                        {
                                            Public.DBManagement.MainDB.SHHeader.SHHeader_status = 3;
                                        }

                                        if (comboBox1.SelectedIndex == 3)
                                        {
                                            Public.DBManagement.MainDB.SHHeader.SHHeader_status = 4;
                                        }
                                    }
                                    else
                                    {
                                        Public.DBManagement.MainDB.SHHeader.SHHeader_status = 1;
                                    }
                                    // Type 1 matches the filter used by the count check above and
                                    // by the grid2 query below.
                                    Public.DBManagement.MainDB.SHHeader.SHHeader_type = 1;
                                    Public.DBManagement.MainDB.SHHeader.SHHeader_FPCode = Public.PublicVars.fpCode;
                                    Public.DBManagement.MainDB.SHHeader.Insert(Public.PublicVars.publicConString);

                                    // The new header's pk is read back by hesabdariCode and
                                    // fpCode, and the newest matching row is used. Rows[0] throws
                                    // if the header is not found. By then the header is already
                                    // stored.
                                    DataTable pkLoader = new DataTable();
                                    pkLoader =
                                        Public.DBManagement.MainAction.PublicSelect(
                                            "select pk from shheader where hesabdariCode = " + SqlNumber(nTextBox1.SimpleText) +
                                            " and fpCode = " + Public.PublicVars.fpCode.ToString() + " order by pk desc");
                                    // Writes one body row for each grid row checked above, each
                                    // linked to the header pk read just before.
                                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                                    {
                                        // A null atf becomes an empty string, so the ToString call
                                        // on the next line does not throw.
                                        if (grid1["atf", i].Value == null)
                                        {
                                            grid1["atf", i].Value = "";
                                        }

                                        Public.DBManagement.MainDB.SHBody.Reset();
                                        Public.DBManagement.MainDB.SHBody.SHBody_atf = grid1["atf", i].Value.ToString();
                                        // The stored date joins the voucher date and the current
                                        // clock time with one space between them. The edit path
                                        // uses calendar2.Tag instead of the clock.
                                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate =
                                            calendar2.GetDate() + " " + Public.Class1.GetCurrentTime();
                                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar =
                                            Convert.ToDouble(grid1["bedehkar", i].Tag);
                                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar =
                                            Convert.ToDouble(grid1["bestankar", i].Tag);
                                        Public.DBManagement.MainDB.SHBody.SHBody_description =
                                            grid1["description", i].Value.ToString().Trim();
                                        // Every body row takes the same header pk, the newest one
                                        // that matches the typed code.
                                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK =
                                            Convert.ToInt64(pkLoader.Rows[0]["pk"]);
                                        // radif is the 0-based grid index, so the first line is
                                        // stored as 0.
                                        Public.DBManagement.MainDB.SHBody.SHBody_radif = Convert.ToInt32(i);
                                        Public.DBManagement.MainDB.SHBody.SHBody_kol =
                                            Convert.ToInt64(grid1["kol", i].Tag);
                                        Public.DBManagement.MainDB.SHBody.SHBody_moeen =
                                            Convert.ToInt64(grid1["moeen", i].Tag);
                                        // Uses the same status rule as the header, so the header
                                        // and its rows always share a status.
                                        if (totalBedehkarBody == totalBestankarBody)
                                        {
                                            if (comboBox1.SelectedIndex == 0)
                                            {
                                                Public.DBManagement.MainDB.SHBody.SHBody_status = 1L;
                                            }

                                            if (comboBox1.SelectedIndex == 1)
                                            {
                                                Public.DBManagement.MainDB.SHBody.SHBody_status = 2L;
                                            }

                                            if (comboBox1.SelectedIndex == 2)
                                            {
                                                Public.DBManagement.MainDB.SHBody.SHBody_status = 3L;
                                            }

                                            if (comboBox1.SelectedIndex == 3)
                                            {
                                                Public.DBManagement.MainDB.SHBody.SHBody_status = 4L;
                                            }
                                        }
                                        else
                                        {
                                            Public.DBManagement.MainDB.SHBody.SHBody_status = 1L;
                                        }
                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 =
                                            Convert.ToInt64(grid1["tafsili1", i].Tag);
                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 =
                                            Convert.ToInt64(grid1["tafsili2", i].Tag);
                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 =
                                            Convert.ToInt64(grid1["tafsili3", i].Tag);
                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 =
                                            Convert.ToInt64(grid1["tafsili4", i].Tag);
                                        Public.DBManagement.MainDB.SHBody.SHBody_type = 1L;
                                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = Public.PublicVars.fpCode;

                                        // bedBes is 2 when the debit is zero and 1 otherwise. A
                                        // row with amounts on both sides is therefore marked 1.
                                        if (Convert.ToDouble(grid1["bedehkar", i].Tag) == 0)
                                        {
                                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                        }
                                        else
                                        {
                                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                        }

                                        // A non-empty row text wins. A null row text falls back to
                                        // the header's shenavarTbl, and only if that table has
                                        // rows. An empty but non-null row text sets nothing, so
                                        // the field keeps whatever Reset left it.
                                        if (grid1["shenavarText", i].Value != null)
                                        {
                                            if (grid1["shenavarText", i].Value.ToString() != string.Empty)
                                            {
                                                Public.DBManagement.MainDB.SHBody.SHBody_shenavar = grid1["shenavarText", i].Value
                                                    .ToString();
                                            }
                                        }
                                        else
                                        {
                                            if (shenavarTbl.Rows.Count > 0)
                                            {
                                                Public.DBManagement.MainDB.SHBody.SHBody_shenavar = Public.Class1
                                                    .MakeShenavarToString(shenavarTbl);
                                            }
                                        }

                                        // Each row is inserted on its own. If one insert fails,
                                        // the header and the rows before it stay stored.
                                        Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);
                                    }

                                    // Images are linked to the pk read back from pkLoader. The
                                    // "new" mode argument goes to SaveImage.
                                    Public.Class1.SaveImage(imageTbl,
                                        Convert.ToInt64(pkLoader.Rows[0]["pk"]), "sanadhesabdari", Public.PublicVars.fpCode,"new");

                                    // Computed separately from pkLoader: one less than what
                                    // cs.maxNumber returns for the pk column. This value is what
                                    // Print receives below.
                                    long pkMainFormGrid2 = cs.maxNumber("pk", "shheader",
                                        Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1;

                                    // Tells the user the base number that was assigned, the same
                                    // value held in label11.
                                    MessageBox.Show("شماره مبنای این سند " + label11.Text.Trim() + " میباشد", "توجه",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // Button2 (No) is the default button, so pressing Enter skips
                                    // printing.
                                    if (MessageBox.Show("آیا می خواهید این سند چاپ شود؟", "توجه", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                                            MessageBoxOptions.RightAlign) ==
                                        DialogResult.Yes)
                                    {
                                        DataTable printQuantity = new DataTable();
                                        printQuantity =
                                            Public.DBManagement.MainAction.PublicSelect(
                                                "select printQuantity from settingHesabdari where fpCode = " +
                                                Public.PublicVars.fpCode.ToString());
                                        // With no settings row for the fiscal period, the voucher
                                        // prints once. A stored quantity above zero prints that
                                        // many copies, and zero or less prints nothing.
                                        if (printQuantity.Rows.Count < 1)
                                        {
                                            Print(true, pkMainFormGrid2);
                                        }
                                        else
                                        {
                                            // For example, a printQuantity of 3 calls Print three
                                            // times with the same pk. The column is converted
                                            // again on every pass of the loop.
                                            if (Convert.ToInt16(printQuantity.Rows[0]["printQuantity"]) > 0)
                                            {
                                                for (int i = 0;
                                                    i < Convert.ToInt16(printQuantity.Rows[0]["printQuantity"]);
                                                    i++)
                                                {
                                                    Print(true, pkMainFormGrid2);
                                                }
                                            }
                                        }
                                    }

                                    // Writes the shared query field. It lists the type 1 headers
                                    // of this fiscal period whose status is at most shLevel,
                                    // ordered by code and date. Later edit saves pass the same
                                    // field to grid2_Refresh.
                                    query =
                                        "SELECT SanadType.name AS typeName,shheader.mabna, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " +
                                        Public.PublicVars.fpCode.ToString() + ") and shheader.status <= " +
                                        shLevel.ToString() +
                                        " and shheader.type = 1 ORDER BY SHHeader.code, SHHeader.date";
                                    // grid2 is reloaded before buttonX3's click is raised in code.
                                    grid2_Refresh(query);
                                    buttonX3.PerformClick();
                                    pkLoader.Dispose();
                                }
                                else
                                {
                                    // When permission is missing, no write takes place. Control
                                    // falls through to the label reset at the end of the method.
                                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }

                            // pkGrid2 stays 0 unless an edit branch below reads it from grid2.
                            // This is the pk the edit path prints.
                            long pkGrid2 = 0;

                            if (status == "edit")
                            {
                                if (Public.Class1.HasAccessIUD("sanadHesabdariEdit") == true)
                                {
                                    // firstSanadCode is compared with the typed code to see
                                    // whether the user changed the voucher code. This comparison
                                    // decides between the two update branches below.
                                    if (firstSanadCode != Convert.ToInt64(nTextBox1.SimpleText))
                                    {
                                        // This lookup passes its values as parameters (@p0 and
                                        // @p1) rather than joining them into the SQL text.
                                        DataTable codesCheck =
                                            Public.ParamSql.Select("select code from shheader where code = @p0 and fpCode = @p1",
                                                Convert.ToInt64(nTextBox1.SimpleText), Public.PublicVars.fpCode);
                                        if (codesCheck.Rows.Count > 0)
                                        {
                                            MessageBox.Show(
                                                "کاربر گرامی ، کد جدید سند که وارد کرده اید قبلا ثبت شده است لطفا کد دیگری وارد نمائید",
                                                "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            nTextBox1.Focus();
                                            return;
                                        }

                                        codesCheck.Dispose();
                                    }
                                    // Each pk is checked by SqlNumber before its delete runs. If
                                    // one pk fails, the earlier deletes stay done and the list is
                                    // not cleared. These deletes run before the branch that can
                                    // still return on a duplicate code.
                                    for (int i = 0; i < deletedRows.Count; i++)
                                    {
                                        Public.DBManagement.MainAction.PublicIUD("delete from shbody where pk = " +
                                                                                 SqlNumber(deletedRows[i]) +
                                                                                 " and fpCode = " +
                                                                                 Public.PublicVars.fpCode.ToString());
                                    }

                                    deletedRows.Clear();

                                    // In the edit path, a balanced voucher maps index 1 to 3 onto
                                    // statuses 2 to 4. Index 0 leaves statusNew at 1, and an
                                    // unbalanced voucher always gets 1.
                                    int statusNew = 1;
                                    if (totalBedehkarBody == totalBestankarBody)
                                    {
                                        if (comboBox1.SelectedIndex == 1)
                                        {
                                            statusNew = 2;
                                        }

                                        if (comboBox1.SelectedIndex == 2)
                                        {
                                            statusNew = 3;
                                        }

                                        if (comboBox1.SelectedIndex == 3)
                                        {
                                            statusNew = 4;
                                        }
                                    }
                                    else
                                    {
                                        statusNew = 1;
                                    }

                                    // With an unchanged code, the header is addressed by
                                    // nTextBox1.Tag. This branch writes a history entry, the
                                    // shenavar and the images.
                                    if (firstSanadCode == Convert.ToInt64(nTextBox1.SimpleText))
                                    {
                                        //ثبت سابقه برنامه
                                        Public.DBManagement.MainDB.UsersHistory.Reset();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date =
                                            Public.Class1.GetCurrentDate();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description =
                                            "اصلاح سند حسابداری به شماره " + nTextBox1.SimpleText + " و شماره مبنای " +
                                            label11.Text.Trim() + " تاریخ " + calendar2.GetDate() +
                                            " شرح " + textBox1.Text.Trim();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time =
                                            Public.Class1.GetCurrentTime();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName =
                                            Public.PublicVars.userName;
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK =
                                            Convert.ToInt64(Public.PublicVars.userPK);
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode =
                                            Public.PublicVars.fpCode;
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "sanadHesabdari";
                                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars
                                            .publicConString);


                                        // Single quotes in the description and the shenavar are
                                        // doubled before they go inside the quoted SQL strings.
                                        // The pk in the WHERE clause must pass SqlNumber.
                                        Public.DBManagement.MainAction.PublicIUD(
                                            "update shheader set code = " + SqlNumber(nTextBox1.SimpleText) + ", description = '" + textBox1.Text.Trim().Replace("'", "''")+"',shenavar = '"+Public.Class1.MakeShenavarToString(shenavarTbl)?.Replace("'", "''")+"',date = '" + calendar2.GetDate() +
                                            "' , status = " + statusNew.ToString() + "  where pk = " +
                                            SqlNumber(nTextBox1.Tag));

                                        // Images are saved against the header pk held in
                                        // nTextBox1.Tag, with the "edit" mode argument.
                                        Public.Class1.SaveImage(imageTbl,
                                            Convert.ToInt64(nTextBox1.Tag), "sanadhesabdari", Public.PublicVars.fpCode, "edit");

                                        // Sets the new status on every stored row of this header,
                                        // including rows the loop below leaves untouched.
                                        Public.DBManagement.MainAction.PublicIUD(
                                            "update shbody set status = " + statusNew.ToString() +
                                            " where headerpk = " + SqlNumber(nTextBox1.Tag) + " and fpCode = " +
                                            Public.PublicVars.fpCode.ToString());

                                        // The edit column marks the rows the user changed. With
                                        // the value "1", a row with no pk is inserted and a row
                                        // with a pk is fully updated. A null mark only renumbers
                                        // and redates the row, and any other value leaves the row
                                        // as it is.
                                        for (int i = 0; i < grid1.Rows.Count - 1; i++)
                                        {
                                            if (grid1["edit", i].Value != null)
                                            {
                                                if (grid1["edit", i].Value.ToString() == "1")
                                                {
                                                    if (grid1["pk", i].Value == null)
                                                    {
                                                        if (grid1["atf", i].Value == null)
                                                        {
                                                            grid1["atf", i].Value = "";
                                                        }

                                                        Public.DBManagement.MainDB.SHBody.Reset();
                                                        Public.DBManagement.MainDB.SHBody.SHBody_atf =
                                                            grid1["atf", i].Value.ToString();
                                                        // For rows in the edit path, the time part of
                                                        // baseSanadDate comes from calendar2.Tag, not from
                                                        // the current clock as in the new path.
                                                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate =
                                                            calendar2.GetDate() + " " +
                                                            calendar2.Tag?.ToString();
                                                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar =
                                                            Convert.ToDouble(grid1["bedehkar", i].Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar =
                                                            Convert.ToDouble(grid1["bestankar", i].Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_description =
                                                            grid1["description", i].Value.ToString().Trim();
                                                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK =
                                                            Convert.ToInt64(nTextBox1.Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_kol =
                                                            Convert.ToInt64(grid1["kol", i].Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_radif = Convert.ToInt32(i);
                                                        // A null row text falls back to shenavarTbl, just as
                                                        // in the new path. An empty but non-null text sets
                                                        // nothing here.
                                                        if (grid1["shenavarText", i].Value != null)
                                                        {
                                                            if (grid1["shenavarText", i].Value.ToString() != string.Empty)
                                                            {
                                                                Public.DBManagement.MainDB.SHBody.SHBody_shenavar = grid1["shenavarText", i].Value
                                                                    .ToString();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (shenavarTbl.Rows.Count > 0)
                                                            {
                                                                Public.DBManagement.MainDB.SHBody.SHBody_shenavar = Public.Class1
                                                                    .MakeShenavarToString(shenavarTbl);
                                                            }
                                                        }
                                                        Public.DBManagement.MainDB.SHBody.SHBody_moeen =
                                                            Convert.ToInt64(grid1["moeen", i].Tag);
                                                        // The same edit mapping as statusNew applies. A
                                                        // balanced voucher with index 0 gets 1, as a new
                                                        // voucher does.
                                                        if (totalBedehkarBody == totalBestankarBody)
                                                        {
                                                            if (comboBox1.SelectedIndex == 0)
                                                            {
                                                                Public.DBManagement.MainDB.SHBody.SHBody_status = 1L;
                                                            }

                                                            if (comboBox1.SelectedIndex == 1)
                                                            {
                                                                Public.DBManagement.MainDB.SHBody.SHBody_status = 2L;
                                                            }

                                                            if (comboBox1.SelectedIndex == 2)
                                                            {
                                                                Public.DBManagement.MainDB.SHBody.SHBody_status = 3L;
                                                            }

                                                            if (comboBox1.SelectedIndex == 3)
                                                            {
                                                                Public.DBManagement.MainDB.SHBody.SHBody_status = 4L;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            Public.DBManagement.MainDB.SHBody.SHBody_status = 1L;
                                                        }

                                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 =
                                                            Convert.ToInt64(grid1["tafsili1", i].Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 =
                                                            Convert.ToInt64(grid1["tafsili2", i].Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 =
                                                            Convert.ToInt64(grid1["tafsili3", i].Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 =
                                                            Convert.ToInt64(grid1["tafsili4", i].Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_type = 1L;
                                                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode =
                                                            Public.PublicVars.fpCode;
                                                        if (Convert.ToDouble(grid1["bedehkar", i].Tag) == 0)
                                                        {
                                                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                                        }
                                                        else
                                                        {
                                                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                                        }

                                                        Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars
                                                            .publicConString);
                                                    }
                                                    else
                                                    {
                                                        // This branch updates a row that already exists,
                                                        // addressed by its pk and fiscal period. bedBes is
                                                        // worked out again from the debit, as for an insert.
                                                        int bedBes = 0;
                                                        if (Convert.ToDouble(grid1["bedehkar", i].Tag) == 0)
                                                        {
                                                            bedBes = 2;
                                                        }
                                                        else
                                                        {
                                                            bedBes = 1;
                                                        }

                                                        // Unlike the insert branch, an empty but non-null
                                                        // row text also falls back to shenavarTbl. If the
                                                        // table is empty, shenavar is written as an empty
                                                        // string.
                                                        string shenavarText = string.Empty;
                                                        if (grid1["shenavarText", i].Value != null)
                                                        {
                                                            if (grid1["shenavarText", i].Value.ToString() != string.Empty)
                                                            {
                                                                shenavarText=grid1["shenavarText", i].Value
                                                                    .ToString();
                                                            }else
                                                            {
                                                                if (shenavarTbl.Rows.Count > 0)
                                                                {
                                                                    shenavarText = Public.Class1
                                                                        .MakeShenavarToString(shenavarTbl);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (shenavarTbl.Rows.Count > 0)
                                                            {
                                                                shenavarText = Public.Class1
                                                                    .MakeShenavarToString(shenavarTbl);
                                                            }
                                                        }

                                                        // atf is taken from the cell Tag here, while inserts
                                                        // take it from Value. Every numeric Tag must pass
                                                        // SqlNumber, so a null kol or tafsili Tag throws
                                                        // FormatException.
                                                        Public.DBManagement.MainAction.PublicIUD(
                                                            "update shbody set baseSanadDate = '" +
                                                            calendar2.GetDate() + " " + calendar2.Tag?.ToString() +
                                                            "', shenavar = '"+shenavarText?.Replace("'", "''")+"', radif = " + i.ToString() + ", bedBes = " +
                                                            bedBes.ToString() + ", status = " + statusNew.ToString() +
                                                            ", kol =" + SqlNumber(grid1["kol", i].Tag) + " , moeen = " +
                                                            SqlNumber(grid1["moeen", i].Tag) + " ,tafsili1 = " +
                                                            SqlNumber(grid1["tafsili1", i].Tag) + " ,tafsili2 = " +
                                                            SqlNumber(grid1["tafsili2", i].Tag) + ", tafsili3 = " +
                                                            SqlNumber(grid1["tafsili3", i].Tag) + ", tafsili4 = " +
                                                            SqlNumber(grid1["tafsili4", i].Tag) + " ,description = '" +
                                                            grid1["description", i].Value.ToString().Trim().Replace("'", "''") +
                                                            "', atf ='" + grid1["atf", i].Tag?.ToString().Replace("'", "''") +
                                                            "',bedehkar = " + SqlNumber(grid1["bedehkar", i].Tag) +
                                                            " ,bestankar = " + SqlNumber(grid1["bestankar", i].Tag) +
                                                            " where pk = " + SqlNumber(grid1["pk", i].Value) +
                                                            " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // A row with no edit mark still gets its radif reset
                                                // to its current grid index. Reordering or deleting
                                                // rows above it therefore keeps the numbering
                                                // continuous from 0.
                                                Public.DBManagement.MainAction.PublicIUD(
                                                    "update shbody set baseSanadDate = '" +
                                                    calendar2.GetDate() + " " + calendar2.Tag?.ToString() +
                                                    "', radif = " + i.ToString() + " where pk = " +
                                                    SqlNumber(grid1["pk", i].Value) + " and fpCode = " +
                                                    Public.PublicVars.fpCode.ToString());
                                            }
                                        }

                                        // Read before grid2_Refresh reloads the list, so it comes
                                        // from the row that was selected when the save began. This
                                        // is the pk passed to Print.
                                        pkGrid2 = Convert.ToInt64(grid2["pk1", grid2.CurrentCell.RowIndex].Value);
                                        grid2_Refresh(query);
                                    }
                                    else
                                    {
                                        // The new code must not exist on any header of this fiscal
                                        // period. The same check already ran before the deleted
                                        // rows were removed.
                                        DataTable codesLoader = new DataTable();
                                        codesLoader =
                                            Public.DBManagement.MainAction.PublicSelect(
                                                "select code from shheader where code = " + SqlNumber(nTextBox1.SimpleText) +
                                                " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                        if (codesLoader.Rows.Count > 0)
                                        {
                                            MessageBox.Show(
                                                "کاربر گرامی ، کد جدید سند که وارد کرده اید قبلا ثبت شده است لطفا کد دیگری وارد نمائید",
                                                "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            nTextBox1.Focus();
                                            return;
                                        }

                                        // The header is addressed by the pk in grid2's current
                                        // row, not by nTextBox1.Tag. Unlike the unchanged-code
                                        // branch, it writes no history entry, no shenavar and no
                                        // images.
                                        Public.DBManagement.MainAction.PublicIUD(
                                            "update shheader set status = " + statusNew.ToString() + ", code = " +
                                            SqlNumber(nTextBox1.SimpleText) + ", description = '" + textBox1.Text.Trim().Replace("'", "''")+"',date = '" + calendar2.GetDate() + "' where pk = " +
                                            SqlNumber(grid2["pk1", grid2.CurrentCell.RowIndex].Value));

                                        // Unlike the header update above, the body rows are still
                                        // found through nTextBox1.Tag.
                                        Public.DBManagement.MainAction.PublicIUD(
                                            "update shbody set status = " + statusNew.ToString() +
                                            " where headerpk = " + SqlNumber(nTextBox1.Tag) + " and fpCode = " +
                                            Public.PublicVars.fpCode.ToString());

                                        // This loop runs to Rows.Count and so includes the last
                                        // row, which the other loops skip. Rows with no edit mark
                                        // are not touched here, so they keep their old radif.
                                        for (int i = 0; i < grid1.Rows.Count; i++)
                                        {
                                            if (grid1["edit", i].Value != null)
                                            {
                                                if (grid1["edit", i].Value.ToString() == "1")
                                                {
                                                    if (grid1["pk", i].Value == null)
                                                    {
                                                        if (grid1["atf", i].Value == null)
                                                        {
                                                            grid1["atf", i].Value = "";
                                                        }

                                                        Public.DBManagement.MainDB.SHBody.Reset();
                                                        Public.DBManagement.MainDB.SHBody.SHBody_atf =
                                                            grid1["atf", i].Value.ToString();
                                                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate =
                                                            calendar2.GetDate() + " " +
                                                            calendar2.Tag?.ToString();
                                                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar =
                                                            Convert.ToDouble(grid1["bedehkar", i].Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar =
                                                            Convert.ToDouble(grid1["bestankar", i].Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_description =
                                                            grid1["description", i].Value.ToString().Trim();
                                                        Public.DBManagement.MainDB.SHBody.SHBody_radif = Convert.ToInt32(i);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK =
                                                            Convert.ToInt64(nTextBox1.Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_kol =
                                                            Convert.ToInt64(grid1["kol", i].Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_moeen =
                                                            Convert.ToInt64(grid1["moeen", i].Tag);
                                                        if (grid1["shenavarText", i].Value != null)
                                                        {
                                                            if (grid1["shenavarText", i].Value.ToString() != string.Empty)
                                                            {
                                                                Public.DBManagement.MainDB.SHBody.SHBody_shenavar = grid1["shenavarText", i].Value
                                                                    .ToString();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (shenavarTbl.Rows.Count > 0)
                                                            {
                                                                Public.DBManagement.MainDB.SHBody.SHBody_shenavar = Public.Class1
                                                                    .MakeShenavarToString(shenavarTbl);
                                                            }
                                                        }
                                                        if (totalBedehkarBody == totalBestankarBody)
                                                        {
                                                            if (comboBox1.SelectedIndex == 0)
                                                            {
                                                                Public.DBManagement.MainDB.SHBody.SHBody_status = 1L;
                                                            }

                                                            if (comboBox1.SelectedIndex == 1)
                                                            {
                                                                Public.DBManagement.MainDB.SHBody.SHBody_status = 2L;
                                                            }

                                                            if (comboBox1.SelectedIndex == 2)
                                                            {
                                                                Public.DBManagement.MainDB.SHBody.SHBody_status = 3L;
                                                            }

                                                            if (comboBox1.SelectedIndex == 3)
                                                            {
                                                                Public.DBManagement.MainDB.SHBody.SHBody_status = 4L;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            Public.DBManagement.MainDB.SHBody.SHBody_status = 1L;
                                                        }

                                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 =
                                                            Convert.ToInt64(grid1["tafsili1", i].Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 =
                                                            Convert.ToInt64(grid1["tafsili2", i].Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 =
                                                            Convert.ToInt64(grid1["tafsili3", i].Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 =
                                                            Convert.ToInt64(grid1["tafsili4", i].Tag);
                                                        Public.DBManagement.MainDB.SHBody.SHBody_type = 1L;
                                                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode =
                                                            Public.PublicVars.fpCode;

                                                        if (Convert.ToDouble(grid1["bedehkar", i].Tag) == 0)
                                                        {
                                                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                                        }
                                                        else
                                                        {
                                                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                                        }

                                                        Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars
                                                            .publicConString);
                                                    }
                                                    else
                                                    {
                                                        string shenavarText = string.Empty;
                                                        if (grid1["shenavarText", i].Value != null)
                                                        {
                                                            if (grid1["shenavarText", i].Value.ToString() != string.Empty)
                                                            {
                                                                shenavarText=grid1["shenavarText", i].Value
                                                                    .ToString();
                                                            }else
                                                            {
                                                                if (shenavarTbl.Rows.Count > 0)
                                                                {
                                                                    shenavarText = Public.Class1
                                                                        .MakeShenavarToString(shenavarTbl);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (shenavarTbl.Rows.Count > 0)
                                                            {
                                                                shenavarText = Public.Class1
                                                                    .MakeShenavarToString(shenavarTbl);
                                                            }
                                                        }
                                                        // This update leaves baseSanadDate and bedBes as
                                                        // they were stored. The description goes in
                                                        // untrimmed, with its single quotes doubled.
                                                        Public.DBManagement.MainAction.PublicIUD(
                                                            "update shbody set shenavar = '"+shenavarText?.Replace("'", "''")+"', " +
                                                            " radif = " + i.ToString() + ", status = " +
                                                            statusNew.ToString() + ", kol =" +
                                                            SqlNumber(grid1["kol", i].Tag) +
                                                            " , moeen = " +
                                                            SqlNumber(grid1["moeen", i].Tag) +
                                                            " ,tafsili1 = " +
                                                            SqlNumber(grid1["tafsili1", i].Tag) + " ,tafsili2 = " +
                                                            SqlNumber(grid1["tafsili2", i].Tag) + ", tafsili3 = " +
                                                            SqlNumber(grid1["tafsili3", i].Tag) + ", tafsili4 = " +
                                                            SqlNumber(grid1["tafsili4", i].Tag) + " ,description = '" +
                                                            grid1["description", i].Value
                                                                ?.ToString().Replace("'", "''") + "', atf ='" +
                                                            grid1["atf", i].Tag?.ToString().Replace("'", "''") +
                                                            "',bedehkar = " +
                                                            SqlNumber(grid1["bedehkar", i].Tag) + " ,bestankar = " +
                                                            SqlNumber(grid1["bestankar", i].Tag) + " where pk = " +
                                                            SqlNumber(grid1["pk", i].Value) +
                                                            " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                                    }
                                                }
                                            }
                                        }

                                        // Read before the refresh, as in the unchanged-code
                                        // branch, so printing uses the pk of the row that was
                                        // selected.
                                        pkGrid2 = Convert.ToInt64(grid2["pk1", grid2.CurrentCell.RowIndex].Value);
                                        grid2_Refresh(query);
                                        codesLoader.Dispose();
                                    }

                                    // Same print rule as the new path: No is the default, a
                                    // missing settings row prints once, and a stored count prints
                                    // that many copies of pkGrid2.
                                    if (MessageBox.Show("آیا می خواهید این سند چاپ شود؟", "توجه", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                                            MessageBoxOptions.RightAlign) ==
                                        DialogResult.Yes)
                                    {
                                        DataTable printQuantity = new DataTable();
                                        printQuantity =
                                            Public.DBManagement.MainAction.PublicSelect(
                                                "select printQuantity from settingHesabdari where fpCode = " +
                                                Public.PublicVars.fpCode.ToString());
                                        if (printQuantity.Rows.Count < 1)
                                        {
                                            Print(true, pkGrid2);
                                        }
                                        else
                                        {
                                            if (Convert.ToInt16(printQuantity.Rows[0]["printQuantity"]) > 0)
                                            {
                                                for (int i = 0;
                                                    i < Convert.ToInt16(printQuantity.Rows[0]["printQuantity"]);
                                                    i++)
                                                {
                                                    Print(true,pkGrid2);
                                                }
                                            }
                                        }

                                        printQuantity.Dispose();
                                    }

                                    // The save button is hidden only after an edit that was
                                    // allowed.
                                    buttonX1.Visible = false;
                                }
                                else
                                {
                                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }

                                // These resets run even when edit permission was missing. The grid
                                // rows are dropped, status is cleared, and grid2 can be used
                                // again.
                                buttonX3.Visible = false;
                                grid2.Enabled = true;
                                status = string.Empty;
                                grid1.Rows.Clear();
                            }
                        }
                    }
                }

                // This reset runs whenever the method did not return early. That includes a
                // missing date, not only a completed save.
                dontDoAnything = true;
                // The cleared labels show the row count and the debit, credit and difference
                // totals.
                totalBodyCountLbl.Text = string.Empty;
                TotalBedLbl.Text = string.Empty;
                TotalBesLbl.Text = string.Empty;
                DifBedLbl.Text = string.Empty;
                DifBesLbl.Text = string.Empty;
                textBox1.Text = string.Empty;
            }
            catch (System.Exception ex)
            {
                // Any failure ends here, including a FormatException from SqlNumber and a missing
                // header pk in pkLoader. Only the exception text is shown, and no write made
                // before the failure is undone.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Checks that a value is numeric before it is joined into SQL text, and throws
        /// FormatException otherwise. The value goes through ToString and must parse as a double
        /// under the invariant culture with NumberStyles.Float. That style allows surrounding
        /// spaces, a sign, a decimal point and an exponent, but no thousands separator.
        /// </summary>
        private static string SqlNumber(object value)
        {
            string text = value?.ToString();
            double number;
            // Null, any text with a NUL character, and unparsable text are all rejected. "12" and
            // "-3.5" pass, while "1,000" and "abc" throw, and so does null, as from an empty cell
            // Tag.
            if (text == null || text.IndexOf('\0') >= 0 ||
                !double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                throw new FormatException();
            }

            // The original text is returned unchanged, not the parsed number. " 7 " therefore
            // comes back with its spaces, and "1e3" comes back as "1e3".
            return text;
        }
    }
}
