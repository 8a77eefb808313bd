/*
 * Keeps one set of seven Int64 account codes in static fields behind static properties and writes
 * them as a single row into the AsnadDarJaryanDefCodes table. Because every field is static, the
 * whole process shares one set. Callers assign the properties, then call Insert to build the SQL
 * and run it through MainAction.PublicIUD. They call Reset to put every field back to 0 before
 * filling the next row.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class AsnadDarJaryanDefCodes
    {
        #region Property

        /// <summary>
        /// Static, so a value set by one caller is seen by every other caller until it is set again
        /// or Reset runs.
        /// </summary>
        static Int64 kol = 0;
        public static Int64 AsnadDarJaryanDefCodes_kol
        {
            get { return AsnadDarJaryanDefCodes.kol; }
            set { AsnadDarJaryanDefCodes.kol = value; }
        }
        static Int64 moeen = 0;
        public static Int64 AsnadDarJaryanDefCodes_moeen
        {
            get { return AsnadDarJaryanDefCodes.moeen; }
            set { AsnadDarJaryanDefCodes.moeen = value; }
        }
        static Int64 tafsili1 = 0;
        public static Int64 AsnadDarJaryanDefCodes_tafsili1
        {
            get { return AsnadDarJaryanDefCodes.tafsili1; }
            set { AsnadDarJaryanDefCodes.tafsili1 = value; }
        }
        static Int64 tafsili2 = 0;
        public static Int64 AsnadDarJaryanDefCodes_tafsili2
        {
            get { return AsnadDarJaryanDefCodes.tafsili2; }
            set { AsnadDarJaryanDefCodes.tafsili2 = value; }
        }
        static Int64 tafsili3 = 0;
        public static Int64 AsnadDarJaryanDefCodes_tafsili3
        {
            get { return AsnadDarJaryanDefCodes.tafsili3; }
            set { AsnadDarJaryanDefCodes.tafsili3 = value; }
        }
        static Int64 tafsili4 = 0;
        public static Int64 AsnadDarJaryanDefCodes_tafsili4
        {
            get { return AsnadDarJaryanDefCodes.tafsili4; }
            set { AsnadDarJaryanDefCodes.tafsili4 = value; }
        }
        static Int64 fpCode = 0;
        public static Int64 AsnadDarJaryanDefCodes_fpCode
        {
            get { return AsnadDarJaryanDefCodes.fpCode; }
            set { AsnadDarJaryanDefCodes.fpCode = value; }
        }
        #endregion 
    
        #region  Function
        public static void Validate()
        {
        }

        /// <summary>
        /// Restores the same 0 values the fields start with, so codes from one insert are not
        /// carried into the next.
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
        /// Each value comes from Int64.ToString and goes in without quotes. For example, kol 101,
        /// moeen 5 and the rest 0 give values(101,5,0,0,0,0,0). The seven names in the column list
        /// and the seven values must stay in the same order.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into AsnadDarJaryanDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + "," + fpCode.ToString() + ")");
        }
        #endregion
    }
}
