/*
 * Holds a percent for one user, brand and model under an FpCode and writes it as one
 * CyleniaUsersPercent row. Callers set the five properties and call Insert, and Reset zeroes them
 * all.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class CyleniaUsersPercent
    {
        private long brandPK;
        private long modelPK;
        private long FpCode;
        private long userPK;
        /// <summary>
        /// The only double in the row and the only column that needs culture-independent formatting
        /// here.
        /// </summary>
        private double percent;

        public long CyleniaUsersPercent_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }

        public long CyleniaUsersPercent_brandPK
        {
            get { return brandPK; }
            set { brandPK = value; }
        }

        public long CyleniaUsersPercent_modelPK
        {
            get { return modelPK; }
            set { modelPK = value; }
        }

        public double CyleniaUsersPercent_percent
        {
            get { return percent; }
            set { percent = value; }
        }

        public long CyleniaUsersPercent_FpCode
        {
            get { return FpCode; }
            set { FpCode = value; }
        }

        public void Validate()
        {
        }

        public void Reset()
        {
            brandPK = 0;
            FpCode = 0;
            modelPK = 0;
            // Assigning 0 to the double sets it to 0.0, so after Reset the row is written with
            // percent 0.
            percent = 0;
            userPK = 0;
        }

        /// <summary>
        /// percent is bracketed in the column list because PERCENT is a reserved word in T-SQL. The
        /// percent value is a double appended in its invariant-culture string form.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            // With invariant formatting, a percent of 12.5 is written as 12.5 on every machine,
            // whatever decimal separator the current culture uses.
            MainAction.PublicIUD("insert into CyleniaUsersPercent" +
            "(brandPK,modelPK,FpCode,[percent],userPK) " +
            "values" +
            "(" + brandPK + "," + modelPK + "," + FpCode + "," + percent.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + userPK + ")");
        }
    }
}
