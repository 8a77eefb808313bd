/*
 * Loads a saved production formula into the form and carries values chosen in other dialogs back
 * into the form's two grids. GetInfo reads the header, body and replacement rows for sanadPK from
 * the database. It rebuilds the in-memory tolidFormuleBody list, where each body item holds its
 * replacements, and fills grid1 from that list. TolidFormule_Activated runs each time the form
 * becomes active again, for example after a modal search dialog closes. It triggers GetInfo once
 * and copies any pending unit, product or depot selection into the current row of grid1 or grid2.
 * The remaining handlers move focus on Enter, track grid focus, delete body rows and filter grid1
 * by text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;
using System.Management;
using System.Timers;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Localization;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Styles;
using Telerik.WinControls.UI.Docking;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using Public.DBManagement;
using Public;

namespace Tolid
{
    public partial class TolidFormule : Form
    {
        #region Get Info
        /// <summary>
        /// Does nothing except hide the progress bar when sanadPK is zero or negative. Otherwise it
        /// clears the form, reads the header row and then the body rows joined with their
        /// replacements, and rebuilds tolidFormuleBody and grid1.
        /// </summary>
        void GetInfo()
        {
            if (sanadPK > 0)
            {
                // Raised before any field is reset; this method never lowers it again.
                firstLoad = true;
                toolStripTextBox1.Text = string.Empty;
                toolStripTextBox2.Text = string.Empty;
                this.textBox1.Text = string.Empty;
                this.textBox2.Text = string.Empty;
                this.textBox2.Tag = string.Empty;
                this.nTextBox1.Text = "0";
                this.nTextBox2.Text = "0";
                this.nTextBox3.Text = "0";
                // Emptying the pending-delete lists and both formula lists keeps rows and
                // deletions from a previously shown formula from carrying over into this one.
                deletedRowsBodyPK.Clear();
                deletedRowsReplacePK.Clear();
                tolidFormuleReplace.Clear();
                tolidFormuleBody.Clear();
                // Any exception from clearing grid2 is swallowed so that loading can go on.
                try
                {
                    grid2.Rows.Clear();
                }
                catch
                {
                }
                grid1.Rows.Clear();
                // From here on the form is in edit mode for the loaded header.
                status = "edit";
                DataTable dt = new DataTable();
                // Reads the single header row. The left joins keep the header even when its
                // product or depot row is missing, in which case those columns come back as
                // DBNull. The alias formuleActive is needed because the header's active column
                // would otherwise clash with columns from the joined tables under the trailing *.
                dt = MainAction.PublicSelect("select tolidFormuleHeader.active as formuleActive, products.name as productName,products.pk as productPK,* from TolidFormuleHeader left join products on products.pk = TolidFormuleHeader.productPK left join depo on depo.pk = TolidFormuleHeader.depoPK where TolidFormuleHeader.pk = " + sanadPK.ToString());
                if (dt.Rows.Count > 0)
                {
                    this.nTextBox5.Text = dt.Rows[0]["code"].ToString();
                    // Keeps the code as it was loaded, separate from whatever the user later types
                    // into nTextBox5.
                    firstCode = Convert.ToInt64(dt.Rows[0]["code"]);
                    this.textBox1.Text = dt.Rows[0]["name"].ToString();
                    this.textBox2.Tag = dt.Rows[0]["productpk"].ToString();
                    // Only the exact text "0" unchecks the box. Any other value, including an
                    // empty string from a NULL, leaves it checked.
                    if (dt.Rows[0]["formuleActive"].ToString() == "0")
                    {
                        this.checkBox1.Checked = false;
                    }
                    else
                    {
                        this.checkBox1.Checked = true;
                    }
                    // Trim drops the joining space when the serial is empty, so a product named
                    // "Bolt" with no serial shows as "Bolt" rather than "Bolt ".
                    this.textBox2.Text = (dt.Rows[0]["productname"].ToString() + " " + dt.Rows[0]["serialNo"].ToString()).Trim();
                    // Selects the dropdown item whose Tag matches the header's depot PK. If no
                    // item matches, the previous selection stays unchanged.
                    for (int i = 0; i < radDropDownList1.Items.Count; i++)
                    {
                        if (radDropDownList1.Items[i].Tag.ToString() == dt.Rows[0]["depoPK"].ToString())
                        {
                            radDropDownList1.SelectedIndex = i;
                            break;
                        }
                    }
                    this.nTextBox1.Text = dt.Rows[0]["quantity"].ToString();
                    this.nTextBox2.Text = dt.Rows[0]["sarbar"].ToString();
                    this.nTextBox3.Text = dt.Rows[0]["hoquq"].ToString();
                    DataTable dtB = new DataTable();
                    // Returns one row per body and replacement pair. A body with no replacements
                    // still gives one row, with DBNull replacement columns, because of the left
                    // join. Ordering by body PK and then by replacement priority keeps all rows of
                    // one body together and its replacements in priority order, and the grouping
                    // loop below relies on this.
                    dtB = MainAction.PublicSelect("select TolidFormuleReplace.unitScaleBig as replaceunitScaleBig,TolidFormuleReplace.unitTypeBig as replaceunitTypeBig,TolidFormuleReplace.unitNameBig as replaceunitNameBig,TolidFormuleReplace.unitPKBig as replaceunitPKBig,TolidFormuleBody.productPK as bodyProductPK,TolidFormuleReplace.productPK as replaceProductPK,TolidFormuleBody.pk as bPK,TolidFormuleReplace.pk as rPK, TolidFormuleReplace.bigunitQuantity as replaceBigUnitQuantity,TolidFormuleReplace.littleUnitQuantity as replaceLittleUnitQuantity,TolidFormuleReplace.description as replaceDescription,TolidFormuleReplace.quan as replaceQuan,TolidFormuleReplace.unitPK as replaceUnitPK,TolidFormuleReplace.unitName as replaceUnitName,TolidFormuleReplace.unitType as replaceUnitType,TolidFormuleReplace.unitScale as replaceUnitScale,TolidFormuleReplace.depoPK as replaceDepoPK,TolidFormuleReplace.bodyPK as replaceBodyPK,TolidFormuleReplace.productpk as replaceProductPK,TolidFormuleReplace.bodyPK as replaceBodyPK, TolidFormuleBody.pk as bodyPK,products.serialNo as productSerial,TolidFormuleBody.description as bodyDescription,TolidFormuleBody.quan as bodyQuan, TolidFormuleBody.bigunitQuantity as bodyBigUnitQuantity,TolidFormuleBody.littleUnitQuantity as bodyLittleUnitQuantity,TolidFormuleBody.unitPK as bodyUnitPK,TolidFormuleBody.unitType as bodyUnitType,TolidFormuleBody.unitName as bodyUnitName,TolidFormuleBody.unitScale as bodyUnitScale,products.pk as productPK,depo.pk as depoPK,products.name as productName,depo.name as depoName,products.code as productCode,depo.code as depoCode,* from TolidFormuleBody left join TolidFormuleReplace on TolidFormuleBody.pk = TolidFormuleReplace.bodyPK left join products on TolidFormuleBody.productPK = products.pk left join depo on depo.pk = TolidFormuleBody.depoPK where TolidFormuleBody.headerPK = " + sanadPK.ToString() + " order by TolidFormuleBody.PK,TolidFormuleReplace.priority");
                    if (dtB.Rows.Count > 0)
                    {
                        // Value runs from 0 to Count - 1, so the bar never quite reaches its
                        // maximum.
                        progressBar1.Maximum = dtB.Rows.Count;
                        progressBar1.Visible = true;
                        // Holds the body PK of the previous row. Because it starts at 0, the first
                        // row always opens a new body item.
                        long bodyPK = 0;
                        for (int i = 0; i < dtB.Rows.Count; i++)
                        {
                            this.progressBar1.Value = i;
                            // A change of body PK marks the first row of a new body item. For rows
                            // with body PKs 5, 5 and 7, where the first two carry replacements A
                            // and B, the loop builds body 5 with replacements A and B and then
                            // body 7.
                            if (bodyPK != Convert.ToInt64(dtB.Rows[i]["bodyPK"]))
                            {
                                tolidFormuleBody.Add(new MainDB.TolidFormuleBody
                                {
                                    productCode = Convert.ToInt64(dtB.Rows[i]["productCode"]),
                                    headerPK = sanadPK,
                                    depoPK = Convert.ToInt64(dtB.Rows[i]["depoPK"]),
                                    productPK = Convert.ToInt64(dtB.Rows[i]["bodyproductPK"]),
                                    unitPK = Convert.ToInt64(dtB.Rows[i]["bodyUnitPK"]),
                                    unitName = Convert.ToString(dtB.Rows[i]["bodyUnitName"]),
                                    unitType = Convert.ToString(dtB.Rows[i]["bodyUnitType"]),
                                    unitScale = Convert.ToDouble(dtB.Rows[i]["bodyUnitScale"]),
                                    bigUnitQuantity = Convert.ToDouble(dtB.Rows[i]["bodyBigUnitQuantity"]),
                                    littleUnitQuantity = Convert.ToDouble(dtB.Rows[i]["bodyLittleUnitQuantity"]),
                                    quan = Convert.ToDouble(dtB.Rows[i]["bodyQuan"]),
                                    description = Convert.ToString(dtB.Rows[i]["bodyDescription"]),
                                    productName = Convert.ToString(dtB.Rows[i]["productName"]),
                                    productSerial = Convert.ToString(dtB.Rows[i]["productSerial"]),
                                    pk = Convert.ToInt64(dtB.Rows[i]["bPK"]),
                                    unitPKBig = Convert.ToInt64(dtB.Rows[i]["unitPKBig"]),
                                    unitNameBig = Convert.ToString(dtB.Rows[i]["unitNameBig"]),
                                    unitTypeBig = Convert.ToString(dtB.Rows[i]["unitTypeBig"]),
                                    unitScaleBig = Convert.ToDouble(dtB.Rows[i]["unitScaleBig"]),
                                    depoName = Convert.ToString(dtB.Rows[i]["depoName"])
                                });
                                // On the first row of a body, a replacement is added only when the
                                // joined replacement row exists and points to a positive body PK.
                                if (dtB.Rows[i]["replaceBodyPK"] != DBNull.Value)
                                {
                                    if (Convert.ToInt64(dtB.Rows[i]["replaceBodyPK"]) > 0)
                                    {
                                        // Replacements are attached to the body item just added,
                                        // which is the last one in the list. Their product code,
                                        // name, serial and depot name are looked up through
                                        // separate Class1 calls for each row, whereas body rows
                                        // take these values from the joined columns.
                                        tolidFormuleBody[tolidFormuleBody.Count - 1].tolidFormuleReplace.Add(
                                            new MainDB.TolidFormuleReplace
                                            {
                                                productCode = Convert.ToInt64(Class1.GetProductCode(Convert.ToInt64(dtB.Rows[i]["replaceProductPK"]))),
                                                bodyPK = Convert.ToInt64(dtB.Rows[i]["replaceBodyPK"]),
                                                depoPK = Convert.ToInt64(dtB.Rows[i]["replacedepoPK"]),
                                                productPK = Convert.ToInt64(dtB.Rows[i]["replaceProductPK"]),
                                                unitPK = Convert.ToInt64(dtB.Rows[i]["replaceUnitPK"]),
                                                unitName = Convert.ToString(dtB.Rows[i]["replaceUnitName"]),
                                                unitType = Convert.ToString(dtB.Rows[i]["replaceUnitType"]),
                                                unitScale = Convert.ToDouble(dtB.Rows[i]["replaceUnitScale"]),
                                                unitPKBig = Convert.ToInt64(dtB.Rows[i]["replaceunitPKBig"]),
                                                unitNameBig = Convert.ToString(dtB.Rows[i]["replaceunitNameBig"]),
                                                unitTypeBig = Convert.ToString(dtB.Rows[i]["replaceunitTypeBig"]),
                                                unitScaleBig = Convert.ToDouble(dtB.Rows[i]["replaceunitScaleBig"]),
                                                bigUnitQuantity = Convert.ToDouble(dtB.Rows[i]["replaceBigUnitQuantity"]),
                                                littleUnitQuantity = Convert.ToDouble(dtB.Rows[i]["replaceLittleUnitQuantity"]),
                                                quan = Convert.ToDouble(dtB.Rows[i]["replaceQuan"]),
                                                pk = Convert.ToInt64(dtB.Rows[i]["rPK"]),
                                                priority = Convert.ToInt64(dtB.Rows[i]["priority"]),
                                                description = Convert.ToString(dtB.Rows[i]["replaceDescription"]),
                                                productName = Class1.GetProductName(Convert.ToInt64(dtB.Rows[i]["replaceProductPK"])),
                                                productSerial = Class1.GetProductSerial(Convert.ToInt64(dtB.Rows[i]["replaceProductPK"])),
                                                depoName = Class1.GetDepoName(Convert.ToInt64(dtB.Rows[i]["replacedepoPK"]))
                                            });
                                    }
                                }

                            }
                            else
                            {
                                // Later rows for the same body only add further replacements,
                                // which are appended in priority order to the last body item.
                                if (Convert.ToInt64(dtB.Rows[i]["replaceBodyPK"]) > 0)
                                {
                                    tolidFormuleBody[tolidFormuleBody.Count - 1].tolidFormuleReplace.Add(
                                    new MainDB.TolidFormuleReplace
                                    {
                                        productCode = Convert.ToInt64(Class1.GetProductCode(Convert.ToInt64(dtB.Rows[i]["replaceProductPK"]))),
                                        bodyPK = Convert.ToInt64(dtB.Rows[i]["replaceBodyPK"]),
                                        productPK = Convert.ToInt64(dtB.Rows[i]["replaceProductPK"]),
                                        depoPK = Convert.ToInt64(dtB.Rows[i]["replacedepoPK"]),
                                        unitPK = Convert.ToInt64(dtB.Rows[i]["replaceUnitPK"]),
                                        unitName = Convert.ToString(dtB.Rows[i]["replaceUnitName"]),
                                        unitType = Convert.ToString(dtB.Rows[i]["replaceUnitType"]),
                                        unitScale = Convert.ToDouble(dtB.Rows[i]["replaceUnitScale"]),
                                        unitPKBig = Convert.ToInt64(dtB.Rows[i]["replaceunitPKBig"]),
                                        unitNameBig = Convert.ToString(dtB.Rows[i]["replaceunitNameBig"]),
                                        unitTypeBig = Convert.ToString(dtB.Rows[i]["replaceunitTypeBig"]),
                                        unitScaleBig = Convert.ToDouble(dtB.Rows[i]["replaceunitScaleBig"]),
                                        bigUnitQuantity = Convert.ToDouble(dtB.Rows[i]["replaceBigUnitQuantity"]),
                                        littleUnitQuantity = Convert.ToDouble(dtB.Rows[i]["replaceLittleUnitQuantity"]),
                                        quan = Convert.ToDouble(dtB.Rows[i]["replaceQuan"]),
                                        pk = Convert.ToInt64(dtB.Rows[i]["rPK"]),
                                        description = Convert.ToString(dtB.Rows[i]["replaceDescription"]),
                                        priority = Convert.ToInt64(dtB.Rows[i]["priority"]),
                                        productName = Class1.GetProductName(Convert.ToInt64(dtB.Rows[i]["replaceProductPK"])),
                                        productSerial = Class1.GetProductSerial(Convert.ToInt64(dtB.Rows[i]["replaceProductPK"])),
                                        depoName = Class1.GetDepoName(Convert.ToInt64(dtB.Rows[i]["replacedepoPK"]))
                                    });
                                }
                            }
                            // Recorded after each row so that the next row can tell whether it
                            // still belongs to the same body.
                            bodyPK = Convert.ToInt64(dtB.Rows[i]["bodyPK"]);
                        }
                    }
                }
                // The bar is reused for filling the grid, now counting body items. It is shown
                // even when the list is empty.
                progressBar1.Maximum = tolidFormuleBody.Count;
                progressBar1.Visible = true;
                if (tolidFormuleBody.Count > 0)
                {
                    // Adds all rows in one call and then fills the cells by index, so row i of
                    // grid1 matches item i of tolidFormuleBody. Only body items reach grid1; the
                    // replacements stay in each item's tolidFormuleReplace list.
                    grid1.Rows.Add(tolidFormuleBody.Count);
                    for (int i = 0; i < tolidFormuleBody.Count; i++)
                    {
                        this.progressBar1.Value = i;
                        grid1["code", i].Value = tolidFormuleBody[i].productCode;
                        grid1["product", i].Value = tolidFormuleBody[i].productName;
                        grid1["serial", i].Value = tolidFormuleBody[i].productSerial;
                        grid1["depo", i].Value = tolidFormuleBody[i].depoName;
                        // Here the unit cell shows only unitName, while a unit picked through
                        // TolidFormule_Activated is shown as big name, a dash and then the name.
                        grid1["unit", i].Value = tolidFormuleBody[i].unitName;
                        grid1["bigunitQuantity", i].Value = tolidFormuleBody[i].bigUnitQuantity;
                        grid1["littleUnitQuantity", i].Value = tolidFormuleBody[i].littleUnitQuantity;
                        grid1["description", i].Value = tolidFormuleBody[i].description;
                        grid1["kalaPK", i].Value = tolidFormuleBody[i].productPK;
                        grid1["anbarPK", i].Value = tolidFormuleBody[i].depoPK;
                        grid1["unitPK", i].Value = tolidFormuleBody[i].unitPK;
                        grid1["unitType", i].Value = tolidFormuleBody[i].unitType;
                        grid1["unitScale", i].Value = tolidFormuleBody[i].unitScale;
                        grid1["quan", i].Value = tolidFormuleBody[i].quan;
                        grid1["pk", i].Value = tolidFormuleBody[i].pk;
                        grid1["unitNameBig", i].Value = tolidFormuleBody[i].unitNameBig;
                        grid1["unitPKBig", i].Value = tolidFormuleBody[i].unitPKBig;
                        grid1["unitTypeBig", i].Value = tolidFormuleBody[i].unitTypeBig;
                        grid1["unitScaleBig", i].Value = tolidFormuleBody[i].unitScaleBig;
                    }
                }
            }
            // Runs on every call, including when sanadPK was not positive and nothing was loaded.
            this.progressBar1.Visible = false;
        }
        #endregion

        #region Activated
        /// <summary>
        /// Each block below consumes a value that was left in a form field, writes it into the
        /// form, and clears the field so that the next activation does not apply it again. Rows are
        /// addressed through CurrentCell.RowIndex, so the target is whichever row is current in
        /// that grid.
        /// </summary>
        private void TolidFormule_Activated(object sender, EventArgs e)
        {
            // Loads the formula once and then moves its PK to sanadPK1. Zeroing sanadPK stops
            // later activations, such as returning from a search dialog, from reloading the form
            // and discarding edits.
            if (sanadPK != 0)
            {
                GetInfo();
                sanadPK1 = sanadPK;
                sanadPK = 0;
            }
            // unitPK1 is the trigger for this block, so resetting it to 0 is what prevents a
            // second application. The big-unit fields and unitType1 are not reset here.
            if (unitPK1 != 0)
            {
                if (wichFocus == "unit")
                {
                    // The unit is shown as big name, a dash and then the unit name; for example
                    // "Box" and "Piece" give "Box-Piece".
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value = unitNameBig1 + "-" + unitName1;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unitPK"].Value = unitPK1;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unitScale"].Value = unitScale1;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unitType"].Value = unitType1;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unitNameBig"].Value = unitNameBig1;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unitPKBig"].Value = unitPKBig1;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unitScaleBig"].Value = unitScaleBig1;
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unitTypeBig"].Value = unitTypeBig1;
                    this.grid1.Columns["unit"].Selected = true;
                    unitName1 = string.Empty;
                    unitPK1 = 0;
                    unitScale1 = 0;
                }
            }
            // Applies the same steps as the grid1 unit block to the current row of grid2, using
            // the fields suffixed 2 and the grid2 column names.
            if (unitPK2_2 != 0)
            {
                if (wichFocus2 == "unit2")
                {
                    grid2.Rows[grid2.CurrentCell.RowIndex].Cells["unit2"].Value = unitNameBig2 + "-" + unitName2;
                    grid2.Rows[grid2.CurrentCell.RowIndex].Cells["unitPK2"].Value = unitPK2_2;
                    grid2.Rows[grid2.CurrentCell.RowIndex].Cells["unitScale2"].Value = unitScale2_2;
                    grid2.Rows[grid2.CurrentCell.RowIndex].Cells["unitType2"].Value = unitType2_2;
                    grid2.Rows[grid2.CurrentCell.RowIndex].Cells["unitName2Big"].Value = unitNameBig2;
                    grid2.Rows[grid2.CurrentCell.RowIndex].Cells["unitPK2Big"].Value = unitPKBig2;
                    grid2.Rows[grid2.CurrentCell.RowIndex].Cells["unitScale2Big"].Value = unitScaleBig2;
                    grid2.Rows[grid2.CurrentCell.RowIndex].Cells["unitType2Big"].Value = unitTypeBig2;
                    this.grid2.Columns["unit2"].Selected = true;
                    unitName2 = string.Empty;
                    unitPK2_2 = 0;
                    unitScale2_2 = 0;
                }
            }
            // A product for the header itself. The text shows code, name and serial separated by
            // spaces, and the Tag keeps the product PK. The PK field is then reset so the product
            // is not applied again, and focus moves on to the depot dropdown.
            if (productPK3 != 0)
            {
                this.textBox2.Text = productCode3 + " " + productName3 + " " + serialNo3;
                this.textBox2.Tag = productPK3;

                productPK3 = 0;
                productCode3 = string.Empty;
                productName3 = string.Empty;
                serialNo3 = string.Empty;

                this.radDropDownList1.Focus();
                this.radDropDownList1.Select();
            }
            // The checks are for null only, so after the resets at the end of this method, when
            // both are empty strings, these blocks are entered but none of their branches match.
            if (wichFocus != null)
            {
                if (wichFocus == "product")
                {
                    // A code that is empty, "0" or null counts as no selection.
                    if (productCode != string.Empty && productCode != "0" && productCode != null)
                    {

                        // If the product is already in grid1, a warning is shown and the selection
                        // is discarded. The early return also skips every later block and the
                        // final resets of wichFocus and wichFocus2.
                        if (CheckProductExistGrid1(Convert.ToInt64(productPK)))
                        {
                            MessageBox.Show("این کالا قبلا استفاده شده و بنابراین نمی توانید دوباره استفاده کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            productCode = string.Empty;
                            productName = string.Empty;
                            productPK = string.Empty;
                            return;
                        }
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = productName;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["code"].Value = productCode;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = productPK;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["serial"].Value = serialNo;
                        this.grid1.Columns["product"].Selected = true;
                        // The unit cells are emptied so that a unit chosen for the previous
                        // product does not stay attached to the new one.
                        this.grid1["unit", this.grid1.CurrentCell.RowIndex].Value = string.Empty;
                        this.grid1["unitPK", this.grid1.CurrentCell.RowIndex].Value = string.Empty;
                        this.grid1["unitScale", this.grid1.CurrentCell.RowIndex].Value = string.Empty;
                        productCode = string.Empty;
                        productName = string.Empty;
                        productPK = string.Empty;
                    }
                }
                if (wichFocus == "depo")
                {
                    if (depoCode != string.Empty && depoCode != "0" && depoCode != null)
                    {
                        // The cell shows the depot code and name, its Tag keeps just the code, and
                        // anbarPK holds the depot PK. depoPk itself is not cleared.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = depoCode + " " + depoName;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = depoCode;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = depoPk;
                        this.grid1.Columns["depo"].Selected = true;
                        depoCode = string.Empty;
                        depoName = string.Empty;
                    }
                }
            }
            if (this.wichFocus2 != null)
            {
                if (wichFocus2 == "product2")
                {
                    if (productCode2 != string.Empty && productCode2 != "0" && productCode2 != null)
                    {

                        // Duplicate check against grid2, with the same warning and the same early
                        // return as for grid1.
                        if (CheckProductExistGrid2(Convert.ToInt64(productPK2)))
                        {
                            MessageBox.Show("این کالا قبلا استفاده شده و بنابراین نمی توانید دوباره استفاده کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            productCode2 = string.Empty;
                            productName2 = string.Empty;
                            productPK2 = string.Empty;
                            return;
                        }
                        grid2.Rows[grid2.CurrentCell.RowIndex].Cells["product2"].Value = productName2;
                        grid2.Rows[grid2.CurrentCell.RowIndex].Cells["code2"].Value = productCode2;
                        grid2.Rows[grid2.CurrentCell.RowIndex].Cells["kalaPK2"].Value = productPK2;
                        grid2.Rows[grid2.CurrentCell.RowIndex].Cells["serial2"].Value = serialNo2;
                        this.grid2.Columns["product2"].Selected = true;
                        this.grid2["unit2", this.grid2.CurrentCell.RowIndex].Value = string.Empty;
                        this.grid2["unitPK2", this.grid2.CurrentCell.RowIndex].Value = string.Empty;
                        this.grid2["unitScale2", this.grid2.CurrentCell.RowIndex].Value = string.Empty;

                        productCode2 = string.Empty;
                        productName2 = string.Empty;
                        productPK2 = string.Empty;
                    }
                }
                if (wichFocus2 == "depo2")
                {
                    if (depoCode2 != string.Empty && depoCode2 != "0" && depoCode2 != null)
                    {
                        grid2.Rows[grid2.CurrentCell.RowIndex].Cells["depo2"].Value = depoCode2 + " " + depoName2;
                        grid2.Rows[grid2.CurrentCell.RowIndex].Cells["depo2"].Tag = depoCode2;
                        grid2.Rows[grid2.CurrentCell.RowIndex].Cells["anbarPK2"].Value = depoPk2;
                        this.grid2.Columns["depo2"].Selected = true;
                        depoCode2 = string.Empty;
                        depoName2 = string.Empty;
                    }
                }
            }
            // Clearing both markers means a later activation without a new selection leaves the
            // grids alone.
            wichFocus = string.Empty;
            wichFocus2 = string.Empty;
        }
        #endregion

        #region check if product exist in body of header in grid1
        /// <summary>
        /// Scans every row of grid1, including the current one, and returns true at the first row
        /// whose kalaPK equals productPK. Choosing the product that a row already holds is
        /// therefore reported too. A null cell converts to 0.
        /// </summary>
        private bool CheckProductExistGrid1(long productPK)
        {
            bool exist = false;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToInt64(grid1["kalaPK", i].Value) == productPK)
                {
                    exist = true;
                    break;
                }
            }
            return exist;
        }
        #endregion

        #region check if product exist in body of header in grid2
        /// <summary>
        /// Same scan as CheckProductExistGrid1, but over grid2's kalaPK2 column.
        /// </summary>
        private bool CheckProductExistGrid2(long productPK)
        {
            bool exist = false;
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                if (Convert.ToInt64(grid2["kalaPK2", i].Value) == productPK)
                {
                    exist = true;
                    break;
                }
            }
            return exist;
        }
        #endregion

        #region key and change event

        /// <summary>
        /// Opens the product search modally with the key "tolidformule3" and a type list holding
        /// only 1. When the dialog closes, this form is activated again, so TolidFormule_Activated
        /// runs and applies whatever selection was left in the fields.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            List<int> tip = new List<int>();
            tip.Add(1);
            ProductSearch1 pr = new ProductSearch1("tolidformule3", tip);
            pr.ShowDialog();
            this.radDropDownList1.Focus();
            this.radDropDownList1.Select();
        }

        /// <summary>
        /// Pressing Enter moves focus along a fixed chain: textBox1 to buttonX1, textBox2 to the
        /// depot dropdown, and the dropdown to nTextBox1.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.buttonX1.Focus();
            }
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.radDropDownList1.Focus();
            }
        }

        private void radDropDownList1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.nTextBox1.Focus();
            }
        }
        #endregion

        #region Grid focus events

        private void grid1_Enter(object sender, EventArgs e)
        {
            focusToGrid = true;
        }

        private void grid2_Enter(object sender, EventArgs e)
        {
            focusToGrid2 = true;
        }

        /// <summary>
        /// Leaving a grid clears its focus flag and sets its column marker to "nothing".
        /// </summary>
        private void grid1_Leave(object sender, EventArgs e)
        {
            wichCol = "nothing";
            focusToGrid = false;
        }

        private void grid2_Leave(object sender, EventArgs e)
        {
            wichCol2 = "nothing";
            focusToGrid2 = false;
        }
        #endregion

        #region Delete Row event
        /// <summary>
        /// After the user confirms, a row that has a pk, meaning a saved body row, is queued in
        /// deletedRowsBodyPK and removed from tolidFormuleBody before the grid row itself is
        /// removed. A row without a pk is only removed from the grid. Any exception, such as having
        /// no current cell, is swallowed.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید این خط را حذف کنید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (grid1["pk", grid1.CurrentCell.RowIndex].Value != null)
                        {
                            deletedRowsBodyPK.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            for (int i = 0; i < tolidFormuleBody.Count; i++)
                            {
                                // Matches the list item to the grid row by pk rather than by
                                // position.
                                if (Convert.ToInt64(tolidFormuleBody[i].pk) == Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value))
                                {
                                    tolidFormuleBody.RemoveAt(i);
                                }
                            }
                        }
                    }
                    // Runs for every confirmed delete, whether or not the row had a pk.
                    grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Search 1
        /// <summary>
        /// An empty box makes every row of grid1 visible again. Otherwise a row stays visible if
        /// its product, depot, unit or serial text contains the trimmed search text, using
        /// String.Contains, which is case-sensitive; for example "Box" keeps a row whose unit is
        /// "Box-Piece".
        /// </summary>
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (toolStripTextBox1.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // If the last typed character is the Persian yeh, every Persian yeh in the text is
                // swapped for the Arabic yeh. Setting Text raises this event again, and on that
                // second pass the last character no longer matches, so the swap happens only once.
                // The Select call moves the caret back to the end of the text.
                if (toolStripTextBox1.Text.Substring(toolStripTextBox1.Text.Length - 1, 1) == "ی")
                {
                    toolStripTextBox1.Text = toolStripTextBox1.Text.Replace("ی", "ي");
                    toolStripTextBox1.Select(toolStripTextBox1.Text.Length, 1);
                }
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    if (Convert.ToString(grid1["product", i].Value).Contains(toolStripTextBox1.Text.Trim()) ||
                        Convert.ToString(grid1["depo", i].Value).Contains(toolStripTextBox1.Text.Trim()) || Convert.ToString(grid1["unit", i].Value).Contains(toolStripTextBox1.Text.Trim()) || Convert.ToString(grid1["serial", i].Value).Contains(toolStripTextBox1.Text.Trim()))
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
            }
        }
        #endregion
    }

}
