/*
 * Keeps one CylaNoFactorBody row in static fields: two Int64 keys and two doubles, a and b. Insert
 * formats the doubles with the invariant culture and sends the statement to MainAction.PublicIUD.
 * Reset zeroes all four fields so the next row starts clean.
 */
using System;
using System.Data.SqlClient;

namespace  Public.DBManagement.MainDB
{  public class CylaNoFactorBody
    {

        #region property
        private static Int64 fpCode;
        private static Int64 bodyPK;
        private static double a;
        private static double b;
        public static Int64 CylaNoFactorBody_fpCode
        {
            set
            {
                fpCode = value;
            }
            get
            {
                return fpCode;
            }
        }
        public static Int64 CylaNoFactorBody_bodyPK
        {
            set
            {
                bodyPK = value;
            }
            get
            {
                return bodyPK;
            }
        }
        public static double CylaNoFactorBody_a
        {
            set
            {
                a = value;
            }
            get
            {
                return a;
            }
        }
        public static double CylaNoFactorBody_b
        {
            set
            {
                b = value;
            }
            get
            {
                return b;
            }
        }


        #endregion
        public static void Validate()
        {



        }
        public static void Reset()
        {
            fpCode = 0;
            bodyPK = 0;
            a = 0;
            b = 0;

        }
        #region db methods
        public static void Insert(string ConnectionString)
        {
            // a and b are formatted with the invariant culture, so 2.5 is written as 2.5 even on a
            // machine that uses a comma as the decimal mark. Written as 2,5, the value would split
            // into two SQL values and the value count would no longer match the four columns.
            MainAction.PublicIUD("insert into CylaNoFactorBody(fpCode,bodyPK,a,b) values(" + fpCode + "," + bodyPK + "," + a.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + b.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");

        }
        #endregion
    }
}
