using System.Collections.Generic;

namespace Torvoza.Kingshop.Entity.Xiu
{
    /// <summary>
    /// 秀衣平台订单
    /// </summary>
    public class packageOrder
    {
        /// <summary>
        /// 秀衣订单Id
        /// </summary>
        public string orderId { get; set; }
        /// <summary>
        /// 秀衣子订单Id
        /// </summary>
        public string packageId { get; set; }
        /// <summary>
        /// 秀衣子订单循环数
        /// </summary>
        public long packageNumber { get; set; }
        /// <summary>
        /// 快递单号
        /// </summary>
        public string deliveryNo { get; set; }
        /// <summary>
        /// 快递公司名称
        /// </summary>
        public string deliveryName { get; set; }
        /// <summary>
        /// 发货时间
        /// </summary>
        public string shippingTime { get; set; }
        /// <summary>
        /// 品牌商备注
        /// </summary>
        public string shippingRemark { get; set; }
        /// <summary>
        /// 下单时间
        /// </summary>
        public string createTime { get; set; }
        /// <summary>
        /// 订单总金额
        /// </summary>
        public double totalFee { get; set; }
        /// <summary>
        /// 支付方式(0：即时到账；7：货到付款）
        /// </summary>
        public int payMethod { get; set; }
        /// <summary>
        /// COD服务费；所有子订单此字段为总COD服务费
        /// </summary>
        public double codFee { get; set; }
        /// <summary>
        /// 物流状态
        /// </summary>
        public string logisticsStatus { get; set; }
        /// <summary>
        /// 出货单URL，格式：格式：http://service.xiustage.com/
        /// getReceipt?packageId=XXX&sessionId=XXX
        /// </summary>
        public string shipOrderUrl { get; set; }
        /// <summary>
        /// 面单URL
        /// </summary>
        public string eWaybillUrl { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>
        public string receiverName { get; set; }
        /// <summary>
        /// 收件人的省份
        /// </summary>
        public string receiverState { get; set; }
        /// <summary>
        /// 收件人的市区
        /// </summary>
        public string receiverCity { get; set; }
        /// <summary>
        /// 收件人的地区
        /// </summary>
        public string receiverDistrict { get; set; }
        /// <summary>
        /// 收件人的地址
        /// </summary>
        public string receiverAddress { get; set; }
        /// <summary>
        /// 收件人的邮编
        /// </summary>
        public string receiverZip { get; set; }
        /// <summary>
        /// 收件人的手机
        /// </summary>
        public string receiverMobile { get; set; }
        /// <summary>
        /// 收件人的固定电话
        /// </summary>
        public string receiverPhone { get; set; }
        /// <summary>
        /// 买家备注
        /// </summary>
        public string buyerRemark { get; set; }
        /// <summary>
        /// 发票需求，N：不需要发票/第三方开发票，Y：需要开发票
        /// </summary>
        public string isInvoice { get; set; }
        /// <summary>
        /// 发票抬头
        /// </summary>
        public string invoiceName { get; set; }
        /// <summary>
        /// 发票内容
        /// </summary>
        public string invoiceContent { get; set; }

        /// <summary>
        /// 子订单详情
        /// </summary>
        public List<packageDetail> listItem { get; set; }
    }
}
