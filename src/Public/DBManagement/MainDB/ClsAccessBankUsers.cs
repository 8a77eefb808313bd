/*
 * Builds one AccessBankUsers row from static fields and turns it into an insert statement. A
 * caller sets the three properties, calls Insert to join the current values into SQL text for
 * MainAction.PublicIUD, and calls Reset to zero them again. The fields are static, so the whole
 * process shares a single pending row. Values stay in place after Insert until they are reset or
 * overwritten.
 */
using System;
using System.Data.SqlClient;

namespace  Public.DBManagement.MainDB
{  public class AccessBankUsers
    {

        #region property
        private static Int64 fpCode;
        private static Int64 bankPK;
        private static Int64 userPK;
        public static Int64 AccessBankUsers_fpCode
        {
            set
            {
                fpCode = value;
            }
            get
            {
                return fpCode;
            }
        }
        public static Int64 AccessBankUsers_bankPK
        {
            set
            {
                bankPK = value;
            }
            get
            {
                return bankPK;
            }
        }
        public static Int64 AccessBankUsers_userPK
        {
            set
            {
                userPK = value;
            }
            get
            {
                return userPK;
            }
        }


        #endregion
        public static void Validate()
        {



        }
        public static void Reset()
        {
            fpCode = 0;
            bankPK = 0;
            userPK = 0;


        }
        #region db methods
        public static void Insert(string ConnectionString)
        {
            // All three values are Int64 and go in unquoted, with no escaping needed. A column
            // never set since Reset is written as 0.
            MainAction.PublicIUD("insert into AccessBankUsers(fpCode,bankPK,userPK) values(" + fpCode + "," + bankPK + "," + userPK + ")");

        }
        #endregion
    }
}
