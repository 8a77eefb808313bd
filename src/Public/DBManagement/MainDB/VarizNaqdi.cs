/*
 * Keeps one VarizNaqdi record in static fields, of which five are long, six are string and one is
 * double, and inserts it as a single row. The process shares a single copy of the fields. Callers
 * Reset, fill the properties and call Insert. Insert escapes the text values and wraps them in
 * quotes, while the numbers go in bare.
 */
namespace Public.DBManagement.MainDB
{
    public class VarizNaqdi
    {

        private static long code;
        public static long VarizNaqdi_code
        {
            get { return VarizNaqdi.code; }
            set { VarizNaqdi.code = value; }
        }

        private static string date;
        public static string VarizNaqdi_date
        {
            get { return VarizNaqdi.date; }
            set { VarizNaqdi.date = value; }
        }

        private static string shenavar;
        public static string VarizNaqdi_shenavar
        {
            get { return VarizNaqdi.shenavar; }
            set { VarizNaqdi.shenavar = value; }
        }

        private static string time;
        public static string VarizNaqdi_time
        {
            get { return VarizNaqdi.time; }
            set { VarizNaqdi.time = value; }
        }

        private static long sourcePK;
        public static long VarizNaqdi_sourcePK
        {
            get { return VarizNaqdi.sourcePK; }
            set { VarizNaqdi.sourcePK = value; }
        }

        private static long destPK;
        public static long VarizNaqdi_destPK
        {
            get { return VarizNaqdi.destPK; }
            set { VarizNaqdi.destPK = value; }
        }

        private static string sourceType;
        public static string VarizNaqdi_sourceType
        {
            get { return VarizNaqdi.sourceType; }
            set { VarizNaqdi.sourceType = value; }
        }

        private static string destType;
        public static string VarizNaqdi_destType
        {
            get { return VarizNaqdi.destType; }
            set { VarizNaqdi.destType = value; }
        }

        private static string fishNo;
        public static string VarizNaqdi_fishNo
        {
            get { return VarizNaqdi.fishNo; }
            set { VarizNaqdi.fishNo = value; }
        }

        private static double price;
        public static double VarizNaqdi_price
        {
            get { return VarizNaqdi.price; }
            set { VarizNaqdi.price = value; }
        }

        private static long fpCode;
        public static long VarizNaqdi_fpCode
        {
            get { return VarizNaqdi.fpCode; }
            set { VarizNaqdi.fpCode = value; }
        }

        private static string description;
        public static string VarizNaqdi_description
        {
            get { return VarizNaqdi.description; }
            set { VarizNaqdi.description = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Restores defaults that differ by field. Numbers go to 0, time to "00:00:00", fishNo to
        /// the text "0", and the other strings to empty. Without this call, strings that were never
        /// assigned stay null.
        /// </summary>
        public static void Reset()
        {
            VarizNaqdi.code = 0;
            VarizNaqdi.date = "";
            VarizNaqdi.sourcePK = 0;
            VarizNaqdi.destPK = 0;
            VarizNaqdi.sourceType = "";
            VarizNaqdi.destType = "";
            VarizNaqdi.fishNo = "0";
            VarizNaqdi.price = 0;
            VarizNaqdi.fpCode = 0;
            VarizNaqdi.time = "00:00:00";
            VarizNaqdi.shenavar = "";
            VarizNaqdi.description = "";
        }

        /// <summary>
        /// Turns null into an empty string and doubles each single quote so the text can sit inside
        /// a quoted SQL literal. For example, it's becomes it''s.
        /// </summary>
        private static string Escape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Assembles the insert from the current fields and passes it to MainAction.PublicIUD.
        /// </summary>
        public static void Insert(string ConnectionString)
        {


            // The column order (code, date, sourcePK, destPK, fishNo, price, fpCode, time,
            // sourceType, destType, shenavar, description) is not the order of the declarations,
            // so keep the values list aligned with this list and not with the fields above. The
            // strings date, fishNo, time, sourceType, destType, shenavar and description are
            // escaped and quoted.
            MainAction.PublicIUD("insert into VarizNaqdi(code,date,sourcePK,destPK,fishNo,price,fpCode,time,sourceType,destType,shenavar,description) values(" + VarizNaqdi.code.ToString() + ",'" + Escape(VarizNaqdi.date) + "'," + VarizNaqdi.sourcePK.ToString() + "," + VarizNaqdi.destPK.ToString() + ",'" + Escape(VarizNaqdi.fishNo) + "'," + VarizNaqdi.price.ToString() + "," + VarizNaqdi.fpCode.ToString() + ",'" + Escape(VarizNaqdi.time) + "','" + Escape(VarizNaqdi.sourceType) + "','" + Escape(VarizNaqdi.destType) + "','" + Escape(VarizNaqdi.shenavar) + "','" + Escape(VarizNaqdi.description) + "')");

        }


    }
}
