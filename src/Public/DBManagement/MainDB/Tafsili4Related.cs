/*
 * Holds one Tafsili4Related row of three long keys in static fields and inserts it through
 * MainAction.PublicIUD, after Reset and then the setters.
 */
namespace Public.DBManagement.MainDB
{
    public class Tafsili4Related
    {
        
        private static long tafsili4PK;
        
        private static long tafsili3PK;

        private static long fpCode;

        public static long Tafsili4Related_tafsili4PK
        {
            get { return Tafsili4Related.tafsili4PK; }
            set { Tafsili4Related.tafsili4PK = value; }
        }

        public static long Tafsili4Related_tafsili3PK
        {
            get { return Tafsili4Related.tafsili3PK; }
            set { Tafsili4Related.tafsili3PK = value; }
        }

        public static long Tafsili4Related_fpCode
        {
            get { return Tafsili4Related.fpCode; }
            set { Tafsili4Related.fpCode = value; }
        }
        

        public static void Validate()
        {
        }

        public static void Reset()
        {
            Tafsili4Related.tafsili4PK = ((long)(0));
            Tafsili4Related.tafsili3PK = ((long)(0));
            Tafsili4Related.fpCode = ((long)(0));
        }

        public static void Insert(string ConnectionString)
        {
            // Each long becomes text as it joins the string built inside the parentheses, so the
            // order is tafsili4PK, tafsili3PK, fpCode. Example: 3, 9 and 1 give values(3,9,1), and
            // an untouched row after Reset gives values(0,0,0).
            MainAction.PublicIUD(("insert into Tafsili4Related(tafsili4PK,tafsili3PK,fpCode) values(" + 
                    (Tafsili4Related.tafsili4PK + ("," + 
                    (Tafsili4Related.tafsili3PK + ("," + 
                    (Tafsili4Related.fpCode + ")"))
                    )))));
        }
    }
}
