/*
 * Keeps one NazarSanjiAnswers row in process-wide static properties and inserts it through
 * MainAction.PublicIUD. Reset sets the code to 0 and the name to empty text.
 */
namespace Public.DBManagement.MainDB
{
    public class NazarSanjiAnswers
    {
        public static long NazarSanjiAnswers_fpCode { get; set; }
        public static string NazarSanjiAnswers_name { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            NazarSanjiAnswers_fpCode = 0;
            NazarSanjiAnswers_name = "";
        }
        public static void Insert(string ConnectionString)
        {
            // A null name is sent as empty text, and each single quote is doubled, so it's becomes
            // 'it''s' inside the statement.
            MainAction.PublicIUD(
                                "insert into NazarSanjiAnswers(fpCode,name) values(" + NazarSanjiAnswers_fpCode.ToString() + ",'" + (NazarSanjiAnswers_name ?? "").Replace("'", "''") + "')");
        }
    }
}
