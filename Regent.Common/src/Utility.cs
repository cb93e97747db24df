using System;
using System.Data;
using Regent.Generic.WsRegentGeneric;

namespace Regent.Common
{
    /// <summary>
    /// 单据导入时对货品资料的检查
    /// </summary>
    public partial class Utility
    {
        /// <summary>
        /// 颜色是否为货品的颜色之一
        /// </summary>
        public static bool CheckColorID(string goodsID, string colorID, GoodsColor[] colors)
        {
            foreach (GoodsColor color in colors)
            {
                if (string.Equals(color.ColorId.Trim(), (colorID ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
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
        /// 询问对话框: the button that the user pressed
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowMessage(string text, string caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// 查询条件集：一个表，栏位 ID、Data、CompareType
        /// </summary>
        public static DataSet GetFilterDataSet()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();
            dt.Columns.Add("ID", typeof(string));
            dt.Columns.Add("Data", typeof(string));
            dt.Columns.Add("CompareType", typeof(int));
            return ds;
        }

        /// <summary>
        /// 加一个查询条件；值为空时不加
        /// </summary>
        public static void AddFilter(string id, object data, DataTable dtFilter)
        {
            string text = data == null ? "" : data.ToString().Trim();
            if (text != "") dtFilter.Rows.Add(id, text, 0);
        }

        public static void ShowMessage(string text, string caption)
        {
            System.Windows.Forms.MessageBox.Show(text, caption ?? "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        public static void ShowMessageError(string text, string caption)
        {
            System.Windows.Forms.MessageBox.Show(text, caption ?? "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        /// <summary>
        /// 各列按内容调整宽度
        /// </summary>
        public static void BestFitAllColumns(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            gridView.BestFitColumns();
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
