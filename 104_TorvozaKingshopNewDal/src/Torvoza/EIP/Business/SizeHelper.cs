using System.Text;

namespace Torvoza.EIP.Business
{
    /// <summary>
    /// 尺码列 SQL 片段
    /// </summary>
    public static class SizeHelper
    {
        /// <summary>
        /// 逐码求和并命名: "(multi)*SUM(pre S1) AS asPre S1 asSuffix, ..."
        /// </summary>
        public static string GetSizeSinglSumAsField(int sizeCount, string pre, string asPre, string asSuffix, int multi)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i <= sizeCount; i++)
            {
                if (i > 1) sb.Append(", ");
                sb.AppendFormat("({0})*SUM({1}S{2}) AS {3}S{2}{4}", multi, pre, i, asPre, asSuffix);
            }
            return sb.ToString();
        }
    }
}
