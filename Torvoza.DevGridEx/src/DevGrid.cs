using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.DevGridEx
{
    /// <summary>
    /// 表格列的批量设置
    /// </summary>
    public static class DevGrid
    {
        /// <summary>
        /// 按字典设置列标题 (字段名 → 标题); hideOthers hides the columns that the dictionary does
        /// not name, bestFit then fits the columns to their content.
        /// </summary>
        public static void SetCaption(this GridView view, bool hideOthers, bool bestFit, IDictionary<string, string> captions)
        {
            foreach (GridColumn col in view.Columns)
            {
                string caption;
                if (captions.TryGetValue(col.FieldName, out caption))
                    col.Caption = caption;
                else if (hideOthers)
                    col.Visible = false;
            }
            if (bestFit)
                view.BestFitColumns();
        }

        /// <summary>按字典设置列标题; the other columns stay as they are.</summary>
        public static void SetCaption(this GridView view, IDictionary<string, string> captions)
        {
            SetCaption(view, false, false, captions);
        }

        /// <summary>显示或隐藏指定字段名的列</summary>
        public static void SetColumnsVisible(this GridView view, bool visible, params string[] fieldNames)
        {
            ForColumns(view, col => col.Visible = visible, fieldNames);
        }

        /// <summary>
        /// 对指定字段名的列执行 action; names that the view has no column for are passed over.
        /// </summary>
        public static void ForColumns(this GridView view, Action<GridColumn> action, params string[] fieldNames)
        {
            foreach (string name in fieldNames)
            {
                GridColumn col = view.Columns[name];
                if (col != null)
                    action(col);
            }
        }
    }
}
