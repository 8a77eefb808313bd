/*
 * Declares mutable static state for the KhadamatFactor form: numeric keys and codes, prices,
 * tables, lists and flags. Because every field is static, one copy is shared by all instances of
 * the form and keeps its value until code reassigns it.
 */
using System.Collections;
using System.Data;

namespace CyleNia
{
	public partial class KhadamatFactor : System.Windows.Forms.Form
	{
        /// <summary>
        /// These long fields start at zero until assigned.
        /// </summary>
        public static long receptionPK = 0;
        public static long receptionCode = 0;
        /// <summary>
        /// Each DataTable and ArrayList is created once, when the type initializes, so clearing one
        /// affects every form instance.
        /// </summary>
        public static DataTable takhfifatPK = new DataTable();
        public static long factorPK = 0;
        public static long factorCode = 0;
        public static string productMoshabehPK = string.Empty;
        public static string depoName = string.Empty;
        public static string takhfifValue = string.Empty;
        public static double uPrice = 0;
        public static long dPK1 = 0;
        public static ArrayList residHavalehPK = new ArrayList();
        public static ArrayList deletedRecord = new ArrayList();
        public static long tamirkarPK = 0;
        public static double priceTypePrice = 0;
        public static double priceTypeTakhfifPercent = 0;
        public static double priceTypeTakhfifPrice = 0;
        public static DataTable khadamatSelectQuick = new DataTable();
        public static bool hasPermitToDeleteFactor = false;
        public static DataTable shenavarTbl = new DataTable();
        public static bool doSave = false;
        /// <summary>
        /// Date and time are stored as strings and start empty, not null.
        /// </summary>
        public static string factorDate = "";
        public static string factorTime = "";
    }
}
