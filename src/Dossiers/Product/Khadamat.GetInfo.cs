/*
 * Fills the service editor from the database when a row of grid1 is picked with the mouse or a
 * key. getInfo reads the row's pk and queries products under the current fpCode. It copies the
 * fields into the text boxes, check boxes, currency drop-down, unit combo, similar-products grid6,
 * price grid2, barcode grid5 and group-path label36. It also sets form state that other members
 * read: status, afterSelect, firstName, selectedPK, oldMinForooshPrice, oldBarcode, oldCode and
 * txtFind. The unit lookups, unit text and group path each have their own catch blocks, so a
 * failure there does not stop the rest of the load.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
namespace Dossiers.Product
{
    public partial class Khadamat : System.Windows.Forms.Form
    {

        /// <summary>
        /// Loads the service selected in grid1 into every editor on the form and switches it to
        /// edit mode. With no selected row nothing is loaded. Any failure stops loading, says so and
        /// leaves the form out of edit mode, as its fields are partly filled.
        /// </summary>
        void getInfo ()
        {
            // CurrentCell is null when grid1 has no rows or no selected cell. Returning here
            // leaves status, the status label and every editor untouched.
            if (grid1.CurrentCell == null)
                return;
            toolStripStatusLabel1.Text = string.Empty;
            // afterSelect and status are set before anything is read; a load that fails part way
            // empties status again in the catch below.
            afterSelect = false;
            status = "edit";
            try
            {
                // mfGroupCode is cleared before any query runs, so a load that fails at the
                // product query does not keep the previous service's group code.
                mfGroupCode.Clear();


                DataTable dtpt = new DataTable();
                // Only the first row is used; if no product matches this pk and fpCode, Rows[0]
                // throws and the outer catch ends the load here.
                dtpt = Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = " + Public.PublicVars.fpCode.ToString() + " and PK = " + Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value).ToString());


                textBox1.Text = dtpt.Rows[0]["name"].ToString();
                textBox5.Text = dtpt.Rows[0]["description"].ToString();

                // firstName keeps the name exactly as read, apart from textBox1, which the user
                // may change.
                firstName = dtpt.Rows[0]["name"].ToString();
                textBox2.Text = dtpt.Rows[0]["serialNo"].ToString();
                integerInput1.Value = Convert.ToInt32(dtpt.Rows[0]["lastForooshTime"]);

                label7.Text = dtpt.Rows[0]["name"].ToString();
                nTextBox12.Text = dtpt.Rows[0]["afMaliat"].ToString();
                nTextBox13.Text = dtpt.Rows[0]["afAvarez"].ToString();
                nTextBox14.Text = dtpt.Rows[0]["maliatCode"].ToString();

                nTextBox2.Text = dtpt.Rows[0]["minForooshPrice"].ToString();
                nTextBox10.Text = dtpt.Rows[0]["minForooshPriceArz"].ToString();
                oldMinForooshPrice = Convert.ToDouble(dtpt.Rows[0]["minForooshPrice"]);

                publicCode1.SetPublicCode(Convert.ToInt64(dtpt.Rows[0]["publicCode"]), dtpt.Rows[0]["name"].ToString());
                oldBarcode = dtpt.Rows[0]["barcode"].ToString();
                oldCode = Convert.ToInt64(dtpt.Rows[0]["code"]);

                nTextBox1.Text = dtpt.Rows[0]["code"].ToString();
                // The index is reset to -1 first. An arzPK of "0", or one that matches no item
                // Tag, therefore leaves no currency selected rather than the previous service's.
                radDropDownList1.SelectedIndex = -1;
                if (dtpt.Rows[0]["arzPK"].ToString() != "0")
                    for (int i = 0; i < radDropDownList1.Items.Count; i++)
                    {
                        // Tag and arzPK are compared as strings. The first matching item is
                        // selected and break ends the scan.
                        if (radDropDownList1.Items[i].Tag.ToString() == dtpt.Rows[0]["arzPK"].ToString())
                        {
                            radDropDownList1.SelectedIndex = i;
                            break;
                        }
                    }
                // The visitor-settings control gets this pk before ShowData is called, so what it
                // shows belongs to the row just loaded.
                productsVisitorSetting1.SetProductPK(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value));
                productsVisitorSetting1.ShowData();

                // Only "1" and "2" are tested. Any other isGuarantee value leaves checkBox1 as the
                // previous load set it. af below works the same way.
                if (dtpt.Rows[0]["isGuarantee"].ToString() == "1")
                {
                    checkBox1.Checked = true;
                }
                if (dtpt.Rows[0]["isGuarantee"].ToString() == "2")
                {
                    checkBox1.Checked = false;
                }
                //af

                if (dtpt.Rows[0]["af"].ToString() == "1")
                {
                    checkBox2.Checked = true;
                }
                if (dtpt.Rows[0]["af"].ToString() == "2")
                {
                    checkBox2.Checked = false;
                }
                // canSaveZeroPrice uses "1" for checked and "0" for unchecked, not "1" and "2".
                // Any other value leaves checkBox3 unchanged.
                if (dtpt.Rows[0]["canSaveZeroPrice"].ToString() == "1")
                {
                    checkBox3.Checked = true;
                }
                if (dtpt.Rows[0]["canSaveZeroPrice"].ToString() == "0")
                {
                    checkBox3.Checked = false;
                }


                //view grid6
                grid6.Rows.Clear();
                DataTable dt = new DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select productsMoshabeh.description,products.name as productName,products.pk as productPK,products.serialNo,products.barCode from productsMoshabeh inner join products on products.pk = productsMoshabeh.productmoshabehPK where productPK = " + Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value).ToString() + " and products.fpCode = " + Public.PublicVars.fpCode.ToString());
                if (dt.Rows.Count > 0)
                {
                    // Rows.Add(count) creates all rows at once, so grid6 row j lines up with dt
                    // row j. For example, three similar products fill rows 0 to 2.
                    grid6.Rows.Add(dt.Rows.Count);
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        // The similar product's pk is kept in the name cell's Tag, while Value
                        // shows its name.
                        grid6["name6", j].Tag = dt.Rows[j]["productPK"];
                        grid6["name6", j].Value = dt.Rows[j]["productName"];

                        grid6["serialNo6", j].Value = dt.Rows[j]["serialNo"];
                        grid6["barCode6", j].Value = dt.Rows[j]["barCode"];
                        grid6["description6", j].Value = dt.Rows[j]["description"];

                    }
                }


                // selectedPK is set only after the product query and grid6 have loaded. A failure
                // above therefore leaves the previous selectedPK in place.
                selectedPK = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);

                //unit
                DataTable scaleTable = new DataTable();
                // The scale row supplies the pks of the three units. This query has no catch of
                // its own, so a failure here ends the load through the outer catch.
                scaleTable = Public.DBManagement.MainAction.PublicSelect("select * from productsScale where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + dtpt.Rows[0]["scale"].ToString());
                DataTable unitbigTable = new DataTable();
                try
                {
                    // If scaleTable has no rows, Rows[0] throws and the message is shown.
                    // unitbigTable then stays an empty table, and the unit text built below falls
                    // back to empty.
                    unitbigTable = Public.DBManagement.MainAction.PublicSelect("select * from ProductsUnits where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + scaleTable.Rows[0]["bigunit"].ToString());
                }
                catch (Exception ex) { MessageBox.Show("مشکلی در واحد خدمت پیش آمده" + Environment.NewLine + ex.Message); }

                DataTable unitlittleTable = new DataTable();
                try
                {
                    unitlittleTable = Public.DBManagement.MainAction.PublicSelect("select * from ProductsUnits where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + scaleTable.Rows[0]["littleunit"].ToString());
                }
                catch (Exception ex) { MessageBox.Show("مشکلی در واحد خدمت پیش آمده" + Environment.NewLine + ex.Message); }

                DataTable unitthirdTable = new DataTable();
                try
                {
                    unitthirdTable = Public.DBManagement.MainAction.PublicSelect("select * from ProductsUnits where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + scaleTable.Rows[0]["thirdunit"].ToString());
                }
                catch (Exception ex) { MessageBox.Show("مشکلی در واحد خدمت پیش آمده" + Environment.NewLine + ex.Message); }
                // Builds text such as "box(12) - piece(1) - gram(0)" from the three units and
                // their scale factors; if any unit table is empty the combo text is cleared.
                try
                {
                    comboBox2.Text = unitbigTable.Rows[0]["name"].ToString() + "(" + scaleTable.Rows[0]["bigScale"].ToString() + ")" + " - " + unitlittleTable.Rows[0]["name"].ToString() + "(" + scaleTable.Rows[0]["littleScale"].ToString() + ")" + " - " + unitthirdTable.Rows[0]["name"].ToString() + "(" + scaleTable.Rows[0]["thirdScale"].ToString() + ")";
                }
                catch
                { comboBox2.Text = string.Empty; }
                // txtFind is set before HighlightFoundNodeInTree, which reads it to find the service's group
                // in treeView1.
                txtFind = dtpt.Rows[0]["group"].ToString();
                HighlightFoundNodeInTree(treeView1);

                // grid2 is reset by ClearGrid2 before this service's prices are matched into its
                // rows.
                ClearGrid2();





                //объявление типов цен.
                DataTable dt1 = new DataTable();
                // Prices are found by the product code held in nTextBox1, which was filled from
                // the code column above, not by pk. SimpleText is parsed with Convert.ToInt64, so
                // empty text throws into the outer catch.
                dt1 = Public.DBManagement.MainAction.PublicSelect("select * from productToPriceType where fpCode = " + Public.PublicVars.fpCode.ToString() + " and productCode = " + Convert.ToInt64(nTextBox1.SimpleText).ToString());

                if (dt1.Rows.Count < 1)
                { }
                else
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {


                        for (int j = 0; j < grid2.Rows.Count; j++)
                        {
                            // Each price row goes to the grid2 row whose code2 equals its
                            // priceTypeCode, and break stops at the first match. A price type with
                            // no grid2 row is skipped.
                            if (dt1.Rows[i]["priceTypeCode"].ToString() == grid2["code2", j].Value.ToString())
                            {
                                // Tag keeps the raw database value, while Value shows it formatted
                                // by Public.Class1.money. The same pairing is used for the
                                // discount price and discount percent.
                                grid2["price2", j].Tag = dt1.Rows[i]["price"];
                                grid2["price2", j].Value = Public.Class1.money(dt1.Rows[i]["price"].ToString());

                                grid2["takhfifPrice2", j].Tag = dt1.Rows[i]["takhfifprice"];
                                grid2["takhfifPrice2", j].Value = Public.Class1.money(dt1.Rows[i]["takhfifPrice"].ToString());

                                grid2["takhfifPercent2", j].Tag = dt1.Rows[i]["takhfifPercent"];
                                grid2["takhfifPercent2", j].Value = Public.Class1.money(dt1.Rows[i]["takhfifPercent"].ToString());
                                break;
                            }
                        }

                    }
                }
                //вставка штрихкодов в грид..
                grid5.Rows.Clear();
                // All barcodes are kept in one column separated by '%'. For example, "111%222"
                // gives two grid5 rows, "111" and "222". An empty column leaves grid5 with no
                // rows.
                if (dtpt.Rows[0]["barcode"].ToString() != string.Empty)
                {
                    // Split keeps empty entries, so "111%" also makes a second row, with an empty
                    // barcode.
                    string[] splitter = dtpt.Rows[0]["barcode"].ToString().Split(new char[] { '%' });
                    grid5.Rows.Add(splitter.Length);
                    for (int i = 0; i < splitter.Length; i++)
                    {
                        grid5["barcode5", i].Value = splitter[i];
                    }
                }


                try
                {
                    ArrayList GroupPath = new ArrayList();
                    GroupPath = Public.Class1.GetGroupPath(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value), "product");
                    label36.Text = string.Empty;
                    // The list is walked from its last element to its first. For example, [C, B,
                    // A] gives "A", then "A => B", then "A => B => C".
                    for (int i = GroupPath.Count - 1; i >= 0; i--)
                    {
                        if ((GroupPath.Count - 1) == i)
                        {
                            label36.Text = GroupPath[i].ToString();
                        }
                        else
                        {
                            label36.Text = label36.Text + " => " + GroupPath[i];
                        }
                    }
                }
                catch
                {
                    // A failed group-path lookup only clears label36; the load itself is already
                    // complete at this point.
                    label36.Text = String.Empty;
                }


            }
            catch (Exception ex)
            {
                // A service that did not load whole is not left in edit, so Save writes nothing of
                // the service shown before over it.
                status = string.Empty;
                // The exception message is shown as is, and any editors filled before the failure
                // keep their new values.
                MessageBox.Show(ex.Message);
            }
        }

        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            // Every key release in grid1 reloads the current row, including keys that do not move
            // the selection.
            getInfo();
        }

        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            // Every click on grid1 reloads the current row; a click that leaves no current cell
            // stops at the null check.
            getInfo();
        }
    }
}
