using System.Data;

namespace Torvoza.Eip
{
    /// <summary>
    /// 表格查看窗：GridViewerForm2 在各单据中所用的名称
    /// </summary>
    public class GridViewerForm : GridViewerForm2
    {
        public GridViewerForm() { }

        public GridViewerForm(DataTable dt) : base(dt) { }
    }
}
