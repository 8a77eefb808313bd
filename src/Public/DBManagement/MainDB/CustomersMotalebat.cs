/*
 * Keeps one CustomersMotalebat row in static fields and writes it to the database as a single SQL
 * insert. Callers fill fpCode, customerPK and userPK through the properties, or zero them all with
 * Reset, and then call Insert, which builds the statement from whatever values are current at that
 * moment. The fields are static, so every caller in the process shares one set.
 */
using System;
namespace Public.DBManagement.MainDB
{
	public class CustomersMotalebat
    {

		private static long  fpCode = 0;
        
		
		public static long CustomersMotalebat_fpCode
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
		
		
		private static long  customerPK = 0;
        
		
		public static long CustomersMotalebat_customerPK
		{
			get
			{
				return customerPK;
			}
			set
			{
				customerPK = value;
			}
		} 	
		
		
		private static long  userPK = 0;
        
		
		public static long CustomersMotalebat_userPK
		{
			get
			{
				return userPK;
			}
			set
			{
				userPK = value;
			}
		} 	
		public static void Validate()
        {

        }

        public static void Reset()
        {
            fpCode = 0;
            customerPK = 0;
            userPK = 0;
        }

        public static void Insert(String ConnectionString)
        {
            // Each value goes in as an unquoted number in the column order named here, so fpCode
            // 7, customerPK 120 and userPK 3 produce values(7,120,3).
            MainAction.PublicIUD("insert into CustomersMotalebat(fpCode,customerPK,userPK) " +
                "values(" + fpCode.ToString() + "," + customerPK.ToString() + "," + userPK.ToString() + ")");
        }	
	}

}
