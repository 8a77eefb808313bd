/*
 * Runs the price-inquiry and quotation screen: customers fill comboBox11, saved quotations are
 * listed in grid2, and grid1 holds the rows of the quotation being written or edited. Picking a
 * grid2 row (Grid2_Select) loads that quotation into grid1 and sets status to "edit", and
 * toolStripButton2 sets it to "new". buttonX1_Click then saves according to status:
 * FactorHeader/FactorBody rows first, then SaveDK for supplier prices. Supplier prices sit in
 * grid1 columns added at runtime, each named by the supplier's contact pk. createCols fills those
 * columns from price records of the last integerInput1.Value days, and CellValidated keeps each
 * row's lowest price current. Layout and the day count are saved per user and restored in Load.
 */
using Public.DBManagement;
using Public.DBManagement.MainDB;
using Reports.Cardex;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Public
{
    public partial class EstelamKala : Form
    {
        /// <summary>
        /// Runs parallel to comboBox11.Items, so SelectedIndex is also the index here. Slot 0 holds
        /// 0 for the leading all-persons entry, and slot i+1 holds the pk of query row i. Every
        /// save, search and print reads the customer pk as combo11PK[comboBox11.SelectedIndex].
        /// </summary>
        long[] combo11PK;
        public static string productMoshabehPK = string.Empty;
        /// <summary>
        /// Public static, so every instance of the form shares them. FillProduct reads them right
        /// after the product search dialog closes and copies them into the current grid1 row.
        /// </summary>
        public static string serialNo, productPk, productCode, productName;
        /// <summary>
        /// Set at the start of each save from the "mainformforooshnew" access check. The "new"
        /// branch writes anything only while it is true.
        /// </summary>
        bool goNew = false;
        /// <summary>
        /// Holds "new", "edit" or empty. It chooses the buttonX1_Click branch, lets Enter in
        /// comboBox11 jump to grid1, and decides whether CellValidated insists on a customer.
        /// </summary>
        string status = string.Empty;
        string wichFocus = string.Empty;
        bool firstTime = true;
        /// <summary>
        /// Public static and read in the edit branch right after the GetPassword dialog closes.
        /// While it is false, the edit save stops before writing anything.
        /// </summary>
        public static bool hasPermitToEditFactor = false;
        /// <summary>
        /// True for the length of a save. OpenProductSearch checks it, so moving the current cell
        /// during a save does not open the product search dialog.
        /// </summary>
        bool dontDoActionWhenSaving = false;
        /// <summary>
        /// Only grid1_Enter sets it, and only to true. ProcessCmdKey and OpenProductSearch act only
        /// once it is true.
        /// </summary>
        bool focusToGrid = false;
        /// <summary>
        /// Written only by GetFirstVisibleColIndex. The Enter key in ProcessCmdKey reads it when
        /// wrapping to the next row.
        /// </summary>
        int firstVisibleColIndex = 0;
        /// <summary>
        /// These public static fields are read after the CustomerSelect dialog closes:
        /// toolStripButton6_Click passes contactPK to createCols1, and createCols1 uses contactName
        /// as the new column's header.
        /// </summary>
        public static long contactPK = 0;
        public static string contactName = string.Empty;
        public static long contactCode = 0;
        /// <summary>
        /// Holds the pk values of stored body rows the user removed from grid1. The edit save
        /// deletes each one from factorBody and then clears the list. Grid2_Select also clears it
        /// whenever another quotation is loaded.
        /// </summary>
        ArrayList deletedRowsPK = new ArrayList();
        /// <summary>
        /// Set at the start of each save from the "mainformforooshEdit" access check. The "edit"
        /// branch writes only while it is true.
        /// </summary>
        bool goEdit = false;
        /// <summary>
        /// Output of CheckData and CheckDataEdit. Each one sets it to true first and to false at
        /// the first failing check, and the caller reads it right after the call.
        /// </summary>
        bool checkDataStatus = false;
        long firstCustomer = 0;
        /// <summary>
        /// pk of the quotation loaded by Grid2_Select. The edit save attaches new body rows to it,
        /// the change record is logged against it, and buttonX3 passes it on as exPK. The "new"
        /// branch sets it to 0.
        /// </summary>
        long headerPK = 0;
        /// <summary>
        /// Code number (not pk) of the loaded quotation. The edit save finds the header by this
        /// code when it writes the customer change.
        /// </summary>
        long firstFactorNo = 0;
        /// <summary>
        /// pk of the loaded quotation. After the linked factor window closes, it is used to find
        /// and reselect that quotation's row in grid2.
        /// </summary>
        long firstFactorPK = 0;
        /// <summary>
        /// Set true while Grid2_Select fills grid1 and after a save. This keeps CellValidated from
        /// marking rows as edited when the program, not the user, writes the values.
        /// </summary>
        bool dontDoActions = false;
        string firstCustomerName = string.Empty;
        /// <summary>
        /// True after buttonX2 lists quotations, false once Grid2_Select opens one. CellValidated
        /// asks for a customer only while it is false.
        /// </summary>
        bool showAllSoorat = true;


        public EstelamKala()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the grid before an edit save. Only rows whose hidden "edited" cell is "1" are
        /// checked, because unchanged rows are neither written nor validated. At the first row
        /// without a product or unit it shows a message, selects the cell and sets checkDataStatus
        /// to false.
        /// </summary>
        private void CheckDataEdit()
        {
            try
            {
                checkDataStatus = true;
                #region check
                // Index 0 is the all-persons entry with pk 0, and -1 means the typed text matches
                // no item. Neither one is a real customer.
                if (comboBox11.SelectedIndex == -1 || comboBox11.SelectedIndex == 0)
                {
                    MessageBox.Show("لطفا یک مشتری را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    comboBox11.Focus();
                    checkDataStatus = false;
                    return;
                }

                // Stopping at Count - 1 skips grid1's trailing new-row placeholder, which never
                // holds data.
                for (int rows = 0; rows < grid1.Rows.Count - 1; rows++)
                {
                    if (grid1["edited", rows].Value != null)
                    {
                        if (grid1["edited", rows].Value.ToString() == "1")
                        {
                            int rowNo = rows + 1;
                            // The product is checked through the hidden kalaPK cell, not the
                            // display text. A typed product name with no lookup behind it still
                            // counts as missing.
                            if (grid1["kalaPK", rows].Value == null)
                            {
                                MessageBox.Show("کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK,
                                     MessageBoxIcon.Asterisk);
                                grid1.Rows[rows].Cells["product"].Selected = true;
                                checkDataStatus = false;
                                return;
                            }

                            if (grid1["kalaPK", rows].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK,
                                     MessageBoxIcon.Asterisk);
                                grid1.Rows[rows].Cells["product"].Selected = true;
                                checkDataStatus = false;
                                return;

                            }

                            // The unit is checked through the unit cell's Tag, which GetUnit or
                            // Grid2_Select fills. The displayed unit name is not what counts.
                            if (grid1["unit", rows].Tag == null)
                            {
                                MessageBox.Show("واحد کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK,
                                     MessageBoxIcon.Asterisk);
                                grid1.Rows[rows].Cells["unit"].Selected = true;
                                checkDataStatus = false;
                                return;
                            }

                            if (grid1["unit", rows].Tag.ToString() == string.Empty)
                            {
                                MessageBox.Show("واحد کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK,
                                     MessageBoxIcon.Asterisk);
                                grid1.Rows[rows].Cells["unit"].Selected = true;
                                checkDataStatus = false;
                                return;
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        /// <summary>
        /// Checks the grid before a new save. Every row is checked, not just edited ones, because
        /// the whole grid is inserted. The first failure leaves checkDataStatus false and selects
        /// the cell to fix.
        /// </summary>
        private void CheckData()
        {
            try
            {
                checkDataStatus = true;
                #region check
                if (comboBox11.SelectedIndex == -1 || comboBox11.SelectedIndex == 0)
                {
                    MessageBox.Show("لطفا یک مشتری را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    comboBox11.Focus();
                    checkDataStatus = false;
                    return;
                }

                for (int rows = 0; rows < grid1.Rows.Count; rows++)
                {
                    // Skips only the last row, the placeholder, when there is more than one row.
                    // With 3 rows, indexes 0 and 1 are checked. With a single row, row 0 is
                    // checked, so a grid holding nothing but the placeholder still fails on the
                    // product test.
                    if (!(rows == grid1.Rows.Count - 1) || (grid1.Rows.Count == 1))
                    {

                        int rowNo = rows + 1;
                        if (grid1["kalaPK", rows].Value == null)
                        {
                            MessageBox.Show("کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK,
                                 MessageBoxIcon.Asterisk);
                            grid1.Rows[rows].Cells["product"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if (grid1["kalaPK", rows].Value.ToString() == string.Empty)
                        {
                            MessageBox.Show("کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK,
                                 MessageBoxIcon.Asterisk);
                            grid1.Rows[rows].Cells["product"].Selected = true;
                            checkDataStatus = false;
                            return;

                        }

                        if (grid1["unit", rows].Tag == null)
                        {
                            MessageBox.Show("واحد کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK,
                                 MessageBoxIcon.Asterisk);
                            grid1.Rows[rows].Cells["unit"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if (grid1["unit", rows].Tag.ToString() == string.Empty)
                        {
                            MessageBox.Show("واحد کالا در خط شماره  " + rowNo.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK,
                                 MessageBoxIcon.Asterisk);
                            grid1.Rows[rows].Cells["unit"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                    }

                }
                #endregion
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        /// <summary>
        /// Stores the lowest visible column index in firstVisibleColIndex. If no column is visible,
        /// the field keeps its old value.
        /// </summary>
        void GetFirstVisibleColIndex()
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
        /// Returns the index of the next visible column after currentColIndex, or 0 if none is
        /// found.
        /// </summary>
        public int getNextVisibleColIndex(int currentColIndex)
        {
            int returnColIndex = 0;
            // The loop tests column i + 1 and stops at Count - 1, so the index never passes the
            // last column. Example: from column 6 with every later column hidden, nothing matches
            // and 0 comes back.
            for (int i = currentColIndex; i < grid1.Columns.Count - 1; i++)
            {
                if (grid1.Columns[i + 1].Visible)
                {
                    returnColIndex = i + 1;
                    break;
                }
            }

            return returnColIndex;
        }
        /// <summary>
        /// Scans down from currentColIndex - 1 to 1 and never tests column 0, so 0 means either
        /// column 0 or nothing found. Example: from column 3 with column 2 hidden and column 1
        /// visible, it returns 1. From column 1 the loop never runs and it returns 0.
        /// </summary>
        public int getPrevVisibleColIndex(int currentColIndex)
        {
            int returnColIndex = 0;
            for (int i = currentColIndex - 1; i > 0; i--)
            {
                if (grid1.Columns[i].Visible)
                {
                    returnColIndex = i;
                    break;
                }
            }

            return returnColIndex;
        }
        /// <summary>
        /// Does not stop at the first match, so the last visible column found wins. It returns 0
        /// when no column is visible.
        /// </summary>
        public int getLastVisibleColIndex()
        {
            int returnColIndex = 0;
            for (int i = 0; i < grid1.Columns.Count; i++)
            {
                if (grid1.Columns[i].Visible)
                {
                    returnColIndex = i;

                }
            }

            return returnColIndex;
        }
        /// <summary>
        /// Intercepts keys while grid1 holds the focus. msg 256 and 260 are the Windows key-down
        /// messages (plain and system). Enter, the arrows and numpad plus are handled here and
        /// never reach the grid, so the grid's own navigation does not run.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                // Both conditions must hold: grid1 has been entered at least once and still holds
                // focus. Otherwise every key goes to the default handling at the end.
                if (focusToGrid && grid1.ContainsFocus)
                {
                    if (msg.Msg == 256 || msg.Msg == 260)
                    {


                        // In the uniqPrice column, an empty or "0" price is cleared to blank
                        // before the key is handled, so a price is typed from an empty cell. The
                        // column name is compared in lower case.
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                        {
                            // The null check runs first because the next test calls ToString on
                            // the same Value.
                            if (grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value == null)
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag = string.Empty;
                                grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value = string.Empty;
                            }

                            if (grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag = string.Empty;
                                grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value = string.Empty;
                            }
                        }

                        switch (keyData)
                        {
                            // Enter moves to the next visible column, or from the last visible
                            // column to the first visible column of the next row. Then
                            // OpenProductSearch checks the cell it landed on.
                            case System.Windows.Forms.Keys.Return:
                                try
                                {
                                    int visibleColNo = 0;
                                    for (int i = 0; i < grid1.Columns.Count; i++)
                                    {
                                        if (grid1.Columns[i].Visible)
                                        {
                                            visibleColNo++;
                                        }
                                    }

                                    if (grid1.CurrentCell.ColumnIndex == getLastVisibleColIndex())
                                    {
                                        GetFirstVisibleColIndex();
                                        // On the last row, RowIndex + 1 is past the end and the
                                        // indexer throws. The empty catch leaves the current cell
                                        // where it was, and the key is still reported as handled.
                                        grid1.CurrentCell = grid1[firstVisibleColIndex, grid1.CurrentCell.RowIndex + 1];
                                    }
                                    else
                                    {
                                        int nextVisCol = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                        // 0 means no visible column lies to the right, so the cell
                                        // moves to column 0 of the next row instead of column 0 of
                                        // the same row.
                                        if (nextVisCol == 0)
                                        {
                                            grid1.CurrentCell = grid1[nextVisCol, grid1.CurrentCell.RowIndex + 1];
                                        }
                                        else
                                        {
                                            grid1.CurrentCell = grid1[nextVisCol, grid1.CurrentCell.RowIndex];
                                        }
                                    }

                                    // Runs after the move on purpose. When Enter goes from product
                                    // to serial, the product just typed in that row is looked up
                                    // or the search dialog opens.
                                    OpenProductSearch();
                                }
                                catch
                                {

                                }

                                return true;
                            // Right arrow goes to the previous visible column (lower index). When
                            // none is found, getPrevVisibleColIndex returns 0 and the cell goes to
                            // column 0.
                            case System.Windows.Forms.Keys.Right:
                                try
                                {
                                    int prevVisCol = getPrevVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                    grid1.CurrentCell = grid1[prevVisCol, grid1.CurrentCell.RowIndex];
                                }
                                catch
                                {

                                }

                                return true;
                            // Left arrow goes to the next visible column (higher index). From the
                            // last visible column the result is 0, so the cell jumps back to
                            // column 0 of the same row.
                            case System.Windows.Forms.Keys.Left:
                                try
                                {
                                    int nextVisCol = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                    grid1.CurrentCell = grid1[nextVisCol, grid1.CurrentCell.RowIndex];
                                }
                                catch
                                {

                                }
                                return true;
                            // On row 0, RowIndex - 1 is -1 and the indexer throws. The catch keeps
                            // the cell where it is. Down on the last row behaves the same way.
                            case System.Windows.Forms.Keys.Up:
                                try
                                {
                                    grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex - 1];
                                }
                                catch
                                {

                                }
                                return true;
                            case System.Windows.Forms.Keys.Down:
                                try
                                {
                                    grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex + 1];
                                }
                                catch
                                {

                                }
                                return true;
                            // Numpad plus appends "000" to the raw number in Tag and redraws the
                            // display text from it. Example: Tag "25" becomes "25000" and Value
                            // shows that amount through Class1.money. Cells showing "0" are
                            // skipped, and a cell with a null Tag throws into the empty catch.
                            case System.Windows.Forms.Keys.Add:
                                try
                                {
                                    if (grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                    {
                                        grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag.ToString() + "000";
                                        grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Value = Class1.money(grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Tag.ToString());
                                    }
                                }
                                catch
                                {

                                }
                                return true;

                        }
                    }
                }
            }
            catch
            {

            }
            // Keys not handled above, and all keys while grid1 lacks focus, go to the normal form
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Runs a contacts query and rebuilds comboBox11 together with combo11PK. An empty result
        /// leaves the combo empty and keeps the old combo11PK array. An exception is shown as a
        /// message.
        /// </summary>
        private void combo11_Refresh(string query)
        {
            try
            {
                System.Data.DataTable table = new DataTable();
                table = MainAction.PublicSelect(query);

                comboBox11.Items.Clear();
                if (table.Rows.Count > 0)
                {
                    // One slot larger than the query result, for the all-persons entry at index 0.
                    combo11PK = new long[table.Rows.Count + 1];
                    comboBox11.Items.Add("همه اشخاص");
                    combo11PK[0] = 0;
                    for (int i = 0; i < table.Rows.Count; i++)
                    {

                        // The item text joins code, family name, first name, company name,
                        // national code, economic code and phone numbers. Trim removes the padding
                        // left when trailing fields are empty.
                        comboBox11.Items.Add((table.Rows[i]["code"].ToString() + " - " + table.Rows[i]["HAFamily"].ToString() + " " + table.Rows[i]["HAName"].ToString() + " " + table.Rows[i]["HoName"].ToString() + "   " + table.Rows[i]["HanationalCode"].ToString() + "   " + table.Rows[i]["HoeqtesadiCode"].ToString() + "   " + table.Rows[i]["HAMobile"].ToString() + "   " + table.Rows[i]["HAHomeTel"].ToString() + "   " + table.Rows[i]["HAWorkTel"].ToString()).Trim());
                        combo11PK[i + 1] = Convert.ToInt64(table.Rows[i]["PK"]);
                    }

                }

                table.Dispose();
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }


        }

        private void EstelamKala_Load(object sender, EventArgs e)
        {

            // Access is checked by the "estelamkala" key. A user without it gets a message and the
            // form is closed.
            if (Class1.HasAccess("estelamkala") == true)
            {

            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }

            // The fiscal-period name and user name are appended to the title, separated by dashes.
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // At load the combo text is empty, so every LIKE pattern becomes '%%' and all
            // customers of the current fiscal period are listed. Single quotes in the typed text
            // are doubled so they stay inside the SQL string literals.
            combo11_Refresh($"select HAWorkTel,HAHomeTel,HAMobile,publicCode,pk,code,HAName,haFamily,HOName,hanationalCode,hoeqtesadiCode from contacts where (HAName like '%{comboBox11.Text.Replace("'", "''")}%' or HAFamily like '%{comboBox11.Text.Replace("'", "''")}%' or HOName like '%{comboBox11.Text.Replace("'", "''")}%' or HanationalCode like '%{comboBox11.Text.Replace("'", "''")}%' or HoEqtesadiCode like '%{comboBox11.Text.Replace("'", "''")}%') and type = 'customer' and fpCode = " + PublicVars.fpCode.ToString() + " order by  HAFamily,HAName,HOName ");

            estelamKala1.StartGetInfo();
            if (comboBox11.Items.Count > 0)
            {
                // Selects the all-persons entry, so grid2 lists quotations of every customer.
                comboBox11.SelectedIndex = 0;
            }
            calendar1.SetDate(Class1.GetCurrentDate());
            calendar2.SetDate(Class1.GetCurrentDate());
            Class1 cls = new Class1();

            // Restores the per-user day count that integerInput1_ValueChanged saves. A stored
            // value that is not a number leaves the designer default of 3.
            string integerValue = cls.GetCustomeVariable(PublicVars.fpCode, Convert.ToInt64(PublicVars.userPK), "estelamkaladays");
            if (integerValue != string.Empty)
            {
                if (Class1.IsNumber(integerValue) == true)
                {
                    integerInput1.Value = Convert.ToInt32(integerValue);
                }
            }
            else
            {
                integerInput1.Value = 3;
            }

            // Restores the width of the right-hand quotation list panel, which
            // splitter1_SplitterMoved saves.
            string splitter1Width = cls.GetCustomeVariable(PublicVars.fpCode, Convert.ToInt64(PublicVars.userPK), "estelamkalasplitter1");
            if (splitter1Width != string.Empty)
            {
                panelEx4.Width = Convert.ToInt32(splitter1Width);
            }

            // The size is stored as "width-height". Example: "1200-700" sets Width 1200 and Height
            // 700, and the form is then centered again.
            string formWidthHeight = cls.GetCustomeVariable(PublicVars.fpCode, Convert.ToInt64(PublicVars.userPK), "estelamkalaformsize");
            if (formWidthHeight != string.Empty)
            {
                var tmpWidthHeight = formWidthHeight.Split('-');
                this.Width = Convert.ToInt32(tmpWidthHeight[0]);
                this.Height = Convert.ToInt32(tmpWidthHeight[1]);
                this.CenterToScreen();
            }


            // Fills grid2 through the same path as clicking the view button.
            buttonX2.PerformClick();
        }

        /// <summary>
        /// Lists saved quotations in grid2. The query returns one row per body line, so lines of
        /// the same quotation are grouped into one grid2 row. With the all-persons entry or no
        /// selection (index &lt;= 0), quotations of every customer are listed; otherwise only the
        /// selected customer's. The method ends by clearing grid1.
        /// </summary>
        private void Grid2_Refresh()
        {
            try
            {
                grid2.Rows.Clear();
                System.Data.DataTable table = new DataTable();
                if (comboBox11.SelectedIndex <= 0)
                {
                    table = MainAction.PublicSelect(@"SELECT products.name as productName,products.serialNo,users.name as userName,users.family as userFamily,FactorHeader.userPK,FactorHeader.expk,FactorHeader.code ,FactorHeader.pk as factorPK, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk left join users on factorHeader.userPK = users.pk left join factorBody on factorBody.headerCode = factorHeader.pk left join products on products.pk = factorBody.productPK WHERE (FactorHeader.fpCode = " + PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'soorat') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName");
                }
                else
                {
                    table = MainAction.PublicSelect(@"SELECT products.name  as productName,products.serialNo,users.name as userName,users.family as userFamily,FactorHeader.userPK,FactorHeader.expk,FactorHeader.code ,FactorHeader.pk as factorPK, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk left join users on factorHeader.userPK = users.pk left join factorBody on factorBody.headerCode = factorHeader.pk left join products on products.pk = factorBody.productPK WHERE (FactorHeader.fpCode = " + PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'soorat') and factorHeader.customerPK = " + combo11PK[comboBox11.SelectedIndex].ToString() + " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName");

                }



                string productSt = string.Empty;
                string serialSt = string.Empty;

                // Rows come sorted by code descending, so lines of one quotation are adjacent.
                // Example: factorPK sequence 9, 9, 8 gives two grid2 rows; the first gets prdName
                // "%A%B" from its two lines, the second "%C".
                if (table.Rows.Count > 0)
                {
                    long factorPK = 0;
                    for (int rows = 0; rows < table.Rows.Count; rows++)
                    {
                        if (factorPK != Convert.ToInt64(table.Rows[rows]["factorPK"]))
                        {
                            factorPK = Convert.ToInt64(table.Rows[rows]["factorPK"]);
                            grid2.Rows.Add();
                            // When a new quotation starts, the product and serial strings gathered
                            // so far belong to the previous grid2 row. That row is now at Count -
                            // 2, because a new row was just added.
                            if (rows > 0)
                            {
                                grid2["prdName", grid2.Rows.Count - 2].Value = productSt;
                                grid2["sriNo", grid2.Rows.Count - 2].Value = serialSt;
                                productSt = string.Empty;
                                serialSt = string.Empty;
                            }

                            string cusInfo = string.Empty;
                            // A positive exPK marks a quotation already turned into a factor. Such
                            // rows get a green customer cell, an extra marker line in the text,
                            // and factored "1", which blocks deleting and editing them.
                            if (Convert.ToInt64(table.Rows[rows]["exPK"]) > 0)
                            {
                                // The cell text has several lines: names, the first 10 characters
                                // of the date, and "code-user name".
                                cusInfo = table.Rows[rows]["haName"].ToString() + " " + table.Rows[rows]["haFamily"].ToString() + " " + table.Rows[rows]["hoName"].ToString() + Environment.NewLine + table.Rows[rows]["date"].ToString().Substring(0, 10) + Environment.NewLine + table.Rows[rows]["code"].ToString() + "-" + table.Rows[rows]["userName"].ToString() + " " + table.Rows[rows]["userFamily"].ToString() + Environment.NewLine + "فاکتور شده";
                                grid2["customer", grid2.Rows.Count - 1].Style.BackColor = Color.LightGreen;
                                grid2["factored", grid2.Rows.Count - 1].Value = "1";
                            }
                            else
                            {
                                cusInfo = table.Rows[rows]["haName"].ToString() + " " + table.Rows[rows]["haFamily"].ToString() + " " + table.Rows[rows]["hoName"].ToString() + Environment.NewLine + table.Rows[rows]["date"].ToString().Substring(0, 10) + Environment.NewLine + table.Rows[rows]["code"].ToString() + "-" + table.Rows[rows]["userName"].ToString() + " " + table.Rows[rows]["userFamily"].ToString() + "";
                                grid2["factored", grid2.Rows.Count - 1].Value = "0";
                            }

                            grid2["customer", grid2.Rows.Count - 1].Value = cusInfo;
                            // The customer cell's Tag holds the quotation's header pk. Delete,
                            // Grid2_Select and the view-factor menu all read the pk from here.
                            grid2["customer", grid2.Rows.Count - 1].Tag = table.Rows[rows]["factorPK"].ToString();

                            grid2["code", grid2.Rows.Count - 1].Value = table.Rows[rows]["code"].ToString();
                            // Each name is added with a leading '%', so the strings start with
                            // '%'. textBox1_TextChanged only tests them with Contains, so the
                            // separators do not affect filtering.
                            productSt = productSt + '%' + table.Rows[rows]["productName"].ToString();
                            serialSt = serialSt + '%' + table.Rows[rows]["serialNo"].ToString();
                        }
                        else
                        {
                            productSt = productSt + '%' + table.Rows[rows]["productName"].ToString();
                            serialSt = serialSt + '%' + table.Rows[rows]["serialNo"].ToString();
                        }
                    }

                    // The last quotation has no following header to trigger the flush, so its
                    // strings are written after the loop.
                    grid2["prdName", grid2.Rows.Count - 1].Value = productSt;
                    grid2["sriNo", grid2.Rows.Count - 1].Value = serialSt;
                    productSt = string.Empty;
                    serialSt = string.Empty;
                }

                table.Dispose();
                // Clears grid1 so it no longer shows a quotation that may have been deleted or
                // changed.
                grid1.Rows.Clear();
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Empty dates are set to today before the list is refreshed.
            if (calendar1.GetDate() == string.Empty)
            {
                calendar1.SetDate(Class1.GetCurrentDate());
            }
            if (calendar2.GetDate() == string.Empty)
            {
                calendar2.SetDate(Class1.GetCurrentDate());
            }

            showAllSoorat = true;
            Grid2_Refresh();
        }

        /// <summary>
        /// Enter moves focus from calendar1 to calendar2, and from calendar2 (below) to the view
        /// button.
        /// </summary>
        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                calendar2.Focus();
            }
        }

        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                buttonX2.Focus();
            }
        }

        /// <summary>
        /// Starts a new quotation. Supplier columns, whose names are numeric contact pks, are
        /// removed from the last index down so a removal never shifts a column still to be visited.
        /// Example: with supplier columns at 7 and 8, column 8 is removed first, then 7.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            status = "new";
            for (int i = grid1.Columns.Count - 1; i >= 0; i--)
            {
                if (Class1.IsNumber(grid1.Columns[i].Name) == true)
                {
                    grid1.Columns.RemoveAt(i);
                }
            }
            grid1.Rows.Clear();
            comboBox11.Focus();
            buttonX1.Enabled = true;
        }

        /// <summary>
        /// Fills the unit for the current row from the product code kept in the product cell's Tag.
        /// It sets the unit name, the unit Tag (productsUnits pk) and vahedPK (productsScale pk,
        /// the "PK" column of the query). A missing Tag skips the lookup; no matching product makes
        /// Rows[0] throw into the empty catch.
        /// </summary>
        private void GetUnit()
        {
            try
            {

                System.Data.DataTable table = new DataTable();
                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag != null)
                {
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag.ToString() != string.Empty)
                    {
                        // SqlNumber turns the code into an invariant-culture number. Text that
                        // does not parse becomes "0".
                        table = MainAction.PublicSelect(@"select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.code = " + SqlNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag) + " and products.fpCode = " + PublicVars.fpCode.ToString());
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value = table.Rows[0]["unitName"].ToString();
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Tag = table.Rows[0]["unitCode"].ToString();
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["vahedPK"].Value = table.Rows[0]["PK"].ToString();

                    }
                }
                table.Dispose();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Deletes the current grid1 row after a confirmation. Rows already stored have a pk, which
        /// is queued in deletedRowsPK so the edit save removes the body row from the database. Rows
        /// never saved are only removed from the grid.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید این خط را حذف کنید?", "توجه", MessageBoxButtons.YesNo
                    , MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (grid1["pk", grid1.CurrentCell.RowIndex].Value != null)
                        {
                            deletedRowsPK.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        }
                    }
                    // Removing the uncommitted placeholder row throws, and the empty catch leaves
                    // the grid as it was.
                    grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                }
            }
            catch
            {


            }
        }

        private void grid1_Enter(object sender, EventArgs e)
        {
            focusToGrid = true;
        }

        /// <summary>
        /// Handled on KeyUp, so CurrentCell has already moved and the newly reached quotation is
        /// loaded.
        /// </summary>
        private void grid2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Grid2_Select();
            }
        }

        private void grid2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid2_Select();
        }

        /// <summary>
        /// Enter jumps to grid1 only while a quotation is being created or edited.
        /// </summary>
        private void comboBox11_KeyDown(object sender, KeyEventArgs e)
        {
            if ((status == "new" || status == "edit") && e.KeyCode == Keys.Enter)
            {
                grid1.Focus();
            }
        }

        /// <summary>
        /// Deletes the selected quotation. Both the "sooratdel" access key and a factored value of
        /// 0 are required, and the user must confirm.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccessIUD("sooratdel") == false)
            {
                MessageBox.Show("کاربر گرامی، شما اجازه حذف صورت کالا ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (Convert.ToInt64(grid2["factored", grid2.CurrentCell.RowIndex].Value) == 0)
            {
                if (MessageBox.Show("آیا مطمئن به حذف صورت هستید؟", "توجه", MessageBoxButtons.YesNo
                    , MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    // The change record is written before DeleteFactor, while the header row still
                    // exists.
                    TablesRec.factorHeaderRec(Convert.ToInt64(grid2["customer", grid2.CurrentCell.RowIndex].Tag), "delete", PublicVars.fpCode);

                    Class1.DeleteFactor(Convert.ToInt64(grid2["customer", grid2.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
                    Grid2_Refresh();
                    grid1.Rows.Clear();

                }
            }
            else
            {
                MessageBox.Show("این صورت فاکتور شده و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Opens the product search with list 1 and 4 as the second argument. It passes the
        /// customer and calendar2's date through static fields, then fills the current row from the
        /// chosen product and looks up its unit.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> kharidType = new List<int>();
                kharidType.Add(1);
                kharidType.Add(4);
                Public.ProductSearch1 prd = new ProductSearch1("soorat", kharidType);

                ProductSearch1.customerPK = Convert.ToInt64(combo11PK[comboBox11.SelectedIndex]);
                ProductSearch1.factorDate = calendar2.GetDate();
                prd.ShowDialog();
                // FillProduct runs between BeginEdit and EndEdit, so the values it writes into the
                // current row are committed.
                grid1.BeginEdit(true);
                FillProduct();
                grid1.EndEdit();
                GetUnit();
            }
            catch
            {
                // If anything above throws, the row is still filled from whatever the static
                // product fields hold.
                FillProduct();
                GetUnit();
            }



        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 in the product column opens the product search, the same as clicking its toolbar
            // button.
            if (e.KeyCode == Keys.F5)
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
                {
                    toolStripButton5.PerformClick();
                }
            }
        }

        private void EstelamKala_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees every key first. Each key code is also passed to
            // MainForm's global hotkey handler before F2 (save) and Escape (close) are checked.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.F2)
            {
                buttonX1.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void estelamKala1_Load(object sender, EventArgs e)
        {

        }

        private void grid1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grid1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Returns the productsScale pk for a product pk; SaveDK stores it as the body row's unit.
        /// With no matching product, Rows[0] throws and the exception reaches the caller.
        /// </summary>
        long GetUnitPK(long productPK)
        {
            System.Data.DataTable table = new DataTable();
            table = MainAction.PublicSelect(@"select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.pk = " + productPK.ToString() + " and products.fpCode = " + PublicVars.fpCode.ToString());
            long returnTxt = Convert.ToInt64(table.Rows[0]["PK"]);
            table.Dispose();
            return returnTxt;
        }

        /// <summary>
        /// Formats a cell value as a number for SQL text using invariant culture; anything that
        /// does not parse gives "0". Example: "12" gives "12" and "1.5" gives "1.5". "12,000" does
        /// not parse with NumberStyles.Float and gives "0", which is why price Tags are stored
        /// without commas.
        /// </summary>
        private static string SqlNumber(object value)
        {
            double number;
            if (double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "0";
        }

        private void grid1_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
        }

        /// <summary>
        /// Writes one quote record per supplier cell. Only supplier columns tagged "real" or "old"
        /// are visited, and only rows with a positive kalaPK. A cell is saved only if its Tag holds
        /// a price above zero and its ToolTipText is empty or differs from its Value. createCols sets the tooltip on cells it
        /// filled from earlier records, so those already-stored quotes are not saved a second time.
        /// </summary>
        private void SaveDK()
        {
            // Only columns whose Tag is "real" (chosen in this session) or "old" (rebuilt from
            // records) are supplier columns. The fixed columns have no Tag and are skipped.
            for (int col = 0; col < grid1.Columns.Count; col++)
            {
                if (grid1.Columns[col].Tag != null)
                {
                    if (grid1.Columns[col].Tag.ToString() != string.Empty)
                    {
                        if (grid1.Columns[col].Tag.ToString() == "real" || grid1.Columns[col].Tag.ToString() == "old")
                        {
                            for (int row = 0; row < grid1.Rows.Count; row++)
                            {
                                if (grid1["kalaPK", row].Value != null)
                                {
                                    if (grid1["kalaPK", row].Value.ToString() != string.Empty)
                                    {
                                        if (Convert.ToInt64(grid1["kalaPK", row].Value) > 0)
                                        {
                                            if (grid1[col, row].Tag != null)
                                            {
                                                if (grid1[col, row].Tag.ToString() != string.Empty)
                                                {
                                                    // A tooltip equal to the shown price marks a price
                                                    // loaded from history; an empty or different one marks
                                                    // a price typed in this session. This check is what
                                                    // stops loaded prices from being saved again.
                                                    if (grid1[col, row].ToolTipText.ToString() == string.Empty || grid1[col, row].ToolTipText != Convert.ToString(grid1[col, row].Value))
                                                    {
                                                        if (Convert.ToDouble(grid1[col, row].Tag) > 0)
                                                        {
                                                            UsersHistory.Reset();
                                                            UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                                            // The history line records product code and name,
                                                            // serial, quantity, the row's uniqPrice text, the
                                                            // current date and time, and the supplier column's
                                                            // header text.
                                                            UsersHistory.UsersHistory_description = "ثبت استعلام کالا | " + grid1["product", row].Tag?.ToString() + " " + grid1["product", row].Value?.ToString() + " " + grid1["serial", row].Value?.ToString() + " | تعداد : " + grid1["quantity", row].Value?.ToString() + " | قیمت : " + grid1["uniqPrice", row].Value?.ToString() + " | تاریخ : " + Class1.GetCurrentDate() + " " + Class1.GetCurrentTime() + " | مشتری : " + grid1.Columns[col].HeaderText;

                                                            UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                                            UsersHistory.UsersHistory_userName = PublicVars.userName;
                                                            UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                                            UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                                            UsersHistory.UsersHistory_source = "estelamkala";
                                                            UsersHistory.Insert(PublicVars.publicConString);

                                                            Class1 cls = new Class1();
                                                            DKHeader.Reset();
                                                            DKHeader.DKHeader_active = 1;
                                                            // Each saved price gets its own DKHeader with the
                                                            // next code from maxNumber, and its customer is the
                                                            // supplier's contact pk taken from the column name.
                                                            DKHeader.DKHeader_code = cls.maxNumber("code", "dkHeader", PublicVars.fpCode, PublicVars.publicConString);
                                                            DKHeader.DKHeader_customerPK = Convert.ToInt64(grid1.Columns[col].Name);

                                                            DKHeader.DKHeader_date = Class1.GetCurrentDate();
                                                            DKHeader.DKHeader_fpCode = PublicVars.fpCode;

                                                            DKHeader.DKHeader_relatedSanadPK = 0;
                                                            DKHeader.DKHeader_time = Class1.GetCurrentTime();
                                                            DKHeader.DKHeader_userPK = Convert.ToInt64(PublicVars.userPK);
                                                            DKHeader.Insert(PublicVars.publicConString);
                                                            // The new header's pk is taken as maxNumber("pk")
                                                            // minus one. The DKBody and DarkhastKharidCols rows
                                                            // below are linked to that value, and this local
                                                            // hides the headerPK field inside this block.
                                                            long headerPK = cls.maxNumber("pk", "dkHeader", PublicVars.fpCode, PublicVars.publicConString) - 1;

                                                            DKBody.Reset();
                                                            DKBody.DKBody_bigUnitQuantity = 0;
                                                            DKBody.DKBody_description = "";
                                                            DKBody.DKBody_estelam = "استعلام قيمت";
                                                            DKBody.DKBody_fpCode = PublicVars.fpCode;
                                                            DKBody.DKBody_headerPK = headerPK;
                                                            // Quantity is written to both the little-unit and
                                                            // the plain quantity field. A null quantity cell
                                                            // converts to 0.
                                                            DKBody.DKBody_littleunitQuantity = Convert.ToDouble(grid1["quantity", row].Value);
                                                            DKBody.DKBody_managerCol = "";
                                                            DKBody.DKBody_managerQuantity = 0;
                                                            DKBody.DKBody_minSalePrice = 0;
                                                            DKBody.DKBody_mojoodiInSanadTime = 0;
                                                            DKBody.DKBody_productPK = Convert.ToInt64(grid1["kalaPK", row].Value);
                                                            DKBody.DKBody_quantity = Convert.ToDouble(grid1["quantity", row].Value);
                                                            // GetUnitPK runs one query per saved price.
                                                            DKBody.DKBody_unitPK = GetUnitPK(Convert.ToInt64(grid1["kalaPK", row].Value));
                                                            DKBody.DKBody_userPK = Convert.ToInt64(PublicVars.userPK);
                                                            DKBody.Insert(PublicVars.publicConString);

                                                            DarkhastKharidCols.Reset();
                                                            // Header text and contact pk are stored as colName
                                                            // and colPK. createCols reads them back to rebuild a
                                                            // supplier column named by colPK with colName as its
                                                            // header.
                                                            DarkhastKharidCols.DarkhastKharidCols_colName = grid1.Columns[col].HeaderText;
                                                            DarkhastKharidCols.DarkhastKharidCols_colPK = Convert.ToInt64(grid1.Columns[col].Name);
                                                            DarkhastKharidCols.DarkhastKharidCols_fpCode = PublicVars.fpCode;
                                                            DarkhastKharidCols.DarkhastKharidCols_price = Convert.ToDouble(grid1[col, row].Tag);
                                                            DarkhastKharidCols.DarkhastKharidCols_productPK = Convert.ToInt64(grid1["kalaPK", row].Value);
                                                            DarkhastKharidCols.DarkhastKharidCols_sanadPK = headerPK;
                                                            // sanadPK links the price to the DKHeader just
                                                            // written. createCols joins on that link and filters
                                                            // by the header's date.
                                                            DarkhastKharidCols.Insert(PublicVars.publicConString);
                                                        }
                                                    }
                                                }

                                            }

                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves grid1 as a quotation, either a new one or the one opened by Grid2_Select,
        /// depending on status. Many early returns stop the save. Afterwards the form is reset to
        /// an empty new quotation.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                MainAction ac = new MainAction();
                Class1 cls = new Class1();

                try
                {
                    // Moving the current cell to the product column commits any cell still being
                    // edited. With no current cell, the throw falls back to row 0.
                    grid1.CurrentCell = grid1["product", grid1.CurrentCell.RowIndex];
                }
                catch
                {
                    grid1.CurrentCell = grid1["product", 0];
                }

                System.Data.DataTable prevTable = new DataTable();
                // When the fiscal period has PrevDateUsers rows, calendar2 is cleared for users
                // who may not use its date. With no rows, calendar2 is just enabled.
                prevTable = MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + PublicVars.fpCode.ToString());
                if (prevTable.Rows.Count == 0)
                {
                    calendar2.Enabled = true;
                }
                else
                {
                    if (!Class1.UsrtCanModifyPreviousDate(Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()), Convert.ToInt64(PublicVars.userPK)))
                    {
                        calendar2.ClearDate();
                    }
                }

                // Commits a pending edit in the last row so its value is in the cell before it is
                // read.
                if (grid1["product", grid1.Rows.Count - 1].Value != null)
                {
                    grid1.NotifyCurrentCellDirty(true);
                    grid1.EndEdit();
                    grid1.NotifyCurrentCellDirty(false);
                    grid1.Refresh();
                }

                if (grid1["product", grid1.Rows.Count - 1].Value != null)
                {
                    if (grid1["product", grid1.Rows.Count - 1].Value.ToString() == string.Empty)
                    {
                        // AllowUserToAddRows is switched off around Rows.Add and back on afterward
                        // when the last row's product text is empty.
                        grid1.AllowUserToAddRows = false;
                        grid1.Rows.Add();
                        grid1.AllowUserToAddRows = true;
                        grid1.Refresh();
                    }
                }

                // Suppresses the product search dialog while the cell moves below run. The finally
                // block clears it on every exit path.
                dontDoActionWhenSaving = true;
                int currenRow = 0;
                try
                {
                    if (Class1.HasAccessIUD("mainformforooshnew") == true)
                    {
                        goNew = true;
                    }
                    else
                    {
                        goNew = false;
                    }

                    if (Class1.HasAccessIUD("mainformforooshEdit") == true)
                    {
                        goEdit = true;
                    }
                    else
                    {
                        goEdit = false;
                    }

                    if (comboBox11.SelectedIndex == -1 || comboBox11.SelectedIndex == 0)
                    {
                        MessageBox.Show("مشتری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        comboBox11.Focus();
                        return;
                    }

                    // Fewer than two rows means only the placeholder exists, so nothing could be
                    // saved.
                    if (grid1.Rows.Count < 2)
                    {
                        MessageBox.Show("کاربر گرامی ، هیچ سطری ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        grid1.Focus();
                        return;
                    }

                    System.Data.DataTable settingKharidF = new DataTable();
                    settingKharidF = ac.PublicSelectThread("select * from SettingSelleTra where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);


                    // An empty calendar1 takes calendar2's date when editing and today's date
                    // otherwise.
                    if (calendar1.GetDate() == string.Empty)
                    {
                        if (status == "edit")
                        {
                            calendar1.SetDate(calendar2.GetDate());
                        }
                        else
                        {
                            calendar1.SetDate(Class1.GetCurrentDate());
                        }
                    }

                    try
                    {
                        // Repeatedly removes the row just above the placeholder while its kalaPK
                        // is null, which trims trailing empty rows. Example: rows A, empty, empty,
                        // placeholder: the two empties go and the loop stops at A. Empty rows
                        // above a filled row are kept.
                        for (int i = grid1.Rows.Count - 1; i > 0; i--)
                        {
                            if (grid1["kalaPK", grid1.Rows.Count - 2].Value == null)
                            {
                                grid1.Rows.RemoveAt(grid1.Rows.Count - 2);
                            }
                        }
                    }
                    catch
                    {

                    }

                    if (grid1.Rows.Count > 0)
                    {
                        if (grid1.CurrentCell == null)
                        {
                            grid1.CurrentCell = grid1["product", 0];
                        }
                        else
                        {
                            // Moves the current cell once more so an edit in it is committed.
                            // Column 0 moves to column 1, the last visible column stays put, and
                            // any other column moves to the next visible one.
                            if (grid1.CurrentCell.ColumnIndex == 0)
                            {
                                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex];
                            }
                            else if (grid1.CurrentCell.ColumnIndex == getLastVisibleColIndex())
                            {
                                grid1.CurrentCell = grid1[getLastVisibleColIndex(), grid1.CurrentCell.RowIndex];

                            }
                            else
                            {
                                grid1.CurrentCell = grid1[getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex), grid1.CurrentCell.RowIndex];
                            }

                        }
                    }

                    // Today's date must fall inside the current fiscal period. Otherwise the save
                    // stops and focus goes to calendar2.
                    if (Class1.IsDateInFPRange(Class1.GetCurrentDate(), PublicVars.fpCode))
                    {

                    }
                    else
                    {
                        dontDoActionWhenSaving = false;
                        calendar2.Focus();
                        return;
                    }

                    System.Data.DataTable chidmanTable = new DataTable();
                    chidmanTable = MainAction.PublicSelect("select * from settingForoosh where fpCode = " + PublicVars.fpCode.ToString());
                    Class1 cls2 = new Class1();

                    #region foroosh new
                    // A new quotation needs both the "sooratnew" access and goNew. Without
                    // "sooratnew", status is cleared and nothing is written.
                    if (status == "new")
                    {
                        if (Class1.HasAccessIUD("sooratnew") == false)
                        {
                            MessageBox.Show("کاربر گرامی، شما اجازه ثبت صورت کالا ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            status = string.Empty;
                            return;
                        }

                        long backupHeaderPK = headerPK;
                        // Resets the field so nothing in this branch links to a previously opened
                        // quotation.
                        headerPK = 0;

                        if (goNew == true)
                        {
                            CheckData();
                            if (checkDataStatus == false)
                            {
                                return;
                            }

                            if (grid1.Rows.Count < 1)
                            {
                                MessageBox.Show("هیچ خطی برای ثبت وجود ندارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }

                            // The new quotation's code comes from maxNumberFactor for type
                            // "soorat". The header pk is then looked up by that code, because
                            // Insert does not return it here.
                            long maxNo = Class1.maxNumberFactor("soorat", PublicVars.fpCode);

                            DBManagement.MainDB.FactorHeader fh = new DBManagement.MainDB.FactorHeader();
                            fh.Reset();
                            fh.code = maxNo;
                            fh.customerPK = Convert.ToInt64(combo11PK[comboBox11.SelectedIndex]);
                            // The date field stores date and time together, separated by a space;
                            // time is also stored on its own.
                            fh.date = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
                            fh.time = Class1.GetCurrentTime();
                            fh.factorType = "soorat";
                            fh.fpCode = PublicVars.fpCode;
                            fh.userPK = Convert.ToInt64(PublicVars.userPK);
                            fh.Insert(PublicVars.publicConString);

                            // users history
                            UsersHistory.Reset();
                            UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                            UsersHistory.UsersHistory_description = "ایجاد صورت کالا شماره " + maxNo.ToString() + " | مشتری : " + comboBox11.Text.Trim();
                            UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                            UsersHistory.UsersHistory_userName = PublicVars.userName;
                            UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                            UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                            UsersHistory.UsersHistory_source = "sooratnew";
                            UsersHistory.Insert(PublicVars.publicConString);

                            System.Data.DataTable maxTable = new System.Data.DataTable();
                            maxTable = MainAction.PublicSelect("select pk from factorHeader where factorType = 'soorat' and fpCode = " + PublicVars.fpCode.ToString() + " and code = " + maxNo.ToString());
                            // This local hides the headerPK field inside this block, so the body
                            // rows below use the new header's pk while the field stays 0.
                            long headerPK = Convert.ToInt64(maxTable.Rows[0]["pk"]);

                            // Count - 1 skips the placeholder row. A missing or empty quantity is
                            // saved as 1.
                            for (int i = 0; i < grid1.Rows.Count - 1; i++)
                            {
                                currenRow = i;
                                if (grid1["quantity", i].Value == null)
                                {
                                    grid1["quantity", i].Value = "1";
                                }

                                if (grid1["quantity", i].Value.ToString() == string.Empty)
                                {
                                    grid1["quantity", i].Value = "1";
                                }

                                DBManagement.MainDB.FactorBody fb = new DBManagement.MainDB.FactorBody();
                                fb.Reset();
                                fb.headerCode = headerPK;
                                fb.productPK = Convert.ToInt64(grid1["kalaPK", i].Value);
                                fb.littleUnitQuantity = Convert.ToDouble(grid1["quantity", i].Value);
                                fb.quantity = Convert.ToDouble(grid1["quantity", i].Value);
                                // The price comes from the uniqPrice Tag (raw number) and is
                                // rounded to a whole amount. Example: "1250.6" is stored as 1251.
                                // A null Tag converts to 0.
                                fb.uniqPrice = Convert.ToInt64(Math.Round(Convert.ToDouble(grid1["uniqPrice", i].Tag)));
                                // The unit saved is vahedPK, the productsScale pk, not the unit
                                // cell's display name.
                                fb.unitPK = Convert.ToInt64(grid1["vahedPK", i].Value);
                                fb.fpCode = PublicVars.fpCode;
                                fb.recordType = "factor";
                                fb.Insert(PublicVars.publicConString);

                            }

                            // Supplier prices are saved after the body rows, then the insert is
                            // logged with the new header pk. The combo goes back to all persons
                            // and the list is refreshed.
                            SaveDK();
                            TablesRec.factorHeaderRec(headerPK, "insert", PublicVars.fpCode);
                            comboBox11.SelectedIndex = 0;
                            status = string.Empty;
                            Grid2_Refresh();
                            estelamKala1.StartGetInfo();
                            maxTable.Dispose();

                            MessageBox.Show("صورت با شماره " + maxNo.ToString() + " ثبت شد", "توجه", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK,
                                   MessageBoxIcon.Asterisk);
                        }
                    }

                    #endregion

                    #region foroosh edit
                    // An edit needs the "sooratedit" access and goEdit. Validation runs first,
                    // then the password dialog, and only then are both results checked.
                    if (status == "edit")
                    {
                        if (Class1.HasAccessIUD("sooratedit") == false)
                        {
                            MessageBox.Show("کاربر گرامی، شما اجازه ویرایش صورت کالا ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            status = string.Empty;
                            return;
                        }

                        try
                        {
                            // Moving to column 0 commits the cell being edited before the rows are
                            // read.
                            grid1.CurrentCell = grid1[0, grid1.CurrentCell.RowIndex];
                        }
                        catch
                        {

                        }

                        if (goEdit == true)
                        {
                            CheckDataEdit();
                            GetPassword ps = new GetPassword("sooratNew", 0);
                            ps.ShowDialog();


                            if (hasPermitToEditFactor == false)
                            {
                                MessageBox.Show("شما امکان ویرایش فاکتور را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }

                            if (checkDataStatus == false)
                            {
                                return;
                            }

                            System.Data.DataTable gt = new DataTable();

                            // Rows removed in the grid are deleted from factorBody before the
                            // remaining rows are written.
                            if (deletedRowsPK.Count > 0)
                            {
                                for (int i = 0; i < deletedRowsPK.Count; i++)
                                {
                                    MainAction.PublicIUD("delete from factorBody where pk = " + Convert.ToInt64(deletedRowsPK[i]).ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                }
                                deletedRowsPK.Clear();
                            }

                            // The header is found by its code (firstFactorNo) within the fiscal
                            // period and type "soorat". Its customer becomes the one now selected
                            // in the combo.
                            MainAction.PublicIUD("update factorHeader set customerPK = " + combo11PK[comboBox11.SelectedIndex].ToString() + " where fpCode = " + PublicVars.fpCode.ToString() + " and code = " + firstFactorNo.ToString() + " and factortype = 'soorat'");

                            UsersHistory.Reset();
                            UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                            UsersHistory.UsersHistory_description = "اصلاح صورت کالا شماره " + firstFactorNo.ToString();
                            UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                            UsersHistory.UsersHistory_userName = PublicVars.userName;
                            UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                            UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                            UsersHistory.UsersHistory_source = "sooratedit";
                            UsersHistory.Insert(PublicVars.publicConString);


                            // Only rows marked edited "1" are written. A row without a pk is
                            // inserted under the field headerPK; a row with a pk is updated in
                            // place. Missing quantities become 1 in both cases.
                            for (int j = 0; j < grid1.Rows.Count - 1; j++)
                            {
                                currenRow = j;
                                if (grid1["edited", j].Value.ToString() == "1")
                                {
                                    if (grid1["pk", j].Value == null)
                                    {
                                        if (grid1["quantity", j].Value == null)
                                        {
                                            grid1["quantity", j].Value = "1";
                                        }

                                        if (grid1["quantity", j].Value.ToString() == string.Empty)
                                        {
                                            grid1["quantity", j].Value = "1";
                                        }

                                        DBManagement.MainDB.FactorBody fb = new DBManagement.MainDB.FactorBody();
                                        fb.Reset();
                                        fb.headerCode = headerPK;
                                        fb.productPK = Convert.ToInt64(grid1["kalaPK", j].Value);
                                        fb.uniqPrice = Convert.ToInt64(Math.Round(Convert.ToDouble(grid1["uniqPrice", j].Tag)));
                                        fb.littleUnitQuantity = Convert.ToDouble(grid1["quantity", j].Value);
                                        fb.quantity = Convert.ToDouble(grid1["quantity", j].Value);
                                        fb.unitPK = Convert.ToInt64(grid1["vahedPK", j].Value);
                                        fb.fpCode = PublicVars.fpCode;
                                        fb.recordType = "factor";
                                        fb.Insert(PublicVars.publicConString);
                                    }
                                    else
                                    {
                                        if (grid1["quantity", j].Value == null)
                                        {
                                            grid1["quantity", j].Value = "1";
                                        }

                                        if (grid1["quantity", j].Value.ToString() == string.Empty)
                                        {
                                            grid1["quantity", j].Value = "1";
                                        }

                                        // Numbers go through SqlNumber so they reach SQL in
                                        // invariant form. Example: a quantity "2.5" stays "2.5"
                                        // whatever the machine's decimal separator.
                                        MainAction.PublicIUD("update factorBody set productPK = " + Convert.ToInt64(grid1["kalaPK", j].Value).ToString() + " , Quantity = " + SqlNumber(grid1["quantity", j].Value) + ", littleUnitQuantity = " + SqlNumber(grid1["quantity", j].Value) + ", unitPK = " + Convert.ToInt64(grid1["vahedPK", j].Value).ToString() + " , uniqPrice = " + SqlNumber(grid1["uniqPrice", j].Tag) + ",recordType = 'factor' where fpCode = " + PublicVars.fpCode.ToString() + " and  pk = " + Convert.ToInt64(grid1["pk", j].Value).ToString());
                                    }

                                }
                            }

                            SaveDK();

                            // The change record takes its pk from headerPK, the quotation opened
                            // for editing.
                            TablesRec.factorHeaderRec(headerPK, "update", PublicVars.fpCode);
                            comboBox11.SelectedIndex = 0;
                            status = string.Empty;
                            Grid2_Refresh();

                            estelamKala1.StartGetInfo();
                            Class1.SuccessMessage();
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK,
                                   MessageBoxIcon.Asterisk);
                        }
                    }

                    #endregion
                    // After either branch the list is refreshed and toolStripButton2 is clicked,
                    // which sets status to "new", removes supplier columns and empties grid1. This
                    // runs even when status matched neither branch.
                    buttonX2.PerformClick();
                    status = string.Empty;
                    dontDoActions = true;
                    chidmanTable.Dispose();
                    settingKharidF.Dispose();
                    toolStripButton2.PerformClick();
                }
                catch (Exception es)
                {
                    MessageBox.Show(es.Message + Environment.NewLine + "line : " + (currenRow + 1));
                }
                finally
                {
                    dontDoActionWhenSaving = false;
                }
                prevTable.Dispose();
                dontDoActionWhenSaving = false;
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }
        /// <summary>
        /// Loads the quotation selected in grid2 into grid1 for editing. It sets status to "edit",
        /// rebuilds supplier columns from stored price records, and makes the grid read-only once
        /// the quotation has been turned into a factor. Any exception is swallowed.
        /// </summary>
        private void Grid2_Select()
        {
            try
            {
                bool status2 = true;
                showAllSoorat = false;
                // Blocks CellValidated from marking rows as edited while values are written
                // programmatically; it is cleared at the end.
                dontDoActions = true;
                status = "edit";
                System.Data.DataTable chidmanTable = new DataTable();
                deletedRowsPK.Clear();
                // Inner joins keep only body rows whose product, unit and customer still exist.
                // Rows come ordered by radif, then pk.
                chidmanTable = MainAction.PublicSelect("select factorBody.quantity,factorBody.uniqPrice,products.serialNo,factorheader.date,factorheader.time,factorheader.customerPK,factorheader.code as headercode,contacts.haHometel,contacts.haMobile,contacts.haNationalCode,contacts.HAHomeAddress,contacts.HAWorkAddress,contacts.HOMainOfficeAddress,contacts.HOMainOfficeeTel,contacts.hoEqtesadiCode,factorbody.description as bodydescription ,contacts.code as contactCode ,factorHeader.pk as headerPK ,productsUnits.PK as unitPK ,productsUnits.name as unitName,productsScale.pk as unitCode,products.pk as productPK,products.name as productName,products.code as ProductCode ,products.type as productType,factorbody.pk as bodypk FROM FactorHeader INNER JOIN  FactorBody ON FactorHeader.pk = FactorBody.headerCode INNER JOIN  Contacts ON FactorHeader.customerPK = Contacts.PK INNER JOIN  Products ON FactorBody.productPK = Products.pk INNER JOIN  ProductsScale ON FactorBody.unitPK = ProductsScale.pk INNER JOIN  ProductsUnits ON ProductsScale.littleUnit = ProductsUnits.pk  where factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and  factorHeader.factorType = 'soorat' and  factorHeader.pk = " + Convert.ToInt64(grid2["customer", grid2.CurrentCell.RowIndex].Tag).ToString() + " order by factorBody.radif,factorBody.pk");

                headerPK = Convert.ToInt64(grid2["customer", grid2.CurrentCell.RowIndex].Tag);




                if (chidmanTable.Rows.Count > 0)
                {
                    // The combo is reloaded with every customer, without the typed filter, so the
                    // quotation's customer is sure to be in it before it is selected.
                    combo11_Refresh("select HAWorkTel,HAHomeTel,HAMobile,publicCode,pk,code,HAName,haFamily,HOName,hanationalCode,hoeqtesadiCode from contacts where type = 'customer' and fpCode = " + PublicVars.fpCode.ToString() + " order by  HAFamily,HAName,HOName ");

                    firstFactorNo = Convert.ToInt64(chidmanTable.Rows[0]["headercode"]);
                    firstCustomer = Convert.ToInt64(chidmanTable.Rows[0]["customerPK"]);
                    for (int i = 0; i < comboBox11.Items.Count; i++)
                    {
                        if (combo11PK[i] == Convert.ToInt64(chidmanTable.Rows[0]["customerPK"]))
                        {
                            comboBox11.SelectedIndex = i;
                            firstCustomerName = comboBox11.SelectedText;
                        }
                    }

                    // Supplier columns of the previous quotation are removed, last index first,
                    // before the new rows rebuild their own.
                    for (int i = grid1.Columns.Count - 1; i >= 0; i--)
                    {
                        if (Class1.IsNumber(grid1.Columns[i].Name) == true)
                        {
                            grid1.Columns.RemoveAt(i);
                        }
                    }

                    calendar1.Tag = chidmanTable.Rows[0]["date"].ToString() + " " + chidmanTable.Rows[0]["time"].ToString();

                    headerPK = Convert.ToInt64(chidmanTable.Rows[0]["headerPK"]);
                    firstFactorPK = Convert.ToInt64(chidmanTable.Rows[0]["headerPK"]);

                    grid1.Rows.Clear();
                    // Adds one grid row per body line; they come before the placeholder row.
                    grid1.Rows.Add(chidmanTable.Rows.Count);
                    for (int i = 0; i < chidmanTable.Rows.Count; i++)
                    {
                        grid1["product", i].Tag = chidmanTable.Rows[i]["productCode"].ToString();
                        grid1["product", i].Value = chidmanTable.Rows[i]["productCode"].ToString() + " - " + chidmanTable.Rows[i]["productName"].ToString();

                        grid1["serial", i].Value = chidmanTable.Rows[i]["serialno"].ToString();
                        grid1["kalaPK", i].Value = chidmanTable.Rows[i]["productPK"].ToString();
                        grid1["unit", i].Value = chidmanTable.Rows[i]["unitNAme"].ToString();
                        // Here the unit Tag and vahedPK both take the body row's productsScale pk,
                        // aliased unitCode in the query.
                        grid1["unit", i].Tag = chidmanTable.Rows[i]["unitcode"];

                        grid1["vahedPK", i].Value = chidmanTable.Rows[i]["unitCode"];

                        // Tag keeps the raw price for saving and printing; Value holds
                        // Class1.money's display text.
                        grid1["uniqPrice", i].Tag = chidmanTable.Rows[i]["uniqPrice"];
                        grid1["uniqPrice", i].Value = Class1.money(chidmanTable.Rows[i]["uniqPrice"].ToString());

                        grid1["quantity", i].Tag = chidmanTable.Rows[i]["quantity"];
                        grid1["quantity", i].Value = chidmanTable.Rows[i]["quantity"];
                        grid1["pk", i].Value = chidmanTable.Rows[i]["bodypk"].ToString();
                        // Loaded rows start as unedited. Only cells the user later changes are
                        // marked "1" by CellValidated and written by the edit save.
                        grid1["edited", i].Value = 0;

                        // The current cell is moved to row i before createCols, because createCols
                        // writes its lowest-price text into the current row.
                        grid1.CurrentCell = grid1["product", i];
                        createCols(i);
                    }

                    grid1.CurrentCell = grid1["product", 0];
                }
                else
                {
                    grid1.Rows.Clear();
                }


                // A quotation already turned into a factor is shown read-only with the save button
                // disabled.
                if (grid2["factored", grid2.CurrentCell.RowIndex].Value.ToString() == "1")
                {
                    grid1.ReadOnly = true;
                    buttonX1.Enabled = false;
                }
                else
                {
                    grid1.ReadOnly = false;
                    buttonX1.Enabled = true;
                }


                System.Data.DataTable gt = new DataTable();
                MainAction ac = new MainAction();

                status = "edit";
                dontDoActions = false;
                chidmanTable.Dispose();



            }
            catch
            {

            }
        }

        /// <summary>
        /// Lets the user choose a supplier among contacts of type customer or hazineh. After the
        /// dialog closes, a price column is added or reused for the contactPK it left behind.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            string[] type = new string[2];
            type[0] = "customer";
            type[1] = "hazineh";
            Public.CustomerSelect cusSelect = new CustomerSelect("estelamkala", type);

            cusSelect.ShowDialog();
            createCols1(contactPK);

        }

        /// <summary>
        /// Ensures grid1 has a price column for the supplier, named by its pk. An existing column,
        /// even one rebuilt as "old", is retagged "real". Otherwise a new text column is inserted
        /// at index 7, just after minPrice, so later suppliers appear before earlier ones.
        /// </summary>
        private void createCols1(long contactPK)
        {
            try
            {
                bool exists = false;
                for (int i = 0; i < grid1.Columns.Count; i++)
                {
                    if (contactPK.ToString() == grid1.Columns[i].Name)
                    {
                        grid1.Columns[i].Tag = "real";
                        exists = true;
                    }
                }

                if (!exists)
                {
                    try
                    {
                        DataGridViewColumn dg = new DataGridViewColumn();
                        dg.Name = contactPK.ToString();
                        dg.HeaderText = contactName;
                        dg.Tag = "real";
                        Font font1 = new Font("B Mitra", 10, FontStyle.Bold);
                        dg.DefaultCellStyle.Font = font1;
                        dg.CellTemplate = new DataGridViewTextBoxCell();
                        grid1.Columns.Insert(7, dg);
                    }
                    catch (Exception es)
                    {
                        MessageBox.Show(es.Message);
                    }


                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Saves the day count per user and fiscal period on every change. Setting the value in
        /// Load fires this too.
        /// </summary>
        private void integerInput1_ValueChanged(object sender, EventArgs e)
        {
            Class1 cls = new Class1();
            cls.SaveCustomeVariable(PublicVars.fpCode, Convert.ToInt64(PublicVars.userPK), "estelamkaladays", integerInput1.Value.ToString());
        }

        /// <summary>
        /// Opens a sales factor pre-filled from grid1. Only rows with a non-zero kalaPK are copied;
        /// walking from the last row down puts them in reverse grid order. grid2 is refreshed when
        /// the factor window closes.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {

            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add("pk", typeof(long));
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("serialNo", typeof(string));
            table.Columns.Add("quantity", typeof(double));
            table.Columns.Add("uniqPrice", typeof(double));

            for (int i = grid1.Rows.Count - 1; i >= 0; i--)
            {
                if (grid1["kalaPK", i].Value != null)
                {
                    if (grid1["kalaPK", i].Value.ToString() != string.Empty)
                    {
                        if (Convert.ToInt64(grid1["kalaPK", i].Value) != 0)
                        {
                            DataRow dr = table.NewRow();
                            dr["pk"] = Convert.ToInt64(grid1["kalaPK", i].Value);
                            dr["name"] = grid1["product", i].Value.ToString();
                            dr["serialNo"] = Convert.ToString(grid1["serial", i].Value);
                            dr["quantity"] = Convert.ToDouble(grid1["quantity", i].Value);
                            // The price is read from the cell's display Value, not from the raw
                            // Tag.
                            dr["uniqPrice"] = Convert.ToDouble(grid1["uniqPrice", i].Value);
                            table.Rows.Add(dr);
                        }
                    }
                }
            }

            // Inputs reach MainFormFactor through static fields set before ShowDialog: the product
            // table, the customer, and headerPK as exPK with type "soorat".
            Selletra.MainFormFactor mn = new Selletra.MainFormFactor(0, "foroosh");
            Selletra.MainFormFactor.selectGroupProducts = table;
            Selletra.MainFormFactor.customerPK = combo11PK[comboBox11.SelectedIndex];
            // headerPK is the quotation opened by Grid2_Select; it is 0 after a new save.
            Selletra.MainFormFactor.exPK = headerPK;
            Selletra.MainFormFactor.exType = "soorat";
            mn.ShowDialog();
            Grid2_Refresh();
            table.Dispose();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // Yellow while focused, white again on leave.
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Filters grid2 by the typed text. Empty text shows every row; otherwise a row stays
        /// visible when its customer text, code, serials or product names contain the text.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox1.Text == string.Empty)
                {
                    for (int i = 0; i < grid2.Rows.Count; i++)
                    {
                        grid2.Rows[i].Visible = true;
                    }
                }
                else
                {
                    // When the last typed character is Persian yeh 'ی', every 'ی' is replaced by
                    // Arabic yeh 'ي' to match stored text. Setting Text fires this handler again,
                    // but by then the last character is 'ي', so it does not loop.
                    if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                    {
                        textBox1.Text = textBox1.Text.Replace("ی", "ي");
                        // Puts the caret back at the end after the text was replaced.
                        textBox1.Select(textBox1.Text.Length, 1);
                    }

                    for (int i = 0; i < grid2.Rows.Count; i++)
                    {
                        if (grid2["customer", i].Value.ToString().Contains(textBox1.Text.Trim()) == true || grid2["code", i].Value.ToString().Contains(textBox1.Text.Trim()) == true || grid2["sriNo", i].Value.ToString().Contains(textBox1.Text.Trim()) == true || grid2["prdName", i].Value.ToString().Contains(textBox1.Text.Trim()) == true)
                        {
                            grid2.Rows[i].Visible = true;
                        }
                        else
                        {
                            grid2.Rows[i].Visible = false;
                        }
                    }
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow moves focus into grid2, so the list can be walked with the keyboard.
            if (e.KeyCode == Keys.Down)
            {
                grid2.Focus();
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Exports grid1 as shown, including supplier columns, through Class1.ExportToExcel.
            Class1.ExportToExcel(grid1);

        }

        private void splitter1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Class1 cls = new Class1();
            // Stores panelEx4's width, which Load restores on the next open.
            cls.SaveCustomeVariable(PublicVars.fpCode, Convert.ToInt64(PublicVars.userPK), "estelamkalasplitter1", panelEx4.Width.ToString());
        }

        /// <summary>
        /// True while the user drags the window border. SizeChanged skips saving then, and
        /// OnResizeEnd saves once at the end.
        /// </summary>
        bool formResizing = false;

        protected override void OnResizeBegin(EventArgs e)
        {
            base.OnResizeBegin(e);
            formResizing = true;
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            base.OnResizeEnd(e);
            formResizing = false;
            EstelamKala_SizeChanged(this, e);
        }

        /// <summary>
        /// A minimized window is not saved, so its size never becomes the restored size. Maximizing
        /// changes size without a resize drag and is saved here directly.
        /// </summary>
        private void EstelamKala_SizeChanged(object sender, EventArgs e)
        {
            if (formResizing || this.WindowState == FormWindowState.Minimized)
            {
                return;
            }
            Class1 cls = new Class1();
            // Stored as "width-height", the format Load splits on '-'.
            cls.SaveCustomeVariable(PublicVars.fpCode, Convert.ToInt64(PublicVars.userPK), "estelamkalaformsize", this.Width.ToString() + "-" + this.Height.ToString());
        }

        /// <summary>
        /// Opens the factor created from the selected quotation. It only acts on rows with factored
        /// "1" whose header has a non-zero expk, and opens that factor by expk and extype.
        /// </summary>
        private void مشاهدهفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (grid2["factored", grid2.CurrentCell.RowIndex].Value.ToString() == "1")
            {
                System.Data.DataTable table = new DataTable();
                MainAction ac = new MainAction();
                table = ac.PublicSelectThread("select * from factorHeader where pk = " + Convert.ToInt64(grid2["customer", grid2.CurrentCell.RowIndex].Tag).ToString(), PublicVars.publicConString);
                if (table.Rows.Count > 0)
                {
                    if (Convert.ToInt64(table.Rows[0]["expk"]) != 0)
                    {
                        Selletra.MainFormFactor mf = new Selletra.MainFormFactor(Convert.ToInt64(table.Rows[0]["expk"]), table.Rows[0]["extype"].ToString());
                        mf.ShowDialog();
                        // The list is rebuilt after the factor window closes, then the row whose
                        // Tag equals firstFactorPK is made current again.
                        Grid2_Refresh();
                        for (int i = 0; i < grid2.Rows.Count; i++)
                        {
                            if (Convert.ToInt64(grid2["customer", i].Tag) == firstFactorPK)
                            {
                                grid2.CurrentCell = grid2["customer", i];
                                break;
                            }
                        }
                    }
                }

                table.Dispose();
            }


        }

        private void چاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Print("preview", "", "a4");
        }

        /// <summary>
        /// Builds a table from grid1 (all rows but the placeholder) and feeds it to a Stimulsoft
        /// report. source picks the A4 or A5 template from the print folder under the startup path.
        /// output picks preview or a file export; errors are shown as a message.
        /// </summary>
        private void Print(string output, string path, string source)
        {
            try
            {
                Class1 cls = new Class1();

                System.Data.DataTable table = new System.Data.DataTable();
                table.Columns.Add("serial", typeof(string));
                table.Columns.Add("name", typeof(string));
                table.Columns.Add("quantity", typeof(double));
                table.Columns.Add("price", typeof(double));

                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    DataRow dr = table.NewRow();
                    dr["serial"] = Convert.ToString(grid1["serial", i].Value);
                    dr["name"] = grid1["product", i].Value.ToString();
                    // Price and quantity come from the cells' Tags, the raw numbers. CellValidated
                    // sets a numeric cell's Tag from its text, which covers quantities typed in
                    // the grid.
                    dr["price"] = Convert.ToDouble(grid1["uniqprice", i].Tag);
                    dr["quantity"] = Convert.ToDouble(grid1["quantity", i].Tag);
                    table.Rows.Add(dr);
                }

                StiReport report = new StiReport();
                report.RegData(table);

                StiViewerControl viewer = new StiViewerControl();

                viewer.Report = report;

                if (source == "a4")
                {
                    report.Load(Application.StartupPath + @"\print\Public\estelamKalaa4.mrt");
                }

                if (source == "a5")
                {
                    report.Load(Application.StartupPath + @"\print\Public\estelamKalaa5.mrt");
                }

                // Report variables date and customer are set after Compile, on the compiled
                // report.
                report.Compile();

                System.Data.DataTable titleTable = new DataTable();

                report["date"] = Class1.GetCurrentDate();
                // The customer name is looked up from combo11PK for the current combo selection.
                report["customer"] = cls.GetCustomerName(combo11PK[comboBox11.SelectedIndex], PublicVars.publicConString);



                if (output == "preview")
                {
                    viewer.Report.Show();
                }

                #region excel
                // For file outputs the path from the save dialog gets the extension appended.
                // Example: a chosen name "quote" becomes "quote.xls", "quote.pdf" or "quote.jpg".
                if (output == "excel")
                {
                    Class1.ReportType(report, viewer, "output", path + ".xls", "excel", "");
                }

                #endregion

                #region word
                if (output == "word")
                {
                    Class1.ReportType(report, viewer, "output", path + ".docx", "word", "");
                }
                #endregion

                #region pdf
                if (output == "pdf")
                {
                    Class1.ReportType(report, viewer, "output", path + ".pdf", "pdf", "");
                }

                #endregion

                #region image
                if (output == "jpg")
                {
                    Class1.ReportType(report, viewer, "output", path + ".jpg", "jpg", "");

                }

                #endregion
                table.Dispose();

            }
            catch (Exception es)
            {

                MessageBox.Show(es.Message);
            }
        }

        private void چاپToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Print("preview", "", "a5");
        }

        private void عکسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked; the chosen name is passed on as it is and Print
            // adds the extension. The other export handlers below follow the same pattern.
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.ShowDialog();
            string path = fileDlg.FileName;
            Print("jpg", path, "a4");
        }

        private void عکسToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.ShowDialog();
            string path = fileDlg.FileName;
            Print("jpg", path, "a5");
        }

        private void pDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.ShowDialog();
            string path = fileDlg.FileName;
            Print("pdf", path, "a4");
        }

        private void pDFToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.ShowDialog();
            string path = fileDlg.FileName;
            Print("pdf", path, "a5");
        }

        private void اکسلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.ShowDialog();
            string path = fileDlg.FileName;
            Print("excel", path, "a4");
        }

        private void اکسلToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.ShowDialog();
            string path = fileDlg.FileName;
            Print("excel", path, "a5");
        }

        private void searchBox_Enter(object sender, EventArgs e)
        {
            searchBox.BackColor = Color.Yellow;
        }

        private void searchBox_Leave(object sender, EventArgs e)
        {
            searchBox.BackColor = Color.White;
        }

        /// <summary>
        /// Down arrow moves focus from the toolbar search box into grid1.
        /// </summary>
        private void searchBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }

        /// <summary>
        /// Filters grid1 rows by product text or serial. Empty text first makes every row visible.
        /// The same yeh replacement as in textBox1_TextChanged keeps typed text matching stored
        /// text.
        /// </summary>
        private void searchBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (searchBox.Text == string.Empty)
                {
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        grid1.Rows[i].Visible = true;
                    }
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (searchBox.Text.Substring(searchBox.Text.Length - 1, 1) == "ی")
                    {
                        searchBox.Text = searchBox.Text.Replace("ی", "ي");
                        searchBox.Select(searchBox.Text.Length, 1);
                    }


                    if (grid1["product", i].Value.ToString().Contains(searchBox.Text.Trim()) == true || grid1["serial", i].Value.ToString().Contains(searchBox.Text.Trim()) == true)
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills the supplier price cells of one row from stored price records of the last
        /// integerInput1.Value days. It only acts when the row's minPrice cell is still null; a row
        /// already filled is left as it is.
        /// </summary>
        private void createCols(int rowIndex)
        {
            try
            {
                // A large starting value, so the first price found always becomes the minimum.
                double minPrice = 999999999999999;
                string minName = string.Empty;
                if (grid1["minPrice", rowIndex].Value == null)
                {
                    for (int i = 0; i < grid1.Columns.Count; i++)
                    {
                        if (Class1.IsNumber(grid1.Columns[i].Name) == true)
                        {
                            grid1[i, rowIndex].Tag = string.Empty;
                            grid1[i, rowIndex].Value = string.Empty;
                        }

                    }



                    Class1 cls = new Class1();
                    MainAction ac = new MainAction();



                    // Start of the window is now minus the day count. Example: with 3 days,
                    // records from the last three days are loaded.
                    string fromDate = cls.AddDaysToDate(Class1.GetCurrentDate() + " " + Class1.GetCurrentTime(), -1 * integerInput1.Value);
                    System.Data.DataTable darkhastTable = new DataTable();
                    // Records join DarkhastKharidCols to dkHeader by sanadPK, the link SaveDK
                    // writes. They are filtered by product, by header date on or after fromDate,
                    // and by fiscal period.
                    darkhastTable = ac.PublicSelectThread(@"select * from DarkhastKharidCols inner join dkHeader on DarkhastKharidCols.sanadPK = dkHeader.pk where productPK = " + Convert.ToInt64(grid1["kalaPK", rowIndex].Value).ToString() + " and date >= '" + fromDate.Replace("'", "''") + "' and dkHeader.fpCode= " + PublicVars.fpCode.ToString(), PublicVars.publicConString);

                    if (darkhastTable.Rows.Count > 0)
                    {
                        bool exist = false;
                        for (int j = 0; j < darkhastTable.Rows.Count; j++)
                        {
                            exist = false;
                            int col;
                            for (col = 0; col < grid1.Columns.Count; col++)
                            {

                                // A record is placed in the column whose name equals its colPK.
                                // When a supplier has several records, the last one read ends up
                                // in the cell, while each one still counts toward the minimum.
                                if (darkhastTable.Rows[j]["colPK"].ToString() == grid1.Columns[col].Name)
                                {
                                    grid1[col, rowIndex].Tag = darkhastTable.Rows[j]["price"];
                                    grid1[col, rowIndex].Value = Class1.money(darkhastTable.Rows[j]["price"].ToString());
                                    // Setting the tooltip to the shown value marks the price as
                                    // loaded. SaveDK compares the two and does not store such a
                                    // price again.
                                    grid1[col, rowIndex].ToolTipText = grid1[col, rowIndex].Value.ToString();
                                    if (minPrice > Convert.ToDouble(darkhastTable.Rows[j]["price"]))
                                    {
                                        minPrice = Convert.ToDouble(darkhastTable.Rows[j]["price"]);
                                        minName = darkhastTable.Rows[j]["colName"].ToString();
                                    }
                                    exist = true;
                                }
                            }

                            // A record for a supplier with no column gets a new "old" column
                            // appended at the end. col equals the old column count, which is the
                            // new column's index. Example: with 12 columns, col is 12 and the new
                            // column is index 12.
                            if (!exist)
                            {
                                try
                                {
                                    DataGridViewColumn dg = new DataGridViewColumn();
                                    dg.Name = darkhastTable.Rows[j]["colPK"].ToString();
                                    dg.HeaderText = darkhastTable.Rows[j]["colName"].ToString();
                                    dg.Tag = "old";
                                    dg.CellTemplate = new DataGridViewTextBoxCell();
                                    grid1.Columns.Add(dg);
                                    grid1[col, rowIndex].Tag = darkhastTable.Rows[j]["price"];
                                    if (minPrice > Convert.ToDouble(darkhastTable.Rows[j]["price"]))
                                    {
                                        minPrice = Convert.ToDouble(darkhastTable.Rows[j]["price"]);
                                        minName = darkhastTable.Rows[j]["colName"].ToString();
                                    }
                                    grid1[col, rowIndex].Value = Class1.money(darkhastTable.Rows[j]["price"].ToString());
                                    grid1[col, rowIndex].ToolTipText = grid1[col, rowIndex].Value.ToString();
                                    exist = true;
                                }
                                catch (Exception es)
                                {
                                    MessageBox.Show(es.Message);
                                }
                            }
                        }

                        if (minPrice > 0)
                        {
                            // The lowest-price text goes to the current row, not to rowIndex; both
                            // callers make the row current first. It reads supplier name, a line
                            // break, the formatted price and the currency unit.
                            grid1["minPrice", grid1.CurrentCell.RowIndex].Value = minName.ToString() + Environment.NewLine + Class1.money(minPrice.ToString()) + " " + cls.GetVahedPooli();
                        }
                    }

                    darkhastTable.Dispose();

                }




            }
            catch (Exception)
            {

            }
        }



        /// <summary>
        /// Copies the product chosen in the search dialog into the current row. Nothing happens
        /// when productPk is "0", empty or null. Stock and the sale price for the selected customer
        /// are also filled, then createCols loads supplier prices for the row.
        /// </summary>
        private void FillProduct()
        {
            try
            {
                if (productPk != "0" && productPk != string.Empty && productPk != null)
                {
                    int row = 0;
                    Class1 cls = new Class1();
                    try
                    {
                        row = grid1.CurrentCell.RowIndex;
                    }
                    catch
                    {
                        row = 0;
                    }


                    grid1["kalaPK", row].Value = productPk;
                    grid1["product", row].Value = productCode + " - " + productName;
                    grid1["product", row].Tag = productCode;
                    grid1["serial", row].Value = serialNo;
                    // Stock comes from Cardex.CardexQuickNoDepo with the fixed bounds "1300/01/01"
                    // and "1450/01/01" as its date range.
                    grid1["mojoodi", row].Value = Cardex.CardexQuickNoDepo(Convert.ToInt64(productPk), "1300/01/01", "1450/01/01", PublicVars.fpCode);


                    bool selectPriceBefore = false;
                    // The sale price is fetched for the selected customer at the current date and
                    // time with type "foroosh".
                    grid1["forooshPrice", row].Value = Class1.money(cls.GetProductForooshPrice(Convert.ToInt64(productPk), combo11PK[comboBox11.SelectedIndex], ref selectPriceBefore, Class1.GetCurrentDate() + " " + Class1.GetCurrentTime(), "foroosh", 0, PublicVars.fpCode, PublicVars.publicConString).ToString());

                    createCols(row);
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        /// <summary>
        /// Called after Enter moves the cell. It only acts when the product column is editable and
        /// the cell landed in the serial column, meaning the user just left the product cell of
        /// that row.
        /// </summary>
        private void OpenProductSearch()
        {
            if (grid1.Columns["product"].ReadOnly == false)
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "serial")
                {
                    // An empty product cell opens the search dialog, but only once grid1 has been
                    // entered and no save is running.
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value == null)
                    {
                        wichFocus = "product";
                        if (focusToGrid)
                        {
                            if (dontDoActionWhenSaving == false)
                            {
                                toolStripButton5.PerformClick();
                            }
                        }
                    }
                    else
                    {
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value.ToString().Trim() == string.Empty)
                        {
                            if (focusToGrid)
                            {
                                wichFocus = "product";
                                if (dontDoActionWhenSaving == false)
                                {
                                    toolStripButton5.PerformClick();
                                }
                            }
                        }
                        else
                        {
                            // A numeric entry is taken as a product code. A matching product fills
                            // the product text, code Tag, kalaPK and unit; no match opens the
                            // search dialog. Text that is not a number is left untouched.
                            if (Class1.IsNumber(grid1["product", grid1.CurrentCell.RowIndex].Value.ToString()))
                            {
                                System.Data.DataTable productTable = new System.Data.DataTable();
                                productTable = Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = " + PublicVars.fpCode.ToString() + " and code = " + SqlNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value));
                                if (productTable.Rows.Count < 1)
                                {
                                    if (focusToGrid)
                                    {
                                        wichFocus = "product";
                                        if (dontDoActionWhenSaving == false)
                                        {
                                            toolStripButton5.PerformClick();
                                        }
                                    }
                                }
                                else
                                {
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = productTable.Rows[0]["code"].ToString() + " - " + productTable.Rows[0]["name"].ToString();
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag = productTable.Rows[0]["code"].ToString();
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = productTable.Rows[0]["pk"].ToString();
                                    GetUnit();
                                }

                                productTable.Dispose();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after each grid1 cell is validated. It marks the row edited, normalises number
        /// cells into a raw Tag plus display Value, and recomputes the row's lowest supplier price.
        /// It also fills stock and sale price when those are still empty.
        /// </summary>
        private void dataGridViewX2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Class1 cls = new Class1();
                // A customer is required only while a loaded quotation is open and a status is
                // set. Without one, the method returns before marking the row or touching prices.
                if (showAllSoorat == false)
                {
                    if (comboBox11.SelectedIndex == -1 || comboBox11.SelectedIndex == 0)
                    {
                        if (status != string.Empty)
                        {
                            MessageBox.Show("لطفا مشتری را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                }


                if (dontDoActions == false)
                {
                    grid1["edited", grid1.CurrentCell.RowIndex].Value = "1";
                }
                // An empty price becomes Tag 0 and Value "0". Otherwise commas are removed for the
                // Tag and the Value is rebuilt from it. Example: "12,500" gives Tag "12500" and
                // Value money("12500").
                if (grid1["uniqPrice", e.RowIndex].Value == null || grid1["uniqPrice", e.RowIndex].Value.ToString() == string.Empty)
                {
                    grid1["uniqPrice", e.RowIndex].Tag = 0;
                    grid1["uniqPrice", e.RowIndex].Value = "0";
                }
                else
                {
                    grid1["uniqPrice", e.RowIndex].Tag = grid1["uniqPrice", e.RowIndex].Value.ToString().Replace(",", "");
                    grid1["uniqPrice", e.RowIndex].Value = Class1.money(grid1["uniqPrice", e.RowIndex].Tag.ToString());
                }

                // Applies to any column whose text is numeric, such as quantity. Example: "3"
                // gives Tag "3", the raw value Print reads.
                if (grid1[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    if (Class1.IsNumber(grid1[e.ColumnIndex, e.RowIndex].Value.ToString()))
                    {
                        grid1[e.ColumnIndex, e.RowIndex].Tag = grid1[e.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                        grid1[e.ColumnIndex, e.RowIndex].Value = Class1.money(grid1[e.ColumnIndex, e.RowIndex].Tag.ToString());
                    }
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Tag != null)
                {
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Tag.ToString() == "real")
                    {
                        if (grid1[e.ColumnIndex, e.RowIndex].Value != null)
                        {
                            if (Class1.IsNumber(grid1[e.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "")))
                            {
                                grid1[e.ColumnIndex, e.RowIndex].Tag = grid1[e.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                                grid1[e.ColumnIndex, e.RowIndex].Value = Class1.money(grid1[e.ColumnIndex, e.RowIndex].Tag.ToString());

                            }
                            else
                            {
                                // In a supplier column chosen this session, text that is not a
                                // number shows "0" while the Tag keeps whatever it held.
                                grid1[e.ColumnIndex, e.RowIndex].Value = "0";
                            }
                        }

                    }
                }


                double minPrice = 9999999999999;
                string minName = string.Empty;
                // Starting at index 6 passes over the first six fixed columns. Only numeric-named
                // (supplier) columns take part anyway, and hidden ones are skipped.
                for (int i = 6; i < grid1.Columns.Count; i++)
                {
                    if (grid1.Columns[i].Visible == true)
                    {
                        if (Class1.IsNumber(grid1.Columns[i].Name) == true)
                        {
                            if (grid1[i, e.RowIndex].Tag != null)
                            {
                                if (grid1[i, e.RowIndex].Tag.ToString() != string.Empty)
                                {
                                    if (Convert.ToDouble(grid1[i, e.RowIndex].Tag) < minPrice)
                                    {
                                        minPrice = Convert.ToDouble(grid1[i, e.RowIndex].Tag);
                                        minName = grid1.Columns[i].HeaderText;
                                    }
                                }
                            }
                        }
                    }
                }

                // The text changes only when at least one supplier price was found; otherwise the
                // previous lowest-price text stays.
                if (minPrice != 9999999999999)
                {
                    grid1["minPrice", e.RowIndex].Value = minName + Environment.NewLine + Class1.money(minPrice.ToString()) + " " + cls.GetVahedPooli();
                }

                // Stock and sale price are fetched only while their cells are empty and the row
                // has a kalaPK, so each is looked up once per row.
                if (grid1["mojoodi", e.RowIndex].Value == null)
                {
                    if (grid1["kalaPK", e.RowIndex].Value != null)
                    {
                        grid1["mojoodi", e.RowIndex].Value = Cardex.CardexQuickNoDepo(Convert.ToInt64(grid1["kalaPK", e.RowIndex].Value), "1300/01/01", "1450/01/01", PublicVars.fpCode);
                    }
                }

                if (grid1["forooshPrice", e.RowIndex].Value == null)
                {
                    bool selectPriceBefore = false;
                    if (grid1["kalaPK", e.RowIndex].Value != null)
                    {
                        grid1["forooshPrice", e.RowIndex].Value = Class1.money(cls.GetProductForooshPrice(Convert.ToInt64(grid1["kalaPK", e.RowIndex].Value), combo11PK[comboBox11.SelectedIndex], ref selectPriceBefore, Class1.GetCurrentDate() + " " + Class1.GetCurrentTime(), "foroosh", 0, PublicVars.fpCode, PublicVars.publicConString).ToString());
                    }
                }


            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        /// <summary>
        /// When the typed text matches no item (SelectedIndex -1), the combo is refilled from
        /// contacts whose name, company, national code or economic code contains the text. The
        /// caret is then put back at the end so typing can go on.
        /// </summary>
        private void comboBox11_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox11.SelectedIndex == -1)
                {
                    try
                    {
                        combo11_Refresh($"select HAWorkTel,HAHomeTel,HAMobile,publicCode,pk,code,HAName,haFamily,HOName,hanationalCode,hoeqtesadiCode from contacts where (HAName like '%{comboBox11.Text.Replace("'", "''")}%' or HAFamily like '%{comboBox11.Text.Replace("'", "''")}%' or HOName like '%{comboBox11.Text.Replace("'", "''")}%' or HanationalCode like '%{comboBox11.Text.Replace("'", "''")}%' or HoEqtesadiCode like '%{comboBox11.Text.Replace("'", "''")}%') and type = 'customer' and fpCode = " + PublicVars.fpCode.ToString() + " order by  HAFamily,HAName,HOName ");
                        comboBox11.Select(comboBox11.Text.Length, 0);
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
}
