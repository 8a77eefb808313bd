/*
 * Saves the factor shown on MainFormFactor when toolStripButton2 is clicked. With status "new" it
 * inserts a factorHeader row and its factorBody rows; with status "edit" it updates an existing
 * one. The handler reads form controls and fields shared with the rest of the partial class
 * (factorType, status, fpCode1, headerPK, firstFactorNo, grid1 and others) and runs common checks
 * first. Each branch then writes rows through the FactorHeader/FactorBody objects or string-built
 * MainAction SQL, clears and re-posts the Public.SodooreAsnad entries for the types that have
 * them, and refreshes the factor list. Balance, print, warehouse-exit and SMS dialogs follow as
 * settings require, and a click on toolStripButton1 runs last with dontDoActions raised.
 * EscapeSqlText prepares free text for the quoted literals in the edit branch's SQL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Public.DBManagement;
using Public.DBManagement.MainDB;

namespace Selletra
{
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// Turns any value into text for use inside a single-quoted SQL literal. Null becomes an
        /// empty string; anything else goes through ToString() and each single quote is doubled, so
        /// it's becomes it''s and the literal still ends at the quote the caller added. Only the
        /// edit branch's string-built UPDATE statements call it. Numeric values concatenated next
        /// to those literals do not pass through it.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Click handler for the save button. It runs the shared prechecks, then the status "new"
        /// branch (insert) or the status "edit" branch (update), then a common reset that clicks
        /// toolStripButton1. Failed checks mostly return directly, which skips that reset. The
        /// inner try reports exceptions with i + 1, where i is the last grid row index reached by a
        /// body loop. The outer try catches anything thrown by the prechecks before the inner try
        /// begins.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // mc1 is used later to map the customer to a contact key in fpCode1, to name the
                // factor type in history text, to update foreign-currency prices per row and to
                // check the edit lock.
                Public.Class1 mc1 = new Public.Class1();
                // Called before any check that can return. shenavarTbl goes into the header row
                // and into every SodooreAsnad posting call, and it is read only after this call.
                SetShenavarElements();
                // ma1 serves the threaded calls (PublicIUDThread, PublicSelectThread), which take
                // the connection string explicitly. The static MainAction.PublicSelect and
                // PublicIUD handle the other queries.
                MainAction ma1 = new MainAction();
                // Index of the grid row being saved. The error message shows it as i + 1. It stays
                // 0 when a failure happens before either body loop starts.
                int i = 0;

                try
                {
                    // EndEdit commits the cell still being typed into, so grid1 holds the final
                    // value before any row is read. Moving CurrentCell to the product column of
                    // the same row completes the commit.
                    this.grid1.EndEdit();
                    this.grid1.CurrentCell = this.grid1["product", this.grid1.CurrentCell.RowIndex];
                }
                catch
                {
                    // Reached when there is no current cell, because reading RowIndex on a null
                    // CurrentCell throws. The pending edit is still committed and the selection
                    // falls back to the product cell of row 0.
                    this.grid1.EndEdit();
                    this.grid1.CurrentCell = this.grid1["product", 0];
                }

                // An empty PrevDateUsersTbl leaves the date picker enabled. Otherwise Class1
                // decides, from the Shamsi date converted to Miladi and the current user key,
                // whether this user may save with that date. If not, calendar2 is cleared, so the
                // empty-date check further down shows its message and neither save branch runs.
                if (PrevDateUsersTbl.Rows.Count == 0)
                {
                    calendar2.Enabled = true;
                }
                else
                {
                    if (!Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)))
                    {
                        calendar2.ClearDate();
                    }
                }

                // Form-level flag that stays raised while the save runs. It is lowered at the end
                // of the handler and on the early return for a date outside the fiscal period. The
                // other returns leave it as it is.
                dontDoActionWhenSaving = true;

                // A hazineh value of zero or below forces comboBox5 to index 0, and that index is
                // stored as hazinehType. For example, "0" gives index 0, while "15" keeps the
                // user's choice.
                if (Convert.ToDouble(nTextBox4.SimpleText) <= 0)
                {
                    comboBox5.SelectedIndex = 0;
                }

                if (nTextBox4.Text == string.Empty)
                {
                    nTextBox4.Text = "0.0";
                }

                // When hasLock is not set, a cap applies. For the seven types that have a count
                // query, it counts the headers of that type in fpCode1. At 100 or more it shows
                // ExamVersion and returns without saving. With 99 existing rows the save proceeds;
                // with 100 it stops. For pishfactorforoosh no query runs, dtr1 stays an empty
                // table and the cap is not applied.
                if (!Public.PublicVars.hasLock)
                {
                    DataTable dtr1 = new DataTable();

                    if (factorType == "foroosh")
                    {
                        // The literal type in each query matches the branch's own test, so the
                        // count always covers exactly the type being saved.
                        dtr1 = MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'foroosh' and fpCode = " + fpCode1);
                    }

                    // This one test lowers factorType before comparing, so any casing of
                    // bkhadamatcarfix is counted. The other tests compare exact lowercase text.
                    if (factorType.ToLower() == "bkhadamatcarfix")
                    {
                        dtr1 = MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'bkhadamatcarfix' and fpCode = " + fpCode1);
                    }

                    if (factorType == "kharid")
                    {
                        dtr1 = MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'kharid' and fpCode = " + fpCode1);
                    }

                    if (factorType == "bforoosh")
                    {
                        dtr1 = MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'bforoosh' and fpCode = " + fpCode1);
                    }

                    if (factorType == "bkharid")
                    {
                        dtr1 = MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'bkharid' and fpCode = " + fpCode1);
                    }

                    if (factorType == "pamani")
                    {
                        dtr1 = MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'pamani' and fpCode = " + fpCode1);
                    }

                    if (factorType == "damani")
                    {
                        dtr1 = MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'damani' and fpCode = " + fpCode1);
                    }

                    // An empty table only happens when no count query ran. A SQL COUNT query
                    // returns one row even when nothing matches.
                    if (dtr1.Rows.Count < 1)
                    {
                    }
                    else
                    {
                        // The column is aliased co in every count query above. It holds the number
                        // of headers already saved for this type and fiscal period.
                        if (Convert.ToInt64(dtr1.Rows[0]["co"]) < 100)
                        {
                        }
                        else
                        {
                            // ExamVersion opens modally. The return skips the rest of the handler,
                            // including the final reset and the lowering of
                            // dontDoActionWhenSaving.
                            Public.ExamVersion exv = new Public.ExamVersion();
                            exv.ShowDialog();
                            return;
                        }
                    }

                    dtr1.Dispose();
                }

                try
                {
                    #region Foroosh

                    // Each permission block sets goNew from HasAccessIUD with the key "mainform" +
                    // type + "new", and goEdit with "mainform" + type + "Edit". A factorType that
                    // none of the blocks handles leaves both flags at whatever value they already
                    // had on the form.
                    if (factorType == "foroosh")
                    {
                        if (Public.Class1.HasAccessIUD("mainformforooshnew"))
                        {
                            goNew = true;
                        }
                        else
                        {
                            goNew = false;
                        }

                        if (Public.Class1.HasAccessIUD("mainformforooshEdit"))
                        {
                            goEdit = true;
                        }
                        else
                        {
                            goEdit = false;
                        }
                    }

                    #endregion

                    #region BKhadamatCylenia

                    // This block has the same shape as the others, using the keys
                    // mainformbkhadamatcarfixnew and mainformbkhadamatcarfixEdit.
                    if (factorType == "bkhadamatcarfix")
                    {
                        if (Public.Class1.HasAccessIUD("mainformbkhadamatcarfixnew"))
                        {
                            goNew = true;
                        }
                        else
                        {
                            goNew = false;
                        }

                        if (Public.Class1.HasAccessIUD("mainformbkhadamatcarfixEdit"))
                        {
                            goEdit = true;
                        }
                        else
                        {
                            goEdit = false;
                        }
                    }

                    #endregion

                    #region Kharid

                    if (factorType == "kharid")
                    {
                        if (Public.Class1.HasAccessIUD("mainformkharidnew"))
                        {
                            goNew = true;
                        }
                        else
                        {
                            goNew = false;
                        }

                        if (Public.Class1.HasAccessIUD("mainformkharidEdit"))
                        {
                            goEdit = true;
                        }
                        else
                        {
                            goEdit = false;
                        }
                    }

                    #endregion

                    #region BKharid

                    if (factorType == "bkharid")
                    {
                        if (Public.Class1.HasAccessIUD("mainformbkharidnew"))
                        {
                            goNew = true;
                        }
                        else
                        {
                            goNew = false;
                        }

                        if (Public.Class1.HasAccessIUD("mainformbkharidEdit"))
                        {
                            goEdit = true;
                        }
                        else
                        {
                            goEdit = false;
                        }
                    }

                    #endregion

                    #region BForoosh

                    if (factorType == "bforoosh")
                    {
                        if (Public.Class1.HasAccessIUD("mainformbforooshnew"))
                        {
                            goNew = true;
                        }
                        else
                        {
                            goNew = false;
                        }

                        if (Public.Class1.HasAccessIUD("mainformbforooshEdit"))
                        {
                            goEdit = true;
                        }
                        else
                        {
                            goEdit = false;
                        }
                    }

                    #endregion

                    #region Pamani

                    if (factorType == "pamani")
                    {
                        if (Public.Class1.HasAccessIUD("mainformpamaninew"))
                        {
                            goNew = true;
                        }
                        else
                        {
                            goNew = false;
                        }

                        if (Public.Class1.HasAccessIUD("mainformpamaniEdit"))
                        {
                            goEdit = true;
                        }
                        else
                        {
                            goEdit = false;
                        }
                    }

                    #endregion

                    #region Damani

                    if (factorType == "damani")
                    {
                        if (Public.Class1.HasAccessIUD("mainformdamaninew"))
                        {
                            goNew = true;
                        }
                        else
                        {
                            goNew = false;
                        }

                        if (Public.Class1.HasAccessIUD("mainformdamaniEdit"))
                        {
                            goEdit = true;
                        }
                        else
                        {
                            goEdit = false;
                        }
                    }

                    #endregion

                    #region pishfactorforoosh

                    // pishfactorforoosh gets its own permission keys even though the count cap
                    // above does not apply to it.
                    if (factorType == "pishfactorforoosh")
                    {
                        if (Public.Class1.HasAccessIUD("mainformpishfactorforooshnew"))
                        {
                            goNew = true;
                        }
                        else
                        {
                            goNew = false;
                        }

                        if (Public.Class1.HasAccessIUD("mainformpishfactorforooshEdit"))
                        {
                            goEdit = true;
                        }
                        else
                        {
                            goEdit = false;
                        }
                    }

                    #endregion

                    #region CheckData

                    // An empty overall discount box becomes "0.0". The value is stored as
                    // takhfifPriceAll by the insert and concatenated into the edit UPDATE.
                    if (nTextBox2.Text == string.Empty)
                    {
                        nTextBox2.Text = "0.0";
                    }

                    // Focus moves to textBox2 before validation. The customer and grid checks
                    // below move it again when they fail.
                    textBox2.Focus();

                    // comboBox1.Tag carries the chosen customer's key and is read with
                    // Convert.ToInt64 throughout. A null or empty Tag stops the save here, before
                    // any row is written.
                    if (comboBox1.Tag == null || comboBox1.Tag.ToString() == string.Empty)
                    {
                        MessageBox.Show("مشتری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        comboBox1.Focus();
                        return;
                    }

                    // Every save loop stops at Count - 1, so the last grid row is never saved. A
                    // count below two therefore means no saveable row, and the handler returns.
                    if (grid1.Rows.Count < 2)
                    {
                        MessageBox.Show("کاربر گرامی ، هیچ سطری ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        grid1.Focus();
                        return;
                    }

                    // cf1 is true only when changeForooshPriceArziAutoRound is "1". It is passed
                    // as the last argument to every ChangeArziForooshPrice call in both branches.
                    bool cf1 = false;
                    if (tblSettingSelleTra.Rows[0]["changeForooshPriceArziAutoRound"].ToString() == "1")
                    {
                        cf1 = true;
                    }

                    // A missing tasviyeh date is filled in before saving. In edit mode it is
                    // copied from the factor date in calendar2; for any other status it is set to
                    // the current date. The insert stores it as tasviyehDate and the UPDATE writes
                    // it as tasviyehDate.
                    if (calendar1.GetDate() == string.Empty)
                    {
                        if (status == "edit")
                        {
                            calendar1.SetDate(calendar2.GetDate());
                        }
                        else
                        {
                            calendar1.SetDate(Public.Class1.GetCurrentDate());
                        }
                    }

                    #endregion
                    #region DeleteEmpty

                    // Removes empty rows from the bottom of the grid. Any exception raised while
                    // removing is swallowed.
                    try
                    {
                        // Each pass looks at the row just above the last one (Count - 2), not at
                        // row p. Example: rows [A, B, empty, empty, last], so Count is 5. p=4
                        // removes index 3 and Count becomes 4. p=3 removes index 2 and Count
                        // becomes 3. p=2 and p=1 both find B and keep it. Result: [A, B, last]. An
                        // empty row between filled rows is never removed.
                        for (int p = grid1.Rows.Count - 1; p > 0; p--)
                        {
                            if (grid1["kalaPK", grid1.Rows.Count - 2].Value == null)
                            {
                                grid1.Rows.RemoveAt(grid1.Rows.Count - 2);
                            }
                        }
                    }
                    catch
                    { }

                    // SetRowNo runs only when a row besides the last one remains. The radif values
                    // saved by both branches are read from the grid after this call.
                    if (grid1.Rows.Count > 1)
                    {
                        SetRowNo();
                    }

                    #endregion

                    // When the user changed the number away from firstFactorNo (the number the
                    // form was loaded with) and that code already exists for this type and fiscal
                    // period, nTextBox1 is replaced by maxNumberFactor. Example: firstFactorNo 40,
                    // the user types 12, and 12 exists, so the box takes the value maxNumberFactor
                    // returns.
                    if (Convert.ToInt64(nTextBox1.SimpleText) != firstFactorNo)
                    {
                        DataTable dtr3 = new DataTable();
                        dtr3 = MainAction.PublicSelect("select code from factorHeader where factorType ='" + factorType + "' and fpCode = " + fpCode1.ToString() + " and code = " + nTextBox1.SimpleText);

                        // No existing header with the typed code means the typed number is kept.
                        if (dtr3.Rows.Count < 1)
                        {
                        }
                        else
                        {
                            nTextBox1.Text = Public.Class1.maxNumberFactor(factorType, fpCode1).ToString();
                        }

                        dtr3.Dispose();
                    }

                    #region btnDarkhastKharid

                    // A null Tag becomes "0". The insert reads it with Convert.ToInt64 as
                    // darkhastCode, and the edit UPDATE concatenates it as-is, so it has to hold a
                    // number.
                    if (darkhastKharidBtn.Tag == null)
                    {
                        darkhastKharidBtn.Tag = "0";
                    }
                    #endregion

                    #region Grid Focus

                    // Moves the selection one step right on the current row: column 0 goes to
                    // column 1, the last visible column stays where it is, and any other column
                    // goes to getNextVisibleColIndex. Example: from column 3, with column 4 hidden
                    // and 5 visible, the selection moves to column 5. Setting CurrentCell on a
                    // DataGridView ends any edit in progress, which flushes a value typed after
                    // the earlier EndEdit.
                    if (grid1.Rows.Count > 0)
                    {
                        if (grid1.CurrentCell == null)
                        {
                            grid1.CurrentCell = this.grid1["product", 0];
                        }
                        else
                        {
                            if (grid1.CurrentCell.ColumnIndex == 0)
                            {
                                grid1.CurrentCell = this.grid1[1, grid1.CurrentCell.RowIndex];
                            }
                            else if (grid1.CurrentCell.ColumnIndex == getLastVisibleColIndex())
                            {
                                grid1.CurrentCell = this.grid1[getLastVisibleColIndex(), grid1.CurrentCell.RowIndex];
                            }
                            else
                            {
                                grid1.CurrentCell = this.grid1[getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex), grid1.CurrentCell.RowIndex];
                            }
                        }
                    }

                    #endregion

                    // smTasviyeh is read from radDropDownList3.SelectedItem.Tag in both branches,
                    // so an unselected list is set to its first item.
                    if (radDropDownList3.SelectedIndex == -1)
                    {
                        radDropDownList3.SelectedIndex = 0;
                    }

                    // An empty date only shows a message. Neither save branch runs, but control
                    // still falls through to the common reset after this block and clicks
                    // toolStripButton1.
                    if (calendar2.GetDate() == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // A date outside fiscal period fpCode1 lowers the flag, focuses calendar2
                        // and returns. No message is shown in this handler.
                        if (Public.Class1.IsDateInFPRange(calendar2.GetDate(), fpCode1) == false)
                        {
                            dontDoActionWhenSaving = false;
                            calendar2.Focus();
                            return;
                        }

                        try
                        {
                            // Maps the customer key to its contact key in fpCode1 and reads that
                            // contact's balance from the fixed start date through the factor date
                            // into lastBedehi. Any exception, including a bad customer key, shows
                            // a message and returns before anything is written. lastBedehi is not
                            // read again in this handler.
                            lastBedehi = Public.Class1.BedBesStatus(mc1.GetContactPKInCurrentFpCodeByPublicCode(Convert.ToInt64(comboBox1.Tag), fpCode1).ToString(), "1300/01/01", calendar2.GetDate(), fpCode1);
                        }
                        catch
                        {
                            MessageBox.Show("مشتری انتخاب شده مشکل دارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }


                        // dt15 is filled only for kharid (settingkharid) and foroosh
                        // (settingForoosh); for other types it stays empty. Every use checks
                        // Rows.Count > 0. For those two types, a sanadHesabdariType of 5 turns off
                        // both the deletion and the re-posting of SodooreAsnad entries.
                        DataTable dt15 = new DataTable();
                        #region dt15 selects

                        if (factorType == "kharid")
                        {
                            dt15 = MainAction.PublicSelect("select * from settingkharid where fpCode = " + fpCode1.ToString());
                        }
                        else if (factorType == "foroosh")
                        {
                            dt15 = MainAction.PublicSelect("select * from settingForoosh where fpCode = " + fpCode1.ToString());
                        }

                        #endregion

                        // c12 is a second Class1 instance, used only for BedBesQuickFromRoot in
                        // the new-factor ceiling checks.
                        Public.Class1 c12 = new Public.Class1();

                        // Insert branch. Its early returns come from the ceiling block, CheckData
                        // or the grid guard. An existing code or a missing goNew only shows a
                        // message.
                        if (status == "new")
                        {
                            DataTable dtr2 = new DataTable();

                            #region saqfForoosh MSG

                            // Ceiling warning for foroosh and bkharid, controlled by
                            // saqfForooshMSG. It compares the customer's balance plus this
                            // factor's total (label9.Tag) with the customer's saqfForoosh and only
                            // warns; the save continues.
                            if (factorType == "foroosh" || factorType == "bkharid")
                            {
                                dtr2 = MainAction.PublicSelect("select saqfForooshMSG from settingSelleTra where fpCode = " + fpCode1.ToString());

                                if (dtr2.Rows.Count < 1)
                                {
                                }
                                else
                                {
                                    if (dtr2.Rows[0]["saqfForooshMSG"].ToString() == "1")
                                    {
                                        var contBed = new Hashtable();
                                        contBed = c12.BedBesQuickFromRoot(Convert.ToInt64(comboBox1.Tag), fpCode1, Public.PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");

                                        // Worked example: balance 300, factor total 500, ceiling
                                        // 700. The test gives 300 + 500 = 800 > 0, then |300| +
                                        // 500 = 800 > 700, so the warning shows. With a balance of
                                        // -300, the first test gives 200 > 0 and the second also
                                        // reaches 800, because of Math.Abs.
                                        if (Convert.ToDouble(contBed[Convert.ToInt64(comboBox1.Tag)]) + Convert.ToDouble(label9.Tag) > 0)
                                        {
                                            dtr2 = MainAction.PublicSelect("select saqfForoosh from contacts where pk = " + comboBox1.Tag + " and fpCode = " + fpCode1.ToString());

                                            if (dtr2.Rows.Count < 1)
                                            {
                                            }
                                            else
                                            {
                                                // A saqfForoosh of zero or below means the customer
                                                // has no ceiling, and the check is skipped.
                                                if (Convert.ToDouble(dtr2.Rows[0]["saqfForoosh"]) > 0)
                                                {
                                                    if (Math.Abs(Convert.ToDouble(contBed[Convert.ToInt64(comboBox1.Tag)])) + Convert.ToDouble(label9.Tag) > Convert.ToDouble(dtr2.Rows[0]["saqfForoosh"]))
                                                    {
                                                        MessageBox.Show("بدهکاری این مشتری از سقف فروش بیشتر شده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                dtr2.Dispose();
                            }

                            #endregion

                            #region saqfForooshLetFactor

                            // Same computation as the warning above, controlled by
                            // saqfForooshLetFactor, but exceeding the ceiling returns and nothing
                            // is saved. When both settings are on, the user can see the warning
                            // and then this blocking message.
                            if (factorType == "foroosh" || factorType == "bkharid")
                            {
                                dtr2 = MainAction.PublicSelect("select saqfForooshLetFactor from settingSelleTra where fpCode = " + fpCode1.ToString());

                                if (dtr2.Rows.Count < 1)
                                {
                                }
                                else
                                {
                                    if (dtr2.Rows[0]["saqfForooshLetFactor"].ToString() == "1")
                                    {
                                        var contBed = new Hashtable();
                                        contBed = c12.BedBesQuickFromRoot(Convert.ToInt64(comboBox1.Tag), fpCode1, Public.PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");

                                        if (Convert.ToDouble(contBed[Convert.ToInt64(comboBox1.Tag)]) + Convert.ToDouble(label9.Tag) > 0)
                                        {
                                            dtr2 = MainAction.PublicSelect("select saqfForoosh from contacts where pk = " + comboBox1.Tag + " and fpCode = " + fpCode1.ToString());

                                            if (dtr2.Rows.Count < 1)
                                            {
                                            }
                                            else
                                            {
                                                if (Convert.ToDouble(dtr2.Rows[0]["saqfForoosh"]) > 0)
                                                {
                                                    if (Math.Abs(Convert.ToDouble(contBed[Convert.ToInt64(comboBox1.Tag)])) + Convert.ToDouble(label9.Tag) > Convert.ToDouble(dtr2.Rows[0]["saqfForoosh"]))
                                                    {
                                                        MessageBox.Show("بدهکاری این مشتری از سقف فروش بیشتر شده ، در نتیجه اجازه ثبت فاکتور جدید ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            #endregion

                            // maxFirstUnused keeps the headerPK value from before the save, and
                            // the SodooreAsnad deletions below use it as their key. headerPK is
                            // then set to 0 and not set again in this branch. The edit branch uses
                            // headerPK as the key of the factor being changed.
                            long maxFirstUnused = headerPK;
                            headerPK = 0;

                            if (goNew)
                            {
                                #region CheckData

                                // CheckData reports through the shared checkDataStatus field. When
                                // it is false the branch returns after the ceiling checks have
                                // already run, and before any deletion or insert.
                                CheckData();

                                if (checkDataStatus == false)
                                {
                                    return;
                                }

                                #endregion

                                #region Delete From DB

                                // For each listed kind, DeleteShenavar and then Delete run with
                                // the same key. The kinds for bkhadamatcarfix, bforoosh, bkharid,
                                // pamani and damani are always cleared. foroosh and kharid are
                                // cleared only when dt15 has a row whose sanadHesabdariType is not
                                // 5.
                                if (factorType == "bkhadamatcarfix")
                                {
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 60, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 60, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 61, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 61, fpCode1);
                                }

                                if (factorType == "foroosh")
                                {
                                    if (dt15.Rows.Count > 0)
                                    {
                                        if (!(Convert.ToInt16(dt15.Rows[0]["sanadHesabdariType"]) == 5))
                                        {
                                            Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 4, fpCode1);
                                            Public.SodooreAsnad.Delete(maxFirstUnused, 4, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 8, fpCode1);
                                            Public.SodooreAsnad.Delete(maxFirstUnused, 8, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 12, fpCode1);
                                            Public.SodooreAsnad.Delete(maxFirstUnused, 12, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 16, fpCode1);
                                            Public.SodooreAsnad.Delete(maxFirstUnused, 16, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 20, fpCode1);
                                            Public.SodooreAsnad.Delete(maxFirstUnused, 20, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 49, fpCode1);
                                            Public.SodooreAsnad.Delete(maxFirstUnused, 49, fpCode1);
                                            // Kind 44 is the only foroosh kind whose delete calls
                                            // also pass the factor type text.
                                            Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 44, fpCode1, "foroosh");
                                            Public.SodooreAsnad.Delete(maxFirstUnused, 44, fpCode1, "foroosh");
                                            Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 59, fpCode1);
                                            Public.SodooreAsnad.Delete(maxFirstUnused, 59, fpCode1);
                                        }
                                    }
                                }

                                if (factorType == "kharid")
                                {
                                    if (dt15.Rows.Count > 0)
                                    {
                                        if (!(Convert.ToInt16(dt15.Rows[0]["sanadHesabdariType"]) == 5))
                                        {
                                            Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 5, fpCode1);
                                            Public.SodooreAsnad.Delete(maxFirstUnused, 5, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 10, fpCode1);
                                            Public.SodooreAsnad.Delete(maxFirstUnused, 10, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 14, fpCode1);
                                            Public.SodooreAsnad.Delete(maxFirstUnused, 14, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 18, fpCode1);
                                            Public.SodooreAsnad.Delete(maxFirstUnused, 18, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 22, fpCode1);
                                            Public.SodooreAsnad.Delete(maxFirstUnused, 22, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 50, fpCode1);
                                            Public.SodooreAsnad.Delete(maxFirstUnused, 50, fpCode1);
                                        }
                                    }
                                }

                                if (factorType == "bforoosh")
                                {
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 6, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 6, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 9, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 9, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 13, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 13, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 17, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 17, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 21, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 21, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 51, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 51, fpCode1);
                                }

                                if (factorType == "bkharid")
                                {
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 7, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 7, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 11, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 11, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 15, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 15, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 19, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 19, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 23, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 23, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 52, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 52, fpCode1);
                                }

                                if (factorType == "pamani")
                                {
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 38, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 38, fpCode1);
                                }

                                if (factorType == "damani")
                                {
                                    Public.SodooreAsnad.DeleteShenavar(maxFirstUnused, 39, fpCode1);
                                    Public.SodooreAsnad.Delete(maxFirstUnused, 39, fpCode1);
                                }

                                #endregion

                                #region CheckGridRows

                                if (grid1.Rows.Count < 1)
                                {
                                    MessageBox.Show("هیچ خطی برای ثبت وجود ندارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }

                                #endregion

                                #region ChangeCode (Code)

                                // newCode is the typed number when no header of this type and
                                // fiscal period already uses it, and maxNumberFactor otherwise.
                                long newCode = 0;
                                DataTable dtrCode = new DataTable();

                                dtrCode = MainAction.PublicSelect("select * from factorHeader where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode1.ToString() + " and factorType = '" + factorType + "'");

                                if (dtrCode.Rows.Count < 1)
                                {
                                    newCode = Convert.ToInt64(nTextBox1.SimpleText);
                                }
                                else
                                {
                                    newCode = Public.Class1.maxNumberFactor(factorType, fpCode1);
                                }


                                #endregion

                                #region Save DB

                                // This uses the same filter as dtrCode. So whenever the insert
                                // below runs, dtrCode was empty and newCode equals the nTextBox1
                                // value, which lets the pk lookup by nTextBox1 find the new
                                // header. When the code is taken, the else branch shows a message
                                // and inserts nothing.
                                dtr2 = MainAction.PublicSelect("select * from factorHeader where fpCode = " + fpCode1.ToString() + " and factorType = '" + factorType + "' and code = " + nTextBox1.SimpleText);

                                if (dtr2.Rows.Count == 0)
                                {
                                    FactorHeader fh = new FactorHeader();
                                    // Reset clears the FactorHeader object before its fields are
                                    // filled for this insert.
                                    fh.Reset();

                                    #region Save MainFactorInfo

                                    // label25.Tag holds the hazineh amount and label9.Tag the
                                    // factor total. label9.Tag also feeds the ceiling checks and
                                    // BedehkarList.
                                    fh.hazinehPrice = Convert.ToDouble(label25.Tag);
                                    fh.hazinehDescription = hazinehDescription;

                                    fh.TaxFactorType = radDropDownList1.SelectedItem.Tag.ToString();
                                    fh.TaxAction = radDropDownList2.SelectedItem.Tag.ToString();

                                    fh.smTasviyeh = radDropDownList3.SelectedItem.Tag.ToString();

                                    fh.hazinehType = comboBox5.SelectedIndex;

                                    // An unparseable hazineh value is stored as 0 and does not
                                    // stop the save.
                                    try
                                    {
                                        fh.hazinehValue = Convert.ToDouble(nTextBox4.SimpleText);
                                    }
                                    catch
                                    {
                                        fh.hazinehValue = 0;
                                    }

                                    // As traced above, newCode equals the nTextBox1 value whenever
                                    // this line runs.
                                    fh.code = newCode;
                                    fh.baseCode = nTextBox3.SimpleText;
                                    fh.customerPK = Convert.ToInt64(comboBox1.Tag);
                                    // An empty calendar2.Tag stamps the current time; otherwise
                                    // the Tag text is used as the time. In both cases date holds
                                    // the picker date, a space and that time, and time holds the
                                    // time alone.
                                    if (calendar2.Tag.ToString() == string.Empty)
                                    {
                                        fh.date = calendar2.GetDate() + " " + Public.Class1.GetCurrentTime();
                                        fh.time = Public.Class1.GetCurrentTime();
                                    }
                                    else
                                    {
                                        fh.date = calendar2.GetDate() + " " + calendar2.Tag.ToString();
                                        fh.time = calendar2.Tag.ToString();
                                    }

                                    fh.factorType = factorType;
                                    fh.fpCode = fpCode1;
                                    fh.description = textBox1.Text.Trim();
                                    fh.takhfifTypeAll = comboBox3.SelectedIndex;
                                    fh.takhfifPriceAll = Convert.ToDouble(nTextBox2.SimpleText);
                                    fh.address = textBox5.Text.Trim();
                                    fh.eqtesadiCode = textBox3.Text.Trim();
                                    fh.nationalCode = textBox4.Text.Trim();
                                    fh.tel = textBox2.Text.Trim();
                                    fh.ashkhasName = ashkhasName;
                                    fh.userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                    fh.motoriName = motoriName;
                                    // shenavarTbl is turned into one string with
                                    // MakeShenavarToString. The edit UPDATE stores the same
                                    // conversion, passed through EscapeSqlText.
                                    fh.shenavar = Public.Class1.MakeShenavarToString(shenavarTbl);

                                    fh.darkhastCode = Convert.ToInt64(darkhastKharidBtn.Tag);

                                    fh.tasviyehDate = calendar1.GetDate();

                                    fh.exPK = exPK;
                                    fh.exType = exType;

                                    fh.motoriTel = motoriTel;

                                    // The boolean motoriPardakht is stored as 1 or 0.
                                    if (motoriPardakht == false)
                                    {
                                        fh.motoriPardakht = 0;
                                    }
                                    else
                                    {
                                        fh.motoriPardakht = 1;
                                    }

                                    // The insert uses the shared connection string. The new row's
                                    // pk is not returned here; it is read back by code further
                                    // down.
                                    fh.Insert(Public.PublicVars.publicConString);

                                    #endregion

                                    #region InsertUsersHistory

                                    // UsersHistory is reset and filled for each save. The
                                    // description joins the type name from GetFactorType, newCode,
                                    // the customer text and the label9 total text. The source tag
                                    // kfFactor is the same in both branches.
                                    UsersHistory.Reset();
                                    UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                    UsersHistory.UsersHistory_description = "ایجاد " + mc1.GetFactorType(factorType) + " شماره " + newCode.ToString() + " | مشتری : " + comboBox1.Text.Trim() + " | مبلغ : " + label9.Text.Trim();
                                    UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                    UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                    UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                    UsersHistory.UsersHistory_fpCode = fpCode1;
                                    UsersHistory.UsersHistory_source = "kfFactor";
                                    UsersHistory.Insert(Public.PublicVars.publicConString);

                                    #endregion

                                    // When this factor came from another header (residHavalehPK1 >
                                    // 0), that header gets active = 0 in fpCode1.
                                    // pishfactorforoosh skips this.
                                    if (factorType != "pishfactorforoosh")
                                    {
                                        if (residHavalehPK1 > 0)
                                        {
                                            Public.DBManagement.MainAction.PublicIUD("update factorHeader set active = 0 where pk = " + residHavalehPK1.ToString() + " and fpCode = " + fpCode1.ToString());
                                        }
                                    }

                                    #region Save Body

                                    DataTable dtrm = new DataTable();
                                    // Reads back the pk of the header just inserted, looking it up
                                    // by type, fiscal period and the typed code. Rows[0] relies on
                                    // the insert above having written that row.
                                    dtrm = MainAction.PublicSelect("select pk from factorHeader where factorType = '" + factorType + "' and fpCode = " + fpCode1.ToString() + " and code = " + nTextBox1.SimpleText);
                                    long hpk = Convert.ToInt64(dtrm.Rows[0]["pk"]);

                                    if (factorType != "pishfactorforoosh")
                                    {
                                        if (residHavalehPK1 > 0)
                                        {
                                            // Adds a FactorRH row linking the new header pk to the
                                            // residHavalehPK1 header.
                                            FactorRH.Reset();
                                            FactorRH.FactorRH_factorPK = hpk;
                                            FactorRH.FactorRH_fpCode = fpCode1;
                                            FactorRH.FactorRH_rhPK = Convert.ToInt64(residHavalehPK1);
                                            FactorRH.Insert(Public.PublicVars.publicConString);
                                        }
                                    }

                                    // Writes one FactorBody row per grid row except the last. i
                                    // follows the row so that an error message can point to it.
                                    for (int y = 0; y < grid1.Rows.Count - 1; y++)
                                    {
                                        i = y;

                                        long tahvilBody = 0;

                                        // Convert.ToBoolean(null) is false, so an unset tahvil
                                        // checkbox stores 0.
                                        if (Convert.ToBoolean(grid1["tahvil", y].Value) == true)
                                        {
                                            tahvilBody = 1;
                                        }
                                        else
                                        {
                                            tahvilBody = 0;
                                        }

                                        // A null or empty arz Tag is set to 0 in the grid. arzPK
                                        // and the currency-price test below then both read a
                                        // number.
                                        if (grid1["arz", y].Tag == null)
                                        {
                                            grid1["arz", y].Tag = 0;
                                        }
                                        else
                                        {
                                            if (grid1["arz", y].Tag.ToString() == string.Empty)
                                            {
                                                grid1["arz", y].Tag = 0;
                                            }
                                        }

                                        // A null mostarName becomes an empty string, so the
                                        // ToString() call below does not throw.
                                        if (grid1["mostarName", y].Value == null)
                                        {
                                            grid1["mostarName", y].Value = string.Empty;
                                        }

                                        FactorBody fb = new FactorBody();
                                        fb.Reset();

                                        #region Save Values

                                        // The two caption strings of the af column map to 0 and 1.
                                        // A null value or any other text stores 0.
                                        int af = 0;
                                        if (grid1["af", y].Value == null)
                                        {
                                            af = 0;
                                        }
                                        else if (grid1["af", y].Value.ToString() == "محاسبه نشود")
                                        {
                                            af = 0;
                                        }
                                        else if (grid1["af", y].Value.ToString() == "محاسبه شود")
                                        {
                                            af = 1;
                                        }
                                        fb.af = af;
                                        // Amounts and unit quantities are read from cell Tag. Ids,
                                        // quantity, percents and text are read from cell Value.
                                        fb.bigUnitquantity = Convert.ToDouble(grid1["bigUnitQuantity", y].Tag);

                                        fb.depoPK = Convert.ToInt64(grid1["anbarPK", y].Value);
                                        if (grid1["description", y].Value == null)
                                        {
                                            grid1["description", y].Value = "";
                                        }
                                        fb.description = grid1["description", y].Value.ToString();
                                        fb.afPart1Percent = Convert.ToDouble(grid1["afPart1Percent", y].Value);
                                        fb.afPart2Percent = Convert.ToDouble(grid1["afPart2Percent", y].Value);
                                        // headerCode holds the pk of the new header, and that is
                                        // how each body row is linked to it.
                                        fb.headerCode = hpk;
                                        fb.littleUnitQuantity = Convert.ToDouble(grid1["littleUnitQuantity", y].Tag);

                                        fb.productPK = Convert.ToInt64(grid1["kalaPK", y].Value);

                                        fb.takhfifPrice = Convert.ToInt64(grid1["takhfifPrice", y].Tag);

                                        fb.takhfifType = Convert.ToInt64(grid1["takhfifType", y].Value);

                                        fb.totalPrice1 = Convert.ToInt64(grid1["totalPrice1", y].Tag);
                                        fb.totalPrice2 = Convert.ToInt64(grid1["totalPrice2", y].Tag);
                                        fb.totalPrice3 = Convert.ToInt64(grid1["totalPrice3", y].Tag);
                                        fb.afPercent = Convert.ToDouble(grid1["afpercent", y].Value);
                                        fb.afPrice = Convert.ToDouble(grid1["afPrice", y].Tag);
                                        // uniqPrice is rounded before being stored as an integer.
                                        // Math.Round rounds halves to even: 1234.5 becomes 1234
                                        // and 1235.5 becomes 1236.
                                        fb.uniqPrice = Convert.ToInt64(Math.Round(Convert.ToDouble(grid1["uniqPrice", y].Tag)));
                                        fb.unitPK = Convert.ToInt64(grid1["vahedPK", y].Value);
                                        fb.quantity = Convert.ToDouble(grid1["quan", y].Value);
                                        fb.mostarName = grid1["mostarName", y].Value.ToString();

                                        fb.visitors = grid1["visitor", y].Tag.ToString();

                                        fb.arzPK = Convert.ToInt64(grid1["arz", y].Tag);
                                        fb.hazineh = Convert.ToDouble(grid1["hazineh", y].Tag);
                                        fb.totalPrice25 = Convert.ToDouble(grid1["totalPrice25", y].Tag);
                                        fb.uniqPriceArzi = Convert.ToDouble(grid1["uniqPriceArzi", y].Tag);

                                        fb.arzPrice = Convert.ToDouble(grid1["arzPrice", y].Tag);
                                        fb.tahvil = tahvilBody;

                                        fb.fpCode = fpCode1;

                                        fb.radif = Convert.ToInt64(grid1["radif", y].Value);

                                        // A bkhadamatcarfix factor (any casing) stores its own
                                        // recordType plus the user and the two percent values from
                                        // the grid. Otherwise a productType of "4" gives
                                        // recordType khadamat and anything else gives factor; both
                                        // set cyleNiaUserPK to 0.
                                        if (factorType.ToLower() == "bkhadamatcarfix")
                                        {
                                            fb.recordType = "bkhadamatcarfixfactor";
                                            fb.cyleNiaUserPK = Convert.ToInt64(grid1["user", y].Tag);
                                            fb.cyleNiaSherkatPercent = Convert.ToInt64(grid1["sherkatPercent", y].Tag);
                                            fb.cyleNiaTamirkarPercent = Convert.ToInt64(grid1["tamirkarPercent", y].Tag);
                                        }
                                        else if (grid1["productType", y].Value.ToString() == "4")
                                        {
                                            fb.recordType = "khadamat";
                                            fb.cyleNiaUserPK = 0;
                                        }
                                        else
                                        {
                                            fb.recordType = "factor";
                                            fb.cyleNiaUserPK = 0;
                                        }

                                        // A missing btUniqPrice Tag, or one whose text is NaN
                                        // (double.NaN prints as NaN), is set back to "0" in both
                                        // Tag and Value before being stored.
                                        if (grid1["btUniqPrice", y].Tag == null)
                                        {
                                            grid1["btUniqPrice", y].Tag = "0";
                                            grid1["btUniqPrice", y].Value = 0;
                                        }
                                        else
                                        {
                                            if (grid1["btUniqPrice", y].Tag.ToString() == "NaN")
                                            {
                                                grid1["btUniqPrice", y].Tag = "0";
                                                grid1["btUniqPrice", y].Value = 0;
                                            }
                                        }

                                        // A null or empty feature Tag becomes "0" so that
                                        // Convert.ToInt64 gets a number for featurePK.
                                        if (grid1["feature", y].Tag == null)
                                        {
                                            grid1["feature", y].Tag = "0";
                                        }

                                        if (grid1["feature", y].Tag.ToString() == string.Empty)
                                        {
                                            grid1["feature", y].Tag = "0";
                                        }

                                        fb.btUniqPrice = Convert.ToDouble(grid1["btUniqPrice", y].Tag);
                                        fb.minForooshPrice = Convert.ToDouble(grid1["minForooshPrice", y].Value);
                                        fb.canSaveZeroPrice = Convert.ToInt64(grid1["canSaveZeroPrice", y].Value);

                                        fb.featurePK = Convert.ToInt64(grid1["feature", y].Tag);

                                        #endregion

                                        // Each body row is inserted as soon as it is built. A
                                        // failure on a later row leaves the earlier rows and the
                                        // header in place, and the catch shows that row as i + 1.
                                        fb.Insert(Public.PublicVars.publicConString);

                                        // In this branch the foreign-currency sale price is
                                        // updated for every factor type when
                                        // changeForooshPriceArziAuto is "1" and the row has a
                                        // currency (arz Tag not 0). The call gets the product key,
                                        // the currency key, uniqPriceArzi, true and cf1.
                                        if (tblSettingSelleTra.Rows.Count > 0)
                                        {
                                            if (tblSettingSelleTra.Rows[0]["changeForooshPriceArziAuto"].ToString() == "1")
                                            {
                                                if (Convert.ToInt64(grid1["arz", y].Tag) != 0)
                                                {
                                                    mc1.ChangeArziForooshPrice(Convert.ToInt64(grid1["kalaPK", y].Value), Convert.ToInt64(grid1["arz", y].Tag), Convert.ToDouble(grid1["uniqPriceArzi", y].Tag), true, cf1);
                                                }
                                            }
                                        }
                                    }

                                    // Appends #type-pk-code# to the relatedFactor column of header
                                    // relatedFactorPK, on a separate thread call. Example: type
                                    // foroosh, new pk 512, code 37 appends #foroosh-512-37#.
                                    ma1.PublicIUDThread("update factorHeader set relatedFactor= relatedFactor + '#" + factorType + "-" + hpk.ToString() + "-" + newCode.ToString() + "#' where pk = " + relatedFactorPK.ToString(), Public.PublicVars.publicConString);

                                    // Records the insert of header hpk in fpCode1 through
                                    // TablesRec.
                                    Public.TablesRec.factorHeaderRec(hpk, "insert", fpCode1);

                                    #endregion

                                    #region SodooreAsnad

                                    // Posts the SodooreAsnad entries for the new header. foroosh
                                    // and kharid post only under the same dt15 condition as the
                                    // deletions above. bforoosh, bkharid and bkhadamatcarfix
                                    // always post. pamani, damani and pishfactorforoosh post
                                    // nothing here.
                                    if (factorType == "bkhadamatcarfix")
                                    {
                                        Public.SodooreAsnad.CyleNiaBKhadamat(hpk.ToString(), shenavarTbl, fpCode1);
                                        Public.SodooreAsnad.CyleniaBkhadamatTamirkar(hpk.ToString(), shenavarTbl, fpCode1);
                                    }

                                    if (factorType == "foroosh")
                                    {
                                        if (dt15.Rows.Count > 0)
                                        {
                                            if (!(Convert.ToInt16(dt15.Rows[0]["sanadHesabdariType"]) == 5))
                                            {
                                                Public.SodooreAsnad.Foroosh(hpk.ToString(), shenavarTbl, fpCode1);
                                                Public.SodooreAsnad.TakhfifatForoosh(hpk.ToString(), shenavarTbl, fpCode1);
                                                Public.SodooreAsnad.TakhfifatForooshTotal(hpk.ToString(), shenavarTbl, fpCode1);
                                                Public.SodooreAsnad.AFForoosh(hpk.ToString(), shenavarTbl, fpCode1);
                                                Public.SodooreAsnad.AFForooshTotal(hpk.ToString(), shenavarTbl, fpCode1);
                                                Public.SodooreAsnad.HazinehFactorForoosh(hpk.ToString(), shenavarTbl, fpCode1);
                                                Public.SodooreAsnad.ForooshPoorsant(hpk.ToString(), shenavarTbl, fpCode1);
                                            }
                                        }
                                    }

                                    if (factorType == "kharid")
                                    {
                                        if (dt15.Rows.Count > 0)
                                        {
                                            if (!(Convert.ToInt16(dt15.Rows[0]["sanadHesabdariType"]) == 5))
                                            {
                                                Public.SodooreAsnad.Kharid(hpk.ToString(), shenavarTbl, fpCode1);
                                                Public.SodooreAsnad.TakhfifatKharid(hpk.ToString(), shenavarTbl, fpCode1);
                                                Public.SodooreAsnad.TakhfifatKharidTotal(hpk.ToString(), shenavarTbl, fpCode1);
                                                Public.SodooreAsnad.AFKharid(hpk.ToString(), shenavarTbl, fpCode1);
                                                Public.SodooreAsnad.AFKharidTotal(hpk.ToString(), shenavarTbl, fpCode1);
                                                Public.SodooreAsnad.HazinehFactorKharid(hpk.ToString(), shenavarTbl, fpCode1);
                                            }
                                        }
                                    }

                                    if (factorType == "bforoosh")
                                    {
                                        Public.SodooreAsnad.BForoosh(hpk.ToString(), shenavarTbl, fpCode1);
                                        Public.SodooreAsnad.TakhfifatBForoosh(hpk.ToString(), shenavarTbl, fpCode1);
                                        Public.SodooreAsnad.TakhfifatBForooshTotal(hpk.ToString(), shenavarTbl, fpCode1);
                                        Public.SodooreAsnad.AFBForoosh(hpk.ToString(), shenavarTbl, fpCode1);
                                        Public.SodooreAsnad.AFBForooshTotal(hpk.ToString(), shenavarTbl, fpCode1);
                                        Public.SodooreAsnad.HazinehFactorBForoosh(hpk.ToString(), shenavarTbl, fpCode1);
                                    }

                                    if (factorType == "bkharid")
                                    {
                                        Public.SodooreAsnad.BKharid(hpk.ToString(), shenavarTbl, fpCode1);
                                        Public.SodooreAsnad.TakhfifatBKharid(hpk.ToString(), shenavarTbl, fpCode1);
                                        Public.SodooreAsnad.TakhfifatBKharidTotal(hpk.ToString(), shenavarTbl, fpCode1);
                                        Public.SodooreAsnad.AFBKharid(hpk.ToString(), shenavarTbl, fpCode1);
                                        Public.SodooreAsnad.AFBKharidTotal(hpk.ToString(), shenavarTbl, fpCode1);
                                        Public.SodooreAsnad.HazinehFactorBKharid(hpk.ToString(), shenavarTbl, fpCode1);
                                    }

                                    #endregion

                                    #region Load

                                    // The list queries differ only in their factorType literal.
                                    // factorUserQuery is appended after the WHERE clause, and
                                    // orderText puts the highest code first. The text must stay a
                                    // plain SELECT that combo2_Refresh can extend.
                                    if (factorType == "foroosh")
                                    {
                                        factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'foroosh')  " + factorUserQuery;
                                        orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }

                                    if (factorType.ToLower() == "bkhadamatcarfix")
                                    {
                                        factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'bkhadamatcarfix')  " + factorUserQuery;
                                        orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }

                                    if (factorType == "kharid")
                                    {
                                        factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'kharid')  " + factorUserQuery;
                                        orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }

                                    if (factorType == "bforoosh")
                                    {
                                        factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'bforoosh')  " + factorUserQuery;
                                        orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }

                                    if (factorType == "bkharid")
                                    {
                                        factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'bkharid')  " + factorUserQuery;
                                        orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }

                                    if (factorType == "pamani")
                                    {
                                        factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'pamani')  " + factorUserQuery;
                                        orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }

                                    if (factorType == "damani")
                                    {
                                        factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'damani')  " + factorUserQuery;
                                        orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }

                                    if (factorType == "pishfactorforoosh")
                                    {
                                        factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'pishfactorforoosh')  " + factorUserQuery;
                                        orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                    }

                                    // Refreshes the factor list with the query chosen above. A
                                    // factorType matching none of the blocks reuses the
                                    // factorQuery and orderText values left from before.
                                    combo2_Refresh(factorQuery, "", orderText);

                                    #endregion

                                    // When the factor was made from another record (exType
                                    // "soorat" with exPK set), that record's extype and exPK are
                                    // pointed at the new header. Example: exPK 80 gets exType
                                    // foroosh and exPK 512.
                                    if (exType == "soorat" && exPK != 0)
                                    {
                                        ma1.PublicIUDThread("update factorHeader set extype = '" + factorType + "', exPK = " + hpk.ToString() + " where pk = " + exPK.ToString(), Public.PublicVars.publicConString);
                                    }

                                    #region CustomerStatus

                                    // Opens a balance dialog for the new factor. status is always
                                    // "new" inside this branch, so the inner test always passes.
                                    if (factorType == "foroosh" || factorType == "bkharid")
                                    {
                                        if (status == "new")
                                        {
                                            DataTable dtrj = new DataTable();
                                            dtrj = MainAction.PublicSelect("select sendPriceToDaryaft from settingKhazaneh where fpCode = " + fpCode1.ToString());

                                            if (dtrj.Rows.Count > 0)
                                            {
                                                // With sendPriceToDaryaft "1", BedehkarList receives
                                                // the factor total from label9.Tag; with "0" it
                                                // receives 0. Any other value, or no settingKhazaneh
                                                // row, opens no dialog.
                                                if (dtrj.Rows[0]["sendPriceToDaryaft"].ToString() == "1")
                                                {
                                                    BedehkarList bdf = new BedehkarList(comboBox1.Tag.ToString(), calendar2.GetDate(), Convert.ToDouble(label9.Tag), factorType, hpk);
                                                    bdf.ShowDialog();
                                                    bdf.Dispose();
                                                }

                                                if (dtrj.Rows[0]["sendPriceToDaryaft"].ToString() == "0")
                                                {
                                                    BedehkarList bdf = new BedehkarList(comboBox1.Tag.ToString(), calendar2.GetDate(), 0, factorType, hpk);
                                                    bdf.ShowDialog();
                                                    bdf.Dispose();
                                                }
                                            }

                                        }
                                    }
                                    else if (factorType != "pishfactorforoosh")
                                    {
                                        // Every type other than foroosh, bkharid and
                                        // pishfactorforoosh opens BestankarList instead, with the
                                        // customer key, the date, the type and the new pk.
                                        if (status == "new")
                                        {
                                            BestankarList dtgh = new BestankarList(comboBox1.Tag.ToString(), calendar2.GetDate(), factorType, hpk);
                                            dtgh.ShowDialog();
                                        }
                                    }

                                    #endregion

                                    // kharid and bforoosh call GotoPrintDialog with "no" and
                                    // false. foroosh passes true as the last argument only when
                                    // PrintFactorSetting has a foroosh row for
                                    // Public.PublicVars.fpCode. All other types pass "yes" and
                                    // false.
                                    if (factorType == "kharid" || factorType == "bforoosh")
                                    {
                                        GotoPrintDialog(hpk, "no", false);
                                    }
                                    else
                                    {
                                        if (factorType == "foroosh")
                                        {
                                            DataTable dtrn1 = new DataTable();
                                            dtrn1 = ma1.PublicSelectThread("select * from PrintFactorSetting where factorType = 'foroosh' and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);

                                            if (dtrn1.Rows.Count > 0)
                                            {
                                                GotoPrintDialog(hpk, "yes", true);
                                            }
                                            else
                                            {
                                                GotoPrintDialog(hpk, "yes", false);
                                            }
                                        }
                                        else
                                        {
                                            GotoPrintDialog(hpk, "yes", false);
                                        }
                                    }

                                    #region ChapRize

                                    // For foroosh and bkharid, a depoOutPrintMSG of "1" offers to
                                    // print the depoout sheet for the new header. The default
                                    // printer comes from the customVariables row
                                    // depoOutprinterName, which has userpk 0 and so is shared by
                                    // all users.
                                    if (factorType == "foroosh" || factorType == "bkharid")
                                    {
                                        DataTable dtrn = new DataTable();
                                        dtrn = MainAction.PublicSelect("select depoOutPrintMSG from settingselleTra where fpCode = " + fpCode1.ToString());

                                        if (dtrn.Rows[0]["depoOutPrintMSG"].ToString() == "1")
                                        {
                                            List<long> l = new List<long>();
                                            l.Add(hpk);

                                            var pr = new Public.Print("depoout", "yes", 1, l, false);
                                            pr.SetLabels("چاپ برگه خروج از انبار", "برگه خروج انبار چاپ شود؟");

                                            DataTable dt1k15 = new DataTable();
                                            dt1k15 = MainAction.PublicSelect("select val from customVariables where fpCode = " + Public.PublicVars.fpCode.ToString() + " and userpk = 0 and variable = 'depoOutprinterName'");
                                            if (dt1k15.Rows.Count > 0)
                                            {
                                                pr.defPrinter = dt1k15.Rows[0]["val"].ToString();
                                            }

                                            pr.ShowDialog();
                                        }
                                    }

                                    #endregion

                                    #region SMS

                                    // The SMS prompt applies to every factor type, controlled by
                                    // forooshfactornew in SettingSMS. Only a Yes answer calls
                                    // SendSMSNew with the new pk.
                                    DataTable dtst = new DataTable();
                                    dtst = ma1.PublicSelectThread("select forooshfactornew from SettingSMS where fpCode = " + fpCode1.ToString(), Public.PublicVars.publicConString);

                                    if (dtst.Rows.Count > 0)
                                    {
                                        if (dtst.Rows[0]["forooshfactornew"].ToString() == "1")
                                        {
                                            if (MessageBox.Show("آیا مایل به ارسال پیامک هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                            {
                                                this.SendSMSNew(hpk);
                                            }
                                        }
                                    }

                                    dtst.Dispose();

                                    #endregion

                                    // The confirmation shows newCode, which here is the number
                                    // actually stored.
                                    MessageBox.Show("فاکتور با شماره " + newCode.ToString() + " ثبت شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                    dtrm.Dispose();
                                }
                                else
                                {
                                    // Reached when a header with the typed code already exists at
                                    // this point. Nothing is inserted, but control still continues
                                    // to the common reset.
                                    MessageBox.Show("کد فاکتور قبلا ثبت شده است ، لطفا کد دیگری وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    nTextBox1.Focus();
                                }

                                dtrCode.Dispose();
                                #endregion
                            }
                            else
                            {
                                // Without goNew, only the message is shown. Control still
                                // continues to the reset after this block.
                                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }



                        #region Edit

                        // b2 is raised when any updated row writes a bforooshM quantity. It
                        // decides whether CreateBforooshFactor runs after the body loop.
                        bool b2 = false;

                        if (status == "edit")
                        {
                            // A locked factor returns before any permission check or write.
                            if (mc1.GetSanadLock("factor", headerPK) == true)
                            {
                                MessageBox.Show("این فاکتور قفل است و قابل تغییر نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }

                            #region CheckDataEdit

                            try
                            {
                                // Moving to column 0 of the current row commits a pending edit. A
                                // missing current cell is ignored.
                                this.grid1.CurrentCell = this.grid1[0, grid1.CurrentCell.RowIndex];
                            }
                            catch
                            {
                            }

                            if (goEdit)
                            {
                                // CheckDataEdit runs before the password dialog. checkDataStatus
                                // is tested only after the permission test, so a denied user sees
                                // the permission message first.
                                CheckDataEdit();

                                // hasPermitToEditFactor is a shared field read after the
                                // GetPassword dialog for "editFactor" closes.
                                Public.GetPassword gp = new Public.GetPassword("editFactor", 0);
                                gp.ShowDialog();

                                if (hasPermitToEditFactor == false)
                                {
                                    MessageBox.Show("شما امکان ویرایش فاکتور را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }

                                if (checkDataStatus == false)
                                {
                                    return;
                                }

                                #region SaqfMSG

                                // dtr2 holds the saqf settings row and, after that, the customer's
                                // ceiling row.
                                DataTable dtr2 = new DataTable();

                                if (factorType == "foroosh" || factorType == "bkharid")
                                {
                                    dtr2 = MainAction.PublicSelect("select saqfForooshMSG from settingSelleTra where fpCode = " + fpCode1.ToString());

                                    if (dtr2.Rows.Count < 1)
                                    {
                                    }
                                    else
                                    {
                                        if (dtr2.Rows[0]["saqfForooshMSG"].ToString() == "1")
                                        {
                                            // This branch uses BedBesStatus on the customer key as
                                            // it stands, over a wide fixed range, instead of the
                                            // Hashtable lookup the insert uses. Only a negative
                                            // result goes on to the ceiling test.
                                            var contBed = Public.Class1.BedBesStatus(comboBox1.Tag.ToString(), "1300/01/01", "1450/01/01", fpCode1);

                                            if (contBed < 0)
                                            {
                                                dtr2 = MainAction.PublicSelect("select saqfForoosh from contacts where pk = " + comboBox1.Tag + " and fpCode = " + fpCode1.ToString());

                                                if (dtr2.Rows.Count < 1)
                                                {
                                                }
                                                else
                                                {
                                                    if (Convert.ToDouble(dtr2.Rows[0]["saqfForoosh"]) > 0)
                                                    {
                                                        DataTable dtCase = new DataTable();
                                                        // Finds the saved factor by its original number
                                                        // firstFactorNo and sums the totalPrice3 of its
                                                        // stored rows. That sum is taken out of the balance
                                                        // so the factor's old total is not counted twice.
                                                        dtCase = MainAction.PublicSelect("select pk from factorHeader where fpCode = " + fpCode1.ToString() + " and code = " + firstFactorNo.ToString() + " and factortype = '" + factorType + "'");

                                                        DataTable dtCase2 = new DataTable();
                                                        dtCase2 = MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + dtCase.Rows[0]["pk"] + " and fpCode = " + fpCode1.ToString());

                                                        // Worked example: balance -1000, stored total 400,
                                                        // new total 600, ceiling 1100. 1000 - 400 + 600 =
                                                        // 1200 > 1100, so the warning shows. With a new
                                                        // total of 400, the result 1000 does not exceed the
                                                        // ceiling.
                                                        if (Math.Abs(contBed) - Convert.ToDouble(dtCase2.Rows[0]["totalPrice"]) + Convert.ToDouble(label9.Tag) > Convert.ToDouble(dtr2.Rows[0]["saqfForoosh"]))
                                                        {
                                                            MessageBox.Show("بدهکاری این مشتری از سقف فروش بیشتر شده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                        }

                                                        dtCase.Dispose();
                                                        dtCase2.Dispose();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                #endregion

                                #region saqfForooshLetFactor

                                // Same computation as the warning above, but exceeding the ceiling
                                // returns before any write, so the edit is not saved.
                                if (factorType == "foroosh" || factorType == "bkharid")
                                {
                                    dtr2 = MainAction.PublicSelect("select saqfForooshLetFactor from settingSelleTra where fpCode = " + fpCode1.ToString());

                                    if (dtr2.Rows.Count < 1)
                                    {
                                    }
                                    else
                                    {
                                        if (dtr2.Rows[0]["saqfForooshLetFactor"].ToString() == "1")
                                        {
                                            var contBed = Public.Class1.BedBesStatus(comboBox1.Tag.ToString(), "1300/01/01", "1450/01/01", fpCode1);

                                            if (contBed < 0)
                                            {
                                                dtr2 = MainAction.PublicSelect("select saqfForoosh from contacts where pk = " + comboBox1.Tag + " and fpCode = " + fpCode1.ToString());

                                                if (dtr2.Rows.Count < 1)
                                                {
                                                }
                                                else
                                                {
                                                    if (Convert.ToDouble(dtr2.Rows[0]["saqfForoosh"]) > 0)
                                                    {
                                                        DataTable dtCase = new DataTable();
                                                        dtCase = MainAction.PublicSelect("select pk from factorHeader where fpCode = " + fpCode1.ToString() + " and code = " + firstFactorNo.ToString() + " and factortype = '" + factorType + "'");

                                                        DataTable dtCase2 = new DataTable();
                                                        dtCase2 = MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + dtCase.Rows[0]["pk"] + " and fpCode = " + fpCode1.ToString());

                                                        if (Math.Abs(contBed) - Convert.ToDouble(dtCase2.Rows[0]["totalPrice"]) + Convert.ToDouble(label9.Tag) > Convert.ToDouble(dtr2.Rows[0]["saqfForoosh"]))
                                                        {
                                                            MessageBox.Show("بدهکاری این مشتری از سقف فروش بیشتر شده ، در نتیجه اجازه ثبت فاکتور جدید ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                            return;
                                                        }

                                                        dtCase.Dispose();
                                                        dtCase2.Dispose();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                #endregion

                                // tahvilA is the 0/1 form of motoriPardakht and is written as
                                // motoriPardakht in the UPDATE.
                                int tahvilA = 0;
                                if (motoriPardakht == false)
                                {
                                    tahvilA = 0;
                                }
                                else
                                {
                                    tahvilA = 1;
                                }

                                // deletedRowsPK holds the pks of body rows removed from the grid.
                                // Each is deleted in fpCode1, and the list is then emptied so a
                                // later save does not delete them again.
                                if (deletedRowsPK.Count > 0)
                                {
                                    for (int l = 0; l < deletedRowsPK.Count; l++)
                                    {
                                        Public.DBManagement.MainAction.PublicIUD("delete from factorBody where pk = " + deletedRowsPK[l] + " and fpCode = " + fpCode1.ToString());
                                    }

                                    deletedRowsPK.Clear();
                                }

                                //Save MainFactor Information

                                #region Edit DB

                                if (radDropDownList2.SelectedItem.Tag.ToString() == "new")
                                {
                                    // The header is matched by its original number firstFactorNo,
                                    // so a number changed in nTextBox1 is written as the new code.
                                    // Free text passes through EscapeSqlText. Numbers, Tags and
                                    // dropdown tags are concatenated as-is.
                                    string eq1 = "update factorHeader set customerPK = " + comboBox1.Tag + " ,code = " + nTextBox1.SimpleText + ", date = '" + calendar2.GetDate() + " " + calendar2.Tag + "', time = '" + calendar2.Tag + "', baseCode = '" + EscapeSqlText(nTextBox3.SimpleText) + "' ,takhfifTypeall = " + comboBox3.SelectedIndex + " , takhfifPriceAll = " + nTextBox2.SimpleText + " , ashkhasName = '" + EscapeSqlText(ashkhasName) + "',hazinehPrice = " + label25.Tag + ",hazinehDescription = '" + EscapeSqlText(hazinehDescription) + "',hazinehType = " + comboBox5.SelectedIndex + ",darkhastCode = " + darkhastKharidBtn.Tag + ",shenavar = '" + EscapeSqlText(Public.Class1.MakeShenavarToString(shenavarTbl)) + "' , hazinehValue = " + nTextBox4.SimpleText + ",description = '" + EscapeSqlText(textBox1.Text.Trim()) + "',nationalCode = '" + EscapeSqlText(textBox4.Text.Trim()) + "',taxFactorType = '" + radDropDownList1.SelectedItem.Tag + "',smTasviyeh = '" + radDropDownList3.SelectedItem.Tag + "',taxAction = '" + radDropDownList2.SelectedItem.Tag + "' ,eqtesadiCode = '" + EscapeSqlText(textBox3.Text.Trim()) + "',tasviyehDate  = '" + calendar1.GetDate() + "',address = '" + EscapeSqlText(textBox5.Text.Trim()) + "', tel = '" + EscapeSqlText(textBox2.Text.Trim()) + "' ,motoriName = '" + EscapeSqlText(motoriName) + "',motoriTel = '" + EscapeSqlText(motoriTel) + "',motoriPardakht = " + tahvilA + " where fpCode = " + fpCode1.ToString() + " and code = " + firstFactorNo + " and factortype = '" + factorType + "'";

                                    MainAction.PublicIUD(eq1);
                                }
                                else
                                {
                                    // Same UPDATE as the "new" case, except that taxRefNo is also
                                    // set to an empty string whenever the taxAction tag is not
                                    // "new".
                                    string eq1 = "update factorHeader set customerPK = " + comboBox1.Tag + ", taxRefNo = ''  ,code = " + nTextBox1.SimpleText + ", date = '" + calendar2.GetDate() + " " + calendar2.Tag + "', time = '" + calendar2.Tag + "', baseCode = '" + EscapeSqlText(nTextBox3.SimpleText) + "' ,takhfifTypeall = " + comboBox3.SelectedIndex + " , takhfifPriceAll = " + nTextBox2.SimpleText + " , ashkhasName = '" + EscapeSqlText(ashkhasName) + "',hazinehPrice = " + label25.Tag + ",hazinehDescription = '" + EscapeSqlText(hazinehDescription) + "',hazinehType = " + comboBox5.SelectedIndex + ",darkhastCode = " + darkhastKharidBtn.Tag + ",shenavar = '" + EscapeSqlText(Public.Class1.MakeShenavarToString(shenavarTbl)) + "' , hazinehValue = " + nTextBox4.SimpleText + ",description = '" + EscapeSqlText(textBox1.Text.Trim()) + "',nationalCode = '" + EscapeSqlText(textBox4.Text.Trim()) + "',taxFactorType = '" + radDropDownList1.SelectedItem.Tag + "',smTasviyeh = '" + radDropDownList3.SelectedItem.Tag + "',taxAction = '" + radDropDownList2.SelectedItem.Tag + "' ,eqtesadiCode = '" + EscapeSqlText(textBox3.Text.Trim()) + "',tasviyehDate  = '" + calendar1.GetDate() + "',address = '" + EscapeSqlText(textBox5.Text.Trim()) + "', tel = '" + EscapeSqlText(textBox2.Text.Trim()) + "' ,motoriName = '" + EscapeSqlText(motoriName) + "',motoriTel = '" + EscapeSqlText(motoriTel) + "',motoriPardakht = " + tahvilA + " where fpCode = " + fpCode1.ToString() + " and code = " + firstFactorNo + " and factortype = '" + factorType + "'";

                                    MainAction.PublicIUD(eq1);
                                }

                                // cpt records what changed. Example: if the customer text differs
                                // from firstCustomerName and the number went from 40 to 41, both
                                // the old customer name and 40 are appended to the history line.
                                string cpt = string.Empty;

                                if (comboBox1.Text.Trim() != firstCustomerName)
                                {
                                    cpt = " | مشتری قدیم : " + firstCustomerName;
                                }

                                if (Convert.ToInt64(nTextBox1.SimpleText) != firstFactorNo)
                                {
                                    cpt += " | شماره فاکتور قدیم : " + firstFactorNo.ToString();
                                }

                                // The history entry uses the number now in nTextBox1 and the same
                                // kfFactor source as an insert.
                                UsersHistory.Reset();
                                UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                UsersHistory.UsersHistory_description = "اصلاح " + mc1.GetFactorType(factorType) + " شماره " + nTextBox1.SimpleText + " | مشتری : " + comboBox1.Text.Trim() + " | مبلغ : " + label9.Text.Trim() + " " + cpt;
                                UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                UsersHistory.UsersHistory_fpCode = fpCode1;
                                UsersHistory.UsersHistory_source = "kfFactor";
                                UsersHistory.Insert(Public.PublicVars.publicConString);

                                // Here the FactorRH link is written before the linked header is
                                // deactivated, with headerPK as the factor side.
                                if (factorType != "pishfactorforoosh")
                                {
                                    if (residHavalehPK1 > 0)
                                    {
                                        FactorRH.Reset();
                                        FactorRH.FactorRH_factorPK = headerPK;
                                        FactorRH.FactorRH_fpCode = fpCode1;
                                        FactorRH.FactorRH_rhPK = Convert.ToInt64(residHavalehPK1);
                                        FactorRH.Insert(Public.PublicVars.publicConString);
                                    }
                                }

                                if (factorType != "pishfactorforoosh")
                                {
                                    if (residHavalehPK1 > 0)
                                    {
                                        Public.DBManagement.MainAction.PublicIUD("update factorHeader set active = 0 where pk = " + residHavalehPK1.ToString() + " and fpCode = " + fpCode1.ToString());
                                    }
                                }

                                //Save Body

                                int af = 0;

                                // Walks every grid row except the last. Only rows whose hidden
                                // edited column is "1" are written; the rest keep their stored
                                // values.
                                for (int i1 = 0; i1 < grid1.Rows.Count - 1; i1++)
                                {
                                    i = i1;

                                    if (grid1["edited", i1].Value.ToString() == "1")
                                    {
                                        // af is set from the caption strings as in the insert.
                                        // Null or empty gives 0. It is used only by the UPDATE of
                                        // existing rows.
                                        if (grid1["af", i1].Value == null)
                                        {
                                            af = 0;
                                        }
                                        else
                                        {
                                            if (grid1["af", i1].Value.ToString() == string.Empty)
                                            {
                                                af = 0;
                                            }
                                            else
                                            {
                                                if (grid1["af", i1].Value.ToString() == "محاسبه نشود")
                                                {
                                                    af = 0;
                                                }
                                                else
                                                {
                                                    if (grid1["af", i1].Value.ToString() == "محاسبه شود")
                                                    {
                                                        af = 1;
                                                    }
                                                }
                                            }
                                        }

                                        // A row without a pk has never been stored, so it is
                                        // inserted under headerPK. Rows with a pk are updated in
                                        // place by the else branch.
                                        if (grid1["pk", i1].Value == null)
                                        {
                                            long tahvilBody = 0;

                                            if (Convert.ToBoolean(grid1["tahvil", i1].Value) == true)
                                            {
                                                tahvilBody = 1;
                                            }
                                            else
                                            {
                                                tahvilBody = 0;
                                            }

                                            if (grid1["mostarName", i1].Value == null)
                                            {
                                                grid1["mostarName", i1].Value = string.Empty;
                                            }

                                            Public.DBManagement.MainDB.FactorBody fb = new FactorBody();

                                            #region Save Values

                                            fb.Reset();
                                            // af2 is worked out separately for the inserted row,
                                            // with the same mapping as the insert branch.
                                            int af2 = 0;
                                            if (grid1["af", i1].Value == null)
                                            {
                                                af2 = 0;
                                            }
                                            else if (grid1["af", i1].Value.ToString() == "محاسبه نشود")
                                            {
                                                af2 = 0;
                                            }
                                            else if (grid1["af", i1].Value.ToString() == "محاسبه شود")
                                            {
                                                af2 = 1;
                                            }
                                            fb.af = af2;
                                            fb.bigUnitquantity = Convert.ToDouble(grid1["bigUnitQuantity", i1].Tag);

                                            fb.depoPK = Convert.ToInt64(grid1["anbarPK", i1].Value);
                                            if (grid1["description", i1].Value == null)
                                            {
                                                grid1["description", i1].Value = "";
                                            }
                                            fb.description = grid1["description", i1].Value.ToString();
                                            // New rows join the existing header through headerPK,
                                            // which the insert branch set to 0 but which this
                                            // branch keeps.
                                            fb.headerCode = headerPK;

                                            fb.afPart1Percent = Convert.ToDouble(grid1["afPart1Percent", i1].Value);
                                            fb.afPart2Percent = Convert.ToDouble(grid1["afPart2Percent", i1].Value);

                                            // This branch trims mostarName and visitors before
                                            // storing them.
                                            fb.mostarName = grid1["mostarName", i1].Value.ToString().Trim();
                                            fb.visitors = grid1["visitor", i1].Tag.ToString().Trim();

                                            fb.littleUnitQuantity = Convert.ToDouble(grid1["littleUnitQuantity", i1].Tag);

                                            fb.productPK = Convert.ToInt64(grid1["kalaPK", i1].Value);

                                            fb.takhfifPrice = Convert.ToInt64(grid1["takhfifPrice", i1].Tag);

                                            fb.takhfifType = Convert.ToInt64(grid1["takhfifType", i1].Value);

                                            fb.totalPrice1 = Convert.ToInt64(grid1["totalPrice1", i1].Tag);
                                            fb.totalPrice2 = Convert.ToInt64(grid1["totalPrice2", i1].Tag);
                                            fb.totalPrice3 = Convert.ToInt64(grid1["totalPrice3", i1].Tag);
                                            fb.afPercent = Convert.ToDouble(grid1["afpercent", i1].Value);
                                            fb.afPrice = Convert.ToDouble(grid1["afPrice", i1].Tag);
                                            fb.uniqPrice = Convert.ToInt64(Math.Round(Convert.ToDouble(grid1["uniqPrice", i1].Tag)));
                                            fb.unitPK = Convert.ToInt64(grid1["vahedPK", i1].Value);
                                            fb.quantity = Convert.ToDouble(grid1["quan", i1].Value);
                                            fb.arzPK = Convert.ToInt64(grid1["arz", i1].Tag);
                                            fb.hazineh = Convert.ToDouble(grid1["hazineh", i1].Tag);
                                            fb.totalPrice25 = Convert.ToDouble(grid1["totalPrice25", i1].Tag);
                                            fb.uniqPriceArzi = Convert.ToDouble(grid1["uniqPriceArzi", i1].Tag);
                                            fb.arzPrice = Convert.ToDouble(grid1["arzPrice", i1].Tag);
                                            fb.minForooshPrice = Convert.ToDouble(grid1["minForooshPrice", i1].Value);
                                            fb.tahvil = tahvilBody;
                                            fb.fpCode = fpCode1;
                                            fb.radif = Convert.ToInt64(grid1["radif", i1].Value);

                                            if (factorType.ToLower() == "bkhadamatcarfix")
                                            {
                                                fb.recordType = "bkhadamatcarfixfactor";
                                                fb.cyleNiaUserPK = Convert.ToInt64(grid1["user", i1].Tag);
                                                fb.cyleNiaSherkatPercent = Convert.ToInt64(grid1["sherkatPercent", i1].Tag);
                                                fb.cyleNiaTamirkarPercent = Convert.ToInt64(grid1["tamirkarPercent", i1].Tag);
                                            }
                                            else if (grid1["productType", i1].Value.ToString() == "4")
                                            {
                                                fb.recordType = "khadamat";
                                                fb.cyleNiaUserPK = 0;
                                            }
                                            else
                                            {
                                                fb.recordType = "factor";
                                                fb.cyleNiaUserPK = 0;
                                            }

                                            // The btUniqPrice and feature values are normalised
                                            // the same way as in the insert branch, so both
                                            // conversions below get numbers.
                                            if (grid1["btUniqPrice", i1].Tag == null)
                                            {
                                                grid1["btUniqPrice", i1].Tag = "0";
                                                grid1["btUniqPrice", i1].Value = 0;
                                            }
                                            else
                                            {
                                                if (grid1["btUniqPrice", i1].Tag.ToString() == "NaN")
                                                {
                                                    grid1["btUniqPrice", i1].Tag = "0";
                                                    grid1["btUniqPrice", i1].Value = 0;
                                                }
                                            }

                                            if (grid1["feature", i1].Tag == null)
                                            {
                                                grid1["feature", i1].Tag = "0";
                                            }

                                            if (grid1["feature", i1].Tag.ToString() == string.Empty)
                                            {
                                                grid1["feature", i1].Tag = "0";
                                            }

                                            fb.btUniqPrice = Convert.ToDouble(grid1["btUniqPrice", i1].Tag);

                                            fb.canSaveZeroPrice = Convert.ToInt64(grid1["canSaveZeroPrice", i1].Value);

                                            fb.featurePK = Convert.ToInt64(grid1["feature", i1].Tag);

                                            #endregion

                                            // The new body row is stored immediately. A later
                                            // failure leaves it in place even though the header
                                            // and the other rows are only partly updated.
                                            fb.Insert(Public.PublicVars.publicConString);

                                            // In this branch the currency price update is limited
                                            // to kharid and bforoosh, under the same setting and
                                            // currency test as in the insert.
                                            if (tblSettingSelleTra.Rows.Count > 0)
                                            {
                                                if (factorType == "kharid" || factorType == "bforoosh")
                                                {
                                                    if (tblSettingSelleTra.Rows[0]["changeForooshPriceArziAuto"].ToString() == "1")
                                                    {
                                                        if (Convert.ToInt64(grid1["arz", i1].Tag) != 0)
                                                        {
                                                            mc1.ChangeArziForooshPrice(Convert.ToInt64(grid1["kalaPK", i1].Value), Convert.ToInt64(grid1["arz", i1].Tag), Convert.ToDouble(grid1["uniqPriceArzi", i1].Tag), true, cf1);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // afBforoosh and afBforoosh1 are either empty or a
                                            // leading ", column = value" fragment, so they can be
                                            // spliced into the UPDATE column list as they are.
                                            string afBforoosh = string.Empty;
                                            string afBforoosh1 = string.Empty;

                                            // The two bforooshM columns are written only when the
                                            // bforooshM box is ticked and the quantity is not
                                            // null, not empty and not "0".
                                            if (Convert.ToBoolean(grid1["bforooshM", i1].Value) == true)
                                            {
                                                if (grid1["bforooshMQuantity", i1].Value != null)
                                                {
                                                    if (grid1["bforooshMQuantity", i1].Value.ToString() != string.Empty)
                                                    {
                                                        if (grid1["bforooshMQuantity", i1].Value.ToString() != "0")
                                                        {
                                                            if (grid1["bforooshMQuantity", i1].Tag == null)
                                                            {
                                                                grid1["bforooshMQuantity", i1].Tag = "";
                                                            }
                                                            afBforoosh = ",bforooshM = 1";
                                                            // The stored text is Tag, %, Value, % with quotes
                                                            // doubled. Example: Tag "12" and Value "3" give
                                                            // 12%3%. A null Tag is first set to "", which gives
                                                            // %3%.
                                                            afBforoosh1 = ",bforooshMQuantity = '" + EscapeSqlText(grid1["bforooshMQuantity", i1].Tag.ToString() + "%" + grid1["bforooshMQuantity", i1].Value.ToString() + "%") + "'";

                                                            b2 = true;
                                                        }
                                                    }
                                                }
                                            }

                                            // rty follows the same rule as recordType for inserted
                                            // rows.
                                            string rty = string.Empty;

                                            if (factorType.ToLower() == "bkhadamatcarfix")
                                            {
                                                rty = "bkhadamatcarfixfactor";
                                            }
                                            else if (grid1["productType", i1].Value.ToString() == "4")
                                            {
                                                rty = "khadamat";
                                            }
                                            else
                                            {
                                                rty = "factor";
                                            }

                                            long tahvilBody = 0;

                                            if (Convert.ToBoolean(grid1["tahvil", i1].Value) == true)
                                            {
                                                tahvilBody = 1;
                                            }
                                            else
                                            {
                                                tahvilBody = 0;
                                            }

                                            if (grid1["mostarName", i1].Value == null)
                                            {
                                                grid1["mostarName", i1].Value = string.Empty;
                                            }

                                            // Null percent Tags become 0, and null or empty arz
                                            // and feature Tags become 0 or "0". These are the Tags
                                            // the UPDATE text concatenates directly.
                                            if (grid1["sherkatPercent", i1].Tag == null)
                                            {
                                                grid1["sherkatPercent", i1].Tag = 0;
                                            }

                                            if (grid1["tamirkarPercent", i1].Tag == null)
                                            {
                                                grid1["tamirkarPercent", i1].Tag = 0;
                                            }

                                            if (grid1["arz", i1].Tag == null)
                                            {
                                                grid1["arz", i1].Tag = 0;
                                            }

                                            if (grid1["arz", i1].Tag.ToString() == string.Empty)
                                            {
                                                grid1["arz", i1].Tag = 0;
                                            }

                                            if (grid1["feature", i1].Tag == null)
                                            {
                                                grid1["feature", i1].Tag = "0";
                                            }

                                            if (grid1["feature", i1].Tag.ToString() == string.Empty)
                                            {
                                                grid1["feature", i1].Tag = "0";
                                            }

                                            // Rewrites every stored column of the row, matched by
                                            // its pk in fpCode1. Only mostarName, visitors,
                                            // description and the bforooshM quantity go through
                                            // EscapeSqlText. The other cells are concatenated as
                                            // their Value or Tag text.
                                            MainAction.PublicIUD("update factorBody set productPK = " + grid1["kalaPK", i1].Value + " , depoPK = " + grid1["anbarPK", i1].Value + ", unitPK = " + grid1["vahedPK", i1].Value + ", bigUnitQuantity = " + grid1["bigUnitQuantity", i1].Tag + " , littleUnitQuantity = " + grid1["littleUnitQuantity", i1].Tag + " , uniqPrice = " + grid1["uniqPrice", i1].Tag + " , totalPrice1 =  " + grid1["totalPrice1", i1].Tag + " ,radif = " + Convert.ToInt64(grid1["radif", i1].Value) + ", takhfifType = " + grid1["takhfifType", i1].Value + " , mostarName = '" + EscapeSqlText(grid1["mostarName", i1].Value) + "' ,visitors = '" + EscapeSqlText(grid1["visitor", i1].Tag) + "' , takhfifPrice = " + grid1["takhfifPrice", i1].Tag + " , totalPrice2 = " + grid1["totalPrice2", i1].Tag + ", btUniqPrice = " + grid1["btUniqPrice", i1].Tag + ", arzPrice = " + grid1["arzPrice", i1].Tag + ", uniqPriceArzi = " + grid1["uniqPriceArzi", i1].Tag + afBforoosh + afBforoosh1 + ",arzPK = " + grid1["arz", i1].Tag + ", totalPrice3 = " + grid1["totalPrice3", i1].Tag + ",recordType = '" + rty + "', description = '" + EscapeSqlText(grid1["description", i1].Value) + "', totalPrice25 = " + grid1["totalPrice25", i1].Tag + ", afPrice = " + grid1["afPrice", i1].Tag + ", CyleNiaSherkatPercent = " + grid1["sherkatPercent", i1].Tag + ", CyleNiaTamirkarPercent = " + grid1["tamirkarPercent", i1].Tag + ", CyleNiaUserPK = " + grid1["user", i1].Tag + ", hazineh = " + grid1["hazineh", i1].Tag + ",featurePK = " + grid1["feature", i1].Tag + ",tahvil = " + tahvilBody + ", canSaveZeroPrice = " + grid1["canSaveZeroPrice", i1].Value + ", quantity = " + grid1["quan", i1].Value + " , afpercent = " + grid1["afpercent", i1].Value + ", af = " + af + "  where fpCode = " + fpCode1.ToString() + " and  pk = " + grid1["pk", i1].Value);
                                        }

                                        // Runs for each edited row, whether it was inserted or
                                        // updated above, using the row's currency Tag after the
                                        // defaults.
                                        if (tblSettingSelleTra.Rows.Count > 0)
                                        {
                                            if (factorType == "kharid" || factorType == "bforoosh")
                                            {
                                                if (tblSettingSelleTra.Rows[0]["changeForooshPriceArziAuto"].ToString() == "1")
                                                {
                                                    if (Convert.ToInt64(grid1["arz", i1].Tag) != 0)
                                                    {
                                                        mc1.ChangeArziForooshPrice(Convert.ToInt64(grid1["kalaPK", i1].Value), Convert.ToInt64(grid1["arz", i1].Tag), Convert.ToDouble(grid1["uniqPriceArzi", i1].Tag), true, cf1);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                //Customer Change

                                if (firstCustomer != Convert.ToInt64(comboBox1.Tag))
                                {
                                    // A change of customer from firstCustomer calls
                                    // UpdateDPOnCustomerChange for this header.
                                    UpdateDPOnCustomerChange(headerPK);
                                }

                                if (b2 == true)
                                {
                                    // CreateBforooshFactor receives the two af percents of the
                                    // last saved row (index Count - 2).
                                    CreateBforooshFactor(Convert.ToDouble(grid1["afPart1Percent", grid1.Rows.Count - 2].Value), Convert.ToDouble(grid1["afPart2Percent", grid1.Rows.Count - 2].Value));
                                }

                                #endregion

                                #region Delete From DB

                                // delPK holds keys of removed lines. For each one, DeleteShenavar
                                // runs once per kind, then DeleteWithSomeType removes all listed
                                // kinds together. foroosh and kharid only do this under the dt15
                                // condition.
                                for (int t1 = 0; t1 < this.delPK.Count; t1++)
                                {
                                    if (factorType == "bkhadamatcarfix")
                                    {
                                        var al1 = new ArrayList();
                                        al1.Add(60);
                                        al1.Add(61);

                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[t1]), 60, fpCode1);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[t1]), 61, fpCode1);
                                        // The list in al1 matches the kinds passed to
                                        // DeleteShenavar just above. Both must be changed
                                        // together.
                                        Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.delPK[t1]), al1, fpCode1);
                                    }

                                    if (factorType == "foroosh")
                                    {
                                        if (dt15.Rows.Count > 0)
                                        {
                                            if (!(Convert.ToInt16(dt15.Rows[0]["sanadHesabdariType"]) == 5))
                                            {
                                                var al1 = new ArrayList();
                                                /// 8, 16, 44, 59: the kinds posted under each line's pk
                                                al1.Add(8);
                                                al1.Add(16);
                                                al1.Add(44);
                                                al1.Add(59);
                                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[t1]), 8, fpCode1);
                                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[t1]), 16, fpCode1);
                                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[t1]), 44, fpCode1, "foroosh");
                                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[t1]), 59, fpCode1);
                                                Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.delPK[t1]), al1, fpCode1, "foroosh");
                                            }
                                        }
                                    }

                                    if (factorType == "kharid")
                                    {
                                        if (dt15.Rows.Count > 0)
                                        {
                                            if (!(Convert.ToInt16(dt15.Rows[0]["sanadHesabdariType"]) == 5))
                                            {
                                                var al1 = new ArrayList();
                                                ///10, 18
                                                al1.Add(10);
                                                al1.Add(18);
                                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[t1]), 10, fpCode1);
                                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[t1]), 18, fpCode1);
                                                Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.delPK[t1]), al1, fpCode1);
                                            }
                                        }
                                    }

                                    if (factorType == "bforoosh")
                                    {
                                        var al1 = new ArrayList();
                                        /// 6, 9, 17, 44
                                        al1.Add(6);
                                        al1.Add(9);
                                        al1.Add(17);
                                        al1.Add(44);

                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[t1]), 6, fpCode1);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[t1]), 9, fpCode1);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[t1]), 17, fpCode1);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[t1]), 44, fpCode1, "bforoosh");
                                        Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.delPK[t1]), al1, fpCode1, "bforoosh");
                                    }

                                    if (factorType == "bkharid")
                                    {
                                        var al1 = new ArrayList();
                                        ///11, 19
                                        al1.Add(11);
                                        al1.Add(19);

                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[t1]), 11, fpCode1);
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[t1]), 19, fpCode1);
                                        Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.delPK[t1]), al1, fpCode1);
                                    }
                                }

                                // The header's own entries are cleared in the same two-step way
                                // before being posted again below. The kind lists here are longer
                                // than the per-line lists above.
                                if (factorType == "bkhadamatcarfix")
                                {
                                    var al1 = new ArrayList();
                                    al1.Add(60);
                                    al1.Add(61);

                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 60, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 61, fpCode1);
                                    Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(headerPK), al1, fpCode1);
                                }

                                if (factorType == "foroosh")
                                {
                                    if (dt15.Rows.Count > 0)
                                    {
                                        if (!(Convert.ToInt16(dt15.Rows[0]["sanadHesabdariType"]) == 5))
                                        {
                                            var al1 = new ArrayList();
                                            ///4, 8, 12, 16, 20, 49, 59
                                            al1.Add(4);
                                            al1.Add(8);
                                            al1.Add(12);
                                            al1.Add(16);
                                            al1.Add(20);
                                            al1.Add(49);
                                            al1.Add(59);

                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 4, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 8, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 12, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 16, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 20, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 49, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 59, fpCode1);
                                            Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(headerPK), al1, fpCode1);
                                        }
                                    }
                                }

                                if (factorType == "kharid")
                                {
                                    if (dt15.Rows.Count > 0)
                                    {
                                        if (!(Convert.ToInt16(dt15.Rows[0]["sanadHesabdariType"]) == 5))
                                        {
                                            var al1 = new ArrayList();
                                            ///5, 10, 14, 18, 22, 50
                                            al1.Add(5);
                                            al1.Add(10);
                                            al1.Add(14);
                                            al1.Add(18);
                                            al1.Add(22);
                                            al1.Add(50);

                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 5, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 10, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 14, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 18, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 22, fpCode1);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 50, fpCode1);
                                            Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(headerPK), al1, fpCode1);
                                        }
                                    }
                                }

                                if (factorType == "bforoosh")
                                {
                                    var al1 = new ArrayList();
                                    /// 6, 9, 13, 17, 21, 51, 44
                                    al1.Add(6);
                                    al1.Add(9);
                                    al1.Add(13);
                                    al1.Add(17);
                                    al1.Add(21);
                                    al1.Add(51);
                                    al1.Add(44);

                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 6, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 9, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 13, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 17, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 21, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 51, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 44, fpCode1, "bforoosh");
                                    Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(headerPK), al1, fpCode1, "bforoosh");
                                }

                                if (factorType == "bkharid")
                                {
                                    var al1 = new ArrayList();
                                    /// 7, 11, 15, 19, 23, 52, 44
                                    al1.Add(7);
                                    al1.Add(11);
                                    al1.Add(15);
                                    al1.Add(19);
                                    al1.Add(23);
                                    al1.Add(52);
                                    al1.Add(44);

                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 7, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 11, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 15, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 19, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 23, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 52, fpCode1);
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 44, fpCode1, "bkharid");
                                    Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(headerPK), al1, fpCode1, "bkharid");
                                }

                                // For pamani and damani, errors from clearing entries are
                                // swallowed. These types are not re-posted afterwards.
                                if (factorType == "pamani")
                                {
                                    try
                                    {
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 38, fpCode1);
                                        Public.SodooreAsnad.Delete(Convert.ToInt64(headerPK), 38, fpCode1);
                                    }
                                    catch
                                    {
                                    }
                                }

                                if (factorType == "damani")
                                {
                                    try
                                    {
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 39, fpCode1);
                                        Public.SodooreAsnad.Delete(Convert.ToInt64(headerPK), 39, fpCode1);
                                    }
                                    catch
                                    {
                                    }
                                }

                                #endregion

                                #region SodooreAsnad

                                // Re-posts entries under headerPK. Unlike the insert, foroosh and
                                // kharid post the overall-discount entry only when label8.Tag is
                                // above 0. All four types shown post the hazineh entry only when
                                // nTextBox4 is above 0.
                                if (factorType == "bkhadamatcarfix")
                                {
                                    Public.SodooreAsnad.CyleNiaBKhadamat(headerPK.ToString(), shenavarTbl, fpCode1);
                                    Public.SodooreAsnad.CyleniaBkhadamatTamirkar(headerPK.ToString(), shenavarTbl, fpCode1);
                                }

                                if (factorType == "foroosh")
                                {
                                    if (dt15.Rows.Count > 0)
                                    {
                                        if (!(Convert.ToInt16(dt15.Rows[0]["sanadHesabdariType"]) == 5))
                                        {
                                            Public.SodooreAsnad.Foroosh(headerPK.ToString(), shenavarTbl, fpCode1);
                                            Public.SodooreAsnad.TakhfifatForoosh(headerPK.ToString(), shenavarTbl, fpCode1);
                                            Public.SodooreAsnad.ForooshPoorsant(headerPK.ToString(), shenavarTbl, fpCode1);

                                            if (Convert.ToDouble(label8.Tag) > 0)
                                            {
                                                Public.SodooreAsnad.TakhfifatForooshTotal(headerPK.ToString(), shenavarTbl, fpCode1);
                                            }

                                            Public.SodooreAsnad.AFForoosh(headerPK.ToString(), shenavarTbl, fpCode1);

                                            if (Convert.ToDouble(nTextBox4.SimpleText) > 0)
                                            {
                                                Public.SodooreAsnad.HazinehFactorForoosh(headerPK.ToString(), shenavarTbl, fpCode1);
                                            }
                                        }
                                    }
                                }

                                if (factorType == "kharid")
                                {
                                    if (dt15.Rows.Count > 0)
                                    {
                                        if (!(Convert.ToInt16(dt15.Rows[0]["sanadHesabdariType"]) == 5))
                                        {
                                            Public.SodooreAsnad.Kharid(headerPK.ToString(), shenavarTbl, fpCode1);
                                            Public.SodooreAsnad.TakhfifatKharid(headerPK.ToString(), shenavarTbl, fpCode1);

                                            if (Convert.ToDouble(label8.Tag) > 0)
                                            {
                                                Public.SodooreAsnad.TakhfifatKharidTotal(headerPK.ToString(), shenavarTbl, fpCode1);
                                            }

                                            Public.SodooreAsnad.AFKharid(headerPK.ToString(), shenavarTbl, fpCode1);

                                            if (Convert.ToDouble(nTextBox4.SimpleText) > 0)
                                            {
                                                Public.SodooreAsnad.HazinehFactorKharid(headerPK.ToString(), shenavarTbl, fpCode1);
                                            }
                                        }
                                    }
                                }

                                if (factorType == "bforoosh")
                                {
                                    Public.SodooreAsnad.BForoosh(headerPK.ToString(), shenavarTbl, fpCode1);
                                    Public.SodooreAsnad.TakhfifatBForoosh(headerPK.ToString(), shenavarTbl, fpCode1);
                                    Public.SodooreAsnad.TakhfifatBForooshTotal(headerPK.ToString(), shenavarTbl, fpCode1);
                                    Public.SodooreAsnad.AFBForoosh(headerPK.ToString(), shenavarTbl, fpCode1);
                                    Public.SodooreAsnad.AFBForooshTotal(headerPK.ToString(), shenavarTbl, fpCode1);

                                    if (Convert.ToDouble(nTextBox4.SimpleText) > 0)
                                    {
                                        Public.SodooreAsnad.HazinehFactorBForoosh(headerPK.ToString(), shenavarTbl, fpCode1);
                                    }
                                }

                                if (factorType == "bkharid")
                                {
                                    Public.SodooreAsnad.BKharid(headerPK.ToString(), shenavarTbl, fpCode1);
                                    Public.SodooreAsnad.TakhfifatBKharid(headerPK.ToString(), shenavarTbl, fpCode1);
                                    Public.SodooreAsnad.TakhfifatBKharidTotal(headerPK.ToString(), shenavarTbl, fpCode1);
                                    Public.SodooreAsnad.AFBKharid(headerPK.ToString(), shenavarTbl, fpCode1);
                                    Public.SodooreAsnad.AFBKharidTotal(headerPK.ToString(), shenavarTbl, fpCode1);

                                    if (Convert.ToDouble(nTextBox4.SimpleText) > 0)
                                    {
                                        Public.SodooreAsnad.HazinehFactorBKharid(headerPK.ToString(), shenavarTbl, fpCode1);
                                    }
                                }

                                #endregion

                                // Records the update of headerPK through TablesRec after the
                                // re-posting.
                                Public.TablesRec.factorHeaderRec(headerPK, "update", fpCode1);

                                #region Load

                                // Same list queries as in the insert branch. They keep the factor
                                // list in sync with the edited header.
                                if (factorType == "foroosh")
                                {
                                    factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'foroosh')  " + factorUserQuery;
                                    orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }

                                if (factorType.ToLower() == "bkhadamatcarfix")
                                {
                                    factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'bkhadamatcarfix')  " + factorUserQuery;
                                    orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }

                                if (factorType == "kharid")
                                {
                                    factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'kharid')  " + factorUserQuery;
                                    orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }

                                if (factorType == "bforoosh")
                                {
                                    factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'bforoosh')  " + factorUserQuery;
                                    orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }

                                if (factorType == "bkharid")
                                {
                                    factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'bkharid')  " + factorUserQuery;
                                    orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }

                                if (factorType == "pamani")
                                {
                                    factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'pamani')  " + factorUserQuery;
                                    orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }

                                if (factorType == "damani")
                                {
                                    factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'damani')  " + factorUserQuery;
                                    orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }

                                if (factorType == "pishfactorforoosh")
                                {
                                    factorQuery = "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1.ToString() + ") AND (FactorHeader.factorType = 'pishfactorforoosh')  " + factorUserQuery;
                                    orderText = "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                }

                                combo2_Refresh(factorQuery, "", orderText);

                                #endregion

                                #region CustomerStatus

                                if (factorType == "kharid" || factorType == "bforoosh")
                                {
                                    if (status == "new")
                                    {
                                        BestankarList dtgh = new BestankarList(comboBox1.Tag.ToString(), calendar2.GetDate(), factorType, headerPK);
                                        dtgh.ShowDialog();
                                        dtgh.Dispose();
                                    }
                                }

                                #endregion

                                // After an edit, every type calls GotoPrintDialog with "no" and
                                // false.
                                GotoPrintDialog(headerPK, "no", false);

                                #region ChapRize

                                // Same warehouse-exit print offer as for a new factor, keyed by
                                // headerPK. Here dtrn is disposed afterwards.
                                if (factorType == "foroosh" || factorType == "bkharid")
                                {
                                    DataTable dtrn = new DataTable();
                                    dtrn = MainAction.PublicSelect("select depoOutPrintMSG from settingselleTra where fpCode = " + fpCode1.ToString());

                                    if (dtrn.Rows[0]["depoOutPrintMSG"].ToString() == "1")
                                    {
                                        List<long> l = new List<long>();
                                        l.Add(headerPK);

                                        var pr = new Public.Print("depoout", "yes", 1, l, false);
                                        pr.SetLabels("چاپ برگه خروج از انبار", "برگه خروج انبار چاپ شود؟");

                                        DataTable dt1k15 = new DataTable();
                                        dt1k15 = MainAction.PublicSelect("select val from customVariables where fpCode = " + Public.PublicVars.fpCode.ToString() + " and userpk = 0 and variable = 'depoOutprinterName'");
                                        if (dt1k15.Rows.Count > 0)
                                        {
                                            pr.defPrinter = dt1k15.Rows[0]["val"].ToString();
                                        }

                                        pr.ShowDialog();
                                    }

                                    dtrn.Dispose();
                                }

                                #endregion

                                #region SMS

                                // The SMS prompt after an edit uses the same forooshfactornew
                                // setting and sends for headerPK.
                                DataTable dtst = new DataTable();
                                dtst = ma1.PublicSelectThread("select forooshfactornew from SettingSMS where fpCode = " + fpCode1.ToString(), Public.PublicVars.publicConString);

                                if (dtst.Rows.Count > 0)
                                {
                                    if (dtst.Rows[0]["forooshfactornew"].ToString() == "1")
                                    {
                                        if (MessageBox.Show("آیا مایل به ارسال پیامک هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                        {
                                            this.SendSMSNew(headerPK);
                                        }
                                    }
                                }

                                dtst.Dispose();

                                #endregion

                                Public.Class1.SuccessMessage();
                            }
                            else
                            {
                                // Without goEdit, only the message is shown, and control still
                                // reaches the reset below.
                                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }

                            #endregion
                        }

                        #endregion

                        // status is cleared after either branch. This includes the cases where the
                        // code was taken or permission was missing, because those only show
                        // messages.
                        status = string.Empty;
                    }

                    // The common reset, reached after a completed save, the empty-date message, an
                    // existing code or a missing permission. The early returns skip it.
                    residHavalehStatus = string.Empty;
                    residHavalehDate = string.Empty;
                    dontDoActions = true;

                    // The saved number and date are stored in newFactorCode and newFactorDate
                    // before toolStripButton1's click handler runs with dontDoActions raised.
                    newFactorCode = Convert.ToInt64(nTextBox1.SimpleText);
                    newFactorDate = calendar2.GetDate();

                    this.toolStripButton1.PerformClick();
                    // The customer key is cleared after the click, so the next save needs a new
                    // customer selection.
                    this.comboBox1.Tag = null;
                    dontDoActions = false;
                }
                catch (Exception es)
                {
                    // Shows the exception text followed by i + 1, the 1-based index of the grid
                    // row a body loop was on. It shows 1 when the failure happened outside the
                    // loops.
                    MessageBox.Show(es.Message + Environment.NewLine + "line : " + (i + 1));
                }

                // Reached after the inner try ends normally or through its catch. A return inside
                // the inner try leaves the flag raised.
                dontDoActionWhenSaving = false;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }
    }
}
