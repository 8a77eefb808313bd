/*
 * Builds a summary grid of balances for the fiscal code in PublicVars.fpCode and totals it into
 * the labels under the grid. Each load or recalculation clears grid1 and then asks a fixed series
 * of source methods to append rows, each with an amount in either the bedehkar or the bestankar
 * column. The period string given to the constructor decides, in every source method, whether
 * values are read from stored opening-balance (avaledore) columns and tables or computed through
 * Class1 helpers. Every row keeps its numeric amount in the cell Tag and display text in the cell
 * Value, and both the totals and the printed report read the Tags. The two cheque methods must run
 * before the debtor and creditor methods, because those subtract the cheque totals the cheque
 * methods leave in fields.
 */
using Public;
using Public.DBManagement;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Reports
{
    public class Sarmayeh : Form
    {
        /// <summary>
        /// "avaledore" selects the opening-balance branch in every source method; any other value,
        /// including null, selects the computed branch.
        /// </summary>
        private string period;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton1;
        /// <summary>
        /// Rows are added only in code. Each amount cell's Tag holds the number that the totals and
        /// the report use, and its Value holds only the text shown.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Shown only while the computed stock loop runs in MojoodiKalaAvaleDore.
        /// </summary>
        private ToolStripProgressBar ProgressBar1;
        private Label label1;
        /// <summary>
        /// label2 and label3 keep their running sums as doubles in Tag, and show the formatted text
        /// in Text.
        /// </summary>
        private Label label2;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Holds label2's total minus label3's total, both as Tag number and as Text. The print
        /// handler copies this Text into the report.
        /// </summary>
        private Label label5;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton4;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn bedehkar;
        private DataGridViewTextBoxColumn bestankar;
        /// <summary>
        /// Set by ChequeUSAvaleDore and subtracted in BestankaranAvaleDore. GetInfo resets it to 0,
        /// so it stays 0 when no paid-cheque sum is found.
        /// </summary>
        private double totalChequeUS = 0;
        /// <summary>
        /// Set by ChequeCustomerAvaleDore and subtracted in BedehkaranAvaleDore. It is reset to 0
        /// at the start of each GetInfo run.
        /// </summary>
        private double totalChequeCustomer = 0;
        /// <summary>
        /// Disposed in Dispose when not null. InitializeComponent never assigns it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The period must be stored before the form is shown, because GetInfo reads it on the
        /// Shown event.
        /// </summary>
        public Sarmayeh(string period)
        {
            this.period = period;
            InitializeComponent();
        }

        /// <summary>
        /// Sums every grid row's bedehkar and bestankar Tag, rounding each one before adding. Rows
        /// at 1000.4/0 and 0/300.6 give label2 1000, label3 301 and label5 699.
        /// </summary>
        private void GetTotalBedBes()
        {
            // Reset to 0 so that a recalculation does not add to the previous totals.
            label2.Tag = 0;
            label3.Tag = 0;
            for (int ds = 0; ds < grid1.Rows.Count; ds++)
            {
                label2.Tag = Convert.ToDouble(label2.Tag) + Math.Round(Convert.ToDouble(grid1["bedehkar", ds].Tag));
                label3.Tag = Convert.ToDouble(label3.Tag) + Math.Round(Convert.ToDouble(grid1["bestankar", ds].Tag));
            }
            label2.Text = Class1.money(label2.Tag.ToString());
            label3.Text = Class1.money(label3.Tag.ToString());
            // The difference uses the rounded sums held in the Tags, not the formatted text.
            label5.Tag = Convert.ToDouble(label2.Tag) - Convert.ToDouble(label3.Tag);
            label5.Text = Class1.money(label5.Tag.ToString());
        }

        /// <summary>
        /// Adds at most one green bedehkar row for product value. If the sum is null, or the
        /// computed total is not above zero, no row is added.
        /// </summary>
        private void MojoodiKalaAvaleDore()
        {
            if (period == "avaledore")
            {
                DataTable dt = new DataTable();
                // SUM returns one row even when nothing matches, with a DBNull value in that case.
                // The next check then returns without adding a row.
                dt = MainAction.PublicSelect("select sum(price * quantity) as price from productsAvvaleDore where fpCode = " + PublicVars.fpCode.ToString());
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["price"] == DBNull.Value) return;
                    grid1.Rows.Add();
                    grid1["name", grid1.Rows.Count - 1].Value = "موجودی کالا";
                    grid1["bedehkar", grid1.Rows.Count - 1].Value = Class1.money(Math.Round(Convert.ToDouble(dt.Rows[0]["price"])).ToString());
                    // The Tag keeps the unrounded database value, while the Value shows the
                    // rounded amount.
                    grid1["bedehkar", grid1.Rows.Count - 1].Tag = dt.Rows[0]["price"];
                    grid1["bestankar", grid1.Rows.Count - 1].Value = 0;
                    grid1["bestankar", grid1.Rows.Count - 1].Tag = 0;
                    grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Green;
                }
            }
            else
            {
                DataTable dtProducts = new DataTable();
                // Lists each distinct product that appears in factorBody for this fpCode and whose
                // products.type is 1. Each of these is valued below.
                dtProducts = MainAction.PublicSelect("select distinct(productPK) as productPK from factorBody left join products on products.pk = factorBody.productPK where products.type = 1 and factorBody.fpCode = " + PublicVars.fpCode.ToString());
                if (dtProducts.Rows.Count > 0)
                {
                    Class1 cls = new Class1();
                    double mojoodiRiali = 0;
                    // The same list instance is passed to every ProductsMandehRialiTotal call in
                    // the loop.
                    List<long> inValues = new List<long>();
                    ProgressBar1.Maximum = dtProducts.Rows.Count;
                    ProgressBar1.Visible = true;
                    for (int i = 0; i < dtProducts.Rows.Count; i++)
                    {
                        // Value runs from 0 to Count - 1 against a Maximum of Count.
                        ProgressBar1.Value = i;
                        mojoodiRiali = mojoodiRiali + cls.ProductsMandehRialiTotal(Convert.ToInt64(dtProducts.Rows[i]["productPK"]), inValues, PublicVars.fpCode, "1300/01/01", "1450/01/01");
                    }
                    // A zero or negative total adds no row, but the progress bar is still hidden.
                    if (mojoodiRiali > 0)
                    {
                        grid1.Rows.Add();
                        grid1["name", grid1.Rows.Count - 1].Value = "موجودی کالا";
                        grid1["bedehkar", grid1.Rows.Count - 1].Value = Class1.money(Math.Round(mojoodiRiali).ToString());
                        grid1["bedehkar", grid1.Rows.Count - 1].Tag = mojoodiRiali;
                        grid1["bestankar", grid1.Rows.Count - 1].Value = 0;
                        grid1["bestankar", grid1.Rows.Count - 1].Tag = 0;
                        grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Green;
                    }
                    ProgressBar1.Visible = false;
                }
            }
        }

        /// <summary>
        /// Sums received cheques in the states listed for the chosen period into a green bedehkar
        /// row, and stores the sum in totalChequeCustomer for BedehkaranAvaleDore.
        /// </summary>
        private void ChequeCustomerAvaleDore()
        {
            if (period == "avaledore")
            {
                DataTable dt = new DataTable();
                // The opening branch counts only cheques with source 'avaledore' in states 1, 2,
                // 3, 5 or 7.
                dt = MainAction.PublicSelect("select sum(price) as price from cheque where fpCode = " + PublicVars.fpCode.ToString() + " and source = 'avaledore' and (state = '1' or state = '2' or state = '3' or state = '5' or state = '7' )");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["price"] == DBNull.Value) return;
                    // Stored before the row is added. A DBNull sum returns early and leaves the
                    // field at the 0 that GetInfo set.
                    totalChequeCustomer = Convert.ToDouble(dt.Rows[0]["price"]);
                    grid1.Rows.Add();
                    grid1["name", grid1.Rows.Count - 1].Value = "چک های دریافتی از مشتریان";
                    grid1["bedehkar", grid1.Rows.Count - 1].Value = Class1.money(dt.Rows[0]["price"].ToString());
                    grid1["bedehkar", grid1.Rows.Count - 1].Tag = dt.Rows[0]["price"];
                    grid1["bestankar", grid1.Rows.Count - 1].Value = 0;
                    grid1["bestankar", grid1.Rows.Count - 1].Tag = 0;
                    grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Green;
                }
            }
            else
            {
                //خودکار
                DataTable dt = new DataTable();
                // The computed branch counts every cheque for this fpCode in state 1 or 2,
                // whatever its source.
                dt = MainAction.PublicSelect("select sum(price) as price from cheque where fpCode = " + PublicVars.fpCode.ToString() + " and (state = '1' or state = '2')");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["price"] == DBNull.Value) return;
                    totalChequeCustomer = Convert.ToDouble(dt.Rows[0]["price"]);
                    grid1.Rows.Add();
                    grid1["name", grid1.Rows.Count - 1].Value = "چک های دریافتی از مشتریان";
                    grid1["bedehkar", grid1.Rows.Count - 1].Value = Class1.money(dt.Rows[0]["price"].ToString());
                    grid1["bedehkar", grid1.Rows.Count - 1].Tag = dt.Rows[0]["price"];
                    grid1["bestankar", grid1.Rows.Count - 1].Value = 0;
                    grid1["bestankar", grid1.Rows.Count - 1].Tag = 0;
                    grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// Does the same as ChequeCustomerAvaleDore for the paid-cheque states, but puts the sum in
        /// a red bestankar row and in totalChequeUS.
        /// </summary>
        private void ChequeUSAvaleDore()
        {
            if (period == "avaledore")
            {
                DataTable dt = new DataTable();
                // The opening branch counts cheques with source 'avaledore' in states 6, 8, 9 or
                // 10.
                dt = MainAction.PublicSelect("select sum(price) as price from cheque where fpCode = " + PublicVars.fpCode.ToString() + " and source = 'avaledore' and (state = '6' or state = '8' or state = '9' or state = '10')");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["price"] == DBNull.Value) return;
                    totalChequeUS = Convert.ToDouble(dt.Rows[0]["price"]);
                    grid1.Rows.Add();
                    grid1["name", grid1.Rows.Count - 1].Value = "چک های پرداختی به مشتریان";
                    grid1["bestankar", grid1.Rows.Count - 1].Value = Class1.money(dt.Rows[0]["price"].ToString());
                    grid1["bestankar", grid1.Rows.Count - 1].Tag = dt.Rows[0]["price"];
                    grid1["bedehkar", grid1.Rows.Count - 1].Value = 0;
                    grid1["bedehkar", grid1.Rows.Count - 1].Tag = 0;
                    grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
                }
            }
            else
            {
                //خودکار
                DataTable dt = new DataTable();
                // The computed branch counts only state 6.
                dt = MainAction.PublicSelect("select sum(price) as price from cheque where fpCode = " + PublicVars.fpCode.ToString() + " and (state = '6')");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["price"] == DBNull.Value) return;
                    totalChequeUS = Convert.ToDouble(dt.Rows[0]["price"]);
                    grid1.Rows.Add();
                    grid1["name", grid1.Rows.Count - 1].Value = "چک های پرداختی به مشتریان";
                    grid1["bestankar", grid1.Rows.Count - 1].Value = Class1.money(dt.Rows[0]["price"].ToString());
                    grid1["bestankar", grid1.Rows.Count - 1].Tag = dt.Rows[0]["price"];
                    grid1["bedehkar", grid1.Rows.Count - 1].Value = 0;
                    grid1["bedehkar", grid1.Rows.Count - 1].Tag = 0;
                    grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Adds the customers' debit balance, less totalChequeCustomer, as a green bedehkar row. It
        /// depends on ChequeCustomerAvaleDore having run first.
        /// </summary>
        private void BedehkaranAvaleDore()
        {
            if (period == "avaledore")
            {
                DataTable dt = new DataTable();
                // Sums the opening amounts of customer contacts whose avaleDoreMahiat is 1.
                dt = MainAction.PublicSelect("select sum(avaleDorePrice) as price from contacts where (type = 'customer') and avaleDoreMahiat = 1 and fpCode = " + PublicVars.fpCode.ToString());
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["price"] == DBNull.Value) return;
                    // With an opening sum of 5000 and received cheques of 1200, the row shows
                    // 3800. The result can be negative if the cheques exceed the sum.
                    double bed = Convert.ToDouble(dt.Rows[0]["price"]) - totalChequeCustomer;
                    grid1.Rows.Add();
                    grid1["name", grid1.Rows.Count - 1].Value = "بدهکاران";
                    grid1["bestankar", grid1.Rows.Count - 1].Value = 0;
                    grid1["bestankar", grid1.Rows.Count - 1].Tag = 0;
                    grid1["bedehkar", grid1.Rows.Count - 1].Value = Class1.money(bed.ToString());
                    grid1["bedehkar", grid1.Rows.Count - 1].Tag = bed;
                    grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Green;
                }
            }
            else
            {
                Class1 cls = new Class1();
                //خودکار
                DataTable dt = new DataTable();
                // The computed branch always adds a row, even when it comes to zero.
                dt = MainAction.PublicSelect("select pk from contacts where fpCode = " + PublicVars.fpCode.ToString() + " and type = 'customer'");
                Hashtable ht = cls.BedBesQuickFromRoot(0, PublicVars.fpCode, PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 23:59:59");
                double totalBed = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Only positive balances are added. For balances 500, -200 and 300 the total
                    // is 800, and with 100 in received cheques the row shows 700.
                    if (Convert.ToDouble(ht[dt.Rows[i]["pk"]]) > 0)
                    {
                        totalBed = totalBed + Convert.ToDouble(ht[dt.Rows[i]["pk"]]);
                    }
                }
                double bed = totalBed - totalChequeCustomer;
                grid1.Rows.Add();
                grid1["name", grid1.Rows.Count - 1].Value = "بدهکاران";
                grid1["bestankar", grid1.Rows.Count - 1].Value = 0;
                grid1["bestankar", grid1.Rows.Count - 1].Tag = 0;
                grid1["bedehkar", grid1.Rows.Count - 1].Value = Class1.money(bed.ToString());
                grid1["bedehkar", grid1.Rows.Count - 1].Tag = bed;
                grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Adds the customers' credit balance, less totalChequeUS, as a red bestankar row. It
        /// depends on ChequeUSAvaleDore having run first.
        /// </summary>
        private void BestankaranAvaleDore()
        {
            if (period == "avaledore")
            {
                DataTable dt = new DataTable();
                // Sums the opening amounts of customer contacts whose avaleDoreMahiat is 2.
                dt = MainAction.PublicSelect("select sum(avaleDorePrice) as price from contacts where (type = 'customer') and avaleDoreMahiat = 2 and fpCode = " + PublicVars.fpCode.ToString());
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["price"] == DBNull.Value) return;
                    double bed = Convert.ToDouble(dt.Rows[0]["price"]) - totalChequeUS;
                    grid1.Rows.Add();
                    grid1["name", grid1.Rows.Count - 1].Value = "بستانکاران";
                    grid1["bestankar", grid1.Rows.Count - 1].Value = Class1.money(bed.ToString());
                    grid1["bestankar", grid1.Rows.Count - 1].Tag = bed;
                    grid1["bedehkar", grid1.Rows.Count - 1].Value = 0;
                    grid1["bedehkar", grid1.Rows.Count - 1].Tag = 0;
                    grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
                }
            }
            else
            {
                Class1 cls = new Class1();
                //خودکار
                DataTable dt = new DataTable();
                dt = MainAction.PublicSelect("select pk from contacts where fpCode = " + PublicVars.fpCode.ToString() + " and type = 'customer'");
                Hashtable ht = cls.BedBesQuickFromRoot(0, PublicVars.fpCode, PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 23:59:59");
                double totalBed = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Only negative balances are added, so totalBed is zero or below.
                    if (Convert.ToDouble(ht[dt.Rows[i]["pk"]]) < 0)
                    {
                        totalBed = totalBed + Convert.ToDouble(ht[dt.Rows[i]["pk"]]);
                    }
                }
                // Both terms are made positive before subtracting, and the result is made positive
                // again. Balances -200 and -50 with 100 in paid cheques give 150. The same
                // balances with 400 in paid cheques give |250 - 400| = 150.
                double bed = Math.Abs(totalBed) - Math.Abs(totalChequeUS);
                bed = Math.Abs(bed);
                grid1.Rows.Add();
                grid1["name", grid1.Rows.Count - 1].Value = "بستانکاران";
                grid1["bestankar", grid1.Rows.Count - 1].Value = Class1.money(bed.ToString());
                grid1["bestankar", grid1.Rows.Count - 1].Tag = bed;
                grid1["bedehkar", grid1.Rows.Count - 1].Value = 0;
                grid1["bedehkar", grid1.Rows.Count - 1].Tag = 0;
                grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Adds the bank1 total as a green bedehkar row, either from stored opening amounts or by
        /// adding GetBank1MojoodiWithFPCode for each bank1 pk.
        /// </summary>
        private void BankAvaleDore()
        {
            if (period == "avaledore")
            {
                DataTable dt = new DataTable();
                dt = MainAction.PublicSelect("select sum(avaleDorePrice) as price from bank1 where fpCode = " + PublicVars.fpCode.ToString());
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["price"] == DBNull.Value) return;
                    grid1.Rows.Add();
                    grid1["name", grid1.Rows.Count - 1].Value = "موجودی بانک ها";
                    grid1["bestankar", grid1.Rows.Count - 1].Value = 0;
                    grid1["bestankar", grid1.Rows.Count - 1].Tag = 0;
                    grid1["bedehkar", grid1.Rows.Count - 1].Value = Class1.money(dt.Rows[0]["price"].ToString());
                    grid1["bedehkar", grid1.Rows.Count - 1].Tag = dt.Rows[0]["price"];
                    grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Green;
                }
            }
            else
            {
                //خودکار
                double bl = 0;
                DataTable dt = new DataTable();
                dt = MainAction.PublicSelect("select pk from bank1 where fpCode =" + PublicVars.fpCode.ToString());
                // With no bank1 rows for this fpCode no row is added. With one or more rows a row
                // is added even when the total is zero.
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        bl = bl + Class1.GetBank1MojoodiWithFPCode(Convert.ToInt64(dt.Rows[i]["pk"]), PublicVars.fpCode, PublicVars.publicConString);
                    }
                    grid1.Rows.Add();
                    grid1["name", grid1.Rows.Count - 1].Value = "موجودی بانک ها";
                    grid1["bestankar", grid1.Rows.Count - 1].Value = 0;
                    grid1["bestankar", grid1.Rows.Count - 1].Tag = 0;
                    grid1["bedehkar", grid1.Rows.Count - 1].Value = Class1.money(bl.ToString());
                    grid1["bedehkar", grid1.Rows.Count - 1].Tag = bl;
                    grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// Works like BankAvaleDore but over the evbera table, using GetEvberaMojoodiWithFPCode in
        /// the computed branch.
        /// </summary>
        private void EvberaAvaleDore()
        {
            if (period == "avaledore")
            {
                DataTable dt = new DataTable();
                dt = MainAction.PublicSelect("select sum(avaleDorePrice) as price from evbera where fpCode = " + PublicVars.fpCode.ToString());
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["price"] == DBNull.Value) return;
                    grid1.Rows.Add();
                    grid1["name", grid1.Rows.Count - 1].Value = "موجودی صندوق ها";
                    grid1["bestankar", grid1.Rows.Count - 1].Value = 0;
                    grid1["bestankar", grid1.Rows.Count - 1].Tag = 0;
                    grid1["bedehkar", grid1.Rows.Count - 1].Value = Class1.money(dt.Rows[0]["price"].ToString());
                    grid1["bedehkar", grid1.Rows.Count - 1].Tag = dt.Rows[0]["price"];
                    grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Green;
                }
            }
            else
            {
                //خودکار
                double bl = 0;
                DataTable dt = new DataTable();
                dt = MainAction.PublicSelect("select pk from evbera where fpCode =" + PublicVars.fpCode.ToString());
                // As with the banks, a row appears only when at least one evbera record exists.
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        bl = bl + Class1.GetEvberaMojoodiWithFPCode(Convert.ToInt64(dt.Rows[i]["pk"]), PublicVars.fpCode, PublicVars.publicConString);
                    }
                    grid1.Rows.Add();
                    grid1["name", grid1.Rows.Count - 1].Value = "موجودی صندوق ها";
                    grid1["bestankar", grid1.Rows.Count - 1].Value = 0;
                    grid1["bestankar", grid1.Rows.Count - 1].Tag = 0;
                    grid1["bedehkar", grid1.Rows.Count - 1].Value = Class1.money(bl.ToString());
                    grid1["bedehkar", grid1.Rows.Count - 1].Tag = bl;
                    grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// Adds one row for each specialCodes entry whose source matches the period, using
        /// CalcHesabdariCodesBedBes on that entry's six PK columns.
        /// </summary>
        private void CalcSpecialCodes()
        {
            DataTable dt = new DataTable();
            if (period == "avaledore")
            {
                dt = MainAction.PublicSelect("select * from specialCodes where fpcode = " + PublicVars.fpCode.ToString() + " and source = 'sarmayehavaledore'");
            }
            else
            {
                dt = MainAction.PublicSelect("select * from specialCodes where fpcode = " + PublicVars.fpCode.ToString() + " and source = 'sarmayehtotal'");
            }
            if (dt.Rows.Count > 0)
            {
                Class1 cls = new Class1();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Item1 becomes the row name, Item2 the bedehkar amount and Item3 the
                    // bestankar amount.
                    Tuple<string, double, double> calced = null;
                    calced = cls.CalcHesabdariCodesBedBes(Convert.ToInt64(dt.Rows[i]["kolPK"]), Convert.ToInt64(dt.Rows[i]["moeenPK"]), Convert.ToInt64(dt.Rows[i]["tafsili1PK"]), Convert.ToInt64(dt.Rows[i]["tafsili2PK"]), Convert.ToInt64(dt.Rows[i]["tafsili3PK"]), Convert.ToInt64(dt.Rows[i]["tafsili4PK"]), PublicVars.fpCode);
                    // An entry is skipped when neither amount is above zero. Its rows get no row
                    // colour, so the column cell styles apply.
                    if (calced.Item2 > 0 || calced.Item3 > 0)
                    {
                        // The Tags keep the unrounded amounts, while the Values show the rounded
                        // text.
                        grid1.Rows.Add();
                        grid1["name", grid1.Rows.Count - 1].Value = calced.Item1;
                        grid1["bedehkar", grid1.Rows.Count - 1].Tag = calced.Item2;
                        grid1["bedehkar", grid1.Rows.Count - 1].Value = Class1.money(Math.Round(calced.Item2).ToString());
                        grid1["bestankar", grid1.Rows.Count - 1].Tag = calced.Item3;
                        grid1["bestankar", grid1.Rows.Count - 1].Value = Class1.money(Math.Round(calced.Item3).ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid and totals from scratch. It runs on Shown and on the recalculation
        /// button.
        /// </summary>
        private void GetInfo()
        {
            try
            {
                grid1.Rows.Clear();
                // Both cheque totals must be reset here, because a cheque method that finds a
                // DBNull sum does not overwrite them.
                totalChequeCustomer = 0;
                totalChequeUS = 0;
                if (period == "avaledore")
                {
                    // This replaces the whole title, including the suffix that Sarmayeh_Load
                    // appended.
                    Text = "سرمایه در ابتدای دوره" + "-" + PublicVars.fpName + "-" + PublicVars.userName;
                }
                else
                {
                    Text = "سرمایه" + "-" + PublicVars.fpName + "-" + PublicVars.userName;
                }
                // The order matters. The two cheque calls fill the fields used by the debtor and
                // creditor calls, and GetTotalBedBes must run after every row has been added.
                MojoodiKalaAvaleDore();
                ChequeCustomerAvaleDore();
                ChequeUSAvaleDore();
                BedehkaranAvaleDore();
                BestankaranAvaleDore();
                BankAvaleDore();
                EvberaAvaleDore();
                CalcSpecialCodes();
                GetTotalBedBes();
            }
            catch (Exception es)
            {
                // If any step throws, the rows added so far stay in the grid and GetTotalBedBes is
                // skipped, so the labels keep their earlier values.
                MessageBox.Show(es.Message);
            }
        }

        /// <summary>
        /// Checks the "sarmayeh" access right and closes the form when it is denied. The title
        /// suffix is then appended in either case.
        /// </summary>
        private void Sarmayeh_Load(object sender, EventArgs e)
        {
            bool hasAccess = Class1.HasAccess("sarmayeh");
            if (hasAccess == false)
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            Text = Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }

        /// <summary>
        /// Loading is done on Shown instead of Load, so the form is already visible while the
        /// queries run.
        /// </summary>
        private void Sarmayeh_Shown(object sender, EventArgs e)
        {
            GetInfo();
        }

        /// <summary>
        /// Copies the visible grid rows into a DataTable with a name column and rounded bedehkar
        /// and bestankar Tag values. It then shows them through the AvvaleDoreSarmayeh.mrt template
        /// in the print folder under the startup path.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("name", typeof(string));
                dt.Columns.Add("bedehkar", typeof(double));
                dt.Columns.Add("bestankar", typeof(double));
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // Rows hidden in the grid are left out of the report.
                    if (grid1.Rows[i].Visible == true)
                    {
                        DataRow row = dt.NewRow();
                        // The name cell's Value must not be null here. Any exception is shown in a
                        // message box.
                        row["name"] = grid1["name", i].Value.ToString();
                        row["bedehkar"] = Math.Round(Convert.ToDouble(grid1["bedehkar", i].Tag));
                        row["bestankar"] = Math.Round(Convert.ToDouble(grid1["bestankar", i].Tag));
                        dt.Rows.Add(row);
                    }
                }
                // The table is registered with the report before the template is loaded and
                // compiled.
                StiReport rp = new StiReport();
                rp.RegData(dt);
                StiViewerControl rw = new StiViewerControl();
                rw.Report = rp;
                rp.Load(Application.StartupPath + "\\print\\Dossiers\\AvvaleDore\\AvvaleDoreSarmayeh.mrt");
                rp.Compile();

                // These report variables are set after Compile. The three totals are passed as the
                // labels' formatted text, so GetTotalBedBes must have run.
                rp["date"] = Class1.GetCurrentDate();
                rp["totalBedehkar"] = label2.Text;
                rp["totalBestankar"] = label3.Text;
                rp["totalPrice"] = label5.Text;
                rw.Report.Show();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Opens the special-codes editor modally. The grid does not change until toolStripButton4
        /// runs GetInfo again.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Public.SpecialCodes chcode = new Public.SpecialCodes();
            chcode.ShowDialog();
        }

        /// <summary>
        /// Runs the full recalculation again, so values changed elsewhere since the form opened are
        /// picked up.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            GetInfo();
        }

        /// <summary>
        /// KeyPreview is set, so the form receives key presses before the focused control, and
        /// passes each key code as an int to the shared hotkey handler.
        /// </summary>
        private void Sarmayeh_KeyDown(object sender, KeyEventArgs e)
        {
            //کلید های میانبر
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            //کلید های میانبر
        }

        /// <summary>
        /// Disposes components only when disposing is true. It then lets the base Form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the toolbar, the grid with its name, bedehkar and bestankar columns, the status
        /// strip holding the hidden progress bar, and the total labels. It also wires the Load,
        /// Shown, KeyDown and button click handlers to this form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Sarmayeh));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle bedehkarStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle bestankarStyle = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            toolStripButton3 = new ToolStripButton();
            toolStripButton1 = new ToolStripSeparator();
            toolStripButton2 = new ToolStripButton();
            toolStripButton4 = new ToolStripButton();
            grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            statusStrip1 = new StatusStrip();
            ProgressBar1 = new ToolStripProgressBar();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            name = new DataGridViewTextBoxColumn();
            bedehkar = new DataGridViewTextBoxColumn();
            bestankar = new DataGridViewTextBoxColumn();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)grid1).BeginInit();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // toolStrip1
            toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.ImageScalingSize = new Size(32, 32);
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton3, toolStripButton1, toolStripButton2, toolStripButton4 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RightToLeft = RightToLeft.Yes;
            toolStrip1.Size = new Size(806, 63);
            toolStrip1.TabIndex = 49;
            toolStrip1.Text = "toolStrip1";
            // toolStripButton3
            toolStripButton3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton3.ForeColor = Color.Black;
            toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(37, 60);
            toolStripButton3.Text = "چاپ";
            toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton3.ToolTipText = "Ctrl + P";
            toolStripButton3.Click += new EventHandler(toolStripButton3_Click);
            // toolStripButton1
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(6, 63);
            // toolStripButton2
            toolStripButton2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton2.ForeColor = Color.Black;
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(80, 60);
            toolStripButton2.Text = "کدینگ خاص";
            toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton2.ToolTipText = "Ctrl + P";
            toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
            // toolStripButton4
            toolStripButton4.Alignment = ToolStripItemAlignment.Right;
            toolStripButton4.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton4.ForeColor = Color.Black;
            toolStripButton4.Image = (Image)resources.GetObject("toolStripButton4.Image");
            toolStripButton4.ImageTransparentColor = Color.Magenta;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.RightToLeft = RightToLeft.Yes;
            toolStripButton4.Size = new Size(87, 60);
            toolStripButton4.Text = "محاسبه مجدد";
            toolStripButton4.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton4.ToolTipText = "Ctrl + P";
            toolStripButton4.Click += new EventHandler(toolStripButton4_Click);
            // grid1
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.AllowUserToOrderColumns = true;
            grid1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            grid1.BackgroundColor = Color.Gainsboro;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Homa", 12f, FontStyle.Regular, GraphicsUnit.Point, 178);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1.Columns.AddRange(new DataGridViewColumn[] { name, bedehkar, bestankar });
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.ControlText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = defaultStyle;
            grid1.GridColor = Color.FromArgb(208, 215, 229);
            grid1.Location = new Point(0, 66);
            grid1.Name = "grid1";
            grid1.RightToLeft = RightToLeft.Yes;
            grid1.RowHeadersVisible = false;
            grid1.Size = new Size(806, 548);
            grid1.TabIndex = 50;
            // statusStrip1
            statusStrip1.BackgroundImage = (Image)resources.GetObject("statusStrip1.BackgroundImage");
            statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            statusStrip1.Items.AddRange(new ToolStripItem[] { ProgressBar1 });
            statusStrip1.Location = new Point(0, 700);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(806, 22);
            statusStrip1.TabIndex = 51;
            statusStrip1.Text = "statusStrip1";
            // ProgressBar1
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new Size(200, 17);
            ProgressBar1.Visible = false;
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label1.Location = new Point(379, 618);
            label1.Name = "label1";
            label1.RightToLeft = RightToLeft.Yes;
            label1.Size = new Size(53, 34);
            label1.TabIndex = 52;
            label1.Text = "جمع :";
            // label2
            label2.BackColor = Color.Transparent;
            label2.BorderStyle = BorderStyle.FixedSingle;
            label2.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label2.Location = new Point(191, 618);
            label2.Name = "label2";
            label2.RightToLeft = RightToLeft.Yes;
            label2.Size = new Size(182, 34);
            label2.TabIndex = 53;
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // label3
            label3.BackColor = Color.Transparent;
            label3.BorderStyle = BorderStyle.FixedSingle;
            label3.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label3.Location = new Point(0, 617);
            label3.Name = "label3";
            label3.RightToLeft = RightToLeft.Yes;
            label3.Size = new Size(185, 34);
            label3.TabIndex = 54;
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // label4
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label4.Location = new Point(290, 660);
            label4.Name = "label4";
            label4.RightToLeft = RightToLeft.Yes;
            label4.Size = new Size(70, 34);
            label4.TabIndex = 55;
            label4.Text = "سرمایه";
            // label5
            label5.BackColor = Color.Maroon;
            label5.BorderStyle = BorderStyle.FixedSingle;
            label5.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label5.ForeColor = Color.White;
            label5.Location = new Point(99, 659);
            label5.Name = "label5";
            label5.RightToLeft = RightToLeft.Yes;
            label5.Size = new Size(185, 34);
            label5.TabIndex = 56;
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // name
            nameStyle.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            name.DefaultCellStyle = nameStyle;
            name.HeaderText = "شرح";
            name.Name = "name";
            name.ReadOnly = true;
            name.Width = 400;
            // bedehkar
            bedehkarStyle.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            bedehkarStyle.ForeColor = Color.FromArgb(0, 192, 0);
            bedehkar.DefaultCellStyle = bedehkarStyle;
            bedehkar.HeaderText = "بدهکار";
            bedehkar.Name = "bedehkar";
            bedehkar.ReadOnly = true;
            bedehkar.Width = 200;
            // bestankar
            bestankarStyle.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            bestankarStyle.ForeColor = Color.Red;
            bestankar.DefaultCellStyle = bestankarStyle;
            bestankar.HeaderText = "بستانکار";
            bestankar.Name = "bestankar";
            bestankar.ReadOnly = true;
            bestankar.Width = 200;
            // Sarmayeh
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(806, 722);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(statusStrip1);
            Controls.Add(grid1);
            Controls.Add(toolStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Sarmayeh";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "سرمایه";
            Load += new EventHandler(Sarmayeh_Load);
            Shown += new EventHandler(Sarmayeh_Shown);
            KeyDown += new KeyEventHandler(Sarmayeh_KeyDown);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)grid1).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
