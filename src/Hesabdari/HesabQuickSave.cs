/*
 * Opens the base CreateCodesQuick in "hesabQuickSave" mode with a six-level account path read from
 * HesabQuickSaveDefCodes for the current fiscal period.
 */
using System;
using System.Data;
using Public;

namespace Hesabdari
{
    /// <summary>
    /// Quick account registration: an account added under the default codes set for it
    /// (HesabQuickSaveDefCodes).
    /// </summary>
    public class HesabQuickSave : CreateCodesQuick
    {
        /// <summary>
        /// Chains through a private constructor so the defaults can be read once before the base
        /// call.
        /// </summary>
        public HesabQuickSave() : this(DefCodes())
        {
        }

        private HesabQuickSave(long[] path) : base("hesabQuickSave", path[0], path[1], path[2], path[3], path[4], path[5])
        {
        }

        private static long[] DefCodes()
        {
            DataTable dt = ParamSql.Select("select kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4 from HesabQuickSaveDefCodes where fpCode = @p0", PublicVars.fpCode);
            long[] path = new long[6];
            // With no row every level stays 0; with several rows only the first is used.
            if (dt.Rows.Count > 0)
                for (int i = 0; i < 6; i++)
                    path[i] = Convert.ToInt64(dt.Rows[0][i]);
            return path;
        }
    }
}
