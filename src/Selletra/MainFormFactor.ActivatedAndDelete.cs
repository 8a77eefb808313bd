using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Public;
using Public.DBManagement;

namespace Selletra
{
    /// <summary>
    /// Handlers the designer of MainFormFactor hooks up that no file of this class holds, taken from
    /// the same screen's other copies: CylaNo.MainFormFactor and Selletra.MainFormFactorServer.
    /// </summary>
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// Recomputes the current row's total quantity (quan) and line total (totalPrice1 =
        /// quantity × unit price) from the big-unit and little-unit counts kept in the cell Tags,
        /// and leaves the quantity in the shared field quantity as well. When both counts are
        /// non-zero, the big count is converted with the product's littleScale from productsScale.
        /// Worked: 2 big units with littleScale 12 plus 3 little units give quan 27, and at a unit
        /// price of 1000 the total is 27000. Any exception, such as a missing Tag or no current
        /// cell, is swallowed, and the remaining steps are skipped.
        /// </summary>
        private void CalcTPrice()
        {
            try
            {
                // A big-unit cell that was never filled is treated as zero: both its Tag and its
                // Value are set to "0", and only the little-unit count is priced.
                if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                    // A null little-unit Tag converts to 0, so the row total becomes 0 rather than
                    // failing.
                    quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                }
                else
                {
                    // The branch is chosen on the displayed Values, while the arithmetic below
                    // reads the raw Tags, so the two must be kept in step by whoever edits the
                    // cells.
                    if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                    {
                        // Both counts non-zero: quantity = big × littleScale + little.
                        if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                        {
                            // A product cell holding a single space is skipped. The product is
                            // matched by the code kept in the cell's Tag, not by kalaPK.
                            if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                            {
                                {
                                    DataTable dt1 = new DataTable(); ;
                                    // Product code and fiscal period are concatenated into the SQL
                                    // text. Only littleScale is read from the result; the other
                                    // columns are not used below.
                                    dt1 = MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + PublicVars.fpCode + " and products.code= " + Convert.ToInt64(grid1["product", grid1.CurrentCell.RowIndex].Tag));

                                    // With no matching product or scale row, quan and totalPrice1
                                    // keep their previous values.
                                    if (dt1.Rows.Count > 0)
                                    {
                                        // Worked: big Tag 2 × littleScale 12 = 24; the next line
                                        // adds little Tag 3, giving 27.
                                        double quantity1 = (Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dt1.Rows[0]["littleScale"]));
                                        quantity1 += Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                        quantity = quantity1;
                                        grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                        // The raw product goes into the Tag and its Class1.money
                                        // text into the Value, which keeps the pair that
                                        // CheckDataEdit and the totals read.
                                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = quantity1 * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());


                                    }
                                    dt1.Dispose();
                                }

                            }
                        }
                        else
                        {
                            // Little count shown as "0": only the big units are converted, e.g. 2
                            // × littleScale 12 = 24, and the little-unit Tag is not added.
                            if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                            {
                                DataTable dt1 = new DataTable(); ;
                                dt1 = MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + PublicVars.fpCode + " and products.code= " + Convert.ToInt64(grid1["product", grid1.CurrentCell.RowIndex].Tag));

                                // As above, no product or scale row leaves the row's quantity and
                                // total unchanged.
                                if (dt1.Rows.Count > 0)
                                {
                                    double quantity1 = (Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dt1.Rows[0]["littleScale"]));
                                    quantity = quantity1;
                                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = quantity1 * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                                // The table is disposed whether or not a row was found.
                                dt1.Dispose();




                            }
                        }

                    }

                    else
                    {
                        // Big count shown as "0": the quantity is the little count alone, and the
                        // total is little × unit price, e.g. 5 × 1000 = 5000, with no scale
                        // lookup.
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
        /// Validates the form before a save and reports the result in checkDataStatus rather than a
        /// return value: the flag starts true and turns false at the first failed check, after a
        /// message names the missing field and the 1-based line and the field gets focus or
        /// selection. The customer and the invoice date are checked first, then every grid1 row but
        /// the last whose hidden edited cell holds "1"; rows not marked edited are not checked at
        /// all.
        /// </summary>
        private void CheckDataEdit(){
            // Callers must read checkDataStatus after this call; it is set to true again on each
            // run, so an earlier failure does not carry over.
            checkDataStatus = true;
            // The customer counts as chosen only by its key in comboBox1.Tag; text typed into the
            // box without a pick fails this test.
            if((comboBox1.Tag == null || comboBox1.Tag.ToString() == string.Empty)){
                MessageBox.Show("لطفا یک مشتری را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comboBox1.Focus();
                checkDataStatus = false;
                return;
            }
            // The date is tested as text: an empty string from calendar2.GetDate stops validation
            // here.
            if(calendar2.GetDate() == string.Empty){
                MessageBox.Show("لطفا تاریخ فاکتور را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                calendar2.Focus();
                checkDataStatus = false;
                return;
            }

            // Count - 1 leaves the grid's last row out of the check.
            for(int i = 0; i < grid1.Rows.Count - 1; i++){

                // A null edited cell skips the row, and so does any value other than "1".
                if(grid1["edited", i].Value != null){

                    if(grid1["edited", i].Value.ToString() == "1"){

                        int no = i + 1;

                        // Each field is tested in two steps, a null Tag and then an empty Tag,
                        // with the same message for both. Fields are checked in order: product,
                        // warehouse, unit, both quantities, unit price, totals, discount and
                        // discount type, stopping at the first miss.
                        if(grid1["product", i].Tag == null){
                            MessageBox.Show("کالا در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["product"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["product", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("کالا در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["product"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        // The warehouse is checked through the depo cell's Tag, which holds the
                        // warehouse code; anbarPK is not tested.
                        if(grid1["depo", i].Tag == null){
                            MessageBox.Show("انبار در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["depo"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["depo", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("انبار در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["depo"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        // The unit is checked through its Tag in the same two steps.
                        if(grid1["unit", i].Tag == null){
                            MessageBox.Show("واحد کالا در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["unit"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["unit", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("واحد کالا در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["unit"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        // A quantity of "0" passes; only a null or empty Tag fails, so a line with
                        // zero big units is accepted.
                        if(grid1["bigUnitQuantity", i].Tag == null){
                            MessageBox.Show(" تعداد واحد بزرگتر در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["bigUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["bigUnitQuantity", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("تعداد واحد بزرگتر در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["bigUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        // The little-unit count follows the same rule: "0" passes, only a missing
                        // or empty Tag fails.
                        if(grid1["littleUnitQuantity", i].Tag == null){
                            MessageBox.Show(" تعداد واحد کوچکتر در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["littleUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["littleUnitQuantity", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("تعداد واحد کوچکتر در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["littleUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if(grid1["uniqPrice", i].Tag == null || grid1["uniqPrice", i].Tag.ToString() == string.Empty || Convert.ToDouble(grid1["uniqPrice", i].Tag) == 0){
                            MessageBox.Show(" مبلغ واحد در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["uniqPrice"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["uniqPrice", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("مبلغ واحد در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["uniqPrice"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        // Totals are checked only for presence, not recomputed, so any non-empty
                        // total Tag passes.
                        if(grid1["totalPrice1", i].Tag == null){
                            MessageBox.Show(" مبلغ کل در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["totalPrice1"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["totalPrice1", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("مبلغ کل در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["totalPrice1"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        // A line without a discount still needs a discount Tag, such as "0", to
                        // pass.
                        if(grid1["takhfifPrice", i].Tag == null){
                            MessageBox.Show(" مبلغ تخفیف در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["takhfifPrice"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["takhfifPrice", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("مبلغ تخفیف در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["takhfifPrice"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        // The amount after discount (totalPrice2) follows the same presence rule.
                        if(grid1["totalPrice2", i].Tag == null){
                            MessageBox.Show(" مبلغ پس از کسر تخفیف در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["totalPrice2"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["totalPrice2", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("مبلغ پس از کسر تخفیف در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["totalPrice2"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        // The final amount (totalPrice3) follows the same presence rule.
                        if(grid1["totalPrice3", i].Tag == null){
                            MessageBox.Show(" مبلغ نهایی در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["totalPrice3"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["totalPrice3", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("مبلغ نهایی در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["totalPrice3"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        // The discount type is read from the cell's Value, unlike the fields
                        // above, which are all read from the Tag.
                        if(grid1["takhfifType", i].Value == null){
                            MessageBox.Show(" نوع تخفیف در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["takhfifType"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["takhfifType", i].Value.ToString() == string.Empty){
                            MessageBox.Show("نوع تخفیف در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["takhfifType"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the invoice selected in grid2 into a sale after a Yes answer: entries under code
        /// 38 are removed with Delete and DeleteShenavar, the header gets factorType 'foroosh' and
        /// a sale number from maxNumberFactor, and the sale entries are posted anew by five
        /// SodooreAsnad calls that share shenavarTbl. MainForm_Load then reloads the form.
        /// </summary>
        private void ConvertToForooshBtn_Click(object sender, EventArgs e)
        {
            long headerPK = 0;
            if (grid2.CurrentCell == null)
                return;
            // The invoice chosen in grid2 (pk2 of its current row). No current cell means nothing is
            // selected, and the conversion is skipped.
            headerPK = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);

            if (MessageBox.Show("آیا مطمئن هستید که می خواهید این سند را به فاکتور فروش تبدیل کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The old entries are removed before the header update, so they go while the
                // header still has its previous type and number.
                Public.SodooreAsnad.Delete(headerPK, 38, Public.PublicVars.fpCode);
                Public.SodooreAsnad.DeleteShenavar(headerPK, 38, Public.PublicVars.fpCode);
                // Type and number change in one UPDATE; headerPK and the new number are
                // concatenated into the SQL text.
                Public.DBManagement.MainAction.PublicIUD("update factorHeader set factorType = 'foroosh' , code = " + Public.Class1.maxNumberFactor("foroosh", Public.PublicVars.fpCode).ToString() + " where pk = " + headerPK.ToString());

                // The five posting calls take the header key as text and the same shenavarTbl, in
                // this order: main entries, line discounts, total discount, then the af postings
                // for lines and for the total.
                Public.SodooreAsnad.Foroosh(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.TakhfifatForoosh(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.TakhfifatForooshTotal(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.AFForoosh(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.AFForooshTotal(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);


                // MainForm_Load is called directly with null sender and arguments to reload the
                // form after the change.
                MainForm_Load(null, null);
            }

        }

        /// <summary>
        /// Same steps as the sale conversion, with code 39, factorType 'kharid', the purchase
        /// numbering and the purchase posting calls.
        /// </summary>
        private void ConvertToKharidBtn_Click(object sender, EventArgs e)
        {
            long headerPK = 0;
            // No current cell in grid2 means no invoice is selected, and nothing happens.
            if (grid2.CurrentCell == null)
                return;
            headerPK = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);

            if (MessageBox.Show("آیا مطمئن هستید که می خواهید این سند را به فاکتور خرید تبدیل کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // As in the sale conversion, the old entries go before the header changes type.
                Public.SodooreAsnad.Delete(headerPK, 39, Public.PublicVars.fpCode);
                Public.SodooreAsnad.DeleteShenavar(headerPK, 39, Public.PublicVars.fpCode);
                // The purchase number comes from maxNumberFactor for "kharid" within the fiscal
                // period.
                Public.DBManagement.MainAction.PublicIUD("update factorHeader set factorType = 'kharid' , code = " + Public.Class1.maxNumberFactor("kharid", Public.PublicVars.fpCode).ToString() + " where pk = " + headerPK.ToString());

                // The posting order matches the sale conversion: main entries, line discounts,
                // total discount, then line and total af.
                Public.SodooreAsnad.Kharid(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.TakhfifatKharid(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.TakhfifatKharidTotal(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.AFKharid(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.AFKharidTotal(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);


                // The form is reloaded the same way as after the sale conversion.
                MainForm_Load(null, null);
            }

        }

        /// <summary>
        /// Asks before closing unless close is already true, which MainForm_KeyDown sets after
        /// Escape was confirmed, so the user is not asked twice. No to the first question cancels
        /// the close. For a new invoice whose first row has a product key (kalaPK), a second
        /// question warns that it is not saved, and only Yes lets the form close.
        /// </summary>
        private void MainFormFactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (close == false)
            {
                if (MessageBox.Show("آیا مایل به خروج هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) ==
                    DialogResult.Yes)
                {
                    // An invoice in "edit" status closes after the first Yes, since its lines are
                    // already stored.
                    if (status == "new")
                    {
                        // Only the first grid row is looked at; a new invoice with an empty first
                        // row closes without the second question.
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
                    // Any answer but Yes keeps the form open.
                    e.Cancel = true;
                }
            }

        }

        /// <summary>
        /// Runs on every activation and applies, in a fixed order, values left in the form's fields
        /// by the dialogs opened from it: label visibility, customer, an invoice to open, a receipt
        /// or delivery note or purchase request to copy, a discount, a product group, a picked
        /// product or warehouse, a price type, a visitor and a unit price. Each is cleared after
        /// use so a later activation does not apply it again. It then applies the user's column
        /// visibility and widths and the bkhadamatcarfix layout.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e)
        {

            // a is used only for the customer and user name lookups below.
            Public.Class1 a = new Public.Class1();

            DataTable settingSelleTra = new DataTable();
            // With no settings row for the fiscal period, the two labels keep their state.
            settingSelleTra = Public.DBManagement.MainAction.PublicSelect("select showCustomerInformation,showSZ from SettingSelleTra where fpCode = " + PublicVars.fpCode);
            if (settingSelleTra.Rows.Count < 1)
            {
            }
            else
            {
                    // showSZ "1" hides the profit/loss labels (label19, label21) and "0" shows
                    // them; any other value leaves them as they are. calcTotalSZ computes only
                    // while label19 is visible.
                    if (settingSelleTra.Rows[0]["showSZ"].ToString() == "1")
                    {
                        label19.Visible = false;
                        label21.Visible = false;
                    }
                    if (settingSelleTra.Rows[0]["showSZ"].ToString() == "0")
                    {
                        label19.Visible = true;
                        label21.Visible = true;
                    }
            }





            //Customer
            if (customerPK > 0)
            {
                // The key goes into the Tag, which CheckDataEdit and the queries read; the Text
                // only shows the name. customerPK is then zeroed, so a later activation does not
                // overwrite a customer the user changes.
                comboBox1.Tag = customerPK;
                comboBox1.Text = a.GetCustomerName(customerPK, Public.PublicVars.publicConString);



                customerPK = 0;
            }



            // dPK1 is copied into dPK and cleared, so a key in either field opens that invoice
            // below.
            if (dPK1 > 0)
            {
                dPK = dPK1;
                dPK1 = 0;
            }
            // The receipt or delivery note key is moved to residHavalehPK1, which
            // GetInfoResidHavaleh reads, and cleared before the copy runs, so it is applied once.
            if (residHavalehPK >0)
            {
                status = "new";
                residHavalehPK1 = residHavalehPK;
                residHavalehPK = 0;
                GetInfoResidHavaleh();
            }

            // GetInfoDarkhastKharid reads darkhastKharidPK, so the field is cleared only after the
            // call.
            if (darkhastKharidPK > 0)
            {
                GetInfoDarkhastKharid();
                darkhastKharidPK = 0;
            }

            // dPK is searched for in grid2's pk2 column. On a match the status becomes "edit" and the
            // invoice is loaded, as choosing it in the list loads it. Without a match the status and
            // selection stay as they were, but focus and Enter are still sent.
            if (dPK > 0)
            {
                // Linear search over every row of grid2; e.g. dPK 57 found in row 3 makes row 3
                // current and loads it.
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    if (dPK == Convert.ToInt64(grid2["pk2", i].Value))
                    {
                        status = "edit";
                        grid2.CurrentCell = grid2["pk2", i];
                        Grid2_Select();

                        break;
                    }
                }
                grid2.Focus();
                // SendKeys.Send goes through the message queue, so Enter reaches grid2, which has
                // just received focus, after this point.
                SendKeys.Send("{ENTER}");

                // dPK is cleared whether or not the invoice was found.
                dPK = 0;


            }






            if (takhfifValue != null)
            {
                if (takhfifValue != string.Empty)
                {
                    if (Convert.ToDouble(takhfifValue) > 0)
                    {
                        grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = takhfifValue;
                        grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = takhfifValue;

                        takhfifValue = "0";
                    }
                }
            }
            // Each picked product is inserted as a new first row, so a group comes out in reverse
            // order, e.g. products picked as A, B, C appear as C, B, A at the top. All of them get
            // the single warehouse in selectGroupProductsDefDepo.
            if (selectGroupProducts.Rows.Count > 0)
            {
                for (int i = 0; i < selectGroupProducts.Rows.Count; i++)
                {
                    // Insert(0, 1) adds one row at index 0, so the cells below are addressed as
                    // row 0.
                    grid1.Rows.Insert(0, 1);
                    // The code is looked up from the product key, and the key itself goes into
                    // kalaPK.
                    grid1["kalaCode", 0].Value = Public.Class1.GetProductCode(Convert.ToInt64(selectGroupProducts.Rows[i]["pk"]));
                    grid1["kalaPK", 0].Value = selectGroupProducts.Rows[i]["pk"];
                    // In this block the product cell's Tag holds the product code, as it does in
                    // the wichFocus block below.
                    grid1["product", 0].Tag = grid1["kalaCode", 0].Value;
                    grid1["product", 0].Value = selectGroupProducts.Rows[i]["name"];
                    grid1["serial", 0].Value = selectGroupProducts.Rows[i]["serialNo"];
                    // The depo cell keeps the warehouse code in its Tag and "code name" in its
                    // Value, the same pair the wichFocus branch writes; anbarPK keeps the key.
                    grid1["depo", 0].Tag = Public.Class1.GetDepoCode(selectGroupProductsDefDepo);
                    grid1["depo", 0].Value = grid1["depo", 0].Tag + " " + Public.Class1.GetDepoName(selectGroupProductsDefDepo);
                    grid1["anbarPK", 0].Value = selectGroupProductsDefDepo;

                    // The new row is made current at its last visible column before GetUnit is
                    // called.
                    int col = getLastVisibleColIndex();
                    grid1.CurrentCell = grid1[col, 0];
                    GetUnit();
                }
                // The table is cleared so the same products are not added again on the next
                // activation.
                selectGroupProducts.Rows.Clear();
            }


            // wichFocus names the grid cell a pick-list filled: "product" or "depo". txt_KeyPress
            // sets "product" before it opens the product search, and the field is emptied further
            // down on every activation.
            if (wichFocus != null)
            {
                if (wichFocus == "product")
                {
                    // A product is applied only when productCode is neither empty, "0" nor null;
                    // it goes into the current row, whatever column is current.
                    if (productCode != string.Empty & productCode != "0" & productCode != null)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaCode"].Value = productCode;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = productName;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag = productCode;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = productPk;

                        DataTable tbl = new DataTable();
                        // The serial number and product type come from the product's row; with no
                        // row, those cells keep their old values.
                        tbl = Public.DBManagement.MainAction.PublicSelect("select serialNo, type from products where pk = " + productPk + " and fpCode = " + PublicVars.fpCode);
                        if (tbl.Rows.Count < 1)
                        {

                        }
                        else
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["serial"].Value = tbl.Rows[0]["serialNo"].ToString();
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["productType"].Value = tbl.Rows[0]["type"].ToString();
                        }

                        // Selecting the product column marks where the pick landed.
                        grid1.Columns["product"].Selected = true;

                        // Only the code and name are cleared, because the test above reads
                        // productCode; productPk keeps its value.
                        productCode = string.Empty;
                        productName = string.Empty;
                    }
                }
                if (wichFocus == "depo")
                {
                    // Same rule as for products: an empty, "0" or null depoCode is ignored.
                    if (depoCode != string.Empty & depoCode != "0" & depoCode != null)
                    {
                        // Value shows "code name" and the Tag keeps the code alone, which
                        // CheckDataEdit tests.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = depoCode + " " + depoName;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = depoCode;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = depoPk;
                        grid1.Columns["depo"].Selected = true;
                        depoCode = string.Empty;
                        depoName = string.Empty;
                    }
                }

            }



            //priceTypes
            if (priceTypePrice > 0)
            {
                // A price from the chosen price type replaces the unit price. A positive
                // priceTypePrice is the only trigger, and it is reset to 0 at the end of this
                // block.
                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = priceTypePrice;
                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(priceTypePrice.ToString());

                // A percent or fixed discount from the price type sets takhfifType to "1" and
                // discount = price × quan × percent / 100 + amount. Worked: price 1000, quan 5, 10
                // percent and 200 give 1000 × 5 × 10 / 100 + 200 = 700.
                if (priceTypeTakhfifPercent > 0 || priceTypeTakhfifPrice > 0)
                {
                    grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = "1";
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                    // quan is read from the cell's Value; a null Value converts to 0, which drops
                    // the percent part and leaves only the fixed amount.
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = priceTypePrice * Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) * priceTypeTakhfifPercent / 100 + priceTypeTakhfifPrice;
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                }

                priceTypePrice = 0;
            }
            //visitor chosen in VisitorsList: kept in the line's Tag as "userPK-calcType-priceType-price", its name shown
            if (visitorPK > 0)
            {
                // The visitor row is looked up for the current line's product (kalaPK), the picked
                // user and fpCode1, with parameters rather than concatenated text.
                DataTable dtVisitor = Public.ParamSql.Select("select * from visitors where productPK = @p0 and userPK = @p1 and fpCode = @p2", Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), visitorPK, fpCode1);
                if (dtVisitor.Rows.Count > 0)
                {
                    grid1["visitor", grid1.CurrentCell.RowIndex].Tag = dtVisitor.Rows[0]["userPK"] + "-" + dtVisitor.Rows[0]["visitorCalcType"] + "-" + dtVisitor.Rows[0]["visitorPriceType"] + "-" + dtVisitor.Rows[0]["visitorPrice"];
                    // The visitor cell shows the user's name; the Tag keeps the composed string.
                    grid1["visitor", grid1.CurrentCell.RowIndex].Value = a.GetUserName(visitorPK, Public.PublicVars.publicConString);
                }
                // visitorPK is cleared even when no row matched, so an unmatched pick is dropped.
                visitorPK = 0;
            }
            //getProductsPrice

            try
            {
                // uPrice fills the unit price only when the cell is empty, shows "NaN", or holds a
                // Tag below 1; a price already entered is kept. Worked: a Tag of 0 or 0.5 is
                // replaced, a Tag of 1200 is kept. Errors here, e.g. no current cell, are
                // swallowed and leave uPrice set.
                if (uPrice > 0)
                {
                    if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value != null)
                    {

                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "NaN")
                        {
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = uPrice;
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(uPrice.ToString());
                        }
                        else
                        {
                            // A null Tag converts to 0, which is below 1, so the price is written.
                            if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < 1)
                            {
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = uPrice;
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(uPrice.ToString());
                            }
                        }

                    }
                    else
                    {
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = uPrice;
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(uPrice.ToString());
                    }
                    uPrice = 0;
                }
            }
            catch
            {


            }


            DataTable tabb = new DataTable();
            // The user's column flags for this invoice type are read. Each flag shows its column
            // at 1 and hides it at any other value; with no row, visibility stays as it is.
            tabb = Public.DBManagement.MainAction.PublicSelect("select * from kfcolsVisible where factorType = '" + factorType + "' and userPK = " + PublicVars.userPK + " and fpCode = " + PublicVars.fpCode);
            if (tabb.Rows.Count > 0)
            {
                if (Convert.ToInt16(tabb.Rows[0]["unit"]) == 1)
                {
                    grid1.Columns["unit"].Visible = true;
                }
                else
                {
                    grid1.Columns["unit"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["bigUnitQuantity"]) == 1)
                {
                    grid1.Columns["bigUnitQuantity"].Visible = true;
                }
                else
                {
                    grid1.Columns["bigUnitQuantity"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["littleUnitQuantity"]) == 1)
                {
                    grid1.Columns["littleUnitQuantity"].Visible = true;
                }
                else
                {
                    grid1.Columns["littleUnitQuantity"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["takhfifPrice"]) == 1)
                {
                    grid1.Columns["takhfifPrice"].Visible = true;
                }
                else
                {
                    grid1.Columns["takhfifPrice"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["totalPrice2"]) == 1)
                {
                    grid1.Columns["totalPrice2"].Visible = true;
                }
                else
                {
                    grid1.Columns["totalPrice2"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["af"]) == 1)
                {
                    grid1.Columns["af"].Visible = true;
                }
                else
                {
                    grid1.Columns["af"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["totalPrice3"]) == 1)
                {
                    grid1.Columns["totalPrice3"].Visible = true;
                }
                else
                {
                    grid1.Columns["totalPrice3"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["description"]) == 1)
                {
                    grid1.Columns["description"].Visible = true;
                }
                else
                {
                    grid1.Columns["description"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["afPrice"]) == 1)
                {
                    grid1.Columns["afPrice"].Visible = true;
                }
                else
                {
                    grid1.Columns["afPrice"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["serial"]) == 1)
                {
                    grid1.Columns["serial"].Visible = true;
                }
                else
                {
                    grid1.Columns["serial"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["hazineh"]) == 1)
                {
                    grid1.Columns["hazineh"].Visible = true;
                }
                else
                {
                    grid1.Columns["hazineh"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["totalPrice25"]) == 1)
                {
                    grid1.Columns["totalPrice25"].Visible = true;
                }
                else
                {
                    grid1.Columns["totalPrice25"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["uniqPriceArzi"]) == 1)
                {
                    grid1.Columns["uniqPriceArzi"].Visible = true;
                }
                else
                {
                    grid1.Columns["uniqPriceArzi"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["arzPrice"]) == 1)
                {
                    grid1.Columns["arzPrice"].Visible = true;
                }
                else
                {
                    grid1.Columns["arzPrice"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["btUniqPrice"]) == 1)
                {
                    grid1.Columns["btUniqPrice"].Visible = true;
                }
                else
                {
                    grid1.Columns["btUniqPrice"].Visible = false;
                }
                // The stored names and the grid names differ in two places: totalQuantity controls
                // the quan column and productCode the kalaCode column.
                if (Convert.ToInt16(tabb.Rows[0]["totalQuantity"]) == 1)
                {
                    grid1.Columns["quan"].Visible = true;
                }
                else
                {
                    grid1.Columns["quan"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["productCode"]) == 1)
                {
                    grid1.Columns["kalaCode"].Visible = true;
                }
                else
                {
                    grid1.Columns["kalaCode"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["mostarName"]) == 1)
                {
                    grid1.Columns["mostarName"].Visible = true;
                }
                else
                {
                    grid1.Columns["mostarName"].Visible = false;
                }
                // The a and b columns follow the flags of the same names.
                if (Convert.ToInt16(tabb.Rows[0]["a"]) == 1)
                {
                    grid1.Columns["a"].Visible = true;
                }
                else
                {
                    grid1.Columns["a"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["b"]) == 1)
                {
                    grid1.Columns["b"].Visible = true;
                }
                else
                {
                    grid1.Columns["b"].Visible = false;
                }
            }
            DataTable tabbw = new DataTable();
            // Widths are stored per user and fiscal period, not per invoice type, and are
            // converted with Convert.ToInt16, so each stored value must fit in a short.
            tabbw = Public.DBManagement.MainAction.PublicSelect("select * from kfcolswidth where userPK = " + PublicVars.userPK + " and fpCode = " + PublicVars.fpCode);
            if (tabbw.Rows.Count > 0)
            {
                // Once formLoadComplete is set, each assignment that changes a width raises
                // grid1_ColumnWidthChanged, which rewrites the width row.
                grid1.Columns["product"].Width = Convert.ToInt16(tabbw.Rows[0]["product"]);
                grid1.Columns["depo"].Width = Convert.ToInt16(tabbw.Rows[0]["depo"]);
                grid1.Columns["unit"].Width = Convert.ToInt16(tabbw.Rows[0]["unit"]);
                grid1.Columns["bigUnitQuantity"].Width = Convert.ToInt16(tabbw.Rows[0]["bigUnitQuantity"]);
                grid1.Columns["littleUnitQuantity"].Width = Convert.ToInt16(tabbw.Rows[0]["littleUnitQuantity"]);
                grid1.Columns["uniqPrice"].Width = Convert.ToInt16(tabbw.Rows[0]["uniqPrice"]);
                grid1.Columns["totalPrice1"].Width = Convert.ToInt16(tabbw.Rows[0]["totalPrice1"]);
                grid1.Columns["takhfifPrice"].Width = Convert.ToInt16(tabbw.Rows[0]["takhfifPrice"]);
                grid1.Columns["totalPrice2"].Width = Convert.ToInt16(tabbw.Rows[0]["totalPrice2"]);
                grid1.Columns["af"].Width = Convert.ToInt16(tabbw.Rows[0]["af"]);
                grid1.Columns["afPrice"].Width = Convert.ToInt16(tabbw.Rows[0]["afPrice"]);
                grid1.Columns["totalPrice3"].Width = Convert.ToInt16(tabbw.Rows[0]["totalPrice3"]);
                grid1.Columns["description"].Width = Convert.ToInt16(tabbw.Rows[0]["description"]);
                grid1.Columns["hazineh"].Width = Convert.ToInt16(tabbw.Rows[0]["hazineh"]);
                grid1.Columns["serial"].Width = Convert.ToInt16(tabbw.Rows[0]["serial"]);
                grid1.Columns["uniqPriceArzi"].Width = Convert.ToInt16(tabbw.Rows[0]["uniqPriceArzi"]);
                grid1.Columns["arzPrice"].Width = Convert.ToInt16(tabbw.Rows[0]["arzPrice"]);
                grid1.Columns["btUniqPrice"].Width = Convert.ToInt16(tabbw.Rows[0]["btUniqPrice"]);
                // The stored totalQuantity and productCode widths go to quan and kalaCode,
                // matching the names grid1_ColumnWidthChanged saves them under.
                grid1.Columns["quan"].Width = Convert.ToInt16(tabbw.Rows[0]["totalQuantity"]);
                grid1.Columns["kalaCode"].Width = Convert.ToInt16(tabbw.Rows[0]["productCode"]);
                grid1.Columns["mostarName"].Width = Convert.ToInt16(tabbw.Rows[0]["mostarName"]);
            }

            // wichFocus is cleared on each activation, so a pick applies only to the activation
            // that follows its dialog.
            wichFocus = string.Empty;

            // The bkhadamatcarfix type, compared without regard to case, hides the
            // product-oriented columns and controls and renames two headers. It runs after the
            // user's flags, so these columns stay hidden whatever those flags say, and it also
            // hides the profit/loss labels.
            if (factorType.ToLower() == "bkhadamatcarfix")
            {
                grid1.Columns["depo"].Visible = false;
                grid1.Columns["mostarName"].Visible = false;
                grid1.Columns["kalaCode"].Visible = false;
                grid1.Columns["serial"].Visible = false;
                grid1.Columns["unit"].Visible = false;
                grid1.Columns["uniqPriceArzi"].Visible = false;
                grid1.Columns["arzPrice"].Visible = false;
                grid1.Columns["hazineh"].Visible = false;
                grid1.Columns["bigUnitQuantity"].Visible = false;
                grid1.Columns["quan"].Visible = false;
                grid1.Columns["btUniqPrice"].Visible = false;
                // The product column is shown as a services column and the little-unit column as
                // the count.
                grid1.Columns["product"].HeaderText = "خدمات";
                grid1.Columns["littleUnitQuantity"].HeaderText = "تعداد";

                nTextBox3.Visible = false;
                label17.Visible = false;
                label19.Visible = false;
                label21.Visible = false;
                toolStripButton23.Visible = false;
                toolStripButton27.Visible = false;
                toolStripButton28.Visible = false;
            }

            // Both settings tables are disposed at the end.
            tabb.Dispose();
            tabbw.Dispose();


        }

        /// <summary>
        /// Every key goes to the application-wide handler first, then shortcuts click toolbar
        /// buttons so they run the same code: Insert clicks toolStripButton1, F2 toolStripButton2,
        /// Ctrl+P toolStripButton14, Ctrl+E toolStripButton19 (export of grid1) and Ctrl+D
        /// toolStripButton3 (invoice deletion).
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey((int)e.KeyCode);
            if (e.KeyCode == Keys.Insert)
                toolStripButton1.PerformClick();
            if (e.KeyCode == Keys.F2)
                toolStripButton2.PerformClick();
            if (e.KeyCode == Keys.P && e.Control)
                toolStripButton14.PerformClick();
            if (e.KeyCode == Keys.E && e.Control)
                toolStripButton19.PerformClick();
            if (e.KeyCode == Keys.D && e.Control)
                toolStripButton3.PerformClick();
            // Escape asks once and then closes the form itself.
            if (e.KeyCode == Keys.Escape)
            {
                if (MessageBox.Show("آیا مایل به خروج هستید؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // close is set before closing, so MainForm_FormClosing does not ask again; it
                    // stays true even when the second question below is answered No.
                    close = true;
                    if (status == "new")
                    {
                        // The unsaved-invoice check mirrors the one in MainForm_FormClosing: only
                        // a new invoice with a product key in its first row asks again.
                        if (grid1["kalaPK", 0].Value != null)
                        {
                            if (MessageBox.Show("این فاکتور هنوز ثبت نشده است ، آیا می خواهید خارج شوید؟", "توحه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                this.Close();
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                    else
                        this.Close();
                }


            }
        }

        /// <summary>
        /// Runs once after the first display: the print check marks are set from the stored layout,
        /// and formLoadComplete is turned on, from which point grid1_ColumnWidthChanged saves
        /// widths.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            DefineDefaultPrint();
            formLoadComplete = true;
        }

        /// <summary>
        /// Queues text messages for a newly saved invoice through SendSMSToBuffer. A sale
        /// ("foroosh", exact case) sends to the customer when SettingSMS.ForooshFactorNew is "1". A
        /// pro-forma sale ("pishfactorforoosh", any case) can send one to the customer and one to
        /// the number from GetModirMobile, each under its own flag. Each message uses the first
        /// smsPattern row of its part; a missing pattern only shows a notice.
        /// </summary>
        private void SendSMSNew(long sanadPK)
        {
            if (factorType == "foroosh")
            {
                System.Data.DataTable tb = new System.Data.DataTable();
                // With no SettingSMS row for the fiscal period, nothing is sent and nothing is
                // shown.
                tb = Public.DBManagement.MainAction.PublicSelect("select * from SettingSMS where fpCode= " + Public.PublicVars.fpCode.ToString());
                if (tb.Rows.Count < 1)
                {

                }
                else
                {
                    if (tb.Rows[0]["ForooshFactorNew"].ToString() == "1")
                    {
                        System.Data.DataTable tbPattern = new System.Data.DataTable();
                        // The pattern is selected by its part name within the fiscal period; only
                        // the first row's pattern is used.
                        tbPattern = Public.DBManagement.MainAction.PublicSelect("select * from smsPattern where part = 'forooshFactorNew' and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (tbPattern.Rows.Count < 1)
                        {
                            // The notice says no text is prepared, and no message is queued.
                            System.Windows.Forms.MessageBox.Show("متنی برای ارسال پیامک آماده نشده است", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            System.Data.DataTable tbSenderContact = new System.Data.DataTable();
                            // The customer is read from the saved header, so sanadPK must already
                            // be in factorHeader; with no row, Rows[0] throws.
                            tbSenderContact = Public.DBManagement.MainAction.PublicSelect("select customerPK from factorHeader where pk = " + sanadPK + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            Public.Class1 cls = new Public.Class1();
                            // Passed in order: the two part names, customer key, invoice key,
                            // pattern text, the customer's mobile, 0 and the fiscal period.
                            cls.SendSMSToBuffer("forooshFactorNewSM", "forooshFactorNew", Convert.ToInt64(tbSenderContact.Rows[0]["customerPK"]), sanadPK, tbPattern.Rows[0]["pattern"].ToString(), Public.Class1.GetCustomerMobile(Convert.ToInt64(tbSenderContact.Rows[0]["customerPK"])), 0L, Public.PublicVars.fpCode);
                            tbSenderContact.Dispose();
                        }
                        tbPattern.Dispose();
                    }
                }
                tb.Dispose();
            }
            if (factorType.ToLower() == "pishfactorforoosh")
            {
                System.Data.DataTable tb = new System.Data.DataTable();
                // Settings are read again for this type, separately from the sale branch above.
                tb = Public.DBManagement.MainAction.PublicSelect("select * from SettingSMS where fpCode= " + Public.PublicVars.fpCode.ToString());
                if (tb.Rows.Count < 1)
                {

                }
                else
                {
                    if (tb.Rows[0]["PishFactorForooshNew"].ToString() == "1")
                    {
                        System.Data.DataTable tbPattern = new System.Data.DataTable();
                        tbPattern = Public.DBManagement.MainAction.PublicSelect("select * from smsPattern where part = 'pishfactorforooshnew' and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (tbPattern.Rows.Count < 1)
                        {
                            System.Windows.Forms.MessageBox.Show("متنی برای ارسال پیامک آماده نشده است", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            System.Data.DataTable tbSenderContact = new System.Data.DataTable();
                            tbSenderContact = Public.DBManagement.MainAction.PublicSelect("select customerPK from factorHeader where pk = " + sanadPK + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            Public.Class1 cls = new Public.Class1();
                            cls.SendSMSToBuffer("pishFactorForooshNewSM", "pishfactorforooshnew", Convert.ToInt64(tbSenderContact.Rows[0]["customerPK"]), sanadPK, tbPattern.Rows[0]["pattern"].ToString(), Public.Class1.GetCustomerMobile(Convert.ToInt64(tbSenderContact.Rows[0]["customerPK"])), 0L, Public.PublicVars.fpCode);
                            tbSenderContact.Dispose();
                        }
                        tbPattern.Dispose();
                    }
                    // The second flag is tested on its own, so both messages can be queued for one
                    // invoice.
                    if (tb.Rows[0]["PishFactorForooshNewModir"].ToString() == "1")
                    {
                        System.Data.DataTable tbPattern = new System.Data.DataTable();
                        tbPattern = Public.DBManagement.MainAction.PublicSelect("select * from smsPattern where part = 'pishfactorforooshnewmodir' and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (tbPattern.Rows.Count < 1)
                        {
                            System.Windows.Forms.MessageBox.Show("متنی برای ارسال پیامک آماده نشده است", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            System.Data.DataTable tbSenderContact = new System.Data.DataTable();
                            tbSenderContact = Public.DBManagement.MainAction.PublicSelect("select customerPK from factorHeader where pk = " + sanadPK + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            Public.Class1 cls = new Public.Class1();
                            // This message goes to the number from GetModirMobile rather than the
                            // customer's mobile, though the customer key is still passed.
                            cls.SendSMSToBuffer("pishFactorForooshNewModirSM", "pishfactorforooshnewmodir", Convert.ToInt64(tbSenderContact.Rows[0]["customerPK"]), sanadPK, tbPattern.Rows[0]["pattern"].ToString(), Public.Class1.GetModirMobile("PishFactorForooshNewModir"), 0L, Public.PublicVars.fpCode);
                            tbSenderContact.Dispose();
                        }
                        tbPattern.Dispose();
                    }
                }
                tb.Dispose();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The caller name "MainFormFactor" and the current ashkhasName are passed, and the
            // dialog opens modally.
            AshkhasName a = new AshkhasName("MainFormFactor", ashkhasName);
            a.ShowDialog();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Same pattern for the cost description: caller name and the current
            // hazinehDescription, shown modally.
            HazinehDescription item = new HazinehDescription("MainFormFactor", hazinehDescription);
            item.ShowDialog();
        }

        private void buttonX2_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is set on each mouse entry, so it shows the latest hazinehDescription.
            buttonX2.Tooltip = hazinehDescription;
        }

        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter moves on, to nTextBox3.
            if (e.KeyCode != Keys.Return)
                return;

            nTextBox3.Focus();
        }

        /// <summary>
        /// Highlights the customer box and switches the input language to Persian. While no
        /// customer key is in the Tag, entering the box opens the customer picker at once.
        /// </summary>
        private void comboBox1_Enter(object sender, EventArgs e){

            comboBox1.BackColor = Color.Yellow;
            Public.Class1.SetLanguageToPersian();
            if((comboBox1.Tag == null || comboBox1.Tag.ToString() == string.Empty)){
                Public.CustomerSelect Frm = new Public.CustomerSelect("MainFormFactor",new string[]{ "customer" });
                Frm.ShowDialog();
            }
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 opens the picker even when a customer is already chosen; the caller name is
                // given in lower case here.
                CustomerSelect x = new CustomerSelect("mainformfactor", new string[] { "customer" });
                x.ShowDialog();
            }
            // دکمه اینتر
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves on to the phone box.
                textBox2.Focus();
            }
        }

        /// <summary>
        /// On leaving, TekrariBase runs first; then, for a chosen contact, HANationalCode goes to
        /// textBox4, HOEqtesadiCode to textBox3, the three addresses joined by spaces to textBox5
        /// and the three phone numbers to textBox2.
        /// </summary>
        private void comboBox1_Leave(object sender, EventArgs e){

            comboBox1.BackColor = Color.White;
            TekrariBase();
            if((comboBox1.Tag != null && comboBox1.Tag.ToString() != string.Empty)){

                // comboBox1.Tag holds the chosen contact's key. The contact key and fiscal period
                // are concatenated into the SQL text.
                DataTable dt = MainAction.PublicSelect("select HAHomeAddress,HAhomeTel,HAWorkAddress,HOMainOfficeAddress,HANationalCode,HAWorkTel,HOMainOfficeeTel,HOEqtesadiCode,pk from contacts where pk = " + Convert.ToInt64(comboBox1.Tag).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                if(dt.Rows.Count > 0){

                    // DataRow lookup falls back to a case-insensitive match, so "HAnationalCode"
                    // reads the selected HANationalCode column.
                    textBox4.Text = dt.Rows[0]["HAnationalCode"].ToString();
                    textBox3.Text = dt.Rows[0]["HOeqtesadiCode"].ToString();
                    // Empty parts still leave their separating spaces, e.g. only a work address
                    // gives a text with a leading and a trailing space.
                    textBox5.Text = dt.Rows[0]["HAHomeAddress"].ToString() + " " + dt.Rows[0]["HAWorkAddress"].ToString() + " " + dt.Rows[0]["HOMainOfficeAddress"].ToString();
                    textBox2.Text = dt.Rows[0]["HAhomeTel"].ToString() + " " + dt.Rows[0]["HAWorkTel"].ToString() + " " + dt.Rows[0]["HOMainOfficeeTel"].ToString();
                }
            }
        }

        private void comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+D here clicks the delete button as it does on the form.
            if (e.KeyCode == Keys.D && e.Control)
                toolStripButton3.PerformClick();
        }

        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (character 13) moves on to nTextBox1.
            if (e.KeyChar != 13)
                return;
            nTextBox1.Focus();
        }

        private void comboBox3_Enter(object sender, EventArgs e)
        {
            // The yellow background marks the box being edited; Leave sets it back to white.
            comboBox3.BackColor = Color.Yellow;

        }

        private void comboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves on to the discount box.
                nTextBox2.Focus();
            }
        }

        private void comboBox3_Leave(object sender, EventArgs e)
        {
            comboBox3.BackColor = Color.White;
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables the invoice discount box and zeroes it and label8; any other index
            // enables it. calcTotalSZ reads index 1 as an amount and index 2 as a percent. Focus
            // goes to nTextBox2 in both cases.
            if (comboBox3.SelectedIndex == 0)
            {
                nTextBox2.Enabled = false;
                nTextBox2.Tag = "0";
                // Setting Text raises nTextBox2_TextChanged, so the totals are recomputed with the
                // zero.
                nTextBox2.Text = "0";
                label8.Tag = "0";
                label8.Text = "0";
            }
            else
                nTextBox2.Enabled = true;
            nTextBox2.Focus();
            nTextBox2.Select();
        }

        private void comboBox5_Enter(object sender, EventArgs e)
        {
            comboBox5.BackColor = System.Drawing.Color.Yellow;
        }

        private void comboBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox4.Focus();
            }
        }

        private void comboBox5_Leave(object sender, EventArgs e)
        {
            comboBox5.BackColor = System.Drawing.Color.White;
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox5.SelectedIndex == 0)
            {
                // Index 0 resets nTextBox4 and label25 to zero, which re-runs CalculateTotalPrice
                // through nTextBox4_TextChanged; other indexes move focus to the box.
                nTextBox4.Text = "0.0";
                label25.Tag = 0;
                label25.Text = "0";
            }
            else
            {
                nTextBox4.Focus();
            }
        }

        private void comboBoxEx1_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes daraeea4landscape the default print type, adding the settingSelleTra row if the
        /// fiscal period has none, refreshes the check marks and previews the invoice selected in
        /// grid2 in that layout. Errors while saving the setting are ignored; errors while printing
        /// are shown in a message box.
        /// </summary>
        private void daraeeA4LandscapePrintBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the presence of a settings row matters here; printType itself is not read.
                DataTable dt = MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    // Reset clears the shared SettingSelleTra object so only the values set below
                    // go into the new row.
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "daraeea4landscape";
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printCustomizePK = 0;
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = PublicVars.fpCode;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    // printCustomizePK is set to 0 along with the type, so a layout chosen earlier
                    // from the print-customize list is dropped.
                    MainAction.PublicIUD("update settingselleTra set printType = 'daraeea4landscape',printCustomizePK = 0 where fpCode = " + PublicVars.fpCode);
                }
                dt.Dispose();
                DefineDefaultPrint();

            }
            catch { }
            try
            {
                if (grid2.CurrentCell != null)
                {
                    // Arguments after the key: "preview", fiscal period, caller name, 1, false, 0,
                    // "", false and "defPrinter". PrintCustomize passes true and the
                    // printCustomizePK in the sixth and seventh places instead.
                    Public.Class1.PrintFacbelleVaneeA4Landscape(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value), "preview", PublicVars.fpCode, "mainformfactor", 1, false, 0, "", false, "defPrinter");
                }
                else
                {
                    // The setting is saved even when no invoice is selected; only the preview is
                    // skipped.
                    MessageBox.Show("هیچ فاکتوری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception p1) { System.Windows.Forms.MessageBox.Show(p1.Message); }
        }

        /// <summary>
        /// For sales only, and unless dontDoActions is set, a change in a totalPrice3 cell
        /// recomputes the profit/loss label over all rows but the last: SZCalc results are summed
        /// and nTextBox2's discount is subtracted. Worked: line results 500 and -200 with a
        /// discount of 100 give 200, shown in green; a negative sum is red and zero black.
        /// </summary>
        private void grid1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!dontDoActions)
            {
                if (this.factorType == "foroosh")
                {
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                    {
                        label21.Tag = 0;
                        label21.Text = "0";
                        for (int i = 0; i < grid1.Rows.Count - 1; i++)
                        {
                            // SZCalc gets the warehouse and product keys, quan, totalPrice2, the
                            // date and time joined by a space, and "foroosh". The cells are
                            // converted directly, so a null quan counts as 0.
                            label21.Tag = Convert.ToDouble(label21.Tag) + (Public.Class1.SZCalc(false, Convert.ToInt64(this.grid1["anbarPK", i].Value), Convert.ToInt64(this.grid1["kalaPK", i].Value), Convert.ToDouble(this.grid1["quan", i].Value), Convert.ToDouble(this.grid1["totalPrice2", i].Value), this.calendar2.GetDate() + " " + this.calendar2.Tag?.ToString(), "foroosh"));
                        }
                        // SimpleText is the discount box's value as it is converted here.
                        label21.Tag = Convert.ToDouble(label21.Tag) - Convert.ToDouble(nTextBox2.SimpleText);
                        if (Convert.ToDouble(label21.Tag) > 0)
                        {
                            label21.Text = Public.Class1.money(label21.Tag.ToString()) + "   سود";
                            label21.ForeColor = Color.Green;
                        }
                        if (Convert.ToDouble(label21.Tag) < 0)
                        {
                            label21.Text = Public.Class1.money(label21.Tag.ToString()) + "   زیان";
                            label21.ForeColor = Color.Red;
                        }
                        if (Convert.ToDouble(label21.Tag) == 0)
                        {
                            label21.Text = "فاقد سود و زیان";
                            label21.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click can reorder the rows, so the row numbers are written again.
            SetRowNo();
        }

        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The designer sets widths before it names the columns: only widths set once the
            // window is shown are kept.
            if (!formLoadComplete) return;
            // One width row is kept per user and fpCode. The old row is deleted and a new one
            // inserted on every width change made after that. Reset clears the
            // shared KFColsWidth object first so no earlier values are carried into the insert.
            Public.DBManagement.MainAction.PublicIUD("delete from kfcolswidth where userPK = " + Convert.ToInt64(Public.PublicVars.userPK).ToString() + " and fpcode = " + Public.PublicVars.fpCode.ToString());
            // The width row is rebuilt from every column, not only the one that changed.
            Public.DBManagement.MainDB.KFColsWidth.Reset();
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_af = grid1.Columns["af"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_bigUnitQuantity = grid1.Columns["bigUnitQuantity"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_depo = grid1.Columns["depo"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_description = grid1.Columns["description"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_fpCode = Public.PublicVars.fpCode;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_littleUnitQuantity = grid1.Columns["littleUnitQuantity"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_product = grid1.Columns["product"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_takhfifPrice = grid1.Columns["takhfifPrice"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_totalPrice1 = grid1.Columns["totalPrice1"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_totalPrice2 = grid1.Columns["totalPrice2"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_totalPrice3 = grid1.Columns["totalPrice3"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_uniqPrice = grid1.Columns["uniqPrice"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_unit = grid1.Columns["unit"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_afPrice = grid1.Columns["afPrice"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_serial = grid1.Columns["serial"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_hazineh = grid1.Columns["hazineh"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_totalPrice25 = grid1.Columns["totalPrice25"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_uniqPriceArzi = grid1.Columns["uniqPriceArzi"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_arzPrice = grid1.Columns["arzPrice"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_btUniqPrice = grid1.Columns["btUniqPrice"].Width;
            // quan and kalaCode are saved under totalQuantity and productCode, the names
            // MainForm_Activated reads back.
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_totalQuantity = grid1.Columns["quan"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_productCode = grid1.Columns["kalaCode"].Width;
            // userPK is converted to a long for the key of the row.
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_userPK = Convert.ToInt64(Public.PublicVars.userPK);
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_mostarName = grid1.Columns["mostarName"].Width;
            Public.DBManagement.MainDB.KFColsWidth.Insert(Public.PublicVars.publicConString);
        }

        /// <summary>
        /// The grid reuses one editing TextBox across cells, so the handlers are removed before
        /// being added; without the removal, each new edit would add another subscription and
        /// txt_KeyPress would run several times per key. Editors that are not a TextBox get no
        /// handlers.
        /// </summary>
        private void grid1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox t = e.Control as TextBox;
            if (t != null)
            {
                t.KeyPress -= new KeyPressEventHandler(txt_KeyPress);
                t.KeyUp -= new KeyEventHandler(txt_KeyUp);
                t.KeyPress += new KeyPressEventHandler(txt_KeyPress);
                t.KeyUp += new KeyEventHandler(txt_KeyUp);
            }
            return;
        }

        private void grid1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e){
            // New rows get their row numbers right away.
            SetRowNo();
        }

        /// <summary>
        /// rowDeleted records that lines changed, and the row numbers are renumbered. A saved
        /// invoice stays in "edit": its save replaces the loaded lines' voucher lines (delPK).
        /// </summary>
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e){

            rowDeleted = true;
            SetRowNo();
        }

        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Down from nTextBox1 moves to the date.
                calendar2.Focus();
            }
        }

        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.Yellow;
        }

        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.White;
            // An emptied discount box is refilled with "0.0" when focus leaves it.
            if (nTextBox2.Text == string.Empty)
                nTextBox2.Text = "0.0";
        }

        private void nTextBox2_MouseEnter(object sender, EventArgs e)
        {
            if (label7.Tag != null)
            {
                // Hovering shows the discount amount kept in label7.Tag as Class1.money text; with
                // a null Tag the tooltip is not set or changed.
                superTooltip1.SetSuperTooltip(nTextBox2, new DevComponents.DotNetBar.SuperTooltipInfo("مبلغ تخفیف :", "", Public.Class1.money(label7.Tag.ToString()), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }

        }

        private void nTextBox2_TextChanged(object sender, EventArgs e)
        {
            // Every text change of the discount recomputes the invoice totals.
            CalculateTotalPrice();
        }

        private void nTextBox3_Enter(object sender, EventArgs e)
        {
            nTextBox3.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                // Down or Enter moves on to the customer box.
                comboBox1.Focus();
            }
        }

        private void nTextBox3_Leave(object sender, EventArgs e)
        {
            nTextBox3.BackColor = System.Drawing.Color.White;
            // TekrariBase also runs when leaving this box, as it does when leaving the customer
            // box.
            TekrariBase();
        }

        private void nTextBox4_Enter(object sender, EventArgs e)
        {
            nTextBox4.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves on to the cost description button.
                buttonX2.Focus();
            }
        }

        private void nTextBox4_Leave(object sender, EventArgs e)
        {
            nTextBox4.BackColor = System.Drawing.Color.White;
            // An emptied box is refilled with "0.0" when focus leaves it.
            if (nTextBox4.Text == string.Empty) nTextBox4.Text = "0.0";
        }

        private void nTextBox4_TextChanged(object sender, EventArgs e)
        {
            // Every text change of this box also recomputes the totals.
            CalculateTotalPrice();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                // Enter or Down from the description moves into the grid.
                grid1.Focus();
                grid1.Select();
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                // Same move into the grid from textBox3.
                grid1.Focus();
                grid1.Select();
            }

        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up from textBox4 returns to the customer box.
                comboBox1.Focus();
            }

        }

        /// <summary>
        /// Filters grid1 as text is typed into toolStripButton10: empty text shows every row;
        /// otherwise a row stays visible when its product, warehouse, serial or unit text contains
        /// the trimmed search, compared with case.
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
                // A trailing 'ی' (U+06CC) causes every 'ی' in the text to be replaced with 'ي'
                // (U+064A) and the caret to move to the end; changing Text raises this handler
                // again, which filters with the replaced text.
                if (toolStripButton10.Text.Substring(toolStripButton10.Text.Length - 1, 1) == "ی")
                {
                    toolStripButton10.Text = toolStripButton10.Text.Replace('ی', 'ي');
                    toolStripButton10.Select(toolStripButton10.Text.Length, 1);
                }
                // The last grid row is never hidden or shown here. A null in one of the four
                // cells of any other row is read as empty text.
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    if (Convert.ToString(grid1["product", i].Value).Contains(toolStripButton10.Text.Trim()) || Convert.ToString(grid1["depo", i].Value).Contains(toolStripButton10.Text.Trim()) || Convert.ToString(grid1["serial", i].Value).Contains(toolStripButton10.Text.Trim()) || Convert.ToString(grid1["unit", i].Value).Contains(toolStripButton10.Text.Trim()))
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

        private void toolStripButton13_Click_1(object sender, EventArgs e)
        {
            // Opens the settings dialog for "selletra" modally.
            Public.Setting s = new Public.Setting("selletra");
            s.ShowDialog();
        }

        /// <summary>
        /// Prints with the default layout stored in settingSelleTra.printType by clicking the
        /// matching print button, which previews the invoice selected in grid2. Nothing prints for
        /// a new invoice, an empty grid1 or a fiscal period with no settings row. Only
        /// printcustomize is compared without regard to case; the other types must match as stored.
        /// Any exception is swallowed.
        /// </summary>
        private void toolStripButton14_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Count < 1 holds only when grid1 has no rows at all.
                if (grid1.Rows.Count < 1)
                    return;
                DataTable dtSetting = new DataTable();
                dtSetting = MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + PublicVars.fpCode);
                if (dtSetting.Rows.Count < 1)
                    return;
                if (dtSetting.Rows[0]["printType"].ToString() == "simplea5portrate")
                {
                    if (status != "new")
                        simpleA5PortratePrintBtn.PerformClick();
                }
                // The with-serial type clicks its own button, different from the plain A5 one.
                if (dtSetting.Rows[0]["printType"].ToString() == "simplea5portratewithserial")
                {
                    if (status != "new")
                        simpleA5PortratePrintWithSerialBtn.PerformClick();

                }
                if (dtSetting.Rows[0]["printType"].ToString() == "simplea5portratewithseriallandscape")
                {
                    if (status != "new")
                        simpleA5PortrateWithSerialBtnLandScape1.PerformClick();

                }
                if (dtSetting.Rows[0]["printType"].ToString() == "daraeea4landscape")
                {
                    if (status != "new")
                        daraeeA4LandscapePrintBtn.PerformClick();
                }
                if (dtSetting.Rows[0]["printType"].ToString() == "simplea4portrate")
                {
                    if (status != "new")
                        simpleA4PortratePrintBtn.PerformClick();
                }
                // This comparison uses a capital L, unlike the lower-case names DefineDefaultPrint
                // compares with.
                if (dtSetting.Rows[0]["printType"].ToString() == "simplea4Landscape2")
                {
                    if (status != "new")
                        Simplea4LandscapePrint2.PerformClick();
                }
                if (dtSetting.Rows[0]["printType"].ToString().ToLower() == "printcustomize")
                {
                    // grid2's current row is the selected invoice. With no selection CurrentCell is
                    // null, and the catch swallows the exception.
                    if (status != "new")
                        PrintCustomize(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value), "preview", "", "defPrinter");
                }
                // The table is disposed only when no exception occurred.
                dtSetting.Dispose();
            }
            catch { }

        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            // F5 goes through the message queue to whichever control has focus; in comboBox1 it
            // opens the customer picker.
            SendKeys.Send("{F5}");

        }

        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            // grid1 as it stands, including hidden columns and filtered rows as the export handles
            // them, is passed to ExportToExcel.
            Public.Class1.ExportToExcel(grid1);
        }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            // The search opens only with the factorsearch right, for the current factorType.
            if (Public.Class1.HasAccess("factorsearch"))
            {
                Public.FactorSearch frm = new Public.FactorSearch(factorType);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void toolStripButton26_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the product place view for the current line's warehouse and product;
                // errors such as no current cell are swallowed.
                ProductsPlace1 pp = new ProductsPlace1(Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value)
                , Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value));
                pp.ShowDialog();
            }
            catch {}
            }

        /// <summary>
        /// Deletes the invoice loaded in headerPK after these gates, in order: a selection in
        /// grid2, the delete right of the current factorType, a non-zero headerPK, a Yes answer and
        /// the GetPassword dialog. It then removes accounting entries, restores a linked receipt or
        /// delivery note, writes a UsersHistory row, calls factorHeaderRec and SendSMSDelete,
        /// deletes the lines and the header, reloads the list and clears the form.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Class1 f = new Class1();
            // With no invoice selected in grid2, the method stops before any rights check or
            // prompt.
            if (grid2.CurrentCell == null)
                return;

            // Each listed factorType maps to its own delete right name, which HasAccessIUD checks.
            string accessParameter = string.Empty;

            if (factorType == "foroosh")
                accessParameter = "mainformforooshdel";

            if (factorType == "kharid")
                accessParameter = "mainformkhariddel";

            if (factorType == "bforoosh")
                accessParameter = "mainformbforooshdel";

            if (factorType == "bkharid")
                accessParameter = "mainformbkhariddel";

            if (factorType == "pishfactorforoosh")
                accessParameter = "mainformpishfactorforooshdel";

            if (factorType == "pamani")
                accessParameter = "mainformpamanidel";

            if (factorType == "damani")
                accessParameter = "mainformdamanidel";

            if (!Class1.HasAccessIUD(accessParameter))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // headerPK, the invoice loaded on the form, is what gets deleted, not grid2's
            // selection; a zero key stops before the question.
            if (headerPK == 0)
                return;
            if (
                MessageBox.Show("آیا مطمئن هستید که می خواهید این سند را حذف کنید؟", "توجه", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.No)
                return;

            // The password dialog reports through hasPermitToDeleteFactor, not through a dialog
            // result.
            GetPassword gp = new GetPassword("MainFormFactor", 0);
            gp.ShowDialog();
            if (!hasPermitToDeleteFactor)
                return;


            DataTable factorFields = new DataTable();

            // The lines are read before anything is deleted, since the line entries are keyed by
            // each line's pk.
            factorFields = DBManagement.MainAction.PublicSelect("select * from factorbody where fpcode = " + PublicVars.fpCode.ToString() + " and headercode = " + headerPK.ToString());

            // For each body row, every code that SodooreAsnad posts under the line's pk is passed
            // to DeleteShenavar and then to Delete, in that order. The codes it posts under the
            // header pk get the same treatment below; a code posted under both is in both lists.
            for (int jj = 0; jj < factorFields.Rows.Count; jj++)
            {

                // The sale type clears four codes per line: 8, 16, 44 and 59.
                if (factorType == "foroosh")
                {
                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 8, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 8, PublicVars.fpCode);

                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 16, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 16, PublicVars.fpCode);

                    // Code 44 takes the type name as an extra argument: "foroosh" here, "bforoosh"
                    // and "bkharid" in their blocks.
                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 44, PublicVars.fpCode, "foroosh");
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 44, PublicVars.fpCode, "foroosh");

                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 59, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 59, PublicVars.fpCode);

                }
                if (factorType == "kharid")
                {

                    // The purchase type clears two codes per line: 10 and 18.
                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 10, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 10, PublicVars.fpCode);

                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 18, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 18, PublicVars.fpCode);

                }
                if (factorType == "bforoosh")
                {
                    // The bforoosh type clears four codes per line: 6, 9, 17 and 44.
                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 6, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 6, PublicVars.fpCode);

                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 9, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 9, PublicVars.fpCode);

                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 17, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 17, PublicVars.fpCode);

                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 44, PublicVars.fpCode, "bforoosh");
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 44, PublicVars.fpCode, "bforoosh");

                }
                if (factorType == "bkharid")
                {

                    // The bkharid type clears two codes per line: 11 and 19.
                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 11, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 11, PublicVars.fpCode);

                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 19, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 19, PublicVars.fpCode);

                }
                // pishfactorforoosh has no branch in this loop or in the header block below. No
                // entries are removed for pro-forma invoices. pamani and damani post under the
                // header pk only.
            }

            // The codes posted under the header pk (a sale's 44 is posted per line only; a sales
            // return's 44 under both keys, a purchase return's under the header pk).
            if (factorType == "foroosh")
            {
                // Seven codes are cleared under the sale header: 4, 8, 12, 16, 20, 49 and 59.
                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 4, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 4, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 8, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 8, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 12, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 12, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 16, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 16, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 20, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 20, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 49, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 49, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 59, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 59, PublicVars.fpCode);

            }
            if (factorType == "kharid")
            {

                // Six codes are cleared under the purchase header: 5, 10, 14, 18, 22 and 50.
                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 5, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 5, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 10, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 10, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 14, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 14, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 18, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 18, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 22, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 22, PublicVars.fpCode);


                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 50, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 50, PublicVars.fpCode);

            }
            if (factorType == "bforoosh")
            {
                // Seven codes are cleared under the bforoosh header, ending with 44 and its type
                // name.
                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 6, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 6, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 9, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 9, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 13, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 13, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 17, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 17, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 21, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 21, PublicVars.fpCode);


                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 51, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 51, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 44, PublicVars.fpCode, "bforoosh");
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 44, PublicVars.fpCode, "bforoosh");

            }
            if (factorType == "bkharid")
            {
                // Seven codes are cleared under the bkharid header, ending with 44 and its type
                // name.
                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 7, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 7, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 11, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 11, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 15, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 15, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 19, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 19, PublicVars.fpCode);


                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 23, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 23, PublicVars.fpCode);


                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 52, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 52, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 44, PublicVars.fpCode, "bkharid");
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 44, PublicVars.fpCode, "bkharid");

            }
            if (factorType == "pamani")
            {

                // pamani clears 38 and 54 under the header only.
                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 38, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 38, PublicVars.fpCode);


                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 54, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 54, PublicVars.fpCode);

            }
            if (factorType == "damani")
            {

                // damani clears 39 and 53 under the header only.
                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 39, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 39, PublicVars.fpCode);


                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 53, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 53, PublicVars.fpCode);

            }
            // shenavarTbl, which the conversion buttons also pass to the posting calls, is
            // emptied.
            shenavarTbl.Rows.Clear();

            DataTable zab = new DataTable();
           zab = DBManagement.MainAction.PublicSelect(
                "select rhPK from factorRH where factorpk = " + headerPK.ToString() +
                " and fpCode = " + PublicVars.fpCode);
            // Only an invoice issued from a receipt or delivery note has a factorRH row. A positive
            // rhPK means a linked header exists. That header is set back to active = 1, and then the
            // link row is removed. Because of this order, the link is only dropped once the other
            // document has been restored.
            if (zab.Rows.Count > 0 && Convert.ToInt64(zab.Rows[0]["rhPK"]) > 0)
            {
                // The key from the link row is concatenated into the UPDATE; rhpk matches the rhPK
                // column without regard to case.
                DBManagement.MainAction.PublicIUD("update factorHeader set active = 1 where pk = " +
                                          zab.Rows[0]["rhpk"].ToString() + " and fpCode = " + PublicVars.fpCode);
                DBManagement.MainAction.PublicIUD("delete from factorrh where factorPK = " +
                                          headerPK.ToString() + " and fpCode = " + PublicVars.fpCode);
            }

            // The invoice number is read before the header row is deleted, for the history text;
            // the customer name, date and description come from the form's controls.
            zab =
                DBManagement.MainAction.PublicSelect(
                    "select code from factorHeader where factorType = '" + factorType + "' and pk = " +
                    headerPK + " and fpCode = " + PublicVars.fpCode);
            // Reset clears the shared UsersHistory object so no field of an earlier record is
            // carried over.
            DBManagement.MainDB.UsersHistory.Reset();
            DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
            DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف فاکتور شماره " +
                                                                        zab.Rows[0]["code"].ToString() + " مربوط به " +
                                                                        f.GetCustomerName(Convert.ToInt64(comboBox1.Tag), PublicVars.publicConString) + " تاریخ " +
                                                                        calendar2.GetDate() + " " + textBox1.Text.Trim();
            DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
            DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
            DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
            DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
            DBManagement.MainDB.UsersHistory.UsersHistory_source = "kfFactor";
            DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
            // factorHeaderRec and SendSMSDelete are called before the DELETE statements, while the
            // header and lines still exist.
            TablesRec.factorHeaderRec(headerPK, "delete", PublicVars.fpCode);
            SendSMSDelete(headerPK);

            // Lines go first, then the header, which is filtered by type as well as by key.
            DBManagement.MainAction.PublicIUD("delete from factorBody where headerCode = " + headerPK + " and fpCode= " + PublicVars.fpCode);
            DBManagement.MainAction.PublicIUD("delete from factorHeader where factortype = '" + factorType + "' and fpcode = " + PublicVars.fpCode + " and pk = " + headerPK);
            // The grid2 list query is rebuilt for the current type; the branches differ only in
            // the type literal, and rows are ordered by invoice number, highest first.
            string factor = string.Empty;
            if (factorType == "foroosh")
            {
                factor = "SELECT  FactorHeader.taxAction, FactorHeader.taxStatus, FactorHeader.pk,   FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'foroosh') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";
            }

            else if (factorType == "kharid")
            {
                factor = "SELECT   FactorHeader.taxAction, FactorHeader.taxStatus, FactorHeader.pk,  FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'kharid') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";

            }
            else if (factorType == "bforoosh")
            {
                factor = "SELECT   FactorHeader.taxAction, FactorHeader.taxStatus, FactorHeader.pk,  FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'bforoosh') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";
            }
            else if (factorType == "bkhadamatcarfix")
            {
                factor = "SELECT   FactorHeader.taxAction, FactorHeader.taxStatus, FactorHeader.pk,  FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'bkhadamatcarfix') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";

            }
            else if (factorType == "bkharid")
            {
                factor = "SELECT   FactorHeader.taxAction, FactorHeader.taxStatus, FactorHeader.pk,  FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'bkharid') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";

            }
            else if (factorType == "pamani")
            {
                factor = "SELECT   FactorHeader.taxAction, FactorHeader.taxStatus, FactorHeader.pk,  FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'pamani') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";
            }
            else if (factorType == "damani")
            {
                factor = "SELECT   FactorHeader.taxAction, FactorHeader.taxStatus, FactorHeader.pk,  FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'damani') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";
            }
            else if (factorType == "pishfactorforoosh")
            {
                factor = "SELECT   FactorHeader.taxAction, FactorHeader.taxStatus, FactorHeader.pk,  FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'pishfactorforoosh') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";

            }
            // combo2_Refresh reloads the invoice list with the rebuilt query.
            combo2_Refresh(factor, "", "");


            // The grid, the fields and the label tags are cleared so the deleted invoice no longer
            // shows on the form, and the next one typed there is saved as new.
            status = "new";
            // The lines are cleared first, then the description, number and total labels in Text
            // and Tag.
            grid1.Rows.Clear();
            textBox1.Text = string.Empty;
            nTextBox1.Text = string.Empty;
            label6.Text = string.Empty;
            label6.Tag = string.Empty;
            label8.Text = string.Empty;
            label8.Tag = string.Empty;
            label9.Text = string.Empty;
            label9.Tag = string.Empty;
            // The flag is reset so the next deletion has to pass the password dialog again.
            hasPermitToDeleteFactor = false;
        }

        /// <summary>
        /// After a Yes, removes the current grid1 row; a row with a saved pk is added to
        /// deletedRowsPK. The totals and the profit/loss are then recomputed. Errors, such as no
        /// current cell or removing the uncommitted new row, are swallowed.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید این خط را حذف کنید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Count > 0 guards only the pk lookup; RemoveAt still runs, and an error falls
                    // into the catch.
                    if (grid1.Rows.Count > 0)
                    {
                        if (grid1["pk", grid1.CurrentCell.RowIndex].Value != null)
                            deletedRowsPK.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);

                    }
                    grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                    // Totals are recomputed after the row is gone, and calcTotalSZ follows.
                    CalculateTotalPrice();
                    calcTotalSZ();
                }


            }
            catch (Exception)
            {
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Opens the column visibility dialog for the current factorType, modally.
            ColsVisible g1 = new ColsVisible(factorType);
            g1.ShowDialog();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The shared contacts form opens modelessly in customer mode.
            if (Public.Class1.HasAccess("ContactsSimple1"))
            {
                // The contacts form is opened only with the ContactsSimple1 right.
                Dossiers.Contacts.ContactsSimple1 db3 = new Dossiers.Contacts.ContactsSimple1("customer");
                db3.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows the unit price from the latest invoice of the chosen customer for the current
        /// line's product, found in three steps: the latest date, the latest time on that date,
        /// then uniqPrice at that date and time. foroosh, bkharid and pamani form one group,
        /// kharid, bforoosh and damani the other; other types leave dt empty and return. Errors are
        /// swallowed.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // The product key comes from the current row and the customer key from
                // comboBox1.Tag; a null Tag converts to 0.
                long productPK = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                long customerPK = Convert.ToInt64(comboBox1.Tag);

                System.Data.DataTable dt = new DataTable();
                if (factorType == "foroosh" || factorType == "bkharid" || factorType == "pamani")
                    dt = MainAction.PublicSelect(@"SELECT MAX(FactorHeader.date) AS date FROM factorHeader INNER JOIN FactorBody ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + productPK.ToString() + ") AND (FactorHeader.customerPK = " + customerPK.ToString() + ") AND (FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'bkharid' or FactorHeader.factorType = 'pamani')");
                if (factorType == "kharid" || factorType == "bforoosh" || factorType == "damani")
                    dt = MainAction.PublicSelect(@"SELECT MAX(FactorHeader.date) AS date FROM factorHeader INNER JOIN FactorBody ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + productPK.ToString() + ") AND (FactorHeader.customerPK = " + customerPK.ToString() + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'damani')");
                // MAX over no rows still returns one row holding NULL, so this test passes and the
                // date becomes empty text; the later queries then look for that empty date.
                if (dt.Rows.Count < 1)
                    return;

                // Quotes are doubled because the date and time go back into the next queries as
                // SQL string literals.
                string lastDate = dt.Rows[0]["date"].ToString().Replace("'", "''");

                System.Data.DataTable dt2 = new DataTable();
                if (factorType == "foroosh" || factorType == "bkharid" || factorType == "pamani")
                    dt2 = MainAction.PublicSelect(@"SELECT MAX(FactorHeader.time) AS time  FROM FactorBody INNER JOIN FactorHeader ON FactorBody.headerCode = FactorHeader.pk  WHERE (FactorBody.productPK = " + productPK.ToString() + ") AND (FactorHeader.customerPK = " + customerPK.ToString() + ") AND (FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'bkharid' or FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'pamani') AND (FactorHeader.date = '" + lastDate + "')");
                if (factorType == "kharid" || factorType == "bforoosh" || factorType == "damani")
                    dt2 = MainAction.PublicSelect(@"SELECT MAX(FactorHeader.time) AS time  FROM FactorBody INNER JOIN FactorHeader ON FactorBody.headerCode = FactorHeader.pk  WHERE (FactorBody.productPK = " + productPK.ToString() + ") AND (FactorHeader.customerPK = " + customerPK.ToString() + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'damani') AND (FactorHeader.date = '" + lastDate + "')");
                if (dt2.Rows.Count < 1)
                    return;

                string lastTime = dt2.Rows[0]["time"].ToString().Replace("'", "''");

                System.Data.DataTable dtuniqPrice = new DataTable();
                if (factorType == "foroosh" || factorType == "bkharid" || factorType == "pamani")
                    dtuniqPrice = MainAction.PublicSelect(@"SELECT FactorBody.uniqPrice FROM FactorBody INNER JOIN  FactorHeader ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + productPK.ToString() + ") AND (FactorHeader.customerPK = " + customerPK.ToString() + ") AND (FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'bkharid' or FactorHeader.factorType = 'pamani') AND (FactorHeader.date = '" + lastDate + "') AND  (FactorHeader.time = '" + lastTime + "')");
                if (factorType == "kharid" || factorType == "bforoosh" || factorType == "damani")
                    dtuniqPrice = MainAction.PublicSelect(@"SELECT FactorBody.uniqPrice FROM FactorBody INNER JOIN  FactorHeader ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + productPK.ToString() + ") AND (FactorHeader.customerPK = " + customerPK.ToString() + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'damani') AND (FactorHeader.date = '" + lastDate + "') AND  (FactorHeader.time = '" + lastTime + "')");
                // If several lines match the same date and time, the first row returned is shown.
                if (dtuniqPrice.Rows.Count < 1)
                    return;

                MessageBox.Show(Public.Class1.money(dtuniqPrice.Rows[0]["uniqPrice"].ToString()), "آخرین قیمت این مشتری", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dt.Dispose();

            }
            catch { }

        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Opens the card of the current line's product with a fixed wide date range from
            // 1300/01/01 to 1450/01/01 and empty list and table arguments.
            if (Class1.HasAccess("CardexOneProduct"))
            {
                System.Collections.ArrayList nn = new System.Collections.ArrayList();
                DataTable dt3 = new DataTable();
                Reports.SelleTra.CardexOneProductGrid frm = new Reports.SelleTra.CardexOneProductGrid(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", nn, true, dt3, true);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Each of these five handlers opens the watermark setting for one layout name under this
        /// form's Name.
        /// </summary>
        private void تنظیمپسزمینهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark a = new Public.SettingPrintWatermark(this.Name, "daraeea4landscape");
            a.ShowDialog();
        }

        private void تنظیمپسزمینهToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Layout name "simplea4portrate".
            Public.SettingPrintWatermark a = new Public.SettingPrintWatermark(this.Name, "simplea4portrate");
            a.ShowDialog();
        }

        private void تنظیمپسزمینهToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Layout name "simplea4landscape2".
            Public.SettingPrintWatermark w = new Public.SettingPrintWatermark(this.Name, "simplea4landscape2");
            w.ShowDialog();
        }

        private void تنظیمپسزمینهToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Layout name "simplea5portratewithserial".
            Public.SettingPrintWatermark w = new Public.SettingPrintWatermark(this.Name, "simplea5portratewithserial");
            w.ShowDialog();
        }

        private void تنظیمپسزمینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Layout name "simplea5portrate".
            Public.SettingPrintWatermark a = new Public.SettingPrintWatermark(this.Name, "simplea5portrate");
            a.ShowDialog();
        }

        private void سودیازیاناینخطToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the profit or loss of the current line alone, from SZCalc with the same
            // arguments as the label totals and the "foroosh" mode; positive is shown as profit,
            // negative as loss and zero as neither.
            Double a = Public.Class1.SZCalc(false, Convert.ToInt64(this.grid1["anbarPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(this.grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToDouble(this.grid1["quan", grid1.CurrentCell.RowIndex].Value), Convert.ToDouble(this.grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value), this.calendar2.GetDate() + " " + this.calendar2.Tag?.ToString(), "foroosh");
            if (Convert.ToDouble(a) > 0)
            {
                MessageBox.Show(Public.Class1.money(a.ToString()) + "   سود");
            }
            if (Convert.ToDouble(a) < 0)
            {
                MessageBox.Show(Public.Class1.money(a.ToString()) + "   زیان");
            }
            if (Convert.ToDouble(a) == 0)
            {
                MessageBox.Show("فاقد سود و زیان");
            }
        }

        private void مشخصاتکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the product information for the current line's product key.
            ProductInformation p = new ProductInformation(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value));
            p.ShowDialog();
        }

        private void معرفیانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The warehouse definitions open only with the Depo right.
            if (Public.Class1.HasAccess("Depo"))
            {
                Dossiers.Depo.Depo g1 = new Dossiers.Depo.Depo();
                g1.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void معرفیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The product definitions open only with the Products right.
            if (Public.Class1.HasAccess("Products"))
            {
                Dossiers.Product.Products g1 = new Dossiers.Product.Products();
                g1.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void وضعیتبدهکارییابستانکاریشخصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Public.Class1 c = new Public.Class1();
                // The key is looked up as a boxed long, so it must match the key type the
                // Hashtable was filled with.
                Hashtable x = c.BedBesQuickFromRoot(Convert.ToInt64(comboBox1.Tag), PublicVars.fpCode, PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");

                if (Convert.ToDouble(x[Convert.ToInt64(comboBox1.Tag)]) < 0)
                    MessageBox.Show(Class1.money(x[Convert.ToInt64(comboBox1.Tag)].ToString()) + "    بستانکار",
                        "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);

                if (Convert.ToDouble(x[Convert.ToInt64(comboBox1.Tag)]) == 0)
                    MessageBox.Show("تسویه",
                        "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);

                if (Convert.ToDouble(x[Convert.ToInt64(comboBox1.Tag)]) > 0)
                    MessageBox.Show(Class1.money(x[Convert.ToInt64(comboBox1.Tag)].ToString()) + "    بدهکار",
                        "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
            }
            catch { }


        }

        /// <summary>
        /// Makes simplea5portrate the default print type, adding the settings row if needed,
        /// refreshes the check marks and previews the selected invoice in that layout; saving
        /// errors are ignored and printing errors shown.
        /// </summary>
        private void چاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    // Reset and the new values go into a new row only when the fiscal period has
                    // none.
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "simplea5portrate";
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printCustomizePK = 0;
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = PublicVars.fpCode;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    MainAction.PublicIUD("update settingselleTra set printType = 'simplea5portrate',printCustomizePK = 0 where fpCode = " + PublicVars.fpCode);
                }
                DefineDefaultPrint();
            }
            catch { }

            try
            {

                if (grid2.CurrentCell != null)
                {
                    Public.Class1.PrintFactorSimpleA5Portrate(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value), "preview", PublicVars.fpCode, "mainformfactor", 1, false, 0, "", false, "defPrinter");
                }
                else
                {
                    MessageBox.Show("هیچ فاکتوری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception p1) { System.Windows.Forms.MessageBox.Show(p1.Message); }
        }

        /// <summary>
        /// Same steps for the simplea4portrate layout.
        /// </summary>
        private void چاپToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "simplea4portrate";
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printCustomizePK = 0;
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = PublicVars.fpCode;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    MainAction.PublicIUD("update settingselleTra set printType = 'simplea4portrate',printCustomizePK = 0 where fpCode = " + PublicVars.fpCode);
                }
                dt.Dispose();
                DefineDefaultPrint();

            }
            catch { }
            try
            {

                if (grid2.CurrentCell != null)
                {
                    Public.Class1.PrintFactorSimpleA4Portrate(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value), "preview", PublicVars.fpCode, "mainformfactor", 1, false, 0, "", false, "defPrinter");
                }
                else
                {
                    MessageBox.Show("هیچ فاکتوری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception p1) { System.Windows.Forms.MessageBox.Show(p1.Message); }
        }

        /// <summary>
        /// Starts a new invoice from the receipt or delivery note keyed by residHavalehPK1: header
        /// and lines are read in one join, residHavalehStatus keeps the source type, and
        /// toolStripButton1 is clicked before the fields are filled. Then come the customer,
        /// today's date and one grid row per source line with product, warehouse, unit and both
        /// counts; prices are not copied.
        /// </summary>
        private void GetInfoResidHavaleh()
        {
            Class1 cls = new Class1();
            DataTable dt = new DataTable();
            // bodyPK aliases the line key, since * also returns the header's pk; the filter covers
            // both source types.
            dt = MainAction.PublicSelect("select factorBody.pk as bodyPK,* from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where (factorType = 'resid' or factorType = 'havaleh') and factorHeader.fpCode =  " + PublicVars.fpCode + " and factorHeader.pk = " + residHavalehPK1);
            // An unknown key or a document of another type ends here with the form unchanged.
            if (dt.Rows.Count < 1) { dt.Dispose(); return; }

            residHavalehStatus = dt.Rows[0]["factorType"].ToString();
            // The click runs before any field is set, so whatever it clears cannot erase the
            // copied values.
            toolStripButton1.PerformClick();

            calendar2.SetDate(Class1.GetCurrentDate());

            comboBox1.Tag = dt.Rows[0]["customerPK"].ToString();
            comboBox1.Text = cls.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString);
            // headerPK holds the source document's key while status stays "new".
            headerPK = Convert.ToInt64(dt.Rows[0]["pk"]);
            status = "new";

            DataTable dtProducts = new DataTable();
            DataTable dtDepo = new DataTable();
            grid1.Rows.Clear();
            // All rows are added in one call and then filled by index, in the order of the query
            // rows.
            grid1.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each line does its own product and warehouse lookups; a product or warehouse
                // missing in the fiscal period makes Rows[0] throw.
                dtProducts = MainAction.PublicSelect("select * from products where pk = " + Convert.ToInt64(dt.Rows[i]["productPK"]) + " and fpCode = " + PublicVars.fpCode);
                grid1["kalaPK", i].Value = dt.Rows[i]["productPK"].ToString();
                grid1["product", i].Value = dtProducts.Rows[0]["name"].ToString();
                grid1["product", i].Tag = dtProducts.Rows[0]["code"].ToString();
                grid1["kalaCode", i].Value = dtProducts.Rows[0]["code"].ToString();
                grid1["serial", i].Value = dtProducts.Rows[0]["serialNo"].ToString();
                // The source line's key is kept in the pk cell.
                grid1["pk", i].Value = dt.Rows[i]["bodyPK"].ToString();

                dtDepo = MainAction.PublicSelect("select * from depo where pk = " + Convert.ToInt64(dt.Rows[i]["depopk"]) + " and fpCode = " + PublicVars.fpCode);
                grid1["anbarPK", i].Value = dt.Rows[i]["depoPK"].ToString();
                grid1["depo", i].Value = dtDepo.Rows[0]["code"].ToString() + " " + dtDepo.Rows[0]["name"].ToString();
                grid1["depo", i].Tag = dtDepo.Rows[0]["code"].ToString();

                // The unit is filled for row i by index, not through the current cell.
                GetUnitWithRow(i);

                // Raw counts go into the Tags and Class1.money text into the Values, the pair
                // CalcTPrice and CheckDataEdit read.
                grid1["bigUnitQuantity", i].Tag = dt.Rows[i]["bigUnitQuantity"].ToString();
                grid1["bigUnitQuantity", i].Value = Class1.money(dt.Rows[i]["bigUnitQuantity"].ToString());

                grid1["littleUnitQuantity", i].Tag = dt.Rows[i]["littleUnitQuantity"].ToString();
                grid1["littleUnitQuantity", i].Value = Class1.money(dt.Rows[i]["littleUnitQuantity"].ToString());

            }
            dtProducts.Dispose();
            dtDepo.Dispose();
            // Focus passes through comboBox1 on the way to the grid, which runs its Enter and
            // Leave handlers; Leave fills the contact fields for the copied customer.
            comboBox1.Focus();
            grid1.Focus();
            dt.Dispose();
        }

        /// <summary>
        /// Adds one grid1 row per line of the purchase request darkhastKharidPK with product, code,
        /// serial and unit; warehouse, quantities and prices are left empty. grid1 is not cleared
        /// first.
        /// </summary>
        private void GetInfoDarkhastKharid()
        {
            DataTable dt = new DataTable();
            // bodyPK aliases DKBody's key; header and lines come from one join.
            dt = MainAction.PublicSelect("select DKBody.pk as bodyPK,* from DKHeader inner join DKBody on DKHeader.pk = DKBody.headerPK where DKHeader.fpCode =  " + PublicVars.fpCode + " and DKHeader.pk = " + darkhastKharidPK);
            if (dt.Rows.Count < 1) { dt.Dispose(); return; }

            DataTable dtProducts = new DataTable();
            grid1.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A product missing in the fiscal period makes Rows[0] throw here.
                dtProducts = MainAction.PublicSelect("select * from products where pk = " + Convert.ToInt64(dt.Rows[i]["productPK"]) + " and fpCode = " + PublicVars.fpCode);
                grid1["kalaPK", i].Value = dt.Rows[i]["productPK"].ToString();
                grid1["product", i].Value = dtProducts.Rows[0]["name"].ToString();
                grid1["product", i].Tag = dtProducts.Rows[0]["code"].ToString();
                grid1["kalaCode", i].Value = dtProducts.Rows[0]["code"].ToString();
                grid1["serial", i].Value = dtProducts.Rows[0]["serialNo"].ToString();

                // The unit of each new row is filled by index.
                GetUnitWithRow(i);
            }
            // The key is cleared here, and MainForm_Activated clears it again after the call.
            darkhastKharidPK = 0;
            grid1.Focus();
            dt.Dispose();
        }

        /// <summary>
        /// Mirrors settingSelleTra.printType in the print buttons' check marks: all seven are
        /// cleared, then the one whose stored name matches, compared without regard to case, is
        /// checked. An unknown type leaves none checked; with no settings row the marks are not
        /// touched.
        /// </summary>
        private void DefineDefaultPrint()
        {
            DataTable dt02 = new DataTable();

            // depoOutPrintSelect is read along with printType but only printType is used below.
            dt02 = Public.DBManagement.MainAction.PublicSelect("select depoOutPrintSelect,printType from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());

            if (dt02.Rows.Count > 0)
            {

                simpleA5PortrateBtn.Checked = false;
                simpleA5PortrateWithSerialBtn.Checked = false;
                simpleA5PortrateWithSerialBtnLandScape.Checked = false;
                daraeeA4LandscapeBtn.Checked = false;
                simpleA4PortrateBtn.Checked = false;
                Simplea4Landscape2.Checked = false;
                PrintCustomizeBtn.Checked = false;


                if (dt02.Rows[0]["printType"].ToString().ToLower() == "simplea5portrate")
                {
                    simpleA5PortrateBtn.Checked = true;
                }

                if (dt02.Rows[0]["printType"].ToString().ToLower() == "simplea5portratewithserial")
                {
                    simpleA5PortrateWithSerialBtn.Checked = true;
                }
                if (dt02.Rows[0]["printType"].ToString().ToLower() == "simplea5portratewithseriallandscape")
                {
                    simpleA5PortrateWithSerialBtnLandScape.Checked = true;
                }
                if (dt02.Rows[0]["printType"].ToString().ToLower() == "daraeea4landscape")
                {
                    daraeeA4LandscapeBtn.Checked = true;
                }

                if (dt02.Rows[0]["printType"].ToString().ToLower() == "simplea4portrate")
                {
                    simpleA4PortrateBtn.Checked = true;
                }
                if (dt02.Rows[0]["printType"].ToString().ToLower() == "simplea4landscape2")
                {
                    Simplea4Landscape2.Checked = true;
                }

                if (dt02.Rows[0]["printType"].ToString().ToLower() == "printcustomize")
                {
                    PrintCustomizeBtn.Checked = true;
                }


            }
            dt02.Dispose();
        }

        /// <summary>
        /// Handles keys typed in grid1's text editor. In uniqPrice, the raw digits live in the
        /// cell's Tag and the Value shows them through Class1.money, with EndEdit after every key.
        /// In product, any key but backspace clears the cell, opens the product search seeded with
        /// that character, fills the unit and sends Enter. Errors are swallowed.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                {
                    {
                        // Worked: Tag "12" and key 5 give "125", and a backspace then gives "12";
                        // other keys, a decimal point included, leave the Tag as it is.
                        string typed = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag?.ToString() ?? string.Empty;
                        if (e.KeyChar == 8)
                        {
                            if (typed.Length > 0) typed = typed.Substring(0, typed.Length - 1);
                        }
                        else if (char.IsDigit(e.KeyChar))
                        {
                            typed += e.KeyChar.ToString();
                        }
                        // The raw digit string goes back into the Tag, and its money text into the
                        // Value.
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = typed;

                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());

                        grid1.EndEdit();
                    }
                }

                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                {
                    {
                        if (e.KeyChar != 8)
                        {
                            // Tag and Value are cleared before the search; MainForm_Activated
                            // fills the cell from productCode when wichFocus is "product".
                            grid1["product", grid1.CurrentCell.RowIndex].Tag = null;

                            grid1["product", grid1.CurrentCell.RowIndex].Value = null;

                            wichFocus = "product";

                            var searchParameter = new List<int>();

                            searchParameter.Add(1);

                            // The typed character goes to the search as its starting text.
                            Public.ProductSearch1 ps = new Public.ProductSearch1("MainForm", searchParameter, e.KeyChar.ToString());

                            ps.ShowDialog();

                            GetUnit();

                            // e.Handled keeps the typed character out of the cell, since the
                            // search has already taken it.
                            e.Handled = true;

                            // Enter is queued to move on from the product cell.
                            SendKeys.Send("{ENTER}");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the profit/loss label for sales while label19 is visible: SZCalc summed over
        /// all rows but the last, minus the invoice discount, which comboBox3 index 1 reads as an
        /// amount from nTextBox2 and index 2 as a percent of label6.Tag. Worked: lines summing
        /// 1000, label6 20000 and 2 percent give 1000 − 20000 × 2 / 100 = 600, shown in green.
        /// </summary>
        private void calcTotalSZ()
        {
            if (label19.Visible)
            {
                if (factorType == "foroosh")
                {
                    label21.Tag = 0;
                    label21.Text = "0";

                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                    {
                        // calendar2.Tag is concatenated directly; a null Tag adds nothing after
                        // the space.
                        label21.Tag = Convert.ToDouble(label21.Tag) + Public.Class1.SZCalc(false, Convert.ToInt64(grid1["anbarPK", i].Value), Convert.ToInt64(grid1["kalaPK", i].Value), Convert.ToDouble(grid1["quan", i].Value), Convert.ToDouble(grid1["totalPrice2", i].Value), calendar2.GetDate() + " " + calendar2.Tag, "foroosh");
                    }
                    // Index 0 subtracts nothing, so only the line results count.
                    if (comboBox3.SelectedIndex == 1)
                        label21.Tag = Convert.ToDouble(label21.Tag) - Convert.ToDouble(nTextBox2.SimpleText);
                    if (comboBox3.SelectedIndex == 2)
                        label21.Tag = Convert.ToDouble(label21.Tag) - Convert.ToDouble(label6.Tag) * Convert.ToDouble(nTextBox2.SimpleText) / 100;
                    if (Convert.ToDouble(label21.Tag) > 0)
                    {
                        label21.Text = Public.Class1.money(label21.Tag.ToString()) + "   سود";
                        label21.ForeColor = Color.Green;
                    }
                    if (Convert.ToDouble(label21.Tag) < 0)
                    {
                        label21.Text = Public.Class1.money(label21.Tag.ToString()) + "   زیان";
                        label21.ForeColor = Color.Red;
                    }
                    if (Convert.ToDouble(label21.Tag) == 0)
                    {
                        label21.Text = "فاقد سود و زیان";
                        label21.ForeColor = Color.Black;
                    }

                }
            }

        }

        /// <summary>
        /// Prints or previews factorPK with the layout chosen in settingSelleTra.printCustomizePK.
        /// A key of 0 opens PCMain for "publicFactor" and the invoice instead. Otherwise the
        /// printCustomize row's fileName picks a built-in layout, called with true and that key;
        /// any other file is written from its stored ReportFile bytes to the temp folder under the
        /// start-up path, printed through Class1.PrintCustomize with fileType, and deleted.
        /// </summary>
        private void PrintCustomize(long factorPK, string printType, string fileType, string printerName)
        {
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count > 0)
            {
                // A printcustomizePK of 0 means no stored layout is chosen, and the dialog opens
                // instead of printing.
                if (Convert.ToInt64(dt.Rows[0]["printcustomizePK"]) == 0)
                {
                    Public.PrintCustomize.PCMain a = new Public.PrintCustomize.PCMain("publicFactor", factorPK);
                    a.ShowDialog();
                }
                else
                {
                    DataTable dt2 = new DataTable();
                    // The layout key is concatenated into the SQL text, and the row is matched
                    // within the fiscal period.
                    dt2 = MainAction.PublicSelect("select * from printCustomize where pk= " + Convert.ToInt64(dt.Rows[0]["printCustomizePK"]).ToString() + " and fpCode = " + PublicVars.fpCode);
                    // File names are compared in lower case; a printCustomize row missing in the
                    // fiscal period makes Rows[0] throw.
                    if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea5portrate.mrt")
                    {
                        // printType and printerName are passed through unchanged, so the same
                        // layout can preview or print to the named printer.
                        Public.Class1.PrintFactorSimpleA5Portrate(factorPK, printType, PublicVars.fpCode, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea5portratewithserial.mrt")
                    {
                        Public.Class1.PrintFactorSimpleA5PortrateWithSerial(factorPK, printType, PublicVars.fpCode, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea5portratewithseriallandscape.mrt")
                    {
                        Public.Class1.PrintFactorSimpleA5PortrateWithSerialLandscape(factorPK, printType, PublicVars.fpCode, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "daraeea4landscape.mrt")
                    {
                        Public.Class1.PrintFacbelleVaneeA4Landscape(factorPK, printType, PublicVars.fpCode, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea4portrate.mrt")
                    {
                        Public.Class1.PrintFactorSimpleA4Portrate(factorPK, printType, PublicVars.fpCode, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea4landscape2.mrt")
                    {
                        Public.Class1.PrintFactorSimpleA4Landscape2(factorPK, printType, PublicVars.fpCode, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else
                    {
                        // The stored bytes are written under the file's own name in the temp
                        // folder, and the same path is handed to PrintCustomize on the next line.
                        Public.Class1.ConvertByteToFile(Application.StartupPath + "\\temp\\", dt2.Rows[0]["filename"].ToString(), (byte[])dt2.Rows[0]["ReportFile"]);
                        Public.Class1.PrintCustomize(factorPK, printType, PublicVars.fpCode, "publicFactor", 1, Application.StartupPath + "\\temp\\" + dt2.Rows[0]["fileName"].ToString(), fileType);
                        // The temp file is removed after printing, so each custom print writes it
                        // again.
                        File.Delete(Application.StartupPath + "\\temp\\" + dt2.Rows[0]["fileName"].ToString());
                    }
                    dt2.Dispose();
                }
            }
            dt.Dispose();
        }

        /// <summary>
        /// Starts false for each form instance; grid1_RowsRemoved sets it when lines are removed.
        /// </summary>
        private bool rowDeleted = false;
    }
}
