/*
 * Handles editing events on the grid grid1, working on the row of grid1.CurrentCell. These
 * handlers rename a row's product through a dialog, show and size the grid grid3, refill a zero
 * totalPrice3 on entry, and default empty quantity cells to "0" on leave. GetUnit fills a row's
 * unit columns from the database. The entry and leave handlers act only while dontDoActions is
 * false, apart from the grid3 visibility step.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using DevComponents.DotNetBar;
using Telerik.WinControls.UI.Localization;
using Public.DBManagement;

namespace WindowsFormsControlLibrary1.KF
{
    public partial class PishFactorQuick : UserControl
    {
        private void تغییرنامکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A null or zero kalaPK means the row has no stored product, so both else branches
            // show the same not-yet-registered notice instead of opening the dialog.
            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
            {
                if (Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) != 0)
                {
                    Public.ChangeProductName f = new Public.ChangeProductName(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value));
                    f.ShowDialog();
                    // Runs after the modal dialog closes, cancelled or not, so the cell shows
                    // whatever name is now stored for that kalaPK.
                    grid1["product", grid1.CurrentCell.RowIndex].Value = Public.Class1.GetProductName(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value));
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("این کالا هنوز ثبت نشده است", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("این کالا هنوز ثبت نشده است", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }
        }

        private void grid3_VisibleChanged(object sender, EventArgs e)
        {
            if (grid3.Visible)
            {
                // For example, with grid1.Height 500, grid1.Top 40 and grid3.Top 100, the height
                // becomes 500 - (40 - 100) - 170 = 390.
                grid3.Height = grid1.Height - (grid1.Top - grid3.Top) - 170;
            }
        }

        private void grid1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // grid3 stays visible only while the product column is current and grid3 holds rows;
            // entering any other column hides it.
            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
            {
                if (grid3.Rows.Count == 0)
                {
                    grid3.Visible = false;
                }else
                {
                    grid3.Visible = true;
                }
            }
            else
            {
                grid3.Visible = false;
            }
            // The visibility step above runs even while dontDoActions is set, but the value
            // handling below does not.
            if (!dontDoActions)
            {
                try
                {

                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "takhfifprice")
                    {
                        // Convert.ToInt16 turns a null takhfifType into 0, so only a negative
                        // value, together with discount access for the current user, opens
                        // combo1Ex.
                        if (Convert.ToInt16( grid1["takhfifType", grid1.CurrentCell.RowIndex].Value) < 0)
                        {
                            if (Public.Class1.SetTakhfifAccess(Convert.ToInt64(Public.PublicVars.userPK)))
                            {
                                combo1ExShow();
                            }
                        }
                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                    {
                        // A null totalPrice3 value throws here, and the empty catch then leaves
                        // the cell untouched.
                        if (grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                        {
                            // When the row does not allow a zero price, totalPrice3 is refilled
                            // from totalPrice1's Tag. The raw Tag is copied as the Tag, and its
                            // money-formatted text is used as the displayed Value. When a zero
                            // price is allowed, the zero stays.
                            if (grid1["canSaveZeroPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                            {
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag;
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                            }
                            else
                            {
                            }
                        }
                    }
                }
                catch { }
            }
        }

        private void grid1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!dontDoActions)
            {
                try
                {
                    // An emptied quantity cell gets "0" in both Tag and Value, so the raw Tag and
                    // the displayed text stay in step.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "bigunitquantity")
                    {
                        if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Reads the product code from the current row's product cell Tag and looks up the little
        /// unit of the product's scale within fpCode1. It writes the unit name to unit.Value, the
        /// unit pk to unit.Tag and the scale pk to vahedPK. A null or empty Tag skips the lookup.
        /// </summary>
        private void GetUnit()
        {
            try
            {
                DataTable dt = new DataTable();
                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag != null)
                {
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag.ToString() != string.Empty)
                    {
                        long productCode = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag.ToString());
                        // The query joins products to productsScale through products.scale, then
                        // productsScale.littleUnit to productsUnits.
                        dt = MainAction.PublicSelect("select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode" +
                            " from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits" +
                            " on productsScale.littleUnit = productsUnits.pk where products.code = " + productCode.ToString() + " and products.fpCode = " + fpCode1.ToString());

                        // When no row matches, Rows[0] throws and the catch leaves all three cells
                        // unchanged.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value = dt.Rows[0]["unitName"].ToString();
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Tag = dt.Rows[0]["unitCode"].ToString();
                        // DataTable column lookup ignores case when only one column matches, so
                        // "PK" reads the productsScale.pk column.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["vahedPK"].Value = dt.Rows[0]["PK"].ToString();
                    }
                }
            }
            catch { }
        }
    }
}
