using System;

namespace Torvoza.Brineren.Entity
{
    /// <summary>
    /// One goods line of a retail order, including its refund and return state. AutoID is a Guid,
    /// even though its comment says auto-increment.
    /// </summary>
    public class KS2_RetailOrderGoodsInfo
    {
        /// <summary>
        /// 自增列
        /// </summary>
        public System.Guid AutoID { get; set; }
        /// <summary>
        /// 零售单编号
        /// </summary>
        public string RetailOrderID { get; set; }
        /// <summary>
        /// 商品款号
        /// </summary>
        public string Goods_No { get; set; }
        /// <summary>
        /// 销售属性名称
        /// </summary>
        public string WebGoodsName { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public string ColorID { get; set; }
        /// <summary>
        /// The column name Long is kept as it stands.
        /// </summary>
        public string Long { get; set; }
        /// <summary>
        /// 尺码
        /// </summary>
        public string Size { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// 规格属性
        /// </summary>
        public string SkuPropertiesName { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal DiscountPrice { get; set; }
        /// <summary>
        /// 分销价(变价金额)
        /// </summary>
        public decimal FenxiaoPrice { get; set; }
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalFee { get; set; }
        /// <summary>
        /// 退款ID
        /// </summary>
        public string RefundID { get; set; }
        /// <summary>
        /// 退款状态
        /// </summary>
        public string RefundStatus { get; set; }
        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal RefundAmount { get; set; }
        /// <summary>
        /// 退款申请时间
        /// </summary>
        public Nullable<System.DateTime> RefundApplyTime { get; set; }
        /// <summary>
        /// 退款原因
        /// </summary>
        public string RefundReason { get; set; }
        /// <summary>
        /// The platform's order line key, used to match refunds back to this line.
        /// </summary>
        public string EOrderGoodsID { get; set; }
        /// <summary>
        /// 是否货换货
        /// </summary>
        public bool HasGoodsReturn { get; set; }
        /// <summary>
        /// 寄回物流单号
        /// </summary>
        public string ReturnExpressNo { get; set; }
        /// <summary>
        /// 退货物流公司
        /// </summary>
        public string ReturnLogisticsName { get; set; }
        /// <summary>
        /// 邮费
        /// </summary>
        public decimal ReturnPostFee { get; set; }
        /// <summary>
        /// 邮费承担方
        /// </summary>
        public string PostFeeBears { get; set; }
        /// <summary>
        /// 售后单最后版本号
        /// </summary>
        public long RefundVersion { get; set; }
        /// <summary>
        /// Refund phase kept as text as received.
        /// </summary>
        public string RefundPhase { get; set; }
        /// <summary>
        /// SKU编码
        /// </summary>
        public string SkuID { get; set; }
        /// <summary>
        /// 是否是赠品
        /// </summary>
        public bool IsGiftGoods { get; set; }
        /// <summary>
        /// 商品类型
        /// </summary>
        public int GoodsType { get; set; }
        /// <summary>
        /// These carry extra identifiers as text and may be null.
        /// </summary>
        public string VipPoOrderID { get; set; }
        public string BrandID { get; set; }
        public string BrandName { get; set; }
        public string Kuanhao { get; set; }
        public string CooperationNo { get; set; }
        public string WebBarcodeNum { get; set; }
    }
}
