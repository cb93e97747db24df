namespace Torvoza.Core
{
    /// <summary>
    /// 连接的枚举值
    /// </summary>
    public struct ConnectionValue
    {
        /// <summary>
        /// 枚举名称就是连接集的名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 枚举的值就是连接集的值
        /// </summary>
        public string Value { get; set; }
    }
}
