/*
 * Holds one VosooleChequecustomer record in static fields and inserts it as a row. The fields are
 * bank, chequePK and fpCode as longs, and date, time and shenavar as strings. They are shared
 * across the process, so the usual order is Reset, then the setters, then Insert.
 */
namespace Public.DBManagement.MainDB
{
    public class VosooleChequecustomer
    {

        private static long bank;
        public static long VosooleChequecustomer_bank
        {
            get { return VosooleChequecustomer.bank; }
            set { VosooleChequecustomer.bank = value; }
        }

        private static string date;
        public static string VosooleChequecustomer_date
        {
            get { return VosooleChequecustomer.date; }
            set { VosooleChequecustomer.date = value; }
        }

        private static string time;
        public static string VosooleChequecustomer_time
        {
            get { return VosooleChequecustomer.time; }
            set { VosooleChequecustomer.time = value; }
        }

        private static string shenavar;
        public static string VosooleChequecustomer_shenavar
        {
            get { return VosooleChequecustomer.shenavar; }
            set { VosooleChequecustomer.shenavar = value; }
        }

        private static long chequePK;
        public static long VosooleChequecustomer_chequePK
        {
            get { return VosooleChequecustomer.chequePK; }
            set { VosooleChequecustomer.chequePK = value; }
        }

        private static long fpCode;
        public static long VosooleChequecustomer_fpCode
        {
            get { return VosooleChequecustomer.fpCode; }
            set { VosooleChequecustomer.fpCode = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Zeroes the numbers, sets time to "00:00:00" and empties date and shenavar. Before the
        /// first Reset, these strings are null.
        /// </summary>
        public static void Reset()
        {
            VosooleChequecustomer.bank = 0;
            VosooleChequecustomer.date = "";
            VosooleChequecustomer.chequePK = 0;
            VosooleChequecustomer.fpCode = 0;
            VosooleChequecustomer.time = "00:00:00";
            VosooleChequecustomer.shenavar = "";
        }

        /// <summary>
        /// Maps null to an empty string and doubles single quotes, so a value like a'b is written
        /// as 'a''b'.
        /// </summary>
        private static string Escape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Builds the insert from the current fields and sends it to MainAction.PublicIUD.
        /// </summary>
        public static void Insert(string ConnectionString)
        {


            // Columns run bank, date, chequePK, fpCode, time, shenavar, which is a different order
            // from the declarations. The three strings are escaped and quoted, and the three longs
            // are bare. For example, bank 3, date "x", chequePK 9, fpCode 1, time "00:00:00" and
            // shenavar "" give values(3,'x',9,1,'00:00:00','').
            MainAction.PublicIUD("insert into VosooleChequecustomer(bank,date,chequePK,fpCode,time,shenavar) values(" + VosooleChequecustomer.bank.ToString() + ",'" + Escape(VosooleChequecustomer.date) + "'," + VosooleChequecustomer.chequePK.ToString() + "," + VosooleChequecustomer.fpCode.ToString() + ",'" + Escape(VosooleChequecustomer.time) + "','" + Escape(VosooleChequecustomer.shenavar) + "')");

        }


    }
}
