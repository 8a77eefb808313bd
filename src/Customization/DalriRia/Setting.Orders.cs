/*
 * Handlers on this settings form move product and order data between the local accounting database
 * and a website database reached through conStringWeb. Product rows in grid1 carry a "tik"
 * checkbox and a website key, and ticked rows are switched on or off on the site or handed to a
 * group-assignment dialog. Brand and model codes in grid7 can be filtered and ticked by hand, or
 * ticked automatically row by row from the local product's brands. Website orders are listed in
 * grid6 by date range, type and transfer state, and ticked orders are copied in as local sales
 * invoices. Each copy syncs its customer, writes the local key back to the site and runs the
 * accounting postings, using the current period code in PublicVars.fpCode.
 */
using Public;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Customization.DalriRia
{
    public partial class Setting : Form
    {
        /// <summary>
        /// After a Yes to the prompt, sets active = 1 on the website products table for each grid1
        /// row whose "tik" box is checked, keyed by that row's "pkWeb" value. One update is sent
        /// per ticked row. An exception at any row stops the loop and shows its message, and
        /// updates already sent for earlier rows stay applied.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than Yes returns before the grid or the database is touched.
                if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                {
                    return;
                }
                progressBar1.Visible = true;
                progressBar1.Maximum = grid1.Rows.Count;
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    // Convert.ToBoolean returns false for a null cell value, so rows whose box was
                    // never touched are skipped.
                    if (Convert.ToBoolean(grid1["tik", i].Value))
                    {
                        // The key passes through Convert.ToInt64, so a non-numeric pkWeb throws
                        // FormatException and ends the loop; a null cell converts to 0.
                        DBManagement.MainAction.PublicIUDWithConString("update products set active = 1 where pk = " + Convert.ToInt64(grid1["pkWeb", i].Value).ToString(), conStringWeb);
                    }
                }
                progressBar1.Visible = false;
                Public.Class1.SuccessMessage();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as the handler above, but sets active = 0, deactivating the ticked products on
        /// the website with the same prompt, per-row updates and stop-at-first-exception behaviour.
        /// </summary>
        private void کالاهایانتخابشدهراغیرفعالکنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                {
                    return;
                }
                progressBar1.Visible = true;
                progressBar1.Maximum = grid1.Rows.Count;
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    if (Convert.ToBoolean(grid1["tik", i].Value))
                    {
                        DBManagement.MainAction.PublicIUDWithConString("update products set active = 0 where pk = " + Convert.ToInt64(grid1["pkWeb", i].Value).ToString(), conStringWeb);
                    }
                }
                progressBar1.Visible = false;
                Public.Class1.SuccessMessage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Collects the "pkWeb" keys of ticked grid1 rows in grid order and opens DefineGroups
        /// modally with them and the website connection string. There is no prompt or try/catch
        /// here, and an empty list is still passed when nothing is ticked.
        /// </summary>
        private void کالاهایانتخابشدهرابهگروههایخاصیاختصاصبدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<long> prodList = new List<long>();
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1["tik", i].Value))
                {
                    prodList.Add(Convert.ToInt64(grid1["pkWeb", i].Value));
                }
            }

            Customization.Web.DefineGroups frm = new Customization.Web.DefineGroups(prodList, conStringWeb);
            frm.ShowDialog();
        }
        private void brandModelTxt_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Filters grid7 as the user types. Empty text makes every row visible again and returns.
        /// Otherwise a row stays visible only if its brandCode7 or modelCode7 text contains the
        /// trimmed input, using String.Contains, which is case-sensitive.
        /// </summary>
        private void brandModelTxt_TextChanged(object sender, EventArgs e)
        {
            if(brandModelTxt.Text == string.Empty)
            {
                for (int i = 0; i < grid7.Rows.Count; i++)
                {
                    grid7.Rows[i].Visible = true;
                }
                return;
            }
            // Only the last character is tested, but Replace converts every occurrence of the
            // first character into the second across the whole text.
            if (brandModelTxt.Text.Substring(brandModelTxt.Text.Length - 1, 1) == "ی")
            {
                // Assigning Text raises TextChanged again. The nested call sees a last character
                // that no longer matches, so it does not recurse further and simply filters with
                // the replaced text.
                brandModelTxt.Text = brandModelTxt.Text.Replace("ی", "ي");
                // Assigning Text moves the caret to the start, so this puts it back at the end for
                // further typing.
                brandModelTxt.Select(brandModelTxt.Text.Length, 1);
            }
            for (int i = 0; i < grid7.Rows.Count; i++)
            {
                // Every row must hold non-null brandCode7 and modelCode7 values, since ToString is
                // called on both.
                if (grid7["brandCode7", i].Value.ToString().Contains(brandModelTxt.Text.Trim()) || grid7["modelCode7", i].Value.ToString().Contains(brandModelTxt.Text.Trim()))
                {
                    grid7.Rows[i].Visible = true;
                }
                else
                {
                    grid7.Rows[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Ticks tik7 and colours yellow every grid7 row that is currently visible, i.e. the rows
        /// left by the brandModelTxt filter. Hidden rows keep their state.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid7.Rows.Count; i++)
            {
                if (grid7.Rows[i].Visible == true)
                {
                    grid7["tik7", i].Value = true;
                    grid7.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Counterpart of the button above: clears tik7 and restores a white background on every
        /// visible grid7 row, leaving hidden rows unchanged.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid7.Rows.Count; i++)
            {
                if (grid7.Rows[i].Visible == true)
                {
                    grid7["tik7", i].Value = false;
                    grid7.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Space toggles tik7 on the current row, colouring it yellow when ticked and white when
        /// cleared. It then moves the current cell down one row in the modelCode7 column, so
        /// repeated presses walk through the list.
        /// </summary>
        private void grid7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid7.Rows.Count <= 0)
                        return;

                    if (!Convert.ToBoolean(grid7["tik7", grid7.CurrentCell.RowIndex].Value))
                    {
                        grid7["tik7", grid7.CurrentCell.RowIndex].Value = true;
                        grid7.Rows[grid7.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                    }
                    else
                    {
                        grid7["tik7", grid7.CurrentCell.RowIndex].Value = false;
                        grid7.Rows[grid7.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                    }

                    try
                    {
                        // On the last row the current cell is set to the same row, so it stays
                        // put.
                        if (grid7.Rows.Count - 1 == grid7.CurrentCell.RowIndex)
                        {
                            grid7.CurrentCell = grid7["modelCode7", grid7.CurrentCell.RowIndex];
                        }
                        else
                        {
                            // DataGridView throws when the current cell is set in a hidden row.
                            // The empty catch below swallows that, so when the next row is
                            // filtered out the selection stays on the toggled row.
                            grid7.CurrentCell = grid7["modelCode7", grid7.CurrentCell.RowIndex + 1];
                        }
                    }
                    catch
                    {

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Starts backgroundWorker1 when radDropDownList2 changes, but only if a website connection
        /// string is set. The empty catch also swallows the InvalidOperationException that
        /// RunWorkerAsync throws while the worker is still busy.
        /// </summary>
        private void radDropDownList2_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                if (conStringWeb != string.Empty)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists website orders in grid6. The Tag of radDropDownList5 picks the factor type,
        /// havaleh or dargah, and any other tag adds no type filter. The Tag of radDropDownList9
        /// picks transferred orders (winfactorPK &gt; 0) or untransferred ones (= 0), and any other
        /// tag lists both.
        /// </summary>
        private void buttonX15_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is cleared first, so a query with no rows leaves it empty and returns
                // without the success message.
                grid6.Rows.Clear();
                string factorType = string.Empty;
                if (radDropDownList5.SelectedItem.Tag.ToString() == "havaleh")
                {
                    factorType = " and factortype = 'havaleh'";
                }
                if (radDropDownList5.SelectedItem.Tag.ToString() == "dargah")
                {
                    factorType = " and factortype = 'dargah'";
                }

                string transfered = string.Empty;
                if (radDropDownList9.SelectedItem.Tag.ToString() == "transfered")
                {
                    transfered = " and winfactorPK > 0";
                }
                if (radDropDownList9.SelectedItem.Tag.ToString() == "nottransfered")
                {
                    transfered = " and winfactorPK = 0";
                }

                DataTable dt = new DataTable();
                // For dates D1 and D2 the range becomes date >= 'D1 00:00:00' and date <= 'D2
                // 23:59:59', so both end days are included whole. The pk columns of both joined
                // tables are aliased so the order key and the customer key can be read separately.
                dt = DBManagement.MainAction.PublicSelectWithConString("select customers.pk as contactPK, factorHeader.pk as factorPK, * from factorHeader inner join customers on factorHeader.customerPK = customers.pk where factorHeader.date >= '"
                    + calendar1.GetDate() + " 00:00:00' and factorHeader.date <= '" + calendar2.GetDate() + " 23:59:59' " + factorType + " " + transfered, conStringWeb);
                if (dt.Rows.Count <= 0)
                    return;

                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Visible = true;
                // All rows are added in one call, then filled by index, so grid row i matches
                // result row i.
                grid6.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    grid6["pk6", i].Value = dt.Rows[i]["factorPK"].ToString();
                    grid6["date6", i].Value = dt.Rows[i]["date"].ToString();
                    // The Tag keeps the customer's website key, which the transfer handler passes
                    // to SyncWebSiteContacts; the Value shows the name.
                    grid6["customer6", i].Tag = dt.Rows[i]["contactPK"].ToString();
                    grid6["customer6", i].Value = dt.Rows[i]["name"].ToString();
                    // The Tag keeps the raw finalPrice, and the Value shows it formatted by
                    // Class1.money.
                    grid6["totalPrice6", i].Tag = dt.Rows[i]["finalPrice"].ToString();
                    grid6["totalPrice6", i].Value = Public.Class1.money(dt.Rows[i]["finalPrice"].ToString());
                    // type6 shows a label and keeps the raw type in its Tag. An order with any
                    // other factorType leaves this cell empty.
                    if (dt.Rows[i]["factorType"].ToString() == "havaleh")
                    {
                        grid6["type6", i].Value = "حواله";
                        grid6["type6", i].Tag = "havaleh";
                    }
                    if (dt.Rows[i]["factorType"].ToString() == "dargah")
                    {
                        grid6["type6", i].Value = "درگاه بانکی";
                        grid6["type6", i].Tag = "dargah";
                    }
                    grid6["fish6", i].Value = dt.Rows[i]["fish"].ToString();
                }
                progressBar1.Visible = false;
                Public.Class1.SuccessMessage();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the local contacts pk matching a website customer's mobile number within the
        /// current fpCode, creating the contact when none matches. It returns 0 when the website
        /// customer does not exist or the new contact cannot be read back. For an existing contact
        /// only the home address and name are overwritten from the site; its groups stay as they
        /// are.
        /// </summary>
        public static long SyncWebSiteContacts(long contactWebPK, string conStringWeb, long contactGroup1PK, long contactGroup2PK)
        {
            long res = 0;
            DataTable dt = new DataTable();
            dt = DBManagement.MainAction.PublicSelectWithConString("select * from customers where pk =" + contactWebPK.ToString() + " order by pk", conStringWeb);
            if (dt.Rows.Count <= 0)
                return res;

            DataTable dtContact = new DataTable();
            // The match uses the mobile number alone. With no ORDER BY, whichever matching row
            // comes first is the one updated and returned.
            dtContact = DBManagement.MainAction.PublicSelect("select pk,hamobile from contacts where hamobile = '" + dt.Rows[0]["mobile"]?.ToString().Replace("'", "''") + "' and fpCode = " + Public.PublicVars.fpCode.ToString());
            if (dtContact.Rows.Count > 0)
            {
                DBManagement.MainAction.PublicIUD("update contacts set HAHomeAddress = '" + dt.Rows[0]["address"].ToString().Replace("'", "''") + "',haname = '"
                    + dt.Rows[0]["name"].ToString().Replace("'", "''") + "' where pk = " + Convert.ToInt64(dtContact.Rows[0]["pk"]).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                res = Convert.ToInt64(dtContact.Rows[0]["pk"]);
            }
            else
            {
                Public.Class1 cls = new Public.Class1();
                // The new contact gets the next "code" from maxNumber on contacts for this fpCode,
                // the two group keys passed in, the site's name, address and mobile, and
                // "customer" as its type. Most other positional fields are blank or zero.
                Public.Class1.CreateContact(contactGroup1PK, contactGroup2PK, cls.maxNumber("code", "contacts", Public.PublicVars.fpCode, Public.PublicVars.publicConString),
                    dt.Rows[0]["name"].ToString(), "", "", "", dt.Rows[0]["address"].ToString(), "", "", dt.Rows[0]["mobile"].ToString(), "", "", 0, "", "", 0, "",
                    "customer", "", "male", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""
                    , "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "", "", Public.PublicVars.fpCode);
                // The new contact's key is read back by its mobile number within this fpCode,
                // taking the newest matching row.
                DataTable dtNew = Public.ParamSql.Select("select pk from contacts where hamobile = @p0 and fpCode = @p1 order by pk desc", Convert.ToString(dt.Rows[0]["mobile"]), Public.PublicVars.fpCode);
                // If the read-back finds no row, res stays 0 and the caller stores 0 as the
                // invoice customer.
                if (dtNew.Rows.Count > 0)
                    res = Convert.ToInt64(dtNew.Rows[0]["pk"]);
            }

            return res;
        }

        /// <summary>
        /// After a Yes to the prompt, copies each ticked grid6 order into the local database. For
        /// each order it syncs the customer, inserts a "foroosh" header and one body per website
        /// line, marks the order transferred on the site and issues the accounting documents.
        /// Orders are processed one at a time, so an exception stops the loop with earlier orders
        /// fully transferred.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                {
                    return;
                }
                // Moving the current cell to another column ends any edit in progress, so a tik6
                // box clicked just before is committed before GridHasTik reads it.
                grid6.CurrentCell = grid6["date6", grid6.CurrentCell.RowIndex];
                if (!Public.Class1.GridHasTik(grid6, "tik6"))
                {
                    MessageBox.Show("کاربر گرامی، فاکتورهای مورد نظر را تیک بزنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    grid6.Focus();
                    return;
                }
                long depo = 0;
                long contactG1 = 0;
                long contactG2 = 0;
                DataTable dt = new DataTable();
                // The first group1/group2 pair whose group2 belongs to this fpCode becomes the
                // group of any contact created below. If none is found, both keys stay 0.
                dt = DBManagement.MainAction.PublicSelect("select ContactsGroups2.pk as g2PK,ContactsGroups1.pk as g1PK from ContactsGroups1 left join ContactsGroups2 on ContactsGroups1.pk = ContactsGroups2.group1PK where ContactsGroups2.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count > 0)
                {
                    contactG1 = Convert.ToInt64(dt.Rows[0]["g1PK"]);
                    contactG2 = Convert.ToInt64(dt.Rows[0]["g2PK"]);
                }
                // The first warehouse of this fpCode is used as depoPK on every body line, or 0 if
                // there is none.
                dt = DBManagement.MainAction.PublicSelect("select PK from depo where fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count > 0)
                {
                    depo = Convert.ToInt64(dt.Rows[0]["PK"]);
                }

                progressBar1.Visible = true;
                progressBar1.Maximum = grid6.Rows.Count;
                for (int i = 0; i < grid6.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    if (!Convert.ToBoolean(grid6["tik6", i].Value))
                        continue;

                    // The customer is synced first so the header's customerPK refers to a local
                    // contact.
                    long webContact = SyncWebSiteContacts(Convert.ToInt64(grid6["customer6", i].Tag), conStringWeb, contactG1, contactG2);

                    long onlineFactorPK = Convert.ToInt64(grid6["pk6", i].Value);

                    DataTable dtOnlineFactor = new DataTable();
                    dtOnlineFactor = DBManagement.MainAction.PublicSelectWithConString("select * from factorHeader where pk = " + onlineFactorPK.ToString(), conStringWeb);

                    DataTable dtOnlineBody = new DataTable();
                    // The join with products supplies pkHesabdari, the local product key used for
                    // each body line.
                    dtOnlineBody = DBManagement.MainAction.PublicSelectWithConString("select * from factorBody inner join products on factorBody.productPK = products.pk where headerpk = " + onlineFactorPK.ToString(), conStringWeb);

                    // The header code is the next sales number for this period, taken from
                    // maxNumberFactor.
                    long headerCode = Public.Class1.maxNumberFactor("foroosh", Public.PublicVars.fpCode);
                    DBManagement.MainDB.FactorHeader h = new DBManagement.MainDB.FactorHeader();
                    h.Reset();
                    h.address = string.Empty;
                    h.afPercent = 0;
                    h.afPrice = 0;
                    h.afTypeAll = 0;
                    h.ashkhasName = string.Empty;
                    h.baseCode = "0";
                    h.carReceptionPK = 0;
                    h.code = headerCode;
                    h.created = string.Empty;
                    h.createdDate = Public.Class1.GetCurrentDate();
                    h.customerPK = webContact;
                    h.dailyCode = 0;
                    h.darkhastCode = 0;
                    h.darkhastNo = string.Empty;
                    // date holds both current date and time, while createdDate holds the date
                    // alone.
                    h.date = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
                    h.description = "فاکتورانتقالی از سایت";
                    h.edited = string.Empty;
                    h.editedDate = string.Empty;
                    h.eqtesadiCode = string.Empty;
                    h.factorType = "foroosh";
                    h.fpCode = Public.PublicVars.fpCode;
                    h.hamlPrice = 0;
                    h.hazinehDescription = string.Empty;
                    h.hazinehPrice = 0;
                    h.hazinehType = 0;
                    h.hazinehValue = 0;
                    h.isZayeatHazineh = 0;
                    h.motoriName = string.Empty;
                    h.motoriPardakht = 0;
                    h.motoriTel = string.Empty;
                    h.nationalCode = string.Empty;
                    h.projectPK = 0;
                    h.servicePrice = 0;
                    h.shenavar = string.Empty;
                    h.takhfifat = string.Empty;
                    h.takhfifPriceAll = 0;
                    h.takhfifTypeAll = 0;
                    h.tel = string.Empty;
                    h.time = Public.Class1.GetCurrentTime();
                    h.type = string.Empty;
                    h.userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    h.zayeatKol = 0;
                    h.zayeatMoeen = 0;
                    h.zayeatTafsili1 = 0;
                    h.zayeatTafsili2 = 0;
                    h.zayeatTafsili3 = 0;
                    h.zayeatTafsili4 = 0;
                    // The order must still exist on the site, since Rows[0] of dtOnlineFactor is
                    // read here.
                    h.webSiteFactorPK = Convert.ToInt64(dtOnlineFactor.Rows[0]["pk"]);
                    h.Insert(Public.PublicVars.publicConString);

                    // The new header's key is read back by its period, code and type, so a
                    // header another user inserts meanwhile is not taken for it.
                    long factorPK = Convert.ToInt64(Public.ParamSql.Scalar("select max(pk) from factorHeader where fpCode = @p0 and code = @p1 and factorType = @p2", h.fpCode, h.code, h.factorType));
                    // Each website line becomes one local body. Its quantity fills both quantity
                    // and littleUnitQuantity, the four price columns are copied, and the unit
                    // comes from GetProductScale on the local product.
                    for (int f = 0; f < dtOnlineBody.Rows.Count; f++)
                    {
                        DBManagement.MainDB.FactorBody b = new DBManagement.MainDB.FactorBody();
                        b.Reset();
                        b.af = 0;
                        b.afPart1Percent = 0;
                        b.afPart2Percent = 0;
                        b.afPercent = 0;
                        b.afPrice = 0;
                        b.arzPrice = 0;
                        b.bigUnitquantity = 0;
                        b.btUniqPrice = 0;
                        b.canSaveZeroPrice = 0;
                        b.cyleNiaSherkatPercent = 0;
                        b.cyleNiaTamirkarPercent = 0;
                        b.cyleNiaUserPK = 0;
                        b.created = string.Empty;
                        b.createdDate = Public.Class1.GetCurrentDate();
                        b.daghi = 0;
                        b.depo2PK = 0;
                        b.depoPK = depo;
                        b.description = string.Empty;
                        b.edited = string.Empty;
                        b.editedDate = string.Empty;
                        b.fpCode = Public.PublicVars.fpCode;
                        b.hazineh = 0;
                        // headerCode links the line to the new header's pk, not to its sales code
                        // h.code.
                        b.headerCode = factorPK;
                        b.littleUnitQuantity = Convert.ToDouble(dtOnlineBody.Rows[f]["quantity"]);
                        b.minForooshPrice = 0;
                        b.mostarName = string.Empty;
                        b.mostarPK = 0;
                        b.productPK = Convert.ToInt64(dtOnlineBody.Rows[f]["pkHesabdari"]);
                        b.quantity = Convert.ToDouble(dtOnlineBody.Rows[f]["quantity"]);
                        b.recordType = "factor";
                        b.takhfifat = 0;
                        b.takhfifatPercent = string.Empty;
                        b.takhfifPrice = 0;
                        b.takhfifType = 0;
                        b.totalPrice1 = Convert.ToInt64(dtOnlineBody.Rows[f]["totalPrice1"]);
                        b.totalPrice2 = Convert.ToInt64(dtOnlineBody.Rows[f]["totalPrice2"]);
                        b.totalPrice23 = 0;
                        b.totalPrice25 = 0;
                        b.totalPrice3 = Convert.ToInt64(dtOnlineBody.Rows[f]["totalPrice3"]);
                        b.uniqPrice = Convert.ToInt64(dtOnlineBody.Rows[f]["uniqPrice"]);
                        b.uniqPriceArzi = 0;
                        b.unitPK = Public.Class1.GetProductScale(Convert.ToInt64(dtOnlineBody.Rows[f]["pkHesabdari"]));
                        b.visitors = string.Empty;
                        b.Insert(Public.PublicVars.publicConString);
                    }

                    // The local header pk is written to the site's winfactorPK, which the
                    // "transferred" filter tests with > 0. This runs only after all bodies are
                    // inserted, so an exception earlier leaves the site value unchanged.
                    DBManagement.MainAction.PublicIUDWithConString("update factorHeader set winfactorPK = " + factorPK.ToString() + " where pk = " + onlineFactorPK.ToString(), conStringWeb);

                    // The five posting routines run in this order for the new invoice, each given
                    // the same empty dtLevels table.
                    DataTable dtLevels = new DataTable();
                    Public.SodooreAsnad.Foroosh(factorPK.ToString(), dtLevels, Public.PublicVars.fpCode);
                    Public.SodooreAsnad.TakhfifatForoosh(factorPK.ToString(), dtLevels, Public.PublicVars.fpCode);
                    Public.SodooreAsnad.TakhfifatForooshTotal(factorPK.ToString(), dtLevels, Public.PublicVars.fpCode);
                    Public.SodooreAsnad.AFForoosh(factorPK.ToString(), dtLevels, Public.PublicVars.fpCode);
                    Public.SodooreAsnad.HazinehFactorForoosh(factorPK.ToString(), dtLevels, Public.PublicVars.fpCode);
                }
                // Runs the Click handler of toolStripButton10 once after all ticked orders are
                // processed.
                toolStripButton10.PerformClick();
                progressBar1.Visible = false;
                Public.Class1.SuccessMessage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter moves focus from the first date to the second, and the next handler moves on to
        /// the type list, following the filter order buttonX15 reads.
        /// </summary>
        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                calendar2.Focus();
            }
        }

        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                radDropDownList5.Focus();
            }
        }

        /// <summary>
        /// After a grid7 cell is validated, colours the current row yellow or white from its tik7
        /// value. The row comes from CurrentCell, not from e.RowIndex.
        /// </summary>
        private void grid7_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (Convert.ToBoolean(grid7["tik7", grid7.CurrentCell.RowIndex].Value))
            {
                grid7.Rows[grid7.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
            }
            else
            {
                grid7.Rows[grid7.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// For each grid1 row, makes it current and calls Grid1_Select, then skips the row if grid7
        /// already has a tick or any of the three dropdowns is off index 0. Otherwise it ticks the
        /// grid7 model matching the product's brand and picks a dropdown item from its brand2 name.
        /// buttonX5 is then clicked for that row.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1.CurrentCell = grid1["code", i];
                Grid1_Select();

                if (Public.Class1.GridHasTik(grid7, "tik7"))
                {
                    continue;
                }

                if (radDropDownList3.SelectedIndex != 0)
                {
                    continue;
                }

                if (radDropDownList4.SelectedIndex != 0)
                {
                    continue;
                }

                if (radDropDownList10.SelectedIndex != 0)
                {
                    continue;
                }

                DataTable dt = new DataTable();
                dt = DBManagement.MainAction.PublicSelect("select brand.name from products left join brand on products.brandPK = brand.pk where products.pk = " + Convert.ToInt64(grid1["pkHesabdari", i].Value).ToString());
                if (dt.Rows.Count > 0)
                {
                    for (int j = 0; j < grid7.Rows.Count; j++)
                    {
                        // The comparison ignores case, only the first matching grid7 row is
                        // ticked, and no yellow colour is applied here.
                        if (grid7["modelCode7", j].Value.ToString().ToLower() == dt.Rows[0]["name"].ToString().ToLower())
                        {
                            grid7["tik7", j].Value = true;
                            break;
                        }
                    }
                }

                dt = new DataTable();
                dt = DBManagement.MainAction.PublicSelect("select brand2.name from products left join brand2 on products.brand2PK = brand2.pk where products.pk = " + Convert.ToInt64(grid1["pkHesabdari", i].Value).ToString());
                if (dt.Rows.Count > 0)
                {
                    // brand2 names outside this list are looked up in radDropDownList10. The seven
                    // names in the next test go to radDropDownList3, and the two in the last test
                    // go to radDropDownList4. The first name in this list appears in neither later
                    // test, so a product with it selects nothing.
                    if (dt.Rows[0]["name"].ToString() != "چري" && dt.Rows[0]["name"].ToString() != "ژاپن" && dt.Rows[0]["name"].ToString() != "طرح" && dt.Rows[0]["name"].ToString() != "تايوان" && dt.Rows[0]["name"].ToString() != "کره جنوبی" && dt.Rows[0]["name"].ToString() != "مالزي" && dt.Rows[0]["name"].ToString() != "تايلند" && dt.Rows[0]["name"].ToString() != "ايران" && dt.Rows[0]["name"].ToString() != "متفرقه" && dt.Rows[0]["name"].ToString() != "چين")
                    {
                        // Item lookups start at 1 because index 0 is the state the checks above
                        // treat as unset. A name with no matching item leaves the list at index 0.
                        for (int j = 1; j < radDropDownList10.Items.Count; j++)
                        {
                            if (radDropDownList10.Items[j].Value.ToString().ToLower() == dt.Rows[0]["name"].ToString().ToLower())
                            {
                                radDropDownList10.SelectedIndex = j;
                                break;
                            }
                        }
                    }
                    else if (dt.Rows[0]["name"].ToString() == "ژاپن" || dt.Rows[0]["name"].ToString() == "تايوان" || dt.Rows[0]["name"].ToString() == "کره جنوبی" || dt.Rows[0]["name"].ToString() == "مالزي" || dt.Rows[0]["name"].ToString() == "تايلند" || dt.Rows[0]["name"].ToString() == "ايران" || dt.Rows[0]["name"].ToString() == "چين")
                    {
                        for (int j = 1; j < radDropDownList3.Items.Count; j++)
                        {
                            if (radDropDownList3.Items[j].Value.ToString().ToLower() == dt.Rows[0]["name"].ToString().ToLower())
                            {
                                radDropDownList3.SelectedIndex = j;
                                break;
                            }
                        }
                    }
                    else if (dt.Rows[0]["name"].ToString() == "طرح" || dt.Rows[0]["name"].ToString() == "متفرقه")
                    {
                        for (int j = 1; j < radDropDownList4.Items.Count; j++)
                        {
                            if (radDropDownList4.Items[j].Value.ToString().ToLower() == dt.Rows[0]["name"].ToString().ToLower())
                            {
                                radDropDownList4.SelectedIndex = j;
                                break;
                            }
                        }
                    }
                }
                // The click happens for every row that reached this point, even when nothing was
                // ticked or selected.
                buttonX5.PerformClick();
            }
        }

        /// <summary>
        /// Disposes the form's component container, if any, when called from Dispose rather than a
        /// finalizer, then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
