/*
 * Holds one set of seven codes in static fields and writes them as one row of the
 * TakhfifatBKharidDefCodes table. Because the fields are static, the whole process shares a single
 * set of values. A caller runs Reset, assigns the properties, then calls Insert, which reads
 * whatever values are current at that moment. The properties pass straight through to their fields
 * with no checks.
 */
namespace Public.DBManagement.MainDB
{
    public class TakhfifatBKharidDefCodes
    {

        /// <summary>
        /// The backing fields start at zero when the class loads, so an Insert made before any
        /// assignment writes zeros.
        /// </summary>
        private static long tbKharidKol;
        public static long TakhfifatBKharidDefCodes_tbKharidKol
        {
            get { return TakhfifatBKharidDefCodes.tbKharidKol; }
            set { TakhfifatBKharidDefCodes.tbKharidKol = value; }
        }

        private static long tbKharidMoeen;
        public static long TakhfifatBKharidDefCodes_tbKharidMoeen
        {
            get { return TakhfifatBKharidDefCodes.tbKharidMoeen; }
            set { TakhfifatBKharidDefCodes.tbKharidMoeen = value; }
        }

        private static long tbKharidTafsili1;
        public static long TakhfifatBKharidDefCodes_tbKharidTafsili1
        {
            get { return TakhfifatBKharidDefCodes.tbKharidTafsili1; }
            set { TakhfifatBKharidDefCodes.tbKharidTafsili1 = value; }
        }

        private static long tbKharidTafsili2;
        public static long TakhfifatBKharidDefCodes_tbKharidTafsili2
        {
            get { return TakhfifatBKharidDefCodes.tbKharidTafsili2; }
            set { TakhfifatBKharidDefCodes.tbKharidTafsili2 = value; }
        }

        private static long tbKharidTafsili3;
        public static long TakhfifatBKharidDefCodes_tbKharidTafsili3
        {
            get { return TakhfifatBKharidDefCodes.tbKharidTafsili3; }
            set { TakhfifatBKharidDefCodes.tbKharidTafsili3 = value; }
        }

        private static long tbKharidTafsili4;
        public static long TakhfifatBKharidDefCodes_tbKharidTafsili4
        {
            get { return TakhfifatBKharidDefCodes.tbKharidTafsili4; }
            set { TakhfifatBKharidDefCodes.tbKharidTafsili4 = value; }
        }

        private static long fpCode;
        public static long TakhfifatBKharidDefCodes_fpCode
        {
            get { return TakhfifatBKharidDefCodes.fpCode; }
            set { TakhfifatBKharidDefCodes.fpCode = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Sets all seven fields back to zero. A value assigned earlier and not set again after
        /// this call goes into the next Insert as 0.
        /// </summary>
        public static void Reset()
        {
            TakhfifatBKharidDefCodes.tbKharidKol = 0;
            TakhfifatBKharidDefCodes.tbKharidMoeen = 0;
            TakhfifatBKharidDefCodes.tbKharidTafsili1 = 0;
            TakhfifatBKharidDefCodes.tbKharidTafsili2 = 0;
            TakhfifatBKharidDefCodes.tbKharidTafsili3 = 0;
            TakhfifatBKharidDefCodes.tbKharidTafsili4 = 0;
            TakhfifatBKharidDefCodes.fpCode = 0;
        }

        /// <summary>
        /// Builds one insert statement from the current static values and passes it to
        /// MainAction.PublicIUD.
        /// </summary>
        public static void Insert(string ConnectionString)
        {


            // Column names and values appear in the same order, so a new field must be added at
            // the same position in both lists and zeroed in Reset. Each long is written bare
            // through ToString. For example, Kol 10, Moeen 20, fpCode 3 and the rest 0 give
            // values(10,20,0,0,0,0,3).
            MainAction.PublicIUD("insert into TakhfifatBKharidDefCodes(tbKharidKol,tbKharidMoeen,tbKharidTafsili1,tbKharidTafsili2,tbKharidTafsili3,tbKharidTafsili4,fpCode) values(" + TakhfifatBKharidDefCodes.tbKharidKol.ToString() + "," + TakhfifatBKharidDefCodes.tbKharidMoeen.ToString() + "," + TakhfifatBKharidDefCodes.tbKharidTafsili1.ToString() + "," + TakhfifatBKharidDefCodes.tbKharidTafsili2.ToString() + "," + TakhfifatBKharidDefCodes.tbKharidTafsili3.ToString() + "," + TakhfifatBKharidDefCodes.tbKharidTafsili4.ToString() + "," + TakhfifatBKharidDefCodes.fpCode.ToString() + ")");

        }


    }
}
