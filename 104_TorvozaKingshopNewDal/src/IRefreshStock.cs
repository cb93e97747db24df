using System.Collections.Generic;
using System.Data;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 扩展插件: 自动配货过账后刷新这些条码的网店库存
    /// </summary>
    public interface IRefreshStock
    {
        void RefreshStockByAutoPost(DataTable dtRetailOrderID, List<string> barcodes);
    }
}
