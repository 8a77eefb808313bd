/*
 * Backs the service (khadamat) form: the new, edit and delete toolbar actions, keyboard navigation
 * between fields, a duplicate-name warning, group-tree selection and highlighting, and live search
 * over products of type 4. Deleting walks the ticked rows of grid1, skips any row still used in
 * invoices, DKBody or anbartoanbar, and removes the rest with their accounting rows, children
 * before parents. The handlers share form state: status ("new" or "edit"), groupCode, selectedPK,
 * txtFind, searchMode and afterSelect. Hotkeys call PerformClick on toolbar buttons, so a key and
 * a click run the same code.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report.Win;

namespace Dossiers.Product
{
    public partial class Khadamat : Form
    {
        #region new,edit
        /// <summary>
        /// Resets the form for a new entry: sets status to "new", zeroes the numeric boxes, clears
        /// the detail grids and finally clicks buttonX2. buttonX2 assigns the next code, clears the
        /// text fields and leaves focus on textBox1.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //پاکسازی
            status = "new";
            nTextBox2.Text = "0";

            // The empty DataTable is replaced right away by the PublicSelect result; only the
            // settings row for the current fpCode is read.
            DataTable dt2 = new DataTable();
            //دسترسی عمومی-تکراری
            dt2 = Public.DBManagement.MainAction.PublicSelect("select showTekrariList from settingselleTra" + " where fpCode = " + Public.PublicVars.fpCode);
            // When there is no settings row for this fpCode, radGridView1 keeps its current
            // visibility and position.
            if (dt2.Rows.Count >= 1)
            {
                // Only a value of 1 shows the duplicate list. radGridView1 is given grid1's exact
                // bounds so it covers grid1, and Escape in Khadamat_KeyDown hides it again.
                if (Convert.ToInt16(dt2.Rows[0]["showTekrariList"]) == 1)
                {
                    radGridView1.Top = grid1.Top;
                    radGridView1.Left = grid1.Left;
                    radGridView1.Height = grid1.Size.Height;
                    radGridView1.Width = grid1.Size.Width;
                    radGridView1.Visible = true;
                }
            }

            toolStripStatusLabel1.Text = string.Empty;
            nTextBox10.Text = "0";
            nTextBox12.Text = "0";
            nTextBox13.Text = "0";
            nTextBox14.Text = "0";
            grid6.Rows.Clear();
            productsVisitorSetting1.ClearData();
            //بازاریاب
            ClearGrid2();
            grid5.Rows.Clear();
            textBox3.Text = string.Empty;
            // Runs last so that the code and field clearing in buttonX2_Click happen after all
            // other resets, and its focus on textBox1 is the final focus.
            buttonX2.PerformClick();
        }

        /// <summary>
        /// Only switches the mode. textBox1_Leave skips its duplicate-name check while status is
        /// "edit".
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            status = "edit";
        }
        #endregion
        #region حذف خدمت
        /// <summary>
        /// Deletes every ticked service in grid1, or the current row if none is ticked. Each row is
        /// checked and deleted on its own, and a refused row does not stop the others.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                // This form-level permission is checked once, before anything is ticked or asked.
                // A second permission, "productsDel", is checked for each row further down.
                if (!Public.Class1.HasAccessIUD("khadamatDel"))
                {
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام عمل حذف نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // With no ticked row, the current row is ticked so the loop below handles exactly
                // that row. The tick stays in place if the user then answers No.
                if (!Public.Class1.GridHasTik(grid1, "tik1"))
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik1"].Value = true;

                // The user confirms once for the whole batch, not once per row.
                DialogResult r = MessageBox.Show("آیا مطمئن هستید که می خواهید این خدمات را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.No)
                    return;
                // Set to true as soon as one row is really deleted. It decides whether the success
                // message is shown at the end.
                bool deleted = false;
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (!Convert.ToBoolean(grid1.Rows[i].Cells["tik1"].Value))
                        continue;
                    // Making row i current matters: every later lookup of
                    // grid1.CurrentCell.RowIndex in this iteration refers to row i. getInfo is
                    // called with that row current, before textBox1 and nTextBox1 are read below.
                    grid1.CurrentCell = grid1["name", i];

                    getInfo();
                    DataTable dt = new DataTable();
                    // Any invoice body row with this product pk in this fpCode blocks the delete,
                    // unless its header's factorType is 'avaledore'. A product used only in
                    // 'avaledore' headers passes this check.
                    dt = Public.DBManagement.MainAction.PublicSelect("select productPK from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.factorType <> 'avaledore' and factorbody.productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value
                        + " and factorbody.fpCode = " + Public.PublicVars.fpCode);
                    if (dt.Rows.Count >= 1)
                    {
                        MessageBox.Show("کاربر گرامی ، خدمت " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["name"].Value + " در فاکتورها یا رسید و حواله دارای گردش است و در نتیجه قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // continue skips only this row; the remaining ticked rows are still
                        // processed.
                        continue;
                    }

                    // Second usage check: any DKBody row for this product in this fpCode blocks
                    // the delete.
                    dt = Public.DBManagement.MainAction.PublicSelect("select productPK from DKBody where DKBody.productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value
                        + " and DKBody.fpCode = " + Public.PublicVars.fpCode);
                    if (dt.Rows.Count >= 1)
                    {
                        MessageBox.Show("کاربر گرامی ، خدمت " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["name"].Value + " در درخواست خرید دارای گردش است و در نتیجه قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        continue;
                    }

                    // Third usage check: any anbartoanbar row for this product in this fpCode
                    // blocks the delete.
                    dt = Public.DBManagement.MainAction.PublicSelect("select productPK from anbartoanbar where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value
                        + " and anbartoanbar.fpCode = " + Public.PublicVars.fpCode);
                    if (dt.Rows.Count >= 1)
                    {
                        MessageBox.Show("کاربر گرامی ، خدمت " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["name"].Value + "  در انتقال بین انبارها دارای گردش است و در نتیجه قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        continue;
                    }

                    // Checked again for each row that passed the usage checks. A user without this
                    // right gets the refusal message once per such row.
                    if (Public.Class1.HasAccessIUD("productsDel"))
                    {
                        // Reset clears the shared UsersHistory object so values from an earlier
                        // insert don't carry over. The history row is written before any data is
                        // deleted.
                        Public.DBManagement.MainDB.UsersHistory.Reset();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                        // The description uses textBox1 as it stands after getInfo ran for the
                        // current row.
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف خدمت " + textBox1.Text.Trim();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "khadamat";
                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                        // Dependent rows (productsMoshabeh, visitors, productToPriceType) are
                        // removed before the products row itself.
                        Public.DBManagement.MainAction.PublicIUD("delete from productsMoshabeh where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value
                                     + " and fpCode = " + Public.PublicVars.fpCode);

                        Public.DBManagement.MainAction.PublicIUD("delete from visitors where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value
                                     + " and fpCode = " + Public.PublicVars.fpCode);
                        // Unlike its neighbours, this delete is keyed on productCode, using
                        // nTextBox1.SimpleText as it stands at this point rather than the grid pk.
                        Public.DBManagement.MainAction.PublicIUD("delete from productToPriceType where productCode = " + nTextBox1.SimpleText
                                                     + " and fpCode = " + Public.PublicVars.fpCode);

                        Public.DBManagement.MainAction.PublicIUD("delete from products where fpCode = " + Public.PublicVars.fpCode
                            + " and pk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);

                        // This is the only delete in the loop with no fpCode condition, so it
                        // removes NS rows for this productPk in every fpCode.
                        Public.DBManagement.MainAction.PublicIUD("delete from NS where productPk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                        toolStripStatusLabel1.Text = string.Empty;

                        // Accounting rows created for the service are found by source = 'khadamat'
                        // plus sourcepk = the product pk.
                        Public.DBManagement.MainAction.PublicIUD("delete from kol where source = 'khadamat' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                        DataTable dt2 = new DataTable();
                        // The moeen pks are read before the moeen rows are deleted, because
                        // Tafsili1Related rows can only be found through them. The same
                        // read-then-delete order is repeated for tafsili1, tafsili2 and tafsili3
                        // with their Related tables.
                        dt2 = Public.DBManagement.MainAction.PublicSelect("select pk from moeen where source = 'khadamat' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                        // An empty result skips the inner deletes; the moeen delete below still
                        // runs.
                        if (dt2.Rows.Count > 0)
                        {
                            for (int k = 0; k < dt2.Rows.Count; k++)
                            {
                                Public.DBManagement.MainAction.PublicIUD("delete from Tafsili1Related where moeenPK = " + dt2.Rows[k]["pk"] + " and fpCode = " + Public.PublicVars.fpCode);
                            }
                        }
                        Public.DBManagement.MainAction.PublicIUD("delete from moeen where source = 'khadamat' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                        // tafsili1 pks identify the Tafsili2Related rows that must go before
                        // tafsili1 itself.
                        dt2 = Public.DBManagement.MainAction.PublicSelect("select pk from tafsili1 where source = 'khadamat' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                        if (dt2.Rows.Count > 0)
                        {
                            for (int k = 0; k < dt2.Rows.Count; k++)
                            {
                                Public.DBManagement.MainAction.PublicIUD("delete from Tafsili2Related where tafsili1PK = " + dt2.Rows[k]["pk"] + " and fpCode = " + Public.PublicVars.fpCode);
                            }
                        }

                        Public.DBManagement.MainAction.PublicIUD("delete from tafsili1 where source = 'khadamat' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                        // tafsili2 pks identify the Tafsili3Related rows removed before tafsili2.
                        dt2 = Public.DBManagement.MainAction.PublicSelect("select pk from tafsili2 where source = 'khadamat' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                        if (dt2.Rows.Count > 0)
                        {
                            for (int k = 0; k < dt2.Rows.Count; k++)
                            {
                                Public.DBManagement.MainAction.PublicIUD("delete from Tafsili3Related where tafsili2PK = " + dt2.Rows[k]["pk"] + " and fpCode = " + Public.PublicVars.fpCode);
                            }
                        }

                        Public.DBManagement.MainAction.PublicIUD("delete from tafsili2 where source = 'khadamat' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                        // tafsili3 pks identify the Tafsili4Related rows removed before tafsili3.
                        dt2 = Public.DBManagement.MainAction.PublicSelect("select pk from tafsili3 where source = 'khadamat' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                        if (dt2.Rows.Count > 0)
                        {
                            for (int k = 0; k < dt2.Rows.Count; k++)
                            {
                                Public.DBManagement.MainAction.PublicIUD("delete from Tafsili4Related where tafsili3PK = " + dt2.Rows[k]["pk"] + " and fpCode = " + Public.PublicVars.fpCode);
                            }
                        }
                        Public.DBManagement.MainAction.PublicIUD("delete from tafsili3 where source = 'khadamat' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                        // tafsili4 is the last level; no Related table is cleared for it.
                        Public.DBManagement.MainAction.PublicIUD("delete from tafsili4 where source = 'khadamat' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                        deleted = true;

                        // Picks a neighbour of the deleted row for selectedPK, but only when grid1
                        // has more than 3 rows. Row 0 gives the pk of row 1, and any other row the
                        // one above it; for example, deleting row 5 stores the pk of row 4. With
                        // several deletes, the last one decides. With 3 rows or fewer, selectedPK
                        // is left unchanged.
                        if (grid1.Rows.Count > 3)
                        {
                            if (grid1.CurrentCell.RowIndex == 0)
                                selectedPK = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex + 1].Cells["pk"].Value);
                            else
                            {
                                selectedPK = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex - 1].Cells["pk"].Value);
                            }
                        }
                    }
                    else
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The refresh runs once, after the whole loop, also when every ticked row was
                // refused. The success message appears only when at least one row was deleted.
                grid1_Refresh("");
                // grid1_Refresh has already run at this point, so the message appears over the
                // refreshed list.
                if (deleted)
                    Public.Class1.SuccessMessage();
            }
            catch (Exception ex)
            {
                // Any exception ends the whole loop. Rows deleted before it stay deleted, and the
                // refresh and success message are skipped.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region tree
        /// <summary>
        /// The selected node's Tag is the group code; Convert.ToInt64 turns a null Tag into 0. The
        /// grid is refreshed before afterSelect is set to true.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            groupCode = Convert.ToInt64(treeView1.SelectedNode.Tag);
            RadGrid3_Refresh(groupCode);
            afterSelect = true;
        }
        #endregion
        #region kidhandlers
        /// <summary>
        /// Every key is first passed to MainForm's global hotkey handler, then handled locally:
        /// Insert for new, F2 for edit and Ctrl+D for delete, all through PerformClick.
        /// </summary>
        private void Khadamat_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            // Escape closes one layer per press, in this order: radGridView1, then radGridView2,
            // and only when neither is visible does it close the form.
            if (e.KeyCode == Keys.Escape)
            {
                if (radGridView1.Visible)
                {
                    radGridView1.Visible = false;
                }
                else
                    if (radGridView2.Visible)
                {
                    radGridView2.Visible = false;
                }
                else
                {
                    Close();
                }
            }
            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton1.PerformClick();
            }
            if (e.KeyCode == Keys.Up)
            {

                // Pressing Up on the first row of the duplicate list returns focus to textBox1.
                // CurrentCell must not be null here, or the check throws.
                if (radGridView2.Focused)
                    if (radGridView2.CurrentCell.RowIndex == 0)
                        textBox1.Focus();



            }
            if (e.KeyCode == Keys.F2)
            {
                toolStripButton2.PerformClick();
            }

            if (e.KeyCode == Keys.D && e.Control)
            {
                toolStripButton3.PerformClick();
            }
       
        }

        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Copies the name of the current duplicate-list row into textBox1, hides the list and
        /// returns focus to textBox1. A null name cell would throw on ToString.
        /// </summary>
        private void RadGrid2_Select()
        {
            textBox1.Text = radGridView2.Rows[radGridView2.CurrentCell.RowIndex].Cells["name"].Value.ToString();
            radGridView2.Visible = false;
            textBox1.Focus();
        }

        /// <summary>
        /// Besides the highlight, this shows radGridView2 directly under textBox1 with the same
        /// width and a height of 200, when showTekrariList is 1 for this fpCode.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
            radGridView3.Visible = false;
            #region tekrari
            DataTable dt1 = new DataTable();
            //دسترسی عمومی-تکراری
            dt1 = Public.DBManagement.MainAction.PublicSelect("select showTekrariList from settingselleTra" + " where fpCode = " + Public.PublicVars.fpCode);
            if (dt1.Rows.Count >= 1)
            {
                if (Convert.ToInt16(dt1.Rows[0]["showTekrariList"]) == 1)
                {
                    radGridView2.Visible = true;
                    radGridView2.Top = textBox1.Top + textBox1.Height;
                    radGridView2.Left = textBox1.Left;
                    radGridView2.Width = textBox1.Width;
                    radGridView2.Height = 200;
                }
            }
            #endregion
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
        /// The duplicate check only warns through the status label and never blocks saving. It runs
        /// whenever status is not "edit", including the "new" state.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
            toolStripStatusLabel1.Text = string.Empty;
            if (status != "edit")
            {
                DataTable dtt = new DataTable();

                //تعیین تکراری بودن100
                dtt = Public.DBManagement.MainAction.PublicSelect("select tekrariProduct from settingselleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                if (dtt.Rows.Count >= 1)
                {
                    // The setting is compared as text, so only a value that prints as exactly "1"
                    // turns the check on.
                    if (dtt.Rows[0]["tekrariProduct"].ToString() == "1")
                    {
                        DataTable dt = new DataTable();
                        // Exact match on the trimmed name among type 4 products of this fpCode.
                        // Single quotes are doubled so that a name such as O'Neil stays a valid
                        // SQL string.
                        dt = Public.DBManagement.MainAction.PublicSelect("select name from products where name  = '" + textBox1.Text.Trim().Replace("'", "''") + "' and type = 4 and fpCode = " + Public.PublicVars.fpCode);
                        if (dt.Rows.Count >= 1)
                        {
                            toolStripStatusLabel1.Text = "این خدمت قبلا ثبت شده است";
                        }
                    }
                }
            }
        }

        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Enter moves from the code box to nTextBox14.
        /// </summary>
        private void nTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                nTextBox14.Focus();
            }
        }

        /// <summary>
        /// Enter closes the duplicate list and moves on to comboBox2, which then moves on to
        /// textBox2 in comboBox2_KeyPress.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                radGridView2.Visible = false;
                comboBox2.Focus();
            }
        }

        /// <summary>
        /// Enter here switches the form to edit mode through toolStripButton2.
        /// </summary>
        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                toolStripButton2.PerformClick();
            }
        }

        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                textBox2.Focus();
            }
        }
        private void treeView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
            }
        }
        #endregion
        #region FindNode
        /// <summary>
        /// Walks each root node and clears the check marks in its whole subtree.
        /// </summary>
        void tvCheckBoxesClear(TreeView treeView)
        {
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                UncheckNodes(n);
            }
        }
        void UncheckNodes(TreeNode treeNode)
        {

            // Checked is only written when it is already true; unchecked nodes are left untouched
            // but their children are still visited.
            if (treeNode.Checked == true)
            {
                treeNode.Checked = false;
            }
            else
            {
            }
            foreach (TreeNode tn in treeNode.Nodes)
            {
                UncheckNodes(tn);
            }
        }
        /// <summary>
        /// The selection is cleared first, so when no node's Tag matches txtFind the tree ends with
        /// no selected node.
        /// </summary>
        void HighlightFoundNodeInTree(TreeView treeView)
        {
            TreeNodeCollection nodes = treeView.Nodes;
            treeView.SelectedNode = null;
            foreach (TreeNode n in nodes)
            {
                HighlightFoundNode(n);
            }
        }
        /// <summary>
        /// Sets groupCode from the yellow node. If no node is yellow, groupCode keeps its old
        /// value. If several are yellow, the last one in depth-first order wins.
        /// </summary>
        void ReadHighlightedGroupCodeInTree(TreeView treeView)
        {
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                ReadHighlightedGroupCode(n);
            }
        }
        /// <summary>
        /// Walks the whole tree and highlights only the node whose Tag equals txtFind, making it
        /// the selected node. The caller clears the selection once before the walk, so when several
        /// nodes match, the last one visited stays selected.
        /// </summary>
        void HighlightFoundNode(TreeNode treeNode)
        {
            // Every node must have a Tag, because Tag.ToString() is called on each node visited.
            treeNode.BackColor = Color.Empty;
            if (treeNode.Tag.ToString() == txtFind)
            {
                treeNode.BackColor = Color.Yellow;
                treeView1.SelectedNode = treeNode;
            }
            else
                treeNode.BackColor = Color.Empty;

            foreach (TreeNode tn in treeNode.Nodes)
            {
                HighlightFoundNode(tn);
            }
        }
        void ReadHighlightedGroupCode(TreeNode treeNode)
        {
            // Any node that is not yellow has its color reset to Empty as the tree is read.
            if (treeNode.BackColor == Color.Yellow)
                groupCode = Convert.ToInt64(treeNode.Tag);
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
        #region new product
        /// <summary>
        /// Prepares a fresh entry: nTextBox1 gets the value maxNumber returns for the Code column
        /// of products in this fpCode. The text fields are cleared, the count is set to 0 and focus
        /// goes to textBox1.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            Public.Class1 cl = new Public.Class1();
            nTextBox1.Text = cl.maxNumber("Code", "products", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
            textBox1.Text = string.Empty;
            textBox2.Text = string.Empty;
            textBox5.Text = string.Empty;
            integerInput1.Text = "0";
            textBox1.Focus();
            radGridView3.Visible = false;
        }
        #endregion

        #region kidhandlers
        /// <summary>
        /// From the code box, Insert starts a fresh entry, Up goes back to the list and Down goes
        /// on to the name.
        /// </summary>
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
            {
                nTextBox1.Focus();
            }
            // Down moves into the duplicate list below the name box; Up in that list at row 0
            // comes back, as handled in Khadamat_KeyDown.
            if (e.KeyCode == Keys.Down)
            {
                radGridView2.Focus();
                
            }
        }


        private void comboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            // && binds tighter than ||, so this reads as (Ctrl+D) or Delete. Delete alone also
            // starts the delete.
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
        #region search
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            // With an empty box, modes 1 to 3 all load every type 4 product of this fpCode by
            // name. Any other searchMode leaves grid1 unchanged, and the method returns either
            // way.
            if (textBox4.Text == string.Empty)
            {
                if (searchMode == "1")
                    grid1_Refresh("select code,pk,name,serialNo as serial,barcode,type from products where (type = 4) and fpCode = " + Public.PublicVars.fpCode + " order by name");

                if (searchMode == "2")
                    grid1_Refresh("select code,pk,name,serialNo as serial,barcode,type from products where (type = 4) and fpCode = " + Public.PublicVars.fpCode + " order by name");

                if (searchMode == "3")
                    grid1_Refresh("select code,pk,name,serialNo as serial,barcode,type from products where (type = 4) and fpCode = " + Public.PublicVars.fpCode + " order by name");

                return;
            }
            // When the last typed letter is the Persian ye, every ye in the text becomes the
            // Arabic ye and the caret moves to the end. Setting Text raises TextChanged again, so
            // the nested call runs the search with the new text, and then this call runs it too.
            if (textBox4.Text.Substring(textBox4.Text.Length - 1, 1) == "ی")
            {
                textBox4.Text = textBox4.Text.Replace("ی", "ي");
                textBox4.Select(textBox4.Text.Length, 1);
            }

            // Mode 1 matches anywhere in the text. A % splits the input into terms that must all
            // appear in name. For example, "ab%cd" gives ( name like('%ab%') and name
            // like('%cd%')). serialNo, barcode and code are matched with the whole input, where %
            // acts as a LIKE wildcard.
            if (searchMode == "1")
            {
                string where2 = string.Empty;
                if (textBox4.Text.Contains("%"))
                {
                    char[] separator = { '%' };
                    string[] strlist = textBox4.Text.Split(separator);
                    for (int j = 0; j < strlist.Length; j++)
                    {
                        if (j == 0)
                        {
                            where2 = "( name like('%" + strlist[j].Trim().Replace("'", "''") + "%')";
                        }
                        else
                        {
                            where2 = where2 + " and name like('%" + strlist[j].Trim().Replace("'", "''") + "%')";
                        }
                    }
                    // Closes the parenthesis opened for the first term, so the whole AND group
                    // combines as one condition with the OR clauses below.
                    where2 = where2 + ")";
                }
                else
                {
                    where2 = " name like('%" + textBox4.Text.Trim().Replace("'", "''") + "%')";
                }
                grid1_Refresh("select code,pk,name,serialNo as serial,barcode,type from products where (type = 4) and fpCode = " + Public.PublicVars.fpCode + " and ( " + where2 + " or (serialNo like ('%" + textBox4.Text.Trim().Replace("'", "''") + "%')) or (barcode like ('%" + textBox4.Text.Trim().Replace("'", "''") + "%')) or (code like ('%" + textBox4.Text.Trim().Replace("'", "''") + "%'))) order by name");
            }

            // Mode 2 is a prefix match on name, serialNo, barcode or code. For example, "ab"
            // becomes like('ab%').
            if (searchMode == "2")
                grid1_Refresh("select code,pk,name,serialNo as serial,barcode,type from products where (type = 4) and fpCode = " + Public.PublicVars.fpCode + " and ((name like ('" + textBox4.Text.Trim().Replace("'", "''") + "%')) or (serialNo like ('" + textBox4.Text.Trim().Replace("'", "''") + "%'))  or (barcode like ('" + textBox4.Text.Trim().Replace("'", "''") + "%')) or (code like ('" + textBox4.Text.Trim().Replace("'", "''") + "%'))) order by name");

            // Mode 3 adds no wildcards, so it matches whole values unless the user types % or _
            // themselves.
            if (searchMode == "3")
                grid1_Refresh("select code,pk,name,serialNo as serial,barcode,type from products where (type = 4) and fpCode = " + Public.PublicVars.fpCode + " and ((name like ('" + textBox4.Text.Trim().Replace("'", "''") + "')) or (serialNo like ('" + textBox4.Text.Trim().Replace("'", "''") + "'))  or (barcode like ('" + textBox4.Text.Trim().Replace("'", "''") + "')) or (code like ('" + textBox4.Text.Trim().Replace("'", "''") + "'))) order by name");
        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            textBox4.BackColor = System.Drawing.Color.Yellow;
            radGridView3.Visible = false;
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            textBox4.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Down leaves the search box for the result list; Up on row 0 of grid1 comes back here.
        /// </summary>
        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                grid1.Focus();
        }

        /// <summary>
        /// Enter jumps to the name field, Up on the first row returns to the search box, and Space
        /// toggles the tick used by the delete button.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                textBox1.Focus();
            if (e.KeyCode == Keys.Up)
                if (grid1.CurrentCell.RowIndex == 0)
                    textBox4.Focus();

            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        // Unticking lets SetRowColor restore the row's normal color; ticking
                        // paints the row yellow.
                        if (Convert.ToBoolean(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik1"].Value))
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik1"].Value = false;
                            SetRowColor(grid1.CurrentCell.RowIndex);
                        }
                        else
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik1"].Value = true;
                            grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        try
                        {
                            // After toggling, the cursor moves down one row so Space can tick rows
                            // in sequence. On the last row it stays where it is, and any failure
                            // while moving is ignored.
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                                grid1.CurrentCell = grid1["name", grid1.CurrentCell.RowIndex];
                            else
                                grid1.CurrentCell = grid1["name", grid1.CurrentCell.RowIndex + 1];
                        }
                        catch
                        {

                        }

                    }
                }
                catch (Exception ex)
                {
                    // An error from the tick toggle is shown to the user, and the key press ends
                    // there.
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion

    }

}
