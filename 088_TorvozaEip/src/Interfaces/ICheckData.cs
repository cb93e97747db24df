namespace Torvoza.Eip.Interfaces
{
    /// <summary>
    /// 单据检查类：Validator.GetObjectByTypeName 按类型名创建
    /// </summary>
    public interface ICheckData
    {
    }
}
