/*
 * Handles record navigation and linked dialogs for the Daryaft form. Four buttons move between
 * saved receipts by code within the current fpCode, and each ends the same way: it stores the pk
 * in nTextBox5.Tag and the code in nTextBox5.Text, clears deletedCheques, sets status to "edit"
 * and only then calls GetInfo. Bank rows are added to and removed from grid2, and tShenavar1 is
 * kept in step through SetManual and UnSetManual with "bank" and "evbera" keys. An invoice or vam
 * record is linked through factorCodeTxt, whose Tag holds the pk and whose Text holds the code,
 * while label34 shows that invoice's price and feeds the F3 shortcut and label36. A background
 * worker probes for POS devices and reports back so that buttonX8 is shown or hidden on the UI
 * side.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Khazaneh
{
    public partial class Daryaft : Form
    {
        /// <summary>
        /// Return in textBox6 moves focus to calendar2; every other key is left to the default
        /// handling.
        /// </summary>
        private void textBox6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                calendar2.Focus();
            }
        }
        /// <summary>
        /// Builds a table with one row per grid1 row, pairing the sarresidDate cell's Value with
        /// the price cell's Tag rather than its displayed Value. The price column is typed double,
        /// so each Tag must convert to a number. The table and calendar1's date go to GetRasCheque,
        /// and the result is shown right-aligned. An empty grid shows nothing.
        /// </summary>
        private void راسچکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("date");
            dt.Columns.Add("price", typeof(double));
            if (grid1.Rows.Count > 0)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["date"] = grid1["sarresidDate", i].Value;
                    dr["price"] = grid1["price", i].Tag;
                    dt.Rows.Add(dr);
                }
                MessageBox.Show("راس چکها عبارت است از " + System.Environment.NewLine + Public.Class1.GetRasCheque(dt, calendar1.GetDate()), "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
        /// <summary>
        /// Collects the pk of every grid1 row in grid order. The static RasCheque.chequeListPK is
        /// assigned after the RasCheque constructor has run, so only code that runs later, from
        /// ShowDialog on, can see the list. Any exception is shown as a message box.
        /// </summary>
        private void فرمراسچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList tmpArr = new ArrayList();
                if (grid1.Rows.Count > 0)
                {
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        tmpArr.Add(grid1["pk", i].Value);
                    }
                    RasCheque rc = new RasCheque(calendar1.GetDate());
                    RasCheque.chequeListPK = tmpArr;
                    rc.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the image list only when status is "new" or "edit", and both branches do the same
        /// thing; any other status does nothing. The static tbl is set to imageTbl before
        /// RefreshData and ShowDialog run.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            if (status == "new")
            {
                Public.ImageList il = new Public.ImageList("daryaft");
                Public.ImageList.tbl = imageTbl;
                il.RefreshData();
                il.ShowDialog();
            }
            if (status == "edit")
            {
                Public.ImageList il = new Public.ImageList("daryaft");
                Public.ImageList.tbl = imageTbl;
                il.RefreshData();
                il.ShowDialog();
            }
        }
        /// <summary>
        /// Opens CarOut modally without passing any data from this form.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.CarOut co = new CyleNia.Reports1.CarOut();
            co.ShowDialog();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Jumps to the lowest code in the current fpCode. For example, with codes 3, 7 and 12,
        /// minCode is 3, and the second query then fetches the pk of code 3.
        /// </summary>
        private void buttonX13_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // An aggregate min returns a single row even when nothing matches, with a null value,
            // so the DBNull check is what detects an empty fpCode.
            dt = Public.DBManagement.MainAction.PublicSelect("select min(code) as minCode from daryaft where fpCode = " + Public.PublicVars.fpCode.ToString());
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["minCode"] != DBNull.Value)
                {
                    DataTable dt2 = new DataTable();
                    // The pk is looked up separately by code and fpCode; if more than one row
                    // shares the code, the first returned row is used.
                    dt2 = Public.DBManagement.MainAction.PublicSelect("select pk from daryaft where code = " + dt.Rows[0]["minCode"].ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                    nTextBox5.Tag = dt2.Rows[0]["pk"].ToString();
                    nTextBox5.Text = dt.Rows[0]["minCode"].ToString();
                    // deletedCheques is emptied before GetInfo runs so that cheque deletions
                    // recorded for the previous receipt are not carried into the one being loaded.
                    deletedCheques.Clear();
                    status = "edit";
                    GetInfo();
                }
            }
        }

        /// <summary>
        /// Jumps to the highest code in the current fpCode. With codes 3, 7 and 12 it loads 12;
        /// when the fpCode has no receipts, maxCode is null and nothing changes.
        /// </summary>
        private void buttonX11_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select max(code) as maxCode from daryaft where fpCode = " + Public.PublicVars.fpCode.ToString());
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["maxCode"] != DBNull.Value)
                {
                    DataTable dt2 = new DataTable();
                    dt2 = Public.DBManagement.MainAction.PublicSelect("select pk from daryaft where code = " + dt.Rows[0]["maxCode"].ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                    nTextBox5.Tag = dt2.Rows[0]["pk"].ToString();
                    nTextBox5.Text = dt.Rows[0]["maxCode"].ToString();
                    deletedCheques.Clear();
                    status = "edit";
                    GetInfo();
                }
            }
        }

        /// <summary>
        /// Moves to the previous receipt, which is the largest code below the one shown. For
        /// example, with 7 shown and codes 3, 7 and 12, it loads 3. On the first receipt the max is
        /// null and the form stays put. Non-numeric text makes Convert.ToInt64 throw, and the catch
        /// shows the message.
        /// </summary>
        private void buttonX12_Click(object sender, EventArgs e)
        {
            try
            {
                if (nTextBox5.Text != string.Empty)
                {
                    DataTable dt = new DataTable();
                    dt = Public.DBManagement.MainAction.PublicSelect("select max(code) as maxCode from daryaft where code < " + Convert.ToInt64(nTextBox5.Text.Trim()).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["maxCode"] != DBNull.Value)
                        {
                            DataTable dt2 = new DataTable();
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select pk from daryaft where code = " + dt.Rows[0]["maxCode"].ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                            nTextBox5.Tag = dt2.Rows[0]["pk"].ToString();
                            nTextBox5.Text = dt.Rows[0]["maxCode"].ToString();
                            deletedCheques.Clear();
                            status = "edit";
                            GetInfo();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Moves to the next receipt, which is the smallest code above the one shown. With 7 shown
        /// it loads 12; with 12 shown the min is null and nothing changes. An empty nTextBox5 skips
        /// the lookup entirely.
        /// </summary>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            try
            {
                if (nTextBox5.Text != string.Empty)
                {
                    DataTable dt = new DataTable();
                    dt = Public.DBManagement.MainAction.PublicSelect("select min(code) as minCode from daryaft where code > " + Convert.ToInt64(nTextBox5.Text.Trim()).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["minCode"] != DBNull.Value)
                        {
                            DataTable dt2 = new DataTable();
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select pk from daryaft where code = " + dt.Rows[0]["minCode"].ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                            nTextBox5.Tag = dt2.Rows[0]["pk"].ToString();
                            nTextBox5.Text = dt.Rows[0]["minCode"].ToString();
                            deletedCheques.Clear();
                            status = "edit";
                            GetInfo();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// A form opened for a loan starts with type index 2 preselected; the flag is then cleared,
        /// so a receipt opened elsewhere afterwards starts plain.
        /// </summary>
        private void Daryaft_Shown(object sender, EventArgs e)
        {
            // Column visibility is applied before the type preselection below.
            SetColsVisible();
            if (IsVam)
            {
                // Setting SelectedIndex raises comboBox4_SelectedIndexChanged, which changes
                // buttonX16.Tag only for indexes 0 and 1, so index 2 leaves the Tag as it was.
                comboBox4.SelectedIndex = 2;
                IsVam = false;
            }
        }
        /// <summary>
        /// Return moves on to the add button. F4 copies the absolute value of label18.Tag when that
        /// Tag is non-empty; Convert.ToString turns a null Tag into an empty string, so a null Tag
        /// is also skipped. F3 copies the invoice price shown in label34.
        /// </summary>
        private void nTextBox8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonX14.Focus();
            }
            if (e.KeyCode == Keys.F4 && Convert.ToString(label18.Tag) != string.Empty)
            {
                // The Tag holds a double and the Text is its ToString, so a Tag of -1250 becomes
                // 1250 in both.
                nTextBox8.Tag = Math.Abs(Convert.ToDouble(label18.Tag));
                nTextBox8.Text = nTextBox8.Tag.ToString();
                nTextBox8.Focus();
            }
            if (e.KeyCode == Keys.F3)
            {//factorPrice
                if (label34.Text != string.Empty)
                {
                    // label34 reads as the formatted price, a space and the money unit. The first
                    // token is taken and its commas removed: "1,250,000" becomes 1250000.
                    nTextBox8.Tag = Math.Abs(Convert.ToDouble(label34.Text.Trim().Split(' ')[0].Replace(",", "")));
                    nTextBox8.Text = nTextBox8.Tag.ToString();
                    nTextBox8.Focus();
                }
            }
        }
        /// <summary>
        /// Validates and then appends one bank row to grid2. Empty amount text is first replaced by
        /// "0" so the conversion cannot fail on it. The checks run in order: the bank first, then
        /// an amount of exactly zero, so a negative amount passes.
        /// </summary>
        private void buttonX14_Click(object sender, EventArgs e)
        {
            if (nTextBox8.Text == string.Empty)
            {
                nTextBox8.Text = "0";
            }
            if (comboBox2.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا بانک را انتخاب کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                comboBox2.Focus();
            }
            else if (Convert.ToDouble(nTextBox8.SimpleText) == 0)
            {
                MessageBox.Show("لطفا مبلغ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                nTextBox8.Focus();
            }
            else
            {
                grid2.Rows.Add();
                // combo2PK is indexed in parallel with comboBox2's items, so the bank key sits in
                // the Tag and the display name in the Value.
                grid2["bank2", grid2.Rows.Count - 1].Tag = combo2PK[comboBox2.SelectedIndex];
                grid2["bank2", grid2.Rows.Count - 1].Value = comboBox2.SelectedItem.ToString();
                // The price Tag keeps nTextBox8.SimpleText as a string, while the Value holds the
                // money-formatted text.
                grid2["price2", grid2.Rows.Count - 1].Tag = nTextBox8.SimpleText;
                grid2["price2", grid2.Rows.Count - 1].Value = Public.Class1.money(nTextBox8.SimpleText);
                try
                {
                    string[] str = new string[2];
                    str[0] = "bank";
                    str[1] = grid2["bank2", grid2.Rows.Count - 1].Tag.ToString();
                    System.Collections.Generic.List<string[]> ls = new System.Collections.Generic.List<string[]>();
                    ls.Add(str);
                    // Registers the bank key with tShenavar1. A failure here is swallowed, so the
                    // row stays added either way.
                    this.tShenavar1.SetManual(ls);
                }
                catch { }
                // Recalculates the total, then clears the amount and returns focus to the bank
                // combo, ready for the next row.
                CalcGrid2TotalPrice();
                nTextBox8.Text = "0";
                comboBox2.Focus();
            }
        }
        /// <summary>
        /// Removes the current grid2 row after a Yes. The bank is unregistered from tShenavar1 only
        /// when checkBankCount returns 1 for that row's bank key. Any error during that check is
        /// swallowed, and the row is removed anyway. The removal raises grid2_RowsRemoved, which
        /// recomputes the total.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                if (grid2.Rows.Count > 0)
                {
                    try
                    {
                        if (checkBankCount(Convert.ToInt64(grid2["bank2", grid2.CurrentCell.RowIndex].Tag)) == 1)
                        {
                            string[] str = new string[2];
                            str[0] = "bank";
                            str[1] = grid2["bank2", grid2.CurrentCell.RowIndex].Tag.ToString();
                            System.Collections.Generic.List<string[]> ls = new System.Collections.Generic.List<string[]>();
                            ls.Add(str);
                            this.tShenavar1.UnSetManual(ls);
                        }
                    }
                    catch { }
                    grid2.Rows.RemoveAt(grid2.CurrentCell.RowIndex);
                }
            }
        }
        /// <summary>
        /// Runs for every removal, including the one in toolStripButton11_Click, so the total
        /// tracks deletions.
        /// </summary>
        private void grid2_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            CalcGrid2TotalPrice();
        }
        /// <summary>
        /// The yellow background marks nTextBox8 while it has focus; Leave restores white.
        /// </summary>
        private void nTextBox8_Enter(object sender, EventArgs e)
        {
            nTextBox8.BackColor = Color.Yellow;
        }
        private void nTextBox8_Leave(object sender, EventArgs e)
        {
            nTextBox8.BackColor = Color.White;
        }
        /// <summary>
        /// buttonX15 and the three handlers after it share a pattern: when the code box shows text,
        /// its Tag is converted to a long key and the SHShow dialog for that key opens modally. A
        /// Tag that cannot convert throws here.
        /// </summary>
        private void buttonX15_Click(object sender, EventArgs e)
        {
            if (naqdiHesabdariCodeTxt.Text != string.Empty)
            {
                Hesabdari.SHShow shs = new Hesabdari.SHShow(Convert.ToInt64(naqdiHesabdariCodeTxt.Tag));
                shs.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern as buttonX15_Click, using asnadHesabdariCodeTxt's Tag.
        /// </summary>
        private void buttonX17_Click(object sender, EventArgs e)
        {
            if (asnadHesabdariCodeTxt.Text != string.Empty)
            {
                Hesabdari.SHShow shs = new Hesabdari.SHShow(Convert.ToInt64(asnadHesabdariCodeTxt.Tag));
                shs.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern as buttonX15_Click, using bankHesabdariCodeTxt's Tag.
        /// </summary>
        private void buttonX18_Click(object sender, EventArgs e)
        {
            if (bankHesabdariCodeTxt.Text != string.Empty)
            {
                Hesabdari.SHShow shs = new Hesabdari.SHShow(Convert.ToInt64(bankHesabdariCodeTxt.Tag));
                shs.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern as buttonX15_Click, using takhfifHesabdariCodeTxt's Tag.
        /// </summary>
        private void buttonX19_Click(object sender, EventArgs e)
        {
            if (takhfifHesabdariCodeTxt.Text != string.Empty)
            {
                Hesabdari.SHShow shs = new Hesabdari.SHShow(Convert.ToInt64(takhfifHesabdariCodeTxt.Tag));
                shs.ShowDialog();
            }
        }
        /// <summary>
        /// Opens the linked invoice by relatedFactorSource. For "foroosh", buttonX16.Tag is passed
        /// as the second argument. In both cases the static dPK1 is set after construction, so only
        /// code that runs from ShowDialog on sees it. Any other source, including an empty one,
        /// opens nothing.
        /// </summary>
        private void buttonX16_Click(object sender, EventArgs e)
        {
            if (factorCodeTxt.Text != string.Empty)
            {
                if (relatedFactorSource == "foroosh")
                {
                    Selletra.MainFormFactor MFF = new Selletra.MainFormFactor(Convert.ToInt64(factorCodeTxt.Tag), buttonX16.Tag.ToString());
                    Selletra.MainFormFactor.dPK1 = Convert.ToInt64(factorCodeTxt.Tag);
                    MFF.ShowDialog();
                }
                if (relatedFactorSource == "cylenia")
                {
                    CyleNia.KhadamatFactor kf = new CyleNia.KhadamatFactor(Convert.ToInt64(factorCodeTxt.Tag));
                    CyleNia.KhadamatFactor.dPK1 = Convert.ToInt64(factorCodeTxt.Tag);
                    kf.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Resetting the source to an empty string makes buttonX16_Click open nothing until a
        /// source is set again.
        /// </summary>
        private void Daryaft_FormClosing(object sender, FormClosingEventArgs e)
        {
            relatedFactorPK = 0;
            relatedFactorSource = "";
        }

        /// <summary>
        /// When no PrevDateUsers row exists for the fpCode, the calendar stays enabled and any date
        /// is kept. Otherwise calendar1's date is converted from Shamsi to Miladi and checked
        /// against the current user's permission, and a date the user may not use is cleared.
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
                if (Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar1.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)) == false)
                {
                    calendar1.ClearDate();
                }
            }
        }

        /// <summary>
        /// Picks the record to link by type. Index 2 opens VamList and copies vamPK into the
        /// factorCodeTxt Tag and Text after the dialog closes, tagging buttonX16 with "vam". Index
        /// 0 lists "foroosh" and "cylenia" invoices, and index 1 lists "bkharid". With no type
        /// selected, nothing opens.
        /// </summary>
        private void buttonX20_Click(object sender, EventArgs e)
        {
            if (comboBox4.SelectedIndex > -1)
            {
                if (comboBox4.SelectedIndex == 2)
                {
                    Public.VamList vl = new Public.VamList("daryaft");
                    vl.ShowDialog();
                    factorCodeTxt.Tag = vamPK.ToString();
                    factorCodeTxt.Text = vamPK.ToString();
                    buttonX16.Tag = "vam";
                }
                else
                {
                    ArrayList al = new ArrayList();
                    string str = string.Empty;
                    if (comboBox4.SelectedIndex == 0)
                    {
                        str = "foroosh";
                        al.Add(str);
                        str = "cylenia";
                        al.Add(str);
                    }
                    if (comboBox4.SelectedIndex == 1)
                    {
                        str = "bkharid";
                        al.Add(str);
                    }
                    // The two fixed date strings act as outer bounds for the list.
                    Public.FactorsListDP flDP = new Public.FactorsListDP(al, "1300/01/01", "1450/01/01", "daryaft");
                    // showPrice is static and is set after construction, so it applies from
                    // ShowDialog on.
                    Public.FactorsListDP.showPrice = false;
                    flDP.ShowDialog();
                }
            }
        }

        /// <summary>
        /// DateISHoliday receives calendar2's date on leave; any return value is discarded here.
        /// </summary>
        private void calendar2_Leave(object sender, EventArgs e)
        {
            Public.Class1.DateISHoliday(calendar2.GetDate());
        }

        /// <summary>
        /// Sends the document through the users dialog. CTPK takes priority over daryaftPK: with
        /// CTPK 0 and daryaftPK 58, key 58 is sent. When both are 0, a message is shown and the
        /// method stops. An empty textBox5.Tag string makes Convert.ToInt64 throw, and the catch
        /// shows the message.
        /// </summary>
        private void toolStripDropDownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (CTPK == 0 && daryaftPK == 0)
                {
                    MessageBox.Show("سندی برای ارسال موجود نیست", "توجه", MessageBoxButtons.OK,
                        MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                long primaryKey = 0;
                if (CTPK != 0)
                {
                    primaryKey = CTPK;
                }
                else
                {
                    primaryKey = daryaftPK;
                }
                UserManagement.UsersList1 UL1 = new UserManagement.UsersList1("daryaft", primaryKey, 0, Convert.ToInt64(textBox5.Tag), textBox1.Text.Trim());
                // These statics are set after construction, so the dialog sees them only from
                // ShowDialog on.
                UserManagement.UsersList1.ctSource = CTSource;
                UserManagement.UsersList1.ctPK = CTPK;
                UserManagement.UsersList1.ctdt = ctdt;
                UL1.ShowDialog();
                UL1.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Both Return and Up move focus back to comboBox1.
        /// </summary>
        private void chequeDescriptionTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Up)
            {
                comboBox1.Focus();
            }
        }

        private void chequeDescriptionTxt_Enter(object sender, EventArgs e)
        {
            chequeDescriptionTxt.BackColor = Color.Yellow;
        }

        private void chequeDescriptionTxt_Leave(object sender, EventArgs e)
        {
            chequeDescriptionTxt.BackColor = Color.White;
        }

        /// <summary>
        /// Only indexes 0 and 1 set buttonX16.Tag here; index 2 gets its "vam" tag in
        /// buttonX20_Click once a record is picked.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox4.SelectedIndex == 0)
            {
                buttonX16.Tag = "foroosh";
            }
            if (comboBox4.SelectedIndex == 1)
            {
                buttonX16.Tag = "bkharid";
            }
        }

        /// <summary>
        /// The order matters. The previous cash box is unregistered from tShenavar1 first, then
        /// oldEvberaPK takes the new key, then the new box is registered. If SelectedIndex is -1,
        /// the combo3PK lookup throws after the old box was already unset, and the catch swallows
        /// it.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string[] oldShenavar = new string[2];
                oldShenavar[0] = "evbera";
                oldShenavar[1] = oldEvberaPK.ToString();
                System.Collections.Generic.List<string[]> ls = new System.Collections.Generic.List<string[]>();
                ls.Add(oldShenavar);
                this.tShenavar1.UnSetManual(ls);
                oldEvberaPK = combo3PK[comboBox3.SelectedIndex];
                string[] newShenavar = new string[2];
                newShenavar[0] = "evbera";
                newShenavar[1] = combo3PK[comboBox3.SelectedIndex].ToString();
                System.Collections.Generic.List<string[]> ls1 = new System.Collections.Generic.List<string[]>();
                ls1.Add(newShenavar);
                this.tShenavar1.SetManual(ls1);
            }
            catch { }
        }
        /// <summary>
        /// label32 shows grid2's row count, refreshed after each cell validation.
        /// </summary>
        private void grid2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            label32.Text = grid2.Rows.Count.ToString();
        }

        /// <summary>
        /// Refreshes the invoice price label. The test compares references, not contents, so a Tag
        /// assigned string.Empty is skipped. factorCodeTxt_KeyDown relies on this: it sets the Tag
        /// before the Text, so the pk is in place when this handler fires, and on a miss it clears
        /// the Tag first so no lookup runs. Errors are swallowed, and label34 keeps its old text.
        /// </summary>
        private void factorCodeTxt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (factorCodeTxt.Tag != (object)string.Empty)
                {
                    if (factorCodeTxt.Text != string.Empty)
                    {
                        Public.Class1 cs = new Public.Class1();
                        label34.Text = Public.Class1.money(Public.Class1.GetFactorPrice(Convert.ToInt64(factorCodeTxt.Tag)).ToString())
                                        + " " + cs.GetVahedPooli();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Offers grid1's columns to ColsVisible under the key "daryaftchequecustomer". The pk,
        /// state, edited and checkno columns are left out, compared case-insensitively.
        /// SetColsVisible reapplies visibility after the dialog closes.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<string> lsColName = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> lsColHeader = new System.Collections.Generic.List<string>();
            for (int i = 0; i < grid1.Columns.Count; i++)
            {
                if (grid1.Columns[i].Name.ToLower() != "pk" && grid1.Columns[i].Name.ToLower() != "state" && grid1.Columns[i].Name.ToLower() != "edited" && grid1.Columns[i].Name.ToLower() != "checkno")
                {
                    lsColName.Add(grid1.Columns[i].Name);
                    lsColHeader.Add(grid1.Columns[i].HeaderText);
                }
            }
            Public.ColsVisible ColsVisible = new Public.ColsVisible("daryaftchequecustomer", lsColHeader, lsColName);
            ColsVisible.ShowDialog();
            SetColsVisible();
        }

        /// <summary>
        /// label36 is hidden when label34 is blank or its first token is "0": "0 unit" hides it,
        /// while "1,250 unit" shows it.
        /// </summary>
        private void label34_TextChanged(object sender, EventArgs e)
        {
            if (label34.Text.Trim() == string.Empty || label34.Text.Trim().Split(' ')[0] == "0")
            {
                label36.Visible = false;
            }
            else
            {
                label36.Visible = true;
            }
        }
        /// <summary>
        /// Return looks up the typed invoice code. The Tag is cleared first, so a failed lookup or
        /// a conversion error leaves no stale pk behind.
        /// </summary>
        private void factorCodeTxt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Public.Class1 cs = new Public.Class1();
                if (e.KeyCode == Keys.Return)
                {
                    factorCodeTxt.Tag = string.Empty;
                    DataTable dt = new DataTable();
                    // Type index 0 searches sales and cylenia invoices, and 1 searches bkharid. The
                    // search is limited to the current fpCode. If no row matches, or no type is
                    // chosen, the invoice and customer fields are emptied and toolStripButton1 is
                    // clicked.
                    if (comboBox4.SelectedIndex != -1)
                    {
                        if (comboBox4.SelectedIndex == 0)
                        {
                            // Typed text passes through Convert.ToInt64, so "045" searches code
                            // 45, and non-numeric text throws into the catch.
                            dt = Public.DBManagement.MainAction.PublicSelect("select pk,customerPK,code from factorHeader where (factorType = 'foroosh' or factorType = 'cylenia') and code = " + Convert.ToInt64(factorCodeTxt.Text.Trim()).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        }
                        if (comboBox4.SelectedIndex == 1)
                        {
                            dt = Public.DBManagement.MainAction.PublicSelect("select pk,customerPK,code from factorHeader where (factorType = 'bkharid') and code = " + Convert.ToInt64(factorCodeTxt.Text.Trim()).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        }
                        if (dt.Rows.Count > 0)
                        {
                            // The Tag is set before the Text because the Text assignment fires
                            // factorCodeTxt_TextChanged, which reads the Tag. The Text is
                            // rewritten with the stored code, so "045" becomes "45".
                            factorCodeTxt.Tag = dt.Rows[0]["pk"].ToString();
                            factorCodeTxt.Text = dt.Rows[0]["code"].ToString();
                            // The customer is filled from the invoice only for a new receipt; in
                            // edit mode the existing customer is kept.
                            if (status == "new")
                            {
                                textBox5.Tag = dt.Rows[0]["customerPK"];
                                textBox5.Text = cs.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), Public.PublicVars.publicConString);
                            }
                            label34.Text = Public.Class1.money(Public.Class1.GetFactorPrice(Convert.ToInt64(factorCodeTxt.Tag)).ToString())
                                        + " " + cs.GetVahedPooli();
                        }
                        else
                        {
                            factorCodeTxt.Tag = string.Empty;
                            factorCodeTxt.Text = string.Empty;
                            textBox5.Tag = string.Empty;
                            textBox5.Text = string.Empty;
                            toolStripButton1.PerformClick();
                        }
                    }
                    else
                    {
                        factorCodeTxt.Tag = string.Empty;
                        factorCodeTxt.Text = string.Empty;
                        textBox5.Tag = string.Empty;
                        textBox5.Text = string.Empty;
                        toolStripButton1.PerformClick();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread. It searches for devices, selects device 1 and then counts
        /// them. Visibility is sent through ReportProgress because ProgressChanged is raised on the
        /// thread that started the worker, normally the UI thread. ReportProgress requires
        /// WorkerReportsProgress to be enabled.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            MSPOSBAN.MSPOS pos = new MSPOSBAN.MSPOS();
            pos.POS_Search_Devices();
            pos.POS_Select_Device(1);
            if (pos.POS_DeviceCount() < 1)
            {
                backgroundWorker1.ReportProgress(0, "hideButton");
            }
            else
            {
                backgroundWorker1.ReportProgress(0, "showButton");
            }
        }

        /// <summary>
        /// Any state other than "showButton" hides buttonX8.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if ((string)e.UserState == "showButton")
            {
                buttonX8.Visible = true;
            }
            else
            {
                buttonX8.Visible = false;
            }
        }

        /// <summary>
        /// Opens the account list only for a positive amount in nTextBox6. GetHesabTbl runs first,
        /// and hesabListTbl is then passed to the dialog. The dialog is disposed explicitly because
        /// ShowDialog does not dispose the form when it closes.
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            if (Convert.ToDouble(nTextBox6.SimpleText) > 0)
            {
                GetHesabTbl();
                Public.HesabList hl = new Public.HesabList("daryaft", Convert.ToDouble(nTextBox6.SimpleText), hesabListTbl, false);
                hl.ShowDialog();
                hl.Dispose();
            }
        }

        /// <summary>
        /// fillData runs on every key release in grid1, including navigation keys.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            fillData();
        }

        /// <summary>
        /// components is disposed only on an explicit dispose, not from a finalizer, before the
        /// base Form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
