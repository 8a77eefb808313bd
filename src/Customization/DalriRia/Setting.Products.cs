/*
 * Syncs products from the accounting database into the web store database, and edits one web
 * product at a time from a Windows Forms settings screen. buttonX4_Click copies accounting
 * products into the web products table, using the web connection held in conStringWeb. Clicking or
 * arrowing through grid1 calls Grid1_Select to load a product into the editors and grids.
 * buttonX5_Click then writes that product back and rebuilds its model, group, property and image
 * rows. Picture changes first build up in the in-memory ProductImages table, whose rows are
 * matched to radListView1 items by position, and reach the server and FTP only when the product is
 * saved.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Customization.DalriRia;
using System.Net.NetworkInformation;
using System.IO;
using System.Data.SqlClient;

namespace Customization.DalriRia
{
    public partial class Setting : Form
    {
        /// <summary>
        /// Appends one radDropDownList10 item per ProductBrand row of the web database, sorted by
        /// name. Each item shows and holds the name, and its Tag carries the brand code that
        /// buttonX5_Click writes as brandCode. The list is not cleared here, so each call adds rows
        /// after any items it already holds. Any exception is swallowed, which leaves the items
        /// added before the failure in place.
        /// </summary>
        void Rad10_Refresh()
        {
            try
            {
                DataTable dt = new DataTable();
                Public.DBManagement.MainAction action = new Public.DBManagement.MainAction();
                dt = action.PublicSelectThread("select * from ProductBrand order by name", conStringWeb);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Telerik.WinControls.UI.RadListDataItem item = new Telerik.WinControls.UI.RadListDataItem();
                        item.Text = dt.Rows[i]["name"].ToString();
                        item.Value = dt.Rows[i]["name"].ToString();
                        item.Tag = dt.Rows[i]["code"].ToString();
                        radDropDownList10.Items.Add(item);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reloads grid1 through Grid1_Refresh and does nothing else.
        /// </summary>
        void LoadInfo()
        {
            Grid1_Refresh();
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread. It passes the connection and FTP settings through
            // static fields of UpdateDalriRia, so they must be set before DoUpdate reads them. The
            // FTP root is built as host/folder/wwwroot/.
            Public.UpdateDalriRia.conString = conStringWeb;
            Public.UpdateDalriRia.ftpUserName = ftpUserName;
            Public.UpdateDalriRia.ftpPassword = ftpPassword;
            Public.UpdateDalriRia.ftpHost = "ftp://" + ftpHost + "/" + ftpFolder + "/wwwroot/";

            Public.UpdateDalriRia.DoUpdate();
        }


        /// <summary>
        /// Copies accounting products into the web products table. For each accounting row it scans
        /// every web row for a pkHesabdari equal to the accounting pk, so the work grows with the
        /// product of both row counts. A match is updated only when price, name or serial differ,
        /// and an accounting row with no match is inserted as a new web product. Web rows with no
        /// accounting counterpart are left untouched. An exception stops the loop and shows its
        /// message, and rows already written stay written.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtWeb = new DataTable();
                dtWeb = Public.DBManagement.MainAction.PublicSelectWithConString("select * from products ", conStringWeb);

                DataTable dtHesabdari = new DataTable();
                // Only rows with type 1 for the current fpCode are synced. If there are none,
                // nothing is written, the grid is not reloaded and no message is shown.
                dtHesabdari = Public.DBManagement.MainAction.PublicSelect("select * from products where type = 1 and fpCode = " + Public.PublicVars.fpCode.ToString());
                if (dtHesabdari.Rows.Count > 0)
                {
                    bool isExist = false;
                    int selIndex = 0;
                    progressBar1.Visible = true;
                    // Value runs from 0 to Count-1 inside the loop, so the bar is hidden one step
                    // before it reaches Maximum.
                    progressBar1.Maximum = dtHesabdari.Rows.Count;

                    for (int i = 0; i < dtHesabdari.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        // isExist is reset for every accounting row. selIndex may still hold an
                        // earlier match, but it is read only when isExist is true.
                        isExist = false;
                        for (int ii = 0; ii < dtWeb.Rows.Count; ii++)
                        {
                            // Convert.ToInt64 throws on a DBNull or non-numeric key, so one such
                            // row in either table ends the whole sync in the catch.
                            if (Convert.ToInt64(dtWeb.Rows[ii]["pkHesabdari"]) == Convert.ToInt64(dtHesabdari.Rows[i]["pk"]))
                            {
                                isExist = true;
                                selIndex = ii;
                                break;
                            }
                        }

                        if (isExist)
                        {
                            // Accounting minForooshPrice is compared with web Price as doubles,
                            // and name and serialNo are compared with web name and serial as
                            // exact, case-sensitive strings.
                            if (Convert.ToDouble(dtHesabdari.Rows[i]["minForooshPrice"]) != Convert.ToDouble(dtWeb.Rows[selIndex]["Price"]) || dtHesabdari.Rows[i]["name"].ToString() != dtWeb.Rows[selIndex]["name"].ToString() || dtHesabdari.Rows[i]["serialNo"].ToString() != dtWeb.Rows[selIndex]["serial"].ToString())
                            {
                                double price = 0;
                                // The web row's own minForooshPrice picks the new price. If it is
                                // 0, for example with accounting 1200 and web Price 1000, Price
                                // becomes 1200. If it is non-zero, such as 500, Price stays 1000
                                // and only name and serial are refreshed.
                                if (Convert.ToDouble(dtWeb.Rows[selIndex]["minForooshPrice"]) == 0)
                                {
                                    price = Convert.ToDouble(dtHesabdari.Rows[i]["minForooshPrice"]);
                                }
                                else
                                {
                                    price = Convert.ToDouble(dtWeb.Rows[selIndex]["Price"]);
                                }
                                // Single quotes are doubled so the text stays inside its SQL
                                // literal. The row is addressed by pkhesabdari, so every web row
                                // with that value gets the same update.
                                Public.DBManagement.MainAction.PublicIUDWithConString("update products set Price = " + price + ",name = '" + dtHesabdari.Rows[i]["name"].ToString().Replace("'", "''") + "',serial = '" + dtHesabdari.Rows[i]["serialNo"].ToString().Replace("'", "''") + "' where pkhesabdari = " + dtWeb.Rows[selIndex]["pkhesabdari"], conStringWeb);
                            }
                        }
                        else
                        {
                            // The shared Products holder is reset and filled field by field, then
                            // Insert writes it to the web database. Each new web product starts
                            // active, is owned by ownerPK, and takes its code, name, serial and
                            // pkHesabdari from the accounting row.
                            Public.DBManagement.MainDB.DalriRia.Products.Reset();
                            Public.DBManagement.MainDB.DalriRia.Products.Products_active = 1;
                            Public.DBManagement.MainDB.DalriRia.Products.Products_code = Convert.ToInt64(dtHesabdari.Rows[i]["code"]);
                            Public.DBManagement.MainDB.DalriRia.Products.Products_fpCode = Public.PublicVars.fpCode;
                            Public.DBManagement.MainDB.DalriRia.Products.Products_name = dtHesabdari.Rows[i]["name"].ToString();
                            Public.DBManagement.MainDB.DalriRia.Products.Products_pkHesabdari = Convert.ToInt64(dtHesabdari.Rows[i]["pk"]);
                            Public.DBManagement.MainDB.DalriRia.Products.Products_serial = dtHesabdari.Rows[i]["serialNo"].ToString();
                            Public.DBManagement.MainDB.DalriRia.Products.Products_owner = ownerPK;
                            Public.DBManagement.MainDB.DalriRia.Products.Insert(conStringWeb);
                        }

                    }
                    progressBar1.Visible = false;
                    Grid1_Refresh();
                    Public.Class1.SuccessMessage();
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Ticks and highlights only the rows currently visible in grid1, so with a search filter
        /// active only matching rows are selected and hidden rows keep their state.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Visible == true)
                {
                    grid1["tik", i].Value = true;
                    grid1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Saves the login settings for the current fpCode. An update is used when a
        /// settingDalriRia row already exists, and an insert through the SettingDalriRia holder
        /// when it does not. Afterwards the whole form is reloaded.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // With no item selected in radDropDownList2, the method warns, focuses the list
                // and returns before anything is read or written.
                if (radDropDownList2.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا صنف کاری خود را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk
                            , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    radDropDownList2.Focus();
                    return;
                }
                // The emptiness test runs on untrimmed text, so a value of only spaces passes and
                // is then stored as an empty string after Trim.
                if (textBox1.Text == string.Empty || textBox2.Text == string.Empty)
                {
                    MessageBox.Show("لطفا نام کاربری و رمز را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk
                           , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    textBox1.Focus();
                    return;
                }
                DataTable dt = new DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select * from settingDalriRia where fpCode = " + Public.PublicVars.fpCode.ToString());
                if (dt.Rows.Count > 0)
                {
                    // senf comes from the selected item's Tag. A null Tag throws and ends in the
                    // catch with nothing written.
                    Public.DBManagement.MainAction.PublicIUD("update settingDalriRia set username = '" + textBox1.Text.Trim().Replace("'", "''") + "',password = '" + textBox2.Text.Trim().Replace("'", "''") + "',senf = '" + radDropDownList2.SelectedItem.Tag.ToString().Replace("'", "''") + "' where fpCode = " + Public.PublicVars.fpCode.ToString());
                }
                else
                {
                    Public.DBManagement.MainDB.SettingDalriRia.Reset();
                    Public.DBManagement.MainDB.SettingDalriRia.SettingDalriRia_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.SettingDalriRia.SettingDalriRia_UserName = textBox1.Text.Trim();
                    Public.DBManagement.MainDB.SettingDalriRia.SettingDalriRia_Password = textBox2.Text.Trim();
                    Public.DBManagement.MainDB.SettingDalriRia.SettingDalriRia_Senf = radDropDownList2.SelectedItem.Tag.ToString();
                    Public.DBManagement.MainDB.SettingDalriRia.Insert(Public.PublicVars.publicConString);
                }
                // Setting_Load is called with null sender and arguments, so it must not depend on
                // either of them.
                Setting_Load(null, null);
                Public.Class1.SuccessMessage();

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void textBox1_EnabledChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This Enter handler and the Enter and Leave handlers below only paint the focused box
        /// yellow and restore white when focus leaves. They keep no other state.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.Yellow;
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.White;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Return moves focus from textBox1 to textBox2, and in textBox2_KeyDown on to buttonX1, so
        /// the login can be filled from the keyboard. The key itself is not suppressed.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox2.Focus();
            }
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonX1.Focus();
            }
        }
        /// <summary>
        /// Saves the product in grid1's current row. It updates the products row, then rebuilds the
        /// model, group and property links by deleting them and inserting the current choices.
        /// Pictures are handled in three passes over ProductImages: deletes first, then new
        /// uploads, then alt texts for every row. An exception skips all later steps, and this
        /// method does not undo the statements already sent.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            try
            {
                // active is 1 when checkBox1 is ticked and 0 otherwise.
                long active = 0;
                if (checkBox1.Checked == true)
                {
                    active = 1;
                }
                int imagescale = 0;
                int logoscale = 0;
                int imageQuality = 0;
                bool isLogo = false;
                bool uploadFailed = false;
                DataTable dt2 = new DataTable();
                dt2 = Public.DBManagement.MainAction.PublicSelectWithConString("select productHasLogo,productLogoScale,productImageScale,productImageQuality from setting", conStringWeb);
                // Without a setting row, the defaults are scale 600, logo scale 50, quality 50 and
                // no logo. A zero in an existing row falls back to the same default field by
                // field. For example, productImageScale 0 and productImageQuality 80 give 600 and
                // 80.
                if (dt2.Rows.Count == 0)
                {
                    imagescale = 600;
                    logoscale = 50;
                    imageQuality = 50;
                    isLogo = false;
                }
                else
                {
                    // Convert.ToInt16 throws on DBNull or on values outside -32768 to 32767. That
                    // happens before any write, so the save then ends with nothing changed.
                    imagescale = Convert.ToInt16(dt2.Rows[0]["productImageScale"]);
                    logoscale = Convert.ToInt16(dt2.Rows[0]["productLogoScale"]);
                    imageQuality = Convert.ToInt16(dt2.Rows[0]["productImageQuality"]);
                    isLogo = Convert.ToBoolean(dt2.Rows[0]["productHasLogo"]);
                    if (imagescale == 0)
                    {
                        imagescale = 600;
                    }
                    if (logoscale == 0)
                    {
                        logoscale = 50;
                    }
                    if (imageQuality == 0)
                    {
                        imageQuality = 50;
                    }

                }
                // Price and percent are inserted unquoted from nTextBox1 and nTextBox2. Country,
                // type and brand codes come from the Tags of the items selected in
                // radDropDownList3, 4 and 10. With no item selected, SelectedItem is null and the
                // call throws before this statement is sent. The row is addressed by the pkWeb
                // cell of grid1's current row, so a null CurrentCell also stops the save here.
                Public.DBManagement.MainAction.PublicIUDWithConString("update products set active = " + active + ", [percent] = " + nTextBox2.SimpleText + ", Price = " + nTextBox1.SimpleText + ", shortDescription = '" + textBox6.Text.Trim().Replace("'", "''") + "',longDescription = '" + textBox7.Text.Trim().Replace("'", "''") + "',englishName = '" + textBox13.Text.Trim().Replace("'", "''") + "',ersal = '" + textBox14.Text.Trim().Replace("'", "''") + "',quarantee = '" + textBox15.Text.Trim().Replace("'", "''") + "',countryCode = " + radDropDownList3.SelectedItem.Tag?.ToString() + ",typeCode = " + radDropDownList4.SelectedItem.Tag?.ToString() + ",brandCode = " + radDropDownList10.SelectedItem.Tag?.ToString() + " where pk = " + grid1["pkWeb", grid1.CurrentCell.RowIndex].Value?.ToString(), conStringWeb);
                // All ProductToModel rows of the product are deleted first, then one row is
                // inserted per ticked grid7 row, using the modelCode7 cell's Tag as the model
                // code. A model that is no longer ticked simply drops out.
                Public.DBManagement.MainAction.PublicIUDWithConString("delete from ProductToModel where productPK = " + grid1["pkWeb", grid1.CurrentCell.RowIndex].Value?.ToString(), conStringWeb);
                for (int i = 0; i < grid7.Rows.Count; i++)
                {
                    // Convert.ToBoolean returns false for a null cell value, so a checkbox never
                    // touched counts as unticked.
                    if (Convert.ToBoolean(grid7["tik7", i].Value) == true)
                    {
                        Public.DBManagement.MainDB.DalriRia.ProductToModel pm = new Public.DBManagement.MainDB.DalriRia.ProductToModel();
                        pm.productPK = Convert.ToInt64(grid1["pkWeb", grid1.CurrentCell.RowIndex].Value);
                        pm.modelCode = Convert.ToInt64(grid7["modelCode7", i].Tag);
                        pm.Insert(conStringWeb);
                    }
                }

                // Groups follow the same delete-then-insert pattern, with each ticked grid3 row
                // contributing its pkWeb3 value as the group key.
                Public.DBManagement.MainAction.PublicIUDWithConString("delete from ProductToGroup where productPK = " + grid1["pkWeb", grid1.CurrentCell.RowIndex].Value?.ToString(), conStringWeb);
                for (int i = 0; i < grid3.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grid3["tik3", i].Value) == true)
                    {
                        Public.DBManagement.MainDB.DalriRia.ProductToGroup.Reset();
                        Public.DBManagement.MainDB.DalriRia.ProductToGroup.ProductToGroup_group2PK = Convert.ToInt64(grid3["pkWeb3", i].Value);
                        Public.DBManagement.MainDB.DalriRia.ProductToGroup.ProductToGroup_productPK = Convert.ToInt64(grid1["pkWeb", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.DalriRia.ProductToGroup.Insert(conStringWeb);
                    }
                }
                // Properties are rebuilt from grid4 rows whose value4 cell is non-null and
                // non-empty. The value is trimmed, so a value of only spaces is stored as an empty
                // name. mainProperty is read from the mainProperty4 cell's Tag.
                Public.DBManagement.MainAction.PublicIUDWithConString("delete from ProductToProperty where productPK = " + grid1["pkWeb", grid1.CurrentCell.RowIndex].Value?.ToString(), conStringWeb);
                for (int i = 0; i < grid4.Rows.Count; i++)
                {
                    if (grid4["value4", i].Value != null)
                    {

                        if (grid4["value4", i].Value.ToString() != string.Empty)
                        {
                            Public.DBManagement.MainDB.DalriRia.ProductToProperty.Reset();
                            Public.DBManagement.MainDB.DalriRia.ProductToProperty.ProductToProperty_name = grid4["value4", i].Value.ToString().Trim();
                            Public.DBManagement.MainDB.DalriRia.ProductToProperty.ProductToProperty_productPK = Convert.ToInt64(grid1["pkWeb", grid1.CurrentCell.RowIndex].Value);
                            Public.DBManagement.MainDB.DalriRia.ProductToProperty.ProductToProperty_propertyPK = Convert.ToInt64(grid4["pk4", i].Value);
                            Public.DBManagement.MainDB.DalriRia.ProductToProperty.ProductToProperty_mainProperty = Convert.ToInt64(grid4["mainProperty4", i].Tag);
                            Public.DBManagement.MainDB.DalriRia.ProductToProperty.Insert(conStringWeb);
                        }
                    }
                }



                // Deletes run before inserts. For each row marked "delete", an FTP failure is
                // ignored and the database row is still removed. A failed database delete shows
                // its message and the loop moves on to the next row.
                for (int i = 0; i < ProductImages.Rows.Count; i++)
                {
                    if (ProductImages.Rows[i]["status"].ToString() == "delete")
                    {
                        Public.Class1 cl = new Public.Class1();
                        try
                        {
                            cl.DeleteFileFTP("ftp://" + ftpHost + "/" + ftpFolder + "/wwwroot/products/", ProductImages.Rows[i]["filename"].ToString(), ftpUserName, ftpPassword);

                        }
                        catch
                        {


                        }
                        try
                        {
                            Public.DBManagement.MainAction.PublicIUDWithConString("delete from ProductImages where pk = " + ProductImages.Rows[i]["pkweb"].ToString(), conStringWeb);
                        }
                        catch (Exception er)
                        {
                            MessageBox.Show(er.Message);
                        }
                    }
                }
                for (int i = 0; i < ProductImages.Rows.Count; i++)
                {
                    // A new image needs its database key before its file name is known. So a
                    // placeholder row with fileName "0" is inserted first, its key is looked up,
                    // and then it is renamed to key plus the local file's extension.
                    if (ProductImages.Rows[i]["status"].ToString() == "new")
                    {
                        Public.DBManagement.MainDB.DalriRia.ProductImages.Reset();
                        Public.DBManagement.MainDB.DalriRia.ProductImages.ProductImages_address = "products";
                        Public.DBManagement.MainDB.DalriRia.ProductImages.ProductImages_fileName = "0";
                        Public.DBManagement.MainDB.DalriRia.ProductImages.ProductImages_altText = ProductImages.Rows[i]["alttext"].ToString();
                        Public.DBManagement.MainDB.DalriRia.ProductImages.ProductImages_productPK = Convert.ToInt64(grid1["pkWeb", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.DalriRia.ProductImages.Insert(conStringWeb);
                        Public.Class1 cl = new Public.Class1();
                        // The new row's pk is taken as maxNumber minus 1, where maxNumber is one
                        // above the highest placeholder row of this product. For example, if that
                        // row is 57, maxNumber is 58 and the file becomes 57.jpg.
                        DataTable dtMax = Public.ParamSql.SelectOn(conStringWeb, "select max(pk) from ProductImages where fileName = '0' and productPK = @p0", Convert.ToInt64(grid1["pkWeb", grid1.CurrentCell.RowIndex].Value));
                        long maxNumber = Convert.ToInt64(dtMax.Rows[0][0]) + 1;
                        // Path.GetExtension keeps the extension's case, so with key 57 a local
                        // file "C:\pics\a.PNG" is stored and uploaded as "57.PNG".
                        Public.DBManagement.MainAction.PublicIUDWithConString("update ProductImages set fileName = '" + (maxNumber - 1) + Path.GetExtension(ProductImages.Rows[i]["fileName"].ToString()) + "' where pk = " + (maxNumber - 1), conStringWeb);
                        // pkweb is switched from the product key set in buttonX7_Click to the new
                        // image key, so the alt text pass below updates this image's row.
                        ProductImages.Rows[i]["pkweb"] = maxNumber - 1;

                        // The full bytes kept when the file was picked are decoded, resized with
                        // imagescale and compressed at imageQuality in the format given by the
                        // extension. original is disposed only when resizing returned a different
                        // object, so the same image is never disposed twice.
                        System.Drawing.Image original = Public.Class1.ConvertByteArrayToImage((byte[])ProductImages.Rows[i]["image"]);
                        System.Drawing.Image imageInput = Public.Class1.CustomizeImageSizeWebSiteStore(original, imagescale, "product");
                        byte[] arr = Public.Class1.CompressImageFromImage(imageInput, imageQuality, Path.GetExtension(ProductImages.Rows[i]["fileName"].ToString()));
                        imageInput.Dispose();
                        if (!ReferenceEquals(original, imageInput)) original.Dispose();
                        // The upload goes to wwwroot/products/ under the same key-based name
                        // written to the database row.
                        string message = cl.UploadFileFTP("ftp://" + ftpHost + "/" + ftpFolder + "/wwwroot/products/", ftpUserName, ftpPassword, arr, (maxNumber - 1) + Path.GetExtension(ProductImages.Rows[i]["fileName"].ToString()));
                        // status is cleared before the upload result is checked, so a failed image
                        // is not sent again by a later save of this table.
                        ProductImages.Rows[i]["status"] = "";
                        // Only the exact reply text "226 Transfer complete.\r\n" counts as
                        // success. Any other reply removes the new database row, sets uploadFailed
                        // and shows the reply. pkweb then points to a removed key, so the alt text
                        // update for that row matches nothing.
                        if (message != "226 Transfer complete.\r\n")
                        {
                            Public.DBManagement.MainAction.PublicIUDWithConString("delete productImages where pk = " + (maxNumber - 1), conStringWeb);
                            uploadFailed = true;
                            MessageBox.Show(message);
                        }
                    }
                }
                // Alt texts are rewritten for every row, including new and deleted ones, each by
                // its pkweb. For a new image, pkweb is set to the new image key above.
                for (int i = 0; i < ProductImages.Rows.Count; i++)
                {

                    Public.DBManagement.MainAction.PublicIUDWithConString("update ProductImages set alttext = '" + ProductImages.Rows[i]["alttext"].ToString().Replace("'", "''") + "' where pk = " + ProductImages.Rows[i]["pkweb"].ToString(), conStringWeb);
                }
                // Grid1_Select reloads the saved product. The success message appears only when no
                // upload reply differed from the expected text.
                Grid1_Select();
                if (!uploadFailed)
                {
                    Public.Class1.SuccessMessage();
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Space toggles the tick of grid1's current row, painting it yellow when ticked and white
        /// when cleared, then moves to the code cell of the next row. A null tick value converts to
        /// false, so the first press ticks the row.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {

                        if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value) == false)
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                            grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        else
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
                            grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                        }
                        try
                        {
                            // On the last row the current cell is set to that same row's code
                            // cell, so the selection stays there. Any error while moving is
                            // ignored.
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                            {
                                grid1.CurrentCell = grid1["code", grid1.CurrentCell.RowIndex];
                            }
                            else
                            {
                                grid1.CurrentCell = grid1["code", grid1.CurrentCell.RowIndex + 1];
                            }
                        }
                        catch
                        {
                        }

                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }

        }

        /// <summary>
        /// The product is reloaded only after Up or Down has already moved the row. Other
        /// navigation keys do not trigger a reload.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                Grid1_Select();
            }
        }

        /// <summary>
        /// Every mouse click reloads the current product, even a click on the row already shown.
        /// </summary>
        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }

        /// <summary>
        /// Adds a picture to the pending list without touching the server. radListView1 gets a 180
        /// by 180 thumbnail, while a new ProductImages row keeps the full file bytes, the local
        /// path as fileName and status "new" for buttonX5_Click to upload.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.ShowDialog();
                // A fresh OpenFileDialog leaves FileName empty when cancelled, so nothing is added
                // in that case.
                if (fd.FileName != string.Empty)
                {
                    Telerik.WinControls.UI.ListViewDataItem item = new Telerik.WinControls.UI.ListViewDataItem();
                    radListView1.ItemSize = new Size(180, 180);
                    item.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    byte[] image = Public.Class1.ConvertFileToByte(fd.FileName);
                    Image img = Public.Class1.ConvertByteArrayToImage(image);
                    item.Image = resizeImage(img, new Size(180, 180));
                    img.Dispose();
                    radListView1.Items.Add(item);
                    DataRow dr = ProductImages.NewRow();
                    // The delete and alt text buttons find ProductImages rows by
                    // radListView1.SelectedIndex, so every list item and its table row must be
                    // added together and kept in the same order.
                    dr["index"] = radListView1.Items.Count - 1;
                    dr["status"] = "new";
                    dr["fileName"] = fd.FileName;
                    dr["image"] = image;
                    // pkWeb starts as the product's key. The save replaces it with the image's own
                    // key after inserting the row.
                    dr["pkWeb"] = Convert.ToInt64(grid1["pkWeb", grid1.CurrentCell.RowIndex].Value);
                    ProductImages.Rows.Add(dr);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// After confirmation, only marks the selected picture: its ProductImages row gets status
        /// "delete" and the list item's text changes. The server file and row are removed later by
        /// buttonX5_Click.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            try
            {
                if (radListView1.SelectedIndex != -1)
                {
                    if (radListView1.Items.Count > 0)
                    {
                        if (MessageBox.Show("آیا مطمئن به حذف هستید؟. برای اعمال نهایی باید دکمه ثبت را بزنید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk
                            , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            ProductImages.Rows[radListView1.SelectedIndex]["status"] = "delete";
                            radListView1.Items[radListView1.SelectedIndex].Text = "حذف";
                        }
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Keeps textBox8's trimmed text as the alt text of the selected picture's ProductImages
        /// row. It reaches the server only when buttonX5_Click rewrites the alt text of every row.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            // With no picture selected, SelectedIndex is -1 and nothing is changed.
            if (radListView1.SelectedIndex != -1)
            {
                ProductImages.Rows[radListView1.SelectedIndex]["alttext"] = textBox8.Text.Trim();
            }
        }


        /// <summary>
        /// Filters grid1 by whether the trimmed search text appears in a row's code or name. An
        /// empty box shows every row again.
        /// </summary>
        private void productSearchBox_TextChanged(object sender, EventArgs e)
        {
            if (productSearchBox.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last character typed is "ی", every such character in the box is
                // replaced with "ي" and the caret is moved to the end. Setting Text raises this
                // handler again, which filters with the converted text, and the outer call then
                // filters once more.
                if (productSearchBox.Text.Substring(productSearchBox.Text.Length - 1, 1) == "ی")
                {
                    productSearchBox.Text = productSearchBox.Text.Replace("ی", "ي");
                    productSearchBox.Select(productSearchBox.Text.Length, 1);
                }


                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // String.Contains here is ordinal and case-sensitive, so "ab" does not match a
                    // name containing "AB".
                    if ((grid1["code", i].Value.ToString().Contains(productSearchBox.Text.Trim())) || (grid1["name", i].Value.ToString().Contains(productSearchBox.Text.Trim())))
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

        /// <summary>
        /// Clears the tick and highlight only on visible rows, mirroring toolStripButton2_Click, so
        /// rows hidden by the search keep their ticks.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Visible == true)
                {
                    grid1["tik", i].Value = false;
                    grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.Yellow;
        }

        private void textBox6_Enter(object sender, EventArgs e)
        {
            textBox6.BackColor = Color.Yellow;
        }

        private void textBox7_Enter(object sender, EventArgs e)
        {
            textBox7.BackColor = Color.Yellow;
        }

        private void textBox13_Enter(object sender, EventArgs e)
        {
            textBox13.BackColor = Color.Yellow;
        }

        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }

        private void textBox6_Leave(object sender, EventArgs e)
        {
            textBox6.BackColor = Color.White;
        }

        private void textBox7_Leave(object sender, EventArgs e)
        {
            textBox7.BackColor = Color.White;
        }

        private void textBox13_Leave(object sender, EventArgs e)
        {
            textBox13.BackColor = Color.White;
        }

        private void textBox8_Enter(object sender, EventArgs e)
        {
            textBox8.BackColor = Color.Yellow;
        }

        private void textBox8_Leave(object sender, EventArgs e)
        {
            textBox8.BackColor = Color.White;
        }

        private void textBox14_Enter(object sender, EventArgs e)
        {
            textBox14.BackColor = Color.Yellow;
        }

        private void textBox15_Enter(object sender, EventArgs e)
        {
            textBox15.BackColor = Color.Yellow;
        }

        private void textBox15_Leave(object sender, EventArgs e)
        {
            textBox15.BackColor = Color.White;
        }

        private void textBox14_Leave(object sender, EventArgs e)
        {
            textBox14.BackColor = Color.White;
        }

        /// <summary>
        /// Return moves focus from nTextBox1 to nTextBox2, and in nTextBox2_KeyDown on to textBox6,
        /// for keyboard entry of price, percent and description.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox2.Focus();
            }
        }

        /// <summary>
        /// Opens the group assignment dialog modally with the web connection, the fixed text
        /// "dalriRia" and ownerPK. This handler does nothing after the dialog closes.
        /// </summary>
        private void ProductsToGroupsBtn_Click(object sender, EventArgs e)
        {
            Web.ProductsToGroups frm = new Web.ProductsToGroups(conStringWeb, "dalriRia", ownerPK);
            frm.ShowDialog();
        }

        /// <summary>
        /// Space toggles the tick3 cell and its highlight on grid3's current row, then moves to the
        /// group1_3 cell of the next row, staying put on the last row. Rows ticked here become
        /// ProductToGroup links when the product is saved.
        /// </summary>
        private void grid3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid3.Rows.Count > 0)
                    {

                        if (Convert.ToBoolean(grid3["tik3", grid3.CurrentCell.RowIndex].Value) == false)
                        {
                            grid3["tik3", grid3.CurrentCell.RowIndex].Value = true;
                            grid3.Rows[grid3.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        else
                        {
                            grid3["tik3", grid3.CurrentCell.RowIndex].Value = false;
                            grid3.Rows[grid3.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                        }
                        try
                        {
                            if (grid3.Rows.Count - 1 == grid3.CurrentCell.RowIndex)
                            {
                                grid3.CurrentCell = grid3["group1_3", grid3.CurrentCell.RowIndex];
                            }
                            else
                            {
                                grid3.CurrentCell = grid3["group1_3", grid3.CurrentCell.RowIndex + 1];
                            }
                        }
                        catch
                        {
                        }

                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }
        }

        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.Yellow;
        }

        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.White;
        }

        private void nTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox6.Focus();
            }
        }
    }
}
