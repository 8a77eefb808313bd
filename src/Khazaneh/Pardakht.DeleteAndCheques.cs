/*
 * Deletes a payment voucher shown on this form, loads customer cheques into grid1, and wires
 * keyboard, focus and total updates. A delete passes an access check, a confirmation, a password
 * dialog and the hasPermitToDeleteFactor flag. It then writes audit rows to MainDB.UsersHistory,
 * removes the posted entries under pardakhtPK for several codes, releases or deletes the cheques,
 * deletes the voucher rows and blanks the form. Cheque lookup adds one grid1 row per cheque
 * number, marks it "add" and calls TotalPriceGrid1. The amount boxes call CalcTotalPrice on every
 * change, and the form's KeyDown maps shortcut keys to toolbar and form buttons.
 */
using MainForm;
using Public;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Public.DBManagement;
using static Public.PublicVars;
namespace Khazaneh
{
    public partial class Pardakht : Form
    {


        /// <summary>
        /// Several gates must all pass before anything is removed. The user needs the "pardakhtDel"
        /// right, and status must be "edit". The first confirmation must be answered Yes, and
        /// hasPermitToDeleteFactor must be true once the password dialog closes. If status is not
        /// "edit", or either dialog ends without permission, the click does nothing and shows no
        /// message.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccessIUD("pardakhtDel"))
            {
                if (status == "edit")
                {
                    if (MessageBox.Show("آیا مطمئن هستید که می خواهید این سند را حذف کنید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // ShowDialog is modal, so the flag below is read only after the password
                        // dialog has closed.
                        GetPassword getPassword = new GetPassword("pardakht", 0);
                        getPassword.ShowDialog();
                        if (hasPermitToDeleteFactor == true)
                        {
                            // The flag is cleared before any work. A later delete must pass the
                            // password dialog again, even if this one is cancelled at the next
                            // question.
                            hasPermitToDeleteFactor = false;
                            // Either grid holding a cheque leads to the cheque branch and a second
                            // confirmation. With both grids empty, the else branch deletes at once
                            // with the same steps minus the cheque loops.
                            if (grid1.Rows.Count > 0 || grid2.Rows.Count > 0)
                            {
                                if (MessageBox.Show("در این سند چکهای مشتری یا خودمان خرج شده اند ، آیا هنوز مطمئن به حذف هستید ؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // The SMS call gets pardakhtPK while the voucher row and its
                                    // posted entries still exist. All deletions come after it.
                                    Class1.SendSMSDeletePardakht(pardakhtPK);

                                    // MainDB.UsersHistory is one shared object. Reset comes before
                                    // every fill so that each Insert writes a row from this
                                    // voucher's values only.
                                    MainDB.UsersHistory.Reset();
                                    MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                    // The description is built from the form's text boxes before
                                    // they are set to "0" further down, so it records the amounts
                                    // as they were shown at delete time.
                                    MainDB.UsersHistory.UsersHistory_description = "حذف سند پرداخت به شماره  " + nTextBox5.SimpleText + " مربوط به " + textBox5.Text.Trim() + " | مبلغ نقدی " + nTextBox1.Text + " کارتخوان " + nTextBox3.Text + " اسناد مشتری" + nTextBox2.Text + "  اسناد خودمان " + nTextBox6.Text + " دریافت تخفیف " + nTextBox7.Text + " نام مشتری: " + textBox5.Text.Trim();
                                    MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                    MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                    MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64((PublicVars.userPK));
                                    MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                    MainDB.UsersHistory.UsersHistory_source = "pardakht";
                                    MainDB.UsersHistory.Insert(PublicVars.publicConString);

                                    // Each code is first passed to DeleteShenavar and then to
                                    // Delete, always with pardakhtPK and the current fpCode. Code
                                    // 68 appears only in the Delete calls.
                                    SodooreAsnad.DeleteShenavar(pardakhtPK, 27, PublicVars.fpCode);
                                    SodooreAsnad.DeleteShenavar(pardakhtPK, 28, PublicVars.fpCode);
                                    SodooreAsnad.DeleteShenavar(pardakhtPK, 40, PublicVars.fpCode);
                                    SodooreAsnad.DeleteShenavar(pardakhtPK, 63, PublicVars.fpCode);
                                    // The tShenavar1 selection is cleared between the
                                    // DeleteShenavar calls and the Delete calls.
                                    tShenavar1.UnSelectItems();
                                    SodooreAsnad.Delete(pardakhtPK, 27, PublicVars.fpCode);
                                    SodooreAsnad.Delete(pardakhtPK, 28, PublicVars.fpCode);
                                    SodooreAsnad.Delete(pardakhtPK, 40, PublicVars.fpCode);
                                    SodooreAsnad.Delete(pardakhtPK, 68, PublicVars.fpCode);
                                    SodooreAsnad.Delete(pardakhtPK, 63, PublicVars.fpCode);
                                    // Each customer cheque gets its own audit row. The code 29
                                    // entries, posted under the payment's pk, are removed and the
                                    // cheque's state is set back to 1. State 1
                                    // is the only state GetCheque(string) accepts, so the cheque
                                    // can be picked for another voucher.
                                    for (int i = 0; i < grid1.Rows.Count; i++)
                                    {
                                        MainDB.UsersHistory.Reset();
                                        MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                        // One audit row per cheque. It records the number,
                                        // account, due date, bank name, branch and displayed price
                                        // from that grid1 row.
                                        MainDB.UsersHistory.UsersHistory_description = "حذف سند پرداخت به شماره  " + nTextBox5.SimpleText + " | حذف چک مشتری به شماره " + grid1["checkNo", i].Value?.ToString() + " شماره حساب " + grid1["hesabNo", i].Value?.ToString() + " سررسید " + grid1["sarresidDate", i].Value?.ToString() + " بانک " + grid1["bank1", i].Value.ToString() + " شعبه " + grid1["shobe", i].Value?.ToString() + " مبلغ " + grid1["price", i].Value?.ToString();
                                        MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                        MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                        MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64((PublicVars.userPK));
                                        MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                        MainDB.UsersHistory.UsersHistory_source = "pardakht";
                                        MainDB.UsersHistory.Insert(PublicVars.publicConString);

                                        // These arguments do not depend on i, so every iteration
                                        // issues the same two calls for pardakhtPK and code 29.
                                        SodooreAsnad.DeleteShenavar(pardakhtPK, 29, PublicVars.fpCode);
                                        SodooreAsnad.Delete(pardakhtPK, 29, PublicVars.fpCode);
                                        // The cheque pk is the string that GetCheque stored in the
                                        // hidden "pk" column when the row was added.
                                        MainAction.PublicIUD("update cheque set state = 1 where pk = " + grid1["pk", i].Value?.ToString());
                                    }
                                    // The grid and its total box are zeroed only after every row
                                    // has been read. The loop above indexes grid1 by i and needs
                                    // the rows in place.
                                    grid1.Rows.Clear();
                                    nTextBox2.Text = "0";
                                    if (grid2.Rows.Count > 0)
                                    {
                                        // Own cheques are removed completely, together with the
                                        // code 30 entries posted under the payment's pk, instead of
                                        // being returned to a state.
                                        for (int i = 0; i < grid2.Rows.Count; i++)
                                        {
                                            MainDB.UsersHistory.Reset();
                                            MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                            MainDB.UsersHistory.UsersHistory_description = "حذف سند پرداخت به شماره  " + nTextBox5.SimpleText + " | حذف چک خودمان به شماره " + grid2["checkNo2", i].Value?.ToString() + " شماره حساب " + grid2["hesabNo2", i].Value?.ToString() + " سررسید " + grid2["sarresidDate2", i].Value?.ToString() + " بانک " + grid2["bank2", i].Value.ToString() + " مبلغ " + grid2["price2", i].Value?.ToString();
                                            MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                            MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                            MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64((PublicVars.userPK));
                                            MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                            MainDB.UsersHistory.UsersHistory_source = "pardakht";
                                            MainDB.UsersHistory.Insert(PublicVars.publicConString);

                                            SodooreAsnad.DeleteShenavar(pardakhtPK, 30, PublicVars.fpCode);
                                            SodooreAsnad.Delete(pardakhtPK, 30, PublicVars.fpCode);
                                            // DeleteChequeCompletely gets the numeric pk first.
                                            // The cheque row itself is removed after that with the
                                            // same pk.
                                            Class1.DeleteChequeCompletely(Convert.ToInt64(grid2["pk2", i].Value), PublicVars.fpCode);
                                            MainAction.PublicIUD("delete from cheque where pk = " + grid2["pk2", i].Value?.ToString());

                                        }
                                        // grid2 and nTextBox6 are cleared only after the loop has
                                        // read every row.
                                        grid2.Rows.Clear();
                                        nTextBox6.Text = "0";
                                    }
                                    // The image, the pardakhtBank rows and the pardakht row are
                                    // removed in that order, with the voucher row itself deleted
                                    // last.
                                    Class1.DeleteImage(pardakhtPK, "pardakht", PublicVars.fpCode);
                                    MainAction.PublicIUD("delete from pardakhtBank where pardakhtpk = " + pardakhtPK.ToString());
                                    MainAction.PublicIUD("delete from pardakht where pk = " + pardakhtPK.ToString());
                                    // The remaining inputs are blanked or set to "0", and both
                                    // calendars are cleared. The form no longer shows the deleted
                                    // voucher.
                                    textBox2.Text = string.Empty;
                                    grid3.Rows.Clear();
                                    nTextBox3.Text = "0";
                                    nTextBox9.Text = "0";
                                    nTextBox10.Text = "0";
                                    nTextBox1.Text = "0";
                                    textBox5.Text = string.Empty;
                                    nTextBox4.Text = "0";
                                    textBox1.Text = string.Empty;
                                    textBox8.Text = string.Empty;
                                    textBox7.Text = string.Empty;
                                    calendar1.ClearDate();
                                    calendar3.ClearDate();
                                    nTextBox7.Text = "0";
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // This branch runs with both cheque grids already empty. It
                                // repeats the SMS, audit and posted-entry steps, clears the grids
                                // and deletes the voucher.
                                Class1.SendSMSDeletePardakht(pardakhtPK);
                                MainDB.UsersHistory.Reset();
                                MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                MainDB.UsersHistory.UsersHistory_description = "حذف سند پرداخت به شماره  " + nTextBox5.SimpleText + " مبلغ نقدی " + nTextBox1.Text + " کارتخوان " + nTextBox3.Text + " اسناد مشتری" + nTextBox2.Text + "  اسناد خودمان " + nTextBox6.Text + " دریافت تخفیف " + nTextBox7.Text + " نام مشتری: " + textBox5.Text.Trim();
                                MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64((PublicVars.userPK));
                                MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                MainDB.UsersHistory.UsersHistory_source = "pardakht";
                                MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                SodooreAsnad.DeleteShenavar(pardakhtPK, 27, PublicVars.fpCode);
                                SodooreAsnad.DeleteShenavar(pardakhtPK, 28, PublicVars.fpCode);
                                SodooreAsnad.DeleteShenavar(pardakhtPK, 40, PublicVars.fpCode);
                                SodooreAsnad.DeleteShenavar(pardakhtPK, 63, PublicVars.fpCode);
                                tShenavar1.UnSelectItems();
                                SodooreAsnad.Delete(pardakhtPK, 27, PublicVars.fpCode);
                                SodooreAsnad.Delete(pardakhtPK, 28, PublicVars.fpCode);
                                SodooreAsnad.Delete(pardakhtPK, 40, PublicVars.fpCode);
                                SodooreAsnad.Delete(pardakhtPK, 68, PublicVars.fpCode);
                                SodooreAsnad.Delete(pardakhtPK, 63, PublicVars.fpCode);
                                grid1.Rows.Clear();
                                nTextBox2.Text = "0";
                                grid2.Rows.Clear();
                                nTextBox6.Text = "0";
                                Class1.DeleteImage(pardakhtPK, "pardakht", PublicVars.fpCode);
                                // Here the pardakhtBank delete passes pardakhtPK as parameter @p0
                                // through ParamSql.Execute. The cheque branch builds the same
                                // statement by concatenation.
                                ParamSql.Execute("delete from pardakhtBank where pardakhtpk = @p0", pardakhtPK);
                                MainAction.PublicIUD("delete from pardakht where pk = " + pardakhtPK.ToString());
                                textBox2.Text = string.Empty;
                                grid3.Rows.Clear();
                                nTextBox3.Text = "0";
                                nTextBox9.Text = "0";
                                nTextBox10.Text = "0";
                                nTextBox1.Text = "0";
                                textBox5.Text = string.Empty;
                                nTextBox4.Text = "0";
                                textBox1.Text = string.Empty;
                                textBox8.Text = string.Empty;
                                textBox7.Text = string.Empty;
                                calendar1.ClearDate();
                                calendar3.ClearDate();
                                nTextBox7.Text = "0";
                            }

                            // Reached after either completed branch. Answering No to the cheque
                            // question returns earlier, so no success message appears then.
                            Class1.SuccessMessage();
                        }
                    }
                }
            }
            else
            {
                // Shown only when the access check fails. The other early exits stay silent.
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Looks up the bank in bank2 by pk, limited to the current fpCode, and returns the name
        /// from the first row. When no row matches, it returns an empty string. For example, a pk
        /// that exists only under another fpCode gives "".
        /// </summary>
        public static string GetBankName(long bankPK)
        {
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select * from bank2 where pk = " + bankPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
            if (dt.Rows.Count < 1)
            {
                return "";
            }
            else
            {
                return dt.Rows[0]["name"].ToString();
            }
        }

        /// <summary>
        /// Loads a cheque by primary key under the current fpCode, with no state filter, unlike the
        /// number overload below. A missing row shows a message and leaves textBox2 as typed. A
        /// found row is added only if no grid1 row already has the same cheque number. Either way,
        /// textBox2 is then emptied and focused for the next entry.
        /// </summary>
        private void GetCheque(string ChequeNumber, long chequePK)
        {
            DataTable dt = new DataTable();

            // The pk is written as a quoted literal here, while fpcode is compared unquoted.
            dt = MainAction.PublicSelect("select * from cheque where pk = '" + chequePK.ToString() + "' and fpcode = " + PublicVars.fpCode.ToString());
            if (dt.Rows.Count < 1)
            {
                MessageBox.Show("چک یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                bool exist = false;
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // Duplicates are detected by cheque number, not by pk. Two different cheques
                    // sharing a number cannot both be added.
                    if (grid1["checkNo", i].Value.ToString() == dt.Rows[0]["number"].ToString())
                    {
                        exist = true;
                    }
                }
                if (!exist)
                {
                    // Rows.Add appends an empty row, and every cell below is addressed through
                    // Rows.Count - 1. TotalPriceGrid1 is called only after all cells are filled.
                    grid1.Rows.Add();
                    grid1["checkNo", grid1.Rows.Count - 1].Value = dt.Rows[0]["number"];
                    grid1["hesabNo", grid1.Rows.Count - 1].Value = dt.Rows[0]["hesab"];
                    grid1["poshtNo1", grid1.Rows.Count - 1].Value = dt.Rows[0]["poshtNo"];
                    grid1["sarresidDate", grid1.Rows.Count - 1].Value = dt.Rows[0]["sarresidDate"];
                    // Bank and price keep the raw database value in Tag and a display value in
                    // Value. The bank name comes from GetBankName, and the price is formatted
                    // through Class1.money.
                    grid1["bank1", grid1.Rows.Count - 1].Tag = dt.Rows[0]["bank"];
                    grid1["bank1", grid1.Rows.Count - 1].Value = GetBankName(Convert.ToInt64(dt.Rows[0]["bank"]));
                    grid1["shobe", grid1.Rows.Count - 1].Value = dt.Rows[0]["shobe"];
                    grid1["price", grid1.Rows.Count - 1].Tag = dt.Rows[0]["price"];
                    grid1["price", grid1.Rows.Count - 1].Value = Public.Class1.money(dt.Rows[0]["price"].ToString());
                    grid1["pk", grid1.Rows.Count - 1].Value = dt.Rows[0]["pk"].ToString();
                    // "edited" = "add" marks the row as added on this form rather than loaded with
                    // a saved voucher.
                    grid1["edited", grid1.Rows.Count - 1].Value = "add";

                    TotalPriceGrid1();
                }
                textBox2.Text = string.Empty;
                textBox2.Focus();
            }
        }

        /// <summary>
        /// Loads a customer cheque by the typed number. The query keeps only rows with state = 1
        /// under the current fpCode, and it doubles any single quote in the number first. If
        /// several rows match, only the first is used. Not found shows a message and leaves
        /// textBox2 unchanged.
        /// </summary>
        private void GetCheque(string chequeNumber)
        {
            DataTable dt = new DataTable();

            dt = MainAction.PublicSelect("select * from cheque where number = '" + chequeNumber.Replace("'", "''") + "' and state = 1 and fpcode = " + PublicVars.fpCode.ToString());
            if (dt.Rows.Count < 1)
            {
                MessageBox.Show("چک یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {

                // States 2, 3, 4 and 6 each show their own message and add nothing. Every other
                // state falls through to the duplicate check and the row add.
                if (Convert.ToInt16(dt.Rows[0]["state"]) == 2)
                {
                    MessageBox.Show("این چک را به حساب گذاشته ایم", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Convert.ToInt16(dt.Rows[0]["state"]) == 3)
                {
                    MessageBox.Show("این چک را وصول کرده ایم", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Convert.ToInt16(dt.Rows[0]["state"]) == 4)
                {
                    MessageBox.Show("این چک را نقد کرده ایم", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Convert.ToInt16(dt.Rows[0]["state"]) == 6)
                {
                    MessageBox.Show("این چک ، چک خودمان است که به مشتری داده ایم", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The loop does not stop at a match. It only records whether any row already
                    // carries this cheque number.
                    bool exist = false;
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (grid1["checkNo", i].Value.ToString() == dt.Rows[0]["number"].ToString())
                        {
                            exist = true;
                        }
                    }
                    if (!exist)
                    {
                        // This fill is the same as in the pk overload: raw bank and price in Tag,
                        // display text in Value, the pk as a string and "add" in "edited".
                        grid1.Rows.Add();
                        grid1["checkNo", grid1.Rows.Count - 1].Value = dt.Rows[0]["number"];
                        grid1["hesabNo", grid1.Rows.Count - 1].Value = dt.Rows[0]["hesab"];
                        grid1["poshtNo1", grid1.Rows.Count - 1].Value = dt.Rows[0]["poshtNo"];
                        grid1["sarresidDate", grid1.Rows.Count - 1].Value = dt.Rows[0]["sarresidDate"];
                        grid1["bank1", grid1.Rows.Count - 1].Tag = dt.Rows[0]["bank"];
                        grid1["bank1", grid1.Rows.Count - 1].Value = GetBankName(Convert.ToInt64(dt.Rows[0]["bank"]));
                        grid1["shobe", grid1.Rows.Count - 1].Value = dt.Rows[0]["shobe"];
                        grid1["price", grid1.Rows.Count - 1].Tag = dt.Rows[0]["price"];
                        grid1["price", grid1.Rows.Count - 1].Value = Public.Class1.money(dt.Rows[0]["price"].ToString());
                        grid1["pk", grid1.Rows.Count - 1].Value = dt.Rows[0]["pk"].ToString();
                        grid1["edited", grid1.Rows.Count - 1].Value = "add";

                        TotalPriceGrid1();
                    }
                    // The textBox2 reset and refocus happen only on this path, so after an error
                    // message the typed number stays for correction.
                    textBox2.Text = string.Empty;
                    textBox2.Focus();
                }
            }
        }

        /// <summary>
        /// Enter (character 13) looks up the cheque. The emptiness test uses the untrimmed text, so
        /// input of only spaces passes and is looked up as an empty number.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (textBox2.Text != string.Empty)
                {
                    GetCheque(textBox2.Text.Trim());
                }
            }
        }

       

        /// <summary>
        /// Enter moves focus from the cash amount box to comboBox4.
        /// </summary>
        private void nTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                
                    comboBox4.Focus();
                
                
            }
        }

        /// <summary>
        /// Enter moves focus on to nTextBox2, continuing the chain started in nTextBox1.
        /// </summary>
        private void comboBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                nTextBox2.Focus();
            }
        }

        /// <summary>
        /// Every key is first handed to MainForm.CallHotWideKey as its integer code, and then
        /// checked against this form's shortcuts. The checks are separate ifs, not else-ifs. Escape
        /// asks before closing, with No as the default button. Ctrl+D runs the delete button, F2,
        /// F5 and F6 click buttonX1, buttonX4 and buttonX3, Insert clicks toolStripButton1, and
        /// Ctrl+P triggers toolStripButton5.
        /// </summary>
        private void Pardakht_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                if (MessageBox.Show("آیا مایل به خروج هستید؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            if (e.KeyCode == Keys.D && e.Control)
            {
                // Ctrl+D goes through PerformClick, so it passes the same access, status and
                // password gates as a mouse click.
                toolStripButton3.PerformClick();
            }


            if (e.KeyCode == Keys.F2)
            {
                buttonX1.PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                buttonX4.PerformClick();
            }
            if (e.KeyCode == Keys.F6)
            {
                buttonX3.PerformClick();
            }

            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton1.PerformClick();
            }

            if (e.KeyCode == Keys.P && e.Control)
            {
                toolStripButton5.PerformButtonClick();
            }
        }

       

        /// <summary>
        /// The total and the row count in label7 are refreshed whenever rows are added. An added
        /// row's cells may still be empty at that moment.
        /// </summary>
        private void grid1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            TotalPriceGrid1();
            label7.Text = grid1.Rows.Count.ToString();
        }

        /// <summary>
        /// After removals the total is recomputed and label7 shows the remaining row count, which
        /// can be 0.
        /// </summary>
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            TotalPriceGrid1();
            label7.Text = grid1.Rows.Count.ToString();
        }

        /// <summary>
        /// Clicking grid2 reads the "lock2" value of the current row. A value of 0 calls
        /// UnLockItems and anything else calls LockItems. Convert.ToInt16 turns a null cell into 0,
        /// so an unset lock2 counts as unlocked. Nothing happens while grid2 is empty.
        /// </summary>
        private void grid2_MouseClick(object sender, MouseEventArgs e)
        {
            if (grid2.Rows.Count > 0)
            {
                if (Convert.ToInt16(grid2["lock2", grid2.CurrentCell.RowIndex].Value) == 0)
                {
                    UnLockItems();
                }
                else
                {
                    LockItems();
                }
            }
        }

        /// <summary>
        /// comboBox4 is highlighted yellow while focused, and its Leave handler turns it back to
        /// white.
        /// </summary>
        private void comboBox4_Enter(object sender, EventArgs e)
        {
            comboBox4.BackColor = Color.Yellow;
        }

        private void comboBox4_Leave(object sender, EventArgs e)
        {
            comboBox4.BackColor = Color.White;
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
     

        }



        /// <summary>
        /// Opens the settings dialog for the "khazaneh" section modally. The form waits until it
        /// closes.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            Public.Setting setting = new Public.Setting("khazaneh");
            setting.ShowDialog();
        }

        /// <summary>
        /// Recomputes the total, then selects the first comboBox2 item if nothing is selected and
        /// the list is not empty. An existing selection is never changed here.
        /// </summary>
        private void nTextBox3_TextChanged(object sender, EventArgs e)
        {
            CalcTotalPrice();
            if (comboBox2.SelectedIndex == -1)
            {
                if (comboBox2.Items.Count > 0)
                {
                    comboBox2.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Any change in nTextBox6 recomputes the total through CalcTotalPrice.
        /// </summary>
        private void nTextBox6_TextChanged(object sender, EventArgs e)
        {
            CalcTotalPrice();
        }

        /// <summary>
        /// Any change in nTextBox2 recomputes the total through CalcTotalPrice.
        /// </summary>
        private void nTextBox2_TextChanged(object sender, EventArgs e)
        {
            CalcTotalPrice();
        }

        /// <summary>
        /// Same pattern as nTextBox3: recompute the total, then select the first comboBox4 item if
        /// none is selected and items exist.
        /// </summary>
        private void nTextBox1_TextChanged(object sender, EventArgs e)
        {
            CalcTotalPrice();
            if (comboBox4.SelectedIndex == -1)
            {
                if (comboBox4.Items.Count > 0)
                {
                    comboBox4.SelectedIndex = 0;
                }
            }
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entering the amount box in nTextBox4 switches tabControl1 to its "takhfif" tab and
        /// highlights the box. The box then takes focus and selects its contents, so typing
        /// replaces the old value.
        /// </summary>
        private void nTextBox4_Enter(object sender, EventArgs e)
        {
            
            tabControl1.SelectedTab = tabControl1.Tabs["takhfif"];
            nTextBox4.BackColor = Color.Yellow;
            nTextBox4.Focus();
            nTextBox4.SelectAll();
        }

        /// <summary>
        /// Enter in comboBox2 moves focus to nTextBox10. Select() is also called on that box.
        /// </summary>
        private void comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                nTextBox10.Focus();
                nTextBox10.Select();
            }
        }

        /// <summary>
        /// Enter and Down move to textBox1, and Up moves back to nTextBox3. F4 copies the absolute
        /// value of label23.Tag when that Tag converts to a non-empty string; a null Tag converts
        /// to "" and is ignored. F3 copies label36's text with commas removed, also as an absolute
        /// value. For example, "-12,500" becomes the double 12500, and the box then shows "12500".
        /// </summary>
        private void nTextBox4_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox1.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                nTextBox3.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                textBox1.Focus();
            }
            if (e.KeyCode == Keys.F4 && Convert.ToString(label23.Tag) != string.Empty)
            {
                // The Tag keeps the double and the text is its ToString(), so both always hold the
                // same non-negative amount.
                nTextBox4.Tag = Math.Abs(Convert.ToDouble(label23.Tag));
                nTextBox4.Text = nTextBox4.Tag.ToString();
                nTextBox4.Focus();
            }
            if (e.KeyCode == Keys.F3)
            {
                if (label36.Text != string.Empty)
                {
                    nTextBox4.Tag = Math.Abs(Convert.ToDouble(label36.Text.Trim().Replace(",", "")));
                    nTextBox4.Text = nTextBox4.Tag.ToString();
                    nTextBox4.Focus();
                }
            }
        }
    }        
}
