/*
 * Runs the keyboard, toolbar and validation logic of a production-formula form. Its data is a
 * master list, tolidFormuleBody, with one entry per grid1 row; each entry holds a
 * tolidFormuleReplace list that grid2 shows for whichever grid1 row is current. Grid1RowChanged
 * rebuilds grid2 from that list whenever the grid1 row changes, whether by arrow key or by mouse
 * click. F5 or typing in a product, depo or unit cell opens a modal search dialog; the cell to
 * fill is named in wichFocus or wichFocus2. CheckData, CheckUnit and CheckDepo check the rows,
 * with grid1 rows paired to body entries by index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;

namespace Tolid
{
    public partial class TolidFormule : Form
    {
        #region Method
        
        /// <summary>
        /// Filters typed characters by the column named in wichCol, and only while d is true. In
        /// the code and both quantity columns, e.Handled is set to reject any key that is not a
        /// char.IsNumber digit, backspace (char 8) or '.'. For "nothing", Handled is forced back to
        /// false so the key passes through. Any other wichCol value leaves the key as it is.
        /// </summary>
        private void TolidFormule_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (wichCol == "nothing")
            {
                if (d)
                {
                    e.Handled = false;
                }
            }
            if (wichCol == "code")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar!='.')
                        e.Handled = true;
                }
            }
            if (wichCol == "bigUnitQuantity")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                        e.Handled = true;
                }
            }
            if (wichCol == "littleUnitQuantity")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                        e.Handled = true;
                }
            }


        }


        #endregion

        #region EventHandler

        /// <summary>
        /// Paints the focused filter box yellow; the matching Leave handler restores white, so only
        /// the box with focus is highlighted.
        /// </summary>
        private void toolStripTextBox1_Enter(object sender, EventArgs e)
        {
            toolStripTextBox1.BackColor = Color.Yellow;
        }

        private void toolStripTextBox1_Leave(object sender, EventArgs e)
        {
            toolStripTextBox1.BackColor = Color.White;
        }

        private void toolStripTextBox2_Enter(object sender, EventArgs e)
        {
            toolStripTextBox2.BackColor = Color.Yellow;
        }

        private void toolStripTextBox2_Leave(object sender, EventArgs e)
        {
            toolStripTextBox2.BackColor = Color.White;
        }

        /// <summary>
        /// Deletes the current replacement row after a yes/no confirmation. If the row has a pk2
        /// key, the key is queued in deletedRowsReplacePK and the entry with that pk is removed
        /// from the body whose pk matches the current grid1 row. Only then is the grid row removed.
        /// Any exception, for example when there is no current cell, ends the handler silently.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید این خط را حذف کنید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (grid2.Rows.Count > 0)
                    {
                        if (grid2["pk2", grid2.CurrentCell.RowIndex].Value != null)
                        {
                            deletedRowsReplacePK.Add(grid2["pk2", grid2.CurrentCell.RowIndex].Value);


                            for (int j = 0; j < tolidFormuleBody.Count; j++)
                            {
                                if (Convert.ToInt64(tolidFormuleBody[j].pk) == Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value))
                                {
                                    for (int i = 0; i < tolidFormuleBody[j].tolidFormuleReplace.Count; i++)
                                    {
                                        if (Convert.ToInt64(tolidFormuleBody[j].tolidFormuleReplace[i].pk) == Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value))
                                            tolidFormuleBody[j].tolidFormuleReplace.RemoveAt(i);
                                    }
                                }
                            }

                        }
                    }

                    // Runs whether or not the row had a pk2, so grid rows that were never saved
                    // are just dropped from the grid.
                    grid2.Rows.RemoveAt(grid2.CurrentCell.RowIndex);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Live filter over grid2. Empty text makes every row visible again. Otherwise a row stays
        /// visible when any of its product, depo, unit or serial cells contains the trimmed text as
        /// a case-sensitive substring, for example "ab" matches "cab".
        /// </summary>
        private void toolStripTextBox2_TextChanged(object sender, EventArgs e)
        {
            if (toolStripTextBox2.Text == string.Empty)
            {
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    grid2.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last typed character is the Persian yeh, every yeh in the box is
                // swapped for the Arabic form ي, so the search matches data stored with that form.
                // Setting Text fires this handler again, but the last character is then no longer
                // the Persian form, so it runs only once. Select moves the caret back to the end.
                if (toolStripTextBox2.Text.Substring(toolStripTextBox2.Text.Length - 1, 1) == "ی")
                {
                    toolStripTextBox2.Text = toolStripTextBox2.Text.Replace("ی", "ي");
                    toolStripTextBox2.Select(toolStripTextBox2.Text.Length, 1);
                }

                // Count - 1 skips the new-row placeholder at the bottom. A null cell is read as an
                // empty string.
                for (int i = 0; i < grid2.Rows.Count - 1; i++)
                {
                    if (Convert.ToString(grid2["product2", i].Value).Contains(toolStripTextBox2.Text.Trim()) || Convert.ToString(grid2["depo2", i].Value).Contains(toolStripTextBox2.Text.Trim()) || Convert.ToString(grid2["unit2", i].Value).Contains(toolStripTextBox2.Text.Trim()) || Convert.ToString(grid2["serial2", i].Value).Contains(toolStripTextBox2.Text.Trim()))
                    {
                        grid2.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid2.Rows[i].Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Every key code is first passed to MainForm.CallHotWideKey, before any key is handled
        /// here. Escape asks for confirmation and then closes the form; F2 acts as a click on
        /// toolStripButton8.
        /// </summary>
        private void TolidFormule_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                if (MessageBox.Show("آیا مایل به خروج هستید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    Close();
                }

            }
            if (e.KeyCode == Keys.F2)
            {
                toolStripButton8.PerformClick();
            }
        }

        /// <summary>
        /// Any key other than backspace in the product column clears the cell's Value and Tag and
        /// opens ProductSearch1 with product type 1, seeded with the typed character. Marking the
        /// key handled keeps that character out of the cell. After the modal dialog closes, an
        /// Enter keystroke is queued to the active window.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                {
                    if (e.KeyChar != 8)
                    {
                        grid1["product", grid1.CurrentCell.RowIndex].Tag = null;
                        grid1["product", grid1.CurrentCell.RowIndex].Value = null;
                        wichFocus = "product";
                        List<int> productType = new List<int>();
                        productType.Add(1);
                        // "tolidFormule1" is passed, and wichFocus is set just above, so the
                        // search dialog can tell which grid and column it is filling.
                        Public.ProductSearch1 a1 = new Public.ProductSearch1("tolidFormule1", productType, e.KeyChar.ToString());
                        a1.ShowDialog();
                        e.Handled = true;
                        SendKeys.Send("{ENTER}");
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same flow as txt_KeyPress, but for grid2's product2 column, passing "tolidFormule2".
        /// </summary>
        private void txt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "product2")
                {
                    if (e.KeyChar != 8)
                    {
                        grid2["product2", grid2.CurrentCell.RowIndex].Tag = null;
                        grid2["product2", grid2.CurrentCell.RowIndex].Value = null;
                        wichFocus = "product2";
                        List<int> productType = new List<int>();
                        productType.Add(1);
                        Public.ProductSearch1 a1 = new Public.ProductSearch1("tolidFormule2", productType, e.KeyChar.ToString());
                        a1.ShowDialog();
                        e.Handled = true;
                        SendKeys.Send("{ENTER}");
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Left empty; it exists only so that grid1_EditingControlShowing has a KeyUp handler to
        /// attach.
        /// </summary>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txt2_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// DataGridView reuses the same editing TextBox across cells. Removing each handler before
        /// adding it keeps exactly one subscription, so txt_KeyPress does not fire twice per key.
        /// The handler is attached for every text column, and txt_KeyPress itself checks the column
        /// name.
        /// </summary>
        private void grid1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txt = e.Control as TextBox;
            if (txt != null)
            {
                txt.KeyPress -= new KeyPressEventHandler(txt_KeyPress);
                txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                txt.KeyPress += new KeyPressEventHandler(txt_KeyPress);
                txt.KeyUp += new KeyEventHandler(txt_KeyUp);
            }
        }
        private void grid2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txt = e.Control as TextBox;
            if (txt != null)
            {
                txt.KeyPress -= new KeyPressEventHandler(txt2_KeyPress);
                txt.KeyUp -= new KeyEventHandler(txt2_KeyUp);
                txt.KeyPress += new KeyPressEventHandler(txt2_KeyPress);
                txt.KeyUp += new KeyEventHandler(txt2_KeyUp);
            }
        }
        /// <summary>
        /// Up and Down are checked through BeginInvoke because the grid moves its current cell only
        /// after KeyDown returns. The queued check then sees the new row and calls Grid1RowChanged
        /// only when it differs from lastRowIndex.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                {
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        try
                        {
                            if (lastRowIndex != grid1.CurrentCell.RowIndex)
                            {
                                this.Grid1RowChanged();
                            }
                        }
                        catch { }
                    });
                }
                // F5 opens the lookup that matches the current column. Product and depo open only
                // when their column is not read-only; unit opens in every case.
                if (e.KeyCode == Keys.F5)
                {
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                    {
                        wichFocus = "product";
                        
                        if (grid1.Columns["product"].ReadOnly == false)
                        {
                            List<int> productTypes = new List<int>();
                            productTypes.Add(1);
                            Public.ProductSearch1 pro = new Public.ProductSearch1("tolidFormule1", productTypes);
                            pro.ShowDialog();
                        }
                    }
                    if (grid1.Columns["depo"].ReadOnly == false)
                    {
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depo")
                        {
                            // An empty kalaPK cell is passed as 0 to DepoSearch1.
                            long kala = 0;
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                kala = 0;
                            }
                            else
                            {
                                kala = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                            }
                            wichFocus = "depo";
                            Public.DepoSearch1 app = new Public.DepoSearch1("tolidFormule1", kala);
                            app.ShowDialog();
                        }
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "unit")
                    {
                        wichFocus = "unit";
                        // Convert.ToInt64 of a null kalaPK gives 0 here, so an empty row still
                        // opens the unit dialog.
                        Public.UnitsSelect un = new Public.UnitsSelect("tolidFormule1", Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value));
                        un.ShowDialog();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// F5 lookups for grid2, mirroring grid1_KeyDown with the tolidFormule2 context and the
        /// kalaPK2 and depo2 columns. The unit lookup records its target in wichFocus2. No try
        /// block surrounds these calls.
        /// </summary>
        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "product2")
                {
                    wichFocus = "product2";
                    if (grid2.Columns["product2"].ReadOnly == false)
                    {
                        List<int> productTypes = new List<int>();
                        productTypes.Add(1);
                        Public.ProductSearch1 pro = new Public.ProductSearch1("tolidFormule2", productTypes);
                        pro.ShowDialog();
                    }
                }
                if (grid2.Columns["depo2"].ReadOnly==false)
                {
                    if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "depo2")
                    {
                        long kala = 0;
                        if (grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value == null)
                        {
                            kala = 0;
                        }
                        else
                        {
                            kala = Convert.ToInt64(grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value);
                        }
                        wichFocus = "depo2";
                        Public.DepoSearch1 app = new Public.DepoSearch1("tolidFormule2", kala);
                        app.ShowDialog();
                    }
                }
                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "unit2")
                {
                    wichFocus2 = "unit2";
                    Public.UnitsSelect un = new Public.UnitsSelect("tolidFormule2", Convert.ToInt64(grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value));
                    un.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Resets the form for a new formula. It sets status to "new", clears the body list, the
        /// filters, the inputs and both grids, and sets the numeric boxes to "0".
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            status = "new";
            this.firstLoad = false;
            tolidFormuleBody.Clear();
            toolStripTextBox1.Text = string.Empty;
            // Clearing the grid2 filter fires toolStripTextBox2_TextChanged, which makes all grid2
            // rows visible before they are cleared below.
            toolStripTextBox2.Text = string.Empty;
            textBox1.Text = string.Empty;
            textBox2.Text = string.Empty;
            textBox2.Tag = string.Empty;
            nTextBox1.Text = "0";
            nTextBox2.Text = "0";
            nTextBox3.Text = "0";
            checkBox1.Checked = true;
            Public.Class1 cls = new Public.Class1();
            // The new code is whatever maxNumber returns for the code column of
            // tolidFormuleHeader, under the current fpCode and connection string.
            nTextBox5.Text = cls.maxNumber("code", "tolidFormuleHeader", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
            try
            {
                grid2.Rows.Clear();
            }
            catch
            {
            }
            grid1.Rows.Clear();
            // Focuses the code box and selects all of it, so typing replaces the suggested number.
            nTextBox5.Focus();
            nTextBox5.SelectAll();

        }
        /// <summary>
        /// Return in nTextBox3 moves focus to grid1 to start entering lines.
        /// </summary>
        private void nTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grid1.Focus();
            }
        }

        #region check data
        /// <summary>
        /// Checks the body list in order and stops at the first problem. It shows one message and
        /// reports the result through checkDataStatus, not through a return value. Each line needs
        /// a product, a depo, a unit, and at least one of its two quantities; for example, big 0
        /// with little 3 passes. Every replacement of the line is checked the same way.
        /// </summary>
        private void CheckData()
        {
            checkDataStatus = true;

            for (int i = 0; i < tolidFormuleBody.Count; i++)
            {
                int y = i + 1;
                if (tolidFormuleBody[i].productPK == 0)
                {
                    MessageBox.Show("کالا در خط شماره  " + y.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    checkDataStatus = false;
                    return;
                }
                if (tolidFormuleBody[i].depoPK == 0)
                {
                    MessageBox.Show("انبار در خط شماره  " + y.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    checkDataStatus = false;
                    return;
                }

                if (tolidFormuleBody[i].unitPK == 0)
                {
                    MessageBox.Show("واحد کالا در خط شماره  " + y.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    checkDataStatus = false;
                    return;
                }

                if (tolidFormuleBody[i].bigUnitQuantity == 0 && tolidFormuleBody[i].littleUnitQuantity == 0)
                {
                    MessageBox.Show("تعداد کالا در خط شماره  " + y.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    checkDataStatus = false;
                    return;
                }

                for (int j = 0; j < tolidFormuleBody[i].tolidFormuleReplace.Count; j++)
                {
                    // Replacement errors report the parent line's number, not the replacement's
                    // position within it.
                    int x = i + 1;
                    if (tolidFormuleBody[i].tolidFormuleReplace[j].productPK == 0)
                    {
                        MessageBox.Show("کالای جایگزین در خط شماره  " + x.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        checkDataStatus = false;
                        return;
                    }
                    if (tolidFormuleBody[i].tolidFormuleReplace[j].depoPK == 0)
                    {
                        MessageBox.Show("انبار جایگزین در خط شماره  " + x.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        checkDataStatus = false;
                        return;
                    }
                    if (tolidFormuleBody[i].tolidFormuleReplace[j].unitPK == 0)
                    {
                        MessageBox.Show("واحد کالای جایگزین در خط شماره  " + x.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        checkDataStatus = false;
                        return;
                    }
                    if (tolidFormuleBody[i].tolidFormuleReplace[j].bigUnitQuantity == 0 && tolidFormuleBody[i].tolidFormuleReplace[j].littleUnitQuantity == 0)
                    {
                        MessageBox.Show("تعداد کالای جایگزین در خط شماره  " + x.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        checkDataStatus = false;
                        return;
                    }

                }

            }
        }
        /// <summary>
        /// Returns true when no problem is found and false otherwise. Unlike CheckData, it does not
        /// stop at the first problem, so several messages can appear in one call.
        /// </summary>
        private bool CheckUnit()
        {
            bool hasError = true;
            // Grid row i is paired with tolidFormuleBody[i], so both must keep the same order and
            // count. A null unit cell counts as empty.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                if (Convert.ToString(grid1["unit", i].Value).Trim() == string.Empty)
                {
                    MessageBox.Show("واحد کالا وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign);
                    hasError = false;
                }
                for (int j = 0; j < tolidFormuleBody[i].tolidFormuleReplace.Count; j++)
                {
                    // A unitPK of 0 means no unit was chosen for that replacement. The message
                    // names the parent product taken from grid1.
                    if (tolidFormuleBody[i].tolidFormuleReplace[j].unitPK.ToString() == "0")
                    {
                        MessageBox.Show("واحد کالا در کالای جایگزین مربوط به " + grid1["product", i].Value.ToString() + " وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        hasError = false;
                    }
                }
            }
            return hasError;
        }

        /// <summary>
        /// Returns true when every grid1 row and every replacement has a depo, and false otherwise.
        /// A grid1 anbarPK cell counts as missing when it is null, blank after trimming, or "0";
        /// each case shows the same message. Every problem found shows its own message.
        /// </summary>
        private bool CheckDepo()
        {
            bool hasError = true;
            // Count - 1 skips the new-row placeholder. Row i is read together with
            // tolidFormuleBody[i], so the two must line up.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                if (grid1["anbarPK", i].Value == null)
                {
                    MessageBox.Show("انبار کالا وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    hasError = false;
                }
                else if (grid1["anbarPK", i].Value.ToString().Trim() == string.Empty)
                {
                    MessageBox.Show("انبار کالا وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    hasError = false;
                }
                else if (grid1["anbarPK", i].Value.ToString().Trim() == "0")
                {
                    MessageBox.Show("انبار کالا وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    hasError = false;
                }

                for (int j = 0; j < tolidFormuleBody[i].tolidFormuleReplace.Count; j++)
                {
                    if (tolidFormuleBody[i].tolidFormuleReplace[j].depoPK.ToString() == "0" ||tolidFormuleBody[i].tolidFormuleReplace[j].depoPK.ToString()==null)
                    {
                        MessageBox.Show("انبار کالا در کالای جایگزین مربوط به " + grid1["product", i].Value.ToString() + " وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        hasError = false;
                    }
                }
            }
            return hasError;
        }

        #endregion
        /// <summary>
        /// A click reloads grid2 when the row differs from lastRowIndex, and clicks on row 0 always
        /// reload it. Exceptions, for example when there is no current cell, are swallowed.
        /// </summary>
        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (lastRowIndex != grid1.CurrentCell.RowIndex || grid1.CurrentCell.RowIndex == 0)
                {
                    this.Grid1RowChanged();
                }
            }
            catch { }
        }
        /// <summary>
        /// Rebuilds grid2 from the first body entry whose productPK equals the current grid1 row's
        /// kalaPK, then returns. If no entry matches, or the match has no replacements, grid2 stays
        /// empty.
        /// </summary>
        private void Grid1RowChanged()
        {
                // doAction is false only while grid2 is cleared; it is already true again before
                // any rows are added.
                doAction = false;
                grid2.Rows.Clear();
                doAction = true;
                for (int i = 0; i < tolidFormuleBody.Count; i++)
                {
                    if (tolidFormuleBody[i].productPK == Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value))
                    {
                        if (tolidFormuleBody[i].tolidFormuleReplace.Count > 0)
                        {
                            // Adds all rows in one call, so replacement j fills grid row j. For
                            // example, 3 replacements fill rows 0, 1 and 2.
                            grid2.Rows.Add(tolidFormuleBody[i].tolidFormuleReplace.Count);
                            for (int j = 0; j < tolidFormuleBody[i].tolidFormuleReplace.Count; j++)
                            {

                                grid2["pk2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].pk;
                                grid2["bigUnitQuantity2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].bigUnitQuantity;
                                grid2["depo2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].depoName;
                                grid2["anbarPK2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].depoPK;
                                grid2["description2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].description;
                                grid2["littleUnitQuantity2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].littleUnitQuantity;

                                grid2["code2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].productCode;
                                grid2["product2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].productName;
                                grid2["kalaPK2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].productPK;
                                grid2["serial2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].productSerial;
                                grid2["unit2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].unitName;
                                grid2["unitPK2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].unitPK;
                                grid2["unitScale2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].unitScale;
                                grid2["unitType2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].unitType;

                                // The Big columns hold the second unit's name, key, scale and type
                                // alongside the main unit's.
                                grid2["unitName2Big", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].unitNameBig;
                                grid2["unitPK2Big", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].unitPKBig;
                                grid2["unitScale2Big", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].unitScaleBig;
                                grid2["unitType2Big", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].unitTypeBig;

                                grid2["quan2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].quan;

                                grid2["priority2", j].Value = tolidFormuleBody[i].tolidFormuleReplace[j].priority;

                            }
                        }
                        return;
                    }
                }
        }
        #endregion

        /// <summary>
        /// Has no body, so a click on a toolStrip1 item does nothing here.
        /// </summary>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }


    }
}
