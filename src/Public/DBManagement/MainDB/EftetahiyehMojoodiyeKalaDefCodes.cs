/*
 * Buffers one row for the EftetahiyehMojoodiyeKalaDefCodes table in static fields and sends it as
 * one SQL insert statement. A caller assigns fpCode, kol, moeen and the four tafsili codes through
 * the properties, then calls Insert, which reads them all at that instant. Reset returns every
 * field to zero between rows. Since all state is static, two callers working at once share and
 * overwrite the same values.
 */
using System;
namespace Public.DBManagement.MainDB
{
	public class EftetahiyehMojoodiyeKalaDefCodes
    {

		/// <summary>
		/// Starts at zero, so an Insert before any assignment writes 0 for this column, and the
		/// same holds for every field below.
		/// </summary>
		private static long  fpCode = 0;
        
		
		public static long EftetahiyehMojoodiyeKalaDefCodes_fpCode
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
        
		
		public static long EftetahiyehMojoodiyeKalaDefCodes_kol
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
        
		
		public static long EftetahiyehMojoodiyeKalaDefCodes_moeen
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
        
		
		public static long EftetahiyehMojoodiyeKalaDefCodes_tafsili1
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
        
		
		public static long EftetahiyehMojoodiyeKalaDefCodes_tafsili2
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
        
		
		public static long EftetahiyehMojoodiyeKalaDefCodes_tafsili3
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
        
		
		public static long EftetahiyehMojoodiyeKalaDefCodes_tafsili4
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
        /// Zeroes all seven fields, matching their initial values, so a field the next caller
        /// leaves unset is written as 0 rather than as the previous row's value.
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
            // Numbers are concatenated without quotes in the listed column order; fpCode 5, kol 1,
            // moeen 10 and all tafsili 0 yield values(5,1,10,0,0,0,0).
            MainAction.PublicIUD("insert into EftetahiyehMojoodiyeKalaDefCodes(fpCode,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4) " +
                "values(" + fpCode.ToString() + "," + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + ")");
        }	
	}

}
