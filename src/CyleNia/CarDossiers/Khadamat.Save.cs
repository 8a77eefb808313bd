/*
 * Saves a service record entered on this form, and opens a product code picker. The save handler
 * first checks the record limit, then requires a name and looks up the products row with the same
 * fpCode and code. With no such row it inserts a new type-2 product along with a user-history
 * entry and per-model prices from grid3. With a matching row it updates that row, logs a
 * price-history entry if the sale price differs from oldPrice, and replaces its per-model prices.
 * It reads form fields such as groupCode, oldPrice and afterSelect and the shared PublicVars
 * values, and clears afterSelect and status once a save pass ends.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Public;
using Public.DBManagement;

namespace CyleNia.CarDossiers
{
    public partial class Khadamat : Form
    {
        #region Buttons
        /// <summary>
        /// Save handler. Any exception from parsing or database calls is caught at the end and
        /// shown as a message box, which ends the save at that point.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            try
            {

                // Without the lock flag, saving stops once this fpCode already has 16 or more
                // type-2 products. For example, a count of 15 lets the save go on and a count of
                // 16 shows the ExamVersion dialog and returns. An empty result also lets the save
                // go on.
                if (!PublicVars.hasLock)
                {
                    DataTable dt = new DataTable();
                    dt = DBManagement.MainAction.PublicSelect("select count(pk) as co from products where type = 2 and fpCode = " + PublicVars.fpCode.ToString());
                    if (dt.Rows.Count < 1)
                    {

                    }
                    else
                    {
                        if (Convert.ToInt64(dt.Rows[0]["co"]) >= 16)
                        {
                            ExamVersion ex = new ExamVersion();
                            ex.ShowDialog();
                            return;
                        }
                    }
                }

                // nTextBox14 and nTextBox5 are filled with "0" when empty, before they are
                // converted to numbers further down.
                if (nTextBox14.Text == string.Empty)
                {
                    nTextBox14.Text = "0";
                }
                if (nTextBox5.Text == string.Empty)
                {
                    nTextBox5.Text = "0";
                }


                if (textBox1.Text == string.Empty)
                {
                    MessageBox.Show("لطفا نام کالا را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    textBox1.Focus();
                    return;
                }
                DataTable dt2 = new DataTable();
                // A blank or non-numeric code makes Convert.ToInt64 throw, which the outer catch
                // reports. The parsed code then decides between the insert branch (no row found)
                // and the update branch (row found).
                long productCode = Convert.ToInt64(nTextBox1.Text.Trim());
                dt2 = MainAction.PublicSelect("select * from products where fpCode = " + PublicVars.fpCode.ToString() + " and  Code=" + productCode.ToString(CultureInfo.InvariantCulture));

                if (dt2.Rows.Count < 1)
                {
                    // Inserting needs the "productsnew" right and editing needs "productsEdit".
                    // Without the right only a message is shown, but the grid refresh and state
                    // reset at the end still run.
                    if (Class1.HasAccessIUD("productsnew"))
                    {
                        publicCode1.setNewNumber();
                        // The history record is a shared static object, so it is reset before its
                        // fields are set and then inserted.
                        DBManagement.MainDB.UsersHistory.Reset();
                        DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                        DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت خدمات - " + textBox1.Text.Trim();
                        DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                        DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                        DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                        DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                        DBManagement.MainDB.UsersHistory.UsersHistory_source = "carKhadamat";
                        DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);

                        DBManagement.MainDB.Products pr = new DBManagement.MainDB.Products();
                        pr.code = Convert.ToInt64(nTextBox1.Text.Trim());
                        pr.group = groupCode;
                        // Type 2 is the same type counted by the limit check above, so each
                        // service saved here counts toward that limit.
                        pr.type = 2;
                        pr.name = textBox1.Text.Trim();
                        pr.maliatCode = Convert.ToInt64(nTextBox14.SimpleText);
                        pr.lastForooshTime = integerInput1.Value;
                        pr.fpCode = PublicVars.fpCode;
                        pr.publicCode = publicCode1.SavePublicCode(textBox1.Text.Trim() + "%", "CyleniaKhadamat", PublicVars.publicConString);
                        pr.sahmSherkat = Convert.ToDouble(nTextBox2.SimpleText);

                        DataTable dt = new DataTable();
                        // brandPK comes from the first brand row for this fpCode. If there is
                        // none, brandPK is left as the Products object had it.
                        dt = DBManagement.MainAction.PublicSelect("select * from brand where fpCode = " + PublicVars.fpCode.ToString());
                        if (dt.Rows.Count < 1)
                        {
                            
                        }
                        else
                        {
                            pr.brandPK = Convert.ToInt64(dt.Rows[0]["pk"]);
                        }

                        pr.sahmPeymankar = Convert.ToDouble(nTextBox3.SimpleText);

                        // isGuarantee is stored as 1 when checked and 2 when unchecked, not as
                        // 0/1. The update branch uses the same encoding.
                        if (checkBox1.Checked)
                        {
                            pr.isGuarantee = 1;
                        }
                        else
                        {
                            pr.isGuarantee = 2;
                        }

                        pr.salePrice = Convert.ToDouble(nTextBox5.SimpleText); ;
                        pr.Insert(PublicVars.publicConString);


                        Class1 cls = new Class1();
                        long pk = cls.maxNumber("pk", "products", PublicVars.fpCode, PublicVars.publicConString);

                        // A price row is written only when the price cell's Value is non-empty and
                        // its Tag converts to more than 0. The Tag holds the number that is saved,
                        // and the Value is used only as a presence check. For example, a Tag of
                        // 1500 saves 1500 for the model in pk3. A null Tag converts to 0, so that
                        // row is skipped.
                        for (int i = 0; i < grid3.Rows.Count; i++)
                        {
                            if (grid3["price", i].Value != null)
                            {
                                if (grid3["price", i].Value.ToString() != string.Empty)
                                {
                                    if (Convert.ToDouble(grid3["price", i].Tag) > 0) //*************اگر معدل قیمت برای کارفیکس بزرگتر از 0 باشد
                                    {
                                        DBManagement.MainDB.CyleniaKhadamatPrice.Reset();
                                        DBManagement.MainDB.CyleniaKhadamatPrice.CyleniaKhadamatPrice_fpCode = PublicVars.fpCode;
                                        DBManagement.MainDB.CyleniaKhadamatPrice.CyleniaKhadamatPrice_khedmatPK = pk - 1;
                                        DBManagement.MainDB.CyleniaKhadamatPrice.CyleniaKhadamatPrice_price = Convert.ToDouble(grid3["price", i].Tag);
                                        DBManagement.MainDB.CyleniaKhadamatPrice.CyleniaKhadamatPrice_modelPK = Convert.ToInt64(grid3["pk3", i].Value);
                                        DBManagement.MainDB.CyleniaKhadamatPrice.Insert(PublicVars.publicConString);
                                    }
                                }
                            }
                        }
                        Class1.SuccessMessage();


                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    if (Class1.HasAccessIUD("productsEdit"))
                    {
                        long groupPK = 0;
                        if (afterSelect)
                        {
                            groupPK = groupCode;
                        }
                        else
                        {
                            groupPK = groupCode;
                        }

                        int isGaranti = 0;
                        if (checkBox1.Checked)
                        {
                            isGaranti = 1;
                        }
                        else
                        {
                            isGaranti = 2;
                        }

                        DBManagement.MainDB.UsersHistory.Reset();
                        DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                        DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح خدمات - " + textBox1.Text.Trim();
                        DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                        DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                        DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                        DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                        DBManagement.MainDB.UsersHistory.UsersHistory_source = "carKhadamat";
                        DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);


                        // Numbers are formatted with the invariant culture because they are pasted
                        // into SQL text. For example, 12.5 becomes "12.5" and not "12,5" under a
                        // culture that uses a comma for decimals.
                        string maliatCodeText = Convert.ToInt64(nTextBox14.SimpleText).ToString(CultureInfo.InvariantCulture);
                        string sahmSherkatText = Convert.ToDouble(nTextBox2.SimpleText).ToString(CultureInfo.InvariantCulture);
                        string sahmPeymankarText = Convert.ToDouble(nTextBox3.SimpleText).ToString(CultureInfo.InvariantCulture);
                        string salePriceText = Convert.ToDouble(nTextBox5.SimpleText).ToString(CultureInfo.InvariantCulture);

                        // Single quotes in the name are doubled so that an apostrophe does not end
                        // the SQL string literal. The row is matched on fpCode and code, and
                        // publicCode is saved again from the current name.
                        DBManagement.MainAction.PublicIUD("update products set name ='" + textBox1.Text.Trim().Replace("'", "''") + "',maliatCode = " + maliatCodeText +
                        ",[group] = " + groupCode.ToString() + ",lastForooshTime = " + integerInput1.Value.ToString() +
                        ",publicCode = " + publicCode1.SavePublicCode(textBox1.Text.Trim() + "%", "CyleniaKhadamat", PublicVars.publicConString).ToString() + " ,sahmSherkat = " + sahmSherkatText +
                        ",sahmPeymankar = " + sahmPeymankarText + ",isGuarantee = " + isGaranti.ToString() + ", salePrice = " + salePriceText +
                        " where fpCode = " + PublicVars.fpCode.ToString() + " and code = " + productCode.ToString(CultureInfo.InvariantCulture)) ;



                        // A price-history row is added only when the sale price differs from
                        // oldPrice. An unchanged price writes no history.
                        if (oldPrice != Convert.ToDouble(nTextBox5.SimpleText))
                        {
                            DBManagement.MainDB.ProductsMinForooshPriceHistory.Reset();
                            DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_date = Class1.GetCurrentDate();
                            DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_fpCode = PublicVars.fpCode;
                            DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_price = Convert.ToDouble(nTextBox5.SimpleText);
                            // The service key here comes from the products row found for the
                            // code in nTextBox1.
                            DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_productPK = Convert.ToInt64(dt2.Rows[0]["pk"]);
                            DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_time = Class1.GetCurrentTime();
                            DBManagement.MainDB.ProductsMinForooshPriceHistory.Insert(PublicVars.publicConString);
                        }

                        // All existing per-model prices for this service are deleted and then
                        // rebuilt from grid3 with the same rules as on insert. A model whose Tag
                        // is now 0 or empty is left with no price row.
                        DBManagement.MainAction.PublicIUD("delete from cyleniaKhadamatPrice where khedmatpk = " + Convert.ToInt64(dt2.Rows[0]["pk"]).ToString(CultureInfo.InvariantCulture) + " and fpCode = " + PublicVars.fpCode.ToString());
                        for (int i = 0; i < grid3.Rows.Count; i++)
                        {
                            if (grid3["price", i].Value != null)
                            {
                                if (grid3["price", i].Value.ToString() != string.Empty)
                                {
                                    if (Convert.ToDouble(grid3["price", i].Tag) > 0) //*************اگر معدل قیمت برای کارفیکس بزرگتر از 0 باشد
                                    {
                                        DBManagement.MainDB.CyleniaKhadamatPrice.Reset();
                                        DBManagement.MainDB.CyleniaKhadamatPrice.CyleniaKhadamatPrice_fpCode = PublicVars.fpCode;
                                        DBManagement.MainDB.CyleniaKhadamatPrice.CyleniaKhadamatPrice_khedmatPK = Convert.ToInt64(dt2.Rows[0]["pk"]);
                                        DBManagement.MainDB.CyleniaKhadamatPrice.CyleniaKhadamatPrice_price = Convert.ToDouble(grid3["price", i].Tag);
                                        DBManagement.MainDB.CyleniaKhadamatPrice.CyleniaKhadamatPrice_modelPK = Convert.ToInt64(grid3["pk3", i].Value);
                                        DBManagement.MainDB.CyleniaKhadamatPrice.Insert(PublicVars.publicConString);
                                    }
                                }
                            }
                        }
                        Class1.SuccessMessage();

                    }
                    else
                    {

                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // These steps run after either branch, even when permission was refused. They do
                // not run after the early returns for the limit or an empty name, nor after an
                // exception.
                grid1_Refresh();

                afterSelect = false;
                status = string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// wichCom is set to "foroosh" before the modal CodesSelect dialog opens, so it already
        /// holds that value while the dialog is shown.
        /// </summary>
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            wichCom = "foroosh";
            CodesSelect codesSelect = new CodesSelect("Products");
            codesSelect.ShowDialog();
        }

        #endregion Buttons
    }
}
