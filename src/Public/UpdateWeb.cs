/*
 * Brings a SQL Server database up to the schema this program expects, and can be run again on a
 * database that is already current. DoUpdate first runs the CreateTable steps, each of which asks
 * TableExist whether its table is there and issues CREATE TABLE only if it is not. It then asks
 * Class1 to create two FTP directories, and finally adds missing columns through AddAField, which
 * checks FieldExist, and fills the NULLs of each added column with a default. Every step reads the
 * static conString and FTP fields, so these must be set before DoUpdate runs.
 */
using Public.DBManagement;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Public
{
    /// <summary>
    /// Holds only static state and static methods, so every caller in the process shares the same
    /// connection string and FTP credentials.
    /// </summary>
    public class UpdateWeb
    {
        /// <summary>
        /// Connection string read by DoUpdate, the CreateTable steps, AddAField, DeleteAField and
        /// ChangeFieldSize; ChangeFieldDataType is the one method that takes its own connection
        /// string instead.
        /// </summary>
        public static string conString;
        /// <summary>
        /// FTP user name, password and host: they are read only in DoUpdate, where they are passed
        /// to Class1.CreateFTPDirectory.
        /// </summary>
        public static string ftpUserName;
        public static string ftpPassword;
        public static string ftpHost;
        /// <summary>
        /// Order matters: tables are created before any AddAField call, because the ALTER
        /// statements need an existing table to change. A second run is harmless, since each
        /// creation and column step checks for existence first and each backfill touches only NULL
        /// cells.
        /// </summary>
        public static void DoUpdate()
        {
            try
            {
                // Each CreateTable method catches and shows its own exception, so a failed
                // creation does not stop the steps after it, unlike a failure further down in this
                // method.
                CreateTableProductGroups1();
                CreateTableProductGroups2();
                CreateTableProducts();
                CreateTableProductImages();
                CreateTableTools();
                CreateTableImageGallery();
                // MainSliderBody is created before MainSliderHeader here, and the same holds for
                // the LineImage pair's peers; the creation statements declare no foreign keys, so
                // the order among these tables has no effect.
                CreateTableMainSliderBody();
                CreateTableMainSliderHeader();
                CreateTableProductSliderHeader();
                CreateTableProductSliderBody();
                CreateTableProductsBrand1();
                CreateTableProductsBrand2();
                CreateTableSetting();
                CreateTableProductToGroup();
                CreateTableProductProperty();
                CreateTableProductToProperty();
                CreateTablePaymentHavaleh();
                CreateTableFactorHeader();
                CreateTableFactorBody();
                CreateTableContacts();
                CreateTableLineImageHeader();
                CreateTableLineImageBody();
                CreateTableRules();
                CreateTableVariables();
                CreateTableLicense();
                CreateTableImagesProperty();
                CreateTableImagesLink();
                // The two FTP directories are created after the tables and before the column
                // changes, so an exception thrown here skips every AddAField call below it.
                Class1.CreateFTPDirectory(UpdateWeb.ftpHost, UpdateWeb.ftpUserName, UpdateWeb.ftpPassword, "ImagesJalvabex");
                Class1.CreateFTPDirectory(UpdateWeb.ftpHost, UpdateWeb.ftpUserName, UpdateWeb.ftpPassword, "ImagesJalvabexThumb");
                // Each pair below follows the same pattern: add the column if it is missing, then
                // replace NULLs with a default so that rows older than the column hold a value.
                // ALTER ADD creates the column as nullable with no default, which is why the
                // UPDATE is needed.
                AddAField("ProductImages", "alttext", "nvarchar", "100");
                MainAction.PublicIUDWithConString("update ProductImages set alttext = '' where alttext is null", UpdateWeb.conString);
                AddAField("imageGallery", "date", "nvarchar", "25");
                MainAction.PublicIUDWithConString("update imageGallery set date = '' where date is null", UpdateWeb.conString);
                // A size of "0" makes AddAField leave off the parentheses, so this adds a plain
                // "bigint" column. The "0" is not the value stored; the backfill on the next line
                // supplies that.
                AddAField("Products", "brand1PK", "bigint", "0");
                MainAction.PublicIUDWithConString("update Products set brand1PK = 0 where brand1PK is null", UpdateWeb.conString);
                AddAField("Products", "brand2PK", "bigint", "0");
                MainAction.PublicIUDWithConString("update Products set brand2PK = 0 where brand2PK is null", UpdateWeb.conString);
                AddAField("tools", "toolTitle", "nvarchar", "200");
                MainAction.PublicIUDWithConString("update tools set toolTitle = '' where toolTitle is null", UpdateWeb.conString);
                AddAField("tools", "place", "nvarchar", "100");
                MainAction.PublicIUDWithConString("update tools set place = '' where place is null", UpdateWeb.conString);
                // ProductSliderHeader's CREATE statement does not include sideImagePK or type, so
                // on any database these columns come only from these calls.
                AddAField("ProductSliderHeader", "sideImagePK", "bigint", "0");
                MainAction.PublicIUDWithConString("update ProductSliderHeader set sideImagePK = 0 where sideImagePK is null", UpdateWeb.conString);
                AddAField("ProductSliderHeader", "type", "nvarchar", "50");
                MainAction.PublicIUDWithConString("update ProductSliderHeader set type = '' where type is null", UpdateWeb.conString);
                // Setting is created with just pk and siteTitle, so every other setting column,
                // from money down to noLicense, exists only because of the AddAField calls in this
                // method.
                AddAField("setting", "money", "nvarchar", "50");
                MainAction.PublicIUDWithConString("update setting set money = '' where money is null", UpdateWeb.conString);
                AddAField("setting", "showInToman", "bigint", "0");
                MainAction.PublicIUDWithConString("update setting set showInToman = 0 where showInToman is null", UpdateWeb.conString);
                AddAField("setting", "baseBackColor", "nvarchar", "20");
                MainAction.PublicIUDWithConString("update setting set baseBackColor = '' where baseBackColor is null", UpdateWeb.conString);
                AddAField("setting", "baseTextColor", "nvarchar", "20");
                MainAction.PublicIUDWithConString("update setting set baseTextColor = '' where baseTextColor is null", UpdateWeb.conString);
                // "MAX" is passed through as the size, giving nvarchar(MAX).
                AddAField("Products", "englishName", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update Products set englishName = '' where englishName is null", UpdateWeb.conString);
                AddAField("Products", "ersal", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update Products set ersal = '' where ersal is null", UpdateWeb.conString);
                AddAField("Products", "quarantee", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update Products set quarantee = '' where quarantee is null", UpdateWeb.conString);
                // FactorHeader's CREATE statement lacks finalPrice, fish, winFactorPK and
                // hesabdariBankPK, so all four come from these calls. The "float" type with size
                // "0" gives a plain float column.
                AddAField("factorHeader", "finalPrice", "float", "0");
                MainAction.PublicIUDWithConString("update factorHeader set finalPrice = 0 where finalPrice is null", UpdateWeb.conString);
                AddAField("factorHeader", "fish", "nvarchar", "50");
                MainAction.PublicIUDWithConString("update factorHeader set fish = '' where fish is null", UpdateWeb.conString);
                // FactorBody is created with only totalPrice1, and totalPrice2 and totalPrice3 are
                // added here.
                AddAField("factorBody", "totalPrice2", "float", "0");
                MainAction.PublicIUDWithConString("update factorBody set totalPrice2 = 0 where totalPrice2 is null", UpdateWeb.conString);
                AddAField("factorBody", "totalPrice3", "float", "0");
                MainAction.PublicIUDWithConString("update factorBody set totalPrice3 = 0 where totalPrice3 is null", UpdateWeb.conString);
                AddAField("factorHeader", "winFactorPK", "bigint", "0");
                MainAction.PublicIUDWithConString("update factorHeader set winFactorPK = 0 where winFactorPK is null", UpdateWeb.conString);
                AddAField("PaymentHavaleh", "hesabdariPK", "bigint", "0");
                MainAction.PublicIUDWithConString("update PaymentHavaleh set hesabdariPK = 0 where hesabdariPK is null", UpdateWeb.conString);
                AddAField("factorHeader", "hesabdariBankPK", "bigint", "0");
                MainAction.PublicIUDWithConString("update factorHeader set hesabdariBankPK = 0 where hesabdariBankPK is null", UpdateWeb.conString);
                AddAField("setting", "aboutUSShortDescription", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update setting set aboutUSShortDescription = '' where aboutUSShortDescription is null", UpdateWeb.conString);
                AddAField("setting", "aboutUSLongDescription", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update setting set aboutUSLongDescription = '' where aboutUSLongDescription is null", UpdateWeb.conString);
                AddAField("setting", "aboutUSShortDescriptionTextColor", "nvarchar", "30");
                MainAction.PublicIUDWithConString("update setting set aboutUSShortDescriptionTextColor = '' where aboutUSShortDescriptionTextColor is null", UpdateWeb.conString);
                AddAField("setting", "name", "nvarchar", "150");
                MainAction.PublicIUDWithConString("update setting set name = '' where name is null", UpdateWeb.conString);
                AddAField("setting", "address", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update setting set address = '' where address is null", UpdateWeb.conString);
                AddAField("setting", "tel", "nvarchar", "200");
                MainAction.PublicIUDWithConString("update setting set tel = '' where tel is null", UpdateWeb.conString);
                AddAField("setting", "insta", "nvarchar", "150");
                MainAction.PublicIUDWithConString("update setting set insta = '' where insta is null", UpdateWeb.conString);
                AddAField("setting", "telegram", "nvarchar", "150");
                MainAction.PublicIUDWithConString("update setting set telegram = '' where telegram is null", UpdateWeb.conString);
                AddAField("setting", "whatsApp", "nvarchar", "150");
                MainAction.PublicIUDWithConString("update setting set whatsApp = '' where whatsApp is null", UpdateWeb.conString);
                AddAField("setting", "linkedIn", "nvarchar", "150");
                MainAction.PublicIUDWithConString("update setting set linkedIn = '' where linkedIn is null", UpdateWeb.conString);
                AddAField("setting", "mobile", "nvarchar", "150");
                MainAction.PublicIUDWithConString("update setting set mobile = '' where mobile is null", UpdateWeb.conString);
                AddAField("setting", "fax", "nvarchar", "150");
                MainAction.PublicIUDWithConString("update setting set fax = '' where fax is null", UpdateWeb.conString);
                // "Max" is in a different case from the other calls; SQL Server keywords ignore
                // case, so this still gives nvarchar(MAX).
                AddAField("setting", "email", "nvarchar", "Max");
                MainAction.PublicIUDWithConString("update setting set email = '' where email is null", UpdateWeb.conString);
                AddAField("setting", "logoMainPK", "bigint", "0");
                MainAction.PublicIUDWithConString("update setting set logoMainPK = 0 where logoMainPK is null", UpdateWeb.conString);
                AddAField("setting", "logoMainFileName", "nvarchar", "200");
                MainAction.PublicIUDWithConString("update setting set logoMainFileName = '' where logoMainFileName is null", UpdateWeb.conString);
                AddAField("setting", "productImageScale", "bigint", "0");
                // The backfill need not be zero: the column is added as bigint because of the size
                // "0", and existing rows then get 600. For example, a row whose productImageScale
                // is NULL after the ALTER reads 600 after this UPDATE, while a row already set to
                // 800 keeps 800.
                MainAction.PublicIUDWithConString("update setting set productImageScale = 600 where productImageScale is null", UpdateWeb.conString);
                AddAField("setting", "productHasLogo", "bigint", "0");
                MainAction.PublicIUDWithConString("update setting set productHasLogo = 0 where productHasLogo is null", UpdateWeb.conString);
                AddAField("setting", "productImageQuality", "bigint", "0");
                // As with productImageScale, NULL quality values become 50, and so do NULL logo
                // scale values below.
                MainAction.PublicIUDWithConString("update setting set productImageQuality = 50 where productImageQuality is null", UpdateWeb.conString);
                AddAField("setting", "productLogoScale", "bigint", "0");
                MainAction.PublicIUDWithConString("update setting set productLogoScale = 50 where productLogoScale is null", UpdateWeb.conString);
                AddAField("setting", "telUpSite", "nvarchar", "150");
                MainAction.PublicIUDWithConString("update setting set telUpSite = '' where telUpSite is null", UpdateWeb.conString);
                AddAField("setting", "footerColor", "nvarchar", "20");
                MainAction.PublicIUDWithConString("update setting set footerColor = '' where footerColor is null", UpdateWeb.conString);
                AddAField("setting", "faceBook", "nvarchar", "100");
                MainAction.PublicIUDWithConString("update setting set faceBook = '' where faceBook is null", UpdateWeb.conString);
                AddAField("setting", "aparat", "nvarchar", "100");
                MainAction.PublicIUDWithConString("update setting set aparat = '' where aparat is null", UpdateWeb.conString);
                AddAField("setting", "twiter", "nvarchar", "100");
                MainAction.PublicIUDWithConString("update setting set twiter = '' where twiter is null", UpdateWeb.conString);
                AddAField("setting", "linkInsta", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update setting set linkInsta = '' where linkInsta is null", UpdateWeb.conString);
                AddAField("setting", "linkWhatsApp", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update setting set linkWhatsApp = '' where linkWhatsApp is null", UpdateWeb.conString);
                AddAField("setting", "linkTelegram", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update setting set linkTelegram = '' where linkTelegram is null", UpdateWeb.conString);
                AddAField("setting", "linkLinkedIn", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update setting set linkLinkedIn = '' where linkLinkedIn is null", UpdateWeb.conString);
                AddAField("setting", "linkFaceBook", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update setting set linkFaceBook = '' where linkFaceBook is null", UpdateWeb.conString);
                AddAField("setting", "linkAparat", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update setting set linkAparat = '' where linkAparat is null", UpdateWeb.conString);
                AddAField("setting", "linkTwiter", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update setting set linkTwiter = '' where linkTwiter is null", UpdateWeb.conString);
                AddAField("setting", "footerTitleColor", "nvarchar", "20");
                MainAction.PublicIUDWithConString("update setting set footerTitleColor = '' where footerTitleColor is null", UpdateWeb.conString);
                AddAField("setting", "footerTextColor", "nvarchar", "20");
                MainAction.PublicIUDWithConString("update setting set footerTextColor = '' where footerTextColor is null", UpdateWeb.conString);
                // Variables is created with a val column, and val1 is added here as a separate
                // nvarchar(MAX) column.
                AddAField("variables", "val1", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update variables set val1 = '' where val1 is null", UpdateWeb.conString);

                AddAField("setting", "ownerShip", "nvarchar", "MAX");
                MainAction.PublicIUDWithConString("update setting set ownerShip = '' where ownerShip is null", UpdateWeb.conString);
                // This is the only column in the method added as "int" rather than bigint; the
                // size "0" again leaves off the parentheses.
                AddAField("setting", "noLicense", "int", "0");
                MainAction.PublicIUDWithConString("update setting set noLicense = 0 where noLicense is null", UpdateWeb.conString);

                // ImagesProperty's CREATE statement has none of these four columns, so every
                // database gets them from these calls, each starting at 0.
                AddAField("ImagesProperty", "brur", "bigint", "0");
                MainAction.PublicIUDWithConString("update ImagesProperty set brur = 0 where brur is null", UpdateWeb.conString);
                AddAField("ImagesProperty", "brul", "bigint", "0");
                MainAction.PublicIUDWithConString("update ImagesProperty set brul = 0 where brul is null", UpdateWeb.conString);
                AddAField("ImagesProperty", "brbl", "bigint", "0");
                MainAction.PublicIUDWithConString("update ImagesProperty set brbl = 0 where brbl is null", UpdateWeb.conString);
                AddAField("ImagesProperty", "brbr", "bigint", "0");
                MainAction.PublicIUDWithConString("update ImagesProperty set brbr = 0 where brbr is null", UpdateWeb.conString);

                // LineImageHeader's CREATE statement lacks the margin, corner and shadow columns
                // added in the blocks below.
                AddAField("LineImageHeader", "upMargin", "bigint", "0");
                MainAction.PublicIUDWithConString("update LineImageHeader set upMargin = 0 where upMargin is null", UpdateWeb.conString);
                AddAField("LineImageHeader", "downMargin", "bigint", "0");
                MainAction.PublicIUDWithConString("update LineImageHeader set downMargin = 0 where downMargin is null", UpdateWeb.conString);
                AddAField("LineImageHeader", "leftMargin", "bigint", "0");
                MainAction.PublicIUDWithConString("update LineImageHeader set leftMargin = 0 where leftMargin is null", UpdateWeb.conString);
                AddAField("LineImageHeader", "rightMargin", "bigint", "0");
                MainAction.PublicIUDWithConString("update LineImageHeader set rightMargin = 0 where rightMargin is null", UpdateWeb.conString);

                AddAField("LineImageHeader", "brbl", "bigint", "0");
                MainAction.PublicIUDWithConString("update LineImageHeader set brbl = 0 where brbl is null", UpdateWeb.conString);
                AddAField("LineImageHeader", "brul", "bigint", "0");
                MainAction.PublicIUDWithConString("update LineImageHeader set brul = 0 where brul is null", UpdateWeb.conString);
                AddAField("LineImageHeader", "brur", "bigint", "0");
                MainAction.PublicIUDWithConString("update LineImageHeader set brur = 0 where brur is null", UpdateWeb.conString);
                AddAField("LineImageHeader", "brbr", "bigint", "0");
                MainAction.PublicIUDWithConString("update LineImageHeader set brbr = 0 where brbr is null", UpdateWeb.conString);

                // ProductSliderHeader gets the same margin, corner and shadow columns as
                // LineImageHeader, with the same types and defaults.
                AddAField("ProductSliderHeader", "upMargin", "bigint", "0");
                MainAction.PublicIUDWithConString("update ProductSliderHeader set upMargin = 0 where upMargin is null", UpdateWeb.conString);
                AddAField("ProductSliderHeader", "downMargin", "bigint", "0");
                MainAction.PublicIUDWithConString("update ProductSliderHeader set downMargin = 0 where downMargin is null", UpdateWeb.conString);
                AddAField("ProductSliderHeader", "leftMargin", "bigint", "0");
                MainAction.PublicIUDWithConString("update ProductSliderHeader set leftMargin = 0 where leftMargin is null", UpdateWeb.conString);
                AddAField("ProductSliderHeader", "rightMargin", "bigint", "0");
                MainAction.PublicIUDWithConString("update ProductSliderHeader set rightMargin = 0 where rightMargin is null", UpdateWeb.conString);

                AddAField("ProductSliderHeader", "brbl", "bigint", "0");
                MainAction.PublicIUDWithConString("update ProductSliderHeader set brbl = 0 where brbl is null", UpdateWeb.conString);
                AddAField("ProductSliderHeader", "brul", "bigint", "0");
                MainAction.PublicIUDWithConString("update ProductSliderHeader set brul = 0 where brul is null", UpdateWeb.conString);
                AddAField("ProductSliderHeader", "brur", "bigint", "0");
                MainAction.PublicIUDWithConString("update ProductSliderHeader set brur = 0 where brur is null", UpdateWeb.conString);
                AddAField("ProductSliderHeader", "brbr", "bigint", "0");
                MainAction.PublicIUDWithConString("update ProductSliderHeader set brbr = 0 where brbr is null", UpdateWeb.conString);

                // The shadow offset and blur values are bigint with a backfill of 0, while
                // shadowColor is nvarchar(20) with a backfill of an empty string.
                AddAField("LineImageHeader", "shadowRight", "bigint", "0");
                MainAction.PublicIUDWithConString("update LineImageHeader set shadowRight = 0 where shadowRight is null", UpdateWeb.conString);
                AddAField("LineImageHeader", "shadowDown", "bigint", "0");
                MainAction.PublicIUDWithConString("update LineImageHeader set shadowDown = 0 where shadowDown is null", UpdateWeb.conString);
                AddAField("LineImageHeader", "shadowBlur", "bigint", "0");
                MainAction.PublicIUDWithConString("update LineImageHeader set shadowBlur = 0 where shadowBlur is null", UpdateWeb.conString);
                AddAField("LineImageHeader", "shadowColor", "nvarchar", "20");
                MainAction.PublicIUDWithConString("update LineImageHeader set shadowColor = '' where shadowColor is null", UpdateWeb.conString);

                AddAField("ProductSliderHeader", "shadowRight", "bigint", "0");
                MainAction.PublicIUDWithConString("update ProductSliderHeader set shadowRight = 0 where shadowRight is null", UpdateWeb.conString);
                AddAField("ProductSliderHeader", "shadowDown", "bigint", "0");
                MainAction.PublicIUDWithConString("update ProductSliderHeader set shadowDown = 0 where shadowDown is null", UpdateWeb.conString);
                AddAField("ProductSliderHeader", "shadowBlur", "bigint", "0");
                MainAction.PublicIUDWithConString("update ProductSliderHeader set shadowBlur = 0 where shadowBlur is null", UpdateWeb.conString);
                AddAField("ProductSliderHeader", "shadowColor", "nvarchar", "20");
                MainAction.PublicIUDWithConString("update ProductSliderHeader set shadowColor = '' where shadowColor is null", UpdateWeb.conString);
            }
            catch (Exception ex)
            {
                // Any exception from the FTP or column steps ends the method here, so every later
                // AddAField/UPDATE pair is skipped; running DoUpdate again resumes the work,
                // because the steps that already succeeded are skipped by their existence checks.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Makes a string safe to place inside a single-quoted SQL literal by doubling each quote;
        /// null becomes an empty string. For example, a'b becomes a''b, which SQL reads back as
        /// a'b.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Returns true when information_schema.columns has at least one row that matches both
        /// names. The match is on table_name and column_name only, with no schema filter, so a row
        /// for a table of the same name in any schema counts.
        /// </summary>
        private static bool FieldExist(string tableName, string fieldName, string conString)
        {
            MainAction ma = new MainAction();
            DataTable dt = new DataTable();
            // Both names are escaped with EscapeSqlLiteral because they are placed inside quoted
            // literals in this query.
            dt = ma.PublicSelectThread("select * from information_schema.columns where table_name = '" + EscapeSqlLiteral(tableName) + "' and column_Name = '" + EscapeSqlLiteral(fieldName) + "'", conString);
            if (dt.Rows.Count < 1)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Looks the table up by name in sysObjects, keeping only type 'u', which SQL Server uses
        /// for user tables, so a view or procedure with the same name does not count as the table.
        /// </summary>
        private static bool TableExist(string tableName, string conString)
        {
            MainAction ma = new MainAction();
            DataTable dt = new DataTable();
            dt = ma.PublicSelectThread("select * from sysObjects where name = '" + EscapeSqlLiteral(tableName) + "' and type = 'u'", conString);
            if (dt.Rows.Count < 1)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Adds a column only if FieldExist reports that it is missing. Despite the name of the
        /// last parameter, it is a size: "0" means no size, and anything else goes in parentheses
        /// after the type. For example, ("setting","money","nvarchar","50") runs "alter TABLE
        /// setting add [money] nvarchar(50)", and ("Products","brand1PK","bigint","0") runs "alter
        /// TABLE Products add [brand1PK] bigint". Only the field name is bracketed; the table name
        /// and type go into the statement exactly as passed.
        /// </summary>
        public static void AddAField(string tableName, string fieldName, string dataType, string defualtValue)
        {
            MainAction ma = new MainAction();
            if (FieldExist(tableName, fieldName, UpdateWeb.conString) == false)
            {
                // The check compares against the exact string "0"; a size such as "00" would
                // produce "bigint(00)".
                if (defualtValue == "0")
                    ma.PublicIUDThread("alter TABLE " + tableName + " add [" + fieldName + "] " + dataType, UpdateWeb.conString);
                else
                    ma.PublicIUDThread("alter TABLE " + tableName + " add [" + fieldName + "] " + dataType + "(" + defualtValue + ")", UpdateWeb.conString);
            }
        }
        /// <summary>
        /// Drops a column only when FieldExist finds it, so calling it for a column that is already
        /// gone does nothing. The field name is put into the statement without brackets.
        /// </summary>
        public static void DeleteAField(string tableName, string fieldName)
        {
            MainAction ma = new MainAction();
            if (FieldExist(tableName, fieldName, UpdateWeb.conString) == true)
            {
                ma.PublicIUDThread("alter TABLE " + tableName + " drop column " + fieldName, UpdateWeb.conString);
            }
        }
        /// <summary>
        /// Always changes the column to varchar of the given length, whatever its current type. For
        /// example, with newSize 200 an nvarchar(100) column becomes varchar(200), which stores
        /// only non-Unicode text.
        /// </summary>
        public static void ChangeFieldSize(string tableName, string fieldName, long newSize)
        {
            MainAction ma = new MainAction();
            if (FieldExist(tableName, fieldName, UpdateWeb.conString) == true)
            {
                ma.PublicIUDThread("alter TABLE " + tableName + " ALTER COLUMN " + fieldName + " varchar(" + newSize.ToString() + ")", UpdateWeb.conString);
            }
        }
        /// <summary>
        /// Replaces the column type with the full type string given, such as "nvarchar(300)", and
        /// does so only when the column exists. Unlike the other column helpers, it uses the
        /// conString parameter for both the check and the ALTER instead of the static field.
        /// </summary>
        public static void ChangeFieldDataType(string tableName, string fieldName, string newDataType, string conString)
        {
            MainAction ma = new MainAction();
            if (FieldExist(tableName, fieldName, conString) == true)
            {
                ma.PublicIUDThread("alter TABLE " + tableName + " ALTER COLUMN " + fieldName + " " + newDataType, conString);
            }
        }
        /// <summary>
        /// Every CreateTable method follows this shape: it checks TableExist, runs CREATE TABLE
        /// when the table is missing, and catches any exception to show its message. Each table
        /// gets a bigint pk that starts at 1 and increases by 1.
        /// </summary>
        public static void CreateTableProductGroups1()
        {
            try
            {
                if (!TableExist("ProductGroups1", UpdateWeb.conString))
                {
                    MainAction.PublicIUDWithConString("CREATE TABLE ProductGroups1(pk bigint NOT NULL IDENTITY (1, 1),name nvarchar(50),code bigint,fpCode bigint)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableProductGroups2()
        {
            try
            {
                if (!TableExist("ProductGroups2", UpdateWeb.conString))
                {
                    // group1PK is a plain bigint; no foreign key to ProductGroups1 is declared.
                    MainAction.PublicIUDWithConString("CREATE TABLE ProductGroups2(pk bigint NOT NULL IDENTITY (1, 1),name nvarchar(50),code bigint,fpCode bigint,group1PK bigint)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableProducts()
        {
            try
            {
                if (!TableExist("Products", UpdateWeb.conString))
                {
                    // brand1PK and brand2PK are already part of the new table. The later AddAField
                    // calls for them therefore act only on a database whose Products table lacks
                    // these columns, while englishName, ersal and quarantee always come from
                    // AddAField.
                    MainAction.PublicIUDWithConString("CREATE TABLE Products(pk bigint NOT NULL IDENTITY (1, 1),name nvarchar(200),code bigint,fpCode bigint,pkHesabdari bigint,serial nvarchar(50),active bigint,minForooshPrice float,shortDescription nvarchar(MAX),longDescription nvarchar(MAX),brand1PK bigint,brand2PK bigint)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableProductImages()
        {
            try
            {
                if (!TableExist("ProductImages", UpdateWeb.conString))
                {
                    // productPK is declared as nvarchar(50) here, while other tables such as
                    // ProductSliderBody and ProductToGroup declare their productPK columns as
                    // bigint. The alttext column is not created here; it is added in DoUpdate.
                    MainAction.PublicIUDWithConString("CREATE TABLE ProductImages(pk bigint NOT NULL IDENTITY (1, 1),productPK nvarchar(50),fileName nvarchar(200),address nvarchar(MAX))", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableTools()
        {
            try
            {
                if (!TableExist("Tools", UpdateWeb.conString))
                {
                    // The table is created as "Tools", while DoUpdate adds its toolTitle and place
                    // columns through the name "tools". place already exists in this statement, so
                    // its AddAField call finds the column and does nothing.
                    MainAction.PublicIUDWithConString("CREATE TABLE Tools(pk bigint NOT NULL IDENTITY (1, 1),toolType nvarchar(50),toolPK bigint,toolName nvarchar(200),toolRadif bigint,place nvarchar(100))", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableImageGallery()
        {
            try
            {
                if (!TableExist("ImageGallery", UpdateWeb.conString))
                {
                    // alttext is part of the new table, but date is not; DoUpdate adds date to
                    // imageGallery and fills it with an empty string.
                    MainAction.PublicIUDWithConString("CREATE TABLE ImageGallery(pk bigint NOT NULL IDENTITY (1, 1),name nvarchar(200),alttext nvarchar(100),fileName nvarchar(500))", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableMainSliderHeader()
        {
            try
            {
                if (!TableExist("MainSliderHeader", UpdateWeb.conString))
                {
                    // sideImage1PK and sideImage2PK hold row keys as bigint, with no foreign key
                    // declared.
                    MainAction.PublicIUDWithConString("CREATE TABLE MainSliderHeader(pk bigint NOT NULL IDENTITY (1, 1),name nvarchar(200),date nvarchar(25),fullScreen bigint,sideImage1PK bigint,sideImage2PK bigint,sliderType nvarchar(20),backColor nvarchar(20))", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableMainSliderBody()
        {
            try
            {
                if (!TableExist("MainSliderBody", UpdateWeb.conString))
                {
                    // Body rows point back to their header only through headerPK; removing a
                    // header does not remove its body rows, because no constraint links them.
                    MainAction.PublicIUDWithConString("CREATE TABLE MainSliderBody(pk bigint NOT NULL IDENTITY (1, 1),headerPK bigint,imagePK bigint)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableProductSliderHeader()
        {
            try
            {
                if (!TableExist("ProductSliderHeader", UpdateWeb.conString))
                {
                    // brand1, brand2, group1 and group2 are nvarchar(max) text columns, not bigint
                    // keys as in other tables.
                    MainAction.PublicIUDWithConString("CREATE TABLE ProductSliderHeader(pk bigint NOT NULL IDENTITY (1, 1),name nvarchar(200),date nvarchar(25),backColor nvarchar(20),brand1 nvarchar(max),brand2 nvarchar(max),group1 nvarchar(max),group2 nvarchar(max),quantity bigint,takhfif bigint,productType nvarchar(50))", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableProductSliderBody()
        {
            try
            {
                if (!TableExist("ProductSliderBody", UpdateWeb.conString))
                {
                    // Links a slider header to a product through two bigint columns, one row per
                    // pair; nothing here prevents the same pair from being stored twice.
                    MainAction.PublicIUDWithConString("CREATE TABLE ProductSliderBody(pk bigint NOT NULL IDENTITY (1, 1),headerPK bigint,productPK bigint)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableProductsBrand1()
        {
            try
            {
                if (!TableExist("ProductsBrand1", UpdateWeb.conString))
                {
                    // ProductsBrand1 and ProductsBrand2 have the same columns.
                    MainAction.PublicIUDWithConString("CREATE TABLE ProductsBrand1(pk bigint NOT NULL IDENTITY (1, 1),name nvarchar(100),fpCode bigint,hesabdariPK bigint)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableProductsBrand2()
        {
            try
            {
                if (!TableExist("ProductsBrand2", UpdateWeb.conString))
                {
                    MainAction.PublicIUDWithConString("CREATE TABLE ProductsBrand2(pk bigint NOT NULL IDENTITY (1, 1),name nvarchar(100),fpCode bigint,hesabdariPK bigint)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableSetting()
        {
            try
            {
                if (!TableExist("Setting", UpdateWeb.conString))
                {
                    // Only pk and siteTitle are created here; DoUpdate then adds the many other
                    // setting columns one by one.
                    MainAction.PublicIUDWithConString("CREATE TABLE Setting(pk bigint NOT NULL IDENTITY (1, 1),siteTitle nvarchar(200))", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableProductToGroup()
        {
            try
            {
                if (!TableExist("ProductToGroup", UpdateWeb.conString))
                {
                    // A join table between products and second-level groups; neither column has a
                    // constraint, so duplicate pairs are possible.
                    MainAction.PublicIUDWithConString("CREATE TABLE ProductToGroup(pk bigint NOT NULL IDENTITY (1, 1),group2PK bigint,productPK bigint)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableProductProperty()
        {
            try
            {
                if (!TableExist("ProductProperty", UpdateWeb.conString))
                {
                    // Holds only property names; the value for each product is stored in
                    // ProductToProperty.
                    MainAction.PublicIUDWithConString("CREATE TABLE ProductProperty(pk bigint NOT NULL IDENTITY (1, 1),name nvarchar(200))", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableProductToProperty()
        {
            try
            {
                if (!TableExist("ProductToProperty", UpdateWeb.conString))
                {
                    // Stores one property value per row, with name holding the value text and
                    // mainProperty as a bigint flag column.
                    MainAction.PublicIUDWithConString("CREATE TABLE ProductToProperty(pk bigint NOT NULL IDENTITY (1, 1),productPK bigint,propertyPK bigint,name nvarchar(MAX),mainProperty bigint)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTablePaymentHavaleh()
        {
            try
            {
                if (!TableExist("PaymentHavaleh", UpdateWeb.conString))
                {
                    // hesabdariPK is not created here; DoUpdate adds it afterwards.
                    MainAction.PublicIUDWithConString("CREATE TABLE PaymentHavaleh(pk bigint NOT NULL IDENTITY (1, 1),name nvarchar(100),bank nvarchar(100),card nvarchar(100))", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableFactorHeader()
        {   
            try
            {
                if (!TableExist("FactorHeader", UpdateWeb.conString))
                {
                    // date is stored as nvarchar(25) text rather than a date type, as in the
                    // slider and gallery tables.
                    MainAction.PublicIUDWithConString("CREATE TABLE FactorHeader(pk bigint NOT NULL IDENTITY (1, 1),date nvarchar(25),factorType nvarchar(50),code bigint,customerPK bigint)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableFactorBody()
        {
            try
            {
                if (!TableExist("FactorBody", UpdateWeb.conString))
                {
                    // quantity, uniqPrice and totalPrice1 are float; totalPrice2 and totalPrice3
                    // are added later in DoUpdate.
                    MainAction.PublicIUDWithConString("CREATE TABLE FactorBody(pk bigint NOT NULL IDENTITY (1, 1),headerPK bigint,productPK bigint,quantity float,uniqPrice float,totalPrice1 float)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableContacts()
        {
            try
            {
                if (!TableExist("Contacts", UpdateWeb.conString))
                {
                    // userName, password and mobile are plain nvarchar(100) columns in the same
                    // table as the contact's name and address.
                    MainAction.PublicIUDWithConString("CREATE TABLE Contacts(pk bigint NOT NULL IDENTITY (1, 1),name nvarchar(200),address nvarchar(MAX),userName nvarchar(100),password nvarchar(100),mobile nvarchar(100),type nvarchar(100),code bigint)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableLineImageHeader()
        {
            try
            {
                if (!TableExist("LineImageHeader", UpdateWeb.conString))
                {
                    // backImagePK is a bigint key and backColor a 20-character text column. The
                    // margin, border and shadow columns come from DoUpdate.
                    MainAction.PublicIUDWithConString("CREATE TABLE LineImageHeader(pk bigint NOT NULL IDENTITY (1, 1),name nvarchar(200),date nvarchar(30),fullScreen bigint,backImagePK bigint,backColor nvarchar(20))", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableLineImageBody()
        {
            try
            {
                if (!TableExist("LineImageBody", UpdateWeb.conString))
                {
                    // Same two-key shape as MainSliderBody: one row per image placed in a header.
                    MainAction.PublicIUDWithConString("CREATE TABLE LineImageBody(pk bigint NOT NULL IDENTITY (1, 1),headerPK bigint,imagePK bigint)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableRules()
        {
            try
            {
                if (!TableExist("Rules", UpdateWeb.conString))
                {
                    // active is a bigint rather than a bit column, as in Products.
                    MainAction.PublicIUDWithConString("CREATE TABLE Rules(pk bigint NOT NULL IDENTITY (1, 1),type nvarchar(100),name nvarchar(MAX),description nvarchar(MAX),active bigint)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableVariables()
        {
            try
            {
                if (!TableExist("Variables", UpdateWeb.conString))
                {
                    // key is wrapped in brackets because KEY is a reserved word in T-SQL, so
                    // without them the CREATE statement would fail to parse.
                    MainAction.PublicIUDWithConString("CREATE TABLE Variables(pk bigint NOT NULL IDENTITY (1, 1),[key] nvarchar(100),val nvarchar(MAX),major nvarchar(100),minor nvarchar(100))", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableLicense()
        {
            try
            {
                if (!TableExist("License", UpdateWeb.conString))
                {
                    // A table with just an identity key and one nvarchar(MAX) description column.
                    MainAction.PublicIUDWithConString("CREATE TABLE License(pk bigint NOT NULL IDENTITY (1, 1),description nvarchar(MAX))", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableImagesProperty()
        {
            try
            {
                if (!TableExist("ImagesProperty", UpdateWeb.conString))
                {
                    // The four corner columns brur, brul, brbl and brbr are not part of this
                    // statement; DoUpdate adds them and sets them to 0.
                    MainAction.PublicIUDWithConString("CREATE TABLE ImagesProperty(pk bigint NOT NULL IDENTITY (1, 1),imagePK bigint,sourceInForm nvarchar(100),sanadPK bigint,sanadType nvarchar(100),imageLinkPK bigint)", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void CreateTableImagesLink()
        {
            try
            {
                if (!TableExist("ImagesLink", UpdateWeb.conString))
                {
                    // Stores a link type and its value as text; ImagesProperty refers to these
                    // rows by the bigint imageLinkPK.
                    MainAction.PublicIUDWithConString("CREATE TABLE ImagesLink(pk bigint NOT NULL IDENTITY (1, 1),linkType nvarchar(100),linkValue nvarchar(MAX))", UpdateWeb.conString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
