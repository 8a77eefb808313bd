/*
 * Holds one SettingSabtMojoodi row (fpCode and a type text) in static fields and inserts it; the
 * order is Reset, then the setters, then Insert.
 */
namespace Public.DBManagement.MainDB
{
    using System;
    
    
    public class SettingSabtMojoodi
    {
        
        private static long fpCode;
        
        private static string type;

        public static long SettingSabtMojoodi_fpCode
        {
            get { return SettingSabtMojoodi.fpCode; }
            set { SettingSabtMojoodi.fpCode = value; }
        }

        public static string SettingSabtMojoodi_type
        {
            get { return SettingSabtMojoodi.type; }
            set { SettingSabtMojoodi.type = value; }
        }


        public static void Validate()
        {
        }

        public static void Reset()
        {
            SettingSabtMojoodi.fpCode = ((long)(0));
            SettingSabtMojoodi.type = "";
        }

        public static void Insert(string ConnectionString)
        {
            // Unlike most row classes, this one passes the caller's ConnectionString along with
            // the statement, to MainAction.PublicIUDWithConString. type is quoted with inner
            // quotes doubled.
            MainAction.PublicIUDWithConString("insert into SettingSabtMojoodi(fpCode,type) values(" + 
                    SettingSabtMojoodi.fpCode + ",\'"
                    + SettingSabtMojoodi.type?.Replace("\'", "\'\'") + "\')", ConnectionString);
        }
    }
}
