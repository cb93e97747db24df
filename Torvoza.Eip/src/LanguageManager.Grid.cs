using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Eip
{
    public partial class LanguageManager
    {
        /// <summary>
        /// 设置表格列标题（字段名 → 中文标题）；hideOtherColumns 时隐藏不在其中的列
        /// </summary>
        public static void GridViewSetCaption(GridView gridView, string moduleID, Dictionary<string, string> captions, bool hideOtherColumns = false)
        {
            foreach (GridColumn column in gridView.Columns)
            {
                string caption;
                if (captions.TryGetValue(column.FieldName, out caption))
                    column.Caption = GetLanguage(moduleID, column.FieldName, caption);
                else if (hideOtherColumns)
                    column.Visible = false;
            }
        }

        /// <summary>
        /// 同上，字段与标题按位置对应；其他列不变；未给字段表时不改标题(005 的 BandGridControl 未设字段时)
        /// </summary>
        public static void GridViewSetCaption(GridView gridView, string moduleID, string[] fieldNames, string[] captions)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            for (int i = 0; fieldNames != null && captions != null && i < fieldNames.Length && i < captions.Length; i++)
                pairs[fieldNames[i]] = captions[i];
            GridViewSetCaption(gridView, moduleID, pairs, false);
        }
    }
}
