/*
 * Holds the fields of one Bank1 row in static fields with static properties and inserts that row
 * through MainAction. Since the state is static, there is one pending row per process. Callers set
 * the properties, call Insert, then call Reset to clear them. Insert builds the SQL text by hand:
 * it puts text values in single quotes after SqlText doubles any quote inside them, writes numbers
 * unquoted, and writes the price in the invariant culture.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class Bank1
    {
        #region Property

        /// <summary>
        /// Starts as null until set or Reset. Insert still writes '' for it, because SqlText turns
        /// null into an empty string.
        /// </summary>
        static string name;
        public static string Bank1_name
        {
            get { return Bank1.name; }
            set { Bank1.name = value; }
        }
        static string hesabNo;
        public static string Bank1_hesabNo
        {
            get { return Bank1.hesabNo; }
            set { Bank1.hesabNo = value; }
        }
        static string cardNo;
        public static string Bank1_cardNo
        {
            get { return Bank1.cardNo; }
            set { Bank1.cardNo = value; }
        }
        static string name2;
        public static string Bank1_name2
        {
            get { return Bank1.name2; }
            set { Bank1.name2 = value; }
        }
        static string beNam;
        public static string Bank1_benam
        {
            get { return Bank1.beNam; }
            set { Bank1.beNam = value; }
        }
        static Int64 code = 0;
        public static Int64 Bank1_code
        {
            get { return Bank1.code; }
            set { Bank1.code = value; }
        }
        static Int64 kol = 0;
        public static Int64 Bank1_kol
        {
            get { return Bank1.kol; }
            set { Bank1.kol = value; }
        }
        static Int64 moeen = 0;
        public static Int64 Bank1_moeen
        {
            get { return Bank1.moeen; }
            set { Bank1.moeen = value; }
        }
        static Int64 tafsili1 = 0;
        public static Int64 Bank1_tafsili1
        {
            get { return Bank1.tafsili1; }
            set { Bank1.tafsili1 = value; }
        }
        static Int64 tafsili2 = 0;
        public static Int64 Bank1_tafsili2
        {
            get { return Bank1.tafsili2; }
            set { Bank1.tafsili2 = value; }
        }
        static Int64 tafsili3 = 0;
        public static Int64 Bank1_tafsili3
        {
            get { return Bank1.tafsili3; }
            set { Bank1.tafsili3 = value; }
        }
        static Int64 tafsili4 = 0;
        public static Int64 Bank1_tafsili4
        {
            get { return Bank1.tafsili4; }
            set { Bank1.tafsili4 = value; }
        }
        static Int64 fpCode = 0;
        public static Int64 Bank1_FPCode
        {
            get { return Bank1.fpCode; }
            set { Bank1.fpCode = value; }
        }
        /// <summary>
        /// relatedPK and relatedSoodeBankiPK are written as plain numbers. They are 0 after Reset
        /// when none is set.
        /// </summary>
        static Int64 relatedPK = 0;
        public static Int64 Bank1_relatedPK
        {
            get { return Bank1.relatedPK; }
            set { Bank1.relatedPK = value; }
        }
        static Int64 relatedSoodeBankiPK = 0;
        public static Int64 Bank1_relatedSoodeBankiPK
        {
            get { return Bank1.relatedSoodeBankiPK; }
            set { Bank1.relatedSoodeBankiPK = value; }
        }
        /// <summary>
        /// Unlike relatedSoodeBankiPK, this level is text, so Insert quotes it and passes it
        /// through SqlText.
        /// </summary>
        static string relatedSoodeBankiLevel;
        public static string Bank1_relatedSoodeBankiLevel
        {
            get { return Bank1.relatedSoodeBankiLevel; }
            set { Bank1.relatedSoodeBankiLevel = value; }
        }
        static Double avaleDorePrice = 0;
        public static Double Bank1_avaleDorePrice
        {
            get { return Bank1.avaleDorePrice; }
            set { Bank1.avaleDorePrice = value; }
        }
        static Int64 priority = 0;
        public static Int64 Bank1_priority
        {
            get { return Bank1.priority; }
            set { Bank1.priority = value; }
        }
        static string avaleDoreStatus;
        public static string Bank1_avaleDoreStatus
        {
            get { return Bank1.avaleDoreStatus; }
            set { Bank1.avaleDoreStatus = value; }
        }
        #endregion 
    
        #region  Function
        public static void Validate()
        {
        }

        /// <summary>
        /// Sets the text fields to "" and the numbers to 0, so a row inserted straight after Reset
        /// has empty text and zero values; for example, name is written as ''.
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
            relatedSoodeBankiPK = 0;
            relatedSoodeBankiLevel = "";
            avaleDorePrice = 0.0;
            code = 0;
            hesabNo = "";
            cardNo = "";
            name2 = "";
            beNam = "";
            priority = 0;
            avaleDoreStatus = "";
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each quote: a'b becomes
        /// a''b, so the quote does not end the literal early. A null value gives "" and so is
        /// written as ''.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The nineteen column names and values are matched by position. Adding or moving a column
        /// means changing both lists at the same place, and text columns need both the surrounding
        /// quotes and SqlText.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // avaleDorePrice is written with the invariant culture, so 1.5 is always written as
            // 1.5 and never as 1,5, which would add an extra comma and shift the values by one
            // column.
            MainAction.PublicSelect("insert into Bank1(name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode,relatedPK,avaleDorePrice,code,relatedSoodeBankiPK,relatedSoodeBankiLevel,hesabNo,cardno,name2,benam,priority,avaleDoreStatus) values('" + SqlText(name) + "'," + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + "," + fpCode.ToString() + "," + relatedPK.ToString() + "," + avaleDorePrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + code.ToString() + "," + relatedSoodeBankiPK.ToString() + ",'" + SqlText(relatedSoodeBankiLevel) + "','" + SqlText(hesabNo) + "','" + SqlText(cardNo) + "','" + SqlText(name2) + "','" + SqlText(beNam) + "'," + priority.ToString() + ",'" + SqlText(avaleDoreStatus) + "')");
        }
        #endregion
    }
}
