/*
 * Loads the product groups for the current fpCode into grid1 and, for the selected group, shows
 * which product is assigned to each of a fixed set of buttonX controls. Grid1_Refresh fills grid1
 * from evberaProductsGroup. GetInfo then reads the pk of the current grid row, queries
 * evberaButtons, and puts each matching row's productPK in a button's Tag and its productName in
 * the button's Text. DefineButtons_Shown calls these two methods in that order, because GetInfo
 * needs a filled grid with a current cell. The buttonItem click handlers each blank one button in
 * memory, and none of these methods writes anything back to the database. All state lives in the
 * controls: Tag holds the product key and Text holds its name.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Evbera
{
    public partial class DefineButtons : Form
    {
        /// <summary>
        /// Resets every button that GetInfo can fill to an empty Tag and Text, so a group with
        /// fewer assignments does not keep labels from the group shown before. The buttons covered
        /// are buttonX1 through buttonX45 and buttonX47 through buttonX49, which is the same set
        /// GetInfo tests against. A button added to one list must also be added to the other. Both
        /// properties are set to string.Empty rather than null, so code that reads Tag later finds
        /// an empty string on an unassigned button.
        /// </summary>
        private void clearBtns()
        {
            // Text is what the user sees and Tag is where GetInfo stores the product key. The two
            // are cleared together so that a blank button cannot still carry a key.
            buttonX1.Tag = string.Empty;
            buttonX1.Text = string.Empty;
            buttonX2.Tag = string.Empty;
            buttonX2.Text = string.Empty;
            buttonX3.Tag = string.Empty;
            buttonX3.Text = string.Empty;
            buttonX4.Tag = string.Empty;
            buttonX4.Text = string.Empty;
            buttonX5.Tag = string.Empty;
            buttonX5.Text = string.Empty;
            buttonX6.Tag = string.Empty;
            buttonX6.Text = string.Empty;
            buttonX7.Tag = string.Empty;
            buttonX7.Text = string.Empty;
            buttonX8.Tag = string.Empty;
            buttonX8.Text = string.Empty;
            buttonX9.Tag = string.Empty;
            buttonX9.Text = string.Empty;
            buttonX10.Tag = string.Empty;
            buttonX10.Text = string.Empty;
            buttonX11.Tag = string.Empty;
            buttonX11.Text = string.Empty;
            buttonX12.Tag = string.Empty;
            buttonX12.Text = string.Empty;
            buttonX13.Tag = string.Empty;
            buttonX13.Text = string.Empty;
            buttonX14.Tag = string.Empty;
            buttonX14.Text = string.Empty;
            buttonX15.Tag = string.Empty;
            buttonX15.Text = string.Empty;
            buttonX16.Tag = string.Empty;
            buttonX16.Text = string.Empty;
            buttonX17.Tag = string.Empty;
            buttonX17.Text = string.Empty;
            buttonX18.Tag = string.Empty;
            buttonX18.Text = string.Empty;
            buttonX19.Tag = string.Empty;
            buttonX19.Text = string.Empty;
            buttonX20.Tag = string.Empty;
            buttonX20.Text = string.Empty;
            buttonX21.Tag = string.Empty;
            buttonX21.Text = string.Empty;
            buttonX22.Tag = string.Empty;
            buttonX22.Text = string.Empty;
            buttonX23.Tag = string.Empty;
            buttonX23.Text = string.Empty;
            buttonX24.Tag = string.Empty;
            buttonX24.Text = string.Empty;
            buttonX25.Tag = string.Empty;
            buttonX25.Text = string.Empty;
            buttonX26.Tag = string.Empty;
            buttonX26.Text = string.Empty;
            buttonX27.Tag = string.Empty;
            buttonX27.Text = string.Empty;
            buttonX28.Tag = string.Empty;
            buttonX28.Text = string.Empty;
            buttonX29.Tag = string.Empty;
            buttonX29.Text = string.Empty;
            buttonX30.Tag = string.Empty;
            buttonX30.Text = string.Empty;
            buttonX31.Tag = string.Empty;
            buttonX31.Text = string.Empty;
            buttonX32.Tag = string.Empty;
            buttonX32.Text = string.Empty;
            buttonX33.Tag = string.Empty;
            buttonX33.Text = string.Empty;
            buttonX34.Tag = string.Empty;
            buttonX34.Text = string.Empty;
            buttonX35.Tag = string.Empty;
            buttonX35.Text = string.Empty;
            buttonX36.Tag = string.Empty;
            buttonX36.Text = string.Empty;
            buttonX37.Tag = string.Empty;
            buttonX37.Text = string.Empty;
            buttonX38.Tag = string.Empty;
            buttonX38.Text = string.Empty;
            buttonX39.Tag = string.Empty;
            buttonX39.Text = string.Empty;
            buttonX40.Tag = string.Empty;
            buttonX40.Text = string.Empty;
            buttonX41.Tag = string.Empty;
            buttonX41.Text = string.Empty;
            buttonX42.Tag = string.Empty;
            buttonX42.Text = string.Empty;
            buttonX43.Tag = string.Empty;
            buttonX43.Text = string.Empty;
            buttonX44.Tag = string.Empty;
            buttonX44.Text = string.Empty;
            buttonX45.Tag = string.Empty;
            buttonX45.Text = string.Empty;
            buttonX47.Tag = string.Empty;
            buttonX47.Text = string.Empty;
            buttonX48.Tag = string.Empty;
            buttonX48.Text = string.Empty;
            buttonX49.Tag = string.Empty;
            buttonX49.Text = string.Empty;
        }
        /// <summary>
        /// Loads the button assignments for the product group in grid1's current row and shows them
        /// on the buttons. It reads grid1.CurrentCell.RowIndex, so it needs a current cell, and
        /// DefineButtons_Shown checks for one before calling it.
        /// </summary>
        private void GetInfo()
        {
            // Clearing first means any button with no row in the result stays blank. It also means
            // an empty result leaves every button blank instead of showing the previous group.
            clearBtns();
            DataTable dt = new DataTable();
            // The query is built by joining text: fpCode comes from the shared PublicVars, and the
            // group comes from the 'pk' cell that Grid1_Refresh filled from
            // evberaProductsGroup.pk. For example, fpCode 3 and a pk cell of "12" give the filter
            // fpCode = 3 and productGroup = 12. The DataTable created just above is replaced by
            // the one PublicSelect returns.
            dt = Public.DBManagement.MainAction.PublicSelect("select * from evberaButtons where fpCode = " + Public.PublicVars.fpCode.ToString() + " and productGroup = " + grid1["pk", grid1.CurrentCell.RowIndex].Value?.ToString());

            // When the group has no assigned buttons, the method stops here and keeps the cleared
            // state from clearBtns.
            if (dt.Rows.Count < 1)
            {
                return;
            }
            else
            {
                // Each row names one button in its buttonname column, and the name is lowercased
                // before comparison, so "ButtonX7" and "buttonx7" both select buttonX7. A row
                // whose name matches none of the tests below is skipped. The ifs are not chained
                // with else, so every test runs for every row. If two rows name the same button,
                // the later row wins because it is written last.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Tag receives productPK as the raw value from the DataRow, without converting
                    // it to text, while Text receives productName as a string. After a load, Tag
                    // can therefore hold a non-string value, unlike the string.Empty that
                    // clearBtns sets. A database null in buttonname or productName becomes empty
                    // text through ToString, so a null name matches no button.
                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx1")
                    {
                        buttonX1.Tag = dt.Rows[i]["productPK"];
                        buttonX1.Text = dt.Rows[i]["productName"].ToString();
                    }

                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx2")
                    {
                        buttonX2.Tag = dt.Rows[i]["productPK"];
                        buttonX2.Text = dt.Rows[i]["productName"].ToString();
                    }

                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx3")
                    {
                        buttonX3.Tag = dt.Rows[i]["productPK"];
                        buttonX3.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx4")
                    {
                        buttonX4.Tag = dt.Rows[i]["productPK"];
                        buttonX4.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx5")
                    {
                        buttonX5.Tag = dt.Rows[i]["productPK"];
                        buttonX5.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx6")
                    {
                        buttonX6.Tag = dt.Rows[i]["productPK"];
                        buttonX6.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx7")
                    {
                        buttonX7.Tag = dt.Rows[i]["productPK"];
                        buttonX7.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx8")
                    {
                        buttonX8.Tag = dt.Rows[i]["productPK"];
                        buttonX8.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx9")
                    {
                        buttonX9.Tag = dt.Rows[i]["productPK"];
                        buttonX9.Text = dt.Rows[i]["productName"].ToString();
                    }


                    // Each test compares the whole name, so "buttonx1" does not also match rows
                    // for buttonx10 through buttonx19. Every number has its own exact test.
                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx10")
                    {
                        buttonX10.Tag = dt.Rows[i]["productPK"];
                        buttonX10.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx11")
                    {
                        buttonX11.Tag = dt.Rows[i]["productPK"];
                        buttonX11.Text = dt.Rows[i]["productName"].ToString();
                    }

                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx12")
                    {
                        buttonX12.Tag = dt.Rows[i]["productPK"];
                        buttonX12.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx13")
                    {
                        buttonX13.Tag = dt.Rows[i]["productPK"];
                        buttonX13.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx14")
                    {
                        buttonX14.Tag = dt.Rows[i]["productPK"];
                        buttonX14.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx15")
                    {
                        buttonX15.Tag = dt.Rows[i]["productPK"];
                        buttonX15.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx16")
                    {
                        buttonX16.Tag = dt.Rows[i]["productPK"];
                        buttonX16.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx17")
                    {
                        buttonX17.Tag = dt.Rows[i]["productPK"];
                        buttonX17.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx18")
                    {
                        buttonX18.Tag = dt.Rows[i]["productPK"];
                        buttonX18.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx19")
                    {
                        buttonX19.Tag = dt.Rows[i]["productPK"];
                        buttonX19.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx20")
                    {
                        buttonX20.Tag = dt.Rows[i]["productPK"];
                        buttonX20.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx21")
                    {
                        buttonX21.Tag = dt.Rows[i]["productPK"];
                        buttonX21.Text = dt.Rows[i]["productName"].ToString();
                    }

                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx22")
                    {
                        buttonX22.Tag = dt.Rows[i]["productPK"];
                        buttonX22.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx23")
                    {
                        buttonX23.Tag = dt.Rows[i]["productPK"];
                        buttonX23.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx24")
                    {
                        buttonX24.Tag = dt.Rows[i]["productPK"];
                        buttonX24.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx25")
                    {
                        buttonX25.Tag = dt.Rows[i]["productPK"];
                        buttonX25.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx26")
                    {
                        buttonX26.Tag = dt.Rows[i]["productPK"];
                        buttonX26.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx27")
                    {
                        buttonX27.Tag = dt.Rows[i]["productPK"];
                        buttonX27.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx28")
                    {
                        buttonX28.Tag = dt.Rows[i]["productPK"];
                        buttonX28.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx29")
                    {
                        buttonX29.Tag = dt.Rows[i]["productPK"];
                        buttonX29.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx30")
                    {
                        buttonX30.Tag = dt.Rows[i]["productPK"];
                        buttonX30.Text = dt.Rows[i]["productName"].ToString();
                    }

                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx31")
                    {
                        buttonX31.Tag = dt.Rows[i]["productPK"];
                        buttonX31.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx32")
                    {
                        buttonX32.Tag = dt.Rows[i]["productPK"];
                        buttonX32.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx33")
                    {
                        buttonX33.Tag = dt.Rows[i]["productPK"];
                        buttonX33.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx34")
                    {
                        buttonX34.Tag = dt.Rows[i]["productPK"];
                        buttonX34.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx35")
                    {
                        buttonX35.Tag = dt.Rows[i]["productPK"];
                        buttonX35.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx36")
                    {
                        buttonX36.Tag = dt.Rows[i]["productPK"];
                        buttonX36.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx37")
                    {
                        buttonX37.Tag = dt.Rows[i]["productPK"];
                        buttonX37.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx38")
                    {
                        buttonX38.Tag = dt.Rows[i]["productPK"];
                        buttonX38.Text = dt.Rows[i]["productName"].ToString();
                    }

                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx39")
                    {
                        buttonX39.Tag = dt.Rows[i]["productPK"];
                        buttonX39.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx40")
                    {
                        buttonX40.Tag = dt.Rows[i]["productPK"];
                        buttonX40.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx41")
                    {
                        buttonX41.Tag = dt.Rows[i]["productPK"];
                        buttonX41.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx42")
                    {
                        buttonX42.Tag = dt.Rows[i]["productPK"];
                        buttonX42.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx43")
                    {
                        buttonX43.Tag = dt.Rows[i]["productPK"];
                        buttonX43.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx44")
                    {
                        buttonX44.Tag = dt.Rows[i]["productPK"];
                        buttonX44.Text = dt.Rows[i]["productName"].ToString();
                    }
                    // After this test the next name checked is buttonx47, so a row naming
                    // buttonx46 matches none of these tests and is ignored.
                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx45")
                    {
                        buttonX45.Tag = dt.Rows[i]["productPK"];
                        buttonX45.Text = dt.Rows[i]["productName"].ToString();
                    }
                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx47")
                    {
                        buttonX47.Tag = dt.Rows[i]["productPK"];
                        buttonX47.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx48")
                    {
                        buttonX48.Tag = dt.Rows[i]["productPK"];
                        buttonX48.Text = dt.Rows[i]["productName"].ToString();
                    }


                    if (dt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx49")
                    {
                        buttonX49.Tag = dt.Rows[i]["productPK"];
                        buttonX49.Text = dt.Rows[i]["productName"].ToString();
                    }
                }
            }

        }
        /// <summary>
        /// Fills grid1 with one row per product group of the current fpCode, taking the name and pk
        /// columns of evberaProductsGroup. The pk stored here is what GetInfo later reads back from
        /// the current row to pick that group's buttons.
        /// </summary>
        private void Grid1_Refresh()
        {
            DataTable dt = new DataTable();
            // The only filter is the shared fpCode, so every group stored under that code appears
            // in the grid.
            dt = Public.DBManagement.MainAction.PublicSelect("select * from evberaProductsGroup where fpCode = " + Public.PublicVars.fpCode.ToString());
            // With no groups there is nothing to edit, so the method shows a right-aligned notice
            // and closes the form. The return only leaves this method. DefineButtons_Shown still
            // continues after the call, and its CurrentCell check is what keeps GetInfo from
            // running on a grid with no current cell.
            if (dt.Rows.Count < 1)
            {
                MessageBox.Show("هیچ گروهی تعریف نشده . لطفا ابتدا گروههای مورد نیاز خود را تعریف کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }

            // Removing the existing rows before adding new ones means calling this again replaces
            // the list instead of appending to it. Rows.Add with a count creates that many empty
            // rows at once, and the loop then fills them by index; for example, 5 groups give rows
            // 0 to 4.
            grid1.Rows.Clear();
            grid1.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Both values are stored as strings, so pk sits in the grid as text and is joined
                // into GetInfo's query as text.
                grid1["name", i].Value = dt.Rows[i]["name"].ToString();
                grid1["pk", i].Value = dt.Rows[i]["pk"].ToString();
            }
        }

        private void DefineButtons_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs once the form is first displayed. The grid must be filled before GetInfo runs,
        /// because GetInfo reads the pk of the current grid row.
        /// </summary>
        private void DefineButtons_Shown(object sender, EventArgs e)
        {
            Grid1_Refresh();
            // GetInfo indexes grid1 by CurrentCell.RowIndex, so it is only called when a current
            // cell exists.
            if (grid1.CurrentCell == null)
            {
                return;
            }
            GetInfo();
        }

        /// <summary>
        /// Each buttonItem click handler blanks one button in memory only, the same way clearBtns
        /// does for all of them at once. Menu items are not paired with buttons by number:
        /// buttonItem6 clears buttonX1, buttonItem5 clears buttonX2, buttonItem4 clears buttonX3
        /// and buttonItem3 clears buttonX4.
        /// </summary>
        private void buttonItem6_Click(object sender, EventArgs e)
        {
            buttonX1.Tag = string.Empty;
            buttonX1.Text = string.Empty;
        }

        private void buttonItem5_Click(object sender, EventArgs e)
        {
            buttonX2.Tag = string.Empty;
            buttonX2.Text = string.Empty;
        }

        private void buttonItem4_Click(object sender, EventArgs e)
        {
            buttonX3.Tag = string.Empty;
            buttonX3.Text = string.Empty;
        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {
            buttonX4.Tag = string.Empty;
            buttonX4.Text = string.Empty;
        }

        /// <summary>
        /// buttonItem7 through buttonItem10 clear buttonX5 through buttonX8 in order.
        /// </summary>
        private void buttonItem7_Click(object sender, EventArgs e)
        {
            buttonX5.Tag = string.Empty;
            buttonX5.Text = string.Empty;
        }

        private void buttonItem8_Click(object sender, EventArgs e)
        {
            buttonX6.Tag = string.Empty;
            buttonX6.Text = string.Empty;
        }

        private void buttonItem9_Click(object sender, EventArgs e)
        {
            buttonX7.Tag = string.Empty;
            buttonX7.Text = string.Empty;
        }


        private void buttonItem10_Click(object sender, EventArgs e)
        {
            buttonX8.Tag = string.Empty;
            buttonX8.Text = string.Empty;
        }

        /// <summary>
        /// buttonItem13 pairs with buttonX9 and buttonItem12 pairs with buttonX10, so these two run
        /// in reverse order.
        /// </summary>
        private void buttonItem13_Click(object sender, EventArgs e)
        {
            buttonX9.Tag = string.Empty;
            buttonX9.Text = string.Empty;
        }

        private void buttonItem12_Click(object sender, EventArgs e)
        {
            buttonX10.Tag = string.Empty;
            buttonX10.Text = string.Empty;
        }

        /// <summary>
        /// buttonItem1 clears buttonX11, which breaks the numbering pattern of the handlers around
        /// it.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            buttonX11.Tag = string.Empty;
            buttonX11.Text = string.Empty;
        }

        private void buttonItem11_Click(object sender, EventArgs e)
        {
            buttonX12.Tag = string.Empty;
            buttonX12.Text = string.Empty;
        }

        /// <summary>
        /// buttonItem14 and buttonItem15 are crossed: buttonItem14 clears buttonX14 and
        /// buttonItem15 clears buttonX13.
        /// </summary>
        private void buttonItem14_Click(object sender, EventArgs e)
        {
            buttonX14.Tag = string.Empty;
            buttonX14.Text = string.Empty;
        }

        private void buttonItem15_Click(object sender, EventArgs e)
        {
            buttonX13.Tag = string.Empty;
            buttonX13.Text = string.Empty;
        }

        /// <summary>
        /// buttonItem16 and buttonItem17 clear buttonX15 and buttonX16 in order.
        /// </summary>
        private void buttonItem16_Click(object sender, EventArgs e)
        {
            buttonX15.Tag = string.Empty;
            buttonX15.Text = string.Empty;
        }
        private void buttonItem17_Click(object sender, EventArgs e)
        {
            buttonX16.Tag = string.Empty;
            buttonX16.Text = string.Empty;
        }
        /// <summary>
        /// buttonItem21 down to buttonItem18 clear buttonX17 up to buttonX20, in reverse order of
        /// their numbers.
        /// </summary>
        private void buttonItem21_Click(object sender, EventArgs e)
        {
            buttonX17.Tag = string.Empty;
            buttonX17.Text = string.Empty;
        }

        private void buttonItem20_Click(object sender, EventArgs e)
        {
            buttonX18.Tag = string.Empty;
            buttonX18.Text = string.Empty;
        }

        private void buttonItem19_Click(object sender, EventArgs e)
        {
            buttonX19.Tag = string.Empty;
            buttonX19.Text = string.Empty;
        }

        private void buttonItem18_Click(object sender, EventArgs e)
        {
            buttonX20.Tag = string.Empty;
            buttonX20.Text = string.Empty;
        }

        /// <summary>
        /// buttonItem22 through buttonItem25 clear buttonX21 through buttonX24 in order.
        /// </summary>
        private void buttonItem22_Click(object sender, EventArgs e)
        {
            buttonX21.Tag = string.Empty;
            buttonX21.Text = string.Empty;
        }

        private void buttonItem23_Click(object sender, EventArgs e)
        {
            buttonX22.Tag = string.Empty;
            buttonX22.Text = string.Empty;
        }

        private void buttonItem24_Click(object sender, EventArgs e)
        {
            buttonX23.Tag = string.Empty;
            buttonX23.Text = string.Empty;
        }

        private void buttonItem25_Click(object sender, EventArgs e)
        {
            buttonX24.Tag = string.Empty;
            buttonX24.Text = string.Empty;
        }

        /// <summary>
        /// buttonItem29 down to buttonItem26 run in reverse again, clearing buttonX25 through
        /// buttonX28.
        /// </summary>
        private void buttonItem29_Click(object sender, EventArgs e)
        {
            buttonX25.Tag = string.Empty;
            buttonX25.Text = string.Empty;
        }

        private void buttonItem28_Click(object sender, EventArgs e)
        {
            buttonX26.Tag = string.Empty;
            buttonX26.Text = string.Empty;
        }

        private void buttonItem27_Click(object sender, EventArgs e)
        {
            buttonX27.Tag = string.Empty;
            buttonX27.Text = string.Empty;
        }

        private void buttonItem26_Click(object sender, EventArgs e)
        {
            buttonX28.Tag = string.Empty;
            buttonX28.Text = string.Empty;
        }

        /// <summary>
        /// buttonItem30 and buttonItem31 clear buttonX29 and buttonX30. The handlers in this file
        /// cover buttonX1 through buttonX30 only, so the remaining buttons are blanked here only
        /// through clearBtns.
        /// </summary>
        private void buttonItem30_Click(object sender, EventArgs e)
        {
            buttonX29.Tag = string.Empty;
            buttonX29.Text = string.Empty;
        }

        private void buttonItem31_Click(object sender, EventArgs e)
        {
            buttonX30.Tag = string.Empty;
            buttonX30.Text = string.Empty;
        }
    }
}
