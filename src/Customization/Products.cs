/*
 * Part of the Products form that receives values handed back by other dialogs and applies them
 * when the form is activated again. Other code sets fields such as doSave, cylaNoProductPK,
 * bazooProductPK with wichProduct, wichCom with kolPK through tafsili4PK, and dPK.
 * Products_Activated reads each one, acts on it and, for most of them, sets it back to zero or
 * false so it runs only once. GetPatternFromOtherProduct copies width and length rows from a
 * source product to the grid's current product, and GetMaxRevisionCode works out the next revision
 * number for a product's orders. MouseEnter handlers show an account's description for the codes
 * held in the text boxes' Tag values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public.DBManagement;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Public;
using DevComponents.DotNetBar;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using Public.Properties;

namespace Customization
{
    namespace CylaNo
    {
        public partial class Products : Form
        {

            /// <summary>
            /// Scans grid1 from the top and compares each row's pk cell as text with productPK as
            /// text, so 42 matches a cell whose value prints as "42". The first match becomes both
            /// selected and current, and the method returns. If no row matches, the grid's
            /// selection is left as it was.
            /// </summary>
            private void GotoSpecificProduct(long productPK)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1.Rows[i].Cells["pk"].Value.ToString() == productPK.ToString())
                    {
                        grid1.Rows[i].IsSelected = true;
                        grid1.Rows[i].IsCurrent = true;
                        return;
                    }
                }
            }
            /// <summary>
            /// Returns the next revision code for one product within the current fpCode, which is
            /// the largest existing revisionCode plus one. For example, if the stored codes are 1,
            /// 2 and 3, the result is 4.
            /// </summary>
            private static long GetMaxRevisionCode(long productPK)
            {
                long maxCode = 0;
                DataTable dt = new DataTable();
                // The query is outside the try block, so any failure inside PublicSelect reaches
                // the caller. Only reading and converting the result is guarded.
                dt = MainAction.PublicSelect("select max (revisionCode) as maxNum from CylaNoProductsOrders where productPK = " + productPK.ToString() + " and fpCode = " + PublicVars.fpCode);
                try
                {
                    // When the product has no orders, MAX yields a database null. Convert.ToInt64
                    // throws on that value, so the code falls into the catch block.
                    maxCode = Convert.ToInt64(dt.Rows[0]["maxNum"]);
                    maxCode++;
                }
                catch
                {
                    // The catch block covers every exception from the read and the increment,
                    // including an empty result table. In each of these cases the first revision
                    // code is 1.
                    maxCode = 1;
                }
                return maxCode;

            }

            private void label7_Click(object sender, EventArgs e)
            {

            }

            private void buttonX1_Click(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// Sets wichCom to "foroosh" before showing CodesSelect modally. When this form is
            /// activated again, Products_Activated uses that value to put kolPK through tafsili4PK
            /// into the first set of account boxes (txtkol1 … txtTafsili4_1).
            /// </summary>
            private void buttonX1_Click_1(object sender, EventArgs e)
            {

                wichCom = "foroosh";
                CodesSelect c = new CodesSelect("Products");
                c.ShowDialog();
            }

            /// <summary>
            /// Copies the width and length patterns of the product in cylaNoProductPK onto the
            /// grid's current product. Nothing is copied if the current product already has any
            /// width or any length row. The result is all rows or nothing, never a merge.
            /// </summary>
            private void GetPatternFromOtherProduct()
            {
                // Becomes true if the target product already has width rows or length rows. Either
                // one is enough to block the copy.
                bool hasPattern = false;
                DataTable dt1 = new DataTable();


                // Looks up rows for the target product, the grid's current row, in the current
                // fpCode. This needs grid1.CurrentRow to be set.
                dt1 = MainAction.PublicSelect("select * from cylaNoWidth where productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value + " and fpCode = " + PublicVars.fpCode);

                if (dt1.Rows.Count < 1)
                {
                }
                else
                {
                    hasPattern = true;
                }

                // The second lookup overwrites dt1, but by then the width result has already been
                // recorded in hasPattern.
                dt1 = MainAction.PublicSelect("select * from cylaNoLength where productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value + " and fpCode = " + PublicVars.fpCode);
                if (dt1.Rows.Count < 1)
                {
                }
                else
                {
                    hasPattern = true;
                }

                if (hasPattern == true)
                {


                    // Clears the source product here as well, so the refused copy is not tried
                    // again. A message then names the target product.
                    cylaNoProductPK = 0;
                    MessageBox.Show("برای کالای " + Environment.NewLine + grid1.Rows[grid1.CurrentRow.Index].Cells["name"].Value + Environment.NewLine + " قبلا ابعاد درج  شده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                //-------انجام الگوبرداری
                MainDB.UsersHistory.Reset();

                MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                // The description must be built here, before cylaNoProductPK is cleared by the
                // caller.
                MainDB.UsersHistory.UsersHistory_description = "الگو گیری ابعاد کالا از  "+ Class1.GetProductName(cylaNoProductPK) + "به کالای " + grid1.Rows[grid1.CurrentRow.Index].Cells["name"].Value;
                MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                MainDB.UsersHistory.UsersHistory_source = "products";
                // Writes the history row before any width or length row is copied. The history
                // entry is therefore saved even if the source has no rows or a later insert fails.
                MainDB.UsersHistory.Insert(PublicVars.publicConString);


                DataTable dt = new DataTable();
                // Reads the source product's width rows, limited to the same fpCode as the target.
                dt = MainAction.PublicSelect("select * from cylaNoWidth where productPK = " + cylaNoProductPK + " and fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                }
                else
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        
                        // The shared CylaNoWidth object is reset on every pass, so no field from
                        // the previous row leaks into the next insert.
                        MainDB.CylaNoWidth.Reset();
                        MainDB.CylaNoWidth.CylaNoWidth_fpCode = PublicVars.fpCode;
                        // Keeps the source row's order value, so the copied widths stay in the
                        // same sequence. Only productPK changes to the target product.
                        MainDB.CylaNoWidth.CylaNoWidth_order = Convert.ToInt64(dt.Rows[i]["order"]);
                        MainDB.CylaNoWidth.CylaNoWidth_productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                        MainDB.CylaNoWidth.CylaNoWidth_width = dt.Rows[i]["width"].ToString();
                        MainDB.CylaNoWidth.CylaNoWidth_widthNum = Convert.ToDouble(dt.Rows[i]["widthNum"]);
                        MainDB.CylaNoWidth.Insert(PublicVars.publicConString); 
                    }

                }


                
                // Reuses dt for the length rows. The loop below matches the width loop, with the
                // length columns in place of the width ones.
                dt = MainAction.PublicSelect("select * from cylaNoLength where productPK = " + cylaNoProductPK + " and fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                }
                else
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        MainDB.CylaNoLength.Reset();
                        MainDB.CylaNoLength.CylaNoLength_fpCode = PublicVars.fpCode;
                        MainDB.CylaNoLength.CylaNoLength_order = Convert.ToInt64(dt.Rows[i]["order"]);
                        // Each copied length row is assigned to the grid's current product, in the
                        // same way as the width rows.
                        MainDB.CylaNoLength.CylaNoLength_productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                        MainDB.CylaNoLength.CylaNoLength_length = dt.Rows[i]["length"].ToString();
                        MainDB.CylaNoLength.CylaNoLength_lengthNum = Convert.ToDouble(dt.Rows[i]["lengthNum"]);
                        MainDB.CylaNoLength.Insert(PublicVars.publicConString);
                    }

                }
            }


            /// <summary>
            /// Applies, in a fixed order, the values other dialogs left in this form's fields: a
            /// pending save, a dimension copy, a picked product, account codes, and a row to jump
            /// to. All of it is in one try block, so an exception shows its message and skips every
            /// later step of this activation.
            /// </summary>
            private void Products_Activated(object sender, EventArgs e)
            {


                try
                {



                    if (doSave == true)
                    {
                        // Clears the flag before clicking the save button. A reactivation that
                        // happens while the save runs then does not start a second save.
                        doSave = false;
                        // PerformClick runs toolStripButton2's Click handler as if the user had
                        // pressed it.
                        toolStripButton2.PerformClick();
                    }

                    // Copying dimensions is only done in edit mode, after another form has set
                    // cylaNoProductPK to a source product. Resetting it to zero afterwards stops
                    // the same copy from running again on the next activation.
                    if (cylaNoProductPK > 0 && status == "edit")
                    {
                        GetPatternFromOtherProduct();
                        cylaNoProductPK = 0;
                    }
                    // Routes a picked product to one of three labels according to wichProduct.
                    // Text gets the product name and Tag keeps its pk. bazooProductPK is cleared
                    // even if wichProduct matches none of "motor", "haml" or "box".
                    if (bazooProductPK != 0)
                    {
                        if (wichProduct == "motor")
                        {
                            label207.Text = Class1.GetProductName(bazooProductPK);
                            label207.Tag = bazooProductPK;
                        }
                        if (wichProduct == "haml")
                        {
                            label208.Text = Class1.GetProductName(bazooProductPK);
                            label208.Tag = bazooProductPK;
                        }
                        if (wichProduct == "box")
                        {
                            label209.Text = Class1.GetProductName(bazooProductPK);
                            label209.Tag = bazooProductPK;
                        }
                        bazooProductPK = 0;
                    }

                    // wichCom picks one of twelve sets of account boxes. In each set, Text gets
                    // the codes looked up through Class1 for the current fpCode, and Tag gets the
                    // matching pk as a string. wichCom is not cleared here, so the same set is
                    // filled again on each later activation for as long as wichCom keeps its
                    // value.
                    if (wichCom == "foroosh")
                    {

                        // Each lookup uses the current fpCode, so the same pk can show a different
                        // code in another fpCode.
                        txtkol1.Text = Class1.GetKolCode(kolPK, PublicVars.fpCode);
                        txtMoeen1.Text = Class1.GetMoeenCode(moeenPK, PublicVars.fpCode);
                        txtTafsili1_1.Text = Class1.GetTafsili1Code(tafsili1PK, PublicVars.fpCode);
                        txtTafsili2_1.Text = Class1.GetTafsili2Code(tafsili2PK, PublicVars.fpCode);
                        txtTafsili3_1.Text = Class1.GetTafsili3Code(tafsili3PK, PublicVars.fpCode);
                        txtTafsili4_1.Text = Class1.GetTafsili4Code(tafsili4PK, PublicVars.fpCode);
                        txtkol1.Tag = kolPK.ToString();
                        txtMoeen1.Tag = moeenPK.ToString();
                        txtTafsili1_1.Tag = tafsili1PK.ToString();
                        txtTafsili2_1.Tag = tafsili2PK.ToString();
                        txtTafsili3_1.Tag = tafsili3PK.ToString();
                        txtTafsili4_1.Tag = tafsili4PK.ToString();
                    }

                    // In this block Tag is set before Text, the reverse of the other blocks. The
                    // two properties do not depend on each other, so the order makes no
                    // difference.
                    if (wichCom == "bforoosh")
                    {
                        txtkol2.Tag = kolPK.ToString();
                        txtMoeen2.Tag = moeenPK.ToString();
                        txtTafsili1_2.Tag = tafsili1PK.ToString();
                        txtTafsili2_2.Tag = tafsili2PK.ToString();
                        txtTafsili3_2.Tag = tafsili3PK.ToString();
                        txtTafsili4_2.Tag = tafsili4PK.ToString();

                        txtkol2.Text = Class1.GetKolCode(kolPK, PublicVars.fpCode);
                        txtMoeen2.Text = Class1.GetMoeenCode(moeenPK, PublicVars.fpCode);
                        txtTafsili1_2.Text = Class1.GetTafsili1Code(tafsili1PK, PublicVars.fpCode);
                        txtTafsili2_2.Text = Class1.GetTafsili2Code(tafsili2PK, PublicVars.fpCode);
                        txtTafsili3_2.Text = Class1.GetTafsili3Code(tafsili3PK, PublicVars.fpCode);
                        txtTafsili4_2.Text = Class1.GetTafsili4Code(tafsili4PK, PublicVars.fpCode);
                    }
                    // The code for "kharid" follows the same pattern for the third set of boxes,
                    // suffixed 3.
                    if (wichCom == "kharid")
                    {
                        txtkol3.Text = Class1.GetKolCode(kolPK, PublicVars.fpCode);
                        txtMoeen3.Text = Class1.GetMoeenCode(moeenPK, PublicVars.fpCode);
                        txtTafsili1_3.Text = Class1.GetTafsili1Code(tafsili1PK, PublicVars.fpCode);
                        txtTafsili2_3.Text = Class1.GetTafsili2Code(tafsili2PK, PublicVars.fpCode);
                        txtTafsili3_3.Text = Class1.GetTafsili3Code(tafsili3PK, PublicVars.fpCode);
                        txtTafsili4_3.Text = Class1.GetTafsili4Code(tafsili4PK, PublicVars.fpCode);
                        txtkol3.Tag = kolPK.ToString();
                        txtMoeen3.Tag = moeenPK.ToString();
                        txtTafsili1_3.Tag = tafsili1PK.ToString();
                        txtTafsili2_3.Tag = tafsili2PK.ToString();
                        txtTafsili3_3.Tag = tafsili3PK.ToString();
                        txtTafsili4_3.Tag = tafsili4PK.ToString();
                    }

                    // Fills the fourth set of boxes, suffixed 4. Their Tag values are the ones
                    // txtkol4_MouseEnter later reads.
                    if (wichCom == "bkharid")
                    {
                        txtkol4.Text = Class1.GetKolCode(kolPK, PublicVars.fpCode);
                        txtMoeen4.Text = Class1.GetMoeenCode(moeenPK, PublicVars.fpCode);
                        txtTafsili1_4.Text = Class1.GetTafsili1Code(tafsili1PK, PublicVars.fpCode);
                        txtTafsili2_4.Text = Class1.GetTafsili2Code(tafsili2PK, PublicVars.fpCode);
                        txtTafsili3_4.Text = Class1.GetTafsili3Code(tafsili3PK, PublicVars.fpCode);
                        txtTafsili4_4.Text = Class1.GetTafsili4Code(tafsili4PK, PublicVars.fpCode);
                        txtkol4.Tag = kolPK.ToString();
                        txtMoeen4.Tag = moeenPK.ToString();
                        txtTafsili1_4.Tag = tafsili1PK.ToString();
                        txtTafsili2_4.Tag = tafsili2PK.ToString();
                        txtTafsili3_4.Tag = tafsili3PK.ToString();
                        txtTafsili4_4.Tag = tafsili4PK.ToString();
                    }

                    // The "t" prefixed values fill sets 5 to 8, in the same order as foroosh,
                    // bforoosh, kharid and bkharid.
                    if (wichCom == "tforoosh")
                    {
                        txtkol5.Text = Class1.GetKolCode(kolPK, PublicVars.fpCode);
                        txtMoeen5.Text = Class1.GetMoeenCode(moeenPK, PublicVars.fpCode);
                        txtTafsili1_5.Text = Class1.GetTafsili1Code(tafsili1PK, PublicVars.fpCode);
                        txtTafsili2_5.Text = Class1.GetTafsili2Code(tafsili2PK, PublicVars.fpCode);
                        txtTafsili3_5.Text = Class1.GetTafsili3Code(tafsili3PK, PublicVars.fpCode);
                        txtTafsili4_5.Text = Class1.GetTafsili4Code(tafsili4PK, PublicVars.fpCode);
                        txtkol5.Tag = kolPK.ToString();
                        txtMoeen5.Tag = moeenPK.ToString();
                        txtTafsili1_5.Tag = tafsili1PK.ToString();
                        txtTafsili2_5.Tag = tafsili2PK.ToString();
                        txtTafsili3_5.Tag = tafsili3PK.ToString();
                        txtTafsili4_5.Tag = tafsili4PK.ToString();
                    }
                    if (wichCom == "tbforoosh")
                    {
                        txtkol6.Text = Class1.GetKolCode(kolPK, PublicVars.fpCode);
                        txtMoeen6.Text = Class1.GetMoeenCode(moeenPK, PublicVars.fpCode);
                        txtTafsili1_6.Text = Class1.GetTafsili1Code(tafsili1PK, PublicVars.fpCode);
                        txtTafsili2_6.Text = Class1.GetTafsili2Code(tafsili2PK, PublicVars.fpCode);
                        txtTafsili3_6.Text = Class1.GetTafsili3Code(tafsili3PK, PublicVars.fpCode);
                        txtTafsili4_6.Text = Class1.GetTafsili4Code(tafsili4PK, PublicVars.fpCode);
                        txtkol6.Tag = kolPK.ToString();
                        txtMoeen6.Tag = moeenPK.ToString();
                        txtTafsili1_6.Tag = tafsili1PK.ToString();
                        txtTafsili2_6.Tag = tafsili2PK.ToString();
                        txtTafsili3_6.Tag = tafsili3PK.ToString();
                        txtTafsili4_6.Tag = tafsili4PK.ToString();
                    }
                    if (wichCom == "tkharid")
                    {
                        txtkol7.Text = Class1.GetKolCode(kolPK, PublicVars.fpCode);
                        txtMoeen7.Text = Class1.GetMoeenCode(moeenPK, PublicVars.fpCode);
                        txtTafsili1_7.Text = Class1.GetTafsili1Code(tafsili1PK, PublicVars.fpCode);
                        txtTafsili2_7.Text = Class1.GetTafsili2Code(tafsili2PK, PublicVars.fpCode);
                        txtTafsili3_7.Text = Class1.GetTafsili3Code(tafsili3PK, PublicVars.fpCode);
                        txtTafsili4_7.Text = Class1.GetTafsili4Code(tafsili4PK, PublicVars.fpCode);
                        txtkol7.Tag = kolPK.ToString();
                        txtMoeen7.Tag = moeenPK.ToString();
                        txtTafsili1_7.Tag = tafsili1PK.ToString();
                        txtTafsili2_7.Tag = tafsili2PK.ToString();
                        txtTafsili3_7.Tag = tafsili3PK.ToString();
                        txtTafsili4_7.Tag = tafsili4PK.ToString();
                    }
                    if (wichCom == "tbkharid")
                    {
                        txtkol8.Text = Class1.GetKolCode(kolPK, PublicVars.fpCode);
                        txtMoeen8.Text = Class1.GetMoeenCode(moeenPK, PublicVars.fpCode);
                        txtTafsili1_8.Text = Class1.GetTafsili1Code(tafsili1PK, PublicVars.fpCode);
                        txtTafsili2_8.Text = Class1.GetTafsili2Code(tafsili2PK, PublicVars.fpCode);
                        txtTafsili3_8.Text = Class1.GetTafsili3Code(tafsili3PK, PublicVars.fpCode);
                        txtTafsili4_8.Text = Class1.GetTafsili4Code(tafsili4PK, PublicVars.fpCode);
                        txtkol8.Tag = kolPK.ToString();
                        txtMoeen8.Tag = moeenPK.ToString();
                        txtTafsili1_8.Tag = tafsili1PK.ToString();
                        txtTafsili2_8.Tag = tafsili2PK.ToString();
                        txtTafsili3_8.Tag = tafsili3PK.ToString();
                        txtTafsili4_8.Tag = tafsili4PK.ToString();
                    }

                    // The "af" prefixed values fill sets 9 to 12, in the same order.
                    if (wichCom == "afforoosh")
                    {
                        txtkol9.Text = Class1.GetKolCode(kolPK, PublicVars.fpCode);
                        txtMoeen9.Text = Class1.GetMoeenCode(moeenPK, PublicVars.fpCode);
                        txtTafsili1_9.Text = Class1.GetTafsili1Code(tafsili1PK, PublicVars.fpCode);
                        txtTafsili2_9.Text = Class1.GetTafsili2Code(tafsili2PK, PublicVars.fpCode);
                        txtTafsili3_9.Text = Class1.GetTafsili3Code(tafsili3PK, PublicVars.fpCode);
                        txtTafsili4_9.Text = Class1.GetTafsili4Code(tafsili4PK, PublicVars.fpCode);
                        txtkol9.Tag = kolPK.ToString();
                        txtMoeen9.Tag = moeenPK.ToString();
                        txtTafsili1_9.Tag = tafsili1PK.ToString();
                        txtTafsili2_9.Tag = tafsili2PK.ToString();
                        txtTafsili3_9.Tag = tafsili3PK.ToString();
                        txtTafsili4_9.Tag = tafsili4PK.ToString();
                    }

                    if (wichCom == "afbforoosh")
                    {
                        txtkol10.Text = Class1.GetKolCode(kolPK, PublicVars.fpCode);
                        txtMoeen10.Text = Class1.GetMoeenCode(moeenPK, PublicVars.fpCode);
                        txtTafsili1_10.Text = Class1.GetTafsili1Code(tafsili1PK, PublicVars.fpCode);
                        txtTafsili2_10.Text = Class1.GetTafsili2Code(tafsili2PK, PublicVars.fpCode);
                        txtTafsili3_10.Text = Class1.GetTafsili3Code(tafsili3PK, PublicVars.fpCode);
                        txtTafsili4_10.Text = Class1.GetTafsili4Code(tafsili4PK, PublicVars.fpCode);
                        txtkol10.Tag = kolPK.ToString();
                        txtMoeen10.Tag = moeenPK.ToString();
                        txtTafsili1_10.Tag = tafsili1PK.ToString();
                        txtTafsili2_10.Tag = tafsili2PK.ToString();
                        txtTafsili3_10.Tag = tafsili3PK.ToString();
                        txtTafsili4_10.Tag = tafsili4PK.ToString();
                    }

                    if (wichCom == "afkharid")
                    {
                        txtkol11.Text = Class1.GetKolCode(kolPK, PublicVars.fpCode);
                        txtMoeen11.Text = Class1.GetMoeenCode(moeenPK, PublicVars.fpCode);
                        txtTafsili1_11.Text = Class1.GetTafsili1Code(tafsili1PK, PublicVars.fpCode);
                        txtTafsili2_11.Text = Class1.GetTafsili2Code(tafsili2PK, PublicVars.fpCode);
                        txtTafsili3_11.Text = Class1.GetTafsili3Code(tafsili3PK, PublicVars.fpCode);
                        txtTafsili4_11.Text = Class1.GetTafsili4Code(tafsili4PK, PublicVars.fpCode);
                        txtkol11.Tag = kolPK.ToString();
                        txtMoeen11.Tag = moeenPK.ToString();
                        txtTafsili1_11.Tag = tafsili1PK.ToString();
                        txtTafsili2_11.Tag = tafsili2PK.ToString();
                        txtTafsili3_11.Tag = tafsili3PK.ToString();
                        txtTafsili4_11.Tag = tafsili4PK.ToString();
                    }
                    if (wichCom == "afbkharid")
                    {
                        txtkol12.Text = Class1.GetKolCode(kolPK, PublicVars.fpCode);
                        txtMoeen12.Text = Class1.GetMoeenCode(moeenPK, PublicVars.fpCode);
                        txtTafsili1_12.Text = Class1.GetTafsili1Code(tafsili1PK, PublicVars.fpCode);
                        txtTafsili2_12.Text = Class1.GetTafsili2Code(tafsili2PK, PublicVars.fpCode);
                        txtTafsili3_12.Text = Class1.GetTafsili3Code(tafsili3PK, PublicVars.fpCode);
                        txtTafsili4_12.Text = Class1.GetTafsili4Code(tafsili4PK, PublicVars.fpCode);
                        txtkol12.Tag = kolPK.ToString();
                        txtMoeen12.Tag = moeenPK.ToString();
                        txtTafsili1_12.Tag = tafsili1PK.ToString();
                        txtTafsili2_12.Tag = tafsili2PK.ToString();
                        txtTafsili3_12.Tag = tafsili3PK.ToString();
                        txtTafsili4_12.Tag = tafsili4PK.ToString();
                    }

                    // Moves to the row whose pk equals dPK, compared as a number rather than as
                    // text as in GotoSpecificProduct. beNew is set to false when the row is found,
                    // and the grid is focused on that row's name cell. The loop stops at the first
                    // match.
                    if (dPK > 0)
                    {
                        for (int i = 0; i < grid1.Rows.Count; i++)
                        {
                            if (Convert.ToInt64(grid1.Rows[i].Cells["pk"].Value) == dPK)
                            {
                                beNew = false;
                                // Select and Focus are called both before and after the row is
                                // made current, which leaves keyboard focus on the grid with that
                                // row active.
                                grid1.Select();
                                grid1.Focus();
                                grid1.Rows[i].IsCurrent = true;
                                grid1.Rows[i].IsSelected = true;
                                grid1.Rows[i].Cells["name"].IsSelected = true;
                                grid1.Select();
                                grid1.Focus();
                                break;
                            }
                        }
                        // Cleared whether or not a row matched, so a pk that is not in the grid is
                        // dropped without a message.
                        dPK = 0;

                    }

                }
                catch (Exception ee)
                {
                    // Only the exception's message is shown. Every step after the one that failed
                    // is skipped for this activation.
                    MessageBox.Show(ee.Message);
                }

            }


            /// <summary>
            /// Reads the kol pk that Products_Activated stored in txtkol4.Tag and shows its
            /// description for the current fpCode in two places, label7 and a tooltip on the box.
            /// Convert.ToInt64 turns a null Tag into 0, but a Tag that is not a number throws.
            /// </summary>
            private void txtkol4_MouseEnter(object sender, EventArgs e)
            {
                label7.Text = Class1.GetKolDescription(Convert.ToInt64(txtkol4.Tag), PublicVars.fpCode);
                // The description is looked up a second time for the tooltip. The tooltip is
                // reattached on every mouse entry, so it always shows the current Tag.
                superTooltip1.SetSuperTooltip(txtkol4, new SuperTooltipInfo("شرح حساب :", "", Class1.GetKolDescription(Convert.ToInt64(txtkol4.Tag), PublicVars.fpCode), null, null, eTooltipColor.Lemon));
            }

            /// <summary>
            /// Does the same as txtkol4_MouseEnter for the third set of account boxes, using
            /// txtkol3.Tag, whose value is set when wichCom is "kharid".
            /// </summary>
            private void txtkol3_MouseEnter(object sender, EventArgs e)
            {
                label7.Text = Class1.GetKolDescription(Convert.ToInt64(txtkol3.Tag), PublicVars.fpCode);
                superTooltip1.SetSuperTooltip(txtkol3, new SuperTooltipInfo("شرح حساب :", "", Class1.GetKolDescription(Convert.ToInt64(txtkol3.Tag), PublicVars.fpCode), null, null, eTooltipColor.Lemon));
            }

            /// <summary>
            /// Does the same for the second set. txtkol2.Tag is set when wichCom is "bforoosh".
            /// </summary>
            private void txtkol2_MouseEnter(object sender, EventArgs e)
            {
                label7.Text = Class1.GetKolDescription(Convert.ToInt64(txtkol2.Tag), PublicVars.fpCode);
                superTooltip1.SetSuperTooltip(txtkol2, new SuperTooltipInfo("شرح حساب :", "", Class1.GetKolDescription(Convert.ToInt64(txtkol2.Tag), PublicVars.fpCode), null, null, eTooltipColor.Lemon));
            }

            /// <summary>
            /// Does the same for the first set. txtkol1.Tag is set when wichCom is "foroosh", the
            /// value buttonX1_Click_1 uses before it opens CodesSelect.
            /// </summary>
            private void txtkol1_MouseEnter(object sender, EventArgs e)
            {
                label7.Text = Class1.GetKolDescription(Convert.ToInt64(txtkol1.Tag), PublicVars.fpCode);
                superTooltip1.SetSuperTooltip(txtkol1, new SuperTooltipInfo("شرح حساب :", "", Class1.GetKolDescription(Convert.ToInt64(txtkol1.Tag), PublicVars.fpCode), null, null, eTooltipColor.Lemon));
            }
        }
    }
}
