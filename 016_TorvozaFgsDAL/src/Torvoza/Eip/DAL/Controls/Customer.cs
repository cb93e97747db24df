using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Eip.DAL.Controls
{
    /// <summary>
    /// 客户条件临时表(列 Customer_ID)
    /// </summary>
    public static class Customer
    {
        /// <summary>
        /// 所选客户, 按用户的客户权限(editRight 时为编辑权限)限定
        /// </summary>
        public static string GetCustomerTable(Database db, DbConnection conn, DataSet dsCondition, bool editRight)
        {
            return GetCustomerTableCustomRight(db, conn, dsCondition, editRight, true);
        }

        /// <summary>
        /// 所选客户; useRight 时再按用户的客户权限限定
        /// </summary>
        public static string GetCustomerTableCustomRight(Database db, DbConnection conn, DataSet dsCondition, bool editRight, bool useRight)
        {
            return ConditionTable.Build(db, conn, dsCondition, "Customer", "Customer_ID", "Customer", "Customer_ID",
                editRight ? "RightCustEdit" : "RightCust", useRight);
        }
    }
}
