using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one ImageGroups row, with name before fpCode.
    /// </summary>
    public class ImageGroups
    {
        private static string name;
        public static string ImageGroups_name
        {
            get { return ImageGroups.name; }
            set { ImageGroups.name = value; }
        }
        private static long fpCode;
        public static long ImageGroups_fpCode
        {
            get { return ImageGroups.fpCode; }
            set { ImageGroups.fpCode = value; }
        }
    

        public static void Validate()
        {

        }

        public static void Reset()
        {
            ImageGroups.name = "";
            ImageGroups.fpCode = 0;
        }

        /// <summary>
        /// The name is quoted first, then fpCode is written as a number.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ImageGroups(" +
            "name," +
            "fpCode) values(" +
            "'" + SqlText(ImageGroups.name) + "'" + "," +
            ImageGroups.fpCode.ToString() +
            ")");
        }

        /// <summary>
        /// Null becomes empty text, and single quotes are doubled.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
