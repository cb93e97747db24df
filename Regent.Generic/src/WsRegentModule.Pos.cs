namespace Regent.Generic.WsRegentModule
{
    /// <summary>
    /// 营业员
    /// </summary>
    public class SalesMan
    {
        public string SalesManId { get; set; }
        public string SalesManName { get; set; }
    }

    /// <summary>
    /// 打印的单据类型：订货单或核销单
    /// </summary>
    public enum OrderType
    {
        Kob,
        Shop
    }

    /// <summary>
    /// 核销单（保存到服务端时的单头）
    /// </summary>
    public class ShopSales
    {
    }
}
