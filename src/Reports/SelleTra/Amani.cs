/*
 * Builds a WinForms report that totals, for a chosen date range and the current PublicVars.fpCode,
 * the quantities and prices on 'pamani' and 'damani' factors, plus quantity-only rows from
 * amaniAvaleDore, and shows them per product in grid1 and per customer in grid2. Each refresh
 * method runs up to four SQL selects through MainAction.PublicSelectThread and zeroes four
 * accumulator columns in a cached table (retProduct or retCustomer). It then adds every result row
 * into the matching cached row and copies only rows with a nonzero total into its grid. The radio
 * buttons decide which sides are queried, and the shared filter strings are spliced into every
 * query. Column totals go to labels through Class1.money, and the shared progressBar1 is shown
 * only while a grid is being filled.
 */
using Public;
using Public.DBManagement;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
namespace Reports.SelleTra
{
    public partial class Amani : Form
    {
        /// <summary>
        /// Designer-created controls. The refresh methods read and write grid1, grid2, the
        /// calendars, the radio buttons, progressBar1 and several labels directly through these
        /// fields.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label label2;
        private WindowsFormsControlLibrary1.ComboBoxPublic comboBoxPublic2;
        private System.Windows.Forms.Label label1;
        private WindowsFormsControlLibrary1.ComboBoxPublic comboBoxPublic1;
        /// <summary>
        /// radioButton1 queries both sides, radioButton2 only the pamani sources and radioButton3
        /// only the damani sources. If none is checked, no query runs, every accumulator stays
        /// zero, and the refreshed grid comes out empty.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label4;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// calendar1.GetDate() gives the lower bound with " 00:00:00" appended and
        /// calendar2.GetDate() the upper bound with " 23:59:59" appended, so factors on both end
        /// days are included; the text is compared directly against factorHeader.date.
        /// </summary>
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton3;
        private System.Windows.Forms.ToolStripTextBox searchBox1;
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private DevComponents.DotNetBar.PanelEx panelEx14;
        private DevComponents.DotNetBar.PanelEx panelEx15;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripTextBox searchBox3;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.PanelEx panelEx16;
        private DevComponents.DotNetBar.PanelEx panelEx17;
        private DevComponents.DotNetBar.PanelEx panelEx18;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Shared by both refresh methods; each one shows it while filling its grid and hides it at
        /// the end.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox searchBox2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid4;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripTextBox searchBox4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        /// <summary>
        /// Grid2_Refresh addresses these columns by their Name strings, so renaming a column in the
        /// designer also means changing the matching string in that method.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn code2;
        private System.Windows.Forms.DataGridViewTextBoxColumn customer2;
        private System.Windows.Forms.DataGridViewTextBoxColumn damani2;
        private System.Windows.Forms.DataGridViewTextBoxColumn damaniP2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pamani2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pamanip2;
        private System.Windows.Forms.DataGridViewTextBoxColumn status2;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerPK;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        /// <summary>
        /// Grid1_Refresh reads and writes these columns by Name ("code", "productPK", "product",
        /// "serial", "damani", "pamani", "pricep", "priced", "status"), so those strings must keep
        /// matching the column names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn product;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn damani;
        private System.Windows.Forms.DataGridViewTextBoxColumn priced;
        private System.Windows.Forms.DataGridViewTextBoxColumn pamani;
        private System.Windows.Forms.DataGridViewTextBoxColumn pricep;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn productPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn type3;
        private System.Windows.Forms.DataGridViewTextBoxColumn factor3;
        private System.Windows.Forms.DataGridViewTextBoxColumn customer3;
        private System.Windows.Forms.DataGridViewTextBoxColumn date3;
        private System.Windows.Forms.DataGridViewTextBoxColumn depo3;
        private System.Windows.Forms.DataGridViewTextBoxColumn damani3;
        private System.Windows.Forms.DataGridViewTextBoxColumn damaniPrice3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pamani3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pamaniPrice3;
        private System.Windows.Forms.DataGridViewTextBoxColumn status3;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerPK3;
        private System.Windows.Forms.DataGridViewTextBoxColumn factorPK3;
        private System.Windows.Forms.DataGridViewTextBoxColumn type4;
        private System.Windows.Forms.DataGridViewTextBoxColumn factor4;
        private System.Windows.Forms.DataGridViewTextBoxColumn product4;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial4;
        private System.Windows.Forms.DataGridViewTextBoxColumn date4;
        private System.Windows.Forms.DataGridViewTextBoxColumn depo4;
        private System.Windows.Forms.DataGridViewTextBoxColumn damani4;
        private System.Windows.Forms.DataGridViewTextBoxColumn damanip4;
        private System.Windows.Forms.DataGridViewTextBoxColumn pamani4;
        private System.Windows.Forms.DataGridViewTextBoxColumn pamanip4;
        private System.Windows.Forms.DataGridViewTextBoxColumn status4;
        private System.Windows.Forms.DataGridViewTextBoxColumn productPK4;
        private System.Windows.Forms.DataGridViewTextBoxColumn factorPK4;
        private System.Windows.Forms.ToolStripLabel toolStripButton9;
        private System.Windows.Forms.ToolStripLabel toolStripButton7;
        private System.Windows.Forms.ToolStripLabel toolStripButton5;
        private System.Windows.Forms.ToolStripLabel toolStripButton4;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Field initializers run first, so retProduct and retCustomer start as empty tables; a
        /// refresh over an empty cache only clears the grid and sets its header count to zero.
        /// </summary>
        public Amani()
        {
            InitializeComponent();
        }
        /// <summary>
        /// productQry and contactsQry are appended to the factor queries right after the fpCode
        /// number and before "group by". productADQry and contactsADQry are appended at the end of
        /// the amaniAvaleDore queries. An empty string adds no filter; a non-empty one is glued on
        /// with no separator, so it must begin with its own leading space and connective, such as "
        /// and ...".
        /// </summary>
        string productQry = string.Empty;
        string productADQry = string.Empty;
        string contactsQry = string.Empty;
        string contactsADQry = string.Empty;
        string cQry = string.Empty;
        /// <summary>
        /// Per-product cache used by Grid1_Refresh. It must hold productPK, productCode,
        /// productName and serial, plus the accumulator columns pamani, pricep, damani and priced.
        /// Its rows persist between refreshes, and only the accumulators are reset each time.
        /// </summary>
        DataTable retProduct = new DataTable();
        /// <summary>
        /// Per-customer cache used by Grid2_Refresh. It needs customerPK, customerCode and
        /// customerName, plus the same four accumulator columns, which are overwritten on every
        /// refresh.
        /// </summary>
        DataTable retCustomer = new DataTable();
        /// <summary>
        /// Passes only grid1, the per-product view, to Class1.ExportToExcel; the per-customer grid2
        /// is not part of this export.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid1);
        }

        /// <summary>
        /// Rebuilds grid1 from the product cache. It fetches factor and amaniAvaleDore rows for the
        /// selected sides and folds them into retProduct's accumulators by productPK. It then lists
        /// products with any movement, together with a status text and the column totals.
        /// </summary>
        void Grid1_Refresh()
        {
            // All four tables start empty, so a side that is not selected yields zero rows and its
            // merge loop below is skipped by the Rows.Count guard.
            DataTable retPamani = new DataTable(), retDamani = new DataTable(), retPAmani = new DataTable(), retDAmani = new DataTable();
            MainAction Act = new MainAction();
            if (radioButton1.Checked || radioButton2.Checked)
            {
                // Quantity is part of the GROUP BY, so a product can come back as several rows,
                // one per distinct line quantity. For example, lines of 2, 2 and 3 give rows with
                // sums 4 and 3, and the merge loop adds both, for a total of 7. The price is the
                // sum of totalPrice3 in each group.
                retPamani = Act.PublicSelectThread("select factorBody.productpk,sum(quantity) as quantity,sum(totalPrice3) as price from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.factorType = 'pamani' and factorHeader.date >='" + calendar1.GetDate() + " 00:00:00' and factorHeader.date <='" + calendar2.GetDate() + " 23:59:59' and factorHeader.fpCode = " + PublicVars.fpCode.ToString() + productQry + contactsQry + " group by productPK,quantity", PublicVars.publicConString);
                // These rows carry no date filter and no price. Each one is added individually to
                // its product's quantity, whatever the calendar range.
                retPAmani = Act.PublicSelectThread("select amaniAvaleDore.productpk,quantity,amaniAvaleDore.date from amaniAvaleDore where status = 'pamani' and amaniAvaleDore.fpCode = " + PublicVars.fpCode.ToString() + productADQry + contactsADQry, PublicVars.publicConString);
            }
            if (radioButton1.Checked || radioButton3.Checked)
            {
                retDamani = Act.PublicSelectThread("select factorBody.productpk,sum(quantity) as quantity,sum(totalPrice3) as price from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.factorType = 'damani' and factorHeader.date >='" + calendar1.GetDate() + " 00:00:00' and factorHeader.date <='" + calendar2.GetDate() + " 23:59:59' and factorHeader.fpCode = " + PublicVars.fpCode.ToString() + productQry + contactsQry + " group by productPK,quantity", PublicVars.publicConString);
                retDAmani = Act.PublicSelectThread("select amaniAvaleDore.productpk,quantity,amaniAvaleDore.date from amaniAvaleDore where status = 'damani' and amaniAvaleDore.fpCode = " + PublicVars.fpCode.ToString() + productADQry + contactsADQry, PublicVars.publicConString);
            }
            // The cached rows survive earlier refreshes, so the accumulators are cleared first;
            // otherwise each refresh would add on top of the previous totals.
            for (int i = 0; i < retProduct.Rows.Count; i++)
            {
                retProduct.Rows[i]["pamani"] = 0;
                retProduct.Rows[i]["pricep"] = 0;
                retProduct.Rows[i]["damani"] = 0;
                retProduct.Rows[i]["priced"] = 0;
            }
            // A nested scan matches each result row against every cached product. Keys are
            // compared through ToString(), so a numeric and a text key with the same digits still
            // match. A result row whose productPK matches no cached row is silently dropped.
            if (retPamani.Rows.Count > 0)
            {
                for (int i = 0; i < retPamani.Rows.Count; i++)
                {
                    for (int j = 0; j < retProduct.Rows.Count; j++)
                    {
                        if (retProduct.Rows[j]["productPK"].ToString() == retPamani.Rows[i]["productPK"].ToString())
                        {
                            retProduct.Rows[j]["pamani"] = Convert.ToDouble(retProduct.Rows[j]["pamani"]) + Convert.ToDouble(retPamani.Rows[i]["quantity"]);
                            retProduct.Rows[j]["pricep"] = Convert.ToDouble(retProduct.Rows[j]["pricep"]) + Convert.ToDouble(retPamani.Rows[i]["price"]);
                        }
                    }
                }
            }
            // Opening rows raise the pamani quantity only; the price accumulator gets 0 added, so
            // these rows never change pricep.
            if (retPAmani.Rows.Count > 0)
            {
                for (int i = 0; i < retPAmani.Rows.Count; i++)
                {
                    for (int j = 0; j < retProduct.Rows.Count; j++)
                    {
                        if (retProduct.Rows[j]["productPK"].ToString() == retPAmani.Rows[i]["productPK"].ToString())
                        {
                            retProduct.Rows[j]["pamani"] = Convert.ToDouble(retProduct.Rows[j]["pamani"]) + Convert.ToDouble(retPAmani.Rows[i]["quantity"]);
                            retProduct.Rows[j]["pricep"] = Convert.ToDouble(retProduct.Rows[j]["pricep"]) + 0;
                        }
                    }
                }
            }

            // Same merge as for pamani, feeding the damani and priced accumulators from the damani
            // factor totals.
            if (retDamani.Rows.Count > 0)
            {
                for (int i = 0; i < retDamani.Rows.Count; i++)
                {
                    for (int j = 0; j < retProduct.Rows.Count; j++)
                    {
                        if (retProduct.Rows[j]["productPK"].ToString() == retDamani.Rows[i]["productPK"].ToString())
                        {
                            retProduct.Rows[j]["damani"] = Convert.ToDouble(retProduct.Rows[j]["damani"]) + Convert.ToDouble(retDamani.Rows[i]["quantity"]);
                            retProduct.Rows[j]["priced"] = Convert.ToDouble(retProduct.Rows[j]["priced"]) + Convert.ToDouble(retDamani.Rows[i]["price"]);
                        }
                    }
                }
            }
            // Adds damani quantities from amaniAvaleDore; as on the pamani side, no amount is
            // added to priced.
            if (retDAmani.Rows.Count > 0)
            {
                for (int i = 0; i < retDAmani.Rows.Count; i++)
                {
                    for (int j = 0; j < retProduct.Rows.Count; j++)
                    {
                        if (retProduct.Rows[j]["productPK"].ToString() == retDAmani.Rows[i]["productPK"].ToString())
                        {
                            retProduct.Rows[j]["damani"] = Convert.ToDouble(retProduct.Rows[j]["damani"]) + Convert.ToDouble(retDAmani.Rows[i]["quantity"]);
                            retProduct.Rows[j]["priced"] = Convert.ToDouble(retProduct.Rows[j]["priced"]) + 0;
                        }
                    }
                }
            }
            // The grid is cleared and rebuilt row by row, so earlier results never mix with the
            // new ones.
            grid1.Rows.Clear();
            if (retProduct.Rows.Count > 0)
            {
                // Maximum is the cache size and Value runs from 0 to Count-1, so the bar tracks
                // cached rows, including ones that end up skipped.
                progressBar1.Visible = true;
                progressBar1.Maximum = retProduct.Rows.Count;
                for (int i = 0; i < retProduct.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    // A product is listed only if at least one quantity's text form is not "0". A
                    // product with no movement keeps the zeros set above and is left out.
                    if (retProduct.Rows[i]["damani"].ToString() != "0" || retProduct.Rows[i]["pamani"].ToString() != "0")
                    {
                        // Each cell below is written to the grid's last row, which the code treats
                        // as the row just added.
                        grid1.Rows.Add();
                        grid1["code", grid1.Rows.Count - 1].Value = Convert.ToInt64(retProduct.Rows[i]["productCode"]);
                        grid1["productPK", grid1.Rows.Count - 1].Value = retProduct.Rows[i]["productPK"].ToString();
                        grid1["product", grid1.Rows.Count - 1].Value = retProduct.Rows[i]["productName"].ToString();
                        grid1["serial", grid1.Rows.Count - 1].Value = retProduct.Rows[i]["serial"].ToString();
                        grid1["damani", grid1.Rows.Count - 1].Value = Convert.ToDouble(retProduct.Rows[i]["damani"]);
                        grid1["pamani", grid1.Rows.Count - 1].Value = Convert.ToDouble(retProduct.Rows[i]["pamani"]);
                        grid1["pricep", grid1.Rows.Count - 1].Value = Convert.ToDouble(retProduct.Rows[i]["pricep"]);
                        grid1["priced", grid1.Rows.Count - 1].Value = Convert.ToDouble(retProduct.Rows[i]["priced"]);
                        // The status shows the absolute difference with a suffix telling which
                        // side is larger; when both sides are equal, neither branch runs and the
                        // status cell stays empty. For example, damani 5 and pamani 2 give "3"
                        // followed by the first suffix.
                        if (Convert.ToDouble(retProduct.Rows[i]["damani"]) > Convert.ToDouble(retProduct.Rows[i]["pamani"]))
                        {
                            grid1["status", grid1.Rows.Count - 1].Value = (Convert.ToDouble(retProduct.Rows[i]["damani"]) - Convert.ToDouble(retProduct.Rows[i]["pamani"])).ToString() + "   گرفته ایم";
                        }
                        if (Convert.ToDouble(retProduct.Rows[i]["damani"]) < Convert.ToDouble(retProduct.Rows[i]["pamani"]))
                        {
                            grid1["status", grid1.Rows.Count - 1].Value = (Convert.ToDouble(retProduct.Rows[i]["pamani"]) - Convert.ToDouble(retProduct.Rows[i]["damani"])).ToString() + "   داده ایم";
                        }
                    }
                }
                // The totals are summed from the grid rows, so they match exactly the products
                // shown. label6 and label7 get the damani quantity and amount, and label9 and
                // label8 get the pamani quantity and amount.
                double damanip = 0, damani = 0, pamani = 0, pamanip = 0;
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    damani = damani + Convert.ToDouble(grid1["damani", i].Value);
                    pamani = pamani + Convert.ToDouble(grid1["pamani", i].Value);
                    damanip = damanip + Convert.ToDouble(grid1["priced", i].Value);
                    pamanip = pamanip + Convert.ToDouble(grid1["pricep", i].Value);
                }
                label6.Text = Class1.money(damani.ToString());
                label7.Text = Class1.money(damanip.ToString());
                label9.Text = Class1.money(pamani.ToString());
                label8.Text = Class1.money(pamanip.ToString());

            }
            // The header count is set even when the cache is empty, giving "(0)". The total
            // labels, however, are only updated inside the branch above, so with an empty cache
            // they keep their previous values.
            grid1.Columns["product"].HeaderText = "کالا (" + grid1.Rows.Count.ToString() + ")";
            progressBar1.Visible = false;
        }
        /// <summary>
        /// Per-customer counterpart of Grid1_Refresh. It uses the same query, merge and display
        /// steps, but keys factor rows by factorHeader.customerPK and amaniAvaleDore rows by
        /// contactPK, all matched against retCustomer.customerPK.
        /// </summary>
        void Grid2_Refresh()
        {
            DataTable retPamani = new DataTable(), retDamani = new DataTable(), retPAmani = new DataTable(), retDAmani = new DataTable();
            MainAction Act = new MainAction();
            if (radioButton1.Checked || radioButton2.Checked)
            {
                // The product filter is applied here too, so per-customer totals count only the
                // selected products. As in the product view, grouping by quantity can return
                // several rows per customer, and the merge below adds them all together.
                retPamani = Act.PublicSelectThread("select factorHeader.customerpk,sum(quantity) as quantity,sum(totalPrice3) as price from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.factorType = 'pamani' and factorHeader.date >='" + calendar1.GetDate() + " 00:00:00' and factorHeader.date <='" + calendar2.GetDate() + " 23:59:59' and factorHeader.fpCode = " + PublicVars.fpCode.ToString() + productQry + contactsQry + " group by customerPK,quantity", PublicVars.publicConString);
                // amaniAvaleDore identifies the party through contactpk; the merge below compares
                // it with customerPK, so both keys must share the same values.
                retPAmani = Act.PublicSelectThread("select amaniAvaleDore.contactpk,quantity from amaniAvaleDore where status = 'pamani' and amaniAvaleDore.fpCode = " + PublicVars.fpCode.ToString() + productADQry + contactsADQry, PublicVars.publicConString);
            }
            if (radioButton1.Checked || radioButton3.Checked)
            {
                retDamani = Act.PublicSelectThread("select factorHeader.customerpk,sum(quantity) as quantity,sum(totalPrice3) as price from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.factorType = 'damani' and factorHeader.date >='" + calendar1.GetDate() + " 00:00:00' and factorHeader.date <='" + calendar2.GetDate() + " 23:59:59' and factorHeader.fpCode = " + PublicVars.fpCode.ToString() + productQry + contactsQry + " group by customerPK,quantity", PublicVars.publicConString);
                retDAmani = Act.PublicSelectThread("select amaniAvaleDore.contactpk,quantity from amaniAvaleDore where status = 'damani' and amaniAvaleDore.fpCode = " + PublicVars.fpCode.ToString() + productADQry + contactsADQry, PublicVars.publicConString);
            }
            // The accumulators are reset for the same reason as in Grid1_Refresh: cached customer
            // rows persist between refreshes.
            for (int i = 0; i < retCustomer.Rows.Count; i++)
            {
                retCustomer.Rows[i]["pamani"] = 0;
                retCustomer.Rows[i]["pricep"] = 0;
                retCustomer.Rows[i]["damani"] = 0;
                retCustomer.Rows[i]["priced"] = 0;
            }
            if (retPamani.Rows.Count > 0)
            {
                for (int i = 0; i < retPamani.Rows.Count; i++)
                {
                    for (int j = 0; j < retCustomer.Rows.Count; j++)
                    {
                        if (retCustomer.Rows[j]["customerPK"].ToString() == retPamani.Rows[i]["customerPK"].ToString())
                        {
                            retCustomer.Rows[j]["pamani"] = Convert.ToDouble(retCustomer.Rows[j]["pamani"]) + Convert.ToDouble(retPamani.Rows[i]["quantity"]);
                            retCustomer.Rows[j]["pricep"] = Convert.ToDouble(retCustomer.Rows[j]["pricep"]) + Convert.ToDouble(retPamani.Rows[i]["price"]);
                        }
                    }
                }
            }
            if (retPAmani.Rows.Count > 0)
            {
                for (int i = 0; i < retPAmani.Rows.Count; i++)
                {
                    for (int j = 0; j < retCustomer.Rows.Count; j++)
                    {
                        // The opening quantity is matched on contactPK and adds to pamani only;
                        // pricep gets 0 added.
                        if (retCustomer.Rows[j]["customerPK"].ToString() == retPAmani.Rows[i]["contactPK"].ToString())
                        {
                            retCustomer.Rows[j]["pamani"] = Convert.ToDouble(retCustomer.Rows[j]["pamani"]) + Convert.ToDouble(retPAmani.Rows[i]["quantity"]);
                            retCustomer.Rows[j]["pricep"] = Convert.ToDouble(retCustomer.Rows[j]["pricep"]) + 0;
                        }
                    }
                }
            }
            if (retDamani.Rows.Count > 0)
            {
                for (int i = 0; i < retDamani.Rows.Count; i++)
                {
                    for (int j = 0; j < retCustomer.Rows.Count; j++)
                    {
                        if (retCustomer.Rows[j]["customerPK"].ToString() == retDamani.Rows[i]["customerPK"].ToString())
                        {
                            retCustomer.Rows[j]["damani"] = Convert.ToDouble(retCustomer.Rows[j]["damani"]) + Convert.ToDouble(retDamani.Rows[i]["quantity"]);
                            retCustomer.Rows[j]["priced"] = Convert.ToDouble(retCustomer.Rows[j]["priced"]) + Convert.ToDouble(retDamani.Rows[i]["price"]);
                        }
                    }
                }
            }
            if (retDAmani.Rows.Count > 0)
            {
                for (int i = 0; i < retDAmani.Rows.Count; i++)
                {
                    for (int j = 0; j < retCustomer.Rows.Count; j++)
                    {
                        // Damani opening rows follow the same rule: the quantity is added and
                        // priced is unchanged.
                        if (retCustomer.Rows[j]["customerPK"].ToString() == retDAmani.Rows[i]["contactPK"].ToString())
                        {
                            retCustomer.Rows[j]["damani"] = Convert.ToDouble(retCustomer.Rows[j]["damani"]) + Convert.ToDouble(retDAmani.Rows[i]["quantity"]);
                            retCustomer.Rows[j]["priced"] = Convert.ToDouble(retCustomer.Rows[j]["priced"]) + 0;
                        }
                    }
                }
            }
            grid2.Rows.Clear();
            if (retCustomer.Rows.Count > 0)
            {
                progressBar1.Visible = true;
                progressBar1.Maximum = retCustomer.Rows.Count;
                for (int i = 0; i < retCustomer.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    // Customers whose two quantity totals both read "0" are not listed.
                    if (retCustomer.Rows[i]["damani"].ToString() != "0" || retCustomer.Rows[i]["pamani"].ToString() != "0")
                    {
                        grid2.Rows.Add();
                        // customerCode goes through Convert.ToInt64, so the cached value must
                        // convert to a whole number or this assignment throws.
                        grid2["code2", grid2.Rows.Count - 1].Value = Convert.ToInt64(retCustomer.Rows[i]["customerCode"]);
                        grid2["CustomerPK", grid2.Rows.Count - 1].Value = retCustomer.Rows[i]["customerPK"].ToString();
                        grid2["Customer2", grid2.Rows.Count - 1].Value = retCustomer.Rows[i]["customerName"].ToString();
                        grid2["damani2", grid2.Rows.Count - 1].Value = Convert.ToDouble(retCustomer.Rows[i]["damani"]);
                        grid2["pamani2", grid2.Rows.Count - 1].Value = Convert.ToDouble(retCustomer.Rows[i]["pamani"]);
                        grid2["pamanip2", grid2.Rows.Count - 1].Value = Convert.ToDouble(retCustomer.Rows[i]["pricep"]);
                        grid2["damanip2", grid2.Rows.Count - 1].Value = Convert.ToDouble(retCustomer.Rows[i]["priced"]);
                        // The same status rule as the product grid applies: the larger side
                        // decides the suffix, and equal totals leave status2 empty.
                        if (Convert.ToDouble(retCustomer.Rows[i]["damani"]) > Convert.ToDouble(retCustomer.Rows[i]["pamani"]))
                        {
                            grid2["status2", grid2.Rows.Count - 1].Value = (Convert.ToDouble(retCustomer.Rows[i]["damani"]) - Convert.ToDouble(retCustomer.Rows[i]["pamani"])).ToString() + "   گرفته ایم";
                        }
                        if (Convert.ToDouble(retCustomer.Rows[i]["damani"]) < Convert.ToDouble(retCustomer.Rows[i]["pamani"]))
                        {
                            grid2["status2", grid2.Rows.Count - 1].Value = (Convert.ToDouble(retCustomer.Rows[i]["pamani"]) - Convert.ToDouble(retCustomer.Rows[i]["damani"])).ToString() + "   داده ایم";
                        }
                    }
                }
                // The totals come from the visible grid2 rows. label23 and label22 show the damani
                // quantity and amount, and label20 and label19 the pamani quantity and amount;
                // they are left unchanged when retCustomer has no rows.
                double damanip = 0, damani = 0, pamani = 0, pamanip = 0;
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    damani = damani + Convert.ToDouble(grid2["damani2", i].Value);
                    pamani = pamani + Convert.ToDouble(grid2["pamani2", i].Value);
                    damanip = damanip + Convert.ToDouble(grid2["damanip2", i].Value);
                    pamanip = pamanip + Convert.ToDouble(grid2["pamanip2", i].Value);
                }
                label23.Text = Class1.money(damani.ToString());
                label22.Text = Class1.money(damanip.ToString());
                label20.Text = Class1.money(pamani.ToString());
                label19.Text = Class1.money(pamanip.ToString());

            }
            // The customer header shows the number of listed customers, and the progress bar is
            // hidden again once filling ends.
            grid2.Columns["customer2"].HeaderText = "مشتری (" + grid2.Rows.Count.ToString() + ")";
            progressBar1.Visible = false;
        }
    }
}
