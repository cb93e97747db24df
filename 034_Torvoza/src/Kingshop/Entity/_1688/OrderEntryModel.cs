namespace Torvoza.Kingshop.Entity._1688
{
    /// <summary>
    /// One line of a 1688 order. Price, DiscountPrice and ItemAmount are decimals, while the times
    /// stay strings.
    /// </summary>
    public class OrderEntryModel
    {
        /// <summary>
        ///  非现货的商品类型的分销商交易关联ID,type!='entitySku'时
        /// </summary>
        public long SubItemID { get; set; }
        /// <summary>
        ///  商品名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        ///  商家编码(货号)
        /// </summary>
        public string CargoNumber { get; set; }
        /// <summary>
        ///  offerID或者冠亚替换成skuID或者pageId
        /// </summary>
        public string ProductID { get; set; }
        /// <summary>
        ///  数量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        ///  单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        ///  价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        ///  折扣价格
        /// </summary>
        public decimal DiscountPrice { get; set; }
        /// <summary>
        ///  合并价格
        /// </summary>
        public decimal ItemAmount { get; set; }
        /// <summary>
        ///  vip折扣
        /// </summary>
        public string EntryDiscount { get; set; }
        /// <summary>
        ///  订单状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        ///  退款状态
        /// </summary>
        public string RefundStatus { get; set; }
        /// <summary>
        ///  退款ID
        /// </summary>
        public string RefundId { get; set; }
        /// <summary>
        ///  规格ID
        /// </summary>
        public string SpecId { get; set; }
        /// <summary>
        ///  订单评价状态
        /// </summary>
        public bool BuyerRateStatus { get; set; }
        /// <summary>
        ///  关闭理由
        /// </summary>
        public string CloseReason { get; set; }
        /// <summary>
        ///  创建时间
        /// </summary>
        public string GmtCreate { get; set; }
        /// <summary>
        ///  修改时间
        /// </summary>
        public string GmtModified { get; set; }
        /// <summary>
        ///  完成时间
        /// </summary>
        public string GmtCompleted { get; set; }
        /// <summary>
        ///  LogisticsStatus
        /// </summary>
        public int LogisticsStatus { get; set; }

    }
}
