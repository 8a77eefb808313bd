
/*
 * Records an SMS text and a mobile number sent for a contact on a date, and inserts the record as
 * one KhodroMorajeNakardehSMSHistory row.
 */
namespace Public.DBManagement.MainDB
{
    public class KhodroMorajeNakardehSMSHistory
    {
        #region Table
        public long contactPK { get; set; }
        public long fpCode { get; set; }
        public string smsText { get; set; }
        public string mobile { get; set; }
        public string date { get; set; }


        #endregion
        public void Validate()
        {
        }
        public void Reset()
        {
            this.fpCode = 0;
            this.contactPK = 0;
            this.smsText = "";
            this.mobile = "";
            this.date = "";

        }
        public void Insert(string ConnectionString)
        {
            // The date is inserted as quoted text, so its format is whatever the caller set.
            MainAction.PublicIUD("insert into KhodroMorajeNakardehSMSHistory(fpCode,contactPK,smsText,mobile,date) values(" + this.fpCode + "," + this.contactPK + ",'" + EscapeQuotes(this.smsText) + "','" + EscapeQuotes(this.mobile) + "','" + EscapeQuotes(this.date) + "')");
        }

        /// <summary>
        /// Passes null through as null, which concatenation then writes as empty text between the
        /// quotes; any other value has its single quotes doubled.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }





    }
}
