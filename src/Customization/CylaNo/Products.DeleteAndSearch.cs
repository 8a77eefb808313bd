/*
 * Deletes ticked products after checking that none is still used elsewhere, filters the product
 * grid as the user types, moves focus between fields with Enter and arrow keys, highlights
 * group-tree nodes by tag, and lays out a product's length-by-width values in grid5. Most SQL here
 * is built by string concatenation and scoped to PublicVars.fpCode. The delete loop and
 * GetInfoSize both read grid1.CurrentRow, so the delete loop moves the current row to each ticked
 * row before it reads cells. Form fields such as groupCode, searchMode, status, txtFind and
 * selectedPK carry state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Preview;
using System.Data.OleDb;  
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.InteropServices;
using Telerik.WinControls.Data;
using DevComponents.DotNetBar;
using NumericTextBox;
using Public.DBManagement;
using Public;
using Telerik.WinControls.Elements;

namespace Customization.CylaNo
{
    public partial class Products : Form
    {

        /// <summary>
        /// Deletes every product whose tik1 cell is ticked in grid1, but skips any product that
        /// factor lines, warehouse transfers or the opening document still use. Rows leave the
        /// database only: grid1 keeps them until grid1_Refresh runs after the loop, so the indexes
        /// used inside the loop stay valid.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                // The access check runs once before anything else, so a user without "productsDel"
                // gets a single message and never sees the confirmation prompt.
                if (!Public.Class1.HasAccessIUD("productsDel"))
                {
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام عمل حذف نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // When Class1.GridHasTikTelerik reports no ticked row, the current row is ticked
                // so the delete acts on that row alone. This reads grid1.CurrentRow, so with no
                // current row it throws into the catch below.
                if (!Public.Class1.GridHasTikTelerik(grid1, "tik1"))
                {
                        grid1.Rows[grid1.CurrentRow.Index].Cells["tik1"].Value = true;
                }          
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید این کالاها را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // Set only when a product is actually deleted, so the success message appears
                    // only if at least one ticked row passed every check.
                    bool deleted = false;
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(grid1.Rows[i].Cells["tik1"].Value))
                        {
                            // Making row i current matters because getInfo and every query below
                            // read grid1.CurrentRow rather than i.
                            grid1.CurrentRow = grid1.Rows[i];
                            getInfo();
                            //بررسی وجود کالا در فاکتورها
                            DataTable dt = new DataTable();
                            // Counts this product's lines on factors of every type except
                            // 'avaledore' in the current fpCode. Opening-stock lines are judged
                            // separately further down, so a product used only there is not blocked
                            // by this check.
                            dt = MainAction.PublicSelect("select productPK from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.factorType <> 'avaledore' and factorbody.productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString() + " and factorbody.fpCode = " + PublicVars.fpCode.ToString());
                            if (dt.Rows.Count >= 1)
                            {
                                MessageBox.Show("کاربر گرامی ، کالای " + grid1.Rows[grid1.CurrentRow.Index].Cells["name"].Value?.ToString() + " در فاکتورها دارای گردش است و در نتیجه قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                // continue leaves this product in place and moves to the next
                                // ticked row, so one blocked product does not stop the others.
                                continue;
                            }
                            //بررسی وجود کالا در انتقال بین انبارها
                            dt = MainAction.PublicSelect("select productPK from anbartoanbar where productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString() +" and anbartoanbar.fpCode = "+ PublicVars.fpCode.ToString());
                            if (dt.Rows.Count >= 1)
                            {
                                MessageBox.Show("کاربر گرامی ، کالای " + grid1.Rows[grid1.CurrentRow.Index].Cells["name"].Value?.ToString() + "  در انتقال بین انبارها دارای گردش است و در نتیجه قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                continue;
                            }
                            //بررسی استفاده در سند افتتاحیه موجودی
                            DataTable dh = new DataTable();
                            // Only the first 'avaledore' header returned is examined. A product on
                            // its lines is blocked only when a shheader of type 41 also exists for
                            // the fpCode. For example, a product on the opening factor with no
                            // type 41 header is not blocked here, and its opening line is removed
                            // after the delete.
                            dh = MainAction.PublicSelect("select * from factorHeader where factorType = 'avaledore' and fpCode = " + PublicVars.fpCode.ToString());
                            if (dh.Rows.Count >= 1)
                            {
                                DataTable dd = new DataTable();
                                dd = MainAction.PublicSelect("select * from factorBody where headerCode = " + dh.Rows[0]["pk"]?.ToString() + " and productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                if (dd.Rows.Count >= 1)
                                {
                                    DataTable dh1 = new DataTable();
                                    dh1 = MainAction.PublicSelect("select * from shheader where type = 41 and fpcode = " + PublicVars.fpCode.ToString());
                                    if (dh1.Rows.Count >= 1)
                                    {
                                        MessageBox.Show("کاربر گرامی ، کالای " + grid1.Rows[grid1.CurrentRow.Index].Cells["name"].Value?.ToString() + "  در سند افتتاحیه استفاده شده و در نتیجه قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        continue;
                                    }
                                }
                            }
                            // Access is checked again for each row. If the check fails, this row
                            // is left and the message is shown once per ticked row.
                            if (Public.Class1.HasAccessIUD("productsDel"))
                            {
                                // The history entry is inserted before any delete, so a delete
                                // that throws afterwards still leaves the entry. Reset clears
                                // values left on the shared UsersHistory object by an earlier
                                // insert.
                                Public.DBManagement.MainDB.UsersHistory.Reset();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف کالا " + grid1.Rows[grid1.CurrentRow.Index].Cells["name"].Value?.ToString();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "products";
                                Public.DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
                                // Delete Price List 
                                Public.DBManagement.MainAction.PublicIUD("delete from productToPriceType where productCode = " + Convert.ToInt64(nTextBox1.SimpleText).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                // The price-list delete just above keys on the code held in
                                // nTextBox1, while this and the following statements key on the
                                // current row's pk.
                                Public.DBManagement.MainAction.PublicIUD("delete from NorvofenBazoo where fpCode = " + Public.PublicVars.fpCode.ToString() + " and productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString());
                                Public.DBManagement.MainAction.PublicIUD("delete from products where fpCode = " + Public.PublicVars.fpCode.ToString()+" and pk = "+ grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString());
                                Public.DBManagement.MainAction.PublicIUD("delete from CylaNoLength where fpCode = " + Public.PublicVars.fpCode.ToString() + " and productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString());
                                Public.DBManagement.MainAction.PublicIUD("delete from CylaNoWidth where fpCode = " + Public.PublicVars.fpCode.ToString() + " and productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString());
                                Public.DBManagement.MainAction.PublicIUD("delete from CylaNoSize where fpCode = " + Public.PublicVars.fpCode.ToString() + " and productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString());
                                Public.DBManagement.MainAction.PublicIUD("delete from productsAvvaleDore where productPk = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString());
                                Public.DBManagement.MainAction.PublicIUD("delete from NS where productPk = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString());
                                // Marked as deleted as soon as the statements run. If the
                                // opening-factor cleanup below throws, the catch still ends the
                                // whole loop.
                                deleted = true;
                                toolStripStatusLabel1.Text = string.Empty;
                                //delete factor for avaledore
                                DataTable dt1 = new DataTable();
                                // Removes this product's line from the first 'avaledore' factor of
                                // the fpCode, the same header the check above looked at. With no
                                // such header, nothing more is deleted.
                                dt1 = MainAction.PublicSelect("select * from factorHeader where factorType = 'avaledore' and fpCode = " + PublicVars.fpCode.ToString());
                                if (dt1.Rows.Count >= 1)
                                {
                                    Public.DBManagement.MainAction.PublicIUD("delete from factorBody where productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + " and headercode = " + dt1.Rows[0]["pk"]?.ToString());
                                }
                                //select while Delete
                                if (grid1.Rows.Count > 3)
                                {
                                    // A neighbour's pk is stored in selectedPK only when grid1 has
                                    // more than three rows. Deleting row 0 takes row 1's pk, and
                                    // deleting row 5 takes row 4's. When several rows are deleted,
                                    // the last deleted row decides the value.
                                    if (grid1.CurrentRow.Index == 0)
                                    {
                                        selectedPK = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index + 1].Cells["pk"].Value);
                                    }
                                    else
                                    {
                                        selectedPK = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index - 1].Cells["pk"].Value);
                                    }
                                }
                                //End select while Delete
                            }
                            else
                            {
                                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                        // The refresh runs once after the loop whenever the user confirmed, even
                        // if every ticked product was blocked.
                        grid1_Refresh();
                        if (deleted)
                            Public.Class1.SuccessMessage();
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop early. Products already deleted stay deleted, and
                // grid1 is not refreshed.
                MessageBox.Show(ex.Message);
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node's Tag is taken as the group code. Convert.ToInt64 gives 0 for a null Tag
            // and throws for text that is not a number.
            groupCode = Convert.ToInt64(treeView1.SelectedNode.Tag);
            RadGrid3_Refresh(groupCode);
            afterSelect = true;
        }

        private void Products_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key goes to MainForm.CallHotWideKey first, and then the form's own shortcuts
            // below are tested independently of one another.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            // Escape closes the top popup first, radGridView1 and then radGridView2, and closes
            // the form only when neither is visible.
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
                else
                {
                    this.Close();
                }
            }
            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton1.PerformClick();
            }

            if (e.KeyCode == Keys.Up)
            {
                // Up on the first row of radGridView2 returns focus to textBox1, the field the
                // list is dropped under in textBox1_Enter.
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
            // Ctrl+D is tested without regard to Shift. It goes through PerformClick so the same
            // access and usage checks apply as for a mouse click.
            if (e.KeyCode == Keys.D && e.Control)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.S && e.Shift && e.Control)
            {
                alvatia();
            }
        }
     
        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Copies the name of radGridView2's current row into textBox1 and then hides the list. A
        /// null name cell throws here.
        /// </summary>
        private void RadGrid2_Select()
        {
            textBox1.Text = radGridView2.Rows[radGridView2.CurrentCell.RowIndex].Cells["name"].Value.ToString();
            radGridView2.Visible = false;
            textBox1.Focus();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
            radGridView3.Visible = false;

            DataTable dt = new DataTable();
            // The duplicate-name list drops down only when settingselleTra has a row for the
            // fpCode and its showTekrariList is 1. With no settings row, nothing is shown.
            dt = MainAction.PublicSelect("select showTekrariList from settingselleTra where fpCode = " + PublicVars.fpCode.ToString());
            if (dt.Rows.Count < 1)
            {
                return;
            }
            else
            {
                if (Convert.ToInt16(dt.Rows[0]["showTekrariList"]) == 1)
                {
                    radGridView2.Visible = true;
                    // Places the list directly under textBox1 with the same left edge and width,
                    // 200 pixels tall.
                    radGridView2.Top = textBox1.Top + textBox1.Height;
                    radGridView2.Left = textBox1.Left;
                    radGridView2.Width = textBox1.Width;
                    radGridView2.Height = 200;
                }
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

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
            toolStripStatusLabel1.Text = string.Empty;
            // The duplicate-name warning is skipped while status is "edit", so an existing product
            // that keeps its own name is not flagged.
            if (status != "edit")
            {
                DataTable dt = new DataTable();
                dt = MainAction.PublicSelect("select tekrariProduct from settingselleTra where fpCode = " + PublicVars.fpCode.ToString());
                if (dt.Rows.Count < 1)
                {
                    return;
                }
                else
                {
                    // The setting is compared as the text "1". A missing settings row returns
                    // early, and no warning is given.
                    if (dt.Rows[0]["tekrariProduct"].ToString() == "1")
                    {
                        DataTable dt1 = new DataTable();
                        // Looks for an exact match on the trimmed name, with single quotes
                        // doubled. A match only sets the status label; focus and the text are left
                        // as they are.
                        dt1 = MainAction.PublicSelect("select name from products where name  = '" + textBox1.Text.Trim().Replace("'", "''") + "' and fpCode = " + PublicVars.fpCode.ToString());
                        if (dt1.Rows.Count < 1) { return; }
                        else
                        {
                            toolStripStatusLabel1.Text = "این کالا قبلا ثبت شده است";
                        }
                    }
                }
            }
        }

        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }

        private void nTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves through the entry fields in order: nTextBox1, textBox1, comboBox2,
            // comboBox1, and finally clicks toolStripButton2, the same button F2 presses.
            if (e.KeyChar=='\r')
            {
                textBox1.Focus();
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar=='\r')
            {
                // The duplicate-name list is hidden before focus moves on, so it does not stay
                // open over the next field.
                radGridView2.Visible = false;
                comboBox2.Focus();
            }
        }

        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar=='\r')
            {
                toolStripButton2.PerformClick();
            }
        }

        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar=='\r')
            {
                comboBox1.Focus();
            }
        }

        private void treeView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar=='\r')
            {
                // Enter in the group tree sends focus to grid3, which treeView1_AfterSelect has
                // already refreshed for the selected group.
                grid3.Focus();
            }
        }

        void tvCheckBoxesClear(TreeView treeView)
        {
            // Clears check boxes at every depth by handing each root node to UncheckNodes.
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                UncheckNodes(n);
            }
        }

        private void UncheckNodes(TreeNode treeNode)
        {
            if (treeNode.Checked)
            {
                treeNode.Checked = false;
            }
            // Children are visited even under an unchecked node, so a checked node under an
            // unchecked parent is still cleared.
            foreach (TreeNode tn in treeNode.Nodes)
            {
                UncheckNodes(tn);
            }
        }


        #region Recursive Search for finde PK In treeVoew1

        void HighlightFoundNodeInTree(TreeView treeView)
        {
            // The selection is cleared first, so when no node's Tag matches txtFind the tree ends
            // with nothing selected.
            treeView.SelectedNode = null;
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                HighlightFoundNode(n);
            }
        }

        void ReadHighlightedGroupCodeInTree(TreeView treeView)
        {
            // Meant to run after HighlightFoundNodeInTree: it reads groupCode back from whichever
            // nodes were painted yellow.
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                ReadHighlightedGroupCode(n);
            }
        }

        private void HighlightFoundNode(TreeNode treeNode)
        {
            treeNode.BackColor = Color.Empty;
            // Compares the Tag text with txtFind exactly, and a null Tag throws. Nodes are visited
            // parent first, then children in order, so when several match they all turn yellow and
            // the last one visited stays selected.
            if (treeNode.Tag.ToString()==txtFind)
            {
                treeNode.BackColor = Color.Yellow;
                treeView1.SelectedNode = treeNode;
            }
            else
            {
                treeNode.BackColor = Color.Empty;
            }
            foreach (TreeNode tn in treeNode.Nodes)
            {
                HighlightFoundNode(tn);
            }
        }

        private void ReadHighlightedGroupCode(TreeNode treeNode)
        {
            // groupCode takes the Tag of each yellow node in the same parent-first order, so the
            // last yellow node wins. If no node is yellow, groupCode keeps its earlier value.
            if (treeNode.BackColor==Color.Yellow)
            {
                groupCode = Convert.ToInt64(treeNode.Tag);
            }
            else
            {
                treeNode.BackColor = Color.Empty;
            }
            foreach (TreeNode tn in treeNode.Nodes)
            {
                ReadHighlightedGroupCode(tn);
            }
        }
        #endregion

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Class1 p = new Class1();
            // Prepares a blank entry. nTextBox1 gets whatever Class1.maxNumber returns for the
            // Code column of products in the current fpCode.
            nTextBox1.Text = p.maxNumber("Code", "products", PublicVars.fpCode, PublicVars.publicConString).ToString();
            textBox1.Text = string.Empty;
            textBox2.Text = string.Empty;
            textBox5.Text = string.Empty;
            textBox3.Text = string.Empty;
            // nTextBox4 is reset to "0.0" rather than emptied, so the numeric box starts from
            // zero.
            nTextBox4.Text = "0.0";
            textBox1.Focus();
            radGridView3.Visible = false;
        }

        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
                buttonX2.PerformClick();
            if (e.KeyCode == Keys.Up)
                grid1.Focus();
            if (e.KeyCode == Keys.Down)
                textBox1.Focus();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                nTextBox1.Focus();
            if (e.KeyCode == Keys.Down)
                radGridView2.Focus();
        }

        private void comboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            // && binds tighter than ||, so this reads as Ctrl+D, or plain Delete with any
            // modifiers.
            if (e.KeyCode == Keys.D && e.Control || e.KeyCode == Keys.Delete)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.Left)
            {
                nTextBox1.Focus();
            }
        }


        /// <summary>
        /// Re-queries grid1 on every change to textBox4, listing only type 1 products of the
        /// current fpCode ordered by name. A searchMode other than "1" or "2" leaves grid1
        /// unchanged.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            // An empty box lists every type 1 product. Both modes run the same query.
            if (textBox4.Text == string.Empty)
            {
                if (searchMode == "1")
                {
                    DataTable dt1 = new DataTable();
                    dt1 = MainAction.PublicSelect("select code,pk,name,serialNo as serial,barcode from products where type = 1 and fpCode = " + PublicVars.fpCode.ToString() + " order by name");
                    if (dt1.Rows.Count < 1)
                    {
                        grid1.DataSource = dt1;
                    }
                    else
                    {
                        grid1.DataSource = dt1;
                    }
                }

                if (searchMode == "2")
                {
                    DataTable dt = new DataTable();
                    dt = MainAction.PublicSelect("select code,pk,name,serialNo as serial,barcode from products where type = 1 and fpCode = " + PublicVars.fpCode.ToString() + " order by name");
                    if (dt.Rows.Count < 1)
                    {
                        grid1.DataSource = dt;
                    }
                    else
                    {
                        grid1.DataSource = dt;
                    }
                }
            }
            else
            {
                // When the last character is 'ی', every 'ی' in the box is replaced with 'ي'.
                // Setting Text raises TextChanged again. On that nested call the last character is
                // no longer 'ی', so the replacement happens once, and both the nested and the
                // outer call run the query. Select moves the caret to the end after the text is
                // replaced.
                if (textBox4.Text.Substring(textBox4.Text.Length - 1, 1) == "ی") { textBox4.Text = textBox4.Text.Replace("ی", "ي"); textBox4.Select(textBox4.Text.Length, 1); }
                // searchText is trimmed and has its single quotes doubled. It is used for the
                // serial, barcode and code conditions in both modes.
                string searchText = textBox4.Text.Trim().Replace("'", "''");
                if (searchMode == "1")
                {
                    string strLike = string.Empty;
                    // In mode "1", a '%' splits the text into terms, and every term must appear in
                    // name. For example, "ab % cd" gives "( name like('%ab%') and name
                    // like('%cd%'))". A trailing '%' adds an empty term, like('%%'), which any
                    // non-null name satisfies.
                    if (textBox4.Text.Contains("%"))
                    {
                        char[] splitterChar = { '%' };
                        string[] str = textBox4.Text.Split(splitterChar);
                        for (int i = 0; i < str.Length; i++)
                        {
                            if (i == 0) { strLike = "( name like('%" + str[i].Trim().Replace("'", "''") + "%')"; }
                            else
                            {
                                strLike += " and name like('%" + str[i].Trim().Replace("'", "''") + "%')";
                            }
                        }
                        strLike += ")";
                    }
                    else
                    {
                        // Without '%', name only has to contain searchText somewhere.
                        strLike = " name like('%" + searchText + "%')";
                    }

                    DataTable dt1 = new DataTable();
                    // The name condition is ORed with serialNo, barcode and code containing the
                    // whole searchText, '%' included. So for "ab%cd" those columns match ab
                    // followed anywhere later by cd.
                    dt1 = MainAction.PublicSelect("select code,pk,name,serialNo as serial,barcode from products where type = 1 and fpCode = " + PublicVars.fpCode.ToString() + " and ( " + strLike +
                        " or (serialNo like ('%" + searchText + "%')) or (barcode like ('%" + searchText + "%')) or (code like ('%" + searchText + "%'))) order by name");
                    if (dt1.Rows.Count < 1)
                    {
                        grid1.DataSource = dt1;
                    }
                    else
                    {
                        grid1.DataSource = dt1;
                    }
                }
                if (searchMode == "2")
                {
                    DataTable dt = new DataTable();
                    // Mode "2" matches prefixes only. For example, "ab" finds rows whose name,
                    // serial, barcode or code starts with "ab".
                    dt = MainAction.PublicSelect("select code,pk,name,serialNo as serial,barcode from products where type = 1 and fpCode = " + PublicVars.fpCode.ToString() +
                        " and ((name like ('" + searchText + "%')) or (serialNo like ('" + searchText + "%'))  or (barcode like ('" + searchText + "%')) or (code like ('" + searchText + "%'))) order by name");

                    if (dt.Rows.Count < 1)
                    {
                        grid1.DataSource = dt;
                    }
                    else
                    {
                        grid1.DataSource = dt;
                    }
                }
            }
        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            textBox4.BackColor = Color.Yellow;
            radGridView3.Visible = false;
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            textBox4.BackColor = Color.White;
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in grid1 jumps to textBox1, and Up on the first row returns focus to the
            // search box textBox4.
            if(e.KeyCode== Keys.Return)
            {
                textBox1.Focus();
            }
            if (e.KeyCode==Keys.Up)
            {
                if(grid1.CurrentRow.Index==0)
                {
                    textBox4.Focus();
                }
            }

            // Space toggles tik1 on the current row and paints its first three cells yellow when
            // ticked and white when not. CustomizeFill is set so that BackColor takes effect.
            if (e.KeyCode==Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (!Convert.ToBoolean(grid1.Rows[grid1.CurrentRow.Index].Cells["tik1"].Value))
                        {
                            grid1.Rows[grid1.CurrentRow.Index].Cells["tik1"].Value = true;
                            grid1.Rows[grid1.CurrentRow.Index].Cells[0].Style.CustomizeFill = true;
                            grid1.Rows[grid1.CurrentRow.Index].Cells[1].Style.CustomizeFill = true;
                            grid1.Rows[grid1.CurrentRow.Index].Cells[2].Style.CustomizeFill = true;
                            grid1.Rows[grid1.CurrentRow.Index].Cells[0].Style.BackColor = Color.Yellow;
                            grid1.Rows[grid1.CurrentRow.Index].Cells[1].Style.BackColor = Color.Yellow;
                            grid1.Rows[grid1.CurrentRow.Index].Cells[2].Style.BackColor = Color.Yellow;
                        }
                        else
                        {
                            grid1.Rows[grid1.CurrentRow.Index].Cells["tik1"].Value = false;
                            grid1.Rows[grid1.CurrentRow.Index].Cells[0].Style.CustomizeFill = true;
                            grid1.Rows[grid1.CurrentRow.Index].Cells[1].Style.CustomizeFill = true;
                            grid1.Rows[grid1.CurrentRow.Index].Cells[2].Style.CustomizeFill = true;
                            grid1.Rows[grid1.CurrentRow.Index].Cells[0].Style.BackColor = Color.White;
                            grid1.Rows[grid1.CurrentRow.Index].Cells[1].Style.BackColor = Color.White;
                            grid1.Rows[grid1.CurrentRow.Index].Cells[2].Style.BackColor = Color.White;
                        }
                        try
                        {
                            // After toggling, the current row moves down one, so repeated Space
                            // presses tick consecutive rows. On the last row it stays put, and the
                            // inner catch ignores any failure while moving.
                            if (grid1.Rows.Count-1 == grid1.CurrentRow.Index)
                            {
                                grid1.CurrentRow = grid1.Rows[grid1.CurrentRow.Index];
                            }
                            else
                            {
                                grid1.CurrentRow = grid1.Rows[grid1.CurrentRow.Index + 1];
                            }
                        }
                        catch { }
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Builds a matrix in grid5 for grid1's current product: lengths become columns, widths
        /// become rows, and cylanoSize values fill the cells. The grid is cleared first, so an
        /// early return leaves it empty when there are no lengths, or with columns but no rows when
        /// there are no widths.
        /// </summary>
        private void GetInfoSize()
        {

            try
            {
                grid5.Rows.Clear();
                grid5.Columns.Clear();
                DataTable dt = new DataTable();
                dt = MainAction.PublicSelect("select * from CylaNoLength where fpCode = " + PublicVars.fpCode.ToString() + " and productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString() + " order by [order]");
                if (dt.Rows.Count < 1)
                {
                    return;
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each column's Name is the length pk and its header text is the length value.
                    // The cell matching below compares against Name.
                    grid5.Columns.Add(dt.Rows[i]["pk"].ToString(), dt.Rows[i]["length"].ToString());
                }
                dt = MainAction.PublicSelect("select * from CylaNoWidth where fpCode = " + PublicVars.fpCode.ToString() + " and productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString() + " order by [order]");
                if (dt.Rows.Count < 1)
                {
                    return;
                }
                // Adds one empty row per width at once, then sets the row header to the width
                // value and stores the width pk in the row's Tag.
                grid5.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    System.Drawing.Font Mitra = new System.Drawing.Font("B Mitra", 12, System.Drawing.FontStyle.Bold);
                    grid5.Rows[i].DefaultCellStyle.Font = Mitra;
                    grid5.Rows[i].HeaderCell.Value = dt.Rows[i]["width"].ToString();
                    grid5.Rows[i].Tag = dt.Rows[i]["pk"];
                }
                dt = MainAction.PublicSelect("select * from cylanoSize where fpCode = " + PublicVars.fpCode.ToString() + " and productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString());
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    for (int i = 0; i < grid5.Columns.Count; i++)
                    {
                        for (int a = 0; a < grid5.Rows.Count; a++)
                        {
                            for (int r = 0; r < dt.Rows.Count; r++)
                            {
                                // Each cell is matched by lengthPK against the column Name and
                                // widthPK against the row Tag. For example, a size row with
                                // lengthPK 7 and widthPK 3 lands in column "7", in the row tagged
                                // 3. The loops run columns × rows × size rows, and if two size
                                // rows hit the same cell the last one wins.
                                if (dt.Rows[r]["lengthPK"].ToString() == grid5.Columns[i].Name && dt.Rows[r]["widthPK"].ToString() == grid5.Rows[a].Tag.ToString())
                                {
                                    // The cell's Tag keeps the raw val, while its Value shows the
                                    // text from Class1.money.
                                    grid5[i, a].Tag = dt.Rows[r]["val"];
                                    grid5[i, a].Value = Public.Class1.money(dt.Rows[r]["val"].ToString());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

    }
}
