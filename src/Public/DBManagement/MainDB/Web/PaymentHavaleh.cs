/*
 * Keeps a PaymentHavaleh record in four static fields (name, bank, card as strings and hesabdariPK
 * as a long) and inserts it as one row. It uses a new MainAction's PublicIUDThread with the
 * caller's connection string.
 */
namespace Public.DBManagement.MainDB.Web
{
    public class PaymentHavaleh
    {

        private static string name;
        public static string PaymentHavaleh_name
        {
            get { return PaymentHavaleh.name; }
            set { PaymentHavaleh.name = value; }
        }

        private static string bank;
        public static string PaymentHavaleh_bank
        {
            get { return PaymentHavaleh.bank; }
            set { PaymentHavaleh.bank = value; }
        }

        private static string card;
        public static string PaymentHavaleh_card
        {
            get { return PaymentHavaleh.card; }
            set { PaymentHavaleh.card = value; }
        }

        private static long hesabdariPK;
        public static long PaymentHavaleh_hesabdariPK
        {
            get { return PaymentHavaleh.hesabdariPK; }
            set { PaymentHavaleh.hesabdariPK = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Empties the three strings and zeroes hesabdariPK. Before this runs, the strings are
        /// null, which Escape writes as ''.
        /// </summary>
        public static void Reset()
        {
            PaymentHavaleh.name = "";
            PaymentHavaleh.card = "";
            PaymentHavaleh.bank = "";
            PaymentHavaleh.hesabdariPK = 0;
        }

        private static string Escape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        public static void Insert(string ConnectionString)
        {
            MainAction action = new MainAction();

            // Columns are name, card, bank, hesabdariPK. hesabdariPK is written as quoted text, so
            // 42 appears as '42', and the other three are escaped first.
            action.PublicIUDThread("insert into PaymentHavaleh(name,card,bank,hesabdariPK) values('" + Escape(PaymentHavaleh.name) + "','" + Escape(PaymentHavaleh.card) + "','" + Escape(PaymentHavaleh.bank) + "','" + PaymentHavaleh.hesabdariPK.ToString() + "')", ConnectionString);

        }


    }
}
