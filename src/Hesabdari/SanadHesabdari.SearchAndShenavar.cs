/*
 * Lists the form's accounting documents (SHHeader rows of the current fiscal period, joined to
 * SanadType) in grid2 and finds a single document by its code or its mabna value. It also fills in
 * the form's grid1 lines: it copies a description down from the line above, and it gathers the
 * contacts, bank1 and evbera records whose ledger levels match a line. The handlers share the
 * form's query field, status string and shenavarTbl table. Every listing handler writes query and
 * then passes it to grid2_Refresh, so the grid and the field always describe the same listing. The
 * Shenavar path runs SetShenavarElements, opens the Shenavar dialog on shenavarTbl, and then
 * writes the table's pks into each line's shenavarText.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;
using Public.DBManagement;

namespace Hesabdari
{
    public partial class SanadHesabdari : Form
    {
        #region نمایش عناوین اسناد
        /// <summary>
        /// Lists only the documents whose SHHeader.type equals the code fixed in the WHERE clause.
        /// The sibling menu handlers work the same way and differ only in that code.
        /// </summary>
        private void پرداختکالایامانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // sanadCode is an alias of SHHeader.code; buttonX4_Click reads a column of that name.
            // PublicVars.fpCode limits the list to the current fiscal period.
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                              "SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode," +
                              "SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name " +
                              "FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type " +
                              "WHERE (SHHeader.fpCode = " + PublicVars.fpCode + ") and shheader.type = 38 ORDER BY SHHeader.code, SHHeader.date";

            // The text stays in the query field after the refresh, so a later search with neither
            // radio button checked runs this listing again.
            grid2_Refresh(query);
        }

        /// <summary>
        /// Same listing, with only the type code changed; it overwrites the previous query.
        /// </summary>
        private void سندافتتاحیهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                                       "SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode," +
                                       "SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name " +
                                       "FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type " +
                                       "WHERE (SHHeader.fpCode = " + PublicVars.fpCode + ") and shheader.type = 41 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void واریزسودبانکیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                                       "SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode," +
                                       "SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name " +
                                       "FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type " +
                                       "WHERE (SHHeader.fpCode = " + PublicVars.fpCode + ") and shheader.type = 45 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void هزینهحملرویکلفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                                       "SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode," +
                                       "SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name " +
                                       "FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type " +
                                       "WHERE (SHHeader.fpCode = " + PublicVars.fpCode + ") and shheader.type = 46 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void هزینهسرویسرویکلفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                                       "SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode," +
                                       "SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name " +
                                       "FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type " +
                                       "WHERE (SHHeader.fpCode = " + PublicVars.fpCode + ") and shheader.type = 47 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        #endregion

        #region رویداد کنترل جستجو
        /// <summary>
        /// textBox2 is yellow while it has focus and turns white again on Leave.
        /// </summary>
        private void textBox2_Enter(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.Yellow;
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.White;
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus to buttonX4. The search runs from that button's Click event,
            // not from this key.
            if (e.KeyCode == Keys.Enter)
            {
                buttonX4.Focus();
            }
        }

        /// <summary>
        /// Searches the current fiscal period for one document, by code (radioButton1) or by mabna
        /// (radioButton2). On a match it loads the first result and puts the form into edit mode.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            try
            {
                long searchValue;
                // Parsing to long means only an integer is put into the SQL text. For example, "
                // 125 " becomes 125, while "12a" fails and goes no further.
                if (!long.TryParse(textBox2.Text.Trim(), out searchValue))
                {
                    // Shows the same message as a search that finds nothing. The return leaves
                    // query and grid2 as they were.
                    MessageBox.Show("سندی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // The two radio tests are separate ifs. If neither button is checked, query keeps
                // whatever the last listing or search stored, and grid2_Refresh below runs that
                // again.
                if (radioButton1.Checked == true)
                {
                    query = "SELECT SanadType.name AS typeName,shheader.code as sanadCode,mabna, SHHeader.pk, SHHeader.code, " +
                                      "SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode," +
                                      "SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name " +
                                      "FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type " +
                                      "WHERE (SHHeader.fpCode = " + PublicVars.fpCode + ") and shheader.code = " + searchValue + " ORDER BY SHHeader.code, SHHeader.date";
                    // nTextBox1 gets the typed code before the grid shows whether the code exists,
                    // so it is set even when the search then reports no document.
                    nTextBox1.Text = textBox2.Text.Trim();
                }

                // A mabna search first runs the query here only to find which document code to
                // show in nTextBox1.
                if (radioButton2.Checked == true)
                {
                    query = "SELECT SanadType.name AS typeName,shheader.code as sanadCode,mabna, SHHeader.pk, SHHeader.code, " +
                                      "SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode," +
                                      "SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name " +
                                      "FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type " +
                                      "WHERE (SHHeader.fpCode = " + PublicVars.fpCode + ") and shheader.mabna = " + searchValue + " ORDER BY SHHeader.code, SHHeader.date";

                    DataTable tbl = new DataTable();
                    // The first row is the lowest code, because of ORDER BY SHHeader.code. For
                    // example, mabna 500 matching codes 12 and 7 puts "7" in nTextBox1.
                    tbl = MainAction.PublicSelect(query);
                    // With no match, nTextBox1 keeps its earlier text; the empty grid below then
                    // shows the not-found message.
                    if (tbl.Rows.Count < 1)
                    {
                    }
                    else
                    {
                        nTextBox1.Text = tbl.Rows[0]["sanadCode"].ToString();
                    }
                    tbl.Dispose();
                }
                // The same query runs a second time, this time to fill grid2.
                grid2_Refresh(query);
                if (grid2.Rows.Count > 0)
                {
                    // Column index 1 of row 0 becomes the current cell, so the first result is the
                    // current row when getInfo is called.
                    grid2.CurrentCell = grid2[1, 0];
                    getInfo();
                    buttonX3.Visible = false;
                    grid2.Enabled = true;
                    // With status "edit", the radio buttons' Enter handlers no longer send focus
                    // to grid1.
                    status = "edit";
                }
                else
                {
                    MessageBox.Show("سندی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the queries or from getInfo, is shown as its raw message.
                // Steps that already ran before it, such as the text in nTextBox1, are not undone.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter on either radio button moves focus to textBox2, so the keyboard path runs radio
        /// button, textBox2, buttonX4.
        /// </summary>
        private void radioButton1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox2.Focus();
            }
        }

        private void radioButton2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox2.Focus();
            }
        }

        /// <summary>
        /// Enter in calendar2 moves focus to grid1.
        /// </summary>
        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                grid1.Focus();
            }
        }
        /// <summary>
        /// While status is "new", focus that reaches this radio button is passed straight to grid1,
        /// so the search controls cannot keep focus during entry.
        /// </summary>
        private void radioButton1_Enter(object sender, EventArgs e)
        {
            if (status == "new")
            {
                grid1.Focus();
            }
        }

        private void radioButton2_Enter(object sender, EventArgs e)
        {
            if (status == "new")
            {
                grid1.Focus();
            }
        }
        #endregion

        #region رویداد ایجاد سند مشابه
        /// <summary>
        /// Opens CopyArticle modally. The call returns only when the dialog closes.
        /// </summary>
        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            CopyArticle CA = new CopyArticle();
            CA.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            CA.Dispose();
        }
        #endregion

        #region جستجوی پیشرفته
        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            // The form-name string is the only data passed to the search dialog. Nothing is read
            // back from it here.
            SHSearch SH = new SHSearch("SanadHesabdari");
            SH.ShowDialog();
            SH.Dispose();
        }
        #endregion

        #region حالت ویرایش یک گزارش
        /// <summary>
        /// Runs on every value change in grid1. It marks the current row as edited and lets a
        /// single space in the description stand for "same as the line above". It works from
        /// grid1.CurrentCell, not from e.
        /// </summary>
        private void grid1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // When no cell is current, nothing happens.
                if (grid1.CurrentCell != null)
                {

                    // The flag is set before the description copy, so the row stays flagged even
                    // if reading the row above throws, for example on a null description, which
                    // the catch ends quietly.
                    // Mono raises CellValueChanged again for a value equal to the one held (.NET does
                    // not), and keeps no value set in the new row (which no save reads): either set the
                    // flag over and over without end.
                    if (!grid1.Rows[grid1.CurrentCell.RowIndex].IsNewRow && !Equals(grid1["edit", grid1.CurrentCell.RowIndex].Value, 1))
                        grid1["edit", grid1.CurrentCell.RowIndex].Value = 1;

                    // Row 0 has no line above it to copy from.
                    if (grid1.CurrentCell.RowIndex != 0)
                    {
                        // The line above must have a non-empty description, otherwise this line is
                        // left as it is.
                        if (grid1["description", grid1.CurrentCell.RowIndex - 1].Value.ToString() != string.Empty)
                        {
                            if (grid1["description", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                // Only a description of exactly one space triggers the copy; "" or
                                // two spaces do not.
                                if (grid1["description", grid1.CurrentCell.RowIndex].Value.ToString() == " ")
                                {
                                    // Setting Value raises this event again. On that second pass
                                    // the description is no longer " ", so the copy does not
                                    // repeat. For example, " " under "rent" becomes "rent" once
                                    // and stays.
                                    grid1["description", grid1.CurrentCell.RowIndex].Value = grid1["description", grid1.CurrentCell.RowIndex - 1].Value.ToString();
                                }
                            }
                        }
                    }
                }

            }
            catch
            {
            }
        }
        #endregion

        #region نمایش عناوین اسناد
        /// <summary>
        /// Same listing pattern with another fixed type code; grid2 shows only those documents.
        /// </summary>
        private void اسنادهزینهخزانهداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                          "SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode," +
                          "SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name " +
                          "FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type " +
                          "WHERE (SHHeader.fpCode = " + PublicVars.fpCode + ") and shheader.type = 37 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        /// <summary>
        /// Same listing pattern again, with its own fixed type code.
        /// </summary>
        private void اسنادهزینهضایعاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,SHHeader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                                      "SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode," +
                                      "SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name " +
                                      "FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type " +
                                      "WHERE (SHHeader.fpCode = " + PublicVars.fpCode + ") and shheader.type = 55 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        #region تعیین شناوراها
        /// <summary>
        /// Fills shenavarText of one grid line with the pk of every contacts, bank1 and evbera
        /// record of the current fiscal period whose six ledger levels equal the line's. The three
        /// tables are loaded again on each call.
        /// </summary>
        private void SetShenavarElementsRow(int rowIndex) {
            try
            {
                // The three tables created here are replaced by the results of the selects below.
                DataTable atbl = new DataTable();

                DataTable btbl = new DataTable();

                DataTable cbtl = new DataTable();

                MainAction ma = new MainAction();

                // These are the contacts, bank1 and evbera rows of the current fiscal period, each
                // with its six ledger levels and pk. They are matched against the line below.
                atbl = ma.PublicSelectThread("select haname,hafamily,honame,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,pk from contacts where fpCode =" + PublicVars.fpCode, PublicVars.publicConString);

                btbl = ma.PublicSelectThread("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,pk from bank1 where fpCode =" + PublicVars.fpCode, PublicVars.publicConString);

                cbtl = ma.PublicSelectThread("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,pk from evbera where fpCode =" + PublicVars.fpCode, PublicVars.publicConString);

                Class1 c = new Class1();

                // The three groups are passed through UnTikaShenavarGroupItems before the kol
                // check. This happens even when the line has no kol and gets nothing added.
                shenavarTbl = c.UnTikaShenavarGroupItems(shenavarTbl, Class1.ShenavarGroups.ashkhas);

                shenavarTbl = c.UnTikaShenavarGroupItems(shenavarTbl, Class1.ShenavarGroups.evbera);

                shenavarTbl = c.UnTikaShenavarGroupItems(shenavarTbl, Class1.ShenavarGroups.bank);

                // A line without a kol Tag, or with an empty one, is left untouched.
                if (grid1["kol", rowIndex].Tag != null)
                {
                    if (grid1["kol", rowIndex].Tag.ToString()!=string.Empty)
                    {
                        // For each level, the null test has to come first: it makes Tag non-null,
                        // so the empty test's ToString cannot throw.
                        if (grid1["moeen", rowIndex].Tag == null)
                        {
                            grid1["moeen", rowIndex].Tag = "0";
                            // Value is set along with Tag so the grid shows the 0 the matching
                            // will use. For example, kol "3" with an empty moeen is compared as
                            // 3/0/0/0/0/0.
                            grid1["moeen", rowIndex].Value = "0";
                        }
                        if (grid1["moeen", rowIndex].Tag.ToString() == string.Empty)
                        {
                            grid1["moeen", rowIndex].Tag = "0";
                            grid1["moeen", rowIndex].Value = "0";
                        }
                        if (grid1["tafsili1", rowIndex].Tag == null)
                        {
                            grid1["tafsili1", rowIndex].Tag = "0";
                            grid1["tafsili1", rowIndex].Value = "0";
                        }
                        if (grid1["tafsili1", rowIndex].Tag.ToString() == string.Empty)
                        {
                            grid1["tafsili1", rowIndex].Tag = "0";
                            grid1["tafsili1", rowIndex].Value = "0";
                        }
                        if (grid1["tafsili2", rowIndex].Tag == null)
                        {
                            grid1["tafsili2", rowIndex].Tag = "0";
                            grid1["tafsili2", rowIndex].Value = "0";
                        }
                        if (grid1["tafsili2", rowIndex].Tag.ToString() == string.Empty)
                        {
                            grid1["tafsili2", rowIndex].Tag = "0";
                            grid1["tafsili2", rowIndex].Value = "0";
                        }

                        if (grid1["tafsili3", rowIndex].Tag == null)
                        {
                            grid1["tafsili3", rowIndex].Tag = "0";
                            grid1["tafsili3", rowIndex].Value = "0";
                        }
                        if (grid1["tafsili3", rowIndex].Tag.ToString() == string.Empty)
                        {
                            grid1["tafsili3", rowIndex].Tag = "0";
                            grid1["tafsili3", rowIndex].Value = "0";
                        }
                        if (grid1["tafsili4", rowIndex].Tag == null)
                        {
                            grid1["tafsili4", rowIndex].Tag = "0";
                            grid1["tafsili4", rowIndex].Value = "0";
                        }
                        if (grid1["tafsili4", rowIndex].Tag.ToString() == string.Empty)
                        {
                            grid1["tafsili4", rowIndex].Tag = "0";
                            grid1["tafsili4", rowIndex].Value = "0";
                        }


                        // Matching compares the Tags as text with each column's ToString(). A
                        // record counts only when all six levels are equal.
                        for (int k = 0; k < atbl.Rows.Count; k++)
                        {
                            if (grid1["kol", rowIndex].Tag.ToString() == atbl.Rows[k]["kol"].ToString() && grid1["moeen", rowIndex].Tag.ToString() == atbl.Rows[k]["moeen"].ToString() &&
                                grid1["tafsili1", rowIndex].Tag.ToString() == atbl.Rows[k]["tafsili1"].ToString() && grid1["tafsili2", rowIndex].Tag.ToString() == atbl.Rows[k]["tafsili2"].ToString() &&
                                grid1["tafsili3", rowIndex].Tag.ToString() == atbl.Rows[k]["tafsili3"].ToString() && grid1["tafsili4", rowIndex].Tag.ToString() == atbl.Rows[k]["tafsili4"].ToString())
                            {
                                // A null shenavarText starts from "". Each further match is
                                // appended to the text built so far.
                                if (grid1["shenavarText", rowIndex].Value != null)
                                {
                                    grid1["shenavarText", rowIndex].Value = c.AddanItemtoShenavarString(grid1["shenavarText", rowIndex].Value.ToString(), Class1.ShenavarGroups.ashkhas, atbl.Rows[k]["pk"].ToString(), "");
                                }
                                else
                                {
                                    grid1["shenavarText", rowIndex].Value = c.AddanItemtoShenavarString("", Class1.ShenavarGroups.ashkhas, atbl.Rows[k]["pk"].ToString(), "");
                                }
                            }
                        }

                        // bank1 matches are added after every contacts match, and evbera matches
                        // after those.
                        for (int k = 0; k < btbl.Rows.Count; k++)
                        {
                            if (grid1["kol", rowIndex].Tag.ToString() == btbl.Rows[k]["kol"].ToString() && grid1["moeen", rowIndex].Tag.ToString() == btbl.Rows[k]["moeen"].ToString() &&
                                grid1["tafsili1", rowIndex].Tag.ToString() == btbl.Rows[k]["tafsili1"].ToString() && grid1["tafsili2", rowIndex].Tag.ToString() == btbl.Rows[k]["tafsili2"].ToString() &&
                                grid1["tafsili3", rowIndex].Tag.ToString() == btbl.Rows[k]["tafsili3"].ToString() && grid1["tafsili4", rowIndex].Tag.ToString() == btbl.Rows[k]["tafsili4"].ToString())
                            {
                                if (grid1["shenavarText", rowIndex].Value != null)
                                {
                                    grid1["shenavarText", rowIndex].Value = c.AddanItemtoShenavarString(grid1["shenavarText", rowIndex].Value.ToString(), Class1.ShenavarGroups.bank, btbl.Rows[k]["pk"].ToString(), "");
                                }
                                else
                                {
                                    grid1["shenavarText", rowIndex].Value = c.AddanItemtoShenavarString("", Class1.ShenavarGroups.bank, btbl.Rows[k]["pk"].ToString(), "");
                                }
                            }
                        }

                        for (int k = 0; k < cbtl.Rows.Count; k++)
                        {
                            if (grid1["kol", rowIndex].Tag.ToString() == cbtl.Rows[k]["kol"].ToString() && grid1["moeen", rowIndex].Tag.ToString() == cbtl.Rows[k]["moeen"].ToString() &&
                                grid1["tafsili1", rowIndex].Tag.ToString() == cbtl.Rows[k]["tafsili1"].ToString() && grid1["tafsili2", rowIndex].Tag.ToString() == cbtl.Rows[k]["tafsili2"].ToString() &&
                                grid1["tafsili3", rowIndex].Tag.ToString() == cbtl.Rows[k]["tafsili3"].ToString() && grid1["tafsili4", rowIndex].Tag.ToString() == cbtl.Rows[k]["tafsili4"].ToString())
                            {
                                if (grid1["shenavarText", rowIndex].Value != null)
                                {
                                    grid1["shenavarText", rowIndex].Value = c.AddanItemtoShenavarString(grid1["shenavarText", rowIndex].Value.ToString(), Class1.ShenavarGroups.evbera, cbtl.Rows[k]["pk"].ToString(), "");
                                }
                                else
                                {
                                    grid1["shenavarText", rowIndex].Value = c.AddanItemtoShenavarString("", Class1.ShenavarGroups.evbera, cbtl.Rows[k]["pk"].ToString(), "");
                                }
                            }
                        }
                    }
                }
                // The tables are disposed only when the method gets this far. An exception jumps
                // to the catch before this point.
                atbl.Dispose();
                btbl.Dispose();
                cbtl.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception ends the method with a message box. The pks appended before it
                // stay in shenavarText.
                MessageBox.Show(ex.Message);
                return;
            }
        }

        /// <summary>
        /// For all lines, collects the contacts, bank1 and evbera records whose ledger levels equal
        /// a line's, and adds them with display names to shenavarTbl for the Shenavar dialog.
        /// </summary>
        private void SetShenavarElements()
        {
            // test counts the grid rows already visited, so the error message can name the row
            // being scanned.
            int test = 0;
            try
            {
                DataTable atbl = new DataTable();

                DataTable btbl = new DataTable();

                DataTable cbtl = new DataTable();

                MainAction ma = new MainAction();

                atbl = ma.PublicSelectThread("select haname,hafamily,honame,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,pk from contacts where fpCode =" + PublicVars.fpCode, PublicVars.publicConString);

                btbl = ma.PublicSelectThread("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,pk from bank1 where fpCode =" + PublicVars.fpCode, PublicVars.publicConString);

                cbtl = ma.PublicSelectThread("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,pk from evbera where fpCode =" + PublicVars.fpCode, PublicVars.publicConString);

                Class1 c = new Class1();

                // Only the ashkhas, evbera and bank groups are cleared before the scan, so those
                // three end up holding just the records matched by the current lines. Other groups
                // are not passed to UnTikaShenavarGroupItems here.
                shenavarTbl = c.UnTikaShenavarGroupItems(shenavarTbl, Class1.ShenavarGroups.ashkhas);

                shenavarTbl = c.UnTikaShenavarGroupItems(shenavarTbl, Class1.ShenavarGroups.evbera);

                shenavarTbl = c.UnTikaShenavarGroupItems(shenavarTbl, Class1.ShenavarGroups.bank);
                // Unlike SetShenavarElementsRow, the Tags are not filled with "0" here. A row with
                // a null level Tag throws at ToString and ends the whole scan.
                foreach (DataGridViewRow row in grid1.Rows)
                {
                    test++;
                    // The last row of grid1.Rows is skipped. toolStripButton30_Click also stops
                    // its loop at Count - 1.
                    if (test != grid1.Rows.Count)
                    {

                        for (int k = 0; k < atbl.Rows.Count; k++)
                        {
                            if (row.Cells["kol"].Tag.ToString() == atbl.Rows[k]["kol"].ToString() && row.Cells["moeen"].Tag.ToString() == atbl.Rows[k]["moeen"].ToString() &&
                                row.Cells["tafsili1"].Tag.ToString() == atbl.Rows[k]["tafsili1"].ToString() && row.Cells["tafsili2"].Tag.ToString() == atbl.Rows[k]["tafsili2"].ToString() &&
                                row.Cells["tafsili3"].Tag.ToString() == atbl.Rows[k]["tafsili3"].ToString() && row.Cells["tafsili4"].Tag.ToString() == atbl.Rows[k]["tafsili4"].ToString())
                            {
                                // The display name is haname, hafamily and honame joined by spaces
                                // and then trimmed. For example, "Ali", "", "" gives "Ali", but
                                // "A", "", "C" keeps the inner double space as "A  C". haFamily
                                // still finds the selected hafamily column because DataTable falls
                                // back to a case-insensitive column match.
                                shenavarTbl = c.AddanItemToShenavar(shenavarTbl, Class1.ShenavarGroups.ashkhas, (atbl.Rows[k]["haname"] + " " + atbl.Rows[k]["haFamily"] + " " + atbl.Rows[k]["honame"]).Trim(), Convert.ToInt64(atbl.Rows[k]["pk"]));
                            }
                        }
                        for (int k = 0; k < btbl.Rows.Count; k++)
                        {
                            if (row.Cells["kol"].Tag.ToString() == btbl.Rows[k]["kol"].ToString() && row.Cells["moeen"].Tag.ToString() == btbl.Rows[k]["moeen"].ToString() &&
                                row.Cells["tafsili1"].Tag.ToString() == btbl.Rows[k]["tafsili1"].ToString() && row.Cells["tafsili2"].Tag.ToString() == btbl.Rows[k]["tafsili2"].ToString() &&
                                row.Cells["tafsili3"].Tag.ToString() == btbl.Rows[k]["tafsili3"].ToString() && row.Cells["tafsili4"].Tag.ToString() == btbl.Rows[k]["tafsili4"].ToString())
                            {
                                // bank1 and evbera records are named by their trimmed name column
                                // alone. A DBNull pk makes Convert.ToInt64 throw.
                                shenavarTbl = c.AddanItemToShenavar(shenavarTbl, Class1.ShenavarGroups.bank, btbl.Rows[k]["name"].ToString().Trim(), Convert.ToInt64(btbl.Rows[k]["pk"]));
                            }
                        }
                        for (int k = 0; k < cbtl.Rows.Count; k++)
                        {
                            if (row.Cells["kol"].Tag.ToString() == cbtl.Rows[k]["kol"].ToString() && row.Cells["moeen"].Tag.ToString() == cbtl.Rows[k]["moeen"].ToString() &&
                                row.Cells["tafsili1"].Tag.ToString() == cbtl.Rows[k]["tafsili1"].ToString() && row.Cells["tafsili2"].Tag.ToString() == cbtl.Rows[k]["tafsili2"].ToString() &&
                                row.Cells["tafsili3"].Tag.ToString() == cbtl.Rows[k]["tafsili3"].ToString() && row.Cells["tafsili4"].Tag.ToString() == cbtl.Rows[k]["tafsili4"].ToString())
                            {
                                // A record that matches several lines is passed to
                                // AddanItemToShenavar once for each matching line.
                                shenavarTbl = c.AddanItemToShenavar(shenavarTbl, Class1.ShenavarGroups.evbera, cbtl.Rows[k]["name"].ToString().Trim(), Convert.ToInt64(cbtl.Rows[k]["pk"]));
                            }
                        }
                    }
                }
                atbl.Dispose();
                btbl.Dispose();
                cbtl.Dispose();
            }
            catch (Exception ex)
            {
                // The message ends with the 1-based number of the row that failed. For example, a
                // null Tag on the third row gives "... | 3".
                MessageBox.Show(ex.Message + " | " + test.ToString());
                return;
            }
        }

        #endregion

        #region ثبت شناوراها
        /// <summary>
        /// Collects the records that match the lines, lets the user work with them in the Shenavar
        /// dialog, then writes the result back into every line's shenavarText and flags each line
        /// as edited.
        /// </summary>
        private void toolStripButton30_Click(object sender, EventArgs e)
        {
            try
            {
                Class1 c = new Class1();

                // SetShenavarElements catches its own exceptions, so the dialog still opens after
                // a failed scan, showing whatever shenavarTbl held by then.
                SetShenavarElements();

                // The same shenavarTbl instance is handed to the dialog, and the loop below reads
                // that table after the dialog closes.
                Shenavar sh = new Shenavar(shenavarTbl, "SanadHesabdari");
                sh.ShowDialog();
                sh.Dispose();

                // Count - 1 leaves out the last row, as in SetShenavarElements. A null
                // shenavarText on any line throws at ToString and stops the loop at that line.
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    // Every shenavarTbl entry is appended to every line, whichever line it was
                    // matched from.
                    for (int j = 0; j < shenavarTbl.Rows.Count; j++)
                    {
                        // ashkhas, bank, evbera, anbar and project are compared case-sensitively,
                        // while costCenter and daramadCenter ignore case.
                        if (shenavarTbl.Rows[j]["group"].ToString() == Class1.ShenavarGroups.ashkhas.ToString())
                        {
                            grid1["shenavarText", i].Value = c.AddanItemtoShenavarString(grid1["shenavarText", i].Value.ToString(), Class1.ShenavarGroups.ashkhas, shenavarTbl.Rows[j]["pk"].ToString(), "");
                        }
                        else if (shenavarTbl.Rows[j]["group"].ToString() == Class1.ShenavarGroups.bank.ToString())
                        {
                            grid1["shenavarText", i].Value = c.AddanItemtoShenavarString(grid1["shenavarText", i].Value.ToString(), Class1.ShenavarGroups.bank, shenavarTbl.Rows[j]["pk"].ToString(), "");
                        }
                        else if (shenavarTbl.Rows[j]["group"].ToString() == Class1.ShenavarGroups.evbera.ToString())
                        {
                            grid1["shenavarText", i].Value = c.AddanItemtoShenavarString(grid1["shenavarText", i].Value.ToString(), Class1.ShenavarGroups.evbera, shenavarTbl.Rows[j]["pk"].ToString(), "");
                        }
                        else if (shenavarTbl.Rows[j]["group"].ToString() == Class1.ShenavarGroups.anbar.ToString())
                        {
                            grid1["shenavarText", i].Value = c.AddanItemtoShenavarString(grid1["shenavarText", i].Value.ToString(), Class1.ShenavarGroups.anbar, shenavarTbl.Rows[j]["pk"].ToString(), "");
                        }
                        else if (shenavarTbl.Rows[j]["group"].ToString() == Class1.ShenavarGroups.project.ToString())
                        {
                            grid1["shenavarText", i].Value = c.AddanItemtoShenavarString(grid1["shenavarText", i].Value.ToString(), Class1.ShenavarGroups.project, shenavarTbl.Rows[j]["pk"].ToString(), "");
                        }
                        else if (shenavarTbl.Rows[j]["group"].ToString().ToLower() == Class1.ShenavarGroups.costCenter.ToString().ToLower())
                        {
                            grid1["shenavarText", i].Value = c.AddanItemtoShenavarString(grid1["shenavarText", i].Value.ToString(), Class1.ShenavarGroups.costCenter, shenavarTbl.Rows[j]["pk"].ToString(), "");
                        }
                        else if (shenavarTbl.Rows[j]["group"].ToString().ToLower() == Class1.ShenavarGroups.daramadCenter.ToString().ToLower())
                        {
                            grid1["shenavarText", i].Value = c.AddanItemtoShenavarString(grid1["shenavarText", i].Value.ToString(), Class1.ShenavarGroups.daramadCenter, shenavarTbl.Rows[j]["pk"].ToString(), "");
                        }
                        else
                        {
                            // A group name that matches none of the tests above is still added
                            // under daramadCenter, with the raw group text as the last argument.
                            grid1["shenavarText", i].Value = c.AddanItemtoShenavarString(grid1["shenavarText", i].Value.ToString(), Class1.ShenavarGroups.daramadCenter, shenavarTbl.Rows[j]["pk"].ToString(), shenavarTbl.Rows[j]["group"].ToString());
                        }
                    }
                    // The string "1" is written here. grid1_CellValueChanged compares the flag
                    // with the integer 1, so it sets the flag again on the next change to that
                    // row.
                    grid1["edit", i].Value = "1";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Besides the fixed type code, this listing keeps only documents whose status is at or
        /// below shLevel. For example, shLevel 2 shows statuses 0, 1 and 2.
        /// </summary>
        private void ثبتسریعحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // shLevel is put into the SQL text as it stands, the same way fpCode is.
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                                     "SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode," +
                                     "SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name " +
                                     "FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type " +
                                     "WHERE (SHHeader.fpCode = " + PublicVars.fpCode + ") and shheader.status <= " + shLevel + " and shheader.type = 57 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
    }
}
