using System.Data;

namespace Regent.PosOne
{
    /// <summary>
    /// 当前销售单：结算时的明细，退换货的来源与付款、券与积分
    /// </summary>
    public class SaleInfo
    {
        /// <summary>
        /// 结算时的销售明细（销售表格的副本）
        /// </summary>
        public DataTable SaleDetail { get; set; }

        /// <summary>
        /// 原单号（按单退换货时）
        /// </summary>
        public string CheckID { get; set; }

        /// <summary>
        /// 按单换货
        /// </summary>
        public bool IsChangeByBill { get; set; }

        /// <summary>
        /// 按单退货
        /// </summary>
        public bool IsReturnByBill { get; set; }

        /// <summary>
        /// 退换货后的货品已换过
        /// </summary>
        public bool IsReturnChangedGoods { get; set; }

        /// <summary>
        /// 按货品明细退款
        /// </summary>
        public bool IsReturnPaymentByGoodsDetail { get; set; }

        /// <summary>
        /// 换货时由高价换低价
        /// </summary>
        public bool IsHighToLow { get; set; }

        /// <summary>
        /// 明细中有促销
        /// </summary>
        public bool IsPromo { get; set; }

        /// <summary>
        /// 原单的付款（其 DataSet 带原单的积分抵现 CheckCounteractIntegral）
        /// </summary>
        public DataTable DtReturnPayment { get; set; }

        /// <summary>
        /// 订金付款
        /// </summary>
        public DataTable DepositPay { get; set; }

        /// <summary>
        /// 使用的券
        /// </summary>
        public DataSet DsTokenCoil { get; set; }

        /// <summary>
        /// 返积分促销兑换的积分
        /// </summary>
        public decimal PromoExchangeIntegral { get; set; }
    }
}
