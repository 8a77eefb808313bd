/*
 * Holds one SettingPublicPerUser row in fifteen static long properties. The row is keyed by fpCode
 * and userPK, and the other thirteen values are per-user settings. Reset zeroes all fifteen, and
 * Insert writes them through MainAction.PublicIUD. The properties are shared by the whole process,
 * so set every value for one user before Insert and do not fill a second user's row until then.
 */
namespace Public.DBManagement.MainDB
{
    public class SettingPublicPerUser
    {
        /// <summary>
        /// Properties are declared in a different order from Reset and the insert; only the names
        /// tie each property to its column.
        /// </summary>
        public static long SettingPublicPerUser_depoPlace { get; set; }
        public static long SettingPublicPerUser_arziBuyValueNow { get; set; }
        public static long SettingPublicPerUser_productDescription { get; set; }
        public static long SettingPublicPerUser_forooshArzi { get; set; }
        public static long SettingPublicPerUser_fpCode { get; set; }
        public static long SettingPublicPerUser_userPK { get; set; }
        public static long SettingPublicPerUser_lastBuyToNow { get; set; }
        public static long SettingPublicPerUser_lastBuyToFactor { get; set; }
        public static long SettingPublicPerUser_avgBuyToNow { get; set; }
        public static long SettingPublicPerUser_avgBuyToFactor { get; set; }
        public static long SettingPublicPerUser_avgForoosh { get; set; }
        public static long SettingPublicPerUser_lastForooshToCustomer { get; set; }
        public static long SettingPublicPerUser_lastForooshToBazar { get; set; }
        public static long SettingPublicPerUser_lastBuyArzi { get; set; }
        public static long SettingPublicPerUser_mojoodiKala { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            // Every one of the fifteen values returns to 0, so an Insert straight after Reset
            // writes fifteen zeros.
            SettingPublicPerUser_fpCode = 0;
            SettingPublicPerUser_userPK = 0;
            SettingPublicPerUser_lastBuyToNow = 0;
            SettingPublicPerUser_lastBuyToFactor = 0;
            SettingPublicPerUser_avgBuyToNow = 0;
            SettingPublicPerUser_avgBuyToFactor = 0;
            SettingPublicPerUser_avgForoosh = 0;
            SettingPublicPerUser_lastForooshToCustomer = 0;
            SettingPublicPerUser_lastForooshToBazar = 0;
            SettingPublicPerUser_lastBuyArzi = 0;
            SettingPublicPerUser_mojoodiKala = 0;
            SettingPublicPerUser_forooshArzi = 0;
            SettingPublicPerUser_productDescription = 0;
            SettingPublicPerUser_arziBuyValueNow = 0;
            SettingPublicPerUser_depoPlace = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Fifteen unquoted longs follow the column list from fpCode to depoPlace. A new column
            // must be added to both the column list and the value list at the same position, or
            // values shift onto the wrong columns.
            MainAction.PublicIUD(
                            "insert into SettingPublicPerUser(fpCode,userPK,lastBuyToNow,lastBuyToFactor,avgBuyToNow,avgBuyToFactor,avgForoosh,lastForooshToCustomer,lastForooshToBazar,lastBuyArzi,mojoodiKala,forooshArzi,productDescription,arziBuyValueNow,depoPlace) values(" + SettingPublicPerUser_fpCode.ToString() + "," + SettingPublicPerUser_userPK.ToString() + "," + SettingPublicPerUser_lastBuyToNow.ToString() + "," + SettingPublicPerUser_lastBuyToFactor.ToString() + "," + SettingPublicPerUser_avgBuyToNow.ToString() + "," + SettingPublicPerUser_avgBuyToFactor.ToString() + "," + SettingPublicPerUser_avgForoosh.ToString() + "," + SettingPublicPerUser_lastForooshToCustomer.ToString() + "," + SettingPublicPerUser_lastForooshToBazar.ToString() + "," + SettingPublicPerUser_lastBuyArzi.ToString() + "," + SettingPublicPerUser_mojoodiKala.ToString() + "," + SettingPublicPerUser_forooshArzi.ToString() + "," + SettingPublicPerUser_productDescription.ToString() + "," + SettingPublicPerUser_arziBuyValueNow.ToString() + "," + SettingPublicPerUser_depoPlace.ToString() + ")");

        }
    }
}
