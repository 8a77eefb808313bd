/*
 * Handles keyboard shortcuts for the line grid grid1 and computes the totals shown under it.
 * CalculateTotalPrice sums per-row Tag values from grid1, applies a header discount chosen by
 * comboBox3 and an addition chosen by comboBox5, and stores raw numbers in label Tags and
 * money-formatted text in label Text. The other helpers run SQL through
 * Public.DBManagement.MainAction.PublicSelect, filtered by the shared fpCode1. They reload the
 * list grid2, warn about a repeated base code, sum a customer's cheques, print the DepoOutA5
 * report with Stimulsoft and pass a deletion SMS to SendSMSToBuffer. moveUp and moveDown reorder
 * grid1 rows and mark them through the edited column.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;

namespace Selletra
{
    public partial class MainFormFactor : Form
    {
        #region ProcessCmdKey
        /// <summary>
        /// Intercepts keys before grid1 handles them, but only while focusToGrid is true and only
        /// for key-down messages. Each handled case returns true, so the grid's own handling is
        /// skipped. Every other key or message falls through to base.ProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (focusToGrid == true)
            {
                if ((msg.Msg == 0x100) || (msg.Msg == 0x104))   // WM_KEYDOWN or WM_SYSKEYDOWN
                {
                    // In the uniqprice column, a null or "0" cell has both Value and Tag set to
                    // empty text before any key is handled. The null check comes first so the
                    // following ToString call always has a value.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        if (grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag = string.Empty;
                            grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value = string.Empty;
                        }
                        if (grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                        {
                            grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag = string.Empty;
                            grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value = string.Empty;
                        }
                    }
                    switch (keyData)
                    {
                        // Enter moves across the row. From the column reported by
                        // getLastVisibleColIndex it wraps to firstVisibleColIndex on the next row;
                        // otherwise it goes to getNextVisibleColIndex in the same row.
                        case (Keys.Enter):
                            {
                                try
                                {
                                    int n = 0;
                                    for (int i = 0; i < grid1.Columns.Count; i++)
                                    {
                                        if (grid1.Columns[i].Visible == true)
                                        {
                                            n++;
                                        }
                                    }

                                    if (grid1.CurrentCell.ColumnIndex == getLastVisibleColIndex())
                                    {
                                        // GetFirstVisibleColIndex is called for its effect on the
                                        // firstVisibleColIndex field, which the next line reads,
                                        // so this call has to come first.
                                        GetFirstVisibleColIndex();
                                        grid1.CurrentCell = grid1[firstVisibleColIndex, grid1.CurrentCell.RowIndex + 1];

                                    }
                                    else
                                    {
                                        int co = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                        // A next index of 0 is treated as wrapping round, so the
                                        // move goes to column 0 of the next row instead of the
                                        // current one.
                                        if (co == 0)
                                        {
                                            grid1.CurrentCell = grid1[co, grid1.CurrentCell.RowIndex + 1];
                                        }
                                        else
                                        {
                                            grid1.CurrentCell = grid1[co, grid1.CurrentCell.RowIndex];
                                        }

                                    }

                                }
                                catch
                                {

                                }
                                // Moving past the last row makes the grid indexer throw. The empty
                                // catch swallows it and the Enter key is still consumed.
                                return true;
                            }
                        // Right uses getPrevVisibleColIndex and Left uses getNextVisibleColIndex,
                        // so the arrow directions follow whatever column order those helpers
                        // define.
                        case (Keys.Right):
                            {
                                try
                                {
                                    int co = getPrevVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                    grid1.CurrentCell = grid1[co, grid1.CurrentCell.RowIndex];
                                }
                                catch
                                {

                                }
                                return true;
                            }
                        case (Keys.Left):
                            {
                                try
                                {
                                    int co = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                    grid1.CurrentCell = grid1[co, grid1.CurrentCell.RowIndex];
                                }
                                catch
                                {

                                }
                                return true;
                            }
                        // Up and Down shift by one row. At the first or last row the indexer
                        // throws for the out-of-range row, and the catch leaves the current cell
                        // where it was.
                        case (Keys.Up):
                            {
                                try
                                {
                                    grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex - 1];
                                }
                                catch
                                {

                                }

                                return true;
                            }
                        case (Keys.Down):
                            {
                                try
                                {
                                    grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex + 1];
                                }
                                catch
                                {

                                }

                                return true;
                            }
                        // The numpad plus key scales the entry by 1000: it appends "000" to the
                        // raw Tag and reformats Value with money. For example, a Tag of "25"
                        // becomes "25000". A cell whose value is "0" is left alone, and a null Tag
                        // or Value throws into the empty catch.
                        case (Keys.Add):
                            {
                                try
                                {
                                    if (grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                    {
                                        grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag.ToString() + "000";
                                        grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag.ToString());
                                    }
                                }
                                catch
                                {

                                }

                                return true;
                            }
                    }
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Rebuilds grid2 from query plus a search filter and orderText. query must already contain
        /// a WHERE clause, because the filter is appended starting with " and ".
        /// </summary>
        private void combo2_Refresh(string query, string searchText, string orderText)
        {
            string searchQuery = string.Empty;

            if (searchText == string.Empty)
            {
                searchQuery = string.Empty;
            }
            else
            {
                // Numeric text is matched exactly against factorHeader.code and concatenated
                // without quotes; for example, 1024 gives " and factorHeader.code = 1024". Any
                // other text is matched with LIKE against haname, haFamily, hoName and date, with
                // single quotes doubled so the text stays inside the literal.
                if (Public.Class1.IsNumber(searchText))
                {
                    searchQuery = " and factorHeader.code = " + searchText;
                }
                else
                {
                    string safeText = searchText.Replace("'", "''");
                    searchQuery = " and (haname like('%" + safeText + "%') or haFamily like('%" + safeText + "%') or hoName like('%" + safeText + "%') or date like('%" + safeText + "%')) ";
                }
            }
            query = query + " " + searchQuery + " " + orderText;
            grid2.Rows.Clear();
            DataTable dtrefresh = new DataTable();
            // Read once per refresh; it decides below whether the name2 cell is filled.
            bool showCustomerNameInFactorsList = GetShowCustomerNameInFactorsList();
            dtrefresh = Public.DBManagement.MainAction.PublicSelect(query);
            Public.Class1 cls = new Public.Class1();
            if (dtrefresh.Rows.Count > 0)
            {
                for (int i = 0; i < dtrefresh.Rows.Count; i++)
                {
                    // A row is listed only when DetermineAccessCustomers returns "allow" for its
                    // customerpk with the "crud" key, so label33 counts only those rows.
                    if ((cls.DetermineAccessCustomers(Convert.ToInt64(dtrefresh.Rows[i]["customerpk"]), "crud")) == "allow")
                    {
                        // When the setting is true, the name2 cell is left unset; otherwise it
                        // gets hafamily, haname and honame joined by spaces.
                        if (showCustomerNameInFactorsList)
                        {
                            grid2.Rows.Add();
                            grid2["pk2", grid2.Rows.Count - 1].Value = Convert.ToInt64(dtrefresh.Rows[i]["PK"]);
                            grid2["code2", grid2.Rows.Count - 1].Value = Convert.ToInt64(dtrefresh.Rows[i]["code"]);
                            grid2["date2", grid2.Rows.Count - 1].Value = dtrefresh.Rows[i]["date"].ToString();
                        }
                        else
                        {
                            grid2.Rows.Add();
                            grid2["pk2", grid2.Rows.Count - 1].Value = Convert.ToInt64(dtrefresh.Rows[i]["PK"]);
                            grid2["code2", grid2.Rows.Count - 1].Value = Convert.ToInt64(dtrefresh.Rows[i]["code"]);
                            grid2["date2", grid2.Rows.Count - 1].Value = dtrefresh.Rows[i]["date"].ToString();
                            grid2["name2", grid2.Rows.Count - 1].Value = dtrefresh.Rows[i]["hafamily"].ToString() + " " + dtrefresh.Rows[i]["haname"].ToString() + " " + dtrefresh.Rows[i]["honame"].ToString();
                        }

                        // ebtali2 defaults to "0". It becomes "1", and the row is painted red,
                        // only for foroosh lists where taxstatus is SUCCESS or IN_PROGRESS and
                        // taxAction is delete.
                        grid2["ebtali2", grid2.Rows.Count - 1].Value = "0";

                        if (factorType == "foroosh")
                        {
                            if ((dtrefresh.Rows[i]["taxstatus"].ToString() == "SUCCESS" || dtrefresh.Rows[i]["taxstatus"].ToString() == "IN_PROGRESS") && dtrefresh.Rows[i]["taxAction"].ToString() == "delete")
                            {
                                grid2.Rows[grid2.Rows.Count - 1].DefaultCellStyle.BackColor = Color.Red;
                                grid2["ebtali2", grid2.Rows.Count - 1].Value = "1";
                            }
                        }


                    }
                }
            }
            dtrefresh.Dispose();
            // label33 shows the number of rows added, formatted with money.
            label33.Text = Public.Class1.money(grid2.Rows.Count.ToString());
        }

        /// <summary>
        /// Swaps the selected row with the one above it by removing the upper row and reinserting
        /// it at the selected index. For example, with row 3 selected, row 2 is removed, the
        /// selected row slides to index 2, and the removed row goes back in at index 3. The row
        /// pushed down gets edited = "1", and the selection follows the moved row to selectedIndex
        /// - 1.
        /// </summary>
        private void moveUp()
        {
            try
            {
                if (grid1.RowCount > 0)
                {
                    int count = grid1.Rows.Count;
                    int selectedIndex = grid1.SelectedCells[0].OwningRow.Index;
                    // Row 0 has nothing above it, so the grid is left unchanged.
                    if (selectedIndex == 0)
                    {
                        return;
                    }
                    DataGridViewRowCollection gridRows = grid1.Rows;
                    DataGridViewRow selectedRow = gridRows[selectedIndex - 1];
                    gridRows.Remove(selectedRow);
                    selectedRow.Frozen = false;
                    gridRows.Insert(selectedIndex, selectedRow);
                    grid1.ClearSelection();
                    grid1["edited", selectedIndex].Value = "1";
                    grid1.Rows[selectedIndex - 1].Selected = true;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Works like moveUp in the other direction: the row below the selection is removed and
        /// reinserted at the selected index. The selected row moves down one, and the displaced row
        /// is marked edited.
        /// </summary>
        private void moveDown()
        {
            try
            {
                if (grid1.RowCount > 0)
                {
                    int count = grid1.Rows.Count;
                    int selectedIndex = grid1.SelectedCells[0].OwningRow.Index;
                    // Returns when the second-to-last row is selected, so the last row is never
                    // swapped upward; with 5 rows, index 3 stops here. If the last row itself is
                    // selected, the index + 1 lookup throws and the catch ends the call.
                    if (selectedIndex == count - 2)
                    {
                        return;
                    }
                    DataGridViewRowCollection gridRows = grid1.Rows;
                    DataGridViewRow selectedRow = gridRows[selectedIndex + 1];
                    gridRows.Remove(selectedRow);
                    selectedRow.Frozen = false;
                    gridRows.Insert(selectedIndex, selectedRow);
                    grid1["edited", selectedIndex].Value = "1";
                    grid1.ClearSelection();
                    grid1.Rows[selectedIndex + 1].Selected = true;
                }
            }
            catch
            {

            }
        }

        private void CalculateTotalPrice()
        {
            double TotalQuantity = 0, totalSumprice = 0, takhfifoOnetail = 0,
                totalSumprice2 = 0, totalTakhfifOnePrice = 0, totalAF = 0, totalAfOneTail = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                TotalQuantity += Convert.ToDouble(grid1["quan", i].Value);
                totalSumprice += Convert.ToDouble(grid1["totalPrice1", i].Tag);
                totalSumprice2 += Convert.ToDouble(grid1["totalPrice2", i].Tag);
                try
                {
                    // takhfifType "1" adds takhfifPrice as an amount. Type "2" treats it as a
                    // percentage of totalPrice1, so 10 on 50000 adds 5000. Any other type adds
                    // nothing, and a conversion failure skips only this row's discount.
                    if (grid1["takhfifType", i].Value != null)
                    {
                        if (grid1["takhfifType", i].Value.ToString() == "1")
                        {
                            takhfifoOnetail += Convert.ToDouble(grid1["takhfifPrice", i].Tag);
                        }
                        else if (grid1["takhfifType", i].Value.ToString() == "2")
                        {
                            takhfifoOnetail += Convert.ToDouble(grid1["takhfifPrice", i].Tag) * Convert.ToDouble(grid1["totalPrice1", i].Tag) / 100;
                        }
                    }
                }
                catch
                {

                }
                totalAF += Convert.ToDouble(grid1["afPrice", i].Tag);
                totalAfOneTail += Convert.ToDouble(grid1["totalPrice3", i].Tag);
            }
            quantityTotalPriceLbl.Text = Public.Class1.money(TotalQuantity.ToString());
            totalPrice1TotalPriceLbl.Text = Public.Class1.money(totalSumprice.ToString());
            totalPrice2TotalPriceLbl.Text = Public.Class1.money(totalSumprice2.ToString());
            takhfifTotalPriceLbl.Text = Public.Class1.money(takhfifoOnetail.ToString());
            afTotalPriceLbl.Text = Public.Class1.money(totalAF.ToString());
            // label6 keeps the raw total of totalPrice3 in Tag for the arithmetic below and the
            // formatted value in Text.
            label6.Tag = totalAfOneTail.ToString();
            label6.Text = Public.Class1.money(totalAfOneTail.ToString());


            double afterTakhfifOnetail = totalAfOneTail;
            // label7.Tag holds the header discount amount. It starts at "0", so a failed
            // conversion or an unhandled comboBox3 index leaves no discount.
            label7.Tag = "0";
            // comboBox3 selects the discount: 0 means none, 1 a fixed amount from nTextBox2, and 2
            // a percentage of label6. label8 shows the total after the discount.
            if (comboBox3.SelectedIndex == 0)
            {
                label8.Tag = "0";
                label8.Text = "0";
                label7.Tag = "0";
            }
            else if (comboBox3.SelectedIndex == 1)
            {
                try
                {
                    // If nTextBox2 does not convert, the catch copies the undiscounted total into
                    // label8. label7 stays "0" because it is assigned only after the conversion
                    // succeeds.
                    label8.Tag = Convert.ToDouble(label6.Tag) - Convert.ToDouble(nTextBox2.SimpleText);
                    label8.Text = Public.Class1.money(label8.Tag.ToString());
                    label7.Tag = nTextBox2.SimpleText;
                }
                catch
                {
                    label8.Tag = label6.Tag;
                    label8.Text = label6.Text;
                }
            }
            else if (comboBox3.SelectedIndex == 2)
            {
                if (nTextBox2.SimpleText != string.Empty)
                {
                    try
                    {
                        // The percentage case is rounded to whole units: with 200000 and 5
                        // percent, label7 gets 10000 and label8 gets 190000. Empty text means no
                        // discount.
                        label8.Tag =
                            Math.Round(Convert.ToDouble(label6.Tag) - (Convert.ToDouble(nTextBox2.SimpleText) *
                                                                       Convert.ToDouble(label6.Tag)) / 100);
                        label8.Text = Public.Class1.money(label8.Tag.ToString());
                        label7.Tag =
                            Math.Round((Convert.ToDouble(nTextBox2.SimpleText) * Convert.ToDouble(label6.Tag)) / 100);
                    }
                    catch
                    {
                        label8.Tag = label6.Tag;
                        label8.Text = label6.Text;
                    }
                }
                else
                {
                    label8.Tag = label6.Tag;
                    label8.Text = label6.Text;
                    label7.Tag = "0";
                }
            }


            // afterTakhfifOnetail is now the total minus the header discount. It is the base for
            // the percentage addition below.
            afterTakhfifOnetail -= Convert.ToDouble(label7.Tag);

            // comboBox5 selects the addition in label25: 0 means none, 1 a fixed amount from
            // nTextBox4, and 2 a percentage of the discounted total. The label9 values set inside
            // these branches are replaced by the final formula at the end.
            if (comboBox5.SelectedIndex == 1)
            {
                try
                {
                    // Emptiness is tested on nTextBox4.Text and the value is read from SimpleText.
                    // A conversion failure resets label25 to 0.
                    if (nTextBox4.Text == string.Empty)
                    {
                        label25.Tag = "0";
                    }
                    else
                    {
                        label25.Tag = Convert.ToDouble(nTextBox4.SimpleText);
                    }

                    label25.Text = Public.Class1.money(label25.Tag.ToString());
                    label9.Tag = afterTakhfifOnetail + Convert.ToDouble(label25.Tag);
                    label9.Text = label9.Tag.ToString();
                    // label24.Tag records the entered amount text only in this fixed-amount
                    // branch.
                    label24.Tag = nTextBox4.SimpleText;
                }
                catch
                {
                    label25.Tag = 0;
                    label25.Text = "0";
                }
            }
            else if (comboBox5.SelectedIndex == 2)
            {
                if (nTextBox4.SimpleText != string.Empty)
                {
                    try
                    {
                        // The percentage is not rounded: 9 percent of 190000 gives 17100.
                        label25.Tag = (Convert.ToDouble(nTextBox4.SimpleText) * Convert.ToDouble(afterTakhfifOnetail)) / 100;
                        label25.Text = Public.Class1.money(label25.Tag.ToString());
                        label9.Tag = afterTakhfifOnetail + Convert.ToDouble(label25.Tag);
                        label9.Text = label9.Tag.ToString();
                    }
                    catch
                    {
                        label25.Tag = "0";
                        label25.Text = "0";
                    }
                }
                else
                {
                    label25.Tag = "0";
                    label25.Text = "0";
                }
            }
            else if (comboBox5.SelectedIndex == 0)
            {
                label25.Tag = "0";
                label25.Text = "0";
            }
            afterTakhfifOnetail += Convert.ToDouble(label25.Tag);


            // The payable total is recomputed from the Tags alone as label6 - label7 + label25;
            // for example, 200000 - 10000 + 17100 = 207100.
            label9.Tag = Convert.ToDouble(label6.Tag) - Convert.ToDouble(label7.Tag) +
                         Convert.ToDouble(label25.Tag);
            label9.Text = Public.Class1.money(label9.Tag.ToString());
        }
        /// <summary>
        /// Returns this line's unit price minus the average uniqPrice over factorBody rows of
        /// factor type kharid or bforoosh for the same product in fpCode1, times the quantity, less
        /// the discount and af. With uniqPrice 1200, average 1000, quantity 3, discount 100 and af
        /// 50, the result is 600 - 100 - 50 = 450.
        /// </summary>
        private double SZCalc(long productPK_1, double quantity_1, double takhfifPrice_1, double af_1, double uniqPrice_1)
        {
            DataTable dtAvgPrice = new DataTable();
            dtAvgPrice = Public.DBManagement.MainAction.PublicSelect("select avg(uniqPrice) as avgPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where (factorHeader.factortype ='kharid' or factorHeader.factortype ='bforoosh') and factorBody.productPK = " + productPK_1 + " and factorBody.fpCode = " + fpCode1);
            double avgPrice = 0;
            // An AVG query without GROUP BY returns one row even when no lines match, with a NULL
            // average, which is treated as 0.
            if (dtAvgPrice.Rows[0]["avgPrice"] == DBNull.Value)
            {
                avgPrice = 0;
            }
            else
            {
                avgPrice = Convert.ToDouble(dtAvgPrice.Rows[0]["avgPrice"]);
            }
            dtAvgPrice.Dispose();

            return ((uniqPrice_1 - avgPrice) * quantity_1) - takhfifPrice_1 - af_1;
        }

        /// <summary>
        /// اعداد را همانطور که در ستون نمایش داده می شوند در ردیف های جدول قرار میدهد
        /// </summary>
        private void SetRowNo()
        {
            // Writes 1-based numbers into the radif column of every row, including the last. A
            // failure on one row is swallowed, so numbering continues with the next.
            try
            {
                int j = 0;
                while (j < grid1.Rows.Count)
                {
                    try
                    {
                        grid1["radif", j].Value = (j + 1).ToString();
                    }
                    catch
                    {

                    }
                    ++j;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// مبدا تکراری را بررسی می کند
        /// </summary>
        private void TekrariBase()
        {
            try
            {
                // Runs only when nTextBox3 holds a number. It looks for an existing factorHeader
                // with the same baseCode for the customer in comboBox1.Tag and fpCode1. If one
                // exists it shows a message box; the method returns nothing and changes no field.
                // Lookup errors are swallowed.
                if (nTextBox3.Text != string.Empty && Public.Class1.IsNumber(nTextBox3.SimpleText))
                {
                    DataTable dt = new DataTable();
                    dt = Public.DBManagement.MainAction.PublicSelect("select pk from factorHeader where baseCode = " + nTextBox3.SimpleText + " and customerPK = " + this.comboBox1.Tag?.ToString() + " and fpCode = " + fpCode1);
                    if (dt.Rows.Count < 1)
                    {

                    }
                    else
                    {
                        MessageBox.Show("شماره مبدا قبلا ثبت شده است", "توجه", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                    }
                    dt.Dispose();
                }
            }
            catch
            {

            }
        }

        private void PassNoCheque(long customerPK)
        {
            // label23 is reset to 0 first, so a customer with no matching cheques shows zero
            // rather than an earlier total. The sum covers cheque rows with dahandeh = customerPK
            // in fpCode1 whose state is not 3, 4 or 5. Tag holds the raw double and Text the
            // money-formatted value.
            label23.Tag = 0;
            label23.Text = "0";
            DataTable dtCheque = new DataTable();
            dtCheque = Public.DBManagement.MainAction.PublicSelect("select price, number from cheque where (state <> 3 and state <> 4 and state <> 5) and dahandeh = " + customerPK + " and fpCode = " + fpCode1);
            if (dtCheque.Rows.Count < 1)
            { }
            else
            {
                double priceCheque = 0;
                for (int i = 0; i < dtCheque.Rows.Count; i++)
                {
                    priceCheque = priceCheque + Convert.ToDouble(dtCheque.Rows[i]["price"]);
                }
                label23.Tag = priceCheque;
                label23.Text = Public.Class1.money(priceCheque.ToString());
            }
            dtCheque.Dispose();
        }

        /// <summary>
        /// Prints the DepoOutA5 report for grid1 lines whose anbarPK is not a depo with store = 1,
        /// together with one address line per distinct depo name.
        /// </summary>
        private void PrintDepoOut()
        {
            Public.Class1 cls = new Public.Class1();
            ArrayList al = new ArrayList();
            string adress = string.Empty;

            DataTable dtDepo = new DataTable();
            // al collects the pks of depo rows with store = 1; lines from those depos are left off
            // the printout.
            dtDepo = Public.DBManagement.MainAction.PublicSelect("select pk,store from depo where fpCode = " + fpCode1 + " and store = 1");
            if (dtDepo.Rows.Count < 1) { }
            else
            {
                for (int i = 0; i < dtDepo.Rows.Count; i++)
                {
                    al.Add(dtDepo.Rows[i]["pk"]);
                }
            }



            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("name", typeof(string));
                dt.Columns.Add("quantity", typeof(double));
                dt.Columns.Add("description", typeof(string));
                dt.Columns.Add("depo", typeof(string));
                dt.Columns.Add("depoPK", typeof(double));

                bool exist = false;
                // The loop stops before the last grid row. exist is reset after each line, so one
                // match does not hide later lines.
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    for (int j = 0; j < al.Count; j++)
                    {
                        if (al[j].ToString() == grid1["anbarPK", i].Value.ToString())
                        {
                            exist = true;
                        }
                    }

                    if (!exist)
                    {
                        DataRow dtrow = dt.NewRow();

                        DataTable dtProduct = new DataTable();
                        dtProduct = Public.DBManagement.MainAction.PublicSelect("select name from products where pk = " + grid1["kalaPK", i].Value + " and fpCode = " + fpCode1);
                        // If the product is not found, name stays DBNull; otherwise it is the
                        // product name with the serial on a second line.
                        if (dtProduct.Rows.Count < 1) { }
                        else
                        {
                            dtrow["name"] = (dtProduct.Rows[0]["name"] + "\n" + grid1["serial", i].Value.ToString()).Trim();
                        }
                        dtrow["quantity"] = Convert.ToDouble(grid1["quan", i].Value);

                        // Each place returned by GetProductPlaceInDepo is appended to the line's
                        // description on its own line.
                        ArrayList productPlaceList3 = new ArrayList();
                        productPlaceList3 = Public.Class1.GetProductPlaceInDepo(Convert.ToInt64(grid1["anbarPK", i].Value), Convert.ToInt64(grid1["kalaPK", i].Value), fpCode1);
                        string productPlaceList4 = string.Empty;
                        for (int i3 = 0; i3 < productPlaceList3.Count; i3++)
                        {
                            productPlaceList4 = productPlaceList4 + "\n" + productPlaceList3[i3];
                        }

                        dtrow["description"] = Convert.ToString(grid1["description", i].Value) + productPlaceList4;
                        dtrow["depo"] = cls.GetDepoInfo(Convert.ToInt64(grid1["anbarPK", i].Value), 0, Public.PublicVars.fpCode).name;
                        dtrow["depoPK"] = grid1["anbarPK", i].Value;
                        dt.Rows.Add(dtrow);
                    }
                    exist = false;
                }

                // Builds the depoAddress text by adding "name: address" for each depo name not
                // already in almain, joining entries with newlines. Duplicates are detected by
                // name, so two depos with the same name give one address line, taken from the
                // first one's depoPK.
                ArrayList almain = new ArrayList();
                bool existalmain = false;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < almain.Count; j++)
                    {
                        if (dt.Rows[i]["depo"].ToString() == almain[j].ToString())
                        {
                            existalmain = true;
                        }
                        else
                        {

                        }
                    }
                    if (!existalmain)
                    {
                        almain.Add(dt.Rows[i]["depo"]);
                        string depoaddress = cls.GetDepoInfo(Convert.ToInt64(dt.Rows[i]["depoPK"]), 0, Public.PublicVars.fpCode).address;
                        if (adress == string.Empty)
                        {
                            adress = (dt.Rows[i]["depo"].ToString() + ": " + depoaddress).Trim();
                        }
                        else
                        {
                            adress = (adress + "\n" + dt.Rows[i]["depo"].ToString() + ": " + depoaddress).Trim();
                        }
                    }
                    existalmain = false;
                }

                // The report is loaded from print\selletra\DepoOutA5.mrt under the application
                // folder and compiled. It is then given the date, depoAddress, factorCode and
                // userName variables and printed with Print(false), which skips the print dialog.
                // Any exception while building or printing is shown as its message.
                StiReport report = new StiReport();
                report.RegData(dt);
                StiViewerControl viewer = new StiViewerControl();
                viewer.Report = report;
                report.Load(Application.StartupPath + "\\print\\selletra\\DepoOutA5.mrt");
                report.Compile();
                report["date"] = Public.Class1.GetCurrentDate();
                report["depoAddress"] = adress.Trim();
                report["factorCode"] = nTextBox1.SimpleText;
                report["userName"] = Public.PublicVars.userName;
                report.Print(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            dtDepo.Dispose();
        }

        /// <summary>
        /// وضعیت نمایش نام مشتری در فهرست فاکتورها را برمی گرداند
        /// </summary>
        public static bool GetShowCustomerNameInFactorsList()
        {
            // Returns true only when the CustomVariables row for fpCode1, the current userPK and
            // showCustomerNameInFactorsList has val "1"; a missing row or any other value gives
            // false. As a static method, it can read fpCode1 only because that field is static
            // too.
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select val from CustomVariables where fpCode = " + fpCode1 + " and userPK = " + Public.PublicVars.userPK + " and variable = 'showCustomerNameInFactorsList'");
            if (dt.Rows.Count < 1)
            {
                return false;
            }
            else
            {
                if (dt.Rows[0]["val"].ToString() == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private void SendSMSDelete(long sanadPK)
        {
            // Only the first SettingSMS row for fpCode1 is read, and nothing is sent unless its
            // ForooshFactorDel value is "1".
            DataTable dtsetting = new DataTable();
            dtsetting = Public.DBManagement.MainAction.PublicSelect("select * from SettingSMS where fpCode= " + fpCode1);
            if (dtsetting.Rows.Count < 1) { }
            else
            {
                if (dtsetting.Rows[0]["ForooshFactorDel"].ToString() == "1")
                {
                    DataTable dtpattern = new DataTable();
                    dtpattern = Public.DBManagement.MainAction.PublicSelect("select * from smsPattern where part = 'forooshFactorDelete' and fpCode = " + fpCode1);
                    // Without a forooshFactorDelete pattern, the user gets a warning and
                    // SendSMSToBuffer is not called.
                    if (dtpattern.Rows.Count < 1)
                    {
                        MessageBox.Show("متنی برای ارسال پیامک آماده نشده است", "توجه", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        DataTable dtheader = new DataTable();
                        // The customer comes from the factorHeader row of sanadPK. There is no
                        // catch here, so a missing row makes Rows[0] throw to the caller.
                        dtheader = Public.DBManagement.MainAction.PublicSelect("select customerPK from factorHeader where pk = " + sanadPK + " and fpCode = " + fpCode1);

                        Public.Class1 cls = new Public.Class1();
                        // SendSMSToBuffer receives the customer, sanadPK, the first pattern's text
                        // and the number from GetModirMobile for forooshFactorDelete.
                        cls.SendSMSToBuffer("forooshFactorDelSM", "forooshFactorDelete", Convert.ToInt64(dtheader.Rows[0]["customerPK"]), sanadPK, dtpattern.Rows[0]["pattern"].ToString(), Public.Class1.GetModirMobile("forooshFactorDelete"), 0, fpCode1);

                        dtheader.Dispose();
                    }
                    dtpattern.Dispose();
                }
            }
            dtsetting.Dispose();
        }

        #endregion

    }

}
