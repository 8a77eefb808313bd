using System;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// One account group row (groups: code, name, fpCode), held in static fields like the other
    /// static holders: Reset, set the fields, then Insert.
    /// </summary>
    public class Groups
    {
        private static Int64 code;
        private static string name;
        private static Int64 fpCode;

        public static Int64 Groups_code
        {
            get { return code; }
            set { code = value; }
        }

        public static string Groups_name
        {
            get { return name; }
            set { name = value; }
        }

        public static Int64 Groups_FPCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public static void Reset()
        {
            code = 0;
            name = "";
            fpCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into groups(code,name,fpCode) values(" + code.ToString() + ",'" + SqlText.Escape(name) + "'," + fpCode.ToString() + ")");
        }
    }
}
