/*
 * Holds one country name and writes it to Country through MainAction.PublicIUD; unlike most of
 * these rows, it has no fpCode.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class Country
    {
        private string name;

        public string Country_name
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
        }

        public void Insert(string ConnectionString)
        {
            // A null name is written as '' because SqlText.Escape maps null to an empty string.
            MainAction.PublicIUD("insert into Country" +
            "(name) " +
            "values" +
            "('" + SqlText.Escape(name) + "')");
        }
    }
}
