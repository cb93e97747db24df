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
        Down, Up,
        /// <summary>
        /// The names of the promotion list's buttons: the next row is the one below.
        /// </summary>
        Next = Down, Prior = Up
    }
}
