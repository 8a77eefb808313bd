using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;


namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Record for a CRMTarhKar row; the contacts list is not written by Insert and must be inserted
   /// separately.
   /// </summary>
   public class CRMTarhKar
    {
        long pk;
        string name;
        long fpCode;
        long active;
        string etmamDate;
        public string CRMTarhKar_etmamDate { get { return this.etmamDate; } set { this.etmamDate = value; } }
        public long CRMTarhKar_active { get { return this.active; } set { this.active = value; } }
        public long CRMTarhKar_fpCode { get { return this.fpCode; } set { this.fpCode = value; } }
        public string CRMTarhKar_name { get { return this.name; } set { this.name = value; } }
        public List<CRMTarhKarContacts> contacts = new List<CRMTarhKarContacts>();

        public static void Validate()
        {
        }
        public void Reset()
        {
            this.name = "";
            this.fpCode = 0;
            this.active = 0;
            this.etmamDate = "";
        }
        /// <summary>
        /// etmamDate is stored as text, quoted with single quotes doubled; ConnectionString is
        /// unused.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CRMTarhKar(name,FpCode,active,etmamDate) values('" + name?.Replace("'", "''") + "'," + fpCode + "," + active + ",'" + etmamDate?.Replace("'", "''") + "')");
        }
    }
}
