/*
 * Handles the expense form's events: grid sizing and saving the form size, deleting the current or
 * ticked expense records, moving focus between edit controls and grids by keyboard, and choosing
 * between a payment dialog and a grid3 account. Deleting reads the pk1 column of grid1 and checks
 * pardakhtPK in the hazineh table. It then writes a UsersHistory entry, calls
 * SodooreAsnad.DeleteShenavar and Delete, removes the hazineh row and reloads grid1. Shared form
 * fields (status, firstLine, firstLine2, oldBankPK, oldEvberaPK, dPK, price, description, fishNo)
 * decide which path each handler takes. Activated consumes values left by other forms and clears
 * dPK and fishNo after use. grid3's RowLeave stores the pk of the bank or evbera row being left,
 * so the next RowEnter can unset it in tShenavar1 before setting the new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Khazaneh
{
    public partial class Hazineh : Form
    {
        /// <summary>
        /// Above 1024 pixels of form width grid1 fills the available space; at 1024 or less the
        /// columns keep their own widths. For example, a width of 1280 selects Fill and exactly
        /// 1024 selects None.
        /// </summary>
        private void Hazineh_Resize(object sender, EventArgs e)
        {
            if (this.Width > 1024)
                grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            else
                grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }

        /// <summary>
        /// ResizeEnd is raised once after the user finishes moving or sizing, so the size is saved
        /// once per drag rather than on every Resize event.
        /// </summary>
        private void Hazineh_ResizeEnd(object sender, EventArgs e)
        {
            /////remember form size
            Public.Class1.SaveFormSize(this, this.Width, this.Height);
        }

        /// <summary>
        /// Deletes the current grid1 row when no row is ticked, or every ticked row otherwise,
        /// after one confirmation for the whole batch. It needs the hazinehDel access right and
        /// does nothing while status is "new". Any exception ends the handler with its message
        /// shown, and rows already deleted before it stay deleted.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (status != "new")
                {
                    if (Public.Class1.HasAccessIUD("hazinehDel"))
                    {

                        // The count starts at 1, the current row deleted when none is ticked; a
                        // ticked row sets it back to 0, so with two ticked rows the prompt asks
                        // about 2 vouchers.
                        int i = 1;
                        // f1 records whether any row is ticked, and after the confirmation it
                        // selects the batch path instead of the current-row path.
                        bool f1 = false;
                        // This first pass only finds whether a tick exists and stops at the first
                        // one; the counting happens in the next loop.
                        for (int r = 0; r < grid1.Rows.Count; r++)
                        {
                            // Convert.ToBoolean returns false for a null cell value, so a checkbox
                            // cell that was never set counts as unticked.
                            if (System.Convert.ToBoolean(grid1["tik", r].Value))
                            {
                                f1 = true;
                                i = 0;
                                break;
                            }
                        }
                        for (int r = 0; r < grid1.Rows.Count; r++)
                        {
                            if (System.Convert.ToBoolean(grid1["tik", r].Value))
                            {
                                i++;
                            }
                        }
                        if (MessageBox.Show("کاربر گرامی ، آیا مطمئن هستید که می خواهید تعداد  " + i.ToString() + " سند را حذف کنید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            DataTable dtTemp = new DataTable();
                            // The single-row path reads grid1.CurrentCell. With an empty grid
                            // CurrentCell is null, the indexer throws, and the catch shows the
                            // message.
                            if (!f1)
                            {
                                // The pk is converted to long before it goes into the SQL text.
                                // The lookup is limited to the current fpCode, like the delete
                                // below.
                                dtTemp = Public.DBManagement.MainAction.PublicSelect("select pardakhtPK from hazineh where fpCode = " + Public.PublicVars.fpCode + " and pk = " + Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value));
                                // A pardakhtPK above 0 marks an expense with a linked payment, and
                                // such a row needs a second confirmation. Rows[0] expects the
                                // record to exist; if it does not, the indexer throws into the
                                // catch.
                                if (Convert.ToInt64(dtTemp.Rows[0]["pardakhtPK"]) > 0)
                                {
                                    if (MessageBox.Show("برای این هزینه ، چک پرداخت شده است ، آیا مطمئن هستید که می خواهید این هزینه را حذف کنید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        // UsersHistory is one shared object: Reset runs first,
                                        // then every field is assigned, and Insert writes the
                                        // entry using publicConString.
                                        Public.DBManagement.MainDB.UsersHistory.Reset();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                        // The description comes from the edit controls: grid2's
                                        // current name, nTextBox4, nTextBox1, nTextBox5 and the
                                        // calendar1 date. So it reflects whatever record the form
                                        // is showing.
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف هزینه  " + grid2["name2", grid2.CurrentCell.RowIndex].Value + " (" + nTextBox4.Text + ") به مبلغ " + nTextBox1.Text + " | شماره فیش : " + nTextBox5.SimpleText + " | تاریخ : " + calendar1.GetDate();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "hazineh";

                                        // The history entry is written before any record is
                                        // removed, so it already exists if a later delete call
                                        // throws.
                                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                        // DeleteShenavar runs before Delete, and both get the
                                        // expense pk, the code 37 and fpCode. The hazineh row
                                        // itself is removed last.
                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value), 37, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.Delete(Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value), 37, Public.PublicVars.fpCode);

                                        Public.DBManagement.MainAction.PublicIUD("delete from hazineh where fpCode = " + Public.PublicVars.fpCode + " and pk = " + Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value));
                                    }
                                }
                                else
                                {
                                    // When no payment is linked, the same history, voucher and row
                                    // deletions run without the extra prompt.
                                    Public.DBManagement.MainDB.UsersHistory.Reset();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف هزینه  " + grid2["name2", grid2.CurrentCell.RowIndex].Value + " (" + nTextBox4.Text + ") به مبلغ " + nTextBox1.Text + " | شماره فیش : " + nTextBox5.SimpleText + " | تاریخ : " + calendar1.GetDate();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "hazineh";

                                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value), 37, Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value), 37, Public.PublicVars.fpCode);

                                    Public.DBManagement.MainAction.PublicIUD("delete from hazineh where fpCode = " + Public.PublicVars.fpCode + " and pk = " + Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value));
                                }
                            }
                            else
                            {
                                // Every row is visited and unticked rows are skipped. Each ticked
                                // row gets its own pardakhtPK lookup, and a paid row gets its own
                                // prompt, so answering No skips only that row while the loop goes
                                // on.
                                for (int r = 0; r < grid1.Rows.Count; r++)
                                {
                                    if (!Convert.ToBoolean(grid1["tik", r].Value))
                                        continue;
                                    dtTemp = Public.DBManagement.MainAction.PublicSelect("select pardakhtPK from hazineh where fpCode = " + Public.PublicVars.fpCode + " and pk = " + Convert.ToInt64(grid1["pk1", r].Value));
                                    // Same paid-payment rule as the single-row path, but it uses
                                    // row r instead of the current cell.
                                    if (Convert.ToInt64(dtTemp.Rows[0]["pardakhtPK"]) > 0)
                                    {
                                        if (MessageBox.Show("برای این هزینه ، چک پرداخت شده است ، آیا مطمئن هستید که می خواهید این هزینه را حذف کنید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            Public.DBManagement.MainDB.UsersHistory.Reset();
                                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                            // For batch deletes the history text is taken from the
                                            // grid1 row itself, because the edit controls only
                                            // hold the current record.
                                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف هزینه فیش شماره " + grid1["fishcode1", r].Value + " تاریخ " + grid1["date1", r].Value + " شرح " + grid1["description1", r].Value;
                                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "hazineh";

                                            Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(grid1["pk1", r].Value), 37, Public.PublicVars.fpCode);
                                            Public.SodooreAsnad.Delete(Convert.ToInt64(grid1["pk1", r].Value), 37, Public.PublicVars.fpCode);

                                            // Each batch delete uses row r's pk together with
                                            // fpCode, in the same order as the single-row path:
                                            // history, DeleteShenavar, Delete, then the hazineh
                                            // row.
                                            Public.DBManagement.MainAction.PublicIUD("delete from hazineh where fpCode = " + Public.PublicVars.fpCode + " and pk = " + Convert.ToInt64(grid1["pk1", r].Value));
                                        }
                                    }
                                    else
                                    {
                                        // An unpaid ticked row is deleted with no further question
                                        // beyond the batch confirmation.
                                        Public.DBManagement.MainDB.UsersHistory.Reset();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف هزینه فیش شماره " + grid1["fishcode1", r].Value + " تاریخ " + grid1["date1", r].Value + " شرح " + grid1["description1", r].Value;
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "hazineh";

                                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                        Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(grid1["pk1", r].Value), 37, Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.Delete(Convert.ToInt64(grid1["pk1", r].Value), 37, Public.PublicVars.fpCode);

                                        Public.DBManagement.MainAction.PublicIUD("delete from hazineh where fpCode = " + Public.PublicVars.fpCode + " and pk = " + Convert.ToInt64(grid1["pk1", r].Value));
                                    }
                                }
                            }
                            // grid1 is reloaded after either path, also when the user declined
                            // every paid-row prompt and nothing was removed.
                            grid1_Refresh();
                        }
                    }
                    else
                    {
                        // Shown when HasAccessIUD refuses "hazinehDel"; no record is touched.
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// nTextBox4 turns yellow while it has focus and goes back to white in Leave below.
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
        /// Enter ('\r') moves focus from nTextBox4 to nTextBox1.
        /// </summary>
        private void nTextBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                nTextBox1.Focus();
        }

        /// <summary>
        /// Up and Down give the keyboard order nTextBox5, nTextBox4, nTextBox1.
        /// </summary>
        private void nTextBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                nTextBox5.Focus();

            if (e.KeyCode == Keys.Down)
                nTextBox1.Focus();
        }

        /// <summary>
        /// Insert clicks buttonX2. Enter moves to calendar1, whose own Enter handler then moves on
        /// to grid2.
        /// </summary>
        private void nTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Insert)
            {
                buttonX2.PerformClick();
            }

            if (e.KeyCode == Keys.Enter)
                calendar1.Focus();
        }

        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                grid2.Focus();
        }

        /// <summary>
        /// In grid3, Right goes to grid2 and Left to nTextBox5. Enter always ends on nTextBox5,
        /// after the current cell is adjusted.
        /// </summary>
        private void grid3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
                grid2.Focus();

            if (e.KeyCode == Keys.Left)
                nTextBox5.Focus();

            if (e.KeyCode == Keys.Enter)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // On row 0, firstLine2 is set so that grid3_KeyPress puts the current cell
                    // back on row 0.
                    if (grid3.CurrentCell.RowIndex == 0)
                    {
                        firstLine2 = true;
                        grid3.CurrentCell = grid3["name3", 0];
                    }
                    else
                    {
                        // On a middle row the row above becomes current; on the last row the
                        // current cell is left as it is.
                        if (grid3.CurrentCell.RowIndex != grid3.Rows.Count - 1)
                            grid3.CurrentCell = grid3["name3", grid3.CurrentCell.RowIndex - 1];
                    }
                    nTextBox5.Focus();
                }
            }
        }

        /// <summary>
        /// Runs each time the form is activated, including when a modal dialog such as Pardakht
        /// closes, and applies values that other code left in the shared fields.
        /// </summary>
        private void Hazineh_Activated(object sender, EventArgs e)
        {
            // buttonX5 sets Pardakht.source to "hazineh" before opening the dialog; clearing it
            // here keeps the value from carrying past the return to this form.
            Pardakht.source = "";

            // A null or empty description leaves nTextBox4 unchanged, and so does one equal to
            // grid2's current name. Only the grid value is trimmed, and both sides are
            // lower-cased: "rent" matches a grid value of " Rent ", but "rent " does not.
            if (description != null)
                if (description != "")
                    if (description.ToLower() == grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString().Trim().ToLower())
                    { }
                    else
                        nTextBox4.Text = description;

            // A positive price fills nTextBox1, then clicks buttonX1 and toolStripButton3 in that
            // order.
            if (price > 0)
            {
                nTextBox1.Text = price.ToString();
                buttonX1.PerformClick();
                this.toolStripButton3.PerformClick();
            }

            // dPK picks the grid1 row whose pk1 matches it. If none matches, the current cell is
            // kept, but status still becomes "edit" and GetInfo loads that row. dPK is then set to
            // 0 so this runs only once.
            if (dPK > 0)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (dPK == Convert.ToInt64(grid1["pk1", i].Value))
                    {
                        grid1.CurrentCell = grid1[0, i];
                        break;
                    }
                }
                status = "edit";
                grid1.Focus();
                GetInfo();
                dPK = 0;
                // Sets a static flag on Hesabdari.CytaRo.Daftar each time a dPK was applied.
                Hesabdari.CytaRo.Daftar.refresh = true;
            }

            // fishNo is copied into nTextBox5 once and then emptied, so a later activation leaves
            // the field alone.
            if (fishNo != null)
                if (fishNo != "")
                {
                    nTextBox5.Text = fishNo;
                    fishNo = "";
                }
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {


        }

        /// <summary>
        /// Any mouse click on grid1 switches to "edit" and loads the current row through GetInfo.
        /// </summary>
        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            status = "edit";
            GetInfo();
        }

        /// <summary>
        /// Every key is first passed to MainForm.CallHotWideKey. Then the form's own shortcuts
        /// apply: Escape asks before closing, F7 clicks buttonX4, Insert clicks toolStripButton3,
        /// Ctrl+D clicks the delete button, and F2 clicks buttonX1.
        /// </summary>
        private void Hazineh_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(System.Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                // Button2 (No) is the default, so pressing Enter on the question keeps the form
                // open.
                if (MessageBox.Show("آیا مایل به خروج هستید؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    this.Close();
            }

            if (e.KeyCode == Keys.F7)
                this.buttonX4.PerformClick();

            if (e.KeyCode == Keys.Insert)
                this.toolStripButton3.PerformClick();

            // Ctrl+D goes through PerformClick, so the access check and all the delete prompts
            // still run.
            if (e.KeyCode == Keys.D && e.Control)
                this.toolStripButton2.PerformClick();

            if (e.KeyCode == Keys.F2)
                this.buttonX1.PerformClick();
        }

        /// <summary>
        /// Reads the hazinehDefCodes row for the current fpCode and passes kol, moeen and Tafsili1
        /// to Tafsili4 to CreateCodesQuick with "hazineh". After the modal dialog closes,
        /// GetHazineh reloads the list. Rows[0] needs one row to exist; there is no try here, so a
        /// missing row throws out of the handler.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)///create codes
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from hazinehDefCodes where fpCode = " + Public.PublicVars.fpCode);
            Public.CreateCodesQuick f = new Public.CreateCodesQuick("hazineh", Convert.ToInt64(dt.Rows[0]["kol"]), Convert.ToInt64(dt.Rows[0]["moeen"]), Convert.ToInt64(dt.Rows[0]["Tafsili1"]), Convert.ToInt64(dt.Rows[0]["Tafsili2"]), Convert.ToInt64(dt.Rows[0]["Tafsili3"]), Convert.ToInt64(dt.Rows[0]["Tafsili4"]));
            f.ShowDialog();
            GetHazineh();
        }

        private void grid2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void nTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                grid2.Focus();
            }
        }

        /// <summary>
        /// When firstLine is set, Enter in grid2 puts the current cell back on row 0 and clears the
        /// flag, so this happens once per setting.
        /// </summary>
        private void grid2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (firstLine)
                {
                    grid2.CurrentCell = grid2["name2", 0];
                    firstLine = false;
                }
            }
        }

        /// <summary>
        /// KeyUp runs after the grid has moved, so the label shows the name of the row just
        /// reached.
        /// </summary>
        private void grid2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                this.descriptionLbl.Text = grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString();
            }
        }

        /// <summary>
        /// Selecting radioButton1 enables buttonX5 and disables grid3 through its CheckedChanged
        /// handler. A calendar1 date outside the fiscal period of fpCode puts focus back on the
        /// calendar and stops here.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            this.radioButton1.Checked = true;
            ///پرداخت چک
            #region چک بودن تاریخ

            if (Public.Class1.IsDateInFPRange(calendar1.GetDate(), Public.PublicVars.fpCode))
            { }
            else
            {
                calendar1.Focus();
                return;
            }

            #endregion

            string[] controllList = new string[1];
            controllList[0] = "hazineh";
            // In "edit", Pardakht gets pardakhPK1 as pardakhtListPK and an empty customer; the
            // static values are set after the constructor and before ShowDialog.
            if (status == "edit")///ویرایش
            {
                Pardakht f = new Pardakht(0, controllList);
                Pardakht.source = "hazineh";
                Pardakht.pardakhtListPK = pardakhPK1;
                Pardakht.customerPK = 0;
                Pardakht.customerName = "";
                f.ShowDialog();
            }
            // In "new", the description joins grid2's current name with nTextBox4 and trims the
            // result. For example, "Rent" with an empty nTextBox4 gives "Rent " and then "Rent".
            // Any other status opens nothing.
            if (status == "new")
            {
                Pardakht f = new Pardakht(0, controllList);
                Pardakht.description = (grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString() + " " + nTextBox4.Text.Trim()).Trim();
                Pardakht.source = "hazineh";
                Pardakht.customerName = "";
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Entering grid3 selects radioButton2, which enables grid3 and disables buttonX5. The two
        /// radio buttons switch between these two controls.
        /// </summary>
        private void grid3_Enter(object sender, EventArgs e)
        {
            this.radioButton2.Checked = true;
        }

        /// <summary>
        /// With no PrevDateUsers rows for fpCode the calendar stays enabled. Otherwise the Shamsi
        /// date is converted to Miladi and checked for the current user, and a date the user may
        /// not use is cleared.
        /// </summary>
        private void calendar1_Leave(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + Public.PublicVars.fpCode);
            if (dt.Rows.Count == 0)
                calendar1.Enabled = true;
            else
            {
                if (!Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar1.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)))
                    calendar1.ClearDate();
            }
        }

        /// <summary>
        /// Works like grid2_KeyPress but uses firstLine2, which grid3_KeyDown sets on row 0.
        /// </summary>
        private void grid3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (firstLine2)
                {
                    grid3.CurrentCell = grid3["name3", 0];
                    firstLine2 = false;
                }
            }
        }

        /// <summary>
        /// Checking radioButton1 disables grid3 and enables buttonX5. Unchecking does nothing,
        /// because radioButton2's handler sets the opposite state.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton1.Checked)
            {
                grid3.Enabled = false;
                buttonX5.Enabled = true;
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton2.Checked)
            {
                grid3.Enabled = true;
                buttonX5.Enabled = false;
            }
        }

        /// <summary>
        /// A click on grid2 shows the current row's name2 in descriptionLbl; a null value would
        /// throw at ToString.
        /// </summary>
        private void grid2_MouseClick(object sender, MouseEventArgs e)
        {
            this.descriptionLbl.Text = grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString();
        }

        /// <summary>
        /// Same label update as for grid2, here after Up or Down in grid3.
        /// </summary>
        private void grid3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                this.descriptionLbl.Text = grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();
            }
        }

        private void grid3_MouseClick(object sender, MouseEventArgs e)
        {
            this.descriptionLbl.Text = grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();
        }

        /// <summary>
        /// Moving to a bank or cash-box row first unsets the manual account that was set for the
        /// previous one of that type (kept in oldBankPK and oldEvberaPK). Then it sets the new one,
        /// so only one bank and one cash box are set at a time. Errors, such as a missing Tag, are
        /// swallowed.
        /// </summary>
        private void grid3_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A row that is not "bank" still unsets oldBankPK, so moving to a non-bank row
                // leaves no bank set. The evbera check below runs on its own for the same row.
                if (grid3["type3", e.RowIndex].Tag.ToString() == "bank")
                {
                    List<string[]> ctrlList = new List<string[]>();
                    string[] cCtrlInfo = new string[2];
                    cCtrlInfo = new string[2];
                    cCtrlInfo[0] = "bank";
                    cCtrlInfo[1] = oldBankPK.ToString();
                    ctrlList.Add(cCtrlInfo);
                    tShenavar1.UnSetManual(ctrlList);

                    ctrlList = new List<string[]>();
                    cCtrlInfo = new string[2];
                    cCtrlInfo[0] = "bank";
                    // The pk3 of the row just entered becomes the manual bank account.
                    cCtrlInfo[1] = grid3["pk3", e.RowIndex].Value.ToString();
                    ctrlList.Add(cCtrlInfo);
                    tShenavar1.SetManual(ctrlList);
                }
                else
                {
                    List<string[]> ctrlList = new List<string[]>();
                    string[] cCtrlInfo = new string[2];
                    cCtrlInfo = new string[2];
                    cCtrlInfo[0] = "bank";
                    cCtrlInfo[1] = oldBankPK.ToString();
                    ctrlList.Add(cCtrlInfo);
                    tShenavar1.UnSetManual(ctrlList);
                }

                if (grid3["type3", e.RowIndex].Tag.ToString() == "evbera")
                {
                    List<string[]> ctrlList = new List<string[]>();
                    string[] cCtrlInfo = new string[2];
                    cCtrlInfo = new string[2];
                    cCtrlInfo[0] = "evbera";
                    cCtrlInfo[1] = oldEvberaPK.ToString();
                    ctrlList.Add(cCtrlInfo);
                    tShenavar1.UnSetManual(ctrlList);

                    ctrlList = new List<string[]>();
                    cCtrlInfo = new string[2];
                    cCtrlInfo[0] = "evbera";
                    // The pk3 of the entered row becomes the manual evbera account, in the same
                    // way as for banks.
                    cCtrlInfo[1] = grid3["pk3", e.RowIndex].Value.ToString();
                    ctrlList.Add(cCtrlInfo);
                    tShenavar1.SetManual(ctrlList);
                }
                else
                {
                    List<string[]> ctrlList = new List<string[]>();
                    string[] cCtrlInfo = new string[2];
                    cCtrlInfo = new string[2];
                    cCtrlInfo[0] = "evbera";
                    cCtrlInfo[1] = oldEvberaPK.ToString();
                    ctrlList.Add(cCtrlInfo);
                    tShenavar1.UnSetManual(ctrlList);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// DataGridView raises RowLeave for the old row before RowEnter for the new one, so the pk
        /// stored here is the one that RowEnter unsets. For example, leaving bank pk 5 for bank pk
        /// 8 unsets 5 and sets 8.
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

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Prints only when time is not empty, passing false and time to PrintA5.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (time != "")
            {
                PrintA5(false, time);
            }
        }

        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {

            #region Space

            // Space flips the tik checkbox of the current row and moves on. On the last row the
            // current cell stays on the same row in column 2; otherwise it goes to column 1 of the
            // next row. Errors while moving are ignored.
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (!System.Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value))
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                        else
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
                        try
                        {
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                            else
                                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
                        }
                        catch { }
                    }
                }
                catch (Exception ex)
                { MessageBox.Show(ex.Message); }
            }
            #endregion

            // KeyUp sees the row after navigation, so Up, Down, PageUp, PageDown, Home and End
            // switch to "edit" and load that row through GetInfo.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Next || e.KeyCode == Keys.Prior || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
            {
                status = "edit";
                GetInfo();
            }
        }

        private void grid1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// When disposing is true, the components container is disposed before the base Form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
