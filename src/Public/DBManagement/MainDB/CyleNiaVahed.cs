/*
 * Holds one CyleNiaVahed row (groupPK, fpCode) in static fields and inserts it as two unquoted
 * integers. Set both properties, or Reset, then call Insert.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CyleNiaVahed
    {
        #region Fields
        private static Int64 groupPK;
        private static Int64 fpCode;
        #endregion Fields

        #region Properties
        public static Int64 CyleNiaVahed_groupPK
        {
            set { groupPK = value; }
            get { return groupPK; }
        }
        public static Int64 CyleNiaVahed_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Zeroes both fields.
        /// </summary>
        public static void Reset()
        {
            groupPK = 0;
            fpCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CyleNiaVahed(groupPK,fpCode) values(" + groupPK.ToString() + "," + fpCode.ToString() + ")");
        }

        #endregion Methods
    }
}
