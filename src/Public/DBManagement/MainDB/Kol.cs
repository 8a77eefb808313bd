/*
 * Describes one Kol row as an ordinary instance with auto-properties. It inserts the row by
 * creating a MainAction and calling PublicIUDThread with the statement and the given connection
 * string. Unlike the static row classes, each Kol object holds its own values, so several rows can
 * be prepared side by side.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class Kol
    {
         public long pk { get; set; }
        public long code { get; set; }
        public long groupPK { get; set; }
        public long fpCode { get; set; }
        public long systemic { get; set; }
        public string name { get; set; }
        public string source { get; set; }
        public long sourcePK { get; set; }
        public long tazPriority { get; set; }
        public long tazShow { get; set; }
         
        /// <summary>
        /// Clears every column that Insert writes. pk is left as it is, and Insert never writes it
        /// either.
        /// </summary>
        public void Reset()
        {
            fpCode = 0;
            code = 0;
            name = "";
            groupPK = 0;
            systemic = 0;
            source = "";
            sourcePK = 0;
            tazShow = 0;
            tazPriority = 0;
            
        }
        public  void Insert(string ConnectionString)
        {
            MainAction ms = new MainAction();
            // name and source are the only quoted values and go through EscapeSql. The other seven
            // columns are written as bare numbers.
            ms.PublicIUDThread
                (" insert into " +
                " Kol(code,name,groupPK,fpCode,systemic,source,sourcePK,tazPriority,tazShow) " +
                 "values(" + code + ",'" + EscapeSql(name) + "'," + groupPK + "," + fpCode + "," + systemic + ",'" + EscapeSql(source) + "'," + sourcePK + "," + tazPriority + "," + tazShow + ")", ConnectionString);
        }

        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
