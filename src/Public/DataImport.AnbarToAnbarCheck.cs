/*
 * Imports inter-depot transfer rows from grid1 in two stages, and the caption of buttonX1 decides
 * which stage runs. The first stage runs these checks: required columns exist, blank cells are
 * filled and marked red, depot and product text is resolved to primary keys kept in each cell's
 * Tag, and dates are normalized. Only when every check passes does the caption change. The second
 * stage groups rows by date, gives each date one document number, prices each row from
 * BTS.BTSCalc, inserts it through the shared MainDB.AnbarToAnbar record and hands the new pk to
 * SodooreAsnad.AnbarToAnbar. The second stage reads the Tags written by the first, so validation
 * must succeed before an insert click. The smaller helpers cover row coloring from the tik
 * checkbox, contact lookups, column reads with numeric defaults, toolbar state and panel
 * centering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using Public.DBManagement;
using Reports.BTS;
using Ionic.Zip;

namespace Public
{
    public partial class DataImport : Form
    {
        /// <summary>
        /// Runs whichever stage matches buttonX1's caption. A click on any other caption does
        /// nothing but hide the progress bar. Every exception in either stage ends in the single
        /// catch at the bottom.
        /// </summary>
        private void ValidateAnbarToAnbar2()
        {
            try
            {
                // cls is used later for date normalization (ValidateDateTime) and for reading
                // document numbers and primary keys (maxNumber).
                Class1 cls = new Class1();
                #region آماده سازی
                // Validation stage. It reports problems by coloring cells rather than stopping at
                // the first bad one.
                if (this.buttonX1.Text == "اعتبار سنجی")
                {
                    // c counts how many required columns are present, and exactly 5 must match.
                    // For example, columns code, depoSource, depoDestination, quantity and date
                    // give 5. A grid with both code and name gives 6 and is rejected, so only one
                    // product column can be used.
                    int c = 0;
                    for (int i = 0; i < this.grid1.Columns.Count; i++)
                    {
                        // Name, code and serial share one test because any one of them identifies
                        // the product. Comparisons are lower-cased, so "DepoSource" and
                        // "deposource" both count.
                        if (this.grid1.Columns[i].Name != null && (this.grid1.Columns[i].Name.ToLower() == "name" || this.grid1.Columns[i].Name.ToLower() == "code" || this.grid1.Columns[i].Name.ToLower() == "serial"))
                        { c += 1; }
                        if (this.grid1.Columns[i].Name != null && (this.grid1.Columns[i].Name.ToLower() == "deposource"))
                        { c += 1; }
                        if (this.grid1.Columns[i].Name != null && (this.grid1.Columns[i].Name.ToLower() == "depodestination"))
                        { c += 1; }
                        if (this.grid1.Columns[i].Name != null && (this.grid1.Columns[i].Name.ToLower() == "quantity"))
                        { c += 1; }
                        if (this.grid1.Columns[i].Name != null && (this.grid1.Columns[i].Name.ToLower() == "date"))
                        { c += 1; }
                    }
                    if (c != 5)
                    {
                        MessageBox.Show("ستون های ضروری مشخص نشده اند" + Environment.NewLine + "کد یا فنی یا نام کالا - تاریخ سند - انبار مبداء و مقصد - تعداد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // Focus is returned to the grid so the user can rename columns before
                        // trying again.
                        grid1.Focus();
                        return;
                    }
                    DataTable dt = new System.Data.DataTable();
                    MainAction ma = new MainAction();
                    // Loads all depots of the current fpCode once. Both depot passes below reuse
                    // this table instead of querying per row.
                    dt = ma.PublicSelectThread("select pk,code,name from depo where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
                    // Without any depot no source or destination can resolve, so validation stops
                    // before touching the rows.
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("هیچ انباری تعریف نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    progressBar1.Visible = true;
                    // Value runs from 0 to Count-1 in each pass, so the bar stays just short of
                    // Maximum until it is reset for the next pass.
                    progressBar1.Maximum = this.grid1.Rows.Count;
                    // The flag is cleared by any failed check but never set back. All later passes
                    // still run, so every bad cell in the grid ends up red in one click.
                    bool booleanShouldOrder = true;
                    for (int j = 0; j < this.grid1.Rows.Count; j++)
                    {
                        progressBar1.Value = j;
                        // The row background follows the tik checkbox, yellow when ticked.
                        // Cell-level Style colors set below take precedence over this row default.
                        if (Convert.ToBoolean(this.grid1["tik", j].Value))
                        {
                            this.grid1.Rows[j].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        else
                        {
                            this.grid1.Rows[j].DefaultCellStyle.BackColor = Color.White;
                        }
                        // انبار مبدا
                        if (this.grid1["depoSource", j].Value == null)
                        {
                            // Null is replaced by an empty string so the lookup passes below can
                            // call ToString on every cell without a null check.
                            this.grid1["depoSource", j].Value = string.Empty;
                            this.grid1["depoSource", j].Style.BackColor = Color.Red;
                            booleanShouldOrder = false;
                        }
                        else if (this.grid1["depoSource", j].Value.ToString() == string.Empty)
                        {
                            this.grid1["depoSource", j].Style.BackColor = Color.Red;
                            booleanShouldOrder = false;
                        }
                        // انبار مقصد
                        if (this.grid1["depoDestination", j].Value == null)
                        {
                            this.grid1["depoDestination", j].Value = string.Empty;
                            this.grid1["depoDestination", j].Style.BackColor = Color.Red;
                            booleanShouldOrder = false;
                        }
                        else if (this.grid1["depoDestination", j].Value.ToString() == string.Empty)
                        {
                            this.grid1["depoDestination", j].Style.BackColor = Color.Red;
                            booleanShouldOrder = false;
                        }
                        // تعداد
                        if (this.grid1["quantity", j].Value == null)
                        {
                            // A missing quantity becomes "0" so that the IsNumber test and the
                            // later Convert calls always receive a string.
                            this.grid1["quantity", j].Value = "0";
                            this.grid1["quantity", j].Style.BackColor = Color.Red;
                            booleanShouldOrder = false;
                        }
                        else if (this.grid1["quantity", j].Value.ToString() == string.Empty)
                        {
                            this.grid1["quantity", j].Value = "0";
                            this.grid1["quantity", j].Style.BackColor = Color.Red;
                            booleanShouldOrder = false;
                        }
                        else if (this.grid1["quantity", j].Value.ToString() == "0")
                        {
                            this.grid1["quantity", j].Style.BackColor = Color.Red;
                            booleanShouldOrder = false;
                        }
                        // This check runs in addition to the branches above. Text rejected by
                        // Class1.IsNumber is flagged, and an accepted value must also convert to
                        // more than zero. For example, "-2" fails the second test, while "0" is
                        // flagged both above and here.
                        if (!Class1.IsNumber(this.grid1["quantity", j].Value.ToString()))
                        {
                            this.grid1["quantity", j].Style.BackColor = Color.Red;
                            booleanShouldOrder = false;
                        }
                        else
                        {
                            if (Convert.ToDouble(this.grid1["quantity", j].Value) <= 0)
                            {
                                this.grid1["quantity", j].Style.BackColor = Color.Red;
                                booleanShouldOrder = false;
                            }
                        }
                        // تاریخ
                        if (this.grid1["date", j].Value == null)
                        {
                            // An empty or missing date is made editable so the user can type one
                            // directly into the marked cell.
                            this.grid1["date", j].Value = string.Empty;
                            this.grid1["date", j].Style.BackColor = Color.Red;
                            this.grid1["date", j].ReadOnly = false;
                            booleanShouldOrder = false;
                        }
                        else if (this.grid1["date", j].Value.ToString() == string.Empty)
                        {
                            this.grid1["date", j].Style.BackColor = Color.Red;
                            this.grid1["date", j].ReadOnly = false;
                            booleanShouldOrder = false;
                        }

                        {
                            // Optional columns get empty strings in place of null, because the
                            // lookup passes and the insert stage call ToString on these cells.
                            if (this.grid1.Columns.Contains("name"))
                            {
                                if (this.grid1["name", j].Value == null)
                                {
                                    this.grid1["name", j].Value = String.Empty;
                                }
                            }
                            if (this.grid1.Columns.Contains("code"))
                            {
                                if (this.grid1["code", j].Value == null)
                                {
                                    this.grid1["code", j].Value = String.Empty;
                                }
                            }
                            if (this.grid1.Columns.Contains("serial"))
                            {
                                if (this.grid1["serial", j].Value == null)
                                {
                                    this.grid1["serial", j].Value = String.Empty;
                                }
                            }
                            if (this.grid1.Columns.Contains("rowDescription"))
                            {
                                if (this.grid1["rowDescription", j].Value == null)
                                {
                                    this.grid1["rowDescription", j].Value = String.Empty;
                                }
                            }
                            if (this.grid1.Columns.Contains("description"))
                            {
                                if (this.grid1["Description", j].Value == null)
                                {
                                    this.grid1["Description", j].Value = String.Empty;
                                }
                            }
                        }
                    }
                    // Second pass: resolves each row's source depot by exact, case-sensitive name
                    // match against dt.
                    progressBar1.Maximum = this.grid1.Rows.Count;
                    for (int j = 0; j < this.grid1.Rows.Count; j++)
                    {
                        progressBar1.Value = j;
                        // انبار مبدا
                        {
                            bool bln = false;
                            long lng = 0;
                            // The scan does not break on a match, so if two depots share a name
                            // the last one's pk is kept. An empty source never matches unless a
                            // depot name is empty, so blank cells stay red.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (this.grid1["depoSource", j].Value.ToString() == dt.Rows[i]["name"].ToString())
                                {
                                    bln = true;
                                    lng = Convert.ToInt64(dt.Rows[i]["pk"]);
                                }
                            }
                            if (bln)
                            {
                                // The depot pk is stored in the cell's Tag. The insert stage reads
                                // it from there instead of looking the name up again.
                                this.grid1["depoSource", j].Tag = lng;
                                // A match overwrites any red set on this cell earlier and restores
                                // the color that follows the row's tik state.
                                SetColor(j, "depoSource");
                            }
                            else
                            {
                                this.grid1["depoSource", j].Style.BackColor = Color.Red;
                                booleanShouldOrder = false;
                            }
                        }
                    }
                    // Third pass: same name-to-pk resolution for the destination depot, again
                    // keeping the last matching pk.
                    progressBar1.Maximum = this.grid1.Rows.Count;
                    for (int j = 0; j < this.grid1.Rows.Count; j++)
                    {
                        progressBar1.Value = j;
                        // انبار مقصد
                        {
                            bool bln = false;
                            long lng = 0;
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (this.grid1["depoDestination", j].Value.ToString() == dt.Rows[i]["name"].ToString())
                                {
                                    bln = true;
                                    lng = Convert.ToInt64(dt.Rows[i]["pk"]);
                                }
                            }
                            if (bln)
                            {
                                this.grid1["depoDestination", j].Tag = lng;
                                SetColor(j, "depoDestination");
                            }
                            else
                            {
                                this.grid1["depoDestination", j].Style.BackColor = Color.Red;
                                booleanShouldOrder = false;
                            }
                        }
                    }
                    DataTable dtProduct = new System.Data.DataTable();
                    // Products are loaded once for the current fpCode. Code, name and serialNo are
                    // all selected so whichever product column the grid has can be matched.
                    dtProduct = ma.PublicSelectThread("select pk,code,name,serialNo from products where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
                    // کالا
                    if (this.grid1.Columns.Contains("code"))
                    {
                        // Product lookup by code. Because the column check allows only one of
                        // code, serial or name, exactly one of these three branches runs.
                        progressBar1.Maximum = this.grid1.Rows.Count;
                        for (int j = 0; j < this.grid1.Rows.Count; j++)
                        {
                            progressBar1.Value = j;
                            bool bln = false;
                            long lng = 0;
                            for (int i = 0; i < dtProduct.Rows.Count; i++)
                            {
                                // Comparison is exact text equality, so a numeric code read as
                                // "12.0" will not match a stored "12".
                                if (this.grid1["code", j].Value.ToString() == dtProduct.Rows[i]["code"].ToString())
                                {
                                    bln = true;
                                    lng = Convert.ToInt64(dtProduct.Rows[i]["pk"]);
                                }
                            }
                            if (bln)
                            {
                                this.grid1["code", j].Tag = lng;
                                SetColor(j, "code");
                            }
                            else
                            {
                                this.grid1["code", j].Style.BackColor = Color.Red;
                                booleanShouldOrder = false;
                            }
                        }
                    }
                    else if (this.grid1.Columns.Contains("serial"))
                    {
                        // Product lookup by the grid's serial column against the products'
                        // serialNo field. The matched pk goes into the serial cell's Tag.
                        progressBar1.Maximum = this.grid1.Rows.Count;
                        for (int j = 0; j < this.grid1.Rows.Count; j++)
                        {
                            progressBar1.Value = j;
                            bool bln = false;
                            long lng = 0;
                            for (int i = 0; i < dtProduct.Rows.Count; i++)
                            {
                                if (this.grid1["serial", j].Value.ToString() == dtProduct.Rows[i]["serialNo"].ToString())
                                {
                                    bln = true;
                                    lng = Convert.ToInt64(dtProduct.Rows[i]["pk"]);
                                }
                            }
                            if (bln)
                            {
                                this.grid1["serial", j].Tag = lng;
                                SetColor(j, "serial");
                            }
                            else
                            {
                                this.grid1["serial", j].Style.BackColor = Color.Red;
                                booleanShouldOrder = false;
                            }
                        }
                    }
                    else if (this.grid1.Columns.Contains("name"))
                    {
                        // Product lookup by name, with the same last-match-wins rule as the other
                        // lookups.
                        progressBar1.Maximum = this.grid1.Rows.Count;
                        for (int j = 0; j < this.grid1.Rows.Count; j++)
                        {
                            progressBar1.Value = j;
                            bool bln = false;
                            long lng = 0;
                            for (int i = 0; i < dtProduct.Rows.Count; i++)
                            {
                                if (this.grid1["name", j].Value.ToString() == dtProduct.Rows[i]["name"].ToString())
                                {
                                    bln = true;
                                    lng = Convert.ToInt64(dtProduct.Rows[i]["pk"]);
                                }
                            }
                            if (bln)
                            {
                                this.grid1["name", j].Tag = lng;
                                SetColor(j, "name");
                            }
                            else
                            {
                                this.grid1["name", j].Style.BackColor = Color.Red;
                                booleanShouldOrder = false;
                            }
                        }
                    }

                    // تاریخ
                    string strDate = string.Empty;
                    // Final pass: each date goes through ValidateDateTime. An empty result means
                    // the text could not be read as a date.
                    progressBar1.Maximum = this.grid1.Rows.Count;
                    for (int j = 0; j < this.grid1.Rows.Count; j++)
                    {
                        progressBar1.Value = j;
                        strDate = cls.ValidateDateTime(this.grid1["date", j].Value.ToString());
                        if (strDate != string.Empty)
                        {
                            // The normalized text replaces what the user typed. This matters
                            // because the insert stage groups rows by this exact text.
                            this.grid1["date", j].Value = strDate;
                        }
                        else
                        {
                            this.grid1["date", j].Style.BackColor = Color.Red;
                            this.grid1["date", j].ReadOnly = false;
                            booleanShouldOrder = false;
                        }
                    }

                    // On success only the caption changes and nothing is written yet. The user
                    // must click again to run the insert stage with the Tags gathered above.
                    if (booleanShouldOrder) { this.buttonX1.Text = "شروع عملیات"; }
                    else
                    {
                        MessageBox.Show("کاربر گرامی، خطاهایی مشاهده شد" + Environment.NewLine + "لطفا مشکل سلولهایی که قرمز هستند را برطرف نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    progressBar1.Visible = false;

                }
                #endregion آماده سازی
                #region افزودن
                else if (this.buttonX1.Text == "شروع عملیات")
                {
                    // Insert stage. All row dates are collected, trimmed and de-duplicated so that
                    // each distinct date becomes one transfer document. For example, rows dated A,
                    // A and B give two documents.
                    List<string> l = new List<string>();
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        l.Add(grid1["date", i].Value.ToString());
                    }
                    List<string> l2 = l.Select(s => s.Trim()).Distinct().ToList();

                    progressBar1.Visible = true;
                    progressBar1.Maximum = l2.Count;
                    for (int j = 0; j < l2.Count; j++)
                    {
                        progressBar1.Value = j;
                        // maxNumber is read once per distinct date, so every row sharing that date
                        // is inserted under the same document number.
                        string sanadNo = cls.maxNumber("sanadNo", "anbarToAnbar", PublicVars.fpCode, PublicVars.publicConString).ToString();
                        #region usersHistory
                        // One user-history entry is written per document before its rows,
                        // recording the document number and date and marking the source as an
                        // import.
                        MainDB.UsersHistory.Reset();
                        MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                        MainDB.UsersHistory.UsersHistory_description = "ایجاد انتقال بین انبارهای شماره " + sanadNo + " به تاریخ " + l2[j] + " از اکسل";
                        MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                        MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                        MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                        MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                        MainDB.UsersHistory.UsersHistory_source = "anbartoanbarnew";
                        MainDB.UsersHistory.Insert(PublicVars.publicConString);
                        #endregion usersHistory
                        for (int i = 0; i < this.grid1.Rows.Count; i++)
                        {
                            // Rows are matched to the current document by comparing the cell's
                            // date text with the distinct date, which is why the validation stage
                            // writes back normalized text.
                            if (this.grid1["date", i].Value.ToString() == l2[j])
                            {
                                // تعیین انبار
                                DataTable dtBTS=new System.Data.DataTable();
                                // A one-row table with product pk, source depot pk and an empty
                                // type is built as the input shape BTSCalc receives.
                                dtBTS.Columns.Add("productPK", typeof(long));
                                dtBTS.Columns.Add("depoPK", typeof(long));
                                dtBTS.Columns.Add("btsType", typeof(string));
                                long prdctPk = 0;
                                DataRow drBTS=dtBTS.NewRow();
                                // The product pk comes from whichever product column exists. Its
                                // Tag was filled during validation.
                                if (this.grid1.Columns.Contains("code"))
                                {
                                    drBTS["productPK"]=Convert.ToInt64(this.grid1["code", i].Tag);
                                    prdctPk=Convert.ToInt64(this.grid1["code", i].Tag);
                                }
                                else if(this.grid1.Columns.Contains("name"))
                                {
                                    drBTS["productPK"] = Convert.ToInt64(this.grid1["name", i].Tag);
                                    prdctPk = Convert.ToInt64(this.grid1["name", i].Tag);
                                }
                                else if(this.grid1.Columns.Contains("serial"))
                                {
                                    drBTS["productPK"] = Convert.ToInt64(this.grid1["serial", i].Tag);
                                    prdctPk = Convert.ToInt64(this.grid1["serial", i].Tag);
                                }
                                drBTS["depoPK"] = Convert.ToInt64(this.grid1["depoSource", i].Tag);
                                drBTS["btsType"] = String.Empty;
                                dtBTS.Rows.Add(drBTS);
                                BTS bt = new BTS();
                                // The cost lookup covers the source depot from the fixed start
                                // date up to the document date. Its last row is used as the
                                // current average.
                                DataTable dtBTSResult = bt.BTSCalc(dtBTS, "1300/01/01", l2[j], PublicVars.fpCode, String.Empty, PublicVars.publicConString);
                                double totalPrice = 0;
                                try
                                {
                                    // Row value is the last averagePrice times the quantity, for
                                    // example 1200 × 3 = 3600. An empty result makes Rows.Count-1
                                    // equal -1, which throws and leaves totalPrice at 0.
                                    totalPrice = (Convert.ToDouble(dtBTSResult.Rows[dtBTSResult.Rows.Count - 1]["averagePrice"])) * Convert.ToDouble(this.grid1["quantity", i].Value);
                                }
                                catch
                                {
                                    totalPrice = 0;
                                }
                                // MainDB.AnbarToAnbar is a single shared record reused for every
                                // row, so Reset is called before this row's fields are assigned.
                                MainDB.AnbarToAnbar.Reset();
                                MainDB.AnbarToAnbar.AnbarToAnbar_date = l2[j];
                                MainDB.AnbarToAnbar.AnbarToAnbar_depoDestination = Convert.ToInt64(this.grid1["depoDestination", i].Tag);
                                MainDB.AnbarToAnbar.AnbarToAnbar_depoSource = Convert.ToInt64(this.grid1["depoSource", i].Tag);
                                MainDB.AnbarToAnbar.AnbarToAnbar_fpCode = PublicVars.fpCode;
                                MainDB.AnbarToAnbar.AnbarToAnbar_productPK = prdctPk;
                                MainDB.AnbarToAnbar.AnbarToAnbar_quantity = Convert.ToDouble(this.grid1["quantity", i].Value);
                                MainDB.AnbarToAnbar.AnbarToAnbar_sanadNo = Convert.ToInt64(sanadNo);
                                // The time field takes the first ten characters of the date. A
                                // date shorter than ten characters throws and ends the import in
                                // the outer catch, leaving earlier rows already inserted.
                                MainDB.AnbarToAnbar.AnbarToAnbar_time = l2[j].Substring(0,10);
                                if (this.grid1.Columns.Contains("rowDescription"))
                                {
                                    // Descriptions are copied only when their column exists. Their
                                    // nulls were already turned into empty strings during
                                    // validation.
                                    MainDB.AnbarToAnbar.AnbarToAnbar_rowDescription = this.grid1["rowDescription", i].Value.ToString();
                                }
                                if (this.grid1.Columns.Contains("description"))
                                {
                                    MainDB.AnbarToAnbar.AnbarToAnbar_totalDescription = this.grid1["description", i].Value.ToString();
                                }
                                // An empty cost result gives a unit price of 0, consistent with
                                // the total falling back to 0 above.
                                if (dtBTSResult.Rows.Count == 0)
                                {
                                    MainDB.AnbarToAnbar.AnbarToAnbar_uniqPrice = 0;
                                }
                                else
                                {
                                    MainDB.AnbarToAnbar.AnbarToAnbar_uniqPrice = Convert.ToDouble(dtBTSResult.Rows[dtBTSResult.Rows.Count - 1]["averagePrice"]);
                                }
                                MainDB.AnbarToAnbar.AnbarToAnbar_totalPrice = totalPrice;
                                MainDB.AnbarToAnbar.Insert(PublicVars.publicConString);
                                // The pk passed on is maxNumber's result minus one, read
                                // immediately after this row's insert.
                                long pk = cls.maxNumber("pk", "anbarToAnbar", PublicVars.fpCode, PublicVars.publicConString) - 1;
                                DataTable dtSodoor = new System.Data.DataTable();
                                // The new transfer's pk is passed with an empty DataTable and the
                                // current fpCode to SodooreAsnad.AnbarToAnbar.
                                SodooreAsnad.AnbarToAnbar(pk.ToString(), dtSodoor, PublicVars.fpCode);
                            }
                        }
                    }
                    // Shown once after every distinct date has been processed.
                    Class1.SuccessMessage();
                }
                #endregion افزودن
                // Reached after either stage finishes without returning early, including the case
                // where no branch matched.
                this.progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                // Any failure only shows its message. Documents and rows inserted before the
                // failure remain in the database.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sets one cell's own background to the color its row gets from the tik checkbox: yellow
        /// when ticked, white otherwise. This clears a red error mark after a successful lookup.
        /// </summary>
        private void SetColor(int rowIndex, string colName)
        {
            if (Convert.ToBoolean(this.grid1["tik", rowIndex].Value))
            {
                this.grid1[colName, rowIndex].Style.BackColor = Color.Yellow;
            }
            else
            {
                this.grid1[colName, rowIndex].Style.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Returns the pk of the contact entry named in the given cell for "ashnaee" or "job". If
        /// no entry with that name exists, it inserts one. It returns 0 for a null or empty cell or
        /// any other source value.
        /// </summary>
        private long GetNewData(string dataStringSource, string ColName, int rowIndex)
        {
            long lng = 0;
            Class1 cls = new Class1();
            #region ashnaee
            if (dataStringSource == "ashnaee")
            {
                if (this.grid1[ColName, rowIndex].Value != null)
                {
                    if (this.grid1[ColName, rowIndex].Value.ToString() != string.Empty)
                    {
                        System.Data.DataTable dtExist = new System.Data.DataTable();
                        // Single quotes are doubled so the name can sit inside the SQL string
                        // literal. The search is limited to the current fpCode.
                        dtExist = MainAction.PublicSelect("select * from ContactsAshnaee where name = '" + this.grid1[ColName, rowIndex].Value.ToString().Replace("'", "''") + "' and fpCode = " + PublicVars.fpCode.ToString());
                        if (dtExist.Rows.Count > 0)
                        {
                            // If several rows share the name, the first returned row's pk is used.
                            lng = Convert.ToInt64(dtExist.Rows[0]["pk"]);
                        }
                        else
                        {
                            Public.DBManagement.MainDB.ContactsAshnaee.Reset();
                            Public.DBManagement.MainDB.ContactsAshnaee.ContactsAshnaee_fpCode = PublicVars.fpCode;
                            Public.DBManagement.MainDB.ContactsAshnaee.ContactsAshnaee_name = this.grid1[ColName, rowIndex].Value.ToString();
                            Public.DBManagement.MainDB.ContactsAshnaee.Insert(PublicVars.publicConString);
                            // The new entry's pk is taken as maxNumber's result minus one, read
                            // right after the insert.
                            lng = cls.maxNumber("pk", "ContactsAshnaee", PublicVars.fpCode, PublicVars.publicConString) - 1;
                        }
                    }
                }
            }
            #endregion ashnaee
            #region job
            if (dataStringSource == "job")
            {
                if (this.grid1[ColName, rowIndex].Value != null)
                {
                    if (this.grid1[ColName, rowIndex].Value.ToString() != string.Empty)
                    {
                        System.Data.DataTable dtExist = new System.Data.DataTable();
                        dtExist = MainAction.PublicSelect("select * from ContactsJob where name = '" + this.grid1[ColName, rowIndex].Value.ToString().Replace("'", "''") + "' and fpCode = " + PublicVars.fpCode.ToString());
                        if (dtExist.Rows.Count > 0)
                        {
                            lng = Convert.ToInt64(dtExist.Rows[0]["pk"]);
                        }
                        else
                        {
                            // Unlike the ashnaee branch, which fills the shared static record,
                            // this branch creates its own ContactsJob instance.
                            Public.DBManagement.MainDB.ContactsJob jb = new Public.DBManagement.MainDB.ContactsJob();
                            jb.Reset();
                            jb.ContactsJob_fpCode = PublicVars.fpCode;
                            jb.ContactsJob_name = this.grid1[ColName, rowIndex].Value.ToString();
                            jb.Insert(PublicVars.publicConString);
                            lng = cls.maxNumber("pk", "ContactsJob", PublicVars.fpCode, PublicVars.publicConString) - 1;
                        }
                    }
                }
            }
            #endregion job
            return lng;
        }
        /// <summary>
        /// Linear, case-sensitive search of selectedDepoes for an exact match, stopping at the
        /// first hit.
        /// </summary>
        private bool ColumnExist(string colName)
        {
            bool bln = false;
            for (int i = 0; i < this.selectedDepoes.Count; i++)
            {
                if (this.selectedDepoes[i] == colName)
                {
                    bln = true;
                    break;
                }
            }
            return bln;
        }
        /// <summary>
        /// Only in the anbartoanbar2 import does this show toolStripButton10, with a depot-picking
        /// caption for depot columns or a product-picking caption for product columns. On any other
        /// column it hides the button.
        /// </summary>
        private void Grid1_Select()
        {
            if (this.source == "anbartoanbar2")
            {
                if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name.ToLower() == "deposource" || this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depodestination")
                {
                    this.toolStripButton10.Visible = true;
                    this.toolStripButton10.Text = "انتخاب انبار";
                }
                else if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name.ToLower() == "name" || this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name.ToLower() == "code" || this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name.ToLower() == "serial")
                {
                    this.toolStripButton10.Visible = true;
                    this.toolStripButton10.Text = "انتخاب کالا";
                }
                else
                {
                    this.toolStripButton10.Visible = false;
                }
            }
        }
        /// <summary>
        /// Reads a cell's text by case-insensitive column name, then looks up the column's declared
        /// type in t. If the type is long, double or int and the text is empty, it returns "0". For
        /// example, an empty "price" typed double gives "0". An absent column gives "", or "0" for
        /// a numeric type.
        /// </summary>
        private string GetColValue(string colName, int rowIndex)
        {
            string value = string.Empty;
            string strType = string.Empty;
            for (int i = 0; i < this.grid1.Columns.Count; i++)
            {
                if (this.grid1.Columns[i].Name != null)
                {
                    if (this.grid1.Columns[i].Name.ToLower() == colName.ToLower())
                    {
                        value = this.grid1[i, rowIndex].Value.ToString();
                        break;
                    }
                }
            }
            // type
            for (int i = 0; i < this.t.Rows.Count; i++)
            {
                // The loop does not break, so if t lists the same name twice the last type wins.
                if (this.t.Rows[i]["name"].ToString().ToLower() == colName.ToLower())
                {
                    strType = this.t.Rows[i]["type"].ToString();
                }
            }
            if (strType == "long" || strType == "double" || strType == "int")
            {
                if (value == string.Empty)
                {
                    return "0";
                }
                else
                {
                    return value;
                }
            }
            else
            {
                return value;
            }
        }
        /// <summary>
        /// Same as GetColValue, except that it returns null when the grid has no such column. This
        /// lets a caller tell an absent column apart from an empty cell.
        /// </summary>
        private string GetColValueProductUpdate(string colName, int rowIndex)
        {
            string value = string.Empty;
            string strType = string.Empty;
            bool hasColumn = false;
            for (int i = 0; i < this.grid1.Columns.Count; i++)
            {
                if (this.grid1.Columns[i].Name != null)
                {
                    if (this.grid1.Columns[i].Name.ToLower() == colName.ToLower())
                    {
                        // The cell is read through colName rather than the matched index. This
                        // relies on the grid resolving the name the same way as the lower-cased
                        // comparison above.
                        value = this.grid1[colName, rowIndex].Value.ToString();
                        hasColumn = true;
                        break;
                    }
                }
            }
            if (!hasColumn) { return null; }
            // type
            for (int i = 0; i < this.t.Rows.Count; i++)
            {
                if (this.t.Rows[i]["name"].ToString().ToLower() == colName.ToLower())
                {
                    strType = this.t.Rows[i]["type"].ToString();
                }
            }
            if (strType == "long" || strType == "double" || strType == "int")
            {
                if (value == string.Empty)
                {
                    return "0";
                }
                else
                {
                    return value;
                }
            }
            else
            {
                return value;
            }
        }
        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Centers panelEx7 horizontally on the form. For example, a form 1000 wide and a panel 400
        /// wide give Left = 500 - 200 = 300.
        /// </summary>
        private void DefinePanelCenter()
        {
            this.panelEx7.Left = (this.Width / 2) - (this.panelEx7.Width / 2);
        }
        /// <summary>
        /// Re-centers the panel whenever the form is resized.
        /// </summary>
        private void DataImport_Resize(object sender, EventArgs e)
        {
            DefinePanelCenter();
        }
        /// <summary>
        /// Re-centers the panel when the form's maximum size changes.
        /// </summary>
        private void DataImport_MaximumSizeChanged(object sender, EventArgs e)
        {
            DefinePanelCenter();
        }


        /// <summary>
        /// Ticks every row whose tik cell is visible and paints that row yellow. Hidden tik cells
        /// are left unchanged.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.grid1.Rows.Count; i++)
            {
                if (this.grid1["tik", i].Visible)
                {
                    this.grid1["tik", i].Value = true;
                    this.grid1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unticks every row whose tik cell is visible and resets that row to white. Cell-level
        /// colors such as red error marks are not touched.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.grid1.Rows.Count; i++)
            {
                if (this.grid1["tik", i].Visible)
                {
                    this.grid1["tik", i].Value = false;
                    this.grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
    }
}
