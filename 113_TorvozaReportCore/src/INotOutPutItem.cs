namespace Torvoza.Report.Core
{
    /// <summary>
    /// 标记没有输出项的报表: 保存方案时不要求先选输出项
    /// </summary>
    public interface INotOutPutItem
    {
    }
}
