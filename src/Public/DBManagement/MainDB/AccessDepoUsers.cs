/*
 * Holds one AccessDepoUsers row, made of fpCode, depoPK and userPK, in static fields and writes it
 * through MainAction.PublicIUD. Because the fields are static, every caller in the process shares
 * a single set of values. Callers therefore set the properties and then call Insert, and Reset
 * zeroes all three for the next use.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class AccessDepoUsers
    {
        /// <summary>
        /// Static, so the value persists between calls and is seen by every user of the class.
        /// </summary>
        private static long fpCode;
        private static long depoPK;
        private static long userPK;

        public static long AccessDepoUsers_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public static long AccessDepoUsers_depoPK
        {
            get { return depoPK; }
            set { depoPK = value; }
        }

        public static long AccessDepoUsers_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }

        public static void Validate()
        {
        }

        public static void Reset()
        {
            fpCode = 0;
            depoPK = 0;
            userPK = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // The three longs are appended as decimal text, so after Reset the row written is
            // (0,0,0).
            MainAction.PublicIUD("insert into AccessDepoUsers" +
            "(fpCode,depoPK,userPK) " +
            "values" +
            "(" + fpCode + "," + depoPK + "," + userPK + ")");
        }
    }
}
