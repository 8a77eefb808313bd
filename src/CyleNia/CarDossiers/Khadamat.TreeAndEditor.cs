/*
 * Runs a form for keeping service records. It builds a group tree from CyleNiaKhadamatGroupLevel
 * rows, shows a service grid (grid1) with a live text filter, and has an editor that getInfo fills
 * from the products row and its per-model prices in cyleniaKhadamatPrice. Releasing a key or
 * clicking in grid1 loads the editor, sets status to "edit" and highlights the service's group in
 * the tree through txtFind. buttonX2 resets the editor with a new code and sets status to "new",
 * and toolStripButton3 deletes the current service only when no invoice line outside 'avaledore'
 * headers uses it. Every read is filtered by Public.PublicVars.fpCode, and the tree highlight in
 * getInfo can only find nodes that tv_Refresh, run from Load, has already built.
 */
using Public;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CyleNia.CarDossiers
{
    public partial class Khadamat : Form
    {


        /// <summary>
        /// Reads the firstTime row of the current fpCode into the six coding boxes with the _8
        /// suffix (kol, moeen, tafsili 1 to 4). Each Tag gets the raw stored id and each Text gets
        /// the code that the matching Class1 lookup returns. When there is no row, the boxes are
        /// left as they were.
        /// </summary>
        private void getCodesOnLoadTBKharid()
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataTable = Public.DBManagement.MainAction.PublicSelect("select * from firstTime where fpCode = " + Public.PublicVars.fpCode.ToString());
            if (dataTable.Rows.Count >= 1)
            {
                // The Tags are set before the try, so they keep the raw ids even when a lookup
                // below fails.
                this.txtkol8.Tag = dataTable.Rows[0]["tbkharidCodingKol"].ToString();
                this.txtMoeen8.Tag = dataTable.Rows[0]["tbkharidCodingMoeen"].ToString();
                this.txtTafsili1_8.Tag = dataTable.Rows[0]["tbkharidCodingTafsili1"].ToString();
                this.txtTafsili2_8.Tag = dataTable.Rows[0]["tbkharidCodingTafsili2"].ToString();
                this.txtTafsili3_8.Tag = dataTable.Rows[0]["tbkharidCodingTafsili3"].ToString();
                this.txtTafsili4_8.Tag = dataTable.Rows[0]["tbkharidCodingTafsili4"].ToString();
                try
                {
                    // The value is compared as a string. "0" is shown as it is and skips the
                    // lookup, and any other value must convert to Int64 or the catch runs.
                    if (dataTable.Rows[0]["tbkharidCodingKol"].ToString() == "0")
                    {
                        this.txtkol8.Text = "0";
                    }
                    else
                    {
                        this.txtkol8.Text = Public.Class1.GetKolCode(System.Convert.ToInt64(dataTable.Rows[0]["tbkharidCodingKol"]), Public.PublicVars.fpCode);
                    }
                    if (dataTable.Rows[0]["tbkharidCodingMoeen"].ToString() == "0")
                    {
                        this.txtMoeen8.Text = "0";
                    }
                    else
                    {
                        this.txtMoeen8.Text = Public.Class1.GetMoeenCode(System.Convert.ToInt64(dataTable.Rows[0]["tbkharidCodingMoeen"]), Public.PublicVars.fpCode);
                    }
                    if (dataTable.Rows[0]["tbkharidCodingTafsili1"].ToString() == "0")
                    {
                        this.txtTafsili1_8.Text = "0";
                    }
                    else
                    {
                        this.txtTafsili1_8.Text = Public.Class1.GetTafsili1Code(System.Convert.ToInt64(dataTable.Rows[0]["tbkharidCodingTafsili1"]), Public.PublicVars.fpCode);
                    }
                    if (dataTable.Rows[0]["tbkharidCodingTafsili2"].ToString() == "0")
                    {
                        this.txtTafsili2_8.Text = "0";
                    }
                    else
                    {
                        this.txtTafsili2_8.Text = Public.Class1.GetTafsili2Code(System.Convert.ToInt64(dataTable.Rows[0]["tbkharidCodingTafsili2"]), Public.PublicVars.fpCode);
                    }
                    if (dataTable.Rows[0]["tbkharidCodingTafsili3"].ToString() == "0")
                    {
                        this.txtTafsili3_8.Text = "0";
                    }
                    else
                    {
                        this.txtTafsili3_8.Text = Public.Class1.GetTafsili3Code(System.Convert.ToInt64(dataTable.Rows[0]["tbkharidCodingTafsili3"]), Public.PublicVars.fpCode);
                    }
                    if (dataTable.Rows[0]["tbkharidCodingTafsili4"].ToString() == "0")
                    {
                        this.txtTafsili4_8.Text = "0";
                    }
                    else
                    {
                        this.txtTafsili4_8.Text = Public.Class1.GetTafsili4Code(System.Convert.ToInt64(dataTable.Rows[0]["tbkharidCodingTafsili4"]), Public.PublicVars.fpCode);
                    }
                }
                catch
                {
                    // A failure at any level blanks all six Text values, including the ones
                    // already filled above, while the Tags keep the raw ids.
                    this.txtkol8.Text = string.Empty;
                    this.txtMoeen8.Text = string.Empty;
                    this.txtTafsili1_8.Text = string.Empty;
                    this.txtTafsili2_8.Text = string.Empty;
                    this.txtTafsili3_8.Text = string.Empty;
                    this.txtTafsili4_8.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Lists the workshop units of the current fpCode with their userGroups names in grid2,
        /// putting groupPK in column pk2 and the name in name2.
        /// </summary>
        private void Grid2_Refresh()
        {
            try
            {
                System.Data.DataTable dataTable = new System.Data.DataTable();
                dataTable = Public.DBManagement.MainAction.PublicSelect("select cyleniaVahed.groupPK,userGroups.name from cyleniaVahed inner join userGroups on userGroups.pk = cyleniaVahed.groupPK where cyleniaVahed.fpCode = " + Public.PublicVars.fpCode.ToString());
                if (dataTable.Rows.Count < 1)
                {
                    System.Windows.Forms.MessageBox.Show("واحدهای تعمیرگاه مشخص نشده اند", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    // With no units defined, the user is warned and the form is closed, and grid2
                    // is not touched.
                    base.Close();
                }
                else
                {
                    // Rows.Add with a count appends that many blank rows in one call, and the loop
                    // then fills them by index 0 to count-1.
                    this.grid2.Rows.Add(dataTable.Rows.Count);
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // The pk is stored as a string because getInfo finds a service's unit by
                        // comparing this value as a string with products.vahedPK.
                        this.grid2["pk2", i].Value = dataTable.Rows[i]["groupPK"].ToString();
                        this.grid2["name2", i].Value = dataTable.Rows[i]["name"].ToString();
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds treeView1 from the service groups. Each node shows the group name and carries
        /// the group pk in its Tag, and it is placed under the node whose Tag equals its parent
        /// value, or at the root when the parent is 0.
        /// </summary>
        public void tv_Refresh()
        {
            try
            {
                System.Collections.ArrayList groupPKs = new System.Collections.ArrayList();
                System.Collections.ArrayList parentPKs = new System.Collections.ArrayList();
                System.Collections.ArrayList groupNames = new System.Collections.ArrayList();
                this.treeView1.Nodes.Clear();
                System.Data.DataTable groupsByParent = new System.Data.DataTable();
                // The same group rows are read four times in four orders (parent ascending, pk
                // descending, pk ascending, parent descending). A row whose parent node is missing
                // on one pass can then attach on a later one.
                groupsByParent = Public.DBManagement.MainAction.PublicSelect(string.Concat(new string[]
                {
                    "select distinct pk,parent,name from CyleNiaKhadamatGroupLevel where fpCode = ",
                    Public.PublicVars.fpCode.ToString(),
                    " order by parent  "
                }));
                System.Data.DataTable groupsByPkDesc = new System.Data.DataTable();
                groupsByPkDesc = Public.DBManagement.MainAction.PublicSelect("select distinct pk,parent,name from CyleNiaKhadamatGroupLevel where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by pk desc");
                System.Data.DataTable groupsByPk = new System.Data.DataTable();
                groupsByPk = Public.DBManagement.MainAction.PublicSelect(string.Concat(new string[]
                {
                    "select distinct pk,parent,name from CyleNiaKhadamatGroupLevel where fpCode = ",
                    Public.PublicVars.fpCode.ToString(),
                    " order by pk"
                }));
                System.Data.DataTable groupsByParentDesc = new System.Data.DataTable();
                groupsByParentDesc = Public.DBManagement.MainAction.PublicSelect(string.Concat(new string[]
                {
                    "select distinct pk,parent,name from CyleNiaKhadamatGroupLevel where fpCode = ",
                    Public.PublicVars.fpCode.ToString(),
                    " order by parent desc"
                }));
                // The four results are appended in query order into three parallel lists that
                // share an index, so each group appears up to four times in a row.
                for (int i = 0; i < groupsByParent.Rows.Count; i++)
                {
                    groupPKs.Add(groupsByParent.Rows[i]["pk"]);
                    parentPKs.Add(groupsByParent.Rows[i]["parent"]);
                    groupNames.Add(groupsByParent.Rows[i]["name"]);
                }
                for (int j = 0; j < groupsByPkDesc.Rows.Count; j++)
                {
                    groupPKs.Add(groupsByPkDesc.Rows[j]["pk"]);
                    parentPKs.Add(groupsByPkDesc.Rows[j]["parent"]);
                    groupNames.Add(groupsByPkDesc.Rows[j]["name"]);
                }
                for (int k = 0; k < groupsByPk.Rows.Count; k++)
                {
                    groupPKs.Add(groupsByPk.Rows[k]["pk"]);
                    parentPKs.Add(groupsByPk.Rows[k]["parent"]);
                    groupNames.Add(groupsByPk.Rows[k]["name"]);
                }
                for (int l = 0; l < groupsByParentDesc.Rows.Count; l++)
                {
                    groupPKs.Add(groupsByParentDesc.Rows[l]["pk"]);
                    parentPKs.Add(groupsByParentDesc.Rows[l]["parent"]);
                    groupNames.Add(groupsByParentDesc.Rows[l]["name"]);
                }
                // Columns c1, c2 and c3 hold pk, name and parent as strings, in the same order as
                // the parallel lists.
                System.Data.DataTable allGroups = new System.Data.DataTable();
                allGroups.Columns.Add("c1");
                allGroups.Columns.Add("c2");
                allGroups.Columns.Add("c3");
                System.Data.DataRow newGroupRow = allGroups.NewRow();
                for (int m = 0; m < groupNames.Count; m++)
                {
                    newGroupRow = allGroups.NewRow();
                    newGroupRow[0] = groupPKs[m].ToString();
                    newGroupRow[1] = groupNames[m].ToString();
                    newGroupRow[2] = parentPKs[m].ToString();
                    allGroups.Rows.Add(newGroupRow);
                }
                try
                {
                    // For example, take V (pk 30, parent 0), W (pk 20, parent 30) and Z (pk 10,
                    // parent 20). On the parent-ascending pass V becomes a root. Z then finds no
                    // node tagged 20 and is dropped, and W is added under V. On the pk-descending
                    // pass Z is seen again and now attaches under W.
                    foreach (System.Data.DataRow groupRow in allGroups.Rows)
                    {
                        System.Windows.Forms.TreeNode groupNode = new System.Windows.Forms.TreeNode(groupRow[1].ToString());
                        groupNode.Tag = groupRow[0];
                        // The parent must parse as a number. An empty or non-numeric value throws
                        // and ends the loop through the catch below.
                        long parentPK = System.Convert.ToInt64(groupRow[2].ToString().Trim());
                        if (parentPK != 0L)
                        {
                            // Find is started from every root, so a parent at any depth can be
                            // found. When no node carries the parent's pk, the new node is simply
                            // not added on this pass.
                            foreach (System.Windows.Forms.TreeNode parentNode in this.treeView1.Nodes)
                            {
                                this.Find(parentNode, groupNode, parentPK.ToString());
                            }
                        }
                        else
                        {
                            // The same root pk comes up to four times, so a root is added only
                            // when no existing root already has its Tag.
                            bool notFound = true;
                            foreach (System.Windows.Forms.TreeNode rootNode in this.treeView1.Nodes)
                            {
                                if (rootNode.Tag.ToString() == groupNode.Tag.ToString())
                                {
                                    notFound = false;
                                }
                            }
                            if (notFound)
                            {
                                this.treeView1.Nodes.Add(groupNode);
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // A failure stops the rows that remain. The tree built so far is still sorted
                    // and collapsed below.
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                // Sort without a custom sorter orders the nodes at each level by their Text, so
                // siblings appear alphabetically whatever the query order was.
                this.treeView1.Sort();
                this.treeView1.CollapseAll();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Searches depth-first from ParentNode for the node whose Tag equals ParentId and adds
        /// childnode under it.
        /// </summary>
        private void Find(System.Windows.Forms.TreeNode ParentNode, System.Windows.Forms.TreeNode childnode, string ParentId)
        {
            // On a match the child is added only if no direct child already has the same Tag,
            // which drops the later copies from the repeated passes. The search does not go below
            // a matched node.
            if (ParentNode.Tag.ToString() == ParentId)
            {
                bool notFound = true;
                foreach (System.Windows.Forms.TreeNode treeNode in ParentNode.Nodes)
                {
                    if (treeNode.Tag.ToString() == childnode.Tag.ToString())
                    {
                        notFound = false;
                    }
                }
                if (notFound)
                {
                    ParentNode.Nodes.Add(childnode);
                }
            }
            else
            {
                // With no match here, the search continues into each child subtree.
                foreach (System.Windows.Forms.TreeNode parentNode in ParentNode.Nodes)
                {
                    this.Find(parentNode, childnode, ParentId);
                }
            }
        }

        /// <summary>
        /// Prepares the form: it styles grid1, shows toolStripButton8 for some lock levels, sets
        /// the public-code control's source, extends the title, picks the default filter mode and
        /// builds the group tree.
        /// </summary>
        private void Khadamat_Load(object sender, System.EventArgs e)
        {
            Public.Class1 @class = new Public.Class1();
            @class.GridTemplate(this.grid1, "public");
            // toolStripButton8 is made visible when either lock level 7 or 8 is reported.
            // Otherwise it keeps the visibility set in the designer.
            if (Public.Class1.DetermineLockLevel(7) || Public.Class1.DetermineLockLevel(8))
            {
                this.toolStripButton8.Visible = true;
            }
            this.publicCode1.source = "carkhadamat";
            Public.Class1.SetLanguageToPersian();
            // With a base title T, fpName F and userName U, the title becomes "T-F-U".
            base.Text = string.Concat(new string[]
            {
                base.Text,
                "-",
                Public.PublicVars.fpName,
                "-",
                Public.PublicVars.userName
            });
            // Mode "1" selects the substring filter in textBox4_TextChanged.
            this.searchMode = "1";
            this.tv_Refresh();
            Public.Class1.SetLanguageToPersian();
        }

        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            // The toolbar "new" action and the Insert key both go through buttonX2, so the editor
            // is reset in one place.
            this.buttonX2.PerformClick();
        }

        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            // Only status changes. The fields keep whatever getInfo last loaded.
            this.status = "edit";
        }

        /// <summary>
        /// Deletes the service in grid1's current row after a usage check, a confirmation and an
        /// access check, then reloads the list.
        /// </summary>
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Data.DataTable dataTable = new System.Data.DataTable();
                // Looks for invoice lines of this product under any header whose factorType is not
                // 'avaledore'. A single such line blocks the deletion.
                dataTable = Public.DBManagement.MainAction.PublicSelect("select productPK from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.factorType <> 'avaledore' and factorbody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + " and factorbody.fpCode = " + Public.PublicVars.fpCode.ToString());
                if (dataTable.Rows.Count >= 1)
                {
                    System.Windows.Forms.MessageBox.Show("کاربر گرامی ، این خدمت در فاکتورها دارای گردش است و در نتیجه قابل حذف نمی باشد", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    if (System.Windows.Forms.MessageBox.Show("آیا مطمئن هستید که می خواهید این خدمت را حذف کنید؟", "توجه", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The access check runs only after the user has confirmed, so a refused
                        // user still sees the question first.
                        if (Public.Class1.HasAccessIUD("productsDel"))
                        {
                            // Reset clears the shared UsersHistory fields before the new values
                            // are set. The description takes the service name from the grid row
                            // before that row is deleted.
                            Public.DBManagement.MainDB.UsersHistory.Reset();
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف خدمات - " + this.grid1["name", this.grid1.CurrentCell.RowIndex].Value?.ToString().Trim();
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = System.Convert.ToInt64(Public.PublicVars.userPK);
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "carKhadamat";
                            Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                            // The products row is deleted by fpCode and pk, and then the shCoding
                            // rows for the same product pk.
                            Public.DBManagement.MainAction.PublicIUD(string.Concat(new string[]
                            {
                            "delete from products where fpCode = ",
                            Public.PublicVars.fpCode.ToString(),
                            " and pk = ",
                            this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString()
                            }));
                            Public.DBManagement.MainAction.PublicIUD("delete from shCoding where productPk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
                            // The per-model prices in grid3 are set to "0" so the editor no longer
                            // shows the deleted service's prices.
                            for (int i = 0; i < this.grid3.Rows.Count; i++)
                            {
                                this.grid3["price", i].Tag = "0";
                                this.grid3["price", i].Value = "0";
                            }
                            Public.Class1.SuccessMessage();
                            this.grid1_Refresh();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception is shown as a message, for example when there is no current cell.
                // A failure after the deletes leaves whatever had already been done.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void Khadamat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Every key is first passed to the application-wide hotkey handler, and the form's own
            // shortcuts are checked after it.
            MainForm.MainForm.CallHotWideKey(System.Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                base.Close();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Insert)
            {
                this.toolStripButton1.PerformClick();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                this.toolStripButton2.PerformClick();
            }
            // Ctrl+D runs the same delete path as the toolbar button.
            if (e.KeyCode == System.Windows.Forms.Keys.D && e.Control)
            {
                this.toolStripButton3.PerformClick();
            }
        }

        /// <summary>
        /// nTextBox1, textBox1 and textBox4 turn yellow while focused and white again on leave.
        /// </summary>
        private void nTextBox1_Enter(object sender, System.EventArgs e)
        {
            this.nTextBox1.BackColor = System.Drawing.Color.Yellow;
        }

        private void textBox1_Enter(object sender, System.EventArgs e)
        {
            this.textBox1.BackColor = System.Drawing.Color.Yellow;
        }

        private void textBox1_Leave(object sender, System.EventArgs e)
        {
            this.textBox1.BackColor = System.Drawing.Color.White;
        }

        private void nTextBox1_Leave(object sender, System.EventArgs e)
        {
            this.nTextBox1.BackColor = System.Drawing.Color.White;
        }

        private void nTextBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter ('\r') in the code box moves the focus on to the name box.
            if (e.KeyChar == '\r')
            {
                this.textBox1.Focus();
            }
        }

        private void comboBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in comboBox1 goes through toolStripButton2, which only sets status to
                // "edit".
                this.toolStripButton2.PerformClick();
            }
        }

        /// <summary>
        /// Prepares the editor for a new service and sets status to "new" for whatever saves it.
        /// </summary>
        private void buttonX2_Click(object sender, System.EventArgs e)
        {
            // The new code comes from maxNumber over the Code column of products for the current
            // fpCode.
            this.nTextBox1.Text = new Public.Class1().maxNumber("Code", "products", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
            this.textBox1.Text = string.Empty;
            // These are the defaults for the fields getInfo fills: sahmSherkat 100, sahmPeymankar
            // 0.0, salePrice 0, maliatCode empty and lastForooshtime 0.
            this.nTextBox2.Text = "100";
            this.nTextBox3.Text = "0.0";
            this.nTextBox5.Text = "0";
            this.nTextBox14.Text = string.Empty;
            this.integerInput1.Value = 0;
            this.textBox1.Focus();
            this.status = "new";
            int i = 0;
            while (i < this.grid3.Rows.Count)
            {
                // Prices are reset to "0" here, while getInfo clears them to an empty string
                // before it loads stored prices.
                this.grid3["price", i].Tag = "0";
                this.grid3["price", i].Value = "0";
                i++;
            }
        }

        /// <summary>
        /// In the code box, Insert starts a new service, Up returns to the grid and Down moves to
        /// the name box.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Insert)
            {
                this.buttonX2.PerformClick();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                this.grid1.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                this.textBox1.Focus();
            }
        }

        private void textBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter or Down in the name box jumps to the sale price box nTextBox5.
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                this.nTextBox5.Focus();
            }
        }

        private void comboBox3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Delete or Ctrl+D here deletes the current service, and Left returns to the code box.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete || (e.KeyCode == System.Windows.Forms.Keys.D && e.Control))
            {
                this.toolStripButton3.PerformClick();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                this.nTextBox1.Focus();
            }
        }

        /// <summary>
        /// Filters grid1 as textBox4 changes by showing or hiding rows. No rows are removed, so
        /// clearing the text brings them all back.
        /// </summary>
        private void textBox4_TextChanged(object sender, System.EventArgs e)
        {
            if (this.textBox4.Text == string.Empty)
            {
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    this.grid1.Rows[i].Visible = true;
                }
                return;
            }
            // When the last typed character is the first literal, every occurrence of it is
            // replaced by the second. Assigning Text raises this handler again with the replaced
            // text, and Select puts the caret back at the end, because assigning Text resets it.
            if (this.textBox4.Text.Substring(this.textBox4.Text.Length - 1, 1) == "ی")
            {
                this.textBox4.Text = this.textBox4.Text.Replace("ی", "ي");
                this.textBox4.Select(this.textBox4.Text.Length, 1);
            }
            for (int j = 0; j < this.grid1.Rows.Count; j++)
            {
                // In mode "1" a row stays visible when its code or name contains the trimmed text.
                // For example, "12" keeps code "112" and any name that contains "12".
                if (this.searchMode == "1")
                {
                    if (this.grid1["code", j].Value.ToString().Contains(this.textBox4.Text.Trim()) || this.grid1["name", j].Value.ToString().Contains(this.textBox4.Text.Trim()))
                    {
                        this.grid1.Rows[j].Visible = true;
                    }
                    else
                    {
                        this.grid1.Rows[j].Visible = false;
                    }
                }
                if (this.searchMode == "2")
                {
                    // Search mode "2" is a prefix match on the service name. A name shorter than the
                    // typed text throws in Substring, and the catch hides that row.
                    try
                    {
                        if (this.grid1["name", j].Value.ToString().TrimStart(new char[0]).Substring(0, this.textBox4.Text.Length) == this.textBox4.Text.Trim())
                        {
                            this.grid1.Rows[j].Visible = true;
                        }
                        else
                        {
                            this.grid1.Rows[j].Visible = false;
                        }
                    }
                    catch
                    {
                        this.grid1.Rows[j].Visible = false;
                    }
                }
            }
        }

        private void textBox4_Enter(object sender, System.EventArgs e)
        {
            this.textBox4.BackColor = System.Drawing.Color.Yellow;
        }

        private void textBox4_Leave(object sender, System.EventArgs e)
        {
            this.textBox4.BackColor = System.Drawing.Color.White;
        }

        private void textBox4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Down moves from the search box into the grid, and grid1_KeyDown goes back here on Up
            // from the first row.
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                this.grid1.Focus();
            }
        }

        private void grid1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The jump back to the search box happens only from row 0 and only when a current cell
            // exists.
            if (e.KeyCode == System.Windows.Forms.Keys.Up && this.grid1.CurrentCell != null && this.grid1.CurrentCell.RowIndex == 0)
            {
                this.textBox4.Focus();
            }
        }

        /// <summary>
        /// Loads the service in grid1's current row into the editor, selects its unit in grid2,
        /// fills the per-model prices in grid3, highlights its group in the tree and shows its
        /// group path in label36.
        /// </summary>
        private void getInfo()
        {
            // afterSelect and status are set before any query, so they stay set even when the load
            // below fails.
            this.afterSelect = false;
            this.status = "edit";
            try
            {
                System.Data.DataTable serviceRow = new System.Data.DataTable();
                // The row is fetched by fpCode and the grid's pk. When no row comes back, Rows[0]
                // throws and the outer catch ends the load silently, leaving the fields that were
                // already filled.
                serviceRow = Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = " + Public.PublicVars.fpCode.ToString() + " and PK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
                this.textBox1.Text = serviceRow.Rows[0]["name"].ToString();
                this.selectedPK = System.Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value);
                this.nTextBox5.Text = serviceRow.Rows[0]["salePrice"].ToString();
                // oldPrice keeps the loaded salePrice as a double, separate from the text box the
                // user can edit.
                this.oldPrice = System.Convert.ToDouble(serviceRow.Rows[0]["salePrice"]);
                this.integerInput1.Value = System.Convert.ToInt32(serviceRow.Rows[0]["lastForooshtime"]);
                this.nTextBox2.Text = serviceRow.Rows[0]["sahmSherkat"].ToString();
                this.nTextBox3.Text = serviceRow.Rows[0]["sahmPeymankar"].ToString();
                this.nTextBox14.Text = serviceRow.Rows[0]["maliatCode"].ToString();
                this.publicCode1.SetPublicCode(System.Convert.ToInt64(serviceRow.Rows[0]["publicCode"]), serviceRow.Rows[0]["name"].ToString());
                // isGuarantee "1" checks the box and "2" clears it. Any other value leaves the
                // checkbox as the previous service left it.
                if (serviceRow.Rows[0]["isGuarantee"].ToString() == "1")
                {
                    this.checkBox1.Checked = true;
                }
                if (serviceRow.Rows[0]["isGuarantee"].ToString() == "2")
                {
                    this.checkBox1.Checked = false;
                }
                this.nTextBox1.Text = serviceRow.Rows[0]["code"].ToString();
                // txtFind holds the group pk, and HighlightFoundNodeInTree highlights the matching tree node
                // and selects it.
                this.txtFind = serviceRow.Rows[0]["group"].ToString();
                this.HighlightFoundNodeInTree(this.treeView1);
                int i = 0;
                // The first grid2 row whose pk2 equals vahedPK becomes current. When nothing
                // matches, grid2's current cell does not change.
                while (i < this.grid2.Rows.Count)
                {
                    if (this.grid2["pk2", i].Value.ToString() == serviceRow.Rows[0]["vahedPK"].ToString())
                    {
                        this.grid2.CurrentCell = this.grid2["name2", i];
                        break;
                    }
                    i++;
                }
                // Every model price is blanked first, so models without a stored price for this
                // service show empty.
                for (int j = 0; j < this.grid3.Rows.Count; j++)
                {
                    this.grid3["price", j].Tag = string.Empty;
                    this.grid3["price", j].Value = string.Empty;
                }
                System.Data.DataTable modelPrices = new System.Data.DataTable();
                modelPrices = Public.DBManagement.MainAction.PublicSelect(string.Concat(new string[]
                {
                    "select * from cyleniaKhadamatPrice where khedmatPK = ",
                    this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString(),
                    " and fpCode =",
                    Public.PublicVars.fpCode.ToString()
                }));
                // Each stored price is matched to the grid3 row whose pk3 equals its modelPK. The
                // Tag keeps the raw price and the Value shows it formatted by money, and the inner
                // loop stops at the first matching row.
                if (modelPrices.Rows.Count > 0)
                {
                    for (int k = 0; k < modelPrices.Rows.Count; k++)
                    {
                        for (int l = 0; l < this.grid3.Rows.Count; l++)
                        {
                            if (modelPrices.Rows[k]["modelPK"].ToString() == this.grid3["pk3", l].Value.ToString())
                            {
                                this.grid3["price", l].Tag = modelPrices.Rows[k]["price"];
                                this.grid3["price", l].Value = Public.Class1.money(modelPrices.Rows[k]["price"].ToString());
                                break;
                            }
                        }
                    }
                }
                try
                {
                    // The path list is read from its last item to its first and joined with " =>
                    // ". For example, [c, b, a] gives "a => b => c".
                    System.Collections.ArrayList groupPath = Public.Class1.GetGroupPath(System.Convert.ToInt64(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value), "carfixkhadamat");
                    this.label36.Text = string.Empty;
                    for (int m = groupPath.Count - 1; m >= 0; m--)
                    {
                        if (groupPath.Count - 1 == m)
                        {
                            this.label36.Text = groupPath[m].ToString();
                        }
                        else
                        {
                            this.label36.Text = this.label36.Text + " => " + groupPath[m].ToString();
                        }
                    }
                }
                catch
                {
                    // A failure while building the path blanks only the label and leaves the rest
                    // of the loaded service in place.
                    this.label36.Text = string.Empty;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears the highlight on every node and turns yellow the one whose Tag equals txtFind.
        /// The caller clears SelectedNode once before the walk, so it stays null only when no node
        /// matches.
        /// </summary>
        private void HighlightFoundNode(System.Windows.Forms.TreeNode treeNode)
        {
            treeNode.BackColor = System.Drawing.Color.Empty;
            if (treeNode.Tag.ToString() == this.txtFind)
            {
                treeNode.BackColor = System.Drawing.Color.Yellow;
                // When several nodes share the Tag, the one visited last in depth-first order
                // stays selected.
                this.treeView1.SelectedNode = treeNode;
            }
            else
            {
                treeNode.BackColor = System.Drawing.Color.Empty;
            }
            foreach (System.Windows.Forms.TreeNode childNode in treeNode.Nodes)
            {
                this.HighlightFoundNode(childNode);
            }
        }

        /// <summary>
        /// Runs HighlightFoundNode from each root, so the highlight of every node is recalculated
        /// in one walk.
        /// </summary>
        private void HighlightFoundNodeInTree(System.Windows.Forms.TreeView treeView)
        {
            System.Windows.Forms.TreeNodeCollection nodes = treeView.Nodes;
            treeView.SelectedNode = null;
            foreach (System.Windows.Forms.TreeNode treeNode in nodes)
            {
                this.HighlightFoundNode(treeNode);
            }
        }

        /// <summary>
        /// Every key release in the grid reloads the editor, including arrow-key moves between
        /// rows.
        /// </summary>
        private void grid1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.getInfo();
        }

        private void grid1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A mouse click anywhere in the grid reloads the editor from whatever cell is current.
            this.getInfo();
        }
    }
}
