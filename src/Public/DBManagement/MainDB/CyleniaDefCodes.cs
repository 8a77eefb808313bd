/*
 * Holds one CyleNiaDefCodes row in static fields shared by all callers: an fpCode and six long
 * codes, takhfifatKol, takhfifatMoeen, and takhfifatTafsili1 to 4. Callers set the properties and
 * call Insert, which writes them in a single insert statement through MainAction.PublicIUD. Reset
 * zeroes them between rows.
 */
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CyleNiaDefCodes
    {
        static long fpCode;
        static long takhfifatKol;
        static long takhfifatMoeen;
        static long takhfifatTafsili1;
        static long takhfifatTafsili2;
        static long takhfifatTafsili3;
        static long takhfifatTafsili4;
        public static long CyleNiaDefCodes_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static long CyleNiaDefCodes_takhfifatKol
        {
            get { return takhfifatKol; }
            set { takhfifatKol = value; }
        }
        public static long CyleNiaDefCodes_takhfifatMoeen
        {
            get { return takhfifatMoeen; }
            set { takhfifatMoeen = value; }
        }
        public static long CyleNiaDefCodes_takhfifatTafsili1
        {
            get { return takhfifatTafsili1; }
            set { takhfifatTafsili1 = value; }
        }
        public static long CyleNiaDefCodes_takhfifatTafsili2
        {
            get { return takhfifatTafsili2; }
            set { takhfifatTafsili2 = value; }
        }
        public static long CyleNiaDefCodes_takhfifatTafsili3
        {
            get { return takhfifatTafsili3; }
            set { takhfifatTafsili3 = value; }
        }
        public static long CyleNiaDefCodes_takhfifatTafsili4
        {
            get { return takhfifatTafsili4; }
            set { takhfifatTafsili4 = value; }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Zeroes all seven fields, so after Reset a code that is not set again is inserted as 0
        /// rather than left out of the row.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            takhfifatKol = 0;
            takhfifatMoeen = 0;
            takhfifatTafsili1 = 0;
            takhfifatTafsili2 = 0;
            takhfifatTafsili3 = 0;
            takhfifatTafsili4 = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The seven longs are written unquoted in column order. The column list and the value
            // list must stay the same length and in the same order whenever a code is added or
            // removed.
            MainAction.PublicIUD("insert into " + "CyleNiaDefCodes" + "(fpCode,takhfifatKol,takhfifatMoeen,takhfifatTafsili1,takhfifatTafsili2,takhfifatTafsili3,takhfifatTafsili4) values(" + fpCode.ToString() + "," + takhfifatKol.ToString() + "," + takhfifatMoeen.ToString() + "," + takhfifatTafsili1.ToString() + "," + takhfifatTafsili2.ToString() + "," + takhfifatTafsili3.ToString() + "," + takhfifatTafsili4.ToString() + ")");
        }
    }
}
