/*
 * Links a contact to a job under an fpCode in one ContactsToJob row; callers set the three keys
 * and call Insert, and Reset zeroes them.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class ContactsToJob
    {
        private long contactPK;
        private long jobPK;
        private long fpCode;

        public long ContactsToJob_jobPK
        {
            get { return jobPK; }
            set { jobPK = value; }
        }

        public long ContactsToJob_contactPK
        {
            get { return contactPK; }
            set { contactPK = value; }
        }

        public long ContactsToJob_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public void Validate()
        {
        }

        public void Reset()
        {
            fpCode = 0;
            jobPK = 0;
            contactPK = 0;
        }

        public void Insert(string ConnectionString)
        {
            // All three values are longs appended as decimal text in the column order contactPK,
            // jobPK, fpCode.
            MainAction.PublicIUD("insert into ContactsToJob" +
            "(contactPK,jobPK,fpCode) " +
            "values" +
            "(" + contactPK + "," + jobPK + "," + fpCode + ")");
        }
    }
}
