/*
 * Holds one SettingPosInterface row and writes it through MainAction.PublicIUD when Insert is
 * called; Reset sets each string to string.Empty and each long to 0.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Card-terminal connection settings: an IP and port, or a serial port and baud rate, together
    /// with bankPK and evberaPK.
    /// </summary>
    public class SettingPosInterface
    {
        public string ip { get; set; }
        public long portNo { get; set; }
        /// <summary>
        /// Free text written as given; nothing here checks it against ip or serialPort.
        /// </summary>
        public string connectionType { get; set; }
        public string serialPort { get; set; }
        public long baudRate { get; set; }
        public long fpCode { get; set; }
        public long bankPK { get; set; }
        public long evberaPK { get; set; }

        public void Validate()
        {
        }

        public void Reset()
        {
            ip = string.Empty;
            portNo = 0;
            connectionType = string.Empty;
            serialPort = string.Empty;
            baudRate = 0;
            fpCode = 0;
            bankPK = 0;
            evberaPK = 0;
        }

        public void Insert(string ConnectionString)
        {
            // ip, connectionType and serialPort are escaped and quoted, and portNo, baudRate and
            // the three keys are appended as numbers. For example, a default row after Reset is
            // ('',0,0,'','',0,0,0).
            MainAction.PublicIUD("insert into SettingPosInterface" +
            "(ip,fpCode,portNo,connectionType,serialPort,baudRate,bankPK,evberaPK) " +
            "values" +
            "('" + SqlText.Escape(ip) + "'," + fpCode + "," + portNo + ",'" + SqlText.Escape(connectionType) + "','" + SqlText.Escape(serialPort) + "'," + baudRate + "," + bankPK + "," + evberaPK + ")");
        }
    }
}
