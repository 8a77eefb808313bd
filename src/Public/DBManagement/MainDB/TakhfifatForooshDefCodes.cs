/*
 * Keeps seven codes for the TakhfifatForooshDefCodes table in static fields and inserts them as
 * one row. Any code in the process that touches this class reads and writes the same values. The
 * expected order is Reset, then the property setters, then Insert, which takes a snapshot of the
 * fields as the statement is built. The properties wrap their fields and do no checking.
 */
namespace Public.DBManagement.MainDB
{
    public class TakhfifatForooshDefCodes
    {

        /// <summary>
        /// These static fields are zero until something assigns them, which is also the value Reset
        /// restores.
        /// </summary>
        private static long tforooshKol;
        public static long TakhfifatForooshDefCodes_tforooshKol
        {
            get { return TakhfifatForooshDefCodes.tforooshKol; }
            set { TakhfifatForooshDefCodes.tforooshKol = value; }
        }

        private static long tforooshMoeen;
        public static long TakhfifatForooshDefCodes_tforooshMoeen
        {
            get { return TakhfifatForooshDefCodes.tforooshMoeen; }
            set { TakhfifatForooshDefCodes.tforooshMoeen = value; }
        }

        private static long tforooshTafsili1;
        public static long TakhfifatForooshDefCodes_tforooshTafsili1
        {
            get { return TakhfifatForooshDefCodes.tforooshTafsili1; }
            set { TakhfifatForooshDefCodes.tforooshTafsili1 = value; }
        }

        private static long tforooshTafsili2;
        public static long TakhfifatForooshDefCodes_tforooshTafsili2
        {
            get { return TakhfifatForooshDefCodes.tforooshTafsili2; }
            set { TakhfifatForooshDefCodes.tforooshTafsili2 = value; }
        }

        private static long tforooshTafsili3;
        public static long TakhfifatForooshDefCodes_tforooshTafsili3
        {
            get { return TakhfifatForooshDefCodes.tforooshTafsili3; }
            set { TakhfifatForooshDefCodes.tforooshTafsili3 = value; }
        }

        private static long tforooshTafsili4;
        public static long TakhfifatForooshDefCodes_tforooshTafsili4
        {
            get { return TakhfifatForooshDefCodes.tforooshTafsili4; }
            set { TakhfifatForooshDefCodes.tforooshTafsili4 = value; }
        }

        private static long fpCode;
        public static long TakhfifatForooshDefCodes_fpCode
        {
            get { return TakhfifatForooshDefCodes.fpCode; }
            set { TakhfifatForooshDefCodes.fpCode = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Zeroes all seven fields, so any code the caller does not set afterwards is stored as 0
        /// by the next Insert.
        /// </summary>
        public static void Reset()
        {
            TakhfifatForooshDefCodes.tforooshKol = 0;
            TakhfifatForooshDefCodes.tforooshMoeen = 0;
            TakhfifatForooshDefCodes.tforooshTafsili1 = 0;
            TakhfifatForooshDefCodes.tforooshTafsili2 = 0;
            TakhfifatForooshDefCodes.tforooshTafsili3 = 0;
            TakhfifatForooshDefCodes.tforooshTafsili4 = 0;
            TakhfifatForooshDefCodes.fpCode = 0;
        }

        /// <summary>
        /// Concatenates the current field values into an insert statement and hands it to
        /// MainAction.PublicIUD.
        /// </summary>
        public static void Insert(string ConnectionString)
        {


            // The column list and the values list are parallel, so adding or moving a field means
            // changing both at the same position and adding it to Reset. For example, Kol 5, Moeen
            // 7, Tafsili1 9, the other Tafsili fields 0 and fpCode 2 produce
            // values(5,7,9,0,0,0,2).
            MainAction.PublicIUD("insert into TakhfifatForooshDefCodes(tforooshKol,tforooshMoeen,tforooshTafsili1,tforooshTafsili2,tforooshTafsili3,tforooshTafsili4,fpCode) values(" + TakhfifatForooshDefCodes.tforooshKol.ToString() + "," + TakhfifatForooshDefCodes.tforooshMoeen.ToString() + "," + TakhfifatForooshDefCodes.tforooshTafsili1.ToString() + "," + TakhfifatForooshDefCodes.tforooshTafsili2.ToString() + "," + TakhfifatForooshDefCodes.tforooshTafsili3.ToString() + "," + TakhfifatForooshDefCodes.tforooshTafsili4.ToString() + "," + TakhfifatForooshDefCodes.fpCode.ToString() + ")");

        }


    }
}
