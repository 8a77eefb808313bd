/*
 * Holds one row of per-column integer values in static fields, together with a factorType string
 * and the long fpCode and userPK, and writes that row into the KFColsVisible table. Because every
 * field is static, all callers in the process share one pending row. The sequence is Reset, then
 * the KFColsVisible_ setters, then Insert, and two callers filling it at the same time would mix
 * their values. Insert builds the whole INSERT statement as text and passes it to
 * MainAction.PublicIUD. Only factorType is quoted and run through EscapeSql, and every other value
 * is written in place as a number.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class KFColsVisible
    {
        /// <summary>
        /// There are 26 integer fields, one per column name. Reset sets each to 0, and Insert
        /// writes each unquoted as its decimal text.
        /// </summary>
        static int unit, bigUnitQuantity, littleUnitQuantity, takhfifPrice, totalPrice2, af, afPrice, totalPrice3, description, serial, hazineh,
            totalPrice25, uniqPriceArzi, arzPrice, btUniqPrice, totalQuantity, productCode, mostarName, visitor, a, b, tahvil, arz, bForooshM, bForooshMQuantity, feature;
        static long fpCode, userPK;
        /// <summary>
        /// This is the only text value in the row. Reset sets it to "" and Insert wraps it in
        /// quotes, so both "" and null reach the statement as ''.
        /// </summary>
        static string factorType;
         
        public static int KFColsVisible_feature { get { return feature; } set { feature = value; } }
         
        public static int KFColsVisible_bForooshMQuantity { get { return bForooshMQuantity; } set { bForooshMQuantity = value; } }
         
        public static int KFColsVisible_bForooshM { get { return bForooshM; } set { bForooshM = value; } }
         
        public static int KFColsVisible_arz { get { return arz; } set { arz = value; } }
         
        public static int KFColsVisible_tahvil { get { return tahvil; } set { tahvil = value; } }
         
        public static int KFColsVisible_visitor { get { return visitor; } set { visitor = value; } }
         
        public static int KFColsVisible_unit { get { return unit; } set { unit = value; } }
         
        public static int KFColsVisible_serial { get { return serial; } set { serial = value; } }
         
        public static int KFColsVisible_bigUnitQuantity { get { return bigUnitQuantity; } set { bigUnitQuantity = value; } }
         
        public static int KFColsVisible_littleUnitQuantity { get { return littleUnitQuantity; } set { littleUnitQuantity = value; } }
         
        public static int KFColsVisible_takhfifPrice { get { return takhfifPrice; } set { takhfifPrice = value; } }
         
        public static int KFColsVisible_totalPrice2 { get { return totalPrice2; } set { totalPrice2 = value; } }
         
        public static int KFColsVisible_af { get { return af; } set { af = value; } }
         
        public static int KFColsVisible_afPrice { get { return afPrice; } set { afPrice = value; } }
         
        public static int KFColsVisible_totalPrice3 { get { return totalPrice3; } set { totalPrice3 = value; } }
         
        public static string KFColsVisible_factorType { get { return factorType; } set { factorType = value; } }
         
        public static int KFColsVisible_description { get { return description; } set { description = value; } }
         
        public static int KFColsVisible_hazineh { get { return hazineh; } set { hazineh = value; } }
         
        public static int KFColsVisible_totalPrice25 { get { return totalPrice25; } set { totalPrice25 = value; } }
         
        public static int KFColsVisible_uniqPriceArzi { get { return uniqPriceArzi; } set { uniqPriceArzi = value; } }
         
        public static int KFColsVisible_arzPrice { get { return arzPrice; } set { arzPrice = value; } }
         
        public static int KFColsVisible_btUniqPrice { get { return btUniqPrice; } set { btUniqPrice = value; } }
         public static int KFColsVisible_productCode { get { return productCode; } set { productCode = value; } }
         
        public static int KFColsVisible_totalQuantity { get { return totalQuantity; } set { totalQuantity = value; } }
         
        public static int KFColsVisible_mostarName { get { return mostarName; } set { mostarName = value; } }
         
        public static long KFColsVisible_fpCode { get { return fpCode; } set { fpCode = value; } }
         
        public static long KFColsVisible_userPK { get { return userPK; } set { userPK = value; } }
         
        public static int KFColsVisible_a { get { return a; } set { a = value; } }
         
        public static int KFColsVisible_b { get { return b; } set { b = value; } }
         public static void Validate()
        {
             
            
        }
         
        /// <summary>
        /// Returns all 29 shared fields to their starting value, which is 0, or "" for factorType.
        /// This keeps values left by an earlier row from being carried into the next Insert when a
        /// setter is skipped.
        /// </summary>
        public static void Reset()
        {
            unit = 0;
            bigUnitQuantity = 0;
            littleUnitQuantity = 0;
            takhfifPrice = 0;
            totalPrice2 = 0;
            af = 0;
            afPrice = 0;
            totalPrice3 = 0;
            description = 0;
            fpCode = 0;
            factorType = "";
            serial = 0;
            hazineh = 0;
            totalPrice25 = 0;
            uniqPriceArzi = 0;
            arzPrice = 0;
            btUniqPrice = 0;
            userPK = 0;
            totalQuantity = 0;
            productCode = 0;
            mostarName = 0;
            a = 0;
            b = 0;
            visitor = 0;
            tahvil = 0;
            arz = 0;
            bForooshM = 0;
            bForooshMQuantity = 0;
            feature = 0;
        }
         
        /// <summary>
        /// The column list and the values list are concatenated in the same order, with 29 entries
        /// each. That order differs from the field declarations, so a new column must go at the
        /// same position in both lists, or every later value lands in the wrong column.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Example: with unit = 1, bigUnitQuantity = 0 and factorType = "x", the text begins
            // values(1,0,... and carries 'x' as the eleventh entry, right after afPrice.
            MainAction.PublicIUD
                (" insert into KFColsVisible(unit,bigUnitQuantity,littleUnitQuantity,takhfifPrice,totalPrice2,af," +
                 " totalPrice3,description,fpCode,afPrice,factorType,serial,hazineh,totalPrice25,uniqPriceArzi,arzPrice,btUniqPrice,userPK," +
                 " totalQuantity,productCode,mostarName,a,b,visitor,tahvil,arz,bForooshM,bForooshMQuantity,feature)  " +
                 "values(" + unit + "," + bigUnitQuantity + "," + littleUnitQuantity + "," + takhfifPrice + "," + totalPrice2 + "," + af + "," + totalPrice3 + "," + description + "," + fpCode + "," + afPrice + ",'" + EscapeSql(factorType) + "'," + serial + "," + hazineh + "," + totalPrice25 + "," + uniqPriceArzi + "," + arzPrice + "," + btUniqPrice + "," + userPK + "," + totalQuantity + "," + productCode + "," + mostarName + "," + a + "," + b + "," + visitor + "," + tahvil + "," + arz + "," + bForooshM + "," + bForooshMQuantity + "," + feature + ")");
        }

        /// <summary>
        /// Doubles every single quote so that text cannot close the surrounding '...' literal
        /// early, turning a'b into a''b. Null comes back as null, and the string concatenation in
        /// Insert then adds nothing, which leaves ''.
        /// </summary>
        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
