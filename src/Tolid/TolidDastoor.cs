/*
 * Builds and saves a production order. The user picks a finished product, an order quantity and
 * one of the product's formulas, and the form expands that formula into raw-material rows in
 * grid1, where each base material is followed by its substitutes in priority order. MojoodiCalc
 * reads each row's stock from Cardex, CalcAction colours a row green when its stock covers the
 * need or falls back to the first substitute that does, and CalcBTS prices the green rows into a
 * per-unit and a total cost. Saving inserts or updates TolidDastoorHeader and TolidDastoorBody
 * rows and reissues the related vouchers through SodooreAsnad. Other forms pass data in through
 * the public static fields, and Activated consumes them; the status field, sanadPK1 and
 * formuleQuantity carry state between loading, recalculation and saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsControlLibrary1;

namespace Tolid
{
    public partial class TolidDastoor : Form
    {
        public TolidDastoor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The product handoff fields are public static so another form can set them. Activated
        /// treats a nonzero productPK as the signal, copies these values into textBox2, and then
        /// resets them so the same selection is not applied twice.
        /// </summary>
        public static string productCode = string.Empty;
        public static string productName = string.Empty;
        public static string serialNo = string.Empty;
        public static string productPK = string.Empty;
        /// <summary>
        /// Floating-item table shared by every instance of this form. The New button clears it,
        /// SetShenavarElements rebuilds it before a save and before the floating dialog opens,
        /// GetInfo fills it from the stored string, and save serialises it into the header's
        /// shenavar column.
        /// </summary>
        public static System.Data.DataTable shenavarTbl1 = new System.Data.DataTable();
        /// <summary>
        /// Depot chosen in DepoSearch1 during an F5 depot change. grid1_KeyDown reads it after the
        /// dialog closes and sets it back to 0, so 0 means no choice was made.
        /// </summary>
        public static long depoPK = 0;
        /// <summary>
        /// Document requested for editing. Activated copies it to sanadPK1 and resets it to 0, so
        /// each request triggers one load.
        /// </summary>
        public static long sanadPK = 0;
        /// <summary>
        /// PK of the document shown in the form, or 0 in new mode. GetInfo, the edit update and
        /// delete all key their SQL on this value.
        /// </summary>
        private static long sanadPK1 = 0;

        #region متدهای پیش فرض
        /// <summary>
        /// Catches maximise and restore through WM_SIZE, which ResizeEnd does not report, and
        /// stores the new size before normal processing. base.WndProc must still run for every
        /// message, or the form would stop painting and handling input.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 5) // WM_SIZE
            {
                int wParam = (int)m.WParam;
                if (wParam == 2) // SIZE_MAXIMIZED
                {
                    Public.Class1.SaveFormSize(this, this.Width, this.Height);
                }
                else if (wParam == 0) // SIZE_RESTORED
                {
                    Public.Class1.SaveFormSize(this, this.Width, this.Height);
                }
            }
            base.WndProc(ref m);
        }
        #endregion 
       /// <summary>
       /// Code the document had when it was loaded. During an edit save, the duplicate-code query
       /// runs only when the entered code differs from this value.
       /// </summary>
       long firstCode = 0;
        /// <summary>
        /// Holds "new" (set by the New button) or "edit" (set by Activated). While it is still
        /// empty, save runs its checks but neither write branch executes.
        /// </summary>
        string status = string.Empty;
        /// <summary>
        /// Divisor for all scaling: needed amount = formula amount × order quantity /
        /// formuleQuantity. Grid2_Select reads it from TolidFormuleHeader and GetInfo from the
        /// saved header, and save writes it back with the header.
        /// </summary>
        double formuleQuantity = 0;//تعدادی که فرمول به ازای آن نوشته شده
        /// <summary>
        /// Becomes true in Shown after the saved column widths have been applied, so the
        /// width-change handler ignores the resizes made while the form is being set up.
        /// </summary>
        bool formLoadedCompletely = false;
        #region متدها
        /// <summary>
        /// Refreshes the stock columns for every row whose base (product) or substitute (product2)
        /// Tag is a positive PK, asking Cardex for the quantity in that row's depot from the fixed
        /// start date up to the calendar date. Nothing happens until a finished product is selected
        /// (textBox2.Tag &gt; 0) and the quantity box has text. The raw number is kept in Tag and
        /// shown in Value; CalcAction compares against the Tag.
        /// </summary>
        private void MojoodiCalc()
        {
            if (textBox2.Tag != null)
            {
                if (textBox2.Tag.ToString() != string.Empty)
                {
                    if (Convert.ToInt64(textBox2.Tag) > 0)
                    {
                        if (nTextBox1.Text != string.Empty)
                        {
                            // Maximum equals the row count and Value runs from 0 to Count - 1, so
                            // the bar never leaves its range.
                            progressBar1.Maximum = grid1.Rows.Count;
                            for (int i = 0; i < grid1.Rows.Count; i++)
                            {
                                progressBar1.Value = i;
                                if (Convert.ToInt64(grid1["product", i].Tag) > 0)
                                {
                                    // Only the date part of calendar1 is passed here, while the F5
                                    // depot change passes both date and time.
                                    grid1["mojood", i].Tag = Reports.Cardex.Cardex.CardexQuick(Convert.ToInt64(grid1["depo", i].Tag), Convert.ToInt64(grid1["product", i].Tag), "1300/01/01", calendar1.GetDate(), Public.PublicVars.fpCode);
                                    grid1["mojood", i].Value = grid1["mojood", i].Tag;
                                }
                                if (Convert.ToInt64(grid1["product2", i].Tag) > 0)
                                {
                                    grid1["mojood2", i].Tag = Reports.Cardex.Cardex.CardexQuick(Convert.ToInt64(grid1["depo2", i].Tag), Convert.ToInt64(grid1["product2", i].Tag), "1300/01/01", calendar1.GetDate(), Public.PublicVars.fpCode);
                                    grid1["mojood2", i].Value = grid1["mojood2", i].Tag;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Brings the anbar group of the floating table in line with the form. Every anbar entry is
        /// unticked first, then the finished product's depot and each row's base and substitute
        /// depot names are added, with their PKs taken from the cell Tags. Depot cells that are
        /// null, empty or "0" are skipped. Errors are shown and swallowed, so callers continue with
        /// whatever the table holds.
        /// </summary>
        private void SetShenavarElements()
        {
            try
            {
                Public.Class1 cls = new Public.Class1();
                // Unticking first means depots no longer used by any row drop out instead of
                // piling up between calls.
                shenavarTbl1 = cls.UnTikaShenavarGroupItems(shenavarTbl1, Public.Class1.ShenavarGroups.anbar);
                if (radDropDownList1.SelectedIndex != -1)
                {
                    // The finished product's depot is added first; its PK is the dropdown item's
                    // Tag.
                    shenavarTbl1 = cls.AddanItemToShenavar(shenavarTbl1, Public.Class1.ShenavarGroups.anbar, radDropDownList1.SelectedItem.Text.Trim(), Convert.ToInt64(radDropDownList1.SelectedItem.Tag));
                }
                
                if (grid1.Rows.Count>0)
                {
                    foreach (DataGridViewRow row in grid1.Rows)
                    {

                        // In these cells, Value holds the depot name and Tag its PK, as written by
                        // Grid2_Select and GetInfo.
                        if (row.Cells["depo"].Value != null)
                        {
                            if (row.Cells["depo"].Value.ToString() != string.Empty)
                            {
                                if(row.Cells["depo"].Value.ToString() != "0")
                                    shenavarTbl1 = cls.AddanItemToShenavar(shenavarTbl1, Public.Class1.ShenavarGroups.anbar, row.Cells["depo"].Value.ToString(), Convert.ToInt64(row.Cells["depo"].Tag));

                            }
                                
                        }
                        if (row.Cells["depo2"].Value != null)
                        {
                            if (row.Cells["depo2"].Value.ToString() != string.Empty)
                            {
                                if ( row.Cells["depo2"].Value.ToString() != "0")
                                    shenavarTbl1 = cls.AddanItemToShenavar(shenavarTbl1, Public.Class1.ShenavarGroups.anbar, row.Cells["depo2"].Value.ToString(), Convert.ToInt64(row.Cells["depo2"].Tag));

                            }

                        }

                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }
        /// <summary>
        /// CalcAction calls this when the base row at rowIndex lacks stock. It walks the substitute
        /// rows that follow, stopping at the next base row, and picks the first substitute whose
        /// need fits its stock. That row gets finalQuantity and turns green, and the base row goes
        /// back to white. Substitutes checked before it turn white with finalQuantity "0". If none
        /// fits, the base row stays red. Example: base needs 20 with 5 in stock, substitute A needs
        /// 30 with 10, substitute B needs 15 with 40. A becomes white with 0, B green with 15, and
        /// the base white.
        /// </summary>
        private void CalcActionReplace(int rowIndex)
        {
            bool found = false;
            for(int i = rowIndex+1; i < grid1.Rows.Count; i++)
            {
                // A positive product Tag marks the next base row, which ends this material's group
                // of substitutes.
                if (Convert.ToInt64(grid1["product",i].Tag) > 0)
                    break;
                if (Convert.ToInt64(grid1["product", i].Tag) > 0 && Convert.ToInt64(grid1["product", i].Tag) > 0)
                    break;
                if (Convert.ToDouble(grid1["littleUnitQuantity2", i].Tag) <= Convert.ToDouble(grid1["mojood2", i].Tag))
                {
                    grid1["finalQuantity", i].Tag = grid1["littleUnitQuantity2", i].Tag;
                    grid1["finalQuantity", i].Value = grid1["finalQuantity", i].Tag;

                    grid1.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                    grid1.Rows[rowIndex].DefaultCellStyle.BackColor = Color.White;
                    found = true;
                    break;
                }
                else
                {
                    grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    grid1["finalQuantity", i].Tag = "0";
                    grid1["finalQuantity", i].Value = grid1["finalQuantity", i].Tag;
                }
                
            }
            if(!found)
                grid1.Rows[rowIndex].DefaultCellStyle.BackColor = Color.Red;
        }
        /// <summary>
        /// Decides row by row whether each base material can be taken from stock. If the need
        /// (littleUnitQuantity Tag) is at most the stock (mojood Tag), finalQuantity becomes the
        /// need, and the row turns green when its accepted value is "1". Otherwise finalQuantity is
        /// still set to the need; if the next row is a substitute (product Tag "0"), the row is
        /// marked red and CalcActionReplace searches the substitutes. Substitute rows are handled
        /// only through that call. Example: need 20 with stock 25 gives green and finalQuantity 20.
        /// </summary>
        private void CalcAction()
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if(grid1["product",i].Tag != null)
                {
                    if (grid1["product", i].Tag.ToString() != string.Empty)
                    {
                        if (Convert.ToInt64(grid1["product", i].Tag) > 0)
                        {
                            if (Convert.ToDouble(grid1["littleUnitQuantity", i].Tag) <= Convert.ToDouble(grid1["mojood", i].Tag))
                            {
                                grid1["finalQuantity", i].Tag = Convert.ToDouble(grid1["littleUnitQuantity", i].Tag);
                                grid1["finalQuantity", i].Value = Convert.ToDouble(grid1["littleUnitQuantity", i].Tag);
                                // accepted is "1" for base rows built by Grid2_Select, and
                                // whatever value was stored for rows loaded by GetInfo. Rows with
                                // any other value keep their current colour here.
                                if(grid1["accepted", i].Value.ToString()== "1")
                                    grid1.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                //ابتدا ست میزنم به نظر برسه که موجود داره
                                try
                                {
                                    // When this is the last row, reading row i + 1 throws. The
                                    // empty catch then leaves the row with finalQuantity set and
                                    // no colour change.
                                    grid1["finalQuantity", i].Tag = Convert.ToDouble(grid1["littleUnitQuantity", i].Tag);
                                    grid1["finalQuantity", i].Value = Convert.ToDouble(grid1["littleUnitQuantity", i].Tag);

                                    //بعد بررسی میکنم که اگر بعدی آن قرمز بود آن بعدی قرمز بشه
                                    //این به خاطر آن جاسازی کالا های جایگزین است
                                    if (grid1["product", i + 1].Tag.ToString() == "0")
                                    {
                                        // Red is set before the search so CalcActionReplace can
                                        // leave it red when no substitute fits, or reset it to
                                        // white when one does. A base row with no substitute after
                                        // it is not coloured here.
                                        grid1.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                                        CalcActionReplace(i);
                                    }
                                }
                                catch { }

                            }
                        }
                    }
                }
                
            }
        }
        /// <summary>
        /// Appends one dropdown item per depot of the current fiscal period: Text and Value hold
        /// the name, and Tag holds the PK as a string. Grid2_Select, GetInfo and the save code
        /// compare or convert that Tag. Load calls this once, and items are appended to whatever
        /// the list already holds.
        /// </summary>
        void Rad1_Refresh()
        {
            System.Data.DataTable dt1 = new DataTable();
            // Depots are filtered by the current fiscal period code.
            dt1 = Public.DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + Public.PublicVars.fpCode);
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    Telerik.WinControls.UI.RadListDataItem li = new Telerik.WinControls.UI.RadListDataItem();
                    li.Value = dt1.Rows[i]["name"].ToString();
                    li.Text = dt1.Rows[i]["name"].ToString();
                    li.Tag = dt1.Rows[i]["pk"].ToString();
                    radDropDownList1.Items.Add(li);
                }
            }
        }
        
        /// <summary>
        /// Sums btsProduct (the material cost for one finished unit) over the green rows only,
        /// since those are the materials actually used, and shows the result in label7. label8 is
        /// that sum times the order quantity, and label9's caption is rewritten to name the
        /// quantity. Example: green rows at 1,500 and 2,000 give 3,500 per unit; an order of 10
        /// gives 35,000.
        /// </summary>
        private void CalcTotalBTS()
        {
            double total = 0;
            for(int i = 0; i < grid1.Rows.Count; i++)
            {
                // Rows are selected by colour, so this must run after CalcAction or the
                // context-menu choice has coloured them.
                if (grid1.Rows[i].DefaultCellStyle.BackColor == Color.LightGreen)
                {
                    if (grid1["btsProduct", i].Tag != null)
                    {
                        if (grid1["btsProduct", i].Tag.ToString() != string.Empty)
                        {
                            if (grid1["btsProduct", i].Tag.ToString() != "0")
                                total = total + Convert.ToDouble(grid1["btsProduct", i].Tag);
                        }
                    }
                }
                    
            }
            // The raw total stays in Tag for the multiplication below, while Text holds the
            // money-formatted string.
            label7.Tag = total;
            label7.Text = Public.Class1.money(total.ToString());
            label9.Text = "بهای تمام شده " + nTextBox1.SimpleText + " واحد کالا";
            label8.Tag = Convert.ToDouble(label7.Tag) * Convert.ToDouble(nTextBox1.SimpleText);
            label8.Text = Public.Class1.money(label8.Tag.ToString());
        }
        /// <summary>
        /// Works out an average cost price per row through BTS.BTSCalc, taking the last row of its
        /// result as the current average. btsProduct is the price times the formula amount per
        /// unit of product (baseQuantity). btsTotal is the price times the scaled required quantity.
        /// </summary>
        private void CalcBTS()
        {
            // A one-row request table is reused and cleared before each BTSCalc call, so every
            // call prices exactly one product in one depot.
            DataTable dt = new DataTable();
            dt.Columns.Add("productPK", typeof(Int64));
            dt.Columns.Add("depoPK", typeof(Int64));
            dt.Columns.Add("btsType", typeof(string));
            for(int i = 0; i < grid1.Rows.Count; i++)
            {
                // Tag starts at 0 for every row, so a row that BTSCalc returns nothing for carries
                // no leftover price in Tag.
                grid1["bts", i].Tag = 0;
                if (grid1["product",i].Tag != null)
                {
                    if (grid1["product", i].Tag.ToString() != string.Empty)
                    {
                        if (grid1["product", i].Tag.ToString() != "0") {
                            dt.Rows.Clear();
                            DataRow dr = dt.NewRow();
                            dr["productPK"] = grid1["product", i].Tag;
                            dr["depoPK"] = grid1["depo", i].Tag;
                            dr["btsType"] = string.Empty;
                            dt.Rows.Add(dr);
                            Reports.BTS.BTS bts = new Reports.BTS.BTS();
                            // Pricing runs from the fixed start date to the selected date and
                            // time. The averagePrice of the last returned row is taken as the
                            // price at that moment.
                            DataTable dt2 = bts.BTSCalc(dt, "1300/01/01", calendar1.GetDate() + " " + time21.GetTime(), Public.PublicVars.fpCode, "", Public.PublicVars.publicConString);
                            if (dt2.Rows.Count > 0)
                            {
                                grid1["bts", i].Tag = dt2.Rows[dt2.Rows.Count - 1]["averagePrice"];
                                grid1["bts", i].Value = Public.Class1.money(dt2.Rows[dt2.Rows.Count - 1]["averagePrice"].ToString());
                                // Example: averagePrice 500 with baseQuantity 2 gives btsProduct
                                // 1,000; with a need of 20, btsTotal is 10,000.
                                grid1["btsProduct", i].Tag = Convert.ToDouble(grid1["bts", i].Tag) * Convert.ToDouble(grid1["baseQuantity", i].Value);
                                grid1["btsProduct", i].Value = Public.Class1.money(grid1["btsProduct", i].Tag.ToString());
                                grid1["btsTotal", i].Tag = Convert.ToDouble(grid1["bts", i].Tag) * Convert.ToDouble(grid1["littleUnitQuantity", i].Tag);
                                grid1["btsTotal", i].Value = Public.Class1.money(grid1["btsTotal", i].Tag.ToString());

                            }
                        }
                    }
                }
                // Cleared again before the substitute lookup, because the base-product branch
                // leaves its row in the table.
                dt.Rows.Clear();
                // Base rows carry product2 Tag "0" and substitute rows carry product Tag "0", so
                // only one of the two branches prices anything for a given row.
                if (grid1["product2", i].Tag != null)
                {
                    if (grid1["product2", i].Tag.ToString() != string.Empty)
                    {
                        if (grid1["product2", i].Tag.ToString() != "0")
                        {
                            DataRow dr = dt.NewRow();
                            dr["productPK"] = grid1["product2", i].Tag;
                            dr["depoPK"] = grid1["depo2", i].Tag;
                            dr["btsType"] = string.Empty;
                            dt.Rows.Add(dr);
                            Reports.BTS.BTS bts = new Reports.BTS.BTS();
                            DataTable dt2 = bts.BTSCalc(dt, "1300/01/01", calendar1.GetDate() + " " + time21.GetTime(), Public.PublicVars.fpCode, "", Public.PublicVars.publicConString);
                            if (dt2.Rows.Count > 0)
                            {
                                grid1["bts", i].Tag = dt2.Rows[dt2.Rows.Count - 1]["averagePrice"];
                                grid1["bts", i].Value = Public.Class1.money(dt2.Rows[dt2.Rows.Count - 1]["averagePrice"].ToString());
                                grid1["btsProduct", i].Tag = Convert.ToDouble(grid1["bts", i].Tag) * Convert.ToDouble(grid1["baseQuantity2", i].Value);
                                grid1["btsProduct", i].Value = Public.Class1.money(grid1["btsProduct", i].Tag.ToString());
                                grid1["btsTotal", i].Tag = Convert.ToDouble(grid1["bts", i].Tag) * Convert.ToDouble(grid1["littleUnitQuantity2", i].Tag);
                                grid1["btsTotal", i].Value = Public.Class1.money(grid1["btsTotal", i].Tag.ToString());

                            }
                        }
                    }
                }
            }
            // Totals are rebuilt from the new per-row figures once every row is priced.
            CalcTotalBTS();
        }
        #endregion

        #region رویداد های فرم


        /// <summary>
        /// Applies the shared grid template and closes the form when the user lacks the
        /// toliddastoor right. It also adds the fiscal period and user names to the title, restores
        /// the saved size and fills the depot list.
        /// </summary>
        private void TolidDastoor_Load(object sender, EventArgs e)
        {
            Public.Class1 cls = new Public.Class1();
            cls.GridTemplate(grid1, "public");
            if (Public.Class1.HasAccess("toliddastoor") == false)
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            cls.GetFormSize(this, Convert.ToInt64(Public.PublicVars.userPK), Public.PublicVars.fpCode, this.Name);
            Rad1_Refresh();
        }
        /// <summary>
        /// A focused numeric box is painted yellow, and its Leave handler sets it back to white.
        /// </summary>
        private void nTextBox5_Enter(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.Yellow;
        }
        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.Yellow;
        }
        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }
        private void nTextBox5_Leave(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.White;
        }
        /// <summary>
        /// Enter in the code box moves focus to the product button.
        /// </summary>
        private void nTextBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                buttonX1.Focus();
        }
        /// <summary>
        /// Enter jumps to the formula list, where a second Enter (grid2_KeyDown) runs Grid2_Select.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                grid2.Focus();
            }
        }
        /// <summary>
        /// Opens the product search limited to product type 1, under the "toliddastoor" key.
        /// Nothing is read back here; when this form becomes active again, Activated picks up the
        /// static product fields and lists that product's formulas. Focus then moves to the
        /// quantity box.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            List<int> pTypes = new List<int>();
            pTypes.Add(1);
            Public.ProductSearch1 frm = new Public.ProductSearch1("toliddastoor", pTypes);
            frm.ShowDialog();
            nTextBox1.Focus();
        }

        /// <summary>
        /// Enter moves from the date to the time control.
        /// </summary>
        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                time21.Focus();
            }
        }

        /// <summary>
        /// Consumes the static handoff fields each time the form becomes active. A nonzero sanadPK
        /// opens that document in edit mode; the formula grid, quantity and product button are
        /// locked so the formula cannot be swapped, and sanadPK is reset. A nonzero productPK shows
        /// the product in textBox2 with its PK in Tag, lists its formulas and resets every product
        /// field, so the next activation does nothing.
        /// </summary>
        private void TolidDastoor_Activated(object sender, EventArgs e)
        {
            if (sanadPK != 0)
            {
                sanadPK1 = sanadPK;
                status = "edit";
                GetInfo();
                grid2.Enabled = false;
                nTextBox1.Enabled = false;
                buttonX1.Enabled = false;
                sanadPK = 0;
            }
            // productPK is reset to "0" rather than empty, so both the empty check and the numeric
            // check are needed to ignore it.
            if (productPK != null)
            {
                if (productPK != string.Empty)
                {
                    if (Convert.ToInt64(productPK) != 0)
                    {
                        textBox2.Tag = productPK;
                        textBox2.Text = productCode + " " + productName + " " + serialNo;
                        GetFormule();
                        productPK = "0";
                        productCode = string.Empty;
                        productName = string.Empty;
                        serialNo = string.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the form to new mode. It clears the floating items, document PK, formula
        /// quantity, product, quantity, both grids and the cost labels, and proposes the next code.
        /// It also sets the current date and time and re-enables the controls that edit mode
        /// locked. Save and delete both call this when they finish.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Public.Class1 cls = new Public.Class1();
            status = "new";
            shenavarTbl1.Rows.Clear();
            sanadPK1 = 0;
            formuleQuantity = 0;
            textBox2.Tag = string.Empty;
            textBox2.Text = string.Empty;
            nTextBox1.Text = "0";
            // maxNumber is given the code column, the table and the fiscal period; its result is
            // only a proposal, and save still checks the code for duplicates.
            nTextBox5.Text = cls.maxNumber("code", "tolidDastoorHeader", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
            calendar1.SetDate(Public.Class1.GetCurrentDate());
            time21.SetTime(Public.Class1.GetCurrentTime());
            grid2.Rows.Clear();
            grid2.Enabled = true;
            nTextBox1.Enabled = true;
            buttonX1.Enabled = true;
            grid1.Rows.Clear();
            label7.Text = "0";
            label8.Text = "0";
            nTextBox5.Focus();
            nTextBox5.SelectAll();
        }
        /// <summary>
        /// Returns the products row for one PK. Grid2_Select reads pk, code, Name and serialNo of a
        /// substitute from it and expects exactly one row.
        /// </summary>
        System.Data.DataTable GetProductInfo(long productPK)
        {
            System.Data.DataTable dt1 = new DataTable();
            dt1 = Public.DBManagement.MainAction.PublicSelect("select * from products where pk = " + productPK);
            return dt1;
        }
        /// <summary>
        /// Expands the formula in grid2's current row into grid1 for the entered quantity. It
        /// rejects a zero quantity, selects the formula's depot as the product depot and reads the
        /// formula's own quantity into formuleQuantity. It then walks the body rows joined to their
        /// substitutes: each material becomes one base row, and each substitute its own following
        /// row sharing the base product's basePK. Stock, colours and cost are then computed in that
        /// order.
        /// </summary>
        private void Grid2_Select()
        {
            try
            {
                // A zero quantity would scale every amount to 0, so selection stops until a
                // quantity is entered.
                if (Convert.ToDouble(nTextBox1.SimpleText) == 0)
                {
                    MessageBox.Show("لطفا مقدار را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    nTextBox1.Focus();
                    return;
                }
                //انتخاب محل تولید
                for(int i = 0; i < radDropDownList1.Items.Count; i++)
                {
                    // Depot PKs are compared as strings, since the dropdown Tag and the depof Tag
                    // both hold the PK as text.
                    if(radDropDownList1.Items[i].Tag.ToString() == grid2["depof", grid2.CurrentCell.RowIndex].Tag.ToString())
                    {
                        radDropDownList1.SelectedIndex = i;
                        break;
                    }
                }

                //broght quantity of formule
                DataTable dt1 = new DataTable();
                // If the header is not found, formuleQuantity keeps its previous value.
                dt1 = Public.DBManagement.MainAction.PublicSelect("select Quantity from TolidFormuleHeader where pk = " + grid2["pkf", grid2.CurrentCell.RowIndex].Value);
                if (dt1.Rows.Count > 0)
                {
                    formuleQuantity = Convert.ToDouble(dt1.Rows[0]["quantity"]);
                }

                Public.Class1 cls  = new Public.Class1();
                // grid1 is cleared before rebuilding, so selecting another formula replaces the
                // earlier rows.
                grid1.Rows.Clear();
                if (grid2.Rows.Count > 0)
                {
                    DataTable dt = new DataTable();
                    // The left join yields one row per (body, substitute) pair, or one row with
                    // null substitute columns for a material with none. Ordering by body PK and
                    // then substitute priority keeps each material's rows together, with its
                    // substitutes in priority order.
                    dt = Public.DBManagement.MainAction.PublicSelect("select TolidFormuleReplace.unitScaleBig as replaceunitScaleBig,TolidFormuleReplace.unitTypeBig as replaceunitTypeBig,TolidFormuleReplace.unitNameBig as replaceunitNameBig,TolidFormuleReplace.unitPKBig as replaceunitPKBig,TolidFormuleBody.productPK as bodyProductPK,TolidFormuleReplace.productPK as replaceProductPK,TolidFormuleReplace.unitType as replaceUnittype,TolidFormuleBody.pk as bPK,TolidFormuleReplace.pk as rPK,TolidFormuleReplace.bigunitQuantity as replaceBigUnitQuantity,TolidFormuleReplace.littleUnitQuantity as replaceLittleUnitQuantity,TolidFormuleReplace.description as replaceDescription,TolidFormuleReplace.quan as replaceQuan,TolidFormuleReplace.unitPK as replaceUnitPK,TolidFormuleReplace.unitName as replaceUnitName,TolidFormuleReplace.unitScale as replaceUnitScale,TolidFormuleReplace.depoPK as replaceDepoPK,TolidFormuleReplace.bodyPK as replaceBodyPK,TolidFormuleReplace.productpk as replaceProductPK,TolidFormuleReplace.bodyPK as replaceBodyPK, TolidFormuleBody.pk as bodyPK,products.serialNo as productSerial,TolidFormuleBody.description as bodyDescription,TolidFormuleBody.quan as bodyQuan, TolidFormuleBody.bigunitQuantity as bodyBigUnitQuantity,TolidFormuleBody.littleUnitQuantity as bodyLittleUnitQuantity,TolidFormuleBody.unitPK as bodyUnitPK,TolidFormuleBody.unitType as bodyUnitType,TolidFormuleBody.unitName as bodyUnitName,TolidFormuleBody.unitScale as bodyUnitScale,products.pk as productPK,depo.pk as depoPK,products.name as productName,depo.name as depoName,products.code as productCode,depo.code as depoCode,* from TolidFormuleBody left join TolidFormuleReplace on TolidFormuleBody.pk = TolidFormuleReplace.bodyPK left join products on TolidFormuleBody.productPK = products.pk left join depo on depo.pk = TolidFormuleBody.depoPK where TolidFormuleBody.headerPK = " + grid2["pkf", grid2.CurrentCell.RowIndex].Value + " order by TolidFormuleBody.PK,TolidFormuleReplace.priority");
                    if (dt.Rows.Count > 0)
                    {
                        progressBar1.Maximum = dt.Rows.Count;
                        progressBar1.Visible = true;
                        // tempPK holds the body PK of the previous joined row, so a change in
                        // bodyPK signals a new material. tempBasePK is the base product stamped on
                        // that material's substitute rows.
                        long tempPK = 0;
                        long tempBasePK = 0;
                        for (int i1 = 0; i1 < dt.Rows.Count; i1++)
                        {
                            progressBar1.Value = i1;
                            if (tempPK != Convert.ToInt64(dt.Rows[i1]["bodyPK"]))
                            {
                                // A new material starts a base row, with product2 Tag "0" marking
                                // it as not a substitute and accepted set to "1".
                                grid1.Rows.Add();
                                grid1["product2", grid1.Rows.Count - 1].Tag = "0";
                                grid1["product", grid1.Rows.Count - 1].Tag = Convert.ToInt64(dt.Rows[i1]["bodyproductPK"]);
                                grid1["basePK", grid1.Rows.Count - 1].Value = Convert.ToInt64(dt.Rows[i1]["bodyproductPK"]);
                                tempBasePK = Convert.ToInt64(dt.Rows[i1]["bodyproductPK"]);
                                grid1["product", grid1.Rows.Count - 1].Value = Convert.ToString(dt.Rows[i1]["productCode"] + "-" + Convert.ToString(dt.Rows[i1]["productName"]));
                                grid1["serial", grid1.Rows.Count - 1].Value = Convert.ToString(dt.Rows[i1]["productSerial"]);
                                grid1["depo", grid1.Rows.Count - 1].Tag = Convert.ToInt64(dt.Rows[i1]["depoPK"]);
                                grid1["depo", grid1.Rows.Count - 1].Value = Convert.ToString(dt.Rows[i1]["depoName"]);
                                grid1["accepted", grid1.Rows.Count - 1].Value = "1";
                                dt1 = new DataTable();
                                // Unit types "واحد3" and "0" scale directly. Example: formula
                                // amount 4 in a formula written for 2 units, with an order of 10,
                                // gives 4 × 10 / 2 = 20 needed and baseQuantity 4 / 2 = 2 per
                                // finished unit.
                                if (dt.Rows[i1]["bodyunitType"].ToString() == "واحد3" || dt.Rows[i1]["bodyunitType"].ToString() == "0")
                                {
                                    grid1["littleUnitQuantity", grid1.Rows.Count - 1].Tag = Convert.ToDouble(dt.Rows[i1]["bodyQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity;
                                    grid1["littleUnitQuantity", grid1.Rows.Count - 1].Value = Convert.ToString(Convert.ToDouble(dt.Rows[i1]["bodyQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity) + " " + cls.GetProductUnitName(Convert.ToInt64(dt.Rows[i1]["unitPK"]));
                                    grid1["baseQuantity", grid1.Rows.Count - 1].Value = (Convert.ToDouble(dt.Rows[i1]["bodyQuan"]) / formuleQuantity).ToString();
                                }
                                // For "واحد2", the need in Tag is also multiplied by the product's
                                // thirdscale from ProductsScale, while the shown text starts with
                                // the unscaled figure. Example: 20 with thirdscale 12 gives Tag
                                // 240 and the text "20 <little unit> معادل 240 <third unit>", or
                                // just "20 <little unit>" when the two unit names match.
                                // baseQuantity stays unscaled (2 in that example).
                                if (dt.Rows[i1]["bodyunitType"].ToString() == "واحد2")
                                {
                                    dt1 = Public.DBManagement.MainAction.PublicSelect("select ProductsScale.littleUnit,ProductsScale.littleScale,ProductsScale.thirdScale,ProductsScale.thirdUnit,ProductsUnits.name from products inner join ProductsScale on ProductsScale.pk = products.scale left join ProductsUnits on ProductsUnits.pk = ProductsScale.littleUnit where products.pk =" + dt.Rows[i1]["bodyproductPK"]);
                                    // Rows[0] needs the product to have a scale row; with none,
                                    // the inner join returns nothing and the exception ends
                                    // Grid2_Select through its catch.
                                    string thirdUnitName = cls.GetProductUnitName(Convert.ToInt64(dt1.Rows[0]["thirdunit"]));
                                    grid1["littleUnitQuantity", grid1.Rows.Count - 1].Tag = (Convert.ToDouble(dt.Rows[i1]["bodyQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity) * Convert.ToDouble(dt1.Rows[0]["thirdscale"]);
                                    if (Convert.ToString(dt.Rows[i1]["bodyQuan"]) == dt.Rows[i1]["bodyQuan"].ToString() && dt1.Rows[0]["name"].ToString() == thirdUnitName)
                                    {
                                        grid1["littleUnitQuantity", grid1.Rows.Count - 1].Value = Convert.ToString(Convert.ToDouble(dt.Rows[i1]["bodyQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity) + " " + dt1.Rows[0]["name"].ToString();
                                    }
                                    else
                                    {
                                        grid1["littleUnitQuantity", grid1.Rows.Count - 1].Value = Convert.ToString(Convert.ToDouble(dt.Rows[i1]["bodyQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity) + " " + dt1.Rows[0]["name"] + " معادل " + (Convert.ToDouble(dt.Rows[i1]["bodyQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity * Convert.ToDouble(dt1.Rows[0]["thirdscale"])).ToString() + " " + thirdUnitName;
                                    }
                                    grid1["baseQuantity", grid1.Rows.Count - 1].Value = (Convert.ToDouble(dt.Rows[i1]["bodyQuan"]) / formuleQuantity).ToString();
                                }
                                grid1["unit", grid1.Rows.Count - 1].Value = Convert.ToString(dt.Rows[i1]["bodyUnitName"]);
                                grid1["unit", grid1.Rows.Count - 1].Tag = Convert.ToInt64(dt.Rows[i1]["bodyUnitPK"]);

                                //make replace
                                if (dt.Rows[i1]["replaceBodyPK"] != DBNull.Value)
                                {
                                    // replaceBodyPK is null for a material without substitutes.
                                    // Otherwise, the highest-priority substitute is added right
                                    // after the base row.
                                    if (Convert.ToInt64(dt.Rows[i1]["replaceBodyPK"]) > 0)
                                    {
                                        DataTable dt2 = new DataTable();
                                        dt2 = GetProductInfo(Convert.ToInt64(dt.Rows[i1]["replaceproductPK"]));
                                        grid1.Rows.Add();
                                        grid1["accepted", grid1.Rows.Count - 1].Value = "0";
                                        // A product Tag of "0" marks a substitute row, and basePK
                                        // ties it to its base row for unTikBasePK.
                                        grid1["product", grid1.Rows.Count - 1].Tag = "0";
                                        grid1["basePK", grid1.Rows.Count - 1].Value = tempBasePK;
                                        grid1["product2", grid1.Rows.Count - 1].Tag = Convert.ToInt64(dt2.Rows[0]["pk"]);
                                        grid1["product2", grid1.Rows.Count - 1].Value = Convert.ToString(dt2.Rows[0]["code"] + "-" + Convert.ToString(dt2.Rows[0]["Name"]));
                                        grid1["serial2", grid1.Rows.Count - 1].Value = dt2.Rows[0]["serialNo"];
                                        if (dt.Rows[i1]["replaceUnittype"].ToString() == "واحد3" || dt.Rows[i1]["replaceUnittype"].ToString() == "0")
                                        {
                                            grid1["littleUnitQuantity2", grid1.Rows.Count - 1].Tag = Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity;
                                            grid1["littleUnitQuantity2", grid1.Rows.Count - 1].Value = (Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity).ToString() + " " + cls.GetProductUnitName(Convert.ToInt64(dt.Rows[i1]["replaceUnitPK"]));
                                            grid1["baseQuantity2", grid1.Rows.Count - 1].Value = (Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) / formuleQuantity).ToString();
                                        }
                                        if (dt.Rows[i1]["replaceUnittype"].ToString() == "واحد2")
                                        {
                                            dt1 = Public.DBManagement.MainAction.PublicSelect("select ProductsScale.littleUnit,ProductsScale.littleScale,ProductsScale.thirdScale,ProductsScale.thirdUnit,ProductsUnits.name from products inner join ProductsScale on ProductsScale.pk = products.scale left join ProductsUnits on ProductsUnits.pk = ProductsScale.littleUnit where products.pk =" + dt.Rows[i1]["replaceproductPK"]);
                                            string thirdUnitName = cls.GetProductUnitName(Convert.ToInt64(dt1.Rows[0]["thirdunit"]));
                                            grid1["littleUnitQuantity2", grid1.Rows.Count - 1].Tag = Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity * Convert.ToDouble(dt1.Rows[0]["thirdscale"]);
                                            if (Convert.ToString(dt.Rows[i1]["bodyQuan"]) == dt.Rows[i1]["bodyQuan"].ToString() && dt1.Rows[0]["name"].ToString() == thirdUnitName)
                                            {
                                                grid1["littleUnitQuantity2", grid1.Rows.Count - 1].Value = Convert.ToString(Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity) + " " + dt1.Rows[0]["name"].ToString();
                                            }
                                            else
                                            {
                                                grid1["littleUnitQuantity2", grid1.Rows.Count - 1].Value = Convert.ToString(Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity) + " " + dt1.Rows[0]["name"].ToString() + " معادل " + (Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity * Convert.ToDouble(dt1.Rows[0]["thirdscale"])).ToString() + " " + thirdUnitName;
                                            }
                                            grid1["baseQuantity2", grid1.Rows.Count - 1].Value = (Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) / formuleQuantity).ToString();
                                        }
                                        // The substitute's depot PK comes from
                                        // TolidFormuleReplace; only its name is looked up.
                                        grid1["depo2", grid1.Rows.Count - 1].Tag = Convert.ToInt64(dt.Rows[i1]["replacedepoPK"]);
                                        grid1["depo2", grid1.Rows.Count - 1].Value = Public.Class1.GetDepoName(Convert.ToInt64(dt.Rows[i1]["replacedepoPK"]));
                                        grid1["unit2", grid1.Rows.Count - 1].Value = Convert.ToString(dt.Rows[i1]["replaceUnitName"]);
                                        grid1["unit2", grid1.Rows.Count - 1].Tag = Convert.ToInt64(dt.Rows[i1]["replaceUnitPK"]);
                                    }
                                }
                            }
                            else
                            {
                                //make replace
                                if (Convert.ToInt64(dt.Rows[i1]["replaceBodyPK"]) > 0)
                                {
                                    // Same material as the previous joined row, so only another
                                    // substitute row is added. A repeated bodyPK can only come
                                    // from a further matching TolidFormuleReplace row, so
                                    // replaceBodyPK is set here.
                                    DataTable dt2 = new DataTable();
                                    dt2 = GetProductInfo(Convert.ToInt64(dt.Rows[i1]["replaceproductPK"]));
                                    grid1.Rows.Add();
                                    grid1["accepted", grid1.Rows.Count - 1].Value = "0";
                                    grid1["product", grid1.Rows.Count - 1].Tag = "0";
                                    grid1["basePK", grid1.Rows.Count - 1].Value = tempBasePK;
                                    // Here the PK comes from the joined row rather than from the
                                    // products lookup, but both name the same product.
                                    grid1["product2", grid1.Rows.Count - 1].Tag = Convert.ToInt64(dt.Rows[i1]["replaceproductPK"]);
                                    grid1["product2", grid1.Rows.Count - 1].Value = Convert.ToString(dt2.Rows[0]["Code"] + "-" + Convert.ToString(dt2.Rows[0]["Name"]));
                                    grid1["serial2", grid1.Rows.Count - 1].Value = dt2.Rows[0]["serialNo"];
                                    // This branch handles "واحد3" and "0", as the first-substitute
                                    // branch above does.
                                    if (dt.Rows[i1]["replaceUnittype"].ToString() == "واحد3" || dt.Rows[i1]["replaceUnittype"].ToString() == "0")
                                    {
                                        grid1["littleUnitQuantity2", grid1.Rows.Count - 1].Tag = Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity;
                                        grid1["littleUnitQuantity2", grid1.Rows.Count - 1].Value = (Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity).ToString() + " " + cls.GetProductUnitName(Convert.ToInt64(dt.Rows[i1]["replaceUnitPK"]));
                                        grid1["baseQuantity2", grid1.Rows.Count - 1].Value = (Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) / formuleQuantity).ToString();
                                    }
                                    if (dt.Rows[i1]["replaceUnittype"].ToString() == "واحد2")
                                    {
                                        dt1 = new DataTable();
                                        dt1 = Public.DBManagement.MainAction.PublicSelect("select ProductsScale.littleUnit,ProductsScale.littleScale,ProductsScale.thirdScale,ProductsScale.thirdUnit,ProductsUnits.name from products inner join ProductsScale on ProductsScale.pk = products.scale left join ProductsUnits on ProductsUnits.pk = ProductsScale.littleUnit where products.pk =" + dt.Rows[i1]["replaceproductPK"]);
                                        string thirdUnitName = cls.GetProductUnitName(Convert.ToInt64(dt1.Rows[0]["thirdunit"]));
                                        grid1["littleUnitQuantity2", grid1.Rows.Count - 1].Tag = Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity * Convert.ToDouble(dt1.Rows[0]["thirdscale"]);
                                        if (Convert.ToString(dt.Rows[i1]["bodyQuan"]) == dt.Rows[i1]["bodyQuan"].ToString() && dt1.Rows[0]["name"].ToString() == thirdUnitName)
                                        {
                                            grid1["littleUnitQuantity2", grid1.Rows.Count - 1].Value = Convert.ToString(Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity) + " " + dt1.Rows[0]["name"];
                                        }
                                        else
                                        {
                                            grid1["littleUnitQuantity2", grid1.Rows.Count - 1].Value = Convert.ToString(Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity) + " " + dt1.Rows[0]["name"] + " معادل " + (Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) * Convert.ToDouble(nTextBox1.SimpleText) / formuleQuantity * Convert.ToDouble(dt1.Rows[0]["thirdscale"])).ToString() + " " + thirdUnitName;
                                        }
                                        grid1["baseQuantity2", grid1.Rows.Count - 1].Value = (Convert.ToDouble(dt.Rows[i1]["replaceQuan"]) / formuleQuantity).ToString();
                                    }
                                    grid1["depo2", grid1.Rows.Count - 1].Tag = Convert.ToInt64(dt.Rows[i1]["replacedepoPK"]);
                                    grid1["depo2", grid1.Rows.Count - 1].Value = Public.Class1.GetDepoName(Convert.ToInt64(dt.Rows[i1]["replacedepoPK"]));
                                    grid1["unit2", grid1.Rows.Count - 1].Value = Convert.ToString(dt.Rows[i1]["replaceUnitName"]);
                                    grid1["unit2", grid1.Rows.Count - 1].Tag = Convert.ToInt64(dt.Rows[i1]["replaceUnitPK"]);

                                }
                            }
                            // The last grid row decides finalQuantity. A base row without
                            // substitutes takes its own need, and a substitute row (product Value
                            // null) takes its substitute need. CalcAction and CalcActionReplace
                            // later overwrite these values.
                            if (grid1["product", grid1.Rows.Count - 1].Value != null)
                            {
                                grid1["finalQuantity", grid1.Rows.Count - 1].Tag = grid1["littleUnitQuantity", grid1.Rows.Count - 1].Tag;
                                grid1["finalQuantity", grid1.Rows.Count - 1].Value = grid1["littleUnitQuantity", grid1.Rows.Count - 1].Value;
                            }
                            if (grid1["product2", grid1.Rows.Count - 1].Value != null)
                            {
                                grid1["finalQuantity", grid1.Rows.Count - 1].Tag = grid1["littleUnitQuantity2", grid1.Rows.Count - 1].Tag;
                                grid1["finalQuantity", grid1.Rows.Count - 1].Value = grid1["littleUnitQuantity2", grid1.Rows.Count - 1].Value;
                            }
                            // Remember this material so the next joined row can tell whether it
                            // starts a new one.
                            tempPK = Convert.ToInt64(dt.Rows[i1]["bodyPK"]);
                        }
                    }
                }
                // Order matters: CalcAction needs the stock read by MojoodiCalc, and CalcBTS's
                // totals count only the rows CalcAction has coloured green.
                MojoodiCalc();
                CalcAction();
                CalcBTS();
                progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists every formula of the selected product (textBox2.Tag) in the current fiscal period
        /// in grid2, ordered by date, product and depot. Each row shows code, name, quantity and
        /// the hidden salary and overhead columns, with the header PK in pkf and the depot PK in
        /// depof's Tag. grid1 is cleared too, since its rows belonged to the previous formula.
        /// Nothing runs unless the Tag is a positive PK.
        /// </summary>
        private void GetFormule()
        {
            try
            {
                if (textBox2.Tag != null)
                {
                    if (textBox2.Tag.ToString() != string.Empty)
                    {
                        if (Convert.ToInt64(textBox2.Tag) > 0)
                        {
                            grid1.Rows.Clear();
                            grid2.Rows.Clear();
                            //masraf
                            System.Data.DataTable dt = new DataTable();
                            dt = Public.DBManagement.MainAction.PublicSelect("select TolidFormuleHeader.code as sanadCode,TolidFormuleHeader.pk as tfPK,products.name as productName,products.serialNo as serialNo,depo.name as depoName,depo.pk as depoPK1, * from TolidFormuleHeader left join products on products.pk = TolidFormuleHeader.productPK left join depo on depo.pk = TolidFormuleHeader.depoPK  where TolidFormuleHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and TolidFormuleHeader.productPK = " + textBox2.Tag + " order by date,productPK,depoPK");
                            if (dt.Rows.Count > 0)
                            {
                                progressBar1.Visible = true;
                                progressBar1.Maximum = dt.Rows.Count;
                                // All rows are added in one call and then filled by index.
                                grid2.Rows.Add(dt.Rows.Count);
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    progressBar1.Value = i;
                                    grid2["codef", i].Value = Convert.ToInt64(dt.Rows[i]["sanadCode"]);
                                    grid2["namef", i].Value = dt.Rows[i]["name"].ToString();
                                    grid2["quantityf", i].Value = Convert.ToDouble(dt.Rows[i]["quantity"]);
                                    grid2["sarbarf", i].Value = Convert.ToDouble(dt.Rows[i]["sarbar"]);
                                    grid2["hoquqf", i].Value = Convert.ToDouble(dt.Rows[i]["hoquq"]);
                                    grid2["pkf", i].Value = dt.Rows[i]["tfPK"];
                                    grid2["depof", i].Tag = Convert.ToString(dt.Rows[i]["depoPK1"]);
                                    grid2["depof", i].Value = Convert.ToString(dt.Rows[i]["depoName"]);

                                }
                                progressBar1.Visible = false;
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
        #endregion

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A double-click on a formula expands it into grid1.
        /// </summary>
        private void grid2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid2_Select();
        }

        /// <summary>
        /// Enter on a formula expands it, the same as a double-click.
        /// </summary>
        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Grid2_Select();
        }

        void UpdateBTS(long tolidPK, double btsPrice)
        {
            Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
            ma.PublicIUDThread("update TolidDastoorHeader set btsUniq = " + btsPrice + " where pk =" + tolidPK, Public.PublicVars.publicConString);
        }
        /// <summary>
        /// Saves the order. The floating table is refreshed first, then the checks run in order.
        /// These cover the count limit without hasLock, the create or edit right, exactly one green
        /// row per material and no red row, a nonzero unique code, a nonzero quantity, and the
        /// product, date, product depot and formula. An empty time defaults to now, and each green
        /// row short of stock asks for confirmation. The new or edit branch then writes the data
        /// and vouchers and resets the form.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                SetShenavarElements();
                // Without hasLock, saving stops with the ExamVersion dialog once five or more
                // headers exist in the fiscal period.
                if (Public.PublicVars.hasLock != true)
                {
                    System.Data.DataTable dt = new DataTable();
                    dt = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from TolidDastoorHeader where fpCode = " + Public.PublicVars.fpCode);
                    if (dt.Rows.Count < 1) { }
                    else
                    {
                        if (Convert.ToInt64(dt.Rows[0]["co"]) >= 5)
                        {
                            Public.ExamVersion frm = new Public.ExamVersion();
                            frm.ShowDialog();
                            return;
                        }
                    }
                }
                // The right checked depends on status, so an edit needs toliddastooredit and a new
                // order needs toliddastoornew.
                if(status == "new" && Public.Class1.HasAccessIUD("toliddastoornew") == false)
                {
                    MessageBox.Show("شما اجازه ایجاد ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if(status == "edit" && Public.Class1.HasAccessIUD("toliddastooredit") == false)
                {
                    MessageBox.Show("شما اجازه ویرایش ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // count is the number of base rows (product Value set), and countAccept the number
                // of green rows among base and substitute rows. Each material needs exactly one
                // green row, either its base or one substitute, so the counts match only then.
                // Example: 3 materials with one replaced gives 2 green base rows + 1 green
                // substitute = 3.
                int count = 0;
                int countAccept = 0;
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if(grid1["product",i].Value != null)
                    {
                        if (grid1["product", i].Value.ToString() != string.Empty)
                        {
                            count++;
                            if(grid1.Rows[i].DefaultCellStyle.BackColor == Color.LightGreen)
                            {
                                countAccept++;
                            }
                        }
                        
                    }
                    if (grid1["product2", i].Value != null)
                    {
                        if (grid1["product2", i].Value.ToString() != string.Empty)
                        {
                            if (grid1.Rows[i].DefaultCellStyle.BackColor == Color.LightGreen)
                            {
                                countAccept++;
                            }
                        }
                    }
                }
                if(count != countAccept)
                {
                    MessageBox.Show("مواد اولیه کافی جهت تولید وجود ندارند، عملیات لغو شد.", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // A red base row means neither it nor any of its substitutes has enough stock.
                for(int i = 0; i < grid1.Rows.Count; i++)
                {
                    if(grid1.Rows[i].DefaultCellStyle.BackColor == Color.Red)
                    {
                        MessageBox.Show("یک یا چند ماده اولیه موجودی ندارند", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;

                    }
                }
                // SimpleText is read as the plain number; an empty or zero code blocks the save.
                if (nTextBox5.SimpleText == string.Empty)
                {
                    MessageBox.Show("کد وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    nTextBox5.Focus();
                    return;
                }
                if (Convert.ToInt64(nTextBox5.SimpleText) == 0)
                {
                    MessageBox.Show("کد وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    nTextBox5.Focus();
                    return;
                }
                Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                if (status == "new")
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = ma.PublicSelectThread("select * from TolidDastoorHeader where code = " + Convert.ToInt64(nTextBox5.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("این کد قبلا ثبت شده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        nTextBox5.Focus();
                        return;
                    }
                }
                // When editing, the duplicate check is skipped if the code is unchanged, so the
                // document does not clash with itself.
                if (status == "edit" && Convert.ToInt64(nTextBox5.SimpleText) != firstCode)
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = ma.PublicSelectThread("select * from TolidDastoorHeader where code = " + Convert.ToInt64(nTextBox5.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("این کد قبلا ثبت شده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        nTextBox5.Focus();
                        return;
                    }
                }
                if (nTextBox1.SimpleText == string.Empty)
                {
                    MessageBox.Show("مقدار وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    nTextBox1.Focus();
                    return;
                }
                if (Convert.ToDouble(nTextBox1.SimpleText) == 0)
                {
                    MessageBox.Show(" مقدار وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    nTextBox1.Focus();
                    return;
                }
                if (textBox2.Tag == null)
                {
                    MessageBox.Show(" محصول نهایی مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    textBox2.Focus();
                    return;
                }
                if (Convert.ToInt64(textBox2.Tag) == 0)
                {
                    MessageBox.Show(" محصول نهایی مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    textBox2.Focus();
                    return;
                }
                if (calendar1.GetDate() == string.Empty)
                {
                    MessageBox.Show(" تاریخ مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    calendar1.Focus();
                    return;
                }
                if(radDropDownList1.SelectedIndex == -1)
                {
                    MessageBox.Show(" انبار محصول نهایی مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    radDropDownList1.Focus();
                    return;
                }
                // An empty time is filled with the current time instead of blocking the save.
                if (time21.GetTime() == string.Empty)
                {
                    time21.SetTime(Public.Class1.GetCurrentTime());
                }
                if (grid2.Rows.Count == 0)
                {
                    MessageBox.Show(" فرمول مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // Rechecks stock for green rows and sets finalQuantity to the need. A row made
                // green through the context menu can be short; answering Yes saves anyway, and No
                // cancels the whole save.
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    
                    if (grid1["product", i].Tag != null)
                    {
                        if (grid1["product", i].Tag.ToString() != string.Empty)
                        {
                            if (Convert.ToInt64(grid1["product", i].Tag) > 0)
                            {
                                if (grid1.Rows[i].DefaultCellStyle.BackColor == Color.LightGreen)
                                {
                                    if (Convert.ToDouble(grid1["littleUnitQuantity", i].Tag) <= Convert.ToDouble(grid1["mojood", i].Tag))
                                    {
                                        grid1["finalQuantity", i].Tag = grid1["littleUnitQuantity", i].Tag;
                                        grid1["finalQuantity", i].Value = grid1["littleUnitQuantity", i].Tag;
                                    }
                                    else
                                    {
                                        if (MessageBox.Show("تعداد مورد نیاز جهت کالای " + grid1["product", i].Value.ToString().Trim() + " بیشتر از تعداد موجود در انبار است؛ آیا می خواهید ادامخ دهید؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                                        {
                                            MessageBox.Show("عملیات لغو شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (grid1["product2", i].Tag != null)
                    {
                        if (grid1["product2", i].Tag.ToString() != string.Empty)
                        {
                            if (Convert.ToInt64(grid1["product2", i].Tag) > 0)
                            {
                                if (grid1.Rows[i].DefaultCellStyle.BackColor == Color.LightGreen)
                                {
                                    if (Convert.ToDouble(grid1["littleUnitQuantity2", i].Tag) <= Convert.ToDouble(grid1["mojood2", i].Tag))
                                    {
                                        grid1["finalQuantity", i].Tag = grid1["littleUnitQuantity2", i].Tag;
                                        grid1["finalQuantity", i].Value = grid1["littleUnitQuantity2", i].Tag;
                                    }
                                    else
                                    {
                                        if (MessageBox.Show("تعداد مورد نیاز جهت کالای " + grid1["product2", i].Value.ToString().Trim() + " بیشتر از تعداد موجود در انبار است؛ آیا می خواهید ادامخ دهید؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                                        {
                                            MessageBox.Show("عملیات لغو شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // New branch: logs the action in UsersHistory, inserts the header, writes one body
                // row per base or substitute row, and issues the vouchers.
                if (status == "new")
                {
                    // UsersHistory is used through static members: Reset clears the previous entry
                    // before its fields are filled and inserted.
                    Public.DBManagement.MainDB.UsersHistory.Reset();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ایجاد دستور تولید شماره  " + nTextBox5.SimpleText + " | کالای ساخته شده : " + textBox2.Text.Trim() + " | تعداد ساخته شده : " + nTextBox1.SimpleText + " | تاریخ : " + calendar1.GetDate() + " | انبار : " + radDropDownList1.SelectedItem.Value + " | فرمول : " + grid2["namef", grid2.CurrentCell.RowIndex].Value.ToString();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "tolid";
                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                    Public.DBManagement.MainDB.TolidDastoorHeader mdTDH = new Public.DBManagement.MainDB.TolidDastoorHeader();
                    mdTDH.code = Convert.ToInt64(nTextBox5.SimpleText);
                    mdTDH.date = calendar1.GetDate() + " " + time21.GetTime();
                    mdTDH.formulePK = Convert.ToInt64(grid2["pkf", grid2.CurrentCell.RowIndex].Value);
                    mdTDH.fpCode = Public.PublicVars.fpCode;
                    mdTDH.productPK = Convert.ToInt64(textBox2.Tag);
                    mdTDH.quantity = Convert.ToDouble(nTextBox1.SimpleText);
                    mdTDH.depoPK = Convert.ToInt64(radDropDownList1.SelectedItem.Tag);
                    mdTDH.formuleQuantity = formuleQuantity;
                    // The floating table is stored as a string, which GetInfo turns back into a
                    // table with MakeStringToShenavar.
                    mdTDH.shenavar = Public.Class1.MakeShenavarToString(shenavarTbl1);
                    mdTDH.Insert(Public.PublicVars.publicConString);
                    Public.Class1 cls = new Public.Class1();
                    // The header's PK is taken as one less than maxNumber's result for the pk
                    // column. The body rows and SodooreAsnad.Tolid use it to refer to the header
                    // just inserted.
                    long maxtdPK = cls.maxNumber("pk", "TolidDastoorHeader", Public.PublicVars.fpCode, Public.PublicVars.publicConString) -1;
                    // Every grid row is written, green or not. accepted is 1 only for green rows,
                    // and isReplace is 0 for base rows and 1 for substitute rows. GetInfo relies
                    // on this insertion order and on isReplace to rebuild the grid.
                    for (int index = 0; index < grid1.Rows.Count; ++index)
                    {
                        if (grid1["product", index].Tag.ToString() != string.Empty)
                        {
                            if (Convert.ToInt64(grid1["product", index].Tag) > 0)
                            {
                                Public.DBManagement.MainDB.TolidDastoorBody mdTDB = new Public.DBManagement.MainDB.TolidDastoorBody();
                                
                                mdTDB.headerPK = maxtdPK;
                                mdTDB.depoPK = Convert.ToInt64(grid1["depo", index].Tag);
                                mdTDB.fpCode = Public.PublicVars.fpCode;
                                // Convert.ToInt64 rounds the double amounts to the nearest whole
                                // number, with ties to even, so 2.5 is stored as 2 and 3.5 as 4.
                                mdTDB.finalQuantity = Convert.ToInt64(grid1["finalQuantity", index].Tag);
                                mdTDB.isReplace = 0;
                                mdTDB.mojoodQuantity = Convert.ToInt64(grid1["mojood", index].Tag);
                                mdTDB.productPK = Convert.ToInt64(grid1["product", index].Tag);
                                mdTDB.quantity = Convert.ToInt64(grid1["littleUnitQuantity", index].Tag);
                                mdTDB.littleUnitString = grid1["littleUnitQuantity", index].Value.ToString();
                                mdTDB.unitPK = Convert.ToInt64(grid1["unit", index].Tag);
                                if (grid1.Rows[index].DefaultCellStyle.BackColor == Color.LightGreen)
                                {
                                    mdTDB.accepted = 1;
                                }
                                mdTDB.Insert(Public.PublicVars.publicConString);
                            }
                        }
                        if (grid1["product2", index].Tag.ToString() != string.Empty)
                        {
                            if (Convert.ToInt64(grid1["product2", index].Tag) > 0)
                            {
                                Public.DBManagement.MainDB.TolidDastoorBody mdTDB = new Public.DBManagement.MainDB.TolidDastoorBody();
                                mdTDB.headerPK = maxtdPK;
                                mdTDB.depoPK = Convert.ToInt64(grid1["depo2", index].Tag);
                                mdTDB.finalQuantity = Convert.ToInt64(grid1["finalQuantity", index].Tag);
                                mdTDB.isReplace = 1;
                                mdTDB.fpCode = Public.PublicVars.fpCode;
                                mdTDB.mojoodQuantity = Convert.ToInt64(grid1["mojood2", index].Tag);
                                mdTDB.productPK = Convert.ToInt64(grid1["product2", index].Tag);
                                mdTDB.quantity = Convert.ToInt64(grid1["littleUnitQuantity2", index].Tag);
                                mdTDB.littleUnitString = grid1["littleUnitQuantity2", index].Value.ToString();
                                mdTDB.unitPK = Convert.ToInt64(grid1["unit2", index].Tag);
                                if (grid1.Rows[index].DefaultCellStyle.BackColor == Color.LightGreen)
                                {
                                    mdTDB.accepted = 1;
                                }
                                mdTDB.Insert(Public.PublicVars.publicConString);
                            }
                        }
                    }
                    //sodoor
                    string[] tmpArr = new string[1];
                    // Vouchers are generated from the header PK and the floating items.
                    tmpArr = Public.SodooreAsnad.Tolid(maxtdPK.ToString(), shenavarTbl1, Public.PublicVars.fpCode);
                    Public.Class1.SuccessMessage();
                    // PerformClick resets status to "new", so the edit check below does not also
                    // run.
                    toolStripButton1.PerformClick();
                }
                // Edit branch: logs the action, updates the header by sanadPK1, updates each body
                // row by its saved pk, then deletes and reissues the document's vouchers.
                if (status == "edit")
                {
                    Public.DBManagement.MainDB.UsersHistory.Reset();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ویرایش دستور تولید شماره  " + nTextBox5.SimpleText + " | کالای ساخته شده : " + textBox2.Text.Trim() + " | تعداد ساخته شده : " + nTextBox1.SimpleText + " | تاریخ : " + calendar1.GetDate() + " | انبار : " + radDropDownList1.SelectedItem.Value + " | فرمول : " + grid2["namef", grid2.CurrentCell.RowIndex].Value.ToString();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "tolid";
                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                    // Numbers use the invariant culture so decimals are written with a point, and
                    // quotes in the floating string are doubled for the SQL literal.
                    ma.PublicIUDThread("update TolidDastoorHeader set" +
                        " code = " + Convert.ToInt64(nTextBox5.SimpleText) +
                        ",date = '" + calendar1.GetDate() + " " + time21.GetTime() +
                        "',formulePK = " + Convert.ToInt64(grid2["pkf", grid2.CurrentCell.RowIndex].Value) +
                        ",productPK = " + Convert.ToInt64(textBox2.Tag) +
                        ",quantity = " + Convert.ToDouble(nTextBox1.SimpleText).ToString(System.Globalization.CultureInfo.InvariantCulture) +
                        ",formuleQuantity = " + formuleQuantity.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                        ",shenavar = '" + (Public.Class1.MakeShenavarToString(shenavarTbl1) ?? string.Empty).Replace("'", "''") +
                        "',depoPK = " + Convert.ToInt64(radDropDownList1.SelectedItem.Tag) +
                        " where pk = " + sanadPK1, Public.PublicVars.publicConString);


                    // A row that is not green is written with accepted 0 and finalQuantity 0, so a
                    // material switched to a substitute keeps its body row but no longer counts.
                    // Only rows with a positive saved pk are updated, and this branch inserts no
                    // body rows.
                    int accepted = 0;
                    for (int index = 0; index < grid1.Rows.Count; index++)
                    {
                        if (grid1["product", index].Tag != null)
                        {
                            if (grid1["product", index].Tag.ToString() != string.Empty)
                            {
                                if (Convert.ToInt64(grid1["product", index].Tag) > 0)
                                {
                                    if(grid1["pk",index].Value.ToString() != string.Empty)
                                    {
                                        if (Convert.ToInt64(grid1["pk", index].Value) > 0)
                                        {
                                            if (grid1.Rows[index].DefaultCellStyle.BackColor == Color.LightGreen)
                                            {
                                                accepted = 1;
                                            }
                                            else
                                            {
                                                accepted = 0;
                                                grid1["finalQuantity", index].Tag = "0";
                                                grid1["finalQuantity", index].Value = "0";
                                            }
                                            ma.PublicIUDThread("update TolidDastoorBody set" +
                                                " depoPK = " + Convert.ToInt64(grid1["depo", index].Tag) +
                                                ",finalQuantity = " + Convert.ToInt64(grid1["finalQuantity", index].Tag) +
                                                ",mojoodQuantity = " + Convert.ToInt64(grid1["mojood", index].Tag) +
                                                ",productPK = " + Convert.ToInt64(grid1["product", index].Tag) +
                                                ",quantity = " + Convert.ToInt64(grid1["littleUnitQuantity", index].Tag) +
                                                ",littleUnitString = '" + Convert.ToString(grid1["littleUnitQuantity", index].Value).Replace("'", "''") +
                                                "',unitPK = " + Convert.ToInt64(grid1["unit", index].Tag) +
                                                ",accepted = " + accepted +
                                                " where pk = " + grid1["pk", index].Value, Public.PublicVars.publicConString);
                                        }
                                            
                                    }
                                    

                                }

                            }
                                
                        }
                        if (grid1["product2", index].Tag != null)
                        {
                            if (grid1["product2", index].Tag.ToString() != string.Empty)
                            {
                                if (Convert.ToInt64(grid1["product2", index].Tag) > 0)
                                {
                                    if (grid1["pk", index].Value.ToString() != string.Empty)
                                    {
                                        if (Convert.ToInt64(grid1["pk", index].Value) > 0)
                                        {
                                            if (grid1.Rows[index].DefaultCellStyle.BackColor == Color.LightGreen)
                                            {
                                                accepted = 1;
                                            }
                                            else
                                            {
                                                accepted = 0;
                                                grid1["finalQuantity", index].Tag = "0";
                                                grid1["finalQuantity", index].Value = "0";
                                            }
                                            ma.PublicIUDThread("update TolidDastoorBody set" +
                                                " depoPK = " + Convert.ToInt64(grid1["depo2", index].Tag) +
                                                ",finalQuantity = " + Convert.ToInt64(grid1["finalQuantity", index].Tag) +
                                                ",mojoodQuantity = " + Convert.ToInt64(grid1["mojood2", index].Tag) +
                                                ",productPK = " + Convert.ToInt64(grid1["product2", index].Tag) +
                                                ",quantity = " + Convert.ToInt64(grid1["littleUnitQuantity2", index].Tag) +
                                                ",littleUnitString = '" + Convert.ToString(grid1["littleUnitQuantity2", index].Value).Replace("'", "''") +
                                                "',unitPK = " + Convert.ToInt64(grid1["unit2", index].Tag) +
                                                ",accepted = " + accepted +
                                                " where pk = " + grid1["pk", index].Value, Public.PublicVars.publicConString);
                                        }

                                    }


                                }

                            }

                        }
                    }
                    #region sodoor

                    // The document's old floating entries and type-64 vouchers are removed before
                    // SodooreAsnad.Tolid issues them again from the updated data.
                    ArrayList ar = new ArrayList();

                    ar.Add(64);

                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(sanadPK1), 64, Public.PublicVars.fpCode);

                    Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(sanadPK1), ar, Public.PublicVars.fpCode);


                    string[] tmpArr2 = new string[1];

                    tmpArr2 = Public.SodooreAsnad.Tolid(sanadPK1.ToString(), shenavarTbl1, Public.PublicVars.fpCode);
                    #endregion
                    Public.Class1.SuccessMessage();
                    toolStripButton1.PerformClick();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the document list; any document passed back through sanadPK is opened by
        /// Activated.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            DastoorList frm = new DastoorList("toliddastoor");
            frm.ShowDialog();
        }
        /// <summary>
        /// Loads document sanadPK1 for editing. The header supplies code, quantity, product, date
        /// and time, formula quantity, depot and floating items. GetFormule lists the product's
        /// formulas, and the saved formula becomes grid2's current row, which save reads. The body
        /// rows then rebuild grid1 one-to-one, and stock, colours and costs are recomputed.
        /// </summary>
        private void GetInfo()
        {
            try
            {
                grid1.DefaultCellStyle.BackColor = Color.White;
                grid1.Rows.Clear();
                System.Data.DataTable dt = new DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select TolidDastoorHeader.formuleQuantity,TolidDastoorHeader.code as dastoorCode,TolidDastoorHeader.quantity as dastoorQuantity,products.name as productName ,products.serialNo as productSerial,products.code as productCode,* from TolidDastoorHeader inner join products on TolidDastoorHeader.productPK = products.pk left join depo on TolidDastoorHeader.depoPK = depo.pk where TolidDastoorHeader.pk = " + sanadPK1);
                if (dt.Rows.Count > 0)
                {
                    // formuleQuantity comes from the saved header rather than the formula, so
                    // later scaling uses the value the document was built with.
                    formuleQuantity = Convert.ToDouble(dt.Rows[0]["formuleQuantity"]);
                    nTextBox5.Text = dt.Rows[0]["dastoorCode"].ToString();
                    firstCode = Convert.ToInt64(dt.Rows[0]["dastoorCode"]);
                    nTextBox1.Text = dt.Rows[0]["dastoorQuantity"].ToString();
                    textBox2.Tag = dt.Rows[0]["productPK"].ToString();
                    textBox2.Text = dt.Rows[0]["productCode"].ToString() + "-" + dt.Rows[0]["productName"].ToString() + "-" + dt.Rows[0]["productSerial"].ToString();
                    // The saved date is read as a 10-character date, a space and an 8-character
                    // time, which is the form save builds from the calendar and time controls.
                    calendar1.SetDate(dt.Rows[0]["date"].ToString().Substring(0, 10));
                    time21.SetTime(dt.Rows[0]["date"].ToString().Substring(11, 8));
                    // GetFormule clears grid1, so it must run before the body rows are loaded
                    // below.
                    GetFormule();
                    //انتخاب محل تولید
                    for (int i = 0; i < radDropDownList1.Items.Count; i++)
                    {
                        if (radDropDownList1.Items[i].Tag.ToString() == dt.Rows[0]["depoPK"].ToString())
                        {
                            radDropDownList1.SelectedIndex = i;
                            break;
                        }
                    }

                    //برای نمایش و ویرایش شناورها
                    shenavarTbl1.Rows.Clear();
                    // An empty or "0" stored value leaves the cleared table empty.
                    if (dt.Rows[0]["shenavar"].ToString() != string.Empty)
                    {
                        if (dt.Rows[0]["shenavar"].ToString() != "0")
                            shenavarTbl1 = Public.Class1.MakeStringToShenavar(dt.Rows[0]["shenavar"].ToString());
                    }
                    //انتخاب فرمول مورد نظر
                    for (int i = 0; i < grid2.Rows.Count; i++)
                    {
                        if (grid2["pkf", i].Value.ToString() == dt.Rows[0]["formulePK"].ToString())
                        {
                            // Setting CurrentCell makes this the formula that save and delete read
                            // through grid2.CurrentCell.
                            grid2.CurrentCell = grid2["codef", i];
                            break;
                        }
                    }


                }
                DataTable dtB = new DataTable();
                dtB = Public.DBManagement.MainAction.PublicSelect("select ProductsUnits.name as unitName,TolidDastoorBody.pk as dastoorPK,products.name as productName,products.code as productCode ,products.serialNo as productSerial,depo.name as depoName,*  from TolidDastoorBody inner join products on TolidDastoorBody.productPK = products.pk left join depo on TolidDastoorBody.depoPK = depo.pk left join ProductsUnits on ProductsUnits.pk = TolidDastoorBody.unitPK where headerPK = " + sanadPK1 + " order by TolidDastoorBody.pk");
                if (dtB.Rows.Count > 0)
                {
                    // Body rows come back in PK order, which is their insertion order. Each base
                    // row therefore precedes its substitutes, so baseProductPK still holds the
                    // right base product when a substitute row is read.
                    long baseProductPK = 0;
                    grid1.Rows.Add(dtB.Rows.Count);
                    for (int index = 0; index < dtB.Rows.Count; index++)
                    {
                        // isReplace "0" fills the base columns and "1" the substitute columns. The
                        // other side's Tag is set to "0" so the row kind is recognised the same
                        // way as in Grid2_Select.
                        if (dtB.Rows[index]["isReplace"].ToString() == "0")
                        {
                            grid1["pk", index].Value = dtB.Rows[index]["dastoorPK"];
                            grid1["product2", index].Tag = "0";
                            grid1["product", index].Tag = dtB.Rows[index]["productPK"];
                            grid1["basePK", index].Value = dtB.Rows[index]["productPK"];
                            baseProductPK = Convert.ToInt64(dtB.Rows[index]["productPK"]);
                            grid1["product", index].Value = dtB.Rows[index]["productCode"]?.ToString() + "-" + dtB.Rows[index]["productName"]?.ToString();
                            grid1["serial", index].Value = dtB.Rows[index]["productSerial"];
                            grid1["depo", index].Tag = dtB.Rows[index]["depoPK"];
                            grid1["depo", index].Value = dtB.Rows[index]["depoName"];
                            // The stored whole-number quantity becomes the need, and
                            // littleUnitString restores the text shown at save time.
                            grid1["littleUnitQuantity", index].Tag = dtB.Rows[index]["quantity"];
                            grid1["littleUnitQuantity", index].Value = dtB.Rows[index]["littleUnitString"].ToString();
                            // The per-unit amount is rebuilt as the stored quantity divided by
                            // the order quantity. The stored quantity is rounded, and for unit type
                            // "واحد2" scaled by thirdscale, so btsProduct after loading can differ
                            // from what Grid2_Select gives.
                            grid1["baseQuantity", index].Value = Convert.ToDouble(dtB.Rows[index]["quantity"]) / Convert.ToDouble(nTextBox1.SimpleText);
                            // The saved stock is shown first, and MojoodiCalc below reads it again
                            // from Cardex.
                            grid1["mojood", index].Tag = dtB.Rows[index]["mojoodquantity"];
                            grid1["mojood", index].Value = dtB.Rows[index]["mojoodquantity"];
                            grid1["finalQuantity", index].Tag = dtB.Rows[index]["finalQuantity"];
                            grid1["finalQuantity", index].Value = dtB.Rows[index]["finalQuantity"];
                            grid1["unit", index].Tag = dtB.Rows[index]["unitPK"];
                            grid1["unit", index].Value = dtB.Rows[index]["unitName"];
                            grid1["accepted", index].Value = dtB.Rows[index]["accepted"];
                        }
                        if (dtB.Rows[index]["isReplace"].ToString() == "1")
                        {
                            grid1["pk", index].Value = dtB.Rows[index]["dastoorPK"];
                            grid1["product", index].Tag = "0";
                            grid1["product2", index].Tag = "0";
                            grid1["basePK", index].Value = baseProductPK;
                            grid1["product2", index].Tag = dtB.Rows[index]["productPK"];
                            grid1["product2", index].Value = dtB.Rows[index]["productCode"]?.ToString() + "-" + dtB.Rows[index]["productName"]?.ToString();
                            grid1["serial2", index].Value = dtB.Rows[index]["productSerial"];
                            grid1["depo2", index].Tag = dtB.Rows[index]["depoPK"];
                            grid1["depo2", index].Value = dtB.Rows[index]["depoName"];
                            grid1["littleUnitQuantity2", index].Tag = dtB.Rows[index]["quantity"];
                            grid1["littleUnitQuantity2", index].Value = dtB.Rows[index]["littleUnitString"].ToString();
                            grid1["baseQuantity2", index].Value = Convert.ToDouble(dtB.Rows[index]["quantity"]) / Convert.ToDouble(nTextBox1.SimpleText);
                            grid1["mojood2", index].Tag = dtB.Rows[index]["mojoodquantity"];
                            grid1["mojood2", index].Value = dtB.Rows[index]["mojoodquantity"];
                            grid1["finalQuantity", index].Tag = dtB.Rows[index]["finalQuantity"];
                            grid1["finalQuantity", index].Value = dtB.Rows[index]["finalQuantity"];
                            grid1["unit2", index].Tag = dtB.Rows[index]["unitPK"];
                            grid1["unit2", index].Value = dtB.Rows[index]["unitName"];
                            grid1["accepted", index].Value = dtB.Rows[index]["accepted"];

                        }
                        // Rows saved as accepted start green, and CalcAction may then turn them
                        // red or reset their colour from the refreshed stock.
                        if (dtB.Rows[index]["accepted"].ToString() == "1")
                        {
                            grid1.Rows[index].DefaultCellStyle.BackColor = Color.LightGreen;
                        }
                        
                    }
                    // Same order as in Grid2_Select: stock, then colours, then costs.
                    MojoodiCalc();
                    CalcAction();
                    CalcBTS();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void nTextBox5_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Together with ChangeAllRowsColorToWhite, this clears earlier decisions before an F5
        /// depot change, so CalcAction recolours every row from scratch.
        /// </summary>
        void SetAllFinalQuantityToZero()
        {
            for(int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["finalQuantity", i].Tag =0;
                grid1["finalQuantity", i].Value = "0";
            }
        }
        void ChangeAllRowsColorToWhite()
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }
        /// <summary>
        /// F5 on the depot cell of a base (depo) or substitute (depo2) row opens DepoSearch1 for
        /// that row's product. When a depot is chosen (depoPK &gt; 0), all decisions are cleared,
        /// and the row gets the new depot and its stock up to the selected date and time. depoPK
        /// then returns to 0 and CalcAction reruns. The cell must already hold a positive depot PK,
        /// so empty depot cells are ignored.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            //انتخاب
            if (e.KeyCode == Keys.F5)
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "depo")
                {
                    if (grid1["depo", grid1.CurrentCell.RowIndex].Tag != null)
                    {
                        if (Convert.ToInt64(grid1["depo", grid1.CurrentCell.RowIndex].Tag) > 0)
                        {
                            Public.DepoSearch1 frm = new Public.DepoSearch1("TolidDastoor", Convert.ToInt64(grid1["product", grid1.CurrentCell.RowIndex].Tag));
                            frm.ShowDialog();
                            if (depoPK > 0)
                            {
                                SetAllFinalQuantityToZero();
                                ChangeAllRowsColorToWhite();
                                grid1["depo", grid1.CurrentCell.RowIndex].Tag = depoPK;
                                grid1["depo", grid1.CurrentCell.RowIndex].Value = Public.Class1.GetDepoName(depoPK);
                                grid1["mojood", grid1.CurrentCell.RowIndex].Tag = Reports.Cardex.Cardex.CardexQuick(depoPK, Convert.ToInt64(grid1["product", grid1.CurrentCell.RowIndex].Tag), "1300/01/01", calendar1.GetDate() + " " + time21.GetTime(), Public.PublicVars.fpCode);
                                // Value here is money-formatted, while Tag keeps the raw number
                                // that CalcAction compares.
                                grid1["mojood", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["mojood", grid1.CurrentCell.RowIndex].Tag.ToString());
                                depoPK = 0;
                                CalcAction();
                            }
                        }
                    }
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "depo2")
                {
                    if (grid1["depo2", grid1.CurrentCell.RowIndex].Tag != null)
                    {
                        if (Convert.ToInt64(grid1["depo2", grid1.CurrentCell.RowIndex].Tag) > 0)
                        {
                            Public.DepoSearch1 frm = new Public.DepoSearch1("TolidDastoor", Convert.ToInt64(grid1["product2", grid1.CurrentCell.RowIndex].Tag));
                            frm.ShowDialog();
                            if (depoPK > 0)
                            {
                                SetAllFinalQuantityToZero();
                                ChangeAllRowsColorToWhite();
                                grid1["depo2", grid1.CurrentCell.RowIndex].Tag = depoPK;
                                grid1["depo2", grid1.CurrentCell.RowIndex].Value = Public.Class1.GetDepoName(depoPK);
                                grid1["mojood2", grid1.CurrentCell.RowIndex].Tag = Reports.Cardex.Cardex.CardexQuick(depoPK, Convert.ToInt64(grid1["product2", grid1.CurrentCell.RowIndex].Tag), "1300/01/01", calendar1.GetDate() + " " + time21.GetTime(), Public.PublicVars.fpCode);
                                grid1["mojood2", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["mojood2", grid1.CurrentCell.RowIndex].Tag.ToString());
                                depoPK = 0;
                                CalcAction();
                            }
                        }
                    }
                }
            }


        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Each key first goes to the
        /// main form's global hot-key handler; then Insert starts a new order, F2 saves and Ctrl+D
        /// deletes.
        /// </summary>
        private void TolidDastoor_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.Insert)
                toolStripButton1.PerformClick();
            if (e.KeyCode == Keys.F2)
                toolStripButton8.PerformClick();
            if (e.KeyCode == Keys.D && e.Control)
                toolStripButton3.PerformClick();
        }
        /// <summary>
        /// Applies the saved column widths, then sets formLoadedCompletely so width changes from
        /// now on are saved.
        /// </summary>
        private void TolidDastoor_Shown(object sender, EventArgs e)
        {
            Public.Class1 cls = new Public.Class1();
            cls.SetGridColsWidth(this, grid1);
            formLoadedCompletely = true;
        }
        /// <summary>
        /// Clears the choice for one material: every row sharing basePK, meaning the base row and
        /// its substitutes, turns white with finalQuantity 0.
        /// </summary>
        private void unTikBasePK(long basePK)
        {
            for(int i = 0; i < grid1.Rows.Count; i++)
            {
                if(Convert.ToInt64(grid1["basePK",i].Value) == basePK)
                {
                    grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    grid1["finalQuantity", i].Tag = 0;
                    grid1["finalQuantity", i].Value = "0";
                }
            }
        }
        /// <summary>
        /// Context-menu choice of the current row as the material to use. The group sharing its
        /// basePK is cleared, then this row alone turns green with finalQuantity set to its need,
        /// whether it is a base or substitute row. No stock check runs here; save asks for
        /// confirmation if the row is short.
        /// </summary>
        private void ازاینکالااستفادهکنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid1["product", grid1.CurrentCell.RowIndex].Tag != null)
                {
                    if(Convert.ToInt64(grid1["product", grid1.CurrentCell.RowIndex].Tag) > 0)
                    {
                        unTikBasePK(Convert.ToInt64(grid1["basePK", grid1.CurrentCell.RowIndex].Value));
                        grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.LightGreen;
                        grid1["finalQuantity", grid1.CurrentCell.RowIndex].Tag = grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag;
                        grid1["finalQuantity", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["finalQuantity", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }
                }
                if (grid1["product2", grid1.CurrentCell.RowIndex].Tag != null)
                {
                    if (Convert.ToInt64(grid1["product2", grid1.CurrentCell.RowIndex].Tag) > 0)
                    {
                        unTikBasePK(Convert.ToInt64(grid1["basePK", grid1.CurrentCell.RowIndex].Value));

                        grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.LightGreen;
                        grid1["finalQuantity", grid1.CurrentCell.RowIndex].Tag = grid1["littleUnitQuantity2", grid1.CurrentCell.RowIndex].Tag;
                        grid1["finalQuantity", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["finalQuantity", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }
                }

            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes document sanadPK1 after checking the delete right and asking for confirmation.
        /// It logs the action, removes the body rows and then the header for the fiscal period,
        /// removes the floating entries and type-64 vouchers, and resets the form. The log includes
        /// the formula name only when grid2 has rows.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                if (Public.Class1.HasAccessIUD("toliddastoordelete") == false)
                {
                    MessageBox.Show("شما اجازه حذف ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (MessageBox.Show("آیا مطمئن هستید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    string formuleName = string.Empty;
                    if(grid2.Rows.Count > 0)
                    {
                        formuleName = grid2["namef", grid2.CurrentCell.RowIndex].Value.ToString();
                    }
                    Public.DBManagement.MainDB.UsersHistory.Reset();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف دستور تولید شماره  " + nTextBox5.SimpleText + " | کالای ساخته شده : " + textBox2.Text.Trim() + " | تعداد ساخته شده : " + nTextBox1.SimpleText + " | تاریخ : " + calendar1.GetDate() + " | انبار : " + radDropDownList1.SelectedItem.Value + " | فرمول : " + formuleName;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "tolid";
                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                    Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                    // Body rows are deleted before the header, and both deletes are limited to the
                    // fiscal period.
                    ma.PublicIUDThread("delete from TolidDastoorBody where headerPK = " + sanadPK1 + " and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                    ma.PublicIUDThread("delete from TolidDastoorHeader where PK = " + sanadPK1 + " and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                    #region sodoor
                    Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(sanadPK1), 64, Public.PublicVars.fpCode);

                    Public.SodooreAsnad.Delete(Convert.ToInt64(sanadPK1), 64, Public.PublicVars.fpCode);
                    #endregion
                    toolStripButton1.PerformClick();
                    Public.Class1.SuccessMessage();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void nTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports grid1, as shown, to Excel.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }

        /// <summary>
        /// Refreshes the depot entries before opening the floating dialog on the shared table, so
        /// the dialog shows the depots currently in use.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            try
            {
                SetShenavarElements();
                Public.Shenavar frm = new Public.Shenavar(shenavarTbl1, "toliddastoor");
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves the size after a drag resize; WndProc covers maximise and restore.
        /// </summary>
        private void TolidDastoor_ResizeEnd(object sender, EventArgs e)
        {
            Public.Class1.SaveFormSize(this, this.Width, this.Height);
        }

        /// <summary>
        /// Saves the column widths after a user resize. Failures are ignored so a failed save does
        /// not interrupt the grid.
        /// </summary>
        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                if (formLoadedCompletely == true)
                    Public.Class1.SaveColsWidth(this.Name, grid1);
            }
            catch { }
        }
    }
}
