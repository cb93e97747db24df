using System.CodeDom.Compiler;

namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 表示将处理 WebClient.GetPostResultCompleted 事件的方法。
    /// </summary>
    [GeneratedCode("System.Web.Services", "4.6.79.0")]
    public delegate void GetPostResultCompletedEventHandler(object sender, GetPostResultCompletedEventArgs e);

}

namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 为 WebClient.GetPostResultCompleted 事件提供数据。
    /// </summary>
    public partial class GetPostResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetPostResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
