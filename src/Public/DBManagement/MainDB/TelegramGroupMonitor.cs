
/*
 * Describes a monitored Telegram group: its title, id, added date, active value and the phone
 * numbers involved. Insert writes it as one TelegramGroupMonitor row through the threaded runner,
 * using the caller's connection string.
 */
namespace Public.DBManagement.MainDB
{
    public class TelegramGroupMonitor
    {
        #region Table
        /// <summary>
        /// pk is not cleared by Reset and not written by Insert.
        /// </summary>
        public long pk { get; set; }
        public string PhoneNumber { get; set; }
        public string GroupTitle { get; set; }
        public string AddedDate { get; set; }
        public long GroupId { get; set; }
        public long IsActive { get; set; }
        public string replyPhoneNumber { get; set; }


        #endregion
        public void Validate()
        {
        }
        public void Reset()
        {
            this.PhoneNumber = "";
            this.GroupTitle = "";
            this.AddedDate = "";
            this.GroupId = 0;
            this.IsActive = 0;
            this.replyPhoneNumber = "";

        }
        public void Insert(string ConnectionString)
        {
            MainAction ac = new MainAction();
            // Text goes through EscapeQuotes; GroupId and IsActive are bare numbers.
            ac.PublicIUDThread("insert into TelegramGroupMonitor(PhoneNumber,GroupTitle,AddedDate,GroupId,IsActive,replyPhoneNumber) values('" + EscapeQuotes(this.PhoneNumber) + "','" + EscapeQuotes(this.GroupTitle) + "','" + EscapeQuotes(this.AddedDate) + "'," + this.GroupId + "," + this.IsActive + ",'" + EscapeQuotes(this.replyPhoneNumber) + "')", ConnectionString);
        }

        /// <summary>
        /// Null stays null, which concatenation then writes as empty text; any other value has its
        /// single quotes doubled.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }





    }
}
