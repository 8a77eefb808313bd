using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds the sender e-mail settings as static fields. The string fields start as null until
    /// Reset or a setter assigns them.
    /// </summary>
    public class SenderEmail
    {
        /// <summary>
        /// Has an empty body and checks nothing.
        /// </summary>
        public static void Validate()
        {

        }
        static long fpCode = 0;
        static string email;
        static string userName;
        static string password;
        static long smtp = 0;
        public static long SenderEmail_fpCode
        {
            get
            {
                return fpCode;
            }
            set
            {
                fpCode = value;
            }
        }
        public static string SenderEmail_email
        {
            get
            {
                return email;
            }
            set
            {
                email = value;
            }
        }
        public static string SenderEmail_userName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
            }
        }
        public static string SenderEmail_Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }
        public static long SenderEmail_smtp
        {
            get
            {
                return smtp;
            }
            set
            {
                smtp = value;
            }
        }
        #region ###REsetDefaults and Insert and  HelperFunctions
        /// <summary>
        /// Sets the strings to empty rather than null and the numbers to 0.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            email = "";
            smtp = 0;
            userName = "";
            password = "";

        }
        /// <summary>
        /// The ConnectionString parameter is never read.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // A null string is saved as an empty string, and each single quote is doubled so the
            // value stays inside its SQL literal. For example, O'Neil is written as 'O''Neil'.
            MainAction.PublicIUD("insert into SenderEmail(fpCode,email,smtp,userName,password) values(" + fpCode.ToString() + ",'" + (email ?? "").Replace("'", "''") + "'," + smtp.ToString() + ",'" + (userName ?? "").Replace("'", "''") + "','" + (password ?? "").Replace("'", "''") + "')");


        }
        #endregion
    }
}
