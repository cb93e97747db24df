using System.Data;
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
}
