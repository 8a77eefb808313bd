/*
 * Builds a per-user work summary for a date range in a Windows Forms grid, then lets the user
 * filter, print or export it, or open detail and chart forms. The constructor only stores the
 * selected users and the two date bounds. The Shown handler calls GetInfo, which runs several SQL
 * queries for each distinct user, fills an in-memory table and then copies that table into the
 * grid. Each grid cell keeps the raw number in Tag and the formatted text in Value. The search
 * box, printing and the detail forms all read rows back from the grid, so they work on whatever
 * GetInfo last loaded.
 */
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;
using Public.DBManagement;
using Public.DBManagement.MainDB;

namespace CyleNia.Reports1
{
    public class UsersReport2 : Form
    {
        /// <summary>
        /// Range bounds that are pasted into every query as string literals. The reception count
        /// also cuts them to their first 10 characters, so each bound needs at least 10 characters.
        /// </summary>
        private string date1;
        private string date2;
        /// <summary>
        /// The users to report on. Duplicate entries are allowed, because GetInfo reduces the list
        /// to distinct rows before it runs any query.
        /// </summary>
        private List<Users> usersPK;
        private IContainer components = (IContainer)null;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton4;
        private ToolStripLabel toolStripButton5;
        private ToolStripTextBox textBox1;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar progressBar1;
        private Label txt1;
        private Label label5;
        private Label label1;
        private Label label2;
        private ToolStripSeparator toolStripButton6;
        private ToolStripButton toolStripButton7;
        private DataGridViewTextBoxColumn user;
        private DataGridViewTextBoxColumn khadamatPrice;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn lavazemPrice;
        private DataGridViewTextBoxColumn cartableKarkard;
        private DataGridViewTextBoxColumn tm;
        private DataGridViewTextBoxColumn reception;
        private DataGridViewTextBoxColumn factor;
        private DataGridViewTextBoxColumn pk;

        /// <summary>
        /// Only stores the arguments and builds the controls. No data is loaded until the form
        /// raises Shown.
        /// </summary>
        public UsersReport2(List<Users> usersPK, string date1, string date2)
        {
            this.usersPK = usersPK;
            this.date1 = date1;
            this.date2 = date2;
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a SQL string literal, for example
        /// O'Brien becomes O''Brien. A null input gives null back.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Runs once for each distinct user: the service total, the repair-worker share, parts
        /// used, the cartable figure from Class1, TM, the reception count and the invoice count.
        /// The results collect in userTotals and are written to the grid only after every user is
        /// done. If any query or conversion throws, the message is shown and the grid stays empty,
        /// because its rows were cleared at the start.
        /// </summary>
        private void GetInfo()
        {
            // Running totals across all users. They become the three footer labels, txt1, label1
            // and label2.
            double totalKhadamatPrice = 0.0;
            double totalSahmPeymankarPrice = 0.0;
            double totalLavazemPrice = 0.0;
            try
            {
                // Clearing the grid first stops a repeated call from stacking new rows under the
                // old ones.
                this.grid1.Rows.Clear();
                DataTable selectedUsers = new DataTable();
                selectedUsers.Columns.Add("pk", typeof(long));
                selectedUsers.Columns.Add("name", typeof(string));
                selectedUsers.Columns.Add("family", typeof(string));
                DataTable userTotals = new DataTable();
                userTotals.Columns.Add("userPK", typeof(long));
                userTotals.Columns.Add("userName", typeof(string));
                userTotals.Columns.Add("khadamatPrice", typeof(double));
                userTotals.Columns.Add("sahmPeymankarPrice", typeof(double));
                userTotals.Columns.Add("lavazemPrice", typeof(double));
                userTotals.Columns.Add("carTableKarkard", typeof(double));
                userTotals.Columns.Add("tm", typeof(double));
                userTotals.Columns.Add("reception", typeof(long));
                userTotals.Columns.Add("factor", typeof(long));
                for (int index = 0; index < this.usersPK.Count; ++index)
                {
                    DataRow row = selectedUsers.NewRow();
                    row["pk"] = this.usersPK[index].Users_pk;
                    row["name"] = this.usersPK[index].name;
                    row["family"] = this.usersPK[index].family;
                    selectedUsers.Rows.Add(row);
                }
                // Keeps one row per distinct pk, name and family combination. The column name "PK"
                // matches "pk" because DataTable column lookup ignores case. The same pk with a
                // different name or family would still give two rows.
                DataTable distinctUsers = selectedUsers.DefaultView.ToTable(true, "PK", "name", "family");
                if (distinctUsers.Rows.Count > 0)
                {
                    // One progress step for each distinct user.
                    this.progressBar1.Maximum = distinctUsers.Rows.Count;
                    for (int index1 = 0; index1 < distinctUsers.Rows.Count; ++index1)
                    {
                        // A reported user's row only becomes part of userTotals at the end of the
                        // iteration, once every column has been filled.
                        DataRow row1 = userTotals.NewRow();
                        row1["userName"] = (object)(distinctUsers.Rows[index1]["family"].ToString() + " " + distinctUsers.Rows[index1]["name"].ToString());
                        row1["userPK"] = distinctUsers.Rows[index1]["PK"].ToString();
                        // Sums totalPrice3 over invoice lines credited to this user through
                        // cyleniaUserPK, inside the current fpCode and date range. The dates are
                        // compared as strings, so both bounds need the same fixed format for the
                        // range to work. SqlText doubles single quotes so that a date value stays
                        // inside its literal.
                        DataTable khadamatTotal = MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and factorHeader.date >= '" + SqlText(this.date1) + "' and factorHeader.date <= '" + SqlText(this.date2) + "' and factorBody.cyleniaUserPK = " + distinctUsers.Rows[index1]["PK"]);
                        if (khadamatTotal.Rows.Count >= 1)
                        {
                            if (khadamatTotal.Rows[0]["totalPrice"] != DBNull.Value)
                            {
                                row1["khadamatPrice"] = khadamatTotal.Rows[0]["totalPrice"];
                                // label1.Tag collects the same service total across calls. Its
                                // text is later overwritten with totalSahmPeymankarPrice, the repair-worker share, so
                                // this Tag is never shown here.
                                this.label1.Tag = (object)(Convert.ToDouble(this.label1.Tag) + Convert.ToDouble(khadamatTotal.Rows[0]["totalPrice"]));
                            }
                            else
                                row1["khadamatPrice"] = 0;
                        }
                        this.progressBar1.Value = index1;
                        // The repair-worker share is cyleniaTamirkarPercent percent of totalPrice2
                        // on each line. A 2,000,000 line at 30 gives 600,000. The SQL expression
                        // decides the integer versus decimal division, not C#.
                        DataTable sahmPeymankarTotal = MainAction.PublicSelect("select sum((cyleniaTamirkarPercent *  totalPrice2) / 100) as sahmPeymankarPrice from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where factorHeader.date >= '" + SqlText(this.date1) + "' and factorHeader.date <= '" + SqlText(this.date2) + "' and factorBody.cyleniaUserPK = " + distinctUsers.Rows[index1]["pk"] + " and factorHeader.fpCode = " + PublicVars.fpCode.ToString());
                        if (sahmPeymankarTotal.Rows.Count > 0)
                        {
                            if (sahmPeymankarTotal.Rows[0]["sahmPeymankarPrice"] != DBNull.Value)
                                row1["sahmPeymankarPrice"] = Convert.ToDouble(sahmPeymankarTotal.Rows[0]["sahmPeymankarPrice"]);
                            else
                                row1["sahmPeymankarPrice"] = 0;
                        }
                        else
                        {
                            // This branch runs only when the share query returns no rows. The
                            // row's identity and money values are reset to zero, and the later
                            // queries still fill the rest of it.
                            row1["userPK"] = 0;
                            row1["userName"] = (object)"0";
                            row1["khadamatPrice"] = 0;
                            row1["sahmPeymankarPrice"] = 0;
                        }
                        // Assumes khadamatPrice was set above. It is set whenever the
                        // service-total query returned a row.
                        totalKhadamatPrice += Convert.ToDouble(row1["khadamatPrice"]);
                        totalSahmPeymankarPrice += Convert.ToDouble(row1["sahmPeymankarPrice"]);
                        double userLavazemPrice = 0.0;
                        // Parts used: lines of 'havaleh' invoices that have a FactorRH link,
                        // limited to products of type 1 and attributed to factorBody.userPK, not
                        // cyleniaUserPK.
                        DataTable lavazemLines = MainAction.PublicSelect("SELECT factorBody.totalPrice3,factorHeader.pk as factorPK,factorBody.productPK,factorHeader.carReceptionPK,factorHeader.date as factorDate,products.Name as productName,factorHeader.code as factorCode FROM FactorHeader INNER JOIN FactorRH ON FactorHeader.pk = FactorRH.factorPK INNER JOIN  FactorBody ON FactorHeader.pk = FactorBody.headerCode  inner join products on products.pk = factorBody.productPK  WHERE products.type = 1 and (FactorHeader.date >= '" + SqlText(this.date1) + "') AND (FactorHeader.date <= '" + SqlText(this.date2) + "') AND (FactorHeader.fpCode = " + PublicVars.fpCode.ToString() + ") AND (factorHeader.factorType = 'havaleh') AND factorBody.userPK = " + distinctUsers.Rows[index1]["pk"]);
                        DataView defaultView = new DataView(lavazemLines);
                        // Removes repeated rows across the listed columns. A header joined to
                        // several FactorRH rows repeats each of its body lines, and this step
                        // collapses those repeats. Two lines in one invoice with the same product
                        // and totalPrice3 also collapse into one.
                        DataTable distinctLavazemLines = defaultView.ToTable(true, "factorDate", "productPK", "productName", "factorPK", "factorCode", "totalPrice3");
                        if (distinctLavazemLines.Rows.Count > 0)
                        {
                            for (int index2 = 0; index2 < distinctLavazemLines.Rows.Count; ++index2)
                                userLavazemPrice += Convert.ToDouble(distinctLavazemLines.Rows[index2]["totalPrice3"]);
                        }
                        else
                            userLavazemPrice = 0.0;
                        row1["lavazemPrice"] = userLavazemPrice;
                        // Helper call that gets the full date strings and the user pk as a long.
                        // Its result is stored as is.
                        row1["carTableKarkard"] = Class1.GetCyleNiaCarTableUserKarkard(this.date1, this.date2, Convert.ToInt64(distinctUsers.Rows[index1]["pk"]));
                        DataTable khadamatModels = MainAction.PublicSelect("select factorBody.productpk,carreception.modelPK from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode inner join carreception on carreception.pk = factorHeader.carreceptionPK where factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and factorHeader.date >= '" + SqlText(this.date1) + "' and factorHeader.date <= '" + SqlText(this.date2) + "' and factorBody.recordType = 'khadamat' and factorBody.cyleniaUserPK = " + distinctUsers.Rows[index1]["PK"]);
                        // Pairs each service product on this user's khadamat lines with the car
                        // model of its reception. GetCyleNiaTMKhadamat turns these pairs into the
                        // TM value. The name "modelpk" used below matches the "modelPK" column
                        // because DataTable lookup ignores case.
                        DataTable table = new DataTable();
                        table.Columns.Add("khedmatpk", typeof(long));
                        table.Columns.Add("modelPK", typeof(long));
                        for (int index2 = 0; index2 < khadamatModels.Rows.Count; ++index2)
                        {
                            DataRow row2 = table.NewRow();
                            row2["khedmatpk"] = Convert.ToInt64(khadamatModels.Rows[index2]["productPK"]);
                            row2["modelpk"] = Convert.ToInt64(khadamatModels.Rows[index2]["modelPK"]);
                            table.Rows.Add(row2);
                        }
                        row1["tm"] = Class1.GetCyleNiaTMKhadamat(table);
                        // Receptions are filtered on pdate using only the first 10 characters of
                        // each bound, so any time part of the date is dropped. A bound shorter
                        // than 10 characters throws, and the outer catch reports it.
                        DataTable receptionCount = MainAction.PublicSelect("select count(pk) as co from carreception where pdate >= '" + SqlText(this.date1.Substring(0, 10)) + "' and pdate <= '" + SqlText(this.date2.Substring(0, 10)) + "' and userPK = " + distinctUsers.Rows[index1]["PK"] + " and fpCode = " + PublicVars.fpCode.ToString());
                        // When the count is null, reception stays DBNull and the grid cell shows
                        // empty.
                        if (receptionCount.Rows.Count > 0 && receptionCount.Rows[0]["co"] != DBNull.Value)
                            row1["reception"] = Convert.ToInt64(receptionCount.Rows[0]["co"]);
                        // Counts invoices of type 'cylenia' registered by this user, based on
                        // userPK of the header, within the range.
                        DataTable factorCount = MainAction.PublicSelect("select count(pk) as co from factorHeader where factorHeader.date >= '" + SqlText(this.date1) + "' and factorHeader.date <= '" + SqlText(this.date2) + "' and userPK = " + distinctUsers.Rows[index1]["PK"] + " and factorType = 'cylenia' and fpCode = " + PublicVars.fpCode.ToString());
                        if (factorCount.Rows.Count > 0 && factorCount.Rows[0]["co"] != DBNull.Value)
                            row1["factor"] = Convert.ToInt64(factorCount.Rows[0]["co"]);
                        userTotals.Rows.Add(row1);
                        totalLavazemPrice += Convert.ToDouble(row1["lavazemPrice"]);
                    }
                    // Adds that many blank rows in one call, then fills each of them by index from
                    // userTotals.
                    this.grid1.Rows.Add(userTotals.Rows.Count);
                    for (int index = 0; index < userTotals.Rows.Count; ++index)
                    {
                        // The user pk goes into two places: the hidden pk column, which the chart
                        // button reads, and the user cell's Tag, which Grid1_Select reads.
                        this.grid1["pk", index].Value = userTotals.Rows[index]["userPK"];
                        this.grid1["user", index].Tag = userTotals.Rows[index]["userPK"];
                        this.grid1["user", index].Value = userTotals.Rows[index]["userName"];
                        // Tag holds the raw number and Value holds the Class1.money text.
                        // Filtering and printing read the Tag, so they don't depend on the number
                        // format.
                        this.grid1["khadamatPrice", index].Tag = userTotals.Rows[index]["khadamatPrice"];
                        this.grid1["khadamatPrice", index].Value = Class1.money(userTotals.Rows[index]["khadamatPrice"].ToString());
                        this.grid1["carTableKarkard", index].Value = Class1.money(userTotals.Rows[index]["cartableKarkard"].ToString());
                        this.grid1["tm", index].Value = Class1.money(userTotals.Rows[index]["tm"].ToString());
                        this.grid1["Price", index].Tag = userTotals.Rows[index]["sahmPeymankarPrice"];
                        this.grid1["Price", index].Value = Class1.money(userTotals.Rows[index]["sahmPeymankarPrice"].ToString());
                        this.grid1["lavazemPrice", index].Tag = userTotals.Rows[index]["lavazemPrice"];
                        this.grid1["lavazemPrice", index].Value = Class1.money(userTotals.Rows[index]["lavazemPrice"].ToString());
                        this.grid1["factor", index].Value = userTotals.Rows[index]["factor"];
                        this.grid1["reception", index].Value = userTotals.Rows[index]["reception"];
                    }
                    // Footer totals, in order: service total, repair-worker share, parts used.
                    this.txt1.Text = Class1.money(totalKhadamatPrice.ToString());
                    this.label1.Text = Class1.money(totalSahmPeymankarPrice.ToString());
                    this.label2.Text = Class1.money(totalLavazemPrice.ToString());
                }
                // The progress bar is hidden only when the load finishes without an exception.
                this.progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Applies the shared grid template and appends the current fpName and user name to the
        /// window title.
        /// </summary>
        private void KhadamatReport2_Load(object sender, EventArgs e)
        {
            new Class1().GridTemplate(this.grid1, "public");
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }

        /// <summary>
        /// Opens the detail form modally for the current row's user, using the pk stored in the
        /// user cell's Tag. Nothing happens when the grid has no rows.
        /// </summary>
        private void Grid1_Select()
        {
            if (this.grid1.Rows.Count <= 0)
                return;
            new UsersReport3(Convert.ToInt64(this.grid1["user", this.grid1.CurrentCell.RowIndex].Tag), this.date1, this.date2).ShowDialog();
        }

        /// <summary>
        /// Loading runs here, after the window is first shown, so the form is already visible while
        /// the queries run on the UI thread.
        /// </summary>
        private void KhadamatReport2_Shown(object sender, EventArgs e)
        {
            this.GetInfo();
        }

        /// <summary>
        /// Exports the grid as it is, by way of Class1.ExportToExcel.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(this.grid1);
        }

        /// <summary>
        /// An empty box shows every row again. Otherwise a row stays visible when the user name
        /// contains the trimmed text, or when the raw share stored in the price Tag does. For
        /// example, typing 600 matches a share of 600000.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox1.Text == string.Empty)
            {
                for (int rowIndex = 0; rowIndex < this.grid1.Rows.Count; ++rowIndex)
                    this.grid1.Rows[rowIndex].Visible = true;
            }
            else
            {
                try
                {
                    // The Persian yeh 'ی' typed last is replaced with the Arabic yeh 'ي' so the
                    // text matches names stored with that character. Setting Text raises this
                    // handler again, but by then the last character is no longer 'ی', so the loop
                    // ends. Any exception from this step is swallowed and filtering goes on.
                    if (this.textBox1.Text.Substring(this.textBox1.Text.Length - 1, 1) == "ی")
                    {
                        this.textBox1.Text = this.textBox1.Text.Replace("ی", "ي");
                        // Replacing Text moves the caret, so this puts it back at the end of the
                        // text for further typing.
                        this.textBox1.Select(this.textBox1.Text.Length, 1);
                    }
                }
                catch
                {
                }
                for (int rowIndex = 0; rowIndex < this.grid1.Rows.Count; ++rowIndex)
                {
                    if (this.grid1["user", rowIndex].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["price", rowIndex].Tag.ToString().Contains(this.textBox1.Text.Trim()))
                        this.grid1.Rows[rowIndex].Visible = true;
                    else
                        this.grid1.Rows[rowIndex].Visible = false;
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the grid opens the same detail form as a double-click.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.Grid1_Select();
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Grid1_Select();
        }

        /// <summary>
        /// KeyPreview is set, so every key reaches this handler and is passed to the main form's
        /// hot-key handler first. Escape then closes the form.
        /// </summary>
        private void KhadamatReport2_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey((int)e.KeyCode);
            if (e.KeyCode != Keys.Escape)
                return;
            this.Close();
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prints only the rows that are visible, so the search filter also applies to the
        /// printout. The Stimulsoft template is loaded from the print\cylenia folder under the
        /// application's startup path and compiled. The date variables are set only after Compile,
        /// on the compiled report, and then the viewer is shown with this form as its owner.
        /// </summary>
        private void PrintA4()
        {
            try
            {
                DataTable table = new DataTable();
                table.Columns.Add("user", typeof(string));
                table.Columns.Add("price", typeof(double));
                table.Columns.Add("karkardPrice", typeof(double));
                for (int index = 0; index < this.grid1.Rows.Count; ++index)
                {
                    if (this.grid1.Rows[index].Visible)
                    {
                        DataRow row = table.NewRow();
                        row["user"] = this.grid1["user", index].Value.ToString();
                        // A row without a stored service total prints 0 for karkardPrice.
                        if (this.grid1["khadamatPrice", index].Tag == null)
                            row["karkardPrice"] = 0;
                        else
                            row["karkardPrice"] = this.grid1["khadamatPrice", index].Tag;
                        // The share is stored as text in a double column, and DataTable converts
                        // it when the value is assigned.
                        row["price"] = this.grid1["price", index].Tag.ToString();
                        table.Rows.Add(row);
                    }
                }
                StiReport report = new StiReport();
                report.RegData((object)table);
                StiViewerControl viewerControl = new StiViewerControl();
                viewerControl.Report = report;
                report.Load(Application.StartupPath + "\\print\\cylenia\\UsersReport2.mrt");
                report.Compile();
                report["date1"] = this.date1;
                report["date2"] = this.date2;
                report["date"] = Class1.GetCurrentDate();
                viewerControl.Report.Show((Form)this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.PrintA4();
        }

        /// <summary>
        /// The Down arrow moves focus from the search box into the grid, so the user can scroll the
        /// results from the keyboard.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Down)
                return;
            this.grid1.Focus();
        }

        /// <summary>
        /// Opens the service chart for the current row's user, using the hidden pk column. Nothing
        /// happens when no cell is selected.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (this.grid1.CurrentCell == null)
                return;
            new UsersKhadamatChart1(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value)).ShowDialog();
        }

        /// <summary>
        /// Releases the designer's component container and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It sets the column order user, service total, share, parts, cartable,
        /// TM, reception, invoice count, then the hidden pk column. It also wires the toolbar,
        /// grid, search box and form events that the handlers above depend on, including KeyPreview
        /// for the form-level keys.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle12 = new DataGridViewCellStyle();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(UsersReport2));
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.user = new DataGridViewTextBoxColumn();
            this.khadamatPrice = new DataGridViewTextBoxColumn();
            this.price = new DataGridViewTextBoxColumn();
            this.lavazemPrice = new DataGridViewTextBoxColumn();
            this.cartableKarkard = new DataGridViewTextBoxColumn();
            this.tm = new DataGridViewTextBoxColumn();
            this.reception = new DataGridViewTextBoxColumn();
            this.factor = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripLabel();
            this.textBox1 = new ToolStripTextBox();
            this.toolStripButton6 = new ToolStripSeparator();
            this.toolStripButton7 = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.progressBar1 = new ToolStripProgressBar();
            this.txt1 = new Label();
            this.label5 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            ((ISupportInitialize)this.grid1).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            cellStyle1.BackColor = Color.FromArgb(192, 255, 255);
            this.grid1.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid1.BackgroundColor = Color.Gainsboro;
            cellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle2.BackColor = SystemColors.Control;
            cellStyle2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            cellStyle2.ForeColor = SystemColors.WindowText;
            cellStyle2.SelectionBackColor = SystemColors.Highlight;
            cellStyle2.SelectionForeColor = SystemColors.WindowText;
            cellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = cellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[9] { this.user, this.khadamatPrice, this.price, this.lavazemPrice, this.cartableKarkard, this.tm, this.reception, this.factor, this.pk });
            cellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle3.BackColor = SystemColors.Window;
            cellStyle3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            cellStyle3.ForeColor = SystemColors.WindowText;
            cellStyle3.SelectionBackColor = SystemColors.Highlight;
            cellStyle3.SelectionForeColor = SystemColors.WindowText;
            cellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(208, 215, 229);
            this.grid1.Location = new Point(0, 66);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            cellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle4.BackColor = SystemColors.Control;
            cellStyle4.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            cellStyle4.ForeColor = SystemColors.WindowText;
            cellStyle4.SelectionBackColor = SystemColors.Highlight;
            cellStyle4.SelectionForeColor = SystemColors.WindowText;
            cellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = cellStyle4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 4;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(1018, 601);
            this.grid1.TabIndex = 13;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            cellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle5.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.user.DefaultCellStyle = cellStyle5;
            this.user.HeaderText = "کاربر";
            this.user.Name = "user";
            this.user.ReadOnly = true;
            this.user.Width = 350;
            cellStyle6.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.khadamatPrice.DefaultCellStyle = cellStyle6;
            this.khadamatPrice.HeaderText = "مبلغ کارکرد خدمات";
            this.khadamatPrice.Name = "khadamatPrice";
            this.khadamatPrice.ReadOnly = true;
            this.khadamatPrice.Width = 180;
            cellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle7.Font = new Font("B Mitra", 10.2f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.price.DefaultCellStyle = cellStyle7;
            this.price.HeaderText = "مبلغ سهم تعمیرکار خدمات";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.Width = 200;
            cellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle8.Font = new Font("B Mitra", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.lavazemPrice.DefaultCellStyle = cellStyle8;
            this.lavazemPrice.HeaderText = "لوازم مصرف شده";
            this.lavazemPrice.Name = "lavazemPrice";
            this.lavazemPrice.ReadOnly = true;
            this.lavazemPrice.Width = 180;
            cellStyle9.Font = new Font("B Mitra", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.cartableKarkard.DefaultCellStyle = cellStyle9;
            this.cartableKarkard.HeaderText = "کارکرد کارتابل (دقیقه)";
            this.cartableKarkard.Name = "cartableKarkard";
            this.cartableKarkard.ReadOnly = true;
            this.cartableKarkard.Width = 110;
            cellStyle10.Font = new Font("B Mitra", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.tm.DefaultCellStyle = cellStyle10;
            this.tm.HeaderText = "TM";
            this.tm.Name = "tm";
            this.tm.ReadOnly = true;
            cellStyle11.Font = new Font("B Mitra", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.reception.DefaultCellStyle = cellStyle11;
            this.reception.HeaderText = "تعداد پذیرش";
            this.reception.Name = "reception";
            this.reception.ReadOnly = true;
            cellStyle12.Font = new Font("B Mitra", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.factor.DefaultCellStyle = cellStyle12;
            this.factor.HeaderText = "تعداد ثبت فاکتور";
            this.factor.Name = "factor";
            this.factor.ReadOnly = true;
            this.pk.HeaderText = "Column3";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            this.toolStrip1.BackgroundImage = (Image)componentResourceManager.GetObject("toolStrip1.BackgroundImage");
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[8] { (ToolStripItem)this.toolStripButton3, (ToolStripItem)this.toolStripButton1, (ToolStripItem)this.toolStripButton2, (ToolStripItem)this.toolStripButton4, (ToolStripItem)this.toolStripButton5, (ToolStripItem)this.textBox1, (ToolStripItem)this.toolStripButton6, (ToolStripItem)this.toolStripButton7 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(1018, 63);
            this.toolStrip1.TabIndex = 47;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripButton3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = (Image)componentResourceManager.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(37, 60);
            this.toolStripButton3.Text = "چاپ";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + P";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(6, 63);
            this.toolStripButton2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = (Image)componentResourceManager.GetObject("toolStripButton2.Image");
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(43, 60);
            this.toolStripButton2.Text = "اکسل";
            this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "Ctrl + E";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 63);
            this.toolStripButton5.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.toolStripButton5.ForeColor = Color.Black;
            this.toolStripButton5.Image = (Image)componentResourceManager.GetObject("toolStripButton5.Image");
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(77, 60);
            this.toolStripButton5.Text = "جستجو";
            this.textBox1.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 128);
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(120, 63);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Click += new EventHandler(this.textBox1_Click);
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(6, 63);
            this.toolStripButton7.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.toolStripButton7.ForeColor = Color.Black;
            this.toolStripButton7.Image = (Image)componentResourceManager.GetObject("toolStripButton7.Image");
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(89, 60);
            this.toolStripButton7.Text = "نمودار خدمات";
            this.toolStripButton7.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton7.ToolTipText = "Ctrl + E";
            this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
            this.statusStrip1.BackgroundImage = (Image)componentResourceManager.GetObject("statusStrip1.BackgroundImage");
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.ImageScalingSize = new Size(20, 20);
            this.statusStrip1.Items.AddRange(new ToolStripItem[1] { (ToolStripItem)this.progressBar1 });
            this.statusStrip1.Location = new Point(0, 699);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1018, 23);
            this.statusStrip1.TabIndex = 48;
            this.statusStrip1.Text = "statusStrip1";
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(250, 17);
            this.txt1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txt1.BackColor = Color.Gainsboro;
            this.txt1.BorderStyle = BorderStyle.FixedSingle;
            this.txt1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.txt1.ForeColor = Color.Black;
            this.txt1.Location = new Point(793, 670);
            this.txt1.Name = "txt1";
            this.txt1.Size = new Size(174, 29);
            this.txt1.TabIndex = 50;
            this.txt1.Text = "0";
            this.txt1.TextAlign = ContentAlignment.MiddleCenter;
            this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.label5.Location = new Point(973, 670);
            this.label5.Name = "label5";
            this.label5.Size = new Size(38, 29);
            this.label5.TabIndex = 49;
            this.label5.Text = "جمع";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.BackColor = Color.Gainsboro;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(613, 670);
            this.label1.Name = "label1";
            this.label1.Size = new Size(174, 29);
            this.label1.TabIndex = 51;
            this.label1.Text = "0";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label2.BackColor = Color.Gainsboro;
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(434, 670);
            this.label2.Name = "label2";
            this.label2.Size = new Size(174, 29);
            this.label2.TabIndex = 52;
            this.label2.Text = "0";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1018, 722);
            this.Controls.Add((Control)this.label2);
            this.Controls.Add((Control)this.label1);
            this.Controls.Add((Control)this.txt1);
            this.Controls.Add((Control)this.label5);
            this.Controls.Add((Control)this.statusStrip1);
            this.Controls.Add((Control)this.toolStrip1);
            this.Controls.Add((Control)this.grid1);
            this.KeyPreview = true;
            this.Name = nameof(UsersReport2);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش کاربران";
            this.Load += new EventHandler(this.KhadamatReport2_Load);
            this.Shown += new EventHandler(this.KhadamatReport2_Shown);
            this.KeyDown += new KeyEventHandler(this.KhadamatReport2_KeyDown);
            ((ISupportInitialize)this.grid1).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
