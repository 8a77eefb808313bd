/*
 * Describes one CRMTamas row with three text fields and three numeric keys; the auto-properties
 * are filled by callers, Reset empties them, and Insert writes them through MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class CRMTamas
    {
        public string type { get; set; }
        public string date { get; set; }
        public string description { get; set; }
        public long resultPK { get; set; }
        public long fpCode { get; set; }
        public long contactPK { get; set; }

        public static void Validate()
        {
        }

        public void Reset()
        {
            type = "";
            date = "";
            description = "";
            resultPK = 0;
            fpCode = 0;
            contactPK = 0;
        }

        public void Insert(string ConnectionString)
        {
            // type, date and description are quoted after SqlText.Escape; date is a plain string
            // and is stored as given, never parsed here.
            MainAction.PublicIUD("insert into CRMTamas" +
            "(type,date,description,resultPK,fpCode,contactPK) " +
            "values" +
            "('" + SqlText.Escape(type) + "','" + SqlText.Escape(date) + "','" + SqlText.Escape(description) + "'," + resultPK + "," + fpCode + "," + contactPK + ")");
        }
    }
}
