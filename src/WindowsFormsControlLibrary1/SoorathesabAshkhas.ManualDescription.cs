/*
 * Handles actions on the rows of grid1 in this user control. A context-menu item opens a dialog to
 * change the date or time of the current row's document, keyed by its pk and source, then calls
 * GetInfo. Manual row descriptions are stored in ReportsDescription under the source
 * 'soorathesabashkhas', the row's pk (val1) and source (val2), and the current fpCode and userPK.
 * SetDescription copies stored descriptions into the description1 column, and grid1_CellValidated
 * writes edits back. Other handlers make credit rows visible, sum colored rows and open a cheque
 * dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Public;
using Public.DBManagement;

namespace WindowsFormsControlLibrary1
{
    public partial class SoorathesabAshkhas : UserControl
    {
        #region تغییر تاریخ یا ساعت سند
        private void تغییرتاریخیاساعتسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no rows CurrentCell is null, so reading its RowIndex below would throw.
            if (grid1.Rows.Count == 0)
            {
                return;
            }
            Selletra.ChangeFactorDateTime ta = new Selletra.ChangeFactorDateTime(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), grid1["source", grid1.CurrentCell.RowIndex].Value.ToString());
            ta.ShowDialog();
            // GetInfo runs after the modal dialog closes, so it sees any change the dialog made,
            // and before the dialog is disposed.
            GetInfo();
            ta.Dispose();
        }
        #endregion
        #region بارگذاری شرح دستی ردیف ها
        private void SetDescription()
        {
            DataTable dt = new DataTable();
            MainAction ma = new MainAction();
            // The filter values are concatenated straight into the SQL text, so only descriptions
            // saved for this fpCode and userPK come back.
            dt = ma.PublicSelectThread("select * from reportsDescription where source = 'soorathesabashkhas' and fpCode = " + PublicVars.fpCode + " and userPK = " + PublicVars.userPK, PublicVars.publicConString);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each stored description goes to the first grid row whose pk and source
                    // match, and break stops there. A second grid row with the same pair gets
                    // nothing. The cost is stored rows times grid rows.
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        // Matching is by string, which suits val1 and val2 because the save path
                        // stores them with ToString().
                        if (dr["val1"].ToString() == grid1["pk", i].Value.ToString() && dr["val2"].ToString() == grid1["source", i].Value.ToString())
                        {
                            grid1["description1", i].Value = dr["description"];
                            break;
                        }
                    }
                }
            }
        }
        #endregion



        #region شرح سند دستی
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                MainAction ma = new MainAction();
                // Only edits in the description1 column are persisted, and every other column is
                // ignored.
                if (grid1.Columns[e.ColumnIndex].Name == "description1")
                {
                    if (grid1["description1", e.RowIndex].Value != null)
                    {


                        if (grid1["description1", e.RowIndex].Value.ToString() != string.Empty)
                        {
                            // Deleting first and then inserting works as an upsert, so each pk,
                            // source, fpcode and user combination keeps at most one description.
                            // Single quotes are doubled to keep the literals intact.
                            ma.PublicIUDThread("delete from ReportsDescription where source = 'soorathesabashkhas' and val1 = '" + grid1["PK", e.RowIndex].Value.ToString().Replace("'", "''") + "' and  val2 = '" + grid1["source", e.RowIndex].Value.ToString().Replace("'", "''") + "' and fpcode = " + PublicVars.fpCode + " and userPK = " + PublicVars.userPK, PublicVars.publicConString);
                            MainDB.ReportsDescription r = new MainDB.ReportsDescription();
                            r.description = grid1["description1", e.RowIndex].Value.ToString();
                            r.fpCode = PublicVars.fpCode;
                            r.source = "soorathesabashkhas";
                            r.val1 = grid1["PK", e.RowIndex].Value.ToString();
                            r.val2 = grid1["source", e.RowIndex].Value.ToString();
                            r.userPK = Convert.ToInt64(PublicVars.userPK);
                            r.Insert(PublicVars.publicConString);
                        }
                        else
                        {
                            // Clearing the cell to an empty string removes the stored description
                            // instead of saving a blank one.
                            ma.PublicIUDThread("delete from ReportsDescription where source = 'soorathesabashkhas' and val1 = '" + grid1["PK", e.RowIndex].Value.ToString().Replace("'", "''") + "' and  val2 = '" + grid1["source", e.RowIndex].Value.ToString().Replace("'", "''") + "' and fpcode = " + PublicVars.fpCode + " and userPK = " + PublicVars.userPK, PublicVars.publicConString);
                        }
                    }
                    else
                    {
                        ma.PublicIUDThread("delete from ReportsDescription where source = 'soorathesabashkhas' and val1 = '" + grid1["PK", e.RowIndex].Value.ToString().Replace("'", "''") + "' and  val2 = '" + grid1["source", e.RowIndex].Value.ToString().Replace("'", "''") + "' and fpcode = " + PublicVars.fpCode + " and userPK = " + PublicVars.userPK, PublicVars.publicConString);
                    }

                }

            }

            catch (Exception ex)
            {
                // Any failure from the delete or insert is only shown to the user. The grid keeps
                // the edited text either way.
                MessageBox.Show(ex.Message);
            }

        }
        #endregion
        #region  جمع خطوط انتخاب شده - رنگی شده
        private void جمعخطوطرنگیشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CalcTotalColoredSum();
        }
        #endregion

        #region خطوط بستانکار را نشان بده
        private void خطوطبستانکاررانشانبدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToDouble(grid1["bestankar", i].Tag) > 0)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
        }
        #endregion
        #region چک های پاس نشده

        private void label8_Click(object sender, EventArgs e)
        {
            try
            {
                // A null Tag converts to 0 and opens nothing. Any exception in this handler,
                // including one from the dialog, is silently swallowed.
                if (Convert.ToInt64(label8.Tag) > 0)
                {
                    var cpas = new Reports.khazaneh.ChequesPasNashodeh(Convert.ToInt64(contactPK));

                    cpas.ShowDialog();
                    cpas.Dispose();
                }


            }
            catch
            {
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // This is the designer pattern: the components container is released only on an
            // explicit dispose, and the base class always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
