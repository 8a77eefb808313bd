/*
 * Manages a store's product catalog in a web database, kept in step with the local accounting
 * database. buttonX4 copies type-1 local products into the web products table, matching rows by
 * the accounting key. The web products are listed in grid1, and most actions act on the current
 * row's pkWeb value. Image adds, deletes and alt texts are only staged in the ProductImages
 * DataTable; buttonX5 applies them, together with the product fields and the model, group and
 * property links. All web work shares conStringWeb, the FTP fields and ownerPK.
 */
using Public;
using Public.DBManagement;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Customization.WordPress
{
    public partial class Setting : Form
    {
        /// <summary>
        /// Fills radDropDownList10 with web brands in name order, using the name for Text and Value
        /// and the brand code for Tag. buttonX5 later reads that Tag as brandCode. Items are added
        /// without clearing the list, so a second call adds the brands again.
        /// </summary>
        private void Rad10_Refresh()
        {
            try
            {
                var dt = new DataTable();
                var mainAction = new MainAction();
                // Unlike the other queries here, this one goes through an instance of MainAction
                // and its PublicSelectThread method.
                dt = mainAction.PublicSelectThread("select * from ProductBrand order by name", conStringWeb);
                if (dt.Rows.Count > 0)
                {
                    for (var i = 0; i < dt.Rows.Count; i++)
                    {
                        var Rad1 = new Telerik.WinControls.UI.RadListDataItem();
                        Rad1.Text = dt.Rows[i]["name"].ToString();
                        Rad1.Value = dt.Rows[i]["name"].ToString();
                        Rad1.Tag = dt.Rows[i]["code"].ToString();
                        radDropDownList10.Items.Add(Rad1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// At present loading the screen only means refreshing grid1.
        /// </summary>
        private void LoadInfo()
        {
            Grid1_Refresh();
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            UpdateDalriRia.conString = conStringWeb;
            UpdateDalriRia.ftpUserName = ftpUserName;
            UpdateDalriRia.ftpPassword = ftpPassword;
            UpdateDalriRia.ftpHost = "ftp://" + ftpHost + "/" + ftpFolder + "/wwwroot/";
            UpdateDalriRia.DoUpdate();

        }
        /// <summary>
        /// Pushes local products (type 1, current fpCode) to the web table. Each local row is
        /// looked up among web rows where web pkHesabdari equals local pk. A match is updated only
        /// when price, name or serial differ, and a product with no match is inserted as active.
        /// The lookup is a linear scan of all web rows for each local row.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            try
            {
                var webDT = new DataTable();
                webDT = MainAction.PublicSelectWithConString("select * from products ", conStringWeb);
                var insideDT = new DataTable();
                insideDT = MainAction.PublicSelect("select * from products where type = 1 and fpCode = " + PublicVars.fpCode);
                // With no local rows nothing is written, and no progress or success message
                // appears.
                if (insideDT.Rows.Count > 0)
                {
                    bool isFind = false;
                    int index = 0;
                    progressBar1.Visible = true;
                    progressBar1.Maximum = insideDT.Rows.Count;
                    for (int i = 0; i < insideDT.Rows.Count; i++)
                    {
                        // The bar runs from 0 to Count-1 against a Maximum of Count.
                        progressBar1.Value = i;
                        isFind = false;
                        for (int j = 0; j < webDT.Rows.Count; j++)
                        {
                            // Both keys go through Convert.ToInt64, so a null or DBNull key throws
                            // here and the outer catch stops the whole sync.
                            if (Convert.ToInt64(webDT.Rows[j]["pkHesabdari"]) == Convert.ToInt64(insideDT.Rows[i]["pk"]))
                            {
                                isFind = true;
                                index = j;
                                break;
                            }
                        }
                        if (isFind)
                        {
                            // An update is triggered if any of three things differs: the local
                            // minForooshPrice differs from web Price, the names differ, or the
                            // local serialNo differs from web serial.
                            if (Convert.ToDouble(insideDT.Rows[i]["minForooshPrice"]) != Convert.ToDouble(webDT.Rows[index]["Price"]) || insideDT.Rows[i]["name"].ToString() != webDT.Rows[index]["name"].ToString() || insideDT.Rows[i]["serialNo"].ToString() != webDT.Rows[index]["serial"].ToString())
                            {
                                double fPrice = 0;
                                // The price written depends on the web row's own minForooshPrice.
                                // If it is 0, the local price is copied. Otherwise the current web
                                // Price is kept. Example: local 1200, web Price 1000. If web
                                // minForooshPrice is 0, Price becomes 1200. If it is 500, Price
                                // stays 1000 and only name and serial are rewritten.
                                if (Convert.ToDouble(webDT.Rows[index]["minForooshPrice"]) == 0)
                                {
                                    fPrice = Convert.ToDouble(insideDT.Rows[i]["minForooshPrice"]);
                                }
                                else
                                {
                                    fPrice = Convert.ToDouble(webDT.Rows[index]["Price"]);
                                }
                                // Single quotes are doubled so names such as O'Neil stay inside
                                // the SQL string literal.
                                MainAction.PublicIUDWithConString("update products set Price = " + fPrice.ToString() + ",name = '" + insideDT.Rows[i]["name"].ToString().Replace("'", "''") + "',serial = '" + insideDT.Rows[i]["serialNo"].ToString().Replace("'", "''") + "' where pkhesabdari = " + webDT.Rows[index]["pkhesabdari"].ToString(), conStringWeb);
                            }
                        }
                        else
                        {
                            // MainDB.DalriRia.Products is one shared object reused for every row.
                            // Reset is called before any field is set, so each insert starts from
                            // a fresh set of values.
                            MainDB.DalriRia.Products.Reset();
                            MainDB.DalriRia.Products.Products_active = 1;
                            MainDB.DalriRia.Products.Products_code = Convert.ToInt64(insideDT.Rows[i]["code"]);
                            MainDB.DalriRia.Products.Products_fpCode = PublicVars.fpCode;
                            MainDB.DalriRia.Products.Products_name = insideDT.Rows[i]["name"].ToString();
                            MainDB.DalriRia.Products.Products_pkHesabdari = Convert.ToInt64(insideDT.Rows[i]["pk"]);
                            MainDB.DalriRia.Products.Products_serial = insideDT.Rows[i]["serialNo"].ToString();
                            // ownerPK marks which owner the new web product belongs to.
                            MainDB.DalriRia.Products.Products_owner = ownerPK;
                            MainDB.DalriRia.Products.Insert(conStringWeb);
                        }
                    }
                    progressBar1.Visible = false;
                    // grid1 is reloaded so new web rows and their pkWeb values appear before any
                    // further edits.
                    Grid1_Refresh();
                    Class1.SuccessMessage();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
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
        /// Saves the connection settings for the current fpCode: an update when a settingWP row
        /// exists, an insert otherwise. Every text is trimmed first. The update goes through
        /// PublicIUD, while the insert passes PublicVars.publicConString explicitly.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                var dt = new DataTable();
                dt = MainAction.PublicSelect("select * from settingWP where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count > 0)
                {
                    MainAction.PublicIUD("update settingWP set username = '" + textBox4.Text.Trim().Replace("'", "''") + "',password = '" + textBox3.Text.Trim().Replace("'", "''") + "',dbName = '" + textBox5.Text.Trim().Replace("'", "''") + "',ip = '" + ipAddressInput1.Text.Trim().Replace("'", "''") + "' where fpCode = " + PublicVars.fpCode);
                }
                else
                {
                    MainDB.SettingWP SettingWP = new MainDB.SettingWP();
                    SettingWP.Reset();
                    SettingWP.fpCode = PublicVars.fpCode;
                    SettingWP.userName = textBox4.Text.Trim();
                    SettingWP.password = textBox3.Text.Trim();
                    SettingWP.ip = ipAddressInput1.Text.Trim();
                    SettingWP.dbName = textBox5.Text.Trim();
                    SettingWP.Insert(PublicVars.publicConString);
                }
                Class1.SuccessMessage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void textBox1_EnabledChanged(object sender, EventArgs e)
        {

        }
        private void textBox1_Enter(object sender, EventArgs e)
        {

        }
        private void textBox2_Enter(object sender, EventArgs e)
        {

        }
        private void textBox2_Leave(object sender, EventArgs e)
        {

        }
        private void textBox1_Leave(object sender, EventArgs e)
        {

        }
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

            }
        }
        /// <summary>
        /// Pressing Enter here moves focus to the save button, so the form can be filled in and
        /// saved from the keyboard.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonX1.Focus();
            }
        }
        /// <summary>
        /// Saves everything edited for the product on grid1's current row. The steps are: product
        /// fields; the model, group and property links, each deleted and re-inserted from its grid;
        /// staged image deletions; staged new images; then alt texts. Each step writes at once,
        /// with no transaction. If a later step throws, the outer catch shows the error and the
        /// earlier writes remain.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            try
            {
                // checkBox1 maps to active 1 or 0.
                long active = 0;
                if (checkBox1.Checked == true)
                {
                    active = 1;
                }
                int productImageScale = 0;
                int productLogoScale = 0;
                int productImageQuality = 0;
                bool productHasLogo = false;
                bool uploadFailed = false;
                var dt = new DataTable();
                // Image settings come from the web setting table. If there is no row, 600, 50 and
                // 50 are used with no logo. If there is a row, any of the three numeric values
                // that is 0 is replaced by the same default. Example: a stored productImageScale
                // of 0 becomes 600, and a stored quality of 80 stays 80.
                dt = MainAction.PublicSelectWithConString("select productHasLogo,productLogoScale,productImageScale,productImageQuality from setting", conStringWeb);
                if (dt.Rows.Count == 0)
                {
                    productImageScale = 600;
                    productLogoScale = 50;
                    productImageQuality = 50;
                    productHasLogo = false;
                }
                else
                {
                    productImageScale = Convert.ToInt16(dt.Rows[0]["productImageScale"]);
                    productLogoScale = Convert.ToInt16(dt.Rows[0]["productLogoScale"]);
                    productImageQuality = Convert.ToInt16(dt.Rows[0]["productImageQuality"]);
                    productHasLogo = Convert.ToBoolean(dt.Rows[0]["productHasLogo"]);
                    if (productImageScale == 0)
                    {
                        productImageScale = 600;
                    }
                    if (productLogoScale == 0)
                    {
                        productLogoScale = 50;
                    }
                    if (productImageQuality == 0)
                    {
                        productImageQuality = 50;
                    }
                }
                // Percent and price are inserted as the raw SimpleText of the numeric boxes. The
                // three codes are the Tag values of the selected country, type and brand items. If
                // SelectedItem is null this throws and nothing below runs.
                MainAction.PublicIUDWithConString("update products set active = " + active.ToString() + ", [percent] = " + nTextBox2.SimpleText + ", Price = " + nTextBox1.SimpleText + ", shortDescription = '" + textBox6.Text.Trim().Replace("'", "''") + "',longDescription = '" + textBox7.Text.Trim().Replace("'", "''") + "',englishName = '" + textBox13.Text.Trim().Replace("'", "''") + "',ersal = '" + textBox14.Text.Trim().Replace("'", "''") + "',quarantee = '" + textBox15.Text.Trim().Replace("'", "''") + "',countryCode = " + radDropDownList3.SelectedItem.Tag?.ToString() + ",typeCode = " + radDropDownList4.SelectedItem.Tag?.ToString() + ",brandCode = " + radDropDownList10.SelectedItem.Tag?.ToString() + " where pk = " + grid1["pkWeb", grid1.CurrentCell.RowIndex].Value?.ToString(), conStringWeb);
                // Model links are replaced wholesale: all existing rows for the product are
                // removed, then one row is added for each ticked grid7 row, with the model code
                // taken from the cell's Tag.
                MainAction.PublicIUDWithConString("delete from ProductToModel where productPK = " + grid1["pkWeb", grid1.CurrentCell.RowIndex].Value?.ToString(), conStringWeb);
                for (int i = 0; i < grid7.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grid7["tik7", i].Value) == true)
                    {
                        MainDB.DalriRia.ProductToModel ProductToModel = new MainDB.DalriRia.ProductToModel();
                        ProductToModel.productPK = Convert.ToInt64(grid1["pkWeb", grid1.CurrentCell.RowIndex].Value);
                        ProductToModel.modelCode = Convert.ToInt64(grid7["modelCode7", i].Tag);
                        ProductToModel.Insert(conStringWeb);
                    }
                }
                // Group links follow the same delete-then-insert pattern, using ticked grid3 rows
                // and the pkWeb3 cell value.
                MainAction.PublicIUDWithConString("delete from ProductToGroup where productPK = " + grid1["pkWeb", grid1.CurrentCell.RowIndex].Value?.ToString(), conStringWeb);
                for (int i = 0; i < grid3.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grid3["tik3", i].Value) == true)
                    {
                        MainDB.DalriRia.ProductToGroup.Reset();
                        MainDB.DalriRia.ProductToGroup.ProductToGroup_group2PK = Convert.ToInt64(grid3["pkWeb3", i].Value);
                        MainDB.DalriRia.ProductToGroup.ProductToGroup_productPK = Convert.ToInt64(grid1["pkWeb", grid1.CurrentCell.RowIndex].Value);
                        MainDB.DalriRia.ProductToGroup.Insert(conStringWeb);
                    }
                }
                // A property row is written only when its value cell is non-null and non-empty.
                // The stored text is trimmed afterwards, so a value made only of spaces is stored
                // as an empty string. The mainProperty flag is read from the cell's Tag, not its
                // Value.
                MainAction.PublicIUDWithConString("delete from ProductToProperty where productPK = " + grid1["pkWeb", grid1.CurrentCell.RowIndex].Value?.ToString(), conStringWeb);
                for (int i = 0; i < grid4.Rows.Count; i++)
                {
                    if (grid4["value4", i].Value != null)
                    {
                        if (grid4["value4", i].Value.ToString() != string.Empty)
                        {
                            MainDB.DalriRia.ProductToProperty.Reset();
                            MainDB.DalriRia.ProductToProperty.ProductToProperty_name = grid4["value4", i].Value.ToString().Trim();
                            MainDB.DalriRia.ProductToProperty.ProductToProperty_productPK = Convert.ToInt64(grid1["pkWeb", grid1.CurrentCell.RowIndex].Value);
                            MainDB.DalriRia.ProductToProperty.ProductToProperty_propertyPK = Convert.ToInt64(grid4["pk4", i].Value);
                            MainDB.DalriRia.ProductToProperty.ProductToProperty_mainProperty = Convert.ToInt64(grid4["mainProperty4", i].Tag);
                            MainDB.DalriRia.ProductToProperty.Insert(conStringWeb);
                        }
                    }
                }
                // Staged deletions run before new uploads. Any FTP delete error is ignored, so the
                // database row is still removed even if the file could not be deleted.
                for (int i = 0; i < ProductImages.Rows.Count; i++)
                {
                    if (ProductImages.Rows[i]["status"].ToString() == "delete")
                    {
                        Class1 Class1 = new Class1();
                        try
                        {
                            Class1.DeleteFileFTP("ftp://" + ftpHost + "/" + ftpFolder + "/wwwroot/products/", ProductImages.Rows[i]["filename"].ToString(), ftpUserName, ftpPassword);
                        }
                        catch
                        {

                        }
                        try
                        {
                            MainAction.PublicIUDWithConString("delete from ProductImages where pk = " + ProductImages.Rows[i]["pkweb"]?.ToString(), conStringWeb);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
                for (int i = 0; i < ProductImages.Rows.Count; i++)
                {
                    // Each new image gets a database row first, holding the placeholder file name
                    // "0". The highest pk among this product's placeholder rows is then taken as
                    // the new image's pk. The code adds 1 and uses max-1 everywhere, so max-1 is
                    // that pk. Example: inserted pk 57 gives max 58, and the row is renamed to
                    // "57.jpg" when the local file was a .jpg.
                    if (ProductImages.Rows[i]["status"].ToString() == "new")
                    {
                        MainDB.DalriRia.ProductImages.Reset();
                        MainDB.DalriRia.ProductImages.ProductImages_address = "products";
                        MainDB.DalriRia.ProductImages.ProductImages_fileName = "0";
                        MainDB.DalriRia.ProductImages.ProductImages_altText = ProductImages.Rows[i]["alttext"].ToString();
                        MainDB.DalriRia.ProductImages.ProductImages_productPK = Convert.ToInt64(grid1["pkWeb", grid1.CurrentCell.RowIndex].Value);
                        MainDB.DalriRia.ProductImages.Insert(conStringWeb);
                        Class1 Class1 = new Class1();
                        long max = Convert.ToInt64(ParamSql.SelectOn(conStringWeb, "select max(pk) from ProductImages where fileName = '0' and productPK = @p0", Convert.ToInt64(grid1["pkWeb", grid1.CurrentCell.RowIndex].Value)).Rows[0][0]) + 1;
                        MainAction.PublicIUDWithConString("update ProductImages set fileName = '" + (max - 1).ToString() + Path.GetExtension(ProductImages.Rows[i]["fileName"].ToString()).Replace("'", "''") + "' where pk = " + (max - 1).ToString(), conStringWeb);
                        // The stored full-size bytes are scaled to productImageScale and
                        // compressed at productImageQuality, keeping the original file extension.
                        Image original = Class1.ConvertByteArrayToImage((byte[])ProductImages.Rows[i]["image"]);
                        Image img = Class1.CustomizeImageSizeWebSiteStore(original, productImageScale, "product");
                        var b = Class1.CompressImageFromImage(img, productImageQuality, Path.GetExtension(ProductImages.Rows[i]["fileName"].ToString()));
                        img.Dispose();
                        // The original is disposed only when the resize returned a different
                        // object, so a shared instance is never disposed twice.
                        if (!ReferenceEquals(original, img)) original.Dispose();
                        string sm = Class1.UploadFileFTP("ftp://" + ftpHost + "/" + ftpFolder + "/wwwroot/products/", ftpUserName, ftpPassword, b, (max - 1).ToString() + Path.GetExtension(ProductImages.Rows[i]["fileName"].ToString()));
                        // The staged row is marked saved and given the web image pk before the
                        // upload result is checked. The alt-text pass below then targets the right
                        // row, and a second save does not upload this image again.
                        ProductImages.Rows[i]["status"] = "";
                        ProductImages.Rows[i]["pkweb"] = max - 1;
                        // Only this exact FTP reply counts as success. Any other reply removes the
                        // database row, shows the reply and suppresses the success message.
                        if (sm != "226 Transfer complete.\r\n")
                        {
                            MainAction.PublicIUDWithConString("delete productImages where pk = " + (max - 1).ToString(), conStringWeb);
                            uploadFailed = true;
                            MessageBox.Show(sm);
                        }
                    }
                }
                for (int i = 0; i < ProductImages.Rows.Count; i++)
                {
                    // Every staged row has its alt text rewritten by pkweb, including rows already
                    // removed above. Those statements match no row.
                    MainAction.PublicIUDWithConString("update ProductImages set alttext = '" + ProductImages.Rows[i]["alttext"]?.ToString().Replace("'", "''") + "' where pk = " + ProductImages.Rows[i]["pkweb"]?.ToString(), conStringWeb);
                }
                // Reloads the current product's details after the save.
                Grid1_Select();
                if (!uploadFailed)
                    Class1.SuccessMessage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Space toggles the tik mark on the current row, painted yellow when ticked and white
        /// otherwise, then moves to the next row's code cell. On the last row the cell stays put.
        /// Errors from moving the current cell are swallowed, so the toggle still stands.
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
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                }

            }
        }
        /// <summary>
        /// Up/Down reload details on KeyUp, after the grid has already moved its current row.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                Grid1_Select();
            }
        }
        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }
        /// <summary>
        /// Stages a new image without uploading it. A 180x180 thumbnail goes into radListView1, and
        /// the full file bytes go into a ProductImages row with status "new". The list view and
        /// ProductImages grow together, so a list index is also a row index; buttonX6 and buttonX8
        /// rely on that.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.ShowDialog();
                // A cancelled dialog leaves FileName empty, so nothing is added.
                if (openFileDialog1.FileName != string.Empty)
                {
                    Telerik.WinControls.UI.ListViewDataItem newItem = new Telerik.WinControls.UI.ListViewDataItem();
                    radListView1.ItemSize = new System.Drawing.Size(180, 180);
                    newItem.ImageAlignment = ContentAlignment.MiddleCenter;
                    var byteArray = Class1.ConvertFileToByte(openFileDialog1.FileName);
                    var image = Class1.ConvertByteArrayToImage(byteArray);
                    newItem.Image = resizeImage(image, new System.Drawing.Size(180, 180));
                    // The full-size Image is disposed once a separate thumbnail exists, since only
                    // the thumbnail is shown and the bytes are kept for upload.
                    if (!ReferenceEquals(newItem.Image, image)) image.Dispose();
                    radListView1.Items.Add(newItem);
                    DataRow row = ProductImages.NewRow();
                    row["index"] = radListView1.Items.Count - 1;
                    row["status"] = "new";
                    row["fileName"] = openFileDialog1.FileName;
                    row["image"] = byteArray;
                    // For a staged row, pkWeb first holds the product key. buttonX5 replaces it
                    // with the new image's key after inserting.
                    row["pkWeb"] = Convert.ToInt64(grid1["pkWeb", grid1.CurrentCell.RowIndex].Value);
                    ProductImages.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Marks the selected image for deletion and relabels its list item. The file and its
        /// database row are removed only when buttonX5 runs.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            try
            {
                if (radListView1.SelectedIndex != -1)
                {
                    if (radListView1.Items.Count > 0)
                    {
                        if (MessageBox.Show("آیا مطمئن به حذف هستید؟. برای اعمال نهایی باید دکمه ثبت را بزنید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            ProductImages.Rows[radListView1.SelectedIndex]["status"] = "delete";
                            radListView1.Items[radListView1.SelectedIndex].Text = "حذف";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Stores the alt text on the staged row of the selected image. buttonX5 writes it to the
        /// web table.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            if (radListView1.SelectedIndex != -1)
            {
                ProductImages.Rows[radListView1.SelectedIndex]["alttext"] = textBox8.Text.Trim();
            }
        }
        /// <summary>
        /// Filters grid1 by hiding rows. An empty box shows every row. Otherwise a row stays
        /// visible when its code or name contains the trimmed text, using an ordinal,
        /// case-sensitive match.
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
                // When the last typed character is the first letter form, every occurrence of it
                // in the text is replaced with the second form, and the caret is moved to the end.
                // Setting Text raises this handler again, and that second pass goes straight to
                // filtering.
                if (productSearchBox.Text.Substring(productSearchBox.Text.Length - 1, 1) == "ی")
                {
                    productSearchBox.Text = productSearchBox.Text.Replace("ی", "ي");
                    productSearchBox.Select(productSearchBox.Text.Length, 1);
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1["code", i].Value.ToString().Contains(productSearchBox.Text.Trim()) || grid1["name", i].Value.ToString().Contains(productSearchBox.Text.Trim()))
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
        /// Clears tik marks on visible rows only, so rows hidden by the search keep their marks.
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
        /// <summary>
        /// The Enter/Leave pairs highlight the focused input in yellow and restore white on
        /// leaving.
        /// </summary>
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
        /// Enter moves from price to percent, and nTextBox2's handler continues to textBox6.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox2.Focus();
            }
        }
        /// <summary>
        /// Opens the group-assignment dialog modally, passing the web connection and ownerPK.
        /// </summary>
        private void ProductsToGroupsBtn_Click(object sender, EventArgs e)
        {
            Web.ProductsToGroups ProductsToGroups = new Web.ProductsToGroups(conStringWeb, "dalriRia", ownerPK);
            ProductsToGroups.ShowDialog();
        }
        /// <summary>
        /// Does the same Space toggle as grid1 for group rows. Focus moves by the group1_3 column.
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
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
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
        /// <summary>
        /// Activates every ticked product, hidden rows included, because this loop does not check
        /// Visible.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    progressBar1.Visible = true;
                    progressBar1.Maximum = grid1.Rows.Count;
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        if (Convert.ToBoolean(grid1["tik", i].Value) == true)
                        {
                            MainAction.PublicIUDWithConString("update products set active = 1 where pk = " + grid1["pkWeb", i].Value?.ToString(), conStringWeb);
                        }
                    }
                    progressBar1.Visible = false;
                    Class1.SuccessMessage();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does the reverse of the activate menu item: every ticked product, hidden or not, gets
        /// active = 0.
        /// </summary>
        private void کالاهایانتخابشدهراغیرفعالکنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    progressBar1.Visible = true;
                    progressBar1.Maximum = grid1.Rows.Count;
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        if (Convert.ToBoolean(grid1["tik", i].Value) == true)
                        {
                            MainAction.PublicIUDWithConString("update products set active = 0 where pk = " + grid1["pkWeb", i].Value?.ToString(), conStringWeb);
                        }
                    }
                    progressBar1.Visible = false;
                    Class1.SuccessMessage();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
