using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one CarSD row in static fields shared by all callers. Reset clears it between rows.
    /// </summary>
    public class CarSD
    {
        private static long fpCode;
        public static long CarSD_fpCode
        {
            get { return CarSD.fpCode; }
            set { CarSD.fpCode = value; }
        }
        private static string name;
        public static string CarSD_name
        {
            get { return CarSD.name; }
            set { CarSD.name = value; }
        }
        private static long time;
        public static long CarSD_time
        {
            get { return CarSD.time; }
            set { CarSD.time = value; }
        }
        private static long modelPK;
        public static long CarSD_modelPK
        {
            get { return CarSD.modelPK; }
            set { CarSD.modelPK = value; }
        }
        private static long brandPK;
        public static long CarSD_brandPK
        {
            get { return CarSD.brandPK; }
            set { CarSD.brandPK = value; }
        }
        private static string calcMethod;
        public static string CarSD_calcMethod
        {
            get { return CarSD.calcMethod; }
            set { CarSD.calcMethod = value; }
        }
        private static string fromDate;
        public static string CarSD_fromDate
        {
            get { return CarSD.fromDate; }
            set { CarSD.fromDate = value; }
        }
        private static string toDate;
        public static string CarSD_toDate
        {
            get { return CarSD.toDate; }
            set { CarSD.toDate = value; }
        }
        private static string byKilometerMethod;
        public static string CarSD_byKilometerMethod
        {
            get { return CarSD.byKilometerMethod; }
            set { CarSD.byKilometerMethod = value; }
        }
        private static string bkmStatic;
        public static string CarSD_bkmStatic
        {
            get { return CarSD.bkmStatic; }
            set { CarSD.bkmStatic = value; }
        }
        private static string bkmVariable;
        public static string CarSD_bkmVariable
        {
            get { return CarSD.bkmVariable; }
            set { CarSD.bkmVariable = value; }
        }
        private static string khadamatMethod;
        public static string CarSD_khadamatMethod
        {
            get { return CarSD.khadamatMethod; }
            set { CarSD.khadamatMethod = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// Text fields become empty strings, not null, so Insert writes '' for every text column
        /// that was not assigned.
        /// </summary>
        public static void Reset()
        {
            CarSD.fpCode = 0;
            CarSD.name = "";
            CarSD.time = 0;
            CarSD.modelPK = 0;
            CarSD.brandPK = 0;
            CarSD.calcMethod = "";
            CarSD.fromDate = "";
            CarSD.toDate = "";
            CarSD.byKilometerMethod = "";
            CarSD.bkmStatic = "";
            CarSD.bkmVariable = "";
            CarSD.khadamatMethod = "";
        }

        /// <summary>
        /// The column list puts brandPK before modelPK, which is the reverse of the field order
        /// above. The values follow the column list, so keep the two lists in step when adding or
        /// moving a column.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CarSD(" +
            "fpCode," +
            "name," +
            "time," +
            "brandPK," +
            "modelPK," +
            "calcMethod," +
            "fromDate," +
            "toDate," +
            "byKilometerMethod," +
            "bkmStatic," +
            "bkmVariable," +
            "khadamatMethod) values(" +
            CarSD.fpCode.ToString() + "," +
            "'" + SqlText(CarSD.name) + "'" + "," +
            CarSD.time.ToString() + "," +
            CarSD.brandPK.ToString() + "," +
            CarSD.modelPK.ToString() + "," +
            "'" + SqlText(CarSD.calcMethod) + "'" + "," +
            "'" + SqlText(CarSD.fromDate) + "'" + "," +
            "'" + SqlText(CarSD.toDate) + "'" + "," +
            "'" + SqlText(CarSD.byKilometerMethod) + "'" + "," +
            "'" + SqlText(CarSD.bkmStatic) + "'" + "," +
            "'" + SqlText(CarSD.bkmVariable) + "'" + "," +
            "'" + SqlText(CarSD.khadamatMethod) + "'" +
            ")");
        }

        /// <summary>
        /// Null becomes empty text, and each ' becomes '' so the value stays inside its quotes.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
