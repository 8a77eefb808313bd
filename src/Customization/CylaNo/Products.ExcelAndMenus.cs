/*
 * Event handlers for the product form that manage keyboard focus and input highlighting, build a
 * product name from a tree path, validate the quantity column of grid4, open dialogs for the
 * product in the current grid1 row, filter the brand combo box, and move data between Excel and
 * the database. Most menu actions read the "pk" cell of grid1's current row, and several run only
 * while the form's status field is "edit". The two Excel handlers set the thread culture to en-US
 * around their interop calls and then put back the previous culture. sharafi recreates
 * product-to-place links from fpCode 4 under fpCode 5 by matching depots, products and place
 * levels by name.
 */
namespace Customization.CylaNo
{
    using DevComponents.DotNetBar.SuperGrid;
    using Excel = Microsoft.Office.Interop.Excel;
    using Public;
    using Reports;
    using Reports.SelleTra;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Print;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Stimulsoft.Report.Dictionary;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using Newtonsoft.Json;
    using System.Net.Http;
    using Exception = System.Exception;


    public partial class Products : Form
    {
        #region مدیریت صفحه کلید و رفتن به سلول بعد
        /// <summary>
        /// رنگ کردن مربع های متن-پاک کردن لفت
        /// </summary>
        private void textBox3_Leave(object sender, EventArgs e)
        {
            textBox3.BackColor = Color.White;
        }

        private void textBox5_Leave(object sender, EventArgs e)
        {
            textBox5.BackColor = Color.White;
        }

        /// <summary>
        /// Pressing Enter moves focus to checkBox1 when it is ticked and to checkBox2 when it is
        /// not, so the user reaches whichever option is active.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (checkBox1.Checked)
                {
                    checkBox1.Focus();
                }
                else
                {
                    checkBox2.Focus();
                }
            }
        }

        /// <summary>
        /// Continues the Enter-key chain from checkBox2 to textBox5.
        /// </summary>
        private void checkBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox5.Focus();
            }
        }
        #endregion
        #region قابلیت موندن در گرید موقع انتخاب  
        /// <summary>
        /// Shows radGridView3 at a fixed spot (left 420, top 200) and size (350 by 200) whenever
        /// the tree takes focus; grid4_Enter and comboBox6_Enter hide it again, so it stays visible
        /// only while the tree is being used.
        /// </summary>
        private void treeView1_Enter(object sender, EventArgs e)
        {
            radGridView3.Visible = true;
            radGridView3.Top = 200;
            radGridView3.Left = 420;
            radGridView3.Width = 350;
            radGridView3.Height = 200;
        }
        #endregion
        
        private void گذاشتنگروهدرنامکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Adds the selected tree node's text and then each ancestor's text to the front of
        /// textBox1, so the name ends up ordered from the root down. With node "C" under "B" under
        /// "A" and textBox1 holding "Bolt", the steps give "C Bolt", then "B C Bolt", then "A B C
        /// Bolt". Every level sits in its own empty catch, so reaching past the root (a null
        /// Parent) just skips the remaining levels.
        /// </summary>
        private void گذاشتنگروهدرنامکالاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                #region ترتیب تاامیات
                try
                {
                    // Only this first step trims, so an empty textBox1 gives "C" and not "C "
                    // before the ancestors are added.
                    if (treeView1.SelectedNode != null)
                    { textBox1.Text = (treeView1.SelectedNode.Text + " " + textBox1.Text).Trim(); }
                }
                catch { }
                
                try
                {
                    // When nothing is selected, SelectedNode is null and this line throws. The
                    // empty catch absorbs it, as it does for every deeper level.
                    if (treeView1.SelectedNode.Parent != null)
                    { textBox1.Text = (treeView1.SelectedNode.Parent.Text + " " + textBox1.Text); }
                }
                catch { }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent != null)
                    { textBox1.Text = (treeView1.SelectedNode.Parent.Parent.Text + " " + textBox1.Text); }
                }
                catch { }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent != null)
                    { textBox1.Text = (treeView1.SelectedNode.Parent.Parent.Parent.Text + " " + textBox1.Text); }
                }
                catch { }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent != null)
                    { textBox1.Text = (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text); }
                }
                catch { }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent != null)
                    { textBox1.Text = (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text); }
                }
                catch { }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    { textBox1.Text = (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text); }
                }
                catch { }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    { textBox1.Text = (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text); }
                }
                catch { }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    { textBox1.Text = (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text); }
                }
                catch { }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    { textBox1.Text = (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text); }
                }
                catch { }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    { textBox1.Text = (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text); }
                }
                catch { }
                try
                {
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    { textBox1.Text = (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text); }
                }
                catch { }
                try
                {
                    // This is the twelfth ancestor, the deepest one read. Any node above it is
                    // left out of the name.
                    if (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    { textBox1.Text = (treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text); }
                }
                catch { }
                #endregion
            }
            catch
            {
                return;

            }

        }
        #region مدیریت گرید یکییمممممم
        #region جلوگیری از عدم وارد شدن عدد در سلول
        /// <summary>
        /// Makes sure the quantity1 cell holds a number and then shows it formatted. The column
        /// name is compared in lower case, so "Quantity1" also matches. The first block resets text
        /// that is not numeric to "0" before the second block formats it, so the formatter always
        /// receives either numeric text or "0".
        /// </summary>
        private void grid4_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grid4.Columns[grid4.CurrentCell.ColumnIndex].Name.ToLower() == "quantity1")
            {
               // Empty and null cells skip the number check and keep their value.
               if( grid4["quantity1", e.RowIndex].Value != null && grid4["quantity1", e.RowIndex].Value.ToString() != string.Empty )
                if (!Class1.IsNumber(grid4["quantity1", grid4.CurrentCell.RowIndex].Value.ToString()))
                {
                    grid4["quantity1", grid4.CurrentCell.RowIndex].Value = "0";
                    grid4["quantity1", grid4.CurrentCell.RowIndex].Tag = "0";
                }
            }

            // Saves the comma-free text in the cell's Tag and shows Class1.money of that text in
            // Value. For example, "1,250" leaves Tag as "1250" and displays Class1.money("1250").
            // Since Tag never holds commas, code that reads Tag gets the plain digits and not the
            // displayed text.
            if (grid4.Columns[e.ColumnIndex].Name.ToLower() == "quantity1")
            {
                if(grid4[grid4.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                {
                    grid4[grid4.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid4[grid4.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                    grid4[grid4.CurrentCell.ColumnIndex, e.RowIndex].Value = Class1.money(grid4[grid4.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                }
            }
        }
        #endregion

        #region بررسی گرید در حال کار

        /// <summary>
        /// Puts "grid4" in wichGrid while this grid has focus, and grid4_Leave clears it back to
        /// empty. It also hides radGridView3, which treeView1_Enter may have shown.
        /// </summary>
        private void grid4_Enter(object sender, EventArgs e)
        {
            wichGrid = "grid4";
            radGridView3.Visible = false;

        }

        private void grid4_Leave(object sender, EventArgs e)
        {
            wichGrid = string.Empty;
        }



        #endregion
        #endregion

        /// <summary>
        /// Opens the product movement view for the product in grid1's current row. It returns early
        /// when grid1 has no rows.
        /// </summary>
        private void گردشیککالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count < 1)
                return;


            DataTable dt00 = new DataTable();
            // Gathers the pk of each contact for the current fpCode into an ArrayList, and passes
            // that list to the movement view along with the product pk.
            dt00 = DBManagement.MainAction.PublicSelect(string.Format("select pk from contacts where fpCode = {0}", PublicVars.fpCode));
            ArrayList contactPK = new ArrayList();
            for (int i = 0; i < dt00.Rows.Count; i++)
            {
                contactPK.Add(dt00.Rows[i]["pk"].ToString());
            }
            DataTable dt11 = new DataTable();
            // The two fixed string bounds, the true flags and the empty DataTable are passed
            // exactly as they appear. The pk comes from the "pk" cell of grid1's current row.
            CardexOneProductGrid nn = new CardexOneProductGrid(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), "1300/01/01", "1450/01/01", contactPK, true
                , dt11, true);
            nn.ShowDialog();
        }

        /// <summary>
        /// Opens OneView without blocking, and only if Class1.HasAccess grants "oneview". Otherwise
        /// it shows a notice and opens nothing.
        /// </summary>
        private void دریکنگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("oneview"))
            {
                OneView newProduct = new OneView(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value));
                newProduct.Show();
            }
            else MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.Yellow;
        }

        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.White;
        }

        /// <summary>
        /// The brand dialog is modal, so the combo box reloads only after it closes. Any brands
        /// added in the dialog for the current fpCode then show up, sorted by name.
        /// </summary>
        private void buttonX16_Click_1(object sender, EventArgs e)
        {
            Dossiers.Product.Brand2 brand = new Dossiers.Product.Brand2();
            brand.ShowDialog();
            combo6Refresh("select * from brand2 where fpCode = " + PublicVars.fpCode.ToString() + " order by name");
        }

        private void comboBox6_Enter(object sender, EventArgs e)
        {
            comboBox6.BackColor = Color.Yellow;
            radGridView3.Visible = false;

        }

        private void comboBox6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                treeView1.Focus();
            }
        }

        private void comboBox6_Leave(object sender, EventArgs e)
        {
            comboBox6.BackColor = Color.White;
        }

        /// <summary>
        /// Filters only while typed text matches no list item (SelectedIndex is -1), so picking an
        /// item from the list does not trigger a new query.
        /// </summary>
        private void comboBox6_TextChanged(object sender, EventArgs e)
        {
            if (comboBox6.SelectedIndex == -1)
            {
                // The typed text goes into a LIKE pattern with single quotes doubled. For example,
                // "Kid's" becomes "Kid''s", which keeps the SQL string literal intact.
                combo6Refresh("select pk,code,Name from brand2 where (Name like '%" + comboBox6.Text.Replace("'", "''") + "%') and fpCode = " + PublicVars.fpCode.ToString() + " order by  name ");
                // Puts the caret at the end of the text with nothing selected, so the next
                // keystroke adds to what was typed.
                comboBox6.Select(comboBox6.Text.Length, 0);
            }
        }

        /// <summary>
        /// For each productToPlace row under fpCode 4, it finds the matching depot, product and
        /// place rows under fpCode 5 by name and inserts a new productToPlace row that points to
        /// them. Place levels are rebuilt from the top down by name: for example, "Shelf 2" under
        /// "Aisle A" in old depot "Main" maps to the fpCode 5 depot "Main", its top-level "Aisle
        /// A", and then that level's child "Shelf 2".
        /// </summary>
        private void sharafi()
        {
            Int64 old = 4;
            Int64 New = 5;
            DataTable dt = new DataTable();
            dt = DBManagement.MainAction.PublicSelect("select * from productToPlace where fpCode = " + old.ToString());
            DataTable dtt91 = new DataTable();
            DataTable dtt100 = new DataTable();
            DataTable dtt22 = new DataTable();
            DataTable dtt23 = new DataTable();
            DataTable dtt23A = new DataTable();
            DataTable dtt100A = new DataTable();
            DataTable dtt91A = new DataTable();
            DataTable dtt231A = new DataTable();
            DataTable dtt231 = new DataTable();
            DataTable dtt222A = new DataTable();
            DataTable dtt222 = new DataTable();
            DataTable dtt111 = new DataTable();
            DataTable dtt231A2 = new DataTable();
            DataTable dtt222A2 = new DataTable();
            DataTable dtt231B = new DataTable();
            DataTable dtt222B = new DataTable();
            DataTable dtt111B = new DataTable();
            Int64 kk = 0;

            // Nothing to copy when fpCode 4 has no productToPlace rows.
            if (dt.Rows.Count < 1)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each row is handled in its own try. Any lookup that finds no row throws on
                // Rows[0], the error message is shown, and the loop moves on to the next row.
                try
                {
                    kk = 0;
                    dtt91 = DBManagement.MainAction.PublicSelect("select name from depo where pk = " + dt.Rows[i]["depoPK"].ToString() + " and fpCode = " + old.ToString());
                    // Matches the depot by name, not by pk, because pks differ between the two
                    // fpCodes. The name is quoted with single quotes doubled.
                    dtt100 = DBManagement.MainAction.PublicSelect("select pk from depo where name = '" + dtt91.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpCode= " + New.ToString());
                    dtt22 = DBManagement.MainAction.PublicSelect("select name,serialNo from products where pk = " + dt.Rows[i]["productPK"].ToString() + " and fpCode = " + old.ToString());
                    // A product with a null serialNo is matched by name alone. Otherwise the
                    // serialNo must match too, which tells apart products that share a name.
                    if (dtt22.Rows[0]["serialNo"] == DBNull.Value)
                        dtt23 = DBManagement.MainAction.PublicSelect("select pk from products where name = '" + dtt22.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpCode= " + New.ToString());
                    else
                        dtt23 = DBManagement.MainAction.PublicSelect("select pk from products where name = '" + dtt22.Rows[0]["name"].ToString().Replace("'", "''") + "' and serialNo = '" + dtt22.Rows[0]["serialNo"].ToString().Replace("'", "''") + "' and fpCode= " + New.ToString());

                    // Loads the old place row along with its depot, then finds the fpCode 5 depot
                    // of the same name (dtt91A). Every new place lookup below is limited to that
                    // depot.
                    dtt23A = DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where pk = " + dt.Rows[i]["placePK"].ToString() + " and fpCode = " + old.ToString());
                    dtt100A = DBManagement.MainAction.PublicSelect("select * from depo where pk = " + dtt23A.Rows[0]["depoPK"].ToString() + " and fpCode = " + old.ToString());
                    dtt91A = DBManagement.MainAction.PublicSelect("select pk from depo where name = '" + dtt100A.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpCode= " + New.ToString());
                    dtt231A = DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + old.ToString() + " and name = '" + dtt23A.Rows[0]["name"].ToString().Replace("'", "''") + "' and depoPK = " + dtt100A.Rows[0]["pk"].ToString() + " and parent = 0");

                    // Top-level place (parent 0): one lookup by name under the new depot. If it is
                    // not found, kk stays 0 and no row is inserted.
                    if (dtt23A.Rows[0]["parent"].ToString() == "0")
                    {

                        dtt231 = DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + New.ToString() + " and name = '" + dtt23A.Rows[0]["name"].ToString().Replace("'", "''") + "' and depoPK = " + dtt91A.Rows[0]["pk"].ToString() + " and parent = 0");
                        if (dtt231.Rows.Count > 0)
                            kk = Convert.ToInt64(dtt231.Rows[0]["pk"]);

                    }
                    else
                    {
                        dtt222A = DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + old.ToString() + " and depoPK = " + dtt100A.Rows[0]["pk"].ToString() + " and pk = " + dtt23A.Rows[0]["parent"].ToString());
                        dtt231 = DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + New.ToString() + " and name = '" + dtt23A.Rows[0]["name"].ToString().Replace("'", "''") + "' and depoPK = " + dtt91A.Rows[0]["pk"].ToString() + " and parent = 0");

                        // Two-level place: finds the new top level by the old parent's name, then
                        // the child with the place's name under it. It throws if the new top level
                        // is missing.
                        if (dtt222A.Rows[0]["parent"].ToString() == "0")
                        {
                            dtt222 = DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + New.ToString() + " and name = '" + dtt222A.Rows[0]["name"].ToString().Replace("'", "''") + "' and depoPK = " + dtt91A.Rows[0]["pk"].ToString() + " and parent = 0");
                            dtt111 = DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + New.ToString() + " and name = '" + dtt23A.Rows[0]["name"].ToString().Replace("'", "''") + "' and depoPK = " + dtt91A.Rows[0]["pk"].ToString() + " and parent = " + dtt222.Rows[0]["pk"].ToString() + "");
                            if (dtt111.Rows.Count > 0)
                                kk = Convert.ToInt64(dtt111.Rows[0]["pk"]);
                        }
                        else
                        {
                            // Three-level place: climbs the old rows from the place to its parent
                            // and grandparent, then walks the new rows down by name from
                            // grandparent to parent to place.
                            dtt231A = DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + old.ToString() + " and name = '" + dtt23A.Rows[0]["name"].ToString().Replace("'", "''") + "' and depoPK = " + dtt100A.Rows[0]["pk"].ToString() + " and parent = '" + dtt23A.Rows[0]["parent"].ToString() + "'");
                            dtt231A2 = DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + old.ToString() + " and depoPK = " + dtt100A.Rows[0]["pk"].ToString() + " and pk = '" + dtt231A.Rows[0]["parent"].ToString() + "'");
                            dtt222A2 = DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + old.ToString() + " and depoPK = " + dtt100A.Rows[0]["pk"].ToString() + " and pk = " + dtt231A2.Rows[0]["parent"].ToString() + "");
                            dtt231B = DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + New.ToString() + " and name ='" + dtt222A2.Rows[0]["name"].ToString().Replace("'", "''") + "' and depoPK = " + dtt91A.Rows[0]["pk"].ToString() + " and parent = 0");
                            dtt222B = DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + New.ToString() + " and name ='" + dtt231A2.Rows[0]["name"].ToString().Replace("'", "''") + "' and depoPK = " + dtt91A.Rows[0]["pk"].ToString() + " and parent = '" + dtt231B.Rows[0]["pk"].ToString() + "'");
                            dtt111B = DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + New.ToString() + " and name ='" + dtt231A.Rows[0]["name"].ToString().Replace("'", "''") + "' and depoPK = " + dtt91A.Rows[0]["pk"].ToString() + " and parent = '" + dtt222B.Rows[0]["pk"].ToString() + "'");
                            // Unlike the shallower cases, this assigns without first checking that
                            // a row exists, so a missing leaf throws and is reported by the catch.
                            kk = Convert.ToInt64(dtt111B.Rows[0]["pk"]);
                        }
                    }

                    // Inserts only when a new place pk was found. dtt100 supplies the depot pk and
                    // dtt23 the product pk.
                    if (kk > 0)
                    {
                        // The same DBManagement.MainDB.ProductToPlace object is used on every
                        // pass, so it is reset before its fields are filled.
                        DBManagement.MainDB.ProductToPlace.Reset();
                        DBManagement.MainDB.ProductToPlace.ProductToPlace_depoPK = Convert.ToInt64(dtt100.Rows[0]["pk"]);
                        DBManagement.MainDB.ProductToPlace.ProductToPlace_fpCode = New;
                        DBManagement.MainDB.ProductToPlace.ProductToPlace_productPK = Convert.ToInt64(dtt23.Rows[0]["pk"]);
                        DBManagement.MainDB.ProductToPlace.ProductToPlace_placePK = kk;
                        DBManagement.MainDB.ProductToPlace.Insert(PublicVars.publicConString);
                        kk = 0;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes the name of each top-level product group (parent 0) for the current fpCode into
        /// column A of a new workbook, one per row, and saves it to a fixed path. Any error is
        /// shown in a message box, and the culture is put back in finally.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            System.Globalization.CultureInfo CurrentCI = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                Excel.Application excelapp = new Excel.ApplicationClass();
                Excel.Workbook worbook;
                Excel.Worksheet wsheet;
                object misvalues = System.Reflection.Missing.Value;

                // Excel interop calls can fail when the thread culture does not match the Excel
                // installation, so en-US is used while the workbook is built.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

                excelapp = new Excel.ApplicationClass();
                worbook = excelapp.Workbooks.Add(misvalues);
                wsheet = (Excel.Worksheet)worbook.Worksheets[1];

                DataTable aa = new DataTable();
                aa = DBManagement.MainAction.PublicSelect("select * from productGroupLevel where parent = 0 and fpCode = " + PublicVars.fpCode.ToString());
                int i = 0;

                for (i = 0; i < aa.Rows.Count; i++)
                {
                    // Excel cells are 1-based, so data row i goes to sheet row i + 1, in column 1.
                    wsheet.Cells[i + 1, 1] = aa.Rows[i]["name"].ToString();
                }

                // Saves in the normal workbook format with exclusive access.
                worbook.SaveAs(@"c:\productsLevelName", Excel.XlFileFormat.xlWorkbookNormal, misvalues, misvalues, misvalues, misvalues, Excel.XlSaveAsAccessMode.xlExclusive, misvalues, misvalues, misvalues, misvalues, misvalues);
                worbook.Close(true, misvalues, misvalues);
                excelapp.Quit();
                System.Windows.Forms.MessageBox.Show(@"عملیات با موفقیت به پایان رسید و فایل اکسل ساخته شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
            finally
            {
                // Runs after success or failure alike, so the user's culture is always restored.
                System.Threading.Thread.CurrentThread.CurrentCulture = CurrentCI;
            }
        }

        private void buttonX17_Click(object sender, EventArgs e)
        {
            ProductsSelect products = new ProductsSelect("minpricecp");
            products.ShowDialog();
        }

        private void buttonX14_Click(object sender, EventArgs e)
        {
            
            
        }

        private void nTextBox3_Enter(object sender, EventArgs e)
        {
            nTextBox3.BackColor = Color.Yellow;
        }

        private void nTextBox3_Leave(object sender, EventArgs e)
        {
            nTextBox3.BackColor = Color.White;
        }

        /// <summary>
        /// Reads a fixed workbook and inserts one product for each used row that has a value in
        /// column 3, with the name from column 3 and the serial number from column 2. Every other
        /// product field gets a fixed default.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Excel.Application app = null;
            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            app = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Worksheet worksheet2;
            System.Globalization.CultureInfo CurrentCI = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            // The third argument opens the workbook read-only, and it is closed later without
            // saving.
            workbook = app.Workbooks.Open(@"e:\dd2.xls", 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);


            worksheet2 = (Excel.Worksheet)workbook.Worksheets[1];

            // Cells indices on UsedRange count from the range's top-left cell. They line up with
            // sheet rows and columns only when the used range starts at A1.
            Microsoft.Office.Interop.Excel.Range Excel_range2 = worksheet2.UsedRange;
            string ss = string.Empty;
            DataTable dd = new DataTable();
            for (int i = 1; i <= Excel_range2.Rows.Count; i++)
            {
                try
                {
                    // Rows whose name cell (column 3) is empty are skipped without a message.
                    if ((object)(Excel_range2.Cells[i, 3] as Microsoft.Office.Interop.Excel.Range).Value2 != null)
                    {
                        Class1 numbering = new Class1();
                        DBManagement.MainDB.Products products = new DBManagement.MainDB.Products();
                        products.af = 1;
                        products.avaleDoreQuantity = 0;
                        products.avaleDoreUniqPrice = 0;
                        products.barCode = "";
                        products.brand2PK = 3;
                        products.brandPK = 5;
                        products.buyPrice = 0;
                        // Asks Class1.maxNumber for a new "code" value in products for the current
                        // fpCode, once for each inserted row.
                        products.code = numbering.maxNumber("code", "products", PublicVars.fpCode, PublicVars.publicConString);
                        products.defualtDepo = 64;
                        products.depo = 64;
                        products.description = "";
                        products.fpCode = PublicVars.fpCode;
                        products.group = 0;
                        products.isGuarantee = 2;
                        products.minForooshPrice = 0;
                        products.name = ((object)(Excel_range2.Cells[i, 3] as Microsoft.Office.Interop.Excel.Range).Value2).ToString().Trim();
                        products.ns = 0;
                        products.sahmPeymankar = 0;
                        products.sahmSherkat = 100;
                        products.salePrice = 0;
                        products.scale = 51;
                        // An empty serial cell gives an empty string instead of null.
                        if ((object)(Excel_range2.Cells[i, 2] as Microsoft.Office.Interop.Excel.Range).Value2 != null)
                            products.serialNo = ((object)(Excel_range2.Cells[i, 2] as Microsoft.Office.Interop.Excel.Range).Value2).ToString().Trim();
                        else
                            products.serialNo = "";
                        products.type = 1;
                        products.vahedPK = 0;


                        products.Insert(PublicVars.publicConString);

                    }
                }
                catch (Exception ex)
                {
                    // Adds the row index to the error so the user can find the bad row. The
                    // remaining rows are still imported.
                    MessageBox.Show(ex.Message + " - " + i.ToString());
                }
            }
            // Closes without saving changes, then quits Excel.
            workbook.Close(false, Type.Missing, Type.Missing);
            app.Quit();
            // Puts back the culture saved before the workbook was opened.
            System.Threading.Thread.CurrentThread.CurrentCulture = CurrentCI;
        }
        /// <summary>
        /// Opens the Width dialog for the current grid1 row's pk, but only while status is "edit".
        /// Otherwise the click does nothing.
        /// </summary>
        private void عرضToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (status == "edit")
            {
                Width width = new Width(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value));
                width.ShowDialog();
            }
        }


        /// <summary>
        /// Same edit-only rule as the width item, opening the Length dialog for the current row.
        /// </summary>
        private void طولToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (status == "edit")
            {
                Length length = new Length(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value));
                length.ShowDialog();
            }
        }

        /// <summary>
        /// In edit status, opens ProductSearch1 in "cylaNoProducts" mode with a list that holds the
        /// single value 1.
        /// </summary>
        private void الگوازیککالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (status == "edit")
            {
                List<int> where = new List<int>();
                where.Add(1);
                ProductSearch1 productSearch = new ProductSearch1("cylaNoProducts", where);
                productSearch.ShowDialog();

            }
        }

        /// <summary>
        /// Entered fields turn yellow and go back to white on Leave, so the field being edited
        /// stands out.
        /// </summary>
        private void nTextBox6_Enter(object sender, EventArgs e)
        {
            nTextBox6.BackColor = Color.Yellow;
        }

        private void nTextBox7_Enter(object sender, EventArgs e)
        {
            nTextBox7.BackColor = Color.Yellow;
        }

        private void nTextBox10_Enter(object sender, EventArgs e)
        {
            nTextBox10.BackColor = Color.Yellow;
        }

        private void nTextBox13_Enter(object sender, EventArgs e)
        {
            nTextBox13.BackColor = Color.Yellow;
        }

        private void nTextBox17_Enter(object sender, EventArgs e)
        {
            nTextBox17.BackColor = Color.Yellow;
        }

        private void nTextBox18_Enter(object sender, EventArgs e)
        {

        }


        private void nTextBox19_Enter(object sender, EventArgs e)
        {
            nTextBox19.BackColor = Color.Yellow;
        }

        private void nTextBox23_Enter(object sender, EventArgs e)
        {
            nTextBox23.BackColor = Color.Yellow;
        }

        private void nTextBox6_Leave(object sender, EventArgs e)
        {
            nTextBox6.BackColor = Color.White;
        }

        private void nTextBox7_Leave(object sender, EventArgs e)
        {
            nTextBox7.BackColor = Color.White;
        }

        private void nTextBox10_Leave(object sender, EventArgs e)
        {
            nTextBox10.BackColor = Color.White;
        }

        private void nTextBox13_Leave(object sender, EventArgs e)
        {
            nTextBox13.BackColor = Color.White;
        }

        private void nTextBox17_Leave(object sender, EventArgs e)
        {
            nTextBox17.BackColor = Color.White;
        }

        private void nTextBox19_Leave(object sender, EventArgs e)
        {
            nTextBox19.BackColor = Color.White;
        }

        private void nTextBox23_Leave(object sender, EventArgs e)
        {
            nTextBox23.BackColor = Color.White;
        }

        /// <summary>
        /// Pressing Enter moves through the fields in order: nTextBox6 to 7, 8, 9, 10 and then 11.
        /// </summary>
        private void nTextBox6_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox7.Focus();
            }
        }

        private void nTextBox7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox8.Focus();
            }
        }

        private void nTextBox8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox9.Focus();
            }
        }

        private void nTextBox9_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox10.Focus();
            }
        }

        private void nTextBox10_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox11.Focus();
            }
        }


        /// <summary>
        /// A second chain starts here: nTextBox13 to 14, 15, 16 and 17.
        /// </summary>
        private void nTextBox13_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox14.Focus();
            }
        }

        private void nTextBox14_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox15.Focus();
            }
        }

        private void nTextBox15_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox16.Focus();
            }
        }

        private void nTextBox16_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox17.Focus();
            }
        }

        /// <summary>
        /// nTextBox17 jumps to nTextBox24 and not to nTextBox18.
        /// </summary>
        private void nTextBox17_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox24.Focus();
            }
        }

        /// <summary>
        /// A third chain: nTextBox18 to 19, then 20.
        /// </summary>
        private void nTextBox18_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox19.Focus();
            }
        }

        private void nTextBox19_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox20.Focus();
            }
        }
    }
}
