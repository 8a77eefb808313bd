using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;


namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Static bank payment line: one pending row shared across the process.
   /// </summary>
   public class PardakhtBank
    {
        static long fpCode;
        static long pardakhtPK;
        static long bankPK;
        static double price;
        static double karmozd;
        public static double PardakhtBank_karmozd { get { return karmozd; } set { karmozd = value; } }
        public static long PardakhtBank_fpCode { get { return fpCode; } set { fpCode = value; } }
        public static long PardakhtBank_pardakhtPK { get { return pardakhtPK; } set { pardakhtPK = value; } }
        public static long PardakhtBank_bankPK { get { return bankPK; } set { bankPK = value; } }
        public static double PardakhtBank_price { get { return price; } set { price = value; } }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            fpCode = 0;
            pardakhtPK = 0;
            bankPK = 0;
            price = 0;
            karmozd = 0;
        }
        /// <summary>
        /// price and karmozd are doubles written with invariant culture formatting; ConnectionString
        /// is unused.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into PardakhtBank(fpCode,pardakhtPK,bankPK,price,karmozd) values(" + fpCode + "," + pardakhtPK + "," + bankPK + "," + price.ToString(CultureInfo.InvariantCulture) + "," + karmozd.ToString(CultureInfo.InvariantCulture) + ")");
        }
    }
}
