/*
 * Deletes the ticked products of the product form and handles the form's keyboard, focus and
 * tree-search behaviour. The delete handler checks permission and asks for confirmation. It then
 * walks the ticked rows of grid1 and makes each one the current row. A row is skipped, with a
 * message, when any usage query scoped to fpCode finds it. Otherwise a UsersHistory entry is
 * written and the product's rows are deleted from the product, price, placement and accounting
 * tables, and grid1 is reloaded only after the loop. The key handlers route Escape, Insert, F2,
 * Ctrl+D and Enter to popups, toolbar buttons or the next field, and the tree helpers recurse
 * through every TreeNode to clear checks, highlight the node matching txtFind and read groupCode
 * back from it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Dossiers.Product
{
    public partial class Products : Form
    {
        #region Method
        #region groupTree
        /// <summary>
        /// Deletes every ticked product in grid1. Each row goes through the usage checks on its
        /// own, so one blocked product does not stop the others. All product and name values are
        /// read through grid1.CurrentCell, so the order of steps inside the loop matters.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                // Gate before anything changes: without the "productsDel" right the handler
                // returns after a message, and no row is ticked or touched.
                if (!Public.Class1.HasAccessIUD("productsDel"))
                {
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام عمل حذف نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // When GridHasTik reports false for the tik1 column, the current row is ticked, so
                // a single highlighted product can be deleted without ticking it by hand. If the
                // user then answers No, that tick stays set in the grid.
                if (!Public.Class1.GridHasTik(grid1, "tik1"))
                {
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik1"].Value = true;
                }
                // Only a Yes answer starts the loop. Any other answer leaves the database and the
                // list unchanged.
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید این کالاها را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    progressBar1.Visible = true;
                    // The bar's value goes from 0 to Rows.Count - 1 as j advances, one step per
                    // grid row, whether or not that row is ticked.
                    progressBar1.Maximum = grid1.Rows.Count;
                    // Set only once a products row has actually been deleted. It decides whether
                    // the success message appears after the loop, so a run where every ticked
                    // product was blocked ends silently.
                    bool deleted = false;
                    for (int j = 0; j < grid1.Rows.Count; j++)
                    {
                        progressBar1.Value = j;
                        // Convert.ToBoolean returns false for a null cell value, so rows whose
                        // tik1 was never set are skipped like unticked ones.
                        if (Convert.ToBoolean(grid1.Rows[j].Cells["tik1"].Value))
                        {
                            // Making row j current is what ties every later query to this product,
                            // because they all read pk and name through CurrentCell.RowIndex.
                            // getInfo runs after that, and the later productToPriceType delete
                            // reads nTextBox1 instead of the grid, so it relies on the form fields
                            // showing this same row.
                            grid1.CurrentCell = grid1["name", j];
                            getInfo();
                            DataTable dtfaktor = new DataTable();
                            // First usage check: any factorBody line for this product whose header
                            // is not of type 'avaledore' blocks deletion. Lines under 'avaledore'
                            // headers are handled separately further down.
                            dtfaktor = Public.DBManagement.MainAction.PublicSelect("select productPK from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.factorType <> 'avaledore' and factorbody.productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and factorbody.fpCode = " + Public.PublicVars.fpCode);
                            if (dtfaktor.Rows.Count >= 1)
                            {
                                MessageBox.Show("کاربر گرامی ، کالای " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["name"].Value?.ToString() + " در فاکتورها یا رسید و حواله دارای گردش است و در نتیجه قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                // continue leaves this product in place and moves to the next grid
                                // row. Each blocking table has its own message, and only the first
                                // match is reported.
                                continue;
                            }
                            // The same pattern repeats for DKBody, TolidFormuleBody,
                            // TolidDastoorBody and anbartoanbar. A single row for this productPK
                            // and fpCode in any of them blocks deletion.
                            dtfaktor = Public.DBManagement.MainAction.PublicSelect("select productPK from DKBody where DKBody.productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and DKBody.fpCode = " + Public.PublicVars.fpCode);
                            if (dtfaktor.Rows.Count >= 1)
                            {
                                MessageBox.Show("کاربر گرامی ، کالای " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["name"].Value?.ToString() + " در درخواست خرید دارای گردش است و در نتیجه قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                continue;
                            }
                            dtfaktor = Public.DBManagement.MainAction.PublicSelect("select productPK from TolidFormuleBody where TolidFormuleBody.productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and TolidFormuleBody.fpCode = " + Public.PublicVars.fpCode);
                            if (dtfaktor.Rows.Count >= 1)
                            {
                                MessageBox.Show("کاربر گرامی ، کالای " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["name"].Value?.ToString() + " در فرمول تولید دارای گردش است و در نتیجه قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                continue;
                            }
                            dtfaktor = Public.DBManagement.MainAction.PublicSelect("select productPK from TolidDastoorBody where TolidDastoorBody.productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and TolidDastoorBody.fpCode = " + Public.PublicVars.fpCode);
                            if (dtfaktor.Rows.Count >= 1)
                            {
                                MessageBox.Show("کاربر گرامی ، کالای " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["name"].Value?.ToString() + " در دستور تولید دارای گردش است و در نتیجه قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                continue;
                            }
                            dtfaktor = Public.DBManagement.MainAction.PublicSelect("select productPK from anbartoanbar where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and anbartoanbar.fpCode = " + Public.PublicVars.fpCode);
                            if (dtfaktor.Rows.Count >= 1)
                            {
                                MessageBox.Show("کاربر گرامی ، کالای " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["name"].Value?.ToString() + "  در انتقال بین انبارها دارای گردش است و در نتیجه قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                continue;
                            }

                            DataTable dtv = new DataTable();
                            // Only the first 'avaledore' header returned (Rows[0]) is examined. A
                            // line for this product under it blocks deletion only when a shheader
                            // row with type 41 exists for this fpCode. For example, a product with
                            // an 'avaledore' line and no type-41 shheader passes, and that line is
                            // removed further down.
                            dtv = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorType = 'avaledore' and fpCode = " + Public.PublicVars.fpCode);
                            if (dtv.Rows.Count >= 1)
                            {
                                DataTable dti = new DataTable();
                                dti = Public.DBManagement.MainAction.PublicSelect("select * from factorBody where headerCode = " + dtv.Rows[0]["pk"]?.ToString() + " and productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                if (dti.Rows.Count >= 1)
                                {
                                    DataTable sth = new DataTable();
                                    sth = Public.DBManagement.MainAction.PublicSelect("select * from shheader where type = 41 and fpcode = " + Public.PublicVars.fpCode);
                                    if (sth.Rows.Count >= 1)
                                    {
                                        MessageBox.Show("کاربر گرامی ، کالای " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["name"].Value?.ToString() + "  در سند افتتاحیه استفاده شده و در نتیجه قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        continue;
                                    }
                                }
                            }

                            // The permission is checked again for each product. When it fails, the
                            // else branch shows a message and the loop goes on to the next ticked
                            // row without deleting anything.
                            if (Public.Class1.HasAccessIUD("productsDel"))
                            {
                                // UsersHistory is one shared object: Reset runs before its fields
                                // are filled for this product, then Insert writes it with
                                // publicConString. The entry is written before the first delete,
                                // so it exists even if a later statement throws.
                                Public.DBManagement.MainDB.UsersHistory.Reset();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف کالا " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["name"].Value?.ToString();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "products";
                                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                                // AvaleDoreQuantityHistory, productsMoshabeh and visitors rows are
                                // deleted by productPK within the current fpCode only.
                                Public.DBManagement.MainAction.PublicIUD("delete from AvaleDoreQuantityHistory where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                Public.DBManagement.MainAction.PublicIUD("delete from productsMoshabeh where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                Public.DBManagement.MainAction.PublicIUD("delete from visitors where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                // This table is keyed by product code from nTextBox1, not by pk. A
                                // non-numeric code throws here, and the outer catch then ends the
                                // whole loop with its message, leaving this product partly deleted
                                // and later ticked rows untouched.
                                Public.DBManagement.MainAction.PublicIUD("delete from productToPriceType where productCode = " + Convert.ToInt64(nTextBox1.SimpleText, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture) + " and fpCode = " + Public.PublicVars.fpCode);
                                // The products row is matched by both fpCode and pk. The three
                                // deletes after it filter by productPk alone, so they remove that
                                // product's rows in those tables for every fpCode.
                                Public.DBManagement.MainAction.PublicIUD("delete from products where fpCode = " + Public.PublicVars.fpCode + " and pk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString());
                                Public.DBManagement.MainAction.PublicIUD("delete from productsAvvaleDore where productPk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString());
                                Public.DBManagement.MainAction.PublicIUD("delete from ProductFeatures where productPk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString());
                                Public.DBManagement.MainAction.PublicIUD("delete from NS where productPk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString());
                                // Set right after the products row and its direct dependants are
                                // gone, before placement and accounting cleanup.
                                deleted = true;

                                // Placement data is cleared both on the form (ClearDepoPlaceText,
                                // depoPlaceTxt) and in ProductToPlaceText, which is also matched
                                // by productPK without an fpCode filter.
                                ClearDepoPlaceText();
                                Public.DBManagement.MainAction.PublicIUD("delete from ProductToPlaceText where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString());
                                depoPlaceTxt.Text = string.Empty;
                                toolStripStatusLabel1.Text = string.Empty;
                                DataTable dtavaz = new DataTable();
                                // The 'avaledore' header is queried again here. The product's
                                // factorBody line under the first such header is deleted, which is
                                // the line that passed the check above when no type-41 shheader
                                // existed.
                                dtavaz = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorType = 'avaledore' and fpCode = " + Public.PublicVars.fpCode);
                                if (dtavaz.Rows.Count >= 1)
                                {
                                    Public.DBManagement.MainAction.PublicIUD("delete from factorBody where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode + " and headercode = " + dtavaz.Rows[0]["pk"]?.ToString());
                                }

                                // The product's accounting entries are found through source =
                                // 'products' and sourcepk = pk across kol, moeen and tafsili1 to
                                // tafsili4. For each level, the pks are read first and the
                                // matching Related rows are deleted before the level's own rows,
                                // because after the level's rows are gone its pks can no longer be
                                // found. Example: two moeen rows with pk 7 and 9 give two
                                // Tafsili1Related deletes, then one moeen delete.
                                Public.DBManagement.MainAction.PublicIUD("delete from kol where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                DataTable dttafsili = new DataTable();
                                dttafsili = Public.DBManagement.MainAction.PublicSelect("select pk from moeen where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                if (dttafsili.Rows.Count > 0)
                                {
                                    for (int q = 0; q < dttafsili.Rows.Count; q++)
                                    {
                                        Public.DBManagement.MainAction.PublicIUD("delete from Tafsili1Related where moeenPK = " + dttafsili.Rows[q]["pk"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                    }
                                }
                                Public.DBManagement.MainAction.PublicIUD("delete from moeen where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                dttafsili = Public.DBManagement.MainAction.PublicSelect("select pk from tafsili1 where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                if (dttafsili.Rows.Count > 0)
                                {
                                    for (int q = 0; q < dttafsili.Rows.Count; q++)
                                    {
                                        Public.DBManagement.MainAction.PublicIUD("delete from Tafsili2Related where tafsili1PK = " + dttafsili.Rows[q]["pk"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                    }
                                }
                                Public.DBManagement.MainAction.PublicIUD("delete from tafsili1 where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                dttafsili = Public.DBManagement.MainAction.PublicSelect("select pk from tafsili2 where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                if (dttafsili.Rows.Count > 0)
                                {
                                    for (int q = 0; q < dttafsili.Rows.Count; q++)
                                    {
                                        Public.DBManagement.MainAction.PublicIUD("delete from Tafsili3Related where tafsili2PK = " + dttafsili.Rows[q]["pk"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                    }
                                }
                                Public.DBManagement.MainAction.PublicIUD("delete from tafsili2 where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                dttafsili = Public.DBManagement.MainAction.PublicSelect("select pk from tafsili3 where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                if (dttafsili.Rows.Count > 0)
                                {
                                    for (int q = 0; q < dttafsili.Rows.Count; q++)
                                    {
                                        Public.DBManagement.MainAction.PublicIUD("delete from Tafsili4Related where tafsili3PK = " + dttafsili.Rows[q]["pk"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                    }
                                }
                                Public.DBManagement.MainAction.PublicIUD("delete from tafsili3 where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                                // tafsili4 is the last level: no Related table is cleared for it,
                                // only its own rows.
                                Public.DBManagement.MainAction.PublicIUD("delete from tafsili4 where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);

                                // The detail grid grid8 and label11 are emptied so they do not go
                                // on showing the deleted product.
                                grid8.Rows.Clear();
                                label11.Text = string.Empty;

                                // Chooses a neighbouring product's pk for selectedPK: the next row
                                // when the deleted row is row 0, otherwise the previous row.
                                // Deleting row 5 of 10 stores row 4's pk. With three or fewer
                                // rows, selectedPK keeps its earlier value.
                                if (grid1.Rows.Count > 3)
                                {
                                    if (grid1.CurrentCell.RowIndex == 0)
                                    {
                                        selectedPK = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex + 1].Cells["pk"].Value);
                                    }
                                    else
                                    {
                                        selectedPK = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex - 1].Cells["pk"].Value);
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }

                    }
                    // grid1 is reloaded only after the loop. The deletes touch the database but
                    // not the grid rows, so index j and the ticks stay valid for the whole loop.
                    grid1_Refresh(string.Empty);
                    progressBar1.Visible = false;
                    // The success message appears only when at least one product was deleted. A
                    // run where every ticked product was blocked shows only the per-product
                    // messages.
                    if (deleted)
                        Public.Class1.SuccessMessage();
                }
            }
            catch (Exception ex)
            {
                // The bar is hidden and the list reloaded, so the products already deleted
                // leave the list.
                progressBar1.Visible = false;
                grid1_Refresh(string.Empty);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Selecting a tree node makes its Tag the current groupCode, reloads the group grid for it
        /// and sets afterSelect. Convert.ToInt64 returns 0 for a null Tag.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            groupCode = Convert.ToInt64(treeView1.SelectedNode.Tag);
            RadGrid3_Refresh(groupCode);
            afterSelect = true;
        }
        #endregion
        #region generalMethod
        /// <summary>
        /// Every key is first passed to MainForm.CallHotWideKey as its integer code, then handled
        /// here. Escape hides only the first visible popup, checked in the order radGridView1,
        /// radGridView2, radGridView3, so a press with two popups open hides one of them, and the
        /// form closes only when none is visible.
        /// </summary>
        private void Products_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                if (radGridView1.Visible)
                {
                    radGridView1.Visible = false;
                }
                else if (radGridView2.Visible)
                {
                    radGridView2.Visible = false;
                }
                else if (radGridView3.Visible)
                {
                    radGridView3.Visible = false;
                }
                else
                {
                    this.Close();
                }
            }

            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton1.PerformClick();
            }

            // Up on the first row of the radGridView2 popup moves focus back to textBox1, so the
            // name field and its suggestion list can be moved between with the arrow keys.
            if (e.KeyCode == Keys.Up)
            {
                if (radGridView2.Focused)
                {
                    if (radGridView2.CurrentCell.RowIndex == 0)
                    {
                        textBox1.Focus();
                    }
                }
            }

            if (e.KeyCode == Keys.F2)
            {
                toolStripButton2.PerformClick();
            }

            // Ctrl+D runs the delete handler above through toolStripButton3.PerformClick, with the
            // same permission check and confirmation as a mouse click. Ctrl+Shift+S calls sharafi.
            if (e.KeyCode == Keys.D && e.Control)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.S && e.Shift && e.Control)
            {
                sharafi();
            }
        }
        /// <summary>
        /// Focused fields turn yellow and return to white when left. nTextBox1, textBox1 and
        /// comboBox2 each pair an Enter and a Leave handler for this.
        /// </summary>
        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Copies the name of radGridView2's current row into textBox1, hides the popup and returns
        /// focus to the name field. A null name cell throws at ToString.
        /// </summary>
        private void RadGrid2_Select()
        {
            textBox1.Text = radGridView2.Rows[radGridView2.CurrentCell.RowIndex].Cells["name"].Value.ToString();
            radGridView2.Visible = false;
            textBox1.Focus();
        }
        /// <summary>
        /// Shows the radGridView2 popup only when settingselleTra's showTekrariList is 1 for this
        /// fpCode. With no settings row, it returns and leaves the popup hidden. The popup goes
        /// just under textBox1 with the same left edge and width and a height of 200: a textBox1 at
        /// Top 40 with Height 24 puts the grid's Top at 64.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
            radGridView3.Visible = false;
            DataTable dtjgroup = new DataTable();
            dtjgroup = Public.DBManagement.MainAction.PublicSelect("select showTekrariList from settingselleTra where fpCode = " + Public.PublicVars.fpCode);
            if (dtjgroup.Rows.Count < 1)
            {
                return;
            }
            if (Convert.ToInt16(dtjgroup.Rows[0]["showTekrariList"]) == 1)
            {
                radGridView2.Visible = true;
                radGridView2.Top = textBox1.Top + textBox1.Height;
                radGridView2.Left = textBox1.Left;
                radGridView2.Width = textBox1.Width;
                radGridView2.Height = 200;
            }
        }
        private void comboBox2_Enter(object sender, EventArgs e)
        {
            comboBox2.BackColor = Color.Yellow;
            radGridView3.Visible = false;
        }
        private void comboBox2_Leave(object sender, EventArgs e)
        {
            comboBox2.BackColor = Color.White;
        }
        /// <summary>
        /// The status label is cleared first so an earlier warning does not stay. Outside "edit"
        /// status, and only when tekrariProduct reads "1", the trimmed name is looked up exactly in
        /// products for this fpCode, with quotes doubled for the SQL literal. A match only shows a
        /// warning and does not stop the user from going on.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
            toolStripStatusLabel1.Text = string.Empty;
            if (status != "edit")
            {
                DataTable dt = new DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select tekrariProduct from settingselleTra where fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    return;
                }
                if (dt.Rows[0]["tekrariProduct"].ToString() == "1")
                {
                    DataTable dtCheck = new DataTable();
                    dtCheck = Public.DBManagement.MainAction.PublicSelect("select name from products where name  = '" + textBox1.Text.Trim().Replace("'", "''") + "' and fpCode = " + Public.PublicVars.fpCode);
                    if (dtCheck.Rows.Count < 1)
                    {

                    }
                    else
                    {
                        toolStripStatusLabel1.Text = "این کالا قبلا ثبت شده است";
                    }
                }
            }
        }
        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }
        /// <summary>
        /// Enter moves through the fields: nTextBox1 to nTextBox14, textBox1 to comboBox2 (hiding
        /// the popup), comboBox2 to textBox2. Enter in comboBox1 clicks toolStripButton2 instead.
        /// </summary>
        private void nTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                nTextBox14.Focus();
            }
        }
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                radGridView2.Visible = false;
                comboBox2.Focus();
            }
        }
        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                toolStripButton2.PerformClick();
            }
        }
        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                textBox2.Focus();
            }
        }

        #region treeView
        /// <summary>
        /// Enter in the group tree moves focus to grid3.
        /// </summary>
        private void treeView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                grid3.Focus();
            }
        }
        /// <summary>
        /// Unchecks every node at every depth: each root is passed to UncheckNodes, which clears
        /// the node and then recurses into its children.
        /// </summary>
        private void tvCheckBoxesClear(TreeView treeView)
        {
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode node in nodes)
            {
                UncheckNodes(node);
            }
        }
        private void UncheckNodes(TreeNode treeNode)
        {
            if (treeNode.Checked == true)
            {
                treeNode.Checked = false;
            }
            else
            { }

            foreach (TreeNode tn in treeNode.Nodes)
            {
                UncheckNodes(tn);
            }
        }
        /// <summary>
        /// Clears the selection, then recurses from each root. Every node whose Tag text equals
        /// txtFind turns yellow and every other node loses its colour. With several matches all
        /// turn yellow, and the last one visited depth-first ends up selected. A node with a null
        /// Tag throws at ToString.
        /// </summary>
        private void HighlightFoundNodeInTree(TreeView treeView)
        {
            treeView.SelectedNode = null;
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                HighlightFoundNode(n);
            }
        }
        /// <summary>
        /// Reads groupCode back from the yellow highlight, so it gives a result only after
        /// HighlightFoundNodeInTree has run. With no yellow node, groupCode keeps its previous
        /// value.
        /// </summary>
        private void ReadHighlightedGroupCodeInTree(TreeView treeView)
        {
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                ReadHighlightedGroupCode(n);
            }
        }
        private void HighlightFoundNode(TreeNode treeNode)
        {
            treeNode.BackColor = System.Drawing.Color.Empty;
            if (treeNode.Tag.ToString() == txtFind)
            {
                treeNode.BackColor = System.Drawing.Color.Yellow;
                treeView1.SelectedNode = treeNode;
            }
            else
            {
                treeNode.BackColor = System.Drawing.Color.Empty;
            }

            foreach (TreeNode tn in treeNode.Nodes)
            {
                HighlightFoundNode(tn);
            }
        }
        /// <summary>
        /// With several yellow nodes, groupCode ends up holding the Tag of the last one visited
        /// depth-first. Non-yellow nodes are reset to the default colour on the way.
        /// </summary>
        private void ReadHighlightedGroupCode(TreeNode treeNode)
        {
            if (treeNode.BackColor == System.Drawing.Color.Yellow)
            {
                groupCode = Convert.ToInt64(treeNode.Tag);
            }
            else
            {
                treeNode.BackColor = System.Drawing.Color.Empty;
            }
            foreach (TreeNode tn in treeNode.Nodes)
            {
                ReadHighlightedGroupCode(tn);
            }
        }
        #endregion
        /// <summary>
        /// Prepares a new product entry: nTextBox1 gets the value maxNumber returns for the "Code"
        /// column of products in this fpCode. The name and text fields are emptied, the two numeric
        /// inputs are reset to "0", and focus moves to the name field.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            Public.Class1 cd = new Public.Class1();
            nTextBox1.Text = cd.maxNumber("Code", "products", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
            textBox1.Text = string.Empty;
            textBox2.Text = string.Empty;
            textBox5.Text = string.Empty;
            integerInput1.Text = "0";
            nTextBox4.Text = "0";
            textBox1.Focus();
            radGridView3.Visible = false;
        }
        /// <summary>
        /// Insert in the code field gets a new code through buttonX2. Up returns to the product
        /// grid and Down goes to the name field.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                buttonX2.PerformClick();
            }
            if (e.KeyCode == Keys.Up)
            {
                grid1.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                textBox1.Focus();
            }
        }
        /// <summary>
        /// Up and Down move between the code field and the name suggestion popup.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                nTextBox1.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                radGridView2.Focus();
            }

        }
        private void comboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            // && binds tighter than ||, so this reads as (Ctrl+D) or Delete alone. Both run the
            // delete handler, and Left moves focus to the code field.
            if (e.KeyCode == Keys.D && e.Control || e.KeyCode == Keys.Delete)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.Left)
            {
                nTextBox1.Focus();
            }
        }
        #endregion
    }
        #endregion
}
