/*
 * Stores seventeen LineImageHeader values in static fields and writes them as one row. There are
 * four strings (name, backColor, date, shadowColor) and thirteen longs covering fullScreen,
 * backImagePK, four margins, brbl, brbr, brur, brul and three shadow numbers. All callers in the
 * process share one set of fields. The expected sequence is Reset, then the property setters, then
 * Insert, which reads the fields as they stand. Insert escapes and quotes the strings, writes the
 * longs as bare numbers, and sends the statement through a new MainAction's PublicIUDThread with
 * the caller's connection string.
 */
namespace Public.DBManagement.MainDB.Web
{
    public class LineImageHeader
    {

        private static string name;
        public static string LineImageHeader_name
        {
            get { return LineImageHeader.name; }
            set { LineImageHeader.name = value; }
        }

        private static string backColor;
        public static string LineImageHeader_backColor
        {
            get { return LineImageHeader.backColor; }
            set { LineImageHeader.backColor = value; }
        }

        private static string date;
        public static string LineImageHeader_date
        {
            get { return LineImageHeader.date; }
            set { LineImageHeader.date = value; }
        }

        /// <summary>
        /// Held as a long and inserted unquoted like the other numeric fields.
        /// </summary>
        private static long fullScreen;
        public static long LineImageHeader_fullScreen
        {
            get { return LineImageHeader.fullScreen; }
            set { LineImageHeader.fullScreen = value; }
        }

        private static long backImagePK;
        public static long LineImageHeader_backImagePK
        {
            get { return LineImageHeader.backImagePK; }
            set { LineImageHeader.backImagePK = value; }
        }

        private static long upMargin;
        public static long LineImageHeader_upMargin
        {
            get { return LineImageHeader.upMargin; }
            set { LineImageHeader.upMargin = value; }
        }

        private static long downMargin;
        public static long LineImageHeader_downMargin
        {
            get { return LineImageHeader.downMargin; }
            set { LineImageHeader.downMargin = value; }
        }

        private static long leftMargin;
        public static long LineImageHeader_leftMargin
        {
            get { return LineImageHeader.leftMargin; }
            set { LineImageHeader.leftMargin = value; }
        }

        private static long rightMargin;
        public static long LineImageHeader_rightMargin
        {
            get { return LineImageHeader.rightMargin; }
            set { LineImageHeader.rightMargin = value; }
        }

        private static long brbl;
        public static long LineImageHeader_brbl
        {
            get { return LineImageHeader.brbl; }
            set { LineImageHeader.brbl = value; }
        }

        private static long brbr;
        public static long LineImageHeader_brbr
        {
            get { return LineImageHeader.brbr; }
            set { LineImageHeader.brbr = value; }
        }

        private static long brur;
        public static long LineImageHeader_brur
        {
            get { return LineImageHeader.brur; }
            set { LineImageHeader.brur = value; }
        }

        private static long brul;
        public static long LineImageHeader_brul
        {
            get { return LineImageHeader.brul; }
            set { LineImageHeader.brul = value; }
        }

        private static long shadowRight;
        public static long LineImageHeader_shadowRight
        {
            get { return LineImageHeader.shadowRight; }
            set { LineImageHeader.shadowRight = value; }
        }

        private static long shadowDown;
        public static long LineImageHeader_shadowDown
        {
            get { return LineImageHeader.shadowDown; }
            set { LineImageHeader.shadowDown = value; }
        }

        private static long shadowBlur;
        public static long LineImageHeader_shadowBlur
        {
            get { return LineImageHeader.shadowBlur; }
            set { LineImageHeader.shadowBlur = value; }
        }

        private static string shadowColor;
        public static string LineImageHeader_shadowColor
        {
            get { return LineImageHeader.shadowColor; }
            set { LineImageHeader.shadowColor = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Empties the four strings and zeroes the thirteen longs. Without this call, strings never
        /// assigned stay null and are written as '' by Escape. Longs kept from a previous row would
        /// be inserted again.
        /// </summary>
        public static void Reset()
        {
            LineImageHeader.name = "";
            LineImageHeader.backColor = "";
            LineImageHeader.date = "";
            LineImageHeader.backImagePK = 0;
            LineImageHeader.fullScreen = 0;
            LineImageHeader.upMargin = 0;
            LineImageHeader.leftMargin = 0;
            LineImageHeader.rightMargin = 0;
            LineImageHeader.downMargin = 0;
            LineImageHeader.brul = 0;
            LineImageHeader.brur = 0;
            LineImageHeader.brbl = 0;
            LineImageHeader.brbr = 0;
            LineImageHeader.shadowBlur = 0;
            LineImageHeader.shadowColor = "";
            LineImageHeader.shadowDown = 0;
            LineImageHeader.shadowRight = 0;
        }

        /// <summary>
        /// Gives an empty string for null and doubles single quotes, so a name such as it's is
        /// written 'it''s'.
        /// </summary>
        private static string Escape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Makes a new MainAction per call and passes it the statement and ConnectionString.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction action = new MainAction();

            // Columns appear as name, backColor, date, fullScreen, backImagePK, upMargin,
            // leftMargin, rightMargin, downMargin, brul, brur, brbl, brbr, shadowBlur,
            // shadowColor, shadowDown, shadowRight, which is not the declaration order. The values
            // must follow this list exactly. shadowColor is the only quoted value after the first
            // three. For example, name "n", backColor "c", date "d", upMargin 5, shadowColor "s"
            // and the rest 0 give values('n','c','d',0,0,5,0,0,0,0,0,0,0,0,'s',0,0).
            action.PublicIUDThread("insert into LineImageHeader(name,backColor,date,fullScreen,backImagePK,upMargin,leftMargin,rightMargin,downMargin,brul,brur,brbl,brbr,shadowBlur,shadowColor,shadowDown,shadowRight) values('" + Escape(LineImageHeader.name) + "','" + Escape(LineImageHeader.backColor) + "','" + Escape(LineImageHeader.date) + "'," + LineImageHeader.fullScreen.ToString() + "," + LineImageHeader.backImagePK.ToString() + "," + LineImageHeader.upMargin.ToString() + "," + LineImageHeader.leftMargin.ToString() + "," + LineImageHeader.rightMargin.ToString() + "," + LineImageHeader.downMargin.ToString() + "," + LineImageHeader.brul.ToString() + "," + LineImageHeader.brur.ToString() + "," + LineImageHeader.brbl.ToString() + "," + LineImageHeader.brbr.ToString() + "," + LineImageHeader.shadowBlur.ToString() + ",'" + Escape(LineImageHeader.shadowColor) + "'," + LineImageHeader.shadowDown.ToString() + "," + LineImageHeader.shadowRight.ToString() + ")", ConnectionString);

        }


    }
}
