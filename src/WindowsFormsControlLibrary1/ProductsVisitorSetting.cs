/*
 * Edits how visitor commission is set for one product: no commission, one visitor or many
 * visitors, plus a calc type, amount and price type for each user. On load the control fills a
 * group dropdown and a grid of the current fpCode's active users. The host passes a product key
 * through SetProductPK, then calls ShowData to load, ClearData to reset and SaveData to write.
 * Users are ticked by hand, by Space or by group, and CalcInfo copies the editor values into the
 * ticked rows. SaveData rewrites the product's visitorType and replaces all its visitors rows with
 * the grid rows that are filled in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Public;
using Public.DBManagement;


namespace WindowsFormsControlLibrary1
{
    public partial class ProductsVisitorSetting : UserControl
        {
        public ProductsVisitorSetting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds one item per userGroups row of the current fpCode, showing name and keeping pk in
        /// Tag; radDropDownList3_SelectedIndexChanged puts that Tag into its member query. Items
        /// are appended, and the method is called only from Load.
        /// </summary>
        void Radlist3_Refresh()
        {
            DataTable d = new DataTable();
            d = MainAction.PublicSelect("select * from userGroups where fpCode = " + PublicVars.fpCode.ToString());
            if (d.Rows.Count > 0)
            {
                for (int i = 0; i < d.Rows.Count; i++)
                {
                    Telerik.WinControls.UI.RadListDataItem item = new Telerik.WinControls.UI.RadListDataItem();
                    item.Text = d.Rows[i]["name"].ToString();
                    item.Tag = d.Rows[i]["pk"].ToString();
                    Font f = new Font("b traffic", 10, FontStyle.Bold);
                    item.Font = f;
                    radDropDownList3.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Key of the product being edited. It stays 0 until SetProductPK is called, and every
        /// query in ShowData and SaveData filters on it.
        /// </summary>
        long pPK;

        /// <summary>
        /// Must run before ShowData or SaveData, since both read pPK.
        /// </summary>
        public void SetProductPK(long productPK)
        {
            pPK = productPK;
        }

        public void SaveData()
        {
            string visitorType = string.Empty;
            string visitorCalcType = string.Empty;
            // The three radio tests run in order, so if more than one were checked the last match
            // (radioButton2, "many") would win. With none checked, visitorType stays empty and an
            // empty string is stored.
            if (radioButton1.Checked)
            {
                visitorType = "nopoorsant";
            }

            if (radioButton3.Checked)
            {
                visitorType = "one";
            }

            if (radioButton2.Checked)
            {
                visitorType = "many";
            }

            // With no selection the first item is forced, so the Tag read below has a valid index.
            if (radDropDownList5.SelectedIndex == -1)
            {
                radDropDownList5.SelectedIndex = 0;
            }

            visitorCalcType = radDropDownList5.Items[radDropDownList5.SelectedIndex].Tag.ToString();


            MainAction.PublicIUD("update products set visitorType = '" + visitorType + "' where pk = " + pPK.ToString() + 
                " and fpCode = " + PublicVars.fpCode.ToString());
            // Every visitors row of the product is deleted before any are reinserted, so saving
            // replaces the whole set. With radioButton1 checked the delete still runs and nothing
            // is inserted, so the product ends with no visitor rows.
            MainAction.PublicIUD("delete from visitors where productPK = " + pPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
            if (!radioButton1.Checked)
            {
                // Every grid row is considered, ticked or not; only whether its fields are filled
                // decides if it is saved.
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // Null cells become empty strings so the ToString calls in the test below do
                    // not throw.
                    if (grid1["visitorCalcType", i].Value == null)
                    {
                        grid1["visitorCalcType", i].Value = string.Empty;
                    }

                    if (grid1["visitorPriceType", i].Value == null)
                    {
                        grid1["visitorPriceType", i].Value = string.Empty;
                    }

                    if (grid1["visitorPrice", i].Value == null)
                    {
                        grid1["visitorPrice", i].Value = string.Empty;
                    }

                    // A row is saved only when calc type, price and price type are all filled in;
                    // a quantity row has no price type. Rows with any of them blank are skipped
                    // without a message.
                    if (grid1["visitorCalcType", i].Value.ToString() != string.Empty && grid1["visitorPrice", i].Value.ToString() != string.Empty && (grid1["visitorPriceType", i].Value.ToString() != string.Empty || grid1["visitorCalcType", i].Tag.ToString() == "quantity"))
                    {
                        // ShowData fills this cell with one of three Persian display labels, while
                        // CalcInfo fills it with the dropdown Tag. The labels are turned back into
                        // the stored codes totalprice1 to totalprice3 here; any other text is
                        // stored as it is.
                        if (grid1["visitorPriceType", i].Value.ToString() == "مبلغ خالص")
                        {
                            grid1["visitorPriceType", i].Value = "totalprice1";
                        }
                        if (grid1["visitorPriceType", i].Value.ToString() == "مبلغ پس از کسر تخفیف")
                        {
                            grid1["visitorPriceType", i].Value = "totalprice2";
                        }
                        if (grid1["visitorPriceType", i].Value.ToString() == "مبلغ پس از اضافه شدن ارزش افزوده")
                        {
                            grid1["visitorPriceType", i].Value = "totalprice3";
                        }

                        // The shared MainDB.Visitors record is reset and refilled for each row,
                        // then inserted with the public connection string.
                        MainDB.Visitors.Reset();
                        MainDB.Visitors.Visitors_fpCode = PublicVars.fpCode;
                        MainDB.Visitors.Visitors_productPK = pPK;
                        MainDB.Visitors.Visitors_userPK = Convert.ToInt64(grid1["pk",i].Value);
                        // Calc type and price are read from the cell Tags, which hold the code and
                        // the raw number. The Values may be display text, such as a percentage
                        // with " %" or a money-formatted amount.
                        MainDB.Visitors.Visitors_visitorCalcType = grid1["visitorCalcType",i].Tag.ToString();
                        // The Tag is converted to a number, e.g. a Tag of "12.5" is stored as
                        // 12.5.
                        MainDB.Visitors.Visitors_visitorPrice = Convert.ToDouble(grid1["visitorPrice", i].Tag);
                        MainDB.Visitors.Visitors_visitorPriceType = grid1["visitorPriceType",i].Value.ToString();
                        MainDB.Visitors.Insert(PublicVars.publicConString);
                    }

                }
            }
        }


        /// <summary>
        /// Resets the editors for a new product: no-commission mode, a zero amount, no ticked users
        /// and no group chosen. The calc columns of the grid are not cleared here.
        /// </summary>
        public void ClearData()
        {
            radioButton1.Checked = true;
            nTextBox1.Text = "0.0";
            // Raises toolStripButton4's Click, the untick-all action that also turns every name
            // cell white.
            toolStripButton4.PerformClick();
            // Index -1 clears the group choice; radDropDownList3_SelectedIndexChanged ignores -1,
            // so this ticks nothing.
            radDropDownList3.SelectedIndex = -1;
        }

        /// <summary>
        /// Loads the saved settings of pPK into the controls. The toolbar buttons are clicked first
        /// to untick rows and clear the grid. Then the products row sets the radio buttons, and
        /// each visitors row fills the grid row of its user.
        /// </summary>
        public void ShowData()
        {
            toolStripButton4.PerformClick();
            toolStripButton1.PerformClick();
            DataTable d = new DataTable();
            d = MainAction.PublicSelect("select * from products where pk = " + pPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
            if (d.Rows.Count > 0)
            {
                // An empty or "nopoorsant" visitorType selects radioButton1, "one" selects
                // radioButton3 and "many" selects radioButton2. Any other value leaves the radio
                // buttons as they were.
                if (d.Rows[0]["visitorType"].ToString() == string.Empty)
                {
                    radioButton1.Checked = true;
                }

                if (d.Rows[0]["visitorType"].ToString() == "nopoorsant")
                {
                    radioButton1.Checked = true;
                }

                if (d.Rows[0]["visitorType"].ToString() == "one")
                {
                    radioButton3.Checked = true;
                }

                if (d.Rows[0]["visitorType"].ToString() == "many")
                {
                    radioButton2.Checked = true;
                }

                DataTable d1 = new DataTable();
                d1 = MainAction.PublicSelect("select * from visitors where productpk = " + pPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                if (d1.Rows.Count > 0)
                {
                    for (int i = 0; i < d1.Rows.Count; i++)
                    {
                        // The nested scan matches each visitors row to the grid row with the same
                        // user pk. A saved user who is not in the grid, because the grid lists
                        // only active users, is skipped.
                        for (int j = 0; j < grid1.Rows.Count; j++)
                        {
                            if (d1.Rows[i]["userPK"].ToString() == grid1["pk",j].Value.ToString())
                            {
                                grid1["tik", j].Value = true;
                                grid1["name", j].Style.BackColor = Color.Yellow;

                                // Value gets a Persian label for display, and Tag keeps the code
                                // price or quantity that SaveData stores.
                                if (d1.Rows[i]["visitorCalcType"].ToString() == "price")
                                {
                                    grid1["visitorCalcType", j].Value = "مبلغ";
                                    grid1["visitorCalcType", j].Tag = "price";
                                }
                                if (d1.Rows[i]["visitorCalcType"].ToString() == "quantity")
                                {
                                    grid1["visitorCalcType", j].Value = "تعداد";
                                    grid1["visitorCalcType", j].Tag = "quantity";
                                }

                                // A price row holds a percentage, so a stored 5 is shown as "5 %".
                                // Other rows show the amount through Class1.money. Both keep the
                                // raw stored number in Tag.
                                if (d1.Rows[i]["visitorCalcType"].ToString() == "price")
                                {
                                    grid1["visitorPrice", j].Value = d1.Rows[i]["visitorprice"].ToString() + " %";
                                    grid1["visitorPrice", j].Tag = d1.Rows[i]["visitorprice"].ToString();
                                }
                                else
                                {
                                    grid1["visitorPrice", j].Value = Class1.money(d1.Rows[i]["visitorprice"].ToString());
                                    grid1["visitorPrice", j].Tag = d1.Rows[i]["visitorprice"].ToString();
                                }


                                // Only price rows get a price type label and code. For other rows
                                // the Value is emptied and the Tag is left as it was.
                                if (d1.Rows[i]["visitorCalcType"].ToString() == "price")
                                {
                                    if (d1.Rows[i]["visitorpriceType"].ToString() == "totalprice1")
                                    {
                                        grid1["visitorPriceType", j].Value = "مبلغ خالص";
                                        grid1["visitorPriceType", j].Tag = "totalprice1";
                                    }
                                    if (d1.Rows[i]["visitorpriceType"].ToString() == "totalprice2")
                                    {
                                        grid1["visitorPriceType", j].Value = "مبلغ پس از کسر تخفیف";
                                        grid1["visitorPriceType", j].Tag = "totalprice2";
                                    }
                                    if (d1.Rows[i]["visitorpriceType"].ToString() == "totalprice3")
                                    {
                                        grid1["visitorPriceType", j].Value = "مبلغ پس از اضافه شدن ارزش افزوده";
                                        grid1["visitorPriceType", j].Tag = "totalprice3";
                                    }
                                }
                                else
                                {
                                    grid1["visitorPriceType", j].Value = string.Empty;
                                }
                            }
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Appends one row per active user of the current fpCode and fills the rows from index 0,
        /// so it expects an empty grid. The name cell shows family, a space, then name.
        /// </summary>
        void Grid1_Refresh()
        {
            DataTable d1 = new DataTable();
            d1 = MainAction.PublicSelect("select * from users where active = 1 and fpCode = " + PublicVars.fpCode.ToString());

            if (d1.Rows.Count > 0)
            {
                grid1.Rows.Add(d1.Rows.Count);
                for (int i = 0; i < d1.Rows.Count; i++)
                {
                    grid1["pk", i].Value = d1.Rows[i]["pk"];

                    grid1["name", i].Value = d1.Rows[i]["family"].ToString() + " " + d1.Rows[i]["name"].ToString();
                }
            }
        }

        /// <summary>
        /// Exposes the selected calc-type index, which is -1 when nothing is selected.
        /// </summary>
        public int GetRadlist1Index()
        {
            return radDropDownList1.SelectedIndex;
        }

        /// <summary>
        /// Ensures a mode is set before use by falling back to no commission when no radio button
        /// is checked.
        /// </summary>
        public void SetToNoPoorsantIfNothingChecked()
        {
            if (!radioButton1.Checked && !radioButton2.Checked && !radioButton3.Checked)
            {
                radioButton1.Checked = true;
            }
        }

        public void SetToNoPoorsant()
        {
            radioButton1.Checked = true;
        }
        /// <summary>
        /// Fills the group list and the user grid. It then picks defaults: the first calc type
        /// (price, per Grid1_Select's mapping), the second price type, the first split mode and a
        /// zero amount.
        /// </summary>
        private void ProductsVisitorSetting_Load(object sender, EventArgs e)
        {
            Radlist3_Refresh();
            Grid1_Refresh();
            radDropDownList1.SelectedIndex = 0;
            radDropDownList2.SelectedIndex = 1;
            radDropDownList5.SelectedIndex = 0;
            nTextBox1.Text = "0.0";
        }

        /// <summary>
        /// Ticks every row and highlights every name in yellow.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
           
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1["tik", i].Value = true;
                    grid1["name", i].Style.BackColor = Color.Yellow;
                }

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Unticks every row and turns every name back to white.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1["tik", i].Value = false;
                    grid1["name", i].Style.BackColor = Color.White;
                }
           
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            

            // Arrow keys copy the current row's saved values into the editors through
            // Grid1_Select.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                Grid1_Select();
            }




            // Space toggles the tick of the current row and its name colour. Any error is shown in
            // a message box.
            if (e.KeyCode == Keys.Space)
            {
                try
                {

                    if (grid1.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value) == false)
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                            grid1["name", grid1.CurrentCell.RowIndex].Style.BackColor = Color.Yellow;
                        }
                        else
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
                            grid1["name", grid1.CurrentCell.RowIndex].Style.BackColor = Color.White;
                        }

                        // After the toggle, the current cell moves to column index 2 of the next
                        // row, or stays on the same row if it is the last. A failure of this move
                        // is ignored, so the toggle still stands.
                        try
                        {
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                            {
                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                            }
                            else
                            {
                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex + 1];
                            }


                        }
                        catch
                        { }
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Moves to column 1 of the first visible row after currentRowIndex. Hidden rows are
        /// skipped, and if no visible row follows, the current cell is unchanged.
        /// </summary>
        private void GotoNextVisibleRowGrid1(int currentRowIndex)
        {
            for (int i = currentRowIndex + 1; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Visible)
                {
                    grid1.CurrentCell = grid1[1, i];
                    break;
                }
            }
        }
        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Keeps the name colour of the current row in step with its tick once a cell is validated.
        /// </summary>
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value) == true)
            {
                grid1["name", grid1.CurrentCell.RowIndex].Style.BackColor = Color.Yellow;
            }
            else
            {
                grid1["name", grid1.CurrentCell.RowIndex].Style.BackColor = Color.White;
            }
        }

        private void grid2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        /// <summary>
        /// Copies the current row's calc type, amount and price type back into the editors, so the
        /// user can change them and apply them again with CalcInfo. Empty or null cells leave the
        /// editors as they are.
        /// </summary>
        void Grid1_Select()
        {
            if (grid1["visitorCalcType", grid1.CurrentCell.RowIndex].Value != null)
            {
                if (grid1["visitorCalcType", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                {
                    // Only the codes price and quantity select an item (0 and 1). Other text, such
                    // as the Persian labels ShowData writes, leaves radDropDownList1 unchanged.
                    if (grid1["visitorCalcType", grid1.CurrentCell.RowIndex].Value.ToString() == "price")
                    {
                        radDropDownList1.SelectedIndex = 0;
                    }

                    if (grid1["visitorCalcType", grid1.CurrentCell.RowIndex].Value.ToString() == "quantity")
                    {
                        radDropDownList1.SelectedIndex = 1;
                    }
                }
            }


            if (grid1["visitorPrice", grid1.CurrentCell.RowIndex].Value != null)
            {
                if (grid1["visitorPrice", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                {
                    // Copies the displayed text, so a value loaded by ShowData arrives with its "
                    // %" suffix or money formatting.
                    nTextBox1.Text = grid1["visitorPrice", grid1.CurrentCell.RowIndex].Value.ToString();
                }
            }


            if (grid1["visitorPriceType", grid1.CurrentCell.RowIndex].Value != null)
            {
                if (grid1["visitorPriceType", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                {
                    // As with the calc type, only the codes totalprice1 to totalprice3 select
                    // items 0 to 2. Display labels change nothing.
                    if (grid1["visitorPriceType", grid1.CurrentCell.RowIndex].Value.ToString() == "totalprice1")
                    {
                        radDropDownList2.SelectedIndex = 0;
                    }

                    if (grid1["visitorPriceType", grid1.CurrentCell.RowIndex].Value.ToString() == "totalprice2")
                    {
                        radDropDownList2.SelectedIndex = 1;
                    }

                    if (grid1["visitorPriceType", grid1.CurrentCell.RowIndex].Value.ToString() == "totalprice3")
                    {
                        radDropDownList2.SelectedIndex = 2;
                    }
                }
            }



        }

        /// <summary>
        /// Choosing a group ticks and highlights each of its members in the grid. Ticks already set
        /// are kept, so choosing several groups in turn adds them together.
        /// </summary>
        private void radDropDownList3_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (radDropDownList3.SelectedIndex != -1)
            {
                DataTable d = new DataTable();
                d = MainAction.PublicSelect("select * from UsersToGroups inner join users on users.pk = UsersToGroups.userPK " +
                    "where users.fpCode = " + PublicVars.fpCode.ToString() + " and UsersToGroups.groupPK = " + radDropDownList3.Items[radDropDownList3.SelectedIndex].Tag?.ToString());
                if (d.Rows.Count > 0)
                {
                    for (int i = 0; i < d.Rows.Count; i++)
                    {
                        for (int j = 0; j < grid1.Rows.Count; j++)
                        {
                            if (d.Rows[i]["userPK"].ToString() == grid1["pk", j].Value.ToString())
                            {
                                grid1["tik", j].Value = true;
                                grid1["name", j].Style.BackColor = Color.Yellow;
                                // A user pk appears once in the grid, so the scan stops at the
                                // first match.
                                break;
                            }
                        }
                    }
                }
            }
        }

        private void radDropDownList4_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Each focused editor turns yellow and goes back to white on Leave.
        /// </summary>
        private void radDropDownList1_Enter(object sender, EventArgs e)
        {
            radDropDownList1.BackColor = Color.Yellow;
        }

        private void radDropDownList2_Enter(object sender, EventArgs e)
        {
            radDropDownList2.BackColor = Color.Yellow;
        }

        

        private void radDropDownList3_Enter(object sender, EventArgs e)
        {
            radDropDownList3.BackColor = Color.Yellow;
        }

        private void radDropDownList4_Enter(object sender, EventArgs e)
        {

        }

        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.Yellow;
        }

        private void radDropDownList1_Leave(object sender, EventArgs e)
        {
            radDropDownList1.BackColor = Color.White;
        }

        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }

        private void radDropDownList2_Leave(object sender, EventArgs e)
        {
            radDropDownList2.BackColor = Color.White;
        }

        private void radDropDownList3_Leave(object sender, EventArgs e)
        {
            radDropDownList3.BackColor = Color.White;
        }

        private void radDropDownList4_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves focus along the entry chain: calc type, amount, price type, then the apply
        /// button.
        /// </summary>
        private void radDropDownList1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                nTextBox1.Focus();
            }
        }

        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                radDropDownList2.Focus();
            }
        }

        /// <summary>
        /// Index 0 (price) shows the price-type label and dropdown, and index 1 (quantity) hides
        /// them. CalcInfo still copies the hidden dropdown's selection.
        /// </summary>
        private void radDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (radDropDownList1.SelectedIndex == 0)
            {
                label1.Visible = true;
                radDropDownList2.Visible = true;
            }

            if (radDropDownList1.SelectedIndex == 1)
            {
                label1.Visible = false;
                radDropDownList2.Visible = false;
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Applies the editor values to every ticked row when radioButton2 or radioButton3 is
        /// checked. For a price calc type, the amount text must be numeric first.
        /// </summary>
        void CalcInfo()
        {
            if (radDropDownList1.SelectedIndex == 0)
            {
                // A non-numeric amount shows a message, focuses the box and stops before any row
                // is changed.
                if (Class1.IsNumber(nTextBox1.Text) == false)
                {
                    MessageBox.Show("لطفا مبلغ یا درصد را به صورت صحیح وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    nTextBox1.Focus();
                    return;
                }
            }
            if (grid1.Rows.Count > 0)
            {
                if (radioButton2.Checked  || radioButton3.Checked)
                {
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(grid1["tik", i].Value) == true)
                        {
                            if (radDropDownList1.SelectedIndex != -1)
                            {
                                grid1["visitorCalcType", i].Value = radDropDownList1.Items[radDropDownList1.SelectedIndex].Tag;
                                grid1["visitorCalcType", i].Tag = radDropDownList1.Items[radDropDownList1.SelectedIndex].Tag;
                            }

                            // The price type is copied whenever radDropDownList2 has a selection,
                            // even while it is hidden for a quantity calc type.
                            if (radDropDownList2.SelectedIndex != -1)
                            {
                                grid1["visitorPriceType", i].Value = radDropDownList2.Items[radDropDownList2.SelectedIndex].Tag;
                                grid1["visitorPriceType", i].Tag = radDropDownList2.Items[radDropDownList2.SelectedIndex].Tag;
                            }

                            // The split mode in radDropDownList5 applies whichever of radioButton2
                            // or radioButton3 is checked.
                            if (radDropDownList5.SelectedIndex != -1)
                            {
                                // "one" gives every ticked row the full amount as text. An amount
                                // of 0 or less leaves the prices as they were.
                                if (radDropDownList5.Items[radDropDownList5.SelectedIndex].Tag.ToString() == "one")
                                {
                                    if (Convert.ToDouble(nTextBox1.SimpleText) > 0)
                                    {
                                        grid1["visitorPrice", i].Value = nTextBox1.SimpleText;
                                        grid1["visitorPrice", i].Tag = nTextBox1.SimpleText;
                                    }
                                }

                                // "many" splits the amount evenly over the ticked rows. g is at
                                // least 1 here because row i is ticked, so the division cannot be
                                // by zero.
                                if (radDropDownList5.Items[radDropDownList5.SelectedIndex].Tag.ToString() == "many")
                                {
                                    if (Convert.ToDouble(nTextBox1.SimpleText) > 0)
                                    {
                                        int g = NoofGridTiks();
                                        double z = Convert.ToDouble(nTextBox1.SimpleText);
                                        double am = (z / g);
                                        // Example: 10 over 3 ticked rows gives price rows 3.333…
                                        // and quantity rows Math.Round(3.333…) = 3, so the parts
                                        // add up to 9. Over 4 rows, 2.5 rounds to 2, since
                                        // Math.Round rounds halves to the even number by default.
                                        if (radDropDownList1.Items[radDropDownList1.SelectedIndex].Tag.ToString() == "price")
                                        {
                                            grid1["visitorPrice", i].Value = am;
                                            grid1["visitorPrice", i].Tag = am;
                                        }

                                        if (radDropDownList1.Items[radDropDownList1.SelectedIndex].Tag.ToString() == "quantity")
                                        {
                                            grid1["visitorPrice", i].Value = Math.Round(am);
                                            grid1["visitorPrice", i].Tag = Math.Round(am);
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts the ticked rows; a null tick counts as unticked. CalcInfo uses this count as the
        /// divisor for the "many" split.
        /// </summary>
        int NoofGridTiks()
        {
            int howmany = 0;

            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1["tik", i].Value) == true)
                {
                    howmany++;
                }
            }

            return howmany;
        }

        /// <summary>
        /// The split-mode dropdown is enabled only while radioButton2 ("many") is checked.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked == true)
            {
                radDropDownList5.Enabled = true;
            }
            else
            {
                radDropDownList5.Enabled = false;
            }
        }

        private void nTextBox1_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void radDropDownList2_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }

        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }

        private void radDropDownList5_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }

        /// <summary>
        /// The apply button writes the editor values into the ticked rows.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            CalcInfo();
        }

        /// <summary>
        /// Empties the displayed calc type, price type and price of every row. Their Tags are left
        /// as they were.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            if (grid1.Rows.Count > 0)
            {
                for (int i =0; i < grid1.Rows.Count; i++)
                {
                    grid1["visitorPriceType", i].Value = string.Empty;
                    grid1["visitorCalcType", i].Value = string.Empty;
                    grid1["visitorPrice", i].Value = string.Empty;
                }
            }
        }

        /// <summary>
        /// Enter on the price type moves focus to the apply button, ending the entry chain.
        /// </summary>
        private void radDropDownList2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                buttonX2.Focus();
            }
        }

        /// <summary>
        /// Disposes the designer's components container on an explicit dispose, then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Calc-type choice; each item's Tag is the code written into the grid.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private NumericTextBox.NTextBox nTextBox1;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        /// <summary>
        /// Group list filled by Radlist3_Refresh; choosing an item ticks that group's members.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radDropDownList3;
        private System.Windows.Forms.RadioButton radioButton2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripButton7;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Split mode whose item Tags "one" and "many" decide how CalcInfo spreads the amount.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radDropDownList5;
        private System.Windows.Forms.RadioButton radioButton3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// Holds the user pk that visitors rows and group members are matched against.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        /// <summary>
        /// These three columns keep display text in Value and the stored code or number in Tag.
        /// SaveData reads calc type and price from the Tag.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn visitorPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn visitorCalcType;
        private System.Windows.Forms.DataGridViewTextBoxColumn visitorPriceType;
        private System.ComponentModel.IContainer components = null;
    }
}
