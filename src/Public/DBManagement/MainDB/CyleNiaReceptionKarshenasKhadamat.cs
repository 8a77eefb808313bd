/*
 * Holds one CyleNiaReceptionKarshenasKhadamat row in static fields shared by all callers: five
 * long keys and a double price. Callers set the properties, then Insert builds a single insert
 * statement and passes it to MainAction.PublicIUD. Reset zeroes every field between rows.
 */
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CyleNiaReceptionKarshenasKhadamat
    {
        static long fpCode;
        static long receptionPK;
        static long khedmatPK;
        static long vahedPK;
        static long userPK;
        /// <summary>
        /// A double, unlike the long keys, so Insert has to fix the culture it uses when turning
        /// the price into text.
        /// </summary>
        static double price;
        public static double CyleNiaReceptionKarshenasKhadamat_price
        {
            get { return price; }
            set { price = value; }
        }
        public static long CyleNiaReceptionKarshenasKhadamat_vahedPK
        {
            get { return vahedPK; }
            set { vahedPK = value; }
        }
        public static long CyleNiaReceptionKarshenasKhadamat_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }
        public static long CyleNiaReceptionKarshenasKhadamat_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static long CyleNiaReceptionKarshenasKhadamat_receptionPK
        {
            get { return receptionPK; }
            set { receptionPK = value; }
        }
        public static long CyleNiaReceptionKarshenasKhadamat_khedmatPK
        {
            get { return khedmatPK; }
            set { khedmatPK = value; }
        }
        public static void Validate()
        {
        }
        public static void Reset()
        {
            fpCode = 0;
            receptionPK = 0;
            khedmatPK = 0;
            vahedPK = 0;
            userPK = 0;
            price = 0;
        }
        /// <summary>
        /// The invariant culture keeps '.' as the decimal point, so a price of 1500.75 is written
        /// as 1500.75. A comma separator would add a seventh value and break the column count.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // The price is written with double.ToString(InvariantCulture) straight into the value list.
            MainAction.PublicIUD("insert into " + "CyleNiaReceptionKarshenasKhadamat" + "(fpCode,receptionPK,khedmatPK,vahedPK,userPK,price) values(" + fpCode.ToString() + "," + receptionPK.ToString() + "," + khedmatPK.ToString() + "," + vahedPK.ToString() + "," + userPK.ToString() + "," + price.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
        }
    }
}
