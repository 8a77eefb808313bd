using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;


namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Named address type referenced by ContactsAddress.typePK.
   /// </summary>
   public class ContactsAddressType
    {
        string name;
        long fpCode;
        public string ContactsAddressType_name { get { return this.name; } set { this.name = value; } }
        public long ContactsAddressType_fpCode { get { return this.fpCode; } set { this.fpCode = value; } }

        public void Validate()
        {
        }
        public void Reset()
        {
            this.name = "";
            this.fpCode = 0;
        }
        /// <summary>
        /// Only the name is quoted; ConnectionString is unused.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ContactsAddressType(name,fpCode) values('" + name?.Replace("'", "''") + "'," + fpCode + ")");
        }
    }
}
