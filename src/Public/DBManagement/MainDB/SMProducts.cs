/*
 * Holds a product key with its fpCode and inserts it into SMProducts against the connection string
 * given to Insert.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class SMProducts
    {
        public long pk { get; set; }
        public long fpCode { get; set; }
        public long productPK { get; set; }
        public void Reset()
        {
            fpCode = 0;
            productPK = 0;
        }
        public void Insert(string ConnectionString)
        {
            MainAction ms = new MainAction();
            // The insert runs through PublicSelectThread, so no databaseType check is made; the
            // table that method returns is not kept.
            ms.PublicSelectThread("insert into SMProducts(fpCode,productPK) values(" +
               fpCode.ToString() + "," + productPK.ToString() + ")",ConnectionString);
        }
    }
}
