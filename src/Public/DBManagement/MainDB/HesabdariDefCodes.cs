/*
 * Holds a source label with its fpCode and six account-level keys and inserts them into
 * HesabdariDefCodes through MainAction.PublicIUD. It has the column layout of HesabList without
 * price and sanadPK.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class HesabdariDefCodes
    {
        public string source { get; set; }
        public long kolPK { get; set; }
        public long moeenPK { get; set; }
        public long tafsili1PK { get; set; }
        public long tafsili2PK { get; set; }
        public long tafsili3PK { get; set; }
        public long tafsili4PK { get; set; }
        public long fpCode { get; set; }
        public void Validate()
        {

        }
        public void Reset()
        {
            fpCode = 0;
            source = "";
            kolPK = 0;
            moeenPK = 0;
            tafsili1PK = 0;
            tafsili2PK = 0;
            tafsili3PK = 0;
            tafsili4PK = 0;
        }
        public void Insert(string ConnectionString)
        {
            // Unset keys are written as 0, not NULL, since every key is concatenated as a number;
            // source is the only escaped text value.
            MainAction.PublicIUD("insert into HesabdariDefCodes(fpCode,source,kolPK,moeenPK,tafsili1PK,tafsili2PK,tafsili3PK,tafsili4PK) values(" +
                fpCode.ToString() + ",'" + MainAction.EscapeText(source) + "'," + kolPK.ToString() + "," + moeenPK.ToString() + "," + tafsili1PK.ToString() + "," +
                tafsili2PK.ToString() + "," + tafsili3PK.ToString() + "," + tafsili4PK.ToString() + ")");
        }
    }
}
