using System.Data;
using System.Drawing;

namespace Torvoza.Eip
{
    /// <summary>
    /// 表格查看窗：GridViewerForm2 在各单据中所用的名称
    /// </summary>
    public class GridViewerForm : GridViewerForm2
    {
        public GridViewerForm() { }

        public GridViewerForm(DataTable dt) : base(dt) { }

        /// <summary>
        /// 列头文字着色(如错误信息中的行号列); 没有该列时不变
        /// </summary>
        public void SetColumnHeaderColor(string fieldName, Color color)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = GridView.Columns[fieldName];
            if (column == null) return;
            column.AppearanceHeader.ForeColor = color;
            column.AppearanceHeader.Options.UseForeColor = true;
        }
    }
}
