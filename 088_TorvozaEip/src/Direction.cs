namespace Torvoza.Eip
{
    /// <summary>
    /// 枚举变换行列方向
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// Down is listed first, so it is the default zero value.
        /// </summary>
        Down, Up
    }
}
