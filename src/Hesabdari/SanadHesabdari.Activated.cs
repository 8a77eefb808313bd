/*
 * Applies pending requests that other code leaves in this form's fields, each time the form is
 * activated. A request can be one voucher key, one voucher code, a list of keys, a search result,
 * or an account picked for one level of the current grid1 row. Each request reloads grid2 through
 * grid2_Refresh and loads the selected voucher with getInfo, or writes cells of grid1. Each field
 * is then reset to "-1", cleared or set to null, so a later activation does not apply the same
 * request again.
 */
using System;
using System.Windows.Forms;
using Public;

namespace Hesabdari
{
    public partial class SanadHesabdari : Form
    {
        private void SanadHesabdari_Activated(object sender, EventArgs e)
        {
            // Class1 is only used here to turn a voucher key into the voucher code shown in
            // nTextBox1.
            Public.Class1 c = new Class1();
            // sanadPK holds a voucher key as text, and "-1" means there is no pending request; the
            // branch resets it to "-1" at the end.
            if (Convert.ToDouble(sanadPK) != -1 && sanadPK != null)
            {
                nTextBox1.Text = c.GetSanadHesabdariCode(Convert.ToInt64(sanadPK)).ToString();
                status = "edit";
                // With shLevel 0 the query filters only by key and fiscal period; any other value
                // also limits rows to headers whose status is at most shLevel.
                if(shLevel == 0)
                    query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode " +
    ",SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name" +
" FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE shheader.pk = " + Convert.ToInt64(sanadPK).ToString() + " and (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") ORDER BY SHHeader.code, SHHeader.date";
                else
                    query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode " +
               ",SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name" +
           " FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE shheader.pk = " + Convert.ToInt64(sanadPK).ToString() + " and (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.status <= " + shLevel.ToString() + " ORDER BY SHHeader.code, SHHeader.date";
                // grid2_Refresh fills grid2 with the rows this query returns, which at most is the
                // one header with this key.
                grid2_Refresh(query);
                // The loop does not break, so if more than one row matches, the last matching row
                // becomes the current cell.
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    // The hesabdaricode cell text is compared as a string, so "12" and "012" do
                    // not match.
                    if (grid2["hesabdaricode", i].Value.ToString() == sanadPK)
                    {
                        grid2.CurrentCell = grid2[1, i];
                    }
                }
                // getInfo runs after the current cell is set, so it loads the voucher that was
                // just selected.
                getInfo();
                sanadPK = "-1";
            }

            // sanadCode holds a voucher code rather than a key, and it also uses "-1" to mean no
            // pending request.
            if (Convert.ToDouble(sanadCode) != -1 && sanadCode != null)
            {
                nTextBox1.Text = sanadCode;
                status = "edit";
                // dontDoAnything stays true while grid1 is cleared and grid2 is reloaded and
                // reselected, and goes back to false only after getInfo.
                dontDoAnything = true;
                grid1.Rows.Clear();
                // Unlike the key branch, this query lists every header of the fiscal period up to
                // status shLevel, so the user can still move to other vouchers from the selected
                // one.
                query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode " +
",SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name " +
" FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.status <= " + shLevel.ToString() + " ORDER BY SHHeader.code, SHHeader.date";
                grid2_Refresh(query);
                grid2.Focus();
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    if (grid2["hesabdaricode", i].Value.ToString() == sanadCode)
                    {
                        grid2.CurrentCell = grid2[1, i];
                    }
                }
                getInfo();
                dontDoAnything = false;
                sanadCode = "-1";
            }
            // asnadListPK holds a list of voucher keys; an empty list means no request.
            if (asnadListPK.Count > 0)
            {
                string where = string.Empty;
                where = "(";
                // For keys 5 and 9 the loop builds "( shheader.pk = 5 or shheader.pk = 9)"; the
                // first key has no "or" before it.
                for (int i = 0; i < asnadListPK.Count; i++)
                {
                    if (i == 0)
                    {
                        where += " shheader.pk = " + asnadListPK[i].ToString();
                    }
                    else
                    {
                        where += " or shheader.pk = " + asnadListPK[i].ToString();

                    }
                }
                where += ")";

                query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode " +
",SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name " +
" FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and " + where + " and shheader.status <= " + shLevel.ToString() + " ORDER BY SHHeader.code, SHHeader.date";
                grid2_Refresh(query);
                // When no row passes the fiscal period and status filters, nothing is selected and
                // getInfo is not called, but the list is still cleared.
                if (grid2.Rows.Count > 0)
                {

                    // The first row in code and date order becomes current, and its code goes into
                    // nTextBox1 before getInfo runs.
                    grid2.CurrentCell = grid2[1, 0];
                    nTextBox1.Text = grid2["hesabdaricode", 0].Value.ToString();
                    getInfo();
                }

                asnadListPK.Clear();
            }
            // searchResult is an array of voucher keys; null means no pending search.
            if (searchResult != null)
            {
                string where = string.Empty;
                // Here the filter starts with " and (", so for keys 3 and 7 it becomes " and (
                // shheader.pk = 3 or shheader.pk = 7)".
                for (int i = 0; i < searchResult.Length; i++)
                {
                    if (i == 0)
                    {
                        where += " and ( shheader.pk = " + searchResult[i].ToString();
                    }
                    else
                    {
                        where += " or shheader.pk = " + searchResult[i].ToString();

                    }
                }
                // For an empty array no filter is added at all, so the query returns every header
                // of the fiscal period.
                if (searchResult.Length > 0)
                    where += ")";

                // This query has no status filter, and it does not select a row or call getInfo
                // after the refresh.
                query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, " +
"SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name " +
" FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ")" + where + " ORDER BY SHHeader.code, SHHeader.date";
                grid2_Refresh(query);
                searchResult = null;
            }
            //kol
            if (wichFocus == "kol")
            {
                // Each account level below reads grid1.CurrentCell.RowIndex, so these branches
                // need grid1 to have a current cell. A picked kol code of 0 writes that 0 code and
                // kolPK into kol and every lower level of the row, not only kol.
                if (kolCode == 0)
                {
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kol"].Value = kolCode;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kol"].Tag = kolPK;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["moeen"].Value = kolCode;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["moeen"].Tag = kolPK;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili1"].Value = kolCode;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili1"].Tag = kolPK;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili2"].Value = kolCode;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili2"].Tag = kolPK;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili3"].Value = kolCode;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili3"].Tag = kolPK;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili4"].Value = kolCode;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili4"].Tag = kolPK;

                }
                else
                {
                    // For a non-zero code only the kol cell changes: Value shows the code and Tag
                    // keeps the key, and the lower levels stay as they were.
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kol"].Value = kolCode;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kol"].Tag = kolPK;
                    grid1.Columns["kol"].Selected = true;
                }
            }
            //moeen
            if (wichFocus == "moeen")
            {
                // A moeen code of 0 writes moeenCode and moeenPK into moeen and sets the value and
                // tag of every tafsili level below it to 0.
                if (moeenCode == 0)
                {
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["moeen"].Value = moeenCode;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["moeen"].Tag = moeenPK;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili1"].Value = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili1"].Tag = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili2"].Value = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili2"].Tag = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili3"].Value = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili3"].Tag = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili4"].Value = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili4"].Tag = 0;
                }
                else
                {
                    // A non-zero moeen code updates only its own cell and selects the moeen
                    // column.
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["moeen"].Value = moeenCode;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["moeen"].Tag = moeenPK;
                    grid1.Columns["moeen"].Selected = true;
                }

            }
            //tafsili1
            if (wichFocus == "tafsili1")
            {
                // The same rule applies one level lower: a code of 0 at tafsili1 sets the value
                // and tag of tafsili2 to tafsili4 to 0.
                if (tafsili1Code == 0)
                {
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili1"].Value = tafsili1Code;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili1"].Tag = tafsili1PK;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili2"].Value = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili2"].Tag = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili3"].Value = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili3"].Tag = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili4"].Value = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili4"].Tag = 0;
                }
                else
                {
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili1"].Value = tafsili1Code;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili1"].Tag = tafsili1PK;
                    grid1.Columns["tafsili1"].Selected = true;
                }
            }
            //tafsili2
            if (wichFocus == "tafsili2")
            {
                // A code of 0 at tafsili2 sets tafsili3 and tafsili4 to 0; any other code changes
                // only tafsili2.
                if (tafsili2Code == 0)
                {
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili2"].Value = tafsili2Code;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili2"].Tag = tafsili2PK;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili3"].Value = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili3"].Tag = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili4"].Value = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili4"].Tag = 0;
                }
                else
                {
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili2"].Value = tafsili2Code;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili2"].Tag = tafsili2PK;
                    grid1.Columns["tafsili2"].Selected = true;
                }

            }

            //tafsili3
            if (wichFocus == "tafsili3")
            {
                // A code of 0 at tafsili3 sets only tafsili4 to 0, the one level below it.
                if (tafsili3Code == 0)
                {
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili3"].Value = tafsili3Code;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili3"].Tag = tafsili3PK;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili4"].Value = 0;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili4"].Tag = 0;
                }
                else
                {
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili3"].Value = tafsili3Code;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili3"].Tag = tafsili3PK;
                    grid1.Columns["tafsili3"].Selected = true;
                }
            }
            //tafsili4
            if (wichFocus == "tafsili4")
            {
                // tafsili4 has no special case for 0 because no level lies below it to clear.
                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili4"].Value = tafsili4Code;
                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tafsili4"].Tag = tafsili4PK;
                grid1.Columns["tafsili4"].Selected = true;
            }
            // wichFocus is cleared after any branch has run, so the picked account is written into
            // the row only once.
            wichFocus = string.Empty;

        }
    }
}
