using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one ForooshVisitorDefCodes row: kol, moeen and four tafsili levels, all numeric.
    /// </summary>
    public class ForooshVisitorDefCodes
    {
        private static long fpCode;
        public static long ForooshVisitorDefCodes_fpCode
        {
            get { return ForooshVisitorDefCodes.fpCode; }
            set { ForooshVisitorDefCodes.fpCode = value; }
        }
        private static long kol;
        public static long ForooshVisitorDefCodes_kol
        {
            get { return ForooshVisitorDefCodes.kol; }
            set { ForooshVisitorDefCodes.kol = value; }
        }
        private static long moeen;
        public static long ForooshVisitorDefCodes_moeen
        {
            get { return ForooshVisitorDefCodes.moeen; }
            set { ForooshVisitorDefCodes.moeen = value; }
        }
        private static long tafsili1;
        public static long ForooshVisitorDefCodes_tafsili1
        {
            get { return ForooshVisitorDefCodes.tafsili1; }
            set { ForooshVisitorDefCodes.tafsili1 = value; }
        }
        private static long tafsili2;
        public static long ForooshVisitorDefCodes_tafsili2
        {
            get { return ForooshVisitorDefCodes.tafsili2; }
            set { ForooshVisitorDefCodes.tafsili2 = value; }
        }
        private static long tafsili3;
        public static long ForooshVisitorDefCodes_tafsili3
        {
            get { return ForooshVisitorDefCodes.tafsili3; }
            set { ForooshVisitorDefCodes.tafsili3 = value; }
        }
        private static long tafsili4;
        public static long ForooshVisitorDefCodes_tafsili4
        {
            get { return ForooshVisitorDefCodes.tafsili4; }
            set { ForooshVisitorDefCodes.tafsili4 = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// All seven values become 0. Insert writes 0 for any level that was not set.
        /// </summary>
        public static void Reset()
        {
            ForooshVisitorDefCodes.fpCode = 0;
            ForooshVisitorDefCodes.kol = 0;
            ForooshVisitorDefCodes.moeen = 0;
            ForooshVisitorDefCodes.tafsili1 = 0;
            ForooshVisitorDefCodes.tafsili2 = 0;
            ForooshVisitorDefCodes.tafsili3 = 0;
            ForooshVisitorDefCodes.tafsili4 = 0;
        }

        /// <summary>
        /// All values are unquoted numbers. The position of each tafsili value must match its
        /// column number.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ForooshVisitorDefCodes(" +
            "fpCode," +
            "kol," +
            "moeen," +
            "tafsili1," +
            "tafsili2," +
            "tafsili3," +
            "tafsili4) values(" +
            ForooshVisitorDefCodes.fpCode.ToString() + "," +
            ForooshVisitorDefCodes.kol.ToString() + "," +
            ForooshVisitorDefCodes.moeen.ToString() + "," +
            ForooshVisitorDefCodes.tafsili1.ToString() + "," +
            ForooshVisitorDefCodes.tafsili2.ToString() + "," +
            ForooshVisitorDefCodes.tafsili3.ToString() + "," +
            ForooshVisitorDefCodes.tafsili4.ToString() +
            ")");
        }

    }
}
