/*
 * Holds one row of the TakhfifPardakhtDefCodes table (kol, moeen, four tafsili codes and fpCode)
 * in static fields and inserts it with one SQL statement through MainAction.PublicIUD. Every value
 * is a long, written unquoted. Callers run Reset, set the codes, then call Insert. Because the
 * state is static, one caller's codes remain for the next until they are changed or reset.
 */
namespace Public.DBManagement.MainDB
{
    public class TakhfifPardakhtDefCodes
    {
        
        private static long kol;
        
        private static long moeen;
        
        private static long tafsili1;
        
        private static long tafsili2;
        
        private static long tafsili3;
        
        private static long tafsili4;

        /// <summary>
        /// fpCode is the last column here, whereas TakhfifDaryaftDefCodes puts it first, so the two
        /// statements lay out their values differently.
        /// </summary>
        private static long fpCode;
        /// <summary>
        /// Each property passes straight through to its static field.
        /// </summary>
        public static long TakhfifPardakhtDefCodes_kol
        {
            get { return TakhfifPardakhtDefCodes.kol; }
            set { TakhfifPardakhtDefCodes.kol = value; }
        }

        public static long TakhfifPardakhtDefCodes_moeen
        {
            get { return TakhfifPardakhtDefCodes.moeen; }
            set { TakhfifPardakhtDefCodes.moeen = value; }
        }

        public static long TakhfifPardakhtDefCodes_tafsili1
        {
            get { return TakhfifPardakhtDefCodes.tafsili1; }
            set { TakhfifPardakhtDefCodes.tafsili1 = value; }
        }

        public static long TakhfifPardakhtDefCodes_tafsili2
        {
            get { return TakhfifPardakhtDefCodes.tafsili2; }
            set { TakhfifPardakhtDefCodes.tafsili2 = value; }
        }

        public static long TakhfifPardakhtDefCodes_tafsili3
        {
            get { return TakhfifPardakhtDefCodes.tafsili3; }
            set { TakhfifPardakhtDefCodes.tafsili3 = value; }
        }

        public static long TakhfifPardakhtDefCodes_tafsili4
        {
            get { return TakhfifPardakhtDefCodes.tafsili4; }
            set { TakhfifPardakhtDefCodes.tafsili4 = value; }
        }

        public static long TakhfifPardakhtDefCodes_fpCode
        {
            get { return TakhfifPardakhtDefCodes.fpCode; }
            set { TakhfifPardakhtDefCodes.fpCode = value; }
        }


        public static void Validate()
        {
        }

        /// <summary>
        /// Returns all seven codes to 0, so a row inserted right after Reset is all zeros.
        /// </summary>
        public static void Reset()
        {
            TakhfifPardakhtDefCodes.kol = ((long)(0));
            TakhfifPardakhtDefCodes.moeen = ((long)(0));
            TakhfifPardakhtDefCodes.tafsili1 = ((long)(0));
            TakhfifPardakhtDefCodes.tafsili2 = ((long)(0));
            TakhfifPardakhtDefCodes.tafsili3 = ((long)(0));
            TakhfifPardakhtDefCodes.tafsili4 = ((long)(0));
            TakhfifPardakhtDefCodes.fpCode = ((long)(0));
        }

        /// <summary>
        /// Builds the statement from the fields as they are at call time and hands it to
        /// MainAction.PublicIUD.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Example: kol 3, moeen 12, tafsili1 7, the other tafsili codes 0 and fpCode 1 give
            // values(3,12,7,0,0,0,1).
            MainAction.PublicIUD("insert into TakhfifPardakhtDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) " +
                    "values(" + 
                    TakhfifPardakhtDefCodes.kol + "," + 
                    TakhfifPardakhtDefCodes.moeen + "," + 
                    TakhfifPardakhtDefCodes.tafsili1 + "," + 
                    TakhfifPardakhtDefCodes.tafsili2 + "," + 
                    TakhfifPardakhtDefCodes.tafsili3 + "," + 
                    TakhfifPardakhtDefCodes.tafsili4 + "," +
                    TakhfifPardakhtDefCodes.fpCode + ")");
        }
    }
}
