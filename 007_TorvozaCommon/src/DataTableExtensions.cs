using System.Data;
using Torvoza.Common;

namespace Torvoza
{
    /// <summary>
    /// GenericCommon 的表取行的扩展写法: dt.IsHasRow(), dt.GetDataRowByDataTableSelect(filter), dt.GetDataTableDataSet()
    /// </summary>
    public static class DataTableExtensions
    {
        public static bool IsHasRow(this DataTable dt) { return GenericCommon.IsHasRow(dt); }

        public static DataSet GetDataTableDataSet(this DataTable dt) { return GenericCommon.GetDataTableDataSet(dt); }

        public static DataRow GetDataRowByDataTableSelect(this DataTable dt, string selectString) { return GenericCommon.GetDataRowByDataTableSelect(dt, selectString); }
    }
}
