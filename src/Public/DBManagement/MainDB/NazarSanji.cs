using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one NazarSanji row in static fields. It links a customer, reception, question and
    /// answer, and Reset clears it between rows.
    /// </summary>
    public class NazarSanji
    {
        private static long fpCode;
        public static long NazarSanji_fpCode
        {
            get { return NazarSanji.fpCode; }
            set { NazarSanji.fpCode = value; }
        }
        private static long typePK;
        public static long NazarSanji_typePK
        {
            get { return NazarSanji.typePK; }
            set { NazarSanji.typePK = value; }
        }
        private static long customerPK;
        public static long NazarSanji_customerPK
        {
            get { return NazarSanji.customerPK; }
            set { NazarSanji.customerPK = value; }
        }
        private static long receptionPK;
        public static long NazarSanji_receptionPK
        {
            get { return NazarSanji.receptionPK; }
            set { NazarSanji.receptionPK = value; }
        }
        private static long questionPK;
        public static long NazarSanji_questionPK
        {
            get { return NazarSanji.questionPK; }
            set { NazarSanji.questionPK = value; }
        }
        private static long answerPK;
        public static long NazarSanji_answerPK
        {
            get { return NazarSanji.answerPK; }
            set { NazarSanji.answerPK = value; }
        }
        private static string description;
        public static string NazarSanji_description
        {
            get { return NazarSanji.description; }
            set { NazarSanji.description = value; }
        }
        private static string date;
        public static string NazarSanji_date
        {
            get { return NazarSanji.date; }
            set { NazarSanji.date = value; }
        }
        private static int peygiri;
        public static int NazarSanji_peygiri
        {
            get { return NazarSanji.peygiri; }
            set { NazarSanji.peygiri = value; }
        }
        private static long userPK;
        public static long NazarSanji_userPK
        {
            get { return NazarSanji.userPK; }
            set { NazarSanji.userPK = value; }
        }
        private static string rowDescription;
        public static string NazarSanji_rowDescription
        {
            get { return NazarSanji.rowDescription; }
            set { NazarSanji.rowDescription = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// Text fields become empty and numbers become 0. peygiri is an int reset to 0, so an unset
        /// value is written as 0.
        /// </summary>
        public static void Reset()
        {
            NazarSanji.fpCode = 0;
            NazarSanji.typePK = 0;
            NazarSanji.customerPK = 0;
            NazarSanji.receptionPK = 0;
            NazarSanji.questionPK = 0;
            NazarSanji.answerPK = 0;
            NazarSanji.description = "";
            NazarSanji.date = "";
            NazarSanji.peygiri = 0;
            NazarSanji.userPK = 0;
            NazarSanji.rowDescription = "";
        }

        /// <summary>
        /// description, date and rowDescription are quoted. The eight numeric values are written
        /// unquoted. The order of the values must match the column list, because nothing else ties
        /// a value to its column.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into NazarSanji(" +
            "fpCode," +
            "typePK," +
            "customerPK," +
            "receptionPK," +
            "questionPK," +
            "answerPK," +
            "description," +
            "date," +
            "peygiri," +
            "userPK," +
            "rowDescription) values(" +
            NazarSanji.fpCode.ToString() + "," +
            NazarSanji.typePK.ToString() + "," +
            NazarSanji.customerPK.ToString() + "," +
            NazarSanji.receptionPK.ToString() + "," +
            NazarSanji.questionPK.ToString() + "," +
            NazarSanji.answerPK.ToString() + "," +
            "'" + SqlText(NazarSanji.description) + "'" + "," +
            "'" + SqlText(NazarSanji.date) + "'" + "," +
            NazarSanji.peygiri.ToString() + "," +
            NazarSanji.userPK.ToString() + "," +
            "'" + SqlText(NazarSanji.rowDescription) + "'" +
            ")");
        }

        /// <summary>
        /// Null becomes '' and O'Neil becomes O''Neil inside the quotes.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
