/*
 * Holds one row of the SettingPrintWaterMark table (nine text settings and eight whole numbers) in
 * static fields and inserts it with one SQL statement passed to MainAction.PublicIUD. Angle, font
 * size, italic flag and font type are kept as text, not numbers, so they are written quoted and
 * reach the statement unchanged apart from doubled quotes. The colour is held twice: as the color
 * text and as separate colorA, colorR, colorG and colorB numbers. The code keeps no link between
 * the two, so the caller sets both. The working order is Reset, then the setters, then Insert.
 */
namespace Public.DBManagement.MainDB
{
    using System;
    
    
    public class SettingPrintWaterMark
    {
        
        private static string source;
        
        private static string printCode;
        
        private static string text;
        
        /// <summary>
        /// Stored as text even though it holds an angle; Insert quotes it, so 45 is written as
        /// '45'.
        /// </summary>
        private static string angle;
        
        private static string fontName;
        
        private static string fontItalic;
        
        private static string fontSize;
        
        private static string fontType;
        
        private static string color;
        
        /// <summary>
        /// colorA to colorB are four separate longs with no range check here, so a caller that sets
        /// 300 gets 300 in the statement.
        /// </summary>
        private static long colorA;
        
        private static long colorR;
        
        private static long colorG;
        
        private static long colorB;
        
        private static long blend;
        
        /// <summary>
        /// rightToLeft and active are plain longs written unquoted; nothing here limits them to 0
        /// or 1.
        /// </summary>
        private static long rightToLeft;
        
        private static long fpCode;

        private static long active;

        /// <summary>
        /// Every property here only reads or writes its static field. The value stays until it is
        /// changed or Reset runs.
        /// </summary>
        public static string SettingPrintWaterMark_source
        {
            get { return SettingPrintWaterMark.source; }
            set { SettingPrintWaterMark.source = value; }
        }

        public static string SettingPrintWaterMark_printCode
        {
            get { return SettingPrintWaterMark.printCode; }
            set { SettingPrintWaterMark.printCode = value; }
        }

        public static string SettingPrintWaterMark_text
        {
            get { return SettingPrintWaterMark.text; }
            set { SettingPrintWaterMark.text = value; }
        }

        public static string SettingPrintWaterMark_angle
        {
            get { return SettingPrintWaterMark.angle; }
            set { SettingPrintWaterMark.angle = value; }
        }

        public static string SettingPrintWaterMark_fontName
        {
            get { return SettingPrintWaterMark.fontName; }
            set { SettingPrintWaterMark.fontName = value; }
        }

        public static string SettingPrintWaterMark_fontItalic
        {
            get { return SettingPrintWaterMark.fontItalic; }
            set { SettingPrintWaterMark.fontItalic = value; }
        }

        public static string SettingPrintWaterMark_fontSize
        {
            get { return SettingPrintWaterMark.fontSize; }
            set { SettingPrintWaterMark.fontSize = value; }
        }

        public static string SettingPrintWaterMark_fontType
        {
            get { return SettingPrintWaterMark.fontType; }
            set { SettingPrintWaterMark.fontType = value; }
        }

        /// <summary>
        /// The text form of the colour. Insert writes it as the last quoted value, just before
        /// colorA.
        /// </summary>
        public static string SettingPrintWaterMark_color
        {
            get { return SettingPrintWaterMark.color; }
            set { SettingPrintWaterMark.color = value; }
        }

        public static long SettingPrintWaterMark_colorA
        {
            get { return SettingPrintWaterMark.colorA; }
            set { SettingPrintWaterMark.colorA = value; }
        }

        public static long SettingPrintWaterMark_colorR
        {
            get { return SettingPrintWaterMark.colorR; }
            set { SettingPrintWaterMark.colorR = value; }
        }

        public static long SettingPrintWaterMark_colorG
        {
            get { return SettingPrintWaterMark.colorG; }
            set { SettingPrintWaterMark.colorG = value; }
        }

        public static long SettingPrintWaterMark_colorB
        {
            get { return SettingPrintWaterMark.colorB; }
            set { SettingPrintWaterMark.colorB = value; }
        }

        public static long SettingPrintWaterMark_blend
        {
            get { return SettingPrintWaterMark.blend; }
            set { SettingPrintWaterMark.blend = value; }
        }

        public static long SettingPrintWaterMark_rightToLeft
        {
            get { return SettingPrintWaterMark.rightToLeft; }
            set { SettingPrintWaterMark.rightToLeft = value; }
        }

        public static long SettingPrintWaterMark_fpCode
        {
            get { return SettingPrintWaterMark.fpCode; }
            set { SettingPrintWaterMark.fpCode = value; }
        }

        public static long SettingPrintWaterMark_active
        {
            get { return SettingPrintWaterMark.active; }
            set { SettingPrintWaterMark.active = value; }
        }
        

        public static void Validate()
        {
        }

        /// <summary>
        /// Clears every text field to "" and every number to 0, so active is inserted as 0 unless
        /// the caller sets it.
        /// </summary>
        public static void Reset()
        {
            SettingPrintWaterMark.source = "";
            SettingPrintWaterMark.printCode = "";
            SettingPrintWaterMark.text = "";
            SettingPrintWaterMark.angle = "";
            SettingPrintWaterMark.fontName = "";
            SettingPrintWaterMark.fontItalic = "";
            SettingPrintWaterMark.fontSize = "";
            SettingPrintWaterMark.fontType = "";
            SettingPrintWaterMark.color = "";
            SettingPrintWaterMark.colorA = ((long)(0));
            SettingPrintWaterMark.colorR = ((long)(0));
            SettingPrintWaterMark.colorG = ((long)(0));
            SettingPrintWaterMark.colorB = ((long)(0));
            SettingPrintWaterMark.blend = ((long)(0));
            SettingPrintWaterMark.rightToLeft = ((long)(0));
            SettingPrintWaterMark.fpCode = ((long)(0));
            SettingPrintWaterMark.active = ((long)(0));
        }

        /// <summary>
        /// Builds one statement from all seventeen fields as read at call time and sends it to
        /// MainAction.PublicIUD.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // The nine text values come first, each wrapped in quotes with inner quotes doubled,
            // followed by the eight numbers unquoted. For example, text = it's with the rest at
            // Reset values gives values('','','it''s','','','','','','',0,0,0,0,0,0,0,0). A null
            // text field comes out as '' because concatenating null adds nothing.
            MainAction.PublicIUD("insert into SettingPrintWaterMark(source,printCode,text,angle,fontName,fontItalic,fontSize,fon" +
                    "tType,color,colorA,colorR,colorG,colorB,blend,rightToLeft,fpCode,active) values(\'" + 
                    SettingPrintWaterMark.source?.Replace("\'", "\'\'") + "\',\'" + 
                    SettingPrintWaterMark.printCode?.Replace("\'", "\'\'") + "\',\'" + 
                    SettingPrintWaterMark.text?.Replace("\'", "\'\'") + "\',\'" + 
                    SettingPrintWaterMark.angle?.Replace("\'", "\'\'") + "\',\'" + 
                    SettingPrintWaterMark.fontName?.Replace("\'", "\'\'") + "\',\'" + 
                    SettingPrintWaterMark.fontItalic?.Replace("\'", "\'\'") + "\',\'" + 
                    SettingPrintWaterMark.fontSize?.Replace("\'", "\'\'") + "\',\'" + 
                    SettingPrintWaterMark.fontType?.Replace("\'", "\'\'") + "\',\'" + 
                    SettingPrintWaterMark.color?.Replace("\'", "\'\'") + "\'," +
                    SettingPrintWaterMark.colorA + "," +
                    SettingPrintWaterMark.colorR + "," +
                    SettingPrintWaterMark.colorG + "," +
                    SettingPrintWaterMark.colorB + "," +
                    SettingPrintWaterMark.blend + "," +
                    SettingPrintWaterMark.rightToLeft + "," +
                    SettingPrintWaterMark.fpCode + "," +
                    SettingPrintWaterMark.active + ")");
        }
    }
}
