namespace Torvoza.Kingshop.Entity.YangTao
{
    /// <summary>
    /// 洋桃，多平台商品库存同步----得到库存信息对象
    /// </summary>
    public class YangTaoItemDetailInfo
    {
        /// <summary>
        /// 所属平台CODE
        /// </summary>
        public string platformCode { get; set; }

        /// <summary>
        /// 商品图片
        /// </summary>
        public string img { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string productName { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string skuCode { get; set; }

        /// <summary>
        /// 备用编码
        /// </summary>
        public string factoryCode { get; set; }

        /// <summary>
        /// 供应商SKU编码
        /// </summary>
        public string supplySkuCode { get; set; }

        /// <summary>
        /// 供应商价成本价格
        /// </summary>
        public long supplyPrice1 { get; set; }

        /// <summary>
        /// 供应商会员采购价
        /// </summary>
        public long supplyPrice2 { get; set; }

        /// <summary>
        /// 可用库存
        /// </summary>
        public int stock1 { get; set; }

        /// <summary>
        /// 保留库存
        /// </summary>
        public int stock2 { get; set; }

        /// <summary>
        /// SKU商品配置的自动补货时，剩余多少个货品时，需要自动从供应商的备货中进行自动补货库存。
        /// </summary>
        public int deliveryCount { get; set; }

        /// <summary>
        /// 物流状态
        /// </summary>
        public string logisticsStatus { get; set; }

        /// <summary>
        /// 退货状态
        /// </summary>
        public string returnStatus { get; set; }

        /// <summary>
        /// 退货数量
        /// </summary>
        public int returnCount { get; set; }
    }
}
