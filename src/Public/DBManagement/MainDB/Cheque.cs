/*
 * Collects the fields of one cheque in static fields with static properties and inserts them as
 * one row into the Cheque table. All state is static, so the class holds a single pending cheque
 * for the whole process: the properties fill it, Insert writes it and Reset clears it. Text values
 * such as the number, account and due date are stored as given and quoted after SqlText escapes
 * them. Integer codes are written unquoted, and the price uses the invariant culture.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class Cheque
    {
        #region Property

        static string number;
        public static string Cheque_number
        {
            get { return Cheque.number; }
            set { Cheque.number = value; }
        }
        static string hesab;
        public static string Cheque_hesab
        {
            get { return Cheque.hesab; }
            set { Cheque.hesab = value; }
        }
        /// <summary>
        /// Kept and inserted as plain text; nothing here checks its format.
        /// </summary>
        static string sarresidDate;
        public static string Cheque_sarresidDate
        {
            get { return Cheque.sarresidDate; }
            set { Cheque.sarresidDate = value; }
        }
        static Int64 bank = 0;
        public static Int64 Cheque_bank
        {
            get { return Cheque.bank; }
            set { Cheque.bank = value; }
        }
        static Int64 fpCode = 0;
        public static Int64 Cheque_fpCode
        {
            get { return Cheque.fpCode; }
            set { Cheque.fpCode = value; }
        }
        static string shobe;
        public static string Cheque_shobe
        {
            get { return Cheque.shobe; }
            set { Cheque.shobe = value; }
        }
        static Double price = 0;
        public static Double Cheque_price
        {
            get { return Cheque.price; }
            set { Cheque.price = value; }
        }
        static string state;
        public static string Cheque_state
        {
            get { return Cheque.state; }
            set { Cheque.state = value; }
        }
        /// <summary>
        /// dahandeh and girandeh are Int64 codes and go into the SQL unquoted.
        /// </summary>
        static Int64 dahandeh = 0;
        public static Int64 Cheque_dahandeh
        {
            get { return Cheque.dahandeh; }
            set { Cheque.dahandeh = value; }
        }
        static Int64 girandeh = 0;
        public static Int64 Cheque_girandeh
        {
            get { return Cheque.girandeh; }
            set { Cheque.girandeh = value; }
        }
        static string source;
        public static string Cheque_source
        {
            get { return Cheque.source; }
            set { Cheque.source = value; }
        }
        static Int64 sourcePK = 0;
        public static Int64 Cheque_sourcePK
        {
            get { return Cheque.sourcePK; }
            set { Cheque.sourcePK = value; }
        }
        static string poshtNo;
        public static string Cheque_poshtNo
        {
            get { return Cheque.poshtNo; }
            set { Cheque.poshtNo = value; }
        }
        static string description;
        public static string Cheque_description
        {
            get { return Cheque.description; }
            set { Cheque.description = value; }
        }
        #endregion 
    
        #region  Function
        public static void Validate()
        {
        }

        /// <summary>
        /// Clears all fourteen fields, setting text to "" and numbers to 0 or 0.0.
        /// </summary>
        public static void Reset()
        {
            number = "";
            hesab = "";
            sarresidDate = "";
            bank = 0;
            shobe = "";
            price = 0.0;
            state = "";
            dahandeh = 0;
            girandeh = 0;
            source = "";
            sourcePK = 0;
            fpCode = 0;
            poshtNo = "";
            description = "";
        }

        /// <summary>
        /// Doubles every single quote, so text like 12'A becomes 12''A inside the quoted literal.
        /// Null becomes "", which is inserted as ''.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Values follow the column list, not the field order of Reset: fpCode is written after
        /// source and before sourcePK. Keep each value in the position of its column when editing.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // price is written with the invariant culture, so a comma decimal separator in the
            // current culture cannot break the value list.
            MainAction.PublicIUD("insert into Cheque(number,hesab,sarresidDate,bank,shobe,price,state,dahandeh,girandeh,source,fpCode,sourcePK,poshtNo,description) values('" + SqlText(number) + "','" + SqlText(hesab) + "','" + SqlText(sarresidDate) + "'," + bank.ToString() + ",'" + SqlText(shobe) + "'," + price.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + SqlText(state) + "'," + dahandeh.ToString() + "," + girandeh.ToString() + ",'" + SqlText(source) + "'," + fpCode.ToString() + "," + sourcePK.ToString() + ",'" + SqlText(poshtNo) + "','" + SqlText(description) + "')");
        }
        #endregion
    }
}
