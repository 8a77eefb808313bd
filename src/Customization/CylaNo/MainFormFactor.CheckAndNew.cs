/*
 * Holds static values shared with the search and entry windows, checks the invoice header and grid
 * rows before a save, handles typing in the price and product cells of grid1, and recomputes the
 * total of grid3 and the crew cost boxes. CheckData and CheckDataEdit run the same header checks
 * and then pass rows to CheckRow, which reports the first empty product, depo or unit cell.
 * Callers read the outcome from checkDataStatus, not from a return value. toolStripButton1_Click
 * clears the header, grids and order fields and sets status back to "new".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Customization.CylaNo
{
    // The parts of MainFormFactor that no file held: the values its search and entry windows hand
    // back (ProductSearch1, DepoSearch1, GetDoubleValue, FactorSearch, Def, ...), the row checks
    // before a save, the key typing in the grid's cells and the totals of the extras grid and crew.
    public partial class MainFormFactor
    {
        /// <summary>
        /// Static, so each of these values is shared by every instance of the form and by any
        /// window that writes it; nothing in this file resets them, so a value from one search
        /// stays until something overwrites it.
        /// </summary>
        public static string productName = string.Empty;
        public static string depoName = string.Empty;
        public static string takhfifValue = string.Empty;
        public static string defText = string.Empty;
        public static double uPrice = 0;
        public static long dPK1 = 0;
        public static double priceTypePrice = 0;
        public static double priceTypeTakhfifPercent = 0;
        public static double priceTypeTakhfifPrice = 0;
        public static long customerPK = 0;
        public static long bazooPK = 0;
        public static long imageCode = 0;
        public static DataTable selectGroupProducts = new DataTable();
        public static long selectGroupProductsDefDepo = 0;
        public static long darkhastKharidPK = 0;
        /// <summary>
        /// Set back to 0, with shenavarTbl emptied, when toolStripButton1_Click starts a new
        /// invoice.
        /// </summary>
        private long projectPK = 0;
        private DataTable shenavarTbl = new DataTable();
        private System.Windows.Forms.ToolStripMenuItem a5PortrateSelneRelBtn;

        /// <summary>
        /// Checks the header and every filled grid row before a new invoice is saved; the result
        /// is left in checkDataStatus and the first fault is shown and selected.
        /// </summary>
        private void CheckData()
        {
            // Starts as passing; each failing check sets it false and returns at once, so later
            // checks never run.
            checkDataStatus = true;
            // The customer is read from the combo's Tag, not its text, so a combo that shows text
            // but has no Tag still fails.
            if (comboBox1.Tag == null || comboBox1.Tag.ToString() == string.Empty)
            {
                MessageBox.Show("لطفا یک مشتری را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comboBox1.Focus();
                checkDataStatus = false;
                return;
            }
            if (calendar2.GetDate() == string.Empty)
            {
                MessageBox.Show("لطفا تاریخ فاکتور را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                calendar2.Focus();
                checkDataStatus = false;
                return;
            }
            // Rows.Count - 1 leaves out the last row, as in calcTotalPriceGrid3; when only that
            // row exists the loop runs zero times and the header checks alone decide.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                if (!CheckRow(i))
                {
                    return;
                }
            }
        }

        /// <summary>
        /// As CheckData, for an invoice being edited: only rows marked edited are checked.
        /// </summary>
        private void CheckDataEdit()
        {
            checkDataStatus = true;
            if (comboBox1.Tag == null || comboBox1.Tag.ToString() == string.Empty)
            {
                MessageBox.Show("لطفا یک مشتری را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comboBox1.Focus();
                checkDataStatus = false;
                return;
            }
            if (calendar2.GetDate() == string.Empty)
            {
                MessageBox.Show("لطفا تاریخ فاکتور را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                calendar2.Focus();
                checkDataStatus = false;
                return;
            }
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                // A row is checked only when its edited cell holds the text 1; other rows are
                // skipped even if their cells are empty.
                if (grid1["edited", i].Value != null && grid1["edited", i].Value.ToString() == "1")
                {
                    if (!CheckRow(i))
                    {
                        return;
                    }
                }
            }
        }

        private bool CheckRow(int i)
        {
            // One-based number for the message: index 2 is reported as row 3.
            int no = i + 1;
            // cols and names are parallel arrays, and names[c] is the label shown when cols[c] has
            // no Tag. Columns are checked in this order, so a row missing both product and unit
            // reports only the product.
            string[] cols = { "product", "depo", "unit" };
            string[] names = { "کالا", "انبار", "واحد کالا" };
            for (int c = 0; c < cols.Length; c++)
            {
                if (grid1[cols[c], i].Tag == null || grid1[cols[c], i].Tag.ToString() == string.Empty)
                {
                    MessageBox.Show(names[c] + " در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    grid1.Rows[i].Cells[cols[c]].Selected = true;
                    checkDataStatus = false;
                    return false;
                }
            }
            return true;
        }

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                {
                    // The cell's Tag keeps the raw digits typed so far, while its Value shows them
                    // formatted by Public.Class1.money. Each key is applied to the Tag, never to
                    // the displayed text.
                    string typed = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag?.ToString() ?? string.Empty;
                    // Key code 8 is Backspace and drops the last digit; any other non-digit key
                    // leaves the digits unchanged, but the cell is still re-formatted. With a Tag
                    // of 120, typing 5 gives 1205 and Backspace gives 12.
                    if (e.KeyChar == 8)
                    {
                        if (typed.Length > 0) typed = typed.Substring(0, typed.Length - 1);
                    }
                    else if (char.IsDigit(e.KeyChar))
                    {
                        typed += e.KeyChar.ToString();
                    }
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = typed;
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                    // EndEdit commits the new Value to the cell.
                    grid1.EndEdit();
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                {
                    // Any key but Backspace starts a product search. The cell is cleared first, so
                    // it stays empty rather than keeping the old product if nothing is chosen. The
                    // typed character is passed to ProductSearch1 as its starting text.
                    if (e.KeyChar != 8)
                    {
                        grid1["product", grid1.CurrentCell.RowIndex].Tag = null;
                        grid1["product", grid1.CurrentCell.RowIndex].Value = null;
                        wichFocus = "product";
                        var searchParameter = new List<int>();
                        searchParameter.Add(1);
                        Public.ProductSearch1 ps = new Public.ProductSearch1("CylaNoMainForm", searchParameter, e.KeyChar.ToString());
                        // ShowDialog blocks until the search window closes, so GetUnit runs only
                        // after it.
                        ps.ShowDialog();
                        GetUnit();
                        // Handled keeps the typed character out of the cell; an Enter key press is
                        // then queued to the focused control.
                        e.Handled = true;
                        SendKeys.Send("{ENTER}");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The extras grid's total (the last row is the grid's new row).
        /// </summary>
        private void calcTotalPriceGrid3()
        {
            double total = 0;
            for (int i = 0; i < grid3.Rows.Count - 1; i++)
            {
                total += Convert.ToDouble(grid3["price3", i].Tag ?? grid3["price3", i].Value ?? 0);
            }
            nTextBox21.Text = total.ToString();
        }

        /// <summary>
        /// The installation crew's costs from persons, days, daily salary, food and transport,
        /// the lump sums and the profit factor (Class1's HN calculations).
        /// </summary>
        private void hnCalc()
        {
            // Each box's SimpleText is read, and an empty one counts as 0, so blank fields don't
            // throw; text that is not a number still does.
            double person = Convert.ToDouble(nTextBox26.SimpleText == string.Empty ? "0" : nTextBox26.SimpleText);
            double day = Convert.ToDouble(nTextBox8.SimpleText == string.Empty ? "0" : nTextBox8.SimpleText);
            double salary = Convert.ToDouble(nTextBox9.SimpleText == string.Empty ? "0" : nTextBox9.SimpleText);
            double food = Convert.ToDouble(nTextBox10.SimpleText == string.Empty ? "0" : nTextBox10.SimpleText);
            double transport = Convert.ToDouble(nTextBox11.SimpleText == string.Empty ? "0" : nTextBox11.SimpleText);
            double jarsaqil = Convert.ToDouble(nTextBox12.SimpleText == string.Empty ? "0" : nTextBox12.SimpleText);
            double bar = Convert.ToDouble(nTextBox13.SimpleText == string.Empty ? "0" : nTextBox13.SimpleText);
            double other = Convert.ToDouble(nTextBox19.SimpleText == string.Empty ? "0" : nTextBox19.SimpleText);
            double zaribSood = Convert.ToDouble(nTextBox18.SimpleText == string.Empty ? "0" : nTextBox18.SimpleText);
            // Only these five boxes are written, and the input boxes are left as they are.
            // HNTotal2Calc gets all nine inputs, with transport passed before salary and food.
            nTextBox28.Text = Class1.HNDayPersonCalc(person, day).ToString();
            nTextBox17.Text = Class1.HNSalaryCalc(person, day, salary).ToString();
            nTextBox16.Text = Class1.HNFoodCalc(person, day, food).ToString();
            nTextBox15.Text = Class1.HNTransportCalc(person, day, transport).ToString();
            nTextBox14.Text = Class1.HNTotal2Calc(person, day, transport, salary, food, jarsaqil, bar, zaribSood, other).ToString();
        }

        /// <summary>
        /// Resets the form for a new invoice (the load presses it when no invoice is handed in).
        /// When the current invoice is unsaved and its first row has a product, the user must
        /// confirm with Yes.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The prompt appears only when status is "new" and the first row's kalaPK is set; an
            // invoice loaded for editing, or a new one with no product in row 0, is reset without
            // asking.
            if (status == "new" && grid1.Rows.Count > 0 && grid1["kalaPK", 0].Value != null)
            {
                // Button2, which is No, is the default, so pressing Enter keeps the current
                // invoice; any answer but Yes returns before anything is cleared.
                if (MessageBox.Show("این فاکتور هنوز ثبت نشده است ، آیا می خواهید فاکتور جدید ثبت کنید ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                {
                    return;
                }
            }
            comboBox1.Tag = null;
            comboBox1.Text = "";
            textBox2.Tag = null;
            textBox2.Text = "";
            projectPK = 0;
            shenavarTbl.Rows.Clear();
            toolStripStatusLabel1.Text = string.Empty;
            groupPanel1.Enabled = true;
            toolStripButton2.Enabled = true;
            toolStripButton3.Enabled = true;
            groupPanel2.Enabled = true;
            toolStrip2.Enabled = true;
            grid1.Enabled = true;
            // deletedRowsPK is emptied here so row keys gathered for the previous invoice do not
            // carry over to the next one.
            residHavalehPK1 = 0;
            deletedRowsPK.Clear();
            motoriName = string.Empty;
            motoriTel = string.Empty;
            motoriPardakht = false;
            ashkhasName = string.Empty;
            hazinehDescription = "";
            label21.Text = string.Empty;
            label21.Tag = "0";
            label7.Tag = "0";
            textBox1.Text = string.Empty;
            status = "new";
            // headerPK 0, together with status "new", marks the form as holding no saved invoice.
            headerPK = 0;
            firstFactorNo = 0;
            // The number box is filled from Public.Class1.maxNumberFactor for the current
            // factorType and Public.PublicVars.fpCode.
            nTextBox1.Text = Public.Class1.maxNumberFactor(factorType, Public.PublicVars.fpCode).ToString();
            // The invoice date is set only when it is empty, so a date already entered is carried
            // over to the next invoice.
            if (calendar2.GetDate() == string.Empty)
            {
                calendar2.SetDate(Public.Class1.GetCurrentDate());
                calendar2.Tag = Public.Class1.GetCurrentTime();
            }
            // After clearing, one row is added so the grid has a row for the first item.
            grid1.Rows.Clear();
            grid1.Rows.Add();
            grid3.Rows.Clear();
            nTextBox2.Text = "0";
            nTextBox2.Tag = "0";
            nTextBox3.Text = string.Empty;
            nTextBox4.Text = "0.0";
            // SelectedIndex 0 requires each combo to hold at least one item, or the assignment
            // throws.
            comboBox5.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
            comboBox3.Tag = "0";
            label6.Text = "0";
            label8.Text = "0";
            label9.Text = "0";
            // The order's own part: crew costs, lighting, fitting, texts and pictures.
            foreach (NumericTextBox.NTextBox box in new[] { nTextBox5, nTextBox6, nTextBox7, nTextBox8, nTextBox9, nTextBox10, nTextBox11, nTextBox12, nTextBox13, nTextBox18, nTextBox19, nTextBox26 })
                box.Text = "0";
            foreach (TextBox box in new[] { textBox6, textBox7, textBox8, textBox9, textBox10, textBox11 })
                box.Text = string.Empty;
            foreach (Control box in new Control[] { richTextBoxEx1, richTextBoxEx2, richTextBoxEx3, richTextBoxEx4, richTextBoxEx5, richTextBoxEx6, richTextBoxEx7, richTextBoxEx8 })
                box.Text = string.Empty;
            // The three picture boxes get Tag 0.
            pictureBox1.Tag = 0;
            pictureBox2.Tag = 0;
            pictureBox3.Tag = 0;
            // The invoice's user is reset to Public.PublicVars.userPK, which must convert to a
            // whole number.
            uPK = Convert.ToInt64(Public.PublicVars.userPK);
            // Focus goes to the number box once every field has been reset.
            nTextBox1.Focus();
        }
    }
}
