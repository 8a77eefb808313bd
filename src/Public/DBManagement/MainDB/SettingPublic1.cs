/*
 * Holds one row of the SettingPublic1 table in static fields and inserts it with ParamSql.Execute
 * rather than through MainAction. The logo image is the only value passed as a parameter, @p0,
 * because it is a byte array. Every other value is written into the SQL text: text is quoted with
 * inner quotes doubled, and numbers are unquoted. Callers use Reset, then the setters, then
 * Insert, and all of them share the one static copy.
 */
namespace Public.DBManagement.MainDB
{
    using System;
    
    
    public class SettingPublic1
    {

        /// <summary>
        /// printLogo is the only field Reset does not touch. A logo set for an earlier row stays in
        /// place and is inserted again unless the caller replaces it or sets it to null.
        /// </summary>
        private static byte[] printLogo;
        
        private static long fpCode;
        
        /// <summary>
        /// serverIP and serverDB are plain text here. This class only writes them into the row as
        /// quoted strings.
        /// </summary>
        private static string serverIP;
        
        private static string serverDB;
        
        private static long customization;
        
        private static string customizationName;
        
        /// <summary>
        /// brandShowType starts at 1 after Reset, while the other numbers start at 0.
        /// </summary>
        private static long brandShowType;
        
        /// <summary>
        /// brandCharacter starts as the word "space" after Reset, not as an empty string, and is
        /// inserted as the text 'space' unless replaced.
        /// </summary>
        private static string brandCharacter;
        
        private static string barcodeType;
        
        private static string asnadPicPath;
        
        private static string picSaveType;
        
        private static string averageCalcType;
        
        /// <summary>
        /// posMethod and vahedPooli are quoted text values placed after showStatusInSoorathesab in
        /// the statement.
        /// </summary>
        private static string posMethod;

        private static string vahedPooli;

        private static long showStatusInSoorathesab;

        /// <summary>
        /// decimalPrice, tolidSanadHesabdariType and createBarcodeAutoforProducts are the last
        /// three values of the statement, written unquoted.
        /// </summary>
        private static long decimalPrice;
        
        private static long tolidSanadHesabdariType;

        private static long createBarcodeAutoforProducts;

        /// <summary>
        /// Each property only passes through to its static field.
        /// </summary>
        public static long SettingPublic1_createBarcodeAutoforProducts
        {
            get { return SettingPublic1.createBarcodeAutoforProducts; }
            set { SettingPublic1.createBarcodeAutoforProducts = value; }
        }
        public static long SettingPublic1_tolidSanadHesabdariType
        {
            get { return SettingPublic1.tolidSanadHesabdariType; }
            set { SettingPublic1.tolidSanadHesabdariType = value; }
        }

        public static long SettingPublic1_decimalPrice
        {
            get { return SettingPublic1.decimalPrice; }
            set { SettingPublic1.decimalPrice = value; }
        }

        public static string SettingPublic1_vahedPooli
        {
            get { return SettingPublic1.vahedPooli; }
            set { SettingPublic1.vahedPooli = value; }
        }

        public static string SettingPublic1_posMethod
        {
            get { return SettingPublic1.posMethod; }
            set { SettingPublic1.posMethod = value; }
        }

        public static long SettingPublic1_showStatusInSoorathesab
        {
            get { return SettingPublic1.showStatusInSoorathesab; }
            set { SettingPublic1.showStatusInSoorathesab = value; }
        }

        public static string SettingPublic1_averageCalcType
        {
            get { return SettingPublic1.averageCalcType; }
            set { SettingPublic1.averageCalcType = value; }
        }

        public static string SettingPublic1_picSaveType
        {
            get { return SettingPublic1.picSaveType; }
            set { SettingPublic1.picSaveType = value; }
        }

        public static string SettingPublic1_asnadPicPath
        {
            get { return SettingPublic1.asnadPicPath; }
            set { SettingPublic1.asnadPicPath = value; }
        }

        public static byte[] SettingPublic1_printLogo
        {
            get { return SettingPublic1.printLogo; }
            set { SettingPublic1.printLogo = value; }
        }

        public static long SettingPublic1_fpCode
        {
            get { return SettingPublic1.fpCode; }
            set { SettingPublic1.fpCode = value; }
        }

        public static long SettingPublic1_customization
        {
            get { return SettingPublic1.customization; }
            set { SettingPublic1.customization = value; }
        }

        public static long SettingPublic1_brandShowType
        {
            get { return SettingPublic1.brandShowType; }
            set { SettingPublic1.brandShowType = value; }
        }

        public static string SettingPublic1_customizationName
        {
            get { return SettingPublic1.customizationName; }
            set { SettingPublic1.customizationName = value; }
        }

        public static string SettingPublic1_serverIP
        {
            get { return SettingPublic1.serverIP; }
            set { SettingPublic1.serverIP = value; }
        }

        public static string SettingPublic1_serverDB
        {
            get { return SettingPublic1.serverDB; }
            set { SettingPublic1.serverDB = value; }
        }

        public static string SettingPublic1_brandCharacter
        {
            get { return SettingPublic1.brandCharacter; }
            set { SettingPublic1.brandCharacter = value; }
        }

        public static string SettingPublic1_barcodeType
        {
            get { return SettingPublic1.barcodeType; }
            set { SettingPublic1.barcodeType = value; }
        }
        

        public static void Validate()
        {
        }

        /// <summary>
        /// Returns every field except printLogo to its default. Text goes to "" except
        /// brandCharacter, and numbers go to 0 except brandShowType.
        /// </summary>
        public static void Reset()
        {
            SettingPublic1.fpCode = ((long)(0));
            SettingPublic1.serverIP = "";
            SettingPublic1.serverDB = "";
            SettingPublic1.customization = ((long)(0));
            SettingPublic1.customizationName = string.Empty;
            SettingPublic1.brandCharacter = "space";
            SettingPublic1.brandShowType = ((long)(1));
            SettingPublic1.barcodeType = "";
            SettingPublic1.asnadPicPath = "";
            SettingPublic1.picSaveType = "";
            SettingPublic1.averageCalcType = "";
            SettingPublic1.showStatusInSoorathesab = ((long)(0));
            SettingPublic1.posMethod = "";
            SettingPublic1.vahedPooli = "";
            SettingPublic1.decimalPrice = 0;
            SettingPublic1.tolidSanadHesabdariType = 0;
            SettingPublic1.createBarcodeAutoforProducts = 0;
        }

        /// <summary>
        /// Fields are read here without the class prefix, which is the same static storage.
        /// printLogo goes as a parameter, its bytes, or NULL (no logo) when null. The
        /// other strings have their quotes doubled.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // The statement mixes one parameter with inline values. The last argument is the value
            // for @p0, and the cast to object is what lets ?? choose between the byte array and
            // DBNull.Value. Example: with the logo null, customizationName = shop's and the rest
            // at Reset values, the values part is
            // (@p0,0,'','',0,'shop''s',1,'space','','','','',0,'','',0,0,0) with DBNull.Value
            // given for @p0.
            ParamSql.Execute("insert into SettingPublic1(printLogo,fpCode,serverIP,serverDB,customization,customizationN" +
                    "ame,brandShowType,brandCharacter,barcodeType,asnadPicPath,picSaveType,averageCal" +
                    "cType,showStatusInSoorathesab,posMethod,vahedPooli,decimalPrice,tolidSanadHesabd" +
                    "aryType,createBarcodeAutoforProducts) values(@p0,"
                    + fpCode + ",\'" + SettingPublic1.serverIP?.Replace("\'", "\'\'") + "\',\'" + SettingPublic1.serverDB?.Replace("\'", "\'\'") + "\',"
                    + customization + ",\'" + customizationName?.Replace("\'", "\'\'") + "\',"
                    + brandShowType + ",\'" + brandCharacter?.Replace("\'", "\'\'") + "\',\'" + barcodeType?.Replace("\'", "\'\'") + "\',\'" + asnadPicPath?.Replace("\'", "\'\'") + "\',\'" + picSaveType?.Replace("\'", "\'\'") + "\',\'" + averageCalcType?.Replace("\'", "\'\'") + "\',"
                    + showStatusInSoorathesab + ",\'" + posMethod?.Replace("\'", "\'\'") + "\',\'" + vahedPooli?.Replace("\'", "\'\'") + "\',"
                    + decimalPrice + "," + tolidSanadHesabdariType + "," + createBarcodeAutoforProducts + ")", (object)printLogo ?? DBNull.Value);
        }
    }
}
