using System.Data;

namespace Torvoza.Pos
{
    /// <summary>
    /// 表格查看窗（库存不足货品列表等）：005 的 GridViewerForm2 在收银台中的名称
    /// </summary>
    public class FormGridViewer : Torvoza.Eip.GridViewerForm2
    {
        public FormGridViewer(DataTable dt) : base(dt) { }
    }
}
