/*
 * Holds one SettingCRM row: a sarparast key, an fpCode, a numeric foriTime and a text foriType.
 * Callers set them and call Insert, and Reset sets the numbers to 0 and foriType to "".
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class SettingCRM
    {
        private long fpCode;
        private long sarparastPK;
        /// <summary>
        /// A long, so it is written unquoted, while foriType is text and is quoted.
        /// </summary>
        private long foriTime;
        private string foriType;

        public string SettingCRM_foriType
        {
            get { return foriType; }
            set { foriType = value; }
        }

        public long SettingCRM_foriTime
        {
            get { return foriTime; }
            set { foriTime = value; }
        }

        public long SettingCRM_sarparastPK
        {
            get { return sarparastPK; }
            set { sarparastPK = value; }
        }

        public long SettingCRM_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public void Validate()
        {
        }

        public void Reset()
        {
            sarparastPK = 0;
            fpCode = 0;
            foriTime = 0;
            foriType = "";
        }

        public void Insert(string ConnectionString)
        {
            // Values follow the column order sarparastPK, fpCode, foriTime, foriType; only
            // foriType goes through SqlText.Escape.
            MainAction.PublicIUD("insert into SettingCRM" +
            "(sarparastPK,fpCode,foriTime,foriType) " +
            "values" +
            "(" + sarparastPK + "," + fpCode + "," + foriTime + ",'" + SqlText.Escape(foriType) + "')");
        }
    }
}
