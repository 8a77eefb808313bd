namespace Public.DBManagement.MainDB
{
    public class HazinehServiceDefCodes
	{
		static long kol=0; 
		static long moeen=0; 
		static long tafsili1=0; 
		static long tafsili2=0; 
		static long tafsili3=0; 
		static long tafsili4=0; 
		static long fpCode=0; 
		
		public static long HazinehServiceDefCodes_kol
		{
		    get { return kol; }
		    set { kol = value; }
		}
		
		public static long HazinehServiceDefCodes_moeen
		{
		    get { return moeen; }
		    set { moeen = value; }
		}
		
		public static long HazinehServiceDefCodes_tafsili1
		{
		    get { return tafsili1; }
		    set { tafsili1 = value; }
		}
		
		public static long HazinehServiceDefCodes_tafsili2
		{
		    get { return tafsili2; }
		    set { tafsili2 = value; }
		}
		
		public static long HazinehServiceDefCodes_tafsili3
		{
		    get { return tafsili3; }
		    set { tafsili3 = value; }
		}
		
		public static long HazinehServiceDefCodes_tafsili4
		{
		    get { return tafsili4; }
		    set { tafsili4 = value; }
		}
		
		public static long HazinehServiceDefCodes_fpCode
		{
		    get { return fpCode; }
		    set { fpCode = value; }
		}


		public static void Validate()
		{

		}
		
		public static void Reset()
		{
			kol=0;
			moeen=0;
			tafsili1=0;
			tafsili2=0;
			tafsili3=0;
			tafsili4=0;
			fpCode=0; 
		}
		
		public static void Insert(string ConnectionString)
		{
			MainAction.PublicIUD("insert into HazinehServiceDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + kol.ToString()+"," + moeen.ToString()+"," + tafsili1.ToString()+"," + tafsili2.ToString()+"," + tafsili3.ToString()+"," + tafsili4.ToString()+"," + fpCode.ToString()+")");
		}
	}
}
