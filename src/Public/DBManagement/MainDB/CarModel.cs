/*
 * Holds one CarModel row in static fields shared by the process and inserts it through
 * MainAction.PublicIUD. The CarModel_ properties set brandPK, code, description, fpCode and
 * publicCode. Reset returns all five to 0 or "", and Insert builds the statement from whatever
 * they hold.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarModel
    {
        #region dim
        /// <summary>
        /// Declared here, while the property just below reads publicCode, which is declared at the
        /// end of the region.
        /// </summary>
        private static long brandPK;
        public static long CarModel_publicCode
        {
            get { return CarModel.publicCode; }
            set { CarModel.publicCode = value; }
        }
        public static long CarModel_brandPK
        {
            get { return CarModel.brandPK; }
            set { CarModel.brandPK = value; }
        }
        private static long code;
        public static long CarModel_code
        {
            get { return CarModel.code; }
            set { CarModel.code = value; }
        }
        private static string description;
        public static string CarModel_description
        {
            get { return CarModel.description; }
            set { CarModel.description = value; }
        }
        private static long fpCode;
        public static long CarModel_fpCode
        {
            get { return CarModel.fpCode; }
            set { CarModel.fpCode = value; }
        }
        private static long publicCode;
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            CarModel.brandPK = 0;
            CarModel.description = "";
            CarModel.fpCode = 0;
            CarModel.code = 0;
            CarModel.publicCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Only description is quoted, with single quotes doubled and null as ''. For example,
            // brandPK 2, description "a'b", fpCode 1, code 10 and publicCode 0 give
            // values(2,'a''b',1,10,0). The column order differs from the declaration order, so
            // values must follow the column list.
            MainAction.PublicIUD("insert into CarModel(brandPK,description,fpCode,code,publicCode) values(" +
                                CarModel.brandPK.ToString() + ",'" +
                                (CarModel.description ?? "").Replace("'", "''") + "'," +
                                CarModel.fpCode.ToString() + "," +
                                CarModel.code.ToString() + "," +
                                CarModel.publicCode.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
