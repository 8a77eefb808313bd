/*
 * Stores seven codes for the TakhfifatKharidDefCodes table in static fields and writes them out as
 * a single row. One set of values exists per process, so two callers filling the class at the same
 * time share it. A caller is expected to Reset, set the properties, then Insert. The property
 * accessors only read and write the fields.
 */
namespace Public.DBManagement.MainDB
{
    public class TakhfifatKharidDefCodes
    {

        /// <summary>
        /// Like every field here, this starts at zero and is returned to zero by Reset.
        /// </summary>
        private static long tKharidKol;
        public static long TakhfifatKharidDefCodes_tKharidKol
        {
            get { return TakhfifatKharidDefCodes.tKharidKol; }
            set { TakhfifatKharidDefCodes.tKharidKol = value; }
        }

        private static long tKharidMoeen;
        public static long TakhfifatKharidDefCodes_tKharidMoeen
        {
            get { return TakhfifatKharidDefCodes.tKharidMoeen; }
            set { TakhfifatKharidDefCodes.tKharidMoeen = value; }
        }

        private static long tKharidTafsili1;
        public static long TakhfifatKharidDefCodes_tKharidTafsili1
        {
            get { return TakhfifatKharidDefCodes.tKharidTafsili1; }
            set { TakhfifatKharidDefCodes.tKharidTafsili1 = value; }
        }

        private static long tKharidTafsili2;
        public static long TakhfifatKharidDefCodes_tKharidTafsili2
        {
            get { return TakhfifatKharidDefCodes.tKharidTafsili2; }
            set { TakhfifatKharidDefCodes.tKharidTafsili2 = value; }
        }

        private static long tKharidTafsili3;
        public static long TakhfifatKharidDefCodes_tKharidTafsili3
        {
            get { return TakhfifatKharidDefCodes.tKharidTafsili3; }
            set { TakhfifatKharidDefCodes.tKharidTafsili3 = value; }
        }

        private static long tKharidTafsili4;
        public static long TakhfifatKharidDefCodes_tKharidTafsili4
        {
            get { return TakhfifatKharidDefCodes.tKharidTafsili4; }
            set { TakhfifatKharidDefCodes.tKharidTafsili4 = value; }
        }

        private static long fpCode;
        public static long TakhfifatKharidDefCodes_fpCode
        {
            get { return TakhfifatKharidDefCodes.fpCode; }
            set { TakhfifatKharidDefCodes.fpCode = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Returns all seven codes to 0 so that leftovers from an earlier row cannot leak into the
        /// next Insert.
        /// </summary>
        public static void Reset()
        {
            TakhfifatKharidDefCodes.tKharidKol = 0;
            TakhfifatKharidDefCodes.tKharidMoeen = 0;
            TakhfifatKharidDefCodes.tKharidTafsili1 = 0;
            TakhfifatKharidDefCodes.tKharidTafsili2 = 0;
            TakhfifatKharidDefCodes.tKharidTafsili3 = 0;
            TakhfifatKharidDefCodes.tKharidTafsili4 = 0;
            TakhfifatKharidDefCodes.fpCode = 0;
        }

        /// <summary>
        /// Reads the current static values into an insert statement and sends it through
        /// MainAction.PublicIUD.
        /// </summary>
        public static void Insert(string ConnectionString)
        {


            // Values follow the column list position by position. A change to the columns has to
            // be mirrored in the values and in Reset. For example, Kol 1, Moeen 2, Tafsili1 to
            // Tafsili4 as 3, 4, 5, 6 and fpCode 8 become values(1,2,3,4,5,6,8).
            MainAction.PublicIUD("insert into TakhfifatKharidDefCodes(tKharidKol,tKharidMoeen,tKharidTafsili1,tKharidTafsili2,tKharidTafsili3,tKharidTafsili4,fpCode) values(" + TakhfifatKharidDefCodes.tKharidKol.ToString() + "," + TakhfifatKharidDefCodes.tKharidMoeen.ToString() + "," + TakhfifatKharidDefCodes.tKharidTafsili1.ToString() + "," + TakhfifatKharidDefCodes.tKharidTafsili2.ToString() + "," + TakhfifatKharidDefCodes.tKharidTafsili3.ToString() + "," + TakhfifatKharidDefCodes.tKharidTafsili4.ToString() + "," + TakhfifatKharidDefCodes.fpCode.ToString() + ")");

        }


    }
}
