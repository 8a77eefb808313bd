/*
 * Event handlers of the SanadHesabdari form that choose which document headers grid2 lists, plus a
 * few toolbar actions around that list. Most handlers build a SELECT over SHHeader inner-joined to
 * SanadType, limited to the fiscal-period code in PublicVars.fpCode. Each stores it in the shared
 * query field and hands it to grid2_Refresh; the handlers differ only in the status or type
 * condition. Because query keeps the last filter chosen, later refreshes, such as the one after
 * the restore dialog, rerun that same filter. Other handlers copy a document through
 * Public.Class1.CopySanad, move grid1 description text to and from the clipboard, open other
 * forms, and give comboBox1 a focus color and Enter-key navigation.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Public;


namespace Hesabdari
{
    public partial class SanadHesabdari : Form
    {
        #region Events
        /// <summary>
        /// Show returns at once and the form is not disposed here. Each click creates a new
        /// ChangeWord instance, so several can be open side by side.
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            ChangeWord set = new ChangeWord();
            set.Show();
        }
        /// <summary>
        /// Copies the header selected in grid2 after a Yes/No confirmation, switches the list to
        /// type 1 headers with status 2, and then reports the new document.
        /// </summary>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            // Exceptions raised below are shown as a message box instead of leaving the handler.
            // These include a null CurrentCell when no cell is selected, and a DBNull in pk1 that
            // Convert.ToInt64 cannot convert.
            try
            {
                // An empty grid has no row to copy, so the click does nothing and no prompt
                // appears.
                if (grid2.Rows.Count > 0)
                {
                    // Answering No, or closing the box, leaves the data and the active filter
                    // untouched.
                    if (MessageBox.Show("آیا مطمئن هستید که می خواهید از این سند یک کپی تهیه نمائید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        long[] x;
                        // CopySanad gets the pk1 value of the row that holds the current cell,
                        // together with the current fiscal-period code. Only x[0] and x[1] of the
                        // returned array are used, and only for the message further down.
                        x = Public.Class1.CopySanad(Convert.ToInt64(grid2["pk1", grid2.CurrentCell.RowIndex].Value), PublicVars.fpCode);
                        // This overwrites query with the status 2, type 1 filter, whatever filter
                        // was active before. After a copy, grid2 and any later refresh that reuses
                        // query show this list, not the one the user had picked.
                        query = "SELECT mabna,SanadType.name AS typeName, SHHeader.pk, SHHeader.code, " +
                          "SHHeader.date, SHHeader.description, SHHeader.status, " +
                          "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
                          "SanadType.code AS Expr2, SanadType.name " +
                          "FROM SHHeader INNER JOIN SanadType ON " +
                          "SanadType.code = SHHeader.type " +
                          "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.status = 2 and shheader.type = 1 " +
                          "ORDER BY SHHeader.code, SHHeader.date";
                        // The grid is reloaded before the message, so the list already includes
                        // the copy while the box is open.
                        grid2_Refresh(query);
                        // If the returned array has fewer than two elements, indexing throws here.
                        // By then the copy call and the refresh have already run, and the catch
                        // shows only the error text.
                        MessageBox.Show("سند جدید با کد " + x[0].ToString() + " و شماره مبنای " + x[1].ToString() + " ایجاد شد ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (System.Exception excep)
            {
                // Only the message text is shown. Nothing here rolls back work already done, so a
                // failure after CopySanad returned leaves its result in place.
                MessageBox.Show(excep.Message);
            }
        }
        /// <summary>
        /// Puts the description of grid1's current row on the clipboard.
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            try
            {
                // Clipboard.SetText throws on an empty string. A blank or DBNull description
                // therefore leaves the clipboard as it was, and the catch shows the error
                // message. A null cell value throws on ToString and is reported the same way. This
                // reads grid1, not grid2.
                Clipboard.SetText(grid1["description", grid1.CurrentCell.RowIndex].Value.ToString());
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message);
            }
        }
        /// <summary>
        /// Pastes clipboard text into the description cell of grid1's current row.
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            // The empty catch swallows every failure, such as a null CurrentCell. A failed paste
            // therefore leaves the cell as it was and shows no message.
            try
            {
                // Clipboard.GetText returns an empty string when the clipboard holds no text, so
                // pasting then blanks the description instead of failing.
                grid1["description", grid1.CurrentCell.RowIndex].Value = Clipboard.GetText();
                // The boolean result of EndEdit is ignored, so a commit the grid refuses goes
                // unreported.
                grid1.EndEdit();
            }
            catch
            { }
        }
        /// <summary>
        /// Runs RestoreDeletedSanad modally, then reloads grid2 with the last stored query, so a
        /// restored header shows up if it matches the active filter.
        /// </summary>
        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            RestoreDeletedSanad r = new RestoreDeletedSanad();
            // ShowDialog blocks until the dialog closes, which is what puts the refresh below
            // after whatever the dialog did.
            r.ShowDialog();
            grid2_Refresh(query);
            // A form shown with ShowDialog is hidden, not disposed, when it closes. It is disposed
            // here, after the refresh.
            r.Dispose();
        }
        /// <summary>
        /// Lists type 1 headers with status 3 in the current fiscal period.
        /// </summary>
        private void بررسیشدهدستیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the type filters further down, this query keeps a status condition and has no
            // sanadCode column. It returns 12 columns where those return 13.
            query = "SELECT mabna,SanadType.name AS typeName, SHHeader.pk, SHHeader.code, " +
                   "SHHeader.date, SHHeader.description, SHHeader.status, " +
                   "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
                   "SanadType.code AS Expr2, SanadType.name " +
                   "FROM SHHeader INNER JOIN SanadType ON " +
                   "SanadType.code = SHHeader.type " +
                   "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.status = 3 and shheader.type = 1 " +
                   "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Enter in comboBox1 moves focus to textBox1; every other key is left alone.
        /// </summary>
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox1.Focus();
            }
        }
        /// <summary>
        /// Lists type 1 headers whose status is 0 or 1. Together with the status 2 list in the copy
        /// handler and the status 3 list above, this covers statuses 0 to 3 of type 1.
        /// </summary>
        private void اسنادحسابداریدستیغیرترازToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two status tests are in parentheses because AND binds tighter than OR in SQL.
            // Without them the condition would read as (period and status 1) or (status 0 and type
            // 1). That would bring in status 1 headers of every type, and status 0 type 1 headers
            // from other fiscal periods.
            query = "SELECT mabna,SanadType.name AS typeName, SHHeader.pk, SHHeader.code, " +
                   "SHHeader.date, SHHeader.description, SHHeader.status, " +
                   "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
                   "SanadType.code AS Expr2, SanadType.name " +
                   "FROM SHHeader INNER JOIN SanadType ON " +
                   "SanadType.code = SHHeader.type " +
                   "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and (shheader.status = 1 or shheader.status = 0) and shheader.type = 1 " +
                   "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// comboBox1 is painted yellow while it has focus.
        /// </summary>
        private void comboBox1_Enter(object sender, EventArgs e)
        {
            comboBox1.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Leave always sets White, whatever color the control had before it gained focus.
        /// </summary>
        private void comboBox1_Leave(object sender, EventArgs e)
        {
            comboBox1.BackColor = Color.White;
        }
        /// <summary>
        /// Lists type 8 headers of the current fiscal period in every status, since none of the
        /// type filters has a status condition.
        /// </summary>
        private void تخفیفاتفروشرویهرسطرToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // sanadCode repeats SHHeader.code under a second name, and SanadType.name comes back
            // twice, as typeName and as name. Expr2 always equals SHHeader.type, because the join
            // matches on that pair.
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                    "SHHeader.date, SHHeader.description, SHHeader.status, " +
                    "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
                    "SanadType.code AS Expr2, SanadType.name " +
                    "FROM SHHeader INNER JOIN SanadType ON " +
                    "SanadType.code = SHHeader.type " +
                    "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 8 " +
                    "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 12 headers of the current fiscal period.
        /// </summary>
        private void تخفیفاتفروشرویکلفاکتورToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Because the join is inner, a SanadType table with no code 12 row makes this list
            // empty even when type 12 headers exist. With two such rows, each header appears
            // twice.
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                    "SHHeader.date, SHHeader.description, SHHeader.status, " +
                    "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
                    "SanadType.code AS Expr2, SanadType.name " +
                    "FROM SHHeader INNER JOIN SanadType ON " +
                    "SanadType.code = SHHeader.type " +
                    "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 12 " +
                    "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 10 headers of the current fiscal period.
        /// </summary>
        private void تخفیفاتخریدرویهرسطرToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Rows sort by code first and date second. Headers with codes 7, 7 and 9 come out as
            // both 7s, earlier date first, then the 9.
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                    "SHHeader.date, SHHeader.description, SHHeader.status, " +
                    "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
                    "SanadType.code AS Expr2, SanadType.name " +
                    "FROM SHHeader INNER JOIN SanadType ON " +
                    "SanadType.code = SHHeader.type " +
                    "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 10 " +
                    "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);

        }
        /// <summary>
        /// Lists type 14 headers of the current fiscal period.
        /// </summary>
        private void تخفیفاتخریدرویکلفاکتورToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The fiscal-period code is written into the string when the item is clicked. Reruns
            // of query, such as the one after the restore dialog, keep that period even if
            // PublicVars.fpCode changes later.
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                    "SHHeader.date, SHHeader.description, SHHeader.status, " +
                    "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
                    "SanadType.code AS Expr2, SanadType.name " +
                    "FROM SHHeader INNER JOIN SanadType ON " +
                    "SanadType.code = SHHeader.type " +
                    "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 14 " +
                    "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 9 headers of the current fiscal period.
        /// </summary>
        private void تخفیفاتبرگشتازفروشروزهرسطرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the number after shheader.type differs from the neighbouring handlers. Editing
            // the shared column list means changing every copy of this string in the file.
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                    "SHHeader.date, SHHeader.description, SHHeader.status, " +
                    "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
                    "SanadType.code AS Expr2, SanadType.name " +
                    "FROM SHHeader INNER JOIN SanadType ON " +
                    "SanadType.code = SHHeader.type " +
                    "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 9 " +
                    "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);

        }
        /// <summary>
        /// Lists type 13 headers of the current fiscal period.
        /// </summary>
        private void تخفیفاتبرگشتازفروشرویکلفاکتورToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                    "SHHeader.date, SHHeader.description, SHHeader.status, " +
                    "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
                    "SanadType.code AS Expr2, SanadType.name " +
                    "FROM SHHeader INNER JOIN SanadType ON " +
                    "SanadType.code = SHHeader.type " +
                    "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 13 " +
                    "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 11 headers of the current fiscal period.
        /// </summary>
        private void تخفیفاتبرگشتازخریدرویهرسطرToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
                "SHHeader.date, SHHeader.description, SHHeader.status, " +
                "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
                "SanadType.code AS Expr2, SanadType.name " +
                "FROM SHHeader INNER JOIN SanadType ON " +
                "SanadType.code = SHHeader.type " +
                "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 11 " +
                "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 15 headers. Across these eight handlers the codes run 8, 12, 10, 14, 9, 13,
        /// 11 and 15, so each code from 8 to 15 is reached by exactly one handler in this file.
        /// </summary>
        private void تخفیفاتبرگشتازخریدرویکلفاکتورToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 15 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 4 headers of the current fiscal period, with the same 13 columns as the other
        /// type filters.
        /// </summary>
        private void فروشToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 4 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 5 headers of the current fiscal period.
        /// </summary>
        private void خریدToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,SHHeader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 5 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 6 headers of the current fiscal period.
        /// </summary>
        private void برگشتازفروشToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,SHHeader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
             "SHHeader.date, SHHeader.description, SHHeader.status, " +
             "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
             "SanadType.code AS Expr2, SanadType.name " +
             "FROM SHHeader INNER JOIN SanadType ON " +
             "SanadType.code = SHHeader.type " +
             "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 6 " +
             "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 7 headers. Codes 4 to 7 are each picked by one handler, in that order.
        /// </summary>
        private void برگشتازخریدToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,SHHeader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 7 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 16 headers. The handlers with this name and the next one differ only in their
        /// suffix and code. The per-row items with suffixes none, 1, 3 and 2 use 16, 18, 17 and 19;
        /// the whole-invoice items use 20, 22, 21 and 23. Suffix order does not match code order.
        /// </summary>
        private void ارزشافزودهرویهرسطرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 16 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 20 headers, the whole-invoice counterpart of the type 16 handler above.
        /// </summary>
        private void ارزشافزودهرویکلفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
              "SHHeader.date, SHHeader.description, SHHeader.status, " +
              "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
              "SanadType.code AS Expr2, SanadType.name " +
              "FROM SHHeader INNER JOIN SanadType ON " +
              "SanadType.code = SHHeader.type " +
              "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 20 " +
              "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 18 headers. The suffix 1 here does not mean the code follows 16 directly; 17
        /// belongs to suffix 3.
        /// </summary>
        private void ارزشافزودهرویهرسطرToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 18 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 22 headers, paired with the type 18 handler just above.
        /// </summary>
        private void ارزشافزودهرویکلفاکتورToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
             "SHHeader.date, SHHeader.description, SHHeader.status, " +
             "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
             "SanadType.code AS Expr2, SanadType.name " +
             "FROM SHHeader INNER JOIN SanadType ON " +
             "SanadType.code = SHHeader.type " +
             "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 22 " +
             "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);

        }
        /// <summary>
        /// Lists type 17 headers of the current fiscal period.
        /// </summary>
        private void ارزشافزودهرویهرسطرToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 17 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 21 headers, paired with the type 17 handler above.
        /// </summary>
        private void ارزشافزودهرویکلفاکتورToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
              "SHHeader.date, SHHeader.description, SHHeader.status, " +
              "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
              "SanadType.code AS Expr2, SanadType.name " +
              "FROM SHHeader INNER JOIN SanadType ON " +
              "SanadType.code = SHHeader.type " +
              "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 21 " +
              "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 19 headers of the current fiscal period.
        /// </summary>
        private void ارزشافزودهرویهرسطرToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
              "SHHeader.date, SHHeader.description, SHHeader.status, " +
              "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
              "SanadType.code AS Expr2, SanadType.name " +
              "FROM SHHeader INNER JOIN SanadType ON " +
              "SanadType.code = SHHeader.type " +
              "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 19 " +
              "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 23 headers, the last of the eight codes 16 to 23.
        /// </summary>
        private void ارزشافزودهرویکلفاکتورToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
              "SHHeader.date, SHHeader.description, SHHeader.status, " +
              "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
              "SanadType.code AS Expr2, SanadType.name " +
              "FROM SHHeader INNER JOIN SanadType ON " +
              "SanadType.code = SHHeader.type " +
              "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 23 " +
              "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 24 headers. The two handlers with this name use 24 and 27, and the two named
        /// like the next one use 25 and 28.
        /// </summary>
        private void نقدیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
              "SHHeader.date, SHHeader.description, SHHeader.status, " +
              "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
              "SanadType.code AS Expr2, SanadType.name " +
              "FROM SHHeader INNER JOIN SanadType ON " +
              "SanadType.code = SHHeader.type " +
              "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 24 " +
              "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 25 headers of the current fiscal period.
        /// </summary>
        private void بانکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 25 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 27 headers of the current fiscal period.
        /// </summary>
        private void نقدیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 27 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 28 headers of the current fiscal period.
        /// </summary>
        private void بانکToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 28 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 26 headers, the code that sits between the 24/25 and 27/28 pairs.
        /// </summary>
        private void بهحسابگذاشتنچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 26 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 29 headers of the current fiscal period.
        /// </summary>
        private void پرداختچکمشتریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 29 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 30 headers of the current fiscal period.
        /// </summary>
        private void پرداختچکخودمانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 30 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 31 headers of the current fiscal period.
        /// </summary>
        private void نقدکردنچکمشتریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 31 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 32 headers of the current fiscal period.
        /// </summary>
        private void نقدکردنچکخودمانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 32 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 33 headers of the current fiscal period.
        /// </summary>
        private void وصولچکمشتریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 33 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 35 headers. This handler uses 35 and the next one 34, so the code order
        /// breaks from the handler order here.
        /// </summary>
        private void وصولچکخودمانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 35 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 34 headers of the current fiscal period.
        /// </summary>
        private void برگشتچکمشتریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 34 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 36 headers of the current fiscal period.
        /// </summary>
        private void برگشتچکخودمانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 36 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 2 headers in every status. Type 1 is the only code in this file that is also
        /// filtered by status.
        /// </summary>
        private void دریافتچکمشتریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 2 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 43 headers of the current fiscal period.
        /// </summary>
        private void تخفیفToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 43 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 40 headers; the other handler with this name uses 43.
        /// </summary>
        private void تخفیفToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 40 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }
        /// <summary>
        /// Lists type 44 headers, the highest code any handler in this file asks for.
        /// </summary>
        private void بهایتمامشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 44 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);

        }
        /// <summary>
        /// Lists type 39 headers of the current fiscal period. As with every filter here, the new
        /// query also becomes the one the restore dialog's refresh reuses.
        /// </summary>
        private void دریافتکالایامانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, " +
               "SHHeader.date, SHHeader.description, SHHeader.status, " +
               "SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, " +
               "SanadType.code AS Expr2, SanadType.name " +
               "FROM SHHeader INNER JOIN SanadType ON " +
               "SanadType.code = SHHeader.type " +
               "WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 39 " +
               "ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);

        }
        #endregion

    }
}
