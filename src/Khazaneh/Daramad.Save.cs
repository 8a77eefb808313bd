/*
 * Saves an income entry from the Daramad form when its save button is clicked. Depending on the
 * form's status field, it either adds a new row or replaces the row selected in grid1. The handler
 * checks a row cap, user access, the date and the required fields, then picks a free code. It
 * writes one row through the shared Public.DBManagement.MainDB.Daramad object, followed by a
 * UsersHistory row. The bes* accounts always come from grid2's current row; the bed* accounts come
 * from grid3 or from the contacts row for customerPK, depending on the two radio buttons.
 * Afterwards the vouchers for every row with that code are rebuilt through SodooreAsnad, and the
 * user is offered a printout.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Stimulsoft.Report;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Khazaneh
{
    public partial class Daramad : Form
    {
        /// <summary>
        /// Validates and saves the entry in one pass, and every field check comes before the first
        /// write, so a refused entry writes nothing. The resets of price and description at the end
        /// run only when the method reaches them without an early return or an exception.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs before the lock and access checks, so it happens on every click, including
                // clicks that are then refused.
                SetShenavarElements();

                // The row cap applies only while hasLock is false. Example: with 16 daramad rows
                // already in the current period, the count is 16, the ExamVersion dialog is shown
                // modally and the method returns before anything is written; with 15 rows the save
                // goes on.
                if (Public.PublicVars.hasLock == false)
                {
                    DataTable dtCount = new DataTable();

                    dtCount = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from daramad where fpCode = " + Public.PublicVars.fpCode.ToString());

                    // A count query returns a single row; this check only guards the Rows[0] index
                    // below it.
                    if (dtCount.Rows.Count >= 1)
                    {
                        if (Convert.ToInt64(dtCount.Rows[0]["co"]) >= 16)
                        {
                            new Public.ExamVersion().ShowDialog();
                            return;
                        }
                    }

                }


                // Everything from the date checks down to the grid refresh sits behind this access
                // check. A user without access gets only the message in the else branch, and the
                // field resets at the end still run.
                if (Public.Class1.HasAccessIUD("sayerdaramadhanew") == true)
                {
                    if (calendar1.GetDate() == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (Public.Class1.IsDateInFPRange(calendar1.GetDate(), Public.PublicVars.fpCode) == true)
                    {
                        // The || stops at an empty Text, so SimpleText is converted only when
                        // something was typed. A code of zero is refused like an empty one, while
                        // text that does not convert throws into the catch below.
                        if (nTextBox2.Text == string.Empty || Convert.ToInt64(nTextBox2.SimpleText) == 0)
                        {
                            MessageBox.Show("لطفا شماره سند را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Focus moves to the field that failed before returning, and the same
                            // happens for the date and amount checks below.
                            nTextBox2.Focus();
                            return;
                        }

                        if (calendar1.GetDate() == string.Empty)
                        {
                            MessageBox.Show("لطفا تاریخ سند را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            calendar1.Focus();
                            return;
                        }

                        if (nTextBox1.Text == string.Empty)
                        {
                            MessageBox.Show("لطفا مبلغ را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            nTextBox1.Focus();
                            return;
                        }

                        // Unlike the fields above, an empty nTextBox5 is not refused; it is set to
                        // "0" and the save continues.
                        if (nTextBox5.Text == string.Empty)
                        {
                            nTextBox5.Text = "0";
                        }

                        // Status "new" adds a row. Status "edit" adds a replacement row and then
                        // deletes the one selected in grid1. Any other value skips both blocks and
                        // goes straight to the grid refresh.
                        if (status == "new")
                        {
                            // code is the code the row is saved under. It comes from nTextBox2
                            // unless that number is already used in this period.
                            long code = 0;
                            DataTable dtCode = new DataTable();

                            dtCode = Public.DBManagement.MainAction.PublicSelect("select code from daramad where code = " + Convert.ToInt64(nTextBox2.SimpleText).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                            // Example: the user types 25. If no row in this period has code 25,
                            // code becomes 25. If one does, nTextBox2 is overwritten with whatever
                            // maxNumber returns for the code column of daramad in this period, and
                            // code takes that value, which the message after the save then shows.
                            if (dtCode.Rows.Count < 1)
                            {
                                code = Convert.ToInt64(nTextBox2.SimpleText);
                            }
                            else
                            {
                                Public.Class1 cls = new Public.Class1();
                                nTextBox2.Text = cls.maxNumber("code", "daramad", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
                                code = Convert.ToInt64(nTextBox2.SimpleText);
                            }

                            // With radioButton2, the bed* accounts come from the current row of
                            // grid3. With radioButton1 below, they come from the contact row
                            // instead, and daryaftPK is also recorded. The bes* accounts come from
                            // grid2's current row either way.
                            if (radioButton2.Checked == true)
                            {
                                // The same shared Daramad object is used by every branch, so each
                                // fill begins with Reset and ends with Insert, with all fields set
                                // in between.
                                Public.DBManagement.MainDB.Daramad.Reset();
                                Public.DBManagement.MainDB.Daramad.Daramad_code = code;
                                Public.DBManagement.MainDB.Daramad.Daramad_date = this.calendar1.GetDate();
                                Public.DBManagement.MainDB.Daramad.Daramad_time = Public.Class1.GetCurrentTime();
                                // time keeps a time value for the PrintA5 call after the save. It
                                // comes from its own GetCurrentTime call, not from the Daramad
                                // object.
                                time = Public.Class1.GetCurrentTime();
                                Public.DBManagement.MainDB.Daramad.Daramad_fishCode = Convert.ToInt64(this.nTextBox5.SimpleText);
                                Public.DBManagement.MainDB.Daramad.Daramad_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.Daramad.Daramad_price = Convert.ToDouble(this.nTextBox1.SimpleText);
                                Public.DBManagement.MainDB.Daramad.Daramad_description = this.nTextBox4.Text;
                                // Every grid read uses the current cell's RowIndex in grid2 or
                                // grid3. If reading it fails, the exception reaches the catch, and
                                // because all reads come before Insert, no row is written.
                                Public.DBManagement.MainDB.Daramad.Daramad_daramadPK = Convert.ToInt64(this.grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                                // name2 is converted with ToString and no null check, so a null
                                // cell throws here. The history text below uses ?. on the same
                                // cell, which by then has already been read.
                                Public.DBManagement.MainDB.Daramad.Daramad_daramadName = this.grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString();
                                Public.DBManagement.MainDB.Daramad.Daramad_varizPK = Convert.ToInt64(this.grid3["pk3", grid3.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_varizName = this.grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();
                                Public.DBManagement.MainDB.Daramad.Daramad_besKol = Convert.ToInt64(this.grid2["kol2", grid2.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_besMoeen = Convert.ToInt64(this.grid2["moeen2", grid2.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_besTafsili1 = Convert.ToInt64(this.grid2["tafsili1_2", grid2.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_besTafsili2 = Convert.ToInt64(this.grid2["tafsili2_2", grid2.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_besTafsili3 = Convert.ToInt64(this.grid2["tafsili3_2", grid2.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_besTafsili4 = Convert.ToInt64(this.grid2["tafsili4_2", grid2.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_bedKol = Convert.ToInt64(this.grid3["kol3", grid3.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_bedMoeen = Convert.ToInt64(this.grid3["moeen3", grid3.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili1 = Convert.ToInt64(this.grid3["tafsili1_3", grid3.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili2 = Convert.ToInt64(this.grid3["tafsili2_3", grid3.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili3 = Convert.ToInt64(this.grid3["tafsili3_3", grid3.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili4 = Convert.ToInt64(this.grid3["tafsili4_3", grid3.CurrentCell.RowIndex].Value);
                                // The same tShenavar1.GetData() result is stored on the row as a
                                // string here and passed again to SodooreAsnad.Daramad when the
                                // vouchers are rebuilt.
                                Public.DBManagement.MainDB.Daramad.Daramad_shenavar = Public.Class1.MakeShenavarToString(tShenavar1.GetData());
                                // Insert's result is not used; the new row's pk is found
                                // afterwards by querying on code and fpCode.
                                Public.DBManagement.MainDB.Daramad.Insert(Public.PublicVars.publicConString);

                                // Each saved row is followed by one UsersHistory row. It is
                                // stamped with the current date, time, user and period, has source
                                // "daramad", and has a description built from the income name,
                                // nTextBox4 and the amount text as typed.
                                Public.DBManagement.MainDB.UsersHistory.Reset();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت درآمد  " + this.grid2["name2", grid2.CurrentCell.RowIndex].Value?.ToString() + " " + this.nTextBox4.Text + " به مبلغ " + this.nTextBox1.Text;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                // userPK is converted to long here, after the Daramad row has
                                // already been inserted, so a value that does not convert reaches
                                // the catch with the income row written but no history row.
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "daramad";
                                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                            }

                            if (radioButton1.Checked == true)
                            {
                                DataTable dtCustomer = new DataTable();
                                // The contact is matched on customerPK within the current period.
                                // customerPK and daryaftPK are form fields that this method reads
                                // but never assigns.
                                dtCustomer = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk =  " + customerPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                                // If no contact matches customerPK in this period, no income row
                                // or history row is written and the save stops with a message.
                                if (dtCustomer.Rows.Count < 1)
                                {
                                    MessageBox.Show("طرف حساب مورد نظر در این دوره مالی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }

                                if (dtCustomer.Rows.Count >= 1)
                                {
                                    Public.DBManagement.MainDB.Daramad.Reset();
                                    Public.DBManagement.MainDB.Daramad.Daramad_code = code;
                                    Public.DBManagement.MainDB.Daramad.Daramad_date = this.calendar1.GetDate();
                                    Public.DBManagement.MainDB.Daramad.Daramad_time = Public.Class1.GetCurrentTime();
                                    time = Public.Class1.GetCurrentTime();
                                    Public.DBManagement.MainDB.Daramad.Daramad_fishCode = Convert.ToInt64(this.nTextBox5.SimpleText);
                                    Public.DBManagement.MainDB.Daramad.Daramad_fpCode = Public.PublicVars.fpCode;
                                    Public.DBManagement.MainDB.Daramad.Daramad_price = Convert.ToDouble(this.nTextBox1.SimpleText);
                                    Public.DBManagement.MainDB.Daramad.Daramad_description = this.nTextBox4.Text;
                                    Public.DBManagement.MainDB.Daramad.Daramad_daramadPK = Convert.ToInt64(this.grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_daramadName = this.grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString();
                                    Public.DBManagement.MainDB.Daramad.Daramad_varizPK = Convert.ToInt64(this.grid3["pk3", grid3.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_varizName = this.grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();
                                    Public.DBManagement.MainDB.Daramad.Daramad_besKol = Convert.ToInt64(this.grid2["kol2", grid2.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_besMoeen = Convert.ToInt64(this.grid2["moeen2", grid2.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_besTafsili1 = Convert.ToInt64(this.grid2["tafsili1_2", grid2.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_besTafsili2 = Convert.ToInt64(this.grid2["tafsili2_2", grid2.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_besTafsili3 = Convert.ToInt64(this.grid2["tafsili3_2", grid2.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_besTafsili4 = Convert.ToInt64(this.grid2["tafsili4_2", grid2.CurrentCell.RowIndex].Value);
                                    // Only the first returned contact row is read for the six bed*
                                    // account fields.
                                    Public.DBManagement.MainDB.Daramad.Daramad_bedKol = Convert.ToInt64(dtCustomer.Rows[0]["kol"]);
                                    Public.DBManagement.MainDB.Daramad.Daramad_bedMoeen = Convert.ToInt64(dtCustomer.Rows[0]["moeen"]);
                                    Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili1 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili1"]);
                                    Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili2 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili2"]);
                                    Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili3 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili3"]);
                                    Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili4 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili4"]);
                                    // daryaftPK is set only on this branch; the radioButton2
                                    // branch never assigns it.
                                    Public.DBManagement.MainDB.Daramad.Daramad_daryaftPK = daryaftPK;
                                    Public.DBManagement.MainDB.Daramad.Daramad_shenavar = Public.Class1.MakeShenavarToString(tShenavar1.GetData());
                                    Public.DBManagement.MainDB.Daramad.Insert(Public.PublicVars.publicConString);

                                    Public.DBManagement.MainDB.UsersHistory.Reset();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت درآمد  " + this.grid2["name2", grid2.CurrentCell.RowIndex].Value?.ToString() + " " + this.nTextBox4.Text + " به مبلغ " + this.nTextBox1.Text;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "daramad";
                                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                                }
                            }

                            // Rebuilding is driven by the code rather than a pk. Every row in this
                            // period carrying that code is found and handled, and that includes
                            // the row inserted above.
                            DataTable dt = new DataTable();

                            dt = Public.DBManagement.MainAction.PublicSelect("select pk from daramad where code = " + code.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // For each pk, DeleteShenavar and Delete run before
                                // SodooreAsnad.Daramad, all with 48 and the current period.
                                // Whatever those two calls remove for the pk is therefore gone
                                // before Daramad builds again from the row and tShenavar1's data.
                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(dt.Rows[i]["pk"]), 48, Public.PublicVars.fpCode);
                                Public.SodooreAsnad.Delete(Convert.ToInt64(dt.Rows[i]["pk"]), 48, Public.PublicVars.fpCode);
                                Public.SodooreAsnad.Daramad(Convert.ToInt64(dt.Rows[i]["pk"]), tShenavar1.GetData(), Public.PublicVars.fpCode);
                            }

                            // Emptying status here, before the edit check below, keeps this click
                            // from also running the edit block, as long as nothing in between sets
                            // it again.
                            price = 0;
                            status = string.Empty;
                            Public.Class1.SuccessMessage();

                            // The print question defaults to the second button. On Yes, PrintA5
                            // gets true and the time kept when the row was filled.
                            if (MessageBox.Show("آیا مایل هستید سند درآمد را چاپ کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                PrintA5(true, time);
                            }


                            // nTextBox2 now holds the code actually used, which differs from what
                            // was typed if maxNumber replaced it above.
                            MessageBox.Show("شماره سند عبارت است از : " + nTextBox2.Text, "توجه", MessageBoxButtons.OK,
                               MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            // Raises toolStripButton3's Click as if the user had pressed it, after
                            // the messages and before the grid refresh.
                            toolStripButton3.PerformClick();
                        }

                        if (status == "edit")
                        {
                            // In edit mode, the contact is checked up front with a parameterized
                            // query, before the code lookup and before any write. The radioButton1
                            // branch below therefore needs no message of its own for a missing
                            // contact.
                            if (radioButton1.Checked == true && Public.ParamSql.Select("select pk from contacts where pk = @p0 and fpCode = @p1", customerPK, Public.PublicVars.fpCode).Rows.Count < 1)
                            {
                                MessageBox.Show("طرف حساب مورد نظر در این دوره مالی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            long code = 0;
                            DataTable dtCode = new DataTable();

                            // This lookup leaves the old row out, so keeping the same code in edit
                            // mode normally reuses it.
                            dtCode = Public.ParamSql.Select("select code from daramad where code = @p0 and fpCode = @p1 and pk <> @p2", Convert.ToInt64(nTextBox2.SimpleText), Public.PublicVars.fpCode, grid1.Rows.Count > 0 ? Convert.ToInt64(this.grid1["pk1", grid1.CurrentCell.RowIndex].Value) : 0L);

                            // Example: the user edits a row with code 25 and leaves 25 in
                            // nTextBox2. No other row has 25, so 25 is kept. When grid1 has no
                            // rows, pk <> 0 is used as the exclusion instead.
                            if (dtCode.Rows.Count < 1)
                            {
                                code = Convert.ToInt64(nTextBox2.SimpleText);
                            }
                            else
                            {
                                // As in new mode, a clashing code is replaced by the maxNumber
                                // result, which is also written back into nTextBox2.
                                Public.Class1 cls = new Public.Class1();
                                nTextBox2.Text = cls.maxNumber("code", "daramad", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
                                code = Convert.ToInt64(nTextBox2.SimpleText);
                            }

                            // Same fill as in new mode. The replacement row gets the current time,
                            // and the row it replaces is deleted only further down.
                            if (radioButton2.Checked == true)
                            {
                                Public.DBManagement.MainDB.Daramad.Reset();
                                Public.DBManagement.MainDB.Daramad.Daramad_code = code;
                                Public.DBManagement.MainDB.Daramad.Daramad_date = this.calendar1.GetDate();
                                Public.DBManagement.MainDB.Daramad.Daramad_time = Public.Class1.GetCurrentTime();
                                time = Public.Class1.GetCurrentTime();
                                Public.DBManagement.MainDB.Daramad.Daramad_fishCode = Convert.ToInt64(this.nTextBox5.SimpleText);
                                Public.DBManagement.MainDB.Daramad.Daramad_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.Daramad.Daramad_price = Convert.ToDouble(this.nTextBox1.SimpleText);
                                Public.DBManagement.MainDB.Daramad.Daramad_description = this.nTextBox4.Text;
                                Public.DBManagement.MainDB.Daramad.Daramad_daramadPK = Convert.ToInt64(this.grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_daramadName = this.grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString();
                                Public.DBManagement.MainDB.Daramad.Daramad_varizPK = Convert.ToInt64(this.grid3["pk3", grid3.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_varizName = this.grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();
                                Public.DBManagement.MainDB.Daramad.Daramad_besKol = Convert.ToInt64(this.grid2["kol2", grid2.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_besMoeen = Convert.ToInt64(this.grid2["moeen2", grid2.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_besTafsili1 = Convert.ToInt64(this.grid2["tafsili1_2", grid2.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_besTafsili2 = Convert.ToInt64(this.grid2["tafsili2_2", grid2.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_besTafsili3 = Convert.ToInt64(this.grid2["tafsili3_2", grid2.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_besTafsili4 = Convert.ToInt64(this.grid2["tafsili4_2", grid2.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_bedKol = Convert.ToInt64(this.grid3["kol3", grid3.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_bedMoeen = Convert.ToInt64(this.grid3["moeen3", grid3.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili1 = Convert.ToInt64(this.grid3["tafsili1_3", grid3.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili2 = Convert.ToInt64(this.grid3["tafsili2_3", grid3.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili3 = Convert.ToInt64(this.grid3["tafsili3_3", grid3.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili4 = Convert.ToInt64(this.grid3["tafsili4_3", grid3.CurrentCell.RowIndex].Value);
                                Public.DBManagement.MainDB.Daramad.Daramad_shenavar = Public.Class1.MakeShenavarToString(tShenavar1.GetData());
                                Public.DBManagement.MainDB.Daramad.Insert(Public.PublicVars.publicConString);

                                Public.DBManagement.MainDB.UsersHistory.Reset();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت درآمد  " + this.grid2["name2", grid2.CurrentCell.RowIndex].Value?.ToString() + " " + this.nTextBox4.Text + " به مبلغ " + this.nTextBox1.Text;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "daramad";
                                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                            }

                            if (radioButton1.Checked == true)
                            {
                                DataTable dtCustomer = new DataTable();
                                dtCustomer = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk =  " + customerPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                                // There is no else here, because a missing contact was already
                                // stopped by the check at the top of the edit block.
                                if (dtCustomer.Rows.Count >= 1)
                                {
                                    // The bed* accounts again come from the contact row, and
                                    // daryaftPK is recorded, matching the new-mode radioButton1
                                    // branch.
                                    Public.DBManagement.MainDB.Daramad.Reset();
                                    Public.DBManagement.MainDB.Daramad.Daramad_code = code;
                                    Public.DBManagement.MainDB.Daramad.Daramad_date = this.calendar1.GetDate();
                                    Public.DBManagement.MainDB.Daramad.Daramad_time = Public.Class1.GetCurrentTime();
                                    time = Public.Class1.GetCurrentTime();
                                    Public.DBManagement.MainDB.Daramad.Daramad_fishCode = Convert.ToInt64(this.nTextBox5.SimpleText);
                                    Public.DBManagement.MainDB.Daramad.Daramad_fpCode = Public.PublicVars.fpCode;
                                    Public.DBManagement.MainDB.Daramad.Daramad_price = Convert.ToDouble(this.nTextBox1.SimpleText);
                                    Public.DBManagement.MainDB.Daramad.Daramad_description = this.nTextBox4.Text;
                                    Public.DBManagement.MainDB.Daramad.Daramad_daramadPK = Convert.ToInt64(this.grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_daramadName = this.grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString();
                                    Public.DBManagement.MainDB.Daramad.Daramad_varizPK = Convert.ToInt64(this.grid3["pk3", grid3.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_varizName = this.grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();
                                    Public.DBManagement.MainDB.Daramad.Daramad_besKol = Convert.ToInt64(this.grid2["kol2", grid2.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_besMoeen = Convert.ToInt64(this.grid2["moeen2", grid2.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_besTafsili1 = Convert.ToInt64(this.grid2["tafsili1_2", grid2.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_besTafsili2 = Convert.ToInt64(this.grid2["tafsili2_2", grid2.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_besTafsili3 = Convert.ToInt64(this.grid2["tafsili3_2", grid2.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_besTafsili4 = Convert.ToInt64(this.grid2["tafsili4_2", grid2.CurrentCell.RowIndex].Value);
                                    Public.DBManagement.MainDB.Daramad.Daramad_bedKol = Convert.ToInt64(dtCustomer.Rows[0]["kol"]);
                                    Public.DBManagement.MainDB.Daramad.Daramad_bedMoeen = Convert.ToInt64(dtCustomer.Rows[0]["moeen"]);
                                    Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili1 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili1"]);
                                    Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili2 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili2"]);
                                    Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili3 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili3"]);
                                    Public.DBManagement.MainDB.Daramad.Daramad_bedTafsili4 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili4"]);
                                    Public.DBManagement.MainDB.Daramad.Daramad_daryaftPK = daryaftPK;
                                    Public.DBManagement.MainDB.Daramad.Daramad_shenavar = Public.Class1.MakeShenavarToString(tShenavar1.GetData());
                                    Public.DBManagement.MainDB.Daramad.Insert(Public.PublicVars.publicConString);

                                    Public.DBManagement.MainDB.UsersHistory.Reset();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت درآمد  " + this.grid2["name2", grid2.CurrentCell.RowIndex].Value?.ToString() + " " + this.nTextBox4.Text + " به مبلغ " + this.nTextBox1.Text;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "daramad";
                                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                                }
                            }

                            // The selected row and its vouchers are deleted only now that the
                            // replacement is in, so a save that fails above leaves them as they were.
                            if (grid1.Rows.Count > 0)
                            {
                                // The pk comes from grid1's current row at save time, the same row
                                // excluded from the code lookup above, so whichever row is current
                                // when the button is clicked is the one replaced.
                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.grid1["pk1", grid1.CurrentCell.RowIndex].Value), 48, Public.PublicVars.fpCode);
                                Public.SodooreAsnad.Delete(Convert.ToInt64(this.grid1["pk1", grid1.CurrentCell.RowIndex].Value), 48, Public.PublicVars.fpCode);
                                // The daramad row itself is deleted after its vouchers, matched on
                                // both pk and period.
                                Public.DBManagement.MainAction.PublicIUD("delete from daramad where pk = " + Convert.ToInt64(this.grid1["pk1", grid1.CurrentCell.RowIndex].Value).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            }

                            DataTable dt = new DataTable();

                            // This runs after the delete, so the old row is no longer among the
                            // rows found by code. Only rows still carrying that code have their
                            // vouchers rebuilt.
                            dt = Public.DBManagement.MainAction.PublicSelect("select pk from daramad where code = " + code.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(dt.Rows[i]["pk"]), 48, Public.PublicVars.fpCode);
                                Public.SodooreAsnad.Delete(Convert.ToInt64(dt.Rows[i]["pk"]), 48, Public.PublicVars.fpCode);
                                Public.SodooreAsnad.Daramad(Convert.ToInt64(dt.Rows[i]["pk"]), tShenavar1.GetData(), Public.PublicVars.fpCode);
                            }

                            // Edit mode ends without the code message or the toolStripButton3
                            // click that new mode shows.
                            status = string.Empty;
                            Public.Class1.SuccessMessage();
                            if (MessageBox.Show("آیا مایل هستید سند درآمد را چاپ کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                PrintA5(true, time);
                            }
                        }

                        // Reached after both save blocks whenever the date is in the period and no
                        // check returned, including when status is neither "new" nor "edit".
                        grid1_Refresh();

                    }

                }
                else
                {
                    // Shown when HasAccessIUD refuses, in which case nothing further is read from
                    // the form or written here.
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Reached after a save, an access refusal or an out-of-period date. It is not
                // reached after any early return or an exception, so those paths leave price and
                // description as they were.
                price = 0;
                description = string.Empty;

            }
            catch (Exception error)
            {
                // Any exception from a conversion, grid read, query or insert ends here, and only
                // its message is shown. The resets above are skipped, and this method does not
                // undo writes already made.
                MessageBox.Show(error.Message);
            }
        }
    }
}
