/*
 * Collects the seven codes of one ForooshDefCodes row in process-wide static fields and inserts
 * them as a single row. The expected sequence is Reset (optional), then setting fpCode, kol, moeen
 * and tafsili1 to tafsili4 through their properties, then Insert. Insert takes a snapshot of the
 * fields when it is called, so changes made afterwards do not affect a row already sent.
 */
using System;
namespace Public.DBManagement.MainDB
{
	public class ForooshDefCodes
    {

		/// <summary>
		/// Like the other six fields, this begins at 0 and keeps its last assigned value until
		/// Reset or a new assignment.
		/// </summary>
		private static long  fpCode = 0;
        
		
		public static long ForooshDefCodes_fpCode
		{
			get
			{
				return fpCode;
			}
			set
			{
				fpCode = value;
			}
		} 	
		
		
		private static long  kol = 0;
        
		
		public static long ForooshDefCodes_kol
		{
			get
			{
				return kol;
			}
			set
			{
				kol = value;
			}
		} 	
		
		
		private static long  moeen = 0;
        
		
		public static long ForooshDefCodes_moeen
		{
			get
			{
				return moeen;
			}
			set
			{
				moeen = value;
			}
		} 	
		
		
		private static long  tafsili1 = 0;
        
		
		public static long ForooshDefCodes_tafsili1
		{
			get
			{
				return tafsili1;
			}
			set
			{
				tafsili1 = value;
			}
		} 	
		
		
		private static long  tafsili2 = 0;
        
		
		public static long ForooshDefCodes_tafsili2
		{
			get
			{
				return tafsili2;
			}
			set
			{
				tafsili2 = value;
			}
		} 	
		
		
		private static long  tafsili3 = 0;
        
		
		public static long ForooshDefCodes_tafsili3
		{
			get
			{
				return tafsili3;
			}
			set
			{
				tafsili3 = value;
			}
		} 	
		
		
		private static long  tafsili4 = 0;
        
		
		public static long ForooshDefCodes_tafsili4
		{
			get
			{
				return tafsili4;
			}
			set
			{
				tafsili4 = value;
			}
		} 	
		public static void Validate()
        {

        }

        /// <summary>
        /// Puts every field back to 0 so that codes from an earlier row cannot leak into the next
        /// insert.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
        }

        public static void Insert(String ConnectionString)
        {
            // Builds the statement by string concatenation, one unquoted long per column in the
            // order named. With fpCode 2, kol 4, moeen 40, tafsili1 400 and the rest 0, the text
            // ends values(2,4,40,400,0,0,0).
            MainAction.PublicIUD("insert into ForooshDefCodes(fpCode,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4) " +
                "values(" + fpCode.ToString() + "," + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + ")");
        }	
	}

}
