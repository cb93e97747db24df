using System;
using System.Collections.Generic;

namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 单实例变量: 本实例的标识与接口调用日志
    /// </summary>
    public static class SingleInstanceVariable
    {
        /// <summary>
        /// 本实例的标识, 同一实例的接口日志共用
        /// </summary>
        public static Guid ApiGuID = Guid.NewGuid();

        /// <summary>
        /// 接口调用日志
        /// </summary>
        public static List<ApiLogModel> ApiLogs = new List<ApiLogModel>();
    }
}
