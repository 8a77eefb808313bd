/*
 * Holds one row for the Daramad table in static fields, exposes each field through a
 * Daramad_-prefixed property, and turns the current values into a single SQL insert statement.
 * Because every field is static, the whole process shares one pending row. A caller resets it,
 * sets the properties it needs, then calls Insert; any property left unset keeps whatever an
 * earlier caller put there. Insert builds the statement by concatenation, quoting and escaping
 * text fields and writing numbers bare, and hands the finished text to MainAction.PublicIUD.
 */
using System;
using Public.DBManagement;
using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    public class Daramad
    {
        /// <summary>
        /// Text fields start as null rather than empty, and Escape maps null to an empty string, so
        /// an insert made before any Reset writes '' for them rather than SQL NULL.
        /// </summary>
        private static string date;
        /// <summary>
        /// Numeric fields start at zero and Reset puts them back to zero, so a code that is never
        /// set is written as 0 in the statement.
        /// </summary>
        private static long fpCode = 0;
        private static long code = 0;
        private static long fishCode = 0;
        private static string description;
        /// <summary>
        /// The bed and bes groups each hold six codes in the same order, kol, moeen, then tafsili1
        /// to tafsili4, and Insert writes them in that order.
        /// </summary>
        private static long bedKol = 0;
        private static long bedMoeen = 0;
        private static long bedTafsili1 = 0;
        private static long bedTafsili2 = 0;
        private static long bedTafsili3 = 0;
        private static long bedTafsili4 = 0;
        private static long besKol = 0;
        private static long besMoeen = 0;
        private static long besTafsili1 = 0;
        private static long besTafsili2 = 0;
        private static long besTafsili3 = 0;
        private static long besTafsili4 = 0;
        /// <summary>
        /// Written with the invariant culture, so 12.5 is always written as "12.5" whatever the
        /// current culture's decimal separator is.
        /// </summary>
        private static double price = 0;
        /// <summary>
        /// time and date are plain strings that are escaped and quoted like any other text, with no
        /// format check here.
        /// </summary>
        private static string time;
        private static long daramadPK = 0;
        private static long varizPK = 0;
        private static string daramadName;
        private static string varizName;
        private static string shenavar;
        private static long daryaftPK = 0;

        /// <summary>
        /// Each property reads and writes its static field directly with no checks, so a set here
        /// changes the value every later caller sees until Reset or another set.
        /// </summary>
        public static string Daramad_date
        {
            set { date = value; }
            get { return date; }
        }
        public static string Daramad_shenavar
        {
            set { shenavar = value; }
            get { return shenavar; }
        }        
        public static long Daramad_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        public static long Daramad_code
        {
            set { code = value; }
            get { return code; }
        }
        public static long Daramad_fishCode
        {
            set { fishCode = value; }
            get { return fishCode; }
        }
        public static string Daramad_description
        {
            set { description = value; }
            get { return description; }
        }
        public static long Daramad_bedKol
        {
            set { bedKol = value; }
            get { return bedKol; }
        }
        public static long Daramad_bedMoeen
        {
            set { bedMoeen = value; }
            get { return bedMoeen; }
        }
        public static long Daramad_bedTafsili1
        {
            set { bedTafsili1 = value; }
            get { return bedTafsili1; }
        }
        public static long Daramad_bedTafsili2
        {
            set { bedTafsili2 = value; }
            get { return bedTafsili2; }
        }
        public static long Daramad_bedTafsili3
        {
            set { bedTafsili3 = value; }
            get { return bedTafsili3; }
        }
        public static long Daramad_bedTafsili4
        {
            set { bedTafsili4 = value; }
            get { return bedTafsili4; }
        }
        public static long Daramad_besKol
        {
            set { besKol = value; }
            get { return besKol; }
        }
        public static long Daramad_besMoeen
        {
            set { besMoeen = value; }
            get { return besMoeen; }
        }
        public static long Daramad_besTafsili1
        {
            set { besTafsili1 = value; }
            get { return besTafsili1; }
        }
        public static long Daramad_besTafsili2
        {
            set { besTafsili2 = value; }
            get { return besTafsili2; }
        }
        public static long Daramad_besTafsili3
        {
            set { besTafsili3 = value; }
            get { return besTafsili3; }
        }
        public static long Daramad_besTafsili4
        {
            set { besTafsili4 = value; }
            get { return besTafsili4; }
        }
        public static double Daramad_price
        {
            set { price = value; }
            get { return price; }
        }
        public static string Daramad_time
        {
            set { time = value; }
            get { return time; }
        }
        public static long Daramad_daramadPK
        {
            set { daramadPK = value; }
            get { return daramadPK; }
        }
        public static long Daramad_varizPK
        {
            set { varizPK = value; }
            get { return varizPK; }
        }
        public static string Daramad_daramadName
        {
            set { daramadName = value; }
            get { return daramadName; }
        }
        public static string Daramad_varizName
        {
            set { varizName = value; }
            get { return varizName; }
        }
        public static long Daramad_daryaftPK
        {
            set { daryaftPK = value; }
            get { return daryaftPK; }
        }


        public static void Validate()
        {
           
        }


        /// <summary>
        /// Returns every numeric field to zero and every text field to an empty string rather than
        /// null. Call it before filling a new row so that values from the previous row are not
        /// carried into the next insert.
        /// </summary>
        public static void Reset()
        {
            date = "";
            fpCode = 0;
            code = 0;
            fishCode = 0;
            description = "";
            bedKol = 0;
            bedMoeen = 0;
            bedTafsili1 = 0;
            bedTafsili2 = 0;
            bedTafsili3 = 0;
            bedTafsili4 = 0;
            besKol = 0;
            besMoeen = 0;
            besTafsili1 = 0;
            besTafsili2 = 0;
            besTafsili3 = 0;
            besTafsili4 = 0;
            price = 0;
            time = "";
            daramadPK = 0;
            varizPK = 0;
            daramadName = "";
            varizName = "";
            daryaftPK = 0;
            shenavar = "";
        }


        /// <summary>
        /// Makes a text value fit between single quotes in SQL by doubling each quote and turning
        /// null into an empty string; for example it's becomes it''s and is written as 'it''s'.
        /// </summary>
        private static string Escape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }


        /// <summary>
        /// Writes the 25 fields in the same order as the column list, so adding or moving a column
        /// means changing both lists at the same position. The surrounding literals put quotes
        /// around text values but not around numbers. With date d, fpCode 1402, code 7 and fishCode
        /// 0, the values list begins ('d',1402,7,0,' before the description. The whole statement
        /// goes to MainAction.PublicIUD as one string.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into " +
                "Daramad(" +
                "date," +
                "fpCode," +
                "code," +
                "fishCode," +
                "description," +
                "bedKol," +
                "bedMoeen," +
                "bedTafsili1," +
                "bedTafsili2," +
                "bedTafsili3," +
                "bedTafsili4," +
                "besKol," +
                "besMoeen," +
                "besTafsili1," +
                "besTafsili2," +
                "besTafsili3," +
                "besTafsili4," +
                "price," +
                "time," +
                "daramadPK," +
                "varizPK," +
                "daramadName," +
                "varizName," +
                "daryaftPK," +
                "shenavar" +
                ") " +
                "values('" +
                Escape(date) + "'," +
                fpCode.ToString() + "," +
                code.ToString() + "," +
                fishCode.ToString() + ",'" +
                Escape(description) + "'," +
                bedKol.ToString() + "," +
                bedMoeen.ToString() + "," +
                bedTafsili1.ToString() + "," +
                bedTafsili2.ToString() + "," +
                bedTafsili3.ToString() + "," +
                bedTafsili4.ToString() + "," +
                besKol.ToString() + "," +
                besMoeen.ToString() + "," +
                besTafsili1.ToString() + "," +
                besTafsili2.ToString() + "," +
                besTafsili3.ToString() + "," +
                besTafsili4.ToString() + "," +
                price.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" +
                Escape(time) + "'," +
                daramadPK.ToString() + "," +
                varizPK.ToString() + ",'" +
                Escape(daramadName) + "','" +
                Escape(varizName) + "'," +
                daryaftPK.ToString() + ",'" +
                Escape(shenavar) + "'" +
                ")"
                );
        }
    }
}
