/*
 * Holds one row of the SettingPrintWaterMarkPic table in static fields and inserts it with one SQL
 * statement through MainAction.PublicIUD. The three text values are quoted with inner quotes
 * doubled, the two doubles are written with the invariant culture, and the remaining longs are
 * appended unquoted. Reset must run before the setters for a clean row, because the static fields
 * keep the last values set by any caller.
 */
namespace Public.DBManagement.MainDB
{
    using System;
    using System.Globalization;
    
    
    public class SettingPrintWaterMarkPic
    {

        
        private static long fpCode;
        
        private static string source;
        
        private static string printCode;
        
        /// <summary>
        /// alignment is text. In the statement it sits between tile and active rather than next to
        /// the other strings.
        /// </summary>
        private static string alignment;
        
        /// <summary>
        /// The two doubles, multipleFactor and transparency, go into the statement unquoted, using
        /// the invariant-culture ToString of double.
        /// </summary>
        private static double multipleFactor;
        
        private static double transparency;
        
        /// <summary>
        /// behind, stretch and tile are longs written unquoted; nothing here limits their values.
        /// </summary>
        private static long behind;
        
        private static long stretch;
        
        private static long tile;
        
        private static long active;

        /// <summary>
        /// Each property only passes through to its static field.
        /// </summary>
        public static long SettingPrintWaterMarkPic_fpCode
        {
            get { return SettingPrintWaterMarkPic.fpCode; }
            set { SettingPrintWaterMarkPic.fpCode = value; }
        }

        public static string SettingPrintWaterMarkPic_source
        {
            get { return SettingPrintWaterMarkPic.source; }
            set { SettingPrintWaterMarkPic.source = value; }
        }

        public static string SettingPrintWaterMarkPic_printCode
        {
            get { return SettingPrintWaterMarkPic.printCode; }
            set { SettingPrintWaterMarkPic.printCode = value; }
        }

        public static string SettingPrintWaterMarkPic_alignment
        {
            get { return SettingPrintWaterMarkPic.alignment; }
            set { SettingPrintWaterMarkPic.alignment = value; }
        }

        public static double SettingPrintWaterMarkPic_multipleFactor
        {
            get { return SettingPrintWaterMarkPic.multipleFactor; }
            set { SettingPrintWaterMarkPic.multipleFactor = value; }
        }

        public static double SettingPrintWaterMarkPic_transparency
        {
            get { return SettingPrintWaterMarkPic.transparency; }
            set { SettingPrintWaterMarkPic.transparency = value; }
        }

        public static long SettingPrintWaterMarkPic_behind
        {
            get { return SettingPrintWaterMarkPic.behind; }
            set { SettingPrintWaterMarkPic.behind = value; }
        }

        public static long SettingPrintWaterMarkPic_stretch
        {
            get { return SettingPrintWaterMarkPic.stretch; }
            set { SettingPrintWaterMarkPic.stretch = value; }
        }

        public static long SettingPrintWaterMarkPic_tile
        {
            get { return SettingPrintWaterMarkPic.tile; }
            set { SettingPrintWaterMarkPic.tile = value; }
        }

        public static long SettingPrintWaterMarkPic_active
        {
            get { return SettingPrintWaterMarkPic.active; }
            set { SettingPrintWaterMarkPic.active = value; }
        }


        public static void Validate()
        {
        }

        /// <summary>
        /// Sets longs to 0, doubles to 0 and text to "". A double of 0 is written as 0 by the
        /// invariant formatting.
        /// </summary>
        public static void Reset()
        {
            SettingPrintWaterMarkPic.fpCode = ((long)(0));
            SettingPrintWaterMarkPic.source = "";
            SettingPrintWaterMarkPic.printCode = "";
            SettingPrintWaterMarkPic.multipleFactor = ((double)(0));
            SettingPrintWaterMarkPic.transparency = ((double)(0));
            SettingPrintWaterMarkPic.behind = ((long)(0));
            SettingPrintWaterMarkPic.stretch = ((long)(0));
            SettingPrintWaterMarkPic.tile = ((long)(0));
            SettingPrintWaterMarkPic.alignment = "";
            SettingPrintWaterMarkPic.active = ((long)(0));
        }

        /// <summary>
        /// Reads the ten fields at call time, so setting a property after Insert has no effect on
        /// the row already sent.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Column and value order is fpCode, source, printCode, multipleFactor, transparency,
            // behind, stretch, tile, alignment, active. With multipleFactor 1.5, transparency 0.25
            // and the rest at Reset values, the values part is (0,'','',1.5,0.25,0,0,0,'',0).
            MainAction.PublicIUD("insert into SettingPrintWaterMarkPic(fpCode,source,printCode,multipleFactor,transparency,beh" +
                    "ind,stretch,tile,alignment,active) values(" + 
                    SettingPrintWaterMarkPic.fpCode + ",\'" + 
                    SettingPrintWaterMarkPic.source?.Replace("\'", "\'\'") + "\',\'" + 
                    SettingPrintWaterMarkPic.printCode?.Replace("\'", "\'\'") + "\'," +
                    SettingPrintWaterMarkPic.multipleFactor.ToString(CultureInfo.InvariantCulture) + "," +
                    SettingPrintWaterMarkPic.transparency.ToString(CultureInfo.InvariantCulture) + "," +
                    SettingPrintWaterMarkPic.behind + "," +
                    SettingPrintWaterMarkPic.stretch + "," +
                    SettingPrintWaterMarkPic.tile + ",\'" +
                    SettingPrintWaterMarkPic.alignment?.Replace("\'", "\'\'") + "\'," +
                    SettingPrintWaterMarkPic.active + ")");
        }
    }
}
