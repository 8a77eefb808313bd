/*
 * Builds a read-only list of candidate unit prices for one product and passes the chosen one back
 * to whichever form opened it. The constructor stores the product, customer, source form name and
 * invoice date; on Load the grid is filled one row at a time from several database queries and
 * helper calls, and each row keeps its numeric price in the price cell's Tag and a formatted text
 * in its Value. Pressing Enter or double-clicking the grid calls Return, which reads the current
 * row's Tag, hands it to the caller chosen by sourceForm, and closes the form. Escape closes the
 * form without choosing a price.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Public
{
    public partial class PriceList1 : Form
    {
        /// <summary>
        /// Product whose prices are listed; it is concatenated into the WHERE clause of every
        /// product query and passed to the Class1 price helpers.
        /// </summary>
        long productPK;
        /// <summary>
        /// Customer whose own sales feed the customer-specific rows; the market-wide and purchase
        /// rows ignore it.
        /// </summary>
        long customerPK = 0;
        /// <summary>
        /// Compared in Return to decide which caller receives the chosen price.
        /// </summary>
        string sourceForm = string.Empty;
        string factorType;
        /// <summary>
        /// Invoice date passed to the two Class1 helpers at the end of Load.
        /// </summary>
        string factorDate;

        /// <summary>
        /// The fields are set before InitializeComponent, and Load only fires later, so every query
        /// sees them.
        /// </summary>
        public PriceList1(long productPK, long customerPK, string factorType, string sourceForm, string factorDate)
        {
            this.productPK = productPK;
            this.customerPK = customerPK;
            this.factorType = factorType;
            this.sourceForm = sourceForm;
            this.factorDate = factorDate;  

            InitializeComponent();
        }
        /// <summary>
        /// The first comparison lower-cases sourceForm, so any casing of khadamatfactor matches;
        /// MainForm and order must match exactly. When no name matches, nothing is written and the
        /// form stays open.
        /// </summary>
        void Return()
        {
            if (sourceForm.ToLower() == "khadamatfactor")
            {

                CyleNia.KhadamatFactor.uPrice = Convert.ToDouble(grid1["price", grid1.CurrentCell.RowIndex].Tag);
                this.Close();
            }
            if (sourceForm == "MainForm")
            {
                // Load always adds the zero row, so this count check passes whenever Load has run;
                // the form still closes when it fails.
                if (grid1.Rows.Count > 0)
                {
                    Selletra.MainFormFactor.uPrice = Convert.ToDouble(grid1["price", grid1.CurrentCell.RowIndex].Tag);

                }
                 
                this.Close();
            }
            if (sourceForm == "order")
            {
                if (grid1.Rows.Count > 0)
                {
                    // This caller is reached through a static instance and receives the price
                    // through a method call rather than a field.
                    WindowsFormsControlLibrary1.KF.Order._instance.PutUPrice(Convert.ToDouble(grid1["price", grid1.CurrentCell.RowIndex].Tag));

                }

                this.Close();
            }
        }
        /// <summary>
        /// Rows appear in this order, each only when its data exists: the zero row, market highest
        /// and lowest sale, last sale to this customer (only when a setting allows it), this
        /// customer's highest and lowest sale, last purchase, minimum sale price, last sale up to
        /// the invoice date, and the currency-based price. Row positions therefore vary and nothing
        /// may rely on an index.
        /// </summary>
        private void PriceList_Load(object sender, EventArgs e)
        {
            Class1 c = new Class1();            
            c.GridTemplate(grid1, "public");

            DataTable dt = new DataTable();

            // A first row with price 0 and an empty title gives the user a zero option and
            // guarantees the grid is never empty.
            grid1.Rows.Add();
            grid1["description", grid1.Rows.Count - 1].Value = "";
            grid1["price", grid1.Rows.Count - 1].Tag = 0;
            grid1["price", grid1.Rows.Count - 1].Value = "0";
            
            // Market-wide history: every line of this product in sale invoices of types foroosh,
            // cylenia or evbera within the current fpCode, for any customer.
            dt = Public.DBManagement.MainAction.PublicSelect("SELECT FactorBody.uniqPrice, FactorHeader.customerPK,factorHeader.date  FROM FactorBody INNER JOIN FactorHeader ON FactorBody.headerCode = FactorHeader.pk  WHERE (FactorBody.productPK = " + this.productPK + ") AND (FactorBody.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'cylenia' or FactorHeader.factorType = 'evbera') ");
            if (dt.Rows.Count < 1) { }
            else
            {
                double maxPrice = 0;
                // Local to this block; it holds only the winning row's customer for the name
                // lookup and leaves the field of the same name unchanged.
                long customerPK = 0;
                string date = string.Empty;
                foreach (DataRow d in dt.Rows)
                {
                    // Using >= lets later rows win ties, which decides the customer and date
                    // shown: for prices 100, 150, 150 the third row is reported.
                    if (Convert.ToDouble(d["uniqPrice"]) >= maxPrice)
                    {
                        maxPrice = Convert.ToDouble(d["uniqPrice"]);
                        customerPK = Convert.ToInt64(d["customerPK"]);
                        date = Convert.ToString(d["date"]);
                    }
                }

                grid1.Rows.Add();
                grid1["description", grid1.Rows.Count - 1].Value = "بالاترین قیمت فروش این کالا در بازار";
                grid1["price", grid1.Rows.Count - 1].Tag = maxPrice;
                grid1["price", grid1.Rows.Count - 1].Value = Class1.money(maxPrice.ToString()) + "  " + c.GetCustomerName(customerPK, PublicVars.publicConString) + " | " + date;

            }
             
            // The same query runs again, this time to find the lowest price.
            dt = Public.DBManagement.MainAction.PublicSelect("SELECT FactorBody.uniqPrice, FactorHeader.customerPK ,factorHeader.date FROM FactorBody INNER JOIN FactorHeader ON FactorBody.headerCode = FactorHeader.pk  WHERE (FactorBody.productPK = " + this.productPK + ") AND (FactorBody.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'cylenia' or FactorHeader.factorType = 'evbera') ");

            if (dt.Rows.Count < 1) { }
            else
            {
                // Starting value for the search; a row at or below it replaces it, so for prices
                // 80, 50, 50 the result is 50 from the third row.
                double minPrice = 999999999999;
                long customerPK = 0;
                string date = string.Empty;
                foreach (DataRow d in dt.Rows)
                {
                    if (Convert.ToDouble(d["uniqPrice"]) <= minPrice)
                    {
                        minPrice = Convert.ToDouble(d["uniqPrice"]);
                        customerPK = Convert.ToInt64(d["customerPK"]);
                        date = Convert.ToString(d["date"]);
                    }
                }

                grid1.Rows.Add();
                grid1["description", grid1.Rows.Count - 1].Value = "پائین ترین قیمت فروش این کالا در بازار";
                grid1["price", grid1.Rows.Count - 1].Tag = minPrice;
                grid1["price", grid1.Rows.Count - 1].Value = Class1.money(minPrice.ToString()) + "  " + c.GetCustomerName(customerPK, PublicVars.publicConString) + " | " + date;

            }

            DataTable dt0 = new DataTable();
            DataTable db = new DataTable();
            // The last-sale-to-this-customer row is shown only when lastPrice in the settings row
            // for this fpCode equals 1.
            db = Public.DBManagement.MainAction.PublicSelect("select lastPrice from settingSelleTra where fpCode = " + PublicVars.fpCode);
            if (db.Rows.Count < 1) { }
            else
            {
                if (Convert.ToInt16(db.Rows[0]["lastPrice"]) == 1)
                {
                    // Finds the latest date on which this customer was sold the product; the
                    // follow-up query then fetches a price from that date.
                    dt0 = Public.DBManagement.MainAction.PublicSelect("SELECT MAX(FactorHeader.date) AS date FROM factorHeader INNER JOIN FactorBody ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + this.productPK + ") AND (FactorHeader.customerPK = " + this.customerPK + ") AND (FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'cylenia' or FactorHeader.factorType = 'evbera') AND (FactorHeader.fpCode = " + PublicVars.fpCode + ")");
                    if (dt0.Rows.Count < 1) { }
                    else
                    {
                        DataTable dt1 = new DataTable();
                        // Only the first returned row is used, so when several lines share the
                        // latest date, which price appears depends on the database's row order.
                        dt1 = Public.DBManagement.MainAction.PublicSelect("SELECT FactorBody.uniqPrice,factorHeader.date FROM FactorBody INNER JOIN  FactorHeader ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + this.productPK + ") AND (FactorHeader.customerPK = " + this.customerPK + ") AND (FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'cylenia'  or FactorHeader.factorType = 'evbera') AND (FactorHeader.date = '" + dt0.Rows[0]["date"] + "') AND  (FactorBody.fpCode = " + PublicVars.fpCode + ")");

                        if (dt1.Rows.Count < 1) { }
                        else
                        {
                            grid1.Rows.Add();
                            grid1["description", grid1.Rows.Count - 1].Value = "آخرین فروش به این شخص";
                            // Stored as a string, unlike the double Tags of the other rows; Return
                            // converts it.
                            grid1["price", grid1.Rows.Count - 1].Tag = dt1.Rows[0]["uniqPrice"].ToString();
                            grid1["price", grid1.Rows.Count - 1].Value = Class1.money(dt1.Rows[0]["uniqPrice"].ToString()) + " | " + dt1.Rows[0]["date"].ToString();
                        }
                    }


                }
            }

            // Same history restricted to this customer, searched for its highest price with the
            // same tie rule as the market search.
            dt = Public.DBManagement.MainAction.PublicSelect("SELECT FactorBody.uniqPrice, FactorHeader.customerPK,factorHeader.date  FROM FactorBody INNER JOIN FactorHeader ON FactorBody.headerCode = FactorHeader.pk  WHERE (FactorBody.productPK = " + this.productPK + ") AND (factorHeader.customerPK = " + this.customerPK + ") and (FactorBody.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'foroosh'  or FactorHeader.factorType = 'evbera'  or FactorHeader.factorType = 'cylenia') ");

            if (dt.Rows.Count < 1) { }
            else
            {
                double maxPrice = 0;
                string date = string.Empty;
                foreach (DataRow d in dt.Rows)
                {
                    if (Convert.ToDouble(d["uniqPrice"]) >= maxPrice)
                    {
                        maxPrice = Convert.ToDouble(d["uniqPrice"]);
                        date = Convert.ToString(d["date"]);
                    }
                }

                grid1.Rows.Add();
                grid1["description", grid1.Rows.Count - 1].Value = "بالاترین فروش به این شخص";
                grid1["price", grid1.Rows.Count - 1].Tag = maxPrice;
                // The date shown comes from the row holding the maximum price.
                grid1["price", grid1.Rows.Count - 1].Value = Class1.money(maxPrice.ToString()) + " | " + date;

            }

            // Same customer-restricted query, searched for its lowest price.
            dt = Public.DBManagement.MainAction.PublicSelect("SELECT FactorBody.uniqPrice, FactorHeader.customerPK ,factorHeader.date FROM FactorBody INNER JOIN FactorHeader ON FactorBody.headerCode = FactorHeader.pk  WHERE (FactorBody.productPK = " + this.productPK + ") AND (factorHeader.customerPK = " + this.customerPK + ") and (FactorBody.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'foroosh'  or FactorHeader.factorType = 'evbera'  or FactorHeader.factorType = 'cylenia') ");

            if (dt.Rows.Count < 1) { }
            else
            {
                double minPrice = 999999999999;
                string date = string.Empty;
                foreach (DataRow d in dt.Rows)
                {
                    if (Convert.ToDouble(d["uniqPrice"]) <= minPrice)
                    {
                        minPrice = Convert.ToDouble(d["uniqPrice"]);
                        date = Convert.ToString(d["date"]);
                    }
                }

                grid1.Rows.Add();
                grid1["description", grid1.Rows.Count - 1].Value = "پائین ترین فروش به این شخص";
                grid1["price", grid1.Rows.Count - 1].Tag = minPrice;
                // As with the maximum, the date comes from the minimum-price row.
                grid1["price", grid1.Rows.Count - 1].Value = Class1.money(minPrice.ToString()) + " | " + date;

            }

            // Purchase side: latest date among kharid and avaledore invoices for this product in
            // the current fpCode, for any customer.
            dt0 = Public.DBManagement.MainAction.PublicSelect("SELECT MAX(FactorHeader.date) AS date FROM factorHeader INNER JOIN FactorBody ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + this.productPK + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'avaledore') AND (FactorHeader.fpCode = " + PublicVars.fpCode + ")");
            if (dt0.Rows.Count < 1) { }
            else
            {
                DataTable dt1 = new DataTable();
                // As with the customer's last sale, the first line found on that date supplies the
                // price and date.
                dt1 = Public.DBManagement.MainAction.PublicSelect("SELECT FactorBody.uniqPrice,factorHeader.date FROM FactorBody INNER JOIN  FactorHeader ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + this.productPK + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'avaledore' ) AND (FactorHeader.date = '" + dt0.Rows[0]["date"] + "') AND  (FactorBody.fpCode = " + PublicVars.fpCode + ")");

                if (dt1.Rows.Count < 1) { }
                else
                {
                    grid1.Rows.Add();
                    grid1["description", grid1.Rows.Count - 1].Value = "آخرین خرید";
                    grid1["price", grid1.Rows.Count - 1].Tag = dt1.Rows[0]["uniqPrice"].ToString();
                    grid1["price", grid1.Rows.Count - 1].Value = Class1.money(dt1.Rows[0]["uniqPrice"].ToString()) + " | " + dt1.Rows[0]["date"].ToString();
                }
            }

            // Rows from the helper calls are added only when the returned price is positive, so a
            // zero result adds nothing.
            double minSalePrice =c .GetProductMinForooshPrice(this.productPK, PublicVars.fpCode);
            if (minSalePrice > 0)
            {
                grid1.Rows.Add();
                grid1["description", grid1.Rows.Count - 1].Value = "حداقل قیمت فروش";
                grid1["price", grid1.Rows.Count - 1].Tag =minSalePrice ;
                grid1["price", grid1.Rows.Count - 1].Value = Class1.money(minSalePrice .ToString());
            }

            // The invoice date is passed so the helper can limit which sales count as the last
            // one.
            double lastForooshPrice =Class1.GetPriceLastForooshUntilDate (productPK,PublicVars.fpCode, this.factorDate);
            if (lastForooshPrice > 0)
            {
                grid1.Rows.Add();
                grid1["description", grid1.Rows.Count - 1].Value = "آخرین فروش تا تاریخ فاکتور";
                grid1["price", grid1.Rows.Count - 1].Tag = lastForooshPrice;
                grid1["price", grid1.Rows.Count - 1].Value = Class1.money(lastForooshPrice.ToString());
            }

            double lastForooshPriceByArz = Class1.GetProductForooshPriceByArz(productPK, this.factorDate );
            if (lastForooshPriceByArz > 0)
            {
                grid1.Rows.Add();
                grid1["description", grid1.Rows.Count - 1].Value = "بر اساس نرخ ارز";
                grid1["price", grid1.Rows.Count - 1].Tag = lastForooshPriceByArz;
                grid1["price", grid1.Rows.Count - 1].Value = Class1.money(lastForooshPriceByArz.ToString());
            }


            // Appends the current fpName and userName to the window title after the grid is
            // filled.
            this.Text += "-" + PublicVars.fpName+"-"+PublicVars.userName ;
        }  

        /// <summary>
        /// KeyPreview is on, so every key pressed anywhere on the form reaches here first and its
        /// code is forwarded to MainForm.CallHotWideKey before Escape is checked.
        /// </summary>
        private void PriceList_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm .CallHotWideKey (Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

        }

        /// <summary>
        /// Enter on a grid row picks its price; the form-level handler also sees this key because
        /// of KeyPreview.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Return();
            }
        }

        /// <summary>
        /// A double-click anywhere on the grid picks the current row, even when the click lands on
        /// a header.
        /// </summary>
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Return();
        }
    }
}
