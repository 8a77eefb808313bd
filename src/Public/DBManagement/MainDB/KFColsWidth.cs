/*
 * Keeps one row of long values, one per column name, in static fields and writes it to the
 * KFColsWidth table. Its column set overlaps KFColsVisible but adds product, depo, uniqPrice,
 * totalPrice1 and brand1, and has no factorType, a or b. As with the other static row classes
 * here, all code in the process shares the single pending row, so Reset, the setters and Insert
 * must run as one sequence for each row. Every value is numeric, so Insert writes them all
 * unquoted and needs no escaping before handing the statement to MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    public class KFColsWidth
    {
        /// <summary>
        /// Each of these 31 fields has a KFColsWidth_ property with the same suffix, and Reset and
        /// Insert both cover all 31 of them.
        /// </summary>
        static long product, depo, unit, bigUnitQuantity, littleUnitQuantity, uniqPrice, totalPrice1, takhfifPrice, totalPrice2, af, afPrice, totalPrice3,
        description, serial, fpCode, hazineh, totalPrice25, uniqPriceArzi, arzPrice, btUniqPrice, totalQuantity, productCode, userPK, brand1, mostarName, visitor, tahvil, arz, bForooshM, bForooshMQuantity, feature;
        
        public static long KFColsWidth_feature { get { return feature; } set { feature = value; } }
         
        public static long KFColsWidth_bForooshMQuantity { get { return bForooshMQuantity; } set { bForooshMQuantity = value; } }
         
        public static long KFColsWidth_bForooshM { get { return bForooshM; } set { bForooshM = value; } }
         
        public static long KFColsWidth_arz { get { return arz; } set { arz = value; } }
         
        public static long KFColsWidth_tahvil { get { return tahvil; } set { tahvil = value; } }
         
        public static long KFColsWidth_product { get { return product; } set { product = value; } }
         
        public static long KFColsWidth_serial { get { return serial; } set { serial = value; } }
         
        public static long KFColsWidth_depo { get { return depo; } set { depo = value; } }
         
        public static long KFColsWidth_unit { get { return unit; } set { unit = value; } }
         
        public static long KFColsWidth_bigUnitQuantity { get { return bigUnitQuantity; } set { bigUnitQuantity = value; } }
         
        public static long KFColsWidth_littleUnitQuantity { get { return littleUnitQuantity; } set { littleUnitQuantity = value; } }
         
        public static long KFColsWidth_uniqPrice { get { return uniqPrice; } set { uniqPrice = value; } }
         
        public static long KFColsWidth_totalPrice1 { get { return totalPrice1; } set { totalPrice1 = value; } }
         
        public static long KFColsWidth_takhfifPrice { get { return takhfifPrice; } set { takhfifPrice = value; } }
         
        public static long KFColsWidth_totalPrice2 { get { return totalPrice2; } set { totalPrice2 = value; } }
         
        public static long KFColsWidth_af { get { return af; } set { af = value; } }
         
        public static long KFColsWidth_afPrice { get { return afPrice; } set { afPrice = value; } }
         
        public static long KFColsWidth_brand1 { get { return brand1; } set { brand1 = value; } }
         
        public static long KFColsWidth_totalPrice3 { get { return totalPrice3; } set { totalPrice3 = value; } }
         
        public static long KFColsWidth_description { get { return description; } set { description = value; } }
         
        public static long KFColsWidth_hazineh { get { return hazineh; } set { hazineh = value; } }
         
        public static long KFColsWidth_fpCode { get { return fpCode; } set { fpCode = value; } }
         
        public static long KFColsWidth_totalPrice25 { get { return totalPrice25; } set { totalPrice25 = value; } }
         
        public static long KFColsWidth_uniqPriceArzi { get { return uniqPriceArzi; } set { uniqPriceArzi = value; } }
         
        public static long KFColsWidth_arzPrice { get { return arzPrice; } set { arzPrice = value; } }
         
        public static long KFColsWidth_productCode { get { return productCode; } set { productCode = value; } }
         
        public static long KFColsWidth_btUniqPrice { get { return btUniqPrice; } set { btUniqPrice = value; } }
         
        public static long KFColsWidth_totalQuantity { get { return totalQuantity; } set { totalQuantity = value; } }
         
        public static long KFColsWidth_userPK { get { return userPK; } set { userPK = value; } }
         
        public static long KFColsWidth_mostarName { get { return mostarName; } set { mostarName = value; } }
         public static long KFColsWidth_visitor { get { return visitor; } set { visitor = value; } }
         public static void Validate()
        {
             
            
        }
         
        /// <summary>
        /// Zeroes all 31 fields. Since there is no text field, 0 is the only starting value, and an
        /// Insert straight after Reset writes a row of 31 zeros.
        /// </summary>
        public static void Reset()
        {
            product = 0;
            depo = 0;
            unit = 0;
            bigUnitQuantity = 0;
            littleUnitQuantity = 0;
            uniqPrice = 0;
            totalPrice1 = 0;
            takhfifPrice = 0;
            totalPrice2 = 0;
            af = 0;
            totalPrice3 = 0;
            description = 0;
            fpCode = 0;
            afPrice = 0;
            serial = 0;
            hazineh = 0;
            totalPrice25 = 0;
            uniqPriceArzi = 0;
            arzPrice = 0;
            btUniqPrice = 0;
            totalQuantity = 0;
            userPK = 0;
            productCode = 0;
            brand1 = 0;
            mostarName = 0;
            visitor = 0;
            tahvil = 0;
            arz = 0;
            bForooshM = 0;
            bForooshMQuantity = 0;
            feature = 0;
        }
         
        /// <summary>
        /// The column list and the values list follow the same order, with product first and
        /// feature last. The values are joined with bare commas, so adding a column to one list but
        /// not the other shifts every later value one column over.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Example: with product = 5, depo = 2 and everything else reset, the statement ends in
            // values(5,2,0,0,... followed by 27 more zeros.
            MainAction.PublicIUD
                (" insert into KFColsWidth(product,depo,unit,bigUnitQuantity,littleUnitQuantity,uniqPrice,totalPrice1,takhfifPrice,totalPrice2,af, " +
                "totalPrice3,description,fpCode,afPrice,serial,hazineh,totalPrice25,uniqPriceArzi,arzPrice,btUniqPrice,userPK,totalQuantity,productCode, " +
                "brand1,mostarName,visitor,tahvil,arz,bForooshM,bForooshMQuantity,feature)  " +
                 "values(" + product + "," + depo + "," + unit + "," + bigUnitQuantity + "," + littleUnitQuantity + "," + uniqPrice + "," + totalPrice1 + "," + takhfifPrice + "," + totalPrice2 + "," + af + "," + totalPrice3 + "," + description + "," + fpCode + "," + afPrice + "," + serial + "," + hazineh + "," + totalPrice25 + "," + uniqPriceArzi + "," + arzPrice + "," + btUniqPrice + "," + userPK + "," + totalQuantity + "," + productCode + "," + brand1 + "," + mostarName + "," + visitor + "," + tahvil + "," + arz + "," + bForooshM + "," + bForooshMQuantity + "," + feature + ")");
        }
    }
}
