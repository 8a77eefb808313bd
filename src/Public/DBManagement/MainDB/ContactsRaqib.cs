/*
 * Links a contact key and a raqib key under an fpCode in one ContactsRaqib row; callers set the
 * three longs and call Insert, and Reset zeroes them.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class ContactsRaqib
    {
        private long raqibPK;
        private long contactPK;
        private long FpCode;

        public long ContactsRaqib_contactPK
        {
            get { return contactPK; }
            set { contactPK = value; }
        }

        public long ContactsRaqib_raqibPK
        {
            get { return raqibPK; }
            set { raqibPK = value; }
        }

        public long ContactsRaqib_FpCode
        {
            get { return FpCode; }
            set { FpCode = value; }
        }

        public void Validate()
        {
        }

        public void Reset()
        {
            contactPK = 0;
            FpCode = 0;
            raqibPK = 0;
        }

        public void Insert(string ConnectionString)
        {
            // Values follow the column order contactPK, raqibPK, FpCode, which differs from the
            // field declaration order.
            MainAction.PublicIUD("insert into ContactsRaqib" +
            "(contactPK,raqibPK,FpCode) " +
            "values" +
            "(" + contactPK + "," + raqibPK + "," + FpCode + ")");
        }
    }
}
