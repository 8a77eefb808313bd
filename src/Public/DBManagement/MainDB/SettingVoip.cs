/*
 * Holds VoIP connection settings, made of ip, port, userName, Password, an FpCode and an active
 * flag, as one SettingVoip row. Callers set them and call Insert, which escapes the four strings
 * and writes the row through MainAction.PublicIUD. Reset sets the strings to "" and both longs to
 * 0.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class SettingVoip
    {
        private string ip;
        private long FpCode;
        /// <summary>
        /// A long, appended unquoted; nothing here limits it to particular values.
        /// </summary>
        private long active;
        /// <summary>
        /// Text rather than a number, so it is quoted in the statement and may hold anything the
        /// caller sets.
        /// </summary>
        private string port;
        private string userName;
        private string Password;

        public long SettingVoip_active
        {
            get { return active; }
            set { active = value; }
        }

        public string SettingVoip_Password
        {
            get { return Password; }
            set { Password = value; }
        }

        public string SettingVoip_userName
        {
            get { return userName; }
            set { userName = value; }
        }

        public string SettingVoip_port
        {
            get { return port; }
            set { port = value; }
        }

        public string SettingVoip_ip
        {
            get { return ip; }
            set { ip = value; }
        }

        public long SettingVoip_FpCode
        {
            get { return FpCode; }
            set { FpCode = value; }
        }

        public void Validate()
        {
        }

        public void Reset()
        {
            ip = "";
            port = "";
            userName = "";
            Password = "";
            FpCode = 0;
            active = 0;
        }

        public void Insert(string ConnectionString)
        {
            // Password goes through SqlText.Escape like the other three text columns, so a quote
            // in it is doubled.
            MainAction.PublicIUD("insert into SettingVoip" +
            "(ip,port,userName,Password,FpCode,active) " +
            "values" +
            "('" + SqlText.Escape(ip) + "','" + SqlText.Escape(port) + "','" + SqlText.Escape(userName) + "','" + SqlText.Escape(Password) + "'," + FpCode + "," + active + ")");
        }
    }
}
