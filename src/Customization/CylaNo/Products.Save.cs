/*
 * Saves the product form. One toolbar click first refuses the save when no lock is present and the
 * company already has 16 products. It then commits pending grid edits, checks the required fields
 * and fills blank numeric boxes. The status field ("new" or "edit") selects one of two branches.
 * The new branch inserts the product and its linked structure, order-revision, customer, tab and
 * bazoo rows. The edit branch updates the product row and replaces each linked row by deleting and
 * reinserting it. Both branches then rewrite the size grid, reload the product list and clear
 * status, afterSelect and the other form state they share.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Globalization;
using Telerik.WinControls.UI;

namespace Customization.CylaNo
{
    public partial class Products : Form
    {
        /// <summary>
        /// Turns user-typed numeric text into a literal that can be placed in SQL text. It parses
        /// with NumberStyles.Float and the invariant culture and writes the value back the same
        /// way, so the decimal point is always a dot whatever culture the machine uses. Text that
        /// does not parse as a number throws, so only numbers reach the query. Empty text also
        /// throws, which is why the blank boxes are set to "0" before the update.
        /// </summary>
        private static string NumericLiteral(string text)
        {
            // Worked values: " 12.50 " becomes "12.50", and "1e3" becomes "1000" because Float
            // allows an exponent. "-3" stays "-3". "1,000" throws, because Float does not include
            // thousands separators. The decimal type keeps the typed scale, so "0.0" comes back as
            // "0.0" and not "0".
            return decimal.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Toolbar save handler. Each failed check shows a message, often moves focus to the field
        /// and returns, and nothing has been written at that point. Both status blocks are plain
        /// ifs, and status is only changed at the very end, so exactly one of them runs for "new"
        /// or "edit". Control then reaches the shared size and reload steps. A refused new save
        /// stops at the pk lookup below. A refused edit does not return, so it still goes through
        /// the size save and the reload for the product selected in grid1.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            // Any exception that no inner try catches ends here and shows its message. The
            // statements that clear status, afterSelect and label7 sit inside this try, so after a
            // failure the form stays in its current mode and the user can correct the input and
            // click again. Rows written before the failure are kept, because nothing here rolls
            // them back.
            try
            {
                // Key of the product that the linked rows and the final GotoSpecificProduct call
                // refer to. The new branch sets it after the product insert. For an edit it is
                // copied from grid1's current row once the edit branch is done.
                Int64 productPK = 0;

                #region اضافه کردن یا ویرایش کالا در صورت استفاده از نسخه رایگان

                // Applies only when PublicVars.hasLock is false. It counts the products stored for
                // the current fpCode. At 16 or more it shows the ExamVersion dialog modally and
                // returns before anything else runs. The check also blocks edits. For example, 15
                // stored products let a save go ahead, while 16 stop both a new product and an
                // edit of an existing one.
                if (!Public.PublicVars.hasLock)
                {
                    DataTable dt1_3 = new DataTable();
                    // The count query groups nothing, so it gives back a single row, which holds 0
                    // when the company has no products. The empty-table branch is therefore only
                    // reached if PublicSelect itself returns no rows.
                    dt1_3 = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from products where fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (dt1_3.Rows.Count < 1)
                    {

                    }
                    else
                    {
                        if (Convert.ToInt64(dt1_3.Rows[0]["co"]) >= 16)
                        {
                            Public.ExamVersion nwf = new Public.ExamVersion();
                            nwf.ShowDialog();
                            return;
                        }
                    }
                }
                #endregion
                // Moves the current cell off the edited column, so a value still being typed in
                // grid7 is committed before the loop below reads it. It is skipped when grid7 has
                // no current cell.
                if (grid7.CurrentCell != null)
                    grid7.CurrentCell = grid7["name7", grid7.CurrentCell.RowIndex];
                // grid7's tick and revision cells are read later by the customer-link loops, so
                // the current-cell move above has to happen before them. Hiding radGridView3 has
                // no effect on the saved data.
                radGridView3.Visible = false;
                // Fills every empty quantity or price cell in grid3 with 0, in both Value and Tag.
                // Cells that already hold a value, including 0, are left alone. Cells that are
                // read later then hold a number and not null.
                for (int i = 0; i < grid3.Rows.Count; i++)
                {
                    if (grid3["quantity", i].Value == null)
                    {
                        grid3["quantity", i].Value = 0;
                        grid3["quantity", i].Tag = 0;
                    }
                    if (grid3["price", i].Value == null)
                    {
                        grid3["price", i].Value = 0;
                        grid3["price", i].Tag = 0;
                    }
                }
                // Moves grid3's current cell to the depo column of the same row so that a cell
                // still being edited is committed. This requires grid3 to have a current cell.
                // Without one, CurrentCell.RowIndex throws, the outer catch shows the message and
                // nothing is saved.
                grid3.CurrentCell = grid3["depo", grid3.CurrentCell.RowIndex];
                DataTable dtC = new DataTable();
                // Only an edit that changes the code is checked for duplicates. The typed code is
                // compared as an Int64 with oldCode. Empty or non-integer text throws here and
                // reaches the outer catch. For example, with oldCode 105, typing 105 skips the
                // query. Typing 107 when another product of this fpCode already has code 107 shows
                // the message, moves focus back to nTextBox1 and stops. New products are checked
                // separately inside the new branch.
                if (status == "edit")
                {
                    if (Convert.ToInt64(nTextBox1.SimpleText) == oldCode)
                    {

                    }
                    else
                    {
                        dtC = Public.DBManagement.MainAction.PublicSelect("select code from products where code = " + NumericLiteral(nTextBox1.SimpleText) + " and fpcode = " + Public.PublicVars.fpCode.ToString());
                        if (dtC.Rows.Count > 0)
                        {
                            MessageBox.Show("این کد قبلا تعریف شده است ، لطفا کد دیگری وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            nTextBox1.Focus();
                            return;
                        }
                    }
                }
                // The duplicate-name warning depends on the tekrariProduct setting of this
                // company. It runs only when that value reads exactly "1". When there is no
                // settings row, or the value is anything else, the same name can be saved again
                // without a prompt.
                dtC = Public.DBManagement.MainAction.PublicSelect("select tekrariProduct from settingselleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                if (dtC.Rows.Count < 1)
                {

                }
                else
                {
                    if (dtC.Rows[0]["tekrariProduct"].ToString() == "1")
                    {
                        DataTable dt2 = new DataTable();
                        // The name is trimmed and each single quote is doubled before it goes into
                        // the literal. For example, O'Hara becomes 'O''Hara'. Whether the match
                        // ignores case depends on the database collation, not on this code.
                        dt2 = Public.DBManagement.MainAction.PublicSelect("select name from products where name  = '" + textBox1.Text.Trim().Replace("'", "''") + "' and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (dt2.Rows.Count < 1)
                        {

                        }
                        else
                        {
                            // When an existing row has the same name, an edit that keeps the name
                            // the product was loaded with is let through silently. An edit that
                            // changes the name, and every new product, gets a Yes/No prompt. Yes
                            // continues the save and No returns with nothing written.
                            if (status == "edit")
                            {
                                // firstName is lower-cased but not trimmed, while the box text is
                                // both. For example, "Pipe" and " pipe " compare equal here. A
                                // firstName loaded with a trailing space would not match, and the
                                // user would then be prompted.
                                if (firstName.ToLower() == textBox1.Text.Trim().ToLower())
                                {

                                }
                                else
                                {
                                    if (MessageBox.Show("این کالا قبلا ثبت شده است آیا می خواهید ادامه دهید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                    {

                                    }
                                    else
                                        return;
                                }
                            }
                            else if (MessageBox.Show("این کالا قبلا ثبت شده است آیا می خواهید ادامه دهید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {

                            }
                            else
                                return;
                        }
                    }
                }
                #region دستکاری شده جدید
                // An empty name, or one made only of spaces, is refused here.
                if (textBox1.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("لطفا نام کالا را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    textBox1.Focus();
                    return;
                }

                // The form-type combo must have at least one item. When it does but nothing is
                // selected, the first item is taken, so combo1FormTypePK[comboBox1.SelectedIndex]
                // is never read at -1. The scale and both brand combos have no default. Each one
                // is reported in turn and stops the save, and only the first missing selection is
                // mentioned.
                if (comboBox1.Items.Count == 0)
                {
                    MessageBox.Show("لطفا انواع فرم را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    comboBox1.Focus();
                    return;
                }
                if (comboBox1.SelectedIndex == -1)
                {
                    comboBox1.SelectedIndex = 0;
                }
                if (comboBox2.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا واحد سنجش را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    comboBox2.Focus();
                    return;
                }
                if (comboBox3.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا برند1 را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    comboBox3.Focus();
                    return;
                }
                if (comboBox6.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا برند2 را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    comboBox6.Focus();
                    return;
                }

                if (nTextBox6.Text == string.Empty)
                {
                    nTextBox6.Text = "0";
                }
                if (nTextBox7.Text == string.Empty)
                {
                    nTextBox7.Text = "0";
                }
                if (nTextBox10.Text == string.Empty)
                {
                    nTextBox10.Text = "0";
                }
                if (nTextBox13.Text == string.Empty)
                {
                    nTextBox13.Text = "0";
                }

                if (nTextBox17.Text == string.Empty)
                {
                    nTextBox17.Text = "0";
                }
                if (nTextBox19.Text == string.Empty)
                {
                    nTextBox19.Text = "0";
                }
                if (nTextBox23.Text == string.Empty)
                {
                    nTextBox23.Text = "0";
                }
                // Gives the fabric-price combo a selection when it has items. When it is empty the
                // index stays -1 and combo7PK[-1] throws. In the new branch that throw is inside a
                // try, so only the structure row is skipped. In the edit branch it reaches the
                // outer catch before anything is deleted.
                if (comboBox7.Items.Count > 0)
                {
                    if (comboBox7.SelectedIndex == -1)
                    {
                        comboBox7.SelectedIndex = 0;
                    }
                }

                // These fields are also given a value because NumericLiteral later parses them
                // into the update SQL, and it throws on empty text.
                if (nTextBox4.Text == string.Empty)
                {
                    nTextBox4.Text = "0";
                }
                if (nTextBox5.Text == string.Empty)
                {
                    nTextBox5.Text = "0";
                }
                // nTextBox3 and nTextBox2 are set to "0.0", not "0", and NumericLiteral keeps that
                // scale. For an empty nTextBox3 the update therefore writes ns = 0.0, and
                // nTextBox2 goes to minforooshPrice the same way.
                if (nTextBox3.Text == string.Empty)
                {
                    nTextBox3.Text = "0.0";
                }

                if (nTextBox2.Text == string.Empty)
                {
                    nTextBox2.Text = "0.0";
                }

                #endregion

                // The Class1 instance is only used by the new branch, where maxNumber supplies the
                // next code and the highest pk for this fpCode from publicConString.
                Public.Class1 nwp = new Public.Class1();

                // New-product branch. It does nothing unless the user has the "productsnew" right.
                // Without it, only a message is shown and the save stops before the size and
                // reload steps below.
                if (status == "new" )//نوع ثبت جدید مورد نظر است
                {
                    if (Public.Class1.HasAccessIUD("productsnew"))
                    {
                        #region عملیات دستکاری

                        DataTable dt2 = new DataTable();
                        // A typed code that already exists for this company is replaced in
                        // nTextBox1 by the maxNumber result. The value actually stored is the
                        // code111 read again just below. That value is also what the pk lookup
                        // after both branches searches for.
                        dt2 = Public.DBManagement.MainAction.PublicSelect("select code from products where code = " + NumericLiteral(nTextBox1.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (dt2.Rows.Count < 1)//کد وارد شده تکراری نیست
                        {

                        }
                        else//کد وارد شده تکراری است
                        {
                            nTextBox1.Text = nwp.maxNumber("Code", "products", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
                        }
                        #region عملیات Save
                        // The history row is written before the product itself. If the product
                        // insert then throws, the history entry for the creation remains. Each
                        // static record here is used as Reset, then its fields are set, then
                        // Insert is called with publicConString. The Reset must come first so that
                        // values from an earlier save on the same static record are not reused.
                        Public.DBManagement.MainDB.UsersHistory.Reset();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ایجاد کالا " + textBox1.Text.Trim();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "products";
                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);



                        // code111 is copied into nTextBox1 because the code that looks up
                        // productPK1 after both branches finds the new row through that box. The
                        // success message also shows this number, so the user sees the code that
                        // was assigned, not the one typed.
                        long code111 = nwp.maxNumber("code", "products", Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                        nTextBox1.Text = code111.ToString();

                        // The new row takes its scale, brand, second-brand and default-depot keys
                        // from the combo*PK arrays at each combo's selected index, and its group
                        // from the groupCode field. A new product has type 1. Sale price, ns,
                        // barcode, the minimum price and the three check-box flags are not set on
                        // this record. They are stored only by the update statement in the edit
                        // branch.
                        Public.DBManagement.MainDB.Products Products = new Public.DBManagement.MainDB.Products();
                        Products.code = code111;
                        Products.group = groupCode;
                        Products.name = textBox1.Text.Trim();
                        Products.serialNo = textBox2.Text.Trim();
                        Products.scale = Convert.ToInt64(combo2PK[comboBox2.SelectedIndex]);
                        Products.brandPK = combo3PK[comboBox3.SelectedIndex];
                        Products.brand2PK = combo6PK[comboBox6.SelectedIndex];
                        Products.fpCode = Public.PublicVars.fpCode;
                        Products.defualtDepo = combo4PK[comboBox4.SelectedIndex];
                        Products.buyPrice = Convert.ToDouble(nTextBox4.SimpleText);
                        Products.description = textBox5.Text.Trim();
                        Products.type = 1;
                        Products.Insert(Public.PublicVars.publicConString);
                        long maxPK = nwp.maxNumber("pk", "products", Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                        productPK = maxPK - 1;
                        #endregion
                        #endregion

                        #region cylanoProducts Save
                        // The structure row is linked through productPK and takes its form type
                        // from combo1FormTypePK at comboBox1's index. Any exception, from a parse
                        // or from comboBox7 having no items, is caught and dropped. The product
                        // then stays saved without this row, and the save carries on to the
                        // revision.
                        try
                        {
                            Public.DBManagement.MainDB.CylaNoProducts.Reset();
                            Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_fabrication_m2 = Convert.ToDouble(nTextBox13.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_fabricPriceEuroPK = combo7PK[comboBox7.SelectedIndex];
                            Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_fpCode = Public.PublicVars.fpCode;
                            Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_iron1 = Convert.ToDouble(nTextBox17.SimpleText);
                            
                            Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_length = Convert.ToDouble(nTextBox6.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_price2 = Convert.ToDouble(nTextBox23.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_priceAccessories = Convert.ToDouble(nTextBox19.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_productPK = productPK;
                            Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_surfaceFactor = Convert.ToDouble(nTextBox10.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_width = Convert.ToDouble(nTextBox7.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_formTypePK = combo1FormTypePK[comboBox1.SelectedIndex];
                            Public.DBManagement.MainDB.CylaNoProducts.Insert(Public.PublicVars.publicConString);

                        }
                        catch
                        {
                        }

                        #endregion
                        #region cylaNoProductsOrders Save
                        try
                        {
                            // An order revision is added only when width (nTextBox25), length
                            // (nTextBox26) or area (nTextBox28) is above zero. For example, 0, 0
                            // and 0 skip the revision and also the rebuild of the drop-down below.
                            // A non-numeric value in any of the three throws inside this try and
                            // is ignored in the same way.
                            if ((Convert.ToDouble(nTextBox25.SimpleText) > 0) || (Convert.ToDouble(nTextBox26.SimpleText) > 0) || (Convert.ToDouble(nTextBox28.SimpleText) > 0))
                            {
                                Public.DBManagement.MainDB.CylaNoProductsOrders.Reset();
                                // The revision date is stored as one string, the current date and
                                // the current time joined by a single space. The revision code is
                                // whatever GetMaxRevisionCode gives for this product at this
                                // moment.
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_revisionDate = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_revisionCode = GetMaxRevisionCode(productPK);

                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_AccessoriesWeightKilooSQ = Convert.ToDouble(nTextBox53.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_area = Convert.ToDouble(nTextBox28.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_circumambient = Convert.ToDouble(nTextBox29.SimpleText);

                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_acfdae = Convert.ToDouble(nTextBox77.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_additionalCosts = Convert.ToDouble(nTextBox78.SimpleText);

                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_Crane = Convert.ToDouble(nTextBox68.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_day = Convert.ToDouble(nTextBox64.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_else1 = Convert.ToDouble(nTextBox61.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_EngineeringEuro = Convert.ToDouble(nTextBox57.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_EngineeringInsurance = Convert.ToDouble(nTextBox60.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_euro = Convert.ToDouble(nTextBox81.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_fabricationM2 = Convert.ToDouble(nTextBox38.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_fabricPriceEuro = Convert.ToDouble(nTextBox37.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_HotelAndFood = Convert.ToDouble(nTextBox66.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_ironRaw = Convert.ToDouble(nTextBox46.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_ironWeightKilooSQ = Convert.ToDouble(nTextBox44.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_length = Convert.ToDouble(nTextBox26.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_manufacturingWages = Convert.ToDouble(nTextBox47.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_paint = Convert.ToDouble(nTextBox49.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_people = Convert.ToDouble(nTextBox63.SimpleText);

                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_PerliminaryDesign = Convert.ToDouble(nTextBox62.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_PersonalCommuting = Convert.ToDouble(nTextBox65.SimpleText);



                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_productPK = productPK;

                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_supervision = Convert.ToDouble(nTextBox48.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_surfaceFactor = Convert.ToDouble(nTextBox27.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_Surveying = Convert.ToDouble(nTextBox59.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_transportation = Convert.ToDouble(nTextBox67.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_wage = Convert.ToDouble(nTextBox69.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_wastageFactor = Convert.ToDouble(nTextBox33.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_width = Convert.ToDouble(nTextBox25.SimpleText);


                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_zaribBenefit = Convert.ToDouble(nTextBox79.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_zaribTotalTDiscount = Convert.ToDouble(nTextBox80.SimpleText);


                                Public.DBManagement.MainDB.CylaNoProductsOrders.Insert(Public.PublicVars.publicConString);
                                // Rebuilds the revision drop-down from the table, highest
                                // revisionCode first, with rad1Code filled in the same order. Item
                                // k and rad1Code[k] therefore always describe the same revision.
                                // For example, revisions 1, 2 and 3 give items "3 - date", "2 -
                                // date" and "1 - date", and rad1Code is {3, 2, 1}. Index 0, the
                                // newest revision, is selected. DISTINCT covers both columns, so
                                // one code stored with two dates shows up twice.
                                radDropDownList1.Items.Clear();
                                DataTable dtrev = new DataTable();
                                dtrev = Public.DBManagement.MainAction.PublicSelect("select distinct revisionDate,revisionCode from" +
                                    " CylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode.ToString() + " and productPK = " +
                                    productPK.ToString() + " order by revisionCode desc");
                                if (dtrev.Rows.Count > 0)
                                {
                                    rad1Code = new Int64[dtrev.Rows.Count];
                                    for (int k = 0; k < dtrev.Rows.Count; k++)
                                    {
                                        rad1Code[k] = Convert.ToInt64(dtrev.Rows[k]["revisionCode"]);
                                        radDropDownList1.Items.Add(dtrev.Rows[k]["revisionCode"].ToString() + " - " + dtrev.Rows[k]["revisionDate"].ToString());
                                    }
                                    radDropDownList1.SelectedIndex = 0;
                                }
                            }
                        }
                        catch
                        {
                        }
                        #endregion
                        #region agent Save
                        // Every ticked customer row is linked with the selected revision text.
                        // This sits outside a try. If no revision was saved above, SelectedItem
                        // may be null and the link is saved with an empty revision.
                        for (int i = 0; i < grid7.Rows.Count; i++)
                        {
                            // Convert.ToBoolean returns false for a null cell, so rows whose tick7
                            // cell was never set are skipped. The customer key comes from the
                            // hidden pk7 cell of the same row.
                            if (Convert.ToBoolean(grid7["tik7", i].Value))
                            {
                                Public.DBManagement.MainDB.NorvofenProductCustomer.Reset();
                                Public.DBManagement.MainDB.NorvofenProductCustomer.NorvofenProductCustomer_customerPK = Convert.ToInt64(grid7["pk7", i].Value);
                                Public.DBManagement.MainDB.NorvofenProductCustomer.NorvofenProductCustomer_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.NorvofenProductCustomer.NorvofenProductCustomer_productPK = productPK;
                                Public.DBManagement.MainDB.NorvofenProductCustomer.NorvofenProductCustomer_revision = Convert.ToString(radDropDownList1.SelectedItem);
                                Public.DBManagement.MainDB.NorvofenProductCustomer.Insert(Public.PublicVars.publicConString);
                            }
                        }

                        #endregion
                        #region dibatstab
                        // The tab row takes its fifteen fields from nTextBox148 to nTextBox161 and
                        // links them through productPK. As with the structure row, any exception
                        // is dropped and the product stays saved without a tab row.
                        try
                        {
                            Public.DBManagement.MainDB.CylaNoProductsTab.Reset();
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_anker = Convert.ToDouble(nTextBox157.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_engineer = Convert.ToDouble(nTextBox159.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_etesalat = Convert.ToDouble(nTextBox154.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_fpCode = Public.PublicVars.fpCode;
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_haml = Convert.ToDouble(nTextBox158.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_height = Convert.ToDouble(nTextBox148.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_jooshkari = Convert.ToDouble(nTextBox153.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_kabl = Convert.ToDouble(nTextBox156.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_kablQuantity = Convert.ToDouble(nTextBox149.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_peres = Convert.ToDouble(nTextBox155.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_productPK = productPK;
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_separi = Convert.ToDouble(nTextBox151.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_sood = Convert.ToDouble(nTextBox161.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_soorakhkari = Convert.ToDouble(nTextBox152.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_width = Convert.ToDouble(nTextBox150.SimpleText);

                            Public.DBManagement.MainDB.CylaNoProductsTab.Insert(Public.PublicVars.publicConString);

                        }
                        catch
                        {
                        }
                        #endregion

                        // The test on nTextBox169 is outside the try. Text that cannot be
                        // converted goes to the outer catch, which skips the size save and reload.
                        // Inside the try, a failure shows a message with the exception text and
                        // the save continues. A label Tag that is null converts to 0, so a motor,
                        // haml or box that was never picked is stored with key 0.
                        if (Convert.ToDouble(nTextBox169.SimpleText) > 0)//بازو ذخیره شود
                        {
                            try
                            {
                                Public.DBManagement.MainDB.NorvofenBazoo.Reset();
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_boxPrice = Convert.ToDouble(nTextBox178.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_boxProductPK = Convert.ToInt64(label209.Tag);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_hamlPrice = Convert.ToDouble(nTextBox173.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_hamlProductPK = Convert.ToInt64(label208.Tag);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_motorPrice = Convert.ToDouble(nTextBox172.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_motorProductPK = Convert.ToInt64(label207.Tag);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_parchePrice = Convert.ToDouble(nTextBox174.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_parcheScalePrice = Convert.ToDouble(nTextBox175.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_parcheTotalPrice = Convert.ToDouble(nTextBox176.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_productPK = productPK;
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_sazahScalePrice = Convert.ToDouble(nTextBox169.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_sazehPrice = Convert.ToDouble(nTextBox170.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_sazehTotalPrice = Convert.ToDouble(nTextBox171.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_totalPrice = Convert.ToDouble(nTextBox177.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.NorvofenBazoo.Insert(Public.PublicVars.publicConString);
                            }
                            catch (Exception anw)
                            {
                                MessageBox.Show("در ثبت اطلاعات بازو مشکلی پیش آمده" + Environment.NewLine + anw.Message);
                            }
                        }

                        #region norvofen-size
                        DataTable dtha = new DataTable();
                        dtha = Public.DBManagement.MainAction.PublicSelect("select productsUnits.pk as unitPK,* from productsScale inner join productsUnits on productsScale.littleUnit = productsUnits.pk where productsScale.pk = " + combo2PK[comboBox2.SelectedIndex].ToString() + " and productsUnits.fpCode = " + Public.PublicVars.fpCode.ToString());
                        #endregion

                        SaveOrderImage(productPK);

                        // Reports code111, the code the new row was actually given, which can
                        // differ from what the user typed.
                        MessageBox.Show("کالا با شماره " + code111.ToString() + " ثبت شد ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // radGridView1 is hidden whether or not the user had the right to create
                    // products.
                    radGridView1.Visible = false;
                }

                #region اصلاح کردن رکورد

                // Unlike the new branch, the edit branch takes the product key again from grid1's
                // current row each time, with Rows[CurrentRow.Index].Cells["pk"]. grid1 must
                // therefore keep a current row throughout the edit. Without one, the first such
                // read throws and the outer catch stops the save before any delete.
                if (status == "edit")//نوع ثبت قبلا وجود داشته برای اصلاح می باشد
                {
                    if (Public.Class1.HasAccessIUD("productsEdit"))
                    {
                        // When the product was just picked (afterSelect), the groupCode field
                        // already holds its group. Otherwise ReadHighlightedGroupCodeInTree runs
                        // first, and groupCode is read only after it, so whatever that call leaves
                        // in groupCode is the group stored by the update.
                        long groupCode1 = 0;
                        if (afterSelect)
                        {
                            groupCode1 = groupCode;
                        }
                        else
                        {
                            ReadHighlightedGroupCodeInTree(treeView1);
                            groupCode1 = groupCode;

                        }
                        // The three check boxes become numeric flags for the update, and they do
                        // not all use the same "off" value. checkBox1 gives isGuarantee 1 or 2,
                        // checkBox2 gives af 1 or 2, and checkBox3 gives canSaveZeroPrice 1 or 0.
                        // For example, with only checkBox1 ticked the update writes isGuarantee =
                        // 1, af = 2 and canSaveZeroPrice = 0.
                        int group = 0;
                        if (checkBox1.Checked)
                            group = 1;
                        else
                            group = 2;
                        int group2 = 0;
                        if (checkBox2.Checked)
                            group2 = 1;
                        else
                            group2 = 2;
                        int group3 = 0;
                        if (checkBox3.Checked)
                            group3 = 1;
                        else
                            group3 = 0;

                        // The structure row is replaced by deleting it and inserting it again.
                        // The values are read before the delete, so a parse failure here stops
                        // the whole edit while the old row is still there.
                        Public.DBManagement.MainDB.CylaNoProducts.Reset();
                        Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_fabrication_m2 = Convert.ToDouble(nTextBox13.SimpleText);
                        Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_fabricPriceEuroPK = combo7PK[comboBox7.SelectedIndex];
                        Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_iron1 = Convert.ToDouble(nTextBox17.SimpleText);
                        Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_length = Convert.ToDouble(nTextBox6.SimpleText);
                        Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_price2 = Convert.ToDouble(nTextBox23.SimpleText);
                        Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_priceAccessories = Convert.ToDouble(nTextBox19.SimpleText);
                        Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                        Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_surfaceFactor = Convert.ToDouble(nTextBox10.SimpleText);
                        Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_width = Convert.ToDouble(nTextBox7.SimpleText);
                        Public.DBManagement.MainDB.CylaNoProducts.CylaNoProducts_formTypePK = combo1FormTypePK[comboBox1.SelectedIndex];
                        Public.DBManagement.MainAction.PublicIUD("delete from cylanoProducts where productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value.ToString() + " and fpCode =  " + Public.PublicVars.fpCode.ToString());
                        Public.DBManagement.MainDB.CylaNoProducts.Insert(Public.PublicVars.publicConString);

                        #region cylanoOrders Save
                        // An empty revisionStatus means the revision is overwritten in place. The
                        // row read is the one whose code is one less than GetMaxRevisionCode's
                        // result. For example, a result of 4 selects revision 3, and its date and
                        // code are kept. If no such row exists, Rows[0] throws, the catch drops it
                        // and nothing changes. All values are read before the delete, so a parse
                        // failure also leaves the old revision as it was.
                        if (revisionStatus == string.Empty)
                        {
                            try
                            {
                                DataTable dtprod = new DataTable();
                                dtprod = Public.DBManagement.MainAction.PublicSelect("select revisionDate,revisionCode from" +
                                    " cylanoProductsOrders where revisionCode = " + (GetMaxRevisionCode(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value)) - 1).ToString() +
                                    " and  productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                Public.DBManagement.MainDB.CylaNoProductsOrders.Reset();
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_revisionDate = dtprod.Rows[0]["revisionDate"].ToString();
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_revisionCode = Convert.ToInt64(dtprod.Rows[0]["revisionCode"]);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_AccessoriesWeightKilooSQ = Convert.ToDouble(nTextBox53.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_area = Convert.ToDouble(nTextBox28.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_circumambient = Convert.ToDouble(nTextBox29.SimpleText);

                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_acfdae = Convert.ToDouble(nTextBox77.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_additionalCosts = Convert.ToDouble(nTextBox78.SimpleText);

                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_Crane = Convert.ToDouble(nTextBox68.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_day = Convert.ToDouble(nTextBox64.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_else1 = Convert.ToDouble(nTextBox61.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_EngineeringEuro = Convert.ToDouble(nTextBox57.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_EngineeringInsurance = Convert.ToDouble(nTextBox60.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_euro = Convert.ToDouble(nTextBox81.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_fabricationM2 = Convert.ToDouble(nTextBox38.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_fabricPriceEuro = Convert.ToDouble(nTextBox37.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_HotelAndFood = Convert.ToDouble(nTextBox66.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_ironRaw = Convert.ToDouble(nTextBox46.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_ironWeightKilooSQ = Convert.ToDouble(nTextBox44.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_length = Convert.ToDouble(nTextBox26.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_manufacturingWages = Convert.ToDouble(nTextBox47.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_paint = Convert.ToDouble(nTextBox49.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_people = Convert.ToDouble(nTextBox63.SimpleText);

                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_PerliminaryDesign = Convert.ToDouble(nTextBox62.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_PersonalCommuting = Convert.ToDouble(nTextBox65.SimpleText);



                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);

                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_supervision = Convert.ToDouble(nTextBox48.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_surfaceFactor = Convert.ToDouble(nTextBox27.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_Surveying = Convert.ToDouble(nTextBox59.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_transportation = Convert.ToDouble(nTextBox67.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_wage = Convert.ToDouble(nTextBox69.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_wastageFactor = Convert.ToDouble(nTextBox33.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_width = Convert.ToDouble(nTextBox25.SimpleText);

                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_zaribBenefit = Convert.ToDouble(nTextBox79.SimpleText);
                                Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_zaribTotalTDiscount = Convert.ToDouble(nTextBox80.SimpleText);


                                // The delete uses the same expression as the select,
                                // GetMaxRevisionCode(pk) - 1, so both refer to one revision, and
                                // the insert right after it puts the row back with the same code
                                // and date. If the insert fails after the delete, the exception is
                                // dropped and that revision is gone.
                                Public.DBManagement.MainAction.PublicIUD("delete from cylanoProductsOrders where revisionCode = " + (GetMaxRevisionCode(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value)) - 1).ToString() + " and  productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value.ToString() + " and fpCode =  " + Public.PublicVars.fpCode.ToString());
                                Public.DBManagement.MainDB.CylaNoProductsOrders.Insert(Public.PublicVars.publicConString);
                            }
                            catch
                            {
                            }

                        }
                        // "new" adds a fresh revision instead of overwriting one. It is not
                        // wrapped in its own try, so a conversion error here goes to the outer
                        // catch. The tab, bazoo, product update, customer links, size save and
                        // reload are then skipped, but the structure row has already been
                        // replaced. Any other value of revisionStatus writes no revision at all.
                        if (revisionStatus == "new")
                        {
                            Public.DBManagement.MainDB.CylaNoProductsOrders.Reset();
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_revisionDate = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_revisionCode = GetMaxRevisionCode(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value));

                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_AccessoriesWeightKilooSQ = Convert.ToDouble(nTextBox53.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_area = Convert.ToDouble(nTextBox28.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_circumambient = Convert.ToDouble(nTextBox29.SimpleText);

                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_acfdae = Convert.ToDouble(nTextBox77.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_additionalCosts = Convert.ToDouble(nTextBox78.SimpleText);

                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_Crane = Convert.ToDouble(nTextBox68.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_day = Convert.ToDouble(nTextBox64.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_else1 = Convert.ToDouble(nTextBox61.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_EngineeringEuro = Convert.ToDouble(nTextBox57.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_EngineeringInsurance = Convert.ToDouble(nTextBox60.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_euro = Convert.ToDouble(nTextBox81.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_fabricationM2 = Convert.ToDouble(nTextBox38.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_fabricPriceEuro = Convert.ToDouble(nTextBox37.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_fpCode = Public.PublicVars.fpCode;
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_HotelAndFood = Convert.ToDouble(nTextBox66.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_ironRaw = Convert.ToDouble(nTextBox46.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_ironWeightKilooSQ = Convert.ToDouble(nTextBox44.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_length = Convert.ToDouble(nTextBox26.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_manufacturingWages = Convert.ToDouble(nTextBox47.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_paint = Convert.ToDouble(nTextBox49.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_people = Convert.ToDouble(nTextBox63.SimpleText);

                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_PerliminaryDesign = Convert.ToDouble(nTextBox62.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_PersonalCommuting = Convert.ToDouble(nTextBox65.SimpleText);



                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);

                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_supervision = Convert.ToDouble(nTextBox48.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_surfaceFactor = Convert.ToDouble(nTextBox27.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_Surveying = Convert.ToDouble(nTextBox59.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_transportation = Convert.ToDouble(nTextBox67.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_wage = Convert.ToDouble(nTextBox69.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_wastageFactor = Convert.ToDouble(nTextBox33.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_width = Convert.ToDouble(nTextBox25.SimpleText);

                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_zaribBenefit = Convert.ToDouble(nTextBox79.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsOrders.CylaNoProductsOrders_zaribTotalTDiscount = Convert.ToDouble(nTextBox80.SimpleText);

                            Public.DBManagement.MainDB.CylaNoProductsOrders.Insert(Public.PublicVars.publicConString);
                            radDropDownList1.Items.Clear();
                            DataTable dtrev = new DataTable();
                            dtrev = Public.DBManagement.MainAction.PublicSelect("select distinct revisionDate,revisionCode from" +
                                " CylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode.ToString() + " and productPK = " +
                                grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value.ToString() + " order by revisionCode desc");
                            if (dtrev.Rows.Count > 0)
                            {
                                rad1Code = new Int64[dtrev.Rows.Count];
                                for (int k = 0; k < dtrev.Rows.Count; k++)
                                {
                                    rad1Code[k] = Convert.ToInt64(dtrev.Rows[k]["revisionCode"]);
                                    radDropDownList1.Items.Add(dtrev.Rows[k]["revisionCode"].ToString() + " - " + dtrev.Rows[k]["revisionDate"].ToString());
                                }
                                radDropDownList1.SelectedIndex = 0;
                            }
                            // Once the drop-down has been rebuilt, revisionStatus is cleared and
                            // label187 is hidden. The next save of this product then overwrites
                            // the newest revision instead of adding another one.
                            revisionStatus = string.Empty;
                            label187.Visible = false;
                        }
                        #endregion
                        
                        #region dibatstab
                        try
                        {
                            // The old row is deleted only after all values are read, so a parse
                            // failure keeps it. A failed insert can still leave the product with
                            // no tab row.
                            Public.DBManagement.MainDB.CylaNoProductsTab.Reset();
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_anker = Convert.ToDouble(nTextBox157.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_engineer = Convert.ToDouble(nTextBox159.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_etesalat = Convert.ToDouble(nTextBox154.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_fpCode = Public.PublicVars.fpCode;
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_haml = Convert.ToDouble(nTextBox158.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_height = Convert.ToDouble(nTextBox148.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_jooshkari = Convert.ToDouble(nTextBox153.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_kabl = Convert.ToDouble(nTextBox156.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_kablQuantity = Convert.ToDouble(nTextBox149.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_peres = Convert.ToDouble(nTextBox155.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_separi = Convert.ToDouble(nTextBox151.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_sood = Convert.ToDouble(nTextBox161.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_soorakhkari = Convert.ToDouble(nTextBox152.SimpleText);
                            Public.DBManagement.MainDB.CylaNoProductsTab.CylaNoProductsTab_width = Convert.ToDouble(nTextBox150.SimpleText);
                            Public.DBManagement.MainAction.PublicIUD("delete from cylanoProductsTab where productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value.ToString() + " and fpCode =  " + Public.PublicVars.fpCode.ToString());
                            Public.DBManagement.MainDB.CylaNoProductsTab.Insert(Public.PublicVars.publicConString);

                        }
                        catch
                        {
                        }
                        #endregion

                        // All dibabazoo rows for this product and company are deleted whether or
                        // not new values follow. An edit where nTextBox169 is 0 or below therefore
                        // ends with no such row. The NorvofenBazoo insert below is the only step
                        // that writes one back, and its failure is shown as a message without
                        // stopping the save.
                        Public.DBManagement.MainAction.PublicIUD("delete from dibabazoo where fpCode = " + Public.PublicVars.fpCode.ToString() + " and productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value.ToString());

                        if (Convert.ToDouble(nTextBox169.SimpleText) > 0)//بازو ذخیره شود
                        {
                            try
                            {
                                Public.DBManagement.MainDB.NorvofenBazoo.Reset();
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_boxPrice = Convert.ToDouble(nTextBox178.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_boxProductPK = Convert.ToInt64(label209.Tag);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_hamlPrice = Convert.ToDouble(nTextBox173.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_hamlProductPK = Convert.ToInt64(label208.Tag);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_motorPrice = Convert.ToDouble(nTextBox172.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_motorProductPK = Convert.ToInt64(label207.Tag);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_parchePrice = Convert.ToDouble(nTextBox174.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_parcheScalePrice = Convert.ToDouble(nTextBox175.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_parcheTotalPrice = Convert.ToDouble(nTextBox176.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_sazahScalePrice = Convert.ToDouble(nTextBox169.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_sazehPrice = Convert.ToDouble(nTextBox170.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_sazehTotalPrice = Convert.ToDouble(nTextBox171.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_totalPrice = Convert.ToDouble(nTextBox177.SimpleText);
                                Public.DBManagement.MainDB.NorvofenBazoo.NorvofenBazoo_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.NorvofenBazoo.Insert(Public.PublicVars.publicConString);
                            }
                            catch (Exception anw)
                            {
                                MessageBox.Show("در ثبت اطلاعات بازو مشکلی پیش آمده" + Environment.NewLine + anw.Message);
                            }
                        }

                        #region عملیات Save
                        // The edit history row is written before the product update. A failing
                        // update after this point still leaves the history entry in place.
                        Public.DBManagement.MainDB.UsersHistory.Reset();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح کالا " + textBox1.Text.Trim();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "products";
                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                        // The product row is updated by company and pk, and its code is set from
                        // nTextBox1. Text values have single quotes doubled, and numbers go through
                        // NumericLiteral.
                        Public.DBManagement.MainAction.PublicIUD("update products set" +
                            " code = " + NumericLiteral(nTextBox1.SimpleText) + ", name ='" + textBox1.Text.Trim().Replace("'", "''") + "',serialNo = '" + textBox2.Text.Trim().Replace("'", "''") + "'," +
                            "ns = " + NumericLiteral(nTextBox3.SimpleText) + " , brand2PK = " + combo6PK[comboBox6.SelectedIndex].ToString() +
                            " ,brandPK = " + combo3PK[comboBox3.SelectedIndex].ToString() + " ,scale = " +
                            Convert.ToInt64(combo2PK[comboBox2.SelectedIndex]).ToString() + ",[group] = " + groupCode1.ToString() +
                            ",isGuarantee =  " + group.ToString() + ", af = " + group2.ToString() + " ,defualtdepo = " + combo4PK[comboBox4.SelectedIndex].ToString() +
                            ",buyPrice = " + NumericLiteral(nTextBox4.SimpleText) + " , salePrice = " + NumericLiteral(nTextBox5.SimpleText) + ",canSaveZeroPrice = " + group3.ToString() + " , barCode = '" + textBox3.Text.Trim().Replace("'", "''") + "' ,minforooshPrice = " + NumericLiteral(nTextBox2.SimpleText) +
                            ", description = '" + textBox5.Text.Trim().Replace("'", "''") + "'   where fpCode = " + Public.PublicVars.fpCode.ToString()
                            + " and pk = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value.ToString());
                        #endregion

                        #region norvofenCustomer

                        // Every customer link for this product is removed, filtered by productPK
                        // only, and then the ticked grid7 rows are inserted again. Unticked rows
                        // are not written back, so unticking a customer here drops its link.
                        Public.DBManagement.MainAction.PublicIUD("delete from norvofenProductCustomer where productPK = " + Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value).ToString());


                        for (int i = 0; i < grid7.Rows.Count; i++)
                        {
                            if (Convert.ToBoolean(grid7["tik7", i].Value))
                            {
                                Public.DBManagement.MainDB.NorvofenProductCustomer.Reset();
                                Public.DBManagement.MainDB.NorvofenProductCustomer.NorvofenProductCustomer_customerPK = Convert.ToInt64(grid7["pk7", i].Value);
                                // A ticked row keeps the revision already shown in its revision
                                // cell. When that cell is null or empty, it is filled with the
                                // drop-down's current selection, both in the grid and in the saved
                                // row. For example, a row showing "2 - date" keeps revision 2,
                                // while a newly ticked row with a blank cell gets the newest
                                // revision after a "new" save.
                                if (grid7["revision", i].Value != null)
                                {
                                    if (grid7["revision", i].Value.ToString() == "")
                                    {

                                        grid7["revision", i].Value = Convert.ToString(radDropDownList1.SelectedItem);
                                    }

                                }
                                else
                                {
                                    grid7["revision", i].Value = Convert.ToString(radDropDownList1.SelectedItem);
                                }
                                if (grid7["revision", i].Value != null)
                                {
                                    Public.DBManagement.MainDB.NorvofenProductCustomer.NorvofenProductCustomer_revision = grid7["revision", i].Value.ToString();
                                }

                                Public.DBManagement.MainDB.NorvofenProductCustomer.NorvofenProductCustomer_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.NorvofenProductCustomer.NorvofenProductCustomer_productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                                Public.DBManagement.MainDB.NorvofenProductCustomer.Insert(Public.PublicVars.publicConString);
                            }
                        }
                        #endregion

                        #region shCodingSaveAfter

                        // When the product has an shcoding row, RenameCodes is called twelve
                        // times, once for each account group in that row. Each call gets the
                        // group's Kol, moeen and tafsili1 to tafsili4 columns together with the
                        // new code and name. Only the first row is used. A DBNull in any of these
                        // columns makes Convert.ToInt64 throw, and the outer catch then stops the
                        // save before the size step.
                        DataTable dshc = new DataTable();
                        dshc = Public.DBManagement.MainAction.PublicSelect("select * from shcoding where productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (dshc.Rows.Count < 1)
                        {

                        }
                        else
                        {
                            Public.Class1.RenameCodes(Convert.ToInt64(dshc.Rows[0]["forooshKol"]), Convert.ToInt64(dshc.Rows[0]["forooshmoeen"]), Convert.ToInt64(dshc.Rows[0]["forooshtafsili1"]), Convert.ToInt64(dshc.Rows[0]["forooshtafsili2"]), Convert.ToInt64(dshc.Rows[0]["forooshtafsili3"]), Convert.ToInt64(dshc.Rows[0]["forooshtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                            Public.Class1.RenameCodes(Convert.ToInt64(dshc.Rows[0]["kharidKol"]), Convert.ToInt64(dshc.Rows[0]["kharidmoeen"]), Convert.ToInt64(dshc.Rows[0]["kharidtafsili1"]), Convert.ToInt64(dshc.Rows[0]["kharidtafsili2"]), Convert.ToInt64(dshc.Rows[0]["kharidtafsili3"]), Convert.ToInt64(dshc.Rows[0]["kharidtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                            Public.Class1.RenameCodes(Convert.ToInt64(dshc.Rows[0]["bkharidKol"]), Convert.ToInt64(dshc.Rows[0]["bkharidmoeen"]), Convert.ToInt64(dshc.Rows[0]["bkharidtafsili1"]), Convert.ToInt64(dshc.Rows[0]["bkharidtafsili2"]), Convert.ToInt64(dshc.Rows[0]["bkharidtafsili3"]), Convert.ToInt64(dshc.Rows[0]["bkharidtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                            Public.Class1.RenameCodes(Convert.ToInt64(dshc.Rows[0]["bforooshKol"]), Convert.ToInt64(dshc.Rows[0]["bforooshmoeen"]), Convert.ToInt64(dshc.Rows[0]["bforooshtafsili1"]), Convert.ToInt64(dshc.Rows[0]["bforooshtafsili2"]), Convert.ToInt64(dshc.Rows[0]["bforooshtafsili3"]), Convert.ToInt64(dshc.Rows[0]["bforooshtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                            Public.Class1.RenameCodes(Convert.ToInt64(dshc.Rows[0]["tforooshKol"]), Convert.ToInt64(dshc.Rows[0]["tforooshmoeen"]), Convert.ToInt64(dshc.Rows[0]["tforooshtafsili1"]), Convert.ToInt64(dshc.Rows[0]["tforooshtafsili2"]), Convert.ToInt64(dshc.Rows[0]["tforooshtafsili3"]), Convert.ToInt64(dshc.Rows[0]["tforooshtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                            Public.Class1.RenameCodes(Convert.ToInt64(dshc.Rows[0]["tbforooshKol"]), Convert.ToInt64(dshc.Rows[0]["tbforooshmoeen"]), Convert.ToInt64(dshc.Rows[0]["tbforooshtafsili1"]), Convert.ToInt64(dshc.Rows[0]["tbforooshtafsili2"]), Convert.ToInt64(dshc.Rows[0]["tbforooshtafsili3"]), Convert.ToInt64(dshc.Rows[0]["tbforooshtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                            Public.Class1.RenameCodes(Convert.ToInt64(dshc.Rows[0]["tkharidKol"]), Convert.ToInt64(dshc.Rows[0]["tkharidmoeen"]), Convert.ToInt64(dshc.Rows[0]["tkharidtafsili1"]), Convert.ToInt64(dshc.Rows[0]["tkharidtafsili2"]), Convert.ToInt64(dshc.Rows[0]["tkharidtafsili3"]), Convert.ToInt64(dshc.Rows[0]["tkharidtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                            Public.Class1.RenameCodes(Convert.ToInt64(dshc.Rows[0]["tbkharidKol"]), Convert.ToInt64(dshc.Rows[0]["tbkharidmoeen"]), Convert.ToInt64(dshc.Rows[0]["tbkharidtafsili1"]), Convert.ToInt64(dshc.Rows[0]["tbkharidtafsili2"]), Convert.ToInt64(dshc.Rows[0]["tbkharidtafsili3"]), Convert.ToInt64(dshc.Rows[0]["tbkharidtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                            Public.Class1.RenameCodes(Convert.ToInt64(dshc.Rows[0]["affKol"]), Convert.ToInt64(dshc.Rows[0]["affmoeen"]), Convert.ToInt64(dshc.Rows[0]["afftafsili1"]), Convert.ToInt64(dshc.Rows[0]["afftafsili2"]), Convert.ToInt64(dshc.Rows[0]["afftafsili3"]), Convert.ToInt64(dshc.Rows[0]["afftafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                            Public.Class1.RenameCodes(Convert.ToInt64(dshc.Rows[0]["afbfKol"]), Convert.ToInt64(dshc.Rows[0]["afbfmoeen"]), Convert.ToInt64(dshc.Rows[0]["afbftafsili1"]), Convert.ToInt64(dshc.Rows[0]["afbftafsili2"]), Convert.ToInt64(dshc.Rows[0]["afbftafsili3"]), Convert.ToInt64(dshc.Rows[0]["afbftafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                            Public.Class1.RenameCodes(Convert.ToInt64(dshc.Rows[0]["afkKol"]), Convert.ToInt64(dshc.Rows[0]["afkmoeen"]), Convert.ToInt64(dshc.Rows[0]["afktafsili1"]), Convert.ToInt64(dshc.Rows[0]["afktafsili2"]), Convert.ToInt64(dshc.Rows[0]["afktafsili3"]), Convert.ToInt64(dshc.Rows[0]["afktafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                            Public.Class1.RenameCodes(Convert.ToInt64(dshc.Rows[0]["afbkKol"]), Convert.ToInt64(dshc.Rows[0]["afbkmoeen"]), Convert.ToInt64(dshc.Rows[0]["afbktafsili1"]), Convert.ToInt64(dshc.Rows[0]["afbktafsili2"]), Convert.ToInt64(dshc.Rows[0]["afbktafsili3"]), Convert.ToInt64(dshc.Rows[0]["afbktafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                        }

                        #endregion

                        #region norvofen-size
                        DataTable dtha = new DataTable();
                        dtha = Public.DBManagement.MainAction.PublicSelect("select productsUnits.pk as unitPK,* from productsScale inner join productsUnits on productsScale.littleUnit = productsUnits.pk where productsScale.pk = " + combo2PK[comboBox2.SelectedIndex] + " and productsscale.fpCode = " + Public.PublicVars.fpCode.ToString());
                        #endregion

                        // Runs after the product update and the linked rows and receives the pk
                        // from grid1, so it refers to the same product the whole edit branch
                        // wrote.
                        SaveOrderImage(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value));

                        // The success message for an edit comes from Class1.SuccessMessage. The
                        // new branch shows its own message containing the assigned code.
                        Public.Class1.SuccessMessage();

                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                // In edit mode the pk comes from the grid. In new mode it is looked up again by
                // the saved code. If the new-product insert did not happen, for example because
                // the right was missing, no row is found and the save stops at this point.
                long productPK1 = 0;
                if (status == "edit")
                {
                    productPK1 = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                    productPK = productPK1;
                }
                if (status == "new")
                {
                    DataTable dtprod = new DataTable();
                    dtprod = Public.DBManagement.MainAction.PublicSelect("select pk from products where code = " + NumericLiteral(nTextBox1.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (dtprod.Rows.Count < 1)
                    {
                        return;
                    }
                    productPK1 = Convert.ToInt64(dtprod.Rows[0]["pk"]);
                }
                #endregion
                #region شروع ثبت سایز
                // Sizes are saved by replacing them. Every cylanoSize row for this product and
                // company is deleted, then one row is inserted for each grid5 cell holding a
                // positive value. The column Name is parsed as lengthPK and the row Tag as
                // widthPK. For example, a cell "1,250" in column "7" on a row tagged 3 is stored
                // as val 1250, lengthPK 7, widthPK 3.
                Public.DBManagement.MainAction.PublicIUD("delete from cylanoSize where fpCode = " + Public.PublicVars.fpCode.ToString() + " and productPK = " + productPK1.ToString());
                for (int j = 0; j < grid5.Columns.Count; j++)
                {
                    for (int i = 0; i < grid5.Rows.Count; i++)
                    {
                        // A null cell is set to 0 in the grid, so that later passes see a number,
                        // but no row is stored for it. The same holds for cells of 0 or less.
                        if (grid5[j, i].Value == null)
                        {

                            grid5[j, i].Value = 0;

                        }
                        else
                        {
                            // Commas are stripped before Convert.ToInt64, so thousands separators
                            // are accepted. A decimal such as "2.5" or any other non-integer text
                            // throws. The exception goes to the outer catch after the delete, so
                            // only the cells inserted before it remain.
                            if (Convert.ToInt64(grid5[j, i].Value.ToString().Replace(",", "")) > 0)
                            {
                                Public.DBManagement.MainDB.CylaNoSize.Reset();
                                Public.DBManagement.MainDB.CylaNoSize.CylaNoSize_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.CylaNoSize.CylaNoSize_lengthPK = Convert.ToInt64(grid5.Columns[j].Name);
                                Public.DBManagement.MainDB.CylaNoSize.CylaNoSize_productPK = productPK1;
                                Public.DBManagement.MainDB.CylaNoSize.CylaNoSize_val = Convert.ToInt64(grid5[j, i].Value.ToString().Replace(",", ""));
                                Public.DBManagement.MainDB.CylaNoSize.CylaNoSize_widthPK = Convert.ToInt64(grid5.Rows[i].Tag);
                                Public.DBManagement.MainDB.CylaNoSize.Insert(Public.PublicVars.publicConString);
                            }
                        }
                    }
                }
                #endregion
                #region عملیات بارگذاری مجدد گرید
                // Both modes reload in the same order. grid1 is refreshed first so the saved row
                // is present, then GotoSpecificProduct moves to productPK, and getInfo runs only
                // after that move.
                if (status == "edit")
                {
                    grid1_Refresh();
                    GotoSpecificProduct(productPK);
                    getInfo();
                }
                if (status == "new")
                {

                    grid1_Refresh();
                    GotoSpecificProduct(productPK);
                    getInfo();
                }
                #endregion
                #region  عملیات خالی کردن متغیرهای عمومی
                // This step is reached only when no exception was thrown. It takes the form out of
                // new or edit mode, shows the trimmed name in label7, and clears afterSelect, so
                // the next edit reads its group from the tree unless a product is picked again.
                status = string.Empty;//متغیر عمومی وضعیت نوع ثبت گردد
                label7.Text = textBox1.Text.Trim();
                afterSelect = false;
                #endregion
            }
            catch (Exception anw)
            {
                // Only the exception message is shown. Nothing written before the failure is
                // undone, and status keeps its value.
                MessageBox.Show(anw.Message);
            }
        }
    }
}
