/*
 * Saves the invoice shown on the form. The status field decides the path: "new" inserts a new
 * invoice and "edit" rewrites an existing one. Before either path, a count gate can apply per
 * factorType when no lock is present, goNew and goEdit are set from per-type permission keys, and
 * the customer, rows, code and date are validated. The new path writes factorHeader, its
 * cylaNoFactorHeader extension, the extra items and the factorBody rows with their
 * cylaNoFactorBody rows, then asks SodooreAsnad to generate documents and opens follow-up dialogs.
 * The edit path updates the same tables in place, removes deleted rows and regenerates the
 * documents. Both paths end by clicking toolStripButton1 with dontDoActions raised, and any
 * exception is reported with the 1-based grid row being processed.
 */
namespace Customization.CylaNo
{
    using Selletra;
    using Public;
    using Public.DBManagement;
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// Click handler for the save button. It reads form state: factorType, status,
        /// firstFactorNo, headerPK, residHavalehPK, residHavalehPK1, shenavarTbl, deletedRowsPK,
        /// delPK and many controls. It writes goNew, goEdit, lastBedehi, headerPK (new path),
        /// projectPK (edit path) and status, and clears comboBox1.Tag. Nearly every branch compares
        /// factorType as exact, case-sensitive text. Only the bkhadamatcarfix checks in the count
        /// gate, the recordType choice and the list query lower-case it first. A mixed-case value
        /// of any other type therefore matches none of the per-type branches and gets no per-type
        /// work at all.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // This instance is used in two places. GetFactorType supplies the readable type name
            // in both user-history descriptions. maxNumber derives the factorBody pk that each
            // cylaNoFactorBody row links to, in both the insert loop and the edit loop.
            Public.Class1 helper = new Public.Class1();
            // Stays raised while the method changes control values below: the grid's current cell,
            // the btUniqPrice, mostarName and description cells, the picture box tags and
            // nTextBox1. It is lowered on the last line of the method, after the catch block.
            this.dontDoActionWhenSaving = true;
            // Holds the index of the grid1 row being written, so the catch block can name the
            // failing row. Both row loops set it. The catch adds one, so a failure on index 2 is
            // reported as "line : 3". If the failure happens before any row loop runs, the report
            // says 1.
            int currentRow = 0;
            // A zero or negative value in nTextBox4 forces comboBox5 back to its first entry.
            // comboBox5's index is later stored as hazinehType in both the insert and the update,
            // so a zero or negative value is always saved with type index 0.
            if (Convert.ToDouble(this.nTextBox4.SimpleText) <= 0.0)
            {
                this.comboBox5.SelectedIndex = 0;
            }
            if (this.nTextBox4.Text == string.Empty)
            {
                this.nTextBox4.Text = "0.0";
            }
            // The per-period record-count gate only applies when PublicVars.hasLock is false. With
            // the lock present, the whole block is skipped and saving goes straight to the
            // permission checks.
            if (!Public.PublicVars.hasLock)
            {
                // Starts as an empty table with no rows. Types with no count query below
                // (pishfactorforoosh, or any unlisted value) leave it empty, so the Rows.Count
                // test fails and the gate never blocks them.
                DataTable countTable = new DataTable();
                if (this.factorType == "foroosh")
                {
                    // Counts existing headers of this type in the current period (fpCode). Every
                    // branch below runs the same query with a different type literal; only the
                    // matching branch replaces countTable.
                    countTable = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'foroosh' and fpCode = " + Public.PublicVars.fpCode.ToString());
                }
                // The only branch in this chain that lower-cases factorType before comparing. A
                // value such as "BKhadamatCarfix" is counted here, but the permission block
                // further down compares the same type case-sensitively.
                if (this.factorType.ToLower() == "bkhadamatcarfix")
                {
                    countTable = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'bkhadamatcarfix' and fpCode = " + Public.PublicVars.fpCode.ToString());
                }
                if (this.factorType == "kharid")
                {
                    countTable = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'kharid' and fpCode = " + Public.PublicVars.fpCode.ToString());
                }
                if (this.factorType == "bforoosh")
                {
                    countTable = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'bforoosh' and fpCode = " + Public.PublicVars.fpCode.ToString());
                }
                if (this.factorType == "bkharid")
                {
                    countTable = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'bkharid' and fpCode = " + Public.PublicVars.fpCode.ToString());
                }
                if (this.factorType == "pamani")
                {
                    countTable = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'pamani' and fpCode = " + Public.PublicVars.fpCode.ToString());
                }
                if (this.factorType == "damani")
                {
                    countTable = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'damani' and fpCode = " + Public.PublicVars.fpCode.ToString());
                }
                // An aggregate count query normally returns one row. The Rows.Count test only
                // guards the empty table left by unmatched types.
                if (countTable.Rows.Count >= 1)
                {
                    // The gate compares against 16. With 15 existing headers of this type the save
                    // proceeds and makes 16; the next attempt shows ExamVersion modally and
                    // returns before anything is written. The check is "at least 16", not "more
                    // than".
                    if (Convert.ToInt64(countTable.Rows[0]["co"]) >= 16L)
                    {
                        Public.ExamVersion version = new Public.ExamVersion();
                        version.ShowDialog();
                        return;
                    }
                }
                // Only reached when the gate did not fire. The early return above leaves the
                // method before this line.
                countTable.Dispose();
            }
            // Everything from here to the end of the method is inside this try. Any exception,
            // from a conversion, a missing DataTable row or a database call, ends up in the single
            // catch that shows the message and the row number.
            try
            {
                // Each of the eight listed types maps to one permission key for creating and one
                // for editing, passed to HasAccessIUD. goNew gates the "new" branch and goEdit
                // gates the "edit" branch further down. A factorType matching none of these blocks
                // leaves both fields at whatever values they held before this click.
                if (this.factorType == "foroosh")
                {
                    if (Public.Class1.HasAccessIUD("mainformforooshnew"))
                    {
                        this.goNew = true;
                    }
                    else
                    {
                        this.goNew = false;
                    }
                    if (Public.Class1.HasAccessIUD("mainformforooshEdit"))
                    {
                        this.goEdit = true;
                    }
                    else
                    {
                        this.goEdit = false;
                    }
                }
                // Compared case-sensitively here, unlike the count gate above that lower-cases
                // factorType for this same type.
                if (this.factorType == "bkhadamatcarfix")
                {
                    if (Public.Class1.HasAccessIUD("mainformbkhadamatcarfixnew"))
                    {
                        this.goNew = true;
                    }
                    else
                    {
                        this.goNew = false;
                    }
                    if (Public.Class1.HasAccessIUD("mainformbkhadamatcarfixEdit"))
                    {
                        this.goEdit = true;
                    }
                    else
                    {
                        this.goEdit = false;
                    }
                }
                if (this.factorType == "kharid")
                {
                    if (Public.Class1.HasAccessIUD("mainformkharidnew"))
                    {
                        this.goNew = true;
                    }
                    else
                    {
                        this.goNew = false;
                    }
                    if (Public.Class1.HasAccessIUD("mainformkharidEdit"))
                    {
                        this.goEdit = true;
                    }
                    else
                    {
                        this.goEdit = false;
                    }
                }
                if (this.factorType == "bkharid")
                {
                    if (Public.Class1.HasAccessIUD("mainformbkharidnew"))
                    {
                        this.goNew = true;
                    }
                    else
                    {
                        this.goNew = false;
                    }
                    if (Public.Class1.HasAccessIUD("mainformbkharidEdit"))
                    {
                        this.goEdit = true;
                    }
                    else
                    {
                        this.goEdit = false;
                    }
                }
                if (this.factorType == "bforoosh")
                {
                    if (Public.Class1.HasAccessIUD("mainformbforooshnew"))
                    {
                        this.goNew = true;
                    }
                    else
                    {
                        this.goNew = false;
                    }
                    if (Public.Class1.HasAccessIUD("mainformbforooshEdit"))
                    {
                        this.goEdit = true;
                    }
                    else
                    {
                        this.goEdit = false;
                    }
                }
                if (this.factorType == "pamani")
                {
                    if (Public.Class1.HasAccessIUD("mainformpamaninew"))
                    {
                        this.goNew = true;
                    }
                    else
                    {
                        this.goNew = false;
                    }
                    if (Public.Class1.HasAccessIUD("mainformpamaniEdit"))
                    {
                        this.goEdit = true;
                    }
                    else
                    {
                        this.goEdit = false;
                    }
                }
                if (this.factorType == "damani")
                {
                    if (Public.Class1.HasAccessIUD("mainformdamaninew"))
                    {
                        this.goNew = true;
                    }
                    else
                    {
                        this.goNew = false;
                    }
                    if (Public.Class1.HasAccessIUD("mainformdamaniEdit"))
                    {
                        this.goEdit = true;
                    }
                    else
                    {
                        this.goEdit = false;
                    }
                }
                // pishfactorforoosh gets permission keys but has no count-gate query above.
                // Further down it also has no document-generation or document-deletion calls.
                if (this.factorType == "pishfactorforoosh")
                {
                    if (Public.Class1.HasAccessIUD("mainformpishfactorforooshnew"))
                    {
                        this.goNew = true;
                    }
                    else
                    {
                        this.goNew = false;
                    }
                    if (Public.Class1.HasAccessIUD("mainformpishfactorforooshEdit"))
                    {
                        this.goEdit = true;
                    }
                    else
                    {
                        this.goEdit = false;
                    }
                }
                // A customer is required: comboBox1.Tag must be non-null and non-empty. When it is
                // missing, the message is shown, focus moves to the combo box and the method ends
                // without running the reset steps at the bottom. The form keeps its contents so
                // the user can correct it.
                if ((this.comboBox1.Tag == null) || (this.comboBox1.Tag.ToString() == string.Empty))
                {
                    MessageBox.Show("مشتری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.comboBox1.Focus();
                }
                else if (this.grid1.Rows.Count < 2)
                {
                    // Every row loop below stops at Rows.Count - 1, so the last grid row is never
                    // written. Fewer than two rows means no row would be saved. As with the
                    // customer check, this path skips the final reset.
                    MessageBox.Show("کاربر گرامی ، هیچ سطری ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.grid1.Focus();
                }
                else
                {
                    // Only runs when the code typed in nTextBox1 differs from firstFactorNo. The
                    // edit path's header UPDATE finds its row by firstFactorNo and writes the
                    // typed code, so this check stops a changed code from colliding with another
                    // invoice of the same type and period.
                    if (Convert.ToInt64(this.nTextBox1.SimpleText) != this.firstFactorNo)
                    {
                        DataTable codeTable = new DataTable();
                        // Only the existence of a row matters. Any matching code for this type and
                        // period counts as taken.
                        codeTable = Public.DBManagement.MainAction.PublicSelect("select code from factorHeader where factorType ='" + this.factorType + "' and fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + this.nTextBox1.SimpleText);
                        if (codeTable.Rows.Count >= 1)
                        {
                            // A taken code is silently replaced with the value
                            // Public.Class1.maxNumberFactor returns for this type and period. The
                            // user only sees the new number in nTextBox1 and, on the new path, in
                            // the confirmation message.
                            this.nTextBox1.Text = Public.Class1.maxNumberFactor(this.factorType, Public.PublicVars.fpCode).ToString();
                        }
                        codeTable.Dispose();
                    }
                    // Moves the grid's current cell to another column of the same row before any
                    // row values are read. From column 0 it moves to column 1. From the last
                    // visible column it reassigns the same cell. From any other column it moves to
                    // the next visible one.
                    if (this.grid1.Rows.Count > 0)
                    {
                        if (this.grid1.CurrentCell.ColumnIndex == 0)
                        {
                            this.grid1.CurrentCell = this.grid1[1, this.grid1.CurrentCell.RowIndex];
                        }
                        else if (this.grid1.CurrentCell.ColumnIndex == this.getLastVisibleColIndex())
                        {
                            // Reassigns the cell that is already current. The last visible column
                            // has no next visible column to move to.
                            this.grid1.CurrentCell = this.grid1[this.getLastVisibleColIndex(), this.grid1.CurrentCell.RowIndex];
                        }
                        else
                        {
                            this.grid1.CurrentCell = this.grid1[this.getNextVisibleColIndex(this.grid1.CurrentCell.ColumnIndex), this.grid1.CurrentCell.RowIndex];
                        }
                    }
                    // The af percentages are read once per save and copied into every factorBody
                    // row inserted below: all rows on the new path and only rows without a pk on
                    // the edit path. The edit path's UPDATE of existing body rows does not touch
                    // afPart1Percent or afPart2Percent.
                    double afPart1Percent = 0.0;
                    double afPart2Percent = 0.0;
                    DataTable afTable = new DataTable();
                    // Only the first af row for the period is read. When the table has no row for
                    // fpCode, both percentages stay 0.0 and the rows are saved with zero parts.
                    afTable = Public.DBManagement.MainAction.PublicSelect("select * from af where fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (afTable.Rows.Count < 1)
                    {
                        afPart1Percent = 0.0;
                        afPart2Percent = 0.0;
                    }
                    else
                    {
                        afPart1Percent = Convert.ToDouble(afTable.Rows[0]["part1"]);
                        afPart2Percent = Convert.ToDouble(afTable.Rows[0]["part2"]);
                    }
                    // Fills each empty part of time1 independently from the current clock. A user
                    // who typed only the hour keeps that hour and gets the current minute and
                    // second. The combined time is checked last, so a fully empty control ends up
                    // with the current time.
                    if (this.time1.GetHour() == string.Empty)
                    {
                        this.time1.SetHour(Public.Class1.GetCurrentTimeHour());
                    }
                    if (this.time1.GetMinute() == string.Empty)
                    {
                        this.time1.SetMinute(Public.Class1.GetCurrentTimeMinute());
                    }
                    if (this.time1.GetSecond() == string.Empty)
                    {
                        this.time1.SetSecond(Public.Class1.GetCurrentTimeSecond());
                    }
                    if (this.time1.GetTime() == string.Empty)
                    {
                        this.time1.SetTime(Public.Class1.GetCurrentTime());
                    }
                    // An empty date only shows a message. Nothing is written, but control still
                    // falls through to the reset steps at the bottom, so the form is cleared
                    // through toolStripButton1.
                    if (this.calendar2.GetDate() == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // The date must fall inside the current period's range as judged by
                        // IsDateInFPRange. Otherwise focus returns to the calendar and the method
                        // ends before any database write.
                        if (!Public.Class1.IsDateInFPRange(this.calendar2.GetDate(), Public.PublicVars.fpCode))
                        {
                            this.calendar2.Focus();
                            return;
                        }
                        // Stores the customer's balance from a fixed early start date up to the
                        // invoice date in lastBedehi. Nothing else in this method reads that
                        // field.
                        this.lastBedehi = Public.Class1.BedBesStatus(this.comboBox1.Tag.ToString(), "1300/01/01", this.calendar2.GetDate(), Public.PublicVars.fpCode);
                        // The "new" and "edit" blocks are separate ifs on the same status field.
                        // Only one of them runs per click, because status is not changed between
                        // them.
                        if (this.status == "new")
                        {
                            DataTable settingTable = new DataTable();
                            // Warning-only credit limit check, used only for foroosh and bkharid
                            // and only when saqfForooshMSG is "1" in the period's settings. It
                            // shows a message and lets the save continue. The blocking twin
                            // follows below.
                            if ((this.factorType == "foroosh") || (this.factorType == "bkharid"))
                            {
                                settingTable = Public.DBManagement.MainAction.PublicSelect("select saqfForooshMSG from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (settingTable.Rows.Count >= 1)
                                {
                                    if (settingTable.Rows[0]["saqfForooshMSG"].ToString() == "1")
                                    {
                                        Public.Class1 balanceHelper = new Public.Class1();
                                        Hashtable balances = new Hashtable();
                                        balances = balanceHelper.BedBesQuickFromRoot(Convert.ToInt64(this.comboBox1.Tag), Public.PublicVars.fpCode, Public.PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
                                        // The limit is only considered when the balance plus
                                        // label9.Tag is above zero. For example, a balance of -500
                                        // with 2000 in label9.Tag gives 1500, so the limit lookup
                                        // runs. A balance of -3000 with the same amount gives
                                        // -1000, and the check stops here.
                                        if ((Convert.ToDouble(balances[Convert.ToInt64(this.comboBox1.Tag)]) + Convert.ToDouble(this.label9.Tag)) > 0.0)
                                        {
                                            settingTable = Public.DBManagement.MainAction.PublicSelect("select saqfForoosh from contacts where pk = " + this.comboBox1.Tag?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                            // A customer whose saqfForoosh is zero or negative has
                                            // no limit and is never warned. A missing contacts row
                                            // also skips the warning.
                                            if ((settingTable.Rows.Count >= 1) && (Convert.ToDouble(settingTable.Rows[0]["saqfForoosh"]) > 0.0))
                                            {
                                                // Compares the absolute balance plus the amount
                                                // against the limit. Continuing the example: |-500|
                                                // + 2000 = 2500, which exceeds a limit of 2000, so
                                                // the message shows. With a limit of 3000 it would
                                                // not show.
                                                if ((Math.Abs(Convert.ToDouble(balances[Convert.ToInt64(this.comboBox1.Tag)])) + Convert.ToDouble(this.label9.Tag)) > Convert.ToDouble(settingTable.Rows[0]["saqfForoosh"]))
                                                {
                                                    MessageBox.Show("بدهکاری این مشتری از سقف فروش بیشتر شده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Blocking twin of the check above. It runs when saqfForooshLetFactor
                            // is "1" and uses the same arithmetic. A breach returns before
                            // headerPK is cleared and before any write. Both checks can fire in
                            // one save, so the user may see the warning first and then the
                            // blocking message.
                            if ((this.factorType == "foroosh") || (this.factorType == "bkharid"))
                            {
                                settingTable = Public.DBManagement.MainAction.PublicSelect("select saqfForooshLetFactor from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (settingTable.Rows.Count >= 1)
                                {
                                    if (settingTable.Rows[0]["saqfForooshLetFactor"].ToString() == "1")
                                    {
                                        Public.Class1 limitHelper = new Public.Class1();
                                        Hashtable limitBalances = new Hashtable();
                                        limitBalances = limitHelper.BedBesQuickFromRoot(Convert.ToInt64(this.comboBox1.Tag), Public.PublicVars.fpCode, Public.PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
                                        if ((Convert.ToDouble(limitBalances[Convert.ToInt64(this.comboBox1.Tag)]) + Convert.ToDouble(this.label9.Tag)) > 0.0)
                                        {
                                            settingTable = Public.DBManagement.MainAction.PublicSelect("select saqfForoosh from contacts where pk = " + this.comboBox1.Tag?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                            if ((settingTable.Rows.Count >= 1) && (Convert.ToDouble(settingTable.Rows[0]["saqfForoosh"]) > 0.0))
                                            {
                                                if ((Math.Abs(Convert.ToDouble(limitBalances[Convert.ToInt64(this.comboBox1.Tag)])) + Convert.ToDouble(this.label9.Tag)) > Convert.ToDouble(settingTable.Rows[0]["saqfForoosh"]))
                                                {
                                                    MessageBox.Show("بدهکاری این مشتری از سقف فروش بیشتر شده ، در نتیجه اجازه ثبت فاکتور جدید ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                    // Returning here leaves headerPK untouched, because
                                                    // the reset at the next step has not run yet.
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Keeps the pk the form held before this save, then clears headerPK.
                            // The per-type delete calls below use this previous pk. headerPK
                            // itself is not set again on this path; the rest of the path uses
                            // newHeaderPK.
                            long previousHeaderPK = this.headerPK;
                            this.headerPK = 0L;
                            // Without the "new" permission, none of the steps below run and the
                            // message in the else branch is shown. Note that headerPK has already
                            // been cleared to 0 at this point.
                            if (this.goNew)
                            {
                                // CheckData reports its verdict through the checkDataStatus field
                                // rather than a return value. A failed check ends the method with
                                // nothing written.
                                this.CheckData();
                                if (!this.checkDataStatus)
                                {
                                    return;
                                }
                                // Removes entries that SodooreAsnad keeps for the previous header
                                // pk, one DeleteShenavar and one Delete call per type code. The
                                // foroosh list has seven codes. The last one is passed with the
                                // "foroosh" type string, unlike the others.
                                if (this.factorType == "foroosh")
                                {
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 4, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 4, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 8, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 8, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 12, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 12, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 16, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 16, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 20, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 20, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 49, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 49, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 44, Public.PublicVars.fpCode, "foroosh");
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 44, Public.PublicVars.fpCode, "foroosh");
                                }
                                // Same removal pattern for kharid, with six codes and no type
                                // string.
                                if (this.factorType == "kharid")
                                {
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 5, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 5, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 10, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 10, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 14, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 14, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 18, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 18, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 22, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 22, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 50, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 50, Public.PublicVars.fpCode);
                                }
                                // Same removal pattern for bforoosh, with six codes.
                                if (this.factorType == "bforoosh")
                                {
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 6, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 6, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 9, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 9, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 13, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 13, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 17, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 17, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 21, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 21, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 51, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 51, Public.PublicVars.fpCode);
                                }
                                // Same removal pattern for bkharid, with six codes.
                                if (this.factorType == "bkharid")
                                {
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 7, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 7, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 11, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 11, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 15, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 15, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 19, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 19, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 23, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 23, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 52, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 52, Public.PublicVars.fpCode);
                                }
                                // pamani and damani each remove entries under a single code.
                                // bkhadamatcarfix and pishfactorforoosh have no removal block on
                                // this path.
                                if (this.factorType == "pamani")
                                {
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 38, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 38, Public.PublicVars.fpCode);
                                }
                                if (this.factorType == "damani")
                                {
                                    Public.SodooreAsnad.DeleteShenavar(previousHeaderPK, 39, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(previousHeaderPK, 39, Public.PublicVars.fpCode);
                                }
                                // The row count was already required to be at least 2 above, so
                                // this branch only matters if the grid changed since then.
                                if (this.grid1.Rows.Count < 1)
                                {
                                    MessageBox.Show("هیچ خطی برای ثبت وجود ندارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                long factorCode = 0L;
                                DataTable existingTable = new DataTable();
                                // Looks for an existing header with the typed code, type and
                                // period. If none exists, factorCode is the typed code. If one
                                // exists, factorCode takes the value maxNumberFactor returns.
                                existingTable = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where code = " + this.nTextBox1.SimpleText + " and fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorType = '" + this.factorType + "'");
                                if (existingTable.Rows.Count < 1)
                                {
                                    factorCode = Convert.ToInt64(this.nTextBox1.SimpleText);
                                }
                                else
                                {
                                    factorCode = Public.Class1.maxNumberFactor(this.factorType, Public.PublicVars.fpCode);
                                }
                                // Fills textBox6 before the insert decision. The value comes from
                                // the four-argument maxNumberFactor, given the type, the tag of
                                // comboBoxEx2's selected item, the first four characters of the
                                // current date (the year part of the yyyy/MM/dd form used here)
                                // and 0. If no item is selected, SelectedItem is null and this
                                // line throws into the catch.
                                this.textBox6.Text = Class1.maxNumberFactor(this.factorType, this.comboBoxEx2.SelectedItem.Tag.ToString(), Public.Class1.GetCurrentDate().Substring(0, 4), 0L);
                                // Same lookup as the one above. When the typed code is already
                                // taken, this finds the same row, so the duplicate-code message is
                                // shown instead of inserting. A header is therefore only inserted
                                // when factorCode equals the typed code.
                                settingTable = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorType = '" + this.factorType + "' and code = " + this.nTextBox1.SimpleText);
                                if (settingTable.Rows.Count == 0)
                                {
                                    // Builds the factorHeader row from the form. Reset runs first
                                    // so the record starts from default values before its fields
                                    // are assigned.
                                    Public.DBManagement.MainDB.FactorHeader header = new Public.DBManagement.MainDB.FactorHeader();
                                    header.Reset();
                                    // label25.Tag carries the cost amount and comboBox5's index
                                    // its type. comboBox5 was forced to 0 at the top when
                                    // nTextBox4 is not positive.
                                    header.hazinehPrice = Convert.ToDouble(this.label25.Tag);
                                    header.hazinehDescription = hazinehDescription;
                                    header.hazinehType = this.comboBox5.SelectedIndex;
                                    header.hazinehValue = Convert.ToDouble(this.nTextBox4.SimpleText);
                                    header.code = factorCode;
                                    header.baseCode = this.nTextBox3.SimpleText;
                                    header.customerPK = Convert.ToInt64(this.comboBox1.Tag);
                                    // The stored date carries both the calendar date and the time,
                                    // separated by a space. The time is also kept separately in
                                    // the time field.
                                    header.date = this.calendar2.GetDate() + " " + this.time1.GetTime();
                                    header.time = this.time1.GetTime();
                                    header.factorType = this.factorType;
                                    header.fpCode = Public.PublicVars.fpCode;
                                    header.description = this.textBox1.Text.Trim();
                                    header.takhfifTypeAll = this.comboBox3.SelectedIndex;
                                    header.takhfifPriceAll = Convert.ToDouble(this.nTextBox2.SimpleText);
                                    header.ashkhasName = ashkhasName;
                                    header.userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                    header.motoriName = motoriName;
                                    // shenavarTbl is flattened to text by MakeShenavarToString for
                                    // the header. The same table is passed unconverted to every
                                    // SodooreAsnad generation call below.
                                    header.shenavar = Public.Class1.MakeShenavarToString(this.shenavarTbl);
                                    header.motoriTel = motoriTel;
                                    // projectPK is only set when textBox2 carries a tag. Otherwise
                                    // it keeps the value that Reset gave it.
                                    if (this.textBox2.Tag != null)
                                    {
                                        header.projectPK = Convert.ToInt64(this.textBox2.Tag);
                                    }
                                    // motoriPardakht is a bool and is stored as 0 or 1. The edit
                                    // path repeats the same mapping into motoriPardakhtValue.
                                    if (!motoriPardakht)
                                    {
                                        header.motoriPardakht = 0;
                                    }
                                    else
                                    {
                                        header.motoriPardakht = 1;
                                    }
                                    // The header must be inserted before anything else on this
                                    // path. Its pk, read back below, is the key for the extension,
                                    // the links, the extra items and every body row.
                                    header.Insert(Public.PublicVars.publicConString);
                                    // UsersHistory is used through shared members: Reset, then
                                    // each field, then Insert. Reset keeps values left over from
                                    // an earlier entry from leaking into this one.
                                    Public.DBManagement.MainDB.UsersHistory.Reset();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                    // The history line combines the readable type name from
                                    // GetFactorType, factorCode and the customer text shown in
                                    // comboBox1.
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ایجاد " + helper.GetFactorType(this.factorType) + " شماره " + factorCode.ToString() + "| مشتری : " + this.comboBox1.Text.Trim();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "kfFactor";
                                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                                    // A positive residHavalehPK1 marks that factorHeader row
                                    // inactive (active = 0) for this period. The same pk is linked
                                    // to the new invoice through FactorRH further down.
                                    if (residHavalehPK1 > 0L)
                                    {
                                        Public.DBManagement.MainAction.PublicIUD("update factorHeader set active = 0 where pk = " + residHavalehPK1.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                    }
                                    DataTable pkTable = new DataTable();
                                    // The new pk is read back by type, period and typed code. Per
                                    // the check above, the typed code equals factorCode here. If
                                    // no row matched, Rows[0] throws into the catch, after the
                                    // header and history rows were already written.
                                    pkTable = Public.DBManagement.MainAction.PublicSelect("select pk from factorHeader where factorType = '" + this.factorType + "' and fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + this.nTextBox1.SimpleText);
                                    long newHeaderPK = Convert.ToInt64(pkTable.Rows[0]["pk"]);
                                    // From here the extension row is filled. The nine numeric
                                    // boxes are always converted. A non-numeric text makes Convert
                                    // throw into the catch, leaving the header and history already
                                    // inserted but no extension or body rows.
                                    Public.DBManagement.MainDB.CylaNoFactorHeader.Reset();
                                    Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_fpCode = Public.PublicVars.fpCode;
                                    Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnPerson = Convert.ToDouble(this.nTextBox26.SimpleText);
                                    Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnDay = Convert.ToDouble(this.nTextBox8.SimpleText);
                                    Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnSalary = Convert.ToDouble(this.nTextBox9.SimpleText);
                                    Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnFood = Convert.ToDouble(this.nTextBox10.SimpleText);
                                    Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnTransport = Convert.ToDouble(this.nTextBox11.SimpleText);
                                    Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnJarsaqil = Convert.ToDouble(this.nTextBox12.SimpleText);
                                    Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnBar = Convert.ToDouble(this.nTextBox13.SimpleText);
                                    Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnOther = Convert.ToDouble(this.nTextBox19.SimpleText);
                                    Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnZaribSood = Convert.ToDouble(this.nTextBox18.SimpleText);
                                    // The extension's factorType is the tag of comboBoxEx2's
                                    // selected item, not this.factorType.
                                    Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_factorType = this.comboBoxEx2.SelectedItem.Tag.ToString();
                                    // Picture codes are only set when the box's tag converts to a
                                    // positive number. Convert.ToInt64 of a null tag gives 0, so
                                    // an empty picture leaves the Reset default.
                                    if (Convert.ToInt64(this.pictureBox1.Tag) > 0L)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_picture1Code = Convert.ToInt64(this.pictureBox1.Tag);
                                    }
                                    if (Convert.ToInt64(this.pictureBox2.Tag) > 0L)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_picture2Code = Convert.ToInt64(this.pictureBox2.Tag);
                                    }
                                    if (Convert.ToInt64(this.pictureBox3.Tag) > 0L)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_picture3Code = Convert.ToInt64(this.pictureBox3.Tag);
                                    }
                                    // hamlNasb, noorPardazi and noorPardaziB are only set when
                                    // positive. Zero or negative text leaves the Reset default in
                                    // place.
                                    if (Convert.ToDouble(this.nTextBox6.SimpleText) > 0.0)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hamlNasb = Convert.ToDouble(this.nTextBox6.SimpleText);
                                    }
                                    Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_headerPK = newHeaderPK;
                                    if (Convert.ToDouble(this.nTextBox5.SimpleText) > 0.0)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_noorPardazi = Convert.ToDouble(this.nTextBox5.SimpleText);
                                    }
                                    if (Convert.ToDouble(this.nTextBox7.SimpleText) > 0.0)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_noorPardaziB = Convert.ToDouble(this.nTextBox7.SimpleText);
                                    }
                                    // Each text field is tested for emptiness before trimming and
                                    // stored trimmed. A box holding only spaces passes the test
                                    // and is saved as an empty string, while a truly empty box
                                    // keeps the Reset default.
                                    if (this.richTextBoxEx2.Text != string.Empty)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_information = this.richTextBoxEx2.Text.Trim();
                                    }
                                    if (this.richTextBoxEx3.Text != string.Empty)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_pardakht = this.richTextBoxEx3.Text.Trim();
                                    }
                                    if (this.richTextBoxEx1.Text != string.Empty)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_tahvil = this.richTextBoxEx1.Text.Trim();
                                    }
                                    if (this.richTextBoxEx4.Text != string.Empty)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_taahod = this.richTextBoxEx4.Text.Trim();
                                    }
                                    if (this.richTextBoxEx5.Text != string.Empty)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_zemanat = this.richTextBoxEx5.Text.Trim();
                                    }
                                    if (this.richTextBoxEx6.Text != string.Empty)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_poosheshSazeh = this.richTextBoxEx6.Text.Trim();
                                    }
                                    if (this.richTextBoxEx7.Text != string.Empty)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_parcheType = this.richTextBoxEx7.Text.Trim();
                                    }
                                    // textBox6 was filled by maxNumberFactor above, so this field
                                    // is normally set.
                                    if (this.textBox6.Text != string.Empty)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_pishFactorCode = this.textBox6.Text.Trim();
                                    }
                                    if (this.textBox7.Text != string.Empty)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_pCode = this.textBox7.Text.Trim();
                                    }
                                    if (this.textBox8.Text != string.Empty)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_subject = this.textBox8.Text.Trim();
                                    }
                                    if (this.textBox9.Text != string.Empty)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_mPerson = this.textBox9.Text.Trim();
                                    }
                                    if (this.textBox10.Text != string.Empty)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_tahiyeh = this.textBox10.Text.Trim();
                                    }
                                    if (this.textBox11.Text != string.Empty)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_taeed = this.textBox11.Text.Trim();
                                    }
                                    if (this.richTextBoxEx8.Text != string.Empty)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_khadamatDescription = this.richTextBoxEx8.Text.Trim();
                                    }
                                    // Inserted only after headerPK is set on the record. The
                                    // extension row depends on newHeaderPK having been read
                                    // successfully.
                                    Public.DBManagement.MainDB.CylaNoFactorHeader.Insert(Public.PublicVars.publicConString);
                                    // The receipt/transfer link row is only written when
                                    // residHavalehPK1 is positive, pairing the new header pk with
                                    // that pk for this period.
                                    if (residHavalehPK1 > 0L)
                                    {
                                        Public.DBManagement.MainDB.FactorRH.Reset();
                                        Public.DBManagement.MainDB.FactorRH.FactorRH_factorPK = newHeaderPK;
                                        Public.DBManagement.MainDB.FactorRH.FactorRH_fpCode = Public.PublicVars.fpCode;
                                        Public.DBManagement.MainDB.FactorRH.FactorRH_rhPK = Convert.ToInt64(residHavalehPK1);
                                        Public.DBManagement.MainDB.FactorRH.Insert(Public.PublicVars.publicConString);
                                    }
                                    if (this.grid3.Rows.Count > 1)
                                    {
                                        for (int extraRow = 0; extraRow < (this.grid3.Rows.Count - 1); extraRow++)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorExtraItems.Reset();
                                            Public.DBManagement.MainDB.CylaNoFactorExtraItems.CylaNoFactorExtraItems_name = this.grid3["name3", extraRow].Value.ToString();
                                            Public.DBManagement.MainDB.CylaNoFactorExtraItems.CylaNoFactorExtraItems_price = Convert.ToDouble(this.grid3["price3", extraRow].Value);
                                            Public.DBManagement.MainDB.CylaNoFactorExtraItems.CylaNoFactorExtraItems_factorPK = newHeaderPK;
                                            Public.DBManagement.MainDB.CylaNoFactorExtraItems.CylaNoFactorExtraItems_fpCode = Public.PublicVars.fpCode;
                                            Public.DBManagement.MainDB.CylaNoFactorExtraItems.Insert(Public.PublicVars.publicConString);
                                        }
                                    }
                                    // Writes one factorBody row and one cylaNoFactorBody row per
                                    // grid row, in grid order. currentRow is updated first, so a
                                    // failure inside the row is reported with that row's number.
                                    for (int row = 0; row < this.grid1.Rows.Count - 1; row++)
                                    {
                                        currentRow = row;
                                        // A null mostarName cell is replaced in the grid itself,
                                        // not just in the record. The ToString call further down
                                        // then cannot fail on it.
                                        if (this.grid1["mostarName", row].Value == null)
                                        {
                                            this.grid1["mostarName", row].Value = string.Empty;
                                        }
                                        Public.DBManagement.MainDB.FactorBody body = new Public.DBManagement.MainDB.FactorBody();
                                        body.Reset();
                                        // Maps the af cell's display text to a flag. Null, or the
                                        // label meaning "not calculated", gives 0. The label
                                        // meaning "calculated" gives 1. Any other text also leaves
                                        // 0.
                                        int afValue = 0;
                                        if (this.grid1["af", row].Value == null)
                                        {
                                            afValue = 0;
                                        }
                                        else if (this.grid1["af", row].Value.ToString() == "محاسبه نشود")
                                        {
                                            afValue = 0;
                                        }
                                        else if (this.grid1["af", row].Value.ToString() == "محاسبه شود")
                                        {
                                            afValue = 1;
                                        }
                                        body.af = afValue;
                                        // Quantities and amounts are read from the cells' Tag,
                                        // while ids such as anbarPK, kalaPK, vahedPK and
                                        // takhfifType are read from Value. The Tag holds the raw
                                        // number behind what the cell displays, so editing a
                                        // cell's Value alone does not change what is saved.
                                        body.bigUnitquantity = Convert.ToDouble(this.grid1["bigUnitQuantity", row].Tag);
                                        body.depoPK = Convert.ToInt64(this.grid1["anbarPK", row].Value);
                                        // An empty description cell is replaced in the grid before
                                        // its text is read.
                                        if (this.grid1["description", row].Value == null)
                                        {
                                            this.grid1["description", row].Value = "";
                                        }
                                        body.description = this.grid1["description", row].Value.ToString();
                                        body.afPart1Percent = afPart1Percent;
                                        body.afPart2Percent = afPart2Percent;
                                        body.headerCode = newHeaderPK;
                                        body.littleUnitQuantity = Convert.ToDouble(this.grid1["littleUnitQuantity", row].Tag);
                                        body.productPK = Convert.ToInt64(this.grid1["kalaPK", row].Value);
                                        // takhfifPrice and the three totalPrice fields are
                                        // converted to Int64. When the tag holds a double,
                                        // Convert.ToInt64 rounds to the nearest whole number with
                                        // ties to even: 1234.5 becomes 1234 and 1235.5 becomes
                                        // 1236.
                                        body.takhfifPrice = Convert.ToInt64(this.grid1["takhfifPrice", row].Tag);
                                        body.takhfifType = Convert.ToInt64(this.grid1["takhfifType", row].Value);
                                        body.totalPrice1 = Convert.ToInt64(this.grid1["totalPrice1", row].Tag);
                                        body.totalPrice2 = Convert.ToInt64(this.grid1["totalPrice2", row].Tag);
                                        body.totalPrice3 = Convert.ToInt64(this.grid1["totalPrice3", row].Tag);
                                        body.afPercent = Convert.ToDouble(this.grid1["afpercent", row].Value);
                                        body.afPrice = Convert.ToDouble(this.grid1["afPrice", row].Tag);
                                        // uniqPrice is rounded explicitly with Math.Round before
                                        // the conversion. Math.Round also rounds ties to even by
                                        // default, so 99.5 becomes 100 and 100.5 becomes 100.
                                        body.uniqPrice = Convert.ToInt64(Math.Round(Convert.ToDouble(this.grid1["uniqPrice", row].Tag)));
                                        body.unitPK = Convert.ToInt64(this.grid1["vahedPK", row].Value);
                                        body.quantity = Convert.ToDouble(this.grid1["quan", row].Value);
                                        body.mostarName = this.grid1["mostarName", row].Value.ToString();
                                        body.hazineh = Convert.ToDouble(this.grid1["hazineh", row].Tag);
                                        body.totalPrice25 = Convert.ToDouble(this.grid1["totalPrice25", row].Tag);
                                        body.uniqPriceArzi = Convert.ToDouble(this.grid1["uniqPriceArzi", row].Tag);
                                        body.arzPrice = Convert.ToDouble(this.grid1["arzPrice", row].Tag);
                                        body.fpCode = Public.PublicVars.fpCode;
                                        // The row number saved as radif is the row header cell's
                                        // value, not the loop index. Convert.ToInt64 of a null
                                        // header value gives 0.
                                        body.radif = Convert.ToInt64(this.grid1.Rows[row].HeaderCell.Value);
                                        // bkhadamatcarfix rows get their own recordType, matched
                                        // case-insensitively. Every other type is saved as plain
                                        // "factor".
                                        if (this.factorType.ToLower() == "bkhadamatcarfix")
                                        {
                                            body.recordType = "bkhadamatcarfixfactor";
                                        }
                                        else
                                        {
                                            body.recordType = "factor";
                                        }
                                        if (this.grid1["btUniqPrice", row].Tag == null)
                                        {
                                            this.grid1["btUniqPrice", row].Tag = "0";
                                            this.grid1["btUniqPrice", row].Value = 0;
                                        }
                                        else if (this.grid1["btUniqPrice", row].Tag.ToString() == "NaN")
                                        {
                                            this.grid1["btUniqPrice", row].Tag = "0";
                                            this.grid1["btUniqPrice", row].Value = 0;
                                        }
                                        body.btUniqPrice = Convert.ToDouble(this.grid1["btUniqPrice", row].Tag);
                                        body.minForooshPrice = Convert.ToDouble(this.grid1["minForooshPrice", row].Value);
                                        body.canSaveZeroPrice = Convert.ToInt64(this.grid1["canSaveZeroPrice", row].Value);
                                        // Each factorBody row is inserted before its extension
                                        // row, because the extension's bodyPK is derived from
                                        // factorBody's state right after this insert.
                                        body.Insert(Public.PublicVars.publicConString);
                                        Public.DBManagement.MainDB.CylaNoFactorBody.Reset();
                                        Public.DBManagement.MainDB.CylaNoFactorBody.CylaNoFactorBody_a = Convert.ToDouble(this.grid1["a", row].Tag);
                                        Public.DBManagement.MainDB.CylaNoFactorBody.CylaNoFactorBody_b = Convert.ToDouble(this.grid1["b", row].Tag);
                                        // bodyPK is computed from helper.maxNumber on factorBody's
                                        // pk minus one, taken right after body.Insert. This line
                                        // must stay after the insert and before any other
                                        // factorBody insert. Otherwise the link points at a
                                        // different row.
                                        Public.DBManagement.MainDB.CylaNoFactorBody.CylaNoFactorBody_bodyPK = Convert.ToInt64(helper.maxNumber("pk", "factorBody", Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1L);
                                        Public.DBManagement.MainDB.CylaNoFactorBody.CylaNoFactorBody_fpCode = Public.PublicVars.fpCode;
                                        Public.DBManagement.MainDB.CylaNoFactorBody.Insert(Public.PublicVars.publicConString);
                                    }
                                    // Records the finished header with "insert" only after all
                                    // rows are written, so it runs once per saved invoice.
                                    Public.TablesRec.factorHeaderRec(newHeaderPK, "insert", Public.PublicVars.fpCode);
                                    // Generates the sale documents from the new pk and
                                    // shenavarTbl. On this path all six calls run unconditionally,
                                    // including the two totals and the cost call. The edit path
                                    // makes some of them conditional.
                                    if (this.factorType == "foroosh")
                                    {
                                        Public.SodooreAsnad.Foroosh(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.TakhfifatForoosh(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.TakhfifatForooshTotal(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.AFForoosh(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.AFForooshTotal(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.HazinehFactorForoosh(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    }
                                    // Purchase counterpart of the six sale calls, all
                                    // unconditional.
                                    if (this.factorType == "kharid")
                                    {
                                        Public.SodooreAsnad.Kharid(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.TakhfifatKharid(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.TakhfifatKharidTotal(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.AFKharid(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.AFKharidTotal(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.HazinehFactorKharid(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    }
                                    if (this.factorType == "bforoosh")
                                    {
                                        Public.SodooreAsnad.BForoosh(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.TakhfifatBForoosh(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.TakhfifatBForooshTotal(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.AFBForoosh(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.AFBForooshTotal(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.HazinehFactorBForoosh(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    }
                                    if (this.factorType == "bkharid")
                                    {
                                        Public.SodooreAsnad.BKharid(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.TakhfifatBKharid(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.TakhfifatBKharidTotal(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.AFBKharid(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.AFBKharidTotal(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.HazinehFactorBKharid(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    }
                                    // pamani and damani each generate a single document.
                                    // bkhadamatcarfix and pishfactorforoosh generate none here.
                                    if (this.factorType == "pamani")
                                    {
                                        Public.SodooreAsnad.PAmani(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    }
                                    if (this.factorType == "damani")
                                    {
                                        Public.SodooreAsnad.DAmani(newHeaderPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    }
                                    // Builds the invoice-list query for the saved type: code, pk,
                                    // customer and date joined with contact names, newest code
                                    // first. A type outside the eight listed leaves the string
                                    // empty, and combo2_Refresh receives an empty query.
                                    string combo2Query = string.Empty;
                                    if (this.factorType == "foroosh")
                                    {
                                        combo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'foroosh') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }
                                    if (this.factorType.ToLower() == "bkhadamatcarfix")
                                    {
                                        combo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'bkhadamatcarfix') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }
                                    if (this.factorType == "kharid")
                                    {
                                        combo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'kharid') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }
                                    if (this.factorType == "bforoosh")
                                    {
                                        combo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'bforoosh') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }
                                    if (this.factorType == "bkharid")
                                    {
                                        combo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'bkharid') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }
                                    if (this.factorType == "pamani")
                                    {
                                        combo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'pamani') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }
                                    if (this.factorType == "damani")
                                    {
                                        combo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'damani') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }
                                    if (this.factorType == "pishfactorforoosh")
                                    {
                                        combo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'pishfactorforoosh') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }
                                    // Refreshes the invoice picker so it includes the newly
                                    // inserted invoice.
                                    this.combo2_Refresh(combo2Query);
                                    // Only kharid and bforoosh ask whether to print. The default
                                    // button is No, so pressing Enter skips printing.
                                    if ((this.factorType == "kharid") || (this.factorType == "bforoosh"))
                                    {
                                        if (MessageBox.Show("آیا فاکتور چاپ شود", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                        {
                                            this.printOnTime(newHeaderPK, "defPrinter");
                                        }
                                    }
                                    // For foroosh and bkharid, the settingKhazaneh flag decides
                                    // which amount BedehkarList opens with. "1" passes label9.Tag
                                    // and "0" passes 0.0. Any other value, or no settings row,
                                    // opens no dialog.
                                    if ((this.factorType == "foroosh") || (this.factorType == "bkharid"))
                                    {
                                        if (this.status == "new")
                                        {
                                            DataTable khazanehSetting = new DataTable();
                                            khazanehSetting = Public.DBManagement.MainAction.PublicSelect("select sendPriceToDaryaft from settingKhazaneh where fpCode = " + Public.PublicVars.fpCode.ToString());
                                            if (khazanehSetting.Rows.Count > 0)
                                            {
                                                if (khazanehSetting.Rows[0]["sendPriceToDaryaft"].ToString() == "1")
                                                {
                                                    // The dialog is shown modally inside a using block,
                                                    // so it is disposed when closed.
                                                    using (Selletra.BedehkarList bedehkar = new Selletra.BedehkarList(this.comboBox1.Tag.ToString(), this.calendar2.GetDate(), Convert.ToDouble(this.label9.Tag), this.factorType, newHeaderPK))
                                                    {
                                                        bedehkar.ShowDialog();
                                                    }
                                                }
                                                if (khazanehSetting.Rows[0]["sendPriceToDaryaft"].ToString() == "0")
                                                {
                                                    using (Selletra.BedehkarList bedehkar = new Selletra.BedehkarList(this.comboBox1.Tag.ToString(), this.calendar2.GetDate(), 0.0, this.factorType, newHeaderPK))
                                                    {
                                                        bedehkar.ShowDialog();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Every other type except pishfactorforoosh opens
                                        // BestankarList for the customer, date, type and new pk.
                                        // That dialog is not wrapped in using.
                                        if (this.factorType != "pishfactorforoosh")
                                        {
                                            if (this.status == "new")
                                            {
                                                new Selletra.BestankarList(this.comboBox1.Tag.ToString(), this.calendar2.GetDate(), this.factorType, newHeaderPK).ShowDialog();
                                            }
                                        }
                                    }
                                    // Reads Rows[0] without checking for a row. A period with no
                                    // settingSelleTra row throws into the catch, after the invoice
                                    // has been fully saved. If the flag is "1", the user is asked
                                    // whether to print the depot exit slip, with Yes as the
                                    // default button.
                                    if ((this.factorType == "foroosh") || (this.factorType == "bkharid"))
                                    {
                                        DataTable depoSetting = new DataTable();
                                        depoSetting = Public.DBManagement.MainAction.PublicSelect("select depoOutPrintMSG from settingselleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                                        if (depoSetting.Rows[0]["depoOutPrintMSG"].ToString() == "1")
                                        {
                                            if (MessageBox.Show("آیا می خواهید برگه خروج از انبار چاپ شود?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                            {
                                                this.PrintDepoOut();
                                            }
                                        }
                                    }
                                    // The SMS is sent before the confirmation message. The message
                                    // shows factorCode, which on this path equals the typed code.
                                    this.SendSMSNew(newHeaderPK);
                                    MessageBox.Show("فاکتور با شماره " + factorCode.ToString() + " ثبت شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                }
                                else
                                {
                                    // Reached when the typed code already exists for this type and
                                    // period. Nothing was inserted, although the documents for
                                    // previousHeaderPK were already removed above, and textBox6
                                    // and headerPK were already changed.
                                    MessageBox.Show("کد فاکتور قبلا ثبت شده است ، لطفا کد دیگری وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.nTextBox1.Focus();
                                }
                            }
                            else
                            {
                                // Permission denied for creating. Nothing below runs, but the
                                // reset at the bottom still clears the form.
                                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        // Edit path, taken when status is "edit". All checks and returns come
                        // before the first write, so a blocked edit leaves the database unchanged.
                        if (this.status == "edit")
                        {
                            try
                            {
                                // Moves the current cell to column 0 of its row. The empty catch
                                // covers a grid with no current cell, where CurrentCell is null
                                // and reading RowIndex throws.
                                this.grid1.CurrentCell = this.grid1[0, this.grid1.CurrentCell.RowIndex];
                            }
                            catch
                            {
                            }
                            if (this.goEdit)
                            {
                                // CheckDataEdit reports through checkDataStatus, like CheckData on
                                // the new path. A false result ends the method before any write.
                                this.CheckDataEdit();
                                if (!this.checkDataStatus)
                                {
                                    return;
                                }
                                DataTable editSettingTable = new DataTable();
                                // Warning-only limit check for edits. It uses BedBesStatus over a
                                // wide fixed range and only proceeds when the balance is negative.
                                // The invoice's already-saved body total is subtracted so it is
                                // not counted twice.
                                if ((this.factorType == "foroosh") || (this.factorType == "bkharid"))
                                {
                                    editSettingTable = Public.DBManagement.MainAction.PublicSelect("select saqfForooshMSG from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                                    if (editSettingTable.Rows.Count >= 1)
                                    {
                                        if (editSettingTable.Rows[0]["saqfForooshMSG"].ToString() == "1")
                                        {
                                            // The whole-range balance is fetched again here,
                                            // rather than reusing lastBedehi, which only runs up
                                            // to the invoice date.
                                            double totalBed = Public.Class1.BedBesStatus(this.comboBox1.Tag.ToString(), "1300/01/01", "1450/01/01", Public.PublicVars.fpCode);
                                            if (totalBed < 0.0)
                                            {
                                                editSettingTable = Public.DBManagement.MainAction.PublicSelect("select saqfForoosh from contacts where pk = " + this.comboBox1.Tag?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                                if ((editSettingTable.Rows.Count >= 1) && (Convert.ToDouble(editSettingTable.Rows[0]["saqfForoosh"]) > 0.0))
                                                {
                                                    DataTable headerTable = new DataTable();
                                                    headerTable = Public.DBManagement.MainAction.PublicSelect("select pk from factorHeader where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + this.nTextBox1.SimpleText + " and factortype = '" + this.factorType + "'");
                                                    DataTable sumTable = new DataTable();
                                                    // Sums totalPrice3 of the body rows stored for the
                                                    // header found by the code in nTextBox1. These are
                                                    // the values before this save writes anything.
                                                    sumTable = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + headerTable.Rows[0]["pk"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                                    // Worked example: a balance of -3000, a stored total
                                                    // of 1000 and 1200 in label9.Tag give 3000 - 1000 +
                                                    // 1200 = 3200. That exceeds a limit of 3000, so the
                                                    // warning shows. With a limit of 3500 it would not.
                                                    if (((Math.Abs(totalBed) - Convert.ToDouble(sumTable.Rows[0]["totalPrice"])) + Convert.ToDouble(this.label9.Tag)) > Convert.ToDouble(editSettingTable.Rows[0]["saqfForoosh"]))
                                                    {
                                                        MessageBox.Show("بدهکاری این مشتری از سقف فروش بیشتر شده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // Blocking twin for edits, controlled by saqfForooshLetFactor and
                                // using the same arithmetic. A breach returns before the header,
                                // body or document tables are touched.
                                if ((this.factorType == "foroosh") || (this.factorType == "bkharid"))
                                {
                                    editSettingTable = Public.DBManagement.MainAction.PublicSelect("select saqfForooshLetFactor from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                                    if (editSettingTable.Rows.Count >= 1)
                                    {
                                        if (editSettingTable.Rows[0]["saqfForooshLetFactor"].ToString() == "1")
                                        {
                                            double balance = Public.Class1.BedBesStatus(this.comboBox1.Tag.ToString(), "1300/01/01", "1450/01/01", Public.PublicVars.fpCode);
                                            if (balance < 0.0)
                                            {
                                                editSettingTable = Public.DBManagement.MainAction.PublicSelect("select saqfForoosh from contacts where pk = " + this.comboBox1.Tag?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                                if ((editSettingTable.Rows.Count >= 1) && (Convert.ToDouble(editSettingTable.Rows[0]["saqfForoosh"]) > 0.0))
                                                {
                                                    DataTable limitHeaderTable = new DataTable();
                                                    limitHeaderTable = Public.DBManagement.MainAction.PublicSelect("select pk from factorHeader where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + this.nTextBox1.SimpleText + " and factortype = '" + this.factorType + "'");
                                                    DataTable limitSumTable = new DataTable();
                                                    limitSumTable = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + limitHeaderTable.Rows[0]["pk"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                                    if (((Math.Abs(balance) - Convert.ToDouble(limitSumTable.Rows[0]["totalPrice"])) + Convert.ToDouble(this.label9.Tag)) > Convert.ToDouble(editSettingTable.Rows[0]["saqfForoosh"]))
                                                    {
                                                        MessageBox.Show("بدهکاری این مشتری از سقف فروش بیشتر شده ، در نتیجه اجازه ثبت فاکتور جدید ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // Converts the motoriPardakht bool to 0 or 1 for concatenation
                                // into the header UPDATE below.
                                int motoriPardakhtValue = 0;
                                if (!motoriPardakht)
                                {
                                    motoriPardakhtValue = 0;
                                }
                                else
                                {
                                    motoriPardakhtValue = 1;
                                }
                                // Rows the user removed from the grid are deleted by pk. The
                                // cylaNoFactorBody row keyed by that pk goes first, then the
                                // factorBody row. The list is cleared afterwards, so a second save
                                // does not repeat the deletes.
                                if (this.deletedRowsPK.Count > 0)
                                {
                                    for (int deletedRow = 0; deletedRow < this.deletedRowsPK.Count; deletedRow++)
                                    {
                                        Public.DBManagement.MainAction.PublicIUD("delete from cylaNoFactorBody where bodyPK = " + this.deletedRowsPK[deletedRow]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                        Public.DBManagement.MainAction.PublicIUD("delete from factorBody where pk = " + this.deletedRowsPK[deletedRow]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                    }
                                    this.deletedRowsPK.Clear();
                                }
                                // projectPK is only refreshed when textBox2 has a tag. Otherwise
                                // the field keeps its earlier value and that value is written to
                                // the header.
                                if (this.textBox2.Tag != null)
                                {
                                    this.projectPK = Convert.ToInt64(this.textBox2.Tag);
                                }
                                // An empty textBox6 gets a number from maxNumberFactor, using the
                                // year part of the invoice's own date and the invoice code, unlike
                                // the new path, which uses the current date and 0. A filled
                                // textBox6 is kept as is.
                                if (this.textBox6.Text == string.Empty)
                                {
                                    this.textBox6.Text = Class1.maxNumberFactor(this.factorType, this.comboBoxEx2.SelectedItem.Tag.ToString(), this.calendar2.GetDate().Substring(0, 4), Convert.ToInt64(this.nTextBox1.SimpleText));
                                }
                                // Rewrites the header found by firstFactorNo, type and period, and
                                // sets code to the typed value, so a changed number renames the
                                // invoice. Text fields have single quotes doubled before
                                // concatenation. Numeric boxes and tags are inserted as raw text,
                                // so each must already hold a valid number.
                                Public.DBManagement.MainAction.PublicIUD("update factorHeader set customerPK = " + this.comboBox1.Tag?.ToString() + " ,code = " + this.nTextBox1.SimpleText + ", date = '" + this.calendar2.GetDate() + " " + this.time1.GetTime() + "',time = '" + this.time1.GetTime() + "' , baseCode = '" + this.nTextBox3.SimpleText + "' ,takhfifTypeall = " + this.comboBox3.SelectedIndex.ToString() + " , takhfifPriceAll = " + this.nTextBox2.SimpleText + " , ashkhasName = '" + ashkhasName?.Replace("'", "''") + "',hazinehPrice = " + this.label25.Tag?.ToString() + ",hazinehDescription = '" + hazinehDescription?.Replace("'", "''") + "',hazinehType = " + this.comboBox5.SelectedIndex.ToString() + ",shenavar = '" + Public.Class1.MakeShenavarToString(this.shenavarTbl)?.Replace("'", "''") + "' , hazinehValue = " + this.nTextBox4.SimpleText + ",description = '" + this.textBox1.Text.Trim().Replace("'", "''") + "',motoriName = '" + motoriName?.Replace("'", "''") + "',projectPK = " + this.projectPK.ToString() + ",motoriTel = '" + motoriTel?.Replace("'", "''") + "',motoriPardakht = " + motoriPardakhtValue.ToString() + " where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + this.firstFactorNo.ToString() + " and factortype = '" + this.factorType + "'");
                                DataTable headerPkTable = new DataTable();
                                // From here the header is found by its possibly new code, which
                                // the UPDATE above has already written.
                                headerPkTable = Public.DBManagement.MainAction.PublicSelect("select pk from factorHeader where code = " + this.nTextBox1.SimpleText + " and factorType = '" + this.factorType + "' and fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (headerPkTable.Rows.Count > 0)
                                {
                                    DataTable extraHeaderTable = new DataTable();
                                    extraHeaderTable = Public.DBManagement.MainAction.PublicSelect("select pk from cylaNoFactorHeader where headerPK = " + headerPkTable.Rows[0]["pk"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                    // An invoice without a cylaNoFactorHeader row gets one built
                                    // exactly as on the new path: numeric boxes always, positive
                                    // amounts and picture codes only when positive, and non-empty
                                    // texts trimmed.
                                    if (extraHeaderTable.Rows.Count < 1)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.Reset();
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_fpCode = Public.PublicVars.fpCode;
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnPerson = Convert.ToDouble(this.nTextBox26.SimpleText);
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnDay = Convert.ToDouble(this.nTextBox8.SimpleText);
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnSalary = Convert.ToDouble(this.nTextBox9.SimpleText);
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnFood = Convert.ToDouble(this.nTextBox10.SimpleText);
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnTransport = Convert.ToDouble(this.nTextBox11.SimpleText);
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnJarsaqil = Convert.ToDouble(this.nTextBox12.SimpleText);
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnBar = Convert.ToDouble(this.nTextBox13.SimpleText);
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnOther = Convert.ToDouble(this.nTextBox19.SimpleText);
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnZaribSood = Convert.ToDouble(this.nTextBox18.SimpleText);
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_factorType = this.comboBoxEx2.SelectedItem.Tag.ToString();
                                        if (Convert.ToInt64(this.pictureBox1.Tag) > 0L)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_picture1Code = Convert.ToInt64(this.pictureBox1.Tag);
                                        }
                                        if (Convert.ToInt64(this.pictureBox2.Tag) > 0L)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_picture2Code = Convert.ToInt64(this.pictureBox2.Tag);
                                        }
                                        if (Convert.ToInt64(this.pictureBox3.Tag) > 0L)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_picture3Code = Convert.ToInt64(this.pictureBox3.Tag);
                                        }
                                        if (Convert.ToDouble(this.nTextBox6.SimpleText) > 0.0)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hamlNasb = Convert.ToDouble(this.nTextBox6.SimpleText);
                                        }
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_headerPK = Convert.ToInt64(headerPkTable.Rows[0]["pk"]);
                                        if (Convert.ToDouble(this.nTextBox5.SimpleText) > 0.0)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_noorPardazi = Convert.ToDouble(this.nTextBox5.SimpleText);
                                        }
                                        if (Convert.ToDouble(this.nTextBox7.SimpleText) > 0.0)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_noorPardaziB = Convert.ToDouble(this.nTextBox7.SimpleText);
                                        }
                                        if (this.richTextBoxEx2.Text != string.Empty)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_information = this.richTextBoxEx2.Text.Trim();
                                        }
                                        if (this.richTextBoxEx3.Text != string.Empty)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_pardakht = this.richTextBoxEx3.Text.Trim();
                                        }
                                        if (this.richTextBoxEx1.Text != string.Empty)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_tahvil = this.richTextBoxEx1.Text.Trim();
                                        }
                                        if (this.richTextBoxEx4.Text != string.Empty)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_taahod = this.richTextBoxEx4.Text.Trim();
                                        }
                                        if (this.richTextBoxEx5.Text != string.Empty)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_zemanat = this.richTextBoxEx5.Text.Trim();
                                        }
                                        if (this.richTextBoxEx6.Text != string.Empty)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_poosheshSazeh = this.richTextBoxEx6.Text.Trim();
                                        }
                                        if (this.richTextBoxEx7.Text != string.Empty)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_parcheType = this.richTextBoxEx7.Text.Trim();
                                        }
                                        if (this.textBox6.Text != string.Empty)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_pishFactorCode = this.textBox6.Text.Trim();
                                        }
                                        if (this.textBox7.Text != string.Empty)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_pCode = this.textBox7.Text.Trim();
                                        }
                                        if (this.textBox8.Text != string.Empty)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_subject = this.textBox8.Text.Trim();
                                        }
                                        if (this.textBox9.Text != string.Empty)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_mPerson = this.textBox9.Text.Trim();
                                        }
                                        if (this.textBox10.Text != string.Empty)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_tahiyeh = this.textBox10.Text.Trim();
                                        }
                                        if (this.textBox11.Text != string.Empty)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_taeed = this.textBox11.Text.Trim();
                                        }
                                        if (this.richTextBoxEx8.Text != string.Empty)
                                        {
                                            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_khadamatDescription = this.richTextBoxEx8.Text.Trim();
                                        }
                                        Public.DBManagement.MainDB.CylaNoFactorHeader.Insert(Public.PublicVars.publicConString);
                                    }
                                    else
                                    {
                                        // A null or empty picture tag becomes 0, so the UPDATE
                                        // below can convert all three tags. Convert.ToInt64 of an
                                        // empty string would throw.
                                        if ((this.pictureBox1.Tag == null) || (this.pictureBox1.Tag.ToString() == ""))
                                        {
                                            this.pictureBox1.Tag = 0;
                                        }
                                        if ((this.pictureBox2.Tag == null) || (this.pictureBox2.Tag.ToString() == ""))
                                        {
                                            this.pictureBox2.Tag = 0;
                                        }
                                        if ((this.pictureBox3.Tag == null) || (this.pictureBox3.Tag.ToString() == ""))
                                        {
                                            this.pictureBox3.Tag = 0;
                                        }
                                        // Unlike the insert, the UPDATE writes every field: zero
                                        // amounts, zero picture codes and empty texts replace
                                        // stored values. information is the only text not trimmed.
                                        // As in the header UPDATE, numeric boxes go in as raw
                                        // text.
                                        Public.DBManagement.MainAction.PublicIUD("update cylaNoFactorHeader set noorpardazi = " + this.nTextBox5.SimpleText + " , hamlnasb = " + this.nTextBox6.SimpleText + ",pishFactorCode = '" + this.textBox6.Text.Trim().Replace("'", "''") + "' ,noorpardaziB = " + this.nTextBox7.SimpleText + ",pCode = '" + this.textBox7.Text.Trim().Replace("'", "''") + "' ,subject = '" + this.textBox8.Text.Trim().Replace("'", "''") + "' ,mPerson = '" + this.textBox9.Text.Trim().Replace("'", "''") + "' ,tahiyeh = '" + this.textBox10.Text.Trim().Replace("'", "''") + "' ,taeed = '" + this.textBox11.Text.Trim().Replace("'", "''") + "' ,information = '" + this.richTextBoxEx2.Text.Replace("'", "''") + "' ,pardakht = '" + this.richTextBoxEx3.Text.Trim().Replace("'", "''") + "' ,tahvil = '" + this.richTextBoxEx1.Text.Trim().Replace("'", "''") + "' ,taahod = '" + this.richTextBoxEx4.Text.Trim().Replace("'", "''") + "' ,zemanat = '" + this.richTextBoxEx5.Text.Trim().Replace("'", "''") + "' ,hnPerson = " + this.nTextBox26.SimpleText + ",hnDay = " + this.nTextBox8.SimpleText + ",hnSalary = " + this.nTextBox9.SimpleText + ",hnFood = " + this.nTextBox10.SimpleText + ",hnTransport = " + this.nTextBox11.SimpleText + ",hnJarsaqil = " + this.nTextBox12.SimpleText + ",hnBar = " + this.nTextBox13.SimpleText + ",hnOther = " + this.nTextBox19.SimpleText + ",hnZaribSood = " + this.nTextBox18.SimpleText + ",poosheshSazeh = '" + this.richTextBoxEx6.Text.Trim().Replace("'", "''") + "' ,parcheType = '" + this.richTextBoxEx7.Text.Trim().Replace("'", "''") + "' ,factorType = '" + this.comboBoxEx2.SelectedItem.Tag.ToString() + "' ,picture1Code = " + Convert.ToInt64(this.pictureBox1.Tag).ToString() + ",picture2Code = " + Convert.ToInt64(this.pictureBox2.Tag).ToString() + ",picture3Code = " + Convert.ToInt64(this.pictureBox3.Tag).ToString() + ",khadamatDescription = '" + this.richTextBoxEx8.Text.Trim().Replace("'", "''") + "'  where headerPK = " + headerPkTable.Rows[0]["pk"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                    }
                                }
                                // Writes an edit entry to the user history. The description uses
                                // the typed code rather than factorCode, since no new code is
                                // derived on this path.
                                Public.DBManagement.MainDB.UsersHistory.Reset();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح " + helper.GetFactorType(this.factorType) + " شماره " + this.nTextBox1.SimpleText + " | مشتری : " + this.comboBox1.Text.Trim();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "kfFactor";
                                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                                // Extra items are replaced wholesale. All rows for this.headerPK
                                // are deleted, with no period filter, and grid3's rows except the
                                // last are inserted again. An emptied grid3 leaves the invoice
                                // with no extra items.
                                Public.DBManagement.MainAction.PublicIUD("delete from CylaNoFactorExtraItems where factorPK = " + this.headerPK.ToString());
                                if (this.grid3.Rows.Count > 1)
                                {
                                    for (int editExtraRow = 0; editExtraRow < (this.grid3.Rows.Count - 1); editExtraRow++)
                                    {
                                        Public.DBManagement.MainDB.CylaNoFactorExtraItems.Reset();
                                        Public.DBManagement.MainDB.CylaNoFactorExtraItems.CylaNoFactorExtraItems_name = this.grid3["name3", editExtraRow].Value.ToString();
                                        Public.DBManagement.MainDB.CylaNoFactorExtraItems.CylaNoFactorExtraItems_price = Convert.ToDouble(this.grid3["price3", editExtraRow].Value);
                                        Public.DBManagement.MainDB.CylaNoFactorExtraItems.CylaNoFactorExtraItems_factorPK = this.headerPK;
                                        Public.DBManagement.MainDB.CylaNoFactorExtraItems.CylaNoFactorExtraItems_fpCode = Public.PublicVars.fpCode;
                                        Public.DBManagement.MainDB.CylaNoFactorExtraItems.Insert(Public.PublicVars.publicConString);
                                    }
                                }
                                // The edit path links residHavalehPK, while the new path linked
                                // residHavalehPK1. A new FactorRH row is inserted on each save
                                // while the field is positive.
                                if (residHavalehPK > 0L)
                                {
                                    Public.DBManagement.MainDB.FactorRH.Reset();
                                    Public.DBManagement.MainDB.FactorRH.FactorRH_factorPK = this.headerPK;
                                    Public.DBManagement.MainDB.FactorRH.FactorRH_fpCode = Public.PublicVars.fpCode;
                                    Public.DBManagement.MainDB.FactorRH.FactorRH_rhPK = Convert.ToInt64(residHavalehPK);
                                    Public.DBManagement.MainDB.FactorRH.Insert(Public.PublicVars.publicConString);
                                }
                                // As on the new path, a positive residHavalehPK1 marks that header
                                // inactive.
                                if (residHavalehPK1 > 0L)
                                {
                                    Public.DBManagement.MainAction.PublicIUD("update factorHeader set active = 0 where pk = " + residHavalehPK1.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                }
                                // Holds the af flag used in the UPDATE of existing rows. It is set
                                // inside each edited row before that row's UPDATE, and is declared
                                // outside the loop.
                                int itemsEditExist = 0;
                                // Only rows whose hidden edited cell holds "1" are written.
                                // Unchanged rows are skipped entirely. A null edited cell makes
                                // ToString throw into the catch, reported with that row's number.
                                for (int editRow = 0; editRow < (this.grid1.Rows.Count - 1); editRow++)
                                {
                                    currentRow = editRow;
                                    if (this.grid1["edited", editRow].Value.ToString() == "1")
                                    {
                                        // Null, empty, or the "not calculated" label gives 0, and
                                        // the "calculated" label gives 1. This flag is only used
                                        // by the UPDATE branch. The insert branch computes its own
                                        // newAfValue.
                                        if (this.grid1["af", editRow].Value == null)
                                        {
                                            itemsEditExist = 0;
                                        }
                                        else if (this.grid1["af", editRow].Value.ToString() == string.Empty)
                                        {
                                            itemsEditExist = 0;
                                        }
                                        else if (this.grid1["af", editRow].Value.ToString() == "محاسبه نشود")
                                        {
                                            itemsEditExist = 0;
                                        }
                                        else if (this.grid1["af", editRow].Value.ToString() == "محاسبه شود")
                                        {
                                            itemsEditExist = 1;
                                        }
                                        // An edited row without a pk was added during this edit
                                        // and is inserted as a new factorBody row under headerPK,
                                        // following the same field rules as the new path.
                                        if (this.grid1["pk", editRow].Value == null)
                                        {
                                            if (this.grid1["mostarName", editRow].Value == null)
                                            {
                                                this.grid1["mostarName", editRow].Value = string.Empty;
                                            }
                                            Public.DBManagement.MainDB.FactorBody body2 = new Public.DBManagement.MainDB.FactorBody();
                                            body2.Reset();
                                            int newAfValue = 0;
                                            if (this.grid1["af", editRow].Value == null)
                                            {
                                                newAfValue = 0;
                                            }
                                            else if (this.grid1["af", editRow].Value.ToString() == "محاسبه نشود")
                                            {
                                                newAfValue = 0;
                                            }
                                            else if (this.grid1["af", editRow].Value.ToString() == "محاسبه شود")
                                            {
                                                newAfValue = 1;
                                            }
                                            body2.af = newAfValue;
                                            body2.bigUnitquantity = Convert.ToDouble(this.grid1["bigUnitQuantity", editRow].Tag);
                                            body2.depoPK = Convert.ToInt64(this.grid1["anbarPK", editRow].Value);
                                            if (this.grid1["description", editRow].Value == null)
                                            {
                                                this.grid1["description", editRow].Value = "";
                                            }
                                            body2.description = this.grid1["description", editRow].Value.ToString();
                                            body2.headerCode = this.headerPK;
                                            body2.afPart1Percent = afPart1Percent;
                                            body2.afPart2Percent = afPart2Percent;
                                            // Here mostarName is trimmed before saving. The new
                                            // path stores it untrimmed.
                                            body2.mostarName = this.grid1["mostarName", editRow].Value.ToString().Trim();
                                            body2.littleUnitQuantity = Convert.ToDouble(this.grid1["littleUnitQuantity", editRow].Tag);
                                            body2.productPK = Convert.ToInt64(this.grid1["kalaPK", editRow].Value);
                                            body2.takhfifPrice = Convert.ToInt64(this.grid1["takhfifPrice", editRow].Tag);
                                            body2.takhfifType = Convert.ToInt64(this.grid1["takhfifType", editRow].Value);
                                            body2.totalPrice1 = Convert.ToInt64(this.grid1["totalPrice1", editRow].Tag);
                                            body2.totalPrice2 = Convert.ToInt64(this.grid1["totalPrice2", editRow].Tag);
                                            body2.totalPrice3 = Convert.ToInt64(this.grid1["totalPrice3", editRow].Tag);
                                            // afPercent is converted with Convert.ToInt64 on this
                                            // branch. A double of 9.5 becomes 10 and 10.5 becomes
                                            // 10, with ties to even.
                                            body2.afPercent = Convert.ToInt64(this.grid1["afpercent", editRow].Value);
                                            body2.afPrice = Convert.ToDouble(this.grid1["afPrice", editRow].Tag);
                                            body2.uniqPrice = Convert.ToInt64(Math.Round(Convert.ToDouble(this.grid1["uniqPrice", editRow].Tag)));
                                            body2.unitPK = Convert.ToInt64(this.grid1["vahedPK", editRow].Value);
                                            body2.quantity = Convert.ToDouble(this.grid1["quan", editRow].Value);
                                            body2.hazineh = Convert.ToDouble(this.grid1["hazineh", editRow].Tag);
                                            body2.totalPrice25 = Convert.ToDouble(this.grid1["totalPrice25", editRow].Tag);
                                            body2.uniqPriceArzi = Convert.ToDouble(this.grid1["uniqPriceArzi", editRow].Tag);
                                            body2.arzPrice = Convert.ToDouble(this.grid1["arzPrice", editRow].Tag);
                                            body2.minForooshPrice = Convert.ToDouble(this.grid1["minForooshPrice", editRow].Value);
                                            body2.fpCode = Public.PublicVars.fpCode;
                                            body2.radif = Convert.ToInt64(this.grid1.Rows[editRow].HeaderCell.Value);
                                            if (this.factorType.ToLower() == "bkhadamatcarfix")
                                            {
                                                body2.recordType = "bkhadamatcarfixfactor";
                                            }
                                            else
                                            {
                                                body2.recordType = "factor";
                                            }
                                            body2.btUniqPrice = Convert.ToDouble(this.grid1["btUniqPrice", editRow].Tag);
                                            body2.canSaveZeroPrice = Convert.ToInt64(this.grid1["canSaveZeroPrice", editRow].Value);
                                            // As on the new path, the extension row's bodyPK is
                                            // derived from helper.maxNumber right after this
                                            // insert, so the two lines must stay in this order.
                                            body2.Insert(Public.PublicVars.publicConString);
                                            Public.DBManagement.MainDB.CylaNoFactorBody.Reset();
                                            Public.DBManagement.MainDB.CylaNoFactorBody.CylaNoFactorBody_a = Convert.ToDouble(this.grid1["a", editRow].Tag);
                                            Public.DBManagement.MainDB.CylaNoFactorBody.CylaNoFactorBody_b = Convert.ToDouble(this.grid1["b", editRow].Tag);
                                            Public.DBManagement.MainDB.CylaNoFactorBody.CylaNoFactorBody_bodyPK = Convert.ToInt64(helper.maxNumber("pk", "factorBody", Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1L);
                                            Public.DBManagement.MainDB.CylaNoFactorBody.CylaNoFactorBody_fpCode = Public.PublicVars.fpCode;
                                            Public.DBManagement.MainDB.CylaNoFactorBody.Insert(Public.PublicVars.publicConString);
                                        }
                                        else
                                        {
                                            // An existing row is rewritten in place by its pk. A
                                            // null mostarName is replaced in the grid first,
                                            // matching the new path.
                                            if (this.grid1["mostarName", editRow].Value == null)
                                            {
                                                this.grid1["mostarName", editRow].Value = string.Empty;
                                            }
                                            // Every amount comes from the cell Tag as raw text,
                                            // with no rounding, unlike the insert, which converts
                                            // to Int64. A null Tag becomes an empty string through
                                            // ?., leaving a gap in the SQL that makes the
                                            // statement fail into the catch.
                                            Public.DBManagement.MainAction.PublicIUD("update factorBody set productPK = " + this.grid1["kalaPK", editRow].Value?.ToString() + " , depoPK = " + this.grid1["anbarPK", editRow].Value?.ToString() + ", unitPK = " + this.grid1["vahedPK", editRow].Value?.ToString() + ", bigUnitQuantity = " + this.grid1["bigUnitQuantity", editRow].Tag?.ToString() + " , littleUnitQuantity = " + this.grid1["littleUnitQuantity", editRow].Tag?.ToString() + " , uniqPrice = " + this.grid1["uniqPrice", editRow].Tag?.ToString() + " , totalPrice1 =  " + this.grid1["totalPrice1", editRow].Tag?.ToString() + " , takhfifType = " + this.grid1["takhfifType", editRow].Value?.ToString() + " , mostarName = '" + this.grid1["mostarName", editRow].Value?.ToString().Replace("'", "''") + "' , takhfifPrice = " + this.grid1["takhfifPrice", editRow].Tag?.ToString() + " ,radif = " + Convert.ToInt64(this.grid1.Rows[editRow].HeaderCell.Value).ToString() + ", totalPrice2 = " + this.grid1["totalPrice2", editRow].Tag?.ToString() + ", btUniqPrice = " + this.grid1["btUniqPrice", editRow].Tag?.ToString() + ", arzPrice = " + this.grid1["arzPrice", editRow].Tag?.ToString() + ", uniqPriceArzi = " + this.grid1["uniqPriceArzi", editRow].Tag?.ToString() + ", totalPrice3 = " + this.grid1["totalPrice3", editRow].Tag?.ToString() + ", description = '" + this.grid1["description", editRow].Value?.ToString().Replace("'", "''") + "', totalPrice25 = " + this.grid1["totalPrice25", editRow].Tag?.ToString() + ", afPrice = " + this.grid1["afPrice", editRow].Tag?.ToString() + ", hazineh = " + this.grid1["hazineh", editRow].Tag?.ToString() + ", canSaveZeroPrice = " + this.grid1["canSaveZeroPrice", editRow].Value?.ToString() + ", quantity = " + this.grid1["quan", editRow].Value?.ToString() + " , afpercent = " + this.grid1["afpercent", editRow].Value?.ToString() + ", af = " + itemsEditExist.ToString() + "  where fpCode = " + Public.PublicVars.fpCode.ToString() + " and  pk = " + this.grid1["pk", editRow].Value?.ToString());
                                            DataTable extraBodyTable = new DataTable();
                                            // A body row saved without a cylaNoFactorBody row gets
                                            // one now. Otherwise a and b are updated in place from
                                            // the cell tags.
                                            extraBodyTable = Public.DBManagement.MainAction.PublicSelect("select * from cylaNoFactorBody where bodyPK = " + this.grid1["pk", editRow].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                            if (extraBodyTable.Rows.Count < 1)
                                            {
                                                Public.DBManagement.MainDB.CylaNoFactorBody.Reset();
                                                Public.DBManagement.MainDB.CylaNoFactorBody.CylaNoFactorBody_a = Convert.ToDouble(this.grid1["a", editRow].Tag);
                                                Public.DBManagement.MainDB.CylaNoFactorBody.CylaNoFactorBody_b = Convert.ToDouble(this.grid1["b", editRow].Tag);
                                                Public.DBManagement.MainDB.CylaNoFactorBody.CylaNoFactorBody_bodyPK = Convert.ToInt64(this.grid1["pk", editRow].Value);
                                                Public.DBManagement.MainDB.CylaNoFactorBody.CylaNoFactorBody_fpCode = Public.PublicVars.fpCode;
                                                Public.DBManagement.MainDB.CylaNoFactorBody.Insert(Public.PublicVars.publicConString);
                                            }
                                            else
                                            {
                                                Public.DBManagement.MainAction.PublicIUD("update cylanoFactorBody set a=" + this.grid1["a", editRow].Tag?.ToString() + " , b = " + this.grid1["b", editRow].Tag?.ToString() + " where fpCode = " + Public.PublicVars.fpCode.ToString() + " and bodyPK = " + this.grid1["pk", editRow].Value?.ToString());
                                            }
                                        }
                                    }
                                }
                                // delPK lists pks whose documents must be removed individually.
                                // For each one, DeleteShenavar runs per type code and
                                // DeleteWithSomeType removes the listed codes in one call. Only
                                // foroosh, kharid, bforoosh and bkharid have lists here.
                                for (int deletedIndex = 0; deletedIndex < this.delPK.Count; deletedIndex++)
                                {
                                    if (this.factorType == "foroosh")
                                    {
                                        ArrayList list = new ArrayList();
                                        list.Add(8);
                                        list.Add(16);
                                        list.Add(44);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[deletedIndex]), 8, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[deletedIndex]), 16, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[deletedIndex]), 44, Public.PublicVars.fpCode, "foroosh");
                                        Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.delPK[deletedIndex]), list, Public.PublicVars.fpCode, "foroosh");
                                    }
                                    if (this.factorType == "kharid")
                                    {
                                        ArrayList list2 = new ArrayList();
                                        list2.Add(10);
                                        list2.Add(18);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[deletedIndex]), 10, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[deletedIndex]), 18, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.delPK[deletedIndex]), list2, Public.PublicVars.fpCode);
                                    }
                                    if (this.factorType == "bforoosh")
                                    {
                                        ArrayList list3 = new ArrayList();
                                        list3.Add(6);
                                        list3.Add(9);
                                        list3.Add(17);
                                        list3.Add(44);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[deletedIndex]), 6, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[deletedIndex]), 9, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[deletedIndex]), 17, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[deletedIndex]), 44, Public.PublicVars.fpCode, "bforoosh");
                                        Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.delPK[deletedIndex]), list3, Public.PublicVars.fpCode, "bforoosh");
                                    }
                                    if (this.factorType == "bkharid")
                                    {
                                        ArrayList list4 = new ArrayList();
                                        list4.Add(11);
                                        list4.Add(19);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[deletedIndex]), 11, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[deletedIndex]), 19, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.delPK[deletedIndex]), list4, Public.PublicVars.fpCode);
                                    }
                                }
                                // Before regenerating, the header's documents are removed. foroosh
                                // uses six codes without the type string, while bforoosh and
                                // bkharid add a seventh code with their type string. These
                                // deletions must run before the generation calls below.
                                if (this.factorType == "foroosh")
                                {
                                    ArrayList headerList = new ArrayList();
                                    headerList.Add(4);
                                    headerList.Add(8);
                                    headerList.Add(12);
                                    headerList.Add(16);
                                    headerList.Add(20);
                                    headerList.Add(49);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 4, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 8, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 12, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 16, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 20, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 49, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.headerPK), headerList, Public.PublicVars.fpCode);
                                }
                                if (this.factorType == "kharid")
                                {
                                    ArrayList headerList2 = new ArrayList();
                                    headerList2.Add(5);
                                    headerList2.Add(10);
                                    headerList2.Add(14);
                                    headerList2.Add(18);
                                    headerList2.Add(22);
                                    headerList2.Add(50);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 5, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 10, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 14, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 18, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 22, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 50, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.headerPK), headerList2, Public.PublicVars.fpCode);
                                }
                                if (this.factorType == "bforoosh")
                                {
                                    ArrayList headerList3 = new ArrayList();
                                    headerList3.Add(6);
                                    headerList3.Add(9);
                                    headerList3.Add(13);
                                    headerList3.Add(17);
                                    headerList3.Add(21);
                                    headerList3.Add(51);
                                    headerList3.Add(44);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 6, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 9, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 13, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 17, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 21, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 51, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 44, Public.PublicVars.fpCode, "bforoosh");
                                    Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.headerPK), headerList3, Public.PublicVars.fpCode, "bforoosh");
                                }
                                if (this.factorType == "bkharid")
                                {
                                    ArrayList headerList4 = new ArrayList();
                                    headerList4.Add(7);
                                    headerList4.Add(11);
                                    headerList4.Add(15);
                                    headerList4.Add(19);
                                    headerList4.Add(23);
                                    headerList4.Add(52);
                                    headerList4.Add(44);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 7, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 11, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 15, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 19, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 23, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 52, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 44, Public.PublicVars.fpCode, "bkharid");
                                    Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.headerPK), headerList4, Public.PublicVars.fpCode, "bkharid");
                                }
                                // pamani and damani removals are wrapped in empty catches, so a
                                // failure there neither stops the save nor reaches the error
                                // message.
                                if (this.factorType == "pamani")
                                {
                                    try
                                    {
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 38, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.Delete(Convert.ToInt64(this.headerPK), 38, Public.PublicVars.fpCode);
                                    }
                                    catch
                                    {
                                    }
                                }
                                if (this.factorType == "damani")
                                {
                                    try
                                    {
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 39, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.Delete(Convert.ToInt64(this.headerPK), 39, Public.PublicVars.fpCode);
                                    }
                                    catch
                                    {
                                    }
                                }
                                // Regenerates documents for headerPK from shenavarTbl. For foroosh
                                // and kharid, the total-discount call only runs when label8.Tag is
                                // positive and the cost call only when nTextBox4 is positive. The
                                // AF total call is not made for these two types.
                                if (this.factorType == "foroosh")
                                {
                                    Public.SodooreAsnad.Foroosh(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.TakhfifatForoosh(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    if (Convert.ToDouble(this.label8.Tag) > 0.0)
                                    {
                                        Public.SodooreAsnad.TakhfifatForooshTotal(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    }
                                    Public.SodooreAsnad.AFForoosh(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    if (Convert.ToDouble(this.nTextBox4.SimpleText) > 0.0)
                                    {
                                        Public.SodooreAsnad.HazinehFactorForoosh(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    }
                                }
                                if (this.factorType == "kharid")
                                {
                                    Public.SodooreAsnad.Kharid(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.TakhfifatKharid(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    if (Convert.ToDouble(this.label8.Tag) > 0.0)
                                    {
                                        Public.SodooreAsnad.TakhfifatKharidTotal(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    }
                                    Public.SodooreAsnad.AFKharid(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    if (Convert.ToDouble(this.nTextBox4.SimpleText) > 0.0)
                                    {
                                        Public.SodooreAsnad.HazinehFactorKharid(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    }
                                }
                                // bforoosh and bkharid always regenerate both totals. Only their
                                // cost call depends on a positive nTextBox4.
                                if (this.factorType == "bforoosh")
                                {
                                    Public.SodooreAsnad.BForoosh(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.TakhfifatBForoosh(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.TakhfifatBForooshTotal(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.AFBForoosh(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.AFBForooshTotal(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    if (Convert.ToDouble(this.nTextBox4.SimpleText) > 0.0)
                                    {
                                        Public.SodooreAsnad.HazinehFactorBForoosh(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    }
                                }
                                if (this.factorType == "bkharid")
                                {
                                    Public.SodooreAsnad.BKharid(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.TakhfifatBKharid(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.TakhfifatBKharidTotal(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.AFBKharid(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.AFBKharidTotal(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    if (Convert.ToDouble(this.nTextBox4.SimpleText) > 0.0)
                                    {
                                        Public.SodooreAsnad.HazinehFactorBKharid(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                    }
                                }
                                if (this.factorType == "pamani")
                                {
                                    Public.SodooreAsnad.PAmani(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                }
                                if (this.factorType == "damani")
                                {
                                    Public.SodooreAsnad.DAmani(this.headerPK.ToString(), this.shenavarTbl, Public.PublicVars.fpCode);
                                }
                                // Records the header with "update", after all body rows and
                                // documents are rewritten.
                                Public.TablesRec.factorHeaderRec(this.headerPK, "update", Public.PublicVars.fpCode);
                                // Same per-type list query as the new path, so the picker shows
                                // the edited code and customer. An unlisted type passes an empty
                                // string.
                                string editCombo2Query = string.Empty;
                                if (this.factorType == "foroosh")
                                {
                                    editCombo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'foroosh') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }
                                if (this.factorType.ToLower() == "bkhadamatcarfix")
                                {
                                    editCombo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'bkhadamatcarfix') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }
                                if (this.factorType == "kharid")
                                {
                                    editCombo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'kharid') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }
                                if (this.factorType == "bforoosh")
                                {
                                    editCombo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'bforoosh') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }
                                if (this.factorType == "bkharid")
                                {
                                    editCombo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'bkharid') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }
                                if (this.factorType == "pamani")
                                {
                                    editCombo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'pamani') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }
                                if (this.factorType == "damani")
                                {
                                    editCombo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'damani') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }
                                if (this.factorType == "pishfactorforoosh")
                                {
                                    editCombo2Query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'pishfactorforoosh') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }
                                this.combo2_Refresh(editCombo2Query);
                                // This dialog opens only when status is "new". The enclosing
                                // branch runs when status is "edit", and status is not changed in
                                // between.
                                if ((this.factorType == "kharid") || (this.factorType == "bforoosh"))
                                {
                                    if (this.status == "new")
                                    {
                                        new Selletra.BestankarList(this.comboBox1.Tag.ToString(), this.calendar2.GetDate(), this.factorType, this.headerPK).ShowDialog();
                                    }
                                }
                                // Same depot-exit prompt as the new path. It also reads Rows[0]
                                // without a row check, so a missing settings row sends the
                                // exception to the catch after the edit is saved.
                                if ((this.factorType == "foroosh") || (this.factorType == "bkharid"))
                                {
                                    DataTable editDepoSetting = new DataTable();
                                    editDepoSetting = Public.DBManagement.MainAction.PublicSelect("select depoOutPrintMSG from settingselleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                                    if (editDepoSetting.Rows[0]["depoOutPrintMSG"].ToString() == "1")
                                    {
                                        if (MessageBox.Show("آیا می خواهید برگه خروج از انبار چاپ شود?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                        {
                                            this.PrintDepoOut();
                                        }
                                    }
                                }
                                // The edit path confirms through SuccessMessage rather than a
                                // message naming the code.
                                Public.Class1.SuccessMessage();
                            }
                            else
                            {
                                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        // Clears status after either path. The next click matches neither branch
                        // until something sets status again.
                        this.status = string.Empty;
                    }
                    // Runs after both paths, including failed checks, denied permission and an
                    // empty date. It does not run after the customer or row-count failures or
                    // after any early return.
                    this.residHavalehStatus = string.Empty;
                    // dontDoActions is raised only around the simulated click and the tag reset,
                    // and is lowered right after.
                    this.dontDoActions = true;
                    // Triggers toolStripButton1's click handler programmatically. The flag raised
                    // on the line above is set for that handler's run.
                    this.toolStripButton1.PerformClick();
                    // Clears the selected customer key, so the next save fails the customer check
                    // until a customer is chosen again.
                    this.comboBox1.Tag = null;
                    this.dontDoActions = false;
                }
            }
            catch (Exception exception)
            {
                // The only handler for the whole save. It shows the exception text plus currentRow
                // + 1, and work already written before the failure stays in the database. For
                // example, a bad tag on grid index 4 reports "line : 5".
                MessageBox.Show(exception.Message + Environment.NewLine + "line : " + (currentRow + 1).ToString());
            }
            // Lowers the flag raised at the top. Control reaches this line after both a normal
            // finish and a caught exception.
            this.dontDoActionWhenSaving = false;
        }
    }
}
