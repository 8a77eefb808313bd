/*
 * Holds one Pics row in static properties and writes it with MainAction.PublicIUD. Values stay
 * until they are overwritten or cleared by Reset, so set them before each Insert.
 */
namespace Public.DBManagement.MainDB
{
    public class Pics
    {
        public static byte[] Pics_image { get; set; }
        public static string Pics_path { get; set; }
        public static long Pics_fpCode { get; set; }
        public static string Pics_fileName { get; set; }
        public static string Pics_extension { get; set; }
        public static long Pics_groupPK { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            Pics_path = "";
            Pics_fpCode = 0;
            Pics_fileName = "";
            Pics_extension = "";
            Pics_groupPK = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Columns are path, fpCode, fileName, extension and groupPK. Each text value is
            // null-guarded and quote-doubled; a fileName of a'b with extension jpg is sent as
            // 'a''b','jpg'.
            MainAction.PublicIUD(
                                "insert into Pics(path,fpCode,fileName,extension,groupPK) values('" + (Pics_path ?? "").Replace("'", "''") + "', " + Pics_fpCode.ToString() + ", '" + (Pics_fileName ?? "").Replace("'", "''") + "','" + (Pics_extension ?? "").Replace("'", "''") + "'," + Pics_groupPK.ToString() + ")");
        }
    }
}
