/*
 * Collects one Forsat row: a name, a type key, a date string, a description and keys for the
 * tarhkar, level, user and contact, all under an fpCode. Callers fill the properties and call
 * Insert, which escapes the three strings and sends the statement through MainAction.PublicIUD.
 * Reset returns every string to "" and every key to 0, so one instance can be reused for several
 * rows.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class Forsat
    {
        private string name;
        private long typePK;
        private string date;
        private long tarhkarPK;
        private long levelPK;
        private long userPK;
        private long contactPK;
        private long fpCode;
        private string description;

        public long Forsat_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public long Forsat_levelPK
        {
            get { return levelPK; }
            set { levelPK = value; }
        }

        public long Forsat_tarhkarPK
        {
            get { return tarhkarPK; }
            set { tarhkarPK = value; }
        }

        public long Forsat_contactPK
        {
            get { return contactPK; }
            set { contactPK = value; }
        }

        public string Forsat_description
        {
            get { return description; }
            set { description = value; }
        }

        public long Forsat_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }

        public string Forsat_date
        {
            get { return date; }
            set { date = value; }
        }

        public long Forsat_typePK
        {
            get { return typePK; }
            set { typePK = value; }
        }

        public string Forsat_name
        {
            get { return name; }
            set { name = value; }
        }

        public void Validate()
        {
        }

        /// <summary>
        /// Every field is covered, so nothing from the previous row leaks into the next Insert.
        /// </summary>
        public void Reset()
        {
            name = "";
            typePK = 0;
            date = "";
            userPK = 0;
            description = "";
            fpCode = 0;
            contactPK=0;
            tarhkarPK=0;
            levelPK=0;
        }

        public void Insert(string ConnectionString)
        {
            // The column order here is name, typePK, date, userPK, description, contactPK, fpCode,
            // tarhkarPK, levelPK, which is not the field order, so keep each value at the same
            // position as its column. For example, after Reset the row is ('',0,'',0,'',0,0,0,0).
            MainAction.PublicIUD("insert into Forsat" +
            "(name,typePK,date,userPK,description,contactPK,fpCode,tarhkarPK,levelPK) " +
            "values" +
            "('" + SqlText.Escape(name) + "'," + typePK + ",'" + SqlText.Escape(date) + "'," + userPK + ",'" + SqlText.Escape(description) + "'," + contactPK + "," + fpCode + "," + tarhkarPK + "," + levelPK + ")");
        }
    }
}
