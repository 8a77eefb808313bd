/*
 * Saves a service as a row of the products table with type 4, either as a new record or as an edit
 * of the row selected in grid1, chosen by the form's status field ("new" or "edit"). The flow runs
 * a row-count gate, fills defaults for empty inputs, checks for a duplicate code and an optional
 * duplicate name, and then inserts or updates the product. It also writes a user-history entry,
 * visitor settings and two-way similar-product links. An edit also logs a minimum-price change,
 * renames the linked account codes listed in shcoding, and updates the name in the kol, moeen and
 * tafsili1–4 tables. Last, it rewrites the price-type rows when the user has access, refreshes
 * grid1, and clears status and afterSelect. State is shared through form fields: status,
 * groupCode, firstName, oldCode, oldMinForooshPrice and the current row of grid1.
 */
using Public;

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Dossiers.Product
{
    using Dossiers;


    using Microsoft.Office.Interop.Excel;

    using Newtonsoft.Json;

    using Newtonsoft.Json.Linq;

    using NumericTextBox;

    using Public.DBManagement;
    using Public.DBManagement.MainDB;



    using Stimulsoft.Base.Json.Linq;
    using Telerik.WinControls.UI;
    using Public = Public.PublicVars;
    using DataTable = System.Data.DataTable;

    public partial class Khadamat : Form
    {
        /// <summary>
        /// One handler covers both creating and editing, so every step that differs is gated on
        /// this.status. Any exception from any step is caught at the end and shown as a message
        /// box. Database writes made before the exception stay in place, because no transaction
        /// wraps them here.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Public is the alias for PublicVars in this file, so hasLock and fpCode are
                // global values. When hasLock is false, this block counts type-4 products for the
                // current fpCode.
                if (!Public.hasLock)
                {
                    DataTable d = new DataTable();
                    d =
                        MainAction.PublicSelect(
                            "select count(pk) as co from products where type = 4 and fpCode = " +
                            Public.fpCode);
                    // An empty result skips the gate. Otherwise a count of 16 or more opens the
                    // ExamVersion dialog modally and returns, so nothing is saved. With 15
                    // existing rows the save goes ahead; with 16 it stops here.
                    if (d.Rows.Count < 1) { }
                    else
                    {
                        if (Convert.ToInt64(d.Rows[0]["co"]) >= 16)
                        {
                            ExamVersion fr = new ExamVersion();
                            fr.ShowDialog();
                            return;
                        }
                    }
                }

                // This moves grid6's current cell to the barCode6 column of the first row before
                // any grid values are read. The guard skips it when grid6 is empty, where index 0
                // would not exist.
                if (this.grid6.Rows.Count > 0)
                {
                    this.grid6.CurrentCell = grid6["barCode6", 0];
                }

                MainAction mainact = new MainAction();
                this.radGridView3.Visible = false;
                // If nothing is selected in radDropDownList1 and it has items, the first item is
                // selected. That way arz below comes from an item's Tag. If the list is empty, arz
                // stays 0.
                if (this.radDropDownList1.SelectedIndex == -1)
                {
                    if (this.radDropDownList1.Items.Count > 0)
                    {
                        this.radDropDownList1.SelectedIndex = 0;
                    }
                }

                // An empty nTextBox14 is set to "0" because its SimpleText is later converted with
                // Convert.ToInt64 for maliatCode, and is also placed unquoted in the update SQL.
                if (this.nTextBox14.Text == string.Empty)
                {
                    this.nTextBox14.Text = "0";
                }

                Int64 arz = 0;
                double minarz = 0D;

                if (this.radDropDownList1.SelectedIndex != -1)
                {
                    arz = Convert.ToInt64(this.radDropDownList1.SelectedItem.Tag);
                }

                // If nTextBox10 cannot be parsed, the catch falls back to a minimum
                // foreign-currency price of 0 instead of aborting the save. This value goes into
                // minForooshPriceArz on both the insert path and the update path.
                try
                {
                    minarz = Convert.ToDouble(this.nTextBox10.SimpleText);
                }
                catch
                {
                    minarz = 0;
                }

                // This runs before any validation, so it takes effect even when a later check
                // returns without saving.
                this.productsVisitorSetting1.SetToNoPoorsantIfNothingChecked();

                DataTable dd = new DataTable();
                // The code-uniqueness check only runs on edit, and only when the entered code
                // differs from oldCode. An unchanged code would match its own row. New records do
                // not use this check, because they get their code from maxNumber further down.
                if (this.status == "edit")
                {
                    if (Convert.ToInt64(this.nTextBox1.SimpleText) != oldCode)
                    {
                        // The lookup is limited to type-4 rows of the current fpCode, so the same
                        // code may exist in other types or under other fpCodes. On a match, the
                        // code field gets focus and the method returns before anything is written.
                        dd = MainAction.PublicSelect("select code from products where code = " + nTextBox1.SimpleText
                                                     + " and type = 4 and fpcode = " + Public.fpCode);
                        if (dd.Rows.Count > 0)
                        {
                            MessageBox.Show(
                                "این کد قبلا تعریف شده است ، لطفا کد دیگری وارد نمائید",
                                "توجه",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                            nTextBox1.Focus();
                            return;
                        }
                    }
                }

                // mfGroupCode is emptied here on every save attempt, even when a later check
                // returns early.
                this.mfGroupCode.Clear();

                // The duplicate-name prompt applies only when settingselleTra for this fpCode has
                // tekrariProduct equal to "1". If the setting row is missing, or holds any other
                // value, a duplicate name is saved without asking.
                dd = MainAction.PublicSelect("select tekrariProduct from settingselleTra where fpCode = " + Public.fpCode);
                if (dd.Rows.Count < 1) { }
                else
                {
                    if (dd.Rows[0]["tekrariProduct"].ToString() == "1")
                    {
                        DataTable d = new DataTable();
                        // The name is trimmed and single quotes are doubled so it fits inside the
                        // SQL string literal. Whether the match ignores case depends on the
                        // database collation.
                        d =
                            MainAction.PublicSelect(
                                "select name from products where name  = '" + this.textBox1.Text.Trim().Replace("'", "''")
                                + "' and type = 4 and fpCode = " + Public.fpCode);
                        if (d.Rows.Count < 1) { }
                        else
                        {
                            // On edit, the prompt is skipped when the trimmed name matches
                            // firstName ignoring case, because the row found is then the product
                            // itself. On both paths, answering No returns without saving, and Yes
                            // goes on.
                            if (this.status == "edit")
                            {
                                if (this.firstName.ToLower() == this.textBox1.Text.Trim().ToLower()) { }
                                else
                                {
                                    if (
                                        MessageBox.Show(
                                            "این خدمت قبلا ثبت شده است آیا می خواهید ادامه دهید?",
                                            "توجه",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign) == DialogResult.Yes) { }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                if (
                                    MessageBox.Show(
                                        "این خدمت قبلا ثبت شده است آیا می خواهید ادامه دهید?",
                                        "توجه",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign) == DialogResult.Yes) { }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }
                }

                // The empty-name check runs after the duplicate-name query. An empty name can
                // therefore reach that query first, and is only rejected here.
                if (this.textBox1.Text == string.Empty)
                {
                    MessageBox.Show(
                        "لطفا نام خدمت را وارد نمائید",
                        "توجه",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.textBox1.Focus();
                    return;
                }

                // A scale must be chosen because comboBox2.SelectedIndex is used to index
                // combo2PK. An index of -1 would fail there.
                if (this.comboBox2.SelectedIndex == -1)
                {
                    MessageBox.Show(
                        "لطفا واحد سنجش را انتخاب نمائید",
                        "توجه",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.comboBox2.Focus();
                    return;
                }

                // Empty nTextBox2 and integerInput1 get 0 so that minForooshPrice and
                // lastForooshTime are always numeric when inserted or concatenated into SQL.
                if (nTextBox2.Text == string.Empty)
                {
                    nTextBox2.Text = "0";
                }

                if (integerInput1.Text == string.Empty)
                {
                    integerInput1.Value = 0;
                }

                // Access for the price-type rows is computed once, before the save branches run.
                // If status is neither "new" nor "edit", this is false and the price-type table is
                // left untouched.
                bool canSavePrices = (this.status == "new" && Class1.HasAccessIUD("khadamatNew"))
                                     || (this.status == "edit" && Class1.HasAccessIUD("khadamatEdit"));
                if (this.status == "new")
                {
                    if (Class1.HasAccessIUD("khadamatNew"))
                    {
                        DataTable d1 = new DataTable();
                        // If the typed code already exists, nTextBox1 is replaced with maxNumber's
                        // result. The insert below still takes its code from a second maxNumber
                        // call, which is also written back into nTextBox1.
                        d1 = MainAction.PublicSelect(
                            "select code from products where code = " + nTextBox1.SimpleText + " and type = 4 and fpCode = " + Public.fpCode);
                        if (d1.Rows.Count < 1) { }
                        else
                        {
                            Class1 d = new Class1();
                            nTextBox1.Text = d.maxNumber("Code", "products", Public.fpCode, Public.publicConString)
                                .ToString();
                        }

                        // The history entry for a new service is written before the product row is
                        // inserted. Its description joins the code in nTextBox1 and the trimmed
                        // name with "-".
                        this.publicCode1.setNewNumber();
                        UsersHistory.Reset();
                        UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                        UsersHistory.UsersHistory_description = "ایجاد خدمت " + this.nTextBox1.SimpleText + "-"
                                                                + this.textBox1.Text.Trim();
                        UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                        UsersHistory.UsersHistory_userName = Public.userName;
                        UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.userPK);
                        UsersHistory.UsersHistory_fpCode = Public.fpCode;
                        UsersHistory.UsersHistory_source = "khadamat";
                        UsersHistory.Insert(Public.publicConString);
                        string q = string.Empty;
                        // Barcodes from grid5 are joined with "%" in row order. For rows "111" and
                        // "222", q becomes "111%222". An empty grid leaves q as an empty string.
                        if (this.grid5.Rows.Count > 0)
                        {
                            int k = 0;
                            for (k = 0; k < this.grid5.Rows.Count; k++)
                            {
                                if (k == 0)
                                {
                                    q = this.grid5["barcode5", k].Value.ToString();
                                }
                                else
                                {
                                    q = q + "%" + grid5["barcode5", k].Value.ToString();
                                }
                            }
                        }

                        Class1 f = new Class1();
                        // The product's code is whatever maxNumber returns for the code column of
                        // products with this fpCode. The user sees that number in nTextBox1 and in
                        // the confirmation message.
                        long p = f.maxNumber("code", "products", Public.fpCode, Public.publicConString);
                        this.nTextBox1.Text = p.ToString();
                        global::Public.DBManagement.MainDB.Products o = new global::Public.DBManagement.MainDB.Products();
                        o.code = p;
                        o.group = this.groupCode;
                        o.name = this.textBox1.Text.Trim();
                        o.serialNo = this.textBox2.Text.Trim();

                        // combo2PK is indexed in parallel with comboBox2's items, so the selected
                        // index maps to the scale key stored on the product.
                        o.scale = Convert.ToInt64(this.combo2PK[this.comboBox2.SelectedIndex]);
                        o.fpCode = Public.fpCode;
                        o.description = this.textBox5.Text.Trim();
                        o.barCode = q;
                        o.lastForooshTime = integerInput1.Value;
                        // The public code is derived from the trimmed name and serial joined by
                        // "%". For name "A" and serial "B", the key is "A%B".
                        o.publicCode = this.publicCode1.SavePublicCode(
                            this.textBox1.Text.Trim() + "%" + this.textBox2.Text.Trim(),
                            "products",
                            Public.publicConString);
                        o.arzPK = arz;
                        o.afMaliat = Convert.ToDouble(this.nTextBox12.SimpleText);
                        o.afAvarez = Convert.ToDouble(this.nTextBox13.SimpleText);
                        o.minForooshPriceArz = minarz;
                        o.maliatCode = Convert.ToInt64(this.nTextBox14.SimpleText);
                        // The flags use different encodings. isGuarantee and af are stored as 1
                        // when checked and 2 when not, while canSaveZeroPrice is 1 when checked
                        // and 0 when not. The edit path uses the same values.
                        if (this.checkBox1.Checked == true) { o.isGuarantee = 1; }
                        else
                        {
                            o.isGuarantee = 2;
                        }

                        if (this.checkBox2.Checked == true) { o.af = 1; }
                        else
                        {
                            o.af = 2;
                        }

                        if (this.checkBox3.Checked == true) { o.canSaveZeroPrice = 1; }
                        else
                        {
                            o.canSaveZeroPrice = 0;
                        }
                        // Type 4 marks the row as a service. All of this file's queries on
                        // products filter on the same value.
                        o.type = 4;

                        o.minForooshPrice = Convert.ToDouble(this.nTextBox2.SimpleText);
                        o.Insert(Public.publicConString);
                        // After the insert, maxNumber is called for the pk column. The code then
                        // treats z - 1 as the new product's pk, both for the visitor settings and
                        // for every similar-product link below.
                        long z = f.maxNumber("pk", "products", Public.fpCode, Public.publicConString);
                        this.productsVisitorSetting1.SetProductPK(z - 1);
                        this.productsVisitorSetting1.SaveData();
                        int lk = 0;
                        // Each grid6 row creates a link from the new product to the similar
                        // product stored in the name6 cell's Tag. The code then checks the reverse
                        // direction and inserts the reverse link only if none exists, so both
                        // products point at each other.
                        for (lk = 0; lk < this.grid6.Rows.Count; lk++)
                        {
                            ProductsMoshabeh.Reset();
                            ProductsMoshabeh.ProductsMoshabeh_fpCode = Public.fpCode;
                            ProductsMoshabeh.ProductsMoshabeh_productMoshabehPK =
                                Convert.ToInt64(this.grid6["name6", lk].Tag);
                            ProductsMoshabeh.ProductsMoshabeh_productPK = z - 1;
                            ProductsMoshabeh.ProductsMoshabeh_description = Convert.ToString(this.grid6["description6", lk].Value);
                            ProductsMoshabeh.Insert(Public.publicConString);
                            DataTable ap = new DataTable();
                            ap = mainact.PublicSelectThread(
                                "select * from ProductsMoshabeh where productPK = "
                                + this.grid6["name6", lk].Tag + " and productMoshabehPK = " + (z - 1),
                                Public.publicConString);
                            if (ap.Rows.Count == 0)
                            {
                                ProductsMoshabeh.Reset();
                                ProductsMoshabeh.ProductsMoshabeh_fpCode = Public.fpCode;
                                ProductsMoshabeh.ProductsMoshabeh_productMoshabehPK = z - 1;
                                ProductsMoshabeh.ProductsMoshabeh_productPK =
                                    Convert.ToInt64(this.grid6["name6", lk].Tag);
                                ProductsMoshabeh.ProductsMoshabeh_description = Convert.ToString(this.grid6["description6", lk].Value);
                                ProductsMoshabeh.Insert(Public.publicConString);
                            }
                        }

                        MessageBox.Show(
                            "خدمت با شماره " + p + " ثبت شد ",
                            "توجه",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        MessageBox.Show(
                            "کاربر گرامی ، شما مجاز به انجام این عمل نیستید",
                            "توجه",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }

                    // radGridView1 is hidden on the new path whether or not the user had the
                    // access needed to insert.
                    this.radGridView1.Visible = false;
                }

                if (this.status == "edit")
                {
                    if (Class1.HasAccessIUD("khadamatEdit"))
                    {
                        Int64 des = 0;
                        // When afterSelect is false, ReadHighlightedGroupCodeInTree updates
                        // groupCode from the highlighted node in treeView1. The update below
                        // writes groupCode itself, not des.
                        if (this.afterSelect == true) { des = this.groupCode; }
                        else
                        {
                            this.ReadHighlightedGroupCodeInTree(this.treeView1);

                            des = this.groupCode;
                        }

                        int lks5 = 0;
                        if (this.checkBox1.Checked == true) { lks5 = 1; }
                        else
                        {
                            lks5 = 2;
                        }

                        int mk5 = 0;
                        if (this.checkBox2.Checked == true) { mk5 = 1; }
                        else
                        {
                            mk5 = 2;
                        }

                        int mk6 = 0;
                        if (this.checkBox3.Checked == true) { mk6 = 1; }
                        else
                        {
                            mk6 = 0;
                        }

                        string q = string.Empty;
                        if (this.grid5.Rows.Count > 0)
                        {
                            int k = 0;
                            for (k = 0; k < this.grid5.Rows.Count; k++)
                            {
                                if (k == 0)
                                {
                                    q = this.grid5["barcode5", k].Value.ToString();
                                }
                                else
                                {
                                    q = q + "%" + grid5["barcode5", k].Value.ToString();
                                }
                            }
                        }

                        UsersHistory.Reset();
                        UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                        // The history text includes the old and new names only when the trimmed
                        // name differs from firstName. This comparison is case-sensitive, unlike
                        // the duplicate-name check.
                        if (this.firstName == this.textBox1.Text.Trim())
                        {
                            UsersHistory.UsersHistory_description = "اصلاح خدمت " + this.nTextBox1.SimpleText + "-"
                                                                    + this.textBox1.Text.Trim();
                        }
                        else
                        {
                            UsersHistory.UsersHistory_description = "اصلاح خدمت " + this.nTextBox1.SimpleText
                                                                    + "|نام قدیم : " + this.firstName + " |نام جدید : "
                                                                    + this.textBox1.Text.Trim();
                        }

                        UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                        UsersHistory.UsersHistory_userName = Public.userName;
                        UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.userPK);
                        UsersHistory.UsersHistory_fpCode = Public.fpCode;
                        UsersHistory.UsersHistory_source = "khadamat";
                        UsersHistory.Insert(Public.publicConString);
                        // A single UPDATE rewrites every editable column of the product. The row
                        // is identified by fpCode and by the pk cell of grid1's current row, so
                        // grid1's current row must still be the product being edited. Text fields
                        // have single quotes doubled. Numeric text boxes are inserted as they are.
                        MainAction.PublicIUD(
                            "update products set code = " + Convert.ToInt64(this.nTextBox1.SimpleText) + ",name ='" + this.textBox1.Text.Trim().Replace("'", "''") + "',serialNo = '"
                            + this.textBox2.Text.Trim().Replace("'", "''") + "',scale = "
                            + Convert.ToInt64(this.combo2PK[this.comboBox2.SelectedIndex]) + ",[group] = " + groupCode
                            + ",publicCode = " + this.publicCode1.SavePublicCode(
                                this.textBox1.Text.Trim() + "%" + this.textBox2.Text.Trim(),
                                "products",
                                Public.publicConString) + ",af =  " + mk5 + " ,barcode = '" + q.Replace("'", "''") + "',maliatCode = "
                            + this.nTextBox14.SimpleText + ",afMaliat = " + this.nTextBox12.SimpleText + ",afAvarez = "
                            + this.nTextBox13.SimpleText + ",arzPK = " + arz + ",minForooshPriceArz = " + minarz
                            + ",canSaveZeroPrice = " + mk6 + " , lastForooshTime = " + this.integerInput1.Value
                            + " ,minforooshPrice = " + this.nTextBox2.SimpleText + ", description = '"
                            + this.textBox5.Text.Trim().Replace("'", "''") + "',isGuarantee = " + lks5 + " where fpCode = " + Public.fpCode
                            + " and pk = " + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                        this.productsVisitorSetting1.SetProductPK(
                            Convert.ToInt64(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value));
                        this.productsVisitorSetting1.SaveData();
                        // A SimpleText of "0." is normalised to "0" before the price comparison.
                        // The history check therefore compares a clean numeric value against
                        // oldMinForooshPrice.
                        if (this.nTextBox2.SimpleText == "0.")
                        {
                            this.nTextBox2.Text = "0";
                        }

                        // A price-history row is added only when the minimum sale price differs
                        // from oldMinForooshPrice. That row records the new price, the date and
                        // time, and the product pk.
                        if (this.oldMinForooshPrice != Convert.ToDouble(this.nTextBox2.SimpleText))
                        {
                            ProductsMinForooshPriceHistory.Reset();
                            ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_date =
                                Class1.GetCurrentDate();
                            ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_fpCode = Public.fpCode;
                            ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_price =
                                Convert.ToDouble(this.nTextBox2.SimpleText);
                            ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_productPK =
                                Convert.ToInt64(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                            ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_time = Class1.GetCurrentTime();
                            ProductsMinForooshPriceHistory.Insert(Public.publicConString);
                        }

                        // The outgoing similar-product links of this product are deleted and
                        // rebuilt from grid6. Reverse links held by other products are not deleted
                        // here.
                        MainAction.PublicIUD(
                            "delete from productsMoshabeh where productPK = "
                            + Convert.ToInt64(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value)
                            + " and fpCode = " + Public.fpCode);

                        int i = 0;
                        // For each grid6 row, the forward link gets its description only when the
                        // description6 cell is not null. The reverse link is added only if it is
                        // missing, and no description is set on it.
                        for (i = 0; i < this.grid6.Rows.Count; i++)
                        {
                            ProductsMoshabeh.Reset();
                            ProductsMoshabeh.ProductsMoshabeh_fpCode = Public.fpCode;
                            ProductsMoshabeh.ProductsMoshabeh_productMoshabehPK =
                                Convert.ToInt64(this.grid6["name6", i].Tag);
                            if (this.grid6["description6", i].Value != null)
                            {
                                ProductsMoshabeh.ProductsMoshabeh_description =
                                    this.grid6["description6", i].Value.ToString();
                            }

                            ProductsMoshabeh.ProductsMoshabeh_productPK =
                                Convert.ToInt64(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                            ProductsMoshabeh.Insert(Public.publicConString);
                            DataTable d = new DataTable();
                            d = mainact.PublicSelectThread(
                                "select * from ProductsMoshabeh where productPK = "
                                + this.grid6["name6", i].Tag + " and productMoshabehPK = "
                                + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value,
                                Public.publicConString);
                            if (d.Rows.Count == 0)
                            {
                                ProductsMoshabeh.Reset();
                                ProductsMoshabeh.ProductsMoshabeh_fpCode = Public.fpCode;
                                ProductsMoshabeh.ProductsMoshabeh_productMoshabehPK =
                                    Convert.ToInt64(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                                ProductsMoshabeh.ProductsMoshabeh_productPK =
                                    Convert.ToInt64(this.grid6["name6", i].Tag);
                                ProductsMoshabeh.Insert(Public.publicConString);
                            }
                        }

                        DataTable d1 = new DataTable();
                        // shcoding holds the account codes linked to this product. If it has no
                        // row, no renaming happens. Otherwise, each of the twelve column groups
                        // passes its six code levels (Kol, moeen, tafsili1 to tafsili4), together
                        // with the new code and name, to Class1.RenameCodes.
                        d1 = MainAction.PublicSelect(
                            "select * from shcoding where productPK = "
                            + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = "
                            + Public.fpCode);
                        if (d1.Rows.Count < 1) { }
                        else
                        {
                            Class1.RenameCodes(
                                Convert.ToInt64(d1.Rows[0]["forooshKol"]),
                                Convert.ToInt64(d1.Rows[0]["forooshmoeen"]),
                                Convert.ToInt64(d1.Rows[0]["forooshtafsili1"]),
                                Convert.ToInt64(d1.Rows[0]["forooshtafsili2"]),
                                Convert.ToInt64(d1.Rows[0]["forooshtafsili3"]),
                                Convert.ToInt64(d1.Rows[0]["forooshtafsili4"]),
                                this.nTextBox1.SimpleText.Trim(),
                                this.textBox1.Text.Trim());
                            Class1.RenameCodes(
                                Convert.ToInt64(d1.Rows[0]["kharidKol"]),
                                Convert.ToInt64(d1.Rows[0]["kharidmoeen"]),
                                Convert.ToInt64(d1.Rows[0]["kharidtafsili1"]),
                                Convert.ToInt64(d1.Rows[0]["kharidtafsili2"]),
                                Convert.ToInt64(d1.Rows[0]["kharidtafsili3"]),
                                Convert.ToInt64(d1.Rows[0]["kharidtafsili4"]),
                                this.nTextBox1.SimpleText.Trim(),
                                this.textBox1.Text.Trim());
                            Class1.RenameCodes(
                                Convert.ToInt64(d1.Rows[0]["bkharidKol"]),
                                Convert.ToInt64(d1.Rows[0]["bkharidmoeen"]),
                                Convert.ToInt64(d1.Rows[0]["bkharidtafsili1"]),
                                Convert.ToInt64(d1.Rows[0]["bkharidtafsili2"]),
                                Convert.ToInt64(d1.Rows[0]["bkharidtafsili3"]),
                                Convert.ToInt64(d1.Rows[0]["bkharidtafsili4"]),
                                this.nTextBox1.SimpleText.Trim(),
                                this.textBox1.Text.Trim());
                            Class1.RenameCodes(
                                Convert.ToInt64(d1.Rows[0]["bforooshKol"]),
                                Convert.ToInt64(d1.Rows[0]["bforooshmoeen"]),
                                Convert.ToInt64(d1.Rows[0]["bforooshtafsili1"]),
                                Convert.ToInt64(d1.Rows[0]["bforooshtafsili2"]),
                                Convert.ToInt64(d1.Rows[0]["bforooshtafsili3"]),
                                Convert.ToInt64(d1.Rows[0]["bforooshtafsili4"]),
                                this.nTextBox1.SimpleText.Trim(),
                                this.textBox1.Text.Trim());
                            Class1.RenameCodes(
                                Convert.ToInt64(d1.Rows[0]["tforooshKol"]),
                                Convert.ToInt64(d1.Rows[0]["tforooshmoeen"]),
                                Convert.ToInt64(d1.Rows[0]["tforooshtafsili1"]),
                                Convert.ToInt64(d1.Rows[0]["tforooshtafsili2"]),
                                Convert.ToInt64(d1.Rows[0]["tforooshtafsili3"]),
                                Convert.ToInt64(d1.Rows[0]["tforooshtafsili4"]),
                                this.nTextBox1.SimpleText.Trim(),
                                this.textBox1.Text.Trim());
                            Class1.RenameCodes(
                                Convert.ToInt64(d1.Rows[0]["tbforooshKol"]),
                                Convert.ToInt64(d1.Rows[0]["tbforooshmoeen"]),
                                Convert.ToInt64(d1.Rows[0]["tbforooshtafsili1"]),
                                Convert.ToInt64(d1.Rows[0]["tbforooshtafsili2"]),
                                Convert.ToInt64(d1.Rows[0]["tbforooshtafsili3"]),
                                Convert.ToInt64(d1.Rows[0]["tbforooshtafsili4"]),
                                this.nTextBox1.SimpleText.Trim(),
                                this.textBox1.Text.Trim());
                            Class1.RenameCodes(
                                Convert.ToInt64(d1.Rows[0]["tkharidKol"]),
                                Convert.ToInt64(d1.Rows[0]["tkharidmoeen"]),
                                Convert.ToInt64(d1.Rows[0]["tkharidtafsili1"]),
                                Convert.ToInt64(d1.Rows[0]["tkharidtafsili2"]),
                                Convert.ToInt64(d1.Rows[0]["tkharidtafsili3"]),
                                Convert.ToInt64(d1.Rows[0]["tkharidtafsili4"]),
                                this.nTextBox1.SimpleText.Trim(),
                                this.textBox1.Text.Trim());
                            Class1.RenameCodes(
                                Convert.ToInt64(d1.Rows[0]["tbkharidKol"]),
                                Convert.ToInt64(d1.Rows[0]["tbkharidmoeen"]),
                                Convert.ToInt64(d1.Rows[0]["tbkharidtafsili1"]),
                                Convert.ToInt64(d1.Rows[0]["tbkharidtafsili2"]),
                                Convert.ToInt64(d1.Rows[0]["tbkharidtafsili3"]),
                                Convert.ToInt64(d1.Rows[0]["tbkharidtafsili4"]),
                                this.nTextBox1.SimpleText.Trim(),
                                this.textBox1.Text.Trim());
                            Class1.RenameCodes(
                                Convert.ToInt64(d1.Rows[0]["affKol"]),
                                Convert.ToInt64(d1.Rows[0]["affmoeen"]),
                                Convert.ToInt64(d1.Rows[0]["afftafsili1"]),
                                Convert.ToInt64(d1.Rows[0]["afftafsili2"]),
                                Convert.ToInt64(d1.Rows[0]["afftafsili3"]),
                                Convert.ToInt64(d1.Rows[0]["afftafsili4"]),
                                this.nTextBox1.SimpleText.Trim(),
                                this.textBox1.Text.Trim());
                            Class1.RenameCodes(
                                Convert.ToInt64(d1.Rows[0]["afbfKol"]),
                                Convert.ToInt64(d1.Rows[0]["afbfmoeen"]),
                                Convert.ToInt64(d1.Rows[0]["afbftafsili1"]),
                                Convert.ToInt64(d1.Rows[0]["afbftafsili2"]),
                                Convert.ToInt64(d1.Rows[0]["afbftafsili3"]),
                                Convert.ToInt64(d1.Rows[0]["afbftafsili4"]),
                                this.nTextBox1.SimpleText.Trim(),
                                this.textBox1.Text.Trim());
                            Class1.RenameCodes(
                                Convert.ToInt64(d1.Rows[0]["afkKol"]),
                                Convert.ToInt64(d1.Rows[0]["afkmoeen"]),
                                Convert.ToInt64(d1.Rows[0]["afktafsili1"]),
                                Convert.ToInt64(d1.Rows[0]["afktafsili2"]),
                                Convert.ToInt64(d1.Rows[0]["afktafsili3"]),
                                Convert.ToInt64(d1.Rows[0]["afktafsili4"]),
                                this.nTextBox1.SimpleText.Trim(),
                                this.textBox1.Text.Trim());
                            Class1.RenameCodes(
                                Convert.ToInt64(d1.Rows[0]["afbkKol"]),
                                Convert.ToInt64(d1.Rows[0]["afbkmoeen"]),
                                Convert.ToInt64(d1.Rows[0]["afbktafsili1"]),
                                Convert.ToInt64(d1.Rows[0]["afbktafsili2"]),
                                Convert.ToInt64(d1.Rows[0]["afbktafsili3"]),
                                Convert.ToInt64(d1.Rows[0]["afbktafsili4"]),
                                this.nTextBox1.SimpleText.Trim(),
                                this.textBox1.Text.Trim());
                        }

                        // The trimmed name is then copied into kol, moeen and tafsili1 to tafsili4
                        // for every row whose source is 'khadamat' and whose sourcepk is the
                        // edited product's pk. This keeps those names in line with the product
                        // name.
                        MainAction.PublicIUD(
                            "update kol set name = '" + this.textBox1.Text.Trim().Replace("'", "''")
                            + "' where source = 'khadamat' and sourcepk = "
                            + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = "
                            + Public.fpCode);
                        MainAction.PublicIUD(
                            "update moeen set name = '" + this.textBox1.Text.Trim().Replace("'", "''")
                            + "' where source = 'khadamat' and sourcepk = "
                            + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = "
                            + Public.fpCode);
                        MainAction.PublicIUD(
                            "update tafsili1 set name = '" + this.textBox1.Text.Trim().Replace("'", "''")
                            + "' where source = 'khadamat' and sourcepk = "
                            + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = "
                            + Public.fpCode);
                        MainAction.PublicIUD(
                            "update tafsili2 set name = '" + this.textBox1.Text.Trim().Replace("'", "''")
                            + "' where source = 'khadamat' and sourcepk = "
                            + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = "
                            + Public.fpCode);
                        MainAction.PublicIUD(
                            "update tafsili3 set name = '" + this.textBox1.Text.Trim().Replace("'", "''")
                            + "' where source = 'khadamat' and sourcepk = "
                            + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = "
                            + Public.fpCode);
                        MainAction.PublicIUD(
                            "update tafsili4 set name = '" + this.textBox1.Text.Trim().Replace("'", "''")
                            + "' where source = 'khadamat' and sourcepk = "
                            + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = "
                            + Public.fpCode);
                        // After the success message, the handler of toolStripButton1 runs, and
                        // then control returns here for the price-type save.
                        Class1.SuccessMessage();
                        this.toolStripButton1.PerformClick();
                    }
                    else
                    {
                        MessageBox.Show(
                            "کاربر گرامی ، شما مجاز به انجام این عمل نیستید",
                            "توجه",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }

                // Existing price-type rows are deleted by product code, using the value in
                // nTextBox1. On the new path, that value is the code assigned at insert. On edit,
                // it is the code the user typed, which may differ from oldCode.
                if (canSavePrices)
                {
                    MainAction.PublicIUD(
                        "delete from ProductToPriceType where productCode = " + nTextBox1.SimpleText + " and fpCode = "
                        + Public.fpCode);
                }

                if (canSavePrices && this.grid2.Rows.Count > 0)
                {
                    for (int i = 0; i < this.grid2.Rows.Count; i++)
                    {
                        // A price row is stored only when price2 has a value and the number in its
                        // Tag is greater than 0. A zero or negative price leaves that price type
                        // with no row.
                        if (this.grid2["price2", i].Value != null)
                        {
                            if (Convert.ToDouble(this.grid2["price2", i].Tag) > 0)
                            {
                                Class1 f = new Class1();
                                ProductToPriceType.Reset();
                                // Each inserted price row gets a fresh code from maxNumber, so the
                                // inserts must run one after another.
                                ProductToPriceType.ProductToPriceType_code = f.maxNumber(
                                    "code",
                                    "ProductToPriceType",
                                    Public.fpCode,
                                    Public.publicConString);
                                ProductToPriceType.ProductToPriceType_fpCode = Public.fpCode;
                                if (this.grid2["price2", i].Value == null)
                                {
                                    ProductToPriceType.ProductToPriceType_price = 0;
                                }
                                else
                                {
                                    ProductToPriceType.ProductToPriceType_price =
                                        Convert.ToDouble(this.grid2["price2", i].Tag);
                                }

                                ProductToPriceType.ProductToPriceType_priceTypeCode =
                                    Convert.ToInt64(this.grid2["code2", i].Value);
                                ProductToPriceType.ProductToPriceType_productCode =
                                    Convert.ToInt64(nTextBox1.SimpleText);
                                // The discount percent is read from the cell's Value, while the
                                // discount price is read from the cell's Tag. Both default to 0
                                // when the cell Value is null.
                                if (this.grid2["takhfifPercent2", i].Value == null)
                                {
                                    ProductToPriceType.ProductToPriceType_takhfifPercent = 0;
                                }
                                else
                                {
                                    ProductToPriceType.ProductToPriceType_takhfifPercent =
                                        Convert.ToDouble(this.grid2["takhfifPercent2", i].Value);
                                }

                                if (this.grid2["takhfifPrice2", i].Value == null)
                                {
                                    ProductToPriceType.ProductToPriceType_takhfifPrice = 0;
                                }
                                else
                                {
                                    ProductToPriceType.ProductToPriceType_takhfifPrice =
                                        Convert.ToDouble(this.grid2["takhfifPrice2", i].Tag);
                                }

                                ProductToPriceType.Insert(Public.publicConString);
                            }
                        }
                    }
                }

                // Once both save paths and the price rows are done, grid1 is reloaded with an
                // empty filter and label7 shows the saved name.
                this.grid1_Refresh("");
                this.label7.Text = this.textBox1.Text.Trim();

                // Clearing status and afterSelect returns the form to an idle state. Another click
                // without setting status skips both save branches and the price rows, and only
                // refreshes.
                this.afterSelect = false;
                this.status = string.Empty;
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }

    }
}
