/*
 * Holds one PicToSanad row in static properties and inserts it through MainAction.PublicIUD. Reset
 * zeroes the three numbers and empties type.
 */
namespace Public.DBManagement.MainDB
{
    public class PicToSanad
    {
        public static long PicToSanad_fpCode { get; set; }
        public static long PicToSanad_picPK { get; set; }
        public static long PicToSanad_sanadPK { get; set; }
        public static string PicToSanad_type { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            PicToSanad_fpCode = 0;
            PicToSanad_picPK = 0;
            PicToSanad_sanadPK = 0;
            PicToSanad_type = "";
        }
        public static void Insert(string ConnectionString)
        {
            // The three numeric values go in unquoted, and only type is quoted. A null type is
            // sent as empty text, and its single quotes are doubled.
            MainAction.PublicIUD(
                                "insert into PicToSanad(fpCode,picPK,sanadPK,type) values(" + PicToSanad_fpCode.ToString() + "," + PicToSanad_picPK.ToString() + "," + PicToSanad_sanadPK.ToString() + ",'" + (PicToSanad_type ?? "").Replace("'", "''") + "')");
        }
    }
}
