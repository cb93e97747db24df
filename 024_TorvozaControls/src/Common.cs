/*
 * Sizes a DevExpress grid view's columns so the visible ones fit their content and the last one
 * fills the remaining width.
 */
using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Controls
{
    public static class Common
    {
        /// <summary>
        /// 調整GridView的最後一個標頭，滿版展開
        /// </summary>
        /// <param name="gridView"></param>
        public static void ExpandLastColumn(GridView gridView)
        {
            if (gridView.VisibleColumns.Count <= 0) return;

            // 1000筆以內，自動調整欄寬
            if (gridView.RowCount <= 1000)
            {
                gridView.BestFitColumns();
            }

            gridView.OptionsView.ColumnAutoWidth = true;

            // Each visible column but the last is fitted to its content and then pinned with
            // FixedWidth, so with ColumnAutoWidth on, the unfixed last column takes the spare
            // width.
            for (int i = 0; i < gridView.VisibleColumns.Count - 1; i++)
            {
                gridView.VisibleColumns[i].OptionsColumn.FixedWidth = false;
                gridView.VisibleColumns[i].BestFit();
                gridView.VisibleColumns[i].OptionsColumn.FixedWidth = true;
            }

            gridView.VisibleColumns[gridView.VisibleColumns.Count - 1].OptionsColumn.FixedWidth = false;
        }
    }
}
