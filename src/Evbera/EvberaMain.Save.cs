/*
 * Saves a till sales invoice of type "evbera" from the form. It first applies a trial limit and
 * checks the form inputs. When status is "new", it inserts a header, one body line per grid2 row,
 * a user-history row, an optional receipt with its bank rows, and the accounting postings. When
 * status is "edit", it deletes the stored invoice's postings, lines, header and receipt, then
 * rebuilds them under a new header pk that keeps the old invoice code. Order matters in both
 * paths: the header is inserted and its pk read before the lines, and the receipt before its bank
 * rows and the voucher postings.
 */
namespace Evbera
{
    using Public;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class EvberaMain : Form
    {
        /// <summary>
        /// Click handler that runs the whole save. The status field picks the path. If status is
        /// neither "new" nor "edit", the inputs are still validated, but nothing is saved, and the
        /// print prompt and success message still appear.
        /// </summary>
        private void buttonX72_Click(object sender, EventArgs e)
        {
            // Every failure lands in the catch below, which shows only the exception message. That
            // includes a missing row read through Rows[0], such as an unknown contact, product or
            // depot. Inserts made before the failure are not undone by this method.
            try
            {
                if (!PublicVars.hasLock)
                {
                    DataTable table = new DataTable();
                    table = DBManagement.MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = 'evbera' and fpCode = " + PublicVars.fpCode);
                    // Trial limit. Without a hardware lock, once this fpCode already holds 16
                    // (0x10) or more evbera invoices, the ExamVersion dialog opens and nothing is
                    // saved. The count runs before any input check, so the limit applies even to
                    // an incomplete invoice.
                    if (((table.Rows.Count >= 1) && (Convert.ToInt64(table.Rows[0]["co"]) >= 0x10L)) && !PublicVars.hasLock)
                    {
                        new ExamVersion().ShowDialog();
                        return;
                    }
                }
                // Validation stops at the first failing check, shows a warning and focuses that
                // control, and nothing is written. The checks run in order: at least one grid
                // line, a till chosen in radDropDownList5, a bank when cash is entered, and a
                // customer in comboBox1.
                if (this.grid2.Rows.Count < 1)
                {
                    MessageBox.Show("فاکتور ناقص است . بدنه فاکتور هنوز وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.grid2.Focus();
                }
                else if (this.radDropDownList5.SelectedIndex == -1)
                {
                    MessageBox.Show("صندوق انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.radDropDownList5.Focus();
                }
                else if (((this.naqdPriceTXT.Text != string.Empty) && (Convert.ToDouble(this.naqdPriceTXT.SimpleText) > 0.0)) && (this.radDropDownList1.SelectedIndex == -1))
                {
                    // The && short-circuits, so SimpleText is converted only when Text is
                    // non-empty. A bank in radDropDownList1 is required only when the cash amount
                    // is above zero; a cash amount of 0 lets the save go on without a bank.
                    MessageBox.Show("بانک انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.radDropDownList1.Focus();
                }
                else if (this.comboBox1.SelectedIndex == -1)
                {
                    MessageBox.Show("مشتری را انتخاب نمائید ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.comboBox1.Focus();
                }
                else
                {
                    int rowIndex = 0;
                    while (rowIndex < this.grid2.Rows.Count)
                    {
                        if ((this.grid2["quantity2", rowIndex].Value == null) || (this.grid2["uniqPrice2", rowIndex].Value == null))
                        {
                            MessageBox.Show("تعداد یا مبلغ واحد در خط شماره " + (rowIndex + 1) + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        rowIndex++;
                    }
                    // DataValidation runs only after every line has passed the quantity and price
                    // check above. A false result stops the save before any database write.
                    if (!this.DataValidation())
                    {
                        MessageBox.Show("اطلاعات به صورت صحیح وارد نشده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // New invoice: it gets a fresh code and pk. Everything below in this block
                    // links to headerID, which is read back after the header insert.
                    if (this.status == "new")
                    {
                        DataTable dt = new DataTable();
                        // Reads the chosen customer's contact row. Address, economic code,
                        // national code and phone are copied from it onto the header, so the
                        // header keeps its own copy of them.
                        dt = DBManagement.MainAction.PublicSelect("select * from contacts where pk = " + this.combo1PK[this.comboBox1.SelectedIndex] + " and fpCode = " + PublicVars.fpCode);
                        DBManagement.MainDB.FactorHeader header = new DBManagement.MainDB.FactorHeader();
                        header.Reset();
                        // dailyCode is computed for the date picked in calendar2, not for today's
                        // date.
                        header.dailyCode = Class1.maxNumberDailyCode("dailyCode", "factorHeader", this.calendar2.GetDate());
                        header.address = dt.Rows[0]["HAHomeAddress"].ToString();
                        header.afPercent = this.afPercent;
                        header.afPrice = Convert.ToDouble(this.nTextBox5.SimpleText);
                        // afTypeAll is 1 when the total in nTextBox5 is positive and 0 otherwise.
                        // For example, 0 gives 0 and 150 gives 1. takhfifTypeAll below follows the
                        // same rule with nTextBox2.
                        if (Convert.ToDouble(this.nTextBox5.SimpleText) > 0.0)
                        {
                            header.afTypeAll = 1;
                        }
                        else
                        {
                            header.afTypeAll = 0;
                        }
                        header.baseCode = "0";
                        // The code comes from maxNumberFactor for the "evbera" type in this
                        // fpCode. The pk lookup after the insert filters on this same code, so it
                        // must be set before Insert.
                        header.code = Class1.maxNumberFactor("evbera", PublicVars.fpCode);
                        header.customerPK = this.combo1PK[this.comboBox1.SelectedIndex];
                        // The stored date joins calendar2's date with the current clock time. The
                        // separate time field holds the clock time alone.
                        header.date = this.calendar2.GetDate() + " " + Class1.GetCurrentTime();
                        header.description = "فاکتور صادره از صندوق فروشگاهی";
                        header.eqtesadiCode = dt.Rows[0]["HOEQtesadiCode"].ToString();
                        header.factorType = "evbera";
                        header.fpCode = PublicVars.fpCode;
                        header.nationalCode = dt.Rows[0]["HANationalCode"].ToString();
                        header.takhfifPriceAll = Convert.ToDouble(this.nTextBox2.SimpleText);
                        if (Convert.ToDouble(this.nTextBox2.SimpleText) > 0.0)
                        {
                            header.takhfifTypeAll = 1;
                        }
                        else
                        {
                            header.takhfifTypeAll = 0;
                        }
                        header.tel = dt.Rows[0]["HAhomeTel"].ToString();
                        header.time = Class1.GetCurrentTime();
                        // hamlPrice is read from nTextBox4 and servicePrice from nTextBox3. Both
                        // are stored on the header as plain doubles.
                        header.hamlPrice = Convert.ToDouble(this.nTextBox4.SimpleText);
                        header.servicePrice = Convert.ToDouble(this.nTextBox3.SimpleText);
                        // The header must be inserted before its pk is read back and before any
                        // body line, receipt or posting refers to it.
                        header.Insert(PublicVars.publicConString);
                        // numberer is used only for the maxNumber calls on the daryaft table
                        // further down.
                        Class1 numberer = new Class1();
                        // The header inserted just above is looked up by its period, code and
                        // type, so a header another user adds meanwhile is not taken for it.
                        long headerID = Convert.ToInt64(ParamSql.Scalar("select max(pk) from factorHeader where fpCode = @p0 and code = @p1 and factorType = @p2", header.fpCode, header.code, header.factorType));
                        // UsersHistory is reached through the type rather than as a new object.
                        // Reset is called before its fields are filled and Insert writes them, and
                        // the edit path repeats this sequence.
                        DBManagement.MainDB.UsersHistory.Reset();
                        DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                        // maxNumberFactor is called again after the header insert, and that value
                        // less one is the invoice number written into the log text. string.Concat
                        // turns comboBox1.SelectedItem into text through its ToString.
                        DBManagement.MainDB.UsersHistory.UsersHistory_description = string.Concat(new object[] { "ایجاد فاکتور فروش صندوق شماره ", Class1.maxNumberFactor("evbera", PublicVars.fpCode) - 1L, " مربوط به ", this.comboBox1.SelectedItem });
                        DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                        DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                        DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                        DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                        DBManagement.MainDB.UsersHistory.UsersHistory_source = "evbera";
                        DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
                        rowIndex = 0;
                        // One FactorBody is inserted per grid2 row, in grid order. Every line
                        // carries headerCode = headerID.
                        while (rowIndex < this.grid2.Rows.Count)
                        {
                            DBManagement.MainDB.FactorBody body = new DBManagement.MainDB.FactorBody();
                            body.Reset();
                            // Tax fields and the big-unit quantity are zeroed on every line. Tax
                            // is carried only by the header's afPrice and afPercent.
                            body.af = 0L;
                            body.afPercent = 0.0;
                            body.afPrice = 0.0;
                            body.bigUnitquantity = 0.0;
                            DataTable productTbl = new DataTable();
                            // Picks the depot. The product's defualtDepo is used when that pk
                            // exists among this fpCode's depots; otherwise the first depo row of
                            // this fpCode is used. If the fpCode has no depots at all, Rows[0]
                            // throws and the catch reports it.
                            productTbl = DBManagement.MainAction.PublicSelect("select defualtDepo from products where pk = " + Convert.ToInt64(this.grid2["pk2", rowIndex].Value).ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                            DataTable depoTbl = new DataTable();
                            depoTbl = DBManagement.MainAction.PublicSelect("select pk from depo where pk = " + productTbl.Rows[0]["defualtDepo"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                            if (depoTbl.Rows.Count < 1)
                            {
                                DataTable allDepoTbl = new DataTable();
                                allDepoTbl = DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode);
                                body.depoPK = Convert.ToInt64(allDepoTbl.Rows[0]["pk"]);
                            }
                            else
                            {
                                body.depoPK = Convert.ToInt64(productTbl.Rows[0]["defualtDepo"]);
                            }
                            body.description = "صادره از صندوق فروشگاهی";
                            body.fpCode = PublicVars.fpCode;
                            body.headerCode = headerID;
                            // Quantity and unit prices are read from the cells' Tag, while the
                            // discount columns are read from Value. Both littleUnitQuantity and
                            // quantity get the same Tag number.
                            body.littleUnitQuantity = Convert.ToDouble(this.grid2["quantity2", rowIndex].Tag);
                            body.productPK = Convert.ToInt64(this.grid2["pk2", rowIndex].Value);
                            body.quantity = Convert.ToDouble(this.grid2["quantity2", rowIndex].Tag);
                            body.recordType = "evbera";
                            double discount = 0.0;
                            if ((Convert.ToDouble(this.grid2["takhfifPercent2", rowIndex].Value) == 0.0) && (Convert.ToDouble(this.grid2["takhfifPrice2", rowIndex].Value) == 0.0))
                            {
                                body.takhfifPrice = 0L;
                                body.takhfifType = 0L;
                                discount = 0.0;
                            }
                            // A positive percent column wins and sets takhfifType 2. Otherwise a
                            // positive amount column sets type 1. Convert.ToInt64 rounds to the
                            // nearest whole number, halves to even, so 12.5 is stored as 12.
                            if (Convert.ToDouble(this.grid2["takhfifPercent2", rowIndex].Value) > 0.0)
                            {
                                body.takhfifPrice = Convert.ToInt64(this.grid2["takhfifPercent2", rowIndex].Value);
                                body.takhfifType = 2L;
                                // discount is the number stored in takhfifPrice, whichever column
                                // it came from. It is subtracted from the unit price below.
                                discount = body.takhfifPrice;
                            }
                            else if (Convert.ToDouble(this.grid2["takhfifPrice2", rowIndex].Value) > 0.0)
                            {
                                body.takhfifPrice = Convert.ToInt64(this.grid2["takhfifPrice2", rowIndex].Value);
                                body.takhfifType = 1L;
                                discount = body.takhfifPrice;
                            }
                            // uniqPrice and totalPrice1 are rounded to long from their cell Tags.
                            body.uniqPrice = Convert.ToInt64(this.grid2["uniqPrice2", rowIndex].Tag);
                            body.totalPrice1 = Convert.ToInt64(this.grid2["totalPrice1_2", rowIndex].Tag);
                            // With no discount, totalPrice2 is quantity times unit price. For
                            // example, quantity Tag 3 and uniqPrice2 Tag 1000 give 3000. With an
                            // amount discount of 100 and uniqPriceWOutTakhfif 1000, it is (1000 -
                            // 100) * 3 = 2700. Each factor is rounded to long before the multiply.
                            if ((Convert.ToDouble(this.grid2["takhfifPercent2", rowIndex].Value) == 0.0) && (Convert.ToDouble(this.grid2["takhfifPrice2", rowIndex].Value) == 0.0))
                            {
                                body.totalPrice2 = Convert.ToInt64(this.grid2["quantity2", rowIndex].Tag) * Convert.ToInt64(this.grid2["uniqPrice2", rowIndex].Tag);
                            }
                            else
                            {
                                body.totalPrice2 = Convert.ToInt64((double)(Convert.ToDouble(this.grid2["uniqPriceWOutTakhfif", rowIndex].Tag) - discount)) * Convert.ToInt64(this.grid2["quantity2", rowIndex].Tag);
                            }
                            // totalPrice3 comes from the Tag of the column named totalPrice2, not
                            // from the body field just computed.
                            body.totalPrice3 = Convert.ToInt64(this.grid2["totalPrice2", rowIndex].Tag);
                            // productTbl is reused for a second products query. The product's
                            // scale column becomes the line's unitPK.
                            productTbl = DBManagement.MainAction.PublicSelect("select scale from products where products.pk = " + Convert.ToInt64(this.grid2["pk2", rowIndex].Value).ToString() + " and products.fpCode = " + PublicVars.fpCode.ToString());
                            body.unitPK = Convert.ToInt64(productTbl.Rows[0]["scale"]);
                            body.Insert(PublicVars.publicConString);
                            rowIndex++;
                        }
                        // A receipt is written when the cash amount is positive or any bankPrices
                        // row has a positive price.
                        bool hasPayment = false;
                        if ((this.naqdPriceTXT.Text != string.Empty) && (Convert.ToDouble(this.naqdPriceTXT.SimpleText) > 0.0))
                        {
                            hasPayment = true;
                        }
                        double bankTotal = 0.0;
                        // bankTotal sums only the positive bank prices. For example, rows of 500,
                        // 0 and 300 give 800, and hasPayment becomes true.
                        for (rowIndex = 0; rowIndex < this.bankPrices.Rows.Count; rowIndex++)
                        {
                            if (Convert.ToInt64(this.bankPrices.Rows[rowIndex]["price"]) > 0L)
                            {
                                bankTotal += Convert.ToDouble(this.bankPrices.Rows[rowIndex]["price"]);
                                hasPayment = true;
                            }
                        }
                        // daryaftID stays 0 when there is no payment. The voucher postings that
                        // use it run only when cash or bankTotal is positive, and either of those
                        // has already made hasPayment true.
                        long daryaftID = 0L;
                        if (hasPayment)
                        {
                            // The receipt records the bank total, the cash amount and the till
                            // from the Tag of radDropDownList5's selected item. It links to
                            // headerID with source "evbera", which is the key the edit path uses
                            // to find it again.
                            DBManagement.MainDB.Daryaft.Reset();
                            DBManagement.MainDB.Daryaft.Daryaft_asnad = 0.0;
                            DBManagement.MainDB.Daryaft.Daryaft_bankBank = 0L;
                            DBManagement.MainDB.Daryaft.Daryaft_bankPrice = bankTotal;
                            DBManagement.MainDB.Daryaft.Daryaft_code = numberer.maxNumber("code", "daryaft", PublicVars.fpCode, PublicVars.publicConString);
                            DBManagement.MainDB.Daryaft.Daryaft_createDate = Class1.GetCurrentDate();
                            DBManagement.MainDB.Daryaft.Daryaft_customerPK = this.combo1PK[this.comboBox1.SelectedIndex];
                            // The receipt's date is today's date plus the time, unlike the
                            // header's date, which uses calendar2.
                            DBManagement.MainDB.Daryaft.Daryaft_date = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
                            DBManagement.MainDB.Daryaft.Daryaft_fpCode = PublicVars.fpCode;
                            DBManagement.MainDB.Daryaft.Daryaft_naqd = Convert.ToDouble(this.naqdPriceTXT.SimpleText);
                            DBManagement.MainDB.Daryaft.Daryaft_naqdDescription = "سند دریافت صندوق فروشگاهی";
                            DBManagement.MainDB.Daryaft.Daryaft_relatedFactorPK = headerID;
                            DBManagement.MainDB.Daryaft.Daryaft_relatedFactorSource = "evbera";
                            DBManagement.MainDB.Daryaft.Daryaft_evberaPK = Convert.ToInt64(this.radDropDownList5.SelectedItem.Tag);
                            DBManagement.MainDB.Daryaft.Daryaft_shenavar = "";
                            DBManagement.MainDB.Daryaft.Daryaft_takhfifPrice = 0.0;
                            DBManagement.MainDB.Daryaft.Daryaft_time = Class1.GetCurrentTime();
                            DBManagement.MainDB.Daryaft.Daryaft_userPKCreate = Convert.ToInt64(PublicVars.userPK);
                            DBManagement.MainDB.Daryaft.Insert(PublicVars.publicConString);
                            // daryaftID is the value maxNumber returns for pk, less one. The bank
                            // rows and voucher postings below take it as the receipt just
                            // inserted.
                            daryaftID = numberer.maxNumber("pk", "daryaft", PublicVars.fpCode, PublicVars.publicConString) - 1L;
                            // One DaryaftBank row is written per bank line with a positive price,
                            // each linked to daryaftID. Lines with a zero price are skipped.
                            for (rowIndex = 0; rowIndex < this.bankPrices.Rows.Count; rowIndex++)
                            {
                                if (Convert.ToDouble(this.bankPrices.Rows[rowIndex]["price"]) > 0.0)
                                {
                                    DBManagement.MainDB.DaryaftBank.Reset();
                                    DBManagement.MainDB.DaryaftBank.DaryaftBank_bankPK = Convert.ToInt64(this.bankPrices.Rows[rowIndex]["bankPK"]);
                                    DBManagement.MainDB.DaryaftBank.DaryaftBank_daryaftPK = daryaftID;
                                    DBManagement.MainDB.DaryaftBank.DaryaftBank_fpCode = PublicVars.fpCode;
                                    DBManagement.MainDB.DaryaftBank.DaryaftBank_price = Convert.ToDouble(this.bankPrices.Rows[rowIndex]["price"]);
                                    DBManagement.MainDB.DaryaftBank.Insert(PublicVars.publicConString);
                                }
                            }
                        }
                        // orderTbl starts empty, and this same instance is passed to each posting
                        // call that takes one. HazinehHamlTotal and HazinehServiceTotal take no
                        // table.
                        DataTable orderTbl = new DataTable();
                        // The cash posting runs only for a positive cash amount, and the bank
                        // posting only when bankTotal is positive. The six calls keyed by headerID
                        // always run, in this order.
                        if ((this.naqdPriceTXT.Text != string.Empty) && (Convert.ToDouble(this.naqdPriceTXT.SimpleText) > 0.0))
                        {
                            SodooreAsnad.DaryaftNaqd(daryaftID, orderTbl, PublicVars.fpCode);
                        }
                        if (bankTotal > 0.0)
                        {
                            SodooreAsnad.DaryaftBank(daryaftID, orderTbl, PublicVars.fpCode);
                        }
                        SodooreAsnad.Foroosh(headerID.ToString(), orderTbl, PublicVars.fpCode);
                        SodooreAsnad.TakhfifatForoosh(headerID.ToString(), orderTbl, PublicVars.fpCode);
                        SodooreAsnad.TakhfifatForooshTotal(headerID.ToString(), orderTbl, PublicVars.fpCode);
                        SodooreAsnad.AFForoosh(headerID.ToString(), orderTbl, PublicVars.fpCode);
                        SodooreAsnad.HazinehHamlTotal(headerID.ToString(), PublicVars.fpCode);
                        SodooreAsnad.HazinehServiceTotal(headerID.ToString(), PublicVars.fpCode);
                    }
                    // Edit: the stored invoice identified by headerPK is torn down, then written
                    // again with a new pk but its old code.
                    if (this.status == "edit")
                    {
                        DataTable tbl = new DataTable();
                        // Postings tied to headerPK are removed under each listed type number
                        // before anything is rebuilt. The new postings at the end of this block
                        // are keyed by newHeaderID instead.
                        SodooreAsnad.Delete(headerPK, 4, PublicVars.fpCode);
                        SodooreAsnad.Delete(headerPK, 8, PublicVars.fpCode);
                        SodooreAsnad.Delete(headerPK, 12, PublicVars.fpCode);
                        SodooreAsnad.Delete(headerPK, 16, PublicVars.fpCode);
                        SodooreAsnad.Delete(headerPK, 20, PublicVars.fpCode);
                        SodooreAsnad.Delete(headerPK, 46, PublicVars.fpCode);
                        SodooreAsnad.Delete(headerPK, 47, PublicVars.fpCode);
                        // The old code must be read before the header row is deleted below. It is
                        // reused as header2.code, so the edited invoice keeps its number.
                        tbl = DBManagement.MainAction.PublicSelect("select code from factorHeader where pk = " + headerPK + " and fpCode = " + PublicVars.fpCode);
                        long factorCode = Convert.ToInt64(tbl.Rows[0]["code"]);
                        tbl = DBManagement.MainAction.PublicSelect("select pk from factorbody where headerCode = " + headerPK + " and fpCode = " + PublicVars.fpCode);
                        // The old body lines and header are deleted only when the header has at
                        // least one body row. Each line's cost-of-goods entries (type 44, posted per
                        // line) go first.
                        if (tbl.Rows.Count >= 1)
                        {
                            for (int i = 0; i < tbl.Rows.Count; i++)
                            {
                                SodooreAsnad.Delete(Convert.ToInt64(tbl.Rows[i]["pk"]), 44, PublicVars.fpCode, "foroosh");
                            }
                            DBManagement.MainAction.PublicIUD("delete from factorbody where headerCode = " + headerPK + " and fpCode  = " + PublicVars.fpCode);
                            DBManagement.MainAction.PublicIUD("delete from factorheader where pk = " + headerPK + " and fpCode  = " + PublicVars.fpCode);
                        }
                        // The old receipt is found by relatedFactorSource 'evbera' and headerPK.
                        // Only the first match is removed, as the till's delete removes it: its
                        // voucher lines, its bank rows and the receipt itself.
                        tbl = DBManagement.MainAction.PublicSelect("select * from daryaft where relatedFactorSource = 'evbera' and relatedFactorPK = " + headerPK + " and fpCode = " + PublicVars.fpCode);
                        if (tbl.Rows.Count >= 1)
                        {
                            // DeleteDaryaftSanad takes the receipt's pk. It runs before the new
                            // receipt is inserted, so the maxNumber calls below see the table
                            // without the old row.
                            Class1.DeleteDaryaftSanad(Convert.ToInt64(tbl.Rows[0]["pk"]));
                        }
                        // The customer is re-read from comboBox1's current choice, so a customer
                        // changed during the edit is copied onto the new header.
                        tbl = DBManagement.MainAction.PublicSelect("select * from contacts where pk = " + this.combo1PK[this.comboBox1.SelectedIndex] + " and fpCode = " + PublicVars.fpCode);
                        DBManagement.MainDB.FactorHeader header2 = new DBManagement.MainDB.FactorHeader();
                        header2.Reset();
                        // Unlike code, dailyCode is computed afresh for calendar2's date rather
                        // than kept from the old header.
                        header2.dailyCode = Class1.maxNumberDailyCode("dailyCode", "factorHeader", this.calendar2.GetDate());
                        header2.address = tbl.Rows[0]["HAHomeAddress"].ToString();
                        header2.afPercent = this.afPercent;
                        header2.afPrice = Convert.ToDouble(this.nTextBox5.SimpleText);
                        if (Convert.ToDouble(this.nTextBox5.SimpleText) > 0.0)
                        {
                            header2.afTypeAll = 1;
                        }
                        else
                        {
                            header2.afTypeAll = 0;
                        }
                        header2.baseCode = "0";
                        // header2.code is the factorCode read before deletion, where the new path
                        // asks maxNumberFactor for a fresh code instead.
                        header2.code = factorCode;
                        header2.customerPK = this.combo1PK[this.comboBox1.SelectedIndex];
                        header2.date = this.calendar2.GetDate() + " " + Class1.GetCurrentTime();
                        header2.description = "فاکتور صادره از صندوق فروشگاهی";
                        header2.eqtesadiCode = tbl.Rows[0]["HOEQtesadiCode"].ToString();
                        header2.factorType = "evbera";
                        header2.fpCode = PublicVars.fpCode;
                        header2.nationalCode = tbl.Rows[0]["HANationalCode"].ToString();
                        header2.takhfifPriceAll = Convert.ToDouble(this.nTextBox2.SimpleText);
                        if (Convert.ToDouble(this.nTextBox2.SimpleText) > 0.0)
                        {
                            header2.takhfifTypeAll = 1;
                        }
                        else
                        {
                            header2.takhfifTypeAll = 0;
                        }
                        header2.tel = tbl.Rows[0]["HAhomeTel"].ToString();
                        header2.time = Class1.GetCurrentTime();
                        header2.hamlPrice = Convert.ToDouble(this.nTextBox4.SimpleText);
                        header2.servicePrice = Convert.ToDouble(this.nTextBox3.SimpleText);
                        header2.Insert(PublicVars.publicConString);
                        // numberer2 serves only the daryaft maxNumber calls of this edit path.
                        Class1 numberer2 = new Class1();
                        // As in the new-invoice path, header2 is looked up by its period, code
                        // and type. The re-inserted header gets a new pk, so the body lines and
                        // the receipt below use newHeaderID rather than headerPK.
                        long newHeaderID = Convert.ToInt64(ParamSql.Scalar("select max(pk) from factorHeader where fpCode = @p0 and code = @p1 and factorType = @p2", header2.fpCode, header2.code, header2.factorType));
                        DBManagement.MainDB.UsersHistory.Reset();
                        DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                        // The log text uses factorCode directly, which is the number the invoice
                        // already had.
                        DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح فاکتور فروش صندوق شماره " + factorCode + " مربوط به " + this.comboBox1.SelectedItem;
                        DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                        DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                        DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                        DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                        DBManagement.MainDB.UsersHistory.UsersHistory_source = "evbera";
                        DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
                        rowIndex = 0;
                        // Lines are rebuilt from the current grid2 contents and linked to
                        // newHeaderID. The lines deleted above are not copied.
                        while (rowIndex < this.grid2.Rows.Count)
                        {
                            DBManagement.MainDB.FactorBody body2 = new DBManagement.MainDB.FactorBody();
                            body2.Reset();
                            body2.af = 0L;
                            body2.afPercent = 0.0;
                            body2.afPrice = 0.0;
                            body2.bigUnitquantity = 0.0;
                            DataTable productTbl2 = new DataTable();
                            productTbl2 = DBManagement.MainAction.PublicSelect("select defualtDepo from products where pk = " + Convert.ToInt64(this.grid2["pk2", rowIndex].Value).ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                            DataTable depoTbl2 = new DataTable();
                            depoTbl2 = DBManagement.MainAction.PublicSelect("select pk from depo where pk = " + productTbl2.Rows[0]["defualtDepo"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                            if (depoTbl2.Rows.Count < 1)
                            {
                                DataTable allDepoTbl2 = new DataTable();
                                allDepoTbl2 = DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode);
                                body2.depoPK = Convert.ToInt64(allDepoTbl2.Rows[0]["pk"]);
                            }
                            else
                            {
                                body2.depoPK = Convert.ToInt64(productTbl2.Rows[0]["defualtDepo"]);
                            }
                            body2.description = "صادره از فاکتور فروشگاهی";
                            body2.fpCode = PublicVars.fpCode;
                            body2.headerCode = newHeaderID;
                            body2.littleUnitQuantity = Convert.ToDouble(this.grid2["quantity2", rowIndex].Tag);
                            body2.productPK = Convert.ToInt64(this.grid2["pk2", rowIndex].Value);
                            body2.quantity = Convert.ToDouble(this.grid2["quantity2", rowIndex].Tag);
                            body2.recordType = "evbera";
                            double discount2 = 0.0;
                            // The discount mapping matches the new path: the percent column wins
                            // as type 2, then the amount column as type 1, and otherwise type 0
                            // with discount2 = 0.
                            if ((Convert.ToDouble(this.grid2["takhfifPercent2", rowIndex].Value) == 0.0) && (Convert.ToDouble(this.grid2["takhfifPrice2", rowIndex].Value) == 0.0))
                            {
                                body2.takhfifPrice = 0L;
                                body2.takhfifType = 0L;
                                discount2 = 0.0;
                            }
                            if (Convert.ToDouble(this.grid2["takhfifPercent2", rowIndex].Value) > 0.0)
                            {
                                body2.takhfifPrice = Convert.ToInt64(this.grid2["takhfifPercent2", rowIndex].Value);
                                body2.takhfifType = 2L;
                                discount2 = body2.takhfifPrice;
                            }
                            else if (Convert.ToDouble(this.grid2["takhfifPrice2", rowIndex].Value) > 0.0)
                            {
                                body2.takhfifPrice = Convert.ToInt64(this.grid2["takhfifPrice2", rowIndex].Value);
                                body2.takhfifType = 1L;
                                discount2 = body2.takhfifPrice;
                            }
                            body2.uniqPrice = Convert.ToInt64(this.grid2["uniqPrice2", rowIndex].Tag);
                            body2.totalPrice1 = Convert.ToInt64(this.grid2["totalPrice1_2", rowIndex].Tag);
                            // A single formula serves both cases here, based on uniqPrice2's Tag
                            // rather than uniqPriceWOutTakhfif. With no discount, discount2 is 0,
                            // so quantity 3 at 1000 gives 3000. An amount discount of 100 gives
                            // (1000 - 100) * 3 = 2700.
                            body2.totalPrice2 = Convert.ToInt64((double)(Convert.ToDouble(this.grid2["uniqPrice2", rowIndex].Tag) - discount2)) * Convert.ToInt64(this.grid2["quantity2", rowIndex].Tag);
                            body2.totalPrice3 = Convert.ToInt64(this.grid2["totalPrice2", rowIndex].Tag);
                            productTbl2 = DBManagement.MainAction.PublicSelect("select scale from products where products.pk = " + Convert.ToInt64(this.grid2["pk2", rowIndex].Value).ToString() + " and products.fpCode = " + PublicVars.fpCode.ToString());
                            body2.unitPK = Convert.ToInt64(productTbl2.Rows[0]["scale"]);
                            body2.Insert(PublicVars.publicConString);
                            rowIndex++;
                        }
                        // The payment test and bank total follow the new path. For example, bank
                        // rows of 500 and 300 give bankTotal2 = 800.
                        bool hasPayment2 = false;
                        if ((this.naqdPriceTXT.Text != string.Empty) && (Convert.ToDouble(this.naqdPriceTXT.SimpleText) > 0.0))
                        {
                            hasPayment2 = true;
                        }
                        double bankTotal2 = 0.0;
                        for (rowIndex = 0; rowIndex < this.bankPrices.Rows.Count; rowIndex++)
                        {
                            if (Convert.ToInt64(this.bankPrices.Rows[rowIndex]["price"]) > 0L)
                            {
                                bankTotal2 += Convert.ToDouble(this.bankPrices.Rows[rowIndex]["price"]);
                                hasPayment2 = true;
                            }
                        }
                        long daryaftID2 = 0L;
                        if (hasPayment2)
                        {
                            DBManagement.MainDB.Daryaft.Reset();
                            DBManagement.MainDB.Daryaft.Daryaft_asnad = 0.0;
                            DBManagement.MainDB.Daryaft.Daryaft_bankBank = 0L;
                            DBManagement.MainDB.Daryaft.Daryaft_bankPrice = bankTotal2;
                            DBManagement.MainDB.Daryaft.Daryaft_code = numberer2.maxNumber("code", "daryaft", PublicVars.fpCode, PublicVars.publicConString);
                            DBManagement.MainDB.Daryaft.Daryaft_createDate = Class1.GetCurrentDate();
                            DBManagement.MainDB.Daryaft.Daryaft_customerPK = this.combo1PK[this.comboBox1.SelectedIndex];
                            // Here the receipt date is today's date alone, without the time
                            // appended in the new path.
                            DBManagement.MainDB.Daryaft.Daryaft_date = Class1.GetCurrentDate();
                            DBManagement.MainDB.Daryaft.Daryaft_fpCode = PublicVars.fpCode;
                            DBManagement.MainDB.Daryaft.Daryaft_naqd = Convert.ToDouble(this.naqdPriceTXT.SimpleText);
                            DBManagement.MainDB.Daryaft.Daryaft_naqdDescription = "سند دریافت صندوق فروشگاهی";
                            // The rebuilt receipt links to newHeaderID, so a later edit finds it
                            // by that pk.
                            DBManagement.MainDB.Daryaft.Daryaft_relatedFactorPK = newHeaderID;
                            DBManagement.MainDB.Daryaft.Daryaft_relatedFactorSource = "evbera";
                            DBManagement.MainDB.Daryaft.Daryaft_evberaPK = Convert.ToInt64(this.radDropDownList5.SelectedItem.Tag);
                            DBManagement.MainDB.Daryaft.Daryaft_shenavar = "";
                            DBManagement.MainDB.Daryaft.Daryaft_takhfifPrice = 0.0;
                            DBManagement.MainDB.Daryaft.Daryaft_time = Class1.GetCurrentTime();
                            DBManagement.MainDB.Daryaft.Daryaft_userPKCreate = Convert.ToInt64(PublicVars.userPK);
                            DBManagement.MainDB.Daryaft.Insert(PublicVars.publicConString);
                            // daryaftID2 is derived like daryaftID, as maxNumber on pk less one,
                            // and links the bank rows and postings below.
                            daryaftID2 = numberer2.maxNumber("pk", "daryaft", PublicVars.fpCode, PublicVars.publicConString) - 1L;
                            for (rowIndex = 0; rowIndex < this.bankPrices.Rows.Count; rowIndex++)
                            {
                                if (Convert.ToDouble(this.bankPrices.Rows[rowIndex]["price"]) > 0.0)
                                {
                                    DBManagement.MainDB.DaryaftBank.Reset();
                                    DBManagement.MainDB.DaryaftBank.DaryaftBank_bankPK = Convert.ToInt64(this.bankPrices.Rows[rowIndex]["bankPK"]);
                                    DBManagement.MainDB.DaryaftBank.DaryaftBank_daryaftPK = daryaftID2;
                                    DBManagement.MainDB.DaryaftBank.DaryaftBank_fpCode = PublicVars.fpCode;
                                    DBManagement.MainDB.DaryaftBank.DaryaftBank_price = Convert.ToDouble(this.bankPrices.Rows[rowIndex]["price"]);
                                    DBManagement.MainDB.DaryaftBank.Insert(PublicVars.publicConString);
                                }
                            }
                        }
                        // Postings are rebuilt for the new receipt and the new header pk, with the
                        // same conditions and order as the new path.
                        DataTable orderTbl2 = new DataTable();
                        if ((this.naqdPriceTXT.Text != string.Empty) && (Convert.ToDouble(this.naqdPriceTXT.SimpleText) > 0.0))
                        {
                            SodooreAsnad.DaryaftNaqd(daryaftID2, orderTbl2, PublicVars.fpCode);
                        }
                        if (bankTotal2 > 0.0)
                        {
                            SodooreAsnad.DaryaftBank(daryaftID2, orderTbl2, PublicVars.fpCode);
                        }
                        SodooreAsnad.Foroosh(newHeaderID.ToString(), orderTbl2, PublicVars.fpCode);
                        SodooreAsnad.TakhfifatForoosh(newHeaderID.ToString(), orderTbl2, PublicVars.fpCode);
                        SodooreAsnad.TakhfifatForooshTotal(newHeaderID.ToString(), orderTbl2, PublicVars.fpCode);
                        SodooreAsnad.AFForoosh(newHeaderID.ToString(), orderTbl2, PublicVars.fpCode);
                        SodooreAsnad.HazinehHamlTotal(newHeaderID.ToString(), PublicVars.fpCode);
                        SodooreAsnad.HazinehServiceTotal(newHeaderID.ToString(), PublicVars.fpCode);
                    }
                    // The print prompt follows either save path. Answering yes calls print1 with
                    // "direct".
                    if (MessageBox.Show("آیا فاکتور چاپ شود؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        this.print1("direct");
                    }
                    Class1.SuccessMessage();
                    // With status empty, a later click runs neither save path unless status is set
                    // again. toolStripButton1's click handler is then invoked in code.
                    this.status = string.Empty;
                    this.toolStripButton1.PerformClick();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
    }
}
