/*
 * Forwards a long timestamp to Torvoza.Com.Agent.Options.GetOptionsDataSetByTimestamp and returns
 * its DataSet unchanged, with no compression or filtering here.
 */
using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class Options
    {
        /// <summary>
        /// 查询基本设定中的时间戳数据
        /// 只查询基本设定中的字段有InnerTimeStamp,UsePDA这两个列的数据
        /// 总部使用
        /// </summary>
        /// <param name="timestamp">时间戳</param>
        /// <returns>时间戳</returns>

        public static DataSet GetOptionsDataSetByTimestamp(long timestamp)
        {
            return Torvoza.Com.Agent.Options.GetOptionsDataSetByTimestamp(timestamp);
        }
    }
}
