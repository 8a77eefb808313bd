/*
 * Declares static fields on the TolidFormule form for values picked from lookups. There are three
 * product selections, two depot selections, and two unit groups. Each unit group holds a big unit
 * and a regular unit, each with a name, PK, scale and type. Because the fields are static, every
 * instance of the form shares them, and they keep their values until reassigned.
 */
using System.Windows.Forms;

namespace Tolid
{
    public partial class TolidFormule : Form
    {
        public static long sanadPK = 0;
        public static long sanadPK1 = 0;
        public static string productCode = string.Empty;
        public static string productName = string.Empty;
        public static string serialNo = string.Empty;
        public static string productPK = string.Empty;
        public static string productCode2 = string.Empty;
        public static string productName2 = string.Empty;
        public static string serialNo2 = string.Empty;
        public static string productPK2 = string.Empty;
        public static string productCode3 = string.Empty;
        public static string productName3 = string.Empty;
        public static string serialNo3 = string.Empty;
        /// <summary>
        /// Unlike the first two product sets, which store their PK as a string, the third stores it
        /// as a long.
        /// </summary>
        public static long productPK3 = 0;
        public static string depoCode = string.Empty;
        public static string depoName = string.Empty;
        public static long depoPk = 0;
        public static string depoCode2 = string.Empty;
        public static string depoName2 = string.Empty;
        public static long depoPk2 = 0;

        public static string unitNameBig1 = string.Empty;
        public static long unitPKBig1 = 0;
        public static double unitScaleBig1 = 0.0;
        public static string unitTypeBig1 = string.Empty;
        public static string unitName1 = string.Empty;
        public static long unitPK1 = 0;
        public static double unitScale1 = 0.0;
        public static string unitType1 = string.Empty;

        public static string unitNameBig2 = string.Empty;
        public static long unitPKBig2 = 0;
        public static double unitScaleBig2 = 0.0;
        public static string unitTypeBig2 = string.Empty;
        public static string unitName2 = string.Empty;
        /// <summary>
        /// In the second group, the regular unit's PK, scale and type carry a _2 suffix, while its
        /// name field, unitName2, does not.
        /// </summary>
        public static long unitPK2_2 = 0;
        public static double unitScale2_2 = 0.0;
        public static string unitType2_2 = string.Empty;
    }
}
