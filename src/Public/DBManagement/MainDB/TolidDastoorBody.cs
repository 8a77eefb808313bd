/*
 * Holds one TolidDastoorBody line: a product, a depot, a unit, three quantities, flags and a
 * header key. Callers set the auto-properties and call Insert, which writes them through
 * MainAction.PublicIUD, and Reset zeroes the numbers and empties littleUnitString.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class TolidDastoorBody
    {
        public long headerPK { get; set; }
        public long accepted { get; set; }
        public long productPK { get; set; }
        public double quantity { get; set; }
        public double mojoodQuantity { get; set; }
        public double finalQuantity { get; set; }
        public long unitPK { get; set; }
        public long depoPK { get; set; }
        public long isReplace { get; set; }
        public long fpCode { get; set; }
        public string littleUnitString { get; set; }

        public void Validate()
        {
        }

        public void Reset()
        {
            productPK = 0;
            quantity = 0;
            mojoodQuantity = 0;
            depoPK = 0;
            isReplace = 0;
            unitPK = 0;
            finalQuantity = 0;
            headerPK = 0;
            fpCode = 0;
            accepted = 0;
            littleUnitString = "";
        }

        public void Insert(string ConnectionString)
        {
            // Only littleUnitString is quoted and escaped, and the three double quantities are
            // appended through their default ToString. The value order matches the column list,
            // not the property order.
            MainAction.PublicIUD("insert into TolidDastoorBody" +
            "(productPK,quantity,mojoodQuantity,depoPK,isReplace,unitPK,finalQuantity,headerPK,fpCode,accepted,littleUnitString) " +
            "values" +
            "(" + productPK + "," + quantity + "," + mojoodQuantity + "," + depoPK + "," + isReplace + "," + unitPK + "," + finalQuantity + "," + headerPK + "," + fpCode + "," + accepted + ",'" + SqlText.Escape(littleUnitString) + "')");
        }
    }
}
