namespace Torvoza.Brineren.Agent
{
    /// <summary>
    /// 公共服务: 值是否已存在
    /// </summary>
    public interface ICommon
    {
        bool IsExistsValue(string tableName, string fieldName, string value);
    }
}
