using System;

namespace Public.DBManagement.MainDB
{
    public class UsersHistoryNew
    {
        #region Tables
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
            try
            {
                ip = Class1.GetLocalIPAddress();
                computerName = System.Environment.MachineName;
            }
            catch { ip = ""; computerName = ""; }

            MainAction ac = new MainAction();
            ac.PublicIUDThread("insert into UsersHistory(date,time,userPK,userName,description,fpCode,source,ip,computerName,macAddress) values('" + this.date + "','" + this.time + "'," + this.userPK + ",'" + this.userName + "','" + this.description + "'," + this.fpCode + ",'" + this.source + "','" + this.ip + "','" + this.computerName + "','" + PublicVars.macAddress + "')", ConnectionString);
        }
    }
}
