/*
 * Builds one CompanyFP row from static fields shared program-wide, set through the static
 * CompanyFP_ properties, and inserts it with MainAction.PublicIUD. Callers set the properties,
 * call Insert, then Reset to clear them before the next row. The instance properties code1 through
 * name1 are separate storage. Insert reads only the static fields, so values put on those instance
 * properties never reach the statement.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class CompanyFPCopy
    {
        private static long code;
        private static long companyId;
        private static string dateStart;
        private static string dateEnd;
        private static string name;
        private static long active;
        private static string maliatType;

        public long code1 { get; set; }
        public long companyId1 { get; set; }
        public long active1 { get; set; }
        public string dateStart1 { get; set; }
        public string dateEnd1 { get; set; }
        public string name1 { get; set; }

        public static string CompanyFP_maliatType
        {
            get => CompanyFPCopy.maliatType;
            set => CompanyFPCopy.maliatType = value;
        }

        public static long CompanyFP_code
        {
            get => CompanyFPCopy.code;
            set => CompanyFPCopy.code = value;
        }

        public static long CompanyFP_companyId
        {
            get => CompanyFPCopy.companyId;
            set => CompanyFPCopy.companyId = value;
        }

        public static long CompanyFP_active
        {
            get => CompanyFPCopy.active;
            set => CompanyFPCopy.active = value;
        }

        public static string CompanyFP_dateStart
        {
            get => CompanyFPCopy.dateStart;
            set => CompanyFPCopy.dateStart = value;
        }

        public static string CompanyFP_dateEnd
        {
            get => CompanyFPCopy.dateEnd;
            set => CompanyFPCopy.dateEnd = value;
        }

        public static string CompanyFP_name
        {
            get => CompanyFPCopy.name;
            set => CompanyFPCopy.name = value;
        }

        public static void Validate()
        {

        }
        /// <summary>
        /// Reset puts "" rather than null in the text fields, so a following Insert writes ''
        /// literals for them.
        /// </summary>
        public static void Reset()
        {
            code = 0;
            companyId = 0;
            dateStart = "";
            dateEnd = "";
            name = "";
            active = 0;
            maliatType = "";
        }
        public static void Insert(string ConnectionString)
        {
            // The target table is CompanyFP, not the class name. Both dates go in as quoted text
            // exactly as stored, with no date formatting. code, companyId and active are bare
            // numbers, and every text value passes through EscapeText.
            MainAction.PublicIUD("insert into CompanyFP(code,companyId,dateStart,dateEnd,name,active,maliatType" +
                ") values(" + code.ToString() + "," + companyId.ToString() + ",'" + MainAction.EscapeText(dateStart) + "','" + MainAction.EscapeText(dateEnd) + "','" + MainAction.EscapeText(name) +
                "'," + active.ToString() + ",'" + MainAction.EscapeText(maliatType) + "'" +
                ")");

        }
    }
}
