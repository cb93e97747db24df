using System.CodeDom.Compiler;

namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 表示将处理 WebClient.GetPostResultCompleted 事件的方法。
    /// </summary>
    [GeneratedCode("System.Web.Services", "4.6.79.0")]
    public delegate void GetPostResultCompletedEventHandler(object sender, GetPostResultCompletedEventArgs e);

}
