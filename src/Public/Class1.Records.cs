using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Public
{
    /// <summary>
    /// Lookups on invoices, contacts, cash boxes, banks and the repair shop's receptions.
    /// </summary>
    public partial class Class1
    {
        #region Invoices and vouchers

        /// <summary>
        /// Whether an invoice of the type already has the code in the fiscal period.
        /// </summary>
        public bool CheckFactorExist(string factorType, long code, long fpCode)
        {
            return Long(Scalar("select count(*) from factorHeader where factorType = @p0 and code = @p1 and fpCode = @p2", factorType, code, fpCode)) > 0;
        }

        /// <summary>
        /// The name of the invoice's contact.
        /// </summary>
        public string GetFactorCustomerName(long factorPK)
        {
            return GetCustomerName(Long(Scalar("select customerPK from factorHeader where pk = @p0", factorPK)), PublicVars.publicConString);
        }

        /// <summary>
        /// The code of an accounting voucher.
        /// </summary>
        public long GetSanadHesabdariCode(long sanadPK)
        {
            return Long(Scalar("select code from shHeader where pk = @p0", sanadPK));
        }

        /// <summary>
        /// Whether the fiscal period holds warehouse receipts or issues.
        /// </summary>
        public bool HasRH(long fpCode)
        {
            return Long(Scalar("select count(*) from factorRH where fpCode = @p0", fpCode)) > 0;
        }

        /// <summary>
        /// Whether the fiscal period holds transfers between depos.
        /// </summary>
        public bool HasAnbarToAnbar(long fpCode)
        {
            return Long(Scalar("select count(*) from AnbarToAnbar where fpCode = @p0", fpCode)) > 0;
        }

        /// <summary>
        /// Whether the fiscal period holds production orders.
        /// </summary>
        public bool HasTolid(long fpCode)
        {
            return Long(Scalar("select count(*) from TolidDastoorHeader where fpCode = @p0", fpCode)) > 0;
        }

        /// <summary>
        /// The number of production orders in the current fiscal period.
        /// </summary>
        public long TolidRowsCount()
        {
            return Long(Scalar("select count(*) from TolidDastoorHeader where fpCode = @p0", PublicVars.fpCode));
        }

        /// <summary>
        /// The total of the expenses (Hazineh) dated between two Shamsi dates in the current
        /// fiscal period.
        /// </summary>
        public double GetTotalHazineh(string date1, string date2)
        {
            object total = Scalar("select sum(Price) from Hazineh where fpCode = @p0 and date >= @p1 and date <= @p2", PublicVars.fpCode, date1, date2.Length == 10 ? date2 + " 23:59:59" : date2);
            return total == null ? 0 : Convert.ToDouble(total);
        }

        /// <summary>
        /// A Shamsi date and time typed in a cell as "1403/01/05 14:30:00": a missing time gives
        /// midnight and one-digit parts are padded. "" when the text is not a valid date.
        /// </summary>
        public string ValidateDateTime(string text)
        {
            try
            {
                string[] parts = (text ?? "").Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string[] date = parts[0].Split('/', '-');
                DateTime miladi = persianCalendar.ToDateTime(Convert.ToInt32(date[0]), Convert.ToInt32(date[1]), Convert.ToInt32(date[2]), 0, 0, 0, 0);
                if (parts.Length > 1)
                    miladi = miladi.Add(TimeSpan.Parse(parts[1], CultureInfo.InvariantCulture));
                return ConvertMiladiDatetoShamsiDateWithHMS(miladi);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Deletes an invoice: its lines, its links to warehouse receipts and issues, and its
        /// header.
        /// </summary>
        public static void DeleteFactor(long factorPK, long fpCode)
        {
            Execute("delete from factorBody where headerCode = @p0 and fpCode = @p1", factorPK, fpCode);
            Execute("delete from factorRH where factorPK = @p0 and fpCode = @p1", factorPK, fpCode);
            Execute("delete from factorHeader where pk = @p0 and fpCode = @p1", factorPK, fpCode);
        }

        /// <summary>
        /// Makes the current fiscal period's opening-stock invoice (factorType "avaledore") again
        /// from the products' opening stock (productsAvvaleDore): one line a product and depo that
        /// holds it, its quantity at its unit price (price), dated at the start of the period, of
        /// the period's opening-balance contact.
        /// </summary>
        public static void CreateAvaleDoreFactor()
        {
            long fpCode = PublicVars.fpCode;
            foreach (DataRow old in Select("select pk from factorHeader where factorType = 'avaledore' and fpCode = @p0", fpCode).Rows)
                DeleteFactor(Long(old["pk"]), fpCode);
            DataTable stock = Select("select productPK, depoPK, quantity, price, arzPK, uniqPriceArzi, arzPrice from productsAvvaleDore where fpCode = @p0", fpCode);
            if (stock.Rows.Count == 0)
                return;
            string date = Column("select dateStart from CompanyFP where code = @p0", fpCode) + " 00:00:01";
            Execute("insert into factorHeader(factorType,fpCode,customerPK,Code,date,time,active) values('avaledore',@p0,coalesce((select min(pk) from contacts where type = 'eftetahiyeh' and fpCode = @p0),0),1,@p1,'00:00:00',1)", fpCode, date);
            long headerPK = Long(Scalar("select max(pk) from factorHeader where factorType = 'avaledore' and fpCode = @p0", fpCode));
            foreach (DataRow row in stock.Rows)
            {
                double quantity = row["quantity"] == DBNull.Value ? 0 : Convert.ToDouble(row["quantity"]);
                // As the product card makes it: a depo that holds none of the good has no line.
                if (quantity == 0)
                    continue;
                double uniqPrice = row["price"] == DBNull.Value ? 0 : Convert.ToDouble(row["price"]);
                Execute("insert into factorBody(headerCode,productPK,depoPK,quantity,littleUnitQuantity,uniqPrice,totalPrice1,totalPrice2,totalPrice3,recordType,arzPK,uniqPriceArzi,arzPrice,fpCode)" +
                    " values(@p0,@p1,@p2,@p3,@p3,@p4,@p5,@p5,@p5,'factor',@p6,@p7,@p8,@p9)",
                    headerPK, Long(row["productPK"]), Long(row["depoPK"]), quantity, uniqPrice, quantity * uniqPrice, Long(row["arzPK"]),
                    row["uniqPriceArzi"] == DBNull.Value ? 0 : Convert.ToDouble(row["uniqPriceArzi"]), row["arzPrice"] == DBNull.Value ? 0 : Convert.ToDouble(row["arzPrice"]), fpCode);
            }
        }

        /// <summary>
        /// Whether a document is locked against change: an invoice ("factor") is, once the tax
        /// office has given it a reference number (taxFactors.taxRefNo).
        /// </summary>
        public bool GetSanadLock(string type, long pk)
        {
            if (type != "factor")
                return false;
            return Long(Scalar("select count(*) from taxFactors where factorPK = @p0 and taxRefNo is not null and taxRefNo <> ''", pk)) > 0;
        }

        #endregion Invoices and vouchers

        #region Contacts and users

        /// <summary>
        /// The contact's key in the fiscal period: the contact there with the same public code.
        /// </summary>
        public long GetContactPKInCurrentFpCodeByPublicCode(long contactPK, long fpCode)
        {
            long publicCode = GetPublicCode(contactPK);
            if (publicCode == 0)
                return contactPK;
            object pk = Scalar("select pk from contacts where publicCode = @p0 and fpCode = @p1", publicCode, fpCode);
            return pk == null ? contactPK : Convert.ToInt64(pk);
        }

        /// <summary>
        /// Every contact's name in the fiscal period, by contact key.
        /// </summary>
        public Hashtable GetAllContactsName(long fpCode)
        {
            Hashtable names = new Hashtable();
            foreach (DataRow row in Select("select pk, HAName, HAFamily, HOName from contacts where fpCode = @p0", fpCode).Rows)
            {
                string name = (row["HAName"] + " " + row["HAFamily"]).Trim();
                names[Long(row["pk"])] = name != "" ? name : row["HOName"].ToString().Trim();
            }
            return names;
        }

        /// <summary>
        /// The keys of the user in each fiscal period: the users with the given user's public code,
        /// or the user alone when it has none.
        /// </summary>
        public long[] GetUsersPKsByPublicCode(long userPK)
        {
            long publicCode = Long(Scalar("select publicCode from users where pk = @p0", userPK));
            if (publicCode == 0)
                return new[] { userPK };
            DataTable dt = Select("select pk from users where publicCode = @p0", publicCode);
            long[] keys = new long[dt.Rows.Count];
            for (int i = 0; i < keys.Length; i++)
                keys[i] = Long(dt.Rows[i]["pk"]);
            return keys;
        }

        private string LastInvoiceDate(long contactPK, string factorType)
        {
            return Column("select max(date) from factorHeader where customerPK = @p0 and factorType = @p1", contactPK, factorType);
        }

        /// <summary>
        /// The date of the contact's last purchase invoice, "" when none.
        /// </summary>
        public string GetCustomerLastKharidTime(long contactPK)
        {
            return LastInvoiceDate(contactPK, "kharid");
        }

        /// <summary>
        /// The date of the contact's last sale invoice, "" when none.
        /// </summary>
        public string GetCustomerLastForooshTime(long contactPK)
        {
            return LastInvoiceDate(contactPK, "foroosh");
        }

        /// <summary>
        /// Whether the user is one of the CRM users with priority (CRMPriorityUsers).
        /// </summary>
        public bool CRMUserHasPriorityAccess(long userPK)
        {
            return Long(Scalar("select count(*) from CRMPriorityUsers where userPK = @p0 and fpCode = @p1", userPK, PublicVars.fpCode)) > 0;
        }

        /// <summary>
        /// Deletes a contact that no invoice names and whose account has no voucher line; true
        /// when it was deleted.
        /// </summary>
        public bool DeleteContact(long contactPK)
        {
            DataTable dt = Select("select kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, fpCode from contacts where pk = @p0", contactPK);
            if (dt.Rows.Count == 0)
                return false;
            DataRow row = dt.Rows[0];
            if (Long(Scalar("select count(*) from factorHeader where customerPK = @p0", contactPK)) > 0 ||
                (Long(row["kol"]) != 0 && BedBesLineCount(row) > 0))
                return false;
            Execute("delete from contacts where pk = @p0", contactPK);
            return true;
        }

        private static long BedBesLineCount(DataRow account)
        {
            return Long(Scalar("select count(*) from shBody where kol = @p0 and moeen = @p1 and tafsili1 = @p2 and tafsili2 = @p3 and tafsili3 = @p4 and tafsili4 = @p5 and fpCode = @p6",
                Long(account["kol"]), Long(account["moeen"]), Long(account["tafsili1"]), Long(account["tafsili2"]), Long(account["tafsili3"]), Long(account["tafsili4"]), Long(account["fpCode"])));
        }

        #endregion Contacts and users

        #region Cash boxes, banks and depos

        /// <summary>
        /// The balance (debit less credit) of the account path of a cash box or bank account.
        /// </summary>
        private static double AccountBalance(string table, long pk, long fpCode, string conString)
        {
            DataTable dt = new DataTable();
            using (SqlConnection cnn = new SqlConnection(conString))
            using (SqlCommand cmd = new SqlCommand("select sum(shBody.bedehkar) - sum(shBody.bestankar) from " + table + " inner join shBody on shBody.kol = " + table + ".kol and shBody.moeen = " + table + ".moeen" +
                " and shBody.tafsili1 = " + table + ".tafsili1 and shBody.tafsili2 = " + table + ".tafsili2 and shBody.tafsili3 = " + table + ".tafsili3 and shBody.tafsili4 = " + table + ".tafsili4" +
                " and shBody.fpCode = " + table + ".fpCode where " + table + ".pk = @p0 and " + table + ".fpCode = @p1", cnn))
            {
                cmd.Parameters.AddWithValue("@p0", pk);
                cmd.Parameters.AddWithValue("@p1", fpCode);
                cnn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    dt.Load(reader);
            }
            return dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value ? 0 : Convert.ToDouble(dt.Rows[0][0]);
        }

        /// <summary>
        /// The money in a cash box (evbera) in the fiscal period.
        /// </summary>
        public static double GetEvberaMojoodiWithFPCode(long evberaPK, long fpCode, string conString)
        {
            return AccountBalance("evbera", evberaPK, fpCode, conString);
        }

        /// <summary>
        /// The money in one of our bank accounts (bank1) in the fiscal period.
        /// </summary>
        public static double GetBank1MojoodiWithFPCode(long bankPK, long fpCode, string conString)
        {
            return AccountBalance("bank1", bankPK, fpCode, conString);
        }

        /// <summary>
        /// The current fiscal period's depos: pk, code and name.
        /// </summary>
        public DataTable GetAllDepos()
        {
            return Select("select pk, code, name from depo where fpCode = @p0 order by code", PublicVars.fpCode);
        }

        #endregion Cash boxes, banks and depos

        #region History and CRM

        /// <summary>
        /// The record as the users' history keeps it: its columns and values, "name: value",
        /// joined by " | ". The table is the source named ("pardakht", "contacts", ...).
        /// </summary>
        public static string HistorySubmit(string source, long pk, string mode)
        {
            DataTable dt = Select("select * from " + source + " where pk = @p0", pk);
            if (dt.Rows.Count == 0)
                return "";
            string text = "";
            foreach (DataColumn column in dt.Columns)
            {
                object value = dt.Rows[0][column];
                if (value == DBNull.Value || value is byte[] || value.ToString() == "" || column.ColumnName.ToLower() == "pk")
                    continue;
                text += (text == "" ? "" : " | ") + column.ColumnName + ": " + value;
            }
            return text;
        }

        /// <summary>
        /// The last level of a CRM plan (the one of the highest priority): { level key, name }.
        /// </summary>
        public string[] GetCRMLastLevelOfTarhkarInfo(long tarhKarPK)
        {
            DataTable dt = Select("select pk, name from CRMLevels where tarhKarPK = @p0 order by priority desc, pk desc", tarhKarPK);
            return dt.Rows.Count == 0 ? new[] { "0", "" } : new[] { dt.Rows[0]["pk"].ToString(), dt.Rows[0]["name"].ToString() };
        }

        /// <summary>
        /// The visitors of an invoice line, kept as "userPK-calcType-priceType-price" items
        /// joined by "%": one row each.
        /// </summary>
        public static DataTable GetVisitorsInfo(string visitors)
        {
            DataTable table = new DataTable();
            table.Columns.Add("userPK", typeof(string));
            table.Columns.Add("visitorCalcType", typeof(string));
            table.Columns.Add("visitorPriceType", typeof(string));
            table.Columns.Add("visitorPrice", typeof(string));
            foreach (string item in (visitors ?? "").Split(new[] { '%' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = item.Split('-');
                if (parts.Length >= 4 && parts[0].Trim() != "")
                    table.Rows.Add(parts[0].Trim(), parts[1].Trim(), parts[2].Trim(), string.Join("-", parts, 3, parts.Length - 3).Trim());
            }
            return table;
        }

        #endregion History and CRM

        #region Cheques and products

        private static readonly string[] chequeTables = { "bargashtChequeCustomer", "BargashtChequeUs", "chequeToHesab", "daryaftCheque", "naqdChequeCustomer", "naqdChequeUS",
            "pardakhtChequeCustomer", "pardakhtChequeUS", "vosooleChequeCustomer", "vosooleChequeUS" };

        /// <summary>
        /// Removes every step a cheque went through (received, paid, cashed, collected,
        /// returned, ...) in the fiscal period; the caller then deletes the cheque itself.
        /// </summary>
        public static void DeleteChequeCompletely(long chequePK, long fpCode)
        {
            foreach (string table in chequeTables)
                Execute("delete from " + table + " where chequePK = @p0 and fpCode = @p1", chequePK, fpCode);
        }

        /// <summary>
        /// Deletes a product that no invoice line, transfer or production order uses; true when
        /// it was deleted.
        /// </summary>
        public static bool DeleteProduct(long productPK)
        {
            if (Long(Scalar("select count(*) from factorBody where productPK = @p0", productPK)) > 0 ||
                Long(Scalar("select count(*) from AnbarToAnbar where productPK = @p0", productPK)) > 0 ||
                Long(Scalar("select count(*) from TolidDastoorHeader where productPK = @p0", productPK)) > 0)
                return false;
            Execute("delete from ProductToPlace where productPK = @p0", productPK);
            Execute("delete from ProductToPlaceText where productPK = @p0", productPK);
            Execute("delete from products where pk = @p0", productPK);
            return true;
        }

        /// <summary>
        /// The product's minimum sale price, 0 when none is set.
        /// </summary>
        public double GetProductMinForooshPrice(long productPK, long fpCode)
        {
            object price = Scalar("select minForooshPrice from products where pk = @p0 and fpCode = @p1", productPK, fpCode);
            return price == null ? 0 : Convert.ToDouble(price);
        }

        /// <summary>
        /// A currency's latest rate: { date, rate }, { "", "" } when it has none.
        /// </summary>
        public string[] GetArzNewestPrice(long arzPK)
        {
            DataTable dt = Select("select date, price from arzPrice where arzPK = @p0 order by date desc, pk desc", arzPK);
            return dt.Rows.Count == 0 ? new[] { "", "" } : new[] { dt.Rows[0]["date"].ToString(), dt.Rows[0]["price"].ToString() };
        }

        /// <summary>
        /// The product's average purchase price in its currency between two dates, weighted by
        /// quantity; 0 when it was not bought in a currency.
        /// </summary>
        public static double GetAveragePriceKharidArzi(long productPK, string date1, string date2, long fpCode)
        {
            DataTable dt = Select("select sum(factorBody.uniqPriceArzi * factorBody.quantity) as price, sum(factorBody.quantity) as quantity from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode" +
                " where factorHeader.factorType = 'kharid' and factorBody.productPK = @p0 and factorBody.arzPK <> 0 and factorHeader.date >= @p1 and factorHeader.date <= @p2 and factorHeader.fpCode = @p3",
                productPK, date1, date2.Length == 10 ? date2 + " 23:59:59" : date2, fpCode);
            if (dt.Rows.Count == 0 || dt.Rows[0]["quantity"] == DBNull.Value || Convert.ToDouble(dt.Rows[0]["quantity"]) == 0)
                return 0;
            return Convert.ToDouble(dt.Rows[0]["price"]) / Convert.ToDouble(dt.Rows[0]["quantity"]);
        }

        #endregion Cheques and products

        #region Repair shop receptions

        /// <summary>
        /// The code of a car reception.
        /// </summary>
        public static string GetReceptionCode(long receptionPK, long fpCode)
        {
            return Column("select pcode from CarReception where pk = @p0 and fpCode = @p1", receptionPK, fpCode);
        }

        /// <summary>
        /// Whether the car of the reception has left the shop (CarOut).
        /// </summary>
        public static bool GetReceptionHasCarOut(long receptionPK)
        {
            return Long(Scalar("select count(*) from CarOut where receptionPK = @p0", receptionPK)) > 0;
        }

        /// <summary>
        /// Whether the reception has passed quality control (CarQC).
        /// </summary>
        public static bool GetReceptionHasQC(long receptionPK)
        {
            return Long(Scalar("select count(*) from CarQC where receptionPK = @p0", receptionPK)) > 0;
        }

        /// <summary>
        /// The colour of the car of the reception with the code given.
        /// </summary>
        public static string GetCyleniaColorNameFromReceptionCode(long receptionCode, long fpCode)
        {
            return Column("select CarColor.description from CarReception inner join CarColor on CarColor.pk = CarReception.colorPK where CarReception.pcode = @p0 and CarReception.fpCode = @p1",
                receptionCode, fpCode);
        }

        #endregion Repair shop receptions
    }
}
