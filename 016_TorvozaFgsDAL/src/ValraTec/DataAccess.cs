namespace ValraTec
{
    /// <summary>
    /// 与 Regent.DB.DataAccess 相同的数据访问
    /// </summary>
    public class DataAccess : Regent.DB.DataAccess
    {
    }
}
