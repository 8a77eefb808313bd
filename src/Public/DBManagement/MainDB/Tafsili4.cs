/*
 * Describes one Tafsili4 row as an instance. tafsili3PK is written as a bare number in the
 * tafsili3PK column. Reset clears every field except pk, and Insert writes the other fields but
 * not pk.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    public class Tafsili4
    {
        public Int64 pk
        {
            get; set;
        }
        public Int64 code
        {
            get; set;
        }
        public Int64 tafsili3PK
        {
            get; set;
        }
        public Int64 fpCode
        {
            get; set;
        }
        public Int64 systemic
        {
            get; set;
        }
        public Int64 sourcePK
        {
            get; set;
        }

        public String name
        {
            get; set;
        }
        public String source
        {
            get; set;
        }


        public void Reset()
        {
            fpCode = 0;
            code = 0;
            name = "";
            tafsili3PK = 0;
            systemic = 0;
            source = "";
            sourcePK = 0;
        }
        public void Insert(string ConnectionString)
        {
            MainAction main = new MainAction();
            // Creates a new MainAction for each call and passes the SQL with ConnectionString to
            // PublicIUDThread. name and source are turned from null into empty text and have
            // single quotes doubled; the numbers go in unquoted.
            main.PublicIUDThread("insert into Tafsili4(code,name,tafsili3PK,fpCode,systemic,source,sourcePK) values(" + code.ToString() + ",'" + (name ?? "").Replace("'", "''") + "'," + tafsili3PK.ToString() + "," + fpCode.ToString() + "," + systemic.ToString() + ",'" + (source ?? "").Replace("'", "''") + "'," + sourcePK.ToString() + ")", ConnectionString);
        }
    }
}
