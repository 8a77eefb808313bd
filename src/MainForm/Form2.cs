/*
 * Runs inventory calculations from the BTS library and shows the result in grid1, one row per
 * document with in and out quantities, prices and a running remaining quantity. buttonX1 computes
 * rows for one fixed product and depot into the shared ret table, sorts them by date and fills the
 * balances with MandehGiri. buttonX2 reorders that same ret so the balance stops going negative
 * and sales follow purchases of equal quantity, then recomputes and redisplays, so it needs
 * buttonX1 to have run first. buttonX3 computes rows for every product and depot pair, and
 * textBox1 filters the shown rows by product name or code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Reports.BTS;
using NumericTextBox;
using System.Data.SqlClient;
using DevComponents.Editors;


namespace MainForm
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Result of the last buttonX1 run, reordered in place by buttonX2; until buttonX1 succeeds
        /// it has no rows, so buttonX2 then finds nothing to reorder.
        /// </summary>
        DataTable ret = new DataTable();

        public static long productPK = 0;

        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {



        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                #region Prepare Variables
                // Parameter table for BTSCalc: one row per product and depot pair to calculate.
                DataTable btsp = new DataTable();
                if (btsp.Columns.Count == 0)
                {
                    btsp.Columns.Add("productPK", typeof(long));
                    btsp.Columns.Add("depoPK", typeof(long));
                    btsp.Columns.Add("btsType", typeof(string));
                }
                // Fixed product and depot keys with an empty btsType, so this button always
                // reports the same single pair.
                btsp.Rows.Add(202296,132, string.Empty);
                #endregion

                BTS bts = new BTS();
                // Fixed date bounds; the returned table must have the date, factortype, type,
                // inQuantity, outQuantity, uniqPrice and mandehQuantity columns read below.
                ret = bts.BTSCalc(btsp, "1300/01/01", "1450/01/01", 25L, "", Public.PublicVars.publicConString);
                ret.DefaultView.Sort = "date";
                // ToTable materialises the sorted view, so row indexes in ret follow date order
                // from here on.
                ret = ret.DefaultView.ToTable();
                // The return value is ignored because MandehGiri writes the balances into the
                // table it is given.
                MandehGiri(ret);

                #region New Code For Showing Data On DataGridView

                // Rows.Add(count) creates all grid rows at once, and grid row i then mirrors ret
                // row i.
                grid1.Rows.Clear();

                if (ret.Rows.Count > 0)
                {
                    grid1.Rows.Add(ret.Rows.Count);
                    for (int i = 0; i < ret.Rows.Count; i++)
                    {
                        grid1["date", i].Value = ret.Rows[i]["date"].ToString();
                        grid1["description", i].Value = ret.Rows[i]["factortype"].ToString();
                        grid1["inputQuantity", i].Value = ret.Rows[i]["inQuantity"].ToString();
                        grid1["outputQuantity", i].Value = ret.Rows[i]["outQuantity"].ToString();
                        // A price appears in only one of the two price columns, chosen by the
                        // row's type; any other type leaves both blank.
                        if (ret.Rows[i]["type"].ToString() == "input")
                        {
                            grid1["inputPrice", i].Value = ret.Rows[i]["uniqPrice"].ToString();
                        }
                        if (ret.Rows[i]["type"].ToString() == "output")
                        {
                            grid1["outputPrice", i].Value = ret.Rows[i]["uniqPrice"].ToString();
                        }
                        grid1["remainQuantity", i].Value = ret.Rows[i]["mandehQuantity"].ToString();
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the index of the first "input" row at or after index; the start expression
        /// reduces to index itself. A result of 0 means either no input row was found or row 0 is
        /// the match, and buttonX2 treats 0 as not found.
        /// </summary>
        private int GetNexInput(int index)
        {
            int input = 0;
            for (int i = ret.Rows.Count - (ret.Rows.Count - index); i < ret.Rows.Count; i++)
            {
                if (ret.Rows[i]["type"].ToString() == "input")
                {
                    input = i;
                    break;
                }
            }
            return input;
        }

        private DataTable MandehGiri(DataTable tbl)
        {
            double mand = 0;
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                if (Convert.ToDouble(tbl.Rows[i]["inQuantity"]) > 0)
                    mand = mand + Convert.ToDouble(tbl.Rows[i]["inQuantity"]);
                if (Convert.ToDouble(tbl.Rows[i]["outQuantity"]) > 0)
                    mand = mand - Convert.ToDouble(tbl.Rows[i]["outQuantity"]);

                tbl.Rows[i]["mandehQuantity"] = mand;
            }
            return tbl;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {
                // radif is added only once, so pressing the button again renumbers the existing
                // column instead of failing on a duplicate name.
                if (ret.Columns.Contains("radif"))
                {
                }
                else
                {
                    ret.Columns.Add("radif", typeof(int));
                }

                #region 
                // radif records each row's position before any moves and acts as its identity
                // afterwards, which is what FindRadifIndex searches for.
                for (int i = 0; i < ret.Rows.Count; i++)
                    ret.Rows[i]["radif"] = i;
                                

                #endregion

                #region mande mande miare
                for (int i = 0; i < ret.Rows.Count; i++)
                {
                    // When the balance first turns negative at row i, the next input row is pulled
                    // up to position i, balances are recomputed, and the scan starts over because
                    // every later index has shifted.
                    if (Convert.ToDouble(ret.Rows[i]["mandehQuantity"]) < 0)
                    {
                        int temp = GetNexInput(i);
                        if (temp != 0)
                        {
                            // The values are copied into a new row before RemoveAt, since the
                            // removed row cannot be reinserted.
                            DataRow r = ret.NewRow();
                            r.ItemArray = ret.Rows[temp].ItemArray;
                            ret.Rows.RemoveAt(temp);
                            ret.Rows.InsertAt(r, i);
                            ret = MandehGiri(ret);
                            // Together with the loop's i++, the rescan resumes at row 1.
                            i = 0;
                        }
                    }
                }
                #endregion
                DataTable dtScaleBasic;
                DataTable dtScaleQarinegi;
                // dtScaleBasic collects a run of consecutive kharid rows, and dtScaleQarinegi
                // collects the foroosh rows that follow that run; each keeps the quantity, price
                // and radif of the source row.
                dtScaleBasic = new DataTable();
                dtScaleBasic.Columns.Add("quantity", typeof(double));
                dtScaleBasic.Columns.Add("uniqPrice", typeof(double));
                dtScaleBasic.Columns.Add("radif", typeof(int));

                dtScaleQarinegi = new DataTable();
                dtScaleQarinegi.Columns.Add("quantity", typeof(double));
                dtScaleQarinegi.Columns.Add("uniqPrice", typeof(double));
                dtScaleQarinegi.Columns.Add("radif", typeof(int));
                for (int i = 0; i < ret.Rows.Count; i++)
                {
                    // The first kharid row after some sales closes the current group, and the two
                    // buffers are matched before the new run starts.
                    if (ret.Rows[i]["factorType"].ToString() == "kharid")
                    {
                        if (dtScaleQarinegi.Rows.Count > 0)
                        {
                            #region soort kardan ra vared mikonad dar in mohal(khord khorde mikonad)
                            // Sorting both buffers the same way pairs the j-th smallest purchase
                            // with the j-th smallest sale. For purchases 5 and 3 followed by sales
                            // 3 and 5, both sort to [3, 5] and each sale is paired with the
                            // purchase of equal quantity.
                            dtScaleBasic.DefaultView.Sort = "quantity,uniqPrice";
                            dtScaleBasic = dtScaleBasic.DefaultView.ToTable();

                            dtScaleQarinegi.DefaultView.Sort = "quantity,uniqPrice";
                            dtScaleQarinegi = dtScaleQarinegi.DefaultView.ToTable();

                            bool moved = false;
                            for (int j = 0; j < dtScaleBasic.Rows.Count; j++)
                            {
                                // The pair is used only when dtScaleQarinegi has a j-th row, that
                                // is at least j+1 rows.
                                if (!(dtScaleQarinegi.Rows.Count < 0+(j+1)))
                                {
                                    // Quantities are compared as strings, so a pair matches only
                                    // when both print the same way.
                                    if (dtScaleBasic.Rows[j]["quantity"].ToString() == dtScaleQarinegi.Rows[j]["quantity"].ToString())
                                    {
                                        DataRow r = ret.NewRow();
                                        // The sale row is located by radif, not by its buffer
                                        // index, because earlier moves in this pass may have
                                        // changed positions.
                                        r.ItemArray = ret.Rows[FindRadifIndex(ret, Convert.ToInt16(dtScaleQarinegi.Rows[j]["radif"]))].ItemArray;
                                        ret.Rows.RemoveAt(FindRadifIndex(ret, Convert.ToInt16(dtScaleQarinegi.Rows[j]["radif"])));
                                        // The purchase is looked up after the removal, so the
                                        // insert index reflects the shortened table and the sale
                                        // lands directly below its matching purchase.
                                        ret.Rows.InsertAt(r, Convert.ToInt16(FindRadifIndex(ret, Convert.ToInt16(dtScaleBasic.Rows[j]["radif"]))) + 1);
                                        moved = true;
                                    }
                                }
                            }
                            dtScaleQarinegi.Rows.Clear();
                            dtScaleBasic.Rows.Clear();
                            // The buffers are emptied and the scan restarts at row 0 when rows
                            // moved, because moved rows shift every later index; otherwise the
                            // current row is scanned again with empty buffers.
                            i = moved ? -1 : i - 1;
                            #endregion
                        }
                        else
                        {
                            DataRow dr = dtScaleBasic.NewRow();
                            dr["quantity"] = Convert.ToDouble(ret.Rows[i]["quantity"]);
                            dr["uniqPrice"] = Convert.ToDouble(ret.Rows[i]["uniqPrice"]);
                            dr["radif"] = Convert.ToInt16(ret.Rows[i]["radif"]);
                            dtScaleBasic.Rows.Add(dr);
                        }
                    }
                    else
                    {
                        // A sale that follows fewer than two purchases discards the run, so a
                        // group forms only after at least two consecutive purchases.
                        if (dtScaleBasic.Rows.Count < 2)
                        {
                            dtScaleBasic.Rows.Clear();
                        }
                        else
                        {
                            // Non-kharid rows other than foroosh neither end the run nor enter a
                            // buffer.
                            if (ret.Rows[i]["factorType"].ToString() == "foroosh")
                            {
                                DataRow dr = dtScaleQarinegi.NewRow();
                                dr["quantity"] = Convert.ToDouble(ret.Rows[i]["quantity"]);
                                dr["uniqPrice"] = Convert.ToDouble(ret.Rows[i]["uniqPrice"]);
                                dr["radif"] = Convert.ToInt16(ret.Rows[i]["radif"]);
                                dtScaleQarinegi.Rows.Add(dr);
                            }

                        }
                    }
                }
                // Matches a final group of purchases and sales that no later kharid row closed.
                if (dtScaleBasic.Rows.Count > 0)//kharid haye akhar
                { 
                    #region soort kardan ra vared mikonad dar in mohal(khord khorde mikonad)
                    dtScaleBasic.DefaultView.Sort = "quantity,uniqPrice";
                    dtScaleBasic = dtScaleBasic.DefaultView.ToTable();

                    dtScaleQarinegi.DefaultView.Sort = "quantity,uniqPrice";
                    dtScaleQarinegi = dtScaleQarinegi.DefaultView.ToTable();

                    for (int j = 0; j < dtScaleBasic.Rows.Count; j++)
                    {
                        // Unlike the in-loop version, this pairs only when there are at least as
                        // many sales as purchases, and then every index j is tested.
                        if (!(dtScaleQarinegi.Rows.Count < dtScaleBasic.Rows.Count))
                        {
                            if (dtScaleBasic.Rows[j]["quantity"].ToString() == dtScaleQarinegi.Rows[j]["quantity"].ToString())
                            {
                                DataRow r = ret.NewRow();
                                r.ItemArray = ret.Rows[FindRadifIndex(ret, Convert.ToInt16(dtScaleQarinegi.Rows[j]["radif"]))].ItemArray;
                                ret.Rows.RemoveAt(FindRadifIndex(ret, Convert.ToInt16(dtScaleQarinegi.Rows[j]["radif"])));
                                ret.Rows.InsertAt(r, Convert.ToInt16(FindRadifIndex(ret, Convert.ToInt16(dtScaleBasic.Rows[j]["radif"]))) + 1);
                            }
                        }
                    }
                    dtScaleQarinegi.Rows.Clear();
                    dtScaleBasic.Rows.Clear();
                    #endregion
                }
                
                
                // Balances are recomputed after the moves so the remaining column matches the new
                // order.
                MandehGiri(ret);
                grid1.Rows.Clear();
                if (ret.Rows.Count > 0)
                {
                    
                    grid1.Rows.Add(ret.Rows.Count);
                    for (int i = 0; i < ret.Rows.Count; i++)
                    {
                        grid1["date", i].Value = ret.Rows[i]["date"].ToString();
                        grid1["description", i].Value = ret.Rows[i]["factortype"].ToString();
                        grid1["inputQuantity", i].Value = ret.Rows[i]["inQuantity"].ToString();
                        grid1["outputQuantity", i].Value = ret.Rows[i]["outQuantity"].ToString();
                        // In this view inputPrice comes from inPrice, and outputPrice always shows
                        // uniqPrice, whatever the row type.
                        grid1["inputPrice", i].Value = ret.Rows[i]["inPrice"].ToString();
                        grid1["outputPrice", i].Value = ret.Rows[i]["uniqPrice"].ToString();
                        grid1["remainQuantity", i].Value = ret.Rows[i]["mandehQuantity"].ToString();
                    }
                }
            }
            catch(Exception ex)
            {
                 MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Linear search for the first row whose radif equals the given value; returns 0 when none
        /// matches. Convert.ToInt16 throws OverflowException for radif values above 32767, which
        /// limits this to tables of that size.
        /// </summary>
        private int FindRadifIndex(DataTable ret, int radif)
        {
            int index = 0;
            for (int i = 0; i < ret.Rows.Count; i++)
            {
                if (Convert.ToInt16(ret.Rows[i]["radif"]) == radif)
                {
                    index = i;
                    break;
                }
            }

            return index;
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            try
            {
                #region Prepare Variables
                DataTable btsp = new DataTable();
                List<long> depoIds = new List<long>();
                List<long> productIds = new List<long>();

                Public.Class1 _x = new Public.Class1();
                // Both lists come from Public.Class1, and their product fixes how many parameter
                // rows follow.
                depoIds = _x.GetAllDepoPKs(true);
                productIds = _x.GetAllProductsPKs(true);


                if (btsp.Columns.Count == 0)
                {
                    btsp.Columns.Add("productPK", typeof(long));
                    btsp.Columns.Add("depoPK", typeof(long));
                    btsp.Columns.Add("btsType", typeof(string));
                }

                #region Bts prepairation

                // One parameter row per product and depot pair; for example, 3 products and 2
                // depots give 6 rows.
                for (int i = 0; i < productIds.Count; i++)
                {
                    for (int j = 0; j < depoIds.Count; j++)
                    {
                        DataRow dr = btsp.NewRow();
                        dr["productPK"] = productIds[i];
                        dr["depoPK"] = depoIds[j];
                        dr["btsType"] = string.Empty;
                        btsp.Rows.Add(dr);
                    }
                }
                #endregion

                #endregion

                BTS bts = new BTS();
                DataTable dt = new DataTable();
                // The result goes into a local table, so ret and buttonX2's input stay as buttonX1
                // left them.
                dt = bts.BTSCalcOrf(btsp);

                  grid1.Rows.Clear();

                  if (dt.Rows.Count>0)
                  {
                      grid1.Rows.Add(dt.Rows.Count);
                      for (int i = 0; i < dt.Rows.Count; i++)
                      {
                          // Only this view fills the code and product columns that textBox1
                          // filters on.
                          grid1["code", i].Value = dt.Rows[i]["productCode"].ToString();
                          grid1["product", i].Value = dt.Rows[i]["productName"].ToString();
                          grid1["date", i].Value = dt.Rows[i]["date"].ToString();
                          grid1["description", i].Value = dt.Rows[i]["factortype"].ToString();
                          grid1["inputQuantity", i].Value = dt.Rows[i]["inQuantity"].ToString();
                          grid1["outputQuantity", i].Value = dt.Rows[i]["outQuantity"].ToString();
                          grid1["inputPrice", i].Value = dt.Rows[i]["inPrice"].ToString();
                          grid1["outputPrice", i].Value = dt.Rows[i]["uniqPrice"].ToString();
                          grid1["remainQuantity", i].Value = dt.Rows[i]["mandehQuantity"].ToString();
                      }

                  }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox1.Text == string.Empty)
                {
                    // The loops stop one short of the grid's row count, so the last grid row is
                    // never shown, hidden or counted.
                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    // With an empty filter, the product header shows the total row count.
                    grid1.Columns["product"].HeaderText = "نام کالا  (" + (grid1.Rows.Count - 1).ToString() + " خط)";
                }
                else
                {
                    // A trailing Persian yeh is replaced throughout by the Arabic yeh so the text
                    // matches names stored with that letter. Setting Text raises this handler
                    // again, but the text then no longer ends in the replaced letter, so it does
                    // not repeat, and Select moves the caret back to the end.
                    if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                    {
                        textBox1.Text = textBox1.Text.Replace("ی", "ي");
                        textBox1.Select(textBox1.Text.Length, 1);
                    }
                    int number = 0;
                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                    {
                        // Keeps a row visible if its product or code cell contains the trimmed
                        // filter text. A row with an empty cell in either column makes
                        // Value.ToString() throw, and the catch shows the message.
                        if (grid1["product", i].Value.ToString().Contains(textBox1.Text.Trim()) ||
                            grid1["code", i].Value.ToString().Contains(textBox1.Text.Trim()))
                        {
                            number++;
                            grid1.Rows[i].Visible = true;
                        }
                        else
                        {
                            grid1.Rows[i].Visible = false;
                        }

                    }
                    // The header then shows how many rows matched the filter.
                    grid1.Columns["product"].HeaderText = "نام کالا  (" +
                        number.ToString() + " خط)";
                }
            }
            catch (Exception lf)
            {
                MessageBox.Show(lf.Message);
            }
        }
    }
}
