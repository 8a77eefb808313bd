/*
 * Holds one AccessIUD row (groupPK, name, fpCode) in static fields shared by all callers, and
 * inserts it. The sequence is Reset if needed, assign the properties, then Insert, which turns the
 * current values into one INSERT statement for MainAction.PublicIUD.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class AccessIUD
    {
        #region Fields
        private static Int64 groupPK;
        private static string name;
        private static Int64 fpCode;
        #endregion Fields

        #region Properties
        public static Int64 AccessIUD_groupPK
        {
            set { groupPK = value; }
            get { return groupPK; }
        }
        public static string AccessIUD_name
        {
            set { name = value; }
            get { return name; }
        }
        public static Int64 AccessIUD_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Restores 0 and "" so a value left by an earlier Insert does not slip into the next row.
        /// </summary>
        public static void Reset()
        {
            groupPK = 0;
            name = "";
            fpCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // Only name is quoted. Doubling its quotes keeps a stray apostrophe from ending the
            // literal early.
            MainAction.PublicIUD("insert into AccessIUD(groupPK,name,fpCode) values(" + groupPK.ToString() + ",'" + (name ?? "").Replace("'", "''") + "'," + fpCode.ToString() + ")");
        }

        #endregion Methods
    }
}
