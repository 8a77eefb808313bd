/*
 * Part of the TolidFormule form that keeps the substitute list (tolidFormuleReplace) of the
 * formula line selected in grid1 in step with the rows of grid2, and handles the form's load and
 * text-box behaviour. Grid2RowAction copies the current grid2 row into the matching body entry: it
 * updates the substitute with the same product key or appends a new one, with its priority from
 * GetMaxPriority. moveUp2 and moveDown2 swap a grid2 row with its neighbour and make the same
 * swap, with adjusted priorities, in the list, which they index by grid2 row index. The load
 * handler checks access, sizes the form and refreshes its data. The other handlers colour focused
 * text boxes, move focus on Enter, reject a header code already used in the current fpCode, and
 * fill unit cells from a products, scales and units query.
 */
using NumericTextBox;

using Public;
using Public.DBManagement;

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using static Public.PublicVars;
namespace Tolid
{
    public partial class TolidFormule : Form
    {

        /// <summary>
        /// Runs only when doAction is set, and reads everything from grid1's and grid2's current
        /// rows. A failed conversion, such as a null quantity cell, throws; the catch shows the
        /// message, and any entry already changed stays changed.
        /// </summary>
        private void Grid2RowAction()
        {
            try
            {
                if (doAction)
                {
                    for (int i = 0; i < tolidFormuleBody.Count; i++)
                    {
                        // The loop does not stop at the first match, so every body entry whose
                        // productPK equals grid1's current kalaPK receives the same grid2 row.
                        if (tolidFormuleBody[i].productPK == Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value))
                        {
                            // With an empty substitute list there is nothing to look up, so a
                            // valid row is simply appended.
                            if (tolidFormuleBody[i].tolidFormuleReplace.Count == 0)
                            {
                                if (grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value != null)
                                {
                                    // A null or "0" product key means the row holds no product,
                                    // such as a blank row, so nothing is added.
                                    if (grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value.ToString() != "0")
                                    {
                                        // Quantity text has its thousands separators removed
                                        // before conversion; for example "1,250" becomes 1250. The
                                        // big-unit fields are set only here and in the matching
                                        // append below.
                                        tolidFormuleBody[i].tolidFormuleReplace.Add(new MainDB.TolidFormuleReplace
                                        {
                                            bigUnitQuantity = Convert.ToDouble(grid2["bigUnitQuantity2", grid2.CurrentCell.RowIndex].Value.ToString().Replace(",", "")),
                                            productPK = Convert.ToInt64(grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value),
                                            productCode = Convert.ToInt64(grid2["code2", grid2.CurrentCell.RowIndex].Value),
                                            depoPK = Convert.ToInt64(grid2["anbarPK2", grid2.CurrentCell.RowIndex].Value),
                                            depoName = Convert.ToString(grid2["depo2", grid2.CurrentCell.RowIndex].Value),
                                            productName = Convert.ToString(grid2["product2", grid2.CurrentCell.RowIndex].Value),
                                            productSerial = Convert.ToString(grid2["serial2", grid2.CurrentCell.RowIndex].Value),
                                            unitName = Convert.ToString(grid2["unit2", grid2.CurrentCell.RowIndex].Value),
                                            description = Convert.ToString(grid2["description2", grid2.CurrentCell.RowIndex].Value),
                                            littleUnitQuantity = Convert.ToDouble(grid2["littleUnitQuantity2", grid2.CurrentCell.RowIndex].Value.ToString().Replace(",", "")),
                                            unitPK = Convert.ToInt64(grid2["unitPK2", grid2.CurrentCell.RowIndex].Value),
                                            unitScale = Convert.ToDouble(grid2["unitScale2", grid2.CurrentCell.RowIndex].Value),
                                            unitType = Convert.ToString(grid2["unitType2", grid2.CurrentCell.RowIndex].Value),
                                            unitNameBig = Convert.ToString(grid2["unitName2Big", grid2.CurrentCell.RowIndex].Value),
                                            unitPKBig = Convert.ToInt64(grid2["unitPK2Big", grid2.CurrentCell.RowIndex].Value),
                                            unitScaleBig = Convert.ToDouble(grid2["unitScale2Big", grid2.CurrentCell.RowIndex].Value),
                                            unitTypeBig = Convert.ToString(grid2["unitType2Big", grid2.CurrentCell.RowIndex].Value),
                                            priority = GetMaxPriority(),
                                            quan = Convert.ToDouble(grid2["quan2", grid2.CurrentCell.RowIndex].Value)
                                        });
                                    }
                                }
                            }
                            else
                            {
                                // Stays true until an existing entry is updated, which tells the
                                // code after the loop to append instead.
                                bool changed = true;
                                for (int k = 0; k < tolidFormuleBody[i].tolidFormuleReplace.Count; k++)
                                {
                                    // Entries are matched by product key. A match is overwritten
                                    // from the grid row, but its productPK and its big-unit fields
                                    // (unitNameBig, unitPKBig, unitScaleBig, unitTypeBig) keep the
                                    // values they had when it was added.
                                    if (tolidFormuleBody[i].tolidFormuleReplace[k].productPK == Convert.ToInt64(grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value))
                                    {
                                        tolidFormuleBody[i].tolidFormuleReplace[k].bigUnitQuantity = Convert.ToDouble(grid2["bigUnitQuantity2", grid2.CurrentCell.RowIndex].Value.ToString().Replace(",", ""));
                                        tolidFormuleBody[i].tolidFormuleReplace[k].depoPK = Convert.ToInt64(grid2["anbarPK2", grid2.CurrentCell.RowIndex].Value);
                                        tolidFormuleBody[i].tolidFormuleReplace[k].description = Convert.ToString(grid2["description2", grid2.CurrentCell.RowIndex].Value);
                                        tolidFormuleBody[i].tolidFormuleReplace[k].unitName = Convert.ToString(grid2["unit2", grid2.CurrentCell.RowIndex].Value);
                                        tolidFormuleBody[i].tolidFormuleReplace[k].littleUnitQuantity = Convert.ToDouble(grid2["littleUnitQuantity2", grid2.CurrentCell.RowIndex].Value.ToString().Replace(",", ""));
                                        tolidFormuleBody[i].tolidFormuleReplace[k].quan = Convert.ToDouble(grid2["quan2", grid2.CurrentCell.RowIndex].Value);
                                        tolidFormuleBody[i].tolidFormuleReplace[k].unitPK = Convert.ToInt64(grid2["unitPK2", grid2.CurrentCell.RowIndex].Value);
                                        tolidFormuleBody[i].tolidFormuleReplace[k].unitScale = Convert.ToDouble(grid2["unitScale2", grid2.CurrentCell.RowIndex].Value);
                                        tolidFormuleBody[i].tolidFormuleReplace[k].unitType = Convert.ToString(grid2["unitType2", grid2.CurrentCell.RowIndex].Value);
                                        tolidFormuleBody[i].tolidFormuleReplace[k].productCode = Convert.ToInt64(grid2["code2", grid2.CurrentCell.RowIndex].Value);
                                        tolidFormuleBody[i].tolidFormuleReplace[k].productName = Convert.ToString(grid2["product2", grid2.CurrentCell.RowIndex].Value);
                                        tolidFormuleBody[i].tolidFormuleReplace[k].productSerial = Convert.ToString(grid2["serial2", grid2.CurrentCell.RowIndex].Value);
                                        tolidFormuleBody[i].tolidFormuleReplace[k].depoName = Convert.ToString(grid2["depo2", grid2.CurrentCell.RowIndex].Value);
                                        // Priority is filled only when the grid cell is empty. The
                                        // new value is written to the cell first and then read
                                        // back into the entry, so the two agree. A cell that
                                        // already has a priority leaves the entry's priority
                                        // untouched.
                                        if (grid2["priority2", grid2.CurrentCell.RowIndex].Value == null)
                                        {
                                            grid2["priority2", grid2.CurrentCell.RowIndex].Value = GetMaxPriority();
                                            tolidFormuleBody[i].tolidFormuleReplace[k].priority = Convert.ToInt64(grid2["priority2", grid2.CurrentCell.RowIndex].Value);
                                        }
                                        changed = false;
                                        // Only the first entry with this product key is updated.
                                        break;
                                    }
                                }
                                // No existing substitute matched this product, so the grid row is
                                // added as a new entry with the next priority.
                                if (changed)
                                {
                                    // Same null or "0" key check as in the empty-list case, so a
                                    // row without a product is never appended.
                                    if (grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value != null)
                                    {
                                        if (grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value.ToString() != "0")
                                        {
                                            tolidFormuleBody[i].tolidFormuleReplace.Add(new MainDB.TolidFormuleReplace
                                            {
                                                bigUnitQuantity = Convert.ToDouble(grid2["bigUnitQuantity2", grid2.CurrentCell.RowIndex].Value.ToString().Replace(",", "")),
                                                productPK = Convert.ToInt64(grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value),
                                                productCode = Convert.ToInt64(grid2["code2", grid2.CurrentCell.RowIndex].Value),
                                                depoPK = Convert.ToInt64(grid2["anbarPK2", grid2.CurrentCell.RowIndex].Value),
                                                depoName = Convert.ToString(grid2["depo2", grid2.CurrentCell.RowIndex].Value),
                                                productName = Convert.ToString(grid2["product2", grid2.CurrentCell.RowIndex].Value),
                                                productSerial = Convert.ToString(grid2["serial2", grid2.CurrentCell.RowIndex].Value),
                                                unitName = Convert.ToString(grid2["unit2", grid2.CurrentCell.RowIndex].Value),
                                                description = Convert.ToString(grid2["description2", grid2.CurrentCell.RowIndex].Value),
                                                littleUnitQuantity = Convert.ToDouble(grid2["littleUnitQuantity2", grid2.CurrentCell.RowIndex].Value.ToString().Replace(",", "")),
                                                unitPK = Convert.ToInt64(grid2["unitPK2", grid2.CurrentCell.RowIndex].Value),
                                                unitScale = Convert.ToDouble(grid2["unitScale2", grid2.CurrentCell.RowIndex].Value),
                                                unitType = Convert.ToString(grid2["unitType2", grid2.CurrentCell.RowIndex].Value),
                                                unitNameBig = Convert.ToString(grid2["unitName2Big", grid2.CurrentCell.RowIndex].Value),
                                                unitPKBig = Convert.ToInt64(grid2["unitPK2Big", grid2.CurrentCell.RowIndex].Value),
                                                unitScaleBig = Convert.ToDouble(grid2["unitScale2Big", grid2.CurrentCell.RowIndex].Value),
                                                unitTypeBig = Convert.ToString(grid2["unitType2Big", grid2.CurrentCell.RowIndex].Value),
                                                priority = GetMaxPriority(),
                                                quan = Convert.ToDouble(grid2["quan2", grid2.CurrentCell.RowIndex].Value)
                                            });
                                            changed = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Moves the selected grid2 row down one place. The same swap is made in the matching
        /// substitute list, whose index is assumed to equal the grid2 row index. Any exception,
        /// including an index past the list's end, is swallowed, which can leave the list and grid
        /// partly changed.
        /// </summary>
        private void moveDown2()
        {
            try
            {
                if (grid2.RowCount > 0)
                {
                    // Rows.Count includes every row in the collection, so the stop check below
                    // compares against Count - 2, not Count - 1.
                    int MaxRowIndex = grid2.Rows.Count;
                    int CurRowIndex = grid2.SelectedCells[0].OwningRow.Index;

                    // For example, with 5 rows, a selection on row 3 returns without moving
                    // anything.
                    if (CurRowIndex == (MaxRowIndex - 2))
                    {
                        return;
                    }

                    for (int i = 0; i < tolidFormuleBody.Count; i++)
                    {
                        if (tolidFormuleBody[i].productPK == Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value))
                        {
                            // Guards the + 1 indexing below against the last row.
                            if (grid2.CurrentCell.RowIndex != (grid2.Rows.Count - 1))
                            {
                                // The current entry takes the next entry's priority, and the next
                                // entry then gets its own old priority minus one. Traced: current
                                // 3 and next 2 become current 2 and next 1. The two lines after
                                // this one repeat the same arithmetic on the priority2 cells.
                                tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex].priority = tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex + 1].priority;
                                grid2["priority2", grid2.CurrentCell.RowIndex].Value = grid2["priority2", grid2.CurrentCell.RowIndex + 1].Value;
                                tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex + 1].priority = tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex + 1].priority - 1;
                                grid2["priority2", grid2.CurrentCell.RowIndex + 1].Value = Convert.ToInt64(grid2["priority2", grid2.CurrentCell.RowIndex + 1].Value) - 1;
                                // Swaps the two list entries so the list order matches the grid
                                // after the row move below.
                                var movedDown = tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex];
                                tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex] = tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex + 1];
                                tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex + 1] = movedDown;
                            }
                        }
                    }
                    // Removing the row below and inserting it at the current index pushes the
                    // selected row down one. For example, with the selection on row 1, row 2 moves
                    // to index 1 and the selected row ends at index 2.
                    DataGridViewRowCollection rc = grid2.Rows;
                    DataGridViewRow row = rc[CurRowIndex + 1];
                    rc.Remove(row);
                    row.Frozen = false;
                    rc.Insert(CurRowIndex, row);

                    grid2.ClearSelection();
                    // Reselects the moved row at its new index so a repeated move keeps acting on
                    // it.
                    grid2.Rows[CurRowIndex + 1].Selected = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Mirror of moveDown2. It moves the selected grid2 row up one place, swaps the matching
        /// list entries and adjusts their priorities, and swallows any exception.
        /// </summary>
        private void moveUp2()
        {
            try
            {
                if (grid2.RowCount > 0)
                {
                    int MaxRowIndex = grid2.Rows.Count;
                    int CurRowIndex = grid2.SelectedCells[0].OwningRow.Index;
                    // The first row cannot move up.
                    if (CurRowIndex == 0)
                    {
                        return;
                    }

                    for (int i = 0; i < tolidFormuleBody.Count; i++)
                    {
                        if (tolidFormuleBody[i].productPK == Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value))
                        {
                            if (grid2.CurrentCell.RowIndex != 0)
                            {
                                // The current entry takes the previous entry's priority, and the
                                // previous entry gets its own old priority plus one. Traced:
                                // current 2 and previous 3 become current 3 and previous 4. The
                                // cell updates that follow use the same arithmetic.
                                tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex].priority = tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex - 1].priority;
                                grid2["priority2", grid2.CurrentCell.RowIndex].Value = grid2["priority2", grid2.CurrentCell.RowIndex - 1].Value;
                                tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex - 1].priority = tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex - 1].priority + 1;
                                grid2["priority2", grid2.CurrentCell.RowIndex - 1].Value = Convert.ToInt64(grid2["priority2", grid2.CurrentCell.RowIndex - 1].Value) + 1;
                                var movedUp = tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex];
                                tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex] = tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex - 1];
                                tolidFormuleBody[i].tolidFormuleReplace[grid2.CurrentCell.RowIndex - 1] = movedUp;
                            }
                        }
                    }
                    // Removing the row above shifts the selected row to CurRowIndex - 1, and the
                    // removed row is reinserted at CurRowIndex, so the two rows trade places.
                    DataGridViewRowCollection rc = grid2.Rows;
                    DataGridViewRow row = rc[CurRowIndex - 1];
                    rc.Remove(row);
                    row.Frozen = false;
                    rc.Insert(CurRowIndex, row);
                    grid2.ClearSelection();
                    // Selection follows the moved row to its new, higher position.
                    grid2.Rows[CurRowIndex - 1].Selected = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Applies the shared grid template to both grids before the access check. It then sizes
        /// the form for the current user, fpCode and form name, and loads data inside a try block
        /// so load errors appear as a message.
        /// </summary>
        private void TolidFormule_Load(object sender, EventArgs e)
        {
            Class1 cls = new Class1();
            cls.GridTemplate(grid1, "public");
            cls.GridTemplate(grid2, "public");
            // A user without the tolidformule permission sees a notice and the form is closed.
            if (Class1.HasAccess("tolidformule") == false)
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            cls.GetFormSize(this, Convert.ToInt64(PublicVars.userPK), PublicVars.fpCode, Name);
            try
            {
                // Adds the fpName and the user name to the window title, separated by hyphens.
                Text = Text + "-" + fpName + "-" + PublicVars.userName;
                Rad1_Refresh();
                // Raises toolStripButton1's Click handler as if the user had clicked it.
                toolStripButton1.PerformClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The Enter and Leave handlers below give each text box a yellow background while it has
        /// focus and restore white when focus leaves.
        /// </summary>
        private void nTextBox5_Enter(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.Yellow;
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.Yellow;
        }

        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.Yellow;
        }

        private void nTextBox3_Enter(object sender, EventArgs e)
        {
            nTextBox3.BackColor = Color.Yellow;
        }

        private void nTextBox3_Leave(object sender, EventArgs e)
        {
            nTextBox3.BackColor = Color.White;
        }

        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.White;
        }

        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Besides restoring the colour, this handler checks that an edited header code is unique.
        /// It acts only in edit mode and only when the text parses as a number.
        /// </summary>
        private void nTextBox5_Leave(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.White;
            long parsedCode;
            if (status == "edit" && long.TryParse(nTextBox5.SimpleText, out parsedCode))
            {
                // A code equal to firstCode is the record's own code and needs no lookup.
                if (Convert.ToInt64(nTextBox5.SimpleText) != firstCode)
                {
                    DataTable rr = new DataTable();
                    // Codes need to be unique only within the current fpCode.
                    rr = MainAction.PublicSelect("select * from tolidFormuleHeader where code = " + Convert.ToInt64(nTextBox5.SimpleText).ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                    // A matching row means another header in this fpCode already uses the code.
                    if (rr.Rows.Count > 0)
                    {
                        MessageBox.Show("این کد قبلا استفاده شده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // Restores firstCode and returns focus so the user must correct the code
                        // before moving on.
                        nTextBox5.Text = firstCode.ToString();
                        nTextBox5.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Pressing Enter moves focus to textBox1 instead of leaving the cursor in the code box.
        /// </summary>
        private void nTextBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox1.Focus();
            }
        }

        private void nTextBox1_ImeModeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves focus from nTextBox1 to nTextBox2, and the next handler moves it from
        /// nTextBox2 to nTextBox3, forming a keyboard entry chain.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox2.Focus();
            }
        }

        private void nTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox3.Focus();
            }
        }

        /// <summary>
        /// Fills the unit cells of a grid1 row from the product's code within the current fpCode.
        /// The query joins the product to its scale and the scale's littleUnit to the units table.
        /// A null or empty code does nothing.
        /// </summary>
        private void GetUnit(int rowIndex)
        {
            try
            {
                DataTable dt = new DataTable();
                if (grid1.Rows[rowIndex].Cells["code"].Value != null)
                {
                    if (grid1.Rows[rowIndex].Cells["code"].Value.ToString() != string.Empty)
                    {
                        dt = MainAction.PublicSelect("select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.code = " + Convert.ToInt64(grid1.Rows[rowIndex].Cells["code"].Value).ToString() + " and products.fpCode = " + PublicVars.fpCode.ToString());
                        // Uses the first result row only. When no product matches, Rows[0] throws,
                        // the empty catch swallows it, and the unit cells are left unchanged.
                        grid1.Rows[rowIndex].Cells["unit"].Value = dt.Rows[0]["unitName"].ToString();
                        // The unit name is shown, while the unit key is kept in the cell's Tag
                        // rather than as a visible value.
                        grid1.Rows[rowIndex].Cells["unit"].Tag = dt.Rows[0]["unitCode"].ToString();
                        // "PK" resolves to the selected productsScale.pk column, so vahedPK
                        // receives the scale key, not the unit key.
                        grid1.Rows[rowIndex].Cells["vahedPK"].Value = dt.Rows[0]["PK"].ToString();
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same lookup as GetUnit, for a grid2 row and its code2, unit2 and vahedPK2 columns. A
        /// missing product leaves the row unchanged because the exception is swallowed.
        /// </summary>
        private void GetUnit2(int rowIndex)
        {
            try
            {
                DataTable dt = new DataTable();
                if (grid2.Rows[rowIndex].Cells["code2"].Value != null)
                {
                    if (grid2.Rows[rowIndex].Cells["code2"].Value.ToString() != string.Empty)
                    {
                        dt = MainAction.PublicSelect("select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.code = " + Convert.ToInt64(grid2.Rows[rowIndex].Cells["code2"].Value).ToString() + " and products.fpCode = " + PublicVars.fpCode.ToString());
                        grid2.Rows[rowIndex].Cells["unit2"].Value = dt.Rows[0]["unitName"].ToString();
                        grid2.Rows[rowIndex].Cells["unit2"].Tag = dt.Rows[0]["unitCode"].ToString();
                        grid2.Rows[rowIndex].Cells["vahedPK2"].Value = dt.Rows[0]["PK"].ToString();
                    }
                }
            }
            catch
            { }
        }

    }

}
