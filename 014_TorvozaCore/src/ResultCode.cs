namespace Torvoza.Core
{
    /// <summary>
    /// Result.Code 的值
    /// </summary>
    public enum ResultCode
    {
        Success = 0
    }
}
