/*
 * Holds one HesabList row and writes it in a single insert through MainAction.PublicIUD. The row
 * has a source label, an amount, a sanadPK and up to six account-level keys: kolPK, moeenPK and
 * tafsili1PK to tafsili4PK.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class HesabList
    {
        public string source { get; set; }
        public long kolPK { get; set; }
        public long moeenPK { get; set; }
        public long tafsili1PK { get; set; }
        public long tafsili2PK { get; set; }
        public long tafsili3PK { get; set; }
        public long tafsili4PK { get; set; }
        public long fpCode { get; set; }
        public double price { get; set; }
        public long sanadPK { get; set; }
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
            price = 0;
            sanadPK = 0;
        }
        /// <summary>
        /// price goes into the statement through double.ToString(InvariantCulture). The connection string argument
        /// is not used; PublicVars.publicConString is.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            // Every key is a bare number, so an unset level goes in as 0 rather than NULL; only
            // source is escaped and quoted. Example: fpCode 1, source "x", kolPK 10, moeenPK 20,
            // price 1500.75 and the rest 0 give values(1,'x',10,20,0,0,0,0,1500.75,0).
            MainAction.PublicIUD("insert into HesabList(fpCode,source,kolPK,moeenPK,tafsili1PK,tafsili2PK,tafsili3PK,tafsili4PK,price,sanadPK) values(" +
                fpCode.ToString() + ",'" + MainAction.EscapeText(source) + "'," + kolPK.ToString() + "," + moeenPK.ToString() + "," + tafsili1PK.ToString() + "," +
                tafsili2PK.ToString() + "," + tafsili3PK.ToString() + "," + tafsili4PK.ToString() + "," + price.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                "," + sanadPK.ToString() + ")");
        }
    }
}
