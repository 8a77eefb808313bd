/*
 * Holds one Tafsili3Related row of three long keys in static fields and inserts it through
 * MainAction.PublicIUD once Reset and the setters have run.
 */
namespace Public.DBManagement.MainDB
{
    public class Tafsili3Related
    {
        private static long tafsili3PK;
        private static long tafsili2PK;

        private static long fpCode;
        
        public static long Tafsili3Related_tafsili3PK
        {
            get { return Tafsili3Related.tafsili3PK; }
            set { Tafsili3Related.tafsili3PK = value; }
        }

        public static long Tafsili3Related_tafsili2PK
        {
            get { return Tafsili3Related.tafsili2PK; }
            set { Tafsili3Related.tafsili2PK = value; }
        }

        public static long Tafsili3Related_fpCode
        {
            get { return Tafsili3Related.fpCode; }
            set { Tafsili3Related.fpCode = value; }
        }


        public static void Validate()
        {
        }

        public static void Reset()
        {
            Tafsili3Related.tafsili3PK = ((long)(0));
            Tafsili3Related.tafsili2PK = ((long)(0));
            Tafsili3Related.fpCode = ((long)(0));
        }

        public static void Insert(string ConnectionString)
        {
            // The grouping parentheses only nest the string joins, so the longs come out unquoted
            // in column order. Example: tafsili3PK 9, tafsili2PK 40 and fpCode 1 give
            // values(9,40,1), and the row right after Reset gives values(0,0,0).
            MainAction.PublicIUD(("insert into Tafsili3Related(tafsili3PK,tafsili2PK,fpCode) values(" + 
                    (Tafsili3Related.tafsili3PK + ("," +
                    (Tafsili3Related.tafsili2PK + ("," +
                    (Tafsili3Related.fpCode + ")"))
                    )))));
        }
    }
}
