/*
 * Builds SQL INSERT statements for a set of product catalog tables, with one class per table and
 * each class holding the column values of one pending row. A caller sets a class's properties,
 * then calls Insert with a connection string. Insert joins the values into statement text and
 * passes it, with that connection string, to MainAction.PublicIUDThread. Text values go through
 * SqlText.Quote and are wrapped in single quotes, while numbers are written bare with ToString.
 * ProductType and ProductToModel keep their values per instance; every other class keeps them in
 * static fields, so all code in the process shares one pending row per class, and the values stay
 * after Insert until Reset puts text back to "" and numbers to 0.
 */
using System;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB.DalriRia
{
    /// <summary>
    /// Helper that every Insert in this namespace uses to make a text value fit inside a
    /// single-quoted SQL string literal; being internal, it is reachable only from within the
    /// assembly.
    /// </summary>
    internal static class SqlText
    {
        /// <summary>
        /// Doubles each single quote so that a quote inside the value does not end the literal
        /// early. For example, it's becomes it''s, which the database reads back as it's.
        /// </summary>
        public static string Quote(string value)
        {
            // A null value becomes "", so a static string field that was never set or reset still
            // produces an empty literal '' instead of an exception from Replace.
            return value == null ? "" : value.Replace("'", "''");
        }
    }

    /// <summary>
    /// Holds one ProductType row in instance properties, unlike most classes below, so separate
    /// objects can prepare several rows at once without sharing values.
    /// </summary>
    public class ProductType
    {
        public string name { get; set; }
        public long code { get; set; }
        public static void Validate()
        {

        }
        /// <summary>
        /// Prepares the object for reuse. name becomes "" rather than null, though Quote writes
        /// both as the same empty literal.
        /// </summary>
        public void Reset()
        {
            this.name = "";
            this.code = 0;
        }
        /// <summary>
        /// Builds the statement from this instance's current values and hands it, with
        /// ConnectionString, to a new MainAction. For example, name a'b and code 5 give insert into
        /// ProductType(name,code) values('a''b',5). The object is left unchanged, so a second call
        /// passes the same statement again.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction mainActionObject = new MainAction();
            mainActionObject.PublicIUDThread("insert into ProductType(name,code) values('" + SqlText.Quote(this.name) + "'," + this.code.ToString() + ")",
                                                                               ConnectionString);
        }
    }
    

    /// <summary>
    /// Instance-held link row with two numeric columns, so no value here goes through Quote.
    /// </summary>
    public class ProductToModel
    {
        public long productPK { get; set; }
        public long modelCode { get; set; }
        public static void Validate()
        {

        }
        public void Reset()
        {
            this.productPK = 0;
            this.modelCode = 0;
        }
        public void Insert(string ConnectionString)
        {
            MainAction mainActionObject = new MainAction();
            // Both values are written bare with ToString and keep the column order productPK then
            // modelCode, so productPK 12 and modelCode 3 give values(12,3).
            mainActionObject.PublicIUDThread("insert into productToModel(productPK,modelCode) values(" + this.productPK.ToString() + "," +
                                                                                                          this.modelCode.ToString() + ")",
                                                                               ConnectionString);
        }
    }

    /// <summary>
    /// Static pending row: the four backing fields below are shared by every caller in the process,
    /// and the ProductToProperty_ properties are plain pass-through accessors to them.
    /// </summary>
    public class ProductToProperty
    {
        /// <summary>
        /// Storage for the one pending row. Until a setter or Reset changes them, the strings start
        /// as null and the numbers as 0.
        /// </summary>
        static long productPK;
        static long propertyPK;
        static long mainProperty;
        static string name;

        public static string ProductToProperty_name 
        { 
            get 
            { 
                return name; 
            }
            set 
            { 
                name = value; 
            } 
        }
        public static long ProductToProperty_mainProperty 
        { 
            get 
            { 
                return mainProperty; 
            } 
            set 
            { 
                mainProperty = value;
            } 
        }
        public static long ProductToProperty_productPK 
        { 
            get 
            { 
                return productPK;
            }
            set 
            {
                productPK = value;
            } 
        }
        public static long ProductToProperty_propertyPK 
        { 
            get
            { 
                return propertyPK;
            } 
            set
            { 
                propertyPK = value;
            }
        }
        public static void Validate()
        {
            
        }
        /// <summary>
        /// Since the fields are static, this also clears values that any other caller has set but
        /// not yet inserted.
        /// </summary>
        public static void Reset()
        {
            name = ""; 
            mainProperty = 0;
            propertyPK = 0;
            productPK = 0;
        }
        /// <summary>
        /// Reads the static fields at the moment of the call, so the row written is whatever the
        /// properties last received from any caller.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mainActionObject = new MainAction();
            // Values follow the column list, not the field declaration order: the quoted name
            // comes first, then mainProperty, propertyPK and productPK. For example, name size,
            // mainProperty 1, propertyPK 8 and productPK 12 give values('size',1,8,12).
            mainActionObject.PublicIUDThread("insert into ProductToProperty(name,mainProperty,propertyPK,productPK) values('" +  SqlText.Quote(name) + "'," +
                                                                                                          mainProperty.ToString() + ","+
                                                                                                          propertyPK.ToString() + ","+
                                                                                                          productPK.ToString() + ")",
                                                                               ConnectionString);
        }
    }

    /// <summary>
    /// Static pending link row with two numeric columns, set through ProductToGroup_productPK and
    /// ProductToGroup_group2PK.
    /// </summary>
    public class ProductToGroup
    {
        static long group2PK;
        static long productPK;
        public static long ProductToGroup_productPK 
        { 
            get 
            { 
                return productPK;
            }
            set 
            {
                productPK = value;
            } 
        }
        public static long ProductToGroup_group2PK 
        { 
            get
            { 
                return group2PK;
            } 
            set
            { 
                group2PK = value;
            }
        }
        public static void Validate()
        {
            
        }
        /// <summary>
        /// Both numbers go back to 0, so an Insert straight after Reset writes values(0,0).
        /// </summary>
        public static void Reset()
        {
            group2PK = 0;
            productPK = 0; 
        }
        public static void Insert(string ConnectionString)
        {
            MainAction mainActionObject = new MainAction();
            // The column list puts productPK before group2PK, matching the value order, so
            // productPK 12 and group2PK 4 give values(12,4). Neither value is text, so no quoting
            // is involved.
            mainActionObject.PublicIUDThread("insert into ProductToGroup(productPK,group2PK) values(" + productPK.ToString() + "," + group2PK.ToString() + ")",
                                                                               ConnectionString);
        }
    }

    /// <summary>
    /// Static pending row for ProductsBrand2 with a name and a code. Its shape and Insert match
    /// ProductsBrand1 and Brand except for the table name.
    /// </summary>
    public class ProductsBrand2
    {
        static string name;
        static long code;
        public static long ProductsBrand2_code 
        {
            get
            { 
                return code;
            } 
            set
            {
                code = value;
            }
        }
        public static string ProductsBrand2_name 
        { 
            get 
            { 
                return name;
            } 
            set 
            {
                name = value;
            } 
        }
        public static void Validate()
        {
            
        }
        public static void Reset()
        {
            name = ""; 
            code = 0;  
        }
        public static void Insert(string ConnectionString)
        {
            MainAction mainActionObject = new MainAction();
            // name goes in quoted and code goes in bare, so name A'Z with code 3 becomes
            // values('A''Z',3).
            mainActionObject.PublicIUDThread("insert into ProductsBrand2(name,code) values('" + SqlText.Quote(name) + "'," + code.ToString() + ")",
                                                                               ConnectionString);
        }
    }

    /// <summary>
    /// Same structure as ProductsBrand2 but writes to the ProductsBrand1 table. Static fields
    /// belong to their own class, so setting one class's name does not change the other's.
    /// </summary>
    public class ProductsBrand1
    {
        static string name;
        static long code;
        public static long ProductsBrand1_code 
        { 
            get 
            { 
                return code;
            } 
            set
            {
                code = value;
            } 
        }
        public static string ProductsBrand1_name 
        { 
            get 
            { 
                return name; 
            }
            set
            { 
                name = value;
            } 
        }
        public static void Validate()
        {
            
        }
        public static void Reset()
        {
            name = ""; 
            code = 0;  
        }
        public static void Insert(string ConnectionString)
        {
            MainAction mainActionObject = new MainAction();
            // Without Reset between rows, a name that is not set again keeps the previous row's
            // text and is written a second time.
            mainActionObject.PublicIUDThread("insert into ProductsBrand1(name,code) values('" + SqlText.Quote(name) + "'," + code.ToString() + ")",
                                                                               ConnectionString);
        }
    }

    /// <summary>
    /// Static pending row for Brand. As with the other static classes, a value set from one place
    /// is seen everywhere in the process until it is reset or set again.
    /// </summary>
    public class Brand
    {
        static string name;
        static long code;
        public static long Brand_code 
        { 
            get 
            { 
                return code;
            } 
            set
            { 
                code = value;
            }
        }
        public static string Brand_name
        { 
            get
            {
                return name;
            } 
            set
            {
                name = value;
            } 
        }
        public static void Validate()
        {
            
        }
        public static void Reset()
        {
            name = ""; 
            code = 0;  
        }
        public static void Insert(string ConnectionString)
        {
            MainAction mainActionObject = new MainAction();
            // Same pattern as the brand tables above: name is passed through Quote and wrapped in
            // quotes, and code is written bare.
            mainActionObject.PublicIUDThread("insert into Brand(name,code) values('" + SqlText.Quote(name) + "'," + code.ToString() + ")",
                                                                               ConnectionString);
        }
    }

    /// <summary>
    /// Static pending row with two text columns, name and fileName, and two numeric columns, code
    /// and brandCode.
    /// </summary>
    public class Model
    {
        static string name;
        static string fileName;
        static long code;
        static long brandCode;
        public static string Model_fileName 
        { 
            get 
            { 
                return fileName; 
            } 
            set 
            { 
                fileName = value; 
            } 
        }
        public static long Model_brandCode 
        { 
            get 
            { 
                return brandCode;
            } 
            set 
            { 
                brandCode = value;
            } 
        }
        public static long Model_code 
        { 
            get 
            { 
                return code; 
            } 
            set
            {
                code = value;
            }
        }
        public static string Model_name 
        { 
            get
            { 
                return name; 
            }
            set 
            { 
                name = value;
            }
        }
        public static void Validate()
        {
            
        }
        /// <summary>
        /// Clears all four fields, setting text to "" and numbers to 0.
        /// </summary>
        public static void Reset()
        {
            name = ""; 
            code = 0;
            fileName = "";
            brandCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            MainAction mainActionObject = new MainAction();
            // Values alternate between quoted text and bare numbers to match
            // name,code,fileName,brandCode. For example, name X1, code 7, fileName a.jpg and
            // brandCode 3 give values('X1',7,'a.jpg',3). Reordering entries here without changing
            // the column list would put text into numeric columns or the reverse.
            mainActionObject.PublicIUDThread("insert into Model(name,code,fileName,brandCode) values('" + SqlText.Quote(name) + "'," + code.ToString() + ",'" + SqlText.Quote(fileName) + "'," + brandCode.ToString() + ")",
                                                                               ConnectionString);
        }
    }

    /// <summary>
    /// Static pending row with one numeric column, code, and six text columns.
    /// </summary>
    public class Customers
    {
        static string name;
        static long code;
        static string userName;
        static string password;
        static string type;
        static string mobile;
        static string address;

        public static string Customers_address 
        { 
            get 
            {
                return address;
            } 
            set 
            { 
                address = value;
            }
        }
        public static string Customers_mobile 
        { 
            get
            { 
                return mobile;
            }
            set
            { 
                mobile = value;
            } 
        }
        public static string Customers_type 
        { 
            get
            { 
                return type;
            }
            set
            { 
                type = value;
            } 
        }
        public static string Customers_password 
        { 
            get 
            { 
                return password;
            } 
            set
            { 
                password = value;
            }
        }
        public static string Customers_userName 
        { 
            get
            { 
                return userName;
            }
            set 
            { 
                userName = value;
            }
        }
        public static long Customers_code 
        { 
            get
            { 
                return code;
            }
            set
            { 
                code = value;
            } 
        }
        public static string Customers_name 
        {
            get
            { 
                return name;
            }
            set
            { 
                name = value;
            }
        }
        public static void Validate()
        {
            
        }
        /// <summary>
        /// Leaves every text field as "", so a later Insert writes '' for any field that is not set
        /// again.
        /// </summary>
        public static void Reset()
        {
            name = ""; 
            code = 0;
            userName = "";
            password = "";
            type = "";
            mobile = "";
            address = "";
        }
        public static void Insert(string ConnectionString)
        {
            MainAction mainActionObject = new MainAction();
            // Each of the six text values is quoted separately, and only code sits between bare
            // commas. The values userName, password, type, mobile and address must stay in the
            // same order as the column list.
            mainActionObject.PublicIUDThread("insert into Customers(name,code,userName,password,type,mobile,address) values('" + SqlText.Quote(name) + "'," + code.ToString() + ",'" + SqlText.Quote(userName) + "','" + SqlText.Quote(password) + "','" + SqlText.Quote(type) + "','" + SqlText.Quote(mobile) + "','" + SqlText.Quote(address) + "')",
                                                                               ConnectionString);
        }
    }

    /// <summary>
    /// Static pending row for the widest table here: eight text columns and twelve numeric ones, of
    /// which percent is a double and the rest are long.
    /// </summary>
    public class Products
    {
        static string name;
        static string serial;
        static string shortDescription;
        static string longDescription;
        static string englishName;
        static string priceText;
        static string quarantee;
        static string ersal;
        static long owner;
        static long pkHesabdari;
        static long price;
        /// <summary>
        /// The only floating-point field in these classes. Insert formats it with the invariant
        /// culture, unlike the long fields.
        /// </summary>
        static double percent;
        static long active;
        static long fpCode;
        static long brand1Code;
        static long brand2Code;
        static long code;
        static long typeCode;
        static long brandCode;
        static long countryCode;
        public static long Products_countryCode 
        { 
            get 
            { 
                return countryCode; 
            }
            set
            {
                countryCode = value; 
            } 
        }
        public static long Products_brandCode 
        { 
            get 
            { 
                return brandCode; 
            } 
            set
            {
                brandCode = value; 
            } 
        }
        public static long Products_typeCode 
        { 
            get 
            { 
                return typeCode;
            } 
            set
            {
                typeCode = value; 
            } 
        }
        public static long Products_code
        { 
            get
            { 
                return code; 
            }
            set
            { 
                code = value; 
            } 
        }
        public static long Products_brand2Code 
        { 
            get 
            { 
                return brand2Code; 
            }
            set
            { 
                brand2Code = value; 
            } 
        }
        public static long Products_brand1Code 
        { 
            get 
            { 
                return brand1Code;
            }
            set 
            {
                brand1Code = value; 
            } 
        }
        public static long Products_fpCode 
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
        public static long Products_active
        { 
            get 
            { 
                return active;
            }
            set
            {
                active = value; 
            } 
        }
        public static double Products_percent 
        { 
            get
            { 
                return percent;
            } 
            set
            { 
                percent = value; 
            }
        }
        public static long Products_price 
        { 
            get
            { 
                return price; 
            } 
            set
            { 
                price = value;
            }
        }
        public static long Products_pkHesabdari 
        { 
            get 
            { 
                return pkHesabdari;
            } 
            set 
            { 
                pkHesabdari = value; 
            }
        }
        public static long Products_owner 
        { 
            get 
            { 
                return owner; 
            } 
            set
            { 
                owner = value;
            } 
        }
        public static string Products_ersal 
        { 
            get
            {
                return ersal;
            } 
            set
            {
                ersal = value;
            }
        }
        public static string Products_quarantee 
        { 
            get 
            {
                return quarantee; 
            } 
            set 
            { 
                quarantee = value; 
            }
        }
        public static string Products_priceText 
        { 
            get 
            {
                return priceText;
            } 
            set 
            {  
                priceText = value;
            } 
        }
        public static string Products_englishName 
        { 
            get
            {  
                return englishName;
            } 
            set
            {  
                englishName = value;
            } 
        }
        public static string Products_longDescription 
        { 
            get 
            {
                return longDescription;
            } 
            set 
            { 
                longDescription = value; 
            }
        }
        public static string Products_shortDescription
        { 
            get 
            { 
                return shortDescription;
            } 
            set 
            { 
                shortDescription = value;
            }
        }
        public static string Products_serial 
        { 
            get 
            { 
                return serial; 
            } 
            set 
            { 
                serial = value;
            } 
        }
        public static string Products_name 
        { 
            get 
            { 
                return name; 
            } 
            set
            { 
                name = value; 
            } 
        }
        public static void Validate()
        {
            
        }
        /// <summary>
        /// Resets all twenty fields. The order here differs from the column list, which does no
        /// harm because each line is a separate assignment.
        /// </summary>
        public static void Reset()
        {
            name = ""; 
	        serial = "";
	        shortDescription = "";
	        longDescription = "";
	        englishName = "";
	        priceText = "";
	        quarantee = "";
	        ersal = "";
	        owner = 0;
	        pkHesabdari = 0;
	        price = 0;
	        percent = 0;
	        active = 0;
	        fpCode = 0;
	        brand1Code = 0;
	        brand2Code = 0;
	        code = 0;
	        brandCode = 0;
	        typeCode = 0;
	        countryCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            MainAction mainActionObject = new MainAction();
            // The column list names twenty columns and the values follow it exactly: eight quoted
            // text values, then twelve bare numbers, with the "'," after ersal closing the last
            // quote. percent is written with the invariant culture so it always uses a dot; for
            // example, 2.5 stays 2.5, where a comma-decimal culture would produce 2,5 and so a
            // twenty-first value. The column is written as [percent] because square brackets quote
            // the name, and PERCENT is a reserved keyword in Transact-SQL.
            mainActionObject.PublicIUDThread("insert into Products(Name,serial,shortDescription,longDescription,englishName,priceText,quarantee,ersal,owner,pkHesabdari,price,[percent],active,fpCode,brand1Code,brand2Code,code,brandCode,typeCode,countryCode) values('"+
                                                                    SqlText.Quote(name) + 
                                                          "','" + SqlText.Quote(serial) +
                                                          "','" + SqlText.Quote(shortDescription) +
                                                          "','" + SqlText.Quote(longDescription) +
                                                          "','" + SqlText.Quote(englishName) +
                                                          "','" + SqlText.Quote(priceText) +
                                                          "','" + SqlText.Quote(quarantee) +
                                                          "','" + SqlText.Quote(ersal) +
                                                          "'," + owner.ToString() +
                                                          "," + pkHesabdari.ToString() +
                                                          "," + price.ToString() +
                                                          "," + percent.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                                          "," + active.ToString() +
                                                          "," + fpCode.ToString() +
                                                          "," + brand1Code.ToString() +
                                                          "," + brand2Code.ToString() +
                                                          "," + code.ToString() +
                                                          "," + brandCode.ToString() +
                                                          "," + typeCode.ToString() +
                                                          "," + countryCode.ToString() +
                                                          ")",
                                                                               ConnectionString);
        }
    }

    /// <summary>
    /// Static pending row with a single text column, written to the Name column.
    /// </summary>
    public class ProductProperty
    {
        static string name;
        public static string ProductProperty_name 
        { 
            get 
            { 
                return name; 
            }
            set
            {
                name = value; 
            } 
        }
        public static void Validate()
        {
            
        }
        public static void Reset()
        {
             name = ""; 
        }
        public static void Insert(string ConnectionString)
        {
            MainAction mainActionObject = new MainAction();
            // A name of color gives insert into ProductProperty(Name) values('color'), and an
            // unset or reset name gives values('').
            mainActionObject.PublicIUDThread("insert into ProductProperty(Name) values('" + SqlText.Quote(name) + "')",
                                                                               ConnectionString);
        }
    }

    /// <summary>
    /// Static pending row with three text columns and the numeric productPK.
    /// </summary>
    public class ProductImages
    {
        static string fileName;
        static long productPK;
        static string address;
        static string altText;
        public static string ProductImages_altText 
        { 
            get
            { 
                return altText;
            } 
            set
            {
                altText = value;
            } 
        }
        public static string ProductImages_address 
        { 
            get
            {
                return address; 
            } 
            set
            { 
                address = value;
            }
        }
        public static string ProductImages_fileName 
        { 
            get 
            { 
                return fileName; 
            }
            set
            { 
                fileName = value; 
            } 
        }
        public static long ProductImages_productPK 
        { 
            get 
            { 
                return productPK; 
            }
            set
            {
                productPK = value;
            }
        }
        public static void Validate()
        {
            
        }
        /// <summary>
        /// Text fields become "" and productPK becomes 0, so an Insert straight after Reset writes
        /// values('','','',0).
        /// </summary>
        public static void Reset()
        {
            fileName = "";
            address = "";
            altText = "";
             productPK = 0;
        }
        public static void Insert(string ConnectionString)
        {
            MainAction mainActionObject = new MainAction();
            // Three quoted values come first, then productPK bare, in the column order
            // fileName,address,altText,productPK. For example, fileName a.jpg, address img/,
            // altText front and productPK 12 give values('a.jpg','img/','front',12).
            mainActionObject.PublicIUDThread("insert into ProductImages(fileName,address,altText,productPK) values('" + SqlText.Quote(fileName) + "','" + SqlText.Quote(address) + "','" + SqlText.Quote(altText) + "'," + productPK.ToString() + ")",
                                                                               ConnectionString);
        }
    }

    /// <summary>
    /// Static pending row: name as text plus three numbers, code, fpCode and group1PK.
    /// </summary>
    public class ProductGroups2
    {
        static string name;
        static long code;
        static long fpCode;
        static long group1PK;
        public static long ProductGroups2_group1PK 
        { 
            get
            { 
                return group1PK;
            }
            set
            { 
                group1PK = value;
            }
        }
        public static long ProductGroups2_code 
        { 
            get 
            { 
                return code;
            } 
            set 
            { 
                code = value;
            }
        }
        public static long ProductGroups2_fpCode 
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
        public static string ProductGroups2_name 
        { 
            get
            { 
                return name; 
            } 
            set
            { 
                name = value;
            }
        }
        public static void Validate()
        {
            
        }
        /// <summary>
        /// Puts name back to "" and all three numbers to 0.
        /// </summary>
        public static void Reset()
        {
            name = ""; 
	        code = 0;
            fpCode = 0;
	        group1PK = 0;
        }
        public static void Insert(string ConnectionString)
        {
            MainAction mainActionObject = new MainAction();
            // Only name is quoted, and the other three follow bare in column order. For example,
            // name G, code 2, fpCode 0 and group1PK 5 give values('G',2,0,5).
            mainActionObject.PublicIUDThread("insert into ProductGroups2(name,code,fpCode,group1PK) values('" + SqlText.Quote(name) + "'," + code.ToString() + "," + fpCode.ToString() + "," + group1PK.ToString() + ")",
                                                                               ConnectionString);
        }
    }

    /// <summary>
    /// Same layout as ProductGroups2 but without group1PK, and with its own static fields.
    /// </summary>
    public class ProductGroups1
    {
        static string name;
        static long code;
        static long fpCode;
        public static long ProductGroups1_code 
        { 
            get
            { 
                return code; 
            }
            set
            { 
                code = value; 
            }
        }
        public static long ProductGroups1_fpCode 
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
        public static string ProductGroups1_name 
        { 
            get
            { 
                return name; 
            } 
            set 
            { 
                name = value; 
            }
        }
        public static void Validate()
        {
            
        }
        public static void Reset()
        {
            name = ""; 
	        code = 0;
            fpCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            MainAction mainActionObject = new MainAction();
            // name is quoted and code and fpCode are bare, so name G, code 1 and fpCode 9 give
            // values('G',1,9).
            mainActionObject.PublicIUDThread("insert into ProductGroups1(name,code,fpCode) values('" + SqlText.Quote(name) + "'," + code.ToString() + "," + fpCode.ToString() + ")",
                                                                               ConnectionString);
        }
    }
}
