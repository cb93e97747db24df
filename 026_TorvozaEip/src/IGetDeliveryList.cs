using System.Data;

namespace Torvoza.Eip {
    /// <summary>
    /// 根据送货单取得其列表接口
    /// </summary>
    public interface IGetDeliveryList {
        /// <summary>
        /// 获取送货单单
        /// </summary>
        DataTable GetDeliveryList(string warehouseNo, string deliveryID, params object[] args);
    }
}
