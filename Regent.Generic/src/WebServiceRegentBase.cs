namespace Regent.Generic
{
    /// <summary>
    /// 服务客户端的共同部分：最近一次调用的 ReturnID（小于 0 为出错）与 ReturnMessage
    /// </summary>
    public abstract class WebServiceRegentBase
    {
        public int ReturnID { get; protected set; }

        public string ReturnMessage { get; protected set; }
    }
}
