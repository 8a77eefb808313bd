/*
 * Lists the contacts of the types named in the query whose balance from
 * Public.Class1.BedBesQuickFromRoot is above zero. Each one appears in a grid with its code,
 * phones, name and amount, and a running total sits below the grid. The grid is built by
 * grid1_Refresh when the form is first shown, and again on activation whenever the static refresh
 * flag has been set. The table t1 keeps the built rows so the price sort can rebuild the grid
 * without querying again. Row marks are held in three places kept in step: the tik cells with
 * their yellow rows, the selected list, and the ItemsTiks rows stored for this user and source.
 * Column widths and form size are saved only after Load sets doChangeColWidth, and printing loads
 * Stimulsoft templates for A4 or A5.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Reports
{
    public partial class BedehkararanGrid : Form
    {
        /// <summary>
        /// Stays false while InitializeComponent and the constructor lay out the form, so designer
        /// sizing is not written back as the user's column widths or form size. Load sets it to
        /// true, and from then on WndProc, SizeChanged, ResizeEnd and ColumnWidthChanged save
        /// changes.
        /// </summary>
        private bool doChangeColWidth = false;
        /// <summary>
        /// Used only by the history dialogs, which add a start time when the string is shorter than
        /// 12 characters. grid1_Refresh ignores it and always starts the balance at a fixed early
        /// literal.
        /// </summary>
        private string firstDate;
        private string secondDate;
        /// <summary>
        /// Holds the built rows (pk, code, tel, name, price). Its columns are added on the first
        /// refresh and reused after that. The variable is replaced by sorted copies, so other code
        /// must always read it through this field rather than keep its own reference.
        /// </summary>
        private DataTable t1 = new DataTable();
        /// <summary>
        /// The caller's list is kept by reference, so later changes the caller makes to it show up
        /// in the next refresh. Each key becomes one term of the pk filter.
        /// </summary>
        private List<long> contacts = new List<long>();
        /// <summary>
        /// Keys of marked rows, stored as the boxed grid or database values. Every comparison uses
        /// their ToString text, so a long 42 and a string "42" count as the same key.
        /// </summary>
        private ArrayList selected = new ArrayList();
        /// <summary>
        /// Static, so every open instance shares it. The first instance to be activated while it is
        /// true rebuilds its grid and clears it for all the others.
        /// </summary>
        public static bool refresh;

        public BedehkararanGrid(string firstDate, string secondDate, List<long> contacts)
        {
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.contacts = contacts;
            InitializeComponent();
        }
        protected override void WndProc(ref Message m)
        {
            // 0x0005 is the Win32 WM_SIZE message. The size is saved only for the maximized (2)
            // and restored (0) wParam values, so a minimize (1) never overwrites the saved size.
            if (m.Msg == 0x00000005 && doChangeColWidth)//برای تغییر حجم فرم
            {
                if ((int)m.WParam == 0x00000002)//max
                    Public.Class1.SaveFormSize(this, Width, Height);
                else if ((int)m.WParam == 0x00000000)//restored
                    Public.Class1.SaveFormSize(this, Width, Height);
            }
            // Always passed on to the base class, so normal sizing and painting go on after the
            // save.
            base.WndProc(ref m);
        }
        /// <summary>
        /// Rebuilds the whole grid. It gets balances for the contact keys, keeps the listed-type
        /// contacts whose balance is positive, loads their details one query at a time into t1
        /// sorted by name, copies t1 into the grid, then sets the total and the row numbers.
        /// </summary>
        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            Public.Class1 c = new Public.Class1();
            Hashtable totalList = null;
            // With one contact, that key is passed to the balance call; with several, 0 is passed.
            // Either way the returned Hashtable is then looked up by each contact's pk. The period
            // always runs from a fixed early start to the end of secondDate.
            if (contacts.Count == 1)
                totalList = c.BedBesQuickFromRoot(contacts[0], Public.PublicVars.fpCode, Public.PublicVars.publicConString, "1300/01/01 00:00:00", secondDate + " 23:59:59");
            else
                totalList = c.BedBesQuickFromRoot(0, Public.PublicVars.fpCode, Public.PublicVars.publicConString, "1300/01/01 00:00:00", secondDate + " 23:59:59");
            string query = string.Empty;
            // Builds an OR filter from the keys. For keys 5 and 9 it reads "(pk = 5 or pk = 9)".
            // The closing parenthesis added after the loop means at least one key is expected.
            for (int i = 0; i < contacts.Count; i++)
            {
                if (i == 0)
                    query += "(pk = " + contacts[i];
                else
                    query += " or pk = " + contacts[i];
            }
            query += ")";
            DataTable t = new DataTable();
            // Narrows the keys to contacts in the current fpCode whose type is one of the four
            // literals, so keys of other types never reach the grid.
            t = Public.DBManagement.MainAction.PublicSelect("select pk from contacts where fpCode = " + Public.PublicVars.fpCode + " and " + query + " and (type = 'customer' or type = 'hazineh' or type = 'daramad' or type = 'shoraka') ");
            // On the first call t1 has no columns, so they are created. On later calls only its
            // rows are cleared, which keeps the column types the grid copy relies on.
            if (t1.Columns.Contains("pk"))
                t1.Rows.Clear();
            else
            {
                t1.Columns.Add("pk", typeof(long));
                t1.Columns.Add("code", typeof(long));
                t1.Columns.Add("tel", typeof(string));
                t1.Columns.Add("name", typeof(string));
                t1.Columns.Add("price", typeof(double));
            }
            DataTable t2 = new DataTable();
            for (int i = 0; i < t.Rows.Count; i++)
            {
                if (Convert.ToDouble(totalList[t.Rows[i]["pk"]]) > 0)
                {
                    t2 = Public.DBManagement.MainAction.PublicSelect("select HAName,HAFamily,HOName,pk,code,HAHomeTel,HAWorkTel,HAMobile from contacts where fpCode = " + Public.PublicVars.fpCode + " and pk = " + t.Rows[i]["pk"]);
                    // A contact that no longer matches in the details query is skipped instead of
                    // adding a row with empty fields.
                    if (t2.Rows.Count < 1)
                        continue;
                    DataRow denied = t1.NewRow();
                    denied["pk"] = t.Rows[i]["pk"];
                    denied["code"] = t2.Rows[0]["code"].ToString();
                    // The three phone numbers are always joined with dashes, so an empty home
                    // phone with work 123 and mobile 456 gives "-123-456".
                    denied["tel"] = t2.Rows[0]["haHomeTel"].ToString() + "-" + t2.Rows[0]["haworkTel"].ToString() + "-" + t2.Rows[0]["hamobile"].ToString();
                    denied["name"] = t2.Rows[0]["haFamily"].ToString() + " " + t2.Rows[0]["haname"].ToString() + " " + t2.Rows[0]["hoName"].ToString();
                    // The same Hashtable value used in the test above, so every price stored in t1
                    // is positive.
                    denied["price"] = Convert.ToDouble(totalList[t.Rows[i]["pk"]]);
                    t1.Rows.Add(denied);
                    // After each added row, t1 is replaced by a copy sorted by name. ToTable(true)
                    // keeps only distinct rows, so two rows equal in all five columns collapse
                    // into one.
                    t1.DefaultView.Sort = "name";
                    t1 = t1.DefaultView.ToTable(true);
                }
            }
            // Rows.Add(int) throws for a count below 1, so an empty result adds nothing and leaves
            // the grid empty.
            if (t1.Rows.Count > 0)
                grid1.Rows.Add(t1.Rows.Count);
            for (int i = 0; i < t1.Rows.Count; i++)
            {
                grid1["pk", i].Value = t1.Rows[i]["pk"];
                grid1["code", i].Value = t1.Rows[i]["code"];
                grid1["tel", i].Value = t1.Rows[i]["tel"];
                grid1["name", i].Value = t1.Rows[i]["name"];
                // Tag holds the numeric amount as a double. totalPrice, the prints and the price
                // sort read Tag, not Value. Value gets the same double, so the column's N0 format
                // shows it with group separators.
                grid1["price", i].Tag = Math.Abs(Convert.ToDouble(t1.Rows[i]["price"]));
                grid1["price", i].Value = Convert.ToDouble(grid1["price", i].Tag);
            }
            // The total is taken after the rows exist. Row numbers are written last, so they match
            // the name order.
            totalPrice();
            SetRowNo();
            t.Dispose();
            t2.Dispose();
        }
        /// <summary>
        /// Sums the Tag of every grid row, including rows hidden by the search box, so the total
        /// does not shrink while filtering. The running sum is kept as text in totalLBL.Tag: with
        /// amounts 1000 and 2500 the Tag goes "0", "1000", "3500", and only the final value is
        /// formatted by Public.Class1.money.
        /// </summary>
        private void totalPrice()
        {
            totalLBL.Tag = "0";
            totalLBL.Text = "0";
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                totalLBL.Tag = Convert.ToString(Convert.ToDouble(totalLBL.Tag) + Convert.ToDouble(grid1["price", i].Tag));
            }
            totalLBL.Text = Public.Class1.money(totalLBL.Tag.ToString());
        }
        /// <summary>
        /// Writes 1-based numbers into the row header cells. The designer keeps row headers hidden,
        /// so the numbers are set but not shown. Any error on a row is swallowed and the next row
        /// is still numbered.
        /// </summary>
        private void SetRowNo()
        {
            try
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    try
                    {
                        grid1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Builds a report table of tel, name and price from the grid rows in their current order,
        /// hidden rows included. type, path and fileType go unchanged to Public.Class1.ReportType,
        /// which decides between printing and file output.
        /// </summary>
        private void PrintA4(string type, string path, string fileType)
        {
            try
            {
                DataTable t = new DataTable();
                t.Columns.Add("tel", typeof(string));
                t.Columns.Add("name", typeof(string));
                t.Columns.Add("price", typeof(double));
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    DataRow newRow = t.NewRow();
                    newRow["tel"] = grid1["tel", i].Value.ToString();
                    newRow["name"] = grid1["name", i].Value.ToString();
                    // Convert.ToInt64 rounds the double Tag to the nearest integer, with halves
                    // going to the even number: 1234.5 becomes 1234 and 1235.5 becomes 1236.
                    newRow["price"] = Convert.ToInt64(grid1["price", i].Tag);
                    t.Rows.Add(newRow);
                }
                Stimulsoft.Report.StiReport rep = new Stimulsoft.Report.StiReport();
                rep.RegData(t);
                Stimulsoft.Report.Viewer.StiViewerControl viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewer.Report = rep;
                // The template is read from the print\reports folder under the application's
                // startup path. A missing file throws, and the catch below shows the message.
                rep.Load(Application.StartupPath + @"\print\reports\" + "bedehkaran.mrt");
                Public.Class1.SetWMPic("BedehkararanGrid", "a4portrate", rep);
                Public.Class1.SetWMText("BedehkararanGrid", "a4portrate", rep);
                // Watermark picture and text are set before Compile; the print font is set after
                // it. The logo and date are assigned to the compiled report through its indexer.
                rep.Compile();
                Public.Class1.SetPrintFont("BedehkaranGrid", "a4portrate", rep, true);
                DataTable q = new DataTable();
                // Only the first settingPublic1 row of the current fpCode is used for the logo.
                q = Public.DBManagement.MainAction.PublicSelect("select * from settingPublic1 where fpcode = " + Public.PublicVars.fpCode);
                if (q.Rows.Count > 0)
                {
                    try
                    {
                        // A null column, a bad cast or unreadable image bytes are swallowed here,
                        // so the report still runs without a logo.
                        byte[] img = (byte[])(q.Rows[0]["printLogo"]);
                        MemoryStream ms = new MemoryStream(img);
                        rep["logo"] = Image.FromStream(ms);
                    }
                    catch { }
                }
                rep["date"] = Public.Class1.GetCurrentDate();
                Public.Class1.ReportType(rep, viewer, type, path, fileType, "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Applies the saved widths stored under the form's Name and the grid's name, matching
        /// columns by name. Columns with no saved entry keep their width. Setting Width raises
        /// ColumnWidthChanged, which saves all widths again once persistence is on.
        /// </summary>
        private void SetColsWidth()
        {
            DataTable formList = new DataTable();
            formList = Public.Class1.GetColsWidth(Name, grid1.Name);
            for (int i = 0; i < formList.Rows.Count; i++)
            {
                for (int j = 0; j < grid1.Columns.Count; j++)
                {
                    if (grid1.Columns[j].Name == formList.Rows[i]["colName"].ToString())
                    {
                        // Convert.ToInt16 throws for a stored size outside the Int16 range or a
                        // non-numeric one, and nothing in this method catches it.
                        grid1.Columns[grid1.Columns[j].Name].Width = Convert.ToInt16(formList.Rows[i]["size"]);
                        break;
                    }
                }
            }
            formList.Dispose();
        }
        /// <summary>
        /// Runs before Shown, so the grid template and saved size are applied before the first
        /// refresh fills the grid.
        /// </summary>
        private void BedehkararanGrid_Load(object sender, EventArgs e)
        {
            Public.Class1 c = new Public.Class1();
            c.GridTemplate(grid1, "public");
            // The title gets the fpName and the userName, each after a dash.
            Text = Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // Turned on before GetFormSize, so restoring the saved size also raises SizeChanged
            // and saves that size again. The if below is therefore always entered.
            doChangeColWidth = true;
            if (doChangeColWidth)
            {
                c.GetFormSize(this, Convert.ToInt64(Public.PublicVars.userPK), Public.PublicVars.fpCode, Name);
            }
        }
        /// <summary>
        /// Keeps the total label in step whenever rows leave the grid.
        /// </summary>
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            totalPrice();
        }
        /// <summary>
        /// Opens ContactActionHistory for the current row's pk, using this form's date range, if
        /// the user has the permission key. Otherwise a message box is shown. The Return key in
        /// grid1_KeyDown repeats this same path.
        /// </summary>
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (grid1.Rows.Count > 0)
            {
                if (Public.Class1.HasAccess("SoorathesabeAshkhas"))
                {
                    string firstDate2 = firstDate;
                    string secondDate2 = secondDate;
                    // A date-only string of 10 characters, like yyyy/MM/dd, gets the start time
                    // added. A string that already carries a time (19 characters) is passed as it
                    // is. The second date gets the end time in the same way.
                    if (firstDate2.Length < 12)
                        firstDate2 += " 00:00:00";
                    if (secondDate2.Length < 12)
                        secondDate2 += " 23:59:59";
                    ContactActionHistory ee = new ContactActionHistory(grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString(), firstDate2, secondDate2);
                    ee.ShowDialog();
                    ee.Dispose();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Handles three keys in turn: Up or PageUp at the top row returns focus to the search box,
        /// Return opens the contact history, and Space toggles the current row's mark.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Prior)
            {
                if (grid1.Rows.Count > 0)
                {
                    // Focus moves to the search box only when the current row index equals the
                    // first visible row reported by Public.Class1.GetFirstVisibleRow. The key
                    // press on any lower row is left to the grid.
                    long ccc = Public.Class1.GetFirstVisibleRow(grid1);
                    if (grid1.CurrentCell.RowIndex == ccc)
                        textBox1.Focus();
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                if (grid1.Rows.Count > 0)
                {
                    if (Public.Class1.HasAccess("SoorathesabeAshkhas"))
                    {
                        string firstDate2 = firstDate;
                        string secondDate2 = secondDate;
                        if (firstDate2.Length < 12)
                            firstDate2 += " 00:00:00";
                        if (secondDate2.Length < 12)
                            secondDate2 += " 23:59:59";
                        ContactActionHistory ee = new ContactActionHistory(grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString(), firstDate2, secondDate2);
                        ee.ShowDialog();
                        ee.Dispose();
                    }
                    else
                        MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            try
            {
                // Space toggles the current row's mark. The tik cell, the row colour, the selected
                // list and the ItemsTiks table are all changed together, so they stay in step with
                // each other.
                if (e.KeyCode == Keys.Space && grid1.CurrentCell != null)
                {
                    if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value))
                    {
                        // Deletes the stored mark for this pk, user and 'bedehkaranlist' source.
                        if (grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                            Public.DBManagement.MainAction.PublicIUD("delete from ItemsTiks where fpCode = " + Public.PublicVars.fpCode + " and source = 'bedehkaranlist' and sanadPK1 = " + grid1["pk", grid1.CurrentCell.RowIndex].Value + " and userPK = " + Public.PublicVars.userPK);
                        else
                            Public.DBManagement.MainAction.PublicIUD("delete from ItemsTiks where fpCode = " + Public.PublicVars.fpCode + " and source = 'bedehkaranlist' and sanadPK1 = " + grid1["pk", grid1.CurrentCell.RowIndex].Value + " and userPK = " + Public.PublicVars.userPK);
                        grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
                        grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                        // Drops the matching key from selected, comparing by text as everywhere
                        // else.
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
                        // Stores the mark for this pk, user and source, so it can be reloaded the
                        // next time the form is shown.
                        Public.DBManagement.MainDB.ItemsTiks itk = new Public.DBManagement.MainDB.ItemsTiks();
                        itk.fpCode = Public.PublicVars.fpCode;
                        itk.sanadPK1 = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        itk.source = "bedehkaranlist";
                        itk.userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        itk.Insert(Public.PublicVars.publicConString);
                        grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                        grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                        selected.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                    }
                    try
                    {
                        // On the last row the cursor moves to column 2 of the same row. On any
                        // other row it moves to column 1 of the next row, so pressing Space again
                        // and again marks rows one after another.
                        if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                            grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                        else
                            grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
                    }
                    catch { }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Runs on every activation. Column widths are reapplied each time, and the grid is rebuilt
        /// only when another part of the program has set the static refresh flag.
        /// </summary>
        private void BedehkararanGrid_Activated(object sender, EventArgs e)
        {
            SetColsWidth();
            if (refresh)
            {
                grid1_Refresh();
                refresh = false;
            }
        }
        private void BedehkararanGrid_Shown(object sender, EventArgs e)
        {
            try
            {
                // The first build of the grid happens here, after Load has restored the size and
                // the template.
                grid1_Refresh();
                totalPrice();
                // "1" checks the A4 item and "2" checks the A5 item. Any other value, or an empty
                // one, leaves both unchecked.
                string def = Public.Class1.GetDefPrint("bedehkarangrid");
                if (def != string.Empty)
                {
                    if (def == "1")
                        a4ToolStripMenuItem.Checked = true;
                    if (def == "2")
                        a5ToolStripMenuItem.Checked = true;
                }
                DataTable g = new DataTable();
                // Loads the keys this user marked in an earlier session. selected is replaced only
                // when stored rows exist; otherwise it keeps what it already held.
                g = Public.DBManagement.MainAction.PublicSelect("select sanadpk1 from ItemsTiks where fpCode = " + Public.PublicVars.fpCode + " and userPK = " + Public.PublicVars.userPK + " and source = 'bedehkaranlist'");
                if (g.Rows.Count > 0)
                {
                    selected.Clear();
                    for (int i = 0; i < g.Rows.Count; i++)
                    {
                        selected.Add(g.Rows[i]["sanadpk1"]);
                    }
                }
                // Each stored key that matches a grid pk gets its tik cell set and its row painted
                // yellow. Keys with no matching row stay in selected but show nothing.
                if (selected.Count > 0)
                {
                    for (int i = 0; i < selected.Count; i++)
                    {
                        for (int j = 0; j < grid1.Rows.Count; j++)
                        {
                            if (selected[i].ToString() == grid1["pk", j].Value.ToString())
                            {
                                grid1["tik", j].Value = true;
                                grid1.Rows[j].DefaultCellStyle.BackColor = Color.Yellow;
                            }
                        }
                    }
                }
                // Deletes all stored marks for this user and source, then re-inserts one row for
                // each marked grid row. Stored marks for contacts no longer in the list are
                // dropped from the table.
                Public.DBManagement.MainAction.PublicIUD("delete from Itemstiks where fpCode = " + Public.PublicVars.fpCode + " and userPK = " + Public.PublicVars.userPK + " and source = 'bedehkaranlist'");
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grid1["tik", i].Value))
                    {
                        Public.DBManagement.MainDB.ItemsTiks itk = new Public.DBManagement.MainDB.ItemsTiks();
                        itk.fpCode = Public.PublicVars.fpCode;
                        itk.sanadPK1 = Convert.ToInt64(grid1["pk", i].Value);
                        itk.source = "bedehkaranlist";
                        itk.userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        itk.Insert(Public.PublicVars.publicConString);
                    }
                }
                g.Dispose();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// With KeyPreview on, the form sees each key before the focused control does.
        /// </summary>
        private void BedehkararanGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key code is first handed to MainForm.MainForm.CallHotWideKey, before the local
            // shortcuts are checked.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.P && e.Control)
                toolStripButton3.PerformButtonClick();
            if (e.KeyCode == Keys.E && e.Control)
                toolStripButton2.PerformClick();
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }
        /// <summary>
        /// Filters rows by hiding them. An empty box shows every row. Otherwise a row stays visible
        /// when the trimmed text appears inside its code, phones, name, price and, once filled, the
        /// motalebat value.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox1.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last typed character is the Persian yeh, every Persian yeh in the text
                // is replaced with the Arabic yeh, and the caret is moved to the end. Setting Text
                // raises TextChanged again, but the last character then no longer matches, so
                // there is no loop.
                if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                {
                    textBox1.Text = textBox1.Text.Replace("ی", "ي");
                    textBox1.Select(textBox1.Text.Length, 1);
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // motalebat cells stay null until toolStripButton9 fills them. After that, a
                    // contact with no match holds an empty string, so this branch is taken for
                    // every row.
                    if (grid1["motalebat", i].Value != null)
                    {
                        // Contains is an ordinal, case-sensitive substring test on each Value's
                        // ToString. After grid1_Refresh the price is a raw double, so 1500000
                        // matches "1500" but not "1,500". After the price sort it is formatted
                        // text, so the reverse holds.
                        if (grid1["code", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["tel", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["motalebat", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["name", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["price", i].Value.ToString().Contains(textBox1.Text.Trim()))
                            grid1.Rows[i].Visible = true;
                        else
                            grid1.Rows[i].Visible = false;
                    }
                    else
                    {
                        if (grid1["code", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["tel", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["name", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["price", i].Value.ToString().Contains(textBox1.Text.Trim()))
                            grid1.Rows[i].Visible = true;
                        else
                            grid1.Rows[i].Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the grid from t1 sorted by price in ascending order. Unlike grid1_Refresh, this
        /// writes the money-formatted text into Value. The marks and row colours are restored from
        /// the selected list.
        /// </summary>
        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The test is on the column index, which is 4 for the name column in the designer's
            // column order.
            if (e.ColumnIndex == 4)
            {
                t1.DefaultView.Sort = "price";
                // The distinct copy is kept, so the sorted order stays in t1 for later sorts and
                // refreshes.
                t1 = t1.DefaultView.ToTable(true);
                if (t1.Rows.Count > 0)
                {
                    grid1.Rows.Clear();
                    grid1.Rows.Add(t1.Rows.Count);
                    for (int j = 0; j < t1.Rows.Count; j++)
                    {
                        grid1["pk", j].Value = t1.Rows[j]["pk"];
                        grid1["code", j].Value = t1.Rows[j]["code"];
                        grid1["tel", j].Value = t1.Rows[j]["tel"];
                        grid1["name", j].Value = t1.Rows[j]["name"];
                        grid1["price", j].Tag = Math.Abs(Convert.ToDouble(t1.Rows[j]["price"]));
                        // Value becomes the text from Public.Class1.money, which the column's N0
                        // format does not reformat. Tag still holds the number used for the total
                        // and for prints.
                        grid1["price", j].Value = Public.Class1.money(grid1["price", j].Tag.ToString());
                        // Marks are restored by matching each key in selected against the row's pk
                        // text.
                        for (int i = 0; i < selected.Count; i++)
                        {
                            if (selected[i].ToString() == grid1["pk", j].Value.ToString())
                            {
                                grid1["tik", j].Value = true;
                                grid1.Rows[j].DefaultCellStyle.BackColor = Color.Yellow;
                            }
                        }
                    }
                    // Runs only when rows were rebuilt; the row numbers below are rewritten for
                    // every header click.
                    totalPrice();
                }
            }
            SetRowNo();
        }
        /// <summary>
        /// Opens the A4 watermark settings under the same form key and size key that PrintA4 reads.
        /// </summary>
        private void تنظیمپسزمینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark f = new Public.SettingPrintWatermark("BedehkararanGrid", "a4portrate");
            f.ShowDialog();
        }
        /// <summary>
        /// Prints at the size stored in defPrint for this fpCode, and checks the matching menu
        /// item. With no stored row nothing is printed. defcode "1" means A4 and "2" means A5, the
        /// same values the two print items save.
        /// </summary>
        private void FinalPrint()
        {
            DataTable df = new DataTable();
            df = Public.DBManagement.MainAction.PublicSelect("select * from defPrint where fpCode = " + Public.PublicVars.fpCode + " and source = 'BedehkaranGrid'");
            if (df.Rows.Count < 1)
            { }
            else
            {
                if (df.Rows[0]["defcode"].ToString() == "1")
                {
                    a4ToolStripMenuItem.Checked = true;
                    a5ToolStripMenuItem.Checked = false;
                    PrintA4("print", "", "");
                }
                if (df.Rows[0]["defcode"].ToString() == "2")
                {
                    a4ToolStripMenuItem.Checked = false;
                    a5ToolStripMenuItem.Checked = true;
                    PrintA5("print", "", "");
                }
            }
            df.Dispose();
        }
        private void toolStripButton3_ButtonClick(object sender, EventArgs e)
        {
            FinalPrint();
        }
        /// <summary>
        /// The A4 watermark settings item; it uses the same keys as PrintA4's watermark calls.
        /// </summary>
        private void تنظیمپسزمینهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark f = new Public.SettingPrintWatermark("BedehkararanGrid", "a4portrate");
            f.ShowDialog();
        }
        /// <summary>
        /// The A5 watermark settings item; it uses the same keys as PrintA5's watermark calls.
        /// </summary>
        private void تنظیمپسزمینهToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark f = new Public.SettingPrintWatermark("BedehkararanGrid", "a5portrate");
            f.ShowDialog();
        }
        /// <summary>
        /// Saves A4 as the default before printing, so the next Ctrl+P or split-button click prints
        /// A4.
        /// </summary>
        private void چاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            a4ToolStripMenuItem.Checked = true;
            a5ToolStripMenuItem.Checked = false;
            Public.Class1.SetDefPrint("BedehkaranGrid", 1);
            PrintA4("print", "", "");
        }
        /// <summary>
        /// Works the same way as PrintA4, with the A5 template and A5 settings keys. Unlike
        /// PrintA4, it prefixes the startup path to path before calling ReportType.
        /// </summary>
        private void PrintA5(string type, string path, string fileType)
        {
            try
            {
                DataTable t = new DataTable();
                t.Columns.Add("tel", typeof(string));
                t.Columns.Add("name", typeof(string));
                t.Columns.Add("price", typeof(double));
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    DataRow newRow = t.NewRow();
                    newRow["tel"] = grid1["tel", i].Value.ToString();
                    newRow["name"] = grid1["name", i].Value.ToString();
                    newRow["price"] = Convert.ToInt64(grid1["price", i].Tag);
                    t.Rows.Add(newRow);
                }
                Stimulsoft.Report.StiReport rep = new Stimulsoft.Report.StiReport();
                rep.RegData(t);
                Stimulsoft.Report.Viewer.StiViewerControl viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewer.Report = rep;
                rep.Load(Application.StartupPath + @"\print\reports\" + "bedehkaranA5.mrt");
                Public.Class1.SetWMPic("BedehkararanGrid", "a5portrate", rep);
                Public.Class1.SetWMText("BedehkararanGrid", "a5portrate", rep);
                rep.Compile();
                Public.Class1.SetPrintFont("BedehkaranGrid", "a5portrate", rep, true);
                DataTable q = new DataTable();
                q = Public.DBManagement.MainAction.PublicSelect("select * from settingPublic1 where fpcode = " + Public.PublicVars.fpCode);
                if (q.Rows.Count > 0)
                {
                    try
                    {
                        byte[] img = (byte[])(q.Rows[0]["printLogo"]);
                        MemoryStream ms = new MemoryStream(img);
                        rep["logo"] = Image.FromStream(ms);
                    }
                    catch { }
                }
                rep["date"] = Public.Class1.GetCurrentDate();
                Public.Class1.ReportType(rep, viewer, type, Application.StartupPath + path, fileType, "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Saves A5 as the default before printing, so the next Ctrl+P or split-button click prints
        /// A5.
        /// </summary>
        private void چاپToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            a4ToolStripMenuItem.Checked = false;
            a5ToolStripMenuItem.Checked = true;
            Public.Class1.SetDefPrint("BedehkaranGrid", 2);
            PrintA5("print", "", "");
        }
        /// <summary>
        /// The font settings use the key "BedehkaranGrid", the same one SetPrintFont receives in
        /// PrintA4, which is not the key the watermark settings use.
        /// </summary>
        private void تنظیمقلمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.SettingPrintFonts f = new Public.SettingPrintFonts("BedehkaranGrid", "a4portrate");
            f.ShowDialog();
        }
        /// <summary>
        /// The A5 font settings, under the same key passed to SetPrintFont in PrintA5.
        /// </summary>
        private void تنظیمقلمToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Public.SettingPrintFonts f = new Public.SettingPrintFonts("BedehkaranGrid", "a5portrate");
            f.ShowDialog();
        }
        /// <summary>
        /// Saves the widths of all columns under "BedehkararanGrid", the same value as the form's
        /// Name that SetColsWidth reads back.
        /// </summary>
        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (doChangeColWidth)
            {
                Public.Class1.SaveColsWidth("BedehkararanGrid", grid1);
            }
        }
        /// <summary>
        /// Saves the size on every size change, including those made by code, once persistence is
        /// on.
        /// </summary>
        private void BedehkararanGrid_SizeChanged(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Public.Class1.SaveFormSize(this, Width, Height);
            }
        }
        /// <summary>
        /// Saves the size when the user finishes dragging the form's border.
        /// </summary>
        private void BedehkararanGrid_ResizeEnd(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Public.Class1.SaveFormSize(this, Width, Height);
            }
        }

        /// <summary>
        /// The chosen path gets ".doc" added and the A4 report is written there as a Word file.
        /// PrintA4 shows any error in a message box.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            string path = Public.Class1.SaveFileDialog("");
            PrintA4("output", path + ".doc", "word");
        }

        /// <summary>
        /// The A4 report is written as report.xls under the startup path, and then the email form
        /// opens without blocking this one.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            PrintA4("report", Application.StartupPath + @"\report.xls", "excel");
            Email.EmailReport f = new Email.EmailReport(true);
            f.Show();
        }

        /// <summary>
        /// Return, Down or PageDown in the search box moves focus to the grid, so the list can be
        /// browsed right after typing.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
                grid1.Focus();
        }

        /// <summary>
        /// The search box is yellow while it has focus; Leave sets it back to white.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Calls BedBesQuickFromRoot for the current row's pk, from a fixed early start to a fixed
        /// late end, and shows the returned value in a message box. With no current cell this
        /// throws.
        /// </summary>
        private void فردیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.Class1 c = new Public.Class1();
            Hashtable totalList = new Hashtable();
            totalList = c.BedBesQuickFromRoot(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), Public.PublicVars.fpCode, Public.PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
            MessageBox.Show(totalList[grid1["pk", grid1.CurrentCell.RowIndex].Value].ToString());
        }

        /// <summary>
        /// Works the same way as the handler above, but inside a try, so a missing current cell or
        /// balance entry ends in a message box.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                Public.Class1 c = new Public.Class1();
                Hashtable totalList = new Hashtable();
                totalList = c.BedBesQuickFromRoot(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), Public.PublicVars.fpCode, Public.PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
                MessageBox.Show(totalList[grid1["pk", grid1.CurrentCell.RowIndex].Value].ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Toggles the motalebat column. Each time it is shown, every row, hidden ones included, is
        /// queried again from customersMotalebat joined with users.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            if (!grid1.Columns["motalebat"].Visible)
            {
                grid1.Columns["motalebat"].Visible = true;
                DataTable t = new DataTable();
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    t = Public.DBManagement.MainAction.PublicSelect("select * from customersMotalebat inner join users on customersMotalebat.userPK = users.pk where customerPK = " + grid1["pk", i].Value + " and  customersMotalebat.fpCode = " + Public.PublicVars.fpCode);
                    if (t.Rows.Count < 1)
                        grid1["motalebat", i].Value = "";
                    else if (t.Rows.Count == 1)
                        grid1["motalebat", i].Value = t.Rows[0]["name"] + " " + t.Rows[0]["family"];
                    else
                    {
                        // With several matches each user is appended after a dash, so two users
                        // give "-A B-C D". A single match has no leading dash.
                        grid1["motalebat", i].Value = "";
                        for (int j = 0; j < t.Rows.Count; j++)
                        {
                            grid1["motalebat", i].Value += "-" + t.Rows[j]["name"] + " " + t.Rows[j]["family"];
                        }
                    }
                }
                t.Dispose();
            }
            else
                grid1.Columns["motalebat"].Visible = false;
        }

        /// <summary>
        /// Opens the history entry form for the current row's pk. With no current cell it does
        /// nothing.
        /// </summary>
        private void ثبتتاریخچهجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell == null)
                return;
            Public.CustomersHistory.HistorySubmit f = new Public.CustomersHistory.HistorySubmit(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
            f.ShowDialog();
        }

        private void مشاهدهتاریخچهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell == null)
                return;
            Hashtable totalList = new Hashtable();
            // The history form receives the pk list from
            // Public.Class1.GetCustomerPKsInSomeFpCodes, which is given this row's pk, its public
            // code and a new empty Hashtable, together with the pk itself.
            Public.CustomersHistory.CustomerHistory f = new Public.CustomersHistory.CustomerHistory(Public.Class1.GetCustomerPKsInSomeFpCodes(Public.Class1.GetPublicCode(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value)), Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), totalList), Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
            f.ShowDialog();
        }

        /// <summary>
        /// Opens Khazaneh.Daryaft if the user has the permission key. When the grid has rows, the
        /// current contact is first handed over through Daryaft's static fields.
        /// </summary>
        private void دریافتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Public.Class1.HasAccess("Daryaft"))
                {
                    Khazaneh.Daryaft daryaft = new Khazaneh.Daryaft();
                    // With an empty grid the static fields keep whatever values they held before.
                    // If the contact row is missing, Rows[0] throws and the catch shows the
                    // message.
                    if (grid1.Rows.Count != 0)
                    {
                        Khazaneh.Daryaft.date = Public.Class1.GetCurrentDate();
                        Khazaneh.Daryaft.customerPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        DataTable t = new DataTable();
                        t = Public.DBManagement.MainAction.PublicSelect("select haname,honame,hafamily from contacts where pk = " + grid1["pk", grid1.CurrentCell.RowIndex].Value + " and fpCode = " + Public.PublicVars.fpCode);
                        // The name order here is first name, family, then HOName, unlike the
                        // family-first order used for the grid's name column.
                        Khazaneh.Daryaft.customerName = t.Rows[0]["Haname"].ToString() + " " + t.Rows[0]["HaFamily"].ToString() + " " + t.Rows[0]["HOname"].ToString();
                        t.Dispose();
                    }
                    daryaft.ShowDialog();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Works the same way as the receipt handler, using Khazaneh.Pardakht's static fields and
        /// the Pardakht permission key.
        /// </summary>
        private void پرداختToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Public.Class1.HasAccess("Pardakht"))
                {
                    Khazaneh.Pardakht pardakht = new Khazaneh.Pardakht();
                    if (grid1.Rows.Count != 0)
                    {
                        Khazaneh.Pardakht.date = Public.Class1.GetCurrentDate();
                        Khazaneh.Pardakht.customerPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        DataTable t = new DataTable();
                        t = Public.DBManagement.MainAction.PublicSelect("select haname,honame,hafamily from contacts where pk = " + grid1["pk", grid1.CurrentCell.RowIndex].Value + " and fpCode = " + Public.PublicVars.fpCode);
                        Khazaneh.Pardakht.customerName = t.Rows[0]["Haname"].ToString() + " " + t.Rows[0]["HaFamily"].ToString() + " " + t.Rows[0]["HOname"].ToString();
                        t.Dispose();
                    }
                    pardakht.ShowDialog();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the sales form in "advance" mode. When a cell is current, the static customerPK is
        /// set before ShowDialog, so the form opens with that contact.
        /// </summary>
        private void فروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormForoosh"))
            {
                Selletra.MainFormFactor f = new Selletra.MainFormFactor("foroosh", "advance");
                if (grid1.CurrentCell != null)
                    Selletra.MainFormFactor.customerPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                f.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same as the sales handler, with the "kharid" type and its own permission key.
        /// </summary>
        private void خریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormkharid"))
            {
                Selletra.MainFormFactor f = new Selletra.MainFormFactor("kharid", "advance");
                if (grid1.CurrentCell != null)
                    Selletra.MainFormFactor.customerPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                f.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same as the sales handler, with the "bkharid" type and its own permission key.
        /// </summary>
        private void برگشتازخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormbkharid"))
            {
                Selletra.MainFormFactor f = new Selletra.MainFormFactor("bkharid", "advance");
                if (grid1.CurrentCell != null)
                    Selletra.MainFormFactor.customerPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                f.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same as the sales handler, with the "bforoosh" type and its own permission key.
        /// </summary>
        private void برگشتازفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormbforoosh"))
            {
                Selletra.MainFormFactor f = new Selletra.MainFormFactor("bforoosh", "advance");
                if (grid1.CurrentCell != null)
                    Selletra.MainFormFactor.customerPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                f.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Each of the following handlers checks one permission key and opens its dialog without
        /// passing the current contact.
        /// </summary>
        private void ثبتهزینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Hazineh"))
            {
                Khazaneh.Hazineh f = new Khazaneh.Hazineh();
                f.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void سایردرآمدهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("sayerDaramadha"))
            {
                Khazaneh.Daramad f = new Khazaneh.Daramad();
                f.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void جابجاییبینصندوقوبانکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("VarizNaqdi"))
            {
                Khazaneh.VarizNaqdi f = new Khazaneh.VarizNaqdi();
                f.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void سندحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("SanadHesabdari"))
            {
                Hesabdari.SanadHesabdari f = new Hesabdari.SanadHesabdari();
                f.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

    }
}
