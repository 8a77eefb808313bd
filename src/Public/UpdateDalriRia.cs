/*
 * Brings a SQL Server database up to the schema the program expects by creating each absent table
 * and adding absent columns to Products. Every helper checks first through TableExist or
 * FieldExist, so running DoUpdate again on an up-to-date database changes nothing. All statements
 * go through DBManagement.MainAction with the static conString. That field must be set before
 * DoUpdate or any helper except ChangeFieldDataType is called. Each table-creation error is shown
 * in its own message box, while errors from the column helpers reach their caller.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace Public
{
    public class UpdateDalriRia
    {
        /// <summary>
        /// Connection string used by every method here except ChangeFieldDataType, which takes its
        /// own.
        /// </summary>
        public static string conString;
        public static string ftpUserName;
        public static string ftpPassword;
        public static string ftpHost;
        /// <summary>
        /// Each CreateTable method catches its own errors and shows them, so one failed table does
        /// not stop the rest. The outer catch then shows any failure from the column steps.
        /// </summary>
        public static void DoUpdate()
        {
            // The column steps below assume Products exists, which is why every table call runs
            // first.
            try
            {
                CreateTableBrand();
                CreateTableCustomers();
                CreateTableModel();
                CreateTableProductGroups1();
                CreateTableProductGroups2();
                CreateTableProductImages();
                CreateTableProductProperty();
                CreateTableProducts();
                CreateTableProductsBrand1();
                CreateTableProductsBrand2();
                CreateTableProductToGroup();
                CreateTableProductToProperty();
                CreateTableProductToModel();

                CreateTableProductBrand();
                CreateTableProductCountry();
                CreateTableProductType();

                CreateTableFactorHeader();
                CreateTableFactorBody();

                DBManagement.MainAction mainAction = new DBManagement.MainAction();

                // Each new column is added with no default, so existing rows get NULL; the update
                // that follows sets them to 0. The "0" passed to AddAField means no size suffix,
                // not a default value.
                AddAField("Products", "countryCode", "bigint", "0");
                mainAction.PublicIUDThread("update Products set countryCode = 0 where countryCode is null", conString);
                AddAField("Products", "typeCode", "bigint", "0");
                mainAction.PublicIUDThread("update Products set typeCode = 0 where typeCode is null", conString);
                AddAField("Products", "brandCode", "bigint", "0");
                mainAction.PublicIUDThread("update Products set brandCode = 0 where brandCode is null", conString);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Looks the column up in information_schema.columns by table and column name. Single
        /// quotes are doubled and a null name is treated as empty. One or more matching rows counts
        /// as present.
        /// </summary>
        private static bool FieldExist(string tableName, string fieldName, string conString)
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            DataTable dt = new DataTable();
            dt = mainAction.PublicSelectThread("select * from information_schema.columns where table_name = '" + (tableName ?? string.Empty).Replace("'", "''") + "' and column_Name = '" + (fieldName ?? string.Empty).Replace("'", "''") + "'", conString);
            if (dt.Rows.Count < 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rows in sysObjects with type 'u' are user tables, so a view or procedure with the same
        /// name is not counted.
        /// </summary>
        private static bool TableExist(string tableName, string conString)
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            DataTable dt = new DataTable();
            dt = mainAction.PublicSelectThread("select * from sysObjects where name = '" + (tableName ?? string.Empty).Replace("'", "''") + "' and type = 'u'", conString);
            if (dt.Rows.Count < 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The last argument is a size, not a default: "0" adds the bare type, and any other value
        /// is put in parentheses. For example, AddAField("Products", "code2", "nvarchar", "50")
        /// runs alter TABLE Products add [code2] nvarchar(50). Nothing runs when the column already
        /// exists, and no exception is caught here.
        /// </summary>
        public static void AddAField(string tableName, string fieldName, string dataType, string defualtValue)
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            if (!FieldExist(tableName, fieldName, conString))
            {
                if (defualtValue == "0")
                {
                    mainAction.PublicIUDThread("alter TABLE " + tableName + " add [" + fieldName + "] " + dataType, conString);
                }
                else
                {
                    mainAction.PublicIUDThread("alter TABLE " + tableName + " add [" + fieldName + "] " + dataType + "(" + defualtValue + ")", conString);
                }
            }
        }

        /// <summary>
        /// Does nothing when the column is absent, so calling it twice is harmless. Errors from the
        /// drop reach the caller.
        /// </summary>
        public static void DeleteAField(string tableName, string fieldName)
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            if (FieldExist(tableName, fieldName, conString))
            {
                mainAction.PublicIUDThread("alter TABLE " + tableName + " drop column " + fieldName, conString);
            }
        }

        /// <summary>
        /// Always retypes to varchar, whatever the column's previous type. For example, newSize 200
        /// gives ALTER COLUMN fieldName varchar(200). Skipped when the column is absent.
        /// </summary>
        public static void ChangeFieldSize(string tableName, string fieldName, long newSize)
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            if (FieldExist(tableName, fieldName, conString))
            {
                mainAction.PublicIUDThread("alter TABLE " + tableName + " ALTER COLUMN " + fieldName + " varchar(" + newSize + ")", conString);
            }
        }

        /// <summary>
        /// Unlike the other helpers, it uses the conString argument for both the existence check
        /// and the alter, which hides the static field.
        /// </summary>
        public static void ChangeFieldDataType(string tableName, string fieldName, string newDataType, string conString)
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            if (FieldExist(tableName, fieldName, conString))
            {
                mainAction.PublicIUDThread("alter TABLE " + tableName + " ALTER COLUMN " + fieldName + " " + newDataType, conString);
            }
        }
        /// <summary>
        /// Every CreateTable method creates its table only when TableExist reports it absent. An
        /// existing table keeps its current columns even if this definition differs, so new columns
        /// need AddAField. Each table gets a bigint identity pk starting at 1 and rising by 1. No
        /// primary key, foreign key or unique constraint is declared, so links between tables are
        /// kept only by the program.
        /// </summary>
        public static void CreateTableBrand()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("Brand", conString))
                {
                    mainAction.PublicIUDThread(@"CREATE TABLE Brand(pk bigint NOT NULL IDENTITY (1, 1),
name nvarchar(50),
code bigint)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// All text columns are limited to 50 characters except address, which is nvarchar(max).
        /// </summary>
        public static void CreateTableCustomers()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("Customers", conString))
                {
                    mainAction.PublicIUDThread(@"CREATE TABLE Customers(pk bigint NOT NULL IDENTITY (1, 1),
name nvarchar(50),
code bigint,
userName nvarchar(50),
password nvarchar(50),
type nvarchar(50),
mobile nvarchar(50),
address nvarchar(max),
active bigint)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Model rows refer to a brand only through the plain brandCode value.
        /// </summary>
        public static void CreateTableModel()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("Model", conString))
                {
                    mainAction.PublicIUDThread(@"CREATE TABLE Model(pk bigint NOT NULL IDENTITY (1, 1),
name nvarchar(50),
code bigint,
brandCode bigint,
fileName nvarchar(100))", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableProductGroups1()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("ProductGroups1", conString))
                {
                    // fpCode is stored on each group, as it is on Products.
                    mainAction.PublicIUDThread(@"CREATE TABLE ProductGroups1(pk bigint NOT NULL IDENTITY (1, 1),
name nvarchar(50),
code bigint,fpCode bigint)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableProductGroups2()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("ProductGroups2", conString))
                {
                    // group1PK holds a key value with no declared reference, so the database does
                    // not check it.
                    mainAction.PublicIUDThread(@"CREATE TABLE ProductGroups2(pk bigint NOT NULL IDENTITY (1, 1),
name nvarchar(50),
code bigint,fpCode bigint,group1PK bigint)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableProductImages()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("ProductImages", conString))
                {
                    // address is nvarchar(MAX), while fileName is limited to 200 characters.
                    mainAction.PublicIUDThread(@"CREATE TABLE ProductImages(pk bigint NOT NULL IDENTITY (1, 1),
productPK bigint,
fileName nvarchar(200),
address nvarchar(MAX),
alttext nvarchar(100))", conString);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableProductProperty()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("ProductProperty", conString))
                {
                    // Holds only a name besides pk; product-to-property rows go in
                    // ProductToProperty.
                    mainAction.PublicIUDThread(@"CREATE TABLE ProductProperty(pk bigint NOT NULL IDENTITY (1, 1),
Name nvarchar(50))", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableProducts()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("Products", conString))
                {
                    // [percent] is bracketed because PERCENT is a reserved word in T-SQL. The
                    // DEFAULT 0 on minForooshPrice fills only inserts that omit that column.
                    // countryCode, typeCode and brandCode are not in this list; DoUpdate adds them
                    // afterwards on new and existing databases alike.
                    mainAction.PublicIUDThread(@"CREATE TABLE Products(pk bigint NOT NULL IDENTITY (1, 1),
Name nvarchar(100),
serial nvarchar(50),
owner bigint,
pkHesabdari bigint,
price float,
model bigint,
shortDescription nvarchar(MAX),
longDescription nvarchar(MAX),
[percent] float,
englishName nvarchar(100),
active bigint,
fpCode bigint,
priceText nvarchar(50),
brand1Code bigint,
brand2Code bigint,
ersal nvarchar(MAX),
quarantee nvarchar(MAX),
minForooshPrice float DEFAULT 0,
code bigint)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableProductsBrand1()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("ProductsBrand1", conString))
                {
                    // Same layout as ProductsBrand2; Products refers to them through brand1Code
                    // and brand2Code.
                    mainAction.PublicIUDThread(@"CREATE TABLE ProductsBrand1(pk bigint NOT NULL IDENTITY (1, 1),
Name nvarchar(50),
code bigint)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableProductsBrand2()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("ProductsBrand2", conString))
                {
                    mainAction.PublicIUDThread(@"CREATE TABLE ProductsBrand2(pk bigint NOT NULL IDENTITY (1, 1),
Name nvarchar(50),
code bigint)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableProductToGroup()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("ProductToGroup", conString))
                {
                    // One row per group-and-product pair, and nothing stops the same pair from
                    // being inserted twice.
                    mainAction.PublicIUDThread(@"CREATE TABLE ProductToGroup(pk bigint NOT NULL IDENTITY (1, 1),
group2PK bigint,productPK bigint)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableProductToProperty()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("ProductToProperty", conString))
                {
                    // name here is nvarchar(MAX), wider than the 50-character Name column in
                    // ProductProperty.
                    mainAction.PublicIUDThread(@"CREATE TABLE ProductToProperty(pk bigint NOT NULL IDENTITY (1, 1),
propertyPK bigint,
productPK bigint,
name nvarchar(MAX),
mainProperty bigint)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableProductToModel()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("ProductToModel", conString))
                {
                    // Links products to models by modelCode, not by a pk column.
                    mainAction.PublicIUDThread(@"CREATE TABLE ProductToModel(pk bigint NOT NULL IDENTITY (1, 1),
modelCode bigint,
productPK bigint)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableProductCountry()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("ProductCountry", conString))
                {
                    // Same name-and-code layout as ProductType and ProductBrand. DoUpdate creates
                    // these three before adding countryCode, typeCode and brandCode to Products.
                    mainAction.PublicIUDThread(@"CREATE TABLE ProductCountry(pk bigint NOT NULL IDENTITY (1, 1),
name nvarchar(100),
code bigint)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableProductType()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("ProductType", conString))
                {
                    mainAction.PublicIUDThread(@"CREATE TABLE ProductType(pk bigint NOT NULL IDENTITY (1, 1),
name nvarchar(100),
code bigint)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableProductBrand()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("ProductBrand", conString))
                {
                    // A separate table from Brand, ProductsBrand1 and ProductsBrand2, all of which
                    // DoUpdate also creates.
                    mainAction.PublicIUDThread(@"CREATE TABLE ProductBrand(pk bigint NOT NULL IDENTITY (1, 1),
name nvarchar(100),
code bigint)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableFactorHeader()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("FactorHeader", conString))
                {
                    // date is stored as text in nvarchar(25), so sorting or comparing it as a date
                    // depends on the string format callers write. winfactorPK defaults to 0 for
                    // inserts that omit it.
                    mainAction.PublicIUDThread(@"CREATE TABLE FactorHeader(pk bigint NOT NULL IDENTITY (1, 1),
date nvarchar(25),factorType nvarchar(50),code bigint,customerPK bigint,finalPrice float,fish nvarchar(50),winfactorPK bigint DEFAULT 0)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void CreateTableFactorBody()
        {
            DBManagement.MainAction mainAction = new DBManagement.MainAction();

            try
            {
                if (!TableExist("FactorBody", conString))
                {
                    // headerPK and productPK tie each line to a header and a product by value
                    // only. The three totalPrice columns are plain floats with no computed link to
                    // quantity or uniqPrice.
                    mainAction.PublicIUDThread(@"CREATE TABLE FactorBody(pk bigint NOT NULL IDENTITY (1, 1),
headerPK bigint,
productPK bigint,
quantity float,
uniqPrice float,
totalPrice1 float,
totalPrice2 float,
totalPrice3 float)", conString);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
