/*
 * Holds one entry for a source, a user and two sanad keys, and inserts it into ItemsTiks through
 * MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class ItemsTiks
    {
        public long fpCode { get; set; }
        public string source { get; set; }
        public long userPK { get; set; }
        public long sanadPK1 { get; set; }
        public long sanadPK2 { get; set; }
        public void Reset()
        {
            fpCode = 0;
            source = "";
            userPK = 0;
            sanadPK1 = 0;
            sanadPK2 = 0;
        }
        public void Insert(string ConnectionString)
        {
            // source is escaped and quoted; the four numbers go in bare, so unset keys become 0.
            MainAction.PublicIUD("insert into ItemsTiks(fpCode,source,userPK,sanadPK1,sanadPK2) values(" + fpCode.ToString() +
                ",'" + MainAction.EscapeText(source) + "'," + userPK.ToString() + "," + sanadPK1.ToString() + "," + sanadPK2.ToString() + ")");
        }
    }
}
