namespace Torvoza.Eip.EPrint
{
    /// <summary>
    /// 打印方式: 打印, 预览, 重打
    /// </summary>
    public enum OperationMode
    {
        PRINT,
        PRINTVIEW,
        AGAIN
    }
}
