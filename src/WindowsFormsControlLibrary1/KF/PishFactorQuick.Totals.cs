/*
 * Computes the row and invoice totals shown by the PishFactorQuick grid. CalcTPrice handles only
 * the row holding grid1's current cell: it joins big-unit and little-unit counts into one
 * quantity, using littleScale from the products and productsScale tables, and writes that row's
 * quan and totalPrice1. CalculateTotalPrice then sums every row into the summary labels, applies
 * the comboBox3 discount and the comboBox5 addition, and leaves the final amount in label9. Raw
 * numbers live in each cell's or label's Tag, while Value or Text shows them formatted through
 * Class1.money, so most arithmetic reads Tags.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using NumericTextBox;
using Public;
using Public.DBManagement;
using System;
using System.Data;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1.KF
{
    public partial class PishFactorQuick : UserControl
    {
        /// <summary>
        /// Recomputes quantity and totalPrice1 (quantity times the uniqPrice Tag) for the current
        /// row. The empty catch swallows any exception, such as a missing current cell, a
        /// non-numeric Tag or a failed query, so the row keeps whatever cells were already written.
        /// </summary>
        private void CalcTPrice()
        {
           
            try
            {
                // A null big-unit cell is set to "0" in both Tag and Value, so later calls take
                // the string tests below instead of failing on null. The quantity is then the
                // little-unit Tag alone.
                if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                    quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                }
                else
                {
                    // The zero tests compare the displayed Value text with "0", while the
                    // arithmetic below reads the Tag.
                    if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                    {
                        if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                        {
                            long productCode;
                            // If the product cell holds a single space, or its Tag does not parse
                            // as a whole number, the lookup is skipped and quan and totalPrice1
                            // stay unchanged.
                            if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " " && long.TryParse(Convert.ToString(grid1["product", grid1.CurrentCell.RowIndex].Tag), out productCode))
                            {
                                DataTable dt = new DataTable();
                                // Fetches the product's scale row, restricted to fpCode1. Only
                                // littleScale is used below.
                                dt = MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + fpCode1.ToString() + " and products.code= " + productCode.ToString());
                                // With no matching product row, nothing in the row is written.
                                if (dt.Rows.Count > 0)
                                {
                                    // Converts big units to little units and adds the loose little
                                    // units. For example, 2 big with littleScale 12 plus 5 little
                                    // gives 29, and a uniqPrice Tag of 1000 makes the totalPrice1
                                    // Tag 29000.
                                    double tedad = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dt.Rows[0]["littleScale"]);
                                    tedad += Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                    quantity = tedad;
                                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = tedad * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                            }
                        }
                        else
                        {
                            // Same lookup as above, but the little-unit Value is "0", so only big
                            // units count: 2 big with littleScale 12 gives 24.
                            long productCode;
                            if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " " && long.TryParse(Convert.ToString(grid1["product", grid1.CurrentCell.RowIndex].Tag), out productCode))
                            {
                                DataTable dt = new DataTable();
                                dt = MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + fpCode1.ToString() + " and products.code= " + productCode.ToString());
                                if (dt.Rows.Count > 0)
                                {
                                    double tedad = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dt.Rows[0]["littleScale"]);
                                    quantity = tedad;
                                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = tedad * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                            }
                        }
                    }
                    else
                    {
                        // With a big-unit Value of "0", the little-unit Tag is the whole quantity
                        // and no lookup is needed.
                        quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                        grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sums all grid rows into the summary labels, then derives the invoice total in label9.
        /// That total is the totalPrice3 sum, minus the discount kept in label7.Tag, plus the
        /// addition kept in label25.Tag.
        /// </summary>
        private void CalculateTotalPrice()
        {
            // These locals are per-call sums. This quantity shadows the field that CalcTPrice
            // sets.
            double quantity = 0;
            double totalPrice1 = 0;
            double totalPrice2 = 0;
            double takhfifPrice = 0;
            double afPrice = 0;
            double totalPrice3 = 0;
            double totalPriceWithoutTakhfifandAf = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                quantity += Convert.ToDouble(grid1["quan", i].Value);
                totalPrice1 += Convert.ToDouble(grid1["totalPrice1", i].Tag);
                totalPrice2 += Convert.ToDouble(grid1["totalPrice2", i].Tag);
                try
                {
                    // takhfifType "1" means takhfifPrice is an amount, and "2" means a percent of
                    // that row's totalPrice1. For example, 10 on 50000 adds 5000. Other types add
                    // nothing, and the catch covers a null type Value.
                    if (grid1["takhfifType", i].Value.ToString() == "1")
                    {
                        takhfifPrice += Convert.ToDouble(grid1["takhfifPrice", i].Tag);
                    }
                    else if (grid1["takhfifType", i].Value.ToString() == "2")
                    {
                        takhfifPrice += Convert.ToDouble(grid1["takhfifPrice", i].Tag) * Convert.ToDouble(grid1["totalPrice1", i].Tag) / 100;
                    }
                }
                catch
                {
                }
                afPrice += Convert.ToDouble(grid1["afPrice", i].Tag);
                totalPrice3 += Convert.ToDouble(grid1["totalPrice3", i].Tag);
            }
            quantityTotalPriceLbl.Text = Class1.money(quantity.ToString());
            totalPrice1TotalPriceLbl.Text = Class1.money(totalPrice1.ToString());
            totalPrice2TotalPriceLbl.Text = Class1.money(totalPrice2.ToString());
            takhfifTotalPriceLbl.Text = Class1.money(takhfifPrice.ToString());
            afTotalPriceLbl.Text = Class1.money(afPrice.ToString());
            // label6.Tag keeps the unformatted sum, which the discount step below converts back to
            // a number.
            label6.Tag = totalPrice3.ToString();
            label6.Text = Class1.money(totalPrice3.ToString());
            totalPriceWithoutTakhfifandAf = totalPrice3;

            // comboBox3 chooses the invoice discount: index 0 none, index 1 a fixed amount from
            // nTextBox2, index 2 a percent from nTextBox2. label8 receives the discounted total
            // and label7.Tag the discount itself.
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
                    // For example, a total of 200000 and an entry of 15000 give label8 185000 and
                    // label7.Tag 15000. An entry that can't be parsed falls to the catch, which
                    // shows the undiscounted total.
                    label8.Tag = Convert.ToDouble(label6.Tag) - Convert.ToDouble(nTextBox2.SimpleText);
                    label8.Text = Class1.money(label8.Tag.ToString());
                    label7.Tag = nTextBox2.SimpleText;
                }
                catch
                {
                    label8.Tag = label6.Tag;
                    label8.Text = label6.Text;
                    label7.Tag = "0";
                }
            }
            else if (comboBox3.SelectedIndex == 2)
            {
                if (nTextBox2.SimpleText != string.Empty)
                {
                    try
                    {
                        // Both results are rounded to whole numbers. For example, 5 percent of
                        // 200000 gives label7.Tag 10000 and label8 190000.
                        label8.Tag = Math.Round(Convert.ToDouble(label6.Tag) - (Convert.ToDouble(nTextBox2.SimpleText) * Convert.ToDouble(label6.Tag) / 100));
                        label8.Text = Class1.money(label8.Tag.ToString());
                        label7.Tag = Math.Round((Convert.ToDouble(nTextBox2.SimpleText) * Convert.ToDouble(label6.Tag) / 100));
                    }
                    catch
                    {
                        label8.Tag = label6.Tag;
                        label8.Text = label6.Text;
                        label7.Tag = "0";
                    }
                }
                else
                {
                    label8.Tag = label6.Tag;
                    label8.Text = label6.Text;
                    label7.Tag = "0";
                }
            }
            // label7.Tag is 0 when index 0 is chosen, when the amount is empty and when parsing
            // fails, so no earlier discount is subtracted here.
            totalPriceWithoutTakhfifandAf -= Convert.ToDouble(label7.Tag);

            // Index 1 adds a fixed amount and index 2 a percent of the already-discounted total.
            // For example, 9 percent of 190000 adds 17100. Any other index (no addition) sets
            // label25 to 0.
            if (comboBox5.SelectedIndex == 1)
            {
                try
                {
                    if (nTextBox4.Text == string.Empty)
                    {
                        label25.Tag = "0";
                    }
                    else
                    {
                        label25.Tag = Convert.ToDouble(nTextBox4.SimpleText);
                    }
                    label25.Text = Class1.money(label25.Tag.ToString());
                    // label9 gets an interim unformatted value here. The final assignment after
                    // the branches replaces it.
                    label9.Tag = totalPriceWithoutTakhfifandAf + Convert.ToDouble(label25.Tag);
                    label9.Text = label9.Tag.ToString();
                    // label24.Tag records the entered amount only in this fixed-amount branch.
                    label24.Tag = nTextBox4.SimpleText;
                }
                catch
                {
                    // If conversion fails, the addition falls back to zero, so only the discounted
                    // total reaches label9.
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
                        // The percent applies to the total after the discount, not to the raw
                        // totalPrice3 sum.
                        label25.Tag = Convert.ToDouble(nTextBox4.SimpleText) * Convert.ToDouble(totalPriceWithoutTakhfifandAf) / 100;
                        label25.Text = Class1.money(label25.Tag.ToString());
                        label9.Tag = totalPriceWithoutTakhfifandAf + Convert.ToDouble(label25.Tag);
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
                    // An empty percent field means no addition.
                    label25.Tag = "0";
                    label25.Text = "0";
                }
            }
            else
            {
                label25.Tag = "0";
                label25.Text = "0";
            }

            // Every branch leaves label25.Tag holding a number or "0", so this conversion adds
            // zero when nothing was chosen.
            totalPriceWithoutTakhfifandAf += Convert.ToDouble(label25.Tag);
            // Final amount: with 200000, a 5 percent discount and a 9 percent addition, this is
            // 200000 - 10000 + 17100 = 207100.
            label9.Tag = totalPriceWithoutTakhfifandAf;
            label9.Text = Class1.money(label9.Tag.ToString());



        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit Dispose, then lets
        /// UserControl release its own resources.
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
