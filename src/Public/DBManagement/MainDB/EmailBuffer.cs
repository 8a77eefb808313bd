
/*
 * Holds one queued email: the sender and receiver addresses, subject, body, attachment, SMTP
 * settings, sender credentials, and numeric option and status columns. Reset empties every text
 * field and zeroes every number, and Insert writes all fourteen values as one emailBuffer row
 * through MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    public class EmailBuffer
    {
        #region Table
        public string senderEmail { get; set; }
        public string recieverEmail { get; set; }
        public string subject { get; set; }
        public string mailBody { get; set; }
        public string attachment { get; set; }
        /// <summary>
        /// ssl, like finished, sendReport, isHtml and hasAttachment below, is a long and goes into
        /// the statement as a bare number.
        /// </summary>
        public long ssl { get; set; }
        public string senderPassword { get; set; }

        public string smtp { get; set; }
        public long finished { get; set; }
        public long sendReport { get; set; }
        public long isHtml { get; set; }
        public long hasAttachment { get; set; }
        public long userPK { get; set; }
        public string senderUserName { get; set; }
        #endregion

        public void Validate()
        {
        }
        public void Reset()
        {
            this.senderEmail = "";
            this.recieverEmail = "";
            this.subject = "";
            this.mailBody = "";
            this.attachment = "";
            this.ssl = 0;
            this.senderPassword = "";
            this.smtp = "";
            this.finished = 0;
            this.sendReport = 0;
            this.isHtml = 0;
            this.hasAttachment = 0;
            this.userPK = 0;
            this.senderUserName = "";
        }
        public void Insert(string ConnectionString)
        {
            // Text values go through EscapeQuotes and are wrapped in single quotes. C#
            // concatenation turns a null value into an empty string, so a null field becomes ''
            // and not SQL NULL.
            MainAction.PublicIUD("insert into emailBuffer(senderEmail,recieverEmail,subject,mailBody,attachment,ssl,senderPassword,smtp,finished,sendReport,isHtml,hasAttachment,userPK,senderUserName) values('" + EscapeQuotes(this.senderEmail) + "','" + EscapeQuotes(this.recieverEmail) + "','" + EscapeQuotes(this.subject) + "','" + EscapeQuotes(this.mailBody) + "','" + EscapeQuotes(this.attachment) + "'," + this.ssl + ",'" + EscapeQuotes(this.senderPassword) + "','" + EscapeQuotes(this.smtp) + "'," + this.finished + "," + this.sendReport + "," + this.isHtml + "," + this.hasAttachment + "," + this.userPK + ",'" + EscapeQuotes(this.senderUserName) + "')");
        }

        /// <summary>
        /// Returns null for null and otherwise doubles each single quote; for example, a'b becomes
        /// a''b.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }





    }
}
