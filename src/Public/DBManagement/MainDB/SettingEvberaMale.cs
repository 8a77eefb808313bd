/*
 * Keeps one row of the SettingEvberaMale table in static fields and writes it with one SQL insert
 * through MainAction.PublicIUD. All ten values are numeric, so the statement has no quoted text.
 * The eight long fields are appended as they are, and the two prices are formatted with the
 * invariant culture. As with the other row classes, Reset comes first, then the setters, then
 * Insert, and every caller shares the single static copy.
 */
namespace Public.DBManagement.MainDB
{
    public class SettingEvberaMale
    {
        
        private static long fpCode;
        
        private static long priceTypePK;
        
        private static long editService;
        
        private static long doStaticService;
        
        /// <summary>
        /// staticServicePrice and staticHamlPrice are the two doubles. Insert writes them with the
        /// invariant culture, e.g. 15000.5 as 15000.5, so a culture with a decimal comma cannot
        /// split one value into two.
        /// </summary>
        private static double staticServicePrice;

        private static long editHaml;

        private static long doStaticHaml;

        private static long doAF;

        private static long defualtCustomer;
        
        private static double staticHamlPrice;

        /// <summary>
        /// Each property passes straight through to its static field without checks.
        /// </summary>
        public static long SettingEvberaMale_fpCode
        {
            get { return SettingEvberaMale.fpCode; }
            set { SettingEvberaMale.fpCode = value; }
        }

        public static long SettingEvberaMale_doStaticService
        {
            get { return SettingEvberaMale.doStaticService; }
            set { SettingEvberaMale.doStaticService = value; }
        }

        public static long SettingEvberaMale_doAF
        {
            get { return SettingEvberaMale.doAF; }
            set { SettingEvberaMale.doAF = value; }
        }

        public static long SettingEvberaMale_doStaticHaml
        {
            get { return SettingEvberaMale.doStaticHaml; }
            set { SettingEvberaMale.doStaticHaml = value; }
        }

        public static long SettingEvberaMale_defualtCustomer
        {
            get { return SettingEvberaMale.defualtCustomer; }
            set { SettingEvberaMale.defualtCustomer = value; }
        }

        public static double SettingEvberaMale_staticServicePrice
        {
            get { return SettingEvberaMale.staticServicePrice; }
            set { SettingEvberaMale.staticServicePrice = value; }
        }

        public static double SettingEvberaMale_staticHamlPrice
        {
            get { return SettingEvberaMale.staticHamlPrice; }
            set { SettingEvberaMale.staticHamlPrice = value; }
        }

        public static long SettingEvberaMale_editService
        {
            get { return SettingEvberaMale.editService; }
            set { SettingEvberaMale.editService = value; }
        }

        public static long SettingEvberaMale_editHaml
        {
            get { return SettingEvberaMale.editHaml; }
            set { SettingEvberaMale.editHaml = value; }
        }

        public static long SettingEvberaMale_priceTypePK
        {
            get { return SettingEvberaMale.priceTypePK; }
            set { SettingEvberaMale.priceTypePK = value; }
        }        


        public static void Validate()
        {
        }

        /// <summary>
        /// Sets all ten fields to 0. Since every value is numeric, a row inserted straight after
        /// Reset is ten zeros.
        /// </summary>
        public static void Reset()
        {
            SettingEvberaMale.fpCode = ((long)(0));
            SettingEvberaMale.priceTypePK = ((long)(0));
            SettingEvberaMale.editService = ((long)(0));
            SettingEvberaMale.doStaticService = ((long)(0));
            SettingEvberaMale.staticServicePrice = ((double)(0));
            SettingEvberaMale.editHaml = ((long)(0));
            SettingEvberaMale.doStaticHaml = ((long)(0));
            SettingEvberaMale.staticHamlPrice = ((double)(0));
            SettingEvberaMale.defualtCustomer = ((long)(0));
            SettingEvberaMale.doAF = ((long)(0));
        }

        /// <summary>
        /// Reads the ten fields when called and hands the finished text to MainAction.PublicIUD.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // In the column list staticHamlPrice comes before doAF and defualtCustomer, unlike the
            // field order, and the values follow the column list. With priceTypePK 2 and the rest
            // at 0, the values part reads values(0,2,0,0,0,0,0,0,0,0).
            MainAction.PublicIUD("insert into SettingEvberaMale(fpCode,priceTypePK,editservice,doStaticService,staticServicePri" +
                    "ce,editHaml,doStaticHaml,staticHamlPrice,doAF,defualtCustomer) values(" + 
                    SettingEvberaMale.fpCode + "," + 
                    SettingEvberaMale.priceTypePK + "," + 
                    SettingEvberaMale.editService + "," + 
                    SettingEvberaMale.doStaticService + "," + 
                    SettingEvberaMale.staticServicePrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," +
                    SettingEvberaMale.editHaml + "," +
                    SettingEvberaMale.doStaticHaml + "," +
                    SettingEvberaMale.staticHamlPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," +
                    SettingEvberaMale.doAF + "," +
                    SettingEvberaMale.defualtCustomer + ")");
        }
    }
}
