/*
 * Describes one CompanyFP row with instance properties, so unlike the static row classes here,
 * each object keeps its own values. Reset clears them, and Insert writes them through
 * MainAction.PublicIUD, quoting the date and name text after SqlText escapes it.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class CompanyFP
    {
        #region Property
        public Int64 code { get; set; }
        public Int64 companyId { get; set; }
        public string dateStart { get; set; }
        public string dateEnd { get; set; }
        public string name { get; set; }
        public Int64 active { get; set; }


        #endregion 
    
        #region  Function
        public void Validate()
        {
        }

        public void Reset()
        {
            code = 0;
            companyId = 0;
            dateStart = "";
            dateEnd = "";
            name = "";
            active = 0;
        }

        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// dateStart and dateEnd go in as quoted text with no checks; code, companyId and active go
        /// in as numbers.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CompanyFP(code,companyId,dateStart,dateEnd,name,active) values(" + code.ToString() + "," + companyId.ToString() + ",'" + SqlText(dateStart) + "','" + SqlText(dateEnd) + "','" + SqlText(name) + "'," + active.ToString() + ")");
        }
        #endregion
    }
}
