namespace Regent.Generic
{
    /// <summary>
    /// 仓库服务的客户端
    /// </summary>
    public class WebServiceRegentWarehouse
    {
    }
}
