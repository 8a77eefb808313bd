/*
 * Gathers twenty-five codes in static fields and writes them as one row of the TakhfifatVarCoding
 * table. The codes form four groups of six, named foroosh, kharid, bforoosh and bkharid, each
 * holding Kol, Moeen and Tafsili1 to Tafsili4, followed by a single fpCode. Because the fields are
 * static, the process has one shared set of values. A caller resets them, assigns the properties
 * and then calls Insert, which reads all twenty-five at once. The properties perform no checks.
 */
namespace Public.DBManagement.MainDB
{
    public class TakhfifatVarCoding
    {

        /// <summary>
        /// The first group of six fields. In the insert statement it takes value positions 1 to 6.
        /// </summary>
        private static long forooshKol;
        public static long TakhfifatVarCoding_forooshKol
        {
            get { return TakhfifatVarCoding.forooshKol; }
            set { TakhfifatVarCoding.forooshKol = value; }
        }

        private static long forooshMoeen;
        public static long TakhfifatVarCoding_forooshMoeen
        {
            get { return TakhfifatVarCoding.forooshMoeen; }
            set { TakhfifatVarCoding.forooshMoeen = value; }
        }

        private static long forooshTafsili1;
        public static long TakhfifatVarCoding_forooshTafsili1
        {
            get { return TakhfifatVarCoding.forooshTafsili1; }
            set { TakhfifatVarCoding.forooshTafsili1 = value; }
        }

        private static long forooshTafsili2;
        public static long TakhfifatVarCoding_forooshTafsili2
        {
            get { return TakhfifatVarCoding.forooshTafsili2; }
            set { TakhfifatVarCoding.forooshTafsili2 = value; }
        }

        private static long forooshTafsili3;
        public static long TakhfifatVarCoding_forooshTafsili3
        {
            get { return TakhfifatVarCoding.forooshTafsili3; }
            set { TakhfifatVarCoding.forooshTafsili3 = value; }
        }

        private static long forooshTafsili4;
        public static long TakhfifatVarCoding_forooshTafsili4
        {
            get { return TakhfifatVarCoding.forooshTafsili4; }
            set { TakhfifatVarCoding.forooshTafsili4 = value; }
        }

        /// <summary>
        /// The second group of six fields. In the insert statement it takes value positions 7 to
        /// 12.
        /// </summary>
        private static long kharidKol;
        public static long TakhfifatVarCoding_kharidKol
        {
            get { return TakhfifatVarCoding.kharidKol; }
            set { TakhfifatVarCoding.kharidKol = value; }
        }

        private static long kharidMoeen;
        public static long TakhfifatVarCoding_kharidMoeen
        {
            get { return TakhfifatVarCoding.kharidMoeen; }
            set { TakhfifatVarCoding.kharidMoeen = value; }
        }

        private static long kharidTafsili1;
        public static long TakhfifatVarCoding_kharidTafsili1
        {
            get { return TakhfifatVarCoding.kharidTafsili1; }
            set { TakhfifatVarCoding.kharidTafsili1 = value; }
        }

        private static long kharidTafsili2;
        public static long TakhfifatVarCoding_kharidTafsili2
        {
            get { return TakhfifatVarCoding.kharidTafsili2; }
            set { TakhfifatVarCoding.kharidTafsili2 = value; }
        }

        private static long kharidTafsili3;
        public static long TakhfifatVarCoding_kharidTafsili3
        {
            get { return TakhfifatVarCoding.kharidTafsili3; }
            set { TakhfifatVarCoding.kharidTafsili3 = value; }
        }

        private static long kharidTafsili4;
        public static long TakhfifatVarCoding_kharidTafsili4
        {
            get { return TakhfifatVarCoding.kharidTafsili4; }
            set { TakhfifatVarCoding.kharidTafsili4 = value; }
        }

        /// <summary>
        /// The third group of six fields. In the insert statement it takes value positions 13 to
        /// 18.
        /// </summary>
        private static long bforooshKol;
        public static long TakhfifatVarCoding_bforooshKol
        {
            get { return TakhfifatVarCoding.bforooshKol; }
            set { TakhfifatVarCoding.bforooshKol = value; }
        }

        private static long bforooshMoeen;
        public static long TakhfifatVarCoding_bforooshMoeen
        {
            get { return TakhfifatVarCoding.bforooshMoeen; }
            set { TakhfifatVarCoding.bforooshMoeen = value; }
        }

        private static long bforooshTafsili1;
        public static long TakhfifatVarCoding_bforooshTafsili1
        {
            get { return TakhfifatVarCoding.bforooshTafsili1; }
            set { TakhfifatVarCoding.bforooshTafsili1 = value; }
        }

        private static long bforooshTafsili2;
        public static long TakhfifatVarCoding_bforooshTafsili2
        {
            get { return TakhfifatVarCoding.bforooshTafsili2; }
            set { TakhfifatVarCoding.bforooshTafsili2 = value; }
        }

        private static long bforooshTafsili3;
        public static long TakhfifatVarCoding_bforooshTafsili3
        {
            get { return TakhfifatVarCoding.bforooshTafsili3; }
            set { TakhfifatVarCoding.bforooshTafsili3 = value; }
        }

        private static long bforooshTafsili4;
        public static long TakhfifatVarCoding_bforooshTafsili4
        {
            get { return TakhfifatVarCoding.bforooshTafsili4; }
            set { TakhfifatVarCoding.bforooshTafsili4 = value; }
        }

        /// <summary>
        /// The fourth group of six fields. In the insert statement it takes value positions 19 to
        /// 24.
        /// </summary>
        private static long bkharidKol;
        public static long TakhfifatVarCoding_bkharidKol
        {
            get { return TakhfifatVarCoding.bkharidKol; }
            set { TakhfifatVarCoding.bkharidKol = value; }
        }

        private static long bkharidMoeen;
        public static long TakhfifatVarCoding_bkharidMoeen
        {
            get { return TakhfifatVarCoding.bkharidMoeen; }
            set { TakhfifatVarCoding.bkharidMoeen = value; }
        }

        private static long bkharidTafsili1;
        public static long TakhfifatVarCoding_bkharidTafsili1
        {
            get { return TakhfifatVarCoding.bkharidTafsili1; }
            set { TakhfifatVarCoding.bkharidTafsili1 = value; }
        }

        private static long bkharidTafsili2;
        public static long TakhfifatVarCoding_bkharidTafsili2
        {
            get { return TakhfifatVarCoding.bkharidTafsili2; }
            set { TakhfifatVarCoding.bkharidTafsili2 = value; }
        }

        private static long bkharidTafsili3;
        public static long TakhfifatVarCoding_bkharidTafsili3
        {
            get { return TakhfifatVarCoding.bkharidTafsili3; }
            set { TakhfifatVarCoding.bkharidTafsili3 = value; }
        }

        private static long bkharidTafsili4;
        public static long TakhfifatVarCoding_bkharidTafsili4
        {
            get { return TakhfifatVarCoding.bkharidTafsili4; }
            set { TakhfifatVarCoding.bkharidTafsili4 = value; }
        }

        /// <summary>
        /// The last value in the insert, at position 25, after the four groups.
        /// </summary>
        private static long fpCode;
        public static long TakhfifatVarCoding_fpCode
        {
            get { return TakhfifatVarCoding.fpCode; }
            set { TakhfifatVarCoding.fpCode = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Zeroes all twenty-five fields in the same group order the insert uses. Any code the
        /// caller does not assign afterwards is written as 0. A field added to the class must also
        /// be added here, or its old value survives into the next row.
        /// </summary>
        public static void Reset()
        {
            TakhfifatVarCoding.forooshKol = 0;
            TakhfifatVarCoding.forooshMoeen = 0;
            TakhfifatVarCoding.forooshTafsili1 = 0;
            TakhfifatVarCoding.forooshTafsili2 = 0;
            TakhfifatVarCoding.forooshTafsili3 = 0;
            TakhfifatVarCoding.forooshTafsili4 = 0;
            TakhfifatVarCoding.kharidKol = 0;
            TakhfifatVarCoding.kharidMoeen = 0;
            TakhfifatVarCoding.kharidTafsili1 = 0;
            TakhfifatVarCoding.kharidTafsili2 = 0;
            TakhfifatVarCoding.kharidTafsili3 = 0;
            TakhfifatVarCoding.kharidTafsili4 = 0;
            TakhfifatVarCoding.bforooshKol = 0;
            TakhfifatVarCoding.bforooshMoeen = 0;
            TakhfifatVarCoding.bforooshTafsili1 = 0;
            TakhfifatVarCoding.bforooshTafsili2 = 0;
            TakhfifatVarCoding.bforooshTafsili3 = 0;
            TakhfifatVarCoding.bforooshTafsili4 = 0;
            TakhfifatVarCoding.bkharidKol = 0;
            TakhfifatVarCoding.bkharidMoeen = 0;
            TakhfifatVarCoding.bkharidTafsili1 = 0;
            TakhfifatVarCoding.bkharidTafsili2 = 0;
            TakhfifatVarCoding.bkharidTafsili3 = 0;
            TakhfifatVarCoding.bkharidTafsili4 = 0;
            TakhfifatVarCoding.fpCode = 0;
        }

        /// <summary>
        /// Builds one insert statement from the twenty-five current values and passes it to
        /// MainAction.PublicIUD.
        /// </summary>
        public static void Insert(string ConnectionString)
        {


            // The statement lists twenty-five columns and twenty-five comma-separated values, each
            // written bare through ToString. Positions must match exactly, because a value shifted
            // by one lands in the neighbouring column without any error from this code. For
            // example, if only forooshKol is 11, kharidKol is 22, bforooshKol is 33, bkharidKol is
            // 44 and fpCode is 5, the values read
            // (11,0,0,0,0,0,22,0,0,0,0,0,33,0,0,0,0,0,44,0,0,0,0,0,5).
            MainAction.PublicIUD("insert into TakhfifatVarCoding(forooshKol,forooshMoeen,forooshTafsili1,forooshTafsili2,forooshTafsili3,forooshTafsili4,kharidKol,kharidMoeen,kharidTafsili1,kharidTafsili2,kharidTafsili3,kharidTafsili4,bforooshKol,bforooshMoeen,bforooshTafsili1,bforooshTafsili2,bforooshTafsili3,bforooshTafsili4,bkharidKol,bkharidMoeen,bkharidTafsili1,bkharidTafsili2,bkharidTafsili3,bkharidTafsili4,fpCode) values(" + TakhfifatVarCoding.forooshKol.ToString() + "," + TakhfifatVarCoding.forooshMoeen.ToString() + "," + TakhfifatVarCoding.forooshTafsili1.ToString() + "," + TakhfifatVarCoding.forooshTafsili2.ToString() + "," + TakhfifatVarCoding.forooshTafsili3.ToString() + "," + TakhfifatVarCoding.forooshTafsili4.ToString() + "," + TakhfifatVarCoding.kharidKol.ToString() + "," + TakhfifatVarCoding.kharidMoeen.ToString() + "," + TakhfifatVarCoding.kharidTafsili1.ToString() + "," + TakhfifatVarCoding.kharidTafsili2.ToString() + "," + TakhfifatVarCoding.kharidTafsili3.ToString() + "," + TakhfifatVarCoding.kharidTafsili4.ToString() + "," + TakhfifatVarCoding.bforooshKol.ToString() + "," + TakhfifatVarCoding.bforooshMoeen.ToString() + "," + TakhfifatVarCoding.bforooshTafsili1.ToString() + "," + TakhfifatVarCoding.bforooshTafsili2.ToString() + "," + TakhfifatVarCoding.bforooshTafsili3.ToString() + "," + TakhfifatVarCoding.bforooshTafsili4.ToString() + "," + TakhfifatVarCoding.bkharidKol.ToString() + "," + TakhfifatVarCoding.bkharidMoeen.ToString() + "," + TakhfifatVarCoding.bkharidTafsili1.ToString() + "," + TakhfifatVarCoding.bkharidTafsili2.ToString() + "," + TakhfifatVarCoding.bkharidTafsili3.ToString() + "," + TakhfifatVarCoding.bkharidTafsili4.ToString() + "," + TakhfifatVarCoding.fpCode.ToString() + ")");

        }


    }
}
