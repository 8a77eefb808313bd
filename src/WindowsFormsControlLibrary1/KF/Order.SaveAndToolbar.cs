/*
 * Saves a sales order shown in grid1 and handles the control's toolbar actions: searching,
 * filtering, inserting, deleting and reordering lines, deleting the whole order, and choosing
 * visible columns. The save handler branches on the shared status field. For "new" it writes a
 * history entry, inserts a header, reads its pk back and inserts one body row per grid line. For
 * "edit" it first deletes the body rows queued in deletedRowsPK, then writes history, updates the
 * header description, and inserts or updates each grid line marked as edited. deletedRowsPK is
 * filled by the delete-row button and emptied only by an edit save, so the two must run in that
 * order for removals to reach the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1.KF
{
    public partial class Order : UserControl
    {
        /// <summary>
        /// Formats a grid value as a number for SQL text built by hand, using the invariant culture
        /// so the decimal separator is always a dot whatever the UI culture is (12.5 gives "12.5",
        /// not "12,5"). Convert.ToDecimal turns null into 0, so a null cell becomes "0", while
        /// DBNull or non-numeric text throws and is caught by the caller's catch.
        /// </summary>
        private static string SqlNumber(object value)
        {
            return Convert.ToDecimal(value).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Validates the order, then saves it either as a new order or as changes to the loaded
        /// one, depending on status. The last grid row is never saved: every loop stops at Count -
        /// 1. Any exception ends at the catch below. Inserts and updates that ran before the
        /// exception stay in the database, because nothing here undoes them.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e) //save order
        {
            try
            {
                Public.Class1 pb = new Public.Class1();

                // part1 and part2 come from the af row of the current period (fpCode1) and are
                // copied unchanged onto every body line saved below. When the period has no af
                // row, both stay 0. This lookup runs before the customer and row checks, so it
                // also runs when those checks cancel the save.
                double part1 = 0, part2 = 0;
                DataTable dtAF = new DataTable();
                dtAF = Public.DBManagement.MainAction.PublicSelect("select * from af where fpCode = " + fpCode1.ToString());

                if (dtAF.Rows.Count < 1)
                {
                    part1 = 0;
                    part2 = 0;
                }
                else
                {
                    part1 = Convert.ToDouble(dtAF.Rows[0]["part1"]);
                    part2 = Convert.ToDouble(dtAF.Rows[0]["part2"]);
                }


                // A save needs a chosen customer (customerPK1 not 0) and at least one grid row.
                // Otherwise the user sees a message and nothing is written.
                if (customerPK1 == 0) { MessageBox.Show("مشتری مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }

                if (grid1.Rows.Count < 1) { MessageBox.Show("هیچ خطی برای ثبت وجود ندارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }

                // The "new" and "edit" branches are separate ifs. For a status with any other
                // value, nothing is written and no success message appears.
                if (status == "new")//insert new factor to database
                {
                    // A grid holding only its final row has no saveable lines, so nothing is
                    // written. The success message and toolStripButton1 click below still run in
                    // that case.
                    if (grid1.Rows.Count > 1)
                    {



                        // newCode is taken once from maxNumberFactor for the "order" type and the
                        // period. The history text and the header both use it, so they show the
                        // same number.
                        long newCode = Public.Class1.maxNumberFactor("order", fpCode1);

                        // UsersHistory is a shared object. Reset runs before each field is set,
                        // and Insert writes the entry. The history entry is written before the
                        // header exists, so it is kept even if the header insert then fails.
                        Public.DBManagement.MainDB.UsersHistory.Reset();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ایجاد سفارش فروش جدید به شماره " + newCode.ToString() + " | مشتری : " + pb.GetCustomerName(customerPK1, Public.PublicVars.publicConString) + " | تاریخ : " + Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime() + " | " + textBox1.Text.Trim();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = fpCode1;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "ordernew";
                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);


                        //insert factorHeader to fatorHeader table
                        Public.DBManagement.MainDB.FactorHeader h = new Public.DBManagement.MainDB.FactorHeader();


                        // The header's date field holds the current date and time joined by a
                        // space. createdDate and time store the two parts separately.
                        h.Reset();
                        h.code = newCode;
                        h.createdDate = Public.Class1.GetCurrentDate();
                        h.customerPK = customerPK1;
                        h.date = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
                        h.description = textBox1.Text.Trim();
                        h.factorType = "order";
                        h.fpCode = fpCode1;
                        h.time = Public.Class1.GetCurrentTime();
                        h.userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        h.exPK = exPK;
                        h.exType = exType;
                        h.Insert(Public.PublicVars.publicConString);

                        //insert to factorDetail tabe

                        long newPK = Convert.ToInt64(Public.ParamSql.Scalar("select max(pk) from factorHeader where fpCode = @p0 and code = @p1 and factorType = @p2", h.fpCode, h.code, h.factorType));
                        // Lines are linked to the header through newPK, read back by its period,
                        // code and type after h.Insert, so the insert must stay ahead of that read.
                        for (int i = 0; i < grid1.Rows.Count - 1; i++)
                        {
                            if (grid1["uniqPrice2", i].Value == null)
                            {
                                grid1["uniqPrice2", i].Tag = "0";
                                grid1["uniqPrice2", i].Value = "0";
                            }

                            if (grid1["uniqPrice2", i].Value.ToString() == string.Empty)
                            {
                                grid1["uniqPrice2", i].Tag = "0";
                                grid1["uniqPrice2", i].Value = "0";
                            }


                            if (grid1["mostarName", i].Value == null)
                            {
                                grid1["mostarName", i].Value = string.Empty;
                            }

                            Public.DBManagement.MainDB.FactorBody d = new Public.DBManagement.MainDB.FactorBody();

                            d.Reset();
                            // The af cell holds one of two fixed texts: the second maps to 1, and
                            // the first maps to 0, as does null. Any other text leaves af at 0.
                            int af = 0;
                            if (grid1["af", i].Value == null)
                            {
                                af = 0;
                            }
                            else if (grid1["af", i].Value.ToString() == "محاسبه نشود")
                            {
                                af = 0;
                            }
                            else if (grid1["af", i].Value.ToString() == "محاسبه شود")
                            {
                                af = 1;
                            }
                            d.af = af;
                            // Quantities and money amounts are read from each cell's Tag, while
                            // quan, afpercent, minForooshPrice, mojoodi and the pk columns are
                            // read from Value. A cell whose Tag was never set converts to 0 rather
                            // than failing.
                            d.bigUnitquantity = Convert.ToDouble(grid1["bigUnitQuantity", i].Tag);
                            if (grid1["description", i].Value == null)
                            {
                                grid1["description", i].Value = "";
                            }
                            d.description = grid1["description", i].Value.ToString();
                            d.afPart1Percent = part1;
                            d.afPart2Percent = part2;
                            d.headerCode = newPK;
                            d.littleUnitQuantity = Convert.ToDouble(grid1["littleUnitQuantity", i].Tag);
                            d.productPK = Convert.ToInt64(grid1["kalaPK", i].Value);
                            d.depoPK = Convert.ToInt64(grid1["anbarPK", i].Value);
                            d.takhfifPrice = Convert.ToInt64(grid1["takhfifPrice", i].Tag);
                            d.takhfifType = Convert.ToInt64(grid1["takhfifType", i].Value);
                            d.totalPrice1 = Convert.ToInt64(grid1["totalPrice1", i].Tag);
                            d.totalPrice2 = Convert.ToInt64(grid1["totalPrice2", i].Tag);
                            d.totalPrice3 = Convert.ToInt64(grid1["totalPrice3", i].Tag);
                            d.afPercent = Convert.ToDouble(grid1["afpercent", i].Value);
                            d.afPrice = Convert.ToDouble(grid1["afPrice", i].Tag);
                            // The unit price is rounded with Math.Round's default banker's
                            // rounding before it becomes a long: 12.5 gives 12, 13.5 gives 14, and
                            // 12.6 gives 13.
                            d.uniqPrice = Convert.ToInt64(Math.Round(Convert.ToDouble(grid1["uniqPrice", i].Tag)));
                            d.unitPK = Convert.ToInt64(grid1["vahedPK", i].Value); ;
                            d.quantity = Convert.ToDouble(grid1["quan", i].Value);
                            d.mostarName = grid1["mostarName", i].Value.ToString();
                            d.fpCode = fpCode1;
                            d.radif = Convert.ToInt64(grid1["radif", i].Value);
                            d.recordType = "order";
                            d.uniqPrice2 = Convert.ToDouble(grid1["uniqPrice2", i].Tag);
                            d.minForooshPrice = Convert.ToDouble(grid1["minForooshPrice", i].Value);
                            d.mojoodi = Convert.ToDouble(grid1["mojoodi", i].Value);

                            d.Insert(Public.PublicVars.publicConString);

                        }

                    }



                    // Both branches end by showing the success message and clicking
                    // toolStripButton1.
                    Public.Class1.SuccessMessage();
                    toolStripButton1.PerformClick();


                }

                if (status == "edit")//update old factor
                {
                    // Queued deletions run before any inserts or updates, and the queue is cleared
                    // only once all of them have run. If one delete throws, the catch skips the
                    // Clear, so every queued pk, including those already deleted, stays queued for
                    // the next save.
                    if (deletedRowsPK.Count > 0)
                    {
                        for (int i = 0; i < deletedRowsPK.Count; i++)
                        {
                            Public.DBManagement.MainAction.PublicIUD("delete from factorBody where pk = " + SqlNumber(deletedRowsPK[i]));
                        }
                        deletedRowsPK.Clear();
                    }




                    // The edit history text uses orderCode and orderDate from the loaded order,
                    // not the current date. The current time goes only into the time field.
                    Public.DBManagement.MainDB.UsersHistory.Reset();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح سفارش فروش به شماره " + orderCode.ToString() + " | مشتری : " + pb.GetCustomerName(customerPK1, Public.PublicVars.publicConString) + " | تاریخ : " + orderDate + " | " + textBox1.Text.Trim();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = fpCode1;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "orderEdit";
                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);



                    // The header is not rewritten on edit. Only its description changes, and
                    // single quotes are doubled so the text fits inside the SQL string literal.
                    Public.DBManagement.MainAction.PublicIUD("update factorHeader set description = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk =" + orderPK.ToString());

                    int cr = 0;

                    // Only rows whose edited cell is "1" reach the database. A row with a null pk
                    // was added during this edit and is inserted. Any other edited row is updated
                    // in place by its pk.
                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                    {
                        if (grid1["uniqPrice2", i].Value == null)
                        {
                            grid1["uniqPrice2", i].Tag = "0";
                            grid1["uniqPrice2", i].Value = "0";
                        }

                        if (grid1["uniqPrice2", i].Value.ToString() == string.Empty)
                        {
                            grid1["uniqPrice2", i].Tag = "0";
                            grid1["uniqPrice2", i].Value = "0";
                        }

                        if (grid1["edited", i].Value.ToString() == "1")
                        {
                            // cr is declared outside the loop and feeds only the UPDATE below.
                            // Empty text and the first fixed text give 0, and the second gives 1.
                            // New rows use cr1 instead.
                            if (grid1["af", i].Value == null)
                            {
                                cr = 0;
                            }
                            else
                            {
                                if (grid1["af", i].Value.ToString() == string.Empty)
                                {
                                    cr = 0;
                                }
                                else
                                {
                                    if (grid1["af", i].Value.ToString() == "محاسبه نشود")
                                    {
                                        cr = 0;
                                    }
                                    else
                                    {
                                        if (grid1["af", i].Value.ToString() == "محاسبه شود")
                                        {
                                            cr = 1;
                                        }
                                    }
                                }
                            }

                            // New lines hang off the existing header through orderPK, so no pk has
                            // to be read back the way the "new" branch does.
                            if (grid1["pk", i].Value == null)
                            { //new rows wich are added when editing
                                if (grid1["mostarName", i].Value == null)
                                {
                                    grid1["mostarName", i].Value = string.Empty;
                                }



                                Public.DBManagement.MainDB.FactorBody fd = new Public.DBManagement.MainDB.FactorBody();

                                fd.Reset();
                                int cr1 = 0;
                                if (grid1["af", i].Value == null)
                                {
                                    cr1 = 0;
                                }
                                else if (grid1["af", i].Value.ToString() == "محاسبه نشود")
                                {
                                    cr1 = 0;
                                }
                                else if (grid1["af", i].Value.ToString() == "محاسبه شود")
                                {
                                    cr1 = 1;
                                }
                                fd.af = cr1;
                                fd.bigUnitquantity = Convert.ToDouble(grid1["bigUnitQuantity", i].Tag);
                                if (grid1["description", i].Value == null)
                                {
                                    grid1["description", i].Value = "";
                                }
                                fd.description = grid1["description", i].Value.ToString();
                                fd.headerCode = orderPK;
                                fd.afPart1Percent = part1;
                                fd.afPart2Percent = part2;
                                fd.mostarName = grid1["mostarName", i].Value.ToString().Trim();
                                fd.littleUnitQuantity = Convert.ToDouble(grid1["littleUnitQuantity", i].Tag);
                                fd.productPK = Convert.ToInt64(grid1["kalaPK", i].Value);
                                fd.depoPK = Convert.ToInt64(grid1["anbarPK", i].Value);
                                fd.takhfifPrice = Convert.ToInt64(grid1["takhfifPrice", i].Tag);
                                fd.takhfifType = Convert.ToInt64(grid1["takhfifType", i].Value);
                                fd.totalPrice1 = Convert.ToInt64(grid1["totalPrice1", i].Tag);
                                fd.totalPrice2 = Convert.ToInt64(grid1["totalPrice2", i].Tag);
                                fd.totalPrice3 = Convert.ToInt64(grid1["totalPrice3", i].Tag);
                                fd.afPercent = Convert.ToDouble(grid1["afpercent", i].Value);
                                fd.afPrice = Convert.ToDouble(grid1["afPrice", i].Tag);
                                fd.uniqPrice = Convert.ToInt64(Math.Round(Convert.ToDouble(grid1["uniqPrice", i].Tag)));
                                fd.unitPK = Convert.ToInt64(grid1["vahedPK", i].Value); ;
                                fd.quantity = Convert.ToDouble(grid1["quan", i].Value);
                                fd.minForooshPrice = Convert.ToDouble(grid1["minForooshPrice", i].Value);
                                fd.fpCode = fpCode1;
                                fd.radif = Convert.ToInt64(grid1["radif", i].Value);
                                fd.recordType = "order";
                                fd.uniqPrice2 = Convert.ToDouble(grid1["uniqPrice2", i].Tag);
                                fd.mojoodi = Convert.ToDouble(grid1["mojoodi", i].Value);
                                // Unlike the "new" branch, lines inserted during an edit also
                                // store canSaveZeroPrice.
                                fd.canSaveZeroPrice = Convert.ToInt64(grid1["canSaveZeroPrice", i].Value);



                                fd.Insert(Public.PublicVars.publicConString);



                            }
                            else
                            { //old rows which are edited
                                if (grid1["mostarName", i].Value == null)
                                {
                                    grid1["mostarName", i].Value = string.Empty;
                                }




                                // Updates all stored columns of the line in one statement. Numbers
                                // go through SqlNumber, and the mostarName, visitor and
                                // description texts have single quotes doubled. The visitors value
                                // comes from the visitor cell's Tag. A null text becomes an empty
                                // string inside the quotes, because of the ?. operator.
                                Public.DBManagement.MainAction.PublicIUD("update factorBody set productPK = " + SqlNumber(grid1["kalaPK", i].Value) + " , depoPK = " + SqlNumber(grid1["anbarPK", i].Value) +
                                    ", unitPK = " + SqlNumber(grid1["vahedPK", i].Value) +
                                    ", bigUnitQuantity = " + SqlNumber(grid1["bigUnitQuantity", i].Tag) + " , littleUnitQuantity = " + SqlNumber(grid1["littleUnitQuantity", i].Tag) +
                                    " , uniqPrice = " + SqlNumber(grid1["uniqPrice", i].Tag) + " , totalPrice1 =  " + SqlNumber(grid1["totalPrice1", i].Tag) +
                                    " ,radif = " + Convert.ToInt64(grid1["radif", i].Value).ToString() +
                                    ", takhfifType = " + SqlNumber(grid1["takhfifType", i].Value) + " , mostarName = '" + grid1["mostarName", i].Value?.ToString().Replace("'", "''") +
                                    "' ,visitors = '" + grid1["visitor", i].Tag?.ToString().Replace("'", "''") +
                                    "' , takhfifPrice = " + SqlNumber(grid1["takhfifPrice", i].Tag) + " , totalPrice2 = " + SqlNumber(grid1["totalPrice2", i].Tag) +
                                    ", btUniqPrice = " + SqlNumber(grid1["btUniqPrice", i].Tag) + ", arzPrice = " + SqlNumber(grid1["arzPrice", i].Tag) +
                                    ", uniqPriceArzi = " + SqlNumber(grid1["uniqPriceArzi", i].Tag) + ", totalPrice3 = " + SqlNumber(grid1["totalPrice3", i].Tag) +
                                    ", description = '" + grid1["description", i].Value?.ToString().Replace("'", "''") + "', totalPrice25 = " + SqlNumber(grid1["totalPrice25", i].Tag) +
                                    ", afPrice = " + SqlNumber(grid1["afPrice", i].Tag) + ", hazineh = " + SqlNumber(grid1["hazineh", i].Tag) +
                                    ", canSaveZeroPrice = " + SqlNumber(grid1["canSaveZeroPrice", i].Value) +
                                    ", quantity = " + SqlNumber(grid1["quan", i].Value) + " , afpercent = " +
                                    SqlNumber(grid1["afpercent", i].Value) + ", af = " + cr.ToString() +
                                    ",uniqPrice2 = " + SqlNumber(grid1["uniqPrice2", i].Tag) +
                                    "  where pk = " + SqlNumber(grid1["pk", i].Value));
                            }
                        }
                    }



                    Public.Class1.SuccessMessage();
                    toolStripButton1.PerformClick();
                }



            }
            catch (Exception ex)
            {
                // Every failure in the save, whether a conversion, a missing column or a database
                // error, surfaces only as its message text.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The description box turns yellow while it has focus and returns to white when it loses
        /// focus.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = System.Drawing.Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Opens the order list. It is filtered to the current customer only when sourceForm is
        /// "order"; otherwise the list is passed empty.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)//orders search
        {
            List<long> l = new List<long>();
            if (sourceForm == "order")
            {
                l.Add(customerPK1);
            }

            // The two date strings form a fixed, very wide range, so no orders are excluded by
            // date.
            Selletra.OrdersList ol = new Selletra.OrdersList(l, "1300/01/01", "1450/01/01", sourceForm, exType, exPK);
            ol.ShowDialog();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);

        }

        /// <summary>
        /// Filters the visible rows while the user types. An empty box shows every row again,
        /// including the final one.
        /// </summary>
        private void searchBox_TextChanged(object sender, EventArgs e)
        {
            if (searchBox.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last typed character is the Persian yeh, every Persian yeh in the box
                // is replaced with the Arabic yeh, and the caret is moved to the end. Setting Text
                // raises this event again with the replaced text, so the filter runs once more.
                if (searchBox.Text.Substring(searchBox.Text.Length - 1, 1) == "ی")
                {
                    searchBox.Text = searchBox.Text.Replace("ی", "ي");

                    searchBox.Select(searchBox.Text.Length, 1);

                }
                // A row stays visible if the search text, trimmed, appears in its kalaCode, serial
                // or product text. Contains is an ordinal, case-sensitive match. The final row's
                // visibility is left unchanged.
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    if (Convert.ToString(grid1["kalaCode", i].Value).Contains(searchBox.Text.Trim()) || Convert.ToString(grid1["serial", i].Value).Contains(searchBox.Text.Trim()) ||
                         Convert.ToString(grid1["product", i].Value).Contains(searchBox.Text.Trim()))
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Inserts one blank row above the current cell's row.
        /// </summary>
        private void toolStripButton34_Click(object sender, EventArgs e)//insert row
        {
            try
            {
                // If there is no current cell, or the insert is refused, the exception is
                // swallowed and nothing happens.
                grid1.Rows.Insert(grid1.CurrentCell.RowIndex, 1);
            }
            catch { }
        }

        /// <summary>
        /// Removes the current row after confirmation. A row that was already saved has its pk
        /// queued in deletedRowsPK, so the database row is deleted only at the next edit save. A
        /// row that was never saved just disappears from the grid.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)//delete row
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید این خط را حذف کنید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (grid1.Rows.Count > 0)
                    {
                        // The pk is queued before RemoveAt. If RemoveAt then throws, for example
                        // on the final row, the pk is still queued even though the row stays in
                        // the grid.
                        if (grid1["pk", grid1.CurrentCell.RowIndex].Value != null)
                        {
                            deletedRowsPK.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        }
                    }

                    grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                    SetRowNo();
                }
            }
            catch { }
        }

        /// <summary>
        /// Sends an F5 keystroke to the focused control instead of calling the search directly.
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)//search products and add 
        {

            SendKeys.Send("{F5}");//F5 = serach products in factor window

        }

        /// <summary>
        /// Moves the selected line up one place, then SetRowNo runs.
        /// </summary>
        private void toolStripButton44_Click(object sender, EventArgs e)
        {
            moveUp();
            SetRowNo();
        }

        /// <summary>
        /// Moves the selected line down one place. It does this by taking the row below it and
        /// reinserting that row at the selected index. Example: with A, B, C and the final row,
        /// selecting A (index 0) removes B, inserts it at 0 to give B, A, C, then selects index 1,
        /// which is A.
        /// </summary>
        private void moveDown()
        {

            try
            {
                if (grid1.RowCount > 0)
                {
                    int count = grid1.Rows.Count;
                    int index = grid1.SelectedCells[0].OwningRow.Index;
                    // The last order line (index count - 2) cannot move, because the only row
                    // below it is the final row.
                    if (index == count - 2) return;

                    var rows = grid1.Rows;

                    //remove row
                    DataGridViewRow row = rows[index + 1];
                    rows.Remove(row);

                    //after remove dirty bit
                    row.Frozen = false;

                    //insert row
                    rows.Insert(index, row);

                    grid1.ClearSelection();
                    grid1.Rows[index + 1].Selected = true;
                }
            }
            catch { }

        }

        /// <summary>
        /// Mirrors moveDown. It takes the row above the selection and reinserts it at the selected
        /// index. Example: with A, B, C, selecting C (index 2) removes B to give A, C, inserts B at
        /// 2 to give A, C, B, then selects index 1, which is C.
        /// </summary>
        private void moveUp()
        {

            try
            {
                if (grid1.RowCount > 0)
                {
                    int count = grid1.Rows.Count;
                    int index = grid1.SelectedCells[0].OwningRow.Index;
                    // The first row cannot move up. With no selected cell, SelectedCells[0]
                    // throws, and the catch turns the click into a no-op.
                    if (index == 0) return;

                    var rows = grid1.Rows;

                    //remove row
                    DataGridViewRow row = rows[index - 1];
                    rows.Remove(row);

                    //after remove dirty bit
                    row.Frozen = false;

                    //insert row
                    rows.Insert(index, row);

                    grid1.ClearSelection();
                    grid1.Rows[index - 1].Selected = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Moves the selected line down one place, then SetRowNo runs.
        /// </summary>
        private void toolStripButton45_Click(object sender, EventArgs e)
        {
            moveDown();
            SetRowNo();
        }

        /// <summary>
        /// Opens the user list for this order, passing the order pk, the total from totalPriceLbl's
        /// Tag, the customer and the description. It needs a loaded order (orderPK not 0).
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)//transact
        {
            try
            {
                if (orderPK == 0) { MessageBox.Show("سفارشی انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }

                UserManagement.UsersList1 ul = new UserManagement.UsersList1("order", orderPK, Convert.ToDouble(totalPriceLbl.Tag), customerPK1, textBox1.Text.Trim());
                ul.ShowDialog();
                ul.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the whole loaded order after confirmation. The history entry is written first,
        /// then the body rows and the header are deleted. The grid and description are then cleared
        /// locally.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)//delete 
        {
            Public.Class1 pb = new Public.Class1();
            if (MessageBox.Show("آیا مطمئن به حذف هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {



                Public.DBManagement.MainDB.UsersHistory.Reset();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف سفارش فروش به شماره " + orderCode.ToString() + " | مشتری : " + pb.GetCustomerName(customerPK1, Public.PublicVars.publicConString) + " | تاریخ : " + orderDate + " | " + textBox1.Text.Trim();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = fpCode1;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "orderDelete";
                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);



                Public.DBManagement.MainAction pbcs = new Public.DBManagement.MainAction();
                // Body rows are removed by headerCode before the header itself is removed by pk.
                pbcs.PublicIUDThread("delete from factorBody where headerCode = " + orderPK.ToString(), Public.PublicVars.publicConString);
                pbcs.PublicIUDThread("delete from factorHeader where pk = " + orderPK.ToString(), Public.PublicVars.publicConString);


                grid1.Rows.Clear();

                textBox1.Text = string.Empty;


                Public.Class1.SuccessMessage();
                toolStripButton1.PerformClick();
            }
        }

        /// <summary>
        /// Applies the user's saved column choice for orders in this period. When there are no
        /// saved rows, the grid's columns are left as they are. Otherwise every column is hidden,
        /// and only those whose names match a saved colName, ignoring case, are shown again. Saved
        /// names with no matching column are ignored.
        /// </summary>
        public void ShowCols()
        {
            DataTable dtCol = new DataTable();
            dtCol = Public.DBManagement.MainAction.PublicSelect("select * from colsVisible where userPK = " + Public.PublicVars.userPK + " and source = 'order' and fpCode = " + fpCode1.ToString());
            if (dtCol.Rows.Count > 0)
            {
                for (int i = 0; i < grid1.Columns.Count; i++)
                {
                    grid1.Columns[i].Visible = false;
                }

                for (int i = 0; i < dtCol.Rows.Count; i++)
                {
                    for (int j = 0; j < grid1.Columns.Count; j++)
                    {
                        if (dtCol.Rows[i]["colName"].ToString().ToLower() == grid1.Columns[j].Name.ToLower())
                        {
                            grid1.Columns[j].Visible = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user choose visible columns. It offers every column except the listed helper
        /// and id columns, passing names and header texts as two lists in the same order.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {

            List<string> colName = new List<string>();
            List<string> headerName = new List<string>();

            for (int i = 0; i < grid1.Columns.Count; i++)
            {
                // Excluded columns cannot be picked in the dialog. Once ShowCols hides every
                // column, they stay hidden unless a saved row names them.
                if (grid1.Columns[i].Name.ToLower() != "mostarname" && grid1.Columns[i].Name.ToLower() != "depo" && grid1.Columns[i].Name.ToLower() != "arzprice" && grid1.Columns[i].Name.ToLower() != "hazineh" &&
                    grid1.Columns[i].Name.ToLower() != "btuniqprice" && grid1.Columns[i].Name.ToLower() != "visitor" && grid1.Columns[i].Name.ToLower() != "column1" && grid1.Columns[i].Name.ToLower() != "pk"
                     && grid1.Columns[i].Name.ToLower() != "kalapk" && grid1.Columns[i].Name.ToLower() != "anbarpk" && grid1.Columns[i].Name.ToLower() != "vahedpk" && grid1.Columns[i].Name.ToLower() != "afpercent" &&
                     grid1.Columns[i].Name.ToLower() != "takhfiftype" && grid1.Columns[i].Name.ToLower() != "edited" && grid1.Columns[i].Name.ToLower() != "minforooshprice" && grid1.Columns[i].Name.ToLower() != "cansavezeroprice" &&
                    grid1.Columns[i].Name.ToLower() != "uniqpricearzi")
                {

                    colName.Add(grid1.Columns[i].Name);
                    headerName.Add(grid1.Columns[i].HeaderText);
                }
            }

            Public.ColsVisible cv = new Public.ColsVisible("order", headerName, colName);
            cv.ShowDialog();
            // The visibility is reloaded after the dialog closes, so whatever the dialog saved
            // takes effect at once.
            ShowCols();
        }
    }
}
