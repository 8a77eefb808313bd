/*
 * Builds one AnbarToAnbar row from fourteen static fields, then writes it with a single INSERT
 * through MainAction.PublicIUD. The row holds date and time text, a sanadNo, a source and
 * destination depo, productPK, quantity, unit and total prices, two descriptions and radif.
 * Callers fill the properties, usually after Reset, and then call Insert. The fields are static,
 * so the whole process shares one pending row, and anything not reassigned stays from the last
 * use.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
namespace Public.DBManagement.MainDB
{
    public class AnbarToAnbar
    {
        #region Fields
        /// <summary>
        /// date, time and shenavar are plain strings. Insert quotes them and passes them on without
        /// checking their format.
        /// </summary>
        private static String date;
        private static Int64 sanadNo;
        private static String time;
        private static Int64 depoSource;
        private static Int64 productPK;
        /// <summary>
        /// quantity, uniqPrice and totalPrice are doubles. Insert writes them with the invariant
        /// culture.
        /// </summary>
        private static double quantity;
        private static Int64 depoDestination;
        private static Int64 fpCode;
        private static String shenavar;
        private static double uniqPrice;
        private static double totalPrice;
        private static string rowDescription;
        private static string totalDescription;
        private static Int64 radif;
        #endregion Fields

        #region Properties
        public static Int64 AnbarToAnbar_radif
        {
            set { radif = value; }
            get { return radif; }
        }
        public static string AnbarToAnbar_totalDescription
        {
            set { totalDescription = value; }
            get { return totalDescription; }
        }
        public static string AnbarToAnbar_rowDescription
        {
            set { rowDescription = value; }
            get { return rowDescription; }
        }
        public static double AnbarToAnbar_totalPrice
        {
            set { totalPrice = value; }
            get { return totalPrice; }
        }
        public static double AnbarToAnbar_uniqPrice
        {
            set { uniqPrice = value; }
            get { return uniqPrice; }
        }
        public static String AnbarToAnbar_date
        {
            set { date = value; }
            get { return date; }
        }
        public static Int64 AnbarToAnbar_sanadNo
        {
            set { sanadNo = value; }
            get { return sanadNo; }
        }
        public static String AnbarToAnbar_time
        {
            set { time = value; }
            get { return time; }
        }
        public static Int64 AnbarToAnbar_depoSource
        {
            set { depoSource = value; }
            get { return depoSource; }
        }
        public static Int64 AnbarToAnbar_productPK
        {
            set { productPK = value; }
            get { return productPK; }
        }
        public static double AnbarToAnbar_quantity
        {
            set { quantity = value; }
            get { return quantity; }
        }
        public static Int64 AnbarToAnbar_depoDestination
        {
            set { depoDestination = value; }
            get { return depoDestination; }
        }
        public static Int64 AnbarToAnbar_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        public static String AnbarToAnbar_shenavar
        {
            set { shenavar = value; }
            get { return shenavar; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Clears every field to 0 or "", so the next row starts blank rather than inheriting the
        /// last one's values.
        /// </summary>
        public static void Reset()
        {
            date = "";
            sanadNo = 0;
            time = "";
            depoSource = 0;
            productPK = 0;
            quantity = 0;
            depoDestination = 0;
            fpCode = 0;
            shenavar = "";
            uniqPrice = 0;
            totalPrice = 0;
            totalDescription = "";
            rowDescription = "";
            radif = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // Each string goes through ?? "" and quote doubling, so null becomes '' and x'y
            // becomes 'x''y'. Doubles use the invariant culture: 2.5 prints as 2.5. Under a
            // culture with a comma separator it would print as 2,5, which splits into two values
            // and gives fifteen values for fourteen columns. totalDescription comes before
            // rowDescription in both the column list and the value list, and the two lists must
            // stay matched.
            MainAction.PublicIUD("insert into AnbarToAnbar(date,sanadNo,time,depoSource,productPK,quantity,depoDestination,fpCode,shenavar,uniqPrice,totalPrice,totalDescription,rowDescription,radif) values('" + (date ?? "").Replace("'", "''") + "'," + sanadNo.ToString() + ",'" + (time ?? "").Replace("'", "''") + "'," + depoSource.ToString() + "," + productPK.ToString() + "," + quantity.ToString(CultureInfo.InvariantCulture) + "," + depoDestination.ToString() + "," + fpCode.ToString() + ",'" + (shenavar ?? "").Replace("'", "''") + "'," + uniqPrice.ToString(CultureInfo.InvariantCulture) + "," + totalPrice.ToString(CultureInfo.InvariantCulture) + ",'" + (totalDescription ?? "").Replace("'", "''") + "','" + (rowDescription ?? "").Replace("'", "''") + "'," + radif.ToString() + ")");
        }

        #endregion Methods
    }
}
