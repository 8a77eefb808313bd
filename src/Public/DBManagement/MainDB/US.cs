/*
 * Stages one database row at a time for a set of tables in process-wide static fields, then writes
 * it with an insert statement built by string concatenation. Each class whose members are all
 * static pairs private fields with public properties prefixed by the class name, a Reset that puts
 * strings back to "" (or "00:00:00" for some time fields) and numbers to 0, and an Insert that
 * passes the finished statement to MainAction.PublicIUD. The order the code supports is Reset,
 * then property assignments, then Insert; any field not assigned in between keeps whatever the
 * previous record left there. Every string value goes through SqlText.Escape and is wrapped in
 * single quotes, integers are written bare, and doubles are formatted with the invariant culture.
 * Users is the exception: it is an instance type whose Insert goes through ParamSql.Execute so the
 * image bytes travel as a parameter, and UsersPublic is a data holder with no methods.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds a single record for the US table in static fields, so there is exactly one copy per
    /// process and every caller sees and overwrites the same values. Before the first Reset, the
    /// string fields are null and the long fields are 0, as for any uninitialized static field.
    /// </summary>
    public  class US
    {
        static string name;
        static string eqtesadiCode;
        static string nationalCode;
        static string address;
        static string tel;
        /// <summary>
        /// Like the other long fields here, fpCode is written into the statement as bare digits, so
        /// it never passes through SqlText.Escape and needs no quotes in the values list.
        /// </summary>
        static long fpCode;
        /// <summary>
        /// The three Print fields are longs even though eqtesadiCode, nationalCode and sabt are
        /// strings, so each one goes into its own column as an unquoted number and is set back to 0
        /// rather than "" by Reset.
        /// </summary>
        static long eqtesadiCodePrint;
        static long nationalCodePrint;
        static long sabtPrint;
        static string maliatYektaCode;
        static string maliatPrivateKey;
        static string sabt;
        static string postalCode;

        /// <summary>
        /// Each property in this class reads or writes its backing static field directly, with no
        /// conversion or checks; a value set through it stays until Reset or the next assignment,
        /// for every caller in the process.
        /// </summary>
        public static string US_postalCode
        {
            get { return US.postalCode; }
            set { US.postalCode = value; }
        }

        public static long US_nationalCodePrint
        {
            get { return US.nationalCodePrint; }
            set { US.nationalCodePrint = value; }
        }

        public static string US_Sabt
        {
            get { return US.sabt; }
            set { US.sabt = value; }
        }

        public static string US_maliatPrivateKey
        {
            get { return US.maliatPrivateKey; }
            set { US.maliatPrivateKey = value; }
        }

        public static string US_maliatYektaCode
        {
            get { return US.maliatYektaCode; }
            set { US.maliatYektaCode = value; }
        }

        public static long US_sabtPrint
        {
            get { return US.sabtPrint; }
            set { US.sabtPrint = value; }
        }

        public static long US_eqtesadiCodePrint
        {
            get { return US.eqtesadiCodePrint; }
            set { US.eqtesadiCodePrint = value; }
        }

        public static string US_name
        {
            get { return US.name; }
            set { US.name = value; }
        }

        public static string US_eqtesadiCode
        {
            get { return US.eqtesadiCode; }
            set { US.eqtesadiCode = value; }
        }

        public static string US_nationalCode
        {
            get { return US.nationalCode; }
            set { US.nationalCode = value; }
        }

        public static string US_address
        {
            get { return US.address; }
            set { US.address = value; }
        }

        public static string US_tel
        {
            get { return US.tel; }
            set { US.tel = value; }
        }

        public static long US_fpCode
        {
            get { return US.fpCode; }
            set { US.fpCode = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Puts all thirteen fields back to "" or 0. Calling it before filling a new record keeps
        /// an Insert from carrying over the name, codes or address of the record written before it.
        /// </summary>
        public static void Reset()
        {
            US.name = "";
            US.eqtesadiCode = "";
            US.nationalCode = "";
            US.address = "";
            US.tel = "";
            US.fpCode = 0;
            US.eqtesadiCodePrint = 0;
            US.sabtPrint = 0;
            US.maliatPrivateKey = "";
            US.maliatYektaCode = "";
            US.sabt = "";
            US.nationalCodePrint = 0;
            US.postalCode = "";
        }
        /// <summary>
        /// Builds one insert with 13 columns and 13 values in matching order: string fields as
        /// quoted, escaped text and long fields as plain ToString output. For example, with fpCode
        /// 12, eqtesadiCodePrint 0 and sabtPrint 5, that part of the list reads ",12,0,5," with no
        /// quotes. When adding a column, its name and its value must sit at the same position in
        /// both lists, or every later value shifts into the wrong column.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into US(name,eqtesadiCode,nationalCode,address,tel,fpCode,eqtesadiCodePrint,sabtPrint,maliatPrivateKey,maliatYektaCode,sabt,nationalCodePrint,postalCode) values('" + SqlText.Escape(US.name) + "','" + SqlText.Escape(US.eqtesadiCode) + "','" + SqlText.Escape(US.nationalCode) + "','" + SqlText.Escape(US.address) + "','" + SqlText.Escape(US.tel) + "'," + US.fpCode.ToString() + "," + US.eqtesadiCodePrint.ToString() + "," + US.sabtPrint.ToString() + ",'" + SqlText.Escape(US.maliatPrivateKey) + "','" + SqlText.Escape(US.maliatYektaCode) + "','" + SqlText.Escape(US.sabt) + "'," + US.nationalCodePrint.ToString() + ",'" + SqlText.Escape(US.postalCode) + "')");
        }
    }
    

    /// <summary>
    /// Stages one UserGroups row, a name and an fpCode, in static fields shared across the process,
    /// using the same Reset, assign, Insert sequence as the other staging classes.
    /// </summary>
    public class UserGroups
    {
        static string name;
        static long fpCode;

        public static string UserGroups_name
        {
            get { return UserGroups.name; }
            set { UserGroups.name = value; }
        }

        public static long UserGroups_fpCode
        {
            get { return UserGroups.fpCode; }
            set { UserGroups.fpCode = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Clears the name to "" and fpCode to 0, so an Insert right after Reset writes an empty
        /// name with code 0 rather than the previous group's values.
        /// </summary>
        public static void Reset()
        {
            UserGroups.name = "";
            UserGroups.fpCode = 0;
        }
        /// <summary>
        /// The name is escaped and quoted, and fpCode is appended as bare digits, giving a
        /// statement shaped like insert into UserGroups(name,fpCode) values('...',N).
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into UserGroups(name,fpCode) values('" + SqlText.Escape(UserGroups.name) + "'," + UserGroups.fpCode.ToString() + ")");
        }
    }
    /// <summary>
    /// Carries the same user columns as Users but without Users_pk, userImage, password and
    /// passwordText. It has no Reset or Insert, so it only holds values that other code puts into
    /// it.
    /// </summary>
    public class UsersPublic
    {
        public long pk { get; set; }

        public int admin { get; set; }

        public string name { get; set; }

        public string family { get; set; }

        public string UserName { get; set; }

        public string mobile { get; set; }
        public string telegramID { get; set; }

        public long fpCode { get; set; }

        public long code { get; set; }

        public long gender { get; set; }

        public long customerPK { get; set; }

        public long publicCode { get; set; }

        public long active { get; set; }
    }
    
    /// <summary>
    /// Unlike the static staging classes, each Users object holds its own record, so two instances
    /// can be filled independently, and Insert writes only the instance it is called on.
    /// </summary>
    public class Users
    {
        /// <summary>
        /// Neither Users_pk nor pk appears in Insert's column list, and Reset does not touch them,
        /// so whatever they hold survives a Reset and is never written by this class.
        /// </summary>
        public long Users_pk { get; set; }
        public Byte[] userImage { get; set; }
        public long pk { get; set; }

        /// <summary>
        /// admin is an int while gender, active and code are longs, but all four are written the
        /// same way: ToString output placed unquoted in the values list.
        /// </summary>
        public int admin { get; set; }

        public string name { get; set; }

        public string family { get; set; }

        public string UserName { get; set; }

        public string password { get; set; }

        public string passwordText { get; set; }

        public string mobile { get; set; }
        public string telegramID { get; set; }

        public long fpCode { get; set; }

        public long code { get; set; }

        public long gender { get; set; }

        public long customerPK { get; set; }

        public long publicCode { get; set; }

        public long active { get; set; }

        public void Validate()
        {
        }

        /// <summary>
        /// Clears every column that Insert writes, setting strings to "", numbers to 0 and
        /// userImage to null. pk and Users_pk are left as they were.
        /// </summary>
        public void Reset()
        {
            this.name = "";
            this.family = "";
            this.UserName = "";
            this.password = "";
            this.passwordText = "";
            this.fpCode = 0;
            this.gender = 0;
            this.admin = 0;
            this.code = 0;
            this.active = 0;
            this.mobile = "";
            this.customerPK = 0;
            this.userImage = null;
            this.publicCode = 0;
            this.telegramID = "";
        }
        public void Insert(string ConnectionString)
        {
            ParamSql.Execute("insert into Users(name,family,UserName,password,fpCode,gender,admin,active,code,mobile,customerPK,passwordText,userImage,publicCode,telegramID) values('" + SqlText.Escape(this.name) + "','" + SqlText.Escape(this.family) + "','" + SqlText.Escape(this.UserName) + "','" + SqlText.Escape(this.password) + "'," + this.fpCode.ToString() + "," + this.gender.ToString() + "," + this.admin.ToString() + "," + this.active.ToString() + "," + this.code.ToString() + ",'" + SqlText.Escape(this.mobile) + "'," + this.customerPK.ToString() + ",'" + SqlText.Escape(this.passwordText) + "',@p0," + this.publicCode.ToString() + ",'" + SqlText.Escape(this.telegramID) + "')", (object)this.userImage ?? "");
        }
    }

    /// <summary>
    /// Stages one UsersHistory row in static fields. Insert fills in ip and computerName itself, so
    /// a caller only needs to set date, time, user, description, source and fpCode between Reset
    /// and Insert.
    /// </summary>
    public class UsersHistory
    {
        static string date;

        static string source;
        static string time;
        static long userPK;
        static string userName;
        static string description;
        static string ip;
        static string computerName;

        static long fpCode;
        /// <summary>
        /// Reset clears this field, but Insert reads the macAddress column's value from
        /// PublicVars.macAddress, not from this field.
        /// </summary>
        static string macAddress;
        public static string UsersHistory_macAddress
        {
            get { return UsersHistory.macAddress; }
            set { UsersHistory.macAddress = value; }
        }
        public static string UsersHistory_date
        {
            get { return UsersHistory.date; }
            set { UsersHistory.date = value; }
        }
        public static string UsersHistory_source
        {
            get { return UsersHistory.source; }
            set { UsersHistory.source = value; }
        }
        public static string UsersHistory_time
        {
            get { return UsersHistory.time; }
            set { UsersHistory.time = value; }
        }
       public static string UsersHistory_ip
        {
            get { return UsersHistory.ip; }
            set { UsersHistory.ip = value; }
        }
        public static string UsersHistory_computerName
        {
            get { return UsersHistory.computerName; }
            set { UsersHistory.computerName = value; }
        }
        public static long UsersHistory_userPK
        {
            get { return UsersHistory.userPK; }
            set { UsersHistory.userPK = value; }
        }
       public static string UsersHistory_userName
        {
            get { return UsersHistory.userName; }
            set { UsersHistory.userName = value; }
        }
        public static string UsersHistory_description
        {
            get { return UsersHistory.description; }
            set { UsersHistory.description = value; }
        }
        public static long UsersHistory_fpCode
        {
            get { return UsersHistory.fpCode; }
            set { UsersHistory.fpCode = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Sets each field, including computerName and macAddress, which are written here without
        /// the class prefix, back to "" or 0.
        /// </summary>
        public static void Reset()
        {
            UsersHistory.date = "";
            UsersHistory.time = "";
            UsersHistory.userPK = 0;
            UsersHistory.userName = "";
            UsersHistory.description = "";
            UsersHistory.fpCode = 0;
           UsersHistory.source = "";
            UsersHistory.ip = "";
            computerName = "";
            macAddress = "";
        }

        /// <summary>
        /// Overwrites ip and computerName just before building the statement, so any value assigned
        /// through UsersHistory_ip or UsersHistory_computerName is replaced by what this machine
        /// reports at insert time.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // The two lookups share one try block. If either one throws, both fields end up empty,
            // even if the IP address was already read before Environment.MachineName failed.
            try
            {
                
                ip = Class1.GetLocalIPAddress();
                computerName = Environment.MachineName;
            }
            catch
            {
                // On failure the row is still written, with empty ip and computerName, so a failed
                // machine lookup never stops the history insert.
                ip = "";
                computerName = "";
            }
            // Ten columns in total: date, time, userName, description, source, ip, computerName
            // and the macAddress value are escaped and quoted, while userPK and fpCode go in as
            // bare digits.
            MainAction.PublicIUD("insert into UsersHistory(date,time,userPK,userName,description,fpCode,source,ip,computerName,macAddress) values('" + SqlText.Escape(UsersHistory.date) + "','" + SqlText.Escape(UsersHistory.time) + "'," + UsersHistory.userPK.ToString() + ",'" + SqlText.Escape(UsersHistory.userName) + "','" + SqlText.Escape(UsersHistory.description) + "'," + UsersHistory.fpCode.ToString() + ",'" + SqlText.Escape(UsersHistory.source) + "','"+SqlText.Escape(ip)+"','"+SqlText.Escape(computerName)+"','"+SqlText.Escape(PublicVars.macAddress)+"')");
        }
    }
    /// <summary>
    /// Stages one link row between a user and a group. All three fields are longs, so the statement
    /// it builds contains no quoted text at all.
    /// </summary>
    public class UsersToGroups
    {
        static long userPK;
        static long groupPK;

        static long fpCode;

        public static long UsersToGroups_userPK
        {
            get { return UsersToGroups.userPK; }
            set { UsersToGroups.userPK = value; }
        }
        public static long UsersToGroups_groupPK
        {
            get { return UsersToGroups.groupPK; }
            set { UsersToGroups.groupPK = value; }
        }

        public static long UsersToGroups_fpCode
        {
            get { return UsersToGroups.fpCode; }
            set { UsersToGroups.fpCode = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Zeroes userPK, groupPK and fpCode. Inserting straight after Reset would write the pair
        /// (0, 0) with fpCode 0.
        /// </summary>
        public static void Reset()
        {
            UsersToGroups.userPK = 0;
            UsersToGroups.groupPK = 0;
            UsersToGroups.fpCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // Produces values(userPK,groupPK,fpCode) in that order, for example values(4,2,1) for
            // user 4, group 2 and fpCode 1. Swapping the first two properties would link the wrong
            // rows without any error from this code.
            MainAction.PublicIUD("insert into UsersToGroups(userPK,groupPK,fpCode) values(" + UsersToGroups.userPK.ToString() + "," + UsersToGroups.groupPK.ToString() + "," + UsersToGroups.fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// Stages one VarizSoodeBanki row in static fields. Its price is the only floating-point value,
    /// and Insert formats it with the invariant culture.
    /// </summary>
    public class VarizSoodeBanki
    {
        static long code;
        static long bank;
        /// <summary>
        /// A double, so it may hold fractions; Insert renders it with the invariant culture, so the
        /// decimal separator is always a period.
        /// </summary>
        static double price;
        static long fpCode;
        static string date;
        static string time;
        static string description;

        static string shenavar;

        public static long VarizSoodeBanki_code
        {
            get { return VarizSoodeBanki.code; }
            set { VarizSoodeBanki.code = value; }
        }
        public static long VarizSoodeBanki_bank
        {
            get { return VarizSoodeBanki.bank; }
            set { VarizSoodeBanki.bank = value; }
        }

        public static long VarizSoodeBanki_fpCode
        {
            get { return VarizSoodeBanki.fpCode; }
            set { VarizSoodeBanki.fpCode = value; }
        }

        public static double VarizSoodeBanki_price
        {
            get { return VarizSoodeBanki.price; }
            set { VarizSoodeBanki.price = value; }
        }

        public static string VarizSoodeBanki_date
        {
            get { return VarizSoodeBanki.date; }
            set { VarizSoodeBanki.date = value; }
        }
        public static string VarizSoodeBanki_time
        {
            get { return VarizSoodeBanki.time; }
            set { VarizSoodeBanki.time = value; }
        }
        public static string VarizSoodeBanki_description
        {
            get { return VarizSoodeBanki.description; }
            set { VarizSoodeBanki.description = value; }
        }
        public static string VarizSoodeBanki_shenavar
        {
            get { return VarizSoodeBanki.shenavar; }
            set { VarizSoodeBanki.shenavar = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Unlike the cheque and Hazineh classes, this Reset sets time to "" rather than
        /// "00:00:00", so an unset time is written as an empty quoted string.
        /// </summary>
        public static void Reset()
        {
            VarizSoodeBanki.fpCode = 0;
            VarizSoodeBanki.code = 0;
            VarizSoodeBanki.bank = 0;
            VarizSoodeBanki.price = 0;
            VarizSoodeBanki.date = "";
            VarizSoodeBanki.time = "";
            VarizSoodeBanki.description = "";
            VarizSoodeBanki.shenavar = "";
        }

        public static void Insert(string ConnectionString)
        {
            // Invariant formatting matters here because the values list is separated by commas.
            // For a price of 2500.5, current-culture ToString under a culture with a comma decimal
            // separator would give "2500,5", which splits into two values and shifts every later
            // column; the invariant form gives "2500.5". code, bank and fpCode are bare digits,
            // and the four strings are escaped and quoted.
            MainAction.PublicIUD("insert into VarizSoodeBanki(code,bank,price,date,time,description,fpCode,shenavar) values(" + VarizSoodeBanki.code.ToString() + "," + VarizSoodeBanki.bank.ToString() + "," + VarizSoodeBanki.price.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + SqlText.Escape(VarizSoodeBanki.date) + "','" + SqlText.Escape(VarizSoodeBanki.time) + "','" + SqlText.Escape(VarizSoodeBanki.description) + "'," + VarizSoodeBanki.fpCode.ToString() + ",'" + SqlText.Escape(VarizSoodeBanki.shenavar) + "')");
        }
    }
    /// <summary>
    /// Stages one BargashtChequeCustomer row: a chequePK, a date and time, a status and shenavar,
    /// shared process-wide like the other staging classes.
    /// </summary>
    public class BargashtChequeCustomer
    {
        static string date;
        static long chequePK;
        static long fpCode;

        /// <summary>
        /// An int written unquoted; Reset puts it back to 0, so a row inserted without setting it
        /// carries status 0.
        /// </summary>
        static int status;
        static string time;

        static string shenavar;

        public static string BargashtChequeCustomer_date
        {
            get { return BargashtChequeCustomer.date; }
            set { BargashtChequeCustomer.date = value; }
        }

        
       public static string BargashtChequeCustomer_time
        {
            get { return BargashtChequeCustomer.time; }
            set { BargashtChequeCustomer.time = value; }
        }

        public static string BargashtChequeCustomer_shenavar
        {
            get { return BargashtChequeCustomer.shenavar; }
            set { BargashtChequeCustomer.shenavar = value; }
        }

        public static long BargashtChequeCustomer_chequePK
        {
            get { return BargashtChequeCustomer.chequePK; }
            set { BargashtChequeCustomer.chequePK = value; }
        }

        public static long BargashtChequeCustomer_fpCode
        {
            get { return BargashtChequeCustomer.fpCode; }
            set { BargashtChequeCustomer.fpCode = value; }
        }

        public static int BargashtChequeCustomer_status
        {
            get { return BargashtChequeCustomer.status; }
            set { BargashtChequeCustomer.status = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// time defaults to "00:00:00" instead of "", so a row inserted without an explicit time
        /// still gets a value in hh:mm:ss form.
        /// </summary>
        public static void Reset()
        {
            BargashtChequeCustomer.status = 0;
            BargashtChequeCustomer.date = "";
            BargashtChequeCustomer.chequePK = 0;
            BargashtChequeCustomer.fpCode = 0;
            BargashtChequeCustomer.time = "00:00:00";
            BargashtChequeCustomer.shenavar = "";
        }

        public static void Insert(string ConnectionString)
        {
            // Six columns: date, time and shenavar are escaped and quoted, and chequePK, fpCode
            // and status go in as digits, in the order date, chequePK, fpCode, time, status,
            // shenavar.
            MainAction.PublicIUD("insert into BargashtChequeCustomer(date,chequePK,fpCode,time,status,shenavar) values('" + SqlText.Escape(BargashtChequeCustomer.date) + "'," + BargashtChequeCustomer.chequePK.ToString() + "," + BargashtChequeCustomer.fpCode.ToString() + ",'" + SqlText.Escape(BargashtChequeCustomer.time) + "'," + BargashtChequeCustomer.status.ToString() + ",'" + SqlText.Escape(BargashtChequeCustomer.shenavar) + "')");
        }
    }
    /// <summary>
    /// Stages one BargashtChequeUs row. It mirrors BargashtChequeCustomer but has no status field
    /// or column.
    /// </summary>
    public class BargashtChequeUs
    {
        static string date;

        static string time;
        static string shenavar;

        static long chequePK;
        static long fpCode;

        public static string BargashtChequeUs_date
        {
            get { return BargashtChequeUs.date; }
            set { BargashtChequeUs.date = value; }
        }
        public static string BargashtChequeUs_time
        {
            get { return BargashtChequeUs.time; }
            set { BargashtChequeUs.time = value; }
        }
        public static string BargashtChequeUs_shenavar
        {
            get { return BargashtChequeUs.shenavar; }
            set { BargashtChequeUs.shenavar = value; }
        }

        public static long BargashtChequeUs_chequePK
        {
            get { return BargashtChequeUs.chequePK; }
            set { BargashtChequeUs.chequePK = value; }
        }

        public static long BargashtChequeUs_fpCode
        {
            get { return BargashtChequeUs.fpCode; }
            set { BargashtChequeUs.fpCode = value; }
        }
        

        public static void Validate()
        {
        }

        /// <summary>
        /// Like the customer variant, this resets time to "00:00:00" and the remaining strings to
        /// "".
        /// </summary>
        public static void Reset()
        {
            BargashtChequeUs.time = "00:00:00";
            BargashtChequeUs.date = "";
            BargashtChequeUs.chequePK = 0;
            BargashtChequeUs.fpCode = 0;
            BargashtChequeUs.shenavar = "";
        }

        public static void Insert(string ConnectionString)
        {
            // Writes five columns in the order date, chequePK, fpCode, time, shenavar; only
            // chequePK and fpCode are unquoted.
            MainAction.PublicIUD("insert into BargashtChequeUs(date,chequePK,fpCode,time,shenavar) values('" + SqlText.Escape(BargashtChequeUs.date) + "'," + BargashtChequeUs.chequePK.ToString() + "," + BargashtChequeUs.fpCode.ToString() + ",'" + SqlText.Escape(BargashtChequeUs.time) + "','" + SqlText.Escape(BargashtChequeUs.shenavar) + "')");
        }
    }
    /// <summary>
    /// Stages one Hazineh row, the widest record in this namespace, with 25 fields that all appear
    /// in Insert. Like the others, it is one shared copy, so a second row can only be built after
    /// the first has been inserted.
    /// </summary>
    public class Hazineh
    {
        static string date;
        static string time;
        static long fpCode;
        static long code;
        static long hazinehPK;
        static string hazinehName;
        static long bardashtPK;
        static string bardashtName;
        static long fishCode;
        static string description;
        /// <summary>
        /// The bed group (Kol, Moeen, Tafsili1 to Tafsili4) and the bes group below it are two
        /// parallel sets of six longs, written in that same order as columns 6 to 11 and 12 to 17
        /// of the insert.
        /// </summary>
        static long bedKol;
        static long bedMoeen;
        static long bedTafsili1;
        static long bedTafsili2;
        static long bedTafsili3;
        static long bedTafsili4;
        static long besKol;
        static long besMoeen;
        static long besTafsili1;
        static long besTafsili2;
        static long besTafsili3;
        static long besTafsili4;
        static long pardakhtPK;
        /// <summary>
        /// Formatted with the invariant culture in Insert, for the same comma-separator reason as
        /// VarizSoodeBanki.price.
        /// </summary>
        static double price;

        static string shenavar;

        public static string Hazineh_date
        {
            get { return Hazineh.date; }
            set { Hazineh.date = value; }
        }
        public static string Hazineh_shenavar
        {
            get { return Hazineh.shenavar; }
            set { Hazineh.shenavar = value; }
        }

        public static string Hazineh_time
        {
            get { return Hazineh.time; }
            set { Hazineh.time = value; }
        }

        public static long Hazineh_fpCode
        {
            get { return Hazineh.fpCode; }
            set { Hazineh.fpCode = value; }
        }
        public static long Hazineh_hazinehPK
        {
            get { return Hazineh.hazinehPK; }
            set { Hazineh.hazinehPK = value; }
        }

        public static long Hazineh_bardashtPK
        {
            get { return Hazineh.bardashtPK; }
            set { Hazineh.bardashtPK = value; }
        }

        public static long Hazineh_code
        {
            get { return Hazineh.code; }
            set { Hazineh.code = value; }
        }

        public static long Hazineh_fishCode
        {
            get { return Hazineh.fishCode; }
            set { Hazineh.fishCode = value; }
        }

        public static long Hazineh_pardakhtPK
        {
            get { return Hazineh.pardakhtPK; }
            set { Hazineh.pardakhtPK = value; }
        }


        public static string Hazineh_description
        {
            get { return Hazineh.description; }
            set { Hazineh.description = value; }
        }

        public static string Hazineh_hazinehName
        {
            get { return Hazineh.hazinehName; }
            set { Hazineh.hazinehName = value; }
        }
        public static string Hazineh_bardashtName
        {
            get { return Hazineh.bardashtName; }
            set { Hazineh.bardashtName = value; }
        }

        public static long Hazineh_bedKol
        {
            get { return Hazineh.bedKol; }
            set { Hazineh.bedKol = value; }
        }

        public static long Hazineh_bedMoeen
        {
            get { return Hazineh.bedMoeen; }
            set { Hazineh.bedMoeen = value; }
        }

        public static long Hazineh_bedTafsili1
        {
            get { return Hazineh.bedTafsili1; }
            set { Hazineh.bedTafsili1 = value; }
        }

        public static long Hazineh_bedTafsili2
        {
            get { return Hazineh.bedTafsili2; }
            set { Hazineh.bedTafsili2 = value; }
        }

        public static long Hazineh_bedTafsili3
        {
            get { return Hazineh.bedTafsili3; }
            set { Hazineh.bedTafsili3 = value; }
        }

        public static long Hazineh_bedTafsili4
        {
            get { return Hazineh.bedTafsili4; }
            set { Hazineh.bedTafsili4 = value; }
        }

        public static long Hazineh_besKol
        {
            get { return Hazineh.besKol; }
            set { Hazineh.besKol = value; }
        }

        public static long Hazineh_besMoeen
        {
            get { return Hazineh.besMoeen; }
            set { Hazineh.besMoeen = value; }
        }

        public static long Hazineh_besTafsili1
        {
            get { return Hazineh.besTafsili1; }
            set { Hazineh.besTafsili1 = value; }
        }

        public static long Hazineh_besTafsili2
        {
            get { return Hazineh.besTafsili2; }
            set { Hazineh.besTafsili2 = value; }
        }

        public static long Hazineh_besTafsili3
        {
            get { return Hazineh.besTafsili3; }
            set { Hazineh.besTafsili3 = value; }
        }

        public static long Hazineh_besTafsili4
        {
            get { return Hazineh.besTafsili4; }
            set { Hazineh.besTafsili4 = value; }
        }

        public static double Hazineh_price
        {
            get { return Hazineh.price; }
            set { Hazineh.price = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Clears all 25 fields, with time set to "00:00:00" as in the cheque classes. Any bed or
        /// bes code not assigned afterwards is written as 0.
        /// </summary>
        public static void Reset()
        {
            Hazineh.date = "";
            Hazineh.fpCode = 0;
            Hazineh.code = 0;
            Hazineh.fishCode = 0;
            Hazineh.description = "";
            Hazineh.bedKol = 0;
            Hazineh.bedMoeen = 0;
            Hazineh.bedTafsili1 = 0;
            Hazineh.bedTafsili2 = 0;
            Hazineh.bedTafsili3 = 0;
            Hazineh.bedTafsili4 = 0;
            Hazineh.besKol = 0;
            Hazineh.besMoeen = 0;
            Hazineh.besTafsili1 = 0;
            Hazineh.besTafsili2 = 0;
            Hazineh.besTafsili3 = 0;
            Hazineh.besTafsili4 = 0;
            Hazineh.price = 0;
            Hazineh.time = "00:00:00";
            Hazineh.hazinehPK = 0;
            Hazineh.hazinehName = "";
            Hazineh.bardashtPK = 0;
            Hazineh.bardashtName = "";
            Hazineh.pardakhtPK = 0;
            Hazineh.shenavar = "";
        }

        public static void Insert(string ConnectionString)
        {
            // The 25 values follow the column list, not the field declaration order. For instance
            // price is the 18th value and time the 19th, so a new column must go in at the same
            // position in both lists. hazinehName and bardashtName are escaped text stored next to
            // their numeric PK columns.
            MainAction.PublicIUD("insert into Hazineh(date,fpCode,code,fishCode,description,bedKol,bedMoeen,bedTafsili1,bedTafsili2,bedTafsili3,bedTafsili4,besKol,besMoeen,besTafsili1,besTafsili2,besTafsili3,besTafsili4,price,time,hazinehPK,hazinehName,bardashtPK,bardashtName,pardakhtPK,shenavar) values('" + SqlText.Escape(Hazineh.date) + "'," + Hazineh.fpCode.ToString() + "," + Hazineh.code.ToString() + "," + Hazineh.fishCode.ToString() + ",'" + SqlText.Escape(Hazineh.description) + "'," + Hazineh.bedKol.ToString() + "," + Hazineh.bedMoeen.ToString() + "," + Hazineh.bedTafsili1.ToString() + "," + Hazineh.bedTafsili2.ToString() + "," + Hazineh.bedTafsili3.ToString() + "," + Hazineh.bedTafsili4.ToString() + "," + Hazineh.besKol.ToString() + "," + Hazineh.besMoeen.ToString() + "," + Hazineh.besTafsili1.ToString() + "," + Hazineh.besTafsili2.ToString() + "," + Hazineh.besTafsili3.ToString() + "," + Hazineh.besTafsili4.ToString() + "," + Hazineh.price.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + SqlText.Escape(Hazineh.time) + "'," + Hazineh.hazinehPK.ToString() + ",'" + SqlText.Escape(Hazineh.hazinehName) + "'," + Hazineh.bardashtPK.ToString() + ",'" + SqlText.Escape(Hazineh.bardashtName) + "'," + Hazineh.pardakhtPK.ToString() + ",'" + SqlText.Escape(Hazineh.shenavar) + "')");
        }
    }
    /// <summary>
    /// Stages one row of six code levels (kol, moeen, tafsili1 to tafsili4) plus fpCode. All seven
    /// are longs, so the statement has no quoted values. The four DefCodes classes that follow have
    /// the same shape.
    /// </summary>
    public class HazinehDefCodes
    {
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;

        static long fpCode;

        public static long HazinehDefCodes_kol
        {
            get { return HazinehDefCodes.kol; }
            set { HazinehDefCodes.kol = value; }
        }

        public static long HazinehDefCodes_moeen
        {
            get { return HazinehDefCodes.moeen; }
            set { HazinehDefCodes.moeen = value; }
        }
        public static long HazinehDefCodes_tafsili1
        {
            get { return HazinehDefCodes.tafsili1; }
            set { HazinehDefCodes.tafsili1 = value; }
        }
        public static long HazinehDefCodes_tafsili2
        {
            get { return HazinehDefCodes.tafsili2; }
            set { HazinehDefCodes.tafsili2 = value; }
        }
        public static long HazinehDefCodes_tafsili3
        {
            get { return HazinehDefCodes.tafsili3; }
            set { HazinehDefCodes.tafsili3 = value; }
        }
        public static long HazinehDefCodes_tafsili4
        {
            get { return HazinehDefCodes.tafsili4; }
            set { HazinehDefCodes.tafsili4 = value; }
        }

        public static long HazinehDefCodes_fpCode
        {
            get { return HazinehDefCodes.fpCode; }
            set { HazinehDefCodes.fpCode = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Sets all seven fields to 0, so an insert without any assignments writes a row of zeros.
        /// </summary>
        public static void Reset()
        {
            HazinehDefCodes.kol = 0;
            HazinehDefCodes.moeen = 0;
            HazinehDefCodes.tafsili1 = 0;
            HazinehDefCodes.tafsili2 = 0;
            HazinehDefCodes.tafsili3 = 0;
            HazinehDefCodes.tafsili4 = 0;
            HazinehDefCodes.fpCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // Produces values(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode); with kol 1,
            // moeen 10, tafsili1 100 and the rest 0, that reads values(1,10,100,0,0,0,0) before
            // fpCode is appended.
            MainAction.PublicIUD("insert into HazinehDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + HazinehDefCodes.kol.ToString() + "," + HazinehDefCodes.moeen.ToString() + "," + HazinehDefCodes.tafsili1.ToString() + "," + HazinehDefCodes.tafsili2.ToString() + "," + HazinehDefCodes.tafsili3.ToString() + "," + HazinehDefCodes.tafsili4.ToString() + "," + HazinehDefCodes.fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// Stages one VosooleChequeUS row. It has the fields of BargashtChequeUs plus a bank field
    /// written as the first column.
    /// </summary>
    public class VosooleChequeUS
    {
        static long bank;
        static string date;

        static string time;
        static string shenavar;

        static long chequePK;
        static long fpCode;
        public static long VosooleChequeUS_bank
        {
            get { return VosooleChequeUS.bank; }
            set { VosooleChequeUS.bank = value; }
        }

        public static string VosooleChequeUS_date
        {
            get { return VosooleChequeUS.date; }
            set { VosooleChequeUS.date = value; }
        }
        public static string VosooleChequeUS_time
        {
            get { return VosooleChequeUS.time; }
            set { VosooleChequeUS.time = value; }
        }
        public static string VosooleChequeUS_shenavar
        {
            get { return VosooleChequeUS.shenavar; }
            set { VosooleChequeUS.shenavar = value; }
        }

        public static long VosooleChequeUS_chequePK
        {
            get { return VosooleChequeUS.chequePK; }
            set { VosooleChequeUS.chequePK = value; }
        }

        public static long VosooleChequeUS_fpCode
        {
            get { return VosooleChequeUS.fpCode; }
            set { VosooleChequeUS.fpCode = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// bank and the other numbers go back to 0, time to "00:00:00" and date and shenavar to "".
        /// </summary>
        public static void Reset()
        {
            VosooleChequeUS.bank = 0;
            VosooleChequeUS.date = "";
            VosooleChequeUS.chequePK = 0;
            VosooleChequeUS.fpCode = 0;
            VosooleChequeUS.time = "00:00:00";
            VosooleChequeUS.shenavar = "";
        }

        public static void Insert(string ConnectionString)
        {
            // bank comes first and unquoted, then the quoted date, chequePK and fpCode as digits,
            // then the quoted time and shenavar.
            MainAction.PublicIUD("insert into VosooleChequeUS(bank,date,chequePK,fpCode,time,shenavar) values(" + VosooleChequeUS.bank.ToString() + ",'" + SqlText.Escape(VosooleChequeUS.date) + "'," + VosooleChequeUS.chequePK.ToString() + "," + VosooleChequeUS.fpCode.ToString() + ",'" + SqlText.Escape(VosooleChequeUS.time) + "','" + SqlText.Escape(VosooleChequeUS.shenavar) + "')");
        }
    }
    /// <summary>
    /// Same seven long fields and statement shape as HazinehDefCodes, but written to the
    /// AFBForooshDefCodes table and kept in separate static fields, so filling one class never
    /// changes another.
    /// </summary>
    public class AFBForooshDefCodes
    {
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;

        static long fpCode;

        public static long AFBForooshDefCodes_kol
        {
            get { return AFBForooshDefCodes.kol; }
            set { AFBForooshDefCodes.kol = value; }
        }

        public static long AFBForooshDefCodes_moeen
        {
            get { return AFBForooshDefCodes.moeen; }
            set { AFBForooshDefCodes.moeen = value; }
        }
        public static long AFBForooshDefCodes_tafsili1
        {
            get { return AFBForooshDefCodes.tafsili1; }
            set { AFBForooshDefCodes.tafsili1 = value; }
        }
        public static long AFBForooshDefCodes_tafsili2
        {
            get { return AFBForooshDefCodes.tafsili2; }
            set { AFBForooshDefCodes.tafsili2 = value; }
        }
        public static long AFBForooshDefCodes_tafsili3
        {
            get { return AFBForooshDefCodes.tafsili3; }
            set { AFBForooshDefCodes.tafsili3 = value; }
        }
        public static long AFBForooshDefCodes_tafsili4
        {
            get { return AFBForooshDefCodes.tafsili4; }
            set { AFBForooshDefCodes.tafsili4 = value; }
        }

        public static long AFBForooshDefCodes_fpCode
        {
            get { return AFBForooshDefCodes.fpCode; }
            set { AFBForooshDefCodes.fpCode = value; }
        }

        public static void Validate()
        {
        }

        public static void Reset()
        {
            AFBForooshDefCodes.kol = 0;
            AFBForooshDefCodes.moeen = 0;
            AFBForooshDefCodes.tafsili1 = 0;
            AFBForooshDefCodes.tafsili2 = 0;
            AFBForooshDefCodes.tafsili3 = 0;
            AFBForooshDefCodes.tafsili4 = 0;
            AFBForooshDefCodes.fpCode = 0;
        }

        /// <summary>
        /// Like every DefCodes insert here, it takes no quoted text, so the digits of each long
        /// appear directly in the values list in kol to fpCode order.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into AFBForooshDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + AFBForooshDefCodes.kol.ToString() + "," + AFBForooshDefCodes.moeen.ToString() + "," + AFBForooshDefCodes.tafsili1.ToString() + "," + AFBForooshDefCodes.tafsili2.ToString() + "," + AFBForooshDefCodes.tafsili3.ToString() + "," + AFBForooshDefCodes.tafsili4.ToString() + "," + AFBForooshDefCodes.fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// A copy of the DefCodes pattern for the AFBKharidDefCodes table, with its own independent
    /// static state.
    /// </summary>
    public class AFBKharidDefCodes
    {
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;

        static long fpCode;

        public static long AFBKharidDefCodes_kol
        {
            get { return AFBKharidDefCodes.kol; }
            set { AFBKharidDefCodes.kol = value; }
        }

        public static long AFBKharidDefCodes_moeen
        {
            get { return AFBKharidDefCodes.moeen; }
            set { AFBKharidDefCodes.moeen = value; }
        }
        public static long AFBKharidDefCodes_tafsili1
        {
            get { return AFBKharidDefCodes.tafsili1; }
            set { AFBKharidDefCodes.tafsili1 = value; }
        }
        public static long AFBKharidDefCodes_tafsili2
        {
            get { return AFBKharidDefCodes.tafsili2; }
            set { AFBKharidDefCodes.tafsili2 = value; }
        }
        public static long AFBKharidDefCodes_tafsili3
        {
            get { return AFBKharidDefCodes.tafsili3; }
            set { AFBKharidDefCodes.tafsili3 = value; }
        }
        public static long AFBKharidDefCodes_tafsili4
        {
            get { return AFBKharidDefCodes.tafsili4; }
            set { AFBKharidDefCodes.tafsili4 = value; }
        }

        public static long AFBKharidDefCodes_fpCode
        {
            get { return AFBKharidDefCodes.fpCode; }
            set { AFBKharidDefCodes.fpCode = value; }
        }

        public static void Validate()
        {
        }

        public static void Reset()
        {
            AFBKharidDefCodes.kol = 0;
            AFBKharidDefCodes.moeen = 0;
            AFBKharidDefCodes.tafsili1 = 0;
            AFBKharidDefCodes.tafsili2 = 0;
            AFBKharidDefCodes.tafsili3 = 0;
            AFBKharidDefCodes.tafsili4 = 0;
            AFBKharidDefCodes.fpCode = 0;
        }

        /// <summary>
        /// Writes values(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) to
        /// AFBKharidDefCodes.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into AFBKharidDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + AFBKharidDefCodes.kol.ToString() + "," + AFBKharidDefCodes.moeen.ToString() + "," + AFBKharidDefCodes.tafsili1.ToString() + "," + AFBKharidDefCodes.tafsili2.ToString() + "," + AFBKharidDefCodes.tafsili3.ToString() + "," + AFBKharidDefCodes.tafsili4.ToString() + "," + AFBKharidDefCodes.fpCode.ToString() + ")");
        }
    }
    /// <summary>
    /// A copy of the DefCodes pattern for the AFForooshDefCodes table. A change made to one
    /// DefCodes class is not picked up by the others and must be repeated in each.
    /// </summary>
    public class AFForooshDefCodes
    {
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;

        static long fpCode;

        public static long AFForooshDefCodes_kol
        {
            get { return AFForooshDefCodes.kol; }
            set { AFForooshDefCodes.kol = value; }
        }

        public static long AFForooshDefCodes_moeen
        {
            get { return AFForooshDefCodes.moeen; }
            set { AFForooshDefCodes.moeen = value; }
        }
        public static long AFForooshDefCodes_tafsili1
        {
            get { return AFForooshDefCodes.tafsili1; }
            set { AFForooshDefCodes.tafsili1 = value; }
        }
        public static long AFForooshDefCodes_tafsili2
        {
            get { return AFForooshDefCodes.tafsili2; }
            set { AFForooshDefCodes.tafsili2 = value; }
        }
        public static long AFForooshDefCodes_tafsili3
        {
            get { return AFForooshDefCodes.tafsili3; }
            set { AFForooshDefCodes.tafsili3 = value; }
        }
        public static long AFForooshDefCodes_tafsili4
        {
            get { return AFForooshDefCodes.tafsili4; }
            set { AFForooshDefCodes.tafsili4 = value; }
        }

        public static long AFForooshDefCodes_fpCode
        {
            get { return AFForooshDefCodes.fpCode; }
            set { AFForooshDefCodes.fpCode = value; }
        }

        public static void Validate()
        {
        }

        public static void Reset()
        {
            AFForooshDefCodes.kol = 0;
            AFForooshDefCodes.moeen = 0;
            AFForooshDefCodes.tafsili1 = 0;
            AFForooshDefCodes.tafsili2 = 0;
            AFForooshDefCodes.tafsili3 = 0;
            AFForooshDefCodes.tafsili4 = 0;
            AFForooshDefCodes.fpCode = 0;
        }

        /// <summary>
        /// Writes the seven longs as bare digits to AFForooshDefCodes, in the declared kol to
        /// fpCode order.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into AFForooshDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + AFForooshDefCodes.kol.ToString() + "," + AFForooshDefCodes.moeen.ToString() + "," + AFForooshDefCodes.tafsili1.ToString() + "," + AFForooshDefCodes.tafsili2.ToString() + "," + AFForooshDefCodes.tafsili3.ToString() + "," + AFForooshDefCodes.tafsili4.ToString() + "," + AFForooshDefCodes.fpCode.ToString() + ")");
        }
    }
    /// <summary>
    /// The last DefCodes copy, for the AFKharidDefCodes table, with the same Reset and Insert
    /// behaviour as the classes before it.
    /// </summary>
    public class AFKharidDefCodes
    {
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;

        static long fpCode;

        public static long AFKharidDefCodes_kol
        {
            get { return AFKharidDefCodes.kol; }
            set { AFKharidDefCodes.kol = value; }
        }

        public static long AFKharidDefCodes_moeen
        {
            get { return AFKharidDefCodes.moeen; }
            set { AFKharidDefCodes.moeen = value; }
        }
        public static long AFKharidDefCodes_tafsili1
        {
            get { return AFKharidDefCodes.tafsili1; }
            set { AFKharidDefCodes.tafsili1 = value; }
        }
        public static long AFKharidDefCodes_tafsili2
        {
            get { return AFKharidDefCodes.tafsili2; }
            set { AFKharidDefCodes.tafsili2 = value; }
        }
        public static long AFKharidDefCodes_tafsili3
        {
            get { return AFKharidDefCodes.tafsili3; }
            set { AFKharidDefCodes.tafsili3 = value; }
        }
        public static long AFKharidDefCodes_tafsili4
        {
            get { return AFKharidDefCodes.tafsili4; }
            set { AFKharidDefCodes.tafsili4 = value; }
        }

        public static long AFKharidDefCodes_fpCode
        {
            get { return AFKharidDefCodes.fpCode; }
            set { AFKharidDefCodes.fpCode = value; }
        }

        public static void Validate()
        {
        }

        public static void Reset()
        {
            AFKharidDefCodes.kol = 0;
            AFKharidDefCodes.moeen = 0;
            AFKharidDefCodes.tafsili1 = 0;
            AFKharidDefCodes.tafsili2 = 0;
            AFKharidDefCodes.tafsili3 = 0;
            AFKharidDefCodes.tafsili4 = 0;
            AFKharidDefCodes.fpCode = 0;
        }

        /// <summary>
        /// Writes AFKharidDefCodes with the same seven-column, all-numeric statement; after a Reset
        /// with no assignments, it inserts values(0,0,0,0,0,0,0).
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into AFKharidDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + AFKharidDefCodes.kol.ToString() + "," + AFKharidDefCodes.moeen.ToString() + "," + AFKharidDefCodes.tafsili1.ToString() + "," + AFKharidDefCodes.tafsili2.ToString() + "," + AFKharidDefCodes.tafsili3.ToString() + "," + AFKharidDefCodes.tafsili4.ToString() + "," + AFKharidDefCodes.fpCode.ToString() + ")");
        }
    }
}
