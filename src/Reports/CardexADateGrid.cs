/*
 * Builds one list, in date order, of the documents of many kinds recorded between two dates for
 * the current Public.PublicVars.fpCode, and lets the user open each one in its own form. The
 * constructor stores the dates. Load restores the saved form size and creates the columns of the
 * res table. Shown then calls GetInfo, which runs one select per kind of document, turns each
 * record into one or more res rows tagged with a type string, sorts them and copies them into
 * grid1. Double-click or Enter calls GoToSource, which picks a modal form by that type string and
 * then reselects the row. The toolbar filters rows by text and prints or exports them through a
 * Stimulsoft report, and form size and column widths are saved only while doChangeColWidth is set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Reports
{
    public partial class CardexADateGrid : Form
    {
        /// <summary>
        /// The two bounds of the range, placed between quotes in every select of GetInfo and shown
        /// in label2 and label3. Each select compares with &gt;= and &lt;=, so both end dates are
        /// included.
        /// </summary>
        string date1 = "", date2 = "";
        /// <summary>
        /// Static, so one value is shared by every instance of this form. GoToSource sets it to
        /// true just before it opens any source dialog, and no code in this class sets it back to
        /// false.
        /// </summary>
        public static bool refresh;
        /// <summary>
        /// The dates are stored before InitializeComponent runs, so they are in place when Load
        /// copies them to the labels and when Shown starts the queries.
        /// </summary>
        public CardexADateGrid(string date1, string date2)
        {
            // Each single quote is doubled so the value can sit inside the quoted literals of the
            // selects without ending them, e.g. 1402'01 becomes 1402''01. A null date stays null
            // and, when joined to the select text, turns into empty text, giving date >= ''.
            this.date1 = date1 == null ? null : date1.Replace("'", "''");
            this.date2 = date2 == null ? null : date2.Replace("'", "''");
            InitializeComponent();
        }

        /// <summary>
        /// Saves the form size when message 0x0005 arrives with wParam 2 or 0, but only after Load
        /// has set doChangeColWidth. Both branches make the same call, and any other wParam saves
        /// nothing. base.WndProc runs after the save in every case, so the message is still handled
        /// as usual.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0005 && doChangeColWidth)
            {
                if ((int)m.WParam == 2)
                    Public.Class1.SaveFormSize(this, this.Width, this.Height);
                else if ((int)m.WParam == 0)
                    Public.Class1.SaveFormSize(this, this.Width, this.Height);
            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// Fills res and then grid1 in one pass. Each region queries one table for records between
        /// date1 and date2 in the current fpCode and appends rows with the same seven columns: pk,
        /// date, time, sanadNo, description, price and type. GoToSource reads the type string to
        /// choose a form, so a new section needs a type that GoToSource tests or its rows cannot be
        /// opened. Rows from all sections are merged only at the end, by the sort.
        /// </summary>
        private void GetInfo()
        {
            // The whole method is one try. An exception in any section, such as reading Rows[0] of
            // a lookup that found nothing, jumps to the catch. The sections after it are then not
            // queried and the grid is not filled, although res keeps the rows already added.
            try
            {
                // p is used only by the car reception section, to turn a customerPK into a name.
                Public.Class1 p = new Public.Class1();
                DataTable dt = new DataTable();
                // The inner join with contacts drops any factor whose customerPK has no matching
                // contact. The loop below turns only the listed factorType values into rows. Other
                // types returned here, such as cylenia, get no branch; cylenia factors are added by
                // their own section further down.
                dt = Public.DBManagement.MainAction.PublicSelect("select factorHeader.pk,factortype,date,time,factorHeader.code,customerPK,HAFamily,HAName,HOName from factorHeader inner join contacts on contacts.pk = factorHeader.customerPK where date >= '" + date1 + "' and date <='" + date2 + "' and factorHeader.fpCode = " + Public.PublicVars.fpCode);
                // An empty result adds nothing. The per-row work is in the else branch.
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    // Reused for each factor's price sum. Only Rows[0] is read, because a sum with
                    // no group by returns exactly one row.
                    DataTable dt2 = new DataTable();
                    // Each header is tested against every factorType branch in turn. The branches
                    // test different values, so a header makes at most one row.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Purchase factors are added only when Public.PublicVars.kharidPriceAccess
                        // is true. Without it they are left out of the list entirely, not shown
                        // with a hidden price. The same flag guards the bforoosh branch below.
                        if (Public.PublicVars.kharidPriceAccess)
                            if (dt.Rows[i]["factorType"].ToString() == "kharid")
                            {
                                DataRow dr = res.NewRow();
                                dr["pk"] = dt.Rows[i]["pk"].ToString();
                                dr["date"] = dt.Rows[i]["date"].ToString();
                                dr["time"] = dt.Rows[i]["time"].ToString();
                                dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                                // The three name parts are joined with single spaces and then
                                // trimmed. Family "A" with the other two parts empty gives "A  ",
                                // which becomes "A". Empty family with "B" and "C" gives " B C",
                                // which becomes "B C". An empty middle part leaves a double space
                                // inside, because Trim only touches the ends.
                                dr["description"] = ("خرید از " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim());
                                // The price is the sum of totalPrice3 over the body rows whose
                                // headerCode equals this header's pk, within the same fpCode.
                                dt2 = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as price from factorBody where factorBody.fpCode = " + Public.PublicVars.fpCode + " and headerCode = " + dt.Rows[i]["pk"]);
                                dr["price"] = dt2.Rows[0]["price"] == DBNull.Value ? 0 : Convert.ToDouble(dt2.Rows[0]["price"]);
                                dr["type"] = "kharid";
                                res.Rows.Add(dr);
                            }
                        // Sales rows do not depend on kharidPriceAccess. The description prefix
                        // differs per factor type, while the pk, date, time, code and price steps
                        // are the same in every branch.
                        if (dt.Rows[i]["factorType"].ToString() == "foroosh")
                        {
                            DataRow dr = res.NewRow();
                            dr["pk"] = dt.Rows[i]["pk"].ToString();
                            dr["date"] = dt.Rows[i]["date"].ToString();
                            dr["time"] = dt.Rows[i]["time"].ToString();
                            dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                            dr["description"] = ("فروش به " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim());
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as price from factorBody where factorBody.fpCode = " + Public.PublicVars.fpCode + " and headerCode = " + dt.Rows[i]["pk"]);
                            dr["price"] = dt2.Rows[0]["price"] == DBNull.Value ? 0 : Convert.ToDouble(dt2.Rows[0]["price"]);
                            dr["type"] = "foroosh";
                            res.Rows.Add(dr);
                        }
                        // bforoosh rows are guarded by the same kharidPriceAccess flag as kharid
                        // rows, so both disappear together when the flag is false.
                        if (Public.PublicVars.kharidPriceAccess)
                            if (dt.Rows[i]["factorType"].ToString() == "bforoosh")
                            {
                                DataRow dr = res.NewRow();
                                dr["pk"] = dt.Rows[i]["pk"].ToString();
                                dr["date"] = dt.Rows[i]["date"].ToString();
                                dr["time"] = dt.Rows[i]["time"].ToString();
                                dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                                dr["description"] = ("برگشت فروش از " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim());
                                dt2 = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as price from factorBody where factorBody.fpCode = " + Public.PublicVars.fpCode + " and headerCode = " + dt.Rows[i]["pk"]);
                                dr["price"] = dt2.Rows[0]["price"] == DBNull.Value ? 0 : Convert.ToDouble(dt2.Rows[0]["price"]);
                                dr["type"] = "bforoosh";
                                res.Rows.Add(dr);
                            }
                        // Purchase return rows are added without the kharidPriceAccess check.
                        if (dt.Rows[i]["factorType"].ToString() == "bkharid")
                        {
                            DataRow dr = res.NewRow();
                            dr["pk"] = dt.Rows[i]["pk"].ToString();
                            dr["date"] = dt.Rows[i]["date"].ToString();
                            dr["time"] = dt.Rows[i]["time"].ToString();
                            dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                            dr["description"] = ("برگشت خرید به " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim());
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as price from factorBody where factorBody.fpCode = " + Public.PublicVars.fpCode + " and headerCode = " + dt.Rows[i]["pk"]);
                            dr["price"] = dt2.Rows[0]["price"] == DBNull.Value ? 0 : Convert.ToDouble(dt2.Rows[0]["price"]);
                            dr["type"] = "bkharid";
                            res.Rows.Add(dr);
                        }
                        // These rows get type pishfactorforoosh. No test in GoToSource matches
                        // that type, so double-clicking one of them opens nothing.
                        if (dt.Rows[i]["factorType"].ToString() == "pishfactorforoosh")
                        {
                            DataRow dr = res.NewRow();
                            dr["pk"] = dt.Rows[i]["pk"].ToString();
                            dr["date"] = dt.Rows[i]["date"].ToString();
                            dr["time"] = dt.Rows[i]["time"].ToString();
                            dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                            dr["description"] = ("پیش فاکتور فروش به " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim());
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as price from factorBody where factorBody.fpCode = " + Public.PublicVars.fpCode + " and headerCode = " + dt.Rows[i]["pk"]);
                            dr["price"] = dt2.Rows[0]["price"] == DBNull.Value ? 0 : Convert.ToDouble(dt2.Rows[0]["price"]);
                            dr["type"] = "pishfactorforoosh";
                            res.Rows.Add(dr);
                        }
                        // pamani and damani rows are opened by GoToSource in
                        // Selletra.MainFormFactor, with their type string passed through.
                        if (dt.Rows[i]["factorType"].ToString() == "pamani")
                        {
                            DataRow dr = res.NewRow();
                            dr["pk"] = dt.Rows[i]["pk"].ToString();
                            dr["date"] = dt.Rows[i]["date"].ToString();
                            dr["time"] = dt.Rows[i]["time"].ToString();
                            dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                            dr["description"] = ("پرداخت امانی به  " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim());
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as price from factorBody where factorBody.fpCode = " + Public.PublicVars.fpCode + " and headerCode = " + dt.Rows[i]["pk"]);
                            dr["price"] = dt2.Rows[0]["price"] == DBNull.Value ? 0 : Convert.ToDouble(dt2.Rows[0]["price"]);
                            dr["type"] = "pamani";
                            res.Rows.Add(dr);
                        }
                        if (dt.Rows[i]["factorType"].ToString() == "damani")
                        {
                            DataRow dr = res.NewRow();
                            dr["pk"] = dt.Rows[i]["pk"].ToString();
                            dr["date"] = dt.Rows[i]["date"].ToString();
                            dr["time"] = dt.Rows[i]["time"].ToString();
                            dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                            dr["description"] = ("دریافت امانی از  " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim());
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as price from factorBody where factorBody.fpCode = " + Public.PublicVars.fpCode + " and headerCode = " + dt.Rows[i]["pk"]);
                            dr["price"] = dt2.Rows[0]["price"] == DBNull.Value ? 0 : Convert.ToDouble(dt2.Rows[0]["price"]);
                            dr["type"] = "damani";
                            res.Rows.Add(dr);
                        }
                    }
                }
                #region zayeat
                // This select has no join with contacts, so a zayeat header is listed even when it
                // has no matching contact. Its description is built only from the header code.
                dt = Public.DBManagement.MainAction.PublicSelect("select factorHeader.pk,factortype,date,time,factorHeader.code from factorHeader where date >= '" + date1 + "' and date <='" + date2 + "' and factorType = 'zayeat' and factorHeader.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                        dr["description"] = "ثبت سند ضایعات شماره " + dt.Rows[i]["code"].ToString();
                        DataTable dt2 = new DataTable();
                        // zayeat sums totalPrice1, while every other factor kind in this method
                        // sums totalPrice3. A NULL sum again becomes 0 on the next line.
                        dt2 = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice1) as price from factorBody where factorBody.fpCode = " + Public.PublicVars.fpCode + " and headerCode = " + dt.Rows[i]["pk"]);
                        dr["price"] = dt2.Rows[0]["price"] == DBNull.Value ? 0 : Convert.ToDouble(dt2.Rows[0]["price"]);
                        dr["type"] = "zayeat";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region carfixfactor
                // cylenia factors are tagged carfixforoosh so that GoToSource opens them in the
                // service factor form instead of MainFormFactor. Their description text is the
                // same as for an ordinary sale.
                dt = Public.DBManagement.MainAction.PublicSelect("select factorHeader.pk,factortype,date,time,factorHeader.code,customerPK,HAFamily,HAName,HOName from factorHeader inner join contacts on contacts.pk = factorHeader.customerPK where factorHeader.factorType = 'cylenia' and date >= '" + date1 + "' and date <='" + date2 + "' and factorHeader.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                        dr["description"] = ("فروش به " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim());
                        // The price is taken the same way as for ordinary sales, from the
                        // totalPrice3 sum of the factor's body rows.
                        dt2 = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as price from factorBody where factorBody.fpCode = " + Public.PublicVars.fpCode + " and headerCode = " + dt.Rows[i]["pk"]);
                        dr["price"] = dt2.Rows[0]["price"] == DBNull.Value ? 0 : Convert.ToDouble(dt2.Rows[0]["price"]);
                        dr["type"] = "carfixforoosh";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region daryaft
                // select * over daryaft joined with contacts brings the receipt's amounts (naqd,
                // bankPrice, asnad, takhfifPrice) together with the contact name columns. Each
                // positive amount below becomes its own row sharing the receipt's pk, date, time
                // and code. One receipt can therefore show as up to three rows plus one row per
                // cheque.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from daryaft inner join contacts on contacts.pk = daryaft.customerPK where date>='" + date1 + "' and date<='" + date2 + "' and daryaft.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (Convert.ToDouble(dt.Rows[i]["naqd"]) > 0)
                        {
                            DataRow dr = res.NewRow();
                            dr["pk"] = dt.Rows[i]["pk"].ToString();
                            dr["date"] = dt.Rows[i]["date"].ToString();
                            dr["time"] = dt.Rows[i]["time"].ToString();
                            dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                            // naqdDescription is added after a space and outside the Trim, so an
                            // empty note leaves a trailing space on the description.
                            dr["description"] = ("دریافت نقدی از  " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim() + " " + dt.Rows[i]["naqdDescription"]);
                            dr["price"] = Convert.ToDouble(dt.Rows[i]["naqd"]);
                            dr["type"] = "daryaftnaqd";
                            res.Rows.Add(dr);
                        }
                        if (Convert.ToDouble(dt.Rows[i]["bankPrice"]) > 0)
                        {
                            DataRow dr = res.NewRow();
                            dr["pk"] = dt.Rows[i]["pk"].ToString();
                            dr["date"] = dt.Rows[i]["date"].ToString();
                            dr["time"] = dt.Rows[i]["time"].ToString();
                            dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                            // The bank name is looked up by bankBank in bank1 within the same
                            // fpCode. Rows[0] is read directly, so a bankBank with no matching
                            // bank raises an exception that ends GetInfo through the catch.
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select name from bank1 where bank1.fpcode = " + Public.PublicVars.fpCode + " and pk = " + dt.Rows[i]["bankBank"]);
                            dr["description"] = (" دریافت کارتخوان بانک(" + dt2.Rows[0]["name"].ToString() + ") از  " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim());
                            dr["price"] = Convert.ToDouble(dt.Rows[i]["bankPrice"]);
                            dr["type"] = "daryaftbank";
                            res.Rows.Add(dr);
                        }
                        if (Convert.ToDouble(dt.Rows[i]["asnad"]) > 0)
                        {
                            DataRow dr = res.NewRow();
                            dr["pk"] = dt.Rows[i]["pk"].ToString();
                            dr["date"] = dt.Rows[i]["date"].ToString();
                            dr["time"] = dt.Rows[i]["time"].ToString();
                            dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                            // Cheques are found through daryaftCheque joined to cheque by
                            // chequePK. Only cheques whose own fpcode matches the current one are
                            // returned.
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select price,number,chequePK,daryaftPK from daryaftCheque inner join cheque on cheque.pk = daryaftCheque.chequePK where cheque.fpcode = " + Public.PublicVars.fpCode + " and daryaftPK = " + dt.Rows[i]["pk"]);
                            // Every cheque linked to the receipt gets its own row carrying that
                            // cheque's number and price. If no cheque is linked, no row is added.
                            for (int j = 0; j < dt2.Rows.Count; j++)
                            {
                                // With two cheques priced 100 and 250: at j = 0 the row gets the
                                // first number and 100. At j = 1 that row is added, and a new row
                                // copies all its values through ItemArray, keeping pk, date, time,
                                // sanadNo and type. The copy then gets the second number and 250,
                                // and it is added after the loop.
                                if (j > 0)
                                {
                                    res.Rows.Add(dr);
                                    DataRow drNext = res.NewRow();
                                    drNext.ItemArray = dr.ItemArray;
                                    dr = drNext;
                                }
                                dr["description"] = (" دریافت چک از(" + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim() + " به شماره " + dt2.Rows[j]["number"]);
                                // The selected column is price, written here as Price. DataRow
                                // lookups fall back to a case-insensitive match when no exact name
                                // exists, so this still reads it.
                                dr["price"] = Convert.ToDouble(dt2.Rows[j]["Price"]);
                                dr["type"] = "daryaftcheque";
                            }
                            if (dt2.Rows.Count > 0)
                                res.Rows.Add(dr);
                        }
                        // Discount rows use takhfifPrice directly as the price, with no lookup.
                        if (Convert.ToDouble(dt.Rows[i]["takhfifPrice"]) > 0)
                        {
                            DataRow dr = res.NewRow();
                            dr["pk"] = dt.Rows[i]["pk"].ToString();
                            dr["date"] = dt.Rows[i]["date"].ToString();
                            dr["time"] = dt.Rows[i]["time"].ToString();
                            dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                            dr["description"] = ("دریافت تخفیف از  " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim());
                            dr["price"] = Convert.ToDouble(dt.Rows[i]["takhfifPrice"]);
                            dr["type"] = "daryafttakhfif";
                            res.Rows.Add(dr);
                        }
                    }
                }
                #endregion
                #region pardakht
                // Same layout as the receipt section, with asnad1 for customer cheques passed on
                // and asnad2 for the firm's own cheques. Each of these is expanded into one row
                // per cheque, and all rows share the payment's pk.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from Pardakht inner join contacts on contacts.pk = pardakht.customerPK where date>='" + date1 + "' and date<='" + date2 + "' and pardakht.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (Convert.ToDouble(dt.Rows[i]["naqd"]) > 0)
                        {
                            DataRow dr = res.NewRow();
                            dr["pk"] = dt.Rows[i]["pk"].ToString();
                            dr["date"] = dt.Rows[i]["date"].ToString();
                            dr["time"] = dt.Rows[i]["time"].ToString();
                            dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                            dr["description"] = ("پرداخت نقدی به  " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim() + " " + dt.Rows[i]["naqdDescription"]);
                            dr["price"] = Convert.ToDouble(dt.Rows[i]["naqd"]);
                            dr["type"] = "pardakhtnaqd";
                            res.Rows.Add(dr);
                        }
                        if (Convert.ToDouble(dt.Rows[i]["bankPrice"]) > 0)
                        {
                            DataRow dr = res.NewRow();
                            dr["pk"] = dt.Rows[i]["pk"].ToString();
                            dr["date"] = dt.Rows[i]["date"].ToString();
                            dr["time"] = dt.Rows[i]["time"].ToString();
                            dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                            // Same bank lookup as for receipts: bankBank in bank1 within the
                            // fpCode, reading Rows[0] directly.
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select name from bank1 where bank1.fpcode = " + Public.PublicVars.fpCode + " and pk = " + dt.Rows[i]["bankBank"]);
                            dr["description"] = (" پرداخت کارتخوان بانک(" + dt2.Rows[0]["name"].ToString() + ") از  " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim());
                            dr["price"] = Convert.ToDouble(dt.Rows[i]["bankPrice"]);
                            dr["type"] = "pardakhtbank";
                            res.Rows.Add(dr);
                        }
                        if (Convert.ToDouble(dt.Rows[i]["asnad1"]) > 0)
                        {
                            DataRow dr = res.NewRow();
                            dr["pk"] = dt.Rows[i]["pk"].ToString();
                            dr["date"] = dt.Rows[i]["date"].ToString();
                            dr["time"] = dt.Rows[i]["time"].ToString();
                            dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                            // Joins pardakhtChequeCustomer with cheque, pardakht and contacts.
                            // Each returned row carries the name of the contact of
                            // pardakht.customerPK for this payment, next to the cheque number and
                            // the cheque price under the alias chequePrice.
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select contacts.HAName,contacts.HAFamily,contacts.HOName, chequePK,pardakhtPK,number,cheque.price as chequePrice from pardakhtChequeCustomer inner join cheque on cheque.pk = pardakhtChequeCustomer.chequePK  inner join pardakht on pardakht.pk = pardakhtchequeCustomer.pardakhtpk inner join contacts on contacts.pk = pardakht.customerPK where pardakhtChequeCustomer.fpcode = " + Public.PublicVars.fpCode + " and pardakhtPK = " + dt.Rows[i]["pk"]);
                            for (int j = 0; j < dt2.Rows.Count; j++)
                            {
                                if (j > 0)
                                {
                                    // Here the type is otherwise set only after the loop, so it is
                                    // written before each early add. The copy made through
                                    // ItemArray then carries it into the next row too.
                                    dr["type"] = "pardakhtchequecustomer";
                                    res.Rows.Add(dr);
                                    DataRow drNext = res.NewRow();
                                    drNext.ItemArray = dr.ItemArray;
                                    dr = drNext;
                                }
                                // The name after the first prefix is always taken from the first
                                // row of dt2. The cheque number and price come from the current
                                // row j, and each cheque gets its own row, as in the receipt
                                // section.
                                dr["description"] = (" پرداخت چک مشتری به("+ (dt2.Rows[0]["HAFamily"].ToString() + " " + dt2.Rows[0]["HAName"].ToString() + " " + dt2.Rows[0]["HOName"].ToString()).Trim() + ") از  " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim() + " به شماره " + dt2.Rows[j]["number"]);
                                dr["price"] = Convert.ToDouble(dt2.Rows[j]["chequePrice"]);
                            }
                            // If no cheque is linked, no row is added, as in the receipt section.
                            dr["type"] = "pardakhtchequecustomer";
                            if (dt2.Rows.Count > 0)
                                res.Rows.Add(dr);
                        }
                        if (Convert.ToDouble(dt.Rows[i]["asnad2"]) > 0)
                        {
                            DataRow dr = res.NewRow();
                            dr["pk"] = dt.Rows[i]["pk"].ToString();
                            dr["date"] = dt.Rows[i]["date"].ToString();
                            dr["time"] = dt.Rows[i]["time"].ToString();
                            dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                            // The firm's own cheques come from pardakhtChequeUS joined to cheque,
                            // filtered on pardakhtChequeUS.fpcode. The price and number are read
                            // from the cheque row.
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select cheque.price,cheque.number,chequePK,pardakhtPK from pardakhtChequeUS inner join cheque on cheque.pk = pardakhtChequeUS.chequePK where pardakhtChequeUS.fpcode = " + Public.PublicVars.fpCode + " and pardakhtPK = " + dt.Rows[i]["pk"]);
                            for (int j = 0; j < dt2.Rows.Count; j++)
                            {
                                if (j > 0)
                                {
                                    // As in the customer cheque loop, the type is set before each
                                    // early add, because the final assignment after the loop only
                                    // covers the last row.
                                    dr["type"] = "pardakhtchequeus";
                                    res.Rows.Add(dr);
                                    DataRow drNext = res.NewRow();
                                    drNext.ItemArray = dr.ItemArray;
                                    dr = drNext;
                                }
                                dr["description"] = (" پرداخت چک خودمان به " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim() + " به شماره " + dt2.Rows[j]["number"]);
                                // Price is matched to the selected cheque.price column by the
                                // case-insensitive fallback of DataRow lookups.
                                dr["price"] = Convert.ToDouble(dt2.Rows[j]["Price"]);
                            }
                            dr["type"] = "pardakhtchequeus";
                            if (dt2.Rows.Count > 0)
                                res.Rows.Add(dr);
                        }
                        if (Convert.ToDouble(dt.Rows[i]["takhfifPrice"]) > 0)
                        {
                            DataRow dr = res.NewRow();
                            dr["pk"] = dt.Rows[i]["pk"].ToString();
                            dr["date"] = dt.Rows[i]["date"].ToString();
                            dr["time"] = dt.Rows[i]["time"].ToString();
                            dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                            dr["description"] = ("پرداخت تخفیف به  " + (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim());
                            dr["price"] = Convert.ToDouble(dt.Rows[i]["takhfifPrice"]);
                            dr["type"] = "pardakhttakhfif";
                            res.Rows.Add(dr);
                        }
                    }
                }
                #endregion
                #region پذیرش خودرو
                // Car receptions use pdate, ptime and pcode in place of date, time and code, and
                // their price is 0. The customer name comes from p.GetCustomerName with the shared
                // connection string instead of from a join.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from carreception where pdate >='" + date1 + "' and pdate <='" + date2 + "' and fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["pdate"].ToString();
                        dr["time"] = dt.Rows[i]["ptime"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["pcode"].ToString();
                        dr["description"] = ("پذیرش خودروی  " + p.GetCustomerName(Convert.ToInt64(dt.Rows[i]["customerPK"]), Public.PublicVars.publicConString));
                        dr["price"] = 0;
                        dr["type"] = "carreception";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region جابجائی نقدی
                // One row per cash transfer, with a fixed description and the transfer's own
                // price.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from varizNaqdi where date >='" + date1 + "' and date <='" + date2 + "' and varizNaqdi.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                        dr["description"] = "جابجائی بین صندوق ها و بانک ها";
                        dr["price"] = Convert.ToDouble(dt.Rows[i]["price"]);
                        dr["type"] = "variznaqdi";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region هزینه
                // The description joins hazinehName and description with a dash. Trim only affects
                // the ends, so an empty description leaves the text ending in the dash.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from hazineh where date >='" + date1 + "' and date <='" + date2 + "' and hazineh.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                        dr["description"] = ("ثبت هزینه " + dt.Rows[i]["hazinehName"].ToString() + "-" +dt.Rows[i]["description"]).Trim();
                        dr["price"] = Convert.ToDouble(dt.Rows[i]["price"]);
                        dr["type"] = "hazineh";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region درآمد
                // Built like the hazineh section, using daramadName and description, so the same
                // trailing dash appears when the description is empty.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from daramad where date >='" + date1 + "' and date <='" + date2 + "' and daramad.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                        dr["description"] = ("ثبت درآمد " + dt.Rows[i]["daramadName"].ToString() + "-" + dt.Rows[i]["description"]).Trim();
                        dr["price"] = Convert.ToDouble(dt.Rows[i]["price"]);
                        dr["type"] = "daramad";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region واریز سود بانکی
                // varizSoodeBanki is joined to bank1 on its bank column, so the fpCode filter
                // applies to the bank's row. The bank's name column is appended to the fixed
                // description prefix.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from varizSoodeBanki inner join bank1 on bank1.pk = varizSoodeBanki.bank where date >='" + date1 + "' and date <='" + date2 + "' and bank1.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["code"].ToString();
                        dr["description"] = ("واریز سود بانک" + dt.Rows[i]["name"]);
                        dr["price"] = Convert.ToDouble(dt.Rows[i]["price"]);
                        dr["type"] = "varizsoodebanki";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region جابجائی انباری
                // Warehouse transfers take sanadNo from their own sanadNo column instead of code,
                // and their price is 0.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from anbarToanbar where date >='" + date1 + "' and date <='" + date2 + "' and fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["sanadNo"].ToString();
                        DataTable dtAnbarSource = new DataTable();
                        // The source and destination depo names are two separate lookups. Each
                        // reads Rows[0], so a depo pk with no match ends GetInfo through the
                        // catch.
                        dtAnbarSource = Public.DBManagement.MainAction.PublicSelect("select name from depo where pk = " + dt.Rows[i]["depoSource"] + " and fpCode = " + Public.PublicVars.fpCode);
                        DataTable dtAnbarDes = new DataTable();
                        dtAnbarDes = Public.DBManagement.MainAction.PublicSelect("select name from depo where pk = " + dt.Rows[i]["depodestination"] + " and fpCode = " + Public.PublicVars.fpCode);
                        dr["description"] = ("جابجائی کالا از انبار " + dtAnbarSource.Rows[0]["name"] + " به انبار " + dtAnbarDes.Rows[0]["name"]);
                        dr["price"] = 0;
                        dr["type"] = "anbartoanbar";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region سند حسابداری
                // Only shheader rows with type = 1 are listed. Both pk and sanadNo hold
                // hesabdaricode rather than the header pk. The header pk is used only to sum the
                // document's body rows.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from shheader where type = 1 and date >='" + date1 + "' and date <='" + date2 + "' and fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["hesabdaricode"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["hesabdaricode"].ToString();
                        // The price is the sum of bedehkar over the document's shbody rows. When
                        // there are none, the sum is DBNull and 0 is stored instead.
                        dt2 = Public.DBManagement.MainAction.PublicSelect("select sum(bedehkar) as bedehkar from shbody where headerPK = " + dt.Rows[i]["pk"] + " and fpCode = " + Public.PublicVars.fpCode);
                        dr["description"] = ("سند دستی ");
                        if (dt2.Rows[0]["bedehkar"] != DBNull.Value)
                            dr["price"] = dt2.Rows[0]["bedehkar"];
                        else
                            dr["price"] = 0;
                        dr["type"] = "sanadhesabdari";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region گذاشتن چک به حساب
                // The alias cthPK gives the chequeToHesab pk its own column name beside the
                // columns that * brings in from cheque. sanadNo is read as cthpk, which resolves
                // to cthPK through the case-insensitive lookup.
                dt = Public.DBManagement.MainAction.PublicSelect("select chequeToHesab.pk as cthPK,* from chequeToHesab inner join cheque on cheque.pk = chequeToHesab.chequePK where chequeToHesab.date >='" + date1 + "' and chequeToHesab.date <='" + date2 + "' and chequeToHesab.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["cthpk"].ToString();
                        // dahandeh is looked up in contacts. When it finds nothing, the
                        // description falls back to text holding only the cheque number. Unlike
                        // the bank and depo lookups, this one checks for an empty result before
                        // reading Rows[0].
                        dt2 = Public.DBManagement.MainAction.PublicSelect("select HAName,HAFamily,honame from contacts where PK = " + dt.Rows[i]["dahandeh"] + " and fpCode = " + Public.PublicVars.fpCode);
                        if (dt2.Rows.Count < 1)
                            dr["description"] = ("گذاشتن چک مشتری به شماره  " + dt.Rows[i]["number"] + " به حساب");
                        else
                            dr["description"] = ("گذاشتن چک " + (dt2.Rows[0]["hafamily"] + " " + dt2.Rows[0]["haname"] + " " + dt2.Rows[0]["honame"]).Trim() + " به شماره  " + dt.Rows[i]["number"] + " به حساب");
                        // The cheque price is copied as a raw object into the double price column
                        // of res.
                        dr["price"] = dt.Rows[i]["price"];
                        dr["type"] = "chequetohesab";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region وصول چک مشتری
                // Same pattern as the chequeToHesab section: the record's pk is stored in cthPK
                // for sanadNo, and dahandeh is looked up with a fallback when no contact is found.
                dt = Public.DBManagement.MainAction.PublicSelect("select vosooleChequeCustomer.pk as cthPK,* from vosooleChequeCustomer inner join cheque on cheque.pk = vosooleChequeCustomer.chequePK where vosooleChequeCustomer.date >='" + date1 + "' and vosooleChequeCustomer.date <='" + date2 + "' and vosooleChequeCustomer.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["cthpk"].ToString();
                        dt2 = Public.DBManagement.MainAction.PublicSelect("select HAName,HAFamily,honame from contacts where PK = " + dt.Rows[i]["dahandeh"] + " and fpCode = " + Public.PublicVars.fpCode);
                        if (dt2.Rows.Count < 1)
                            dr["description"] = ("وصول چک مشتری به شماره  " + dt.Rows[i]["number"]);
                        else
                            dr["description"] = ("وصول چک " + (dt2.Rows[0]["hafamily"] + " " + dt2.Rows[0]["haname"] + " " + dt2.Rows[0]["honame"]).Trim() + " به شماره  " + dt.Rows[i]["number"]);
                        dr["price"] = dt.Rows[i]["price"];
                        dr["type"] = "vosoolechequecustomer";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region وصول چک خودمان
                // The firm's own cheques have no dahandeh lookup, so the description carries only
                // the cheque number.
                dt = Public.DBManagement.MainAction.PublicSelect("select vosooleChequeUS.pk as cthPK,* from vosooleChequeUS inner join cheque on cheque.pk = vosooleChequeUS.chequePK where vosooleChequeUS.date >='" + date1 + "' and vosooleChequeUS.date <='" + date2 + "' and vosooleChequeUS.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["cthpk"].ToString();
                        dr["description"] = ("وصول چک خودمان به شماره  " + dt.Rows[i]["number"]);
                        dr["price"] = dt.Rows[i]["price"];
                        dr["type"] = "vosoolechequeus";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region نقد کردن چک مشتری
                // Same pattern as the collected customer cheques, with the naqdChequeCustomer
                // record supplying cthPK.
                dt = Public.DBManagement.MainAction.PublicSelect("select naqdChequeCustomer.pk as cthPK,* from naqdChequeCustomer inner join cheque on cheque.pk = naqdChequeCustomer.chequePK where naqdChequeCustomer.date >='" + date1 + "' and naqdChequeCustomer.date <='" + date2 + "' and naqdChequeCustomer.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["cthpk"].ToString();
                        dt2 = Public.DBManagement.MainAction.PublicSelect("select HAName,HAFamily,honame from contacts where PK = " + dt.Rows[i]["dahandeh"] + " and fpCode = " + Public.PublicVars.fpCode);
                        if (dt2.Rows.Count < 1)
                            dr["description"] = ("نقد کردن چک مشتری به شماره  " + dt.Rows[i]["number"]);
                        else
                            dr["description"] = ("نقد کردن چک " + (dt2.Rows[0]["hafamily"] + " " + dt2.Rows[0]["haname"] + " " + dt2.Rows[0]["honame"]).Trim() + " به شماره  " + dt.Rows[i]["number"]);
                        dr["price"] = dt.Rows[i]["price"];
                        dr["type"] = "naqdchequecustomer";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region نقد کردن چک خودمان
                // Same pattern as vosooleChequeUS: no contact lookup, and the description holds
                // only the number.
                dt = Public.DBManagement.MainAction.PublicSelect("select naqdChequeUS.pk as cthPK,* from naqdChequeUS inner join cheque on cheque.pk = naqdChequeUS.chequePK where naqdChequeUS.date >='" + date1 + "' and naqdChequeUS.date <='" + date2 + "' and naqdChequeUS.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["cthpk"].ToString();
                        dr["description"] = ("نقد کردن چک خودمان به شماره  " + dt.Rows[i]["number"]);
                        dr["price"] = dt.Rows[i]["price"];
                        dr["type"] = "naqdchequeus";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region برگشت چک مشتری
                // Returned customer cheques follow the same lookup-with-fallback pattern as the
                // other customer cheque sections.
                dt = Public.DBManagement.MainAction.PublicSelect("select bargashtChequeCustomer.pk as cthPK,* from bargashtChequeCustomer inner join cheque on cheque.pk = bargashtChequeCustomer.chequePK where bargashtChequeCustomer.date >='" + date1 + "' and bargashtChequeCustomer.date <='" + date2 + "' and bargashtChequeCustomer.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["cthpk"].ToString();
                        dt2 = Public.DBManagement.MainAction.PublicSelect("select HAName,HAFamily,honame from contacts where PK = " + dt.Rows[i]["dahandeh"] + " and fpCode = " + Public.PublicVars.fpCode);
                        if (dt2.Rows.Count < 1)
                            dr["description"] = ("برگشت چک مشتری به شماره  " + dt.Rows[i]["number"]);
                        else
                            dr["description"] = ("برگشت چک " + (dt2.Rows[0]["hafamily"] + " " + dt2.Rows[0]["haname"] + " " + dt2.Rows[0]["honame"]).Trim() + " به شماره  " + dt.Rows[i]["number"]);
                        dr["price"] = dt.Rows[i]["price"];
                        dr["type"] = "bargashtchequecustomer";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                #region برگشت چک خودمان
                // Returned own cheques follow the same pattern as the other own-cheque sections,
                // with no contact lookup.
                dt = Public.DBManagement.MainAction.PublicSelect("select BargashtChequeUs.pk as cthPK,* from BargashtChequeUs inner join cheque on cheque.pk = BargashtChequeUs.chequePK where BargashtChequeUs.date >='" + date1 + "' and BargashtChequeUs.date <='" + date2 + "' and BargashtChequeUs.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                { }
                else
                {
                    DataTable dt2 = new DataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = res.NewRow();
                        dr["pk"] = dt.Rows[i]["pk"].ToString();
                        dr["date"] = dt.Rows[i]["date"].ToString();
                        dr["time"] = dt.Rows[i]["time"].ToString();
                        dr["sanadNo"] = dt.Rows[i]["cthpk"].ToString();
                        dr["description"] = ("برگشت چک خودمان به شماره  " + dt.Rows[i]["number"]);
                        dr["price"] = dt.Rows[i]["price"];
                        dr["type"] = "bargashtchequeus";
                        res.Rows.Add(dr);
                    }
                }
                #endregion
                // When every section found nothing, the grid stays empty, and SetRowNo below still
                // runs over zero rows.
                if (res.Rows.Count > 0)
                {
                    // date, time and sanadNo are string columns, so the DataView sorts them as
                    // text. Within one date and time, sanadNo "10" comes before "9". The order is
                    // chronological only if the date and time texts share a fixed-width format.
                    DataView dv = new DataView(res);
                    dv.Sort = "date,time,sanadNo";
                    // Adds all rows in one call and fills them by index. Row i lines up with dv[i]
                    // because the grid has no rows before this point; Shown is the only caller.
                    grid1.Rows.Add(dv.Count);
                    for (int i = 0; i < dv.Count; i++)
                    {
                        grid1["pk", i].Value = dv[i]["pk"].ToString();
                        grid1["date", i].Value = dv[i]["date"].ToString();
                        grid1["time", i].Value = dv[i]["time"].ToString();
                        grid1["sanadNo", i].Value = dv[i]["sanadNo"].ToString();
                        grid1["description", i].Value = dv[i]["description"].ToString();
                        grid1["type", i].Value = dv[i]["type"].ToString();
                        // Tag keeps the raw double price for PrintA4, while Value holds the text
                        // made by Public.Class1.money. The search box matches only that text.
                        grid1["price", i].Tag = dv[i]["price"];
                        grid1["price", i].Value = Public.Class1.money(dv[i]["price"].ToString());
                    }
                }
                // Numbers the rows 1 to n in the sorted order.
                SetRowNo();
            }
            catch (Exception exp)
            {
                // Only the exception message is shown. Rows of sections that ran before the
                // failure stay in res but do not reach the grid.
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Runs before Shown, so the res columns exist by the time GetInfo adds rows.
        /// </summary>
        private void CardexADateGrid_Load(object sender, EventArgs e)
        {
            Public.Class1 p = new Public.Class1();
            p.GridTemplate(grid1, "public");
            // The title gets the current fp name and user name appended, each after a dash.
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // The flag is switched on only here, so sizes and widths applied by
            // InitializeComponent are not saved. Because it is on before GetFormSize runs, any
            // size change the restore makes goes through the SizeChanged and WndProc save paths.
            doChangeColWidth = true;
            if (doChangeColWidth)
            {
                p.GetFormSize(this, Convert.ToInt64(Public.PublicVars.userPK), Public.PublicVars.fpCode, this.Name);
            }
            // price is the only column typed double; the others are strings, which is why the
            // later sort on date, time and sanadNo compares text.
            res.Columns.Add("pk", typeof(string));
            res.Columns.Add("date", typeof(string));
            res.Columns.Add("time", typeof(string));
            res.Columns.Add("sanadNo", typeof(string));
            res.Columns.Add("description", typeof(string));
            res.Columns.Add("price", typeof(double));
            res.Columns.Add("type", typeof(string));
            // The labels show the dates as stored, including any single quotes doubled by the
            // constructor. PrintA4 later reads the report dates back from these labels.
            label2.Text = date1;
            label3.Text = date2;
        }

        /// <summary>
        /// Shown is raised only the first time the form is displayed. The list is therefore loaded
        /// once and is not reloaded after a source dialog closes.
        /// </summary>
        private void CardexADateGrid_Shown(object sender, EventArgs e)
        {
            GetInfo();
        }
        /// <summary>
        /// Copies the grid rows into a new table with date, time, sanadNo, description and price,
        /// and hands it to a Stimulsoft report loaded from print\reports\CardexADate.mrt under the
        /// application folder. type, path and fileType go unchanged to Public.Class1.ReportType.
        /// The print button passes "print" with an empty path, and the export button passes
        /// "output" with a path ending in .xls.
        /// </summary>
        private void PrintA4(string type, string path, string fileType)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("date", typeof(string));
                dt.Columns.Add("time", typeof(string));
                dt.Columns.Add("sanadNo", typeof(string));
                dt.Columns.Add("description", typeof(string));
                dt.Columns.Add("price", typeof(double));
                // The loop covers every row in grid1.Rows without checking Visible, so rows hidden
                // by the search box are also printed or exported.
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["date"] = grid1["date", i].Value.ToString();
                    dr["time"] = grid1["time", i].Value.ToString();
                    dr["sanadNo"] = grid1["sanadNo", i].Value;
                    dr["description"] = grid1["description", i].Value.ToString();
                    // The price comes from Tag, the raw double, not from the formatted text.
                    // Convert.ToInt64 rounds to the nearest whole number with halves going to
                    // even: 1234.5 becomes 1234 and 1235.5 becomes 1236. The result is then stored
                    // back as a double.
                    dr["price"] = Convert.ToInt64(grid1["price", i].Tag);
                    dt.Rows.Add(dr);
                }
                Stimulsoft.Report.StiReport Report = new Stimulsoft.Report.StiReport();
                Report.RegData(dt);
                Stimulsoft.Report.Viewer.StiViewerControl viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewer.Report = Report;
                // The watermark image and text are applied before Compile and the fonts after it.
                // All three use the keys "CardexADate" and "a4portrate", the same keys the
                // watermark and font dialogs on the print button's menu edit.
                Report.Load(Application.StartupPath + "\\print\\reports\\CardexADate.mrt");
                Public.Class1.SetWMPic("CardexADate", "a4portrate", Report);
                Public.Class1.SetWMText("CardexADate", "a4portrate", Report);
                Report.Compile();
                Public.Class1.SetPrintFont("CardexADate", "a4portrate", Report, true);
                DataTable dt2 = new DataTable();
                // The report variables date1 and date2 are set after Compile, from the label texts
                // trimmed.
                Report["date1"] = label2.Text.Trim();
                Report["date2"] = label3.Text.Trim();
                Public.Class1.ReportType(Report, viewer, type, path, fileType);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Whatever path the dialog returns gets ".xls" appended before PrintA4 is called with the
        /// "output" type.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            string path = Public.Class1.SaveFileDialog();
            PrintA4("output", path + ".xls", "excel");
        }
        /// <summary>
        /// Scans every row for a pk whose text equals currentPosition and sets the current cell at
        /// each match. When several rows share a pk, such as the cash and bank rows of one receipt,
        /// the last of them in grid order ends up selected. A value of 0 means no row has been
        /// opened yet, and then nothing moves.
        /// </summary>
        private void gotoCurrentPosition()
        {
            if (currentPosition != 0)
                for (int i = 0; i < grid1.Rows.Count; i++)
                    if (grid1["pk", i].Value.ToString() == currentPosition.ToString())
                    {
                        // The selection is placed on the sanadNo cell of the matching row.
                        grid1.CurrentCell = grid1["sanadNo", i];
                    }
        }
        /// <summary>
        /// Reads the type of the current row and tests it against each known type in turn. A
        /// matching branch checks Public.Class1.HasAccess for that form, stores the row pk in
        /// currentPosition, sets refresh, shows the form modally, then calls gotoCurrentPosition
        /// and returns. Without access a message is shown and the later tests run but cannot match
        /// the same type. Types with no branch, such as pishfactorforoosh, variznaqdi,
        /// varizsoodebanki and anbartoanbar, open nothing.
        /// </summary>
        private void GoToSource()
        {
            try
            {
                // With no rows there is nothing to open. Every branch below reads
                // CurrentCell.RowIndex.
                if (grid1.Rows.Count > 0)
                {
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "sanadhesabdari")
                    {
                        if (Public.Class1.HasAccess("SanadHesabdari"))
                        {
                            // currentPosition gets hesabdaricode as a number, while
                            // Hesabdari.SanadHesabdari receives the same cell as text.
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Hesabdari.SanadHesabdari ff = new Hesabdari.SanadHesabdari(grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString());
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "foroosh")
                    {
                        if (Public.Class1.HasAccess("MainFormforoosh"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            // Selletra.MainFormFactor serves foroosh, kharid, bforoosh, bkharid,
                            // pamani and damani rows. It receives the pk and the row's type
                            // string.
                            Selletra.MainFormFactor ff = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "foroosh");
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "carfixforoosh")
                    {
                        if (Public.Class1.HasAccess("khadamatfactor"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            // KhadamatFactor gets the pk twice: through its constructor and
                            // through the static factorPK. The static one is assigned after
                            // construction and before ShowDialog.
                            CyleNia.KhadamatFactor ff = new CyleNia.KhadamatFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                            CyleNia.KhadamatFactor.factorPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "zayeat")
                    {
                        if (Public.Class1.HasAccess("mainFormZayeat"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            // Zayeat gets the pk only through the static dPK, which is assigned
                            // after the constructor and before ShowDialog.
                            Selletra.Zayeat ff = new Selletra.Zayeat();
                            Selletra.Zayeat.dPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "kharid")
                    {
                        if (Public.Class1.HasAccess("MainFormkharid"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Selletra.MainFormFactor ff = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "kharid");
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "bforoosh")
                    {
                        if (Public.Class1.HasAccess("MainFormbforoosh"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Selletra.MainFormFactor ff = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "bforoosh");
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "bkharid")
                    {
                        if (Public.Class1.HasAccess("MainFormbkharid"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Selletra.MainFormFactor ff = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "bkharid");
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "pamani")
                    {
                        if (Public.Class1.HasAccess("MainFormpamani"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Selletra.MainFormFactor ff = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "pamani");
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "damani")
                    {
                        if (Public.Class1.HasAccess("MainFormdamani"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Selletra.MainFormFactor ff = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "damani");
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "chequetohesab") //chequetohesab
                    {
                        if (Public.Class1.HasAccess("chequeToHesab"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Khazaneh.ChequeToHesab ff = new Khazaneh.ChequeToHesab(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "vosoolechequecustomer") //vosoolechequecustomer
                    {
                        if (Public.Class1.HasAccess("VosooleChequeCustomer"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Khazaneh.VosooleChequeCustomer ff = new Khazaneh.VosooleChequeCustomer(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "carreception")
                    {
                        if (Public.Class1.HasAccess("reception"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            // Reception gets the reception code shown in sanadNo through the
                            // static receptionCode and the record pk through the static
                            // receptionPK. Both are set before ShowDialog.
                            CyleNia.Reception ff = new CyleNia.Reception();
                            CyleNia.Reception.receptionCode = Convert.ToInt64(grid1["sanadNo", grid1.CurrentCell.RowIndex].Value);
                            CyleNia.Reception.receptionPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "vosoolechequeus") //vosoolechequeus
                    {
                        if (Public.Class1.HasAccess("VosooleChequeUs"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Khazaneh.VosooleChequeUs ff = new Khazaneh.VosooleChequeUs(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "bargashtchequecustomer") //bargashtchequecustomer
                    {
                        if (Public.Class1.HasAccess("BargashtChequeCustomer"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Khazaneh.BargashtChequeCustomer ff = new Khazaneh.BargashtChequeCustomer(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "bargashtchequeus") //bargashtchequeus
                    {
                        if (Public.Class1.HasAccess("BargashtChequeUS"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Khazaneh.BargashtChequeUs ff = new Khazaneh.BargashtChequeUs(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "naqdchequecustomer") //naqdchequecustomer
                    {
                        if (Public.Class1.HasAccess("NaqdChequeCustomer"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Khazaneh.NaqdChequeCustomer ff = new Khazaneh.NaqdChequeCustomer(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "naqdchequeus") //naqdchequeus
                    {
                        if (Public.Class1.HasAccess("NaqdChequeUS"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Khazaneh.NaqdChequeUs ff = new Khazaneh.NaqdChequeUs(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Every receipt row type opens Khazaneh.Daryaft with the receipt's pk. The
                    // cash, bank, cheque and discount rows of one receipt therefore all lead to
                    // the same document.
                    if (((grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "daryaft")
                        || (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "daryaftnaqd")
                        || (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "daryaftbank")
                        || (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "daryaftcheque"))
                        || (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "daryafttakhfif"))
                    {
                        if (Public.Class1.HasAccess("Daryaft"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Khazaneh.Daryaft ff = new Khazaneh.Daryaft(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Likewise, every payment row type opens Khazaneh.Pardakht with the shared
                    // payment pk.
                    if (((grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "pardakhtnaqd")
                        || (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "pardakhtbank")
                        || (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "pardakhttakhfif")
                        || (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "pardakhtchequecustomer"))
                        || (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "pardakhtchequeus"))
                    {
                        if (Public.Class1.HasAccess("Pardakht"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Khazaneh.Pardakht ff = new Khazaneh.Pardakht(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "hazineh")
                    {
                        if (Public.Class1.HasAccess("hazineh"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Khazaneh.Hazineh ff = new Khazaneh.Hazineh(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (grid1["type", grid1.CurrentCell.RowIndex].Value.ToString() == "daramad")
                    {
                        if (Public.Class1.HasAccess("daramad"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Khazaneh.Daramad ff = new Khazaneh.Daramad(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                            ff.ShowDialog();
                            gotoCurrentPosition();
                            return;
                        }
                        else
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        /// <summary>
        /// Filters the grid as the search text changes. Rows are only hidden or shown, never
        /// removed, so clearing the box brings every row back.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox1.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last character typed is the Persian yeh (U+06CC), every one of them in
                // the text is replaced by the Arabic yeh (U+064A). Setting Text raises TextChanged
                // again, but the text then no longer ends in U+06CC, so this step runs once and
                // the inner call does the filtering.
                if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                {
                    textBox1.Text = textBox1.Text.Replace("ی", "ي");
                    // After the text is replaced, the caret moves to the end so typing continues
                    // there.
                    textBox1.Select(textBox1.Text.Length, 1);
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // A row stays visible when its time, date, sanadNo, description or formatted
                    // price contains the trimmed search text. string.Contains compares ordinally
                    // and is case-sensitive.
                    if ((grid1["time", i].Value.ToString().Contains(textBox1.Text.Trim())) || (grid1["date", i].Value.ToString().Contains(textBox1.Text.Trim()))
                    || (grid1["sanadNo", i].Value.ToString().Contains(textBox1.Text.Trim())) || (grid1["description", i].Value.ToString().Contains(textBox1.Text.Trim()))
                    || (grid1["price", i].Value.ToString().Contains(textBox1.Text.Trim())))
                        grid1.Rows[i].Visible = true;
                    else grid1.Rows[i].Visible = false;
                }
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click anywhere on the grid opens the current row's source, the same as Enter.
            GoToSource();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Because the form has KeyPreview set, CardexADateGrid_KeyDown sees the same Return
            // key first and forwards it to MainForm.MainForm.CallHotWideKey.
            if (e.KeyCode == Keys.Return)
            {
                GoToSource();
            }
        }
        /// <summary>
        /// Saves on every size change once Load has run. ResizeEnd and WndProc call the same save,
        /// so one resize can store the size more than once.
        /// </summary>
        private void CardexADateGrid_SizeChanged(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Public.Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        /// <summary>
        /// Saves the final size when the user finishes dragging, under the same doChangeColWidth
        /// guard.
        /// </summary>
        private void CardexADateGrid_ResizeEnd(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Public.Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }
        /// <summary>
        /// Activated fires each time the form regains focus, including after a source dialog
        /// closes, so the saved widths are applied again then.
        /// </summary>
        private void CardexADateGrid_Activated(object sender, EventArgs e)
        {
            SetColsWidth();
        }
        /// <summary>
        /// Reads the saved widths for this form and grid name and applies each to the column of the
        /// same name. Saved names with no matching column are ignored. Convert.ToInt16 throws
        /// OverflowException for a size above 32767. With doChangeColWidth set, each assignment
        /// raises ColumnWidthChanged, which saves the widths again.
        /// </summary>
        private void SetColsWidth()
        {
            DataTable dt = new DataTable();
            dt = Public.Class1.GetColsWidth("CardexADateGrid", grid1.Name);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int u = 0; u < grid1.Columns.Count; u++)
                {
                    if (grid1.Columns[u].Name == dt.Rows[i]["colName"].ToString())
                    {
                        grid1.Columns[grid1.Columns[u].Name].Width = Convert.ToInt16(dt.Rows[i]["size"]);
                    }
                }
            }

        }


        /// <summary>
        /// False until Load sets it. It guards the size saves in WndProc, SizeChanged and ResizeEnd
        /// and the width save in ColumnWidthChanged.
        /// </summary>
        private bool doChangeColWidth = false;

        /// <summary>
        /// Writes 1 to n into radif by current grid position. Rows hidden by the search box keep
        /// their numbers, so the visible numbers can have gaps.
        /// </summary>
        private void SetRowNo()
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["radif", i].Value = i + 1;
            }
        }
        /// <summary>
        /// The pk of the last row opened through GoToSource; 0 until one is opened. For
        /// sanadhesabdari rows it holds hesabdaricode, matching what that row keeps in its pk cell.
        /// </summary>
        private long currentPosition = 0;

        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Stores the widths of grid1's columns under the key "CardexADateGrid", the same key
            // SetColsWidth reads back.
            if (doChangeColWidth)
            {
                Public.Class1.SaveColsWidth("CardexADateGrid", grid1);
            }
        }

        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Renumbers radif from the current row order so the numbers follow the rows after a
            // header click.
            SetRowNo();
        }
        /// <summary>
        /// Collects the rows of all sections before the sort. Its columns are created in Load, and
        /// no code in this class clears it; GetInfo, which adds to it, is called only from Shown.
        /// </summary>
        DataTable res = new DataTable();

        private void تنظیمپسزمینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the watermark settings under the same "CardexADate" and "a4portrate" keys that
            // PrintA4 applies.
            Public.SettingPrintWatermark spw = new Public.SettingPrintWatermark("CardexADate", "a4portrate");
            spw.ShowDialog();
        }

        private void toolStripButton3_ButtonClick(object sender, EventArgs e)
        {
            // The main part of the split button prints with type "print" and an empty path. The
            // menu items beside it only change print settings.
            PrintA4("print", "", "excel");
        }

        private void تنظیمقلمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the font settings under the keys PrintA4 passes to SetPrintFont.
            Public.SettingPrintFonts spw = new Public.SettingPrintFonts("CardexADate", "a4portrate");
            spw.ShowDialog();
        }

        private void CardexADateGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key that reaches the form is passed as its integer key code to
            // MainForm.MainForm.CallHotWideKey before Escape is checked, so Escape is forwarded
            // and then closes the form.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // The search box turns yellow while it has focus and back to white on Leave.
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }
    }
}
