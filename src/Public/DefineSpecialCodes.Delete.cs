/*
 * Deletes cash boxes (evbera) and our own banks (bank1) from the DefineSpecialCodes form, and
 * refuses when the record is still in use. Each static Check method queries one table for rows
 * that reference the given pk in the current PublicVars.fpCode. It returns true when none are
 * found; otherwise it shows its own warning and returns false, so callers simply stop.
 * toolStripButton1_Click runs these checks in a fixed order. If all pass, it deletes the deepest
 * nonzero account code linked to the record, writes a UsersHistory entry, deletes the record and
 * every account code generated from it, and refreshes listBox2.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using Public.DBManagement;
using Telerik.WinControls.UI;
using UsersHistory = Public.DBManagement.MainDB.UsersHistory;

namespace Public
{
    public partial class DefineSpecialCodes : Form
    {
        /// <summary>
        /// Returns true when no naqdChequeCustomer row in the current fpCode refers to this cash
        /// box, so the delete may go on. On any match it shows the warning itself and returns
        /// false, which is why callers leave their matching else-if branch empty. Example: evberaPK
        /// 7 with two naqdChequeCustomer rows for evbera 7 gives Rows.Count 2, the message and
        /// false.
        /// </summary>
        public static bool CheckEvberaNaqdChequeCustomer(long evberaPK)
        {
            // The empty table created here is thrown away; the query result on the next line
            // replaces it.
            DataTable dta = new DataTable();
            dta = MainAction.PublicSelect("select * from naqdChequeCustomer where evbera = " + evberaPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
            // Only the row count is used; none of the selected columns are read. Rows.Count < 1
            // means zero matching rows.
            if (dta.Rows.Count < 1)
            {
                return true;
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، صندوقی که می خواهید حذف کنید در قسمت نقد کردن چک مشتری استفاده شده و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }


        /// <summary>
        /// Same contract as CheckEvberaNaqdChequeCustomer, but for the table of our own cheques
        /// cashed through this cash box: true means free to delete, false means a message was
        /// already shown.
        /// </summary>
        public static bool CheckEvberaNaqdChequeUS(long evberaPK)
        {
            DataTable dta = new DataTable();
            // The filter pairs the cash box pk with the current fpCode, so rows stored under
            // another fpCode do not block the delete.
            dta = MainAction.PublicSelect("select * from naqdChequeUS where evbera = " + evberaPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
            if (dta.Rows.Count < 1)
            {
                return true;
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، صندوقی که می خواهید حذف کنید در قسمت نقد کردن چک خودمان استفاده شده و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }


        /// <summary>
        /// Bank counterpart of the cash box checks. It returns true when no VosooleChequeUS row in
        /// the current fpCode uses this bank pk; otherwise it shows the warning here and returns
        /// false. The click handler calls it right after CheckChequeToHesab.
        /// </summary>
        public static bool CheckBankVosooleChequeUS(long bankPK)
        {
            DataTable dta = new DataTable();
            dta = MainAction.PublicSelect("select * from VosooleChequeUS where bank = " + bankPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
            if (dta.Rows.Count < 1)
            {
                return true;
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، بانکی که می خواهید حذف کنید در قسمت وصول چک خودمان استفاده شده و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }


        /// <summary>
        /// Same contract for VosooleChequeCustomer rows whose bank column matches bankPK. It is
        /// called right after CheckBankVosooleChequeUS, so it runs only when that check passed.
        /// </summary>
        public static bool CheckBankVosooleChequeCustomer(long bankPK)
        {
            DataTable dta = new DataTable();
            dta = MainAction.PublicSelect("select * from VosooleChequeCustomer where bank = " + bankPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
            if (dta.Rows.Count < 1)
            {
                return true;
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، بانکی که می خواهید حذف کنید در قسمت وصول چک مشتری استفاده شده و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }


        public static bool CheckBankPardakht(long bankPK)
        {
            DataTable dta = new DataTable();
            // Only pardakht rows paid partly from a bank count: bankbank must match and bankprice
            // must be above zero. Example: a row with bankbank 5 and bankprice 0 does not block
            // deleting bank 5, while one with bankprice 1000 does.
            dta = MainAction.PublicSelect("select * from pardakht where bankbank = " + bankPK.ToString() + " and bankprice > 0 and fpCode = " + PublicVars.fpCode.ToString());
            if (dta.Rows.Count < 1)
            {
                return true;
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، بانکی که می خواهید حذف کنید در قسمت پرداخت استفاده شده و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }


        /// <summary>
        /// Same contract for varizNaqdi rows whose bank column matches bankPK in the current
        /// fpCode.
        /// </summary>
        public static bool CheckBankVarizNaqdi(long bankPK)
        {
            DataTable dta = new DataTable();
            dta = MainAction.PublicSelect("select * from varizNaqdi where bank = " + bankPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
            if (dta.Rows.Count < 1)
            {
                return true;
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، بانکی که می خواهید حذف کنید در قسمت واریز نقدی استفاده شده و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }


        /// <summary>
        /// Same contract for varizNaqdi rows whose evbera column matches the cash box pk. The
        /// warning names the cash box instead of the bank.
        /// </summary>
        public static bool CheckEvberaVarizNaqdi(long evberaPK)
        {
            DataTable dta = new DataTable();
            dta = MainAction.PublicSelect("select * from varizNaqdi where evbera = " + evberaPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
            if (dta.Rows.Count < 1)
            {
                return true;
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، صندوقی که می خواهید حذف کنید در قسمت واریز نقدی استفاده شده و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }


        private void listBox1_Leave(object sender, EventArgs e)
        {
            // Restores the white background when listBox1 loses focus.
            listBox1.BackColor = Color.White;
        }


        private void listBox2_Leave(object sender, EventArgs e)
        {
            // Restores the white background when listBox2 loses focus.
            listBox2.BackColor = Color.White;
        }


        /// <summary>
        /// Deletes the selected item from listBox2. listBox1 index 0 means a cash box (evbera) and
        /// index 1 means one of our banks (bank1). textBox1.Tag holds the selected record's pk, and
        /// every query below is built from it. The two permission blocks run one after the other on
        /// every click. Each block shows the "not allowed" message only when its own kind of item
        /// is selected in listBox1.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // str will hold the name of the deepest account-code level found on the record. It
            // starts empty, so if every level column reads "0", none of the single-code deletes
            // below run.
            string str = string.Empty;
            // The cash box block is gated by the evberaDel permission. Without it, the else branch
            // further down warns only when a cash box is selected, and control then falls through
            // to the bank block.
            if (Class1.HasAccessIUD("evberaDel"))
            {
                if (listBox1.SelectedIndex == 0)
                {
                    // -1 means nothing is selected in listBox2, and the click then does nothing,
                    // with no message.
                    if (listBox2.SelectedIndex != -1)
                    {
                        if (MessageBox.Show("آیا مطمئن هستید که می خواهید این صندوق را حذف نمائید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The first two usage checks go through an instance's
                            // PublicSelectThread with PublicVars.publicConString. The later checks
                            // use the static PublicSelect.
                            MainAction mainAction = new MainAction();
                            DataTable cashBoxUses = new DataTable();
                            // Any daryaft row with naqd above zero that names this cash box blocks
                            // the delete. Unlike the later checks, this query and the pardakht one
                            // are not limited to the current fpCode. The return leaves the whole
                            // handler at once.
                            cashBoxUses = mainAction.PublicSelectThread("select pk from daryaft where naqd > 0 and evberaPK = " + textBox1.Tag?.ToString(), PublicVars.publicConString);
                            if (cashBoxUses.Rows.Count > 0)
                            {
                                MessageBox.Show("کاربر گرامی ، این صندوق در سندهای دریافت دارای گردش است و بنابراین قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            // Same test against pardakht rows with naqd above zero; a match ends
                            // the handler before anything is deleted.
                            cashBoxUses = mainAction.PublicSelectThread("select pk from pardakht where naqd > 0 and evberaPK = " + textBox1.Tag?.ToString(), PublicVars.publicConString);
                            if (cashBoxUses.Rows.Count > 0)
                            {
                                MessageBox.Show("کاربر گرامی ، این صندوق در سندهای پرداخت دارای گردش است و بنابراین قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            DataTable evberaTable = new DataTable();
                            // Rows[0] is read without a row-count check, so a pk with no evbera
                            // row throws here.
                            evberaTable = MainAction.PublicSelect("select * from evbera where pk= " + textBox1.Tag?.ToString());
                            DataTable ledgerPostings = new DataTable();
                            // Looks for shbody rows posted to exactly this cash box's account
                            // path: all six columns, kol through tafsili4, must equal the evbera
                            // row's values, in the current fpCode.
                            ledgerPostings = MainAction.PublicSelect("select * from shbody where kol = " + evberaTable.Rows[0]["kol"]?.ToString() + " and moeen = " + evberaTable.Rows[0]["moeen"]?.ToString() + " and tafsili1 = " + evberaTable.Rows[0]["tafsili1"]?.ToString() + " and tafsili2 = " + evberaTable.Rows[0]["tafsili2"]?.ToString() + " and tafsili3 = " + evberaTable.Rows[0]["tafsili3"]?.ToString() + " and tafsili4 = " + evberaTable.Rows[0]["tafsili4"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                            // The chain stops at the first failing check. The shbody test shows
                            // its message here, and the two Check helpers show their own, so their
                            // branches are empty. Only when all pass does the final else delete
                            // anything.
                            if (ledgerPostings.Rows.Count > 0)
                            {
                                MessageBox.Show("کاربر گرامی ، این صندوق در حسابداری دارای گردش است و بنابراین قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else if (!DefineSpecialCodes.CheckEvberaNaqdChequeCustomer(Convert.ToInt64(textBox1.Tag)))
                            {
                            }
                            else if (!DefineSpecialCodes.CheckEvberaNaqdChequeUS(Convert.ToInt64(textBox1.Tag)))
                            {
                            }
                            else
                            {
                                // Each nonzero level overwrites str, so the last nonzero column in
                                // the order kol, moeen, tafsili1 to tafsili4 wins, which is the
                                // deepest level the record points at. Example: kol 1, moeen 10,
                                // tafsili1 25 and the rest 0 gives str = "tafsili1".
                                if (evberaTable.Rows[0]["kol"].ToString() != "0")
                                {
                                    str = "kol";
                                }
                                if (evberaTable.Rows[0]["moeen"].ToString() != "0")
                                {
                                    str = "moeen";
                                }
                                if (evberaTable.Rows[0]["tafsili1"].ToString() != "0")
                                {
                                    str = "tafsili1";
                                }
                                if (evberaTable.Rows[0]["tafsili2"].ToString() != "0")
                                {
                                    str = "tafsili2";
                                }
                                if (evberaTable.Rows[0]["tafsili3"].ToString() != "0")
                                {
                                    str = "tafsili3";
                                }
                                if (evberaTable.Rows[0]["tafsili4"].ToString() != "0")
                                {
                                    str = "tafsili4";
                                }
                                // Only the code at level str is deleted, scoped to the current
                                // fpCode; the parent codes above it stay. In the example above,
                                // this removes tafsili1 pk 25.
                                if (str == "kol")
                                {
                                    MainAction.PublicIUD("delete from kol where pk = " + evberaTable.Rows[0]["kol"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                }
                                if (str == "moeen")
                                {
                                    MainAction.PublicIUD("delete from moeen where pk = " + evberaTable.Rows[0]["moeen"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                }
                                if (str == "tafsili1")
                                {
                                    // tafsili levels also remove their Related rows keyed by the
                                    // same pk, for example tafsili1Related rows with tafsili1pk
                                    // 25. The kol and moeen cases have no such step.
                                    MainAction.PublicIUD("delete from tafsili1 where pk = " + evberaTable.Rows[0]["tafsili1"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                    MainAction.PublicIUD("delete from tafsili1Related where tafsili1pk = " + evberaTable.Rows[0]["tafsili1"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                }
                                if (str == "tafsili2")
                                {
                                    MainAction.PublicIUD("delete from tafsili2 where pk = " + evberaTable.Rows[0]["tafsili2"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                    MainAction.PublicIUD("delete from tafsili2Related where tafsili2pk = " + evberaTable.Rows[0]["tafsili2"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                }
                                if (str == "tafsili3")
                                {
                                    MainAction.PublicIUD("delete from tafsili3 where pk = " + evberaTable.Rows[0]["tafsili3"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                    MainAction.PublicIUD("delete from tafsili3Related where tafsili3pk = " + evberaTable.Rows[0]["tafsili3"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                }
                                if (str == "tafsili4")
                                {
                                    MainAction.PublicIUD("delete from tafsili4 where pk = " + evberaTable.Rows[0]["tafsili4"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                    MainAction.PublicIUD("delete from tafsili4Related where tafsili4pk = " + evberaTable.Rows[0]["tafsili4"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                }
                                // UsersHistory is used through static members. Reset is called
                                // first and Insert last, so every field must be set between those
                                // two calls.
                                if (listBox1.SelectedIndex == 0)
                                {
                                    UsersHistory.Reset();
                                    UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                    // The two text boxes are joined with a space and the result is
                                    // trimmed. Example: "12" and an empty textBox2 give "12" with
                                    // no trailing space.
                                    UsersHistory.UsersHistory_description = "حذف صندوق " + (textBox1.Text.Trim() + " " + textBox2.Text.Trim()).Trim();
                                    UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                    UsersHistory.UsersHistory_userName = PublicVars.userName;
                                    UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                    UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                    // The source tag "evberaDelete" marks the history row as a
                                    // cash box deletion; the bank branch uses "bankusDelete".
                                    UsersHistory.UsersHistory_source = "evberaDelete";
                                    UsersHistory.Insert(PublicVars.publicConString);
                                    // The cash box row is deleted by pk alone. Its generated codes
                                    // are found afterwards by source and sourcepk, not through
                                    // this row, so the row's removal does not hide them.
                                    MainAction.PublicIUD("delete from evbera where pk = " + textBox1.Tag?.ToString());
                                    // Removes account codes generated from this cash box, found by
                                    // source = 'evbera' and sourcepk, at every level.
                                    MainAction.PublicIUD("delete from kol where source = 'evbera' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                    DataTable generatedCodePKs = new DataTable();
                                    // Each following level uses the same order. First read the pks
                                    // of codes generated from this cash box, then delete the next
                                    // level's Related rows that point at them, then delete the
                                    // codes. The select must come before its level's delete, or
                                    // the pks needed for the Related cleanup would already be
                                    // gone.
                                    generatedCodePKs = MainAction.PublicSelect("select pk from moeen where source = 'evbera' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                    if (generatedCodePKs.Rows.Count > 0)
                                    {
                                        for (int i = 0; i < generatedCodePKs.Rows.Count; i++)
                                        {
                                            // Tafsili1Related rows hang off a moeen pk, so they
                                            // are removed for each generated moeen. An empty
                                            // result skips the loop.
                                            MainAction.PublicIUD("delete from Tafsili1Related where moeenPK = " + generatedCodePKs.Rows[i]["pk"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                        }
                                    }
                                    MainAction.PublicIUD("delete from moeen where source = 'evbera' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                    generatedCodePKs = MainAction.PublicSelect("select pk from tafsili1 where source = 'evbera' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                    if (generatedCodePKs.Rows.Count > 0)
                                    {
                                        for (int j = 0; j < generatedCodePKs.Rows.Count; j++)
                                        {
                                            // Tafsili2Related is keyed by tafsili1PK, so its rows
                                            // are cleared for each generated tafsili1 before that
                                            // level is deleted.
                                            MainAction.PublicIUD("delete from Tafsili2Related where tafsili1PK = " + generatedCodePKs.Rows[j]["pk"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                        }
                                    }
                                    MainAction.PublicIUD("delete from tafsili1 where source = 'evbera' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                    generatedCodePKs = MainAction.PublicSelect("select pk from tafsili2 where source = 'evbera' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                    if (generatedCodePKs.Rows.Count > 0)
                                    {
                                        for (int k = 0; k < generatedCodePKs.Rows.Count; k++)
                                        {
                                            // Tafsili3Related is keyed by tafsili2PK and is
                                            // cleared before the generated tafsili2 codes go.
                                            MainAction.PublicIUD("delete from Tafsili3Related where tafsili2PK = " + generatedCodePKs.Rows[k]["pk"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                        }
                                    }
                                    MainAction.PublicIUD("delete from tafsili2 where source = 'evbera' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                    generatedCodePKs = MainAction.PublicSelect("select pk from tafsili3 where source = 'evbera' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                    if (generatedCodePKs.Rows.Count > 0)
                                    {
                                        for (int l = 0; l < generatedCodePKs.Rows.Count; l++)
                                        {
                                            // Tafsili4Related is keyed by tafsili3PK and is
                                            // cleared before the generated tafsili3 codes go.
                                            MainAction.PublicIUD("delete from Tafsili4Related where tafsili3PK = " + generatedCodePKs.Rows[l]["pk"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                        }
                                    }
                                    MainAction.PublicIUD("delete from tafsili3 where source = 'evbera' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                    // tafsili4 is the last level, so its generated codes are
                                    // deleted without a Related step.
                                    MainAction.PublicIUD("delete from tafsili4 where source = 'evbera' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                }
                                // The list is refreshed only on the success path. A blocked
                                // attempt leaves listBox2 as it was.
                                list2_Refresh();
                            }
                        }
                    }
                }
            }
            else if (listBox1.SelectedIndex == 0)
            {
                // Shown when evberaDel access is missing and a cash box is selected. The bank
                // block that follows has no effect for index 0, since both of its branches test
                // for index 1.
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The bank block mirrors the cash box flow for bank1 rows under the bank1Del
            // permission and acts only when listBox1 index is 1.
            if (Class1.HasAccessIUD("bank1Del"))
            {
                if (listBox1.SelectedIndex == 1)
                {
                    if (listBox2.SelectedIndex != -1)
                    {
                        if (MessageBox.Show("آیا مطمئن هستید که می خواهید این بانک را حذف نمائید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DataTable bank1Table = new DataTable();
                            // The bank1 row is read by pk without an fpCode filter. Its level
                            // columns feed the shbody check and, later, the choice of which code
                            // to delete.
                            bank1Table = MainAction.PublicSelect("select * from bank1 where pk= " + textBox1.Tag?.ToString());
                            DataTable bankUses = new DataTable();
                            // Any cheque row for this bank in the current fpCode blocks the
                            // delete. This is tested first, before the shbody query.
                            bankUses = MainAction.PublicSelect("select * from cheque where bank = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                            if (bankUses.Rows.Count > 0)
                            {
                                MessageBox.Show("کاربر گرامی ، این بانک در خزانه داری و چکها دارای گردش است و بنابراین قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // Same six-level shbody match as for the cash box, using the
                                // bank's kol through tafsili4 values and the current fpCode.
                                bankUses = MainAction.PublicSelect("select * from shbody where kol = " + bank1Table.Rows[0]["kol"]?.ToString() + " and moeen = " + bank1Table.Rows[0]["moeen"]?.ToString() + " and tafsili1 = " + bank1Table.Rows[0]["tafsili1"]?.ToString() + " and tafsili2 = " + bank1Table.Rows[0]["tafsili2"]?.ToString() + " and tafsili3 = " + bank1Table.Rows[0]["tafsili3"]?.ToString() + " and tafsili4 = " + bank1Table.Rows[0]["tafsili4"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                // After this, CheckChequeToHesab and the three bank helpers run in
                                // order. A false result ends the chain with an empty branch, as in
                                // the cash box block.
                                if (bankUses.Rows.Count > 0)
                                {
                                    MessageBox.Show("کاربر گرامی ، این بانک در حسابداری دارای گردش است و بنابراین قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else if (!CheckChequeToHesab(Convert.ToInt64(textBox1.Tag)))
                                {
                                }
                                else if (!DefineSpecialCodes.CheckBankVosooleChequeUS(Convert.ToInt64(textBox1.Tag)))
                                {
                                }
                                else if (!DefineSpecialCodes.CheckBankVosooleChequeCustomer(Convert.ToInt64(textBox1.Tag)))
                                {
                                }
                                else if (!DefineSpecialCodes.CheckBankPardakht(Convert.ToInt64(textBox1.Tag)))
                                {
                                }
                                else
                                {
                                    // Same deepest-level pick as for the cash box, reusing str.
                                    // Example: moeen 40 with every tafsili at 0 gives str =
                                    // "moeen".
                                    if (bank1Table.Rows[0]["kol"].ToString() != "0")
                                    {
                                        str = "kol";
                                    }
                                    if (bank1Table.Rows[0]["moeen"].ToString() != "0")
                                    {
                                        str = "moeen";
                                    }
                                    if (bank1Table.Rows[0]["tafsili1"].ToString() != "0")
                                    {
                                        str = "tafsili1";
                                    }
                                    if (bank1Table.Rows[0]["tafsili2"].ToString() != "0")
                                    {
                                        str = "tafsili2";
                                    }
                                    if (bank1Table.Rows[0]["tafsili3"].ToString() != "0")
                                    {
                                        str = "tafsili3";
                                    }
                                    if (bank1Table.Rows[0]["tafsili4"].ToString() != "0")
                                    {
                                        str = "tafsili4";
                                    }
                                    DataTable selectedBank = new DataTable();
                                    // The row is read again, this time through list2PK at
                                    // listBox2's selected index and with the fpCode filter. Its
                                    // relatedSoodeBankiPK and relatedSoodeBankiLevel go to
                                    // DeleteBankFromSayerDaramadha. This happens while the bank1
                                    // row still exists, since that row is deleted further down.
                                    selectedBank = MainAction.PublicSelect("select * from bank1 where pk = " + list2PK[listBox2.SelectedIndex].ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                    DeleteBankFromSayerDaramadha(Convert.ToInt64(selectedBank.Rows[0]["relatedSoodeBankiPK"]), selectedBank.Rows[0]["relatedSoodeBankiLevel"].ToString());
                                    // Only the code at level str is deleted, as in the cash box
                                    // branch; tafsili levels also lose their Related rows.
                                    if (str == "kol")
                                    {
                                        MainAction.PublicIUD("delete from kol where pk = " + bank1Table.Rows[0]["kol"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                    }
                                    if (str == "moeen")
                                    {
                                        MainAction.PublicIUD("delete from moeen where pk = " + bank1Table.Rows[0]["moeen"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                    }
                                    if (str == "tafsili1")
                                    {
                                        MainAction.PublicIUD("delete from tafsili1 where pk = " + bank1Table.Rows[0]["tafsili1"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                        MainAction.PublicIUD("delete from tafsili1Related where tafsili1pk = " + bank1Table.Rows[0]["tafsili1"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                    }
                                    if (str == "tafsili2")
                                    {
                                        MainAction.PublicIUD("delete from tafsili2 where pk = " + bank1Table.Rows[0]["tafsili2"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                        MainAction.PublicIUD("delete from tafsili2Related where tafsili2pk = " + bank1Table.Rows[0]["tafsili2"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                    }
                                    if (str == "tafsili3")
                                    {
                                        MainAction.PublicIUD("delete from tafsili3 where pk = " + bank1Table.Rows[0]["tafsili3"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                        MainAction.PublicIUD("delete from tafsili3Related where tafsili3pk = " + bank1Table.Rows[0]["tafsili3"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                    }
                                    if (str == "tafsili4")
                                    {
                                        MainAction.PublicIUD("delete from tafsili4 where pk = " + bank1Table.Rows[0]["tafsili4"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                        MainAction.PublicIUD("delete from tafsili4Related where tafsili4pk = " + bank1Table.Rows[0]["tafsili4"]?.ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                                    }
                                    if (listBox1.SelectedIndex == 1)
                                    {
                                        // History entry for the bank, set up with the same Reset,
                                        // fields, Insert order and written before the bank1 row is
                                        // deleted.
                                        UsersHistory.Reset();
                                        UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                        UsersHistory.UsersHistory_description = "حذف بانک خودمان " + (textBox1.Text.Trim() + " " + textBox2.Text.Trim()).Trim();
                                        UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                        UsersHistory.UsersHistory_userName = PublicVars.userName;
                                        UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                        UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                        UsersHistory.UsersHistory_source = "bankusDelete";
                                        UsersHistory.Insert(PublicVars.publicConString);
                                        // The bank1 row goes by pk. Codes generated with source
                                        // 'bank1' and this sourcepk are then removed level by
                                        // level, and each Related cleanup runs before its parent
                                        // level is deleted.
                                        MainAction.PublicIUD("delete from bank1 where pk = " + textBox1.Tag?.ToString());
                                        MainAction.PublicIUD("delete from kol where source = 'bank1' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                        DataTable generatedCodePKs = new DataTable();
                                        // The moeen pks are read before the moeen delete so their
                                        // Tafsili1Related rows can be found.
                                        generatedCodePKs = MainAction.PublicSelect("select pk from moeen where source = 'bank1' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                        if (generatedCodePKs.Rows.Count > 0)
                                        {
                                            for (int m = 0; m < generatedCodePKs.Rows.Count; m++)
                                            {
                                                MainAction.PublicIUD("delete from Tafsili1Related where moeenPK = " + generatedCodePKs.Rows[m]["pk"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                            }
                                        }
                                        MainAction.PublicIUD("delete from moeen where source = 'bank1' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                        // The tafsili1 pks are read first so Tafsili2Related rows
                                        // keyed by tafsili1PK can be cleared.
                                        generatedCodePKs = MainAction.PublicSelect("select pk from tafsili1 where source = 'bank1' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                        if (generatedCodePKs.Rows.Count > 0)
                                        {
                                            for (int n = 0; n < generatedCodePKs.Rows.Count; n++)
                                            {
                                                MainAction.PublicIUD("delete from Tafsili2Related where tafsili1PK = " + generatedCodePKs.Rows[n]["pk"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                            }
                                        }
                                        MainAction.PublicIUD("delete from tafsili1 where source = 'bank1' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                        // The tafsili2 pks are read first so Tafsili3Related rows
                                        // keyed by tafsili2PK can be cleared.
                                        generatedCodePKs = MainAction.PublicSelect("select pk from tafsili2 where source = 'bank1' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                        if (generatedCodePKs.Rows.Count > 0)
                                        {
                                            for (int i1 = 0; i1 < generatedCodePKs.Rows.Count; i1++)
                                            {
                                                MainAction.PublicIUD("delete from Tafsili3Related where tafsili2PK = " + generatedCodePKs.Rows[i1]["pk"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                            }
                                        }
                                        MainAction.PublicIUD("delete from tafsili2 where source = 'bank1' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                        // The tafsili3 pks are read first so Tafsili4Related rows
                                        // keyed by tafsili3PK can be cleared.
                                        generatedCodePKs = MainAction.PublicSelect("select pk from tafsili3 where source = 'bank1' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                        if (generatedCodePKs.Rows.Count > 0)
                                        {
                                            for (int j1 = 0; j1 < generatedCodePKs.Rows.Count; j1++)
                                            {
                                                MainAction.PublicIUD("delete from Tafsili4Related where tafsili3PK = " + generatedCodePKs.Rows[j1]["pk"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                            }
                                        }
                                        MainAction.PublicIUD("delete from tafsili3 where source = 'bank1' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                        // tafsili4 comes last and has no Related step.
                                        MainAction.PublicIUD("delete from tafsili4 where source = 'bank1' and sourcepk = " + textBox1.Tag?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                    }
                                    // The refresh runs only when every check passed and the
                                    // deletes were issued.
                                    list2_Refresh();
                                }
                            }
                        }
                    }
                }
            }
            else if (listBox1.SelectedIndex == 1)
            {
                // Shown when bank1Del access is missing and a bank is selected.
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
