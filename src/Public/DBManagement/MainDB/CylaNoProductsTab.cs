using System.Data.SqlClient;
using System.Globalization;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one CylaNoProductsTab row. Apart from fpCode and productPK, every field is a double,
    /// and productPK is the last column.
    /// </summary>
    public class CylaNoProductsTab
    {
        private static long fpCode;
        public static long CylaNoProductsTab_fpCode
        {
            get { return CylaNoProductsTab.fpCode; }
            set { CylaNoProductsTab.fpCode = value; }
        }
        private static double height;
        public static double CylaNoProductsTab_height
        {
            get { return CylaNoProductsTab.height; }
            set { CylaNoProductsTab.height = value; }
        }
        private static double width;
        public static double CylaNoProductsTab_width
        {
            get { return CylaNoProductsTab.width; }
            set { CylaNoProductsTab.width = value; }
        }
        private static double kablQuantity;
        public static double CylaNoProductsTab_kablQuantity
        {
            get { return CylaNoProductsTab.kablQuantity; }
            set { CylaNoProductsTab.kablQuantity = value; }
        }
        private static double separi;
        public static double CylaNoProductsTab_separi
        {
            get { return CylaNoProductsTab.separi; }
            set { CylaNoProductsTab.separi = value; }
        }
        private static double soorakhkari;
        public static double CylaNoProductsTab_soorakhkari
        {
            get { return CylaNoProductsTab.soorakhkari; }
            set { CylaNoProductsTab.soorakhkari = value; }
        }
        private static double jooshkari;
        public static double CylaNoProductsTab_jooshkari
        {
            get { return CylaNoProductsTab.jooshkari; }
            set { CylaNoProductsTab.jooshkari = value; }
        }
        private static double etesalat;
        public static double CylaNoProductsTab_etesalat
        {
            get { return CylaNoProductsTab.etesalat; }
            set { CylaNoProductsTab.etesalat = value; }
        }
        private static double peres;
        public static double CylaNoProductsTab_peres
        {
            get { return CylaNoProductsTab.peres; }
            set { CylaNoProductsTab.peres = value; }
        }
        private static double kabl;
        public static double CylaNoProductsTab_kabl
        {
            get { return CylaNoProductsTab.kabl; }
            set { CylaNoProductsTab.kabl = value; }
        }
        private static double anker;
        public static double CylaNoProductsTab_anker
        {
            get { return CylaNoProductsTab.anker; }
            set { CylaNoProductsTab.anker = value; }
        }
        private static double haml;
        public static double CylaNoProductsTab_haml
        {
            get { return CylaNoProductsTab.haml; }
            set { CylaNoProductsTab.haml = value; }
        }
        private static double engineer;
        public static double CylaNoProductsTab_engineer
        {
            get { return CylaNoProductsTab.engineer; }
            set { CylaNoProductsTab.engineer = value; }
        }
        private static double sood;
        public static double CylaNoProductsTab_sood
        {
            get { return CylaNoProductsTab.sood; }
            set { CylaNoProductsTab.sood = value; }
        }
        private static long productPK;
        public static long CylaNoProductsTab_productPK
        {
            get { return CylaNoProductsTab.productPK; }
            set { CylaNoProductsTab.productPK = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// Every field, including the two keys, is reset to 0. Insert writes 0 for any value that
        /// was not set.
        /// </summary>
        public static void Reset()
        {
            CylaNoProductsTab.fpCode = 0;
            CylaNoProductsTab.height = 0;
            CylaNoProductsTab.width = 0;
            CylaNoProductsTab.kablQuantity = 0;
            CylaNoProductsTab.separi = 0;
            CylaNoProductsTab.soorakhkari = 0;
            CylaNoProductsTab.jooshkari = 0;
            CylaNoProductsTab.etesalat = 0;
            CylaNoProductsTab.peres = 0;
            CylaNoProductsTab.kabl = 0;
            CylaNoProductsTab.anker = 0;
            CylaNoProductsTab.haml = 0;
            CylaNoProductsTab.engineer = 0;
            CylaNoProductsTab.sood = 0;
            CylaNoProductsTab.productPK = 0;
        }

        /// <summary>
        /// All fifteen values are unquoted and joined by commas. Each double is written through
        /// ToString in the invariant culture, so the text is a valid SQL number. The values
        /// must keep exactly the column order above, because no names tie a value to its column.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CylaNoProductsTab(" +
            "fpCode," +
            "height," +
            "width," +
            "kablQuantity," +
            "separi," +
            "soorakhkari," +
            "jooshkari," +
            "etesalat," +
            "peres," +
            "kabl," +
            "anker," +
            "haml," +
            "engineer," +
            "sood," +
            "productPK) values(" +
            CylaNoProductsTab.fpCode.ToString() + "," +
            CylaNoProductsTab.height.ToString(CultureInfo.InvariantCulture) + "," +
            CylaNoProductsTab.width.ToString(CultureInfo.InvariantCulture) + "," +
            CylaNoProductsTab.kablQuantity.ToString(CultureInfo.InvariantCulture) + "," +
            CylaNoProductsTab.separi.ToString(CultureInfo.InvariantCulture) + "," +
            CylaNoProductsTab.soorakhkari.ToString(CultureInfo.InvariantCulture) + "," +
            CylaNoProductsTab.jooshkari.ToString(CultureInfo.InvariantCulture) + "," +
            CylaNoProductsTab.etesalat.ToString(CultureInfo.InvariantCulture) + "," +
            CylaNoProductsTab.peres.ToString(CultureInfo.InvariantCulture) + "," +
            CylaNoProductsTab.kabl.ToString(CultureInfo.InvariantCulture) + "," +
            CylaNoProductsTab.anker.ToString(CultureInfo.InvariantCulture) + "," +
            CylaNoProductsTab.haml.ToString(CultureInfo.InvariantCulture) + "," +
            CylaNoProductsTab.engineer.ToString(CultureInfo.InvariantCulture) + "," +
            CylaNoProductsTab.sood.ToString(CultureInfo.InvariantCulture) + "," +
            CylaNoProductsTab.productPK.ToString() +
            ")");
        }

    }
}
