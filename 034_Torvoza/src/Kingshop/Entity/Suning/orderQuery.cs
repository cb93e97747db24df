using System.Collections.Generic;

namespace Torvoza.Kingshop.Entity.Suning
{
    /// <summary>
    /// 苏宁
    /// </summary>
    public class orderQuery
    {
        /// <summary>
        /// 苏宁订单号
        /// </summary>
        public string orderCode { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string userName { get; set; }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string customerName { get; set; }

        /// <summary>
        /// 省份code
        /// </summary>
        public string provinceCode { get; set; }

        /// <summary>
        /// 城市code
        /// </summary>
        public string cityCode { get; set; }

        /// <summary>
        /// 区县code
        /// </summary>
        public string districtCode { get; set; }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string customerAddress { get; set; }

        /// <summary>
        /// 收件人手机
        /// </summary>
        public string mobNum { get; set; }

        /// <summary>
        /// 出售时间
        /// </summary>
        public string orderSaleTime { get; set; }

        /// <summary>
        /// 货到付分标志
        /// </summary>
        public string evaluationMark { get; set; }

        /// <summary>
        /// 发票抬头
        /// </summary>
        public string invoiceHead { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public string orderTotalStatus { get; set; }

        /// <summary>
        /// 省份名称
        /// </summary>
        public string provinceName { get; set; }

        /// <summary>
        /// 城市名称
        /// </summary>
        public string cityName { get; set; }

        /// <summary>
        /// 区县名称
        /// </summary>
        public string districtName { get; set; }

        /// <summary>
        /// 订单备注
        /// </summary>
        public string sellerOrdRemark { get; set; }

        /// <summary>
        /// 客户备注
        /// </summary>
        public string buyerOrdRemark { get; set; }

        /// <summary>
        /// 发票类别
        /// </summary>
        public string invoiceType { get; set; }

        /// <summary>
        /// 发票内容
        /// </summary>
        public string invoice { get; set; }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string vatTaxpayerNumber { get; set; }

        /// <summary>
        /// 注册地址
        /// </summary>
        public string registerAddress { get; set; }

        /// <summary>
        /// 注册电话
        /// </summary>
        public string registerPhone { get; set; }

        /// <summary>
        /// 开户银行
        /// </summary>
        public string bank { get; set; }

        /// <summary>
        /// 帐户
        /// </summary>
        public string account { get; set; }

        /// <summary>
        /// 收票人地址
        /// </summary>
        public string invoiceRecipientAddress { get; set; }

        /// <summary>
        /// 收票人姓名
        /// </summary>
        public string invoiceRecipientName { get; set; }

        /// <summary>
        /// 固定电话
        /// </summary>
        public string invoiceRecipientPhone { get; set; }

        /// <summary>
        /// 移动电话
        /// </summary>
        public string invoiceRecipientHandPhone { get; set; }
        /// <summary>
        /// 订单详请
        /// </summary>
        public List<orderDetail> orderDetail_list { get; set; }
    }
}
