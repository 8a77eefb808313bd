/*
 * Keeps one NazarSanjiQuestions row in static properties and inserts it through
 * MainAction.PublicIUD. Reset clears the code to 0 and the name to empty text.
 */
namespace Public.DBManagement.MainDB
{
    public class NazarSanjiQuestions
    {
        public static long NazarSanjiQuestions_fpCode { get; set; }
        public static string NazarSanjiQuestions_name { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            NazarSanjiQuestions_fpCode = 0;
            NazarSanjiQuestions_name = "";
        }
        public static void Insert(string ConnectionString)
        {
            // The name is turned from null into empty text and has its single quotes doubled, so
            // a'b is sent as 'a''b'.
            MainAction.PublicIUD(
                                "insert into NazarSanjiQuestions(fpCode,name) values(" + NazarSanjiQuestions_fpCode.ToString() + ",'" + (NazarSanjiQuestions_name ?? "").Replace("'", "''") + "')");
        }
    }
}
