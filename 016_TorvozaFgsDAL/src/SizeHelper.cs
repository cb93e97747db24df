/*
 * Builds SQL text fragments over numbered size columns, each named with the given prefix, then S,
 * then a number from 1 to sizeCount. The fragments are meant to be spliced into larger queries.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Torvoza.Fgs.DAL
{
    internal class SizeHelper
    {
        public static string GetSizeSql(int sizeCount, string sizePre, string asPre, int multi)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i <= sizeCount; i++)
            {
                // With sizeCount 2, sizePre a., asPre empty and multi -1, the result is (-1)*a.S1
                // AS S1,(-1)*a.S2 AS S2 once the leading comma is removed.
                sb.AppendFormat(",({0})*{1}S{2} AS {3}S{2}", multi, sizePre, i, asPre);
            }
            // A sizeCount of zero or less appends nothing, so the method returns an empty string
            // instead of calling Remove on an empty builder.
            if (sb.Length < 1) return string.Empty;
            return sb.Remove(0, 1).ToString();
        }

        public static string GetSizeSql(int sizeCount, string sizePre)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i <= sizeCount; i++)
            {
                sb.AppendFormat(",{0}S{1}", sizePre, i);
            }
            if (sb.Length < 1) return string.Empty;
            return sb.Remove(0, 1).ToString();
        }

        public static string GetSumSizeSql(int sizeCount, string sizePre, string asPre, int multi)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i <= sizeCount; i++)
            {
                sb.AppendFormat(",({0})*SUM({1}S{2}) AS {3}S{2}", multi, sizePre, i, asPre);
            }
            if (sb.Length < 1) return string.Empty;
            return sb.Remove(0, 1).ToString();
        }

        public static string GetSizePlusSql(int sizeCount, string sizePre)
        {
            StringBuilder sb = new StringBuilder();
            // The leading 0 keeps the expression valid when sizeCount is zero, and ISNULL stops
            // one NULL column from making the whole sum NULL.
            sb.Append("0");
            for (int i = 1; i <= sizeCount; i++)
            {
                sb.AppendFormat("+ISNULL({0}S{1},0)", sizePre, i);
            }

            return sb.ToString();
        }
    }
}
