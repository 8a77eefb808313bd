/*
 * Handles the income form's deletion, keyboard navigation, activation hand-off, printing and bank
 * or cash box selection events. Deleting walks grid1 rows: for each one it writes an audit record
 * through the shared UsersHistory object, removes the row's floating code and document through
 * SodooreAsnad, deletes the daramad row, and finally reloads grid1. Activation consumes values
 * left in the fields description, price, dPK and fishNo, filling the form and, for dPK, loading
 * that record for editing. The grid3 row leave and row enter events share oldBankPK and
 * oldEvberaPK to move the manual floating selection in tShenavar1. PrintA5 fills a Stimulsoft
 * report from the form's current controls and either prints it or previews it.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Khazaneh
{
    public partial class Daramad : Form
    {
        /// <summary>
        /// Deletes income records. If any row in grid1 is ticked, every ticked row is deleted;
        /// otherwise only grid1's current row is deleted. Each record that has a linked received
        /// cheque gets its own extra confirmation.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Any exception, including one partway through the ticked-row loop, ends up in the
            // catch below. Rows already deleted stay deleted, later rows are not touched, and
            // grid1_Refresh is skipped.
            try
            {
                // The permission check runs first; without the right, only the refusal message is
                // shown and nothing is read or deleted.
                if (Public.Class1.HasAccessIUD("sayerDaramadhaDel"))
                {
                    // arzi starts at 1 so that the no-tick case counts the current row; the first
                    // loop resets it to 0 as soon as a tick is found.
                    int arzi = 1;
                    // anyTik decides between the two delete paths below: the current row only, or
                    // all ticked rows.
                    bool anyTik = false;
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(grid1["tik", i].Value))
                        {
                            anyTik = true;
                            arzi = 0;
                            break;
                        }
                    }
                    // Counts the ticked rows, so with 3 ticked the confirmation asks about 3
                    // documents, and with none ticked it asks about 1, the current row.
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(grid1["tik", i].Value))
                            arzi = arzi + 1;
                    }

                    // Declining this count confirmation leaves everything unchanged, including the
                    // grid.
                    if (MessageBox.Show("کاربر گرامی ، آیا مطمئن هستید که می خواهید تعداد  " + arzi.ToString() + " سند را حذف کنید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DataTable dt = new DataTable();

                        // Current-row path. The pk comes from grid1's current cell row, so a grid
                        // with no current cell fails here and is reported by the catch.
                        if (!anyTik)
                        {
                            // Reads daryaftPK for this income row. If the query returns no row,
                            // dt.Rows[0] throws and the catch shows the message.
                            dt = Public.DBManagement.MainAction.PublicSelect("select daryaftPK from daramad where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value).ToString());

                            // A daryaftPK above 0 means a received cheque is linked, so a second
                            // confirmation is required; 0 or less deletes without asking again.
                            if (Convert.ToInt64(dt.Rows[0]["daryaftPK"]) > 0)
                            {
                                // Answering No here skips this record entirely, with no history
                                // entry and no deletion.
                                if (MessageBox.Show("برای این درآمد ، چک دریافت شده است ، آیا مطمئن هستید که می خواهید این درآمد را حذف کنید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                {
                                    // UsersHistory is one shared object. Reset clears values left
                                    // by an earlier use before the fields are filled, and Insert
                                    // then writes one audit row.
                                    Public.DBManagement.MainDB.UsersHistory.Reset();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                    // In this path the audit text comes from the form's current
                                    // controls (grid2's current name, nTextBox4 and the amount in
                                    // nTextBox1), not from grid1's row.
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف درآمد  " + grid2["name2", grid2.CurrentCell.RowIndex].Value + " " + nTextBox4.Text + " به مبلغ " + nTextBox1.Text;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "daramad";
                                    // The history row is inserted before the deletions, so the
                                    // record is logged even if a later delete step throws.
                                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                    //کدسند مربوط به این شناور از جدول شناور کدسند حذف شود
                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value), 48, Public.PublicVars.fpCode);

                                    //سند مربوط به این شناور حذف شود
                                    Public.SodooreAsnad.Delete(Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value), 48, Public.PublicVars.fpCode);

                                    //درآمد از جدول درآمد حذف شود
                                    Public.DBManagement.MainAction.PublicIUD("delete from daramad where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value).ToString());
                                }
                            }
                            else
                            {
                                // Same sequence as the confirmed branch above, used when no cheque
                                // is linked.
                                Public.DBManagement.MainDB.UsersHistory.Reset();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                // This description, like the one above, is taken from the form
                                // controls rather than from the deleted grid row.
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف درآمد  " + grid2["name2", grid2.CurrentCell.RowIndex].Value + " " + nTextBox4.Text + " به مبلغ " + nTextBox1.Text;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "daramad";
                                // Insert uses the shared connection string, as in every history
                                // write in this handler.
                                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                //کدسند مربوط به این شناور از جدول شناور کدسند حذف شود
                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value), 48, Public.PublicVars.fpCode);

                                //سند مربوط به این شناور حذف شود
                                Public.SodooreAsnad.Delete(Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value), 48, Public.PublicVars.fpCode);

                                //درآمد از جدول درآمد حذف شود
                                Public.DBManagement.MainAction.PublicIUD("delete from daramad where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value).ToString());
                            }
                        }
                        else
                        {
                            // Ticked-row path. Each row is checked, looked up, logged and deleted
                            // on its own, so a cheque prompt answered No skips just that row.
                            for (int i = 0; i < grid1.Rows.Count; i++)
                            {
                                // Unticked rows are passed over; a null tik value converts to
                                // false.
                                if (Convert.ToBoolean(grid1["tik", i].Value))
                                {
                                    // The lookup uses row i's pk1 and fpCode, one query per ticked
                                    // row.
                                    dt = Public.DBManagement.MainAction.PublicSelect("select daryaftPK from daramad where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + Convert.ToInt64(grid1["pk1", i].Value).ToString());

                                    // As in the single-row path, a positive daryaftPK triggers a
                                    // per-row cheque confirmation.
                                    if (Convert.ToInt64(dt.Rows[0]["daryaftPK"]) > 0)
                                    {
                                        if (MessageBox.Show("برای این درآمد ، چک دریافت شده است ، آیا مطمئن هستید که می خواهید این درآمد را حذف کنید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                        {
                                            // Reset is needed on every iteration because the same
                                            // UsersHistory object is reused for each row.
                                            Public.DBManagement.MainDB.UsersHistory.Reset();
                                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                            // Here the audit text is built from row i's own
                                            // fishcode1, date1 and description1 cells, so each
                                            // deleted row is described individually.
                                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف درآمد فیش شماره " + grid1["fishcode1", i].Value + " تاریخ " + grid1["date1", i].Value + " شرح " + grid1["description1", i].Value;
                                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "daramad";
                                            // One history row is written per deleted income row.
                                            Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                            //کدسند مربوط به این شناور از جدول شناور کدسند حذف شود
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(grid1["pk1", i].Value), 48, Public.PublicVars.fpCode);

                                            //سند مربوط به این شناور حذف شود
                                            Public.SodooreAsnad.Delete(Convert.ToInt64(grid1["pk1", i].Value), 48, Public.PublicVars.fpCode);

                                            //درآمد از جدول درآمد حذف شود
                                            Public.DBManagement.MainAction.PublicIUD("delete from daramad where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + Convert.ToInt64(grid1["pk1", i].Value).ToString());
                                        }
                                    }
                                    else
                                    {
                                        // No cheque is linked, so this row is logged and deleted
                                        // without a further prompt.
                                        Public.DBManagement.MainDB.UsersHistory.Reset();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                        // Same per-row description format as the confirmed branch
                                        // above.
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف درآمد فیش شماره " + grid1["fishcode1", i].Value + " تاریخ " + grid1["date1", i].Value + " شرح " + grid1["description1", i].Value;
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "daramad";
                                        // The audit insert happens before the three delete steps
                                        // for this row.
                                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                        //کدسند مربوط به این شناور از جدول شناور کدسند حذف شود
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(grid1["pk1", i].Value), 48, Public.PublicVars.fpCode);

                                        //سند مربوط به این شناور حذف شود
                                        Public.SodooreAsnad.Delete(Convert.ToInt64(grid1["pk1", i].Value), 48, Public.PublicVars.fpCode);

                                        //درآمد از جدول درآمد حذف شود
                                        Public.DBManagement.MainAction.PublicIUD("delete from daramad where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + Convert.ToInt64(grid1["pk1", i].Value).ToString());
                                    }
                                }
                            }
                        }
                        // Reloads grid1 once, after all deletions, so row indexes stay stable
                        // while the loop is running.
                        grid1_Refresh();
                    }
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception w)
            {
                // Errors from any step, including the permission check and the lookups, are only
                // shown as a message.
                MessageBox.Show(w.Message);
            }
        }

        /// <summary>
        /// Highlights the field while it has focus; Leave restores white.
        /// </summary>
        private void nTextBox4_Enter(object sender, EventArgs e)
        {
            nTextBox4.BackColor = Color.Yellow;
        }

        private void nTextBox4_Leave(object sender, EventArgs e)
        {
            nTextBox4.BackColor = Color.White;
        }

        /// <summary>
        /// Key character 13 is the carriage return produced by Enter, which moves on to the amount
        /// field nTextBox1.
        /// </summary>
        private void nTextBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                nTextBox1.Focus();
            }
        }

        /// <summary>
        /// Up and Down arrows move between the fields above and below: nTextBox5 and nTextBox1.
        /// </summary>
        private void nTextBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                nTextBox5.Focus();
            }

            if (e.KeyCode == Keys.Down)
            {
                nTextBox1.Focus();
            }
        }

        /// <summary>
        /// Insert triggers buttonX2 from this field; Enter moves on to the date.
        /// </summary>
        private void nTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
                buttonX2.PerformClick();

            if (e.KeyCode == Keys.Enter)
                calendar1.Focus();
        }

        /// <summary>
        /// Enter on the date moves focus to grid2, continuing the Enter-key chain from nTextBox2.
        /// </summary>
        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                grid2.Focus();
        }

        /// <summary>
        /// Left and Right arrows leave grid3 for grid2 or nTextBox5 instead of moving between
        /// cells.
        /// </summary>
        private void grid3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                grid2.Focus();
            }

            if (e.KeyCode == Keys.Left)
            {
                nTextBox5.Focus();
            }
        }

        /// <summary>
        /// Runs each time the form is activated, including when a dialog opened from it closes, and
        /// consumes the hand-off fields description, price, dPK and fishNo.
        /// </summary>
        private void Daramad_Activated(object sender, EventArgs e)
        {
            // Clears the static source set by buttonX5 before it opened Daryaft, so a stale value
            // does not remain once control is back on this form.
            Daryaft.source = string.Empty;

            if (description != null)
            {
                if (description != string.Empty)
                {
                    // The description is copied only when it differs, ignoring case, from grid2's
                    // current name (trimmed). Otherwise the name already covers it and nTextBox4
                    // is left as is.
                    if (description.ToLower() == grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString().Trim().ToLower())
                    {
                    }
                    else
                    {
                        nTextBox4.Text = description;
                    }
                }
            }

            // A positive price fills the amount, then runs buttonX1 followed by toolStripButton3,
            // in that order.
            if (price > 0)
            {
                nTextBox1.Text = price.ToString();
                buttonX1.PerformClick();
                toolStripButton3.PerformClick();
            }

            // A positive dPK selects the grid1 row whose pk1 equals it. If no row matches, the
            // current cell stays where it was and GetInfo loads that row.
            if (dPK > 0)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (dPK == Convert.ToInt64(grid1["pk1", i].Value))
                    {
                        // Column 0 of the matching row becomes the current cell, so GetInfo below
                        // reads that row.
                        grid1.CurrentCell = grid1[0, i];
                        break;
                    }
                }

                // status must be "edit" before GetInfo so the loaded record is treated as an
                // existing one.
                status = "edit";
                grid1.Focus();
                GetInfo();
                // dPK is reset so that later activations do not reload the same record.
                dPK = 0;

                Hesabdari.CytaRo.Daftar.refresh = true;
            }

            // A non-empty fishNo is copied into nTextBox5 and then cleared, so it is applied once.
            if (fishNo != null)
            {
                if (fishNo != string.Empty)
                {
                    nTextBox5.Text = fishNo;
                    fishNo = string.Empty;
                }
            }
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Clicking anywhere in grid1 loads the current row into the form for editing.
        /// </summary>
        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            status = "edit";
            GetInfo();
        }

        /// <summary>
        /// Each key is first passed to MainForm.CallHotWideKey, then checked against this form's
        /// own shortcuts.
        /// </summary>
        private void Daramad_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton3.PerformClick();
            }

            // Ctrl+D runs the delete handler toolStripButton2_Click, with its permission check and
            // confirmations.
            if (e.KeyCode == Keys.D && e.Control == true)
            {
                toolStripButton2.PerformClick();
            }

            if (e.KeyCode == Keys.Escape)
            {
                // Exit asks first, with No as the default button, so an accidental Enter does not
                // close the form.
                if (MessageBox.Show("آیا مایل به خروج هستید؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Close();
                }
            }

            // F7 opens the quick code creation dialog (buttonX4); F2 runs buttonX1.
            if (e.KeyCode == Keys.F7)
                buttonX4.PerformClick();

            if (e.KeyCode == Keys.F2)
            {
                buttonX1.PerformClick();
            }
        }

        /// <summary>
        /// Opens the quick code creation dialog seeded with the default codes for the current
        /// fiscal period, then reloads the income list.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();

            // Only the first returned row is used, and the table must contain at least one row for
            // the fiscal period; with none, dt.Rows[0] throws.
            dt = Public.DBManagement.MainAction.PublicSelect("select * from sayerDaramadhaDefCodes where fpCode = "
                + Public.PublicVars.fpCode.ToString());

            // kol, moeen and Tafsili1 to Tafsili4 are passed in that order, each converted to
            // long.
            Public.CreateCodesQuick cq = new Public.CreateCodesQuick("daramad", Convert.ToInt64(dt.Rows[0]["kol"]),
                Convert.ToInt64(dt.Rows[0]["moeen"]), Convert.ToInt64(dt.Rows[0]["Tafsili1"]),
                Convert.ToInt64(dt.Rows[0]["Tafsili2"]), Convert.ToInt64(dt.Rows[0]["Tafsili3"]),
                Convert.ToInt64(dt.Rows[0]["Tafsili4"]));

            // ShowDialog blocks, so GetDaramad only runs after the dialog closes and sees any
            // codes it created.
            cq.ShowDialog();

            GetDaramad();
        }

        private void grid2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void nTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                grid2.Focus();
            }
        }

        private void grid2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// KeyUp is used so that the current row has already moved when the label is updated; with
        /// no rows nothing changes.
        /// </summary>
        private void grid2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (grid2.Rows.Count > 0)
                {
                    descriptionLbl.Text = grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Opens the receive dialog for this income. Choosing this path checks radioButton1, which
        /// PrintA5 reports as payment by cheque.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            radioButton1.Checked = true;

            // A date outside the current fiscal period sends focus back to the calendar and stops
            // here.
            if (Public.Class1.IsDateInFPRange(calendar1.GetDate(), Public.PublicVars.fpCode))
            {
            }
            else
            {
                calendar1.Focus();
                return;
            }
            // The one-element dsource holds "hazineh" and is passed to the Daryaft constructor in
            // both modes.
            string[] dsource = new string[1];


            dsource[0] = "hazineh";
            // Only "edit" and "new" open a dialog; any other status does nothing after the date
            // check.
            if (status == "edit")
            {
                Daryaft daryaft = new Daryaft(0, dsource);
                // The static fields are set after construction but before ShowDialog. In edit mode
                // the dialog gets daryaftPK1 as the list to show, and the customer fields are
                // cleared.
                Daryaft.source = "Daryaft";
                Daryaft.daryaftListPK = daryaftPK1;
                Daryaft.customerName = string.Empty;
                Daryaft.customerPK = 0;
                daryaft.ShowDialog();
            }

            if (status == "new")
            {
                Daryaft daryaft = new Daryaft(0, dsource);
                // In new mode the description is grid2's current name plus nTextBox4, trimmed
                // twice so an empty text box leaves no trailing space.
                Daryaft.description =
                (grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString() + " " + nTextBox4.Text.Trim()).Trim();
                Daryaft.source = "daramad";
                Daryaft.customerName = string.Empty;
                Daryaft.customerPK = 0;
                daryaft.ShowDialog();
            }
        }

        /// <summary>
        /// Entering grid3 selects radioButton2, so PrintA5 then reports the selected grid3 row as
        /// the receipt type.
        /// </summary>
        private void grid3_Enter(object sender, EventArgs e)
        {
            radioButton2.Checked = true;
        }

        /// <summary>
        /// When PrevDateUsers has no row for the fiscal period, the date stays editable.
        /// </summary>
        private void calendar1_Leave(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + Public.PublicVars.fpCode.ToString());

            if (dt.Rows.Count == 0)
            {
                calendar1.Enabled = true;
            }
            else
            {
                // Otherwise the Shamsi date is converted to Miladi and checked for this user, and
                // a date the user may not set is cleared.
                if (!Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar1.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)))
                    calendar1.ClearDate();
            }
        }

        /// <summary>
        /// Clicking grid3 shows the current row's name in descriptionLbl; an empty grid is ignored.
        /// </summary>
        private void grid3_MouseClick(object sender, MouseEventArgs e)
        {
            if (grid3.Rows.Count > 0)
            {
                descriptionLbl.Text = grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();
            }
        }

        private void grid3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (grid3.Rows.Count > 0)
                {
                    descriptionLbl.Text = grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();
                }
            }
        }

        private void grid2_MouseClick(object sender, MouseEventArgs e)
        {
            if (grid2.Rows.Count > 0)
            {
                descriptionLbl.Text = grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString();
            }
        }

        /// <summary>
        /// Above 1024 pixels the columns stretch to fill the grid; at or below it they keep their
        /// own widths.
        /// </summary>
        private void Daramad_Resize(object sender, EventArgs e)
        {
            if (this.Width > 1024)
            {
                grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            else
            {
                grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            }
        }

        /// <summary>
        /// Manual floating selections are swapped: the previously selected bank or cash box
        /// (oldBankPK, oldEvberaPK, set in RowLeave) is unset, and the entered row's pk is set. A
        /// row of the other kind only unsets. Any failure, such as a null Tag, is silently ignored.
        /// </summary>
        private void grid3_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grid3["type3", e.RowIndex].Tag.ToString() == "bank")
                {
                    // Each entry is a kind and pk pair; oldBankPK is the bank row recorded by
                    // RowLeave before this event.
                    string[] oldShenavar = new string[] { "bank", oldBankPK.ToString() };

                    List<string[]> lst = new List<string[]>();
                    lst.Add(oldShenavar);

                    tShenavar1.UnSetManual(lst);

                    string[] newShenavar = new string[] { "bank", grid3["pk3", e.RowIndex].Value.ToString() };

                    List<string[]> lst2 = new List<string[]>();
                    lst2.Add(newShenavar);
                    tShenavar1.SetManual(lst2);
                }
                else
                {
                    // A row that is not a bank still unsets the previously recorded bank, so only
                    // the entered row's kind remains set.
                    string[] oldShenavar = new string[] { "bank", oldBankPK.ToString() };

                    List<string[]> lst = new List<string[]>();
                    lst.Add(oldShenavar);
                    tShenavar1.UnSetManual(lst);
                }

                // The cash box pass repeats the bank logic with oldEvberaPK and the "evbera" kind.
                if (grid3["type3", e.RowIndex].Tag.ToString() == "evbera")
                {
                    string[] oldShenavar = new string[] { "evbera", oldEvberaPK.ToString() };

                    List<string[]> lst = new List<string[]>();
                    lst.Add(oldShenavar);

                    tShenavar1.UnSetManual(lst);

                    string[] newShenavar = new string[] { "evbera", grid3["pk3", e.RowIndex].Value.ToString() };

                    List<string[]> lst2 = new List<string[]>();
                    lst2.Add(newShenavar);
                    tShenavar1.SetManual(lst2);
                }
                else
                {
                    string[] oldShenavar = new string[] { "evbera", oldEvberaPK.ToString() };

                    List<string[]> lst = new List<string[]>();
                    lst.Add(oldShenavar);
                    tShenavar1.UnSetManual(lst);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs before RowEnter of the next row and records the pk of the row being left, by kind,
        /// for RowEnter to unset. A row of any other kind records nothing, and a null Tag throws
        /// here, since there is no catch.
        /// </summary>
        private void grid3_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (grid3["type3", e.RowIndex].Tag.ToString() == "bank")
            {
                oldBankPK = Convert.ToInt64(grid3["pk3", e.RowIndex].Value);
            }

            if (grid3["type3", e.RowIndex].Tag.ToString() == "evbera")
            {
                oldEvberaPK = Convert.ToInt64(grid3["pk3", e.RowIndex].Value);
            }
        }

        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// onTime true prints directly; false opens a preview owned by this form. time is appended
        /// to the calendar date.
        /// </summary>
        private void PrintA5(bool onTime, string time)
        {
            try
            {
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                Stimulsoft.Report.Viewer.StiViewerControl viewerControl = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewerControl.Report = report;
                // The report file is loaded from the print folder under the application's startup
                // path, and compiled before its variables are assigned.
                report.Load(Application.StartupPath + @"\print\reports\Khazaneh\DaramadA5.mrt");
                report.Compile();
                report["date"] = calendar1.GetDate() + " " + time;
                report["sanadNo"] = nTextBox2.SimpleText; ;
                report["type"] = grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString();

                // If neither radio button is checked, daryaftType keeps whatever value the report
                // file defines.
                if (radioButton1.Checked)
                    report["daryaftType"] = "دریافت چک";

                if (radioButton2.Checked)
                    report["daryaftType"] = grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();

                report["fishNo"] = nTextBox5.SimpleText;
                report["Description"] = nTextBox4.Text;
                // The amount is formatted through Class1.money before it reaches the report.
                report["price"] = Public.Class1.money(nTextBox1.SimpleText);

                if (onTime)
                {
                    // Print(false) sends the report to the printer without showing a print dialog.
                    viewerControl.Report.Print(false);
                }
                else
                {
                    viewerControl.Report.Show(this);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Preview only runs once time holds a value; with an empty string nothing happens.
            if (time != string.Empty)
            {
                PrintA5(false, time);
            }
        }

        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            // Space toggles the current row's tik and then moves down one row, so repeated presses
            // tick consecutive rows.
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (!Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value))
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                        else
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = false;

                        // Errors from moving the current cell are ignored, leaving the toggle in
                        // place.
                        try
                        {
                            // On the last row there is no next row, so focus moves to column 2 of
                            // the same row instead of column 1 of the next one.
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)

                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                            else
                                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception exe)
                {
                    MessageBox.Show(exe.Message);
                }
            }

            // Moving through rows with the arrow, page, Home or End keys reloads the current row
            // into the form in edit mode.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Prior || e.KeyCode == Keys.Next || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
            {
                // The existing comment's keys reload the record only after the key is released,
                // when the current row has already changed.
                status = "edit";
                GetInfo();
            }
        }
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created resources and is released only when disposing is
            // true; the base class always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
