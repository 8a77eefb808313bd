/*
 * Event handlers and one helper routine for the Products form. One handler builds a product name
 * in textBox1 from the selected tree node and its ancestors. grid4's quantity column is checked
 * and reformatted, and focus on grid4 is tracked in wichGrid. Report and lookup windows open for
 * the product in grid1's current row, and comboBox6 is filtered by brand name. Another handler
 * exports root group names to Excel, and a routine copies product-to-place links from one fpCode
 * to another by matching names. Most queries are scoped by Public.PublicVars.fpCode.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Public.DBManagement.MainDB;

using System.Globalization;
using System.Threading;
using System.Collections;
using NumericTextBox;
using Telerik.WinControls.UI;
using Microsoft.Win32;
using System.Net.Mail;

namespace Dossiers.Product
{
    public partial class Products : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prepends the selected node's text, then each ancestor's text, to textBox1, covering the
        /// node plus up to twelve ancestors; higher ancestors are never added. Example: node "Red"
        /// under "Shirts" under "Clothes" with textBox1 "XL" gives "Red XL", then "Shirts Red XL",
        /// then "Clothes Shirts Red XL". With no selected node the first check fails and every
        /// later step throws and is swallowed, so the text is unchanged. Clicking twice prepends
        /// the path a second time.
        /// </summary>
        private void گذاشتنگروهدرنامکالاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (treeView1.SelectedNode != null)
                    {
                        // Trim matters when textBox1 starts empty: "Red" + " " + "" would leave a
                        // trailing space. Only this first step trims; the later steps always have
                        // text after the separator.
                        this.textBox1.Text = (this.treeView1.SelectedNode.Text + " " + this.textBox1.Text).Trim();
                    }
                }
                catch { 
                }
                try
                {
                    // Each level sits in its own try. Once an ancestor is null, reading .Parent on
                    // it throws NullReferenceException into the empty catch, so every deeper block
                    // does nothing. The walk stops at the root without a depth check.
                    if (treeView1.SelectedNode.Parent != null)
                    {
                        this.textBox1.Text = this.treeView1.SelectedNode.Parent.Text + " " + this.textBox1.Text;
                    }
                }
                catch { 
                }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent != null)
                    {
                        this.textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Text + " " + this.textBox1.Text;
                    }
                }
                catch { 
                }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent != null)
                    {
                        this.textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Text + " " + this.textBox1.Text;
                    }
                }
                catch { 
                }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent != null)
                    {
                        this.textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Text + " " + this.textBox1.Text;
                    }
                }
                catch { 
                }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        this.textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Text + " " + this.textBox1.Text;
                    }
                }
                catch { 
                }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        this.textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + this.textBox1.Text;
                    }
                }
                catch { 
                }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        this.textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + this.textBox1.Text;
                    }
                }
                catch { 
                }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        this.textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + this.textBox1.Text;
                    }
                }
                catch { 
                }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        this.textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + this.textBox1.Text;
                    }
                }
                catch { 
                }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        this.textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + this.textBox1.Text;
                    }
                }
                catch { 
                }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        this.textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + this.textBox1.Text;
                    }
                }
                catch { 
                }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        this.textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + this.textBox1.Text;
                    }
                }
                catch { 
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs after a grid4 cell is validated. The first block blanks non-numeric quantity1 text
        /// to "0" in both Value and Tag; empty or null values skip that test because the inner if
        /// only runs when the outer one holds. The second block then stores the text without commas
        /// in Tag and shows Public.Class1.money of it as the Value.
        /// </summary>
        private void grid4_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grid4.Columns[grid4.CurrentCell.ColumnIndex].Name.ToLower() == "quantity1")
            {
                // This if has no braces, so it guards only the IsNumber check on the next line.
                if (grid4["quantity1", e.RowIndex].Value != null && grid4["quantity1", e.RowIndex].Value.ToString() != String.Empty) 
                if (!Public.Class1.IsNumber(grid4["quantity1", grid4.CurrentCell.RowIndex].Value.ToString()))
                {
                    this.grid4["quantity1", grid4.CurrentCell.RowIndex].Value = "0";
                    this.grid4["quantity1", grid4.CurrentCell.RowIndex].Tag = "0";
                }
            }
            if (grid4.Columns[e.ColumnIndex].Name.ToLower() == "quantity1")
            {
                if (grid4[grid4.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                {
                    // The display is always rebuilt from Tag, which has separators removed.
                    // Re-validating an already formatted value therefore starts from plain digits:
                    // "1,250" becomes Tag "1250" and Value money("1250").
                    grid4[grid4.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid4[grid4.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                    grid4[grid4.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid4[grid4.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                }
            }
        }
        private void grid4_Enter(object sender, EventArgs e)
        {
            // wichGrid holds "grid4" only while grid4 has focus; the Leave handler clears it.
            // radGridView3 is hidden whenever grid4 gains focus.
            wichGrid = "grid4";
            radGridView3.Visible = false;
        }
        private void grid4_Leave(object sender, EventArgs e)
        {
            wichGrid = string.Empty;
        }

        
        /// <summary>
        /// Opens the cardex report for the product in grid1's current row. The contact list holds
        /// every contact pk of the current fpCode, and a fixed wide date range is passed as
        /// strings.
        /// </summary>
        private void گردشیککالاToolStripMenuItem_Click(object sender, EventArgs e)
        {

             // With no rows there is no product pk to read, so nothing opens.
             if  (grid1.Rows.Count<1){
                 return;
             }

             DataTable dt78 = new DataTable();
             // The pks are collected as strings in an ArrayList, which is the form the report
             // constructor takes here.
             dt78 = Public.DBManagement.MainAction.PublicSelect("select pk from contacts where fpCode = " + Public.PublicVars.fpCode.ToString());

             ArrayList contactPKs = new ArrayList();
             for (int i = 0; i < dt78.Rows.Count; i++)
             {
                 contactPKs.Add(dt78.Rows[i]["pk"].ToString());
             }

             DataTable dt1 = new DataTable();
             // The pk comes from the "pk" cell of the current row and is converted to Int64. The
             // empty dt1 and both true flags are passed as they stand. ShowDialog blocks the form
             // until the report closes.
             Reports.SelleTra.CardexOneProductGrid report = new Reports.SelleTra.CardexOneProductGrid(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value), "1300/01/01", "1450/01/01", contactPKs, true, dt1, true);
            report.ShowDialog(); 
        }

        /// <summary>
        /// Opens the OneView report for grid1's current product only when the user has "oneview"
        /// access; otherwise a notice is shown.
        /// </summary>
        private void دریکنگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("oneview"))
            {
                // With no current row there is no product to show.
                if (grid1.CurrentCell == null)
                {
                    return;
                }
                // Show is non-modal, so repeated clicks open several report windows.
                Reports.OneView report1 = new Reports.OneView(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value));
                report1.Show();
            }
            else
            {
                // Shown instead of the report when HasAccess("oneview") is false.
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }

        /// <summary>
        /// nTextBox2 turns yellow while focused and back to white on Leave. nTextBox3 and comboBox6
        /// follow the same pattern.
        /// </summary>
        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            this.nTextBox2.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            this.nTextBox2.BackColor = System.Drawing.Color.White;
        }

        private void buttonX16_Click_1(object sender, EventArgs e)
        {
            // Brand2 opens modally. After it closes, comboBox6 is reloaded with all brands of the
            // current fpCode sorted by name, so brands added in the dialog appear in the list.
            Product.Brand2 br = new Brand2();
            br.ShowDialog();
            this.combo6Refresh("select * from brand2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by name");
       }

        private void comboBox6_Enter(object sender, EventArgs e)
        {
            this.comboBox6.BackColor = System.Drawing.Color.Yellow;
            // Besides the highlight, focusing the brand combo hides radGridView3, as grid4_Enter
            // does.
            radGridView3.Visible = false;
        }

        private void comboBox6_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the brand combo to treeView1.
            if (e.KeyCode == Keys.Return)
            {
                this.treeView1.Focus();
            }
        }

        private void comboBox6_Leave(object sender, EventArgs e)
        {
            this.comboBox6.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Runs when the typed text is not a selected list item (SelectedIndex -1). It re-queries
        /// brands of the current fpCode whose Name contains the text. Single quotes are doubled for
        /// the SQL literal, so "O'Neil" is sent as 'O''Neil'.
        /// </summary>
        private void comboBox6_TextChanged(object sender, EventArgs e)
        {
            if (comboBox6.SelectedIndex == -1)
            {
                combo6Refresh("select pk,code,Name from brand2 where (Name like '%" + this.comboBox6.Text.Replace("'", "''") + "%') and fpCode = " + Public.PublicVars.fpCode.ToString() + " order by  name ");
                // Puts the caret after the typed text with nothing selected, so typing continues
                // at the end after the list is refreshed.
                comboBox6.Select(comboBox6.Text.Length, 0);
            }
        }

        /// <summary>
        /// Copies every productToPlace row of fpCode 4 into fpCode 5 by translating each key by
        /// name. The depot is matched by name, the product by name plus serialNo when one is set,
        /// and the place by walking its productPlaceGroupLevel chain and finding same-named nodes
        /// under the target depot. Each source row is handled in its own try, so a missing match
        /// only skips that row.
        /// </summary>
        private void sharafi()
        {

            long fpCode1 = 4;
            long fpCode2 = 5;


            DataTable dt1 = new DataTable();
            dt1 = Public.DBManagement.MainAction.PublicSelect("select * from productToPlace where fpCode = " + fpCode1.ToString());
            // If the source fpCode has no links, nothing is queried or inserted.
            if (dt1.Rows.Count<1){
                return;
            }

            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();
            DataTable dt4 = new DataTable();
            DataTable dt5 = new DataTable();
            DataTable dt6 = new DataTable();
            DataTable dt7 = new DataTable();
            DataTable dt8 = new DataTable();
            DataTable dt9 = new DataTable();
            DataTable dt10 = new DataTable();
            DataTable dt11 = new DataTable();

            DataTable dt12 = new DataTable();
            DataTable dt13 = new DataTable();
            DataTable dt14 = new DataTable();
            DataTable dt15 = new DataTable();
            DataTable dt16 = new DataTable();
            DataTable dt17 = new DataTable();
            DataTable dt18 = new DataTable();
            DataTable dt19 = new DataTable();
            DataTable dt20 = new DataTable();


            long newPlacePK = 0;
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                try
                {
                    // newPlacePK is cleared at the start of each row, so a place found for an
                    // earlier row is not reused.
                    newPlacePK = 0;
                
                    // The link's depot name is read in the source, then the same-named depot in
                    // the target gives dt3. dt3's pk becomes the inserted depoPK. If no match
                    // exists, Rows[0] throws and the row is skipped.
                    dt2 = Public.DBManagement.MainAction.PublicSelect("select name from depo where pk = " + dt1.Rows[i]["depoPK"]?.ToString() + " and fpCode = " + fpCode1.ToString());
                    dt3 = Public.DBManagement.MainAction.PublicSelect("select pk from depo where name = '" + dt2.Rows[0]["name"]?.ToString().Replace("'", "''") + "' and fpCode= " + fpCode2.ToString());

                    dt4 = Public.DBManagement.MainAction.PublicSelect("select name,serialNo from products where pk = " + dt1.Rows[i]["productPK"]?.ToString() + " and fpCode = " + fpCode1.ToString());
                    // Without a serial number the product is matched by name alone, and the first
                    // target row wins if names repeat. With a serial number, both name and
                    // serialNo must match.
                    if (dt4.Rows[0]["serialNo"] == DBNull.Value)
                    {
                        dt5 = Public.DBManagement.MainAction.PublicSelect("select pk from products where name = '" + dt4.Rows[0]["name"]?.ToString().Replace("'", "''") + "' and fpCode= " + fpCode2.ToString());
                    }
                    else
                    {
                        dt5 = Public.DBManagement.MainAction.PublicSelect("select pk from products where name = '" + dt4.Rows[0]["name"]?.ToString().Replace("'", "''") + "' and serialNo = '" + dt4.Rows[0]["serialNo"]?.ToString().Replace("'", "''") + "' and fpCode= " + fpCode2.ToString());
                    }
                   

                    // dt7 is the place row and dt8 its depot in the source. dt9 is the same-named
                    // depot in the target, used for every place lookup below. This can be a
                    // different depot from dt3, which comes from the link's own depoPK.
                    dt7 = Public.DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where pk = " + dt1.Rows[i]["placePK"]?.ToString() + " and fpCode = " + fpCode1.ToString());
                    dt8= Public.DBManagement.MainAction.PublicSelect("select * from depo where pk = " + dt7.Rows[0]["depoPK"]?.ToString() + " and fpCode = " + fpCode1.ToString());
                    dt9 = Public.DBManagement.MainAction.PublicSelect("select pk from depo where name = '" + dt8.Rows[0]["name"]?.ToString().Replace("'", "''") + "' and fpCode= " + fpCode2.ToString());

                    dt17 = Public.DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + fpCode1.ToString() + " and name = '" + dt7.Rows[0]["name"]?.ToString().Replace("'", "''") + "' and depoPK = " + dt8.Rows[0]["pk"]?.ToString() + " and parent = 0");
                    // Root case: the place has parent 0, so the target place is the same-named
                    // root under dt9. If none exists, newPlacePK stays 0 and no row is inserted.
                    if (dt7.Rows[0]["parent"].ToString() == "0")
                    {
                        dt10 = Public.DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + fpCode2.ToString() + " and name = '" + dt7.Rows[0]["name"]?.ToString().Replace("'", "''") + "' and depoPK = " + dt9.Rows[0]["pk"]?.ToString() + " and parent = 0");
                        if (dt10.Rows.Count > 0)
                        {
                            newPlacePK = Convert.ToInt64(dt10.Rows[0]["pk"]);
                        }
                    }
                    else 
                    {
                        // dt11 is the place's parent in the source. Its own parent decides between
                        // the two-level case and the deeper case.
                        dt11 = Public.DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + fpCode1.ToString() + " and depoPK = " + dt8.Rows[0]["pk"]?.ToString() + " and pk = " + dt7.Rows[0]["parent"]?.ToString());

                        dt10 = Public.DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + fpCode2.ToString() + " and name = '" + dt7.Rows[0]["name"]?.ToString().Replace("'", "''") + "' and depoPK = " + dt9.Rows[0]["pk"]?.ToString() + " and parent = 0");
                        // Two-level case: find the target root named like the parent (dt12), then
                        // the child named like the place under that root (dt13). Example: "A > B"
                        // finds root A, then B under A.
                        if (dt11.Rows[0]["parent"].ToString() == "0")
                        {
                            dt12 = Public.DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + fpCode2.ToString() + " and name = '" + dt11.Rows[0]["name"]?.ToString().Replace("'", "''") + "' and depoPK = " + dt9.Rows[0]["pk"]?.ToString() + " and parent = 0");

                            dt13 = Public.DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + fpCode2.ToString() + " and name = '" + dt7.Rows[0]["name"]?.ToString().Replace("'", "''") + "' and depoPK = " + dt9.Rows[0]["pk"]?.ToString() + " and parent = " + dt12.Rows[0]["pk"]?.ToString());
                            if (dt13.Rows.Count > 0)
                            {
                                newPlacePK = Convert.ToInt64(dt13.Rows[0]["pk"]);
                            }
                        }
                        else
                        {
                            // Deeper case: dt14 re-reads the place, dt15 is its parent and dt16
                            // its grandparent. In the target, dt16's name is looked up as a root
                            // (dt19), dt15's name under it (dt18), and dt14's name under that
                            // (dt20). For "A > B > C" this finds root A, then B under A, then C
                            // under B.
                            dt14 = Public.DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + fpCode1.ToString() + " and name = '" + dt7.Rows[0]["name"]?.ToString().Replace("'", "''") + "' and depoPK = " + dt8.Rows[0]["pk"]?.ToString() + " and parent = '" + dt7.Rows[0]["parent"]?.ToString() + "'");
                            dt15 = Public.DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + fpCode1.ToString() + " and depoPK = " + dt8.Rows[0]["pk"]?.ToString() + " and pk = '" + dt14.Rows[0]["parent"]?.ToString() + "'");
                            dt16 = Public.DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + fpCode1.ToString() + " and depoPK = " + dt8.Rows[0]["pk"]?.ToString() + " and pk = " + dt15.Rows[0]["parent"]?.ToString());

                            dt19 = Public.DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + fpCode2.ToString() + " and name ='" + dt16.Rows[0]["name"]?.ToString().Replace("'", "''") + "' and depoPK = " + dt9.Rows[0]["pk"]?.ToString() + " and parent = 0");
                            dt18 = Public.DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + fpCode2.ToString() + " and name ='" + dt15.Rows[0]["name"]?.ToString().Replace("'", "''") + "' and depoPK = " + dt9.Rows[0]["pk"]?.ToString() + " and parent = '" + dt19.Rows[0]["pk"]?.ToString() + "'");
                            dt20 = Public.DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + fpCode2.ToString() + " and name ='" + dt14.Rows[0]["name"]?.ToString().Replace("'", "''") + "' and depoPK = " + dt9.Rows[0]["pk"]?.ToString() + " and parent = '" + dt18.Rows[0]["pk"]?.ToString() + "'");
                            // There is no count check here, so a missing match throws. The catch
                            // reports it and the row is skipped.
                            newPlacePK = Convert.ToInt64(dt20.Rows[0]["pk"]);
                        }
                    }

                    // A row is inserted only when a target place was found.
                    if (newPlacePK > 0)
                    {
                        // ProductToPlace holds its fields statically. Reset runs first so values
                        // from the previous row cannot carry into this insert; the fields are then
                        // set and Insert writes with the public connection string.
                        Public.DBManagement.MainDB.ProductToPlace.Reset();
                        Public.DBManagement.MainDB.ProductToPlace.ProductToPlace_depoPK = Convert.ToInt64(dt3.Rows[0]["pk"]);
                        Public.DBManagement.MainDB.ProductToPlace.ProductToPlace_fpCode = fpCode2;
                        Public.DBManagement.MainDB.ProductToPlace.ProductToPlace_productPK = Convert.ToInt64(dt5.Rows[0]["pk"]);
                        Public.DBManagement.MainDB.ProductToPlace.ProductToPlace_placePK = newPlacePK;
                        Public.DBManagement.MainDB.ProductToPlace.Insert(Public.PublicVars.publicConString);
                        newPlacePK = 0;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are reported one message box per failing row, and the loop then moves
                    // on to the next row.
                    MessageBox.Show(ex.Message);   
                }
                
            }
        }

        /// <summary>
        /// Writes the names of root product groups (parent 0) of the current fpCode into column A
        /// of a new Excel workbook and saves it to a fixed path in the normal workbook format. A
        /// success notice follows; any exception is shown as its message.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            // The thread culture is saved here and restored in finally. It is switched to en-US
            // only while Excel is driven, and is put back whether the export succeeds or fails.
            CultureInfo oldCI = Thread.CurrentThread.CurrentCulture;
            try
            {
                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook excelWorkbook;
                Microsoft.Office.Interop.Excel.Worksheet excelWorksheet; 
                // Missing.Value fills each optional COM argument that is not given.
                object m = System.Reflection.Missing.Value;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                excelWorkbook = excelApp.Workbooks.Add(m);
                excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.Worksheets.get_Item(1);

                DataTable dt = new DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select * from productGroupLevel where parent = 0 and fpCode = " + Public.PublicVars.fpCode.ToString());
                int i = 0;
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    // Excel cells are 1-based, so data row i goes to sheet row i + 1: the first
                    // name lands in A1.
                    excelWorksheet.Cells[i + 1, 1] = dt.Rows[i]["name"].ToString();
                }


                excelWorkbook.SaveAs(@"c:\productsLevelName", Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal,
                m, m, m, m, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, m, m, m, m, m);
                // Close(true, ...) saves changes on close; Quit then ends the Excel application.
                excelWorkbook.Close(true, m, m);
                excelApp.Quit();
                System.Windows.Forms.MessageBox.Show("عملیات با موفقیت به پایان رسید و فایل اکسل ساخته شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message); 
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = oldCI;
            }
            
        }

        private void buttonX17_Click(object sender, EventArgs e)
        {
            // Opens the product selection window modally with the "minpricecp" argument.
            Public.ProductsSelect pox = new Public.ProductsSelect("minpricecp");
            pox.ShowDialog();
        }

        private void buttonX14_Click(object sender, EventArgs e)
        {

        }

        private void nTextBox3_Enter(object sender, EventArgs e)
        {
            this.nTextBox3.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox3_Leave(object sender, EventArgs e)
        {
            this.nTextBox3.BackColor = System.Drawing.Color.White;
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the same cardex report as the menu item above for grid1's current row, but passes
        /// an empty contact list where that handler passes every contact pk of the fpCode. Any
        /// exception, such as no current cell, is shown in a message box.
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList emptyContactList = new ArrayList();

                DataTable dt1 = new DataTable();
                Reports.SelleTra.CardexOneProductGrid report1 = new Reports.SelleTra.CardexOneProductGrid(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value), "1300/01/01", "1450/01/01", emptyContactList, true, dt1, true);
                report1.ShowDialog(); 
            }
            catch ( Exception ex )
            {
                MessageBox.Show(ex.Message); 
            }
        }
    }
}
