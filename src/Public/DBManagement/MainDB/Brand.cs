/*
 * Each Brand instance holds one row. Reset clears name, fpCode and code but leaves pk, and Insert
 * writes only those three columns.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class Brand
    {

        public long pk { get; set; }

        public string name { get; set; }

        public long fpCode { get; set; }

        public long code { get; set; }


        public void Reset()
        {
            this.name = "";
            this.fpCode = 0;
            this.code = 0;
        }

        /// <summary>
        /// Makes a new MainAction for each call and passes it the statement together with the
        /// caller's connection string.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction MainAction = new MainAction();

            MainAction.PublicSelectThread("insert into Brand(name,fpCode,code) values('" + SqlText(this.name) + "'," + this.fpCode.ToString() + "," + this.code.ToString() + ")", ConnectionString);
        }

        /// <summary>
        /// null becomes empty text and each ' is doubled, so it's is sent as 'it''s'.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
