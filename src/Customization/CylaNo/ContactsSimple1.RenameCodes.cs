/*
 * Updates the name of one linked account entry for the selected contact, and handles the contacts
 * form's search box, grid keys and a few lookup checks. RenameCodes reads the current grid1 row's
 * kol, moeen and tafsili1 to tafsili4 keys. It picks one of those levels from a definition-codes
 * table, chosen by the settingAshkhas mahiat value and the firstMahiat field. It then writes a
 * name built from textBox1, textBox10 and textBox11 to that level, but only where the stored name
 * still equals firstName. Typing in textBox3 rebuilds the list through list1_Refresh, and grid1's
 * key handlers toggle the tik column and pass focus between textBox3, grid1 and comboBoxEx1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace Customization.CylaNo
{
    public partial class ContactsSimple1 : Form
    {
        /// <summary>
        /// Doubles every single quote so that text can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null input returns null, and the caller's string concatenation
        /// then adds nothing for it.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region Rename codes

        /// <summary>
        /// Renames at most one account-level row: the first of kol, moeen, tafsili1 to tafsili4
        /// whose definition code is 0. The row is matched by its pk and its old name together with
        /// fpCode. If no level has a 0 code, or a lookup returns no rows, nothing is written. Any
        /// exception, including one from a missing contact row or a DBNull code, is shown in a
        /// message box.
        /// </summary>
        private void RenameCodes() //تغییر کد
        {
            try
            {
                DataTable dtFirst = new DataTable();
                // Fetches the six level keys of the contact whose code is in the current grid row.
                // If no contact matches, the later dtFirst.Rows[0] access throws and the catch at
                // the end reports it.
                dtFirst = Public.DBManagement.MainAction.PublicSelect(
                    "select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where code = " +
                    grid1["code", grid1.CurrentCell.RowIndex].Value + " and fpCode = " + Public.PublicVars.fpCode);

                DataTable dt = new DataTable();
                // The settings row decides which definition table applies. Without a settings row
                // the method returns before any update.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from settingAshkhas where fpCode = " +
                                                                 Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                    return;
                // With mahiat 1 the levels are chosen from contactsDefCodes. Mahiat 2 is handled
                // separately below, and any other value changes nothing.
                if (Convert.ToInt64(dt.Rows[0]["mahiat"]) == 1)
                {
                    DataTable dtDef = new DataTable();
                    dtDef = Public.DBManagement.MainAction.PublicSelect(
                        "select * from contactsDefCodes where fpCode = " + Public.PublicVars.fpCode);
                    if (dtDef.Rows.Count < 1)
                        return;
                    // strCode stays empty unless some code is 0. If it stays empty, none of the
                    // update blocks below match.
                    string strCode = string.Empty;
                    // The checks run from tafsili4 up to kol, and each later match overwrites
                    // strCode, so the highest level with a 0 code wins. For example, kol=5,
                    // moeen=7, tafsili1=0, tafsili2=0 ends as "tafsili1". With kol=0 the result is
                    // always "kol".
                    if (Convert.ToInt64(dtDef.Rows[0]["tafsili4"]) == 0)
                        strCode = "tafsili4";
                    if (Convert.ToInt64(dtDef.Rows[0]["tafsili3"]) == 0)
                        strCode = "tafsili3";
                    if (Convert.ToInt64(dtDef.Rows[0]["tafsili2"]) == 0)
                        strCode = "tafsili2";
                    if (Convert.ToInt64(dtDef.Rows[0]["tafsili1"]) == 0)
                        strCode = "tafsili1";
                    if (Convert.ToInt64(dtDef.Rows[0]["moeen"]) == 0)
                        strCode = "moeen";
                    if (Convert.ToInt64(dtDef.Rows[0]["kol"]) == 0)
                        strCode = "kol";
                    // The new name joins the three trimmed boxes with single spaces and trims the
                    // result. So "Ali", "", "" gives "Ali  ", which trims to "Ali". But "Ali", "",
                    // "Co" keeps the double space: "Ali  Co".
                    if (strCode == "tafsili4")
                    {
                        // The update goes through PublicSelect and its result is ignored. The name
                        // = firstName condition means a row whose name no longer equals firstName
                        // is left unchanged.
                        Public.DBManagement.MainAction.PublicSelect("update tafsili4 set name = '" +
                                                                    EscapeSql((textBox1.Text.Trim() + " " + textBox10.Text.Trim() +
                                                                     " " + textBox11.Text.Trim()).Trim()) +
                                                                    "' where pk = " +
                                                                    dtFirst.Rows[0]["tafsili4"] +
                                                                    " and name = '" + EscapeSql(firstName) + "' and fpCode = " +
                                                                    Public.PublicVars.fpCode);
                    }
                    // Same rename on tafsili3, keyed by the contact's tafsili3 pk.
                    if (strCode == "tafsili3")
                    {
                        Public.DBManagement.MainAction.PublicSelect("update tafsili3 set name = '" +
                                                                    EscapeSql((textBox1.Text.Trim() + " " + textBox10.Text.Trim() +
                                                                     " " + textBox11.Text.Trim()).Trim()) +
                                                                    "' where pk = " +
                                                                    dtFirst.Rows[0]["tafsili3"] +
                                                                    " and name = '" + EscapeSql(firstName) + "' and fpCode = " +
                                                                    Public.PublicVars.fpCode);
                    }
                    // Same rename on tafsili2, keyed by the contact's tafsili2 pk.
                    if (strCode == "tafsili2")
                    {
                        Public.DBManagement.MainAction.PublicSelect("update tafsili2 set name = '" +
                                                                    EscapeSql((textBox1.Text.Trim() + " " + textBox10.Text.Trim() +
                                                                     " " + textBox11.Text.Trim()).Trim()) +
                                                                    "' where pk = " +
                                                                    dtFirst.Rows[0]["tafsili2"] +
                                                                    " and name = '" + EscapeSql(firstName) + "' and fpCode = " +
                                                                    Public.PublicVars.fpCode);
                    }
                    // Same rename on tafsili1, keyed by the contact's tafsili1 pk.
                    if (strCode == "tafsili1")
                    {
                        Public.DBManagement.MainAction.PublicSelect("update tafsili1 set name = '" +
                                                                    EscapeSql((textBox1.Text.Trim() + " " + textBox10.Text.Trim() +
                                                                     " " + textBox11.Text.Trim()).Trim()) +
                                                                    "' where pk = " +
                                                                    dtFirst.Rows[0]["tafsili1"] +
                                                                    " and name = '" + EscapeSql(firstName) + "' and fpCode = " +
                                                                    Public.PublicVars.fpCode);
                    }


                    // Same rename on moeen. In this branch firstName is trimmed before matching.
                    // Every other branch matches firstName exactly as stored, so trailing spaces
                    // matter there.
                    if (strCode == "moeen")
                    {
                        Public.DBManagement.MainAction.PublicSelect("update moeen set name = '" +
                                                                    EscapeSql((textBox1.Text.Trim() + " " + textBox10.Text.Trim() +
                                                                     " " + textBox11.Text.Trim()).Trim()) +
                                                                    "' where pk = " +
                                                                    dtFirst.Rows[0]["moeen"] +
                                                                    " and name = '" + EscapeSql(firstName.Trim()) + "' and fpCode = " +
                                                                    Public.PublicVars.fpCode);
                    }
                    // Same rename on kol, keyed by the contact's kol pk.
                    if (strCode == "kol")
                    {
                        Public.DBManagement.MainAction.PublicSelect("update kol set name = '" +
                                                                    EscapeSql((textBox1.Text.Trim() + " " + textBox10.Text.Trim() +
                                                                     " " + textBox11.Text.Trim()).Trim()) +
                                                                    "' where pk = " +
                                                                    dtFirst.Rows[0]["kol"] +
                                                                    " and name = '" + EscapeSql(firstName) + "' and fpCode = " +
                                                                    Public.PublicVars.fpCode);
                    }
                }

                // With mahiat 2, firstMahiat picks the definition table. The value 1 reads
                // asnadDaryaftaniDefCodes and 2 reads asnadPardakhtaniDefCodes; any other value
                // renames nothing.
                if (Convert.ToInt64(dt.Rows[0]["mahiat"]) == 2)//اسناد
                {
                    if (firstMahiat == 1)
                    {
                        var dtDef = new DataTable();
                        // A missing definition row ends the method without changes, just as in the
                        // mahiat 1 branch.
                        dtDef = Public.DBManagement.MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + Public.PublicVars.fpCode);
                        if (dtDef.Rows.Count < 1)
                            return;
                        // Same priority as above: the checks run bottom-up, so the highest level
                        // with a 0 code is the one renamed.
                        string strCode = string.Empty;
                        if (Convert.ToInt64(dtDef.Rows[0]["tafsili4"]) == 0)
                            strCode = "tafsili4";
                        if (Convert.ToInt64(dtDef.Rows[0]["tafsili3"]) == 0)
                            strCode = "tafsili3";
                        if (Convert.ToInt64(dtDef.Rows[0]["tafsili2"]) == 0)
                            strCode = "tafsili2";
                        if (Convert.ToInt64(dtDef.Rows[0]["tafsili1"]) == 0)
                            strCode = "tafsili1";
                        if (Convert.ToInt64(dtDef.Rows[0]["moeen"]) == 0)
                            strCode = "moeen";
                        if (Convert.ToInt64(dtDef.Rows[0]["kol"]) == 0)
                            strCode = "kol";
                        // Each block below repeats the mahiat 1 update for its level, using the
                        // same new-name text and the untrimmed firstName.
                        if (strCode == "tafsili4")
                        {
                            Public.DBManagement.MainAction.PublicSelect("update tafsili4 set name = '" +
                                                                        EscapeSql((textBox1.Text.Trim() + " " +
                                                                         textBox10.Text.Trim() +
                                                                         " " + textBox11.Text.Trim()).Trim()) +
                                                                        "' where pk = " +
                                                                        dtFirst.Rows[0]["tafsili4"] +
                                                                        " and name = '" + EscapeSql(firstName) +
                                                                        "' and fpCode = " + Public.PublicVars.fpCode);
                        }
                        if (strCode == "tafsili3")
                        {
                            Public.DBManagement.MainAction.PublicSelect("update tafsili3 set name = '" +
                                                                        EscapeSql((textBox1.Text.Trim() + " " +
                                                                         textBox10.Text.Trim() +
                                                                         " " + textBox11.Text.Trim()).Trim()) +
                                                                        "' where pk = " +
                                                                        dtFirst.Rows[0]["tafsili3"] +
                                                                        " and name = '" + EscapeSql(firstName) +
                                                                        "' and fpCode = " + Public.PublicVars.fpCode);
                        }
                        if (strCode == "tafsili2")
                        {
                            Public.DBManagement.MainAction.PublicSelect("update tafsili2 set name = '" +
                                                                        EscapeSql((textBox1.Text.Trim() + " " +
                                                                         textBox10.Text.Trim() +
                                                                         " " + textBox11.Text.Trim()).Trim()) +
                                                                        "' where pk = " +
                                                                        dtFirst.Rows[0]["tafsili2"] +
                                                                        " and name = '" + EscapeSql(firstName) +
                                                                        "' and fpCode = " + Public.PublicVars.fpCode);
                        }
                        if (strCode == "tafsili1")
                        {
                            Public.DBManagement.MainAction.PublicSelect("update tafsili1 set name = '" +
                                                                        EscapeSql((textBox1.Text.Trim() + " " +
                                                                         textBox10.Text.Trim() +
                                                                         " " + textBox11.Text.Trim()).Trim()) +
                                                                        "' where pk = " +
                                                                        dtFirst.Rows[0]["tafsili1"] +
                                                                        " and name = '" + EscapeSql(firstName) +
                                                                        "' and fpCode = " + Public.PublicVars.fpCode);
                        }


                        if (strCode == "moeen")
                        {
                            Public.DBManagement.MainAction.PublicSelect("update moeen set name = '" +
                                                                        EscapeSql((textBox1.Text.Trim() + " " +
                                                                         textBox10.Text.Trim() +
                                                                         " " + textBox11.Text.Trim()).Trim()) +
                                                                        "' where pk = " +
                                                                        dtFirst.Rows[0]["moeen"] +
                                                                        " and name = '" + EscapeSql(firstName) +
                                                                        "' and fpCode = " + Public.PublicVars.fpCode);
                        }
                        if (strCode == "kol")
                        {
                            Public.DBManagement.MainAction.PublicSelect("update kol set name = '" +
                                                                        EscapeSql((textBox1.Text.Trim() + " " +
                                                                         textBox10.Text.Trim() +
                                                                         " " + textBox11.Text.Trim()).Trim()) +
                                                                        "' where pk = " +
                                                                        dtFirst.Rows[0]["kol"] +
                                                                        " and name = '" + EscapeSql(firstName) +
                                                                        "' and fpCode = " + Public.PublicVars.fpCode);
                        }
                    }
                    if (firstMahiat == 2)
                    {
                        var dtDef = new DataTable();
                        // Payable-side definitions. The level choice and the updates match the
                        // firstMahiat 1 block exactly.
                        dtDef = Public.DBManagement.MainAction.PublicSelect("select * from asnadPardakhtaniDefCodes where fpCode = " + Public.PublicVars.fpCode);
                        if (dtDef.Rows.Count < 1)
                            return;
                        // As above, strCode stays empty when no code is 0, and then no update
                        // runs.
                        string strCode = string.Empty;
                        if (Convert.ToInt64(dtDef.Rows[0]["tafsili4"]) == 0)
                            strCode = "tafsili4";
                        if (Convert.ToInt64(dtDef.Rows[0]["tafsili3"]) == 0)
                            strCode = "tafsili3";
                        if (Convert.ToInt64(dtDef.Rows[0]["tafsili2"]) == 0)
                            strCode = "tafsili2";
                        if (Convert.ToInt64(dtDef.Rows[0]["tafsili1"]) == 0)
                            strCode = "tafsili1";
                        if (Convert.ToInt64(dtDef.Rows[0]["moeen"]) == 0)
                            strCode = "moeen";
                        if (Convert.ToInt64(dtDef.Rows[0]["kol"]) == 0)
                            strCode = "kol";
                        // Each block renames only the level held in strCode, using the contact's
                        // matching pk from dtFirst.
                        if (strCode == "tafsili4")
                        {
                            Public.DBManagement.MainAction.PublicSelect("update tafsili4 set name = '" +
                                                                        EscapeSql((textBox1.Text.Trim() + " " +
                                                                         textBox10.Text.Trim() +
                                                                         " " + textBox11.Text.Trim()).Trim()) +
                                                                        "' where pk = " +
                                                                        dtFirst.Rows[0]["tafsili4"] +
                                                                        " and name = '" + EscapeSql(firstName) +
                                                                        "' and fpCode = " + Public.PublicVars.fpCode);
                        }
                        if (strCode == "tafsili3")
                        {
                            Public.DBManagement.MainAction.PublicSelect("update tafsili3 set name = '" +
                                                                        EscapeSql((textBox1.Text.Trim() + " " +
                                                                         textBox10.Text.Trim() +
                                                                         " " + textBox11.Text.Trim()).Trim()) +
                                                                        "' where pk = " +
                                                                        dtFirst.Rows[0]["tafsili3"] +
                                                                        " and name = '" + EscapeSql(firstName) +
                                                                        "' and fpCode = " + Public.PublicVars.fpCode);
                        }
                        if (strCode == "tafsili2")
                        {
                            Public.DBManagement.MainAction.PublicSelect("update tafsili2 set name = '" +
                                                                        EscapeSql((textBox1.Text.Trim() + " " +
                                                                         textBox10.Text.Trim() +
                                                                         " " + textBox11.Text.Trim()).Trim()) +
                                                                        "' where pk = " +
                                                                        dtFirst.Rows[0]["tafsili2"] +
                                                                        " and name = '" + EscapeSql(firstName) +
                                                                        "' and fpCode = " + Public.PublicVars.fpCode);
                        }
                        if (strCode == "tafsili1")
                        {
                            Public.DBManagement.MainAction.PublicSelect("update tafsili1 set name = '" +
                                                                        EscapeSql((textBox1.Text.Trim() + " " +
                                                                         textBox10.Text.Trim() +
                                                                         " " + textBox11.Text.Trim()).Trim()) +
                                                                        "' where pk = " +
                                                                        dtFirst.Rows[0]["tafsili1"] +
                                                                        " and name = '" + EscapeSql(firstName) +
                                                                        "' and fpCode = " + Public.PublicVars.fpCode);
                        }


                        if (strCode == "moeen")
                        {
                            Public.DBManagement.MainAction.PublicSelect("update moeen set name = '" +
                                                                        EscapeSql((textBox1.Text.Trim() + " " +
                                                                         textBox10.Text.Trim() +
                                                                         " " + textBox11.Text.Trim()).Trim()) +
                                                                        "' where pk = " +
                                                                        dtFirst.Rows[0]["moeen"] +
                                                                        " and name = '" + EscapeSql(firstName) +
                                                                        "' and fpCode = " + Public.PublicVars.fpCode);
                        }
                        if (strCode == "kol")
                        {
                            Public.DBManagement.MainAction.PublicSelect("update kol set name = '" +
                                                                        EscapeSql((textBox1.Text.Trim() + " " +
                                                                         textBox10.Text.Trim() +
                                                                         " " + textBox11.Text.Trim()).Trim()) +
                                                                        "' where pk = " +
                                                                        dtFirst.Rows[0]["kol"] +
                                                                        " and name = '" + EscapeSql(firstName) +
                                                                        "' and fpCode = " + Public.PublicVars.fpCode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookups or updates ends up here. Updates that already ran
                // before the failure stay in place.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Clears the form's status field, re-enables grid1 and hides this button, so the grid can
        /// be used again.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            status = string.Empty;
            grid1.Enabled = true;
            buttonX2.Visible = false;
        }

        #endregion

        #region Events

        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region textBox

        /// <summary>
        /// Highlights the search box in yellow while it has focus. The Leave handler turns it back
        /// to white.
        /// </summary>
        private void textBox3_Enter(object sender, EventArgs e)
        {
            textBox3.BackColor = Color.Yellow;
        }

        private void textBox3_Leave(object sender, EventArgs e)
        {
            textBox3.BackColor = Color.White;
        }

        /// <summary>
        /// The Down arrow moves focus from the search box into grid1. grid1_KeyDown sends the Up
        /// arrow back from row 0, so the two handlers form a pair.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                grid1.Focus();
        }

        /// <summary>
        /// Runs on every keystroke and reloads the list through list1_Refresh. Every query is
        /// limited to the customer, hazineh, daramad and shoraka types for the current fpCode and
        /// sorted by HAFamily, then HAName.
        /// </summary>
        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty box lists every contact of those types.
                if (textBox3.Text == string.Empty)
                    list1_Refresh("select * from contacts where (type ='customer' or type = 'hazineh' or type = 'daramad' or type = 'shoraka') and fpCode = " + Public.PublicVars.fpCode + " order by HAFamily,HAName");
                else
                {
                    // Numeric text is matched exactly against code, so "12" gives code = 12. The
                    // numeric test runs on the untrimmed text, but the trimmed text is what goes
                    // into the query.
                    if (Public.Class1.IsNumber(textBox3.Text))
                        list1_Refresh("select * from contacts where (code = " + textBox3.Text.Trim() + ") and (type ='customer' or type = 'hazineh' or type = 'daramad' or type = 'shoraka') and fpCode = " + Public.PublicVars.fpCode + " order by HAFamily,HAName");
                    else
                        list1_Refresh("select * from contacts where (haname like('%" + EscapeSql(textBox3.Text.Trim()) + "%') or haFamily like('%" + EscapeSql(textBox3.Text.Trim()) + "%') or haNationalCode like('%" + EscapeSql(textBox3.Text.Trim()) + "%') or hoEqtesadiCode like('%" + EscapeSql(textBox3.Text.Trim()) + "%') or shenasehMelli like('%" + EscapeSql(textBox3.Text.Trim()) + "%') or haMobile like('%" + EscapeSql(textBox3.Text.Trim()) + "%') or haWorkTel like('%" + EscapeSql(textBox3.Text.Trim()) + "%') or haHomeTel like('%" + EscapeSql(textBox3.Text.Trim()) + "%') or honame like('%" + EscapeSql(textBox3.Text.Trim()) + "%') or rabet like('%" + EscapeSql(textBox3.Text.Trim()) + "%') ) and (type ='customer' or type = 'hazineh' or type = 'daramad' or type = 'shoraka') and fpCode = " + Public.PublicVars.fpCode + " order by HAFamily,HAName");
                }
            }
            catch (Exception ex)
            {
                // A failing query shows its message, and the list keeps whatever list1_Refresh
                // last left in it.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Grids

        /// <summary>
        /// Handles Space, Enter and Up in grid1. Each key is checked in its own if, and any
        /// exception is shown in a message box.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Space toggles the tik checkbox of the current row and then moves the current
                // cell along.
                if (e.KeyCode == Keys.Space)
                {
                    try
                    {
                        if (grid1.Rows.Count > 0)
                        {
                            // A null or false tik becomes true, and true becomes false, since
                            // Convert.ToBoolean reads null as false.
                            if (!Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value))
                                grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                            else
                                grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
                            try
                            {
                                // On the last row the cell moves to column 2 of that same row.
                                // Otherwise it moves to column 1 of the next row, so repeated
                                // Space presses tick rows downward.
                                if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                                {
                                    grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
                                }
                            }
                            catch { }
                        }
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                // Enter repositions the current cell on the name column and then hands focus to
                // comboBoxEx1.
                if (e.KeyCode == Keys.Enter)
                {
                    // On row 0, firstLine is set and the cell goes to row 0's name column.
                    if (grid1.CurrentCell.RowIndex == 0)
                    {
                        firstLine = true;
                        grid1.CurrentCell = grid1["name", 0];
                    }
                    else
                    {
                        // On any middle row the cell moves one row up, for example from row 4 to
                        // row 3. On the last row the current cell is left where it is.
                        if (grid1.CurrentCell.RowIndex != grid1.Rows.Count - 1)
                            grid1.CurrentCell = grid1["name", grid1.CurrentCell.RowIndex - 1];
                    }
                    comboBoxEx1.Focus();
                }
                // Up on row 0 returns focus to the search box textBox3. On lower rows the grid
                // handles Up itself.
                if (e.KeyCode == Keys.Up)
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (grid1.CurrentCell.RowIndex == 0)
                        {
                            textBox3.Focus();                        
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Also catches a null CurrentCell, which can happen when Enter is pressed on an
                // empty grid.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Accessibilities

        /// <summary>
        /// Returns true when no factorHeader row references this customer key under the current
        /// fpCode, and false when at least one does. So true means the key is unused there. Every
        /// matching row is fetched only to count them.
        /// </summary>
        public static bool CheckFactor(long PK) //آیا این شخص در فاکتور مورد نظر دیده شده یا نه
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select customerPK from factorHeader where customerPK = " + PK + " and fpCode = " + Public.PublicVars.fpCode);
            if (dt.Rows.Count < 1)
                return true;
            return false;
        }
        /// <summary>
        /// Same test against carreception: true means no car reception row uses this customer key
        /// for the current fpCode.
        /// </summary>
        public static bool CheckCarReception(long customerPK)//بررسی اینکه آیا شخصی در پذیرش خودرو استفاده شده است یا خیر
        {
            DataTable dt = new DataTable();
            dt =
                Public.DBManagement.MainAction.PublicSelect(
                    "select customerPK from carreception where customerPK = " + customerPK +
                    " and fpCode = " + Public.PublicVars.fpCode);
            return dt.Rows.Count < 1;
        }
        #endregion

        /// <summary>
        /// After each key is released, grid1_Select runs, so it sees the row the KeyDown handler
        /// has just moved to.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            grid1_Select();
        }

        /// <summary>
        /// Opens a factor form for the current grid4 row's pk4, passing the type string
        /// "pishfactorforoosh". It does nothing when grid4 has no rows.
        /// </summary>
        private void Grid4_Select()
        {
            if (grid4.Rows.Count > 0)
            {
                var newFactor = new MainFormFactor(Convert.ToInt64(grid4["pk4", grid4.CurrentCell.RowIndex].Value), "pishfactorforoosh");
                // ShowDialog is modal, so this form waits until the factor form is closed.
                newFactor.ShowDialog();
            }
        }
    }
}
