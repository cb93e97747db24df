using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;

namespace Torvoza
{
    /// <summary>
    /// GenericCommon 的控件方法的扩展写法: Controls.SetControlStatus(edit, except), gridView.GridViewBestFitColumns()
    /// </summary>
    public static class ControlExtensions
    {
        public static void SetControlStatus(this Control.ControlCollection controls, bool editAbled, Control[] noHandle) { GenericCommon.SetControlStatus(controls, editAbled, noHandle); }

        public static void GridViewBestFitColumns(this GridView gridView) { GenericCommon.GridViewBestFitColumns(gridView); }

        public static bool GridViewIsExistsSameRecord(this GridView gridView, string[] fields, string value) { return GenericCommon.GridViewIsExistsSameRecord(gridView, fields, value); }
    }
}
