/*
 * Describes one Tafsili1 row as an ordinary instance, unlike the static holders nearby, so several
 * rows can be filled independently. Reset clears every field except pk. Insert writes code, name,
 * fpCode, type, systemic, source and sourcePK, and does not write pk.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    public class Tafsili1
    {
        public Int64 pk
        {
            get; set;
        }
        public Int64 code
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
        public String type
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
            type = "";
            systemic = 0;
            source = "";
            sourcePK = 0;
        }
        public void Insert(string ConnectionString)
        {
            MainAction main = new MainAction();
            // Creates a new MainAction for each call and passes both the SQL and ConnectionString
            // to PublicIUDThread. Strings are turned from null into empty text and have single
            // quotes doubled; numbers go in as bare literals.
            main.PublicIUDThread("insert into Tafsili1(code,name,fpCode,type,systemic,source,sourcePK) values(" + code.ToString() + ",'" + (name ?? "").Replace("'", "''") + "'," + fpCode.ToString() + ",'" + (type ?? "").Replace("'", "''") + "'," + systemic.ToString() + ",'" + (source ?? "").Replace("'", "''") + "'," + sourcePK.ToString() + ")", ConnectionString);
        }
    }
}
