/*
 * Holds a factor's state and tax reference number and inserts them into taxFactors through
 * MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class TaxFactors
    {
        public string state { get; set; }
        public string taxRefNo { get; set; }
        public long factorPK { get; set; }
        public long fpCode { get; set; }
        public long Code { get; set; }
        public void Validate()
        {

        }
        public void Reset()
        {
            state = "";
            taxRefNo = "";
            factorPK = 0;
            fpCode = 0;
            Code = 0;
        }
        public void Insert(string ConnectionString)
        {
            // state and taxRefNo are escaped and quoted; factorPK, fpCode and Code are bare
            // numbers, so any left unset become 0.
            MainAction.PublicIUD("insert into taxFactors(state,taxRefNo,factorPK,fpCode,Code) values('" +
                MainAction.EscapeText(state) + "','" + MainAction.EscapeText(taxRefNo) + "'," + factorPK.ToString() + "," + fpCode.ToString() + "," +
                Code.ToString() + ")");
        }
    }
}
