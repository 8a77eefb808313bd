/*
 * Loads the product selected in grid1 into the edit form, reading each table filtered by
 * PublicVars.fpCode and by the pk in the grid's current row. It first clears the grids, checkbox
 * tree and group codes, then fills the name, code, brand and scale fields and ticks the linked
 * customers in grid7. It then fills four cost sections: cylaNo, the order revision list, tab and
 * bazoo. Calculated figures are recomputed through Class1 from the stored inputs, not read back
 * from the database. Along the way it sets shared form fields (status, firstName, oldCode,
 * firstAvaleDoreQuantity, selectedPK, rad1Code, txtFind). Any failure shows its message, and
 * rtlOrder runs whether or not the load finished.
 */
using System;
using Public;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NumericTextBox;
using Stimulsoft.Base;
using Stimulsoft.Base.Json.Converters;
using Stimulsoft.Controls;
using Stimulsoft.Controls.Win;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Telerik.WinControls.UI;
using System.Collections;
using Telerik.WinControls;
using Telerik.WinControls.UI.Export;
using Telerik.WinControls.UI.Data;
using System.Net.Http;
using System.Text.Json;
using Telerik.WinControls.UI.Docking;
using System.Drawing.Printing;
using Newtonsoft.Json;
using Public.DBManagement;

namespace Customization.CylaNo
{
    public partial class Products : Form
    {
        private void getInfo()
        {
            try
            {
                // The status text is cleared first, so a message from an earlier action doesn't
                // stay on screen next to the newly loaded product.
                toolStripStatusLabel1.Text = string.Empty;
                // These flags are set before any query, so they keep these values even when a
                // lookup below throws partway through the load.
                afterSelect = false;
                status = "edit";
                try
                {
                    #region save

                    // Every grid3 row is reset to zero before the product is read. The Tag set
                    // here is the integer 0, but the second reset further down replaces it with
                    // the string "0", so after this method the Tag holds a string.
                    for (int i = 0; i < grid3.Rows.Count; i++)
                    {
                        grid3["quantity", i].Value = "0";
                        grid3["quantity", i].Tag = 0;
                        grid3["price", i].Value = "0";
                        grid3["price", i].Tag = 0;
                    }
                    // The tree checkboxes and the group-code list are emptied here, before SetMF
                    // runs further down.
                    tvCheckBoxesClear(treeView2);
                    mfGroupCode.Clear();

                    DataTable dt = new DataTable();
                    // The row is picked by the pk cell of grid1's current row within the current
                    // fiscal period. If nothing matches, Rows[0] on the next line throws, the
                    // inner catch shows the message, and the form is left with its fields reset
                    // and nothing loaded.
                    dt = MainAction.PublicSelect(@"select * from products where fpCode = " + PublicVars.fpCode + " and PK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                    textBox1.Text = dt.Rows[0]["name"].ToString();
                    // The name and code as loaded are kept in fields. Convert.ToInt64 throws if
                    // the code column is DBNull.
                    firstName = dt.Rows[0]["name"].ToString();
                    textBox2.Text = dt.Rows[0]["serialNo"].ToString();
                    textBox5.Text = dt.Rows[0]["description"].ToString();
                    label7.Text = dt.Rows[0]["name"].ToString();
                    oldCode = Convert.ToInt64(dt.Rows[0]["code"]);

                    //**********************************************************************tik ha
                    DataTable dt7 = new DataTable();
                    // Customer links for this product. Each grid7 row is ticked when its pk7
                    // equals some customerPK in the result, and it takes that link's revision. If
                    // several links match the same row, the last one read wins.
                    dt7 = MainAction.PublicSelect(@"select * from norvofenProductCustomer where productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value + " and fpCode = " + PublicVars.fpCode);
                    if (dt7.Rows.Count > 0)
                    {
                        for (int i = 0; i < grid7.Rows.Count; i++)
                        {
                            grid7["tik7", i].Value = false;
                            grid7["revision", i].Value = "";
                            for (int k = 0; k < dt7.Rows.Count; k++)
                            {
                                // A grid7 row whose pk7 cell has a null Value throws on ToString
                                // and ends the load in the inner catch.
                                if (grid7["pk7", i].Value.ToString() == dt7.Rows[k]["customerPK"].ToString())
                                {
                                    grid7["tik7", i].Value = true;
                                    grid7["revision", i].Value = dt7.Rows[k]["revision"];
                                }
                            }
                        }

                    }
                    else
                    {
                        // With no links, every customer row is unticked and its revision cleared,
                        // so ticks from the previous product are removed.
                        for (int i = 0; i < grid7.Rows.Count; i++)
                        {
                            grid7["tik7", i].Value = false;
                            grid7["revision", i].Value = "";
                        }
                    }

                    //**********************************************************************tik ha




                    DataTable dt2 = new DataTable();
                    // Both brand lookups use the keys stored on the product row; dt2 fills
                    // comboBox3 and dt3 fills comboBox6.
                    dt2 = MainAction.PublicSelect(@"select * from brand where fpCode = " + PublicVars.fpCode + " and pk = " + dt.Rows[0]["brandPK"]);
                    DataTable dt3 = new DataTable();
                    dt3 = MainAction.PublicSelect(@"select * from brand2 where fpCode = " + PublicVars.fpCode + " and pk = " + dt.Rows[0]["brand2PK"]);
                    // With no brand2 row, the text and the selection are both cleared; otherwise
                    // only the text is set to the brand2 name.
                    if (dt3.Rows.Count == 0)
                    {
                        comboBox6.Text = string.Empty;
                        comboBox6.SelectedIndex = -1;
                    }
                    if (dt3.Rows.Count > 0)
                    {
                        comboBox6.Text = dt3.Rows[0]["name"].ToString();
                    }
                    comboBox3.Text = string.Empty;
                    // combo3PK runs in parallel with comboBox3's items, so index i of one matches
                    // item i of the other. If the same pk appears twice, the last matching index
                    // is the one left selected.
                    for (int i = 0; i < comboBox3.Items.Count; i++)
                    {
                        if (combo3PK[i].ToString() == dt.Rows[0]["brandPK"].ToString())
                        {
                            comboBox3.SelectedIndex = i;
                        }
                    }
                    // This runs after the loop. A brand row found here replaces the combo text
                    // with its name, and a missing brand row clears the selection even if the loop
                    // matched an item. For example, brandPK 5 found at index 2 but absent from the
                    // brand table ends with SelectedIndex -1.
                    if (dt2.Rows.Count > 0)
                    {
                        comboBox3.Text = dt2.Rows[0]["name"].ToString();
                    }
                    else
                    {
                        comboBox3.SelectedIndex = -1;
                    }

                    // Second reset of grid3, now with string Tags. It comes after the brand combos
                    // and before grid4, whose quantity1 column is zeroed next.
                    for (int i = 0; i < grid3.Rows.Count; i++)
                    {
                        grid3["quantity", i].Value = "0";
                        grid3["price", i].Value = "0";
                        grid3["quantity", i].Tag = "0";
                        grid3["price", i].Tag = "0";
                    }


                    for (int i = 0; i < grid4.Rows.Count; i++)
                    {
                        grid4["quantity1", i].Value = "0";
                    }
                    firstAvaleDoreQuantity = Convert.ToDouble(dt.Rows[0]["avaleDoreQuantity"]);
                    selectedPK = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);

                    DataTable dtScale = new DataTable();
                    // Three chained lookups: the product's scale column finds a productsScale row,
                    // and that row's bigunit and littleunit each find a ProductsUnits row. Each
                    // result is read at Rows[0], so a missing row at any step throws.
                    dtScale = MainAction.PublicSelect(@"select * from productsScale where fpCode = " + PublicVars.fpCode + " and pk = " + dt.Rows[0]["scale"]);


                    DataTable dtScaleBig = new DataTable();
                    dtScaleBig = MainAction.PublicSelect("select * from ProductsUnits where fpCode = " + PublicVars.fpCode + " and pk = " + dtScale.Rows[0]["bigunit"]);

                    DataTable dtScaleLittle = new DataTable();
                    dtScaleLittle = MainAction.PublicSelect("select * from ProductsUnits where fpCode = " + PublicVars.fpCode + " and pk = " + dtScale.Rows[0]["littleunit"]);


                    // Builds the display text as big unit name(big scale) - little unit
                    // name(little scale). For example, units Box with scale 12 and Piece with
                    // scale 1 give "Box(12) - Piece(1)".
                    comboBox2.Text = dtScaleBig.Rows[0]["name"].ToString() + "(" + dtScale.Rows[0]["bigScale"].ToString() + ")" + " - " + dtScaleLittle.Rows[0]["name"].ToString() + "(" + dtScale.Rows[0]["littleScale"].ToString() + ")";

                    // txtFind is assigned first, so it holds this product's group when
                    // HighlightFoundNodeInTree runs on treeView1.
                    txtFind = dt.Rows[0]["group"].ToString();
                    HighlightFoundNodeInTree(treeView1);

                    SetMF();
                    nTextBox1.Text = dt.Rows[0]["code"].ToString();
                    GetInfoSize();

                    #region cylaNo
                    DataTable dt1TS = new DataTable();
                    // The cylaNo row holds only the input figures shown in the first seven boxes.
                    // Every other box in this section is recalculated from those inputs through
                    // Class1 rather than loaded.
                    dt1TS = MainAction.PublicSelect("select * from cylanoProducts where fpCode = " + PublicVars.fpCode + " and productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                    if (dt1TS.Rows.Count > 0)
                    {
                        nTextBox6.Text = dt1TS.Rows[0]["length"].ToString();
                        nTextBox7.Text = dt1TS.Rows[0]["width"].ToString();
                        nTextBox10.Text = dt1TS.Rows[0]["surfaceFactor"].ToString();
                        nTextBox13.Text = dt1TS.Rows[0]["fabrication_m2"].ToString();
                        nTextBox17.Text = dt1TS.Rows[0]["iron1"].ToString();
                        nTextBox19.Text = dt1TS.Rows[0]["priceAccessories"].ToString();
                        nTextBox23.Text = dt1TS.Rows[0]["price2"].ToString();
                        DataTable dtFp = new DataTable();
                        // This stays 0 when no mehler row matches. The fabric-based results below
                        // are then computed with a price of zero, and comboBox7 is left as it was.
                        double fabricPriceToman = 0;
                        dtFp = MainAction.PublicSelect("select * from mehler where pk = "
                            + dt1TS.Rows[0]["fabricPriceEuroPK"] + " and fpCode = " + PublicVars.fpCode);
                        if (dtFp.Rows.Count > 0)
                        {
                            fabricPriceToman = Convert.ToDouble(dtFp.Rows[0]["price"]);
                            // The item is matched by the trimmed name, so spaces stored around the
                            // name in the table don't stop the match.
                            comboBox7.SelectedItem = dtFp.Rows[0]["name"].ToString().Trim();
                        }

                        // form
                        DataTable dtForm = new DataTable();
                        dtForm = MainAction.PublicSelect("select * from cylaNoFormType where fpCode = " + PublicVars.fpCode+" and pk = " + dt1TS.Rows[0]["formTypePK"]);
                        if (dtForm.Rows.Count > 0)
                        {
                            // The selection is cleared before the search, so a form type whose pk
                            // is not in combo1FormTypePK leaves nothing selected. combo1FormTypePK
                            // runs in parallel with comboBox1's items.
                            comboBox1.SelectedIndex = -1;
                            for (int i = 0; i < comboBox1.Items.Count; i++)
                            {
                                if (combo1FormTypePK[i].ToString() == dtForm.Rows[0]["PK"].ToString())
                                {
                                    comboBox1.SelectedIndex = i;
                                }
                            }
                        }
                        else
                        {
                            comboBox1.SelectedIndex = -1;
                        }

                        // Calc
                        nTextBox8.Text = Class1.AreaCalc(Convert.ToDouble(dt1TS.Rows[0]["width"]),
                           Convert.ToDouble(dt1TS.Rows[0]["length"])).ToString();

                        nTextBox9.Text = Class1.PerimeterCalc(Convert.ToDouble(dt1TS.Rows[0]["width"]),
                            Convert.ToDouble(dt1TS.Rows[0]["length"])).ToString();


                        nTextBox11.Text = Class1.CoveredFloorAreCalc(Convert.ToDouble(dt1TS.Rows[0]["width"]),
                            Convert.ToDouble(dt1TS.Rows[0]["length"]), Convert.ToDouble(dt1TS.Rows[0]["surfaceFactor"])).ToString();

                        // Only the price found in mehler feeds this box; it does not depend on the
                        // product's dimensions.
                        nTextBox14.Text = Class1.FabricPriceToman(fabricPriceToman).ToString();

                        nTextBox15.Text = Class1.BuyingFabricCalc(Convert.ToDouble(dt1TS.Rows[0]["width"]),
                            Convert.ToDouble(dt1TS.Rows[0]["length"]), Convert.ToDouble(dt1TS.Rows[0]["surfaceFactor"]), fabricPriceToman).ToString();


                        nTextBox16.Text = Class1.FabricationCalc(Convert.ToDouble(dt1TS.Rows[0]["width"]),
                            Convert.ToDouble(dt1TS.Rows[0]["length"]), Convert.ToDouble(dt1TS.Rows[0]["surfaceFactor"]),
                            Convert.ToDouble(dt1TS.Rows[0]["fabrication_m2"])).ToString();


                        nTextBox24.Text = Class1.Iron2Calc(Convert.ToDouble(dt1TS.Rows[0]["width"]),
                            Convert.ToDouble(dt1TS.Rows[0]["length"]), Convert.ToDouble(dt1TS.Rows[0]["iron1"])).ToString();


                        nTextBox18.Text = Class1.PriceIronCalc(Convert.ToDouble(dt1TS.Rows[0]["width"]),
                            Convert.ToDouble(dt1TS.Rows[0]["length"]), Convert.ToDouble(dt1TS.Rows[0]["iron1"])).ToString();


                        // The sum, the 30 percent benefit, price1 and the final price all take the
                        // same seven inputs, so changing one input column moves all four.
                        nTextBox20.Text = Class1.SumTomanCalc(Convert.ToDouble(dt1TS.Rows[0]["width"]),
                            Convert.ToDouble(dt1TS.Rows[0]["length"]), Convert.ToDouble(dt1TS.Rows[0]["surfaceFactor"]),
                            fabricPriceToman, Convert.ToDouble(dt1TS.Rows[0]["fabrication_m2"]),
                            Convert.ToDouble(dt1TS.Rows[0]["iron1"]), Convert.ToDouble(dt1TS.Rows[0]["priceAccessories"])).ToString();


                        nTextBox21.Text = Class1.Benefit30PercentCalc(Convert.ToDouble(dt1TS.Rows[0]["width"]),
                            Convert.ToDouble(dt1TS.Rows[0]["length"]), Convert.ToDouble(dt1TS.Rows[0]["surfaceFactor"]),
                            fabricPriceToman, Convert.ToDouble(dt1TS.Rows[0]["fabrication_m2"]),
                            Convert.ToDouble(dt1TS.Rows[0]["iron1"]), Convert.ToDouble(dt1TS.Rows[0]["priceAccessories"])).ToString();


                        // Math.Round with no digits argument rounds to a whole number and sends
                        // midpoints to the even neighbour, so 2.5 gives 2 and 3.5 gives 4. Only
                        // this box and the final price are rounded.
                        nTextBox22.Text = Math.Round(Class1.Price1Calc(Convert.ToDouble(dt1TS.Rows[0]["width"]),
                            Convert.ToDouble(dt1TS.Rows[0]["length"]), Convert.ToDouble(dt1TS.Rows[0]["surfaceFactor"]),
                            fabricPriceToman, Convert.ToDouble(dt1TS.Rows[0]["fabrication_m2"]),
                            Convert.ToDouble(dt1TS.Rows[0]["iron1"]), Convert.ToDouble(dt1TS.Rows[0]["priceAccessories"]))).ToString();


                        nTextBox12.Text = Math.Round(Class1.FinalPriceCalc(Convert.ToDouble(dt1TS.Rows[0]["width"]),
                            Convert.ToDouble(dt1TS.Rows[0]["length"]), Convert.ToDouble(dt1TS.Rows[0]["surfaceFactor"]),
                            fabricPriceToman, Convert.ToDouble(dt1TS.Rows[0]["fabrication_m2"]),
                            Convert.ToDouble(dt1TS.Rows[0]["iron1"]), Convert.ToDouble(dt1TS.Rows[0]["priceAccessories"]))).ToString();
                    }
                    else
                    {
                        // With no cylaNo row, every input and calculated box shows 0 and both
                        // combos are cleared, so figures from the previous product are not carried
                        // over.
                        nTextBox6.Text = "0"; nTextBox7.Text = "0"; nTextBox10.Text = "0"; nTextBox13.Text = "0";
                        nTextBox17.Text = "0"; nTextBox19.Text = "0"; nTextBox23.Text = "0";
                        nTextBox8.Text = "0"; nTextBox9.Text = "0"; nTextBox11.Text = "0"; nTextBox14.Text = "0";
                        nTextBox15.Text = "0"; nTextBox16.Text = "0"; nTextBox24.Text = "0"; nTextBox18.Text = "0";
                        nTextBox20.Text = "0"; nTextBox21.Text = "0"; nTextBox22.Text = "0"; nTextBox12.Text = "0";
                        comboBox7.SelectedIndex = -1;
                        comboBox1.SelectedIndex = -1;
                    }
                    #endregion

                    
                    #region CylaNoProductsOrders

                    // The list is cleared before the query. The query returns distinct date and
                    // code pairs, newest revision code first, so one code saved with two dates
                    // appears as two items.
                    radDropDownList1.Items.Clear();
                    dt1TS = MainAction.PublicSelect("select distinct revisionDate,revisionCode from CylaNoProductsOrders where fpCode = " + PublicVars.fpCode
                        + " and productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value + " order by revisionCode desc");
                    if (dt1TS.Rows.Count > 0)
                    {
                        // rad1Code runs in parallel with the list items: item i shows rad1Code[i].
                        // It is only rebuilt when rows exist, so with no revisions the list is
                        // empty while the array keeps its earlier contents.
                        rad1Code = new long[dt1TS.Rows.Count];

                        for (int i = 0; i < dt1TS.Rows.Count; i++)
                        {
                            rad1Code[i] = Convert.ToInt64(dt1TS.Rows[i]["revisionCode"]);
                            radDropDownList1.Items.Add(dt1TS.Rows[i]["revisionCode"].ToString() + " - " + dt1TS.Rows[i]["revisionDate"].ToString());

                        }
                        // Selecting index 0 picks the highest revision code.
                        radDropDownList1.SelectedIndex = 0;
                    }
                    #endregion



                    #region tab
                    dt1TS = MainAction.PublicSelect("select * from CylaNoProductsTab where fpCode = " + PublicVars.fpCode
                        + " and productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                    // The tab boxes are cleared before the row is checked, so a product without a
                    // tab row shows the cleared state.
                    ClearTab();
                    if (dt1TS.Rows.Count > 0)
                    {
                        nTextBox148.Text = dt1TS.Rows[0]["height"].ToString();
                        nTextBox149.Text = dt1TS.Rows[0]["kablQuantity"].ToString();
                        nTextBox150.Text = dt1TS.Rows[0]["width"].ToString();
                        nTextBox151.Text = dt1TS.Rows[0]["separi"].ToString();
                        nTextBox152.Text = dt1TS.Rows[0]["soorakhkari"].ToString();
                        nTextBox153.Text = dt1TS.Rows[0]["jooshkari"].ToString();
                        nTextBox154.Text = dt1TS.Rows[0]["etesalat"].ToString();
                        nTextBox155.Text = dt1TS.Rows[0]["peres"].ToString();
                        nTextBox156.Text = dt1TS.Rows[0]["kabl"].ToString();
                        nTextBox157.Text = dt1TS.Rows[0]["anker"].ToString();
                        nTextBox158.Text = dt1TS.Rows[0]["haml"].ToString();
                        nTextBox159.Text = dt1TS.Rows[0]["engineer"].ToString();
                        nTextBox161.Text = dt1TS.Rows[0]["sood"].ToString();

                        // The calculated tab boxes are filled from the stored inputs. The final
                        // price takes the same twelve inputs as the total plus sood.
                        nTextBox168.Text = Class1.TabSepari(Convert.ToDouble(dt1TS.Rows[0]["separi"]),
                            Convert.ToDouble(dt1TS.Rows[0]["height"]),
                            Convert.ToDouble(dt1TS.Rows[0]["width"])).ToString();
                        nTextBox167.Text = Class1.TabSoorakhkari(Convert.ToDouble(dt1TS.Rows[0]["kablQuantity"]),
                            Convert.ToDouble(dt1TS.Rows[0]["soorakhkari"])).ToString();
                        nTextBox166.Text = Class1.TabEtesalat(Convert.ToDouble(dt1TS.Rows[0]["kablQuantity"]),
                            Convert.ToDouble(dt1TS.Rows[0]["etesalat"])).ToString();
                        nTextBox165.Text = Class1.TabPeres(Convert.ToDouble(dt1TS.Rows[0]["kablQuantity"]),
                            Convert.ToDouble(dt1TS.Rows[0]["peres"])).ToString();
                        nTextBox164.Text = Class1.TabKabl(Convert.ToDouble(dt1TS.Rows[0]["kablQuantity"]),
                            Convert.ToDouble(dt1TS.Rows[0]["kabl"]), Convert.ToDouble(dt1TS.Rows[0]["width"])).ToString();
                        nTextBox163.Text = Class1.TabAnker(Convert.ToDouble(dt1TS.Rows[0]["kablQuantity"]),
                            Convert.ToDouble(dt1TS.Rows[0]["anker"])).ToString();
                        nTextBox160.Text = Class1.TabTotalPrice(Convert.ToDouble(dt1TS.Rows[0]["height"]),
                            Convert.ToDouble(dt1TS.Rows[0]["width"]),
                            Convert.ToDouble(dt1TS.Rows[0]["kablQuantity"]), Convert.ToDouble(dt1TS.Rows[0]["separi"]),
                            Convert.ToDouble(dt1TS.Rows[0]["soorakhkari"]), Convert.ToDouble(dt1TS.Rows[0]["jooshkari"]),
                            Convert.ToDouble(dt1TS.Rows[0]["etesalat"]), Convert.ToDouble(dt1TS.Rows[0]["peres"]),
                            Convert.ToDouble(dt1TS.Rows[0]["kabl"]), Convert.ToDouble(dt1TS.Rows[0]["anker"]),
                            Convert.ToDouble(dt1TS.Rows[0]["haml"]), Convert.ToDouble(dt1TS.Rows[0]["engineer"])).ToString();
                        nTextBox162.Text = Class1.TabFinalPrice(Convert.ToDouble(dt1TS.Rows[0]["height"]),
                            Convert.ToDouble(dt1TS.Rows[0]["width"]),
                            Convert.ToDouble(dt1TS.Rows[0]["kablQuantity"]), Convert.ToDouble(dt1TS.Rows[0]["separi"]),
                            Convert.ToDouble(dt1TS.Rows[0]["soorakhkari"]), Convert.ToDouble(dt1TS.Rows[0]["jooshkari"]),
                            Convert.ToDouble(dt1TS.Rows[0]["etesalat"]), Convert.ToDouble(dt1TS.Rows[0]["peres"]),
                            Convert.ToDouble(dt1TS.Rows[0]["kabl"]), Convert.ToDouble(dt1TS.Rows[0]["anker"]),
                            Convert.ToDouble(dt1TS.Rows[0]["haml"]), Convert.ToDouble(dt1TS.Rows[0]["engineer"]),
                            Convert.ToDouble(dt1TS.Rows[0]["sood"])).ToString();
                    }
                    #endregion
                    #region bazoo
                    // Only these five boxes and the three labels are reset; the remaining bazoo
                    // boxes are written only when a bazoo row exists.
                    nTextBox169.Text = "0"; nTextBox171.Text = "0"; nTextBox175.Text = "0"; nTextBox176.Text = "0";
                    nTextBox177.Text = "0";
                    label207.Tag = string.Empty; label208.Tag = string.Empty; label209.Tag = string.Empty;
                    label207.Text = string.Empty; label208.Text = string.Empty; label209.Text = string.Empty;

                    dt1TS = MainAction.PublicSelect("select * from NorvofenBazoo where fpCode = " + PublicVars.fpCode
                       + " and productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                    if (dt1TS.Rows.Count > 0)
                    {
                        nTextBox169.Text = dt1TS.Rows[0]["sazahScalePrice"].ToString();
                        nTextBox170.Text = dt1TS.Rows[0]["sazehPrice"].ToString();
                        nTextBox171.Text = dt1TS.Rows[0]["sazehTotalPrice"].ToString();
                        nTextBox175.Text = dt1TS.Rows[0]["parcheScalePrice"].ToString();
                        nTextBox174.Text = dt1TS.Rows[0]["parchePrice"].ToString();
                        nTextBox176.Text = dt1TS.Rows[0]["parcheTotalPrice"].ToString();
                        nTextBox177.Text = dt1TS.Rows[0]["totalPrice"].ToString();
                        nTextBox172.Text = dt1TS.Rows[0]["motorPrice"].ToString();
                        nTextBox173.Text = dt1TS.Rows[0]["hamlPrice"].ToString();
                        nTextBox178.Text = dt1TS.Rows[0]["boxPrice"].ToString();

                        // Each label keeps the linked product's pk in its Tag and shows that
                        // product's name. Convert.ToInt64 throws on a DBNull key.
                        label207.Tag = dt1TS.Rows[0]["motorProductPK"].ToString();
                        label207.Text = Public.Class1.GetProductName(Convert.ToInt64(dt1TS.Rows[0]["motorProductPK"]));

                        label208.Tag = dt1TS.Rows[0]["hamlProductPK"].ToString();
                        label208.Text = Public.Class1.GetProductName(Convert.ToInt64(dt1TS.Rows[0]["hamlProductPK"]));

                        label209.Tag = dt1TS.Rows[0]["boxProductPK"].ToString();
                        label209.Text = Public.Class1.GetProductName(Convert.ToInt64(dt1TS.Rows[0]["boxProductPK"]));
                    }
                    #endregion
                    // A failure while building the group path only blanks label36; it does not
                    // reach the outer handlers or undo the fields already loaded.
                    try
                    {
                        ArrayList ar = new ArrayList();
                        ar = Public.Class1.GetGroupPath(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), "product");
                        label36.Text = string.Empty;
                        // The path is read from the last element to the first and joined with " =>
                        // ". For example, a list of C, B, A gives "A => B => C".
                        for (int i = ar.Count - 1; i >= 0; i--)
                        {
                            if (ar.Count - 1 == i)
                            {
                                label36.Text = ar[i].ToString();
                            }
                            else
                            {
                                label36.Text = label36.Text + " => " + ar[i].ToString();
                            }
                        }
                    }
                    catch
                    {
                        label36.Text = string.Empty;
                    }

                    #endregion
                }
                catch (Exception ex)
                {
                    // The message is shown and the method then continues to rtlOrder, so the form
                    // is laid out even after a partial load.
                    MessageBox.Show(ex.Message);
                }
                rtlOrder();
            }
            catch (Exception ex)
            {
                // This catches failures from rtlOrder and from the statements before the inner
                // try.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
