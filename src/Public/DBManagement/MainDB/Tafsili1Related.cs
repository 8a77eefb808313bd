/*
 * Holds one Tafsili1Related row of three long keys in static fields and inserts it through
 * MainAction.PublicIUD after Reset and the setters.
 */
namespace Public.DBManagement.MainDB
{
    public class Tafsili1Related
    {
        
        private static long tafsili1PK;
        
        private static long moeenPK;
        
        private static long fpCode;

        public static long Tafsili1Related_tafsili1PK
        {
            get { return Tafsili1Related.tafsili1PK; }
            set { Tafsili1Related.tafsili1PK = value; }
        }

        public static long Tafsili1Related_moeenPK
        {
            get { return Tafsili1Related.moeenPK; }
            set { Tafsili1Related.moeenPK = value; }
        }

        public static long Tafsili1Related_fpCode
        {
            get { return Tafsili1Related.fpCode; }
            set { Tafsili1Related.fpCode = value; }
        }


        public static void Validate()
        {
        }

        public static void Reset()
        {
            Tafsili1Related.tafsili1PK = ((long)(0));
            Tafsili1Related.moeenPK = ((long)(0));
            Tafsili1Related.fpCode = ((long)(0));
        }

        public static void Insert(string ConnectionString)
        {
            // The nested parentheses do not change the result: each inner piece is a string, so
            // every long is turned into text and joined in order. With tafsili1PK 12, moeenPK 5
            // and fpCode 1 the statement ends values(12,5,1); right after Reset it ends
            // values(0,0,0).
            MainAction.PublicIUD(("insert into Tafsili1Related(tafsili1PK,moeenPK,fpCode) values(" + 
                    (Tafsili1Related.tafsili1PK + ("," + 
                    (Tafsili1Related.moeenPK + ("," + 
                    (Tafsili1Related.fpCode + ")"
                    )))))));
        }
    }
}
