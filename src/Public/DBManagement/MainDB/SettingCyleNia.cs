using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds the repair invoice and reception settings as static fields. noOfPrintFactor,
    /// noOfPrintReception and showDateTimeFactor have no initializer and start at 0, while Reset
    /// sets them to 1. So a row saved without calling Reset first gets 0 in those three columns.
    /// </summary>
    public class SettingCyleNia
    {
        /// <summary>
        /// Has an empty body and checks nothing.
        /// </summary>
        public static void Validate()
        {

        }
        static long factorType = 0;
        /// <summary>
        /// No initializer, so this starts at 0 until Reset sets it to 1.
        /// </summary>
        static long noOfPrintFactor;
        static long noOfPrintReception;
        static long showDateTimeFactor;
        /// <summary>
        /// This is null until assigned. Reset sets it to an empty string.
        /// </summary>
        static string factorFooter;
        static long fpCode = 0;
        static string pelakKhanCompany;
        static long motorChar = 0;
        static long shasiChar = 0;
        static long vinChar = 0;
        static long vinEjbari = 0;
        static long shasiEjbari = 0;
        static long pelakEjbari = 0;
        static long sanadHesabdariTamirkarType = 0;
        static long sanadHesabdariBKhadamat = 0;
        static long sanadHesabdariTakhfifat = 0;
        static long QCCheck = 0;
        static long receptionCustomerHistory = 0;
        public static long SettingCyleNia_receptionCustomerHistory
        {
            get
            {
                return receptionCustomerHistory;
            }
            set
            {
                receptionCustomerHistory = value;
            }
        }
        public static long SettingCyleNia_sanadHesabdariTakhfifat
        {
            get
            {
                return sanadHesabdariTakhfifat;
            }
            set
            {
                sanadHesabdariTakhfifat = value;
            }
        }
        public static long SettingCyleNia_sanadHesabdariBKhadamat
        {
            get
            {
                return sanadHesabdariBKhadamat;
            }
            set
            {
                sanadHesabdariBKhadamat = value;
            }
        }
        public static string SettingCyleNia_pelakKhanCompany
        {
            get
            {
                return pelakKhanCompany;
            }
            set
            {
                pelakKhanCompany = value;
            }
        }
        public static long SettingCyleNia_QCCheck
        {
            get
            {
                return QCCheck;
            }
            set
            {
                QCCheck = value;
            }
        }
        public static long SettingCyleNia_sanadHesabdariTamirkarType
        {
            get
            {
                return sanadHesabdariTamirkarType;
            }
            set
            {
                sanadHesabdariTamirkarType = value;
            }
        }
        public static long SettingCyleNia_shasiEjbari
        {
            get
            {
                return shasiEjbari;
            }
            set
            {
                shasiEjbari = value;
            }
        }
        public static long SettingCyleNia_vinEjbari
        {
            get
            {
                return vinEjbari;
            }
            set
            {
                vinEjbari = value;
            }
        }
        public static long SettingCyleNia_pelakEjbari
        {
            get
            {
                return pelakEjbari;
            }
            set
            {
                pelakEjbari = value;
            }
        }
        public static long SettingCyleNia_factorType
        {
            get
            {
                return factorType;
            }
            set
            {
                factorType = value;
            }
        }
        public static long SettingCyleNia_noOfPrintFactor
        {
            get
            {
                return noOfPrintFactor;
            }
            set
            {
                noOfPrintFactor = value;
            }
        }
        public static long SettingCyleNia_noOfPrintReception
        {
            get
            {
                return noOfPrintReception;
            }
            set
            {
                noOfPrintReception = value;
            }
        }
        public static long SettingCyleNia_showDateTimeFactor
        {
            get
            {
                return showDateTimeFactor;
            }
            set
            {
                showDateTimeFactor = value;
            }
        }
        public static string SettingCyleNia_factorFooter
        {
            get
            {
                return factorFooter;
            }
            set
            {
                factorFooter = value;
            }
        }
        public static long SettingCyleNia_fpCode
        {
            get
            {
                return fpCode;
            }
            set
            {
                fpCode = value;
            }
        }
        public static long SettingCyleNia_motorChar
        {
            get
            {
                return motorChar;
            }
            set
            {
                motorChar = value;
            }
        }
        public static long SettingCyleNia_shasiChar
        {
            get
            {
                return shasiChar;
            }
            set
            {
                shasiChar = value;
            }
        }
        public static long SettingCyleNia_vinChar
        {
            get
            {
                return vinChar;
            }
            set
            {
                vinChar = value;
            }
        }
        #region ###REsetDefaults and Insert and  HelperFunctions
        /// <summary>
        /// Defaults here are 1 for both print counts and the date-time flag, and 0 for everything
        /// else. factorFooter is set to an empty string.
        /// </summary>
        public static void Reset()
        {
            factorType = 0;
            noOfPrintFactor = 1;
            noOfPrintReception = 1;
            showDateTimeFactor = 1;
            factorFooter = "";
            fpCode = 0;
            motorChar =0;
            shasiChar =0;
            vinChar =0;
            shasiEjbari = 0;
            vinEjbari = 0;
            pelakEjbari = 0;
            sanadHesabdariTamirkarType = 0;
            QCCheck = 0;
            pelakKhanCompany = "";
            sanadHesabdariBKhadamat = 0;
            sanadHesabdariTakhfifat = 0;
            receptionCustomerHistory = 0;


        }
        /// <summary>
        /// The ConnectionString parameter is never read.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // The columns are not in field order, and the field QCCheck goes into the column
            // qccheck. Each value must stay at the same position as its column. Both strings save
            // null as empty and double their single quotes.
            MainAction.PublicIUD("insert into SettingCyleNia(factorType,noOfPrintFactor,noOfPrintReception,fpCode,showDateTimeFactor,factorFooter,motorChar,shasiChar,vinChar,shasiEjbari,vinEjbari,pelakEjbari,sanadHesabdariTamirkarType,qccheck,pelakKhanCompany,sanadHesabdariBKhadamat,sanadHesabdariTakhfifat,receptionCustomerHistory) values(" + factorType.ToString() + "," + noOfPrintFactor.ToString() + "," + noOfPrintReception.ToString() + "," + fpCode.ToString() + "," + showDateTimeFactor.ToString() + ",'" + (factorFooter ?? "").Replace("'", "''") + "'," + motorChar.ToString() + "," + shasiChar.ToString() + "," + vinChar.ToString() + "," + shasiEjbari.ToString() + "," + vinEjbari.ToString() + "," + pelakEjbari.ToString() + "," + sanadHesabdariTamirkarType.ToString() + "," + QCCheck.ToString() + ",'" + (pelakKhanCompany ?? "").Replace("'", "''") + "'," + sanadHesabdariBKhadamat.ToString() + "," + sanadHesabdariTakhfifat.ToString() + "," + receptionCustomerHistory.ToString() + ")");
        }
        #endregion
    }
}
