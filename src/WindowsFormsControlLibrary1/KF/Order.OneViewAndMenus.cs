/*
 * Backs the order grid of the Order control: entering a row with a kalaPK fills three labels with
 * that item's last purchase price, last sale price and stock as of the order date. Context-menu
 * handlers open product dialogs for the current row's kalaPK, or pass orderPK to
 * Class1.CopyFactor. Typing a percentage into soodTxt and pressing Return recomputes the row's
 * uniqPrice from the base price stored in uniqPrice2's Tag. Other handlers save column widths,
 * keep the radif column numbered, reset the focus fields and dispose designer components.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace WindowsFormsControlLibrary1.KF
{
    public partial class Order : UserControl
    {
        /// <summary>
        /// Any exception is swallowed, so a failed lookup leaves the labels as they were. When the
        /// row has no kalaPK, the labels also keep the previous row's values.
        /// </summary>
        private void GetOneViewData(int rowIndex)
        {
            try
            {
                var dateTime = string.Empty;
                // An empty orderDate means the current date and time, joined by a space, are used
                // as the cutoff. Otherwise the order's own date is used, so all three figures are
                // taken up to that moment.
                if (orderDate == string.Empty)
                {
                    dateTime = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
                }
                else
                {
                    dateTime = orderDate;
                }

                if (grid1["kalaPK", rowIndex].Value != null
                    && grid1["kalaPK", rowIndex].Value.ToString() != string.Empty)
                {
                    // Only element 0 of the array returned by GetPriceLastKharid is shown, passed
                    // through money for display.
                    lastKharidLbl.Text =
                        Public.Class1.money(
                            Public.Class1.GetPriceLastKharid(Convert.ToInt64(grid1["kalaPK", rowIndex].Value),
                                dateTime)[0].ToString());
                    lastForooshLbl.Text =
                        Public.Class1.money(
                            Public.Class1.GetPriceLastForooshUntilDate(Convert.ToInt64(grid1["kalaPK", rowIndex].Value),
                                    fpCode1, dateTime).ToString());
                    // Stock is counted from the fixed start string up to dateTime for fpCode1.
                    mojoodiLbl.Text =
                        Public.Class1.money(
                                Reports.Cardex.Cardex.CardexQuickNoDepo(
                                        Convert.ToInt64(grid1["kalaPK", rowIndex].Value),
                                    "1300/01/01 00:00:00", dateTime, fpCode1)
                            .ToString());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fires on every row entry, so each row change triggers a fresh set of three lookups.
        /// </summary>
        private void grid1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            GetOneViewData(e.RowIndex);
        }

        private void استعلامقیمتکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null
                && grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
            {
                // The using block disposes the modal dialog once ShowDialog returns.
                using (var dkProductForm = new Reports.SelleTra.DKProduct(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value)))
                {
                    dkProductForm.ShowDialog();
                }
            }
        }

        private void دریکنگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null
                && grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
            {
                using (var oneViewForm = new Reports.OneView(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value)))
                {
                    oneViewForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Widths are saved under the "order" key only while doChangeColWidth is true. While it is
        /// false, column resizing is not persisted.
        /// </summary>
        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (doChangeColWidth)
            {
                //اطلاعات عرض ستونها را ذخیره می کند
                Public.Class1.SaveColsWidth("order", grid1);
            }
        }

        /// <summary>
        /// On Return with numeric text, uniqPrice = base + base × percent / 100, where base is
        /// uniqPrice2's Tag. Example: base 1000 and text 15 give 1000 + 15000/100 = 1150.
        /// Non-numeric text or an empty base Tag changes nothing.
        /// </summary>
        private void soodTxt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Public.Class1.IsNumber(soodTxt.Text.Trim()))
                    {
                        if (grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Tag != null
                            && grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Tag.ToString() != string.Empty)
                        {
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag =
                                Convert.ToDouble(grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Tag) +
                                (Convert.ToDouble(soodTxt.Text.Trim()) *
                                 Convert.ToDouble(grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Tag)) / 100;

                            // Tag and Value are both set, so the computed figure is kept in Tag
                            // alongside what is displayed.
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag;

                            // sood receives the trimmed text itself, not a parsed number.
                            grid1["sood", grid1.CurrentCell.RowIndex].Tag = soodTxt.Text.Trim();
                            grid1["sood", grid1.CurrentCell.RowIndex].Value = soodTxt.Text.Trim();

                            // Moving the current cell to uniqPrice2 and back makes the grid leave
                            // and re-enter uniqPrice, raising its cell events again for the new
                            // value.
                            grid1.CurrentCell = grid1["uniqPrice2", grid1.CurrentCell.RowIndex];
                            grid1.CurrentCell = grid1["uniqPrice", grid1.CurrentCell.RowIndex];
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void soodTxt_Enter(object sender, EventArgs e)
        {
            soodTxt.BackColor = Color.Yellow;
        }

        private void soodTxt_Leave(object sender, EventArgs e)
        {
            soodTxt.BackColor = Color.White;
        }

        private void پیشفاکتورفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An orderPK of 0 means no order is loaded, so only an information message is shown.
            if (orderPK == 0)
            {
                MessageBox.Show("سفارشی انتخاب نشده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Public.Class1.CopyFactor(orderPK, fpCode1, "pishfactorforoosh");
            }
        }

        private void فاکتورفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (orderPK == 0)
            {
                MessageBox.Show("سفارشی انتخاب نشده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Public.Class1.CopyFactor(orderPK, fpCode1, "foroosh");
            }
        }

        private void grid1_Leave(object sender, EventArgs e)
        {
            // Leaving the grid resets wichCol to "nothing" and clears focusToGrid.
            wichCol = "nothing";
            focusToGrid = false;
        }

        private void grid1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Only the last row is numbered, using the row count. For example, with three rows it
            // gets "3". The event's own index and count are not used.
            grid1["radif", grid1.Rows.Count - 1].Value = grid1.Rows.Count.ToString();
        }

        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Unlike RowsAdded, which sets just the last row, removal hands numbering to SetRowNo.
            SetRowNo();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, while base.Dispose runs
            // in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
