using System.Data;
using Torvoza.Common;
using Torvoza.Core;

namespace Torvoza.Eip
{
    /// <summary>
    /// 商品自定义项：个数为 Goods 表 Definition1..N 列的个数，标题改名记在 ReportOutputItemCustomize
    /// （ModuleType 为 goods，FieldName 为 DefinitionN，OldCaption 为默认标题“自定义N”，Caption 为新标题）
    /// </summary>
    public partial class DefinitionManager
    {
        public static int GetGoodsDefinitionCount()
        {
            return ConvertService.ConvertToInt(Torvoza.General.Agent.General.InvokeMember(
                "Torvoza.Common.Dal.dll", "Torvoza.Common.Dal.Commons", "getGoodsDefinitionCount", GlobalObject.UserID));
        }

        public static DataTable GetGoodsDefinitionTable()
        {
            return Torvoza.Com.Agent.Common.GetTableData("ReportOutputItemCustomize", "ModuleType, FieldName, OldCaption, Caption",
                " AND ModuleType = 'goods' AND LEFT(FieldName, 10) = 'Definition'", false);
        }

        /// <summary>
        /// 仓库自定义项的标题改名（ModuleType 为 warehouse，OldCaption 为默认标题“自定义N”）
        /// </summary>
        public static DataTable GetWarehouseCustomTable()
        {
            return Torvoza.Com.Agent.Common.GetTableData("ReportOutputItemCustomize", "ModuleType, FieldName, OldCaption, Caption",
                " AND ModuleType = 'warehouse'", false);
        }

        /// <summary>
        /// 客户自定义项的标题改名（ModuleType 为 customer）
        /// </summary>
        public static DataTable GetCustomerDefinitionTable()
        {
            return Torvoza.Com.Agent.Common.GetTableData("ReportOutputItemCustomize", "ModuleType, FieldName, OldCaption, Caption",
                " AND ModuleType = 'customer'", false);
        }

        /// <summary>
        /// 会员自定义项的标题改名（ModuleType 为 vip）
        /// </summary>
        public static DataTable GetCustomerVIPDefinitionTable()
        {
            return Torvoza.Com.Agent.Common.GetTableData("ReportOutputItemCustomize", "ModuleType, FieldName, OldCaption, Caption",
                " AND ModuleType = 'vip'", false);
        }
    }

    /// <summary>
    /// 资料的停用状态
    /// </summary>
    public enum ShutOutEnum
    {
        全部,
        是,
        否
    }
}
