/*
 * Saves one expense entry from this form into the hazineh table for the current fiscal period,
 * either as a new record or as a replacement for the record selected in grid1, and then rebuilds
 * its accounting entries through SodooreAsnad. The debit side always comes from the row selected
 * in grid2. The credit side comes from the row selected in grid3, or from the contact customerPK
 * in the contacts table when radioButton1 is checked. The form field status chooses between the
 * new and edit paths and is cleared after a save, while time, price, pardakhtPK and customerPK are
 * other form fields read or written along the way. Each path validates the inputs, settles the
 * document code, inserts the record and a UsersHistory row, posts the entries and then offers to
 * print through PrintA5, and any exception ends in a single message box.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Public;
using Public.DBManagement;
using System;
using System.Windows.Forms;

namespace Khazaneh
{
    public partial class Hazineh : Form
    {
        /// <summary>
        /// Save handler. The early returns leave the method before the price and description resets
        /// at its end, so those resets happen only when a save runs through, is refused for rights,
        /// or fails the date checks.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Every exception is caught below and only its message is shown. This includes a
            // conversion of empty or non-numeric text, a DBNull code column, or a grid with no
            // current cell. No transaction is opened here, so rows inserted before a failure stay
            // in the database.
            try
            {
                // This runs before any check, so it happens even when the save is refused
                // afterwards.
                SetShenavarElements();
                // The row cap applies only when hasLock is false. With 99 expense rows in this
                // fiscal period the save goes on and creates the 100th. With 100 rows ExamVersion
                // opens as a dialog and nothing is saved.
                if (!PublicVars.hasLock)
                {
                    System.Data.DataTable dataTable = new System.Data.DataTable();
                    // count(pk) yields a single row. The Rows.Count test only keeps the indexer
                    // below from running on an empty result.
                    dataTable = MainAction.PublicSelect("select count(pk) as co from hazineh where fpCode = " + PublicVars.fpCode.ToString());
                    if (dataTable.Rows.Count >= 1)
                    {
                        if (Convert.ToInt64(dataTable.Rows[0]["co"]) >= 100)
                        {
                            new ExamVersion().ShowDialog();
                            return;
                        }
                    }
                }
                // The description is checked before access rights, so a user without the
                // hazinehnew right still gets this message first when the description is empty.
                if (nTextBox4.Text == string.Empty)
                {
                    MessageBox.Show("لطفا شرح هزینه را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    nTextBox4.Focus();
                    return;
                }
                else if (Class1.HasAccessIUD("hazinehnew"))
                {
                    // An empty date shows a message and falls out of the if/else chain, with no
                    // explicit return. Execution then goes straight to the price and description
                    // resets, with no grid refresh.
                    if (calendar1.GetDate() == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (Class1.IsDateInFPRange(calendar1.GetDate(), PublicVars.fpCode))
                    {
                        // Reached only when IsDateInFPRange accepts the date for fpCode. When it
                        // does not, this method shows no message of its own and skips
                        // grid1_Refresh. The || short-circuits, so SimpleText is parsed only when
                        // Text is non-empty. Non-numeric text throws FormatException, which goes
                        // to the catch.
                        if (nTextBox2.Text == string.Empty || Convert.ToInt64(nTextBox2.SimpleText) == 0)
                        {
                            MessageBox.Show("لطفا شماره سند را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            nTextBox2.Focus();
                            return;
                        }
                        if (calendar1.GetDate() == string.Empty)
                        {
                            MessageBox.Show("لطفا تاریخ سند را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            calendar1.Focus();
                            return;
                        }
                        if (nTextBox1.Text == string.Empty)
                        {
                            MessageBox.Show("لطفا مبلغ را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            nTextBox1.Focus();
                            return;
                        }
                        // An empty fish number becomes "0", so each later Convert.ToInt64 of
                        // nTextBox5 stores 0 instead of throwing.
                        if (nTextBox5.Text == string.Empty)
                        {
                            nTextBox5.Text = "0";
                        }

                        // The code acts only on the values "new" and "edit". Any other status
                        // skips both branches and only refreshes grid1.
                        if (status == "new")
                        {
                            Class1 @class = new Class1();
                            long num = 0L;
                            System.Data.DataTable dataTable2 = new System.Data.DataTable();
                            // The code must be unique only within the current fiscal period.
                            // Example: the user types 25 and no record in this fpCode has code 25,
                            // so num becomes 25. If 25 is taken, nTextBox2 is overwritten with
                            // maxNumber's result and num is read back from that text.
                            dataTable2 = MainAction.PublicSelect("select code from hazineh where code = " + Convert.ToInt64(nTextBox2.SimpleText).ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                            if (dataTable2.Rows.Count < 1)
                            {
                                num = Convert.ToInt64(nTextBox2.SimpleText);
                            }
                            else
                            {
                                // The chosen number goes through nTextBox2, so the final message
                                // and the printout show the number actually stored, not the one
                                // typed.
                                nTextBox2.Text = @class.maxNumber("code", "hazineh", PublicVars.fpCode, PublicVars.publicConString).ToString();
                                num = Convert.ToInt64(nTextBox2.SimpleText);
                            }

                            // radioButton2 and radioButton1 are tested as two separate ifs, not as
                            // an if/else. In this path both the credit codes and the bardasht pk
                            // and name come from grid3's current row. Hazineh_pardakhtPK is not
                            // assigned, so it keeps whatever Reset leaves.
                            if (radioButton2.Checked)
                            {
                                // The same MainDB.Hazineh object is filled for every insert, so
                                // Reset is called before any field is set.
                                MainDB.Hazineh.Reset();
                                MainDB.Hazineh.Hazineh_code = num;
                                // The date column stores the calendar date, a space and the clock
                                // time. Hazineh_time and the time field each call GetCurrentTime
                                // on their own, so the three values can differ if the clock moves
                                // between the calls.
                                MainDB.Hazineh.Hazineh_date = calendar1.GetDate() + " " + Class1.GetCurrentTime();
                                MainDB.Hazineh.Hazineh_time = Class1.GetCurrentTime();
                                // time is the form field later handed to PrintA5 when the user
                                // asks for a printout.
                                time = Class1.GetCurrentTime();
                                MainDB.Hazineh.Hazineh_fishCode = Convert.ToInt64(nTextBox5.SimpleText);
                                MainDB.Hazineh.Hazineh_fpCode = PublicVars.fpCode;
                                MainDB.Hazineh.Hazineh_price = Convert.ToDouble(nTextBox1.SimpleText);
                                MainDB.Hazineh.Hazineh_description = nTextBox4.Text;
                                // Each grid value is read from the row of that grid's current
                                // cell. If a grid has no current cell, the CurrentCell access
                                // throws before Insert runs, so nothing is written.
                                MainDB.Hazineh.Hazineh_hazinehPK = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_hazinehName = grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString();
                                MainDB.Hazineh.Hazineh_bardashtPK = Convert.ToInt64(grid3["pk3", grid3.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_bardashtName = grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();
                                // The bed* fields (kol, moeen, tafsili1 to tafsili4) are the debit
                                // codes, taken from grid2's columns with the _2 or 2 suffix. The
                                // bes* fields below take grid3's columns with the _3 or 3 suffix.
                                MainDB.Hazineh.Hazineh_bedKol = Convert.ToInt64(grid2["kol2", grid2.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_bedMoeen = Convert.ToInt64(grid2["moeen2", grid2.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_bedTafsili1 = Convert.ToInt64(grid2["tafsili1_2", grid2.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_bedTafsili2 = Convert.ToInt64(grid2["tafsili2_2", grid2.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_bedTafsili3 = Convert.ToInt64(grid2["tafsili3_2", grid2.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_bedTafsili4 = Convert.ToInt64(grid2["tafsili4_2", grid2.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_besKol = Convert.ToInt64(grid3["kol3", grid3.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_besMoeen = Convert.ToInt64(grid3["moeen3", grid3.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_besTafsili1 = Convert.ToInt64(grid3["tafsili1_3", grid3.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_besTafsili2 = Convert.ToInt64(grid3["tafsili2_3", grid3.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_besTafsili3 = Convert.ToInt64(grid3["tafsili3_3", grid3.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_besTafsili4 = Convert.ToInt64(grid3["tafsili4_3", grid3.CurrentCell.RowIndex].Value);
                                // The shenavar selection is stored as the string
                                // MakeShenavarToString builds from tShenavar1. The unconverted
                                // GetData result is passed to SodooreAsnad.Hazineh in the posting
                                // loop.
                                MainDB.Hazineh.Hazineh_shenavar = Class1.MakeShenavarToString(tShenavar1.GetData());
                                MainDB.Hazineh.Insert(PublicVars.publicConString);

                                // The history row is written only after the record insert returns.
                                // If this insert throws, the expense record stays without its
                                // history entry.
                                MainDB.UsersHistory.Reset();
                                MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                // The history text joins a fixed prefix, the expense name from
                                // grid2, the description and the amount exactly as typed in
                                // nTextBox1.Text, not the parsed number.
                                MainDB.UsersHistory.UsersHistory_description = "ثبت هزینه  " + grid2["name2", grid2.CurrentCell.RowIndex].Value?.ToString() + " " + nTextBox4.Text + " به مبلغ " + nTextBox1.Text;
                                MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                MainDB.UsersHistory.UsersHistory_source = "hazineh";
                                MainDB.UsersHistory.Insert(PublicVars.publicConString);
                            }
                            if (radioButton1.Checked)
                            {
                                System.Data.DataTable dataTable3 = new System.Data.DataTable();
                                // In the contact path the credit side uses the kol, moeen and
                                // tafsili codes of contact customerPK, not the row selected in
                                // grid3. If that contact is not found in this fiscal period,
                                // nothing is inserted and the save stops with a message.
                                dataTable3 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk =  " + customerPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                // The early return leaves status at "new" and skips the refresh
                                // and the final resets. The user can correct the contact and save
                                // again.
                                if (dataTable3.Rows.Count < 1)
                                {
                                    MessageBox.Show("طرف حساب مورد نظر در این دوره مالی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                                if (dataTable3.Rows.Count >= 1)
                                {
                                    MainDB.Hazineh.Reset();
                                    MainDB.Hazineh.Hazineh_code = num;
                                    MainDB.Hazineh.Hazineh_date = calendar1.GetDate() + " " + Class1.GetCurrentTime();
                                    MainDB.Hazineh.Hazineh_time = Class1.GetCurrentTime();
                                    // Both payment paths set time in new mode, and PrintA5
                                    // receives that value.
                                    time = Class1.GetCurrentTime();
                                    MainDB.Hazineh.Hazineh_fishCode = Convert.ToInt64(nTextBox5.SimpleText);
                                    MainDB.Hazineh.Hazineh_fpCode = PublicVars.fpCode;
                                    MainDB.Hazineh.Hazineh_price = Convert.ToDouble(nTextBox1.SimpleText);
                                    MainDB.Hazineh.Hazineh_description = nTextBox4.Text;
                                    MainDB.Hazineh.Hazineh_hazinehPK = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_hazinehName = grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString();
                                    MainDB.Hazineh.Hazineh_bardashtPK = Convert.ToInt64(grid3["pk3", grid3.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_bardashtName = grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();
                                    MainDB.Hazineh.Hazineh_bedKol = Convert.ToInt64(grid2["kol2", grid2.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_bedMoeen = Convert.ToInt64(grid2["moeen2", grid2.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_bedTafsili1 = Convert.ToInt64(grid2["tafsili1_2", grid2.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_bedTafsili2 = Convert.ToInt64(grid2["tafsili2_2", grid2.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_bedTafsili3 = Convert.ToInt64(grid2["tafsili3_2", grid2.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_bedTafsili4 = Convert.ToInt64(grid2["tafsili4_2", grid2.CurrentCell.RowIndex].Value);
                                    // In this path the credit codes come from row 0 of the contact
                                    // lookup. A DBNull in any of these columns makes
                                    // Convert.ToInt64 throw before the Insert below, so nothing is
                                    // written.
                                    MainDB.Hazineh.Hazineh_besKol = Convert.ToInt64(dataTable3.Rows[0]["kol"]);
                                    MainDB.Hazineh.Hazineh_besMoeen = Convert.ToInt64(dataTable3.Rows[0]["moeen"]);
                                    MainDB.Hazineh.Hazineh_besTafsili1 = Convert.ToInt64(dataTable3.Rows[0]["tafsili1"]);
                                    MainDB.Hazineh.Hazineh_besTafsili2 = Convert.ToInt64(dataTable3.Rows[0]["tafsili2"]);
                                    MainDB.Hazineh.Hazineh_besTafsili3 = Convert.ToInt64(dataTable3.Rows[0]["tafsili3"]);
                                    MainDB.Hazineh.Hazineh_besTafsili4 = Convert.ToInt64(dataTable3.Rows[0]["tafsili4"]);
                                    // pardakhtPK is stored only in the contact path, in both new
                                    // and edit mode.
                                    MainDB.Hazineh.Hazineh_pardakhtPK = pardakhtPK;
                                    MainDB.Hazineh.Hazineh_shenavar = Class1.MakeShenavarToString(tShenavar1.GetData());
                                    MainDB.Hazineh.Insert(PublicVars.publicConString);

                                    MainDB.UsersHistory.Reset();
                                    MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                    MainDB.UsersHistory.UsersHistory_description = "ثبت هزینه  " + grid2["name2", grid2.CurrentCell.RowIndex].Value?.ToString() + " " + nTextBox4.Text + " به مبلغ " + nTextBox1.Text;
                                    MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                    MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                    MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                    MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                    MainDB.UsersHistory.UsersHistory_source = "hazineh";
                                    MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                }
                            }
                            System.Data.DataTable dataTable4 = new System.Data.DataTable();
                            // Every record in this fiscal period that carries the final code is
                            // reposted, not only the one just inserted. For each pk the two
                            // SodooreAsnad delete calls run first, and then SodooreAsnad.Hazineh
                            // with the current tShenavar1 data. The constant 37 is passed the same
                            // way to all three calls, here and in the edit branch.
                            dataTable4 = MainAction.PublicSelect("select pk from hazineh where code = " + num.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                            for (int i = 0; i < dataTable4.Rows.Count; i++)
                            {
                                SodooreAsnad.DeleteShenavar(Convert.ToInt64(dataTable4.Rows[i]["pk"]), 37, PublicVars.fpCode);
                                SodooreAsnad.Delete(Convert.ToInt64(dataTable4.Rows[i]["pk"]), 37, PublicVars.fpCode);
                                SodooreAsnad.Hazineh(Convert.ToInt64(dataTable4.Rows[i]["pk"]), tShenavar1.GetData(), PublicVars.fpCode);
                            }
                            // Clearing status here also means the separate edit test below is
                            // false after a new save. Without it, a second click would insert the
                            // same entry again.
                            status = string.Empty;
                            price = 0.0;
                            Class1.SuccessMessage();
                            if (MessageBox.Show("آیا مایل هستید سند هزینه را چاپ کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                // This is the time field set in whichever payment path did the
                                // insert.
                                PrintA5(true, time);
                            }
                            // nTextBox2.Text may hold the maxNumber replacement rather than the
                            // number the user typed.
                            MessageBox.Show("شماره سند عبارت است از : " + nTextBox2.Text, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            // Raises toolStripButton3's Click handler from code. This happens only
                            // after a new save, once the number message has been closed.
                            toolStripButton3.PerformClick();
                        }
                        // This is a separate if, not an else-if. It is reached for "edit" only,
                        // because the new branch has already cleared status.
                        if (status == "edit")
                        {
                            // In edit mode the contact is checked before anything is inserted or
                            // deleted, so a missing contact leaves the old record and its postings
                            // untouched. This query passes its values as @p parameters instead of
                            // joining them into the SQL text.
                            if (radioButton1.Checked && Public.ParamSql.Select("select pk from contacts where pk = @p0 and fpCode = @p1", customerPK, PublicVars.fpCode).Rows.Count < 1)
                            {
                                MessageBox.Show("طرف حساب مورد نظر در این دوره مالی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            Class1 class2 = new Class1();
                            long num2 = 0L;
                            System.Data.DataTable dataTable5 = new System.Data.DataTable();
                            // Same numbering rule as the new branch: keep the typed code when it
                            // is free in this fiscal period, otherwise replace it with maxNumber's
                            // result. The new value is written back to nTextBox2 so the later
                            // messages and the print use it. The old record is left out of the
                            // check, so an edit that keeps its own code keeps that number.
                            dataTable5 = Public.ParamSql.Select("select code from hazineh where code = @p0 and fpCode = @p1 and pk <> @p2", Convert.ToInt64(nTextBox2.SimpleText), PublicVars.fpCode, grid1.Rows.Count > 0 ? Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value) : 0L);
                            // Example: the record with code 25 is edited and keeps 25. The only
                            // match is its own row, which pk <> @p2 excludes, so num2 stays 25. If
                            // the user changes it to 30 and another record already has 30,
                            // maxNumber's result is used instead. When grid1 is empty, pk <> 0
                            // excludes nothing.
                            if (dataTable5.Rows.Count < 1)
                            {
                                num2 = Convert.ToInt64(nTextBox2.SimpleText);
                            }
                            else
                            {
                                nTextBox2.Text = class2.maxNumber("code", "hazineh", PublicVars.fpCode, PublicVars.publicConString).ToString();
                                num2 = Convert.ToInt64(nTextBox2.SimpleText);
                            }

                            string text = string.Empty;
                            // An empty calendar1.Tag means the current clock time is used.
                            // Otherwise the Tag text becomes both the time suffix of Hazineh_date
                            // and Hazineh_time. A null Tag throws on ToString and goes to the
                            // catch.
                            if (calendar1.Tag.ToString() == string.Empty)
                            {
                                text = Class1.GetCurrentTime();
                            }
                            else
                            {
                                text = calendar1.Tag.ToString();
                            }

                            if (radioButton2.Checked)
                            {
                                MainDB.Hazineh.Reset();
                                MainDB.Hazineh.Hazineh_code = num2;
                                MainDB.Hazineh.Hazineh_date = calendar1.GetDate() + " " + text;
                                MainDB.Hazineh.Hazineh_time = text;
                                // Unlike the stored Hazineh_time, the time field takes the current
                                // clock time. PrintA5 in edit mode therefore receives the clock
                                // time, not the time saved with the record.
                                time = Class1.GetCurrentTime();
                                MainDB.Hazineh.Hazineh_fishCode = Convert.ToInt64(nTextBox5.SimpleText);
                                MainDB.Hazineh.Hazineh_fpCode = PublicVars.fpCode;
                                MainDB.Hazineh.Hazineh_price = Convert.ToDouble(nTextBox1.SimpleText);
                                MainDB.Hazineh.Hazineh_description = nTextBox4.Text;
                                MainDB.Hazineh.Hazineh_hazinehPK = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_hazinehName = grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString();
                                MainDB.Hazineh.Hazineh_bardashtPK = Convert.ToInt64(grid3["pk3", grid3.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_bardashtName = grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();
                                MainDB.Hazineh.Hazineh_bedKol = Convert.ToInt64(grid2["kol2", grid2.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_bedMoeen = Convert.ToInt64(grid2["moeen2", grid2.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_bedTafsili1 = Convert.ToInt64(grid2["tafsili1_2", grid2.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_bedTafsili2 = Convert.ToInt64(grid2["tafsili2_2", grid2.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_bedTafsili3 = Convert.ToInt64(grid2["tafsili3_2", grid2.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_bedTafsili4 = Convert.ToInt64(grid2["tafsili4_2", grid2.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_besKol = Convert.ToInt64(grid3["kol3", grid3.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_besMoeen = Convert.ToInt64(grid3["moeen3", grid3.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_besTafsili1 = Convert.ToInt64(grid3["tafsili1_3", grid3.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_besTafsili2 = Convert.ToInt64(grid3["tafsili2_3", grid3.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_besTafsili3 = Convert.ToInt64(grid3["tafsili3_3", grid3.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_besTafsili4 = Convert.ToInt64(grid3["tafsili4_3", grid3.CurrentCell.RowIndex].Value);
                                MainDB.Hazineh.Hazineh_shenavar = Class1.MakeShenavarToString(tShenavar1.GetData());
                                MainDB.Hazineh.Insert(PublicVars.publicConString);

                                MainDB.UsersHistory.Reset();
                                MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                // The history text uses a different fixed prefix from the new
                                // branch. Otherwise it is built the same way.
                                MainDB.UsersHistory.UsersHistory_description = "اصلاح هزینه  " + grid2["name2", grid2.CurrentCell.RowIndex].Value?.ToString() + " " + nTextBox4.Text + " به مبلغ " + nTextBox1.Text;
                                MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                MainDB.UsersHistory.UsersHistory_source = "hazineh";
                                MainDB.UsersHistory.Insert(PublicVars.publicConString);
                            }
                            if (radioButton1.Checked)
                            {
                                System.Data.DataTable dataTable6 = new System.Data.DataTable();
                                dataTable6 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk =  " + customerPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                // There is no early return here when the contact is missing,
                                // because the check at the top of the edit branch already returned
                                // in that case.
                                if (dataTable6.Rows.Count >= 1)
                                {
                                    MainDB.Hazineh.Reset();
                                    MainDB.Hazineh.Hazineh_code = num2;
                                    MainDB.Hazineh.Hazineh_date = calendar1.GetDate() + " " + text;
                                    MainDB.Hazineh.Hazineh_time = text;
                                    time = Class1.GetCurrentTime();
                                    MainDB.Hazineh.Hazineh_fishCode = Convert.ToInt64(nTextBox5.SimpleText);
                                    MainDB.Hazineh.Hazineh_fpCode = PublicVars.fpCode;
                                    MainDB.Hazineh.Hazineh_price = Convert.ToDouble(nTextBox1.SimpleText);
                                    MainDB.Hazineh.Hazineh_description = nTextBox4.Text;
                                    MainDB.Hazineh.Hazineh_hazinehPK = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_hazinehName = grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString();
                                    MainDB.Hazineh.Hazineh_bardashtPK = Convert.ToInt64(grid3["pk3", grid3.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_bardashtName = grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();
                                    MainDB.Hazineh.Hazineh_bedKol = Convert.ToInt64(grid2["kol2", grid2.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_bedMoeen = Convert.ToInt64(grid2["moeen2", grid2.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_bedTafsili1 = Convert.ToInt64(grid2["tafsili1_2", grid2.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_bedTafsili2 = Convert.ToInt64(grid2["tafsili2_2", grid2.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_bedTafsili3 = Convert.ToInt64(grid2["tafsili3_2", grid2.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_bedTafsili4 = Convert.ToInt64(grid2["tafsili4_2", grid2.CurrentCell.RowIndex].Value);
                                    MainDB.Hazineh.Hazineh_besKol = Convert.ToInt64(dataTable6.Rows[0]["kol"]);
                                    MainDB.Hazineh.Hazineh_besMoeen = Convert.ToInt64(dataTable6.Rows[0]["moeen"]);
                                    MainDB.Hazineh.Hazineh_besTafsili1 = Convert.ToInt64(dataTable6.Rows[0]["tafsili1"]);
                                    MainDB.Hazineh.Hazineh_besTafsili2 = Convert.ToInt64(dataTable6.Rows[0]["tafsili2"]);
                                    MainDB.Hazineh.Hazineh_besTafsili3 = Convert.ToInt64(dataTable6.Rows[0]["tafsili3"]);
                                    MainDB.Hazineh.Hazineh_besTafsili4 = Convert.ToInt64(dataTable6.Rows[0]["tafsili4"]);
                                    MainDB.Hazineh.Hazineh_pardakhtPK = pardakhtPK;
                                    MainDB.Hazineh.Hazineh_shenavar = Class1.MakeShenavarToString(tShenavar1.GetData());
                                    MainDB.Hazineh.Insert(PublicVars.publicConString);

                                    MainDB.UsersHistory.Reset();
                                    MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                    MainDB.UsersHistory.UsersHistory_description = "اصلاح هزینه  " + grid2["name2", grid2.CurrentCell.RowIndex].Value?.ToString() + " " + nTextBox4.Text + " به مبلغ " + nTextBox1.Text;
                                    MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                    MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                    MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                    MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                    MainDB.UsersHistory.UsersHistory_source = "hazineh";
                                    MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                }
                            }
                            // The old record and its postings are removed only now that the
                            // replacement is in, so a save that fails above leaves them as they were.
                            if (grid1.Rows.Count > 0)
                            {
                                // grid1's current row still points at the old record. Its postings
                                // and its row are removed by its own pk, so the replacement
                                // inserted above, which has a different pk, is not deleted.
                                SodooreAsnad.DeleteShenavar(Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value), 37, PublicVars.fpCode);
                                SodooreAsnad.Delete(Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value), 37, PublicVars.fpCode);
                                MainAction.PublicIUD("delete from hazineh where pk = " + grid1["pk1", grid1.CurrentCell.RowIndex].Value?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                            }
                            // Edit mode reuses the posting step from the new branch. The old
                            // postings for the deleted record were removed just above under its
                            // own pk, and this loop posts again for every record under the final code.
                            System.Data.DataTable dataTable7 = new System.Data.DataTable();
                            // The lookup uses num2, so a record whose code was changed is reposted
                            // under its new code. Any other record sharing that code in this
                            // fiscal period is reposted too.
                            dataTable7 = MainAction.PublicSelect("select pk from hazineh where code = " + num2.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                            for (int j = 0; j < dataTable7.Rows.Count; j++)
                            {
                                SodooreAsnad.DeleteShenavar(Convert.ToInt64(dataTable7.Rows[j]["pk"]), 37, PublicVars.fpCode);
                                SodooreAsnad.Delete(Convert.ToInt64(dataTable7.Rows[j]["pk"]), 37, PublicVars.fpCode);
                                SodooreAsnad.Hazineh(Convert.ToInt64(dataTable7.Rows[j]["pk"]), tShenavar1.GetData(), PublicVars.fpCode);
                            }
                            // Unlike the new branch, edit mode does not reset price here, shows no
                            // number message and does not click toolStripButton3. price is reset
                            // at the end of the method.
                            status = string.Empty;
                            Class1.SuccessMessage();
                            if (MessageBox.Show("آیا مایل هستید سند هزینه را چاپ کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                PrintA5(true, time);
                            }
                        }
                        // The grid is refreshed after either branch, but only when the date passed
                        // the fiscal period check.
                        grid1_Refresh();
                    }
                }
                else
                {
                    // Reached when the user lacks the hazinehnew right. The only effect is this
                    // message and the resets below.
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // These resets are skipped by every early return and by an exception, because the
                // catch does not repeat them.
                price = 0.0;
                description = string.Empty;
            }
            catch (Exception ex)
            {
                // Only the exception text is shown. status keeps its value, so the user can
                // correct the input and click again in the same mode.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
