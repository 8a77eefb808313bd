using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Public.DBManagement;

namespace Public
{
    /// <summary>
    /// Next numbers, and the names and codes the screens look up by key.
    /// </summary>
    public partial class Class1
    {
        #region Next numbers

        private static long NextNumber(string conString, string query, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqlConnection cnn = new SqlConnection(conString))
            using (SqlCommand cmd = new SqlCommand(query, cnn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cnn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    dt.Load(reader);
            }
            if (dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value)
                return 1;
            return Long(dt.Rows[0][0]) + 1;
        }

        /// <summary>
        /// One more than the largest value of the field in the fiscal period, 1 on an empty
        /// table; maxNumber("pk", ...) - 1 is the key of the row inserted last.
        /// </summary>
        public long maxNumber(string field, string table, long fpCode, string conString)
        {
            return NextNumber(conString, "select max(" + field + ") from " + table + " where fpCode = @p0", fpCode);
        }

        /// <summary>
        /// As maxNumber, over the whole table.
        /// </summary>
        public long maxNumberWithoutFPCode(string field, string table, string conString)
        {
            return NextNumber(conString, "select max(" + field + ") from " + table);
        }

        public static long maxNumberWithConString(string field, string table, string conString)
        {
            return NextNumber(conString, "select max(" + field + ") from " + table);
        }

        public static long maxNumberWithFpCode(string field, string table, long fpCode)
        {
            return NextNumber(PublicVars.publicConString, "select max(" + field + ") from " + table + " where fpCode = @p0", fpCode);
        }

        public static long maxNumberTafsili1(long fpCode)
        {
            return NextNumber(PublicVars.publicConString, "select max(code) from tafsili1 where fpCode = @p0", fpCode);
        }

        public long maxNumberTafsili2(long fpCode, string conString)
        {
            return NextNumber(conString, "select max(code) from tafsili2 where fpCode = @p0", fpCode);
        }

        public long maxNumberTafsili3(long fpCode, string conString)
        {
            return NextNumber(conString, "select max(code) from tafsili3 where fpCode = @p0", fpCode);
        }

        public long maxNumberTafsili4(long fpCode, string conString)
        {
            return NextNumber(conString, "select max(code) from tafsili4 where fpCode = @p0", fpCode);
        }

        /// <summary>
        /// The next moeen code under one kol.
        /// </summary>
        public long maxNumberMoeen(long kolPK, long fpCode, string conString)
        {
            return NextNumber(conString, "select max(code) from moeen where kolPK = @p0 and fpCode = @p1", kolPK, fpCode);
        }

        /// <summary>
        /// The next invoice number of one invoice type ("foroosh", "kharid", ...).
        /// </summary>
        public static long maxNumberFactor(string factorType, long fpCode)
        {
            return NextNumber(PublicVars.publicConString, "select max(code) from factorHeader where factorType = @p0 and fpCode = @p1", factorType, fpCode);
        }

        /// <summary>
        /// The next invoice number shared by several invoice types.
        /// </summary>
        public static long maxNumberFactorMultiType(List<string> factorTypes, long fpCode)
        {
            long max = 1;
            foreach (string factorType in factorTypes)
                max = Math.Max(max, maxNumberFactor(factorType, fpCode));
            return max;
        }

        /// <summary>
        /// The next warehouse receipt or issue number of one type ("residcarfix", "havalehcarfix",
        /// ...), kept in factorHeader like the invoices, in the current fiscal period.
        /// </summary>
        public static long maxNumberRH(string factorType)
        {
            return maxNumberFactor(factorType, PublicVars.fpCode);
        }

        /// <summary>
        /// The next number of the day: numbers start again at 1 on each Shamsi date.
        /// </summary>
        public static long maxNumberDailyCode(string field, string table, string shamsiDate)
        {
            return NextNumber(PublicVars.publicConString, "select max(" + field + ") from " + table + " where date like @p0 and fpCode = @p1", shamsiDate.Substring(0, 10) + "%", PublicVars.fpCode);
        }

        #endregion Next numbers

        #region Accounting codes

        private static string Column(string query, params object[] values)
        {
            object value = Scalar(query, values);
            return value == null ? "" : value.ToString();
        }

        public static string GetKolCode(long kolPK, long fpCode)
        {
            return Column("select code from kol where pk = @p0 and fpCode = @p1", kolPK, fpCode);
        }

        public static string GetKolDescription(long kolPK, long fpCode)
        {
            return Column("select name from kol where pk = @p0 and fpCode = @p1", kolPK, fpCode);
        }

        public static string GetMoeenCode(long moeenPK, long fpCode)
        {
            return Column("select code from moeen where pk = @p0 and fpCode = @p1", moeenPK, fpCode);
        }

        public static string GetMoeenDescription(long moeenPK, long fpCode)
        {
            return Column("select name from moeen where pk = @p0 and fpCode = @p1", moeenPK, fpCode);
        }

        public static string GetMoeenDescription(long moeenPK, long kolPK, long fpCode)
        {
            return Column("select name from moeen where pk = @p0 and kolPK = @p1 and fpCode = @p2", moeenPK, kolPK, fpCode);
        }

        /// <summary>
        /// The name of the moeen with the given code under one kol.
        /// </summary>
        public static string GetMoeenDescriptionFromCode(long moeenCode, long kolPK, long fpCode)
        {
            return Column("select name from moeen where code = @p0 and kolPK = @p1 and fpCode = @p2", moeenCode, kolPK, fpCode);
        }

        public static string GetTafsili1Code(long pk, long fpCode)
        {
            return Column("select code from tafsili1 where pk = @p0 and fpCode = @p1", pk, fpCode);
        }

        public static string GetTafsili2Code(long pk, long fpCode)
        {
            return Column("select code from tafsili2 where pk = @p0 and fpCode = @p1", pk, fpCode);
        }

        public static string GetTafsili3Code(long pk, long fpCode)
        {
            return Column("select code from tafsili3 where pk = @p0 and fpCode = @p1", pk, fpCode);
        }

        public static string GetTafsili4Code(long pk, long fpCode)
        {
            return Column("select code from tafsili4 where pk = @p0 and fpCode = @p1", pk, fpCode);
        }

        public static string GetTafsili1Description(long pk, long fpCode)
        {
            return Column("select name from tafsili1 where pk = @p0 and fpCode = @p1", pk, fpCode);
        }

        public static string GetTafsili2Description(long pk, long fpCode)
        {
            return Column("select name from tafsili2 where pk = @p0 and fpCode = @p1", pk, fpCode);
        }

        public static string GetTafsili3Description(long pk, long fpCode)
        {
            return Column("select name from tafsili3 where pk = @p0 and fpCode = @p1", pk, fpCode);
        }

        public static string GetTafsili4Description(long pk, long fpCode)
        {
            return Column("select name from tafsili4 where pk = @p0 and fpCode = @p1", pk, fpCode);
        }

        /// <summary>
        /// The name of an account group (groups).
        /// </summary>
        public static string GetGroupHesabName(long groupPK, long fpCode)
        {
            return Column("select name from groups where pk = @p0 and fpCode = @p1", groupPK, fpCode);
        }

        /// <summary>
        /// The deepest level an account path reaches: "kol", "moeen", or "tafsili1" to
        /// "tafsili4"; a level is reached when its key is not 0.
        /// </summary>
        public static string GetMaliCodesLastLevel(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4)
        {
            if (tafsili4 != 0) return "tafsili4";
            if (tafsili3 != 0) return "tafsili3";
            if (tafsili2 != 0) return "tafsili2";
            if (tafsili1 != 0) return "tafsili1";
            if (moeen != 0) return "moeen";
            return "kol";
        }

        #endregion Accounting codes

        #region Names and codes

        public static string GetDepoName(long depoPK)
        {
            return Column("select name from depo where pk = @p0", depoPK);
        }

        public static long GetDepoCode(long depoPK)
        {
            object code = Scalar("select code from depo where pk = @p0", depoPK);
            return code == null ? 0 : Convert.ToInt64(code);
        }

        public static long GetDepoPK(long depoCode, long fpCode)
        {
            object pk = Scalar("select pk from depo where code = @p0 and fpCode = @p1", depoCode, fpCode);
            return pk == null ? 0 : Convert.ToInt64(pk);
        }

        /// <summary>
        /// The key of the current fiscal period's first depo, 0 when it has none.
        /// </summary>
        public static long GetFirstDepoPK()
        {
            object pk = Scalar("select min(pk) from depo where fpCode = @p0", PublicVars.fpCode);
            return pk == null ? 0 : Convert.ToInt64(pk);
        }

        public long GetDepoCount(long fpCode)
        {
            object count = Scalar("select count(*) from depo where fpCode = @p0", fpCode);
            return count == null ? 0 : Convert.ToInt64(count);
        }

        /// <summary>
        /// One depo, found by its key, or by its code when the key is 0.
        /// </summary>
        public DBManagement.MainDB.depo GetDepoInfo(long depoPK, long depoCode, long fpCode)
        {
            DataTable dt = depoPK != 0
                ? Select("select * from depo where pk = @p0", depoPK)
                : Select("select * from depo where code = @p0 and fpCode = @p1", depoCode, fpCode);
            DBManagement.MainDB.depo depo = new DBManagement.MainDB.depo();
            depo.Reset();
            if (dt.Rows.Count > 0)
            {
                depo.pk = Long(dt.Rows[0]["pk"]);
                depo.code = Long(dt.Rows[0]["code"]);
                depo.name = dt.Rows[0]["name"].ToString();
                depo.address = dt.Rows[0]["address"].ToString();
                depo.tel = dt.Rows[0]["tel"].ToString();
                depo.fax = dt.Rows[0]["fax"].ToString();
                depo.fpCode = Long(dt.Rows[0]["fpCode"]);
            }
            return depo;
        }

        /// <summary>
        /// The keys of the current fiscal period's depos.
        /// </summary>
        public List<long> GetAllDepoPKs(bool all)
        {
            List<long> list = new List<long>();
            foreach (DataRow row in Select("select pk from depo where fpCode = @p0 order by code", PublicVars.fpCode).Rows)
                list.Add(Long(row["pk"]));
            return list;
        }

        /// <summary>
        /// The keys of the current fiscal period's products.
        /// </summary>
        public List<long> GetAllProductsPKs(bool all)
        {
            List<long> list = new List<long>();
            foreach (DataRow row in Select("select pk from products where fpCode = @p0 order by code", PublicVars.fpCode).Rows)
                list.Add(Long(row["pk"]));
            return list;
        }

        /// <summary>
        /// Loads the fiscal period's depos into PublicVars.depoTbl.
        /// </summary>
        public void SetDepoTbl(long fpCode)
        {
            PublicVars.depoTbl.Clear();
            foreach (DataRow row in Select("select pk from depo where fpCode = @p0 order by code", fpCode).Rows)
                PublicVars.depoTbl.Add(GetDepoInfo(Long(row["pk"]), 0, fpCode));
        }

        /// <summary>
        /// Loads the fiscal period's contacts (key, code, names and accounts) into
        /// PublicVars.contactTbl.
        /// </summary>
        public void SetContactsTbl(long fpCode)
        {
            PublicVars.contactTbl.Clear();
            DataTable dt = Select("select pk, code, HAName, HAFamily, HOName, HAMobile, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4 from contacts where fpCode = @p0", fpCode);
            foreach (DataRow row in dt.Rows)
            {
                DBManagement.MainDB.Contacts contact = new DBManagement.MainDB.Contacts();
                contact.pk = Long(row["pk"]);
                contact.Code = Long(row["code"]);
                contact.HAName = row["HAName"].ToString();
                contact.HAFamily = row["HAFamily"].ToString();
                contact.HOName = row["HOName"].ToString();
                contact.HAMobile = row["HAMobile"].ToString();
                contact.kol = Long(row["kol"]);
                contact.moeen = Long(row["moeen"]);
                contact.tafsili1 = Long(row["tafsili1"]);
                contact.tafsili2 = Long(row["tafsili2"]);
                contact.tafsili3 = Long(row["tafsili3"]);
                contact.tafsili4 = Long(row["tafsili4"]);
                PublicVars.contactTbl.Add(contact);
            }
        }

        public static string GetProductName(long productPK)
        {
            return Column("select name from products where pk = @p0", productPK);
        }

        public static string GetProductCode(long productPK)
        {
            return Column("select code from products where pk = @p0", productPK);
        }

        public static long GetProductPK(long productCode, long fpCode)
        {
            object pk = Scalar("select pk from products where code = @p0 and fpCode = @p1", productCode, fpCode);
            return pk == null ? 0 : Convert.ToInt64(pk);
        }

        public static string GetProductSerial(long productPK)
        {
            return Column("select serialNo from products where pk = @p0", productPK);
        }

        /// <summary>
        /// The product's unit scale (productsScale key).
        /// </summary>
        public static long GetProductScale(long productPK)
        {
            object scale = Scalar("select scale from products where pk = @p0", productPK);
            return scale == null ? 0 : Convert.ToInt64(scale);
        }

        /// <summary>
        /// The key of the product's smallest unit.
        /// </summary>
        public static long GetProductLittleUnitPK(long productPK)
        {
            object unit = Scalar("select productsScale.littleUnit from products inner join productsScale on products.scale = productsScale.pk where products.pk = @p0", productPK);
            return unit == null ? 0 : Convert.ToInt64(unit);
        }

        public static string GetProductLittleUnitName(long productPK)
        {
            return Column("select productsUnits.name from products inner join productsScale on products.scale = productsScale.pk" +
                " inner join productsUnits on productsUnits.pk = productsScale.littleUnit where products.pk = @p0", productPK);
        }

        /// <summary>
        /// The user's name and family name, empty for an unknown user.
        /// </summary>
        public string GetUserName(long userPK, string conString)
        {
            DataTable dt = new DataTable();
            using (SqlConnection cnn = new SqlConnection(conString))
            using (SqlCommand cmd = new SqlCommand("select name, family from users where pk = @p0", cnn))
            {
                cmd.Parameters.AddWithValue("@p0", userPK);
                cnn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    dt.Load(reader);
            }
            if (dt.Rows.Count == 0)
                return string.Empty;
            return (dt.Rows[0]["name"] + " " + dt.Rows[0]["family"]).Trim();
        }

        public static string GetUserCode(long userPK)
        {
            return Column("select code from users where pk = @p0", userPK);
        }

        public static string GetUserMobile(long userPK)
        {
            return Column("select mobile from users where pk = @p0", userPK);
        }

        /// <summary>
        /// A contact's display name: name and family, or the company name for a company.
        /// </summary>
        public string GetCustomerName(long contactPK, string conString)
        {
            DataTable dt = new DataTable();
            using (SqlConnection cnn = new SqlConnection(conString))
            using (SqlCommand cmd = new SqlCommand("select HAName, HAFamily, HOName from contacts where pk = @p0", cnn))
            {
                cmd.Parameters.AddWithValue("@p0", contactPK);
                cnn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    dt.Load(reader);
            }
            if (dt.Rows.Count == 0)
                return string.Empty;
            string name = (dt.Rows[0]["HAName"] + " " + dt.Rows[0]["HAFamily"]).Trim();
            return name != string.Empty ? name : dt.Rows[0]["HOName"].ToString().Trim();
        }

        public static string GetCustomerMobile(long contactPK)
        {
            return Column("select HAMobile from contacts where pk = @p0", contactPK);
        }

        /// <summary>
        /// The contact's mobile numbers; several may be written in one field, split by commas,
        /// dashes or spaces.
        /// </summary>
        public static string[] GetCustomerMobileArray(long contactPK)
        {
            return GetCustomerMobile(contactPK).Split(new[] { ',', '-', ' ', '،' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static string GetCustomerTel(long contactPK)
        {
            DataTable dt = Select("select HAHomeTel, HAWorkTel from contacts where pk = @p0", contactPK);
            if (dt.Rows.Count == 0)
                return "";
            return dt.Rows[0]["HAHomeTel"].ToString() != "" ? dt.Rows[0]["HAHomeTel"].ToString() : dt.Rows[0]["HAWorkTel"].ToString();
        }

        /// <summary>
        /// The key of the contact with the given code in the current fiscal period.
        /// </summary>
        public static long GetCustomerPK(long contactCode)
        {
            object pk = Scalar("select pk from contacts where code = @p0 and fpCode = @p1", contactCode, PublicVars.fpCode);
            return pk == null ? 0 : Convert.ToInt64(pk);
        }

        /// <summary>
        /// The public code that ties one contact across fiscal periods.
        /// </summary>
        public static long GetPublicCode(long contactPK)
        {
            object code = Scalar("select publicCode from contacts where pk = @p0", contactPK);
            return code == null ? 0 : Convert.ToInt64(code);
        }

        /// <summary>
        /// The contact's keys in every fiscal period, found by its public code, as a list
        /// "12,40,77"; the table given is filled with each key by fiscal period code. A contact
        /// with no public code gives its own key.
        /// </summary>
        public static string GetCustomerPKsInSomeFpCodes(long publicCode, long contactPK, Hashtable list)
        {
            if (publicCode == 0)
            {
                list[PublicVars.fpCode] = contactPK;
                return contactPK.ToString();
            }
            string keys = "";
            foreach (DataRow row in Select("select pk, fpCode from contacts where publicCode = @p0", publicCode).Rows)
            {
                list[Long(row["fpCode"])] = Long(row["pk"]);
                keys += (keys == "" ? "" : ",") + Long(row["pk"]);
            }
            return keys == "" ? contactPK.ToString() : keys;
        }

        public static string GetBankName(long bankPK)
        {
            return Column("select name from bank2 where pk = @p0", bankPK);
        }

        /// <summary>
        /// The name of one of our own bank accounts (bank1).
        /// </summary>
        public static string GetBankUSName(long bankPK)
        {
            return Column("select name from bank1 where pk = @p0", bankPK);
        }

        public static string GetProjectName(long projectPK)
        {
            return Column("select name from project where pk = @p0", projectPK);
        }

        public static long GetFactorCode(long factorPK)
        {
            object code = Scalar("select code from factorHeader where pk = @p0", factorPK);
            return code == null ? 0 : Convert.ToInt64(code);
        }

        #endregion Names and codes

        #region Session tables

        /// <summary>
        /// Loads the fields' validity rules (form, fieldName, required, lenght) into
        /// PublicVars.usersValidity.
        /// </summary>
        public void GetUsersValidity()
        {
            PublicVars.usersValidity = Select("select form, fieldName, required, lenght from UsersValidity where fpCode = @p0", PublicVars.fpCode);
        }

        #endregion Session tables
    }
}
