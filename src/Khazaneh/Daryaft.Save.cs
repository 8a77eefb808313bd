/*
 * Saves a receipt entered on the Daryaft form, then offers to print it. The form's status field
 * decides whether a new record is inserted or an existing one is updated. Before writing, the
 * handler checks the previous-date permission, a row-count limit that applies without a lock, and
 * the required fields. It then writes the main daryaft row, its hesabList rows, bank rows, cheques
 * with their link rows and user-history entries. After that it asks Public.SodooreAsnad to clear
 * and rebuild the postings for each amount. Data moves through static holders such as
 * DBManagement.MainDB.Daryaft, Cheque and UsersHistory, each Reset before use, and the new
 * record's key is read back right after its insert, so that insert has to come before every
 * dependent write.
 */
namespace Khazaneh
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Windows.Forms;
    using Public;
    using Public.DBManagement;
    using Public.DBManagement.MainDB;
    using HesabList = Public.DBManagement.MainDB.HesabList;
    using Stimulsoft.Report;
    using DBManagement = Public.DBManagement;

    public partial class Daryaft : Form
    {
        /// <summary>
        /// Handles the save button. Every step runs inside one try block whose catch only shows the
        /// exception message, and each return inside the try skips the field resets placed after
        /// the catch. The new record's key is taken straight after its insert and reused as the
        /// parent key for every dependent row and posting, so the order of the writes below cannot
        /// be rearranged freely.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // c1 is needed for the maxNumber and GetUserName instance calls further down; the
                // other Class1 helpers are called statically on the type.
                Class1 c1 = new Class1();

                // Called before any check, so it runs even when a later check stops the save.
                SetShenavarElements();

                DataTable dt1 = new DataTable();
                // Whether any PrevDateUsers row exists for the current fpCode decides if the
                // previous-date rule applies at all; the fpCode value is concatenated into the
                // query text.
                dt1 = Public.DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + Public.PublicVars.fpCode.ToString());

                // With no such row the calendar is simply enabled and the chosen date is not
                // tested against the user here.
                if (dt1.Rows.Count == 0)
                    calendar1.Enabled = true;
                else
                {
                    // The calendar date is passed through ConvertShamsiDateToMiladiDate before the
                    // permission test with the current userPK. When the test fails the date is
                    // cleared, which makes the empty-date check further down show its message and
                    // stop the save.
                    if (!Class1.UsrtCanModifyPreviousDate(Class1.ConvertShamsiDateToMiladiDate(calendar1.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)))
                    {
                        calendar1.ClearDate();
                    }
                }

                // Without the lock flag, the number of daryaft rows in this fpCode is capped. With
                // 99 rows the save goes on; at 100 or more the ExamVersion dialog is shown and the
                // handler returns without writing anything.
                if (!PublicVars.hasLock)
                {
                    DataTable dt20 = new DataTable();
                    // count(pk) without grouping yields one row, read through the co alias.
                    dt20 = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from daryaft where fpCode = " + Public.PublicVars.fpCode.ToString());

                    if (dt20.Rows.Count < 1)
                    { }
                    else
                    {
                        if (Convert.ToInt64(dt20.Rows[0]["co"]) >= 100)
                        {
                            // The dialog is modal, so the return happens only after the user
                            // closes it.
                            var v = new ExamVersion();
                            v.ShowDialog();
                            return;
                        }
                    }
                    dt20.Dispose();
                }

                // grid2Deats collects a text summary of the grid2 rows for the history
                // descriptions written later in both the new and the edit path; it stays empty
                // when grid2 has no rows.
                string grid2Deats = string.Empty;

                if (grid2.Rows.Count > 0)
                {
                    for (int i = 0; i < grid2.Rows.Count; i++)
                    {
                        // Each row appends one segment that starts with a separator and holds the
                        // display Value of its bank2 and price2 cells, so two rows give two
                        // segments in grid order. A null cell Value throws here, and the outer
                        // catch shows it.
                        grid2Deats += " | بانک: " + grid2["bank2" , i].Value.ToString() + " , مبلغ: " + grid2["price2" , i].Value.ToString();
                    }
                }

                // When nTextBox1, nTextBox2, nTextBox3 and nTextBox7 all parse to zero, nothing is
                // saved and no message is shown; nTextBox6 takes no part in this test.
                if (Convert.ToDouble(nTextBox1.SimpleText) == 0 && Convert.ToDouble(nTextBox2.SimpleText) == 0 && Convert.ToDouble(nTextBox3.SimpleText) == 0 && Convert.ToDouble(nTextBox7.SimpleText) == 0)
                { }
                else
                {
                    // An empty date stops the flow with a message and no save. A date cleared by
                    // the previous-date check above also ends up here.
                    if (calendar1.GetDate() == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا تاریخ را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                    }
                    else
                    {
                        // A date that IsDateInFPRange rejects for the current fpCode ends the
                        // handler silently: no message, no save, no print prompt and no auto
                        // close.
                        if (Class1.IsDateInFPRange(calendar1.GetDate() , Public.PublicVars.fpCode))
                        {
                            // A positive nTextBox3 amount requires a bank chosen in comboBox2;
                            // otherwise the bank tab is brought forward and the combo focused
                            // before returning.
                            if (Convert.ToDouble(nTextBox3.SimpleText) > 0)
                            {
                                if (comboBox2.SelectedIndex == -1)
                                {
                                    MessageBox.Show("لطفا بانک را انتخاب نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                                    tabControl1.SelectedTab = tabControl1.Tabs["bank"];
                                    comboBox2.Focus();
                                    return;
                                }
                            }

                            // A positive nTextBox2 amount requires at least one row in grid1;
                            // otherwise the user is taken to the asnad tab.
                            if (Convert.ToDouble(nTextBox2.SimpleText) > 0)
                            {
                                if (grid1.Rows.Count == 0)
                                {
                                    MessageBox.Show("مشخصات هیچ چکی وارد نشده است" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                                    tabControl1.SelectedTab = tabControl1.Tabs["asnad"];
                                    textBox2.Focus();
                                    return;
                                }
                            }

                            // The same positive nTextBox3 amount also requires rows in grid2. This
                            // runs after the combo test, so a missing bank selection is reported
                            // first.
                            if (Convert.ToDouble(nTextBox3.SimpleText) > 0)
                            {
                                if (grid2.Rows.Count == 0)
                                {
                                    MessageBox.Show("هیچ دریافت بانکی وارد نشده است" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                                    tabControl1.SelectedTab = tabControl1.Tabs["bank"];
                                    nTextBox3.Focus();
                                    return;
                                }
                            }

                            // nTextBox5 holds the record code; it is parsed as a long for the
                            // insert, the update history and the later print lookup, so it must
                            // not be empty.
                            if (nTextBox5.Text == string.Empty)
                            {
                                MessageBox.Show("شماره سند را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                                nTextBox5.Focus();
                                return;
                            }

                            // An empty nTextBox7 is set to "0" so its later parses read zero.
                            if (nTextBox7.Text == string.Empty)
                            {
                                nTextBox7.Text = "0";
                            }

                            // Moves focus to the calendar when the date is empty.
                            if (calendar1.GetDate() == string.Empty)
                            {
                                MessageBox.Show("لطفا تاریخ سند را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                                calendar1.Focus();
                                return;
                            }

                            // A customer name must be typed. The customer key itself is read from
                            // textBox5.Tag, which Convert.ToInt64 turns into 0 when the Tag is
                            // null.
                            if (textBox5.Text == string.Empty)
                            {
                                MessageBox.Show("لطفا نام مشتری را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                                textBox5.Focus();
                                return;
                            }

                            // Only comboBox4 index 2 sets the related-factor fields here: to
                            // "vam", with the key parsed from factorCodeTxt.Text, so a non-numeric
                            // text throws into the outer catch. These fields feed only the insert;
                            // the edit update reads buttonX16.Tag and factorCodeTxt.Tag instead.
                            if (comboBox4.SelectedIndex == 2)
                            {
                                relatedFactorSource = "vam";
                                relatedFactorPK = Convert.ToInt64(factorCodeTxt.Text.Trim());
                            }

                            // sanadCodeNum carries the saved code to the print step, which finds
                            // the row by code, and it stays 0 when neither branch saves. denied
                            // suppresses the print prompt and the closing message after an access
                            // refusal.
                            long sanadCodeNum = 0;
                            bool denied = false;

                            // New records need the daryaftnew access right; without it denied is
                            // set and a message is shown.
                            if (status == "new")
                            {
                                if (Class1.HasAccessIUD("daryaftnew"))
                                {
                                    // Filled from the key read back after the insert; used as the
                                    // parent key of every dependent row and posting below.
                                    long sanadPK = 0;                                   

                                    if (status == "new")
                                    {
                                        // If the typed code already exists in this fpCode, the box
                                        // is overwritten with the value c1.maxNumber returns for
                                        // the Code column, and the insert uses that value instead.
                                        if (nTextBox5.Text != string.Empty)
                                        {
                                            DataTable dt99 = new DataTable();
                                            // The code is parsed as a long and written back as
                                            // text, so a box showing "015" is looked up as 15.
                                            dt99 = Public.DBManagement.MainAction.PublicSelect("select Code from daryaft where code = " + Convert.ToInt64(nTextBox5.SimpleText).ToString() + " and fpcode = " + Public.PublicVars.fpCode.ToString());
                                            if (dt99.Rows.Count < 1)
                                            { }
                                            else
                                            {
                                                nTextBox5.Text = c1.maxNumber("Code", "daryaft", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
                                            }
                                        }

                                    }

                                    // sanadCode is read after the possible replacement, so the
                                    // closing message shows the code that was actually inserted.
                                    sanadCode = nTextBox5.Text;
                                    // The static Daryaft holder is Reset before its properties are
                                    // assigned; any property not assigned below keeps whatever
                                    // Reset leaves.
                                    DBManagement.MainDB.Daryaft.Reset();
                                   
                                    DBManagement.MainDB.Daryaft.Daryaft_asnad = Convert.ToDouble(nTextBox2.SimpleText);
                                    // bankpk is 0 when no bank is chosen. Otherwise combo2PK maps
                                    // the combo position to the bank key, so combo2PK has to stay
                                    // in step with comboBox2's items.
                                    long bankpk = 0;
                                    if (comboBox2.SelectedIndex == -1)
                                        bankpk = 0;
                                    else
                                    {
                                        bankpk = combo2PK[comboBox2.SelectedIndex];
                                    }
                                    DBManagement.MainDB.Daryaft.Daryaft_bankBank = bankpk;
                                    DBManagement.MainDB.Daryaft.Daryaft_customerPK = Convert.ToInt64(textBox5.Tag);
                                    DBManagement.MainDB.Daryaft.Daryaft_bankPrice = Convert.ToDouble(nTextBox3.SimpleText);
                                    DBManagement.MainDB.Daryaft.Daryaft_code = Convert.ToInt64(nTextBox5.SimpleText);
                                    // The date column stores the calendar date, a space, and the
                                    // calendar's Tag text; the time column stores the Tag text
                                    // alone, so a null Tag throws here.
                                    DBManagement.MainDB.Daryaft.Daryaft_date = calendar1.GetDate() + " " + calendar1.Tag.ToString();
                                    DBManagement.MainDB.Daryaft.Daryaft_time = calendar1.Tag.ToString();
                                    DBManagement.MainDB.Daryaft.Daryaft_fpCode = Public.PublicVars.fpCode;
                                    DBManagement.MainDB.Daryaft.Daryaft_naqd = Convert.ToDouble(nTextBox1.SimpleText);
                                    // combo3PK is indexed by comboBox3's position the same way, so
                                    // comboBox3 needs a selection at this point.
                                    DBManagement.MainDB.Daryaft.Daryaft_evberaPK = combo3PK[comboBox3.SelectedIndex];
                                    DBManagement.MainDB.Daryaft.Daryaft_naqdDescription = textBox1.Text.Trim();
                                    DBManagement.MainDB.Daryaft.Daryaft_takhfifPrice = Convert.ToDouble(nTextBox7.SimpleText);
                                    DBManagement.MainDB.Daryaft.Daryaft_userPKCreate = Convert.ToInt64(Public.PublicVars.userPK);
                                    // The tShenavar1 data is stored as the string
                                    // MakeShenavarToString builds from it. The same GetData result
                                    // is also passed to every posting call below.
                                    DBManagement.MainDB.Daryaft.Daryaft_shenavar = Class1.MakeShenavarToString(tShenavar1.GetData());
                                    DBManagement.MainDB.Daryaft.Daryaft_createDate = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
                                    // These take whatever the related-factor fields hold now:
                                    // either the values set above for comboBox4 index 2, or what
                                    // they held when the handler started.
                                    DBManagement.MainDB.Daryaft.Daryaft_relatedFactorPK = relatedFactorPK;
                                    DBManagement.MainDB.Daryaft.Daryaft_relatedFactorSource = relatedFactorSource;
                                  
                                    // Inserted through the shared connection string; the block
                                    // that follows reads the new key immediately afterward.
                                    DBManagement.MainDB.Daryaft.Insert(Public.PublicVars.publicConString);
                                    {
                                        // The new record's key is taken as maxNumber on the pk
                                        // column minus one, read straight after the insert. Every
                                        // hesabList row, image, bank row, cheque link and posting
                                        // below uses this value.
                                        sanadPK = c1.maxNumber("pk", "daryaft", Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1;
                                        // Each hesabListTbl row becomes one hesabList record tied
                                        // to the new key with source "daryaft". The kolPK,
                                        // moeenPK, price and four tafsili columns must hold
                                        // convertible values, because a DBNull throws and stops
                                        // the save partway through.
                                        if (hesabListTbl.Rows.Count > 0)
                                        {
                                            for (int i = 0; i < hesabListTbl.Rows.Count; i++)
                                            {
                                                HesabList hesabListClas = new HesabList();
                                                hesabListClas.Reset();
                                                hesabListClas.fpCode = Public.PublicVars.fpCode;
                                                hesabListClas.kolPK = Convert.ToInt64(hesabListTbl.Rows[i]["kolPK"]);
                                                hesabListClas.moeenPK = Convert.ToInt64(hesabListTbl.Rows[i]["moeenPK"]);
                                                hesabListClas.price = Convert.ToDouble(hesabListTbl.Rows[i]["price"]);
                                                hesabListClas.sanadPK = sanadPK;
                                                hesabListClas.source = "daryaft";
                                                hesabListClas.tafsili1PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili1PK"]);
                                                hesabListClas.tafsili2PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili2PK"]);
                                                hesabListClas.tafsili3PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili3PK"]);
                                                hesabListClas.tafsili4PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili4PK"]);
                                                hesabListClas.Insert(Public.PublicVars.publicConString);
                                            }
                                        }
                                        // Images from imageTbl are stored against the new key in
                                        // "new" mode, after the account rows.
                                        Class1.SaveImage(imageTbl, sanadPK, "daryaft", Public.PublicVars.fpCode, "new");
                                    }

                                    // One DaryaftBank row is written per grid2 row, only when the
                                    // nTextBox3 amount is positive. These rows read the cell Tag
                                    // for the bank key and price, while grid2Deats used the
                                    // display Value.
                                    if (Convert.ToDouble(nTextBox3.SimpleText) > 0)
                                    {
                                            for (int i = 0; i < grid2.Rows.Count; i++)
                                            {
                                                DBManagement.MainDB.DaryaftBank.Reset();
                                                DBManagement.MainDB.DaryaftBank.DaryaftBank_bankPK = Convert.ToInt64(grid2["bank2" , i].Tag);
                                                DBManagement.MainDB.DaryaftBank.DaryaftBank_daryaftPK = sanadPK;
                                                DBManagement.MainDB.DaryaftBank.DaryaftBank_fpCode = Public.PublicVars.fpCode;
                                                DBManagement.MainDB.DaryaftBank.DaryaftBank_price = Convert.ToDouble(grid2["price2" , i].Tag);
                                                DBManagement.MainDB.DaryaftBank.Insert(Public.PublicVars.publicConString);
                                            }
                                    }


                                    // One history row summarises the whole receipt: the code, the
                                    // customer text, the four amount boxes as displayed, and the
                                    // grid2Deats segments.
                                    DBManagement.MainDB.UsersHistory.Reset();
                                    DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                 
                                    DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت سند دریافت به شماره  " + nTextBox5.SimpleText + " از " + textBox5.Text.Trim()+ " | مبلغ نقدی " + nTextBox1.Text+ " کارتخوان " + nTextBox3.Text+ " اسناد " + nTextBox2.Text+ " دریافت تخفیف " + nTextBox7.Text + grid2Deats;
                                    DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                    DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                    DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                    DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                    DBManagement.MainDB.UsersHistory.UsersHistory_source = "daryaft";
                                    DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                    // Cheques are written only when the nTextBox2 amount is
                                    // positive, and only for grid1 rows whose edited cell holds
                                    // "add".
                                    if (Convert.ToDouble(nTextBox2.SimpleText) > 0)
                                    {
                                        long chequePK = 0;

                                        for (int i = 0; i < grid1.Rows.Count; i++)
                                        {
                                            if (grid1["edited", i].Value.ToString() == "add")
                                            {
                                                DBManagement.MainDB.Cheque.Reset();
                                                DBManagement.MainDB.Cheque.Cheque_bank = Convert.ToInt64(grid1["bank1" , i].Tag);
                                               
                                                DBManagement.MainDB.Cheque.Cheque_dahandeh = Convert.ToInt64(textBox5.Tag);
                                                DBManagement.MainDB.Cheque.Cheque_fpCode = Public.PublicVars.fpCode;
                                                DBManagement.MainDB.Cheque.Cheque_hesab = grid1["hesabNo" , i].Value.ToString();
                                                DBManagement.MainDB.Cheque.Cheque_number = grid1["checkNo" , i].Value.ToString();
                                                // The cheque price comes from the price cell's Tag;
                                                // the history text below formats the same Tag
                                                // through Class1.money.
                                                DBManagement.MainDB.Cheque.Cheque_price = Convert.ToDouble(grid1["price" , i].Tag);
                                                
                                                DBManagement.MainDB.Cheque.Cheque_sarresidDate = grid1["sarresidDate" , i].Value.ToString();
                                               
                                                DBManagement.MainDB.Cheque.Cheque_shobe = grid1["shobe" , i].Value.ToString();
                                                DBManagement.MainDB.Cheque.Cheque_poshtNo = grid1["poshtNo" , i].Value.ToString();
                                                DBManagement.MainDB.Cheque.Cheque_description = grid1["chequeDescription" , i].Value.ToString().Trim();
                                                // New cheques are stored with state "1", source
                                                // "daryaft" and sourcePK set to the new receipt key.
                                                // The edit path later compares the grid's state cell
                                                // with "1" and "2".
                                                DBManagement.MainDB.Cheque.Cheque_state = "1";
                                                DBManagement.MainDB.Cheque.Cheque_source = "daryaft";
                                                DBManagement.MainDB.Cheque.Cheque_sourcePK = sanadPK;
                                                
                                                DBManagement.MainDB.Cheque.Insert(Public.PublicVars.publicConString);

                                                // Each cheque's key is read back as maxNumber on the
                                                // cheque pk minus one. This read has to follow its
                                                // own insert directly, before the next cheque is
                                                // inserted, because the link row below depends on
                                                // it.
                                                chequePK = c1.maxNumber("pk" , "cheque" , Public.PublicVars.fpCode , Public.PublicVars.publicConString) - 1;
                                                    // Each new cheque gets its own history row built
                                                    // from its checkNo, hesabNo, sarresidDate, bank1,
                                                    // shobe and price cells.
                                                    DBManagement.MainDB.UsersHistory.Reset();
                                                    DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                    DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت سند دریافت به شماره  " + nTextBox5.SimpleText + " از " + textBox5.Text.Trim() + " | دریافت چک به شماره " + grid1["checkNo" , i].Value.ToString() + " شماره حساب " + grid1["hesabNo" , i].Value.ToString() + " سررسید " + grid1["sarresidDate" , i].Value.ToString() + " بانک " + grid1["bank1" , i].Value.ToString() + " شعبه " + grid1["shobe" , i].Value.ToString() + " مبلغ " + Class1.money(grid1["price" , i].Tag.ToString());
                                                    DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                    DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                                    DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                                    DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                                    DBManagement.MainDB.UsersHistory.UsersHistory_source = "daryaft";
                                                    DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                                    // The DaryaftCheque row links the cheque key just
                                                    // read to the receipt key.
                                                    DBManagement.MainDB.DaryaftCheque.Reset();
                                                    DBManagement.MainDB.DaryaftCheque.DaryaftCheque_chequePK = chequePK;
                                                    DBManagement.MainDB.DaryaftCheque.DaryaftCheque_daryaftPK = sanadPK; 
                                                    DBManagement.MainDB.DaryaftCheque.DaryaftCheque_fpCode = Public.PublicVars.fpCode;
                                                    DBManagement.MainDB.DaryaftCheque.Insert(Public.PublicVars.publicConString);
                                            }

                                            
                                        }

                                        


                                        // In the new path the cheque posting is built once, after
                                        // all cheques of the receipt have been written.
                                        Public.SodooreAsnad.DaryaftCheque(sanadPK , tShenavar1.GetData() , Public.PublicVars.fpCode);

                                       
                                            
                                    }
                                    
                                    // Each positive amount triggers its own posting call, all
                                    // keyed by the new record and given the same tShenavar1 data;
                                    // a zero amount creates no posting.
                                    if (Convert.ToDouble(nTextBox1.Text) > 0)
                                    {
                                        Public.SodooreAsnad.DaryaftNaqd(sanadPK , tShenavar1.GetData() , Public.PublicVars.fpCode);

                                       
                                            
                                    }

                                    if (Convert.ToDouble(nTextBox3.Text) > 0)
                                    {
                                        Public.SodooreAsnad.DaryaftBank(sanadPK , tShenavar1.GetData() , Public.PublicVars.fpCode);

                                      
                                            
                                    }

                                    if (Convert.ToDouble(nTextBox7.Text) > 0)
                                    {
                                        Public.SodooreAsnad.DaryaftTakhfif(sanadPK , tShenavar1.GetData() , Public.PublicVars.fpCode);

                                       
                                            
                                    }

                                    // The nTextBox6 posting also needs at least one hesabListTbl
                                    // row, so a positive total with an empty table posts nothing.
                                    if (Convert.ToDouble(nTextBox6.Text) > 0)
                                    {
                                        if (hesabListTbl.Rows.Count > 0)
                                        {
                                            Public.SodooreAsnad.DaryaftHesab(sanadPK , tShenavar1.GetData() , Public.PublicVars.fpCode);
                                        }
                                    }

                                    // With source "daramad" the generic success message is skipped
                                    // and the values are handed to the static Daramad fields
                                    // instead.
                                    if (source != "daramad")
                                    {
                                        Class1.SuccessMessage();
                                    }

                                    if (source == "daramad")
                                    {
                                        Daramad.price = Convert.ToDouble(nTextBox2.SimpleText);
                                        Daramad.customerPK = Convert.ToInt64(textBox5.Tag);
                                        Daramad.daryaftPK = sanadPK;
                                        Daramad.description = textBox1.Text.Trim();
                                        // source is emptied so that the next save from this form
                                        // shows the success message again.
                                        source = string.Empty;
                                    }

                                    // Read from the box after the possible code replacement, so
                                    // the print lookup finds the inserted row.
                                    sanadCodeNum = Convert.ToInt64(nTextBox5.SimpleText);

                                    // toolStripButton1 is clicked in code after the save, before
                                    // the print prompt and the closing message.
                                    toolStripButton1.PerformClick();
                                }
                                else
                                {
                                    denied = true;
                                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                                }
                            }

                            // status is tested again here, after the new branch and its
                            // toolStripButton1 click have finished. The two branches are separate
                            // if statements, not an if-else.
                            if (status == "edit")
                            {
                                // Edits need the daryaftEdit access right.
                                if (Class1.HasAccessIUD("daryaftEdit"))
                                {
                                    // Both combo boxes are moved to their first item when nothing
                                    // is selected. comboBox3's position indexes combo3PK in the
                                    // update below, and a position of -1 could not be used there.
                                    if (comboBox2.SelectedIndex == -1)
                                    {
                                        comboBox2.SelectedIndex = 0;
                                    }

                                    if (comboBox3.SelectedIndex == -1)
                                    {
                                        comboBox3.SelectedIndex = 0;
                                    }

                                    // Cheques removed from the grid are undone one by one: their
                                    // postings are cleared, the cheque is read for the history
                                    // text, and then the cheque and its link row are deleted. Null
                                    // entries in deletedCheques are skipped.
                                    if (deletedCheques.Count > 0)
                                    {
                                        for (int i = 0; i < deletedCheques.Count; i++)
                                        {
                                            if (deletedCheques[i] != null)
                                            {
                                                // These calls pass the cheque key, not the receipt
                                                // key, with codes 2 and 26.
                                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(deletedCheques[i]), 2, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(deletedCheques[i]), 26, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.Delete(Convert.ToInt64(deletedCheques[i]), 2, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.Delete(Convert.ToInt64(deletedCheques[i]), 26, Public.PublicVars.fpCode);

                                                // This select must run before the delete below,
                                                // because the history text is built from its row.
                                                // Rows[0] requires the cheque to still exist in this
                                                // fpCode.
                                                DataTable dtchekc = new DataTable();
                                                dtchekc = Public.DBManagement.MainAction.PublicSelect("select * from cheque where pk = " + Convert.ToInt64(deletedCheques[i]).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                                                DBManagement.MainDB.UsersHistory.Reset();
                                                DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                // The bank name is resolved from the cheque's bank
                                                // key through Class1.GetBankName, and the amount is
                                                // formatted with Class1.money.
                                                DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف چک به شماره  " + dtchekc.Rows[0]["number"].ToString() + " شماره حساب " + dtchekc.Rows[0]["hesab"].ToString() + " سررسید " + dtchekc.Rows[0]["sarresidDate"].ToString() + " بانک " + Class1.GetBankName(Convert.ToInt64(dtchekc.Rows[0]["bank"])) + " شعبه " + dtchekc.Rows[0]["shobe"].ToString() + " مبلغ " + Class1.money(dtchekc.Rows[0]["price"].ToString());
                                                DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                                DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                                DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                                DBManagement.MainDB.UsersHistory.UsersHistory_source = "daryaft";
                                                DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                                Public.DBManagement.MainAction.PublicIUD("delete from cheque where pk =  " + Convert.ToInt64(deletedCheques[i]).ToString());
                                                Public.DBManagement.MainAction.PublicIUD("delete from daryaftcheque where chequepk =  " + Convert.ToInt64(deletedCheques[i]).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                            }
                                        }

                                        // TotalPriceCheck runs once after the loop, only when
                                        // deletedCheques had entries.
                                        TotalPriceCheck();
                                    }


                                    // historySubmit holds the text returned by
                                    // Class1.HistorySubmit. This call uses "new" before the record
                                    // is changed and a later call uses "edit" afterwards; only the
                                    // later result reaches the history description.
                                    string historySubmit = string.Empty;

                                    historySubmit = Class1.HistorySubmit("daryaft" , daryaftPK , "new");

                                
                                    // sanadCode is set from the box for the closing message. The
                                    // update below does not write the code column, so a code
                                    // changed in the box is shown but not stored.
                                    sanadCode = nTextBox5.Text;
                                    // The row is updated with one statement built from text. Text
                                    // values have their single quotes doubled, and numbers are
                                    // formatted with InvariantCulture so the decimal separator is
                                    // a dot: 1234.5 is written as "1234.5" even under a locale
                                    // that shows "1234,5". relatedFactorPK comes from
                                    // factorCodeTxt.Tag, and a null Tag gives 0.
                                    Public.DBManagement.MainAction.PublicIUD("update daryaft set date ='" + calendar1.GetDate().Replace("'", "''") + " " + calendar1.Tag.ToString().Replace("'", "''") + "',time = '" + calendar1.Tag.ToString().Replace("'", "''") + "' ,naqd = " + Convert.ToDouble(nTextBox1.SimpleText).ToString(CultureInfo.InvariantCulture) + " , naqdDescription = '" + textBox1.Text.Trim().Replace("'", "''") +
                                        "',bankPrice = " + Convert.ToDouble(nTextBox3.SimpleText).ToString(CultureInfo.InvariantCulture) + " ,customerPK = " + Convert.ToInt64(textBox5.Tag).ToString() + ",shenavar = '" + Class1.MakeShenavarToString(tShenavar1.GetData())?.Replace("'", "''") + "' , evberaPK = " + combo3PK[comboBox3.SelectedIndex].ToString()
                                        + ", takhfifPrice = " + Convert.ToDouble(nTextBox7.SimpleText).ToString(CultureInfo.InvariantCulture) + ",asnad = " + Convert.ToDouble(nTextBox2.SimpleText).ToString(CultureInfo.InvariantCulture) + ",relatedFactorSource = '" + buttonX16.Tag?.ToString()?.Replace("'", "''") + "',relatedFactorPK = " + Convert.ToInt64(factorCodeTxt.Tag).ToString() + " where pk = " + daryaftPK.ToString());
                                    // Images are saved against the existing key in "edit" mode.
                                    Class1.SaveImage(imageTbl , daryaftPK , "daryaft" , Public.PublicVars.fpCode , "edit");
                                    

                                    // The account rows are replaced wholesale: every hesabList row
                                    // of this record with source "daryaft" is deleted and
                                    // hesabListTbl is written again, so an empty table leaves
                                    // none.
                                    Public.DBManagement.MainAction.PublicIUD("delete from hesabList where fpCode = " + Public.PublicVars.fpCode.ToString() + " and sanadPk = " + daryaftPK.ToString() + " and source = 'daryaft'");
                                    if (hesabListTbl.Rows.Count > 0)
                                    {
                                        for (int i = 0; i < hesabListTbl.Rows.Count; i++)
                                        {
                                            HesabList hesabListClas = new HesabList();
                                            hesabListClas.Reset();
                                            hesabListClas.fpCode = Public.PublicVars.fpCode;
                                            hesabListClas.kolPK = Convert.ToInt64(hesabListTbl.Rows[i]["kolPK"]);
                                            hesabListClas.moeenPK = Convert.ToInt64(hesabListTbl.Rows[i]["moeenPK"]);
                                            hesabListClas.price = Convert.ToDouble(hesabListTbl.Rows[i]["price"]);
                                            hesabListClas.sanadPK = Convert.ToInt64(daryaftPK); ;
                                            hesabListClas.source = "daryaft";
                                            hesabListClas.tafsili1PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili1PK"]);
                                            hesabListClas.tafsili2PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili2PK"]);
                                            hesabListClas.tafsili3PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili3PK"]);
                                            hesabListClas.tafsili4PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili4PK"]);
                                            hesabListClas.Insert(Public.PublicVars.publicConString);
                                        }
                                    }

                                    historySubmit = Class1.HistorySubmit("daryaft" , daryaftPK , "edit");

                                    // Bank rows are replaced the same way. When the nTextBox3
                                    // amount is zero the delete still runs and nothing is
                                    // reinserted.
                                    Public.DBManagement.MainAction.PublicIUD("delete from daryaftBank where daryaftPK = " + daryaftPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                                    if (Convert.ToDouble(nTextBox3.SimpleText) > 0)
                                    {
                                        for (int i = 0; i < grid2.Rows.Count; i++)
                                        {
                                            DBManagement.MainDB.DaryaftBank.Reset();
                                            DBManagement.MainDB.DaryaftBank.DaryaftBank_bankPK = Convert.ToInt64(grid2["bank2" , i].Tag);
                                            DBManagement.MainDB.DaryaftBank.DaryaftBank_daryaftPK = daryaftPK;
                                            DBManagement.MainDB.DaryaftBank.DaryaftBank_fpCode = Public.PublicVars.fpCode;
                                            DBManagement.MainDB.DaryaftBank.DaryaftBank_price = Convert.ToDouble(grid2["price2" , i].Tag);
                                            DBManagement.MainDB.DaryaftBank.Insert(Public.PublicVars.publicConString);
                                        }
                                    }

                                    // The edit history row places the HistorySubmit text between
                                    // the amounts and the grid2Deats segments.
                                    DBManagement.MainDB.UsersHistory.Reset();
                                    DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                    
                                    DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح سند دریافت به شماره  " + nTextBox5.SimpleText + " از " + textBox5.Text.Trim() + " | مبلغ نقدی " + nTextBox1.Text + " کارتخوان " + nTextBox3.Text + " اسناد " + nTextBox2.Text + " دریافت تخفیف " + nTextBox7.Text +" | " + historySubmit + grid2Deats;
                                    DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                    DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                    DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                    DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                    DBManagement.MainDB.UsersHistory.UsersHistory_source = "daryaft";
                                    DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                    long chequePK = 0;

                                    // Each grid1 row is handled by its edited cell: "add" inserts
                                    // a cheque, "edited" updates one, and any other value leaves
                                    // the row alone.
                                    for (int i = 0; i < grid1.Rows.Count; i++)
                                    {
                                        if (grid1["edited" , i].Value.ToString() == "add")
                                        {
                                            
                                            DBManagement.MainDB.Cheque.Reset();
                                            DBManagement.MainDB.Cheque.Cheque_bank = Convert.ToInt64(grid1["bank1" , i].Tag);
                                          
                                            DBManagement.MainDB.Cheque.Cheque_dahandeh = Convert.ToInt64(textBox5.Tag);
                                            DBManagement.MainDB.Cheque.Cheque_fpCode = Public.PublicVars.fpCode;
                                            DBManagement.MainDB.Cheque.Cheque_hesab = grid1["hesabNo" , i].Value.ToString();
                                            DBManagement.MainDB.Cheque.Cheque_number = grid1["checkNo" , i].Value.ToString();
                                            DBManagement.MainDB.Cheque.Cheque_price = Convert.ToDouble(grid1["price" , i].Tag);
                                           
                                            DBManagement.MainDB.Cheque.Cheque_sarresidDate = grid1["sarresidDate" , i].Value.ToString();
                                            // A null shobe cell is set to an empty string in the
                                            // grid itself before it is read, so the history text
                                            // below can call ToString on it.
                                            if (grid1["shobe" , i].Value == null)
                                            {
                                                grid1["shobe" , i].Value = "";
                                            }
                                            DBManagement.MainDB.Cheque.Cheque_shobe = grid1["shobe" , i].Value.ToString();
                                            DBManagement.MainDB.Cheque.Cheque_description = grid1["chequeDescription" , i].Value.ToString().Trim();
                                            DBManagement.MainDB.Cheque.Cheque_poshtNo = grid1["poshtNo" , i].Value.ToString();
                                            DBManagement.MainDB.Cheque.Cheque_state = "1";
                                            DBManagement.MainDB.Cheque.Cheque_source = "daryaft";
                                            // Cheques added while editing point at the existing
                                            // daryaftPK.
                                            DBManagement.MainDB.Cheque.Cheque_sourcePK = daryaftPK;
                                            DBManagement.MainDB.Cheque.Insert(Public.PublicVars.publicConString);

                                            
                                                
                                                // The key is read right after this insert, as in the
                                                // new path, and used for the link row.
                                                chequePK = c1.maxNumber("pk" , "cheque" , Public.PublicVars.fpCode , Public.PublicVars.publicConString) - 1;

                                                DBManagement.MainDB.UsersHistory.Reset();
                                                DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                // bank1's Value is read with ?. here, so a null
                                                // display value adds nothing to the text instead of
                                                // throwing.
                                                DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح سند دریافت به شماره  " + nTextBox5.SimpleText + " | دریافت چک به شماره " + grid1["checkNo" , i].Value.ToString() + " شماره حساب " + grid1["hesabNo" , i].Value.ToString() + " بانک " + grid1["bank1" , i].Value?.ToString() + " سررسید " + grid1["sarresidDate" , i].Value.ToString()  + " شعبه " + grid1["shobe" , i].Value.ToString() + " مبلغ " + Class1.money(grid1["price" , i].Tag.ToString());
                                                DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                                DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                                DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                                DBManagement.MainDB.UsersHistory.UsersHistory_source = "daryaft";
                                                DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                                DBManagement.MainDB.DaryaftCheque.Reset();
                                                DBManagement.MainDB.DaryaftCheque.DaryaftCheque_chequePK = chequePK;
                                                DBManagement.MainDB.DaryaftCheque.DaryaftCheque_daryaftPK = daryaftPK;
                                                DBManagement.MainDB.DaryaftCheque.DaryaftCheque_fpCode = Public.PublicVars.fpCode;
                                                DBManagement.MainDB.DaryaftCheque.Insert(Public.PublicVars.publicConString);

                                            // Unlike the new path, the cheque posting is rebuilt
                                            // inside the loop after every added cheque.
                                            Public.SodooreAsnad.DaryaftCheque(daryaftPK , tShenavar1.GetData() , Public.PublicVars.fpCode);
                                        }

                                        if (grid1["edited" , i].Value.ToString() == "edited")
                                        {
                                            // An edited cheque gets its history row before its
                                            // update.
                                            DBManagement.MainDB.UsersHistory.Reset();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح سند دریافت به شماره  " + nTextBox5.SimpleText + " | اصلاح چک به شماره " + grid1["checkNo" , i].Value.ToString() + " شماره حساب " + grid1["hesabNo" , i].Value.ToString() +" بانک " + grid1["bank1" , i].Value?.ToString() + " سررسید " + grid1["sarresidDate" , i].Value.ToString() + " شعبه " + grid1["shobe" , i].Value.ToString() + " مبلغ " + Class1.money(grid1["price" , i].Tag.ToString());
                                            DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                            DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                            DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                            DBManagement.MainDB.UsersHistory.UsersHistory_source = "daryaft";
                                            DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                            
                                            // The cheque is updated by the key in the grid's pk
                                            // cell, with quotes doubled and the price in
                                            // InvariantCulture form. girandeh is set to 0, source
                                            // to "daryaft", and sourcePK to nTextBox5.Tag read as
                                            // a long.
                                            Public.DBManagement.MainAction.PublicIUD("update cheque set number = '" + grid1["checkNo" , i].Value?.ToString()?.Replace("'", "''") + "', hesab = '" + grid1["hesabNo" , i].Value?.ToString()?.Replace("'", "''") +
                                                "',sarresidDate = '" + grid1["sarresidDate" , i].Value?.ToString()?.Replace("'", "''") + "', bank = " + Convert.ToInt64(grid1["bank1" , i].Tag).ToString() + " ,shobe = '" + grid1["shobe" , i].Value?.ToString()?.Replace("'", "''") +
                                                "' ,poshtNo = '" + grid1["poshtNo" , i].Value?.ToString()?.Replace("'", "''") + "', price = " + Convert.ToDouble(grid1["price" , i].Tag).ToString(CultureInfo.InvariantCulture) + " ,state = '" + grid1["state" , i].Value?.ToString()?.Replace("'", "''") +
                                                "', dahandeh = " + Convert.ToInt64(textBox5.Tag).ToString() + " ,description = '" + grid1["chequeDescription" , i].Value.ToString().Trim().Replace("'", "''") + "' ,girandeh = 0,source = 'daryaft' ,sourcePK = " + Convert.ToInt64(nTextBox5.Tag).ToString() +
                                                " where pk = " + Convert.ToInt64(grid1["pk" , i].Value).ToString());

                                            // State "1" rebuilds the receipt's code 2 posting.
                                            // State "2" clears its code 26 postings without
                                            // posting again. Other states change no posting here.
                                            if (grid1["state" , i].Value.ToString() == "1")
                                            {
                                                Public.SodooreAsnad.DeleteShenavar(daryaftPK, 2, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.Delete(daryaftPK, 2, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.DaryaftCheque(daryaftPK, tShenavar1.GetData(), Public.PublicVars.fpCode);
                                            }

                                            if (grid1["state" , i].Value.ToString() == "2")
                                            {
                                                Public.SodooreAsnad.DeleteShenavar(daryaftPK , 26 , Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.Delete(daryaftPK , 26 , Public.PublicVars.fpCode);
                                            }
                                           
                                        }
                                    }

                                    // Kept for the print lookup.
                                    sanadCodeNum = Convert.ToInt64(nTextBox5.SimpleText);

                                    // The code 2 posting is cleared and rebuilt on every edit. The
                                    // nTextBox2 test below clears it once more and decides whether
                                    // it is rebuilt, so that test sets its final state.
                                    Public.SodooreAsnad.DeleteShenavar(daryaftPK , 2 , Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.Delete(daryaftPK , 2 , Public.PublicVars.fpCode);
                                    Public.SodooreAsnad.DaryaftCheque(daryaftPK , tShenavar1.GetData() , Public.PublicVars.fpCode);

                                    // Each amount follows the same rule: when positive, its
                                    // postings are cleared and posted again from the current
                                    // values; when zero, they are only cleared. For example, an
                                    // nTextBox1 amount changed from 500 to 0 removes the code 24
                                    // postings and posts nothing. The pairs are nTextBox1 with 24,
                                    // nTextBox2 with 2, nTextBox3 with 25, and nTextBox7 with 43.
                                    if (Convert.ToDouble(nTextBox1.SimpleText) > 0)
                                    {
                                        
                                        Public.SodooreAsnad.DeleteShenavar(daryaftPK , 24 , Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.Delete(daryaftPK , 24 , Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.DaryaftNaqd(daryaftPK , tShenavar1.GetData() , Public.PublicVars.fpCode);
                                       
                                        
                                    }
                                    else
                                    {
                                        Public.SodooreAsnad.DeleteShenavar(daryaftPK , 24 , Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.Delete(daryaftPK , 24 , Public.PublicVars.fpCode);
                                    }

                                    // This is the last change to the code 2 postings in the
                                    // handler, whatever the cheque loop and the step above left
                                    // behind.
                                    if (Convert.ToDouble(nTextBox2.SimpleText) > 0)
                                    {
                                      
                                        Public.SodooreAsnad.DeleteShenavar(daryaftPK , 2 , Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.Delete(daryaftPK , 2 , Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.DaryaftCheque(daryaftPK , tShenavar1.GetData() , Public.PublicVars.fpCode);
                                        
                                        
                                    }
                                    else
                                    {
                                        Public.SodooreAsnad.DeleteShenavar(daryaftPK , 2 , Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.Delete(daryaftPK , 2 , Public.PublicVars.fpCode);
                                    }

                                    if (Convert.ToDouble(nTextBox3.SimpleText) > 0)
                                    {
                                        Public.SodooreAsnad.DeleteShenavar(daryaftPK , 25 , Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.Delete(daryaftPK , 25 ,Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.DaryaftBank(daryaftPK , tShenavar1.GetData() , Public.PublicVars.fpCode);
                                        
                                           
                                    }
                                    else
                                    {
                                        Public.SodooreAsnad.DeleteShenavar(daryaftPK , 25 , Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.Delete(daryaftPK , 25 , Public.PublicVars.fpCode);
                                    }

                                    if (Convert.ToDouble(nTextBox7.SimpleText) > 0)
                                    {
                                        Public.SodooreAsnad.DeleteShenavar(daryaftPK , 43 , Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.Delete(daryaftPK , 43 , Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.DaryaftTakhfif(daryaftPK , tShenavar1.GetData() , Public.PublicVars.fpCode);
                                       
                                            
                                    }
                                    else
                                    {
                                        Public.SodooreAsnad.DeleteShenavar(daryaftPK , 43 ,Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.Delete(daryaftPK , 43 , Public.PublicVars.fpCode);
                                    }

                                    // Code 69 postings are cleared in both branches; at zero
                                    // they are not posted again. With a positive total but no account rows they are
                                    // cleared and not posted again.
                                    if (Convert.ToDouble(nTextBox6.SimpleText) > 0)
                                    {
                                        Public.SodooreAsnad.DeleteShenavar(daryaftPK , 69 , Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.Delete(daryaftPK , 69 ,Public.PublicVars.fpCode);
                                        if (hesabListTbl.Rows.Count > 0)
                                        {
                                            Public.SodooreAsnad.DaryaftHesab(daryaftPK , tShenavar1.GetData() , Public.PublicVars.fpCode);
                                        }
                                    }
                                    else
                                    {
                                        Public.SodooreAsnad.DeleteShenavar(daryaftPK , 69 , Public.PublicVars.fpCode);
                                        Public.SodooreAsnad.Delete(daryaftPK , 69 , Public.PublicVars.fpCode);
                                    }

                                    // Same daramad hand-off as in the new path, with the existing
                                    // daryaftPK as the key.
                                    if (source != "daramad")
                                    {
                                        Class1.SuccessMessage();
                                    }

                                    if (source == "daramad")
                                    {
                                        Daramad.price = Convert.ToDouble(nTextBox2.SimpleText);
                                        Daramad.customerPK = Convert.ToInt64(textBox5.Tag);
                                        Daramad.daryaftPK = daryaftPK;
                                        Daramad.description = textBox1.Text.Trim();
                                        source = string.Empty;
                                    }
                                }
                                else
                                {
                                    denied = true;
                                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                                }
                            }

                            // The print prompt appears after either save unless access was
                            // refused, with No as the default button.
                            if (!denied && MessageBox.Show("آیا می خواهید رسید چاپ شود" , "توجه" , MessageBoxButtons.YesNo , MessageBoxIcon.Question , MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                DataTable dt2 = new DataTable();

                                long total = 0;
                                DataTable dt22 = new DataTable();
                                // Printing needs a settingkhazaneh row for this fpCode with a
                                // non-null printDaryaftQuantity; otherwise nothing is printed and
                                // no message is shown.
                                dt22 = Public.DBManagement.MainAction.PublicSelect("select * from settingkhazaneh where fpCode = " + Public.PublicVars.fpCode.ToString());

                                if (dt22.Rows.Count < 1)
                                { }
                                else
                                {
                                    // A null column value is DBNull.Value, the single instance of
                                    // DBNull, so this reference comparison detects it.
                                    if (dt22.Rows[0]["printDaryaftQuantity"] == DBNull.Value)
                                    { }
                                    else
                                    {
                                        // The quantity is read as Int16 into total and later
                                        // becomes the copy count.
                                        total = Convert.ToInt16(dt22.Rows[0]["printDaryaftQuantity"]);
                                        DataTable dtDaryaft = new DataTable();
                                        // The saved record is found again by code and fpCode, so
                                        // sanadCodeNum must hold the stored code. When nothing
                                        // matches, a message is shown and nothing is printed.
                                        dtDaryaft = Public.DBManagement.MainAction.PublicSelect("select * from daryaft where code = " + sanadCodeNum.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                                        if (dtDaryaft.Rows.Count < 1)
                                        {
                                            MessageBox.Show("شماره سند معتبر نیست" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                                        }
                                        else
                                        {
                                            // The table handed to the report holds one row per
                                            // cheque in these six columns.
                                            DataTable dt = new DataTable();
                                            dt.Columns.Add("serialNo" , typeof(string));
                                            dt.Columns.Add("hesabNo" , typeof(string));
                                            dt.Columns.Add("sarresidDate" , typeof(string));
                                            dt.Columns.Add("bank" , typeof(string));
                                            dt.Columns.Add("shobe" , typeof(string));
                                            dt.Columns.Add("price" , typeof(double));

                                            // counter stays 0 when the receipt has no cheques.
                                            int counter = 0;

                                            // Cheques are joined through daryaftcheque on
                                            // chequePK, filtered by the key of the row just found.
                                            dt2 = Public.DBManagement.MainAction.PublicSelect("select * from daryaftcheque inner join cheque on daryaftcheque.chequePK = cheque.pk where daryaftcheque.daryaftPK = " + dtDaryaft.Rows[0]["pk"]?.ToString()
                                                 + " and daryaftcheque.fpCode = " + Public.PublicVars.fpCode.ToString());

                                            // With no cheques, one blank row with price 0 is
                                            // added, leaving the table with one row while the
                                            // cheque count stays 0.
                                            if (dt2.Rows.Count < 1)
                                            {
                                                DataRow row = dt.NewRow();
                                                row["serialNo"] = "";
                                                row["hesabNo"] = "";
                                                row["sarresidDate"] = "";
                                                row["bank"] = "";
                                                row["shobe"] = "";
                                                row["price"] = 0;
                                                dt.Rows.Add(row);

                                                counter = 0;
                                            }
                                            else
                                            {
                                                for (int i = 0; i < dt2.Rows.Count; i++)
                                                {
                                                    DataRow row = dt.NewRow();
                                                    row["serialNo"] = dt2.Rows[i]["number"].ToString();
                                                    row["hesabNo"] = dt2.Rows[i]["hesab"].ToString();
                                                    row["sarresidDate"] = dt2.Rows[i]["sarresidDate"].ToString();
                                                    DataTable dtbank = new DataTable();
                                                    // Each cheque's bank name comes from bank2 by the
                                                    // cheque's bank key. Rows[0] is read directly, so a
                                                    // missing bank row throws into the outer catch and
                                                    // skips the print and the closing message.
                                                    dtbank = Public.DBManagement.MainAction.PublicSelect("select * from bank2 where pk = " + dt2.Rows[i]["bank"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                                    row["bank"] = dtbank.Rows[0]["name"].ToString();
                                                    row["shobe"] = dt2.Rows[i]["shobe"].ToString();
                                                    row["price"] = Convert.ToDouble(dt2.Rows[i]["price"]);
                                                    dt.Rows.Add(row);

                                                    // counter ends as the number of cheque rows, so
                                                    // three cheques give "3" for chequeQuantity.
                                                    counter++;

                                                    dtbank.Dispose();
                                                }
                                            }

                                            // Errors while building or printing the report are
                                            // shown here without stopping the handler, so the
                                            // closing message still follows.
                                            try
                                            {
                                                StiReport r = new StiReport();
                                                // The table is registered with the report before the
                                                // template is loaded and compiled.
                                                r.RegData(dt);

                                                var viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                                                viewer.Report = r;

                                                // The template is loaded from the print\Khazaneh
                                                // folder under the application's startup path; a
                                                // missing file throws into the catch below.
                                                r.Load(Application.StartupPath + "\\print\\Khazaneh\\DaryaftA5Landscape.mrt");
                                                r.Compile();

                                                // Report variables are set after Compile through the
                                                // report's indexer. Most values come from the stored
                                                // row rather than from the form; totalPrice comes
                                                // from nTextBox6's text.
                                                r["date"] = dtDaryaft.Rows[0]["date"];
                                                r["createDate"] = dtDaryaft.Rows[0]["createdate"];

                                                // c1.GetUserName turns the stored creator key into
                                                // the name that is printed.
                                                r["user"] = c1.GetUserName(Convert.ToInt64(dtDaryaft.Rows[0]["userPKCreate"]) , Public.PublicVars.publicConString);
                                                r["sanadNo"] = dtDaryaft.Rows[0]["code"].ToString();
                                                DataTable dtCustomer = new DataTable();
                                                dtCustomer = Public.DBManagement.MainAction.PublicSelect("select * from contacts where pk = " + dtDaryaft.Rows[0]["customerPk"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                                // The customer name joins the HAFamily, HAName and
                                                // HOName columns with spaces. The contacts row must
                                                // exist, because Rows[0] is read directly.
                                                r["customerName"] = dtCustomer.Rows[0]["HAFamily"].ToString() + " " + dtCustomer.Rows[0]["HAName"].ToString() + " " + dtCustomer.Rows[0]["HOName"].ToString();
                                                r["naqdPrice"] = Convert.ToDouble(dtDaryaft.Rows[0]["naqd"]);
                                                r["bankPrice"] = Convert.ToDouble(dtDaryaft.Rows[0]["bankPrice"]);
                                                r["takhfifPrice"] = Convert.ToDouble(dtDaryaft.Rows[0]["takhfifPrice"]);
                                                r["description"] = dtDaryaft.Rows[0]["naqdDescription"].ToString();
                                                DataTable dtBank = new DataTable();
                                                // bankName comes from bank1 by the stored bankbank
                                                // key and is left empty when no row matches.
                                                dtBank = Public.DBManagement.MainAction.PublicSelect("select * from bank1 where pk = " + dtDaryaft.Rows[0]["bankbank"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                                if (dtBank.Rows.Count < 1)
                                                    r["bankName"] = "";
                                                else
                                                    r["bankName"] = dtBank.Rows[0]["name"].ToString();
                                                // chequeQuantity is passed as text.
                                                r["chequeQuantity"] = counter.ToString();
                                                r["totalPrice"] = nTextBox6.Text.Trim();

                                                // The settings quantity goes through Convert.ToByte
                                                // before being passed as a short. A value such as 2
                                                // gives a copy count of 2, while a value above 255
                                                // throws OverflowException, which the catch below
                                                // shows.
                                                viewer.Report.Print(false, (short)Convert.ToByte(total));
                                                dtCustomer.Dispose();
                                                dtBank.Dispose();
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show(ex.Message);
                                            }

                                            dt2.Dispose();
                                        }
                                        dtDaryaft.Dispose();
                                    }
                                }

                                dt22.Dispose();
                            }

                            // The closing message with sanadCode is shown after any save that was
                            // not refused, once the print step is over.
                            if (!denied && ((status == "new") || (status == "edit")))
                            {
                                MessageBox.Show("عملیات با موفقیت انجام شد \n شماره سند عبارت است از \n " + sanadCode , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign);

                                if (status == "new")
                                {
                                    // For a new record buttonX2 is clicked after the message.
                                    buttonX2.PerformClick();
                                }
                            }

                            // Reached only when the date was in range. autoClose is cleared before
                            // the form closes, so it applies to a single save.
                            if (autoClose)
                            {
                                autoClose = false;
                                this.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the handler ends up here with its message; database writes sent
                // before it are not undone by this handler.
                MessageBox.Show(ex.Message);
            }

            // These lines run after the try block completes or its catch runs, but every return
            // inside the try skips them. They clear the related-factor fields so that the next
            // insert does not pick up these values.
            relatedFactorPK = 0;
            relatedFactorSource = "";
        }
    }
}
