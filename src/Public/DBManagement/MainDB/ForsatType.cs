/*
 * Stores one ForsatType name under an fpCode; callers set both and call Insert to write the row
 * through MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class ForsatType
    {
        private string name;
        private long fpCode;

        public long ForsatType_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public string ForsatType_name
        {
            get { return name; }
            set { name = value; }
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
            // The name is quoted after SqlText.Escape, and fpCode is appended unquoted.
            MainAction.PublicIUD("insert into ForsatType" +
            "(name,fpCode) " +
            "values" +
            "('" + SqlText.Escape(name) + "'," + fpCode + ")");
        }
    }
}
