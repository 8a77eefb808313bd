/*
 * Saves a quick sales pre-invoice from the control's fields and item grid (grid1), either as a new
 * factorHeader row with its factorBody rows or as an update to the header selected in grid2. The
 * click handler runs checks in a fixed order: it commits the pending grid edit, checks the
 * previous-date rule and the unlocked-copy invoice limit, creates a missing customer, checks
 * input, and settles the invoice number. It then takes one of two paths based on the status field,
 * "new" or "edit". Both paths write a UsersHistory entry, record the header through TablesRec and
 * reload the invoice list through combo2_Refresh. After saving, the form is reset through
 * toolStripButton1 while dontDoActions is set. Numbers in hand-built SQL go through ToSqlNumber so
 * they are written with a '.' decimal separator whatever the current culture is.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Public;


namespace WindowsFormsControlLibrary1.KF
{
    public partial class PishFactorQuick : UserControl
    {
        /// <summary>
        /// Converts a cell tag, a text value or any other object to double, then formats it with
        /// the invariant culture so SQL gets a '.' decimal point. For example, 12.5 becomes "12.5"
        /// even under a culture that would write "12,5". A null object converts to 0 and becomes
        /// "0". A non-numeric string throws a FormatException, which reaches the handler's catch
        /// blocks.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            return Convert.ToDouble(value).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Save button handler. The outer try catches failures that happen before the inner try
        /// starts, such as a grid with no row 0 or a non-numeric cost text, and shows only the
        /// exception message.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Ac is used later only to run the CRM link update on the header; c is used only
                // to turn factorType into the text written in the history entries.
                DBManagement.MainAction Ac = new DBManagement.MainAction();
                Class1 c = new Class1();

                try
                {
                    // Moving the current cell to the product column of the current row ends any
                    // cell edit still in progress, so the typed value is in the grid before it is
                    // read. With no current cell, RowIndex throws and the catch below falls back
                    // to row 0.
                    grid1.CurrentCell = grid1["product", grid1.CurrentCell.RowIndex];
                }
                catch
                {
                    grid1.CurrentCell = grid1["product", 0];
                }

                DataTable dtABC = new DataTable();

                // Previous-date rule for this fiscal period. If no PrevDateUsers row exists, the
                // date calendar is simply enabled. Otherwise the Shamsi date is converted to
                // Miladi and checked for the current user, and a date the user may not use is
                // cleared. A cleared date later stops the save at the empty-date check.
                dtABC = DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + fpCode1);
                if (dtABC.Rows.Count == 0)
                {
                    calendar2.Enabled = true;
                }
                else
                {
                    if (!Class1.UsrtCanModifyPreviousDate(Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()), Convert.ToInt64(PublicVars.userPK)))
                    {
                        calendar2.ClearDate();
                    }
                }


                // Set while the save runs and cleared in the inner try's finally block. Returns
                // taken before that inner try starts, such as the ExamVersion path below, leave it
                // as set here.
                dontDoActionWhenSaving = true;
                int j = 0;
                // A cost value of zero or less resets the cost type combo to its first entry.
                // SimpleText is converted before the empty-text check below, so an empty
                // SimpleText would throw here into the outer catch.
                if (Convert.ToDouble(nTextBox4.SimpleText) <= 0)
                {
                    comboBox5.SelectedIndex = 0;
                }
                // Puts a literal zero into an empty cost box so the later conversions of nTextBox4
                // have a number to read.
                if (nTextBox4.Text == string.Empty)
                {
                    nTextBox4.Text = "0.0";
                }
                // Without a lock, the number of saved invoices of this type in the fiscal period
                // is counted. Once the count reaches 16, the ExamVersion dialog is shown and
                // nothing is saved. Counts from 0 to 15 fall through to the normal save.
                if (!PublicVars.hasLock)
                {
                    DataTable dtP = new DataTable();

                    dtP = DBManagement.MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = '" + factorType + "' and fpCode = " + fpCode1);

                    if (dtP.Rows.Count < 1)
                    {
                    }
                    else
                    {
                        if (Convert.ToInt64(dtP.Rows[0]["co"]) < 16)
                        {//incomplete version
                        }
                        else
                        {

                            // The dialog is modal, and the handler returns as soon as it closes,
                            // so no header or body row is written.
                            ExamVersion ex = new ExamVersion();
                            ex.ShowDialog();
                            return;
                        }
                    }


                }


                // A customer with no key yet, meaning a null, empty or "0" tag, is created first
                // through SubmitNewCustomer, and the returned key is kept in nameTxt.Tag. This
                // runs before the permission and field checks below, so the customer can be
                // created even when the save is later refused.
                if (nameTxt.Tag == null)
                {
                    nameTxt.Tag = SubmitNewCustomer();
                }
                else
                {
                    if (nameTxt.Tag.ToString() == string.Empty || nameTxt.Tag.ToString() == "0")
                    {
                        nameTxt.Tag = SubmitNewCustomer();
                    }
                }





                // Inner try. Its catch reports the grid row being saved through j, and its finally
                // clears dontDoActionWhenSaving.
                try
                {

                    // goNew and goEdit are fields read later to choose between saving and showing
                    // the not-allowed message for each path. They are refreshed on every click, so
                    // a change in access takes effect on the next save.
                    if (Class1.HasAccessIUD("mainformpishfactorforooshnew"))
                    {
                        goNew = true;
                    }
                    else
                    {
                        goNew = false;
                    }
                    if (Class1.HasAccessIUD("mainformpishfactorforooshEdit"))
                    {
                        goEdit = true;
                    }
                    else
                    {
                        goEdit = false;
                    }
                    if (nTextBox2.Text == string.Empty)
                    {
                        nTextBox2.Text = "0.0";
                    }




                    // Checked again after SubmitNewCustomer, because that call may still leave the
                    // tag null or empty. In either case the save stops with the
                    // customer-not-selected message.
                    if (nameTxt.Tag == null)
                    {
                        MessageBox.Show("مشتری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        nameTxt.Focus();
                        return;
                    }


                    if (nameTxt.Tag.ToString() == string.Empty)
                    {
                        MessageBox.Show("مشتری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        nameTxt.Focus();
                        return;
                    }

                    // The body loops stop at Rows.Count - 1, treating the last row as the grid's
                    // new-entry row, so fewer than two rows means there is no item row to save.
                    if (grid1.Rows.Count < 2)
                    {
                        MessageBox.Show("کاربر گرامی ، هیچ سطری ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        grid1.Focus();
                        return;
                    }

                    // The settlement date (tasviyehDate) defaults to the invoice date when
                    // editing, or to today's date for a new invoice, whenever it was left empty.
                    if (calendar1.GetDate() == string.Empty)
                    {
                        if (status == "edit")
                        {
                            calendar1.SetDate(calendar2.GetDate());
                        }
                        else
                        {
                            calendar1.SetDate(Class1.GetCurrentDate());
                        }
                    }
                    // panevisPK and panevisText are written to the header on both paths, as 0 and
                    // empty when grid5 has no rows.
                    long panevisPK = 0;
                    string panevisText = string.Empty;


                    if (grid5.Rows.Count > 0)
                    {
                        // Takes the key from the grid5 row under its current cell, so the chosen
                        // entry is whichever row is current at save time.
                        panevisPK = Convert.ToInt64(grid5["pk5", grid5.CurrentCell.RowIndex].Value);
                        panevisText = textBox3.Text.Trim();
                    }
                    else
                    {
                        panevisText = string.Empty;
                        panevisPK = 0;
                    }
                    // Names alone are checked here, unlike the key check above: at least one of
                    // the first-name, family-name or company boxes must hold text.
                    if (nameTxt.Text == string.Empty && familyTxt.Text == string.Empty && companyTxt.Text == string.Empty)
                    {
                        MessageBox.Show("لطفا نام مشتری را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        nameTxt.Focus();
                        return;
                    }



                    try
                    {
                        // Removes empty rows at the bottom. Each pass looks at the row just above
                        // the new-entry row and deletes it if its product cell is null. For
                        // example, 6 rows whose rows 3 and 4 have no product lose row 4 and then
                        // row 3, and removal stops at the first row with a product. Any exception,
                        // such as the index going below zero, is swallowed so the save goes on.
                        int a = 0;
                        a = grid1.Rows.Count - 1;
                        for (int i = a; i > 0; i--)
                        {
                            if (grid1["product", grid1.Rows.Count - 2].Value == null)
                            {
                                grid1.Rows.RemoveAt(grid1.Rows.Count - 2);
                            }
                        }
                    }
                    catch
                    {
                    }




                    // When the number in nTextBox1 differs from the one the invoice was loaded
                    // with (firstFactorNo), it is checked against this type and fiscal period. A
                    // number already in use is replaced by the value from Class1.maxNumberFactor
                    // before either save path runs.
                    if (Convert.ToInt64(nTextBox1.SimpleText) == firstFactorNo)
                    {

                    }
                    else
                    {
                        DataTable dtKKD = new DataTable();
                        dtKKD = DBManagement.MainAction.PublicSelect("select code from factorHeader where factorType ='" + factorType + "' and fpCode = " + fpCode1 + " and code = " + Convert.ToInt64(nTextBox1.SimpleText));


                        if (dtKKD.Rows.Count < 1)
                        {

                        }
                        else
                        {
                            nTextBox1.Text = Class1.maxNumberFactor(factorType, fpCode1).ToString();
                        }
                    }




                    // Moves the current cell to a neighbouring visible column in the same row so
                    // that a pending edit in the cell being left is committed before values are
                    // read. Column 0 moves to column 1, the last visible column stays put, and any
                    // other column moves to the next visible one.
                    if (grid1.Rows.Count > 0)
                    {
                        if (grid1.CurrentCell == null)
                        {
                            grid1.CurrentCell = grid1["product", 0];
                        }
                        else
                        {

                            if (grid1.CurrentCell.ColumnIndex == 0)
                            {
                                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex];
                            }
                            else
                                if (grid1.CurrentCell.ColumnIndex == getLastVisibleColIndex())
                            {
                                grid1.CurrentCell = grid1[getLastVisibleColIndex(), grid1.CurrentCell.RowIndex];
                            }
                            else
                            {
                                grid1.CurrentCell = grid1[getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex), grid1.CurrentCell.RowIndex];
                            }
                        }
                    }





                    // The invoice date must be set, and it must fall within the fiscal period that
                    // fpCode1 refers to, as checked by Class1.IsDateInFPRange. An out-of-range
                    // date clears the saving flag right away and returns without showing a message
                    // here.
                    if (calendar2.GetDate() == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        calendar2.Focus();
                        return;
                    }
                    else if (!Class1.IsDateInFPRange(calendar2.GetDate(), fpCode1))
                    {
                        dontDoActionWhenSaving = false;
                        calendar2.Focus();
                        return;
                    }
                    else
                    {

                        DataTable dtKF = new DataTable();

                        // Reads the sales settings row for the fiscal period. Nothing later in
                        // this handler reads dtKF.
                        dtKF = DBManagement.MainAction.PublicSelect("select * from settingForoosh where fpCode = " + fpCode1);


                        Class1 c2 = new Class1();
                        // New-invoice path. headerPK is zeroed, so after the save and form reset
                        // the control holds no selected header.
                        if (status == "new")
                        {
                            DataTable dtHSH = new DataTable();

                            long firstPK = headerPK;
                            headerPK = 0;
                            if (goNew)
                            {
                                // CheckData runs the row checks and reports its result through the
                                // checkDataStatus field. A false result stops the save with no
                                // message here.
                                CheckData();
                                if (!checkDataStatus)
                                {


                                    return;
                                }
                                if (grid1.Rows.Count < 1)
                                {
                                    MessageBox.Show("هیچ خطی برای ثبت وجود ندارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }


                                // ns is the number the header is saved under: the typed number if
                                // no header of this type and fiscal period has it, otherwise the
                                // value from maxNumberFactor.
                                long ns = 0;
                                DataTable dt3 = new DataTable();
                                dt3 = DBManagement.MainAction.PublicSelect("select * from factorHeader where code = " + Convert.ToInt64(nTextBox1.SimpleText) + " and fpCode = " + fpCode1 + " and factorType = '" + factorType + "'");
                                if (dt3.Rows.Count < 1)
                                {
                                    ns = Convert.ToInt64(nTextBox1.SimpleText);
                                }
                                else
                                {
                                    ns = Class1.maxNumberFactor(factorType, fpCode1);
                                }



                                // The duplicate check runs again on the typed number. Only when no
                                // header has it is anything inserted; otherwise the already-used
                                // message is shown and focus goes back to the number box.
                                dtHSH = DBManagement.MainAction.PublicSelect("select * from factorHeader where fpCode = " + fpCode1 + " and factorType = '" + factorType + "' and code = " + Convert.ToInt64(nTextBox1.SimpleText));
                                if (dtHSH.Rows.Count == 0)
                                {
                                    DBManagement.MainDB.FactorHeader f = new DBManagement.MainDB.FactorHeader();
                                    f.Reset();

                                    // The header's cost amount is read from label25.Tag, while the
                                    // cost value typed by the user comes from nTextBox4. A value
                                    // that cannot be converted is stored as 0.
                                    f.hazinehPrice = Convert.ToDouble(label25.Tag);
                                    f.hazinehDescription = hazinehDescription;
                                    f.hazinehType = comboBox5.SelectedIndex;
                                    try
                                    {
                                        f.hazinehValue = Convert.ToDouble(nTextBox4.SimpleText);
                                    }
                                    catch
                                    {
                                        f.hazinehValue = 0;
                                    }
                                    f.code = ns;
                                    f.customerPK = Convert.ToInt64(nameTxt.Tag);
                                    // calendar2.Tag holds a time of day. When it is empty the
                                    // current time is used, and in both cases the date field
                                    // stores the date followed by a space and that time.
                                    if (calendar2.Tag.ToString() == string.Empty)
                                    {
                                        f.date = calendar2.GetDate() + " " + Class1.GetCurrentTime();
                                        f.time = Class1.GetCurrentTime();
                                    }
                                    else
                                    {
                                        f.date = calendar2.GetDate() + " " + calendar2.Tag.ToString();
                                        f.time = calendar2.Tag.ToString();
                                    }
                                    f.factorType = factorType;
                                    f.fpCode = fpCode1;
                                    f.description = textBox1.Text.Trim();
                                    f.takhfifTypeAll = comboBox3.SelectedIndex;
                                    f.takhfifPriceAll = Convert.ToDouble(nTextBox2.SimpleText);
                                    f.ashkhasName = ashkhasName;
                                    f.userPK = Convert.ToInt64(PublicVars.userPK);
                                    f.tasviyehDate = calendar1.GetDate();
                                    f.panevisPK = panevisPK;
                                    f.panevisText = panevisText;
                                    f.exPK = exPK;
                                    f.exType = exType;


                                    // Inserts the header. Its pk is read back below by type,
                                    // fiscal period and code, so the body rows can be linked to
                                    // it.
                                    f.Insert(PublicVars.publicConString);



                                    // UsersHistory is used through static members. Reset clears
                                    // values left over from any earlier entry before the
                                    // new-invoice description is built from the type, number,
                                    // customer names and the total shown in label9.
                                    DBManagement.MainDB.UsersHistory.Reset();
                                    DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                    DBManagement.MainDB.UsersHistory.UsersHistory_description = "ایجاد " + c.GetFactorType(factorType) + " شماره " + ns.ToString() + " | مشتری : " + (nameTxt.Text.Trim() + " " + familyTxt.Text.Trim() + " " + companyTxt.Text.Trim()).Trim() + " | مبلغ : " + label9.Text.Trim();
                                    DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                    DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                    DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                    DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = fpCode1;
                                    DBManagement.MainDB.UsersHistory.UsersHistory_source = "kfFactor";
                                    DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);


                                    DataTable dtWN = new DataTable();
                                    dtWN = DBManagement.MainAction.PublicSelect("select pk from factorHeader where factorType = '" + factorType + "' and fpCode = " + fpCode1 + " and code = " + Convert.ToInt64(nTextBox1.SimpleText));
                                    // headerCode is the new header's pk. It is used as the
                                    // headerCode of every body row and for the later TablesRec and
                                    // CRM link updates.
                                    long headerCode = Convert.ToInt64(dtWN.Rows[0]["pk"]);

                                    // Writes one factorBody row per grid row, leaving out the
                                    // last, new-entry row. j tracks the row for the error message.
                                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                                    {
                                        // j is shown 1-based in the catch below; a failure at grid
                                        // row index 2 reports "line : 3".
                                        j = i;
                                        // A row whose kalaPK is null, empty or "0" is a product
                                        // typed by name. SubmitNewProduct creates it, and the
                                        // returned key is written back into the cell before
                                        // productPK is read.
                                        if (grid1["kalaPK", i].Value == null)
                                        {


                                            //!محصول جدید
                                            grid1["kalaPK", i].Value = SubmitNewProduct(i);
                                        }
                                        else
                                        {
                                            //! محصول جدید

                                            if (grid1["kalaPK", i].Value.ToString() == string.Empty || grid1["kalaPK", i].Value.ToString() == "0")
                                            {
                                                grid1["kalaPK", i].Value = SubmitNewProduct(i);
                                            }

                                        }








                                        // zarfPK is declared here but not read anywhere in this
                                        // loop.
                                        long zarfPK = 0;

                                        DBManagement.MainDB.FactorBody fb = new DBManagement.MainDB.FactorBody();
                                        fb.Reset();

                                        // Maps the af combo text to a stored flag. A null cell or
                                        // the "do not calculate" text gives 0, the "calculate"
                                        // text gives 1, and any other text keeps the starting 0.
                                        int af = 0;
                                        if (grid1["af", i].Value == null)
                                        {
                                            af = 0;
                                        }
                                        else if (grid1["af", i].Value.ToString() == "محاسبه نشود")
                                        {
                                            af = 0;
                                        }
                                        else if (grid1["af", i].Value.ToString() == "محاسبه شود")
                                        {
                                            af = 1;
                                        }

                                        fb.af = af;
                                        // Quantities and amounts are read from the cells' Tag,
                                        // where the raw numbers are kept, while item keys,
                                        // percentages, quantity and radif come from the cells'
                                        // Value.
                                        fb.bigUnitquantity = Convert.ToDouble(grid1["bigUnitQuantity", i].Tag);
                                        // A null description is replaced with an empty string in
                                        // the grid itself, so ToString below has a value to read.
                                        if (grid1["description", i].Value == null)
                                        {
                                            grid1["description", i].Value = "";
                                        }
                                        fb.description = grid1["description", i].Value.ToString();

                                        fb.afPart1Percent = Convert.ToDouble(grid1["afPart1Percent", i].Value);
                                        fb.afPart2Percent = Convert.ToDouble(grid1["afPart2Percent", i].Value);

                                        fb.headerCode = headerCode;

                                        fb.littleUnitQuantity = Convert.ToDouble(grid1["littleUnitQuantity", i].Tag);
                                        fb.productPK = Convert.ToInt64(grid1["kalaPK", i].Value);
                                        // Convert.ToInt64 on a double rounds to the nearest whole
                                        // number, with halves going to the even neighbour. A
                                        // discount of 1500.5 is stored as 1500, and 1501.5 as
                                        // 1502.
                                        fb.takhfifPrice = Convert.ToInt64(grid1["takhfifPrice", i].Tag);

                                        fb.takhfifType = Convert.ToInt64(grid1["takhfifType", i].Value);

                                        fb.totalPrice1 = Convert.ToInt64(grid1["totalPrice1", i].Tag);
                                        fb.totalPrice2 = Convert.ToInt64(grid1["totalPrice2", i].Tag);
                                        fb.totalPrice3 = Convert.ToInt64(grid1["totalPrice3", i].Tag);
                                        fb.afPercent = Convert.ToDouble(grid1["afpercent", i].Value);
                                        fb.afPrice = Convert.ToDouble(grid1["afPrice", i].Tag);
                                        // Math.Round also rounds halves to even by default, so a
                                        // unit price of 2500.5 becomes 2500 and 2501.5 becomes
                                        // 2502 before the conversion to long.
                                        fb.uniqPrice = Convert.ToInt64(Math.Round(Convert.ToDouble(grid1["uniqPrice", i].Tag)));
                                        fb.unitPK = Convert.ToInt64(grid1["vahedPK", i].Value);
                                        fb.quantity = Convert.ToDouble(grid1["quan", i].Value);
                                        fb.fpCode = fpCode1;
                                        fb.radif = Convert.ToInt64(grid1["radif", i].Value);
                                        fb.recordType = "factor";

                                        fb.minForooshPrice = Convert.ToDouble(grid1["minForooshPrice", i].Value);
                                        fb.canSaveZeroPrice = Convert.ToInt64(grid1["canSaveZeroPrice", i].Value);
                                        fb.kharidPrice = Convert.ToDouble(grid1["kharidPrice", i].Value);
                                        fb.sood = Convert.ToDouble(grid1["sood", i].Value);

                                        // Each body row is inserted on its own. A failure partway
                                        // leaves the header and the rows already written in place,
                                        // and the catch reports the failing row.
                                        fb.Insert(PublicVars.publicConString);
                                    }


                                    // Records the new header with TablesRec.factorHeaderRec, using
                                    // the "insert" action.
                                    TablesRec.factorHeaderRec(headerCode, "insert", fpCode1);

                                    string h = string.Empty;
                                    // The list query joins headers to contacts and includes both
                                    // this control's factorType and 'pishfactorforoosh', newest
                                    // invoice number first. The edit path reloads the list with
                                    // the same query.
                                    h = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName,contacts.code as customerCode FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1 + ") AND (FactorHeader.factorType = '" + factorType + "'  or FactorHeader.factorType = 'pishfactorforoosh') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";

                                    combo2_Refresh(h);

                                    // ErsalToCRM runs after the header exists. The header is then
                                    // linked to a session number: the value from maxNumber on
                                    // CRMTasksShenavar minus one, stored with exType
                                    // 'crmShenavar'.
                                    ErsalToCRM();

                                    long b1 = c2.maxNumber("session", "CRMTasksShenavar", PublicVars.fpCode, PublicVars.publicConString) - 1;
                                    // Run through PublicIUDThread on the MainAction instance
                                    // rather than the static PublicIUD used elsewhere in this
                                    // handler.
                                    Ac.PublicIUDThread("update factorHeader set expk = " + b1 + ",exType = 'crmShenavar' where pk = " + headerCode, PublicVars.publicConString);


                                    // The message shows ns, the number the header was actually
                                    // saved under, which can differ from the one first typed.
                                    MessageBox.Show("فاکتور با شماره " + ns.ToString() + " ثبت شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                                }
                                else
                                {
                                    MessageBox.Show("کد فاکتور قبلا ثبت شده است ، لطفا کد دیگری وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    nTextBox1.Focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            }
                        }


                        // Edit path. It is checked separately from the "new" block, so only the
                        // current value of status decides which block runs.
                        if (status == "edit")
                        {
                            try
                            {
                                // Moving to column 0 of the current row ends any cell edit in
                                // progress. A missing current cell is ignored.
                                grid1.CurrentCell = grid1[0, grid1.CurrentCell.RowIndex];
                            }
                            catch
                            {
                            }
                            if (goEdit)
                            {
                                // CheckDataEdit sets checkDataStatus before the password dialog
                                // opens, but its result is only read after the permission check.
                                CheckDataEdit();

                                // hasPermitToEditFactor is read right after this modal dialog
                                // closes. If it is false, the save stops before any delete or
                                // update runs.
                                GetPassword g = new GetPassword("pishfactorquickedit", 0);
                                g.ShowDialog();


                                if (!hasPermitToEditFactor)
                                {
                                    MessageBox.Show("شما امکان ویرایش فاکتور را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }
                                if (!checkDataStatus)
                                {
                                    return;
                                }

                                DataTable dtKKK = new DataTable();
                                // Rows the user removed from the grid are kept by pk in
                                // deletedRowsPK. They are deleted from factorBody here, and the
                                // list is cleared so the same keys are not deleted on a later
                                // save.
                                if (deletedRowsPK.Count > 0)
                                {
                                    for (int i = 0; i < deletedRowsPK.Count; i++)
                                    {
                                        DBManagement.MainAction.PublicIUD("delete from factorBody where pk = " + Convert.ToInt64(deletedRowsPK[i]) + " and fpCode = " + fpCode1);
                                    }
                                    //! حذف سطرهای انتخاب شده
                                    deletedRowsPK.Clear();
                                }
                                // Rewrites the header row that is current in grid2, matched on
                                // fiscal period, pk and either factor type. Text values have
                                // single quotes doubled so each stays one SQL literal, and amounts
                                // go through ToSqlNumber. The shenavar data is stored as the
                                // string that Class1.MakeShenavarToString returns for shenavarTbl.
                                DBManagement.MainAction.PublicIUD("update factorHeader set customerPK = " + Convert.ToInt64(nameTxt.Tag) + " ,code = " + Convert.ToInt64(nTextBox1.SimpleText) + ", date = '" + (calendar2.GetDate() + " " + Convert.ToString(calendar2.Tag)).Replace("'", "''") + "', time = '" + Convert.ToString(calendar2.Tag).Replace("'", "''") + "', takhfifTypeall = " + comboBox3.SelectedIndex + " , takhfifPriceAll = " + ToSqlNumber(nTextBox2.SimpleText) + " , ashkhasName = '" + (ashkhasName ?? string.Empty).Replace("'", "''") + "',hazinehPrice = " + ToSqlNumber(label25.Tag) + ",hazinehDescription = '" + (hazinehDescription ?? string.Empty).Replace("'", "''") + "',hazinehType = " + comboBox5.SelectedIndex + ",shenavar = '" + Convert.ToString(Class1.MakeShenavarToString(shenavarTbl)).Replace("'", "''") + "' , hazinehValue = " + ToSqlNumber(nTextBox4.SimpleText) + ",description = '" + textBox1.Text.Trim().Replace("'", "''") + "',tasviyehDate  = '" + Convert.ToString(calendar1.GetDate()).Replace("'", "''") + "',panevisPK = " + panevisPK + ",panevisText = '" + panevisText.Replace("'", "''") + "' where fpCode = " + fpCode1 + " and pk = " + Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value) + " and (factortype = '" + factorType + "' or factorType = 'pishfactorforoosh')");



                                // lk adds the old customer name and old invoice number to the
                                // history text only when they changed. For example, if the invoice
                                // was loaded for customer A and is now saved for customer B, the "
                                // | مشتری قدیم : A" part is appended.
                                string lk = string.Empty;
                                if (nameTxt.Text.Trim() != firstCustomerName)
                                {
                                    lk = " | مشتری قدیم : " + firstCustomerName;
                                }

                                if (!(Convert.ToInt64(nTextBox1.SimpleText) == firstFactorNo))
                                {
                                    lk = lk + " | شماره فاکتور قدیم : " + firstFactorNo;
                                }

                                DBManagement.MainDB.UsersHistory.Reset();
                                DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح " + c.GetFactorType(factorType) + " شماره " + nTextBox1.SimpleText + " | مشتری : " + (nameTxt.Text.Trim() + " " + familyTxt.Text.Trim() + " " + companyTxt.Text.Trim()).Trim() + " | مبلغ : " + label9.Text.Trim() + " " + lk;
                                DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = fpCode1;
                                DBManagement.MainDB.UsersHistory.UsersHistory_source = "kfFactor";
                                DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);

                                // d1 is the af flag used by the UPDATE statement. It is reset for
                                // each edited row and follows the same mapping as af, with an
                                // empty string also giving 0.
                                int d1 = 0;

                                // Only rows whose hidden edited cell holds "1" are written. A row
                                // without a pk is inserted under headerPK, and a row with one is
                                // updated in place.
                                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                                {
                                    j = i;


                                    // New products typed into the grid are created before their
                                    // row is written, the same way as on the new-invoice path.
                                    if (grid1["kalaPK", i].Value == null)
                                    {
                                        //! محصول جدید
                                        grid1["kalaPK", i].Value = SubmitNewProduct(i);
                                    }
                                    else
                                    {
                                        //! محصول جدید
                                        if (grid1["kalaPK", i].Value.ToString() == string.Empty || grid1["kalaPK", i].Value.ToString() == "0")
                                        {
                                            grid1["kalaPK", i].Value = SubmitNewProduct(i);
                                        }

                                    }


                                    // edited.Value must not be null here, because ToString is
                                    // called on it directly.
                                    if (grid1["edited", i].Value.ToString() == "1")
                                    {
                                        d1 = 0;
                                        if (grid1["af", i].Value == null)
                                        {
                                            d1 = 0;
                                        }
                                        else
                                        {
                                            if (grid1["af", i].Value.ToString() == string.Empty)
                                            {
                                                d1 = 0;
                                            }
                                            else
                                            {
                                                if (grid1["af", i].Value.ToString() == "محاسبه نشود")
                                                {
                                                    d1 = 0;
                                                }
                                                else
                                                {
                                                    if (grid1["af", i].Value.ToString() == "محاسبه شود")
                                                    {
                                                        d1 = 1;
                                                    }
                                                }
                                            }
                                        }
                                        if (grid1["pk", i].Value == null)
                                        {
                                            //!INSERT
                                            DBManagement.MainDB.FactorBody fb = new DBManagement.MainDB.FactorBody();

                                            fb.Reset();

                                            int af = 0;
                                            if (grid1["af", i].Value == null)
                                            {
                                                af = 0;
                                            }
                                            else if (grid1["af", i].Value.ToString() == "محاسبه نشود")
                                            {
                                                af = 0;
                                            }
                                            else if (grid1["af", i].Value.ToString() == "محاسبه شود")
                                            {
                                                af = 1;
                                            }


                                            fb.af = af;
                                            fb.bigUnitquantity = Convert.ToDouble(grid1["bigUnitQuantity", i].Tag);
                                            if (grid1["description", i].Value == null)
                                            {
                                                grid1["description", i].Value = "";
                                            }
                                            fb.description = grid1["description", i].Value.ToString();
                                            // New rows added during an edit are linked through
                                            // headerPK, the header loaded into the control, rather
                                            // than through the grid2 pk used in the header update.
                                            fb.headerCode = headerPK;


                                            fb.afPart1Percent = Convert.ToDouble(grid1["afPart1Percent", i].Value);
                                            fb.afPart2Percent = Convert.ToDouble(grid1["afPart2Percent", i].Value);

                                            fb.littleUnitQuantity = Convert.ToDouble(grid1["littleUnitQuantity", i].Tag);
                                            fb.productPK = Convert.ToInt64(grid1["kalaPK", i].Value);
                                            fb.takhfifPrice = Convert.ToInt64(grid1["takhfifPrice", i].Tag);

                                            fb.takhfifType = Convert.ToInt64(grid1["takhfifType", i].Value);

                                            fb.totalPrice1 = Convert.ToInt64(grid1["totalPrice1", i].Tag);
                                            fb.totalPrice2 = Convert.ToInt64(grid1["totalPrice2", i].Tag);
                                            fb.totalPrice3 = Convert.ToInt64(grid1["totalPrice3", i].Tag);
                                            fb.afPercent = Convert.ToDouble(grid1["afpercent", i].Value);
                                            fb.afPrice = Convert.ToDouble(grid1["afPrice", i].Tag);
                                            fb.uniqPrice = Convert.ToInt64(Math.Round(Convert.ToDouble(grid1["uniqPrice", i].Tag)));
                                            fb.unitPK = Convert.ToInt64(grid1["vahedPK", i].Value);
                                            fb.quantity = Convert.ToDouble(grid1["quan", i].Value);
                                            fb.minForooshPrice = Convert.ToDouble(grid1["minForooshPrice", i].Value);
                                            fb.fpCode = fpCode1;
                                            fb.radif = Convert.ToInt64(grid1["radif", i].Value);
                                            fb.recordType = "factor";
                                            fb.canSaveZeroPrice = Convert.ToInt64(grid1["canSaveZeroPrice", i].Value);
                                            fb.kharidPrice = Convert.ToDouble(grid1["kharidPrice", i].Value);
                                            fb.sood = Convert.ToDouble(grid1["sood", i].Value);

                                            // Inserts rows added during the edit one by one, the
                                            // same way as on the new-invoice path.
                                            fb.Insert(PublicVars.publicConString);

                                        }
                                        else
                                        {
                                            //!UPDATE
                                            DBManagement.MainAction.PublicIUD("update factorBody set productPK = " + Convert.ToInt64(grid1["kalaPK", i].Value) + ", unitPK = " + Convert.ToInt64(grid1["vahedPK", i].Value) + ", bigUnitQuantity = " + ToSqlNumber(grid1["bigUnitQuantity", i].Tag) + " , littleUnitQuantity = " + ToSqlNumber(grid1["littleUnitQuantity", i].Tag) + " , uniqPrice = " + ToSqlNumber(grid1["uniqPrice", i].Tag) + ""
                                                + " , totalPrice1 =  " + ToSqlNumber(grid1["totalPrice1", i].Tag) + " ,radif = " + Convert.ToInt64(grid1["radif", i].Value) + ", takhfifType = "
                                                + Convert.ToInt64(grid1["takhfifType", i].Value) + " , takhfifPrice = " + ToSqlNumber(grid1["takhfifPrice", i].Tag) + " , totalPrice2 = " + ToSqlNumber(grid1["totalPrice2", i].Tag)
                                                + ", totalPrice3 = " + ToSqlNumber(grid1["totalPrice3", i].Tag) + ", description = '" + Convert.ToString(grid1["description", i].Value).Replace("'", "''") + "', afPrice = " + ToSqlNumber(grid1["afPrice", i].Tag) + ""
                                                + ",kharidPrice = " + ToSqlNumber(grid1["kharidPrice", i].Tag) + ",sood = " + ToSqlNumber(grid1["sood", i].Tag) + ", canSaveZeroPrice = " + Convert.ToInt64(grid1["canSaveZeroPrice", i].Value) + ", quantity = " + ToSqlNumber(grid1["quan", i].Value) + " , afpercent = " + ToSqlNumber(grid1["afpercent", i].Value) + ", af = " + d1 + "  where fpCode = " + fpCode1 + " and  pk = " + Convert.ToInt64(grid1["pk", i].Value));
                                        }
                                    }
                                }
                                // Records the update through TablesRec with the "update" action
                                // and headerPK.
                                TablesRec.factorHeaderRec(headerPK, "update", fpCode1);

                                string p = string.Empty;
                                p = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName,contacts.code as customerCode FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.PK WHERE (FactorHeader.fpCode = " + fpCode1 + ") AND (FactorHeader.factorType = '" + factorType + "' or FactorHeader.factorType = 'pishfactorforoosh') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                                // Reloads the invoice list so a changed number, customer or date
                                // shows there.
                                combo2_Refresh(p);


                                Class1.SuccessMessage();
                            }
                            else
                            {
                                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            }

                        }





                        // Clearing status means a repeated click without reloading an invoice
                        // matches neither path. This also runs after the duplicate-number and
                        // not-allowed messages.
                        status = string.Empty;
                    }
                    // Resets the receipt and delivery-note (residHavaleh) state fields before the
                    // form is cleared.
                    residHavalehStatus = "";
                    residHavalehDate = "";
                    // dontDoActions is set while the reset runs through toolStripButton1.
                    // Clearing nameTxt.Tag keeps the next invoice from reusing this customer.
                    dontDoActions = true;
                    toolStripButton1.PerformClick();
                    nameTxt.Tag = null;
                    dontDoActions = false;
                }
                catch (Exception ex)
                {
                    // j holds the index of the last grid row a save loop reached, shown 1-based.
                    // If the failure happens before either loop, j is still 0 and "line : 1" is
                    // shown.
                    MessageBox.Show(ex.Message + Environment.NewLine + "line : " + (j + 1));
                }
                finally
                {
                    // Runs on every exit from the inner try, including its early returns and
                    // exceptions, so later grid events no longer see the control as saving.
                    dontDoActionWhenSaving = false;
                }
            }
            catch (Exception ex)
            {
                // Reached for failures outside the inner try, such as the first cell move, the
                // previous-date query, the cost conversions or the customer creation.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
