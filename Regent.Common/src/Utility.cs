using System;
using System.Data;
using Regent.Generic.WsRegentGeneric;

namespace Regent.Common
{
    /// <summary>
    /// 单据导入时对货品资料的检查
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// 颜色是否为货品的颜色之一
        /// </summary>
        public static bool CheckColorID(string goodsID, string colorID, GoodsColor[] colors)
        {
            foreach (GoodsColor color in colors)
            {
                if (string.Equals(color.ColorID.Trim(), (colorID ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 内长是否为货品的内长之一；货品没有内长时内长须为空
        /// </summary>
        public static bool CheckLong(string goodsID, string longNo, string[] longs)
        {
            longNo = (longNo ?? "").Trim();
            if (longs.Length == 0) return longNo == "";
            foreach (string goodsLong in longs)
            {
                if (string.Equals(goodsLong.Trim(), longNo, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 表格中数值为0的单元格清空(显示为空白)；表为空时不做任何事
        /// </summary>
        public static void GridViewZeroClearNull(DataTable dt)
        {
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
                foreach (DataColumn dc in dt.Columns)
                    if ((dc.DataType == typeof(decimal) || dc.DataType.IsPrimitive && dc.DataType != typeof(bool)) && !dc.ReadOnly
                        && dr[dc] != DBNull.Value && Convert.ToDecimal(dr[dc]) == 0)
                        dr[dc] = DBNull.Value;
        }
    }
}
