using System;
using System.Data;

namespace Regent.Generic
{
    public partial class GlobalRegent
    {
        /// <summary>
        /// 全局参数（Options 表的 Name/Data）与尺码数的缓存，首次使用时通过服务载入。
        /// </summary>
        public static class CacheManager
        {
            private static DataTable _DtOptions;
            private static int _MaxSizeCount = -1;

            /// <summary>
            /// 参数值，参数不存在时为空串
            /// </summary>
            public static string GetOption(string name)
            {
                if (_DtOptions == null)
                {
                    DataSet ds = Torvoza.Com.Agent.Options.GetOptionsDataSetByTimestamp(0);
                    _DtOptions = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
                }
                foreach (DataRow row in _DtOptions.Rows)
                {
                    if (string.Equals(GenericObject.ConvertToString(row["Name"]).Trim(), name, StringComparison.OrdinalIgnoreCase))
                        return GenericObject.ConvertToString(row["Data"]);
                }
                return "";
            }

            /// <summary>
            /// 尺码的最大个数
            /// </summary>
            public static int MaxSizeCount
            {
                get
                {
                    if (_MaxSizeCount < 0)
                        _MaxSizeCount = Torvoza.Com.Agent.Common.GetMaxSizeCount();
                    return _MaxSizeCount;
                }
                set { _MaxSizeCount = value; }
            }
        }
    }
}
