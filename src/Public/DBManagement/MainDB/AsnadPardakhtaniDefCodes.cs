/*
 * Stores one row of seven Int64 codes for the AsnadPardakhtaniDefCodes table in static fields with
 * matching static properties. Since the fields are static, all callers work on the same pending
 * row. They set the codes, call Insert to send the generated insert statement through
 * MainAction.PublicIUD, and call Reset to return every code to 0.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class AsnadPardakhtaniDefCodes
    {
        #region Property

        /// <summary>
        /// One process-wide value, like the other six codes; setting it through the property
        /// changes what every later Insert writes.
        /// </summary>
        static Int64 kol = 0;
        public static Int64 AsnadPardakhtaniDefCodes_kol
        {
            get { return AsnadPardakhtaniDefCodes.kol; }
            set { AsnadPardakhtaniDefCodes.kol = value; }
        }
        static Int64 moeen = 0;
        public static Int64 AsnadPardakhtaniDefCodes_moeen
        {
            get { return AsnadPardakhtaniDefCodes.moeen; }
            set { AsnadPardakhtaniDefCodes.moeen = value; }
        }
        static Int64 tafsili1 = 0;
        public static Int64 AsnadPardakhtaniDefCodes_tafsili1
        {
            get { return AsnadPardakhtaniDefCodes.tafsili1; }
            set { AsnadPardakhtaniDefCodes.tafsili1 = value; }
        }
        static Int64 tafsili2 = 0;
        public static Int64 AsnadPardakhtaniDefCodes_tafsili2
        {
            get { return AsnadPardakhtaniDefCodes.tafsili2; }
            set { AsnadPardakhtaniDefCodes.tafsili2 = value; }
        }
        static Int64 tafsili3 = 0;
        public static Int64 AsnadPardakhtaniDefCodes_tafsili3
        {
            get { return AsnadPardakhtaniDefCodes.tafsili3; }
            set { AsnadPardakhtaniDefCodes.tafsili3 = value; }
        }
        static Int64 tafsili4 = 0;
        public static Int64 AsnadPardakhtaniDefCodes_tafsili4
        {
            get { return AsnadPardakhtaniDefCodes.tafsili4; }
            set { AsnadPardakhtaniDefCodes.tafsili4 = value; }
        }
        static Int64 fpCode = 0;
        public static Int64 AsnadPardakhtaniDefCodes_fpCode
        {
            get { return AsnadPardakhtaniDefCodes.fpCode; }
            set { AsnadPardakhtaniDefCodes.fpCode = value; }
        }
        #endregion 
    
        #region  Function
        public static void Validate()
        {
        }

        /// <summary>
        /// Sets each of the seven fields to 0 again, matching their initial values, so stale codes
        /// from a previous row are not inserted.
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
        /// Values are built with Int64.ToString and placed unquoted, position by position, after
        /// the column list. For example, kol 40 and moeen 2 with the other codes at 0 give
        /// values(40,2,0,0,0,0,0). The order of names and values must match.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into AsnadPardakhtaniDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + "," + fpCode.ToString() + ")");
        }
        #endregion
    }
}
