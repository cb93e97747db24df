using System.Data;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    /// <summary>
    /// 领料出库权限数据初始化接口
    /// </summary>
    public interface IWareLoadOutInitData
    {
        /// <summary>
        /// 初始化仓库选择控件
        /// </summary>
        void InitSelectWarehouse(string userNo, bool isEdit, string[] fields, SelectControl selectControl, DataTable datasource);
    }
}
