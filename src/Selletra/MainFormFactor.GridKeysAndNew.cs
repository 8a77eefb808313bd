/*
 * Handles the invoice form's keyboard actions and resets it for a new invoice. grid1_KeyDown works
 * on the current cell and branches on the lowercased name of its column. Ctrl+Enter cycles a text
 * in "af". Delete and Backspace edit the raw text kept in a cell's Tag and the shown Value
 * together. F5 sets wichFocus and opens the matching picker dialog. comboBox1_TextChanged writes
 * the chosen customer's balance into label18, and the two KeyPress handlers move focus through the
 * header fields on Enter. toolStripButton1_Click clears the header, the grid and the fields before
 * a new invoice starts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Public;
using Public.DBManagement;
using NumericTextBox;

namespace Selletra
{
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// Each key gets its own if block, and every check reads the current cell's column name.
        /// The outer try shows any exception's message in a message box instead of letting it leave
        /// the handler. An example is a NullReferenceException when grid1 has no current cell.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            #region non local object
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The test is equality, so only Control counts: Ctrl+Shift+Enter does not
                    // toggle the cell.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "af")
                        {
                            // The cell cycles through its values: null or empty becomes "محاسبه
                            // شود", that text becomes "محاسبه نشود", and any other text returns to
                            // "محاسبه شود". So empty → first → second → first.
                            if (grid1["af", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                            }
                            else
                            {
                                if (grid1["af", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                                {
                                    grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                                }
                                else
                                {
                                    if (grid1["af", grid1.CurrentCell.RowIndex].Value.ToString() == "محاسبه شود")
                                    {
                                        grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه نشود";
                                    }
                                    else
                                    {
                                        grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                                    }
                                }
                            }

                        }
                    }
                }

                // Tag and Value are cleared together because Tag holds the raw typed text. For
                // uniqPrice the Backspace branch rebuilds Value from Tag, so clearing only Value
                // would bring the old digits back on the next Backspace.
                if (e.KeyCode == Keys.Delete)
                {
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = null;
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = null;
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bigunitquantity")
                    {
                        grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = null;
                        grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = null;
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = null;
                        grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = null;
                    }
                }

                // Backspace drops the last character of the cell's Tag text and shows Class1.money
                // of what is left. For example, Tag "12500" becomes "1250". A null or empty Tag
                // throws in Substring or ToString, and the inner catch leaves the cell unchanged.
                // That exception also skips the bigText step below.
                if (e.KeyCode == Keys.Back)
                {
                    try
                    {
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                        {
                            // The Tag is shortened first, because the next line builds the shown
                            // Value from the new Tag.
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString().Substring(0, grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString().Length - 1); ;
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }

                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "hazineh")
                        {
                            grid1["hazineh", grid1.CurrentCell.RowIndex].Tag = grid1["hazineh", grid1.CurrentCell.RowIndex].Tag.ToString().Substring(0, grid1["hazineh", grid1.CurrentCell.RowIndex].Tag.ToString().Length - 1); ;
                            grid1["hazineh", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }

                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                        {
                            grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag.ToString().Substring(0, grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag.ToString().Length - 1); ;
                            grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }

                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "arzprice")
                        {
                            grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag.ToString().Substring(0, grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag.ToString().Length - 1); ;
                            grid1["arzPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }

                        // bigText is trimmed whatever the current column is. If its comma-free,
                        // trimmed text passes Class1.IsNumber, the commas are removed, the last
                        // digit is dropped and the text is reformatted: "1,250" becomes "1250",
                        // then "125", then Class1.money("125"). Otherwise the last character of
                        // the raw text is dropped. Empty text throws in Substring and is
                        // swallowed.
                        if (Class1.IsNumber(this.bigText.Text.Trim().Replace(",", "")))
                        {
                            bigText.Text = Class1.money(bigText.Text.Replace(",", "").Substring(0, bigText.Text.Replace(",", "").Length - 1));
                        }
                        else
                        {
                            bigText.Text = bigText.Text.Substring(0, bigText.Text.Length - 1);
                        }
                    }
                    catch { }
                }

                if (e.KeyCode == Keys.F5)
                {
                    // The discount column is also handled further down, where wichFocus is set
                    // first. This block sets wichFocus too and returns, so combo1ExShow runs once.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice")
                    {
                        wichFocus = "takhfifprice";
                        if (factorType == "foroosh") //form foroosh
                        {
                            // In "foroosh" mode the picker opens only if Class1.SetTakhfifAccess
                            // approves the current user. wichFocus has already been set by then,
                            // even when access is refused. In other modes the picker always opens.
                            if (Class1.SetTakhfifAccess(Convert.ToInt64(PublicVars.userPK)))
                            {
                                combo1ExShow();
                            }
                        }
                        else
                        {
                            combo1ExShow();
                        }
                        return;
                    }
                    // Convert.ToInt64 turns a null Tag into 0, so a user cell with no Tag takes
                    // the else branch. There the dialog gets 0 as its third argument instead of a
                    // stored key.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "user")
                    {
                        if (Convert.ToInt64(grid1["user", grid1.CurrentCell.RowIndex].Tag) > 0)
                        {
                            CyleNia.TamirkarList t = new CyleNia.TamirkarList("bkhadamatcarfixuser", false, Convert.ToInt64(grid1["user", grid1.CurrentCell.RowIndex].Tag));
                            t.ShowDialog();
                            t.Dispose();
                        }
                        else
                        {
                            CyleNia.TamirkarList t = new CyleNia.TamirkarList("bkhadamatcarfixuser", false, 0);
                            t.ShowDialog();
                            t.Dispose();
                        }
                    }
                    // This MainAction instance is used only by the currency query below.
                    MainAction am = new MainAction();
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "arz")
                    {
                        DataTable dt = new DataTable();
                        dt = am.PublicSelectThread("select * from arz where fpCode = " + PublicVars.fpCode, PublicVars.publicConString);
                        // The currency picker opens only if currencies exist for this fpCode. The
                        // picked arzPK and arzName fields are copied into the cell after the
                        // dialog closes; arzPK stays -1 when it is closed without a pick, and the
                        // cell keeps its currency.
                        if (dt.Rows.Count > 0)
                        {
                            arzPK = -1;
                            ArzSelect s = new ArzSelect("mainformfactor");
                            s.ShowDialog();
                            if (arzPK > -1)
                            {
                                grid1["arz", grid1.CurrentCell.RowIndex].Tag = arzPK;
                                grid1["arz", grid1.CurrentCell.RowIndex].Value = arzName;
                            }
                            s.Dispose();
                        }
                        dt.Dispose();
                    }

                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product" || grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "feature")
                    {
                        wichFocus = "product";
                        // In "bkhadamatcarfix" mode the search opens with the type list [2]. The
                        // ReadOnly and residHavalehPK1 checks of the other branch are not applied
                        // here.
                        if (factorType.ToLower() == "bkhadamatcarfix")
                        {
                            List<int> productType = new List<int>();
                            productType.Add(2);
                            Public.ProductSearch1 a = new Public.ProductSearch1("bkhadamatcarfix", productType);
                            a.ShowDialog();
                            a.Dispose();
                        }
                        else
                        {
                            if (grid1.Columns["product"].ReadOnly == false)
                            {
                                // The product search opens only while residHavalehPK1 is below 1.
                                // toolStripButton1_Click resets it to 0, so a fresh invoice passes
                                // this check.
                                if (residHavalehPK1 < 1)
                                {
                                    List<int> productType = new List<int>();
                                    productType.Add(1);
                                    productType.Add(4);
                                    Public.ProductSearch1 a = new Public.ProductSearch1("MainForm", productType);
                                    // customerPK is set through the type name, so it is static.
                                    // When comboBox1 has no usable Tag, the value from an earlier
                                    // search stays in place.
                                    if (comboBox1.Tag != null)
                                    {
                                        if (comboBox1.Tag.ToString() != string.Empty)
                                        {
                                            Public.ProductSearch1.customerPK = Convert.ToInt64(comboBox1.Tag);
                                        }
                                    }
                                    a.useFeatures = true;
                                    a.ShowDialog();
                                    // GetUnit runs after the dialog closes and before it is
                                    // disposed, so it sees the grid after any product pick.
                                    GetUnit();
                                    a.Dispose();
                                }
                            }
                        }

                    }
                    if (grid1.Columns["depo"].ReadOnly == false)
                    {
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depo")
                        {
                            // p is the row's kalaPK, or 0 when the row has no product yet. It is
                            // passed to DepoSearch1.
                            long p;
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                p = 0;
                            }
                            else
                            {
                                p = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                            }
                            wichFocus = "depo";
                            Public.DepoSearch1 d = new Public.DepoSearch1("MainForm", p);
                            d.ShowDialog();
                            d.Dispose();
                        }
                    }
                    // This second discount check runs only when the block above did not return.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice")
                    {
                        if (factorType == "foroosh") //form foroosh
                        {
                            if (Class1.SetTakhfifAccess(Convert.ToInt64(PublicVars.userPK)))
                            {
                                wichFocus = "takhfifprice";
                                combo1ExShow();
                            }
                        }
                        else
                        {
                            wichFocus = "takhfifprice";
                            combo1ExShow();
                        }
                    }

                    // Two queries read this product's visitorType and its visitors rows.
                    // Convert.ToInt64 of a null kalaPK gives 0. VisitorsList opens only when
                    // visitor rows exist and visitorType is exactly "one". "nopoorsant" and every
                    // other value open nothing.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "visitor")
                    {
                        wichFocus = "visitor";
                        DataTable dt = new DataTable();
                        dt = MainAction.PublicSelect("select visitorType from products where pk = " + Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + fpCode1);
                        DataTable dt1 = new DataTable();
                        dt1 = MainAction.PublicSelect("select * from visitors where productpk = " + Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + fpCode1);
                        if (dt1.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["visitorType"].ToString() != "nopoorsant")
                            {
                                if (dt.Rows[0]["visitorType"].ToString() == "one")
                                {
                                    // dt2 is a one-column table with one visitorPK row for each
                                    // visitors row, copied from its userPK. Example: visitor rows
                                    // with userPK 7 and 9 give a dt2 with two rows, 7 and 9.
                                    DataTable dt2 = new DataTable();
                                    dt2.Columns.Add("visitorPK", typeof(long));
                                    for (int i = 0; i < dt1.Rows.Count; i++)
                                    {
                                        DataRow rrr = dt2.NewRow();
                                        rrr["visitorPK"] = Convert.ToInt64(dt1.Rows[i]["userPK"]);
                                        dt2.Rows.Add(rrr);
                                    }
                                    VisitorsList v = new VisitorsList(dt2, "MainFormFactor");
                                    v.ShowDialog();
                                    v.Dispose();
                                    dt2.Dispose();
                                }
                            }
                        }
                        dt1.Dispose();
                        dt.Dispose();
                    }

                }
            }
            catch (Exception exc)
            {
                // Only the message text is shown; the key event still finishes normally.
                MessageBox.Show(exc.Message);
            }
            #endregion
        }

        /// <summary>
        /// When the text is non-empty, the customer key comes from comboBox1.Tag, with null
        /// converted to 0. BedBesQuickFromRoot returns a Hashtable keyed by that customer, and the
        /// sign of the value picks label18's text. For example, -1500 gives Class1.money("-1500")
        /// with the creditor word. Empty text leaves label18 as it was.
        /// </summary>
        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            Class1 a = new Class1();
            if (comboBox1.Text != string.Empty)
            {
                try
                {
                    long customer = Convert.ToInt64(comboBox1.Tag);
                    Hashtable c = a.BedBesQuickFromRoot(customer, fpCode1, PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
                    if (Convert.ToDouble(c[customer]) < 0)
                    {
                        label18.Text = Class1.money(c[customer].ToString()) + "    بستانکار";
                    }
                    if (Convert.ToDouble(c[customer]) == 0)
                    {
                        label18.Text = "تسویه";
                    }
                    if (Convert.ToDouble(c[customer]) > 0)
                    {
                        label18.Text = Class1.money(c[customer].ToString()) + "    بدهکار";
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// On Enter, the "kharid" and "bforoosh" invoices go straight to calendar2. Other types go
        /// to comboBox1 when it is enabled, and to calendar2 otherwise.
        /// </summary>
        private void nTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (factorType == "kharid" || factorType == "bforoosh")
                {
                    calendar2.Focus();
                }
                else
                {
                    if (comboBox1.Enabled)
                    {
                        comboBox1.Focus();
                    }
                    else
                    {
                        calendar2.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Enter in calendar2 moves on to nTextBox3.
        /// </summary>
        private void calendar2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                nTextBox3.Focus();
            }
        }

        /// <summary>
        /// This resets the form to a blank invoice with status "new". Customer, header and panels
        /// are re-enabled, and the numbering, dates, totals and grid are set back to their starting
        /// values.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Class1 a = new Class1();
            // The question comes up only for an unsaved new invoice whose first row has a product.
            // Rows.Count > 0 is checked first so that row 0 can be indexed safely. The default
            // button is Button2, so pressing Enter cancels the reset.
            if (status == "new" && grid1.Rows.Count > 0 && grid1["kalaPK", 0].Value != null)
            {
                if (MessageBox.Show("این فاکتور هنوز ثبت نشده است ، آیا می خواهید فاکتور جدید ثبت کنید ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                {
                    return;
                }
            }
            // Everything from here on is cleared. comboBox1.Tag goes back to null, so
            // comboBox1_TextChanged on the empty text will not recompute the balance, and label18
            // is cleared separately further down.
            comboBox1.Enabled = true;
            comboBox1.Tag = null;
            comboBox1.Text = "";
            pictureBox1.Visible = false;
            radDropDownList1.SelectedIndex = 0;
            radDropDownList2.SelectedIndex = 0;
            radDropDownList3.SelectedIndex = 0;
            shenavarTbl.Rows.Clear();
            toolStripStatusLabel1.Text = string.Empty;
            groupPanel1.Enabled = true;
            toolStripButton2.Enabled = true;
            toolStripButton3.Enabled = true;
            groupPanel2.Enabled = true;
            toolStrip2.Enabled = true;
            grid1.Enabled = true;
            residHavalehDate = string.Empty;
            // Setting residHavalehPK1 to 0 makes the product search on F5 available again, because
            // that search requires a value below 1.
            residHavalehPK1 = 0;
            oldCustomerPK = 0;
            calendar1.SetDate(Class1.GetCurrentDate());
            hesabdariCodeTxt.Tag = 0;
            hesabdariCodeTxt.Text = "";
            motoriName = string.Empty;
            motoriTel = string.Empty;
            motoriPardakht = false;
            textBox2.Text = string.Empty;
            textBox3.Text = string.Empty;
            textBox4.Text = string.Empty;
            textBox5.Text = string.Empty;
            ashkhasName = string.Empty;
            label21.Text = string.Empty;
            label21.Tag = "0";
            label7.Tag = "0";
            label24.Tag = "0";
            textBox1.Text = string.Empty;
            status = "new";
            nTextBox1.ReadOnly = false;
            // Numbering rule: an empty nTextBox1 or a zero newFactorCode takes
            // Class1.maxNumberFactor. Otherwise newFactorCode + 1 is used unless that invoice
            // already exists. For example, with newFactorCode 41 the field shows "42" if invoice
            // 42 is free, and maxNumberFactor if it is not.
            if (nTextBox1.Text != string.Empty)
            {
                if (newFactorCode == 0)
                {
                    nTextBox1.Text = Class1.maxNumberFactor(factorType, fpCode1).ToString();
                }
                else
                {
                    if (a.CheckFactorExist(factorType, newFactorCode + 1, fpCode1))
                    {
                        nTextBox1.Text = Class1.maxNumberFactor(factorType, fpCode1).ToString();
                    }
                    else
                    {
                        nTextBox1.Text = (newFactorCode + 1).ToString();
                    }
                }
            }
            else
            {
                nTextBox1.Text = Class1.maxNumberFactor(factorType, fpCode1).ToString();
            }
            // calendar2 is filled only when it is empty, so a date left from the previous invoice
            // is kept. Its Tag gets the current time only together with a new date.
            if (calendar2.GetDate() == string.Empty)
            {
                calendar2.SetDate(Class1.GetCurrentDate());
                calendar2.Tag = Class1.GetCurrentTime();
            }
            headerPK = 0;
            label18.Text = string.Empty;
            // After clearing, one empty row is added. The unsaved-invoice check above reads
            // grid1["kalaPK", 0], which needs row 0 to exist.
            grid1.Rows.Clear();
            grid1.Rows.Add();
            // The totals and amount fields are set back to their zero texts, and the combo boxes
            // go back to their first item.
            nTextBox2.Text = "0";
            nTextBox2.Tag = "0";
            nTextBox3.Text = string.Empty;
            nTextBox4.Text = "0.0";
            comboBox5.SelectedIndex = 0;
            hazinehDescription = "";
            label6.Text = "0";
            label8.Text = "0";
            label9.Text = "0";
            comboBox3.SelectedIndex = 0;
            comboBox3.Tag = "0";
            // uPK is taken from the logged-in user again for the new invoice.
            uPK = Convert.ToInt64(PublicVars.userPK);
            // Focus starts at the invoice number, the first stop of the Enter chain handled by
            // nTextBox1_KeyPress.
            nTextBox1.Focus();
            nTextBox1.Select();
        }
    }
}
