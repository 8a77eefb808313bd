/*
 * Holds a sanadHesabdariType value and an fpCode in static fields and inserts them as one
 * SettingHazinehZayeat row. Callers set both and call Insert. Reset returns both to zero.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    public class SettingHazinehZayeat
    {

        static Int64 sanadHesabdariType;
        static Int64 fpCode;
        public static Int64 SettingHazinehZayeat_sanadHesabdariType
        {
            get { return sanadHesabdariType; }
            set { sanadHesabdariType = value; }
        }
        public static Int64 SettingHazinehZayeat_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static void Validate()
        {
        }

        public static void Reset()
        {
            sanadHesabdariType = 0;
            fpCode = 0;



        }

        /// <summary>
        /// Both values are Int64 and written bare with ToString, so no Escape is needed. After
        /// Reset, the row would be 0,0.
        /// </summary>
        public static void Insert(string ConnectionString)
        {

            MainAction.PublicIUD("insert into SettingHazinehZayeat(sanadHesabdariType,fpCode) values(" + sanadHesabdariType.ToString() + "," + fpCode.ToString() + ")");

        }
    }
}
