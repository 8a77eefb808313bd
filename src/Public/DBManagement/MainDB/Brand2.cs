/*
 * Same shape as Brand but bound to the Brand2 table: each instance holds one row, Reset clears
 * everything except pk, and Insert sends the built statement with the given connection string.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class Brand2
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




        public void Insert(string ConnectionString)
           {
                MainAction MainAction = new MainAction();

                MainAction.PublicSelectThread("insert into Brand2(name,fpCode,code) values('" + SqlText(this.name) + "'," + this.fpCode.ToString() + "," + this.code.ToString() + ")", ConnectionString);
           }

        /// <summary>
        /// null becomes empty text and each ' becomes '', so the name stays one SQL string literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
