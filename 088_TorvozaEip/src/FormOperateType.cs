namespace Torvoza.Common
{
    /// <summary>
    /// 窗体操作日志的操作代码
    /// </summary>
    public static class FormOperateType
    {
        public const short OpenForm = (short)Torvoza.OperateType.OpenForm;
    }
}
