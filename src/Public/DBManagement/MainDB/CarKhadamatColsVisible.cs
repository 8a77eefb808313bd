/*
 * Holds one CarKhadamatColsVisible row as 18 static fields, shared by every caller in the process,
 * and inserts it with one SQL statement through MainAction.PublicIUD. Sixteen values are int and
 * two, fpCode and userPK, are long; every column, description included, is numeric, so Insert
 * quotes nothing. The order of use is Reset, then set the CarKhadamatColsVisible_ properties, then
 * Insert; any field not set again keeps the value from the last row. The field declarations, the
 * Reset assignments and the Insert column list each use a different order, so a new column has to
 * be added in all three places.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarKhadamatColsVisible
    {
        #region dim
        /// <summary>
        /// Declared here, while the properties for bForooshMQuantity, bForooshM and takhfifat read
        /// fields declared at the end of the region; C# resolves them regardless of position.
        /// </summary>
        private static int product;
        /// <summary>
        /// Like every property here, this is a plain pass-through to the static field, so the value
        /// set is exactly what Insert later writes, with no range check.
        /// </summary>
        public static int CarKhadamatColsVisible_bForooshMQuantity
        {
            get { return CarKhadamatColsVisible.bForooshMQuantity; }
            set { CarKhadamatColsVisible.bForooshMQuantity = value; }
        }
        public static int CarKhadamatColsVisible_bForooshM
        {
            get { return CarKhadamatColsVisible.bForooshM; }
            set { CarKhadamatColsVisible.bForooshM = value; }
        }

        public static int CarKhadamatColsVisible_takhfifat
        {
            get { return CarKhadamatColsVisible.takhfifat; }
            set { CarKhadamatColsVisible.takhfifat = value; }
        }
        public static int CarKhadamatColsVisible_product
        {
            get { return CarKhadamatColsVisible.product; }
            set { CarKhadamatColsVisible.product = value; }
        }
        private static int littleUnitQuantity;
        public static int CarKhadamatColsVisible_littleUnitQuantity
        {
            get { return CarKhadamatColsVisible.littleUnitQuantity; }
            set { CarKhadamatColsVisible.littleUnitQuantity = value; }
        }
        private static int uniqPrice;
        public static int CarKhadamatColsVisible_uniqPrice
        {
            get { return CarKhadamatColsVisible.uniqPrice; }
            set { CarKhadamatColsVisible.uniqPrice = value; }
        }
        private static int totalPrice1;
        public static int CarKhadamatColsVisible_totalPrice1
        {
            get { return CarKhadamatColsVisible.totalPrice1; }
            set { CarKhadamatColsVisible.totalPrice1 = value; }
        }
        private static int takhfifPrice;
        public static int CarKhadamatColsVisible_takhfifPrice
        {
            get { return CarKhadamatColsVisible.takhfifPrice; }
            set { CarKhadamatColsVisible.takhfifPrice = value; }
        }
        private static int totalPrice2;
        public static int CarKhadamatColsVisible_totalPrice2
        {
            get { return CarKhadamatColsVisible.totalPrice2; }
            set { CarKhadamatColsVisible.totalPrice2 = value; }
        }
        private static int af;
        public static int CarKhadamatColsVisible_af
        {
            get { return CarKhadamatColsVisible.af; }
            set { CarKhadamatColsVisible.af = value; }
        }
        private static int totalPrice3;
        public static int CarKhadamatColsVisible_totalPrice3
        {
            get { return CarKhadamatColsVisible.totalPrice3; }
            set { CarKhadamatColsVisible.totalPrice3 = value; }
        }
        /// <summary>
        /// This is an int, unlike the string description fields in the other classes here, so
        /// Insert writes it unquoted as a number.
        /// </summary>
        private static int description;
        public static int CarKhadamatColsVisible_description
        {
            get { return CarKhadamatColsVisible.description; }
            set { CarKhadamatColsVisible.description = value; }
        }
        private static long fpCode;
        public static long CarKhadamatColsVisible_fpCode
        {
            get { return CarKhadamatColsVisible.fpCode; }
            set { CarKhadamatColsVisible.fpCode = value; }
        }
        /// <summary>
        /// One of only two long fields; the rest are int, so values above 2147483647 can be stored
        /// only here and in fpCode.
        /// </summary>
        private static long userPK;
        public static long CarKhadamatColsVisible_userPK
        {
            get { return CarKhadamatColsVisible.userPK; }
            set { CarKhadamatColsVisible.userPK = value; }
        }
        private static int afPrice;
        public static int CarKhadamatColsVisible_afPrice
        {
            get { return CarKhadamatColsVisible.afPrice; }
            set { CarKhadamatColsVisible.afPrice = value; }
        }
        private static int tamirkar;
        public static int CarKhadamatColsVisible_tamirkar
        {
            get { return CarKhadamatColsVisible.tamirkar; }
            set { CarKhadamatColsVisible.tamirkar = value; }
        }
        private static int sherkatPercent;
        public static int CarKhadamatColsVisible_sherkatPercent
        {
            get { return CarKhadamatColsVisible.sherkatPercent; }
            set { CarKhadamatColsVisible.sherkatPercent = value; }
        }
        private static int tamirkarPercent;
        public static int CarKhadamatColsVisible_tamirkarPercent
        {
            get { return CarKhadamatColsVisible.tamirkarPercent; }
            set { CarKhadamatColsVisible.tamirkarPercent = value; }
        }
        /// <summary>
        /// These three fields back properties declared near the top of the region; Insert writes
        /// them last, in the order takhfifat, bForooshM, bForooshMQuantity.
        /// </summary>
        private static int takhfifat;
        private static int bForooshM;
        private static int bForooshMQuantity;
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            // Sets all 18 fields to 0; this order differs from Insert but does not matter, since
            // each assignment is independent.
            CarKhadamatColsVisible.product = 0;
            CarKhadamatColsVisible.littleUnitQuantity = 0;
            CarKhadamatColsVisible.uniqPrice = 0;
            CarKhadamatColsVisible.totalPrice1 = 0;
            CarKhadamatColsVisible.takhfifPrice = 0;
            CarKhadamatColsVisible.totalPrice2 = 0;
            CarKhadamatColsVisible.af = 0;
            CarKhadamatColsVisible.totalPrice3 = 0;
            CarKhadamatColsVisible.description = 0;
            CarKhadamatColsVisible.fpCode = 0;
            CarKhadamatColsVisible.afPrice = 0;
            CarKhadamatColsVisible.tamirkar = 0;
            CarKhadamatColsVisible.sherkatPercent = 0;
            CarKhadamatColsVisible.tamirkarPercent = 0;
            CarKhadamatColsVisible.userPK = 0;
            CarKhadamatColsVisible.takhfifat = 0;
            CarKhadamatColsVisible.bForooshMQuantity = 0;
            CarKhadamatColsVisible.bForooshM = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Each value is the ToString of a number, placed unquoted in the same position as its
            // column name. With product 1 and every other field 0, the list is values(1 followed
            // by seventeen ,0 entries, 18 in all. A new column must go at the same position in
            // both the column list and the value list, or values shift into the wrong columns.
            MainAction.PublicIUD("insert into CarKhadamatColsVisible(product,littleUnitQuantity,uniqPrice,totalPrice1,takhfifPrice,totalPrice2,af,totalPrice3,description,fpCode,afPrice,tamirkar,sherkatPercent,tamirkarPercent,userPK,takhfifat,bForooshM,bForooshMQuantity) values(" +
                                CarKhadamatColsVisible.product.ToString() + "," +
                                CarKhadamatColsVisible.littleUnitQuantity.ToString() + "," +
                                CarKhadamatColsVisible.uniqPrice.ToString() + "," +
                                CarKhadamatColsVisible.totalPrice1.ToString() + "," +
                                CarKhadamatColsVisible.takhfifPrice.ToString() + "," +
                                CarKhadamatColsVisible.totalPrice2.ToString() + "," +
                                CarKhadamatColsVisible.af.ToString() + "," +
                                CarKhadamatColsVisible.totalPrice3.ToString() + "," +
                                CarKhadamatColsVisible.description.ToString() + "," +
                                CarKhadamatColsVisible.fpCode.ToString() + "," +
                                CarKhadamatColsVisible.afPrice.ToString() + "," +
                                CarKhadamatColsVisible.tamirkar.ToString() + "," +
                                CarKhadamatColsVisible.sherkatPercent.ToString() + "," +
                                CarKhadamatColsVisible.tamirkarPercent.ToString() + "," +
                                CarKhadamatColsVisible.userPK.ToString() + "," +
                                CarKhadamatColsVisible.takhfifat.ToString() + "," +
                                CarKhadamatColsVisible.bForooshM.ToString() + "," +
                                CarKhadamatColsVisible.bForooshMQuantity.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
