/*
 * Holds one SMTP table row (a server text, fpCode and an ssl flag) in static fields and inserts it
 * via MainAction.PublicIUD after Reset and the setters.
 */
namespace Public.DBManagement.MainDB
{
    using System;
    
    
    public class SMTP
    {
        
        private static string smtp;
        
        private static long fpCode;

        private static int ssl;

        public static string SMTP_smtp
        {
            get { return SMTP.smtp; }
            set { SMTP.smtp = value; }
        }

        public static long SMTP_fpCode
        {
            get { return SMTP.fpCode; }
            set { SMTP.fpCode = value; }
        }

        public static int SMTP_ssl
        {
            get { return SMTP.ssl; }
            set { SMTP.ssl = value; }
        }


        public static void Validate()
        {
        }

        public static void Reset()
        {
            SMTP.smtp = "";
            SMTP.fpCode = ((long)(0));
            // Unlike the other fields, ssl starts at 1 after Reset, so a row inserted without
            // setting it is written with ssl = 1.
            SMTP.ssl = ((int)(1));
        }

        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into SMTP(smtp,fpCode,ssl) values(\'" + 
                    SMTP.smtp?.Replace("\'", "\'\'") + "\'," + 
                    SMTP.fpCode + "," + SMTP.ssl + ")");
        }
    }
}
