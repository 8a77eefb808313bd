/*
 * Implements the load and "new record" behaviour of the Products form, and every query shown
 * filters by Public.PublicVars.fpCode. Products_Load sets checkBox1's visibility from the lock
 * state and sets searchMode. It then fills the combos, selecting each one's first item when it has
 * any, refreshes grid1 and builds the product-group tree through tv_Refresh and the recursive
 * Find. toolStripButton1_Click sets status to "new", loads costing factors and the euro rate,
 * zeroes most numeric boxes and grid cells, rebuilds tv2 and finally clicks buttonX2. Several
 * members share form-level state: status, searchMode, revisionStatus and the parallel arrays
 * combo7PK and combo7Price.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Customization.CylaNo
{
    public partial class Products : Form
    {



        /// <summary>
        /// Loads the six purchase account codes from the first firstTime row. With no row it
        /// returns and leaves the boxes as they were. Each box's Tag gets the raw stored value, and
        /// its Text gets the code returned by the matching Public.Class1 Get*Code call.
        /// </summary>
        private void getCodesOnLoadTBKharid()
        {
            DataTable dt1 = new DataTable();
            dt1 = Public.DBManagement.MainAction.PublicSelect("select * from firstTime where fpCode = " +
                Public.PublicVars.fpCode.ToString());
            if (dt1.Rows.Count < 1)
                return;

            // The Tags are assigned before the try block, so they keep the raw values even when a
            // lookup below throws and the Texts get cleared.
            txtkol8.Tag = dt1.Rows[0]["tbkharidCodingKol"].ToString();
            txtMoeen8.Tag = dt1.Rows[0]["tbkharidCodingMoeen"].ToString();
            txtTafsili1_8.Tag = dt1.Rows[0]["tbkharidCodingTafsili1"].ToString();
            txtTafsili2_8.Tag = dt1.Rows[0]["tbkharidCodingTafsili2"].ToString();
            txtTafsili3_8.Tag = dt1.Rows[0]["tbkharidCodingTafsili3"].ToString();
            txtTafsili4_8.Tag = dt1.Rows[0]["tbkharidCodingTafsili4"].ToString();
            try
            {
               
                        
                       // A stored "0" is shown as "0" without a lookup. Any other value goes
                       // through Convert.ToInt64, which throws for a DBNull or non-numeric cell,
                       // and that sends control to the catch block.
                       if (dt1.Rows[0]["tbkharidCodingKol"].ToString() == "0")
                       { txtkol8.Text = "0"; }
                       else
                       { txtkol8.Text = Public.Class1.GetKolCode(Convert.ToInt64(dt1.Rows[0]["tbkharidCodingKol"]),
                             Public.PublicVars.fpCode); }
                    




                       if (dt1.Rows[0]["tbkharidCodingMoeen"].ToString() == "0")
                       { txtMoeen8.Text = "0"; }
                       else
                       { txtMoeen8.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(dt1.Rows[0]["tbkharidCodingMoeen"]),
                             Public.PublicVars.fpCode); }




                       if (dt1.Rows[0]["tbkharidCodingTafsili1"].ToString() == "0")
                       { txtTafsili1_8.Text = "0"; }
                       else
                       {
                           txtTafsili1_8.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(dt1.Rows[0]["tbkharidCodingTafsili1"]),
                            Public.PublicVars.fpCode);
                       }





                       if (dt1.Rows[0]["tbkharidCodingTafsili2"].ToString() == "0")
                       { txtTafsili2_8.Text = "0"; }
                       else
                       {
                           txtTafsili2_8.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(dt1.Rows[0]["tbkharidCodingTafsili2"]),
                            Public.PublicVars.fpCode);
                       }




                       if (dt1.Rows[0]["tbkharidCodingTafsili3"].ToString() == "0")
                       { txtTafsili3_8.Text = "0"; }
                       else
                       {
                           txtTafsili3_8.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(dt1.Rows[0]["tbkharidCodingTafsili3"]),
                            Public.PublicVars.fpCode);
                       }




                       if (dt1.Rows[0]["tbkharidCodingTafsili4"].ToString() == "0")
                       { txtTafsili4_8.Text = "0"; }
                       else
                       {
                           txtTafsili4_8.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(dt1.Rows[0]["tbkharidCodingTafsili4"]),
                            Public.PublicVars.fpCode);
                       }

                   
               
            }
            catch
            {
                
                        // A failure at any level clears the Text of all six boxes, including those
                        // already filled by earlier levels.
                        txtkol8.Text = string.Empty;
                        txtMoeen8.Text = string.Empty;
                        txtTafsili1_8.Text = string.Empty;
                        txtTafsili2_8.Text = string.Empty;
                        txtTafsili3_8.Text = string.Empty;
                        txtTafsili4_8.Text = string.Empty;
                   
            }


        }


        /// <summary>
        /// Binds the names of the products in the given group straight to radGridView3. An empty
        /// result simply gives an empty grid.
        /// </summary>
        private void RadGrid3_Refresh(long groupCode)
        {
            DataTable tb = new DataTable();
            tb = Public.DBManagement.MainAction.PublicSelect("select Name from products where fpCode = " + Public.PublicVars.fpCode.ToString() + " and  [group] = " + groupCode.ToString());
            if (tb.Rows.Count < 0)
                return;

            radGridView3.DataSource = tb;
        }

        /// <summary>
        /// Rebuilds comboBox7 together with two parallel arrays, so item i of the combo matches
        /// combo7PK[i] and combo7Price[i].
        /// </summary>
        private void combo7_Refresh()
        {
            comboBox7.Items.Clear();

            DataTable dt1 = new DataTable();
            dt1 = Public.DBManagement.MainAction.PublicSelect("select * from mehler where fpCode = " + Public.PublicVars.fpCode.ToString());
            // On an empty result the combo stays cleared, but combo7PK and combo7Price keep
            // whatever they held before.
            if (dt1.Rows.Count < 1)
                return;

            combo7PK = new long[dt1.Rows.Count];
            combo7Price = new double[dt1.Rows.Count];

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                comboBox7.Items.Add(dt1.Rows[i]["name"].ToString());
                combo7PK[i] = Convert.ToInt64(dt1.Rows[i]["pk"]);
                combo7Price[i] = Convert.ToDouble(dt1.Rows[i]["price"]);
            }
        }

        /// <summary>
        /// Sets every numeric box from nTextBox25 through nTextBox76, plus nTextBox81, to "0".
        /// Boxes 77 to 80 are left unchanged.
        /// </summary>
        private void OrderClear()
        {
            nTextBox25.Text = "0";
            nTextBox26.Text = "0";
            nTextBox27.Text = "0";
            nTextBox28.Text = "0";
            nTextBox29.Text = "0";
            nTextBox30.Text = "0";

            nTextBox31.Text = "0";
            nTextBox32.Text = "0";
            
            nTextBox33.Text = "0";
            nTextBox34.Text = "0";
            nTextBox35.Text = "0";
            nTextBox36.Text = "0";
            nTextBox37.Text = "0";
            nTextBox38.Text = "0";
            nTextBox39.Text = "0";
            nTextBox40.Text = "0";
            nTextBox41.Text = "0";
            nTextBox42.Text = "0";
            nTextBox43.Text = "0";
            nTextBox44.Text = "0";
            nTextBox45.Text = "0";
            nTextBox46.Text = "0";
            nTextBox47.Text = "0";
            
            nTextBox48.Text = "0";
            nTextBox49.Text = "0";
            nTextBox50.Text = "0";
            nTextBox51.Text = "0";
            nTextBox52.Text = "0";
            nTextBox53.Text = "0";
            nTextBox54.Text = "0";
            nTextBox55.Text = "0";
            nTextBox56.Text = "0";
            nTextBox57.Text = "0";
            nTextBox58.Text = "0";
            nTextBox59.Text = "0";
            nTextBox60.Text = "0";
            nTextBox61.Text = "0";
            nTextBox62.Text = "0";
            nTextBox63.Text = "0";
            nTextBox64.Text = "0";
            nTextBox65.Text = "0";
            nTextBox66.Text = "0";
            nTextBox67.Text = "0";
            nTextBox68.Text = "0";
            nTextBox69.Text = "0";
            nTextBox70.Text = "0";
            nTextBox71.Text = "0";
            nTextBox72.Text = "0";
            nTextBox73.Text = "0";
            nTextBox74.Text = "0";
            nTextBox75.Text = "0";
            nTextBox76.Text = "0";
            nTextBox81.Text = "0";
        }

        /// <summary>
        /// Runs only when both nTextBox25 and nTextBox26 are positive; otherwise nTextBox28 and
        /// nTextBox29 keep their values. For example, 3 and 2 give a product of 6 in nTextBox28 and
        /// twice the sum, 10, in nTextBox29.
        /// </summary>
        private void CalcWithLenghtWidth()
        {
            if (Convert.ToDouble(nTextBox26.SimpleText) > 0 && Convert.ToDouble(nTextBox25.SimpleText) > 0)
            {
                nTextBox28.Text = (Convert.ToDouble(nTextBox25.SimpleText) * Convert.ToDouble(nTextBox26.SimpleText)).ToString();
                nTextBox29.Text = ((Convert.ToDouble(nTextBox25.SimpleText) + Convert.ToDouble(nTextBox26.SimpleText)) * 2).ToString();
            }
        }

        /// <summary>
        /// Fills grid7 with one row per contact for this fpCode: a display name in name7 and the pk
        /// in pk7.
        /// </summary>
        private void Grid7_Refresh()
        {
            DataTable dt1 = new DataTable();
            dt1 = Public.DBManagement.MainAction.PublicSelect("select pk,HAname,honame,hafamily from contacts where fpCode = " + Public.PublicVars.fpCode.ToString());
            if (dt1.Rows.Count > 0)
            {
                // Rows.Add(count) appends that many empty rows in one call. The loop then writes
                // values by index starting at row 0.
                grid7.Rows.Add(dt1.Rows.Count);
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    // The three name parts are joined with single spaces and trimmed, so an empty
                    // part only leaves inner spaces. For example, "A", "" and "B" gives "A  B".
                    grid7["name7", i].Value = (dt1.Rows[i]["haname"].ToString() +
                                         " " + dt1.Rows[i]["haFamily"].ToString() +
                                         " " + dt1.Rows[i]["honame"].ToString()).Trim();
                    grid7["pk7", i].Value = dt1.Rows[i]["pk"].ToString();
                }
            }
            dt1.Dispose();
        }

        /// <summary>
        /// Runs the form's startup steps inside one try block. The first exception shows its
        /// message and skips every step after it.
        /// </summary>
        private void Products_Load(object sender, EventArgs e)
        {
            try
            {
                // checkBox1 is shown when there is no lock, or when there is a lock with level
                // "5". It is hidden for any other lock level.
                if (Public.PublicVars.hasLock)
                {
                    if (Public.PublicVars.lockLevel == "5")
                    {
                        checkBox1.Visible = true;
                    }
                    else
                        checkBox1.Visible = false;

                }
                else
                    checkBox1.Visible = true;
                searchMode = "1";

                // SelectedIndex is set to 0 only when the combo has items, because setting it on
                // an empty combo throws ArgumentOutOfRangeException.
                combo1Refresh();
                if (comboBox1.Items.Count > 0)
                    comboBox1.SelectedIndex = 0;
                combo2Refresh();
                if (comboBox2.Items.Count > 0)
                    comboBox2.SelectedIndex = 0;
               

                // combo3Refresh and combo6Refresh take their full query as a string, here ordered
                // by name.
                combo3Refresh("select * from brand where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by name");
                if (comboBox3.Items.Count > 0)
                    comboBox3.SelectedIndex = 0;
                combo6Refresh("select * from brand2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by name");
                if (comboBox6.Items.Count > 0)
                    comboBox6.SelectedIndex = 0;
                combo4Refresh();
                if (comboBox4.Items.Count > 0)
                    comboBox4.SelectedIndex = 0;
                combo7_Refresh();
                if (comboBox7.Items.Count > 0)
                    comboBox7.SelectedIndex = 0;
                grid1_Refresh();

                #region tv refresh

                tv_Refresh();


                #endregion


                // tv_Refresh ends with CollapseAll, so this ExpandAll is what leaves the tree
                // fully open after loading.
                treeView1.ExpandAll();

                Public.Class1.SetLanguageToPersian();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Rebuilds treeView1 from productGroupLevel. Each node's text is the name and its Tag is
        /// the pk, and each node is attached under the node whose Tag equals its parent value.
        /// </summary>
        public void tv_Refresh()
        {
            try
            {

                System.Collections.ArrayList arrP = new System.Collections.ArrayList();
                System.Collections.ArrayList arrPrnt = new System.Collections.ArrayList();
                System.Collections.ArrayList arrText = new System.Collections.ArrayList();
                treeView1.Nodes.Clear();

                DataTable dt1 = new DataTable();

                // The same rows are read in four different orders and processed one after another.
                // If a node's parent is not in the tree yet, Find adds nothing and reports
                // nothing, so a later pass in another order gives the node another chance. For
                // example, take B (pk 3, parent 5), C (pk 5, parent 7) and D (pk 7, parent 0).
                // Ordered by parent, B comes before C is placed and is dropped. In the pk-desc
                // pass C already exists, so B is attached.
                dt1 = Public.DBManagement.MainAction.PublicSelect("select distinct pk,parent,name from productGroupLevel where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by parent  ");
                DataTable dt2 = new DataTable();
                dt2 = Public.DBManagement.MainAction.PublicSelect("select distinct pk,parent,name from productGroupLevel where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by pk desc");
                DataTable dt3 = new DataTable();
                dt3 = Public.DBManagement.MainAction.PublicSelect("select distinct pk,parent,name from productGroupLevel where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by pk");
                DataTable dt4 = new DataTable();
                dt4 = Public.DBManagement.MainAction.PublicSelect("select distinct pk,parent,name from productGroupLevel where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by parent desc");

                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    arrP.Add(dt1.Rows[i]["pk"]);
                    arrPrnt.Add(dt1.Rows[i]["parent"]);
                    arrText.Add(dt1.Rows[i]["name"]);
                }
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    arrP.Add(dt2.Rows[i]["pk"]);
                    arrPrnt.Add(dt2.Rows[i]["parent"]);
                    arrText.Add(dt2.Rows[i]["name"]);
                }
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    arrP.Add(dt3.Rows[i]["pk"]);
                    arrPrnt.Add(dt3.Rows[i]["parent"]);
                    arrText.Add(dt3.Rows[i]["name"]);
                }
                for (int i = 0; i < dt4.Rows.Count; i++)
                {
                    arrP.Add(dt4.Rows[i]["pk"]);
                    arrPrnt.Add(dt4.Rows[i]["parent"]);
                    arrText.Add(dt4.Rows[i]["name"]);
                }
                // Copies the combined rows into a table of strings with c1 holding the pk, c2 the
                // name and c3 the parent. This table drives the node building below.
                DataTable dt = new DataTable();
                dt.Columns.Add("c1");
                dt.Columns.Add("c2");
                dt.Columns.Add("c3");
                DataRow dr = dt.NewRow();
                for (int i = 0; i < arrText.Count; i++)
                {
                    dr = dt.NewRow();
                    dr[0] = arrP[i].ToString();
                    dr[1] = arrText[i].ToString();
                    dr[2] = arrPrnt[i].ToString();
                    dt.Rows.Add(dr);
                }
                try
                {
                    foreach (DataRow dr1 in dt.Rows)
                    {
                        TreeNode AddNode = new TreeNode(dr1[1].ToString());
                        AddNode.Tag = dr1[0];
                        // The parent value is parsed as a long. An empty or non-numeric value
                        // throws, and the inner catch shows the message and stops handling the
                        // remaining rows.
                        long parentId = Convert.ToInt64(dr1[2].ToString().Trim());
                        // A parent of 0 marks a root node. It is added to the top level only when
                        // no existing root has the same Tag, which stops the four passes from
                        // making duplicate roots.
                        if (parentId != 0)
                        {
                            // Each root's subtree is searched in turn, so the node is offered to
                            // every node in the tree whose Tag matches parentId.
                            foreach (TreeNode childNode in this.treeView1.Nodes)
                            {
                                Find(childNode, AddNode, parentId.ToString());
                            }
                        }
                        else
                        {
                            bool isAdd = true;
                            foreach (TreeNode tn in this.treeView1.Nodes)
                            {
                                if (tn.Tag.ToString() == AddNode.Tag.ToString())
                                {
                                    isAdd = false;
                                }
                            }
                            if (isAdd == true)
                                this.treeView1.Nodes.Add(AddNode);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // Sort orders the nodes at every level by their text, which replaces the order in
                // which they were inserted.
                treeView1.Sort();
                treeView1.CollapseAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Searches depth-first for a node whose Tag string equals ParentId. When it finds one, it
        /// adds childnode there unless a direct child with the same Tag already exists, and it does
        /// not search below the matching node.
        /// </summary>
        private void Find(TreeNode ParentNode, TreeNode childnode, string ParentId)
        {
            if (ParentNode.Tag.ToString() == ParentId)
            {
                bool isAdd = true;
                foreach (TreeNode tn in ParentNode.Nodes)
                {
                    if (tn.Tag.ToString() == childnode.Tag.ToString())
                    {
                        isAdd = false;
                    }
                }
                if (isAdd == true)
                    ParentNode.Nodes.Add(childnode);
            }
            else
            {
                foreach (TreeNode tn in ParentNode.Nodes)
                {
                    Find(tn, childnode, ParentId);
                }
            }
        }

        /// <summary>
        /// Does the same depth-first search as Find but adds childnode to each match without
        /// checking for a duplicate Tag.
        /// </summary>
        private void Find2(TreeNode ParentNode, TreeNode childnode, string ParentId)
        {
            if (ParentNode.Tag.ToString() == ParentId)
                ParentNode.Nodes.Add(childnode);
            else
            {
                foreach (TreeNode tn in ParentNode.Nodes)
                {
                    Find2(tn, childnode, ParentId);
                }
            }
        }


        /// <summary>
        /// Resets the price, discount price and discount percent cells of every grid2 row to "0",
        /// in both Value and Tag.
        /// </summary>
        private void ClearGrid2()
        {
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                grid2["price2", i].Value = "0";
                grid2["price2", i].Tag = "0";
                grid2["takhfifPrice2", i].Value = "0";
                grid2["takhfifPrice2", i].Tag = "0";
                grid2["takhfifPercent2", i].Value = "0";
                grid2["takhfifPercent2", i].Tag = "0";

            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Switches the form into new-record mode. The rest of the method then resets the entry
            // fields for that record.
            status = "new";


            DataTable dt = new DataTable();
            // Costing factors come from the first CylaNoZarayeb row for this fpCode. When there
            // is none, each of the nine fields falls back to "0".
            dt = Public.DBManagement.MainAction.PublicSelect("select * from CylaNoZarayeb where fpCode = " + Public.PublicVars.fpCode.ToString());
            if (dt.Rows.Count > 0)
            {
                nTextBox33.Text = dt.Rows[0]["sefWastageFactor"].ToString();
                nTextBox77.Text = dt.Rows[0]["sefacfdaeZarib"].ToString();
                nTextBox38.Text = dt.Rows[0]["sefFabricationm2"].ToString();
                nTextBox78.Text = dt.Rows[0]["sefAdditionalCostsZarib"].ToString();
                nTextBox46.Text = dt.Rows[0]["sefIronRaw"].ToString();
                nTextBox47.Text = dt.Rows[0]["sefManufacturingWages"].ToString();
                nTextBox48.Text = dt.Rows[0]["sefSupervision"].ToString();
                nTextBox49.Text = dt.Rows[0]["sefPaint"].ToString();
                nTextBox80.Text = dt.Rows[0]["sefTotalDiscountZarib"].ToString();
            }
            else
            {
                nTextBox33.Text = "0";
                nTextBox77.Text = "0";
                nTextBox38.Text = "0";
                nTextBox78.Text = "0";
                nTextBox46.Text = "0";
                nTextBox47.Text = "0";
                nTextBox48.Text = "0";
                nTextBox49.Text = "0";
                nTextBox80.Text = "0";
            }
            // These five boxes and the three labels are reset whether or not a CylaNoZarayeb row
            // was found.
            nTextBox169.Text = "0";
            nTextBox171.Text = "0";
            nTextBox175.Text = "0";
            nTextBox176.Text = "0";
            nTextBox177.Text = "0";
            label207.Tag = string.Empty;
            label208.Tag = string.Empty;
            label209.Tag = string.Empty;
            label207.Text = string.Empty;
            label208.Text = string.Empty;
            label209.Text = string.Empty;

            // These two defaults are fixed values rather than values read from the database.
            nTextBox69.Text = "1200000";
            nTextBox79.Text = "0.2";

            revisionStatus = string.Empty;
            label187.Visible = false;
            // This zeroing list leaves out the boxes filled just above, such as nTextBox33, 38, 46
            // to 49 and 69, so their loaded or default values survive.
            nTextBox6.Text = "0";
            nTextBox7.Text = "0";
            nTextBox8.Text = "0";
            nTextBox9.Text = "0";
            nTextBox10.Text = "0";
            nTextBox11.Text = "0";
            nTextBox13.Text = "0";
            nTextBox14.Text = "0";
            nTextBox15.Text = "0";
            nTextBox16.Text = "0";
            nTextBox17.Text = "0";
            nTextBox18.Text = "0";
            nTextBox19.Text = "0";
            nTextBox20.Text = "0";
            nTextBox21.Text = "0";
            nTextBox22.Text = "0";
            nTextBox23.Text = "0";
            nTextBox24.Text = "0";
            nTextBox25.Text = "0";
            nTextBox26.Text = "0";
            nTextBox27.Text = "0";
            nTextBox28.Text = "0";
            nTextBox29.Text = "0";
            nTextBox30.Text = "0";
            nTextBox31.Text = "0";
            nTextBox32.Text = "0";
            nTextBox34.Text = "0";
            nTextBox35.Text = "0";
            nTextBox36.Text = "0";
            nTextBox37.Text = "0";
            nTextBox39.Text = "0";
            nTextBox40.Text = "0";
            nTextBox41.Text = "0";
            nTextBox42.Text = "0";
            nTextBox43.Text = "0";
            nTextBox44.Text = "0";
            nTextBox45.Text = "0";
            nTextBox50.Text = "0";
            nTextBox51.Text = "0";
            nTextBox52.Text = "0";
            nTextBox53.Text = "0";
            nTextBox54.Text = "0";
            nTextBox55.Text = "0";
            nTextBox56.Text = "0";
            nTextBox57.Text = "0";
            nTextBox58.Text = "0";
            nTextBox59.Text = "0";
            nTextBox60.Text = "0";
            nTextBox61.Text = "0";
            nTextBox62.Text = "0";
            nTextBox63.Text = "0";
            nTextBox64.Text = "0";
            nTextBox65.Text = "0";
            nTextBox66.Text = "0";
            nTextBox67.Text = "0";
            nTextBox68.Text = "0";
            nTextBox70.Text = "0";
            nTextBox71.Text = "0";
            nTextBox72.Text = "0";
            nTextBox73.Text = "0";
            nTextBox74.Text = "0";
            nTextBox75.Text = "0";
            nTextBox76.Text = "0";

            DataTable dt1 = new DataTable();
            // The euro rate is taken from the first dibatszarayeb row for this fpCode. If there is
            // no row, it falls back to "0".
            dt1 = Public.DBManagement.MainAction.PublicSelect("select euro from dibatszarayeb where fpCode = " + Public.PublicVars.fpCode.ToString());
            if (dt1.Rows.Count > 0)
            {
                nTextBox81.Text = dt1.Rows[0]["euro"].ToString();
            }
            else
            {
                nTextBox81.Text = "0";
            }

            nTextBox2.Text = "0";
            DataTable dt2 = new DataTable();
            dt2 = Public.DBManagement.MainAction.PublicSelect("select showTekrariList from settingselleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
            // When showTekrariList is 1, radGridView1 is placed over grid1 with the same position
            // and size and made visible. Otherwise its visibility is left unchanged.
            if (dt2.Rows.Count > 0 && Convert.ToInt16(dt2.Rows[0]["showTekrariList"]) == 1)
            {
                radGridView1.Top = grid1.Top;
                radGridView1.Left = grid1.Left;
                radGridView1.Height = grid1.Size.Height;
                radGridView1.Width = grid1.Size.Width;
                radGridView1.Visible = true;
            }





            #region grd3

            // Resets the quantity and price cells of every grid3 row to "0", in both Value and
            // Tag.
            for (int i = 0; i < grid3.Rows.Count; i++)
            {
                grid3["quantity", i].Value = "0";
                grid3["price", i].Value = "0";
                grid3["quantity", i].Tag = "0";
                grid3["price", i].Tag = "0";
            }
            #endregion



            #region grid7{tik , revision)

            // Unticks every grid7 row and clears its revision cell.
            for (int i = 0; i < grid7.Rows.Count; i++)
            {
                grid7["tik7", i].Value = false;
                grid7["revision", i].Value = "";
            }
            #endregion

            radDropDownList1.Items.Clear();
            radDropDownList1.Text = string.Empty;

            // CurrentCell is set only when the grid has rows, because indexing row 0 of an empty
            // grid would throw.
            if (grid3.Rows.Count > 0)
                grid3.CurrentCell = grid3["quantity", 0];

            if (grid4.Rows.Count > 0)
                grid4.CurrentCell = grid4["quantity1", 0];

            #region grd4
            for (int i = 0; i < grid4.Rows.Count; i++)
            {
                grid4["quantity1", i].Value = "0";
                grid4["quantity1", i].Tag = "0";
            }
            #endregion

            // grid5 loses its columns as well as its rows, so whatever code fills it must recreate
            // the columns first.
            grid5.Rows.Clear();
            grid5.Columns.Clear();


            #region grd2

            toolStripStatusLabel1.Text = string.Empty;


            ClearGrid2();
            #endregion grd2



            #region TV

            tv2_Refresh();

            #endregion





            // Returns comboBox4 and comboBox6 to their first items, guarded the same way as on
            // load.
            if (comboBox4.Items.Count > 0)
                comboBox4.SelectedIndex = 0;
            if (comboBox6.Items.Count > 0)
                comboBox6.SelectedIndex = 0;

            // Runs buttonX2's Click handler as the last step, after every field above has been
            // reset.
            buttonX2.PerformClick();

        }

        /// <summary>
        /// Changes only the status flag to "edit" and leaves all fields as they are.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            status = "edit";

        }


    }
}
