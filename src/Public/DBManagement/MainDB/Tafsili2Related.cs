/*
 * Holds one Tafsili2Related row of three long keys in static fields and inserts it through
 * MainAction.PublicIUD. Reset comes first, then the setters, then Insert.
 */
namespace Public.DBManagement.MainDB
{
    public class Tafsili2Related
    {
        
        private static long tafsili2PK;
        
        private static long tafsili1PK;

        private static long fpCode;

        public static long Tafsili2Related_tafsili2PK
        {
            get { return Tafsili2Related.tafsili2PK; }
            set { Tafsili2Related.tafsili2PK = value; }
        }

        public static long Tafsili2Related_tafsili1PK
        {
            get { return Tafsili2Related.tafsili1PK; }
            set { Tafsili2Related.tafsili1PK = value; }
        }

        public static long Tafsili2Related_fpCode
        {
            get { return Tafsili2Related.fpCode; }
            set { Tafsili2Related.fpCode = value; }
        }
        

        public static void Validate()
        {
        }

        public static void Reset()
        {
            Tafsili2Related.tafsili2PK = ((long)(0));
            Tafsili2Related.tafsili1PK = ((long)(0));
            Tafsili2Related.fpCode = ((long)(0));
        }

        public static void Insert(string ConnectionString)
        {
            // All three values are longs written unquoted in column order; the parentheses only
            // group the string joins. For example, tafsili2PK 40, tafsili1PK 12 and fpCode 1 give
            // values(40,12,1), and with none of them set after Reset it gives values(0,0,0).
            MainAction.PublicIUD(("insert into Tafsili2Related(tafsili2PK,tafsili1PK,fpCode) values(" +
                    (Tafsili2Related.tafsili2PK + ("," +
                    (Tafsili2Related.tafsili1PK + ("," +
                    (Tafsili2Related.fpCode + ")"
                    )))))));
        }
    }
}
