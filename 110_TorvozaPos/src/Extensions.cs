using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Eip;

namespace Torvoza.Pos
{
    /// <summary>
    /// The till moves a promotion row up or down on its table
    /// </summary>
    public static class DataTableExtensions
    {
        public static void MoveDataTableRow(this DataTable dtSource, int currentIndex, Direction downOrUp)
        {
            BusinessCommon.MoveDataTableRow(dtSource, currentIndex, downOrUp);
        }
    }

    /// <summary>
    /// The till captions a grid's columns by their fields
    /// </summary>
    public static class GridViewExtensions
    {
        public static void GridViewSetCaption(this GridView gridView, string moduleID, string[] fieldNames, string[] captions)
        {
            LanguageManager.GridViewSetCaption(gridView, moduleID, fieldNames, captions);
        }
    }
}
