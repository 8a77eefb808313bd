/*
 * Holds one settingashkhasNoUser row in four static longs and writes it with MainAction.PublicIUD.
 * The row has fpCode and three settings whose names refer to national and economic code handling.
 * Set them, or clear them with Reset, before Insert reads them.
 */
namespace Public.DBManagement.MainDB
{
    public class settingashkhasNoUser
    {
        public static long settingashkhasNoUser_fpCode { get; set; }
        public static long settingashkhasNoUser_melliEqtesadiCode { get; set; }
        public static long settingashkhasNoUser_nationalCodeTekrari { get; set; }
        public static long settingashkhasNoUser_eqtesadiCodeTekrari { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            settingashkhasNoUser_fpCode = 0;
            settingashkhasNoUser_melliEqtesadiCode = 0;
            settingashkhasNoUser_nationalCodeTekrari = 0;
            settingashkhasNoUser_eqtesadiCodeTekrari = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The four values go unquoted in the order fpCode, melliEqtesadiCode,
            // nationalCodeTekrari, eqtesadiCodeTekrari; 1, 1, 0, 1 gives values(1,1,0,1).
            MainAction.PublicIUD(
                                "insert into settingashkhasNoUser(fpCode,melliEqtesadiCode,nationalCodeTekrari,eqtesadiCodeTekrari) values(" + settingashkhasNoUser_fpCode.ToString() + "," + settingashkhasNoUser_melliEqtesadiCode.ToString() + "," + settingashkhasNoUser_nationalCodeTekrari.ToString() + "," + settingashkhasNoUser_eqtesadiCodeTekrari.ToString() + ")");
        }
    }
}
