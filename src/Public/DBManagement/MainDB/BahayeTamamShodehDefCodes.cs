/*
 * Keeps seven integer codes for one BahayeTamamShodehDefCodes row in static fields and inserts
 * them together. The properties read and write those fields directly. Reset zeroes them, and
 * Insert formats them into one INSERT for MainAction.PublicIUD. Because the state is static, a row
 * is built by assigning properties and then calling Insert, with no instance involved.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class BahayeTamamShodehDefCodes
    {
        #region Fields
        private static Int64 kol;
        private static Int64 moeen;
        private static Int64 tafsili1;
        private static Int64 tafsili2;
        private static Int64 tafsili3;
        private static Int64 tafsili4;
        private static Int64 fpCode;
        #endregion Fields

        #region Properties
        public static Int64 BahayeTamamShodehDefCodes_kol
        {
            set { kol = value; }
            get { return kol; }
        }
        public static Int64 BahayeTamamShodehDefCodes_moeen
        {
            set { moeen = value; }
            get { return moeen; }
        }
        public static Int64 BahayeTamamShodehDefCodes_tafsili1
        {
            set { tafsili1 = value; }
            get { return tafsili1; }
        }
        public static Int64 BahayeTamamShodehDefCodes_tafsili2
        {
            set { tafsili2 = value; }
            get { return tafsili2; }
        }
        public static Int64 BahayeTamamShodehDefCodes_tafsili3
        {
            set { tafsili3 = value; }
            get { return tafsili3; }
        }
        public static Int64 BahayeTamamShodehDefCodes_tafsili4
        {
            set { tafsili4 = value; }
            get { return tafsili4; }
        }
        public static Int64 BahayeTamamShodehDefCodes_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Zeroes kol, moeen, the four tafsili codes and fpCode, so any code not set for the next
        /// row goes in as 0.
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

        public static void Insert(string ConnectionString)
        {
            // All seven values are unquoted integers in column order. With only moeen set to 5,
            // the values are (0,5,0,0,0,0,0).
            MainAction.PublicIUD("insert into BahayeTamamShodehDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + "," + fpCode.ToString() + ")");
        }

        #endregion Methods
    }
}
