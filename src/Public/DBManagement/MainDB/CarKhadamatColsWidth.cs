/*
 * Holds one CarKhadamatColsWidth row as 17 static long fields and inserts it through
 * MainAction.PublicIUD as one all-numeric SQL statement. It uses the same column names as
 * CarKhadamatColsVisible except takhfifat, and every field is long rather than int. The static
 * state is one row per process: Reset zeros it, the CarKhadamatColsWidth_ properties fill it, and
 * Insert writes whatever is present at that moment. That includes values left from an earlier row
 * if Reset was skipped.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarKhadamatColsWidth
    {
        #region dim
        /// <summary>
        /// Declared here, while the first two properties use bForooshMQuantity and bForooshM, which
        /// are declared at the end of the region.
        /// </summary>
        private static long product;
        /// <summary>
        /// A plain pass-through with no check; zero or negative values are written as given.
        /// </summary>
        public static long CarKhadamatColsWidth_bForooshMQuantity
        {
            get { return CarKhadamatColsWidth.bForooshMQuantity; }
            set { CarKhadamatColsWidth.bForooshMQuantity = value; }
        }
        public static long CarKhadamatColsWidth_bForooshM
        {
            get { return CarKhadamatColsWidth.bForooshM; }
            set { CarKhadamatColsWidth.bForooshM = value; }
        }
        public static long CarKhadamatColsWidth_product
        {
            get { return CarKhadamatColsWidth.product; }
            set { CarKhadamatColsWidth.product = value; }
        }
        private static long littleUnitQuantity;
        public static long CarKhadamatColsWidth_littleUnitQuantity
        {
            get { return CarKhadamatColsWidth.littleUnitQuantity; }
            set { CarKhadamatColsWidth.littleUnitQuantity = value; }
        }
        private static long uniqPrice;
        public static long CarKhadamatColsWidth_uniqPrice
        {
            get { return CarKhadamatColsWidth.uniqPrice; }
            set { CarKhadamatColsWidth.uniqPrice = value; }
        }
        private static long totalPrice1;
        public static long CarKhadamatColsWidth_totalPrice1
        {
            get { return CarKhadamatColsWidth.totalPrice1; }
            set { CarKhadamatColsWidth.totalPrice1 = value; }
        }
        private static long takhfifPrice;
        public static long CarKhadamatColsWidth_takhfifPrice
        {
            get { return CarKhadamatColsWidth.takhfifPrice; }
            set { CarKhadamatColsWidth.takhfifPrice = value; }
        }
        private static long totalPrice2;
        public static long CarKhadamatColsWidth_totalPrice2
        {
            get { return CarKhadamatColsWidth.totalPrice2; }
            set { CarKhadamatColsWidth.totalPrice2 = value; }
        }
        private static long af;
        public static long CarKhadamatColsWidth_af
        {
            get { return CarKhadamatColsWidth.af; }
            set { CarKhadamatColsWidth.af = value; }
        }
        private static long totalPrice3;
        public static long CarKhadamatColsWidth_totalPrice3
        {
            get { return CarKhadamatColsWidth.totalPrice3; }
            set { CarKhadamatColsWidth.totalPrice3 = value; }
        }
        /// <summary>
        /// This is a long, not text, so Insert writes it unquoted.
        /// </summary>
        private static long description;
        public static long CarKhadamatColsWidth_description
        {
            get { return CarKhadamatColsWidth.description; }
            set { CarKhadamatColsWidth.description = value; }
        }
        private static long fpCode;
        public static long CarKhadamatColsWidth_fpCode
        {
            get { return CarKhadamatColsWidth.fpCode; }
            set { CarKhadamatColsWidth.fpCode = value; }
        }
        private static long afPrice;
        public static long CarKhadamatColsWidth_afPrice
        {
            get { return CarKhadamatColsWidth.afPrice; }
            set { CarKhadamatColsWidth.afPrice = value; }
        }
        private static long tamirkar;
        public static long CarKhadamatColsWidth_tamirkar
        {
            get { return CarKhadamatColsWidth.tamirkar; }
            set { CarKhadamatColsWidth.tamirkar = value; }
        }
        private static long sherkatPercent;
        public static long CarKhadamatColsWidth_sherkatPercent
        {
            get { return CarKhadamatColsWidth.sherkatPercent; }
            set { CarKhadamatColsWidth.sherkatPercent = value; }
        }
        private static long tamirkarPercent;
        public static long CarKhadamatColsWidth_tamirkarPercent
        {
            get { return CarKhadamatColsWidth.tamirkarPercent; }
            set { CarKhadamatColsWidth.tamirkarPercent = value; }
        }
        private static long userPK;
        public static long CarKhadamatColsWidth_userPK
        {
            get { return CarKhadamatColsWidth.userPK; }
            set { CarKhadamatColsWidth.userPK = value; }
        }
        /// <summary>
        /// These back the two properties at the top of the region; Insert writes them last,
        /// bForooshM first and then bForooshMQuantity.
        /// </summary>
        private static long bForooshM;
        private static long bForooshMQuantity;
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            // Zeros all 17 fields. This order swaps tamirkarPercent and sherkatPercent relative to
            // Insert, which does not matter since each assignment is independent.
            CarKhadamatColsWidth.product = 0;
            CarKhadamatColsWidth.littleUnitQuantity = 0;
            CarKhadamatColsWidth.uniqPrice = 0;
            CarKhadamatColsWidth.totalPrice1 = 0;
            CarKhadamatColsWidth.takhfifPrice = 0;
            CarKhadamatColsWidth.totalPrice2 = 0;
            CarKhadamatColsWidth.af = 0;
            CarKhadamatColsWidth.totalPrice3 = 0;
            CarKhadamatColsWidth.description = 0;
            CarKhadamatColsWidth.fpCode = 0;
            CarKhadamatColsWidth.afPrice = 0;
            CarKhadamatColsWidth.tamirkar = 0;
            CarKhadamatColsWidth.tamirkarPercent = 0;
            CarKhadamatColsWidth.sherkatPercent = 0;
            CarKhadamatColsWidth.userPK = 0;
            CarKhadamatColsWidth.bForooshMQuantity = 0;
            CarKhadamatColsWidth.bForooshM = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Values follow the column list position for position. For example, product 120,
            // description 200 and everything else 0 give
            // values(120,0,0,0,0,0,0,0,200,0,0,0,0,0,0,0,0), where description is ninth.
            MainAction.PublicIUD("insert into CarKhadamatColsWidth(product,littleUnitQuantity,uniqPrice,totalPrice1,takhfifPrice,totalPrice2,af,totalPrice3,description,fpCode,afPrice,tamirkar,sherkatPercent,tamirkarPercent,userPK,bForooshM,bForooshMQuantity) values(" +
                                CarKhadamatColsWidth.product.ToString() + "," +
                                CarKhadamatColsWidth.littleUnitQuantity.ToString() + "," +
                                CarKhadamatColsWidth.uniqPrice.ToString() + "," +
                                CarKhadamatColsWidth.totalPrice1.ToString() + "," +
                                CarKhadamatColsWidth.takhfifPrice.ToString() + "," +
                                CarKhadamatColsWidth.totalPrice2.ToString() + "," +
                                CarKhadamatColsWidth.af.ToString() + "," +
                                CarKhadamatColsWidth.totalPrice3.ToString() + "," +
                                CarKhadamatColsWidth.description.ToString() + "," +
                                CarKhadamatColsWidth.fpCode.ToString() + "," +
                                CarKhadamatColsWidth.afPrice.ToString() + "," +
                                CarKhadamatColsWidth.tamirkar.ToString() + "," +
                                CarKhadamatColsWidth.sherkatPercent.ToString() + "," +
                                CarKhadamatColsWidth.tamirkarPercent.ToString() + "," +
                                CarKhadamatColsWidth.userPK.ToString() + "," +
                                CarKhadamatColsWidth.bForooshM.ToString() + "," +
                                CarKhadamatColsWidth.bForooshMQuantity.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
