using System.Data;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>自动配货结果: each order of the automatic picking run with its result.</summary>
    public class frmAutoSortingResult : GridDialog
    {
        public frmAutoSortingResult()
        {
            Text = "自动配货结果";
        }

        public DataTable DtResult { get { return grid.DataSource as DataTable; } set { grid.DataSource = value; } }
    }
}
