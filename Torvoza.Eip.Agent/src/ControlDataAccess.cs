using System.Data;
using Torvoza.Core;

namespace Torvoza.Eip.Agent.Controls
{
    /// <summary>
    /// 查询条件控件的数据访问: 调用服务端 Torvoza.Eip.DAL.Controls 中同名的类
    /// </summary>
    public abstract class ControlDataAccess : IQueryControlDataAccess
    {
        private const string ASSEMBLY = "Torvoza.Fgs.DAL.dll";
        private readonly string typeName;

        protected ControlDataAccess(string name)
        {
            typeName = "Torvoza.Eip.DAL.Controls." + name;
        }

        public ResultDataSet GetDictData(string userID)
        {
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet(ASSEMBLY, typeName, "GetDictData", userID);
        }

        public int FindCount(DataSet queryCondition)
        {
            return ConvertService.ConvertToInt(Torvoza.General.Agent.General.InvokeMember(ASSEMBLY, typeName, "FindCount", queryCondition));
        }

        /// <summary>
        /// 符合条件的全部资料（不分页）
        /// </summary>
        public ResultDataSet Find(DataSet queryCondition)
        {
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet(ASSEMBLY, typeName, "Find", queryCondition);
        }

        public ResultDataSet FindByPageIndex(DataSet queryCondition, int pageIndex, int pageSize)
        {
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet(ASSEMBLY, typeName, "FindByPageIndex", queryCondition, pageIndex, pageSize);
        }

        public ResultDataSet CheckUpdateImportData(string userID, DataSet importData)
        {
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet(ASSEMBLY, typeName, "CheckUpdateImportData", userID, importData);
        }
    }

    /// <summary>
    /// 仓库条件控件的数据访问
    /// </summary>
    public class Warehouse : ControlDataAccess
    {
        public Warehouse() : base("Warehouse") { }
    }

    /// <summary>
    /// 客户(渠道)条件控件的数据访问
    /// </summary>
    public class Customer : ControlDataAccess
    {
        public Customer() : base("Customer") { }
    }

    /// <summary>
    /// 会员条件控件的数据访问
    /// </summary>
    public class Vip : ControlDataAccess
    {
        public Vip() : base("Vip") { }
    }

    /// <summary>
    /// 货品条件控件的数据访问
    /// </summary>
    public class Goods : ControlDataAccess
    {
        public Goods() : base("Goods") { }
    }
}
