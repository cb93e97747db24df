using System;

namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// Placed on fields to describe one marketplace platform and which of its integrations are in
    /// use.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class CentralParameterAttribute : Attribute
    {
        /// <summary>
        /// PlatformName is left null here; the four-argument overload sets it.
        /// </summary>
        public CentralParameterAttribute(bool isJoinCentral, int platformID, string platformCode)
        {
            this.IsJoinCentral = isJoinCentral;
            PlatformID = platformID;
            PlatformCode = platformCode;
        }

        public CentralParameterAttribute(bool isJoinCentral, int platformID, string platformCode, string platformName)
        {
            this.IsJoinCentral = isJoinCentral;
            PlatformID = platformID;
            PlatformCode = platformCode;
            PlatformName = platformName;
        }

        /// <summary>
        /// 是不是接入数据中心，目前【淘宝目前普通交易数据】接入
        /// </summary>
        public bool IsJoinCentral { get; set; } = true;

        /// <summary>
        /// 平台编号
        /// </summary>
        public int PlatformID { get; set; }

        /// <summary>
        /// 平台编码
        /// </summary>
        public string PlatformCode { get; set; }

        /// <summary>
        /// 平台名称
        /// </summary>
        public string PlatformName { get; set; }

        /// <summary>
        /// 是否已经接入对方 订单状态回写 零售单操作  true:马上回写  false:等对方最新处理完返回结果时由对方推送请求
        /// </summary>
        public bool IsOrder { get; set; } = true;

        /// <summary>
        /// 是否已经接入对方 商品回写
        /// </summary>
        public bool IsGoods { get; set; } = true;

        /// <summary>
        /// 是否已经接入对方 库存回写
        /// </summary>
        public bool IsStock { get; set; } = true;

        /// <summary>
        /// 是否已经接入对方 物流回写
        /// </summary>
        public bool IsDelivery { get; set; } = true;

        /// <summary>
        /// 是否已经接入对方 退款单
        /// </summary>
        public bool IsRefund { get; set; } = true;

        /// <summary>
        /// 是否已经接入对方 退货单
        /// </summary>
        public bool IsRefundStatus { get; set; } = true;

        /// <summary>
        /// 是否已经接入对方 退换货单此方法
        /// </summary>
        public bool IsExchange { get; set; } = false;

        /// <summary>
        /// 是否已经接入对方 代发单取消
        /// </summary>
        public bool IsSendGoodsCancel { get; set; } = false;

        /// <summary>
        /// 在写日志时是否脱敏
        /// </summary>
        public bool IsSafeLog { get; set; } = false;

        /// <summary>
        /// 是否需要授权过期提醒
        /// </summary>
        public bool IsAuthorizationExpired { get; set; } = false;

        /// <summary>
        /// 是否为在售列表的平台
        /// </summary>
        public bool IsItemListing { get; set; } = false;

        /// <summary>
        /// 根据平台类型获取拉去订单的时间查询调试
        /// </summary>
        public int PageSize { get; set; } = 0;

        /// <summary>
        /// 订单售退货原因，根据对方的推送的类型映射我们的类型，默认拉取是线上线下都可以，如果是手工购买，那么就只允许线下
        /// </summary>
        public string AutoReturnStatus { get; set; } = "";

        /// <summary>
        /// 拓展参数
        /// </summary>
        public string ExpansionData { get; set; }
    }
}
