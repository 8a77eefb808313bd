/*
 * Reads one stored record, picked by a key and a type string, and lets the user give it a new date
 * and a new hour, minute and second, which are then written back to the table that the type maps
 * to. The Load handler first asks Class1 whether the record is locked. If it is not, Load reads
 * the row, fills the read-only labels, the calendar and the three time boxes, and parses the row's
 * shenavar text into a field. The click handler checks the boxes, asks for confirmation and runs
 * one UPDATE for the matching table. For most types it then calls SodooreAsnad with that saved
 * shenavar table and writes a MainDB.UsersHistory entry before closing. Enter, Leave and KeyDown
 * handlers pad and range-check the time boxes and move focus from the date to the hour, minute,
 * second and button.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Public;
using Public.DBManagement;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Selletra
{
    /// <summary>
    /// A dialog whose state moves in one direction: the constructor stores the key and the type,
    /// Load fills the controls and shenavarTbl from the database, and buttonX1_Click reads those
    /// same fields and controls to build its UPDATE and its follow-up calls. Because the click
    /// handler reuses what Load read, the two must agree on the table and key column for every type
    /// string.
    /// </summary>
    public class ChangeFactorDateTime : Form
    {
        /// <summary>
        /// Key of the record being edited. Most types compare it with the pk column, but hesabdari
        /// compares it with code and anbartoanbar with sanadno. Load's SELECT and the click
        /// handler's UPDATE use the same column for each type, so both reach the same row;
        /// factorHeader rows are also narrowed by factorType.
        /// </summary>
        private long factorPK;
        /// <summary>
        /// Chooses the table, the key column and the follow-up calls. Every test is an exact,
        /// case-sensitive string comparison. Any value that no named branch matches is treated as a
        /// factorHeader factorType, so a new table needs a matching branch in both Load and the
        /// click handler.
        /// </summary>
        private string factorType;
        /// <summary>
        /// Starts as an empty table, so the click handler never passes null. Load replaces it with
        /// the table parsed from the row's shenavar column, and every SodooreAsnad call in the
        /// click handler receives it unchanged. If Load stops before that step, for example on a
        /// locked record or an exception, the table stays empty.
        /// </summary>
        private DataTable shenavarTbl = new DataTable();
        /// <summary>
        /// Designer container. Dispose only disposes it when it is non-null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Read-only display area. label1 shows the document number, label2 the customer name,
        /// label9 the stored date and label11 the stored time; label5, label3, label10 and label12
        /// are their fixed captions.
        /// </summary>
        private GroupPanel groupPanel1;
        private Label label1;
        private Label label5;
        private Label label11;
        private Label label12;
        private Label label9;
        private Label label10;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Input area holding calendar2 and the three two-digit time boxes. label6 and label7 are
        /// the colon separators between the boxes.
        /// </summary>
        private GroupPanel groupPanel2;
        private Label label4;
        private Label label8;
        /// <summary>
        /// Hour box. Its "00" mask allows at most two digits, and its Leave handler clears any
        /// value above 23.
        /// </summary>
        private MaskedTextBox maskedTextBox1;
        /// <summary>
        /// Source of the new date. GetDate's string is inserted directly into the date column of
        /// the UPDATE, and an empty string means no date has been chosen.
        /// </summary>
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Label label6;
        /// <summary>
        /// Minute box. Its Leave handler clears any value above 59.
        /// </summary>
        private MaskedTextBox maskedTextBox2;
        /// <summary>
        /// Submit button. Load disables it when the record is locked, and F2 anywhere on the form
        /// triggers it through PerformClick.
        /// </summary>
        private ButtonX buttonX1;
        private Label label7;
        /// <summary>
        /// Second box. Its Leave handler clears any value above 59.
        /// </summary>
        private MaskedTextBox maskedTextBox3;

        /// <summary>
        /// Only stores the key and type before building the controls. No database access happens
        /// until Load runs, and the class has no other way to set these fields, so they must be
        /// right at construction.
        /// </summary>
        public ChangeFactorDateTime(long factorPK, string factorType)
        {
            this.factorPK = factorPK;
            this.factorType = factorType;
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form opens. It checks the lock, picks the table and key column from
        /// factorType, reads the row, and fills the number, customer name, stored date and time,
        /// the calendar, the time boxes and shenavarTbl. It closes the form when no usable document
        /// number was found.
        /// </summary>
        private void ChangeFactorDateTime_Load(object sender, EventArgs e)
        {
            // One try covers the whole method. Any database error, failed Convert or out-of-range
            // Substring shows only the exception message and leaves the form open, with whatever
            // labels were already filled.
            try
            {
                // The same helper instance is used for the lock check and, in the last display
                // branch, for the customer name lookup.
                Class1 helper = new Class1();
                // The lock is always queried with the literal "factor" and factorPK, whatever
                // factorType is. For a locked record the button is disabled and a message is
                // shown, but the form stays open with empty labels, because the empty-number check
                // further down sits inside the else branch and is skipped.
                if (helper.GetSanadLock("factor", this.factorPK))
                {
                    ((Control)this.buttonX1).Enabled = false;
                    // Right-aligned message with the Hand icon. Nothing else happens after it in
                    // this branch.
                    MessageBox.Show("این سند قفل است و قابل تغییر نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // The financial-period name and the user name are appended to the title only
                    // when the record is not locked.
                    this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
                    // Every branch of the chain below assigns this variable, so after the chain it
                    // always holds the result of one SELECT.
                    DataTable dataTable = new DataTable();
                    // Each branch selects from one table by one key column. Every query is also
                    // filtered by PublicVars.fpCode, so a key that exists only under another
                    // fpCode returns no row and the form later closes.
                    if (this.factorType == "hesabtohesab")
                    {
                        // code is returned as sanadNo so the display step can read a column named
                        // sanadNo for this type, as it does for several others.
                        dataTable = MainAction.PublicSelect("select code as sanadNo,* from SHHeader where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + this.factorPK.ToString());
                    }
                    else
                    {
                        if (this.factorType == "vosoolechequecustomer")
                        {
                            // Here pk itself is returned as sanadNo, so the number shown for this
                            // type equals factorPK.
                            dataTable = MainAction.PublicSelect("select pk as sanadNo,* from VosooleChequeCustomer where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + this.factorPK.ToString());
                        }
                        else
                        {
                            if (this.factorType == "hesabdari")
                            {
                                // Same table as hesabtohesab, but matched on code instead of pk.
                                // The click handler's UPDATE for this type also filters on code.
                                dataTable = MainAction.PublicSelect("select code as sanadNo,* from SHHeader where fpCode = " + PublicVars.fpCode.ToString() + " and code = " + this.factorPK.ToString());
                            }
                            else
                            {
                                if (this.factorType == "variznaqdi")
                                {
                                    // variznaqdi, daramad, hazineh, daryaft and pardakht all
                                    // return code as sanadNo and match on pk.
                                    dataTable = MainAction.PublicSelect("select code as sanadNo,* from VarizNaqdi where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + this.factorPK.ToString());
                                }
                                else
                                {
                                    if (this.factorType == "daramad")
                                    {
                                        dataTable = MainAction.PublicSelect("select code as sanadNo,* from daramad where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + this.factorPK.ToString());
                                    }
                                    else
                                    {
                                        if (this.factorType == "hazineh")
                                        {
                                            dataTable = MainAction.PublicSelect("select code as sanadNo,* from hazineh where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + this.factorPK.ToString());
                                        }
                                        else
                                        {
                                            if (this.factorType == "daryaft")
                                            {
                                                dataTable = MainAction.PublicSelect("select code as sanadNo,* from daryaft where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + this.factorPK.ToString());
                                            }
                                            else
                                            {
                                                if (this.factorType == "pardakht")
                                                {
                                                    dataTable = MainAction.PublicSelect("select code as sanadNo,* from pardakht where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + this.factorPK.ToString());
                                                }
                                                else
                                                {
                                                    if (this.factorType == "anbartoanbar")
                                                    {
                                                        // There is no alias here, and the filter is sanadno
                                                        // = factorPK. The display step reads sanadNo
                                                        // straight from this table's own column, which
                                                        // carries the same number as the key.
                                                        dataTable = MainAction.PublicSelect("select * from anbartoanbar where anbartoanbar.fpCode = " + PublicVars.fpCode.ToString() + " and sanadno = " + this.factorPK.ToString());
                                                    }
                                                    else
                                                    {
                                                        // All three production type strings read the same
                                                        // TolidDastoorHeader table. The non-short-circuit |
                                                        // evaluates all three comparisons, with the same
                                                        // result as ||.
                                                        if (this.factorType == "tolidin" | this.factorType == "tolidout" | this.factorType == "tolid")
                                                        {
                                                            dataTable = MainAction.PublicSelect("select * from TolidDastoorHeader where TolidDastoorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + this.factorPK.ToString());
                                                        }
                                                        else
                                                        {
                                                            // Fallback for every other type string. factorHeader
                                                            // rows are narrowed by factorType as well as pk, and
                                                            // single quotes in the type are doubled to keep the
                                                            // SQL literal closed; for example a'b is sent as
                                                            // 'a''b'.
                                                            dataTable = MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and factorType ='" + this.factorType.Replace("'", "''") + "' and pk = " + this.factorPK.ToString());
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // With no row nothing is filled, label1 keeps its empty text, and the check
                    // below shows the cannot-change message and closes the form.
                    if (dataTable.Rows.Count < 1)
                    {
                    }
                    else
                    {
                        // These types take the document number from a column named sanadNo. zayeat
                        // is on this list although its row comes from the factorHeader fallback
                        // query, so for zayeat the number is read from a sanadNo column of that
                        // table's row.
                        if (this.factorType == "anbartoanbar" | this.factorType == "variznaqdi" | this.factorType == "hazineh" | this.factorType == "daramad" | this.factorType == "vosoolechequecustomer" | this.factorType == "hesabtohesab" | this.factorType == "hesabdari" | this.factorType == "zayeat")
                        {
                            this.label1.Text = dataTable.Rows[0]["sanadNo"].ToString();
                        }
                        else
                        {
                            // Production rows show their code as the number. No customer name is
                            // looked up, so label2 stays empty.
                            if (this.factorType == "tolidin" | this.factorType == "tolidout" | this.factorType == "tolid")
                            {
                                this.label1.Text = dataTable.Rows[0]["code"].ToString();
                            }
                            else
                            {
                                // Every remaining type, including daryaft and pardakht whose
                                // queries also return sanadNo, shows code here. These rows must
                                // also have a customerPK: Convert.ToInt64 on a DBNull value
                                // throws, and the catch below shows the exception message.
                                this.label1.Text = dataTable.Rows[0]["code"].ToString();
                                this.label2.Text = helper.GetCustomerName(Convert.ToInt64(dataTable.Rows[0]["customerPK"]), PublicVars.publicConString);
                            }
                        }
                        // Parsed once here and kept, so the click handler passes the same shenavar
                        // table to the SodooreAsnad calls.
                        this.shenavarTbl = Class1.MakeStringToShenavar(dataTable.Rows[0]["shenavar"].ToString());
                        // Shows the stored date value exactly as read, including any time part
                        // after the first 10 characters.
                        this.label9.Text = dataTable.Rows[0]["date"].ToString();
                        // The calendar receives only the first 10 characters. A stored date
                        // shorter than 10 characters throws here, and the catch shows the message.
                        this.calendar2.SetDate(dataTable.Rows[0]["date"].ToString().Substring(0, 10));
                        // A date value longer than 11 characters is expected to hold the
                        // 10-character date, one separator and then hh:mm:ss, 19 characters in
                        // all. For a value ending in " 09:05:30", indexes 11, 14 and 17 give "09",
                        // "05" and "30". A value of 12 to 18 characters makes a Substring below
                        // throw.
                        if (dataTable.Rows[0]["date"].ToString().Length > 11)
                        {
                            // Shows the eight characters hh:mm:ss that follow the separator.
                            this.label11.Text = dataTable.Rows[0]["date"].ToString().Substring(11, 8);
                            this.maskedTextBox1.Text = dataTable.Rows[0]["date"].ToString().Substring(11, 2);
                            this.maskedTextBox2.Text = dataTable.Rows[0]["date"].ToString().Substring(14, 2);
                            this.maskedTextBox3.Text = dataTable.Rows[0]["date"].ToString().Substring(17, 2);
                        }
                        else
                        {
                            // With the date-only layout, the time is shown from the time column,
                            // and the three boxes are filled from the time column at offsets
                            // 0, 3 and 6. For "14:30:05" they receive "14", "30" and "05".
                            // The Leave handlers only run when a box loses focus,
                            // so these values reach the update unchanged unless the user edits
                            // each box.
                            // A row stored with no time (the opening voucher) leaves the boxes empty.
                            string time = dataTable.Rows[0]["time"].ToString().PadRight(8);
                            // The label shows the time column as stored. The boxes below read from
                            // the padded copy, so the label and the boxes can differ when the
                            // stored time is shorter than 8 characters.
                            this.label11.Text = dataTable.Rows[0]["time"].ToString();
                            // Substring(6, 2) cannot throw here only because the copy was padded
                            // to 8 characters. Without the padding a stored time shorter than 8
                            // characters would throw.
                            this.maskedTextBox1.Text = time.Substring(0, 2);
                            this.maskedTextBox2.Text = time.Substring(3, 2);
                            this.maskedTextBox3.Text = time.Substring(6, 2);
                        }
                    }
                    // This catches both a missing row and a row whose number is empty or zero; for
                    // example " 0 " trims to "0". Both operands of | are evaluated. The check only
                    // runs on the unlocked path.
                    if (this.label1.Text == string.Empty | this.label1.Text.Trim() == "0")
                    {
                        // Exclamation message. The form is then closed from inside Load, so the
                        // user never reaches the click handler.
                        MessageBox.Show("امکان تغییر تاریخ و ساعت این سند وجود ندارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.Close();
                    }
                }
            }
            catch (Exception E)
            {
                // Shows only the exception text. The form stays open and may show partly filled
                // controls.
                MessageBox.Show(E.Message);
            }
        }

        /// <summary>
        /// Checks the hour, minute, second and date in that order. The first empty one gets a
        /// message and the focus, and nothing is written. After a Yes to the confirmation, the
        /// method runs the UPDATE for factorType, any SodooreAsnad calls and a history entry, then
        /// closes the form.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Everything is inside one try. The statements run one after another, and none of them
            // are undone in this method if a later one throws.
            try
            {
                // Leave already turns an empty box into "00", so this check mostly fires for a box
                // that Leave emptied because its value was out of range, or one that never lost
                // focus.
                if (this.maskedTextBox1.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("لطفا ساعت را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.maskedTextBox1.Focus();
                }
                else
                {
                    if (this.maskedTextBox2.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("لطفا دقیقه را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.maskedTextBox2.Focus();
                    }
                    else
                    {
                        if (this.maskedTextBox3.Text.Trim() == string.Empty)
                        {
                            MessageBox.Show("لطفا ثانیه را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.maskedTextBox3.Focus();
                        }
                        else
                        {
                            // An empty string from the calendar counts as no date chosen.
                            if (this.calendar2.GetDate() == string.Empty)
                            {
                                MessageBox.Show("لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.calendar2.Focus();
                            }
                            else
                            {
                                // Only Yes goes on. No returns with the form still open and
                                // nothing written.
                                if (MessageBox.Show("آیا مطمئن هستید که می خواهید تاریخ یا ساعت این سند را تغییر دهید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // Only the pardakht, daryaft and factorHeader branches use
                                    // this instance. The other branches call static SodooreAsnad
                                    // methods.
                                    SodooreAsnad sodooreAsnad = new SodooreAsnad();
                                    // For hesabtohesab the new date and time go to separate
                                    // columns. There is no SodooreAsnad call, only the UPDATE and
                                    // a history entry.
                                    if (this.factorType == "hesabtohesab")
                                    {
                                        // The string is assembled as date ='D',time = 'hh:mm:ss'
                                        // where pk = key and fpCode = current fpCode. Box text is
                                        // inserted as typed, after any Leave normalisation.
                                        MainAction.PublicIUD(string.Concat(new string[]
                                        {
                                            "update SHHeader set date ='",
                                            this.calendar2.GetDate(),
                                            "',time = '",
                                            this.maskedTextBox1.Text,
                                            ":",
                                            this.maskedTextBox2.Text,
                                            ":",
                                            this.maskedTextBox3.Text,
                                            "' where pk = ",
                                            this.factorPK.ToString(),
                                            " and fpCode = ",
                                            PublicVars.fpCode.ToString()
                                        }));
                                        // Every branch calls Reset before setting the fields and
                                        // calls Insert, with the public connection string, after
                                        // the last field. The same order must be kept when adding
                                        // a branch.
                                        MainDB.UsersHistory.Reset();
                                        MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                        // The description uses the number Load showed in label1,
                                        // trimmed.
                                        MainDB.UsersHistory.UsersHistory_description = "تغییر تاریخ و ساعت سند حساب به حساب شماره  " + this.label1.Text.Trim();
                                        MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                        MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                        MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                        MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                        // Each branch writes its own source tag, so a history row
                                        // shows which kind of record was changed.
                                        MainDB.UsersHistory.UsersHistory_source = "hesabtohesabDateTimeChange";
                                        MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                    }
                                    else
                                    {
                                        // Date and time go to separate columns, as for
                                        // hesabtohesab. After the UPDATE, the older entries of
                                        // type 33 are removed, and then the type's own
                                        // SodooreAsnad method is called.
                                        if (this.factorType == "vosoolechequecustomer")
                                        {
                                            MainAction.PublicIUD(string.Concat(new string[]
                                            {
                                                "update vosoolechequecustomer set date ='",
                                                this.calendar2.GetDate(),
                                                "',time = '",
                                                this.maskedTextBox1.Text,
                                                ":",
                                                this.maskedTextBox2.Text,
                                                ":",
                                                this.maskedTextBox3.Text,
                                                "' where pk = ",
                                                this.factorPK.ToString(),
                                                " and fpCode = ",
                                                PublicVars.fpCode.ToString()
                                            }));
                                            // This list holds the same single number that is
                                            // passed to DeleteShenavar on the next line. If one of
                                            // them changes, the other must change with it.
                                            ArrayList sanadTypes = new ArrayList();
                                            sanadTypes.Add(33);
                                            // The two delete calls come before the generating
                                            // call, and all three come after the UPDATE. Any read
                                            // of the row made by the generating call therefore
                                            // sees the new date and time.
                                            SodooreAsnad.DeleteShenavar(this.factorPK, 33, PublicVars.fpCode);
                                            SodooreAsnad.DeleteWithSomeType(this.factorPK, sanadTypes, PublicVars.fpCode);
                                            // This method takes the key as a string, while
                                            // VarizNaqdi, Daramad and Hazineh take it as a long.
                                            SodooreAsnad.VosooleChequeCustomer(this.factorPK.ToString(), this.shenavarTbl, PublicVars.fpCode);
                                            MainDB.UsersHistory.Reset();
                                            MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                            // Uses label1, which for this type holds the pk
                                            // returned as sanadNo in Load.
                                            MainDB.UsersHistory.UsersHistory_description = "تغییر تاریخ و ساعت سند وصول چک مشتری شماره PK :  " + this.label1.Text.Trim();
                                            MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                            MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                            MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                            MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                            MainDB.UsersHistory.UsersHistory_source = "vosoolechequecustomerDateTimeChange";
                                            MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                        }
                                        else
                                        {
                                            // Matched on code, as in Load. Like hesabtohesab, this
                                            // branch makes no SodooreAsnad call.
                                            if (this.factorType == "hesabdari")
                                            {
                                                MainAction.PublicIUD(string.Concat(new string[]
                                                {
                                                    "update SHHeader set date ='",
                                                    this.calendar2.GetDate(),
                                                    "',time = '",
                                                    this.maskedTextBox1.Text,
                                                    ":",
                                                    this.maskedTextBox2.Text,
                                                    ":",
                                                    this.maskedTextBox3.Text,
                                                    "' where code = ",
                                                    this.factorPK.ToString(),
                                                    " and fpCode = ",
                                                    PublicVars.fpCode.ToString()
                                                }));
                                                MainDB.UsersHistory.Reset();
                                                MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                MainDB.UsersHistory.UsersHistory_description = "تغییر تاریخ و ساعت سند حسابداری شماره  " + this.label1.Text.Trim();
                                                MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                                MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                                MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                                MainDB.UsersHistory.UsersHistory_source = "hesabdariDateTimeChange";
                                                MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                            }
                                            else
                                            {
                                                // Here the date column receives the date, a space
                                                // and hh:mm:ss, and the time column receives
                                                // hh:mm:ss again. For a date D and boxes 09, 05 and
                                                // 30 that gives date 'D 09:05:30' and time
                                                // '09:05:30', which Load later reads through its
                                                // longer-than-11 path.
                                                if (this.factorType == "variznaqdi")
                                                {
                                                    MainAction.PublicIUD(string.Concat(new string[]
                                                    {
                                                        "update variznaqdi set date ='",
                                                        this.calendar2.GetDate(),
                                                        " ",
                                                        this.maskedTextBox1.Text,
                                                        ":",
                                                        this.maskedTextBox2.Text,
                                                        ":",
                                                        this.maskedTextBox3.Text,
                                                        "',time = '",
                                                        this.maskedTextBox1.Text,
                                                        ":",
                                                        this.maskedTextBox2.Text,
                                                        ":",
                                                        this.maskedTextBox3.Text,
                                                        "' where pk = ",
                                                        this.factorPK.ToString(),
                                                        " and fpCode = ",
                                                        PublicVars.fpCode.ToString()
                                                    }));
                                                    // Same delete-then-generate order as in the
                                                    // vosoolechequecustomer branch, using type number 3
                                                    // in both delete calls.
                                                    ArrayList sanadTypes = new ArrayList();
                                                    sanadTypes.Add(3);
                                                    SodooreAsnad.DeleteShenavar(this.factorPK, 3, PublicVars.fpCode);
                                                    SodooreAsnad.DeleteWithSomeType(this.factorPK, sanadTypes, PublicVars.fpCode);
                                                    SodooreAsnad.VarizNaqdi(this.factorPK, this.shenavarTbl, PublicVars.fpCode);
                                                    MainDB.UsersHistory.Reset();
                                                    MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                    MainDB.UsersHistory.UsersHistory_description = "تغییر تاریخ و ساعت سند جابجایی صندوق و بانک شماره  " + this.label1.Text.Trim();
                                                    MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                    MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                                    MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                                    MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                                    MainDB.UsersHistory.UsersHistory_source = "variznaqdiDateTimeChange";
                                                    MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                                }
                                                else
                                                {
                                                    // Date only in the date column, with the time stored
                                                    // separately. Type number 48 is used in both delete
                                                    // calls before Daramad.
                                                    if (this.factorType == "daramad")
                                                    {
                                                        MainAction.PublicIUD(string.Concat(new string[]
                                                        {
                                                            "update daramad set date ='",
                                                            this.calendar2.GetDate(),
                                                            "',time = '",
                                                            this.maskedTextBox1.Text,
                                                            ":",
                                                            this.maskedTextBox2.Text,
                                                            ":",
                                                            this.maskedTextBox3.Text,
                                                            "' where pk = ",
                                                            this.factorPK.ToString(),
                                                            " and fpCode = ",
                                                            PublicVars.fpCode.ToString()
                                                        }));
                                                        ArrayList sanadTypes = new ArrayList();
                                                        sanadTypes.Add(48);
                                                        SodooreAsnad.DeleteShenavar(this.factorPK, 48, PublicVars.fpCode);
                                                        SodooreAsnad.DeleteWithSomeType(this.factorPK, sanadTypes, PublicVars.fpCode);
                                                        SodooreAsnad.Daramad(this.factorPK, this.shenavarTbl, PublicVars.fpCode);
                                                        MainDB.UsersHistory.Reset();
                                                        MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                        MainDB.UsersHistory.UsersHistory_description = "تغییر تاریخ و ساعت سند درآمد شماره  " + this.label1.Text.Trim();
                                                        MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                        MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                                        MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                                        MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                                        MainDB.UsersHistory.UsersHistory_source = "daramadDateTimeChange";
                                                        MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                                    }
                                                    else
                                                    {
                                                        // Same layout as daramad, with type number 37 in
                                                        // both delete calls before Hazineh.
                                                        if (this.factorType == "hazineh")
                                                        {
                                                            MainAction.PublicIUD(string.Concat(new string[]
                                                            {
                                                                "update hazineh set date ='",
                                                                this.calendar2.GetDate(),
                                                                "',time = '",
                                                                this.maskedTextBox1.Text,
                                                                ":",
                                                                this.maskedTextBox2.Text,
                                                                ":",
                                                                this.maskedTextBox3.Text,
                                                                "' where pk = ",
                                                                this.factorPK.ToString(),
                                                                " and fpCode = ",
                                                                PublicVars.fpCode.ToString()
                                                            }));
                                                            ArrayList sanadTypes = new ArrayList();
                                                            sanadTypes.Add(37);
                                                            SodooreAsnad.DeleteShenavar(this.factorPK, 37, PublicVars.fpCode);
                                                            SodooreAsnad.DeleteWithSomeType(this.factorPK, sanadTypes, PublicVars.fpCode);
                                                            SodooreAsnad.Hazineh(this.factorPK, this.shenavarTbl, PublicVars.fpCode);
                                                            MainDB.UsersHistory.Reset();
                                                            MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                            MainDB.UsersHistory.UsersHistory_description = "تغییر تاریخ و ساعت سند هزینه شماره  " + this.label1.Text.Trim();
                                                            MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                            MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                                            MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                                            MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                                            MainDB.UsersHistory.UsersHistory_source = "hazinehDateTimeChange";
                                                            MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                                        }
                                                        else
                                                        {
                                                            // Same date-plus-time layout as variznaqdi. No
                                                            // delete calls are made here; only the instance
                                                            // method SodooreAsnadPardakht is called, with the
                                                            // key and the saved shenavar table.
                                                            if (this.factorType == "pardakht")
                                                            {
                                                                MainAction.PublicIUD(string.Concat(new string[]
                                                                {
                                                                    "update pardakht set date ='",
                                                                    this.calendar2.GetDate(),
                                                                    " ",
                                                                    this.maskedTextBox1.Text,
                                                                    ":",
                                                                    this.maskedTextBox2.Text,
                                                                    ":",
                                                                    this.maskedTextBox3.Text,
                                                                    "',time = '",
                                                                    this.maskedTextBox1.Text,
                                                                    ":",
                                                                    this.maskedTextBox2.Text,
                                                                    ":",
                                                                    this.maskedTextBox3.Text,
                                                                    "' where pk = ",
                                                                    this.factorPK.ToString(),
                                                                    " and fpCode = ",
                                                                    PublicVars.fpCode.ToString()
                                                                }));
                                                                sodooreAsnad.SodooreAsnadPardakht(this.factorPK, this.shenavarTbl);
                                                                MainDB.UsersHistory.Reset();
                                                                MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                                MainDB.UsersHistory.UsersHistory_description = "تغییر تاریخ و ساعت سند پرداخت شماره  " + this.label1.Text.Trim();
                                                                MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                                MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                                                MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                                                MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                                                MainDB.UsersHistory.UsersHistory_source = "pardakhtDateTimeChange";
                                                                MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                                            }
                                                            else
                                                            {
                                                                // Same layout and pattern as pardakht, using
                                                                // SodooreAsnadDaryaft.
                                                                if (this.factorType == "daryaft")
                                                                {
                                                                    MainAction.PublicIUD(string.Concat(new string[]
                                                                    {
                                                                        "update daryaft set date ='",
                                                                        this.calendar2.GetDate(),
                                                                        " ",
                                                                        this.maskedTextBox1.Text,
                                                                        ":",
                                                                        this.maskedTextBox2.Text,
                                                                        ":",
                                                                        this.maskedTextBox3.Text,
                                                                        "',time = '",
                                                                        this.maskedTextBox1.Text,
                                                                        ":",
                                                                        this.maskedTextBox2.Text,
                                                                        ":",
                                                                        this.maskedTextBox3.Text,
                                                                        "' where pk = ",
                                                                        this.factorPK.ToString(),
                                                                        " and fpCode = ",
                                                                        PublicVars.fpCode.ToString()
                                                                    }));
                                                                    sodooreAsnad.SodooreAsnadDaryaft(this.factorPK, this.shenavarTbl);
                                                                    MainDB.UsersHistory.Reset();
                                                                    MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                                    MainDB.UsersHistory.UsersHistory_description = "تغییر تاریخ و ساعت سند دریافت شماره  " + this.label1.Text.Trim();
                                                                    MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                                    MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                                                    MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                                                    MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                                                    MainDB.UsersHistory.UsersHistory_source = "daryaftDateTimeChange";
                                                                    MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                                                }
                                                                else
                                                                {
                                                                    // Matched on sanadNo, as Load matched on sanadno.
                                                                    // The date column gets date plus time, and the time
                                                                    // column gets the time again.
                                                                    if (this.factorType == "anbartoanbar")
                                                                    {
                                                                        MainAction.PublicIUD(string.Concat(new string[]
                                                                        {
                                                                            "update anbartoanbar set date ='",
                                                                            this.calendar2.GetDate(),
                                                                            " ",
                                                                            this.maskedTextBox1.Text,
                                                                            ":",
                                                                            this.maskedTextBox2.Text,
                                                                            ":",
                                                                            this.maskedTextBox3.Text,
                                                                            "',time = '",
                                                                            this.maskedTextBox1.Text,
                                                                            ":",
                                                                            this.maskedTextBox2.Text,
                                                                            ":",
                                                                            this.maskedTextBox3.Text,
                                                                            "' where sanadNo = ",
                                                                            this.factorPK.ToString(),
                                                                            " and fpCode = ",
                                                                            PublicVars.fpCode.ToString()
                                                                        }));
                                                                        // Type number 42 is used in both delete calls before
                                                                        // AnbarToAnbar, which takes the key as a string.
                                                                        ArrayList sanadTypes = new ArrayList();
                                                                        sanadTypes.Add(42);
                                                                        SodooreAsnad.DeleteShenavar(this.factorPK, 42, PublicVars.fpCode);
                                                                        SodooreAsnad.DeleteWithSomeType(this.factorPK, sanadTypes, PublicVars.fpCode);
                                                                        SodooreAsnad.AnbarToAnbar(this.factorPK.ToString(), this.shenavarTbl, PublicVars.fpCode);
                                                                        MainDB.UsersHistory.Reset();
                                                                        MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                                        // The description uses factorPK directly. Load
                                                                        // matched on sanadno = factorPK and showed that same
                                                                        // column in label1, so both give the same number.
                                                                        MainDB.UsersHistory.UsersHistory_description = "تغییر تاریخ و ساعت سند انتقال بین انبار شماره  " + this.factorPK.ToString();
                                                                        MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                                        MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                                                        MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                                                        MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                                                        MainDB.UsersHistory.UsersHistory_source = "anbarToAnbarDateTimeChange";
                                                                        MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                                                    }
                                                                    else
                                                                    {
                                                                        // The three production type strings share this
                                                                        // branch. Only the date column is set, with date
                                                                        // plus time; no time column is written.
                                                                        if (this.factorType == "tolidin" | this.factorType == "tolidout" | this.factorType == "tolid")
                                                                        {
                                                                            MainAction.PublicIUD(string.Concat(new string[]
                                                                            {
                                                                                "update TolidDastoorHeader set date ='",
                                                                                this.calendar2.GetDate(),
                                                                                " ",
                                                                                this.maskedTextBox1.Text,
                                                                                ":",
                                                                                this.maskedTextBox2.Text,
                                                                                ":",
                                                                                this.maskedTextBox3.Text,
                                                                                "' where pk = ",
                                                                                this.factorPK.ToString(),
                                                                                " and fpCode = ",
                                                                                PublicVars.fpCode.ToString()
                                                                            }));
                                                                            // Type number 64 is used in both delete calls before
                                                                            // Tolid.
                                                                            ArrayList sanadTypes = new ArrayList();
                                                                            sanadTypes.Add(64);
                                                                            SodooreAsnad.DeleteShenavar(this.factorPK, 64, PublicVars.fpCode);
                                                                            SodooreAsnad.DeleteWithSomeType(this.factorPK, sanadTypes, PublicVars.fpCode);
                                                                            SodooreAsnad.Tolid(this.factorPK.ToString(), this.shenavarTbl, PublicVars.fpCode);
                                                                            MainDB.UsersHistory.Reset();
                                                                            MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                                            MainDB.UsersHistory.UsersHistory_description = "تغییر تاریخ و ساعت سند ساخت محصول شماره  " + this.label1.Text.Trim();
                                                                            MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                                            MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                                                            MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                                                            MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                                                            MainDB.UsersHistory.UsersHistory_source = "tolidDateTimeChange";
                                                                            MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                                                        }
                                                                        else
                                                                        {
                                                                            // Fallback for every other type. The row is matched
                                                                            // on PK, on factorType with single quotes doubled,
                                                                            // and on fpCode. The date column gets date plus time
                                                                            // and the time column gets the time again.
                                                                            MainAction.PublicIUD(string.Concat(new string[]
                                                                            {
                                                                                "update factorHeader set date ='",
                                                                                this.calendar2.GetDate(),
                                                                                " ",
                                                                                this.maskedTextBox1.Text,
                                                                                ":",
                                                                                this.maskedTextBox2.Text,
                                                                                ":",
                                                                                this.maskedTextBox3.Text,
                                                                                "',time = '",
                                                                                this.maskedTextBox1.Text,
                                                                                ":",
                                                                                this.maskedTextBox2.Text,
                                                                                ":",
                                                                                this.maskedTextBox3.Text,
                                                                                "' where PK = ",
                                                                                this.factorPK.ToString(),
                                                                                " and factorType = '",
                                                                                this.factorType.Replace("'", "''"),
                                                                                "' and fpCode = ",
                                                                                PublicVars.fpCode.ToString()
                                                                            }));
                                                                            // Called with "update" right after the UPDATE and
                                                                            // before the stored type is read back and the
                                                                            // follow-up calls run.
                                                                            TablesRec.factorHeaderRec(this.factorPK, "update", PublicVars.fpCode);
                                                                            DataTable storedFactor = new DataTable();
                                                                            // Reads the row back by pk and fpCode only. The
                                                                            // stored factorType, not the form's string, decides
                                                                            // the follow-up call, and code goes into the history
                                                                            // description.
                                                                            storedFactor = MainAction.PublicSelect(string.Concat(new string[]
                                                                            {
                                                                                "select factorType,code from factorHeader where pk = ",
                                                                                this.factorPK.ToString(),
                                                                                " and fpCode = ",
                                                                                PublicVars.fpCode.ToString()
                                                                            }));
                                                                            // With no row there are no follow-up calls and no
                                                                            // history entry, but the method still reaches Close.
                                                                            if (storedFactor.Rows.Count < 1)
                                                                            {
                                                                            }
                                                                            else
                                                                            {
                                                                                // These are separate ifs, each comparing against a
                                                                                // different literal, so at most one of them runs. A
                                                                                // stored type that none of them lists gets only the
                                                                                // UPDATE and the history entry.
                                                                                if (storedFactor.Rows[0]["factorType"].ToString() == "foroosh" | storedFactor.Rows[0]["factorType"].ToString() == "cylenia")
                                                                                {
                                                                                    // "cylenia" invoices are rebuilt with the same method
                                                                                    // as "foroosh" sales.
                                                                                    sodooreAsnad.SodooreAsnadForoosh(this.factorPK, this.shenavarTbl);
                                                                                }
                                                                                // bforoosh, kharid, bkharid, pamani and damani each
                                                                                // call their own instance method with the key and
                                                                                // the saved shenavar table. No separate delete calls
                                                                                // are made for these types here.
                                                                                if (storedFactor.Rows[0]["factorType"].ToString() == "bforoosh")
                                                                                {
                                                                                    sodooreAsnad.SodooreAsnadBForoosh(this.factorPK, this.shenavarTbl);
                                                                                }
                                                                                if (storedFactor.Rows[0]["factorType"].ToString() == "kharid")
                                                                                {
                                                                                    sodooreAsnad.SodooreAsnadKharid(this.factorPK, this.shenavarTbl);
                                                                                }
                                                                                if (storedFactor.Rows[0]["factorType"].ToString() == "bkharid")
                                                                                {
                                                                                    sodooreAsnad.SodooreAsnadBKharid(this.factorPK, this.shenavarTbl);
                                                                                }
                                                                                if (storedFactor.Rows[0]["factorType"].ToString() == "pamani")
                                                                                {
                                                                                    sodooreAsnad.SodooreAsnadPAmani(this.factorPK, this.shenavarTbl);
                                                                                }
                                                                                if (storedFactor.Rows[0]["factorType"].ToString() == "damani")
                                                                                {
                                                                                    sodooreAsnad.SodooreAsnadDAmani(this.factorPK, this.shenavarTbl);
                                                                                }
                                                                                // zayeat uses the static pattern: type number 55 in
                                                                                // both delete calls, then ZayeatHazineh.
                                                                                if (storedFactor.Rows[0]["factorType"].ToString() == "zayeat")
                                                                                {
                                                                                    ArrayList sanadTypes = new ArrayList();
                                                                                    sanadTypes.Add(55);
                                                                                    SodooreAsnad.DeleteShenavar(this.factorPK, 55, PublicVars.fpCode);
                                                                                    SodooreAsnad.DeleteWithSomeType(this.factorPK, sanadTypes, PublicVars.fpCode);
                                                                                    SodooreAsnad.ZayeatHazineh(this.factorPK, this.shenavarTbl, PublicVars.fpCode);
                                                                                }
                                                                                // resid follows the same pattern with type number
                                                                                // 65, then ResidAnbar.
                                                                                if (storedFactor.Rows[0]["factorType"].ToString() == "resid")
                                                                                {
                                                                                    ArrayList sanadTypes = new ArrayList();
                                                                                    sanadTypes.Add(65);
                                                                                    SodooreAsnad.DeleteShenavar(this.factorPK, 65, PublicVars.fpCode);
                                                                                    SodooreAsnad.DeleteWithSomeType(this.factorPK, sanadTypes, PublicVars.fpCode);
                                                                                    SodooreAsnad.ResidAnbar(this.factorPK, this.shenavarTbl, PublicVars.fpCode);
                                                                                }
                                                                                // Both havaleh strings share type number 66 and
                                                                                // HavalehAnbar.
                                                                                if (storedFactor.Rows[0]["factorType"].ToString() == "havaleh" | storedFactor.Rows[0]["factorType"].ToString() == "havalehcarfix")
                                                                                {
                                                                                    ArrayList sanadTypes = new ArrayList();
                                                                                    sanadTypes.Add(66);
                                                                                    SodooreAsnad.DeleteShenavar(this.factorPK, 66, PublicVars.fpCode);
                                                                                    SodooreAsnad.DeleteWithSomeType(this.factorPK, sanadTypes, PublicVars.fpCode);
                                                                                    SodooreAsnad.HavalehAnbar(this.factorPK, this.shenavarTbl, PublicVars.fpCode);
                                                                                }
                                                                                MainDB.UsersHistory.Reset();
                                                                                MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                                                // Combines the form's factorType string with the
                                                                                // code read back from the table, not with label1.
                                                                                MainDB.UsersHistory.UsersHistory_description = string.Concat(new string[]
                                                                                {
                                                                                    "تغییر تاریخ و ساعت فاکتور ",
                                                                                    this.factorType,
                                                                                    " به شماره  ",
                                                                                    storedFactor.Rows[0]["code"].ToString()
                                                                                });
                                                                                MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                                                MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                                                                MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                                                                MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                                                                MainDB.UsersHistory.UsersHistory_source = "factorDateTimeChange";
                                                                                MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Reached only after a Yes and after the branch has finished
                                    // without an exception. If a call throws, the catch shows the
                                    // message and the form stays open with whatever was already
                                    // written.
                                    this.Close();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception E)
            {
                // Shows only the exception text.
                MessageBox.Show(E.Message);
            }
        }

        /// <summary>
        /// Runs when the second box loses focus. It restores the white background set against
        /// Enter's yellow, turns an empty value into "00", pads a single digit ("7" becomes "07")
        /// and clears anything above 59 ("75" becomes empty), so the click handler then asks for
        /// the seconds.
        /// </summary>
        private void maskedTextBox3_Leave(object sender, EventArgs e)
        {
            this.maskedTextBox3.BackColor = Color.White;
            if (this.maskedTextBox3.Text == string.Empty)
            {
                this.maskedTextBox3.Text = "00";
            }
            if (this.maskedTextBox3.Text.Trim().Length == 1)
            {
                this.maskedTextBox3.Text = "0" + this.maskedTextBox3.Text.Trim();
            }
            // The value is converted after padding, so the text is never empty at this point. Both
            // comparisons of | are evaluated.
            if (Convert.ToInt64(this.maskedTextBox3.Text.Trim()) > 59L | Convert.ToInt64(this.maskedTextBox3.Text.Trim()) < 0L)
            {
                this.maskedTextBox3.Text = string.Empty;
            }
        }

        /// <summary>
        /// Same rules as the second box: empty becomes "00", one digit gets a leading zero, and
        /// more than 59 is cleared.
        /// </summary>
        private void maskedTextBox2_Leave(object sender, EventArgs e)
        {
            this.maskedTextBox2.BackColor = Color.White;
            if (this.maskedTextBox2.Text == string.Empty)
            {
                this.maskedTextBox2.Text = "00";
            }
            if (this.maskedTextBox2.Text.Trim().Length == 1)
            {
                this.maskedTextBox2.Text = "0" + this.maskedTextBox2.Text.Trim();
            }
            if (Convert.ToInt64(this.maskedTextBox2.Text.Trim()) > 59L | Convert.ToInt64(this.maskedTextBox2.Text.Trim()) < 0L)
            {
                this.maskedTextBox2.Text = string.Empty;
            }
        }

        /// <summary>
        /// Same steps for the hour, but the limit is 23, so "24" is cleared while "23" is kept.
        /// </summary>
        private void maskedTextBox1_Leave(object sender, EventArgs e)
        {
            this.maskedTextBox1.BackColor = Color.White;
            if (this.maskedTextBox1.Text == string.Empty)
            {
                this.maskedTextBox1.Text = "00";
            }
            if (this.maskedTextBox1.Text.Trim().Length == 1)
            {
                this.maskedTextBox1.Text = "0" + this.maskedTextBox1.Text.Trim();
            }
            if (Convert.ToInt64(this.maskedTextBox1.Text.Trim()) > 23L | Convert.ToInt64(this.maskedTextBox1.Text.Trim()) < 0L)
            {
                this.maskedTextBox1.Text = string.Empty;
            }
        }

        /// <summary>
        /// Each box is yellow while focused, and its Leave handler turns it white again.
        /// </summary>
        private void maskedTextBox3_Enter(object sender, EventArgs e)
        {
            this.maskedTextBox3.BackColor = Color.Yellow;
        }

        private void maskedTextBox2_Enter(object sender, EventArgs e)
        {
            this.maskedTextBox2.BackColor = Color.Yellow;
        }

        private void maskedTextBox1_Enter(object sender, EventArgs e)
        {
            this.maskedTextBox1.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Return moves on to the minute box. Because the hour box loses focus, its Leave handler
        /// pads and range-checks the hour at the same moment.
        /// </summary>
        private void maskedTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.maskedTextBox2.Focus();
            }
        }

        /// <summary>
        /// Return moves on to the second box, which runs the minute box's Leave checks.
        /// </summary>
        private void maskedTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.maskedTextBox3.Focus();
            }
        }

        /// <summary>
        /// Return moves to the submit button, which runs the second box's Leave checks. The click
        /// itself still needs Enter again, a mouse click or F2.
        /// </summary>
        private void maskedTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((Control)this.buttonX1).Focus();
            }
        }

        /// <summary>
        /// Return in the calendar starts the time entry at the hour box, completing the chain date,
        /// hour, minute, second, button.
        /// </summary>
        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.maskedTextBox1.Focus();
            }
        }

        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so this handler sees keys before the
        /// focused control does. Every key code goes first to MainForm.MainForm.CallHotWideKey;
        /// after that, F2 runs the same click handler, with all its checks, and Escape closes
        /// without saving.
        /// </summary>
        private void ChangeFactorDateTime_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.F2)
            {
                this.buttonX1.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing and it is non-null, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two panels and the submit button and sets the "00" masks on the time boxes.
        /// It wires the Enter, Leave and KeyDown handlers of each box, the calendar's KeyDown, the
        /// button's Click and the form's Load and KeyDown, and sets KeyPreview to true. The
        /// constructor calls it before Load can fire, so every handler above is attached by the
        /// time data is read.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeFactorDateTime));
            groupPanel1 = new GroupPanel();
            label11 = new Label();
            label12 = new Label();
            label9 = new Label();
            label10 = new Label();
            label2 = new Label();
            label3 = new Label();
            label1 = new Label();
            label5 = new Label();
            groupPanel2 = new GroupPanel();
            label7 = new Label();
            maskedTextBox3 = new MaskedTextBox();
            label6 = new Label();
            maskedTextBox2 = new MaskedTextBox();
            maskedTextBox1 = new MaskedTextBox();
            calendar2 = new WindowsFormsControlLibrary1.Calendar();
            label4 = new Label();
            label8 = new Label();
            buttonX1 = new ButtonX();
            ((Control)groupPanel1).SuspendLayout();
            ((Control)groupPanel2).SuspendLayout();
            SuspendLayout();
            ((PanelControl)groupPanel1).CanvasColor = SystemColors.Control;
            ((PanelControl)groupPanel1).ColorSchemeStyle = eDotNetBarStyle.Office2007;
            ((Control)groupPanel1).Controls.Add(label11);
            ((Control)groupPanel1).Controls.Add(label12);
            ((Control)groupPanel1).Controls.Add(label9);
            ((Control)groupPanel1).Controls.Add(label10);
            ((Control)groupPanel1).Controls.Add(label2);
            ((Control)groupPanel1).Controls.Add(label3);
            ((Control)groupPanel1).Controls.Add(label1);
            ((Control)groupPanel1).Controls.Add(label5);
            groupPanel1.DisabledBackColor = Color.Empty;
            ((Control)groupPanel1).Location = new Point(0, 0);
            ((Control)groupPanel1).Name = "groupPanel1";
            ((Control)groupPanel1).Size = new Size(690, 101);
            ((PanelControl)groupPanel1).Style.BackColor = Color.White;
            ((PanelControl)groupPanel1).Style.BackColor2 = Color.FromArgb(222, 234, 255);
            ((PanelControl)groupPanel1).Style.BackColorGradientAngle = 90;
            ((PanelControl)groupPanel1).Style.BorderBottom = eStyleBorderType.Solid;
            ((PanelControl)groupPanel1).Style.BorderBottomWidth = 1;
            ((PanelControl)groupPanel1).Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            ((PanelControl)groupPanel1).Style.BorderLeft = eStyleBorderType.Solid;
            ((PanelControl)groupPanel1).Style.BorderLeftWidth = 1;
            ((PanelControl)groupPanel1).Style.BorderRight = eStyleBorderType.Solid;
            ((PanelControl)groupPanel1).Style.BorderRightWidth = 1;
            ((PanelControl)groupPanel1).Style.BorderTop = eStyleBorderType.Solid;
            ((PanelControl)groupPanel1).Style.BorderTopWidth = 1;
            ((PanelControl)groupPanel1).Style.CornerDiameter = 4;
            ((PanelControl)groupPanel1).Style.CornerType = eCornerType.Rounded;
            ((PanelControl)groupPanel1).Style.TextAlignment = eStyleTextAlignment.Center;
            ((PanelControl)groupPanel1).Style.TextColorSchemePart = eColorSchemePart.PanelText;
            ((PanelControl)groupPanel1).Style.TextLineAlignment = eStyleTextAlignment.Near;
            ((PanelControl)groupPanel1).StyleMouseDown.CornerType = eCornerType.Square;
            ((PanelControl)groupPanel1).StyleMouseOver.CornerType = eCornerType.Square;
            ((Control)groupPanel1).TabIndex = 0;
            label11.BackColor = Color.Transparent;
            label11.BorderStyle = BorderStyle.FixedSingle;
            label11.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label11.Location = new Point(204, 57);
            label11.Name = "label11";
            label11.Size = new Size(118, 29);
            label11.TabIndex = 29;
            label11.TextAlign = ContentAlignment.MiddleCenter;
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label12.Location = new Point(328, 57);
            label12.Name = "label12";
            label12.Size = new Size(60, 29);
            label12.TabIndex = 28;
            label12.Text = ": ساعت";
            label12.TextAlign = ContentAlignment.MiddleCenter;
            label9.BackColor = Color.Transparent;
            label9.BorderStyle = BorderStyle.FixedSingle;
            label9.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label9.Location = new Point(446, 57);
            label9.Name = "label9";
            label9.Size = new Size(118, 29);
            label9.TabIndex = 27;
            label9.TextAlign = ContentAlignment.MiddleCenter;
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label10.Location = new Point(570, 57);
            label10.Name = "label10";
            label10.Size = new Size(50, 29);
            label10.TabIndex = 26;
            label10.Text = ": تاریخ";
            label10.TextAlign = ContentAlignment.MiddleCenter;
            label2.BackColor = Color.Transparent;
            label2.BorderStyle = BorderStyle.FixedSingle;
            label2.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label2.Location = new Point(9, 15);
            label2.Name = "label2";
            label2.Size = new Size(313, 29);
            label2.TabIndex = 25;
            label2.TextAlign = ContentAlignment.MiddleCenter;
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label3.Location = new Point(328, 15);
            label3.Name = "label3";
            label3.Size = new Size(87, 29);
            label3.TabIndex = 24;
            label3.Text = ": نام مشتری";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            label1.BackColor = Color.Transparent;
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label1.Location = new Point(446, 15);
            label1.Name = "label1";
            label1.Size = new Size(118, 29);
            label1.TabIndex = 23;
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label5.Location = new Point(570, 15);
            label5.Name = "label5";
            label5.Size = new Size(89, 29);
            label5.TabIndex = 22;
            label5.Text = ": شماره سند";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            ((PanelControl)groupPanel2).CanvasColor = SystemColors.Control;
            ((PanelControl)groupPanel2).ColorSchemeStyle = eDotNetBarStyle.Office2007;
            ((Control)groupPanel2).Controls.Add(label7);
            ((Control)groupPanel2).Controls.Add(maskedTextBox3);
            ((Control)groupPanel2).Controls.Add(label6);
            ((Control)groupPanel2).Controls.Add(maskedTextBox2);
            ((Control)groupPanel2).Controls.Add(maskedTextBox1);
            ((Control)groupPanel2).Controls.Add(calendar2);
            ((Control)groupPanel2).Controls.Add(label4);
            ((Control)groupPanel2).Controls.Add(label8);
            groupPanel2.DisabledBackColor = Color.Empty;
            ((Control)groupPanel2).Location = new Point(0, 107);
            ((Control)groupPanel2).Name = "groupPanel2";
            ((Control)groupPanel2).Size = new Size(690, 75);
            ((PanelControl)groupPanel2).Style.BackColor = Color.White;
            ((PanelControl)groupPanel2).Style.BackColor2 = Color.FromArgb(222, 234, 255);
            ((PanelControl)groupPanel2).Style.BackColorGradientAngle = 90;
            ((PanelControl)groupPanel2).Style.BorderBottom = eStyleBorderType.Solid;
            ((PanelControl)groupPanel2).Style.BorderBottomWidth = 1;
            ((PanelControl)groupPanel2).Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            ((PanelControl)groupPanel2).Style.BorderLeft = eStyleBorderType.Solid;
            ((PanelControl)groupPanel2).Style.BorderLeftWidth = 1;
            ((PanelControl)groupPanel2).Style.BorderRight = eStyleBorderType.Solid;
            ((PanelControl)groupPanel2).Style.BorderRightWidth = 1;
            ((PanelControl)groupPanel2).Style.BorderTop = eStyleBorderType.Solid;
            ((PanelControl)groupPanel2).Style.BorderTopWidth = 1;
            ((PanelControl)groupPanel2).Style.CornerDiameter = 4;
            ((PanelControl)groupPanel2).Style.CornerType = eCornerType.Rounded;
            ((PanelControl)groupPanel2).Style.TextAlignment = eStyleTextAlignment.Center;
            ((PanelControl)groupPanel2).Style.TextColorSchemePart = eColorSchemePart.PanelText;
            ((PanelControl)groupPanel2).Style.TextLineAlignment = eStyleTextAlignment.Near;
            ((PanelControl)groupPanel2).StyleMouseDown.CornerType = eCornerType.Square;
            ((PanelControl)groupPanel2).StyleMouseOver.CornerType = eCornerType.Square;
            ((Control)groupPanel2).TabIndex = 1;
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("B Titr", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label7.Location = new Point(177, 13);
            label7.Name = "label7";
            label7.Size = new Size(23, 37);
            label7.TabIndex = 29;
            label7.Text = ":";
            label7.TextAlign = ContentAlignment.MiddleCenter;
            maskedTextBox3.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            maskedTextBox3.Location = new Point(204, 12);
            maskedTextBox3.Mask = "00";
            maskedTextBox3.Name = "maskedTextBox3";
            maskedTextBox3.Size = new Size(37, 36);
            maskedTextBox3.TabIndex = 28;
            maskedTextBox3.TextAlign = HorizontalAlignment.Center;
            maskedTextBox3.Enter += new EventHandler(maskedTextBox3_Enter);
            maskedTextBox3.KeyDown += new KeyEventHandler(maskedTextBox3_KeyDown);
            maskedTextBox3.Leave += new EventHandler(maskedTextBox3_Leave);
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("B Titr", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label6.Location = new Point(108, 12);
            label6.Name = "label6";
            label6.Size = new Size(23, 37);
            label6.TabIndex = 27;
            label6.Text = ":";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            maskedTextBox2.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            maskedTextBox2.Location = new Point(135, 12);
            maskedTextBox2.Mask = "00";
            maskedTextBox2.Name = "maskedTextBox2";
            maskedTextBox2.Size = new Size(37, 36);
            maskedTextBox2.TabIndex = 26;
            maskedTextBox2.TextAlign = HorizontalAlignment.Center;
            maskedTextBox2.Enter += new EventHandler(maskedTextBox2_Enter);
            maskedTextBox2.KeyDown += new KeyEventHandler(maskedTextBox2_KeyDown);
            maskedTextBox2.Leave += new EventHandler(maskedTextBox2_Leave);
            maskedTextBox1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            maskedTextBox1.Location = new Point(65, 12);
            maskedTextBox1.Mask = "00";
            maskedTextBox1.Name = "maskedTextBox1";
            maskedTextBox1.Size = new Size(37, 36);
            maskedTextBox1.TabIndex = 25;
            maskedTextBox1.TextAlign = HorizontalAlignment.Center;
            maskedTextBox1.Enter += new EventHandler(maskedTextBox1_Enter);
            maskedTextBox1.KeyDown += new KeyEventHandler(maskedTextBox1_KeyDown);
            maskedTextBox1.Leave += new EventHandler(maskedTextBox1_Leave);
            calendar2.AutoValidate = AutoValidate.EnableAllowFocusChange;
            calendar2.BackColor = Color.Transparent;
            calendar2.Location = new Point(405, 3);
            calendar2.Name = "calendar2";
            calendar2.Size = new Size(159, 47);
            calendar2.TabIndex = 24;
            calendar2.KeyDown += new KeyEventHandler(calendar2_KeyDown);
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label4.Location = new Point(247, 15);
            label4.Name = "label4";
            label4.Size = new Size(93, 29);
            label4.TabIndex = 23;
            label4.Text = "ساعت جدید";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label8.Location = new Point(570, 15);
            label8.Name = "label8";
            label8.Size = new Size(83, 29);
            label8.TabIndex = 22;
            label8.Text = "تاریخ جدید";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            ((Control)buttonX1).AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            ((Control)buttonX1).Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            buttonX1.Image = (Image)resources.GetObject("buttonX1.Image");
            buttonX1.ImageFixedSize = new Size(22, 22);
            buttonX1.ImagePosition = eImagePosition.Right;
            buttonX1.ImageTextSpacing = 10;
            ((Control)buttonX1).Location = new Point(239, 188);
            ((Control)buttonX1).Name = "buttonX1";
            ((Control)buttonX1).Size = new Size(229, 34);
            ((PopupItemControl)buttonX1).Style = eDotNetBarStyle.VS2005;
            ((Control)buttonX1).TabIndex = 2;
            ((Control)buttonX1).Text = "(F2) ثبـــــــت";
            buttonX1.Tooltip = "Insert";
            ((Control)buttonX1).Click += new EventHandler(buttonX1_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(690, 230);
            Controls.Add(buttonX1);
            Controls.Add(groupPanel2);
            Controls.Add(groupPanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ChangeFactorDateTime";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تغییر تاریخ یا ساعت سند";
            Load += new EventHandler(ChangeFactorDateTime_Load);
            KeyDown += new KeyEventHandler(ChangeFactorDateTime_KeyDown);
            ((Control)groupPanel1).ResumeLayout(false);
            ((Control)groupPanel1).PerformLayout();
            ((Control)groupPanel2).ResumeLayout(false);
            ((Control)groupPanel2).PerformLayout();
            ResumeLayout(false);
        }
    }
}
