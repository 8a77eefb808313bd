/*
 * Keeps one Brand3 row in static fields shared by the whole program, reached through the
 * productGroupLevel_ properties. Callers set those properties, call Insert, and call Reset to
 * clear them for the next row. Because the state is static, two callers filling it at once
 * overwrite each other's values.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class Brand3
    {
        private static long parent;
        private static string name;
        private static string description;
        private static long fpCode;

        public static long productGroupLevel_FPCode
        {
            get => Brand3.fpCode;
            set => Brand3.fpCode = value;
        }

        public static long productGroupLevel_parent
        {
            get => Brand3.parent;
            set => Brand3.parent = value;
        }

        public static string productGroupLevel_name
        {
            get => Brand3.name;
            set => Brand3.name = value;
        }

        public static string productGroupLevel_description
        {
            get => Brand3.description;
            set => Brand3.description = value;
        }
        public static void Validate()
        {

        }
        public static void Reset()
        {
            fpCode = 0;
            parent = 0;
            name = "";
            description = "";
        }
        public static void Insert(string ConnectionString)
        {
            // Example: parent 3, name "A'B", description "" and fpCode 1 give
            // values(3,'A''B','',1).
            MainAction.PublicIUD("insert into Brand3(parent,name,description,fpCode) values(" +
                parent.ToString() + ",'" + MainAction.EscapeText(name) + "','" + MainAction.EscapeText(description) +
                "'," + fpCode.ToString() + ")");
        }
    }
}
