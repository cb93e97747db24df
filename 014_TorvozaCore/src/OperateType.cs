namespace Torvoza
{
    /// <summary>
    /// 操作日志的类别（记录操作日志时作日志类型）
    /// </summary>
    public enum OperateType : short
    {
        Normal,
        OpenForm,
        Button,
        Save,
        OperateDbAdd,
        Business,
        操作
    }
}
