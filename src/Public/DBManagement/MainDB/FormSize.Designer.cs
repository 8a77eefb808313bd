using System;

namespace Public.DBManagement.MainDB
{
    public class FormSize
	{
		static string source; 
		static long width=0; 
		static long height=0; 
		static long fpCode=0;
		static long userPK=0;
		static long maximize=0;
		
		public static long FormSize_maximize
		{
		    get { return maximize; }
		    set { maximize = value; }
		}
		
		public static string FormSize_source
		{
		    get { return source; }
		    set { source = value; }
		}
		
		public static long FormSize_width
		{
		    get { return width; }
		    set { width = value; }
		}
		
		public static long FormSize_height
		{
		    get { return height; }
		    set { height = value; }
		}
		
		public static long FormSize_fpCode
		{
		    get { return fpCode; }
		    set { fpCode = value; }
		}
		
		public static long FormSize_userPK
		{
		    get { return userPK; }
		    set { userPK = value; }
		}


		public static void Validate()
		{

		}
		
		public static void Reset()
		{
			source="";
			width=0;
			height=0;
			fpCode=0;
			userPK=0;
			maximize=0;
		}
		
		public static void Insert(string ConnectionString)
		{
			MainAction.PublicIUD("insert into FormSize(source,width,height,fpCode,userPK,maximize) values('" + (source ?? "").Replace("'", "''") +"'," + width.ToString()+"," + height.ToString()+"," + fpCode.ToString()+"," + userPK.ToString()+","+maximize.ToString()+")");
		}
	}
}
