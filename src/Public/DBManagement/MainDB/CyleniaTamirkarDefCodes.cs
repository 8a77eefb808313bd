/*
 * Holds one CyleniaTamirkarDefCodes row in static fields shared by all callers and writes it with
 * a single insert through MainAction.PublicIUD. The row is an fpCode plus two parallel sets of six
 * long codes: kol, moeen and tafsili1 to 4, and the same six names prefixed with bkhadamat.
 * Callers set the properties and call Insert, and Reset zeroes the fields before the next row.
 */
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CyleniaTamirkarDefCodes
    {
        static long fpCode;
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;
        /// <summary>
        /// The second set of six codes, matching kol through tafsili4 name for name, is written
        /// after the first set in the insert.
        /// </summary>
        static long bkhadamatKol;
        static long bkhadamatMoeen;
        static long bkhadamatTafsili1;
        static long bkhadamatTafsili2;
        static long bkhadamatTafsili3;
        static long bkhadamatTafsili4;
        /// <summary>
        /// The bkhadamat properties are declared from Tafsili4 back to Moeen, but that order has no
        /// effect, since Insert uses its own fixed column order.
        /// </summary>
        public static long CyleniaTamirkarDefCodes_bkhadamatTafsili4
        {
            get { return bkhadamatTafsili4; }
            set { bkhadamatTafsili4 = value; }
        }
        public static long CyleniaTamirkarDefCodes_bkhadamatTafsili3
        {
            get { return bkhadamatTafsili3; }
            set { bkhadamatTafsili3 = value; }
        }
        public static long CyleniaTamirkarDefCodes_bkhadamatTafsili2
        {
            get { return bkhadamatTafsili2; }
            set { bkhadamatTafsili2 = value; }
        }
        public static long CyleniaTamirkarDefCodes_bkhadamatTafsili1
        {
            get { return bkhadamatTafsili1; }
            set { bkhadamatTafsili1 = value; }
        }
        public static long CyleniaTamirkarDefCodes_bkhadamatMoeen
        {
            get { return bkhadamatMoeen; }
            set { bkhadamatMoeen = value; }
        }
        public static long CyleniaTamirkarDefCodes_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static long CyleniaTamirkarDefCodes_bkhadamatKol
        {
            get { return bkhadamatKol; }
            set { bkhadamatKol = value; }
        }
        public static long CyleniaTamirkarDefCodes_kol
        {
            get { return kol; }
            set { kol = value; }
        }
        public static long CyleniaTamirkarDefCodes_moeen
        {
            get { return moeen; }
            set { moeen = value; }
        }
        public static long CyleniaTamirkarDefCodes_tafsili1
        {
            get { return tafsili1; }
            set { tafsili1 = value; }
        }
        public static long CyleniaTamirkarDefCodes_tafsili2
        {
            get { return tafsili2; }
            set { tafsili2 = value; }
        }
        public static long CyleniaTamirkarDefCodes_tafsili3
        {
            get { return tafsili3; }
            set { tafsili3 = value; }
        }
        public static long CyleniaTamirkarDefCodes_tafsili4
        {
            get { return tafsili4; }
            set { tafsili4 = value; }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Zeroes all thirteen fields, so any code not set for the next row is inserted as 0.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
            bkhadamatKol = 0;
            bkhadamatMoeen = 0;
            bkhadamatTafsili1 = 0;
            bkhadamatTafsili2 = 0;
            bkhadamatTafsili3 = 0;
            bkhadamatTafsili4 = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Writes thirteen longs, none quoted, in the column order fpCode, then the six plain
            // codes, then the six bkhadamat codes. A value dropped from one list but not the other
            // would leave the counts unequal, and the statement would fail.
            MainAction.PublicIUD("insert into " + "CyleniaTamirkarDefCodes" + "(fpCode,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,bkhadamatKol,bkhadamatMoeen,bkhadamatTafsili1,bkhadamatTafsili2,bkhadamatTafsili3,bkhadamatTafsili4) values(" + fpCode.ToString() + "," + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + "," + bkhadamatKol.ToString() + "," + bkhadamatMoeen.ToString() + "," + bkhadamatTafsili1.ToString() + "," + bkhadamatTafsili2.ToString() + "," + bkhadamatTafsili3.ToString() + "," + bkhadamatTafsili4.ToString() + ")");
        }
    }
}
