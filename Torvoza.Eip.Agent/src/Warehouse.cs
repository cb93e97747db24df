using System.Data;
using Torvoza.Core;

namespace Torvoza.Eip.Agent.Controls
{
    /// <summary>
    /// 仓库条件控件的数据访问, 调用服务端的 Torvoza.Eip.DAL.Controls.Warehouse
    /// </summary>
    public class Warehouse : IQueryControlDataAccess
    {
        private const string ASSEMBLY = "Torvoza.Fgs.DAL.dll";
        private const string TYPE = "Torvoza.Eip.DAL.Controls.Warehouse";

        public ResultDataSet GetDictData(string userID)
        {
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet(ASSEMBLY, TYPE, "GetDictData", userID);
        }

        public int FindCount(DataSet queryCondition)
        {
            return ConvertService.ConvertToInt(Torvoza.General.Agent.General.InvokeMember(ASSEMBLY, TYPE, "FindCount", queryCondition));
        }

        public ResultDataSet FindByPageIndex(DataSet queryCondition, int pageIndex, int pageSize)
        {
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet(ASSEMBLY, TYPE, "FindByPageIndex", queryCondition, pageIndex, pageSize);
        }

        public ResultDataSet CheckUpdateImportData(string userID, DataSet importData)
        {
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet(ASSEMBLY, TYPE, "CheckUpdateImportData", userID, importData);
        }
    }
}
