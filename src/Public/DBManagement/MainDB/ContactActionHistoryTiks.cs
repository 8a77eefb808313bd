/*
 * Holds one ContactActionHistoryTiks row in static fields shared by the process and inserts it
 * through MainAction.PublicIUD. The row has fpCode, customerPK, two sanad keys and a source text.
 * Reset zeros the numbers and empties source, the properties set them, and Insert writes them in
 * its own column order.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class ContactActionHistoryTiks
    {
        #region dim
        private static long fpCode;
        public static long ContactActionHistoryTiks_fpCode
        {
            get { return ContactActionHistoryTiks.fpCode; }
            set { ContactActionHistoryTiks.fpCode = value; }
        }
        private static long customerPK;
        public static long ContactActionHistoryTiks_customerPK
        {
            get { return ContactActionHistoryTiks.customerPK; }
            set { ContactActionHistoryTiks.customerPK = value; }
        }
        private static long sanadPK;
        public static long ContactActionHistoryTiks_sanadPK
        {
            get { return ContactActionHistoryTiks.sanadPK; }
            set { ContactActionHistoryTiks.sanadPK = value; }
        }
        /// <summary>
        /// Kept separate from sanadPK; the two are reset and inserted independently, and nothing
        /// here ties them together.
        /// </summary>
        private static long sanadPK1;
        public static long ContactActionHistoryTiks_sanadPK1
        {
            get { return ContactActionHistoryTiks.sanadPK1; }
            set { ContactActionHistoryTiks.sanadPK1 = value; }
        }
        private static string source;
        public static string ContactActionHistoryTiks_source
        {
            get { return ContactActionHistoryTiks.source; }
            set { ContactActionHistoryTiks.source = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            ContactActionHistoryTiks.fpCode = 0;
            ContactActionHistoryTiks.customerPK = 0;
            ContactActionHistoryTiks.sanadPK = 0;
            ContactActionHistoryTiks.source = "";
            ContactActionHistoryTiks.sanadPK1 = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Unlike the declarations, the column order puts source before sanadPK1, and source is
            // the only quoted value, with single quotes doubled and null as ''. For example,
            // fpCode 1, customerPK 2, sanadPK 3, source "a'b" and sanadPK1 4 give
            // values(1,2,3,'a''b',4).
            MainAction.PublicIUD("insert into ContactActionHistoryTiks(fpCode,customerPK,sanadPK,source,sanadPK1) values(" +
                                ContactActionHistoryTiks.fpCode.ToString() + "," +
                                ContactActionHistoryTiks.customerPK.ToString() + "," +
                                ContactActionHistoryTiks.sanadPK.ToString() + ",'" +
                                (ContactActionHistoryTiks.source ?? "").Replace("'", "''") + "'," +
                                ContactActionHistoryTiks.sanadPK1.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
