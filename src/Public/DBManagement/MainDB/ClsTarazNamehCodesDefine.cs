/*
 * Stages one TarazNamehCodesDefine row in static fields: a subject code and name as text, six
 * Int64 codes for the kol, moeen and tafsili levels, and an fpCode. Callers set the properties and
 * call Insert. Insert writes the integers unquoted and the two strings as escaped literals in one
 * statement for MainAction.PublicIUD. Reset zeroes the numbers and empties the strings, so one
 * shared row is prepared at a time.
 */
using System;
using System.Data.SqlClient;

namespace  Public.DBManagement.MainDB
{  public class TarazNamehCodesDefine
    {

        #region property
        /// <summary>
        /// subjectCode is a string, so it is quoted on insert. A code such as 007 keeps its leading
        /// zeros, which an Int64 column value would drop.
        /// </summary>
        private static string subjectCode;
        private static string subjectName;
        /// <summary>
        /// kol, moeen and tafsili1 to tafsili4 are written first in the statement, in this order,
        /// before fpCode.
        /// </summary>
        private static Int64 kol;
        private static Int64 moeen;
        private static Int64 tafsili1;
        private static Int64 tafsili2;
        private static Int64 tafsili3;
        private static Int64 tafsili4;
        private static Int64 fpCode;
        public static string TarazNamehCodesDefine_subjectName
        {
            set
            {
                subjectName = value;
            }
            get
            {
                return subjectName;
            }
        }
        public static string TarazNamehCodesDefine_subjectCode
        {
            set
            {
                subjectCode = value;
            }
            get
            {
                return subjectCode;
            }
        }
        public static Int64 TarazNamehCodesDefine_kol
        {
            set
            {
                kol = value;
            }
            get
            {
                return kol;
            }
        }
        public static Int64 TarazNamehCodesDefine_moeen
        {
            set
            {
                moeen = value;
            }
            get
            {
                return moeen;
            }
        }
        public static Int64 TarazNamehCodesDefine_tafsili1
        {
            set
            {
                tafsili1 = value;
            }
            get
            {
                return tafsili1;
            }
        }
        public static Int64 TarazNamehCodesDefine_tafsili2
        {
            set
            {
                tafsili2 = value;
            }
            get
            {
                return tafsili2;
            }
        }
        public static Int64 TarazNamehCodesDefine_tafsili3
        {
            set
            {
                tafsili3 = value;
            }
            get
            {
                return tafsili3;
            }
        }
        public static Int64 TarazNamehCodesDefine_tafsili4
        {
            set
            {
                tafsili4 = value;
            }
            get
            {
                return tafsili4;
            }
        }
        public static Int64 TarazNamehCodesDefine_fpCode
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


        #endregion
        public static void Validate()
        {



        }
        /// <summary>
        /// Zeroes the seven Int64 fields and sets both strings to "", so a following Insert writes
        /// zeros and two '' literals.
        /// </summary>
        public static void Reset()
        {
            kol =0;
            moeen = 0;
            tafsili1 =0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 =0;
            fpCode = 0;
            subjectName = "";
            subjectCode = "";


        }
        #region db methods
        public static void Insert(string ConnectionString)
        {
            // The values follow the column list: six level codes, fpCode, then subjectCode and
            // subjectName. Each string has its quotes doubled, and null becomes ''.
            MainAction.PublicIUD("insert into TarazNamehCodesDefine(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode,subjectCode,subjectName) values(" + kol + "," + moeen + "," +
                tafsili1 + "," + tafsili2 + "," + tafsili3 + "," + tafsili4 + "," + fpCode + ",'" + (subjectCode ?? "").Replace("'", "''") + "','" + (subjectName ?? "").Replace("'", "''") + "')");

        }
        #endregion
    }
}
