/*
 * Handles editing of the opening-stock grid (grid3) for the product selected in grid1: cell
 * validation replaces non-numeric price and quantity with zero, keeps a comma-free raw number in
 * each cell's Tag and formatted text in its Value, asks for a currency, and works out the price
 * from a currency rate times a unit foreign price. Typed edits and the add/subtract panel
 * (groupPanel4) both append rows to the avaleDoreHistory table, stamped with date, user, depot and
 * product keys. The last* fields hold the values of the last logged typed edit so that an
 * unchanged edit is not logged again, and firstEnterforAvaleDoreHistory skips logging on the first
 * pass. After ArzSelect closes, the fields arzPK and arzName are read as its result. Keyboard
 * shortcuts on the grid open the panel or the currency picker.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace Dossiers.Product
{
    public partial class Products : Form
    {

        /// <summary>
        /// Runs after any grid3 cell is validated. The work is split into regions, and each of the
        /// first four regions has its own empty catch, so a failure in one region does not stop the
        /// regions after it. The last region, which computes the price, has no try, so an exception
        /// there leaves the handler.
        /// </summary>
        private void grid3_CellValidated(object sender, CellValidatedEventArgs e)
        {
            #region price

            try
            {
                // The column is taken from CurrentCell, not from e.ColumnIndex, so this check
                // depends on the current cell still being the one that was validated.
                if (grid3.Columns[grid3.CurrentCell.ColumnIndex].Name.ToLower() == "price")
                {
                    if (grid3.Rows[e.RowIndex].Cells["price"].Value != null)
                    {
                        if (grid3.Rows[e.RowIndex].Cells["price"].Value.ToString() != string.Empty)
                        {
                            if (!Public.Class1.IsNumber(grid3.Rows[grid3.CurrentCell.RowIndex].Cells["price"].Value.ToString()))
                            {
                                // Value and Tag are both set to "0", so the Convert calls later in
                                // this handler see a number instead of the text that was rejected.
                                grid3.Rows[grid3.CurrentCell.RowIndex].Cells["price"].Value = "0";
                                grid3.Rows[grid3.CurrentCell.RowIndex].Cells["price"].Tag = "0";
                            }
                        }
                    }
                }

            }
            catch { }
            #endregion

            #region quantity
            try
            {
                // Unlike price, quantity is checked on every validation, whatever column was
                // edited.
                if (grid3.Rows[e.RowIndex].Cells["quantity"].Value != null)
                {
                    if (grid3.Rows[e.RowIndex].Cells["quantity"].Value.ToString() != string.Empty)
                    {
                        if (!Public.Class1.IsNumber(grid3.Rows[grid3.CurrentCell.RowIndex].Cells["quantity"].Value.ToString()))
                        {
                            grid3.Rows[grid3.CurrentCell.RowIndex].Cells["quantity"].Value = "0";
                            grid3.Rows[grid3.CurrentCell.RowIndex].Cells["quantity"].Tag = "0";
                        }
                    }
                }

                // The edited price or quantity cell's raw Tag is refreshed here, so the comparison
                // and the history row below use the value just typed.
                if (grid3.Columns[e.ColumnIndex].Name.ToLower() == "price" || grid3.Columns[e.ColumnIndex].Name.ToLower() == "quantity")
                {
                    if (grid3.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        grid3.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = grid3.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Replace(",", "");
                    }
                }

                // Typed edits are logged only when groupPanel3.Tag is not "-" or "+". In the else
                // branch the Tag is cleared, so the next validation is eligible for logging again.
                if (!(groupPanel3.Tag == "-" || groupPanel3.Tag == "+") || groupPanel3.Tag == null)
                {
                    // A row is logged when any one of quantity, price, depot key, currency key or
                    // currency rate differs from the last snapshot, or when the unit foreign price
                    // differs. For example, if the last logged row had quantity 5 and the user
                    // types 6, the first group no longer matches and the block runs.
                    if (!(lastQuantity == Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["quantity"].Tag) &&
                        lastPrice == Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["price"].Tag) &&
                        lastDepo == Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["pk"].Value) &&
                        lastArzPK == Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["arz"].Tag) &&
                        lastArzPrice == Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["arzPrice"].Value.ToString().Replace(",","")) 
                        )||!(lastUniqPriceArzi == Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["uniqPriceArzi"].Value.ToString().Replace(",","")))
                        )
                    {
                        // No history row is written unless both the raw price Tag and the raw
                        // quantity Tag are above zero.
                        if (Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["price"].Tag) > 0 && Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["quantity"].Tag) > 0)
                        {                            
                            // On the first qualifying pass no row is written and no snapshot is
                            // taken; only the flag below is cleared.
                            if (!firstEnterforAvaleDoreHistory)
                            {
                                DataRow m = avaleDoreHistory.NewRow();
                                m["quantity"] = grid3.Rows[grid3.CurrentRow.Index].Cells["quantity"].Tag.ToString();
                                m["price"] = Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["price"].Tag);
                                m["arzPK"] = Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["arz"].Tag);
                                m["arzPrice"] = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["arzPrice"].Value.ToString().Replace(",", ""));
                                m["uniqPriceArzi"] = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["uniqPriceArzi"].Value.ToString().Replace(",", ""));
                                m["date"] = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
                                m["userPK"] = Convert.ToInt64(Public.PublicVars.userPK);
                                m["depoPK"] = Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["pk"].Value);
                                // The description is a fixed text that marks this entry as a typed
                                // change, unlike the panel entries, which store the user's own
                                // note.
                                m["description"] = "تایپ";
                                m["productPK"] = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                                avaleDoreHistory.Rows.Add(m);

                                // The snapshot is refreshed only after a row has been added, so
                                // the next comparison is made against what was actually logged.
                                lastQuantity = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["quantity"].Tag);
                                lastPrice = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["price"].Tag);
                                lastDepo = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["pk"].Value);
                                lastArzPK = Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["arz"].Tag);
                                lastArzPrice = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["arzPrice"].Value.ToString().Replace(",", ""));
                                lastUniqPriceArzi = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["uniqPriceArzi"].Value.ToString().Replace(",", ""));
                            }

                            firstEnterforAvaleDoreHistory = false;
                        }
                    }
                    // The flag is also cleared when nothing differed, so logging can start on the
                    // next change.
                    firstEnterforAvaleDoreHistory = false;
                }
                else
                {
                    groupPanel3.Tag = "";
                }

            }
            catch { }
            #endregion

            #region arz
            try
            {
                // Editing the currency column opens the picker only for a row whose raw quantity
                // is above zero and whose currency Tag has no usable key yet.
                if (grid3.Columns[e.ColumnIndex].Name.ToLower() == "arz")
                {
                    if (grid3.Rows[e.RowIndex].Cells["quantity"].Tag != null)
                    {
                        if (grid3.Rows[e.RowIndex].Cells["quantity"].Tag.ToString() != string.Empty)
                        {
                            if (Convert.ToInt64(grid3.Rows[e.RowIndex].Cells["quantity"].Tag) > 0)
                            {
                                // The three checks below catch a null Tag, an empty Tag and a Tag
                                // of "0", and each can open the picker. If the Tag was null and
                                // nothing was picked, Tag.ToString() in the next check throws, and
                                // the empty catch ends the region.
                                if (grid3.Rows[e.RowIndex].Cells["arz"].Tag == null)
                                {
                                    arzPK = -1;
                                    Public.ArzSelect a = new Public.ArzSelect("productsavaledore");
                                    a.ShowDialog();
                                    // The chosen key and name are read from the static fields
                                    // right after the dialog closes; arzPK stays -1 when it is
                                    // closed without a pick, and the cell is left as it was.
                                    if (arzPK > -1)
                                    {
                                        grid3.Rows[e.RowIndex].Cells["arz"].Tag = arzPK;
                                        grid3.Rows[e.RowIndex].Cells["arz"].Value = arzName;
                                    }
                                }

                                if (grid3.Rows[e.RowIndex].Cells["arz"].Tag.ToString() == string.Empty)
                                {
                                    arzPK = -1;
                                    Public.ArzSelect a = new Public.ArzSelect("productsavaledore");
                                    a.ShowDialog();
                                    if (arzPK > -1)
                                    {
                                        grid3.Rows[e.RowIndex].Cells["arz"].Tag = arzPK;
                                        grid3.Rows[e.RowIndex].Cells["arz"].Value = arzName;
                                    }
                                }

                                if (grid3.Rows[e.RowIndex].Cells["arz"].Tag.ToString() == "0")
                                {
                                    arzPK = -1;
                                    Public.ArzSelect a = new Public.ArzSelect("productsavaledore");
                                    a.ShowDialog();
                                    if (arzPK > -1)
                                    {
                                        grid3.Rows[e.RowIndex].Cells["arz"].Tag = arzPK;
                                        grid3.Rows[e.RowIndex].Cells["arz"].Value = arzName;
                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch
            { }
            #endregion

            #region settag

            try
            {
                // Stores the comma-free text in Tag as the raw number and puts the text formatted
                // by Public.Class1.money back in Value. Other code reads Tag for arithmetic and
                // Value for display.
                if (grid3.Columns[e.ColumnIndex].Name.ToLower() == "price")
                {
                    if (grid3.Rows[e.RowIndex].Cells[grid3.CurrentCell.ColumnIndex].Value != null)
                    {
                        grid3.Rows[e.RowIndex].Cells[grid3.CurrentCell.ColumnIndex].Tag = grid3.Rows[e.RowIndex].Cells[grid3.CurrentCell.ColumnIndex].Value.ToString().Replace(",", "");
                        grid3.Rows[e.RowIndex].Cells[grid3.CurrentCell.ColumnIndex].Value = Public.Class1.money(grid3.Rows[e.RowIndex].Cells[grid3.CurrentCell.ColumnIndex].Tag.ToString());
                    }
                }
            }
            catch { }
            try
            {
                // Same Tag/Value split as for price, applied to the quantity column.
                if (grid3.Columns[e.ColumnIndex].Name.ToLower() == "quantity")
                {
                    if (grid3.Rows[e.RowIndex].Cells[grid3.CurrentCell.ColumnIndex].Value != null)
                    {
                        grid3.Rows[e.RowIndex].Cells[grid3.CurrentCell.ColumnIndex].Tag = grid3.Rows[e.RowIndex].Cells[grid3.CurrentCell.ColumnIndex].Value.ToString().Replace(",", "");
                        grid3.Rows[e.RowIndex].Cells[grid3.CurrentCell.ColumnIndex].Value = Public.Class1.money(grid3.Rows[e.RowIndex].Cells[grid3.CurrentCell.ColumnIndex].Tag.ToString());
                    }
                }
            }
            catch { }

            #endregion

            #region calc arzPrice and uniqArziMoqaire
            // When the currency rate or the unit foreign price is edited, a null in either cell is
            // first replaced by "0", so the comparison below does not see null.
            if (e.Column.Name.ToLower() =="uniqpricearzi"||e.Column.Name.ToLower() =="arzprice")
            {
                if (grid3.Rows[e.RowIndex].Cells["arzPrice"].Value == null)
                {
                    grid3.Rows[e.RowIndex].Cells["arzPrice"].Value = "0";
                }
                if (grid3.Rows[e.RowIndex].Cells["uniqpricearzi"].Value == null)
                {
                    grid3.Rows[e.RowIndex].Cells["uniqpricearzi"].Value = "0";
                }

                // The price is recomputed only when both factors are positive. For example, rate
                // 2.5 and unit foreign price 40 give uniqPrice 100, then Price.Tag 100 and
                // Price.Value as money("100"). If either factor is zero, the price is left as it
                // was.
                if (Convert.ToDouble(grid3.Rows[e.RowIndex].Cells["arzPrice"].Value) > 0 && Convert.ToDouble(grid3.Rows[e.RowIndex].Cells["uniqpricearzi"].Value) > 0)
                {
                    grid3.Rows[e.RowIndex].Cells["uniqPrice"].Value = Convert.ToDouble(grid3.Rows[e.RowIndex].Cells["arzPrice"].Value) * Convert.ToDouble(grid3.Rows[e.RowIndex].Cells["uniqpricearzi"].Value);
                    grid3.Rows[e.RowIndex].Cells["Price"].Tag = Convert.ToDouble(grid3.Rows[e.RowIndex].Cells["uniqPrice"].Value);
                    grid3.Rows[e.RowIndex].Cells["Price"].Value = Public.Class1.money(grid3.Rows[e.RowIndex].Cells["Price"].Tag.ToString());
                }
            }

            #endregion
        }

        private void tabControlPanel5_Click(object sender, EventArgs e)
        {

        }

        private void grid3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the quantity panel in add mode. The "+" Tag tells textBox6_KeyDown to add the
        /// amount, and the panel is placed at a fixed size and position over the grid.
        /// </summary>
        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            groupPanel4.Visible = true;
            groupPanel4.Tag = "+";
            groupPanel4.BringToFront();
            groupPanel4.Width = 450;
            groupPanel4.Height = 80;
            groupPanel4.Top = 3;
            groupPanel4.Left = 60;
        }

        /// <summary>
        /// Opens the same panel in subtract mode by setting its Tag to "-".
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            groupPanel4.Visible = true;
            groupPanel4.Tag = "-";
            groupPanel4.BringToFront();
            groupPanel4.Width = 450;
            groupPanel4.Height = 80;
            groupPanel4.Top = 3;
            groupPanel4.Left = 60;
        }

        /// <summary>
        /// Moves focus to nTextBox1 when groupPanel1 becomes visible, so the user can type straight
        /// away.
        /// </summary>
        private void groupPanel1_VisibleChanged(object sender, EventArgs e)
        {
            if (groupPanel1.Visible == true)
            {
                nTextBox1.Focus();
            }
        }

        /// <summary>
        /// While nTextBox6 has focus, the amount box nTextBox9 is highlighted. The matching Leave
        /// handler sets it back to white.
        /// </summary>
        private void nTextBox6_Enter(object sender, EventArgs e)
        {
            nTextBox9.BackColor = Color.Yellow;
        }

        /// <summary>
        /// While textBox6 has focus, the note box textBox8 is highlighted. The matching Leave
        /// handler sets it back to white.
        /// </summary>
        private void textBox6_Enter(object sender, EventArgs e)
        {
            textBox8.BackColor = Color.Yellow;
        }

        private void textBox6_Leave(object sender, EventArgs e)
        {
            textBox8.BackColor = Color.White;
        }

        private void nTextBox6_Leave(object sender, EventArgs e)
        {
            nTextBox9.BackColor = Color.White;
        }

        /// <summary>
        /// Pressing Enter moves focus from nTextBox6 to textBox7.
        /// </summary>
        private void nTextBox6_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox7.Focus();
            }
        }

        /// <summary>
        /// On Enter, applies the amount in nTextBox9 to the current row's quantity, following the
        /// mode in groupPanel4.Tag, and logs a history row that carries the note from textBox8. Any
        /// exception is shown in a message box, and the panel then stays open.
        /// </summary>
        private void textBox6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {

                    // An amount of zero or less changes nothing, and the panel is simply closed.
                    if (Convert.ToDouble(nTextBox9.SimpleText) > 0)
                    {
                        // The currency rate and unit foreign price are read once, before the
                        // quantity changes, and both branches use them for their history row.
                        double arzPriceValue = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["arzPrice"].Value.ToString().Replace(",", ""));
                        double uniqPriceArziValue = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["uniqPriceArzi"].Value.ToString().Replace(",", ""));
                        if (groupPanel4.Tag.ToString() == "-")
                        {
                            // The new raw quantity is the shown Value minus the amount. For
                            // example, 10 minus 3 gives a Tag of 7 and a Value of money("7").
                            grid3.Rows[grid3.CurrentCell.RowIndex].Cells["quantity"].Tag = Convert.ToDouble(grid3.Rows[grid3.CurrentCell.RowIndex].Cells["quantity"].Value) - Convert.ToDouble(nTextBox9.SimpleText);
                            grid3.Rows[grid3.CurrentCell.RowIndex].Cells["quantity"].Value = Public.Class1.money((Convert.ToDouble(grid3.Rows[grid3.CurrentCell.RowIndex].Cells["quantity"].Value) - Convert.ToDouble(nTextBox9.SimpleText)).ToString());
                            // A result below zero is set to 0 in both Tag and Value. For example,
                            // 10 minus 15 gives 0, not -5.
                            if (Convert.ToDouble(grid3.Rows[grid3.CurrentCell.RowIndex].Cells["quantity"].Value) < 0)
                            {
                                grid3.Rows[grid3.CurrentCell.RowIndex].Cells["quantity"].Tag = "0";
                                grid3.Rows[grid3.CurrentCell.RowIndex].Cells["quantity"].Value = "0";
                            }

                            DataRow m = avaleDoreHistory.NewRow();

                            // The history row records the sign and the typed amount, not the
                            // change actually applied, so a subtraction cut off at zero still logs
                            // the full amount.
                            m["quantity"] = "-" + nTextBox9.SimpleText;
                            m["price"] = Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["price"].Tag);
                            m["date"] = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
                            m["userPK"] = Convert.ToInt64(Public.PublicVars.userPK);
                            m["depoPK"] = Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["pk"].Value);
                            m["description"] = textBox8.Text.Trim();
                            m["productPK"] = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                            m["arzPK"] = Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["arz"].Tag);
                            m["arzPrice"] = arzPriceValue;
                            m["uniqPriceArzi"] = uniqPriceArziValue;
                            avaleDoreHistory.Rows.Add(m);
                        }
                        // Add mode has no upper limit. It sets Tag and Value the same way and logs
                        // a row with a "+" prefix.
                        if (groupPanel4.Tag.ToString() == "+")
                        {
                            grid3.Rows[grid3.CurrentCell.RowIndex].Cells["quantity"].Tag = Convert.ToDouble(grid3.Rows[grid3.CurrentCell.RowIndex].Cells["quantity"].Value) + Convert.ToDouble(nTextBox9.SimpleText);
                            grid3.Rows[grid3.CurrentCell.RowIndex].Cells["quantity"].Value = Public.Class1.money((Convert.ToDouble(grid3.Rows[grid3.CurrentCell.RowIndex].Cells["quantity"].Value) + Convert.ToDouble(nTextBox9.SimpleText)).ToString());

                            DataRow m = avaleDoreHistory.NewRow();
                            m["quantity"] = "+" + nTextBox9.SimpleText;
                            m["price"] = Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["price"].Tag);
                            m["date"] = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
                            m["userPK"] = Convert.ToInt64(Public.PublicVars.userPK);
                            m["depoPK"] = Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["pk"].Value);
                            m["description"] = textBox8.Text.Trim();
                            m["productPK"] = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                            m["arzPK"] = Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["arz"].Tag);
                            m["arzPrice"] = arzPriceValue;
                            m["uniqPriceArzi"] = uniqPriceArziValue;
                            avaleDoreHistory.Rows.Add(m);
                        }
                    }
                    // The panel is hidden and focus goes back to the grid only when no exception
                    // was thrown above.
                    groupPanel4.Visible = false;
                    grid3.Focus();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the quantity history for the product selected in grid1 and the depot row
                // selected in grid3. If there is no selection or a key cannot be converted, the
                // empty catch means nothing is shown.
                AvaleDoreQuantityHistory f = new AvaleDoreQuantityHistory(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value), Convert.ToInt64(grid3.Rows[grid3.CurrentCell.RowIndex].Cells["pk"].Value));
                f.ShowDialog();

            }
            catch
            { }
        }

        /// <summary>
        /// When groupPanel4 is visible, its amount and note boxes are cleared and the amount box
        /// gets focus, so each use of the panel starts empty.
        /// </summary>
        private void groupPanel3_VisibleChanged(object sender, EventArgs e)
        {
            if (groupPanel4.Visible == true)
            {
                nTextBox9.Text = string.Empty;
                textBox8.Text = string.Empty;
                nTextBox9.Focus();
            }
        }

        private void grid3_KeyDown(object sender, KeyEventArgs e)
        {
            // The plus and minus keys on the grid work as shortcuts by clicking the add button and
            // the subtract button.
            if (e.KeyCode == Keys.Oemplus)
            {
                toolStripDropDownButton1.PerformClick();
            }
            if (e.KeyCode == Keys.OemMinus)
            {
                toolStripButton15.PerformClick();
            }

            // F5 opens the currency picker for the current row whatever its quantity, and it
            // updates the cell only when a currency was picked.
            if (e.KeyCode == Keys.F5)
            {
                arzPK = -1;
                Public.ArzSelect a = new Public.ArzSelect("productsavaledore");
                a.ShowDialog();
                if (arzPK > -1)
                {
                    grid3.Rows[grid3.CurrentCell.RowIndex].Cells["arz"].Tag = arzPK;
                    grid3.Rows[grid3.CurrentCell.RowIndex].Cells["arz"].Value = arzName;
                }
            }


        }

        private void depoPlaceTxt_Enter(object sender, EventArgs e)
        {
            depoPlaceTxt.BackColor = Color.Yellow;
        }

        private void depoPlaceTxt_Leave(object sender, EventArgs e)
        {
            depoPlaceTxt.BackColor = Color.White;
        }

        private void depoPlaceTxt_TextChanged(object sender, EventArgs e)
        {
            // Each change stores the trimmed text in depoPlaceText under the key that combo5PK
            // holds for the selected index of comboBox5, so every depot selected there keeps its
            // own place text.
            depoPlaceText[combo5PK[comboBox5.SelectedIndex]] = depoPlaceTxt.Text.Trim();
        }
        private void buttonX13_Click(object sender, EventArgs e)
        {
            // Opens the product picker in the "changeproductdepoplace" mode.
            Public.ProductsSelect a = new Public.ProductsSelect("changeproductdepoplace");
            a.ShowDialog();
        }

        private void ورودیمحلهایفیزیکیانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the data import dialog in the "depoplace" mode.
            Public.DataImport a = new Public.DataImport("depoplace");
            a.ShowDialog();
        }

        private void ورودیبارکدکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the data import dialog in the "barcode" mode.
            Public.DataImport a = new Public.DataImport("barcode");
            a.ShowDialog();
        }

        /// <summary>
        /// Disposes the form's component container when called with disposing set to true, then
        /// lets the base Form release its own resources.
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
