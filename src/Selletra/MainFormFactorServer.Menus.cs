/*
 * Event handlers for a form built around the grid grid1 and a customer chosen in comboBox1, whose
 * key is read from combo1PK at the same index. Most handlers take the current row's kalaPK,
 * anbarPK, quan or price cells, then run a database query through MainAction.PublicSelect or open
 * a modal dialog. Many are wrapped in try/catch, so an exception, such as from having no current
 * cell, ends the handler without a message. Key handlers filter the rows, rebuild the uniqPrice
 * cell from typed digits, and start a product search when typing in the product column, while
 * FormClosing asks for confirmation unless the close field is true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Public;
using Public.DBManagement;
using Reports;
using Reports.SelleTra;
using Dossiers.Products;


namespace Selletra
{
    public partial class MainFormFactorServer : Form
    {
        /// <summary>
        /// Shows the last unit price for the current row's product and the selected customer. It
        /// runs three queries, each limited to the factor types kharid, bforoosh, foroosh and
        /// damani: first the latest date, then the latest time on that date, then uniqPrice at that
        /// date and time.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt5 = new DataTable();
                dt5 = MainAction.PublicSelect("SELECT MAX(FactorHeader.date) AS date FROM factorHeader INNER JOIN FactorBody ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + ") AND (FactorHeader.customerPK = " + combo1PK[comboBox1.SelectedIndex] + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'damani')");
                if (dt5.Rows.Count < 1)
                {
                }
                else
                {
                    DataTable dt1 = new DataTable();
                    // Any single quote in the date is doubled so the value fits inside the SQL
                    // literal; for example O'x becomes O''x.
                    dt1 =
                        MainAction.PublicSelect(
                            "SELECT MAX(FactorHeader.time) AS time" +
                            "  FROM FactorBody INNER JOIN FactorHeader ON FactorBody.headerCode = FactorHeader.pk" +
                            "  WHERE (FactorBody.productPK = " + Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) +
                            ") AND (FactorHeader.customerPK = " + combo1PK[comboBox1.SelectedIndex] +
                            ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'damani') AND (FactorHeader.date = '" +
                            dt5.Rows[0]["date"].ToString().Replace("'", "''") + "')");



                    if (dt1.Rows.Count < 1)
                    {
                    }
                    else
                    {
                        // If several lines share the same latest date and time, only the first row
                        // returned is shown.
                        DataTable dt =
                            MainAction.PublicSelect(
                                "SELECT FactorBody.uniqPrice FROM FactorBody INNER JOIN  FactorHeader ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " +
                                Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + ") AND (FactorHeader.customerPK = " +
                                combo1PK[comboBox1.SelectedIndex] +
                                ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'damani') AND (FactorHeader.date = '" +
                                dt5.Rows[0]["date"].ToString().Replace("'", "''") + "') AND  (FactorHeader.time = '" + dt1.Rows[0]["time"].ToString().Replace("'", "''") +
                                "')");
                        if (dt.Rows.Count < 1)
                        {
                        }
                        else
                            MessageBox.Show(Class1.money(dt.Rows[0]["uniqPrice"].ToString()), "آخرین قیمت این مشتری",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Filters grid1 by the text in toolStripButton10; an empty text makes every row visible
        /// again.
        /// </summary>
        private void toolStripButton10_TextChanged(object sender, EventArgs e)
        {
            if (toolStripButton10.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last typed character is ی, every ی in the text is replaced by ي.
                // Setting Text raises this handler again, which then finds ي at the end and goes
                // on to the filter.
                if (toolStripButton10.Text.Substring(toolStripButton10.Text.Length - 1, 1) == "ی")
                {
                    toolStripButton10.Text = toolStripButton10.Text.Replace("ی", "ي");
                    // Assigning Text moves the caret, so it is put back at the end for further
                    // typing.
                    toolStripButton10.Select(toolStripButton10.Text.Length, 1);
                }

                // The loop stops one row short, so the last row keeps whatever visibility it had.
                // The match is case-sensitive and uses the trimmed text.
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    // A row is kept if the text appears in its product, warehouse or unit cell. An
                    // empty cell in one of these columns is read as empty text.
                    if (Convert.ToString(grid1["product", i].Value).Contains(toolStripButton10.Text.Trim()) ||
                        Convert.ToString(grid1["depo", i].Value).Contains(toolStripButton10.Text.Trim()) ||
                        Convert.ToString(grid1["unit", i].Value).Contains(toolStripButton10.Text.Trim()))
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
            }
        }

        private void nTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            // Down or Return moves on to the customer combo box.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
                comboBox1.Focus();
        }

        private void سودیازیاناینخطToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current row's warehouse key, product key, quantity and totalPrice2, together
            // with the date from calendar2 and "foroosh", go to Class1.SZCalc. Its sign picks one
            // of the three messages; a NaN result matches none of them, so no message appears.
            double pl = Class1.SZCalc(false, Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value), Convert.ToDouble(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value), calendar2.GetDate(), "foroosh");
            if (pl > 0) MessageBox.Show(Class1.money(pl.ToString()) + "   سود");
            if (pl < 0) MessageBox.Show(Class1.money(pl.ToString()) + "   زیان");
            if (pl == 0) MessageBox.Show("فاقد سود و زیان");

        }
        



        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                // The three Last7KF handlers differ only in the two flags: true,true here,
                // true,false and false,true below.
                Public.Last7KF l7k = new Public.Last7KF(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), true, true);
                l7k.ShowDialog();
            }
            catch
            {
            }
        }

        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid1);
        }

        /// <summary>
        /// Clicking a header can re-sort a DataGridView, so SetRowNo runs again afterwards.
        /// </summary>
        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SetRowNo();
        }

        private void تنظیمپسزمینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Watermark settings are keyed by this.Name plus a layout string. The font dialogs
            // below use the fixed key "MainFormFactor" instead.
            Public.SettingPrintWatermark w = new Public.SettingPrintWatermark(this.Name, "simplea5portrate");
            w.ShowDialog();
        }

        private void تنظیمپسزمینهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark w = new Public.SettingPrintWatermark(this.Name, "daraeea4landscape");
            w.ShowDialog();
        }

        private void تنظیمقلمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The font key here is "a5portrate", while the matching watermark key is
            // "simplea5portrate".
            Public.SettingPrintFonts w = new Public.SettingPrintFonts("MainFormFactor", "a5portrate");
            w.ShowDialog();
        }

        private void تنظیمپسزمینهToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark w = new Public.SettingPrintWatermark(this.Name, "simplea4portrate");
            w.ShowDialog();
        }

        private void تنظیمقلمToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Public.SettingPrintFonts w = new Public.SettingPrintFonts("MainFormFactor", "simplea4portrate");
            w.ShowDialog();
        }



        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            // The search opens only when Class1.HasAccess grants "factorsearch"; otherwise a
            // message is shown.
            if (Class1.HasAccess("factorsearch"))
            {
                Public.FactorSearch fs = new Public.FactorSearch("kharid");
                fs.ShowDialog();
            }

            else
            {
                MessageBox.Show(@"کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", @"توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void tvaHiovToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void فروشآخرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Public.Last7KF l7k = new Public.Last7KF(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), true, false);
                l7k.ShowDialog();
            }
            catch
            {
            }
        }

        private void خریدآخرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Public.Last7KF l7k = new Public.Last7KF(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), false, true);

                l7k.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens CardexOneProductGrid for the current product with an empty ArrayList of factor
        /// types and an empty exceptions table. It passes the fixed bounds 1300/01/01 and
        /// 1450/01/01, but only if "CardexOneProduct" access is granted.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("CardexOneProduct"))
            {
                ArrayList factorTypes = new ArrayList();
                DataTable exceptions = new DataTable();
                CardexOneProductGrid cardex =
                    new CardexOneProductGrid(
                        Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01",
                        "1450/01/01", factorTypes, true, exceptions, true);
                cardex.ShowDialog();
            }

            else
            {
                MessageBox.Show(@"کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", @"توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The dialog receives the form's current ashkhasName value.
            AshkhasName item = new AshkhasName("MainFormFactor", ashkhasName);
            item.ShowDialog();

        }


        /// <summary>
        /// A DataGridView reuses its editing TextBox, so the handler is removed before it is added.
        /// This keeps txt_KeyPress attached once instead of once per edit.
        /// </summary>
        private void grid1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb != null)
            {
                tb.KeyPress -= new KeyPressEventHandler(txt_KeyPress);
                tb.KeyPress += new KeyPressEventHandler(txt_KeyPress);
            }
        }

        /// <summary>
        /// Handles keys typed into grid cells, but only in the uniqPrice and product columns.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                {
                    {
                        // The raw digits typed so far live in the cell's Tag, while Value holds
                        // the formatted text. For example, a Tag of "12" plus the key 3 becomes
                        // "123", and Value becomes Class1.money("123").
                        string typed = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag?.ToString() ?? string.Empty;
                        // Key code 8 is Backspace, which removes the last stored digit. Keys that
                        // are neither Backspace nor digits leave the stored digits as they are.
                        if (e.KeyChar == 8)
                        {
                            if (typed.Length > 0) typed = typed.Substring(0, typed.Length - 1);
                        }
                        else if (char.IsDigit(e.KeyChar))
                        {
                            typed += e.KeyChar.ToString();
                        }
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = typed;

                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());

                        // Ending the edit commits the formatted Value set above to the cell.
                        grid1.EndEdit();
                    }
                }

                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                {
                    {
                        // Any key except Backspace clears the product cell and its Tag, then opens
                        // ProductSearch1 with that key as the starting text.
                        if (e.KeyChar != 8)
                        {
                            grid1["product", grid1.CurrentCell.RowIndex].Tag = null;

                            grid1["product", grid1.CurrentCell.RowIndex].Value = null;

                            // wichFocus is set to "product" before the search dialog is shown.
                            wichFocus = "product";

                            var searchParameter = new List<int>();

                            searchParameter.Add(1);

                            Public.ProductSearch1 ps = new Public.ProductSearch1("MainForm", searchParameter, e.KeyChar.ToString());

                            ps.ShowDialog();

                            // After the modal search closes, GetUnit runs, and the key is marked
                            // handled so it is not typed into the cell.
                            GetUnit();

                            e.Handled = true;

                            // Enter is then sent to the focused control.
                            SendKeys.Send("{ENTER}");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void تنظیمپسزمینهToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark w = new Public.SettingPrintWatermark(this.Name, "simplea4landscape2");
            w.ShowDialog();
        }

        private void تنظیمقلمToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Public.SettingPrintFonts w = new Public.SettingPrintFonts("MainFormFactor", "simplea4landscape2");
            w.ShowDialog();
        }

        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            // Appends one empty row to grid1.
            grid1.Rows.Add();
        }

        private void nTextBox3_Enter(object sender, EventArgs e)
        {
            // The field turns yellow while focused and white again on leaving.
            nTextBox3.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox3_Leave(object sender, EventArgs e)
        {
            nTextBox3.BackColor = System.Drawing.Color.White;
            // TekrariBase runs every time nTextBox3 loses focus.
            TekrariBase();
        }

        private void label20_Click(object sender, EventArgs e)
        {
            try
            {
                // If there is no valid selected customer, for example SelectedIndex -1, the
                // exception leads to the warning message below.
                ContactActionHistory cah = new ContactActionHistory(combo1PK[comboBox1.SelectedIndex].ToString(), "1300/01/01", "1450/01/01");
                cah.ShowDialog();
            }
            catch 
            {
                MessageBox.Show("مشکلی پیش آمده . ممکن است فاکتور را هنوز انتخاب نکرده باشید ", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void تنظیمپسزمینهToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark w = new Public.SettingPrintWatermark(this.Name, "simplea5portratewithserial");
            w.ShowDialog();
        }

        private void تنظیمقلمToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Public.SettingPrintFonts w = new Public.SettingPrintFonts("MainFormFactor", "a5portratewithserial");
            w.ShowDialog();
        }

        private void toolStripButton26_Click(object sender, EventArgs e)
        {
            try
            {
                // DataGridView looks up column names without regard to case, so "anbarpk" and
                // "kalapk" find the same columns as anbarPK and kalaPK.
                ProductsPlace1 pp = new ProductsPlace1(Convert.ToInt64(grid1["anbarpk", grid1.CurrentCell.RowIndex].Value)
                , Convert.ToInt64(grid1["kalapk", grid1.CurrentCell.RowIndex].Value));
                pp.ShowDialog();
            }
            catch {}
            }

        /// <summary>
        /// The prompts run only when close is false. Answering No to the first question cancels
        /// closing. For a new factor whose first row has a kalaPK, a second question follows, and
        /// any answer but Yes cancels.
        /// </summary>
        private void MainFormFactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (close == false)
            {
                if (MessageBox.Show("آیا مایل به خروج هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) ==
                    DialogResult.Yes)
                {
                    if (status == "new")
                    {
                        if (grid1["kalaPK", 0].Value != null)
                        {
                            if (MessageBox.Show("این فاکتور هنوز ثبت نشده است ، آیا می خواهید خارج شوید؟", "توحه", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                                e.Cancel = true;
                        }
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            
        }

        private void nTextBox4_Enter(object sender, EventArgs e)
        {
            nTextBox4.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox4_Leave(object sender, EventArgs e)
        {
            nTextBox4.BackColor = System.Drawing.Color.White;
            // An empty field is reset to "0.0" on leaving.
            if (nTextBox4.Text == string.Empty) nTextBox4.Text = "0.0";
        }

        private void comboBox5_Enter(object sender, EventArgs e)
        {
            comboBox5.BackColor = System.Drawing.Color.Yellow;
        }

        private void comboBox5_Leave(object sender, EventArgs e)
        {
            comboBox5.BackColor = System.Drawing.Color.White;
        }

        private void comboBox5_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves focus from comboBox5 to nTextBox4, and from there to buttonX2.
            if (e.KeyCode == Keys.Return)
            {
                nTextBox4.Focus();
            }
        }

        private void nTextBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonX2.Focus();
            }
        }

        private void nTextBox4_TextChanged(object sender, EventArgs e)
        {
            // Each text change recalculates the total through CalculateTotalPrice.
            CalculateTotalPrice();
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 resets the amount to "0.0", which also triggers CalculateTotalPrice, and
            // clears label25's Tag and Text. Any other choice moves focus to the amount field.
            if (comboBox5.SelectedIndex == 0)
            {
                nTextBox4.Text = "0.0";
                label25.Tag = 0;
                label25.Text = "0";
            }
            else
            {
                nTextBox4.Focus();
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // The dialog is given the current hazinehDescription, which the tooltip below also
            // shows on mouse entry.
            HazinehDescription item = new HazinehDescription("MainFormFactor", hazinehDescription);
            item.ShowDialog();
        }

        private void buttonX2_MouseEnter(object sender, EventArgs e)
        {
            buttonX2.Tooltip = hazinehDescription;
        }

        private void وضعیتبدهکارییابستانکاریشخصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Public.Class1 c = new Public.Class1();
                Hashtable x = c.BedBesQuickFromRoot(combo1PK[comboBox1.SelectedIndex], PublicVars.fpCode, PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");

                // Negative, zero and positive values each choose one of the three messages, and
                // the amount is formatted by Class1.money.
                if (Convert.ToDouble(x[combo1PK[comboBox1.SelectedIndex]]) < 0)
                    MessageBox.Show(Class1.money(x[combo1PK[comboBox1.SelectedIndex]].ToString()) + "    بستانکار",
                        "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);

                if (Convert.ToDouble(x[combo1PK[comboBox1.SelectedIndex]]) == 0)
                    MessageBox.Show("تسویه",
                        "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);

                if (Convert.ToDouble(x[combo1PK[comboBox1.SelectedIndex]]) > 0)
                    MessageBox.Show(Class1.money(x[combo1PK[comboBox1.SelectedIndex]].ToString()) + "    بدهکار",
                        "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
            }
            catch { }


        }

        private void مشخصاتکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the handlers above, this call has no try/catch around reading the current
            // row.
            ProductInformation p = new ProductInformation(Convert.ToInt64(grid1["kalapk", grid1.CurrentCell.RowIndex].Value));
            p.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // The standard Form pattern: it releases the components container only when called
            // with disposing true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
