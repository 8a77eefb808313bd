/*
 * Holds one row of the TakhfifDaryaftDefCodes table (fpCode followed by kol, moeen and four
 * tafsili codes) in static fields and inserts it with one SQL statement through
 * MainAction.PublicIUD. All seven values are longs, so the statement has no quoted text and
 * nothing to escape. The order is Reset, then the setters, then Insert, and every caller shares
 * the static fields.
 */
namespace Public.DBManagement.MainDB
{
    public class TakhfifDaryaftDefCodes
    {
        
        private static long fpCode;
        
        private static long kol;
        
        private static long moeen;
        
        private static long tafsili1;
        
        private static long tafsili2;
        
        private static long tafsili3;
        
        private static long tafsili4;

        /// <summary>
        /// Each property only reads or writes its static field, with no range check.
        /// </summary>
        public static long TakhfifDaryaftDefCodes_fpCode
        {
            get { return TakhfifDaryaftDefCodes.fpCode; }
            set { TakhfifDaryaftDefCodes.fpCode = value; }
        }

        public static long TakhfifDaryaftDefCodes_kol
        {
            get { return TakhfifDaryaftDefCodes.kol; }
            set { TakhfifDaryaftDefCodes.kol = value; }
        }

        public static long TakhfifDaryaftDefCodes_moeen
        {
            get { return TakhfifDaryaftDefCodes.moeen; }
            set { TakhfifDaryaftDefCodes.moeen = value; }
        }

        public static long TakhfifDaryaftDefCodes_tafsili1
        {
            get { return TakhfifDaryaftDefCodes.tafsili1; }
            set { TakhfifDaryaftDefCodes.tafsili1 = value; }
        }

        public static long TakhfifDaryaftDefCodes_tafsili2
        {
            get { return TakhfifDaryaftDefCodes.tafsili2; }
            set { TakhfifDaryaftDefCodes.tafsili2 = value; }
        }

        public static long TakhfifDaryaftDefCodes_tafsili3
        {
            get { return TakhfifDaryaftDefCodes.tafsili3; }
            set { TakhfifDaryaftDefCodes.tafsili3 = value; }
        }

        public static long TakhfifDaryaftDefCodes_tafsili4
        {
            get { return TakhfifDaryaftDefCodes.tafsili4; }
            set { TakhfifDaryaftDefCodes.tafsili4 = value; }
        }


        public static void Validate()
        {
        }

        /// <summary>
        /// Sets all seven codes to 0, so any level the caller leaves unset is inserted as 0.
        /// </summary>
        public static void Reset()
        {
            TakhfifDaryaftDefCodes.fpCode = ((long)(0));
            TakhfifDaryaftDefCodes.kol = ((long)(0));
            TakhfifDaryaftDefCodes.moeen = ((long)(0));
            TakhfifDaryaftDefCodes.tafsili1 = ((long)(0));
            TakhfifDaryaftDefCodes.tafsili2 = ((long)(0));
            TakhfifDaryaftDefCodes.tafsili3 = ((long)(0));
            TakhfifDaryaftDefCodes.tafsili4 = ((long)(0));
        }

        /// <summary>
        /// Reads the fields at call time and sends the statement; nothing is returned.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // fpCode leads both the column list and the values. Example: fpCode 1, kol 3, moeen 12
            // and the tafsili codes left at 0 give values(1,3,12,0,0,0,0).
            MainAction.PublicIUD("insert into TakhfifDaryaftDefCodes(fpCode,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4) v" +
                    "alues(" + 
                    TakhfifDaryaftDefCodes.fpCode + "," + 
                    TakhfifDaryaftDefCodes.kol + "," + 
                    TakhfifDaryaftDefCodes.moeen + "," + 
                    TakhfifDaryaftDefCodes.tafsili1 + "," + 
                    TakhfifDaryaftDefCodes.tafsili2 + "," +
                    TakhfifDaryaftDefCodes.tafsili3 + "," +
                    TakhfifDaryaftDefCodes.tafsili4 + ")");
        }
    }
}
