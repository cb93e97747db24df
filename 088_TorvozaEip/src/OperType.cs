namespace Torvoza.Eip
{
    /// <summary>
    /// 数据操作类型
    /// </summary>
    public enum OperType
    {
        /// <summary>
        /// 覆盖
        /// </summary>
        Cover,
        /// <summary>
        /// 追加
        /// </summary>
        Append
    }
}
