/*
 * Holds one CRMRQ row in static fields and writes it to the database as a single insert statement.
 * Callers fill the row through the CRMRQ_ properties and then call Insert, which reads every field
 * and builds the SQL text handed to MainAction.PublicIUD. Because the fields are static, there is
 * one pending row per process, shared by all callers. Reset clears it to zeros and empty strings,
 * so calling Reset before setting values keeps an earlier row's fields out of the next insert.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CRMRQ
    {
        #region dim
        /// <summary>
        /// Static, so every caller shares this one value; it is 0 until something sets it or Reset
        /// runs.
        /// </summary>
        private static long code;
        public static long CRMRQ_code
        {
            get { return CRMRQ.code; }
            set { CRMRQ.code = value; }
        }
        private static string subject;
        public static string CRMRQ_subject
        {
            get { return CRMRQ.subject; }
            set { CRMRQ.subject = value; }
        }
        private static string description;
        public static string CRMRQ_description
        {
            get { return CRMRQ.description; }
            set { CRMRQ.description = value; }
        }
        private static long sender;
        public static long CRMRQ_sender
        {
            get { return CRMRQ.sender; }
            set { CRMRQ.sender = value; }
        }
        private static long reciver;
        public static long CRMRQ_reciver
        {
            get { return CRMRQ.reciver; }
            set { CRMRQ.reciver = value; }
        }
        private static long show;
        public static long CRMRQ_show
        {
            get { return CRMRQ.show; }
            set { CRMRQ.show = value; }
        }
        private static long fpCode;
        public static long CRMRQ_fpCode
        {
            get { return CRMRQ.fpCode; }
            set { CRMRQ.fpCode = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            CRMRQ.code = 0;
            // Strings reset to "" rather than null; Insert also maps null to "", so either state
            // inserts an empty text value.
            CRMRQ.subject = "";
            CRMRQ.description = "";
            CRMRQ.sender = 0;
            CRMRQ.reciver = 0;
            CRMRQ.show = 0;
            CRMRQ.fpCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Numbers go in unquoted, and both text columns go inside single quotes with each
            // quote doubled. For example, code 5, subject "it's", description null, sender 2,
            // reciver 3, show 1 and fpCode 7 give values(5,'it''s','',2,3,1,7). The value order
            // must match the column list.
            MainAction.PublicIUD("insert into CRMRQ(code,subject,description,sender,reciver,show,fpCode) values(" +
                                CRMRQ.code.ToString() + ",'" +
                                (CRMRQ.subject ?? "").Replace("'", "''") + "','" +
                                (CRMRQ.description ?? "").Replace("'", "''") + "'," +
                                CRMRQ.sender.ToString() + "," +
                                CRMRQ.reciver.ToString() + "," +
                                CRMRQ.show.ToString() + "," +
                                CRMRQ.fpCode.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
