/*
 * Sets up the quick pre-invoice control and handles keyboard and cell editing on its item grid,
 * grid1. StartGetInfo resolves fpCode1, applies the sales setting and the product list font, and
 * fills grid2 with earlier invoices through combo2_Refresh. It then clicks toolStripButton1 when
 * dPK is not positive, refreshes the other views and restores column widths saved in kfcolswidth.
 * grid1_ColumnWidthChanged writes those widths back after every resize. Price cells keep raw
 * digits in Tag and formatted text in Value, and the key handlers attached in
 * grid1_EditingControlShowing keep the two in step. kharidPrice1 is shared state: SetKharidPrice
 * stores it and the F5 handler reads it after the price dialog closes.
 */
using Public;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Public.DBManagement;

namespace WindowsFormsControlLibrary1.KF
{
    public partial class PishFactorQuick : UserControl
    {

       

        #region for Curd
        /// <summary>
        /// Runs whatever toolStripButton2's Click handler does, exactly as if the user had clicked
        /// the button, so outside code can reach the same path.
        /// </summary>
        public void SaveButtonPress()
        {
            this.toolStripButton2.PerformClick();
        }
        
        #endregion
        /// <summary>
        /// Columns are looked up by name throughout, so this needs the designer columns to exist
        /// already; a missing name throws, and nothing here catches it.
        /// </summary>
        public void StartGetInfo()
        {

            DataTable dt = new DataTable();
            // A zero fpCode1 is taken as unset and falls back to the global PublicVars.fpCode
            // before any query uses it.
            if (fpCode1 == 0)
            {
                fpCode1 = PublicVars.fpCode;
            }
            calendar2.HideCaptions();
           
            // fpCode1 is concatenated as a number; only the first returned row is consulted.
            dt = MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + fpCode1);
            if (dt.Rows.Count > 0)
            {
                // When the setting is "1" the unit price column becomes read-only; any other value
                // leaves the column's designer state unchanged.
                if (dt.Rows[0]["minForooshPrice"].ToString() == "1")
                {
                    grid1.Columns["uniqPrice"].ReadOnly = true;

                }
            }
            // GetProductsListFont loads productsListFont. The two branches compare exact lowercase
            // names, so any other value leaves grid3's fonts as designed.
            PublicVars.GetProductsListFont();
            if (PublicVars.productsListFont == "tahoma")
            {
                PublicVars.setProductsListFont("tahoma");
                Font fontObject = new Font("tahoma", 10, FontStyle.Regular);
                grid3.Columns["name3"].DefaultCellStyle.Font = fontObject;
                grid3.Columns["serial3"].DefaultCellStyle.Font = fontObject;
                grid3.Columns["code3"].DefaultCellStyle.Font = fontObject;
                grid3.Columns["name3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            // This branch uses a bold font and, unlike the tahoma branch, does not change the
            // name3 alignment.
            if (PublicVars.productsListFont == "b traffic")
            {
                PublicVars.setProductsListFont("b traffic");
                Font fontObject = new Font("b traffic", 10, FontStyle.Bold);
                grid3.Columns["name3"].DefaultCellStyle.Font = fontObject;
                grid3.Columns["serial3"].DefaultCellStyle.Font = fontObject;
                grid3.Columns["code3"].DefaultCellStyle.Font = fontObject;

            }
            string query = string.Empty;
            // The title is reset here before names are appended below, so repeated calls do not
            // stack suffixes.
            this.Text = "پیش فاکتور فروش";

            // Matches either the current factorType or the fixed 'pishfactorforoosh' value, newest
            // code first, and joins Contacts for the customer label built in combo2_Refresh.
            query = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName," +
                "Contacts.code as customerCode FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " + fpCode1 + ") AND " +
                "(FactorHeader.factorType = '" + factorType + "' or FactorHeader.factorType = 'pishfactorforoosh') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
            combo2_Refresh(query);
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // comboBox3 must already hold at least one item, or setting index 0 throws.
            comboBox3.SelectedIndex = 0;

            // A positive dPK means a record is already chosen; otherwise toolStripButton1's Click
            // handler runs.
            if (dPK > 0)
            {
            }
            else
            {
                toolStripButton1.PerformClick();
            }
            ShowCols();
            Rad2_Refresh();
            Grid5_Refresh();
            DataTable dtWidthes = new DataTable();
            // Saved widths are per user and fpCode; only the first row is read. A DBNull or
            // out-of-range value makes Convert.ToInt16 throw out of this method.
            dtWidthes = MainAction.PublicSelect("select * from kfcolswidth where userPK = " + PublicVars.userPK + " and fpCode = " + fpCode1);
            if(dtWidthes.Rows.Count > 0)
            {
                grid1.Columns["product"].Width = Convert.ToInt16(dtWidthes.Rows[0]["product"]);
                grid1.Columns["unit"].Width = Convert.ToInt16(dtWidthes.Rows[0]["unit"]);
                grid1.Columns["bigUnitQuantity"].Width = Convert.ToInt16(dtWidthes.Rows[0]["bigUnitQuantity"]);
                grid1.Columns["littleUnitQuantity"].Width = Convert.ToInt16(dtWidthes.Rows[0]["littleUnitQuantity"]);
                grid1.Columns["uniqPrice"].Width = Convert.ToInt16(dtWidthes.Rows[0]["uniqPrice"]);
                grid1.Columns["totalPrice1"].Width = Convert.ToInt16(dtWidthes.Rows[0]["totalPrice1"]);
                grid1.Columns["takhfifPrice"].Width = Convert.ToInt16(dtWidthes.Rows[0]["takhfifPrice"]);
                grid1.Columns["totalPrice2"].Width = Convert.ToInt16(dtWidthes.Rows[0]["totalPrice2"]);
                grid1.Columns["af"].Width = Convert.ToInt16(dtWidthes.Rows[0]["af"]);
                grid1.Columns["afPrice"].Width = Convert.ToInt16(dtWidthes.Rows[0]["afPrice"]);
                grid1.Columns["totalPrice3"].Width = Convert.ToInt16(dtWidthes.Rows[0]["totalPrice3"]);
                grid1.Columns["description"].Width = Convert.ToInt16(dtWidthes.Rows[0]["description"]);
                grid1.Columns["serial"].Width = Convert.ToInt16(dtWidthes.Rows[0]["serial"]);
                // Two grid names differ from the stored field names: quan reads totalQuantity and
                // kalaCode reads productCode, the same pairing grid1_ColumnWidthChanged writes.
                grid1.Columns["quan"].Width = Convert.ToInt16(dtWidthes.Rows[0]["totalQuantity"]);
                grid1.Columns["kalaCode"].Width = Convert.ToInt16(dtWidthes.Rows[0]["productCode"]);
            }
            tabControl1.SelectedTab = tabControl1.Tabs["tabItem1"];
        }
        /// <summary>
        /// Clears grid2, adds as many rows as the query returned in a single call, then fills them
        /// by index. The customer label is family, first name and HOName joined by spaces, then "-"
        /// and the customer code, trimmed only at the ends. For example, with all three names empty
        /// and code 12, the string "  -12" becomes "-12".
        /// </summary>
        private void combo2_Refresh(string query)
        {
            grid2.Rows.Clear();
            DataTable data2 = new DataTable();
            data2 = MainAction.PublicSelect(query);
            if (data2.Rows.Count > 0)
            {
                grid2.Rows.Add(data2.Rows.Count);
                for (int i = 0; i < data2.Rows.Count; i++)
                {
                    grid2["pk2", i].Value = data2.Rows[i]["pk"];
                    grid2["code2", i].Value = data2.Rows[i]["code"];
                    grid2["date2", i].Value = data2.Rows[i]["date"];
                    grid2["customerName2", i].Value = (data2.Rows[i]["hafamily"].ToString() + " " + data2.Rows[i]["haname"].ToString() + " " + data2.Rows[i]["honame"].ToString()+"-"+data2.Rows[i]["customercode"].ToString()).Trim();
                }
            }
        }
        #region bargh
        /// <summary>
        /// Works from grid1.CurrentCell rather than the event's indexes and only acts on the little
        /// unit quantity column. Any exception is shown to the user in a message box instead of
        /// propagating.
        /// </summary>
        private void grid1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
                {
                    // A missing or empty little unit Tag is reset to "0" in both Tag and Value, so
                    // the checks below always have a string to compare.
                    if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag == null)
                    {
                        grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                        grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                    }
                    if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag.ToString() == string.Empty)
                    {
                        grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                        grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                    }
                    // Defaults to the integer 0, whose ToString is "0", so the zero comparison
                    // below still matches.
                    if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag == null)
                    {
                        grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = 0;
                    }
                    // The row is refused only when both quantities are zero. The big unit quantity
                    // is checked through its Tag, the little unit quantity as it is typed.
                    // Cancelling keeps the cell in edit, and EndEdit is then called to
                    // try to commit it.
                    if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag.ToString() == "0" && Convert.ToString(e.FormattedValue) == "0")
                    {
                        e.Cancel = true;
                        grid1.EndEdit();
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }


            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        private void grid1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {


        }

        /// <summary>
        /// Writes 1-based numbers into radif from each row's current index. Per-row failures are
        /// swallowed so one bad cell does not stop the rest.
        /// </summary>
        private void SetRowNo()
        {
            try
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    try
                    {
                        grid1["radif", i].Value = (i + 1).ToString();
                    }
                    catch
                    { }
                }
            }
            catch
            { }
        }
        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Renumbers after a header click so radif follows the rows' displayed order if the
            // click reorders them.
            SetRowNo();
        }

        /// <summary>
        /// Every resize stores all tracked widths again. The user's row for this fpCode is deleted
        /// first, so StartGetInfo, which reads Rows[0], sees one current row. Errors are ignored;
        /// if the insert fails after the delete, no row remains and the next start keeps the
        /// designer widths.
        /// </summary>
        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                MainAction.PublicIUD("delete from kfcolswidth where userPK = " + PublicVars.userPK + " and fpcode = " + fpCode1);
                MainDB.KFColsWidth.Reset();
                MainDB.KFColsWidth.KFColsWidth_af = grid1.Columns["af"].Width;
                MainDB.KFColsWidth.KFColsWidth_bigUnitQuantity = grid1.Columns["bigUnitQuantity"].Width;
                MainDB.KFColsWidth.KFColsWidth_description = grid1.Columns["description"].Width;
                MainDB.KFColsWidth.KFColsWidth_fpCode = fpCode1;
                MainDB.KFColsWidth.KFColsWidth_littleUnitQuantity = grid1.Columns["littleUnitQuantity"].Width;
                MainDB.KFColsWidth.KFColsWidth_product = grid1.Columns["product"].Width;
                MainDB.KFColsWidth.KFColsWidth_takhfifPrice = grid1.Columns["takhfifPrice"].Width;
                MainDB.KFColsWidth.KFColsWidth_totalPrice1 = grid1.Columns["totalPrice1"].Width;
                MainDB.KFColsWidth.KFColsWidth_totalPrice2 = grid1.Columns["totalPrice2"].Width;
                MainDB.KFColsWidth.KFColsWidth_totalPrice3 = grid1.Columns["totalPrice3"].Width;
                MainDB.KFColsWidth.KFColsWidth_uniqPrice = grid1.Columns["uniqPrice"].Width;
                MainDB.KFColsWidth.KFColsWidth_unit = grid1.Columns["unit"].Width;
                MainDB.KFColsWidth.KFColsWidth_afPrice = grid1.Columns["afPrice"].Width;
                MainDB.KFColsWidth.KFColsWidth_serial = grid1.Columns["serial"].Width;
                // Same name pairing as in StartGetInfo: quan is stored as totalQuantity and
                // kalaCode as productCode.
                MainDB.KFColsWidth.KFColsWidth_totalQuantity = grid1.Columns["quan"].Width;
                MainDB.KFColsWidth.KFColsWidth_productCode = grid1.Columns["kalaCode"].Width;
                MainDB.KFColsWidth.KFColsWidth_userPK = Convert.ToInt64(PublicVars.userPK);
                MainDB.KFColsWidth.Insert(PublicVars.publicConString);
            }
            catch
            { }
        }
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Each handled column commits with EndEdit after every key, so the cell shows the
                // formatted value at once. Any exception, such as one from having no current cell,
                // is swallowed.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                {
                    // The Tag holds the raw typed digits and the Value holds the formatted text
                    // from Class1.money, so each printable key press appends to the Tag and reformats the
                    // whole string. Example: after typing 1, 2, 5 the Tag is "125" and the Value
                    // is whatever Class1.money makes of "125".
                    if (!char.IsControl(e.KeyChar))
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag += e.KeyChar.ToString();
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                    grid1.EndEdit();
                }
                // Unlike uniqPrice, this block and the two after it append every key character to
                // the Tag, control characters included.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "hazineh")
                {
                    grid1["hazineh", grid1.CurrentCell.RowIndex].Tag += e.KeyChar.ToString();
                    grid1["hazineh", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag.ToString());
                    grid1.EndEdit();
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                {
                    grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag += e.KeyChar.ToString();
                    grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag.ToString());
                    grid1.EndEdit();
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "arzprice")
                {
                    grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag += e.KeyChar.ToString();
                    grid1["arzPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                    grid1.EndEdit();
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                {
                }

            }
            catch
            {

            }

        }
        /// <summary>
        /// The same editing control can be reused from cell to cell, so each handler is removed
        /// before it is added. Without this, every edit would add another subscription and
        /// txt_KeyPress would append each digit more than once.
        /// </summary>
        private void grid1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyUp -= grid1_KeyUp; // remove first to avoid double event
            e.Control.KeyUp += grid1_KeyUp;

            TextBox textBox = e.Control as TextBox;
            if (textBox != null)
            {
                textBox.KeyPress -= txt_KeyPress; // remove first to avoid double event
                textBox.KeyUp -= txt_KeyUp;
                textBox.KeyPress += txt_KeyPress;
                textBox.KeyUp += txt_KeyUp;
            }
        }


        private void txt_KeyUp(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// focusToGrid stays true while the grid has focus; grid1_Leave clears it and sets wichCol
        /// to "nothing".
        /// </summary>
        private void grid1_Enter(object sender, EventArgs e)
        {
            focusToGrid = true;
        }
        /// <summary>
        /// The F5 branch on kharidPrice reads this value after EstelamPriceList closes and then
        /// sets it back to 0, so 0 means no price was chosen.
        /// </summary>
        public void SetKharidPrice(double price)
        {
            kharidPrice1 = price;
        }
        /// <summary>
        /// The discount GetDoubleValue hands back for the current row, as Order takes it; only a
        /// positive amount is written.
        /// </summary>
        public void PutTakhfifPrice(double takhfifValue)
        {
            if (takhfifValue > 0.0)
            {
                // Tag and Value both hold the raw double here, unlike the price cells, whose Value
                // is text formatted by Class1.money.
                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = takhfifValue;
                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = takhfifValue;
            }
        }
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // ModifierKeys must equal Control exactly, so Ctrl+Shift+Enter does nothing. On the af
            // column an empty or null cell takes the first text value, and after that each press
            // switches between the two values.
            if (e.KeyCode == Keys.Enter && ModifierKeys == Keys.Control)
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "af")
                {
                    if (grid1["af", grid1.CurrentCell.RowIndex].Value == null)
                    {
                        grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                    }
                    else
                    {
                        if (grid1["af", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                        {
                            grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                        }
                        else
                        {
                            if (grid1["af", grid1.CurrentCell.RowIndex].Value.ToString() == "محاسبه شود")
                            {
                                grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه نشود";
                            }
                            else
                            {
                                grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                            }

                        }
                    }

                }


            }
            // Delete empties Tag and Value for the price and quantity columns, but kharidPrice is
            // set to "0" rather than cleared.
            if (e.KeyCode == Keys.Delete)
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                {
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = null;
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = null;
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bigunitquantity")
                {
                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = null;
                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = null;
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
                {
                    grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = null;
                    grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = null;
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "kharidprice")
                {
                    grid1["kharidPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                    grid1["kharidPrice", grid1.CurrentCell.RowIndex].Value = "0";
                }

            }
            if (e.KeyCode == Keys.Back)
            {//زمانی که کلید بک اسپیس فشرده می شود
                try
                {
                    // Drops the last raw digit and reformats, for example Tag "125" becomes "12".
                    // An empty or null Tag makes Substring or ToString throw; the catch then
                    // leaves the cell unchanged.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString().Substring(0, grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString().Length - 1);
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }
                }
                catch
                {

                }

            }

            if (e.KeyCode == Keys.F5)
            {
                // The discount picker opens only when Class1.SetTakhfifAccess allows the current
                // user.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice")
                {
                    if (Class1.SetTakhfifAccess(Convert.ToInt64(PublicVars.userPK)))
                    {
                        combo1ExShow();
                    }

                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "kharidprice")
                {
                    // The price dialog needs a product, so nothing happens while kalaPK is null or
                    // empty.
                    if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                    {
                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                        {
                            Public.EstelamPriceList estelamPriceList = new Public.EstelamPriceList(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "pishfactorquick");
                            // ShowDialog blocks until the dialog closes, so kharidPrice1 is read
                            // only after any SetKharidPrice call made while it was open.
                            estelamPriceList.ShowDialog();
                            if (kharidPrice1 != 0)
                            {
                                grid1["kharidPrice", grid1.CurrentCell.RowIndex].Tag = kharidPrice1;
                                grid1["kharidPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(kharidPrice1.ToString());
                                // Resetting to 0 keeps this price from being applied again the
                                // next time the dialog closes without a choice.
                                kharidPrice1 = 0;
                            }
                        }
                        
                    }
                    
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice")
                {
                    if (Class1.SetTakhfifAccess(Convert.ToInt64(PublicVars.userPK)))
                    {
                        wichFocus = "takhfifprice";
                        combo1ExShow();
                    }
                    
                }
            }

        }

        private void grid1_Leave(object sender, EventArgs e)
        {
            wichCol = "nothing";
            focusToGrid = false;
        }


        #endregion
        private void grid1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Writes the current row count into the last row's radif; for example, with four rows,
            // row index 3 gets "4".
            grid1["radif", grid1.Rows.Count - 1].Value = grid1.Rows.Count.ToString();
        }
    }
}
