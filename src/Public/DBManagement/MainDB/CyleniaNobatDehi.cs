/*
 * Holds one CyleNiaNobatDehi row in static fields shared by all callers and writes it with a
 * single SQL insert through MainAction.PublicIUD. The row mixes text fields with long keys. The
 * text fields are the names, nationalCode, mobile, request, the dates and times, the four
 * pelakIran parts, pelakSayer, year, nobatType and description. The long keys are brandPK,
 * modelPK, sectionPK, contactPK and the creating and editing user keys. Callers set the properties
 * and then call Insert, and Reset clears all fields so a new row starts from zeros and empty
 * strings. Every text value passes through Quote before it is placed between single quotes.
 */
using System;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CyleNiaNobatDehi
    {
        /// <summary>
        /// Spelled fpcode here, and the insert names the column fpcode to match.
        /// </summary>
        static long fpcode;
        static string haname;
        static string haFamily;
        static string hoName;
        static string nationalCode;
        static string eqtesadiCode;
        static string mobile;
        static long brandPK;
        static long modelPK;
        static string request;
        /// <summary>
        /// Dates and times are kept as strings and inserted as quoted text, so no date parsing or
        /// format check happens in this class.
        /// </summary>
        static string nobatTime;
        static string nobatDate;
        static string date;
        static long createUserPK;
        static long editUserPK;
        static long sectionPK;
        /// <summary>
        /// The plate is held as four separate strings, each inserted into its own column,
        /// pelakIran1 to pelakIran4.
        /// </summary>
        static string pelakIran1;
        static string pelakIran2;
        static string pelakIran3;
        static string pelakIran4;
        static string pelakSayer;
        static string year;
        static string nobatType;
        static string description;
        static long contactPK;
        public static long CyleNiaNobatDehi_contactPK
        {
            get { return contactPK; }
            set { contactPK = value; }
        }
        public static long CyleNiaNobatDehi_sectionPK
        {
            get { return sectionPK; }
            set { sectionPK = value; }
        }
        public static string CyleNiaNobatDehi_description
        {
            get { return description; }
            set { description = value; }
        }
        public static string CyleNiaNobatDehi_nobatType
        {
            get { return nobatType; }
            set { nobatType = value; }
        }
        public static string CyleNiaNobatDehi_year
        {
            get { return year; }
            set { year = value; }
        }
        public static string CyleNiaNobatDehi_pelakSayer
        {
            get { return pelakSayer; }
            set { pelakSayer = value; }
        }
        public static string CyleNiaNobatDehi_pelakIran4
        {
            get { return pelakIran4; }
            set { pelakIran4 = value; }
        }
        public static string CyleNiaNobatDehi_pelakIran3
        {
            get { return pelakIran3; }
            set { pelakIran3 = value; }
        }
        public static string CyleNiaNobatDehi_pelakIran2
        {
            get { return pelakIran2; }
            set { pelakIran2 = value; }
        }
        public static string CyleNiaNobatDehi_pelakIran1
        {
            get { return pelakIran1; }
            set { pelakIran1 = value; }
        }
        public static long CyleNiaNobatDehi_fpcode
        {
            get { return fpcode; }
            set { fpcode = value; }
        }
        public static string CyleNiaNobatDehi_haname
        {
            get { return haname; }
            set { haname = value; }
        }
        public static string CyleNiaNobatDehi_haFamily
        {
            get { return haFamily; }
            set { haFamily = value; }
        }
        public static string CyleNiaNobatDehi_hoName
        {
            get { return hoName; }
            set { hoName = value; }
        }
        public static string CyleNiaNobatDehi_nationalCode
        {
            get { return nationalCode; }
            set { nationalCode = value; }
        }
        public static string CyleNiaNobatDehi_eqtesadiCode
        {
            get { return eqtesadiCode; }
            set { eqtesadiCode = value; }
        }
        public static string CyleNiaNobatDehi_mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
        public static long CyleNiaNobatDehi_brandPK
        {
            get { return brandPK; }
            set { brandPK = value; }
        }
        public static long CyleNiaNobatDehi_modelPK
        {
            get { return modelPK; }
            set { modelPK = value; }
        }
        public static string CyleNiaNobatDehi_request
        {
            get { return request; }
            set { request = value; }
        }
        public static string CyleNiaNobatDehi_nobatTime
        {
            get { return nobatTime; }
            set { nobatTime = value; }
        }
        public static string CyleNiaNobatDehi_nobatDate
        {
            get { return nobatDate; }
            set { nobatDate = value; }
        }
        public static string CyleNiaNobatDehi_date
        {
            get { return date; }
            set { date = value; }
        }
        public static long CyleNiaNobatDehi_createUserPK
        {
            get { return createUserPK; }
            set { createUserPK = value; }
        }
        public static long CyleNiaNobatDehi_editUserPK
        {
            get { return editUserPK; }
            set { editUserPK = value; }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Clears all 25 fields. Because the fields are static, a field missed here would carry its
        /// value into the next row.
        /// </summary>
        public static void Reset()
        {
            fpcode = 0;
            haname = "";
            haFamily = "";
            hoName = "";
            nationalCode = "";
            eqtesadiCode = "";
            mobile = "";
            brandPK = 0;
            modelPK = 0;
            request = "";
            nobatTime = "";
            date = "";
            createUserPK = 0;
            editUserPK = 0;
            nobatDate = "";
            pelakIran1 = "";
            pelakIran2 = "";
            pelakIran3 = "";
            pelakIran4 = "";
            year = "";
            pelakSayer = "";
            nobatType = "";
            description = "";
            sectionPK = 0;
            contactPK = 0;
        }
        /// <summary>
        /// Turns null into an empty string and doubles each single quote so a quote inside the
        /// value does not end the SQL literal early. For example, a'b becomes a''b, and null
        /// becomes an empty string that is then stored as '' rather than NULL.
        /// </summary>
        static string Quote(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Sends all 25 columns in one statement. The value list follows the column list, not the
        /// field declaration order, so date sits before createUserPK and nobatDate comes after
        /// editUserPK. A column added here must go at the same position in both lists, with a text
        /// value wrapped as '...' around Quote and a long written bare.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into " + "CyleNiaNobatDehi" + "(fpcode,haname,haFamily,hoName,nationalCode,eqtesadiCode,mobile,brandPK,modelPK,request,nobatTime,date,createUserPK,editUserPK,nobatDate,pelakIran1,pelakIran2,pelakIran3,pelakIran4,pelakSayer,year,nobatType,description,sectionPK,contactPK) values(" + fpcode.ToString() + ",'" + Quote(haname) + "', '" + Quote(haFamily) + "','" + Quote(hoName) + "','" + Quote(nationalCode) + "', '" + Quote(eqtesadiCode) + "','" + Quote(mobile) + "'," + brandPK.ToString() + "," + modelPK.ToString() + ",'" + Quote(request) + "', '" + Quote(nobatTime) + "','" + Quote(date) + "'," + createUserPK.ToString() + "," + editUserPK.ToString() + ",'" + Quote(nobatDate) + "','" + Quote(pelakIran1) + "','" + Quote(pelakIran2) + "','" + Quote(pelakIran3) + "','" + Quote(pelakIran4) + "','" + Quote(pelakSayer) + "','" + Quote(year) + "','" + Quote(nobatType) + "','" + Quote(description) + "'," + sectionPK.ToString() + "," + contactPK.ToString() + ")");
        }
    }
}
