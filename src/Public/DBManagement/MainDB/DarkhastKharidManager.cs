using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one DarkhastKharidManager row: a code and a user key.
    /// </summary>
    public class DarkhastKharidManager
    {
        private static long fpCode;
        public static long DarkhastKharidManager_fpCode
        {
            get { return DarkhastKharidManager.fpCode; }
            set { DarkhastKharidManager.fpCode = value; }
        }
        private static long userPK;
        public static long DarkhastKharidManager_userPK
        {
            get { return DarkhastKharidManager.userPK; }
            set { DarkhastKharidManager.userPK = value; }
        }
    

        public static void Validate()
        {

        }

        public static void Reset()
        {
            DarkhastKharidManager.fpCode = 0;
            DarkhastKharidManager.userPK = 0;
        }

        /// <summary>
        /// Both values are written as unquoted numbers.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into DarkhastKharidManager(" +
            "fpCode," +
            "userPK) values(" +
            DarkhastKharidManager.fpCode.ToString() + "," +
            DarkhastKharidManager.userPK.ToString() +
            ")");
        }

    }
}
