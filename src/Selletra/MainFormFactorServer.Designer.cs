namespace Selletra
{
    public partial class MainFormFactorServer : System.Windows.Forms.Form
    {
        public static string productName = string.Empty;
        public static string depoName = string.Empty;
        public static string takhfifValue = string.Empty;
        public static double uPrice = 0;
        public static long dPK1 = 0;
        public static double priceTypePrice = 0;
        public static double priceTypeTakhfifPercent = 0;
        public static double priceTypeTakhfifPrice = 0;
        public static long customerPK = 0;
    }
}
