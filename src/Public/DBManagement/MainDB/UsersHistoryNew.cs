/*
 * Builds one user activity record and writes it to the UsersHistory table through a new
 * MainAction's threaded runner and the caller's connection string. Insert overwrites ip and
 * computerName with this machine's address and name before building the statement. The MAC column
 * takes PublicVars.macAddress.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class UsersHistoryNew
    {
        #region Tables
        /// <summary>
        /// pk is not written by Insert and not cleared by Reset.
        /// </summary>
        public long pk { get; set; }
        public long userPK { get; set; }
        public long fpCode { get; set; }
        public string date { get; set; }
        public string source { get; set; }
        public string time { get; set; }

        public string userName { get; set; }
        public string description { get; set; }
        public string ip { get; set; }
        public string computerName { get; set; }
        public string macAddress { get; set; }
        #endregion


        public void Reset()
        {
            this.date = "";
            this.time = "";
            this.userPK = 0;
            this.userName = "";
            this.description = "";
            this.fpCode = 0;
            this.source = "";
            this.ip = "";
            this.computerName = "";
            this.macAddress = "";

        }
        public void Insert(string ConnectionString)
        {
            // If either lookup throws, both ip and computerName fall back to empty, so the insert
            // still runs.
            try
            {
                ip = Class1.GetLocalIPAddress();
                computerName = System.Environment.MachineName;
            }
            catch { ip = ""; computerName = ""; }

            MainAction ac = new MainAction();
            // Text fields go through Esc, and userPK and fpCode are bare numbers, in the same
            // order as the column list.
            ac.PublicIUDThread("insert into UsersHistory(date,time,userPK,userName,description,fpCode,source,ip,computerName,macAddress) values('" + Esc(this.date) + "','" + Esc(this.time) + "'," + this.userPK + ",'" + Esc(this.userName) + "','" + Esc(this.description) + "'," + this.fpCode + ",'" + Esc(this.source) + "','" + Esc(this.ip) + "','" + Esc(this.computerName) + "','" + Esc(PublicVars.macAddress) + "')", ConnectionString);
        }

        /// <summary>
        /// Returns null for null, which is written as empty text between the quotes, and otherwise
        /// doubles single quotes.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
