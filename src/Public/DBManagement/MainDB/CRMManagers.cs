/*
 * Pairs a user key with fpCode for one CRMManagers row; callers set both properties and call
 * Insert to send the statement through MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class CRMManagers
    {
        private long fpCode;
        private long userPK;

        public long CRMManagers_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }

        public long CRMManagers_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public void Validate()
        {
        }

        public void Reset()
        {
            userPK = 0;
            fpCode = 0;
        }

        public void Insert(string ConnectionString)
        {
            // Both values are longs appended as decimal text with no quoting.
            MainAction.PublicIUD("insert into CRMManagers" +
            "(userPK,fpCode) " +
            "values" +
            "(" + userPK + "," + fpCode + ")");
        }
    }
}
