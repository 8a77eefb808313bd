/*
 * Holds a letter's number, date, contact, creating user, project and fpCode, and inserts them into
 * Letters through MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class Letters
    {
        public string  number { get; set; }
        public string  date { get; set; }
        public long fpCode { get; set; }
        public long  contactPK { get; set; }
        public long userCreatePK { get; set; }
        /// <summary>
        /// projectPK is a string here, so Insert writes it as a quoted text literal, unlike the
        /// other key fields.
        /// </summary>
        public string  projectPK { get; set; }
        public void Validate()
        {

        }
        public void Reset()
        {
            number = "";
            contactPK = 0;
            userCreatePK = 0;
            date = string.Empty;
            fpCode = 0;
            projectPK = "";
        }
        public void Insert(string ConnectionString)
        {
            // number, date and projectPK are escaped and quoted; the date goes in as text exactly
            // as stored.
            MainAction.PublicIUD("insert into Letters(number,contactPK,userCreatePK,date,fpCode,projectPK) Values('" +
                MainAction.EscapeText(number) + "'," + contactPK.ToString() + "," + userCreatePK.ToString() + ",'" + MainAction.EscapeText(date) + "'," + fpCode.ToString() + ",'" + MainAction.EscapeText(projectPK) + "')");
        }
    }
}
