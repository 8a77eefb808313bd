/*
 * Holds one NazarSanjiTypes row in process-wide static properties and inserts it via
 * MainAction.PublicIUD. Reset puts the code at 0 and the name at empty text.
 */
namespace Public.DBManagement.MainDB
{
    public class NazarSanjiTypes
    {
        public static long NazarSanjiTypes_fpCode { get; set; }
        public static string NazarSanjiTypes_name { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            NazarSanjiTypes_fpCode = 0;
            NazarSanjiTypes_name = "";
        }
        public static void Insert(string ConnectionString)
        {
            // Only the name is quoted: null becomes '' and each quote is doubled before it is
            // placed in the text.
            MainAction.PublicIUD(
                                "insert into NazarSanjiTypes(fpCode,name) values(" + NazarSanjiTypes_fpCode.ToString() + ",'" + (NazarSanjiTypes_name ?? "").Replace("'", "''") + "')");
        }
    }
}
