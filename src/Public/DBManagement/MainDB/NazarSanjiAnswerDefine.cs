/*
 * Holds one NazarSanjiAnswerDefine row in static properties that the whole process shares, and
 * writes it with a single insert through MainAction.PublicIUD. Callers set the four values, or
 * call Reset to zero them first, and then call Insert. Insert reads whatever the properties hold
 * at that moment.
 */
namespace Public.DBManagement.MainDB
{
    public class NazarSanjiAnswerDefine
    {
        public static long NazarSanjiAnswerDefine_fpCode { get; set; }
        public static long NazarSanjiAnswerDefine_typePK { get; set; }
        public static long NazarSanjiAnswerDefine_answerPK { get; set; }
        public static long NazarSanjiAnswerDefine_priority { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            NazarSanjiAnswerDefine_fpCode = 0;
            NazarSanjiAnswerDefine_typePK = 0;
            NazarSanjiAnswerDefine_answerPK = 0;
            NazarSanjiAnswerDefine_priority = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // All four values are longs written unquoted in column order, so fpCode 5, typePK 2,
            // answerPK 9 and priority 1 give values(5,2,9,1).
            MainAction.PublicIUD(
                                "insert into NazarSanjiAnswerDefine(fpCode,typePK,answerPK,priority) values(" + NazarSanjiAnswerDefine_fpCode.ToString() + "," + NazarSanjiAnswerDefine_typePK.ToString() + "," + NazarSanjiAnswerDefine_answerPK.ToString() + "," + NazarSanjiAnswerDefine_priority.ToString() + ")");
        }
    }
}
