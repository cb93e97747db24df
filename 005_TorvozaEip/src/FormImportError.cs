using System.Data;

namespace Torvoza.Eip
{
    /// <summary>
    /// 导入错误: the rows that could not be imported, each with its reason, in a grid
    /// </summary>
    public class FormImportError : GridViewerForm
    {
        public FormImportError(DataTable errorTable) : base(errorTable)
        {
            this.Text = "导入错误";
        }
    }
}
