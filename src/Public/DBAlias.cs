using System.Data;

namespace Public
{
    /// <summary>
    /// The reference list of account aliases (dbalias) that UpdateWithFPCode.RepairFirstTime
    /// copies into the current fiscal period: each mapping that another period holds, once.
    /// </summary>
    public static class DBAlias
    {
        public static DataTable GetInfo()
        {
            return ParamSql.Select("select distinct tableName, fieldName, secondTableName, secondFieldName, type from dbalias where fpCode <> @p0", PublicVars.fpCode);
        }
    }
}
