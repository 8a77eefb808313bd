using System;
using System.Data;

namespace Public
{
    /// <summary>
    /// Sales screens' lookups: a number read with parameters, for the warehouse documents
    /// (zayeat, resid, havaleh) and the lists that read them.
    /// </summary>
    public partial class Class1
    {
        /// <summary>
        /// The first column of the first row as a number; no row or NULL reads as 0.
        /// </summary>
        public static long SalesScalar(string query, params object[] values)
        {
            return Long(Scalar(query, values));
        }
    }
}
