/*
 * Pairs a headerPK with an imagePK in two static fields and inserts the pair as a LineImageBody
 * row. It goes through a new MainAction's PublicIUDThread, using the given connection string.
 */
namespace Public.DBManagement.MainDB.Web
{
    public class LineImageBody
    {

        private static long headerPK;
        public static long LineImageBody_headerPK
        {
            get { return LineImageBody.headerPK; }
            set { LineImageBody.headerPK = value; }
        }

        private static long imagePK;
        public static long LineImageBody_imagePK
        {
            get { return LineImageBody.imagePK; }
            set { LineImageBody.imagePK = value; }
        }

        public static void Validate()
        {
        }

        public static void Reset()
        {
            LineImageBody.headerPK = 0;
            LineImageBody.imagePK = 0;
        }

        public static void Insert(string ConnectionString)
        {
            MainAction action = new MainAction();

            // Both values are written bare, so headerPK 7 and imagePK 12 produce values(7,12).
            action.PublicIUDThread("insert into LineImageBody(headerPK,imagePK) values(" + LineImageBody.headerPK.ToString() + "," + LineImageBody.imagePK.ToString() + ")", ConnectionString);

        }


    }
}
