/*
 * Holds one pending row for each of several database tables and writes that row as a literal SQL
 * insert statement. Every class except NoteBook keeps its row in static fields behind static
 * properties, so there is one shared row per class for the whole process. For these classes a
 * caller calls Reset, assigns the properties, then calls Insert, which concatenates the current
 * values into an insert statement and hands it to MainAction.PublicIUD. NoteBook follows the same
 * Reset, assign, Insert order but keeps its values per instance and sends its statement with a
 * connection string through MainAction.PublicIUDThread. Text values pass through SqlLiteral.Escape
 * and are wrapped in single quotes, while numeric values are written unquoted from long.ToString.
 */
using System;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Prepares a string for use between single quotes inside the SQL text built by the Insert
    /// methods of every class below.
    /// </summary>
    static class SqlLiteral
    {
        /// <summary>
        /// Doubles each single quote, which is how a quote is written inside a SQL string literal.
        /// For example it's becomes it''s, so the quote that the caller adds after the value still
        /// ends the literal where intended. Only single quotes are changed; every other character
        /// passes through as is.
        /// </summary>
        public static string Escape(string value)
        {
            // Testing for null first avoids calling Replace on null, which would throw. A field
            // that was never assigned and never Reset therefore goes into the statement as an
            // empty literal '' instead of stopping the insert.
            return value == null ? "" : value.Replace("'", "''");
        }
    }

    /// <summary>
    /// Shared pending row for the HesabActionHistory table. All state is static, so every caller in
    /// the process reads and writes the same fourteen values: twelve numbers and two text values.
    /// The values stay set after Insert until Reset or new assignments change them, so two rows
    /// can't be prepared at the same time.
    /// </summary>
    public class HesabActionHistory
    {
        /// <summary>
        /// Numeric fields start at 0 and the two text fields start as null before any Reset. Each
        /// field maps one to one to the column of the same name in Insert.
        /// </summary>
        static long fpCode;
        static long sanadPK;
        static long sourcePK;
        static long sourceType;
        static long userPK;
        static string source;
        static string item;
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;
        static long sanadHesabdariLinePK;

        /// <summary>
        /// Each static property here only reads or writes its matching static field, with no
        /// checks. Any long value, negative ones included, reaches the statement unchanged.
        /// </summary>
        public static long HesabActionHistory_sanadHesabdariLinePK
        {
            get { return HesabActionHistory.sanadHesabdariLinePK; }
            set { HesabActionHistory.sanadHesabdariLinePK = value; }
        }

        public static long HesabActionHistory_tafsili4
        {
            get { return HesabActionHistory.tafsili4; }
            set { HesabActionHistory.tafsili4 = value; }
        }

        public static long HesabActionHistory_tafsili3
        {
            get { return HesabActionHistory.tafsili3; }
            set { HesabActionHistory.tafsili3 = value; }
        }

        public static long HesabActionHistory_tafsili2
        {
            get { return HesabActionHistory.tafsili2; }
            set { HesabActionHistory.tafsili2 = value; }
        }

        public static long HesabActionHistory_tafsili1
        {
            get { return HesabActionHistory.tafsili1; }
            set { HesabActionHistory.tafsili1 = value; }
        }

        public static long HesabActionHistory_moeen
        {
            get { return HesabActionHistory.moeen; }
            set { HesabActionHistory.moeen = value; }
        }

        public static long HesabActionHistory_kol
        {
            get { return HesabActionHistory.kol; }
            set { HesabActionHistory.kol = value; }
        }

        public static long HesabActionHistory_fpCode
        {
            get { return HesabActionHistory.fpCode; }
            set { HesabActionHistory.fpCode = value; }
        }

        public static long HesabActionHistory_sanadPK
        {
            get { return HesabActionHistory.sanadPK; }
            set { HesabActionHistory.sanadPK = value; }
        }

        public static long HesabActionHistory_sourcePK
        {
            get { return HesabActionHistory.sourcePK; }
            set { HesabActionHistory.sourcePK = value; }
        }

        public static long HesabActionHistory_sourceType
        {
            get { return HesabActionHistory.sourceType; }
            set { HesabActionHistory.sourceType = value; }
        }

        public static long HesabActionHistory_userPK
        {
            get { return HesabActionHistory.userPK; }
            set { HesabActionHistory.userPK = value; }
        }

        public static string HesabActionHistory_source
        {
            get { return HesabActionHistory.source; }
            set { HesabActionHistory.source = value; }
        }

        public static string HesabActionHistory_item
        {
            get { return HesabActionHistory.item; }
            set { HesabActionHistory.item = value; }
        }

        public static void Validate()
        {

        }

        /// <summary>
        /// Returns the shared row to its starting values: 0 for numbers and an empty string for
        /// text. Call it before filling a new row, because any property not assigned afterwards
        /// keeps whatever the previous caller left there and is inserted again.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            sanadPK = 0;
            sourcePK = 0;
            sourceType = 0;
            userPK = 0;
            source = "";
            item = "";
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
            sanadHesabdariLinePK = 0;

        }

        /// <summary>
        /// Builds one insert statement from the current static values and runs it through
        /// MainAction.PublicIUD. The column list and the values are written in the same order, so
        /// adding or moving a column means changing both lists at the same position.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Numbers go in unquoted and text goes in quoted after escaping. With fpCode 3, source
            // a'b and every other value reset, the values part reads
            // (3,0,0,0,0,'a''b','',0,0,0,0,0,0,0).
            MainAction.PublicIUD("insert into HesabActionHistory(fpCode,sanadPK,sourcePK,sourceType,userPK,source,item,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,sanadHesabdariLinePK) values(" + HesabActionHistory.fpCode.ToString() + "," + HesabActionHistory.sanadPK.ToString() + "," + HesabActionHistory.sourcePK.ToString() + "," + HesabActionHistory.sourceType.ToString() + "," + HesabActionHistory.userPK.ToString() + ",'" + SqlLiteral.Escape(HesabActionHistory.source) + "','" + SqlLiteral.Escape(HesabActionHistory.item) + "'," + HesabActionHistory.kol.ToString() + "," + HesabActionHistory.moeen.ToString() + "," + HesabActionHistory.tafsili1.ToString() + "," + HesabActionHistory.tafsili2.ToString() + "," + HesabActionHistory.tafsili3.ToString() + "," + HesabActionHistory.tafsili4.ToString() + "," + HesabActionHistory.sanadHesabdariLinePK.ToString() + ")");
        }

    }

    /// <summary>
    /// Shared static row for the HesabhayeDaryaftaniDefCodes table, made of seven numbers: kol,
    /// moeen, the four tafsili values and fpCode. It follows the same Reset, assign, Insert order
    /// as the other static classes here. Because the state is static, only one row can be pending
    /// at a time.
    /// </summary>
    public class HesabhayeDaryaftaniDefCodes
    {
        /// <summary>
        /// All seven fields start at 0, so an Insert before any assignment writes a row of zeros.
        /// </summary>
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;
        static long fpCode;

        public static long HesabhayeDaryaftaniDefCodes_kol
        {
            get { return HesabhayeDaryaftaniDefCodes.kol; }
            set { HesabhayeDaryaftaniDefCodes.kol = value; }
        }

        public static long HesabhayeDaryaftaniDefCodes_moeen
        {
            get { return HesabhayeDaryaftaniDefCodes.moeen; }
            set { HesabhayeDaryaftaniDefCodes.moeen = value; }
        }

        public static long HesabhayeDaryaftaniDefCodes_tafsili1
        {
            get { return HesabhayeDaryaftaniDefCodes.tafsili1; }
            set { HesabhayeDaryaftaniDefCodes.tafsili1 = value; }
        }

        public static long HesabhayeDaryaftaniDefCodes_tafsili2
        {
            get { return HesabhayeDaryaftaniDefCodes.tafsili2; }
            set { HesabhayeDaryaftaniDefCodes.tafsili2 = value; }
        }

        public static long HesabhayeDaryaftaniDefCodes_tafsili3
        {
            get { return HesabhayeDaryaftaniDefCodes.tafsili3; }
            set { HesabhayeDaryaftaniDefCodes.tafsili3 = value; }
        }

        public static long HesabhayeDaryaftaniDefCodes_tafsili4
        {
            get { return HesabhayeDaryaftaniDefCodes.tafsili4; }
            set { HesabhayeDaryaftaniDefCodes.tafsili4 = value; }
        }

        public static long HesabhayeDaryaftaniDefCodes_fpCode
        {
            get { return HesabhayeDaryaftaniDefCodes.fpCode; }
            set { HesabhayeDaryaftaniDefCodes.fpCode = value; }
        }

        public static void Validate()
        {

        }

        /// <summary>
        /// Sets all seven values back to 0. It touches nothing in the other classes, each of which
        /// keeps its own static row.
        /// </summary>
        public static void Reset()
        {
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
            fpCode = 0;
        }

        /// <summary>
        /// Writes the seven values unquoted in the order kol, moeen, tafsili1 to tafsili4, fpCode,
        /// which matches the column list. For kol 1, moeen 2 and the rest 0, the values part is
        /// (1,2,0,0,0,0,0).
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into HesabhayeDaryaftaniDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + HesabhayeDaryaftaniDefCodes.kol.ToString() + "," + HesabhayeDaryaftaniDefCodes.moeen.ToString() + "," + HesabhayeDaryaftaniDefCodes.tafsili1.ToString() + "," + HesabhayeDaryaftaniDefCodes.tafsili2.ToString() + "," + HesabhayeDaryaftaniDefCodes.tafsili3.ToString() + "," + HesabhayeDaryaftaniDefCodes.tafsili4.ToString() + "," + HesabhayeDaryaftaniDefCodes.fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// Same shape and call order as HesabhayeDaryaftaniDefCodes but with its own static fields, so
    /// setting one class's values never changes the other's. Its Insert targets the
    /// HesabhayePardakhtaniDefCodes table.
    /// </summary>
    public class HesabhayePardakhtaniDefCodes
    {
        /// <summary>
        /// Each of the seven fields starts at 0 and is read into the statement exactly as last
        /// assigned.
        /// </summary>
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;
        static long fpCode;

        public static long HesabhayePardakhtaniDefCodes_kol
        {
            get { return HesabhayePardakhtaniDefCodes.kol; }
            set { HesabhayePardakhtaniDefCodes.kol = value; }
        }

        public static long HesabhayePardakhtaniDefCodes_moeen
        {
            get { return HesabhayePardakhtaniDefCodes.moeen; }
            set { HesabhayePardakhtaniDefCodes.moeen = value; }
        }

        public static long HesabhayePardakhtaniDefCodes_tafsili1
        {
            get { return HesabhayePardakhtaniDefCodes.tafsili1; }
            set { HesabhayePardakhtaniDefCodes.tafsili1 = value; }
        }

        public static long HesabhayePardakhtaniDefCodes_tafsili2
        {
            get { return HesabhayePardakhtaniDefCodes.tafsili2; }
            set { HesabhayePardakhtaniDefCodes.tafsili2 = value; }
        }

        public static long HesabhayePardakhtaniDefCodes_tafsili3
        {
            get { return HesabhayePardakhtaniDefCodes.tafsili3; }
            set { HesabhayePardakhtaniDefCodes.tafsili3 = value; }
        }

        public static long HesabhayePardakhtaniDefCodes_tafsili4
        {
            get { return HesabhayePardakhtaniDefCodes.tafsili4; }
            set { HesabhayePardakhtaniDefCodes.tafsili4 = value; }
        }

        public static long HesabhayePardakhtaniDefCodes_fpCode
        {
            get { return HesabhayePardakhtaniDefCodes.fpCode; }
            set { HesabhayePardakhtaniDefCodes.fpCode = value; }
        }

        public static void Validate()
        {

        }

        /// <summary>
        /// Clears only this class's seven static values to 0.
        /// </summary>
        public static void Reset()
        {
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
            fpCode = 0;
        }

        /// <summary>
        /// Columns and values follow the order of the field declarations. Every value is a long, so
        /// this statement needs no quoting or escaping, and the values part for all zeros is
        /// (0,0,0,0,0,0,0).
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into HesabhayePardakhtaniDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + HesabhayePardakhtaniDefCodes.kol.ToString() + "," + HesabhayePardakhtaniDefCodes.moeen.ToString() + "," + HesabhayePardakhtaniDefCodes.tafsili1.ToString() + "," + HesabhayePardakhtaniDefCodes.tafsili2.ToString() + "," + HesabhayePardakhtaniDefCodes.tafsili3.ToString() + "," + HesabhayePardakhtaniDefCodes.tafsili4.ToString() + "," + HesabhayePardakhtaniDefCodes.fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// Shared static row for the HiddenFP table, holding one number and one text value.
    /// </summary>
    public class HiddenFP
    {
        /// <summary>
        /// password is null until Reset or an assignment. Insert still works then, because Escape
        /// turns null into an empty literal.
        /// </summary>
        static long fpCode;
        static string password;

        public static long HiddenFP_fpCode
        {
            get { return HiddenFP.fpCode; }
            set { HiddenFP.fpCode = value; }
        }

        public static string HiddenFP_password
        {
            get { return HiddenFP.password; }
            set { HiddenFP.password = value; }
        }

        public static void Validate()
        {

        }

        /// <summary>
        /// Sets fpCode to 0 and password to an empty string, so a later Insert without assignments
        /// writes (0,'').
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            password = "";
        }

        /// <summary>
        /// The text value is escaped and quoted, while fpCode is written as a bare number. For
        /// fpCode 5 and password x'y, the values part is (5,'x''y').
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into HiddenFP(fpCode,password) values(" + HiddenFP.fpCode.ToString() + ",'" + SqlLiteral.Escape(HiddenFP.password) + "')");
        }
    }

    /// <summary>
    /// Static row for the JariShorakaDefCodes table. It has the same seven numbers as the other
    /// DefCodes classes, but fpCode comes first, both in the fields and in the column list of
    /// Insert.
    /// </summary>
    public class JariShorakaDefCodes
    {
        static long fpCode;
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;

        public static long JariShorakaDefCodes_fpCode
        {
            get { return JariShorakaDefCodes.fpCode; }
            set { JariShorakaDefCodes.fpCode = value; }
        }

        public static long JariShorakaDefCodes_kol
        {
            get { return JariShorakaDefCodes.kol; }
            set { JariShorakaDefCodes.kol = value; }
        }

        public static long JariShorakaDefCodes_moeen
        {
            get { return JariShorakaDefCodes.moeen; }
            set { JariShorakaDefCodes.moeen = value; }
        }

        public static long JariShorakaDefCodes_tafsili1
        {
            get { return JariShorakaDefCodes.tafsili1; }
            set { JariShorakaDefCodes.tafsili1 = value; }
        }

        public static long JariShorakaDefCodes_tafsili2
        {
            get { return JariShorakaDefCodes.tafsili2; }
            set { JariShorakaDefCodes.tafsili2 = value; }
        }

        public static long JariShorakaDefCodes_tafsili3
        {
            get { return JariShorakaDefCodes.tafsili3; }
            set { JariShorakaDefCodes.tafsili3 = value; }
        }

        public static long JariShorakaDefCodes_tafsili4
        {
            get { return JariShorakaDefCodes.tafsili4; }
            set { JariShorakaDefCodes.tafsili4 = value; }
        }

        public static void Validate()
        {

        }

        /// <summary>
        /// Returns all seven values to 0.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
        }

        /// <summary>
        /// Because fpCode comes first here, values are written as
        /// (fpCode,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4). Copying the statement from
        /// another DefCodes class without reordering would put the numbers into the wrong columns.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into JariShorakaDefCodes(fpCode,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4) values(" + JariShorakaDefCodes.fpCode.ToString() + "," + JariShorakaDefCodes.kol.ToString() + "," + JariShorakaDefCodes.moeen.ToString() + "," + JariShorakaDefCodes.tafsili1.ToString() + "," + JariShorakaDefCodes.tafsili2.ToString() + "," + JariShorakaDefCodes.tafsili3.ToString() + "," + JariShorakaDefCodes.tafsili4.ToString() + ")");
        }
    }

    /// <summary>
    /// Static row of forty values for the CarQolnameh table: thirty-eight text values and two
    /// numbers. Its properties carry the prefix Mobayenameh_ rather than the class name, so callers
    /// reach these fields through the Mobayenameh_ names. As with the other static classes, one row
    /// is shared by the whole process.
    /// </summary>
    public class CarQolnameh
    {
        /// <summary>
        /// Prices such as totalPrice, priceBeyaneh and priceMandeh are kept as text, as are the
        /// dates and times. Insert quotes whatever text a caller assigned and makes no numeric or
        /// date check of its own.
        /// </summary>
        static string name;
        static string fName;
        static string fFatherName;
        static string fSHSH;
        static string fSadereh;
        static string fBirthDate;
        static string fAddress;
        static string fCardNo;
        static string kName;
        static string kFatherName;
        static string kSHSH;
        static string kSadereh;
        static string kBirthDate;
        static string kAddress;
        static string kCardNo;
        static string car;
        static string cartype;
        static string carcolor;
        static string carmodel;
        static string shahrbani;
        static string shasiNo;
        static string motorNo;
        static string totalPrice;
        static string priceBeyaneh;
        static string priceMandeh;
        static string des1;
        static string des2;
        static string des3;
        static string des4;
        static string des5;
        static string noskheh;
        static string daftarkhaneh;
        static string city;
        static string desTime;
        static string desDay;
        /// <summary>
        /// fpCode and code are the only numeric fields. Insert writes them unquoted between the
        /// text values.
        /// </summary>
        static long fpCode;
        static string date;
        static string time;
        static long code;
        static string description;


        /// <summary>
        /// Every Mobayenameh_ property is a plain read and write of the matching static field. The
        /// property order differs from the column order used by Insert, so go by the Insert
        /// statement when matching values to columns.
        /// </summary>
        public static string Mobayenameh_name
        {
            get { return CarQolnameh.name; }
            set { CarQolnameh.name = value; }
        }

        public static string Mobayenameh_fName
        {
            get { return CarQolnameh.fName; }
            set { CarQolnameh.fName = value; }
        }

        public static string Mobayenameh_fFatherName
        {
            get { return CarQolnameh.fFatherName; }
            set { CarQolnameh.fFatherName = value; }
        }

        public static string Mobayenameh_fSHSH
        {
            get { return CarQolnameh.fSHSH; }
            set { CarQolnameh.fSHSH = value; }
        }

        public static string Mobayenameh_fSadereh
        {
            get { return CarQolnameh.fSadereh; }
            set { CarQolnameh.fSadereh = value; }
        }

        public static string Mobayenameh_fBirthDate
        {
            get { return CarQolnameh.fBirthDate; }
            set { CarQolnameh.fBirthDate = value; }
        }

        public static string Mobayenameh_fAddress
        {
            get { return CarQolnameh.fAddress; }
            set { CarQolnameh.fAddress = value; }
        }

        public static string Mobayenameh_fCardNo
        {
            get { return CarQolnameh.fCardNo; }
            set { CarQolnameh.fCardNo = value; }
        }

        public static string Mobayenameh_kName
        {
            get { return CarQolnameh.kName; }
            set { CarQolnameh.kName = value; }
        }

        public static string Mobayenameh_kFatherName
        {
            get { return CarQolnameh.kFatherName; }
            set { CarQolnameh.kFatherName = value; }
        }

        public static string Mobayenameh_kSHSH
        {
            get { return CarQolnameh.kSHSH; }
            set { CarQolnameh.kSHSH = value; }
        }

        public static string Mobayenameh_kSadereh
        {
            get { return CarQolnameh.kSadereh; }
            set { CarQolnameh.kSadereh = value; }
        }

        public static string Mobayenameh_kBirthDate
        {
            get { return CarQolnameh.kBirthDate; }
            set { CarQolnameh.kBirthDate = value; }
        }

        public static string Mobayenameh_kAddress
        {
            get { return CarQolnameh.kAddress; }
            set { CarQolnameh.kAddress = value; }
        }

        public static string Mobayenameh_kCardNo
        {
            get { return CarQolnameh.kCardNo; }
            set { CarQolnameh.kCardNo = value; }
        }

        public static string Mobayenameh_car
        {
            get { return CarQolnameh.car; }
            set { CarQolnameh.car = value; }
        }

        public static string Mobayenameh_cartype
        {
            get { return CarQolnameh.cartype; }
            set { CarQolnameh.cartype = value; }
        }

        public static string Mobayenameh_carcolor
        {
            get { return CarQolnameh.carcolor; }
            set { CarQolnameh.carcolor = value; }
        }

        public static string Mobayenameh_carmodel
        {
            get { return CarQolnameh.carmodel; }
            set { CarQolnameh.carmodel = value; }
        }

        public static string Mobayenameh_shahrbani
        {
            get { return CarQolnameh.shahrbani; }
            set { CarQolnameh.shahrbani = value; }
        }

        public static string Mobayenameh_shasiNo
        {
            get { return CarQolnameh.shasiNo; }
            set { CarQolnameh.shasiNo = value; }
        }

        public static string Mobayenameh_motorNo
        {
            get { return CarQolnameh.motorNo; }
            set { CarQolnameh.motorNo = value; }
        }

        public static string Mobayenameh_totalPrice
        {
            get { return CarQolnameh.totalPrice; }
            set { CarQolnameh.totalPrice = value; }
        }

        public static string Mobayenameh_priceBeyaneh
        {
            get { return CarQolnameh.priceBeyaneh; }
            set { CarQolnameh.priceBeyaneh = value; }
        }

        public static string Mobayenameh_priceMandeh
        {
            get { return CarQolnameh.priceMandeh; }
            set { CarQolnameh.priceMandeh = value; }
        }

        public static string Mobayenameh_des1
        {
            get { return CarQolnameh.des1; }
            set { CarQolnameh.des1 = value; }
        }

        public static string Mobayenameh_des2
        {
            get { return CarQolnameh.des2; }
            set { CarQolnameh.des2 = value; }
        }

        public static string Mobayenameh_des3
        {
            get { return CarQolnameh.des3; }
            set { CarQolnameh.des3 = value; }
        }

        public static string Mobayenameh_des4
        {
            get { return CarQolnameh.des4; }
            set { CarQolnameh.des4 = value; }
        }

        public static string Mobayenameh_des5
        {
            get { return CarQolnameh.des5; }
            set { CarQolnameh.des5 = value; }
        }

        public static string Mobayenameh_noskheh
        {
            get { return CarQolnameh.noskheh; }
            set { CarQolnameh.noskheh = value; }
        }

        public static string Mobayenameh_daftarkhaneh
        {
            get { return CarQolnameh.daftarkhaneh; }
            set { CarQolnameh.daftarkhaneh = value; }
        }

        public static string Mobayenameh_city
        {
            get { return CarQolnameh.city; }
            set { CarQolnameh.city = value; }
        }

        public static string Mobayenameh_desTime
        {
            get { return CarQolnameh.desTime; }
            set { CarQolnameh.desTime = value; }
        }

        public static string Mobayenameh_desDay
        {
            get { return CarQolnameh.desDay; }
            set { CarQolnameh.desDay = value; }
        }

        public static string Mobayenameh_date
        {
            get { return CarQolnameh.date; }
            set { CarQolnameh.date = value; }
        }

        public static string Mobayenameh_time
        {
            get { return CarQolnameh.time; }
            set { CarQolnameh.time = value; }
        }

        public static string Mobayenameh_description
        {
            get { return CarQolnameh.description; }
            set { CarQolnameh.description = value; }
        }

        public static long Mobayenameh_fpCode
        {
            get { return CarQolnameh.fpCode; }
            set { CarQolnameh.fpCode = value; }
        }

        public static long Mobayenameh_code
        {
            get { return CarQolnameh.code; }
            set { CarQolnameh.code = value; }
        }

        public static void Validate()
        {

        }

        /// <summary>
        /// Empties the thirty-eight text fields and sets fpCode and code to 0. Skipping this before
        /// a new row leaves the previous row's text in every field that isn't reassigned.
        /// </summary>
        public static void Reset()
        {
            name = "";
            fName = "";
            fFatherName = "";
            fSHSH = "";
            fSadereh = "";
            fBirthDate = "";
            fAddress = "";
            fCardNo = "";
            kName = "";
            kFatherName = "";
            kSHSH = "";
            kSadereh = "";
            kBirthDate = "";
            kAddress = "";
            kCardNo = "";
            car = "";
            cartype = "";
            carcolor = "";
            carmodel = "";
            shahrbani = "";
            shasiNo = "";
            motorNo = "";
            totalPrice = "";
            priceBeyaneh = "";
            priceMandeh = "";
            des1 = "";
            des2 = "";
            des3 = "";
            des4 = "";
            des5 = "";
            noskheh = "";
            daftarkhaneh = "";
            city = "";
            desTime = "";
            desDay = "";
            date = "";
            time = "";
            fpCode = 0;
            code = 0;
            description="";
        }

        /// <summary>
        /// Builds a single insert of all forty columns. Each text value is escaped and wrapped in
        /// quotes, giving 'a''b' for a'b. fpCode is spliced in as a bare number after desDay, and
        /// code after time, matching their place in the column list.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // When adding a column, put its name and its value at the same position in both lists.
            // A mismatch in count makes the database reject the statement, and a mismatch in order
            // stores values under the wrong columns.
            MainAction.PublicIUD("insert into CarQolnameh(name,fName,fFatherName,fSHSH,fSadereh,fBirthDate,fAddress,fCardNo,kName,kFatherName,kSHSH,kSadereh,kBirthDate,kAddress,kCardNo,car,cartype,carcolor,carmodel,shahrbani,shasiNo,motorNo,totalPrice,priceBeyaneh,priceMandeh,des1,des2,des3,des4,des5,noskheh,daftarkhaneh,city,desTime,desDay,fpCode,date,time,code,description) values('" + SqlLiteral.Escape(name) + "','" + SqlLiteral.Escape(fName) + "','" + SqlLiteral.Escape(fFatherName) + "','" + SqlLiteral.Escape(fSHSH) + "','" + SqlLiteral.Escape(fSadereh) + "','" + SqlLiteral.Escape(fBirthDate) + "','" + SqlLiteral.Escape(fAddress) + "','" + SqlLiteral.Escape(fCardNo) + "','" + SqlLiteral.Escape(kName) + "','" + SqlLiteral.Escape(kFatherName) + "','" + SqlLiteral.Escape(kSHSH) + "','" + SqlLiteral.Escape(kSadereh) + "','" + SqlLiteral.Escape(kBirthDate) + "','" + SqlLiteral.Escape(kAddress) + "','" + SqlLiteral.Escape(kCardNo) + "','" + SqlLiteral.Escape(car) + "','" + SqlLiteral.Escape(cartype) + "','" + SqlLiteral.Escape(carcolor) + "','" + SqlLiteral.Escape(carmodel) + "','" + SqlLiteral.Escape(shahrbani) + "','" + SqlLiteral.Escape(shasiNo) + "','" + SqlLiteral.Escape(motorNo) + "','" + SqlLiteral.Escape(totalPrice) + "','" + SqlLiteral.Escape(priceBeyaneh) + "','" + SqlLiteral.Escape(priceMandeh) + "','" + SqlLiteral.Escape(des1) + "','" + SqlLiteral.Escape(des2) + "','" + SqlLiteral.Escape(des3) + "','" + SqlLiteral.Escape(des4) + "','" + SqlLiteral.Escape(des5) + "','" + SqlLiteral.Escape(noskheh) + "','" + SqlLiteral.Escape(daftarkhaneh) + "','" + SqlLiteral.Escape(city) + "','" + SqlLiteral.Escape(desTime) + "','" + SqlLiteral.Escape(desDay) + "'," + fpCode.ToString() + ",'" + SqlLiteral.Escape(date) + "','" + SqlLiteral.Escape(time) + "'," + code.ToString() + ",'" + SqlLiteral.Escape(description) + "')");
        }
    }

    /// <summary>
    /// Another seven-number static row, here for the MojoodiyeKalaDefCodes table. It uses the order
    /// kol, moeen, tafsili1 to tafsili4, fpCode in both the fields and Insert.
    /// </summary>
    public class MojoodiyeKalaDefCodes
    {
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;
        static long fpCode;

        public static long MojoodiyeKalaDefCodes_kol
        {
            get { return MojoodiyeKalaDefCodes.kol; }
            set { MojoodiyeKalaDefCodes.kol = value; }
        }

        public static long MojoodiyeKalaDefCodes_moeen
        {
            get { return MojoodiyeKalaDefCodes.moeen; }
            set { MojoodiyeKalaDefCodes.moeen = value; }
        }

        public static long MojoodiyeKalaDefCodes_tafsili1
        {
            get { return MojoodiyeKalaDefCodes.tafsili1; }
            set { MojoodiyeKalaDefCodes.tafsili1 = value; }
        }

        public static long MojoodiyeKalaDefCodes_tafsili2
        {
            get { return MojoodiyeKalaDefCodes.tafsili2; }
            set { MojoodiyeKalaDefCodes.tafsili2 = value; }
        }

        public static long MojoodiyeKalaDefCodes_tafsili3
        {
            get { return MojoodiyeKalaDefCodes.tafsili3; }
            set { MojoodiyeKalaDefCodes.tafsili3 = value; }
        }

        public static long MojoodiyeKalaDefCodes_tafsili4
        {
            get { return MojoodiyeKalaDefCodes.tafsili4; }
            set { MojoodiyeKalaDefCodes.tafsili4 = value; }
        }

        public static long MojoodiyeKalaDefCodes_fpCode
        {
            get { return MojoodiyeKalaDefCodes.fpCode; }
            set { MojoodiyeKalaDefCodes.fpCode = value; }
        }

        public static void Validate()
        {

        }

        /// <summary>
        /// Resets only this class's values to 0.
        /// </summary>
        public static void Reset()
        {
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
            fpCode = 0;
        }

        /// <summary>
        /// fpCode is the last column here, so for fpCode 7 and everything else 0 the values part is
        /// (0,0,0,0,0,0,7).
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into MojoodiyeKalaDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + MojoodiyeKalaDefCodes.kol.ToString() + "," + MojoodiyeKalaDefCodes.moeen.ToString() + "," + MojoodiyeKalaDefCodes.tafsili1.ToString() + "," + MojoodiyeKalaDefCodes.tafsili2.ToString() + "," + MojoodiyeKalaDefCodes.tafsili3.ToString() + "," + MojoodiyeKalaDefCodes.tafsili4.ToString() + "," + MojoodiyeKalaDefCodes.fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// Pending row for the NoteBook table. Unlike the classes above, its values are instance
    /// properties, so several NoteBook objects can be filled and inserted independently. Its Insert
    /// passes the given connection string along with the statement.
    /// </summary>
    public class NoteBook
    {
        /// <summary>
        /// Text properties are null on a new object until Reset or assignment, and numeric ones are
        /// 0.
        /// </summary>
        public string subject { get; set; }

        public string description { get; set; }

        public string date { get; set; }

        public string source { get; set; }

        public string alertDate { get; set; }

        public long fpCode { get; set; }

        public long sanadPK { get; set; }

        public long alert { get; set; }

        public long favorite { get; set; }

        public long userPK { get; set; }

        public long senderPK { get; set; }

        public long read { get; set; }

        public long customerPK { get; set; }

        public string status { get; set; }

        public long recieverPK { get; set; }

        public string sendTo { get; set; }

        public long refrence { get; set; }

        public long relatedCustomerHistory { get; set; }

        public void Validate()
        {

        }

        /// <summary>
        /// Sets all eighteen properties to 0 or an empty string. A fresh object inserts the same
        /// values without Reset, since Escape maps null to an empty literal, but Reset matters when
        /// an object is reused for another row.
        /// </summary>
        public void Reset()
        {
            subject = "";
            description = "";
            date = "";
            fpCode = 0;
            alert = 0;
            favorite = 0;
            userPK = 0;
            alertDate = "";
            senderPK = 0;
            read = 0;
            status = "";
            customerPK = 0;
            recieverPK = 0;
            sendTo = "";
            refrence = 0;
            relatedCustomerHistory = 0;
            source = "";
            sanadPK = 0;
        }

        /// <summary>
        /// Creates a MainAction object and hands it the finished insert statement together with
        /// ConnectionString through PublicIUDThread, unlike the static classes, which call the
        /// static PublicIUD without the connection string.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction ac = new MainAction();
            // The column read is written as [read]; square brackets quote a name as an identifier
            // in SQL Server style syntax, so keep them if the statement is edited. The values list
            // follows this column list rather than the property declarations, so alert and
            // favorite come right after fpCode, and source and sanadPK come last.
            ac.PublicIUDThread("insert into NoteBook(subject,description,date,fpCode,alert,favorite,userPK,alertDate,senderPK,[read],status,customerPK,recieverPK,sendTo,refrence,relatedCustomerHistory,source,sanadPK) values('" + SqlLiteral.Escape(subject) + "','" + SqlLiteral.Escape(description) + "','" + SqlLiteral.Escape(date) + "'," + fpCode.ToString() + "," + alert.ToString() + "," + favorite.ToString() + "," + userPK.ToString() + ",'" + SqlLiteral.Escape(alertDate) + "'," + senderPK.ToString() + "," + read.ToString() + ",'" + SqlLiteral.Escape(status) + "'," + customerPK.ToString() + "," + recieverPK.ToString() + ",'" + SqlLiteral.Escape(sendTo) + "'," + refrence.ToString() + "," + relatedCustomerHistory.ToString() + ",'" + SqlLiteral.Escape(source) + "'," + sanadPK.ToString() + ")",ConnectionString);
        }
    }
}
