/*
 * Holds one KhadamatQC question tied to a khedmat key and an fpCode; callers set the three
 * properties and call Insert, and Reset clears them to 0, 0 and "".
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class KhadamatQC
    {
        private string question;
        private long fpCode;
        private long khedmatPK;

        public string KhadamatQC_question
        {
            get { return question; }
            set { question = value; }
        }

        public long KhadamatQC_khedmatPK
        {
            get { return khedmatPK; }
            set { khedmatPK = value; }
        }

        public long KhadamatQC_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public void Validate()
        {
        }

        public void Reset()
        {
            khedmatPK = 0;
            fpCode = 0;
            question = "";
        }

        public void Insert(string ConnectionString)
        {
            // The two keys come first as plain numbers, and the question is escaped and quoted
            // last, matching the column list.
            MainAction.PublicIUD("insert into KhadamatQC" +
            "(khedmatPK,fpCode,question) " +
            "values" +
            "(" + khedmatPK + "," + fpCode + ",'" + SqlText.Escape(question) + "')");
        }
    }
}
