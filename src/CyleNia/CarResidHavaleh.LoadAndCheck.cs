/*
 * Loads one saved voucher, selected by dPK, into the form's header fields and grid1, then decides
 * whether toolStripButton2 and toolStripButton3 stay enabled. It locks them when an invoice row in
 * factorRH points at the voucher, or when a date rule refuses the current user. CheckData and
 * CheckDataEdit check the header and grid rows before a save, and report through the
 * checkDataStatus field. grid1_CellBeginEdit records the column being edited in d and wichCol, and
 * ResidHavaleh_KeyPress reads those fields to drop non-numeric keys. SelectWithParameters runs
 * each parameterized query on its own connection.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Public.DBManagement;
using Public;
using Telerik.WinControls;

namespace CyleNia
{
    public partial class CarResidHavaleh : Form
    {
        /// <summary>
        /// Fills the form for the voucher in dPK. If no header row matches dPK and fpCode, every
        /// field keeps its current value and only the date-lock block at the end runs.
        /// </summary>
        private void GetInfo()
        {

            
            Class1 c = new Class1();
            // Set only when an invoice link is found, so the later PrevDateUsers branch does not
            // re-enable buttons for an invoiced voucher.
            bool invoiced = false;
            DataTable dt = new DataTable();
         
            // Only headers for the current fpCode whose factorType differs from
            // 'pishfactorforooshcarfix' are loaded, so a dPK of another type gives zero rows.
            dt = MainAction.PublicSelect("select * from factorHeader where factorType <> 'pishfactorforooshcarfix' and fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + dPK.ToString());
            if (dt.Rows.Count > 0)
            {
                headerPK = Convert.ToInt64(dt.Rows[0]["pk"]);
                nTextBox1.Text = dt.Rows[0]["code"].ToString();
                nTextBox2.Text = dt.Rows[0]["darkhastCode"].ToString();
                // The Tag keeps the raw relatedfactor key, while the Text shows the reception code
                // that GetReceptionCode looks up for that key.
                nTextBox3.Tag = dt.Rows[0]["relatedfactor"];
                nTextBox3.Text = Public.Class1.GetReceptionCode(Convert.ToInt64(dt.Rows[0]["relatedfactor"]), PublicVars.fpCode);
                firstFactorNo = Convert.ToInt64(dt.Rows[0]["code"]);
                // Marks the form as editing an existing voucher rather than creating a new one.
                status = "edit";


                // Selects the first warehouse item whose Tag text equals the header's defDepo. If
                // none matches, the current selection is left unchanged.
                for (int q = 0; q < radDropDownList1.Items.Count; q++)
                {
                    if (radDropDownList1.Items[q].Tag.ToString() == dt.Rows[0]["defDepo"].ToString())
                    { radDropDownList1.SelectedIndex = q; break; }
                }

                DataTable user = new DataTable();
                // The user's display text is family, a space, then name, trimmed; for example
                // family "A" with an empty name gives "A". The item is selected only when a users
                // row is found.
                user = SelectWithParameters("select * from users where pk = @userPK and fpCode = " + PublicVars.fpCode.ToString(), new SqlParameter("@userPK", dt.Rows[0]["userPK"] ?? DBNull.Value));
                if (user.Rows.Count < 1)
                { }
                else
                    comboBox1.SelectedItem = (user.Rows[0]["family"] + " " + user.Rows[0]["name"]).Trim();
                calendar2.SetDate(dt.Rows[0]["date"].ToString());
                // The stored time is kept both in calendar2.Tag and in the time field, because the
                // calendar control is given only the date.
                calendar2.Tag = dt.Rows[0]["time"].ToString();
                time = dt.Rows[0]["time"].ToString();



                DataTable diyDT = new DataTable();

                // The inner joins mean that a body row whose product or depo row is missing is not
                // shown. Ordering by factorBody.pk keeps the rows in the order they were stored.
                diyDT = SelectWithParameters("select factorBody.pk as bodyPK,depo.name as depoName,depo.pk as depoPK,products.pk as productPK,factorBody.quantity,products.code as productCode,products.name as productName,products.serialNo as serial,* from factorBody inner join products on products.pk = factorBody.productPK inner join depo on depo.pk = factorBody.depoPK where factorBody.fpCode = " + PublicVars.fpCode.ToString() + " and factorBody.headerCode = @headerCode order by factorBody.pk", new SqlParameter("@headerCode", dt.Rows[0]["pk"] ?? DBNull.Value));
                if (diyDT.Rows.Count < 1)
                { }
                else
                {
                    DataTable u = new DataTable();

                    grid1.Rows.Clear();
                    // All rows are added at once, so indexes 0 to N-1 exist before the loop writes
                    // their cells.
                    grid1.Rows.Add(diyDT.Rows.Count);
                    for (int j = 0; j < diyDT.Rows.Count; j++)
                    {
                        grid1["pk", j].Value = diyDT.Rows[j]["bodyPK"].ToString();
                        grid1["code", j].Value = diyDT.Rows[j]["productCode"].ToString();
                        grid1["product", j].Value = diyDT.Rows[j]["productName"].ToString();
                        grid1["serial", j].Value = diyDT.Rows[j]["serialNo"].ToString();
                        grid1["kalaPK", j].Value = diyDT.Rows[j]["productPK"].ToString();
                        grid1["depo", j].Tag = diyDT.Rows[j]["depoPK"].ToString();
                        grid1["depo", j].Value = diyDT.Rows[j]["depoName"].ToString();
                        grid1["anbarPK", j].Value = diyDT.Rows[j]["depoPK"].ToString();
                        // Quantity cells keep the raw number in Tag and the money-formatted text
                        // in Value. The validation methods read Tag, so both must be written
                        // together.
                        grid1["littleUnitQuantity", j].Tag = diyDT.Rows[j]["littleUnitQuantity"].ToString();
                        grid1["littleUnitQuantity", j].Value = Public.Class1.money(diyDT.Rows[j]["littleUnitQuantity"].ToString());
                        grid1["bigUnitQuantity", j].Tag = diyDT.Rows[j]["bigUnitQuantity"].ToString();
                        grid1["bigUnitQuantity", j].Value = Public.Class1.money(diyDT.Rows[j]["bigUnitQuantity"].ToString());
                        grid1["description", j].Value = diyDT.Rows[j]["description"].ToString();
                        grid1["quan", j].Value = diyDT.Rows[j]["quantity"].ToString();
                        // Tag holds the repairer's userPK and Value holds the name that
                        // GetUserName returns for it.
                        grid1["tamirkar", j].Tag = diyDT.Rows[j]["userPK"].ToString();
                        grid1["tamirkar", j].Value = c.GetUserName(Convert.ToInt64(diyDT.Rows[j]["userPK"]), PublicVars.publicConString);

                        // Looks up the small unit from the product's scale by product code and
                        // takes the first row for the unit name, unit key and scale key.
                        u = SelectWithParameters("select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.code = @code and products.fpCode = " + PublicVars.fpCode.ToString(), new SqlParameter("@code", grid1["code", j].Value ?? DBNull.Value));
                        grid1.Rows[j].Cells["unit"].Value = u.Rows[0]["unitName"].ToString();
                        grid1.Rows[j].Cells["unit"].Tag = u.Rows[0]["unitCode"].ToString();
                        grid1.Rows[j].Cells["vahedPK"].Value = u.Rows[0]["PK"].ToString();
                        // Loaded rows start unedited. CheckDataEdit validates only rows whose
                        // edited value is "1".
                        grid1["edited", j].Value = 0;
                    }
                }

                // receptionPK holds the header's carreceptionPK only while GetInfoReception runs,
                // and is then cleared back to 0.
                receptionPK = Convert.ToInt64(dt.Rows[0]["carreceptionPK"]);
                GetInfoReception();
                receptionPK = 0;
                SetRowNo();

                DataTable cts = new DataTable();
                // Any factorRH row with rhpk equal to dPK, joined to a header of another type than
                // 'pishfactorforooshcarfix', counts as an invoice issued for this voucher.
                cts = MainAction.PublicSelect("select factorHeader.pk from factorRH inner join factorHeader on factorHeader.pk = factorRH.factorPK where factorHeader.factorType <> 'pishfactorforooshcarfix' and factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and factorRH.rhpk = " + dPK);
                if (cts.Rows.Count < 1)
                {
                    toolStripButton2.Enabled = true;
                    toolStripButton3.Enabled = true;

                }
                else
                {
                    // For an invoiced voucher, dPK moves to firstPK and dPK becomes 0.
                    // ResidHavaleh_Shown reads firstPK to skip its toolStripButton1 click.
                    firstPK = dPK;
                    dPK = 0;
                    invoiced = true;

                    MessageBox.Show("  کاربر گرامی ، برای این حواله فاکتور صادر شده است ، بنابراین قابل تغییر یا حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    toolStripButton2.Enabled = false;
                    toolStripButton3.Enabled = false;
                }
            }

            // This date-lock check runs after the invoice check, so its result decides the final
            // state of both buttons, except that an invoiced voucher stays locked. Any exception
            // is swallowed, which leaves the buttons as the code above set them.
            try
            {
                DataTable prev = new DataTable();
               
                prev = MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + PublicVars.fpCode.ToString());
                // When PrevDateUsers has no rows for this fpCode, no date lock applies and both
                // buttons are enabled unless the voucher has an invoice.
                if (prev.Rows.Count == 0)
                {
                    if (!invoiced)
                    {
                        toolStripButton2.Enabled = true;
                        toolStripButton3.Enabled = true;
                    }
                    
                }
                else
                {
                    // The form date is converted from Shamsi to Miladi and checked for the current
                    // user. A true result changes nothing, so the buttons keep the state the
                    // invoice check gave them.
                    if (Class1.UsrtCanModifyPreviousDate(Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()),Convert.ToInt64(PublicVars.userPK)) == false)
                    {
                        toolStripButton2.Enabled = false;
                        toolStripButton3.Enabled = false;
                        
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Runs a query with the given parameters and returns the filled table, which is empty when
        /// nothing matches. Fill opens and closes the connection itself, and the using blocks
        /// dispose the command and connection afterwards. Each call builds new SqlParameter
        /// objects, because one parameter cannot belong to two command collections.
        /// </summary>
        private static DataTable SelectWithParameters(string query, params SqlParameter[] parameters)
        {
            DataTable table = new DataTable();
            using (SqlConnection connection = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand command = new SqlCommand(query, connection))
            {
                command.Parameters.AddRange(parameters);
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(table);
                }
            }
            return table;
        }

        /// <summary>
        /// The two list refreshes run before the toolStripButton1 click, so anything that click
        /// triggers already sees the filled lists. When firstPK is above 0 the click is skipped.
        /// </summary>
        private void ResidHavaleh_Shown(object sender, EventArgs e)
        {
            Combo1_Refresh();
            rad1_Reresh();


            if (firstPK > 0)
            {
            }
            else
            {
                toolStripButton1.PerformClick();
            }

            nTextBox3.Focus();
        }

        /// <summary>
        /// Enter moves focus from comboBox1 to calendar2, continuing the chain that starts at
        /// nTextBox2.
        /// </summary>
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                calendar2.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus from nTextBox2 to comboBox1.
        /// </summary>
        private void nTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                comboBox1.Focus();
            }
        }

        private void grid1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        /// <summary>
        /// Checks the header and every grid row except the last before a new save. checkDataStatus
        /// is set to true first and becomes false at the first failure, and the method then returns
        /// at once. Callers read that flag after the call.
        /// </summary>
        private void CheckData()
        {
            checkDataStatus = true;

            if (nTextBox1.Text == string.Empty)
            {
                MessageBox.Show("لطفا شماره فاکتور را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                nTextBox1.Focus();

                checkDataStatus = false;

                return;
            }


            // calendar2.GetDate returns an empty string when no date has been chosen, and that
            // counts as missing.
            if (calendar2.GetDate() == string.Empty)
            {
                MessageBox.Show("لطفا تاریخ فاکتور را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                calendar2.Focus();

                checkDataStatus = false;

                return;
            }


            // The loop stops before the last grid row, so that row is never checked. The row
            // number shown in messages is one-based: index 0 is reported as row 1.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                int rowNo = i + 1;

                if (grid1["product", i].Value == null)
                {
                    MessageBox.Show("کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    grid1.Rows[i].Cells["product"].Selected = true;
                    checkDataStatus = false;
                    return;
                }
                if (grid1["code", i].Value.ToString() == string.Empty)
                {
                    MessageBox.Show("کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    grid1.Rows[i].Cells["product"].Selected = true;
                    checkDataStatus = false;
                    return;
                }

                // The warehouse is checked through its Tag, which holds the depo key, while the
                // name sits in Value.
                if (grid1["depo", i].Tag == null)
                {
                    MessageBox.Show("انبار در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    grid1.Rows[i].Cells["depo"].Selected = true;
                    checkDataStatus = false;
                    return;
                }
                if (grid1["depo", i].Tag.ToString() == string.Empty)
                {
                    MessageBox.Show("انبار در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    grid1.Rows[i].Cells["depo"].Selected = true;
                    checkDataStatus = false;
                    return;
                }
                DataTable dt = new DataTable();
                // The existence query uses the anbarPK cell, not the depo Tag; GetInfo writes the
                // same key into both. The ?? only replaces a C# null, such as an unset cell Value,
                // with DBNull.
                dt = SelectWithParameters("select pk from depo where pk = @depoPK and fpcode = " + PublicVars.fpCode.ToString(), new SqlParameter("@depoPK", grid1["anbarPK", i].Value ?? DBNull.Value));
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("انبار در خط شماره  " + rowNo.ToString() + " صحیح نیست ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    grid1.Rows[i].Cells["depo"].Selected = true;
                    checkDataStatus = false;
                    return;
                }

                if (grid1["unit", i].Tag == null)
                {
                    MessageBox.Show("واحد کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    grid1.Rows[i].Cells["unit"].Selected = true;
                    checkDataStatus = false;
                    return;
                }
                if (grid1["unit", i].Tag.ToString() == string.Empty)
                {
                    MessageBox.Show("واحد کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    grid1.Rows[i].Cells["unit"].Selected = true;
                    checkDataStatus = false;
                    return;
                }
                // A missing large-unit quantity is not an error here; it defaults to "0". Rows
                // after the first failing row are not defaulted, because the method returns early.
                if (grid1["bigUnitQuantity", i].Tag == null)
                {
                    grid1["bigUnitQuantity", i].Tag = "0";
                }
                else
                {
                    if (grid1["bigUnitQuantity", i].Tag.ToString() == string.Empty)
                    {
                        grid1["bigUnitQuantity", i].Tag = "0";
                    }
                }

                // The small-unit quantity is required, and its Tag must hold text.
                if (grid1["littleUnitQuantity", i].Tag == null)
                {
                    MessageBox.Show(" تعداد واحد کوچکتر در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    grid1.Rows[i].Cells["littleUnitQuantity"].Selected = true;
                    checkDataStatus = false;
                    return;
                }
                if (grid1["littleUnitQuantity", i].Tag.ToString() == string.Empty)
                {
                    MessageBox.Show("تعداد واحد کوچکتر در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    grid1.Rows[i].Cells["littleUnitQuantity"].Selected = true;
                    checkDataStatus = false;
                    return;
                }
                // A null description becomes an empty string so later code can read it as text.
                if (grid1["description", i].Value == null)
                {
                    grid1["description", i].Value = "";
                }
            }


        }

        /// <summary>
        /// Validates a voucher being edited. The header checks match CheckData, but only rows whose
        /// edited value is "1" are checked. Unlike CheckData, a missing large-unit quantity is
        /// reported as an error instead of being set to "0", and descriptions are not filled in.
        /// </summary>
        private void CheckDataEdit()
        {
            checkDataStatus = true;

            if (nTextBox1.Text == string.Empty)
            {
                MessageBox.Show("لطفا شماره فاکتور را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                nTextBox1.Focus();

                checkDataStatus = false;

                return;
            }

            if (calendar2.GetDate() == string.Empty)
            {
                MessageBox.Show("لطفا تاریخ فاکتور را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                calendar2.Focus();

                checkDataStatus = false;

                return;
            }


            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                // Rows loaded by GetInfo have edited set to 0, so they are skipped unless other
                // code changes it to 1.
                if (grid1["edited", i].Value != null)
                {
                    if (grid1["edited", i].Value.ToString() == "1")
                    {
                        int rowNo = i + 1;

                        // The code cell is tested for null before its text is read.
                        if (grid1["code", i].Value == null)
                        {
                            MessageBox.Show("کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["product"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if (grid1["code", i].Value.ToString() == string.Empty)
                        {
                            MessageBox.Show("کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["product"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if (grid1["depo", i].Tag == null)
                        {
                            MessageBox.Show("انبار در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["depo"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        if (grid1["depo", i].Tag.ToString() == string.Empty)
                        {
                            MessageBox.Show("انبار در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["depo"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        DataTable dt = new DataTable();
                        // As in CheckData, the warehouse existence check uses the anbarPK cell
                        // together with the current fpCode.
                        dt = SelectWithParameters("select pk from depo where pk = @depoPK and fpcode = " + PublicVars.fpCode.ToString(), new SqlParameter("@depoPK", grid1["anbarPK", i].Value ?? DBNull.Value));
                        if (dt.Rows.Count == 0)
                        {
                            MessageBox.Show("انبار در خط شماره  " + rowNo.ToString() + " صحیح نیست ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["depo"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if (grid1["unit", i].Tag == null)
                        {
                            MessageBox.Show("واحد کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["unit"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        if (grid1["unit", i].Tag.ToString() == string.Empty)
                        {
                            MessageBox.Show("واحد کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["unit"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if (grid1["bigUnitQuantity", i].Tag == null)
                        {
                            MessageBox.Show(" تعداد واحد بزرگتر در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["bigUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        if (grid1["bigUnitQuantity", i].Tag.ToString() == string.Empty)
                        {
                            MessageBox.Show("تعداد واحد بزرگتر در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["bigUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if (grid1["littleUnitQuantity", i].Tag == null)
                        {
                            MessageBox.Show(" تعداد واحد کوچکتر در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["littleUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        if (grid1["littleUnitQuantity", i].Tag.ToString() == string.Empty)
                        {
                            MessageBox.Show("تعداد واحد کوچکتر در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["littleUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs before a cell edit starts. It sets d and wichCol, which ResidHavaleh_KeyPress reads
        /// to filter keys. Any exception, such as a missing column name, is swallowed and leaves
        /// both fields as they were.
        /// </summary>
        private void grid1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // d is true only for the code, bigUnitQuantity and littleUnitQuantity columns, and
                // it is matched by the edited column's index.
                if (grid1.Columns["code"].Index == e.ColumnIndex || grid1.Columns["bigUnitQuantity"].Index == e.ColumnIndex || grid1.Columns["littleUnitQuantity"].Index == e.ColumnIndex)
                {
                    d = true;
                }
                else
                {
                    d = false;
                }

                // wichCol is chosen by the current cell's column position, 0 to 6, not by column
                // name. A column at index 7 or higher leaves wichCol at its previous value.
                if (grid1.CurrentCell.ColumnIndex == 0)
                { wichCol = "code"; }
                if (grid1.CurrentCell.ColumnIndex == 1)
                { wichCol = "product"; }
                if (grid1.CurrentCell.ColumnIndex == 2)
                { wichCol = "depo"; }
                if (grid1.CurrentCell.ColumnIndex == 3)
                { wichCol = "unit"; }
                if (grid1.CurrentCell.ColumnIndex == 4)
                { wichCol = "bigUnitQuantity"; }
                if (grid1.CurrentCell.ColumnIndex == 5)
                { wichCol = "littleUnitQuantity"; }
                if (grid1.CurrentCell.ColumnIndex == 6)
                { wichCol = "description"; }
            }
            catch
            { }
        }

        /// <summary>
        /// Filters key presses while a grid cell is edited. When d is true and wichCol is code,
        /// bigUnitQuantity or littleUnitQuantity, any key other than a digit, backspace (char 8) or
        /// '.' is marked handled and dropped. For example, 'a' in bigUnitQuantity is dropped and
        /// '5' passes.
        /// </summary>
        private void ResidHavaleh_KeyPress(object sender, KeyPressEventArgs e)
        {

            // With wichCol "nothing" and d true, the key is explicitly allowed through.
            if (wichCol == "nothing")
            {
                if (d == true)
                {
                    e.Handled = false;
                }
            }

            if (wichCol == "code")
            {
                if (d == true)
                {
                    // Char.IsNumber accepts any Unicode numeric character, not only ASCII 0 to 9.
                    if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }

            if (wichCol == "bigUnitQuantity")
            {
                if (d == true)
                {
                    if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }

            if (wichCol == "littleUnitQuantity")
            {
                if (d == true)
                {
                    if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
        }
    }


}
