namespace Torvoza.Common
{
    /// <summary>
    /// 参数名称：仓库、店铺参数按名称读取（ToString 为参数名）
    /// </summary>
    public enum Option
    {
        /// <summary>仓库的配码方式</summary>
        Ware_PmMode,
        /// <summary>仓库扫描标签时须校验标签状态</summary>
        Ware_ScanLabelMustCheckStatus,
        /// <summary>店铺扫描标签时须校验标签状态</summary>
        Cust_ScanLabelMustCheckStatus
    }
}
