using System.Text;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 尺码列 S1..Sn 的 SQL 片段
    /// </summary>
    public static class SizeField
    {
        /// <summary>
        /// "pre S1 AS asPre S1, ..."
        /// </summary>
        public static string GetSizeField(int sizeCount, string pre, string asPre)
        {
            return Join(sizeCount, ", ", "{0}S{2} AS {1}S{2}", pre, asPre);
        }

        /// <summary>
        /// 列清单 "pre S1, pre S2, ..."
        /// </summary>
        public static string GetSizeFieldForInsert(int sizeCount, string pre = "")
        {
            return Join(sizeCount, ", ", "{0}S{2}", pre, "");
        }

        /// <summary>
        /// 一行的尺码合计 "ISNULL(pre S1,0)+ISNULL(pre S2,0)..."
        /// </summary>
        public static string GetSizeAddField(int sizeCount, string pre = "")
        {
            return sizeCount < 1 ? "0" : Join(sizeCount, "+", "ISNULL({0}S{2},0)", pre, "");
        }

        /// <summary>
        /// 分组后的尺码合计 "SUM(ISNULL(pre S1,0)+...)"
        /// </summary>
        public static string GetSizeSumField(int sizeCount, string pre = "")
        {
            return "SUM(" + GetSizeAddField(sizeCount, pre) + ")";
        }

        /// <summary>
        /// 分组后逐个尺码求和 "SUM(pre S1) AS asPre S1, ..."
        /// </summary>
        public static string GetSizeSinglSumField(int sizeCount, string pre = "", string asPre = "")
        {
            return Join(sizeCount, ", ", "SUM({0}S{2}) AS {1}S{2}", pre, asPre);
        }

        private static string Join(int sizeCount, string separator, string format, string pre, string asPre)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i <= sizeCount; i++)
            {
                if (i > 1) sb.Append(separator);
                sb.AppendFormat(format, pre, asPre, i);
            }
            return sb.ToString();
        }
    }
}
