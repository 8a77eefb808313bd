/*
 * Shows in a grid the contacts from a given list whose balance, up to the end of the second date,
 * is negative. Each row shows the absolute amount, and a total sits under the grid; the form also
 * offers search, ticking, printing, export and shortcuts to other forms. grid1_Refresh pulls
 * balances from Public.Class1.BedBesQuickFromRoot, keeps the matching contacts in the field t1 and
 * copies them into grid1. totalPrice and the print methods read the absolute amounts that are
 * stored in each price cell's Tag. Ticks are kept in three places: the hidden tik column, the
 * selected list, and ItemsTiks rows under source 'bestankaranlist' for the current user. The Shown
 * handler brings these three into line.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Viewer;
namespace Reports
{
    public class BestankararanGrid : Form
    {
        private string firstDate;
        private string secondDate;
        /// <summary>
        /// Static, so another form can set it to true. The next Activated event then reloads the
        /// grid and clears the flag.
        /// </summary>
        public static bool refresh;
        #region Fields
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripButton1;
        private Label totalLBL;
        private Label label5;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton4;
        private ToolStripLabel toolStripButton5;
        private ToolStripTextBox textBox1;
        private ToolStripSplitButton toolStripButton3;
        private ToolStripMenuItem a4ToolStripMenuItem;
        private ToolStripMenuItem PrintA4ToolStripMenuItem;
        private ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem1;
        private ToolStripMenuItem a5ToolStripMenuItem;
        private ToolStripMenuItem PrintA5ToolStripMenuItem1;
        private ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem2;
        private ToolStripMenuItem تنظیمقلمToolStripMenuItem;
        private ToolStripMenuItem تنظیمقلمToolStripMenuItem1;
        private Panel panel1;
        private Panel panel3;
        private Panel panel2;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripButton8;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripButton9;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem ثبتتاریخچهجدیدToolStripMenuItem;
        private ToolStripMenuItem مشاهدهتToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem دریافتToolStripMenuItem;
        private ToolStripMenuItem پرداختToolStripMenuItem;
        private ToolStripMenuItem فروشToolStripMenuItem;
        private ToolStripMenuItem خریدToolStripMenuItem;
        private ToolStripMenuItem برگشتازخریدToolStripMenuItem;
        private ToolStripMenuItem برگشتازفروشToolStripMenuItem;
        private ToolStripMenuItem ثبتهزینهToolStripMenuItem;
        private ToolStripMenuItem سایردرآمدهاToolStripMenuItem;
        private ToolStripMenuItem جابجاییبینصندوقوبانکToolStripMenuItem;
        private ToolStripMenuItem سندحسابداریToolStripMenuItem;
        private DataGridViewCheckBoxColumn tik;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn tel;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn pk;
        /// <summary>
        /// Working copy of the rows shown in grid1. grid1_Refresh fills it and
        /// grid1_ColumnHeaderMouseClick re-sorts it. Both replace the instance with the
        /// DefaultView.ToTable result, so code must not hold a reference to an older t1.
        /// </summary>
        private DataTable t1 = new DataTable();
        /// <summary>
        /// The initializer's list is replaced by the constructor argument. grid1_Refresh reads it
        /// to build its pk filter.
        /// </summary>
        private System.Collections.Generic.List<long> contacts = new System.Collections.Generic.List<long>();
        /// <summary>
        /// Primary keys of ticked rows, in the boxed form they were read in. It is filled from
        /// ItemsTiks on Shown and updated by the Space key. grid1_ColumnHeaderMouseClick uses it to
        /// re-tick rows after it rebuilds the grid.
        /// </summary>
        private System.Collections.ArrayList selected = new System.Collections.ArrayList();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The dates and contact list are stored before InitializeComponent runs. The handlers it
        /// wires read them only later, on load, show or key events.
        /// </summary>
        public BestankararanGrid(string firstDate, string secondDate, System.Collections.Generic.List<long> contacts)
        {
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.contacts = contacts;
            InitializeComponent();
        }
        /// <summary>
        /// Stays false while the designer code sets sizes and column widths, so those settings are
        /// not saved as user preferences. BedehkararanGrid_Load sets it to true just before the
        /// saved form size is restored.
        /// </summary>
        private bool doChangeColWidth = false;
        protected override void WndProc(ref Message m)
        {
            // Message 5 is the Windows WM_SIZE notification. A WParam of 2 means the window was
            // maximized and 0 means it was restored. Only those two cases save the form size, and
            // only after loading has enabled saving.
            if (m.Msg == 5 && doChangeColWidth)
            {
                if (((int)m.WParam) == 2)
                    Public.Class1.SaveFormSize(this, this.Width, this.Height);
                else if (((int)m.WParam) == 0)
                    Public.Class1.SaveFormSize(this, this.Width, this.Height);
            }
            // The message is always passed on to the base class, so normal resizing and layout
            // still happen after the size is saved.
            base.WndProc(ref m);
        }
        #endregion
        #region SetRowNo
        /// <summary>
        /// Writes 1-based numbers into the row header cells in grid order. Hidden rows count too,
        /// so after a search filter the visible numbers can have gaps. Errors on single rows or on
        /// the whole loop are ignored.
        /// </summary>
        void SetRowNo()
        {
            try
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    try
                    {
                        grid1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                    catch { }
                }
            }
            catch { }
        }
        #endregion

        #region Grid1_Refresh
        /// <summary>
        /// Rebuilds t1 and grid1 from the database. Balances come from a fixed early start through
        /// 23:59:59 on secondDate; firstDate is not used here. The contact list is narrowed by
        /// fiscal code, by the constructor's pk list and by four contact types. Only contacts with
        /// a negative balance are kept.
        /// </summary>
        void grid1_Refresh()
        {
            // Clearing the rows fires RowsRemoved, which calls totalPrice, so the total label is
            // reset before the new rows arrive.
            grid1.Rows.Clear();
            Public.Class1 cls = new Public.Class1();
            System.Collections.Hashtable ht1toPrint = cls.BedBesQuickFromRoot(0, Public.PublicVars.fpCode, Public.PublicVars.publicConString, "1300/01/01 00:00:00", this.secondDate + " 23:59:59");
            string contactsFilterString = string.Empty;
            // Builds an OR chain over the pk list. For contacts 5 and 9 the result is "(pk = 5 or
            // pk = 9)". The opening bracket is added only with the first pk, and the closing one
            // after the loop.
            for (int i = 0; i < contacts.Count; i++)
            {
                if (i == 0)
                    contactsFilterString += "(pk = " + contacts[i];
                else
                    contactsFilterString += " or pk = " + contacts[i];
            }
            contactsFilterString += ")";

            DataTable allcontacts = new DataTable();
            // The parenthesised pk filter is joined with AND, so a contact must be in the list, in
            // the current fiscal code, and of one of the four listed types.
            allcontacts = Public.DBManagement.MainAction.PublicSelect("select pk from contacts where fpCode = " + Public.PublicVars.fpCode.ToString() + " and " + contactsFilterString + " and (type = 'customer' or type = 'hazineh' or type = 'daramad' or type = 'shoraka')");
            // Columns are added only on the first load. t1 is a field, so its old rows are
            // cleared on each refresh.
            if (t1.Columns.Count == 0)
            {
                t1.Columns.Add("pk", typeof(long));
                t1.Columns.Add("code", typeof(long));
                t1.Columns.Add("tel", typeof(string));
                t1.Columns.Add("name", typeof(string));
                t1.Columns.Add("price", typeof(double));
            }
            t1.Rows.Clear();

            DataTable allCustomerInfo = new DataTable();
            // Runs one detail query per contact with a negative balance, so the cost grows with
            // the size of the contact list.
            for (int counter = 0; counter < allcontacts.Rows.Count; counter++)
            {
                // The signed balance decides membership: -1500 is listed, while 0, positive values
                // and missing entries are skipped.
                if (Convert.ToDouble(ht1toPrint[allcontacts.Rows[counter]["pk"]]) < 0)
                {
                    allCustomerInfo = Public.DBManagement.MainAction.PublicSelect("select HAName,HAFamily,HOName,pk,code,HAHomeTel,HAWorkTel,HAMobile from contacts where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + allcontacts.Rows[counter]["pk"].ToString());
                    // A contact whose detail row cannot be found for this fiscal code is skipped
                    // instead of leaving a half-filled row.
                    if (allCustomerInfo.Rows.Count < 1)
                        continue;
                    DataRow dr = t1.NewRow();
                    dr["pk"] = allcontacts.Rows[counter]["pk"];
                    dr["code"] = allCustomerInfo.Rows[0]["code"].ToString();
                    // Joins home, work and mobile phone with dashes. Empty numbers still keep
                    // their separator, so a contact with only a mobile shows "--" before it.
                    dr["tel"] = allCustomerInfo.Rows[0]["haHomeTel"].ToString() + "-" + allCustomerInfo.Rows[0]["haworkTel"].ToString() + "-" + allCustomerInfo.Rows[0]["hamobile"].ToString();
                    // Name is built as family name, first name, then the HOName field, separated
                    // by single spaces.
                    dr["name"] = allCustomerInfo.Rows[0]["haFamily"].ToString() + " " + allCustomerInfo.Rows[0]["haname"].ToString() + " " + allCustomerInfo.Rows[0]["hoName"].ToString();
                    // The signed balance is stored here. The absolute value is taken only when the
                    // grid cell is filled.
                    dr["price"] = ht1toPrint[allcontacts.Rows[counter]["pk"]];
                    t1.Rows.Add(dr);
                    // Sorting and copying happen after each added row. ToTable(true) also drops
                    // rows whose five columns all match, and it replaces t1 with a new table that
                    // has the same columns.
                    t1.DefaultView.Sort = "name";
                    t1 = t1.DefaultView.ToTable(true);
                }
            }

            // Adds every row in a single call, then fills the cells by column name. This relies on
            // grid1 being empty after the Clear above.
            if (t1.Rows.Count > 0)
                grid1.Rows.Add(t1.Rows.Count);
            for (int i = 0; i < t1.Rows.Count; i++)
            {
                grid1["pk", i].Value = t1.Rows[i]["pk"];
                grid1["code", i].Value = t1.Rows[i]["code"];
                grid1["tel", i].Value = t1.Rows[i]["tel"];
                grid1["name", i].Value = t1.Rows[i]["name"];
                // The Tag keeps the absolute amount as a double for totals and printing. A balance
                // of -1500 gives Tag 1500, and the column's N0 format shows it as 1,500.
                grid1["price", i].Tag = Math.Abs(Convert.ToDouble(t1.Rows[i]["price"]));
                grid1["price", i].Value = Convert.ToDouble(grid1["price", i].Tag);
            }
            totalPrice();
            SetRowNo();
            // Only the last detail table is disposed; each earlier one is replaced by the next
            // query.
            allcontacts.Dispose();
            allCustomerInfo.Dispose();
        }
        #endregion
        #region totalPrice
        /// <summary>
        /// Recomputes the total from scratch each time. It sums every row's price Tag, hidden rows
        /// included, while carrying the running sum as a string in totalLBL.Tag. Tags of 1500 and
        /// 250 give Tag "1750", and Public.Class1.money then formats that for display.
        /// </summary>
        void totalPrice()
        {
            totalLBL.Tag = "0";
            totalLBL.Text = "0";
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // Each Tag must convert to double, so every row that reaches this loop needs its
                // price Tag set first.
                totalLBL.Tag = Convert.ToString(Convert.ToDouble(totalLBL.Tag) + Convert.ToDouble(grid1["price", i].Tag));
            }
            totalLBL.Text = Public.Class1.money(totalLBL.Tag.ToString());
        }
        #endregion
        #region BedehkararanGrid_Load
        /// <summary>
        /// Applies the shared grid styling, adds the fiscal period name and user name to the
        /// caption, and restores the saved form size for this user and form name.
        /// </summary>
        void BedehkararanGrid_Load(object sender, EventArgs e)
        {
            Public.Class1 cls = new Public.Class1();
            cls.GridTemplate(grid1, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // Saving is switched on here, before GetFormSize. Size changes made while restoring
            // therefore pass through the save handlers too.
            doChangeColWidth = true;
            if (doChangeColWidth)
                cls.GetFormSize(this, Convert.ToInt64(Public.PublicVars.userPK), Public.PublicVars.fpCode, this.Name);
        }
        #endregion
        #region grid1_RowsRemoved
        /// <summary>
        /// Keeps the total label in step whenever rows are removed, including the bulk Clear calls
        /// during refresh and sort.
        /// </summary>
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            totalPrice();
        }
        #endregion
        #region grid1_KeyDown
        /// <summary>
        /// Handles three keys in sequence. Up or PageUp on the first visible row moves focus to the
        /// search box. Enter opens the action history for the current row. Space toggles that row's
        /// tick in the grid and in ItemsTiks.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            #region dekkey(up)
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Prior)
            {
                if (grid1.Rows.Count > 0)
                {
                    long firstIndex = Public.Class1.GetFirstVisibleRow(grid1);
                    // GetFirstVisibleRow is used instead of index 0, so rows hidden by the search
                    // filter do not block the jump to the search box.
                    if (grid1.CurrentCell.RowIndex == firstIndex)
                    {
                        this.textBox1.Focus();
                    }
                }
            }
            #endregion
            #region enter
            if (e.KeyCode == Keys.Return)
            {
                if (grid1.Rows.Count > 0)
                {
                    if (Public.Class1.HasAccess("SoorathesabeAshkhas"))
                    {
                        string f1, f2;
                        f1 = this.firstDate;
                        f2 = this.secondDate;
                        // A date of fewer than twelve characters is treated as having no time
                        // part. A ten-character date becomes start of day for the first bound and
                        // end of day for the second.
                        if (f1.Length < 12)
                            f1 += " 00:00:00";
                        if (f2.Length < 12)
                            f2 += " 23:59:59";
                        // The hidden pk column of the current row identifies the contact. The
                        // history form is modal and is disposed once it closes.
                        ContactActionHistory frm = new ContactActionHistory(grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString(), f1, f2);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else
                        MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }

            #endregion
            #region Space
            try
            {
                if (e.KeyCode == Keys.Space && grid1.CurrentCell != null)
                {
                    // A ticked row is unticked: its ItemsTiks row for this user and source is
                    // deleted, the tik cell is cleared, the row turns white, and its pk is removed
                    // from selected.
                    if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value) == true)
                    {
                        if (grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                        {
                            Public.DBManagement.MainAction.PublicIUD("delete from ItemsTiks where fpCode = " + Public.PublicVars.fpCode + " and source = 'bestankaranlist' and sanadPK1 = " + grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString() + " and userPK = " + Public.PublicVars.userPK);
                        }
                        else
                        {
                            Public.DBManagement.MainAction.PublicIUD("delete from ItemsTiks where fpCode = " + Public.PublicVars.fpCode + " and source = 'bestankaranlist' and sanadPK1 = " + grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString() + " and userPK = " + Public.PublicVars.userPK);
                        }
                        grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
                        grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                        // pks are compared by their string form, because selected may hold values
                        // boxed as different numeric types.
                        for (int i = 0; i < selected.Count; i++)
                        {
                            if (grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                            {
                                if (grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString() == selected[i].ToString())
                                    selected.RemoveAt(i);
                            }
                            else
                            {
                                if (grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString() == selected[i].ToString())
                                    selected.RemoveAt(i);
                            }
                        }
                    }
                    else
                    {
                        // An unticked row is ticked by inserting a new ItemsTiks row with this
                        // row's pk. The row is marked yellow and its pk is added to selected.
                        Public.DBManagement.MainDB.ItemsTiks it = new Public.DBManagement.MainDB.ItemsTiks();
                        it.fpCode = Public.PublicVars.fpCode;
                        it.sanadPK1 = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        it.source = "bestankaranlist";
                        it.userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        it.Insert(Public.PublicVars.publicConString);
                        grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                        grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                        selected.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                    }
                    try
                    {
                        // After toggling, the cursor moves to column 1 of the next row, so
                        // repeated Space presses tick rows in sequence. On the last row it stays
                        // on that row at column 2. Any failure to move is ignored.
                        if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                            grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                        else
                            grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
                    }
                    catch { }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            #endregion
        }
        #endregion
        #region grid1_MouseDoubleClick
        /// <summary>
        /// Same flow as the Enter key: checks access, pads the dates with times, and opens the
        /// history form modally for the current row.
        /// </summary>
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (grid1.Rows.Count > 0)
            {
                if (Public.Class1.HasAccess("SoorathesabeAshkhas"))
                {
                    string f1, f2;
                    f1 = this.firstDate;
                    f2 = this.secondDate;
                    if (f1.Length < 12)
                        f1 += " 00:00:00";
                    if (f2.Length < 12)
                        f2 += " 23:59:59";
                    ContactActionHistory frm = new ContactActionHistory(grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString(), f1, f2);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        #endregion
        #region SetColsWidth
        /// <summary>
        /// Applies the column widths saved under "BestankaranGrid" by matching column names. Saved
        /// names with no matching column are ignored. Widths pass through Convert.ToInt16, so they
        /// must fit in a 16-bit integer.
        /// </summary>
        void SetColsWidth()
        {
            DataTable dt1 = new DataTable();
            dt1 = Public.Class1.GetColsWidth("BestankaranGrid", grid1.Name);
            for (int i = 0; i < dt1.Rows.Count; i++)
                for (int ii = 0; ii < grid1.Columns.Count; ii++)
                {
                    if (grid1.Columns[ii].Name == dt1.Rows[i]["colName"].ToString())
                        grid1.Columns[grid1.Columns[ii].Name].Width = Convert.ToInt16(dt1.Rows[i]["size"]);
                }
            dt1.Dispose();
        }
        #endregion
        #region BestankararanGrid_Activated
        /// <summary>
        /// Activated also runs on the first display, before Shown. Column widths are reapplied on
        /// each activation, and the grid reloads only when another form has set the static refresh
        /// flag.
        /// </summary>
        private void BestankararanGrid_Activated(object sender, EventArgs e)
        {
            SetColsWidth();
            if (refresh)
            {
                grid1_Refresh();
                refresh = false;
            }
        }
        #endregion
        #region BestankararanGrid_Shown
        /// <summary>
        /// First-display setup. It loads the grid, marks the saved default paper size in the print
        /// menu, and restores this user's ticks from ItemsTiks. It then rewrites ItemsTiks so it
        /// holds only ticks for rows that are now in the grid. Any error is shown in a message box.
        /// </summary>
        private void BestankararanGrid_Shown(object sender, EventArgs e)
        {
            try
            {
                grid1_Refresh();
                // Refresh already computes the total, so this second call gives the same result.
                totalPrice();
                string printSize = Public.Class1.GetDefPrint("bestankarangrid");
                if (printSize != string.Empty)
                {
                    // A saved value of "1" checks the A4 item and "2" checks the A5 item. Any
                    // other value leaves both unchecked.
                    if (printSize == "1")
                        this.a4ToolStripMenuItem.Checked = true;
                    if (printSize == "2")
                        this.a5ToolStripMenuItem.Checked = true;
                }
                DataTable dtselect = new DataTable();
                dtselect = Public.DBManagement.MainAction.PublicSelect("select sanadpk1 from ItemsTiks where fpCode = " + Public.PublicVars.fpCode + " and userPK = " + Public.PublicVars.userPK + " and source = 'bestankaranlist'");
                if (dtselect.Rows.Count < 1)
                { }
                else
                {
                    // selected is replaced only when stored ticks exist. With no stored rows it
                    // keeps whatever it already held.
                    selected.Clear();
                    for (int i = 0; i < dtselect.Rows.Count; i++)
                        selected.Add(dtselect.Rows[i]["sanadpk1"]);
                }

                if (selected.Count > 0)
                {
                    // Nested loop over ticks and grid rows, comparing pks as strings. A stored
                    // tick whose contact is no longer listed matches nothing.
                    for (int i = 0; i < selected.Count; i++)
                        for (int ii = 0; ii < grid1.Rows.Count; ii++)
                        {
                            if (selected[i].ToString() == grid1["pk", ii].Value.ToString())
                            {
                                grid1["tik", ii].Value = true;
                                grid1.Rows[ii].DefaultCellStyle.BackColor = Color.Yellow;
                            }
                        }
                }

                // All of this user's stored ticks for this source are deleted and only the ticked
                // rows present in the grid are inserted again. Ticks for contacts that dropped out
                // of the list are removed from the database.
                Public.DBManagement.MainAction.PublicIUD("delete from Itemstiks where fpCode = " + Public.PublicVars.fpCode + " and userPK = " + Public.PublicVars.userPK + " and source = 'bestankaranlist'");

                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grid1["tik", i].Value))
                    {
                        Public.DBManagement.MainDB.ItemsTiks it = new Public.DBManagement.MainDB.ItemsTiks();
                        it.fpCode = Public.PublicVars.fpCode;
                        it.sanadPK1 = Convert.ToInt64(grid1["pk", i].Value);
                        it.source = "bestankaranlist";
                        it.userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        it.Insert(Public.PublicVars.publicConString);
                    }
                }
                dtselect.Dispose();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        #endregion
        #region BestankararanGrid_KeyDown
        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Every key is first passed
        /// to the main form's global hotkey handler. Escape closes the form, Ctrl+P runs the split
        /// button's default print, and Ctrl+E runs the Excel export.
        /// </summary>
        private void BestankararanGrid_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey((int)e.KeyCode);
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.P && e.Control == true)
                this.toolStripButton3.PerformButtonClick();
            if (e.KeyCode == Keys.E && e.Control == true)
                this.toolStripButton2.PerformClick();

        }
        #endregion
        #region toolStripButton2_Click
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }
        #endregion
        #region textBox1_TextChanged
        /// <summary>
        /// Filters rows as the user types. An empty box shows all rows. Otherwise a row stays
        /// visible if its code, phone, name or price text contains the trimmed query. Hidden rows
        /// are still counted in the total and still printed.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox1.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                    grid1.Rows[i].Visible = true;
            }
            else
            {
                // When the last typed character is ی, every ی in the text is replaced with ي.
                // Setting Text raises this event again, and that nested run does the filtering;
                // the caret is then moved back to the end.
                if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                {
                    textBox1.Text = textBox1.Text.Replace("ی", "ي");
                    textBox1.Select(textBox1.Text.Length, 1);
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1["code", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["tel", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["name", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["price", i].Value.ToString().Contains(textBox1.Text.Trim()))
                        grid1.Rows[i].Visible = true;
                    else
                        grid1.Rows[i].Visible = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Clicking the header of column index 3 sorts t1 by price, highest first, and rebuilds
        /// grid1 from it. Tick marks are reapplied from selected and the total is recomputed. Row
        /// numbers are reset after any header click, including ones handled by the grid's own
        /// sorting.
        /// </summary>
        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                t1.DefaultView.Sort = "price desc";
                // ToTable(true) replaces t1 and drops fully identical rows, as grid1_Refresh does.
                t1 = t1.DefaultView.ToTable(true);
                if (t1.Rows.Count > 0)
                {
                    grid1.Rows.Clear();
                    grid1.Rows.Add(t1.Rows.Count);
                    for (int i = 0; i < t1.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = t1.Rows[i]["pk"];
                        grid1["code", i].Value = t1.Rows[i]["code"];
                        grid1["tel", i].Value = t1.Rows[i]["tel"];
                        grid1["name", i].Value = t1.Rows[i]["name"];
                        grid1["price", i].Tag = Math.Abs(Convert.ToDouble(t1.Rows[i]["price"]));
                        // In this path the cell Value holds the formatted money string, while the
                        // Tag still holds the double amount used by totals and printing.
                        grid1["price", i].Value = Public.Class1.money(grid1["price", i].Tag.ToString());
                        for (int ii = 0; ii < selected.Count; ii++)
                        {
                            if (selected[ii].ToString() == grid1["pk", i].Value.ToString())
                            {
                                grid1["tik", i].Value = true;
                                grid1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                            }
                        }
                    }
                    totalPrice();
                }
            }
            SetRowNo();
        }

        #region Print
        /// <summary>
        /// Prints or exports the current grid with the A5 template. A table of phone, name and
        /// amount is built from every grid row, with the amount read from the price Tag. The
        /// watermark is applied before Compile and the font after it. The stored logo is added if
        /// it exists, then the date, and Public.Class1.ReportType does the output. The output path
        /// is prefixed with Application.StartupPath here.
        /// </summary>
        private void PrintA5(string type, string path, string fileType)
        {
            try
            {
                DataTable dtprint = new DataTable();
                dtprint.Columns.Add("tel", typeof(string));
                dtprint.Columns.Add("name", typeof(string));
                dtprint.Columns.Add("price", typeof(double));
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    DataRow dr = dtprint.NewRow();
                    dr["tel"] = grid1["tel", i].Value.ToString();
                    dr["name"] = grid1["name", i].Value.ToString();
                    // Convert.ToInt64 rounds to the nearest whole number, with halves going to the
                    // even neighbour: 1250.5 becomes 1250 and 1251.5 becomes 1252.
                    dr["price"] = Convert.ToInt64(grid1["price", i].Tag);
                    dtprint.Rows.Add(dr);
                }
                StiReport rep1 = new StiReport();
                rep1.RegData(dtprint);
                StiViewerControl stiViewerControl = new StiViewerControl();
                stiViewerControl.Report = rep1;
                // The template is loaded after RegData, and the watermark settings come from the
                // "a5portrate" section stored under this form's name.
                rep1.Load(Application.StartupPath + @"\print\reports\bestankaranA5.mrt");

                Public.Class1.SetWMPic("BestankararanGrid", "a5portrate", rep1);
                Public.Class1.SetWMText("BestankararanGrid", "a5portrate", rep1);
                rep1.Compile();
                Public.Class1.SetPrintFont("BestankaranGrid", "a5portrate", rep1, true);
                DataTable dtLogo = new DataTable();
                dtLogo = Public.DBManagement.MainAction.PublicSelect("select * from settingPublic1 where fpcode = " + Public.PublicVars.fpCode.ToString());
                if (dtLogo.Rows.Count < 1) { }
                else
                {
                    try
                    {
                        // The logo is read from the printLogo column of the first settings row. If
                        // that value is not an image byte array, the empty catch leaves the report
                        // without a logo.
                        byte[] img = (byte[])dtLogo.Rows[0]["printLogo"];
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(img);
                        rep1["logo"] = System.Drawing.Image.FromStream(ms);
                    }
                    catch { }
                }
                rep1["date"] = Public.Class1.GetCurrentDate();
                Public.Class1.ReportType(rep1, stiViewerControl, type, Application.StartupPath + path, fileType, string.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same steps as PrintA5, but with the A4 template and the "a4portrate" settings. Here the
        /// path is passed to ReportType unchanged, so callers give a full path or an empty string.
        /// </summary>
        private void PrintA4(string type, string path, string fileType)
        {
            try
            {
                DataTable dtprint = new DataTable();
                dtprint.Columns.Add("tel", typeof(string));
                dtprint.Columns.Add("name", typeof(string));
                dtprint.Columns.Add("price", typeof(double));
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    DataRow dr = dtprint.NewRow();
                    dr["tel"] = grid1["tel", i].Value.ToString();
                    dr["name"] = grid1["name", i].Value.ToString();
                    dr["price"] = Convert.ToInt64(grid1["price", i].Tag);
                    dtprint.Rows.Add(dr);
                }
                StiReport rep1 = new StiReport();
                rep1.RegData(dtprint);
                StiViewerControl stiViewerControl = new StiViewerControl();
                stiViewerControl.Report = rep1;
                rep1.Load(Application.StartupPath + @"\print\reports\bestankaran.mrt");

                Public.Class1.SetWMPic("BestankararanGrid", "a4portrate", rep1);
                Public.Class1.SetWMText("BestankararanGrid", "a4portrate", rep1);
                rep1.Compile();
                Public.Class1.SetPrintFont("BestankaranGrid", "a4portrate", rep1, true);
                DataTable dtLogo = new DataTable();
                dtLogo = Public.DBManagement.MainAction.PublicSelect("select * from settingPublic1 where fpcode = " + Public.PublicVars.fpCode.ToString());
                if (dtLogo.Rows.Count < 1) { }
                else
                {
                    try
                    {
                        byte[] img = (byte[])dtLogo.Rows[0]["printLogo"];
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(img);
                        rep1["logo"] = System.Drawing.Image.FromStream(ms);
                    }
                    catch { }
                }
                rep1["date"] = Public.Class1.GetCurrentDate();
                Public.Class1.ReportType(rep1, stiViewerControl, type, path, fileType, string.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void تنظیمپسزمینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark fr = new Public.SettingPrintWatermark("BestankararanGrid", "a4portrate");
            fr.ShowDialog();
        }
        /// <summary>
        /// Records A4 as the default paper (code 1), updates the menu checks to match, then prints
        /// straight away.
        /// </summary>
        private void چاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.a4ToolStripMenuItem.Checked = true;
            this.a5ToolStripMenuItem.Checked = false;
            Public.Class1.SetDefPrint("BestankaranGrid", 1);
            PrintA4("print", string.Empty, "excel");
        }

        private void تنظیمپسزمینهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark fr = new Public.SettingPrintWatermark("BestankararanGrid", "a4portrate");
            fr.ShowDialog();
        }

        /// <summary>
        /// Records A5 as the default paper (code 2), updates the menu checks, then prints with the
        /// A5 template.
        /// </summary>
        private void PrintA5ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.a4ToolStripMenuItem.Checked = false;
            this.a5ToolStripMenuItem.Checked = true;
            Public.Class1.SetDefPrint("BestankaranGrid", 2);
            PrintA5("print", string.Empty, string.Empty);
        }
        #endregion

        #region تنظیمپسزمینهToolStripMenuItem2_Click
        private void تنظیمپسزمینهToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark fr = new Public.SettingPrintWatermark("BestankararanGrid", "a5portrate");
            fr.ShowDialog();
        }
        #endregion
        #region FinalPrint
        /// <summary>
        /// Prints with the stored default paper size for this fiscal code. defcode "1" uses A4 and
        /// "2" uses A5. With no stored row, or any other code, nothing is printed.
        /// </summary>
        void FinalPrint()
        {
            DataTable dt1 = new DataTable();
            dt1 = Public.DBManagement.MainAction.PublicSelect("select * from defPrint where fpCode = " + Public.PublicVars.fpCode.ToString() + " and source = 'BestankaranGrid'");
            if (dt1.Rows.Count < 1)
            { }
            else
            {
                if (dt1.Rows[0]["defcode"].ToString() == "1")
                {
                    this.a4ToolStripMenuItem.Checked = true;
                    this.a5ToolStripMenuItem.Checked = false;
                    PrintA4("print", string.Empty, string.Empty);
                }
                if (dt1.Rows[0]["defcode"].ToString() == "2")
                {
                    this.a4ToolStripMenuItem.Checked = false;
                    this.a5ToolStripMenuItem.Checked = true;
                    PrintA5("print", string.Empty, string.Empty);
                }
            }
            dt1.Dispose();
        }
        #endregion

        #region toolStripButton3_ButtonClick
        /// <summary>
        /// Builds the A4 report the same way as PrintA4, but without the font settings and logo,
        /// and shows it in the library's own viewer owned by this form.
        /// </summary>
        private void toolStripButton3_ButtonClick(object sender, EventArgs e)
        {
            DataTable dtprint = new DataTable();
            dtprint.Columns.Add("tel", typeof(string));
            dtprint.Columns.Add("name", typeof(string));
            dtprint.Columns.Add("price", typeof(double));
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataRow dr = dtprint.NewRow();
                dr["tel"] = grid1["tel", i].Value.ToString();
                dr["name"] = grid1["name", i].Value.ToString();
                dr["price"] = Convert.ToInt64(grid1["price", i].Tag);
                dtprint.Rows.Add(dr);
            }
            StiReport rep1 = new StiReport();
            rep1.RegData(dtprint);
            StiViewerControl stiViewerControl = new StiViewerControl();
            stiViewerControl.Report = rep1;
            rep1.Load(Application.StartupPath + @"\print\reports\bestankaran.mrt");

            Public.Class1.SetWMPic("BestankararanGrid", "a4portrate", rep1);
            Public.Class1.SetWMText("BestankararanGrid", "a4portrate", rep1);
            rep1.Compile();
            rep1["date"] = Public.Class1.GetCurrentDate();

            rep1.Show(this);
        }
        #endregion

        /// <summary>
        /// Runs when the main part of the print split button is clicked, and also through Ctrl+P;
        /// it prints with the default paper size.
        /// </summary>
        private void toolStripButton3_ButtonClick_1(object sender, EventArgs e)
        {
            FinalPrint();
        }

        private void تنظیمقلمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.SettingPrintFonts fr = new Public.SettingPrintFonts("BestankaranGrid", "a4portrate");
            fr.ShowDialog();
        }

        private void تنظیمقلمToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Public.SettingPrintFonts fr = new Public.SettingPrintFonts("BestankaranGrid", "a5portrate");
            fr.ShowDialog();
        }

        /// <summary>
        /// SizeChanged and ResizeEnd both save the size once loading has turned on
        /// doChangeColWidth. SizeChanged can fire many times during a single drag.
        /// </summary>
        private void BestankararanGrid_SizeChanged(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Public.Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        private void BestankararanGrid_ResizeEnd(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Public.Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        /// <summary>
        /// Saves every column width under "BestankaranGrid" after any width change, once loading is
        /// finished. SetColsWidth reads the same key back.
        /// </summary>
        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (doChangeColWidth)
            {
                Public.Class1.SaveColsWidth("BestankaranGrid", grid1);
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            PrintA5("report", Application.StartupPath + @"\report.xls", "excel");
        }

        /// <summary>
        /// Asks for a file name, adds ".doc" to it, and exports the A4 report in Word format to
        /// that path.
        /// </summary>
        private void toolStripButton6_Click_1(object sender, EventArgs e)
        {
            string fileName = Public.Class1.SaveFileDialog("");
            PrintA4("output", fileName + ".doc", "word");
        }

        /// <summary>
        /// Writes the A4 report to report.xls in the application folder, then opens the email form
        /// modelessly, so the file exists before that form appears.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            PrintA4("report", Application.StartupPath + @"\report.xls", "excel");
            Email.EmailReport fr = new Email.EmailReport(true);
            fr.Show();
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {

        }

        #region textBox_Down
        /// <summary>
        /// Return, Down or PageDown in the search box moves focus to the grid. Together with the
        /// grid's Up handling, this lets the keyboard move between the two.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
            {
                this.grid1.Focus();
            }
        }
        #endregion

        #region textbox_enter_leave
        /// <summary>
        /// Yellow while the search box has focus and white after it loses focus, to show where
        /// typing will go.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }
        #endregion

        /// <summary>
        /// Opens HistorySubmit modally for the current row's pk. It does nothing when no cell is
        /// current.
        /// </summary>
        private void ثبتتاریخچهجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell == null)
                return;
            Public.CustomersHistory.HistorySubmit hs = new Public.CustomersHistory.HistorySubmit(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
            hs.ShowDialog();
        }

        private void مشاهدهتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell == null)
                return;
            System.Collections.Hashtable ht1 = new System.Collections.Hashtable();
            // The current row's pk is passed twice: once to look up related pks across fiscal
            // codes through GetPublicCode and GetCustomerPKsInSomeFpCodes, and once directly to
            // CustomerHistory. ht1 starts empty for that lookup.
            Public.CustomersHistory.CustomerHistory frm = new Public.CustomersHistory.CustomerHistory(Public.Class1.GetCustomerPKsInSomeFpCodes(Public.Class1.GetPublicCode(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value)), Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), ht1), Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
            frm.ShowDialog();
        }

        /// <summary>
        /// Passes the target form's date, customer pk and customer name through static fields set
        /// before ShowDialog. These are set only when the grid has rows. If the name lookup returns
        /// no row, the exception is caught and shown.
        /// </summary>
        private void دریافتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Public.Class1.HasAccess("Daryaft"))
                {
                    Khazaneh.Daryaft frm = new Khazaneh.Daryaft();
                    if (grid1.Rows.Count != 0)
                    {
                        Khazaneh.Daryaft.date = Public.Class1.GetCurrentDate();
                        Khazaneh.Daryaft.customerPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        DataTable dt = new DataTable();
                        dt = Public.DBManagement.MainAction.PublicSelect("select haname,honame,hafamily from contacts where pk = " + grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                        Khazaneh.Daryaft.customerName = dt.Rows[0]["Haname"].ToString() + " " + dt.Rows[0]["HaFamily"].ToString() + " " + dt.Rows[0]["HOname"].ToString();
                        dt.Dispose();
                    }
                    frm.ShowDialog();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as the Daryaft handler, but with the Pardakht form and access key. Any
        /// exception here is swallowed without a message.
        /// </summary>
        private void پرداختToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Public.Class1.HasAccess("Pardakht"))
                {
                    Khazaneh.Pardakht frm = new Khazaneh.Pardakht();
                    if (grid1.Rows.Count != 0)
                    {
                        Khazaneh.Pardakht.date = Public.Class1.GetCurrentDate();
                        Khazaneh.Pardakht.customerPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        DataTable dt = new DataTable();
                        dt = Public.DBManagement.MainAction.PublicSelect("select haname,honame,hafamily from contacts where pk = " + grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                        Khazaneh.Pardakht.customerName = dt.Rows[0]["Haname"].ToString() + " " + dt.Rows[0]["HaFamily"].ToString() + " " + dt.Rows[0]["HOname"].ToString();
                        dt.Dispose();
                    }
                    frm.ShowDialog();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch { }
        }

        /// <summary>
        /// Creates the invoice form first, then sets its static customerPK from the current row
        /// when there is one. The first argument picks the invoice kind.
        /// </summary>
        private void فروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormForoosh"))
            {
                Selletra.MainFormFactor frm = new Selletra.MainFormFactor("foroosh", "advance");
                if (grid1.CurrentCell != null)
                    Selletra.MainFormFactor.customerPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void خریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormkharid"))
            {
                Selletra.MainFormFactor frm = new Selletra.MainFormFactor("kharid", "advance");
                if (grid1.CurrentCell != null)
                    Selletra.MainFormFactor.customerPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void برگشتازخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormbkharid"))
            {
                Selletra.MainFormFactor frm = new Selletra.MainFormFactor("bkharid", "advance");
                if (grid1.CurrentCell != null)
                    Selletra.MainFormFactor.customerPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void برگشتازفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormbforoosh"))
            {
                Selletra.MainFormFactor frm = new Selletra.MainFormFactor("bforoosh", "advance");
                if (grid1.CurrentCell != null)
                    Selletra.MainFormFactor.customerPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// These handlers only check access and open their form modally, with no contact passed in.
        /// </summary>
        private void ثبتهزینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Hazineh"))
            {
                Khazaneh.Hazineh frm = new Khazaneh.Hazineh();
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void سایردرآمدهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("sayerDaramadha"))
            {
                Khazaneh.Daramad frm = new Khazaneh.Daramad();
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void جابجاییبینصندوقوبانکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("VarizNaqdi"))
            {
                Khazaneh.VarizNaqdi frm = new Khazaneh.VarizNaqdi();
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void سندحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("SanadHesabdari"))
            {
                Hesabdari.SanadHesabdari frm = new Hesabdari.SanadHesabdari();
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Disposes the designer component container, which holds the context menu, before the base
        /// form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the controls. Grid columns are added in the order tik, code, tel, name, price,
        /// pk, and that order sets the column indexes used by the key and header handlers. The tik
        /// and pk columns are hidden. Grid, toolbar, search box and form events are wired to the
        /// handlers above. KeyPreview lets the form's KeyDown see keys first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BestankararanGrid));
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tik = new DataGridViewCheckBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.tel = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.price = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.ثبتتاریخچهجدیدToolStripMenuItem = new ToolStripMenuItem();
            this.مشاهدهتToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton3 = new ToolStripSplitButton();
            this.a4ToolStripMenuItem = new ToolStripMenuItem();
            this.PrintA4ToolStripMenuItem = new ToolStripMenuItem();
            this.تنظیمپسزمینهToolStripMenuItem1 = new ToolStripMenuItem();
            this.تنظیمقلمToolStripMenuItem = new ToolStripMenuItem();
            this.a5ToolStripMenuItem = new ToolStripMenuItem();
            this.PrintA5ToolStripMenuItem1 = new ToolStripMenuItem();
            this.تنظیمپسزمینهToolStripMenuItem2 = new ToolStripMenuItem();
            this.تنظیمقلمToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripButton1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripButton8 = new ToolStripSeparator();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripButton9 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripLabel();
            this.textBox1 = new ToolStripTextBox();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.دریافتToolStripMenuItem = new ToolStripMenuItem();
            this.پرداختToolStripMenuItem = new ToolStripMenuItem();
            this.فروشToolStripMenuItem = new ToolStripMenuItem();
            this.خریدToolStripMenuItem = new ToolStripMenuItem();
            this.برگشتازخریدToolStripMenuItem = new ToolStripMenuItem();
            this.برگشتازفروشToolStripMenuItem = new ToolStripMenuItem();
            this.ثبتهزینهToolStripMenuItem = new ToolStripMenuItem();
            this.سایردرآمدهاToolStripMenuItem = new ToolStripMenuItem();
            this.جابجاییبینصندوقوبانکToolStripMenuItem = new ToolStripMenuItem();
            this.سندحسابداریToolStripMenuItem = new ToolStripMenuItem();
            this.totalLBL = new Label();
            this.label5 = new Label();
            this.panel1 = new Panel();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.tik,
            this.code,
            this.tel,
            this.name,
            this.price,
            this.pk});
            this.grid1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(208, 215, 229);
            this.grid1.Location = new Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Mitra", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.grid1.RowTemplate.Height = 28;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(885, 614);
            this.grid1.TabIndex = 6;
            this.grid1.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grid1_ColumnHeaderMouseClick);
            this.grid1.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.grid1_ColumnWidthChanged);
            this.grid1.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.grid1_RowsRemoved);
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // tik
            // 
            this.tik.HeaderText = "";
            this.tik.Name = "tik";
            this.tik.Resizable = DataGridViewTriState.True;
            this.tik.SortMode = DataGridViewColumnSortMode.Automatic;
            this.tik.Visible = false;
            this.tik.Width = 20;
            // 
            // code
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.code.DefaultCellStyle = dataGridViewCellStyle5;
            this.code.HeaderText = "کد";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // tel
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.tel.DefaultCellStyle = dataGridViewCellStyle6;
            this.tel.HeaderText = "تلفن";
            this.tel.Name = "tel";
            this.tel.ReadOnly = true;
            this.tel.Width = 200;
            // 
            // name
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = dataGridViewCellStyle7;
            this.name.HeaderText = "نام";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 340;
            // 
            // price
            // 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.price.DefaultCellStyle = dataGridViewCellStyle8;
            this.price.HeaderText = "مبلغ بستانکاری";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.Width = 150;
            // 
            // pk
            // 
            this.pk.HeaderText = "Column1";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            this.pk.Width = 20;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.ثبتتاریخچهجدیدToolStripMenuItem,
            this.مشاهدهتToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            this.contextMenuStrip1.Size = new Size(200, 72);
            // 
            // ثبتتاریخچهجدیدToolStripMenuItem
            // 
            this.ثبتتاریخچهجدیدToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.ثبتتاریخچهجدیدToolStripMenuItem.Name = "ثبتتاریخچهجدیدToolStripMenuItem";
            this.ثبتتاریخچهجدیدToolStripMenuItem.Size = new Size(199, 34);
            this.ثبتتاریخچهجدیدToolStripMenuItem.Text = "ثبت تاریخچه جدید";
            this.ثبتتاریخچهجدیدToolStripMenuItem.Click += new EventHandler(this.ثبتتاریخچهجدیدToolStripMenuItem_Click);
            // 
            // مشاهدهتToolStripMenuItem
            // 
            this.مشاهدهتToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.مشاهدهتToolStripMenuItem.Name = "مشاهدهتToolStripMenuItem";
            this.مشاهدهتToolStripMenuItem.Size = new Size(199, 34);
            this.مشاهدهتToolStripMenuItem.Text = "مشاهده تاریخچه";
            this.مشاهدهتToolStripMenuItem.Click += new EventHandler(this.مشاهدهتToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(26, 26);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripButton6,
            this.toolStripButton8,
            this.toolStripButton7,
            this.toolStripButton9,
            this.toolStripButton5,
            this.textBox1,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(885, 57);
            this.toolStrip1.TabIndex = 46;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DropDownItems.AddRange(new ToolStripItem[] {
            this.a4ToolStripMenuItem,
            this.a5ToolStripMenuItem});
            this.toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(49, 54);
            this.toolStripButton3.Text = "چاپ";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + P";
            this.toolStripButton3.ButtonClick += new EventHandler(this.toolStripButton3_ButtonClick_1);
            // 
            // a4ToolStripMenuItem
            // 
            this.a4ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.PrintA4ToolStripMenuItem,
            this.تنظیمپسزمینهToolStripMenuItem1,
            this.تنظیمقلمToolStripMenuItem});
            this.a4ToolStripMenuItem.Name = "a4ToolStripMenuItem";
            this.a4ToolStripMenuItem.Size = new Size(98, 28);
            this.a4ToolStripMenuItem.Text = "A4";
            // 
            // PrintA4ToolStripMenuItem
            // 
            this.PrintA4ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("PrintA4ToolStripMenuItem.Image")));
            this.PrintA4ToolStripMenuItem.Name = "PrintA4ToolStripMenuItem";
            this.PrintA4ToolStripMenuItem.Size = new Size(163, 28);
            this.PrintA4ToolStripMenuItem.Text = "چاپ";
            this.PrintA4ToolStripMenuItem.Click += new EventHandler(this.چاپToolStripMenuItem_Click);
            // 
            // تنظیمپسزمینهToolStripMenuItem1
            // 
            this.تنظیمپسزمینهToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمپسزمینهToolStripMenuItem1.Image")));
            this.تنظیمپسزمینهToolStripMenuItem1.Name = "تنظیمپسزمینهToolStripMenuItem1";
            this.تنظیمپسزمینهToolStripMenuItem1.Size = new Size(163, 28);
            this.تنظیمپسزمینهToolStripMenuItem1.Text = "تنظیم پس زمینه";
            this.تنظیمپسزمینهToolStripMenuItem1.Click += new EventHandler(this.تنظیمپسزمینهToolStripMenuItem1_Click);
            // 
            // تنظیمقلمToolStripMenuItem
            // 
            this.تنظیمقلمToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمقلمToolStripMenuItem.Image")));
            this.تنظیمقلمToolStripMenuItem.Name = "تنظیمقلمToolStripMenuItem";
            this.تنظیمقلمToolStripMenuItem.Size = new Size(163, 28);
            this.تنظیمقلمToolStripMenuItem.Text = "تنظیم قلم";
            this.تنظیمقلمToolStripMenuItem.Click += new EventHandler(this.تنظیمقلمToolStripMenuItem_Click);
            // 
            // a5ToolStripMenuItem
            // 
            this.a5ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.PrintA5ToolStripMenuItem1,
            this.تنظیمپسزمینهToolStripMenuItem2,
            this.تنظیمقلمToolStripMenuItem1});
            this.a5ToolStripMenuItem.Name = "a5ToolStripMenuItem";
            this.a5ToolStripMenuItem.Size = new Size(98, 28);
            this.a5ToolStripMenuItem.Text = "A5";
            // 
            // PrintA5ToolStripMenuItem1
            // 
            this.PrintA5ToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("PrintA5ToolStripMenuItem1.Image")));
            this.PrintA5ToolStripMenuItem1.Name = "PrintA5ToolStripMenuItem1";
            this.PrintA5ToolStripMenuItem1.Size = new Size(163, 28);
            this.PrintA5ToolStripMenuItem1.Text = "چاپ";
            this.PrintA5ToolStripMenuItem1.Click += new EventHandler(this.PrintA5ToolStripMenuItem1_Click);
            // 
            // تنظیمپسزمینهToolStripMenuItem2
            // 
            this.تنظیمپسزمینهToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمپسزمینهToolStripMenuItem2.Image")));
            this.تنظیمپسزمینهToolStripMenuItem2.Name = "تنظیمپسزمینهToolStripMenuItem2";
            this.تنظیمپسزمینهToolStripMenuItem2.Size = new Size(163, 28);
            this.تنظیمپسزمینهToolStripMenuItem2.Text = "تنظیم پس زمینه";
            this.تنظیمپسزمینهToolStripMenuItem2.Click += new EventHandler(this.تنظیمپسزمینهToolStripMenuItem2_Click);
            // 
            // تنظیمقلمToolStripMenuItem1
            // 
            this.تنظیمقلمToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمقلمToolStripMenuItem1.Image")));
            this.تنظیمقلمToolStripMenuItem1.Name = "تنظیمقلمToolStripMenuItem1";
            this.تنظیمقلمToolStripMenuItem1.Size = new Size(163, 28);
            this.تنظیمقلمToolStripMenuItem1.Text = "تنظیم قلم";
            this.تنظیمقلمToolStripMenuItem1.Click += new EventHandler(this.تنظیمقلمToolStripMenuItem1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(6, 57);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new System.Drawing.Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(43, 54);
            this.toolStripButton2.Text = "اکسل";
            this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "Ctrl + E";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 57);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Font = new System.Drawing.Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton6.ForeColor = Color.Black;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(33, 54);
            this.toolStripButton6.Text = "ورد";
            this.toolStripButton6.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click_1);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new Size(6, 57);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Font = new System.Drawing.Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton7.ForeColor = Color.Black;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(41, 54);
            this.toolStripButton7.Text = "ایمیل";
            this.toolStripButton7.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new Size(6, 57);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Font = new System.Drawing.Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton5.ForeColor = Color.Black;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(71, 54);
            this.toolStripButton5.Text = "جستجو";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.White;
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(120, 57);
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 57);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
            this.دریافتToolStripMenuItem,
            this.پرداختToolStripMenuItem,
            this.فروشToolStripMenuItem,
            this.خریدToolStripMenuItem,
            this.برگشتازخریدToolStripMenuItem,
            this.برگشتازفروشToolStripMenuItem,
            this.ثبتهزینهToolStripMenuItem,
            this.سایردرآمدهاToolStripMenuItem,
            this.جابجاییبینصندوقوبانکToolStripMenuItem,
            this.سندحسابداریToolStripMenuItem});
            this.toolStripDropDownButton1.Font = new System.Drawing.Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripDropDownButton1.ForeColor = Color.Black;
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new Size(52, 54);
            this.toolStripDropDownButton1.Text = "میانبر";
            this.toolStripDropDownButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // دریافتToolStripMenuItem
            // 
            this.دریافتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("دریافتToolStripMenuItem.Image")));
            this.دریافتToolStripMenuItem.Name = "دریافتToolStripMenuItem";
            this.دریافتToolStripMenuItem.Size = new Size(216, 28);
            this.دریافتToolStripMenuItem.Text = "دریافت";
            this.دریافتToolStripMenuItem.Click += new EventHandler(this.دریافتToolStripMenuItem_Click);
            // 
            // پرداختToolStripMenuItem
            // 
            this.پرداختToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("پرداختToolStripMenuItem.Image")));
            this.پرداختToolStripMenuItem.Name = "پرداختToolStripMenuItem";
            this.پرداختToolStripMenuItem.Size = new Size(216, 28);
            this.پرداختToolStripMenuItem.Text = "پرداخت";
            this.پرداختToolStripMenuItem.Click += new EventHandler(this.پرداختToolStripMenuItem_Click);
            // 
            // فروشToolStripMenuItem
            // 
            this.فروشToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("فروشToolStripMenuItem.Image")));
            this.فروشToolStripMenuItem.Name = "فروشToolStripMenuItem";
            this.فروشToolStripMenuItem.Size = new Size(216, 28);
            this.فروشToolStripMenuItem.Text = "فروش";
            this.فروشToolStripMenuItem.Click += new EventHandler(this.فروشToolStripMenuItem_Click);
            // 
            // خریدToolStripMenuItem
            // 
            this.خریدToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("خریدToolStripMenuItem.Image")));
            this.خریدToolStripMenuItem.Name = "خریدToolStripMenuItem";
            this.خریدToolStripMenuItem.Size = new Size(216, 28);
            this.خریدToolStripMenuItem.Text = "خرید";
            this.خریدToolStripMenuItem.Click += new EventHandler(this.خریدToolStripMenuItem_Click);
            // 
            // برگشتازخریدToolStripMenuItem
            // 
            this.برگشتازخریدToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("برگشتازخریدToolStripMenuItem.Image")));
            this.برگشتازخریدToolStripMenuItem.Name = "برگشتازخریدToolStripMenuItem";
            this.برگشتازخریدToolStripMenuItem.Size = new Size(216, 28);
            this.برگشتازخریدToolStripMenuItem.Text = "برگشت از خرید";
            this.برگشتازخریدToolStripMenuItem.Click += new EventHandler(this.برگشتازخریدToolStripMenuItem_Click);
            // 
            // برگشتازفروشToolStripMenuItem
            // 
            this.برگشتازفروشToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("برگشتازفروشToolStripMenuItem.Image")));
            this.برگشتازفروشToolStripMenuItem.Name = "برگشتازفروشToolStripMenuItem";
            this.برگشتازفروشToolStripMenuItem.Size = new Size(216, 28);
            this.برگشتازفروشToolStripMenuItem.Text = "برگشت از فروش";
            this.برگشتازفروشToolStripMenuItem.Click += new EventHandler(this.برگشتازفروشToolStripMenuItem_Click);
            // 
            // ثبتهزینهToolStripMenuItem
            // 
            this.ثبتهزینهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ثبتهزینهToolStripMenuItem.Image")));
            this.ثبتهزینهToolStripMenuItem.Name = "ثبتهزینهToolStripMenuItem";
            this.ثبتهزینهToolStripMenuItem.Size = new Size(216, 28);
            this.ثبتهزینهToolStripMenuItem.Text = "ثبت هزینه";
            this.ثبتهزینهToolStripMenuItem.Click += new EventHandler(this.ثبتهزینهToolStripMenuItem_Click);
            // 
            // سایردرآمدهاToolStripMenuItem
            // 
            this.سایردرآمدهاToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("سایردرآمدهاToolStripMenuItem.Image")));
            this.سایردرآمدهاToolStripMenuItem.Name = "سایردرآمدهاToolStripMenuItem";
            this.سایردرآمدهاToolStripMenuItem.Size = new Size(216, 28);
            this.سایردرآمدهاToolStripMenuItem.Text = "سایر درآمدها";
            this.سایردرآمدهاToolStripMenuItem.Click += new EventHandler(this.سایردرآمدهاToolStripMenuItem_Click);
            // 
            // جابجاییبینصندوقوبانکToolStripMenuItem
            // 
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("جابجاییبینصندوقوبانکToolStripMenuItem.Image")));
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Name = "جابجاییبینصندوقوبانکToolStripMenuItem";
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Size = new Size(216, 28);
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Text = "جابجایی بین صندوق و بانک";
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Click += new EventHandler(this.جابجاییبینصندوقوبانکToolStripMenuItem_Click);
            // 
            // سندحسابداریToolStripMenuItem
            // 
            this.سندحسابداریToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("سندحسابداریToolStripMenuItem.Image")));
            this.سندحسابداریToolStripMenuItem.Name = "سندحسابداریToolStripMenuItem";
            this.سندحسابداریToolStripMenuItem.Size = new Size(216, 28);
            this.سندحسابداریToolStripMenuItem.Text = "سند حسابداری";
            this.سندحسابداریToolStripMenuItem.Click += new EventHandler(this.سندحسابداریToolStripMenuItem_Click);
            // 
            // totalLBL
            // 
            this.totalLBL.BackColor = Color.Transparent;
            this.totalLBL.BorderStyle = BorderStyle.FixedSingle;
            this.totalLBL.Font = new System.Drawing.Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.totalLBL.ForeColor = Color.Black;
            this.totalLBL.Location = new Point(3, 4);
            this.totalLBL.Name = "totalLBL";
            this.totalLBL.Size = new Size(174, 29);
            this.totalLBL.TabIndex = 48;
            this.totalLBL.Text = "0";
            this.totalLBL.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(183, 4);
            this.label5.Name = "label5";
            this.label5.Size = new Size(38, 29);
            this.label5.TabIndex = 47;
            this.label5.Text = "جمع";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(885, 651);
            this.panel1.TabIndex = 49;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grid1);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(885, 614);
            this.panel3.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.totalLBL);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 614);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(885, 37);
            this.panel2.TabIndex = 0;
            // 
            // BestankararanGrid
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(885, 708);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "BestankararanGrid";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست بستانکاران";
            this.Activated += new EventHandler(this.BestankararanGrid_Activated);
            this.Load += new EventHandler(this.BedehkararanGrid_Load);
            this.Shown += new EventHandler(this.BestankararanGrid_Shown);
            this.ResizeEnd += new EventHandler(this.BestankararanGrid_ResizeEnd);
            this.SizeChanged += new EventHandler(this.BestankararanGrid_SizeChanged);
            this.KeyDown += new KeyEventHandler(this.BestankararanGrid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
