namespace Public.DBManagement.MainDB
{
    public class FirstTime
    {
        static long forooshCodingKol = 0;
        static long forooshCodingMoeen = 0;
        static long forooshCodingTafsili1 = 0;
        static long forooshCodingTafsili2 = 0;
        static long forooshCodingTafsili3 = 0;
        static long forooshCodingTafsili4 = 0;
        static long kharidCodingKol = 0;
        static long kharidCodingMoeen = 0;
        static long kharidCodingTafsili1 = 0;
        static long kharidCodingTafsili2 = 0;
        static long kharidCodingTafsili3 = 0;
        static long kharidCodingTafsili4 = 0;
        static long bForooshCodingKol = 0;
        static long bForooshCodingMoeen = 0;
        static long bForooshCodingTafsili1 = 0;
        static long bForooshCodingTafsili2 = 0;
        static long bForooshCodingTafsili3 = 0;
        static long bForooshCodingTafsili4 = 0;
        static long bKharidCodingKol = 0;
        static long bKharidCodingMoeen = 0;
        static long bKharidCodingTafsili1 = 0;
        static long bKharidCodingTafsili2 = 0;
        static long bKharidCodingTafsili3 = 0;
        static long bKharidCodingTafsili4 = 0;
        static long tForooshCodingKol = 0;
        static long tForooshCodingMoeen = 0;
        static long tForooshCodingTafsili1 = 0;
        static long tForooshCodingTafsili2 = 0;
        static long tForooshCodingTafsili3 = 0;
        static long tForooshCodingTafsili4 = 0;
        static long tKharidCodingKol = 0;
        static long tKharidCodingMoeen = 0;
        static long tKharidCodingTafsili1 = 0;
        static long tKharidCodingTafsili2 = 0;
        static long tKharidCodingTafsili3 = 0;
        static long tKharidCodingTafsili4 = 0;
        static long tbForooshCodingKol = 0;
        static long tbForooshCodingMoeen = 0;
        static long tbForooshCodingTafsili1 = 0;
        static long tbForooshCodingTafsili2 = 0;
        static long tbForooshCodingTafsili3 = 0;
        static long tbForooshCodingTafsili4 = 0;
        static long tbKharidCodingKol = 0;
        static long tbKharidCodingMoeen = 0;
        static long tbKharidCodingTafsili1 = 0;
        static long tbKharidCodingTafsili2 = 0;
        static long tbKharidCodingTafsili3 = 0;
        static long tbKharidCodingTafsili4 = 0;
        static long afForooshCodingKol = 0;
        static long afForooshCodingMoeen = 0;
        static long afForooshCodingTafsili1 = 0;
        static long afForooshCodingTafsili2 = 0;
        static long afForooshCodingTafsili3 = 0;
        static long afForooshCodingTafsili4 = 0;
        static long afKharidCodingKol = 0;
        static long afKharidCodingMoeen = 0;
        static long afKharidCodingTafsili1 = 0;
        static long afKharidCodingTafsili2 = 0;
        static long afKharidCodingTafsili3 = 0;
        static long afKharidCodingTafsili4 = 0;
        static long afbForooshCodingKol = 0;
        static long afbForooshCodingMoeen = 0;
        static long afbForooshCodingTafsili1 = 0;
        static long afbForooshCodingTafsili2 = 0;
        static long afbForooshCodingTafsili3 = 0;
        static long afbForooshCodingTafsili4 = 0;
        static long afbKharidCodingKol = 0;
        static long afbKharidCodingMoeen = 0;
        static long afbKharidCodingTafsili1 = 0;
        static long afbKharidCodingTafsili2 = 0;
        static long afbKharidCodingTafsili3 = 0;
        static long afbKharidCodingTafsili4 = 0;
        static long fpCode = 0;

        public static long FirstTime_forooshCodingKol
        {
            get { return forooshCodingKol; }
            set { forooshCodingKol = value; }
        }

        public static long FirstTime_forooshCodingMoeen
        {
            get { return forooshCodingMoeen; }
            set { forooshCodingMoeen = value; }
        }

        public static long FirstTime_forooshCodingTafsili1
        {
            get { return forooshCodingTafsili1; }
            set { forooshCodingTafsili1 = value; }
        }

        public static long FirstTime_forooshCodingTafsili2
        {
            get { return forooshCodingTafsili2; }
            set { forooshCodingTafsili2 = value; }
        }

        public static long FirstTime_forooshCodingTafsili3
        {
            get { return forooshCodingTafsili3; }
            set { forooshCodingTafsili3 = value; }
        }

        public static long FirstTime_forooshCodingTafsili4
        {
            get { return forooshCodingTafsili4; }
            set { forooshCodingTafsili4 = value; }
        }

        public static long FirstTime_kharidCodingKol
        {
            get { return kharidCodingKol; }
            set { kharidCodingKol = value; }
        }

        public static long FirstTime_kharidCodingMoeen
        {
            get { return kharidCodingMoeen; }
            set { kharidCodingMoeen = value; }
        }

        public static long FirstTime_kharidCodingTafsili1
        {
            get { return kharidCodingTafsili1; }
            set { kharidCodingTafsili1 = value; }
        }

        public static long FirstTime_kharidCodingTafsili2
        {
            get { return kharidCodingTafsili2; }
            set { kharidCodingTafsili2 = value; }
        }

        public static long FirstTime_kharidCodingTafsili3
        {
            get { return kharidCodingTafsili3; }
            set { kharidCodingTafsili3 = value; }
        }

        public static long FirstTime_kharidCodingTafsili4
        {
            get { return kharidCodingTafsili4; }
            set { kharidCodingTafsili4 = value; }
        }

        public static long FirstTime_bForooshCodingKol
        {
            get { return bForooshCodingKol; }
            set { bForooshCodingKol = value; }
        }

        public static long FirstTime_bForooshCodingMoeen
        {
            get { return bForooshCodingMoeen; }
            set { bForooshCodingMoeen = value; }
        }

        public static long FirstTime_bForooshCodingTafsili1
        {
            get { return bForooshCodingTafsili1; }
            set { bForooshCodingTafsili1 = value; }
        }

        public static long FirstTime_bForooshCodingTafsili2
        {
            get { return bForooshCodingTafsili2; }
            set { bForooshCodingTafsili2 = value; }
        }

        public static long FirstTime_bForooshCodingTafsili3
        {
            get { return bForooshCodingTafsili3; }
            set { bForooshCodingTafsili3 = value; }
        }

        public static long FirstTime_bForooshCodingTafsili4
        {
            get { return bForooshCodingTafsili4; }
            set { bForooshCodingTafsili4 = value; }
        }

        public static long FirstTime_bKharidCodingKol
        {
            get { return bKharidCodingKol; }
            set { bKharidCodingKol = value; }
        }

        public static long FirstTime_bKharidCodingMoeen
        {
            get { return bKharidCodingMoeen; }
            set { bKharidCodingMoeen = value; }
        }

        public static long FirstTime_bKharidCodingTafsili1
        {
            get { return bKharidCodingTafsili1; }
            set { bKharidCodingTafsili1 = value; }
        }

        public static long FirstTime_bKharidCodingTafsili2
        {
            get { return bKharidCodingTafsili2; }
            set { bKharidCodingTafsili2 = value; }
        }

        public static long FirstTime_bKharidCodingTafsili3
        {
            get { return bKharidCodingTafsili3; }
            set { bKharidCodingTafsili3 = value; }
        }

        public static long FirstTime_bKharidCodingTafsili4
        {
            get { return bKharidCodingTafsili4; }
            set { bKharidCodingTafsili4 = value; }
        }

        public static long FirstTime_tForooshCodingKol
        {
            get { return tForooshCodingKol; }
            set { tForooshCodingKol = value; }
        }

        public static long FirstTime_tForooshCodingMoeen
        {
            get { return tForooshCodingMoeen; }
            set { tForooshCodingMoeen = value; }
        }

        public static long FirstTime_tForooshCodingTafsili1
        {
            get { return tForooshCodingTafsili1; }
            set { tForooshCodingTafsili1 = value; }
        }

        public static long FirstTime_tForooshCodingTafsili2
        {
            get { return tForooshCodingTafsili2; }
            set { tForooshCodingTafsili2 = value; }
        }

        public static long FirstTime_tForooshCodingTafsili3
        {
            get { return tForooshCodingTafsili3; }
            set { tForooshCodingTafsili3 = value; }
        }

        public static long FirstTime_tForooshCodingTafsili4
        {
            get { return tForooshCodingTafsili4; }
            set { tForooshCodingTafsili4 = value; }
        }

        public static long FirstTime_tKharidCodingKol
        {
            get { return tKharidCodingKol; }
            set { tKharidCodingKol = value; }
        }

        public static long FirstTime_tKharidCodingMoeen
        {
            get { return tKharidCodingMoeen; }
            set { tKharidCodingMoeen = value; }
        }

        public static long FirstTime_tKharidCodingTafsili1
        {
            get { return tKharidCodingTafsili1; }
            set { tKharidCodingTafsili1 = value; }
        }

        public static long FirstTime_tKharidCodingTafsili2
        {
            get { return tKharidCodingTafsili2; }
            set { tKharidCodingTafsili2 = value; }
        }

        public static long FirstTime_tKharidCodingTafsili3
        {
            get { return tKharidCodingTafsili3; }
            set { tKharidCodingTafsili3 = value; }
        }

        public static long FirstTime_tKharidCodingTafsili4
        {
            get { return tKharidCodingTafsili4; }
            set { tKharidCodingTafsili4 = value; }
        }

        public static long FirstTime_tbForooshCodingKol
        {
            get { return tbForooshCodingKol; }
            set { tbForooshCodingKol = value; }
        }

        public static long FirstTime_tbForooshCodingMoeen
        {
            get { return tbForooshCodingMoeen; }
            set { tbForooshCodingMoeen = value; }
        }

        public static long FirstTime_tbForooshCodingTafsili1
        {
            get { return tbForooshCodingTafsili1; }
            set { tbForooshCodingTafsili1 = value; }
        }

        public static long FirstTime_tbForooshCodingTafsili2
        {
            get { return tbForooshCodingTafsili2; }
            set { tbForooshCodingTafsili2 = value; }
        }

        public static long FirstTime_tbForooshCodingTafsili3
        {
            get { return tbForooshCodingTafsili3; }
            set { tbForooshCodingTafsili3 = value; }
        }

        public static long FirstTime_tbForooshCodingTafsili4
        {
            get { return tbForooshCodingTafsili4; }
            set { tbForooshCodingTafsili4 = value; }
        }

        public static long FirstTime_tbKharidCodingKol
        {
            get { return tbKharidCodingKol; }
            set { tbKharidCodingKol = value; }
        }

        public static long FirstTime_tbKharidCodingMoeen
        {
            get { return tbKharidCodingMoeen; }
            set { tbKharidCodingMoeen = value; }
        }

        public static long FirstTime_tbKharidCodingTafsili1
        {
            get { return tbKharidCodingTafsili1; }
            set { tbKharidCodingTafsili1 = value; }
        }

        public static long FirstTime_tbKharidCodingTafsili2
        {
            get { return tbKharidCodingTafsili2; }
            set { tbKharidCodingTafsili2 = value; }
        }

        public static long FirstTime_tbKharidCodingTafsili3
        {
            get { return tbKharidCodingTafsili3; }
            set { tbKharidCodingTafsili3 = value; }
        }

        public static long FirstTime_tbKharidCodingTafsili4
        {
            get { return tbKharidCodingTafsili4; }
            set { tbKharidCodingTafsili4 = value; }
        }

        public static long FirstTime_afForooshCodingKol
        {
            get { return afForooshCodingKol; }
            set { afForooshCodingKol = value; }
        }

        public static long FirstTime_afForooshCodingMoeen
        {
            get { return afForooshCodingMoeen; }
            set { afForooshCodingMoeen = value; }
        }

        public static long FirstTime_afForooshCodingTafsili1
        {
            get { return afForooshCodingTafsili1; }
            set { afForooshCodingTafsili1 = value; }
        }

        public static long FirstTime_afForooshCodingTafsili2
        {
            get { return afForooshCodingTafsili2; }
            set { afForooshCodingTafsili2 = value; }
        }

        public static long FirstTime_afForooshCodingTafsili3
        {
            get { return afForooshCodingTafsili3; }
            set { afForooshCodingTafsili3 = value; }
        }

        public static long FirstTime_afForooshCodingTafsili4
        {
            get { return afForooshCodingTafsili4; }
            set { afForooshCodingTafsili4 = value; }
        }

        public static long FirstTime_afKharidCodingKol
        {
            get { return afKharidCodingKol; }
            set { afKharidCodingKol = value; }
        }

        public static long FirstTime_afKharidCodingMoeen
        {
            get { return afKharidCodingMoeen; }
            set { afKharidCodingMoeen = value; }
        }

        public static long FirstTime_afKharidCodingTafsili1
        {
            get { return afKharidCodingTafsili1; }
            set { afKharidCodingTafsili1 = value; }
        }

        public static long FirstTime_afKharidCodingTafsili2
        {
            get { return afKharidCodingTafsili2; }
            set { afKharidCodingTafsili2 = value; }
        }

        public static long FirstTime_afKharidCodingTafsili3
        {
            get { return afKharidCodingTafsili3; }
            set { afKharidCodingTafsili3 = value; }
        }

        public static long FirstTime_afKharidCodingTafsili4
        {
            get { return afKharidCodingTafsili4; }
            set { afKharidCodingTafsili4 = value; }
        }

        public static long FirstTime_afbForooshCodingKol
        {
            get { return afbForooshCodingKol; }
            set { afbForooshCodingKol = value; }
        }

        public static long FirstTime_afbForooshCodingMoeen
        {
            get { return afbForooshCodingMoeen; }
            set { afbForooshCodingMoeen = value; }
        }

        public static long FirstTime_afbForooshCodingTafsili1
        {
            get { return afbForooshCodingTafsili1; }
            set { afbForooshCodingTafsili1 = value; }
        }

        public static long FirstTime_afbForooshCodingTafsili2
        {
            get { return afbForooshCodingTafsili2; }
            set { afbForooshCodingTafsili2 = value; }
        }

        public static long FirstTime_afbForooshCodingTafsili3
        {
            get { return afbForooshCodingTafsili3; }
            set { afbForooshCodingTafsili3 = value; }
        }

        public static long FirstTime_afbForooshCodingTafsili4
        {
            get { return afbForooshCodingTafsili4; }
            set { afbForooshCodingTafsili4 = value; }
        }

        public static long FirstTime_afbKharidCodingKol
        {
            get { return afbKharidCodingKol; }
            set { afbKharidCodingKol = value; }
        }

        public static long FirstTime_afbKharidCodingMoeen
        {
            get { return afbKharidCodingMoeen; }
            set { afbKharidCodingMoeen = value; }
        }

        public static long FirstTime_afbKharidCodingTafsili1
        {
            get { return afbKharidCodingTafsili1; }
            set { afbKharidCodingTafsili1 = value; }
        }

        public static long FirstTime_afbKharidCodingTafsili2
        {
            get { return afbKharidCodingTafsili2; }
            set { afbKharidCodingTafsili2 = value; }
        }

        public static long FirstTime_afbKharidCodingTafsili3
        {
            get { return afbKharidCodingTafsili3; }
            set { afbKharidCodingTafsili3 = value; }
        }

        public static long FirstTime_afbKharidCodingTafsili4
        {
            get { return afbKharidCodingTafsili4; }
            set { afbKharidCodingTafsili4 = value; }
        }

        public static long FirstTime_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public static void Validate()
		{

		}

        public static void Reset()
        {
            forooshCodingKol = 0;
            forooshCodingMoeen = 0;
            forooshCodingTafsili1 = 0;
            forooshCodingTafsili2 = 0;
            forooshCodingTafsili3 = 0;
            forooshCodingTafsili4 = 0;
            kharidCodingKol = 0;
            kharidCodingMoeen = 0;
            kharidCodingTafsili1 = 0;
            kharidCodingTafsili2 = 0;
            kharidCodingTafsili3 = 0;
            kharidCodingTafsili4 = 0;
            bForooshCodingKol = 0;
            bForooshCodingMoeen = 0;
            bForooshCodingTafsili1 = 0;
            bForooshCodingTafsili2 = 0;
            bForooshCodingTafsili3 = 0;
            bForooshCodingTafsili4 = 0;
            bKharidCodingKol = 0;
            bKharidCodingMoeen = 0;
            bKharidCodingTafsili1 = 0;
            bKharidCodingTafsili2 = 0;
            bKharidCodingTafsili3 = 0;
            bKharidCodingTafsili4 = 0;
            tForooshCodingKol = 0;
            tForooshCodingMoeen = 0;
            tForooshCodingTafsili1 = 0;
            tForooshCodingTafsili2 = 0;
            tForooshCodingTafsili3 = 0;
            tForooshCodingTafsili4 = 0;
            tKharidCodingKol = 0;
            tKharidCodingMoeen = 0;
            tKharidCodingTafsili1 = 0;
            tKharidCodingTafsili2 = 0;
            tKharidCodingTafsili3 = 0;
            tKharidCodingTafsili4 = 0;
            tbForooshCodingKol = 0;
            tbForooshCodingMoeen = 0;
            tbForooshCodingTafsili1 = 0;
            tbForooshCodingTafsili2 = 0;
            tbForooshCodingTafsili3 = 0;
            tbForooshCodingTafsili4 = 0;
            tbKharidCodingKol = 0;
            tbKharidCodingMoeen = 0;
            tbKharidCodingTafsili1 = 0;
            tbKharidCodingTafsili2 = 0;
            tbKharidCodingTafsili3 = 0;
            tbKharidCodingTafsili4 = 0;
            afForooshCodingKol = 0;
            afForooshCodingMoeen = 0;
            afForooshCodingTafsili1 = 0;
            afForooshCodingTafsili2 = 0;
            afForooshCodingTafsili3 = 0;
            afForooshCodingTafsili4 = 0;
            afKharidCodingKol = 0;
            afKharidCodingMoeen = 0;
            afKharidCodingTafsili1 = 0;
            afKharidCodingTafsili2 = 0;
            afKharidCodingTafsili3 = 0;
            afKharidCodingTafsili4 = 0;
            afbForooshCodingKol = 0;
            afbForooshCodingMoeen = 0;
            afbForooshCodingTafsili1 = 0;
            afbForooshCodingTafsili2 = 0;
            afbForooshCodingTafsili3 = 0;
            afbForooshCodingTafsili4 = 0;
            afbKharidCodingKol = 0;
            afbKharidCodingMoeen = 0;
            afbKharidCodingTafsili1 = 0;
            afbKharidCodingTafsili2 = 0;
            afbKharidCodingTafsili3 = 0;
            afbKharidCodingTafsili4 = 0;
            fpCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUDWithConString("insert into FirstTime" +
            		"(forooshCodingKol,forooshCodingMoeen,forooshCodingTafsili1,forooshCodingTafsili2,forooshCodingTafsili3,forooshCodingTafsili4," +
            		"kharidCodingKol,kharidCodingMoeen,kharidCodingTafsili1,kharidCodingTafsili2,kharidCodingTafsili3,kharidCodingTafsili4,bForooshCodingKol," +
            		"bForooshCodingMoeen,bForooshCodingTafsili1,bForooshCodingTafsili2,bForooshCodingTafsili3,bForooshCodingTafsili4,bKharidCodingKol," +
            		"bKharidCodingMoeen,bKharidCodingTafsili1,bKharidCodingTafsili2,bKharidCodingTafsili3,bKharidCodingTafsili4,tForooshCodingKol," +
            		"tForooshCodingMoeen,tForooshCodingTafsili1,tForooshCodingTafsili2,tForooshCodingTafsili3,tForooshCodingTafsili4,tKharidCodingKol,tKharidCodingMoeen," +
            		"tKharidCodingTafsili1,tKharidCodingTafsili2,tKharidCodingTafsili3,tKharidCodingTafsili4,tbForooshCodingKol,tbForooshCodingMoeen,tbForooshCodingTafsili1," +
            		"tbForooshCodingTafsili2,tbForooshCodingTafsili3,tbForooshCodingTafsili4,tbKharidCodingKol,tbKharidCodingMoeen,tbKharidCodingTafsili1,tbKharidCodingTafsili2," +
            		"tbKharidCodingTafsili3,tbKharidCodingTafsili4,afForooshCodingKol,afForooshCodingMoeen,afForooshCodingTafsili1,afForooshCodingTafsili2,afForooshCodingTafsili3,afForooshCodingTafsili4," +
            		"afKharidCodingKol,afKharidCodingMoeen,afKharidCodingTafsili1,afKharidCodingTafsili2,afKharidCodingTafsili3,afKharidCodingTafsili4,afbForooshCodingKol," +
            		"afbForooshCodingMoeen,afbForooshCodingTafsili1,afbForooshCodingTafsili2,afbForooshCodingTafsili3,afbForooshCodingTafsili4,afbKharidCodingKol,afbKharidCodingMoeen," +
            		"afbKharidCodingTafsili1,afbKharidCodingTafsili2,afbKharidCodingTafsili3,afbKharidCodingTafsili4,fpCode" +
            		") values(" + 
            		forooshCodingKol.ToString()+"," +
            		forooshCodingMoeen.ToString()+"," +
            		forooshCodingTafsili1.ToString()+"," +
            		forooshCodingTafsili2.ToString()+"," +
            		forooshCodingTafsili3.ToString()+"," +
            		forooshCodingTafsili4.ToString()+"," +
            		kharidCodingKol.ToString()+"," +
            		kharidCodingMoeen.ToString()+"," +
            		kharidCodingTafsili1.ToString()+"," +
            		kharidCodingTafsili2.ToString()+"," +
            		kharidCodingTafsili3.ToString()+"," +
            		kharidCodingTafsili4.ToString()+"," +
            		bForooshCodingKol.ToString()+"," +
            		bForooshCodingMoeen.ToString()+"," +
            		bForooshCodingTafsili1.ToString()+"," +
            		bForooshCodingTafsili2.ToString()+"," +
            		bForooshCodingTafsili3.ToString()+"," +
            		bForooshCodingTafsili4.ToString()+"," +
            		bKharidCodingKol.ToString()+"," +
            		bKharidCodingMoeen.ToString()+"," +
            		bKharidCodingTafsili1.ToString()+"," +
            		bKharidCodingTafsili2.ToString()+"," +
            		bKharidCodingTafsili3.ToString()+"," +
            		bKharidCodingTafsili4.ToString()+"," +
            		tForooshCodingKol.ToString()+"," +
            		tForooshCodingMoeen.ToString()+"," +
            		tForooshCodingTafsili1.ToString()+"," +
            		tForooshCodingTafsili2.ToString()+"," +
            		tForooshCodingTafsili3.ToString()+"," +
            		tForooshCodingTafsili4.ToString()+"," +
            		tKharidCodingKol.ToString()+"," +
            		tKharidCodingMoeen.ToString()+"," +
            		tKharidCodingTafsili1.ToString()+"," +
            		tKharidCodingTafsili2.ToString()+"," +
            		tKharidCodingTafsili3.ToString()+"," +
            		tKharidCodingTafsili4.ToString()+"," +
            		tbForooshCodingKol.ToString()+"," +
            		tbForooshCodingMoeen.ToString()+"," +
            		tbForooshCodingTafsili1.ToString()+"," +
            		tbForooshCodingTafsili2.ToString()+"," +
            		tbForooshCodingTafsili3.ToString()+"," +
            		tbForooshCodingTafsili4.ToString()+"," +
            		tbKharidCodingKol.ToString()+"," +
            		tbKharidCodingMoeen.ToString()+"," +
            		tbKharidCodingTafsili1.ToString()+"," +
            		tbKharidCodingTafsili2.ToString()+"," +
            		tbKharidCodingTafsili3.ToString()+"," +
            		tbKharidCodingTafsili4.ToString()+"," +
            		afForooshCodingKol.ToString()+"," +
            		afForooshCodingMoeen.ToString()+"," +
            		afForooshCodingTafsili1.ToString()+"," +
            		afForooshCodingTafsili2.ToString()+"," +
            		afForooshCodingTafsili3.ToString()+"," +
            		afForooshCodingTafsili4.ToString()+"," +
            		afKharidCodingKol.ToString()+"," +
            		afKharidCodingMoeen.ToString()+"," +
            		afKharidCodingTafsili1.ToString()+"," +
            		afKharidCodingTafsili2.ToString()+"," +
            		afKharidCodingTafsili3.ToString()+"," +
            		afKharidCodingTafsili4.ToString()+"," +
            		afbForooshCodingKol.ToString()+"," +
            		afbForooshCodingMoeen.ToString()+"," +
            		afbForooshCodingTafsili1.ToString()+"," +
            		afbForooshCodingTafsili2.ToString()+"," +
            		afbForooshCodingTafsili3.ToString()+"," +
            		afbForooshCodingTafsili4.ToString()+"," +
            		afbKharidCodingKol.ToString()+"," +
            		afbKharidCodingMoeen.ToString()+"," +
            		afbKharidCodingTafsili1.ToString()+"," +
            		afbKharidCodingTafsili2.ToString()+"," +
            		afbKharidCodingTafsili3.ToString()+"," +
            		afbKharidCodingTafsili4.ToString() +","+
            		fpCode.ToString()+")", ConnectionString);
        }
    }
}
