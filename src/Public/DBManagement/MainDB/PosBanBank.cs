/*
 * Stores one PosBanBank row in static fields shared by the whole process and writes it with one
 * SQL insert. The row has three text settings and three numbers. Callers set the properties,
 * optionally after Reset, and then call Insert. Insert quotes the text values through SqlText and
 * writes the numbers as plain literals.
 */
using System;
namespace Public.DBManagement.MainDB
{
	public class PosBanBank
    {

		/// <summary>
		/// Has no initializer, so this, port and company stay null until set. Insert still writes
		/// '' for them because SqlText maps null to an empty string.
		/// </summary>
		private static String  device;
        
		
		public static String PosBanBank_device
		{
			get
			{
				return device;
			}
			set
			{
				device = value;
			}
		} 	
		
		
		private static String  port;
        
		
		public static String PosBanBank_port
		{
			get
			{
				return port;
			}
			set
			{
				port = value;
			}
		} 	
		
		
		private static String  company;
        
		
		public static String PosBanBank_company
		{
			get
			{
				return company;
			}
			set
			{
				company = value;
			}
		} 	
		
		
		private static long  bankPK = 0;
        
		
		public static long PosBanBank_bankPK
		{
			get
			{
				return bankPK;
			}
			set
			{
				bankPK = value;
			}
		} 	
		
		
		private static long  speed = 0;
        
		
		public static long PosBanBank_speed
		{
			get
			{
				return speed;
			}
			set
			{
				speed = value;
			}
		} 	
		
		
		private static long  fpCode = 0;
        
		
		public static long PosBanBank_fpCode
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
		public static void Validate()
        {

        }

        public static void Reset()
        {
            device = "";
            port = "";
            company = "";
            bankPK = 0;
            speed = 0;
            fpCode = 0;
        }

        /// <summary>
        /// Turns null into an empty string and doubles each single quote so the value fits inside a
        /// quoted SQL string literal; for example a'b becomes a''b.
        /// </summary>
        private static String SqlText(String value)
        {
            return (value ?? "").Replace("'", "''");
        }

        public static void Insert(String ConnectionString)
        {
            // The column order here (device, port, bankPK, fpCode, speed, company) differs from
            // the field declaration order. The values list must stay in step with this column list
            // when either is edited.
            MainAction.PublicIUD("insert into PosBanBank(device,port,bankPK,fpCode,speed,company) " +
                "values('" + SqlText(device) + "','" + SqlText(port) + "'," + bankPK.ToString() +
                "," + fpCode.ToString() + "," + speed.ToString() + ",'" + SqlText(company) + "')");
        }	
	}

}
