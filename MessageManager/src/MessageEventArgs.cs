using System;

namespace MessageManager
{
    /// <summary>
    /// 新消息到达：消息中心通知窗体去读未读消息
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
    }
}
