/*
 * Holds one TolidDastoorHeader row: a code, a product, a formula, a depot, quantities, a date
 * string, shenavar and btsUniq. Callers fill it and call Insert, and Reset zeroes the numbers and
 * empties the two strings.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class TolidDastoorHeader
    {
        public long code { get; set; }
        public long fpCode { get; set; }
        public double quantity { get; set; }
        public double formuleQuantity { get; set; }
        public long formulePK { get; set; }
        public long productPK { get; set; }
        public long depoPK { get; set; }
        public string date { get; set; }
        public string shenavar { get; set; }
        public double btsUniq { get; set; }

        public void Validate()
        {
        }

        public void Reset()
        {
            code = 0;
            productPK = 0;
            quantity = 0;
            formulePK = 0;
            date = string.Empty;
            fpCode = 0;
            depoPK = 0;
            formuleQuantity = 0;
            btsUniq = 0;
            shenavar = "";
        }

        public void Insert(string ConnectionString)
        {
            // date and shenavar are the only quoted columns; the other eight are numbers appended
            // in the column order shown.
            MainAction.PublicIUD("insert into TolidDastoorHeader" +
            "(code,productPK,quantity,formulePK,date,fpCode,depoPK,formuleQuantity,btsUniq,shenavar) " +
            "values" +
            "(" + code + "," + productPK + "," + quantity + "," + formulePK + ",'" + SqlText.Escape(date) + "'," + fpCode + "," + depoPK + "," + formuleQuantity + "," + btsUniq + ",'" + SqlText.Escape(shenavar) + "')");
        }
    }
}
