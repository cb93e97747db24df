namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 配置参数枚举项
    /// </summary>
    public enum ConfigSettingsEnums
    {
        /// <summary>
        /// 是否写调试日志
        /// </summary>
        [ConfigInfo("是否写调试日志", "0", 0)]
        IsWriteDebugLog = 0,
        /// <summary>
        /// 工具下载保存退款单
        /// </summary>
        [ConfigInfo("工具下载保存退款单", "0", 2)]
        ToolDownloadSaveRefund = 19,
        /// <summary>
        /// 京东云鼎地址
        /// </summary>
        [ConfigInfo("京东云鼎地址", "http://jcloud.example", 0)]
        JCloudServiceUrl = 1,
        /// <summary>
        /// 线程池创建最小线程数量
        /// </summary>
        [ConfigInfo("线程池创建最小线程数量", "1", 0)]
        ThreadPoolMinWorkerThreads = 2,
        /// <summary>
        /// 线程池创建最小I/O异步数量
        /// </summary>
        [ConfigInfo("线程池创建最小I/O异步数量", "1", 0)]
        ThreadPoolMinCompletionPortThreads = 3,
        /// <summary>
        /// 线程池允许运行最大线程数量
        /// </summary>
        [ConfigInfo("线程池允许运行最大线程数量", "20", 0)]
        ThreadPoolMaxWorkerThreads = 4,
        /// <summary>
        /// 线程池允许运行最大I/O异步数量
        /// </summary>
        [ConfigInfo("线程池允许运行最大I/O异步数量", "20", 0)]
        ThreadPoolMaxCompletionPortThreads = 5,
        /// <summary>
        /// 批量发货一次允许多少单多线程发货(默认0 不限制)
        /// </summary>
        [ConfigInfo("批量发货一次允许多少单多线程发货(默认0 不限制)", "0", 0)]
        BatchDeliverCallApiNumber = 6,
        /// <summary>
        /// 批量发货一次多线程发货后休息时间(单位/毫秒)
        /// </summary>
        [ConfigInfo("批量发货一次多线程发货后休息时间(单位/毫秒)", "1000", 0)]
        BatchDeliverCallApiRestTime = 7,
        /// <summary>
        /// 是否启用线程池
        /// </summary>
        [ConfigInfo("是否启用线程池", "1", 0)]
        IsEnableThreadPool = 8,
        /// <summary>
        /// 发货预警数据缓存时间(单位/分 默认10分钟)
        /// </summary>
        [ConfigInfo("发货预警数据缓存时间(单位/分 默认10分钟)", "10", 0)]
        SendLimitDataCacheTime = 9,
        /// <summary>
        /// Values are explicit, so declaration order does not matter. The default is 10 seconds.
        /// </summary>
        [ConfigInfo("小红书接口间隔(单位/秒)", "10", 2)]
        XHSRotationInterval = 10,
        /// <summary>
        /// 是否启用WCS(自动配货时记录客户和仓库库存)
        /// </summary>
        [ConfigInfo("是否启用WCS", "0", 0)]
        KS2WCSEnable = 11,
    }
}
