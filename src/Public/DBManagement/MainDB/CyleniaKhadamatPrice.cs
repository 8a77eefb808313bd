/*
 * Holds one CyleniaKhadamatPrice row, a double price for a khedmatPK and modelPK pair plus an
 * fpCode, in static fields shared by all callers. It writes the row through MainAction.PublicIUD
 * with a single insert, and Reset zeroes every field between rows.
 */
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CyleniaKhadamatPrice
    {
        static long fpCode;
        static long khedmatPK;
        static long modelPK;
        /// <summary>
        /// A double, so a fractional price such as 99.5 is kept, while the key fields are whole
        /// longs.
        /// </summary>
        static double price;
        public static long CyleniaKhadamatPrice_modelPK
        {
            get { return modelPK; }
            set { modelPK = value; }
        }
        public static long CyleniaKhadamatPrice_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static long CyleniaKhadamatPrice_khedmatPK
        {
            get { return khedmatPK; }
            set { khedmatPK = value; }
        }
        public static double CyleniaKhadamatPrice_price
        {
            get { return price; }
            set { price = value; }
        }
        public static void Validate()
        {
        }
        public static void Reset()
        {
            fpCode = 0;
            khedmatPK = 0;
            price = 0;
            modelPK = 0;
        }
        /// <summary>
        /// The price is written with double.ToString() in the invariant culture, and that text goes straight into the SQL
        /// value list.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // The value list puts price before modelPK, matching the order of the column list
            // rather than the order in which the fields are declared.
            MainAction.PublicIUD("insert into " + "CyleniaKhadamatPrice" + "(fpCode,khedmatPK,price,modelPK) values(" + fpCode.ToString() + "," + khedmatPK.ToString() + "," + price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + modelPK.ToString() + ")");
        }
    }
}
