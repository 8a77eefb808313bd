/*
 * Holds one formula header: a code, a name, a product, a depot, quantities, sarbar, hoquq, a date
 * string and an active flag, with a list of TolidFormuleBody lines. Insert writes the ten header
 * columns to TolidFormuleHeader through MainAction.PublicIUD.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class TolidFormuleHeader
    {
        public long code { get; set; }
        public string name { get; set; }
        public long productPK { get; set; }
        public long depoPK { get; set; }
        public double quantity { get; set; }
        public double sarbar { get; set; }
        public double hoquq { get; set; }
        public long fpCode { get; set; }
        public string date { get; set; }
        public long active { get; set; }

        /// <summary>
        /// Created empty with each instance; Insert writes only the header, so each body in this
        /// list needs its own Insert.
        /// </summary>
        public System.Collections.Generic.List<TolidFormuleBody> tolidFormuleBody = new System.Collections.Generic.List<TolidFormuleBody>();
        public void Reset()
        {
        }

        public void Insert(string ConnectionString)
        {
            // name and date are escaped and quoted, and every other value, including the three
            // doubles, is appended unquoted.
            MainAction.PublicIUD("insert into TolidFormuleHeader" +
            "(code,name,productPK,depoPK,quantity,sarbar,hoquq,fpCode,date,active) " +
            "values" +
            "(" + code + ",'" + SqlText.Escape(name) + "'," + productPK + "," + depoPK + "," + quantity + "," + sarbar + "," + hoquq + "," + fpCode + ",'" + SqlText.Escape(date) + "'," + active + ")");
        }
    }
}
