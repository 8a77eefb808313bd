using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;


namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Record assigning a contact and a user to a CRMTarhKar row, with start and dead times kept as
   /// text.
   /// </summary>
   public class CRMTarhKarContacts
    {
        long pk;
        long tarhKarPK;
        long contactPK;
        long fpCode;
        long userPK;
        public string userName;
        public string name;
        public string tel;
        string startDateTime;
        string deadTime;
        public string CRMTarhKarContacts_deadTime { get { return this.deadTime; } set { this.deadTime = value; } }
        public string CRMTarhKarContacts_startDateTime { get { return this.startDateTime; } set { this.startDateTime = value; } }
        public long CRMTarhKarContacts_userPK { get { return this.userPK; } set { this.userPK = value; } }
        public long CRMTarhKarContacts_fpCode { get { return this.fpCode; } set { this.fpCode = value; } }
        public long CRMTarhKarContacts_contactPK { get { return this.contactPK; } set { this.contactPK = value; } }
        public long CRMTarhKarContacts_tarhKarPK { get { return this.tarhKarPK; } set { this.tarhKarPK = value; } }

        public static void Validate()
        {
        }
        /// <summary>
        /// userName, name and tel are not cleared here and are never written by Insert.
        /// </summary>
        public void Reset()
        {
            this.tarhKarPK = 0;
            this.fpCode = 0;
            this.contactPK = 0;
            this.userPK = 0;
            this.startDateTime = "";
            deadTime = "";
        }
        /// <summary>
        /// Times are inserted as quoted strings exactly as held, so their format must already suit
        /// the column; null becomes an empty literal.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CRMTarhKarContacts(tarhKarPK,FpCode,contactPK,userPK,startDateTime,deadTime) values(" + tarhKarPK + "," + fpCode + "," + contactPK + "," + userPK +  ",'" + startDateTime?.Replace("'", "''") + "','" + deadTime?.Replace("'", "''") + "')");
        }
    }
}
