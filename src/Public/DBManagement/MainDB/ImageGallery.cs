using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one ImageGallery row. code and fpCode are separate numeric columns, and groupPK links
    /// the row to an image group.
    /// </summary>
    public class ImageGallery
    {
        private static long code;
        public static long ImageGallery_code
        {
            get { return ImageGallery.code; }
            set { ImageGallery.code = value; }
        }
        private static string name;
        public static string ImageGallery_name
        {
            get { return ImageGallery.name; }
            set { ImageGallery.name = value; }
        }
        private static long fpCode;
        public static long ImageGallery_fpCode
        {
            get { return ImageGallery.fpCode; }
            set { ImageGallery.fpCode = value; }
        }
        private static long groupPK;
        public static long ImageGallery_groupPK
        {
            get { return ImageGallery.groupPK; }
            set { ImageGallery.groupPK = value; }
        }
    

        public static void Validate()
        {

        }

        public static void Reset()
        {
            ImageGallery.code = 0;
            ImageGallery.name = "";
            ImageGallery.fpCode = 0;
            ImageGallery.groupPK = 0;
        }

        /// <summary>
        /// Only name is quoted. The values follow the order code, name, fpCode, groupPK.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ImageGallery(" +
            "code," +
            "name," +
            "fpCode," +
            "groupPK) values(" +
            ImageGallery.code.ToString() + "," +
            "'" + SqlText(ImageGallery.name) + "'" + "," +
            ImageGallery.fpCode.ToString() + "," +
            ImageGallery.groupPK.ToString() +
            ")");
        }

        /// <summary>
        /// Null becomes '' and each ' is doubled.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
