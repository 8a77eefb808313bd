/*
 * Holds one NazarSanjiQuestionDefine row in static properties shared across the process, and
 * inserts it with MainAction.PublicIUD. The values must be set, or zeroed by Reset, before Insert,
 * which reads them as they stand when it is called.
 */
namespace Public.DBManagement.MainDB
{
    public class NazarSanjiQuestionDefine
    {
        public static long NazarSanjiQuestionDefine_fpCode { get; set; }
        public static long NazarSanjiQuestionDefine_typePK { get; set; }
        public static long NazarSanjiQuestionDefine_questionPK { get; set; }
        public static long NazarSanjiQuestionDefine_priority { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            NazarSanjiQuestionDefine_fpCode = 0;
            NazarSanjiQuestionDefine_typePK = 0;
            NazarSanjiQuestionDefine_questionPK = 0;
            NazarSanjiQuestionDefine_priority = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The four longs go in unquoted in the listed column order; typePK 3, questionPK 12
            // and priority 2 with fpCode 1 give values(1,3,12,2).
            MainAction.PublicIUD(
                                "insert into NazarSanjiQuestionDefine(fpCode,typePK,questionPK,priority) values(" + NazarSanjiQuestionDefine_fpCode.ToString() + "," + NazarSanjiQuestionDefine_typePK.ToString() + "," + NazarSanjiQuestionDefine_questionPK.ToString() + "," + NazarSanjiQuestionDefine_priority.ToString() + ")");
        }
    }
}
