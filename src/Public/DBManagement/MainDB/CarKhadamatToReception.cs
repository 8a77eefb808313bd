/*
 * Holds one CarKhadamatToReception row in static fields and writes it with a single INSERT. The
 * row has keys for reception, khadamat, user, vahedUser and vahed, plus an integer quantity, time
 * text, a description and a double price. Unlike the other row holders, Reset puts a value into
 * time instead of blanking it. A row built right after Reset therefore carries the time Reset ran,
 * unless the caller overwrites it.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarKhadamatToReception
    {
        #region Fields
        private static Int64 fpCode;
        private static Int64 receptionPK;
        private static Int64 khadamatPK;
        private static Int64 userPK;
        private static Int64 vahedUserPK;
        /// <summary>
        /// quantity is an Int64, so fractional amounts cannot be stored here. price is the only
        /// double.
        /// </summary>
        private static Int64 quantity;
        private static Int64 vahedPK;
        private static string time;
        private static string description;
        private static double price;
        #endregion Fields

        #region Properties

        public static double CarKhadamatToReception_price
        {
            set { price = value; }
            get { return price; }
        }
        public static Int64 CarKhadamatToReception_vahedPK
        {
            set { vahedPK = value; }
            get { return vahedPK; }
        }
        public static string CarKhadamatToReception_description
        {
            set { description = value; }
            get { return description; }
        }
        public static string CarKhadamatToReception_time
        {
            set { time = value; }
            get { return time; }
        }
        public static Int64 CarKhadamatToReception_quantity
        {
            set { quantity = value; }
            get { return quantity; }
        }
        public static Int64 CarKhadamatToReception_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        public static Int64 CarKhadamatToReception_userPK
        {
            set { userPK = value; }
            get { return userPK; }
        }
        public static Int64 CarKhadamatToReception_vahedUserPK
        {
            set { vahedUserPK = value; }
            get { return vahedUserPK; }
        }
        public static Int64 CarKhadamatToReception_receptionPK
        {
            set { receptionPK = value; }
            get { return receptionPK; }
        }
        public static Int64 CarKhadamatToReception_khadamatPK
        {
            set { khadamatPK = value; }
            get { return khadamatPK; }
        }

        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// All other fields go back to 0 or "". time is filled from Class1.GetCurrentDate and
        /// Class1.GetCurrentTime joined by one space, and it is taken when Reset runs, not when
        /// Insert runs.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            receptionPK = 0;
            khadamatPK = 0;
            userPK = 0;
            vahedUserPK = 0;
            quantity = 0;
            time = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
            description = "";
            vahedPK = 0;
            price = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // time and description are quoted with their single quotes doubled. price uses the
            // invariant culture, so 1500.75 stays 1500.75 under any regional setting. The integers
            // are unquoted, and all ten values follow the column order.
            MainAction.PublicIUD("insert into CarKhadamatToReception(fpCode,receptionPK,khadamatPK,userPK,vahedUserPK,quantity,time,description,vahedPK,price) values(" + fpCode.ToString() + "," + receptionPK.ToString() + "," + khadamatPK.ToString() + "," + userPK.ToString() + "," + vahedUserPK.ToString() + "," + quantity.ToString() + ",'" + (time ?? "").Replace("'", "''") + "','" + (description ?? "").Replace("'", "''") + "'," + vahedPK.ToString() + "," + price.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
        }

        #endregion Methods
    }
}
