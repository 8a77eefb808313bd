/*
 * Handles the check-and-delete list in grid2 and the context menu actions on grid1's columns. Each
 * grid2 row has a checkbox cell "tik2" and a key in "pk2", and that key matches the Name of a
 * grid1 column. Checking a row colours it yellow and unchecking colours it white. Deleting removes
 * the grid1 columns of all checked rows and then those rows. The menu handlers parse the current
 * grid1 column's Name as a numeric key, store it in a static field and open a modal form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Selletra
{
    public partial class DarkhastKharid : Form
    {
        /// <summary>
        /// Repaints the current row after validation: yellow when tik2 is checked, white otherwise.
        /// Any exception, such as no current cell, is swallowed.
        /// </summary>
        private void grid2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (Convert.ToBoolean(grid2["tik2", grid2.CurrentCell.RowIndex].Value) == true)
                {
                    this.grid2.Rows[this.grid2.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                }
                else
                {
                    this.grid2.Rows[this.grid2.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
            catch { }
        }

        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles tik2 and the row colour together, then moves the cursor to continue
            // down the list.
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid2.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(grid2["tik2", grid2.CurrentCell.RowIndex].Value) == false)
                        {
                            grid2["tik2", grid2.CurrentCell.RowIndex].Value = true;
                            this.grid2.Rows[this.grid2.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        else//اگر از قبل تیک خورده باشه
                        {
                            grid2["tik2", grid2.CurrentCell.RowIndex].Value = false;
                            this.grid2.Rows[this.grid2.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                        }
                        try
                        {
                            // On the last row the cursor stays on that row at column 2; otherwise
                            // it drops to column 1 of the next row. With 5 rows and the cursor on
                            // index 4, it goes to column 2 of row 4.
                            if ((grid2.Rows.Count - 1) == grid2.CurrentCell.RowIndex)//این بدین خاطره که وقتی تا سطر آخر بودیم تیک زدع و اینتر زد بره آخر سطر تیک لیست
                            {
                                grid2.CurrentCell = grid2[2, grid2.CurrentCell.RowIndex];
                            }
                            else
                                grid2.CurrentCell = grid2[1, grid2.CurrentCell.RowIndex + 1];
                        }
                        catch { }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs two passes so grid2's rows are still there while the first pass reads pk2 to find
        /// the matching grid1 columns.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن به حذف هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grid2["tik2", i].Value) == true)
                    {
                        int colNum = 0;
                        // Compares each grid1 column Name with the row's pk2 text and stops at the
                        // first match.
                        for (int y = 0; y < grid1.Columns.Count; y++)
                        {
                            if (grid1.Columns[y].Name == grid2["pk2", i].Value.ToString())
                            {
                                colNum = y;
                                break;
                            }
                        }
                        grid1.Columns.RemoveAt(colNum);
                    }
                }
                // Second pass deletes the checked rows themselves.
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grid2["tik2", i].Value) == true)
                    {
                        // Stepping i back rechecks the same index, because removing a row shifts
                        // the next one up. Removing row 2 moves row 3 into index 2.
                        grid2.Rows.RemoveAt(i); i = i - 1;
                    }
                }
            }
        }

        private void پیشفاکتورفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The IsNumber check keeps Convert.ToInt64 from failing on non-numeric column names.
            // The key is assigned to the static field before ShowDialog. The two handlers below
            // follow the same pattern with a different mode string.
            if (Public.Class1.IsNumber(this.grid1.Columns[grid1.CurrentCell.ColumnIndex].Name))
            {
                MainFormFactor Ghofal = new MainFormFactor("pishfactorforoosh", "");
                MainFormFactor.customerPK = Convert.ToInt64(this.grid1.Columns[grid1.CurrentCell.ColumnIndex].Name);
                Ghofal.ShowDialog();
            }
        }

        private void فاکتورفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.IsNumber(this.grid1.Columns[grid1.CurrentCell.ColumnIndex].Name))
            {
                MainFormFactor Ghofal = new MainFormFactor("foroosh", "");
                MainFormFactor.customerPK = Convert.ToInt64(this.grid1.Columns[grid1.CurrentCell.ColumnIndex].Name);
                Ghofal.ShowDialog();
            }
        }

        private void فاکتورخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.IsNumber(this.grid1.Columns[grid1.CurrentCell.ColumnIndex].Name))
            {
                MainFormFactor Ghofal = new MainFormFactor("kharid", "");
                MainFormFactor.customerPK = Convert.ToInt64(this.grid1.Columns[grid1.CurrentCell.ColumnIndex].Name);
                Ghofal.ShowDialog();
            }
        }

        private void مشخصاتشخصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            long selectedPK;
            // Columns whose Name is not a long are ignored.
            if (!long.TryParse(this.grid1.Columns[grid1.CurrentCell.ColumnIndex].Name, out selectedPK))
                return;
            DataTable aaa = new DataTable();
            Public.DBManagement.MainAction m = new Public.DBManagement.MainAction();
            // selectedPK is a parsed long, so the query text holds only digits.
            aaa = m.PublicSelectThread("select type from contacts where pk = " + selectedPK.ToString(), Public.PublicVars.publicConString);
            // An unknown key opens nothing.
            if (aaa.Rows.Count == 0)
                return;

            // Only the types "customer" and "shenasaee" open a form, each setting its own static
            // key field. Any other type does nothing.
            if (aaa.Rows[0]["type"].ToString() == "customer")
            {
                Dossiers.Contacts.ContactsSimple1 nn = new Dossiers.Contacts.ContactsSimple1("customer");
                Dossiers.Contacts.ContactsSimple1.contactPK = Convert.ToInt64(this.grid1.Columns[grid1.CurrentCell.ColumnIndex].Name);
                nn.ShowDialog();
            }
            if (aaa.Rows[0]["type"].ToString() == "shenasaee")
            {
                Dossiers.Contacts.ContactsSimple1 nn = new Dossiers.Contacts.ContactsSimple1("shenasaee");
                Dossiers.Contacts.ContactsSimple1.shenasaeePK = Convert.ToInt64(this.grid1.Columns[grid1.CurrentCell.ColumnIndex].Name);
                nn.ShowDialog();
            }
        }

        private void toolStripDropDownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // A headerPK of 0 means no header is loaded, so a notice is shown and no dialog
                // opens.
                if (headerPK == 0)
                {
                    MessageBox.Show("سفارشی انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // Passes the form tag "darkhastkharid" and headerPK. The dialog is closed and
                // disposed after it returns.
                UserManagement.UsersList1 role = new UserManagement.UsersList1("darkhastkharid", headerPK, 0, 0, "");
                role.ShowDialog();
                role.Close();
                role.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Disposes the designer components container before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
