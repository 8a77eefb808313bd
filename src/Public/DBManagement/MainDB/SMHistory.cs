
/*
 * Holds one message record and stores it in SMHistory in two steps. The record has routing values,
 * message text, a sanad reference, optional file bytes, and send or receive status. Insert first
 * writes every text and numeric field as a row through a new MainAction's threaded runner, using
 * the caller's connection string. When file bytes are present, it then derives a pk from
 * Class1.maxNumber and writes the bytes to that row separately. Reset clears every field,
 * including LastIncomingMsgId, and sets file to null, so a reused object skips the file step.
 */
namespace Public.DBManagement.MainDB
{
    public class SMHistory
    {
        #region Table
        public string ip { get; set; }
        public string token { get; set; }
        public string messageText { get; set; }
        public string sanadType { get; set; }
        public long sanadPK { get; set; }
        public string smType { get; set; }
        public long fpCode { get; set; }
        public long busy { get; set; }
        /// <summary>
        /// Not part of the text insert; written afterwards, and only when it is not null.
        /// </summary>
        public byte[] file { get; set; }
        public string fileType { get; set; }
        public string contactUserName { get; set; }
        public long sent { get; set; }
        public string ersalDate { get; set; }
        public long userID { get; set; }
        public long accessHash { get; set; }
        public long messageID { get; set; }
        public string phoneNumber { get; set; }
        public string recieveTime { get; set; }

        public string status { get; set; }

        public string error { get; set; }
        #endregion
        public void Validate()
        {
        }
        public void Reset()
        {
            this.ip = "";
            this.token = "";
            this.messageText = "";
            this.sanadType = "";
            this.smType = "";
            this.sanadPK = 0;
            this.fpCode = 0;
            this.file = null;
            this.fileType = "";
            this.busy = 0;
            this.contactUserName = "";
            this.sent = 0;
            this.ersalDate = "";
            this.userID = 0;
            this.accessHash = 0;
            this.messageID = 0;
            this.phoneNumber = "";
            this.recieveTime = "";
            this.status = "";
            this.error = "";
            this.LastIncomingMsgId = 0;
        }
        /// <summary>
        /// Backing field for LastIncomingMsgId, which Reset zeroes and Insert writes as the last
        /// column.
        /// </summary>
        long _LastIncomingMsgId;
        public long LastIncomingMsgId
        {
            get { return _LastIncomingMsgId; }
            set { _LastIncomingMsgId = value; }
        }
        public void Insert(string ConnectionString)
        {
            MainAction ac = new MainAction();
            // Twenty columns, each paired by position with its value. Text goes through
            // EscapeQuotes, so a null field becomes empty text between the quotes.
            ac.PublicIUDThread("insert into SMHistory(ip,token,messageText,sanadType,smType,sanadPK,fpCode,fileType,busy,contactUserName,sent,ersalDate,userID,accessHash,messageID,phoneNumber,recieveTime,status,error,LastIncomingMsgId ) values('" + EscapeQuotes(this.ip) + "','" + EscapeQuotes(this.token) + "','" + EscapeQuotes(this.messageText) + "','" + EscapeQuotes(this.sanadType) + "','" + EscapeQuotes(this.smType) + "'," + this.sanadPK + "," + this.fpCode + ",'" + EscapeQuotes(this.fileType) + "'," + this.busy + ",'" + EscapeQuotes(this.contactUserName) + "'," + this.sent + ",'" + EscapeQuotes(this.ersalDate) + "'," + this.userID + "," + this.accessHash + "," + this.messageID + ",'" + EscapeQuotes(this.phoneNumber) + "','" + EscapeQuotes(this.recieveTime) + "','" + EscapeQuotes(this.status) + "','" + EscapeQuotes(this.error) + "'," + this.LastIncomingMsgId + ")", ConnectionString);
            if (file != null)
            {
                Class1 cc = new Class1();
                // The target row number is the value Class1.maxNumber returns for the pk column of
                // SMHistory under this fpCode, minus one, read through PublicVars.publicConString.
                long number = cc.maxNumber("pk", "SMHistory", fpCode, PublicVars.publicConString) - 1;
                // Writes the byte array into the file column of the row with that number.
                MainAction.PublicUpdateCMDImage("SMHistory", "file", number, this.file);
            }
        }

        /// <summary>
        /// Keeps null as null and doubles single quotes in any other value.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }





    }
}
