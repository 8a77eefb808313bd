/*
 * Holds one column-order entry for a grid and inserts it into ColsOrder through
 * MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class ColsOrder
    {
        public string source { get; set; }
        public string colName { get; set; }
        public string gridName { get; set; }
        public long userPK { get; set; }
        public long fpCode { get; set; }
        public long order { get; set; }
        public void Validate()
        {

        }
        public void Reset()
        {
            source = "";
            colName = "";
            gridName = "";
            userPK = 0;
            fpCode = 0;
            order = 0;
        }
        public void Insert(string ConnectionString)
        {
            // order is a reserved word in SQL, so the column is bracketed as [order]; the three
            // text fields go through EscapeText and the numbers are written bare.
            MainAction.PublicIUD("insert into ColsOrder(source,colName,gridName,userPK,fpCode,[order]) values('"
                + MainAction.EscapeText(source) + "','" + MainAction.EscapeText(colName) + "','" + MainAction.EscapeText(gridName) + "'," + userPK.ToString() + "," + fpCode.ToString() + ","
                + order.ToString() + ")");
        }
    }
}
