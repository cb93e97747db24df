using System;

namespace Torvoza.Taobao.Agent
{
    /// <summary>
    /// Shared shape of the acquire responses. IsError is computed rather than stored: it is true
    /// when ErrCode or DetailErrorCode is non-empty. ResultCode plays no part in it, so a response
    /// without error codes counts as no error whatever its ResultCode.
    /// </summary>
    [Serializable]
    public abstract class AliPayResponse
    {
        /// <summary>
        /// 是否出错
        /// </summary>
        public bool IsError { get { return !string.IsNullOrEmpty(ErrCode) || !string.IsNullOrEmpty(DetailErrorCode); } }

        /// <summary>
        /// 错误代码
        /// </summary>
        public string ErrCode { get; set; }

        /// <summary>
        /// 结果代码
        /// </summary>
        public string ResultCode { get; set; }

        /// <summary>
        /// 交易号
        /// </summary>
        public string TradeNo { get; set; }


        /// <summary>
        /// 商户交易号
        /// </summary>
        public string OutTradeNo { get; set; }

        /// <summary>
        /// Buyer user id(for outer response).
        /// </summary>
        public string BuyerUserId { get; set; }

        /// <summary>
        /// 买家支付宝账号
        /// </summary>
        public string BuyerLogonId { get; set; }


        /// <summary>
        /// 本次交易支付订单金额信息
        /// </summary>
        public string FundChange { get; set; }

        /// <summary>
        /// 详细错误码
        /// </summary>
        public string DetailErrorCode { get; set; }

        /// <summary>
        /// 详细错误描述
        /// </summary>
        public string DetailErrorDes { get; set; }


        /// <summary>
        /// Extend info
        /// </summary>
        public string ExtendInfo { get; set; }
    }

    /// <summary>
    /// Adds nothing to AliPayResponse. It exists so each acquire call has its own response type.
    /// </summary>
    public class AlipayAcquireCancelResponse : AliPayResponse
    {
    }
}
