namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 订单扩展状态名枚举
    /// </summary>
    public enum OnlineOrderExtensionFieldName
    {
        /// <summary>
        /// 是否已通知过转入
        /// </summary>
        IsTransfer,

        /// <summary>
        /// 是否已下载
        /// </summary>
        IsCP_Notify,

        /// <summary>
        /// 是否已接单验证
        /// </summary>
        IsAccept,

        /// <summary>
        /// 是否打印
        /// </summary>
        IsPrint,

        /// <summary>
        /// 是否已确认订单
        /// </summary>
        IsConfirm,
    }
}
