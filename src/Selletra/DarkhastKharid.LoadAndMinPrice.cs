/*
 * Loads a stored request document from the database into a grid, tracks one price column per entry
 * kept in grid2, marks the lowest price in each row, and checks the form before saving.
 * ResidHavaleh_Activated reads shared fields (productCode, depoCode, receptionPK, dPK,
 * taminCustomers, tamirkarPK) and copies any pending value into the form. It then resets each
 * field, so a value is used only once. GetInfo rebuilds the price columns through
 * DeleteColsFromGrid and AddColsToGrid, fills the rows, and hands the prices to DetermineMinPrice.
 * CheckData reports its result only through checkDataStatus.
 */
namespace Selletra
{
    using DevComponents.DotNetBar.Controls;
    using NumericTextBox;
    using Public;
    using Public.DBManagement;
    using Reports.Cardex;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using WindowsFormsControlLibrary1;

    public partial class DarkhastKharid : Form
    {

        /// <summary>
        /// Runs each time the form is activated and copies pending values into the form. The order
        /// is fixed: column widths and ctdt rows first, then product or depo picks for the current
        /// row, then a reception, then a full document load by dPK, then new price columns, and
        /// tamirkar last. The product, depo and reception steps run only while wichFocus is not
        /// null.
        /// </summary>
        private void ResidHavaleh_Activated(object sender, EventArgs e)
        {
            SetColsWidth();
            // The ctdt rows are copied once and then cleared, so a later activation does not add
            // them a second time.
            if (ctdt.Rows.Count > 0)
            {
                FillFromCTDT();
                ctdt.Rows.Clear();
            }
            if (wichFocus != null)
            {
                if (wichFocus == "product")
                {
                    // An empty, "0" or null code means nothing was picked, and the current row is
                    // left as it is. A real code overwrites the product, code, serial and kalaPK
                    // cells of the row holding the current cell.
                    if ((productCode != string.Empty) && (productCode != "0") && (productCode != null))
                    {
                        this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["product"].Value = productName;
                        this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["code"].Value = productCode;
                        this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["serial"].Value = serialNo;
                        this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = productPK;
                        this.grid1.Columns["product"].Selected = true;
                        productCode = string.Empty;
                        productName = string.Empty;
                    }
                }
                // A receptionPK above zero shows the reception code in nTextBox3 and keeps its pk
                // in the Tag. GetInfoReception loads its details, then receptionPK goes back to 0.
                // This check does not depend on the value of wichFocus, only on it being non-null.
                if (receptionPK > 0L)
                {
                    this.nTextBox3.Text = receptionCode.ToString();
                    this.nTextBox3.Tag = receptionPK;
                    this.GetInfoReception();
                    this.calendar2.Focus();
                    receptionPK = 0L;
                }
                if (wichFocus == "depo")
                {
                    if ((depoCode != string.Empty) && (depoCode != "0") && (depoCode != null))
                    {
                        // The depo cell shows the code and name joined by a space, for example
                        // code 12 and name X give "12 X". The Tag keeps only the code, and anbarPK
                        // gets the pk.
                        this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["depo"].Value = depoCode + " " + depoName;
                        this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["depo"].Tag = depoCode;
                        this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = depoPk;
                        this.grid1.Columns["depo"].Selected = true;
                        depoCode = string.Empty;
                        depoName = string.Empty;
                    }
                }
            }
            // GetInfo reads dPK directly, so dPK may be reset only after the call. firstPK keeps
            // the pk of the loaded document.
            if (dPK > 0L)
            {
                this.GetInfo();
                this.firstPK = dPK;
                dPK = 0L;
            }
            // Each taminCustomers row is merged in two separate steps. It becomes a grid2 row
            // unless a row with the same pk2 exists, and a grid1 column unless a column with that
            // name exists. The two checks are independent: a pk already in grid2 but with no
            // column still gets its column.
            if (taminCustomers.Rows.Count > 0)
            {
                for (int i = 0; i < taminCustomers.Rows.Count; i++)
                {
                    bool notFound = true;
                    for (int i3 = 0; i3 < this.grid2.Rows.Count; i3++)
                    {
                        if (taminCustomers.Rows[i]["pk"].ToString() == this.grid2["pk2", i3].Value.ToString())
                        {
                            notFound = false;
                            break;
                        }
                    }
                    if (notFound)
                    {
                        this.grid2.Rows.Add();
                        this.grid2["pk2", this.grid2.Rows.Count - 1].Value = taminCustomers.Rows[i]["pk"].ToString();
                        this.grid2["name2", this.grid2.Rows.Count - 1].Value = taminCustomers.Rows[i]["name"].ToString();
                        this.grid2["code2", this.grid2.Rows.Count - 1].Value = Convert.ToInt64(taminCustomers.Rows[i]["code"]);
                    }
                    notFound = true;
                    for (int j = 0; j < this.grid1.Columns.Count; j++)
                    {
                        if (this.grid1.Columns[j].Name == taminCustomers.Rows[i]["pk"].ToString())
                        {
                            notFound = false;
                            break;
                        }
                    }
                    if (notFound)
                    {
                        // The column name is the pk as text. DeleteColsFromGrid,
                        // DetermineMinPrice, GetMinPrice and the price fill in GetInfo all find
                        // these columns by the same text.
                        this.grid1.Columns.Add(taminCustomers.Rows[i]["pk"].ToString(), taminCustomers.Rows[i]["name"].ToString());
                        Font font = new Font("B Mitra", 12f, FontStyle.Bold);
                        this.grid1.Columns[taminCustomers.Rows[i]["pk"].ToString()].CellTemplate.Style.Font = font;
                    }
                }
                taminCustomers.Rows.Clear();
            }
            if (tamirkarPK > 0L)
            {
                // Same pattern that GetInfo uses: the tamirkar name goes in Value and the pk in
                // Tag.
                this.grid1["tamirkar", this.grid1.CurrentCell.RowIndex].Value = tamirkarName;
                this.grid1["tamirkar", this.grid1.CurrentCell.RowIndex].Tag = tamirkarPK;
                tamirkarPK = 0L;
            }
            // Cleared here so the next activation applies only selections made after this one.
            this.wichFocus = string.Empty;
        }

        /// <summary>
        /// Loads the header whose pk is dPK under the current fpCode. It then fills the user combo,
        /// the date and time, rebuilds the price columns and fills one grid row per body row. Saved
        /// prices are placed after that, the minimum prices are worked out, and the linked
        /// reception is loaded. If no header matches, only status and nTextBox3 change before the
        /// button check.
        /// </summary>
        private void GetInfo()
        {
            Class1 utils = new Class1();
            this.status = "edit";
            this.nTextBox3.Text = string.Empty;
            DataTable table = new DataTable();
            table = MainAction.PublicSelect("select * from DKHeader where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + dPK.ToString());
            if (table.Rows.Count >= 1)
            {
                this.headerPK = Convert.ToInt64(table.Rows[0]["pk"]);
                this.nTextBox1.Text = table.Rows[0]["code"].ToString();
                this.firstFactorNo = Convert.ToInt64(table.Rows[0]["code"]);
                this.status = "edit";
                DataTable table2 = new DataTable();
                table2 = MainAction.PublicSelect("select * from users where pk = " + Convert.ToInt64(table.Rows[0]["userPK"]).ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                if (table2.Rows.Count >= 1)
                {
                    this.comboBox1.SelectedItem = (table2.Rows[0]["family"].ToString() + " " + table2.Rows[0]["name"].ToString()).Trim();
                }
                // The date must be set here, before the body rows are read, because the
                // last-purchase lookups below use calendar2.GetDate().
                this.calendar2.SetDate(table.Rows[0]["date"].ToString());
                this.time = table.Rows[0]["time"].ToString();
                // The previous document's price columns are removed before this document's are
                // added, so columns do not pile up across loads.
                this.DeleteColsFromGrid();
                this.AddColsToGrid(Convert.ToInt64(table.Rows[0]["pk"]));
                DataTable table3 = new DataTable();
                // The body is joined with products and ordered by DKBody.pk. The aliases bodyPK
                // and productPK keep the two tables' pk columns apart in the result.
                table3 = MainAction.PublicSelect("select DKBody.mojoodiInSanadTime,DKBody.minSalePrice,DKBody.managerCol, DKBody.pk as bodyPK,products.pk as productPK,DKBody.quantity,products.code as productCode,products.name as productName,products.serialNo as serial,* from DKBody inner join products on products.pk = DKBody.productPK where DKBody.fpCode = " + PublicVars.fpCode.ToString() + " and DKBody.headerPK = " + this.headerPK.ToString() + " order by DKBody.pk");
                this.grid1.Rows.Clear();
                if (table3.Rows.Count >= 1)
                {
                    DataTable table4 = new DataTable();
                    // All rows are added in one call and then filled by index i, which matches the
                    // row order of table3.
                    this.grid1.Rows.Add(table3.Rows.Count);
                    for (int i = 0; i < table3.Rows.Count; i++)
                    {
                        this.grid1["pk", i].Value = table3.Rows[i]["bodyPK"].ToString();
                        this.grid1["code", i].Value = table3.Rows[i]["productCode"].ToString();
                        this.grid1["product", i].Value = table3.Rows[i]["productName"].ToString();
                        this.grid1["forooshPrice", i].Value = Class1.money(table3.Rows[i]["minSalePrice"].ToString());
                        this.grid1["serial", i].Value = table3.Rows[i]["serialNo"].ToString();
                        this.grid1["kalaPK", i].Value = table3.Rows[i]["productPK"].ToString();
                        // Numeric cells keep the raw value in Tag and a Class1.money-formatted
                        // text in Value. Later steps such as CheckData read the Tag. Here the Tag
                        // holds the result of Cardex.CardexQuickNoDepo for the row's product.
                        this.grid1["mojoodiNow", i].Tag = Cardex.CardexQuickNoDepo(Convert.ToInt64(table3.Rows[i]["productPK"]), "1300/01/01", "1450/01/01", PublicVars.fpCode);
                        this.grid1["mojoodiNow", i].Value = Class1.money(this.grid1["mojoodiNow", i].Tag.ToString());
                        this.grid1["littleUnitQuantity", i].Tag = table3.Rows[i]["littleUnitQuantity"].ToString();
                        this.grid1["littleUnitQuantity", i].Value = Class1.money(table3.Rows[i]["littleUnitQuantity"].ToString());
                        this.grid1["bigUnitQuantity", i].Tag = table3.Rows[i]["bigUnitQuantity"].ToString();
                        this.grid1["bigUnitQuantity", i].Value = Class1.money(table3.Rows[i]["bigUnitQuantity"].ToString());
                        this.grid1["managerQuantity", i].Value = table3.Rows[i]["managerQuantity"];
                        this.grid1["description", i].Value = table3.Rows[i]["description"].ToString();
                        this.grid1["estelam", i].Value = table3.Rows[i]["estelam"].ToString();
                        this.grid1["quan", i].Value = table3.Rows[i]["quantity"].ToString();
                        this.grid1["mojoodiInSanadTime", i].Tag = table3.Rows[i]["mojoodiInSanadTime"].ToString();
                        this.grid1["mojoodiInSanadTime", i].Value = Class1.money(table3.Rows[i]["mojoodiInSanadTime"].ToString());
                        this.grid1["tamirkar", i].Tag = table3.Rows[i]["userPK"].ToString();
                        this.grid1["tamirkar", i].Value = utils.GetUserName(Convert.ToInt64(table3.Rows[i]["userPK"]), PublicVars.publicConString);
                        // The last purchase price is element 0 of the GetPriceLastKharid result
                        // for this product and the document date. The cell keeps the same raw Tag
                        // and formatted Value split.
                        this.grid1["lastKharid", i].Tag = Class1.GetPriceLastKharid(Convert.ToInt64(this.grid1["kalaPK", i].Value), this.calendar2.GetDate())[0];
                        this.grid1["lastKharid", i].Value = Class1.money(this.grid1["lastKharid", i].Tag.ToString());
                        this.grid1["lastCustomer", i].Value = Class1.GetLastKharidCustomer(Convert.ToInt64(this.grid1["kalaPK", i].Value), this.calendar2.GetDate());
                        // The unit comes from the product's scale: products is joined to
                        // productsScale on scale, and to productsUnits on littleUnit. The unit
                        // cell shows the unit name, its Tag holds the unit pk, and vahedPK holds
                        // the scale pk.
                        table4 = MainAction.PublicSelect("select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.code = " + Convert.ToInt64(this.grid1["code", i].Value).ToString() + " and products.fpCode = " + PublicVars.fpCode.ToString());
                        this.grid1.Rows[i].Cells["unit"].Value = table4.Rows[0]["unitName"].ToString();
                        this.grid1.Rows[i].Cells["unit"].Tag = table4.Rows[0]["unitCode"].ToString();
                        this.grid1.Rows[i].Cells["vahedPK"].Value = table4.Rows[0]["PK"].ToString();
                        // managerCol holds the name of a price column. That cell is painted maroon
                        // with white text, and DetermineMinPrice never repaints maroon cells.
                        if (table3.Rows[i]["managerCol"].ToString() != string.Empty)
                        {
                            this.grid1["managerCol", i].Value = table3.Rows[i]["managerCol"].ToString();
                            this.grid1[table3.Rows[i]["managerCol"].ToString(), i].Style.BackColor = Color.Maroon;
                            this.grid1[table3.Rows[i]["managerCol"].ToString(), i].Style.ForeColor = Color.White;
                        }
                        // Every loaded row starts with edited set to 0.
                        this.grid1["edited", i].Value = 0;
                    }
                }
                DataTable table5 = new DataTable();
                // Saved prices are stored per product and column pk. GetGridRowIndex finds the row
                // by kalaPK, and prices whose product has no row (index -1) are skipped.
                table5 = MainAction.PublicSelect("select * from darkhastkharidCols where fpcode= " + PublicVars.fpCode.ToString() + " and sanadPK = " + this.headerPK.ToString());
                if (table5.Rows.Count > 0)
                {
                    int gridRowIndex = -1;
                    for (int k = 0; k < table5.Rows.Count; k++)
                    {
                        gridRowIndex = this.GetGridRowIndex(Convert.ToInt64(table5.Rows[k]["productPK"]));
                        if (gridRowIndex != -1)
                        {
                            this.grid1[table5.Rows[k]["colPK"].ToString(), gridRowIndex].Tag = table5.Rows[k]["price"];
                            this.grid1[table5.Rows[k]["colPK"].ToString(), gridRowIndex].Value = Class1.money(table5.Rows[k]["price"].ToString());
                        }
                    }
                }
                // Runs after all prices are placed, so every price cell is normalised and compared
                // at once.
                this.DetermineMinPrice();
                // relatedSanadPK is passed through the shared receptionPK because GetInfoReception
                // reads that field. It is reset to 0 afterwards so that later activations do not
                // load the reception again.
                receptionPK = Convert.ToInt64(table.Rows[0]["relatedSanadPK"]);
                this.GetInfoReception();
                receptionPK = 0L;
                this.SetRowNo();
            }
            // Both buttons are enabled first. They are disabled only when PrevDateUsers has rows
            // for this fpCode and the current user may not change the document's date, which is
            // converted from Shamsi to Gregorian before the check. An exception leaves both
            // buttons enabled.
            try
            {
                this.toolStripButton2.Enabled = true;
                this.toolStripButton3.Enabled = true;
                DataTable table6 = new DataTable();
                table6 = MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + PublicVars.fpCode.ToString());
                if (table6.Rows.Count == 0)
                {
                    this.toolStripButton2.Enabled = true;
                    this.toolStripButton3.Enabled = true;
                }
                else if (!Class1.UsrtCanModifyPreviousDate(Class1.ConvertShamsiDateToMiladiDate(this.calendar2.GetDate()), Convert.ToInt64(PublicVars.userPK)))
                {
                    this.toolStripButton2.Enabled = false;
                    this.toolStripButton3.Enabled = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes each grid1 column whose name is one of the pks from GetColsinGrid. The pks are
        /// copied into a list first, so removing columns during the loop cannot change the sequence
        /// being walked.
        /// </summary>
        private void DeleteColsFromGrid()
        {
            List<long> list = new List<long>(this.GetColsinGrid());
            for (int i = 0; i < list.Count; i++)
            {
                this.grid1.Columns.RemoveAt(this.grid1.Columns[list[i].ToString()].Index);
            }
        }

        /// <summary>
        /// Reads the distinct colPK and colName pairs saved for sanadPK, ordered by name. grid2 is
        /// rebuilt from them, and each pair also becomes a grid1 column. GetInfo calls
        /// DeleteColsFromGrid first, so grid1 ends up with only this document's price columns.
        /// </summary>
        private void AddColsToGrid(long sanadPK)
        {
            DataTable table = new DataTable();
            table = MainAction.PublicSelect("select distinct colPK,colName from darkhastkharidCols where sanadPK = " + sanadPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + " order by colName");
            this.grid2.Rows.Clear();
            if (table.Rows.Count > 0)
            {
                this.grid2.Rows.Add(table.Rows.Count);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    this.grid2["pk2", i].Value = table.Rows[i]["colPK"].ToString();
                    this.grid2["name2", i].Value = table.Rows[i]["colName"].ToString();
                    this.grid1.Columns.Add(table.Rows[i]["colPK"].ToString(), table.Rows[i]["colName"].ToString());
                    Font font = new Font("B Mitra", 12f, FontStyle.Bold);
                    this.grid1.Columns[table.Rows[i]["colPK"].ToString()].CellTemplate.Style.Font = font;
                }
            }
        }

        /// <summary>
        /// Makes two passes over every row except the last. The first pass turns each price cell
        /// into a plain number in Tag and a formatted text in Value. The second pass takes the
        /// lowest non-zero Tag per row and lists every column that has it. Example: A=1,200, B
        /// empty, C=1,200 gives Tags "1200", "0", "1200". The minimum is 1200, minPrice becomes
        /// ",A,C", A and C turn green and B turns white.
        /// </summary>
        private void DetermineMinPrice()
        {
            List<long> list = new List<long>(this.GetColsinGrid());
            List<double> values = new List<double>();
            for (int i = 0; i < (this.grid1.Rows.Count - 1); i++)
            {
                for (int k = 0; k < list.Count; k++)
                {
                    try
                    {
                        // An empty cell, or any value that fails to convert, becomes "0" in both
                        // Tag and Value. The second pass then leaves it out.
                        if (this.grid1[list[k].ToString(), i].Value == null)
                        {
                            this.grid1[list[k].ToString(), i].Tag = "0";
                            this.grid1[list[k].ToString(), i].Value = "0";
                        }
                        else
                        {
                            this.grid1[list[k].ToString(), i].Tag = this.grid1[list[k].ToString(), i].Value.ToString().Replace(",", "");
                            this.grid1[list[k].ToString(), i].Value = Class1.money(this.grid1[list[k].ToString(), i].Tag.ToString());
                        }
                    }
                    catch
                    {
                        this.grid1[list[k].ToString(), i].Tag = "0";
                        this.grid1[list[k].ToString(), i].Value = "0";
                    }
                }
            }
            for (int j = 0; j < (this.grid1.Rows.Count - 1); j++)
            {
                // Starts empty so the list below begins with a comma, as in ",A". When a row has
                // no non-zero price, it stays empty and its cell colours are not touched.
                this.grid1["minPrice", j].Value = string.Empty;
                values.Clear();
                for (int m = 0; m < list.Count; m++)
                {
                    if (Convert.ToDouble(this.grid1[list[m].ToString(), j].Tag) != 0.0)
                    {
                        values.Add(Convert.ToDouble(this.grid1[list[m].ToString(), j].Tag));
                    }
                }
                if ((list.Count > 0) && (values.Count > 0))
                {
                    double lowestQuote = values.Min();
                    for (int n = 0; n < list.Count; n++)
                    {
                        // Maroon cells keep their colour. The other cells are reset to white
                        // before the lowest ones are painted green, so a green mark left over from
                        // an earlier price does not stay.
                        if (this.grid1.Rows[j].Cells[list[n].ToString()].Style.BackColor != Color.Maroon)
                        {
                            this.grid1.Rows[j].Cells[list[n].ToString()].Style.BackColor = Color.White;
                        }
                        if (Convert.ToDouble(this.grid1[list[n].ToString(), j].Tag) == lowestQuote)
                        {
                            // Ties are all listed: every column whose Tag equals the minimum adds
                            // its header text after a comma.
                            this.grid1["minPrice", j].Value = this.grid1["minPrice", j].Value?.ToString() + "," + this.grid1.Columns[list[n].ToString()].HeaderText;
                            if (this.grid1.Rows[j].Cells[list[n].ToString()].Style.BackColor != Color.Maroon)
                            {
                                this.grid1.Rows[j].Cells[list[n].ToString()].Style.BackColor = Color.LightGreen;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Normalises the price cells of one row the same way as the first pass of
        /// DetermineMinPrice. It returns the lowest non-zero price, or 0 when there are no price
        /// columns or every price is zero. Example: Tags "0", "850", "900" return 850. It does not
        /// change minPrice or any cell colour.
        /// </summary>
        private double GetMinPrice(int rowIndex)
        {
            List<long> list = new List<long>(this.GetColsinGrid());
            List<double> values = new List<double>();
            for (int i = 0; i < list.Count; i++)
            {
                try
                {
                    if (this.grid1[list[i].ToString(), rowIndex].Value == null)
                    {
                        this.grid1[list[i].ToString(), rowIndex].Tag = "0";
                        this.grid1[list[i].ToString(), rowIndex].Value = "0";
                    }
                    else
                    {
                        this.grid1[list[i].ToString(), rowIndex].Tag = this.grid1[list[i].ToString(), rowIndex].Value.ToString().Replace(",", "");
                        this.grid1[list[i].ToString(), rowIndex].Value = Class1.money(this.grid1[list[i].ToString(), rowIndex].Tag.ToString());
                    }
                }
                catch
                {
                    this.grid1[list[i].ToString(), rowIndex].Tag = "0";
                    this.grid1[list[i].ToString(), rowIndex].Value = "0";
                }
            }
            values.Clear();
            for (int j = 0; j < list.Count; j++)
            {
                if (Convert.ToDouble(this.grid1[list[j].ToString(), rowIndex].Tag) != 0.0)
                {
                    values.Add(Convert.ToDouble(this.grid1[list[j].ToString(), rowIndex].Tag));
                }
            }
            double lowestQuote = 0.0;
            if ((list.Count > 0) && (values.Count > 0))
            {
                lowestQuote = values.Min();
            }
            return lowestQuote;
        }

        /// <summary>
        /// Shown is raised only the first time the form is displayed, so Combo1_Refresh runs once
        /// per form instance.
        /// </summary>
        private void ResidHavaleh_Shown(object sender, EventArgs e)
        {
            this.Combo1_Refresh();
        }

        /// <summary>
        /// Linear search for the first row whose kalaPK equals productPK. It returns -1 when no row
        /// matches. Both the index and the loop counter are short.
        /// </summary>
        private short GetGridRowIndex(long productPK)
        {
            short rowIndex = -1;
            for (short i = 0; i < this.grid1.Rows.Count; i = (short)(i + 1))
            {
                if (Convert.ToInt64(this.grid1["kalaPK", i].Value) == productPK)
                {
                    rowIndex = i;
                    break;
                }
            }
            return rowIndex;
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the user combo moves focus to the date box.
            if (e.KeyCode == Keys.Return)
            {
                this.calendar2.Focus();
            }
        }

        private void nTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter here moves focus into the grid and selects it, so typing can
                // continue in the rows.
                this.grid1.Focus();
                this.grid1.Select();
            }
        }

        private void grid1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        /// <summary>
        /// Sets checkDataStatus to true, then stops at the first problem it finds: it shows a
        /// message, focuses or selects the field and sets the flag to false. The invoice number and
        /// date are checked first, then each grid row except the last. A row needs product, code,
        /// the unit Tag, the littleUnitQuantity Tag and estelam, in that order.
        /// </summary>
        private void CheckData()
        {
            this.checkDataStatus = true;
            if (this.nTextBox1.Text == string.Empty)
            {
                MessageBox.Show("لطفا شماره فاکتور را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.nTextBox1.Focus();
                this.checkDataStatus = false;
            }
            else if (this.calendar2.GetDate() == string.Empty)
            {
                MessageBox.Show("لطفا تاریخ فاکتور را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.calendar2.Focus();
                this.checkDataStatus = false;
            }
            else
            {
                for (int i = 0; i < (this.grid1.Rows.Count - 1); i++)
                {
                    int rowNumber = i + 1;
                    if (this.grid1["product", i].Value == null)
                    {
                        MessageBox.Show("کالا در خط شماره  " + rowNumber.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.grid1.Rows[i].Cells["product"].Selected = true;
                        this.checkDataStatus = false;
                        return;
                    }
                    if (this.grid1["code", i].Value.ToString() == string.Empty)
                    {
                        MessageBox.Show("کالا در خط شماره  " + rowNumber.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.grid1.Rows[i].Cells["product"].Selected = true;
                        this.checkDataStatus = false;
                        return;
                    }
                    if (this.grid1["unit", i].Tag == null)
                    {
                        MessageBox.Show("واحد کالا در خط شماره  " + rowNumber.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.grid1.Rows[i].Cells["unit"].Selected = true;
                        this.checkDataStatus = false;
                        return;
                    }
                    if (this.grid1["unit", i].Tag.ToString() == string.Empty)
                    {
                        MessageBox.Show("واحد کالا در خط شماره  " + rowNumber.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.grid1.Rows[i].Cells["unit"].Selected = true;
                        this.checkDataStatus = false;
                        return;
                    }
                    // A missing bigUnitQuantity is not an error; its Tag is set to "0". Defaults
                    // written to earlier rows stay even if a later row fails.
                    if (this.grid1["bigUnitQuantity", i].Tag == null)
                    {
                        this.grid1["bigUnitQuantity", i].Tag = "0";
                    }
                    else if (this.grid1["bigUnitQuantity", i].Tag.ToString() == string.Empty)
                    {
                        this.grid1["bigUnitQuantity", i].Tag = "0";
                    }
                    if (this.grid1["littleUnitQuantity", i].Tag == null)
                    {
                        MessageBox.Show(" تعداد واحد کوچکتر در خط شماره  " + rowNumber.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.grid1.Rows[i].Cells["littleUnitQuantity"].Selected = true;
                        this.checkDataStatus = false;
                        return;
                    }
                    if (this.grid1["littleUnitQuantity", i].Tag.ToString() == string.Empty)
                    {
                        MessageBox.Show("تعداد واحد کوچکتر در خط شماره  " + rowNumber.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.grid1.Rows[i].Cells["littleUnitQuantity"].Selected = true;
                        this.checkDataStatus = false;
                        return;
                    }
                    if (this.grid1["estelam", i].Value == null)
                    {
                        MessageBox.Show(" استعلام در خط شماره  " + rowNumber.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.grid1.Rows[i].Cells["estelam"].Selected = true;
                        this.checkDataStatus = false;
                        return;
                    }
                    if (this.grid1["estelam", i].Value.ToString() == string.Empty)
                    {
                        MessageBox.Show("استعلام در خط شماره  " + rowNumber.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.grid1.Rows[i].Cells["estelam"].Selected = true;
                        this.checkDataStatus = false;
                        return;
                    }
                    // A null description is replaced by an empty string. It is never reported as
                    // an error.
                    if (this.grid1["description", i].Value == null)
                    {
                        this.grid1["description", i].Value = "";
                    }
                }
            }
        }
    }
}
