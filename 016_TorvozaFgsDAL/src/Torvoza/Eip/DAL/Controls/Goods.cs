using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Eip.DAL.Controls
{
    /// <summary>
    /// 货品条件临时表(列 Goods_No)
    /// </summary>
    public static class Goods
    {
        /// <summary>
        /// 所选货品, 按用户的品牌权限(editRight 时为编辑权限)限定
        /// </summary>
        public static string GetGoodsTable(Database db, DbConnection conn, DataSet dsCondition, bool editRight)
        {
            return ConditionTable.Build(db, conn, dsCondition, "Goods", "Goods_No", "Goods", "Brand",
                editRight ? "RightBrandEdit" : "RightBrand", true);
        }
    }
}
