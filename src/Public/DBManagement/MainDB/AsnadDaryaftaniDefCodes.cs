/*
 * Holds the seven Int64 codes of one AsnadDaryaftaniDefCodes row in static fields exposed by
 * static properties, so there is a single shared set for the whole process. A caller fills the
 * properties and calls Insert, which concatenates the values into an insert statement and passes
 * it to MainAction.PublicIUD. Reset then zeroes every field so the next row starts clean.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class AsnadDaryaftaniDefCodes
    {
        #region Property

        /// <summary>
        /// Shared by every caller through the static property below; it keeps its value across
        /// inserts until it is changed or Reset runs.
        /// </summary>
        static Int64 kol = 0;
        public static Int64 AsnadDaryaftaniDefCodes_kol
        {
            get { return AsnadDaryaftaniDefCodes.kol; }
            set { AsnadDaryaftaniDefCodes.kol = value; }
        }
        static Int64 moeen = 0;
        public static Int64 AsnadDaryaftaniDefCodes_moeen
        {
            get { return AsnadDaryaftaniDefCodes.moeen; }
            set { AsnadDaryaftaniDefCodes.moeen = value; }
        }
        static Int64 tafsili1 = 0;
        public static Int64 AsnadDaryaftaniDefCodes_tafsili1
        {
            get { return AsnadDaryaftaniDefCodes.tafsili1; }
            set { AsnadDaryaftaniDefCodes.tafsili1 = value; }
        }
        static Int64 tafsili2 = 0;
        public static Int64 AsnadDaryaftaniDefCodes_tafsili2
        {
            get { return AsnadDaryaftaniDefCodes.tafsili2; }
            set { AsnadDaryaftaniDefCodes.tafsili2 = value; }
        }
        static Int64 tafsili3 = 0;
        public static Int64 AsnadDaryaftaniDefCodes_tafsili3
        {
            get { return AsnadDaryaftaniDefCodes.tafsili3; }
            set { AsnadDaryaftaniDefCodes.tafsili3 = value; }
        }
        static Int64 tafsili4 = 0;
        public static Int64 AsnadDaryaftaniDefCodes_tafsili4
        {
            get { return AsnadDaryaftaniDefCodes.tafsili4; }
            set { AsnadDaryaftaniDefCodes.tafsili4 = value; }
        }
        static Int64 fpCode = 0;
        public static Int64 AsnadDaryaftaniDefCodes_fpCode
        {
            get { return AsnadDaryaftaniDefCodes.fpCode; }
            set { AsnadDaryaftaniDefCodes.fpCode = value; }
        }
        #endregion 
    
        #region  Function
        public static void Validate()
        {
        }

        /// <summary>
        /// Puts all seven codes back to 0, their starting value, so a later Insert does not reuse
        /// codes set for an earlier row.
        /// </summary>
        public static void Reset()
        {
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
            fpCode = 0;
        }

        /// <summary>
        /// The integers are written unquoted in the same order as the column names. With kol 20,
        /// moeen 3, tafsili1 7 and the rest 0, the text ends in values(20,3,7,0,0,0,0). Adding a
        /// column means changing both lists at the same position.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into AsnadDaryaftaniDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + "," + fpCode.ToString() + ")");
        }
        #endregion
    }
}
