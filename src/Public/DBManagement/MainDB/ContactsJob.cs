/*
 * Stores a job name with its fpCode as one ContactsJob row; callers set the two properties and
 * call Insert, and Reset returns them to "" and 0.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class ContactsJob
    {
        private string name;
        private long fpCode;

        public string ContactsJob_name
        {
            get { return name; }
            set { name = value; }
        }

        public long ContactsJob_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public void Validate()
        {
        }

        public void Reset()
        {
            name = "";
            fpCode = 0;
        }

        public void Insert(string ConnectionString)
        {
            // The name passes through SqlText.Escape, so a quote inside it is doubled and does not
            // end the literal.
            MainAction.PublicIUD("insert into ContactsJob" +
            "(name,fpCode) " +
            "values" +
            "('" + SqlText.Escape(name) + "'," + fpCode + ")");
        }
    }
}
