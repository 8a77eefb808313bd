using System;
using System.Data;

namespace Public
{
    /// <summary>
    /// Sales screens' lookups: parameterized selects and commands for
    /// the warehouse documents (zayeat, resid, havaleh) and the lists that read them.
    /// </summary>
    public partial class Class1
    {
        /// <summary>
        /// A select with its values as parameters @p0, @p1, ...
        /// </summary>
        public static DataTable SalesSelect(string query, params object[] values)
        {
            return Select(query, values);
        }

        /// <summary>
        /// An insert, update or delete with its values as parameters @p0, @p1, ...
        /// </summary>
        public static void SalesExecute(string query, params object[] values)
        {
            Execute(query, values);
        }

        /// <summary>
        /// The first column of the first row as a number; no row or NULL reads as 0.
        /// </summary>
        public static long SalesScalar(string query, params object[] values)
        {
            return Long(Scalar(query, values));
        }
    }
}
