/*
 * Holds fpCode, kol, moeen and tafsili1 to tafsili4 for one TakhfifatBKharidTotalDefCodes row and
 * inserts them as a single statement. Properties write straight into static fields, Insert reads
 * those fields at the moment it runs, and Reset zeroes them. Reset should run between rows so that
 * nothing carries over. Since there is only one static copy, every caller in the process works on
 * the same row.
 */
using System;
namespace Public.DBManagement.MainDB
{
	public class TakhfifatBKharidTotalDefCodes
    {

		/// <summary>
		/// Starts at 0, as do all fields here, so an Insert with nothing set writes seven zeros.
		/// </summary>
		private static long  fpCode = 0;
        
		
		public static long TakhfifatBKharidTotalDefCodes_fpCode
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
        
		
		public static long TakhfifatBKharidTotalDefCodes_kol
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
        
		
		public static long TakhfifatBKharidTotalDefCodes_moeen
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
        
		
		public static long TakhfifatBKharidTotalDefCodes_tafsili1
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
        
		
		public static long TakhfifatBKharidTotalDefCodes_tafsili2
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
        
		
		public static long TakhfifatBKharidTotalDefCodes_tafsili3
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
        
		
		public static long TakhfifatBKharidTotalDefCodes_tafsili4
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
        /// Returns every code to 0 so the buffer matches its freshly loaded state.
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
            // Each long is placed unquoted in the order of the column list; fpCode 4, kol 2, moeen
            // 22, tafsili2 5 and the others 0 give values(4,2,22,0,5,0,0).
            MainAction.PublicIUD("insert into TakhfifatBKharidTotalDefCodes(fpCode,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4) " +
                "values(" + fpCode.ToString() + "," + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + ")");
        }	
	}

}
