/*
 * Holds the column values of single rows for several main-database tables and writes each row with
 * one INSERT statement built by string concatenation. Products, ProductsScale and ProductsUnits
 * are ordinary instances, and their Insert passes the given connection string to a new
 * MainAction's PublicIUDThread. Evbera, the Setting* classes and SHBody keep their values in
 * static fields, so the process has one pending row per class; their Insert hands only the SQL
 * text to MainAction.PublicIUD or, for Evbera, PublicSelect. The expected sequence is Reset, then
 * the setters, then Insert. Reset turns null strings into empty ones, and in Products it also sets
 * isGuarantee to 2 and af to 1. String values go through SqlLiteral.Escape inside single quotes,
 * and doubles are formatted with the invariant culture.
 */
using Public.DBManagement.MainDB;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using static NumericTextBox.CustomTextBox;
using Telerik.WinControls;
namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Instance-based record, unlike the static Evbera, Setting* and SHBody classes, so several
    /// products can be prepared at once.
    /// </summary>
    public class Products
    {
        #region Property => get , set

        /// <summary>
        /// First column of the INSERT, written unquoted. Nothing in this class checks whether a row
        /// with the same code already exists.
        /// </summary>
        public Int64 code { get; set; }
        public string name { get; set; }
        public string serialNo { get; set; }
        public Int64 depo { get; set; }
        public Int64 defualtDepo { get; set; }
        public Int64 scale { get; set; }
        /// <summary>
        /// The INSERT writes this column as [group] because GROUP is a reserved word in T-SQL, and
        /// without the brackets the statement would not parse.
        /// </summary>
        public Int64 group { get; set; }
        public Int64 fpCode { get; set; }
        public Int64 vahedPK { get; set; }
        public Int64 brandPK { get; set; }
        public Int64 brand2PK { get; set; }
        public Int64 type { get; set; }
        /// <summary>
        /// Declared int, unlike most integer columns here, which are Int64. Reset sets it to 2,
        /// while a new instance that never calls Reset inserts 0.
        /// </summary>
        public int isGuarantee { get; set; }
        public double sahmSherkat { get; set; }
        public double sahmPeymankar { get; set; }
        /// <summary>
        /// This and the other double properties are written with
        /// ToString(CultureInfo.InvariantCulture). Under a culture with a comma decimal separator,
        /// 3,5 would otherwise split into two values and the value count would no longer match the
        /// column count.
        /// </summary>
        public double avaleDoreQuantity { get; set; }
        public double avaleDoreUniqPrice { get; set; }
        public double buyPrice { get; set; }
        public double salePrice { get; set; }
        public double ns { get; set; }
        /// <summary>
        /// Declared int. Reset sets it to 1, not 0, so a freshly reset product is inserted with af
        /// = 1.
        /// </summary>
        public int af { get; set; }
        public string description { get; set; }
        public string barCode { get; set; }
        public double minForooshPrice { get; set; }
        public Int64 canSaveZeroPrice { get; set; }
        public Int64 lastForooshTime { get; set; }
        public double forooshPercentLastKharid { get; set; }
        public string visitorType { get; set; }
        public Int64 publicCode { get; set; }
        public Int64 arzPK { get; set; }
        public double minForooshPriceArz { get; set; }
        public double lastKharidProductSood { get; set; }
        public double lastKharidProductSoodArzi { get; set; }
        public double afAvarez { get; set; }
        public double afMaliat { get; set; }
        public Int64 mfProductTypeCode { get; set; }
        public Int64 maliatCode { get; set; }

        /// <summary>
        /// Neither Reset nor Insert touches this list. It stays null on a new instance unless a
        /// caller assigns it, and Insert writes nothing from it.
        /// </summary>
        public List<ProductToPlaceText> productToPlaceText { get; set; }

        #endregion

        #region Methods => Validate , Reset , Insert

        public void Validate()
        {
        }


        /// <summary>
        /// Returns all thirty-seven column properties to their defaults, which covers everything
        /// Insert writes. Strings become "" so that Insert escapes and quotes empty text rather
        /// than null. Numbers become 0 except isGuarantee (2) and af (1). For example, new
        /// Products() followed directly by Insert writes isGuarantee 0 and af 0, while Reset
        /// followed by Insert writes 2 and 1.
        /// </summary>
        public void Reset()
        {
            fpCode = 0;
            code = 0;
            name = "";
            serialNo = "";
            depo =0;
            scale = 0;
            group = 0;
            avaleDoreQuantity = 0;
            avaleDoreUniqPrice = 0;
            buyPrice = 0;
            salePrice = 0;
            ns = 0;
            type = 0;
            sahmSherkat = 0;
            sahmPeymankar = 0;
            // One of the two non-zero defaults. It is kept after Reset until a setter changes it.
            isGuarantee = 2;
            vahedPK = 0;
            brandPK = 0;
            defualtDepo = 0;
            af = 1;
            description = "";
            barCode = "";
            minForooshPrice = 0;
            brand2PK = 0;
            canSaveZeroPrice = 0;
            lastForooshTime = 0;
            forooshPercentLastKharid = 0;
            visitorType = "";
            publicCode = 0;
            lastKharidProductSood = 0;
            minForooshPriceArz = 0;
            arzPK = 0;
            afAvarez = 0;
            afMaliat = 0;
            mfProductTypeCode = 0;
            maliatCode = 0;
            lastKharidProductSoodArzi = 0;
        }

        /// <summary>
        /// Reads every property at call time and sends one INSERT through PublicIUDThread with the
        /// caller's ConnectionString. No generated key is read back into this object. Calling
        /// Insert twice on the same instance sends two identical statements.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            // A new MainAction is created on every call; the only thing it is used for here is the
            // one PublicIUDThread call.
            MainAction action = new MainAction();
            // Every string column is wrapped in quotes and passed through SqlLiteral.Escape;
            // numeric columns are written with ToString() unquoted, the doubles such as buyPrice
            // with the invariant culture, so 12.5 is "12.5" whatever the thread's culture.
            // The column list and the values list must stay in the same order and length;
            // here both have thirty-seven entries.
            action.PublicIUDThread("insert into Products(code,name,depo,scale,[group],fpCode,avaleDoreQuantity,avaleDoreUniqPrice,serialNo,buyPrice,salePrice,ns,type,sahmSherkat,sahmPeymankar,isGuarantee,vahedPK,brandPK,defualtDepo,af,description,barCode,minForooshPrice,brand2PK,canSaveZeroPrice,lastForooshTime,forooshPercentLastKharid,visitorType,publicCode,lastKharidProductSood,minForooshPriceArz,arzPK,afAvarez,afMaliat,mfProductTypeCode,maliatCode,lastKharidProductSoodArzi) values(" + code.ToString() + ",'" + SqlLiteral.Escape(name) + "'," + depo.ToString() + "," + scale.ToString() + "," + group.ToString() + "," + fpCode.ToString() + "," + avaleDoreQuantity.ToString(CultureInfo.InvariantCulture) + "," + avaleDoreUniqPrice.ToString(CultureInfo.InvariantCulture) + ",'" + SqlLiteral.Escape(serialNo) + "'," + buyPrice.ToString(CultureInfo.InvariantCulture) + "," + salePrice.ToString(CultureInfo.InvariantCulture) + "," + ns.ToString(CultureInfo.InvariantCulture) + "," + type.ToString() + "," + sahmSherkat.ToString(CultureInfo.InvariantCulture) + "," + sahmPeymankar.ToString(CultureInfo.InvariantCulture) + "," + isGuarantee.ToString() + "," + vahedPK.ToString() + "," + brandPK.ToString() + "," + defualtDepo.ToString() + "," + af.ToString() + ",'" + SqlLiteral.Escape(description) + "','" + SqlLiteral.Escape(barCode) + "'," + minForooshPrice.ToString(CultureInfo.InvariantCulture) + "," + brand2PK.ToString() + "," + canSaveZeroPrice.ToString() + "," + lastForooshTime.ToString() + "," + forooshPercentLastKharid.ToString(CultureInfo.InvariantCulture) + ",'" + SqlLiteral.Escape(visitorType) + "'," + publicCode.ToString() + "," + lastKharidProductSood.ToString(CultureInfo.InvariantCulture) + "," + minForooshPriceArz.ToString(CultureInfo.InvariantCulture) + "," + arzPK.ToString() + "," + afAvarez.ToString(CultureInfo.InvariantCulture) + "," + afMaliat.ToString(CultureInfo.InvariantCulture) + "," + mfProductTypeCode.ToString() + "," + maliatCode.ToString() + "," + lastKharidProductSoodArzi.ToString(CultureInfo.InvariantCulture) + ")", ConnectionString);
        }

        #endregion
    }


    /// <summary>
    /// Instance row for the ProductsScale table. Insert writes seven of its properties.
    /// </summary>
    public class ProductsScale
    {
        #region Property => get , set

        /// <summary>
        /// Neither Reset nor Insert reads or writes pk, so any value set here never reaches the
        /// database through this class.
        /// </summary>
        public Int64 pk { get; set; }
        public Int64 bigUnit { get; set; }
        public Int64 littleUnit { get; set; }
        public Int64 thirdUnit { get; set; }
        public Int64 fpCode { get; set; }
        public Int64 littthirdUnitleUnit { get; set; }
        public double bigScale { get; set; }
        public double littleScale { get; set; }
        public double thirdScale { get; set; }
        #endregion

        #region Methods => Reset , Insert


        /// <summary>
        /// Zeroes the seven properties that Insert writes. pk keeps whatever value it had.
        /// </summary>
        public void Reset()
        {
            fpCode = 0;
            bigUnit = 0;
            littleUnit = 0;

            bigScale = 0;
            littleScale = 0;
            thirdScale = 0;
            thirdUnit = 0;
        }

        /// <summary>
        /// The values follow the SQL column list, not the property declaration order: bigUnit,
        /// littleUnit, bigScale, littleScale, fpCode, thirdScale, thirdUnit. The three scales are
        /// invariant-formatted, so littleScale 0.25 is written as "0.25". Under a comma-decimal
        /// culture, "0,25" would produce eight values for seven columns. Nothing here is quoted
        /// because there are no string columns.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction action = new MainAction();
            action.PublicIUDThread("insert into ProductsScale(bigUnit,littleUnit,bigScale,littleScale,fpCode,thirdScale,thirdunit) values(" + bigUnit.ToString() + "," + littleUnit.ToString() + "," + bigScale.ToString(CultureInfo.InvariantCulture) + "," + littleScale.ToString(CultureInfo.InvariantCulture) + "," + fpCode.ToString() + "," + thirdScale.ToString(CultureInfo.InvariantCulture) + "," + thirdUnit.ToString() + ")", ConnectionString);
        }
        #endregion
    }

    /// <summary>
    /// Instance row for the ProductsUnits table, with one string column (name) and two numeric
    /// ones.
    /// </summary>
    public class ProductsUnits
    {

        #region Property => get , set
        /// <summary>
        /// Not cleared by Reset and not written by Insert.
        /// </summary>
        public Int64 pk { get; set; }
        public Int64 fpCode { get; set; }
        public Int64 code { get; set; }
        public string name { get; set; }


        #endregion

        #region Methods => Reset , Insert


        /// <summary>
        /// Clears the three inserted properties; pk is left unchanged. name becomes "", so a reset
        /// unit is inserted with an empty quoted name.
        /// </summary>
        public void Reset()
        {
            fpCode = 0;
            name = "";
            code = 0;
        }

        /// <summary>
        /// The values go in the column order name, fpCode, code. Only name is wrapped in quotes and
        /// passed through SqlLiteral.Escape; the two Int64 values are written bare.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction action = new MainAction();
            action.PublicIUDThread("insert into ProductsUnits(name,fpCode,code) values('" + SqlLiteral.Escape(name) + "'," + fpCode.ToString() + "," + code.ToString() + ")", ConnectionString);
        }

        #endregion
    }

    /// <summary>
    /// Every value lives in a static field, so all callers in the process read and write the same
    /// pending row. A row has to be set and inserted before another caller starts setting these
    /// properties, or the values will be mixed.
    /// </summary>
    public class Evbera
    {
        #region Property => get , set

        /// <summary>
        /// Static strings start as null until Reset or Evbera_name assigns them.
        /// </summary>
        static string name;
        static Int64 code;
        static Int64 kol;
        static Int64 moeen;
        static Int64 tafsili1;
        static Int64 tafsili2;
        static Int64 tafsili3;
        static Int64 tafsili4;
        static Int64 fpCode;
        static Int64 relatedPK;
        /// <summary>
        /// Double formatted with ToString(InvariantCulture) in Insert, so its decimal point is a
        /// dot in the SQL whatever the current culture.
        /// </summary>
        static double avaleDorePrice;
        static Int64 priority;
        static string avaleDoreStatus;

        /// <summary>
        /// Each Evbera_ property reads or writes its matching static field directly, with no checks
        /// or conversion. A set is therefore visible to every later reader and to the next Insert.
        /// </summary>
        public static string Evbera_avaleDoreStatus
        {
            get { return Evbera.avaleDoreStatus; }
            set { Evbera.avaleDoreStatus = value; }
        }

        public static Int64 Evbera_priority
        {
            get { return Evbera.priority; }
            set { Evbera.priority = value; }
        }


        public static Int64 Evbera_relatedPK
        {
            get { return Evbera.relatedPK; }
            set { Evbera.relatedPK = value; }
        }
        public static Int64 Evbera_FPCode
        {
            get { return Evbera.fpCode; }
            set { Evbera.fpCode = value; }
        }

        public static string Evbera_name
        {
            get { return Evbera.name; }
            set { Evbera.name = value; }
        }

        public static Int64 Evbera_kol
        {
            get { return Evbera.kol; }
            set { Evbera.kol = value; }
        }
        public static Int64 Evbera_code
        {
            get { return Evbera.code; }
            set { Evbera.code = value; }
        }
        public static Int64 Evbera_moeen
        {
            get { return Evbera.moeen; }
            set { Evbera.moeen = value; }
        }
        public static Int64 Evbera_tafsili1
        {
            get { return Evbera.tafsili1; }
            set { Evbera.tafsili1 = value; }
        }

        public static Int64 Evbera_tafsili2
        {
            get { return Evbera.tafsili2; }
            set { Evbera.tafsili2 = value; }
        }

        public static Int64 Evbera_tafsili3
        {
            get { return Evbera.tafsili3; }
            set { Evbera.tafsili3 = value; }
        }

        public static Int64 Evbera_tafsili4
        {
            get { return Evbera.tafsili4; }
            set { Evbera.tafsili4 = value; }
        }

        public static double Evbera_avaleDorePrice
        {
            get { return Evbera.avaleDorePrice; }
            set { Evbera.avaleDorePrice = value; }
        }

        #endregion

        #region Methods => Validate , Reset , Insert

        public static void Validate()
        {
        }


        /// <summary>
        /// Sets all thirteen fields that Insert writes. The eleven numeric fields become 0 and the
        /// two strings, name and avaleDoreStatus, become "". After Reset, Insert writes an empty
        /// quoted name and avaleDoreStatus with zeros everywhere else.
        /// </summary>
        public static void Reset()
        {
            name = "";
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
            fpCode = 0;
            relatedPK = 0;
            avaleDorePrice = 0;
            code = 0;
            priority = 0;
            avaleDoreStatus = "";
        }

        /// <summary>
        /// Thirteen columns map one-to-one onto thirteen values. The static fields are read at the
        /// moment of the call, so any value a caller has set since the last Reset is what gets
        /// inserted.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Unlike the other records, this insert goes through MainAction.PublicSelect and
            // ignores the ConnectionString argument, so it runs against whatever connection that
            // method uses. The double is formatted with the invariant culture, as in the other
            // inserts.
            MainAction.PublicSelect("insert into Evbera(name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode,relatedPK,avaleDorePrice,code,priority,avaleDoreStatus) values('" + SqlLiteral.Escape(name) + "'," + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + "," + fpCode.ToString() + "," + relatedPK.ToString() + "," + avaleDorePrice.ToString(CultureInfo.InvariantCulture) + "," + code.ToString() + "," + priority.ToString() + ",'" + SqlLiteral.Escape(avaleDoreStatus) + "')");
        }

        #endregion
    }

    /// <summary>
    /// Static row of two Int64 values, shared by every caller in the process.
    /// </summary>
    public class SettingAF
    {
        #region Property => get , set

        static Int64 sanadHesabdariType;
        static Int64 fpCode;

        public static Int64 SettingAF_sanadHesabdariType
        {
            get { return SettingAF.sanadHesabdariType; }
            set { SettingAF.sanadHesabdariType = value; }
        }

        public static Int64 SettingAF_fpCode
        {
            get { return SettingAF.fpCode; }
            set { SettingAF.fpCode = value; }
        }

        #endregion

        #region Methods => Validate , Reset , Insert

        public static void Validate()
        {
        }


        /// <summary>
        /// Zeroes both values; since there are no strings, Reset only matters for clearing values
        /// left from a previous row.
        /// </summary>
        public static void Reset()
        {
            sanadHesabdariType = 0;
            fpCode = 0;
        }

        /// <summary>
        /// Both values are Int64 and written unquoted, in the column order sanadHesabdariType,
        /// fpCode. The statement text is the only thing handed to MainAction.PublicIUD, so the
        /// database it runs against is not chosen by this method.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into SettingAF(sanadHesabdariType,fpCode) values(" + sanadHesabdariType.ToString() + "," + fpCode.ToString() + ")");
        }

        #endregion
    }

    /// <summary>
    /// Same two-field static layout as SettingAF, targeting the SettingBForoosh table.
    /// </summary>
    public class SettingBForoosh
    {
        #region Property => get , set

        static Int64 sanadHesabdariType;
        static Int64 fpCode;

        public static Int64 SettingBForoosh_sanadHesabdariType
        {
            get { return SettingBForoosh.sanadHesabdariType; }
            set { SettingBForoosh.sanadHesabdariType = value; }
        }

        public static Int64 SettingBForoosh_fpCode
        {
            get { return SettingBForoosh.fpCode; }
            set { SettingBForoosh.fpCode = value; }
        }

        #endregion

        #region Methods => Validate , Reset , Insert

        public static void Validate()
        {
        }


        public static void Reset()
        {
            sanadHesabdariType = 0;
            fpCode = 0;
        }

        /// <summary>
        /// Builds the same two-value statement as SettingAF.Insert for SettingBForoosh, with no
        /// quoting because both values are Int64. It also hands only the SQL text to PublicIUD.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into SettingBForoosh(sanadHesabdariType,fpCode) values(" + sanadHesabdariType.ToString() + "," + fpCode.ToString() + ")");
        }

        #endregion
    }

    /// <summary>
    /// Same two-field static layout as SettingAF, targeting the SettingBKharid table.
    /// </summary>
    public class SettingBKharid
    {
        #region Property => get , set

        static Int64 sanadHesabdariType;
        static Int64 fpCode;

        public static Int64 SettingBKharid_sanadHesabdariType
        {
            get { return SettingBKharid.sanadHesabdariType; }
            set { SettingBKharid.sanadHesabdariType = value; }
        }

        public static Int64 SettingBKharid_fpCode
        {
            get { return SettingBKharid.fpCode; }
            set { SettingBKharid.fpCode = value; }
        }

        #endregion

        #region Methods => Validate , Reset , Insert

        public static void Validate()
        {
        }


        public static void Reset()
        {
            sanadHesabdariType = 0;
            fpCode = 0;
        }

        /// <summary>
        /// Two Int64 values in the order sanadHesabdariType, fpCode. The ConnectionString argument
        /// is not passed on to PublicIUD.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into SettingBKharid(sanadHesabdariType,fpCode) values(" + sanadHesabdariType.ToString() + "," + fpCode.ToString() + ")");
        }

        #endregion
    }

    /// <summary>
    /// Static row with three Int64 values; sanadHesabdariVisitor is the one field the other
    /// two-field Setting classes do not have.
    /// </summary>
    public class SettingForoosh
    {
        #region Property => get , set

        static Int64 sanadHesabdariType;
        static Int64 sanadHesabdariVisitor;
        static Int64 fpCode;

        public static Int64 SettingForoosh_sanadHesabdariType
        {
            get { return SettingForoosh.sanadHesabdariType; }
            set { SettingForoosh.sanadHesabdariType = value; }
        }
        public static Int64 SettingForoosh_sanadHesabdariVisitor
        {
            get { return SettingForoosh.sanadHesabdariVisitor; }
            set { SettingForoosh.sanadHesabdariVisitor = value; }
        }
        public static Int64 SettingForoosh_fpCode
        {
            get { return SettingForoosh.fpCode; }
            set { SettingForoosh.fpCode = value; }
        }

        #endregion

        #region Methods => Validate , Reset , Insert

        public static void Validate()
        {

        }


        /// <summary>
        /// Zeroes all three values, including sanadHesabdariVisitor.
        /// </summary>
        public static void Reset()
        {

            sanadHesabdariType = 0;
            sanadHesabdariVisitor = 0;
            fpCode = 0;

        }

        /// <summary>
        /// The column list puts fpCode second and sanadHesabdariVisitor third, which differs from
        /// the field declaration order. The values are appended in that same column order, so any
        /// new column has to be added at the same position in both lists.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD(@"insert into SettingForoosh(sanadHesabdariType,fpCode,sanadHesabdariVisitor) values(" + sanadHesabdariType.ToString() + "," + fpCode.ToString() + "," + sanadHesabdariVisitor.ToString() + ")");
        }

        #endregion
    }

    /// <summary>
    /// Same two-field static layout as SettingAF, targeting the SettingKharid table.
    /// </summary>
    public class SettingKharid
    {
        #region Property => get , set

        static Int64 sanadHesabdariType;
        static Int64 fpCode;

        public static Int64 SettingKharid_sanadHesabdariType
        {
            get { return SettingKharid.sanadHesabdariType; }
            set { SettingKharid.sanadHesabdariType = value; }
        }

        public static Int64 SettingKharid_fpCode
        {
            get { return SettingKharid.fpCode; }
            set { SettingKharid.fpCode = value; }
        }

        #endregion

        #region Methods => Validate , Reset , Insert

        public static void Validate()
        {
        }

        public static void Reset()
        {
            sanadHesabdariType = 0;
            fpCode = 0;
        }

        /// <summary>
        /// Two Int64 values written unquoted in the order sanadHesabdariType, fpCode, through
        /// PublicIUD with the SQL text only.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into SettingKharid(sanadHesabdariType,fpCode) values(" + sanadHesabdariType.ToString() + "," + fpCode.ToString() + ")");
        }

        #endregion
    }

    /// <summary>
    /// Static row of ten integer settings. The four chequeList fields are int and the other six are
    /// Int64; all are written as bare numbers.
    /// </summary>
    public class SettingKhazaneh
    {
        #region Property => get , set

        static Int64 sanadHesabdariType;
        static Int64 fpCode;
        static Int64 printDaryaftQuantity;
        static Int64 printPardakhtQuantity;

        /// <summary>
        /// These four int fields are all zeroed by Reset like the Int64 ones. Insert places them
        /// fifth to eighth in both the column list and the values list.
        /// </summary>
        static int chequeListCustomerShow;
        static int chequeListUSShow;
        static int chequeListCustomerShowDays;
        static int chequeListUSShowDays;

        static Int64 sendPriceToDaryaft;
        static Int64 daryaftPriceInsertType;

        public static int SettingKhazaneh_chequeListCustomerShowDays
        {
            get { return SettingKhazaneh.chequeListCustomerShowDays; }
            set { SettingKhazaneh.chequeListCustomerShowDays = value; }
        }

        public static int SettingKhazaneh_chequeListUSShowDays
        {
            get { return SettingKhazaneh.chequeListUSShowDays; }
            set { SettingKhazaneh.chequeListUSShowDays = value; }
        }

        public static int SettingKhazaneh_chequeListCustomerShow
        {
            get { return SettingKhazaneh.chequeListCustomerShow; }
            set { SettingKhazaneh.chequeListCustomerShow = value; }
        }
        public static int SettingKhazaneh_chequeListUSShow
        {
            get { return SettingKhazaneh.chequeListUSShow; }
            set { SettingKhazaneh.chequeListUSShow = value; }
        }
        public static Int64 SettingKhazaneh_sanadHesabdariType
        {
            get { return SettingKhazaneh.sanadHesabdariType; }
            set { SettingKhazaneh.sanadHesabdariType = value; }
        }
        public static Int64 SettingKhazaneh_sendPriceToDaryaft
        {
            get { return SettingKhazaneh.sendPriceToDaryaft; }
            set { SettingKhazaneh.sendPriceToDaryaft = value; }
        }
        public static Int64 SettingKhazaneh_daryaftPriceInsertType
        {
            get { return SettingKhazaneh.daryaftPriceInsertType; }
            set { SettingKhazaneh.daryaftPriceInsertType = value; }
        }
        public static Int64 SettingKhazaneh_fpCode
        {
            get { return SettingKhazaneh.fpCode; }
            set { SettingKhazaneh.fpCode = value; }
        }
        public static Int64 SettingKhazaneh_printDaryaftQuantity
        {
            get { return SettingKhazaneh.printDaryaftQuantity; }
            set { SettingKhazaneh.printDaryaftQuantity = value; }
        }

        public static Int64 SettingKhazaneh_printPardakhtQuantity
        {
            get { return SettingKhazaneh.printPardakhtQuantity; }
            set { SettingKhazaneh.printPardakhtQuantity = value; }
        }
        #endregion

        #region Methods => Validate , Reset , Insert

        public static void Validate()
        {
        }


        /// <summary>
        /// Sets all ten fields to 0, so nothing from a previous row is carried into the next
        /// Insert.
        /// </summary>
        public static void Reset()
        {
            sanadHesabdariType = 0;
            fpCode = 0;
            printPardakhtQuantity = 0;
            printDaryaftQuantity = 0;
            chequeListCustomerShow = 0;
            chequeListUSShow = 0;
            chequeListCustomerShowDays = 0;
            chequeListUSShowDays = 0;
            sendPriceToDaryaft = 0;
            daryaftPriceInsertType = 0;
        }

        /// <summary>
        /// The ten values follow the column list exactly. Right after Reset, the values part is ten
        /// zeros separated by commas. Since every field is numeric, no value is quoted or escaped.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD(@"insert into SettingKhazaneh(sanadHesabdariType,fpCode,printDaryaftQuantity,printPardakhtQuantity,chequeListCustomerShow,chequeListUSShow,chequeListCustomerShowDays,chequeListUSShowDays,sendPriceToDaryaft,daryaftPriceInsertType) values(" + sanadHesabdariType.ToString() + "," + fpCode.ToString() + "," + printDaryaftQuantity.ToString() + "," + printPardakhtQuantity.ToString() + "," + chequeListCustomerShow.ToString() + "," + chequeListUSShow.ToString() + "," + chequeListCustomerShowDays.ToString() + "," + chequeListUSShowDays.ToString() + "," + sendPriceToDaryaft.ToString() + "," + daryaftPriceInsertType.ToString() + ")");
        }

        #endregion
    }

    /// <summary>
    /// Same two-field static layout as SettingAF, targeting the SettingTakhfifat table.
    /// </summary>
    public class SettingTakhfifat
    {
        #region Property => get , set

        static Int64 sanadHesabdariType;
        static Int64 fpCode;

        public static Int64 SettingTakhfifat_sanadHesabdariType
        {
            get { return SettingTakhfifat.sanadHesabdariType; }
            set { SettingTakhfifat.sanadHesabdariType = value; }
        }

        public static Int64 SettingTakhfifat_fpCode
        {
            get { return SettingTakhfifat.fpCode; }
            set { SettingTakhfifat.fpCode = value; }
        }

        #endregion

        #region Methods => Validate , Reset , Insert

        public static void Validate()
        {

        }


        public static void Reset()
        {

            sanadHesabdariType = 0;
            fpCode = 0;


        }

        /// <summary>
        /// Two Int64 values in the order sanadHesabdariType, fpCode, handed to PublicIUD as SQL
        /// text only.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into SettingTakhfifat(sanadHesabdariType,fpCode) values(" + sanadHesabdariType.ToString() + "," + fpCode.ToString() + ")");
        }

        #endregion
    }

    /// <summary>
    /// Static row for the SHBody table with twenty-six fields. Like Evbera, it is one pending row
    /// shared by every caller in the process until Insert writes it.
    /// </summary>
    public class SHBody
    {
        #region Property => get , set

        /// <summary>
        /// Written first in the INSERT, ahead of kol, moeen and the four tafsili values.
        /// </summary>
        static Int64 headerPK;
        static Int64 kol;
        static Int64 moeen;
        static Int64 tafsili1;
        static Int64 tafsili2;
        static Int64 tafsili3;
        static Int64 tafsili4;
        static string description;
        static string atf;
        /// <summary>
        /// bedehkar and bestankar are the only doubles besides relatedSanadVal, and all three are
        /// invariant-formatted by Insert. For example, 1250.5 is written as "1250.5".
        /// </summary>
        static double bedehkar;
        static double bestankar;
        static Int64 status;
        static Int64 type;
        static Int64 fpCode;
        static Int64 sourcePK;
        static Int64 sourceState;
        /// <summary>
        /// Declared int, while the other integer fields of this class are Int64.
        /// </summary>
        static int bedBes;
        static string shenavar;
        static string shenavarTitle;
        static string chequeNumber;
        static Int64 radif;
        static Int64 contactPK;
        static string relatedSanadType;
        static double relatedSanadVal;
        static string relatedSanadDes;
        /// <summary>
        /// Kept as a string, so Insert quotes and escapes it like any other text value.
        /// </summary>
        static string baseSanadDate;
        public static string SHBody_baseSanadDate
        {
            get { return SHBody.baseSanadDate; }
            set { SHBody.baseSanadDate = value; }
        }

        public static double SHBody_relatedSanadVal
        {
            get { return SHBody.relatedSanadVal; }
            set { SHBody.relatedSanadVal = value; }
        }

        public static string SHBody_relatedSanadDes
        {
            get { return SHBody.relatedSanadDes; }
            set { SHBody.relatedSanadDes = value; }
        }

        public static string SHBody_relatedSanadType
        {
            get { return SHBody.relatedSanadType; }
            set { SHBody.relatedSanadType = value; }
        }

        public static Int64 SHBody_contactPK
        {
            get { return SHBody.contactPK; }
            set { SHBody.contactPK = value; }
        }

        public static Int64 SHBody_radif
        {
            get { return SHBody.radif; }
            set { SHBody.radif = value; }
        }

        public static string SHBody_chequeNumber
        {
            get { return SHBody.chequeNumber; }
            set { SHBody.chequeNumber = value; }
        }
        public static Int64 SHBody_FPCode
        {
            get { return SHBody.fpCode; }
            set { SHBody.fpCode = value; }
        }
        public static Int64 SHBody_headerPK
        {
            get { return SHBody.headerPK; }
            set { SHBody.headerPK = value; }
        }

        public static Int64 SHBody_kol
        {
            get { return SHBody.kol; }
            set { SHBody.kol = value; }
        }
        public static Int64 SHBody_moeen
        {
            get { return SHBody.moeen; }
            set { SHBody.moeen = value; }
        }

        public static Int64 SHBody_tafsili1
        {
            get { return SHBody.tafsili1; }
            set { SHBody.tafsili1 = value; }
        }
        public static Int64 SHBody_tafsili2
        {
            get { return SHBody.tafsili2; }
            set { SHBody.tafsili2 = value; }
        }
        public static Int64 SHBody_tafsili3
        {
            get { return SHBody.tafsili3; }
            set { SHBody.tafsili3 = value; }
        }
        public static Int64 SHBody_tafsili4
        {
            get { return SHBody.tafsili4; }
            set { SHBody.tafsili4 = value; }
        }
        public static string SHBody_description
        {
            get { return SHBody.description; }
            set { SHBody.description = value; }
        }
        public static string SHBody_atf
        {
            get { return SHBody.atf; }
            set { SHBody.atf = value; }
        }

        public static double SHBody_bedehkar
        {
            get { return SHBody.bedehkar; }
            set { SHBody.bedehkar = value; }
        }
        public static double SHBody_bestankar
        {
            get { return SHBody.bestankar; }
            set { SHBody.bestankar = value; }
        }
        public static Int64 SHBody_status
        {
            get { return SHBody.status; }
            set { SHBody.status = value; }
        }
        public static Int64 SHBody_type
        {
            get { return SHBody.type; }
            set { SHBody.type = value; }
        }
        public static Int64 SHBody_sourcePK
        {
            get { return SHBody.sourcePK; }
            set { SHBody.sourcePK = value; }
        }
        public static Int64 SHBody_sourceState
        {
            get { return SHBody.sourceState; }
            set { SHBody.sourceState = value; }
        }

        public static int SHBody_bedBes
        {
            get { return SHBody.bedBes; }
            set { SHBody.bedBes = value; }
        }


        public static string SHBody_shenavar
        {
            get { return SHBody.shenavar; }
            set { SHBody.shenavar = value; }
        }

        public static string SHBody_shenavarTitle
        {
            get { return SHBody.shenavarTitle; }
            set { SHBody.shenavarTitle = value; }
        }
        #endregion

        #region Methods => Validate , Reset , Insert

        public static void Validate()
        {

        }


        /// <summary>
        /// Sets all twenty-six fields. The eight strings become "" and the eighteen numbers become
        /// 0, so a reset row inserts empty quoted text in each string column.
        /// </summary>
        public static void Reset()
        {
            bedBes = 0;
            fpCode = 0;
            headerPK = 0;
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
            description = "";
            atf = "";
            bedehkar = 0;
            bestankar = 0;
            status = 0;
            type = 0;
            sourcePK = 0;
            sourceState = 0;
            shenavar = "";
            shenavarTitle = "";
            chequeNumber = "";
            radif = 0;
            contactPK = 0;
            relatedSanadDes = "";
            relatedSanadType = "";
            relatedSanadVal = 0;
            baseSanadDate = "";
        }

        /// <summary>
        /// Of the twenty-six values, eight are strings, each wrapped in single quotes after
        /// SqlLiteral.Escape. The other eighteen are numbers written bare. If any one value is left
        /// out or moved, the value count or order no longer matches the column list.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Column and value order must match one for one across all twenty-six fields. Ten of
            // them are strings: description, atf, shenavar, shenavarTitle, chequeNumber,
            // relatedSanadDes, relatedSanadType and baseSanadDate, plus the two quoted blocks
            // around them. baseSanadDate is stored as quoted text, not as a date literal.
            // bedehkar, bestankar and relatedSanadVal are doubles, formatted with the invariant
            // culture. ConnectionString is not used.
            MainAction.PublicIUD("insert into SHBody(headerPK,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,description,atf,bedehkar,bestankar,status,type,fpCode,sourcePK,sourceState,bedBes,shenavar,shenavarTitle,chequeNumber,radif,contactPK,relatedSanadDes,relatedSanadType,relatedSanadVal,baseSanadDate) values(" + headerPK.ToString() + "," + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + ",'" + SqlLiteral.Escape(description) + "','" + SqlLiteral.Escape(atf) + "'," + bedehkar.ToString(CultureInfo.InvariantCulture) + "," + bestankar.ToString(CultureInfo.InvariantCulture) + "," + status.ToString() + "," + type.ToString() + "," + fpCode.ToString() + "," + sourcePK.ToString() + "," + sourceState.ToString() + "," + bedBes.ToString() + ",'" + SqlLiteral.Escape(shenavar) + "','" + SqlLiteral.Escape(shenavarTitle) + "','" + SqlLiteral.Escape(chequeNumber) + "'," + radif.ToString() + "," + contactPK.ToString() + ",'" + SqlLiteral.Escape(relatedSanadDes) + "','" + SqlLiteral.Escape(relatedSanadType) + "'," + relatedSanadVal.ToString(CultureInfo.InvariantCulture) + ",'" + SqlLiteral.Escape(baseSanadDate) + "')");
        }

        #endregion
    }
}
