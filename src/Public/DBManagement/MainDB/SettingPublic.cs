/*
 * Holds one SettingPublic row (two text settings, fpCode and an int panel status) in static fields
 * and inserts it via MainAction.PublicIUD after Reset and the setters.
 */
namespace Public.DBManagement.MainDB
{
    using System;
    
    
    public class SettingPublic
    {
        
        /// <summary>
        /// eftetahiyehDate is stored as text and written as given, so its format is whatever the
        /// caller supplies.
        /// </summary>
        private static string eftetahiyehDate;
        
        private static string mainFormPic;
        
        private static long fpCode;

        private static int mainFormPanel1Status;

        public static string SettingPublic_eftetahiyehDate
        {
            get { return SettingPublic.eftetahiyehDate; }
            set { SettingPublic.eftetahiyehDate = value; }
        }

        public static string SettingPublic_mainFormPic
        {
            get { return SettingPublic.mainFormPic; }
            set { SettingPublic.mainFormPic = value; }
        }

        public static long SettingPublic_fpCode
        {
            get { return SettingPublic.fpCode; }
            set { SettingPublic.fpCode = value; }
        }

        public static int SettingPublic_mainFormPanel1Status
        {
            get { return SettingPublic.mainFormPanel1Status; }
            set { SettingPublic.mainFormPanel1Status = value; }
        }

        public static void Validate()
        {
        }

        public static void Reset()
        {
            SettingPublic.eftetahiyehDate = "";
            SettingPublic.mainFormPic = "";
            SettingPublic.fpCode = ((long)(0));
            SettingPublic.mainFormPanel1Status = ((int)(0));
        }

        public static void Insert(string ConnectionString)
        {
            // Columns are listed as eftetahiyehDate, fpCode, mainFormPanel1Status, mainFormPic,
            // not in field order, and the values follow them. The date and picture text are quoted
            // with inner quotes doubled, so a null one is written as ''.
            MainAction.PublicIUD("insert into SettingPublic(eftetahiyehDate,fpCode,mainFormPanel1Status,mainFormPic) values(" +
                    "\'" + 
                    SettingPublic.eftetahiyehDate?.Replace("\'", "\'\'") + "\'," + 
                    SettingPublic.fpCode + "," +
                    SettingPublic.mainFormPanel1Status + ",\'" +
                    SettingPublic.mainFormPic?.Replace("\'", "\'\'") + "\')");
        }
    }
}
