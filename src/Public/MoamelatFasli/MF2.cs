/*
 * Shows sales data in five tabbed grids and builds a per-customer summary from the rows already
 * loaded into grid1. The constructor stores a date range, a product name and a product type code
 * before the designer controls are built. Grid2_Refresh groups grid1 rows by customer code and
 * sums each customer's price. It adds a value-added amount taken from two percentages in the
 * setting table, then fills grid2 and two total labels. Two helper queries return the product type
 * code of the first line of a sale factor or a purchase factor, or 0 when the factor has no lines.
 */
using Public.DBManagement;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Public.MoamelatFasli
{
    public partial class MF2 : Form
    {
        /// <summary>
        /// Designer-created containers follow. Each tab holds a toolbar panel and a grid panel, and
        /// grid1 to grid5 hold the data.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar progressBar1;
        private ToolStrip toolStrip1;
        /// <summary>
        /// Source grid for Grid2_Refresh. Its rows must carry a customerCode cell value and a price
        /// cell whose Tag holds the numeric amount.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton5;
        private ToolStripStatusLabel label1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton8;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private ToolStrip toolStrip3;
        private ToolStripButton toolStripButton9;
        private ToolStripSeparator toolStripSeparator3;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private ToolStripButton toolStripButton10;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private Label label3;
        private Label label2;
        private ToolStripButton toolStripButton11;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripButton12;
        private ToolStripButton toolStripButton13;
        private ToolStripTextBox textBox1;
        private ToolStripSeparator toolStripButton14;
        private ToolStripButton toolStripButton15;
        /// <summary>
        /// Column set for the detail grid. Grid2_Refresh looks up the customerCode and price
        /// columns by these names, so renaming them breaks the summary.
        /// </summary>
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn shenaseh;
        private DataGridViewTextBoxColumn bargasht;
        private DataGridViewTextBoxColumn factorNo;
        private DataGridViewTextBoxColumn factorDate;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn customerCode;
        private DataGridViewTextBoxColumn buyerFamily;
        private DataGridViewTextBoxColumn address;
        private DataGridViewTextBoxColumn buyerName;
        private DataGridViewTextBoxColumn maliat;
        private DataGridViewTextBoxColumn avarez;
        private DataGridViewTextBoxColumn avarezSayer;
        private DataGridViewTextBoxColumn maliatMaksoore;
        private DataGridViewTextBoxColumn takhfifPrice;
        private DataGridViewTextBoxColumn customerType;
        private DataGridViewTextBoxColumn postalCode;
        private DataGridViewTextBoxColumn telPishNo;
        private DataGridViewTextBoxColumn tel;
        private DataGridViewTextBoxColumn eqtesadiCode;
        private DataGridViewTextBoxColumn melliCode;
        private DataGridViewTextBoxColumn buyerType;
        private DataGridViewTextBoxColumn ostanCode;
        private DataGridViewTextBoxColumn cityCode;
        private DataGridViewTextBoxColumn arzType;
        private DataGridViewTextBoxColumn arzPrice;
        private DataGridViewTextBoxColumn afArzi;
        private DataGridViewTextBoxColumn avarezArzi;
        private DataGridViewTextBoxColumn avarezArziSayer;
        private DataGridViewTextBoxColumn takhfifArzi;
        private DataGridViewTextBoxColumn nerkhBarabariArz;
        private DataGridViewTextBoxColumn nerkhBarabariArzTakhfif;
        private DataGridViewTextBoxColumn sanadNo;
        private DataGridViewTextBoxColumn sanadDate;
        private DataGridViewTextBoxColumn sarJam;
        private DataGridViewTextBoxColumn productType;
        private DataGridViewTextBoxColumn moadelRialiPrice;
        private DataGridViewTextBoxColumn moadelRialiPriceTakhfif;
        private DataGridViewTextBoxColumn moamelehWithHaqolamalKar;
        private DataGridViewTextBoxColumn nerkhBarabariArzMaliatAF;
        private DataGridViewTextBoxColumn nerkhBarabariArzAvarezAF;
        private DataGridViewTextBoxColumn nerkhBarabariArzSayerAvarez;
        private DataGridViewTextBoxColumn moadelRialiMaliatAF;
        private DataGridViewTextBoxColumn moadelRialiAvarezAF;
        private DataGridViewTextBoxColumn moadelRialiSayerAvarez;
        private DataGridViewTextBoxColumn ersalShodeh;
        private DataGridViewTextBoxColumn pk;
        /// <summary>
        /// The four summary columns grid2 is filled through: customer code, customer name, summed
        /// price and the value-added amount.
        /// </summary>
        private DataGridViewTextBoxColumn customerCode2;
        private DataGridViewTextBoxColumn name2;
        private DataGridViewTextBoxColumn price2;
        private DataGridViewTextBoxColumn afPrice2;
        private DataGridViewTextBoxColumn pk2;
        private Label label4;
        private Label label5;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private ToolStrip toolStrip4;
        private ToolStripButton toolStripButton16;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton17;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton18;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton19;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton20;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButton21;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.PanelEx panelEx14;
        private DevComponents.DotNetBar.PanelEx panelEx13;
        private ToolStrip toolStrip5;
        private ToolStripButton toolStripButton22;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton toolStripButton23;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton toolStripButton24;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton toolStripButton25;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton toolStripButton26;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton toolStripButton27;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid4;
        /// <summary>
        /// Further column sets repeat the same fields with the suffixes 3, 4 and 5, one set per
        /// extra grid.
        /// </summary>
        private DataGridViewTextBoxColumn name3;
        private DataGridViewTextBoxColumn shenaseh3;
        private DataGridViewTextBoxColumn bargasht3;
        private DataGridViewTextBoxColumn factorNo3;
        private DataGridViewTextBoxColumn factorDate3;
        private DataGridViewTextBoxColumn price3;
        private DataGridViewTextBoxColumn customerCode3;
        private DataGridViewTextBoxColumn buyerFamily3;
        private DataGridViewTextBoxColumn address3;
        private DataGridViewTextBoxColumn buyerName3;
        private DataGridViewTextBoxColumn maliat3;
        private DataGridViewTextBoxColumn avarez3;
        private DataGridViewTextBoxColumn avarezSayer3;
        private DataGridViewTextBoxColumn maliatMaksoore3;
        private DataGridViewTextBoxColumn takhfifPrice3;
        private DataGridViewTextBoxColumn customerType3;
        private DataGridViewTextBoxColumn postalCode3;
        private DataGridViewTextBoxColumn telPishNo3;
        private DataGridViewTextBoxColumn tel3;
        private DataGridViewTextBoxColumn eqtesadiCode3;
        private DataGridViewTextBoxColumn melliCode3;
        private DataGridViewTextBoxColumn buyerType3;
        private DataGridViewTextBoxColumn ostanCode3;
        private DataGridViewTextBoxColumn cityCode3;
        private DataGridViewTextBoxColumn arzType3;
        private DataGridViewTextBoxColumn arzPrice3;
        private DataGridViewTextBoxColumn afArzi3;
        private DataGridViewTextBoxColumn avarezArzi3;
        private DataGridViewTextBoxColumn avarezArziSayer3;
        private DataGridViewTextBoxColumn takhfifArzi3;
        private DataGridViewTextBoxColumn nerkhBarabariArz3;
        private DataGridViewTextBoxColumn nerkhBarabariArzTakhfif3;
        private DataGridViewTextBoxColumn sanadNo3;
        private DataGridViewTextBoxColumn sanadDate3;
        private DataGridViewTextBoxColumn sarjam3;
        private DataGridViewTextBoxColumn productType3;
        private DataGridViewTextBoxColumn moadelRialiPrice3;
        private DataGridViewTextBoxColumn moadelRialiPriceTakhfif3;
        private DataGridViewTextBoxColumn moamelehwithHaqolamalKar3;
        private DataGridViewTextBoxColumn nerkhBarabariArzMaliatAF3;
        private DataGridViewTextBoxColumn nerkhBarabariArzAvarezAF3;
        private DataGridViewTextBoxColumn nerkhBarabariArzSayerAF3;
        private DataGridViewTextBoxColumn MoadelRialiMaliatAF3;
        private DataGridViewTextBoxColumn MoadelRialiAvarezAF3;
        private DataGridViewTextBoxColumn MoadelRialiSayerAvarez3;
        private DataGridViewTextBoxColumn ersalShodeh3;
        private DataGridViewTextBoxColumn pk3;
        private DataGridViewTextBoxColumn name4;
        private DataGridViewTextBoxColumn shenaseh4;
        private DataGridViewTextBoxColumn bargasht4;
        private DataGridViewTextBoxColumn factorNo4;
        private DataGridViewTextBoxColumn factorDate4;
        private DataGridViewTextBoxColumn price4;
        private DataGridViewTextBoxColumn customerCode4;
        private DataGridViewTextBoxColumn buyerFamily4;
        private DataGridViewTextBoxColumn address4;
        private DataGridViewTextBoxColumn buyerName4;
        private DataGridViewTextBoxColumn maliat4;
        private DataGridViewTextBoxColumn avarez4;
        private DataGridViewTextBoxColumn avarezSayer4;
        private DataGridViewTextBoxColumn maliatMaksoore4;
        private DataGridViewTextBoxColumn takhfifPrice4;
        private DataGridViewTextBoxColumn customerType4;
        private DataGridViewTextBoxColumn postalCode4;
        private DataGridViewTextBoxColumn telPishNo4;
        private DataGridViewTextBoxColumn tel4;
        private DataGridViewTextBoxColumn eqtesadiCode4;
        private DataGridViewTextBoxColumn melliCode4;
        private DataGridViewTextBoxColumn buyerType4;
        private DataGridViewTextBoxColumn ostanCode4;
        private DataGridViewTextBoxColumn cityCode4;
        private DataGridViewTextBoxColumn arzType4;
        private DataGridViewTextBoxColumn arzPrice4;
        private DataGridViewTextBoxColumn afArzi4;
        private DataGridViewTextBoxColumn avarezArzi4;
        private DataGridViewTextBoxColumn avarezArziSayer4;
        private DataGridViewTextBoxColumn takhfifArzi4;
        private DataGridViewTextBoxColumn nerkhBarabariArz4;
        private DataGridViewTextBoxColumn nerkhBarabariArzTakhfif4;
        private DataGridViewTextBoxColumn sanadNo4;
        private DataGridViewTextBoxColumn sanadDate4;
        private DataGridViewTextBoxColumn sarjam4;
        private DataGridViewTextBoxColumn productType4;
        private DataGridViewTextBoxColumn moadelRialiPrice4;
        private DataGridViewTextBoxColumn moadelRialiPriceTakhfif4;
        private DataGridViewTextBoxColumn moamelehwithHaqolamalKar4;
        private DataGridViewTextBoxColumn nerkhBarabariArzMaliatAF4;
        private DataGridViewTextBoxColumn nerkhBarabariArzAvarezAF4;
        private DataGridViewTextBoxColumn nerkhBarabariArzSayerAF4;
        private DataGridViewTextBoxColumn MoadelRialiMaliatAF4;
        private DataGridViewTextBoxColumn MoadelRialiAvarezAF4;
        private DataGridViewTextBoxColumn MoadelRialiSayerAvarez4;
        private DataGridViewTextBoxColumn ersalShodeh4;
        private DataGridViewTextBoxColumn pk4;
        private DevComponents.DotNetBar.PanelEx panelEx16;
        private DevComponents.DotNetBar.PanelEx panelEx15;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid5;
        private ToolStrip toolStrip6;
        private ToolStripButton toolStripButton28;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton toolStripButton29;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripButton toolStripButton30;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton toolStripButton31;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripButton toolStripButton32;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripButton toolStripButton33;
        private DataGridViewTextBoxColumn name5;
        private DataGridViewTextBoxColumn shenaseh5;
        private DataGridViewTextBoxColumn bargasht5;
        private DataGridViewTextBoxColumn factorNo5;
        private DataGridViewTextBoxColumn factorDate5;
        private DataGridViewTextBoxColumn price5;
        private DataGridViewTextBoxColumn customerCode5;
        private DataGridViewTextBoxColumn buyerFamily5;
        private DataGridViewTextBoxColumn address5;
        private DataGridViewTextBoxColumn buyerName5;
        private DataGridViewTextBoxColumn maliat5;
        private DataGridViewTextBoxColumn avarez5;
        private DataGridViewTextBoxColumn avarezSayer5;
        private DataGridViewTextBoxColumn maliatMaksoore5;
        private DataGridViewTextBoxColumn takhfifPrice5;
        private DataGridViewTextBoxColumn customerType5;
        private DataGridViewTextBoxColumn postalCode5;
        private DataGridViewTextBoxColumn telPishNo5;
        private DataGridViewTextBoxColumn tel5;
        private DataGridViewTextBoxColumn eqtesadiCode5;
        private DataGridViewTextBoxColumn melliCode5;
        private DataGridViewTextBoxColumn buyerType5;
        private DataGridViewTextBoxColumn ostanCode5;
        private DataGridViewTextBoxColumn cityCode5;
        private DataGridViewTextBoxColumn arzType5;
        private DataGridViewTextBoxColumn arzPrice5;
        private DataGridViewTextBoxColumn afArzi5;
        private DataGridViewTextBoxColumn avarezArzi5;
        private DataGridViewTextBoxColumn avarezArziSayer5;
        private DataGridViewTextBoxColumn takhfifArzi5;
        private DataGridViewTextBoxColumn nerkhBarabariArz5;
        private DataGridViewTextBoxColumn nerkhBarabariArzTakhfif5;
        private DataGridViewTextBoxColumn sanadNo5;
        private DataGridViewTextBoxColumn sanadDate5;
        private DataGridViewTextBoxColumn sarjam5;
        private DataGridViewTextBoxColumn productType5;
        private DataGridViewTextBoxColumn moadelRialiPrice5;
        private DataGridViewTextBoxColumn moadelRialiPriceTakhfif5;
        private DataGridViewTextBoxColumn moamelehwithHaqolamalKar5;
        private DataGridViewTextBoxColumn nerkhBarabariArzMaliatAF5;
        private DataGridViewTextBoxColumn nerkhBarabariArzAvarezAF5;
        private DataGridViewTextBoxColumn nerkhBarabariArzSayerAF5;
        private DataGridViewTextBoxColumn MoadelRialiMaliatAF5;
        private DataGridViewTextBoxColumn MoadelRialiAvarezAF5;
        private DataGridViewTextBoxColumn MoadelRialiSayerAvarez5;
        private DataGridViewTextBoxColumn ersalShodeh5;
        private DataGridViewTextBoxColumn pk5;

        /// <summary>
        /// Range bounds kept as strings, exactly as the caller passed them. No parsing or checking
        /// happens here.
        /// </summary>
        private string date1 = string.Empty;
        private string date2 = string.Empty;
        /// <summary>
        /// productName and productName1 both get the same constructor argument, so they start out
        /// equal.
        /// </summary>
        private string productName = string.Empty;
        private string productName1 = string.Empty;
        /// <summary>
        /// Defaults to 0 until the constructor overwrites it. The helper queries also use 0 as
        /// their "no line found" result.
        /// </summary>
        private long productTypeCode = 0;
        /// <summary>
        /// Designer component container. It stays null unless InitializeComponent creates
        /// components that need it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Arguments are copied into fields before InitializeComponent runs, so they are already
        /// set while the controls are being built.
        /// </summary>
        public MF2(string date1, string date2, string productName, long productTypeCode)
        {
            this.date1 = date1;
            this.date2 = date2;
            this.productName = productName;
            this.productName1 = productName;
            this.productTypeCode = productTypeCode;
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds grid2 from whatever grid1 holds when it is called, with one row per distinct
        /// customer code. The value-added column is the customer's price times the sum of the two
        /// setting percentages over 100. label3 and label4 receive the column totals. grid1 must be
        /// filled before this runs, or the summary comes out empty and both labels show a formatted
        /// zero.
        /// </summary>
        private void Grid2_Refresh()
        {
            // Needed only for the instance call GetCustomerName, which runs once per distinct
            // customer.
            Class1 cls = new Class1();
            // Stays 0 when the setting table has no rows. The value-added branch below then writes
            // 0 for every customer.
            double firstPercent = 0;
            DataTable dtSetting = new DataTable();
            // Only the first returned row of setting is read, even if the table holds several.
            dtSetting = MainAction.PublicSelect("select ArzesheAfzoodehMaliatPercent,ArzesheAfzoodehAvarezPercent from setting");
            if (dtSetting.Rows.Count > 0)
                firstPercent = Convert.ToDouble(dtSetting.Rows[0]["ArzesheAfzoodehMaliatPercent"]) + Convert.ToDouble(dtSetting.Rows[0]["ArzesheAfzoodehAvarezPercent"]);
            DataTable dt1 = new DataTable();
            // Temporary one-column table used to collect the customer code of every grid1 row,
            // duplicates included.
            dt1.Columns.Add("customerCode", typeof(Int64));
            // Cleared before the rebuild, so repeated calls replace the summary instead of
            // appending to it.
            grid2.Rows.Clear();
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataRow r1 = dt1.NewRow();
                // Each code goes into an Int64 column. A grid1 cell value that cannot convert to
                // Int64 fails when the row is assigned.
                r1["customerCode"] = grid1["customerCode", i].Value;
                dt1.Rows.Add(r1);
            }
            // ToTable with distinct=true keeps one row per customer code. For example, grid1 codes
            // 5, 7, 5 reduce to 5 and 7.
            dt1 = dt1.DefaultView.ToTable(true, new[] { "customerCode" });
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("customerCode", typeof(Int64));
            dt2.Columns.Add("customerName", typeof(string));
            dt2.Columns.Add("price", typeof(Int64));
            dt2.Columns.Add("afPrice", typeof(Int64));
            Int64 price = 0;
            Int64 price2 = 0;
            // With no distinct codes the progress bar stays untouched and dt2 stays empty.
            if (dt1.Rows.Count > 0)
            {
                progressBar1.Visible = true;
                // Maximum equals the customer count, while Value runs from 0 to count-1 below, so
                // the bar stops one step short of full before it is hidden.
                progressBar1.Maximum = dt1.Rows.Count;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    // Running price total for the current customer, reset for each distinct code.
                    Int64 priceTemp = 0;
                    // Scans every grid1 row for every distinct customer, so the work grows with
                    // customers times rows.
                    for (int j = 0; j < grid1.Rows.Count; j++)
                    {
                        // Codes are compared as strings. The grid cell value and the table value
                        // must therefore render to the same text to match.
                        if (grid1["customerCode", j].Value.ToString() == dt1.Rows[i]["customerCode"].ToString())
                        {
                            // The Tag is summed, not the displayed Value. Convert.ToInt64 of a
                            // null Tag yields 0, so a row without a Tag adds nothing.
                            priceTemp += Convert.ToInt64(grid1["price", j].Tag);
                        }
                    }
                    DataRow r2 = dt2.NewRow();
                    r2["customerCode"] = dt1.Rows[i]["customerCode"];
                    // Looks up the display name through Class1 with the shared connection string,
                    // one database lookup per customer.
                    r2["customerName"] = cls.GetCustomerName(Convert.ToInt64(dt1.Rows[i]["customerCode"]), PublicVars.publicConString);
                    r2["price"] = priceTemp;
                    if (firstPercent > 0)
                        r2["afPrice"] = priceTemp * firstPercent / 100;
                    else
                        r2["afPrice"] = 0;
                    dt2.Rows.Add(r2);
                }
            }
            // Adds all rows in one call and fills them by index afterwards. The guard is needed
            // because DataGridView.Rows.Add with a count below 1 throws.
            if (dt2.Rows.Count > 0)
                grid2.Rows.Add(dt2.Rows.Count);
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                // Relies on grid2 having exactly dt2.Rows.Count rows, which holds because the grid
                // was cleared and then sized from dt2.
                grid2["customerCode2", i].Value = dt2.Rows[i]["customerCode"];
                grid2["name2", i].Value = dt2.Rows[i]["customerName"];
                // Class1.money formats the amount for display. The numeric totals below are taken
                // from dt2, not from these formatted strings.
                grid2["price2", i].Value = Class1.money(dt2.Rows[i]["price"].ToString());
                grid2["afPrice2", i].Value = Class1.money(dt2.Rows[i]["afPrice"].ToString());
                // Grand totals are accumulated from dt2 in the same pass that fills the grid.
                price += Convert.ToInt64(dt2.Rows[i]["price"]);
                price2 += Convert.ToInt64(dt2.Rows[i]["afPrice"]);
            }
            // label3 shows the total price and label4 the total value-added amount. Both show a
            // formatted zero when dt2 is empty.
            label3.Text = Class1.money(price.ToString());
            label4.Text = Class1.money(price2.ToString());
            // Hidden again after the loops, including the case where the bar was never shown.
            progressBar1.Visible = false;
        }

        /// <summary>
        /// Load handler with an empty body. Opening the form does not fill any grid by itself.
        /// </summary>
        private void MF2_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Joins the factor body lines to products for one header and returns mfProductTypeCode
        /// from the first row returned, or 0 when the factor has no lines. There is no ORDER BY, so
        /// with several lines the row the database happens to return first decides the result.
        /// </summary>
        private long GetFirstForooshProductTypeCode(long factorForooshPK)
        {
            DataTable dt = new DataTable();
            // The key is appended as text. Because the parameter is a long, only a number can
            // reach the SQL string.
            dt = MainAction.PublicSelect("select products.mfProductTypeCode from factorBody inner join products on products.pk = factorBody.productPK where factorBody.headerCode = " + factorForooshPK.ToString());
            if (dt.Rows.Count > 0)
                return Convert.ToInt64(dt.Rows[0]["mfProductTypeCode"]);
            else
                return 0;
        }

        /// <summary>
        /// Same pattern for purchase data. factorForooshCode is matched against ftrOdrFactorCode in
        /// buyFactorOrders, and the function returns productTypeCode from the first joined
        /// productIdentification row, or 0 when nothing matches.
        /// </summary>
        private long GetFirstKharidProductTypeCode(long factorForooshCode)
        {
            DataTable dt = new DataTable();
            // Order lines are linked to their identification rows through the product code. An
            // order line with no matching identification row is dropped by the inner join and
            // cannot supply the result.
            dt = MainAction.PublicSelect("select productIdentification.productTypeCode from buyFactorOrders inner join productIdentification on productIdentification.prdIdfProductCode = buyFactorOrders.ftrOdrProductCode where ftrOdrFactorCode = " + factorForooshCode.ToString());
            if (dt.Rows.Count > 0)
                return Convert.ToInt64(dt.Rows[0]["productTypeCode"]);
            else
                return 0;
        }
    }
}
