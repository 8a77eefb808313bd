/*
 * Applies values that other code has left in this form's fields each time the form is activated,
 * then reloads the user's grid layout. The handler works through a fixed series of independent
 * blocks. Each block is guarded by its own field (bazooPK, customerPK, projectPK, imageCode,
 * defText, dPK, residHavalehPK, darkhastKharidPK, takhfifValue, selectGroupProducts, wichFocus,
 * priceTypePrice, uPrice). Each block writes its value into grid1 or a control, then resets its
 * field so the value is applied once, not again on the next activation. After those blocks, column
 * visibility and widths are read from kfcolsVisible and kfcolswidth for the current user and
 * fpCode, and a final override hides columns and controls when factorType is bkhadamatcarfix.
 */
using Hesabdari.CytaRo;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;

using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

using System.Net.Http;
using System.Net.Http.Headers;
using Telerik.WinControls.UI;
using Stimulsoft.Controls.Win.DotNetBar.Controls;
using Public;
namespace Customization.CylaNo
{
    public partial class MainFormFactor : Form
    {

        #region RemoteAction =============================================================================



        #region Events

        /// <summary>
        /// Runs on every activation, so each pending field is applied at most once and the column
        /// layout is re-read from the database every time the form regains focus. The blocks run in
        /// a set order. dPK1 must be copied into dPK before the dPK block. wichFocus is cleared
        /// only after the layout has been loaded.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e)
        {

            // This instance is used only for GetCustomerName in the customer block below.
            Public.Class1 a = new Public.Class1();
           
            DataTable settingSelleTra = new DataTable();
            // Only the first returned row is consulted. An empty result leaves label19 and label21
            // as they were.
            settingSelleTra = Public.DBManagement.MainAction.PublicSelect("select showCustomerInformation,showSZ from SettingSelleTra where fpCode = " + PublicVars.fpCode);
            if (settingSelleTra.Rows.Count < 1)
            {
            }
            else
            {
                    // A showSZ of "1" hides both labels and "0" shows them. Any other value,
                    // including DBNull (which ToString turns into an empty string), leaves their
                    // visibility unchanged.
                    if (settingSelleTra.Rows[0]["showSZ"].ToString() == "1")
                    {
                        label19.Visible = false;
                        label21.Visible = false;
                    }
                    if (settingSelleTra.Rows[0]["showSZ"].ToString() == "0")
                    {
                        label19.Visible = true;
                        label21.Visible = true;
                    }
            }



            // Fills the first four grid rows from one NorvofenBazoo record. The grid must already
            // have at least four rows, because the indexer addresses rows 0 to 3 directly.
            if (bazooPK > 0)
            {

                DataTable tbl2 = new DataTable();
                long depoPK = 0;
                // The query is filtered by both pk and fpCode, so a record belonging to another
                // fpCode yields no row and nothing is written.
                tbl2 = Public.DBManagement.MainAction.PublicSelect("select * from NorvofenBazoo where pk = " + bazooPK +  " and fpCode = " + PublicVars.fpCode);
                // When no row matches, the grid is left untouched, but bazooPK is still reset
                // below.
                if (tbl2.Rows.Count > 0)
                {
                    // Convert.ToInt64 throws on a DBNull column, so every PK column in the
                    // NorvofenBazoo row must be filled.
                    grid1["kalaPK", 0].Value = tbl2.Rows[0]["productPK"];
                    // In these rows the product cell's Tag holds the product PK and its Value
                    // holds the display name. The group-product block below stores kalaCode in the
                    // Tag instead.
                    grid1["product", 0].Tag = tbl2.Rows[0]["productPK"];
                    grid1["product", 0].Value = Public.Class1.GetProductName(Convert.ToInt64(tbl2.Rows[0]["productPK"]));  
                    // GetFirstDepoPK is called again for each of the four rows, so all four rows
                    // get whatever depot it returns at that moment.
                    depoPK = Public.Class1.GetFirstDepoPK();
                    grid1["anbarPK", 0].Value = depoPK;
                    grid1["depo", 0].Tag = depoPK;
                    grid1["depo", 0].Value = Public.Class1.GetDepoName(depoPK);
                    // Quantities are stored as strings: 0 big units, and 1 little unit with a
                    // total quantity of 1. Tag keeps the raw value and Value the displayed text,
                    // as elsewhere in this handler.
                    grid1["bigUnitQuantity", 0].Tag = "0";
                    grid1["bigUnitQuantity", 0].Value = "0";
                    grid1["littleUnitQuantity", 0].Tag = "1";
                    grid1["littleUnitQuantity", 0].Value = "1";
                    grid1["quan", 0].Tag = "1";
                    grid1["quan", 0].Value = "1";
                    // With a quantity of 1, every price column gets the same figure. For example,
                    // a totalPrice of 1200 puts 1200 in the Tag of uniqPrice, totalPrice1,
                    // totalPrice2, totalPrice25 and totalPrice3, and money's formatted text in
                    // each Value.
                    grid1["uniqPrice", 0].Tag = tbl2.Rows[0]["totalPrice"];
                    // money receives the value as a string, so a DBNull totalPrice reaches it as
                    // an empty string.
                    grid1["uniqPrice", 0].Value = Public.Class1.money(tbl2.Rows[0]["totalPrice"].ToString());
                    grid1["totalPrice1", 0].Tag = tbl2.Rows[0]["totalPrice"];
                    grid1["totalPrice1", 0].Value = Public.Class1.money(tbl2.Rows[0]["totalPrice"].ToString());
                    grid1["totalPrice2", 0].Tag = tbl2.Rows[0]["totalPrice"];
                    grid1["totalPrice2", 0].Value = Public.Class1.money(tbl2.Rows[0]["totalPrice"].ToString());
                    grid1["totalPrice25", 0].Tag = tbl2.Rows[0]["totalPrice"];
                    grid1["totalPrice25", 0].Value = Public.Class1.money(tbl2.Rows[0]["totalPrice"].ToString());
                    grid1["totalPrice3", 0].Tag = tbl2.Rows[0]["totalPrice"];
                    grid1["totalPrice3", 0].Value = Public.Class1.money(tbl2.Rows[0]["totalPrice"].ToString());
                    // Code, unit name and unit PK are each looked up by converting the product PK
                    // again; the unit PK is written both to the unit cell's Tag and to the vahedPK
                    // column.
                    grid1["kalaCode", 0].Value = Public.Class1.GetProductCode(Convert.ToInt64(tbl2.Rows[0]["productPK"]));
                    grid1["unit", 0].Value = Public.Class1.GetProductLittleUnitName(Convert.ToInt64(tbl2.Rows[0]["productPK"]));
                    grid1["unit", 0].Tag = Public.Class1.GetProductLittleUnitPK(Convert.ToInt64(tbl2.Rows[0]["productPK"]));
                    grid1["vahedPK", 0].Value = Public.Class1.GetProductLittleUnitPK(Convert.ToInt64(tbl2.Rows[0]["productPK"]));


                    // Row 1 follows the same pattern as row 0, using motorProductPK for the
                    // product and motorPrice for every price column.
                    grid1["kalaPK", 1].Value = tbl2.Rows[0]["motorProductPK"];
                    grid1["product", 1].Tag = tbl2.Rows[0]["motorProductPK"];
                    grid1["product", 1].Value = Public.Class1.GetProductName(Convert.ToInt64(tbl2.Rows[0]["motorProductPK"]));
                    depoPK = Public.Class1.GetFirstDepoPK();
                    grid1["anbarPK", 1].Value = depoPK;
                    grid1["depo", 1].Tag = depoPK;
                    grid1["depo", 1].Value = Public.Class1.GetDepoName(depoPK);
                    grid1["bigUnitQuantity", 1].Tag = "0";
                    grid1["bigUnitQuantity", 1].Value = "0";
                    grid1["littleUnitQuantity", 1].Tag = "1";
                    grid1["littleUnitQuantity", 1].Value = "1";
                    grid1["quan", 1].Tag = "1";
                    grid1["quan", 1].Value = "1";
                    grid1["uniqPrice", 1].Tag = tbl2.Rows[0]["motorPrice"];
                    grid1["uniqPrice", 1].Value = Public.Class1.money(tbl2.Rows[0]["motorPrice"].ToString());
                    grid1["totalPrice1", 1].Tag = tbl2.Rows[0]["motorPrice"];
                    grid1["totalPrice1", 1].Value = Public.Class1.money(tbl2.Rows[0]["motorPrice"].ToString());
                    grid1["totalPrice2", 1].Tag = tbl2.Rows[0]["motorPrice"];
                    grid1["totalPrice2", 1].Value = Public.Class1.money(tbl2.Rows[0]["motorPrice"].ToString());
                    grid1["totalPrice25", 1].Tag = tbl2.Rows[0]["motorPrice"];
                    grid1["totalPrice25", 1].Value = Public.Class1.money(tbl2.Rows[0]["motorPrice"].ToString());
                    grid1["totalPrice3", 1].Tag = tbl2.Rows[0]["motorPrice"];
                    grid1["totalPrice3", 1].Value = Public.Class1.money(tbl2.Rows[0]["motorPrice"].ToString());
                    grid1["kalaCode", 1].Value = Public.Class1.GetProductCode(Convert.ToInt64(tbl2.Rows[0]["motorProductPK"]));
                    grid1["unit", 1].Value = Public.Class1.GetProductLittleUnitName(Convert.ToInt64(tbl2.Rows[0]["motorProductPK"]));
                    grid1["unit", 1].Tag = Public.Class1.GetProductLittleUnitPK(Convert.ToInt64(tbl2.Rows[0]["motorProductPK"]));
                    grid1["vahedPK", 1].Value = Public.Class1.GetProductLittleUnitPK(Convert.ToInt64(tbl2.Rows[0]["motorProductPK"]));


                    // Row 2 repeats the pattern with boxProductPK and boxPrice.
                    grid1["kalaPK", 2].Value = tbl2.Rows[0]["boxProductPK"];
                    grid1["product", 2].Tag = tbl2.Rows[0]["boxProductPK"];
                    grid1["product", 2].Value = Public.Class1.GetProductName(Convert.ToInt64(tbl2.Rows[0]["boxProductPK"]));
                    depoPK = Public.Class1.GetFirstDepoPK();
                    grid1["anbarPK", 2].Value = depoPK;
                    grid1["depo", 2].Tag = depoPK;
                    grid1["depo", 2].Value = Public.Class1.GetDepoName(depoPK);
                    grid1["bigUnitQuantity", 2].Tag = "0";
                    grid1["bigUnitQuantity", 2].Value = "0";
                    grid1["littleUnitQuantity", 2].Tag = "1";
                    grid1["littleUnitQuantity", 2].Value = "1";
                    grid1["quan", 2].Tag = "1";
                    grid1["quan", 2].Value = "1";
                    grid1["uniqPrice", 2].Tag = tbl2.Rows[0]["boxPrice"];
                    grid1["uniqPrice", 2].Value = Public.Class1.money(tbl2.Rows[0]["boxPrice"].ToString());
                    grid1["totalPrice1", 2].Tag = tbl2.Rows[0]["boxPrice"];
                    grid1["totalPrice1", 2].Value = Public.Class1.money(tbl2.Rows[0]["boxPrice"].ToString());
                    grid1["totalPrice2", 2].Tag = tbl2.Rows[0]["boxPrice"];
                    grid1["totalPrice2", 2].Value = Public.Class1.money(tbl2.Rows[0]["boxPrice"].ToString());
                    grid1["totalPrice25", 2].Tag = tbl2.Rows[0]["boxPrice"];
                    grid1["totalPrice25", 2].Value = Public.Class1.money(tbl2.Rows[0]["boxPrice"].ToString());
                    grid1["totalPrice3", 2].Tag = tbl2.Rows[0]["boxPrice"];
                    grid1["totalPrice3", 2].Value = Public.Class1.money(tbl2.Rows[0]["boxPrice"].ToString());
                    grid1["kalaCode", 2].Value = Public.Class1.GetProductCode(Convert.ToInt64(tbl2.Rows[0]["boxProductPK"]));
                    grid1["unit", 2].Value = Public.Class1.GetProductLittleUnitName(Convert.ToInt64(tbl2.Rows[0]["boxProductPK"]));
                    grid1["unit", 2].Tag = Public.Class1.GetProductLittleUnitPK(Convert.ToInt64(tbl2.Rows[0]["boxProductPK"]));
                    grid1["vahedPK", 2].Value = Public.Class1.GetProductLittleUnitPK(Convert.ToInt64(tbl2.Rows[0]["boxProductPK"]));



                    // Row 3 repeats the pattern with hamlProductPK and hamlPrice.
                    grid1["kalaPK", 3].Value = tbl2.Rows[0]["hamlProductPK"];
                    grid1["product", 3].Tag = tbl2.Rows[0]["hamlProductPK"];
                    grid1["product", 3].Value = Public.Class1.GetProductName(Convert.ToInt64(tbl2.Rows[0]["hamlProductPK"]));

                    depoPK = Public.Class1.GetFirstDepoPK();
                    grid1["anbarPK", 3].Value = depoPK;
                    grid1["depo", 3].Tag = depoPK;
                    grid1["depo", 3].Value = Public.Class1.GetDepoName(depoPK);
                    grid1["bigUnitQuantity", 3].Tag = "0";
                    grid1["bigUnitQuantity", 3].Value = "0";
                    grid1["littleUnitQuantity", 3].Tag = "1";
                    grid1["littleUnitQuantity", 3].Value = "1";
                    grid1["quan", 3].Tag = "1";
                    grid1["quan", 3].Value = "1";
                    grid1["uniqPrice", 3].Tag = tbl2.Rows[0]["hamlPrice"];
                    grid1["uniqPrice", 3].Value = Public.Class1.money(tbl2.Rows[0]["hamlPrice"].ToString());
                    grid1["totalPrice1", 3].Tag = tbl2.Rows[0]["hamlPrice"];
                    grid1["totalPrice1", 3].Value = Public.Class1.money(tbl2.Rows[0]["hamlPrice"].ToString());
                    grid1["totalPrice2", 3].Tag = tbl2.Rows[0]["hamlPrice"];
                    grid1["totalPrice2", 3].Value = Public.Class1.money(tbl2.Rows[0]["hamlPrice"].ToString());
                    grid1["totalPrice25", 3].Tag = tbl2.Rows[0]["hamlPrice"];
                    grid1["totalPrice25", 3].Value = Public.Class1.money(tbl2.Rows[0]["hamlPrice"].ToString());
                    grid1["totalPrice3", 3].Tag = tbl2.Rows[0]["hamlPrice"];
                    grid1["totalPrice3", 3].Value = Public.Class1.money(tbl2.Rows[0]["hamlPrice"].ToString());
                    grid1["kalaCode", 3].Value = Public.Class1.GetProductCode(Convert.ToInt64(tbl2.Rows[0]["hamlProductPK"]));
                    grid1["unit", 3].Value = Public.Class1.GetProductLittleUnitName(Convert.ToInt64(tbl2.Rows[0]["hamlProductPK"]));
                    grid1["unit", 3].Tag = Public.Class1.GetProductLittleUnitPK(Convert.ToInt64(tbl2.Rows[0]["hamlProductPK"]));
                    grid1["vahedPK", 3].Value = Public.Class1.GetProductLittleUnitPK(Convert.ToInt64(tbl2.Rows[0]["hamlProductPK"]));
                }

                // Resetting here, outside the row check, means a bazooPK with no matching record
                // is dropped rather than retried on the next activation.
                bazooPK = 0;
            }
            

            //Customer
            if (customerPK > 0)
            {
                // The combo box Tag carries the customer PK and Text carries the name, read
                // through the connection string in PublicVars.publicConString.
                comboBox1.Tag = customerPK;
                comboBox1.Text = a.GetCustomerName(customerPK, Public.PublicVars.publicConString);

                

                DataTable dTble = new DataTable();
                // Only the rabet column is read. If the contact is missing for this fpCode,
                // textBox9 keeps its previous text.
                dTble = Public.DBManagement.MainAction.PublicSelect("select rabet from contacts where fpCode = " + PublicVars.fpCode + " and pk = " + customerPK);
                if (dTble.Rows.Count > 0)
                {
                    textBox9.Text = dTble.Rows[0]["rabet"].ToString();
                }


                dTble.Dispose();
                // Cleared after use so the customer is not reapplied on the next activation.
                customerPK = 0;
            }
            //Project
            if (projectPK > 0)
            {
            // textBox2 follows the same Tag-is-PK, Text-is-name convention as comboBox1.
            textBox2.Tag = projectPK;
            textBox2.Text = Public.Class1.GetProjectName(projectPK);

                // Cleared after use so the project is not reapplied on the next activation.
                projectPK = 0;
            }
           
            
            // The test is != 0 rather than > 0, so a negative imageCode also triggers a lookup.
            if (imageCode != 0)
            {
                // A missing image row leaves all three picture boxes unchanged, but imageCode is
                // still reset.
                DataTable ttm = Public.DBManagement.MainAction.PublicSelect("select image from imageGallery where code = " + imageCode + " and fpCode = " + Public.PublicVars.fpCode);
                if (ttm.Rows.Count > 0)
                {
                    // imageSource chooses the target box. Any value other than picture1, picture2
                    // or picture3 loads nothing. A DBNull image column makes the byte[] cast
                    // throw.
                    if (imageSource == "picture1")
                    {
                        byte[] b = (byte[])ttm.Rows[0]["image"];
                        // The stream is not disposed here. Image.FromStream needs its stream to
                        // stay open for as long as the image is in use.
                        MemoryStream strm = new MemoryStream(b);
                        pictureBox1.Image = Image.FromStream(strm);
                        // The box's Tag records which gallery code is shown.
                        pictureBox1.Tag = imageCode;
                    }
                    if (imageSource == "picture2")
                    {
                        byte[] b = (byte[])ttm.Rows[0]["image"];
                        MemoryStream strm = new MemoryStream(b);
                        pictureBox2.Image = Image.FromStream(strm);
                        pictureBox2.Tag = imageCode;
                    }
                    if (imageSource == "picture3")
                    {
                        byte[] b = (byte[])ttm.Rows[0]["image"];
                        MemoryStream strm = new MemoryStream(b);
                        pictureBox3.Image = Image.FromStream(strm);
                        pictureBox3.Tag = imageCode;
                    }
                }
                ttm.Dispose();
                imageCode = 0;
            }

            // A null defText skips the block entirely. An empty string enters it, skips the
            // assignment and just resets the field to empty.
            if (defText != null)
            {
                if(defText != String.Empty)
                {
                    // defSource selects one of eight rich text boxes, and defText is assigned as
                    // RTF, not plain text. An unrecognised defSource leaves every box unchanged,
                    // but defText is still cleared.
                    if(defSource == "productInformation")
                    {
                        richTextBoxEx2.Rtf = defText;
                    }
                    if (defSource == "pardakht")
                    {
                        richTextBoxEx3.Rtf = defText;
                    }
                    if (defSource == "tahvil")
                    {
                        richTextBoxEx1.Rtf = defText;
                    }
                    if (defSource == "tahod")
                    {
                        richTextBoxEx4.Rtf = defText;
                    }
                    if (defSource == "zemanat")
                    {
                        richTextBoxEx5.Rtf = defText;
                    }
                    if (defSource == "poosheshSazeh")
                    {
                        richTextBoxEx6.Rtf = defText;
                    }
                    if (defSource == "parcheType")
                    {
                        richTextBoxEx7.Rtf = defText;
                    }
                    if (defSource == "khadamatdescription")
                    {
                        richTextBoxEx8.Rtf = defText;
                    }
                }
                // Reset to String.Empty rather than null, so later activations enter the outer
                // check but do nothing.
                defText = String.Empty;
            }
            


            // dPK1 is moved into dPK here so that the dPK block further down handles it during
            // this same activation.
            if (dPK1 > 0)
            {
                dPK = dPK1;
                dPK1 = 0;
            }
            // Sets status to "new", copies the PK into residHavalehPK1 and clears residHavalehPK
            // before calling GetInfoResidHavaleh, so that call sees residHavalehPK as 0.
            if (residHavalehPK >0)
            {
                status = "new";
                residHavalehPK1 = residHavalehPK;
                residHavalehPK = 0;
                GetInfoResidHavaleh();
            }

            // Unlike the previous block, darkhastKharidPK is cleared only after
            // GetInfoDarkhastKharid returns, so the field still holds the PK during that call.
            if (darkhastKharidPK > 0)
            {
                GetInfoDarkhastKharid();
                darkhastKharidPK = 0;
            }

            if (dPK > 0)
            {
                // Linear search of combo2PK. The first index whose value equals dPK is selected
                // and status becomes "edit". With no match, neither status nor the selection
                // changes.
                for (int i = 0; i < combo2PK.Length; i++)
                {
                    if (dPK == combo2PK[i])
                    {
                        status = "edit";
                        comboBox2.SelectedIndex = i;

                        break;
                    }
                }
                // Focus and a queued Enter keystroke go to comboBox2 whether or not a match was
                // found, so comboBox2's key handling then runs on whatever item is selected.
                comboBox2.Focus();
                SendKeys.Send("{ENTER}");

                dPK = 0;

                // Set after dPK has been handled.
                Daftar.refresh = true;

            }






            if (takhfifValue != null)
            {
                if (takhfifValue != string.Empty)
                {
                    if (Convert.ToDouble(takhfifValue) > 0)
                    {
                        grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = takhfifValue;
                        grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = takhfifValue;

                        // Reset to "0" only when the value was positive, so the next check
                        // converts it to 0 and skips. A zero or negative value is left in the
                        // field as it was.
                        takhfifValue = "0";
                    }
                }
            }
            // Each selected product is inserted as a new row at index 0, so the list ends up in
            // reverse order. Selecting A, B, C leaves C in the top row, then B, then A.
            if (selectGroupProducts.Rows.Count > 0)
            {
                for (int i = 0; i < selectGroupProducts.Rows.Count; i++)
                {
                    grid1.Rows.Insert(0, 1);
                    grid1["kalaCode", 0].Value = Public.Class1.GetProductCode(Convert.ToInt64(selectGroupProducts.Rows[i]["pk"]));
                    grid1["kalaPK", 0].Value = selectGroupProducts.Rows[i]["pk"];
                    // Here the product cell's Tag holds the product code, not the PK as in the
                    // bazooPK rows.
                    grid1["product", 0].Tag = grid1["kalaCode", 0].Value;
                    grid1["product", 0].Value = selectGroupProducts.Rows[i]["name"];
                    grid1["serial", 0].Value = selectGroupProducts.Rows[i]["serialNo"];
                    // Every inserted row gets the same default depot. The depot cell's Tag holds
                    // the depot code and its Value holds the code and name joined by a space.
                    grid1["depo", 0].Tag = Public.Class1.GetDepoCode(selectGroupProductsDefDepo);
                    grid1["depo", 0].Value = grid1["depo", 0].Tag + " " + Public.Class1.GetDepoName(selectGroupProductsDefDepo);
                    grid1["anbarPK", 0].Value = selectGroupProductsDefDepo;

                    // Moves the current cell to the last visible column of the new top row before
                    // GetUnit runs, so GetUnit runs with that row current.
                    int col = getLastVisibleColIndex();
                    grid1.CurrentCell = grid1[col, 0];
                    GetUnit();
                }
                // Clearing the rows stops the same selection from being inserted again on the next
                // activation.
                selectGroupProducts.Rows.Clear();
            }
            

            if (wichFocus != null)
            {
                if (wichFocus == "product")
                {
                    // The product is applied only when productCode is not empty, not "0" and not
                    // null. The non-short-circuit & evaluates all three comparisons, which is
                    // harmless for string equality.
                    if (productCode != string.Empty & productCode != "0" & productCode != null)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaCode"].Value = productCode;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = productName;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag = productCode;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = productPk;

                        DataTable tbl = new DataTable();
                        // The serial column is filled only if the product row exists for this
                        // fpCode. Otherwise the previous serial value in the current row stays.
                        tbl = Public.DBManagement.MainAction.PublicSelect("select serialNo from products where pk = " + productPk + " and fpCode = " + PublicVars.fpCode);
                        if (tbl.Rows.Count < 1)
                        {

                        }
                        else
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["serial"].Value = tbl.Rows[0]["serialNo"].ToString();
                        }
                        
                        grid1.Columns["product"].Selected = true;

                        // Only code and name are reset. productPk keeps its value but is not used
                        // unless a new productCode is supplied.
                        productCode = string.Empty;
                        productName = string.Empty;
                    }
                }
                if (wichFocus == "depo")
                {
                    // Same guard as the product branch. The depot cell's Value is code and name
                    // joined by a space, its Tag is the code, and anbarPK gets depoPk.
                    if (depoCode != string.Empty & depoCode != "0" & depoCode != null)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = depoCode + " " + depoName;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = depoCode;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = depoPk;
                        grid1.Columns["depo"].Selected = true;
                        depoCode = string.Empty;
                        depoName = string.Empty;
                    }
                }

            }
            


            //priceTypes
            if (priceTypePrice > 0)
            {
                // Sets the current row's unit price from the selected price type, with the raw
                // number in Tag and money's formatting in Value.
                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = priceTypePrice;
                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(priceTypePrice.ToString());

                if (priceTypeTakhfifPercent > 0 || priceTypeTakhfifPrice > 0)
                {
                    grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = "1";
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                    // Discount is price × quantity × percent / 100 plus the fixed amount. For
                    // example, price 1000, quantity 3, 10% and a fixed 50 give 300 + 50 = 350. An
                    // empty quantity cell converts to 0, leaving only the fixed amount.
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = priceTypePrice * Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) * priceTypeTakhfifPercent / 100 + priceTypeTakhfifPrice;
                    // The displayed discount is formatted from the Tag just computed, so the two
                    // stay consistent.
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                }

                priceTypePrice = 0;
            }
            //getProductsPrice

            try
            {
                // Fills the unit price only when the cell is empty, shows "NaN", or holds a Tag
                // below 1. An existing price of 1 or more is kept.
                if (uPrice > 0)
                {
                    if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value != null)
                    {

                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "NaN")
                        {
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = uPrice;
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(uPrice.ToString());
                        }
                        else
                        {
                            if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < 1)
                            {
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = uPrice;
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(uPrice.ToString());
                            }
                        }

                    }
                    else
                    {
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = uPrice;
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(uPrice.ToString());
                    }
                    // Reached only when nothing above threw. After an exception uPrice keeps its
                    // value and is tried again on the next activation.
                    uPrice = 0;
                }
            }
            catch
            {


            }


            DataTable tabb = new DataTable();
            // Column visibility is stored per factorType, user and fpCode, and only the first row
            // is used. Each flag of 1 shows its column and any other number hides it. A DBNull
            // flag makes Convert.ToInt16 throw, and this section is not inside a try.
            tabb = Public.DBManagement.MainAction.PublicSelect("select * from kfcolsVisible where factorType = '" + factorType + "' and userPK = " + PublicVars.userPK + " and fpCode = " + PublicVars.fpCode);
            if (tabb.Rows.Count > 0)
            {
                if (Convert.ToInt16(tabb.Rows[0]["unit"]) == 1)
                {
                    grid1.Columns["unit"].Visible = true;
                }
                else
                {
                    grid1.Columns["unit"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["bigUnitQuantity"]) == 1)
                {
                    grid1.Columns["bigUnitQuantity"].Visible = true;
                }
                else
                {
                    grid1.Columns["bigUnitQuantity"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["littleUnitQuantity"]) == 1)
                {
                    grid1.Columns["littleUnitQuantity"].Visible = true;
                }
                else
                {
                    grid1.Columns["littleUnitQuantity"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["takhfifPrice"]) == 1)
                {
                    grid1.Columns["takhfifPrice"].Visible = true;
                }
                else
                {
                    grid1.Columns["takhfifPrice"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["totalPrice2"]) == 1)
                {
                    grid1.Columns["totalPrice2"].Visible = true;
                }
                else
                {
                    grid1.Columns["totalPrice2"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["af"]) == 1)
                {
                    grid1.Columns["af"].Visible = true;
                }
                else
                {
                    grid1.Columns["af"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["totalPrice3"]) == 1)
                {
                    grid1.Columns["totalPrice3"].Visible = true;
                }
                else
                {
                    grid1.Columns["totalPrice3"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["description"]) == 1)
                {
                    grid1.Columns["description"].Visible = true;
                }
                else
                {
                    grid1.Columns["description"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["afPrice"]) == 1)
                {
                    grid1.Columns["afPrice"].Visible = true;
                }
                else
                {
                    grid1.Columns["afPrice"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["serial"]) == 1)
                {
                    grid1.Columns["serial"].Visible = true;
                }
                else
                {
                    grid1.Columns["serial"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["hazineh"]) == 1)
                {
                    grid1.Columns["hazineh"].Visible = true;
                }
                else
                {
                    grid1.Columns["hazineh"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["totalPrice25"]) == 1)
                {
                    grid1.Columns["totalPrice25"].Visible = true;
                }
                else
                {
                    grid1.Columns["totalPrice25"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["uniqPriceArzi"]) == 1)
                {
                    grid1.Columns["uniqPriceArzi"].Visible = true;
                }
                else
                {
                    grid1.Columns["uniqPriceArzi"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["arzPrice"]) == 1)
                {
                    grid1.Columns["arzPrice"].Visible = true;
                }
                else
                {
                    grid1.Columns["arzPrice"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["btUniqPrice"]) == 1)
                {
                    grid1.Columns["btUniqPrice"].Visible = true;
                }
                else
                {
                    grid1.Columns["btUniqPrice"].Visible = false;
                }
                // Two flags are named differently from their columns: totalQuantity controls quan,
                // and productCode below controls kalaCode.
                if (Convert.ToInt16(tabb.Rows[0]["totalQuantity"]) == 1)
                {
                    grid1.Columns["quan"].Visible = true;
                }
                else
                {
                    grid1.Columns["quan"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["productCode"]) == 1)
                {
                    grid1.Columns["kalaCode"].Visible = true;
                }
                else
                {
                    grid1.Columns["kalaCode"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["mostarName"]) == 1)
                {
                    grid1.Columns["mostarName"].Visible = true;
                }
                else
                {
                    grid1.Columns["mostarName"].Visible = false;
                }
                // The a and b flags map to columns of the same names.
                if (Convert.ToInt16(tabb.Rows[0]["a"]) == 1)
                {
                    grid1.Columns["a"].Visible = true;
                }
                else
                {
                    grid1.Columns["a"].Visible = false;
                }
                if (Convert.ToInt16(tabb.Rows[0]["b"]) == 1)
                {
                    grid1.Columns["b"].Visible = true;
                }
                else
                {
                    grid1.Columns["b"].Visible = false;
                }
            }
            DataTable tabbw = new DataTable();
            // Widths are stored per user and fpCode only, so one width set serves every
            // factorType. Each value must fit in a 16-bit integer. Widths are set even on hidden
            // columns. The a, b and totalPrice25 columns get no width here and keep their current
            // one.
            tabbw = Public.DBManagement.MainAction.PublicSelect("select * from kfcolswidth where userPK = " + PublicVars.userPK + " and fpCode = " + PublicVars.fpCode);
            if (tabbw.Rows.Count > 0)
            {
                grid1.Columns["product"].Width = Convert.ToInt16(tabbw.Rows[0]["product"]);
                grid1.Columns["depo"].Width = Convert.ToInt16(tabbw.Rows[0]["depo"]);
                grid1.Columns["unit"].Width = Convert.ToInt16(tabbw.Rows[0]["unit"]);
                grid1.Columns["bigUnitQuantity"].Width = Convert.ToInt16(tabbw.Rows[0]["bigUnitQuantity"]);
                grid1.Columns["littleUnitQuantity"].Width = Convert.ToInt16(tabbw.Rows[0]["littleUnitQuantity"]);
                grid1.Columns["uniqPrice"].Width = Convert.ToInt16(tabbw.Rows[0]["uniqPrice"]);
                grid1.Columns["totalPrice1"].Width = Convert.ToInt16(tabbw.Rows[0]["totalPrice1"]);
                grid1.Columns["takhfifPrice"].Width = Convert.ToInt16(tabbw.Rows[0]["takhfifPrice"]);
                grid1.Columns["totalPrice2"].Width = Convert.ToInt16(tabbw.Rows[0]["totalPrice2"]);
                grid1.Columns["af"].Width = Convert.ToInt16(tabbw.Rows[0]["af"]);
                grid1.Columns["afPrice"].Width = Convert.ToInt16(tabbw.Rows[0]["afPrice"]);
                grid1.Columns["totalPrice3"].Width = Convert.ToInt16(tabbw.Rows[0]["totalPrice3"]);
                grid1.Columns["description"].Width = Convert.ToInt16(tabbw.Rows[0]["description"]);
                grid1.Columns["hazineh"].Width = Convert.ToInt16(tabbw.Rows[0]["hazineh"]);
                grid1.Columns["serial"].Width = Convert.ToInt16(tabbw.Rows[0]["serial"]);
                grid1.Columns["uniqPriceArzi"].Width = Convert.ToInt16(tabbw.Rows[0]["uniqPriceArzi"]);
                grid1.Columns["arzPrice"].Width = Convert.ToInt16(tabbw.Rows[0]["arzPrice"]);
                grid1.Columns["btUniqPrice"].Width = Convert.ToInt16(tabbw.Rows[0]["btUniqPrice"]);
                // As with visibility, totalQuantity sets the width of quan and productCode sets
                // the width of kalaCode.
                grid1.Columns["quan"].Width = Convert.ToInt16(tabbw.Rows[0]["totalQuantity"]);
                grid1.Columns["kalaCode"].Width = Convert.ToInt16(tabbw.Rows[0]["productCode"]);
                grid1.Columns["mostarName"].Width = Convert.ToInt16(tabbw.Rows[0]["mostarName"]);
            }

            // Cleared unconditionally once the grid updates above are done, so any pending product
            // or depot selection is discarded even when its code was empty.
            wichFocus = string.Empty;

            // Runs after the per-user settings, so for this factorType (compared
            // case-insensitively) it overrides the stored visibility. It also hides label19 and
            // label21 whatever showSZ said.
            if (factorType.ToLower() == "bkhadamatcarfix")
            {
                grid1.Columns["depo"].Visible = false;
                grid1.Columns["mostarName"].Visible = false;
                grid1.Columns["kalaCode"].Visible = false;
                grid1.Columns["serial"].Visible = false;
                grid1.Columns["unit"].Visible = false;
                grid1.Columns["uniqPriceArzi"].Visible = false;
                grid1.Columns["arzPrice"].Visible = false;
                grid1.Columns["hazineh"].Visible = false;
                grid1.Columns["bigUnitQuantity"].Visible = false;
                grid1.Columns["quan"].Visible = false;
                grid1.Columns["btUniqPrice"].Visible = false;
                // The product and littleUnitQuantity column headers are replaced with the fixed
                // texts given here.
                grid1.Columns["product"].HeaderText = "خدمات";
                grid1.Columns["littleUnitQuantity"].HeaderText = "تعداد";
           
                // Also hides nTextBox3, label17 and three toolbar buttons; this handler sets none
                // of them visible again.
                nTextBox3.Visible = false;
                label17.Visible = false;
                label19.Visible = false;
                label21.Visible = false;
                toolStripButton23.Visible = false;
                toolStripButton27.Visible = false;
                toolStripButton28.Visible = false;
            }

            // Only the two layout tables are disposed here.
            tabb.Dispose();
            tabbw.Dispose();


        }
        
         #endregion


        #endregion

    }
}
