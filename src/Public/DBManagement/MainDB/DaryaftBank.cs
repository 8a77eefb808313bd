using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;


namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Static bank receipt line, one pending row per process.
   /// </summary>
   public class DaryaftBank
    {
        static long fpCode;
        static long daryaftPK;
        static long bankPK;
        static double price;
        public static long DaryaftBank_fpCode { get { return fpCode; } set { fpCode = value; } }
        public static long DaryaftBank_daryaftPK { get { return daryaftPK; } set { daryaftPK = value; } }
        public static long DaryaftBank_bankPK { get { return bankPK; } set { bankPK = value; } }
        public static double DaryaftBank_price { get { return price; } set { price = value; } }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            fpCode = 0;
            daryaftPK = 0;
            bankPK = 0;
            price = 0;
        }
        /// <summary>
        /// price is written with invariant culture formatting, so the decimal separator is always
        /// a period in the value list.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into DaryaftBank(fpCode,daryaftPK,bankPK,price) values(" + fpCode + "," + daryaftPK + "," + bankPK + "," + price.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
        }
    }
}
