/*
 * Holds the subject, colour text and fpCode of one ContactsCharacter row and writes them through
 * MainAction.PublicIUD when Insert is called.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class ContactsCharacter
    {
        public string subject { get; set; }
        public string color { get; set; }
        public long fpCode { get; set; }

        public static void Validate()
        {
        }

        public void Reset()
        {
            subject = "";
            color = "";
            fpCode = 0;
        }

        public void Insert(string ConnectionString)
        {
            // subject and color are escaped and quoted, and fpCode is appended as a number.
            MainAction.PublicIUD("insert into ContactsCharacter" +
            "(subject,color,fpCode) " +
            "values" +
            "('" + SqlText.Escape(subject) + "','" + SqlText.Escape(color) + "'," + fpCode + ")");
        }
    }
}
