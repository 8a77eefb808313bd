/*
 * Handles keyboard navigation for two editable invoice grids and works out the invoice footer
 * totals, discounts and additions into labels. It also loads related data: open cheques, discount
 * schemes and the grid3 list. Edited invoice lines are written as JSON to an update file, either
 * over FTP or on disk, and a delete notice is sent per grid line. Across these methods, grid
 * cells' Tag values hold the numeric prices that the totals read, and labels keep raw numbers in
 * Tag and money-formatted text in Text. The fields focusToGrid and wichGridFocus choose which grid
 * ProcessCmdKey steers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Newtonsoft.Json;
using Public.DBManagement;

namespace CyleNia
{
    public partial class KhadamatFactor : Form
    {

        /// <summary>
        /// Intercepts key presses before the focused control sees them. When focusToGrid is true
        /// and wichGridFocus is "grid1" or "grid2", Return, Right, Left, Up and Down move that
        /// grid's current cell and return true, so the grid's own handling of the key is skipped.
        /// Any other key, or focus on neither grid, falls through to the base form handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (focusToGrid == true)
            {
                if (wichGridFocus == "grid1")
                {
                    // 0x100 and 0x104 are the Windows WM_KEYDOWN and WM_SYSKEYDOWN messages, so
                    // only key-down events, including those with Alt held, are handled here;
                    // key-up messages pass to the base.
                    if (msg.Msg == 0x100 || msg.Msg == 0x104)
                    {
                        switch (keyData)
                        {
                            case Keys.Return:
                                // Return advances like a tab. From the last visible column it
                                // jumps to column 0 of the next row; otherwise it moves to the
                                // next visible column, and a next index of 0 is treated as a wrap
                                // to the next row. On the last row the row+1 index is out of
                                // range, the exception is swallowed and the cell stays put, but
                                // the key is still consumed.
                                try
                                {
                                    int s = 0;
                                    for (int k = 0; k < grid1.Columns.Count; k++)
                                    {
                                        if (grid1.Columns[k].Visible == true)
                                        {
                                            s++;
                                        }
                                    }
                                    if (grid1.CurrentCell.ColumnIndex == getLastVisibleColIndexGrid1())
                                    {
                                        grid1.CurrentCell = grid1[0, grid1.CurrentCell.RowIndex + 1];
                                    }
                                    else
                                    {
                                        int lastCol = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                        if (lastCol == 0)
                                        {
                                            grid1.CurrentCell = grid1[lastCol, grid1.CurrentCell.RowIndex + 1];
                                        }
                                        else
                                        {
                                            grid1.CurrentCell = grid1[lastCol, grid1.CurrentCell.RowIndex];
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                return true;
                            // Right moves to the previous visible column index and Left to the
                            // next one, the reverse of index order. Any failure from the helper or
                            // an out-of-range index leaves the cell unchanged.
                            case Keys.Right:
                                try
                                {
                                    int prev = getPrevVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                    grid1.CurrentCell = grid1[prev, grid1.CurrentCell.RowIndex];
                                }
                                catch
                                {
                                }
                                return true;
                            case Keys.Left:
                                try
                                {
                                    int next = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                    grid1.CurrentCell = grid1[next, grid1.CurrentCell.RowIndex];
                                }
                                catch
                                {
                                }
                                return true;
                            // Up on row 0 asks for row -1, and Down on the last row asks for a row
                            // past the end. Both throw and are swallowed, so the selection does
                            // not move.
                            case Keys.Up:
                                try
                                {
                                    grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex - 1];
                                }
                                catch
                                {
                                }
                                return true;
                            case Keys.Down:
                                try
                                {
                                    grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex + 1];
                                }
                                catch
                                {
                                }
                                return true;
                        }
                    }
                }
                // Same navigation as grid1, but with grid2 and getLastVisibleColIndexGrid2 for the
                // end-of-row test. The next and previous column helpers are the same ones grid1
                // uses.
                if (wichGridFocus == "grid2")
                {
                    if (msg.Msg == 0x100 || msg.Msg == 0x104)
                    {
                        switch (keyData)
                        {
                            // Return follows the grid1 rules: the last visible column wraps to
                            // column 0 of the next row, a next-column result of 0 also wraps, and
                            // a move past the last row is swallowed.
                            case Keys.Return:
                                try
                                {
                                    int s = 0;
                                    for (int k = 0; k < grid2.Columns.Count; k++)
                                    {
                                        if (grid2.Columns[k].Visible == true)
                                        {
                                            s++;
                                        }
                                    }
                                    if (grid2.CurrentCell.ColumnIndex == getLastVisibleColIndexGrid2())
                                    {
                                        grid2.CurrentCell = grid2[0, grid2.CurrentCell.RowIndex + 1];
                                    }
                                    else
                                    {
                                        int lastCol = getNextVisibleColIndex(grid2.CurrentCell.ColumnIndex);
                                        if (lastCol == 0)
                                        {
                                            grid2.CurrentCell = grid2[lastCol, grid2.CurrentCell.RowIndex + 1];
                                        }
                                        else
                                        {
                                            grid2.CurrentCell = grid2[lastCol, grid2.CurrentCell.RowIndex];
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                return true;
                            case Keys.Right:
                                try
                                {
                                    int prev = getPrevVisibleColIndex(grid2.CurrentCell.ColumnIndex);
                                    grid2.CurrentCell = grid2[prev, grid2.CurrentCell.RowIndex];
                                }
                                catch
                                {
                                }
                                return true;
                            case Keys.Left:
                                try
                                {
                                    int next = getNextVisibleColIndex(grid2.CurrentCell.ColumnIndex);
                                    grid2.CurrentCell = grid2[next, grid2.CurrentCell.RowIndex];
                                }
                                catch
                                {
                                }
                                return true;
                            case Keys.Up:
                                try
                                {
                                    grid2.CurrentCell = grid2[grid2.CurrentCell.ColumnIndex, grid2.CurrentCell.RowIndex - 1];
                                }
                                catch
                                {
                                }
                                return true;
                            case Keys.Down:
                                try
                                {
                                    grid2.CurrentCell = grid2[grid2.CurrentCell.ColumnIndex, grid2.CurrentCell.RowIndex + 1];
                                }
                                catch
                                {
                                }
                                return true;
                        }
                    }
                }
            }


            // Keys not handled above, including all keys when neither grid has focus, go to normal
            // Form processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Sets grid1Empty. The grid counts as empty only when it has exactly two rows and the
        /// first row has neither a product nor a depo value. Any other row count, including zero or
        /// one, sets the flag false, and so does a first row with either value filled.
        /// </summary>
        private void IsGrid1Empty()
        {
            if (grid1.Rows.Count == 2)
            {
                if (grid1["product", 0].Value == null && grid1["depo", 0].Value == null)
                {
                    grid1Empty = true;
                }
                else
                {
                    grid1Empty = false;
                }
            }
            else
            {
                grid1Empty = false;
            }
        }
        /// <summary>
        /// Sets grid2Empty by the grid1 rule but checks only product1 in the first row: two rows
        /// with a null product1 mean empty, and anything else means not empty.
        /// </summary>
        private void IsGrid2Empty()
        {
            if (grid2.Rows.Count == 2)
            {
                if (grid2["product1", 0].Value == null)
                {
                    grid2Empty = true;
                }
                else
                {
                    grid2Empty = false;
                }
            }
            else
            {
                grid2Empty = false;
            }
        }
        /// <summary>
        /// For both grids, sends one empty FTP upload per invoice line to a delete folder, using
        /// the line's pk as the remote file name. The loops stop at Rows.Count - 1, so the last row
        /// of each grid is not sent. Credentials come from the app settings keys
        /// evsaLiaCrmFtpUserName and evsaLiaCrmFtpPassword.
        /// </summary>
        private void EvsaLiaDelete()
        {
            try
            {
                if (grid1.Rows.Count > 0)
                {
                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                    {
                        WebClient ww = new WebClient();
                        ww.Credentials = new NetworkCredential(System.Configuration.ConfigurationManager.AppSettings["evsaLiaCrmFtpUserName"], System.Configuration.ConfigurationManager.AppSettings["evsaLiaCrmFtpPassword"]);
                        var urir = "ftp://192.168.5.5/factor/factor-delete/" + grid1["pk", i].Value.ToString();
                        // The upload body is empty; only the uploaded file's name carries the pk.
                        // Any failure, such as a null pk value or a network error, leaves the loop
                        // so later rows are not sent, and the exception message is shown.
                        ww.UploadString(urir, "");
                    }
                }
                if (grid2.Rows.Count > 0)
                {
                    for (int i = 0; i < grid2.Rows.Count - 1; i++)
                    {
                        WebClient ww = new WebClient();
                        ww.Credentials = new NetworkCredential(System.Configuration.ConfigurationManager.AppSettings["evsaLiaCrmFtpUserName"], System.Configuration.ConfigurationManager.AppSettings["evsaLiaCrmFtpPassword"]);
                        var urir = "ftp://192.168.5.5/factor/factor-delete/" + grid2["pk1", i].Value.ToString();
                        ww.UploadString(urir, "");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Collects the edited body lines (edited = '1') of invoice factorPK and turns each into a
        /// Hashtable of header and line fields. It appends them as JSON arrays to an update file,
        /// over FTP when saveMode is "network" or at savePath when it is "local", then requests a
        /// web script. A header with carreceptionpk of 0 or less, or outside the current fpCode,
        /// causes an early return with nothing written.
        /// </summary>
        private void EvsaLiaEdit(long factorPK, string saveMode, string savePath)
        {
            try
            {
                System.Data.DataTable thisFactorPK = new System.Data.DataTable();
                thisFactorPK = MainAction.PublicSelect("select * from factorHeader where carreceptionpk > 0 and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + factorPK.ToString());
                if (thisFactorPK.Rows.Count < 1)
                {
                    return;
                }
                // x is the next free slot in result. resultCounter counts headers with at least
                // one edited line and sizes result, so no empty slot is serialized.
                int x = 0, resultCounter = 0;

                System.Data.DataTable tbl = new System.Data.DataTable();
                tbl = MainAction.PublicSelect("select * from factorHeader where carreceptionpk > 0 and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + factorPK.ToString());
                // This counting pass counts a header only if its edited-line query returns rows.
                // That matches the later pass, which fills result only when globalarray is not
                // empty. Example: one header with three edited lines gives resultCounter 1.
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    System.Data.DataTable factorBodyHaveEdit = new System.Data.DataTable();
                    factorBodyHaveEdit = MainAction.PublicSelect("select * from factorBody where headerCode = " + thisFactorPK.Rows[i]["pk"].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorBody.edited = '1'");
                    if (factorBodyHaveEdit.Rows.Count > 0)
                    {
                        resultCounter++;
                    }
                }

                object[] globalarray, result = new object[resultCounter];

                System.Data.DataTable factorBody = new System.Data.DataTable();
                // For each header, builds one inner array holding one Hashtable per edited line,
                // so result becomes an array of arrays with one entry per header.
                for (int i = 0; i < thisFactorPK.Rows.Count; i++)
                {
                    factorBody = MainAction.PublicSelect("select * from factorBody where headerCode = " + thisFactorPK.Rows[i]["pk"].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorBody.edited = '1'");
                    globalarray = null;
                    globalarray = new object[factorBody.Rows.Count];
                    for (int j = 0; j < factorBody.Rows.Count; j++)
                    {
                        System.Data.DataTable carReceptionCode = new System.Data.DataTable();
                        // The reception code is read per line from carreception using the header's
                        // carreceptionPK; Rows[0] assumes that reception row exists.
                        carReceptionCode = MainAction.PublicSelect("select pCode from carreception where pk = " + thisFactorPK.Rows[i]["carreceptionPK"].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        // Json.NET writes a Hashtable as a JSON object keyed by these strings, so
                        // renaming a key changes the field names in the update file.
                        Hashtable ar = new Hashtable();
                        ar["receptionCode"] = carReceptionCode.Rows[0]["pcode"];
                        ar["factorCode"] = thisFactorPK.Rows[i]["code"];
                        ar["pkCode"] = factorBody.Rows[j]["pk"];
                        ar["HeaderDescription"] = thisFactorPK.Rows[i]["Description"];
                        ar["time"] = thisFactorPK.Rows[i]["time"];
                        ar["date"] = thisFactorPK.Rows[i]["date"];
                        ar["User"] = Public.Class1.GetUserCode(Convert.ToInt64(thisFactorPK.Rows[i]["userPK"]));
                        ar["productName"] = Public.Class1.GetProductName(Convert.ToInt64(factorBody.Rows[j]["productPK"]));
                        ar["productCode"] = Public.Class1.GetProductCode(Convert.ToInt64(factorBody.Rows[j]["productPK"]));
                        ar["depoName"] = Public.Class1.GetDepoName(Convert.ToInt64(factorBody.Rows[j]["depoPK"]));
                        ar["quantity"] = factorBody.Rows[j]["littleUnitQuantity"];
                        ar["uniqPrice"] = factorBody.Rows[j]["uniqPrice"];
                        // The table variable is reused to hold the sum of totalPrice3 over all
                        // lines of the header, edited or not. That sum is the base for a percent
                        // header discount.
                        carReceptionCode = MainAction.PublicSelect("select sum(totalPrice3) as totalPrice3 from factorBody where headerCode = " + thisFactorPK.Rows[i]["pk"].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        // takhfifTypeAll "1" means takhfifPriceAll is a fixed amount, and "2"
                        // means it is a percent of that sum, rounded by Math.Round's default
                        // to-even rule. Example: 10 with a sum of 250000 gives 25000. Any other
                        // type gives 0.
                        if (thisFactorPK.Rows[i]["takhfifTypeAll"].ToString() == "1")
                        {
                            ar["takhfifPriceHeader"] = thisFactorPK.Rows[i]["takhfifPriceAll"];
                        }
                        else if (thisFactorPK.Rows[i]["takhfifTypeAll"].ToString() == "2")
                        {
                            ar["takhfifPriceHeader"] = Math.Round((Convert.ToDouble(thisFactorPK.Rows[i]["takhfifPriceAll"]) * Convert.ToDouble(carReceptionCode.Rows[0]["totalPrice3"]) / 100));
                        }
                        else
                        {
                            ar["takhfifPriceHeader"] = 0;
                        }
                        ar["afPriceHeader"] = thisFactorPK.Rows[i]["afPrice"];
                        // The line discount uses the same coding: type "1" copies takhfifPrice,
                        // and type "2" takes that percent of the line's totalPrice1. Example: 5
                        // with totalPrice1 120000 gives 6000. Other types give 0.
                        if (factorBody.Rows[j]["takhfifType"].ToString() == "1")
                        {
                            ar["takhfifPriceBody"] = factorBody.Rows[j]["takhfifPrice"];
                        }
                        else if (factorBody.Rows[j]["takhfifType"].ToString() == "2")
                        {
                            ar["takhfifPriceBody"] = Math.Round((Convert.ToDouble(factorBody.Rows[j]["takhfifPrice"]) * Convert.ToDouble(factorBody.Rows[j]["totalPrice1"]) / 100));
                        }
                        else
                        {
                            ar["takhfifPriceBody"] = 0;
                        }
                        ar["afPriceBody"] = factorBody.Rows[j]["afPrice"];
                        ar["totalPrice1"] = factorBody.Rows[j]["totalPrice1"];
                        ar["totalPrice2"] = factorBody.Rows[j]["totalPrice2"];
                        ar["totalPrice3"] = factorBody.Rows[j]["totalPrice3"];
                        ar["hazinehPrice"] = thisFactorPK.Rows[i]["hazinehPrice"];
                        ar["hazinehDescription"] = thisFactorPK.Rows[i]["hazinehDescription"];
                        globalarray[j] = ar;
                    }
                    // Headers without edited lines add nothing, which keeps x in step with
                    // resultCounter.
                    if (globalarray.Length > 0)
                    {
                        result[x] = globalarray;
                        x++;
                    }
                }

                // lastData is the JSON already stored. Trim removes the newline that the local
                // write adds with WriteLine, so the last character is the closing bracket the
                // merge below relies on.
                string lastData = string.Empty;
                if (saveMode == "network")
                {
                    WebClient ww1 = new WebClient();
                    ww1.Credentials = new NetworkCredential(System.Configuration.ConfigurationManager.AppSettings["evsaLiaCrmFtpUserName"], System.Configuration.ConfigurationManager.AppSettings["evsaLiaCrmFtpPassword"]);
                    ww1.Encoding = System.Text.Encoding.UTF8;
                    var uri1 = "ftp://192.168.5.5/factor/factor-update/factor-update.txt";
                    // The stored file is read as UTF-8, the same encoding used when it is written
                    // back.
                    lastData = ww1.DownloadString(uri1);
                    lastData = lastData.Trim();
                }
                if (saveMode == "local")
                {
                    lastData = System.IO.File.ReadAllText(savePath);
                    lastData = lastData.Trim();
                }


                // result serializes as a JSON array of arrays, such as [[{...},{...}]].
                string updateJson = string.Empty;
                updateJson = JsonConvert.SerializeObject(result);
                #region boolShart         
                // Merge rules: if nothing is stored yet, the new array is written as is, and an
                // empty result then writes []. If there is nothing new, the stored text is kept
                // unchanged. Otherwise the stored closing bracket becomes a comma and the new
                // opening bracket is dropped. Example: stored [[A]] and new [[B]] give [[A],[B]].
                if (lastData == string.Empty)
                {
                    updateJson = JsonConvert.SerializeObject(result);
                }
                else if (result.Length == 0)
                {
                    updateJson = lastData;
                }
                else
                {
                    lastData = lastData.Remove(lastData.Length - 1, 1) + ",";
                    updateJson = updateJson.Remove(0, 1);
                    updateJson = lastData + updateJson;
                }
                #endregion
                // The merged text replaces the whole remote file, in UTF-8, at the same path it
                // was read from.
                if (saveMode == "network")
                {
                    WebClient ww11 = new WebClient();
                    ww11.Credentials = new NetworkCredential(System.Configuration.ConfigurationManager.AppSettings["evsaLiaCrmFtpUserName"], System.Configuration.ConfigurationManager.AppSettings["evsaLiaCrmFtpPassword"]);
                    ww11.Encoding = System.Text.Encoding.UTF8;
                    var uri11 = "ftp://192.168.5.5/factor/factor-update/factor-update.txt";
                    ww11.UploadString(uri11, updateJson);
                }
                // The local file is overwritten with the merged text plus a newline; both branches
                // write the same text.
                if (saveMode == "local")
                {
                    if (!File.Exists(savePath))
                    {
                        File.Create(savePath);
                        TextWriter tw = new StreamWriter(savePath);
                        tw.WriteLine(updateJson);
                        tw.Close();
                    }
                    else if (File.Exists(savePath))
                    {
                        TextWriter tw = new StreamWriter(savePath);
                        tw.WriteLine(updateJson);
                        tw.Close();
                    }
                }
                #region CRMEvsaLia
                // Sends a GET request to the web script with caching disabled, so each call
                // reaches the server. Any error in this block is ignored, so a failed request
                // shows no message.
                try
                {
                    WebRequest request = WebRequest.Create("http://192.168.5.82/crm/plugin/example-vendor/factor/execute/factor.php");
                    request.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
                    WebResponse response = request.GetResponse();
                    response.Close();

                    dataStream.Close();
                }
                catch (Exception)
                {
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure in the queries, reads or writes above stops the method and shows the
                // exception message; the final web request has its own empty catch.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Recomputes the invoice footer. label6 gets the gross, label8 the discount chosen by
        /// comboBox3 and nTextBox2, label26 the addition chosen by comboBox5 and nTextBox1, and
        /// label9 the net. Later steps read label6.Tag, so the gross must be set first.
        /// </summary>
        private void CalculateTotalPrice()
        {
            double TotalBruto = 0, allPrice = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                allPrice = allPrice + Convert.ToDouble(grid1["totalPrice3", i].Tag);
            }
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                allPrice = allPrice + Convert.ToDouble(grid2["totalPrice3_1", i].Tag);
            }
            label6.Tag = allPrice.ToString();
            label6.Text = Public.Class1.money(allPrice.ToString());
            TotalBruto = allPrice;

            // comboBox3 index 0 means no discount, 1 a fixed amount typed in nTextBox2, and 2 a
            // percent of the gross. label7.Tag also receives the typed value or the computed
            // amount.
            if (comboBox3.SelectedIndex == 0)
            {
                label8.Tag = "0";
                label8.Text = "0";
            }
            else if (comboBox3.SelectedIndex == 1)
            {
                try
                {
                    // An empty box first zeroes the labels. Converting its SimpleText then throws
                    // and the catch keeps label8 at 0; non-numeric input also ends in the catch.
                    if (nTextBox2.Text == string.Empty)
                    {
                        label8.Tag = 0;
                        label8.Text = "0";
                        label7.Tag = 0;
                    }
                    label8.Tag = Convert.ToDouble(nTextBox2.SimpleText);
                    label8.Text = Public.Class1.money(label8.Tag.ToString());
                    label7.Tag = nTextBox2.SimpleText;
                }
                catch
                {
                    label8.Tag = 0;
                    label8.Text = "0";
                }
            }
            else if (comboBox3.SelectedIndex == 2)
            {
                if (nTextBox2.Text == string.Empty)
                {
                    label8.Tag = 0;
                    label8.Text = "0";
                    label7.Tag = 0;
                }
                // Percent case example: 10 with a gross of 500000 gives 50000, rounded to even by
                // Math.Round. label7.Tag then holds the amount, not the percent.
                if (nTextBox2.SimpleText != string.Empty)
                {
                    try
                    {
                        label8.Tag = Math.Round((Convert.ToDouble(nTextBox2.SimpleText) * Convert.ToDouble(label6.Tag)) / 100);
                        label8.Text = Public.Class1.money(label8.Tag.ToString());
                        label7.Tag = label8.Tag;
                    }
                    catch
                    {
                        label8.Tag = 0;
                        label8.Text = "0";
                    }
                }
                else
                {
                    label8.Tag = 0;
                    label8.Text = "0";
                }
            }

            // comboBox5 index 1 takes nTextBox1 as a fixed addition. Index 2 adds label11.Tag to a
            // percent of the gross; for example, label11.Tag 1000 plus 9 percent of 500000 gives
            // 46000. Index 0 leaves label26 as it was.
            if (comboBox5.SelectedIndex == 1)
            {
                try
                {
                    if (nTextBox1.Text == string.Empty)
                    {
                        label26.Tag = "0";
                    }
                    else
                    {
                        label26.Tag = Convert.ToDouble(nTextBox1.SimpleText);
                    }
                    label26.Text = Public.Class1.money(label26.Tag.ToString());
                }
                catch
                {
                    label26.Tag = 0;
                    label26.Text = "0";
                }
            }
            else if (comboBox5.SelectedIndex == 2)
            {
                if (nTextBox1.SimpleText != string.Empty)
                {
                    try
                    {
                        label26.Tag = Convert.ToDouble(label11.Tag) + ((Convert.ToDouble(nTextBox1.SimpleText) * Convert.ToDouble(label6.Tag)) / 100);
                        label26.Text = Public.Class1.money(label26.Tag.ToString());
                    }
                    catch
                    {
                        label26.Tag = "0";
                        label26.Text = "0";
                    }
                }
                else
                {
                    label26.Tag = "0";
                    label26.Text = "0";
                }
            }

            // Net is gross - (discount - addition), which is gross minus discount plus addition.
            // Example: 500000, 50000 and 20000 give 470000.
            label9.Tag = (Convert.ToInt64(label6.Tag) - (Convert.ToInt64(label8.Tag) - Convert.ToInt64(label26.Tag))).ToString();
            label9.Text = Public.Class1.money(label9.Tag.ToString());
        }
        /// <summary>
        /// Returns (uniqPrice_1 - average totalPrice1) times quantity_1, less takhfifPrice_1 and
        /// af_1. The average covers this product's factorBody lines whose header type is 'kharid'
        /// or 'bforoosh' in the current fpCode. With no such lines the average is DBNull and counts
        /// as 0. Example: price 1200, average 1000, quantity 3, discount 100 and af 50 give 450.
        /// </summary>
        private double SZCalc(long productPK_1, double quantity_1, double takhfifPrice_1, double af_1, double uniqPrice_1)
        {
            System.Data.DataTable avgProduct = new System.Data.DataTable();
            avgProduct = MainAction.PublicSelect("select avg(totalPrice1) as avgPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where (factorHeader.factortype ='kharid' or factorHeader.factortype ='bforoosh') and factorBody.productPK = " + productPK_1 + " and factorBody.fpCode = " + Public.PublicVars.fpCode);
            double avg = 0;
            if (avgProduct.Rows[0]["avgPrice"] == DBNull.Value)
            {
                avg = 0;
            }
            else
            {
                avg = Convert.ToDouble(avgProduct.Rows[0]["avgPrice"]);
            }
            return (((uniqPrice_1 - avg) * quantity_1) - takhfifPrice_1 - af_1);
        }
        /// <summary>
        /// Writes 1-based row numbers into grid1's row headers, including the last row. A failure
        /// on one row is skipped and the loop goes on.
        /// </summary>
        private void SetRowNo()
        {
            try
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    try
                    {
                        grid1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same numbering as SetRowNo, applied to grid2's row headers.
        /// </summary>
        private void SetRowNo2()
        {
            try
            {
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    try
                    {
                        grid2.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Shows in label5 the total price of the cheques where dahandeh is customerPK, state is
        /// not 3, 4 or 5, and fpCode is current. The label is zeroed first, so a customer with no
        /// such cheques shows 0.
        /// </summary>
        private void PassNoCheque(long customerPK)
        {
            label5.Tag = 0;
            label5.Text = "0";
            System.Data.DataTable cheques = new System.Data.DataTable();
            cheques = MainAction.PublicSelect("select price, number from cheque where (state <> 3 and state <> 4 and state <> 5) and dahandeh = " + customerPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
            if (cheques.Rows.Count < 1)
            {
                return;
            }
            double allPrice = 0;
            for (int i = 0; i < cheques.Rows.Count; i++)
            {
                allPrice += Convert.ToDouble(cheques.Rows[i]["price"]);
            }
            label5.Tag = allPrice;
            label5.Text = Public.Class1.money(allPrice.ToString());
        }
        /// <summary>
        /// Puts grid1's gross alone, the sum of its totalPrice3 Tags, into label28; null Tags count
        /// as 0.
        /// </summary>
        private void totalPriceGrid1TotalPrice3()
        {
            label28.Tag = 0;
            label28.Text = "0";
            double allPrice = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                allPrice += Convert.ToDouble(grid1["totalPrice3", i].Tag);
            }
            label28.Tag = allPrice;
            label28.Text = Public.Class1.money(allPrice.ToString());
        }
        /// <summary>
        /// Sums grid2's totalPrice3_1 Tags into label29 the same way, so label28 plus label29
        /// equals the gross CalculateTotalPrice puts in label6.
        /// </summary>
        private void totalPriceGrid1TotalPrice3_1()
        {
            label29.Tag = 0;
            label29.Text = "0";
            double allPrice = 0;
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                allPrice += Convert.ToDouble(grid2["totalPrice3_1", i].Tag);
            }
            label29.Tag = allPrice;
            label29.Text = Public.Class1.money(allPrice.ToString());
        }
        /// <summary>
        /// Queues an SMS for invoice sanadPK only when SettingSMS has cyleniaFactorNew set to "1".
        /// If no settings row exists, nothing happens.
        /// </summary>
        private void SendSMSNew(long sanadPK)
        {
            System.Data.DataTable options = new System.Data.DataTable();
            options = MainAction.PublicSelect("select * from SettingSMS where fpCode= " + Public.PublicVars.fpCode.ToString());
            if (options.Rows.Count < 1)
            {
                return;
            }
            // With the setting on, the smsPattern row for part cyleniaFactorNew supplies the
            // message text. Without such a row, an information message box is shown and nothing is
            // queued.
            if (options.Rows[0]["cyleniaFactorNew"].ToString() == "1")
            {
                System.Data.DataTable pm = new System.Data.DataTable();
                pm = MainAction.PublicSelect("select * from smsPattern where part = 'cyleniaFactorNew' and fpCode = " + Public.PublicVars.fpCode.ToString());
                if (pm.Rows.Count < 1)
                {
                    System.Windows.Forms.MessageBox.Show("متنی برای ارسال پیامک آماده نشده است", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                }
                else
                {
                    // The recipient is the invoice's customerPK from factorHeader. SendSMSToBuffer
                    // receives the pattern, that customer's mobile number and the current fpCode.
                    System.Data.DataTable customerId = new System.Data.DataTable();
                    customerId = MainAction.PublicSelect("select customerPK from factorHeader where pk = " + sanadPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                    Public.Class1 cls = new Public.Class1();
                    cls.SendSMSToBuffer("cyleniaFactorNewSM", "cyleniaFactorNew", Convert.ToInt64(customerId.Rows[0]["customerPK"]), sanadPK, pm.Rows[0]["pattern"].ToString(), Public.Class1.GetCustomerMobile(Convert.ToInt64(customerId.Rows[0]["customerPK"])), 0, Public.PublicVars.fpCode);
                }
            }
        }
        /// <summary>
        /// Reloads grid3 from carSD for the current fpCode, sorted by name then time. All rows are
        /// added in one call and then filled by index, so grid row i matches table row i. An empty
        /// result leaves the grid cleared, and values are stored as strings.
        /// </summary>
        private void Grid3_Refresh()
        {
            grid3.Rows.Clear();
            System.Data.DataTable tbl = new System.Data.DataTable();
            tbl = MainAction.PublicSelect("select * from carSD where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by name,time");
            if (tbl.Rows.Count > 0)
            {
                grid3.Rows.Add(tbl.Rows.Count);
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    grid3["name3", i].Value = tbl.Rows[i]["name"].ToString();
                    grid3["pk3", i].Value = tbl.Rows[i]["pk"].ToString();
                    grid3["time3", i].Value = tbl.Rows[i]["time"].ToString();
                }
            }
        }
        /// <summary>
        /// Unticks every tik3 checkbox and sets each name3 cell back to a white background.
        /// </summary>
        private void DeSelectGrid3()
        {
            for (int i = 0; i < grid3.Rows.Count; i++)
            {
                grid3["tik3", i].Value = false;
                grid3["name3", i].Style.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Rebuilds the discount data for the given cartakhfifat pks. takhfifatTbl gets each
        /// scheme's pk and name, takhfifatProductTbl its type 1 body lines and takhfifatKhadamatTbl
        /// its type 2 lines, each with headerPK, the body's productPK as pk and takhfifpercent as
        /// percent. All three tables and label33 are cleared first, so the result reflects only
        /// tList.
        /// </summary>
        private void GetInfoTakhfifat(List<long> tList)
        {
            label33.Tag = string.Empty;
            label33.Text = string.Empty;
            takhfifatProductTbl.Rows.Clear();
            takhfifatKhadamatTbl.Rows.Clear();
            takhfifatTbl.Rows.Clear();

            for (int i = 0; i < tList.Count; i++)
            {
                System.Data.DataTable header = new System.Data.DataTable();
                header = MainAction.PublicSelect("select * from cartakhfifat where pk = " + tList[i].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                // Pks with no matching row in the current fpCode are skipped, and a pk repeated in
                // tList adds its rows again.
                if (header.Rows.Count > 0)
                {
                    if (header.Rows.Count == 1)
                    {
                        System.Data.DataRow takhfifRow = takhfifatTbl.NewRow();
                        takhfifRow["pk"] = header.Rows[0]["pk"].ToString();
                        takhfifRow["name"] = header.Rows[0]["name"].ToString();
                        takhfifatTbl.Rows.Add(takhfifRow);
                    }
                    // Names are joined with a leading dash, so schemes A and B give "-A-B".
                    // label33.Tag stays empty.
                    label33.Text = label33.Text + "-" + header.Rows[0]["name"].ToString();
                    System.Data.DataTable takhfifatBodyProduct = new System.Data.DataTable();
                    takhfifatBodyProduct = MainAction.PublicSelect("select * from cartakhfifatbody where headerPK = " + header.Rows[0]["pk"].ToString() + " and type = 1 and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (takhfifatBodyProduct.Rows.Count > 0)
                    {
                        for (int j = 0; j < takhfifatBodyProduct.Rows.Count; j++)
                        {
                            System.Data.DataRow productTakhfifRow = takhfifatProductTbl.NewRow();
                            productTakhfifRow["headerPK"] = header.Rows[0]["PK"];
                            productTakhfifRow["pk"] = takhfifatBodyProduct.Rows[j]["productPK"];
                            productTakhfifRow["percent"] = takhfifatBodyProduct.Rows[j]["takhfifpercent"];
                            takhfifatProductTbl.Rows.Add(productTakhfifRow);
                        }
                    }
                    System.Data.DataTable takhfifatBodyKhadamat = new System.Data.DataTable();
                    takhfifatBodyKhadamat = MainAction.PublicSelect("select * from cartakhfifatbody where headerPK = " + header.Rows[0]["pk"].ToString() + " and type = 2 and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (takhfifatBodyKhadamat.Rows.Count > 0)
                    {
                        for (int j = 0; j < takhfifatBodyKhadamat.Rows.Count; j++)
                        {
                            System.Data.DataRow khadamatTakhfifRow = takhfifatKhadamatTbl.NewRow();
                            khadamatTakhfifRow["headerPK"] = header.Rows[0]["PK"];
                            khadamatTakhfifRow["pk"] = takhfifatBodyKhadamat.Rows[j]["productPK"];
                            khadamatTakhfifRow["percent"] = takhfifatBodyKhadamat.Rows[j]["takhfifpercent"];
                            takhfifatKhadamatTbl.Rows.Add(khadamatTakhfifRow);
                        }
                    }
                }
            }
        }
    }
}
