/*
 * Collects one Pardakht row in static fields, with codes and links as long, amounts as double, and
 * dates, times and descriptions as text, then writes it with a single INSERT through
 * MainAction.PublicIUD. Because the fields are static and shared, one row is built at a time:
 * Reset, then the Pardakht_ setters, then Insert. Insert quotes and escapes the six strings,
 * formats the five doubles with the invariant culture, and writes the longs as plain numbers. It
 * keeps the 18 columns and the 18 values in the same order.
 */
using System;
using System.Globalization;

namespace Public.DBManagement.MainDB
{
    public class Pardakht
    {

        /// <summary>
        /// These are six of the seven long values. relatedFactorPK is declared separately further
        /// down but is reset and inserted like the rest.
        /// </summary>
        static long code, customerPK,   fpCode,  bankBank,evberaPK, userPKCreate;
        /// <summary>
        /// Amounts are double and are concatenated with invariant culture formatting, so the
        /// decimal separator is always a dot whatever the current culture.
        /// </summary>
        static double naqd,   asnad1, asnad2 ,  bankPrice, takhfifPrice;
        /// <summary>
        /// These are the text columns. Reset sets all of them to "" except time, which starts at
        /// "00:00:00".
        /// </summary>
        static string date, time, naqdDescription,shenavar, createDate, relatedFactorSource;
         
        public static long Pardakht_relatedFactorPK { get { return relatedFactorPK; } set { relatedFactorPK = value; } }
        static long relatedFactorPK;
        public static string Pardakht_relatedFactorSource { get { return relatedFactorSource; } set { relatedFactorSource = value; } }
         
        public static string Pardakht_createDate { get { return createDate; } set { createDate = value; } }
         
        public static long Pardakht_code { get { return code; } set { code = value; } }
        public static  string Pardakht_date { get { return date; } set { date = value; } }
        public static string Pardakht_time { get { return time; } set { time = value; } }
        public static string Pardakht_shenavar { get { return shenavar; } set { shenavar = value; } }
         
        public static long Pardakht_customerPK { get { return customerPK; } set { customerPK = value; } }
         
        public static double Pardakht_naqd { get { return naqd; } set { naqd = value; } }
         
        public static string Pardakht_naqdDescription { get { return naqdDescription; } set { naqdDescription = value; } }
         
        public static double Pardakht_asnad1 { get { return asnad1; } set { asnad1 = value; } }
         
        public static double Pardakht_asnad2 { get { return asnad2; } set { asnad2 = value; } }
         
        public static double Pardakht_bankPrice { get { return bankPrice; } set { bankPrice = value; } }
         
        public static double Pardakht_takhfifPrice { get { return takhfifPrice; } set { takhfifPrice = value; } }
         
        public static long Pardakht_fpCode { get { return fpCode; } set { fpCode = value; } }
         
        public static long Pardakht_bankBank { get { return bankBank; } set { bankBank = value; } }
         
        public static long Pardakht_evberaPK { get { return evberaPK; } set { evberaPK = value; } }
         
        public static long Pardakht_userPKCreate { get { return userPKCreate; } set { userPKCreate = value; } }
         public static void Validate()
        {
             
        }

        /// <summary>
        /// Restores all 18 fields, so nothing from the previous payment leaks into the next Insert
        /// when a setter is skipped.
        /// </summary>
        public  static void Reset()
        {
            code = 0;date = ""; customerPK = 0 ; naqd =0 ;   naqdDescription = ""; asnad1 = 0; asnad2 = 0 ;  bankPrice = 0;
            fpCode = 0 ;   bankBank = 0;evberaPK = 0  ; time = "00:00:00";takhfifPrice = 0; userPKCreate = 0;shenavar = ""; createDate = ""; relatedFactorPK = 0; relatedFactorSource = "";
        }
         
        /// <summary>
        /// Example: with naqd = 1500.5 under a culture that uses a comma as its decimal separator,
        /// a plain ToString would give 1500,5. That comma would split the amount into two values
        /// and push every later column off by one, whereas the invariant form keeps 1500.5 as one
        /// literal.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // The value order is code, date, customerPK, naqd, naqdDescription, asnad1, asnad2,
            // bankPrice, fpCode, bankBank, evberaPK, time, takhfifPrice, userPKCreate, shenavar,
            // createDate, relatedFactorSource, relatedFactorPK. relatedFactorSource comes before
            // relatedFactorPK here, the reverse of their property order above.
            MainAction.PublicIUD
                (" insert into  Pardakht(code,date,customerPK,naqd,naqdDescription,asnad1,asnad2,bankPrice,fpCode,bankBank,evberaPK,time,takhfifPrice,userPKCreate,shenavar,createDate,relatedFactorSource,relatedFactorPK) values(" + code + ",'" + EscapeSql(date) + "'," + customerPK + "," + naqd.ToString(CultureInfo.InvariantCulture) + ",'" + EscapeSql(naqdDescription) + "'," + asnad1.ToString(CultureInfo.InvariantCulture) + "," + asnad2.ToString(CultureInfo.InvariantCulture) + "," + bankPrice.ToString(CultureInfo.InvariantCulture) + "," + fpCode + "," + bankBank + "," + evberaPK + ",'" + EscapeSql(time) + "'," + takhfifPrice.ToString(CultureInfo.InvariantCulture) + "," + userPKCreate + ",'" + EscapeSql(shenavar) + "','" + EscapeSql(createDate) + "','" + EscapeSql(relatedFactorSource) + "'," + relatedFactorPK + ")");
        }

        /// <summary>
        /// Doubles each apostrophe, so a'b becomes a''b inside the quoted literal. Null is returned
        /// as null, and concatenation then turns it into an empty ''.
        /// </summary>
        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
