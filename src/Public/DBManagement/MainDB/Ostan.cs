/*
 * Holds one Ostan row, made of a name, a country key and a numeric code; callers set them and call
 * Insert, which writes them through MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class Ostan
    {
        private string name;
        private long countryPK;
        private long code;

        /// <summary>
        /// The property is named Ostan_Code with a capital C while the field and column are code.
        /// </summary>
        public long Ostan_Code
        {
            get { return code; }
            set { code = value; }
        }

        public long Ostan_countryPK
        {
            get { return countryPK; }
            set { countryPK = value; }
        }

        public string Ostan_name
        {
            get { return name; }
            set { name = value; }
        }

        public void Validate()
        {
        }

        public void Reset()
        {
            countryPK = 0;
            name = "";
            code = 0;
        }

        public void Insert(string ConnectionString)
        {
            // Only the name is quoted, and countryPK and code are appended as decimal text.
            MainAction.PublicIUD("insert into Ostan" +
            "(name,countryPK,code) " +
            "values" +
            "('" + SqlText.Escape(name) + "'," + countryPK + "," + code + ")");
        }
    }
}
