/*
 * Shows purchase price entries from the estelamPriceHistory table for one selected date and the
 * current fpCode. Each product with entries gets one grid row, and each entry fills the next price
 * column of that row. A cell shows the formatted price and a name, and its Tag holds the entry's
 * pk. GetInfo rebuilds the whole grid. Load, buttonX1, the day-step buttons and the new-entry
 * paths all end in it, while the edit path re-reads only the touched cell. Double-click, the
 * context-menu delete and the search box all work on the cell Tags and row visibility that GetInfo
 * sets up.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Public.DBManagement;

namespace Public;

public class EstelamPriceHistory : Form
{
    private PanelEx panelEx1;

    private PanelEx panelEx5;

    private PanelEx panelEx4;

    private PanelEx panelEx3;

    private PanelEx panelEx2;

    /// <summary>
    /// Columns 0 and 1 are productPK and product, and every price cell sits at column index 2 or
    /// above. Cell Tags carry entry pks, or 0 once an entry is deleted.
    /// </summary>
    private DataGridViewX grid1;

    private ButtonX buttonX8;

    private Label label1;

    /// <summary>
    /// The selected date is a string from GetDate. It is passed to the queries and dialogs as is,
    /// and an empty string means no date is chosen.
    /// </summary>
    private WindowsFormsControlLibrary1.Calendar calendar2;

    private ToolStrip toolStrip1;

    private ToolStripButton toolStripButton3;

    private ToolStripSeparator toolStripButton1;

    private ToolStripButton toolStripButton2;

    private ToolStripTextBox searchBox;

    private ToolStripSeparator toolStripButton5;

    private ToolStripButton toolStripButton11;

    private ButtonX buttonX2;

    private ButtonX buttonX1;

    private StatusStrip statusStrip1;

    private ToolStripProgressBar progressBar1;

    private ContextMenuStrip contextMenuStrip1;

    private ToolStripMenuItem حذفقیمتToolStripMenuItem;

    private IContainer? components = null;

    /// <summary>
    /// A hidden column that holds the product pk for each row, read when a cell is double-clicked
    /// to pass to the dialog.
    /// </summary>
    private DataGridViewTextBoxColumn productPK;

    private DataGridViewTextBoxColumn product;

    /// <summary>
    /// price1 to price3 are the fixed price columns, and GetInfo adds price4 and higher at run time
    /// when a product has more entries.
    /// </summary>
    private DataGridViewTextBoxColumn price1;

    private DataGridViewTextBoxColumn price2;

    private DataGridViewTextBoxColumn price3;

    public EstelamPriceHistory()
    {
        InitializeComponent();
    }

    private void EstelamPriceHistory_Load(object sender, EventArgs e)
    {
        // Applies the shared grid styling, then sets today's date and clicks buttonX1, whose
        // handler runs GetInfo, so the grid is filled on open.
        Class1 helper = new Class1();
        helper.GridTemplate(grid1, "public");
        calendar2.HideCaptions();
        calendar2.SetDate(Class1.GetCurrentDate());
        buttonX1.PerformClick();
    }

    private void toolStripButton11_Click(object sender, EventArgs e)
    {
        Class1.ExportToExcel(grid1);
    }

    private void searchBox_Enter(object sender, EventArgs e)
    {
        searchBox.BackColor = Color.Yellow;
    }

    private void searchBox_Leave(object sender, EventArgs e)
    {
        searchBox.BackColor = Color.White;
    }

    private void toolStripButton3_Click(object sender, EventArgs e)
    {
        // A new entry needs a date, so an empty date stops here and returns focus to the calendar.
        if (calendar2.GetDate() == "")
        {
            MessageBox.Show("لطفا تاریخ را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            calendar2.Focus();
            return;
        }

        using EstelamPriceHistoryNewEdit estelamPriceHistoryNewEdit = new EstelamPriceHistoryNewEdit("new", 0L, calendar2.GetDate(), 0L);
        // The dialog is given product 0 and entry pk 0, then the full grid is reloaded so any new
        // product row and column appear.
        estelamPriceHistoryNewEdit.ShowDialog();
        GetInfo();
    }

    private void GetInfo()
    {
        try
        {
            // Rows are cleared first so that repeated calls do not stack rows from an earlier
            // date.
            grid1.Rows.Clear();
            DataTable pricesTable = new DataTable();
            DataTable productsTable = new DataTable();
            MainAction mainAction = new MainAction();
            // The esPK alias keeps the entry's own pk apart from the contacts pk that select *
            // brings in. contactName joins three contact fields with spaces. Ordering by productPK
            // puts each product's entries next to each other, which the loops below depend on.
            pricesTable = mainAction.PublicSelectThread("select *,estelamPriceHistory.pk as esPK,(hoName + ' ' + haFamily + ' ' + haName) as contactName from estelamPriceHistory left join contacts on contacts.pk = estelamPriceHistory.customerPK where dateMain ='" + calendar2.GetDate() + "' and EstelamPriceHistory.fpCode = " + PublicVars.fpCode + " order by productPK", PublicVars.publicConString);
            // This uses the same filter and ordering as the price query, so the i-th distinct
            // product here matches the i-th product group in pricesTable and grid row i.
            productsTable = mainAction.PublicSelectThread("select distinct productPK,products.name  from estelamPriceHistory left join products on products.pk = estelamPriceHistory.productPK where dateMain ='" + calendar2.GetDate() + "' and EstelamPriceHistory.fpCode = " + PublicVars.fpCode + " order by productPK", PublicVars.publicConString);
            // With no entries the grid stays empty, but price columns added for an earlier date
            // are not removed on this path.
            if (pricesTable.Rows.Count <= 0)
                return;

            grid1.Rows.Add(productsTable.Rows.Count);
            for (int i = 0; i < productsTable.Rows.Count; i++)
            {
                grid1["product", i].Value = productsTable.Rows[i]["name"];
                grid1["productPK", i].Value = productsTable.Rows[i]["productPK"];
            }

            // Removes run-time columns from the end back to index 5, so the five designer columns
            // remain and indexes stay valid while removing.
            if (grid1.Columns.Count > 5)
            {
                for (int columnIndex = grid1.Columns.Count; columnIndex > 5; columnIndex--)
                {
                    grid1.Columns.RemoveAt(columnIndex - 1);
                }
            }

            // Finds the longest run of equal productPK, which is the most entries any one product
            // has. For the sequence 5,5,7,7,7,9 the runs are 2, 3 and 1, so maxCount becomes 3.
            int count = 0;
            int maxCount = 0;
            for (int j = 0; j < pricesTable.Rows.Count; j++)
            {
                if (j == 0)
                {
                    count = 1;
                }
                else if (pricesTable.Rows[j]["productPK"].ToString() == pricesTable.Rows[j - 1]["productPK"].ToString())
                {
                    count++;
                }
                else
                {
                    if (count > maxCount)
                    {
                        maxCount = count;
                    }
                    count = 1;
                }

                // A run that ends at the last row never reaches the else branch, so it is compared
                // here. With 5,9,9,9,9 this step raises maxCount from 1 to 4.
                if (j == pricesTable.Rows.Count - 1)
                {
                    if (count > maxCount)
                    {
                        maxCount = count;
                        count = 0;
                    }
                }
            }

            // Three price columns already exist, so only the excess is added. For example, a
            // maxCount of 5 adds price4 and price5, and a maxCount of 3 or less adds nothing.
            for (int k = 0; k < maxCount - 3; k++)
            {
                grid1.Columns.Add("price" + (k + 4), "قیمت" + (k + 4));
            }

            // rowIndex follows the product group and priceIndex the position within it. The target
            // column is priceIndex + 2 to skip productPK and product.
            int rowIndex = 0;
            int priceIndex = 0;
            Font font = new Font("b traffic", 10f, FontStyle.Bold);
            for (int l = 0; l < pricesTable.Rows.Count; l++)
            {
                if (l == 0)
                {
                    // customerPK "0" means no linked contact, so the entry's own customerName
                    // column is shown. Otherwise the joined contactName is shown.
                    if (pricesTable.Rows[l]["customerPK"].ToString() == "0")
                    {
                        grid1[priceIndex + 2, rowIndex].Value = Class1.money(pricesTable.Rows[l]["price"].ToString()) + Environment.NewLine + pricesTable.Rows[l]["customerName"].ToString();
                        // The Tag keeps the entry pk for the edit and delete handlers.
                        grid1[priceIndex + 2, rowIndex].Tag = pricesTable.Rows[l]["esPK"];
                        grid1[priceIndex + 2, rowIndex].Style.Font = font;
                        // Cells are read-only so changes go through the dialog instead of in-cell
                        // editing.
                        grid1[priceIndex + 2, rowIndex].ReadOnly = true;
                        grid1[priceIndex + 2, rowIndex].Style.WrapMode = DataGridViewTriState.True;
                    }
                    else
                    {
                        grid1[priceIndex + 2, rowIndex].Value = Class1.money(pricesTable.Rows[l]["price"].ToString()) + Environment.NewLine + pricesTable.Rows[l]["contactName"].ToString();
                        grid1[priceIndex + 2, rowIndex].Tag = pricesTable.Rows[l]["esPK"];
                        grid1[priceIndex + 2, rowIndex].Style.Font = font;
                        grid1[priceIndex + 2, rowIndex].ReadOnly = true;
                        grid1[priceIndex + 2, rowIndex].Style.WrapMode = DataGridViewTriState.True;
                    }

                    continue;
                }

                // A productPK change moves to the next grid row and back to the first price
                // column.
                if (pricesTable.Rows[l]["productPK"].ToString() != pricesTable.Rows[l - 1]["productPK"].ToString())
                {
                    rowIndex++;
                    priceIndex = 0;
                    if (pricesTable.Rows[l]["customerPK"].ToString() == "0")
                    {
                        grid1[2 + priceIndex, rowIndex].Value = Class1.money(pricesTable.Rows[l]["price"].ToString()) + Environment.NewLine + pricesTable.Rows[l]["customerName"].ToString();
                        grid1[priceIndex + 2, rowIndex].Tag = pricesTable.Rows[l]["esPK"];
                        grid1[priceIndex + 2, rowIndex].Style.Font = font;
                        grid1[priceIndex + 2, rowIndex].ReadOnly = true;
                        grid1[priceIndex + 2, rowIndex].Style.WrapMode = DataGridViewTriState.True;
                    }
                    else
                    {
                        grid1[2 + priceIndex, rowIndex].Value = Class1.money(pricesTable.Rows[l]["price"].ToString()) + Environment.NewLine + pricesTable.Rows[l]["contactName"].ToString();
                        grid1[priceIndex + 2, rowIndex].Tag = pricesTable.Rows[l]["esPK"];
                        grid1[priceIndex + 2, rowIndex].Style.Font = font;
                        grid1[priceIndex + 2, rowIndex].ReadOnly = true;
                        grid1[priceIndex + 2, rowIndex].Style.WrapMode = DataGridViewTriState.True;
                    }

                    continue;
                }

                // The same product as the previous entry moves one price column to the right in
                // the current row.
                priceIndex++;
                if (pricesTable.Rows[l]["customerPK"].ToString() == "0")
                {
                    grid1[2 + priceIndex, rowIndex].Value = Class1.money(pricesTable.Rows[l]["price"].ToString()) + Environment.NewLine + pricesTable.Rows[l]["customerName"].ToString();
                    grid1[priceIndex + 2, rowIndex].Tag = pricesTable.Rows[l]["esPK"];
                    grid1[priceIndex + 2, rowIndex].Style.Font = font;
                    grid1[priceIndex + 2, rowIndex].ReadOnly = true;
                    grid1[priceIndex + 2, rowIndex].Style.WrapMode = DataGridViewTriState.True;
                }
                else
                {
                    grid1[2 + priceIndex, rowIndex].Value = Class1.money(pricesTable.Rows[l]["price"].ToString()) + Environment.NewLine + pricesTable.Rows[l]["contactName"].ToString();
                    grid1[priceIndex + 2, rowIndex].Tag = pricesTable.Rows[l]["esPK"];
                    grid1[priceIndex + 2, rowIndex].Style.Font = font;
                    grid1[priceIndex + 2, rowIndex].ReadOnly = true;
                    grid1[priceIndex + 2, rowIndex].Style.WrapMode = DataGridViewTriState.True;
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure while querying or filling is shown as a message, and the grid keeps
            // whatever was filled up to that point.
            MessageBox.Show(ex.Message);
        }
    }

    private void buttonX1_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    private void grid1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        try
        {
            Class1 helper = new Class1();
            if (grid1.Rows.Count <= 0)
                return;

            // A null or "0" Tag marks a cell with no entry, never filled or cleared by delete. It
            // opens the dialog in new mode for this row's product and then reloads the whole grid.
            if (grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag == null || grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag.ToString() == "0")
            {
                using EstelamPriceHistoryNewEdit estelamPriceHistoryNewEdit = new EstelamPriceHistoryNewEdit("new", Convert.ToInt64(grid1["productPK", grid1.CurrentCell.RowIndex].Value), calendar2.GetDate(), 0L);
                estelamPriceHistoryNewEdit.ShowDialog();
                GetInfo();
                return;
            }

            using EstelamPriceHistoryNewEdit editDialog = new EstelamPriceHistoryNewEdit("edit", Convert.ToInt64(grid1["productPK", grid1.CurrentCell.RowIndex].Value), calendar2.GetDate(), Convert.ToInt64(grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag));
            editDialog.ShowDialog();
            DataTable dataTable = new DataTable();
            MainAction mainAction = new MainAction();
            dataTable = mainAction.PublicSelectThread("select * from estelamPriceHistory where pk = " + grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag, PublicVars.publicConString);
            if (dataTable.Rows[0]["customerPK"].ToString() == "0")
            {
                grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value = Class1.money(dataTable.Rows[0]["price"].ToString()) + Environment.NewLine + dataTable.Rows[0]["customerName"].ToString();
            }
            else
            {
                // For linked contacts the name comes from helper.GetCustomerName rather than the
                // join that GetInfo uses.
                grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value = Class1.money(dataTable.Rows[0]["price"].ToString()) + Environment.NewLine + helper.GetCustomerName(Convert.ToInt64(dataTable.Rows[0]["customerPK"]), PublicVars.publicConString);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    private void buttonX2_Click(object sender, EventArgs e)
    {
        // Steps one day forward by converting the Shamsi date to a Miladi DateTime, adding a day,
        // converting back, and then reloading through buttonX1.
        DateTime dateTime = Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()));
        calendar2.SetDate(Class1.ConvertMiladiDatetoShamsiDate(dateTime.AddDays(1.0)));
        buttonX1.PerformClick();
    }

    private void buttonX8_Click(object sender, EventArgs e)
    {
        // The same conversion as buttonX2, but it moves one day back.
        DateTime dateTime = Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()));
        calendar2.SetDate(Class1.ConvertMiladiDatetoShamsiDate(dateTime.AddDays(-1.0)));
        buttonX1.PerformClick();
    }

    private void searchBox_Click(object sender, EventArgs e)
    {
    }

    private void حذفقیمتToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Asks for confirmation before any check, then acts only on a current cell whose Tag is
        // neither empty nor "0".
        if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            return;

        if (grid1.CurrentCell == null)
            return;

        if (grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag == null || !(grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag.ToString() != "") || !(grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag.ToString() != "0"))
            return;

        MainAction mainAction = new MainAction();
        mainAction.PublicIUDThread("delete from estelamPriceHistory where pk = " + grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag, PublicVars.publicConString);
        // Tag 0 and empty text make the cell count as empty, so a later double-click opens new
        // mode. The grid is not reloaded, so columns stay as they were.
        grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag = 0;
        grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value = "";
        Class1.SuccessMessage();
    }

    private void searchBox_TextChanged(object sender, EventArgs e)
    {
        try
        {
            // Empty text makes every row visible again.
            if (searchBox.Text == "")
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
                return;
            }

            try
            {
                // When the last typed character is "ی", every "ی" in the text becomes "ي" and the
                // caret moves to the end. Setting Text raises TextChanged again, but the last
                // character then no longer matches, so it does not loop.
                if (searchBox.Text.Substring(searchBox.Text.Length - 1, 1) == "ی")
                {
                    searchBox.Text = searchBox.Text.Replace("ی", "ي");
                    searchBox.Select(searchBox.Text.Length, 1);
                }
            }
            catch
            {
            }

            // A row stays visible only if its product text contains the trimmed search text, so
            // the match is case and form sensitive.
            for (int j = 0; j < grid1.Rows.Count; j++)
            {
                if (grid1["product", j].Value.ToString().Contains(searchBox.Text.Trim()))
                {
                    grid1.Rows[j].Visible = true;
                }
                else
                {
                    grid1.Rows[j].Visible = false;
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    private void EstelamPriceHistory_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is on, so the form sees keys before its controls and passes every key code to
        // the main form's hot-key handler.
        MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a toolbar, a date bar with calendar and day-step buttons, the grid with
    /// its five fixed columns and delete context menu, and a status strip. It also wires every
    /// handler used above.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Public.EstelamPriceHistory));
        panelEx1 = new DevComponents.DotNetBar.PanelEx();
        panelEx5 = new DevComponents.DotNetBar.PanelEx();
        grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
        productPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
        product = new System.Windows.Forms.DataGridViewTextBoxColumn();
        price1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        price2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        price3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
        حذفقیمتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        panelEx4 = new DevComponents.DotNetBar.PanelEx();
        statusStrip1 = new System.Windows.Forms.StatusStrip();
        progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
        panelEx3 = new DevComponents.DotNetBar.PanelEx();
        buttonX1 = new DevComponents.DotNetBar.ButtonX();
        buttonX2 = new DevComponents.DotNetBar.ButtonX();
        buttonX8 = new DevComponents.DotNetBar.ButtonX();
        label1 = new System.Windows.Forms.Label();
        calendar2 = new WindowsFormsControlLibrary1.Calendar();
        panelEx2 = new DevComponents.DotNetBar.PanelEx();
        toolStrip1 = new System.Windows.Forms.ToolStrip();
        toolStripButton3 = new System.Windows.Forms.ToolStripButton();
        toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
        toolStripButton2 = new System.Windows.Forms.ToolStripButton();
        searchBox = new System.Windows.Forms.ToolStripTextBox();
        toolStripButton5 = new System.Windows.Forms.ToolStripSeparator();
        toolStripButton11 = new System.Windows.Forms.ToolStripButton();
        panelEx1.SuspendLayout();
        panelEx5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
        contextMenuStrip1.SuspendLayout();
        panelEx4.SuspendLayout();
        statusStrip1.SuspendLayout();
        panelEx3.SuspendLayout();
        panelEx2.SuspendLayout();
        toolStrip1.SuspendLayout();
        SuspendLayout();
        panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
        panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        panelEx1.Controls.Add(panelEx5);
        panelEx1.Controls.Add(panelEx4);
        panelEx1.Controls.Add(panelEx3);
        panelEx1.Controls.Add(panelEx2);
        panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
        panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
        panelEx1.Location = new System.Drawing.Point(0, 0);
        panelEx1.Name = "panelEx1";
        panelEx1.Size = new System.Drawing.Size(896, 565);
        panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
        panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        panelEx1.Style.GradientAngle = 90;
        panelEx1.TabIndex = 0;
        panelEx1.Text = "panelEx1";
        panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
        panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        panelEx5.Controls.Add(grid1);
        panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
        panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
        panelEx5.Location = new System.Drawing.Point(0, 114);
        panelEx5.Name = "panelEx5";
        panelEx5.Size = new System.Drawing.Size(896, 431);
        panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
        panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        panelEx5.Style.GradientAngle = 90;
        panelEx5.TabIndex = 12;
        panelEx5.Text = "panelEx5";
        grid1.AllowUserToAddRows = false;
        grid1.AllowUserToDeleteRows = false;
        grid1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
        dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
        grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { productPK, product, price1, price2, price3 });
        grid1.ContextMenuStrip = contextMenuStrip1;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        grid1.DefaultCellStyle = dataGridViewCellStyle2;
        grid1.Dock = System.Windows.Forms.DockStyle.Fill;
        grid1.EnableHeadersVisualStyles = false;
        grid1.GridColor = System.Drawing.Color.FromArgb(169, 181, 229);
        grid1.Location = new System.Drawing.Point(0, 0);
        grid1.Name = "grid1";
        grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        grid1.RowHeadersVisible = false;
        grid1.Size = new System.Drawing.Size(896, 431);
        grid1.TabIndex = 0;
        grid1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(grid1_CellMouseDoubleClick);
        dataGridViewCellStyle4.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        productPK.DefaultCellStyle = dataGridViewCellStyle4;
        productPK.HeaderText = "ProductPK";
        productPK.Name = "productPK";
        productPK.Visible = false;
        productPK.Width = 200;
        dataGridViewCellStyle5.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        product.DefaultCellStyle = dataGridViewCellStyle5;
        product.HeaderText = "کالا";
        product.Name = "product";
        product.Width = 200;
        dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        price1.DefaultCellStyle = dataGridViewCellStyle6;
        price1.HeaderText = "قیمت 1";
        price1.Name = "price1";
        price1.Width = 200;
        dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        price2.DefaultCellStyle = dataGridViewCellStyle7;
        price2.HeaderText = "قیمت 2";
        price2.Name = "price2";
        price2.Width = 200;
        dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        price3.DefaultCellStyle = dataGridViewCellStyle8;
        price3.HeaderText = "قیمت 3";
        price3.Name = "price3";
        price3.Width = 200;
        contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { حذفقیمتToolStripMenuItem });
        contextMenuStrip1.Name = "contextMenuStrip1";
        contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        contextMenuStrip1.Size = new System.Drawing.Size(141, 32);
        حذفقیمتToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        حذفقیمتToolStripMenuItem.Name = "حذفقیمتToolStripMenuItem";
        حذفقیمتToolStripMenuItem.Size = new System.Drawing.Size(140, 28);
        حذفقیمتToolStripMenuItem.Text = "حذف قیمت";
        حذفقیمتToolStripMenuItem.Click += new System.EventHandler(حذفقیمتToolStripMenuItem_Click);
        panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
        panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        panelEx4.Controls.Add(statusStrip1);
        panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
        panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
        panelEx4.Location = new System.Drawing.Point(0, 545);
        panelEx4.Name = "panelEx4";
        panelEx4.Size = new System.Drawing.Size(896, 20);
        panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
        panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        panelEx4.Style.GradientAngle = 90;
        panelEx4.TabIndex = 8;
        panelEx4.Text = "panelEx4";
        statusStrip1.BackgroundImage = resources.GetObject("statusStrip1.BackgroundImage") as System.Drawing.Image;
        statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
        statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { progressBar1 });
        statusStrip1.Location = new System.Drawing.Point(0, 0);
        statusStrip1.Name = "statusStrip1";
        statusStrip1.Size = new System.Drawing.Size(896, 20);
        statusStrip1.TabIndex = 0;
        statusStrip1.Text = "statusStrip1";
        progressBar1.Name = "progressBar1";
        progressBar1.Size = new System.Drawing.Size(200, 14);
        progressBar1.Visible = false;
        panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
        panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        panelEx3.Controls.Add(buttonX1);
        panelEx3.Controls.Add(buttonX2);
        panelEx3.Controls.Add(buttonX8);
        panelEx3.Controls.Add(label1);
        panelEx3.Controls.Add(calendar2);
        panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
        panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
        panelEx3.Location = new System.Drawing.Point(0, 59);
        panelEx3.Name = "panelEx3";
        panelEx3.Size = new System.Drawing.Size(896, 55);
        panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
        panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
        panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(222, 234, 255);
        panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        panelEx3.Style.GradientAngle = 90;
        panelEx3.TabIndex = 4;
        buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        buttonX1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
        buttonX1.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        buttonX1.Location = new System.Drawing.Point(518, 16);
        buttonX1.Name = "buttonX1";
        buttonX1.Size = new System.Drawing.Size(111, 25);
        buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        buttonX1.TabIndex = 61;
        buttonX1.Text = "مشاهده";
        buttonX1.Click += new System.EventHandler(buttonX1_Click);
        buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        buttonX2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
        buttonX2.Font = new System.Drawing.Font("B Titr", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        buttonX2.Image = (System.Drawing.Image)resources.GetObject("buttonX2.Image");
        buttonX2.ImageFixedSize = new System.Drawing.Size(18, 18);
        buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
        buttonX2.Location = new System.Drawing.Point(810, 14);
        buttonX2.Name = "buttonX2";
        buttonX2.Size = new System.Drawing.Size(26, 27);
        buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        buttonX2.TabIndex = 60;
        buttonX2.Tooltip = "تقویم";
        buttonX2.Click += new System.EventHandler(buttonX2_Click);
        buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        buttonX8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
        buttonX8.Font = new System.Drawing.Font("B Titr", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        buttonX8.Image = (System.Drawing.Image)resources.GetObject("buttonX8.Image");
        buttonX8.ImageFixedSize = new System.Drawing.Size(18, 18);
        buttonX8.Location = new System.Drawing.Point(646, 14);
        buttonX8.Name = "buttonX8";
        buttonX8.Size = new System.Drawing.Size(26, 27);
        buttonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        buttonX8.TabIndex = 58;
        buttonX8.Tooltip = "تقویم";
        buttonX8.Click += new System.EventHandler(buttonX8_Click);
        label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        label1.BackColor = System.Drawing.Color.Transparent;
        label1.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        label1.Location = new System.Drawing.Point(849, 17);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(35, 24);
        label1.TabIndex = 57;
        label1.Text = "تاریخ";
        label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        calendar2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        calendar2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
        calendar2.BackColor = System.Drawing.Color.Transparent;
        calendar2.Location = new System.Drawing.Point(678, -4);
        calendar2.Name = "calendar2";
        calendar2.Size = new System.Drawing.Size(126, 47);
        calendar2.TabIndex = 56;
        panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
        panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        panelEx2.Controls.Add(toolStrip1);
        panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
        panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
        panelEx2.Location = new System.Drawing.Point(0, 0);
        panelEx2.Name = "panelEx2";
        panelEx2.Size = new System.Drawing.Size(896, 59);
        panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
        panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        panelEx2.Style.GradientAngle = 90;
        panelEx2.TabIndex = 0;
        panelEx2.Text = "panelEx2";
        toolStrip1.BackgroundImage = resources.GetObject("toolStrip1.BackgroundImage") as System.Drawing.Image;
        toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
        toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
        toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton3, toolStripButton1, toolStripButton2, searchBox, toolStripButton5, toolStripButton11 });
        toolStrip1.Location = new System.Drawing.Point(0, 0);
        toolStrip1.Name = "toolStrip1";
        toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        toolStrip1.Size = new System.Drawing.Size(896, 59);
        toolStrip1.TabIndex = 48;
        toolStrip1.Text = "toolStrip1";
        toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        toolStripButton3.ForeColor = System.Drawing.Color.Black;
        toolStripButton3.Image = (System.Drawing.Image)resources.GetObject("toolStripButton3.Image");
        toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
        toolStripButton3.Name = "toolStripButton3";
        toolStripButton3.Size = new System.Drawing.Size(43, 56);
        toolStripButton3.Text = "جدید";
        toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        toolStripButton3.ToolTipText = "Insert";
        toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
        toolStripButton1.Name = "toolStripButton1";
        toolStripButton1.Size = new System.Drawing.Size(6, 59);
        toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        toolStripButton2.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        toolStripButton2.ForeColor = System.Drawing.Color.Black;
        toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
        toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
        toolStripButton2.Name = "toolStripButton2";
        toolStripButton2.Size = new System.Drawing.Size(49, 56);
        toolStripButton2.Text = "جستجو";
        searchBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        searchBox.Font = new System.Drawing.Font("B Mitra", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        searchBox.Name = "searchBox";
        searchBox.Size = new System.Drawing.Size(200, 59);
        searchBox.Enter += new System.EventHandler(searchBox_Enter);
        searchBox.Leave += new System.EventHandler(searchBox_Leave);
        searchBox.Click += new System.EventHandler(searchBox_Click);
        searchBox.TextChanged += new System.EventHandler(searchBox_TextChanged);
        toolStripButton5.Name = "toolStripButton5";
        toolStripButton5.Size = new System.Drawing.Size(6, 59);
        toolStripButton11.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        toolStripButton11.ForeColor = System.Drawing.Color.Black;
        toolStripButton11.Image = (System.Drawing.Image)resources.GetObject("toolStripButton11.Image");
        toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
        toolStripButton11.Name = "toolStripButton11";
        toolStripButton11.Size = new System.Drawing.Size(67, 56);
        toolStripButton11.Text = "اکسل";
        toolStripButton11.ToolTipText = "Insert";
        toolStripButton11.Click += new System.EventHandler(toolStripButton11_Click);
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(896, 565);
        Controls.Add(panelEx1);
        KeyPreview = true;
        Name = "EstelamPriceHistory";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "استعلام قیمت خرید کالا";
        Load += new System.EventHandler(EstelamPriceHistory_Load);
        KeyDown += new System.Windows.Forms.KeyEventHandler(EstelamPriceHistory_KeyDown);
        panelEx1.ResumeLayout(false);
        panelEx5.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
        contextMenuStrip1.ResumeLayout(false);
        panelEx4.ResumeLayout(false);
        panelEx4.PerformLayout();
        statusStrip1.ResumeLayout(false);
        statusStrip1.PerformLayout();
        panelEx3.ResumeLayout(false);
        panelEx2.ResumeLayout(false);
        panelEx2.PerformLayout();
        toolStrip1.ResumeLayout(false);
        toolStrip1.PerformLayout();
        ResumeLayout(false);
    }
}
