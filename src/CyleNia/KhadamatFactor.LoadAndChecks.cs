using Public.DBManagement;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CyleNia
{
    /// <summary>
    /// The service invoice's parts that no other file holds: its start, the unit and stock
    /// look-ups of a parts line, the customer list, the discount schemes of a line and of the
    /// invoice, the checks before a save, the sales return made from marked lines, the profit
    /// of the invoice, and the print layouts other than those of the other files.
    /// </summary>
    public partial class KhadamatFactor : Form
    {
        private void KhadamatFactor_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            foreach (DataTable table in new[] { this.takhfifatProductTbl, this.takhfifatKhadamatTbl })
            {
                if (table.Columns.Count == 0)
                {
                    table.Columns.Add("headerPK");
                    table.Columns.Add("pk");
                    table.Columns.Add("percent");
                }
            }
            if (this.takhfifatTbl.Columns.Count == 0)
            {
                this.takhfifatTbl.Columns.Add("pk");
                this.takhfifatTbl.Columns.Add("name");
            }
            this.combo1_Refresh("select pk,code,HAName,haFamily,HOName from contacts where type = 'customer' and fpCode = " + Public.PublicVars.fpCode.ToString() + " order by  HAFamily,HAName,HOName ");
            this.calendar2.SetDate(Public.Class1.GetCurrentDate());
            this.calendar2.Tag = Public.Class1.GetCurrentTime();
            this.Grid3_Refresh();
            // The save moves grid3's current cell, which its tab, not shown yet, does not give it.
            if (this.grid3.Rows.Count > 0)
                this.grid3.CurrentCell = this.grid3["name3", 0];
            // A new invoice is laid out first; a saved one (dPK) is then loaded over it.
            this.toolStripButton1_Click(this, EventArgs.Empty);
            if (this.dPK > 0)
                this.GetInfo(this.dPK);
        }

        /// <summary>
        /// Takes what the pickers left in the static fields (a product, a depot, a price, a
        /// discount, a visitor, an invoice to open) into the current line or the form, and clears each after
        /// use, as QC_Activated does.
        /// </summary>
        private void KhadamatFactor_Activated(object sender, EventArgs e)
        {
            this.ApplyPicks();
            if (dPK1 > 0)
            {
                long pk = dPK1;
                dPK1 = 0;
                this.GetInfo(pk);
            }
        }

        private void ApplyPicks()
        {
            if (grid1.CurrentCell == null)
                return;
            int row = grid1.CurrentCell.RowIndex;
            if (!string.IsNullOrEmpty(productPk))
            {
                grid1["product", row].Value = productName;
                grid1["product", row].Tag = productCode;
                grid1["kalaPK", row].Value = productPk;
                productPk = null;
            }
            if (!string.IsNullOrEmpty(depoPk))
            {
                grid1["depo", row].Value = depoCode + " " + depoName;
                grid1["depo", row].Tag = depoCode;
                grid1["anbarPK", row].Value = depoPk;
                depoPk = null;
            }
            if (uPrice != 0)
            {
                grid1["uniqPrice", row].Tag = uPrice;
                grid1["uniqPrice", row].Value = Public.Class1.money(uPrice.ToString());
                uPrice = 0;
            }
            if (!string.IsNullOrEmpty(takhfifValue))
            {
                grid1["takhfifPrice", row].Value = takhfifValue;
                takhfifValue = string.Empty;
            }
            // The visitor chosen in VisitorsList: kept in the line's Tag as "userPK-calcType-priceType-price", its name shown.
            if (visitorPK > 0)
            {
                DataTable visitor = Public.ParamSql.Select("select * from visitors where productPK = @p0 and userPK = @p1 and fpCode = @p2", Convert.ToInt64(grid1["kalaPK", row].Value), visitorPK, Public.PublicVars.fpCode);
                if (visitor.Rows.Count > 0)
                {
                    grid1["visitor", row].Tag = visitor.Rows[0]["userPK"] + "-" + visitor.Rows[0]["visitorCalcType"] + "-" + visitor.Rows[0]["visitorPriceType"] + "-" + visitor.Rows[0]["visitorPrice"];
                    grid1["visitor", row].Value = new Public.Class1().GetUserName(visitorPK, Public.PublicVars.publicConString);
                }
                visitorPK = 0;
            }
        }

        /// <summary>
        /// The grid that takes the focus gets the screen's keys (ProcessCmdKey: Enter and the
        /// arrows move along its visible columns), and in the parts grid a product left empty or
        /// not found by its code opens the product list; leaving the grid gives the keys back.
        /// </summary>
        private void grid_Enter(object sender, EventArgs e)
        {
            focusToGrid = true;
            wichGridFocus = sender == grid2 ? "grid2" : "grid1";
        }

        private void grid_Leave(object sender, EventArgs e)
        {
            focusToGrid = false;
        }

        /// <summary>
        /// The discount type picked for the current parts line: Return keeps the type chosen,
        /// Escape the type without an amount; the picker then hides.
        /// </summary>
        private void comboBoxEx1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape && e.KeyCode != Keys.Return)
                return;
            int row = grid1.CurrentCell.RowIndex;
            grid1["takhfifType", row].Value = Math.Max(comboBoxEx1.SelectedIndex, 0).ToString();
            grid1["takhfifPrice", row].Tag = "0";
            grid1["takhfifPrice", row].Value = "0";
            comboBoxEx1.Visible = false;
            grid1.Select();
        }

        private static string Col(DataRow row, string name)
        {
            return row.Table.Columns.Contains(name) && row[name] != DBNull.Value ? row[name].ToString() : string.Empty;
        }

        private static double Num(DataRow row, string name)
        {
            double value;
            return double.TryParse(Col(row, name), out value) ? value : 0;
        }

        private static void SetMoney(DataGridViewCell cell, double value)
        {
            cell.Tag = value;
            cell.Value = Public.Class1.money(value.ToString());
        }

        /// <summary>
        /// A service line typed in grid2: a service code typed in the service cell becomes that
        /// service (type 2), as a part's code does in grid1; the quantity and unit price keep their
        /// numbers in the Tags, and the line's totals (no discount, no tax until one is given)
        /// follow from them.
        /// </summary>
        private void grid2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex;
            if (grid2["product1", row].Value == null)
                return;
            if (grid2.Columns[e.ColumnIndex].Name == "product1" && Public.Class1.IsNumber(grid2["product1", row].Value.ToString()))
            {
                DataTable service = Public.ParamSql.Select("select pk, code, name from products where fpCode = @p0 and code = @p1 and type = 2", Public.PublicVars.fpCode, Convert.ToInt64(grid2["product1", row].Value));
                if (service.Rows.Count > 0)
                {
                    grid2["product1", row].Value = service.Rows[0]["name"].ToString();
                    grid2["product1", row].Tag = service.Rows[0]["code"].ToString();
                    grid2["kalaPK1", row].Value = service.Rows[0]["pk"].ToString();
                }
            }
            double quantity, price, takhfif;
            double.TryParse(Convert.ToString(grid2["littleUnitQuantity1", row].Value).Replace(",", ""), out quantity);
            double.TryParse(Convert.ToString(grid2["uniqPrice1", row].Value).Replace(",", ""), out price);
            double.TryParse(Convert.ToString(grid2["takhfifPrice1", row].Tag ?? grid2["takhfifPrice1", row].Value).Replace(",", ""), out takhfif);
            grid2["littleUnitQuantity1", row].Tag = quantity;
            grid2["quan1", row].Value = quantity;
            SetMoney(grid2["uniqPrice1", row], price);
            SetMoney(grid2["takhfifPrice1", row], takhfif);
            SetMoney(grid2["totalPrice1_1", row], quantity * price);
            SetMoney(grid2["totalPrice2_1", row], quantity * price - takhfif);
            SetMoney(grid2["takhfifat1", row], 0);
            if (grid2["takhfifatPercent1", row].Value == null)
                grid2["takhfifatPercent1", row].Value = string.Empty;
            SetMoney(grid2["totalPrice23_1", row], quantity * price - takhfif);
            SetMoney(grid2["afPrice1", row], 0);
            SetMoney(grid2["totalPrice3_1", row], quantity * price - takhfif);
            grid2["edited1", row].Value = "1";
            totalPriceGrid1TotalPrice3_1();
            CalculateTotalPrice();
        }

        /// <summary>
        /// Loads the saved invoice pk: its header, its customer and reception, its discount
        /// schemes, its parts lines (grid1) and its service lines (grid2), for editing, with the
        /// totals of each grid and of the invoice. Each line's pk goes to delPK, whose voucher lines
        /// the save over removes before posting the invoice again.
        /// </summary>
        private void GetInfo(long pk)
        {
            DataTable header = Public.ParamSql.Select("select * from factorHeader where pk = @p0 and fpCode = @p1", pk, Public.PublicVars.fpCode);
            if (header.Rows.Count == 0)
                return;
            DataRow h = header.Rows[0];
            this.headerPK = pk;
            this.status = "edit";
            this.factorType = Col(h, "factorType");
            nTextBox5.Text = Col(h, "Code");
            string date = Col(h, "date");
            calendar2.SetDate(date.Length >= 10 ? date.Substring(0, 10) : date);
            calendar2.Tag = Col(h, "time");
            long customerPK = Convert.ToInt64(Num(h, "customerPK"));
            if (!combo1PK.Contains(customerPK))
                combo1_Refresh("select pk,code,HAName,haFamily,HOName from contacts where pk = " + customerPK.ToString());
            comboBox1.SelectedIndex = combo1PK.IndexOf(customerPK);
            textBox1.Text = Col(h, "description");
            textBox5.Text = Col(h, "tel");
            comboBox3.SelectedIndex = Math.Min(Convert.ToInt32(Num(h, "takhfifTypeAll")), comboBox3.Items.Count - 1);
            nTextBox2.Text = Num(h, "takhfifPriceAll").ToString();
            comboBox5.SelectedIndex = Math.Min(Convert.ToInt32(Num(h, "hazinehType")), comboBox5.Items.Count - 1);
            nTextBox1.Text = Num(h, "hazinehValue").ToString();
            label26.Tag = Num(h, "hazinehPrice");
            label11.Tag = Num(h, "afPrice");
            label12.Tag = Num(h, "afPercent");
            hazinehDescription = Col(h, "hazinehDescription");
            comboBox4.SelectedIndex = Math.Min(Convert.ToInt32(Num(h, "afTypeAll")), comboBox4.Items.Count - 1);
            motoriName = Col(h, "motoriName");
            motoriTel = Col(h, "motoriTel");
            motoriPardakht = Col(h, "motoriPardakht") == "1";
            foreach (Telerik.WinControls.UI.RadDropDownList list in new[] { radDropDownList1, radDropDownList3, radDropDownList2 })
            {
                string tag = list == radDropDownList1 ? Col(h, "taxFactorType") : list == radDropDownList3 ? Col(h, "smTasviyeh") : Col(h, "taxAction");
                for (int i = 0; i < list.Items.Count; i++)
                    if (Convert.ToString(list.Items[i].Tag) == tag)
                        list.SelectedIndex = i;
            }
            ConvertStringToTakhfifatList(Col(h, "takhfifat"));
            DataTable reception = Public.ParamSql.Select("select carreception.pk, carreception.pCode from CarFactorReceptionAssign inner join carreception on carreception.pk = CarFactorReceptionAssign.receptionPK where CarFactorReceptionAssign.factorPK = @p0", pk);
            if (reception.Rows.Count > 0)
            {
                nTextBox4.Tag = reception.Rows[0]["pk"].ToString();
                nTextBox4.Text = reception.Rows[0]["pCode"].ToString();
            }

            grid1.Rows.Clear();
            grid2.Rows.Clear();
            delPK.Clear();
            DataTable body = Public.ParamSql.Select("select factorBody.*, products.name as productName, products.code as productCode, productsUnits.name as unitName, users.name as userName from factorBody left join products on products.pk = factorBody.productPK left join productsScale on productsScale.pk = factorBody.unitPK left join productsUnits on productsUnits.pk = productsScale.littleUnit left join users on users.pk = factorBody.CyleNiaUserPK where factorBody.headerCode = @p0 order by factorBody.pk", pk);
            foreach (DataRow b in body.Rows)
            {
                bool khadamat = Col(b, "recordType") == "khadamat";
                DataGridView grid = khadamat ? grid2 : grid1;
                string x = khadamat ? "1" : string.Empty;
                string y = khadamat ? "_1" : string.Empty;
                int r = grid.Rows.Add();
                grid["pk" + x, r].Value = Col(b, "pk");
                delPK.Add(Col(b, "pk"));
                grid["product" + x, r].Value = Col(b, "productName");
                grid["product" + x, r].Tag = Col(b, "productCode");
                grid["kalaPK" + x, r].Value = Col(b, "productPK");
                grid["quan" + x, r].Value = Num(b, "quantity");
                grid["littleUnitQuantity" + x, r].Tag = Num(b, "littleUnitQuantity");
                grid["littleUnitQuantity" + x, r].Value = Num(b, "littleUnitQuantity");
                SetMoney(grid["uniqPrice" + x, r], Num(b, "uniqPrice"));
                SetMoney(grid["totalPrice1" + y, r], Num(b, "totalPrice1"));
                SetMoney(grid["takhfifPrice" + x, r], Num(b, "takhfifPrice"));
                grid["takhfifType" + x, r].Value = Col(b, "takhfifType");
                SetMoney(grid["totalPrice2" + y, r], Num(b, "totalPrice2"));
                SetMoney(grid["takhfifat" + x, r], Num(b, "takhfifat"));
                grid["takhfifatPercent" + x, r].Value = Col(b, "takhfifatPercent");
                SetMoney(grid["totalPrice23" + y, r], Num(b, "totalPrice2") - Num(b, "takhfifat"));
                grid["af" + x, r].Value = Col(b, "af") == "1" ? "محاسبه شود" : "محاسبه نشود";
                grid[khadamat ? "afPercent1" : "afpercent", r].Value = Num(b, "afPercent");
                grid["afPart1Percent" + x, r].Value = Num(b, "afPart1Percent");
                grid["afPart2Percent" + x, r].Value = Num(b, "afPart2Percent");
                SetMoney(grid["afPrice" + x, r], Num(b, "afPrice"));
                SetMoney(grid["totalPrice3" + y, r], Num(b, "totalPrice3"));
                grid["description" + x, r].Value = Col(b, "description");
                grid["bforooshm" + x, r].Value = Col(b, "bforooshM") == "1";
                grid["edited" + x, r].Value = "0";
                if (khadamat)
                {
                    grid2["tamirkar", r].Value = Col(b, "userName");
                    grid2["tamirkar", r].Tag = Col(b, "CyleNiaUserPK");
                    grid2["sherkatPercent", r].Value = Num(b, "CyleNiaSherkatPercent");
                    grid2["tamirkarPercent", r].Value = Num(b, "CyleNiaTamirkarPercent");
                    DataTable info = Public.ParamSql.Select("select sahmSherkatPercent, sahmPeymankarPercent from CarFactorKhadamatInfo where factorPK = @p0 and khedmatPK = @p1", pk, Convert.ToInt64(Num(b, "productPK")));
                    if (info.Rows.Count > 0)
                    {
                        grid2["sahmSherkat", r].Value = Num(info.Rows[0], "sahmSherkatPercent");
                        grid2["sahmPeymankar", r].Value = Num(info.Rows[0], "sahmPeymankarPercent");
                    }
                }
                else
                {
                    long depoPK = Convert.ToInt64(Num(b, "depoPK"));
                    grid1["anbarPK", r].Value = depoPK.ToString();
                    grid1["depo", r].Value = Public.Class1.GetDepoName(depoPK);
                    grid1["unit", r].Value = Col(b, "unitName");
                    grid1["vahedPK", r].Value = Col(b, "unitPK");
                    grid1["bigUnitQuantity", r].Tag = Num(b, "bigUnitquantity");
                    grid1["bigUnitQuantity", r].Value = Num(b, "bigUnitquantity");
                    grid1["mostarName", r].Value = Col(b, "mostarName");
                    grid1["mostarName", r].Tag = Col(b, "mostarPK");
                    grid1["visitor", r].Tag = Col(b, "visitors");
                    grid1["daghi", r].Value = Col(b, "daghi") == "1";
                    grid1["minForooshPrice", r].Value = Num(b, "minForooshPrice");
                    grid1["canSaveZeroPrice", r].Value = Col(b, "canSaveZeroPrice");
                }
            }
            CalculateTotalPrice();
            totalPriceGrid1TotalPrice3();
            totalPriceGrid1TotalPrice3_1();
            SetRowNo();
            SetRowNo2();
        }

        /// <summary>
        /// The unit of the current parts line's product (its Tag holds the product code): the
        /// little unit of the product's scale, its pk in the unit cell's Tag and the scale's pk in
        /// vahedPK. A line with no product is left as it is.
        /// </summary>
        private void GetUnit()
        {
            try
            {
                object tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag;
                if (tag == null || tag.ToString() == string.Empty)
                    return;
                DataTable tmpTbl = Public.ParamSql.Select("select productsScale.pk, productsUnits.name as unitName, productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.code = @p0 and products.fpCode = @p1",
                    Convert.ToInt64(tag.ToString()), Public.PublicVars.fpCode);
                if (tmpTbl.Rows.Count == 0)
                    return;
                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value = tmpTbl.Rows[0]["unitName"].ToString();
                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Tag = tmpTbl.Rows[0]["unitCode"].ToString();
                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["vahedPK"].Value = tmpTbl.Rows[0]["pk"].ToString();
            }
            catch { }
        }

        /// <summary>
        /// The quantity of the product in the depot already on the delivery notes called into
        /// this invoice (residHavalehPK1), which the stock check adds back.
        /// </summary>
        private double GetRHProductCount(long productPK, long depoPK)
        {
            double quantity = 0;
            foreach (object rhPK in residHavalehPK1)
            {
                object sum = Public.ParamSql.Scalar("select sum(quantity) from factorBody where depoPK = @p0 and productPK = @p1 and fpCode = @p2 and headerCode = @p3",
                    depoPK, productPK, Public.PublicVars.fpCode, Convert.ToInt64(rhPK));
                if (sum != null && sum != DBNull.Value)
                    quantity += Convert.ToDouble(sum);
            }
            return quantity;
        }

        /// <summary>
        /// Shows the discount type picker in the middle of the parts grid, its first type chosen.
        /// </summary>
        private void combo1ExShow()
        {
            comboBoxEx1.Left = grid1.Left + grid1.Width / 2 - comboBoxEx1.Width / 2;
            comboBoxEx1.Top = grid1.Top + grid1.Height / 2 - comboBoxEx1.Height / 2;
            focusToGrid = false;
            comboBoxEx1.Visible = true;
            comboBoxEx1.BringToFront();
            comboBoxEx1.SelectedIndex = 0;
            comboBoxEx1.Focus();
        }

        /// <summary>
        /// Fills the customer list from the query (pk, code, names), keeping each item's pk at
        /// the same index in combo1PK.
        /// </summary>
        private void combo1_Refresh(string query)
        {
            DataTable dt = MainAction.PublicSelect(query);
            comboBox1.Items.Clear();
            combo1PK.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboBox1.Items.Add(dt.Rows[i]["code"].ToString() + " - " + dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HoName"].ToString());
                combo1PK.Add(Convert.ToInt64(dt.Rows[i]["pk"]));
            }
        }

        /// <summary>
        /// The discount of the current parts line from the invoice's discount schemes: the sum of
        /// the schemes' percents for its product, taken from the line's amount after its own
        /// discount (totalPrice2).
        /// </summary>
        private void CalcTakhfifat()
        {
            int row = grid1.CurrentCell.RowIndex;
            double percent = 0;
            string productPK = Convert.ToString(grid1["kalaPK", row].Value);
            foreach (DataRow r in takhfifatProductTbl.Rows)
            {
                if (r["pk"].ToString() == productPK)
                    percent += Convert.ToDouble(r["percent"]);
            }
            double takhfif = Convert.ToDouble(grid1["totalPrice2", row].Tag) * percent / 100;
            grid1["takhfifat", row].Tag = takhfif;
            grid1["takhfifat", row].Value = Public.Class1.money(takhfif.ToString());
            grid1["takhfifatPercent", row].Value = percent == 0 ? string.Empty : percent.ToString();
        }

        /// <summary>
        /// The invoice's discount schemes as text for the header: their pks each followed by '%'
        /// (read back by ConvertStringToTakhfifatList).
        /// </summary>
        private void ConvertTakhfifatTblToString()
        {
            takhPK = string.Empty;
            foreach (DataRow r in takhfifatTbl.Rows)
                takhPK = takhPK + r["pk"].ToString() + "%";
        }

        private static readonly string[,] grid1Cols =
        {
            { "product", "کالا" }, { "depo", "انبار" }, { "unit", "واحد کالا" },
            { "littleUnitQuantity", "تعداد" }, { "uniqPrice", "مبلغ واحد" }, { "totalPrice1", "مبلغ کل" },
            { "totalPrice2", "مبلغ پس از کسر تخفیف" }, { "totalPrice3", "مبلغ نهایی" }
        };

        private static readonly string[,] grid2Cols =
        {
            { "product1", "خدمت" }, { "littleUnitQuantity1", "تعداد" }, { "uniqPrice1", "مبلغ واحد" },
            { "totalPrice1_1", "مبلغ کل" }, { "totalPrice2_1", "مبلغ پس از کسر تخفیف" }, { "totalPrice3_1", "مبلغ نهایی" }
        };

        /// <summary>
        /// Every line of the grid (but its trailing new row) needs the values of cols; the first
        /// one missing is shown and selected, and stops the save (checkDataStatus false).
        /// </summary>
        private void CheckGrid(DataGridView grid, string[,] cols, string what)
        {
            checkDataStatus = true;
            for (int i = 0; i < grid.Rows.Count - 1; i++)
            {
                for (int c = 0; c < cols.GetLength(0); c++)
                {
                    DataGridViewCell cell = grid[cols[c, 0], i];
                    object value = cell.Tag ?? cell.Value;
                    if (value == null || value.ToString().Trim() == string.Empty)
                    {
                        MessageBox.Show(cols[c, 1] + " در خط شماره " + (i + 1).ToString() + " " + what + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        grid.CurrentCell = cell;
                        checkDataStatus = false;
                        return;
                    }
                }
            }
        }

        private void CheckDataGrid1()
        {
            CheckGrid(grid1, grid1Cols, "لوازم");
        }

        private void CheckDataGrid2()
        {
            CheckGrid(grid2, grid2Cols, "خدمات");
        }

        private void CheckDataEditGrid1()
        {
            IsGrid1Empty();
            if (grid1Empty)
                checkDataStatus = true;
            else
                CheckGrid(grid1, grid1Cols, "لوازم");
        }

        private void CheckDataEditGrid2()
        {
            IsGrid2Empty();
            if (grid2Empty)
                checkDataStatus = true;
            else
                CheckGrid(grid2, grid2Cols, "خدمات");
        }

        /// <summary>
        /// The parts lines of the saved invoice marked as returned (bforooshM, with the returned
        /// quantity in bforooshMQuantity) become a sales-return invoice of the same customer.
        /// </summary>
        private void CreateBforooshFactor()
        {
            long newCode = Public.Class1.maxNumberFactor("bforoosh", Public.PublicVars.fpCode);
            Public.DBManagement.MainDB.FactorHeader fh = new Public.DBManagement.MainDB.FactorHeader();
            fh.Reset();
            fh.fpCode = Public.PublicVars.fpCode;
            fh.factorType = "bforoosh";
            fh.code = newCode;
            fh.customerPK = combo1PK[comboBox1.SelectedIndex];
            fh.date = calendar2.GetDate() + " " + Public.Class1.GetCurrentTime();
            fh.time = Public.Class1.GetCurrentTime();
            fh.relatedFactor = headerPK.ToString();
            fh.userPK = Convert.ToInt64(Public.PublicVars.userPK);
            fh.created = Public.PublicVars.userName;
            fh.createdDate = Public.Class1.GetCurrentDate();
            fh.Insert(Public.PublicVars.publicConString);
            long newPK = Convert.ToInt64(Public.ParamSql.Scalar("select max(pk) from factorHeader where fpCode = @p0 and factorType = 'bforoosh' and code = @p1", Public.PublicVars.fpCode, newCode));
            long radif = 0;
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                double quantity;
                if (!Convert.ToBoolean(grid1["bforooshm", i].Value) || grid1["bforooshmquantity", i].Value == null
                    || !double.TryParse(grid1["bforooshmquantity", i].Value.ToString(), out quantity) || quantity <= 0)
                    continue;
                radif++;
                double uniqPrice = Convert.ToDouble(grid1["uniqPrice", i].Tag);
                double total = quantity * uniqPrice;
                Public.DBManagement.MainDB.FactorBody fb = new Public.DBManagement.MainDB.FactorBody();
                fb.Reset();
                fb.headerCode = newPK;
                fb.fpCode = Public.PublicVars.fpCode;
                fb.productPK = Convert.ToInt64(grid1["kalaPK", i].Value);
                fb.depoPK = Convert.ToInt64(grid1["anbarPK", i].Value);
                fb.unitPK = Convert.ToInt64(grid1["vahedPK", i].Value);
                fb.radif = radif;
                fb.quantity = quantity;
                fb.littleUnitQuantity = quantity;
                fb.uniqPrice = uniqPrice;
                fb.totalPrice1 = total;
                fb.totalPrice2 = total;
                fb.totalPrice3 = total;
                fb.recordType = "factor";
                fb.userPK = Convert.ToInt64(Public.PublicVars.userPK);
                fb.Insert(Public.PublicVars.publicConString);
            }
        }

        /// <summary>
        /// The invoice's profit or loss on its parts lines (SZCalc of each line), shown in
        /// label21 while label19 is visible.
        /// </summary>
        private void calcTotalSZ()
        {
            if (!label19.Visible)
                return;
            double total = 0;
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                try
                {
                    total += SZCalc(Convert.ToInt64(grid1["kalaPK", i].Value), Convert.ToDouble(grid1["quan", i].Value), Convert.ToDouble(grid1["takhfifPrice", i].Tag), Convert.ToDouble(grid1["afPrice", i].Tag), Convert.ToDouble(grid1["uniqPrice", i].Tag));
                }
                catch { }
            }
            label21.Tag = total;
            label21.Text = Public.Class1.money(Math.Abs(total).ToString()) + (total > 0 ? "   سود" : total < 0 ? "   زیان" : string.Empty);
            label21.ForeColor = total > 0 ? Color.Green : total < 0 ? Color.Red : Color.Black;
        }

        /// <summary>
        /// The invoice's lines for a print: the services of grid2 and (with parts) the parts of
        /// grid1, each with its brand.
        /// </summary>
        private DataTable PrintLines(bool khadamat, bool parts)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("brand", typeof(string));
            dt.Columns.Add("type", typeof(string));
            dt.Columns.Add("quantity", typeof(double));
            dt.Columns.Add("uniqPrice", typeof(double));
            dt.Columns.Add("takhfif", typeof(double));
            dt.Columns.Add("af", typeof(double));
            dt.Columns.Add("totalPrice", typeof(double));
            if (khadamat)
            {
                for (int j = 0; j < grid2.Rows.Count - 1; j++)
                {
                    try
                    {
                        dt.Rows.Add(Convert.ToString(grid2["product1", j].Value).Trim(), string.Empty, "khadamat", Convert.ToDouble(grid2["quan1", j].Value),
                            Convert.ToDouble(grid2["uniqPrice1", j].Tag), Convert.ToDouble(grid2["takhfifPrice1", j].Tag), Convert.ToDouble(grid2["afPrice1", j].Tag), Convert.ToDouble(grid2["totalPrice3_1", j].Tag));
                    }
                    catch { }
                }
            }
            if (parts)
            {
                for (int j = 0; j < grid1.Rows.Count - 1; j++)
                {
                    try
                    {
                        dt.Rows.Add(Convert.ToString(grid1["product", j].Value).Trim(), Convert.ToString(grid1["brand1", j].Value), "lavazem", Convert.ToDouble(grid1["quan", j].Value),
                            Convert.ToDouble(grid1["uniqPrice", j].Tag), Convert.ToDouble(grid1["takhfifPrice", j].Tag), Convert.ToDouble(grid1["afPrice", j].Tag), Convert.ToDouble(grid1["totalPrice3", j].Tag));
                    }
                    catch { }
                }
            }
            return dt;
        }

        /// <summary>
        /// Prints (printType "online") or previews ("preview") the lines in the layout
        /// print\Cylenia\template, with the invoice's number, date, buyer, seller and car.
        /// </summary>
        private void PrintLayout(DataTable lines, string template, string source, string printType)
        {
            try
            {
                nTextBox5.Focus();
                StiReport report = new StiReport();
                report.RegData(lines);
                StiViewerControl viewerControl1 = new StiViewerControl();
                viewerControl1.Report = report;
                report.Load(Application.StartupPath + @"\print\Cylenia\" + template);
                Public.Class1.SetWMPic("KhadamatFactor", source, report);
                Public.Class1.SetWMText("KhadamatFactor", source, report);
                report.Compile();
                report["date"] = calendar2.GetDate();
                report["factorNo"] = nTextBox5.SimpleText;
                try
                {
                    DataTable c = Public.ParamSql.Select("select HANAme,HAFamily,HOName,HAHomeAddress,HAWorkAddress,HAMobile,HAHomeTel,HAWorkTel from contacts where fpCode = @p0 and pk = @p1",
                        Public.PublicVars.fpCode, combo1PK[comboBox1.SelectedIndex]);
                    report["buyerName"] = (c.Rows[0]["HAFamily"].ToString() + " " + c.Rows[0]["HAName"].ToString() + " " + c.Rows[0]["HoName"].ToString()).Trim();
                    report["buyerTel"] = (c.Rows[0]["HAHomeTel"].ToString() + " " + c.Rows[0]["HAWorkTel"].ToString() + " " + c.Rows[0]["Hamobile"].ToString()).Trim();
                    report["buyerAddress"] = (c.Rows[0]["HAHomeAddress"].ToString() + " " + c.Rows[0]["HAWorkAddress"].ToString()).Trim();
                }
                catch { }
                DataTable s = Public.ParamSql.Select("select * from us where fpCode = @p0", Public.PublicVars.fpCode);
                if (s.Rows.Count > 0)
                {
                    report["sellerName"] = s.Rows[0]["name"].ToString();
                    report["sellerTel"] = s.Rows[0]["tel"].ToString();
                    report["sellerAddress"] = s.Rows[0]["address"].ToString();
                }
                report["pelak"] = textBox2.Text.Trim();
                report["car"] = textBox3.Text.Trim();
                if (printType == "online")
                    viewerControl1.Report.Print();
                if (printType == "preview")
                    viewerControl1.Report.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The services invoice (the lines of grid2).
        /// </summary>
        private void KhadamatPrint(string printType)
        {
            PrintLayout(PrintLines(true, false), "KhadamatFactor.mrt", "khadamata4", printType);
        }

        /// <summary>
        /// The parts invoice alone, previewed.
        /// </summary>
        private void ProductsPrint()
        {
            LavazemPrint("preview");
        }

        /// <summary>
        /// The whole invoice on one page, each part with its brand.
        /// </summary>
        private void OneFactorPrintBrand()
        {
            PrintLayout(PrintLines(true, true), "OneFactorBrand.mrt", "onefactorbrand", "preview");
        }

        /// <summary>
        /// The whole invoice on an A4 landscape page (the "daraee" layout).
        /// </summary>
        private void ondaraeeA4LandScape()
        {
            PrintLayout(PrintLines(true, true), "DaraeeA4LandScape.mrt", "daraeea4landscape", "preview");
        }
    }
}
