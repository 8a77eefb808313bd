/*
 * Shows the invoice lines for one product that sit at its highest or lowest sale or purchase price
 * in the current fiscal period, and lets the user open any listed invoice. The constructor only
 * stores its arguments. Load puts the product name in the header label. Shown then picks one of
 * four query branches from the action string and fills the grid, including two hidden columns, pk
 * and factorType. Enter or a double-click on a row reads those two hidden cells back in GotoSource
 * and opens the matching editor as a modal dialog. Escape closes the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Reports
{
    public partial class FactorsList : Form
    {
        /// <summary>
        /// action must equal one of the four literals tested in FactorsList_Shown: "maxForoosh",
        /// "minForoosh", "maxKharid" or "minKharid". Any other value runs no query, so the grid
        /// stays empty and only the suffix is added to the title.
        /// </summary>
        string formCaption, action;
        /// <summary>
        /// Key of the product being reported on. It feeds the name lookup in FactorsList_Load and
        /// both queries of every branch in FactorsList_Shown.
        /// </summary>
        long productPK;
        /// <summary>
        /// Only stores the arguments. Nothing reads them until the Load and Shown events fire, so
        /// no query runs while the form is being constructed.
        /// </summary>
        public FactorsList(string formCaption,string action,long productPK)
        {
            this.formCaption = formCaption;
            this.productPK = productPK;
            this.action = action;
            InitializeComponent();
        }

        /// <summary>
        /// The designer sets KeyPreview, so this handler sees each key before the grid does. Every
        /// key code, Escape included, is passed to MainForm.MainForm.CallHotWideKey first, and only
        /// then is Escape checked to close the form.
        /// </summary>
        private void FactorsList_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        /// <summary>
        /// Opens the invoice on the current row in the editor that matches its stored factorType.
        /// 'cylenia' uses its own form, and the other four types share MainFormFactor with the type
        /// passed through. A row of any other type does nothing, and the dialog opens modally so
        /// this list waits until it closes.
        /// </summary>
        private void GotoSource()
        {
            // Returns when there is no current cell, as in an empty grid, or when the row's hidden
            // factorType cell holds null.
            if (grid1.CurrentCell == null || grid1["factorType", grid1.CurrentCell.RowIndex].Value == null)
            {
                return;
            }

            // Each test reads the type cell again. The literals are all different, so at most one
            // branch opens a form per call. The hidden pk cell is converted to a long with
            // Convert.ToInt64 and passed as the invoice key.
            if(grid1["factorType",grid1.CurrentCell.RowIndex].Value.ToString()=="foroosh")
            {
                Selletra.MainFormFactor f = new Selletra.MainFormFactor(Convert.ToInt64( grid1["pk", grid1.CurrentCell.RowIndex].Value), "foroosh");
                f.ShowDialog();
            }

            if (grid1["factorType", grid1.CurrentCell.RowIndex].Value.ToString() == "kharid")
            {
                Selletra.MainFormFactor f = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "kharid");
                f.ShowDialog();
            }

            if (grid1["factorType", grid1.CurrentCell.RowIndex].Value.ToString() == "bforoosh")
            {
                Selletra.MainFormFactor f = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "bforoosh");
                f.ShowDialog();
            }

            if (grid1["factorType", grid1.CurrentCell.RowIndex].Value.ToString() == "bkharid")
            {
                Selletra.MainFormFactor f = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "bkharid");
                f.ShowDialog();
            }

            if (grid1["factorType", grid1.CurrentCell.RowIndex].Value.ToString() == "cylenia")
            {
                // KhadamatFactor is built with the same pair of arguments as MainFormFactor: the
                // invoice key and the type string.
                CyleNia.KhadamatFactor f = new CyleNia.KhadamatFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "cylenia");
                f.ShowDialog();
            }
        }
        private void FactorsList_Load(object sender, EventArgs e)
        {
            // Load fires before Shown, so the product name is set before the grid queries run.
            label1.Text = Public.Class1.GetProductName(productPK);
        }

        /// <summary>
        /// Each branch first finds the extreme uniqPrice for the product in the current fiscal
        /// period, then lists every invoice line at that price. Sale views aggregate over 'foroosh'
        /// and 'cylenia', and purchase views over 'kharid' and 'bforoosh'.
        /// </summary>
        private void FactorsList_Shown(object sender, EventArgs e)
        {
            // One helper instance serves the customer-name lookups for every row of whichever
            // branch runs.
            Public.Class1 runSQL = new Public.Class1();
            // The four action tests are independent ifs, but the literals differ, so at most one
            // branch runs. Each branch sets the title first, so the title is already set even if a
            // query later throws into the empty catch.
            if (action=="maxForoosh")
            {
                this.Text = "بالاترین قیمت فروش";
                DataTable dtMax = new DataTable();
                try
                {
                    // The aggregate runs over the whole set, so it always returns one row; when no
                    // invoice matches, totalPrice is DBNull and the grid is left empty.
                    dtMax = Public.DBManagement.MainAction.PublicSelect("select max(uniqPrice) as totalPrice from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'cylenia') and productPK = " + productPK.ToString() + " and factorHeader.fpCode = "+Public.PublicVars.fpCode.ToString());
                    if (dtMax.Rows.Count >= 1 && dtMax.Rows[0]["totalPrice"] != DBNull.Value)
                    {
                        DataTable dtRecords = new DataTable();
                        // The second query matches uniqPrice exactly against the aggregate found
                        // above. It joins header to body, so it returns one row per invoice line,
                        // not per invoice. For example, if the maximum is 1500 and one invoice has
                        // two lines at 1500 while another has one, the grid gets three rows in
                        // date order, two of them with the same pk.
                        dtRecords = Public.DBManagement.MainAction.PublicSelect("select factorHeader.pk,factorHeader.date,factorHeader.customerPK,factorbody.uniqPrice,factorHeader.factorType from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode  where factorBody.productPK = " + productPK.ToString() + " and factorBody.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorBody.uniqPrice = " + dtMax.Rows[0]["totalPrice"]?.ToString() + " and (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'cylenia') order by date");
                        if (dtRecords.Rows.Count >= 1)
                        {
                            // Adds all rows at once and then fills them by index. The designer
                            // turns off AllowUserToAddRows, so there is no placeholder row, and
                            // Shown runs only once for this form. New rows therefore occupy
                            // indices 0 to Count-1.
                            grid1.Rows.Add(dtRecords.Rows.Count);
                            for (int i = 0; i < dtRecords.Rows.Count; i++)
                            {
                                // The hidden pk and factorType cells are the only values
                                // GotoSource reads to open the invoice, so every branch must fill
                                // both.
                                grid1["pk", i].Value = dtRecords.Rows[i]["pk"];
                                grid1["factorType", i].Value = dtRecords.Rows[i]["factorType"];
                                grid1["date", i].Value = dtRecords.Rows[i]["date"];
                                // One customer lookup per row; a DBNull customerPK leaves the
                                // customer cell blank.
                                grid1["customer", i].Value = dtRecords.Rows[i]["customerPK"] == DBNull.Value ? (object)null : runSQL.GetCustomerName(Convert.ToInt64(dtRecords.Rows[i]["customerPK"]), Public.PublicVars.publicConString);
                                grid1["price", i].Value = dtRecords.Rows[i]["uniqPrice"];
                            }
                        }
                    }

                }
                catch
                {

                }
            }

            // Mirrors the maxForoosh branch but uses min. It covers the same two sale types,
            // applies the same DBNull check when no line matches, and fills the grid the same way.
            if (action == "minForoosh")
            {
                this.Text = "پائین ترین قیمت فروش";
                DataTable dtMax = new DataTable();
                try
                {
                    // min also returns a single row over the whole set, with DBNull when the
                    // product has no sale lines in this period.
                    dtMax = Public.DBManagement.MainAction.PublicSelect("select min(uniqPrice) as totalPrice from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'cylenia') and productPK = " + productPK.ToString() + " and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (dtMax.Rows.Count >= 1 && dtMax.Rows[0]["totalPrice"] != DBNull.Value)
                    {
                        DataTable dtRecords = new DataTable();
                        dtRecords = Public.DBManagement.MainAction.PublicSelect("select factorHeader.pk,factorHeader.date,factorHeader.customerPK,factorbody.uniqPrice,factorHeader.factorType from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode  where factorBody.productPK = " + productPK.ToString() + " and factorBody.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorBody.uniqPrice = " + dtMax.Rows[0]["totalPrice"]?.ToString() + " and (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'cylenia')  order by date");
                        if (dtRecords.Rows.Count >= 1)
                        {
                            grid1.Rows.Add(dtRecords.Rows.Count);
                            for (int i = 0; i < dtRecords.Rows.Count; i++)
                            {
                                grid1["pk", i].Value = dtRecords.Rows[i]["pk"];
                                grid1["factorType", i].Value = dtRecords.Rows[i]["factorType"];
                                grid1["date", i].Value = dtRecords.Rows[i]["date"];
                                grid1["customer", i].Value = dtRecords.Rows[i]["customerPK"] == DBNull.Value ? (object)null : runSQL.GetCustomerName(Convert.ToInt64(dtRecords.Rows[i]["customerPK"]), Public.PublicVars.publicConString);
                                grid1["price", i].Value = dtRecords.Rows[i]["uniqPrice"];
                            }
                        }
                    }

                }
                catch
                {

                }
            }

            // Purchase counterpart of the sale branches. The type filter must be the same in the
            // aggregate query and the record query; otherwise the exact price match could list
            // lines from another type, or none at all.
            if (action == "maxKharid")
            {
                this.Text = "بالاترین قیمت خرید";
                DataTable dtMax = new DataTable();
                try
                {
                    dtMax = Public.DBManagement.MainAction.PublicSelect("select max(uniqPrice) as totalPrice from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where (factorHeader.factorType = 'kharid' or factorHeader.factorType = 'bforoosh') and productPK = " + productPK.ToString() + " and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (dtMax.Rows.Count >= 1 && dtMax.Rows[0]["totalPrice"] != DBNull.Value)
                    {
                        DataTable dtRecords = new DataTable();
                        dtRecords = Public.DBManagement.MainAction.PublicSelect("select factorHeader.pk,factorHeader.date,factorHeader.customerPK,factorbody.uniqPrice,factorHeader.factorType from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode  where factorBody.productPK = " + productPK.ToString() + " and factorBody.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorBody.uniqPrice = " + dtMax.Rows[0]["totalPrice"]?.ToString() + " and (factorHeader.factorType = 'kharid' or factorHeader.factorType = 'bforoosh')  order by date");
                        if (dtRecords.Rows.Count >= 1)
                        {
                            grid1.Rows.Add(dtRecords.Rows.Count);
                            for (int i = 0; i < dtRecords.Rows.Count; i++)
                            {
                                grid1["pk", i].Value = dtRecords.Rows[i]["pk"];
                                grid1["date", i].Value = dtRecords.Rows[i]["date"];
                                // The filling order of the cells doesn't matter. Each cell is
                                // addressed by column name and row index.
                                grid1["factorType", i].Value = dtRecords.Rows[i]["factorType"];
                                grid1["customer", i].Value = dtRecords.Rows[i]["customerPK"] == DBNull.Value ? (object)null : runSQL.GetCustomerName(Convert.ToInt64(dtRecords.Rows[i]["customerPK"]), Public.PublicVars.publicConString);
                                grid1["price", i].Value = dtRecords.Rows[i]["uniqPrice"];
                            }
                        }
                    }

                }
                catch
                {

                }
            }
            // Lowest purchase price. This is the same two-step flow as maxKharid with min in place
            // of max.
            if (action == "minKharid")
            {
                this.Text = "پائین ترین قیمت خرید";
                DataTable dtMax = new DataTable();
                try
                {
                    dtMax = Public.DBManagement.MainAction.PublicSelect("select min(uniqPrice) as totalPrice from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where (factorHeader.factorType = 'kharid' or factorHeader.factorType = 'bforoosh') and productPK = " + productPK.ToString() + " and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (dtMax.Rows.Count >= 1 && dtMax.Rows[0]["totalPrice"] != DBNull.Value)
                    {
                        DataTable dtRecords = new DataTable();
                        // The price in this query comes from the min result above, turned into
                        // text and placed into the where clause as a number.
                        dtRecords = Public.DBManagement.MainAction.PublicSelect("select factorHeader.pk,factorHeader.date,factorHeader.customerPK,factorbody.uniqPrice,factorHeader.factorType from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode  where factorBody.productPK = " + productPK.ToString() + " and factorBody.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorBody.uniqPrice = " + dtMax.Rows[0]["totalPrice"]?.ToString() + " and (factorHeader.factorType = 'kharid' or factorHeader.factorType = 'bforoosh')  order by date");
                        if (dtRecords.Rows.Count >= 1)
                        {
                            grid1.Rows.Add(dtRecords.Rows.Count);
                            for (int i = 0; i < dtRecords.Rows.Count; i++)
                            {
                                grid1["pk", i].Value = dtRecords.Rows[i]["pk"];
                                grid1["date", i].Value = dtRecords.Rows[i]["date"];
                                grid1["factorType", i].Value = dtRecords.Rows[i]["factorType"];
                                // If customerPK is DBNull, the cell is set to null and left blank
                                // instead of calling GetCustomerName.
                                grid1["customer", i].Value = dtRecords.Rows[i]["customerPK"] == DBNull.Value ? (object)null : runSQL.GetCustomerName(Convert.ToInt64(dtRecords.Rows[i]["customerPK"]), Public.PublicVars.publicConString);
                                grid1["price", i].Value = dtRecords.Rows[i]["uniqPrice"];
                            }
                        }
                    }

                }
                catch
                {

                }
            }
            // Runs after every branch, and also when no branch matched. In that case the
            // designer's title "FactorsList" is the one that receives the fiscal period and user
            // name suffix, giving "FactorsList-<fpName>-<userName>".
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
        }

        /// <summary>
        /// The form-level KeyDown has already passed this key to the global hot-key handler. Here
        /// Enter opens the invoice on the current row.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            {
                GotoSource();
            }
        }

        /// <summary>
        /// GotoSource acts on the grid's current cell, not on the clicked point. With full-row
        /// selection, a click on a row makes that row current before the double-click fires.
        /// </summary>
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GotoSource();
        }
    }
}
