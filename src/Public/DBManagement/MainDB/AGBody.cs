using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;


namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Static stock-count line tied to an AGHeader by headerPK; one pending row per process.
   /// </summary>
   public class AGBody
    {
        static long fpCode;
        static long productPK;
        static long headerPK;
        static double mojoodiTotal;
        static double mojoodiDepo;
        static double shomaresh;
        static double moghayerat;
        static double aMoghayeratLastKharid;
        static double aMoghayeratAverage;
        static double shomaresh2;
        static double shomareshM;
        public static double AGBody_shomareshM { get { return shomareshM; } set { shomareshM = value; } }
        public static double AGBody_shomaresh2 { get { return shomaresh2; } set { shomaresh2 = value; } }
        public static long AGBody_fpCode { get { return fpCode; } set { fpCode = value; } }
        public static long AGBody_headerPK { get { return headerPK; } set { headerPK = value; } }
        public static long AGBody_productPK { get { return productPK; } set { productPK = value; } }
        public static double AGBody_mojoodiTotal { get { return mojoodiTotal; } set { mojoodiTotal = value; } }
        public static double AGBody_mojoodiDepo { get { return mojoodiDepo; } set { mojoodiDepo = value; } }
        public static double AGBody_shomaresh { get { return shomaresh; } set { shomaresh = value; } }
        public static double AGBody_moghayerat { get { return moghayerat; } set { moghayerat = value; } }
        public static double AGBody_aMoghayeratLastKharid { get { return aMoghayeratLastKharid; } set { aMoghayeratLastKharid = value; } }
        public static double AGBody_aMoghayeratAverage { get { return aMoghayeratAverage; } set { aMoghayeratAverage = value; } }

        public static void Validate()
        {
        }
        /// <summary>
        /// Zeros all counts and keys, including headerPK, so the header key must be set again
        /// before each Insert.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            productPK = 0;
            mojoodiTotal = 0;
            mojoodiDepo = 0;
            shomaresh = 0;
            headerPK = 0;
            moghayerat = 0;
            aMoghayeratAverage = 0;
            aMoghayeratLastKharid = 0;
            shomaresh2 = 0;
            shomareshM = 0;
        }
        /// <summary>
        /// The column order differs from the field order: headerPK comes after shomaresh, and
        /// aMoghayeratAverage precedes aMoghayeratLastKharid. moghayerat is stored as given and not
        /// derived from counts here. Doubles use invariant culture formatting.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into AGBody(fpCode,productPK,mojoodiTotal,mojoodiDepo,shomaresh,headerPK,moghayerat,aMoghayeratAverage,aMoghayeratLastKharid,shomaresh2,shomareshM) values(" + fpCode + "," + productPK + "," + mojoodiTotal.ToString(CultureInfo.InvariantCulture) + "," + mojoodiDepo.ToString(CultureInfo.InvariantCulture) + "," + shomaresh.ToString(CultureInfo.InvariantCulture) + "," + headerPK + "," + moghayerat.ToString(CultureInfo.InvariantCulture) + "," + aMoghayeratAverage.ToString(CultureInfo.InvariantCulture) + "," + aMoghayeratLastKharid.ToString(CultureInfo.InvariantCulture) + "," + shomaresh2.ToString(CultureInfo.InvariantCulture) + "," + shomareshM.ToString(CultureInfo.InvariantCulture) + ")");
        }
    }
}
