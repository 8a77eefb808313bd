/*
 * Records one ColsVisible row, which ties a column name, source and grid name to an fpCode and a
 * user key. Callers fill the properties and call Insert, and Reset clears the three strings and
 * zeroes the two keys.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class ColsVisible
    {
        private string colName;
        private string source;
        private string grid;
        private long fpCode;
        private long userPK;

        public string ColsVisible_grid
        {
            get { return grid; }
            set { grid = value; }
        }

        public long ColsVisible_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }

        public long ColsVisible_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public string ColsVisible_colName
        {
            get { return colName; }
            set { colName = value; }
        }

        public string ColsVisible_source
        {
            get { return source; }
            set { source = value; }
        }

        public void Validate()
        {
        }

        public void Reset()
        {
            fpCode = 0;
            colName = "";
            source = "";
            userPK = 0;
            grid = "";
        }

        public void Insert(string ConnectionString)
        {
            // colName, source and grid are escaped and quoted, and fpCode and userPK are appended
            // unquoted; a null string is written as ''.
            MainAction.PublicIUD("insert into ColsVisible" +
            "(colName,source,fpCode,userPK,grid) " +
            "values" +
            "('" + SqlText.Escape(colName) + "','" + SqlText.Escape(source) + "'," + fpCode + "," + userPK + ",'" + SqlText.Escape(grid) + "')");
        }
    }
}
