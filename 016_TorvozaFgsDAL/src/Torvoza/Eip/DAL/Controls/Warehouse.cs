using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Eip.DAL.Controls
{
    /// <summary>
    /// 仓库条件临时表(列 Warehouse_No)
    /// </summary>
    public static class Warehouse
    {
        /// <summary>
        /// 所选仓库, 按用户的仓库权限(editRight 时为编辑权限)限定
        /// </summary>
        public static string GetWarehouseTable(Database db, DbConnection conn, DataSet dsCondition, bool editRight)
        {
            return ConditionTable.Build(db, conn, dsCondition, "Warehouse", "Warehouse_No", "Warehouse", "Warehouse_No",
                editRight ? "RightWareEdit" : "RightWare", true);
        }
    }
}
