/*
 * Holds the values of one row in static fields and writes that row to the FactorBodyRec table as a
 * single SQL insert statement. Callers set the FactorBody_ properties, call Insert, then call
 * Reset before filling in the next row. Because every field is static, the whole process shares
 * one row buffer, so two callers filling it in at the same time would mix their values. Insert
 * builds the statement text from the fields and hands it to MainAction.PublicIUD.
 */
using System;
using System.Globalization;
using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Every member except the constructor is static, so an instance carries no data of its own and
    /// any code that touches the class reads and writes the same row.
    /// </summary>
    public class FactorBodyRec
    {
        #region Properties
        /// <summary>
        /// Each private static field is read and written only through the matching FactorBody_
        /// property, which adds no checks. A property therefore accepts any value, including null
        /// for the string fields.
        /// </summary>
        private static long pkRef;
        public static long FactorBody_pkRef
        {
            get { return pkRef; }
            set { pkRef = value; }
        }
        private static long headerRecPK;
        public static long FactorBody_headerRecPK
        {
            get { return headerRecPK; }
            set { headerRecPK = value; }
        }
        private static long fpCode;
        public static long FactorBody_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        private static long headerCode;
        public static long FactorBody_headerCode
        {
            get { return headerCode; }
            set { headerCode = value; }
        }
        private static long productPK;
        public static long FactorBody_productPK
        {
            get { return productPK; }
            set { productPK = value; }
        }
        private static long depoPK;
        public static long FactorBody_depoPK
        {
            get { return depoPK; }
            set { depoPK = value; }
        }
        private static long unitPK;
        public static long FactorBody_unitPK
        {
            get { return unitPK; }
            set { unitPK = value; }
        }
        /// <summary>
        /// Quantity fields are doubles, so fractional amounts are kept. Insert writes them with the
        /// invariant culture, so 2.5 becomes "2.5" whatever the thread culture is.
        /// </summary>
        private static double bigUnitquantity;
        public static double FactorBody_bigUnitquantity
        {
            get { return bigUnitquantity; }
            set { bigUnitquantity = value; }
        }
        private static double afPercent;
        public static double FactorBody_afPercent
        {
            get { return afPercent; }
            set { afPercent = value; }
        }
        private static double afPart1Percent;
        public static double FactorBody_afPart1Percent
        {
            get { return afPart1Percent; }
            set { afPart1Percent = value; }
        }
        private static double afPart2Percent;
        public static double FactorBody_afPart2Percent
        {
            get { return afPart2Percent; }
            set { afPart2Percent = value; }
        }
        private static double littleUnitQuantity;
        public static double FactorBody_littleUnitQuantity
        {
            get { return littleUnitQuantity; }
            set { littleUnitQuantity = value; }
        }
        /// <summary>
        /// uniqPrice, totalPrice1, takhfifPrice, totalPrice2 and totalPrice3 are longs, while
        /// afPrice, totalPrice25, totalPrice23 and other price fields are doubles. Insert formats
        /// the longs with plain ToString and the doubles with the invariant culture, so moving a
        /// field between the two kinds means changing its formatting in Insert as well.
        /// </summary>
        private static long uniqPrice;
        public static long FactorBody_uniqPrice
        {
            get { return uniqPrice; }
            set { uniqPrice = value; }
        }
        private static long totalPrice1;
        public static long FactorBody_totalPrice1
        {
            get { return totalPrice1; }
            set { totalPrice1 = value; }
        }
        private static long takhfifType;
        public static long FactorBody_takhfifType
        {
            get { return takhfifType; }
            set { takhfifType = value; }
        }
        private static long takhfifPrice;
        public static long FactorBody_takhfifPrice
        {
            get { return takhfifPrice; }
            set { takhfifPrice = value; }
        }
        private static long totalPrice2;
        public static long FactorBody_totalPrice2
        {
            get { return totalPrice2; }
            set { totalPrice2 = value; }
        }
        private static long af;
        public static long FactorBody_af
        {
            get { return af; }
            set { af = value; }
        }
        private static double afPrice;
        public static double FactorBody_afPrice
        {
            get { return afPrice; }
            set { afPrice = value; }
        }
        private static long totalPrice3;
        public static long FactorBody_totalPrice3
        {
            get { return totalPrice3; }
            set { totalPrice3 = value; }
        }
        /// <summary>
        /// String fields are placed inside single quotes in the insert and passed through SqlText
        /// first. A null here is written as an empty literal, not as SQL NULL.
        /// </summary>
        private static string description;
        public static string FactorBody_description
        {
            get { return description; }
            set { description = value; }
        }
        private static double quantity;
        public static double FactorBody_quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        private static string recordType;
        public static string FactorBody_recordType
        {
            get { return recordType; }
            set { recordType = value; }
        }
        private static long cyleNiaUserPK;
        public static long FactorBody_cyleNiaUserPK
        {
            get { return cyleNiaUserPK; }
            set { cyleNiaUserPK = value; }
        }
        private static double cyleNiaSherkatPercent;
        public static double FactorBody_cyleNiaSherkatPercent
        {
            get { return cyleNiaSherkatPercent; }
            set { cyleNiaSherkatPercent = value; }
        }
        private static double cyleNiaTamirkarPercent;
        public static double FactorBody_cyleNiaTamirkarPercent
        {
            get { return cyleNiaTamirkarPercent; }
            set { cyleNiaTamirkarPercent = value; }
        }
        private static double hazineh;
        public static double FactorBody_hazineh
        {
            get { return hazineh; }
            set { hazineh = value; }
        }
        private static double totalPrice25;
        public static double FactorBody_totalPrice25
        {
            get { return totalPrice25; }
            set { totalPrice25 = value; }
        }
        private static double uniqPriceArzi;
        public static double FactorBody_uniqPriceArzi
        {
            get { return uniqPriceArzi; }
            set { uniqPriceArzi = value; }
        }
        private static double arzPrice;
        public static double FactorBody_arzPrice
        {
            get { return arzPrice; }
            set { arzPrice = value; }
        }
        private static double btUniqPrice;
        public static double FactorBody_btUniqPrice
        {
            get { return btUniqPrice; }
            set { btUniqPrice = value; }
        }
        private static double minForooshPrice;
        public static double FactorBody_minForooshPrice
        {
            get { return minForooshPrice; }
            set { minForooshPrice = value; }
        }
        /// <summary>
        /// The edited, created, editedDate and createdDate values are strings, so Insert writes
        /// whatever text the caller set, inside quotes. This code applies no date format or
        /// parsing.
        /// </summary>
        private static string edited;
        public static string FactorBody_edited
        {
            get { return edited; }
            set { edited = value; }
        }
        private static string created;
        public static string FactorBody_created
        {
            get { return created; }
            set { created = value; }
        }
        private static string editedDate;
        public static string FactorBody_editedDate
        {
            get { return editedDate; }
            set { editedDate = value; }
        }
        private static string createdDate;
        public static string FactorBody_createdDate
        {
            get { return createdDate; }
            set { createdDate = value; }
        }
        private static string mostarName;
        public static string FactorBody_mostarName
        {
            get { return mostarName; }
            set { mostarName = value; }
        }
        private static string productName;
        public static string FactorBody_productName
        {
            get { return productName; }
            set { productName = value; }
        }
        private static string serial;
        public static string FactorBody_serial
        {
            get { return serial; }
            set { serial = value; }
        }
        /// <summary>
        /// canSaveZeroPrice, like daghi, depo2PK, mostarPK, radif, tahvil, arzPK, userPK,
        /// bforooshM, featurePK and tahvilDepoUser, is joined into the statement by string
        /// concatenation with no explicit ToString call. For a long, the resulting digits are the
        /// same.
        /// </summary>
        private static long canSaveZeroPrice;
        public static long FactorBody_canSaveZeroPrice
        {
            get { return canSaveZeroPrice; }
            set { canSaveZeroPrice = value; }
        }
        private static double a;
        public static double FactorBody_a
        {
            get { return a; }
            set { a = value; }
        }
        private static double b;
        public static double FactorBody_b
        {
            get { return b; }
            set { b = value; }
        }
        private static double takhfifat;
        public static double FactorBody_takhfifat
        {
            get { return takhfifat; }
            set { takhfifat = value; }
        }
        private static double totalPrice23;
        public static double FactorBody_totalPrice23
        {
            get { return totalPrice23; }
            set { totalPrice23 = value; }
        }
        private static long daghi;
        public static long FactorBody_daghi
        {
            get { return daghi; }
            set { daghi = value; }
        }
        private static long mostarPK;
        public static long FactorBody_mostarPK
        {
            get { return mostarPK; }
            set { mostarPK = value; }
        }
        private static long depo2PK;
        public static long FactorBody_depo2PK
        {
            get { return depo2PK; }
            set { depo2PK = value; }
        }
        private static string visitors;
        public static string FactorBody_visitors
        {
            get { return visitors; }
            set { visitors = value; }
        }
        /// <summary>
        /// takhfifatPercent is a string even though percentages elsewhere are doubles, so Insert
        /// quotes it as text instead of writing it as a number.
        /// </summary>
        private static string takhfifatPercent;
        public static string FactorBody_takhfifatPercent
        {
            get { return takhfifatPercent; }
            set { takhfifatPercent = value; }
        }
        private static long radif;
        public static long FactorBody_radif
        {
            get { return radif; }
            set { radif = value; }
        }
        private static double mojoodi;
        public static double FactorBody_mojoodi
        {
            get { return mojoodi; }
            set { mojoodi = value; }
        }
        private static double uniqPrice2;
        public static double FactorBody_uniqPrice2
        {
            get { return uniqPrice2; }
            set { uniqPrice2 = value; }
        }
        private static long tahvil;
        public static long FactorBody_tahvil
        {
            get { return tahvil; }
            set { tahvil = value; }
        }
        private static double kharidPrice;
        public static double FactorBody_kharidPrice
        {
            get { return kharidPrice; }
            set { kharidPrice = value; }
        }
        private static double sood;
        public static double FactorBody_sood
        {
            get { return sood; }
            set { sood = value; }
        }
        private static long arzPK;
        public static long FactorBody_arzPK
        {
            get { return arzPK; }
            set { arzPK = value; }
        }
        private static long userPK;
        public static long FactorBody_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }
        private static long bforooshM;
        public static long FactorBody_bforooshM
        {
            get { return bforooshM; }
            set { bforooshM = value; }
        }
        /// <summary>
        /// bforooshMQuantity is a string, unlike the numeric quantity fields. Reset sets it to
        /// string.Empty, and Insert writes it quoted.
        /// </summary>
        private static string bforooshMQuantity;
        public static string FactorBody_bforooshMQuantity
        {
            get { return bforooshMQuantity; }
            set { bforooshMQuantity = value; }
        }
        private static long featurePK;
        public static long FactorBody_featurePK
        {
            get { return featurePK; }
            set { featurePK = value; }
        }
        /// <summary>
        /// tahvilQuantity is a double and is written with the invariant culture. tahvilDepoUser,
        /// which follows it, is a long.
        /// </summary>
        private static double tahvilQuantity;
        public static double FactorBody_tahvilQuantity
        {
            get { return tahvilQuantity; }
            set { tahvilQuantity = value; }
        }
        private static long tahvilDepoUser;
        public static long FactorBody_tahvilDepoUser
        {
            get { return tahvilDepoUser; }
            set { tahvilDepoUser = value; }
        }
        #endregion

        public static void Validate()
        {
        }
        /// <summary>
        /// Sets every one of the 62 fields back to its default: numbers to 0 and strings to an
        /// empty string, never null. Reset must run between rows, because Insert writes every
        /// field, so any value left over from the previous row would be stored again in the next
        /// one.
        /// </summary>
        public static void Reset()
        {

            // The assignments don't depend on each other, so their order doesn't matter. Each new
            // field, though, needs a line here as well as in Insert.
            headerCode = 0;
            productPK = 0;
            depoPK = 0;
            unitPK = 0;
            bigUnitquantity = 0;
            littleUnitQuantity = 0;
            uniqPrice = 0;
            totalPrice1 = 0;
            takhfifType = 0;
            takhfifPrice = 0;
            totalPrice2 = 0;
            af = 0;
            afPrice = 0;
            totalPrice3 = 0;
            // Setting strings to "" rather than null means a reset row is written as '' in each
            // text column.
            description = "";
            fpCode = 0;
            afPercent = 0;
            quantity = 0;
            recordType = "";
            cyleNiaTamirkarPercent = 0;
            cyleNiaSherkatPercent = 0;
            cyleNiaUserPK = 0;
            hazineh = 0;
            totalPrice25 = 0;
            uniqPriceArzi = 0;
            arzPrice = 0;
            btUniqPrice = 0;
            minForooshPrice = 0;
            edited = "";
            editedDate = "";
            created = "";
            createdDate = "";
            mostarName = "";
            afPart1Percent = 0;
            afPart2Percent = 0;
            pkRef = 0;
            headerRecPK = 0;
            productName = "";
            serial = "";
            canSaveZeroPrice = 0;
            a = 0;
            b = 0;
            takhfifat = 0;
            totalPrice23 = 0;
            daghi = 0;
            mostarPK = 0;
            takhfifatPercent = "";
            depo2PK = 0;
            visitors = "";
            radif = 0;
            mojoodi = 0;
            uniqPrice2 = 0;
            tahvil = 0;
            sood = 0;
            kharidPrice = 0;
            arzPK = 0;
            userPK = 0;
            bforooshM = 0;
            // string.Empty is the same value as the "" used for the other string fields.
            bforooshMQuantity = string.Empty;
            featurePK =0;

            // tahvilQuantity and tahvilDepoUser are cleared as well, so the last two values in the
            // insert also start at zero for the next row.
            tahvilQuantity = 0;
            tahvilDepoUser = 0;
        }
        /// <summary>
        /// Returns the text ready to sit between the single quotes that Insert adds. Null becomes
        /// an empty string, and each single quote is doubled so that SQL reads it as a literal
        /// quote. For example, 2'x4 becomes 2''x4, which inside quotes is read back as 2'x4. Text
        /// with no quotes comes back unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Builds one insert statement from the current static field values and passes it to
        /// MainAction.PublicIUD. The values are written in the same order as the column list, so
        /// adding, removing or moving a column means changing both lists at the same position, or
        /// later values land in the wrong columns.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Each value is formatted by its type. A long is written as plain digits; a double
            // uses the invariant culture, so 0.5 stays "0.5" and not "0,5", which would read as
            // two values and shift every later column; a string becomes a quoted literal through
            // SqlText. For example, headerCode 12, productPK 7, depoPK 3 and unitPK 1 start the
            // list as values(12,7,3,1,… and a description of an empty string is written as ''. The
            // double afPrice comes before the long totalPrice3 in the column list, but after it in
            // the values list. The values then follow the column list through to tahvilQuantity
            // and tahvilDepoUser, which close the statement.
            MainAction.PublicIUD("insert into FactorBodyRec(headerCode,productPK,depoPK,unitPK,bigUnitquantity,littleUnitQuantity,uniqPrice,totalPrice1,takhfifType,takhfifPrice,totalPrice2,af,totalPrice3,description,fpCode,afPercent,afPrice,quantity,recordType,CyleNiaUserPK,CyleNiaSherkatPercent,CyleNiaTamirkarPercent,hazineh,totalPrice25,uniqPriceArzi,arzPrice,btUniqPrice,minForooshPrice,edited,editedDate,created,createdDate,mostarName,afPart1Percent,afPart2Percent,pkRef,headerRecPK,productName,serial,canSaveZeroPrice,a,b,takhfifat,totalPrice23,daghi,depo2PK,mostarPK,visitors,takhfifatPercent,radif,mojoodi,uniqPrice2,tahvil, kharidPrice, sood,arzPK,userPK,bforooshM,bforooshMQuantity,featurePK,tahvilQuantity,tahvilDepoUser) values("
                + headerCode.ToString() + "," + productPK.ToString() + "," + depoPK.ToString() + "," + unitPK.ToString() + "," + bigUnitquantity.ToString(CultureInfo.InvariantCulture) + "," + littleUnitQuantity.ToString(CultureInfo.InvariantCulture) + "," + uniqPrice.ToString() + "," + totalPrice1.ToString() + "," + takhfifType.ToString() + "," + takhfifPrice.ToString() + "," + totalPrice2.ToString() + "," + af.ToString() + "," + totalPrice3.ToString() + ",'" + SqlText(description) + "'," + fpCode.ToString() + "," + afPercent.ToString(CultureInfo.InvariantCulture) + "," + afPrice.ToString(CultureInfo.InvariantCulture) + "," + quantity.ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(recordType) + "'," + cyleNiaUserPK.ToString() + "," + cyleNiaSherkatPercent.ToString(CultureInfo.InvariantCulture) + "," + cyleNiaTamirkarPercent.ToString(CultureInfo.InvariantCulture) + "," + hazineh.ToString(CultureInfo.InvariantCulture) + "," + totalPrice25.ToString(CultureInfo.InvariantCulture) + "," + uniqPriceArzi.ToString(CultureInfo.InvariantCulture) + "," + arzPrice.ToString(CultureInfo.InvariantCulture) + "," + btUniqPrice.ToString(CultureInfo.InvariantCulture) + "," + minForooshPrice.ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(edited) + "','" + SqlText(editedDate) + "','" + SqlText(created) + "','" + SqlText(createdDate) + "','" + SqlText(mostarName) + "'," + afPart1Percent.ToString(CultureInfo.InvariantCulture) + "," + afPart2Percent.ToString(CultureInfo.InvariantCulture) + "," + pkRef.ToString() + "," + headerRecPK.ToString() + ",'" + SqlText(productName) + "','" + SqlText(serial) + "'," + canSaveZeroPrice + "," + a.ToString(CultureInfo.InvariantCulture) + "," + b.ToString(CultureInfo.InvariantCulture) + "," + takhfifat.ToString(CultureInfo.InvariantCulture) + "," + totalPrice23.ToString(CultureInfo.InvariantCulture) + "," + daghi + "," + depo2PK + "," + mostarPK + ",'" + SqlText(visitors) + "','" + SqlText(takhfifatPercent) + "'," + radif + "," + mojoodi.ToString(CultureInfo.InvariantCulture) + "," + uniqPrice2.ToString(CultureInfo.InvariantCulture) + "," + tahvil + "," + kharidPrice.ToString(CultureInfo.InvariantCulture) + "," + sood.ToString(CultureInfo.InvariantCulture) + "," + arzPK + "," + userPK + "," + bforooshM + ",'" + SqlText(bforooshMQuantity) + "'," + featurePK + "," + tahvilQuantity.ToString(CultureInfo.InvariantCulture) + "," + tahvilDepoUser + ")");
        }
        /// <summary>
        /// Creating an instance allocates nothing row-specific. Every instance sees the same static
        /// values, so two objects can't hold two different rows.
        /// </summary>
        public FactorBodyRec()
        {
        }
    }
}
