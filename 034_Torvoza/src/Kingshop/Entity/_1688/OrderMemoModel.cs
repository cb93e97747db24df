namespace Torvoza.Kingshop.Entity._1688
{
    /// <summary>
    /// A remark on a 1688 order. OrderId is a string here, while OrderModel.Id and
    /// OrderInvoiceModel.OrderId are longs, so convert before matching.
    /// </summary>
    public class OrderMemoModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 卖家修改时间
        /// </summary>
        public string GmtModified { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string GmtCreate { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 备注图标
        /// </summary>
        public string RemarkIcon { get; set; }
    }
}
