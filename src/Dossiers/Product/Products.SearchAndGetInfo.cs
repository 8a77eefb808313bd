/*
 * Product search and loading for the Products form. Each edit of the search box builds a query
 * over products of type 1 or 3 for the current fpCode and hands it to grid1_Refresh; searchMode
 * picks the match style: "1" finds the text anywhere, "2" matches from the start, "3" matches the
 * whole value. Arrow, Return and Space keys move focus between the search box, the result grid and
 * the name box, and Space ticks rows. getInfo takes the pk of grid1's current row, reads that
 * product and its related tables, and fills the editing controls. It also sets status to "edit"
 * and stores the loaded values in the old*, first* and last* fields that the rest of the form
 * reads.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Public;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Dossiers.Product {
    public partial class Products : System.Windows.Forms.Form {
        /// <summary>
        /// Doubles every single quote so that typed text stays inside the quoted SQL literal it is
        /// pasted into. For example a'b becomes a''b. No other character is changed, so % and _
        /// still act as LIKE wildcards.
        /// </summary>
        private static string EscapeSqlText(string value) {
            return value.Replace("\'", "\'\'");
        }
        /// <summary>
        /// Runs on every change to the search box, so each keystroke runs one query. Only
        /// searchMode values "1", "2" and "3" lead to a refresh. Any other value leaves grid1 as it
        /// was.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e) {
            // An empty box lists every type 1 or 3 product for the fpCode, ordered by name. The
            // three branches below build the same query, so the mode makes no difference here.
            if ((this.textBox4.Text == string.Empty)) {
                if ((this.searchMode == "1")) {
                    this.grid1_Refresh(("select code,pk,name,serialNo as serial,barcode,type from products where (type = 1 or typ" +
                                "e = 3) and fpCode = " +
                                (Public.PublicVars.fpCode.ToString() + " order by name")));
                }
                if ((this.searchMode == "2")) {
                    this.grid1_Refresh(("select code,pk,name,serialNo as serial,barcode,type from products where (type = 1 or typ" +
                                "e = 3) and fpCode = " +
                                (Public.PublicVars.fpCode.ToString() + " order by name")));
                }
                if ((this.searchMode == "3")) {
                    this.grid1_Refresh(("select code,pk,name,serialNo as serial,barcode,type from products where (type = 1 or typ" +
                                "e = 3) and fpCode = " +
                                (Public.PublicVars.fpCode.ToString() + " order by name")));
                }
            }
            else {
                // The box is not empty in this branch, so Length - 1 is a valid index. The swap
                // only happens when the last character typed is ی, and it then replaces every ی in
                // the text with ي. Setting Text raises this handler again with the new text.
                if ((this.textBox4.Text.Substring((this.textBox4.Text.Length - 1), 1) == "ی")) {
                    this.textBox4.Text = this.textBox4.Text.Replace("ی", "ي");
                    // Assigning Text moves the caret to the start. Selecting from the end puts it
                    // back after the last character, so typing carries on where it left off.
                    this.textBox4.Select(this.textBox4.Text.Length, 1);
                }
                // Contains mode. Each %-separated piece must appear somewhere in name. The whole
                // text, with its % signs left in as wildcards, is tried against serialNo, barcode
                // and code. A row is listed if any of these match.
                if ((this.searchMode == "1")) {
                    string searchExpression = string.Empty;
                    if (this.textBox4.Text.Contains("%")) {
                        // Example: "red%pen" splits into ["red","pen"]. The loop builds "( name
                        // like('%red%') and name like('%pen%')", and the closing bracket is added
                        // after it. A trailing % gives an empty piece, and like('%%') matches any
                        // non-null name, so that piece filters nothing.
                        string[] splitArray = this.textBox4.Text.Split('%');
                        int i = 0;
                        for (; (i < splitArray.Length); i = (i + 1)) {
                            if ((i == 0)) {
                                searchExpression = ("( name like(\'%" + (EscapeSqlText(splitArray[i].Trim()) + "%\')"));
                            }
                            else {
                                searchExpression = (searchExpression + (" and name like(\'%" + (EscapeSqlText(splitArray[i].Trim()) + "%\')")));
                            }
                        }
                        searchExpression = (searchExpression + ")");
                    }
                    else {
                        // Without % the whole trimmed text is a single contains term on name.
                        searchExpression = (" name like(\'%" + (EscapeSqlText(this.textBox4.Text.Trim()) + "%\')"));
                    }
                    // The name expression is ORed with the serial, barcode and code tests inside
                    // one bracket. The type and fpCode filters therefore apply to every match.
                    this.grid1_Refresh(("select code,pk,name,serialNo as serial,barcode,type from products where (type = 1 or typ" +
                                ("e = 3) and fpCode = " +
                                (Public.PublicVars.fpCode.ToString() + (" and ( " +
                                    (searchExpression + (" or (serialNo like (\'%" +
                                        (EscapeSqlText(this.textBox4.Text.Trim()) + ("%\')) or (barcode like (\'%" +
                                            (EscapeSqlText(this.textBox4.Text.Trim()) + ("%\')) or (code like (\'%" +
                                                (EscapeSqlText(this.textBox4.Text.Trim()) + "%\'))) order by name"))))))))))));
                }
                // Prefix mode. The text is followed by % only, so "ab" matches "abc" but not
                // "xab", in any of the four columns.
                if ((this.searchMode == "2")) {
                    this.grid1_Refresh(("select code,pk,name,serialNo as serial,barcode,type from products where (type = 1 or typ" +
                                ("e = 3) and fpCode = " +
                                (Public.PublicVars.fpCode.ToString() + (" and ((name like (\'" +
                                    (EscapeSqlText(this.textBox4.Text.Trim()) + ("%\')) or (serialNo like (\'" +
                                        (EscapeSqlText(this.textBox4.Text.Trim()) + ("%\'))  or (barcode like (\'" +
                                            (EscapeSqlText(this.textBox4.Text.Trim()) + ("%\')) or (code like (\'" +
                                                (EscapeSqlText(this.textBox4.Text.Trim()) + "%\'))) order by name"))))))))))));
                }
                // Exact mode. No wildcard is added, so LIKE compares the whole value. Only a % or
                // _ typed by the user widens the match.
                if ((this.searchMode == "3")) {
                    this.grid1_Refresh(("select code,pk,name,serialNo as serial,barcode,type from products where (type = 1 or typ" +
                                ("e = 3) and fpCode = " +
                                (Public.PublicVars.fpCode.ToString() + (" and ((name like (\'" +
                                    (EscapeSqlText(this.textBox4.Text.Trim()) + ("\')) or (serialNo like (\'" +
                                        (EscapeSqlText(this.textBox4.Text.Trim()) + ("\'))  or (barcode like (\'" +
                                            (EscapeSqlText(this.textBox4.Text.Trim()) + ("\')) or (code like (\'" +
                                                (EscapeSqlText(this.textBox4.Text.Trim()) + "\'))) order by name"))))))))))));
                }
            }
        }
        /// <summary>
        /// Highlights the search box while it has focus and hides radGridView3 whenever the user
        /// comes back to search.
        /// </summary>
        private void textBox4_Enter(object sender, EventArgs e) {
            this.textBox4.BackColor = System.Drawing.Color.Yellow;
            this.radGridView3.Visible = false;
        }
        /// <summary>
        /// Restores the white background that Enter replaced with yellow.
        /// </summary>
        private void textBox4_Leave(object sender, EventArgs e) {
            this.textBox4.BackColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Down arrow passes focus to the result grid so the user can pick a row without the mouse.
        /// </summary>
        private void textBox4_KeyDown(object sender, KeyEventArgs e) {
            if ((e.KeyCode == System.Windows.Forms.Keys.Down)) {
                this.grid1.Focus();
            }
        }
        /// <summary>
        /// Return jumps to textBox1, the box getInfo fills with the product name. Up only returns
        /// to the search box from the first row, or when no cell is current. On other rows the grid
        /// keeps its own up-arrow movement.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e) {
            if ((e.KeyCode == System.Windows.Forms.Keys.Return)) {
                this.textBox1.Focus();
            }
            if ((e.KeyCode == System.Windows.Forms.Keys.Up)) {
                if (((this.grid1.CurrentCell == null) || (this.grid1.CurrentCell.RowIndex == 0))) {
                    this.textBox4.Focus();
                }
            }
            // Space toggles the tik1 check of the current row. Convert.ToBoolean turns a null cell
            // into false, so an unset cell is treated as unticked and becomes ticked. Unticking
            // hands colouring to SetRowColor, while ticking paints the row yellow directly.
            if ((e.KeyCode == System.Windows.Forms.Keys.Space)) {
                try {
                    if ((this.grid1.Rows.Count > 0)) {
                        if (Convert.ToBoolean(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tik1"].Value)) {
                            this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tik1"].Value = false;
                            this.SetRowColor(grid1.CurrentCell.RowIndex);
                        }
                        else {
                            this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tik1"].Value = true;
                            this.grid1.Rows[this.grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        // After the toggle the name cell of the next row becomes current, so
                        // repeated Space presses tick rows in sequence. On the last row the
                        // current cell stays in that row. Any failure while moving is swallowed,
                        // and the toggle already made is kept.
                        try {
                            if (((this.grid1.Rows.Count - 1) == this.grid1.CurrentCell.RowIndex)) {
                                this.grid1.CurrentCell = this.grid1["name", this.grid1.CurrentCell.RowIndex];
                            }
                            else {
                                this.grid1.CurrentCell = this.grid1["name", (this.grid1.CurrentCell.RowIndex + 1)];
                            }
                        }
                        catch {
                        }
                    }
                }
                catch (Exception ex) {
                    // Errors from the toggle itself are shown to the user, for example a null
                    // CurrentCell while the grid has rows.
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Loads every part of the product in grid1's current row into the form. Its pk is read
        /// from the row's pk cell and used in most queries below, all limited to the current
        /// fpCode. All steps share one try, so the first exception stops loading and leaves later
        /// controls showing the previous product. A missing product row, or a NULL in a column
        /// passed to Convert, throws in this way.
        /// </summary>
        private void getInfo() {
            // With no row current in the list there is no product to load, and the form stays as it was.
            if ((this.grid1.CurrentCell == null)) {
                return;
            }
            // status is set to "edit" before anything is read. The outer catch clears it again if
            // loading fails.
            this.toolStripStatusLabel1.Text = string.Empty;
            this.afterSelect = false;
            this.status = "edit";
            this.depoPlaceTxt.Text = string.Empty;
            try {
                int i = 0;
                // Every depot row of grid3 is reset to zero prices and quantities and no currency.
                // This keeps a depot without opening stock for this product from showing the
                // previous product's figures.
                for (; (i < this.grid3.Rows.Count); i = (i + 1)) {
                    this.grid3.Rows[i].Cells["quantity"].Value = "0";
                    this.grid3.Rows[i].Cells["quantity"].Tag = 0;
                    this.grid3.Rows[i].Cells["price"].Value = "0";
                    this.grid3.Rows[i].Cells["price"].Tag = 0;
                    this.grid3.Rows[i].Cells["uniqpricearzi"].Value = "0";
                    this.grid3.Rows[i].Cells["uniqpricearzi"].Tag = 0;
                    this.grid3.Rows[i].Cells["uniqprice"].Value = "0";
                    this.grid3.Rows[i].Cells["uniqprice"].Tag = 0;
                    this.grid3.Rows[i].Cells["arzprice"].Value = "0";
                    this.grid3.Rows[i].Cells["arzprice"].Tag = 0;
                    this.grid3.Rows[i].Cells["arz"].Tag = 0;
                    this.grid3.Rows[i].Cells["arz"].Value = string.Empty;
                }
                // This flag is reset to true for each product loaded.
                this.firstEnterforAvaleDoreHistory = true;
                // The tree checks and mfGroupCode are cleared here, before SetMF is called further
                // down.
                this.tvCheckBoxesClear(treeView2);
                this.mfGroupCode.Clear();
                int k;
                DataTable productTable = new DataTable();
                // Exactly one row is expected. If the pk is not found, Rows[0] below throws and
                // the outer catch handles it.
                productTable = Public.DBManagement.MainAction.PublicSelect(("select * from products where fpCode = " +
                            (Public.PublicVars.fpCode.ToString() + (" and PK = " + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value))));
                // The header reads code-name serial, and the final Trim drops the space left by an
                // empty serial. For example code 12, name Pen and no serial give "12-Pen".
                this.label11.Text = (this.grid1["code", this.grid1.CurrentCell.RowIndex].Value.ToString().Trim() + ("-" +
                            (this.grid1["name", this.grid1.CurrentCell.RowIndex].Value.ToString().Trim() + (" " + this.grid1["serial", this.grid1.CurrentCell.RowIndex].Value.ToString().Trim()))))
                            .Trim();
                this.textBox1.Text = productTable.Rows[0]["name"].ToString();
                this.textBox5.Text = productTable.Rows[0]["description"].ToString();
                // Keeps the name as loaded, apart from the editable textBox1 copy.
                this.firstName = productTable.Rows[0]["name"].ToString();
                this.textBox2.Text = productTable.Rows[0]["serialNo"].ToString();
                // Convert.ToInt32 and the other Convert calls below throw on a database NULL,
                // which ends the load through the outer catch.
                this.integerInput1.Value = Convert.ToInt32(productTable.Rows[0]["lastForooshTime"]);
                this.nTextBox8.Text = productTable.Rows[0]["forooshPercentLastKharid"].ToString();
                this.label7.Text = productTable.Rows[0]["name"].ToString();
                this.nTextBox4.Text = productTable.Rows[0]["buyPrice"].ToString();
                this.nTextBox5.Text = productTable.Rows[0]["salePrice"].ToString();
                this.nTextBox3.Text = productTable.Rows[0]["ns"].ToString();
                this.nTextBox12.Text = productTable.Rows[0]["afMaliat"].ToString();
                this.nTextBox13.Text = productTable.Rows[0]["afAvarez"].ToString();
                this.nTextBox14.Text = productTable.Rows[0]["maliatCode"].ToString();
                this.nTextBox2.Text = productTable.Rows[0]["minForooshPrice"].ToString();
                this.nTextBox10.Text = productTable.Rows[0]["minForooshPriceArz"].ToString();
                this.nTextBox11.Text = productTable.Rows[0]["lastKharidProductSood"].ToString();
                this.nTextBox15.Text = productTable.Rows[0]["lastKharidProductSoodArzi"].ToString();
                // brand31 is emptied before GetInfo is called with this product's pk, name, serial
                // and code.
                this.brand31.ClearItems();
                this.brand31.GetInfo(Convert.ToInt64(productTable.Rows[0]["pk"]), productTable.Rows[0]["name"].ToString(), productTable.Rows[0]["serialNo"].ToString(), Convert.ToInt64(productTable.Rows[0]["code"]));
                // The minimum sale price, barcode and code as loaded are kept in the old* fields,
                // separate from the boxes the user can edit.
                this.oldMinForooshPrice = Convert.ToDouble(productTable.Rows[0]["minForooshPrice"]);
                this.publicCode1.SetPublicCode(Convert.ToInt64(productTable.Rows[0]["publicCode"]), productTable.Rows[0]["name"].ToString());
                this.oldBarcode = productTable.Rows[0]["barcode"].ToString();
                this.oldCode = Convert.ToInt64(productTable.Rows[0]["code"]);
                this.nTextBox1.Text = productTable.Rows[0]["code"].ToString();
                // The selection is cleared first, so an arzPK of "0" or a currency with no
                // matching item Tag leaves nothing selected. Without this the previous product's
                // currency would stay selected.
                this.radDropDownList1.SelectedIndex = -1;
                if ((productTable.Rows[0]["arzPK"].ToString() != "0")) {
                    int i_1 = 0;
                    i_1 = 0;
                    for (; (i_1 < this.radDropDownList1.Items.Count); i_1 = (i_1 + 1)) {
                        if ((this.radDropDownList1.Items[i_1].Tag.ToString() == productTable.Rows[0]["arzPK"].ToString())) {
                            this.radDropDownList1.SelectedIndex = i_1;
                            break;
                        }
                    }
                }
                // Same reset-then-match rule for the product type. Here there is no "0" shortcut,
                // and the first item whose Tag equals mfProductTypeCode wins.
                this.radDropDownList2.SelectedIndex = -1;
                int i_2 = 0;
                for (; (i_2 < this.radDropDownList2.Items.Count); i_2 = (i_2 + 1)) {
                    if ((this.radDropDownList2.Items[i_2].Tag.ToString() == productTable.Rows[0]["mfProductTypeCode"].ToString())) {
                        this.radDropDownList2.SelectedIndex = i_2;
                        break;
                    }
                }
                // The visitor control must be given the pk before ShowData, which then shows the
                // data for this product.
                this.productsVisitorSetting1.SetProductPK(Convert.ToInt64(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value));
                this.productsVisitorSetting1.ShowData();
                DataTable brandTable = new DataTable();
                brandTable = Public.DBManagement.MainAction.PublicSelect(("select * from brand where fpCode = " +
                            (Public.PublicVars.fpCode.ToString() + (" and pk = " + productTable.Rows[0]["brandPK"]))));
                DataTable brand2Table = new DataTable();
                brand2Table = Public.DBManagement.MainAction.PublicSelect(("select * from brand2 where fpCode = " +
                            (Public.PublicVars.fpCode.ToString() + (" and pk = " + productTable.Rows[0]["brand2PK"]))));
                // No brand2 row clears the box, text and selection both. A found row only sets the
                // displayed text to its name.
                if ((brand2Table.Rows.Count == 0)) {
                    this.comboBox6.Text = string.Empty;
                    this.comboBox6.SelectedIndex = -1;
                }
                if ((brand2Table.Rows.Count > 0)) {
                    this.comboBox6.Text = brand2Table.Rows[0]["name"].ToString();
                }
                // combo3PK is read at the same index as comboBox3's items, so the two must line
                // up. There is no break, so if several entries match, the last one is selected.
                this.comboBox3.Text = string.Empty;
                int i_3 = 0;
                for (; (i_3 < this.comboBox3.Items.Count); i_3 = (i_3 + 1)) {
                    if ((this.combo3PK[i_3].ToString() == productTable.Rows[0]["brandPK"].ToString())) {
                        this.comboBox3.SelectedIndex = i_3;
                    }
                }
                // The default depot is picked by item Tag. This combo is not reset first, so when
                // no Tag matches, its selection is left as it was.
                for (i_3 = 0; (i_3 < this.comboBox4.Items.Count); i_3 = (i_3 + 1)) {
                    if ((this.comboBox4.Items[i_3].Tag.ToString() == productTable.Rows[0]["defualtDepo"].ToString())) {
                        this.comboBox4.SelectedIndex = i_3;
                    }
                }
                // A found brand overrides the text with its name. With no brand row the selection
                // is cleared, and the text stays empty from the earlier reset.
                if ((brandTable.Rows.Count > 0)) {
                    this.comboBox3.Text = brandTable.Rows[0]["name"].ToString();
                }
                else {
                    this.comboBox3.SelectedIndex = -1;
                }
                // Only "1" and "2" change the guarantee box, and the af box below works the same
                // way. Any other stored value leaves the check as the previous product set it.
                if ((productTable.Rows[0]["isGuarantee"].ToString() == "1")) {
                    this.checkBox1.Checked = true;
                }
                if ((productTable.Rows[0]["isGuarantee"].ToString() == "2")) {
                    this.checkBox1.Checked = false;
                }
                if ((productTable.Rows[0]["af"].ToString() == "1")) {
                    this.checkBox2.Checked = true;
                }
                if ((productTable.Rows[0]["af"].ToString() == "2")) {
                    this.checkBox2.Checked = false;
                }
                // Unlike the two flags above, canSaveZeroPrice uses "0" rather than "2" for off.
                if ((productTable.Rows[0]["canSaveZeroPrice"].ToString() == "1")) {
                    this.checkBox3.Checked = true;
                }
                if ((productTable.Rows[0]["canSaveZeroPrice"].ToString() == "0")) {
                    this.checkBox3.Checked = false;
                }
                // depoPlaceText is cleared and then filled with each depot's place text, indexed
                // by depoPK.
                this.ClearDepoPlaceText();
                DataTable placeTextTable = new DataTable();
                placeTextTable = Public.DBManagement.MainAction.PublicSelect(("select * from ProductToPlaceText where fpCode = " +
                            (Public.PublicVars.fpCode.ToString() + (" and productPK = " + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value))));
                if ((placeTextTable.Rows.Count > 0)) {
                    foreach (DataRow dr in placeTextTable.Rows) {
                        this.depoPlaceText[Convert.ToInt64(dr["depoPK"])] = dr["place"].ToString();
                    }
                }
                placeTextTable.Dispose();
                // grid6 is emptied before Rows.Add(count) so that grid row i lines up with table
                // row i. The name cell's Tag keeps the linked product's pk.
                this.grid6.Rows.Clear();
                DataTable dataTable5 = new DataTable();
                dataTable5 = Public.DBManagement.MainAction.PublicSelect(("select productsMoshabeh.description,products.name as productName,products.pk as productPK,products.serialNo,products.barCode from productsMoshabeh inner join products on products.pk = productsMoshabeh.productmoshabe" +
                            ("hPK" +
                            (" where productPK = " +
                            (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value + (" and products.fpCode = " + PublicVars.fpCode.ToString()))))));
                if ((dataTable5.Rows.Count > 0)) {
                    this.grid6.Rows.Add(dataTable5.Rows.Count);
                    int i_4 = 0;
                    for (; (i_4 < dataTable5.Rows.Count); i_4 = (i_4 + 1)) {
                        this.grid6["name6", i_4].Tag = dataTable5.Rows[i_4]["productPK"];
                        this.grid6["name6", i_4].Value = dataTable5.Rows[i_4]["productName"];
                        this.grid6["serialNo6", i_4].Value = dataTable5.Rows[i_4]["serialNo"];
                        this.grid6["barCode6", i_4].Value = dataTable5.Rows[i_4]["barCode"];
                        this.grid6["description6", i_4].Value = dataTable5.Rows[i_4]["description"];
                    }
                }
                // Feature rows are added to grid8 the same way. The features and arz tables are
                // fetched only when the product has at least one feature row.
                this.grid8.Rows.Clear();
                dataTable5 = Public.DBManagement.MainAction.PublicSelect(("select * from productFeatures where productPK = " +
                            (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value + (" and productFeatures.fpCode = " +
                            Public.PublicVars.fpCode.ToString()))));
                if ((dataTable5.Rows.Count > 0)) {
                    DataTable featureTable = new DataTable();
                    featureTable = Public.DBManagement.MainAction.PublicSelect(("select * from features where fpCode = " +
                            PublicVars.fpCode.ToString()));
                    DataTable arzTable = new DataTable();
                    arzTable = Public.DBManagement.MainAction.PublicSelect(("select * from arz where fpCode = " +
                            PublicVars.fpCode.ToString()));
                    this.grid8.Rows.Add(dataTable5.Rows.Count);
                    int i_5 = 0;
                    for (; (i_5 < dataTable5.Rows.Count); i_5 = (i_5 + 1)) {
                        string fName = string.Empty;
                        // featurePK holds several feature pks joined by hyphens. Each pk is looked
                        // up by name and appended with a leading hyphen, so "3-7" becomes
                        // "-Red-Large" when feature 3 is Red and feature 7 is Large. A pk with no
                        // matching feature adds nothing.
                        string[] s = dataTable5.Rows[i_5]["featurePK"].ToString().Split('-');
                        if ((s.Length > 0)) {
                            int j = 0;
                            j = 0;
                            for (; (j < s.Length); j = (j + 1)) {
                                int k_1 = 0;
                                k_1 = 0;
                                for (; (k_1 < featureTable.Rows.Count); k_1 = (k_1 + 1)) {
                                    if ((s[j] == featureTable.Rows[k_1]["pk"].ToString())) {
                                        fName = (fName + ("-" + featureTable.Rows[k_1]["name"].ToString()));
                                    }
                                }
                            }
                        }
                        // The raw hyphenated pk string goes in the Tag, and the readable names in
                        // the Value.
                        this.grid8["name8", i_5].Value = fName;
                        this.grid8["name8", i_5].Tag = dataTable5.Rows[i_5]["featurePK"];
                        int k_2 = 0;
                        // The currency name comes from the arz table by pk. If none matches, the
                        // arz8 cell keeps no text while its Tag still holds the arzPK.
                        for (; (k_2 < arzTable.Rows.Count); k_2 = (k_2 + 1)) {
                            if ((arzTable.Rows[k_2]["pk"].ToString() == dataTable5.Rows[i_5]["arzPK"].ToString())) {
                                this.grid8["arz8", i_5].Value = arzTable.Rows[k_2]["name"];
                            }
                        }
                        // Tags keep the raw database numbers, and Values hold the same amounts
                        // formatted by Class1.money.
                        this.grid8["price8", i_5].Tag = dataTable5.Rows[i_5]["minForooshPrice"];
                        this.grid8["price8", i_5].Value = Public.Class1.money(dataTable5.Rows[i_5]["minForooshPrice"].ToString());
                        this.grid8["arzPrice8", i_5].Tag = dataTable5.Rows[i_5]["arzPrice"];
                        this.grid8["arzPrice8", i_5].Value = Public.Class1.money(dataTable5.Rows[i_5]["arzPrice"].ToString());
                        this.grid8["arz8", i_5].Tag = dataTable5.Rows[i_5]["arzPK"];
                    }
                }
                // grid3 is zeroed a second time just before the opening-stock rows are applied.
                // Here the quantity and price Tags are the string "0" rather than the number 0.
                for (i_3 = 0; (i_3 < this.grid3.Rows.Count); i_3 = (i_3 + 1)) {
                    this.grid3.Rows[i_3].Cells["quantity"].Value = "0";
                    this.grid3.Rows[i_3].Cells["price"].Value = "0";
                    this.grid3.Rows[i_3].Cells["quantity"].Tag = "0";
                    this.grid3.Rows[i_3].Cells["price"].Tag = "0";
                    this.grid3.Rows[i_3].Cells["uniqpricearzi"].Value = "0";
                    this.grid3.Rows[i_3].Cells["uniqpricearzi"].Tag = 0;
                    this.grid3.Rows[i_3].Cells["uniqprice"].Value = "0";
                    this.grid3.Rows[i_3].Cells["uniqprice"].Tag = 0;
                    this.grid3.Rows[i_3].Cells["arzprice"].Value = "0";
                    this.grid3.Rows[i_3].Cells["arzprice"].Tag = 0;
                    this.grid3.Rows[i_3].Cells["arz"].Tag = 0;
                    this.grid3.Rows[i_3].Cells["arz"].Value = string.Empty;
                }
                DataTable depoQuantities = new DataTable();
                // The left join lets a row with no currency still be read, with its arz name left
                // empty.
                depoQuantities = Public.DBManagement.MainAction.PublicSelect(("select * from productsAvvaleDore left join arz on productsAvvaleDore.arzPK = arz.pk whe" +
                            ("re productsAvvaleDore.fpCode = " +
                            (Public.PublicVars.fpCode.ToString() + (" and productsAvvaleDore.productPK = " +
                            this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value)))));
                if ((depoQuantities.Rows.Count < 1)) {
                }
                else {
                    // Each opening-stock row goes to the first grid3 row whose depo cell Tag
                    // equals its depoPK. Rows for depots not shown in grid3 are skipped. Grid
                    // columns and DataRow columns are both looked up by name ignoring case, so
                    // uniqpriceArzi and uniqpricearzi refer to the same column.
                    for (i_3 = 0; (i_3 < depoQuantities.Rows.Count); i_3 = (i_3 + 1)) {
                        for (k = 0; (k < this.grid3.Rows.Count); k = (k + 1)) {
                            if ((depoQuantities.Rows[i_3]["depoPK"].ToString() == this.grid3.Rows[k].Cells["depo"].Tag.ToString())) {
                                this.grid3.Rows[k].Cells["quantity"].Tag = depoQuantities.Rows[i_3]["quantity"];
                                this.grid3.Rows[k].Cells["quantity"].Value = depoQuantities.Rows[i_3]["quantity"];
                                this.grid3.Rows[k].Cells["price"].Tag = depoQuantities.Rows[i_3]["price"];
                                this.grid3.Rows[k].Cells["price"].Value = Public.Class1.money(depoQuantities.Rows[i_3]["price"].ToString());
                                this.grid3.Rows[k].Cells["uniqpriceArzi"].Tag = depoQuantities.Rows[i_3]["uniqpriceArzi"];
                                this.grid3.Rows[k].Cells["uniqpriceArzi"].Value = Public.Class1.money(depoQuantities.Rows[i_3]["uniqpriceArzi"].ToString());
                                this.grid3.Rows[k].Cells["arzPrice"].Tag = depoQuantities.Rows[i_3]["arzPrice"];
                                this.grid3.Rows[k].Cells["arzPrice"].Value = Public.Class1.money(depoQuantities.Rows[i_3]["arzPrice"].ToString());
                                this.grid3.Rows[k].Cells["uniqPrice"].Tag = depoQuantities.Rows[i_3]["uniqPrice"];
                                this.grid3.Rows[k].Cells["arz"].Tag = depoQuantities.Rows[i_3]["arzPK"];
                                this.grid3.Rows[k].Cells["arz"].Value = depoQuantities.Rows[i_3]["name"];
                                this.grid3.Rows[k].Cells["uniqPrice"].Value = Public.Class1.money(depoQuantities.Rows[i_3]["uniqPrice"].ToString());
                                break;
                            }
                        }
                    }
                }
                // avaleDoreHistory is refilled from the stored history of this product, with one
                // row per history record. The pk, currency and price fields are converted to
                // numbers, and a NULL in any of them throws.
                this.avaleDoreHistory.Rows.Clear();
                DataTable quantityHistory = new DataTable();
                quantityHistory = Public.DBManagement.MainAction.PublicSelect(("select * from AvaleDoreQuantityHistory where productPK = " +
                            (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value + (" and fpCode = " + Public.PublicVars.fpCode.ToString()))));
                if ((quantityHistory.Rows.Count > 0)) {
                    for (i_3 = 0; (i_3 < quantityHistory.Rows.Count); i_3 = (i_3 + 1)) {
                        DataRow dr2 = this.avaleDoreHistory.NewRow();
                        dr2["quantity"] = quantityHistory.Rows[i_3]["quantity"].ToString();
                        dr2["price"] = quantityHistory.Rows[i_3]["price"].ToString();
                        dr2["date"] = quantityHistory.Rows[i_3]["date"].ToString();
                        dr2["userPK"] = Convert.ToInt64(quantityHistory.Rows[i_3]["userPK"]);
                        dr2["depoPK"] = Convert.ToInt64(quantityHistory.Rows[i_3]["depoPK"]);
                        dr2["description"] = quantityHistory.Rows[i_3]["description"].ToString();
                        dr2["productPK"] = Convert.ToInt64(quantityHistory.Rows[i_3]["productPK"]);
                        dr2["arzPK"] = Convert.ToInt64(quantityHistory.Rows[i_3]["arzPK"]);
                        dr2["arzPrice"] = Convert.ToDouble(quantityHistory.Rows[i_3]["arzPrice"]);
                        dr2["uniqPriceArzi"] = Convert.ToDouble(quantityHistory.Rows[i_3]["uniqPriceArzi"]);
                        this.avaleDoreHistory.Rows.Add(dr2);
                    }
                }
                // Only the quantity1 Values are reset. The Tags keep the last value written until
                // a depot match below overwrites them.
                for (i_3 = 0; (i_3 < this.grid4.Rows.Count); i_3 = (i_3 + 1)) {
                    this.grid4["quantity1", i_3].Value = "0";
                }
                depoQuantities = Public.DBManagement.MainAction.PublicSelect(("select * from ns where fpCode = " +
                            (Public.PublicVars.fpCode.ToString() + (" and productPK = " + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value))));
                if ((depoQuantities.Rows.Count < 1)) {
                }
                else {
                    // Each row of the ns table is matched to the grid4 row whose depo1 Tag equals
                    // its depoPK. The first match is filled and the search stops there.
                    for (i_3 = 0; (i_3 < depoQuantities.Rows.Count); i_3 = (i_3 + 1)) {
                        for (k = 0; (k < this.grid4.Rows.Count); k = (k + 1)) {
                            if ((depoQuantities.Rows[i_3]["depoPK"].ToString() == this.grid4["depo1", k].Tag.ToString())) {
                                this.grid4["quantity1", k].Tag = depoQuantities.Rows[i_3]["quantity"];
                                this.grid4["quantity1", k].Value = depoQuantities.Rows[i_3]["quantity"];
                                break;
                            }
                        }
                    }
                }
                this.firstAvaleDoreQuantity = Convert.ToDouble(productTable.Rows[0]["avaleDoreQuantity"]);
                // selectedPK is assigned only after everything above has loaded without an
                // exception.
                this.selectedPK = Convert.ToInt64(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                // If the scale row is missing, each of the three unit lookups below fails on
                // Rows[0] and shows its own message. The label build after them then fails too and
                // clears the unit box.
                DataTable scaleTable = Public.DBManagement.MainAction.PublicSelect(("select * from productsScale where fpCode = " +
                            (Public.PublicVars.fpCode.ToString() + (" and pk = " + productTable.Rows[0]["scale"]))));
                DataTable unitbigTable = new DataTable();
                try {
                    unitbigTable = Public.DBManagement.MainAction.PublicSelect(("select * from ProductsUnits where fpCode = " +
                                (Public.PublicVars.fpCode.ToString() + (" and pk = " + scaleTable.Rows[0]["bigunit"]))));
                }
                catch (Exception ex) {
                    MessageBox.Show(("مشکلی در واحد کالا پیش آمده" + (Environment.NewLine + ex.Message)));
                }
                DataTable unitlittleTable = new DataTable();
                try {
                    unitlittleTable = Public.DBManagement.MainAction.PublicSelect(("select * from ProductsUnits where fpCode = " +
                                (Public.PublicVars.fpCode.ToString() + (" and pk = " + scaleTable.Rows[0]["littleunit"]))));
                }
                catch (Exception ex) {
                    MessageBox.Show(("مشکلی در واحد کالا پیش آمده" + (Environment.NewLine + ex.Message)));
                }
                DataTable unitthirdTable = new DataTable();
                try {
                    unitthirdTable = Public.DBManagement.MainAction.PublicSelect(("select * from ProductsUnits where fpCode = " +
                                (Public.PublicVars.fpCode.ToString() + (" and pk = " + scaleTable.Rows[0]["thirdunit"]))));
                }
                catch (Exception ex) {
                    MessageBox.Show(("مشکلی در واحد کالا پیش آمده" + (Environment.NewLine + ex.Message)));
                }
                try {
                    // The unit box shows each unit as name(scale), big, then little, then third.
                    // For example A(10) - B(1) - C(0).
                    this.comboBox2.Text = (unitbigTable.Rows[0]["name"] + ("(" + (scaleTable.Rows[0]["bigScale"] + (") - " + (unitlittleTable.Rows[0]["name"] + ("(" + (scaleTable.Rows[0]["littleScale"] + (") - " + (unitthirdTable.Rows[0]["name"] + ("(" + (scaleTable.Rows[0]["thirdScale"] + ")")))))))))));
                }
                catch {
                    // No unit is chosen, so the previous product's unit is neither shown nor saved
                    // with this one.
                    this.comboBox2.SelectedIndex = -1;
                }
                // The product's group is placed in txtFind just before HighlightFoundNodeInTree
                // runs on treeView1.
                this.txtFind = productTable.Rows[0]["group"].ToString();
                HighlightFoundNodeInTree(treeView1);
                SetMF();
                this.ClearGrid2();
                DataTable priceTypePrices = new DataTable();
                // The price-type prices are keyed by product code read from nTextBox1, which was
                // filled from the code column earlier in this method. This query must stay after
                // that assignment.
                priceTypePrices = Public.DBManagement.MainAction.PublicSelect(("select * from productToPriceType where fpCode = " +
                            (Public.PublicVars.fpCode.ToString() + (" and productCode = " + this.nTextBox1.SimpleText))));
                if ((priceTypePrices.Rows.Count < 1)) {
                }
                else {
                    // Each price row fills the grid2 row whose code2 Value equals its
                    // priceTypeCode. The Tags keep the raw numbers, and the Values show them
                    // through Class1.money, the discount percent included.
                    for (i_3 = 0; (i_3 < priceTypePrices.Rows.Count); i_3 = (i_3 + 1)) {
                        for (k = 0; (k < this.grid2.Rows.Count); k = (k + 1)) {
                            if ((priceTypePrices.Rows[i_3]["priceTypeCode"].ToString() == this.grid2["code2", k].Value.ToString())) {
                                this.grid2["price2", k].Tag = priceTypePrices.Rows[i_3]["price"];
                                this.grid2["price2", k].Value = Public.Class1.money(priceTypePrices.Rows[i_3]["price"].ToString());
                                this.grid2["takhfifPrice2", k].Tag = priceTypePrices.Rows[i_3]["takhfifprice"];
                                this.grid2["takhfifPrice2", k].Value = Public.Class1.money(priceTypePrices.Rows[i_3]["takhfifPrice"].ToString());
                                this.grid2["takhfifPercent2", k].Tag = priceTypePrices.Rows[i_3]["takhfifPercent"];
                                this.grid2["takhfifPercent2", k].Value = Public.Class1.money(priceTypePrices.Rows[i_3]["takhfifPercent"].ToString());
                                break;
                            }
                        }
                    }
                }
                this.grid5.Rows.Clear();
                // Barcodes are stored as one %-separated string, so "111%222" yields two grid5
                // rows. An empty barcode leaves the grid empty.
                if ((productTable.Rows[0]["barcode"].ToString() != string.Empty)) {
                    string[] barcodes = productTable.Rows[0]["barcode"].ToString().Split('%');
                    this.grid5.Rows.Add(barcodes.Length);
                    int j = 0;
                    for (j = 0; (j < barcodes.Length); j = (j + 1)) {
                        this.grid5["barcode5", j].Value = barcodes[j];
                    }
                }
                // The handler is called directly with null sender and args.
                this.comboBox5_SelectedIndexChanged(null, null);
                // The last* fields are read from whichever grid3 row is current. Without a current
                // row this throws into the outer catch. The lastArzPrice and lastUniqPriceArzi
                // values are taken from the formatted Values, so commas are stripped before
                // conversion, turning "1,250,000" into 1250000.
                this.lastQuantity = Convert.ToDouble(this.grid3.Rows[this.grid3.CurrentRow.Index].Cells["quantity"].Tag);
                this.lastPrice = Convert.ToDouble(this.grid3.Rows[this.grid3.CurrentRow.Index].Cells["price"].Tag);
                this.lastDepo = Convert.ToDouble(this.grid3.Rows[this.grid3.CurrentRow.Index].Cells["pk"].Value);
                this.lastArzPK = Convert.ToInt64(this.grid3.Rows[this.grid3.CurrentRow.Index].Cells["arz"].Tag);
                this.lastArzPrice = Convert.ToDouble(this.grid3.Rows[this.grid3.CurrentRow.Index].Cells["arzPrice"].Value.ToString().Replace(",", ""));
                this.lastUniqPriceArzi = Convert.ToDouble(this.grid3.Rows[this.grid3.CurrentRow.Index].Cells["uniqPriceArzi"].Value.ToString().Replace(",", ""));
                try {
                    System.Collections.ArrayList arrGroup = new System.Collections.ArrayList();
                    // The group path is shown in reverse order, with its last element first and "
                    // => " between steps. For example ["Pens","Office"] is shown as "Office =>
                    // Pens". Any failure only blanks this label and does not abort the load.
                    arrGroup = Class1.GetGroupPath(Convert.ToInt64(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value), "product");
                    this.label36.Text = string.Empty;
                    int i_6 = (arrGroup.Count - 1);
                    for (; (i_6 >= 0); i_6 = (i_6 - 1)) {
                        if (((arrGroup.Count - 1) == i_6)) {
                            this.label36.Text = arrGroup[i_6].ToString();
                        }
                        else {
                            this.label36.Text = (this.label36.Text + (" => " + arrGroup[i_6].ToString()));
                        }
                    }
                }
                catch {
                    this.label36.Text = string.Empty;
                }
            }
            catch (Exception ex) {
                // A product that did not load whole is not left in edit, so Save writes nothing of the
                // product shown before over it.
                this.status = string.Empty;
                MessageBox.Show(ex.Message);
            }
        }
    }
}
