/*
 * Holds shared state for MainFormFactor as public static fields, so any code that can reach the
 * class reads and writes the same values without a form instance. These values last until
 * something reassigns them rather than resetting with each form. Every field starts empty: a blank
 * string, a zero number, false, or a new DataTable with no columns or rows.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Telerik.WinControls;
using System.Xml.Serialization;

namespace Selletra
{
    public partial class MainFormFactor : Form
    {
        public static string productMoshabehPK = String.Empty;
        public static string featureName = String.Empty;
        public static int productType1 = 0;
        public static string depoName = string.Empty;
        public static string takhfifValue = string.Empty;
        public static double uPrice = 0;
        public static double uniqPrice1 = 0;
        /// <summary>
        /// This table is created once with the class, so every user shares it, and rows added
        /// earlier stay until something clears or replaces it.
        /// </summary>
        public static System.Data.DataTable ctdt = new System.Data.DataTable();
        public static Int64 dPK1 = 0;
        public static double priceTypePrice = 0;
        public static double priceTypeTakhfifPercent = 0;
        public static double priceTypeTakhfifPrice = 0;
        public static Int64 customerPK = 0;
        public static System.Data.DataTable selectGroupProducts = new DataTable();
        public static Int64 selectGroupProductsDefDepo = 0;
        public static System.Data.DataTable shenavarTbl = new System.Data.DataTable();
        public static Int64 darkhastKharidPK = 0;
        public static Int64 darkhastKharidCustomer = 0;
        public static Int64 bkhadamatCyleniaUser = 0;
        public static Int32 tasviyehDays = 0;
        public static bool hasPermitToEditFactor = false;
        public static string factorDate = "";
        public static string factorTime = "";
        public static Int64 exPK = 0;
        public static string exType = "";
        public static Int64 factorHeaderPKForSession = 0;
        public static Int64 fpCode1 = 0;
        public static long arzPK = 0;
        public static string arzName = String.Empty;
        /// <summary>
        /// Like the other tables here, it starts with no columns, so code that fills it has to
        /// define the columns before adding rows.
        /// </summary>
        public static DataTable ExcelToFactorDT = new DataTable();
    }

}
