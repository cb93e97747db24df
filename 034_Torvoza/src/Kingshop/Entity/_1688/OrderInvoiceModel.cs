namespace Torvoza.Kingshop.Entity._1688
{
    /// <summary>
    /// Invoice details for a 1688 order. Id and OrderId are longs.
    /// </summary>
    public class OrderInvoiceModel
    {
        /// <summary>
        /// 发票编号,只读
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 订单编号,只读
        /// </summary>
        public long OrderId { get; set; }
        /// <summary>
        /// 发票登记的企业名称
        /// </summary>
        public string InvoiceCompanyName { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerIdentify { get; set; }
        /// <summary>
        /// 开户行及账号
        /// </summary>
        public string BankAndAccount { get; set; }
    }
}
