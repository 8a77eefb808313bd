/*
 * Holds one SettingForooshPricePolicy row in static properties and inserts it through
 * MainAction.PublicIUD. The row has a type key, its display text, a priority and a code.
 */
namespace Public.DBManagement.MainDB
{
    public class SettingForooshPricePolicy
    {
        public static string SettingForooshPricePolicy_typeText { get; set; }
        public static string SettingForooshPricePolicy_type { get; set; }
        public static long SettingForooshPricePolicy_priority { get; set; }
        public static long SettingForooshPricePolicy_fpCode { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            SettingForooshPricePolicy_type = "";
            SettingForooshPricePolicy_priority = 0;
            SettingForooshPricePolicy_fpCode = 0;
            SettingForooshPricePolicy_typeText = "";
        }
        public static void Insert(string ConnectionString)
        {
            // type is first in the column list and typeText last. Both are quoted and
            // quote-doubled, while priority and fpCode go in unquoted between them.
            MainAction.PublicIUD(
                                "insert into SettingForooshPricePolicy(type,priority,fpCode,typeText) values('" + (SettingForooshPricePolicy_type ?? "").Replace("'", "''") + "'," + SettingForooshPricePolicy_priority.ToString() + "," + SettingForooshPricePolicy_fpCode.ToString() + ",'" + (SettingForooshPricePolicy_typeText ?? "").Replace("'", "''") + "')");
        }
    }
}
