/*
 * Holds one CRMRoonevesht row (RQPK, userPK, fpCode, show) in static fields shared by the process
 * and inserts it as an all-numeric SQL statement through MainAction.PublicIUD. Unlike the sibling
 * classes, Reset sets show to 1 rather than 0.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CRMRoonevesht
    {
        #region dim
        private static long RQPK;
        /// <summary>
        /// This property is declared before its backing field show further down; in C# the position
        /// of a static field declaration does not affect access from a property.
        /// </summary>
        public static long CRMRoonevesht_show
        {
            get { return CRMRoonevesht.show; }
            set { CRMRoonevesht.show = value; }
        }
        public static long CRMRoonevesht_RQPK
        {
            get { return CRMRoonevesht.RQPK; }
            set { CRMRoonevesht.RQPK = value; }
        }
        private static long userPK;
        public static long CRMRoonevesht_userPK
        {
            get { return CRMRoonevesht.userPK; }
            set { CRMRoonevesht.userPK = value; }
        }
        private static long fpCode;
        public static long CRMRoonevesht_fpCode
        {
            get { return CRMRoonevesht.fpCode; }
            set { CRMRoonevesht.fpCode = value; }
        }
        /// <summary>
        /// It stays 0 until Reset runs, after which it is 1, so whether Reset was called changes
        /// what Insert writes for show.
        /// </summary>
        private static long show;
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            CRMRoonevesht.RQPK = 0;
            CRMRoonevesht.userPK = 0;
            CRMRoonevesht.fpCode = 0;
            CRMRoonevesht.show = 1;
        }
        public static void Insert(string ConnectionString)
        {
            // All four values are numbers, so nothing is quoted; after Reset, with RQPK 9 and
            // userPK 2 set, the statement ends values(9,2,0,1).
            MainAction.PublicIUD("insert into CRMRoonevesht(RQPK,userPK,fpCode,show) values(" +
                                CRMRoonevesht.RQPK.ToString() + "," +
                                CRMRoonevesht.userPK.ToString() + "," +
                                CRMRoonevesht.fpCode.ToString() + "," +
                                CRMRoonevesht.show.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
