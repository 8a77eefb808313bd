/*
 * Works like Kol but for the Moeen table. An instance holds one row, Reset clears it field by
 * field, and Insert sends it through MainAction.PublicIUDThread with the given connection string.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class Moeen
    {
        public long pk { get; set; }
        public long code { get; set; }
        public long kolPK { get; set; }
        public long fpCode { get; set; }
        public long systemic { get; set; }
        public string name { get; set; }
        public string source { get; set; }
        public long sourcePK { get; set; }
         
        /// <summary>
        /// Clears the seven inserted columns. pk keeps its value and is not part of the INSERT.
        /// </summary>
        public void Reset()
        {
            fpCode = 0;
            code = 0;
            name = "";
            kolPK = 0;
            systemic = 0;
            source = "";
            sourcePK = 0;
        }
        public void Insert(string ConnectionString)
        {

            MainAction ms = new MainAction();
            // name and source are quoted after EscapeSql doubles their apostrophes. kolPK, fpCode,
            // systemic, code and sourcePK go in unquoted, in the same order as the column list.
            ms.PublicIUDThread
                
                (" insert into Moeen(code,name,kolPK,fpCode,systemic,source,sourcePK) " +
                 "values(" + code + ",'" + EscapeSql(name) + "'," + kolPK + "," + fpCode + "," + systemic + ",'" + EscapeSql(source) + "'," + sourcePK + ")",ConnectionString);
        }

        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
