/*
 * Lists the factor headers for one exPK/exType inside a date range, each with its summed quantity
 * and price, and lets the user pick, open, print or export them. The constructor only stores the
 * filters. Load builds the title and hides the sum columns for "rh". Shown calls GetInfo, which
 * fills the grid and the two total labels. Double-click or Return runs Grid1_Click, which either
 * writes the chosen row's keys into static fields of another form and closes, or opens that row in
 * a dialog and reloads. After SetMultiSelectOn, Space ticks rows and buttonX2 hands the ticked
 * rows to Output.FactorsOutput.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using Stimulsoft.Report.Print;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using Stimulsoft.Report.Components;
using DevComponents.DotNetBar;
using DevComponents.Editors.Integration;
using System.Collections;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Schedule;
using Newtonsoft.Json;

namespace Public
{
    public partial class FactorsListCRMSession : Form
    {
        #region Vars
        /// <summary>
        /// Read in only two places: Load uses every entry to build the title, and GetInfo reads
        /// entry 0 to decide row colouring. The header query does not filter on it. Once any row is
        /// added to the grid, GetInfo needs at least one entry here.
        /// </summary>
        System.Collections.ArrayList factorType;
        /// <summary>
        /// Embedded as text in the header query and compared with &gt;= and &lt;=, so both ends are
        /// inclusive. A null value becomes an empty string.
        /// </summary>
        string firstDate, secondDate;
        /// <summary>
        /// Selects the behaviour on pick, load and multi-select. The values compared are "foroosh",
        /// "kharid", "pishfactorforoosh", "resid", "havaleh", "CRMRequestsList", "rh",
        /// "factorhistorymojood" and "FactorsOutput".
        /// </summary>
        string sourceForm;
        /// <summary>
        /// Together with exType, this limits the header query to one owner record. Both are also
        /// passed on to the factor and order dialogs opened from CRMRequestsList.
        /// </summary>
        long exPK;
        string exType;
        #endregion
        #region Functions
        /// <summary>
        /// Only stores the arguments. Nothing is queried until the form is shown, so callers can
        /// still call SetMultiSelectOn after construction.
        /// </summary>
        public FactorsListCRMSession(System.Collections.ArrayList factorType, string firstDate, string secondDate,string sourceForm, string exType,Int64 exPK)
        {
            this.exPK = exPK;
            this.exType = exType;
            this.factorType = factorType;
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.sourceForm = sourceForm;
            InitializeComponent();
        }
        /// <summary>
        /// Acts on the row of the current cell. The "type" cell Tag holds the raw factorType code
        /// and the "fpCode" cell Tag holds the fiscal code, both set in GetInfo. When the grid is
        /// empty, nothing happens.
        /// </summary>
        void Grid1_Click()
        {
            if (grid1.Rows.Count > 0)
            {
                // Only "pishfactorforoosh" is compared without regard to case. The other source
                // values must match exactly.
                if (sourceForm == "foroosh" || sourceForm == "kharid" || sourceForm.ToLower()== "pishfactorforoosh")
                {
                    // The chosen header is written into static fields before Close, so the form
                    // that opened this dialog can read them once it returns.
                    Selletra.MainFormFactor.factorHeaderPKForSession = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                    Selletra.MainFormFactor.relatedFactorPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                    Selletra.MainFormFactor.relatedFactorCode = Convert.ToInt64(grid1["factorNo", grid1.CurrentCell.RowIndex].Value);
                    Selletra.MainFormFactor.relatedFactorType = grid1["type", grid1.CurrentCell.RowIndex].Tag.ToString();
                    this.Close();
                }
                if (sourceForm == "resid" || sourceForm == "havaleh")
                {
                    // Only headers from the current fiscal code can be picked. For a row from
                    // another fiscal period, nothing happens and the form stays open.
                    if (PublicVars.fpCode == Convert.ToInt64(grid1["fpCode", grid1.CurrentCell.RowIndex].Tag))
                    {
                        Selletra.ResidHavaleh.factorHeaderPKForSession = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        this.Close();
                    }
                }
                if (sourceForm == "CRMRequestsList")
                {
                    // Sale, purchase, sale pre-invoice and sale-return rows open the factor
                    // dialog. Other codes fall through to the order check and then to the reload.
                    if (grid1["type", grid1.CurrentCell.RowIndex].Tag.ToString() == "foroosh" || grid1["type", grid1.CurrentCell.RowIndex].Tag.ToString() == "kharid" || grid1["type", grid1.CurrentCell.RowIndex].Tag.ToString() == "pishfactorforoosh" || grid1["type", grid1.CurrentCell.RowIndex].Tag.ToString() == "bforoosh")
                    {
                        Selletra.MainFormFactor MF = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), grid1["type", grid1.CurrentCell.RowIndex].Tag.ToString());
                        // These static fields are assigned after the MainFormFactor constructor
                        // has run and before ShowDialog.
                        Selletra.MainFormFactor.exPK = this.exPK;
                        Selletra.MainFormFactor.exType = this.exType;
                        Selletra.MainFormFactor.fpCode1 = Convert.ToInt64(grid1["fpCode", grid1.CurrentCell.RowIndex].Tag);
                        Selletra.MainFormFactor.customerPK = Convert.ToInt64(grid1["contactPK", grid1.CurrentCell.RowIndex].Value);
                        Selletra.MainFormFactor.relatedFactorPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        Selletra.MainFormFactor.relatedFactorCode = Convert.ToInt64(grid1["factorNo", grid1.CurrentCell.RowIndex].Value);
                        Selletra.MainFormFactor.relatedFactorType = grid1["type", grid1.CurrentCell.RowIndex].Tag.ToString();
                        MF.DisableCustomer();
                        MF.DisableFactorsList();
                        MF.ShowDialog();
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Tag.ToString() == "order")
                    {
                        // Order rows open the Orders dialog, passing the contact, exPK, exType and
                        // the header pk.
                        Selletra.Orders orders = new Selletra.Orders(System.Convert.ToInt64(grid1["contactPK", grid1.CurrentCell.RowIndex].Value), exPK, exType, System.Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                        Selletra.Orders.fpCode1 = Convert.ToInt64(grid1["fpCode", grid1.CurrentCell.RowIndex].Tag);
                        orders.ShowDialog();
                    }
                    // Reloads after the dialog closes, so changes made there show up. It also runs
                    // when the row matched neither branch.
                    GetInfo();
                }
            }
        }
        /// <summary>
        /// Rebuilds the grid from the database: one query for the header rows in the date range
        /// that belong to exPK/exType, then one sum query per header and, when the user has depot
        /// rows, up to two more queries per header. Returns silently when no header matches,
        /// leaving the grid empty and the totals at zero.
        /// </summary>
        void GetInfo()
        {
            grid1.Rows.Clear();
            label2.Text = "0";
            label3.Text = "0";
            Int64 i = 0;
            Int64 t = 0;
            try
            {
                DataTable dt = new DataTable();
                DataTable dt2 = new DataTable();
                // The user's depot rights for the current fiscal code. When there are none,
                // depoFilter stays empty and every header is shown.
                dt2 = DBManagement.MainAction.PublicSelect("select * from accessDepoUsers where fpCode = " + PublicVars.fpCode.ToString() + " and userPk = " + PublicVars.userPK);
                string depoFilter = string.Empty;
                if (dt2.Rows.Count > 0)
                {
                    // Joins the depot keys into one OR clause. Example: depots 4 and 7 give "
                    // factorBody.depoPK = 4 or factorBody.depoPK = 7", and a single depot 4 gives
                    // " factorBody.depoPK = 4".
                    for (int k = 0; k < dt2.Rows.Count; k++)
                    {

                        if (dt2.Rows.Count == 1)
                            depoFilter = " factorBody.depoPK = " + dt2.Rows[0]["depoPK"];
                        else
                        {
                            if (k == 0)
                                depoFilter = " factorBody.depoPK = " + dt2.Rows[k]["depoPK"];
                            else
                                depoFilter = depoFilter + " or factorBody.depoPK = " + dt2.Rows[k]["depoPK"];
                        }
                    }
                }

                // The inner join on contacts drops headers whose customerpk has no contact. The
                // left join keeps headers with no companyFP row, and then fpCode1 and fpName come
                // back as DBNull. The aliases single out the header pk and code from the columns
                // that "*" repeats.
                dt = DBManagement.MainAction.PublicSelect("select companyFP.code as fpCode1,companyFP.name as fpName,factorHeader.pk as headerPK,factorHeader.code as factorCode,*  from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk left join companyFP  on companyFP.code = factorHeader.fpCode where factorHeader.date >= '" + (firstDate ?? string.Empty).Replace("'", "''") + "' and factorHeader.date <= '" + (secondDate ?? string.Empty).Replace("'", "''") + "' and factorHeader.expk = " + exPK + " and factorHeader.exType = '" + (exType ?? string.Empty).Replace("'", "''") + "'");
                // Stays true for every header when the user has no depot rows, because only the
                // depot branch below ever changes it.
                bool checker = true;
                if (dt.Rows.Count < 1)
                    return;
                else
                {
                    ProgressBar1.Visible = true;
                    // Value runs from 0 to Count-1 in the loop, so it never exceeds Maximum.
                    ProgressBar1.Maximum = dt.Rows.Count;
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        i = j;
                        ProgressBar1.Value = j;
                        DataTable dt1 = new DataTable();
                        // For "rh" no sum is queried. dt1 stays an empty table, and the quantity
                        // and price cells and their Tags stay null.
                        if (sourceForm != "rh")
                        {
                            // Waste documents sum totalPrice1, while every other type sums
                            // totalPrice3.
                            if (dt.Rows[j]["factorType"].ToString() == "zayeat")
                            {
                                dt1 = DBManagement.MainAction.PublicSelect("select sum(totalPrice1) as sumPrice,sum(quantity) as sumquantity from factorbody where headerCode = " + dt.Rows[j]["headerPK"].ToString());
                            }
                            else
                                dt1 = DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as sumPrice,sum(quantity) as sumquantity from factorbody where headerCode = " + dt.Rows[j]["headerPK"].ToString());
                        }
                        // A header is shown when any of its body rows is in an allowed depot and
                        // the header belongs to the current fiscal code. Otherwise it is hidden
                        // only if it has 'factor' body rows in the current fiscal code, so a
                        // header with no such rows still shows.
                        if (dt2.Rows.Count > 0)
                        {
                            DataTable dt3 = new DataTable();
                            dt3 = DBManagement.MainAction.PublicSelect("select factorHeader.pk as headerPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorHeader.pk = " + dt.Rows[j]["headerPK"].ToString() + " and (" + depoFilter + ") and factorHeader.fpCode = " + PublicVars.fpCode.ToString());
                            if (dt3.Rows.Count > 0)
                            {
                                checker = true;
                            }
                            else
                            {
                                if (dt2.Rows.Count == 0)
                                    checker = true;
                                else
                                {
                                    DataTable dt4 = new DataTable();
                                    dt4 = DBManagement.MainAction.PublicSelect("select pk from factorBody where headerCode = " + dt.Rows[j]["headerPK"].ToString() + " and factorBody.recordType = 'factor' and factorBody.fpCode = " + PublicVars.fpCode.ToString());
                                    if (dt4.Rows.Count > 0)
                                        checker = false;
                                    else
                                        checker = true;
                                }
                            }

                        }
                        if (checker)
                        {
                            grid1.Rows.Add();
                            // Codes without a label here, such as zayeat, pamani and damani, leave
                            // the type cell empty. Waste rows get their label in the name column
                            // instead.
                            if (dt.Rows[j]["factorType"].ToString() == "foroosh")
                                grid1["type", grid1.Rows.Count - 1].Value = "فروش";
                            if (dt.Rows[j]["factorType"].ToString() == "kharid")
                                grid1["type", grid1.Rows.Count - 1].Value = "خرید";
                            if (dt.Rows[j]["factorType"].ToString() == "bforoosh")
                                grid1["type", grid1.Rows.Count - 1].Value = "برگشت از فروش";
                            if (dt.Rows[j]["factorType"].ToString() == "bkharid")
                                grid1["type", grid1.Rows.Count - 1].Value = "برگشت از خرید";
                            if (dt.Rows[j]["factorType"].ToString() == "pishfactorforoosh")
                                grid1["type", grid1.Rows.Count - 1].Value = "پیش فاکتور فروش";
                            if (dt.Rows[j]["factorType"].ToString() == "order")
                                grid1["type", grid1.Rows.Count - 1].Value = "سفارش";
                            // Keeps the raw code. Grid1_Click compares against this Tag, not
                            // against the displayed label.
                            grid1["type", grid1.Rows.Count - 1].Tag = dt.Rows[j]["factorType"].ToString();
                            // The Tag keeps the fiscal code that Grid1_Click compares with
                            // PublicVars.fpCode, while the cell shows the fiscal period's name.
                            grid1["fpCode", grid1.Rows.Count - 1].Tag = dt.Rows[j]["fpCode1"].ToString();
                            grid1["fpCode", grid1.Rows.Count - 1].Value = dt.Rows[j]["fpName"].ToString();
                            grid1["pk", grid1.Rows.Count - 1].Value = dt.Rows[j]["headerPK"].ToString();
                            grid1["source", grid1.Rows.Count - 1].Value = dt.Rows[j]["factorType"].ToString();
                            // Stored as Int64 so that the column's "N0" format applies.
                            grid1["factorNo", grid1.Rows.Count - 1].Value = Convert.ToInt64(dt.Rows[j]["factorCode"]);
                            grid1["date", grid1.Rows.Count - 1].Value = dt.Rows[j]["date"].ToString();
                            grid1["contactPK", grid1.Rows.Count - 1].Value = dt.Rows[j]["customerPK"].ToString();
                            if (dt.Rows[j]["factorType"].ToString() == "zayeat")
                                grid1["name", grid1.Rows.Count - 1].Value = "سند ضایعات";
                            else
                            {
                                // Joins three contact name columns with spaces and trims them, so
                                // missing parts leave no edge spaces.
                                grid1["name", grid1.Rows.Count - 1].Value = (dt.Rows[j]["hafamily"].ToString() + " " + dt.Rows[j]["haName"].ToString() + " " + dt.Rows[j]["hoName"].ToString()).Trim();
                            }
                            if (sourceForm != "rh")
                            {
                                if (dt1.Rows.Count > 0)
                                {
                                    // SUM over a header with no body rows returns NULL, which is
                                    // shown as 0.
                                    if (dt1.Rows[0]["sumQuantity"] == DBNull.Value)
                                    {
                                        // The Tag holds either an int 0 or the sum as a string.
                                        // The totals loop and the print button both parse the Tag,
                                        // not the formatted Value.
                                        grid1["quantity", grid1.Rows.Count - 1].Tag = 0;
                                        grid1["quantity", grid1.Rows.Count - 1].Value = Convert.ToDouble(0);
                                    }
                                    else
                                    {
                                        grid1["quantity", grid1.Rows.Count - 1].Tag = dt1.Rows[0]["sumQuantity"].ToString();
                                        grid1["quantity", grid1.Rows.Count - 1].Value = Convert.ToDouble(dt1.Rows[0]["sumQuantity"]);
                                    }
                                    if (dt1.Rows[0]["sumPrice"] == DBNull.Value)
                                    {
                                        grid1["price", grid1.Rows.Count - 1].Tag = 0;
                                        grid1["price", grid1.Rows.Count - 1].Value = Convert.ToDouble(0);
                                    }
                                    else
                                    {
                                        grid1["price", grid1.Rows.Count - 1].Tag = dt1.Rows[0]["sumPrice"].ToString();
                                        grid1["price", grid1.Rows.Count - 1].Value = Convert.ToDouble(dt1.Rows[0]["sumPrice"]);
                                    }
                                }
                            }
                            // For pre-invoice lists, rows whose pishfactorPK is set are coloured
                            // green. The empty catch also covers a result with no pishfactorPK
                            // column, where DataRow indexing throws.
                            if (factorType[0].ToString() == "pishfactorforoosh")
                            {
                                try
                                {
                                    if (dt.Rows[j]["pishfactorPK"].ToString() != string.Empty)
                                    {
                                        grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightGreen;
                                    }
                                }
                                catch { }
                            }
                        }
                    }
                    // Second pass over the rows actually added, which can be fewer than the
                    // headers read.
                    ProgressBar1.Maximum = grid1.Rows.Count;
                    for (int j = 0; j < grid1.Rows.Count; j++)
                    {
                        t = j;
                        ProgressBar1.Value = j;
                        if (grid1["quantity", j].Tag == string.Empty || grid1["price", j].Tag == string.Empty)
                            continue;
                        else
                        {
                            // label2 and label3 start from "0", set at the top of GetInfo.
                            // Example: quantity tags "3" and "5" give label2 "8" before it
                            // is formatted.
                            label2.Text = Convert.ToString(Convert.ToDouble(label2.Text) + Convert.ToDouble(grid1["quantity", j].Tag));
                            label3.Text = Convert.ToString(Convert.ToDouble(label3.Text) + Convert.ToDouble(grid1["price", j].Tag));
                        }
                    }
                    // The unformatted sums are kept in the Tags, and only the Text is passed
                    // through Class1.money.
                    label2.Tag = label2.Text;
                    label3.Tag = label3.Text;
                    label2.Text = Class1.money(label2.Tag.ToString());
                    label3.Text = Class1.money(label3.Tag.ToString());
                    ProgressBar1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // i is the last header index reached and t the last grid row totalled, so the
                // message points to the row being processed.
                MessageBox.Show(ex.Message + Environment.NewLine + i.ToString() + Environment.NewLine + t.ToString());
            }
        }
        /// <summary>
        /// Shows the tick column and the select button. With the tick column visible, Return no
        /// longer opens a row.
        /// </summary>
        public void SetMultiSelectOn()
        {
            grid1.Columns["tik"].Visible = true;
            this.buttonX2.Visible = true;
        }
        #endregion
        #region Handels
        /// <summary>
        /// Applies the shared grid template and then builds the title. Each factorType entry
        /// appends its own label with a trailing dash.
        /// </summary>
        private void FactorsList_Load(object sender, EventArgs e)
        {
            Class1 cls = new Class1();
            cls.GridTemplate(grid1, "public");

            this.Text = "لیست فاکتورهای ";
            for (int t = 0; t < factorType.Count; t++)
            {
                if (factorType[t].ToString() == "foroosh")
                {
                    this.Text = this.Text + " فروش-";
                }

                if (factorType[t].ToString() == "kharid")
                {
                    this.Text = this.Text + " خرید-";
                }

                if (factorType[t].ToString() == "bforoosh")
                {
                    this.Text = this.Text + " برگشت از فروش-";
                }

                if (factorType[t].ToString() == "bkharid")
                {
                    this.Text = this.Text + " برگشت از خرید-";
                }

                if (factorType[t].ToString() == "pishfactorforoosh")
                {
                    this.Text = this.Text + " پیش فاکتور فروش-";
                }

                if (factorType[t].ToString() == "pamani")
                {
                    this.Text = this.Text + " امانی پرداخت شده-";
                }
                if (factorType[t].ToString() == "damani")
                {
                    this.Text = this.Text + " امانی دریافت شده-";
                }
                if (factorType[t].ToString() == "zayeat")
                {
                    this.Text = this.Text + " ضایعات-";
                }
            }
            // This source replaces the title built from the types; the fiscal name and user are
            // still appended below.
            if (sourceForm == "factorhistorymojood")
            {
                this.Text = "لیست فاکتورهای موجود";
            }
            // A list opened with "rh" has no sums, so the sum columns and the total labels are
            // hidden.
            if (sourceForm == "rh")
            {
                grid1.Columns["quantity"].Visible = false;
                grid1.Columns["price"].Visible = false;
                label1.Visible = false;
                label2.Visible = false;
                label3.Visible = false;
            }

            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }
        /// <summary>
        /// Any double-click on the grid acts on the current cell's row.
        /// </summary>
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid1_Click();
        }
        /// <summary>
        /// Space toggles the tick on the current row and paints it yellow (ticked) or white.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value) == false)
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                            grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        else
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
                            grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                        }
                        try
                        {
                            // Moves to column 1 of the next row. On the last row it moves to
                            // column 2 of the same row instead. The empty catch ignores a failed
                            // move, such as onto a hidden cell.
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                            else
                                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
                        }
                        catch { }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            // Return opens the row only while multi-select is off.
            if (e.KeyCode == Keys.Return)
                if (grid1.Columns["tik"].Visible == false)
                    Grid1_Click();
        }

        /// <summary>
        /// Prints every grid row, including rows hidden by the search box. Quantity and price come
        /// from the cell Tags, so null Tags print as 0.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtSource = new DataTable();
                dtSource.Columns.Add("factorNo", typeof(string));
                dtSource.Columns.Add("date", typeof(string));
                dtSource.Columns.Add("name", typeof(string));
                dtSource.Columns.Add("quantity", typeof(double));
                dtSource.Columns.Add("price", typeof(double));
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    DataRow newR = dtSource.NewRow();
                    newR["factorNo"] = grid1["factorNo", i].Value.ToString();
                    newR["date"] = grid1["date", i].Value.ToString();
                    newR["name"] = grid1["name", i].Value.ToString();
                    newR["quantity"] = Convert.ToDouble(grid1["quantity", i].Tag);
                    newR["price"] = Convert.ToDouble(grid1["price", i].Tag);
                    dtSource.Rows.Add(newR);
                }

                Stimulsoft.Report.StiReport report = new StiReport();
                report.RegData(dtSource);
                StiViewerControl stiViewerControl = new StiViewerControl();
                stiViewerControl.Report = report;
                // The data is registered before the template is loaded. The report variables are
                // set after Compile and before Show.
                report.Load(Application.StartupPath + @"\print\Public\FactorsList.mrt");
                report.Compile();
                report["date"] = Class1.GetCurrentDate();
                report["firstDate"] = firstDate;
                report["secondDate"] = secondDate;
                // The report receives the form's title, which already lists the factor types, the
                // fiscal period name and the user.
                report["factorType"] = this.Text;
                stiViewerControl.Report.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Every key first goes to the application-wide hot-key handler. Escape also closes the
        /// form.
        /// </summary>
        private void FactorsList_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        /// <summary>
        /// Loading runs on Shown rather than Load, so the window is already visible while the
        /// progress bar runs.
        /// </summary>
        private void FactorsList_Shown(object sender, EventArgs e)
        {
            GetInfo();
        }

        private void toolStripButton4_Enter(object sender, EventArgs e)
        {
            toolStripButton4.BackColor = Color.Yellow;
        }

        private void toolStripButton4_Leave(object sender, EventArgs e)
        {
            toolStripButton4.BackColor = Color.White;
        }

        /// <summary>
        /// An empty box shows every row. Otherwise a row stays visible when the trimmed text
        /// appears in any searched cell.
        /// </summary>
        private void toolStripButton4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (toolStripButton4.Text == string.Empty)
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        grid1.Rows[i].Visible = true;
                    }
                else
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        // With the sum columns hidden ("rh"), only the number, date and name are
                        // searched.
                        if (grid1.Columns["quantity"].Visible == false)
                        {
                            if (grid1["factorNo", i].Value.ToString().Contains(toolStripButton4.Text.Trim()) || grid1["date", i].Value.ToString().Contains(toolStripButton4.Text.Trim()) || grid1["name", i].Value.ToString().Contains(toolStripButton4.Text.Trim()))
                                grid1.Rows[i].Visible = true;
                            else
                                grid1.Rows[i].Visible = false;
                        }
                        else
                        {
                            // The match is against the raw cell values, not the N0 display.
                            // Example: factorNo 1234 matches "123" but not "1,234".
                            if (grid1["factorNo", i].Value.ToString().Contains(toolStripButton4.Text.Trim()) || grid1["date", i].Value.ToString().Contains(toolStripButton4.Text.Trim()) || grid1["name", i].Value.ToString().Contains(toolStripButton4.Text.Trim()) || grid1["quantity", i].Value.ToString().Contains(toolStripButton4.Text.Trim()) || grid1["price", i].Value.ToString().Contains(toolStripButton4.Text.Trim()))
                                grid1.Rows[i].Visible = true;
                            else
                                grid1.Rows[i].Visible = false;
                        }
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Exports the grid as it stands through Class1.ExportToExcel.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid1);
        }

        /// <summary>
        /// Collects the pk, number and name of each ticked row, whether or not the row is visible.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            table.Columns.Add("pk", typeof(Int64));
            table.Columns.Add("code", typeof(Int64));
            table.Columns.Add("customerName", typeof(string));
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1["tik", i].Value))
                {
                    DataRow dr = table.NewRow();
                    dr["pk"] = Convert.ToInt64(grid1["pk", i].Value);
                    dr["code"] = Convert.ToInt64(grid1["factorNo", i].Value);
                    dr["customerName"] = Convert.ToString(grid1["name", i].Value);
                    table.Rows.Add(dr);
                }
            }
            // Only the "FactorsOutput" source receives the table, and the form closes. For any
            // other source the click does nothing.
            if (sourceForm == "FactorsOutput")
            {
                Output.FactorsOutput.selectedFactors = table;
                this.Close();
            }
        }
        #endregion
        /// <summary>
        /// Recolours the row of the current cell from its tick value, so a tick changed by mouse
        /// shows the same colours as one changed with Space.
        /// </summary>
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value))
            {
                grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
            }
            else
            {
                grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
            }
        }
    }
}
