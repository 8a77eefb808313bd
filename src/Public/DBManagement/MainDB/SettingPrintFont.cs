/*
 * Keeps one print-font record in static fields, each reached through a static get/set property,
 * and writes that record as a single row of the SettingPrintFont table. A caller calls Reset to
 * load defaults, sets the properties it needs, then calls Insert. Insert concatenates every field
 * into one insert statement and passes the text to MainAction.PublicIUD. Text fields go through
 * SqlText and are wrapped in single quotes, while the longs and the double height are written
 * bare. Since the fields are static, all callers share the same values, so anything set between
 * one caller's setup and its Insert changes the row that is written.
 */
using System;
using System.Data.SqlClient;


namespace Public.DBManagement.MainDB
{
	public class SettingPrintFont
	{

		/// <summary>
		/// The first column of the insert, written bare through long.ToString; Reset sets it to 0.
		/// </summary>
		private static long fpCode;
		public static long SettingPrintFont_fpCode
		{
			get {return fpCode;}
			set {fpCode = value;}
		}
		private static string source;
		public static string SettingPrintFont_source
		{
			get {return source;}
			set {source = value;}
		}
		private static string printCode;
		public static string SettingPrintFont_printCode
		{
			get {return printCode;}
			set {printCode = value;}
		}
		private static string colName;
		public static string SettingPrintFont_colName
		{
			get {return colName;}
			set {colName = value;}
		}
		private static string fontName;
		public static string SettingPrintFont_fontName
		{
			get {return fontName;}
			set {fontName = value;}
		}
		private static string fontItalic;
		public static string SettingPrintFont_fontItalic
		{
			get {return fontItalic;}
			set {fontItalic = value;}
		}
		private static string fontSize;
		public static string SettingPrintFont_fontSize
		{
			get {return fontSize;}
			set {fontSize = value;}
		}
		private static string fontType;
		public static string SettingPrintFont_fontType
		{
			get {return fontType;}
			set {fontType = value;}
		}
		private static long active;
		public static long SettingPrintFont_active
		{
			get {return active;}
			set {active = value;}
		}
		private static long vAlign;
		public static long SettingPrintFont_vAlign
		{
			get {return vAlign;}
			set {vAlign = value;}
		}
		private static string color;
		public static string SettingPrintFont_color
		{
			get {return color;}
			set {color = value;}
		}

		/// <summary>
		/// Has its own A, R, G and B longs, just as color does. The five back-colour values are the
		/// last five columns of the insert, after hasBorder, not beside color.
		/// </summary>
		private static string backColor;
		public static string SettingPrintFont_backColor
		{
			get { return backColor; }
			set { backColor = value; }
		}

		/// <summary>
		/// colorA, colorR, colorG and colorB are written right after the color string as bare
		/// longs. Nothing in this class derives the string from these four numbers or the numbers
		/// from the string, so each is written exactly as the caller set it.
		/// </summary>
		private static long colorA;
		public static long SettingPrintFont_colorA
		{
			get {return colorA;}
			set {colorA = value;}
		}

		private static long backColorA;
		public static long SettingPrintFont_backColorA
		{
			get { return backColorA; }
			set { backColorA = value; }
		}


		private static long colorR;
		public static long SettingPrintFont_colorR
		{
			get {return colorR;}
			set {colorR = value;}
		}

		private static long backColorR;
		public static long SettingPrintFont_backColorR
		{
			get { return backColorR; }
			set { backColorR = value; }
		}

		private static long colorG;
		public static long SettingPrintFont_colorG
		{
			get {return colorG;}
			set {colorG = value;}
		}

		private static long backColorG;
		public static long SettingPrintFont_backColorG
		{
			get { return backColorG; }
			set { backColorG = value; }
		}

		private static long colorB;
		public static long SettingPrintFont_colorB
		{
			get {return colorB;}
			set {colorB = value;}
		}

		private static long backColorB;
		public static long SettingPrintFont_backColorB
		{
			get { return backColorB; }
			set { backColorB = value; }
		}

		
        /// <summary>
        /// A double, written without quotes through the invariant-culture ToString in Insert.
        /// </summary>
        private static double height;
		public static double SettingPrintFont_height
		{
			get {return height;}
			set {height = value;}
		}
		private static long canGrow;
		public static long SettingPrintFont_canGrow
		{
			get {return canGrow;}
			set {canGrow = value;}
		}

		private static long hasBorder;
		public static long SettingPrintFont_hasBorder
		{
			get {return hasBorder;}
			set {hasBorder = value;}
		}
		private static long hAlign;
		public static long SettingPrintFont_hAlign
		{
			get {return hAlign;}
			set {hAlign = value;}
		}

        public static void Validate()
		{


        }

		/// <summary>
		/// Restores defaults for the next record. Text fields become empty, but color and backColor
		/// become the text "0". hasBorder becomes 1 while every other long and height become 0, so
		/// a Reset followed straight away by Insert writes a row with hasBorder 1 and zeros
		/// elsewhere.
		/// </summary>
		public static void Reset()
		{
			fpCode = 0;	
			source = "";
			printCode = "";
			colName = "";
			fontName  = "";	
			fontItalic = "";
			fontSize = "";
			fontType = "";	
			active = 0;
			vAlign = 0;
			color  = "0";
			colorA = 0;	
			colorR = 0;
			colorG = 0;

			colorB = 0;
			backColor = "0";
			backColorA = 0;
			backColorR = 0;
			backColorG = 0;
			backColorB = 0;


			height  = 0;	
			canGrow = 0;
			hasBorder = 1;
			hAlign	= 0;	
		}

		/// <summary>
		/// Null becomes an empty string and each single quote is doubled, so the value stays inside
		/// the quoted literal that Insert wraps around it; for example it's becomes it''s and is
		/// written as 'it''s'.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Column names and values are matched only by position, so a field added here must go into
		/// both lists at the same place. Both lists put hAlign before hasBorder, the reverse of
		/// their declaration order. With fontName set to a'b after Reset, its slot becomes 'a''b'
		/// and the color slot becomes '0'.
		/// </summary>
		public static void Insert(string ConnectionString)
		{
			MainAction.PublicIUD("insert into SettingPrintFont(fpCode,source,printCode,colName,fontName,fontItalic,fontSize,fontType,active,vAlign,color,colorA,colorR,colorG,colorB,height,canGrow,hAlign,hasBorder,backColor,backColorA,backColorR,backColorG,backColorB) values("+ 
						fpCode.ToString()+ 
						",'"+ 
						SqlText(source)+ 
						"','"+ 
						SqlText(printCode)+ 
						"','"+ 
						SqlText(colName)+ 
						"','"+ 
						SqlText(fontName)+ 
						"','"+ 
						SqlText(fontItalic)+ 
						"','"+ 
						SqlText(fontSize)+ 
						"','"+ 
						SqlText(fontType)+ 
						"',"+ 
						active.ToString()+ 
						","+ 
						vAlign.ToString()+ 
						",'"+ 
						SqlText(color)+ 
						"',"+ 
						colorA.ToString()+
						","+ 
						colorR.ToString()+ 
						","+ 
						colorG.ToString()+ 
						","+ 
						colorB.ToString()+ 
						","+    
						height.ToString(System.Globalization.CultureInfo.InvariantCulture)+ 
						","+ 
						canGrow.ToString()+ 
						","+ 
						hAlign.ToString()+ 
						","+ 
						hasBorder.ToString()+
						",'"+
						SqlText(backColor)+
						"',"+
						backColorA.ToString()+
						","+
						backColorR.ToString()+
						","+
						backColorG.ToString()+
						","+
						backColorB.ToString()+
						")"); 

		}
	}
}
