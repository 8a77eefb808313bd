/*
 * Holds one EftetahiyehDefCodes row as seven static long fields and writes them as a SQL insert
 * that is passed to MainAction.PublicIUD. Every value is a number, so the statement has no quoted
 * literals and no escaping step. The fields are shared by the whole process, so callers reset
 * them, set the properties, then call Insert.
 */
using Public.DBManagement;
using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    public class EftetahiyehDefCodes
    {
        private static long kol=0;
        private static long moeen=0;
        private static long tafsili1=0;
        private static long tafsili2=0;
        private static long tafsili3=0;
        private static long tafsili4=0;
        private static long fpCode=0;

        public static long EftetahiyehDefCodes_kol
        {
            set { kol = value; }
            get { return kol; }
        }
        public static long EftetahiyehDefCodes_moeen
        {
            set { moeen = value; }
            get { return moeen; }
        }
        public static long EftetahiyehDefCodes_tafsili1
        {
            set { tafsili1 = value; }
            get { return tafsili1; }
        }
        public static long EftetahiyehDefCodes_tafsili2
        {
            set { tafsili2 = value; }
            get { return tafsili2; }
        }
        public static long EftetahiyehDefCodes_tafsili3
        {
            set { tafsili3 = value; }
            get { return tafsili3; }
        }
        public static long EftetahiyehDefCodes_tafsili4
        {
            set { tafsili4 = value; }
            get { return tafsili4; }
        }
        public static long EftetahiyehDefCodes_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }


        public static void Validate()
        {
           
        }


        /// <summary>
        /// Sets all seven fields back to zero, which matches their starting values, so after Reset
        /// the class is in the same state as when it was first used.
        /// </summary>
        public static void Reset()
        {
            kol=0;
            moeen=0;
            tafsili1=0;
            tafsili2=0;
            tafsili3=0;
            tafsili4=0;
            fpCode=0;
        }


        /// <summary>
        /// Writes each long with its plain ToString, comma-separated in column order. For kol 1,
        /// moeen 10, fpCode 1402 and the rest 0, the values list is (1,10,0,0,0,0,1402).
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into " +
                "EftetahiyehDefCodes(" +
                "kol," +
                "moeen," +
                "tafsili1," +
                "tafsili2," +
                "tafsili3," +
                "tafsili4," +
                "fpCode" +
                ") " +
                "values(" +
                kol.ToString()+","+
                moeen.ToString()+","+
                tafsili1.ToString()+","+
                tafsili2.ToString()+","+
                tafsili3.ToString()+","+
                tafsili4.ToString()+","+
                fpCode.ToString() +
                ")"
                );
        }
    }
}
