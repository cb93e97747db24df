using CaiNiaoPrintEx;
using System.Collections.Generic;
namespace Torvoza.Eip.EPrint
{
    /// <summary>
    /// 打印状态
    /// </summary>
    public class PrintStatus
    {
        /// <summary>
        /// 预览地址
        /// </summary>
        public List<string> preivewAddress;
        /// <summary>
        /// 标识打印任务是否结束
        /// </summary>
        public bool flag = false;
        /// <summary>
        /// 状态，标识打印是否成功
        /// </summary>
        public bool status = true;
        /// <summary>
        /// 错误消息。标识失败原因
        /// </summary>
        public string message = "";
    }
}
