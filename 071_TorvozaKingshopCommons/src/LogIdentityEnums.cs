namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 日志应用身份枚举
    /// </summary>
    public enum LogIdentityEnums
    {
        /// <summary>
        /// 系统
        /// </summary>
        System = 0,
        /// <summary>
        /// 工具
        /// </summary>
        Tool = 1,
        /// <summary>
        /// 其他
        /// </summary>
        other = 10,
    }
}
