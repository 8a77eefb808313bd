/*
 * Collects one AccessForms row in static fields and writes it with Insert. Callers set the
 * properties, often after Reset, then call Insert, which reads whatever the fields hold at that
 * moment. Every caller in the process shares this one row.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class AccessForms
    {
        #region Fields
        private static Int64 groupPK;
        private static string form;
        private static Int64 fpCode;
        #endregion Fields

        #region Properties
        public static Int64 AccessForms_groupPK
        {
            set { groupPK = value; }
            get { return groupPK; }
        }
        public static string AccessForms_form
        {
            set { form = value; }
            get { return form; }
        }
        public static Int64 AccessForms_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Zeroes both numbers and blanks form. Without it, a property the caller skips keeps the
        /// previous row's value.
        /// </summary>
        public static void Reset()
        {
            groupPK = 0;
            form = "";
            fpCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // form is quoted with each single quote doubled, so null gives '' and a'b gives
            // 'a''b'. The two numbers go in unquoted.
            MainAction.PublicIUD("insert into AccessForms(groupPK,form,fpCode) values(" + groupPK.ToString() + ",'" + (form ?? "").Replace("'", "''") + "'," + fpCode.ToString() + ")");
        }

        #endregion Methods
    }
}
