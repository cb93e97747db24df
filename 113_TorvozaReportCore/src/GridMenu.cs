/*
 * Holds a DevExpress grid column together with a FixedStyle value; the constructor assigns both,
 * and they stay public writable fields.
 */
using DevExpress.XtraGrid.Columns;

namespace Torvoza.Report.Core
{
    public class GridMenu
    {
        //构造函数
        public GridMenu(GridColumn column, FixedStyle style)
        {
            Column = column;
            Style = style;
        }

        //属性
        public FixedStyle Style;
        public GridColumn Column;
    }
}
