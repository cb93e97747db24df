using System;

namespace Torvoza.Kingshop.Entity._1688
{
    /// <summary>
    /// A 1688 logistics order. Ids, freight and the carrier's order number are longs, while the
    /// times and addresses stay strings.
    /// </summary>
    public class LogisticsOrderModel
    {
        /// <summary>
        /// 订单类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 物流订单号
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }


        /// <summary>
        /// 创建时间
        /// </summary>
        public string GmtCreate { get; set; }
        /// <summary>
        /// 订单修改时间
        /// </summary>
        public string GmtModified { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public long OrderID { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        public long Carriage { get; set; }
        /// <summary>
        /// 目的地邮编
        /// </summary>
        public string ToPost { get; set; }
        /// <summary>
        /// 目的地区域
        /// </summary>
        public string ToArea { get; set; }
        /// <summary>
        /// 物流服务商ID
        /// </summary>
        public long LogisticsCompanyId { get; set; }
        /// <summary>
        /// 物流服务商单号
        /// </summary>
        public long LogisticsOrderNo { get; set; }

        /// <summary>
        /// 来源省份
        /// </summary>
        public string FromProvince { get; set; }
        /// <summary>
        /// 来源城市
        /// </summary>
        public string FromCity { get; set; }
        /// <summary>
        /// 来源地区
        /// </summary>
        public string FromArea { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        public string FromAddress { get; set; }
        /// <summary>
        /// 来源人电话
        /// </summary>
        public string FromPhone { get; set; }
        /// <summary>
        /// 来源人手机
        /// </summary>
        public string FromMobile { get; set; }
        /// <summary>
        /// 来源人邮政编码
        /// </summary>
        public string FromPost { get; set; }
        /// <summary>
        /// 目的地省份
        /// </summary>
        public string ToProvince { get; set; }
        /// <summary>
        /// 目的地联系人
        /// </summary>
        public string ToContact { get; set; }

        /// <summary>
        /// 物流服务商账单
        /// </summary>
        public string LogisticsBillNo { get; set; }
        /// <summary>
        /// 发送时间
        /// </summary>
        public string GmtSend { get; set; }
        /// <summary>
        /// 物流公司
        /// </summary>
        public LogisticsCompanyModel LogisticsCompany { get; set; }
    }
}
