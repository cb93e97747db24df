using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Eip
{
    /// <summary>
    /// 导入错误清单：未导入的行及其错误信息
    /// </summary>
    public class FormImportError : XtraForm
    {
        public FormImportError(DataTable dtError)
        {
            GridControl grid = new GridControl { Dock = DockStyle.Fill };
            GridView view = new GridView();
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            grid.DataSource = dtError;
            Controls.Add(grid);
            Text = "导入错误";
            Width = 640;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
