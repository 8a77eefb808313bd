/*
 * Backs the invoice screen's list, line grid, printing, copy, lock and menu actions. Grid2_Select
 * loads the invoice of grid2's current row into the header controls and grid1, with dontDoActions
 * raised while the cells are filled and status left at "edit". Most other actions read the picked
 * invoice's pk from grid2's pk2 cell, so they act on whatever row is current there. Loops over
 * grid1 stop at Rows.Count - 1 to skip the placeholder row. Amount cells keep the raw stored value
 * in Tag and the money-formatted text in Value. The printing paths share the layout name stored in
 * settingSelleTra.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Public;
using Public.DBManagement;
using Public.DBManagement.MainDB;

namespace Selletra
{
    /// <summary>
    /// The rest of the handlers the designer of MainFormFactor hooks up, which no copy of the
    /// screen holds: loading an invoice from the list, the row checks before a save, copying an
    /// invoice into another type, printing, and the shortcuts to the other screens.
    /// </summary>
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// Loads the invoice picked in grid2: its header, customer and item rows, and sets which editing
        /// controls are enabled. Any exception stops the load wherever it happens and is swallowed
        /// by the outer catch.
        /// </summary>
        private void Grid2_Select()
        {
            // status, grid1 and several fields are changed before the later queries run, so an
            // exception partway through leaves a partly loaded screen; the catch restores only
            // dontDoActions.
            try
            {
                // Only a screen in "new" status asks first. An invoice already in "edit" status is
                // replaced with no question, even when its lines were changed.
                if (status == "new")
                {
                    // A new document counts as unsaved only if the grid has more than two rows or
                    // the first row has a value in kalapk. A blank starting grid switches without
                    // asking.
                    if (grid1.Rows.Count > 2 || grid1["kalaPK", 0].Value != null)
                    {
                        // Answering Yes falls through the empty branch and continues with the
                        // load.
                        if (MessageBox.Show("شما در حال وارد کردن سند جدید هستید و هنوز ذخیره نکرده اید ، آیا مطمئن هستید که می خواهید لغو کنید؟", "توجه",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {

                        }
                        else
                        {
                            // Answering No leaves the unsaved rows and the "new" status untouched.
                            return;
                        }

                    }
                }

                // Stays true while fields and grids are filled. It is cleared after the totals are
                // recalculated, just before calcTotalSZ.
                dontDoActions = true;

                label21.Tag = "0";
                label21.Text = string.Empty;
                // From this point the screen counts as editing an existing invoice, whether or not
                // the queries below succeed.
                status = "edit";
                // tt receives one row per body line, with the header and customer columns repeated
                // on every row.
                DataTable tt = new DataTable();
                // Remembers the factorRH lock so the date check near the end does not re-enable
                // the two toolbar buttons the lock turned off.
                bool rhLocked = false;

                // Starts the list empty for the invoice being loaded. delPK is refilled separately
                // inside the loop below.
                deletedRowsPK.Clear();

                // The service type does not join Depo, ProductsScale or ProductsUnits, so its rows
                // carry no depot or unit names. That is why the depo and unit cells are set to 0
                // for this type further down.
                if (factorType == "bkhadamatcarfix")
                    tt = Public.DBManagement.MainAction.PublicSelect(@"select *,contacts.haHometel,contacts.haMobile,contacts.haNationalCode,contacts.hoEqtesadiCode,
        factorbody.description as bodydescription ,factorbody.afprice as bodyafprice,factorbody.afpercent as bodyafPercent,contacts.code as contactCode 
        ,factorHeader.pk as headerPK ,
        products.pk as productPK,products.name as productName,products.code as ProductCode,products.type as productType 
        ,factorbody.pk as bodypk 

         FROM            
        FactorHeader INNER JOIN  FactorBody ON FactorHeader.pk = FactorBody.headerCode
        INNER JOIN  Contacts ON FactorHeader.customerPK = Contacts.PK 
        INNER JOIN  Products ON FactorBody.productPK = Products.pk 

         where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and  factorHeader.factorType = '" + factorType.Replace("'", "''") + "' and  factorHeader.pk = " + Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value).ToString() + " order by factorBody.radif,factorBody.pk");

                else
                    tt = Public.DBManagement.MainAction.PublicSelect(@"select *,
        contacts.haHometel,contacts.haMobile,contacts.haNationalCode,contacts.hoEqtesadiCode,
        factorbody.description as bodydescription ,factorbody.afprice as bodyafprice,factorbody.afpercent as bodyafPercent,contacts.code as contactCode 
        ,factorHeader.pk as headerPK ,
        productsUnits.PK as unitPK ,productsUnits.name as unitName,productsUnits.pk as unitCode,
        products.pk as productPK,products.name as productName,products.code as ProductCode,products.type as productType 
        ,factorbody.pk as bodypk 
        ,depo.PK as depoPK ,depo.name as depoName,depo.code as depoCode


         FROM            
        FactorHeader INNER JOIN  FactorBody ON FactorHeader.pk = FactorBody.headerCode 
        INNER JOIN  Contacts ON FactorHeader.customerPK = Contacts.PK 
        INNER JOIN  Products ON FactorBody.productPK = Products.pk 
        INNER JOIN  Depo ON FactorBody.depoPK = Depo.pk 
        INNER JOIN  ProductsScale ON FactorBody.unitPK = ProductsScale.pk 
        INNER JOIN  ProductsUnits ON ProductsScale.littleUnit = ProductsUnits.pk 

         where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and  factorHeader.factorType = '" + factorType.Replace("'", "''") + "' and  factorHeader.pk = " + Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value).ToString() + " order by factorBody.radif,factorBody.pk");




                // Set from grid2 before the result is checked, so headerPK holds the picked pk
                // even when no rows come back. For found rows it is set again from the headerPK
                // alias.
                headerPK = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);

                // FactorBody and the other tables are inner-joined. An invoice with no lines, or a
                // line whose product, depot or unit row is missing, gives no row for it. With no
                // rows at all, the else branch only empties grid1 and delPK and leaves the header
                // controls as they were.
                if (tt.Rows.Count > 0)
                {

                    // Only the row count of this table is used.
                    DataTable ttrh = new DataTable();
                    // Any factorRH row for this invoice means receipt or issue documents exist.
                    // Editing is then locked unless UserCanEditRH allows it for the current user.
                    ttrh = Public.DBManagement.MainAction.PublicSelect("select * from factorRH where factorPK = " + headerPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (ttrh.Rows.Count > 0)
                    {
                        // The current user's pk decides whether factorRH rows block editing.
                        if (!Public.Class1.UserCanEditRH(Convert.ToInt64(Public.PublicVars.userPK)))
                        {
                            toolStripStatusLabel1.Text = "این فاکتور از قسمت رسید و حواله صادر شده است ";
                            rhLocked = true;
                            // The lock turns off both field panels, two toolbar buttons,
                            // toolStrip2 and grid1. Both other branches turn the same controls
                            // back on, so each load clears what a locked invoice loaded earlier
                            // disabled.
                            groupPanel1.Enabled = false;
                            toolStripButton2.Enabled = false;
                            toolStripButton3.Enabled = false;
                            groupPanel2.Enabled = false;
                            toolStrip2.Enabled = false;
                            grid1.Enabled = false;
                        }
                        else
                        {
                            // A user allowed past factorRH gets the same enabled screen as an
                            // invoice without such rows.
                            toolStripStatusLabel1.Text = string.Empty;
                            groupPanel1.Enabled = true;
                            toolStripButton2.Enabled = true;
                            toolStripButton3.Enabled = true;
                            groupPanel2.Enabled = true;
                            toolStrip2.Enabled = true;
                            grid1.Enabled = true;
                        }
                    }
                    else
                    {
                        toolStripStatusLabel1.Text = string.Empty;
                        groupPanel1.Enabled = true;
                        toolStripButton2.Enabled = true;
                        toolStripButton3.Enabled = true;
                        groupPanel2.Enabled = true;
                        toolStrip2.Enabled = true;
                        grid1.Enabled = true;
                    }


                    // The previous invoice's entries are cleared before the stored value is read.
                    shenavarTbl.Rows.Clear();


                    // An empty or "0" shenavar value leaves shenavarTbl as the empty table cleared
                    // above.
                    if (tt.Rows[0]["shenavar"].ToString() != string.Empty)
                    {
                        if (tt.Rows[0]["shenavar"].ToString() != "0")
                        {
                            // Replaces the table object with the parsed result rather than filling
                            // the cleared one.
                            shenavarTbl = Public.Class1.MakeStringToShenavar(tt.Rows[0]["shenavar"].ToString());
                        }


                    }

                    label7.Tag = "0";








                    // The select * list expands in FROM order, beginning with FactorHeader's
                    // columns, and DataAdapter renames later duplicates. Unaliased names such as
                    // type, code, date and description therefore read the first table in that
                    // order that has the column. Body, product and contact values that share a
                    // name are read through the aliases.
                    residHavalehStatus1 = tt.Rows[0]["type"].ToString();
                    // The invoice number is shown as text and also kept as a number in
                    // firstFactorNo.
                    nTextBox1.Text = tt.Rows[0]["code"].ToString();
                    // Convert.ToInt64 throws on a non-numeric code, and that would end the whole
                    // load in the outer catch.
                    firstFactorNo = Convert.ToInt64(tt.Rows[0]["code"]);
                    nTextBox3.Text = tt.Rows[0]["basecode"].ToString();
                    // The customer pk lives in comboBox1.Tag. SetShenavarElements,
                    // CreateBforooshFactor and UpdateDPOnCustomerChange read the Tag, not the
                    // text.
                    comboBox1.Tag = tt.Rows[0]["customerPK"].ToString();

                    // Empty name parts still add their separators. For example, contact code 105
                    // with only hoName set shows as "105 -   " followed by that name.
                    comboBox1.Text = tt.Rows[0]["contactCode"].ToString() + " - " + tt.Rows[0]["hafamily"].ToString() + " " + tt.Rows[0]["haName"].ToString() + " " + tt.Rows[0]["hoName"].ToString();

                    // The invoice keeps its own copy of the customer's details.
                    textBox2.Text = tt.Rows[0]["tel"].ToString();
                    textBox3.Text = tt.Rows[0]["eqtesadiCode"].ToString();
                    textBox4.Text = tt.Rows[0]["nationalCode"].ToString();
                    textBox5.Text = tt.Rows[0]["address"].ToString();
                    // buttonX6_Click later splits the first ten characters of this date on '/'
                    // into year, month and day.
                    calendar2.SetDate(tt.Rows[0]["date"].ToString());
                            // calendar2.Tag holds the stored time string alongside the date.
                    calendar2.Tag = tt.Rows[0]["time"].ToString();
                    textBox1.Text = tt.Rows[0]["description"].ToString();
                    // The stored discount type is used directly as a list index, so the order of
                    // comboBox3 items must match the stored values.
                    comboBox3.SelectedIndex = Convert.ToInt16(tt.Rows[0]["takhfifTypeAll"]);
                    // The total discount amount is shown unformatted, unlike label25 below.
                    nTextBox2.Text = tt.Rows[0]["takhfifPriceAll"].ToString();

                    // These header values are kept in form fields, not controls.
                    // hazinehDescription below is what buttonX3_Click hands to its dialog.
                    ashkhasName = tt.Rows[0]["ashkhasName"].ToString();
                    motoriName = tt.Rows[0]["motoriName"].ToString();
                    motoriTel = tt.Rows[0]["motoriTel"].ToString();
                    // Only the exact text "0" gives false. Any other value, including an empty
                    // one, gives true.
                    if (tt.Rows[0]["motoriPardakht"].ToString() == "0")
                    {
                        motoriPardakht = false;
                    }
                    else
                    { motoriPardakht = true; }

                    // label25 follows the same split as the grid cells: Tag keeps the stored
                    // object and Text the formatted amount.
                    label25.Tag = tt.Rows[0]["hazinehPrice"];
                    label25.Text = Public.Class1.money(tt.Rows[0]["hazinehPrice"].ToString());
                    // The stored cost type is used as an index into comboBox5, so the item order
                    // must match.
                    comboBox5.SelectedIndex = Convert.ToInt16(tt.Rows[0]["hazinehType"]);
                    hazinehDescription = tt.Rows[0]["hazinehDescription"].ToString();
                    nTextBox4.Text = tt.Rows[0]["hazinehValue"].ToString();

                    // uPK holds the userPK stored with the header, that is, the user who saved it,
                    // not the one viewing it.
                    uPK = Convert.ToInt64(tt.Rows[0]["userPK"]);

                    // Taken from the alias because FactorHeader's own pk column would clash with
                    // the other tables' pk columns.
                    headerPK = Convert.ToInt64(tt.Rows[0]["headerPK"]);



                    // The grid is rebuilt with one row per result row. Header values were already
                    // read from row 0.
                    grid1.Rows.Clear();

                    // Adds one empty row per result row in a single call. The placeholder row
                    // stays after them, so row i of the grid matches row i of tt.
                    grid1.Rows.Add(tt.Rows.Count);
                    delPK.Clear();

                    // Every grid row is filled from the same index in tt, in the radif, pk order
                    // of the query.
                    for (int i = 0; i < tt.Rows.Count; i++)
                    {
                        // For numeric cells, Tag holds the raw stored value used in calculations,
                        // and Value holds the text formatted by money.
                        grid1["product", i].Tag = tt.Rows[i]["productCode"].ToString();
                        // Tag keeps the product code and Value the name. kalaCode repeats the code
                        // for display.
                        grid1["product", i].Value = tt.Rows[i]["productName"].ToString();
                        grid1["kalaCode", i].Value = tt.Rows[i]["productCode"].ToString();
                        grid1["serial", i].Value = tt.Rows[i]["serialno"].ToString();
                        grid1["mostarName", i].Value = tt.Rows[i]["mostarName"].ToString();


                        // kalaPK is filled on each loaded row. The unsaved-document check above
                        // and the barcode and one-page views test this cell to tell real lines
                        // from empty ones.
                        grid1["kalaPK", i].Value = tt.Rows[i]["productPK"].ToString();
                        // This value may be replaced below by the one stored in cylanoFactorBody.
                        grid1["productType", i].Value = tt.Rows[i]["productType"].ToString();


                        // Service invoices keep 0 for depot and unit. The other invoice types show
                        // "code name" and keep the code in Tag.
                        if (factorType.ToLower() == "bkhadamatcarfix")
                        {
                            grid1["depo", i].Tag = 0;
                            grid1["depo", i].Value = 0;
                        }
                        else
                        {
                            // The depot's code goes in Tag and "code name" in Value. For example,
                            // code 3 named Main shows "3 Main", the same shape GetDepoFromNumber
                            // writes.
                            grid1["depo", i].Tag = tt.Rows[i]["depoCode"];
                            grid1["depo", i].Value = tt.Rows[i]["depoCode"].ToString() + " " + tt.Rows[i]["depoName"].ToString();
                        }

                        // Read for every invoice type, including the service type, whose query has
                        // no depo join.
                        grid1["anbarPK", i].Value = tt.Rows[i]["depoPK"];

                        if (factorType.ToLower() == "bkhadamatcarfix")
                        {
                            // For the service type the unit cell shows 0. Its Tag and vahedPK are
                            // set to 0 further down.
                            grid1["unit", i].Value = 0;
                        }
                        else
                        {
                            grid1["unit", i].Value = tt.Rows[i]["unitNAme"].ToString();
                        }
                        // This Tag is stored as text, while most of the amount Tags below keep the
                        // DataRow object itself.
                        grid1["afPrice", i].Tag = tt.Rows[i]["bodyafPrice"].ToString();
                        grid1["afPrice", i].Value = Public.Class1.money(tt.Rows[i]["bodyafPrice"].ToString());

                        if (factorType.ToLower() == "bkhadamatcarfix")
                        {
                            grid1["unit", i].Tag = 0;
                            grid1["vahedPK", i].Value = 0;
                        }
                        else
                        {
                            grid1["unit", i].Tag = tt.Rows[i]["unitcode"];
                            grid1["vahedPK", i].Value = tt.Rows[i]["unitPK"];
                        }

                        // A DBNull stored here becomes a Tag whose text is empty. CheckData treats
                        // that line as missing the value.
                        grid1["bigUnitQuantity", i].Tag = tt.Rows[i]["bigUnitQuantity"];
                        grid1["bigUnitQuantity", i].Value = Public.Class1.money(tt.Rows[i]["bigUnitQuantity"].ToString());
                        grid1["littleUnitQuantity", i].Tag = tt.Rows[i]["littleUnitQuantity"];
                        grid1["littleUnitQuantity", i].Value = Public.Class1.money(tt.Rows[i]["littleUnitQuantity"].ToString());
                        grid1["uniqPrice", i].Tag = tt.Rows[i]["uniqPrice"];
                        grid1["uniqPrice", i].Value = Public.Class1.money(tt.Rows[i]["uniqPrice"].ToString());
                        grid1["totalPrice1", i].Tag = tt.Rows[i]["totalPrice1"];
                        grid1["totalPrice1", i].Value = Public.Class1.money(tt.Rows[i]["totalPrice1"].ToString());
                        // The discount type is kept as plain text in both Tag and Value, with no
                        // money formatting.
                        grid1["takhfifType", i].Tag = tt.Rows[i]["takhfifType"].ToString();
                        grid1["takhfifType", i].Value = tt.Rows[i]["takhfifType"].ToString();
                        grid1["takhfifPrice", i].Tag = tt.Rows[i]["takhfifPrice"];
                        grid1["takhfifPrice", i].Value = Public.Class1.money(tt.Rows[i]["takhfifPrice"].ToString());
                        grid1["totalPrice2", i].Tag = tt.Rows[i]["totalPrice2"];
                        grid1["totalPrice2", i].Value = Public.Class1.money(tt.Rows[i]["totalPrice2"].ToString());
                        grid1["totalPrice25", i].Tag = tt.Rows[i]["totalPrice25"];
                        grid1["totalPrice25", i].Value = Public.Class1.money(tt.Rows[i]["totalPrice25"].ToString());
                        grid1["uniqPriceArzi", i].Tag = tt.Rows[i]["uniqPriceArzi"];
                        grid1["uniqPriceArzi", i].Value = Public.Class1.money(tt.Rows[i]["uniqPriceArzi"].ToString());
                        grid1["arzPrice", i].Tag = tt.Rows[i]["arzPrice"];
                        grid1["arzPrice", i].Value = Public.Class1.money(tt.Rows[i]["arzPrice"].ToString());
                        grid1["btUniqPrice", i].Tag = tt.Rows[i]["btUniqPrice"];
                        grid1["btUniqPrice", i].Value = Public.Class1.money(tt.Rows[i]["btUniqPrice"].ToString());
                        // The quantity has no Tag. The barcode label print reads this Value.
                        grid1["quan", i].Value = tt.Rows[i]["quantity"];
                        // Only "0" and "1" are mapped to text. Any other stored value leaves the
                        // af cell unset.
                        if (tt.Rows[i]["af"].ToString() == "0")
                        {
                            // The af cell receives one of two fixed texts for the stored 0 or 1.
                            grid1["af", i].Value = "محاسبه نشود";
                        }
                        if (tt.Rows[i]["af"].ToString() == "1")
                        {
                            grid1["af", i].Value = "محاسبه شود";
                        }
                        // The line's af percent comes from the body alias, not the header's
                        // afPercent.
                        grid1["afpercent", i].Value = tt.Rows[i]["bodyafPercent"];
                        grid1["hazineh", i].Tag = tt.Rows[i]["hazineh"];
                        grid1["hazineh", i].Value = Public.Class1.money(tt.Rows[i]["hazineh"].ToString());
                        grid1["totalPrice3", i].Tag = tt.Rows[i]["totalPrice3"];
                        grid1["totalPrice3", i].Value = Public.Class1.money(tt.Rows[i]["totalPrice3"].ToString());

                        // Value takes the line's own description alias. The header description
                        // went to textBox1.
                        grid1["description", i].Value = tt.Rows[i]["bodydescription"];

                        // Both values are copied unformatted and with no Tag.
                        grid1["minForooshPrice", i].Value = tt.Rows[i]["minForooshPrice"];
                        grid1["canSaveZeroPrice", i].Value = tt.Rows[i]["canSaveZeroPrice"];
                        // Holds the body pk as text. Rows added later by barcode, insert or Excel
                        // import leave this cell empty.
                        grid1["pk", i].Value = tt.Rows[i]["bodypk"].ToString();
                        // Loaded rows start as unedited.
                        grid1["edited", i].Value = 0;





                        // One query per loaded line, keyed by that line's body pk and the fiscal
                        // period.
                        DataTable ttt2 = new DataTable();
                        // One extra query runs per line. When no cylanoFactorBody row exists,
                        // the a and b cells stay empty and productType is the product's type.
                        ttt2 = Public.DBManagement.MainAction.PublicSelect("select * from cylanoFactorBody where bodyPK =" + tt.Rows[i]["bodypk"].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());



                        if (ttt2.Rows.Count > 0)
                        {
                            // When present, a and b follow the Tag raw / Value formatted pattern.
                            // Only the first matching row is used.
                            grid1["a", i].Tag = ttt2.Rows[0]["a"];
                            grid1["a", i].Value = Public.Class1.money(ttt2.Rows[0]["a"].ToString());

                            grid1["b", i].Tag = ttt2.Rows[0]["b"];
                            grid1["b", i].Value = Public.Class1.money(ttt2.Rows[0]["b"].ToString());
                            // Any failure setting productType is ignored, so the rest of the row
                            // still loads.
                            try
                            {
                                // The stored productType replaces the product's type that was set
                                // from the join.
                                grid1["productType", i].Value = ttt2.Rows[0]["productType"];

                            }
                            catch
                            {
                            }






                        }
                        // Collects the body keys of the loaded rows, in grid order.
                        delPK.Add(tt.Rows[i]["bodypk"].ToString());

                        // Each per-line table is disposed inside the loop.
                        ttt2.Dispose();
                    }
                }
                else
                {
                    // With no rows, the grid and delPK are emptied but headerPK still holds the
                    // picked pk.
                    grid1.Rows.Clear();
                    delPK.Clear();
                }

                // Failures in the date check are caught here, so they never reach the outer catch
                // and never stop the load.
                try
                {
                    // These two buttons are re-enabled here unless the factorRH check above
                    // locked the invoice. The date check that follows can also turn them off.
                    toolStripButton2.Enabled = !rhLocked;
                    toolStripButton3.Enabled = !rhLocked;
                    // Runs after calendar2 has been set from the loaded invoice, so the check uses
                    // that invoice's date. If the conversion or the check throws, the buttons stay
                    // enabled.
                    if (!Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()),Convert.ToInt64(Public.PublicVars.userPK)))
                    {
                        // Only these two buttons are affected by the date check. The panels and
                        // grid stay enabled.
                        toolStripButton2.Enabled = false;
                        toolStripButton3.Enabled = false;
                    }
                }
                catch
                {

                }


                // Totals are recalculated only after the grid is fully filled.
                CalculateTotalPrice();

                // Set again after CalculateTotalPrice, so the screen ends in edit mode even if
                // that call changed status.
                status = "edit";

                // Row numbers are rebuilt for the fresh grid.
                SetRowNo();


                // Focus goes back to the invoice list after loading.
                grid2.Focus();
                grid2.Select();

                // Cleared before calcTotalSZ, so that call runs with normal actions allowed.
                // Service invoices skip it.
                dontDoActions = false;


                // The empty branch leaves service invoices without calcTotalSZ.
                if (factorType.ToLower() == "bkhadamatcarfix")
                {

                }
                else
                {
                    calcTotalSZ();
                }

                // tt is disposed only on the success path. An exception skips this call.
                tt.Dispose();
            }
            catch
            {
                // Without this reset, a failed load would leave dontDoActions raised.
                dontDoActions = false;
            }
        }
        /// <summary>
        /// Every line of a new invoice (the last grid row is the new-row placeholder) needs a
        /// product, a warehouse, a unit, quantities and prices, as CheckDataEdit asks of edited
        /// lines.
        /// </summary>
        private void CheckData()
        {
            // The field starts true, and the first gap found sets it false and returns. So each
            // call shows at most one message, and the caller reads checkDataStatus afterwards.
            checkDataStatus = true;
            // Each pair is a grid column name and the label used in its message. The order of the
            // pairs is the order the checks run on a line.
            string[,] cols =
            {
                { "product", "کالا" }, { "depo", "انبار" }, { "unit", "واحد کالا" },
                { "bigUnitQuantity", "تعداد واحد بزرگتر" }, { "littleUnitQuantity", "تعداد واحد کوچکتر" },
                { "uniqPrice", "مبلغ واحد" }, { "totalPrice1", "مبلغ کل" }, { "takhfifPrice", "مبلغ تخفیف" },
                { "totalPrice2", "مبلغ پس از کسر تخفیف" }, { "totalPrice3", "مبلغ نهایی" }
            };
            // With only the placeholder row the loop does not run and the check passes. Lines are
            // checked top to bottom, and each line's columns are checked before the next line.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                int no = i + 1;
                for (int c = 0; c < cols.GetLength(0); c++)
                {
                    // Only Tag is tested. A cell showing typed text whose Tag was never set still
                    // counts as missing.
                    object tag = grid1[cols[c, 0], i].Tag;
                    if (tag == null || tag.ToString() == string.Empty)
                    {
                        MessageBox.Show(cols[c, 1] + " در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Selects the cell that failed so the user can see the gap.
                        grid1.Rows[i].Cells[cols[c, 0]].Selected = true;
                        checkDataStatus = false;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The warehouse typed by number into a line's depo cell: its pk goes to anbarPK, or 0
        /// when no warehouse has that number.
        /// </summary>
        private void GetDepoFromNumber(int rowIndex)
        {
            long depoCode;
            // An empty cell or text that is not a whole number after trimming gives anbarPK "0".
            // Text already in the "code name" form from an earlier lookup does not parse either,
            // so it also gives "0".
            if (grid1["depo", rowIndex].Value == null || !long.TryParse(grid1["depo", rowIndex].Value.ToString().Trim(), out depoCode))
            {
                grid1["anbarPK", rowIndex].Value = "0";
                return;
            }
            // The depot pk is looked up within fpCode1 and stored as text, whatever value comes
            // back.
            long depoPK = Public.Class1.GetDepoPK(depoCode, fpCode1);
            grid1["anbarPK", rowIndex].Value = depoPK.ToString();
            // Only a positive pk rewrites the cell. Otherwise the typed number stays in Value and
            // Tag is left as it was.
            if (depoPK > 0)
            {
                grid1["depo", rowIndex].Tag = depoCode.ToString();
                grid1["depo", rowIndex].Value = depoCode.ToString() + " " + Public.Class1.GetDepoName(depoPK);
            }
        }

        /// <summary>
        /// The floating accounts offered with the invoice: its customer and the warehouses of its
        /// lines.
        /// </summary>
        private void SetShenavarElements()
        {
            // The Class1 methods used here are instance methods, unlike the static helpers called
            // elsewhere in this screen.
            Public.Class1 cls = new Public.Class1();
            // Both the ashkhas and anbar groups pass through UnTikaShenavarGroupItems before any
            // item of those groups is added. Each call returns the table that replaces
            // shenavarTbl.
            shenavarTbl = cls.UnTikaShenavarGroupItems(shenavarTbl, Public.Class1.ShenavarGroups.ashkhas);
            shenavarTbl = cls.UnTikaShenavarGroupItems(shenavarTbl, Public.Class1.ShenavarGroups.anbar);
            // The customer is added with the combo's display text and the pk kept in its Tag. With
            // no customer picked, none is added.
            if (comboBox1.Tag != null && comboBox1.Tag.ToString() != string.Empty)
            {
                shenavarTbl = cls.AddanItemToShenavar(shenavarTbl, Public.Class1.ShenavarGroups.ashkhas, comboBox1.Text.Trim(), Convert.ToInt64(comboBox1.Tag));
            }
            // Lines are visited in grid order, placeholder excluded. A warehouse used on several
            // lines is passed to AddanItemToShenavar once for each line.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                if (grid1["anbarPK", i].Value != null && grid1["anbarPK", i].Value.ToString() != string.Empty && grid1["anbarPK", i].Value.ToString() != "0")
                {
                    shenavarTbl = cls.AddanItemToShenavar(shenavarTbl, Public.Class1.ShenavarGroups.anbar, Convert.ToString(grid1["depo", i].Value), Convert.ToInt64(grid1["anbarPK", i].Value));
                }
            }
        }

        /// <summary>
        /// After a save: with ask "yes" the user is asked whether to print, and the invoice goes
        /// out in the print layout chosen in settingSelleTra, straight to the printer when
        /// directPrint is set, else to the preview.
        /// </summary>
        private void GotoPrintDialog(long factorPK, string ask, bool directPrint)
        {
            // The comparison is exact and case-sensitive. Any value but "yes" skips both the
            // question and the print.
            if (ask != "yes")
                return;
            if (MessageBox.Show("آیا می خواهید این فاکتور را چاپ کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // directPrint chooses between the two print modes passed on to PrintFactor.
            PrintFactor(factorPK, directPrint ? "directprint" : "preview");
        }

        private void PrintFactor(long factorPK, string printType)
        {
            // The settings row is found by PublicVars.fpCode, while every print call below passes
            // fpCode1.
            DataTable dt = MainAction.PublicSelect("select printType from settingSelleTra where fpCode = " + PublicVars.fpCode);
            // With no settings row the simple A5 layout is used. The stored name is lowercased, so
            // its letter case does not matter against the lowercase case labels.
            string layout = dt.Rows.Count > 0 ? dt.Rows[0]["printType"].ToString().ToLower() : "simplea5portrate";
            switch (layout)
            {
                case "simplea5portratewithserial":
                    // Every built-in layout receives the same fixed arguments after the period.
                    // Only the method called differs.
                    Public.Class1.PrintFactorSimpleA5PortrateWithSerial(factorPK, printType, fpCode1, "mainformfactor", 1, false, 0, "", false, "defPrinter");
                    break;
                case "simplea5portratewithseriallandscape":
                    Public.Class1.PrintFactorSimpleA5PortrateWithSerialLandscape(factorPK, printType, fpCode1, "mainformfactor", 1, false, 0, "", false, "defPrinter");
                    break;
                case "daraeea4landscape":
                    Public.Class1.PrintFacbelleVaneeA4Landscape(factorPK, printType, fpCode1, "mainformfactor", 1, false, 0, "", false, "defPrinter");
                    break;
                case "simplea4portrate":
                    Public.Class1.PrintFactorSimpleA4Portrate(factorPK, printType, fpCode1, "mainformfactor", 1, false, 0, "", false, "defPrinter");
                    break;
                case "simplea4landscape2":
                    Public.Class1.PrintFactorSimpleA4Landscape2(factorPK, printType, fpCode1, "mainformfactor", 1, false, 0, "", false, "defPrinter");
                    break;
                case "simplea5portrate2":
                    Public.Class1.PrintFactorSimpleA5Portrate2(factorPK, printType, fpCode1, "mainformfactor", 1, false, 0, "", false, "defPrinter");
                    break;
                case "printcustomize":
                    // The custom layout goes through PrintCustomize with an empty third argument.
                    PrintCustomize(factorPK, printType, "", "defPrinter");
                    break;
                default:
                    // Covers "simplea5portrate" and any stored name that matches no case above.
                    Public.Class1.PrintFactorSimpleA5Portrate(factorPK, printType, fpCode1, "mainformfactor", 1, false, 0, "", false, "defPrinter");
                    break;
            }
        }

        /// <summary>
        /// Makes layout the default print of the invoices and previews the invoice chosen in
        /// grid2 with it.
        /// </summary>
        private void SetDefaultPrintAndPreview(string layout)
        {
            // Decides between inserting a settings row for this period and updating the existing
            // one.
            DataTable dt = MainAction.PublicSelect("select printType from settingSelleTra where fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count < 1)
            {
                // Reset runs before the fields are set, because Insert writes whatever these
                // SettingSelleTra members hold.
                SettingSelleTra.Reset();
                SettingSelleTra.SettingSelleTra_printType = layout;
                // printCustomizePK is set to 0 here and in the update, so choosing a built-in
                // layout drops any custom template choice.
                SettingSelleTra.SettingSelleTra_printCustomizePK = 0;
                SettingSelleTra.SettingSelleTra_fpCode = PublicVars.fpCode;
                SettingSelleTra.Insert(PublicVars.publicConString);
            }
            else
            {
                // The update is parameterized and touches only this period's row.
                using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
                using (SqlCommand cmd = new SqlCommand("update settingSelleTra set printType = @printType, printCustomizePK = 0 where fpCode = @fpCode", con))
                {
                    cmd.Parameters.AddWithValue("@printType", layout);
                    cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            // DefineDefaultPrint runs after the setting is stored, whether it was inserted or
            // updated.
            DefineDefaultPrint();
            // The layout is saved even when no invoice is picked. Only the preview is skipped.
            if (grid2.CurrentCell == null)
            {
                MessageBox.Show("هیچ فاکتوری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            PrintFactor(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value), "preview");
        }

        private void چاپToolStripMenuItem_Click_2(object sender, EventArgs e) { SetDefaultPrintAndPreview("simplea4landscape2"); }
        private void چاپToolStripMenuItem_Click_3(object sender, EventArgs e) { SetDefaultPrintAndPreview("simplea5portratewithserial"); }
        private void چاپToolStripMenuItem_Click_4(object sender, EventArgs e) { SetDefaultPrintAndPreview("simplea5portratewithseriallandscape"); }
        private void چاپToolStripMenuItem_Click_6(object sender, EventArgs e) { SetDefaultPrintAndPreview("simplea5portrate2"); }
        /// <summary>
        /// Forwards to daraeeA4LandscapePrintBtn's own click handler.
        /// </summary>
        private void daraeeA4LandscapeBtn_Click(object sender, EventArgs e) { daraeeA4LandscapePrintBtn.PerformClick(); }

        /// <summary>The receipt-printer slip uses the narrow A5 layout.</summary>
        private void چاپToolStripMenuItem_Click_5(object sender, EventArgs e) { SetDefaultPrintAndPreview("simplea5portrate2"); }

        private void PrintCustomizeBtn_Click(object sender, EventArgs e)
        {
            // Any failure while storing the setting is ignored, and the customize screen below
            // still opens.
            try
            {

                DataTable dt = new DataTable();
                // This handler keys the settings row by fpCode1, while SetDefaultPrintAndPreview
                // uses PublicVars.fpCode.
                dt = Public.DBManagement.MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + fpCode1.ToString());
                if (dt.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "printcustomize";
                    // printCustomizePK is not set here, so the insert uses whatever Reset leaves.
                    // The update also leaves the PK already stored.
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = fpCode1;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    // The update keeps the existing printCustomizePK, so a custom template chosen
                    // earlier stays selected.
                    Public.DBManagement.MainAction.PublicIUD("update settingselleTra set printType = 'printcustomize' where fpCode = " + fpCode1.ToString());
                }
                // Runs only if the insert or update above did not throw.
                DefineDefaultPrint();
            }
            catch { }
            // With no current grid2 cell, the pk read below throws. The catch then shows the
            // exception's message instead of opening the screen.
            try
            {
                // This opens the customize screen for the current pre-invoice instead of printing
                // directly.
                Public.PrintCustomize.PCMain frm = new Public.PrintCustomize.PCMain("publicFactor", Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value));
                // ShowDialog blocks this form until the customize screen closes.
                frm.ShowDialog();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void OpenPrintHeader(string layout)
        {
            // SettingPrintHeader is opened modally with the layout key chosen by the menu item.
            Public.SettingPrintHeader frm = new Public.SettingPrintHeader(layout);
            frm.ShowDialog();
        }

        private void toolStripMenuItem3_Click_1(object sender, EventArgs e) { OpenPrintHeader("simplea5portrate"); }
        private void toolStripMenuItem5_Click(object sender, EventArgs e) { OpenPrintHeader("a5portratewithserial"); }
        private void toolStripMenuItem6_Click(object sender, EventArgs e) { OpenPrintHeader("a5portratewithseriallandscape"); }
        private void toolStripMenuItem7_Click(object sender, EventArgs e) { OpenPrintHeader("daraeea4landscape"); }
        private void toolStripMenuItem8_Click(object sender, EventArgs e) { OpenPrintHeader("simplea4portrate"); }
        private void toolStripMenuItem9_Click(object sender, EventArgs e) { OpenPrintHeader("simplea4landscape2"); }

        private void OpenWatermark(string layout)
        {
            // The form's Name is passed along with the layout, so watermark settings are kept per
            // screen and layout.
            Public.SettingPrintWatermark a = new Public.SettingPrintWatermark(this.Name, layout);
            a.ShowDialog();
        }

        private void تنظیمپسزمینهToolStripMenuItem5_Click(object sender, EventArgs e) { OpenWatermark("simplea5portratewithseriallandscape"); }
        private void تنظیمپسزمینهToolStripMenuItem6_Click(object sender, EventArgs e) { OpenWatermark("simplea5portrate2"); }

        private void ضخصیسازیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The template file is looked up under print\SelleTra in the application folder.
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("factor", "simplea5portrate", Application.StartupPath + "\\print\\SelleTra\\", "simplea5portrate.mrt", 0);
            frm.ShowDialog();
        }

        private void شخصیسازیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The template for this layout has capital letters in its file name. On Windows file
            // lookups this does not matter.
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("factor", "simplea5portrateWithSerial", Application.StartupPath + "\\print\\SelleTra\\", "simplea5portrateWithSerial.mrt", 0);
            frm.ShowDialog();
        }

        private void شخصیسازیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("factor", "simplea5portrateWithSerialLandScape", Application.StartupPath + "\\print\\SelleTra\\", "simplea5portrateWithSerialLandScape.mrt", 0);
            frm.ShowDialog();
        }

        private void شخصیسازیToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("factor", "daraeea4landscape", Application.StartupPath + "\\print\\SelleTra\\", "daraeea4landscape.mrt", 0);
            frm.ShowDialog();
        }

        private void شخصیسازیToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("factor", "simplea4portrate", Application.StartupPath + "\\print\\SelleTra\\", "simplea4portrate.mrt", 0);
            frm.ShowDialog();
        }

        private void شخصیسازیToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("factor", "simplea4Landscape2", Application.StartupPath + "\\print\\SelleTra\\", "simplea4Landscape2.mrt", 0);
            frm.ShowDialog();
        }

        private void شخصیسازیToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // The receipt-slip template goes through the same customize screen, under the name
            // fishprint.
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("factor", "fishprint", Application.StartupPath + "\\print\\SelleTra\\", "fishprint.mrt", 0);
            frm.ShowDialog();
        }

        private void شخصیسازیToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("factor", "simplea5portrate2", Application.StartupPath + "\\print\\SelleTra\\", "simplea5portrate2.mrt", 0);
            frm.ShowDialog();
        }

        /// <summary>The warehouse slip (goods in or out) of the chosen invoice.</summary>
        private void depoOutBtn_Click(object sender, EventArgs e)
        {
            // No invoice is picked, so nothing is printed.
            if (grid2.CurrentCell == null)
            {
                MessageBox.Show("هیچ فاکتوری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // PrintDepoOut takes no pk. It works from the form's current state.
            PrintDepoOut();
        }

        /// <summary>Barcode labels for the products on this invoice.</summary>
        private void بارکدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The table given to the barcode dialog has two columns: the product pk and the
            // quantity.
            DataTable dt = new DataTable();
            dt.Columns.Add("pk", typeof(long));
            dt.Columns.Add("quantity", typeof(double));
            // Lines without a product are skipped. A product on two lines gives two rows.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                if (grid1["kalaPK", i].Value != null && grid1["kalaPK", i].Value.ToString() != string.Empty)
                {
                    // A null quan Value converts to 0, so that product gets a row with quantity 0.
                    dt.Rows.Add(Convert.ToInt64(grid1["kalaPK", i].Value), Convert.ToDouble(grid1["quan", i].Value));
                }
            }
            Public.BarCode.BarcodePrint frm = new Public.BarCode.BarcodePrint(dt);
            frm.ShowDialog();
        }

        #region Copy and lock

        /// <summary>
        /// Copies the invoice chosen in grid2, header and lines, into a new invoice of toType with
        /// the next number of that type, and returns the new header's pk.
        /// </summary>
        private long CopyFactor(string toType)
        {
            if (grid2.CurrentCell == null)
            {
                MessageBox.Show("هیچ فاکتوری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returns 0 as the "no copy made" result. The menu handlers below ignore the
                // returned value.
                return 0;
            }
            // The source invoice is the one picked in grid2, not the one loaded in the fields. The
            // two can differ after the user moves in the list.
            long sourcePK = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);
            // If the header is not found, the method returns 0 without any message.
            DataTable h = MainAction.PublicSelect("select * from factorHeader where fpCode = " + fpCode1 + " and pk = " + sourcePK);
            if (h.Rows.Count < 1)
                return 0;
            DataRow r = h.Rows[0];
            // The new invoice's number comes from maxNumberFactor for the target type within
            // fpCode1.
            long newCode = Public.Class1.maxNumberFactor(toType, fpCode1);
            FactorHeader fh = new FactorHeader();
            // Reset runs first. Columns not assigned below, such as basecode, shenavar, the motori
            // fields and lock, keep whatever Reset leaves.
            fh.Reset();
            fh.fpCode = fpCode1;
            fh.factorType = toType;
            fh.code = newCode;
            fh.customerPK = Convert.ToInt64(r["customerPK"]);
            // The copy is dated now, with the time appended to the date and also stored in time.
            // The source's date is not kept.
            fh.date = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
            fh.time = Public.Class1.GetCurrentTime();
            fh.tasviyehDate = r["tasviyehDate"].ToString();
            fh.takhfifTypeAll = Convert.ToInt64(r["takhfifTypeAll"]);
            fh.takhfifPriceAll = Convert.ToDouble(r["takhfifPriceAll"]);
            // relatedFactor stores the source pk as text, linking the copy to the invoice it came
            // from.
            fh.relatedFactor = sourcePK.ToString();
            fh.description = r["description"].ToString();
            fh.ashkhasName = r["ashkhasName"].ToString();
            fh.hazinehPrice = Convert.ToDouble(r["hazinehPrice"]);
            fh.hazinehDescription = r["hazinehDescription"].ToString();
            fh.hazinehType = Convert.ToDouble(r["hazinehType"]);
            fh.hazinehValue = Convert.ToDouble(r["hazinehValue"]);
            fh.afPrice = Convert.ToDouble(r["afPrice"]);
            fh.afPercent = Convert.ToDouble(r["afPercent"]);
            fh.afTypeAll = Convert.ToInt64(r["afTypeAll"]);
            fh.nationalCode = r["nationalCode"].ToString();
            fh.eqtesadiCode = r["eqtesadiCode"].ToString();
            fh.address = r["address"].ToString();
            fh.tel = r["tel"].ToString();
            // The copy belongs to the user who makes it, not to the source's user.
            fh.userPK = Convert.ToInt64(PublicVars.userPK);
            fh.created = PublicVars.userName;
            fh.createdDate = Public.Class1.GetCurrentDate();
            fh.Insert(PublicVars.publicConString);
            // The new pk is found by type and number. If two headers share both, the larger pk is
            // taken.
            DataTable n = MainAction.PublicSelect("select max(pk) as pk from factorHeader where fpCode = " + fpCode1 + " and factorType = '" + toType + "' and code = " + newCode);
            long newPK = Convert.ToInt64(n.Rows[0]["pk"]);

            // Only the source's body rows are copied. Its cylanoFactorBody rows, serial numbers
            // and other unassigned body columns are not carried over.
            DataTable b = MainAction.PublicSelect("select * from factorBody where fpCode = " + fpCode1 + " and headerCode = " + sourcePK + " order by radif, pk");
            foreach (DataRow x in b.Rows)
            {
                FactorBody fb = new FactorBody();
                // Reset runs before each line's fields are set, so no value leaks from the
                // previous line.
                fb.Reset();
                fb.headerCode = newPK;
                fb.fpCode = fpCode1;
                fb.productPK = Convert.ToInt64(x["productPK"]);
                fb.depoPK = Convert.ToInt64(x["depoPK"]);
                fb.unitPK = Convert.ToInt64(x["unitPK"]);
                // Each line keeps its source radif, so the copy's lines are in the same order.
                fb.radif = Convert.ToInt64(x["radif"]);
                fb.quantity = Convert.ToDouble(x["quantity"]);
                fb.bigUnitquantity = Convert.ToDouble(x["bigUnitQuantity"]);
                fb.littleUnitQuantity = Convert.ToDouble(x["littleUnitQuantity"]);
                fb.uniqPrice = Convert.ToDouble(x["uniqPrice"]);
                fb.totalPrice1 = Convert.ToDouble(x["totalPrice1"]);
                fb.takhfifType = Convert.ToInt64(x["takhfifType"]);
                fb.takhfifPrice = Convert.ToDouble(x["takhfifPrice"]);
                fb.totalPrice2 = Convert.ToDouble(x["totalPrice2"]);
                fb.af = Convert.ToInt64(x["af"]);
                fb.afPercent = Convert.ToDouble(x["afpercent"]);
                fb.afPrice = Convert.ToDouble(x["afprice"]);
                fb.afPart1Percent = Convert.ToDouble(x["afPart1Percent"]);
                fb.afPart2Percent = Convert.ToDouble(x["afPart2Percent"]);
                fb.totalPrice3 = Convert.ToDouble(x["totalPrice3"]);
                fb.description = x["description"].ToString();
                fb.recordType = x["recordType"].ToString();
                fb.userPK = Convert.ToInt64(PublicVars.userPK);
                fb.Insert(PublicVars.publicConString);
            }
            // The confirmation shows the new invoice number.
            MessageBox.Show("فاکتور شماره " + newCode + " ایجاد شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return newPK;
        }

        private void CopyToBForooshBtn_Click(object sender, EventArgs e) { CopyFactor("bforoosh"); }
        private void CopyToBKharidBtn_Click(object sender, EventArgs e) { CopyFactor("bkharid"); }
        private void CopyToDAmaniBtn_Click(object sender, EventArgs e) { CopyFactor("damani"); }
        private void CopyToPAmaniBtn_Click(object sender, EventArgs e) { CopyFactor("pamani"); }
        private void بهپیشفاکتورفروشToolStripMenuItem_Click(object sender, EventArgs e) { CopyFactor("pishfactorforoosh"); }

        /// <summary>
        /// The lines of a saved sale marked as returned (bforooshM, with the returned quantity in
        /// bforooshMQuantity) become a sales-return invoice for the same customer.
        /// </summary>
        private void CreateBforooshFactor(double afPart1Percent, double afPart2Percent)
        {
            // A new header of type bforoosh is inserted even if no line turns out to be marked. In
            // that case it stays without lines.
            long newCode = Public.Class1.maxNumberFactor("bforoosh", fpCode1);
            FactorHeader fh = new FactorHeader();
            fh.Reset();
            fh.fpCode = fpCode1;
            fh.factorType = "bforoosh";
            fh.code = newCode;
            // The customer comes from comboBox1.Tag, the invoice currently loaded in the fields.
            fh.customerPK = Convert.ToInt64(comboBox1.Tag);
            // The date is the invoice date on screen, with the current time added.
            fh.date = calendar2.GetDate() + " " + Public.Class1.GetCurrentTime();
            fh.time = Public.Class1.GetCurrentTime();
            // Links the return to the loaded invoice through headerPK.
            fh.relatedFactor = headerPK.ToString();
            fh.userPK = Convert.ToInt64(PublicVars.userPK);
            fh.created = PublicVars.userName;
            fh.createdDate = Public.Class1.GetCurrentDate();
            fh.Insert(PublicVars.publicConString);
            DataTable n = MainAction.PublicSelect("select max(pk) as pk from factorHeader where fpCode = " + fpCode1 + " and factorType = 'bforoosh' and code = " + newCode);
            long newPK = Convert.ToInt64(n.Rows[0]["pk"]);
            long radif = 0;
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                double quantity;
                // A line is skipped if it is not marked, its quantity is empty or not a number, or
                // the quantity is zero or less. A null mark converts to false.
                if (!Convert.ToBoolean(grid1["bforooshM", i].Value) || grid1["bforooshMQuantity", i].Value == null
                    || !double.TryParse(grid1["bforooshMQuantity", i].Value.ToString(), out quantity) || quantity <= 0)
                    continue;
                radif++;
                // The unit price is read from the raw Tag, not the formatted text.
                double uniqPrice = Convert.ToDouble(grid1["uniqPrice", i].Tag);
                // For example, quantity 2 at uniqPrice 150000 gives 300000. With afPart1Percent 6
                // and afPart2Percent 3, afPercent is 9, afPrice is 27000 and totalPrice3 is
                // 327000.
                double total = quantity * uniqPrice;
                double afPercent = afPart1Percent + afPart2Percent;
                FactorBody fb = new FactorBody();
                fb.Reset();
                fb.headerCode = newPK;
                fb.fpCode = fpCode1;
                fb.productPK = Convert.ToInt64(grid1["kalaPK", i].Value);
                fb.depoPK = Convert.ToInt64(grid1["anbarPK", i].Value);
                fb.unitPK = Convert.ToInt64(grid1["vahedPK", i].Value);
                fb.radif = radif;
                fb.quantity = quantity;
                // The returned quantity fills both quantity and littleUnitQuantity.
                // bigUnitquantity is left at its Reset value.
                fb.littleUnitQuantity = quantity;
                fb.uniqPrice = uniqPrice;
                fb.totalPrice1 = total;
                // No discount is applied, so totalPrice2 equals totalPrice1.
                fb.totalPrice2 = total;
                // af is 1 only when the combined percent is above zero.
                fb.af = afPercent > 0 ? 1 : 0;
                fb.afPart1Percent = afPart1Percent;
                fb.afPart2Percent = afPart2Percent;
                fb.afPercent = afPercent;
                fb.afPrice = total * afPercent / 100;
                fb.totalPrice3 = total + fb.afPrice;
                fb.recordType = "factor";
                fb.userPK = Convert.ToInt64(PublicVars.userPK);
                fb.Insert(PublicVars.publicConString);
            }
        }

        /// <summary>
        /// When a saved invoice gets another customer, the receipts and payments made for it move
        /// to that customer too.
        /// </summary>
        private void UpdateDPOnCustomerChange(long factorPK)
        {
            // The same parameterized update runs on both tables, each with its own connection.
            foreach (string table in new[] { "daryaft", "pardakht" })
            {
                using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
                using (SqlCommand cmd = new SqlCommand("update " + table + " set customerPK = @customerPK where fpCode = @fpCode and relatedFactorPK = @factorPK and relatedFactorSource = @source", con))
                {
                    // The new customer is read from comboBox1.Tag.
                    cmd.Parameters.AddWithValue("@customerPK", Convert.ToInt64(comboBox1.Tag));
                    cmd.Parameters.AddWithValue("@fpCode", fpCode1);
                    cmd.Parameters.AddWithValue("@factorPK", factorPK);
                    // Only rows tied to this invoice pk and to this screen's factorType are moved.
                    cmd.Parameters.AddWithValue("@source", factorType);
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private void SetFactorLock(string value, string where)
        {
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("update factorHeader set lock = @lock where fpCode = @fpCode and factorType = @factorType" + where, con))
            {
                // lock receives the text "1" or "0".
                cmd.Parameters.AddWithValue("@lock", value);
                cmd.Parameters.AddWithValue("@fpCode", fpCode1);
                cmd.Parameters.AddWithValue("@factorType", factorType);
                if (where != string.Empty)
                    cmd.Parameters.AddWithValue("@pk", Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value));
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Locks the chosen invoice against editing.</summary>
        private void DoLockBtn_Click(object sender, EventArgs e)
        {
            // Without a current grid2 row, SetFactorLock could not read the pk.
            if (grid2.CurrentCell == null)
                return;
            SetFactorLock("1", " and pk = @pk");
        }

        private void اینفاکتوررابازکنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid2.CurrentCell == null)
                return;
            // Writes "0" to the picked invoice's lock.
            SetFactorLock("0", " and pk = @pk");
        }

        /// <summary>Locks every invoice of this type in the fiscal period.</summary>
        private void قفلکردنفاکتورهابهصورتگروهیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the group lock asks for confirmation. Locking or unlocking one invoice does
            // not.
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید همه فاکتورهای این نوع را قفل کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // An empty clause applies the lock to every invoice of factorType in fpCode1.
            SetFactorLock("1", string.Empty);
        }

        #endregion

        #region The invoice list (grid2)

        private void grid2_MouseClick(object sender, MouseEventArgs e)
        {
            // Every click on the list reloads the current row. For an invoice in "edit" status
            // this drops unsaved changes without asking.
            if (grid2.CurrentCell != null)
                Grid2_Select();
        }

        private void comboBox2_KeyUp(object sender, KeyEventArgs e)
        {
            // Up and Down reload the invoice of grid2's current row after the key is released.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && grid2.CurrentCell != null)
                Grid2_Select();
        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            // The list is refreshed on every keystroke with the typed text, the stored factorQuery
            // and orderText.
            combo2_Refresh(factorQuery, textBox6.Text.Trim(), orderText);
        }

        private void textBox6_KeyDown(object sender, KeyEventArgs e)
        {
            // Down or Enter moves from the search box into the list.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
                grid2.Focus();
        }

        /// <summary>
        /// Yellow marks the focused box, white restores it. The handlers below do the same for each
        /// field.
        /// </summary>
        private void textBox6_Enter(object sender, EventArgs e) { textBox6.BackColor = Color.Yellow; }
        private void textBox6_Leave(object sender, EventArgs e) { textBox6.BackColor = Color.White; }

        #endregion

        #region Fields of the form

        private void nTextBox1_Enter(object sender, EventArgs e) { nTextBox1.BackColor = Color.Yellow; }
        private void nTextBox1_Leave(object sender, EventArgs e) { nTextBox1.BackColor = Color.White; }
        private void textBox2_Enter(object sender, EventArgs e) { textBox2.BackColor = Color.Yellow; }
        private void textBox2_Leave(object sender, EventArgs e) { textBox2.BackColor = Color.White; }
        private void textBox3_Enter(object sender, EventArgs e) { textBox3.BackColor = Color.Yellow; }
        private void textBox3_Leave(object sender, EventArgs e) { textBox3.BackColor = Color.White; }
        private void textBox4_Enter(object sender, EventArgs e) { textBox4.BackColor = Color.Yellow; }
        private void textBox4_Leave(object sender, EventArgs e) { textBox4.BackColor = Color.White; }
        private void textBox5_Enter(object sender, EventArgs e) { textBox5.BackColor = Color.Yellow; }
        private void textBox5_Leave(object sender, EventArgs e) { textBox5.BackColor = Color.White; }
        private void barCodeTxt_Enter(object sender, EventArgs e) { barCodeTxt.BackColor = Color.Yellow; }
        private void barCodeTxt_Leave(object sender, EventArgs e) { barCodeTxt.BackColor = Color.White; }
        private void toolStripButton10_Enter(object sender, EventArgs e) { toolStripButton10.BackColor = Color.Yellow; }
        private void toolStripButton10_Leave(object sender, EventArgs e) { toolStripButton10.BackColor = Color.White; }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Down moves from textBox2 to textBox5, then textBox5 moves on into the grid.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                textBox5.Focus();
        }

        private void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                // Both Focus and Select are called so the grid becomes active for typing.
                grid1.Focus();
                grid1.Select();
            }
        }

        private void toolStripButton10_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                grid1.Focus();
        }

        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from calendar1 on to textBox1.
            if (e.KeyCode == Keys.Return)
                textBox1.Focus();
        }

        /// <summary>A settlement date before the invoice date is taken as the invoice date.</summary>
        private void calendar2_Leave(object sender, EventArgs e)
        {
            // The dates are compared as text, which follows date order only when both use the same
            // zero-padded year/month/day form. For example, "1402/05/09" sorts before
            // "1402/05/10".
            if (calendar1.GetDate() != string.Empty && calendar2.GetDate() != string.Empty
                && string.CompareOrdinal(calendar1.GetDate(), calendar2.GetDate()) < 0)
                calendar1.SetDate(calendar2.GetDate());
        }

        /// <summary>
        /// A product typed or scanned by its barcode is added as a new line with its default
        /// unit.
        /// </summary>
        private void barCodeTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with a non-empty box starts a lookup.
            if (e.KeyCode != Keys.Return || barCodeTxt.Text.Trim() == string.Empty)
                return;
            DataTable dt;
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlDataAdapter da = new SqlDataAdapter("select pk,code,name,serialNo from products where fpCode = @fpCode and barcode = @barcode", con))
            {
                da.SelectCommand.Parameters.AddWithValue("@fpCode", fpCode1);
                da.SelectCommand.Parameters.AddWithValue("@barcode", barCodeTxt.Text.Trim());
                dt = new DataTable();
                da.Fill(dt);
            }
            if (dt.Rows.Count < 1)
            {
                MessageBox.Show("کالایی با این بارکد یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The unmatched text is selected so the next scan replaces it.
                barCodeTxt.SelectAll();
                return;
            }
            // The new line goes just above the placeholder row.
            int row = grid1.Rows.Count - 1;
            grid1.Rows.Insert(row, 1);
            grid1["kalaPK", row].Value = dt.Rows[0]["pk"];
            grid1["kalaCode", row].Value = dt.Rows[0]["code"];
            grid1["product", row].Tag = dt.Rows[0]["code"];
            grid1["product", row].Value = dt.Rows[0]["name"];
            grid1["serial", row].Value = dt.Rows[0]["serialNo"];
            // edited is set to the text "1", while lines loaded by Grid2_Select hold the number 0.
            grid1["edited", row].Value = "1";
            // GetUnit runs with the new line's last visible cell current.
            grid1.CurrentCell = grid1[getLastVisibleColIndex(), row];
            GetUnit();
            SetRowNo();
            // The box is emptied for the next scan.
            barCodeTxt.Text = string.Empty;
        }

        #endregion

        #region Lines (grid1)

        /// <summary>
        /// Sorting reorders the rows, so the row numbers are rebuilt.
        /// </summary>
        private void grid1_Sorted(object sender, EventArgs e) { SetRowNo(); }
        private void grid1_RowEnter(object sender, DataGridViewCellEventArgs e) { }
        private void grid1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Column names are compared in lower case.
                string column = grid1.Columns[e.ColumnIndex].Name.ToLower();
                if (column == "littleunitquantity" || column == "bigunitquantity")
                {
                    // A quantity not typed counts as zero, so the save finds both Tags on a line of
                    // which one quantity was typed. The typed text becomes the Tag once validated.
                    if (grid1["littleUnitQuantity", e.RowIndex].Tag == null || grid1["littleUnitQuantity", e.RowIndex].Tag.ToString() == string.Empty)
                        grid1["littleUnitQuantity", e.RowIndex].Tag = "0";
                    if (grid1["bigUnitQuantity", e.RowIndex].Tag == null || grid1["bigUnitQuantity", e.RowIndex].Tag.ToString() == string.Empty)
                        grid1["bigUnitQuantity", e.RowIndex].Tag = "0";
                }
                if (column == "littleunitquantity")
                {
                    // A line of a product is refused only when both quantities are zero: the big
                    // unit by its Tag, the little unit as typed. Cancelling keeps the cell in edit.
                    string typed = Convert.ToString(e.FormattedValue).Replace(",", "").Trim();
                    // Commas are removed before testing. With the big-unit Tag at "0", typed
                    // "1,000" passes, while typed "" or "0" is refused on a line that has a
                    // product.
                    e.Cancel = grid1["kalaPK", e.RowIndex].Value != null && grid1["bigUnitQuantity", e.RowIndex].Tag.ToString() == "0" && (typed == string.Empty || typed == "0");
                }
            }
            catch (Exception ex)
            {
                // A failure here only shows its message. The cell is not cancelled.
                MessageBox.Show(ex.Message);
            }
        }
        private void toolStripButton44_Click(object sender, EventArgs e)
        {

            // Rows are renumbered after each move. moveDown below works the same way.
            moveUp();
            SetRowNo();

        }
        private void toolStripButton45_Click(object sender, EventArgs e)
        {
            moveDown();
            SetRowNo();
        }

        /// <summary>Inserts an empty line above the current one.</summary>
        private void toolStripButton34_Click(object sender, EventArgs e)
        {
            // With no current cell, the new line goes above the placeholder. Otherwise it goes
            // above the current line, which moves down by one.
            int row = grid1.CurrentCell == null ? grid1.Rows.Count - 1 : grid1.CurrentCell.RowIndex;
            grid1.Rows.Insert(row, 1);
            // The new line is flagged as edited.
            grid1["edited", row].Value = "1";
            SetRowNo();
        }

        /// <summary>Products picked as a group come in through selectGroupProducts.</summary>
        private void toolStripButton32_Click(object sender, EventArgs e)
        {
            // The screen name tells the picker which form to send the chosen products back to.
            Public.ProductsSelect frm = new Public.ProductsSelect("MainFormFactor");
            frm.ShowDialog();
        }

        private void toolStripButton30_Click(object sender, EventArgs e)
        {
            // The table is rebuilt first, so the dialog sees the current customer and warehouses.
            SetShenavarElements();
            Public.Shenavar frm = new Public.Shenavar(shenavarTbl, "MainFormFactor");
            frm.ShowDialog();
        }

        /// <summary>The couriers' deliveries not yet paid.</summary>
        private void toolStripButton28_Click(object sender, EventArgs e)
        {
            // The report opens modally.
            MotoriReport frm = new MotoriReport();
            frm.ShowDialog();
        }

        #endregion

        #region The buttons beside the fields

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // The dialog receives the cost description currently held by the form.
            HazinehDescription item = new HazinehDescription("MainFormFactor", hazinehDescription);
            item.ShowDialog();
        }

        /// <summary>Looks up the source invoice whose number goes in nTextBox3.</summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            // The search opens for this screen's invoice type.
            Public.FactorSearch frm = new Public.FactorSearch(factorType);
            frm.ShowDialog();
        }

        /// <summary>The accounting voucher made for the chosen invoice.</summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            if (grid2.CurrentCell == null)
                return;
            DataTable dt = MainAction.PublicSelect("select sanadNo from factorHeader where fpCode = " + fpCode1 + " and pk = " + Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value));
            // No header row or a sanadNo below 1 means there is no voucher to show.
            if (dt.Rows.Count < 1 || Convert.ToInt64(dt.Rows[0]["sanadNo"]) < 1)
            {
                MessageBox.Show("برای این فاکتور سندی ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The voucher opens as a separate non-modal window.
            Hesabdari.SanadHesabdari frm = new Hesabdari.SanadHesabdari(dt.Rows[0]["sanadNo"].ToString());
            frm.Show();
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            // tasviyehDays is read after the dialog closes. A value of 0 or less leaves calendar1
            // as it was.
            TasviyehDate form = new TasviyehDate("mainformfactor");
            form.ShowDialog();
            if (tasviyehDays > 0 && calendar2.GetDate() != string.Empty)
            {
                // The first ten characters of calendar2 give year, month and day. Adding days
                // through PersianCalendar handles month and year rollover. For example, 1402/12/25
                // plus 10 days moves into the next year instead of giving day 35.
                string[] d = calendar2.GetDate().Substring(0, 10).Split('/');
                System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
                DateTime invoiceDay = pc.ToDateTime(Convert.ToInt32(d[0]), Convert.ToInt32(d[1]), Convert.ToInt32(d[2]), 0, 0, 0, 0);
                calendar1.SetDate(Public.Class1.ConvertMiladiDatetoShamsiDate(invoiceDay.AddDays(tasviyehDays)));
                // Reset so the next use starts from zero.
                tasviyehDays = 0;
            }
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            // Customer selection is limited to the "customer" group and reports back to this
            // screen.
            CustomerSelect x = new CustomerSelect("mainformfactor", new string[] { "customer" });
            x.ShowDialog();
        }

        private void buttonX8_Click(object sender, EventArgs e)
        {
            // Cleared first. If the dialog leaves it empty, calendar2 keeps its date and time.
            factorDate = string.Empty;
            Public.DateTimeCP frm = new Public.DateTimeCP("MainFormFactor", calendar2.GetDate(), Convert.ToString(calendar2.Tag));
            frm.ShowDialog();
            if (factorDate != string.Empty)
            {
                calendar2.SetDate(factorDate);
                calendar2.Tag = factorTime;
            }
        }

        #endregion

        #region Menus

        private void OpenFactor(string type)
        {
            // Each call opens a separate, non-modal invoice screen of the given type, so several
            // can be open at once.
            MainFormFactor frm = new MainFormFactor(type, "advance");
            frm.Show();
        }

        private void فروشToolStripMenuItem_Click(object sender, EventArgs e) { OpenFactor("foroosh"); }
        private void خریدToolStripMenuItem_Click(object sender, EventArgs e) { OpenFactor("kharid"); }
        private void برگشتازخریدToolStripMenuItem_Click(object sender, EventArgs e) { OpenFactor("bkharid"); }
        private void برگشتازفروشToolStripMenuItem_Click(object sender, EventArgs e) { OpenFactor("bforoosh"); }
        /// <summary>
        /// The treasury and accounting screens open non-modally.
        /// </summary>
        private void دریافتToolStripMenuItem_Click(object sender, EventArgs e) { new Khazaneh.Daryaft().Show(); }
        private void پرداختToolStripMenuItem_Click(object sender, EventArgs e) { new Khazaneh.Pardakht().Show(); }
        private void ثبتهزینهToolStripMenuItem_Click(object sender, EventArgs e) { new Khazaneh.Hazineh().Show(); }
        private void سایردرآمدهاToolStripMenuItem_Click(object sender, EventArgs e) { new Khazaneh.Daramad().Show(); }
        private void جابجاییبینصندوقوبانکToolStripMenuItem_Click(object sender, EventArgs e) { new Hesabdari.HesabToHesab().Show(); }
        private void سندحسابداریToolStripMenuItem_Click(object sender, EventArgs e) { new Hesabdari.SanadHesabdari().Show(); }
        private void حساببهحسابToolStripMenuItem_Click(object sender, EventArgs e) { new Hesabdari.HesabToHesab().Show(); }
        private void فاکتورهایارسالشدهدرتلگرامToolStripMenuItem_Click(object sender, EventArgs e) { new Reports.SelleTra.FactorsSentByTelegram().Show(); }
        /// <summary>
        /// Forwards to the product definition handler.
        /// </summary>
        private void معرفیکالاToolStripMenuItem1_Click(object sender, EventArgs e) { معرفیکالاToolStripMenuItem_Click(sender, e); }
        private void معرفیخدماتToolStripMenuItem_Click(object sender, EventArgs e) { new Dossiers.Product.Khadamat().Show(); }
        /// <summary>
        /// The fixed date range is a wide window meant to cover all invoices. The three types
        /// listed are passed together with this screen's type.
        /// </summary>
        private void cRMToolStripMenuItem_Click(object sender, EventArgs e) { new Public.FactorsListCRMSession(new System.Collections.ArrayList { "foroosh", "kharid", "pishfactorforoosh" }, "1300/01/01", "1450/01/01", factorType, string.Empty, 0).ShowDialog(); }

        /// <summary>
        /// Receipt and issue lists open for the same wide date range as the CRM list.
        /// </summary>
        private void residBtn_Click(object sender, EventArgs e) { new CyleNia.CarResidHavalehList("residcarfix", "1300/01/01", "1450/01/01", "MainFormFactor").ShowDialog(); }
        private void havalehBtn_Click(object sender, EventArgs e) { new CyleNia.CarResidHavalehList("havalehcarfix", "1300/01/01", "1450/01/01", "MainFormFactor").ShowDialog(); }
        private void darkhastKharidBtn_Click(object sender, EventArgs e) { new DarkhastKharidList("1300/01/01", "1450/01/01", "MainFormFactor").ShowDialog(); }

        /// <summary>The statements of account of the contacts.</summary>
        private void صورتحسابشخصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.SoorathesabeAshkhas frm = new Reports.SoorathesabeAshkhas();
            frm.Show();
        }

        private void سابقهفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid2.CurrentCell == null)
                return;
            // The history is keyed by the invoice number in code2, not by pk.
            new Public.FactorHistory.FactorHistory(Convert.ToInt64(grid2["code2", grid2.CurrentCell.RowIndex].Value), factorType).ShowDialog();
        }

        private void کاربرثبتکنندهفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid2.CurrentCell == null)
                return;
            DataTable dt = MainAction.PublicSelect("select users.name from factorHeader inner join users on factorHeader.userPK = users.pk where factorHeader.fpCode = " + fpCode1 + " and factorHeader.pk = " + Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value));
            // Shows "-" when no user row is joined.
            MessageBox.Show(dt.Rows.Count > 0 ? dt.Rows[0]["name"].ToString() : "-", "کاربر ثبت کننده فاکتور", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>The chosen invoice as an image file, through the print layout's jpg output.</summary>
        private void تبدیلفاکتوربهعکسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid2.CurrentCell == null)
                return;
            // Uses the stored layout with "jpg" as the print type.
            PrintFactor(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value), "jpg");
        }

        /// <summary>The invoice, its customer's balance and the stock of its products on one page.</summary>
        private void دریکنگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the product on grid1's current line. The picked invoice plays no part in this.
            if (grid1.CurrentCell == null || grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                return;
            new Reports.OneView(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value)).Show();
        }

        /// <summary>Back to the window size the form was designed for.</summary>
        private void ابعاداستانداردصفحهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            // The fixed size is also saved, replacing the size stored for this form.
            this.Size = new Size(1024, 700);
            Public.Class1.SaveFormSize(this, this.Width, this.Height);
        }

        /// <summary>
        /// Exports the lines grid as it is shown.
        /// </summary>
        private void اکسلToolStripMenuItem_Click(object sender, EventArgs e) { Public.Class1.ExportToExcel(grid1); }
        private void خروجیدستهایToolStripMenuItem_Click(object sender, EventArgs e) { new Public.Output.FactorsOutput().ShowDialog(); }

        /// <summary>Lines read from an Excel file come back in ExcelToFactorDT, by column name.</summary>
        private void ورودیازاکسلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A fresh table is set before the import dialog opens, so rows from an earlier import
            // are not reused.
            ExcelToFactorDT = new DataTable();
            Public.DataImport frm = new Public.DataImport("factor");
            frm.ShowDialog();
            foreach (DataRow r in ExcelToFactorDT.Rows)
            {
                int row = grid1.Rows.Count - 1;
                grid1.Rows.Insert(row, 1);
                foreach (DataColumn c in ExcelToFactorDT.Columns)
                {
                    // Only columns whose names match a grid1 column are copied. Other columns are
                    // ignored.
                    if (grid1.Columns.Contains(c.ColumnName))
                        grid1[c.ColumnName, row].Value = r[c];
                }
                grid1["edited", row].Value = "1";
            }
            // Emptied after use. SetRowNo and CalculateTotalPrice then run once for the whole
            // import.
            ExcelToFactorDT.Rows.Clear();
            SetRowNo();
            CalculateTotalPrice();
        }

        /// <summary>Sends the invoice to the customer (SMS).</summary>
        private void toolStripDropDownButton2_Click(object sender, EventArgs e)
        {
            if (grid2.CurrentCell == null)
                return;
            // The picked invoice's pk is passed to SendSMSNew.
            SendSMSNew(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value));
        }

        #endregion

        #region The window

        /// <summary>
        /// The size is saved when a user resize ends.
        /// </summary>
        private void MainFormFactor_ResizeEnd(object sender, EventArgs e) { Public.Class1.SaveFormSize(this, this.Width, this.Height); }

        private void MainFormFactor_SizeChanged(object sender, EventArgs e)
        {
            // A minimized or hidden window's size is not saved, so it does not replace the stored
            // size.
            if (this.WindowState != FormWindowState.Minimized && this.Visible)
                Public.Class1.SaveFormSize(this, this.Width, this.Height);
        }

        private void MainFormFactor_Resize(object sender, EventArgs e) { }
        private void MainFormFactor_MaximizedBoundsChanged(object sender, EventArgs e) { }
        private void MainFormFactor_MouseClick(object sender, MouseEventArgs e) { }
        private void backgroundWorker1_DoWork_1(object sender, System.ComponentModel.DoWorkEventArgs e) { }

        #endregion
    }
}
