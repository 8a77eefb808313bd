/*
 * Lets a user view and edit an order's line items in a grid. PutOrder loads one stored order into
 * the grid: each numeric cell keeps the raw value in its Tag and formatted text in its Value, and
 * every loaded body pk is recorded in delPK. Static fields and the static _instance let other code
 * push a chosen product into the grid's current row. While focusToGrid is true, the keyboard
 * override moves the grid's current cell through visible columns only. SetFpCode should be called
 * before StartGetInfo and PutOrder, because fpCode1 selects the stock figures shown for each row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Instrumentation;
using NumericTextBox;
using Public;
using Reports.Cardex;

namespace WindowsFormsControlLibrary1.KF;

public partial class Order : UserControl
{
    /// <summary>
    /// Header pk of the order on screen, set by PutOrder and used in its query's where clause.
    /// </summary>
    private long orderPK;

    /// <summary>
    /// Points at the most recently constructed Order, so static callers reach the last instance
    /// created rather than a particular one.
    /// </summary>
    public static Order _instance;

    /// <summary>
    /// productPk, productCode and productName are static inputs read by PutProductIntoGrid, so a
    /// caller must set all three before calling it; they are shared by every Order instance.
    /// </summary>
    public static string productPk;

    public static string productCode;

    public static string productName;

    private long customerPK1;

    public string date1;

    public string sourceForm;

    private bool goAgain1;

    /// <summary>
    /// ProcessCmdKey takes over Enter and arrow keys only while this is true; otherwise every key
    /// goes to the base handling.
    /// </summary>
    private bool focusToGrid = false;

    private bool dontDoActions = false;

    private string wichFocus = string.Empty;

    private string wichCol = string.Empty;

    /// <summary>
    /// PutOrder sets this to "edit" when it loads an existing order.
    /// </summary>
    private string status = string.Empty;

    private double quantity = 0.0;

    private bool minForooshPriceState = false;

    private bool d = true;

    private bool dontDoActionWhenSaving = false;

    private int firstVisibleColIndex = 0;

    private bool firstTime = true;

    /// <summary>
    /// Collects the body pk of each row loaded by PutOrder, one entry per row, and is never cleared
    /// here, so loading twice keeps the earlier pks as well.
    /// </summary>
    private ArrayList delPK = new ArrayList();

    private ArrayList deletedRowsPK = new ArrayList();

    /// <summary>
    /// orderCode and orderDate are copied from the first row of PutOrder's result, since every row
    /// carries the same header values.
    /// </summary>
    private long orderCode = 0L;

    private string orderDate = string.Empty;

    public long exPK = 0L;

    public string exType = "";

    /// <summary>
    /// Set by StartGetInfo as a flag; it does not change any width by itself.
    /// </summary>
    private bool doChangeColWidth = false;

    /// <summary>
    /// Fiscal period code used for stock lookups; 0 means unset, in which case StartGetInfo falls
    /// back to the global value.
    /// </summary>
    private long fpCode1 = 0L;

    private IContainer components = null;

    private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

    private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;

    private ComboItem comboItem1;

    private ComboItem comboItem2;

    private ComboItem comboItem3;

    private PanelEx panelEx1;

    private PanelEx panelEx5;

    private PanelEx panelEx4;

    private PanelEx panelEx3;

    private PanelEx panelEx2;

    private ToolStrip toolStrip1;

    private ToolStripButton toolStripButton1;

    private ToolStripSeparator toolStripSeparator1;

    private ButtonX buttonX1;

    private ToolStripButton toolStripButton2;

    private ToolStripSeparator toolStripSeparator2;

    private ToolStripButton toolStripButton3;

    private ToolStripSeparator toolStripSeparator3;

    private ToolStripButton toolStripButton4;

    private ToolStripSeparator toolStripSeparator4;

    private ToolStripLabel toolStripButton5;

    private ToolStripTextBox searchBox;

    private Label totalPriceLbl;

    private Label label1;

    private TextBox textBox1;

    private Label label2;

    private PanelEx panelEx7;

    private PanelEx panelEx6;

    private ToolStrip toolStrip2;

    private ToolStripButton toolStripButton34;

    private ToolStripSeparator toolStripSeparator5;

    private ToolStripButton toolStripButton6;

    private ToolStripSeparator toolStripButton8;

    private ToolStripButton toolStripButton17;

    private ToolStripLabel toolStripButton24;

    private ToolStripSeparator toolStripButton33;

    private ToolStripButton toolStripButton44;

    private ToolStripButton toolStripButton45;

    private ButtonX buttonX2;

    private ToolStripButton toolStripButton9;

    private ToolStripSeparator toolStripSeparator6;

    private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

    private Label mojoodiLbl;

    private Label label8;

    private Label lastForooshLbl;

    private Label label6;

    private Label lastKharidLbl;

    private Label label3;

    private DataGridViewTextBoxColumn radif;

    private DataGridViewTextBoxColumn kalaCode;

    private DataGridViewTextBoxColumn product;

    private DataGridViewTextBoxColumn serial;

    private DataGridViewTextBoxColumn mostarName;

    private DataGridViewTextBoxColumn depo;

    private DataGridViewTextBoxColumn unit;

    private DataGridViewTextBoxColumn bigUnitQuantity;

    private DataGridViewTextBoxColumn littleUnitQuantity;

    private DataGridViewTextBoxColumn quan;

    private DataGridViewTextBoxColumn uniqPrice2;

    private DataGridViewTextBoxColumn uniqPriceArzi;

    private DataGridViewTextBoxColumn arzPrice;

    private DataGridViewTextBoxColumn uniqPrice;

    private DataGridViewTextBoxColumn totalPrice1;

    private DataGridViewTextBoxColumn takhfifPrice;

    private DataGridViewTextBoxColumn totalPrice2;

    private DataGridViewComboBoxColumn af;

    private DataGridViewTextBoxColumn afPrice;

    private DataGridViewTextBoxColumn totalPrice25;

    private DataGridViewTextBoxColumn hazineh;

    private DataGridViewTextBoxColumn btUniqPrice;

    private DataGridViewTextBoxColumn totalPrice3;

    private DataGridViewTextBoxColumn visitor;

    private DataGridViewTextBoxColumn mojoodi;

    private DataGridViewTextBoxColumn mojoodiNow;

    private DataGridViewTextBoxColumn description;

    private DataGridViewTextBoxColumn sood;

    private DataGridViewTextBoxColumn takhfifType;

    private DataGridViewTextBoxColumn edited;

    private DataGridViewTextBoxColumn Column1;

    private DataGridViewTextBoxColumn pk;

    private DataGridViewTextBoxColumn kalaPK;

    private DataGridViewTextBoxColumn anbarPK;

    private DataGridViewTextBoxColumn vahedPK;

    private DataGridViewTextBoxColumn afpercent;

    private DataGridViewTextBoxColumn minForooshPrice;

    private DataGridViewTextBoxColumn canSaveZeroPrice;

    private ContextMenuStrip contextMenuStrip1;

    private ToolStripMenuItem استعلامقیمتکالاToolStripMenuItem;

    private ToolStripMenuItem دریکنگاهToolStripMenuItem;

    private ToolStripSeparator toolStripSeparator7;

    private ToolStripButton toolStripButton7;

    private ToolStripTextBox soodTxt;

    private ToolStripDropDownButton toolStripButton10;

    private ToolStripMenuItem پیشفاکتورفروشToolStripMenuItem;

    private ToolStripMenuItem فاکتورفروشToolStripMenuItem;

    private ToolStripSeparator toolStripSeparator8;

    public Order()
    {
        // The static handle is replaced before the designer setup runs, so a second instance makes
        // the first unreachable through _instance.
        _instance = this;
        InitializeComponent();
    }

    public void SetFpCode(long fpCode)
    {
        fpCode1 = fpCode;
    }

    /// <summary>
    /// Call SetFpCode first if a specific period is wanted; otherwise the global PublicVars.fpCode
    /// is used.
    /// </summary>
    public void StartGetInfo()
    {
        if (fpCode1 == 0L)
        {
            fpCode1 = PublicVars.fpCode;
        }
        doChangeColWidth = true;
    }

    /// <summary>
    /// Restores saved column widths. Each saved row is matched to grid columns by name; saved names
    /// with no matching column are skipped, and unmatched columns keep their designer width. A
    /// stored size above 32767 makes Convert.ToInt16 throw an OverflowException.
    /// </summary>
    public void SetColsWidth()
    {
        DataTable colsWidth = Class1.GetColsWidth("order", grid1.Name);
        for (int i = 0; i < colsWidth.Rows.Count; i++)
        {
            for (int j = 0; j < grid1.Columns.Count; j++)
            {
                if (grid1.Columns[j].Name == colsWidth.Rows[i]["colName"].ToString())
                {
                    grid1.Columns[grid1.Columns[j].Name].Width = Convert.ToInt16(colsWidth.Rows[i]["size"]);
                }
            }
        }
    }

    /// <summary>
    /// Writes the discount into the current row's takhfifPrice cell, both Tag and Value, only when
    /// it is strictly positive; zero or negative values leave the cell untouched. Throws if the
    /// grid has no current cell.
    /// </summary>
    public void PutTakhfifPrice(double takhfifValue)
    {
        if (takhfifValue != 0.0 && Convert.ToDouble(takhfifValue) > 0.0)
        {
            grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = takhfifValue;
            grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = takhfifValue;
            takhfifValue = 0.0;
        }
    }

    /// <summary>
    /// Replaces the grid contents with the body rows of order pk. The query joins header, body,
    /// contact, product, depot and unit tables, limited to the current fiscal-period filter and
    /// factorType 'order', sorted by radif then body pk. Any exception is shown in a message box
    /// and stops the load, which can leave the grid part-filled.
    /// </summary>
    public void PutOrder(long pk)
    {
        try
        {
            // Clearing first means a failed or empty load leaves an empty grid rather than the
            // previous order.
            grid1.Rows.Clear();
            orderPK = pk;
            status = "edit";
            DataTable dataTable = new DataTable();
            Class1 @class = new Class1();
            string whereQuery = @class.CreateFpCodeQuery("factorHeader", @class.GetFpCodeText());
            Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
            dataTable = mainAction.PublicSelectThread("select *,factorHeader.date as orderDate,factorHeader.code as orderCode, contacts.haHometel, contacts.haMobile, contacts.haNationalCode, contacts.hoEqtesadiCode, factorbody.description as bodydescription, factorbody.afprice as bodyafprice, factorbody.afpercent as bodyafPercent, contacts.code as contactCode ,factorHeader.pk as headerPK ,productsUnits.PK as unitPK ,productsUnits.name as unitName,productsUnits.pk as unitCode,products.pk as productPK,products.name as productName,products.code as ProductCode ,factorbody.pk as bodypk ,depo.PK as depoPK ,depo.name as depoName,depo.code as depoCode FROM FactorHeader INNER JOIN  FactorBody ON FactorHeader.pk = FactorBody.headerCode INNER JOIN  Contacts ON FactorHeader.customerPK = Contacts.PK INNER JOIN  Products ON FactorBody.productPK = Products.pk left JOIN  Depo ON FactorBody.depoPK = Depo.pk INNER JOIN  ProductsScale ON FactorBody.unitPK = ProductsScale.pk INNER JOIN  ProductsUnits ON ProductsScale.littleUnit = ProductsUnits.pk  where " + whereQuery + " and factorHeader.factorType = 'order' and  factorHeader.pk = " + orderPK + " order by factorBody.radif,factorBody.pk", PublicVars.publicConString);
            if (dataTable.Rows.Count > 0)
            {
                // Header fields repeat on every joined row, so the first row is enough.
                orderCode = Convert.ToInt64(dataTable.Rows[0]["orderCode"]);
                orderDate = dataTable.Rows[0]["orderDate"].ToString();
                // All rows are added in one call and then filled by index, so grid row i matches
                // data row i.
                grid1.Rows.Add(dataTable.Rows.Count);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Numbering here is overwritten by SetRowNo after the loop with string values.
                    grid1["radif", i].Value = i + 1;
                    grid1["product", i].Tag = dataTable.Rows[i]["productCode"].ToString();
                    grid1["product", i].Value = dataTable.Rows[i]["productName"].ToString();
                    grid1["kalaCode", i].Value = dataTable.Rows[i]["productCode"].ToString();
                    grid1["serial", i].Value = dataTable.Rows[i]["serialno"].ToString();
                    grid1["mostarName", i].Value = dataTable.Rows[i]["mostarName"].ToString();
                    grid1["visitor", i].Tag = dataTable.Rows[i]["visitors"].ToString();
                    grid1["kalaPK", i].Value = dataTable.Rows[i]["productPK"].ToString();
                    // The depot column's Tag holds the code and its Value shows code and name
                    // together, for example code 3 and name Main gives "3 Main".
                    grid1["depo", i].Tag = dataTable.Rows[i]["depoCode"];
                    grid1["depo", i].Value = dataTable.Rows[i]["depoCode"].ToString() + " " + dataTable.Rows[i]["depoName"].ToString();
                    grid1["anbarPK", i].Value = dataTable.Rows[i]["depoPK"];
                    grid1["unit", i].Value = dataTable.Rows[i]["unitNAme"].ToString();
                    grid1["afPrice", i].Tag = dataTable.Rows[i]["bodyafPrice"].ToString();
                    grid1["afPrice", i].Value = Class1.money(dataTable.Rows[i]["bodyafPrice"].ToString());
                    grid1["unit", i].Tag = dataTable.Rows[i]["unitcode"];
                    grid1["vahedPK", i].Value = dataTable.Rows[i]["unitPK"];
                    grid1["bigUnitQuantity", i].Tag = dataTable.Rows[i]["bigUnitQuantity"];
                    grid1["bigUnitQuantity", i].Value = Class1.money(dataTable.Rows[i]["bigUnitQuantity"].ToString());
                    grid1["littleUnitQuantity", i].Tag = dataTable.Rows[i]["littleUnitQuantity"];
                    grid1["littleUnitQuantity", i].Value = Class1.money(dataTable.Rows[i]["littleUnitQuantity"].ToString());
                    grid1["uniqPrice", i].Tag = dataTable.Rows[i]["uniqPrice"];
                    grid1["uniqPrice", i].Value = Class1.money(dataTable.Rows[i]["uniqPrice"].ToString());
                    grid1["uniqPrice2", i].Tag = dataTable.Rows[i]["uniqPrice2"];
                    grid1["uniqPrice2", i].Value = Class1.money(dataTable.Rows[i]["uniqPrice2"].ToString());
                    grid1["totalPrice1", i].Tag = dataTable.Rows[i]["totalPrice1"];
                    grid1["totalPrice1", i].Value = Class1.money(dataTable.Rows[i]["totalPrice1"].ToString());
                    grid1["takhfifType", i].Tag = dataTable.Rows[i]["takhfifType"].ToString();
                    grid1["takhfifType", i].Value = dataTable.Rows[i]["takhfifType"].ToString();
                    grid1["takhfifPrice", i].Tag = dataTable.Rows[i]["takhfifPrice"];
                    grid1["takhfifPrice", i].Value = Class1.money(dataTable.Rows[i]["takhfifPrice"].ToString());
                    grid1["totalPrice2", i].Tag = dataTable.Rows[i]["totalPrice2"];
                    grid1["totalPrice2", i].Value = Class1.money(dataTable.Rows[i]["totalPrice2"].ToString());
                    grid1["totalPrice25", i].Tag = dataTable.Rows[i]["totalPrice25"];
                    grid1["totalPrice25", i].Value = Class1.money(dataTable.Rows[i]["totalPrice25"].ToString());
                    grid1["uniqPriceArzi", i].Tag = dataTable.Rows[i]["uniqPriceArzi"];
                    grid1["uniqPriceArzi", i].Value = Class1.money(dataTable.Rows[i]["uniqPriceArzi"].ToString());
                    grid1["arzPrice", i].Tag = dataTable.Rows[i]["arzPrice"];
                    grid1["arzPrice", i].Value = Class1.money(dataTable.Rows[i]["arzPrice"].ToString());
                    grid1["btUniqPrice", i].Tag = dataTable.Rows[i]["btUniqPrice"];
                    grid1["btUniqPrice", i].Value = Class1.money(dataTable.Rows[i]["btUniqPrice"].ToString());
                    grid1["quan", i].Value = dataTable.Rows[i]["quantity"];
                    // The stored flag "0" or "1" becomes one of two display labels for the combo
                    // column; any other value leaves the cell empty.
                    if (dataTable.Rows[i]["af"].ToString() == "0")
                    {
                        grid1["af", i].Value = "محاسبه نشود";
                    }
                    if (dataTable.Rows[i]["af"].ToString() == "1")
                    {
                        grid1["af", i].Value = "محاسبه شود";
                    }
                    grid1["afpercent", i].Value = dataTable.Rows[i]["bodyafPercent"];
                    grid1["hazineh", i].Tag = dataTable.Rows[i]["hazineh"];
                    grid1["hazineh", i].Value = Class1.money(dataTable.Rows[i]["hazineh"].ToString());
                    grid1["totalPrice3", i].Tag = dataTable.Rows[i]["totalPrice3"];
                    grid1["totalPrice3", i].Value = Class1.money(dataTable.Rows[i]["totalPrice3"].ToString());
                    grid1["description", i].Value = dataTable.Rows[i]["bodydescription"];
                    grid1["minForooshPrice", i].Value = dataTable.Rows[i]["minForooshPrice"];
                    grid1["canSaveZeroPrice", i].Value = dataTable.Rows[i]["canSaveZeroPrice"];
                    grid1["mojoodi", i].Tag = dataTable.Rows[i]["mojoodi"];
                    grid1["mojoodi", i].Value = Class1.money(dataTable.Rows[i]["mojoodi"].ToString());
                    // Current stock is looked up live per row, across all depots and between two
                    // fixed date strings, for the period in fpCode1, so each loaded row costs one
                    // extra lookup.
                    grid1["mojoodiNow", i].Tag = Cardex.CardexQuickNoDepo(Convert.ToInt64(grid1["kalaPK", i].Value), "1300/01/01", "1450/01/01", fpCode1);
                    grid1["mojoodiNow", i].Value = Class1.money(grid1["mojoodiNow", i].Tag.ToString());
                    grid1["pk", i].Value = dataTable.Rows[i]["bodypk"].ToString();
                    // Loaded rows start as not edited (0).
                    grid1["edited", i].Value = 0;
                    delPK.Add(dataTable.Rows[i]["bodypk"].ToString());
                    // The sood margin is shown only when both prices are positive, which also
                    // avoids dividing by zero. Example: uniqPrice 120 and uniqPrice2 100 give
                    // 100*120/100-100 = 20, shown as "20 %"; uniqPrice 80 gives -20, shown with
                    // the negative prefix as the absolute value 20 plus " %" on an orange
                    // background.
                    if (Convert.ToDouble(grid1["uniqPrice", i].Tag) > 0.0 && Convert.ToDouble(grid1["uniqPrice2", i].Tag) > 0.0)
                    {
                        // Math.Round without a mode rounds midpoints to the nearest even number,
                        // so 12.5 becomes 12.
                        grid1["sood", i].Value = Math.Round(100.0 * Convert.ToDouble(grid1["uniqPrice", i].Tag) / Convert.ToDouble(grid1["uniqPrice2", i].Tag) - 100.0);
                        if (Convert.ToDouble(grid1["sood", i].Value) < 0.0)
                        {
                            grid1["sood", i].Value = "منفی " + Math.Abs(Convert.ToDouble(grid1["sood", i].Value));
                            grid1["sood", i].Style.BackColor = Color.Orange;
                        }
                        else
                        {
                            grid1["sood", i].Style.BackColor = Color.White;
                        }

                        grid1["sood", i].Value = grid1["sood", i].Value?.ToString() + " %";
                    }
                }
            }
            // Both run even when no rows came back, so the numbering and totals match the emptied
            // grid.
            SetRowNo();
            CalcTotalPrice();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Stores the raw unit price in the current row's Tag and the formatted text in its Value,
    /// matching the Tag/Value split used by PutOrder.
    /// </summary>
    public void PutUPrice(double uPrice)
    {
        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = uPrice;
        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(uPrice.ToString());
    }

    /// <summary>
    /// Copies the static product selection into the current row; the product cell's Tag holds the
    /// code as PutOrder does. Throws if the grid has no current cell.
    /// </summary>
    public void PutProductIntoGrid()
    {
        grid1["kalaPK", grid1.CurrentCell.RowIndex].Value = productPk;
        grid1["kalaCode", grid1.CurrentCell.RowIndex].Value = productCode;
        grid1["product", grid1.CurrentCell.RowIndex].Tag = productCode;
        grid1["product", grid1.CurrentCell.RowIndex].Value = productName;
        grid1["serial", grid1.CurrentCell.RowIndex].Value = productSerial;
    }

    public void PutCustomerPK(long cusPK)
    {
        customerPK1 = cusPK;
    }

    /// <summary>
    /// Stores in firstVisibleColIndex the lowest visible column index; if none is visible the field
    /// keeps its old value.
    /// </summary>
    private void GetFirstVisibleColIndex()
    {
        for (int i = 0; i < grid1.Columns.Count; i++)
        {
            if (grid1.Columns[i].Visible)
            {
                firstVisibleColIndex = i;
                break;
            }
        }
    }

    /// <summary>
    /// Returns the first visible column after currentColIndex, or 0 when none follows. Example:
    /// with columns 0 to 4 and column 3 hidden, start 2 returns 4 and start 4 returns 0; callers
    /// treat 0 as "past the end".
    /// </summary>
    public int getNextVisibleColIndex(int currentColIndex)
    {
        int result = 0;
        for (int i = currentColIndex; i < grid1.Columns.Count - 1; i++)
        {
            if (grid1.Columns[i + 1].Visible)
            {
                result = i + 1;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Returns the nearest visible column before currentColIndex, or 0 when none is found. The loop
    /// stops before column 0, so column 0 itself is never tested and 0 is returned either way.
    /// </summary>
    public int getPrevVisibleColIndex(int currentColIndex)
    {
        int result = 0;
        for (int num = currentColIndex - 1; num > 0; num--)
        {
            if (grid1.Columns[num].Visible)
            {
                result = num;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Scans all columns and keeps the last visible index, or 0 when no column is visible.
    /// </summary>
    public int getLastVisibleColIndex()
    {
        int result = 0;
        for (int i = 0; i < grid1.Columns.Count; i++)
        {
            if (grid1.Columns[i].Visible)
            {
                result = i;
            }
        }
        return result;
    }

    /// <summary>
    /// Messages 256 and 260 are WM_KEYDOWN and WM_SYSKEYDOWN, so only key presses are handled, not
    /// key releases. Each handled key returns true so the grid's own navigation does not also run.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        if (focusToGrid && (msg.Msg == 256 || msg.Msg == 260))
        {
            switch (keyData)
            {
            case Keys.Return:
            {
                try
                {
                    int visibleColumnCount = 0;
                    for (int j = 0; j < grid1.Columns.Count; j++)
                    {
                        if (grid1.Columns[j].Visible)
                        {
                            visibleColumnCount++;
                        }
                    }
                    // At the last visible column Enter wraps to the first visible column of the
                    // next row; on the last row the index is out of range, the exception is
                    // swallowed and the current cell stays put.
                    if (grid1.CurrentCell.ColumnIndex == getLastVisibleColIndex())
                    {
                        GetFirstVisibleColIndex();
                        grid1.CurrentCell = grid1[firstVisibleColIndex, grid1.CurrentCell.RowIndex + 1];
                    }
                    else
                    {
                        int nextColIndex = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                        // 0 from getNextVisibleColIndex means no visible column follows, so the
                        // move goes to column 0 of the next row.
                        if (nextColIndex == 0)
                        {
                            grid1.CurrentCell = grid1[nextColIndex, grid1.CurrentCell.RowIndex + 1];
                        }
                        else
                        {
                            grid1.CurrentCell = grid1[nextColIndex, grid1.CurrentCell.RowIndex];
                        }
                    }
                }
                catch
                {
                }
                return true;
            }
            // Right moves to the previous visible column and Left to the next one; out-of-range
            // moves are swallowed and leave the current cell unchanged.
            case Keys.Right:
            {
                try
                {
                    int colIndex = getPrevVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                    grid1.CurrentCell = grid1[colIndex, grid1.CurrentCell.RowIndex];
                }
                catch
                {
                }
                return true;
            }
            case Keys.Left:
            {
                try
                {
                    int colIndex2 = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                    grid1.CurrentCell = grid1[colIndex2, grid1.CurrentCell.RowIndex];
                }
                catch
                {
                }
                return true;
            }
            // On the first row RowIndex - 1 is -1, which throws and is ignored, so Up does nothing
            // there; Down likewise stops at the last row.
            case Keys.Up:
            {
                try
                {
                    grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex - 1];
                }
                catch
                {
                }
                return true;
            }
            case Keys.Down:
            {
                try
                {
                    grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex + 1];
                }
                catch
                {
                }
                return true;
            }
            default:
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Renumbers radif from 1 in current row order, so it must run after rows are added or removed;
    /// a failure on one row is skipped and numbering continues with the next row.
    /// </summary>
    private void SetRowNo()
    {
        try
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                try
                {
                    grid1["radif", i].Value = (i + 1).ToString();
                }
                catch
                {
                }
            }
        }
        catch
        {
        }
    }
}
