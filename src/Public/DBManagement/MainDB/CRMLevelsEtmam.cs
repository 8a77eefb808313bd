/*
 * Links a level, an etmam and an fpCode in one CRMLevelsEtmam row; callers fill the three keys and
 * call Insert, and Reset sets all of them back to 0.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class CRMLevelsEtmam
    {
        private long levelPK;
        private long etmamPK;
        private long fpCode;

        public long CRMLevelsEtmam_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public long CRMLevelsEtmam_etmamPK
        {
            get { return etmamPK; }
            set { etmamPK = value; }
        }

        public long CRMLevelsEtmam_levelPK
        {
            get { return levelPK; }
            set { levelPK = value; }
        }

        /// <summary>
        /// Validate is static while Reset and Insert are instance methods, so it is called on the
        /// type rather than on an object.
        /// </summary>
        public static void Validate()
        {
        }

        public void Reset()
        {
            levelPK = 0;
            fpCode = 0;
            etmamPK = 0;
        }

        public void Insert(string ConnectionString)
        {
            // Values are listed as levelPK, fpCode, etmamPK to match the column list, not the
            // field declaration order.
            MainAction.PublicIUD("insert into CRMLevelsEtmam" +
            "(levelPK,FpCode,etmamPK) " +
            "values" +
            "(" + levelPK + "," + fpCode + "," + etmamPK + ")");
        }
    }
}
