/*
 * Event handlers for the Khadamat form: menu and toolbar items that open other dialogs, focus
 * highlighting, Enter-key focus moves, the barcode list in grid5, the similar-item list in grid6
 * and the price grid grid2. Other code sets a few one-shot fields (doSave, productMoshabehPK, dPK,
 * beNew), and Khadamat_Activated and Khadamat_Shown read and reset them. grid2_Enter and
 * grid2_Leave keep wichGrid and wichCol current, and Khadamat_KeyPress reads them to filter typed
 * characters. Database changes are SQL strings built by concatenation and passed to
 * MainAction.PublicIUDThread with PublicVars.publicConString.
 */
using Dossiers.Product;
using Newtonsoft.Json;
using NumericTextBox;
using Public;
using Public.DBManagement;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics.PerformanceData;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Net.Http;
using System.Windows.Forms;
namespace Dossiers.Product
{
    public partial class Khadamat : Form
    {
        /// <summary>
        /// Sets type to 1 on the product in grid1's current row. It acts only on the row holding
        /// the current cell, not on ticked rows.
        /// </summary>
        private void تبدیلکالاهایمتفرقهانتخابشدهبهکالاهایاصلیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count > 0)
            {
                // MessageBoxDefaultButton.Button2 makes No the default answer, so pressing Enter
                // cancels.
                if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                {
                    MainAction ma = new MainAction();
                    // The pk cell value is concatenated straight into the UPDATE text.
                    ma.PublicIUDThread("update products set type = 1 where pk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString(), PublicVars.publicConString);
                    // The row is removed from grid1 locally and grid1 is not reloaded, so the grid
                    // matches the database only if the update succeeded.
                    grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                    Class1.SuccessMessage();
                }
            }
        }
        /// <summary>
        /// Activated fires each time the form regains focus, including on first display before
        /// Shown. Each pending request (doSave, productMoshabehPK, dPK) is handled and then reset,
        /// so it runs once per request.
        /// </summary>
        private void Khadamat_Activated(object sender, EventArgs e)
        {
            if (doSave == true)
            {
                // The flag is cleared before PerformClick, so a reactivation during the save (for
                // example after a message box) does not save a second time.
                doSave = false;
                toolStripButton2.PerformClick();
            }
            MainAction ma = new MainAction();
            // A positive productMoshabehPK is a product waiting to be added to grid6.
            if (productMoshabehPK > 0)
            {
                DataTable dt = new DataTable();
                // Only a product with type 4 and the current fpCode is accepted. If none matches,
                // nothing is added, but the key is still cleared below.
                dt = MainAction.PublicSelect("select name,pk,serialNo,barCode from products where pk = " + productMoshabehPK.ToString() + " and type = 4 and fpCode = " + PublicVars.fpCode.ToString());
                if (dt.Rows.Count > 0)
                {
                    bool add = true;
                    // The duplicate check compares against the pk kept in each name6 cell's Tag. A
                    // null Tag converts to 0 and never matches a positive key.
                    for (int i = 0; i < grid6.Rows.Count; i++)
                    {
                        if (productMoshabehPK == Convert.ToInt64(grid6["name6", i].Tag))
                        {
                            add = false;
                        }
                    }
                    if (add == true)
                    {
                        // Rows.Count - 1 addresses the row just appended. The Tag keeps the pk for
                        // later deletes, and Value shows the name.
                        grid6.Rows.Add();
                        grid6["name6", grid6.Rows.Count - 1].Tag = productMoshabehPK;
                        grid6["name6", grid6.Rows.Count - 1].Value = dt.Rows[0]["name"];
                        grid6["serialNo6", grid6.Rows.Count - 1].Value = dt.Rows[0]["serialNo"];
                        grid6["barCode6", grid6.Rows.Count - 1].Value = dt.Rows[0]["barcode"];
                    }
                    else
                    {
                        MessageBox.Show("این خدمت قبلا اضافه شده",
       "توجه",
       System.Windows.Forms.MessageBoxButtons.OK,
       MessageBoxIcon.Information,
       System.Windows.Forms.MessageBoxDefaultButton.Button1,
       MessageBoxOptions.RightAlign);
                    }
                }

                // Cleared in every outcome (added, duplicate or not found), so the same key is not
                // processed again on the next activation.
                productMoshabehPK = 0;
            }
            // dPK asks the form to jump to a row. beNew is set false so that Khadamat_Shown does
            // not start a new blank record over the selected one.
            if (dPK > 0)
            {
                // Convert.ToInt64 turns a null pk into 0, which never equals a positive dPK. If no
                // row matches, beNew is left as it was.
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (Convert.ToInt64(grid1.Rows[i].Cells["pk"].Value) == dPK)
                    {
                        beNew = false;
                        grid1.CurrentCell = grid1["name", i];
                        break;
                    }
                }
                // dPK is cleared even when no row matched, so a stale request does not carry into
                // later activations.
                dPK = 0;
            }
        }
        /// <summary>
        /// ProductsGroup is shown modally with argument 4. The tree is rebuilt and expanded only
        /// after the dialog closes, so group edits made there appear.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            ProductsGroup pg = new ProductsGroup(4);
            pg.ShowDialog();
            tv_Refresh();
            treeView1.ExpandAll();
        }
        private void ToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            tv_Refresh();
            treeView1.ExpandAll();
        }
        /// <summary>
        /// buttonItem1, buttonItem2 and buttonItem3 set searchMode to "1", "2" or "3" as strings
        /// and move focus to textBox4, ready for typing.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            searchMode = "1";
            textBox4.Focus();
        }
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            searchMode = "2";
            textBox4.Focus();
        }
        /// <summary>
        /// Entering textBox2 hides radGridView3, as entering grid3 does.
        /// </summary>
        private void textBox2_Enter(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.Yellow;
            radGridView3.Visible = false;
        }
        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.White;
        }
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
            }
        }
        /// <summary>
        /// The Enter/Leave pairs here colour an input yellow while it has focus and white again on
        /// leave. The same pattern repeats for textBox2, textBox3 and the nTextBox controls.
        /// </summary>
        private void integerInput1_Enter(object sender, EventArgs e)
        {
            integerInput1.BackColor = Color.Yellow;
        }
        private void integerInput1_Leave(object sender, EventArgs e)
        {
            integerInput1.BackColor = Color.White;
        }
        /// <summary>
        /// Enter adds textBox3's trimmed text to grid5 as a barcode unless an equal barcode is
        /// already listed. The box is cleared either way. Example: typing " 123 " when grid5
        /// already holds "123" adds nothing and empties the box.
        /// </summary>
        private void textBox3_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textBox3.Text != string.Empty)
                {
                    bool add = true;
                    for (int i = 0; i < grid5.Rows.Count; i++)
                    {
                        // The comparison uses the trimmed text, and break stops at the first
                        // match.
                        if (grid5["barcode5", i].Value.ToString() == textBox3.Text.Trim())
                        {
                            add = false;
                            break;
                        }
                    }
                    if (add == true)
                    {
                        if (textBox3.Text != string.Empty)
                        {
                            grid5.Rows.Add();
                            grid5["barcode5", grid5.Rows.Count - 1].Value = textBox3.Text.Trim();
                        }
                    }
                    textBox3.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Class1.SetLanguageToEnglish is called on entry. Leave does not switch the language back.
        /// </summary>
        private void textBox3_Enter(object sender, EventArgs e)
        {
            textBox3.BackColor = Color.Yellow;
            Public.Class1.SetLanguageToEnglish();
        }
        private void textBox3_Leave(object sender, EventArgs e)
        {
            textBox3.BackColor = Color.White;
        }
        /// <summary>
        /// Delete removes grid5's current row only in the grid. Nothing is written to the database
        /// here.
        /// </summary>
        private void grid5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (grid5.CurrentCell != null)
                    grid5.Rows.RemoveAt(grid5.CurrentCell.RowIndex);
            }
        }
        /// <summary>
        /// panelEx7 is brought forward first and radGridView3 second, so the grid ends up on top of
        /// the panel.
        /// </summary>
        private void radGridView3_VisibleChanged(object sender, EventArgs e)
        {
            if (radGridView3.Visible == true)
            {
                panelEx7.BringToFront();
                radGridView3.BringToFront();
            }
        }
        /// <summary>
        /// ProductSearch1 is opened with mode "khadamat" and a type list holding only 4. Nothing is
        /// read back from the dialog here.
        /// </summary>
        private void buttonX18_Click(object sender, EventArgs e)
        {
            List<int> types = new List<int>();
            types.Add(4);
            ProductSearch1 ps = new ProductSearch1("khadamat", types);
            ps.ShowDialog();
        }
        /// <summary>
        /// Opens Reports.OneView for the pk of grid1's current row. Any exception, including a null
        /// CurrentCell, is swallowed, so the button silently does nothing.
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value != null)
                {
                    Reports.OneView ov = new Reports.OneView(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value));
                    ov.ShowDialog();
                }
            }
            catch
            {
            }
        }
        private void textBox4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            textBox4.SelectAll();
        }
        private void treeView1_Leave(object sender, EventArgs e)
        {
        }
        private void grid3_Enter_1(object sender, EventArgs e)
        {
            radGridView3.Visible = false;
        }
        /// <summary>
        /// ProductsSelect is reused with different mode strings ("barcodeprint", "lastForooshTime",
        /// "KharidSoodChange", "changepricecparzi"). Each is opened modally.
        /// </summary>
        private void buttonX19_Click(object sender, EventArgs e)
        {
            ProductsSelect ps = new ProductsSelect("barcodeprint");
            ps.ShowDialog();
        }
        /// <summary>
        /// Applies the settings currently held in productsVisitorSetting1 to every ticked grid1
        /// row. Example: with rows 0 and 2 ticked, SetProductPK and SaveData run twice, once per
        /// pk. Here Button1 (Yes) is the default answer.
        /// </summary>
        private void buttonX20_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن به تغییر گروهی هستید؟", "توجه",System.Windows.Forms.MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
            {
                if (Class1.GridHasTik(grid1, "tik1"))
                {
                    // Value runs from 0 to Count - 1, so the bar never reaches its maximum before
                    // it is hidden.
                    progressBar1.Maximum = grid1.Rows.Count;
                    progressBar1.Visible = true;
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        if (Convert.ToBoolean(grid1.Rows[i].Cells["tik1"].Value))
                        {
                            // SetProductPK must come before SaveData, because SaveData writes for
                            // whichever pk was set last.
                            productsVisitorSetting1.SetProductPK(Convert.ToInt64(grid1.Rows[i].Cells["pk"].Value));
                            productsVisitorSetting1.SaveData();
                        }
                    }
                    progressBar1.Visible = false;
                    Class1.SuccessMessage();
                }
                else
                {
                    MessageBox.Show("هیچ کالایی تیک نخورده",
        "توجه",
        System.Windows.Forms.MessageBoxButtons.OK,
        MessageBoxIcon.Information,
        System.Windows.Forms.MessageBoxDefaultButton.Button1,
        MessageBoxOptions.RightAlign);
                }
            }
        }
        private void buttonX21_Click(object sender, EventArgs e)
        {
            Dossiers.Products.ProductsPlace ps = new Dossiers.Products.ProductsPlace();
            ps.ShowDialog();
        }
        private void buttonX22_Click(object sender, EventArgs e)
        {
            ProductsSelect ps = new ProductsSelect("lastForooshTime");
            ps.ShowDialog();
        }
        private void buttonItem3_Click(object sender, EventArgs e)
        {
            searchMode = "3";
            textBox4.Focus();
        }
        /// <summary>
        /// KhadamatSelect1 is opened modeless with Show, so this handler returns at once, unlike
        /// the modal dialogs elsewhere.
        /// </summary>
        private void خروجیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KhadamatSelect1 ks = new KhadamatSelect1("export");
            ks.Show();
        }
        /// <summary>
        /// grid1 is reloaded with an empty argument once the modal import dialog closes, so
        /// imported items appear.
        /// </summary>
        private void ورودیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.DataImport di = new Public.DataImport("khadamat");
            di.ShowDialog();
            grid1_Refresh("");
        }
        private void nTextBox8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }
        private void buttonX23_Click(object sender, EventArgs e)
        {
            ProductsSelect ps = new ProductsSelect("KharidSoodChange");
            ps.ShowDialog();
        }
        private void تغییرگروهیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens ProductsToGroup modally. Nothing on this form is refreshed afterward.
        /// </summary>
        private void اختصاصگروهیکالاهابهدستههاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dossiers.Products.ProductsToGroup ptg = new Dossiers.Products.ProductsToGroup();
            ptg.ShowDialog();
        }
        private void nTextBox12_Enter(object sender, EventArgs e)
        {
            nTextBox12.BackColor = Color.Yellow;
        }
        private void nTextBox13_Enter(object sender, EventArgs e)
        {
            nTextBox13.BackColor = Color.Yellow;
        }
        private void nTextBox13_Leave(object sender, EventArgs e)
        {
            nTextBox13.BackColor = Color.White;
        }
        private void nTextBox12_Leave(object sender, EventArgs e)
        {
            nTextBox12.BackColor = Color.White;
        }
        /// <summary>
        /// Enter-key focus chains: nTextBox12 moves to nTextBox13, nTextBox14 to textBox1, and
        /// checkBox1 to checkBox2.
        /// </summary>
        private void nTextBox12_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox13.Focus();
            }
        }
        /// <summary>
        /// ForooshPricing and PooyaPricing are opened modally. Neither handler refreshes grid2
        /// afterward.
        /// </summary>
        private void قیمتگذاریثابتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ForooshPricing f = new ForooshPricing();
            f.ShowDialog();
        }
        private void قیمتگذاریپویاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PooyaPricing pp = new PooyaPricing();
            pp.ShowDialog();
        }
        private void nTextBox14_Enter(object sender, EventArgs e)
        {
            nTextBox14.BackColor = Color.Yellow;
        }
        private void nTextBox14_Leave(object sender, EventArgs e)
        {
            nTextBox14.BackColor = Color.White;
        }
        private void nTextBox14_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox1.Focus();
            }
        }
        /// <summary>
        /// The font choice is stored through PublicVars.setProductsListFont and also applied to
        /// grid1 at 10 pt. The "tahoma" option uses Regular, and the "b traffic" option uses Bold.
        /// </summary>
        private void نمایشبافونتانگلیسیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PublicVars.setProductsListFont("tahoma");
            Font f = new Font("tahoma", 10, FontStyle.Regular);
            grid1.Font = f;
        }
        private void نمایشبافونتفارسیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PublicVars.setProductsListFont("b traffic");
            Font f = new Font("b traffic", 10, FontStyle.Bold);
            grid1.Font = f;
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            ProductsSelect ps = new ProductsSelect("changepricecparzi");
            ps.ShowDialog();
        }
        /// <summary>
        /// Runs after any grid1 cell validates, not only tik1. A ticked row turns yellow. Otherwise
        /// tik1 is set to false, replacing a null, and SetRowColor restores the row's normal
        /// colour.
        /// </summary>
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (Convert.ToBoolean(grid1.Rows[e.RowIndex].Cells["tik1"].Value))
            {
                grid1.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                grid1.Rows[e.RowIndex].Cells["tik1"].Value = false;
                SetRowColor(e.RowIndex);
            }
        }
        /// <summary>
        /// Deletes the ProductsMoshabeh link between grid1's current pk and the pk in the Tag of
        /// grid6's current name6 cell, then removes that grid6 row.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (grid6.Rows.Count > 0)
            {
                if (MessageBox.Show("آیا مطمئن به حذف خدمت مشابه هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        MainAction ma = new MainAction();
                        ma.PublicIUDThread("delete from ProductsMoshabeh where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and productMoshabehPK = " + grid6["name6", grid6.CurrentCell.RowIndex].Tag?.ToString(), PublicVars.publicConString);
                        grid6.Rows.RemoveAt(grid6.CurrentCell.RowIndex);
                        Class1.SuccessMessage();
                    }
                    catch (Exception ev)
                    {
                        // If an exception reaches here, the row removal and the success message
                        // are skipped, so grid6 keeps the row.
                        MessageBox.Show(ev.Message);
                    }
                }
            }
        }
        private void nTextBox6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }
        private void checkBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox2.Focus();
            }
        }
        private void comboBox3_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }


        #region قیمت
        /// <summary>
        /// Rebuilds grid2 from the priceType rows with type 4 and the current fpCode, ordered by
        /// name. Only type2 and code2 are filled. Price and discount cells start empty, and any
        /// values typed earlier are discarded by the Clear.
        /// </summary>
        private void Grid2_Refresh()
        {
            grid2.Rows.Clear();
            DataTable dtSendPriceType = new DataTable();
            dtSendPriceType = MainAction.PublicSelect("select * from priceType where type = 4 and fpCode = " + PublicVars.fpCode.ToString() + " order by name");
            if (dtSendPriceType.Rows.Count < 1)
            {
                // With no price types, grid2 is left empty.
                return;
            }
            // Rows.Add(count) adds all blank rows at once, so grid2 row i lines up with table row
            // i in the loop.
            grid2.Rows.Add(dtSendPriceType.Rows.Count);
            for (int i = 0; i < dtSendPriceType.Rows.Count; i++)
            {
                grid2["type2", i].Value = dtSendPriceType.Rows[i]["name"].ToString();
                grid2["code2", i].Value = dtSendPriceType.Rows[i]["code"].ToString();
            }
        }
        /// <summary>
        /// Normalises the current grid2 row's three numeric columns, keeping Value and Tag in step.
        /// takhfifPercent2 above 100 becomes "100", and only that upper bound is enforced. A
        /// negative takhfifPrice2 or price2 becomes "0", and any non-numeric text becomes "0".
        /// Examples: 150 → 100, -5 → 0, abc → 0.
        /// </summary>
        private void grid2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value != null)
                {
                    if (Class1.IsNumber(grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value.ToString()))
                    {
                        if (Convert.ToDouble(grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value) > 100)
                        {
                            grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value = "100";
                            grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Tag = "100";
                        }
                    }
                    else
                    {
                        grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Tag = "0";
                        grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value = "0";
                    }
                }
                if (grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value != null)
                {
                    if (Class1.IsNumber(grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value.ToString()))
                    {
                        if (Convert.ToDouble(grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value) < 0)
                        {
                            grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value = "0";
                            grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Tag = "0";
                        }
                    }
                    else
                    {
                        grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value = "0";
                        grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Tag = "0";
                    }
                }
                if (grid2["price2", grid2.CurrentCell.RowIndex].Value != null)
                {
                    if (Class1.IsNumber(grid2["price2", grid2.CurrentCell.RowIndex].Value.ToString()))
                    {
                        if (Convert.ToDouble(grid2["price2", grid2.CurrentCell.RowIndex].Value) < 0)
                        {
                            grid2["price2", grid2.CurrentCell.RowIndex].Value = "0";
                            grid2["price2", grid2.CurrentCell.RowIndex].Tag = "0";
                        }
                    }
                    else
                    {
                        grid2["price2", grid2.CurrentCell.RowIndex].Value = "0";
                        grid2["price2", grid2.CurrentCell.RowIndex].Tag = "0";
                    }
                }
                // Only when the percent column was edited: a percent above 0 sets takhfifPrice2 to
                // 0. Editing takhfifPrice2 does not clear the percent.
                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifpercent2")
                {
                    if (Convert.ToDouble(grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value) > 0)
                    {
                        grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value = 0;
                        grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Tag = 0;
                    }
                }
                // These per-column checks skip null and empty values, so a blank price cell stays
                // blank instead of becoming "0".
                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "price2")
                {
                    if (grid2["price2", e.RowIndex].Value != null)
                    {
                        { if (grid2["price2", e.RowIndex].Value.ToString() != string.Empty)
                            { if (!Class1.IsNumber(grid2["price2", grid2.CurrentCell.RowIndex].Value.ToString()))
                                    {
                                        grid2["price2", grid2.CurrentCell.RowIndex].Value = "0";
                                        grid2["price2", grid2.CurrentCell.RowIndex].Tag = "0";
                                    }
                            }
                        }
                    }
                }
                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice2")
                {
                    if (grid2["takhfifPrice2", e.RowIndex].Value != null)
                    {
                        { if (grid2["takhfifPrice2", e.RowIndex].Value.ToString() != string.Empty)
                            { if (!Class1.IsNumber(grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value.ToString()))
                                    {
                                        grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value = "0";
                                        grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Tag = "0";
                                    }
                            }
                        }
                    }
                }
                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifpercent2"
                    )
                {
                    if (grid2["takhfifPercent2", e.RowIndex].Value != null)
                    {
                        { if (grid2["takhfifPercent2", e.RowIndex].Value.ToString() != string.Empty)
                            { if (!Class1.IsNumber(grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value.ToString()))
                                    {
                                        grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value = "0";
                                        grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Tag = "0";
                                    }
                            }
                        }
                    }
                }
                // Commas are stripped into Tag, and Value is set to Class1.money of that Tag. Tag
                // keeps the plain number. Validating an already formatted value strips its commas
                // first, so the formatting does not build up.
                if (grid2.Columns[e.ColumnIndex].Name.ToLower() == "price2")
                {
                    if (grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                    {
                        grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                        grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value = Class1.money(grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                    }
                }
                if (grid2.Columns[e.ColumnIndex].Name.ToLower() == "takhfifprice2")
                {
                    if (grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                    {
                        grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                        grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value = Class1.money(grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during validation is shown to the user, and the cells keep
                // whatever state they had reached.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// PriceType is shown modally with argument 4, then Grid2_Refresh rebuilds grid2. Prices
        /// typed into grid2 and not yet saved are lost.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            PriceType pt = new PriceType(4);
            pt.ShowDialog();
            Grid2_Refresh();
        }
        /// <summary>
        /// Marks grid2 as the active grid for Khadamat_KeyPress. wichCol is left unchanged here.
        /// </summary>
        private void grid2_Enter(object sender, EventArgs e)
        {
            wichGrid = "grid2";
            focusToGrid = true;
        }
        private void grid2_Leave(object sender, EventArgs e)
        {
            // Leaving grid2 resets wichGrid and wichCol, so the key filter in Khadamat_KeyPress
            // stops applying to other controls.
            wichGrid = string.Empty;
            wichCol = "nothing";
            focusToGrid = false;
        }
        #endregion


        /// <summary>
        /// Loads grid2 first, then starts a new record through toolStripButton1. If
        /// Khadamat_Activated set beNew to false, the new record is skipped once and beNew is set
        /// back to true, so the next display starts a new record again.
        /// </summary>
        private void Khadamat_Shown(object sender, EventArgs e)
        {
            try
            {
                Grid2_Refresh();
                if (beNew)
                    toolStripButton1.PerformClick();
                else
                    beNew = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Filters typed characters by wichGrid and wichCol. A form-level KeyPress sees keys from
        /// child controls only when KeyPreview is enabled. For grid4, grid3, or grid2 in the
        /// price2, takhfifprice2 or takhfifpercent2 column, and with d true, it blocks everything
        /// except digits, backspace (char 8) and '.'.
        /// </summary>
        private void Khadamat_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // For any other wichGrid value the key passes through unchanged.
                if (wichGrid != "grid4" && wichGrid != "grid3" && wichGrid != "grid2")
                {
                    e.Handled = false;
                }
                // Example: typing "1a.5" keeps "1.5". More than one '.' is still allowed, and
                // char.IsNumber also accepts Unicode digits outside 0–9.
                if (wichGrid == "grid4")
                    if (d == true)
                        if ((!char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8 && (e.KeyChar != '.')) { e.Handled = true; }
                if (wichGrid == "grid3")
                    if (d == true)
                        if ((!char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8 && (e.KeyChar != '.')) { e.Handled = true; }
                if (wichGrid == "grid2")
                {
                    // wichCol "nothing" (the value set when grid2 is left) lets every key through.
                    if (wichCol == "nothing")
                        if (d == true)
                        {
                            e.Handled = false;
                        }
                    if (wichCol == "price2")
                        if (d == true)
                            if ((!char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8 && (e.KeyChar != '.')) { e.Handled = true; }
                    if (wichCol == "takhfifprice2")
                        if (d == true)
                            if ((!char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8 && (e.KeyChar != '.')) { e.Handled = true; }
                    if (wichCol == "takhfifpercent2")
                        if (d == true)
                            if ((!char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8 && (e.KeyChar != '.')) { e.Handled = true; }

                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
    }
}
