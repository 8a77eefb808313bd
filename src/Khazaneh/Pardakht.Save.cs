/*
 * Saves a payment document (pardakht) from the form, either as a new record or as an edit of the
 * loaded one, and then may print a receipt. The click handler checks the form in a fixed order and
 * writes the pardakht row with its bank rows, account rows, images, own and customer cheques and
 * user-history rows. It then calls SodooreAsnad's Delete, DeleteShenavar and generator methods for
 * the document. Shared form fields steer the work: status picks new or edit, pardakhtPK carries
 * the document key between steps, source marks a call from Hazineh, and the relatedFactor fields
 * are cleared at the end. SqlNumber formats numbers for the hand-built SQL text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Stimulsoft.Report;
using DevComponents.DotNetBar.Controls;
using System.Data;
using System.Globalization;
using System.Security.Policy;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using Public.DBManagement;
using Public;
using Stimulsoft.Report.Viewer;
using System.Drawing.Printing;
using Telerik.WinControls.UI;
using Newtonsoft.Json;
using System.Net.Http;
using Ionic.Zip;
using Stimulsoft.Base;

namespace Khazaneh
{
    public partial class Pardakht : Form
    {
        /// <summary>
        /// Runs the whole save in stages: preliminary checks that may stop early, required-field
        /// checks, the new or edit branch, then the print prompt and the closing steps. An early
        /// return skips the reset of relatedFactorPK and relatedFactorSource at the end, so a
        /// corrected retry still carries the related factor. An exception skips that reset as well.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // One catch covers every database write below. No transaction is opened in this
            // method, so rows written before an exception stay in the database and the user only
            // sees the exception message.
            try
            {
                Class1 cls = new Class1();
                // Runs before anything reads tShenavar1.GetData(). That data feeds the stored
                // shenavar string and every SodooreAsnad call further down.
                SetShenavarElements();
                // An empty nTextBox10 is set to "0" before any other step.
                if (nTextBox10.Text == string.Empty)
                {
                    nTextBox10.Text = "0";
                }
                System.Data.DataTable danhTb = new System.Data.DataTable();
                // PrevDateUsers rows for the current fiscal period decide the date rule. With no
                // rows the calendar is simply enabled. With rows, UsrtCanModifyPreviousDate is
                // asked about the chosen date, converted from Shamsi to Gregorian, for the current
                // user.
                danhTb = DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + PublicVars.fpCode.ToString());
                if (danhTb.Rows.Count == 0)
                {
                    calendar1.Enabled = true;
                }
                else if (!Class1.UsrtCanModifyPreviousDate(Class1.ConvertShamsiDateToMiladiDate(calendar1.GetDate()), Convert.ToInt64(PublicVars.userPK)))
                {
                    // Clearing the date makes calendar1.GetDate() empty. If any amount is nonzero,
                    // the save then stops at the date message below instead of writing a date the
                    // user may not use.
                    calendar1.ClearDate();
                }

                // Without a lock, the number of pardakht rows in the fiscal period is capped. At
                // 100 or more rows the ExamVersion dialog is shown and nothing is saved; at 99
                // rows the save goes on. If the count query returns no row, the check is passed.
                if (!PublicVars.hasLock)
                {
                    System.Data.DataTable danhTb2 = new System.Data.DataTable();
                    danhTb2 = DBManagement.MainAction.PublicSelect("select count(pk) as co from pardakht where fpCode = " + PublicVars.fpCode.ToString() + "");
                    if (danhTb2.Rows.Count < 1)
                    {

                    }
                    else
                    {
                        if (Convert.ToInt64(danhTb2.Rows[0]["co"]) >= 100)
                        {
                            // The dialog is modal, and the return after it leaves every field,
                            // including the related factor, untouched.
                            ExamVersion examVersion = new ExamVersion();
                            examVersion.ShowDialog();
                            return;
                        }
                    }
                }
                
                if (textBox3.Text == string.Empty)
                {
                    textBox3.Text = "";
                }

                // bank lists every grid3 row as a text segment built from the displayed cell
                // values (Value, not Tag). With two rows it reads " | بانک: A , مبلغ: P1 | بانک: B
                // , مبلغ: P2". The segment is appended to both the new and the edit history
                // descriptions, and stays empty when grid3 has no rows.
                string bank = string.Empty;
                if (grid3.Rows.Count > 0)
                {
                    for (int i = 0; i < grid3.Rows.Count; i++)
                    {
                        bank += " | بانک: " + grid3["bank3", i].Value.ToString() + " , مبلغ: " + grid3["price3", i].Value.ToString();
                    }
                }
                if (Convert.ToDouble(nTextBox1.SimpleText) == 0 && Convert.ToDouble(nTextBox2.SimpleText) == 0 && Convert.ToDouble(nTextBox3.SimpleText) == 0 && Convert.ToDouble(nTextBox4.SimpleText) == 0 && Convert.ToDouble(nTextBox6.SimpleText) == 0)
                {

                }
                else
                {
                    // The date may have been cleared by the previous-date rule above. In that case
                    // this message is the only effect of the click.
                    if (calendar1.GetDate() == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // IsDateInFPRange must accept the date for the fiscal period. When it does
                        // not, this method shows nothing itself and falls through to the final
                        // reset.
                        if (Class1.IsDateInFPRange(calendar1.GetDate(), PublicVars.fpCode))
                        {
                            // A nonzero bank amount with no bank selected stops the save and moves
                            // the user to the "bank" tab. When the amount text is "0", the combo
                            // is left alone here and gets index 0 further down.
                            if (nTextBox3.SimpleText != "0")
                            {
                                if (nTextBox3.Text != string.Empty)
                                {
                                    if (comboBox2.SelectedIndex == -1)
                                    {
                                        MessageBox.Show("لطفا بانک را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        tabControl1.SelectedTab = tabControl1.Tabs["bank"];
                                        comboBox2.Focus();
                                        return;
                                    }
                                }
                            }
                            // A positive customer-cheque amount needs at least one row in grid1,
                            // since those rows are the cheques handed over. This check reads the
                            // Text property of nTextBox2.
                            if (Convert.ToDouble(nTextBox2.Text) > 0)
                            {
                                if (grid1.Rows.Count == 0)
                                {
                                    MessageBox.Show("مشخصات هیچ چکی وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    tabControl1.SelectedTab = tabControl1.Tabs["asnad"];
                                    textBox2.Focus();
                                    return;
                                }
                            }
                            // The document number, date and customer name are required in that
                            // order. The first missing one stops the save and receives focus.
                            if (nTextBox5.Text == string.Empty)
                            {
                                MessageBox.Show("شماره سند را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                nTextBox5.Focus();
                                return;
                            }
                            if (calendar1.GetDate() == string.Empty)
                            {
                                MessageBox.Show("لطفا تاریخ سند را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                calendar1.Focus();
                                return;
                            }
                            if (textBox5.Text == string.Empty)
                            {
                                MessageBox.Show("لطفا نام مشتری را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                textBox5.Focus();
                                return;
                            }
                            // Past this line SelectedIndex is not -1, so the bank key lookups
                            // below can index combo2PK. An unselected combo falls back to its
                            // first entry.
                            if (comboBox2.SelectedIndex == -1)
                            {
                                comboBox2.SelectedIndex = 0;
                            }
                            // A positive bank amount needs at least one grid3 row, because the
                            // PardakhtBank rows are written from grid3.
                            if (Convert.ToDouble(nTextBox3.SimpleText) > 0)
                            {
                                if (grid3.Rows.Count == 0)
                                {
                                    MessageBox.Show("هیچ پرداخت بانکی وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    tabControl1.SelectedTab = tabControl1.Tabs["bank"];
                                    nTextBox3.Focus();
                                    return;
                                }
                            }
                            // bank23232 holds the selected bank key for the new record. denied
                            // records a refused access check; it suppresses the print prompt, the
                            // success message and the buttonX2 click at the end.
                            long bank23232 = 0;
                            bool denied = false;
                            // status picks the branch. With any value other than "new" or "edit",
                            // nothing is written, yet denied stays false, so the print prompt and
                            // the success message still follow.
                            if (status == "new")
                            {
                                // The new branch runs only when HasAccessIUD allows "pardakhtnew".
                                if (Class1.HasAccessIUD("pardakhtnew"))
                                {
                                    // DBManagement.MainDB.Pardakht is a shared static record.
                                    // Reset clears values left from an earlier save before the
                                    // fields are assigned and Insert writes them.
                                    DBManagement.MainDB.Pardakht.Reset();

                                    // combo2PK is read at the selected index of comboBox2, so the
                                    // list and the combo items must stay in the same order;
                                    // combo4PK pairs with comboBox4 the same way.
                                    if (comboBox2.SelectedIndex == -1)
                                    {
                                        bank23232 = 0;
                                    }
                                    else
                                    {
                                        bank23232 = combo2PK[comboBox2.SelectedIndex];
                                    }
                                    long sand = 0L;
                                    // An unselected comboBox4 stores 0 as evberaPK.
                                    if (comboBox4.SelectedIndex == -1)
                                    {
                                        sand = 0L;
                                    }
                                    else
                                    {
                                        sand = combo4PK[comboBox4.SelectedIndex];
                                    }
                                    // If another pardakht in the same fiscal period already uses
                                    // the typed code, that code is replaced by cls.maxNumber for
                                    // the Code column. For example, typing 15 when 15 exists and
                                    // maxNumber returns 42 saves the document as 42. SimpleText
                                    // must parse as Int64.
                                    if (nTextBox5.Text != string.Empty)
                                    {
                                        System.Data.DataTable codeTb = new System.Data.DataTable();
                                        codeTb = DBManagement.MainAction.PublicSelect("select Code from pardakht where code = " + Convert.ToInt64(nTextBox5.SimpleText).ToString(CultureInfo.InvariantCulture) + " and fpcode = " + PublicVars.fpCode + "");
                                        if (codeTb.Rows.Count < 1)
                                        {

                                        }
                                        else
                                        {
                                            nTextBox5.Text = cls.maxNumber("Code", "pardakht", PublicVars.fpCode, PublicVars.publicConString).ToString();
                                        }
                                    }
                                    // sanadCode keeps the final number, possibly replaced above,
                                    // for the success message at the end.
                                    sanadCode = nTextBox5.Text;

                                    // textBox5.Tag holds the customer key. Convert.ToInt64 turns a
                                    // null Tag into 0.
                                    DBManagement.MainDB.Pardakht.Pardakht_customerPK = Convert.ToInt64(textBox5.Tag);
                                    DBManagement.MainDB.Pardakht.Pardakht_bankBank = bank23232;
                                    DBManagement.MainDB.Pardakht.Pardakht_bankPrice = Convert.ToDouble(nTextBox3.SimpleText);
                                    DBManagement.MainDB.Pardakht.Pardakht_code = Convert.ToInt64(nTextBox5.SimpleText);
                                    // date stores the calendar date, a space, and the time kept in
                                    // calendar1.Tag, so date D with tag T becomes "D T"; time
                                    // stores T alone. A null Tag makes Tag.ToString() throw into
                                    // the outer catch.
                                    DBManagement.MainDB.Pardakht.Pardakht_date = calendar1.GetDate() + " " + calendar1.Tag.ToString();
                                    DBManagement.MainDB.Pardakht.Pardakht_time = calendar1.Tag.ToString();
                                    DBManagement.MainDB.Pardakht.Pardakht_fpCode = PublicVars.fpCode;
                                    // The amount columns map to the boxes checked above: naqd from
                                    // nTextBox1, asnad1 from nTextBox2 (grid1 cheques), asnad2
                                    // from nTextBox6 (grid2 cheques), takhfifPrice from nTextBox4,
                                    // and bankPrice from nTextBox3 a few lines up.
                                    DBManagement.MainDB.Pardakht.Pardakht_naqd = Convert.ToDouble(nTextBox1.SimpleText);
                                    DBManagement.MainDB.Pardakht.Pardakht_naqdDescription = textBox1.Text.Trim();
                                    DBManagement.MainDB.Pardakht.Pardakht_asnad1 = Convert.ToDouble(nTextBox2.SimpleText);
                                    DBManagement.MainDB.Pardakht.Pardakht_asnad2 = Convert.ToDouble(nTextBox6.SimpleText);
                                    DBManagement.MainDB.Pardakht.Pardakht_takhfifPrice = Convert.ToDouble(nTextBox4.SimpleText);
                                    DBManagement.MainDB.Pardakht.Pardakht_evberaPK = sand;
                                    DBManagement.MainDB.Pardakht.Pardakht_userPKCreate = Convert.ToInt64(PublicVars.userPK);
                                    // shenavar is stored as the string that
                                    // Class1.MakeShenavarToString builds from tShenavar1's data.
                                    // createDate takes the current date and time joined by a
                                    // space.
                                    DBManagement.MainDB.Pardakht.Pardakht_shenavar = Class1.MakeShenavarToString(tShenavar1.GetData());
                                    DBManagement.MainDB.Pardakht.Pardakht_createDate = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
                                    // relatedFactorSource and relatedFactorPK come from form
                                    // fields that are reset to empty and 0 at the end of the
                                    // method.
                                    DBManagement.MainDB.Pardakht.Pardakht_relatedFactorSource = relatedFactorSource;
                                    DBManagement.MainDB.Pardakht.Pardakht_relatedFactorPK = relatedFactorPK;
                                   
                                    // Insert does not hand back the new key; the key is derived on
                                    // the next lines.
                                    DBManagement.MainDB.Pardakht.Insert(PublicVars.publicConString);
                                    Class1 cl = new Class1();

                                    // pardakhtPK is taken as one less than the result of
                                    // cls.maxNumber for the pk column in this fiscal period, so it
                                    // depends on what maxNumber returns after the insert. Every
                                    // child row below, SendSMSNew and the SodooreAsnad calls use
                                    // this value, and it stays in the field afterwards.
                                    pardakhtPK = cl.maxNumber("pk", "pardakht", PublicVars.fpCode, PublicVars.publicConString) - 1;
                                    // Images in imageTbl are saved against the new key in "new"
                                    // mode; the edit branch passes "edit".
                                    Class1.SaveImage(imageTbl, pardakhtPK, "pardakht", PublicVars.fpCode, "new");
                                    // Each hesabListTbl row becomes its own HesabList instance,
                                    // tied to the document by sanadPK and the source "pardakht".
                                    // Its kolPK, moeenPK, price and four tafsili key columns must
                                    // convert to numbers; a DBNull cell throws
                                    // InvalidCastException.
                                    if (hesabListTbl.Rows.Count > 0)
                                    {
                                        for (int i = 0; i < hesabListTbl.Rows.Count; i++)
                                        {
                                            DBManagement.MainDB.HesabList a = new DBManagement.MainDB.HesabList();
                                            a.Reset();
                                            a.fpCode = PublicVars.fpCode;
                                            a.kolPK = Convert.ToInt64(hesabListTbl.Rows[i]["kolPK"]);
                                            a.moeenPK = Convert.ToInt64(hesabListTbl.Rows[i]["moeenPK"]);
                                            a.price = Convert.ToDouble(hesabListTbl.Rows[i]["price"]);
                                            a.sanadPK = pardakhtPK;
                                            a.source = "pardakht";
                                            a.tafsili1PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili1PK"]);
                                            a.tafsili2PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili2PK"]);
                                            a.tafsili3PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili3PK"]);
                                            a.tafsili4PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili4PK"]);
                                            a.Insert(PublicVars.publicConString);
                                        }
                                    }
                                    // Bank rows are written only when the bank amount is positive.
                                    // Price and karmozd are read from each cell's Tag, which holds
                                    // the numeric value, while the bank text built earlier uses
                                    // the displayed Value.
                                    if (Convert.ToDouble(nTextBox3.SimpleText) > 0)
                                    {
                                        for (int i = 0; i < grid3.Rows.Count; i++)
                                        {
                                            // PardakhtBank is also a shared static record, so
                                            // Reset runs for every row before its fields are set.
                                            DBManagement.MainDB.PardakhtBank.Reset();
                                            DBManagement.MainDB.PardakhtBank.PardakhtBank_bankPK = Convert.ToInt64(grid3["bank3", i].Tag);
                                            DBManagement.MainDB.PardakhtBank.PardakhtBank_pardakhtPK = pardakhtPK;
                                            DBManagement.MainDB.PardakhtBank.PardakhtBank_fpCode = PublicVars.fpCode;
                                            DBManagement.MainDB.PardakhtBank.PardakhtBank_price = Convert.ToDouble(grid3["price3", i].Tag);
                                            DBManagement.MainDB.PardakhtBank.PardakhtBank_karmozd = Convert.ToDouble(grid3["karmozd3", i].Tag);
                                            DBManagement.MainDB.PardakhtBank.Insert(PublicVars.publicConString);
                                        }
                                    }

                                    // The SMS step runs after the pardakht and bank rows exist,
                                    // and before the history and cheque rows are written.
                                    SendSMSNew(pardakhtPK, PublicVars.fpCode);

                                    // The history row summarises the document: its number, the
                                    // customer name, each amount as displayed, and the bank
                                    // segment built at the start.
                                    DBManagement.MainDB.UsersHistory.Reset();
                                    DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                    DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت سند پرداخت به شماره  " + nTextBox5.SimpleText + " به " + textBox5.Text.Trim() + " | مبلغ نقدی " + nTextBox1.Text + " کارتخوان " + nTextBox3.Text + " اسناد مشتری" + nTextBox2.Text + "  اسناد خودمان " + nTextBox6.Text + " دریافت تخفیف " + nTextBox7.Text + bank;
                                    DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                    DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                    DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                    DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                    DBManagement.MainDB.UsersHistory.UsersHistory_source = "pardakht";
                                    DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                    // Own cheques are handled only when their total in nTextBox6
                                    // is positive. Each grid2 row is acted on by its edited2 flag:
                                    // "add" inserts, "edited" updates, and any other value is
                                    // skipped.
                                    if (Convert.ToDouble(nTextBox6.SimpleText) > 0)
                                    {
                                        long chequePK = 0L;
                                        for (int i = 0; i < grid2.Rows.Count; i++)
                                        {
                                            if (grid2["edited2", i].Value.ToString() == "add")
                                            {
                                                // A new own cheque gets state "6", the customer as
                                                // girandeh, and source "pardakht" with the document
                                                // key as sourcePK, so it can be traced back to this
                                                // document.
                                                DBManagement.MainDB.Cheque.Reset();
                                                DBManagement.MainDB.Cheque.Cheque_bank = Convert.ToInt64(grid2["bank2", i].Tag);
                                                DBManagement.MainDB.Cheque.Cheque_girandeh = Convert.ToInt64(textBox5.Tag);
                                                DBManagement.MainDB.Cheque.Cheque_fpCode = PublicVars.fpCode;
                                                DBManagement.MainDB.Cheque.Cheque_hesab = grid2["hesabNo2", i].Value.ToString();
                                                DBManagement.MainDB.Cheque.Cheque_poshtNo = grid2["poshtNo", i].Value.ToString();
                                                DBManagement.MainDB.Cheque.Cheque_description = grid2["chequeDescription", i].Value.ToString().Trim();
                                                DBManagement.MainDB.Cheque.Cheque_number = grid2["checkNo2", i].Value.ToString();
                                                DBManagement.MainDB.Cheque.Cheque_price = Convert.ToDouble(grid2["price2", i].Tag);
                                                DBManagement.MainDB.Cheque.Cheque_sarresidDate = grid2["sarresidDate2", i].Value.ToString();
                                                DBManagement.MainDB.Cheque.Cheque_source = "pardakht";
                                                DBManagement.MainDB.Cheque.Cheque_sourcePK = pardakhtPK;
                                                DBManagement.MainDB.Cheque.Cheque_state = "6";
                                                DBManagement.MainDB.Cheque.Insert(PublicVars.publicConString);
                                                // chequePK is derived the same way as pardakhtPK, as
                                                // one less than maxNumber for the cheque pk. It
                                                // links the cheque to the document in
                                                // PardakhtChequeUS after a history row for that
                                                // cheque.
                                                chequePK = cls.maxNumber("pk", "cheque", PublicVars.fpCode, PublicVars.publicConString) - 1;
                                                DBManagement.MainDB.UsersHistory.Reset();
                                                DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت سند پرداخت به شماره  " + nTextBox5.SimpleText + " به " + textBox5.Text.Trim() + " | چک خودمان به شماره " + grid2["checkNo2", i].Value.ToString() + " شماره حساب " + grid2["hesabNo2", i].Value.ToString() + " سررسید " + grid2["sarresidDate2", i].Value.ToString() + " مبلغ " + Class1.money(grid2["price2", i].Tag.ToString());
                                                DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                                DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                                DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                                DBManagement.MainDB.UsersHistory.UsersHistory_source = "pardakht";
                                                DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                                // The PardakhtChequeUS row ties the new cheque key
                                                // to pardakhtPK within the fiscal period.
                                                DBManagement.MainDB.PardakhtChequeUS.Reset();
                                                DBManagement.MainDB.PardakhtChequeUS.PardakhtChequeUS_chequePK = chequePK;
                                                DBManagement.MainDB.PardakhtChequeUS.PardakhtChequeUS_pardakhtPK = pardakhtPK;
                                                DBManagement.MainDB.PardakhtChequeUS.PardakhtChequeUS_fpCode = PublicVars.fpCode;
                                                DBManagement.MainDB.PardakhtChequeUS.Insert(PublicVars.publicConString);
                                            }
                                            if (grid2["edited2", i].Value.ToString() == "edited")
                                            {
                                                // An edited own cheque is rewritten in place by pk,
                                                // with single quotes doubled in each text value
                                                // before it goes into the SQL string. This update
                                                // sets the customer as dahandeh, girandeh to 0, and
                                                // sourcePK from nTextBox5.Tag.
                                                DBManagement.MainAction.PublicIUD("update cheque set number = '" + Convert.ToString(grid2["checkNo2", i].Value).Replace("'", "''") + "', hesab = '" + Convert.ToString(grid2["hesabNo2", i].Value).Replace("'", "''") + "',sarresidDate = '" + Convert.ToString(grid2["sarresidDate2", i].Value).Replace("'", "''") + "', bank = " + grid2["bank2", i].Tag + " ,shobe = '" + Convert.ToString(grid2["shobe2", i].Value).Replace("'", "''") + "' ,poshtNo = '" + Convert.ToString(grid2["poshtNo", i].Value).Replace("'", "''") + "', price = " + grid2["price2", i].Tag + " ,state = '" + Convert.ToString(grid2["state2", i].Value).Replace("'", "''") + "', dahandeh = " + textBox5.Tag + " ,description = '" + grid2["chequeDescription", i].Value.ToString().Trim().Replace("'", "''") + "',girandeh = 0,source = 'pardakht' ,sourcePK = " + nTextBox5.Tag + " where pk = " + grid2["pk2", i].Value);
                                                // When that row's state cell is "6", the entries for
                                                // that cheque's key under code 30 are removed with
                                                // DeleteShenavar and Delete and rebuilt with
                                                // PardakhtChequeUs.
                                                if (grid2["state", i].Value.ToString() == "6")
                                                {
                                                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(grid2["pk2", i].Value), 30, PublicVars.fpCode);
                                                    SodooreAsnad.Delete(Convert.ToInt64(grid2["pk2", i].Value), 30, PublicVars.fpCode);
                                                    SodooreAsnad.PardakhtChequeUs(Convert.ToInt64(grid2["pk2", i].Value), tShenavar1.GetData(), PublicVars.fpCode);
                                                }
                                            }
                                        }
                                        // After the loop, the own-cheque entries for the whole
                                        // document are generated once from pardakhtPK.
                                        SodooreAsnad.PardakhtChequeUs(pardakhtPK, tShenavar1.GetData(), PublicVars.fpCode);
                                    }
                                    // In the new branch every customer cheque in grid1 is handed
                                    // on, whatever its edited flag. Each gets state 5 and the
                                    // customer as girandeh, a history row and a
                                    // PardakhtChequeCustomer link; PardakhtChequeCustomer then
                                    // runs once for the document.
                                    if (Convert.ToDouble(nTextBox2.SimpleText) > 0)
                                    {
                                        for (int i = 0; i < grid1.Rows.Count; i++)
                                        {
                                            DBManagement.MainAction.PublicIUD("update cheque set state = 5 ,girandeh = " + textBox5.Tag + " where pk = " + grid1["pk", i].Value);

                                            DBManagement.MainDB.UsersHistory.Reset();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت سند پرداخت به شماره  " + nTextBox5.SimpleText + " به " + textBox5.Text.Trim() + " | پرداخت چک مشتری به شماره " + grid1["checkNo", i].Value.ToString() + " شماره حساب " + grid1["hesabNo", i].Value.ToString() + " سررسید " + grid1["sarresidDate", i].Value.ToString() + " بانک " + grid1["bank1", i].Value.ToString() + " شعبه " + grid1["shobe", i].Value.ToString() + " مبلغ " + Class1.money(grid1["price", i].Tag.ToString());
                                            DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                            DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                            DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                            DBManagement.MainDB.UsersHistory.UsersHistory_source = "pardakht";
                                            DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);

                                            // The link row keys the customer cheque by grid1's pk
                                            // cell and the document by pardakhtPK.
                                            DBManagement.MainDB.PardakhtChequeCustomer.Reset();
                                            DBManagement.MainDB.PardakhtChequeCustomer.PardakhtChequeCustomer_chequePK = Convert.ToInt64(grid1["pk", i].Value);
                                            DBManagement.MainDB.PardakhtChequeCustomer.PardakhtChequeCustomer_pardakhtPK = pardakhtPK;
                                            DBManagement.MainDB.PardakhtChequeCustomer.PardakhtChequeCustomer_fpCode = PublicVars.fpCode;
                                            DBManagement.MainDB.PardakhtChequeCustomer.Insert(PublicVars.publicConString);
                                        }
                                        SodooreAsnad.PardakhtChequeCustomer(pardakhtPK, tShenavar1.GetData(), PublicVars.fpCode);
                                    }
                                    // Each further SodooreAsnad generator runs only for a positive
                                    // amount: cash (nTextBox1), bank (nTextBox3), discount
                                    // (nTextBox4), and the account split (nTextBox8) only when
                                    // hesabListTbl also has rows.
                                    if (Convert.ToDouble(nTextBox1.Text) > 0)
                                    {
                                        SodooreAsnad.PardakhtNaqd(pardakhtPK, tShenavar1.GetData(), PublicVars.fpCode);
                                    }
                                    if (Convert.ToDouble(nTextBox3.Text) > 0)
                                    {
                                        SodooreAsnad.PardakhtBank(pardakhtPK, tShenavar1.GetData(), PublicVars.fpCode);
                                    }
                                    if (Convert.ToDouble(nTextBox4.Text) > 0)
                                    {
                                        SodooreAsnad.PardakhtTakhfif(pardakhtPK, tShenavar1.GetData(), PublicVars.fpCode);
                                    }
                                    if (Convert.ToDouble(nTextBox8.Text) > 0)
                                    {
                                        if (hesabListTbl.Rows.Count > 0)
                                        {
                                            SodooreAsnad.PardakhtHesab(pardakhtPK, tShenavar1.GetData(), PublicVars.fpCode);
                                        }
                                    }
                                    // When the form was opened from Hazineh, the general success
                                    // message is skipped. Instead the amount, customer, document
                                    // key and description are handed back through Hazineh's static
                                    // fields. source is then cleared, which changes what the
                                    // closing steps at the end do.
                                    if (source != "hazineh")
                                    {
                                        Class1.SuccessMessage();
                                    }
                                    if (source == "hazineh")
                                    {
                                        Hazineh.price = Convert.ToDouble(nTextBox8.SimpleText);
                                        Hazineh.customerPK = Convert.ToInt64(textBox5.Tag);
                                        Hazineh.pardakhtPK = pardakhtPK;
                                        Hazineh.description = textBox1.Text.Trim();
                                        source = string.Empty;

                                    }
                                }
                                else
                                {
                                    // A refused access check only shows a message. denied then
                                    // blocks the print prompt, the success message and the
                                    // buttonX2 click.
                                    denied = true;
                                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            // The edit branch updates the loaded document in place and relies on
                            // pardakhtPK already holding that document's key.
                            if (status == "edit")
                            {
                                if (Class1.HasAccessIUD("pardakhtEdit"))
                                {
                                    // Both combos are forced to an index because the update
                                    // statement below reads combo2PK and combo4PK directly at the
                                    // selected index.
                                    if (comboBox2.SelectedIndex == -1)
                                    {
                                        comboBox2.SelectedIndex = 0;
                                    }
                                    if (comboBox4.SelectedIndex == -1)
                                    {
                                        comboBox4.SelectedIndex = 0;
                                    }

                                    // deletedCheques1 holds the keys of customer cheques removed
                                    // from grid1. For each one still present in the fiscal period,
                                    // a history row is logged, the entries under code 29 are
                                    // cleared for the document, the cheque goes back to state 1,
                                    // and its PardakhtChequeCustomer link is deleted. Keys with no
                                    // cheque row are skipped.
                                    if (deletedCheques1.Count > 0)
                                    {
                                        for (int z = 0; z < deletedCheques1.Count; z++)
                                        {
                                            System.Data.DataTable CheckTb = new System.Data.DataTable();
                                            CheckTb = DBManagement.MainAction.PublicSelect("select * from cheque where pk = " + deletedCheques1[z] + " and fpCode = " + PublicVars.fpCode.ToString());
                                            if (CheckTb.Rows.Count > 0)
                                            {
                                                DBManagement.MainDB.UsersHistory.Reset();
                                                DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح سند پرداخت به شماره " + nTextBox5.SimpleText + " | حذف چک مشتری به شماره  " + CheckTb.Rows[0]["number"].ToString() + " شماره حساب " + CheckTb.Rows[0]["hesab"].ToString() + " سررسید " + CheckTb.Rows[0]["sarresidDate"].ToString() + " بانک " + Class1.GetBankName(Convert.ToInt64(CheckTb.Rows[0]["bank"])) + " شعبه " + CheckTb.Rows[0]["shobe"].ToString() + " مبلغ " + Class1.money(CheckTb.Rows[0]["price"].ToString());
                                                DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                                DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                                DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                                DBManagement.MainDB.UsersHistory.UsersHistory_source = "daryaft";
                                                DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);

                                                SodooreAsnad.DeleteShenavar(pardakhtPK, 29, PublicVars.fpCode);
                                                SodooreAsnad.Delete(pardakhtPK, 29, PublicVars.fpCode);
                                                DBManagement.MainAction.PublicIUD("update cheque set state = 1 where pk = " + deletedCheques1[z]);
                                                DBManagement.MainAction.PublicIUD("delete from pardakhtchequecustomer where chequepk =  " + deletedCheques1[z] + " and fpCode = " + PublicVars.fpCode.ToString());
                                            }
                                        }
                                        // TotalPriceGrid1 runs once, after all removals.
                                        TotalPriceGrid1();
                                    }

                                    // deletedCheques2 holds the keys of own cheques removed from
                                    // grid2. Rows[0] is read here without a count check, so each
                                    // key must still have a cheque row. The cheque itself is
                                    // deleted along with its PardakhtChequeUS link, and the
                                    // entries under code 30 are cleared for the document.
                                    if (deletedCheques2.Count > 0)
                                    {
                                        for (int z = 0; z < deletedCheques2.Count; z++)
                                        {
                                            System.Data.DataTable CheckTb = new System.Data.DataTable();
                                            CheckTb = DBManagement.MainAction.PublicSelect("select * from cheque where pk = " + deletedCheques2[z] + " and fpCode = " + PublicVars.fpCode.ToString());
                                            DBManagement.MainDB.UsersHistory.Reset();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح سند پرداخت به شماره " + nTextBox5.SimpleText + " | حذف چک  خودمان به شماره  " + CheckTb.Rows[0]["number"].ToString() + " شماره حساب " + CheckTb.Rows[0]["hesab"].ToString() + " سررسید " + CheckTb.Rows[0]["sarresidDate"].ToString() + " بانک " + Class1.GetBankUSName(Convert.ToInt64(CheckTb.Rows[0]["bank"])) + " شعبه " + CheckTb.Rows[0]["shobe"].ToString() + " مبلغ " + Class1.money(CheckTb.Rows[0]["price"].ToString());
                                            DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                            DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                            DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                            DBManagement.MainDB.UsersHistory.UsersHistory_source = "daryaft";
                                            DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                            SodooreAsnad.DeleteShenavar(pardakhtPK, 30, PublicVars.fpCode);
                                            SodooreAsnad.Delete(pardakhtPK, 30, PublicVars.fpCode);
                                            DBManagement.MainAction.PublicIUD("delete from cheque where pk =  " + deletedCheques2[z] + "");
                                            DBManagement.MainAction.PublicIUD("delete from pardakhtchequeus where chequepk =  " + deletedCheques2[z] + " and fpCode = " + PublicVars.fpCode.ToString());
                                        }
                                        // TotalPriceCheck runs once, after the own-cheque
                                        // removals.
                                        TotalPriceCheck();
                                    }
                                    string hist = string.Empty;
                                    // Class1.HistorySubmit is called with "new" before the update
                                    // and again with "edit" after the image save. hist keeps only
                                    // the second result, which is appended to the edit history
                                    // description.
                                    hist = Class1.HistorySubmit("pardakht", pardakhtPK, "new");
                                    sanadCode = nTextBox5.Text;
                                    // The pardakht row is rewritten by pk. Numbers pass through
                                    // SqlNumber so the SQL text always uses "." as the decimal
                                    // separator, and text values have single quotes doubled. The
                                    // code, creating user and createDate are not changed here, and
                                    // the related factor now comes from buttonX16.Tag and
                                    // factorCodeTxt.Tag.
                                    DBManagement.MainAction.PublicIUD("update pardakht set date ='" + (calendar1.GetDate() + " " + calendar1.Tag).Replace("'", "''") + "' ,time = '" + Convert.ToString(calendar1.Tag).Replace("'", "''") + "',naqd = " + SqlNumber(nTextBox1.SimpleText) + " , naqdDescription = '" + textBox1.Text.Trim().Replace("'", "''") + "',bankPrice = " + SqlNumber(nTextBox3.SimpleText) + " , bankbank = " + combo2PK[comboBox2.SelectedIndex].ToString() + ",customerPK = " + textBox5.Tag + ",shenavar = '" + Class1.MakeShenavarToString(tShenavar1.GetData()).Replace("'", "''") + "' , evberaPK = " + combo4PK[comboBox4.SelectedIndex].ToString() + ",asnad1 = " + SqlNumber(nTextBox2.SimpleText) + " , asnad2 = " + SqlNumber(nTextBox6.SimpleText) + ",relatedFactorSource = '" + Convert.ToString(buttonX16.Tag).Replace("'", "''") + "',relatedFactorPK = " + factorCodeTxt.Tag + ", takhfifPrice = " + SqlNumber(nTextBox4.SimpleText) + " where pk = " + pardakhtPK.ToString());
                                    // Account rows are replaced wholesale: every hesabList row for
                                    // this document is deleted and the rows in hesabListTbl are
                                    // inserted again, so an empty table leaves none.
                                    DBManagement.MainAction.PublicIUD("delete from hesabList where fpCode = " + PublicVars.fpCode.ToString() + " and sanadPk = " + pardakhtPK.ToString() + " and source = 'pardakht'");
                                    if (hesabListTbl.Rows.Count > 0)
                                    {
                                        for (int i = 0; i < hesabListTbl.Rows.Count; i++)
                                        {
                                            DBManagement.MainDB.HesabList a = new DBManagement.MainDB.HesabList();
                                            a.Reset();
                                            a.fpCode = PublicVars.fpCode;
                                            a.kolPK = Convert.ToInt64(hesabListTbl.Rows[i]["kolPK"]);
                                            a.moeenPK = Convert.ToInt64(hesabListTbl.Rows[i]["moeenPK"]);
                                            a.price = Convert.ToDouble(hesabListTbl.Rows[i]["price"]);
                                            a.sanadPK = pardakhtPK;
                                            a.source = "pardakht";
                                            a.tafsili1PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili1PK"]);
                                            a.tafsili2PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili2PK"]);
                                            a.tafsili3PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili3PK"]);
                                            a.tafsili4PK = Convert.ToInt64(hesabListTbl.Rows[i]["tafsili4PK"]);
                                            a.Insert(PublicVars.publicConString);
                                        }
                                    }
                                    // Images are saved in "edit" mode against the existing key.
                                    Class1.SaveImage(imageTbl, pardakhtPK, "pardakht", PublicVars.fpCode, "edit");
                                    hist = Class1.HistorySubmit("pardakht", pardakhtPK, "edit");
                                    // Bank rows are replaced the same way as the account rows;
                                    // with a zero bank amount the old rows are only deleted.
                                    DBManagement.MainAction.PublicIUD("delete from pardakhtBank where pardakhtPK = " + pardakhtPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                    if (Convert.ToDouble(nTextBox3.SimpleText) > 0)
                                    {
                                        for (int i = 0; i < grid3.Rows.Count; i++)
                                        {
                                            DBManagement.MainDB.PardakhtBank.Reset();
                                            DBManagement.MainDB.PardakhtBank.PardakhtBank_bankPK = Convert.ToInt64(grid3["bank3", i].Tag);
                                            DBManagement.MainDB.PardakhtBank.PardakhtBank_pardakhtPK = pardakhtPK;
                                            DBManagement.MainDB.PardakhtBank.PardakhtBank_fpCode = PublicVars.fpCode;
                                            DBManagement.MainDB.PardakhtBank.PardakhtBank_price = Convert.ToDouble(grid3["price3", i].Tag);
                                            DBManagement.MainDB.PardakhtBank.PardakhtBank_karmozd = Convert.ToDouble(grid3["karmozd3", i].Tag);
                                            DBManagement.MainDB.PardakhtBank.Insert(PublicVars.publicConString);
                                        }
                                    }
                                    // One history row summarises the edit with the amounts, the
                                    // HistorySubmit result and the bank segment.
                                    DBManagement.MainDB.UsersHistory.Reset();
                                    DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                    DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح سند پرداخت به شماره  " + nTextBox5.SimpleText + " | مبلغ نقدی " + nTextBox1.Text + " کارتخوان " + nTextBox3.Text + " اسناد مشتری" + nTextBox2.Text + "  اسناد خودمان " + nTextBox6.Text + " دریافت تخفیف " + nTextBox7.Text + " | " + hist + bank;
                                    DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                    DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                    DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                    DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                    DBManagement.MainDB.UsersHistory.UsersHistory_source = "پرداخت";
                                    DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                    long chequePK = 0L;
                                    // Every grid2 row clears the code 30 entries for the document
                                    // before its own step; they are rebuilt once after all loops.
                                    // Rows flagged "add" are inserted as in the new branch. Rows
                                    // flagged "edited" are rewritten with the customer as girandeh
                                    // and dahandeh 0. With an empty grid2 the loop does nothing
                                    // and the rebuild below still runs.
                                    for (int i = 0; i < grid2.Rows.Count; i++)
                                    {
                                        SodooreAsnad.DeleteShenavar(pardakhtPK, 30, PublicVars.fpCode);
                                        SodooreAsnad.Delete(pardakhtPK, 30, PublicVars.fpCode);
                                        if (grid2["edited2", i].Value.ToString() == "add")
                                        {
                                            DBManagement.MainDB.Cheque.Reset();
                                            DBManagement.MainDB.Cheque.Cheque_bank = Convert.ToInt64(grid2["bank2", i].Tag);
                                            DBManagement.MainDB.Cheque.Cheque_girandeh = Convert.ToInt64(textBox5.Tag);
                                            DBManagement.MainDB.Cheque.Cheque_fpCode = PublicVars.fpCode;
                                            DBManagement.MainDB.Cheque.Cheque_hesab = grid2["hesabNo2", i].Value.ToString();
                                            DBManagement.MainDB.Cheque.Cheque_number = grid2["checkNo2", i].Value.ToString();
                                            DBManagement.MainDB.Cheque.Cheque_poshtNo = grid2["poshtNo", i].Value.ToString();
                                            DBManagement.MainDB.Cheque.Cheque_description = grid2["chequeDescription", i].Value.ToString();
                                            DBManagement.MainDB.Cheque.Cheque_price = Convert.ToDouble(grid2["price2", i].Tag);
                                            DBManagement.MainDB.Cheque.Cheque_sarresidDate = grid2["sarresidDate2", i].Value.ToString();
                                            DBManagement.MainDB.Cheque.Cheque_state = "6";
                                            DBManagement.MainDB.Cheque.Cheque_source = "pardakht";
                                            DBManagement.MainDB.Cheque.Cheque_sourcePK = pardakhtPK;
                                            DBManagement.MainDB.Cheque.Insert(PublicVars.publicConString);
                                            // The new cheque key is derived as in the new branch
                                            // and used for the PardakhtChequeUS link below.
                                            chequePK = cls.maxNumber("pk", "cheque", PublicVars.fpCode, PublicVars.publicConString) - 1;
                                            DBManagement.MainDB.UsersHistory.Reset();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح سند پرداخت به شماره  " + nTextBox5.SimpleText + " به " + textBox5.Text.Trim() + " | ثبت چک خودمان به شماره " + grid2["checkNo2", i].Value.ToString() + " شماره حساب " + grid2["hesabNo2", i].Value.ToString() + " سررسید " + grid2["sarresidDate2", i].Value.ToString() + " مبلغ " + Class1.money(grid2["price2", i].Tag.ToString());
                                            DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                            DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                            DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                            DBManagement.MainDB.UsersHistory.UsersHistory_source = "pardakht";
                                            DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                            DBManagement.MainDB.PardakhtChequeUS.Reset();
                                            DBManagement.MainDB.PardakhtChequeUS.PardakhtChequeUS_chequePK = chequePK;
                                            DBManagement.MainDB.PardakhtChequeUS.PardakhtChequeUS_pardakhtPK = pardakhtPK;
                                            DBManagement.MainDB.PardakhtChequeUS.PardakhtChequeUS_fpCode = PublicVars.fpCode;
                                            DBManagement.MainDB.PardakhtChequeUS.Insert(PublicVars.publicConString);
                                        }
                                        if (grid2["edited2", i].Value.ToString() == "edited")
                                        {
                                            DBManagement.MainAction.PublicIUD("update cheque set number = '" + Convert.ToString(grid2["checkNo2", i].Value).Replace("'", "''") + "', hesab = '" + Convert.ToString(grid2["hesabNo2", i].Value).Replace("'", "''") + "',sarresidDate = '" + Convert.ToString(grid2["sarresidDate2", i].Value).Replace("'", "''") + "', bank = " + grid2["bank2", i].Tag + ", poshtNo = '" + Convert.ToString(grid2["poshtNo", i].Value).Replace("'", "''") + "', price = " + grid2["price2", i].Tag + " ,state = '" + Convert.ToString(grid2["state2", i].Value).Replace("'", "''") + "', girandeh = " + textBox5.Tag + ",description = '" + grid2["chequeDescription", i].Value.ToString().Trim().Replace("'", "''") + "' ,dahandeh = 0,source = 'pardakht' ,sourcePK = " + nTextBox5.Tag + " where pk = " + grid2["pk2", i].Value);
                                            // An edited row whose state2 cell is "6" clears the
                                            // code 30 entries for the document again.
                                            if (grid2["state2", i].Value.ToString() == "6")
                                            {
                                                SodooreAsnad.DeleteShenavar(pardakhtPK, 30, PublicVars.fpCode);
                                                SodooreAsnad.Delete(pardakhtPK, 30, PublicVars.fpCode);
                                            }
                                        }
                                    }
                                    // Each grid1 row clears the code 29 entries for the document.
                                    // A row flagged "edited" only gets a new girandeh. A row
                                    // flagged "add" gets a history row, state 5, the customer as
                                    // girandeh and a PardakhtChequeCustomer link.
                                    for (int i = 0; i < grid1.Rows.Count; i++)
                                    {
                                        SodooreAsnad.DeleteShenavar(pardakhtPK, 29, PublicVars.fpCode);
                                        SodooreAsnad.Delete(pardakhtPK, 29, PublicVars.fpCode);
                                        if (grid1["edited", i].Value.ToString() == "edited")
                                        {
                                            DBManagement.MainAction.PublicIUD("update cheque set girandeh = " + textBox5.Tag + " where pk = " + grid1["pk", i].Value);
                                        }
                                        if (grid1["edited", i].Value.ToString() == "add")
                                        {
                                            DBManagement.MainDB.UsersHistory.Reset();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح سند پرداخت به شماره  " + nTextBox5.SimpleText + " به " + textBox5.Text.Trim() + " | پرداخت چک مشتری به شماره " + grid1["checkNo", i].Value.ToString() + " شماره حساب " + grid1["hesabNo", i].Value.ToString() + " سررسید " + grid1["sarresidDate", i].Value.ToString() + " مبلغ " + Class1.money(grid1["price", i].Tag.ToString());
                                            DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                            DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                            DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                            DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                            DBManagement.MainDB.UsersHistory.UsersHistory_source = "pardakht";
                                            DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                            DBManagement.MainAction.PublicIUD("update cheque set state = 5 , girandeh = " + textBox5.Tag + " where pk = " + grid1["pk", i].Value);
                                            DBManagement.MainDB.PardakhtChequeCustomer.Reset();
                                            DBManagement.MainDB.PardakhtChequeCustomer.PardakhtChequeCustomer_chequePK = Convert.ToInt64(grid1["pk", i].Value);
                                            DBManagement.MainDB.PardakhtChequeCustomer.PardakhtChequeCustomer_pardakhtPK = pardakhtPK;
                                            DBManagement.MainDB.PardakhtChequeCustomer.PardakhtChequeCustomer_fpCode = PublicVars.fpCode;
                                            DBManagement.MainDB.PardakhtChequeCustomer.Insert(PublicVars.publicConString);
                                            // Setting the flag to "0" keeps a second save from the
                                            // same open form from adding the link again.
                                            grid1["edited", i].Value = "0";
                                        }
                                    }
                                    // Each entry group is cleared and rebuilt once the child rows
                                    // are final. Code 29 pairs with PardakhtChequeCustomer and
                                    // code 30 with PardakhtChequeUs, both rebuilt unconditionally.
                                    // Then code 27 pairs with PardakhtNaqd, codes 28 and 63 with
                                    // PardakhtBank, code 40 with PardakhtTakhfif and code 68 with
                                    // PardakhtHesab, each rebuilt only when its amount is
                                    // positive. Clearing first means an amount set to zero loses
                                    // its old entries.
                                    SodooreAsnad.DeleteShenavar(pardakhtPK, 29, PublicVars.fpCode);
                                    SodooreAsnad.Delete(pardakhtPK, 29, PublicVars.fpCode);
                                    SodooreAsnad.PardakhtChequeCustomer(pardakhtPK, tShenavar1.GetData(), PublicVars.fpCode);
                                    SodooreAsnad.DeleteShenavar(pardakhtPK, 30, PublicVars.fpCode);
                                    SodooreAsnad.Delete(pardakhtPK, 30, PublicVars.fpCode);
                                    SodooreAsnad.PardakhtChequeUs(pardakhtPK, tShenavar1.GetData(), PublicVars.fpCode);
                                    SodooreAsnad.DeleteShenavar(pardakhtPK, 27, PublicVars.fpCode);
                                    SodooreAsnad.Delete(pardakhtPK, 27, PublicVars.fpCode);
                                    if (Convert.ToDouble(nTextBox1.SimpleText) > 0)
                                    {
                                        SodooreAsnad.PardakhtNaqd(pardakhtPK, tShenavar1.GetData(), PublicVars.fpCode);
                                    }
                                    SodooreAsnad.DeleteShenavar(pardakhtPK, 28, PublicVars.fpCode);
                                    SodooreAsnad.DeleteShenavar(pardakhtPK, 63, PublicVars.fpCode);
                                    SodooreAsnad.Delete(pardakhtPK, 28, PublicVars.fpCode);
                                    SodooreAsnad.Delete(pardakhtPK, 63, PublicVars.fpCode);
                                    if (Convert.ToDouble(nTextBox3.SimpleText) > 0)
                                    {
                                        SodooreAsnad.PardakhtBank(pardakhtPK, tShenavar1.GetData(), PublicVars.fpCode);
                                    }
                                    SodooreAsnad.DeleteShenavar(pardakhtPK, 40, PublicVars.fpCode);
                                    SodooreAsnad.Delete(pardakhtPK, 40, PublicVars.fpCode);
                                    if (Convert.ToDouble(nTextBox4.SimpleText) > 0)
                                    {
                                        SodooreAsnad.PardakhtTakhfif(pardakhtPK, tShenavar1.GetData(), PublicVars.fpCode);
                                    }
                                    SodooreAsnad.DeleteShenavar(pardakhtPK, 68, PublicVars.fpCode);
                                    SodooreAsnad.Delete(pardakhtPK, 68, PublicVars.fpCode);
                                    if (Convert.ToDouble(nTextBox8.SimpleText) > 0)
                                    {
                                        if (hesabListTbl.Rows.Count > 0)
                                        {
                                            SodooreAsnad.PardakhtHesab(pardakhtPK, tShenavar1.GetData(), PublicVars.fpCode);
                                        }
                                    }
                                    // The same hand-back to Hazineh as in the new branch, ending
                                    // with source cleared.
                                    if (source != "hazineh")
                                    {
                                        Class1.SuccessMessage();
                                    }
                                    if (source == "hazineh")
                                    {
                                        Hazineh.price = Convert.ToDouble(nTextBox8.SimpleText);
                                        Hazineh.pardakhtPK = pardakhtPK;
                                        Hazineh.customerPK = Convert.ToInt64(textBox5.Tag);
                                        Hazineh.description = textBox1.Text.Trim();
                                        source = string.Empty;

                                    }
                                }
                                else
                                {
                                    denied = true;
                                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }

                            // The print prompt defaults to No and is skipped after a refused save.
                            if (!denied && MessageBox.Show("آیا می خواهید رسید چاپ شود", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                long quantity = 0;
                                System.Data.DataTable dt = new System.Data.DataTable();
                                // The copy count comes from settingkhazaneh for the fiscal period.
                                // With no settings row or a null printPardakhtQuantity, quantity
                                // stays 0 and no receipt is built at all.
                                dt = DBManagement.MainAction.PublicSelect("select * from settingkhazaneh where fpCode = " + PublicVars.fpCode.ToString() + "");
                                if (dt.Rows.Count < 1)
                                {
                                    quantity = 0;

                                }
                                else
                                {
                                    if (dt.Rows[0]["printPardakhtQuantity"] == DBNull.Value)
                                    {
                                        quantity = 0;
                                    }
                                    else
                                    {
                                        System.Data.DataTable uTbl = new System.Data.DataTable();
                                        // quantity is read as Int16 and later passed through
                                        // Convert.ToByte, so a value above 255 throws
                                        // OverflowException inside the report try block and is
                                        // shown as a message.
                                        quantity = Convert.ToInt16(dt.Rows[0]["printPardakhtQuantity"]);
                                        System.Data.DataTable sandTbl = new System.Data.DataTable();
                                        // The document is reloaded from the database by its code,
                                        // so the receipt shows stored values, including a code
                                        // that was replaced because of a duplicate.
                                        sandTbl = DBManagement.MainAction.PublicSelect("select * from Pardakht where code = " + Convert.ToInt64(nTextBox5.SimpleText).ToString(CultureInfo.InvariantCulture) + " and fpCode = " + PublicVars.fpCode.ToString() + "");

                                        if (sandTbl.Rows.Count < 1)
                                        {
                                            MessageBox.Show("شماره سند معتبر نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else
                                        {
                                            // danhTbl is the report's data source: one row per
                                            // cheque with a type label, number, account, due date,
                                            // bank name, branch and price.
                                            System.Data.DataTable danhTbl = new System.Data.DataTable();
                                            danhTbl.Columns.Add("type", typeof(string));
                                            danhTbl.Columns.Add("serialNo", typeof(string));
                                            danhTbl.Columns.Add("hesabNo", typeof(string));
                                            danhTbl.Columns.Add("sarresidDate", typeof(string));
                                            danhTbl.Columns.Add("bank", typeof(string));
                                            danhTbl.Columns.Add("shobe", typeof(string));
                                            danhTbl.Columns.Add("price", typeof(double));
                                            int quan = 0;
                                            // Own cheques come from PardakhtChequeUS joined to
                                            // cheque. With none, one blank row with price 0 is
                                            // added so the data source is not empty, and quan
                                            // stays 0.
                                            uTbl = DBManagement.MainAction.PublicSelect("select * from pardakhtchequeUS inner join cheque on pardakhtchequeUS.chequePK = cheque.pk where pardakhtchequeUS.pardakhtPK = " + sandTbl.Rows[0]["pk"].ToString() + " and pardakhtchequeUS.fpCode = " + PublicVars.fpCode.ToString() + "");
                                            if (uTbl.Rows.Count < 1)
                                            {
                                                System.Data.DataRow ro = danhTbl.NewRow();
                                                ro["type"] = "";
                                                ro["serialNo"] = "";
                                                ro["hesabNo"] = "";
                                                ro["sarresidDate"] = "";
                                                ro["bank"] = "";
                                                ro["shobe"] = "";
                                                ro["price"] = 0;
                                                danhTbl.Rows.Add(ro);
                                                quan = 0;
                                            }
                                            else
                                            {
                                                // The loop runs over grid2's row count but reads
                                                // uTbl at the same index, so uTbl must have at least
                                                // as many rows. Each bank name comes from bank1 and
                                                // needs a matching row for Rows[0].
                                                for (int i = 0; i < grid2.Rows.Count; i++)
                                                {
                                                    System.Data.DataRow ro = danhTbl.NewRow();
                                                    ro["type"] = "چک خودمان";
                                                    ro["serialNo"] = uTbl.Rows[i]["number"].ToString();
                                                    ro["hesabNo"] = uTbl.Rows[i]["hesab"].ToString();
                                                    ro["sarresidDate"] = uTbl.Rows[i]["sarresidDate"].ToString();
                                                    System.Data.DataTable b2Tb = new System.Data.DataTable();
                                                    b2Tb = DBManagement.MainAction.PublicSelect("select * from bank1 where pk = " + uTbl.Rows[i]["bank"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + "");
                                                    ro["bank"] = b2Tb.Rows[0]["name"].ToString();
                                                    ro["shobe"] = uTbl.Rows[i]["shobe"].ToString();
                                                    ro["price"] = Convert.ToDouble(uTbl.Rows[i]["price"]);
                                                    danhTbl.Rows.Add(ro);
                                                    quan++;
                                                    b2Tb.Dispose();
                                                }
                                            }
                                            // Customer cheques are read the same way from
                                            // PardakhtChequeCustomer, with bank names from bank2
                                            // and grid1's row count driving the loop. quan counts
                                            // both kinds: two own and three customer cheques give
                                            // 5. With neither kind, danhTbl has two blank rows and
                                            // quan is 0.
                                            uTbl = DBManagement.MainAction.PublicSelect("select * from pardakhtchequeCustomer inner join cheque on pardakhtchequeCustomer.chequePK = cheque.pk where pardakhtchequeCustomer.pardakhtPK = " + sandTbl.Rows[0]["pk"].ToString() + " and pardakhtchequeCustomer.fpCode = " + PublicVars.fpCode.ToString() + "");
                                            if (uTbl.Rows.Count < 1)
                                            {
                                                System.Data.DataRow ro = danhTbl.NewRow();
                                                ro["type"] = "";
                                                ro["serialNo"] = "";
                                                ro["hesabNo"] = "";
                                                ro["sarresidDate"] = "";
                                                ro["bank"] = "";
                                                ro["shobe"] = "";
                                                ro["price"] = 0;
                                                danhTbl.Rows.Add(ro);
                                            }
                                            else
                                            {
                                                for (int i = 0; i < grid1.Rows.Count; i++)
                                                {
                                                    System.Data.DataRow ro = danhTbl.NewRow();
                                                    ro["type"] = "چک مشتری";
                                                    ro["serialNo"] = uTbl.Rows[i]["number"].ToString();
                                                    ro["hesabNo"] = uTbl.Rows[i]["hesab"].ToString();
                                                    ro["sarresidDate"] = uTbl.Rows[i]["sarresidDate"].ToString();
                                                    System.Data.DataTable b2Tb = new System.Data.DataTable();
                                                    b2Tb = DBManagement.MainAction.PublicSelect("select * from bank2 where pk = " + uTbl.Rows[i]["bank"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + "");
                                                    ro["bank"] = b2Tb.Rows[0]["name"].ToString();
                                                    ro["shobe"] = uTbl.Rows[i]["shobe"].ToString();
                                                    ro["price"] = Convert.ToDouble(uTbl.Rows[i]["price"]);
                                                    danhTbl.Rows.Add(ro);
                                                    quan++;
                                                }
                                            }
                                            // Report errors are caught here, so a failed print
                                            // only shows the message; the document is already
                                            // saved by this point.
                                            try
                                            {

                                                StiReport stfRpt = new StiReport();

                                                // The data is registered, the template is loaded
                                                // from the print\Khazaneh folder under the startup
                                                // path and compiled, and only then are the variables
                                                // filled.
                                                stfRpt.RegData(danhTbl);
                                                StiViewerControl viewrMrt = new StiViewerControl();
                                                viewrMrt.Report = stfRpt;
                                                stfRpt.Load(Application.StartupPath + "\\print\\Khazaneh\\PardakhtA5Landscape.mrt");
                                                stfRpt.Compile();
                                                stfRpt["date"] = sandTbl.Rows[0]["date"];
                                                // user is the name of the document's creating user,
                                                // not necessarily the current one; date and
                                                // createDate come from the stored row.
                                                stfRpt["user"] = cls.GetUserName(Convert.ToInt64(sandTbl.Rows[0]["userPKCreate"]), PublicVars.publicConString);
                                                stfRpt["createDate"] = sandTbl.Rows[0]["createdate"];
                                                stfRpt["sanadNo"] = sandTbl.Rows[0]["code"].ToString();
                                                System.Data.DataTable cusTb = new System.Data.DataTable();
                                                // The customer name joins HAFamily, HAName and
                                                // HOName with spaces. The contacts query needs a row
                                                // for the stored customerPk.
                                                cusTb = DBManagement.MainAction.PublicSelect("select * from contacts where pk = " + sandTbl.Rows[0]["customerPk"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + "");
                                                stfRpt["customerName"] = cusTb.Rows[0]["HAFamily"].ToString() + " " + cusTb.Rows[0]["HAName"].ToString() + " " + cusTb.Rows[0]["HOName"].ToString();
                                                stfRpt["naqdPrice"] = Convert.ToDouble(sandTbl.Rows[0]["naqd"]);
                                                stfRpt["bankPrice"] = Convert.ToDouble(sandTbl.Rows[0]["bankPrice"]);
                                                stfRpt["takhfifPrice"] = Convert.ToDouble(sandTbl.Rows[0]["takhfifPrice"]);
                                                stfRpt["description"] = sandTbl.Rows[0]["naqdDescription"].ToString();
                                                // bankName is looked up in bank1 only for a positive
                                                // bank amount, and is set to empty when the stored
                                                // bank key has no row.
                                                if (Convert.ToDouble(sandTbl.Rows[0]["bankPrice"]) > 0)
                                                {
                                                    System.Data.DataTable b1 = new System.Data.DataTable();
                                                    b1 = DBManagement.MainAction.PublicSelect("select * from bank1 where pk = " + sandTbl.Rows[0]["bankbank"] + " and fpCode = " + PublicVars.fpCode.ToString() + "");
                                                    if (b1.Rows.Count < 1)
                                                    {
                                                        stfRpt["bankName"] = "";
                                                    }
                                                    else
                                                    {
                                                        stfRpt["bankName"] = b1.Rows[0]["name"].ToString();
                                                    }
                                                    b1.Dispose();
                                                }
                                                // chequeQuantity is the cheque count from the loops
                                                // above; totalPrice is the displayed text of
                                                // nTextBox6.
                                                stfRpt["chequeQuantity"] = quan.ToString();
                                                stfRpt["totalPrice"] = nTextBox6.Text.Trim();
                                                // Prints through the viewer's report without a print
                                                // dialog, with quantity converted to a byte as the
                                                // copy count.
                                                viewrMrt.Report.Print(false, Convert.ToByte(quantity));

                                                cusTb.Dispose();
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show(ex.Message);
                                            }
                                            uTbl.Dispose();
                                        }
                                        sandTbl.Dispose();
                                    }
                                }
                                dt.Dispose();
                            }
                            // The success message shows sanadCode, the number actually saved.
                            if (!denied)
                            {
                                MessageBox.Show("عملیات با موفقیت انجام شد \n شماره سند عبارت است از \n " + sanadCode, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            // source is cleared after a successful Hazineh save, so this closes
                            // and disposes the form only when source is still "hazineh", for
                            // example after a refused access check. Otherwise, a save that was not
                            // refused clicks buttonX2.
                            if (source == "hazineh")
                            {
                                this.Close();
                                this.Dispose();
                            }
                            else if (!denied)
                            {
                                buttonX2.PerformClick();
                            }
                            // autoClose is cleared before closing so the flag does not carry over.
                            if (autoClose)
                            {
                                autoClose = false;
                                this.Close();
                            }
                        }
                    }
                }
                // Reached after a completed pass, including the all-zero and out-of-range-date
                // cases; early returns and exceptions skip it.
                relatedFactorPK = 0;
                relatedFactorSource = "";
            }
            catch (Exception ex)
            {
                // Any failure, from a number parse to a database call, ends here with only its
                // message shown.
                MessageBox.Show(ex.Message);
            }
        }

        private static string SqlNumber(string text)
        {
            return Convert.ToDouble(text).ToString("R", CultureInfo.InvariantCulture);
        }
    }
}
