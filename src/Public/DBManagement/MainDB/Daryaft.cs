/*
 * Holds receipt and receipt-cheque rows in static properties and writes them with parameterised
 * inserts. Because every field is static, a caller builds one row at a time: Reset, set the
 * properties, then Insert, before the next row begins. DaryaftCheque ties cheques to a receipt
 * through daryaftPK.
 */
namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Static holder for one receipt record (daryaft): cash, cheques, bank and discount amounts,
    /// and an optional related invoice or loan. Reset before each receipt, then Insert.
    /// </summary>
    public class Daryaft
    {
        /// <summary>
        /// Daryaft_code is the receipt number written to the code column. It is not the pk: the
        /// insert supplies no pk, so that is left to the database.
        /// </summary>
        public static long Daryaft_code { get; set; }
        public static string Daryaft_date { get; set; }
        public static string Daryaft_time { get; set; }
        public static long Daryaft_customerPK { get; set; }
        public static double Daryaft_naqd { get; set; }
        public static string Daryaft_naqdDescription { get; set; }
        public static double Daryaft_asnad { get; set; }
        public static double Daryaft_bankPrice { get; set; }
        public static double Daryaft_takhfifPrice { get; set; }
        public static long Daryaft_fpCode { get; set; }
        public static long Daryaft_bankBank { get; set; }
        public static long Daryaft_evberaPK { get; set; }
        public static long Daryaft_userPKCreate { get; set; }
        public static string Daryaft_shenavar { get; set; }
        public static string Daryaft_createDate { get; set; }
        public static long Daryaft_relatedFactorPK { get; set; }
        public static string Daryaft_relatedFactorSource { get; set; }

        public static void Reset()
        {
            // Time starts at 00:00:00 rather than empty, so a caller that never sets the time
            // still writes a midnight time. Every other field goes to zero or empty.
            Daryaft_code = 0; Daryaft_date = ""; Daryaft_time = "00:00:00"; Daryaft_customerPK = 0; Daryaft_naqd = 0; Daryaft_naqdDescription = "";
            Daryaft_asnad = 0; Daryaft_bankPrice = 0; Daryaft_takhfifPrice = 0; Daryaft_fpCode = 0; Daryaft_bankBank = 0; Daryaft_evberaPK = 0;
            Daryaft_userPKCreate = 0; Daryaft_shenavar = ""; Daryaft_createDate = ""; Daryaft_relatedFactorPK = 0; Daryaft_relatedFactorSource = "";
        }

        /// <summary>
        /// ConnectionString is not used: the row goes to PublicVars.publicConString.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // The seventeen values follow the column list in order and fill @p0 to @p16. A new
            // column has to be added at the same position in the column list, the placeholders and
            // the arguments.
            ParamSql.Execute("insert into daryaft(code,date,time,customerPK,naqd,naqdDescription,asnad,bankPrice,takhfifPrice,fpCode,bankbank,evberaPK,userPKCreate,shenavar,createDate,relatedFactorPK,relatedFactorSource)" +
                " values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16)",
                Daryaft_code, Daryaft_date, Daryaft_time, Daryaft_customerPK, Daryaft_naqd, Daryaft_naqdDescription, Daryaft_asnad, Daryaft_bankPrice, Daryaft_takhfifPrice,
                Daryaft_fpCode, Daryaft_bankBank, Daryaft_evberaPK, Daryaft_userPKCreate, Daryaft_shenavar, Daryaft_createDate, Daryaft_relatedFactorPK, Daryaft_relatedFactorSource);
        }
    }

    /// <summary>
    /// Static link row joining a receipt to a customer's cheque.
    /// </summary>
    public class DaryaftCheque
    {
        public static long DaryaftCheque_chequePK { get; set; }
        public static long DaryaftCheque_daryaftPK { get; set; }
        public static long DaryaftCheque_fpCode { get; set; }

        public static void Reset()
        {
            // All three keys return to zero, so values from the previous link never carry into the
            // next one.
            DaryaftCheque_chequePK = 0; DaryaftCheque_daryaftPK = 0; DaryaftCheque_fpCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // The ConnectionString argument is not passed on here either. The three values fill
            // @p0 to @p2 in column order.
            ParamSql.Execute("insert into daryaftCheque(chequePK,daryaftpk,fpCode) values(@p0,@p1,@p2)", DaryaftCheque_chequePK, DaryaftCheque_daryaftPK, DaryaftCheque_fpCode);
        }
    }
}
