/*
 * Holds seven Int64 values in static fields and inserts them as one row of HesabQuickSaveDefCodes:
 * kol, moeen, four tafsili codes and fpCode. Callers set the properties and call Insert. The
 * fields are shared by every caller, and Reset puts all seven back to zero.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    public class HesabQuickSaveDefCodes
    {

        static Int64 kol;
        static Int64 moeen;
        /// <summary>
        /// Each tafsili code has its own column. Any that has not been set since Reset is written
        /// as 0.
        /// </summary>
        static Int64 tafsili1;
        static Int64 tafsili2;
        static Int64 tafsili3;
        static Int64 tafsili4;
        static Int64 fpCode;
        public static Int64 HesabQuickSaveDefCodes_kol
        {
            get { return kol; }
            set { kol = value; }
        }
        public static Int64 HesabQuickSaveDefCodes_moeen
        {
            get { return moeen; }
            set { moeen = value; }
        }
        public static Int64 HesabQuickSaveDefCodes_tafsili1
        {
            get { return tafsili1; }
            set { tafsili1 = value; }
        }
        public static Int64 HesabQuickSaveDefCodes_tafsili2
        {
            get { return tafsili2; }
            set { tafsili2 = value; }
        }
        public static Int64 HesabQuickSaveDefCodes_tafsili3
        {
            get { return tafsili3; }
            set { tafsili3 = value; }
        }
        public static Int64 HesabQuickSaveDefCodes_tafsili4
        {
            get { return tafsili4; }
            set { tafsili4 = value; }
        }
        public static Int64 HesabQuickSaveDefCodes_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static void Validate()
        {
        }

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
        /// With only integer columns, the statement needs no quoting and no Escape. Each value is
        /// written with its plain ToString, so after Reset the row is all zeros. The column and
        /// value lists are paired by position, in the same order as the fields are declared.
        /// </summary>
        public static void Insert(string ConnectionString)
        {

            MainAction.PublicIUD("insert into HesabQuickSaveDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + "," + fpCode.ToString() + ")");

        }
    }
}
