using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one CustomerHistoryKeywordAssign row, which pairs a keyword with a customer history
    /// entry through their keys.
    /// </summary>
    public class CustomerHistoryKeywordAssign
    {
        private static long fpCode;
        public static long CustomerHistoryKeywordAssign_fpCode
        {
            get { return CustomerHistoryKeywordAssign.fpCode; }
            set { CustomerHistoryKeywordAssign.fpCode = value; }
        }
        private static long keywordPK;
        public static long CustomerHistoryKeywordAssign_keywordPK
        {
            get { return CustomerHistoryKeywordAssign.keywordPK; }
            set { CustomerHistoryKeywordAssign.keywordPK = value; }
        }
        private static long customerHistoryPK;
        public static long CustomerHistoryKeywordAssign_customerHistoryPK
        {
            get { return CustomerHistoryKeywordAssign.customerHistoryPK; }
            set { CustomerHistoryKeywordAssign.customerHistoryPK = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// All three keys become 0. Insert then writes 0 for any key that was not set afterwards.
        /// </summary>
        public static void Reset()
        {
            CustomerHistoryKeywordAssign.fpCode = 0;
            CustomerHistoryKeywordAssign.keywordPK = 0;
            CustomerHistoryKeywordAssign.customerHistoryPK = 0;
        }

        /// <summary>
        /// All three values are unquoted numbers, in column order.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CustomerHistoryKeywordAssign(" +
            "fpCode," +
            "keywordPK," +
            "customerHistoryPK) values(" +
            CustomerHistoryKeywordAssign.fpCode.ToString() + "," +
            CustomerHistoryKeywordAssign.keywordPK.ToString() + "," +
            CustomerHistoryKeywordAssign.customerHistoryPK.ToString() +
            ")");
        }

    }
}
