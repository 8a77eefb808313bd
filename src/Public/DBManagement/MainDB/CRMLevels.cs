using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;


namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Record for one CRM level row; the users list is held alongside but Insert writes only the
   /// level's own columns.
   /// </summary>
   public class CRMLevels
    {
        long pk;
        string name;
        long fpCode;
        long active;
        long tarhKarPK;
        long priority;
        long deadTimeDays;
        string shortcuts;
        public string CRMLevels_shortcuts { get { return this.shortcuts; } set { this.shortcuts = value; } }
        public long CRMLevels_deadTimeDays { get { return this.deadTimeDays; } set { this.deadTimeDays = value; } }
        public long CRMLevels_priority { get { return this.priority; } set { this.priority = value; } }
        public long CRMLevels_tarhKarPK { get { return this.tarhKarPK; } set { this.tarhKarPK = value; } }
        public long CRMLevels_active { get { return this.active; } set { this.active = value; } }
        public string CRMLevels_name { get { return this.name; } set { this.name = value; } }
        public long CRMLevels_fpCode { get { return this.fpCode; } set { this.fpCode = value; } }
        public List<CRMLevelsUsers> users = new List<CRMLevelsUsers>();

        public static void Validate()
        {
        }
        public void Reset()
        {
            this.name = "";
            this.fpCode = 0;
            this.active = 0;
            this.tarhKarPK = 0;
            this.priority = 0 ;
            this.deadTimeDays = 0;
            shortcuts = "";
        }
        /// <summary>
        /// ConnectionString is not used; MainAction.PublicIUD runs the statement. Quotes are
        /// doubled so text values stay inside their SQL literals, and a null string becomes an
        /// empty literal.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CRMLevels(name,FpCode,active,tarhKarPK,priority,deadTimeDays,shortcuts) values('" + name?.Replace("'", "''") + "'," + fpCode + "," + active +  "," + tarhKarPK + "," + priority + "," + deadTimeDays +  ",'" + shortcuts?.Replace("'", "''") + "')");
        }
    }
}
