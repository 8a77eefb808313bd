using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;


namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Record pairing a type and its display text with a priority order.
   /// </summary>
   public class CyleniaPriceCalcPercent
    {
        string type;
        string typeText;
        long priority;
        long fpCode;
        public string CyleniaPriceCalcPercent_typeText { get { return this.typeText; } set { this.typeText = value; } }
        public string CyleniaPriceCalcPercent_type { get { return this.type; } set { this.type = value; } }
        public long CyleniaPriceCalcPercent_priority { get { return this.priority; } set { this.priority = value; } }
        public long CyleniaPriceCalcPercent_fpCode { get { return this.fpCode; } set { this.fpCode = value; } }

        public void Validate()
        {
        }
        public void Reset()
        {
            this.type = "";
            this.priority = 0;
            this.fpCode = 0;
            this.typeText = "";
        }
        /// <summary>
        /// type and typeText are quoted with single quotes doubled; priority and fpCode go in as
        /// numbers.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CyleniaPriceCalcPercent(type,priority,fpCode,typeText) values('" + type?.Replace("'", "''") + "'," + priority + "," + fpCode + ",'" + typeText?.Replace("'", "''") + "')");
        }
    }
}
